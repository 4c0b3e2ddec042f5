/*
 * Wraps a set of reporting endpoints under the "minedstat" route of the API held by a UserAuth.
 * Each public method packs its arguments into a query object, serializes it with
 * JsonHelpers.ToJson and POSTs it as UTF-8 JSON to ApiUrl plus a fixed lowercase action name. The
 * reply must carry a success status; its body is then read as a string and handed to
 * JsonHelpers.CreateFromJsonString for that method's list type. The only state is the base URL
 * built in the constructor and the client borrowed from the same UserAuth, both read-only
 * afterwards, so calls need no set order and each stands alone. Any failure inside a call reaches
 * the caller as a plain Exception carrying the original message.
 */
using Newtonsoft.Json;
using CydeVo.Model;
using CydeVo.QueryObj;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace CydeVo.Service
{
    public class MinedStatService : IDisposable
    {
        /* API  */
        private readonly String ApiUrl;
        /* HTTP  */
        private IHttpClient Client { get; }

        /* Constructors */
        public MinedStatService(UserAuth auth)
        {
            // Built once from auth.ApiUrl: a base of B gives B/minedstat/, and each method appends
            // its action name, so GetAvsStats posts to B/minedstat/getavsstats. B is expected
            // without a trailing slash, since one there would yield a double slash.
            ApiUrl = String.Format("{0}/minedstat/", auth.ApiUrl);
            // Keeps the client returned by auth.Client for the life of the service rather than
            // creating one here.
            Client = auth.Client;
        }

        /* Connect with API service */
        public async Task<List<AvsStat>> GetAvsStats(DateTime DateFrom, DateTime DateTo, bool Top10, int AllianceID)
        {
            // The four arguments are copied unchanged into the request body; no check is made that
            // DateFrom precedes DateTo or that AllianceID is positive, so such cases are left to
            // the server.
            var obj = new GetAvsStatsQueryObj
            {
                DateFrom = DateFrom,
                DateTo = DateTo,
                Top10 = Top10,
                AllianceID = AllianceID
            };
            // The Uri is built before the try block, so a malformed ApiUrl throws
            // UriFormatException directly instead of being rewrapped by the catch below.
            var uri = new Uri(ApiUrl + "getavsstats");
            try
            {
                // The body is the serialized query sent as UTF-8 with content type
                // application/json; the using block disposes the response once the body has been
                // read and parsed, including when parsing throws.
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(obj), Encoding.UTF8, "application/json")))
                {
                    // Stops on a non-success status before the body is read, so an error reply is
                    // never handed to the JSON parser.
                    response.EnsureSuccessStatusCode();
                    String content = await response.Content.ReadAsStringAsync();
                    // The return sits inside the using block; the string is fully read first, so
                    // disposing the response afterwards does not affect the parsed list.
                    return JsonHelpers.CreateFromJsonString<List<AvsStat>>(content);
                }
            }
            catch (Exception Ex)
            {
                // Network errors, non-success statuses and parse failures all reach the caller as
                // a plain System.Exception holding only the message; the original type, stack
                // trace and inner exception are not attached, so callers cannot tell these cases
                // apart by type.
                throw new Exception(Ex.Message);
            }
        }

        /* Connect with API service */
        public async Task<List<NpPeStat>> GetNpPeStats(int Year, int Month, int AllianceID)
        {
            // Takes a year and month instead of a date range; both go to the server as given, so a
            // month outside 1 to 12 is not caught here.
            var obj = new GetNpPeStatsQueryObj
            {
                Year = Year,
                Month = Month,
                AllianceID = AllianceID
            };
            var uri = new Uri(ApiUrl + "getnppestats");
            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(obj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    String content = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<NpPeStat>>(content);
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }

        /* Connect with API service */
        public async Task<List<PtUnitAvgStat>> GetPtUnitAvgStats(DateTime DateFrom, DateTime DateTo, bool Top10, int AllianceID)
        {
            var obj = new GetPtUnitAvgStatsQueryObj
            {
                DateFrom = DateFrom,
                DateTo = DateTo,
                Top10 = Top10,
                AllianceID = AllianceID
            };
            var uri = new Uri(ApiUrl + "getptunitavgstats");
            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(obj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    String content = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<PtUnitAvgStat>>(content);
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }

        /* Connect with API service */
        public async Task<List<ReExamStat>> GetReExamStats(DateTime DateFrom, DateTime DateTo, bool Top10, int AllianceID)
        {
            var obj = new GetReExamStatsQueryObj
            {
                DateFrom = DateFrom,
                DateTo = DateTo,
                Top10 = Top10,
                AllianceID = AllianceID
            };
            var uri = new Uri(ApiUrl + "getreexamstats");
            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(obj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    String content = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<ReExamStat>>(content);
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }

        /* Connect with API service */
        public async Task<List<ConvComparisonStat>> GetConvComparisonStats(int AllianceID, DateTime DateFrom, DateTime DateTo)
        {
            // AllianceID comes first here, unlike the date-range methods above; the body is filled
            // by property name, so argument order matters only to callers.
            var obj = new GetConvComparisonStatsQueryObj
            {
                AllianceID = AllianceID,
                DateFrom = DateFrom,
                DateTo = DateTo
            };
            var uri = new Uri(ApiUrl + "getconvcomparisonstats");
            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(obj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    String content = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<ConvComparisonStat>>(content);
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }

        /* Connect with API service */
        public async Task<List<RDstat>> GetRDStats(int AllianceID, DateTime DateFrom, DateTime DateTo)
        {
            var obj = new GetRDStatsQueryObj
            {
                AllianceID = AllianceID,
                DateFrom = DateFrom,
                DateTo = DateTo
            };
            var uri = new Uri(ApiUrl + "getrdstats");
            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(obj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    String content = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<RDstat>>(content);
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }

        /* Connect with API service */
        public async Task<List<ChargeStat>> GetChargeStats(
            int AllianceID, 
            List<int> FacilityIDs,
            DateTime DateFrom,
            DateTime DateTo,
            bool ShowRegion,
            bool ShowState,
            String Items,
            bool ShowItem,
            String Categories,
            bool ShowCategory,
            String CptCodes,
            bool ShowCptCode,
            String Descriptions,
            bool ShowDescription
            )
        {
            // All fourteen arguments are copied straight into the query object, with the String
            // filters (Items, Categories, CptCodes, Descriptions) sent as single strings beside
            // their Show flags; nothing is split or null-checked here, so a null FacilityIDs list
            // or null filter reaches the server as JsonHelpers.ToJson serializes it.
            var obj = new GetChargeStatsQueryObj
            {
                AllianceID = AllianceID,
                FacilityIDs = FacilityIDs,
                DateFrom = DateFrom,
                DateTo = DateTo,
                ShowRegion = ShowRegion,
                ShowState = ShowState,
                Items = Items,
                ShowItem = ShowItem,
                Categories = Categories,
                ShowCategory = ShowCategory,
                CptCodes = CptCodes,
                ShowCptCode = ShowCptCode,
                Descriptions = Descriptions,
                ShowDescription = ShowDescription
            };
            var uri = new Uri(ApiUrl + "getchargestats");
            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(obj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    String content = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<ChargeStat>>(content);
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }

        /* Connect with API service */
        public async Task<List<CollectionsPerMonthStat>> GetCollectionsPerMonthStats(int AllianceID, int Year)
        {
            var obj = new GetCollectionsPerMonthStatsQueryObj
            {
                AllianceID = AllianceID,
                Year = Year
            };
            var uri = new Uri(ApiUrl + "getcollectionspermonthstats");
            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(obj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    String content = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<CollectionsPerMonthStat>>(content);
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }

        /// <summary>
        /// // Dispose
        /// </summary>
        public void Dispose()
        {
            // Runs the cleanup path with disposing true and then suppresses finalization; the
            // disposing branch below is empty, so the client taken from auth is not disposed by
            // this service.
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            // Derived classes can override this to release their own resources; no field of this
            // class is released here.
            if (disposing)
            {
            }
        }
    }
}
