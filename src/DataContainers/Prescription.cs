namespace Encore.DataContainers.Prescription
{
    #region Prescription Data

    /// <summary>
    /// Data of one accessory prescription.
    /// </summary>
    public class AccessoryPrescriptionData
    {
    }

    /// <summary>
    /// Data of one device prescription.
    /// </summary>
    public class DeviceRxData
    {
    }

    /// <summary>
    /// Data of one equipment record.
    /// </summary>
    public class EquipmentData
    {
    }

    /// <summary>
    /// Data of one humidifier prescription.
    /// </summary>
    public class HumidifierPrescriptionData
    {
    }

    /// <summary>
    /// Data of one mask prescription.
    /// </summary>
    public class MaskPrescriptionData
    {
    }

    #endregion

    #region Settings

    /// <summary>
    /// One encoded setting of a device prescription.
    /// </summary>
    public class Setting
    {
    }

    #endregion
}
