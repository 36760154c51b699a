/*
 * Abstract collection of IFOSQ objects, loaded by a download interaction ID or by patient and
 * extended through Add. It is validated and saved as one unit, and can be enumerated through both
 * the generic and the non-generic interfaces.
 */
using System;
using System.Collections.Generic;
using System.Collections;

using Encore.BL.Infrastructure;
using Encore.DataContainers;
using Microsoft.Practices.EnterpriseLibrary.Validation;

namespace Encore.BL.Interface.FOSQ
{
    public abstract class IFOSQList :
        IEnumerable<IFOSQ>,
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
        /// Runs Validate afresh on each read with nothing cached, so repeated checks repeat the
        /// full work.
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

        public abstract void Add(IFOSQ fosq);

        #endregion


        #region IEnumerable Members
        
        public abstract IEnumerator<IFOSQ> GetEnumerator();
        
        /// <summary>
        /// Forwards to the generic enumerator so that non-generic callers get the same items.
        /// </summary>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }

        
        #endregion
    }
}
