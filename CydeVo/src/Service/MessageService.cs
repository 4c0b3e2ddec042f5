/*
 * Client for the messaging endpoints of the remote API, grouped into patient messages, counts, SMS
 * text messages and reminders. The constructor fixes a base address under "message", and every
 * method appends its own endpoint name. Each method either posts a query object as JSON or sends a
 * GET with an ID in the path, then deserializes the reply into a model, a list, an int or a bool.
 * Several methods share query object types and set only the fields relevant to them, leaving the
 * rest at their defaults. Fields never change after construction, and errors after the URI is
 * built surface as a plain Exception carrying only the message.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using CydeVo.QueryObj;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using CydeVo.Model;

namespace CydeVo.Service
{
    /// <summary>
    /// Client Service 
    /// </summary>
    /// <seealso cref="System.IDisposable" />
    public class MessageService : IDisposable
    {
        /// <summary>
        /// Example: auth.ApiUrl "A" with DbName "D" gives "A/message/D/". Each method appends a
        /// bare endpoint name such as "getmessagelist".
        /// </summary>
        private readonly string ApiUrl;
        /// <summary>
        /// Taken from the UserAuth; this class neither creates nor disposes it.
        /// </summary>
        private IHttpClient Client { get; }

        /// <summary>
        /// Reads auth.ApiUrl, auth.DbName and auth.Client once, so later changes to auth do not
        /// reach this instance.
        /// </summary>
        public MessageService(UserAuth auth)
        {
            this.ApiUrl = string.Format("{0}/message/{1}/", auth.ApiUrl, auth.DbName);
            Client = auth.Client;
        }

        #region Message Functions


        /// <summary>
        /// Gets Message List.
        /// </summary>
        /// <param name="PatientID">Patient Identifier.</param>
        /// <param name="ParentID">Parent Message Identifier.</param>
        /// <param name="Days">Days Back.</param>
        /// <param name="UnreadOnly">Unread Only.</param>
        /// <param name="IncludeArchived">Include Archived.</param>
        /// <returns></returns>
        public async Task<List<PatientMessage>> GetMessageList(int PatientID, int ParentID, int Days, bool UnreadOnly, bool IncludeArchived)
        {
            // All five values are forwarded unchanged. No range check is made here, so a negative
            // Days or a zero ParentID is sent as is.
            GetMessageListQueryObj obj = new GetMessageListQueryObj()
            {
                PatientID = PatientID,
                ParentID = ParentID,
                Days = Days,
                UnreadOnly = UnreadOnly,
                IncludeArchived = IncludeArchived
            };

            // Built before the try, so a malformed base address throws UriFormatException
            // directly.
            Uri Url = new Uri(ApiUrl + "getmessagelist");
            // Serialization, request, status and parsing errors are all rethrown as a new
            // Exception holding only the message. The original exception type, stack trace and
            // inner exception are not kept.
            try
            {
                // StringContent with Encoding.UTF8 and "application/json" sends application/json;
                // charset=utf-8. The response is disposed only after its body has been read below.
                using (HttpResponseMessage response = await Client.PostAsync(Url,
                    new StringContent(JsonHelpers.ToJson(obj), Encoding.UTF8, "application/json")))
                {
                    // A non-2xx status throws HttpRequestException here, which the catch rewraps,
                    // and the body is never read.
                    response.EnsureSuccessStatusCode();

                    // The whole body is read as a string and then deserialized into a new list.
                    return JsonHelpers.CreateFromJsonString<List<PatientMessage>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex) { throw new Exception(ex.Message); }
        }

        /// <summary>
        /// Insert Message.
        /// </summary>
        /// <param name="FacilityID">Facility Identifier.</param>
        /// <param name="PatientID">Patient Identifier.</param>
        /// <param name="UserLogin">User Login.</param>
        /// <param name="ParentID">Parent Message Identifier.</param>
        /// <param name="Subject">Subject.</param>
        /// <param name="Message">Message.</param>
        /// <returns></returns>
        public async Task<int> InsertMessage(int FacilityID, int PatientID, string UserLogin, int ParentID, string Subject, string Message)
        {
            // Strings are forwarded without checks, including null or empty values. The reply is
            // parsed as an int.
            InsertMessageQueryObj obj = new InsertMessageQueryObj()
            {
                FacilityID = FacilityID,
                PatientID = PatientID,
                UserLogin = UserLogin,
                ParentID = ParentID,
                Subject = Subject,
                Message = Message
            };

            Uri Url = new Uri(ApiUrl + "insertmessage");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(Url,
                    new StringContent(JsonHelpers.ToJson(obj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers.CreateFromJsonString<int>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex) { throw new Exception(ex.Message); }
        }

        /// <summary>
        /// Update Message CommKey.
        /// </summary>
        /// <param name="ID">Message Identifier.</param>
        /// <param name="CommKey">Comm Key.</param>
        /// <returns></returns>
        public async Task<bool> UpdateMessageCommKey(int ID, string CommKey)
        {
            // Both values go in the body. The boolean reply can be false even when the HTTP status
            // is a success, and no exception is raised in that case.
            UpdateMessageCommKeyQueryObj obj = new UpdateMessageCommKeyQueryObj()
            {
                ID = ID,
                CommKey = CommKey
            };

            Uri Url = new Uri(ApiUrl + "updatemessagecommkey");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(Url,
                    new StringContent(JsonHelpers.ToJson(obj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex) { throw new Exception(ex.Message); }
        }

        /// <summary>
        /// Update Message Archived.
        /// </summary>
        /// <param name="ID">Message identifier.</param>
        /// <param name="Type">Message Type.</param>
        /// <param name="Archived">Archived.</param>
        /// <returns></returns>
        public async Task<bool> UpdateMessageArchived(int ID, string Type, bool Archived)
        {
            // Shares UpdateMessageQueryObj with MessageRead. Only Archived is set here and Read
            // keeps its default, so the endpoint chosen decides which field the server applies.
            UpdateMessageQueryObj obj = new UpdateMessageQueryObj()
            {
                ID = ID,
                Type = Type,
                Archived = Archived
            };

            Uri Url = new Uri(ApiUrl + "updatemessagearchived");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(Url,
                    new StringContent(JsonHelpers.ToJson(obj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex) { throw new Exception(ex.Message); }
        }

        /// <summary>
        /// Mark Message Read or Unread.
        /// </summary>
        /// <param name="ID">Message identifier.</param>
        /// <param name="Type">Message Type.</param>
        /// <param name="Read">Is Read.</param>
        /// <returns></returns>
        public async Task<bool> MessageRead(int ID, string Type, bool Read)
        {
            // Sets Read and leaves Archived at its default, the mirror image of
            // UpdateMessageArchived.
            UpdateMessageQueryObj obj = new UpdateMessageQueryObj()
            {
                ID = ID,
                Type = Type,
                Read = Read
            };

            Uri Url = new Uri(ApiUrl + "messageread");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(Url,
                    new StringContent(JsonHelpers.ToJson(obj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex) { throw new Exception(ex.Message); }
        }
        #endregion

        #region Message Counts

        /// <summary>
        /// Gets Message Counts.
        /// </summary>
        /// <returns></returns>
        public async Task<MessageCounts> GetMessageCounts()
        {
            // Takes no arguments; the request carries only the base address and the endpoint name.
            Uri Url = new Uri(ApiUrl + "getmessagecounts");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(Url))
                {
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers.CreateFromJsonString<MessageCounts>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex) { throw new Exception(ex.Message); }
        }

        /// <summary>
        /// Gets Unread Message Count.
        /// </summary>
        /// <param name="PatientID">Patient Identifier.</param>
        /// <returns></returns>
        public async Task<int> GetUnreadMessageCount(int PatientID)
        {

            // Sends the single patient ID in a JSON body, whereas UpdateAllSmsRead puts its
            // patient ID in the path.
            MessageQueryObj obj = new MessageQueryObj()
            {
                PatientID = PatientID
            };

            Uri Url = new Uri(ApiUrl + "getunreadmessagecount");

            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(Url,
                    new StringContent(JsonHelpers.ToJson(obj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers.CreateFromJsonString<int>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex) { throw new Exception(ex.Message); }
        }

        /// <summary>
        /// Updates All SMS Messages to Read.
        /// </summary>
        /// <param name="PatientID">Patient Identifier.</param>
        /// <returns></returns>
        public async Task<bool> UpdateAllSmsRead(int PatientID)
        {

            // Changes data through a GET with the patient ID in the path; for example, 42 gives
            // ApiUrl + "updateallsmsread/42".
            Uri Url = new Uri(ApiUrl + string.Format("updateallsmsread/{0}", PatientID));

            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(Url))
                {
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex) { throw new Exception(ex.Message); }
        }
        #endregion

        #region Text Messaging  

        /// <summary>
        /// Sends Text SMS Message
        /// </summary>
        /// <param name="FacilityID">Facility Identifier.</param>
        /// <param name="PatientID">Patient Identifer.</param>
        /// <param name="ParentID">Parent Message Identifier</param>
        /// <param name="User">User Login.</param>
        /// <param name="To">Recepient</param>
        /// <param name="Message">Message</param>
        /// <returns></returns>
        public async Task<Success> SendSmsMessage(int FacilityID, int PatientID, int ParentID, string User, string To, string Message, bool MarkAllAsRead)
        {
            // MarkAllAsRead travels in the same request as the message, so no separate
            // UpdateAllSmsRead call is made here.
            SendSmsMessageQueryObj obj = new SendSmsMessageQueryObj()
            {
                FacilityID = FacilityID,
                PatientID = PatientID,
                ParentID = ParentID,
                User = User,
                To = To,
                Message = Message,
                MarkAllAsRead = MarkAllAsRead
            };

            Uri Url = new Uri(ApiUrl + "sendsmsmessage");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(Url,
                    new StringContent(JsonHelpers.ToJson(obj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();

                    // The reply is deserialized into a Success model rather than the bare bool the
                    // update methods return.
                    return JsonHelpers.CreateFromJsonString<Success>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex) { throw new Exception(ex.Message); }
        }

        /// <summary>
        /// Gets SMS Messages.
        /// </summary>
        /// <param name="PatientID">Patient Identifier.</param>
        /// <param name="Days">Days Back.</param>
        /// <param name="InOnly">In Only.</param>
        /// <param name="UnreadOnly">Unread Only.</param>
        /// <param name="IncludeArchived">Include Archived Messages.</param>
        /// <returns></returns>
        public async Task<List<Message>> GetSmsMessages(int PatientID, int Days, bool InOnly, bool UnreadOnly, bool IncludeArchived)
        {
            // Types is not set, so it keeps the query object's default. GetMessages is the variant
            // that filters by type.
            GetMessagesQueryObj obj = new GetMessagesQueryObj()
            {
                PatientID = PatientID,
                Days = Days,
                InOnly = InOnly,
                UnreadOnly = UnreadOnly,
                IncludeArchived = IncludeArchived
            };

            Uri Url = new Uri(ApiUrl + "getsmsmessages");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(Url,
                    new StringContent(JsonHelpers.ToJson(obj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers.CreateFromJsonString<List<Message>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex) { throw new Exception(ex.Message); }
        }

        /// <summary>
        /// Gets Text Messages.
        /// </summary>
        /// <param name="PatientID">Patient Identifier.</param>
        /// <param name="Days">Days.</param>
        /// <param name="InOnly">In Only.</param>
        /// <param name="UnreadOnly">Unread Only.</param>
        /// <param name="IncludeArchived">Include Archived.</param>
        /// <param name="Types">Message Types.</param>
        /// <returns></returns>
        public async Task<List<Message>> GetMessages(int PatientID, int Days, bool InOnly, bool UnreadOnly, bool IncludeArchived, List<string> Types)
        {
            // Adds the Types list to the same filters GetSmsMessages sends. The list reference
            // goes into the body as given, null included.
            GetMessagesQueryObj obj = new GetMessagesQueryObj()
            {
                PatientID = PatientID,
                Days = Days,
                InOnly = InOnly,
                UnreadOnly = UnreadOnly,
                IncludeArchived = IncludeArchived,
                Types = Types
            };

            Uri Url = new Uri(ApiUrl + "getmessages");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(Url,
                    new StringContent(JsonHelpers.ToJson(obj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers.CreateFromJsonString<List<Message>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex) { throw new Exception(ex.Message); }
        }
        #endregion

        #region Reminders

        /// <summary>
        /// Gets Reminders by Patient.
        /// </summary>
        /// <param name="PatientID">Patient Identifier.</param>
        /// <returns></returns>
        public async Task<List<Reminder>> GetReminders(int PatientID)
        {
            // GET with the patient ID in the path and no body; for example, 7 gives ApiUrl +
            // "getreminders/7".
            Uri Url = new Uri(ApiUrl + string.Format("getreminders/{0}", PatientID));

            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(Url))
                {
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers.CreateFromJsonString<List<Reminder>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex) { throw new Exception(ex.Message); }
        }

        /// <summary>
        /// Insert Reminder
        /// </summary>
        /// <param name="UserID">User Identifier.</param>
        /// <param name="PatientID">Patient Identifier</param>
        /// <param name="PatientCaseID">Patient Case Identifier.</param>
        /// <param name="Description">Description.</param>
        /// <param name="ReminderDate">Reminder Date.</param>
        /// <param name="ReminderDateTo">Reminder Date To.</param>
        /// <param name="Visits">Future Visits.</param>
        /// <param name="CptCode">Cpt Code.</param>
        /// <param name="Units">Units.</param>
        /// <returns></returns>
        public async Task<int> InsertReminder(int UserID, int PatientID, int PatientCaseID, string Description, DateTime? ReminderDate, DateTime? ReminderDateTo, int Visits, string CptCode, int Units)
        {
            // The nullable dates let a reminder have no date or no end date. Nothing here checks
            // that ReminderDate comes before ReminderDateTo.
            InsertReminderQueryObj obj = new InsertReminderQueryObj()
            {
                UserID = UserID,
                PatientID = PatientID,
                PatientCaseID = PatientCaseID,
                Description = Description,
                ReminderDate = ReminderDate,
                ReminderDateTo = ReminderDateTo,
                Visits = Visits,
                CptCode = CptCode,
                Units = Units
            };

            Uri Url = new Uri(ApiUrl + "insertreminder");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(Url,
                    new StringContent(JsonHelpers.ToJson(obj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();

                    // The server's integer reply is returned as is.
                    return JsonHelpers.CreateFromJsonString<int>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex) { throw new Exception(ex.Message); }
        }

        /// <summary>
        /// Takes the reminder ID in place of the user, patient and case IDs that InsertReminder
        /// sends; the other fields map one to one.
        /// </summary>
        public async Task<bool> UpdateReminder(int ID, string Description, DateTime? ReminderDate, DateTime? ReminderDateTo, int Visits, string CptCode, int Units)
        {
            UpdateReminderQueryObj obj = new UpdateReminderQueryObj()
            {
                ID = ID,
                Description = Description,
                ReminderDate = ReminderDate,
                ReminderDateTo = ReminderDateTo,
                Visits = Visits,
                CptCode = CptCode,
                Units = Units
            };

            Uri Url = new Uri(ApiUrl + "updatereminder");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(Url,
                    new StringContent(JsonHelpers.ToJson(obj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex) { throw new Exception(ex.Message); }
        }

        /// <summary>
        /// DateSent may be null and Method is forwarded unchanged. The boolean reply can be false
        /// on a successful HTTP status.
        /// </summary>
        public async Task<bool> UpdateReminderSent(int ID, DateTime? DateSent, string Method)
        {
            UpdateReminderSentQueryObj obj = new UpdateReminderSentQueryObj()
            {
                ID = ID,
                DateSent = DateSent,
                Method = Method
            };

            Uri Url = new Uri(ApiUrl + "updateremindersent");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(Url,
                    new StringContent(JsonHelpers.ToJson(obj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex) { throw new Exception(ex.Message); }
        }

        /// <summary>
        /// GET with the ID in the path. It is the counterpart to UpdateReminderSent and takes no
        /// date or method.
        /// </summary>
        public async Task<bool> UpdateReminderNotSent(int ID)
        {
            Uri Url = new Uri(ApiUrl + string.Format("updateremindernotsent/{0}", ID));

            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(Url))
                {
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex) { throw new Exception(ex.Message); }
        }

        /// <summary>
        /// Delete Reminder.
        /// </summary>
        /// <param name="ID">Reminder Identifier.</param>
        /// <returns></returns>
        public async Task<bool> DeleteReminder(int ID)
        {
            // Deletes through a GET with the ID in the path, the same request shape as the other
            // ID-only calls here.
            Uri Url = new Uri(ApiUrl + string.Format("deletereminder/{0}", ID));

            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(Url))
                {
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex) { throw new Exception(ex.Message); }
        }
        #endregion


        /// <summary>
        /// Standard dispose pattern with nothing to release, since the client is owned elsewhere.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Override point for subclasses; no resources are held.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
        }
    }
}
