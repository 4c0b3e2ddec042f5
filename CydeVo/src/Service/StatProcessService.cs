/*
 * Posts stat update requests for patients to the statprocess endpoints, for either one patient ID
 * or a list in a single call. A SqlDb name travels in the body, separate from the DbName already
 * in the base address. Both methods serialize a query object to UTF-8 JSON, check the status and
 * return the bool parsed from the reply. Failures inside the try reach the caller as a plain
 * Exception with only the message.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using System.Collections.Generic;
using CydeVo.Model;
using CydeVo.QueryObj;

namespace CydeVo.Service
{
    public class StatProcessService : IDisposable
    {
        private readonly string ApiUrl;
        private IHttpClient Client { get; }
        
        public StatProcessService(UserAuth auth)
        {
            // The base ends in a slash, so base X and DbName D give
            // X/statprocess/D/insertstatupdate.
            ApiUrl = $"{auth.ApiUrl}/statprocess/{auth.DbName}/";
            Client = auth.Client;
        }

        public async Task<bool> InsertStatUpdate(string SqlDb, int PatientID)
        {
            var qObj = new InsertStatUpdateQueryObj
            {
                SqlDb = SqlDb,
                PatientID = PatientID
            };

            var Uri = new Uri(ApiUrl+"insertstatupdate");
            try
            {
                using (var response = await Client.PostAsync(Uri, new StringContent(JsonHelpers.ToJson(qObj), System.Text.Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Sends the whole list in one request; an empty list is posted as is, with no check here.
        /// </summary>
        public async Task<bool> InsertStatUpdateList(string SqlDb, List<int> PatientIDs)
        {
            var qObj = new InsertStatUpdateListQueryObj
            {
                SqlDb = SqlDb,
                PatientIDs = PatientIDs
            };

            var Uri = new Uri(ApiUrl+"insertstatupdatelist");
            try
            {
                using (var response = await Client.PostAsync(Uri, new StringContent(JsonHelpers.ToJson(qObj), System.Text.Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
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
        /// Nothing to release; the client from auth is not disposed.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {

        }
    }
}
