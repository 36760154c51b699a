/*
 * Abstract business object over ComplianceVICInteractionData. A concrete subclass loads the data
 * either by interaction ID or by patient ID, and either Save overload reports its outcome as
 * ValidationResults.
 */
using System;
using Encore.BL.Infrastructure;
using Encore.DataContainers;
using Microsoft.Practices.EnterpriseLibrary.Validation;

namespace Encore.BL.Interface.ComplianceVIC
{
    public abstract class IComplianceVIC :
          BusinessLogicObject<ComplianceVICInteractionData>
    {
        #region Loading Methods

        public abstract void LoadByInteractionID(int interactionID);

        public abstract void LoadByPatient(int patientID);

        #endregion

        #region Saving Methods

        public abstract ValidationResults Save();

        public abstract ValidationResults Save(String userName);

        #endregion
    }
}
