/*
 * Sends patient export and patient link requests to an export endpoint tied to one database name,
 * reusing the HTTP client held by the UserAuth it is given. Each call builds its URI from ApiUrl
 * and posts a query object serialized to JSON. A success status is required before the body is
 * parsed into a Success object.
 */
namespace CydeVo.Service
{
    using System;
    using System.Net.Http;
    using System.Text;
    using System.Threading.Tasks;
    using CydeVo.Model;

    public class ExportService : IDisposable
    {
        public ExportService(UserAuth auth)
        {
            // With auth.ApiUrl "A" and auth.DbName "D" this gives "A/export/D/", and each method
            // then appends its action name, for example "A/export/D/ExportPatient".
            this.ApiUrl = auth.ApiUrl + "/export/" + auth.DbName + "/";
            // The client comes from auth and is shared with it; this class neither creates nor
            // disposes it.
            this.Client = auth.Client;
        }

        private string ApiUrl { get; }

        private IHttpClient Client { get; }


        public async Task<Success> ExportPatient(ExportPatientQueryObj m)
        {
            // The Uri is built before the try, so a malformed address surfaces with its own
            // exception type rather than the rewrapped one below.
            Uri uri = new Uri(this.ApiUrl + "ExportPatient");
            Success result;
            try
            {
                using (HttpResponseMessage response = await this.Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
                {
                    // A non-success status throws HttpRequestException here, before the body is
                    // read, and the catch below then rewraps it.
                    response.EnsureSuccessStatusCode();
                    result = JsonHelpers.CreateFromJsonString<Success>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                // Callers receive a plain Exception carrying only the original message; the
                // original exception type and stack trace are not passed along.
                throw new Exception(ex.Message);
            }
            return result;
        }

        public async Task<Success> LinkPatient(int SourceFacilityID, int SourcePatientID, int DestFacilityID, int DestPatientID)
        {
            // The four IDs are copied unchanged into the request body, with no range or existence
            // check on this side.
            LinkPatientQueryObj m = new LinkPatientQueryObj()
            {
                SourceFacilityID = SourceFacilityID,
                SourcePatientID = SourcePatientID,
                DestFacilityID = DestFacilityID,
                DestPatientID = DestPatientID
            };
            Uri uri = new Uri(this.ApiUrl + "LinkPatient");
            Success result;
            try
            {
                using (HttpResponseMessage response = await this.Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    result = JsonHelpers.CreateFromJsonString<Success>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return result;
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Does nothing here; Dispose() calls it with true and then suppresses finalization, and a
        /// subclass may override it to release its own resources.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
        }
    }
}
