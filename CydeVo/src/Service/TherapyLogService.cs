/*
 * Wraps a remote therapy-log web API as async methods, one per endpoint. Each method builds an
 * endpoint Uri by appending a fixed name, and sometimes an ID, to the ApiUrl set in the
 * constructor. It then either POSTs a request object serialized by JsonHelpers.ToJson or GETs with
 * the ID in the path, checks the status code, reads the body as a string and deserializes it with
 * JsonHelpers.CreateFromJsonString into the return type. The only shared state is ApiUrl and
 * Client, both set once at construction, so no call depends on another having run first. Any
 * failure inside a try reaches callers as a plain Exception carrying only the original message.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using CydeVo.Model;
using Newtonsoft.Json;
using NLog;
using Polly;

namespace CydeVo.Service
{
    /// <summary>
    /// Holds no per-call state: ApiUrl and Client are the only members with data, and both are
    /// assigned in the constructor and never changed. Separate calls on one instance therefore
    /// share only the client they send through.
    /// </summary>
    public class TherapyLogService : IDisposable
    {
        /// <summary>
        /// Base address ending in a slash; every endpoint name is appended to it by plain string
        /// concatenation, with no separator added.
        /// </summary>
        private readonly string ApiUrl;
        /// <summary>
        /// Taken unchanged from the UserAuth passed to the constructor, so every request goes out
        /// through that client and whatever setup it already carries.
        /// </summary>
        private IHttpClient Client { get; }

        /// <summary>
        /// Needs auth.ApiUrl, auth.DbName and auth.Client to be set before construction, because
        /// they are read only here and never again.
        /// </summary>
        public TherapyLogService(UserAuth auth)
        {
            // The database name becomes a path segment, and the trailing slash lets endpoint names
            // be appended directly. For example, with DbName "clinic1" and an ApiUrl of "<base>",
            // GetTherapyLog(42) requests "<base>/therapylog/clinic1/gettherapylog/42". If
            // auth.ApiUrl itself ends in a slash, the result contains a double slash.
            ApiUrl = $"{auth.ApiUrl}/therapylog/{auth.DbName}/";
            Client = auth.Client;
        }

        //INSERT--------------------------
        public async Task<int> InsertTherapyLog(int PatientCaseID, DateTime VisitDate, int AppointID)
        {
            // Posts a new therapy log for the case and appointment and returns the int parsed from
            // the response body. VisitDate is reduced with ToShortDateString, which drops the time
            // of day and follows the current culture's short date pattern. So the same day goes
            // out as month/day/year under en-US but day.month.year under de-DE. Every VisitDate
            // this class turns into a string goes through the same conversion.
            var JsonObj = new CydeVo.QueryObj.InsertTherapyLogQueryObj() { PatientCaseID = PatientCaseID, VisitDate = VisitDate.ToShortDateString(), AppointID = AppointID };
            // The Uri is built before the try, so a malformed ApiUrl throws UriFormatException as
            // it is, not wrapped like the errors below.
            Uri uri = new Uri(ApiUrl + "inserttherapylog");
            try {
                var json = JsonHelpers.ToJson(JsonObj);
                // The using block disposes the response after the body is read, and also when
                // EnsureSuccessStatusCode throws for a non-2xx status.
                using (var response = await Client.PostAsync(uri, new StringContent(json, Encoding.UTF8, "application/json"))) {
                    response.EnsureSuccessStatusCode();
                    var json_response = await response.Content.ReadAsStringAsync();
                    // The body must be JSON that JsonHelpers can read as an int. A parse failure
                    // lands in the catch below exactly like a network or status failure.
                    return JsonHelpers.CreateFromJsonString<int>(json_response);
                }
            }
            catch (Exception e) {
                // Only the message survives. The original exception type (for example
                // HttpRequestException from a bad status) and its stack are not attached, so
                // callers cannot tell failure kinds apart by type, only by text.
                throw new Exception(e.Message);
            }
        }

        public async Task<int> InsertTherapyLogWithTime(int PatientCaseID, DateTime VisitDate, int AppointID, DateTime? StartTime, DateTime? EndTime, bool IsUtc)
        {
            // StartTime and EndTime are nullable and go into the request unchanged, so either may
            // be null. Unlike VisitDate they stay DateTime values, so their wire format is
            // whatever JsonHelpers.ToJson gives a DateTime. IsUtc travels beside them; nothing
            // here converts either time, so the flag has to describe the values the caller
            // actually passes.
            var JsonObj = new CydeVo.QueryObj.InsertTherapyLogWithTimeQueryObj() { PatientCaseID = PatientCaseID, VisitDate = VisitDate.ToShortDateString(), AppointID = AppointID, StartTime=StartTime, EndTime=EndTime, IsUtc=IsUtc };
            Uri uri = new Uri(ApiUrl + "inserttherapylogwithtime");
            try {
                var json = JsonHelpers.ToJson(JsonObj);
                using (var response = await Client.PostAsync(uri, new StringContent(json, Encoding.UTF8, "application/json"))) {
                    response.EnsureSuccessStatusCode();
                    var json_response = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<int>(json_response);
                }
            }
            catch (Exception e) {
                throw new Exception(e.Message);
            }
        }

        public async Task<TherapyLog> GetTherapyLogForVisit(int PatientCaseID, DateTime VisitDate)
        {
            // Finds a log by case and visit day instead of by ID. The day is sent as the
            // culture-dependent short date string, so two clients under different cultures send
            // different text for the same day.
            var JsonObj = new CydeVo.QueryObj.GetTherapyLogForVisitQueryObj() { PatientCaseID = PatientCaseID, VisitDate = VisitDate.ToShortDateString() };
            Uri uri = new Uri(ApiUrl + "gettherapylogforvisit");
            try {
                var json = JsonHelpers.ToJson(JsonObj);
                using (var response = await Client.PostAsync(uri, new StringContent(json, Encoding.UTF8, "application/json"))) {
                    response.EnsureSuccessStatusCode();
                    var json_response = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<TherapyLog>(json_response);
                }
            }
            catch (Exception e) {
                throw new Exception(e.Message);
            }
        }

        public async Task<TherapyLog> GetTherapyLog(int TherapyLogID)
        {
            // GET with the ID in the path and no body. TherapyLogID 42 becomes "gettherapylog/42"
            // after ApiUrl.
            Uri uri = new Uri(ApiUrl + $"gettherapylog/{TherapyLogID}");
            try {
                using (var response = await Client.GetAsync(uri)) {
                    response.EnsureSuccessStatusCode();
                    var json_response = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<TherapyLog>(json_response);
                }
            }
            catch (Exception e) {
                throw new Exception(e.Message);
            }
        }


        //HEADER--------------------------------------
        public async Task<bool> DeleteTherapyLog(int ID)
        {
            // Deletion is requested with a GET carrying only the ID. The bool comes from the
            // response body: a body of false is returned as false, and only a non-2xx status, a
            // transport error or an unparsable body throw.
            Uri uri = new Uri(ApiUrl + $"deletetherapylog/{ID}");
            try {
                using (var response = await Client.GetAsync(uri)) {
                    response.EnsureSuccessStatusCode();
                    var json_response = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json_response);
                }
            }
            catch (Exception e) {
                throw new Exception(e.Message);
            }
        }

        public async Task<TherapyLogData> GetTherapyLogHeaderByID(int TherapyLogID)
        {
            // Returns TherapyLogData rather than TherapyLog, so header calls and plain log calls
            // deserialize into different model types from similar keys.
            Uri uri = new Uri(ApiUrl + $"gettherapylogheaderbyid/{TherapyLogID}");
            try {
                using (var response = await Client.GetAsync(uri)) {
                    response.EnsureSuccessStatusCode();
                    var json_response = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<TherapyLogData>(json_response);
                }
            }
            catch (Exception e) {
                throw new Exception(e.Message);
            }
        }

        public async Task<TherapyLogData> GetTherapyLogHeaderForVisit(int PatientCaseID, DateTime VisitDate)
        {
            // Same keys as GetTherapyLogForVisit (case ID and short date string), but a different
            // endpoint and the TherapyLogData result type.
            var JsonObj = new CydeVo.QueryObj.GetTherapyLogHeaderForVisitQueryObj() { PatientCaseID = PatientCaseID, VisitDate = VisitDate.ToShortDateString() };
            Uri uri = new Uri(ApiUrl + "gettherapylogheaderforvisit");
            try {
                var json = JsonHelpers.ToJson(JsonObj);
                using (var response = await Client.PostAsync(uri, new StringContent(json, Encoding.UTF8, "application/json"))) {
                    response.EnsureSuccessStatusCode();
                    var json_response = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<TherapyLogData>(json_response);
                }
            }
            catch (Exception e) {
                throw new Exception(e.Message);
            }
        }

        public async Task<TherapyLogData> GetTherapyLogHeader(int TherapyLogID, int PatientCaseID, DateTime VisitDate)
        {
            // Sends the log ID together with the case ID and visit date in one object. Which of
            // these the server uses is not decided here; the client always sends all three.
            var JsonObj = new CydeVo.QueryObj.GetTherapyLogHeaderQueryObj() { TherapyLogID = TherapyLogID, PatientCaseID = PatientCaseID, VisitDate = VisitDate.ToShortDateString() };
            Uri uri = new Uri(ApiUrl + "gettherapylogheader");
            try {
                var json = JsonHelpers.ToJson(JsonObj);
                using (var response = await Client.PostAsync(uri, new StringContent(json, Encoding.UTF8, "application/json"))) {
                    response.EnsureSuccessStatusCode();
                    var json_response = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<TherapyLogData>(json_response);
                }
            }
            catch (Exception e) {
                throw new Exception(e.Message);
            }
        }

        public async Task<TherapyLogData> GetTherapyLogDisplay(int TherapyLogID, int PatientCaseID, DateTime VisitDate)
        {
            // Request shape and result type are identical to GetTherapyLogHeader; only the
            // endpoint name differs. Swapping the two calls still compiles, so the endpoint string
            // is the only thing that separates them.
            var JsonObj = new CydeVo.QueryObj.GetTherapyLogDisplayQueryObj() { TherapyLogID = TherapyLogID, PatientCaseID = PatientCaseID, VisitDate = VisitDate.ToShortDateString() };
            Uri uri = new Uri(ApiUrl + "gettherapylogdisplay");
            try {
                var json = JsonHelpers.ToJson(JsonObj);
                using (var response = await Client.PostAsync(uri, new StringContent(json, Encoding.UTF8, "application/json"))) {
                    response.EnsureSuccessStatusCode();
                    var json_response = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<TherapyLogData>(json_response);
                }
            }
            catch (Exception e) {
                throw new Exception(e.Message);
            }
        }

        public async Task<List<TherapyLog>> GetTherapyLogList(int PatientCaseID)
        {
            // Lists the logs of one case by GET. How an empty or null body turns into a list is up
            // to JsonHelpers.CreateFromJsonString.
            Uri uri = new Uri(ApiUrl + $"gettherapyloglist/{PatientCaseID}");
            try {
                using (var response = await Client.GetAsync(uri)) {
                    response.EnsureSuccessStatusCode();
                    var json_response = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<TherapyLog>>(json_response);
                }
            }
            catch (Exception e) {
                throw new Exception(e.Message);
            }
        }

        public async Task<List<TherapyLogList>> GetTherapyLogListForDisplay(DateTime VisitDate, bool CheckedInOnly)
        {
            // Filters by date and the CheckedInOnly flag only, with no case ID. The visit date is
            // again the culture-dependent short date string, with the time of day dropped.
            var JsonObj = new CydeVo.QueryObj.GetTherapyLogListForDisplayQueryObj() { VisitDate = VisitDate.ToShortDateString(), CheckedInOnly = CheckedInOnly };
            Uri uri = new Uri(ApiUrl + "gettherapyloglistfordisplay");
            try {
                var json = JsonHelpers.ToJson(JsonObj);
                using (var response = await Client.PostAsync(uri, new StringContent(json, Encoding.UTF8, "application/json"))) {
                    response.EnsureSuccessStatusCode();
                    var json_response = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<TherapyLogList>>(json_response);
                }
            }
            catch (Exception e) {
                throw new Exception(e.Message);
            }
        }

        public async Task<List<TherapyLogList>> GetTherapyLogForDisplay(int TherapyLogID)
        {
            // Keyed by a single log ID yet deserialized as a list of TherapyLogList rows, the same
            // row type GetTherapyLogListForDisplay returns.
            Uri uri = new Uri(ApiUrl + $"gettherapylogfordisplay/{TherapyLogID}");
            try {
                using (var response = await Client.GetAsync(uri)) {
                    response.EnsureSuccessStatusCode();
                    var json_response = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<TherapyLogList>>(json_response);
                }
            }
            catch (Exception e) {
                throw new Exception(e.Message);
            }
        }

        //TIME-----------------------------------------------------
        public async Task<List<TherapyLogTime>> GetTherapyLogTime(int TherapyLogID)
        {
            // Returns every TherapyLogTime entry of one log. DeleteTherapyLogTime removes one
            // entry by its own ID, and ClearTherapyLogTime is keyed by TherapyLogID instead.
            Uri uri = new Uri(ApiUrl + $"gettherapylogtime/{TherapyLogID}");
            try {
                using (var response = await Client.GetAsync(uri)) {
                    response.EnsureSuccessStatusCode();
                    var json_response = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<TherapyLogTime>>(json_response);
                }
            }
            catch (Exception e) {
                throw new Exception(e.Message);
            }
        }


        //hidden---------------------------
        public async Task<int> InsertTherapyLogHiddenWithDate(int PatientCaseID, int AppointID, int TherapyLogID, DateTime VisitDate, string User)
        {
            // Carries the appointment ID, the therapy log ID, the acting user name and the short
            // date string in one object. The int result is whatever number the server body holds.
            var JsonObj = new CydeVo.QueryObj.InsertTherapyLogHiddenWithDateQueryObj() { PatientCaseID = PatientCaseID, AppointID = AppointID, TherapyLogID = TherapyLogID, VisitDate = VisitDate.ToShortDateString(), User = User };
            Uri uri = new Uri(ApiUrl + $"inserttherapyloghiddenwithdate");
            try {
                var json = JsonHelpers.ToJson(JsonObj);
                using (var response = await Client.PostAsync(uri, new StringContent(json, Encoding.UTF8, "application/json"))) {
                    response.EnsureSuccessStatusCode();
                    var json_response = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<int>(json_response);
                }
            }
            catch (Exception e) {
                throw new Exception(e.Message);
            }
        }

        public async Task<int> InsertTherapyLogHidden(int PatientCaseID, string User)
        {
            // Sends only the case ID and user name, with no date or appointment, unlike
            // InsertTherapyLogHiddenWithDate.
            var JsonObj = new CydeVo.QueryObj.InsertTherapyLogHiddenQueryObj() { PatientCaseID = PatientCaseID, User = User };
            Uri uri = new Uri(ApiUrl + $"inserttherapyloghidden");
            try {
                var json = JsonHelpers.ToJson(JsonObj);
                using (var response = await Client.PostAsync(uri, new StringContent(json, Encoding.UTF8, "application/json"))) {
                    response.EnsureSuccessStatusCode();
                    var json_response = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<int>(json_response);
                }
            }
            catch (Exception e) {
                throw new Exception(e.Message);
            }
        }


        /// <summary>
        /// Overloaded with the DateTime version below, and the argument type picks the overload:
        /// GetTherapyLogHidden(5) resolves here and does a GET, while passing a DateTime resolves
        /// to the POST version. The two return different element types, IdAndDate and
        /// TherapyLogHidden.
        /// </summary>
        public async Task<List<IdAndDate>> GetTherapyLogHidden(int PatientCaseID)
        {
            Uri uri = new Uri(ApiUrl + $"gettherapyloghidden/{PatientCaseID}");
            try {
                using (var response = await Client.GetAsync(uri)) {
                    response.EnsureSuccessStatusCode();
                    var json_response = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<IdAndDate>>(json_response);
                }
            }
            catch (Exception e) {
                throw new Exception(e.Message);
            }
        }

        public async Task<List<TherapyLogHidden>> GetTherapyLogHidden(DateTime VisitDate)
        {
            // Unlike the other date-based calls, the DateTime goes into DateQueryObj as a
            // DateTime, not through ToShortDateString. The time of day and the wire format are
            // therefore left to JsonHelpers.ToJson.
            var JsonObj = new QueryObj.DateQueryObj() { Date = VisitDate };
            Uri uri = new Uri(ApiUrl + $"gettherapyloghiddenbydate");
            try {
                var json = JsonHelpers.ToJson(JsonObj);
                using (var response = await Client.PostAsync(uri, new StringContent(json, Encoding.UTF8, "application/json"))) {
                    response.EnsureSuccessStatusCode();
                    var json_response = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<TherapyLogHidden>>(json_response);
                }
            }
            catch (Exception e) {
                throw new Exception(e.Message);
            }
        }


        public async Task<bool> DeleteTherapyLogHidden(int ID)
        {
            // GET with the ID in the path. The bool result comes from the response body, as with
            // DeleteTherapyLog.
            Uri uri = new Uri(ApiUrl + $"deletetherapyloghidden/{ID}");
            try {
                using (var response = await Client.GetAsync(uri)) {
                    response.EnsureSuccessStatusCode();
                    var json_response = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json_response);
                }
            }
            catch (Exception e) {
                throw new Exception(e.Message);
            }
        }

        public async Task<bool> ResetTherapyLog(int ID)
        {
            // State change sent as a GET with only the ID. The client sends nothing else, so the
            // reset is defined entirely by the endpoint.
            Uri uri = new Uri(ApiUrl + $"resettherapylog/{ID}");
            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    var json_response = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json_response);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public async Task<bool> DeleteTherapyLogTime(int ID)
        {
            // The ID here is that of a single time entry, not of a therapy log; entries come from
            // GetTherapyLogTime.
            Uri uri = new Uri(ApiUrl + $"deletetherapylogtime/{ID}");
            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    var json_response = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json_response);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public async Task<bool> ClearTherapyLogTime(int TherapyLogID)
        {
            // Keyed by the therapy log ID, so one call addresses every time entry under that log,
            // in contrast to DeleteTherapyLogTime.
            Uri uri = new Uri(ApiUrl + $"cleartherapylogtime/{TherapyLogID}");
            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    var json_response = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json_response);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public async Task<List<string>> GetTherapyLogWeights()
        {
            // Takes no arguments and returns plain strings, while GetExerciseWeights returns
            // IdAndValue pairs from a separate endpoint.
            Uri uri = new Uri(ApiUrl + $"gettherapylogweights");
            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    var json_response = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<string>>(json_response);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public async Task<List<IdAndValue>> GetExerciseWeights()
        {
            // Returns ID and value pairs. These IDs are the ones UpdateExerciseWeight,
            // DeleteExerciseWeight and UpdateExerciseWeightOrdinals expect.
            Uri uri = new Uri(ApiUrl + $"getexerciseweights");
            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    var json_response = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<IdAndValue>>(json_response);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public async Task<IdAndInt> InsertExerciseWeight(string Value)
        {
            // The Uri is built inside the try here, so a UriFormatException is wrapped like every
            // other error.
            Uri uri = new Uri(ApiUrl + $"insertexerciseweight");
            try
            {
                // The bare string is serialized as the whole request body, without a wrapper
                // object. The server receives exactly what JsonHelpers.ToJson produces for one
                // string.
                var json = JsonHelpers.ToJson(Value);
                using (var response = await Client.PostAsync(uri, new StringContent(json, Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var json_response = await response.Content.ReadAsStringAsync();
                    // Returns an IdAndInt from the body rather than a plain int like the
                    // therapy-log inserts.
                    return JsonHelpers.CreateFromJsonString<IdAndInt>(json_response);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public async Task<bool> UpdateExerciseWeight(int ID, string Value)
        {
            // Reuses the IdAndValue model as the request body, the same shape GetExerciseWeights
            // returns. So a fetched entry's ID and Value map directly onto this call.
            var JsonObj = new IdAndValue() { ID = ID, Value = Value };
            Uri uri = new Uri(ApiUrl + $"updateexerciseweight");
            try
            {
                var json = JsonHelpers.ToJson(JsonObj);
                using (var response = await Client.PostAsync(uri, new StringContent(json, Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var json_response = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json_response);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public async Task<bool> DeleteExerciseWeight(int ID)
        {
            // GET with the weight ID in the path. A body of false is returned, not thrown.
            Uri uri = new Uri(ApiUrl + $"deleteexerciseweight/{ID}");
            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    var json_response = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json_response);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public async Task<bool> UpdateExerciseWeightOrdinals(List<IdAndInt> values)
        {
            Uri uri = new Uri(ApiUrl + $"updateexerciseweightordinals");
            try
            {
                // The list is posted as the body itself, with no wrapper object. An empty list is
                // still sent, and the client does no check for duplicate IDs or gaps in the
                // ordinals.
                var json = JsonHelpers.ToJson(values);
                using (var response = await Client.PostAsync(uri, new StringContent(json, Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var json_response = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json_response);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public async Task<bool> UpdateTherapyLogSelectedKey(int TherapyLogID, string SelectedKey)
        {
            // Stores a string key against one log. The client passes SelectedKey through without
            // checking it, so a null or empty key is sent as given.
            var JsonObj = new CydeVo.QueryObj.UpdateTherapyLogSelectedKeyQueryObj() { TherapyLogID = TherapyLogID, SelectedKey = SelectedKey };
            Uri uri = new Uri(ApiUrl + $"updatetherapylogselectedkey");
            try
            {
                var json = JsonHelpers.ToJson(JsonObj);
                using (var response = await Client.PostAsync(uri, new StringContent(json, Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var json_response = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json_response);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public async Task<bool> PauseTherapyLog(int TherapyLogID)
        {
            // Pause, resume, start and stop are each a GET carrying only the log ID. No time value
            // comes from the client for any of them.
            Uri uri = new Uri(ApiUrl + $"pausetherapylog/{TherapyLogID}");
            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    var json_response = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json_response);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public async Task<bool> ResumeTherapyLog(int TherapyLogID)
        {
            // Identical in shape to PauseTherapyLog except for the endpoint name. The client
            // neither tracks nor checks whether the log is paused.
            Uri uri = new Uri(ApiUrl + $"resumetherapylog/{TherapyLogID}");
            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    var json_response = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json_response);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public async Task<bool> StartTherapyLog(int TherapyLogID)
        {
            // Sends only the ID. No start time is passed, in contrast to
            // UpdateTherapyLogStartTime, which sends one explicitly.
            Uri uri = new Uri(ApiUrl + $"starttherapylog/{TherapyLogID}");
            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    var json_response = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json_response);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public async Task<bool> StopTherapyLog(int TherapyLogID)
        {
            // Sends only the ID. UpdateTherapyLogEndTime is the call that sends an explicit end
            // time instead.
            Uri uri = new Uri(ApiUrl + $"stoptherapylog/{TherapyLogID}");
            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    var json_response = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json_response);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public async Task<bool> UpdateTherapyLogStartAndEnd(int TherapyLogID, DateTime StartTime, DateTime EndTime, bool IsUtc)
        {
            // Both times are non-nullable here, so this call always sends a start and an end.
            // UpdateTherapyLogTime is the variant that accepts nulls.
            var JsonObj = new CydeVo.QueryObj.UpdateTherapyLogStartAndEndQueryObj() { TherapyLogID = TherapyLogID, StartTime=StartTime, EndTime=EndTime, IsUtc=IsUtc };
            Uri uri = new Uri(ApiUrl + $"updatetherapylogstartandend");
            try
            {
                var json = JsonHelpers.ToJson(JsonObj);
                using (var response = await Client.PostAsync(uri, new StringContent(json, Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var json_response = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json_response);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public async Task<bool> UpdateTherapyLogTimes(int TherapyLogID, List<IdAndDateRange> Times, bool IsUtc)
        {
            // One IsUtc flag covers every range in Times, so the list must not mix UTC and local
            // values. Each IdAndDateRange carries its own ID, and the list is sent as given,
            // including when empty.
            var JsonObj = new CydeVo.QueryObj.UpdateTherapyLogTimesQueryObj() { TherapyLogID = TherapyLogID, Times = Times, IsUtc=IsUtc };
            Uri uri = new Uri(ApiUrl + $"updatetherapylogtimes");
            try
            {
                var json = JsonHelpers.ToJson(JsonObj);
                using (var response = await Client.PostAsync(uri, new StringContent(json, Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var json_response = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json_response);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public async Task<bool> UpdateTherapyLogTime(int TherapyLogID, DateTime? StartTime, DateTime? EndTime, bool IsUtc)
        {
            // Same fields as UpdateTherapyLogStartAndEnd, but both times are nullable and go out
            // unchanged. A null is serialized rather than skipped, as far as JsonHelpers.ToJson
            // writes nulls.
            var JsonObj = new CydeVo.QueryObj.UpdateTherapyLogTimeQueryObj() { TherapyLogID = TherapyLogID, StartTime = StartTime, EndTime = EndTime, IsUtc = IsUtc };
            Uri uri = new Uri(ApiUrl + $"updatetherapylogtime");
            try
            {
                var json = JsonHelpers.ToJson(JsonObj);
                using (var response = await Client.PostAsync(uri, new StringContent(json, Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var json_response = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json_response);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public async Task<bool> UpdateTherapyLogEndTime(int TherapyLogID, DateTime EndTime, bool IsUtc)
        {
            // Sends only the end time with its IsUtc flag. The start time is not part of the
            // request.
            var JsonObj = new CydeVo.QueryObj.UpdateTherapyLogEndTimeQueryObj() { TherapyLogID = TherapyLogID, EndTime = EndTime, IsUtc = IsUtc };
            Uri uri = new Uri(ApiUrl + $"updatetherapylogendtime");
            try
            {
                var json = JsonHelpers.ToJson(JsonObj);
                using (var response = await Client.PostAsync(uri, new StringContent(json, Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var json_response = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json_response);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public async Task<bool> UpdateTherapyLogStartTime(int TherapyLogID, DateTime StartTime, bool IsUtc)
        {
            // Mirror of UpdateTherapyLogEndTime for the start time. The same IsUtc rule applies:
            // the value is not converted here.
            var JsonObj = new CydeVo.QueryObj.UpdateTherapyLogStartTimeQueryObj() { TherapyLogID = TherapyLogID, StartTime = StartTime, IsUtc = IsUtc };
            Uri uri = new Uri(ApiUrl + $"updatetherapylogstarttime");
            try
            {
                var json = JsonHelpers.ToJson(JsonObj);
                using (var response = await Client.PostAsync(uri, new StringContent(json, Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var json_response = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json_response);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public async Task<bool> UpdateTherapyLogNotes(int TherapyLogID, string Value)
        {
            // Sends the notes text as Value. Null or empty strings go out unchanged, with no
            // trimming or length check on the client.
            var JsonObj = new CydeVo.QueryObj.UpdateTherapyLogNotesQueryObj() { TherapyLogID = TherapyLogID, Value = Value };
            Uri uri = new Uri(ApiUrl + $"updatetherapylognotes");
            try
            {
                var json = JsonHelpers.ToJson(JsonObj);
                using (var response = await Client.PostAsync(uri, new StringContent(json, Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var json_response = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json_response);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public async Task<bool> UpdateTherapyLogExTime(int TherapyLogID, int ExTime)
        {
            // ExTime is a plain int passed through. The client applies no range check, so negative
            // values are sent as given.
            var JsonObj = new CydeVo.QueryObj.UpdateTherapyLogExTimeQueryObj() { TherapyLogID = TherapyLogID, ExTime = ExTime };
            Uri uri = new Uri(ApiUrl + $"updatetherapylogextime");
            try
            {
                var json = JsonHelpers.ToJson(JsonObj);
                using (var response = await Client.PostAsync(uri, new StringContent(json, Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var json_response = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json_response);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public async Task<bool> UpdateTherapyLogGroupEx(int TherapyLogID, bool GroupEx)
        {
            // Sends the GroupEx flag for one log. The bool result is the server's answer, not a
            // confirmation that the flag changed.
            var JsonObj = new CydeVo.QueryObj.UpdateTherapyLogGroupExQueryObj() { TherapyLogID = TherapyLogID, GroupEx = GroupEx };
            Uri uri = new Uri(ApiUrl + $"updatetherapyloggroupex");
            try
            {
                var json = JsonHelpers.ToJson(JsonObj);
                using (var response = await Client.PostAsync(uri, new StringContent(json, Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var json_response = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json_response);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public async Task<bool> UpdateTherapyLogExNotes(int TherapyLogID, string Notes)
        {
            // Uses the field name Notes, whereas UpdateTherapyLogNotes uses Value for its text.
            // The two request objects differ in shape.
            var JsonObj = new CydeVo.QueryObj.UpdateTherapyLogExNotesQueryObj() { TherapyLogID = TherapyLogID, Notes = Notes };
            Uri uri = new Uri(ApiUrl + $"updatetherapylogexnotes");
            try
            {
                var json = JsonHelpers.ToJson(JsonObj);
                using (var response = await Client.PostAsync(uri, new StringContent(json, Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var json_response = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json_response);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public async Task<bool> UpdateTherapyLogVisitDate(int TherapyLogID, DateTime VisitDate)
        {
            // Moves a log to another day. The new date is sent as the culture-dependent short date
            // string, so any time of day in VisitDate is dropped.
            var JsonObj = new CydeVo.QueryObj.UpdateTherapyLogVisitDateQueryObj() { TherapyLogID = TherapyLogID, VisitDate = VisitDate.ToShortDateString() };
            Uri uri = new Uri(ApiUrl + $"updatetherapylogvisitdate");
            try
            {
                var json = JsonHelpers.ToJson(JsonObj);
                using (var response = await Client.PostAsync(uri, new StringContent(json, Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var json_response = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json_response);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public async Task<bool> UpdateTherapyLogTimeAndSign(string User, int TherapyLogID, DateTime StartTime, DateTime EndTime, string SignText, int VisitID, bool IsUtc)
        {
            // Sends times, signature text, user, visit ID and IsUtc in one request, where
            // UpdateTherapyLogStartAndEnd followed by SignTherapyLog would take two round trips.
            // Both times are non-nullable and, as elsewhere, not converted.
            var JsonObj = new CydeVo.QueryObj.UpdateTherapyLogTimeAndSignQueryObj() { User = User, TherapyLogID = TherapyLogID, StartTime = StartTime, EndTime = EndTime, SignText = SignText, VisitID = VisitID, IsUtc = IsUtc };
            Uri uri = new Uri(ApiUrl + $"updatetherapylogtimeandsign");
            try
            {
                var json = JsonHelpers.ToJson(JsonObj);
                using (var response = await Client.PostAsync(uri, new StringContent(json, Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var json_response = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json_response);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public async Task<bool> SignTherapyLog(int TherapyLogID, string SignText, string User, int VisitID)
        {
            // Sends the signature text with the user and visit ID. This is the same signing data
            // UpdateTherapyLogTimeAndSign carries, minus the times.
            var JsonObj = new CydeVo.QueryObj.SignTherapyLogQueryObj() { TherapyLogID = TherapyLogID, SignText = SignText, User = User, VisitID = VisitID };
            Uri uri = new Uri(ApiUrl + $"signtherapylog");
            try
            {
                var json = JsonHelpers.ToJson(JsonObj);
                using (var response = await Client.PostAsync(uri, new StringContent(json, Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var json_response = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json_response);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public async Task<bool> UnsignTherapyLog(int TherapyLogID, string User, int VisitID)
        {
            // Carries the user and visit ID but no text, so the request differs from
            // SignTherapyLog only by the missing SignText and the endpoint.
            var JsonObj = new CydeVo.QueryObj.UnsignTherapyLogQueryObj() { TherapyLogID = TherapyLogID, User = User, VisitID = VisitID };
            Uri uri = new Uri(ApiUrl + $"unsigntherapylog");
            try
            {
                var json = JsonHelpers.ToJson(JsonObj);
                using (var response = await Client.PostAsync(uri, new StringContent(json, Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var json_response = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json_response);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }


        //dispose
        public void Dispose()
        {
            // Follows the standard dispose pattern: it calls the virtual overload with true, so a
            // subclass can release its own resources there, then tells the GC that no finalizer
            // run is needed.
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The body is empty, so disposing this service releases nothing. In particular, Client,
        /// which came from UserAuth, is not disposed here.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
        }
    }
}
