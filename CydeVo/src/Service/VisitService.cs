/*
 * Wraps a remote visit API over HTTP. Each public method packs its arguments into a query object,
 * or puts a single id in the URL path. It sends that with the shared Client to an endpoint under
 * ApiUrl, checks the status and turns the JSON reply into a model, a list, a bool or an int
 * through JsonHelpers. The constructor takes the base address and the client from a UserAuth, so
 * every call made through one instance goes to the same database segment with the same client. No
 * other state is kept, so the methods impose no order on each other. Any failure raised inside a
 * call's try block is rethrown as a plain Exception that carries only the original message.
 */
using NLog;
using Newtonsoft.Json;
using CydeVo;
using CydeVo.Model;
using CydeVo.QueryObj;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;

namespace CydeVo.Service
{
    public class VisitService : IDisposable
    {
        /// <summary>
        /// Base address that ends in a slash, so each method appends its endpoint name with no
        /// separator. With auth.ApiUrl "A" and auth.DbName "D" it reads "A/visit/D/", and
        /// GetVisitTypes then targets "A/visit/D/getvisittypes". It is readonly and set once in the
        /// constructor, so one instance cannot be pointed at another database afterwards.
        /// </summary>
        private readonly string ApiUrl;
        /// <summary>
        /// The one client every request on this instance goes through, taken from UserAuth. Nothing
        /// in this class replaces it or disposes it, so its lifetime is left to whoever supplied
        /// it.
        /// </summary>
        private IHttpClient Client { get; }

        /// <summary>
        /// Reads auth.ApiUrl, auth.DbName and auth.Client once. Later changes to those members of
        /// auth are not seen by this instance. A null auth fails here with a NullReferenceException
        /// on the first member access, before any request can be made.
        /// </summary>
        public VisitService(UserAuth auth)
        {
            // Built by string interpolation, so a null ApiUrl or DbName turns into an empty
            // segment rather than an error; a null DbName gives "A/visit//". A trailing slash
            // already present on auth.ApiUrl is kept, giving two slashes in a row before "visit".
            ApiUrl = $"{auth.ApiUrl}/visit/{auth.DbName}/";
            Client = auth.Client;
        }

        /// <summary>
        /// Fetches the visit-type list with a GET that has no parameters. Its steps set the pattern
        /// most methods here share: build the Uri, send, let EnsureSuccessStatusCode reject a
        /// non-2xx status, read the body as text, and hand that text to
        /// JsonHelpers.CreateFromJsonString for the target type.
        /// </summary>
        public async Task<List<VisitType>> GetVisitTypes()
        {
            // new Uri throws UriFormatException when the combined string is not an absolute
            // address. This line runs before the try, so that error reaches the caller as itself
            // and is not rewrapped by the catch below.
            Uri uri = new Uri(ApiUrl + $"getvisittypes");
            try
            {
                // The using block disposes the response, and the content it owns, once the body
                // has been read. It does so even when parsing throws, because the exception leaves
                // the block through the using.
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    // Any status outside 200 to 299 throws HttpRequestException here, so an error
                    // page or error body is never handed to the JSON parser as if it were a
                    // visit-type list.
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    // The returned list is whatever JsonHelpers makes of the body. How it treats
                    // an empty or malformed body is decided inside that helper, not here.
                    return JsonHelpers.CreateFromJsonString<List<VisitType>>(json);
                }
            }
            catch (Exception e)
            {
                // Wrapping the exception in new Exception(e.Message) keeps only the message text.
                // The original type, the inner exception and the stack trace are not carried over,
                // so callers can only catch Exception and read its Message, whether the cause was
                // the network, the status check or the parse.
                throw new Exception(e.Message);
            }

        }

        /// <summary>
        /// Sets two flags on a visit type picked by its code and returns the bool the server writes
        /// back. A false reply is passed on to the caller as a normal result, while transport and
        /// status failures arrive as an exception instead.
        /// </summary>
        public async Task<bool> UpdateVisitType(string Code, bool Exam, bool Treating)
        {
            UpdateVisitTypeQueryObj query = new UpdateVisitTypeQueryObj()
            {
                Code = Code,
                Exam = Exam,
                Treating = Treating
            };
            Uri uri = new Uri(ApiUrl + $"updatevisittype");
            // The body is serialized by JsonHelpers.ToJson and sent as UTF-8 with media type
            // application/json. This content is built outside the try, so an exception thrown
            // while serializing is not rewrapped by the catch.
            StringContent content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Looks up an int for one case on one day. The day goes out as
        /// VisitDate.ToShortDateString(), which drops the time and follows the current culture, so
        /// the same date renders as month/day/year under en-US but in a different order under
        /// cultures that put the day first.
        /// </summary>
        public async Task<int> GetAppointIdForVisit(int PatientCaseID, DateTime VisitDate)
        {
            // GetVisitQueryObj is the body shape shared with GetVisitID, GetVisitLess, GetVisit
            // and GetVisitTpID, which fill the same two fields and differ only by endpoint and
            // result type. GetVisitsForPatient reuses it with PatientID instead.
            GetVisitQueryObj query = new GetVisitQueryObj()
            {
                PatientCaseID = PatientCaseID,
                VisitDate = VisitDate.ToShortDateString()
            };
            Uri uri = new Uri(ApiUrl + $"getappointidforvisit");
            StringContent content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    // The int is parsed from the body as sent. No check for zero or negative
                    // values is made here, so a caller that treats such values specially must test
                    // for them itself.
                    return JsonHelpers.CreateFromJsonString<int>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Filters visits by case, day, doctor and a checked-in flag, all sent in one POST body.
        /// The whole list comes back in one reply, since no paging arguments are passed.
        /// </summary>
        public async Task<List<PatientVisit>> GetPatientVisitList(int PatientCaseID, DateTime VisitDate, int DoctorID, bool CheckedInOnly)
        {
            GetPatientVisitListQueryObj query = new GetPatientVisitListQueryObj()
            {
                PatientCaseID = PatientCaseID,
                VisitDate = VisitDate.ToShortDateString(),
                DoctorID = DoctorID,
                CheckedInOnly = CheckedInOnly
            };
            Uri uri = new Uri(ApiUrl + $"getpatientvisitlist");
            StringContent content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    // Deserialized straight into List<PatientVisit>. No sorting, filtering or null
                    // replacement happens here, so the caller gets exactly what JsonHelpers
                    // yields.
                    return JsonHelpers.CreateFromJsonString<List<PatientVisit>>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Asks for a doctor's visits between two dates. Both bounds are cut to short date strings,
        /// so a VisitDateTo at 23:59 sends the same text as midnight of that day. Whether the
        /// bounds are inclusive is decided by the server, not by this method.
        /// </summary>
        public async Task<List<PatientVisit>> GetPatientVisitListIncomplete(int DoctorID, DateTime VisitDateFrom, DateTime VisitDateTo, bool SignedInOnly)
        {
            // SignedInOnly is a different field from the CheckedInOnly of GetPatientVisitList.
            // Each is copied into its own query type unchanged, and neither method maps one onto
            // the other.
            GetPatientVisitListIncompleteQueryObj query = new GetPatientVisitListIncompleteQueryObj()
            {
                DoctorID = DoctorID,
                VisitDateFrom = VisitDateFrom.ToShortDateString(),
                VisitDateTo = VisitDateTo.ToShortDateString(),
                SignedInOnly = SignedInOnly
            };
            Uri uri = new Uri(ApiUrl + $"getpatientvisitlistincomplete");
            StringContent content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<PatientVisit>>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Same result type as the date-range query, but keyed only by the case id. The id is
        /// placed in the path as decimal text, so case 42 targets
        /// ".../getpatientvisitlistincompleteforcase/42" with no request body.
        /// </summary>
        public async Task<List<PatientVisit>> GetPatientVisitListIncompleteForCase(int PatientCaseID)
        {
            Uri uri = new Uri(ApiUrl + $"getpatientvisitlistincompleteforcase/{PatientCaseID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<PatientVisit>>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Patient-wide rather than case-wide: it sends PatientID, not PatientCaseID, together with
        /// the day, to its own endpoint. It uses its own query type, so a PatientCaseID field is
        /// never filled here.
        /// </summary>
        public async Task<List<PatientVisit>> GetPatientVisitListForPatient(int PatientID, DateTime VisitDate)
        {
            GetPatientVisitListForPatientQueryObj query = new GetPatientVisitListForPatientQueryObj()
            {
                PatientID = PatientID,
                VisitDate = VisitDate.ToShortDateString()
            };
            Uri uri = new Uri(ApiUrl + $"getpatientvisitlistforpatient");
            StringContent content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<PatientVisit>>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// DateFrom is optional. A null is not dropped from the body; the ternary turns it into an
        /// empty string, so the body always carries DateFrom as text and never as JSON null.
        /// </summary>
        public async Task<List<Timeline>> GetTimeline(int PatientCaseID, DateTime? DateFrom)
        {
            GetTimelineQueryObj query = new GetTimelineQueryObj()
            {
                PatientCaseID = PatientCaseID,
                DateFrom = DateFrom.HasValue ? DateFrom.Value.ToShortDateString() : ""
            };
            Uri uri = new Uri(ApiUrl + $"gettimeline");
            StringContent content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<Timeline>>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Reads visits of a case up to a date. Complete is an int, not a bool, and is sent exactly
        /// as given, so its accepted values are set by the server. DateTo loses its time part like
        /// every other short-date-string field.
        /// </summary>
        public async Task<List<VisitAll>> GetVisitListUntil(int PatientCaseID, int Complete, DateTime DateTo)
        {
            GetVisitListUntilQueryObj query = new GetVisitListUntilQueryObj()
            {
                PatientCaseID = PatientCaseID,
                Complete = Complete,
                DateTo = DateTo.ToShortDateString()
            };
            Uri uri = new Uri(ApiUrl + $"getvisitlistuntil");
            StringContent content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<VisitAll>>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Takes a facility, patient, case, the same int Complete and an upper date, and returns
        /// the lighter VisitLess shape rather than VisitAll. All five values go in one body.
        /// </summary>
        public async Task<List<VisitLess>> GetPreviousVisits(int FacilityID, int PatientID, int PatientCaseID, int Complete, DateTime DateTo)
        {
            GetPreviousVisitsQueryObj query = new GetPreviousVisitsQueryObj()
            {
                FacilityID = FacilityID,
                PatientID = PatientID,
                PatientCaseID = PatientCaseID,
                Complete = Complete,
                DateTo = DateTo.ToShortDateString()
            };
            // The endpoint name is written here in mixed case and sent exactly as written. Whether
            // the server matches paths without regard to case is decided there, not here.
            Uri uri = new Uri(ApiUrl + $"GetPreviousVisits");
            StringContent content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<VisitLess>>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Counterpart of GetVisitListUntil without a date: the same case id and int Complete, with
        /// no upper bound in the body. The trailing comma in the initializer is legal C# and
        /// changes nothing.
        /// </summary>
        public async Task<List<VisitAll>> GetVisitList(int PatientCaseID, int Complete)
        {
            GetVisitListQueryObj query = new GetVisitListQueryObj()
            {
                PatientCaseID = PatientCaseID,
                Complete = Complete,
            };
            Uri uri = new Uri(ApiUrl + $"getvisitlist");
            StringContent content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<VisitAll>>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Lower-bounded by DateFrom. Unlike the one in GetTimeline, this DateFrom is not nullable,
        /// so a date string is always sent and there is no empty-string case to handle.
        /// </summary>
        public async Task<List<PatientVisitObject>> GetPatientVisitObjects(int PatientID, DateTime DateFrom)
        {
            GetPatientVisitObjectsQueryObj query = new GetPatientVisitObjectsQueryObj()
            {
                PatientID = PatientID,
                DateFrom = DateFrom.ToShortDateString()
            };
            Uri uri = new Uri(ApiUrl + $"getpatientvisitobjects");
            StringContent content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<PatientVisitObject>>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Returns an int for a case and day using the shared GetVisitQueryObj. GetVisitLess and
        /// GetVisit post the same body shape to other endpoints and return richer objects, so this
        /// is the cheapest of the three when only the number is needed.
        /// </summary>
        public async Task<int> GetVisitID(int PatientCaseID, DateTime VisitDate)
        {
            GetVisitQueryObj query = new GetVisitQueryObj()
            {
                PatientCaseID = PatientCaseID,
                VisitDate = VisitDate.ToShortDateString()
            };
            Uri uri = new Uri(ApiUrl + $"getvisitid");
            StringContent content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<int>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Same case-and-day body as GetVisitID, but the reply is parsed into a VisitLess object.
        /// </summary>
        public async Task<VisitLess> GetVisitLess(int PatientCaseID, DateTime VisitDate)
        {
            GetVisitQueryObj query = new GetVisitQueryObj()
            {
                PatientCaseID = PatientCaseID,
                VisitDate = VisitDate.ToShortDateString()
            };
            Uri uri = new Uri(ApiUrl + $"getvisitless");
            StringContent content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<VisitLess>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Returns the same VisitLess shape as GetVisitLess, but selected by an id placed in the
        /// path instead of a case and a day. Only the id reaches the server, with no date text, so
        /// culture formatting plays no part.
        /// </summary>
        public async Task<VisitLess> GetVisitLessById(int ID)
        {
            Uri uri = new Uri(ApiUrl + $"getvisitlessbyid/{ID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<VisitLess>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Fills PatientID on GetVisitQueryObj and leaves PatientCaseID unset at its default. The
        /// shared query type therefore carries the patient key, and the endpoint reads whichever
        /// field it uses.
        /// </summary>
        public async Task<List<VisitLess>> GetVisitsForPatient(int PatientID, DateTime VisitDate)
        {
            GetVisitQueryObj query = new GetVisitQueryObj()
            {
                PatientID = PatientID,
                VisitDate = VisitDate.ToShortDateString()
            };
            Uri uri = new Uri(ApiUrl + $"getvisitsforpatient");
            StringContent content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<VisitLess>>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// This overload calls getvisitlistforpatient, not the getvisitsforpatient endpoint of the
        /// dated overload, and sends no date. Both overloads return List&lt;VisitLess&gt;, so
        /// callers cannot tell from the type which filter applied.
        /// </summary>
        public async Task<List<VisitLess>> GetVisitsForPatient(int PatientID)
        {
            Uri uri = new Uri(ApiUrl + $"getvisitlistforpatient/{PatientID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<VisitLess>>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Returns code and value pairs for a patient. The id goes in the path, and the list uses
        /// the same CodeAndValue type that GetVisitValueList returns for a single visit.
        /// </summary>
        public async Task<List<CodeAndValue>> GetVisitStatsForPatient(int PatientID)
        {
            Uri uri = new Uri(ApiUrl + $"getvisitstatsforpatient/{PatientID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<CodeAndValue>>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Resolves a full Visit for a case and day. This endpoint and the one in GetVisit(int)
        /// share the name GetVisit; the two are told apart only by a POST body here versus a path
        /// segment there.
        /// </summary>
        public async Task<Visit> GetVisit(int PatientCaseID, DateTime VisitDate)
        {
            GetVisitQueryObj query = new GetVisitQueryObj()
            {
                PatientCaseID = PatientCaseID,
                VisitDate = VisitDate.ToShortDateString()
            };
            Uri uri = new Uri(ApiUrl + $"GetVisit");
            StringContent content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<Visit>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Loads a Visit by id through a GET on "GetVisit/{ID}". An id of 7 gives ".../GetVisit/7",
        /// with no body and no date.
        /// </summary>
        public async Task<Visit> GetVisit(int ID)
        {
            Uri uri = new Uri(ApiUrl + $"GetVisit/{ID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<Visit>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Returns the VisitAll shape for one visit id. UpdateVisit takes this same type back, so a
        /// caller can read, change and send it without mapping between models.
        /// </summary>
        public async Task<VisitAll> GetVisitAll(int VisitID)
        {
            Uri uri = new Uri(ApiUrl + $"GetVisitAll/{VisitID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<VisitAll>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Another case-and-day lookup that returns a bare int. UpdateVisitTpID is the matching
        /// write, but it is keyed by visit id, so a caller needs the visit id as well to change the
        /// value read here.
        /// </summary>
        public async Task<int> GetVisitTpID(int PatientCaseID, DateTime VisitDate)
        {
            GetVisitQueryObj query = new GetVisitQueryObj()
            {
                PatientCaseID = PatientCaseID,
                VisitDate = VisitDate.ToShortDateString()
            };
            Uri uri = new Uri(ApiUrl + $"getvisittpid");
            StringContent content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<int>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Uses its own GetVisitDataQueryObj rather than GetVisitQueryObj, though it fills the same
        /// two fields with the same short-date conversion. It returns a list of ExamData.
        /// </summary>
        public async Task<List<ExamData>> GetVisitData(int PatientCaseID, DateTime VisitDate)
        {
            GetVisitDataQueryObj query = new GetVisitDataQueryObj()
            {
                PatientCaseID = PatientCaseID,
                VisitDate = VisitDate.ToShortDateString()
            };
            Uri uri = new Uri(ApiUrl + $"getvisitdata");
            StringContent content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<ExamData>>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Returns an IdAndDate rather than a bare int, so the caller gets a date alongside the id
        /// in one reply. The reference day goes out as a short date string.
        /// </summary>
        public async Task<IdAndDate> GetLastVisitID(int PatientCaseID, DateTime VisitDate)
        {
            GetLastVisitIDQueryObj query = new GetLastVisitIDQueryObj()
            {
                PatientCaseID = PatientCaseID,
                VisitDate = VisitDate.ToShortDateString()
            };
            Uri uri = new Uri(ApiUrl + $"getlastvisitid");
            StringContent content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<IdAndDate>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Only the visit id is in the path. The treating-only choice is fixed by which endpoint is
        /// called and is not sent as a flag, so GetLastVisit is the call to use without that
        /// filter.
        /// </summary>
        public async Task<VisitAll> GetLastVisitTreatingOnly(int VisitID)
        {
            Uri uri = new Uri(ApiUrl + $"getlastvisittreatingonly/{VisitID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<VisitAll>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Same path shape and VisitAll result as GetLastVisitTreatingOnly, calling getlastvisit
        /// instead.
        /// </summary>
        public async Task<VisitAll> GetLastVisit(int VisitID)
        {
            Uri uri = new Uri(ApiUrl + $"getlastvisit/{VisitID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<VisitAll>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Case-level lookup returning the same IdAndDate as GetLastVisitID. Unlike that method it
        /// takes no reference date, so only the case id, placed in the path, reaches the server.
        /// </summary>
        public async Task<IdAndDate> GetLastVisitIdByCase(int PatientCaseID)
        {
            Uri uri = new Uri(ApiUrl + $"getlastvisitidbycase/{PatientCaseID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<IdAndDate>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Creates a visit from eight arguments and returns the int from the reply. User is copied
        /// into the body as given, and VisitDate loses its time part to ToShortDateString. The four
        /// bools go over unchanged, including NoVisit, which SetNoVisit can change later.
        /// </summary>
        public async Task<int> InsertVisit(string User, int PatientCaseID, int TreatProvID, DateTime VisitDate, bool Hidden, bool Exam, bool Treating, bool NoVisit)
        {
            InsertVisitQueryObj query = new InsertVisitQueryObj()
            {
                User = User,
                PatientCaseID = PatientCaseID,
                TreatProvID = TreatProvID,
                VisitDate = VisitDate.ToShortDateString(),
                Hidden = Hidden,
                Exam = Exam,
                Treating = Treating,
                NoVisit = NoVisit
            };
            Uri uri = new Uri(ApiUrl + $"insertvisit");
            StringContent content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<int>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Changes server data, yet goes out as a GET with only the visit id in the path. No body
        /// is sent, and the bool in the reply is returned.
        /// </summary>
        public async Task<bool> UpdateVisitNoteModuleGroup(int VisitID)
        {
            Uri uri = new Uri(ApiUrl + $"updatevisitnotemodulegroup/{VisitID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Sends the whole VisitAll object together with a separate ID field. Both are passed as
        /// given and are not compared here, so any rule about which one decides the target row is
        /// applied by the server.
        /// </summary>
        public async Task<bool> UpdateVisit(int ID, VisitAll visit)
        {
            UpdateVisitQueryObj query = new UpdateVisitQueryObj()
            {
                ID = ID,
                Visit = visit
            };
            Uri uri = new Uri(ApiUrl + $"updatevisit");
            StringContent content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Per-visit counterpart of UpdateVisitType: it sets the same two flags, Exam and Treating,
        /// but on one visit picked by id instead of on a visit-type code.
        /// </summary>
        public async Task<bool> UpdateVisitExamTreating(int ID, bool Exam, bool Treating)
        {
            UpdateVisitExamTreatingQueryObj query = new UpdateVisitExamTreatingQueryObj()
            {
                ID = ID,
                Exam = Exam,
                Treating = Treating
            };
            Uri uri = new Uri(ApiUrl + $"updatevisitexamtreating");
            StringContent content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Field names the column to set and Value is typed object. The JSON form of Value
        /// therefore follows its runtime type when JsonHelpers.ToJson runs, and no check is made
        /// here that the field name exists or that the value suits it.
        /// </summary>
        public async Task<bool> UpdateVisitField(int ID, string Field, object Value)
        {
            UpdateVisitFieldQueryObj query = new UpdateVisitFieldQueryObj()
            {
                ID = ID,
                Field = Field,
                Value = Value
            };
            Uri uri = new Uri(ApiUrl + $"updatevisitfield");
            StringContent content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Takes a bool Complete, while the list reads GetVisitList, GetVisitListUntil and
        /// GetPreviousVisits take an int Complete. No conversion between the two forms happens in
        /// this class.
        /// </summary>
        public async Task<bool> UpdateVisitComplete(int ID, bool Complete)
        {
            UpdateVisitCompleteQueryObj query = new UpdateVisitCompleteQueryObj()
            {
                ID = ID,
                Complete = Complete
            };
            Uri uri = new Uri(ApiUrl + $"updatevisitcomplete");
            StringContent content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Sends the visit id, the user and the DeleteDocument flag in a POST body. DestroyVisit
        /// and Undelete, by contrast, carry only an id in the path and no user.
        /// </summary>
        public async Task<bool> DeleteVisit(int VisitID, string User, bool DeleteDocument)
        {
            DeleteVisitQueryObj query = new DeleteVisitQueryObj()
            {
                VisitID = VisitID,
                User = User,
                DeleteDocument = DeleteDocument
            };
            Uri uri = new Uri(ApiUrl + $"deletevisit");
            StringContent content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public async Task<bool> DestroyVisit(int ID)
        {
            // Path-only call: the id alone reaches the server, with no User field, unlike
            // DeleteVisit. The bool in the reply is returned as is.
            Uri uri = new Uri(ApiUrl + $"destroyvisit/{ID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public async Task<bool> Undelete(int ID)
        {
            // Reverses a delete for the given id, using the same id-in-path GET form as
            // DestroyVisit and returning the reply's bool.
            Uri uri = new Uri(ApiUrl + $"undelete/{ID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Sets the Hidden flag on one visit picked by id. The VisitHidden calls that follow are
        /// keyed by case and day instead, so the two groups do not share a key.
        /// </summary>
        public async Task<bool> UpdateVisitRecordHidden(int ID, bool Hidden)
        {
            UpdateVisitRecordHiddenQueryObj query = new UpdateVisitRecordHiddenQueryObj()
            {
                ID = ID,
                Hidden = Hidden
            };
            Uri uri = new Uri(ApiUrl + $"updatevisitrecordhidden");
            StringContent content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Only a short date string is sent, with no case or patient id. The scope of the returned
        /// VisitHidden list therefore rests on the server alone.
        /// </summary>
        public async Task<List<VisitHidden>> GetVisitHiddenByDate(DateTime VisitDate)
        {
            GetVisitHiddenByDateQueryObj query = new GetVisitHiddenByDateQueryObj()
            {
                VisitDate = VisitDate.ToShortDateString()
            };
            Uri uri = new Uri(ApiUrl + $"getvisithiddenbydate");
            StringContent content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<VisitHidden>>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Records a hidden entry for a case and day together with a user. The day's time part is
        /// dropped, so two inserts for the same case at different times of one day send the same
        /// date text.
        /// </summary>
        public async Task<bool> InsertVisitHidden(int PatientCaseID, DateTime VisitDate, string User)
        {
            InsertVisitHiddenQueryObj query = new InsertVisitHiddenQueryObj()
            {
                PatientCaseID = PatientCaseID,
                VisitDate = VisitDate.ToShortDateString(),
                User = User
            };
            Uri uri = new Uri(ApiUrl + $"insertvisithidden");
            StringContent content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Removes an entry by the same case and day key that InsertVisitHidden uses. No User is
        /// sent here, although the insert sends one.
        /// </summary>
        public async Task<bool> DeleteVisitHidden(int PatientCaseID, DateTime VisitDate)
        {
            DeleteVisitHiddenQueryObj query = new DeleteVisitHiddenQueryObj()
            {
                PatientCaseID = PatientCaseID,
                VisitDate = VisitDate.ToShortDateString()
            };
            Uri uri = new Uri(ApiUrl + $"deletevisithidden");
            StringContent content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Write side of GetVisitTpID, keyed by visit id rather than by case and day. Both ids go
        /// over as given.
        /// </summary>
        public async Task<bool> UpdateVisitTpID(int VisitID, int TpID)
        {
            UpdateVisitTpIDQueryObj query = new UpdateVisitTpIDQueryObj()
            {
                VisitID = VisitID,
                TpID = TpID
            };
            Uri uri = new Uri(ApiUrl + $"updatevisittpid");
            StringContent content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Copies chosen sections from one visit to another. The arguments are renamed on the way:
        /// SourceVisitID is placed in PrevVisitID and DestVisitID in VisitID, so passing them in
        /// the wrong order copies in the wrong direction. The fourteen bools go over unchanged, and
        /// SourceFacilityID travels with them.
        /// </summary>
        public async Task<bool> CopyVisitData(int SourceFacilityID, int SourceVisitID, int DestVisitID, bool SubluxPalpsObs, bool Rom, bool Ortho, bool Posture, bool Hsms, bool Neuro, bool Exams, bool AddInfo, bool ObveTro, bool Modalities, bool Ex, bool Story, bool IncludeShi, bool IncludeObvetroOverrides)
        {
            CopyVisitDataQueryObj query = new CopyVisitDataQueryObj()
            {
                SourceFacilityID = SourceFacilityID,
                PrevVisitID = SourceVisitID,
                VisitID = DestVisitID,
                SubluxPalpsObs = SubluxPalpsObs,
                Rom = Rom,
                Ortho = Ortho,
                Posture = Posture,
                Hsms = Hsms,
                Neuro = Neuro,
                Exams = Exams,
                AddInfo = AddInfo,
                ObveTro = ObveTro,
                Modalities = Modalities,
                Ex = Ex,
                Story = Story,
                IncludeShi = IncludeShi,
                IncludeObvetroOverrides = IncludeObvetroOverrides
            };
            Uri uri = new Uri(ApiUrl + $"copyvisitdata");
            StringContent content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Uses ints rather than bools for its ten section switches and sends only the target
        /// VisitID, with no source visit or facility. It has no Hsms, AddInfo, IncludeShi or
        /// overrides field, so those sections cannot be requested through this call.
        /// </summary>
        public async Task<bool> CopyDataToVisit(int VisitID, int SubluxPalpsObs, int Rom, int Ortho, int Posture, int Neuro, int Exams, int ObveTro, int Modalities, int Ex, int Story)
        {
            CopyDataToVisitQueryObj query = new CopyDataToVisitQueryObj()
            {
                VisitID = VisitID,
                SubluxPalpsObs = SubluxPalpsObs,
                Rom = Rom,
                Ortho = Ortho,
                Posture = Posture,
                Neuro = Neuro,
                Exams = Exams,
                ObveTro = ObveTro,
                Modalities = Modalities,
                Ex = Ex,
                Story = Story
            };
            Uri uri = new Uri(ApiUrl + $"copydatatovisit");
            StringContent content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Reads a PatientVisitStatus for a case and day, sent as a POST body with the usual
        /// short-date conversion.
        /// </summary>
        public async Task<PatientVisitStatus> GetPatientVisitStatus(int PatientCaseID, DateTime VisitDate)
        {
            GetPatientVisitStatusQueryObj query = new GetPatientVisitStatusQueryObj()
            {
                PatientCaseID = PatientCaseID,
                VisitDate = VisitDate.ToShortDateString()
            };
            Uri uri = new Uri(ApiUrl + $"getpatientvisitstatus");
            StringContent content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<PatientVisitStatus>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// The int overload calls getvisitstatus, not getpatientvisitstatus. Both overloads parse
        /// the reply into the same PatientVisitStatus type.
        /// </summary>
        public async Task<PatientVisitStatus> GetPatientVisitStatus(int VisitID)
        {
            Uri uri = new Uri(ApiUrl + $"getvisitstatus/{VisitID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<PatientVisitStatus>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Changes the treating provider of one visit. UpdateChargeGroupTreatProvID changes it on a
        /// charge group and is a separate call, so changing one here sends nothing for the other.
        /// </summary>
        public async Task<bool> UpdateVisitTreatProvID(int VisitID, int TreatProvID)
        {
            UpdateVisitTreatProvIDQueryObj query = new UpdateVisitTreatProvIDQueryObj()
            {
                VisitID = VisitID,
                TreatProvID = TreatProvID
            };
            Uri uri = new Uri(ApiUrl + $"updatevisittreatprovid");
            StringContent content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Fills VisitID and PatientCaseID of ChangeVisitCaseQueryObj. The same type is reused by
        /// UpdatePortalPatientCaseID and UpdateKioskPatientCaseID, which fill PortalID or KioskID
        /// instead; fields a call does not set stay at their defaults in the body.
        /// </summary>
        public async Task<bool> ChangeVisitCase(int VisitID, int PatientCaseID)
        {
            ChangeVisitCaseQueryObj query = new ChangeVisitCaseQueryObj()
            {
                VisitID = VisitID,
                PatientCaseID = PatientCaseID
            };
            Uri uri = new Uri(ApiUrl + $"changevisitcase");
            StringContent content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Differs from the other case-and-day lookups in two ways: it builds a VisitQueryObj, and
        /// it assigns the DateTime itself rather than a short date string. The date's wire form,
        /// including any time of day, is therefore left to JsonHelpers.ToJson.
        /// </summary>
        public async Task<int> GetVisitRendProv(int PatientCaseID, DateTime VisitDate)
        {
            VisitQueryObj query = new VisitQueryObj()
            {
                PatientCaseID = PatientCaseID,
                VisitDate = VisitDate
            };
            Uri uri = new Uri(ApiUrl + $"GetVisitRendProv");
            StringContent content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<int>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Reuses ChangeVisitCaseQueryObj with PortalID and PatientCaseID set. VisitID and KioskID
        /// stay at their defaults and are sent that way.
        /// </summary>
        public async Task<bool> UpdatePortalPatientCaseID(int PortalID, int PatientCaseID)
        {
            ChangeVisitCaseQueryObj query = new ChangeVisitCaseQueryObj()
            {
                PortalID = PortalID,
                PatientCaseID = PatientCaseID
            };
            Uri uri = new Uri(ApiUrl + $"updateportalpatientcaseid");
            StringContent content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Same reuse as the portal call, with KioskID filled and PortalID and VisitID left at
        /// their defaults.
        /// </summary>
        public async Task<bool> UpdateKioskPatientCaseID(int KioskID, int PatientCaseID)
        {
            ChangeVisitCaseQueryObj query = new ChangeVisitCaseQueryObj()
            {
                KioskID = KioskID,
                PatientCaseID = PatientCaseID
            };
            Uri uri = new Uri(ApiUrl + $"updatekioskpatientcaseid");
            StringContent content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Lists every coded value of one visit as CodeAndValue pairs, with the visit id in the
        /// path.
        /// </summary>
        public async Task<List<CodeAndValue>> GetVisitValueList(int VisitID)
        {
            Uri uri = new Uri(ApiUrl + $"getvisitvaluelist/{VisitID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<CodeAndValue>>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Fetches one coded value as a CodeAndDesc. SourceFacilityID is sent along, as it is in
        /// CopyVisitData, while GetVisitValues has no facility field at all.
        /// </summary>
        public async Task<CodeAndDesc> GetVisitValue(int SourceFacilityID, int VisitID, string Code)
        {
            GetVisitValueQueryObj query = new GetVisitValueQueryObj()
            {
                SourceFacilityID = SourceFacilityID,
                VisitID = VisitID,
                Code = Code
            };
            Uri uri = new Uri(ApiUrl + $"getvisitvalue");
            StringContent content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<CodeAndDesc>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Code is a list here despite the singular name. The whole list goes in one body and a
        /// list of CodeAndDesc comes back. An empty or null list is sent as given, with no check in
        /// this method.
        /// </summary>
        public async Task<List<CodeAndDesc>> GetVisitValues(int VisitID, List<string> Code)
        {
            GetVisitValuesQueryObj query = new GetVisitValuesQueryObj()
            {
                VisitID = VisitID,
                Code = Code
            };
            Uri uri = new Uri(ApiUrl + $"getvisitvalues");
            StringContent content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<CodeAndDesc>>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Writes one coded value for a visit, with code and value passed as strings and the bool
        /// from the reply returned.
        /// </summary>
        public async Task<bool> SetVisitValue(int VisitID, string Code, string Value)
        {
            SetVisitValueQueryObj query = new SetVisitValueQueryObj()
            {
                VisitID = VisitID,
                Code = Code,
                Value = Value
            };
            Uri uri = new Uri(ApiUrl + $"setvisitvalue");
            StringContent content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Codes and Values travel as two parallel lists. Nothing here checks that they have the
        /// same length, so pairing them by position, such as Codes[0] with Values[0], is left to
        /// the server.
        /// </summary>
        public async Task<bool> SetVisitValues(int VisitID, List<string> Codes, List<string> Values)
        {
            SetVisitValuesQueryObj query = new SetVisitValuesQueryObj()
            {
                VisitID = VisitID,
                Codes = Codes,
                Values = Values
            };
            Uri uri = new Uri(ApiUrl + $"setvisitvalues");
            StringContent content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Changes the NoVisit state of an existing visit, the same flag InsertVisit takes when the
        /// visit is created.
        /// </summary>
        public async Task<bool> SetNoVisit(int VisitID, bool Value)
        {
            SetNoVisitQueryObj query = new SetNoVisitQueryObj()
            {
                VisitID = VisitID,
                Value = Value
            };
            Uri uri = new Uri(ApiUrl + $"setnovisit");
            StringContent content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Lists every VisitText row of a visit, with the visit id in the path.
        /// </summary>
        public async Task<List<VisitText>> GetVisitTextList(int VisitID)
        {
            Uri uri = new Uri(ApiUrl + $"getvisittextlist/{VisitID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<VisitText>>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Fetches one text entry by facility, visit and code. The facility field is named
        /// FacilityID here, whereas GetVisitValue calls it SourceFacilityID.
        /// </summary>
        public async Task<VisitText> GetVisitText(int FacilityID, int VisitID, string Code)
        {
            GetVisitTextQueryObj query = new GetVisitTextQueryObj()
            {
                FacilityID = FacilityID,
                VisitID = VisitID,
                Code = Code
            };
            Uri uri = new Uri(ApiUrl + $"getvisittext");
            StringContent content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<VisitText>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Writes one text entry. TextType and Value are passed as strings without checks; the
        /// trailing comma in the initializer changes nothing.
        /// </summary>
        public async Task<bool> SetVisitText(int VisitID, string Code, string TextType, string Value)
        {
            SetVisitTextQueryObj query = new SetVisitTextQueryObj()
            {
                VisitID = VisitID,
                Code = Code,
                TextType = TextType,
                Value = Value,
            };
            Uri uri = new Uri(ApiUrl + $"setvisittext");
            StringContent content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Lists the VisitObvetro rows of a visit, with the visit id in the path.
        /// </summary>
        public async Task<List<VisitObvetro>> GetVisitObvetroList(int VisitID)
        {
            Uri uri = new Uri(ApiUrl + $"getvisitobvetrolist/{VisitID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<VisitObvetro>>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Deletes one row by its own id, whereas ClearVisitObvetro takes a visit id. Passing a
        /// visit id here would target a row, not a visit.
        /// </summary>
        public async Task<bool> DeleteVisitObvetro(int ID)
        {
            Uri uri = new Uri(ApiUrl + $"deletevisitobvetro/{ID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Clears by visit id in the path rather than removing a single row, using the same GET
        /// form as the single-row delete.
        /// </summary>
        public async Task<bool> ClearVisitObvetro(int VisitID)
        {
            Uri uri = new Uri(ApiUrl + $"clearvisitobvetro/{VisitID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Inserts one row from seven values and returns the int from the reply. All the strings,
        /// CptCode among them, are copied as given.
        /// </summary>
        public async Task<int> InsertVisitObvetro(int VisitID, string Name, string Value, string Locations, string CptCode, string Extremity, string Custom)
        {
            InsertVisitObvetroQueryObj query = new InsertVisitObvetroQueryObj()
            {
                VisitID = VisitID,
                Name = Name,
                Value = Value,
                Locations = Locations,
                CptCode = CptCode,
                Extremity = Extremity,
                Custom = Custom
            };
            Uri uri = new Uri(ApiUrl + $"insertvisitobvetro");
            StringContent content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<int>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Updates a row by id without changing its Name. The query property is spelled CPTCode
        /// here, while the insert type uses CptCode, so the two query types do not share a property
        /// name for it.
        /// </summary>
        public async Task<bool> UpdateVisitObveTro(int ID, string Value, string Locations, string CPTCode, string Extremity, string Custom)
        {
            UpdateVisitObveTroQueryObj query = new UpdateVisitObveTroQueryObj()
            {
                ID = ID,
                Value = Value,
                Locations = Locations,
                CPTCode = CPTCode,
                Extremity = Extremity,
                Custom = Custom
            };
            Uri uri = new Uri(ApiUrl + $"updatevisitobvetro");
            StringContent content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Generic single-field write for a row, following the same Field and object Value pattern
        /// as UpdateVisitField.
        /// </summary>
        public async Task<bool> UpdateVisitObveTroField(int ID, string Field, object Value)
        {
            UpdateVisitObveTroFieldQueryObj query = new UpdateVisitObveTroFieldQueryObj()
            {
                ID = ID,
                Field = Field,
                Value = Value
            };
            Uri uri = new Uri(ApiUrl + $"updatevisitobvetrofield");
            StringContent content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Keyed by VisitID and Name rather than by row id, so it targets the entry with that name
        /// within a visit instead of one known row.
        /// </summary>
        public async Task<bool> UpdateVisitObveTroCptCode(int VisitID, string Name, string CptCode)
        {
            UpdateVisitObveTroCptCodeQueryObj query = new UpdateVisitObveTroCptCodeQueryObj()
            {
                VisitID = VisitID,
                Name = Name,
                CptCode = CptCode
            };
            Uri uri = new Uri(ApiUrl + $"updatevisitobvetrocptcode");
            StringContent content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Lists the modality rows of one visit, with the visit id in the path.
        /// </summary>
        public async Task<List<VisitModality>> GetVisitModalityList(int VisitID)
        {
            Uri uri = new Uri(ApiUrl + $"getvisitmodalitylist/{VisitID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<VisitModality>>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Reads modality rows across a case up to or around a day. The day is sent as a short date
        /// string, and the exact date filter is applied by the server.
        /// </summary>
        public async Task<List<VisitModality>> GetVisitModalityHistory(int PatientCaseID, DateTime VisitDate)
        {
            GetVisitModalityHistoryQueryObj query = new GetVisitModalityHistoryQueryObj()
            {
                PatientCaseID = PatientCaseID,
                VisitDate = VisitDate.ToShortDateString()
            };
            Uri uri = new Uri(ApiUrl + $"getvisitmodalityhistory");
            StringContent content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<VisitModality>>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Loads one modality row by its own id, returning a single VisitModality rather than a
        /// list.
        /// </summary>
        public async Task<VisitModality> GetVisitModality(int ID)
        {
            Uri uri = new Uri(ApiUrl + $"getvisitmodality/{ID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<VisitModality>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Sends a whole list of VisitModality objects in one body, wrapped in a query object under
        /// the name List. An empty list is sent as given.
        /// </summary>
        public async Task<bool> UpdateVisitModalityList(List<VisitModality> list)
        {
            UpdateVisitModalityListQueryObj query = new UpdateVisitModalityListQueryObj()
            {
                List = list
            };
            Uri uri = new Uri(ApiUrl + $"updatevisitmodalitylist");
            StringContent content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Creates or sets a modality row on a visit from ten values and returns the int from the
        /// reply. UnitType, CptCode and Notes are set here, but UpdateVisitModality cannot change
        /// them.
        /// </summary>
        public async Task<int> SetVisitModality(int VisitID, int ModalityID, int Units, string UnitType, string Value, string Locations, string CptCode, string Notes, string Goals, bool DoNotBill)
        {
            SetVisitModalityQueryObj query = new SetVisitModalityQueryObj()
            {
                VisitID = VisitID,
                ModalityID = ModalityID,
                Units = Units,
                UnitType = UnitType,
                Value = Value,
                Locations = Locations,
                CptCode = CptCode,
                Notes = Notes,
                Goals = Goals,
                DoNotBill = DoNotBill
            };
            Uri uri = new Uri(ApiUrl + $"setvisitmodality");
            StringContent content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<int>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Updates units, locations, value, goals and the do-not-bill flag of one row. UnitType,
        /// Notes and Performed are not in this body; UpdateVisitModalityWithPerformed adds UnitType
        /// and Performed.
        /// </summary>
        public async Task<bool> UpdateVisitModality(int ID, int Units, string Locations, string Value, string Goals, bool DoNotBill)
        {
            UpdateVisitModalityQueryObj query = new UpdateVisitModalityQueryObj()
            {
                ID = ID,
                Units = Units,
                Locations = Locations,
                Value = Value,
                Goals = Goals,
                DoNotBill = DoNotBill
            };
            Uri uri = new Uri(ApiUrl + $"updatevisitmodality");
            StringContent content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Broadest per-row modality update. It adds UnitType and Performed to the fields of
        /// UpdateVisitModality, but still carries no Notes.
        /// </summary>
        public async Task<bool> UpdateVisitModalityWithPerformed(int ID, int Units, string UnitType, string Locations, string Value, string Goals, bool DoNotBill, bool Performed)
        {
            UpdateVisitModalityWithPerformedQueryObj query = new UpdateVisitModalityWithPerformedQueryObj()
            {
                ID = ID,
                Units = Units,
                UnitType = UnitType,
                Locations = Locations,
                Value = Value,
                Goals = Goals,
                DoNotBill = DoNotBill,
                Performed = Performed
            };
            Uri uri = new Uri(ApiUrl + $"updatevisitmodalitywithperformed");
            StringContent content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Keyed by VisitID and ModalityID instead of row id, so it changes the code on the
        /// matching modality of that visit rather than on one row id.
        /// </summary>
        public async Task<bool> UpdateVisitModalityCptCode(int VisitID, int ModalityID, string CptCode)
        {
            UpdateVisitModalityCptCodeQueryObj query = new UpdateVisitModalityCptCodeQueryObj()
            {
                VisitID = VisitID,
                ModalityID = ModalityID,
                CptCode = CptCode
            };
            Uri uri = new Uri(ApiUrl + $"updatevisitmodalitycptcode");
            StringContent content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Changes only the Goals text of one row by id.
        /// </summary>
        public async Task<bool> UpdateVisitModalityGoals(int ID, string Goals)
        {
            UpdateVisitModalityGoalsQueryObj query = new UpdateVisitModalityGoalsQueryObj()
            {
                ID = ID,
                Goals = Goals
            };
            Uri uri = new Uri(ApiUrl + $"updatevisitmodalitygoals");
            StringContent content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Sets units, the performed flag and notes together on one row. It sends three of the
        /// fields that the narrower Performed and Notes calls split apart.
        /// </summary>
        public async Task<bool> UpdateVisitModalityPerformedWithNotes(int ID, int Units, bool Performed, string Notes)
        {
            UpdateVisitModalityPerformedWithNotesQueryObj query = new UpdateVisitModalityPerformedWithNotesQueryObj()
            {
                ID = ID,
                Units = Units,
                Performed = Performed,
                Notes = Notes
            };
            Uri uri = new Uri(ApiUrl + $"updatevisitmodalityperformedwithnotes");
            StringContent content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Sets only the performed flag of one row.
        /// </summary>
        public async Task<bool> UpdateVisitModalityPerformed(int ID, bool Performed)
        {
            UpdateVisitModalityPerformedQueryObj query = new UpdateVisitModalityPerformedQueryObj()
            {
                ID = ID,
                Performed = Performed
            };
            Uri uri = new Uri(ApiUrl + $"updatevisitmodalityperformed");
            StringContent content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Sets the performed flag for a whole visit by VisitID, in contrast to the per-row call
        /// above that takes a row id.
        /// </summary>
        public async Task<bool> UpdateVisitModalityPerformedAll(int VisitID, bool Performed)
        {
            UpdateVisitModalityPerformedAllQueryObj query = new UpdateVisitModalityPerformedAllQueryObj()
            {
                VisitID = VisitID,
                Performed = Performed
            };
            Uri uri = new Uri(ApiUrl + $"updatevisitmodalityperformedall");
            StringContent content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Generic single-field write for a modality row, with the same Field and object Value
        /// contract as UpdateVisitField.
        /// </summary>
        public async Task<bool> UpdateVisitModalityField(int ID, string Field, object Value)
        {
            UpdateVisitModalityFieldQueryObj query = new UpdateVisitModalityFieldQueryObj()
            {
                ID = ID,
                Field = Field,
                Value = Value
            };
            Uri uri = new Uri(ApiUrl + $"updatevisitmodalityfield");
            StringContent content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");

            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Sets only the do-not-bill flag of one row by id.
        /// </summary>
        public async Task<bool> UpdateVisitModalityDoNotBill(int ID, bool DoNotBill)
        {
            UpdateVisitModalityDoNotBillQueryObj query = new UpdateVisitModalityDoNotBillQueryObj()
            {
                ID = ID,
                DoNotBill = DoNotBill
            };
            Uri uri = new Uri(ApiUrl + $"updatevisitmodalitydonotbill");
            StringContent content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Deletes one modality row by its own id in the path, using a GET with no body.
        /// </summary>
        public async Task<bool> DeleteVisitModalityByID(int ID)
        {
            Uri uri = new Uri(ApiUrl + $"deletevisitmodalitybyid/{ID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Deletes by visit and modality rather than by row id. UnperformedOnly is sent so the
        /// server can limit the delete to rows not yet performed.
        /// </summary>
        public async Task<bool> DeleteVisitModality(int VisitID, int ModalityID, bool UnperformedOnly)
        {
            DeleteVisitModalityQueryObj query = new DeleteVisitModalityQueryObj()
            {
                VisitID = VisitID,
                ModalityID = ModalityID,
                UnperformedOnly = UnperformedOnly
            };
            Uri uri = new Uri(ApiUrl + $"deletevisitmodality");
            StringContent content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Replaces only the Notes text of one modality row.
        /// </summary>
        public async Task<bool> UpdateVisitModalityNotes(int ID, string Notes)
        {
            UpdateVisitModalityNotesQueryObj query = new UpdateVisitModalityNotesQueryObj()
            {
                ID = ID,
                Notes = Notes
            };
            Uri uri = new Uri(ApiUrl + $"updatevisitmodalitynotes");
            StringContent content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        // Visit Rx
        public async Task<int> InsertVisitRx(int VisitID, VisitRx value)
        {
            // Adds a VisitRx to a visit and returns the int from the reply. The whole VisitRx
            // object is nested under Value next to VisitID, so its own serialized shape travels
            // unchanged.
            InsertVisitRxQueryObj query = new InsertVisitRxQueryObj()
            {
                VisitID = VisitID,
                Value = value
            };

            Uri uri = new Uri(ApiUrl + $"insertvisitrx");
            StringContent content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<int>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Lists the VisitRx rows of one visit, with the visit id in the path.
        /// </summary>
        public async Task<List<VisitRx>> GetVisitRxList(int VisitID)
        {
            Uri uri = new Uri(ApiUrl + $"getvisitrxlist/{VisitID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<VisitRx>>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Case-and-day history of VisitRx rows, with the day cut to a short date string.
        /// </summary>
        public async Task<List<VisitRx>> GetVisitRxHistory(int PatientCaseID, DateTime VisitDate)
        {
            GetVisitRxHistoryQueryObj query = new GetVisitRxHistoryQueryObj()
            {
                PatientCaseID = PatientCaseID,
                VisitDate = VisitDate.ToShortDateString()
            };
            Uri uri = new Uri(ApiUrl + $"getvisitrxhistory");
            StringContent content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<VisitRx>>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Loads one VisitRx by its own id, returning a single object rather than a list.
        /// </summary>
        public async Task<VisitRx> GetVisitRxByID(int ID)
        {
            Uri uri = new Uri(ApiUrl + $"getvisitrxbyid/{ID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<VisitRx>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Finds one VisitRx by visit, protocol id and description text, rather than by row id. The
        /// description is sent as a plain string.
        /// </summary>
        public async Task<VisitRx> GetVisitRx(int VisitID, int RxProtocolID, string Description)
        {
            GetVisitRxQueryObj query = new GetVisitRxQueryObj()
            {
                VisitID = VisitID,
                RxProtocolID = RxProtocolID,
                Description = Description
            };
            Uri uri = new Uri(ApiUrl + $"getvisitrx");
            StringContent content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<VisitRx>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Bulk update that sends the whole list in one body under List, matching
        /// UpdateVisitModalityList for modalities.
        /// </summary>
        public async Task<bool> UpdateVisitRxList(List<VisitRx> list)
        {
            UpdateVisitRxListQueryObj query = new UpdateVisitRxListQueryObj()
            {
                List = list
            };
            Uri uri = new Uri(ApiUrl + $"updatevisitrxlist");
            StringContent content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Full single-row update with thirteen values. TimeInSeconds is nullable, so a null is
        /// sent as JSON null rather than zero; Reps, Weight and Rest are strings, not numbers.
        /// </summary>
        public async Task<bool> UpdateVisitRx(int ID, int Ordinal, int RxProtocolID, int RxID, string Description, bool Performed, int Sets, string Reps, string Weight, string Rest, string Frequency, string Notes, int? TimeInSeconds)
        {
            UpdateVisitRxQueryObj query = new UpdateVisitRxQueryObj()
            {
                ID = ID,
                Ordinal = Ordinal,
                RxProtocolID = RxProtocolID,
                RxID = RxID,
                Description = Description,
                Performed = Performed,
                Sets = Sets,
                Reps = Reps,
                Weight = Weight,
                Rest = Rest,
                Frequency = Frequency,
                Notes = Notes,
                TimeInSeconds = TimeInSeconds
            };
            Uri uri = new Uri(ApiUrl + $"updatevisitrx");
            StringContent content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Replaces only the Notes text of one VisitRx row.
        /// </summary>
        public async Task<bool> UpdateVisitRxNotes(int ID, string Notes)
        {
            UpdateVisitRxNotesQueryObj query = new UpdateVisitRxNotesQueryObj()
            {
                ID = ID,
                Notes = Notes
            };
            Uri uri = new Uri(ApiUrl + $"updatevisitrxnotes");
            StringContent content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Generic single-field write for a VisitRx row, with the same Field and object Value
        /// contract as the other field writers.
        /// </summary>
        public async Task<bool> UpdateVisitRxField(int ID, string Field, object Value)
        {
            UpdateVisitRxFieldQueryObj query = new UpdateVisitRxFieldQueryObj()
            {
                ID = ID,
                Field = Field,
                Value = Value
            };
            Uri uri = new Uri(ApiUrl + $"updatevisitrxfield");
            StringContent content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Sends a list of IdAndInt pairs in one call, so a reorder needs only one request instead
        /// of one per row. The list is sent as given, with no check for duplicate ids.
        /// </summary>
        public async Task<bool> UpdateVisitRxOrdinals(List<IdAndInt> Values)
        {
            UpdateVisitRxOrdinalsQueryObj query = new UpdateVisitRxOrdinalsQueryObj()
            {
                Values = Values
            };
            Uri uri = new Uri(ApiUrl + $"updatevisitrxordinals");
            StringContent content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Deletes one VisitRx by its own id in the path.
        /// </summary>
        public async Task<bool> DeleteVisitRx(int ID)
        {
            Uri uri = new Uri(ApiUrl + $"deletevisitrx/{ID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Deletes the VisitRx rows of a visit. NotPerformed_Only is sent so the server can
        /// restrict the delete to rows not yet performed, mirroring UnperformedOnly on modalities.
        /// </summary>
        public async Task<bool> DeleteVisitRxForVisit(int VisitID, bool NotPerformed_Only)
        {
            DeleteVisitRxForVisitQueryObj query = new DeleteVisitRxForVisitQueryObj()
            {
                VisitID = VisitID,
                NotPerformed_Only = NotPerformed_Only
            };
            Uri uri = new Uri(ApiUrl + $"deletevisitrxforvisit");
            StringContent content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Sets the performed flag of one VisitRx. The id field is named VisitRxID here, not ID as
        /// in the other per-row calls.
        /// </summary>
        public async Task<bool> UpdateVisitRxPerformed(int VisitRxID, bool Performed)
        {
            UpdateVisitRxPerformedQueryObj query = new UpdateVisitRxPerformedQueryObj()
            {
                VisitRxID = VisitRxID,
                Performed = Performed
            };
            Uri uri = new Uri(ApiUrl + $"updatevisitrxperformed");
            StringContent content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Sets the performed flag on every VisitRx of a visit, the Rx counterpart of
        /// UpdateVisitModalityPerformedAll.
        /// </summary>
        public async Task<bool> UpdateVisitRxPerformedAll(int VisitID, bool Performed)
        {
            UpdateVisitRxPerformedAllQueryObj query = new UpdateVisitRxPerformedAllQueryObj()
            {
                VisitID = VisitID,
                Performed = Performed
            };
            Uri uri = new Uri(ApiUrl + $"updatevisitrxperformedall");
            StringContent content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Inserts an Ex entry and returns the int from the reply. LeftRight is an int here, while
        /// CopyVisitEx takes it as a bool, so the two calls do not share a value type for it.
        /// </summary>
        public async Task<int> InsertVisitEx(int VisitID, int RegionID, int LeftRight, string Description)
        {
            InsertVisitExQueryObj query = new InsertVisitExQueryObj()
            {
                VisitID = VisitID,
                RegionID = RegionID,
                LeftRight = LeftRight,
                Description = Description
            };
            Uri uri = new Uri(ApiUrl + $"insertvisitex");
            StringContent content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<int>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Lists the VisitEx rows of one visit, with the visit id in the path.
        /// </summary>
        public async Task<List<VisitEx>> GetVisitExList(int VisitID)
        {
            Uri uri = new Uri(ApiUrl + $"getvisitexlist/{VisitID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<VisitEx>>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Changes only the description text of one VisitEx row.
        /// </summary>
        public async Task<bool> UpdateVisitEx(int ID, string Description)
        {
            UpdateVisitExQueryObj query = new UpdateVisitExQueryObj()
            {
                ID = ID,
                Description = Description
            };
            Uri uri = new Uri(ApiUrl + $"updatevisitex");
            StringContent content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Deletes one VisitEx row by its own id in the path.
        /// </summary>
        public async Task<bool> DeleteVisitEx(int ID)
        {
            Uri uri = new Uri(ApiUrl + $"deletevisitex/{ID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Copies Ex entries of one region from a previous visit to another visit. PrevVisitID is
        /// the source and VisitID the target, and LeftRight is sent as a bool.
        /// </summary>
        public async Task<bool> CopyVisitEx(int PrevVisitID, int VisitID, int RegionID, bool LeftRight)
        {
            CopyVisitExQueryObj query = new CopyVisitExQueryObj()
            {
                PrevVisitID = PrevVisitID,
                VisitID = VisitID,
                RegionID = RegionID,
                LeftRight = LeftRight
            };
            Uri uri = new Uri(ApiUrl + $"copyvisitex");
            StringContent content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Lists a visit's observations as CodeAndDesc pairs rather than as a dedicated model.
        /// </summary>
        public async Task<List<CodeAndDesc>> GetVisitObservationList(int VisitID)
        {
            Uri uri = new Uri(ApiUrl + $"getvisitobservationlist/{VisitID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<CodeAndDesc>>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Writes an observation picked by visit and name, not by row id. The value is a string
        /// passed through unchanged.
        /// </summary>
        public async Task<bool> UpdateVisitObservation(int VisitID, string Name, string Value)
        {
            UpdateVisitObservationQueryObj query = new UpdateVisitObservationQueryObj()
            {
                VisitID = VisitID,
                Name = Name,
                Value = Value
            };
            Uri uri = new Uri(ApiUrl + $"updatevisitobservation");
            StringContent content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Removes one named observation from a visit, keyed by visit and name as in the update.
        /// </summary>
        public async Task<bool> DeleteVisitObservation(int VisitID, string Name)
        {
            DeleteVisitObservationQueryObj query = new DeleteVisitObservationQueryObj()
            {
                VisitID = VisitID,
                Name = Name
            };
            Uri uri = new Uri(ApiUrl + $"deletevisitobservation");
            StringContent content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Clears every observation of a visit, with the visit id in the path.
        /// </summary>
        public async Task<bool> ClearVisitObservation(int VisitID)
        {
            Uri uri = new Uri(ApiUrl + $"clearvisitobservation/{VisitID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        // Exam Test
        public async Task<List<ExamTest>> GetPreviousTestList(int PatientCaseID, DateTime RefDate, string Test)
        {
            // Returns earlier results of one named test for a case relative to RefDate. RefDate is
            // cut to a short date string, and Test is sent as plain text.
            GetPreviousTestListQueryObj query = new GetPreviousTestListQueryObj()
            {
                PatientCaseID = PatientCaseID,
                RefDate = RefDate.ToShortDateString(),
                Test = Test
            };
            Uri uri = new Uri(ApiUrl + $"getprevioustestlist");
            StringContent content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<ExamTest>>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        /// <summary>
        /// Deletes one ortho row by its own id in the path.
        /// </summary>
        public async Task<bool> DeleteVisitOrtho(int ID)
        {
            Uri uri = new Uri(ApiUrl + $"deletevisitortho/{ID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Deletes many ortho rows in one call by sending their ids as a list. An empty list is
        /// sent as given, with no check here.
        /// </summary>
        public async Task<bool> DeleteVisitOrthoList(List<int> IDs)
        {
            DeleteVisitOrthoListQueryObj query = new DeleteVisitOrthoListQueryObj()
            {
                IDs = IDs
            };
            Uri uri = new Uri(ApiUrl + $"deletevisitortholist");
            StringContent content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Lists the ExamOrtho rows of one visit, with the visit id in the path.
        /// </summary>
        public async Task<List<ExamOrtho>> GetVisitOrthoList(int VisitID)
        {
            Uri uri = new Uri(ApiUrl + $"getvisitortholist/{VisitID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<ExamOrtho>>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Inserts one ortho entry from twelve values and returns the int from the reply. Left,
        /// Bilateral and Right are strings while WNL and PositionID are ints; all are passed
        /// through unchanged.
        /// </summary>
        public async Task<int> InsertVisitOrtho(int VisitID, int RegionID, bool LeftRight, bool IsBilateral, string Category, string Name, int PositionID, int WNL, string Left, string Bilateral, string Right, string Notes)
        {
            InsertVisitOrthoQueryObj query = new InsertVisitOrthoQueryObj()
            {
                VisitID = VisitID,
                RegionID = RegionID,
                LeftRight = LeftRight,
                IsBilateral = IsBilateral,
                Category = Category,
                Name = Name,
                PositionID = PositionID,
                WNL = WNL,
                Left = Left,
                Bilateral = Bilateral,
                Right = Right,
                Notes = Notes
            };
            Uri uri = new Uri(ApiUrl + $"insertvisitortho");
            StringContent content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<int>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Updates an ortho row by id, including its RegionID and Name. LeftRight, IsBilateral and
        /// Category are not in this body, so they cannot be changed after the insert through this
        /// class.
        /// </summary>
        public async Task<bool> UpdateVisitOrtho(int ID, int RegionID, string Name, int PositionID, int WNL, string Left, string Bilateral, string Right, string Notes)
        {
            UpdateVisitOrthoQueryObj query = new UpdateVisitOrthoQueryObj()
            {
                ID = ID,
                RegionID = RegionID,
                Name = Name,
                PositionID = PositionID,
                WNL = WNL,
                Left = Left,
                Bilateral = Bilateral,
                Right = Right,
                Notes = Notes
            };
            Uri uri = new Uri(ApiUrl + $"updatevisitortho");
            StringContent content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Clears ortho entries of one region and side for a visit, rather than the whole visit, by
        /// sending VisitID, RegionID and LeftRight.
        /// </summary>
        public async Task<bool> ClearVisitOrtho(int VisitID, int RegionID, bool LeftRight)
        {
            ClearVisitOrthoQueryObj query = new ClearVisitOrthoQueryObj()
            {
                VisitID = VisitID,
                RegionID = RegionID,
                LeftRight = LeftRight
            };
            Uri uri = new Uri(ApiUrl + $"clearvisitortho");
            StringContent content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Lists the ExamVertebrae rows of one visit, with the visit id in the path.
        /// </summary>
        public async Task<List<ExamVertebrae>> GetVisitVertebrae(int VisitID)
        {
            Uri uri = new Uri(ApiUrl + $"getvisitvertebrae/{VisitID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<ExamVertebrae>>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Inserts one myotome or dermatome entry, told apart by the Dermo flag, and returns the
        /// int from the reply. Left and Right are strings here.
        /// </summary>
        public async Task<int> InsertVisitMyoDermo(int VisitID, string Name, bool Dermo, string Left, string Right, string Notes)
        {
            InsertVisitMyoDermoQueryObj query = new InsertVisitMyoDermoQueryObj()
            {
                VisitID = VisitID,
                Name = Name,
                Dermo = Dermo,
                Left = Left,
                Right = Right,
                Notes = Notes
            };
            Uri uri = new Uri(ApiUrl + $"insertvisitmyodermo");
            StringContent content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<int>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Updates a myo or dermo row by id. The Dermo flag is not in this body, so the kind chosen
        /// at insert stays as it was.
        /// </summary>
        public async Task<bool> UpdateVisitMyoDermo(int ID, string Name, string Left, string Right, string Notes)
        {
            UpdateVisitMyoDermoQueryObj query = new UpdateVisitMyoDermoQueryObj()
            {
                ID = ID,
                Name = Name,
                Left = Left,
                Right = Right,
                Notes = Notes
            };
            Uri uri = new Uri(ApiUrl + $"updatevisitmyodermo");
            StringContent content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Deletes one myo or dermo row by its own id in the path.
        /// </summary>
        public async Task<bool> DeleteVisitMyoDermo(int ID)
        {
            Uri uri = new Uri(ApiUrl + $"deletevisitmyodermo/{ID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Clears every myo and dermo entry of a visit, with the visit id in the path.
        /// </summary>
        public async Task<bool> ClearVisitMyoDermo(int VisitID)
        {
            Uri uri = new Uri(ApiUrl + $"clearvisitmyodermo/{VisitID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Keyed by visit and name, not by row id, so there is no separate insert for reflexes in
        /// this class. Left, Right and WNL are ints here, unlike the string sides of the myo and
        /// dermo calls.
        /// </summary>
        public async Task<bool> UpdateVisitReflex(int VisitID, string Name, int WNL, int Left, int Right, string Notes)
        {
            UpdateVisitReflexQueryObj query = new UpdateVisitReflexQueryObj()
            {
                VisitID = VisitID,
                Name = Name,
                WNL = WNL,
                Left = Left,
                Right = Right,
                Notes = Notes
            };
            Uri uri = new Uri(ApiUrl + $"updatevisitreflex");
            StringContent content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Removes one named reflex from a visit, keyed by the same visit-and-name pair the update
        /// uses.
        /// </summary>
        public async Task<bool> DeleteVisitReflex(int VisitID, string Name)
        {
            DeleteVisitReflexQueryObj query = new DeleteVisitReflexQueryObj()
            {
                VisitID = VisitID,
                Name = Name
            };
            Uri uri = new Uri(ApiUrl + $"deletevisitreflex");
            StringContent content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Clears every reflex entry of a visit, with the visit id in the path.
        /// </summary>
        public async Task<bool> ClearVisitReflex(int VisitID)
        {
            Uri uri = new Uri(ApiUrl + $"clearvisitreflex/{VisitID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Lists the ExamSublux rows of one visit, with the visit id in the path.
        /// </summary>
        public async Task<List<ExamSublux>> GetVisitSubluxList(int VisitID)
        {
            Uri uri = new Uri(ApiUrl + $"getvisitsubluxlist/{VisitID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<ExamSublux>>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Returns the rendered HTML of a visit's quick note for a user. FullHtml is hard-coded to
        /// true, so callers cannot ask for any other form through this method.
        /// </summary>
        public async Task<string> GetQuickNoteHtml(int UserID, int VisitID)
        {
            QuickNoteHtmlQueryObj query = new QuickNoteHtmlQueryObj()
            {
                UserID = UserID,
                VisitID = VisitID,
                FullHtml = true
            };
            Uri uri = new Uri(ApiUrl + $"GetQuickNoteHtml");
            StringContent content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    // The body is returned as raw text without going through JsonHelpers, so the
                    // caller receives exactly what the server wrote. This is the only method shown
                    // whose reply skips JSON parsing.
                    return await response.Content.ReadAsStringAsync();
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Sends one ExamSublux object under Exs. UpdateVisitSubluxFromList reuses the same query
        /// type with its List field instead, and whichever field a call does not set stays at its
        /// default.
        /// </summary>
        public async Task<bool> UpdateVisitSublux(int VisitID, ExamSublux exs)
        {
            UpdateVisitSubluxQueryObj query = new UpdateVisitSubluxQueryObj()
            {
                VisitID = VisitID,
                Exs = exs
            };
            Uri uri = new Uri(ApiUrl + $"updatevisitsublux");
            StringContent content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// This overload targets UpdateSublux, a different endpoint written in mixed case, and
        /// names a single field of one vertebra by text. Value is a string here, not object as in
        /// the other field writers.
        /// </summary>
        public async Task<bool> UpdateVisitSublux(int VisitID, string Vert, string Field, string Value)
        {
            UpdateSubluxQueryObj query = new UpdateSubluxQueryObj()
            {
                VisitID = VisitID,
                Vert = Vert,
                Field = Field,
                Value = Value
            };
            Uri uri = new Uri(ApiUrl + $"UpdateSublux");
            StringContent content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Sends a whole list of ExamSublux under List in the same UpdateVisitSubluxQueryObj the
        /// single-object overload uses, so one request covers many rows.
        /// </summary>
        public async Task<bool> UpdateVisitSubluxFromList(int VisitID, List<ExamSublux> exs)
        {
            UpdateVisitSubluxQueryObj query = new UpdateVisitSubluxQueryObj()
            {
                VisitID = VisitID,
                List = exs
            };
            Uri uri = new Uri(ApiUrl + $"updatevisitsubluxfromlist");
            StringContent content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Removes one named sublux entry from a visit, keyed by visit and name.
        /// </summary>
        public async Task<bool> DeleteVisitSublux(int VisitID, string Name)
        {
            DeleteVisitSubluxQueryObj query = new DeleteVisitSubluxQueryObj()
            {
                VisitID = VisitID,
                Name = Name
            };
            Uri uri = new Uri(ApiUrl + $"deletevisitsublux");
            StringContent content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Clears every sublux entry of a visit, with the visit id in the path.
        /// </summary>
        public async Task<bool> ClearVisitSublux(int VisitID)
        {
            Uri uri = new Uri(ApiUrl + $"clearvisitsublux/{VisitID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Inserts one observation row and returns the int from the reply. RegionID and LeftRight
        /// are set only here; UpdateVisitObs does not carry them.
        /// </summary>
        public async Task<int> InsertVisitObs(int VisitID, string Name, string Value, string Locations, string Notes, int RegionID, bool LeftRight)
        {
            InsertVisitObsQueryObj query = new InsertVisitObsQueryObj()
            {
                VisitID = VisitID,
                Name = Name,
                Value = Value,
                Locations = Locations,
                Notes = Notes,
                RegionID = RegionID,
                LeftRight = LeftRight
            };
            Uri uri = new Uri(ApiUrl + $"insertvisitobs");
            StringContent content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<int>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Lists the ExamObs rows of one visit, with the visit id in the path.
        /// </summary>
        public async Task<List<ExamObs>> GetVisitObsList(int VisitID)
        {
            Uri uri = new Uri(ApiUrl + $"getvisitobslist/{VisitID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<ExamObs>>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Updates an observation row by id, including its Name. Region and side stay as they were
        /// set at insert.
        /// </summary>
        public async Task<bool> UpdateVisitObs(int ID, string Name, string Value, string Locations, string Notes)
        {
            UpdateVisitObsQueryObj query = new UpdateVisitObsQueryObj()
            {
                ID = ID,
                Name = Name,
                Value = Value,
                Locations = Locations,
                Notes = Notes
            };
            Uri uri = new Uri(ApiUrl + $"updatevisitobs");
            StringContent content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Replaces only the Notes text of one observation row.
        /// </summary>
        public async Task<bool> UpdateVisitObsNotes(int ID, string Notes)
        {
            UpdateVisitObsNotesQueryObj query = new UpdateVisitObsNotesQueryObj()
            {
                ID = ID,
                Notes = Notes
            };
            Uri uri = new Uri(ApiUrl + $"updatevisitobsnotes");
            StringContent content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Deletes many observation rows in one call by sending their ids as a list, the same shape
        /// as DeleteVisitOrthoList.
        /// </summary>
        public async Task<bool> DeleteVisitObsList(List<int> IDs)
        {
            DeleteVisitObsListQueryObj query = new DeleteVisitObsListQueryObj()
            {
                IDs = IDs
            };
            Uri uri = new Uri(ApiUrl + $"deletevisitobslist");
            StringContent content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Deletes one observation row by its own id in the path.
        /// </summary>
        public async Task<bool> DeleteVisitObs(int ID)
        {
            Uri uri = new Uri(ApiUrl + $"deletevisitobs/{ID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Clears every observation row of a visit, with the visit id in the path.
        /// </summary>
        public async Task<bool> ClearVisitObs(int VisitID)
        {
            Uri uri = new Uri(ApiUrl + $"clearvisitobs/{VisitID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Narrower clear that removes only one region and side of a visit, matching the RegionID
        /// and LeftRight set at insert.
        /// </summary>
        public async Task<bool> ClearVisitObsByRegion(int VisitID, int RegionID, bool LeftRight)
        {
            ClearVisitObsByRegionQueryObj query = new ClearVisitObsByRegionQueryObj()
            {
                VisitID = VisitID,
                RegionID = RegionID,
                LeftRight = LeftRight
            };
            Uri uri = new Uri(ApiUrl + $"clearvisitobsbyregion");
            StringContent content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Lists the posture measures of one visit, with the visit id in the path.
        /// </summary>
        public async Task<List<ExamPostureMeasure>> GetVisitPostureMeasure(int VisitID)
        {
            Uri uri = new Uri(ApiUrl + $"getvisitposturemeasure/{VisitID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<ExamPostureMeasure>>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Writes one posture measure keyed by visit, region, name and side rather than by row id,
        /// so the same call both sets and replaces a value.
        /// </summary>
        public async Task<bool> UpdateVisitPostureMeasure(int VisitID, int RegionID, string Name, string Side, string Value)
        {
            UpdateVisitPostureMeasureQueryObj query = new UpdateVisitPostureMeasureQueryObj()
            {
                VisitID = VisitID,
                RegionID = RegionID,
                Name = Name,
                Side = Side,
                Value = Value,
            };
            Uri uri = new Uri(ApiUrl + $"updatevisitposturemeasure");
            StringContent content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Clears every posture measure of a visit, with the visit id in the path.
        /// </summary>
        public async Task<bool> ClearVisitPostureMeasure(int VisitID)
        {
            Uri uri = new Uri(ApiUrl + $"clearvisitposturemeasure/{VisitID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Deletes one ROM row by its own id in the path.
        /// </summary>
        public async Task<bool> DeleteVisitRom(int ID)
        {
            Uri uri = new Uri(ApiUrl + $"deletevisitrom/{ID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Deletes many ROM rows in one call by sending their ids as a list.
        /// </summary>
        public async Task<bool> DeleteVisitRomList(List<int> IDs)
        {
            DeleteVisitRomListQueryObj query = new DeleteVisitRomListQueryObj()
            {
                IDs = IDs
            };

            Uri uri = new Uri(ApiUrl + $"deletevisitromlist");
            StringContent content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Deletes every ROM row of one joint within a visit, keyed by visit and joint name.
        /// </summary>
        public async Task<bool> DeleteVisitRomByJoint(int VisitID, string Joint)
        {
            DeleteVisitRomByJointQueryObj query = new DeleteVisitRomByJointQueryObj()
            {
                VisitID = VisitID,
                Joint = Joint
            };

            Uri uri = new Uri(ApiUrl + $"deletevisitrombyjoint");
            StringContent content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Inserts one range-of-motion row from ten values and returns the int from the reply.
        /// Degree is an int and JointPlay a bool, while Result, Pain and Weakness are strings.
        /// </summary>
        public async Task<int> InsertVisitRom(int VisitID, string Joint, string Test, string Rotation, string Result, string Pain, string Weakness, int Degree, bool JointPlay, string Notes)
        {
            InsertVisitRomQueryObj query = new InsertVisitRomQueryObj()
            {
                VisitID = VisitID,
                Joint = Joint,
                Test = Test,
                Rotation = Rotation,
                Result = Result,
                Pain = Pain,
                Weakness = Weakness,
                Degree = Degree,
                JointPlay = JointPlay,
                Notes = Notes
            };
            Uri uri = new Uri(ApiUrl + $"insertvisitrom");
            StringContent content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<int>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Lists every ROM row of a visit, with the visit id in the path.
        /// </summary>
        public async Task<List<ExamRom>> GetVisitRomList(int VisitID)
        {
            Uri uri = new Uri(ApiUrl + $"getvisitromlist/{VisitID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<ExamRom>>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Filters a visit's ROM rows to one joint. This needs a POST body, because the joint name
        /// is text and is not put in the path.
        /// </summary>
        public async Task<List<ExamRom>> GetVisitRomListByJoint(int VisitID, string Joint)
        {
            GetVisitRomListByJointQueryObj query = new GetVisitRomListByJointQueryObj()
            {
                VisitID = VisitID,
                Joint = Joint
            };

            Uri uri = new Uri(ApiUrl + $"getvisitromlistbyjoint");

            StringContent content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<ExamRom>>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Loads one ROM row by its own id, returning a single ExamRom rather than a list.
        /// </summary>
        public async Task<ExamRom> GetVisitRom(int ID)
        {
            Uri uri = new Uri(ApiUrl + $"getvisitrom/{ID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<ExamRom>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Updates a ROM row by id. Joint, Test, Rotation and JointPlay are not in this body, so
        /// they keep their inserted values.
        /// </summary>
        public async Task<bool> UpdateVisitRom(int ID, string Result, string Pain, string Weakness, int Degree, string Notes)
        {
            UpdateVisitRomQueryObj query = new UpdateVisitRomQueryObj()
            {
                ID = ID,
                Result = Result,
                Pain = Pain,
                Weakness = Weakness,
                Degree = Degree,
                Notes = Notes
            };

            Uri uri = new Uri(ApiUrl + $"updatevisitrom");
            StringContent content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Reads the explanation list as CodeAndDesc pairs with a GET that takes no arguments, like
        /// GetVisitTypes.
        /// </summary>
        public async Task<List<CodeAndDesc>> GetHsmsExplained()
        {
            Uri uri = new Uri(ApiUrl + $"gethsmsexplained");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<CodeAndDesc>>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Lists the ExamHsms rows of one visit, with the visit id in the path.
        /// </summary>
        public async Task<List<ExamHsms>> GetVisitHsmsList(int VisitID)
        {
            Uri uri = new Uri(ApiUrl + $"getvisithsmslist/{VisitID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<ExamHsms>>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Sends one ExamHsms under Obs. UpdateVisitHsmsList reuses the same query type with
        /// ObsList instead.
        /// </summary>
        public async Task<bool> UpdateVisitHsms(int VisitID, ExamHsms Obs)
        {
            UpdateVisitHsmsQueryObj query = new UpdateVisitHsmsQueryObj()
            {
                VisitID = VisitID,
                Obs = Obs
            };

            Uri uri = new Uri(ApiUrl + $"updatevisithsms");
            StringContent content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Sends a list of ExamHsms under ObsList, so one request covers many observations.
        /// </summary>
        public async Task<bool> UpdateVisitHsmsList(int VisitID, List<ExamHsms> ObsList)
        {
            UpdateVisitHsmsQueryObj query = new UpdateVisitHsmsQueryObj()
            {
                VisitID = VisitID,
                ObsList = ObsList
            };

            Uri uri = new Uri(ApiUrl + $"updatevisithsmslist");
            StringContent content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Writes notes for one test and observation pair of a visit, both sent as text rather than
        /// as an id.
        /// </summary>
        public async Task<bool> UpdateVisitHsmsNotes(int VisitID, string Test, string Observation, string Notes)
        {
            UpdateVisitHsmsNotesQueryObj query = new UpdateVisitHsmsNotesQueryObj()
            {
                VisitID = VisitID,
                Test = Test,
                Observation = Observation,
                Notes = Notes
            };

            Uri uri = new Uri(ApiUrl + $"updatevisithsmsnotes");
            StringContent content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Clears every HSMS entry of a visit, with the visit id in the path.
        /// </summary>
        public async Task<bool> ClearVisitHsms(int VisitID)
        {
            Uri uri = new Uri(ApiUrl + $"clearvisithsms/{VisitID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Returns the id and date of an HSMS visit for a case relative to RefDate, sent as a short
        /// date string.
        /// </summary>
        public async Task<IdAndDate> GetLastHsmsVisit(int PatientCaseID, DateTime RefDate)
        {
            GetLastHsmsVisitQueryObj query = new GetLastHsmsVisitQueryObj()
            {
                PatientCaseID = PatientCaseID,
                RefDate = RefDate.ToShortDateString()
            };

            Uri uri = new Uri(ApiUrl + $"getlasthsmsvisit");
            StringContent content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<IdAndDate>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Looks up the charge group of a case on a day. ChargeDate is sent as a short date string,
        /// whereas InsertChargeGroup sends a raw DateTime, so the two do not share a date format.
        /// </summary>
        public async Task<ChargeGroup> GetChargeGroup(int PatientCaseID, DateTime ChargeDate)
        {
            GetChargeGroupQueryObj query = new GetChargeGroupQueryObj()
            {
                PatientCaseID = PatientCaseID,
                ChargeDate = ChargeDate.ToShortDateString()
            };

            Uri uri = new Uri(ApiUrl + $"getchargegroup");
            StringContent content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<ChargeGroup>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Lists the charges of one group, with the group id in the path.
        /// </summary>
        public async Task<List<VisitCharge>> GetChargeList(int ChargeGroupID)
        {
            Uri uri = new Uri(ApiUrl + $"getchargelist/{ChargeGroupID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<VisitCharge>>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Lists a case's charges with an optional upper date. DateTo is assigned as a nullable
        /// DateTime, so null goes out as JSON null and a value keeps whatever form JsonHelpers
        /// gives it.
        /// </summary>
        public async Task<List<VisitCharge>> GetVisitChargeListForPatientCase(int PatientCaseID, DateTime? DateTo)
        {
            GetVisitChargeListForPatientCaseQueryObj query = new GetVisitChargeListForPatientCaseQueryObj()
            {
                PatientCaseID = PatientCaseID,
                DateTo = DateTo
            };

            Uri uri = new Uri(ApiUrl + $"getvisitchargelistforpatientcase");
            StringContent content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<VisitCharge>>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Creates a charge group and returns the int from the reply. ChargeDate is passed as a
        /// DateTime, so its time part is not stripped here as it is in GetChargeGroup.
        /// </summary>
        public async Task<int> InsertChargeGroup(int PatientCaseID, int TreatProvID, DateTime ChargeDate)
        {
            InsertChargeGroupQueryObj query = new InsertChargeGroupQueryObj()
            {
                PatientCaseID = PatientCaseID,
                TreatProvID = TreatProvID,
                ChargeDate = ChargeDate
            };

            Uri uri = new Uri(ApiUrl + $"insertchargegroup");
            StringContent content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<int>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Sets the provider and the complete flag of a group in one call. ChargeGroupComplete and
        /// ChargeGroupIncomplete are separate calls that also change completion.
        /// </summary>
        public async Task<bool> UpdateChargeGroup(int ID, int TreatProvID, bool Complete)
        {
            UpdateChargeGroupQueryObj query = new UpdateChargeGroupQueryObj()
            {
                ID = ID,
                TreatProvID = TreatProvID,
                Complete = Complete
            };

            Uri uri = new Uri(ApiUrl + $"updatechargegroup");
            StringContent content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Changes only the provider of a charge group, leaving its completion untouched.
        /// </summary>
        public async Task<bool> UpdateChargeGroupTreatProvID(int ID, int TreatProvID)
        {
            UpdateChargeGroupTreatProvIDQueryObj query = new UpdateChargeGroupTreatProvIDQueryObj()
            {
                ID = ID,
                TreatProvID = TreatProvID
            };

            Uri uri = new Uri(ApiUrl + $"updatechargegrouptreatprovid");
            StringContent content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Deletes a charge group and sends the user, as DeleteVisit does. DestroyChargeGroup takes
        /// only an id.
        /// </summary>
        public async Task<bool> DeleteChargeGroup(int ID, string User)
        {
            DeleteChargeGroupQueryObj query = new DeleteChargeGroupQueryObj()
            {
                ID = ID,
                User = User
            };

            Uri uri = new Uri(ApiUrl + $"deletechargegroup");
            StringContent content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Id-only removal of a charge group in the path, with no user sent.
        /// </summary>
        public async Task<bool> DestroyChargeGroup(int ID)
        {
            Uri uri = new Uri(ApiUrl + $"destroychargegroup/{ID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Adds one charge to a group and returns the int from the reply. The full VisitCharge
        /// travels nested under Chg.
        /// </summary>
        public async Task<int> InsertVisitCharge(int ChargeGroupID, VisitCharge chg)
        {
            InsertVisitChargeQueryObj query = new InsertVisitChargeQueryObj()
            {
                ChargeGroupID = ChargeGroupID,
                Chg = chg
            };

            Uri uri = new Uri(ApiUrl + $"insertvisitcharge");
            StringContent content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<int>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Sends one whole VisitCharge under Chg. The charge's own fields are the only key, since
        /// no separate id argument is passed.
        /// </summary>
        public async Task<bool> UpdateVisitCharge(VisitCharge chg)
        {
            UpdateVisitChargeQueryObj query = new UpdateVisitChargeQueryObj()
            {
                Chg = chg
            };

            Uri uri = new Uri(ApiUrl + $"updatevisitcharge");
            StringContent content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// The only update shown that returns a list: it sends a group, a provider and the charges,
        /// and returns the List&lt;VisitCharge&gt; the server writes back. Callers should use the
        /// returned list rather than the one they passed in.
        /// </summary>
        public async Task<List<VisitCharge>> UpdateVisitCharges(int ChargeGroupID, int TreatProvID, List<VisitCharge> Charges)
        {
            UpdateVisitChargesQueryObj query = new UpdateVisitChargesQueryObj()
            {
                ChargeGroupID = ChargeGroupID,
                TreatProvID = TreatProvID,
                Charges = Charges
            };

            Uri uri = new Uri(ApiUrl + $"updatevisitcharges");
            StringContent content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<VisitCharge>>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Changes the units of one charge only, leaving its modifiers as they are.
        /// </summary>
        public async Task<bool> UpdateChargeUnits(int ID, int Units)
        {
            UpdateChargeUnitsQueryObj query = new UpdateChargeUnitsQueryObj()
            {
                ID = ID,
                Units = Units,
            };

            Uri uri = new Uri(ApiUrl + $"updatechargeunits");
            StringContent content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Sets four modifiers of one charge. UpdateChargeModifiersQueryObj also has a Units field,
        /// which this method leaves at its default in the body.
        /// </summary>
        public async Task<bool> UpdateChargeModifiers(int ID, string Mod1, string Mod2, string Mod3, string Mod4)
        {
            UpdateChargeModifiersQueryObj query = new UpdateChargeModifiersQueryObj()
            {
                ID = ID,
                Mod1 = Mod1,
                Mod2 = Mod2,
                Mod3 = Mod3,
                Mod4 = Mod4
            };

            Uri uri = new Uri(ApiUrl + $"updatechargemodifiers");
            StringContent content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Reuses UpdateChargeModifiersQueryObj with Units filled as well, and posts to its own
        /// endpoint. Units and modifiers therefore change in one request.
        /// </summary>
        public async Task<bool> UpdateChargeUnitsAndModifiers(int ID, int Units, string Mod1, string Mod2, string Mod3, string Mod4)
        {
            UpdateChargeModifiersQueryObj query = new UpdateChargeModifiersQueryObj()
            {
                ID = ID,
                Units = Units,
                Mod1 = Mod1,
                Mod2 = Mod2,
                Mod3 = Mod3,
                Mod4 = Mod4
            };

            Uri uri = new Uri(ApiUrl + $"updatechargeunitsandmodifiers");
            StringContent content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Deletes one charge by its own id in the path.
        /// </summary>
        public async Task<bool> DeleteCharge(int ID)
        {
            Uri uri = new Uri(ApiUrl + $"deletecharge/{ID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Completes a group and sends the user together with two string lists, placed under Enc
        /// and Proc. The lists are passed as given, and either may be empty or null.
        /// </summary>
        public async Task<bool> ChargeGroupComplete(int ChargeGroupID, string User, List<string> enc, List<string> proc)
        {
            ChargeGroupCompleteQueryObj query = new ChargeGroupCompleteQueryObj()
            {
                ChargeGroupID = ChargeGroupID,
                User = User,
                Enc = enc,
                Proc = proc
            };

            Uri uri = new Uri(ApiUrl + $"chargegroupcomplete");
            StringContent content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Reopens a group through a GET with only the group id in the path, and sends no user,
        /// unlike ChargeGroupComplete.
        /// </summary>
        public async Task<bool> ChargeGroupIncomplete(int ChargeGroupID)
        {
            Uri uri = new Uri(ApiUrl + $"chargegroupincomplete/{ChargeGroupID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Changes server data through a GET with only the visit id in the path. The bool from the
        /// reply is returned.
        /// </summary>
        public async Task<bool> UpdateVisitChargeDiags(int VisitID)
        {
            Uri uri = new Uri(ApiUrl + $"updatevisitchargediags/{VisitID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Creates a countdown for a case with a total visit count and returns the int from the
        /// reply. CurrentDate is a raw DateTime, so its wire form is left to JsonHelpers.
        /// </summary>
        public async Task<int> InsertCountdown(int PatientCaseID, int TotalVisits, DateTime CurrentDate)
        {
            InsertCountdownQueryObj query = new InsertCountdownQueryObj()
            {
                PatientCaseID = PatientCaseID,
                TotalVisits = TotalVisits,
                CurrentDate = CurrentDate
            };

            Uri uri = new Uri(ApiUrl + $"insertcountdown");
            StringContent content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<int>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Sets only VisitsUsed on one countdown. UpdateCountdown sets it too, along with the other
        /// fields.
        /// </summary>
        public async Task<bool> UpdateCountdownVisitsUsed(int ID, int VisitsUsed)
        {
            UpdateCountdownVisitsUsedQueryObj query = new UpdateCountdownVisitsUsedQueryObj()
            {
                ID = ID,
                VisitsUsed = VisitsUsed
            };

            Uri uri = new Uri(ApiUrl + $"updatecountdownvisitsused");
            StringContent content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Sets every editable countdown field at once. ExpDate is nullable, so null is sent as
        /// JSON null, and no check is made here that VisitsUsed does not exceed TotalVisits.
        /// </summary>
        public async Task<bool> UpdateCountdown(int ID, string Description, int TotalVisits, int VisitsUsed, DateTime? ExpDate)
        {
            UpdateCountdownQueryObj query = new UpdateCountdownQueryObj()
            {
                ID = ID,
                Description = Description,
                TotalVisits = TotalVisits,
                VisitsUsed = VisitsUsed,
                ExpDate = ExpDate
            };

            Uri uri = new Uri(ApiUrl + $"updatecountdown");
            StringContent content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Lists a case's countdowns, with the case id in the path.
        /// </summary>
        public async Task<List<Countdown>> GetCountdownList(int PatientCaseID)
        {
            Uri uri = new Uri(ApiUrl + $"getcountdownlist/{PatientCaseID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<Countdown>>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Deletes one countdown by its own id in the path.
        /// </summary>
        public async Task<bool> DeleteCountdown(int ID)
        {
            Uri uri = new Uri(ApiUrl + $"deletecountdown/{ID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Moves visit data from one case to another case and patient in a single call. The three
        /// ids are sent as given, and no check is made here that the current and new case differ.
        /// </summary>
        public async Task<bool> MoveVisitData(int CurrentPatientCaseID, int NewPatientCaseID, int NewPatientID)
        {
            MoveVisitDataQueryObj query = new MoveVisitDataQueryObj()
            {
                CurrentPatientCaseID = CurrentPatientCaseID,
                NewPatientCaseID = NewPatientCaseID,
                NewPatientID = NewPatientID
            };
            Uri uri = new Uri(ApiUrl + $"movevisitdata");
            StringContent content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        //Visit Quick Notes
        public async Task<List<VisitNoteModule>> GetVisitNoteModules(int VisitID)
        {
            // Lists the VisitNoteModule rows of a visit, with the visit id in the path.
            Uri uri = new Uri(ApiUrl + $"getvisitnotemodules/{VisitID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<VisitNoteModule>>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public async Task<int> InsertVisitNoteModule(VisitNoteModule m)
        {
            Uri uri = new Uri(ApiUrl + $"insertvisitnotemodule");

            // The module object itself is serialized as the body, with no query wrapper, so the
            // JSON shape the server receives is the model's own shape.
            StringContent content = new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<int>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Sends the whole module as the body, as the insert does, and returns the reply's bool.
        /// Which row is changed therefore depends on the id carried inside the object.
        /// </summary>
        public async Task<bool> UpdateVisitNoteModule(VisitNoteModule m)
        {
            Uri uri = new Uri(ApiUrl + $"updatevisitnotemodule");

            StringContent content = new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Deletes one note module by its own id in the path.
        /// </summary>
        public async Task<bool> DeleteVisitNoteModule(int ID)
        {
            Uri uri = new Uri(ApiUrl + $"deletevisitnotemodule/{ID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        // Assessment Goals
        public async Task<List<AssessmentGoal>> GetAssessmentGoals(int VisitID)
        {
            // Lists the AssessmentGoal rows of one visit, with the visit id in the path.
            Uri uri = new Uri(ApiUrl + $"getassessmentgoals/{VisitID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<AssessmentGoal>>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Reads goal history for a visit through a mixed-case endpoint name that is sent as
        /// written.
        /// </summary>
        public async Task<AssessmentGoalHistory> GetAssessmentGoalHistory(int VisitID)
        {
            Uri uri = new Uri(ApiUrl + $"GetAssessmentGoalHistory/{VisitID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<AssessmentGoalHistory>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Case-level history that returns the same AssessmentGoalHistory type as the per-visit
        /// call, keyed by case id in the path.
        /// </summary>
        public async Task<AssessmentGoalHistory> GetAssessmentGoalHistoryForCase(int PatientCaseID)
        {
            Uri uri = new Uri(ApiUrl + $"GetAssessmentGoalHistoryForCase/{PatientCaseID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<AssessmentGoalHistory>(json);
                }

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Dispose(true) runs, and then GC.SuppressFinalize tells the runtime not to finalize this
        /// object.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Virtual so a subclass can add cleanup. The body here is empty, so disposing a
        /// VisitService releases nothing and leaves Client open for whoever supplied it.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
        }
    }
}
