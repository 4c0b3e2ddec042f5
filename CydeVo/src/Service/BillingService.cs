using CydeVo.Model;
using CydeVo.QueryObj;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace CydeVo.Service
{
    /// <summary>
    /// Client for the "billing" endpoints of one clinic database: the bill master batches and
    /// their EDI queue. It borrows the HTTP client from UserAuth, so Dispose leaves it alone.
    /// </summary>
    public class BillingService : IDisposable
    {
        private readonly string ApiUrl;
        private IHttpClient Client { get; }

        public BillingService(UserAuth auth)
        {
            ApiUrl = $"{auth.ApiUrl}/billing/{auth.DbName}/";
            Client = auth.Client;
        }

        /// <summary>
        /// Sends a GET to the action path and deserializes the body as T. Any failure reaches the
        /// caller as a plain Exception with the original message.
        /// </summary>
        private async Task<T> GetFromApi<T>(string action)
        {
            Uri uri = new Uri(ApiUrl + action);
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<T>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// POSTs query as a UTF-8 JSON body and deserializes the reply as T, failing as GetFromApi.
        /// </summary>
        private async Task<T> PostToApi<T>(string action, object query)
        {
            Uri uri = new Uri(ApiUrl + action);
            try
            {
                StringContent content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
                using (HttpResponseMessage response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<T>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public Task<BillMaster> GetBillMaster(int ID)
        {
            return GetFromApi<BillMaster>($"getbillmaster/{ID}");
        }

        public Task<List<BillMaster>> GetBillingToBill()
        {
            return GetFromApi<List<BillMaster>>("getbillingtobill");
        }

        public Task<List<BillMaster>> GetBillingHistory(DateTime? DateFrom, DateTime? DateTo)
        {
            var query = new GetBillingHistoryQueryObj { DateFrom = DateFrom, DateTo = DateTo };
            return PostToApi<List<BillMaster>>("getbillinghistory", query);
        }

        public Task<bool> UpdateBillMasterReady(int BillMasterID, bool Ready)
        {
            var query = new UpdateBillMasterReadyQueryObj { BillMasterID = BillMasterID, Ready = Ready };
            return PostToApi<bool>("updatebillmasterready", query);
        }

        public Task<bool> UpdateBillMasterProcessing(int BillMasterID, bool Processing)
        {
            var query = new UpdateBillMasterProcessingQueryObj { BillMasterID = BillMasterID, Processing = Processing };
            return PostToApi<bool>("updatebillmasterprocessing", query);
        }

        public Task<Success> QueueEdiProcessing(int FacilityID, int BillMasterID)
        {
            var query = new QueueEdiProcessingQueryObj { FacilityID = FacilityID, BillMasterID = BillMasterID };
            return PostToApi<Success>("queueediprocessing", query);
        }

        public void Dispose()
        {
        }
    }
}
