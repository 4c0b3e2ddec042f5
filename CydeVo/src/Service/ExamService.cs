/*
 * Wraps an HTTP API for exam data: extremity definitions, muscle test definitions per region, and
 * muscle test records for each visit. Each method builds a URI under one base path made from the
 * caller's API URL and database name. Reads and deletes send a GET with any ID in the path, while
 * inserts, updates and clears POST a JSON body built from a query object. Every response has its
 * status checked and its JSON body turned into the return type, and any failure is rethrown as a
 * plain Exception carrying only the original message.
 */
using CydeVo.Model;
using CydeVo.QueryObj;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace CydeVo.Service
{
    public class ExamService : IDisposable
    {
        /// <summary>
        /// Base path ending in a slash, so each endpoint name is appended directly. For an ApiUrl
        /// of "A" and a DbName of "B" this holds "A/exam/B/", and GetExtremityList then requests
        /// "A/exam/B/getextremitylist". An ApiUrl that already ends in a slash would produce a
        /// double slash.
        /// </summary>
        private readonly string ApiUrl;

        /// <summary>
        /// Set only in the constructor from the auth object, and used by every request method.
        /// </summary>
        private IHttpClient Client { get; }

        public ExamService(UserAuth auth)
        {
            ApiUrl = $"{auth.ApiUrl}/exam/{auth.DbName}/";
            // The service holds the auth object's client rather than creating its own, so every
            // request goes through that one instance.
            this.Client = auth.Client;
        }
        /// <summary>
        /// Fetches all extremity definitions; the endpoint takes no filter argument.
        /// </summary>
        public async Task<List<Extremity>> GetExtremityList()
        {
            var uri = new Uri($"{ApiUrl}getextremitylist");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    // A non-success status throws here, before the body is read, so the catch
                    // below handles HTTP errors the same way as network or parsing errors.
                    response.EnsureSuccessStatusCode();
                    var responseBody = await response.Content.ReadAsStringAsync();
                    // The result is whatever JsonHelpers builds from the body for the requested
                    // list type.
                    return JsonHelpers.CreateFromJsonString<List<Extremity>>(responseBody);
                }
            }
            catch (Exception ex)
            {
                // Only the message survives: the original exception type, stack trace and inner
                // exception are not passed on, so callers can catch only Exception.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Sends the four fields as JSON and returns the integer the server writes in its response
        /// body.
        /// </summary>
        public async Task<Int32> InsertExtremity(string Name, string Choices, Int32 Column, Int32 Ordinal)
        {
            var obj = new InsertExtremityQueryObj()
            {
                Name = Name,
                Choices = Choices,
                Column = Column,
                Ordinal = Ordinal,
            };
            var uri = new Uri($"{ApiUrl}insertextremity");
            try
            {
                // The body is the query object serialized to JSON and sent as UTF-8 with an
                // application/json content type, the same pattern every POST method here uses.
                using (HttpResponseMessage response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(obj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var responseBody = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<Int32>(responseBody);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Carries the same fields as InsertExtremity plus the ID of the row to change, and returns
        /// the server's boolean answer.
        /// </summary>
        public async Task<Boolean> UpdateExtremity(Int32 ID, string Name, string Choices, Int32 Column, Int32 Ordinal)
        {
            var obj = new UpdateExtremityQueryObj()
            {
                ID = ID,
                Name = Name,
                Choices = Choices,
                Column = Column,
                Ordinal = Ordinal
            };
            var uri = new Uri($"{ApiUrl}updateextremity");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(obj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var responseBody = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<Boolean>(responseBody);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Sends a batch of ID and integer pairs in one request.
        /// </summary>
        public async Task<Boolean> UpdateExtremityOrdinals(List<IdAndInt> list)
        {
            // The list is wrapped in an object under its List property, so the JSON body is an
            // object with a List field rather than a bare array.
            var literalObj = new IdAndIntQueryObj() { List = list };
            var uri = new Uri($"{ApiUrl}updateextremityordinals");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(literalObj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var responseBody = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<Boolean>(responseBody);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Deletion is requested with a GET, with the ID placed in the URL path instead of a body.
        /// </summary>
        public async Task<Boolean> DeleteExtremity(Int32 ID)
        {
            var uri = new Uri($"{ApiUrl}deleteextremity/{ID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    var responseBody = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<Boolean>(responseBody);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// The region ID goes into the path; the list comes back as MuscleTest definitions, not
        /// visit records.
        /// </summary>
        public async Task<List<MuscleTest>> GetMuscleTestList(Int32 RegionID)
        {
            var uri = new Uri($"{ApiUrl}getmuscletestlist/{RegionID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    var responseBody = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<MuscleTest>>(responseBody);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns ExamMuscleTest records for one visit, with the visit ID in the path.
        /// </summary>
        public async Task<List<ExamMuscleTest>> GetVisitMuscleTestList(Int32 VisitID)
        {
            var uri = new Uri($"{ApiUrl}getvisitmuscletestlist/{VisitID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    var responseBody = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<ExamMuscleTest>>(responseBody);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Creates a muscle test record tied to a visit, a region and a left or right flag, and
        /// returns the integer from the response body.
        /// </summary>
        public async Task<Int32> InsertVisitMuscleTest(Int32 VisitID, string Name, string Value, string Parms, string Notes, Int32 RegionID, Boolean LeftRight)
        {
            var obj = new InsertVisitMuscleTestQueryObj()
            {
                VisitID = VisitID,
                Name = Name,
                Value = Value,
                Parms = Parms,
                Notes = Notes,
                RegionID = RegionID,
                LeftRight = LeftRight,
            };
            var uri = new Uri($"{ApiUrl}insertvisitmuscletest");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(obj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var responseBody = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<Int32>(responseBody);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Only the ID identifies the record, and only the name, value, parameters and notes are
        /// sent. The visit, region and side are not part of the request, so this method cannot
        /// change them.
        /// </summary>
        public async Task<Boolean> UpdateVisitMuscleTest(Int32 ID, string Name, string Value, string Parms, string Notes)
        {
            var obj = new UpdateVisitMuscleTestQueryObj()
            {
                ID = ID,
                Name = Name,
                Value = Value,
                Parms = Parms,
                Notes = Notes,
            };
            var uri = new Uri($"{ApiUrl}updatevisitmuscletest");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(obj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var responseBody = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<Boolean>(responseBody);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Same GET-with-ID-in-path pattern as DeleteExtremity.
        /// </summary>
        public async Task<Boolean> DeleteVisitMuscleTest(Int32 ID)
        {
            var uri = new Uri($"{ApiUrl}deletevisitmuscletest/{ID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    var responseBody = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<Boolean>(responseBody);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Posts the same visit, region and side fields that InsertVisitMuscleTest sets, and
        /// returns the server's boolean answer.
        /// </summary>
        public async Task<Boolean> ClearVisitMuscleTest(Int32 VisitID, Int32 RegionID, Boolean LeftRight)
        {
            var obj = new ClearVisitMuscleTestQueryObj()
            {
                VisitID = VisitID,
                RegionID = RegionID,
                LeftRight = LeftRight
            };
            var uri = new Uri($"{ApiUrl}clearvisitmuscletest");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(obj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var responseBody = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<Boolean>(responseBody);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Standard dispose pattern. The protected overload does nothing, so the shared client
        /// stays open after the service is disposed.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            // Suppressing finalization makes no difference here, since the class declares no
            // finalizer.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Empty hook for subclasses; disposing is true when called from Dispose().
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
        }
    }
}
