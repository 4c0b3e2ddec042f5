/*
 * Wraps the remote API's storage endpoints. Each method builds an address under the "/storage/"
 * base, sends a request through the IHttpClient taken from the UserAuth, requires a success
 * status, and parses the response body as JSON into a SasTokenResult or a Success. The token
 * getters send a GET with the facility key appended to the path. The queue methods send a POST
 * whose JSON body is a query object. The URL and client are the only state, both set once in the
 * constructor, so calls need no particular order.
 */
using System;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using NLog;
using CydeVo.QueryObj;

namespace CydeVo.Service
{
    /// <summary>
    /// Implements IDisposable, but disposal releases nothing here: the client belongs to the
    /// UserAuth it came from and stays usable after this service is disposed.
    /// </summary>
    public class StorageService : IDisposable
    {
        /// <summary>
        /// Always ends in "/storage/", so each method appends its endpoint name directly; if
        /// auth.ApiUrl is "X", the dictionary token request goes to
        /// "X/storage/GetDictionarySasToken/" followed by the key.
        /// </summary>
        private readonly string ApiUrl;
        private IHttpClient Client { get; }

        public StorageService(Model.UserAuth auth)
        {
            ApiUrl = auth.ApiUrl + "/storage/";
            // Shares the client object from auth rather than creating one, so requests carry
            // whatever configuration that client already has.
            Client = auth.Client;
        }

        public async Task<Model.SasTokenResult> GetDictionarySasToken(string FacilityKey)
        {
            // The key is concatenated as given, with no escaping. The Uri is built before the try,
            // so an address that is not absolute throws UriFormatException directly instead of the
            // rewrapped Exception below.
            Uri RequestUri = new Uri(ApiUrl + "GetDictionarySasToken/" + FacilityKey);

            try
            {
                // The using block disposes the response only after its body has been read and
                // parsed.
                using (HttpResponseMessage response = await Client.GetAsync(RequestUri))
                {
                    // Any non-2xx status throws HttpRequestException here; the catch below turns
                    // it into a plain Exception.
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers
                        .CreateFromJsonString<Model.SasTokenResult>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                // Only the message survives, so the original exception type, inner exception and
                // stack trace are lost. Callers cannot tell an HTTP failure from a JSON parse
                // failure by type, only by message text.
                throw new Exception(e.Message);
            }
        }

        public async Task<Model.SasTokenResult> GetEmailExportSasToken(string FacilityKey)
        {
            Uri RequestUri = new Uri(ApiUrl + "GetEmailExportSasToken/" + FacilityKey);

            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(RequestUri))
                {
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers
                        .CreateFromJsonString<Model.SasTokenResult>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Uses POST with a JSON body instead of path segments because two values are sent.
        /// </summary>
        public async Task<Model.SasTokenResult> GetExerciseImageSasToken(string FacilityKey, string ContainerName)
        {
            GetExerciseImageSasTokenQueryObj query = new GetExerciseImageSasTokenQueryObj()
            {
                FacilityKey = FacilityKey,
                ContainerName = ContainerName,
            };

            Uri RequestUri = new Uri(ApiUrl + "GetExerciseImageSasToken");
            // Serialization happens before the try, so a failure in ToJson propagates unwrapped.
            // The body is sent as UTF-8 with an application/json content type, the same as every
            // other POST in this class.
            StringContent httpContent = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");

            try
            {
                using (HttpResponseMessage response =
                    await Client.PostAsync(RequestUri, httpContent))
                {
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers
                        .CreateFromJsonString<Model.SasTokenResult>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public async Task<Model.SasTokenResult> GetFileVaultSasToken(string FacilityKey)
        {
            Uri RequestUri = new Uri(ApiUrl + "GetFileVaultSasToken/" + FacilityKey);

            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(RequestUri))
                {
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers
                        .CreateFromJsonString<Model.SasTokenResult>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public async Task<Model.SasTokenResult> GetUserDataSasToken(string FacilityKey)
        {
            Uri RequestUri = new Uri(ApiUrl + "GetUserDataSasToken/" + FacilityKey);

            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(RequestUri))
                {
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers
                        .CreateFromJsonString<Model.SasTokenResult>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Queue methods return whatever Success the server sends back. A 2xx status alone does not
        /// mean the operation succeeded, so callers should inspect the parsed object.
        /// </summary>
        public async Task<Success> QueueReviewRequest(int FacilityID, int ID)
        {
            QueueReviewRequestQueryObj query = new QueueReviewRequestQueryObj()
            {
                FacilityID = FacilityID,
                ID = ID,
            };

            Uri RequestUri = new Uri(ApiUrl + "QueueReviewRequest");
            StringContent httpContent = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");

            try
            {
                using (HttpResponseMessage response =
                    await Client.PostAsync(RequestUri, httpContent))
                {
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers
                        .CreateFromJsonString<Success>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// StatDate is serialized by JsonHelpers, so its wire format and time-zone handling follow
        /// that helper rather than anything set here.
        /// </summary>
        public async Task<Success> QueueRunStatSet(int FacilityID, int StatSetID, DateTime StatDate, string Username)
        {
            QueueRunStatSetQueryObj query = new QueueRunStatSetQueryObj()
            {
                FacilityID = FacilityID,
                StatSetID = StatSetID,
                StatDate = StatDate,
                Username = Username,
            };

            Uri RequestUri = new Uri(ApiUrl + "QueueRunStatSet");
            StringContent httpContent = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");

            try
            {
                using (HttpResponseMessage response =
                    await Client.PostAsync(RequestUri, httpContent))
                {
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers
                        .CreateFromJsonString<Success>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Same request shape as QueueRunStatSet but without a StatSetID, so the server gets no
        /// stat set selection for this call.
        /// </summary>
        public async Task<Success> QueueRunProvStatSet(int FacilityID, DateTime StatDate, string Username)
        {
            QueueRunProvStatSetQueryObj query = new QueueRunProvStatSetQueryObj()
            {
                FacilityID = FacilityID,
                StatDate = StatDate,
                Username = Username,
            };

            Uri RequestUri = new Uri(ApiUrl + "QueueRunProvStatSet");
            StringContent httpContent = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");

            try
            {
                using (HttpResponseMessage response =
                    await Client.PostAsync(RequestUri, httpContent))
                {
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers
                        .CreateFromJsonString<Success>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Identifies the patient by integer ID together with the facility, unlike the token
        /// getters, which identify the facility by a string key.
        /// </summary>
        public async Task<Success> QueuePatientStatsUpdate(int FacilityID, int PatientID)
        {
            QueuePatientStatsUpdateQueryObj query = new QueuePatientStatsUpdateQueryObj()
            {
                FacilityID = FacilityID,
                PatientID = PatientID,
            };

            Uri RequestUri = new Uri(ApiUrl + "QueuePatientStatsUpdate");
            StringContent httpContent = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");

            try
            {
                using (HttpResponseMessage response =
                    await Client.PostAsync(RequestUri, httpContent))
                {
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers
                        .CreateFromJsonString<Success>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Follows the same POST, check and parse sequence as the other queue methods, so any
        /// change to error handling should be applied to all of them.
        /// </summary>
        public async Task<Success> QueueEdiTest(int FacilityID, int ID)
        {
            QueueEdiTestQueryObj query = new QueueEdiTestQueryObj()
            {
                FacilityID = FacilityID,
                ID = ID,
            };

            Uri RequestUri = new Uri(ApiUrl + "QueueEdiTest");
            StringContent httpContent = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");

            try
            {
                using (HttpResponseMessage response =
                    await Client.PostAsync(RequestUri, httpContent))
                {
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers
                        .CreateFromJsonString<Success>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public void Dispose()
        {
            // Standard dispose pattern: the parameterless overload passes true to signal an
            // explicit call, then suppresses finalization.
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Empty virtual hook that a subclass can override to release its own resources; the base
        /// class holds nothing that needs releasing.
        /// </summary>
        protected virtual void Dispose(bool disposing) { }
    }
}
