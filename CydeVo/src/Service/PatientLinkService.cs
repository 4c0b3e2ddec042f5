/*
 * Calls a web API's patient-link endpoints, rooted at "{ApiUrl}/PatientLink/" with no database
 * segment, using the client from UserAuth. Every call puts a facility key in the path. Reads and
 * deletes are GETs with IDs in the path, while updates and the insert POST a UTF-8 JSON body. Each
 * response is status-checked, read as a string and deserialized by JsonHelpers. A failure inside
 * the try is rethrown as a plain Exception that carries only the message.
 */
using CydeVo.Model;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace CydeVo.Service
{
    /// <summary>
    /// The base URL and the client are captured once from the UserAuth passed to the constructor;
    /// the client is shared and never disposed here.
    /// </summary>
    public class PatientLinkService : IDisposable
    {
        private readonly string ApiUrl;
        private IHttpClient Client { get; }
        public PatientLinkService(UserAuth auth)
        {
            // Unlike PalpService, no DbName is added, so scoping comes only from the FacilityKey
            // passed to each call.
            ApiUrl = $"{auth.ApiUrl}/PatientLink/";
            Client = auth.Client;
        }
        /// <summary>
        /// FacilityKey is placed in the path as-is, so a key containing '/' or '?' would change the
        /// request path. For example, CheckPatientLinks("F1", 7) requests
        /// "{ApiUrl}/PatientLink/CheckPatientLinks/F1/7".
        /// </summary>
        public async Task<List<PatientLink>> CheckPatientLinks(string FacilityKey, int PatientID)
        {
            string apiCall = $"CheckPatientLinks/{FacilityKey}/{PatientID}";
            string url = ApiUrl + apiCall;
            Uri uri = new Uri(url);
            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    var body = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<PatientLink>>(body);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Same request shape and result type as CheckPatientLinks, against the GetPatientLinks
        /// endpoint.
        /// </summary>
        public async Task<List<PatientLink>> GetPatientLinks(string FacilityKey, int PatientID)
        {
            string apiCall = $"GetPatientLinks/{FacilityKey}/{PatientID}";
            string url = ApiUrl + apiCall;
            Uri uri = new Uri(url);
            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    var body = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<PatientLink>>(body);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Same path layout, but the body is deserialized into PatientLinkExpanded items.
        /// </summary>
        public async Task<List<PatientLinkExpanded>> GetPatientLinksExpanded(string FacilityKey, int PatientID)
        {
            string apiCall = $"GetPatientLinksExpanded/{FacilityKey}/{PatientID}";
            string url = ApiUrl + apiCall;
            Uri uri = new Uri(url);
            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    var body = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<PatientLinkExpanded>>(body);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// The facility key goes in the path, and the IdAndBool is posted as JSON; the result is
        /// the bool the server returns.
        /// </summary>
        public async Task<bool> UpdatePatientLinkAllowSync(string FacilityKey, IdAndBool m)
        {
            string url = ApiUrl + $"UpdatePatientLinkAllowSync/{FacilityKey}";
            Uri uri = new Uri(url);
            try
            {
                var content = new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json");
                using (var response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    var body = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(body);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Same as UpdatePatientLinkAllowSync, but it calls the endpoint for link records.
        /// </summary>
        public async Task<bool> UpdatePatientLinkRecordAllowSync(string FacilityKey, IdAndBool m)
        {
            string url = ApiUrl + $"UpdatePatientLinkRecordAllowSync/{FacilityKey}";
            Uri uri = new Uri(url);
            try
            {
                var content = new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json");
                using (var response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    var body = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(body);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Deletes through a GET with the facility key and ID in the path and no body.
        /// </summary>
        public async Task<bool> DeletePatientLink(string FacilityKey, int ID)
        {
            string apiCall = $"DeletePatientLink/{FacilityKey}/{ID}";
            string url = ApiUrl + apiCall;
            Uri uri = new Uri(url);
            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    var body = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(body);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Posts the record and returns the int parsed from the response body.
        /// </summary>
        public async Task<int> InsertPatientLinkRecord(string FacilityKey, PatientLinkRecord m)
        {
            string url = ApiUrl + $"InsertPatientLinkRecord/{FacilityKey}";
            Uri uri = new Uri(url);
            try
            {
                var content = new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json");
                using (var response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    var body = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<int>(body);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Same as DeletePatientLink, but against the link-record endpoint.
        /// </summary>
        public async Task<bool> DeletePatientLinkRecord(string FacilityKey, int ID)
        {
            string apiCall = $"DeletePatientLinkRecord/{FacilityKey}/{ID}";
            string url = ApiUrl + apiCall;
            Uri uri = new Uri(url);
            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    var body = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(body);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        #region IDisposable Support

        /// <summary>
        /// Has no body, so disposing releases nothing; the shared client is left for its owner to
        /// manage.
        /// </summary>
        protected virtual void Dispose(bool disposing) { }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion
    }
}
