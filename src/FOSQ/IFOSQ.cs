/*
 * Abstract business object over FOSQData, loaded by interaction or by patient. It exposes five
 * read-only double subscale properties plus an overall Score, and saves through two overloads that
 * return ValidationResults.
 */
using Encore.BL.Infrastructure;
using Encore.DataContainers;
using Microsoft.Practices.EnterpriseLibrary.Validation;


namespace Encore.BL.Interface.FOSQ
{
    public abstract class IFOSQ :
        BusinessLogicObject<FOSQData>
    {
        #region Loading Methods

        public abstract void LoadByInteraction(int interactionID);

        public abstract void LoadByPatient(int patientID);

        #endregion
        #region FOSQ Scoring Attributes

        public abstract double ActivityLevel
        {
            get;
        }

        public abstract double Vigilance
        {
            get;
        }

        public abstract double Intimacy
        {
            get;
        }

        public abstract double GeneralProductivity
        {
            get;
        }

        public abstract double SocialOutcome
        {
            get;
        }

        /// <summary>
        /// Overall result reported alongside the five subscales; how it is combined from them is
        /// left to the subclass.
        /// </summary>
        public abstract double Score
        {
            get;
        }
        #endregion

        #region Saving Methods

        public abstract ValidationResults Save();

        public abstract ValidationResults Save(string userName);

        #endregion

    }
}
