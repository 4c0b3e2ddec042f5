/*
 * Wraps HTTP calls to an "ai" route under the user's API base. It lists models, gets a SAS URL for
 * a named file, transcribes an audio file, generates output from a model and context, and sets a
 * flag on a log entry. Each method builds a URI from ApiUrl and sends either a GET or a JSON POST
 * through the client taken from UserAuth. It checks the status and deserializes the body with
 * JsonHelpers. Any failure is rethrown as a plain Exception that carries only the original
 * message.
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
    public class AiService : IDisposable
    {
        /// <summary>
        /// Ends with a slash, so appending an endpoint name such as "models" gives B/ai/models when
        /// auth.ApiUrl is B.
        /// </summary>
        private readonly string ApiUrl;
        /// <summary>
        /// Shared with the UserAuth passed in; Dispose in this class releases nothing, so the
        /// client's lifetime stays with that auth object.
        /// </summary>
        private IHttpClient Client { get; }

        public AiService(UserAuth auth)
        {
            // The "ai" segment is interpolated as a constant; if auth.ApiUrl already ends in a
            // slash, the path contains two slashes before "ai".
            ApiUrl = $@"{auth.ApiUrl}/{"ai"}/";
            Client = auth.Client;
        }

        /// <summary>
        /// Returns the dictionary that JsonHelpers builds from the models endpoint body; the
        /// meaning of its keys and values comes from the server.
        /// </summary>
        public async Task<IDictionary<string, string>> GetAvailableModels()
        {
            var url = new Uri($@"{ApiUrl}models");

            try
            {
                using (var response = await Client.GetAsync(url))
                {
                    // Throws HttpRequestException on a non-success status, which the catch below
                    // replaces with a plain Exception holding the same message.
                    response.EnsureSuccessStatusCode();

                    var jsonString = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<IDictionary<string, string>>(jsonString);
                }
            }
            catch (Exception msg)
            {
                throw new Exception(msg.Message);
            }
        }

        /// <summary>
        /// Posts the file name wrapped in a NameQueryObj and returns only the SasUri field of the
        /// reply.
        /// </summary>
        public async Task<string> GetSasUrl(string fileName)
        {
            var req = new NameQueryObj()
            {
                Name = fileName
            };

            var url = new Uri($@"{ApiUrl}sas-url");

            try
            {
                using (var response = await Client.PostAsync(url,
                    new StringContent(req.ToJson(), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();

                    var jsonString = await response.Content.ReadAsStringAsync();

                    var res = JsonHelpers.CreateFromJsonString<SasUriResponse>(jsonString);
                    // If deserialization yields null, callers get an empty string instead of null.
                    return res != null ? res.SasUri : "";
                }
            }
            catch (Exception msg)
            {
                throw new Exception(msg.Message);
            }
        }

        /// <summary>
        /// Only the audio file name and the three IDs are set; Model and Context keep their
        /// defaults in the posted JSON.
        /// </summary>
        public async Task<AIResponseModel> Transcribe(string fileName, int facilityId, int visitId, int userId)
        {
            var req = new AIRequestModel()
            {
                AudioBlobFileName = fileName,
                FacilityID = facilityId,
                VisitID = visitId,
                UserID = userId,
            };

            var url = new Uri($@"{ApiUrl}transcribe");

            try
            {
                using (var response = await Client.PostAsync(url,
                    new StringContent(req.ToJson(), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();

                    var jsonString = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<AIResponseModel>(jsonString);
                }
            }
            catch (Exception msg)
            {
                throw new Exception(msg.Message);
            }
        }

        /// <summary>
        /// Uses the same request type as Transcribe but leaves AudioBlobFileName unset and sends
        /// the model name and context text instead.
        /// </summary>
        public async Task<AIResponseModel> Generate(string model, string context, int facilityId, int visitId, int userId)
        {
            var req = new AIRequestModel()
            {
                Model = model,
                Context = context,
                FacilityID = facilityId,
                VisitID = visitId,
                UserID = userId,
            };

            var url = new Uri($@"{ApiUrl}generate");

            try
            {
                using (var response = await Client.PostAsync(url,
                    new StringContent(req.ToJson(), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();

                    var jsonString = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<AIResponseModel>(jsonString);
                }
            }
            catch (Exception msg)
            {
                throw new Exception(msg.Message);
            }
        }

        public async Task<bool> Flag(int logId, bool flagged)
        {
            // Both values go into the path; interpolating a bool writes "True" or "False", so the
            // route receives that casing.
            var url = new Uri($@"{ApiUrl}flag/{logId}/{flagged}");

            try
            {
                using (var response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();

                    var jsonString = await response.Content.ReadAsStringAsync();
                    // The response body is parsed as a JSON boolean and returned as the method's
                    // result.
                    return JsonHelpers.CreateFromJsonString<bool>(jsonString);
                }
            }
            catch (Exception msg)
            {
                throw new Exception(msg.Message);
            }
        }

        public void Dispose()
        {
            Dispose(true);
            // Standard dispose pattern; because Dispose(bool) is empty, calling it has no effect
            // on the shared client.
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {

        }
    }
}
