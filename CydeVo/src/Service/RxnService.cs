/*
 * Reads two reason lists from the rxn endpoints of the API over GET, using the base URL and shared
 * client from UserAuth. Each JSON reply is parsed into a typed list, and failures reach the caller
 * as a plain Exception carrying only the message.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using CydeVo.Model;

namespace CydeVo.Service
{
    public class RxnService : IDisposable
    {
        private readonly string ApiUrl;
        private IHttpClient Client { get; }

        public RxnService(UserAuth auth)
        {
            // No database segment is added here, so for auth.ApiUrl "A" every call goes under
            // "A/rxn/".
            this.ApiUrl = $"{auth.ApiUrl}/rxn/";
            this.Client = auth.Client;
        }

        /// <summary>
        /// Sends no parameters, so the list depends only on the endpoint. It is parsed as
        /// NlmValueSearchResult items.
        /// </summary>
        public async Task<List<NlmValueSearchResult>> GetNoFluReasons()
        {
            var uriBuilder = new Uri(ApiUrl + "getnoflureasons");

            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uriBuilder))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<NlmValueSearchResult>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception exc)
            {
                // Only the message survives; the original exception type and stack trace are
                // dropped.
                throw new Exception(exc.Message);
            }
        }

        public async Task<List<CodeAndDescription>> GetNegationIndReasonList()
        {
            var uriBuilder = new Uri(ApiUrl + "getnegationindreasonlist");

            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uriBuilder))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<CodeAndDescription>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message);
            }
        }
        
        /// <summary>
        /// Dispose leaves the shared client open, because Dispose(bool) is empty.
        /// </summary>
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
