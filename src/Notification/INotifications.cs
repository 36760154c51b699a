using System;
using System.Collections.Generic;
using Encore.DataContainers;
using Encore.DataContainers.Communications;
using Encore.DataContainers.Security;
using Zentevik.Obtedex.TherapyDataContainers.Base;

namespace Encore.BL.Interface.Notification
{
    /// <summary>
    /// Provides an interface for public accessible methods to control and retreive notifications from the database.
    /// </summary>
    public interface INotifications
    {
        /// <summary>
        /// Will acknowledge the notification as long as it exsits in the patient notification table.
        /// </summary>
        /// <param name="ids">List of notification ids</param>
        void AcknowledgeNotifications(IList<Int32> ids);

        /// <summary>
        /// This function will remove the requested notifications from the DB.
        /// </summary>
        /// <param name="ids">id of notification to delete</param>
        void DeleteNotifications(IList<Int32> ids);

        /// <summary>
        /// This function will remove the requested notifications from the DB.
        /// </summary>
        /// <param name="patientId">this will determine the patient to remove notifications for</param>
        void DeleteNotificationsByPatient(int patientId, NotificationCategory notificationCategory);

        /// <summary>
        /// Generates notifications tied to a company and a notification event rather than to a
        /// single patient.
        /// </summary>
        void GenerateEDIRelatedNotifications(int companyId, NotificationEvent notificationReason, NotificationType notificationType);

        /// <summary>
        /// This overload also carries the download window; either bound may be null.
        /// </summary>
        void GenerateNotifications(int companyId, Int32 patientId, NotificationEvent notificationReasons, string data, DateTime? downloadStart, DateTime? downloadEnd, TransportTypes transportType);

        void GenerateNotifications(int companyId, Int32 patientId, NotificationEvent notificationReasons, string data, TransportTypes transportType);

        /// <summary>
        /// Generates notifications for one patient from a list of prepared notification data.
        /// </summary>
        void GenerateNotificationsList(int companyId, int patientId, List<NotificationData> listNotificationData);
        void GenerateQuestionnaireNotification(PatientNotification patientNotification);

        /// <summary>
        /// Paged and sorted company modem notifications; the out parameter returns the total record
        /// count across all pages for paging controls.
        /// </summary>
        IList<CompanyNotification> GetModemNotificationsForCompanyByUser(string username, int companyID, int pageNumber, Int32 pageSize,
                                                                                                ModemNotificationSearchType searchType, object searchValue, FilterFunction dateSearchOperator,
                                                                                                SortOrder sortOrder, ModemNotificationsSortColumn sortColumn, out int totalNumberOfRecords);

        /// <summary>
        /// Function will get the notifications (both priority and action required) for the requested patient. This function returns a complete list of all the patient's notifications.
        /// 
        /// If a patient has more than 100 notifications, a sort-of ran condition may be encountered due to performance issues.
        /// </summary>
        /// <param name="username">security check username for the query</param>
        /// <param name="sType">patient search type enum</param>
        /// <param name="notificationCategory">notification category</param>
        /// <param name="page">The current page number of data to return.</param>
        /// <param name="resultsPerPage">Total number of records to return per page.</param>
        /// <param name="orderBy">columnn name to order by.</param>
        /// <param name="sortOrder">sortorder (asc or desc).</param>
        /// <param name="pageCount">return the total amount of results by page.</param>
        /// <returns>List of notifications</returns>
        IList<AccessLevelCarrier<PatientNotification>> GetNotificationCountsByUser(string username, PatientSearchType sType, NotificationCategory notificationCategory, int page, int resultsPerPage, string orderBy, string sortOrder, out int pageCount);

        /// <summary>
        /// Function will get the notificaitons (both priority and action required) for the requested patient.
        /// </summary>
        /// <returns>List of notifications</returns>
        IList<AccessLevelCarrier<PatientNotification>> GetNotificationsByPatient(int patientId, NotificationCategory notificationCategory);

        /// <summary>
        /// Function will get the notificaitons (both priority and action required) for the requested patient.
        /// </summary>
        /// <param name="page">The current page number of data to return.</param>
        /// <param name="resultsPerPage">Total number of records to return per page.</param>
        /// <param name="orderBy">columnn name to order by.</param>
        /// <param name="sortOrder">sortorder (asc or desc).</param>
        /// <param name="pageCount">return the total amount of results by page.</param>
        /// <returns>List of notifications</returns>
        IList<AccessLevelCarrier<PatientNotification>> GetNotificationsByPatient(int patientId, NotificationCategory notificationCategory, int page, int resultsPerPage, string orderBy, string sortOrder, out int pageCount);

        /// <summary>
        /// Function will get the notifications (both priority and action required) for the requested patient. This function returns a complete list of all the patient's notifications.
        /// 
        /// If a patient has more than 100 notifications, a sort-of ran condition may be encountered due to performance issues.
        /// </summary>
        /// <param name="username">security check username for the query</param>
        /// <param name="notificationCategory">notification category</param>
        /// <param name="sType">patient search type enum</param>
        /// <returns>List of notifications</returns>
        IList<AccessLevelCarrier<PatientNotification>> GetNotificationsByUser(string username, NotificationCategory notificationCategory, PatientSearchType sType);

        /// <summary>
        /// This function will get the most number of notifications for the user. It will return the patient list and a count for every patient of the specified patient search type.
        /// </summary>
        /// <param name="username">user's name to search for</param>
        /// <param name="patientGroup">requested patient search type</param>
        /// <returns>number of notifications</returns>
        IList<PriorityItem> GetPriorityItemsByUser(string username, NotificationCategory notificationCategory, PatientSearchType patientGroup);

        /// <summary>
        /// Overloads select the company, patient or physician notification type.
        /// </summary>
        void InsertNotfication(CompanyNotification companyNotification);

        void InsertNotfication(PatientNotification patientNotification);

        void InsertNotfication(PhysicianNotification physicianNotification);

        /// <summary>
        /// Acknowledges the notifications that are represented by the given priority items.
        /// </summary>
        void MarkAsAcknowledged(IList<PriorityItem> priorityItems);

        /// <summary>
        /// Two overloads merge patient notifications, one with access levels attached and one
        /// without, so each caller keeps its own form.
        /// </summary>
        IList<AccessLevelCarrier<PatientNotification>> MergePatientNotifications(IList<AccessLevelCarrier<PatientNotification>> notes);

        IList<PatientNotification> MergePatientNotifications(IList<PatientNotification> notes);

        /// <summary>
        /// Processes a list of notifications that already carry their access levels and returns the
        /// result as a new list.
        /// </summary>
        IList<AccessLevelCarrier<PatientNotification>> ProcessNotificationsWithAccessLevels(IList<AccessLevelCarrier<PatientNotification>> notesWAccessLevels);

        /// <summary>
        /// Given a patient id, sets the flag on AchievedUsageWeekAResultID in the CMSData table to 0 (combats async calls from the flow)
        /// </summary>
        /// <param name="patientId">Patient ID whose AchievedUsageWeekAResultID needs setting.</param>
        void SetCMSAchievedNotificationRequiredFlag(int patientId);
    }
}
