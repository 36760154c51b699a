/*
 * Abstract business object over MaskPrescriptionData that can be loaded by interaction ID,
 * prescription ID or patient ID. A subclass fills the data through one of these loaders, and
 * either Save overload then returns ValidationResults.
 */
using System;
using Encore.BL.Infrastructure;
using Encore.DataContainers.Prescription;
using Microsoft.Practices.EnterpriseLibrary.Validation;

namespace Encore.BL.Interface.Prescription
{
    public abstract class IMaskPrescription :
          BusinessLogicObject<MaskPrescriptionData>
    {
        #region Loading Methods

        public abstract void LoadByInteractionID(int interactionID);
        
        public abstract void LoadByPrescriptionID(int prescriptionID);
        
        public abstract void LoadByPatientID(int patientID);
        
        #endregion

        #region Saving Methods

        public abstract ValidationResults Save();

        public abstract ValidationResults Save(String username);

        #endregion
    }
}
