/*
 * Wraps a web API's palpation and subluxation endpoints for a visit as async calls made through
 * the client taken from UserAuth. Each method builds a URL from the base path fixed in the
 * constructor, an endpoint name and usually the visit ID. It then either sends a GET or POSTs a
 * UTF-8 JSON body made by JsonHelpers.ToJson. Every call checks the status with
 * EnsureSuccessStatusCode, reads the body as a string and deserializes it with JsonHelpers into
 * the return type, which is mostly bool, a list, a model or a Success. The methods share only the
 * base URL and the client, so the class itself imposes no call order.
 */
using CydeVo.Model;
using CydeVo.QueryObj;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace CydeVo.Service
{
    /// <summary>
    /// Both the base URL and the client are captured once in the constructor, so a change to the
    /// UserAuth's ApiUrl, DbName or Client afterwards is not seen; build a new instance instead.
    /// </summary>
    public class PalpService : IDisposable
    {
		/// <summary>
		/// Ends with a slash, so endpoint names are appended directly: with DbName "clinic", ApiUrl
		/// becomes "{auth.ApiUrl}/palp/clinic/" and GetSpinalPalps(42) requests
		/// "{auth.ApiUrl}/palp/clinic/GetSpinalPalps/42".
		/// </summary>
		private readonly string ApiUrl;
		/// <summary>
		/// Shared with whatever else holds the same UserAuth; this class never disposes it.
		/// </summary>
		private IHttpClient Client { get; }
		public PalpService(UserAuth auth)
		{
			// auth.ApiUrl is joined with a literal "/palp/", and DbName is placed in the path
			// exactly as given, with no escaping.
			ApiUrl = $"{auth.ApiUrl}/palp/{auth.DbName}/";
			Client = auth.Client;
		}
		/// <summary>
		/// Sends a GET with the visit ID as the last path segment and returns the deserialized list
		/// of VisitPalp.
		/// </summary>
		public async Task<List<VisitPalp>> GetSpinalPalps(int VisitID)
        {
			string url = $"{ApiUrl}GetSpinalPalps/{VisitID}";
			// The Uri is built before the try, so a malformed URL throws UriFormatException
			// straight to the caller rather than being rewrapped; the same holds in every method
			// of this class.
			Uri uri = new Uri(url);
			try
			{
				// The response is disposed when the block ends, after the body has been read into
				// a string.
				using (var response = await Client.GetAsync(uri))
				{
					// A non-2xx status throws HttpRequestException here, which the catch below
					// turns into a plain Exception.
					response.EnsureSuccessStatusCode();
					var body = await response.Content.ReadAsStringAsync();
					return JsonHelpers.CreateFromJsonString<List<VisitPalp>>(body);
				}
			}
			catch (Exception ex)
			{
				// Only the message is kept: the original exception type, inner exception and stack
				// trace are dropped, so callers can catch only Exception. Every method in this
				// class uses this same pattern.
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// Unlike most update calls here, the visit ID travels in the JSON body rather than in the
		/// path. Field and Value are passed through as strings, and the server decides how to apply
		/// them.
		/// </summary>
		public async Task<bool> UpdateVisitPalp(int VisitID, string Name, string Field, string Value)
        {
            string apiCall = "UpdateVisitPalp";
            string url = ApiUrl + apiCall;
            // Built before the try, so nothing in the construction of the query object is
            // rewrapped by the catch.
            var q = new VisitPalpQueryObj()
            {
                VisitID = VisitID, Name = Name, Field = Field, Value = Value
            };
            Uri uri = new Uri(url);
            try
            {
                var content = new StringContent(JsonHelpers.ToJson(q), Encoding.UTF8, "application/json");
                using (var response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    var body = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(body);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
		}
		/// <summary>
		/// Sends both visit IDs in the path with no body. For example, SyncPalps(42, 41) requests
		/// "{ApiUrl}SyncPalps/42/41", and the bool is read from the response body.
		/// </summary>
		public async Task<bool> SyncPalps(int VisitID, int PrevVisitID)
		{
			string url = $"{ApiUrl}SyncPalps/{VisitID}/{PrevVisitID}";
			Uri uri = new Uri(url);
			try
			{
				using (var response = await Client.GetAsync(uri))
				{
					response.EnsureSuccessStatusCode();
					var body = await response.Content.ReadAsStringAsync();
					return JsonHelpers.CreateFromJsonString<bool>(body);
				}
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// The visit ID goes in the path and Name goes in a JSON body, so Name needs no URL
		/// escaping.
		/// </summary>
		public async Task<bool> DeleteVisitPalp(int VisitID, string Name)
        {
            string apiCall = $"DeleteVisitPalp/{VisitID}";
            string url = ApiUrl + apiCall;
            var q = new NameQueryObj()
            {
                Name = Name
            };
            Uri uri = new Uri(url);
            try
            {
                var content = new StringContent(JsonHelpers.ToJson(q), Encoding.UTF8, "application/json");
                using (var response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    var body = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(body);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// A GET carrying only the visit ID clears this visit's spinal palps on the server; the
        /// result is the bool the server returns.
        /// </summary>
        public async Task<bool> ClearSpinalPalps(int VisitID)
        {
            string url = $"{ApiUrl}ClearSpinalPalps/{VisitID}";
            Uri uri = new Uri(url);
            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    var body = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(body);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Takes no visit or user, so the list is the same lookup for every visit under this
        /// database path.
        /// </summary>
        public async Task<List<PalpType>> GetPalpTypes()
        {
            string url = $"{ApiUrl}PalpTypes";
            Uri uri = new Uri(url);
            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    var body = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<PalpType>>(body);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Posts the whole PalpType as JSON and returns the server's Success object instead of a
        /// bool.
        /// </summary>
        public async Task<Success> UpdatePalpType(PalpType m)
        {
            string url = $"{ApiUrl}UpdatePalpType";
            Uri uri = new Uri(url);
            try
            {
                var content = new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json");
                using (var response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    var body = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<Success>(body);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
		/// <summary>
		/// Same shape as GetPalpTypes, against the SubluxTypes endpoint.
		/// </summary>
		public async Task<List<SubluxType>> GetSubluxTypes()
		{
			string url = $"{ApiUrl}SubluxTypes";
			Uri uri = new Uri(url);
			try
			{
				using (var response = await Client.GetAsync(uri))
				{
					response.EnsureSuccessStatusCode();
					var body = await response.Content.ReadAsStringAsync();
					return JsonHelpers.CreateFromJsonString<List<SubluxType>>(body);
				}
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// Same shape as UpdatePalpType: the full SubluxType is posted, and a Success object comes
		/// back.
		/// </summary>
		public async Task<Success> UpdateSubluxType(SubluxType m)
		{
			string url = $"{ApiUrl}UpdateSubluxType";
			Uri uri = new Uri(url);
			try
			{
				var content = new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json");
				using (var response = await Client.PostAsync(uri, content))
				{
					response.EnsureSuccessStatusCode();
					var body = await response.Content.ReadAsStringAsync();
					return JsonHelpers.CreateFromJsonString<Success>(body);
				}
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// Fetches through a POST because Username rides in a JSON body, while the visit ID stays
		/// in the path.
		/// </summary>
		public async Task<SubluxConfig> GetSubluxConfig(int VisitID, string Username)
        {
            string apiCall = $"GetSubluxConfig/{VisitID}";
            string url = ApiUrl + apiCall;
            var q = new UsernameQueryObj()
            {
                Username = Username
            };
            Uri uri = new Uri(url);
            try
            {
                var content = new StringContent(JsonHelpers.ToJson(q), Encoding.UTF8, "application/json");
                using (var response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    var body = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<SubluxConfig>(body);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
		}
		/// <summary>
		/// Returns a list of SubluxVertebrae for the visit from the GetSubluxSummary endpoint.
		/// </summary>
		public async Task<List<SubluxVertebrae>> GetSubluxSummary(int VisitID)
		{
			string url = $"{ApiUrl}GetSubluxSummary/{VisitID}";
			Uri uri = new Uri(url);
			try
			{
				using (var response = await Client.GetAsync(uri))
				{
					response.EnsureSuccessStatusCode();
					var body = await response.Content.ReadAsStringAsync();
					return JsonHelpers.CreateFromJsonString<List<SubluxVertebrae>>(body);
				}
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// Same request and result type as GetSubluxSummary, but it calls the GetSubluxAll
		/// endpoint.
		/// </summary>
		public async Task<List<SubluxVertebrae>> GetSubluxAll(int VisitID)
		{
			string url = $"{ApiUrl}GetSubluxAll/{VisitID}";
			Uri uri = new Uri(url);
			try
			{
				using (var response = await Client.GetAsync(uri))
				{
					response.EnsureSuccessStatusCode();
					var body = await response.Content.ReadAsStringAsync();
					return JsonHelpers.CreateFromJsonString<List<SubluxVertebrae>>(body);
				}
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// leftRight picks the side, and value is an RenvatecState serialized by JsonHelpers, so the
		/// wire form of the enum depends on that helper's settings.
		/// </summary>
		public async Task<bool> UpdateSublux(int visitId, string vert, bool leftRight, string subluxTypeCode, RenvatecState value)
		{
			// The SubluxQueryObj is built inside the try here, so a failure while building or
			// serializing it is also rewrapped by the catch.
			string url = $"{ApiUrl}UpdateSublux/{visitId}";
			Uri uri = new Uri(url);
			try
			{
				var data = new SubluxQueryObj
				{
					Vert = vert,
					LeftRight = leftRight,
					SubluxTypeCode = subluxTypeCode,
					Value = value
				};
				var content = new StringContent(JsonHelpers.ToJson(data), Encoding.UTF8, "application/json");
				using (var response = await Client.PostAsync(uri, content))
				{
					response.EnsureSuccessStatusCode();
					var body = await response.Content.ReadAsStringAsync();
					return JsonHelpers.CreateFromJsonString<bool>(body);
				}
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// Carries the same fields as UpdateSublux plus Technique, so the subluxation value and the
		/// technique travel to the server together in one request.
		/// </summary>
		public async Task<bool> UpdateSubluxAndTechnique(int visitId, string vert, bool leftRight, string subluxTypeCode, RenvatecState value, string technique)
		{
			string url = $"{ApiUrl}UpdateSubluxAndTechnique/{visitId}";
			Uri uri = new Uri(url);
			try
			{
				var data = new SubluxTechniqueQueryObj
				{
					Vert = vert,
					LeftRight = leftRight,
					SubluxTypeCode = subluxTypeCode,
					Value = value,
					Technique = technique
				};
				var content = new StringContent(JsonHelpers.ToJson(data), Encoding.UTF8, "application/json");
				using (var response = await Client.PostAsync(uri, content))
				{
					response.EnsureSuccessStatusCode();
					var body = await response.Content.ReadAsStringAsync();
					return JsonHelpers.CreateFromJsonString<bool>(body);
				}
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// Like UpdateSublux but without a sublux type code; only the vertebra, the side flag and
		/// the state are posted.
		/// </summary>
		public async Task<bool> UpdateSubluxSide(int visitId, string vert, bool leftRight, RenvatecState value)
		{
			string url = $"{ApiUrl}UpdateSubluxSide/{visitId}";
			Uri uri = new Uri(url);
			try
			{
				var data = new SubluxSideQueryObj
				{
					Vert = vert,
					LeftRight = leftRight,
					Value = value
				};
				var content = new StringContent(JsonHelpers.ToJson(data), Encoding.UTF8, "application/json");
				using (var response = await Client.PostAsync(uri, content))
				{
					response.EnsureSuccessStatusCode();
					var body = await response.Content.ReadAsStringAsync();
					return JsonHelpers.CreateFromJsonString<bool>(body);
				}
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// The side-only update plus Technique, sent together in a single request.
		/// </summary>
		public async Task<bool> UpdateSubluxSideAndTechnique(int visitId, string vert, bool leftRight, RenvatecState value, string technique)
		{
			string url = $"{ApiUrl}UpdateSubluxSideAndTechnique/{visitId}";
			Uri uri = new Uri(url);
			try
			{
				var data = new SubluxSideTechniqueQueryObj
				{
					Vert = vert,
					LeftRight = leftRight,
					Value = value,
					Technique = technique
				};
				var content = new StringContent(JsonHelpers.ToJson(data), Encoding.UTF8, "application/json");
				using (var response = await Client.PostAsync(uri, content))
				{
					response.EnsureSuccessStatusCode();
					var body = await response.Content.ReadAsStringAsync();
					return JsonHelpers.CreateFromJsonString<bool>(body);
				}
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// Shares the path "ClearSublux/{VisitID}" with the overload below; on the wire the two
		/// differ only in that this one is a GET with no body.
		/// </summary>
		public async Task<bool> ClearSublux(int VisitID)
		{
			string url = $"{ApiUrl}ClearSublux/{VisitID}";
			Uri uri = new Uri(url);
			try
			{
				using (var response = await Client.GetAsync(uri))
				{
					response.EnsureSuccessStatusCode();
					var body = await response.Content.ReadAsStringAsync();
					return JsonHelpers.CreateFromJsonString<bool>(body);
				}
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// A POST to the same path as the GET overload, adding Name in a JSON body.
		/// </summary>
		public async Task<bool> ClearSublux(int VisitID, string Name)
        {
            string apiCall = $"ClearSublux/{VisitID}";
            string url = ApiUrl + apiCall;
            var q = new NameQueryObj()
            {
                Name = Name
            };
            Uri uri = new Uri(url);
            try
            {
                var content = new StringContent(JsonHelpers.ToJson(q), Encoding.UTF8, "application/json");
                using (var response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    var body = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(body);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
		public async Task<bool> UpdateObvetro(int VisitID, string Vert, string Technique)
		{
			// The Technique argument is sent as the Obvetro property, so the JSON key is
			// Obvetro and not Technique.
			var q = new VertObvetro()
			{
				Vert = Vert,
				Obvetro = Technique
			};
			// The visit ID is in the path; the JSON body holds only Vert and Obvetro.
			string url = $"{ApiUrl}UpdateObvetro/{VisitID}";
			Uri uri = new Uri(url);
			try
			{
				var json = JsonHelpers.ToJson(q);
				var content = new StringContent(json, Encoding.UTF8, "application/json");
				using (var response = await Client.PostAsync(uri, content))
				{
					response.EnsureSuccessStatusCode();
					var body = await response.Content.ReadAsStringAsync();
					return JsonHelpers.CreateFromJsonString<bool>(body);
				}
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// As in UpdateObvetro, Technique is serialized under the Obvetro key. Username and Listing
		/// are added to the same body, and the visit ID stays in the path.
		/// </summary>
		public async Task<bool> UpdateObvetroAndListing(int VisitID, string Username, string Vert, string Technique, string Listing)
        {
            var q = new ObvetroAndListingQueryObj()
            {
                Username = Username,
                Vert = Vert,
                Obvetro = Technique,
                Listing = Listing
            };
            string url = $"{ApiUrl}UpdateObvetroAndListing/{VisitID}";
            Uri uri = new Uri(url);
            try
            {
                string json = JsonHelpers.ToJson(q);
                var content = new StringContent(json, Encoding.UTF8, "application/json");
                using (var response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    var body = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(body);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
		/// <summary>
		/// Sends a GET for the visit's other-palp summary and returns a list of VisitPalpSummary.
		/// </summary>
		public async Task<List<VisitPalpSummary>> GetOtherPalpSummary(int VisitID)
		{
			string url = $"{ApiUrl}GetOtherPalpSummary/{VisitID}";
			Uri uri = new Uri(url);
			try
			{
				using (var response = await Client.GetAsync(uri))
				{
					response.EnsureSuccessStatusCode();
					var body = await response.Content.ReadAsStringAsync();
					return JsonHelpers.CreateFromJsonString<List<VisitPalpSummary>>(body);
				}
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
        /// <summary>
        /// Same result type as GetOtherPalpSummary, from the GetOtherPalpAll endpoint.
        /// </summary>
        public async Task<List<VisitPalpSummary>> GetOtherPalpAll(int VisitID)
        {
            string url = $"{ApiUrl}GetOtherPalpAll/{VisitID}";
            Uri uri = new Uri(url);
            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    var body = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<VisitPalpSummary>>(body);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
		/// <summary>
		/// Posts a PalpFinding model rather than a query object; LeftRight and Value are serialized
		/// as JsonHelpers formats a bool and a RenvatecState.
		/// </summary>
		public async Task<bool> UpdateVisitPalpFinding(int VisitID, string Name, bool LeftRight, string PalpTypeCode, RenvatecState Value)
		{
			string url = $"{ApiUrl}UpdateVisitPalpFinding/{VisitID}";
			Uri uri = new Uri(url);
			try
			{
				var data = new PalpFinding
				{
					Name = Name,
					LeftRight = LeftRight,
					PalpTypeCode = PalpTypeCode,
					Value = Value
				};

				var content = new StringContent(JsonHelpers.ToJson(data), Encoding.UTF8, "application/json");
				using (var response = await Client.PostAsync(uri, content))
				{
					response.EnsureSuccessStatusCode();
					var body = await response.Content.ReadAsStringAsync();
					return JsonHelpers.CreateFromJsonString<bool>(body);
				}
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
        /// <summary>
        /// The visit ID goes in the path and Name in the JSON body, as in DeleteVisitPalp but
        /// against the other-palp endpoint.
        /// </summary>
        public async Task<bool> DeleteOtherPalp(int VisitID, string Name)
        {
            string apiCall = $"DeleteOtherPalp/{VisitID}";
            string url = ApiUrl + apiCall;
            var q = new NameQueryObj()
            {
                Name = Name
            };
            Uri uri = new Uri(url);
            try
            {
                var content = new StringContent(JsonHelpers.ToJson(q), Encoding.UTF8, "application/json");
                using (var response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    var body = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(body);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Sends a GET with only the visit ID and parses the bool the server returns.
        /// </summary>
        public async Task<bool> ClearOtherPalps(int VisitID)
        {
            string url = $"{ApiUrl}ClearOtherPalps/{VisitID}";
            Uri uri = new Uri(url);
            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    var body = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(body);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
		}
		/// <summary>
		/// The bool is formatted with bool.ToString, so the side appears as "True" or "False". For
		/// example, GetExPalps(42, 3, true) requests "{ApiUrl}GetExPalps/42/3/True".
		/// </summary>
		public async Task<VisitExPalps> GetExPalps(int VisitID, int OrthoRegionID, bool LeftRight)
        {
            string url = $"{ApiUrl}GetExPalps/{VisitID}/{OrthoRegionID}/{LeftRight}";
            Uri uri = new Uri(url);
            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    var body = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<VisitExPalps>(body);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
		}
		/// <summary>
		/// Takes only the visit ID, with no region or side in the path, and returns the same
		/// VisitExPalps type as GetExPalps.
		/// </summary>
		public async Task<VisitExPalps> GetExPalpsAll(int VisitID)
		{
			string url = $"{ApiUrl}GetExPalpsAll/{VisitID}";
			Uri uri = new Uri(url);
			try
			{
				using (var response = await Client.GetAsync(uri))
				{
					response.EnsureSuccessStatusCode();
					var body = await response.Content.ReadAsStringAsync();
					return JsonHelpers.CreateFromJsonString<VisitExPalps>(body);
				}
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// All the keys travel in the JSON body, including the visit, region and side, and the URL
		/// is just the endpoint name.
		/// </summary>
		public async Task<bool> UpdateVisitExPalp(int VisitID, int OrthoRegionID, bool LeftRight, string Name, string Field, string Value)
        {
            string apiCall = "UpdateVisitExPalp";
            string url = ApiUrl + apiCall;
            var q = new VisitExPalpQueryObj()
            {
                VisitID = VisitID, OrthoRegionID = OrthoRegionID, LeftRight = LeftRight, Name = Name, Field = Field, Value = Value
            };
            Uri uri = new Uri(url);
            try
            {
                var content = new StringContent(JsonHelpers.ToJson(q), Encoding.UTF8, "application/json");
                using (var response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    var body = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(body);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
		}
		/// <summary>
		/// Same as UpdateVisitExPalp plus an ID field in the body.
		/// </summary>
		public async Task<bool> UpdateVisitOtherPalp(int VisitID, int OrthoRegionID, bool LeftRight, int ID, string Name, string Field, string Value)
        {
            string apiCall = "UpdateVisitOtherPalp";
            string url = ApiUrl + apiCall;
            var q = new VisitOtherPalpQueryObj()
            {
                ID = ID, VisitID = VisitID, OrthoRegionID = OrthoRegionID, LeftRight = LeftRight, Name = Name, Field = Field, Value = Value
            };
            Uri uri = new Uri(url);
            try
            {
                var content = new StringContent(JsonHelpers.ToJson(q), Encoding.UTF8, "application/json");
                using (var response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    var body = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(body);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
		/// <summary>
		/// Visit, region and side go in the path, with the side as "True" or "False", and Name goes
		/// in the JSON body.
		/// </summary>
		public async Task<bool> DeleteVisitExPalp(int VisitID, int OrthoRegionID, bool LeftRight, string Name)
        {
            string apiCall = $"DeleteVisitExPalp/{VisitID}/{OrthoRegionID}/{LeftRight}";
            string url = ApiUrl + apiCall;
            var q = new NameQueryObj()
            {
                Name = Name
            };
            Uri uri = new Uri(url);
            try
            {
                var content = new StringContent(JsonHelpers.ToJson(q), Encoding.UTF8, "application/json");
                using (var response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    var body = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(body);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Same path layout as DeleteVisitExPalp, against the DeleteVisitOtherPalp endpoint.
        /// </summary>
        public async Task<bool> DeleteVisitOtherPalp(int VisitID, int OrthoRegionID, bool LeftRight, string Name)
        {
            string apiCall = $"DeleteVisitOtherPalp/{VisitID}/{OrthoRegionID}/{LeftRight}";
            string url = ApiUrl + apiCall;
            var q = new NameQueryObj()
            {
                Name = Name
            };
            Uri uri = new Uri(url);
            try
            {
                var content = new StringContent(JsonHelpers.ToJson(q), Encoding.UTF8, "application/json");
                using (var response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    var body = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(body);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
		/// <summary>
		/// Sends a GET with visit, region and side in the path, for example
		/// "{ApiUrl}ClearExPalps/42/3/False", and has no body.
		/// </summary>
		public async Task<bool> ClearExPalps(int VisitID, int OrthoRegionID, bool LeftRight)
        {
            string url = $"{ApiUrl}ClearExPalps/{VisitID}/{OrthoRegionID}/{LeftRight}";
            Uri uri = new Uri(url);
            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    var body = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(body);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        #region IDisposable Support
        /// <summary>
        /// Has no body, so disposing releases nothing; a derived class can override it to add
        /// cleanup.
        /// </summary>
        protected virtual void Dispose(bool disposing) { }
        public void Dispose()
        {
            Dispose(true);
            // No finalizer is declared in this class, so this call only matters for a derived type
            // that adds one.
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
