/*
 * Wraps the encounter-form part of a server API. Each public method sends one HTTP request under
 * ApiUrl and turns the JSON reply into model objects. Most methods copy their arguments into a
 * query object, serialize it with JsonHelpers.ToJson and POST it as UTF-8 JSON; only
 * GetEncounterFormSettings uses GET with no body. Every call goes through the IHttpClient taken
 * from UserAuth, so all instances built from the same auth share one client and one base address.
 * No state besides ApiUrl and Client is kept, so the calls are independent and need no particular
 * order. Any failure reaches the caller as a plain Exception holding only the original message.
 */
using Newtonsoft.Json;
using CydeVo.Model;
using CydeVo.QueryObj;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;

namespace CydeVo.Service
{
    /// <summary>
    /// Methods mostly come in pairs: a date-wide call and a case-scoped variant. The variant is
    /// either a ForCase-named method or an overload taking PatientCaseID; it adds the case id to
    /// its query object and targets a separate endpoint.
    /// </summary>
    public class EncFormService : IDisposable
    {
        /// <summary>
        /// Base address for every endpoint. It ends in a slash so each method can append a bare
        /// endpoint name; it is set once in the constructor and never changed.
        /// </summary>
        private readonly string ApiUrl;

        /// <summary>
        /// Borrowed from UserAuth rather than created here. This class never disposes it, so its
        /// lifetime belongs to whoever owns the auth object.
        /// </summary>
        private IHttpClient Client { get; }

        public EncFormService(UserAuth auth)
        {
            // With auth.ApiUrl X and auth.DbName Y this yields X/encform/Y/. Nothing is trimmed or
            // escaped, so a trailing slash on X gives a doubled slash, and DbName goes into the
            // path as is. A null auth throws NullReferenceException here.
            ApiUrl = $"{auth.ApiUrl}/encform/{auth.DbName}/";
            Client = auth.Client;
        }

        #region GetEncounterFormSettings

        /// <summary>
        /// Fetches the settings as code/value pairs. It is the only call here that uses GET, so it
        /// sends no query object.
        /// </summary>
        public async Task<List<CodeAndValue>> GetEncounterFormSettings()
        {
            var uri = new Uri(ApiUrl + $"getencounterformsettings");
            try
            {
                // The using block disposes the response once the method leaves it. The return
                // awaits ReadAsStringAsync first, so the body has been read before the response is
                // disposed.
                using (var response = await Client.GetAsync(uri))
                {
                    // Turns any non-success status, such as 404 or 500, into an
                    // HttpRequestException before the body is read. An error reply therefore never
                    // reaches the JSON deserializer.
                    response.EnsureSuccessStatusCode();
                    // The whole body is read into one string and then deserialized into the
                    // requested type; every method below ends the same way.
                    return JsonHelpers.CreateFromJsonString<List<CodeAndValue>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                // Rewraps every failure here, whether from the network, the status check or
                // deserialization, as a plain Exception with only the message. The original
                // exception type, inner exception and stack trace are not passed on, so callers
                // can only catch Exception and inspect Message.
                throw new Exception(ex.Message);
            }
        }

        #endregion

        #region UpdateEncounterFormSetting

        /// <summary>
        /// Posts one name/value pair and returns the boolean the server sends back. The result
        /// comes from the body, so a successful reply containing false returns false rather than
        /// throwing.
        /// </summary>
        public async Task<bool> UpdateEncounterFormSetting(string settingName, string settingValue)
        {
            var queryObj = new UpdateEncounterFormSettingQueryObj()
            {
                SettingName = settingName,
                SettingValue = settingValue
            };
            var uri = new Uri(ApiUrl + $"updateencounterformsetting");
            try
            {
                // The request body is the JSON form of the query object, sent as UTF-8 with an
                // application/json content type. Every POST method below builds its body the same
                // way.
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(queryObj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    // Expects the body to be a JSON boolean such as true or false.
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        #endregion

        #region GetEncData

        /// <summary>
        /// Requests encounter rows for one appointment date. Every argument is copied unchanged
        /// into GetEncDataQueryObj, so checking View, the StartTime/EndTime range and the flags is
        /// left to the server; a StartTime greater than EndTime, for example, is sent as given.
        /// </summary>
        public async Task<List<Encounter1>> GetEncData(string View, DateTime ApptDate, int PatientCaseID, int StartTime, int EndTime,
            bool ExcludeEncPrinted, bool OrderAlpha, bool CalcLastExam)
        {
            var queryObj = new GetEncDataQueryObj()
            {
                View = View,
                ApptDate = ApptDate,
                PatientCaseID = PatientCaseID,
                StartTime = StartTime,
                EndTime = EndTime,
                ExcludeEncPrinted = ExcludeEncPrinted,
                OrderAlpha = OrderAlpha,
                CalcLastExam = CalcLastExam
            };
            var uri = new Uri(ApiUrl + $"getencdata");
            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(queryObj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<Encounter1>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        #endregion

        #region GetVisits

        /// <summary>
        /// Returns one EncFormVisits object rather than a list. Top, ShowDiagPointers and OnePer
        /// travel in the body next to the date.
        /// </summary>
        public async Task<EncFormVisits> GetVisits(DateTime ApptDate, int Top, bool ShowDiagPointers, bool OnePer)
        {
            var queryObj = new GetVisitsQueryObj()
            {
                ApptDate = ApptDate,
                Top = Top,
                ShowDiagPointers = ShowDiagPointers,
                OnePer = OnePer
            };
            // Endpoint names are appended exactly as written, including this mixed-case one;
            // changing the case changes the request path sent to the server.
            var uri = new Uri(ApiUrl + $"GetEncFormVisits");
            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(queryObj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<EncFormVisits>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        #endregion

        #region GetVisitsForCase

        /// <summary>
        /// Same request as GetVisits plus PatientCaseID, sent in GetVisitsForCaseQueryObj to its
        /// own ForCase endpoint.
        /// </summary>
        public async Task<EncFormVisits> GetVisitsForCase(DateTime ApptDate, int PatientCaseID, int Top, bool ShowDiagPointers, bool OnePer)
        {
            var queryObj = new GetVisitsForCaseQueryObj()
            {
                ApptDate = ApptDate,
                PatientCaseID = PatientCaseID,
                Top = Top,
                ShowDiagPointers = ShowDiagPointers,
                OnePer = OnePer
            };
            var uri = new Uri(ApiUrl + $"GetEncFormVisitsForCase");
            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(queryObj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<EncFormVisits>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        #endregion

        #region GetProducts

        /// <summary>
        /// Reuses GetVisitsQueryObj but sets only ApptDate and OnePer. Top and ShowDiagPointers
        /// keep whatever defaults that class gives them, and they are still serialized into the
        /// body.
        /// </summary>
        public async Task<List<EncFormProduct>> GetProducts(DateTime ApptDate, bool OnePer)
        {
            var queryObj = new GetVisitsQueryObj()
            {
                ApptDate = ApptDate,
                OnePer = OnePer
            };
            var uri = new Uri(ApiUrl + $"getproducts");
            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(queryObj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<EncFormProduct>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Overload chosen by the extra PatientCaseID argument. It posts GetVisitsForCaseQueryObj
        /// to getproductsforcase instead of getproducts, again leaving Top and ShowDiagPointers
        /// unset.
        /// </summary>
        public async Task<List<EncFormProduct>> GetProducts(DateTime ApptDate,  int PatientCaseID, bool OnePer)
        {
            var queryObj = new GetVisitsForCaseQueryObj()
            {
                ApptDate = ApptDate,
                PatientCaseID = PatientCaseID,
                OnePer = OnePer
            };
            var uri = new Uri(ApiUrl + $"getproductsforcase");
            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(queryObj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<EncFormProduct>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        #endregion

        #region GetEncFormFutureAppts

        /// <summary>
        /// Num is passed through unchanged next to the date; a single EncFormFutureAppt comes back,
        /// not a list.
        /// </summary>
        public async Task<EncFormFutureAppt> GetEncFormFutureAppts(DateTime ApptDate,  int Num)
        {
            var queryObj = new GetEncFormFutureApptsQueryObj()
            {
                ApptDate = ApptDate,
                Num = Num
            };
            var uri = new Uri(ApiUrl + $"getencformfutureappts");
            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(queryObj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<EncFormFutureAppt>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Case-scoped form of GetEncFormFutureAppts, with its own query class and endpoint. Unlike
        /// GetProducts, it is a separately named method rather than an overload.
        /// </summary>
        public async Task<EncFormFutureAppt> GetEncFormFutureApptsForCase(DateTime ApptDate, int PatientCaseID, int Num)
        {
            var queryObj = new GetEncFormFutureApptsForCaseQueryObj()
            {
                ApptDate = ApptDate,
                PatientCaseID = PatientCaseID,
                Num = Num
            };
            var uri = new Uri(ApiUrl + $"getencformfutureapptsforcase");
            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(queryObj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<EncFormFutureAppt>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        #endregion

        #region GetFees

        /// <summary>
        /// Fee rows for the date come back as Encounter3 items; the query object carries nothing
        /// but ApptDate.
        /// </summary>
        public async Task<List<Encounter3>> GetFees(DateTime ApptDate)
        {
            var queryObj = new GetFeesQueryObj()
            {
                ApptDate = ApptDate
            };
            var uri = new Uri(ApiUrl + $"getfees");
            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(queryObj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<Encounter3>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Adds PatientCaseID to the fee query and posts to getfeesforcase.
        /// </summary>
        public async Task<List<Encounter3>> GetFeesForCase(DateTime ApptDate, int PatientCaseID)
        {
            var queryObj = new GetFeesForCaseQueryObj()
            {
                ApptDate = ApptDate,
                PatientCaseID = PatientCaseID
            };
            var uri = new Uri(ApiUrl + $"getfeesforcase");
            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(queryObj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<Encounter3>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        #endregion

        #region GetDiags

        /// <summary>
        /// Diagnosis rows for the date; the body carries only ApptDate.
        /// </summary>
        public async Task<List<EncFormDiag>> GetDiags(DateTime ApptDate)
        {
            var queryObj = new GetDiagsQueryObj()
            {
                ApptDate = ApptDate
            };
            var uri = new Uri(ApiUrl + $"getdiags");
            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(queryObj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<EncFormDiag>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Adds PatientCaseID to the diagnosis query and posts to getdiagsforcase.
        /// </summary>
        public async Task<List<EncFormDiag>> GetDiagsForCase(DateTime ApptDate, int PatientCaseID)
        {
            var queryObj = new GetDiagsForCaseQueryObj()
            {
                ApptDate = ApptDate,
                PatientCaseID = PatientCaseID
            };
            var uri = new Uri(ApiUrl + $"getdiagsforcase");
            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(queryObj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<EncFormDiag>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        #endregion

        #region GetNotes

        /// <summary>
        /// NoteTypes is a single string passed through untouched, so any format for naming several
        /// types is whatever the server parses.
        /// </summary>
        public async Task<List<EncFormNote>> GetNotes(DateTime ApptDate, string NoteTypes)
        {
            var queryObj = new GetNotesQueryObj()
            {
                ApptDate = ApptDate,
                NoteTypes = NoteTypes
            };
            var uri = new Uri(ApiUrl + $"getnotes");
            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(queryObj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<EncFormNote>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Case-scoped notes: PatientCaseID joins the date and NoteTypes in the body.
        /// </summary>
        public async Task<List<EncFormNote>> GetNotesForCase(DateTime ApptDate, int PatientCaseID, string NoteTypes)
        {
            var queryObj = new GetNotesForCaseQueryObj()
            {
                ApptDate = ApptDate,
                PatientCaseID = PatientCaseID,
                NoteTypes = NoteTypes
            };
            var uri = new Uri(ApiUrl + $"getnotesforcase");
            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(queryObj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<EncFormNote>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        #endregion

        #region GetCountdown

        /// <summary>
        /// Countdown rows for the date, with OnePer sent in the body as given.
        /// </summary>
        public async Task<List<EncFormCountdown>> GetCountdown(DateTime ApptDate, bool OnePer)
        {
            var queryObj = new GetCountdownQueryObj()
            {
                ApptDate = ApptDate,
                OnePer = OnePer
            };
            var uri = new Uri(ApiUrl + $"getcountdown");
            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(queryObj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<EncFormCountdown>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Adds PatientCaseID to the countdown query and posts to getcountdownforcase.
        /// </summary>
        public async Task<List<EncFormCountdown>> GetCountdownForCase(DateTime ApptDate, int PatientCaseID, bool OnePer)
        {
            var queryObj = new GetCountdownForCaseQueryObj()
            {
                ApptDate = ApptDate,
                PatientCaseID = PatientCaseID,
                OnePer = OnePer
            };
            var uri = new Uri(ApiUrl + $"getcountdownforcase");
            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(queryObj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<EncFormCountdown>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        #endregion

        #region GetAuth

        /// <summary>
        /// Authorization rows for the date, with OnePer passed through.
        /// </summary>
        public async Task<List<EncFormAuth>> GetAuth(DateTime ApptDate, bool OnePer)
        {
            var queryObj = new GetAuthQueryObj()
            {
                ApptDate = ApptDate,
                OnePer = OnePer
            };
            var uri = new Uri(ApiUrl + $"getauth");
            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(queryObj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<EncFormAuth>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Adds PatientCaseID to the authorization query and posts to getauthforcase.
        /// </summary>
        public async Task<List<EncFormAuth>> GetAuthForCase(DateTime ApptDate, int PatientCaseID, bool OnePer)
        {
            var queryObj = new GetAuthForCaseQueryObj()
            {
                ApptDate = ApptDate,
                PatientCaseID = PatientCaseID,
                OnePer = OnePer
            };
            var uri = new Uri(ApiUrl + $"getauthforcase");
            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(queryObj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<EncFormAuth>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        #endregion

        #region GetTherapy

        /// <summary>
        /// Like GetProducts, this builds a GetVisitsQueryObj with only ApptDate and OnePer set, but
        /// it reads a single EncFormTherapy from the reply.
        /// </summary>
        public async Task<EncFormTherapy> GetTherapy(DateTime ApptDate, bool OnePer)
        {
            var queryObj = new GetVisitsQueryObj()
            {
                ApptDate = ApptDate,
                OnePer = OnePer
            };
            var uri = new Uri(ApiUrl + $"gettherapy");
            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(queryObj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<EncFormTherapy>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Overload picked by PatientCaseID; it posts GetVisitsForCaseQueryObj to
        /// gettherapyforcase.
        /// </summary>
        public async Task<EncFormTherapy> GetTherapy(DateTime ApptDate, int PatientCaseID, bool OnePer)
        {
            var queryObj = new GetVisitsForCaseQueryObj()
            {
                ApptDate = ApptDate,
                PatientCaseID = PatientCaseID,
                OnePer = OnePer
            };
            var uri = new Uri(ApiUrl + $"gettherapyforcase");
            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(queryObj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<EncFormTherapy>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        #endregion

        #region GetTpInfo

        /// <summary>
        /// Same partial GetVisitsQueryObj as GetTherapy, sent to gettpinfo and read back as one
        /// EncFormTpInfo.
        /// </summary>
        public async Task<EncFormTpInfo> GetTpInfo(DateTime ApptDate, bool OnePer)
        {
            var queryObj = new GetVisitsQueryObj()
            {
                ApptDate = ApptDate,
                OnePer = OnePer
            };
            var uri = new Uri(ApiUrl + $"gettpinfo");
            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(queryObj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<EncFormTpInfo>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// PatientCaseID overload that posts GetVisitsForCaseQueryObj to gettpinfoforcase.
        /// </summary>
        public async Task<EncFormTpInfo> GetTpInfo(DateTime ApptDate, int PatientCaseID, bool OnePer)
        {
            var queryObj = new GetVisitsForCaseQueryObj()
            {
                ApptDate = ApptDate,
                PatientCaseID = PatientCaseID,
                OnePer = OnePer
            };
            var uri = new Uri(ApiUrl + $"gettpinfoforcase");
            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(queryObj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<EncFormTpInfo>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        #endregion

        #region IDisposable Support
        /// <summary>
        /// Dispose(true) reaches an empty virtual method, so disposing this service releases
        /// nothing. The shared Client stays usable by other code holding the same UserAuth.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            // Tells the runtime not to run a finalizer for this object. The class declares none,
            // so this matters only if a subclass adds one.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Dispose hook that receives true when called from Dispose(). The base body does nothing;
        /// subclasses that own resources can override it to release them.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
        }
        #endregion
    }
}
