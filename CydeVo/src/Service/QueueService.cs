using CydeVo.Model;
using CydeVo.QueryObj;
using System;
using System.Threading.Tasks;
using System.Net.Http;
using System.Text;

namespace CydeVo.Service
{
    /// <summary>
    /// Class for handling Queue API actions
    /// Version 1.0.0
    /// </summary>
    public class QueueService : IDisposable
    {
        private readonly string ApiUrl;
        private IHttpClient Client { get; }

        /// <summary>Class constructor</summary>
        /// <param name="auth">Authentication object</param>
        public QueueService(UserAuth auth)
        {
            // The base address ends in a slash, so each endpoint name is appended directly without
            // another separator.
            ApiUrl = $"{auth.ApiUrl}/queue/";
            Client = auth.Client;
        }

        /// <summary>Action Add a patient to QueuePatientStats table</summary>
        /// <param name="FacilityID">Facility ID</param>
        /// <param name="PatientID">Patient ID</param>
        /// <returns>Boolean</returns>
        public async Task<bool> QueuePatientStats(int FacilityID, int PatientID)
        {
            var qo = new FacilityPatient { FacilityID = FacilityID, PatientID = PatientID };

            Uri requestUri = new Uri(ApiUrl + "patientstats");
            // The response status is checked and the response is disposed once read.
            using (var response = await Client.PostAsync(requestUri, new StringContent(JsonHelpers.ToJson(qo), Encoding.UTF8, "application/json")))
            {
                // True only when the server answered with a success status code.
                return response.IsSuccessStatusCode;
            }
        }

        #region IDisposable Support
        private bool disposedValue = false;

        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                // No resources are released here because the client belongs to the UserAuth object
                // and is shared with other services.
                disposedValue = true;
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
