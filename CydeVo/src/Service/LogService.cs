/*
 * Client for the audit log and patient log endpoints of the remote API. The constructor fixes a
 * base address under "log", and each method fills a query object, posts it as JSON and
 * deserializes the reply. Inserts return the server's integer reply, and queries return lists.
 * AuditLogQueryObj carries inserts as well as audit filters, and each method sets only the fields
 * it needs. Errors raised after the URI is built reach callers as a plain Exception that carries
 * only the message.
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
    public class LogService : IDisposable
    {
        /// <summary>
        /// Example: auth.ApiUrl "A" with DbName "D" gives "A/log/D/", to which each method appends
        /// its endpoint name.
        /// </summary>
        private readonly string ApiUrl;
        /// <summary>
        /// Taken from the UserAuth and never disposed by this class.
        /// </summary>
        private IHttpClient Client { get; }

        /// <summary>
        /// Reads auth once; later changes to auth do not affect this instance.
        /// </summary>
        public LogService(UserAuth auth)
        {
            this.ApiUrl = string.Format("{0}/log/{1}/", auth.ApiUrl, auth.DbName);
            Client = auth.Client;
        }

        #region User Service Functions

        /// <summary>
        /// Inserts Audit Log.
        /// </summary>
        /// <param name="User">User Login.</param>
        /// <param name="PatientID">Patient identifier.</param>
        /// <param name="PatientCaseID">Patient Case Identifier.</param>
        /// <param name="Description">Description</param>
        /// <param name="Details">Details.</param>
        /// <param name="refTable">Reference Table.</param>
        /// <param name="refID">Reference Identifier.</param>
        /// <returns></returns>
        public async Task<int> InsertAuditLog(string User, int PatientID, int PatientCaseID, string Description, string Details, string refTable, string refID)
        {
            // FacilityID is not set here, so it keeps the query object's default.
            // InsertAuditLogToFacility is the variant that sends one.
            AuditLogQueryObj obj = new AuditLogQueryObj()
            {
                User = User,
                PatientID = PatientID,
                PatientCaseID = PatientCaseID,
                Description = Description,
                Details = Details,
                RefTable = refTable,
                RefID = refID
            };

            // Built outside the try, so a bad base address throws UriFormatException unwrapped.
            Uri Url = new Uri(ApiUrl + "insertauditlog");
            // Any failure in serializing, sending, the status check or parsing is rethrown as a
            // new Exception with only the message, losing the original type, stack trace and inner
            // exception.
            try
            {
                // The body is sent as UTF-8 JSON. The response stays open until its content has
                // been read inside the using block.
                using (HttpResponseMessage response = await Client.PostAsync(Url,
                    new StringContent(JsonHelpers.ToJson(obj), Encoding.UTF8, "application/json")))
                {
                    // A non-2xx status throws here, before the body is read.
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers.CreateFromJsonString<int>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex) { throw new Exception(ex.Message); }
        }


        /// <summary>
        /// Same as InsertAuditLog except that FacilityID is set and the endpoint is
        /// insertauditlogtofacility.
        /// </summary>
        public async Task<int> InsertAuditLogToFacility(int FacilityID, string User, int PatientID, int PatientCaseID, string Description, string Details, string refTable, string refID)
        {
            AuditLogQueryObj obj = new AuditLogQueryObj()
            {
                FacilityID = FacilityID,
                User = User,
                PatientID = PatientID,
                PatientCaseID = PatientCaseID,
                Description = Description,
                Details = Details,
                RefTable = refTable,
                RefID = refID
            };

            Uri Url = new Uri(ApiUrl + "insertauditlogtofacility");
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
        /// Gets Patient Logs.
        /// </summary>
        /// <param name="PatientID">Patient identifier.</param>
        /// <param name="PatientCaseID">Patient Case Identifier.</param>
        /// <param name="DateFrom">Date From.</param>
        /// <returns></returns>
        public async Task<List<PatientLog>> GetPatientLog(int PatientID, int PatientCaseID, string DateFrom)
        {
            // DateFrom is a string passed through unchanged, so its format must match what the
            // server expects. GetAuditLogByDate takes DateTime values instead.
            GetPatientLogQueryObj obj = new GetPatientLogQueryObj()
            {
                PatientID = PatientID,
                PatientCaseID = PatientCaseID,
                DateFrom = DateFrom
            };

            Uri Url = new Uri(ApiUrl + "getpatientlog");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(Url,
                    new StringContent(JsonHelpers.ToJson(obj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers.CreateFromJsonString<List<PatientLog>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex) { throw new Exception(ex.Message); }
        }

        /// <summary>
        /// Uses the same query object as the inserts but leaves Details unset and sends no date
        /// range.
        /// </summary>
        public async Task<List<AuditLog>> GetAuditLog(string User, int PatientID, int PatientCaseID, string Description, string refTable, string refID)
        {
            AuditLogQueryObj obj = new AuditLogQueryObj()
            {
                User = User,
                PatientID = PatientID,
                PatientCaseID = PatientCaseID,
                Description = Description,
                RefTable = refTable,
                RefID = refID
            };

            Uri Url = new Uri(ApiUrl + "getauditlog");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(Url,
                    new StringContent(JsonHelpers.ToJson(obj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers.CreateFromJsonString<List<AuditLog>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex) { throw new Exception(ex.Message); }
        }

        /// <summary>
        /// Like GetAuditLog plus a date range. Either bound may be null, and it is then placed in
        /// the query object as null.
        /// </summary>
        public async Task<List<AuditLog>> GetAuditLogByDate(string User, int PatientID, int PatientCaseID, string Description, string refTable, string refID, DateTime? minDate, DateTime? maxDate)
        {
            AuditLogQueryObj obj = new AuditLogQueryObj()
            {
                User = User,
                PatientID = PatientID,
                PatientCaseID = PatientCaseID,
                Description = Description,
                RefTable = refTable,
                RefID = refID,
                DateFrom = minDate,
                DateTo = maxDate
            };

            Uri Url = new Uri(ApiUrl + "getauditlogbydate");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(Url,
                    new StringContent(JsonHelpers.ToJson(obj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers.CreateFromJsonString<List<AuditLog>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex) { throw new Exception(ex.Message); }
        }
        #endregion

        /// <summary>
        /// Standard dispose pattern with nothing to release; the client belongs to the UserAuth.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Override point for subclasses; this class holds no resources.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
        }
    }
}
