/*
 * Reads statistics from the stat endpoints of the remote API for the database named in UserAuth.
 * Four methods send plain GET requests and parse either a count or a ValueAndTotal from the reply.
 * Three others post an ArStatQueryObj filled with only the options that endpoint uses and parse a
 * list of rows. Every call shares the base address and client set in the constructor and keeps no
 * other state. Any failure inside a try is rewrapped as a plain Exception holding only the
 * message.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using System.Collections.Generic;
using CydeVo.Model;
using CydeVo.QueryObj;


namespace CydeVo.Service
{
    public class StatLocalService : IDisposable
    {
        /// <summary>
        /// Ends in a slash so endpoint names are appended as is; for example, base X and DbName D
        /// give X/stat/D/getoverduevisits.
        /// </summary>
        private readonly string ApiUrl;
        private IHttpClient Client { get; }
        
        public StatLocalService(UserAuth auth)
        {
            ApiUrl = $"{auth.ApiUrl}/stat/{auth.DbName}/";
            Client = auth.Client;
        }

        /// <summary>
        /// Returns a ValueAndTotal rather than a single count, filled from the JSON as the server
        /// sends it.
        /// </summary>
        public async Task<ValueAndTotal> GetOverdueVisits()
        {
            var Uri = new Uri(ApiUrl+"getoverduevisits");
            try
            {
                using (var response = await Client.GetAsync(Uri))
                {
                    // Non-success statuses throw here and surface through the catch below as a
                    // plain Exception.
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<ValueAndTotal>(json);
                }
            }
            catch (Exception ex)
            {
                // Only the message survives; the original exception type and stack trace are
                // dropped.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Count endpoints take no arguments; the int is parsed from the reply body unchanged.
        /// </summary>
        public async Task<int> GetUnprocessedERNs()
        {
            var Uri = new Uri(ApiUrl+"getunprocessederns");
            try
            {
                using (var response = await Client.GetAsync(Uri))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<int>(json);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public async Task<int> GetUnappliedChecks()
        {
            var Uri = new Uri(ApiUrl+"getunappliedchecks");
            try
            {
                using (var response = await Client.GetAsync(Uri))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<int>(json);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public async Task<int> GetStatementStat()
        {
            var Uri = new Uri(ApiUrl+"getstatementstat");
            try
            {
                using (var response = await Client.GetAsync(Uri))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<int>(json);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Codes is passed as one string, and any splitting or format rules belong to the server.
        /// The other members of ArStatQueryObj are left unset.
        /// </summary>
        public async Task<List<ARbyFinCat>> GetARbyFinCat(string codes)
        {
            var qObj = new ArStatQueryObj
            {
                Codes = codes
            };

            var Uri = new Uri(ApiUrl+"getarbyfincat");
            try
            {
                using (var response = await Client.PostAsync(Uri, new StringContent(JsonHelpers.ToJson(qObj), System.Text.Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<ARbyFinCat>>(json);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Reuses ArStatQueryObj with only Tier and Top set, so Codes and IncludePI are sent with
        /// the type's defaults.
        /// </summary>
        public async Task<List<ARbyCarrier>> GetARbyCarrier(int Tier, int Top)
        {
            var qObj = new ArStatQueryObj
            {
                Tier = Tier,
                Top = Top
            };

            var Uri = new Uri(ApiUrl+"getarbycarrier");
            try
            {
                using (var response = await Client.PostAsync(Uri, new StringContent(JsonHelpers.ToJson(qObj), System.Text.Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<ARbyCarrier>>(json);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Sets Top and IncludePI only; Tier and Codes are sent with the type's defaults.
        /// </summary>
        public async Task<List<ARbyPatient>> GetARbyPatient(int Top, bool IncludePI)
        {
            var qObj = new ArStatQueryObj
            {
                Top = Top,
                IncludePI = IncludePI
            };

            var Uri = new Uri(ApiUrl+"getarbypatient");
            try
            {
                using (var response = await Client.PostAsync(Uri, new StringContent(JsonHelpers.ToJson(qObj), System.Text.Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<ARbyPatient>>(json);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Releases nothing; the client from auth stays open for any other users of it.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {

        }
    }
}
