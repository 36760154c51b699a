namespace Encore.DataContainers.People
{
    /// <summary>
    /// Data of one patient.
    /// </summary>
    public class PatientData
    {
    }
}
