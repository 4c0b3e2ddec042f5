/*
 * Turns calls on a remote check API into async C# methods, one method per endpoint. Each request
 * method builds a Uri under a base path fixed at construction. It then sends either a GET with an
 * id in the path or a POST whose body is a query object serialized to JSON. It requires a success
 * status, reads the body as a string, and parses it into the declared return type. The only shared
 * state is that base path and the client taken from UserAuth. The class itself imposes no call
 * order, and failures after the Uri is built reach callers as a plain Exception that carries only
 * the original message.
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
    /// Keeps no per-request state, so one instance can issue any number of calls in any order. The
    /// GET and POST region labels do not decide the HTTP verb. Several methods under GET send POST
    /// bodies, GetErnCheckDetails under POST sends a GET, and the delete-by-id methods send GET
    /// with the id in the path. Read each method's body to know what goes over the wire.
    /// </summary>
    public class CheckService : IDisposable
    {
        /// <summary>
        /// Set once in the constructor and read-only afterwards. It ends with a slash, so every
        /// method appends its route name, and any id, by plain string concatenation without adding
        /// a separator.
        /// </summary>
        private readonly string ApiUrl;
        /// <summary>
        /// Not created here but copied from the UserAuth passed to the constructor. Every service
        /// built from the same UserAuth therefore sends through the same client instance. This
        /// class never replaces that client.
        /// </summary>
        IHttpClient Client { get; }

        /// <summary>
        /// The UserAuth must already carry both the API root and the database name. Both are read
        /// once here, so changing them on the UserAuth later does not affect an existing service.
        /// </summary>
        public CheckService(UserAuth auth)
        {
            // With auth.ApiUrl "A" and auth.DbName "D", ApiUrl becomes "A/check/D/". GetCheck(42)
            // then requests "A/check/D/getcheck/42". If auth.ApiUrl already ends in a slash, the
            // result contains a doubled slash after it.
            ApiUrl = string.Format("{0}/check/{1}/", auth.ApiUrl, auth.DbName);
            // The reference is stored, not a copy. Anything done to that client elsewhere, such as
            // disposal or header changes, is seen by this service.
            Client = auth.Client;
        }

        #region GET
        /// <summary>
        /// Fetches one full Check by id. The id travels in the path, so nothing is serialized on
        /// the way out. The response body is expected to be a single JSON object matching Check.
        /// </summary>
        public async Task<Check> GetCheck(int ID)
        {
            // The Uri is built before the try block. If ApiUrl is not an absolute URI, the
            // constructor's UriFormatException reaches the caller unchanged instead of being
            // rewrapped by the catch below. The same ordering holds in every request method.
            var url = new Uri(ApiUrl + string.Format("getcheck/{0}", ID));
            try
            {
                // The using declaration keeps the response alive until the method exits. The body
                // is read and parsed before disposal, and the response is released whether parsing
                // succeeds or throws.
                using var response = await Client.GetAsync(url);
                // Any non-success status throws here, before the body is read. An error page or
                // error JSON from the server is therefore never handed to the deserializer. Every
                // request method repeats this step.
                response.EnsureSuccessStatusCode();
                var responseBody = await response.Content.ReadAsStringAsync();
                // Parsing is done by JsonHelpers. Any exception it throws is caught by the same
                // handler as transport and status errors, so callers cannot tell a malformed body
                // from a failed request.
                return JsonHelpers.CreateFromJsonString<Check>(responseBody);
            }
            catch (Exception ex)
            {
                // Throws a new plain Exception holding only the caught message. The original
                // exception type, stack trace and inner exception are not attached. Callers can
                // only catch Exception and read Message, and this holds for every method in the
                // class.
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Same GET flow as GetCheck, but against the getcheckless route and parsed into CheckLess.
        /// GetCheckList returns a list of that same type.
        /// </summary>
        public async Task<CheckLess> GetCheckLess(int ID)
        {
            var url = new Uri(ApiUrl + string.Format("getcheckless/{0}", ID));
            try
            {
                using var response = await Client.GetAsync(url);
                response.EnsureSuccessStatusCode();
                var responseBody = await response.Content.ReadAsStringAsync();
                return JsonHelpers.CreateFromJsonString<CheckLess>(responseBody);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Sends the ids in a POST body instead of the path, so the whole list goes in one request
        /// whatever its length. The result is parsed as a list of CheckLess.
        /// </summary>
        public async Task<List<CheckLess>> GetCheckList(List<int> IDs)
        {
            var qryObj = new GetCheckListQueryObj
            {
                IDs = IDs
            };
            var url = new Uri(ApiUrl + "getchecklist");
            try
            {
                // This is the POST pattern used throughout. The query object is turned into JSON
                // by JsonHelpers.ToJson and wrapped as a UTF-8 string with media type
                // application/json. Because serialization runs inside the try, its exceptions are
                // rewrapped the same way as network or status failures.
                using var response = await Client.PostAsync(url, new StringContent(JsonHelpers.ToJson(qryObj), Encoding.UTF8, "application/json"));
                response.EnsureSuccessStatusCode();
                var responseBody = await response.Content.ReadAsStringAsync();
                return JsonHelpers.CreateFromJsonString<List<CheckLess>>(responseBody);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Queries one carrier over an optional date window. DateFrom and DateTo are nullable and
        /// forwarded unchanged, so the client supplies no default for a missing bound. Whatever the
        /// server does with a null bound applies.
        /// </summary>
        public async Task<List<Check>> GetChecksForCarrier(int CarrierID, DateTime? DateFrom, DateTime? DateTo)
        {
            var qryObj = new GetChecksForCarrierQueryObj
            {
                CarrierID = CarrierID,
                DateFrom = DateFrom,
                DateTo = DateTo
            };
            var url = new Uri(ApiUrl + "getchecksforcarrier");
            try
            {
                using var response = await Client.PostAsync(url, new StringContent(JsonHelpers.ToJson(qryObj), Encoding.UTF8, "application/json"));
                response.EnsureSuccessStatusCode();
                var responseBody = await response.Content.ReadAsStringAsync();
                return JsonHelpers.CreateFromJsonString<List<Check>>(responseBody);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// The ids go in a GroupCheckIDs field, not the IDs field GetCheckList uses. The response
        /// is parsed as full Check records rather than CheckLess.
        /// </summary>
        public async Task<List<Check>> GetChecks(List<int> GroupCheckIDs)
        {
            var qryObj = new GetChecksQueryObj
            {
                GroupCheckIDs = GroupCheckIDs
            };
            var url = new Uri(ApiUrl + "getchecks");
            try
            {
                using var response = await Client.PostAsync(url, new StringContent(JsonHelpers.ToJson(qryObj), Encoding.UTF8, "application/json"));
                response.EnsureSuccessStatusCode();
                var responseBody = await response.Content.ReadAsStringAsync();
                return JsonHelpers.CreateFromJsonString<List<Check>>(responseBody);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Uses the same carrier-and-date query shape as GetChecksForCarrier, in its own query
        /// type. It posts to getcheckvoids and parses the reply as CheckVoid rows.
        /// </summary>
        public async Task<List<CheckVoid>> GetCheckVoids(int CarrierID, DateTime? DateFrom, DateTime? DateTo)
        {
            var qryObj = new GetCheckVoidsQueryObj
            {
                CarrierID = CarrierID,
                DateFrom = DateFrom,
                DateTo = DateTo
            };
            var url = new Uri(ApiUrl + "getcheckvoids");
            try
            {
                using var response = await Client.PostAsync(url, new StringContent(JsonHelpers.ToJson(qryObj), Encoding.UTF8, "application/json"));
                response.EnsureSuccessStatusCode();
                var responseBody = await response.Content.ReadAsStringAsync();
                return JsonHelpers.CreateFromJsonString<List<CheckVoid>>(responseBody);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Takes a single CheckID but parses the reply as a list of CheckDetail. To ask for one
        /// detail by check and charge together, use GetCheckDetailForCharge.
        /// </summary>
        public async Task<List<CheckDetail>> GetCheckDetail(int CheckID)
        {
            var url = new Uri(ApiUrl + string.Format("getcheckdetail/{0}", CheckID));
            try
            {
                using var response = await Client.GetAsync(url);
                response.EnsureSuccessStatusCode();
                var responseBody = await response.Content.ReadAsStringAsync();
                return JsonHelpers.CreateFromJsonString<List<CheckDetail>>(responseBody);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Needs two keys, so it posts a query object instead of using a path id. The reply is
        /// parsed as one CheckDetail, not a list.
        /// </summary>
        public async Task<CheckDetail> GetCheckDetailForCharge(int CheckID, int ChargeID)
        {
            var qryObj = new GetCheckDetailForChargeQueryObj
            {
                CheckID = CheckID,
                ChargeID = ChargeID
            };
            var url = new Uri(ApiUrl + "getcheckdetailforcharge");
            try
            {
                using var response = await Client.PostAsync(url, new StringContent(JsonHelpers.ToJson(qryObj), Encoding.UTF8, "application/json"));
                response.EnsureSuccessStatusCode();
                var responseBody = await response.Content.ReadAsStringAsync();
                return JsonHelpers.CreateFromJsonString<CheckDetail>(responseBody);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Group-check counterpart of GetCheckDetail. It sends a GET with the group check id in the
        /// path and parses the reply into GroupCheckDetail rows instead of CheckDetail.
        /// </summary>
        public async Task<List<GroupCheckDetail>> GetGroupCheckDetail(int GroupCheckID)
        {
            var url = new Uri(ApiUrl + string.Format("getgroupcheckdetail/{0}", GroupCheckID));
            try
            {
                using var response = await Client.GetAsync(url);
                response.EnsureSuccessStatusCode();
                var responseBody = await response.Content.ReadAsStringAsync();
                return JsonHelpers.CreateFromJsonString<List<GroupCheckDetail>>(responseBody);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Sends a GET with the check id in the path and parses the reply into CheckData.
        /// GetGroupCheckCharges returns that same type for a group check.
        /// </summary>
        public async Task<CheckData> GetCheckCharges(int CheckID)
        {
            var url = new Uri(ApiUrl + string.Format("getcheckcharges/{0}", CheckID));
            try
            {
                using var response = await Client.GetAsync(url);
                response.EnsureSuccessStatusCode();
                var responseBody = await response.Content.ReadAsStringAsync();
                return JsonHelpers.CreateFromJsonString<CheckData>(responseBody);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Differs from GetCheckCharges only in the route and in taking a group check id. Both
        /// parse into CheckData, so callers can treat the two results alike.
        /// </summary>
        public async Task<CheckData> GetGroupCheckCharges(int GroupCheckID)
        {
            var url = new Uri(ApiUrl + string.Format("getgroupcheckcharges/{0}", GroupCheckID));
            try
            {
                using var response = await Client.GetAsync(url);
                response.EnsureSuccessStatusCode();
                var responseBody = await response.Content.ReadAsStringAsync();
                return JsonHelpers.CreateFromJsonString<CheckData>(responseBody);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Sends a GET with the check id in the path and parses the reply as a list of
        /// CheckPatient. UpdateCheckPatient and DeleteCheckPatient then address a patient row by
        /// check, patient and charge date.
        /// </summary>
        public async Task<List<CheckPatient>> GetCheckPatients(int CheckID)
        {
            var url = new Uri(ApiUrl + string.Format("getcheckpatients/{0}", CheckID));
            try
            {
                using var response = await Client.GetAsync(url);
                response.EnsureSuccessStatusCode();
                var responseBody = await response.Content.ReadAsStringAsync();
                return JsonHelpers.CreateFromJsonString<List<CheckPatient>>(responseBody);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Group counterpart of GetCheckPatients. It returns the same CheckPatient type, which
        /// UpdateGroupCheckDetail also accepts as its patient argument.
        /// </summary>
        public async Task<List<CheckPatient>> GetGroupCheckPatients(int GroupCheckID)
        {
            var url = new Uri(ApiUrl + string.Format("getgroupcheckpatients/{0}", GroupCheckID));
            try
            {
                using var response = await Client.GetAsync(url);
                response.EnsureSuccessStatusCode();
                var responseBody = await response.Content.ReadAsStringAsync();
                return JsonHelpers.CreateFromJsonString<List<CheckPatient>>(responseBody);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Sends all seven values in one POST body. The return is the bool parsed from the reply. A
        /// false reply comes back as a normal result and does not throw, so callers must check it.
        /// </summary>
        public async Task<bool> UpdateCheckPatient(int CheckID, int PatientID, DateTime ChargeDate, decimal Allowed, decimal Amount,
            decimal Adjust, int Rank)
        {
            var qryObj = new UpdateCheckPatientQueryObj
            {
                CheckID = CheckID,
                PatientID = PatientID,
                ChargeDate = ChargeDate,
                Allowed = Allowed,
                Amount = Amount,
                Adjust = Adjust,
                Rank = Rank
            };
            var url = new Uri(ApiUrl + "updatecheckpatient");
            try
            {
                using var response = await Client.PostAsync(url, new StringContent(JsonHelpers.ToJson(qryObj), Encoding.UTF8, "application/json"));
                response.EnsureSuccessStatusCode();
                var responseBody = await response.Content.ReadAsStringAsync();
                return JsonHelpers.CreateFromJsonString<bool>(responseBody);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Same payload fields as UpdateCheckPatient, keyed by GroupCheckID instead of CheckID. It
        /// is posted to updategroupcheckpatient and returns the parsed bool.
        /// </summary>
        public async Task<bool> UpdateGroupCheckPatient(int GroupCheckID, int PatientID, DateTime ChargeDate, decimal Allowed,
            decimal Amount, decimal Adjust, int Rank)
        {
            var qryObj = new UpdateGroupCheckPatientQueryObj
            {
                GroupCheckID = GroupCheckID,
                PatientID = PatientID,
                ChargeDate = ChargeDate,
                Allowed = Allowed,
                Amount = Amount,
                Adjust = Adjust,
                Rank = Rank
            };
            var url = new Uri(ApiUrl + "updategroupcheckpatient");
            try
            {
                using var response = await Client.PostAsync(url, new StringContent(JsonHelpers.ToJson(qryObj), Encoding.UTF8, "application/json"));
                response.EnsureSuccessStatusCode();
                var responseBody = await response.Content.ReadAsStringAsync();
                return JsonHelpers.CreateFromJsonString<bool>(responseBody);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }


        /// <summary>
        /// Sends a GET with the check id in the path and parses the reply as a list of
        /// CheckDetailAdjReason. GetGroupCheckDetailAdjReasons parses into the same type.
        /// </summary>
        public async Task<List<CheckDetailAdjReason>> GetCheckDetailAdjReasons(int CheckID)
        {
            var url = new Uri(ApiUrl + string.Format("getcheckdetailadjreasons/{0}", CheckID));
            try
            {
                using var response = await Client.GetAsync(url);
                response.EnsureSuccessStatusCode();
                var responseBody = await response.Content.ReadAsStringAsync();
                return JsonHelpers.CreateFromJsonString<List<CheckDetailAdjReason>>(responseBody);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Group version of GetCheckDetailAdjReasons. It parses into the same CheckDetailAdjReason
        /// type, so both lists can be shown by the same code.
        /// </summary>
        public async Task<List<CheckDetailAdjReason>> GetGroupCheckDetailAdjReasons(int GroupCheckID)
        {
            var url = new Uri(ApiUrl + string.Format("getgroupcheckdetailadjreasons/{0}", GroupCheckID));
            try
            {
                using var response = await Client.GetAsync(url);
                response.EnsureSuccessStatusCode();
                var responseBody = await response.Content.ReadAsStringAsync();
                return JsonHelpers.CreateFromJsonString<List<CheckDetailAdjReason>>(responseBody);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Posts every field except ID and returns the int parsed from the reply.
        /// UpdateCheckDetailAdjReason and DeleteCheckDetailAdjReason both take an int ID.
        /// </summary>
        public async Task<int> InsertCheckDetailAdjReason(int CheckID, int ChargeID, int Rank, int Units, string GroupCode,
            string ReasonCode, decimal Adjust)
        {
            var qryObj = new InsertCheckDetailAdjReasonQueryObj
            {
                CheckID = CheckID,
                ChargeID = ChargeID,
                Rank = Rank,
                Units = Units,
                GroupCode = GroupCode,
                ReasonCode = ReasonCode,
                Adjust = Adjust
            };
            var url = new Uri(ApiUrl + "insertcheckdetailadjreason");
            try
            {
                using var response = await Client.PostAsync(url, new StringContent(JsonHelpers.ToJson(qryObj), Encoding.UTF8, "application/json"));
                response.EnsureSuccessStatusCode();
                var responseBody = await response.Content.ReadAsStringAsync();
                return JsonHelpers.CreateFromJsonString<int>(responseBody);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Reuses the insert's query type. It fills ID plus the editable fields, while CheckID and
        /// ChargeID are not set. The route, not the payload type, makes this an update.
        /// </summary>
        public async Task<bool> UpdateCheckDetailAdjReason(int ID, int Rank, int Units, string GroupCode, string ReasonCode,
            decimal Adjust)
        {
            var qryObj = new InsertCheckDetailAdjReasonQueryObj
            {
                ID = ID,
                Rank = Rank,
                Units = Units,
                GroupCode = GroupCode,
                ReasonCode = ReasonCode,
                Adjust = Adjust
            };
            var url = new Uri(ApiUrl + "updatecheckdetailadjreason");
            try
            {
                using var response = await Client.PostAsync(url, new StringContent(JsonHelpers.ToJson(qryObj), Encoding.UTF8, "application/json"));
                response.EnsureSuccessStatusCode();
                var responseBody = await response.Content.ReadAsStringAsync();
                return JsonHelpers.CreateFromJsonString<bool>(responseBody);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Requests the deletion with a GET and the id in the path, not a POST body. It returns the
        /// parsed bool, and false comes back without an exception.
        /// </summary>
        public async Task<bool> DeleteCheckDetailAdjReason(int ID)
        {
            var url = new Uri(ApiUrl + string.Format("deletecheckdetailadjreason/{0}", ID));
            try
            {
                using var response = await Client.GetAsync(url);
                response.EnsureSuccessStatusCode();
                var responseBody = await response.Content.ReadAsStringAsync();
                return JsonHelpers.CreateFromJsonString<bool>(responseBody);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Group form of InsertCheckDetailAdjReason. It sends GroupCheckID in place of CheckID with
        /// the same other fields, and returns the int parsed from the reply.
        /// </summary>
        public async Task<int> InsertGroupCheckDetailAdjReason(int GroupCheckID, int ChargeID, int Rank, int Units,
            string GroupCode, string ReasonCode, decimal Adjust)
        {
            var qryObj = new InsertGroupCheckDetailAdjReasonQueryObj
            {
                GroupCheckID = GroupCheckID,
                ChargeID = ChargeID,
                Rank = Rank,
                Units = Units,
                GroupCode = GroupCode,
                ReasonCode = ReasonCode,
                Adjust = Adjust
            };
            var url = new Uri(ApiUrl + "insertgroupcheckdetailadjreason");
            try
            {
                using var response = await Client.PostAsync(url, new StringContent(JsonHelpers.ToJson(qryObj), Encoding.UTF8, "application/json"));
                response.EnsureSuccessStatusCode();
                var responseBody = await response.Content.ReadAsStringAsync();
                return JsonHelpers.CreateFromJsonString<int>(responseBody);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Fills ID and the editable fields only, then posts to updategroupcheckdetailadjreason. No
        /// group check or charge key is set in the body.
        /// </summary>
        public async Task<bool> UpdateGroupCheckDetailAdjReason(int ID, int Rank, int Units, string GroupCode,
            string ReasonCode, decimal Adjust)
        {
            var qryObj = new InsertCheckDetailAdjReasonQueryObj
            {
                ID = ID,
                Rank = Rank,
                Units = Units,
                GroupCode = GroupCode,
                ReasonCode = ReasonCode,
                Adjust = Adjust
            };
            var url = new Uri(ApiUrl + "updategroupcheckdetailadjreason");
            try
            {
                using var response = await Client.PostAsync(url, new StringContent(JsonHelpers.ToJson(qryObj), Encoding.UTF8, "application/json"));
                response.EnsureSuccessStatusCode();
                var responseBody = await response.Content.ReadAsStringAsync();
                return JsonHelpers.CreateFromJsonString<bool>(responseBody);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Like DeleteCheckDetailAdjReason, this sends a GET carrying the id in the path to the
        /// group route. It returns the parsed bool.
        /// </summary>
        public async Task<bool> DeleteGroupCheckDetailAdjReason(int ID)
        {
            var url = new Uri(ApiUrl + string.Format("deletegroupcheckdetailadjreason/{0}", ID));
            try
            {
                using var response = await Client.GetAsync(url);
                response.EnsureSuccessStatusCode();
                var responseBody = await response.Content.ReadAsStringAsync();
                return JsonHelpers.CreateFromJsonString<bool>(responseBody);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Fills only ErnTranID, GroupCheckID, ChargeID and Units. Rank, both codes and Adjust are
        /// left unset. It returns a bool, whereas InsertGroupCheckDetailAdjReason returns an int.
        /// </summary>
        public async Task<bool> InsertGroupCheckDetailAdjReasonForErnTran(int ErnTranID, int GroupCheckID, int ChargeID, int Units)
        {
            var qryObj = new InsertGroupCheckDetailAdjReasonQueryObj
            {
                ErnTranID = ErnTranID,
                GroupCheckID = GroupCheckID,
                ChargeID = ChargeID,
                Units = Units
            };
            var url = new Uri(ApiUrl + "insertgroupcheckdetailadjreasonforerntran");
            try
            {
                using var response = await Client.PostAsync(url, new StringContent(JsonHelpers.ToJson(qryObj), Encoding.UTF8, "application/json"));
                response.EnsureSuccessStatusCode();
                var responseBody = await response.Content.ReadAsStringAsync();
                return JsonHelpers.CreateFromJsonString<bool>(responseBody);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Removing a charge from a check also sends User and Reason along with the two keys. The
        /// parsed bool is returned as is.
        /// </summary>
        public async Task<bool> DeleteCheckDetail(int CheckID, int ChargeID, string User, string Reason)
        {
            var qryObj = new DeleteCheckDetailQueryObj
            {
                CheckID = CheckID,
                ChargeID = ChargeID,
                User = User,
                Reason = Reason
            };
            var url = new Uri(ApiUrl + "deletecheckdetail");
            try
            {
                using var response = await Client.PostAsync(url, new StringContent(JsonHelpers.ToJson(qryObj), Encoding.UTF8, "application/json"));
                response.EnsureSuccessStatusCode();
                var responseBody = await response.Content.ReadAsStringAsync();
                return JsonHelpers.CreateFromJsonString<bool>(responseBody);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Addresses the patient rows by check, patient and charge date together, so all three must
        /// match what GetCheckPatients returned. No user or reason is sent.
        /// </summary>
        public async Task<bool> DeleteCheckPatient(int CheckID, int PatientID, DateTime ChargeDate)
        {
            var qryObj = new DeleteCheckPatientQueryObj
            {
                CheckID = CheckID,
                PatientID = PatientID,
                ChargeDate = ChargeDate
            };
            var url = new Uri(ApiUrl + "deletecheckpatient");
            try
            {
                using var response = await Client.PostAsync(url, new StringContent(JsonHelpers.ToJson(qryObj), Encoding.UTF8, "application/json"));
                response.EnsureSuccessStatusCode();
                var responseBody = await response.Content.ReadAsStringAsync();
                return JsonHelpers.CreateFromJsonString<bool>(responseBody);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public async Task<bool> DeleteGroupCheckDetail(int GroupCheckID, int ChargeID, string User, string Reason)
        {
            var qryObj = new DeleteGroupCheckDetailQueryObj
            {
                GroupCheckID = GroupCheckID,
                ChargeID = ChargeID,
                User = User,
                Reason = Reason
            };
            var url = new Uri(ApiUrl + "deletegroupcheckdetail");
            try
            {
                using var response = await Client.PostAsync(url, new StringContent(JsonHelpers.ToJson(qryObj), Encoding.UTF8, "application/json"));
                response.EnsureSuccessStatusCode();
                var responseBody = await response.Content.ReadAsStringAsync();
                return JsonHelpers.CreateFromJsonString<bool>(responseBody);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// CheckID is left unset while GroupCheckID is filled. The deletegroupcheckpatient route is
        /// what separates this call from DeleteCheckPatient.
        /// </summary>
        public async Task<bool> DeleteGroupCheckPatient(int GroupCheckID, int PatientID, DateTime ChargeDate)
        {
            //same object
            var qryObj = new DeleteCheckPatientQueryObj
            {
                GroupCheckID = GroupCheckID,
                PatientID = PatientID,
                ChargeDate = ChargeDate
            };
            var url = new Uri(ApiUrl + "deletegroupcheckpatient");
            try
            {
                using var response = await Client.PostAsync(url, new StringContent(JsonHelpers.ToJson(qryObj), Encoding.UTF8, "application/json"));
                response.EnsureSuccessStatusCode();
                var responseBody = await response.Content.ReadAsStringAsync();
                return JsonHelpers.CreateFromJsonString<bool>(responseBody);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Sends a GET with the id in the path, like the other delete-by-id calls. Unlike them, it
        /// parses the reply as an IdAndDesc instead of a bool.
        /// </summary>
        public async Task<IdAndDesc> DeleteGroupCheck(int GroupCheckID)
        {
            var url = new Uri(ApiUrl + string.Format("deletegroupcheck/{0}", GroupCheckID));
            try
            {
                using var response = await Client.GetAsync(url);
                response.EnsureSuccessStatusCode();
                var responseBody = await response.Content.ReadAsStringAsync();
                return JsonHelpers.CreateFromJsonString<IdAndDesc>(responseBody);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Posts the check id together with User and Reason and returns the parsed bool. VoidCheck
        /// sends the same three values but returns a LedgerAffectedResult.
        /// </summary>
        public async Task<bool> DeleteCheck(int CheckID, string User, string Reason)
        {
            var qryObj = new DeleteCheckQueryObj
            {
                CheckID = CheckID,
                User = User,
                Reason = Reason
            };
            var url = new Uri(ApiUrl + "deletecheck");
            try
            {
                using var response = await Client.PostAsync(url, new StringContent(JsonHelpers.ToJson(qryObj), Encoding.UTF8, "application/json"));
                response.EnsureSuccessStatusCode();
                var responseBody = await response.Content.ReadAsStringAsync();
                return JsonHelpers.CreateFromJsonString<bool>(responseBody);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Builds an UpdateCheckQueryObj with CheckID unset. UpdateCheck sends the same type with
        /// CheckID filled, and the route tells the two apart. The int parsed from the reply is
        /// returned.
        /// </summary>
        public async Task<int> InsertCheck(string User, DateTime CheckDate, string CheckNo, int CarrierID, string Notes,
            int PmtMethodID, int AdjMethodID, decimal Amount, int GroupCheckID)
        {
            var qryObj = new UpdateCheckQueryObj
            {
                User = User,
                CheckDate = CheckDate,
                CheckNo = CheckNo,
                CarrierID = CarrierID,
                Notes = Notes,
                PmtMethodID = PmtMethodID,
                AdjMethodID = AdjMethodID,
                Amount = Amount,
                GroupCheckID = GroupCheckID
            };
            var url = new Uri(ApiUrl + "insertcheck");
            try
            {
                using var response = await Client.PostAsync(url, new StringContent(JsonHelpers.ToJson(qryObj), Encoding.UTF8, "application/json"));
                response.EnsureSuccessStatusCode();
                var responseBody = await response.Content.ReadAsStringAsync();
                return JsonHelpers.CreateFromJsonString<int>(responseBody);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Sends the whole set of check fields, not only the changed ones. Every value in the body
        /// is replaced by what the caller passes here, so callers should pass current values for
        /// fields they mean to keep.
        /// </summary>
        public async Task<bool> UpdateCheck(int CheckID, string User, DateTime CheckDate, string CheckNo, int CarrierID, string Notes,
            int PmtMethodID, int AdjMethodID, decimal Amount, int GroupCheckID)
        {
            var qryObj = new UpdateCheckQueryObj
            {
                CheckID = CheckID,
                User = User,
                CheckDate = CheckDate,
                CheckNo = CheckNo,
                CarrierID = CarrierID,
                Notes = Notes,
                PmtMethodID = PmtMethodID,
                AdjMethodID = AdjMethodID,
                Amount = Amount,
                GroupCheckID = GroupCheckID
            };
            var url = new Uri(ApiUrl + "updatecheck");
            try
            {
                using var response = await Client.PostAsync(url, new StringContent(JsonHelpers.ToJson(qryObj), Encoding.UTF8, "application/json"));
                response.EnsureSuccessStatusCode();
                var responseBody = await response.Content.ReadAsStringAsync();
                return JsonHelpers.CreateFromJsonString<bool>(responseBody);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Posts a single history entry of check id, user and description text. It returns the
        /// parsed bool, so a false reply does not raise an error.
        /// </summary>
        public async Task<bool> InsertCheckHistory(int CheckID, string User, string Desc)
        {
            var qryObj = new InsertCheckHistoryQueryObj
            {
                CheckID = CheckID,
                User = User,
                Desc = Desc
            };
            var url = new Uri(ApiUrl + "insertcheckhistory");
            try
            {
                using var response = await Client.PostAsync(url, new StringContent(JsonHelpers.ToJson(qryObj), Encoding.UTF8, "application/json"));
                response.EnsureSuccessStatusCode();
                var responseBody = await response.Content.ReadAsStringAsync();
                return JsonHelpers.CreateFromJsonString<bool>(responseBody);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Identifies the charge by check and charge id and sends who and why. The reply is parsed
        /// as a LedgerAffectedResult, the same type VoidCheck and VoidCarrierRefund return.
        /// </summary>
        public async Task<LedgerAffectedResult> UnapplyCheck(int CheckID, int ChargeID, string User, string Reason)
        {
            var qryObj = new UnapplyCheckQueryObj
            {
                CheckID = CheckID,
                ChargeID = ChargeID,
                User = User,
                Reason = Reason
            };
            var url = new Uri(ApiUrl + "unapplycheck");
            try
            {
                using var response = await Client.PostAsync(url, new StringContent(JsonHelpers.ToJson(qryObj), Encoding.UTF8, "application/json"));
                response.EnsureSuccessStatusCode();
                var responseBody = await response.Content.ReadAsStringAsync();
                return JsonHelpers.CreateFromJsonString<LedgerAffectedResult>(responseBody);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Uses the general IdAndBool carrier. CheckID goes in ID and the flag goes in Value, so
        /// the body holds no field named after the check.
        /// </summary>
        public async Task<bool> UpdateCheckComplete(int CheckID, bool Complete)
        {
            var qryObj = new IdAndBool
            {
                ID = CheckID,
                Value = Complete
            };
            var url = new Uri(ApiUrl + "updatecheckcomplete");
            try
            {
                using var response = await Client.PostAsync(url, new StringContent(JsonHelpers.ToJson(qryObj), Encoding.UTF8, "application/json"));
                response.EnsureSuccessStatusCode();
                var responseBody = await response.Content.ReadAsStringAsync();
                return JsonHelpers.CreateFromJsonString<bool>(responseBody);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// OrigDate is a string and is sent without any date parsing or formatting here. Its format
        /// is whatever the caller supplies.
        /// </summary>
        public async Task<bool> RefreshCheckCharges(int CheckID, string OrigDate, string OrigRef, string User)
        {
            var qryObj = new RefreshCheckChargesQueryObj
            {
                CheckID = CheckID,
                OrigDate = OrigDate,
                OrigRef = OrigRef,
                User = User
            };
            var url = new Uri(ApiUrl + "refreshcheckcharges");
            try
            {
                using var response = await Client.PostAsync(url, new StringContent(JsonHelpers.ToJson(qryObj), Encoding.UTF8, "application/json"));
                response.EnsureSuccessStatusCode();
                var responseBody = await response.Content.ReadAsStringAsync();
                return JsonHelpers.CreateFromJsonString<bool>(responseBody);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Posts to updatecheckpatientanddetail, not to a route named after this method. The
        /// patient and the detail objects are serialized together in one body.
        /// </summary>
        public async Task<bool> UpdateCheckDetail(CheckPatient patient, CheckDetail detail)
        {
            var qryObj = new UpdateCheckDetailQueryObj
            {
                Patient = patient,
                Detail = detail
            };
            var url = new Uri(ApiUrl + "updatecheckpatientanddetail");
            try
            {
                using var response = await Client.PostAsync(url, new StringContent(JsonHelpers.ToJson(qryObj), Encoding.UTF8, "application/json"));
                response.EnsureSuccessStatusCode();
                var responseBody = await response.Content.ReadAsStringAsync();
                return JsonHelpers.CreateFromJsonString<bool>(responseBody);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Group form of InsertCheck. It sends CarrierGroupID instead of CarrierID, has no
        /// GroupCheckID field to fill, and returns the int parsed from the reply.
        /// </summary>
        public async Task<int> InsertGroupCheck(string User, DateTime CheckDate, string CheckNo, int CarrierGroupID, string Notes,
            int PmtMethodID, int AdjMethodID, decimal Amount)
        {
            var qryObj = new UpdateGroupCheckQueryObj
            {
                User = User,
                CheckDate = CheckDate,
                CheckNo = CheckNo,
                CarrierGroupID = CarrierGroupID,
                Notes = Notes,
                PmtMethodID = PmtMethodID,
                AdjMethodID = AdjMethodID,
                Amount = Amount
            };
            var url = new Uri(ApiUrl + "insertgroupcheck");
            try
            {
                using var response = await Client.PostAsync(url, new StringContent(JsonHelpers.ToJson(qryObj), Encoding.UTF8, "application/json"));
                response.EnsureSuccessStatusCode();
                var responseBody = await response.Content.ReadAsStringAsync();
                return JsonHelpers.CreateFromJsonString<int>(responseBody);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Same field set as InsertGroupCheck, plus GroupCheckID to pick the row. All fields in the
        /// body are replaced, as with UpdateCheck.
        /// </summary>
        public async Task<bool> UpdateGroupCheck(int GroupCheckID, string User, DateTime CheckDate, string CheckNo, int CarrierGroupID, string Notes,
            int PmtMethodID, int AdjMethodID, decimal Amount)
        {
            var qryObj = new UpdateGroupCheckQueryObj
            {
                GroupCheckID = GroupCheckID,
                User = User,
                CheckDate = CheckDate,
                CheckNo = CheckNo,
                CarrierGroupID = CarrierGroupID,
                Notes = Notes,
                PmtMethodID = PmtMethodID,
                AdjMethodID = AdjMethodID,
                Amount = Amount
            };
            var url = new Uri(ApiUrl + "updategroupcheck");
            try
            {
                using var response = await Client.PostAsync(url, new StringContent(JsonHelpers.ToJson(qryObj), Encoding.UTF8, "application/json"));
                response.EnsureSuccessStatusCode();
                var responseBody = await response.Content.ReadAsStringAsync();
                return JsonHelpers.CreateFromJsonString<bool>(responseBody);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Pairs a CheckPatient with a GroupCheckDetail in one body and posts it to
        /// updategroupcheckdetail. It returns the parsed bool.
        /// </summary>
        public async Task<bool> UpdateGroupCheckDetail(CheckPatient patient, GroupCheckDetail detail)
        {
            var qryObj = new UpdateGroupCheckDetailQueryObj
            {
                Patient = patient,
                Detail = detail
            };
            var url = new Uri(ApiUrl + "updategroupcheckdetail");
            try
            {
                using var response = await Client.PostAsync(url, new StringContent(JsonHelpers.ToJson(qryObj), Encoding.UTF8, "application/json"));
                response.EnsureSuccessStatusCode();
                var responseBody = await response.Content.ReadAsStringAsync();
                return JsonHelpers.CreateFromJsonString<bool>(responseBody);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// The lower-case isCredit parameter is copied into the IsCredit field. All other fields
        /// keep their names. The int parsed from the reply is returned.
        /// </summary>
        public async Task<int> InsertGroupCheckAdj(int GroupCheckID, bool isCredit, string AdjReasonCode, string AdjRefNo, decimal Amount, string Notes)
        {
            var qryObj = new InsertGroupCheckAdjQueryObj
            {
                GroupCheckID = GroupCheckID,
                IsCredit = isCredit,
                AdjReasonCode = AdjReasonCode,
                AdjRefNo = AdjRefNo,
                Amount = Amount,
                Notes = Notes
            };
            var url = new Uri(ApiUrl + "insertgroupcheckadj");
            try
            {
                using var response = await Client.PostAsync(url, new StringContent(JsonHelpers.ToJson(qryObj), Encoding.UTF8, "application/json"));
                response.EnsureSuccessStatusCode();
                var responseBody = await response.Content.ReadAsStringAsync();
                return JsonHelpers.CreateFromJsonString<int>(responseBody);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Picks the row by ID and sends every editable field. UpdateCheckAdj sends the same values
        /// through its own query type.
        /// </summary>
        public async Task<bool> UpdateGroupCheckAdj(int ID, bool isCredit, string AdjReasonCode, string AdjRefNo, decimal Amount, string Notes)
        {
            var qryObj = new UpdateGroupCheckAdjQueryObj
            {
                ID = ID,
                IsCredit = isCredit,
                AdjReasonCode = AdjReasonCode,
                AdjRefNo = AdjRefNo,
                Amount = Amount,
                Notes = Notes
            };
            var url = new Uri(ApiUrl + "updategroupcheckadj");
            try
            {
                using var response = await Client.PostAsync(url, new StringContent(JsonHelpers.ToJson(qryObj), Encoding.UTF8, "application/json"));
                response.EnsureSuccessStatusCode();
                var responseBody = await response.Content.ReadAsStringAsync();
                return JsonHelpers.CreateFromJsonString<bool>(responseBody);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Same fields as InsertGroupCheckAdj, keyed by CheckID and posted to insertcheckadj. It
        /// returns the int parsed from the reply.
        /// </summary>
        public async Task<int> InsertCheckAdj(int CheckID, bool isCredit, string AdjReasonCode, string AdjRefNo, decimal Amount, string Notes)
        {
            var qryObj = new InsertCheckAdjQueryObj
            {
                CheckID = CheckID,
                IsCredit = isCredit,
                AdjReasonCode = AdjReasonCode,
                AdjRefNo = AdjRefNo,
                Amount = Amount,
                Notes = Notes
            };
            var url = new Uri(ApiUrl + "insertcheckadj");
            try
            {
                using var response = await Client.PostAsync(url, new StringContent(JsonHelpers.ToJson(qryObj), Encoding.UTF8, "application/json"));
                response.EnsureSuccessStatusCode();
                var responseBody = await response.Content.ReadAsStringAsync();
                return JsonHelpers.CreateFromJsonString<int>(responseBody);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Check counterpart of UpdateGroupCheckAdj. It picks the row by ID and returns the parsed
        /// bool.
        /// </summary>
        public async Task<bool> UpdateCheckAdj(int ID, bool isCredit, string AdjReasonCode, string AdjRefNo, decimal Amount, string Notes)
        {
            var qryObj = new UpdateCheckAdjQueryObj
            {
                ID = ID,
                IsCredit = isCredit,
                AdjReasonCode = AdjReasonCode,
                AdjRefNo = AdjRefNo,
                Amount = Amount,
                Notes = Notes
            };
            var url = new Uri(ApiUrl + "updatecheckadj");
            try
            {
                using var response = await Client.PostAsync(url, new StringContent(JsonHelpers.ToJson(qryObj), Encoding.UTF8, "application/json"));
                response.EnsureSuccessStatusCode();
                var responseBody = await response.Content.ReadAsStringAsync();
                return JsonHelpers.CreateFromJsonString<bool>(responseBody);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Sends a GET with the id in the path and returns the parsed bool. No user or reason is
        /// sent with this deletion.
        /// </summary>
        public async Task<bool> DeleteCheckAdj(int ID)
        {
            var url = new Uri(ApiUrl + string.Format("deletecheckadj/{0}", ID));
            try
            {
                using var response = await Client.GetAsync(url);
                response.EnsureSuccessStatusCode();
                var responseBody = await response.Content.ReadAsStringAsync();
                return JsonHelpers.CreateFromJsonString<bool>(responseBody);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Group counterpart of DeleteCheckAdj. It sends a GET with the id in the path and returns
        /// the parsed bool.
        /// </summary>
        public async Task<bool> DeleteGroupCheckAdj(int ID)
        {
            var url = new Uri(ApiUrl + string.Format("deletegroupcheckadj/{0}", ID));
            try
            {
                using var response = await Client.GetAsync(url);
                response.EnsureSuccessStatusCode();
                var responseBody = await response.Content.ReadAsStringAsync();
                return JsonHelpers.CreateFromJsonString<bool>(responseBody);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Both keys go in a POST body, and the reply is parsed as a list of CheckDetailForPatient.
        /// It is not a list of CheckDetail.
        /// </summary>
        public async Task<List<CheckDetailForPatient>> GetCheckDetailForPatient(int CheckID, int PatientID)
        {
            var qryObj = new GetCheckDetailForPatientQueryObj
            {
                CheckID = CheckID,
                PatientID = PatientID
            };
            var url = new Uri(ApiUrl + "getcheckdetailforpatient");
            try
            {
                using var response = await Client.PostAsync(url, new StringContent(JsonHelpers.ToJson(qryObj), Encoding.UTF8, "application/json"));
                response.EnsureSuccessStatusCode();
                var responseBody = await response.Content.ReadAsStringAsync();
                return JsonHelpers.CreateFromJsonString<List<CheckDetailForPatient>>(responseBody);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Sends a GET with the check id in the path and parses the reply as CheckAdj rows, which
        /// UpdateCheckAdj and DeleteCheckAdj address by ID.
        /// </summary>
        public async Task<List<CheckAdj>> GetCheckAdjList(int CheckID)
        {
            var url = new Uri(ApiUrl + string.Format("getcheckadjlist/{0}", CheckID));
            try
            {
                using var response = await Client.GetAsync(url);
                response.EnsureSuccessStatusCode();
                var responseBody = await response.Content.ReadAsStringAsync();
                return JsonHelpers.CreateFromJsonString<List<CheckAdj>>(responseBody);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Group counterpart of GetCheckAdjList. It parses the reply into GroupCheckAdj rows.
        /// </summary>
        public async Task<List<GroupCheckAdj>> GetGroupCheckAdjList(int GroupCheckID)
        {
            var url = new Uri(ApiUrl + string.Format("getgroupcheckadjlist/{0}", GroupCheckID));
            try
            {
                using var response = await Client.GetAsync(url);
                response.EnsureSuccessStatusCode();
                var responseBody = await response.Content.ReadAsStringAsync();
                return JsonHelpers.CreateFromJsonString<List<GroupCheckAdj>>(responseBody);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Sends a GET with the id in the path and parses the reply as a full GroupCheck.
        /// GetGroupCheckLess uses the same flow but parses into GroupCheckLess.
        /// </summary>
        public async Task<GroupCheck> GetGroupCheck(int GroupCheckID)
        {
            var url = new Uri(ApiUrl + string.Format("getgroupcheck/{0}", GroupCheckID));
            try
            {
                using var response = await Client.GetAsync(url);
                response.EnsureSuccessStatusCode();
                var responseBody = await response.Content.ReadAsStringAsync();
                return JsonHelpers.CreateFromJsonString<GroupCheck>(responseBody);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Same request as GetGroupCheck against the getgroupcheckless route. The reply is parsed
        /// into the smaller GroupCheckLess type.
        /// </summary>
        public async Task<GroupCheckLess> GetGroupCheckLess(int GroupCheckID)
        {
            var url = new Uri(ApiUrl + string.Format("getgroupcheckless/{0}", GroupCheckID));
            try
            {
                using var response = await Client.GetAsync(url);
                response.EnsureSuccessStatusCode();
                var responseBody = await response.Content.ReadAsStringAsync();
                return JsonHelpers.CreateFromJsonString<GroupCheckLess>(responseBody);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        
        /// <summary>
        /// Uses the same optional date window as GetChecksForCarrier, keyed by CarrierGroupID. It
        /// returns GroupCheck records.
        /// </summary>
        public async Task<List<GroupCheck>> GetGroupChecks(int CarrierGroupID, DateTime? DateFrom, DateTime? DateTo)
        {
            var qryObj = new GetGroupChecksQueryObj
            {
                CarrierGroupID = CarrierGroupID,
                DateFrom = DateFrom,
                DateTo = DateTo
            };
            var url = new Uri(ApiUrl + "getgroupchecks");
            try
            {
                using var response = await Client.PostAsync(url, new StringContent(JsonHelpers.ToJson(qryObj), Encoding.UTF8, "application/json"));
                response.EnsureSuccessStatusCode();
                var responseBody = await response.Content.ReadAsStringAsync();
                return JsonHelpers.CreateFromJsonString<List<GroupCheck>>(responseBody);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Same carrier-and-date query as GetCheckVoids, posted to getcheckrefunds. The reply is
        /// parsed into CheckRefund rows.
        /// </summary>
        public async Task<List<CheckRefund>> GetCheckRefunds(int CarrierID, DateTime? DateFrom, DateTime? DateTo)
        {
            var qryObj = new GetCheckRefundsQueryObj
            {
                CarrierID = CarrierID,
                DateFrom = DateFrom,
                DateTo = DateTo
            };
            var url = new Uri(ApiUrl + "getcheckrefunds");
            try
            {
                using var response = await Client.PostAsync(url, new StringContent(JsonHelpers.ToJson(qryObj), Encoding.UTF8, "application/json"));
                response.EnsureSuccessStatusCode();
                var responseBody = await response.Content.ReadAsStringAsync();
                return JsonHelpers.CreateFromJsonString<List<CheckRefund>>(responseBody);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Takes a carrier group id in the path, not a check id. The reply is parsed as a list of
        /// ValueAndCount pairs.
        /// </summary>
        public async Task<List<ValueAndCount>> GetCheckAdjNotesList(int CarrierGroupID)
        {
            var url = new Uri(ApiUrl + string.Format("getcheckadjnoteslist/{0}", CarrierGroupID));
            try
            {
                using var response = await Client.GetAsync(url);
                response.EnsureSuccessStatusCode();
                var responseBody = await response.Content.ReadAsStringAsync();
                return JsonHelpers.CreateFromJsonString<List<ValueAndCount>>(responseBody);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Value is typed object, so the JSON shape sent depends on what the caller passes and on
        /// how JsonHelpers serializes it. Nothing here checks that Field and Value belong together.
        /// </summary>
        public async Task<bool> UpdateCheckDetailField(int CheckID, int ChargeID, string Field, object Value)
        {
            var qryObj = new UpdateCheckDetailFieldQueryObj
            {
                CheckID = CheckID,
                ChargeID = ChargeID,
                Field = Field,
                Value = Value
            };
            var url = new Uri(ApiUrl + "updatecheckdetailfield");
            try
            {
                using var response = await Client.PostAsync(url, new StringContent(JsonHelpers.ToJson(qryObj), Encoding.UTF8, "application/json"));
                response.EnsureSuccessStatusCode();
                var responseBody = await response.Content.ReadAsStringAsync();
                return JsonHelpers.CreateFromJsonString<bool>(responseBody);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Sends a GET with no id or body, so the route alone picks the data. It returns
        /// UnappliedGroupCheck rows.
        /// </summary>
        public async Task<List<UnappliedGroupCheck>> GetUnappliedGroupChecks()
        {
            var url = new Uri(ApiUrl + "getunappliedgroupchecks");
            try
            {
                using var response = await Client.GetAsync(url);
                response.EnsureSuccessStatusCode();
                var responseBody = await response.Content.ReadAsStringAsync();
                return JsonHelpers.CreateFromJsonString<List<UnappliedGroupCheck>>(responseBody);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Check counterpart of GetUnappliedGroupChecks. It sends a GET with no id and returns
        /// UnappliedCheck rows.
        /// </summary>
        public async Task<List<UnappliedCheck>> GetUnappliedChecks()
        {
            var url = new Uri(ApiUrl + "getunappliedchecks");
            try
            {
                using var response = await Client.GetAsync(url);
                response.EnsureSuccessStatusCode();
                var responseBody = await response.Content.ReadAsStringAsync();
                return JsonHelpers.CreateFromJsonString<List<UnappliedCheck>>(responseBody);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Queries a status rather than changing one. A false reply is a normal answer, and only
        /// transport, status or parse failures throw.
        /// </summary>
        public async Task<bool> GroupCheckVoided(int GroupCheckID)
        {
            var url = new Uri(ApiUrl + string.Format("groupcheckvoided/{0}", GroupCheckID));
            try
            {
                using var response = await Client.GetAsync(url);
                response.EnsureSuccessStatusCode();
                var responseBody = await response.Content.ReadAsStringAsync();
                return JsonHelpers.CreateFromJsonString<bool>(responseBody);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Takes a PmtID in the path, not a check id. The reply is parsed as a list of
        /// CheckCarrierRefundResult.
        /// </summary>
        public async Task<List<CheckCarrierRefundResult>> CheckCarrierRefund(int PmtID)
        {
            var url = new Uri(ApiUrl + string.Format("checkcarrierrefund/{0}", PmtID));
            try
            {
                using var response = await Client.GetAsync(url);
                response.EnsureSuccessStatusCode();
                var responseBody = await response.Content.ReadAsStringAsync();
                return JsonHelpers.CreateFromJsonString<List<CheckCarrierRefundResult>>(responseBody);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// The id list goes in a POST body under CheckIDs, so many checks are queried in one
        /// request. The reply is parsed into CarrierRefundPmt rows.
        /// </summary>
        public async Task<List<CarrierRefundPmt>> GetCarrierRefundPmts(List<int> CheckIDs)
        {
            var qryObj = new GetCarrierRefundPmtsQueryObj
            {
                CheckIDs = CheckIDs
            };
            var url = new Uri(ApiUrl + "getcarrierrefundpmts");
            try
            {
                using var response = await Client.PostAsync(url, new StringContent(JsonHelpers.ToJson(qryObj), Encoding.UTF8, "application/json"));
                response.EnsureSuccessStatusCode();
                var responseBody = await response.Content.ReadAsStringAsync();
                return JsonHelpers.CreateFromJsonString<List<CarrierRefundPmt>>(responseBody);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        #endregion

        #region POST
        /// <summary>
        /// Sends user, reason and check id and returns a LedgerAffectedResult. A caller gets that
        /// result back only when the status is a success.
        /// </summary>
        public async Task<LedgerAffectedResult> VoidCheck(string User, string Reason, int CheckID)
        {
            var qryObj = new VoidCheckQueryObj
            {
                User = User,
                Reason = Reason,
                CheckID = CheckID
            };
            var url = new Uri(ApiUrl + "voidcheck");
            try
            {
                using var response = await Client.PostAsync(url, new StringContent(JsonHelpers.ToJson(qryObj), Encoding.UTF8, "application/json"));
                response.EnsureSuccessStatusCode();
                var responseBody = await response.Content.ReadAsStringAsync();
                return JsonHelpers.CreateFromJsonString<LedgerAffectedResult>(responseBody);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Builds the same VoidCheckQueryObj as VoidCheck with the same three values. Only the
        /// voidcarrierrefund route makes this a different operation.
        /// </summary>
        public async Task<LedgerAffectedResult> VoidCarrierRefund(string User, string Reason, int CheckID)
        {
            var qryObj = new VoidCheckQueryObj
            {
                User = User,
                Reason = Reason,
                CheckID = CheckID
            };
            var url = new Uri(ApiUrl + "voidcarrierrefund");
            try
            {
                using var response = await Client.PostAsync(url, new StringContent(JsonHelpers.ToJson(qryObj), Encoding.UTF8, "application/json"));
                response.EnsureSuccessStatusCode();
                var responseBody = await response.Content.ReadAsStringAsync();
                return JsonHelpers.CreateFromJsonString<LedgerAffectedResult>(responseBody);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Group form of VoidCheck, keyed by GroupCheckID. It returns only a bool rather than a
        /// LedgerAffectedResult.
        /// </summary>
        public async Task<bool> VoidGroupCheck(string User, string Reason, int GroupCheckID)
        {
            var qryObj = new VoidGroupCheckQueryObj
            {
                User = User,
                Reason = Reason,
                GroupCheckID = GroupCheckID
            };
            var url = new Uri(ApiUrl + "voidgroupcheck");
            try
            {
                using var response = await Client.PostAsync(url, new StringContent(JsonHelpers.ToJson(qryObj), Encoding.UTF8, "application/json"));
                response.EnsureSuccessStatusCode();
                var responseBody = await response.Content.ReadAsStringAsync();
                return JsonHelpers.CreateFromJsonString<bool>(responseBody);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Takes no user or reason from the caller. Both fields are fixed to empty strings in the
        /// body, and only GroupCheckID varies.
        /// </summary>
        public async Task<bool> RollbackGroupCheck(int GroupCheckID)
        {
            var qryObj = new RollbackGroupCheckQueryObj
            {
                GroupCheckID = GroupCheckID,
                User = "",
                Reason = ""
            };
            var url = new Uri(ApiUrl + "rollbackgroupcheck");
            try
            {
                using var response = await Client.PostAsync(url, new StringContent(JsonHelpers.ToJson(qryObj), Encoding.UTF8, "application/json"));
                response.EnsureSuccessStatusCode();
                var responseBody = await response.Content.ReadAsStringAsync();
                return JsonHelpers.CreateFromJsonString<bool>(responseBody);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Leaves ChargeIds unset and posts to applycheck. The overload below sends a charge list
        /// to a different route.
        /// </summary>
        public async Task<List<ApplyCheckResult>> ApplyCheck(int CheckID, string User)
        {
            var qryObj = new ApplyCheckQueryObj
            {
                CheckID = CheckID,
                User = User
            };
            var url = new Uri(ApiUrl + "applycheck");
            try
            {
                using var response = await Client.PostAsync(url, new StringContent(JsonHelpers.ToJson(qryObj), Encoding.UTF8, "application/json"));
                response.EnsureSuccessStatusCode();
                var responseBody = await response.Content.ReadAsStringAsync();
                return JsonHelpers.CreateFromJsonString<List<ApplyCheckResult>>(responseBody);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Fills ChargeIds and posts to applychecktochargelist. Picking an overload therefore picks
        /// both the route and whether a charge list is sent. Both overloads return a list of
        /// ApplyCheckResult.
        /// </summary>
        public async Task<List<ApplyCheckResult>> ApplyCheck(int CheckID, string User, List<int> ChargeIds)
        {
            var qryObj = new ApplyCheckQueryObj
            {
                CheckID = CheckID,
                User = User,
                ChargeIds = ChargeIds
            };
            var url = new Uri(ApiUrl + "applychecktochargelist");
            try
            {
                using var response = await Client.PostAsync(url, new StringContent(JsonHelpers.ToJson(qryObj), Encoding.UTF8, "application/json"));
                response.EnsureSuccessStatusCode();
                var responseBody = await response.Content.ReadAsStringAsync();
                return JsonHelpers.CreateFromJsonString<List<ApplyCheckResult>>(responseBody);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Posts user, group check id and carrier id. The reply is parsed into a CreateCheckResult
        /// rather than a bare id.
        /// </summary>
        public async Task<CreateCheckResult> CreateCheckFromGroupCheck(string User, int GroupCheckID, int CarrierID)
        {
            var qryObj = new CreateCheckFromGroupCheckQueryObj
            {
                User = User,
                GroupCheckID = GroupCheckID,
                CarrierID = CarrierID
            };
            var url = new Uri(ApiUrl + "createcheckfromgroupcheck");
            try
            {
                using var response = await Client.PostAsync(url, new StringContent(JsonHelpers.ToJson(qryObj), Encoding.UTF8, "application/json"));
                response.EnsureSuccessStatusCode();
                var responseBody = await response.Content.ReadAsStringAsync();
                return JsonHelpers.CreateFromJsonString<CreateCheckResult>(responseBody);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Sits under the POST region but sends a GET with the id in the path. The reply is parsed
        /// into one ErnCheckDetail.
        /// </summary>
        public async Task<ErnCheckDetail> GetErnCheckDetails(int ID)
        {
            var url = new Uri(ApiUrl + string.Format("geterncheckdetails/{0}", ID));
            try
            {
                using var response = await Client.GetAsync(url);
                response.EnsureSuccessStatusCode();
                var responseBody = await response.Content.ReadAsStringAsync();
                return JsonHelpers.CreateFromJsonString<ErnCheckDetail>(responseBody);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Sends the ErnCheckID with the four primary and secondary payment and adjustment method
        /// ids. ProcessErnCheck takes the same four values.
        /// </summary>
        public async Task<List<ErnCheckTranDetail>> GetErnCheckTranDetail(int ErnCheckID, int PriPmtMethodID, int PriAdjMethodID, int SecPmtMethodID, int SecAdjMethodID)
        {
            var qryObj = new GetErnCheckTranDetailQueryObj
            {
                ErnCheckID = ErnCheckID,
                PriPmtMethodID = PriPmtMethodID,
                PriAdjMethodID = PriAdjMethodID,
                SecPmtMethodID = SecPmtMethodID,
                SecAdjMethodID = SecAdjMethodID
            };
            var url = new Uri(ApiUrl + "geternchecktrandetail");
            try
            {
                using var response = await Client.PostAsync(url, new StringContent(JsonHelpers.ToJson(qryObj), Encoding.UTF8, "application/json"));
                response.EnsureSuccessStatusCode();
                var responseBody = await response.Content.ReadAsStringAsync();
                return JsonHelpers.CreateFromJsonString<List<ErnCheckTranDetail>>(responseBody);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// The method's ID parameter is stored as ErnCheckID. Only ErnCheckID and GroupCheckID are
        /// set in the shared ErnCheckQueryObj.
        /// </summary>
        public async Task<bool> UpdateErnCheckGroupCheckID(int ID, int GroupCheckID)
        {
            var qryObj = new ErnCheckQueryObj
            {
                ErnCheckID = ID,
                GroupCheckID = GroupCheckID
            };
            var url = new Uri(ApiUrl + "updateerncheckgroupcheckid");
            try
            {
                using var response = await Client.PostAsync(url, new StringContent(JsonHelpers.ToJson(qryObj), Encoding.UTF8, "application/json"));
                response.EnsureSuccessStatusCode();
                var responseBody = await response.Content.ReadAsStringAsync();
                return JsonHelpers.CreateFromJsonString<bool>(responseBody);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Sends a GET with the id in the path and parses the reply as ErnCheckAdj rows.
        /// UpdateErnCheckAdj takes one of their ids.
        /// </summary>
        public async Task<List<ErnCheckAdj>> GetErnCheckAdj(int ErnCheckID)
        {
            var url = new Uri(ApiUrl + string.Format("geterncheckadj/{0}", ErnCheckID));
            try
            {
                using var response = await Client.GetAsync(url);
                response.EnsureSuccessStatusCode();
                var responseBody = await response.Content.ReadAsStringAsync();
                return JsonHelpers.CreateFromJsonString<List<ErnCheckAdj>>(responseBody);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Posts a GroupCheckQueryObj with only GroupCheckID and ChargeID set, leaving Paid and
        /// Billed unset. It returns the parsed bool answer.
        /// </summary>
        public async Task<bool> CheckGroupCheckDetail(int GroupCheckID, int ChargeID)
        {
            var qryObj = new GroupCheckQueryObj
            {
                GroupCheckID = GroupCheckID,
                ChargeID = ChargeID
            };
            var url = new Uri(ApiUrl + "checkgroupcheckdetail");
            try
            {
                using var response = await Client.PostAsync(url, new StringContent(JsonHelpers.ToJson(qryObj), Encoding.UTF8, "application/json"));
                response.EnsureSuccessStatusCode();
                var responseBody = await response.Content.ReadAsStringAsync();
                return JsonHelpers.CreateFromJsonString<bool>(responseBody);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Sends user, ErnCheckID, GroupCheckID and the four method ids in one body. It reports the
        /// result only as the parsed bool.
        /// </summary>
        public async Task<bool> ProcessErnCheck(string User, int ErnCheckID, int GroupCheckID, int PriPmtMethodID, int PriAdjMethodID,
            int SecPmtMethodID, int SecAdjMethodID)
        {
            var qryObj = new ProcessErnCheckQueryObj
            {
                User = User,
                ErnCheckID = ErnCheckID,
                GroupCheckID = GroupCheckID,
                PriPmtMethodID = PriPmtMethodID,
                PriAdjMethodID = PriAdjMethodID,
                SecPmtMethodID = SecPmtMethodID,
                SecAdjMethodID = SecAdjMethodID
            };
            var url = new Uri(ApiUrl + "processerncheck");
            try
            {
                using var response = await Client.PostAsync(url, new StringContent(JsonHelpers.ToJson(qryObj), Encoding.UTF8, "application/json"));
                response.EnsureSuccessStatusCode();
                var responseBody = await response.Content.ReadAsStringAsync();
                return JsonHelpers.CreateFromJsonString<bool>(responseBody);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Reuses ErnCheckQueryObj and fills only ErnCheckAdjID and CheckAdjID. Every other field
        /// of that shared type is left unset.
        /// </summary>
        public async Task<bool> UpdateErnCheckAdj(int ErnCheckAdjID, int CheckAdjID)
        {
            var qryObj = new ErnCheckQueryObj
            {
                ErnCheckAdjID = ErnCheckAdjID,
                CheckAdjID = CheckAdjID
            };
            var url = new Uri(ApiUrl + "updateerncheckadj");
            try
            {
                using var response = await Client.PostAsync(url, new StringContent(JsonHelpers.ToJson(qryObj), Encoding.UTF8, "application/json"));
                response.EnsureSuccessStatusCode();
                var responseBody = await response.Content.ReadAsStringAsync();
                return JsonHelpers.CreateFromJsonString<bool>(responseBody);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Although it changes state, this sends a GET with the id in the path. It returns the
        /// parsed bool.
        /// </summary>
        public async Task<bool> UpdateErnCheckProcessed(int ID)
        {
            var url = new Uri(ApiUrl + string.Format("updateerncheckprocessed/{0}", ID));
            try
            {
                using var response = await Client.GetAsync(url);
                response.EnsureSuccessStatusCode();
                var responseBody = await response.Content.ReadAsStringAsync();
                return JsonHelpers.CreateFromJsonString<bool>(responseBody);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Sets ErnTranID, GroupCheckID, ChargeID and Billed on ErnCheckQueryObj. No Paid value is
        /// sent, unlike UpdateGroupCheckDetailAmounts.
        /// </summary>
        public async Task<bool> UpdateErnGroupCheckDetailAmounts(int ErnTranID, int GroupCheckID, int ChargeID, decimal Billed)
        {
            var qryObj = new ErnCheckQueryObj
            {
                ErnTranID = ErnTranID,
                GroupCheckID = GroupCheckID,
                ChargeID = ChargeID,
                Billed = Billed
            };
            var url = new Uri(ApiUrl + "updateerngroupcheckdetailamounts");
            try
            {
                using var response = await Client.PostAsync(url, new StringContent(JsonHelpers.ToJson(qryObj), Encoding.UTF8, "application/json"));
                response.EnsureSuccessStatusCode();
                var responseBody = await response.Content.ReadAsStringAsync();
                return JsonHelpers.CreateFromJsonString<bool>(responseBody);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Sends both Paid and Billed for one group check charge, in the same query type as
        /// CheckGroupCheckDetail.
        /// </summary>
        public async Task<bool> UpdateGroupCheckDetailAmounts(int GroupCheckID, int ChargeID, decimal Paid, decimal Billed)
        {
            var qryObj = new GroupCheckQueryObj
            {
                GroupCheckID = GroupCheckID,
                ChargeID = ChargeID,
                Paid = Paid,
                Billed = Billed
            };
            var url = new Uri(ApiUrl + "updategroupcheckdetailamounts");
            try
            {
                using var response = await Client.PostAsync(url, new StringContent(JsonHelpers.ToJson(qryObj), Encoding.UTF8, "application/json"));
                response.EnsureSuccessStatusCode();
                var responseBody = await response.Content.ReadAsStringAsync();
                return JsonHelpers.CreateFromJsonString<bool>(responseBody);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        #endregion

        /// <summary>
        /// Sits outside both regions. It sends a GET with the check id in the path and returns the
        /// int parsed from the reply.
        /// </summary>
        public async Task<int> GetCarrierIdForCheck(int CheckID)
        {
            var url = new Uri(ApiUrl + string.Format("getcarrieridforcheck/{0}", CheckID));
            try
            {
                using var response = await Client.GetAsync(url);
                response.EnsureSuccessStatusCode();
                var responseBody = await response.Content.ReadAsStringAsync();
                return JsonHelpers.CreateFromJsonString<int>(responseBody);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// The return type is nullable, so the reply is parsed as DateTime? rather than DateTime.
        /// Callers must handle a null date coming back.
        /// </summary>
        public async Task<DateTime?> GetCheckDate(int CheckID)
        {
            var url = new Uri(ApiUrl + string.Format("getcheckdate/{0}", CheckID));
            try
            {
                using var response = await Client.GetAsync(url);
                response.EnsureSuccessStatusCode();
                var responseBody = await response.Content.ReadAsStringAsync();
                return JsonHelpers.CreateFromJsonString<DateTime?>(responseBody);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        #region IDisposable Support
        /// <summary>
        /// Follows the standard dispose pattern. It calls the virtual Dispose(bool) with true and
        /// then suppresses finalization, so a derived class can release its own resources by
        /// overriding Dispose(bool).
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// Releases nothing in this class. In particular the Client copied from UserAuth is not
        /// disposed here, so disposing this service leaves that client usable by others holding the
        /// same UserAuth.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
        }
        #endregion
    }
}
