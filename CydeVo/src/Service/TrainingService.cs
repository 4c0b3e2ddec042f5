/*
 * Fetches a user's training transcript from a web API and turns the JSON reply into a
 * UserTranscript, using the base URL and HTTP client taken from the auth object.
 */
using Newtonsoft.Json;
using NLog;
using NLog.Fluent;
using CydeVo.Model;
using System;
using System.Net.Http;
using System.Threading.Tasks;
using System.Xml.Serialization;

namespace CydeVo.Service
{
    public class TrainingService : IDisposable
    {
        private readonly string ApiUrl;
        private IHttpClient Client { get; }

        public TrainingService(UserAuth auth)
        {
            // Ends with a slash, so request paths are appended directly, e.g. user 42 gives
            // ".../training/getusertranscript/42".
            ApiUrl = $"{auth.ApiUrl}/training/";
            Client = auth.Client;
        }

        public async Task<UserTranscript> GetUserTranscript(int UserID)
        {
            var url = new Uri(ApiUrl + $"getusertranscript/{UserID}");

            try
            {
                using (var response = await Client.GetAsync(url))
                {
                    // Non-success status codes throw here, before the body is read.
                    response.EnsureSuccessStatusCode();
                    var responseBody = await response.Content.ReadAsStringAsync();

                    return JsonHelpers.CreateFromJsonString<UserTranscript>(responseBody);
                }

            }
            catch (Exception ex)
            {
                // Every failure surfaces as a plain Exception carrying only the original message.
                throw new System.Exception(ex.Message);
            }
        } 

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
        }
    }
}
