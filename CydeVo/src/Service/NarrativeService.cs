/*
 * Client for the narrative routes of the API, scoped to one database: the constructor fixes a base
 * URL of the form base/narrative/db/ and keeps the client from the same UserAuth. Lookups and
 * deletions send a GET with the integer ID as the last path segment, while inserts, updates and
 * the first-exam and prognosis queries POST a query object serialized as UTF-8 JSON. Every call
 * checks for a success status, reads the body as a string and parses it into the return type with
 * JsonHelpers.CreateFromJsonString, except the two prognosis calls, which return the body as raw
 * text. Calls share only the read-only URL and client, so they can be made in any order, and any
 * failure is rethrown as a plain Exception with the original message.
 */
using Newtonsoft.Json;
using CydeVo.Model;
using CydeVo.QueryObj;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace CydeVo.Service
{
    public class NarrativeService : IDisposable
    {
        /* API  */
        private readonly String ApiUrl;
        /* HTTP  */
        private IHttpClient Client { get; }

        /* Constructors */
        public NarrativeService(UserAuth auth)
        {
            // Unlike the mined-stat service this base includes auth.DbName, so with base B and
            // database D a call to GetNarrative(7) requests B/narrative/D/getnarrative/7; DbName
            // is inserted as given, with no escaping.
            ApiUrl = String.Format("{0}/narrative/{1}/", auth.ApiUrl, auth.DbName);
            // Holds the client from auth for the life of the service; nothing here disposes it.
            Client = auth.Client;
        }

        /* Connect with API service */
        public async Task<List<Narrative>> GetNarrativeList(int PatientCaseID)
        {
            // PatientCaseID is formatted into the path with String.Format, so 42 becomes
            // getnarrativelist/42 and no query string is used.
            var uri = new Uri(ApiUrl + String.Format("getnarrativelist/{0}", PatientCaseID));
            try
            {
                // A GET with no body, so the ID in the path is the whole request; the using block
                // disposes the response after the body is parsed.
                using (var response = await Client.GetAsync(uri))
                {
                    // A non-success status throws here, before any body is read, and is rewrapped
                    // by the catch below.
                    response.EnsureSuccessStatusCode();
                    string content = await response.Content.ReadAsStringAsync();
                    // Parsed as a list of Narrative; GetNarrativeListForPatient uses the same
                    // request shape with a patient ID in place of a case ID.
                    return JsonHelpers.CreateFromJsonString<List<Narrative>>(content);
                }
            }
            catch (Exception Ex)
            {
                // The catch keeps only Ex.Message, so HTTP failures and parse errors all arrive as
                // a plain Exception; the same pattern repeats in every method of this class.
                throw new Exception(Ex.Message);
            }
        }

        /* Connect with API service */
        public async Task<List<Narrative>> GetNarrativeListForPatient(int PatientID)
        {
            // Same path pattern as GetNarrativeList but keyed by patient instead of patient case:
            // PatientID 5 requests getnarrativelistforpatient/5.
            var uri = new Uri(ApiUrl + String.Format("getnarrativelistforpatient/{0}", PatientID));
            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    string content = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<Narrative>>(content);
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }

        /* Connect with API service */
        public async Task<Narrative> GetNarrative(int ID)
        {
            var uri = new Uri(ApiUrl + String.Format("getnarrative/{0}", ID));
            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    string content = await response.Content.ReadAsStringAsync();
                    // Parsed as a single Narrative rather than a list; what comes back for an
                    // unknown ID depends entirely on the server's reply body.
                    return JsonHelpers.CreateFromJsonString<Narrative>(content);
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }

        /* Connect with API service */
        public async Task<List<CodeAndValue>> GetNarrativeValueList(int NarrativeID)
        {
            var uri = new Uri(ApiUrl + String.Format("getnarrativevaluelist/{0}", NarrativeID));
            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    string content = await response.Content.ReadAsStringAsync();
                    // Returned as CodeAndValue items; UpdateNarrativeValue sends one Code and
                    // Value for a NarrativeID back to the server.
                    return JsonHelpers.CreateFromJsonString<List<CodeAndValue>>(content);
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }

        /* Connect with API service */
        public async Task<Int32> InsertNarrative(int PatientCaseID, DateTime ReportDate)
        {
            // Only the case and report date are sent; the reply body is parsed as a single Int32,
            // which is what the caller receives.
            var obj = new InsertNarrativeQueryObj
            {
                PatientCaseID = PatientCaseID,
                ReportDate = ReportDate
            };
            var uri = new Uri(ApiUrl + "insertnarrative");
            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(obj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    String content = await response.Content.ReadAsStringAsync();
                    // A body that does not parse as an Int32 throws here, and the catch turns that
                    // into a plain Exception.
                    return JsonHelpers.CreateFromJsonString<Int32>(content);
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }

        /* Connect with API service */
        public async Task<Boolean> UpdateNarrativeReportDate(Int32 ID, DateTime ReportDate)
        {
            // Each UpdateNarrative method sends the narrative ID plus one changed field in its own
            // query object, so changing two fields takes two separate requests with nothing tying
            // them together on this side.
            var obj = new UpdateNarrativeReportDateQueryObj
            {
                ID = ID,
                ReportDate = ReportDate
            };
            var uri = new Uri(ApiUrl + "updatenarrativereportdate");
            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(obj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    String content = await response.Content.ReadAsStringAsync();
                    // The Boolean returned is whatever the server body parses to; a false reply is
                    // returned normally and raises no exception.
                    return JsonHelpers.CreateFromJsonString<Boolean>(content);
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }

        /* Connect with API service */
        public async Task<Boolean> UpdateNarrativePortalID(Int32 ID, Int32 PortalID)
        {
            var obj = new UpdateNarrativePortalIDQueryObj
            {
                ID = ID,
                PortalID = PortalID
            };
            var uri = new Uri(ApiUrl + "updatenarrativeportalid");
            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(obj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    String content = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<Boolean>(content);
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }

        /* Connect with API service */
        public async Task<Boolean> UpdateNarrativeDocumentID(Int32 ID, Int32 DocumentID)
        {
            var obj = new UpdateNarrativeDocumentIDQueryObj
            {
                ID = ID,
                DocumentID = DocumentID
            };
            var uri = new Uri(ApiUrl + "updatenarrativedocumentid");
            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(obj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    String content = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<Boolean>(content);
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }

        /* Connect with API service */
        public async Task<Boolean> UpdateNarrativePatientCaseID(Int32 ID, Int32 PatientCaseID)
        {
            var obj = new UpdateNarrativePatientCaseIDQueryObj
            {
                ID = ID,
                PatientCaseID = PatientCaseID
            };
            var uri = new Uri(ApiUrl + "updatenarrativepatientcaseid");
            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(obj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    String content = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<Boolean>(content);
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }

        /* Connect with API service */
        public async Task<Boolean> UpdateNarrativeValue(Int32 NarrativeID, String Code, String Value)
        {
            // Code and Value are strings passed through unchanged; null is not checked here and
            // goes into the JSON body as serialized.
            var obj = new UpdateNarrativeValueQueryObj
            {
                NarrativeID = NarrativeID,
                Code = Code,
                Value = Value
            };
            var uri = new Uri(ApiUrl + "updatenarrativevalue");
            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(obj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    String content = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<Boolean>(content);
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }

        /* Connect with API service */
        public async Task<Boolean> DeleteNarrative(int ID)
        {
            // Sent as a GET like the lookups, with the ID as the last path segment and no body.
            var uri = new Uri(ApiUrl + String.Format("deletenarrative/{0}", ID));
            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    string content = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<Boolean>(content);
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }

        /* Connect with API service */
        public async Task<Boolean> DestroyNarrative(int ID)
        {
            // Uses the separate destroynarrative action with the same GET shape as
            // DeleteNarrative; on this side the two differ only in the action name.
            var uri = new Uri(ApiUrl + String.Format("destroynarrative/{0}", ID));
            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    string content = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<Boolean>(content);
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }

        /* Connect with API service */
        public async Task<DateTime> GetFirstExamDate(int PatientCaseID, DateTime DateFrom)
        {
            // Posts a case and a start date; the reply body is parsed straight into a DateTime, so
            // a body that does not parse as a date throws and is rewrapped below.
            var obj = new GetFirstExamDateQueryObj
            {
                PatientCaseID = PatientCaseID,
                DateFrom = DateFrom
            };
            var uri = new Uri(ApiUrl + "getfirstexamdate");
            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(obj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    String content = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<DateTime>(content);
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }

        /* Connect with API service */
        public async Task<List<ExamOrtho>> GetFirstExamOrthoList(int PatientCaseID, DateTime DateFrom)
        {
            // GetFirstExamOrthoList and GetFirstExamDiagList send the same two fields as
            // GetFirstExamDate, each in its own query type, and differ only in action name and
            // result type.
            var obj = new GetFirstExamOrthoListQueryObj
            {
                PatientCaseID = PatientCaseID,
                DateFrom = DateFrom
            };
            var uri = new Uri(ApiUrl + "getfirstexamortholist");
            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(obj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    String content = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<ExamOrtho>>(content);
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }

        /* Connect with API service */
        public async Task<List<VisitDiag>> GetFirstExamDiagList(int PatientCaseID, DateTime DateFrom)
        {
            var obj = new GetFirstExamDiagListQueryObj
            {
                PatientCaseID = PatientCaseID,
                DateFrom = DateFrom
            };
            var uri = new Uri(ApiUrl + "getfirstexamdiaglist");
            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(obj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    String content = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<VisitDiag>>(content);
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }

        /* Connect with API service */
        public async Task<String> GetFirstVisitPrognosis(int PatientCaseID, DateTime DateFrom, DateTime DateTo)
        {
            // Adds DateTo to the case and start date, so the prognosis actions receive a
            // three-field query.
            var obj = new GetFirstVisitPrognosisQueryObj
            {
                PatientCaseID = PatientCaseID,
                DateFrom = DateFrom,
                DateTo = DateTo
            };
            var uri = new Uri(ApiUrl + "getfirstvisitprognosis");
            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(obj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    // The body is returned as raw text without JsonHelpers parsing, so if the
                    // server sends a JSON string the caller receives it with its surrounding
                    // quotes and escapes.
                    return await response.Content.ReadAsStringAsync();
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }

        /* Connect with API service */
        public async Task<String> GetLastVisitPrognosis(int PatientCaseID, DateTime DateFrom, DateTime DateTo)
        {
            var obj = new GetLastVisitPrognosisQueryObj
            {
                PatientCaseID = PatientCaseID,
                DateFrom = DateFrom,
                DateTo = DateTo
            };
            var uri = new Uri(ApiUrl + "getlastvisitprognosis");
            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(obj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    // Same raw-text return as GetFirstVisitPrognosis, for the
                    // getlastvisitprognosis action.
                    return await response.Content.ReadAsStringAsync();
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }

        /// <summary>
        /// // Dispose
        /// </summary>
        public void Dispose()
        {
            // Runs the cleanup path with disposing true and suppresses finalization; the disposing
            // branch is empty, so the client taken from auth is not disposed by this service.
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
            }
        }
    }
}
