/*
 * Wraps the desktop statistics routes of a remote web API for the client application. Most public
 * methods copy their arguments into a query object, turn it into JSON with JsonHelpers, POST it to
 * a route under ApiUrl, check the status code and parse the reply body into the model type they
 * return. GetRandomName is the only one that uses GET, with its argument in the path. The methods
 * share only the base address and the IHttpClient taken from UserAuth at construction, so they
 * keep no state between calls and may be called in any order. Failures inside a request reach the
 * caller as a plain Exception holding only the original message.
 */
using CydeVo.Model;
using CydeVo.QueryObj;
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;


namespace CydeVo.Service
{
    /// <summary>
    /// Owns no connection of its own: requests go through the client held by the UserAuth it was
    /// built from, and Dispose leaves that client untouched.
    /// </summary>
    public class DesktopStatService : IDisposable
    {
        /// <summary>
        /// Base for every route, ending in a slash so route names are appended directly; for a base
        /// of {base} the payer route becomes {base}/desktopstat/getpayerlist.
        /// </summary>
        private readonly string ApiUrl;
        /// <summary>
        /// Shared by every request and set only in the constructor.
        /// </summary>
        private IHttpClient Client { get; }
        /// <summary>
        /// Reads auth once, so a later change to auth.ApiUrl or auth.Client is not seen by this
        /// instance.
        /// </summary>
        public DesktopStatService(UserAuth auth)
        {
            ApiUrl = $"{auth.ApiUrl}/desktopstat/";
            Client = auth.Client;
        }


        /// <summary>
        /// Sends the facility list, the Include flags, the FaOnly switch, the optional date range,
        /// a group name and a threshold as one JSON object and returns the server's rows as
        /// ReferralSourceSummary items.
        /// </summary>
        public async Task<List<ReferralSourceSummary>> GetReferralSourceSummary(List<IdAndRegion> FacilityCodes,
                                                                                 bool IncludeLocation,
                                                                                 bool IncludeRegion,
                                                                                 bool IncludeState,
                                                                                 bool IncludeGroup,
                                                                                 bool IncludeSource,
                                                                                 bool FaOnly,
                                                                                 DateTime? DateFrom,
                                                                                 DateTime? DateTo,
                                                                                 string Group,
                                                                                 int Threshold)
        {
            // A one-to-one copy of the parameters: nothing is checked or defaulted here, so a null
            // list, null dates or a zero threshold are passed into the query object as given and
            // the server decides what they mean.
            var QueryObj = new GetReferralSourceSummaryQueryObj()
            {
                FacilityCodes = FacilityCodes,
                IncludeLocation = IncludeLocation,
                IncludeRegion = IncludeRegion,
                IncludeState = IncludeState,
                IncludeGroup = IncludeGroup,
                IncludeSource = IncludeSource,
                FaOnly = FaOnly,
                DateFrom = DateFrom,
                DateTo = DateTo,
                Group = Group,
                Threshold = Threshold
            };

            // Built outside the try, so a malformed ApiUrl throws UriFormatException straight to
            // the caller rather than the rewrapped Exception from the catch below.
            Uri Url = new Uri($"{ApiUrl}getreferralsourcesummary");
            try
            {
                // The JSON body is sent as UTF-8 with an application/json content type, and the
                // using block disposes the response only after the body has been read and parsed.
                using (var response = await Client.PostAsync(Url, new System.Net.Http.StringContent(JsonHelpers.ToJson(QueryObj), 
                                                                        System.Text.Encoding.UTF8, 
                                                                        "application/json")))
                {
                    // Throws HttpRequestException for any non-2xx status, which the catch rewraps,
                    // so an error reply never reaches the JSON parser.
                    response.EnsureSuccessStatusCode();
                    string responseJson = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<ReferralSourceSummary>>(responseJson);
                }
            }
            catch (Exception ex)
            {
                // Callers get a base Exception with only the message text; the caught exception is
                // not attached as InnerException, so they cannot tell an HTTP error from a parse
                // error by type.
                throw new Exception(ex.Message);
            }
        }


        /// <summary>
        /// Posts a list of integer IDs and returns code and description pairs, with the same send,
        /// check and parse steps as the other POST methods.
        /// </summary>
        public async Task<List<CodeAndDescription>> GetPayerList(List<int> IDs)
        {
            var QueryObj = new GetPayerListQueryObj()
            {
                IDs = IDs
            };

            Uri Url = new Uri($"{ApiUrl}getpayerlist");
            try
            {
                using (var response = await Client.PostAsync(Url, new System.Net.Http.StringContent(JsonHelpers.ToJson(QueryObj), 
                                                                        System.Text.Encoding.UTF8, 
                                                                        "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    string responseJson = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<CodeAndDescription>>(responseJson);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }


        /// <summary>
        /// Filters by id and region pairs, an optional date range and a free-text Criteria string,
        /// plus the NonZeroUnitPrice and NonZeroPriPayment switches and a Threshold, all copied
        /// unchanged into the query object.
        /// </summary>
        public async Task<List<CptAnalysis>> GetCptAnalysis(List<IdAndRegion> IDs,
                                                              bool IncludeRegion,
                                                              bool IncludeState,
                                                              bool IncludePayerID,
                                                              DateTime? DateFrom,
                                                              DateTime? DateTo,
                                                              string Criteria,
                                                              bool NonZeroUnitPrice,
                                                              bool NonZeroPriPayment,
                                                              int Threshold)
        {
            var QueryObj = new GetCptAnalysisQueryObj()
            {
                IDs = IDs,
                IncludeRegion = IncludeRegion,
                IncludeState = IncludeState,
                IncludePayerID = IncludePayerID,
                DateFrom = DateFrom,
                DateTo = DateTo,
                Criteria = Criteria,
                NonZeroUnitPrice = NonZeroUnitPrice,
                NonZeroPriPayment = NonZeroPriPayment,
                Threshold = Threshold
            };


            // The request body has the same shape as GetItemAnalysis; this route name is the only
            // difference between the two calls.
            Uri Url = new Uri($"{ApiUrl}getcptanalysis");
            try
            {
                using (var response = await Client.PostAsync(Url, new System.Net.Http.StringContent(JsonHelpers.ToJson(QueryObj), 
                                                                        System.Text.Encoding.UTF8, 
                                                                        "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    string responseJson = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<CptAnalysis>>(responseJson);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }


        /// <summary>
        /// Takes the same parameters as GetCptAnalysis and returns the same CptAnalysis type, but
        /// posts to a different route.
        /// </summary>
        public async Task<List<CptAnalysis>> GetItemAnalysis(List<IdAndRegion> IDs,
                                                          bool IncludeRegion,
                                                          bool IncludeState,
                                                          bool IncludePayerID,
                                                          DateTime? DateFrom,
                                                          DateTime? DateTo,
                                                          string Criteria,
                                                          bool NonZeroUnitPrice,
                                                          bool NonZeroPriPayment,
                                                          int Threshold)
        {

            // Reuses GetCptAnalysisQueryObj, so a field added to that object for one of the two
            // analysis methods is also part of the other's request object.
            var QueryObj = new GetCptAnalysisQueryObj()
            {
                IDs = IDs,
                IncludeRegion = IncludeRegion,
                IncludeState = IncludeState,
                IncludePayerID = IncludePayerID,
                DateFrom = DateFrom,
                DateTo = DateTo,
                Criteria = Criteria,
                NonZeroUnitPrice = NonZeroUnitPrice,
                NonZeroPriPayment = NonZeroPriPayment,
                Threshold = Threshold
            };

            // Routes here mix lowercase and PascalCase spellings, such as GetProductSummary below,
            // and each path is sent exactly as written.
            Uri Url = new Uri($"{ApiUrl}getitemanalysis");
            try
            {
                using (var response = await Client.PostAsync(Url, new System.Net.Http.StringContent(JsonHelpers.ToJson(QueryObj), 
                                                                        System.Text.Encoding.UTF8, 
                                                                        "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    string responseJson = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<CptAnalysis>>(responseJson);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }


        /// <summary>
        /// Sends both a Month and Year pair and an optional date range; this method does not check
        /// that they agree, so which one limits the results is left to the server.
        /// </summary>
        public async Task<List<ProductSummary>> GetProductSummary(int AllianceID,
                                                          List<int> FacilityIds,
                                                          int Month,
                                                          int Year,
                                                          DateTime? DateFrom,
                                                          DateTime? DateTo,
                                                          string Category,
                                                          string Item,
                                                          string Description)
        {

            // FacilityIds is passed under the name IDs, while AllianceID sits beside the filter
            // values as a separate field.
            var QueryObj = new GetProductSummaryQueryObj()
            {
                AllianceID = AllianceID,
                IDs = FacilityIds,
                Month = Month,
                Year = Year,
                DateFrom = DateFrom,
                DateTo = DateTo,
                Category = Category,
                Item = Item,
                Description = Description
            };

            Uri Url = new Uri($"{ApiUrl}GetProductSummary");
            try
            {
                using (var response = await Client.PostAsync(Url, new System.Net.Http.StringContent(JsonHelpers.ToJson(QueryObj), 
                                                                        System.Text.Encoding.UTF8, 
                                                                        "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    string responseJson = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<ProductSummary>>(responseJson);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }


        /// <summary>
        /// Returns one CorpWeeklyStats object rather than a list, for a single alliance and year.
        /// </summary>
        public async Task<CorpWeeklyStats> GetWeeklyStats(int AllianceID,
                                                          int Year)
        {

            // AllianceYearQueryObj carries only these two values.
            var QueryObj = new AllianceYearQueryObj()
            {
                AllianceID = AllianceID,
                Year = Year
            };

            Uri Url = new Uri($"{ApiUrl}getweeklystats");
            try
            {
                using (var response = await Client.PostAsync(Url, new System.Net.Http.StringContent(JsonHelpers.ToJson(QueryObj), 
                                                                        System.Text.Encoding.UTF8, 
                                                                        "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    string responseJson = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<CorpWeeklyStats>(responseJson);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }


        /// <summary>
        /// Filters by alliance, facility, consultant name and optional dates, and returns one
        /// WeeklyStatSetResult.
        /// </summary>
        public async Task<WeeklyStatSetResult> GetWeeklyStatSet(int AllianceID,
                                                          int FacilityID,
                                                          string Consultant,
                                                          DateTime? DateFrom,
                                                          DateTime? DateTo)
        {

            // StatsQueryObj is shared with the two referral source analysis methods, each filling
            // a different subset; Year, Month and Period are not set here and keep whatever
            // defaults StatsQueryObj gives them.
            var QueryObj = new StatsQueryObj()
            {
                AllianceID = AllianceID,
                FacilityID = FacilityID,
                Consultant = Consultant,
                DateFrom = DateFrom,
                DateTo = DateTo
            };

            Uri Url = new Uri($"{ApiUrl}GetWeeklyStatSet");
            try
            {
                using (var response = await Client.PostAsync(Url, new System.Net.Http.StringContent(JsonHelpers.ToJson(QueryObj), 
                                                                        System.Text.Encoding.UTF8, 
                                                                        "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    string responseJson = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<WeeklyStatSetResult>(responseJson);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }


        /// <summary>
        /// Chooses the time span by Year, Month and Period rather than by dates. The parameter
        /// order differs from the order the fields are set in, so named arguments guard against
        /// swapped integers when calling it.
        /// </summary>
        public async Task<ReferralSourceAnalysis> GetReferralSourceAnalysis(int Year,
                                                                            int Month,
                                                                            int Period,
                                                                            int FacilityID,
                                                                            int AllianceID,
                                                                            string Consultant)
        {
            // DateFrom and DateTo are left unset, so the dates filter of GetWeeklyStatSet does not
            // apply to this request.
            var QueryObj = new StatsQueryObj()
            {
                Year = Year,
                Month = Month,
                Period = Period,
                FacilityID = FacilityID,
                AllianceID = AllianceID,
                Consultant = Consultant
            };

            Uri Url = new Uri($"{ApiUrl}GetReferralSourceAnalysis");
            try
            {
                using (var response = await Client.PostAsync(Url, new System.Net.Http.StringContent(JsonHelpers.ToJson(QueryObj), 
                                                                        System.Text.Encoding.UTF8, 
                                                                        "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    string responseJson = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<ReferralSourceAnalysis>(responseJson);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }


        public async Task<ReferralSourceAnalysisMonthly> GetReferralSourceAnalysisMonthly(int FacilityID,
                                                                                          int AllianceID,
                                                                                          string Consultant)
        {
            // Only facility, alliance and consultant are filled in; every time field of
            // StatsQueryObj keeps its default, so the reply covers whatever span the server
            // chooses for this route.
            var QueryObj = new StatsQueryObj()
            {
                FacilityID = FacilityID,
                AllianceID = AllianceID,
                Consultant = Consultant
            };

            Uri Url = new Uri($"{ApiUrl}GetReferralSourceAnalysisMonthly");
            try
            {
                using (var response = await Client.PostAsync(Url, new System.Net.Http.StringContent(JsonHelpers.ToJson(QueryObj), 
                                                                        System.Text.Encoding.UTF8, 
                                                                        "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    string responseJson = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<ReferralSourceAnalysisMonthly>(responseJson);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }


        /// <summary>
        /// Sends the caller's SQL text unchanged in the Sql field and parses the reply into a
        /// System.Data.DataSet; the tables and columns returned depend on that query and on how
        /// JsonHelpers rebuilds a DataSet from JSON.
        /// </summary>
        public async Task<DataSet> GetDataSet(string sql)
        {
            var QueryObj = new GetDataSetQueryObj()
            {
                Sql = sql
            };

            Uri Url = new Uri($"{ApiUrl}getdataset");
            try
            {
                using (var response = await Client.PostAsync(Url, new System.Net.Http.StringContent(JsonHelpers.ToJson(QueryObj), 
                                                                        System.Text.Encoding.UTF8, 
                                                                        "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    string responseJson = await response.Content.ReadAsStringAsync();
                    // The result is typed only as DataSet, so callers must look up tables and
                    // columns by name or index at run time.
                    return JsonHelpers.CreateFromJsonString<DataSet>(responseJson);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }


        /// <summary>
        /// The only GET call, and it sends no body. Gender becomes the last path segment: since
        /// interpolating null yields an empty string, a null Gender gives a path that ends in the
        /// slash after GetRandomName.
        /// </summary>
        public async Task<RandomName> GetRandomName(string Gender)
        {
            Uri Url = new Uri($"{ApiUrl}GetRandomName/{Gender}");
            try
            {
                // No query object is built here, so JsonHelpers is used only to parse the reply.
                using (var response = await Client.GetAsync(Url))
                {
                    response.EnsureSuccessStatusCode();
                    string responseJson = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<RandomName>(responseJson);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }


        #region IDisposable Support
        /// <summary>
        /// Empty: this class creates no disposable resources, and Client is not disposed here
        /// because it was taken from UserAuth.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {

        }

        /// <summary>
        /// Follows the usual dispose pattern. SuppressFinalize keeps the runtime from running a
        /// finalizer for this instance, and calling Dispose more than once does nothing extra since
        /// nothing is released.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion

    }
}
