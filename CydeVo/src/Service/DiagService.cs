/*
 * Wraps a remote diagnosis API as typed async calls for patient-case diagnoses, visit diagnoses,
 * diagnosis favorites and favorite groups, region and map lookups, and SNOMED text searches. The
 * constructor builds one base address from the UserAuth's API root and database name and keeps the
 * UserAuth's client, and every method appends its endpoint name to that base. Methods that take no
 * argument or a single int send a GET, with the int as the last path segment; the rest wrap their
 * arguments in a QueryObj and POST it as UTF-8 JSON. Each call checks for a success status, reads
 * the body as a string and deserializes it through JsonHelpers into the declared return type, and
 * failures inside that sequence reach the caller as a plain Exception carrying only the original
 * message. Nothing changes after construction, so the service itself imposes no order on calls.
 */
using CydeVo.QueryObj;
using CydeVo.Model;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using CydeVo;

namespace CydeVo.Service
{
    /// <summary>
    /// The HTTP client comes from the UserAuth passed to the constructor, and nothing here disposes
    /// it, so its lifetime stays with whoever owns that UserAuth and other services built from the
    /// same UserAuth keep working after this one is disposed.
    /// </summary>
    public class DiagService : IDisposable
    {
        /// <summary>
        /// Base address that ends in a slash, so each method appends its endpoint name by plain
        /// string concatenation. No slash trimming is done, so an auth.ApiUrl that already ends in
        /// '/' yields a doubled slash before 'diag'.
        /// </summary>
        private readonly string ApiUrl;
        /// <summary>
        /// Captured once in the constructor; every request in this class is sent through it.
        /// </summary>
        private IHttpClient Client { get; }

        public DiagService(UserAuth auth)
        {
            // Worked example: with auth.ApiUrl "A" and auth.DbName "B" this gives "A/diag/B/", so
            // GetDiagCount(7) later requests "A/diag/B/getdiagcount/7". DbName is inserted as is,
            // without URL escaping.
            ApiUrl = string.Format("{0}/diag/{1}/", auth.ApiUrl, auth.DbName);
            Client = auth.Client;
        }   

        /// <summary>
        /// GETs the flag list and deserializes it into IdAndDesc items. There is no argument, so
        /// every call requests the same URI.
        /// </summary>
        public async Task<List<IdAndDesc>> GetDiagFlagList()
        {
            // The Uri is built before the try block. If the combined string is not an absolute
            // URI, the Uri constructor throws UriFormatException, which reaches the caller
            // unwrapped; the same holds for every method below.
            Uri uri = new Uri(ApiUrl + "getdiagflaglist");

            try
            {
                // The using block disposes the response once the body has been read into a string,
                // which is why deserialization works on responseBody rather than on the response.
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    // For a status outside the 2xx range this throws HttpRequestException, which
                    // the catch below turns into a plain Exception before the body is read.
                    response.EnsureSuccessStatusCode();

                    string responseBody = await response.Content.ReadAsStringAsync();

                    // A body that cannot be read as a list of IdAndDesc fails here, inside the
                    // try, so it surfaces through the same catch as a transport or status failure.
                    return JsonHelpers.CreateFromJsonString<List<IdAndDesc>>(responseBody);
                }
            }
            catch (Exception ex)
            {
                // Only ex.Message is carried over: the new Exception has no inner exception and a
                // new stack trace, so callers cannot tell an HTTP status failure from a
                // deserialization failure by type. A catch for HttpRequestException around any
                // method of this class will not match. Every method below uses the same pattern.
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Sends the whole PatientCaseDiag under the Pcd property of the query object and returns
        /// the server's IdAndInt reply as deserialized, without further checks.
        /// </summary>
        public async Task<IdAndInt> InsertPatientCaseDiag(PatientCaseDiag pcd)
        {
            PatientCaseDiagQueryObj queryObj = new PatientCaseDiagQueryObj()
            {
                Pcd = pcd
            };

            Uri uri = new Uri(ApiUrl + "insertpatientcasediag");

            try
            {
                // The query object is serialized to JSON before the request starts, and the
                // content is labelled application/json with UTF-8 encoding. Later changes to pcd
                // do not affect a request already in flight.
                using (HttpResponseMessage response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(queryObj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();

                    string responseBody = await response.Content.ReadAsStringAsync();

                    return JsonHelpers.CreateFromJsonString<IdAndInt>(responseBody);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Uses the same payload shape as InsertPatientCaseDiag and differs only in endpoint and
        /// reply type: the body is read as a bool rather than an IdAndInt.
        /// </summary>
        public async Task<bool> UpdatePatientCaseDiag(PatientCaseDiag pcd)
        {
            PatientCaseDiagQueryObj queryObj = new PatientCaseDiagQueryObj()
            {
                Pcd = pcd
            };

            Uri uri = new Uri(ApiUrl + "updatepatientcasediag");

            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(queryObj), System.Text.Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();

                    string responseBody = await response.Content.ReadAsStringAsync();

                    return JsonHelpers.CreateFromJsonString<bool>(responseBody);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Sends a whole list of diagnoses together with the user, facility, patient and case
        /// identifiers in one POST. It returns whatever list of Diag the server replies with, so
        /// callers should use the returned list rather than assume the one they passed in.
        /// </summary>
        public async Task<List<Diag>> UpdatePatientCaseDiags
            (
                string Username,
                int FacilityID,
                int PatientID,
                int PatientCaseID,
                List<Diag> Diags
            )
        {
            UpdatePatientCaseDiagsQueryObj queryObj = new UpdatePatientCaseDiagsQueryObj()
            {
                Username = Username,
                FacilityID = FacilityID,
                PatientID = PatientID,
                PatientCaseID = PatientCaseID,
                Diags = Diags
            };

            // This endpoint name is PascalCase, while several others in this class are lowercase.
            // Each string is sent exactly as written.
            Uri uri = new Uri(ApiUrl + "UpdatePatientCaseDiags");

            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(queryObj), System.Text.Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();

                    string responseBody = await response.Content.ReadAsStringAsync();

                    return JsonHelpers.CreateFromJsonString<List<Diag>>(responseBody);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Carries no diagnosis data, only identifiers that end with VisitID; the returned list of
        /// Diag is whatever the server replies with.
        /// </summary>
        public async Task<List<Diag>> UpdatePatientCaseDiagsFromVisit
            (
                string Username,
                int FacilityID,
                int PatientID,
                int PatientCaseID,
                int VisitID
            )
        {
            UpdatePatientCaseDiagsFromVisitQueryObj queryObj = new UpdatePatientCaseDiagsFromVisitQueryObj()
            {
                Username = Username,
                FacilityID = FacilityID,
                PatientID = PatientID,
                PatientCaseID = PatientCaseID,
                VisitID = VisitID
            };

            Uri uri = new Uri(ApiUrl + "UpdatePatientCaseDiagsFromVisit");

            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(queryObj), System.Text.Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();

                    string responseBody = await response.Content.ReadAsStringAsync();

                    return JsonHelpers.CreateFromJsonString<List<Diag>>(responseBody);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// POSTs the user, facility, patient and case identifiers to ClearPatientCaseDiags.
        /// ClearPatientCaseDiag(int) further down instead sends only the case id by GET to a
        /// different endpoint, so the two are not interchangeable.
        /// </summary>
        public async Task<bool> ClearPatientCaseDiags
            (
                string Username,
                int FacilityID,
                int PatientID,
                int PatientCaseID
            )
        {
            ClearPatientCaseDiagsQueryObj queryObj = new ClearPatientCaseDiagsQueryObj()
            {
                Username = Username,
                FacilityID = FacilityID,
                PatientID = PatientID,
                PatientCaseID = PatientCaseID
            };

            Uri uri = new Uri(ApiUrl + "ClearPatientCaseDiags");

            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(queryObj), System.Text.Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();

                    string responseBody = await response.Content.ReadAsStringAsync();

                    return JsonHelpers.CreateFromJsonString<bool>(responseBody);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// The list is serialized in the order given, under the List property. No ordinal values
        /// are computed on the client, so the Diag items must already carry whatever ordering the
        /// server reads.
        /// </summary>
        public async Task<bool> UpdatePatientCaseDiagOrdinals(List<Diag> list)
        {
            UpdatePatientCaseDiagOrdinalsQueryObj queryObj = new UpdatePatientCaseDiagOrdinalsQueryObj()
            {
                List = list
            };

            Uri uri = new Uri(ApiUrl + "updatepatientcasediagordinals");

            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(queryObj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();

                    string responseBody = await response.Content.ReadAsStringAsync();

                    return JsonHelpers.CreateFromJsonString<bool>(responseBody);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Same shape as UpdatePatientCaseDiagOrdinals, with the VisitID added so the list is
        /// posted against a visit rather than a patient case.
        /// </summary>
        public async Task<bool> UpdateVisitDiagOrdinals(int VisitID, List<Diag> list)
        {
            UpdateVisitDiagOrdinalsQueryObj queryObj = new UpdateVisitDiagOrdinalsQueryObj()
            {
                VisitID = VisitID,
                List = list
            };

            Uri uri = new Uri(ApiUrl + "updatevisitdiagordinals");

            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(queryObj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();

                    string responseBody = await response.Content.ReadAsStringAsync();

                    return JsonHelpers.CreateFromJsonString<bool>(responseBody);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Posts a single Diag under property D together with the VisitID and reads the reply as a
        /// bool.
        /// </summary>
        public async Task<bool> UpdateVisitDiag(int VisitID, Diag d)
        {
            UpdateVisitDiagQueryObj queryObj = new UpdateVisitDiagQueryObj()
            {
                VisitID = VisitID,
                D = d
            };

            Uri uri = new Uri(ApiUrl + "updatevisitdiag");

            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(queryObj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();

                    string responseBody = await response.Content.ReadAsStringAsync();

                    return JsonHelpers.CreateFromJsonString<bool>(responseBody);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// The id is an int, so string.Format yields plain digits (for example 42 gives
        /// "getpatientcasediag/42", and -1 gives "getpatientcasediag/-1") and no escaping is
        /// needed.
        /// </summary>
        public async Task<PatientCaseDiag> GetPatientCaseDiag(int ID)
        {
            Uri uri = new Uri(ApiUrl + string.Format("getpatientcasediag/{0}", ID));

            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();

                    string responseBody = await response.Content.ReadAsStringAsync();

                    return JsonHelpers.CreateFromJsonString<PatientCaseDiag>(responseBody);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Sent as a GET with the id in the path. Activate and Delete below have the same shape and
        /// differ only in endpoint name.
        /// </summary>
        public async Task<bool> DeactivatePatientCaseDiag(int ID)
        {
            Uri uri = new Uri(ApiUrl + string.Format("deactivatepatientcasediag/{0}", ID));

            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();

                    string responseBody = await response.Content.ReadAsStringAsync();

                    return JsonHelpers.CreateFromJsonString<bool>(responseBody);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Sent as a GET with the id in the path, using the same request and reply pattern as
        /// DeactivatePatientCaseDiag.
        /// </summary>
        public async Task<bool> ActivatePatientCaseDiag(int ID)
        {
            Uri uri = new Uri(ApiUrl + string.Format("activatepatientcasediag/{0}", ID));

            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();

                    string responseBody = await response.Content.ReadAsStringAsync();

                    return JsonHelpers.CreateFromJsonString<bool>(responseBody);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Sent as a GET keyed only by the diagnosis id. DeletePatientCaseDiagForCase below sends
        /// the case id as well, through a POST.
        /// </summary>
        public async Task<bool> DeletePatientCaseDiag(int ID)
        {
            Uri uri = new Uri(ApiUrl + string.Format("deletepatientcasediag/{0}", ID));

            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();

                    string responseBody = await response.Content.ReadAsStringAsync();

                    return JsonHelpers.CreateFromJsonString<bool>(responseBody);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Posts both ID and PatientCaseID to a separate endpoint, so the server receives the case
        /// the diagnosis belongs to along with the diagnosis id.
        /// </summary>
        public async Task<bool> DeletePatientCaseDiagForCase(int ID, int PatientCaseID)
        {
            DeletePatientCaseDiagForCaseQueryObj queryObj = new DeletePatientCaseDiagForCaseQueryObj()
            {
                ID = ID,
                PatientCaseID = PatientCaseID
            };

            Uri uri = new Uri(ApiUrl + "deletepatientcasediagforcase");

            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(queryObj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();

                    string responseBody = await response.Content.ReadAsStringAsync();

                    return JsonHelpers.CreateFromJsonString<bool>(responseBody);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Sent as a GET with only the case id in the path. Note the singular endpoint name, which
        /// is distinct from the ClearPatientCaseDiags POST above.
        /// </summary>
        public async Task<bool> ClearPatientCaseDiag(int PatientCaseID)
        {
            Uri uri = new Uri(ApiUrl + string.Format("clearpatientcasediag/{0}", PatientCaseID));

            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();

                    string responseBody = await response.Content.ReadAsStringAsync();

                    return JsonHelpers.CreateFromJsonString<bool>(responseBody);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// ActiveOnly is forwarded to the server in the POST body. No filtering happens on the
        /// client, so the returned list is exactly what the server sends.
        /// </summary>
        public async Task<List<PatientCaseDiag>> GetPatientDiagList(int PatientID, bool ActiveOnly)
        {
            GetPatientDiagListQueryObj queryObj = new GetPatientDiagListQueryObj()
            {
                PatientID = PatientID,
                ActiveOnly = ActiveOnly
            };

            Uri uri = new Uri(ApiUrl + "getpatientdiaglist");

            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(queryObj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();

                    string responseBody = await response.Content.ReadAsStringAsync();

                    return JsonHelpers.CreateFromJsonString<List<PatientCaseDiag>>(responseBody);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Same as GetPatientDiagList but keyed by a patient case instead of a patient; ActiveOnly
        /// is again passed through for the server to apply.
        /// </summary>
        public async Task<List<PatientCaseDiag>> GetPatientCaseDiagList(int PatientCaseID, bool ActiveOnly)
        {
            GetPatientCaseDiagListQueryObj queryObj = new GetPatientCaseDiagListQueryObj()
            {
                PatientCaseID = PatientCaseID,
                ActiveOnly = ActiveOnly
            };

            Uri uri = new Uri(ApiUrl + "getpatientcasediaglist");

            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(queryObj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();

                    string responseBody = await response.Content.ReadAsStringAsync();

                    return JsonHelpers.CreateFromJsonString<List<PatientCaseDiag>>(responseBody);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// The body must deserialize as a JSON integer. Any other body fails inside the try and
        /// reaches the caller as a plain Exception, not as a zero.
        /// </summary>
        public async Task<int> GetDiagCount(int PatientCaseID)
        {
            Uri uri = new Uri(ApiUrl + string.Format("getdiagcount/{0}", PatientCaseID));

            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();

                    string responseBody = await response.Content.ReadAsStringAsync();

                    return JsonHelpers.CreateFromJsonString<int>(responseBody);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Argument order sets direction: sourceCaseId goes into SourceCaseID and destCaseId into
        /// DestCaseID, so swapping the arguments swaps which case is the source.
        /// </summary>
        public async Task<bool> CopyDiags(int sourceCaseId, int destCaseId)
        {
            CopyDiagsQueryObj queryObj = new CopyDiagsQueryObj()
            {
                SourceCaseID = sourceCaseId,
                DestCaseID = destCaseId
            };

            Uri uri = new Uri(ApiUrl + "copydiags");

            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(queryObj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();

                    string responseBody = await response.Content.ReadAsStringAsync();

                    return JsonHelpers.CreateFromJsonString<bool>(responseBody);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Every argument, including the Sync flag and Ordinal, is forwarded unchanged in the query
        /// object. No defaulting or validation is done on the client.
        /// </summary>
        public async Task<bool> InsertDiagFavoriteGroup
            (
                int FacilityID,
                string Username,
                string Description,
                int Ordinal,
                bool Sync
            )
        {
            InsertDiagFavoriteGroupQueryObj queryObj = new InsertDiagFavoriteGroupQueryObj()
            {
                FacilityID = FacilityID,
                Username = Username,
                Description = Description,
                Ordinal = Ordinal,
                Sync = Sync
            };

            Uri uri = new Uri(ApiUrl + "InsertDiagFavoriteGroup");

            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(queryObj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();

                    string responseBody = await response.Content.ReadAsStringAsync();

                    return JsonHelpers.CreateFromJsonString<bool>(responseBody);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Groups is serialized in the order the list holds, and no ordinals are assigned on the
        /// client side.
        /// </summary>
        public async Task<bool> UpdateDiagFavoriteGroupOrdinals
            (
                int FacilityID,
                string Username,
                List<IdAndDescription> Groups,
                bool Sync
            )
        {
            UpdateDiagFavoriteGroupOrdinalsQueryObj queryObj = new UpdateDiagFavoriteGroupOrdinalsQueryObj()
            {
                FacilityID = FacilityID,
                Username = Username,
                Groups = Groups,
                Sync = Sync
            };

            Uri uri = new Uri(ApiUrl + "UpdateDiagFavoriteGroupOrdinals");

            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(queryObj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();

                    string responseBody = await response.Content.ReadAsStringAsync();

                    return JsonHelpers.CreateFromJsonString<bool>(responseBody);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// NewGroup is forwarded alongside the Description of the group being deleted; the client
        /// does not check whether the two names differ.
        /// </summary>
        public async Task<bool> DeleteDiagFavoriteGroup
            (
                int FacilityID,
                string Username,
                string Description,
                string NewGroup,
                bool Sync
            )
        {
            DeleteDiagFavoriteGroupQueryObj queryObj = new DeleteDiagFavoriteGroupQueryObj()
            {
                FacilityID = FacilityID,
                Username = Username,
                Description = Description,
                NewGroup = NewGroup,
                Sync = Sync
            };

            Uri uri = new Uri(ApiUrl + "DeleteDiagFavoriteGroup");

            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(queryObj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();

                    string responseBody = await response.Content.ReadAsStringAsync();

                    return JsonHelpers.CreateFromJsonString<bool>(responseBody);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Reuses the single-group DeleteDiagFavoriteGroupQueryObj but sets only FacilityID,
        /// Username and Sync. Description and NewGroup stay at the defaults the query object gives
        /// them, and the request goes to the plural DeleteDiagFavoriteGroups endpoint.
        /// </summary>
        public async Task<bool> DeleteDiagFavoriteGroups
            (
                int FacilityID,
                string Username,
                bool Sync
            )
        {
            DeleteDiagFavoriteGroupQueryObj queryObj = new DeleteDiagFavoriteGroupQueryObj()
            {
                FacilityID = FacilityID,
                Username = Username,
                Sync = Sync
            };

            Uri uri = new Uri(ApiUrl + "DeleteDiagFavoriteGroups");

            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(queryObj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();

                    string responseBody = await response.Content.ReadAsStringAsync();

                    return JsonHelpers.CreateFromJsonString<bool>(responseBody);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Sends the same GetDiagFavoritesQueryObj payload as GetDiagFavorites. Only the endpoint
        /// and the reply type (a list of strings) differ.
        /// </summary>
        public async Task<List<string>> GetDiagFavoriteGroups(string UserLogin)
        {
            GetDiagFavoritesQueryObj queryObj = new GetDiagFavoritesQueryObj()
            {
                UserLogin = UserLogin
            };

            Uri uri = new Uri(ApiUrl + "GetDiagFavoriteGroups");

            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(queryObj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();

                    string responseBody = await response.Content.ReadAsStringAsync();

                    return JsonHelpers.CreateFromJsonString<List<string>>(responseBody);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Same payload as GetDiagFavoriteGroups, posted to GetDiagFavorites, with the reply read
        /// as a list of Diag.
        /// </summary>
        public async Task<List<Diag>> GetDiagFavorites(string UserLogin)
        {
            GetDiagFavoritesQueryObj queryObj = new GetDiagFavoritesQueryObj()
            {
                UserLogin = UserLogin
            };

            Uri uri = new Uri(ApiUrl + "GetDiagFavorites");

            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(queryObj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();

                    string responseBody = await response.Content.ReadAsStringAsync();

                    return JsonHelpers.CreateFromJsonString<List<Diag>>(responseBody);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// The whole Diags list is posted in one request together with the user, facility and Sync
        /// flag, and the reply is read as a bool.
        /// </summary>
        public async Task<bool> UpdateDiagFavorites
            (
                string Username,
                int FacilityID,
                List<Diag> Diags,
                bool Sync
            )
        {
            UpdateDiagFavoritesQueryObj queryObj = new UpdateDiagFavoritesQueryObj()
            {
                Username = Username,
                FacilityID = FacilityID,
                Diags = Diags,
                Sync = Sync
            };

            Uri uri = new Uri(ApiUrl + "UpdateDiagFavorites");

            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(queryObj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();

                    string responseBody = await response.Content.ReadAsStringAsync();

                    return JsonHelpers.CreateFromJsonString<bool>(responseBody);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Identifies the favorite to delete by Code together with Group, with the user, facility
        /// and Sync flag sent alongside.
        /// </summary>
        public async Task<bool> DeleteDiagFavorite
            (
                string Username,
                int FacilityID,
                string Code,
                string Group,
                bool Sync
            )
        {
            DeleteDiagFavoriteQueryObj queryObj = new DeleteDiagFavoriteQueryObj()
            {
                Username = Username,
                FacilityID = FacilityID,
                Code = Code,
                Group = Group,
                Sync = Sync
            };

            Uri uri = new Uri(ApiUrl + "DeleteDiagFavorite");

            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(queryObj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();

                    string responseBody = await response.Content.ReadAsStringAsync();

                    return JsonHelpers.CreateFromJsonString<bool>(responseBody);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Takes no parameters and requests a fixed path, including its last segment, so every call
        /// hits the same URI for this service instance.
        /// </summary>
        public async Task<List<Diag>> GetPatientCaseDiagFavorites()
        {
            Uri uri = new Uri(ApiUrl + "GetPatientCaseDiagFavorites/10");

            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();

                    string responseBody = await response.Content.ReadAsStringAsync();

                    return JsonHelpers.CreateFromJsonString<List<Diag>>(responseBody);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Sent as a GET with only the VisitID in the path. Any data beyond that id is resolved on
        /// the server, and the reply is read as a bool.
        /// </summary>
        public async Task<bool> InsertVisitDiagsFromCase(int VisitID)
        {
            Uri uri = new Uri(ApiUrl + string.Format("insertvisitdiagsfromcase/{0}", VisitID));

            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();

                    string responseBody = await response.Content.ReadAsStringAsync();

                    return JsonHelpers.CreateFromJsonString<bool>(responseBody);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Keyed only by VisitID in the path. DeleteVisitDiagByCode below narrows the request with
        /// a diagnosis code and uses a POST.
        /// </summary>
        public async Task<bool> DeleteVisitDiag(int VisitID)
        {
            Uri uri = new Uri(ApiUrl + string.Format("deletevisitdiag/{0}", VisitID));

            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();

                    string responseBody = await response.Content.ReadAsStringAsync();

                    return JsonHelpers.CreateFromJsonString<bool>(responseBody);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// VisitID and Code travel in the JSON body, so a Code containing characters that are
        /// special in URLs needs no escaping.
        /// </summary>
        public async Task<bool> DeleteVisitDiagByCode(int VisitID, string Code)
        {
            DeleteVisitDiagByCodeQueryObj queryObj = new DeleteVisitDiagByCodeQueryObj()
            {
                VisitID = VisitID,
                Code = Code
            };

            Uri uri = new Uri(ApiUrl + "deletevisitdiagbycode");

            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(queryObj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();

                    string responseBody = await response.Content.ReadAsStringAsync();

                    return JsonHelpers.CreateFromJsonString<bool>(responseBody);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// DiagDate is nullable and is passed to the query object as is, so a null date is left for
        /// the server to handle. The reply must be a JSON integer.
        /// </summary>
        public async Task<int> InsertVisitDiag
            (
                int VisitID,
                int Rank,
                DateTime? DiagDate,
                string Code,
                string Description,
                string SNOMED_CID,
                string SNOMED_FSN,
                int DiagFlagID
            )
        {
            InsertVisitDiagQueryObj queryObj = new InsertVisitDiagQueryObj()
            {
                VisitID = VisitID,
                Rank = Rank,
                DiagDate = DiagDate,
                Code = Code,
                Description = Description,
                SNOMED_CID = SNOMED_CID,
                SNOMED_FSN = SNOMED_FSN,
                DiagFlagID = DiagFlagID
            };

            Uri uri = new Uri(ApiUrl + "insertvisitdiag");

            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(queryObj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();

                    string responseBody = await response.Content.ReadAsStringAsync();

                    return JsonHelpers.CreateFromJsonString<int>(responseBody);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// GETs the diagnoses of one visit, with VisitID as the last path segment, and deserializes
        /// them as VisitDiag rather than Diag.
        /// </summary>
        public async Task<List<VisitDiag>> GetVisitDiagList(int VisitID)
        {
            Uri uri = new Uri(ApiUrl + string.Format("getvisitdiaglist/{0}", VisitID));

            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();

                    string responseBody = await response.Content.ReadAsStringAsync();

                    return JsonHelpers.CreateFromJsonString<List<VisitDiag>>(responseBody);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Parameterless GET, so every call requests the same URI for this service instance.
        /// </summary>
        public async Task<List<DiagRegion>> GetDiagRegionList()
        {
            Uri uri = new Uri(ApiUrl + "getdiagregionlist");

            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();

                    string responseBody = await response.Content.ReadAsStringAsync();

                    return JsonHelpers.CreateFromJsonString<List<DiagRegion>>(responseBody);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// DiagRegionID is placed in the path as plain digits. It is typically a value taken from
        /// GetDiagRegionList, but the client does not check that.
        /// </summary>
        public async Task<List<DiagMap>> GetDiagMapList(int DiagRegionID)
        {
            Uri uri = new Uri(ApiUrl + string.Format("getdiagmaplist/{0}", DiagRegionID));

            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();

                    string responseBody = await response.Content.ReadAsStringAsync();

                    return JsonHelpers.CreateFromJsonString<List<DiagMap>>(responseBody);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Code and SearchText are sent in the JSON body rather than the URL, so free text needs no
        /// escaping. Results are read as CodeAndValue items.
        /// </summary>
        public async Task<List<CodeAndValue>> SearchSnomedByCode(string Code, string SearchText)
        {
            SearchSnomedByCodeQueryObj queryObj = new SearchSnomedByCodeQueryObj()
            {
                Code = Code,
                SearchText = SearchText
            };

            Uri uri = new Uri(ApiUrl + "searchsnomedbycode");

            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(queryObj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();

                    string responseBody = await response.Content.ReadAsStringAsync();

                    return JsonHelpers.CreateFromJsonString<List<CodeAndValue>>(responseBody);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Same as SearchSnomedByCode without the Code filter: only SearchText is posted, and the
        /// reply has the same CodeAndValue list shape.
        /// </summary>
        public async Task<List<CodeAndValue>> SearchSnomed(string SearchText)
        {
            SearchSnomedQueryObj queryObj = new SearchSnomedQueryObj()
            {
                SearchText = SearchText
            };

            Uri uri = new Uri(ApiUrl + "searchsnomed");

            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(queryObj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();

                    string responseBody = await response.Content.ReadAsStringAsync();

                    return JsonHelpers.CreateFromJsonString<List<CodeAndValue>>(responseBody);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        #region IDispose
        /// <summary>
        /// Calls Dispose(true) and then suppresses finalization, following the standard dispose
        /// pattern. Subclasses add their cleanup by overriding Dispose(bool).
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The disposing flag is true when called from Dispose(). Overrides should release managed
        /// resources only in that case. The shared Client is not released here.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {

        }
        #endregion
    }
}
