/*
 * Wraps the scoreboard endpoints of a remote HTTP API with one async method per endpoint, all
 * sharing a base URL and client taken from a UserAuth at construction. Each method appends an
 * endpoint name, sometimes with an ID path segment, to that base. It then sends either a GET or a
 * POST whose body is a query object serialized as UTF-8 JSON, requires a success status, and
 * deserializes the response body into a list, a bool or an int. Any failure on that path is
 * rethrown as a plain Exception carrying only the original message. Besides the two values set in
 * the constructor there is no shared state, and calls need no particular order.
 */
using Newtonsoft.Json.Linq;
using CydeVo.Model;
using CydeVo.QueryObj;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using CydeVo.Model;

namespace CydeVo.Service
{
    /// <summary>
    /// Stateless client for the scoreboard API; every method is an independent request, so one
    /// instance can serve any sequence of calls.
    /// </summary>
    public class ScoreboardService : IDisposable
    {
        /// <summary>
        /// Ends with a slash, so each method appends its endpoint name directly without adding a
        /// separator.
        /// </summary>
        private readonly string ApiUrl;
        /// <summary>
        /// Taken from the UserAuth rather than created here, so connection settings and any
        /// credentials configured on that client apply to every request.
        /// </summary>
        private IHttpClient Client { get; }

        public ScoreboardService(UserAuth auth)
        {
            // With auth.ApiUrl "X" and auth.DbName "Y" this becomes "X/scoreboard/Y/", so every
            // endpoint is scoped to that database; for example, GetScoreboardGroupStatList(42)
            // requests "X/scoreboard/Y/getscoreboardgroupstatlist/42".
            ApiUrl = $"{auth.ApiUrl}/scoreboard/{auth.DbName}/";
            // The client object is kept rather than copied, so this service and the UserAuth use
            // the same instance.
            Client = auth.Client;
        }

        /// <summary>
        /// Sends a GET with no parameters and returns the body deserialized as a list of
        /// ScoreboardStat.
        /// </summary>
        public async Task<List<ScoreboardStat>> GetScoreboardStatList()
        {
            var uri = new Uri(ApiUrl + $"getscoreboardstatlist");
            try
            {
                // The using block disposes the response once the body has been read, including
                // when an exception is thrown.
                using (var response = await Client.GetAsync(uri))
                {
                    // A non-success status throws here before any deserialization, and the catch
                    // below turns it into a plain Exception.
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<ScoreboardStat>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception err)
            {
                // Only the message survives, so callers see a plain Exception and cannot
                // distinguish HTTP failures from deserialization failures by type.
                throw new Exception(err.Message);
            }
        }

        /// <summary>
        /// Same GET-and-deserialize pattern as GetScoreboardStatList, returning ScoreboardStatGoal
        /// entries.
        /// </summary>
        public async Task<List<ScoreboardStatGoal>> GetScoreboardStatGoalList()
        {
            var uri = new Uri(ApiUrl + $"getscoreboardstatgoallist");
            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<ScoreboardStatGoal>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }
        }

        /// <summary>
        /// Identifies a goal by stat ID plus time range and sends the new value as a string; the
        /// server's reply is parsed as a bool.
        /// </summary>
        public async Task<bool> UpdateScoreboardStatGoal(int ScoreboardStatID, string TimeRange, string Value)
        {
            var req = new UpdateScoreboardStatGoalQueryObj { ScoreboardStatID = ScoreboardStatID, TimeRange = TimeRange, Value = Value };
            var uri = new Uri(ApiUrl + $"updatescoreboardstatgoal");
            try
            {
                // The query object is serialized to JSON and sent as the POST body with an
                // application/json content type; the POST methods below build their requests the
                // same way.
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(req), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }
        }

        /// <summary>
        /// Parameterless GET returning ScoreboardStatValue entries.
        /// </summary>
        public async Task<List<ScoreboardStatValue>> GetScoreboardStatValueList()
        {
            var uri = new Uri(ApiUrl + $"getscoreboardstatvaluelist");
            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<ScoreboardStatValue>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }
        }

        /// <summary>
        /// Parameterless GET for all scoreboard groups; GetScoreboardGroupListForDb instead passes
        /// a facility ID.
        /// </summary>
        public async Task<List<ScoreboardGroup>> GetScoreboardGroupList()
        {
            var uri = new Uri(ApiUrl + $"getscoreboardgrouplist");
            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<ScoreboardGroup>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }
        }

        public async Task<List<ScoreboardGroup>> GetScoreboardGroupListForDb(int FacilityID)
        {
            // The facility ID goes into the path rather than a body, so FacilityID 7 requests
            // ".../getscoreboardgrouplistfordb/7".
            var uri = new Uri(ApiUrl + $"getscoreboardgrouplistfordb/{FacilityID}");
            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<ScoreboardGroup>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }
        }

        /// <summary>
        /// Lists the stats belonging to one group, with the group ID sent as a path segment.
        /// </summary>
        public async Task<List<ScoreboardGroupStat>> GetScoreboardGroupStatList(int ScoreboardGroupID)
        {
            var uri = new Uri(ApiUrl + $"getscoreboardgroupstatlist/{ScoreboardGroupID}");
            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<ScoreboardGroupStat>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }
        }

        /// <summary>
        /// Posts group, user and apply-group IDs, and returns whatever integer the server sends
        /// back.
        /// </summary>
        public async Task<int> ApplyScoreboardGroupStat(int ScoreboardGroupID, int UserID, int ApplyGroupID)
        {
            var req = new ApplyScoreboardGroupStatQueryObj { ScoreboardGroupID = ScoreboardGroupID, UserID = UserID, ApplyGroupID = ApplyGroupID };
            var uri = new Uri(ApiUrl + $"applyscoreboardgroupstat");
            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(req), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<int>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }
        }

        /// <summary>
        /// Creates a group from a description and user ID; the returned int comes straight from the
        /// response body.
        /// </summary>
        public async Task<int> InsertScoreboardGroup(string Description, int UserID)
        {
            var req = new InsertScoreboardGroupQueryObj { Description = Description, UserID = UserID};
            var uri = new Uri(ApiUrl + $"insertscoreboardgroup");
            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(req), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<int>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }
        }

        /// <summary>
        /// Changes only the description of the group with the given ID.
        /// </summary>
        public async Task<bool> UpdateScoreboardGroupDescription(int ID, string Description)
        {
            var req = new UpdateScoreboardGroupDescriptionQueryObj { ID = ID, Description = Description };
            var uri = new Uri(ApiUrl + $"updatescoreboardgroupdescription");
            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(req), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }
        }

        /// <summary>
        /// Unlike the other write operations, this one uses GET with the ID in the path and sends
        /// no body.
        /// </summary>
        public async Task<bool> DeleteScoreboardGroup(int ID)
        {
            var uri = new Uri(ApiUrl + $"deletescoreboardgroup/{ID}");
            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }
        }

        /// <summary>
        /// Adds a stat to a group together with its time range, position (Ordinal) and color, all
        /// sent in one JSON body.
        /// </summary>
        public async Task<bool> InsertScoreboardGroupStat(int ScoreboardGroupID, int UserID, string Description, int ScoreboardStatID, string TimeRange, int Ordinal, string Color)
        {
            var req = new InsertScoreboardGroupStatQueryObj { ScoreboardGroupID = ScoreboardGroupID, UserID = UserID, Description = Description, ScoreboardStatID = ScoreboardStatID, TimeRange = TimeRange, Ordinal = Ordinal, Color = Color };
            var uri = new Uri(ApiUrl + $"insertscoreboardgroupstat");
            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(req), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }
        }

        /// <summary>
        /// The group stat is identified by the combination of group ID, stat ID and time range;
        /// only its Ordinal is sent as the new value.
        /// </summary>
        public async Task<bool> UpdateScoreboardGroupStatOrdinal(int ScoreboardGroupID, int ScoreboardStatID, string TimeRange, int Ordinal)
        {
            var req = new UpdateScoreboardGroupStatOrdinalQueryObj { ScoreboardGroupID = ScoreboardGroupID, ScoreboardStatID = ScoreboardStatID, TimeRange = TimeRange, Ordinal = Ordinal };
            var uri = new Uri(ApiUrl + $"updatescoreboardgroupstatordinal");
            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(req), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }
        }

        /// <summary>
        /// Uses the same three-part key as the ordinal update but changes the Color instead.
        /// </summary>
        public async Task<bool> UpdateScoreboardGroupStatColor(int ScoreboardGroupID, int ScoreboardStatID, string TimeRange, string Color)
        {
            var req = new UpdateScoreboardGroupStatColorQueryObj { ScoreboardGroupID = ScoreboardGroupID, ScoreboardStatID = ScoreboardStatID, TimeRange = TimeRange, Color = Color };
            var uri = new Uri(ApiUrl + $"updatescoreboardgroupstatcolor");
            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(req), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }
        }

        /// <summary>
        /// Sent as a POST because the three-part key travels in the JSON body rather than in the
        /// path.
        /// </summary>
        public async Task<bool> DeleteScoreboardGroupStat(int ScoreboardGroupID, int ScoreboardStatID, string TimeRange)
        {
            var req = new DeleteScoreboardGroupStatQueryObj {  ScoreboardGroupID = ScoreboardGroupID, ScoreboardStatID = ScoreboardStatID, TimeRange = TimeRange };
            var uri = new Uri(ApiUrl + $"deletescoreboardgroupstat");
            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(req), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }
        }

        /// <summary>
        /// Posts facility ID, facility code and app identity, and returns the server's bool result.
        /// </summary>
        public async Task<bool> RunScoreboardStats(int FacilityID, string FacilityCode, string AppIdentity)
        {
            var req = new RunScoreboardStatsQueryObj { FacilityID = FacilityID, FacilityCode = FacilityCode, AppIdentity = AppIdentity };
            var uri = new Uri(ApiUrl + $"runscoreboardstats");
            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(req), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }
        }

        /// <summary>
        /// Standard dispose pattern: calls the virtual overload with true and suppresses
        /// finalization.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Has no body here, so disposing the service releases nothing, and the shared client stays
        /// usable through its UserAuth.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
        }
    }
}
