/*
 * Wraps the per-database settings endpoints of a remote API as one async method per operation,
 * covering reference lists such as bill types, referral sources, case types, financial categories,
 * payment methods, doctors, entities, facilities, contacts and user settings. The constructor
 * fixes a base address under the database name and takes the HTTP client from the auth object.
 * Every method appends an endpoint name to that base, and ID-keyed calls add a path segment as
 * well. Calls with no body go out as GET, while calls that carry data serialize a query object or
 * model to JSON and POST it. The body is then checked for status and read as text, and either
 * parsed into the declared return type or, in three methods, returned raw. The class keeps no
 * state beyond the base address and the client, so its methods can be called in any order.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using CydeVo.Model;
using CydeVo.QueryObj;
namespace CydeVo.Service
{
	/// <summary>
	/// Client for the per-database settings endpoints. Every method follows the same pattern: build
	/// the URL, send a GET or a JSON POST, require a success status, then read the body and
	/// deserialize it into the return type.
	/// </summary>
	public class SettingsService :IDisposable
	{
		/// <summary>
		/// Assigned once in the constructor and read by every method to build its Uri. new
		/// Uri(string) accepts only an absolute address, so auth.ApiUrl must carry a scheme and
		/// host, or each method throws UriFormatException before anything is sent.
		/// </summary>
		private readonly string ApiUrl;

		/// <summary>
		/// Get-only, so the client reference cannot be swapped after construction. Every request
		/// made by this instance goes through this one object, whatever configuration it carries.
		/// </summary>
		private IHttpClient Client { get; }

		/// <summary>
		/// A null auth throws NullReferenceException on the first property read. A null DbName is
		/// concatenated as an empty string, which gives a base ending in "/settings//", so every
		/// endpoint would then sit under an empty database segment.
		/// </summary>
		public SettingsService(UserAuth auth)
        {
            // ApiUrl ends with "/" so each method can append a bare endpoint name. For example,
            // ApiUrl "A" and DbName "D" give "A/settings/D/" and then "A/settings/D/getutcoffset".
            // Every call is scoped to the database named at construction.
            ApiUrl = auth.ApiUrl + "/settings/" + auth.DbName + "/";
			// The HTTP client comes from the auth object and is shared with it. This class only
			// borrows it and never disposes it.
			Client = auth.Client;
		}

		/// <summary>
		/// A GET with no request body. The int returned is whatever number the server sends, with
		/// no range check or conversion applied here.
		/// </summary>
		public async Task<int> GetUtcOffset()
		{
			// The Uri is built before the try block, so a malformed ApiUrl raises
			// UriFormatException directly instead of the wrapped Exception thrown below.
			Uri resUri = new Uri(ApiUrl + "getutcoffset");
			try
			{
				// The using block disposes the response and its content stream once the body has
				// been read, including on the throw paths.
				using (HttpResponseMessage response = await Client.GetAsync(resUri))
				{
					// A non-success status throws here, before the body is read, so the caller
					// never receives a parsed default from an error page.
					response.EnsureSuccessStatusCode();
					// The body is read as text only after the status check has passed, so this
					// string is always the payload of a success response.
					var resString = await response.Content.ReadAsStringAsync();
					// The server answers with a bare JSON number. Deserializing into int means a
					// non-integer or empty body throws, and the catch below reports it.
					return JsonHelpers.CreateFromJsonString<int>(resString);
				}
			}
			catch (Exception e)
			{
				// Every failure (network, HTTP status, JSON) is rethrown as a plain Exception that
				// carries only the message. Callers therefore cannot tell the failure kinds apart
				// by type, and the original exception is not attached.
				throw new Exception(e.Message);
			}

		}

        /// <summary>
        /// Reads the next account number the server would hand out. This is a read only and does
        /// not reserve the number.
        /// </summary>
        public async Task<IdAndDesc> GetNextAcctNo()
        {
            // No parameters are involved, so the whole target is the base plus the fixed name.
            // With base "A/settings/D/" the request goes to "A/settings/D/getnextacctno".
            Uri resUri = new Uri(ApiUrl + "getnextacctno");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(resUri))
                {
                    response.EnsureSuccessStatusCode();
                    var resString = await response.Content.ReadAsStringAsync();
                    // The result is an IdAndDesc rather than a bare number, so callers read the
                    // account number from whichever of that model's properties the server fills.
                    return JsonHelpers.CreateFromJsonString<IdAndDesc>(resString);
                }
            }
            catch (Exception e)
            {
                // The same catch-and-rethrow closes every method below it. A caller that needs to
                // react to one kind of failure can only look at the message text, because the new
                // Exception carries no InnerException.
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// The account number travels in a JSON body, not in the URL, so characters that would need
        /// escaping in a path are passed through unchanged.
        /// </summary>
        public async Task<bool> AcctNoExists(string AcctNo)
        {
            var parmObj = new AcctNoExistsQueryObj
            {
                AcctNo = AcctNo,
            };
            // Serialization runs before the try block, so an exception thrown by ToJson reaches
            // the caller with its own type rather than being rewrapped as a plain Exception.
            var json = JsonHelpers.ToJson(parmObj);
            Uri resUri = new Uri(ApiUrl + "acctnoexists");
            try
            {
                // StringContent built with Encoding.UTF8 and "application/json" sets the
                // Content-Type header to application/json with a utf-8 charset. That header is how
                // the server is told the body is JSON.
                using (HttpResponseMessage response = await Client.PostAsync(resUri, new StringContent(json,Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var resString = await response.Content.ReadAsStringAsync();
                    // The body must parse as a boolean. Nothing is cached, so each call asks the
                    // server again, and a number added between two calls can change the answer.
                    return JsonHelpers.CreateFromJsonString<bool>(resString);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Sends an account-number prefix and returns the code/value pairs the server produces for
        /// it.
        /// </summary>
        public async Task<List<CodeAndValue>> GetAcctNoEval(string prefix)
        {
            // Only Prefix is assigned, and any other properties of the query object keep their
            // defaults in the serialized body.
            var parmObj = new GetAcctNoEvalQueryObj
            {
                Prefix = prefix,
            };
            var json = JsonHelpers.ToJson(parmObj);
            Uri resUri = new Uri(ApiUrl + "getacctnoeval");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(resUri, new StringContent(json, Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var resString = await response.Content.ReadAsStringAsync();
                    // The list comes back in the order the server sends it. No sorting, filtering
                    // or de-duplication happens on this side.
                    return JsonHelpers.CreateFromJsonString<List<CodeAndValue>>(resString);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// The server's date string is parsed into a DateTime by the JSON helper. The Kind of the
        /// result depends on whether the string carries an offset.
        /// </summary>
        public async Task<DateTime> GetSystemStartDate()
        {
            // A parameterless GET. With base "A/settings/D/" the target is
            // "A/settings/D/getsystemstartdate".
            Uri resUri = new Uri(ApiUrl + "getsystemstartdate");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(resUri))
                {
                    response.EnsureSuccessStatusCode();
                    var resString = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<DateTime>(resString);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }

        }

        /// <summary>
        /// Returns the full list of bill types in the order the server sends it. Nothing is cached,
        /// so each call costs one round trip.
        /// </summary>
        public async Task<List<BillType>> GetBillTypes()
        {
            Uri resUri = new Uri(ApiUrl + "getbilltypes");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(resUri))
                {
                    response.EnsureSuccessStatusCode();
                    var resString = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<BillType>>(resString);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }

        }

        /// <summary>
        /// Returns the new row's ID as produced by the server.
        /// </summary>
        public async Task<int> InsertBillType(string Code, string Description, int BillingTypeID)
        {
            // ID and NewID are not assigned, so they are serialized with their default values.
            // UpdateBillType fills ID, and DeleteBillType fills ID and NewID, on the same query
            // type.
            var parmObj = new BillTypeQueryObj
            {
                Code = Code,
                Description = Description,
                BillingTypeID = BillingTypeID,
            };
            var json = JsonHelpers.ToJson(parmObj);
            Uri resUri = new Uri(ApiUrl + "insertbilltype");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(resUri, new StringContent(json, Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var resString = await response.Content.ReadAsStringAsync();
                    // The new row's ID is parsed as an int. This method never checks it, so a
                    // caller that needs a positive ID must test it itself.
                    return JsonHelpers.CreateFromJsonString<int>(resString);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// The same query object as InsertBillType, with ID set to choose the row to overwrite.
        /// </summary>
        public async Task<bool> UpdateBillType(int ID, string Code, string Description, int BillingTypeID)
        {
            // NewID is left at its default here. Among the three bill-type writes, only
            // DeleteBillType assigns it.
            var parmObj = new BillTypeQueryObj
            {
                ID = ID,
                Code = Code,
                Description = Description,
                BillingTypeID = BillingTypeID,
            };
            var json = JsonHelpers.ToJson(parmObj);
            Uri resUri = new Uri(ApiUrl + "updatebilltype");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(resUri, new StringContent(json, Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var resString = await response.Content.ReadAsStringAsync();
                    // A false from the server is returned as a normal value. Only a transport
                    // error, a non-success status or a body that does not parse makes this method
                    // throw.
                    return JsonHelpers.CreateFromJsonString<bool>(resString);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// The ID goes in the path, so this is a GET with no body. The meaning of true comes from
        /// the server.
        /// </summary>
        public async Task<bool> CheckBillType(int ID)
        {
            // The ID is written into the path, so ID 7 gives "A/settings/D/checkbilltype/7" with
            // base "A/settings/D/".
            Uri resUri = new Uri(ApiUrl + $"checkbilltype/{ID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(resUri))
                {
                    response.EnsureSuccessStatusCode();
                    var resString = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(resString);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// NewID names the bill type that takes the place of the deleted one. Only ID and NewID are
        /// set; the other query-object fields stay at their defaults.
        /// </summary>
        public async Task<bool> DeleteBillType(int ID, int NewID)
        {
            var parmObj = new BillTypeQueryObj
            {
                ID = ID,
                NewID = NewID,
            };
            var json = JsonHelpers.ToJson(parmObj);
            // This delete is a POST, unlike the GET deletes for patient statuses or financial
            // categories, because two IDs have to travel together in the body.
            Uri resUri = new Uri(ApiUrl + "deletebilltype");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(resUri, new StringContent(json, Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var resString = await response.Content.ReadAsStringAsync();
                    // The bool is the server's answer for the delete and replacement taken
                    // together. The client sends one request and cannot see the two steps apart.
                    return JsonHelpers.CreateFromJsonString<bool>(resString);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Returns IdAndDesc items, the same element type as user roles, marital statuses and
        /// several other lookups here. The element type alone therefore does not tell which list an
        /// item came from.
        /// </summary>
        public async Task<List<IdAndDesc>> GetSignatureSources()
        {
            Uri resUri = new Uri(ApiUrl + "getsignaturesources");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(resUri))
                {
                    response.EnsureSuccessStatusCode();
                    var resString = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<IdAndDesc>>(resString);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }

        }

        /// <summary>
        /// Returns IdAndDesc items. GetEntityIdTypes and GetDoctorIdTypes use the IdType model and
        /// separate endpoints instead.
        /// </summary>
        public async Task<List<IdAndDesc>> GetIdTypes()
        {
            Uri resUri = new Uri(ApiUrl + "getidtypes");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(resUri))
                {
                    response.EnsureSuccessStatusCode();
                    var resString = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<IdAndDesc>>(resString);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// The table name is sent as data in a JSON body and is not placed in the URL.
        /// </summary>
        public async Task<List<Field>> GetFieldList(string TableName)
        {
            var parmObj = new GetFieldListQueryObj
            {
                TableName = TableName,
            };
            var json = JsonHelpers.ToJson(parmObj);
            Uri resUri = new Uri(ApiUrl + "getfieldlist");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(resUri, new StringContent(json, Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var resString = await response.Content.ReadAsStringAsync();
                    // The reply is parsed as a list of Field, one per entry the server returns for
                    // the given TableName.
                    return JsonHelpers.CreateFromJsonString<List<Field>>(resString);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }

        }

        /// <summary>
        /// Sends only the login and receives every setting for it as code/value pairs in one
        /// request. GetUserSetting fetches a single code and leaves it unparsed.
        /// </summary>
        public async Task<List<CodeAndValue>> GetUserSettingList(string UserLogin)
        {
            var parmObj = new GetUserSettingListQueryObj
            {
                UserLogin = UserLogin,
            };
            var json = JsonHelpers.ToJson(parmObj);
            Uri resUri = new Uri(ApiUrl + "getusersettinglist");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(resUri, new StringContent(json, Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var resString = await response.Content.ReadAsStringAsync();
                    // An empty result and a missing login both come back as whatever list the
                    // server sends. This method does not tell the two cases apart.
                    return JsonHelpers.CreateFromJsonString<List<CodeAndValue>>(resString);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Unlike most methods here, this returns the response body unparsed. If the server encodes
        /// the value as a JSON string, the quotes and escapes stay in the result.
        /// </summary>
        public async Task<string> GetUserSetting(string UserLogin, string Code)
        {
            var parmObj = new GetUserSettingQueryObj
            {
                UserLogin = UserLogin,
                Code = Code,
            };
            // Both UserLogin and Code are in the body, so the server looks up one setting for one
            // user.
            var json = JsonHelpers.ToJson(parmObj);
            Uri resUri = new Uri(ApiUrl + "getusersetting");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(resUri, new StringContent(json, Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    // The string is returned inside the using block, but the await completes
                    // first, so the body is fully read before the response is disposed.
                    return await response.Content.ReadAsStringAsync();
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Returns the server's bool for the write. A false result arrives as a normal return, not
        /// as an exception.
        /// </summary>
        public async Task<bool> UpdateUserSetting(string UserLogin, string Code, string Value)
        {
            var parmObj = new UpdateUserSettingQueryObj
            {
                UserLogin = UserLogin,
                Code = Code,
                Value = Value,
            };
            // Value is already a string, so a number or a flag must be formatted by the caller
            // before it is passed in.
            var json = JsonHelpers.ToJson(parmObj);
            Uri resUri = new Uri(ApiUrl + "updateusersetting");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(resUri, new StringContent(json, Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var resString = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(resString);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Returns the raw body without JSON parsing, the same as GetUserSetting and
        /// GetEhrUserPerm.
        /// </summary>
        public async Task<string> GetSysParm(string Code)
        {
            // Built with the constructor here, while GetRefSourceByCode fills the same type with
            // an object initializer. Both send Code.
            var parmObj = new CodeQueryObj(Code);
            // The body carries only Code, because the parameter name is the whole key for a system
            // parameter.
            var json = JsonHelpers.ToJson(parmObj);
            Uri resUri = new Uri(ApiUrl + "getsysparm");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(resUri, new StringContent(json, Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    // The raw text is returned as-is, so a caller comparing it with an expected
                    // value must allow for any JSON quoting the server adds.
                    return await response.Content.ReadAsStringAsync();
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }

        }

        /// <summary>
        /// Returns every system parameter as code/value pairs in one GET. A caller that reads many
        /// codes can use this instead of one GetSysParm POST per code.
        /// </summary>
        public async Task<List<CodeAndValue>> GetSysParms()
        {
            Uri resUri = new Uri(ApiUrl + "getsysparms");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(resUri))
                {
                    response.EnsureSuccessStatusCode();
                    var resString = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<CodeAndValue>>(resString);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Writes a single system parameter by its code.
        /// </summary>
        public async Task<bool> UpdateSysParm(string Code, string Value)
        {
            // Code selects the parameter and Value replaces its stored text. Both go in one JSON
            // body.
            var parmObj = new UpdateSysParmQueryObj
            {
                Code = Code,
                Value = Value,
            };
            var json = JsonHelpers.ToJson(parmObj);
            Uri resUri = new Uri(ApiUrl + "updatesysparm");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(resUri, new StringContent(json, Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var resString = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(resString);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// A parameterless GET that returns the role list as IdAndDesc items in the server's order.
        /// </summary>
        public async Task<List<IdAndDesc>> GetUserRoles()
        {
            Uri resUri = new Uri(ApiUrl + "getuserroles");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(resUri))
                {
                    response.EnsureSuccessStatusCode();
                    var resString = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<IdAndDesc>>(resString);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Returns every user record as EhrUser objects. There is no filter parameter, so any
        /// narrowing has to happen on the caller's side.
        /// </summary>
        public async Task<List<EhrUser>> GetEhrUsers()
        {
            Uri resUri = new Uri(ApiUrl + "getehrusers");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(resUri))
                {
                    response.EnsureSuccessStatusCode();
                    var resString = await response.Content.ReadAsStringAsync();
                    // The list is parsed in one step, so a single element that does not fit the
                    // EhrUser shape fails the whole call.
                    return JsonHelpers.CreateFromJsonString<List<EhrUser>>(resString);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// A delete sent as a GET with the ID in the path. Repeating the request repeats the
        /// delete.
        /// </summary>
        public async Task<bool> DeleteEhrUser(int ID)
        {
            // With base "A/settings/D/" and ID 12, the request goes to
            // "A/settings/D/deleteehruser/12". The bool is the server's report for that ID.
            Uri resUri = new Uri(ApiUrl + $"deleteehruser/{ID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(resUri))
                {
                    response.EnsureSuccessStatusCode();
                    var resString = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(resString);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Creates a user entry from a login name and returns its new ID.
        /// </summary>
        public async Task<int> InsertEhrUser(string UserLogin)
        {
            // Only the login name is sent, and every other user field is left to the server to
            // fill.
            var parmObj = new InsertEhrUserQueryObj
            {
                UserLogin = UserLogin,
            };
            var json = JsonHelpers.ToJson(parmObj);
            Uri resUri = new Uri(ApiUrl + "insertehruser");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(resUri, new StringContent(json, Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var resString = await response.Content.ReadAsStringAsync();
                    // The returned int is the ID the server gives the new user. Later calls such
                    // as UpdateEhrUserRole and UpdateEhrUserPerm take that ID.
                    return JsonHelpers.CreateFromJsonString<int>(resString);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Sends the user row ID and the new role ID. No other user field is in the body, so this
        /// call changes only the role.
        /// </summary>
        public async Task<bool> UpdateEhrUserRole(int ID, int UserRoleID)
        {
            var parmObj = new UpdateEhrUserRoleQueryObj
            {
                ID = ID,
                UserRoleID = UserRoleID,
            };
            var json = JsonHelpers.ToJson(parmObj);
            Uri resUri = new Uri(ApiUrl + "updateehruserrole");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(resUri, new StringContent(json, Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var resString = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(resString);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }

        }

        /// <summary>
        /// Perm names the permission and Value is sent as a string whatever its meaning, so the
        /// caller formats it.
        /// </summary>
        public async Task<bool> UpdateEhrUserPerm(int ID, string Perm, string Value)
        {
            var parmObj = new UpdateEhrUserPermQueryObj
            {
                ID = ID,
                Perm = Perm,
                Value = Value,
            };
            var json = JsonHelpers.ToJson(parmObj);
            // Posted to "updateehruserperm". The user is picked by row ID here, while the matching
            // read picks by login name.
            Uri resUri = new Uri(ApiUrl + "updateehruserperm");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(resUri, new StringContent(json, Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var resString = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(resString);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }

        }

        /// <summary>
        /// Looks up by login name rather than by ID, unlike UpdateEhrUserPerm. The raw body is
        /// returned unparsed.
        /// </summary>
        public async Task<string> GetEhrUserPerm(string UserLogin, string Perm)
        {
            var parmObj = new GetEhrUserPermQueryObj
            {
                UserLogin = UserLogin,
                Perm = Perm,
            };
            // The body carries the login and the permission name. No user ID is needed, because
            // the server resolves the login.
            var json = JsonHelpers.ToJson(parmObj);
            Uri resUri = new Uri(ApiUrl + "getehruserperm");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(resUri, new StringContent(json, Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    // The permission value comes back as raw text, so any number or flag must be
                    // parsed by the caller.
                    return await response.Content.ReadAsStringAsync();
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }

        }

        /// <summary>
        /// A parameterless GET. ApptStatus items come back in the server's order.
        /// </summary>
        public async Task<List<ApptStatus>> GetApptStatusList()
        {
            Uri resUri = new Uri(ApiUrl + "getapptstatuslist");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(resUri))
                {
                    response.EnsureSuccessStatusCode();
                    var resString = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<ApptStatus>>(resString);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// CodeAndDesc items are keyed by a code string rather than a numeric ID, unlike the
        /// IdAndDesc lookups above.
        /// </summary>
        public async Task<List<CodeAndDesc>> GetDiagList()
        {
            Uri resUri = new Uri(ApiUrl + "getdiaglist");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(resUri))
                {
                    response.EnsureSuccessStatusCode();
                    var resString = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<CodeAndDesc>>(resString);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Returns patient statuses as IdAndDesc items. The three methods that follow insert,
        /// update and delete entries in this list.
        /// </summary>
        public async Task<List<IdAndDesc>> GetPatientStatusList()
        {
            Uri resUri = new Uri(ApiUrl + "getpatientstatuslist");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(resUri))
                {
                    response.EnsureSuccessStatusCode();
                    var resString = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<IdAndDesc>>(resString);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }

        }

        /// <summary>
        /// The IdAndDesc constructor without an ID is used here, because the server assigns the ID
        /// on insert.
        /// </summary>
        public async Task<int> InsertPatientStatus(string Code, string Description)
        {
            // The model type doubles as the request body, so the JSON shape is fixed by IdAndDesc
            // and not by a dedicated query object.
            var item = new IdAndDesc(Code, Description);
            var json = JsonHelpers.ToJson(item);
            Uri resUri = new Uri(ApiUrl + "insertpatientstatus");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(resUri, new StringContent(json, Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var resString = await response.Content.ReadAsStringAsync();
                    // The new status's ID is parsed from the body. It is the value to pass to
                    // UpdatePatientStatus or DeletePatientStatus later.
                    return JsonHelpers.CreateFromJsonString<int>(resString);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Posts the whole entry, code and description included, so a caller changing only the
        /// description must still pass the current code.
        /// </summary>
        public async Task<bool> UpdatePatientStatus(int ID, string Code, string Description)
        {
            // The same shape as the insert, with the ID included so the server can find the row.
            var item = new IdAndDesc(ID, Code, Description);
            var json = JsonHelpers.ToJson(item);
            Uri resUri = new Uri(ApiUrl + "updatepatientstatus");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(resUri, new StringContent(json, Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var resString = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(resString);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public async Task<bool> DeletePatientStatus(int ID)
        {
            // ID 5 gives "A/settings/D/deletepatientstatus/5" with base "A/settings/D/". A GET
            // with no body.
            Uri resUri = new Uri(ApiUrl + $"deletepatientstatus/{ID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(resUri))
                {
                    response.EnsureSuccessStatusCode();
                    var resString = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(resString);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Returns marketing categories as IdAndDesc items, in the server's order.
        /// </summary>
        public async Task<List<IdAndDesc>> GetMarketingCatList()
        {
            Uri resUri = new Uri(ApiUrl + "getmarketingcatlist");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(resUri))
                {
                    response.EnsureSuccessStatusCode();
                    var resString = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<IdAndDesc>>(resString);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// The same payload shape as InsertPatientStatus, built with an initializer instead of the
        /// constructor. ID is left at its default.
        /// </summary>
        public async Task<int> InsertMarketingCat(string Code, string Description)
        {
            // Code and Description are set through the initializer. ID keeps its default, so the
            // insert carries no row key.
            var m = new IdAndDesc() { Code = Code ,Description = Description};
            var json = JsonHelpers.ToJson(m);
            Uri resUri = new Uri(ApiUrl + "insertmarketingcat");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(resUri, new StringContent(json, Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var resString = await response.Content.ReadAsStringAsync();
                    // The ID produced by the server for the new category, parsed as an int.
                    return JsonHelpers.CreateFromJsonString<int>(resString);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// A full update of the category: code and description are both sent along with the ID that
        /// picks the row.
        /// </summary>
        public async Task<bool> UpdateMarketingCat(int ID, string Code, string Description)
        {
            // The same IdAndDesc type that UpdatePatientStatus sends, filled through the
            // initializer rather than a constructor.
            var m = new IdAndDesc() {ID = ID, Code = Code, Description = Description};

            var json = JsonHelpers.ToJson(m);
            Uri resUri = new Uri(ApiUrl + "updatemarketingcat");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(resUri, new StringContent(json, Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var resString = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(resString);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }


        }

        /// <summary>
        /// A GET delete keyed by ID in the path, the same form as DeletePatientStatus.
        /// </summary>
        public async Task<bool> DeleteMarketingCat(int ID)
        {
            Uri resUri = new Uri(ApiUrl + $"deletemarketingcat/{ID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(resUri))
                {
                    response.EnsureSuccessStatusCode();
                    var resString = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(resString);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// A read-only lookup of marital statuses as IdAndDesc items. This class has no write
        /// method for them.
        /// </summary>
        public async Task<List<IdAndDesc>> GetMaritalStatuses()
        {
            Uri resUri = new Uri(ApiUrl + "getmaritalstatuses");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(resUri))
                {
                    response.EnsureSuccessStatusCode();
                    var resString = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<IdAndDesc>>(resString);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// A read-only lookup of employment statuses as IdAndDesc items, with no matching insert or
        /// update here.
        /// </summary>
        public async Task<List<IdAndDesc>> GetEmployeeStatuses()
        {
            Uri resUri = new Uri(ApiUrl + "getemployeestatuses");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(resUri))
                {
                    response.EnsureSuccessStatusCode();
                    var resString = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<IdAndDesc>>(resString);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Languages come back as CodeAndDesc, so each entry is keyed by a code string.
        /// </summary>
        public async Task<List<CodeAndDesc>> GetLanguages()
        {
            Uri resUri = new Uri(ApiUrl + "getlanguages");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(resUri))
                {
                    response.EnsureSuccessStatusCode();
                    var resString = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<CodeAndDesc>>(resString);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// The endpoint name is mixed case as written. Its result groups sources with their groups
        /// in one ReferralSources object.
        /// </summary>
        public async Task<ReferralSources> GetReferralSources()
        {
            // The endpoint name here is mixed case, unlike most names in this class, and it is
            // passed exactly as written.
            Uri resUri = new Uri(ApiUrl + "GetReferralSourcesAndGroups");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(resUri))
                {
                    response.EnsureSuccessStatusCode();
                    var resString = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<ReferralSources>(resString);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// The same result type as GetReferralSources, taken from the endpoint that returns active
        /// entries.
        /// </summary>
        public async Task<ReferralSources> GetReferralSourcesActive()
        {
            // A parameterless GET. The active filtering happens on the server, not in this method.
            Uri resUri = new Uri(ApiUrl + "GetReferralSourcesActive");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(resUri))
                {
                    response.EnsureSuccessStatusCode();
                    var resString = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<ReferralSources>(resString);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Returns a single RefSourceRecentResult object rather than a list, and its contents are
        /// defined by that model.
        /// </summary>
        public async Task<RefSourceRecentResult> GetRefSourceRecent()
        {
            Uri resUri = new Uri(ApiUrl + "GetRefSourceRecent");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(resUri))
                {
                    response.EnsureSuccessStatusCode();
                    var resString = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<RefSourceRecentResult>(resString);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }

        }

        /// <summary>
        /// Returns only the groups, as a list of RefSourceGroup. GetReferralSources returns sources
        /// and groups together.
        /// </summary>
        public async Task<List<RefSourceGroup>> GetRefSourceGroups()
        {
            Uri resUri = new Uri(ApiUrl + "getreferralsourcegroups");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(resUri))
                {
                    response.EnsureSuccessStatusCode();
                    var resString = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<RefSourceGroup>>(resString);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Resolves a group ID from its description. The int result comes straight from the server,
        /// whatever value it uses when nothing matches.
        /// </summary>
        public async Task<int> GetRefSourceGroupID(string description)
        {
            // Only Description is filled, so the lookup depends on how the server matches that
            // text.
            var parmObj = new DescriptionQueryObj
            {
                Description = description,
            };
            var json = JsonHelpers.ToJson(parmObj);
            Uri resUri = new Uri(ApiUrl + "getreferralsourcegroupid");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(resUri, new StringContent(json, Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var resString = await response.Content.ReadAsStringAsync();
                    // The int is taken as sent. Whatever the server returns for an unknown
                    // description passes through unchanged.
                    return JsonHelpers.CreateFromJsonString<int>(resString);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Returns every referral source as RefSource items from "getreferralsources".
        /// GetReferralSourcesActive narrows the list on the server.
        /// </summary>
        public async Task<List<RefSource>> GetRefSources()
        {
            Uri resUri = new Uri(ApiUrl + "getreferralsources");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(resUri))
                {
                    response.EnsureSuccessStatusCode();
                    var resString = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<RefSource>>(resString);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Code lookup sent as a POST body. The returned object may deserialize to null if the
        /// server sends JSON null.
        /// </summary>
        public async Task<RefSource> GetRefSourceByCode(string Code)
        {
            // Built with an object initializer. GetSysParm fills the same CodeQueryObj through its
            // constructor.
            var parmObj = new CodeQueryObj
            {
                Code = Code,
            };
            var json = JsonHelpers.ToJson(parmObj);
            Uri resUri = new Uri(ApiUrl + "getreferralsourcebycode");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(resUri, new StringContent(json, Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var resString = await response.Content.ReadAsStringAsync();
                    // A single RefSource is parsed, so the call is meant for a code that matches
                    // at most one source on the server.
                    return JsonHelpers.CreateFromJsonString<RefSource>(resString);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// This reuses DescriptionQueryObj from GetRefSourceGroupID. Only the endpoint name decides
        /// whether the description is inserted or looked up.
        /// </summary>
        public async Task<int> InsertRefSourceGroup(string Description)
        {
            var parmObj = new DescriptionQueryObj
            {
                Description = Description,
            };
            var json = JsonHelpers.ToJson(parmObj);
            Uri resUri = new Uri(ApiUrl + "insertreferralsourcegroup");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(resUri, new StringContent(json, Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var resString = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<int>(resString);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// This overload posts both IDs so that records in group ID move to NewId. The single-ID
        /// overload further down calls a different endpoint through a GET.
        /// </summary>
        public async Task<bool> DeleteRefSourceGroup(int ID, int NewId)
        {
            // ID and NewId travel together in one body. Note the spelling NewId, unlike the NewID
            // used by bill types and contact types.
            var parmObj = new DeleteReferralSourceGroupQueryObj
            {
                ID = ID,
                NewId = NewId,
            };
            var json = JsonHelpers.ToJson(parmObj);
            // The endpoint is "deletereferralsourcegroup". The single-ID overload further down
            // uses "deleterefsourcegroup", which is a different name.
            Uri resUri = new Uri(ApiUrl + "deletereferralsourcegroup");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(resUri, new StringContent(json, Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var resString = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(resString);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// GroupID places the new source in a group. Code and Description complete the body, and
        /// the ID is left to the server.
        /// </summary>
        public async Task<int> InsertRefSource(int GroupID, string Code, string Description)
        {
            var parmObj = new InsertReferralSourceQueryObj
            {
                GroupID = GroupID,
                Code = Code,
                Description = Description,
            };
            var json = JsonHelpers.ToJson(parmObj);
            Uri resUri = new Uri(ApiUrl + "insertreferralsource");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(resUri, new StringContent(json, Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var resString = await response.Content.ReadAsStringAsync();
                    // The new source's ID as an int. Later field updates with UpdateRefSourceField
                    // key on it.
                    return JsonHelpers.CreateFromJsonString<int>(resString);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Value is typed as object and serialized with its runtime type. For example, true goes
        /// out as JSON true and 5 as 5, so the caller must pass the type the field expects.
        /// </summary>
        public async Task<bool> UpdateRefSourceField(int ID, string Field, Object Value)
        {
            // One generic body type serves every field update in this class: ID picks the row,
            // Field names the column and Value holds the new content.
            var parmObj = new UpdateFieldQueryObj
            {
                ID = ID,
                Field = Field,
                Value = Value,
            };
            // Only the endpoint name differs between the field-update methods. The same
            // UpdateFieldQueryObj goes to updatecasetypefield, updatefincatfield and the others.
            var json = JsonHelpers.ToJson(parmObj);
            Uri resUri = new Uri(ApiUrl + "updaterefsourcefield");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(resUri, new StringContent(json, Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var resString = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(resString);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Returns a list of ReferralSourceCount, one per entry the server reports. The counting
        /// happens on the server.
        /// </summary>
        public async Task<List<ReferralSourceCount>> GetRefSourceCount()
        {
            Uri resUri = new Uri(ApiUrl + "getrefsourcecount");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(resUri))
                {
                    response.EnsureSuccessStatusCode();
                    var resString = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<ReferralSourceCount>>(resString);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Renames a group: only ID and Description are sent.
        /// </summary>
        public async Task<bool> UpdateRefSourceGroup(int ID, string Description)
        {
            var parmObj = new UpdateRefSourceGroupQueryObj
            {
                ID = ID,
                Description = Description,
            };
            var json = JsonHelpers.ToJson(parmObj);
            Uri resUri = new Uri(ApiUrl + "updaterefsourcegroup");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(resUri, new StringContent(json, Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var resString = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(resString);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// ID 3 with Active false gives "A/settings/D/UpdateRefSourceGroupActive/3/false" with base
        /// "A/settings/D/". Both values are part of the path and there is no body.
        /// </summary>
        public async Task<bool> UpdateRefSourceGroupActive(int ID, bool Active)
        {
            // Written out as lowercase "true"/"false" because bool.ToString() gives
            // "True"/"False", and the path segment is spelled literally here.
            Uri resUri = new Uri(ApiUrl + $"UpdateRefSourceGroupActive/{ID}/{(Active ? "true" : "false")}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(resUri))
                {
                    response.EnsureSuccessStatusCode();
                    var resString = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(resString);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// A full-row update in which all five values are sent. A caller changing one field must
        /// pass the current values of the rest, or use UpdateRefSourceField.
        /// </summary>
        public async Task<bool> UpdateRefSource(int ID, int RefSourceGroupID, string Code, string Description, bool Active)
        {
            var parmObj = new UpdateRefSourceQueryObj
            {
                ID = ID,
                RefSourceGroupID = RefSourceGroupID,
                Code = Code,
                Description = Description,
                Active = Active,
            };
            var json = JsonHelpers.ToJson(parmObj);
            Uri resUri = new Uri(ApiUrl + "updaterefsource");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(resUri, new StringContent(json, Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var resString = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(resString);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Returns an IdAndInt in place of a plain count. Its fields carry whatever pair the server
        /// reports for the ID.
        /// </summary>
        public async Task<IdAndInt> RefSourceInUse(int ID)
        {
            // ID 9 gives "A/settings/D/refsourceinuse/9" with base "A/settings/D/".
            Uri resUri = new Uri(ApiUrl + $"refsourceinuse/{ID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(resUri))
                {
                    response.EnsureSuccessStatusCode();
                    var resString = await response.Content.ReadAsStringAsync();
                    // The pair is parsed into IdAndInt without interpretation. Callers read its
                    // two fields as the server fills them.
                    return JsonHelpers.CreateFromJsonString<IdAndInt>(resString);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Reassigns uses of OldID to NewID on the server. The call order against DeleteRefSource
        /// is left to the caller.
        /// </summary>
        public async Task<bool> ReplaceRefSource(int OldID, int NewID)
        {
            // Both IDs are ints in one body. Passing the same value for OldID and NewID is not
            // rejected here and goes to the server as is.
            var parmObj = new ReplaceRefSourceQueryObj
            {
                OldID = OldID,
                NewID = NewID,
            };
            var json = JsonHelpers.ToJson(parmObj);
            Uri resUri = new Uri(ApiUrl + "replacerefsource");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(resUri, new StringContent(json, Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var resString = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(resString);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Single-ID delete through a GET on a different endpoint from the two-argument overload
        /// above. Overload resolution by argument count picks between them.
        /// </summary>
        public async Task<bool> DeleteRefSourceGroup(int ID)
        {
            // The ID in the path selects the group. No replacement ID travels with this overload.
            Uri resUri = new Uri(ApiUrl + $"deleterefsourcegroup/{ID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(resUri))
                {
                    response.EnsureSuccessStatusCode();
                    var resString = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(resString);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// The ID goes in the path and there is no replacement ID. ReplaceRefSource is the separate
        /// call that moves uses first.
        /// </summary>
        public async Task<bool> DeleteRefSource(int ID)
        {
            Uri resUri = new Uri(ApiUrl + $"deleterefsource/{ID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(resUri))
                {
                    response.EnsureSuccessStatusCode();
                    var resString = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(resString);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Usage count for a visit code, fetched as a bare integer.
        /// </summary>
        public async Task<int> GetApptCountForVisitCode(int VisitCodeID)
        {
            // The visit code ID goes in the path: VisitCodeID 4 gives
            // "A/settings/D/getapptcountforvisitcode/4" with base "A/settings/D/".
            Uri resUri = new Uri(ApiUrl + $"getapptcountforvisitcode/{VisitCodeID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(resUri))
                {
                    response.EnsureSuccessStatusCode();
                    var resString = await response.Content.ReadAsStringAsync();
                    // A count of zero arrives as a normal return. Only transport, status or parse
                    // problems throw.
                    return JsonHelpers.CreateFromJsonString<int>(resString);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Returns every case group as a CaseGroup item, in the server's order.
        /// </summary>
        public async Task<List<CaseGroup>> GetCaseGroupList()
        {
            Uri resUri = new Uri(ApiUrl + "getcasegrouplist");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(resUri))
                {
                    response.EnsureSuccessStatusCode();
                    var resString = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<CaseGroup>>(resString);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// A parameterless lookup returning IdAndDesc items from "getnoclist".
        /// </summary>
        public async Task<List<IdAndDesc>> GetNocList()
        {
            Uri resUri = new Uri(ApiUrl + "getnoclist");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(resUri))
                {
                    response.EnsureSuccessStatusCode();
                    var resString = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<IdAndDesc>>(resString);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// A parameterless lookup returning IdAndDesc items from "getposlist".
        /// </summary>
        public async Task<List<IdAndDesc>> GetPosList()
        {
            Uri resUri = new Uri(ApiUrl + "getposlist");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(resUri))
                {
                    response.EnsureSuccessStatusCode();
                    var resString = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<IdAndDesc>>(resString);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Returns the new group's ID.
        /// </summary>
        public async Task<int> InsertCaseGroup(string Description, bool EHR, int StatSetID)
        {
            // ID is not set on the query object, so it goes out at its default. UpdateCaseGroup
            // fills it on the same type.
            var parmObj = new CaseGroupQueryObj
            {
                Description = Description,
                EHR = EHR,
                StatSetID = StatSetID,
            };
            var json = JsonHelpers.ToJson(parmObj);
            Uri resUri = new Uri(ApiUrl + "insertcasegroup");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(resUri, new StringContent(json, Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var resString = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<int>(resString);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }

        }

        /// <summary>
        /// The same CaseGroupQueryObj as the insert, with ID added to choose the row. All three
        /// data fields are sent again.
        /// </summary>
        public async Task<bool> UpdateCaseGroup(int ID, string Description, bool EHR, int StatSetID)
        {
            var parmObj = new CaseGroupQueryObj
            {
                ID = ID,
                Description = Description,
                EHR = EHR,
                StatSetID = StatSetID,
            };
            var json = JsonHelpers.ToJson(parmObj);
            Uri resUri = new Uri(ApiUrl + "updatecasegroup");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(resUri, new StringContent(json, Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var resString = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(resString);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// OldID and NewID are serialized under the property names of ReplaceCaseGroupQueryObj.
        /// ReplaceCaseType and ReplaceFinCat use OldId/NewId instead, so the names differ per
        /// endpoint.
        /// </summary>
        public async Task<bool> ReplaceCaseGroup(int OldID, int NewID)
        {
            // OldID and NewID are set with the capital-D spelling that this query object uses.
            var parmObj = new ReplaceCaseGroupQueryObj
            {
                OldID = OldID,
                NewID = NewID,
            };
            var json = JsonHelpers.ToJson(parmObj);
            Uri resUri = new Uri(ApiUrl + "replacecasegroup");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(resUri, new StringContent(json, Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var resString = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(resString);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// A GET delete: with base "A/settings/D/" and ID 6, the target is
        /// "A/settings/D/deletecasegroup/6".
        /// </summary>
        public async Task<bool> DeleteCaseGroup(int ID)
        {
            Uri resUri = new Uri(ApiUrl + $"deletecasegroup/{ID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(resUri))
                {
                    response.EnsureSuccessStatusCode();
                    var resString = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(resString);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Returns every case type without a filter. GetCaseTypeList posts a ChiroOnly flag
        /// instead.
        /// </summary>
        public async Task<List<CaseType>> GetCaseTypes()
        {
            Uri resUri = new Uri(ApiUrl + "getcasetypes");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(resUri))
                {
                    response.EnsureSuccessStatusCode();
                    var resString = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<CaseType>>(resString);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// The filter travels as a bool in the JSON body.
        /// </summary>
        public async Task<List<CaseType>> GetCaseTypeList(bool ChiroOnly)
        {
            // Only ChiroOnly is set, so false and true are the only two variants this method can
            // request.
            var parmObj = new GetCaseTypeListQueryObj
            {
                ChiroOnly = ChiroOnly,
            };
            var json = JsonHelpers.ToJson(parmObj);
            Uri resUri = new Uri(ApiUrl + "getcasetypelist");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(resUri, new StringContent(json, Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var resString = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<CaseType>>(resString);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// The case type ID goes in the path, and the server's count comes back as a bare int.
        /// </summary>
        public async Task<int> GetCaseTypeCount(int ID)
        {
            Uri resUri = new Uri(ApiUrl + $"getcasetypecount/{ID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(resUri))
                {
                    response.EnsureSuccessStatusCode();
                    var resString = await response.Content.ReadAsStringAsync();
                    // A zero count is an ordinary return value. The method does not treat it
                    // differently from any other number.
                    return JsonHelpers.CreateFromJsonString<int>(resString);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Both dates are serialized by the JSON helper, and their Kind and offset go out as set by
        /// the caller.
        /// </summary>
        public async Task<List<CaseTypeFinCat>> GetCaseTypeFinCatList(DateTime DateFrom, DateTime DateTo)
        {
            // Both dates are sent in one object, so the range check and any inclusive or exclusive
            // ends are decided on the server.
            var parmObj = new GetCaseTypeFinCatListQueryObj
            {
                DateFrom = DateFrom,
                DateTo = DateTo,
            };
            // Nothing here compares DateFrom with DateTo, so a reversed range is sent as given.
            var json = JsonHelpers.ToJson(parmObj);
            Uri resUri = new Uri(ApiUrl + "getcasetypefincatlist");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(resUri, new StringContent(json, Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var resString = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<CaseTypeFinCat>>(resString);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// User is sent with the insert alongside the case-type fields.
        /// </summary>
        public async Task<int> InsertCaseType(string User, int CaseGroupID, string Code, string Description, int FinCatID)
        {
            // Five values fill the insert body, and the new case type's ID comes back as an int.
            var parmObj = new InsertCaseTypeQueryObj
            {
                User = User,
                CaseGroupID = CaseGroupID,
                Code = Code,
                Description = Description,
                FinCatID = FinCatID,
            };
            var json = JsonHelpers.ToJson(parmObj);
            Uri resUri = new Uri(ApiUrl + "insertcasetype");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(resUri, new StringContent(json, Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var resString = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<int>(resString);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// The same generic field update as the other *Field methods, posted to
        /// "updatecasetypefield".
        /// </summary>
        public async Task<bool> UpdateCaseTypeField(int ID, string Field, Object Value)
        {
            var parmObj = new UpdateFieldQueryObj
            {
                ID = ID,
                Field = Field,
                Value = Value,
            };
            var json = JsonHelpers.ToJson(parmObj);
            Uri resUri = new Uri(ApiUrl + "updatecasetypefield");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(resUri, new StringContent(json, Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var resString = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(resString);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Marks the given case type as the default. Any effect on other rows is decided by the
        /// server.
        /// </summary>
        public async Task<bool> UpdateCaseTypeDefault(int ID)
        {
            // With base "A/settings/D/" and ID 2, the target is
            // "A/settings/D/updatecasetypedefault/2". There is no body.
            Uri resUri = new Uri(ApiUrl + $"updatecasetypedefault/{ID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(resUri))
                {
                    response.EnsureSuccessStatusCode();
                    var resString = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(resString);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// These property names use Id rather than ID. The server binds them as written on
        /// ReplaceCaseTypeQueryObj.
        /// </summary>
        public async Task<bool> ReplaceCaseType(int OldId, int NewId)
        {
            // The parameters are spelled OldId and NewId to match this query object.
            // ReplaceCaseGroup uses OldID and NewID.
            var parmObj = new ReplaceCaseTypeQueryObj
            {
                OldId = OldId,
                NewId = NewId,
            };
            var json = JsonHelpers.ToJson(parmObj);
            Uri resUri = new Uri(ApiUrl + "replacecasetype");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(resUri, new StringContent(json, Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var resString = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(resString);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// A GET delete keyed by the ID in the path. Any reassignment has to be done first with
        /// ReplaceCaseType.
        /// </summary>
        public async Task<bool> DeleteCaseType(int ID)
        {
            Uri resUri = new Uri(ApiUrl + $"deletecasetype/{ID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(resUri))
                {
                    response.EnsureSuccessStatusCode();
                    var resString = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(resString);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Every argument is copied into the query object one for one. A new server field needs a
        /// parameter here and a matching property.
        /// </summary>
        public async Task<int> InsertFinCat(string Code, string Description, bool Active, bool Locked, int RewardsProgramID, int FacilityID, int FeeSchedID, int BillTypeID, bool EmployRelated, int SigSourceID, int AccTypeID, bool LegalRep, int HoldDays)
        {
            // Thirteen values fill the body, and none of them is validated here, so zero IDs and
            // empty strings go out as given.
            var parmObj = new InsertFinCatQueryObj
            {
                Code = Code,
                Description = Description,
                Active = Active,
                Locked = Locked,
                RewardsProgramID = RewardsProgramID,
                FacilityID = FacilityID,
                FeeSchedID = FeeSchedID,
                BillTypeID = BillTypeID,
                EmployRelated = EmployRelated,
                SigSourceID = SigSourceID,
                AccTypeID = AccTypeID,
                LegalRep = LegalRep,
                HoldDays = HoldDays,
            };
            // ToJson runs outside the try, so a serialization failure surfaces with its own
            // exception type.
            var json = JsonHelpers.ToJson(parmObj);
            Uri resUri = new Uri(ApiUrl + "insertfincat");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(resUri, new StringContent(json, Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var resString = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<int>(resString);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// A generic field update for financial categories, posted to "updatefincatfield" with the
        /// shared body type.
        /// </summary>
        public async Task<bool> UpdateFinCatField(int ID, string Field, Object Value)
        {
            var parmObj = new UpdateFieldQueryObj
            {
                ID = ID,
                Field = Field,
                Value = Value,
            };
            var json = JsonHelpers.ToJson(parmObj);
            Uri resUri = new Uri(ApiUrl + "updatefincatfield");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(resUri, new StringContent(json, Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var resString = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(resString);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Returns every financial category as a FinCat item, unfiltered.
        /// </summary>
        public async Task<List<FinCat>> GetFinCatList()
        {
            Uri resUri = new Uri(ApiUrl + "getfincatlist");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(resUri))
                {
                    response.EnsureSuccessStatusCode();
                    var resString = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<FinCat>>(resString);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Returns the records using this financial category. An empty list means the server
        /// reported none.
        /// </summary>
        public async Task<List<IdAndDesc>> FinCatInUse(int ID)
        {
            // ID 8 gives "A/settings/D/fincatinuse/8" with base "A/settings/D/". The reply is a
            // list, so the caller can show which records use the category.
            Uri resUri = new Uri(ApiUrl + $"fincatinuse/{ID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(resUri))
                {
                    response.EnsureSuccessStatusCode();
                    var resString = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<IdAndDesc>>(resString);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// OldId and NewId use the Id spelling, as in ReplaceCaseType, and both travel in one POST
        /// body.
        /// </summary>
        public async Task<bool> ReplaceFinCat(int OldId, int NewId)
        {
            var parmObj = new ReplaceFinCatQueryObj
            {
                OldId = OldId,
                NewId = NewId,
            };
            var json = JsonHelpers.ToJson(parmObj);
            Uri resUri = new Uri(ApiUrl + "replacefincat");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(resUri, new StringContent(json, Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var resString = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(resString);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// With base "A/settings/D/" and ID 8, the target is "A/settings/D/deletefincat/8", a GET
        /// with no body.
        /// </summary>
        public async Task<bool> DeleteFinCat(int ID)
        {
            Uri resUri = new Uri(ApiUrl + $"deletefincat/{ID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(resUri))
                {
                    response.EnsureSuccessStatusCode();
                    var resString = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(resString);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// The entity is wrapped under Ent, not sent bare, so the body is an object with one
        /// property.
        /// </summary>
        public async Task<int> InsertEntity(Entity ent)
        {
            // Ent holds the caller's Entity object itself. Changes to it made before ToJson runs
            // are included in the body.
            var parmObj = new EntityQueryObj
            {
                Ent = ent,
            };
            var json = JsonHelpers.ToJson(parmObj);
            Uri resUri = new Uri(ApiUrl + "insertentity");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(resUri, new StringContent(json, Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var resString = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<int>(resString);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }

        }

        /// <summary>
        /// Updates one entity field through the shared field-update body, posted to
        /// "updateentityfield".
        /// </summary>
        public async Task<bool> UpdateEntityField(int ID, string Field, Object Value)
        {
            var parmObj = new UpdateFieldQueryObj
            {
                ID = ID,
                Field = Field,
                Value = Value,
            };
            var json = JsonHelpers.ToJson(parmObj);
            Uri resUri = new Uri(ApiUrl + "updateentityfield");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(resUri, new StringContent(json, Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var resString = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(resString);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// The same wrapper as InsertEntity. The whole entity is sent, unlike UpdateEntityField.
        /// </summary>
        public async Task<bool> UpdateEntity(Entity ent)
        {
            // Ent is the only property set, and the whole Entity is serialized under it.
            var parmObj = new EntityQueryObj
            {
                Ent = ent,
            };
            var json = JsonHelpers.ToJson(parmObj);
            Uri resUri = new Uri(ApiUrl + "updateentity");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(resUri, new StringContent(json, Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var resString = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(resString);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// ID 10 gives "A/settings/D/deleteentity/10" with base "A/settings/D/".
        /// </summary>
        public async Task<bool> DeleteEntity(int ID)
        {
            Uri resUri = new Uri(ApiUrl + $"deleteentity/{ID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(resUri))
                {
                    response.EnsureSuccessStatusCode();
                    var resString = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(resString);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Fetches one entity by the ID in the path.
        /// </summary>
        public async Task<Entity> GetEntity(int ID)
        {
            Uri resUri = new Uri(ApiUrl + $"getentity/{ID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(resUri))
                {
                    response.EnsureSuccessStatusCode();
                    var resString = await response.Content.ReadAsStringAsync();
                    // The body is parsed straight into Entity, so a JSON null from the server
                    // comes back to the caller as a null Entity.
                    return JsonHelpers.CreateFromJsonString<Entity>(resString);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Returns every entity as full Entity objects in one call, not as an ID and description
        /// list.
        /// </summary>
        public async Task<List<Entity>> GetEntityList()
        {
            Uri resUri = new Uri(ApiUrl + "getentitylist");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(resUri))
                {
                    response.EnsureSuccessStatusCode();
                    var resString = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<Entity>>(resString);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// The entity types come back as IdAndDesc items, the usual lookup shape in this class.
        /// </summary>
        public async Task<List<IdAndDesc>> GetEntityTypeList()
        {
            Uri resUri = new Uri(ApiUrl + "getentitytypelist");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(resUri))
                {
                    response.EnsureSuccessStatusCode();
                    var resString = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<IdAndDesc>>(resString);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Returns IdType items from "getentityidtypes". GetDoctorIdTypes uses the same model on a
        /// different endpoint.
        /// </summary>
        public async Task<List<IdType>> GetEntityIdTypes()
        {
            Uri resUri = new Uri(ApiUrl + "getentityidtypes");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(resUri))
                {
                    response.EnsureSuccessStatusCode();
                    var resString = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<IdType>>(resString);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }

        }

        /// <summary>
        /// Sets one ID number of one ID type for an entity.
        /// </summary>
        public async Task<bool> UpdateEntityIdType(int EntityID, int IDTypeID, string IDNo)
        {
            // EntityID and IDTypeID together pick the entry, and IDNo is the text stored for it.
            var parmObj = new UpdateEntityIdTypeQueryObj
            {
                EntityID = EntityID,
                IDTypeID = IDTypeID,
                IDNo = IDNo,
            };
            var json = JsonHelpers.ToJson(parmObj);
            Uri resUri = new Uri(ApiUrl + "updateentityidtype");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(resUri, new StringContent(json, Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var resString = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(resString);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// A parameterless lookup of tax ID types as IdAndDesc items.
        /// </summary>
        public async Task<List<IdAndDesc>> GetTaxIDTypeList()
        {
            Uri resUri = new Uri(ApiUrl + "gettaxidtypelist");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(resUri))
                {
                    response.EnsureSuccessStatusCode();
                    var resString = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<IdAndDesc>>(resString);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Returns every EDI setup as an EdiSetup item from one GET.
        /// </summary>
        public async Task<List<EdiSetup>> GetEdiSetupList()
        {
            Uri resUri = new Uri(ApiUrl + "getedisetuplist");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(resUri))
                {
                    response.EnsureSuccessStatusCode();
                    var resString = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<EdiSetup>>(resString);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// EdiHouseID and Description form the insert body, and the new setup's ID is returned as
        /// an int.
        /// </summary>
        public async Task<int> InsertEdiSetup(int EdiHouseID, string Description)
        {
            var parmObj = new InsertEdiSetupQueryObj
            {
                EdiHouseID = EdiHouseID,
                Description = Description,
            };
            var json = JsonHelpers.ToJson(parmObj);
            Uri resUri = new Uri(ApiUrl + "insertedisetup");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(resUri, new StringContent(json, Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var resString = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<int>(resString);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// A generic field update for EDI setups, posted to "updateedisetupfield".
        /// </summary>
        public async Task<bool> UpdateEdiSetupField(int ID, string Field, Object Value)
        {
            var parmObj = new UpdateFieldQueryObj
            {
                ID = ID,
                Field = Field,
                Value = Value,
            };
            var json = JsonHelpers.ToJson(parmObj);
            Uri resUri = new Uri(ApiUrl + "updateedisetupfield");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(resUri, new StringContent(json, Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var resString = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(resString);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// With base "A/settings/D/" and ID 1, the target is "A/settings/D/deleteedisetup/1", a GET
        /// with no body.
        /// </summary>
        public async Task<bool> DeleteEdiSetup(int ID)
        {
            Uri resUri = new Uri(ApiUrl + $"deleteedisetup/{ID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(resUri))
                {
                    response.EnsureSuccessStatusCode();
                    var resString = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(resString);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }

        }

        /// <summary>
        /// Marks this EDI setup as the default. The ID goes in the path.
        /// </summary>
        public async Task<bool> UpdateEdiSetupDefault(int ID)
        {
            // The same path form as UpdateCaseTypeDefault, and any effect on other setups is left
            // to the server.
            Uri resUri = new Uri(ApiUrl + $"updateedisetupdefault/{ID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(resUri))
                {
                    response.EnsureSuccessStatusCode();
                    var resString = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(resString);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Returns every facility as a Facility item. GetFacility fetches a single one by ID.
        /// </summary>
        public async Task<List<Facility>> GetFacilityList()
        {
            Uri resUri = new Uri(ApiUrl + "getfacilitylist");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(resUri))
                {
                    response.EnsureSuccessStatusCode();
                    var resString = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<Facility>>(resString);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }

        }

        /// <summary>
        /// ID 3 gives "A/settings/D/getfacility/3" with base "A/settings/D/". The body is parsed
        /// into one Facility.
        /// </summary>
        public async Task<Facility> GetFacility(int ID)
        {
            Uri resUri = new Uri(ApiUrl + $"getfacility/{ID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(resUri))
                {
                    response.EnsureSuccessStatusCode();
                    var resString = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<Facility>(resString);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// EntityID links the new facility to an entity, and Code and Name complete the body.
        /// </summary>
        public async Task<int> InsertFacility(int EntityID, string Code, string Name)
        {
            var parmObj = new InsertFacilityQueryObj
            {
                EntityID = EntityID,
                Code = Code,
                Name = Name,
            };
            var json = JsonHelpers.ToJson(parmObj);
            Uri resUri = new Uri(ApiUrl + "insertfacility");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(resUri, new StringContent(json, Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var resString = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<int>(resString);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// A GET delete keyed by the ID in the path.
        /// </summary>
        public async Task<bool> DeleteFacility(int ID)
        {
            Uri resUri = new Uri(ApiUrl + $"deletefacility/{ID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(resUri))
                {
                    response.EnsureSuccessStatusCode();
                    var resString = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(resString);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// A generic field update for facilities, posted to "updatefacilityfield".
        /// </summary>
        public async Task<bool> UpdateFacilityField(int ID, string Field, Object Value)
        {
            var parmObj = new UpdateFieldQueryObj
            {
                ID = ID,
                Field = Field,
                Value = Value,
            };
            var json = JsonHelpers.ToJson(parmObj);
            Uri resUri = new Uri(ApiUrl + "updatefacilityfield");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(resUri, new StringContent(json, Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var resString = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(resString);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Statement settings come back as CodeAndValue pairs. UpdateStmtSettings writes the same
        /// shape back in one call.
        /// </summary>
        public async Task<List<CodeAndValue>> GetStmtSettings()
        {
            Uri resUri = new Uri(ApiUrl + "getstmtsettings");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(resUri))
                {
                    response.EnsureSuccessStatusCode();
                    var resString = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<CodeAndValue>>(resString);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// The list is wrapped under List. An empty list is still sent as an empty JSON array.
        /// </summary>
        public async Task<bool> UpdateStmtSettings(List<CodeAndValue> list)
        {
            // The caller's list object is placed under List and serialized as it stands when
            // ToJson runs.
            var parmObj = new UpdateStmtSettingsQueryObj
            {
                List = list
            };
            var json = JsonHelpers.ToJson(parmObj);
            Uri resUri = new Uri(ApiUrl + "updatestmtsettings");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(resUri, new StringContent(json, Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var resString = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(resString);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        /// <summary>
        /// Returns a different shape (Data) from GetStmtSettings and reads from a different
        /// endpoint.
        /// </summary>
        public async Task<List<Data>> GetStatementSettings()
        {
            // A parameterless GET whose items are parsed as Data.
            Uri resUri = new Uri(ApiUrl + "getstatementsettings");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(resUri))
                {
                    response.EnsureSuccessStatusCode();
                    var resString = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<Data>>(resString);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Writes one statement setting by code, as text. Each call sends a single pair.
        /// </summary>
        public async Task<bool> UpdateStatementSetting(string Code, string Value)
        {
            var parmObj = new UpdateStatementSettingQueryObj
            {
                Code = Code,
                Value = Value,
            };
            var json = JsonHelpers.ToJson(parmObj);
            Uri resUri = new Uri(ApiUrl + "updatestatementsetting");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(resUri, new StringContent(json, Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var resString = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(resString);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Returns every doctor as a Doctor item, unfiltered.
        /// </summary>
        public async Task<List<Doctor>> GetDoctors()
        {
            Uri resUri = new Uri(ApiUrl + "getdoctors");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(resUri))
                {
                    response.EnsureSuccessStatusCode();
                    var resString = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<Doctor>>(resString);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public async Task<int> InsertDoctor(Doctor r)
        {
            // The query object is built from the doctor through its constructor. Which fields it
            // copies is set by InsertDoctorQueryObj.
            var parmObj = new InsertDoctorQueryObj(r);
            // ToJson sees only what the InsertDoctorQueryObj constructor copied from the doctor,
            // so fields it leaves out are not sent.
            var json = JsonHelpers.ToJson(parmObj);
            Uri resUri = new Uri(ApiUrl + "insertdoctor");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(resUri, new StringContent(json, Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var resString = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<int>(resString);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }

        }

        /// <summary>
        /// With base "A/settings/D/" and ID 4, the target is "A/settings/D/deletedoctor/4".
        /// </summary>
        public async Task<bool> DeleteDoctor(int ID)
        {
            Uri resUri = new Uri(ApiUrl + $"deletedoctor/{ID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(resUri))
                {
                    response.EnsureSuccessStatusCode();
                    var resString = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(resString);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// A generic field update for doctors, posted to "updatedoctorfield".
        /// </summary>
        public async Task<bool> UpdateDoctorField(int ID, string Field, Object Value)
        {
            var parmObj = new UpdateFieldQueryObj
            {
                ID = ID,
                Field = Field,
                Value = Value,
            };
            var json = JsonHelpers.ToJson(parmObj);
            Uri resUri = new Uri(ApiUrl + "updatedoctorfield");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(resUri, new StringContent(json, Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var resString = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(resString);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Returns doctor settings for all doctors in one list. No doctor ID is sent.
        /// </summary>
        public async Task<List<DoctorSetting>> GetDoctorSettings()
        {
            Uri resUri = new Uri(ApiUrl + "getdoctorsettings");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(resUri))
                {
                    response.EnsureSuccessStatusCode();
                    var resString = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<DoctorSetting>>(resString);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// DoctorID and Code pick the setting, and Value replaces it as text.
        /// </summary>
        public async Task<bool> UpdateDoctorSetting(int DoctorID, string Code, string Value)
        {
            var parmObj = new UpdateDoctorSettingQueryObj
            {
                DoctorID = DoctorID,
                Code = Code,
                Value = Value,
            };
            var json = JsonHelpers.ToJson(parmObj);
            Uri resUri = new Uri(ApiUrl + "updatedoctorsetting");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(resUri, new StringContent(json, Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var resString = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(resString);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Sends all settings in one request, wrapped under Values.
        /// </summary>
        public async Task<bool> UpdateDoctorSettings(List<DoctorSetting> Values)
        {
            // Every DoctorSetting in the list goes out in the same body, so the server receives
            // them as one request rather than one call per item.
            var parmObj = new UpdateDoctorSettingsQueryObj
            {
                Values = Values,
            };
            var json = JsonHelpers.ToJson(parmObj);
            Uri resUri = new Uri(ApiUrl + "updatedoctorsettings");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(resUri, new StringContent(json, Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var resString = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(resString);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Returns IdType items from "getdoctoridtypes", the doctor counterpart of
        /// GetEntityIdTypes.
        /// </summary>
        public async Task<List<IdType>> GetDoctorIdTypes()
        {
            Uri resUri = new Uri(ApiUrl + "getdoctoridtypes");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(resUri))
                {
                    response.EnsureSuccessStatusCode();
                    var resString = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<IdType>>(resString);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// DoctorID and IDTypeID pick the entry, and IDNo is the text stored for it.
        /// </summary>
        public async Task<bool> UpdateDoctorIdType(int DoctorID, int IDTypeID, string IDNo)
        {
            var parmObj = new UpdateDoctorIdTypeQueryObj
            {
                DoctorID = DoctorID,
                IDTypeID = IDTypeID,
                IDNo = IDNo,
            };
            var json = JsonHelpers.ToJson(parmObj);
            Uri resUri = new Uri(ApiUrl + "updatedoctoridtype");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(resUri, new StringContent(json, Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var resString = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(resString);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Fetches one contact by the ID in the path and parses a single Contact.
        /// </summary>
        public async Task<Contact> GetContact(int ID)
        {
            Uri resUri = new Uri(ApiUrl + $"getcontact/{ID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(resUri))
                {
                    response.EnsureSuccessStatusCode();
                    var resString = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<Contact>(resString);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// The contact type ID is the only filter and is passed in the path.
        /// </summary>
        public async Task<List<Contact>> GetContacts(int ContactTypeID)
        {
            // ContactTypeID 2 gives "A/settings/D/getcontacts/2" with base "A/settings/D/".
            Uri resUri = new Uri(ApiUrl + $"getcontacts/{ContactTypeID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(resUri))
                {
                    response.EnsureSuccessStatusCode();
                    var resString = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<Contact>>(resString);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Returns every contact, with no type filter, from "getcontactlist".
        /// </summary>
        public async Task<List<Contact>> GetContactList()
        {
            Uri resUri = new Uri(ApiUrl + "getcontactlist");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(resUri))
                {
                    response.EnsureSuccessStatusCode();
                    var resString = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<Contact>>(resString);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// ActiveOnly goes in the body, so the server decides whether inactive methods are left
        /// out.
        /// </summary>
        public async Task<List<PmtMethod>> GetPmtMethodList(bool ActiveOnly)
		{
			var parmObj = new GetPmtMethodListQueryObj
			{
				ActiveOnly = ActiveOnly,
			};
			var json = JsonHelpers.ToJson(parmObj);
			Uri resUri = new Uri(ApiUrl + "getpmtmethodlist");
			try
			{
				using (HttpResponseMessage response = await Client.PostAsync(resUri, new StringContent(json, Encoding.UTF8, "application/json")))
				{
					response.EnsureSuccessStatusCode();
					var resString = await response.Content.ReadAsStringAsync();
					return JsonHelpers.CreateFromJsonString<List<PmtMethod>>(resString);
				}
			}
			catch (Exception e)
			{
				throw new Exception(e.Message);
			}
		}

		/// <summary>
		/// Active is not a parameter here. The initial active state is left to the server.
		/// </summary>
		public async Task<int> InsertPmtMethod(string Code, string Description, int SourceID, int TypeID, bool Locked,bool Swipe)
		{
			// Six values fill the insert body, and the new method's ID is returned as an int.
			var parmObj = new InsertPmtMethodQueryObj
			{
				Code = Code,
				Description = Description,
				SourceID = SourceID,
				TypeID = TypeID,
				Locked = Locked,
				Swipe = Swipe,
			};
			var json = JsonHelpers.ToJson(parmObj);
			Uri resUri = new Uri(ApiUrl + "insertpmtmethod");
			try
			{
				using (HttpResponseMessage response = await Client.PostAsync(resUri, new StringContent(json, Encoding.UTF8, "application/json")))
				{
					response.EnsureSuccessStatusCode();
					var resString = await response.Content.ReadAsStringAsync();
					return JsonHelpers.CreateFromJsonString<int>(resString);
				}
			}
			catch (Exception e)
			{
				throw new Exception(e.Message);
			}
		}

		/// <summary>
		/// Locked is not among the fields sent, so this call does not change it.
		/// </summary>
		public async Task<bool> UpdatePmtMethod(int ID, bool Active, string Code, string Description, int SourceID, int TypeID,bool Swipe )
		{
			// Active is in this body, so this update can switch the method on or off along with
			// the other fields.
			var parmObj = new UpdatePmtMethodQueryObj
			{
				ID = ID,
				Active = Active,
				Code = Code,
				Description = Description,
				SourceID = SourceID,
				TypeID = TypeID,
				Swipe=Swipe,
			};
			var json = JsonHelpers.ToJson(parmObj);
			Uri resUri = new Uri(ApiUrl + "updatepmtmethod");
			try
			{
				using (HttpResponseMessage response = await Client.PostAsync(resUri, new StringContent(json, Encoding.UTF8, "application/json")))
				{
					response.EnsureSuccessStatusCode();
					var resString = await response.Content.ReadAsStringAsync();
					return JsonHelpers.CreateFromJsonString<bool>(resString);
				}
			}
			catch (Exception e)
			{
				throw new Exception(e.Message);
			}


		}

		/// <summary>
		/// A generic field update for payment methods, posted to "updatepmtmethodfield".
		/// </summary>
		public async Task<bool> UpdatePmtMethodField(int ID, string Field, Object Value)
		{
			var parmObj = new UpdateFieldQueryObj
			{
				ID = ID,
				Field = Field,
				Value = Value,
			};
			var json = JsonHelpers.ToJson(parmObj);
			Uri resUri = new Uri(ApiUrl + "updatepmtmethodfield");
			try
			{
				using (HttpResponseMessage response = await Client.PostAsync(resUri, new StringContent(json, Encoding.UTF8, "application/json")))
				{
					response.EnsureSuccessStatusCode();
					var resString = await response.Content.ReadAsStringAsync();
					return JsonHelpers.CreateFromJsonString<bool>(resString);
				}
			}
			catch (Exception e)
			{
				throw new Exception(e.Message);
			}
		}

		/// <summary>
		/// Toggles only the active flag, through a JSON body. The referral-group equivalent uses
		/// the path instead.
		/// </summary>
		public async Task<bool> UpdatePmtMethodActive(int ID, bool Active)
		{
			// ID and Active are the whole body.
			var parmObj = new UpdatePmtMethodActiveQueryObj
			{
				ID = ID,
				Active = Active,
			};
			var json = JsonHelpers.ToJson(parmObj);
			Uri resUri = new Uri(ApiUrl + "updatepmtmethodactive");
			try
			{
				using (HttpResponseMessage response = await Client.PostAsync(resUri, new StringContent(json, Encoding.UTF8, "application/json")))
				{
					response.EnsureSuccessStatusCode();
					var resString = await response.Content.ReadAsStringAsync();
					return JsonHelpers.CreateFromJsonString<bool>(resString);
				}
			}
			catch (Exception e)
			{
				throw new Exception(e.Message);
			}
		}

		/// <summary>
		/// Returns a usage count for the payment method as a bare integer.
		/// </summary>
		public async Task<int> PmtMethodInUse(int ID)
		{
			// ID 5 gives "A/settings/D/pmtmethodinuse/5" with base "A/settings/D/". Zero is
			// returned like any other count.
			Uri resUri = new Uri(ApiUrl + $"pmtmethodinuse/{ID}");
			try
			{
				using (HttpResponseMessage response = await Client.GetAsync(resUri))
				{
					response.EnsureSuccessStatusCode();
					var resString = await response.Content.ReadAsStringAsync();
					return JsonHelpers.CreateFromJsonString<int>(resString);
				}
			}
			catch (Exception e)
			{
				throw new Exception(e.Message);
			}
		}

		/// <summary>
		/// OldID and NewID travel in one body with the capital-D spelling this query object uses.
		/// </summary>
		public async Task<bool> ReplacePmtMethod(int OldID, int NewID)
		{
			var parmObj = new ReplacePmtMethodQueryObj
			{
				OldID = OldID,
				NewID = NewID,
			};
			var json = JsonHelpers.ToJson(parmObj);
			Uri resUri = new Uri(ApiUrl + "replacepmtmethod");
			try
			{
				using (HttpResponseMessage response = await Client.PostAsync(resUri, new StringContent(json, Encoding.UTF8, "application/json")))
				{
					response.EnsureSuccessStatusCode();
					var resString = await response.Content.ReadAsStringAsync();
					return JsonHelpers.CreateFromJsonString<bool>(resString);
				}
			}
			catch (Exception e)
			{
				throw new Exception(e.Message);
			}
		}

		/// <summary>
		/// A GET delete keyed by the ID in the path. Any reassignment has to be done first with
		/// ReplacePmtMethod.
		/// </summary>
		public async Task<bool> DeletePmtMethod(int ID)
		{
			Uri resUri = new Uri(ApiUrl + $"deletepmtmethod/{ID}");
			try
			{
				using (HttpResponseMessage response = await Client.GetAsync(resUri))
				{
					response.EnsureSuccessStatusCode();
					var resString = await response.Content.ReadAsStringAsync();
					return JsonHelpers.CreateFromJsonString<bool>(resString);
				}
			}
			catch (Exception e)
			{
				throw new Exception(e.Message);
			}
		}

		/// <summary>
		/// Each IdAndInt pairs a method with its position ordinal. The whole list goes in one
		/// request under IDs.
		/// </summary>
		public async Task<bool> UpdatePmtMethodPosOrdinals(List<IdAndInt> list)
		{
			// The caller's list is placed under IDs unchanged, so duplicate IDs or gaps in the
			// ordinals go to the server as given.
			var parmObj = new UpdatePmtMethodPosOrdinalsQueryObj
			{
				IDs = list,
			};
			var json = JsonHelpers.ToJson(parmObj);
			Uri resUri = new Uri(ApiUrl + "updatepmtmethodposordinals");
			try
			{
				using (HttpResponseMessage response = await Client.PostAsync(resUri, new StringContent(json, Encoding.UTF8, "application/json")))
				{
					response.EnsureSuccessStatusCode();
					var resString = await response.Content.ReadAsStringAsync();
					return JsonHelpers.CreateFromJsonString<bool>(resString);
				}
			}
			catch (Exception e)
			{
				throw new Exception(e.Message);
			}
		}

		/// <summary>
		/// Items are parsed as IdAndDescription, a different model from the IdAndDesc used by most
		/// lookups here.
		/// </summary>
		public async Task<List<IdAndDescription>> GetPmtReasonTypes()
		{
			// This endpoint name and the other payment-reason endpoints are passed in mixed case
			// exactly as written.
			Uri resUri = new Uri(ApiUrl + "GetPmtReasonTypes");
			try
			{
				using (HttpResponseMessage response = await Client.GetAsync(resUri))
				{
					response.EnsureSuccessStatusCode();
					var resString = await response.Content.ReadAsStringAsync();
					return JsonHelpers.CreateFromJsonString<List<IdAndDescription>>(resString);
				}
			}
			catch (Exception e)
			{
				throw new Exception(e.Message);
			}
		}

		/// <summary>
		/// Returns every payment reason as a PmtReason item, the same model InsertPmtReason and
		/// UpdatePmtReason post.
		/// </summary>
		public async Task<List<PmtReason>> GetPmtReasons()
		{
			Uri resUri = new Uri(ApiUrl + "GetPmtReasons");
			try
			{
				using (HttpResponseMessage response = await Client.GetAsync(resUri))
				{
					response.EnsureSuccessStatusCode();
					var resString = await response.Content.ReadAsStringAsync();
					return JsonHelpers.CreateFromJsonString<List<PmtReason>>(resString);
				}
			}
			catch (Exception e)
			{
				throw new Exception(e.Message);
			}

		}

		/// <summary>
		/// The PmtReason is serialized as is, with no wrapper, so its property names form the body.
		/// </summary>
		public async Task<int> InsertPmtReason(PmtReason r)
		{
			// ToJson runs before the try, so a serialization error is not rewrapped.
			var json = JsonHelpers.ToJson(r);
			Uri resUri = new Uri(ApiUrl + "InsertPmtReason");
			try
			{
				using (HttpResponseMessage response = await Client.PostAsync(resUri, new StringContent(json, Encoding.UTF8, "application/json")))
				{
					response.EnsureSuccessStatusCode();
					var resString = await response.Content.ReadAsStringAsync();
					return JsonHelpers.CreateFromJsonString<int>(resString);
				}
			}
			catch (Exception e)
			{
				throw new Exception(e.Message);
			}
		}

		/// <summary>
		/// The whole PmtReason is posted, so every field is sent, not only the ones that changed.
		/// </summary>
		public async Task<bool> UpdatePmtReason(PmtReason r)
		{
			var json = JsonHelpers.ToJson(r);
			Uri resUri = new Uri(ApiUrl + "UpdatePmtReason");
			try
			{
				using (HttpResponseMessage response = await Client.PostAsync(resUri, new StringContent(json, Encoding.UTF8, "application/json")))
				{
					response.EnsureSuccessStatusCode();
					var resString = await response.Content.ReadAsStringAsync();
					return JsonHelpers.CreateFromJsonString<bool>(resString);
				}
			}
			catch (Exception e)
			{
				throw new Exception(e.Message);
			}
		}

		/// <summary>
		/// ID 6 gives "A/settings/D/CheckPmtReason/6" with base "A/settings/D/". The result is an
		/// int, not a bool.
		/// </summary>
		public async Task<int> CheckPmtReason(int ID)
		{
			Uri resUri = new Uri(ApiUrl + $"CheckPmtReason/{ID}");
			try
			{
				using (HttpResponseMessage response = await Client.GetAsync(resUri))
				{
					response.EnsureSuccessStatusCode();
					var resString = await response.Content.ReadAsStringAsync();
					return JsonHelpers.CreateFromJsonString<int>(resString);
				}
			}
			catch (Exception e)
			{
				throw new Exception(e.Message);
			}
		}

		/// <summary>
		/// The IdAndInt is posted bare. Its two values are what the server uses to choose the
		/// reason to delete and its replacement.
		/// </summary>
		public async Task<bool> DeletePmtReason(IdAndInt r)
		{
			// The IdAndInt is serialized directly, so its property names form the body keys, with
			// no wrapper object.
			var json = JsonHelpers.ToJson(r);
			Uri resUri = new Uri(ApiUrl + "DeletePmtReason");
			try
			{
				using (HttpResponseMessage response = await Client.PostAsync(resUri, new StringContent(json, Encoding.UTF8, "application/json")))
				{
					response.EnsureSuccessStatusCode();
					var resString = await response.Content.ReadAsStringAsync();
					return JsonHelpers.CreateFromJsonString<bool>(resString);
				}
			}
			catch (Exception e)
			{
				throw new Exception(e.Message);
			}
		}

		/// <summary>
		/// The credentials travel in the POST body and not in the URL, which keeps them out of the
		/// request path.
		/// </summary>
		public async Task<bool> UpdateOpenEdgeCredentials(int StationID, string WebID, string TerminalID, string AuthKey,
			string MachineName, string SerialNo)
		{
			// Six values fill the body. StationID is an int, and the rest are strings passed
			// through unchanged.
			var parmObj = new UpdateOpenEdgeCredentialsQueryObj
			{
				StationID = StationID,
				WebID = WebID,
				TerminalID = TerminalID,
				AuthKey = AuthKey,
				MachineName = MachineName,
				SerialNo = SerialNo,
			};
			var json = JsonHelpers.ToJson(parmObj);
			// An interpolated string with no holes. It evaluates to the literal endpoint name.
			Uri resUri = new Uri(ApiUrl + $"updateopenedgecredentials");
			try
			{
				using (HttpResponseMessage response = await Client.PostAsync(resUri, new StringContent(json, Encoding.UTF8, "application/json")))
				{
					response.EnsureSuccessStatusCode();
					var resString = await response.Content.ReadAsStringAsync();
					return JsonHelpers.CreateFromJsonString<bool>(resString);
				}
			}
			catch (Exception e)
			{
				throw new Exception(e.Message);
			}

		}

		/// <summary>
		/// Returns every stored credentials entry as an OpenEdgeCredentials item.
		/// </summary>
		public async Task<List<OpenEdgeCredentials>> GetOpenEdgeCredentialsList()
		{
			Uri resUri = new Uri(ApiUrl + "getopenedgecredentialslist");
			try
			{
				using (HttpResponseMessage response = await Client.GetAsync(resUri))
				{
					response.EnsureSuccessStatusCode();
					var resString = await response.Content.ReadAsStringAsync();
					return JsonHelpers.CreateFromJsonString<List<OpenEdgeCredentials>>(resString);
				}
			}
			catch (Exception e)
			{
				throw new Exception(e.Message);
			}
		}

		/// <summary>
		/// Keyed by station ID in the path. GetOpenEdgeCredentialsByMachineName posts the name
		/// instead.
		/// </summary>
		public async Task<OpenEdgeCredentials> GetOpenEdgeCredentials(int StationID)
		{
			// StationID 1 gives "A/settings/D/getopenedgecredentials/1" with base "A/settings/D/".
			Uri resUri = new Uri(ApiUrl + $"getopenedgecredentials/{StationID}");
			try
			{
				using (HttpResponseMessage response = await Client.GetAsync(resUri))
				{
					response.EnsureSuccessStatusCode();
					var resString = await response.Content.ReadAsStringAsync();
					return JsonHelpers.CreateFromJsonString<OpenEdgeCredentials>(resString);
				}
			}
			catch (Exception e)
			{
				throw new Exception(e.Message);
			}

		}

		/// <summary>
		/// MachineName travels in the body, so names with spaces or symbols need no path escaping.
		/// </summary>
		public async Task<OpenEdgeCredentials> GetOpenEdgeCredentialsByMachineName(string MachineName)
		{
			var parmObj = new GetOpenEdgeCredentialsByMachineNameQueryObj
			{
				MachineName = MachineName,
			};
			var json = JsonHelpers.ToJson(parmObj);
			Uri resUri = new Uri(ApiUrl + "getopenedgecredentialsbymachinename");
			try
			{
				using (HttpResponseMessage response = await Client.PostAsync(resUri, new StringContent(json, Encoding.UTF8, "application/json")))
				{
					response.EnsureSuccessStatusCode();
					var resString = await response.Content.ReadAsStringAsync();
					return JsonHelpers.CreateFromJsonString<OpenEdgeCredentials>(resString);
				}
			}
			catch (Exception e)
			{
				throw new Exception(e.Message);
			}

		}

		/// <summary>
		/// Description is the whole insert body, and the new type's ID is returned as an int.
		/// </summary>
		public async Task<int> InsertContactType(string Description)
        {
			var parmObj = new InsertContactTypeQueryObj
			{
				Description = Description,
			};
            var json = JsonHelpers.ToJson(parmObj);
            Uri resUri = new Uri(ApiUrl + "insertcontacttype");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(resUri, new StringContent(json, Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var resString = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<int>(resString);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Renames a contact type: only ID and Description are sent.
        /// </summary>
        public async Task<bool> UpdateContactType(int ID, string Description)
        {
            var parmObj = new UpdateContactTypeQueryObj
            {
                ID = ID,
                Description = Description,
            };
            var json = JsonHelpers.ToJson(parmObj);
            Uri resUri = new Uri(ApiUrl + "updatecontacttype");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(resUri, new StringContent(json, Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var resString = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(resString);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }

        }

        /// <summary>
        /// NewID takes the place of ID for records that use the contact type.
        /// </summary>
        public async Task<bool> ReplaceContactType(int ID, int NewID)
        {
            // ID and NewID are both ints in one POST body.
            var parmObj = new ReplaceContactTypeQueryObj
            {
                ID = ID,
                NewID = NewID,
            };
            var json = JsonHelpers.ToJson(parmObj);
            Uri resUri = new Uri(ApiUrl + "replacecontacttype");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(resUri, new StringContent(json, Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var resString = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(resString);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// A GET delete keyed by the ID in the path. Reassigning uses first is the job of
        /// ReplaceContactType.
        /// </summary>
        public async Task<bool> DeleteContactType(int ID)
        {
            Uri resUri = new Uri(ApiUrl + $"deletecontacttype/{ID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(resUri))
                {
                    response.EnsureSuccessStatusCode();
                    var resString = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(resString);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Returns contact types as IdAndDesc items. Their IDs are the ContactTypeID values
        /// accepted by GetContacts and InsertGuarantor.
        /// </summary>
        public async Task<List<IdAndDesc>> GetContactTypeList()
        {
            Uri resUri = new Uri(ApiUrl + "getcontacttypelist");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(resUri))
                {
                    response.EnsureSuccessStatusCode();
                    var resString = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<IdAndDesc>>(resString);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Fetches one guarantor by the ID in the path and parses a single Guarantor.
        /// </summary>
        public async Task<Guarantor> GetGuarantor(int ID)
        {
            Uri resUri = new Uri(ApiUrl + $"getguarantor/{ID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(resUri))
                {
                    response.EnsureSuccessStatusCode();
                    var resString = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<Guarantor>(resString);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Each argument maps to the InsertGuarantorQueryObj property of the same name. Adding a
        /// field needs both a parameter and a property.
        /// </summary>
        public async Task<int> InsertGuarantor(string Company, string FirstName, string LastName, string Attn, int CountryID, string Address, string Address2, string City, string State, string Zip, string Phone, string Fax, string Contact, string Memo, int ContactTypeID, string Prefix, string Email, string DirectAddress)
        {
            // Eighteen values fill the body, and none is checked here, so empty strings or null go
            // out as given.
            var parmObj = new InsertGuarantorQueryObj
            {
                Company = Company,
                FirstName = FirstName,
                LastName = LastName,
                Attn = Attn,
                CountryID = CountryID,
                Address = Address,
                Address2 = Address2,
                City = City,
                State = State,
                Zip = Zip,
                Phone = Phone,
                Fax = Fax,
                Contact = Contact,
                Memo = Memo,
                ContactTypeID = ContactTypeID,
                Prefix = Prefix,
                Email = Email,
                DirectAddress = DirectAddress,
            };
            var json = JsonHelpers.ToJson(parmObj);
            Uri resUri = new Uri(ApiUrl + "insertguarantor");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(resUri, new StringContent(json, Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var resString = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<int>(resString);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// A generic field update for guarantors, posted to "updateguarantorfield".
        /// </summary>
        public async Task<bool> UpdateGuarantorField(int ID, string Field, Object Value)
        {
            var parmObj = new UpdateFieldQueryObj
            {
                ID = ID,
                Field = Field,
                Value = Value,
            };
            var json = JsonHelpers.ToJson(parmObj);
            Uri resUri = new Uri(ApiUrl + "updateguarantorfield");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(resUri, new StringContent(json, Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var resString = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(resString);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// User is sent with the ID in a POST body, unlike the GET deletes elsewhere.
        /// </summary>
        public async Task<bool> DeleteGuarantor(int ID, string User)
        {
            // ID picks the guarantor, and User travels with it in the same body.
            var parmObj = new DeleteGuarantorQueryObj
            {
                ID = ID,
                User = User,
            };
            var json = JsonHelpers.ToJson(parmObj);
            Uri resUri = new Uri(ApiUrl + "deleteguarantor");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(resUri, new StringContent(json, Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var resString = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(resString);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Returns every palp as an IdName item from the mixed-case endpoint "GetPalps".
        /// </summary>
        public async Task<List<IdName>> GetPalps()
        {
            Uri resUri = new Uri(ApiUrl + "GetPalps");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(resUri))
                {
                    response.EnsureSuccessStatusCode();
                    var resString = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<IdName>>(resString);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }

        }

        /// <summary>
        /// Name is the whole insert body, wrapped in NameQueryObj, and the new ID is returned as an
        /// int.
        /// </summary>
        public async Task<int> InsertPalp(string Name)
        {
            var parmObj = new NameQueryObj
            {
                Name = Name,
            };
            var json = JsonHelpers.ToJson(parmObj);
            Uri resUri = new Uri(ApiUrl + "InsertPalp");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(resUri, new StringContent(json, Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var resString = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<int>(resString);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }

        }

        /// <summary>
        /// IdName doubles as the request body, with both ID and Name set.
        /// </summary>
        public async Task<bool> UpdatePalp(int ID, string Name)
        {
            // The model type itself is the body here, not a query object.
            var parmObj = new IdName
            {
                ID = ID,
                Name = Name,
            };
            var json = JsonHelpers.ToJson(parmObj);
            Uri resUri = new Uri(ApiUrl + "UpdatePalp");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(resUri, new StringContent(json, Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var resString = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(resString);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// ID 3 gives "A/settings/D/DeletePalp/3" with base "A/settings/D/".
        /// </summary>
        public async Task<bool> DeletePalp(int ID)
        {
            Uri resUri = new Uri(ApiUrl + $"DeletePalp/{ID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(resUri))
                {
                    response.EnsureSuccessStatusCode();
                    var resString = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(resString);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Returns every region-to-palp link as an OrthoRegionPalp item.
        /// </summary>
        public async Task<List<OrthoRegionPalp>> GetOrthoRegionPalps()
        {
            Uri resUri = new Uri(ApiUrl + "GetOrthoRegionPalps");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(resUri))
                {
                    response.EnsureSuccessStatusCode();
                    var resString = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<OrthoRegionPalp>>(resString);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// The model type is the request body, built from the four values.
        /// </summary>
        public async Task<bool> UpdateOrthoRegionPalp(int OrthoRegionID, int PalpID, bool Other, int Ordinal)
        {
            // The constructor takes the four values in this order: region, palp, other flag,
            // ordinal.
            var parmObj = new OrthoRegionPalp(OrthoRegionID, PalpID, Other, Ordinal);
            var json = JsonHelpers.ToJson(parmObj);
            Uri resUri = new Uri(ApiUrl + "UpdateOrthoRegionPalp");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(resUri, new StringContent(json, Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var resString = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(resString);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// With base "A/settings/D/", region 2 and palp 5 give
        /// "A/settings/D/DeleteOrthoRegionPalp/2/5".
        /// </summary>
        public async Task<bool> DeleteOrthoRegionPalp(int OrthoRegionID, int PalpID)
        {
            // Both keys go in the path, so the pair identifies the row.
            Uri resUri = new Uri(ApiUrl + $"DeleteOrthoRegionPalp/{OrthoRegionID}/{PalpID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(resUri))
                {
                    response.EnsureSuccessStatusCode();
                    var resString = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(resString);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Takes the caller's list of links. ToJson runs inside the try here, unlike the other POST
        /// methods, so a serialization error is rewrapped as a plain Exception too.
        /// </summary>
        public async Task<bool> UpdateOrthoRegionPalpOrdinals(List<OrthoRegionPalp> m)
        {
            Uri resUri = new Uri(ApiUrl + "UpdateOrthoRegionPalpOrdinals");
            try
            {
                // The list is serialized bare as a JSON array, with no wrapper object as other
                // list updates use.
                using (HttpResponseMessage response = await Client.PostAsync(resUri, new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var resString = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(resString);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Standard dispose pattern. It has nothing to release, because the client belongs to the
        /// auth object.
        /// </summary>
        public void Dispose()
        {
            // Passing true signals a call from user code rather than from a finalizer, following
            // the standard pattern.
            Dispose(true);
            // Tells the runtime not to run a finalizer for this instance. This class declares
            // none, so the call matters only to subclasses that add one.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Left empty for subclasses to override. The shared client is never disposed here.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {

        }

    }
}
