/*
 * Wraps the report endpoints of a remote HTTP API as typed async calls. These cover visit
 * receipts, invoices, appointment, schedule and doctor reports, statement batches, statement data
 * and highlights. The constructor derives two base URLs from a UserAuth and keeps its client. Each
 * request method then builds a query object or a path segment, sends it as UTF-8 JSON by POST (or
 * calls GET), checks the status code and parses the body through JsonHelpers into its declared
 * return type. Fields are set only in the constructor and no results are cached, so callers decide
 * the order of the statement batch steps. Any failure inside a request reaches the caller as a
 * plain Exception carrying only the original message.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using CydeVo.Model;
using CydeVo.QueryObj;

namespace CydeVo.Service
{
    /// <summary>
    /// Holds only two URL prefixes and a client, all fixed at construction, so one instance can
    /// serve any number of calls, and it has nothing of its own to release.
    /// </summary>
    public class ReportService : IDisposable
    {
        /// <summary>
        /// Prefix that includes the database name segment, used by every endpoint except
        /// gethscolldata. With auth.ApiUrl "A" and DbName "D" it is "A/report/D/", so the receipt
        /// call goes to "A/report/D/getvisitreceipt".
        /// </summary>
        private readonly string ApiUrl;
        /// <summary>
        /// Prefix without the database segment, "A/report/" for the same "A". Only GetHsCollData
        /// builds on it.
        /// </summary>
        private readonly string BaseUrl;
        /// <summary>
        /// The client comes from UserAuth rather than being created here, so every service built
        /// from the same auth object sends through the same instance.
        /// </summary>
        private IHttpClient Client { get; }

        /// <summary>
        /// Both prefixes end in a slash so endpoint names can be appended directly. A trailing
        /// slash already present on auth.ApiUrl would give a doubled slash in every request path.
        /// </summary>
        public ReportService(UserAuth auth)
        {
            this.BaseUrl = $"{auth.ApiUrl}/report/";
            this.ApiUrl = $"{auth.ApiUrl}/report/{auth.DbName}/";
            this.Client = auth.Client;
        }

        /// <summary>
        /// Sends PatientID and VisitDate as one JSON body and parses the reply as a VisitReceipt.
        /// This is the query, POST, check and parse shape that most methods below repeat.
        /// </summary>
        public async Task<VisitReceipt> GetVisitReceipt(int PatientID, DateTime VisitDate)
        {
            var query = new GetVisitReceiptQueryObj
            {
                PatientID = PatientID,
                VisitDate = VisitDate
            };

            // The Uri is built before the try. A malformed base URL therefore throws
            // UriFormatException with its own type, while failures inside the try are rewrapped.
            var uriBuilder = new Uri(ApiUrl + "getvisitreceipt");

            try
            {
                // The using block disposes the response only after its body has been read and
                // parsed, so the returned object no longer depends on it.
                using (HttpResponseMessage response = await Client.PostAsync(uriBuilder, new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json")))
                {
                    // A non-2xx status throws here, before any parsing, so a returned value always
                    // comes from a successful response.
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<VisitReceipt>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception exc)
            {
                // The rethrow keeps only the message. The original exception type, inner exception
                // and stack trace are not carried, so a caller cannot tell an HTTP status failure
                // from a timeout or a parse failure by catching specific types.
                throw new Exception(exc.Message);
            }
        }

        /// <summary>
        /// Same POST pattern as GetVisitReceipt, but keyed by PatientCaseID and DOS instead of a
        /// patient ID and visit date.
        /// </summary>
        public async Task<PatientInvoice> GetPatientInvoice(int PatientCaseID, DateTime DOS)
        {
            var query = new GetPatientInvoiceQueryObj
            {
                PatientCaseID = PatientCaseID,
                DOS = DOS
            };

            var uriBuilder = new Uri(ApiUrl + "getpatientinvoice");

            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uriBuilder, new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<PatientInvoice>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message);
            }
        }

        /// <summary>
        /// All five filters travel in one JSON body. There is no check on sortBy or on the order of
        /// dateFrom and dateTo on this side, so the caller is responsible for passing values the
        /// endpoint accepts.
        /// </summary>
        public async Task<AppointmentListReportModel> GetAppointmentListReportModel(DateTime dateFrom, DateTime dateTo, int patientId, bool noAppt, string sortBy)
        {
            var query = new GetAppointmentListReportModelQueryObj
            {
                DateFrom = dateFrom,
                DateTo = dateTo,
                PatientID = patientId,
                NoAppt = noAppt,
                SortBy = sortBy
            };

            var uriBuilder = new Uri(ApiUrl + "getappointmentlistreportmodel");

            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uriBuilder, new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<AppointmentListReportModel>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message);
            }
        }

        /// <summary>
        /// Unlike the other report calls, this one posts to BaseUrl, so the request path carries no
        /// database name segment. Month and Year go as separate integers, and none of the nine
        /// values is range-checked here.
        /// </summary>
        public async Task<HsCollData> GetHsCollData(int FacilityID, int Month, int Year, string RdFbc, string Code, string Location, string Doctor, int OfficeSqFt, int NumEmployee)
        {
            var query = new GetHsCollDataQueryObj
            {
                FacilityID = FacilityID,
                Month = Month,
                Year = Year,
                RdFbc = RdFbc,
                Code = Code,
                Location = Location,
                Doctor = Doctor,
                OfficeSqFt = OfficeSqFt,
                NumEmployee = NumEmployee
            };

            // For a base "A" this resolves to "A/report/gethscolldata".
            var uriBuilder = new Uri(BaseUrl + "gethscolldata");

            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uriBuilder, new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<HsCollData>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message);
            }
        }

        /// <summary>
        /// Fills StatementBatchQueryObj without an ID, so that property keeps its default in the
        /// serialized body. The reply body is read as a bare integer rather than an object.
        /// </summary>
        public async Task<int> InsertStatementBatch(string User, DateTime StatementDate, DateTime DateFrom, DateTime DateTo, DateTime PmtDueDate, string Description, string Settings)
        {
            var query = new StatementBatchQueryObj
            {
                User = User,
                StatementDate = StatementDate,
                DateFrom = DateFrom,
                DateTo = DateTo,
                PmtDueDate = PmtDueDate,
                Description = Description,
                Settings = Settings
            };

            var uriBuilder = new Uri(ApiUrl + "insertstatementbatch");

            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uriBuilder, new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<int>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message);
            }
        }

        /// <summary>
        /// Uses the same StatementBatchQueryObj as InsertStatementBatch but fills ID instead of
        /// User, so User stays at its default in this body. The bool reply is returned as parsed,
        /// so a false answer does not throw.
        /// </summary>
        public async Task<bool> UpdateStatementBatch(int ID, DateTime StatementDate, DateTime DateFrom, DateTime DateTo, DateTime PmtDueDate, string Description, string Settings)
        {
            var query = new StatementBatchQueryObj
            {
                ID = ID,
                StatementDate = StatementDate,
                DateFrom = DateFrom,
                DateTo = DateTo,
                PmtDueDate = PmtDueDate,
                Description = Description,
                Settings = Settings
            };

            var uriBuilder = new Uri(ApiUrl + "updatestatementbatch");

            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uriBuilder, new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message);
            }
        }

        /// <summary>
        /// GET with no query data, so the result depends only on the endpoint name and the database
        /// segment in ApiUrl.
        /// </summary>
        public async Task<List<StatementBatch>> GetStatementBatchUnprocessed()
        {
            var uriBuilder = new Uri(ApiUrl + "getstatementbatchunprocessed");

            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uriBuilder))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<StatementBatch>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message);
            }
        }

        /// <summary>
        /// Packs the batch ID and flag into the general IdAndBool shape. The flag is sent as given,
        /// so passing false sends false rather than skipping the update.
        /// </summary>
        public async Task<bool> UpdateStatementBatchProcessed(int StatementBatchID, bool Processed)
        {
            var query = new IdAndBool
            {
                ID = StatementBatchID,
                Value = Processed
            };

            var uriBuilder = new Uri(ApiUrl + "updatestatementbatchprocessed");

            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uriBuilder, new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message);
            }
        }

        /// <summary>
        /// The ID travels in the path of a GET instead of in a body. For ID 42 the path ends in
        /// "getstatementbatchbyid/42", and a negative ID appears with its minus sign.
        /// </summary>
        public async Task<StatementBatch> GetStatementBatch(int ID)
        {
            var uriBuilder = new Uri(ApiUrl + $"getstatementbatchbyid/{ID}");

            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uriBuilder))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<StatementBatch>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message);
            }
        }

        /// <summary>
        /// Posts the ID together with the acting user name in IdAndUserQueryObj. As with the other
        /// write calls, the bool reply is returned as parsed rather than turned into an exception.
        /// </summary>
        public async Task<bool> DeleteStatementBatch(int ID, string User)
        {
            var query = new IdAndUserQueryObj
            {
                ID = ID,
                User = User
            };

            var uriBuilder = new Uri(ApiUrl + "deletestatementbatch");

            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uriBuilder, new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message);
            }
        }

        /// <summary>
        /// Sends the whole Values list in a single request, along with the batch ID, user and
        /// payment due date. StatementBatchReportQueryObj is reused below with other fields set, so
        /// each caller fills only the fields its endpoint reads.
        /// </summary>
        public async Task<bool> InsertStatementBatchReports(int StatementBatchID, string User, DateTime PmtDueDate, List<StatementBatchReport> Values)
        {
            var query = new StatementBatchReportQueryObj
            {
                StatementBatchID = StatementBatchID,
                User = User,
                PmtDueDate = PmtDueDate,
                Values = Values
            };

            var uriBuilder = new Uri(ApiUrl + "insertstatementbatchreports");

            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uriBuilder, new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message);
            }
        }

        /// <summary>
        /// Wraps the list in a query object, so the body is an object holding the list rather than
        /// a bare JSON array. The list is sent whole in one request, however long it is.
        /// </summary>
        public async Task<bool> InsertStatementBatchReportData(List<StatementBatchReportData> Values)
        {
            var query = new StatementBatchReportDataQueryObj
            {
                Values = Values
            };

            var uriBuilder = new Uri(ApiUrl + "insertstatementbatchreportdata");

            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uriBuilder, new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message);
            }
        }

        /// <summary>
        /// Like GetStatementBatch, the batch ID travels in the path of a GET. For ID 7 the path
        /// ends in "getstatementbatchpatients/7".
        /// </summary>
        public async Task<List<StatementBatchPatient>> GetStatementBatchPatients(int StatementBatchID)
        {
            var uriBuilder = new Uri(ApiUrl + $"getstatementbatchpatients/{StatementBatchID}");

            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uriBuilder))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<StatementBatchPatient>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message);
            }
        }

        /// <summary>
        /// Reuses StatementBatchReportQueryObj with the filter fields set in place of User,
        /// PmtDueDate and Values. The nullable dates let a caller leave either end of the range
        /// unset.
        /// </summary>
        public async Task<List<StatementBatchReport>> GetStatementBatchReports(int StatementBatchID, int PatientID, DateTime? DateFrom, DateTime? DateTo)
        {
            var query = new StatementBatchReportQueryObj
            {
                StatementBatchID = StatementBatchID,
                PatientID = PatientID,
                DateFrom = DateFrom,
                DateTo = DateTo
            };

            var uriBuilder = new Uri(ApiUrl + "getstatementbatchreports");

            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uriBuilder, new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<StatementBatchReport>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message);
            }
        }

        /// <summary>
        /// fincats is a single string sent as it stands; no list is built from it or checked here.
        /// The two dates are nullable, so either can be omitted.
        /// </summary>
        public async Task<List<StatementCharge>> GetStatementCharges(DateTime? DateTo, DateTime? LastStatementDate, string fincats)
        {
            var query = new StatementChargesQueryObj
            {
                DateTo = DateTo,
                LastStatementDate = LastStatementDate,
                Fincats = fincats
            };

            var uriBuilder = new Uri(ApiUrl + "getstatementcharges");

            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uriBuilder, new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<StatementCharge>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message);
            }
        }

        /// <summary>
        /// Same query type again, this time with only StatementBatchID and PatientID set. The reply
        /// is parsed as one StatementBatchReportData rather than a list.
        /// </summary>
        public async Task<StatementBatchReportData> GetStatementBatchReportData(int StatementBatchID, int PatientID)
        {
            var query = new StatementBatchReportQueryObj
            {
                StatementBatchID = StatementBatchID,
                PatientID = PatientID
            };

            var uriBuilder = new Uri(ApiUrl + "getstatementbatchreportdata");

            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uriBuilder, new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<StatementBatchReportData>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message);
            }
        }

        /// <summary>
        /// Here StmtDate, DateFrom and DateTo arrive as strings and are forwarded without
        /// formatting, so their text format is whatever the caller supplies. Every parameter maps
        /// one to one onto a property of GetStatementDataQueryObj, and no combination of the
        /// boolean flags is validated on this side.
        /// </summary>
        public async Task<StatementDataModel> GetStatementData(string StmtDate, string DateFrom, string DateTo, int PatientID, string NameFrom, string NameTo, List<CaseTypeFinCat> CaseTypes, int Collections, bool AllChg, bool NoChg, bool ZeroChg, bool TotBal, bool ShowCred, bool CredBal, bool PendIns, bool ExPendIns, bool ExPpm, bool Guar)
        {
            var query = new GetStatementDataQueryObj
            {
                StmtDate = StmtDate,
                DateFrom = DateFrom, 
                DateTo = DateTo,
                PatientID = PatientID,
                NameFrom = NameFrom,
                NameTo = NameTo,
                CaseTypes = CaseTypes,
                Collections = Collections,
                AllChg = AllChg,
                NoChg = NoChg,
                ZeroChg = ZeroChg,
                TotBal = TotBal,
                ShowCred = ShowCred,
                CredBal = CredBal,
                PendIns = PendIns,
                ExPendIns = ExPendIns,
                ExPpm = ExPpm,
                Guar = Guar
            };

            var uriBuilder = new Uri(ApiUrl + "getstatementdata");

            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uriBuilder, new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<StatementDataModel>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message);
            }
        }

        /// <summary>
        /// Posts the single appointment date in a query object; no other value is sent.
        /// </summary>
        public async Task<SchedReconReportModel> GetSchedReconDataModel(DateTime apptDate)
        {
            var query = new GetSchedReconDataModelQueryObj
            {
                ApptDate = apptDate
            };

            var uriBuilder = new Uri(ApiUrl + "getschedrecondatamodel");

            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uriBuilder, new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<SchedReconReportModel>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message);
            }
        }

        /// <summary>
        /// Posts one day in a query object and parses the reply as a single DoctorDailyReport.
        /// </summary>
        public async Task<DoctorDailyReport> GetDoctorDailySummaryReport(DateTime day)
        {
            var query = new GetDoctorDailySummaryReportQueryObj
            {
                Day = day
            };

            var uriBuilder = new Uri(ApiUrl + "getdoctordailysummaryreport");

            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uriBuilder, new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<DoctorDailyReport>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message);
            }
        }

        /// <summary>
        /// Lists highlights for one ObjectKey. The key is sent in a POST body even though this call
        /// only reads.
        /// </summary>
        public async Task<List<Highlight>> GetHighlightList(string ObjectKey)
        {
            var query = new GetHighlightListQueryObj
            {
                ObjectKey = ObjectKey
            };

            var uriBuilder = new Uri(ApiUrl + "gethighlightlist");

            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uriBuilder, new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<Highlight>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message);
            }
        }

        /// <summary>
        /// One call carries the user, the target (ObjectKey, ObjectID, Context), the note and
        /// HiColor. The bool reply is returned as parsed, so a false answer does not throw.
        /// </summary>
        public async Task<bool> UpdateHighlight(string User, string ObjectKey, string ObjectID, string Context, string Note, string HiColor)
        {
            var query = new UpdateHighlightQueryObj
            {
                User = User,
                ObjectKey = ObjectKey,
                ObjectID = ObjectID,
                Context = Context,
                Note = Note,
                HiColor = HiColor
            };

            var uriBuilder = new Uri(ApiUrl + "updatehighlight");

            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uriBuilder, new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message);
            }
        }

        /// <summary>
        /// Identifies the highlight by the same three fields UpdateHighlight uses for its target:
        /// ObjectKey, ObjectID and Context. No user is sent.
        /// </summary>
        public async Task<bool> DeleteHighlight(string ObjectKey, string ObjectID, string Context)
        {
            var query = new DeleteHighlightQueryObj
            {
                ObjectKey = ObjectKey,
                ObjectID = ObjectID,
                Context = Context
            };

            var uriBuilder = new Uri(ApiUrl + "deletehighlight");

            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uriBuilder, new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message);
            }
        }
        
        /// <summary>
        /// GroupBy is forwarded as a raw string alongside the date range, with no check here on its
        /// value.
        /// </summary>
        public async Task<List<DailySchedule>> GetDailySchedule(DateTime DateFrom, DateTime DateTo, string GroupBy)
        {
            var query = new GetDailyScheduleQueryObj
            {
                DateFrom = DateFrom,
                DateTo = DateTo,
                GroupBy = GroupBy
            };

            var uriBuilder = new Uri(ApiUrl + "getdailyschedule");

            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uriBuilder, new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<DailySchedule>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message);
            }
        }

        /// <summary>
        /// Same range-only POST as GetDailySchedule, without a grouping option, returning the notes
        /// list.
        /// </summary>
        public async Task<List<DailyScheduleNote>> GetDailyScheduleNotes(DateTime DateFrom, DateTime DateTo)
        {
            var query = new GetDailyScheduleNotesQueryObj
            {
                DateFrom = DateFrom,
                DateTo = DateTo
            };

            var uriBuilder = new Uri(ApiUrl + "getdailyschedulenotes");

            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uriBuilder, new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<DailyScheduleNote>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message);
            }
        }

        /// <summary>
        /// Follows the standard dispose pattern. Because Dispose(bool) is empty, calling it changes
        /// nothing: the shared client stays open and the instance remains usable.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Empty hook that subclasses can override. This class holds no resources of its own to
        /// release.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
        }
    }
}
