/*
 * Each public method builds one tmitask URL, sends it through the shared client, requires a
 * success status and parses the JSON reply as its return type. The first four methods send GETs
 * with their arguments as path segments. InsertTmiTask instead POSTs the whole task as UTF-8 JSON.
 * Unlike the per-database services, each method repeats the request and catch logic inline rather
 * than calling a shared helper.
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
    /// Thin wrapper over the "tmitask" web endpoints: task alerts, chat counts and assigning tasks.
    /// These calls are not tied to one facility's database, so the route carries no DbName. Any
    /// failure is rethrown as a plain Exception carrying only the original message.
    /// </summary>
    public class TmiTaskService : IDisposable
    {
        private readonly string ApiUrl;
        private IHttpClient Client { get; }

        public TmiTaskService(UserAuth auth)
        {
            // The trailing slash lets endpoint names be appended directly.
            ApiUrl = $"{auth.ApiUrl}/tmitask/";
            Client = auth.Client;
        }

        public async Task<int> GetTmiTaskAlert(int UserID)
        {
            // The int id becomes a path segment, so UserID 42 requests gettmitaskalert/42 under
            // the base URL.
            var url = new Uri(ApiUrl + $"gettmitaskalert/{UserID}");
            try
            {
                using (var response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    // EnsureSuccessStatusCode above throws for any status outside 200–299, so only
                    // successful bodies reach this parse.
                    return JsonHelpers.CreateFromJsonString<int>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }

        public async Task<int> GetUnreadMessageCount(int UserID)
        {
            var url = new Uri(ApiUrl + $"getunreadmessagecount/{UserID}");
            try
            {
                using (var response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<int>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }

        public async Task<bool> PushCheckChatCount(string ChatUserId)
        {
            // ChatUserId is a string, so it is escaped before joining the path. A space becomes
            // %20, and a null becomes an empty segment, which leaves the URL ending in
            // pushcheckchatcount/.
            var url = new Uri(ApiUrl + $"pushcheckchatcount/{Uri.EscapeDataString(ChatUserId ?? "")}");
            try
            {
                using (var response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }

        public async Task<List<UserLess>> GetUserList(int FacilityID, int UserID)
        {
            // Both ids go into the path in this order, so FacilityID 3 and UserID 17 request
            // getuserlist/3/17.
            var url = new Uri(ApiUrl + $"getuserlist/{FacilityID}/{UserID}");
            try
            {
                using (var response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<UserLess>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }

        /// <summary>
        /// The task is posted as its JSON form, and the reply is parsed as an int rather than a
        /// TmiTask.
        /// </summary>
        public async Task<int> InsertTmiTask(TmiTask m)
        {
            var url = new Uri(ApiUrl + "inserttmitask");
            try
            {
                // The content is built inside the try, so a serialization failure is also rethrown
                // as a plain Exception.
                using (var response = await Client.PostAsync(url,
                    new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<int>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }

        public void Dispose()
        {
            // Dispose(true) does the work in the overridable overload, and SuppressFinalize then
            // tells the runtime that this object needs no finalization.
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Releases nothing; the client comes from the auth object.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
        }
    }
}
