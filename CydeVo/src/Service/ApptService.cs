/*
 * Wraps the appointment and appointment-request endpoints of a web service as async methods, each
 * making one HTTP call. The constructor builds a database-scoped base URL from a UserAuth and
 * borrows its client. Each endpoint method appends an endpoint name to that URL, or a name plus an
 * integer ID for GET calls. It then sends either no body or a JSON body built from a query object,
 * and most methods parse the reply with JsonHelpers into their return type, while GetAppointData
 * returns the raw text. The base URL and client are set once at construction and never changed, so
 * the methods can be called in any order and each call stands alone. Failures inside each try
 * block are rethrown as a plain Exception with the same message, while a badly formed URL fails
 * before the try and keeps its own exception type.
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
    /// <summary>
    /// Thin client over the appointment endpoints of the web service. Every call follows the same
    /// steps: build a request object, POST it as UTF-8 JSON (or GET with an ID in the path),
    /// require a success status, then deserialize the body. Any failure, including a non-success
    /// status, reaches the caller as a plain Exception that carries only the original message; the
    /// original exception type, inner exception and stack trace are not kept.
    /// </summary>
    public class ApptService : IDisposable
    {
        /// <summary>
        /// Base address for every call in this class. It ends with a slash because endpoint names
        /// are appended directly to it.
        /// </summary>
        readonly string ApiUrl;
        /// <summary>
        /// The HTTP client comes from the UserAuth passed to the constructor and is shared with it.
        /// This class never disposes it, so the UserAuth side owns the client's lifetime.
        /// </summary>
        IHttpClient Client { get; }

        /// <summary>
        /// Reads auth.ApiUrl, auth.DbName and auth.Client once. The URL string is built here and
        /// stored, so later changes to those UserAuth members do not reach this instance. A null
        /// auth fails at the first member access with a NullReferenceException.
        /// </summary>
        public ApptService(UserAuth auth)
        {
            // With auth.ApiUrl "A" and auth.DbName "B", this gives "A/appt/B/". The database name
            // becomes a path segment, so every request is scoped to that database.
            ApiUrl = string.Format("{0}/appt/{1}/", auth.ApiUrl, auth.DbName);
            // Only the reference is copied, so this instance uses the same client object UserAuth
            // held at construction, with whatever configuration it carries. If UserAuth later
            // swaps in a new client, this instance keeps the old one.
            Client = auth.Client;
        }

        /// <summary>
        /// Gets the time from the server, so schedule logic can use a clock shared by all clients
        /// rather than the local machine's clock.
        /// </summary>
        public async Task<DateTime> GetCurrentTime()
        {
            // The Uri is built outside the try block. If ApiUrl is not an absolute URI, the
            // UriFormatException from this constructor reaches the caller unchanged, unlike
            // failures from the call itself, which the catch rewraps. The same holds for every
            // method below.
            var requestUri = new Uri(ApiUrl + "getcurrenttime");

            // The try covers the request, the status check, the read and the parse. A network
            // failure, an error status and a body that cannot be parsed all end up in the same
            // catch.
            try
            {
                // The using block disposes the response when the block exits, whether by return or
                // by exception. That is why the body is read and parsed inside the block rather
                // than after it.
                using (var response = await Client.GetAsync(requestUri))
                {
                    // A non-success status throws here and is rethrown by the catch below as a
                    // plain Exception.
                    response.EnsureSuccessStatusCode();
                    // The body is read as text first and parsed as a separate step. A reply that
                    // does not parse as a DateTime therefore fails in the next line, not here.
                    var result = await response.Content.ReadAsStringAsync();
                    // The type argument decides what the reply must hold. Here it has to be a
                    // single value that JsonHelpers can turn into a DateTime, and anything else
                    // throws and is rewrapped below.
                    return JsonHelpers.CreateFromJsonString<DateTime>(result);
                }
            }
            catch (Exception ex)
            {
                // Rewrapping keeps only the message, so callers can only tell failures apart by
                // their text.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Searches for open appointment slots. The Linked* values describe a second, linked
        /// appointment to search for alongside the main one. Dow and Time are strings and are
        /// passed through exactly as given.
        /// </summary>
        public async Task<List<ApptSearchResult>> ApptSearch(int VisitCodeID, string Dow, int DoctorID, string Time, int NoDays, DateTime StartDate, int LinkedVisitCodeID, int LinkedDoctorID, int LinkedMinutes)
        {
            // Like every DateTime parameter in this class, StartDate goes through GregorianDate
            // before it is serialized. Parameters that are already strings are sent unchanged.
            var Obj = new ApptSearchQueryObj
            {
                VisitCodeID = VisitCodeID,
                Dow = Dow,
                DoctorID = DoctorID,
                Time = Time,
                NoDays = NoDays,
                StartDate = StartDate.GregorianDate(),
                LinkedVisitCodeID = LinkedVisitCodeID,
                LinkedDoctorID = LinkedDoctorID,
                LinkedMinutes = LinkedMinutes

            };

            // The endpoint name carries a "2" suffix. Keep it exactly as written, because the
            // service resolves endpoints by name.
            var requestUri = new Uri(ApiUrl + "ApptSearch2");

            // As in GetCurrentTime, building the query object and the Uri happens before this try.
            // Errors from those steps are not rewrapped.
            try
            {
                // JsonHelpers.ToJson turns the query object into the body text before the request
                // starts. StringContent with Encoding.UTF8 and "application/json" sends that text
                // UTF-8 encoded with a JSON content type.
                using (var response = await Client.PostAsync(requestUri, new StringContent(JsonHelpers.ToJson(Obj), Encoding.UTF8, "application/json")))
                {
                    // The status is checked before the body is read, so an error response body is
                    // never handed to the list parser. A non-success status throws here, and the
                    // catch keeps only its message.
                    response.EnsureSuccessStatusCode();
                    // Each await here has no ConfigureAwait(false), so code after it resumes on
                    // the caller's captured synchronization context when one exists, such as a UI
                    // thread.
                    var result = await response.Content.ReadAsStringAsync();
                    // Parse failures, for example when the reply does not match the shape of
                    // ApptSearchResult, are caught below and reach the caller with only their
                    // message text.
                    return JsonHelpers.CreateFromJsonString<List<ApptSearchResult>>(result);
                }
            }
            catch (Exception ex)
            {
                // The new Exception has no InnerException. A caller cannot read the original
                // exception type or any status detail from properties, only from whatever the
                // message text says.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Books one appointment and returns the value the server sends back as an int. StartTime
        /// and Minutes are integers whose units are set by the service. The GHL IDs and
        /// OverrideSync are passed through for the outside calendar service.
        /// </summary>
        public async Task<int> InsertAppoint(int PatientID, int FacilityID, int DoctorID, int VisitCodeID, int ApptStatusID, DateTime ApptDate, int StartTime, int Minutes, string Note, string Room, string PatientCaseIDs, string User, string GHLEventId, string GHLAppointmentId, bool OverrideSync)
        {

            // All fifteen parameters are copied one to one into the query object. ApptDate is the
            // only one passed through GregorianDate first.
            var Obj = new InsertAppointQueryObj
            {
                PatientID = PatientID,
                FacilityID = FacilityID,
                DoctorID = DoctorID,
                VisitCodeID = VisitCodeID,
                ApptStatusID = ApptStatusID,
                ApptDate = ApptDate.GregorianDate(),
                StartTime = StartTime,
                Minutes = Minutes,
                Note = Note,
                Room = Room,
                PatientCaseIDs = PatientCaseIDs,
                User = User,
                GHLEventId = GHLEventId,
                GHLAppointmentId = GHLAppointmentId,
                OverrideSync = OverrideSync

            };

            // Endpoint names in this class mix lower case and PascalCase, and nothing here
            // normalizes them. Keep each name exactly as written.
            var requestUri = new Uri(ApiUrl + "insertappoint");

            try
            {
                // The body is serialized from the query object when this line runs, so the request
                // carries the parameter values as they stood at the call.
                using (var response = await Client.PostAsync(requestUri, new StringContent(JsonHelpers.ToJson(Obj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var result = await response.Content.ReadAsStringAsync();
                    // The whole reply is parsed as one int. A reply that is not a single integer
                    // value throws in the parse step and is rewrapped by the catch.
                    return JsonHelpers.CreateFromJsonString<int>(result);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Books several appointments for one patient and facility in a single request. The result
        /// pairs each ID with a date, as the server returns them.
        /// </summary>
        public async Task<List<IdAndDate>> InsertAppointments(int PatientID, int FacilityID, List<ApptMin> Appointments, string Note, string Username)
        {

            // The Appointments list is assigned by reference, not copied. It is serialized when
            // the body is built below, so its contents at that moment are what gets sent. The
            // count is not checked, so an empty list is still posted.
            var Obj = new InsertAppointmentsQueryObj
            {
                PatientID = PatientID,
                FacilityID = FacilityID,
                Appointments = Appointments,
                Note = Note,
                Username = Username
            };

            // This endpoint name is written in PascalCase, unlike insertappoint above.
            var requestUri = new Uri(ApiUrl + "InsertAppointments");

            try
            {
                using (var response = await Client.PostAsync(requestUri, new StringContent(JsonHelpers.ToJson(Obj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var result = await response.Content.ReadAsStringAsync();
                    // The reply is parsed into IdAndDate pairs. This method does not match them
                    // back to the ApptMin entries that were sent.
                    return JsonHelpers.CreateFromJsonString<List<IdAndDate>>(result);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Sends the whole Appointment object, so every field it holds is transmitted, not just the
        /// ones that changed.
        /// </summary>
        public async Task<bool> UpdateAppoint(string User, Appointment appt)
        {

            // User is placed beside the appointment rather than inside it, so the serialized body
            // has the user name and the Appointment object as two separate parts.
            var Obj = new UpdateAppointQueryObj
            {
                User = User,
                Appt = appt
            };

            var requestUri = new Uri(ApiUrl + "updateappoint");

            try
            {
                using (var response = await Client.PostAsync(requestUri, new StringContent(JsonHelpers.ToJson(Obj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var result = await response.Content.ReadAsStringAsync();
                    // A false reply is returned as a normal result and does not throw. Only
                    // transport failures, error statuses and parse failures raise an exception, so
                    // callers must check the bool. The same holds for every bool-returning method
                    // here.
                    return JsonHelpers.CreateFromJsonString<bool>(result);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// The reference date is sent after GregorianDate conversion. Which appointments count as
        /// "future" relative to it is decided by the service.
        /// </summary>
        public async Task<List<FutureAppt>> GetFutureApptsForReport(int PatientID, DateTime RefDate)
        {
            // PatientID is sent as given. Only RefDate goes through GregorianDate.
            var Obj = new GetFutureApptsForReportQueryObj
            {
                PatientID = PatientID,
                RefDate = RefDate.GregorianDate()
            };

            // The reply is read into FutureAppt rows. GetFutureAppts below uses a separate
            // endpoint and the shorter FutureApptLess type.
            var requestUri = new Uri(ApiUrl + "getfutureapptsforreport");

            try
            {
                using (var response = await Client.PostAsync(requestUri, new StringContent(JsonHelpers.ToJson(Obj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var result = await response.Content.ReadAsStringAsync();
                    // The result is whatever list the server returns for this patient and date. No
                    // filtering or sorting happens on this side.
                    return JsonHelpers.CreateFromJsonString<List<FutureAppt>>(result);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Takes the same two inputs as GetFutureApptsForReport in the other order, date first. It
        /// posts to a different endpoint and returns FutureApptLess rows.
        /// </summary>
        public async Task<List<FutureApptLess>> GetFutureAppts(DateTime DateFrom, int PatientID)
        {
            // DateFrom goes through GregorianDate, like every DateTime parameter in this class.
            var Obj = new GetFutureApptsQueryObj
            {
                DateFrom = DateFrom.GregorianDate(),
                PatientID = PatientID
            };

            // The endpoint name is lower case, matching the query object's purpose rather than the
            // return type's name.
            var requestUri = new Uri(ApiUrl + "getfutureappts");

            try
            {
                // The POST body holds only DateFrom and PatientID.
                using (var response = await Client.PostAsync(requestUri, new StringContent(JsonHelpers.ToJson(Obj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var result = await response.Content.ReadAsStringAsync();
                    // An empty reply list is returned as is. This method adds no default or
                    // fallback.
                    return JsonHelpers.CreateFromJsonString<List<FutureApptLess>>(result);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns a single ApptRaw rather than a list, so one reply object stands for the
        /// patient's appointment on that date.
        /// </summary>
        public async Task<ApptRaw> GetPatientAppointment(int PatientID, DateTime ApptDate)
        {
            // ApptDate is converted with GregorianDate, while the related list methods below take
            // their dates as strings.
            var Obj = new GetPatientAppointmentQueryObj
            {
                PatientID = PatientID,
                ApptDate = ApptDate.GregorianDate()
            };

            // The endpoint is singular. The plural getpatientappointments below takes a date range
            // instead of one date.
            var requestUri = new Uri(ApiUrl + "getpatientappointment");

            try
            {
                using (var response = await Client.PostAsync(requestUri, new StringContent(JsonHelpers.ToJson(Obj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var result = await response.Content.ReadAsStringAsync();
                    // The reply must parse as one ApptRaw object. A JSON array here would fail the
                    // parse and be rewrapped.
                    return JsonHelpers.CreateFromJsonString<ApptRaw>(result);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// DateFrom and DateTo are strings and are sent without GregorianDate conversion. Callers
        /// must format them the way the service expects.
        /// </summary>
        public async Task<List<Appointment>> GetPatientAppointments(int PatientID, string DateFrom, string DateTo)
        {
            // The same query object type is used by GetPatientApptList. The two calls differ only
            // in endpoint and result type.
            var Obj = new GetPatientAppointmentListQueryObj
            {
                PatientID = PatientID,
                DateFrom = DateFrom,
                DateTo = DateTo
            };

            // The full Appointment rows returned here are the same type that UpdateAppoint sends
            // back.
            var requestUri = new Uri(ApiUrl + "getpatientappointments");

            try
            {
                using (var response = await Client.PostAsync(requestUri, new StringContent(JsonHelpers.ToJson(Obj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var result = await response.Content.ReadAsStringAsync();
                    // The reply is parsed into full Appointment objects, which carry more data per
                    // row than the ApptLess rows of GetPatientApptList.
                    return JsonHelpers.CreateFromJsonString<List<Appointment>>(result);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Uses the same query object and date-string rules as GetPatientAppointments, but returns
        /// the shorter ApptLess rows.
        /// </summary>
        public async Task<List<ApptLess>> GetPatientApptList(int PatientID, string DateFrom, string DateTo)
        {
            // Built the same way as in GetPatientAppointments, with the date strings passed
            // through unchanged.
            var Obj = new GetPatientAppointmentListQueryObj
            {
                PatientID = PatientID,
                DateFrom = DateFrom,
                DateTo = DateTo
            };

            // Only this endpoint name sets the result apart from GetPatientAppointments.
            var requestUri = new Uri(ApiUrl + "getpatientapptlist");

            try
            {
                using (var response = await Client.PostAsync(requestUri, new StringContent(JsonHelpers.ToJson(Obj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var result = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<ApptLess>>(result);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Takes only a patient ID and needs no body, so it uses GET.
        /// </summary>
        public async Task<List<ApptLess>> GetLastPatientAppts(int PatientID)
        {
            // The patient ID is placed in the URL path rather than in a request body.
            var requestUri = new Uri(ApiUrl + string.Format("getlastpatientappts/{0}", PatientID));

            try
            {
                // GetAsync sends no body, so nothing is serialized and no content type is set for
                // this call.
                using (var response = await Client.GetAsync(requestUri))
                {
                    response.EnsureSuccessStatusCode();
                    var result = await response.Content.ReadAsStringAsync();
                    // The reply uses the same ApptLess row type as GetPatientApptList, so callers
                    // can treat both lists alike.
                    return JsonHelpers.CreateFromJsonString<List<ApptLess>>(result);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Fetches one appointment in the SchedAppt shape, the same row type that GetApptsForSched
        /// returns in bulk.
        /// </summary>
        public async Task<SchedAppt> GetApptForSched(int ID)
        {
            // With ApiUrl "A/appt/B/" and ID 42, the request goes to
            // "A/appt/B/getapptforsched/42". string.Format inserts the int as text, with no
            // encoding needed for digits.
            var requestUri = new Uri(ApiUrl + string.Format("getapptforsched/{0}", ID));

            try
            {
                using (var response = await Client.GetAsync(requestUri))
                {
                    response.EnsureSuccessStatusCode();
                    var result = await response.Content.ReadAsStringAsync();
                    // A single SchedAppt is expected, so the reply must be one JSON object.
                    return JsonHelpers.CreateFromJsonString<SchedAppt>(result);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns the Appt shape for one ID. GetAppts below returns the same type for many IDs in
        /// one call.
        /// </summary>
        public async Task<Appt> GetAppt(int ID)
        {
            // The path follows the same name-slash-ID pattern as the other GET lookups in this
            // class.
            var requestUri = new Uri(ApiUrl + string.Format("getappt/{0}", ID));

            try
            {
                using (var response = await Client.GetAsync(requestUri))
                {
                    response.EnsureSuccessStatusCode();
                    var result = await response.Content.ReadAsStringAsync();
                    // Parsed as one Appt, the same type as the rows of GetApptListByDate.
                    return JsonHelpers.CreateFromJsonString<Appt>(result);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// The body is the bare JSON array of IDs, not a wrapping query object.
        /// </summary>
        public async Task<List<Appt>> GetAppts(List<int> Ids)
        {
            // PascalCase endpoint name. It is a POST because the ID list travels in the body, not
            // the path.
            var requestUri = new Uri(ApiUrl + "GetAppts");

            try
            {
                // The request is made even when Ids is empty, because nothing here checks the
                // count.
                using (var response = await Client.PostAsync(requestUri, new StringContent(JsonHelpers.ToJson(Ids), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var result = await response.Content.ReadAsStringAsync();
                    // The result is parsed as a list of Appt. Nothing here checks that it has one
                    // entry per requested ID.
                    return JsonHelpers.CreateFromJsonString<List<Appt>>(result);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns the full Appointment model, the same type UpdateAppoint posts. A caller can
        /// fetch one here, change it and send the whole object back.
        /// </summary>
        public async Task<Appointment> GetAppointment(int ID)
        {
            // ID goes into the path, as in the other single-record GET lookups.
            var requestUri = new Uri(ApiUrl + string.Format("getappointment/{0}", ID));

            try
            {
                using (var response = await Client.GetAsync(requestUri))
                {
                    response.EnsureSuccessStatusCode();
                    var result = await response.Content.ReadAsStringAsync();
                    // A reply that does not parse as one Appointment object fails here and is
                    // rewrapped by the catch.
                    return JsonHelpers.CreateFromJsonString<Appointment>(result);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// CheckNPH and CheckIntakeForm are forwarded to the server, which decides what extra
        /// checks they enable on the returned rows.
        /// </summary>
        public async Task<List<SchedAppt>> GetApptsForSched(DateTime DateFrom, DateTime DateTo, bool CheckNPH, bool CheckIntakeForm)
        {
            // Both range ends go through GregorianDate. The two flags are copied as given.
            var Obj = new GetApptsForSchedQueryObj
            {
                DateFrom = DateFrom.GregorianDate(),
                DateTo = DateTo.GregorianDate(),
                CheckNPH = CheckNPH,
                CheckIntakeForm = CheckIntakeForm
            };

            // The range endpoint for SchedAppt rows. GetApptForSched above fetches a single row of
            // the same type by ID.
            var requestUri = new Uri(ApiUrl + "getapptsforsched");

            try
            {
                using (var response = await Client.PostAsync(requestUri, new StringContent(JsonHelpers.ToJson(Obj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var result = await response.Content.ReadAsStringAsync();
                    // Returns the rows as the server sends them. No range check is made on this
                    // side, so a DateTo before DateFrom is still sent.
                    return JsonHelpers.CreateFromJsonString<List<SchedAppt>>(result);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Single-date counterpart of GetApptsForSched with the same two flags, but it returns Appt
        /// rows rather than SchedAppt rows.
        /// </summary>
        public async Task<List<Appt>> GetApptListByDate(DateTime ApptDate, bool CheckNPH, bool CheckIntakeForm)
        {
            // ApptDate is converted with GregorianDate before it is serialized.
            var Obj = new GetApptListByDateQueryObj
            {
                ApptDate = ApptDate.GregorianDate(),
                CheckNPH = CheckNPH,
                CheckIntakeForm = CheckIntakeForm
            };

            // The flags travel in the body next to the date. This endpoint has no ID in its path.
            var requestUri = new Uri(ApiUrl + "getapptlistbydate");

            try
            {
                using (var response = await Client.PostAsync(requestUri, new StringContent(JsonHelpers.ToJson(Obj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var result = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<Appt>>(result);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns IdAndDesc pairs for a date range, a smaller result than the full row lists
        /// above.
        /// </summary>
        public async Task<List<IdAndDesc>> GetApptListStatusOnly(DateTime ApptDateFrom, DateTime ApptDateTo)
        {
            // Both dates go through GregorianDate, and no flags are sent.
            var Obj = new GetApptListStatusOnlyQueryObj
            {
                ApptDateFrom = ApptDateFrom.GregorianDate(),
                ApptDateTo = ApptDateTo.GregorianDate()
            };

            var requestUri = new Uri(ApiUrl + "getapptliststatusonly");

            try
            {
                using (var response = await Client.PostAsync(requestUri, new StringContent(JsonHelpers.ToJson(Obj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var result = await response.Content.ReadAsStringAsync();
                    // Each entry is an IdAndDesc pair as the server fills it. This method adds no
                    // mapping.
                    return JsonHelpers.CreateFromJsonString<List<IdAndDesc>>(result);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// The user name is sent along with the ID, so the server can record who made the change.
        /// </summary>
        public async Task<bool> DeleteAppt(int appointmentId, string user)
        {
            // The query object spells the key AppointmentID. Other query objects in this class use
            // AppointmentId or AppointID, so match each type's own property name when filling it.
            var Obj = new DeleteApptQueryObj
            {
                AppointmentID = appointmentId,
                User = user
            };

            // A POST with a body is used even for this delete, so the user name can travel with
            // the ID.
            var requestUri = new Uri(ApiUrl + "deleteappt");

            try
            {
                using (var response = await Client.PostAsync(requestUri, new StringContent(JsonHelpers.ToJson(Obj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var result = await response.Content.ReadAsStringAsync();
                    // True or false is the server's answer about the delete. A false reply does
                    // not throw.
                    return JsonHelpers.CreateFromJsonString<bool>(result);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Sets a status and records a reason. reAppointID is forwarded as given; the server
        /// decides what a zero or other placeholder value means.
        /// </summary>
        public async Task<bool> SetApptStatusWithReason(int appointmentId, int apptStatusId, string cancelReason, int reAppointID, string user)
        {
            // All five parameters go into the query object unchanged. cancelReason is sent even
            // when null or empty.
            var Obj = new SetApptStatusWithReasonQueryObj
            {
                AppointmentId = appointmentId,
                ApptStatusId = apptStatusId,
                CancelReason = cancelReason,
                ReAppointID = reAppointID,
                User = user
            };

            // One call sets the status and records the reason together.
            var requestUri = new Uri(ApiUrl + "setapptstatuswithreason");

            try
            {
                using (var response = await Client.PostAsync(requestUri, new StringContent(JsonHelpers.ToJson(Obj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var result = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(result);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Check-in for one appointment. CheckInMulti below does the same for a list in one
        /// request.
        /// </summary>
        public async Task<bool> CheckIn(int appointmentId, string user)
        {
            // The user name is sent with the ID, like the other state-changing calls.
            var Obj = new CheckInQueryObj
            {
                AppointmentId = appointmentId,
                User = user
            };

            // Lower-case endpoint, distinct from checkinmulti.
            var requestUri = new Uri(ApiUrl + "checkin");

            try
            {
                using (var response = await Client.PostAsync(requestUri, new StringContent(JsonHelpers.ToJson(Obj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var result = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(result);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Checks in several appointments in one request. The single bool result covers the whole
        /// batch, not each ID separately.
        /// </summary>
        public async Task<bool> CheckInMulti(List<int> Ids, string user)
        {
            // The Ids list is assigned by reference and serialized when the body is built below.
            // An empty list is still posted.
            var Obj = new CheckInMultiQueryObj
            {
                Ids = Ids,
                User = user
            };

            // The result is one bool for the whole batch, as the method summary says, so a partial
            // failure cannot be seen from it.
            var requestUri = new Uri(ApiUrl + "checkinmulti");

            try
            {
                using (var response = await Client.PostAsync(requestUri, new StringContent(JsonHelpers.ToJson(Obj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var result = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(result);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// StartTime and EndTime are integers in the service's own time units. The date is
        /// converted with GregorianDate before sending.
        /// </summary>
        public async Task<bool> UpdateApptTime(string User, int AppointID, DateTime ApptDate, int StartTime, int EndTime)
        {

            // EndTime is passed as given. Nothing here checks that it comes after StartTime or
            // that the date matches the appointment's current one.
            var Obj = new UpdateApptTimeQueryObj
            {
                User = User,
                AppointID = AppointID,
                ApptDate = ApptDate.GregorianDate(),
                StartTime = StartTime,
                EndTime = EndTime
            };

            // A single request changes both the date and the time range.
            var requestUri = new Uri(ApiUrl + "updateappttime");

            try
            {
                using (var response = await Client.PostAsync(requestUri, new StringContent(JsonHelpers.ToJson(Obj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var result = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(result);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Changes only the doctor. The user name goes along with the new DoctorID.
        /// </summary>
        public async Task<bool> UpdateAppointDoctor(string User, int AppointID, int DoctorID)
        {

            // Only User, AppointID and DoctorID are set on this query object.
            var Obj = new UpdateAppointDoctorQueryObj
            {
                User = User,
                AppointID = AppointID,
                DoctorID = DoctorID
            };

            var requestUri = new Uri(ApiUrl + "updateappointdoctor");

            try
            {
                using (var response = await Client.PostAsync(requestUri, new StringContent(JsonHelpers.ToJson(Obj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var result = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(result);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Same three-field shape as UpdateAppointDoctor, with VisitCodeID in place of DoctorID.
        /// </summary>
        public async Task<bool> UpdateAppointVisitCode(string User, int AppointID, int VisitCodeID)
        {

            var Obj = new UpdateAppointVisitCodeQueryObj
            {
                User = User,
                AppointID = AppointID,
                VisitCodeID = VisitCodeID
            };

            // The endpoint name differs from updateappointdoctor only in its last word.
            var requestUri = new Uri(ApiUrl + "updateappointvisitcode");

            try
            {
                using (var response = await Client.PostAsync(requestUri, new StringContent(JsonHelpers.ToJson(Obj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var result = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(result);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Sets one patient case. UpdateAppointPatientCaseIds below uses the same query type to
        /// send a list.
        /// </summary>
        public async Task<bool> UpdateAppointPatientCase(string User, int AppointID, int PatientCaseID)
        {
            // PatientID and PatientCaseIds are left at their defaults here, because this endpoint
            // takes the single PatientCaseID.
            var Obj = new UpdateAppointPatientCaseQueryObj
            {
                User = User,
                AppointID = AppointID,
                PatientCaseID = PatientCaseID
            };

            var requestUri = new Uri(ApiUrl + "updateappointpatientcase");

            try
            {
                using (var response = await Client.PostAsync(requestUri, new StringContent(JsonHelpers.ToJson(Obj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var result = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(result);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Reuses the query object from UpdateAppointPatientCase but fills PatientID and the ID
        /// list instead of the single PatientCaseID.
        /// </summary>
        public async Task<bool> UpdateAppointPatientCaseIds(string User, int AppointID, int PatientID, List<int> PatientCaseIds)
        {
            // PatientCaseID is left at its default here. PatientID and the list carry the request
            // instead, and the list is passed by reference and may be empty.
            var Obj = new UpdateAppointPatientCaseQueryObj
            {
                User = User,
                AppointID = AppointID,
                PatientID = PatientID,
                PatientCaseIds = PatientCaseIds
            };

            // A separate endpoint, so the server can tell the list form from the single-ID form
            // even though both use one query type.
            var requestUri = new Uri(ApiUrl + "updateappointpatientcaseids");

            try
            {
                using (var response = await Client.PostAsync(requestUri, new StringContent(JsonHelpers.ToJson(Obj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var result = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(result);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Unlike most update calls in this class, the room and notes updates send no user name.
        /// </summary>
        public async Task<bool> UpdateAppointRoom(int AppointID, string Room)
        {
            // Room is sent as given. A null or empty value is passed on, not blocked.
            var Obj = new UpdateAppointRoomQueryObj
            {
                AppointID = AppointID,
                Room = Room
            };

            var requestUri = new Uri(ApiUrl + "updateappointroom");

            try
            {
                using (var response = await Client.PostAsync(requestUri, new StringContent(JsonHelpers.ToJson(Obj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var result = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(result);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Takes the full notes text and replaces it as one value. Nothing here appends to existing
        /// notes.
        /// </summary>
        public async Task<bool> UpdateAppointNotes(int AppointID, string Notes)
        {
            var Obj = new UpdateAppointNotesQueryObj
            {
                AppointID = AppointID,
                Notes = Notes
            };

            // PascalCase endpoint name, unlike updateappointroom just above.
            var requestUri = new Uri(ApiUrl + "UpdateAppointNotes");

            try
            {
                using (var response = await Client.PostAsync(requestUri, new StringContent(JsonHelpers.ToJson(Obj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var result = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(result);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Stores a named value on an appointment. The code/value pair travels in an IdCodeDesc,
        /// with the appointment ID in its ID field.
        /// </summary>
        public async Task<bool> UpdateAppointData(int AppointID, string Code, string Value)
        {
            // Uses the general IdCodeDesc type rather than a dedicated query object, so the
            // request carries ID, Code and Value.
            var Obj = new IdCodeDesc
            {
                ID = AppointID,
                Code = Code,
                Value = Value
            };

            // The same IdCodeDesc shape is posted to GetAppointData below, but without Value.
            var requestUri = new Uri(ApiUrl + "UpdateAppointData");

            try
            {
                using (var response = await Client.PostAsync(requestUri, new StringContent(JsonHelpers.ToJson(Obj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var result = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(result);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns the raw response text without JSON parsing. If the body is a JSON string, its
        /// quotes stay in the returned value.
        /// </summary>
        public async Task<string> GetAppointData(int AppointID, string Code)
        {
            // Value is left at its default. Only the appointment ID and the code are needed to
            // look up the stored entry.
            var Obj = new IdCodeDesc
            {
                ID = AppointID,
                Code = Code
            };

            // Pairs with UpdateAppointData: a Code written there is read back here.
            var requestUri = new Uri(ApiUrl + "GetAppointData");

            try
            {
                using (var response = await Client.PostAsync(requestUri, new StringContent(JsonHelpers.ToJson(Obj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    // Returned from inside the using block. The response is disposed only after
                    // the await has produced the whole string.
                    return await response.Content.ReadAsStringAsync();
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// RefDate is a string and is sent as given, with no GregorianDate conversion.
        /// </summary>
        public async Task<List<ApptSummary>> GetAppointmentSummary(string RefDate)
        {
            // Only RefDate is set. The Current and New fields used by the bulk update methods
            // below keep their defaults.
            var Obj = new AppointmentSummaryQueryObj
            {
                RefDate = RefDate
            };

            // The summary rows fetched here use the same query type as the bulk updates that
            // follow.
            var requestUri = new Uri(ApiUrl + "getappointmentsummary");

            try
            {
                using (var response = await Client.PostAsync(requestUri, new StringContent(JsonHelpers.ToJson(Obj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var result = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<ApptSummary>>(result);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Bulk change keyed by RefDate, the current visit code and the current doctor. Only
        /// NewVisitCodeID is set; NewDoctorID keeps its default value in the request.
        /// </summary>
        public async Task<bool> UpdateAppointmentVisitCodes(string Username, string RefDate, int CurrentVisitCodeID, int CurrentDoctorID, int NewVisitCodeID)
        {
            // RefDate stays a string here, as in GetAppointmentSummary, so both calls expect the
            // same date format from the caller.
            var Obj = new AppointmentSummaryQueryObj
            {
                Username = Username,
                RefDate = RefDate,
                CurrentVisitCodeID = CurrentVisitCodeID,
                CurrentDoctorID = CurrentDoctorID,
                NewVisitCodeID = NewVisitCodeID,
            };

            // Each bulk update method posts to its own endpoint, even though they share one query
            // type.
            var requestUri = new Uri(ApiUrl + "updateappointmentvisitcodes");

            try
            {
                using (var response = await Client.PostAsync(requestUri, new StringContent(JsonHelpers.ToJson(Obj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var result = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(result);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Same selection as UpdateAppointmentVisitCodes, but only NewDoctorID is set in the
        /// request.
        /// </summary>
        public async Task<bool> UpdateAppointmentDoctors(string Username, string RefDate, int CurrentVisitCodeID, int CurrentDoctorID, int NewDoctorID)
        {
            // NewVisitCodeID is left at its default in this request.
            var Obj = new AppointmentSummaryQueryObj
            {
                Username = Username,
                RefDate = RefDate,
                CurrentVisitCodeID = CurrentVisitCodeID,
                CurrentDoctorID = CurrentDoctorID,
                NewDoctorID = NewDoctorID,
            };

            // This request carries no new visit code.
            var requestUri = new Uri(ApiUrl + "updateappointmentdoctors");

            try
            {
                using (var response = await Client.PostAsync(requestUri, new StringContent(JsonHelpers.ToJson(Obj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var result = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(result);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Sets both the new visit code and the new doctor for appointments matching the current
        /// visit code and doctor from RefDate on.
        /// </summary>
        public async Task<bool> UpdateFutureAppointments(string Username, string RefDate, int CurrentVisitCodeID, int CurrentDoctorID, int NewVisitCodeID, int NewDoctorID)
        {
            // The only bulk call here that sets both NewVisitCodeID and NewDoctorID.
            var Obj = new AppointmentSummaryQueryObj
            {
                Username = Username,
                RefDate = RefDate,
                CurrentVisitCodeID = CurrentVisitCodeID,
                CurrentDoctorID = CurrentDoctorID,
                NewVisitCodeID = NewVisitCodeID,
                NewDoctorID = NewDoctorID,
            };

            // The endpoint name marks the future-date scope. RefDate in the body gives the
            // starting point.
            var requestUri = new Uri(ApiUrl + "updatefutureappointments");

            try
            {
                using (var response = await Client.PostAsync(requestUri, new StringContent(JsonHelpers.ToJson(Obj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var result = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(result);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Only the visit code and new targets are sent. Username, RefDate and CurrentDoctorID stay
        /// at their defaults, so no user or date filter goes with this request.
        /// </summary>
        public async Task<bool> UpdateAppointments(int CurrentVisitCodeID, int NewVisitCodeID, int NewDoctorID)
        {
            // Only three fields are set, so the request relies on the defaults of all the others.
            var Obj = new AppointmentSummaryQueryObj
            {
                CurrentVisitCodeID = CurrentVisitCodeID,
                NewVisitCodeID = NewVisitCodeID,
                NewDoctorID = NewDoctorID,
            };

            // The broadest of the bulk update endpoints, matched by the current visit code alone.
            var requestUri = new Uri(ApiUrl + "updateappointments");

            try
            {
                using (var response = await Client.PostAsync(requestUri, new StringContent(JsonHelpers.ToJson(Obj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var result = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(result);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Lists the recorded history for one appointment, looked up by the ID in the path.
        /// </summary>
        public async Task<List<ApptHistory>> GetApptHistory(int AppointID)
        {
            // With ApiUrl "A/appt/B/" and AppointID 7, the request goes to
            // "A/appt/B/getappthistory/7".
            var requestUri = new Uri(ApiUrl + string.Format("getappthistory/{0}", AppointID));

            try
            {
                using (var response = await Client.GetAsync(requestUri))
                {
                    response.EnsureSuccessStatusCode();
                    var result = await response.Content.ReadAsStringAsync();
                    // Rows are returned as parsed. An appointment with no history gives whatever
                    // empty result the server sends.
                    return JsonHelpers.CreateFromJsonString<List<ApptHistory>>(result);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }


        /// <summary>
        /// ApptDate is a string and is sent without conversion.
        /// </summary>
        public async Task<List<NewCheckinInfo>> GetPatientCheckinInfo(int PatientID, int AppointID, string ApptDate)
        {
            // Both IDs and the date string are sent together. The date is not checked against the
            // appointment's own date here.
            var Obj = new GetCheckinInfoQueryObj
            {
                PatientID = PatientID,
                AppointID = AppointID,
                ApptDate = ApptDate
            };

            // Returns a list, so one call may yield more than one NewCheckinInfo row.
            var requestUri = new Uri(ApiUrl + "getpatientcheckininfo");

            try
            {
                using (var response = await Client.PostAsync(requestUri, new StringContent(JsonHelpers.ToJson(Obj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var result = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<NewCheckinInfo>>(result);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// The endpoint called, getexamsforpatientappt, does not match the method name, so search
        /// by that string when tracing it on the server.
        /// </summary>
        public async Task<ApptExam> GetExamsForAppt(int AllianceID, int PatientID)
        {
            // AllianceID and PatientID are both passed through unchanged.
            var Obj = new GetExamsForAppointQueryObj
            {
                AllianceID = AllianceID,
                PatientID = PatientID
            };

            var requestUri = new Uri(ApiUrl + "getexamsforpatientappt");

            try
            {
                using (var response = await Client.PostAsync(requestUri, new StringContent(JsonHelpers.ToJson(Obj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var result = await response.Content.ReadAsStringAsync();
                    // The reply is parsed as one ApptExam object rather than a list.
                    return JsonHelpers.CreateFromJsonString<ApptExam>(result);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Sends the appointment IDs to be recorded as printed.
        /// </summary>
        public async Task<bool> InsertEncPrinted(List<int> AppointIDs)
        {
            // The list is assigned by reference and serialized when the body is built. An empty
            // list is still posted.
            var Obj = new InsertEncPrintedQueryObj
            {
                AppointIDs = AppointIDs
            };

            // One request records the whole list, and a single bool comes back for it.
            var requestUri = new Uri(ApiUrl + "insertencprinted");

            try
            {
                using (var response = await Client.PostAsync(requestUri, new StringContent(JsonHelpers.ToJson(Obj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var result = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(result);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns the count from the server as an int.
        /// </summary>
        public async Task<int> GetApptRequestCount()
        {
            // GET with no body and no parameters. The count comes from the server alone.
            var requestUri = new Uri(ApiUrl + "GetApptRequestCount");

            try
            {
                using (var response = await Client.GetAsync(requestUri))
                {
                    response.EnsureSuccessStatusCode();
                    var result = await response.Content.ReadAsStringAsync();

                    // The reply must be a single integer value. Anything else throws in the parse
                    // and is rewrapped.
                    return JsonHelpers.CreateFromJsonString<int>(result);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Returns the server's int result as is. This method gives no meaning to its value.
        /// </summary>
        public async Task<int> CheckApptRequestHistory()
        {
            // Like GetApptRequestCount, a GET with no parameters that returns an int.
            var requestUri = new Uri(ApiUrl + "CheckApptRequestHistory");

            try
            {
                using (var response = await Client.GetAsync(requestUri))
                {
                    response.EnsureSuccessStatusCode();
                    var result = await response.Content.ReadAsStringAsync();

                    // Parsed the same way as the count above, so a non-integer reply fails here.
                    return JsonHelpers.CreateFromJsonString<int>(result);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// The three flags are forwarded to the server, which decides how they filter the list.
        /// </summary>
        public async Task<List<ApptRequest>> GetApptRequestList(bool Leads, bool Processed, bool Deleted)
        {
            // All three flags are sent on every call, including false ones, so the server always
            // receives a full set.
            var Obj = new GetApptRequestListQueryObj
            {
                Leads = Leads,
                Processed = Processed,
                Deleted = Deleted
            };

            // PascalCase endpoint name, like the other appointment-request reads.
            var requestUri = new Uri(ApiUrl + "GetApptRequestList");

            try
            {
                using (var response = await Client.PostAsync(requestUri, new StringContent(JsonHelpers.ToJson(Obj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var result = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<ApptRequest>>(result);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Sets the patient on a request record. ID here is the request's ID, not an appointment
        /// ID.
        /// </summary>
        public async Task<bool> UpdateApptRequestPatientID(int ID, int PatientID)
        {
            // No user name is sent with this change, unlike the lead and processed calls below.
            var Obj = new UpdateApptRequestPatientIDQueryObj
            {
                ID = ID,
                PatientID = PatientID
            };

            var requestUri = new Uri(ApiUrl + "updateapptrequestpatientid");

            try
            {
                using (var response = await Client.PostAsync(requestUri, new StringContent(JsonHelpers.ToJson(Obj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var result = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(result);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Shares ApptRequestProcessedQueryObj with the other request-state calls. AppointID is
        /// left at its default here.
        /// </summary>
        public async Task<bool> UpdateApptRequestLead(int ID, string User)
        {
            var Obj = new ApptRequestProcessedQueryObj
            {
                ID = ID,
                User = User
            };

            // Each request-state change posts the same two fields to a different endpoint, so the
            // endpoint alone selects the new state.
            var requestUri = new Uri(ApiUrl + "updateapptrequestlead");

            try
            {
                using (var response = await Client.PostAsync(requestUri, new StringContent(JsonHelpers.ToJson(Obj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var result = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(result);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Sends the same ID-and-user body as UpdateApptRequestLead. Only the endpoint differs.
        /// </summary>
        public async Task<bool> UpdateApptRequestUnprocessed(int ID, string User)
        {
            var Obj = new ApptRequestProcessedQueryObj
            {
                ID = ID,
                User = User
            };

            // The lower-case endpoint name must stay exactly as written.
            var requestUri = new Uri(ApiUrl + "updateapptrequestunprocessed");

            try
            {
                using (var response = await Client.PostAsync(requestUri, new StringContent(JsonHelpers.ToJson(Obj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var result = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(result);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Links the request to the appointment that was booked for it.
        /// </summary>
        public async Task<bool> ApptRequestProcessed(int ID, int AppointID, string User)
        {
            // The only request-state call that fills AppointID, tying the request to a booked
            // appointment.
            var Obj = new ApptRequestProcessedQueryObj
            {
                ID = ID,
                AppointID = AppointID,
                User = User
            };

            // Called after the appointment exists, so AppointID should hold the value the booking
            // call produced.
            var requestUri = new Uri(ApiUrl + "apptrequestprocessed");

            try
            {
                using (var response = await Client.PostAsync(requestUri, new StringContent(JsonHelpers.ToJson(Obj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var result = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(result);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Same ID-and-user body as the lead and unprocessed calls. AppointID is left at its
        /// default.
        /// </summary>
        public async Task<bool> ApptRequestConfirmed(int ID, string User)
        {
            var Obj = new ApptRequestProcessedQueryObj
            {
                ID = ID,
                User = User
            };

            // PascalCase endpoint name, unlike the other request-state endpoints around it.
            var requestUri = new Uri(ApiUrl + "ApptRequestConfirmed");

            try
            {
                using (var response = await Client.PostAsync(requestUri, new StringContent(JsonHelpers.ToJson(Obj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var result = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(result);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Uses its own DeleteApptRequestQueryObj rather than the request-state type shared by the
        /// calls above.
        /// </summary>
        public async Task<bool> DeleteApptRequest(int ID, string User)
        {
            var Obj = new DeleteApptRequestQueryObj
            {
                ID = ID,
                User = User
            };

            // The request ID goes in the body, not the path, so this is a POST.
            var requestUri = new Uri(ApiUrl + "deleteapptrequest");

            try
            {
                using (var response = await Client.PostAsync(requestUri, new StringContent(JsonHelpers.ToJson(Obj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var result = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(result);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Asks the server to book the appointment with the outside calendar service. The result
        /// comes back as a Success object, not a bool.
        /// </summary>
        public async Task<Success> BookGhlAppointment(int ID)
        {
            // Uses GET even though it asks for a booking, so the server works from the ID in the
            // path alone.
            var requestUri = new Uri(ApiUrl + string.Format("BookGhlAppointment/{0}", ID));

            try
            {
                using (var response = await Client.GetAsync(requestUri))
                {
                    response.EnsureSuccessStatusCode();
                    var result = await response.Content.ReadAsStringAsync();
                    // The reply is parsed as a Success object. A failed booking that still returns
                    // a success status is reported through that object rather than by an
                    // exception.
                    return JsonHelpers.CreateFromJsonString<Success>(result);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        #region IDisposable Support
        /// <summary>
        /// Does nothing, because this class holds no resources of its own; the shared client is not
        /// disposed here.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {

        }

        /// <summary>
        /// Lets callers wrap an instance in a using statement. Disposing it leaves the shared
        /// client open for UserAuth and any other users.
        /// </summary>
        public void Dispose()
        {
            // Calls the overridable Dispose(bool), which is empty here, so a subclass can add its
            // own cleanup there.
            Dispose(true);
            // Kept with the standard dispose pattern so a subclass that adds a finalizer is not
            // finalized again after Dispose.
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
