using System;
using System.Collections.Generic;
using Encore.BL.Infrastructure;
using Encore.DataContainers.People;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Encore.BL.Interface.Prescription;

namespace Encore.BL.Interface.People
{
    /// <summary>
    /// Provides the user with functions to retrieve and
    /// manipulate patients
    /// </summary>
    public abstract class IPatient :
        BusinessLogicObject<PatientData>
    {
        #region Loading Methods

        /// <summary>
        /// Retrieves a Patient given the Patient's ID
        /// </summary>
        /// <param name="patientID">Patient's ID</param>
        public abstract void LoadByPatientID(int patientID);
        /// <summary>
        /// Alternative lookup by the patient's GUID instead of the numeric ID.
        /// </summary>
        public abstract void LoadByGUID(Guid patientGUID);

        #endregion

        #region Saving Methods

        public abstract ValidationResults Save();

        public abstract ValidationResults Save(String userName);
        
        #endregion

        #region Other Functional Methods

        /// <summary>
        /// Accessory prescriptions are returned as a list; the device, humidifier and mask
        /// prescriptions below are each returned as a single object.
        /// </summary>
        public abstract IList<IAccessoryPrescription> GetAccessoryPrescriptions();

        public abstract IDeviceRxBO GetDevicePrescription();

        public abstract IHumidifierPrescription GetHumidifierPrescription();

        public abstract IMaskPrescription GetMaskPrescription();

        #endregion
    }
}
