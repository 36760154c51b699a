/*
 * Declares two abstract contracts over FollowUpFormData. IFollowUpForm is one form: it is loaded
 * by interaction or by patient, exposes a read-only integer Score and is saved with either
 * overload returning ValidationResults. IFollowUpFormList groups many forms, loaded by a download
 * interaction ID or by patient. The list is extended through Add, validated and saved as a whole,
 * and is enumerable generically or non-generically.
 */
using System;
using System.Collections.Generic;
using System.Collections;

using Encore.BL.Infrastructure;
using Encore.DataContainers;
using Microsoft.Practices.EnterpriseLibrary.Validation;

namespace Encore.BL.Interface.FollowUp
{
    public abstract class IFollowUpForm :
        BusinessLogicObject<FollowUpFormData>
    {
        #region Loading Methods

        public abstract void LoadByInteraction(int interactionID);

        public abstract void LoadByPatient(int patientID);

        #endregion

        #region FollowUpForm Scoring Attributes

        /// <summary>
        /// The integer is read-only here; the subclass defines how it follows from the loaded form
        /// data.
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

    public abstract class IFollowUpFormList :
        IEnumerable<IFollowUpForm>,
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
        /// Each read calls Validate again and discards everything but the flag, so callers that
        /// need the messages should call Validate directly.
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

        public abstract void Add(IFollowUpForm fuf);

        #endregion


        #region IEnumerable Members
        
        public abstract IEnumerator<IFollowUpForm> GetEnumerator();
        
        /// <summary>
        /// Explicit non-generic implementation that forwards to the abstract generic enumerator, so
        /// both kinds of enumeration yield the same forms.
        /// </summary>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }

        
        #endregion
    }
}
