/*
 * Abstract business object over AccessoryPrescriptionData. It is loaded either by interaction ID
 * or by prescription ID, with no patient-based loader, and saved through two overloads that return
 * ValidationResults, one of which takes a user name.
 */
using System;
using Encore.BL.Infrastructure;
using Encore.DataContainers.Prescription;
using Microsoft.Practices.EnterpriseLibrary.Validation;

namespace Encore.BL.Interface.Prescription
{
    public abstract class IAccessoryPrescription :
          BusinessLogicObject<AccessoryPrescriptionData>
    {
        #region Loading Methods

        public abstract void LoadByInteractionID(int interactionID);

        public abstract void LoadByPrescriptionID(int prescriptionID);

        #endregion

        #region Saving Methods

        public abstract ValidationResults Save();

        public abstract ValidationResults Save(String userName);
        
        #endregion
    }
}
