using Newtonsoft.Json;
using CydeVo.Model;
using CydeVo.QueryObj;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace CydeVo.Service
{
    /// <summary>
    /// Service layer that interacts with the API for orthopedic tests.
    /// </summary>
    public class OrthoService : IDisposable
    {
        /// <summary>
        /// Gets the base URL for the API
        /// </summary>
        private readonly string ApiUrl;

        /// <summary>
        /// Gets the HTTP client instance
        /// </summary>
        private IHttpClient Client { get; }

        /// <summary>
        /// Connect to the API.
        /// </summary>
        /// <param name="auth"></param>
        public OrthoService(UserAuth auth)
        {
            // The trailing slash lets every method append its endpoint name directly. For example,
            // an ApiUrl of "{base}" and a DbName of "clinic" give "{base}/ortho/clinic/", and
            // GetOrthoTest(5) then calls "{base}/ortho/clinic/GetOrthoTest/5". Every request is
            // scoped to the database named in auth.
            ApiUrl = $"{auth.ApiUrl}/ortho/{auth.DbName}/";
            // The client comes from auth and may be shared with other services. This class only
            // borrows it, and Dispose(bool) below releases nothing, so disposing this service
            // leaves the client open.
            Client = auth.Client;
        }

        /// <summary>
        /// Gets the orthopedic test regions.
        /// </summary>
        /// <returns>A list of <see cref="OrthoRegion"/> objects.</returns>
        /// <exception cref="Exception">Thrown if the request fails.</exception>
        public async Task<List<OrthoRegion>> GetOrthoTestRegions()
        {
            Uri uri = new Uri($"{ApiUrl + "GetOrthoTestRegions"}");
            try
            {
                // The using block disposes the response after the body has been read into a
                // string. The returned object does not depend on the response staying open.
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    // A non-success status throws here before the body is read, so error bodies
                    // are never parsed as data.
                    response.EnsureSuccessStatusCode();
                    string data = await response.Content.ReadAsStringAsync();
                    // The whole body is parsed as a JSON array of regions. What an empty or null
                    // body yields depends on JsonHelpers.
                    return JsonHelpers.CreateFromJsonString<List<OrthoRegion>>(data);
                }
            }
            catch (Exception ex)
            {
                // Every method rethrows this way. Callers always receive a plain Exception that
                // carries only the message text. The original exception type, such as an
                // HttpRequestException from a non-success status or a JSON error from parsing, is
                // not carried along. Its stack trace and inner exception are not carried either,
                // so callers cannot catch by the specific type.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Gets orthopedic tests for a specific region.
        /// </summary>
        /// <param name="OrthoRegionID">The region ID.</param>
        /// <returns>A list of <see cref="OrthoTest"/> objects for the region.</returns>
        /// <exception cref="Exception">Thrown if the request fails.</exception>
        public async Task<List<OrthoTest>> GetOrthoTestsByRegion(int OrthoRegionID)
        {
            // The region ID goes into the path as a plain integer segment. For example, region 12
            // gives "GetOrthoTestsByRegion/12".
            Uri uri = new Uri($"{ApiUrl + $"GetOrthoTestsByRegion/{OrthoRegionID}"}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    string data = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<OrthoTest>>(data);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns the tests linked to one condition, using the same path pattern as the region
        /// lookup.
        /// </summary>
        public async Task<List<OrthoTest>> GetOrthoTestsByCondition(int ConditionID)
        {
            Uri uri = new Uri($"{ApiUrl + $"GetOrthoTestsByCondition/{ConditionID}"}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    string data = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<OrthoTest>>(data);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Gets the complete orthopedic test list.
        /// </summary>
        /// <param name="DisplayOnly">Indicates whether to return only display-enabled tests.</param>
        /// <returns>A list of <see cref="OrthoTest"/> objects.</returns>
        /// <exception cref="Exception">Thrown if the request fails.</exception>
        public async Task<List<OrthoTest>> GetOrthoList(bool DisplayOnly)
        {
            GetOrthoListQueryObj qryObj = new GetOrthoListQueryObj
            {
                DisplayOnly = DisplayOnly,
            };
            // The display filter goes in a JSON body rather than in the path, so this call is a
            // POST.
            var postObj = JsonHelpers.ToJson(qryObj);
            // UnicodeEncoding.UTF8 is the inherited Encoding.UTF8 static, so the body is sent as
            // UTF-8 with a JSON media type.
            var stringContent = new StringContent(postObj, UnicodeEncoding.UTF8, "application/json"); // use this!
            // Endpoint names differ in case between methods. Whether the server treats them as the
            // same depends on its routing, so keep each spelling as it is.
            Uri uri = new Uri($"{ApiUrl + "getortholist"}");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, stringContent))
                {
                    response.EnsureSuccessStatusCode();
                    string data = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<OrthoTest>>(data);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Gets orthopedic tests for a specific region.
        /// </summary>
        /// <param name="OrthoRegionID">The region ID.</param>
        /// <param name="DisplayOnly">Indicates whether to return only display-enabled tests.</param>
        /// <returns>A list of <see cref="OrthoTest"/> objects for the region.</returns>
        /// <exception cref="Exception">Thrown if the request fails.</exception>
        public async Task<List<OrthoTest>> GetOrthoListForRegion(int OrthoRegionID, bool DisplayOnly)
        {
            // The region and display filter are sent together in one body, unlike
            // GetOrthoTestsByRegion, which sends only the ID in the path with GET.
            GetOrthoListForRegionQueryObj qryObj = new GetOrthoListForRegionQueryObj
            {
                OrthoRegionID = OrthoRegionID,
                DisplayOnly = DisplayOnly,
            };
            var postObj = JsonHelpers.ToJson(qryObj);
            var stringContent = new StringContent(postObj, UnicodeEncoding.UTF8, "application/json"); // use this!
            Uri uri = new Uri($"{ApiUrl + "getortholistforregion"}");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, stringContent))
                {
                    response.EnsureSuccessStatusCode();
                    string data = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<OrthoTest>>(data);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Gets the simple orthopedic test list.
        /// </summary>
        /// <returns>A list of <see cref="OrthoTest"/> objects.</returns>
        /// <exception cref="Exception">Thrown if the request fails.</exception>
        public async Task<List<OrthoTest>> GetOrthoTests()
        {
            Uri uri = new Uri($"{ApiUrl + "getorthotests"}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    string data = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<OrthoTest>>(data);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Gets a specific orthopedic test by ID.
        /// </summary>
        /// <param name="ID">The test ID.</param>
        /// <returns>An <see cref="OrthoTest"/> object.</returns>
        /// <exception cref="Exception">Thrown if the request fails.</exception>
        public async Task<OrthoTest> GetOrthoTest(int ID)
        {
            // The response is one JSON object rather than a list. The result for an unknown ID
            // depends on what the server returns and on JsonHelpers.
            Uri uri = new Uri($"{ApiUrl + $"GetOrthoTest/{ID}"}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    string data = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<OrthoTest>(data);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Gets orthopedic regions.
        /// </summary>
        /// <returns>A list of <see cref="OrthoRegion"/> objects.</returns>
        /// <exception cref="Exception">Thrown if the request fails.</exception>
        public async Task<List<OrthoRegion>> GetOrthoRegionList()
        {
            Uri uri = new Uri($"{ApiUrl + "getorthoregionlist"}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    string data = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<OrthoRegion>>(data);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Gets orthopedic positions.
        /// </summary>
        /// <returns>A list of <see cref="IdAndDesc"/> objects.</returns>
        /// <exception cref="Exception">Thrown if the request fails.</exception>
        public async Task<List<IdAndDesc>> GetOrthoPositionList()
        {
            // Positions come back as generic ID and description pairs, not a dedicated model.
            Uri uri = new Uri($"{ApiUrl + "getorthopositionlist"}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    string data = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<IdAndDesc>>(data);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Inserts a new orthopedic test.
        /// </summary>
        /// <param name="Name">The test name.</param>
        /// <param name="OrthoRegionID">The region ID.</param>
        /// <param name="OrthoPositionID">The position ID.</param>
        /// <param name="Display">Indicates whether the test is displayed.</param>
        /// <param name="Ordinal">The test ordinal.</param>
        /// <param name="Category">The test category.</param>
        /// <returns>The ID of the newly created test.</returns>
        /// <exception cref="Exception">Thrown if insertion fails.</exception>
        public async Task<int> InsertOrtho(string Name, int OrthoRegionID, int OrthoPositionID, bool Display, int Ordinal, string Category)
        {
            InsertOrthoQueryObj qryObj = new InsertOrthoQueryObj
            {
                Name = Name,
                OrthoRegionID = OrthoRegionID,
                OrthoPositionID = OrthoPositionID,
                Display = Display,
                Ordinal = Ordinal,
                Category = Category,
            };
            // All six fields are serialized together. The server assigns the new test's ID, so no
            // ID is sent.
            var postObj = JsonHelpers.ToJson(qryObj);
            var stringContent = new StringContent(postObj, UnicodeEncoding.UTF8, "application/json"); // use this!
            // Interpolation here gives the same URL as the concatenation used elsewhere, because
            // ApiUrl already ends with a slash.
            Uri uri = new Uri($"{ApiUrl}insertortho");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, stringContent))
                {
                    response.EnsureSuccessStatusCode();
                    string data = await response.Content.ReadAsStringAsync();
                    // The body is expected to be a bare JSON integer holding the new ID. Any other
                    // body fails to parse and surfaces as a plain Exception.
                    return JsonHelpers.CreateFromJsonString<int>(data);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Updates an orthopedic test.
        /// </summary>
        /// <param name="ID">The test ID.</param>
        /// <param name="Name">The test name.</param>
        /// <param name="OrthoRegionID">The region ID.</param>
        /// <param name="OrthoPositionID">The position ID.</param>
        /// <param name="Display">Indicates whether the test is displayed.</param>
        /// <param name="Ordinal">The test ordinal.</param>
        /// <param name="Category">The test category.</param>
        /// <returns>True if the update succeeds.</returns>
        /// <exception cref="Exception">Thrown if updating fails.</exception>
        public async Task<bool> UpdateOrtho(int ID, string Name, int OrthoRegionID, int OrthoPositionID, bool Display, int Ordinal, string Category)
        {
            // The update sends the full record, so every field, not only the changed ones, must
            // hold its current value, or the server receives the default.
            UpdateOrthoQueryObj qryObj = new UpdateOrthoQueryObj
            {
                ID = ID,
                Name = Name,
                OrthoRegionID = OrthoRegionID,
                OrthoPositionID = OrthoPositionID,
                Display = Display,
                Ordinal = Ordinal,
                Category = Category,
            };
            var postObj = JsonHelpers.ToJson(qryObj);
            var stringContent = new StringContent(postObj, UnicodeEncoding.UTF8, "application/json"); // use this!
            Uri uri = new Uri($"{ApiUrl + "updateortho"}");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, stringContent))
                {
                    response.EnsureSuccessStatusCode();
                    string data = await response.Content.ReadAsStringAsync();
                    // The body is expected to be a bare JSON boolean. A false result comes back as
                    // a value and is not thrown.
                    return JsonHelpers.CreateFromJsonString<bool>(data);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Updates the name and bilateral flag of an orthopedic test.
        /// </summary>
        /// <param name="ID">The test ID.</param>
        /// <param name="Name">The new test name.</param>
        /// <param name="Bilateral">Indicates whether the test is bilateral.</param>
        /// <returns>True if the update succeeds.</returns>
        /// <exception cref="Exception">Thrown if updating fails.</exception>
        public async Task<bool> UpdateOrthoTest(int ID, string Name, bool Bilateral)
        {
            // Only the name travels in the body, where free text does not need path escaping. The
            // ID and bilateral flag travel in the path.
            NameQueryObj qryObj = new NameQueryObj
            {
                Name = Name,
            };
            var postObj = JsonHelpers.ToJson(qryObj);
            var stringContent = new StringContent(postObj, UnicodeEncoding.UTF8, "application/json"); // use this!
            // The bool is formatted with bool.ToString, so the path ends in "True" or "False". For
            // example, ID 7 with Bilateral true gives "UpdateOrthoTest/7/True".
            Uri uri = new Uri($"{ApiUrl + $"UpdateOrthoTest/{ID}/{Bilateral}"}");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, stringContent))
                {
                    response.EnsureSuccessStatusCode();
                    string data = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(data);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Updates the display state of an orthopedic test.
        /// </summary>
        /// <param name="ID">The test ID.</param>
        /// <param name="Display">The new display value.</param>
        /// <returns>True if the update succeeds.</returns>
        /// <exception cref="Exception">Thrown if updating fails.</exception>
        public async Task<bool> UpdateOrthoDisplay(int ID, bool Display)
        {
            // The display flag is formatted the same way, so the path becomes
            // "UpdateOrthoDisplay/7/False". This change is sent as a GET with no body.
            Uri uri = new Uri($"{ApiUrl + $"UpdateOrthoDisplay/{ID}/{Display}"}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    string data = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(data);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Updates multiple orthopedic test ordinals.
        /// </summary>
        /// <param name="list">A list of <see cref="IdAndInt"/> objects where IDs are test IDs and ints are new ordinals.</param>
        /// <returns>True if the updates succeed.</returns>
        /// <exception cref="Exception">Thrown if updating fails.</exception>
        public async Task<bool> UpdateOrthoOrdinals(List<IdAndInt> list)
        {
            // The ordinal pairs are wrapped in an object under a List property, so the JSON is
            // {"List":[...]} and not a bare array. Each pair holds a test ID and that test's new
            // ordinal.
            IdAndIntQueryObj qryObj = new IdAndIntQueryObj
            {
                List = list,
            };
            var postObj = JsonHelpers.ToJson(qryObj);
            var stringContent = new StringContent(postObj, UnicodeEncoding.UTF8, "application/json"); // use this!
            Uri uri = new Uri($"{ApiUrl + $"updateorthoordinals"}");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, stringContent))
                {
                    response.EnsureSuccessStatusCode();
                    string data = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(data);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Gets orthopedic test findings for a specific test.
        /// </summary>
        /// <param name="OrthoID">The test ID.</param>
        /// <returns>A list of <see cref="OrthoFinding"/> objects.</returns>
        /// <exception cref="Exception">Thrown if the request fails.</exception>
        public async Task<List<OrthoFinding>> GetOrthoFindings(int OrthoID)
        {
            // This overload looks up findings by test ID through the path. The overload below
            // looks them up by region and test name.
            Uri uri = new Uri($"{ApiUrl + $"getorthofindings/{OrthoID}"}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    string data = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<OrthoFinding>>(data);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Gets orthopedic test findings by region ID and test name.
        /// </summary>
        /// <param name="RegionID">The region ID.</param>
        /// <param name="Name">The orthopedic test name.</param>
        /// <returns>A list of <see cref="OrthoFinding"/> objects.</returns>
        /// <exception cref="Exception">Thrown if the request fails.</exception>
        public async Task<List<OrthoFinding>> GetOrthoFindings(int RegionID, string Name)
        {
            // The name is posted in the body, so names with spaces or slashes reach the server as
            // written.
            GetOrthoFindingListByNameQueryObj qryObj = new GetOrthoFindingListByNameQueryObj
            {
                RegionID = RegionID,
                Name = Name,
            };
            var postObj = JsonHelpers.ToJson(qryObj);
            var stringContent = new StringContent(postObj, UnicodeEncoding.UTF8, "application/json"); // use this!
            Uri uri = new Uri($"{ApiUrl + "GetOrthoFindingListByName"}");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, stringContent))
                {
                    response.EnsureSuccessStatusCode();
                    string data = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<OrthoFinding>>(data);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Inserts a new orthopedic test finding.
        /// </summary>
        /// <param name="OrthoID">The test ID.</param>
        /// <param name="Ordinal">The finding ordinal.</param>
        /// <param name="Finding">The finding text.</param>
        /// <param name="Positive">Whether the finding is positive.</param>
        /// <returns>The ID of the newly created finding.</returns>
        /// <exception cref="Exception">Thrown if insertion fails.</exception>
        public async Task<int> InsertOrthoFinding(int OrthoID, int Ordinal, string Finding, bool Positive)
        {
            // The finding belongs to the test given by OrthoID. The returned integer is the new
            // finding's ID.
            InsertOrthoFindingQueryObj qryObj = new InsertOrthoFindingQueryObj
            {
                OrthoID = OrthoID,
                Ordinal = Ordinal,
                Finding = Finding,
                Positive = Positive,
            };
            var postObj = JsonHelpers.ToJson(qryObj);
            var stringContent = new StringContent(postObj, UnicodeEncoding.UTF8, "application/json"); // use this!
            Uri uri = new Uri($"{ApiUrl}insertorthofinding");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, stringContent))
                {
                    response.EnsureSuccessStatusCode();
                    string data = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<int>(data);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Updates an orthopedic test finding.
        /// </summary>
        /// <param name="ID">The finding ID.</param>
        /// <param name="Ordinal">The finding ordinal.</param>
        /// <param name="Finding">The new finding text.</param>
        /// <param name="Positive">Whether the finding is positive.</param>
        /// <returns>True if the update succeeds.</returns>
        /// <exception cref="Exception">Thrown if updating fails.</exception>
        public async Task<bool> UpdateOrthoFinding(int ID, int Ordinal, string Finding, bool Positive)
        {
            // As with tests, the full finding is sent, so the ordinal, text and positive flag all
            // overwrite the stored values.
            UpdateOrthoFindingQueryObj qryObj = new UpdateOrthoFindingQueryObj
            {
                ID = ID,
                Ordinal = Ordinal,
                Finding = Finding,
                Positive = Positive,
            };
            var postObj = JsonHelpers.ToJson(qryObj);
            var stringContent = new StringContent(postObj, UnicodeEncoding.UTF8, "application/json"); // use this!
            Uri uri = new Uri($"{ApiUrl + "updateorthofinding"}");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, stringContent))
                {
                    response.EnsureSuccessStatusCode();
                    string data = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(data);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Deletes an orthopedic test finding.
        /// </summary>
        /// <param name="ID">The finding ID.</param>
        /// <returns>True if the delete succeeds.</returns>
        /// <exception cref="Exception">Thrown if deleting fails.</exception>
        public async Task<bool> DeleteOrthoFinding(int ID)
        {
            // The delete request carries only the ID in the path and is sent as a GET.
            Uri uri = new Uri($"{ApiUrl + $"deleteorthofinding/{ID}"}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    string data = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(data);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Deletes an orthopedic test by ID.
        /// </summary>
        /// <param name="ID">The test ID.</param>
        /// <returns>True if the delete succeeds.</returns>
        /// <exception cref="Exception">Thrown if deleting fails.</exception>
        public async Task<bool> DeleteOrtho(int ID)
        {
            // The delete result is the server's boolean. What happens to the test's findings or
            // condition links is decided by the server.
            Uri uri = new Uri($"{ApiUrl + $"deleteortho/{ID}"}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    string data = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(data);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Conditions come back as ID and description pairs. These IDs are the ConditionID values
        /// used by the link methods below.
        /// </summary>
        public async Task<List<IdAndDescription>> GetConditions()
        {
            Uri uri = new Uri($"{ApiUrl + "GetConditions"}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    string data = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<IdAndDescription>>(data);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns every condition-to-test link at once, not filtered by condition.
        /// </summary>
        public async Task<List<ConditionOrthoTest>> GetConditionOrthoTests()
        {
            Uri uri = new Uri($"{ApiUrl + "GetConditionOrthoTests"}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    string data = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<ConditionOrthoTest>>(data);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// The condition, test and ordinal are all path segments. For example, condition 3, test 8
        /// and ordinal 2 give "InsertConditionOrthoTest/3/8/2".
        /// </summary>
        public async Task<bool> InsertConditionOrthoTest(int ConditionID, int OrthoID, int Ordinal)
        {
            Uri uri = new Uri($"{ApiUrl + $"InsertConditionOrthoTest/{ConditionID}/{OrthoID}/{Ordinal}"}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    string data = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(data);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// A link is identified by the pair of condition ID and test ID, so the ordinal is not
        /// needed to delete it.
        /// </summary>
        public async Task<bool> DeleteConditionOrthoTest(int ConditionID, int OrthoID)
        {
            Uri uri = new Uri($"{ApiUrl + $"DeleteConditionOrthoTest/{ConditionID}/{OrthoID}"}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    string data = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(data);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        public async Task<bool> UpdateConditionOrthoOrdinals(List<ConditionOrthoTest> list)
        {
            // Unlike UpdateOrthoOrdinals, the list is serialized as a bare JSON array of
            // ConditionOrthoTest objects with no wrapping property.
            var postObj = JsonHelpers.ToJson(list);
            var stringContent = new StringContent(postObj, UnicodeEncoding.UTF8, "application/json"); // use this!
            Uri uri = new Uri($"{ApiUrl + "UpdateConditionOrthoOrdinals"}");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, stringContent))
                {
                    response.EnsureSuccessStatusCode();
                    string data = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(data);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Releases resources used by the service.
        /// </summary>
        public void Dispose()
        {
            // This is the standard dispose pattern. The managed path runs here, and a derived
            // class can override Dispose(bool) to release its own resources.
            Dispose(true);
            // This stops a finalizer from running again after Dispose has run.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Releases managed and unmanaged resources, if needed.
        /// </summary>
        /// <param name="disposing">True to release managed resources.</param>
        protected virtual void Dispose(bool disposing)
        {
        }
    }
}
