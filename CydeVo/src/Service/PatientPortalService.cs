/*
 * Sends patient portal requests to the API as JSON POSTs under the base URL from the given
 * UserAuth, using that object's HTTP client. Each call fills a query object, serializes it, posts
 * it to an endpoint under "patient/", requires a success status and then turns the body into the
 * result. The three calls share only the URL and client set in the constructor, so they can run in
 * any order.
 */
using CydeVo.Model;
using CydeVo.QueryObj;
using System;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace CydeVo.Service
{
    public class PatientPortalService : IDisposable
    {

        readonly string ApiUrl;
        IHttpClient Client { get; }

        public PatientPortalService(UserAuth auth)
        {
            // The trailing slash lets each endpoint name be appended directly: an ApiUrl of "X"
            // sends InsertTask to "X/patient/inserttask".
            ApiUrl = $"{auth.ApiUrl}/patient/";
            Client = auth.Client;
        }

        public async Task<int> InsertTask(int UserID, int FacilityID, int PatientID, string TaskType, string Info, bool KioskOnly)
        {
            PatientPortalTaskQueryObj queryobj = new PatientPortalTaskQueryObj
            {
                RequestUserID = UserID,
                FacilityID = FacilityID,
                PatientID = PatientID,
                TaskType = TaskType,
                Info = Info,
                KioskOnly = KioskOnly
            };

            Uri ApiUri = new Uri($"{ApiUrl}inserttask");

            try
            {
                using (var response = await Client.PostAsync(ApiUri, new StringContent(JsonHelpers.ToJson(queryobj), Encoding.UTF8, "application/json")))
                {
                    // A non-success status throws here, before the body is read, so the catch
                    // below turns it into a plain Exception.
                    response.EnsureSuccessStatusCode();
                    // The response body must be a JSON value that parses as an int.
                    return JsonHelpers.CreateFromJsonString<int>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                // Callers get a plain Exception with only the message of whatever failed (URI
                // building, sending, status check or parsing), and lose its original type and
                // inner details.
                throw new Exception(e.Message);
            }
        }

        public async Task<string> CreateLink(int UserID, int FacilityID, int PatientID, int TaskID)
        {
            PatientPortalLinkQueryObj queryobj = new PatientPortalLinkQueryObj
            {
                RequestUserID = UserID,
                FacilityID = FacilityID,
                PatientID = PatientID,
                TaskID = TaskID
            };

            Uri ApiUri = new Uri($"{ApiUrl}createlink");

            try
            {
                using (var response = await Client.PostAsync(ApiUri, new StringContent(JsonHelpers.ToJson(queryobj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    // The body is returned as it stands, with no JSON parsing, unlike the other
                    // two calls.
                    return await response.Content.ReadAsStringAsync();
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public async Task<PatientPortalUserPatient> PatientLookup(int FacilityID, int PatientID)
        {
            // Only facility and patient are set, so RequestUserID and TaskID keep their defaults.
            PatientPortalLinkQueryObj queryobj = new PatientPortalLinkQueryObj
            {
                FacilityID = FacilityID,
                PatientID = PatientID
            };

            Uri ApiUri = new Uri($"{ApiUrl}patientlookup");

            try
            {
                using (var response = await Client.PostAsync(ApiUri, new StringContent(JsonHelpers.ToJson(queryobj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<PatientPortalUserPatient>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        #region IDisposable Implementation

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The body is empty, so disposing releases nothing; derived classes can override this to
        /// add cleanup.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {

        }

        #endregion
    }
}
