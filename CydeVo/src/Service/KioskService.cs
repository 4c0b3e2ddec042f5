/*
 * Wraps the kiosk endpoints of a remote HTTP API. Each public method turns its arguments into
 * either a path segment or a JSON body and sends one request through the client taken from
 * UserAuth. It then deserializes the reply body into a model, a list or a bool. The base address
 * is fixed once in the constructor, and every method appends its own endpoint name to it. Fields
 * never change after construction, so calls can be made in any order. Errors raised after the URI
 * is built reach the caller as a plain Exception that holds only the original message.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using CydeVo.QueryObj;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using CydeVo.Model;

namespace CydeVo.Service
{
    /// <summary>
    /// Client Service 
    /// </summary>
    /// <seealso cref="System.IDisposable" />
    public class KioskService : IDisposable
    {
        /// <summary>
        /// Ends in a slash so each method can append a bare endpoint name. Example: auth.ApiUrl "A"
        /// with DbName "D" gives "A/kiosk/D/". An ApiUrl that already ends in a slash would give
        /// "A//kiosk/D/".
        /// </summary>
        private readonly string ApiUrl;
        /// <summary>
        /// Comes from the UserAuth passed to the constructor; this class neither creates nor
        /// disposes it.
        /// </summary>
        private IHttpClient Client { get; }

        /// <summary>
        /// Reads auth.ApiUrl, auth.DbName and auth.Client once, so later changes to auth do not
        /// alter this instance's address or client reference.
        /// </summary>
        public KioskService(UserAuth auth)
        {
            this.ApiUrl = string.Format("{0}/kiosk/{1}/", auth.ApiUrl, auth.DbName);
            Client = auth.Client;
        }

        #region User Service Functions

        /// <summary>
        /// Gets Kiosk Session for a Visit Date.
        /// </summary>
        /// <param name="PatientCaseID">Patient Case Identifier.</param>
        /// <param name="VisitDate">The visit date.</param>
        /// <returns></returns>
        /// <exception cref="System.Exception"></exception>
        public async Task<Kiosk> GetKioskSessionByVisitDate(int PatientCaseID, DateTime VisitDate)
        {
            // Both values travel in the JSON body, so JsonHelpers.ToJson formats the date instead
            // of it being written into the path.
            GetKioskSessionByVisitDateQueryObj obj = new GetKioskSessionByVisitDateQueryObj()
            {
                PatientCaseID = PatientCaseID,
                VisitDate = VisitDate
            };

            // The Uri is built before the try block, so a malformed base address throws
            // UriFormatException directly instead of being rewrapped like the errors below.
            Uri Url = new Uri(ApiUrl + "getkiosksessionbyvisitdate");
            // Everything inside the try is caught and rethrown as a new Exception carrying only
            // the message: serialization, the request, the status check and deserialization.
            // Callers therefore cannot catch HttpRequestException or JSON errors by type, and the
            // original stack trace and inner exception are not kept.
            try
            {
                // StringContent with Encoding.UTF8 and "application/json" sends a Content-Type of
                // application/json; charset=utf-8. The using block disposes the response only
                // after its body has been read below.
                using (HttpResponseMessage response = await Client.PostAsync(Url,
                    new StringContent(JsonHelpers.ToJson(obj), Encoding.UTF8, "application/json")))
                {
                    // Any non-2xx status throws HttpRequestException here, before the body is
                    // read; the catch then turns it into a plain Exception.
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers.CreateFromJsonString<Kiosk>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex) { throw new Exception(ex.Message); }
        }

        /// <summary>
        /// Gets Kiosk Session
        /// </summary>
        /// <param name="KioskID">Kiosk Identifier.</param>
        /// <returns></returns>
        public async Task<Kiosk> GetKioskSession(int KioskID)
        {
            // KioskID goes into the path and no body is sent; for example, 5 gives ApiUrl +
            // "getkiosksession/5".
            Uri Url = new Uri(ApiUrl + string.Format("getkiosksession/{0}", KioskID));

            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(Url))
                {
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers.CreateFromJsonString<Kiosk>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex) { throw new Exception(ex.Message); }
        }

        /// <summary>
        /// Gets Kiosk Problem Values.
        /// </summary>
        /// <param name="KioskID">Kiosk Identifier.</param>
        /// <returns></returns>
        /// <exception cref="System.Exception"></exception>
        public async Task<List<KioskProblemValue>> GetKioskProblemValues(int KioskID)
        {
            Uri Url = new Uri(ApiUrl + string.Format("getkioskproblemvalues/{0}", KioskID));

            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(Url))
                {
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers.CreateFromJsonString<List<KioskProblemValue>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex) { throw new Exception(ex.Message); }
        }

        /// <summary>
        /// Updates Kiosk New Problem.
        /// </summary>
        /// <param name="KioskID">Kiosk Identifier.</param>
        /// <param name="Value">if set to <c>true</c> [value].</param>
        /// <returns></returns>
        /// <exception cref="System.Exception"></exception>
        public async Task<bool> UpdateKioskNewProblem(int KioskID, bool Value)
        {
            // The flag is sent as given, so this one endpoint both sets and clears it.
            UpdateKioskNewProblemQueryObj obj = new UpdateKioskNewProblemQueryObj()
            {
                KioskID = KioskID,
                Value = Value
            };

            Uri Url = new Uri(ApiUrl + "updatekiosknewproblem");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(Url,
                    new StringContent(JsonHelpers.ToJson(obj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();

                    // Returns the server's boolean reply. A success status with a false body
                    // returns false instead of throwing.
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex) { throw new Exception(ex.Message); }
        }

        /// <summary>
        /// Deletes Kiosk by Identifier.
        /// </summary>
        /// <param name="ID">Kiosk Identifier.</param>
        /// <returns></returns>
        public async Task<bool> DeleteKiosk(int ID)
        {
            // Deletion is requested with a GET that carries the ID in the path.
            Uri Url = new Uri(ApiUrl + string.Format("deletekiosk/{0}", ID));

            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(Url))
                {
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex) { throw new Exception(ex.Message); }
        }

        /// <summary>
        /// Same request shape as DeleteKiosk; the two differ here only in the path segment,
        /// destroykiosk.
        /// </summary>
        public async Task<bool> DestroyKiosk(int ID)
        {
            Uri Url = new Uri(ApiUrl + string.Format("destroykiosk/{0}", ID));

            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(Url))
                {
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex) { throw new Exception(ex.Message); }
        }

        /// <summary>
        /// Applies Kiosk to Visit.
        /// </summary>
        /// <param name="VisitID">Visit Identifier.</param>
        /// <param name="KioskID">Kiosk identifier.</param>
        /// <exception cref="System.Exception"></exception>
        public async Task<bool> ApplyKioskToVisit(int VisitID, int KioskID)
        {
            // Both IDs go in the JSON body rather than the path.
            ApplyKioskToVisitQueryObj obj = new ApplyKioskToVisitQueryObj()
            {
                VisitID = VisitID,
                KioskID = KioskID
            };

            Uri Url = new Uri(ApiUrl + "applykiosktovisit");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(Url,
                    new StringContent(JsonHelpers.ToJson(obj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex) { throw new Exception(ex.Message); }
        }

        public async Task<List<KioskType>> GetKioskTypes()
        {
            // The endpoint name is sent in mixed case exactly as written, unlike the lowercase
            // names used by the other methods in this class.
            Uri Url = new Uri(ApiUrl + "GetKioskTypes");

            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(Url))
                {
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers.CreateFromJsonString<List<KioskType>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex) { throw new Exception(ex.Message); }
        }

        /// <summary>
        /// Updates the type of the kiosk.
        /// </summary>
        /// <param name="m">Kiosk Type.</param>
        public async Task<bool> UpdateKioskType(KioskType m)
        {
            // Posts the KioskType model itself as the body, with no separate query object.
            Uri Url = new Uri(ApiUrl + "UpdateKioskType");

            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(Url,
                    new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex) { throw new Exception(ex.Message); }
        }
        #endregion

        /// <summary>
        /// Follows the standard dispose pattern, but nothing is released; the client is left to
        /// whoever owns the UserAuth.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Override point for subclasses; this class holds nothing that needs disposal.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
        }
    }
}
