/*
 * Sends a location lookup to the nav route of the API. The constructor builds two base URLs from
 * the same UserAuth, one with the database name as a path segment and one without. GetLocations
 * posts the caller's AuthUserLess object as UTF-8 JSON to the one without, then parses the
 * successful reply as a LocationSearch.
 */
using System;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using CydeVo.Model;
using CydeVo.QueryObj;
using Newtonsoft.Json;

namespace CydeVo.Service
{
    public class NavService : IDisposable
    {
        /* API  */
        private readonly String ApiUrl;
        private readonly String ApiUrlNoDb;
        /* HTTP  */
        private IHttpClient Client { get; }

        /* Constructors */
        public NavService(UserAuth auth)
        {
            ApiUrl = auth.ApiUrl + "/nav/" + auth.DbName + "/";
            // Base without auth.DbName: with base B, GetLocations requests B/nav/GetLocations,
            // whose action name is mixed case, unlike the other services.
            ApiUrlNoDb = auth.ApiUrl + "/nav/";
            Client = auth.Client;
        }

        /* Connect with API service */
        public async Task<LocationSearch> GetLocations(AuthUserLess m)
        {
            var uri = new Uri(ApiUrlNoDb + "GetLocations");
            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    String content = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<LocationSearch>(content);
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// // Dispose
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
            }
        }
    }
}
