namespace Encore.DataContainers.Communications
{
    #region Kinds

    /// <summary>
    /// Category of a notification.
    /// </summary>
    public enum NotificationCategory
    {
    }

    /// <summary>
    /// Event that raises a notification.
    /// </summary>
    public enum NotificationEvent
    {
    }

    /// <summary>
    /// Type of a notification.
    /// </summary>
    public enum NotificationType
    {
    }

    /// <summary>
    /// Field that a modem notification search looks in.
    /// </summary>
    public enum ModemNotificationSearchType
    {
    }

    /// <summary>
    /// Column that modem notifications are sorted by.
    /// </summary>
    public enum ModemNotificationsSortColumn
    {
    }

    #endregion

    #region Notifications

    /// <summary>
    /// Prepared data of one notification.
    /// </summary>
    public class NotificationData
    {
    }

    /// <summary>
    /// Notification tied to a patient.
    /// </summary>
    public class PatientNotification
    {
    }

    /// <summary>
    /// Notification tied to a company.
    /// </summary>
    public class CompanyNotification
    {
    }

    /// <summary>
    /// Notification tied to a physician.
    /// </summary>
    public class PhysicianNotification
    {
    }

    /// <summary>
    /// Patient and notification count that a priority list shows.
    /// </summary>
    public class PriorityItem
    {
    }

    #endregion
}
