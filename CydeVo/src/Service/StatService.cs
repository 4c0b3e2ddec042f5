/*
 * Wraps a set of remote statistics endpoints as async methods that each make one HTTP request and
 * turn the JSON reply into model objects. The constructor takes a base address and a client from a
 * UserAuth, and every method forms its address by appending an endpoint name to that base plus
 * "/stat/". Lookups keyed by a single facility id use GET with the id in the path; all other calls
 * copy their arguments into a query object, serialize it with JsonHelpers.ToJson and POST it as
 * UTF-8 JSON. Each call then checks the status, reads the whole body as a string and deserializes
 * it with JsonHelpers.CreateFromJsonString into the declared return type. Nothing changes after
 * construction, so the methods can be called in any order.
 */
using CydeVo.Model;
using CydeVo.QueryObj;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CydeVo.Service
{
    /// <summary>
    /// Implements IDisposable, but disposing releases nothing of its own. The client it sends
    /// through comes from the UserAuth and is not disposed here.
    /// </summary>
    public class StatService : IDisposable
    {
        /// <summary>
        /// Base address for every request. It is fixed in the constructor and always ends in
        /// "/stat/", so endpoint names are appended with no separator. If auth.ApiUrl is "X",
        /// GetDailyStats targets "X/stat/getdailystats".
        /// </summary>
        private readonly string ApiUrl;
        /// <summary>
        /// Getter-only, so every call in the lifetime of this service goes through the same client
        /// instance. That instance is also held by the UserAuth it came from.
        /// </summary>
        private IHttpClient Client { get; }

        /// <summary>
        /// Reads auth once. A later change to auth.ApiUrl is not seen by an existing service,
        /// because the base string was built here.
        /// </summary>
        public StatService(UserAuth auth)
        {
            // No trailing slash is trimmed from auth.ApiUrl. A base that already ends in "/"
            // therefore gives "//stat/" in every address.
            ApiUrl = $"{auth.ApiUrl}/stat/";
            // The reference is copied, not the client, so anything that disposes or reconfigures
            // the client through auth affects this service too.
            Client = auth.Client;
        }

        #region Auto Stat
        /// <summary>
        /// GET form with no request body; the facility id travels in the path. For FacilityID 12
        /// the address ends in "stat/getautostatlist/12".
        /// </summary>
        public async Task<List<AutoStat>> GetAutoStatList(int FacilityID)
        {
            // The Uri is built before the try. If the base does not form an absolute URI, a
            // UriFormatException reaches the caller directly instead of being rewrapped by the
            // catch below.
            var uri = new Uri(ApiUrl + $"getautostatlist/{FacilityID}");

            #region > try and catch
            // Everything that can fail after the address is built runs inside this block. That
            // covers sending, the status check, reading the body and deserializing.
            try
            {
                // The response is disposed when the block ends. By then the body has been read
                // into a string and deserialized, so the returned list does not depend on it.
                using (var response = await Client.GetAsync(uri))
                {
                    // A non-success status throws here, before the body is read. An error reply is
                    // never handed to the JSON parser as if it were data.
                    response.EnsureSuccessStatusCode();
                    // The whole body is read into one string first and parsed afterwards. What an
                    // empty body or a JSON null turns into is decided by JsonHelpers.
                    return JsonHelpers.CreateFromJsonString<List<AutoStat>>(
                        await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                // Any failure in the try reaches the caller as a plain Exception carrying only the
                // original message. That includes transport errors, a bad status and parse errors.
                // The original type, stack trace and inner exception are not kept, so callers can
                // only catch Exception and read Message.
                throw new Exception(e.Message);
            }
            #endregion
        }

        /// <summary>
        /// POST form: both ids go into the JSON body built from the query object, not into the
        /// path.
        /// </summary>
        public async Task<List<AutoStatCalc>> GetAutoStatCalcList(int FacilityID, int AutoStatID)
        {
            // This query type is shared by five calls: both calc lists, both calc value lists and
            // ScoreboardTma. A property added to it is therefore sent by all five.
            var queryObj = new GetAutoStatCalcListQueryObj()
            {
                FacilityID = FacilityID,
                AutoStatID = AutoStatID
            };

            // No id is appended to the address; the endpoint name alone selects the call.
            var uri = new Uri(ApiUrl + "getautostatcalclist");

            #region > try and catch
            try
            {
                // JsonHelpers.ToJson runs as an argument to PostAsync, inside the try. A
                // serialization failure is therefore wrapped by the catch just like a network
                // error. The content is labelled application/json with UTF-8 encoding.
                using (var response = await Client.PostAsync(uri, new System.Net.Http.StringContent(JsonHelpers.ToJson(queryObj), System.Text.Encoding.UTF8, "application/json")))
                {
                    // Checked before reading, so a rejected request never yields a partial or
                    // empty list. The caller gets an exception instead.
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<AutoStatCalc>>(
                        await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            #endregion
        }
        /// <summary>
        /// Same query type and the same two ids as GetAutoStatCalcList. Only the endpoint and the
        /// element type AutoStatCalcValue differ, so both can be fetched with identical arguments.
        /// </summary>
        public async Task<List<AutoStatCalcValue>> GetAutoStatCalcValueList(int FacilityID, int AutoStatID)
        {
            var queryObj = new GetAutoStatCalcListQueryObj()
            {
                FacilityID = FacilityID,
                AutoStatID = AutoStatID
            };

            // Endpoint name appended directly after the "/stat/" base.
            var uri = new Uri(ApiUrl + "getautostatcalcvaluelist");

            #region > try and catch
            try
            {
                using (var response = await Client.PostAsync(uri, new System.Net.Http.StringContent(JsonHelpers.ToJson(queryObj), System.Text.Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<AutoStatCalcValue>>(
                        await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            #endregion
        }
        /// <summary>
        /// The returned bool comes only from the parsed body. A failing status throws instead of
        /// returning false, so false means the service itself answered false.
        /// </summary>
        public async Task<bool> DeleteAutoStat(int FacilityID, int ID)
        {
            // DeleteAutoStatQueryObj pairs the record ID with its facility. DeleteAutoStatProv
            // uses the same type.
            var queryObj = new DeleteAutoStatQueryObj()
            {
                FacilityID = FacilityID,
                ID = ID
            };

            var uri = new Uri(ApiUrl + "deleteautostat");

            #region > try and catch
            try
            {
                using (var response = await Client.PostAsync(uri, new System.Net.Http.StringContent(JsonHelpers.ToJson(queryObj), System.Text.Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    // The body is parsed as a JSON boolean; the HTTP status alone does not decide
                    // the result.
                    return JsonHelpers.CreateFromJsonString<bool>(
                        await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            #endregion
        }
        #endregion

        #region Auto Stat Prov
        /// <summary>
        /// Mirrors GetAutoStatList against the prov endpoint and returns the same AutoStat element
        /// type. Callers can handle both lists with the same code.
        /// </summary>
        public async Task<List<AutoStat>> GetAutoStatProvList(int FacilityID)
        {
            // FacilityID is formatted into the path by string interpolation with no range check.
            // An id of 0 or a negative id is still sent, for example as "/0" or "/-3".
            var uri = new Uri(ApiUrl + $"getautostatprovlist/{FacilityID}");

            #region > try and catch
            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<AutoStat>>(
                        await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            #endregion
        }

        /// <summary>
        /// Prov counterpart of GetAutoStatCalcList. It takes the same query object and returns the
        /// same result type; only the endpoint differs.
        /// </summary>
        public async Task<List<AutoStatCalc>> GetAutoStatProvCalcList(int FacilityID, int AutoStatID)
        {
            var queryObj = new GetAutoStatCalcListQueryObj()
            {
                FacilityID = FacilityID,
                AutoStatID = AutoStatID
            };

            // Only this endpoint name separates the call from the non-prov calc list.
            var uri = new Uri(ApiUrl + "getautostatprovcalclist");

            #region > try and catch
            try
            {
                using (var response = await Client.PostAsync(uri, new System.Net.Http.StringContent(JsonHelpers.ToJson(queryObj), System.Text.Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<AutoStatCalc>>(
                        await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            #endregion
        }
        /// <summary>
        /// Prov counterpart of GetAutoStatCalcValueList, with identical arguments and element type.
        /// </summary>
        public async Task<List<AutoStatCalcValue>> GetAutoStatProvCalcValueList(int FacilityID, int AutoStatID)
        {
            var queryObj = new GetAutoStatCalcListQueryObj()
            {
                FacilityID = FacilityID,
                AutoStatID = AutoStatID
            };

            var uri = new Uri(ApiUrl + "getautostatprovcalcvaluelist");

            #region > try and catch
            try
            {
                using (var response = await Client.PostAsync(uri, new System.Net.Http.StringContent(JsonHelpers.ToJson(queryObj), System.Text.Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<AutoStatCalcValue>>(
                        await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            #endregion
        }
        /// <summary>
        /// Prov counterpart of DeleteAutoStat. Same query type, same bool parsed from the body, and
        /// a failing status again throws rather than returning false.
        /// </summary>
        public async Task<bool> DeleteAutoStatProv(int FacilityID, int ID)
        {
            var queryObj = new DeleteAutoStatQueryObj()
            {
                FacilityID = FacilityID,
                ID = ID
            };

            var uri = new Uri(ApiUrl + "deleteautostatprov");

            #region > try and catch
            try
            {
                using (var response = await Client.PostAsync(uri, new System.Net.Http.StringContent(JsonHelpers.ToJson(queryObj), System.Text.Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(
                        await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            #endregion
        }
        #endregion

        #region SCOREBOARD STAT
        /// <summary>
        /// Looks up by facility, calc id and TimeRange, and returns the deserialized ScoreboardStat
        /// object rather than a bool. TimeRange is a free string that is not checked here, so its
        /// format is whatever the receiving endpoint accepts.
        /// </summary>
        public async Task<ScoreboardStat> ScoreboardStatExists(int FacilityID, int StatSetCalcID, string TimeRange)
        {
            // All three arguments go into the body unchanged. A null TimeRange is written however
            // JsonHelpers.ToJson writes null.
            var queryObj = new ScoreboardStatExistsQueryObj()
            {
                FacilityID = FacilityID,
                StatSetCalcID = StatSetCalcID,
                TimeRange = TimeRange
            };

            var uri = new Uri(ApiUrl + "scoreboardstatexists");

            #region > try and catch
            try
            {
                using (var response = await Client.PostAsync(uri, new System.Net.Http.StringContent(JsonHelpers.ToJson(queryObj), System.Text.Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<ScoreboardStat>(
                        await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            #endregion
        }
        /// <summary>
        /// Value is passed as a string, so any number must be formatted by the caller before this
        /// call. The bool result is parsed from the body.
        /// </summary>
        public async Task<bool> InsertScoreboardStatValue(int FacilityID, int ScoreboardStatID, string TimeRange, string Value)
        {
            // ScoreboardStatID, TimeRange and Value are copied as given. Nothing here checks that
            // the stat id exists or that the value parses.
            var queryObj = new InsertScoreboardStatValueQueryObj()
            {
                FacilityID = FacilityID,
                ScoreboardStatID = ScoreboardStatID,
                TimeRange = TimeRange,
                Value = Value
            };

            var uri = new Uri(ApiUrl + "insertscoreboardstatvalue");

            #region > try and catch
            try
            {
                using (var response = await Client.PostAsync(uri, new System.Net.Http.StringContent(JsonHelpers.ToJson(queryObj), System.Text.Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(
                        await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            #endregion
        }
        /// <summary>
        /// Reuses the calc-list query object, so the body holds only FacilityID and AutoStatID. The
        /// bool is read from the reply body.
        /// </summary>
        public async Task<bool> ScoreboardTma(int FacilityID, int AutoStatID)
        {
            var queryObj = new GetAutoStatCalcListQueryObj()
            {
                FacilityID = FacilityID,
                AutoStatID = AutoStatID
            };

            var uri = new Uri(ApiUrl + "scoreboardtma");

            #region > try and catch
            try
            {
                using (var response = await Client.PostAsync(uri, new System.Net.Http.StringContent(JsonHelpers.ToJson(queryObj), System.Text.Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(
                        await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            #endregion
        }
        #endregion

        #region DAILY STATS
        /// <summary>
        /// Alliance-wide variant. It fills AllianceID and leaves FacilityID at the query object's
        /// default; GetDailyStats does the opposite with the same query type.
        /// </summary>
        public async Task<List<AllianceDailyStats>> GetAllianceDailyStats(int AllianceID, DateTime DateFrom, DateTime DateTo)
        {
            // DateFrom and DateTo are sent as given. No check is made that DateFrom comes first or
            // that the range is non-empty. How the DateTime kind or time zone is written depends
            // on JsonHelpers.ToJson.
            var queryObj = new GetDailyStatsQueryObj()
            {
                AllianceID = AllianceID,
                DateFrom = DateFrom,
                DateTo = DateTo
            };

            var uri = new Uri(ApiUrl + "getalliancedailystats");

            #region > try and catch
            try
            {
                using (var response = await Client.PostAsync(uri, new System.Net.Http.StringContent(JsonHelpers.ToJson(queryObj), System.Text.Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<AllianceDailyStats>>(
                        await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            #endregion
        }
        /// <summary>
        /// Facility variant. AllianceID is not assigned, so the body carries whatever default
        /// GetDailyStatsQueryObj gives it.
        /// </summary>
        public async Task<List<DailyStat>> GetDailyStats(int FacilityID, DateTime DateFrom, DateTime DateTo)
        {
            var queryObj = new GetDailyStatsQueryObj()
            {
                FacilityID = FacilityID,
                DateFrom = DateFrom,
                DateTo = DateTo
            };

            var uri = new Uri(ApiUrl + "getdailystats");

            #region > try and catch
            try
            {
                using (var response = await Client.PostAsync(uri, new System.Net.Http.StringContent(JsonHelpers.ToJson(queryObj), System.Text.Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<DailyStat>>(
                        await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            #endregion
        }
        #endregion

        #region WEEKLY STAT
        /// <summary>
        /// Same argument shape as GetDailyStats but with its own query type and endpoint. The dates
        /// are not rounded to week boundaries on this side.
        /// </summary>
        public async Task<List<WeeklyStat>> GetWeeklyStats(int FacilityID, DateTime DateFrom, DateTime DateTo)
        {
            var queryObj = new GetWeeklyStatsQueryObj()
            {
                FacilityID = FacilityID,
                DateFrom = DateFrom,
                DateTo = DateTo
            };

            var uri = new Uri(ApiUrl + "getweeklystats");

            #region > try and catch
            try
            {
                using (var response = await Client.PostAsync(uri, new System.Net.Http.StringContent(JsonHelpers.ToJson(queryObj), System.Text.Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<WeeklyStat>>(
                        await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            #endregion
        }
        #endregion

        #region MONTHLY STAT
        /// <summary>
        /// Monthly analogue of GetWeeklyStats. The dates are passed through without snapping to
        /// month starts or ends.
        /// </summary>
        public async Task<List<MonthlyStat>> GetMonthlyStats(int FacilityID, DateTime DateFrom, DateTime DateTo)
        {
            var queryObj = new GetMonthlyStatsQueryObj()
            {
                FacilityID = FacilityID,
                DateFrom = DateFrom,
                DateTo = DateTo
            };

            var uri = new Uri(ApiUrl + "getmonthlystats");

            #region > try and catch
            try
            {
                using (var response = await Client.PostAsync(uri, new System.Net.Http.StringContent(JsonHelpers.ToJson(queryObj), System.Text.Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<MonthlyStat>>(
                        await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            #endregion
        }
        #endregion

        #region CHARGE STAT
        /// <summary>
        /// ExcFromStats is sent as a flag in the body. GetChargeDetail takes exactly the same four
        /// arguments, so summary and detail can be requested for one range and flag.
        /// </summary>
        public async Task<List<ChargeSummary>> GetChargeSummary(int FacilityID, DateTime DateFrom, DateTime DateTo, Boolean ExcFromStats)
        {
            // Facility, date range and flag are all that is sent; no alliance or consultant filter
            // exists for charges.
            var queryObj = new GetChargeSummaryQueryObj()
            {
                FacilityID = FacilityID,
                DateFrom = DateFrom,
                DateTo = DateTo,
                ExcFromStats = ExcFromStats,
            };

            var uri = new Uri(ApiUrl + "getchargesummary");

            #region > try and catch
            try
            {
                using (var response = await Client.PostAsync(uri, new System.Net.Http.StringContent(JsonHelpers.ToJson(queryObj), System.Text.Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<ChargeSummary>>(
                        await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            #endregion
        }
        /// <summary>
        /// Detail counterpart of GetChargeSummary, with its own query type but the same fields.
        /// </summary>
        public async Task<List<ChargeDetail>> GetChargeDetail(int FacilityID, DateTime DateFrom, DateTime DateTo, Boolean ExcFromStats)
        {
            var queryObj = new GetChargeDetailQueryObj()
            {
                FacilityID = FacilityID,
                DateFrom = DateFrom,
                DateTo = DateTo,
                ExcFromStats = ExcFromStats,
            };

            var uri = new Uri(ApiUrl + "getchargedetail");

            #region > try and catch
            try
            {
                using (var response = await Client.PostAsync(uri, new System.Net.Http.StringContent(JsonHelpers.ToJson(queryObj), System.Text.Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<ChargeDetail>>(
                        await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            #endregion
        }
        #endregion

        #region NEW PATIENT WEB
        /// <summary>
        /// Keyed by alliance and a calendar year given as an int. The year is sent with no range
        /// check, and no facility is involved.
        /// </summary>
        public async Task<List<NewPatientWeb>> GetNewPatientWeb(int AllianceID, int Year)
        {
            var queryObj = new GetNewPatientWebQueryObj()
            {
                AllianceID = AllianceID,
                Year = Year
            };

            var uri = new Uri(ApiUrl + "getnewpatientweb");

            #region > try and catch
            try
            {
                using (var response = await Client.PostAsync(uri, new System.Net.Http.StringContent(JsonHelpers.ToJson(queryObj), System.Text.Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<NewPatientWeb>>(
                        await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            #endregion
        }
        #endregion

        #region KEY BUSINESS REPORT
        /// <summary>
        /// Year, month, AllianceID and Consultants go into one body. Consultants is a single
        /// string, so a list of consultants has to be joined by the caller into whatever form the
        /// endpoint reads.
        /// </summary>
        public async Task<Kbr> GetKbrMonthly(int year, int month, int AllianceID, string Consultants)
        {
            var queryObj = new KeyBusinessReportQueryObj()
            {
                Year = year,
                Month = month,
                AllianceID = AllianceID,
                Consultants = Consultants
            };

            var uri = new Uri(ApiUrl + "GetKbrMonthly");

            #region > try and catch
            try
            {
                using (var response = await Client.PostAsync(uri, new System.Net.Http.StringContent(JsonHelpers.ToJson(queryObj), System.Text.Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<Kbr>(
                        await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            #endregion
        }
        /// <summary>
        /// Sends exactly the same body as GetKbrMonthly; only the endpoint changes. No quarter is
        /// computed here: month 5 goes out as 5.
        /// </summary>
        public async Task<Kbr> GetKbrQuarterly(int year, int month, int AllianceID, string Consultants)
        {
            var queryObj = new KeyBusinessReportQueryObj()
            {
                Year = year,
                Month = month,
                AllianceID = AllianceID,
                Consultants = Consultants
            };

            var uri = new Uri(ApiUrl + "GetKbrQuarterly");

            #region > try and catch
            try
            {
                using (var response = await Client.PostAsync(uri, new System.Net.Http.StringContent(JsonHelpers.ToJson(queryObj), System.Text.Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<Kbr>(
                        await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            #endregion
        }
        /// <summary>
        /// Same body again for the yearly endpoint. The month argument is still copied and sent
        /// unchanged.
        /// </summary>
        public async Task<Kbr> GetKbrYearly(int year, int month, int AllianceID, string Consultants)
        {
            var queryObj = new KeyBusinessReportQueryObj()
            {
                Year = year,
                Month = month,
                AllianceID = AllianceID,
                Consultants = Consultants
            };

            var uri = new Uri(ApiUrl + "GetKbrYearly");

            #region > try and catch
            try
            {
                using (var response = await Client.PostAsync(uri, new System.Net.Http.StringContent(JsonHelpers.ToJson(queryObj), System.Text.Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<Kbr>(
                        await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            #endregion
        }
        #endregion

        #region PRODUCT SALES
        /// <summary>
        /// Adds a current DateTime and a Locations string to the year, month, alliance and
        /// consultant fields. Locations, like Consultants, is one string that the caller assembles.
        /// </summary>
        public async Task<ProductSales> GetProductSalesMonthly(
            int year,
            int month,
            DateTime current,
            int AllianceID,
            string Consultants,
            string Locations)
        {
            // All six values are always copied, whatever the period. The quarterly and yearly
            // calls build an identical object.
            var queryObj = new ProductSalesQueryObj()
            {
                Year = year,
                Month = month,
                Current = current,
                AllianceID = AllianceID,
                Consultants = Consultants,
                Locations = Locations
            };

            var uri = new Uri(ApiUrl + "getproductsalesmonthly");

            #region > try and catch
            try
            {
                using (var response = await Client.PostAsync(uri, new System.Net.Http.StringContent(JsonHelpers.ToJson(queryObj), System.Text.Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<ProductSales>(
                        await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            #endregion
        }
        /// <summary>
        /// Same arguments and query object as GetProductSalesMonthly; only the endpoint name
        /// differs.
        /// </summary>
        public async Task<ProductSales> GetProductSalesQuarterly(
            int year,
            int month,
            DateTime current,
            int AllianceID,
            string Consultants,
            string Locations)
        {
            var queryObj = new ProductSalesQueryObj()
            {
                Year = year,
                Month = month,
                Current = current,
                AllianceID = AllianceID,
                Consultants = Consultants,
                Locations = Locations
            };

            var uri = new Uri(ApiUrl + "getproductsalesquarterly");

            #region > try and catch
            try
            {
                using (var response = await Client.PostAsync(uri, new System.Net.Http.StringContent(JsonHelpers.ToJson(queryObj), System.Text.Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<ProductSales>(
                        await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            #endregion
        }
        /// <summary>
        /// Yearly endpoint, with the body unchanged from the monthly and quarterly calls.
        /// </summary>
        public async Task<ProductSales> GetProductSalesYearly(
            int year,
            int month,
            DateTime current,
            int AllianceID,
            string Consultants,
            string Locations)
        {
            var queryObj = new ProductSalesQueryObj()
            {
                Year = year,
                Month = month,
                Current = current,
                AllianceID = AllianceID,
                Consultants = Consultants,
                Locations = Locations
            };

            var uri = new Uri(ApiUrl + "getproductsalesyearly");

            #region > try and catch
            try
            {
                using (var response = await Client.PostAsync(uri, new System.Net.Http.StringContent(JsonHelpers.ToJson(queryObj), System.Text.Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<ProductSales>(
                        await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            #endregion
        }
        #endregion

        #region QUICK STATS
        /// <summary>
        /// Sends StatDate, FacilityID, AllianceID and both filter strings together. All five are
        /// always present in the body, so which of them matter is left to the receiving endpoint.
        /// </summary>
        public async Task<List<QuickStat>> GetQuickStats(
            DateTime StatDate,
            int FacilityID,
            int AllianceID,
            string Consultants,
            string Locations)
        {
            var queryObj = new QuickStatsQueryObj()
            {
                StatDate = StatDate,
                FacilityID = FacilityID,
                AllianceID = AllianceID,
                Consultants = Consultants,
                Locations = Locations
            };

            var uri = new Uri(ApiUrl + "getquickstats");

            #region > try and catch
            try
            {
                using (var response = await Client.PostAsync(uri, new System.Net.Http.StringContent(JsonHelpers.ToJson(queryObj), System.Text.Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<QuickStat>>(
                        await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            #endregion
        }
        /// <summary>
        /// Built from the same QuickStatsQueryObj fields as GetQuickStats. Only the endpoint and
        /// the element type QuickStatMtdSummary differ, so both can be fetched with the same
        /// arguments.
        /// </summary>
        public async Task<List<QuickStatMtdSummary>> GetQuickStatsMtdSummary(
            DateTime StatDate,
            int FacilityID,
            int AllianceID,
            string Consultants,
            string Locations)
        {
            var queryObj = new QuickStatsQueryObj()
            {
                StatDate = StatDate,
                FacilityID = FacilityID,
                AllianceID = AllianceID,
                Consultants = Consultants,
                Locations = Locations
            };

            var uri = new Uri(ApiUrl + "getquickstatsmtdsummary");

            #region > try and catch
            try
            {
                using (var response = await Client.PostAsync(uri, new System.Net.Http.StringContent(JsonHelpers.ToJson(queryObj), System.Text.Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<QuickStatMtdSummary>>(
                        await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            #endregion
        }
        #endregion

        #region RETENTION
        /// <summary>
        /// Month is not assigned here, so the body carries the query object's default for it.
        /// GetRetentionStatsV2 fills Month with the same query type.
        /// </summary>
        public async Task<RetentionStats> GetRetentionStats(int AllianceID, string Consultants, int Year)
        {
            // Note the parameter order: Consultants comes before Year in the signature, but both
            // land in named properties, so the order only matters to callers.
            var queryObj = new RetentionStatsQueryObj()
            {
                AllianceID = AllianceID,
                Year = Year,
                Consultants = Consultants,
            };

            var uri = new Uri(ApiUrl + "getretentionstats");

            #region > try and catch
            try
            {
                using (var response = await Client.PostAsync(uri, new System.Net.Http.StringContent(JsonHelpers.ToJson(queryObj), System.Text.Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<RetentionStats>(
                        await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            #endregion
        }
        /// <summary>
        /// Adds Month to the body and returns a list of RetentionV2DetailStat rows instead of a
        /// single RetentionStats object.
        /// </summary>
        public async Task<List<RetentionV2DetailStat>> GetRetentionStatsV2(int AllianceID, string Consultants, int Year, int Month)
        {
            var queryObj = new RetentionStatsQueryObj()
            {
                AllianceID = AllianceID,
                Year = Year,
                Month = Month,
                Consultants = Consultants,
            };

            // Mixed-case endpoint name, appended to the base exactly as written.
            var uri = new Uri(ApiUrl + "GetRetentionStatsV2");

            #region > try and catch
            try
            {
                using (var response = await Client.PostAsync(uri, new System.Net.Http.StringContent(JsonHelpers.ToJson(queryObj), System.Text.Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<RetentionV2DetailStat>>(
                        await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            #endregion
        }
        #endregion

        #region RE-STAT
        /// <summary>
        /// GET with FacilityID in the path. The true or false comes straight from the JSON body,
        /// and a bad status throws instead.
        /// </summary>
        public async Task<Boolean> CheckStatProcessQ(int FacilityID)
        {
            var uri = new Uri(ApiUrl + $"checkstatprocessq/{FacilityID}");

            #region > try and catch
            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<Boolean>(
                        await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            #endregion
        }
        #endregion

        #region DISPOSAL
        /// <summary>
        /// Standard dispose pattern. It calls the virtual overload with disposing set to true, then
        /// tells the garbage collector not to run a finalizer for this instance.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// Empty in this class, so disposing never touches Client. A derived class that holds
        /// resources releases them by overriding this method.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {

        }
        #endregion
    }
}
