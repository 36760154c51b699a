/*
 * Abstract business object over ShortFOSQData, loaded by interaction or by patient. It exposes
 * five read-only double subscale properties and an overall Score, and saves through two overloads
 * that return ValidationResults.
 */
using Encore.BL.Infrastructure;
using Encore.DataContainers;
using Microsoft.Practices.EnterpriseLibrary.Validation;


namespace Encore.BL.Interface.ShortFOSQ
{
    public abstract class IShortFOSQ :
        BusinessLogicObject<ShortFOSQData>
    {
        #region Loading Methods

        public abstract void LoadByInteraction(int interactionID);

        public abstract void LoadByPatient(int patientID);

        #endregion

        #region ShortFOSQ Scoring Attributes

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
        /// Overall result reported next to the five subscales; the subclass decides how it is
        /// combined from them.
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
