namespace Encore.DataContainers
{
    #region Questionnaire Data

    /// <summary>
    /// Data of one ESS questionnaire.
    /// </summary>
    public class ESSData
    {
    }

    /// <summary>
    /// Data of one FOSQ questionnaire.
    /// </summary>
    public class FOSQData
    {
    }

    /// <summary>
    /// Data of one short-form FOSQ questionnaire.
    /// </summary>
    public class ShortFOSQData
    {
    }

    /// <summary>
    /// Data of one follow-up form.
    /// </summary>
    public class FollowUpFormData
    {
    }

    #endregion

    #region Compliance Interaction Data

    /// <summary>
    /// Data of one compliance interaction.
    /// </summary>
    public class ComplianceVICInteractionData
    {
    }

    /// <summary>
    /// Data of one 90-day compliance interaction.
    /// </summary>
    public class ComplianceVIC90InteractionData
    {
    }

    /// <summary>
    /// Data of one phone-in compliance interaction.
    /// </summary>
    public class PhoneInComplianceInteractionData
    {
    }

    #endregion

    #region Kinds

    /// <summary>
    /// Kind of equipment that an equipment description belongs to.
    /// </summary>
    public enum EquipmentType
    {
    }

    /// <summary>
    /// Group of patients that a search covers.
    /// </summary>
    public enum PatientSearchType
    {
    }

    /// <summary>
    /// Comparison that a filter applies to a value.
    /// </summary>
    public enum FilterFunction
    {
    }

    /// <summary>
    /// Direction of a sort.
    /// </summary>
    public enum SortOrder
    {
    }

    #endregion
}
