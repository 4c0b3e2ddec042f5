/*
 * Wraps the shi endpoints of a remote HTTP API for records of type Shin, with one method per
 * endpoint. Each method builds a query object and sends it as a UTF-8 JSON body, except the two
 * GET calls, which put the id in the path. It sends the request through the client taken from
 * UserAuth and parses the JSON reply into an int, bool, Shin or list. All calls share the base
 * address and client fixed in the constructor and change no state, so they can be made in any
 * order. Failures inside each try reach the caller as a plain Exception carrying only the message.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using System.Collections.Generic;
using CydeVo.Model;
using CydeVo.QueryObj;

namespace CydeVo.Service
{
    public class ShiService : IDisposable
    {
        /// <summary>
        /// Ends in a slash so each method appends its endpoint name directly. For example, base X
        /// and DbName D give X/shi/D/, and InsertShin then calls X/shi/D/insertshin.
        /// </summary>
        private readonly string ApiUrl;
        /// <summary>
        /// Holds whatever auth.Client returned at construction; it is stored once and reused for
        /// every call.
        /// </summary>
        private IHttpClient Client { get; }
        
        public ShiService(UserAuth auth)
        {
            // Both values are read once here, so later changes to auth do not reach this service.
            // If auth.ApiUrl already ends in a slash, the address gets a double slash.
            ApiUrl = $"{auth.ApiUrl}/shi/{auth.DbName}/";
            Client = auth.Client;
        }

        /// <summary>
        /// Posts the four values and returns the int parsed from the reply body as is; nothing here
        /// checks that number.
        /// </summary>
        public async Task<int> InsertShin(int PatientCaseID, DateTime VisitDate, int TreatProvID, int def)
        {
            var qObj = new InsertShinQueryObj
            {
                PatientCaseID = PatientCaseID,
                VisitDate = VisitDate,
                TreatProvID = TreatProvID,
                Def = def
            };

            // The Uri is built outside the try, so a malformed base address throws
            // UriFormatException unwrapped, while errors inside the try are rewrapped.
            var Uri = new Uri(ApiUrl+"insertshin");
            try
            {
                // The body is the JSON of qObj sent as UTF-8 with content type application/json;
                // the using block disposes the response once the body has been read.
                using (var response = await Client.PostAsync(Uri, new StringContent(JsonHelpers.ToJson(qObj), System.Text.Encoding.UTF8, "application/json")))
                {
                    // A non-success status throws here, before the body is read, so the caller
                    // gets an exception rather than a parsed error payload.
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<int>(json);
                }
            }
            catch (Exception ex)
            {
                // Rethrows as a plain Exception with only the message, dropping the original type,
                // inner exception and stack trace. Callers therefore cannot catch
                // HttpRequestException or similar by type.
                throw new Exception(ex.Message);
            }
        }

        public async Task<bool> UpdateShinVisitDate(int ShinID, DateTime VisitDate)
        {
            var qObj = new UpdateShinVisitDateQueryObj
            {
                ShinID = ShinID,
                VisitDate = VisitDate
            };

            var Uri = new Uri(ApiUrl+"updateshinvisitdate");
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
        /// Field names which value to set and is passed through unchecked; how it is matched is
        /// decided by the server.
        /// </summary>
        public async Task<bool> UpdateShinValue(int ShinID, string Field, int Value)
        {
            var qObj = new UpdateShinValueQueryObj
            {
                ShinID = ShinID,
                Field = Field,
                Value = Value
            };

            var Uri = new Uri(ApiUrl+"updateshinvalue");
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

        public async Task<bool> UpdateShinXray(int ShinID, bool Xray)
        {
            var qObj = new UpdateShinXrayQueryObj
            {
                ShinID = ShinID,
                Xray = Xray
            };

            var Uri = new Uri(ApiUrl+"updateshinxray");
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
        /// Uses GET with the id in the path rather than a JSON body; the bool reply is returned as
        /// parsed.
        /// </summary>
        public async Task<bool> DeleteShin(int ShinID)
        {
            var Uri = new Uri(ApiUrl+$"deleteshin/{ShinID}");
            try
            {
                using (var response = await Client.GetAsync(Uri))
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
        /// DateTo is sent next to the case id; which records fall inside the range is decided by
        /// the server.
        /// </summary>
        public async Task<List<Shin>> GetShinList(int PatientCaseID, DateTime DateTo)
        {
            var qObj = new GetShinListQueryObj
            {
                PatientCaseID = PatientCaseID,
                DateTo = DateTo
            };

            var Uri = new Uri(ApiUrl+"getshinlist");
            try
            {
                using (var response = await Client.PostAsync(Uri, new StringContent(JsonHelpers.ToJson(qObj), System.Text.Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<Shin>>(json);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public async Task<Shin> GetShinForVisit(int PatientCaseID, DateTime VisitDate)
        {
            var qObj = new GetShinForVisitQueryObj
            {
                PatientCaseID = PatientCaseID,
                VisitDate = VisitDate
            };

            var Uri = new Uri(ApiUrl+"getshinforvisit");
            try
            {
                using (var response = await Client.PostAsync(Uri, new StringContent(JsonHelpers.ToJson(qObj), System.Text.Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    string Shi = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<Shin>(Shi);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Like DeleteShin, sends the id in the path with GET and no body.
        /// </summary>
        public async Task<Shin> GetShin(int ID)
        {
            var Uri = new Uri(ApiUrl+$"getshin/{ID}");
            try
            {
                using (var response = await Client.GetAsync(Uri))
                {
                    response.EnsureSuccessStatusCode();
                    string Shi = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<Shin>(Shi);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// ID travels next to the object rather than being read from it, and nothing here compares
        /// the two.
        /// </summary>
        public async Task<bool> UpdateShin(int ID, Shin shi)
        {
            var qObj = new UpdateShinQueryObj
            {
                ID = ID,
                Shi = shi
            };

            var Uri = new Uri(ApiUrl+"updateshin");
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
        /// Total is supplied by the caller, not computed here from Mobility, Alignment, Pain and
        /// Stability, so keeping it consistent with them is up to the caller.
        /// </summary>
        public async Task<bool> UpdateShinTotal(int ShinID, decimal Mobility, decimal Alignment, decimal Pain, decimal Stability, decimal Total)
        {
            var qObj = new UpdateShinTotalQueryObj
            {
                ShinID = ShinID,
                Mobility = Mobility,
                Alignment = Alignment,
                Pain = Pain,
                Stability = Stability,
                Total = Total
            };

            var Uri = new Uri(ApiUrl+"updateshintotal");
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
        /// SuppressFinalize has no effect on behaviour here, since the class defines no finalizer.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Releases nothing and leaves the client from auth open, so other users of that client
        /// keep working after this service is disposed.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {

        }
    }
}
