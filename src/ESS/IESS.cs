/*
 * Declares two abstract contracts over ESSData. IESS is a single business object: it is loaded by
 * interaction or by patient, exposes a read-only integer Score and saves through
 * ValidationResults. IESSList holds many IESS items, loaded by a download interaction ID or by
 * patient. The list grows through Add, is validated and saved as one unit, and can be enumerated
 * through either the generic or the non-generic interface.
 */
using System;
using System.Collections.Generic;
using System.Collections;

using Encore.BL.Infrastructure;
using Encore.DataContainers;
using Microsoft.Practices.EnterpriseLibrary.Validation;


namespace Encore.BL.Interface.ESS
{
    public abstract class IESS :
        BusinessLogicObject<ESSData>
    {
        #region Loading Methods

        public abstract void LoadByInteraction(int interactionID);

        public abstract void LoadByPatient(int patientID);

        #endregion

        #region ESS Scoring Attributes

        /// <summary>
        /// Read-only here; each subclass decides how this integer is derived from the loaded
        /// ESSData.
        /// </summary>
        public abstract int Score
        {
            get;
        }
        #endregion

        #region Saving Methods

        public abstract ValidationResults Save();

        public abstract ValidationResults Save(string userName);

        #endregion

    }

    public abstract class IESSList :
        IEnumerable<IESS>,
        System.Collections.IEnumerable
    {
        #region Loading Methods

        public abstract void Load(int downloadInteractionID);
                
        public abstract void LoadByPatient(int patientID);

        #endregion

        #region Editing Methods

        public abstract ValidationResults Save();

        public abstract ValidationResults Save(String userName);

        public abstract ValidationResults Validate();

        /// <summary>
        /// Calls Validate on every read and keeps no result, so each check repeats the whole
        /// validation.
        /// </summary>
        public bool IsValid
        {
            get { return this.Validate().IsValid; }
        }
        #endregion

        #region List Members

        public abstract int Count
        {
            get;
        }

        public abstract void Add(IESS ess);

        #endregion


        #region IEnumerable Members
        
        public abstract IEnumerator<IESS> GetEnumerator();
        
        /// <summary>
        /// This explicit non-generic implementation forwards to the abstract generic GetEnumerator,
        /// so both kinds of enumeration see the same sequence.
        /// </summary>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }

        
        #endregion
    }
}
