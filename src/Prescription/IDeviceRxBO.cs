/*
 * Abstract business object over DeviceRxData that loads a device prescription by interaction GUID,
 * interaction ID, prescription ID or patient ID. It saves the prescription and can deliver its
 * encoded settings to a media descriptor for a chosen transport. Unlike the sibling prescription
 * types, it has no parameterless Save.
 */
using System;
using System.Collections.Generic;

using Encore.BL.Infrastructure;
using Encore.DataContainers.Prescription;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Encore.MediaController.Common;

namespace Encore.BL.Interface.Prescription
{
    public abstract class IDeviceRxBO :
          BusinessLogicObject<DeviceRxData>
    {
        #region Loading Methods

        public abstract void SendRxOutsideEncore();
        public abstract bool CheckIfCorrupted();
        public abstract void LoadByInteractionGuid(Guid interactionGuid);
        public abstract void LoadByInteractionID(int interactionID);

        public abstract void LoadByPrescriptionID(int prescriptionID);

        public abstract void LoadByPatientID(int patientID);

        #endregion

        #region Saving Methods


        /// <summary>
        /// Both flags are out parameters, so the call assigns them. Callers must read them to learn
        /// whether the modem should be reset and whether a therapy data warning applies.
        /// </summary>
        public abstract ValidationResults Save(out bool modemShouldBeReset, out bool clearTherapyDataWarning);

        public abstract ValidationResults Save(String username, out bool modemShouldBeReset, out bool clearTherapyDataWarning);

        /// <summary>
        /// This overload takes a prescriber ID and returns neither the modem-reset flag nor the
        /// warning flag.
        /// </summary>
        public abstract ValidationResults Save(String username, int prescribedByID);

        public abstract bool IsSerialNumberValid();

        public abstract MediaControllerStatus SendToMedia(MediaDescriptor mediaDescriptor, bool keepPrescriptionOnMediaAfterDelivery);

        public abstract IList<MCTransportTypes> GetValidTransportMedia(string device);

        public abstract void InsertPrescriptionHistory();

        public abstract List<Setting> GetEncodedSettings(bool keepPrescriptionOnMediaAfterDelivery, MCTransportTypes transportMedia);

        public abstract int CalculateChecksum();

        public abstract void ProcessDecomissionedModem();

        #endregion
    }
}
