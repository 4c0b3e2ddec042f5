using CydeVo.Model;
using CydeVo.QueryObj;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Net.Http;
using System.Text;

namespace CydeVo.Service
{
    /// <summary>
    /// Class for handling API actions relating to ReportEngine Class
    /// Version 1.0.0
    /// </summary>
    public class ReportEngineService : IDisposable
    {
        readonly string ApiUrl;
        IHttpClient Client { get; }

        /// <summary>Class constructor</summary>
        /// <param name="auth">Authentication object</param>
        public ReportEngineService(UserAuth auth)
        {
            // Every endpoint is scoped to the database named on the auth object, so one service
            // instance always targets a single database.
            ApiUrl = $"{auth.ApiUrl}/reportengine/{auth.DbName}/";
            // The client is taken from the auth object and not created here, so disposing this
            // service leaves it open.
            Client = auth.Client;
        }

        /// <summary>Method to process and return a report as Json string</summary>
        /// <param name="sql">Sql string</param>
        /// <returns>Report as Json string</returns>
        public async Task<string> GetReportData(string sql)
        {
            var queryObject = new GetReportDataQueryObj
            {
                Sql = sql
            };

            Uri requestUri = new Uri(ApiUrl + "getreportdatalist");
            try
            {
                // Disposing the response releases the connection back to the shared client once
                // the body has been read.
                using (HttpResponseMessage response = await Client
                    .PostAsync(requestUri, new StringContent(JsonHelpers.ToJson(queryObject), Encoding.UTF8, "application/json")))
                {
                    // A non-success status throws here, before the body is read, and the catch
                    // below rethrows it.
                    response.EnsureSuccessStatusCode();
                    // The body is returned as raw text with no parsing, so the caller decides how
                    // to interpret the report rows.
                    return await response.Content.ReadAsStringAsync();
                }
            }
            catch (Exception e)
            {
                // Only the message survives this rethrow; the exception type, the inner exception
                // and the original stack trace are lost, so callers cannot tell an HTTP failure
                // from a parse failure.
                throw new Exception(e.Message);
            }
        }

        /// <summary>Method to return list of report categories</summary>
        /// <returns>List of idanddesc objects containing report category id and name</returns>
        public async Task<List<IdAndDesc>> GetReportCategoryList()
        {
            Uri requestUri = new Uri(ApiUrl + "getreportcategorylist");
            try
            {
                using (HttpResponseMessage response = await Client
                    .GetAsync(requestUri))
                {
                    response.EnsureSuccessStatusCode();
                    var content = await response.Content.ReadAsStringAsync();
                    // If the server body is the JSON literal null, the result depends on how
                    // JsonHelpers handles it and may be null rather than an empty list.
                    return JsonHelpers.CreateFromJsonString<List<IdAndDesc>>(content);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>Method to return list of report views</summary>
        /// <returns>List of ReportDetail objects for each report view</returns>
        public async Task<List<ReportDetail>> GetReportViewList()
        {
            Uri requestUri = new Uri(ApiUrl + "getreportviewlist");
            try
            {
                using (HttpResponseMessage response = await Client
                    .GetAsync(requestUri))
                {
                    response.EnsureSuccessStatusCode();
                    var content = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<ReportDetail>>(content);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>Method to return list of system report views based on user's area of permission</summary>
        /// <param name="UserReportPermissionList">List of idanddesc objects containing user permission on report category</param>
        /// <returns>List of ReportDetail objects for each report view</returns>
        public async Task<List<ReportDetail>> GetSysReportViewList(List<IdAndDesc> UserReportPermissionList)
        {
            // The permission list is sent as given; the server decides which report views it
            // allows.
            var queryObject = new GetSysReportViewListQueryObj
            {
                UserReportPermissionList = UserReportPermissionList
            };

            Uri requestUri = new Uri(ApiUrl + "getsysreportviewlist");
            try
            {
                using (HttpResponseMessage response = await Client
                    .PostAsync(requestUri, new StringContent(JsonHelpers.ToJson(queryObject), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var content = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<ReportDetail>>(content);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>Method to return a list of all user report view</summary>
        /// <returns>List Of UserReportView</returns>
        public async Task<List<ReportDetail>> GetUserViews()
        {
            // This GET uses the same endpoint name as the filtered overload below, which POSTs
            // instead, so the HTTP method is what tells the two requests apart.
            Uri requestUri = new Uri(ApiUrl + "getuserviews");
            try
            {
                using (HttpResponseMessage response = await Client
                        .GetAsync(requestUri))
                {
                    response.EnsureSuccessStatusCode();
                    var content = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<ReportDetail>>(content);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>Method to get single report object</summary>
        /// <param name="ViewID">report view ID</param>
        /// <returns>Report object</returns>
        public async Task<Model.Report> GetReport(int ViewID)
        {
            // The view ID goes straight into the path, so a negative value is sent as a path
            // segment such as getreport/-1.
            Uri requestUri = new Uri(ApiUrl + String.Format("getreport/{0}", ViewID));
            try
            {
                using (HttpResponseMessage response = await Client
                        .GetAsync(requestUri))
                {
                    response.EnsureSuccessStatusCode();
                    var content = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<Model.Report>(content);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>Method to return a list of user report last filter settings</summary>
        /// <param name="User">Current login user</param>
        /// <returns>List of UserReportLast objects</returns>
        public async Task<List<UserReportLast>> GetUserViewLast(string User)
        {
            var queryObject = new GetUserViewLastQueryObj
            {
                User = User
            };

            Uri requestUri = new Uri(ApiUrl + "getuserviewlast");
            try
            {
                using (HttpResponseMessage response = await Client
                    .PostAsync(requestUri, new StringContent(JsonHelpers.ToJson(queryObject), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var content = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<UserReportLast>>(content);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>Method to return a filtered list of user report view</summary>
        /// <param name="Author">Author filter criteria</param>
        /// <param name="ViewID">ViewID filter criteria</param>
        /// <param name="Description">Description filter criteria</param>
        /// <returns>List Of UserReportView</returns>
        public async Task<List<UserReport>> GetUserViews(string Author, int ViewID, string Description)
        {
            // All three filter values are always sent, including null strings and a zero ViewID;
            // how the server treats those as wildcards is up to it.
            var queryObject = new GetUserViewsQueryObj
            {
                Author = Author,
                ViewID = ViewID,
                Description = Description
            };

            // Same endpoint as the parameterless GetUserViews, but a POST carrying the filter
            // body, and it returns UserReport rather than ReportDetail.
            Uri requestUri = new Uri(ApiUrl + "getuserviews");
            try
            {
                using (HttpResponseMessage response = await Client
                    .PostAsync(requestUri, new StringContent(JsonHelpers.ToJson(queryObject), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var content = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<UserReport>>(content);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>Method to insert into UserReport</summary>
        /// <param name="User">Current login user</param>
        /// <param name="Author">Report author</param>
        /// <param name="ViewID">Report View ID</param>
        /// <param name="ReportCategoryID">Report category ID</param>
        /// <param name="Description">Report description</param>
        /// <param name="OrderBy">Order by criteria</param>
        /// <param name="Criteria">Filter criteria</param>
        /// <param name="Note">Note (for report comment display</param>
        /// <param name="IsJson">Indicating whether query is json or non-json type</param>
        /// <returns>Added User report ID</returns>
        public async Task<int> InsertUserView(string User, string Author, int ViewID, int ReportCategoryID, string Description, string OrderBy, string Criteria, string Note, bool IsJson)
        {
            var queryObject = new InsertUserViewQueryObj
            {
                User = User,
                Author = Author,
                ViewID = ViewID,
                ReportCategoryID = ReportCategoryID,
                Description = Description,
                OrderBy = OrderBy,
                Criteria = Criteria,
                Note = Note,
                IsJson = IsJson
            };

            Uri requestUri = new Uri(ApiUrl + "insertuserview");
            try
            {
                using (HttpResponseMessage response = await Client
                    .PostAsync(requestUri, new StringContent(JsonHelpers.ToJson(queryObject), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var content = await response.Content.ReadAsStringAsync();
                    // The body is expected to be a bare JSON number holding the new ID, for
                    // example 42; anything else fails to parse and is rethrown as a plain
                    // Exception.
                    return JsonHelpers.CreateFromJsonString<int>(content);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>Method to update UserReport</summary>
        /// <param name="ID">User report view ID</param>
        /// <param name="User">Current login user</param>
        /// <param name="ViewID">Report view ID</param>
        /// <param name="ReportCategoryID">Report category ID</param>
        /// <param name="Description">Report view description</param>
        /// <param name="OrderBy">Order by criteria</param>
        /// <param name="Criteria">Filter criteria</param>
        /// <param name="Note">Note</param>
        /// <param name="IsJson">Indicating whether query is json or non-json type</param>
        /// <returns>Boolean</returns>
        public async Task<bool> UpdateUserView(int ID, string User, int ViewID, int ReportCategoryID, string Description, string OrderBy, string Criteria, string Note, bool IsJson)
        {
            var queryObject = new UpdateUserViewQueryObj
            {
                ID = ID,
                User = User,
                ViewID = ViewID,
                ReportCategoryID = ReportCategoryID,
                Description = Description,
                OrderBy = OrderBy,
                Criteria = Criteria,
                Note = Note,
                IsJson = IsJson
            };

            Uri requestUri = new Uri(ApiUrl + "updateuserview");
            try
            {
                using (HttpResponseMessage response = await Client
                    .PostAsync(requestUri, new StringContent(JsonHelpers.ToJson(queryObject), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var content = await response.Content.ReadAsStringAsync();
                    // False here comes from the server body, while transport or status failures
                    // throw instead of returning false.
                    return JsonHelpers.CreateFromJsonString<bool>(content);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>Method to update Last filter of UserReportLast</summary>
        /// <param name="User">Current login user</param>
        /// <param name="ViewID">Report view ID</param>
        /// <param name="OrderBy">Order by</param>
        /// <param name="Criteria">Filter criteria</param>
        /// <param name="IsJson">Indicating whether query is json or non-json type</param>
        /// <returns>Boolean</returns>
        public async Task<bool> UpdateUserViewLast(string User, int ViewID, string OrderBy, string Criteria, bool IsJson)
        {
            // IsJson tells the server how to read Criteria and OrderBy, so it has to match the
            // format of those strings.
            var queryObject = new UpdateUserViewLastQueryObj
            {
                User = User,
                ViewID = ViewID,
                OrderBy = OrderBy,
                Criteria = Criteria,
                IsJson = IsJson
            };

            Uri requestUri = new Uri(ApiUrl + "updateuserviewlast");
            try
            {
                using (HttpResponseMessage response = await Client
                    .PostAsync(requestUri, new StringContent(JsonHelpers.ToJson(queryObject), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var content = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(content);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>Method to delete a user report from UserReport</summary>
        /// <param name="ID">User report view ID</param>
        /// <returns>Delete status</returns>
        public async Task<bool> DeleteUserView(int ID)
        {
            // The delete is sent as a GET with the ID in the path, so any change to the verb has
            // to be matched on the server.
            Uri requestUri = new Uri(ApiUrl + String.Format("deleteuserview/{0}", ID));
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(requestUri))
                {
                    response.EnsureSuccessStatusCode();
                    var content = await response.Content.ReadAsStringAsync();
                    // The result is the server's delete status, so an unknown ID can come back as
                    // false without throwing.
                    return JsonHelpers.CreateFromJsonString<bool>(content);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// This does nothing, because the shared client is owned by the auth object and is not
        /// disposed by this service.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
        }
    }
}
