using System;
using System.Collections.Generic;
using System.Threading.Tasks;

using CydeVo.Service;
using CydeVo.Model;

namespace CydeVo
{
    /// <summary>
    /// Message data access layer for patient messaging, SMS, and reminders
    /// </summary>
    public class MessageBp : IDisposable
    {
        /// <summary>
        /// Created once per instance and released in Dispose, so every call on this object shares
        /// the same service and the same UserAuth.
        /// </summary>
        private readonly MessageService svc;

        /// <summary>
        /// The auth passed here is used for every call made through this instance. Disposing this
        /// object disposes the service too.
        /// </summary>
        public MessageBp(UserAuth auth)
        {
            svc = new MessageService(auth);
        }

        #region Message Methods

        /// <summary>
        /// Get patient message list
        /// </summary>
        public List<PatientMessage> GetMessageList(int PatientID, int ParentID, int Days, bool UnreadOnly, bool IncludeArchived)
        {
            // Task.Run starts the service call on a thread-pool thread, so its continuations do
            // not need the caller's synchronization context. Blocking on .Result from a desktop UI
            // thread therefore does not wait on a thread that is itself blocked. The calling
            // thread is held until the back-end answers. A service failure surfaces as an
            // AggregateException wrapping the original exception.
            return Task.Run(() => svc.GetMessageList(PatientID, ParentID, Days, UnreadOnly, IncludeArchived)).Result;
        }

        /// <summary>
        /// Insert message
        /// </summary>
        public int InsertMessage(int FacilityID, int PatientID, string UserLogin, int ParentID, string Subject, string Message)
        {
            // Uses the same blocking pattern as GetMessageList. The returned int is passed through
            // unchanged from the service.
            return Task.Run(() => svc.InsertMessage(FacilityID, PatientID, UserLogin, ParentID, Subject, Message)).Result;
        }

        /// <summary>
        /// Update message comm key
        /// </summary>
        public bool UpdateMessageCommKey(int ID, string CommKey)
        {
            return Task.Run(() => svc.UpdateMessageCommKey(ID, CommKey)).Result;
        }

        /// <summary>
        /// Update message archived status
        /// </summary>
        public bool UpdateMessageArchived(int ID, string Type, bool Archived)
        {
            return Task.Run(() => svc.UpdateMessageArchived(ID, Type, Archived)).Result;
        }

        /// <summary>
        /// Set message read status
        /// </summary>
        public bool MessageRead(int ID, string Type, bool Read)
        {
            return Task.Run(() => svc.MessageRead(ID, Type, Read)).Result;
        }

        /// <summary>
        /// Get message counts
        /// </summary>
        public MessageCounts GetMessageCounts()
        {
            return Task.Run(() => svc.GetMessageCounts()).Result;
        }

        #endregion

        #region SMS Methods

        /// <summary>
        /// Send SMS message
        /// </summary>
        public Success SendSmsMessage(int FacilityID, int PatientID, int ParentID, string User, string To, string Message, bool MarkAllAsRead)
        {
            // SendSmsMessage also takes MarkAllAsRead, and the service handles it within this
            // single call.
            return Task.Run(() => svc.SendSmsMessage(FacilityID, PatientID, ParentID, User, To, Message, MarkAllAsRead)).Result;
        }

        /// <summary>
        /// Get SMS messages for patient
        /// </summary>
        public List<Message> GetSmsMessages(int PatientID, int Days, bool InOnly, bool UnreadOnly, bool IncludeArchived)
        {
            return Task.Run(() => svc.GetSmsMessages(PatientID, Days, InOnly, UnreadOnly, IncludeArchived)).Result;
        }

        /// <summary>
        /// Get messages of the given types for patient
        /// </summary>
        public List<Message> GetMessages(int PatientID, int Days, bool InOnly, bool UnreadOnly, bool IncludeArchived, List<string> Types)
        {
            // The Types list is passed to the service as given. This wrapper applies no handling
            // of its own for a null or empty list.
            return Task.Run(() => svc.GetMessages(PatientID, Days, InOnly, UnreadOnly, IncludeArchived, Types)).Result;
        }

        /// <summary>
        /// Get unread message count
        /// </summary>
        public int GetUnreadMessageCount(int PatientID)
        {
            return Task.Run(() => svc.GetUnreadMessageCount(PatientID)).Result;
        }

        /// <summary>
        /// Mark all SMS messages as read
        /// </summary>
        public bool UpdateAllSmsRead(int PatientID)
        {
            return Task.Run(() => svc.UpdateAllSmsRead(PatientID)).Result;
        }

        #endregion

        #region Reminder Methods

        /// <summary>
        /// Get reminders for patient
        /// </summary>
        public List<Reminder> GetReminders(int PatientID)
        {
            return Task.Run(() => svc.GetReminders(PatientID)).Result;
        }

        /// <summary>
        /// Insert reminder
        /// </summary>
        public int InsertReminder(int UserID, int PatientID, int PatientCaseID, string Description, DateTime? ReminderDate, DateTime? ReminderDateTo, int Visits, string CptCode, int Units)
        {
            // Both reminder dates are nullable and are passed through unchanged, so the service
            // decides what a missing date means.
            return Task.Run(() => svc.InsertReminder(UserID, PatientID, PatientCaseID, Description, ReminderDate, ReminderDateTo, Visits, CptCode, Units)).Result;
        }

        /// <summary>
        /// Update reminder
        /// </summary>
        public bool UpdateReminder(int ID, string Description, DateTime? ReminderDate, DateTime? ReminderDateTo, int Visits, string CptCode, int Units)
        {
            return Task.Run(() => svc.UpdateReminder(ID, Description, ReminderDate, ReminderDateTo, Visits, CptCode, Units)).Result;
        }

        /// <summary>
        /// Update reminder as sent
        /// </summary>
        public bool UpdateReminderSent(int ID, DateTime? DateSent, string Method)
        {
            return Task.Run(() => svc.UpdateReminderSent(ID, DateSent, Method)).Result;
        }

        /// <summary>
        /// Update reminder as not sent
        /// </summary>
        public bool UpdateReminderNotSent(int ID)
        {
            return Task.Run(() => svc.UpdateReminderNotSent(ID)).Result;
        }

        /// <summary>
        /// Delete reminder
        /// </summary>
        public bool DeleteReminder(int ID)
        {
            return Task.Run(() => svc.DeleteReminder(ID)).Result;
        }

        #endregion

        #region IDisposable

        public void Dispose()
        {
            // This follows the standard dispose pattern. The shown code declares no finalizer, so
            // SuppressFinalize only matters for a subclass that adds one.
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            // svc is readonly and assigned in the constructor, so this guard only matters if
            // Dispose runs on a partly built object. Each call to Dispose forwards to svc.Dispose
            // again; there is no flag to stop repeated calls.
            if (svc != null)
            {
                svc.Dispose();
            }
        }

        #endregion
    }
}
