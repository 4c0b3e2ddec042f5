/*
 * Wraps the server's common routes as one async method per endpoint, all sharing the base URL and
 * HTTP client taken from a UserAuth when the instance is built. Each method builds a request URL
 * under that base. It then either packs its arguments into a small query object posted as UTF-8
 * JSON, or puts an ID or code into the path of a GET, and awaits the reply. A non-success status
 * throws; otherwise the body is decoded by the shared JSON helper into the declared return type
 * or, for some string-returning methods, handed back as raw text. The instance keeps no state
 * besides the base URL and client, so its calls do not depend on each other's order.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using CydeVo.Model;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using CydeVo;
using CydeVo.QueryObj;

namespace CydeVo.Service
{
    /// <summary>
    /// Thin client for the API's "/common/" routes. Each method sends one request, checks for a 2xx
    /// status and either decodes the JSON body or returns the body text unchanged.
    /// </summary>
    public class CommonService : IDisposable
    {
        /// <summary>
        /// Always ends in "/common/", so every endpoint name below is appended without a leading
        /// slash.
        /// </summary>
        private readonly string ApiUrl;
        /// <summary>
        /// The client comes from the UserAuth passed in. This class never disposes it, so it can be
        /// shared with other services built from the same auth.
        /// </summary>
        private IHttpClient Client { get; }
        /// <summary>
        /// Copies the base route and the client out of auth once; a null auth throws
        /// NullReferenceException here, before either member is set. For a base ending in /api,
        /// ApiUrl becomes /api/common/. Nothing trims a trailing slash, so a base that already ends
        /// in / yields //common/.
        /// </summary>
        public CommonService(UserAuth auth)
        {
            // Every route in this class depends on this trailing slash. Without it, "logerror"
            // would join the last segment of the base URL.
            ApiUrl = auth.ApiUrl + "/common/";
            // Only the reference is kept. Every request in this class goes through this one
            // client, so any configuration held by the client object applies to all of them, and
            // concurrent calls on one CommonService share it.
            Client = auth.Client;
        }
        /// <summary>
        /// Sends one error record to the server and returns the server's bool reply.
        /// </summary>
        public async Task<bool> LogError(string UserLogin, string Version, int FacilityID, 
            string ErrWhere, string ErrMsg, bool Displayed)
        {    
            // The six arguments are copied into the query object without any check. A null ErrMsg
            // or ErrWhere is handed to the JSON helper as null, and Displayed is sent as a
            // boolean. LogEmail and InsertReportLog follow the same copy-then-post shape with
            // their own query types.
            LogErrorQueryObj qobj = new LogErrorQueryObj()
            {
                UserLogin = UserLogin,
                Version = Version,
                FacilityID = FacilityID,
                ErrWhere = ErrWhere,
                ErrMsg = ErrMsg,
                Displayed = Displayed,
            };
            // Every Post method below follows the same steps: serialize the query object as UTF-8
            // JSON, post it, require a 2xx status, then decode the body.
            var url = new Uri(ApiUrl + "logerror");
            // Building the Uri sits above this try, so a malformed ApiUrl surfaces as the
            // UriFormatException from the Uri constructor, not wrapped. Sending, the status check
            // and decoding all sit inside, so failures in those steps reach the catch below. The
            // same split holds in every method of the class.
            try
            {
                // Sending and reading share one using block. The response is disposed after the
                // body has been read, and also when the status check or the decode throws.
                // Encoding.UTF8 with the given media type makes the Content-Type header
                // application/json with a utf-8 charset.
                using (var response = await Client.PostAsync(url,
                    new StringContent(JsonHelpers.ToJson(qobj), Encoding.UTF8, "application/json")))
                {
                    // A non-2xx status throws here, so the decode step below only sees bodies from
                    // successful replies.
                    response.EnsureSuccessStatusCode();
                    // The body must be a JSON boolean. Any other body makes the JSON helper fail,
                    // and the failure surfaces through the catch below.
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                // Rethrows as a base Exception built from the message alone. The original type,
                // stack trace and inner exception are not attached. A caller therefore sees the
                // same exception type for network errors, non-2xx replies and decode failures, and
                // can tell them apart only by the message text.
                throw new Exception(Ex.Message);
            }
        }

        /// <summary>
        /// Posts the details of one email to the logemail route and returns the bool decoded from
        /// the reply. MailTo, MailFrom and Attachment are single strings, so several addresses must
        /// already be joined into one string by the caller.
        /// </summary>
        public async Task<bool> LogEmail(string Username, int FacilityID, 
            string MailTo, string MailFrom, string Attachment, string Subject, string Body)
        {
            LogEmailQueryObj qobj = new LogEmailQueryObj()
            {
                Username = Username,
                FacilityID = FacilityID,
                MailTo = MailTo,
                MailFrom = MailFrom,
                Attachment = Attachment,
                Subject = Subject,
                Body = Body
            };
            // With a base ending in /api, this request goes to /api/common/logemail. Every other
            // route in the class is joined the same way.
            var url = new Uri(ApiUrl + "logemail");
            try
            {
                using (var response = await Client.PostAsync(url,
                    new StringContent(JsonHelpers.ToJson(qobj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    // The decoded bool is returned as is. A false reply is not turned into an
                    // exception, so the caller has to check the value itself.
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// Returns the server's Success object rather than a bool, so the caller reads the outcome
        /// from that object.
        /// </summary>
        public async Task<Success> SendInstallationEmail(int UserID, int FacilityID)
        {
            // UserFacilityQueryObj is also the request type for GetTrainingAccess, the access
            // insert and delete calls, the link methods and GetUserFacilityReportViewDenied. Only
            // UserID and FacilityID are filled here, and its other properties keep the type's own
            // defaults in the JSON sent.
            UserFacilityQueryObj qobj = new UserFacilityQueryObj()
            {
                UserID = UserID,
                FacilityID = FacilityID,
            };
            var url = new Uri(ApiUrl + "sendinstallationemail");
            try
            {
                using (var response = await Client.PostAsync(url,
                    new StringContent(JsonHelpers.ToJson(qobj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    // The Success object is returned without being inspected. A reply that reports
                    // failure inside it still completes this task normally; only transport, status
                    // and decode problems throw.
                    return JsonHelpers.CreateFromJsonString<Success>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// Records one report run. Runtime is an int sent as given, with no unit conversion on this
        /// side. Sql carries the full query text in the JSON body, so its length is not bounded by
        /// a URL the way a path segment would be.
        /// </summary>
        public async Task<bool> InsertReportLog(string Host, string Username, int FacilityID,
            string ReportName, string DbObject, int Runtime, string Sql)
        {
            InsertReportLogQueryObj qobj = new InsertReportLogQueryObj()
            {
                Host = Host, 
                Username = Username,
                FacilityID = FacilityID,
                ReportName = ReportName,
                DbObject = DbObject,
                Runtime = Runtime,
                Sql = Sql,
            };
            // POSTs to insertreportlog, and the reply has to decode as a bool for the call to
            // succeed.
            var url = new Uri(ApiUrl + "insertreportlog");
            try
            {
                using (var response = await Client.PostAsync(url,
                    new StringContent(JsonHelpers.ToJson(qobj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// Sends the zip in a JSON body rather than in the path. The reply is a single
        /// code/description pair.
        /// </summary>
        public async Task<CodeAndDesc> GetCityState(string zip)
        {
            // Zip stays a string all the way into the body, so a code with leading zeros keeps
            // them, which an int would drop. No length or format check is made before sending.
            GetCityStateQueryObj qobj = new GetCityStateQueryObj()
            {
                Zip = zip,
            };
            // Because the zip travels in the body, it never appears in the URL, and characters in
            // it cannot change which route is called.
            var url = new Uri(ApiUrl + "getcitystate");
            try
            {
                using (var response = await Client.PostAsync(url,
                    new StringContent(JsonHelpers.ToJson(qobj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    // Decodes exactly one CodeAndDesc. The caller reads the result from its Code
                    // and Description fields as the server filled them.
                    return JsonHelpers.CreateFromJsonString<CodeAndDesc>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// The ID goes into the path. An int always formats as plain digits, so no escaping is
        /// needed.
        /// </summary>
        public async Task<EmailParam> GetEmailParams(int EmailAddressID)
        {
            // For EmailAddressID 7 the request goes to .../common/getemailparams/7. No range check
            // is made, so 0 or a negative ID is sent as written, and the server decides what comes
            // back.
            var url = new Uri(ApiUrl + $"getemailparams/{EmailAddressID}");
            try
            {
                // A GET carries no body, so the ID in the path is the method's only input.
                using (var response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<EmailParam>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// Name and Report are strings, and the three flags are forwarded as JSON booleans. The
        /// EmailBody returned is whatever the server composes from them, since no text is assembled
        /// on this side.
        /// </summary>
        public async Task<EmailBody> GetEmailBody(string Name, string Report,
            bool PdfIncluded, bool ZipIncluded, bool Encrypted)
        {
            GetEmailBodyQueryObj qobj = new GetEmailBodyQueryObj()
            {
                Name = Name,
                Report = Report,
                PdfIncluded = PdfIncluded,
                ZipIncluded = ZipIncluded,
                Encrypted = Encrypted,
            };
            var url = new Uri(ApiUrl + "getemailbody");
            try
            {
                using (var response = await Client.PostAsync(url,
                    new StringContent(JsonHelpers.ToJson(qobj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<EmailBody>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// Takes no input: a bare GET to getsupportusers, decoded into a list of SupportUser. The
        /// list is returned in the order the server sent it.
        /// </summary>
        public async Task<List<SupportUser>> GetSupportUsers()
        {
            var url = new Uri(ApiUrl + "getsupportusers");
            try
            {
                using (var response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<SupportUser>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// Another lookup with no input. The IdAndDesc pairs come back in server order. Nothing
        /// here sorts, filters or caches them, so each call makes a fresh request.
        /// </summary>
        public async Task<List<IdAndDesc>> GetSupportTypes()
        {
            var url = new Uri(ApiUrl + "getsupporttypes");
            try
            {
                using (var response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<IdAndDesc>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// The caller builds the whole query object, and it is serialized exactly as given.
        /// </summary>
        public async Task<IdAndDesc> InsertSupportTicket(InsertSupportTicketQueryObj t)
        {
            // No query object is built here; the caller's t is serialized directly. Every field
            // the caller set, or left at its default, goes into the body, and a null t is handed
            // to the JSON helper as it stands.
            var url = new Uri(ApiUrl + "insertsupportticket");
            try
            {
                using (var response = await Client.PostAsync(url, 
                    new StringContent(JsonHelpers.ToJson(t), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    // The reply decodes into one IdAndDesc rather than a bool, so the caller reads
                    // the outcome from its ID and description.
                    return JsonHelpers.CreateFromJsonString<IdAndDesc>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// ID and FacilityID travel in a POST body, whereas GetEmailParams puts its single ID in
        /// the path of a GET.
        /// </summary>
        public async Task<EmailScript> GetEmailScript(int ID, int FacilityID)
        {
            GetEmailScriptQueryObj qobj = new GetEmailScriptQueryObj()
            {
                ID = ID,
                FacilityID = FacilityID
            };
            var url = new Uri(ApiUrl + "getemailscript");
            try
            {
                using (var response = await Client.PostAsync(url,
                    new StringContent(JsonHelpers.ToJson(qobj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<EmailScript>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// Returns the response body text as-is, with no JSON decoding. If the server wraps the
        /// template in JSON quotes, the caller receives those quotes too.
        /// </summary>
        public async Task<string> GetEmailScriptTemplate(int FacilityID)
        {
            // The template for one facility. FacilityID 4 gives
            // .../common/getemailscripttemplate/4.
            var url = new Uri(ApiUrl + $"getemailscripttemplate/{FacilityID}");
            try
            {
                using (var response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    return await response.Content.ReadAsStringAsync();
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// The user-level twin of GetEmailScriptTemplate, on its own route. If the server answers
        /// with a JSON string literal, escape sequences inside it, such as \n or \", stay undecoded
        /// in the returned text.
        /// </summary>
        public async Task<string> GetUserEmailScriptTemplate(int FacilityID)
        {
            var url = new Uri(ApiUrl + $"getuseremailscripttemplate/{FacilityID}");
            try
            {
                using (var response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    return await response.Content.ReadAsStringAsync();
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// Every setting of one facility, as CodeAndValue pairs. GetFacilitySetting and
        /// UpdateFacilitySetting each address a single setting by facility and Code.
        /// </summary>
        public async Task<List<CodeAndValue>> GetFacilitySettings(int FacilityID)
        {
            var url = new Uri(ApiUrl + $"getfacilitysettings/{FacilityID}");
            try
            {
                using (var response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<CodeAndValue>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// Returns the raw body text rather than a decoded value, unlike GetFacilitySettings, which
        /// decodes a list.
        /// </summary>
        public async Task<string> GetFacilitySetting(int FacilityID, string Code)
        {
            // Code picks the setting. It travels in the body, so spaces or slashes in it cannot
            // alter the route the way they could in a path segment.
            GetFacilitySettingQueryObj qobj = new GetFacilitySettingQueryObj()
            {
                FacilityID = FacilityID,
                Code = Code,
            };
            var url = new Uri(ApiUrl + "getfacilitysetting");
            try
            {
                using (var response = await Client.PostAsync(url,
                    new StringContent(JsonHelpers.ToJson(qobj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return await response.Content.ReadAsStringAsync();
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// Value is always a string, so a number, date or flag must be formatted by the caller.
        /// FacilityID and Code select the setting to overwrite, as in GetFacilitySetting, and the
        /// bool from the reply is returned.
        /// </summary>
        public async Task<bool> UpdateFacilitySetting(int FacilityID, string Code, string Value)
        {
            UpdateFacilitySettingQueryObj qobj = new UpdateFacilitySettingQueryObj()
            {
                FacilityID = FacilityID,
                Code = Code,
                Value = Value
            };
            var url = new Uri(ApiUrl + "updatefacilitysetting");
            try
            {
                using (var response = await Client.PostAsync(url,
                    new StringContent(JsonHelpers.ToJson(qobj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// The per-user counterpart of GetFacilitySettings. UserID and FacilityID are posted
        /// together, and the Code property that GetUserFacilitySetting fills stays at its default.
        /// </summary>
        public async Task<List<CodeAndValue>> GetUserFacilitySettings(int UserID, int FacilityID)
        {
            GetUserFacilitySettingsQueryObj qobj = new GetUserFacilitySettingsQueryObj()
            {
                UserID = UserID,
                FacilityID = FacilityID,
            };
            var url = new Uri(ApiUrl + "getuserfacilitysettings");
            try
            {
                using (var response = await Client.PostAsync(url,
                    new StringContent(JsonHelpers.ToJson(qobj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<CodeAndValue>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// Reuses the query object type of the list call and adds Code to pick one setting.
        /// </summary>
        public async Task<string> GetUserFacilitySetting(int UserID, int FacilityID, string Code)
        {
            GetUserFacilitySettingsQueryObj qobj = new GetUserFacilitySettingsQueryObj()
            {
                UserID = UserID,
                FacilityID = FacilityID,
                Code = Code,
            };
            var url = new Uri(ApiUrl + "getuserfacilitysetting");
            try
            {
                using (var response = await Client.PostAsync(url,
                    new StringContent(JsonHelpers.ToJson(qobj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    // Raw body text again, matching GetFacilitySetting rather than the decoded
                    // lists.
                    return await response.Content.ReadAsStringAsync();
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// Writes one setting for one user at one facility. The three keys are the same ones
        /// GetUserFacilitySetting posts, with Value added as a string.
        /// </summary>
        public async Task<bool> UpdateUserFacilitySetting(int UserID, int FacilityID, string Code, string Value)
        {
            UpdateUserFacilitySettingQueryObj qobj = new UpdateUserFacilitySettingQueryObj()
            {
                UserID = UserID,
                FacilityID = FacilityID,
                Code = Code,
                Value = Value
            };
            var url = new Uri(ApiUrl + "updateuserfacilitysetting");
            try
            {
                using (var response = await Client.PostAsync(url,
                    new StringContent(JsonHelpers.ToJson(qobj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// Settings keyed by user alone. UserID 9 gives .../common/getuniversalusersettings/9, and
        /// the reply decodes into CodeAndValue pairs like the facility settings.
        /// </summary>
        public async Task<List<CodeAndValue>> GetUniversalUserSettings(int UserID)
        {
            var url = new Uri(ApiUrl + $"getuniversalusersettings/{UserID}");
            try
            {
                using (var response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<CodeAndValue>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// No facility is sent, which matches the user-only scope of GetUniversalUserSettings. Code
        /// picks the setting and Value replaces it as text.
        /// </summary>
        public async Task<bool> UpdateUniversalUserSetting(int UserID, string Code, string Value)
        {
            UpdateUniversalUserSettingQueryObj qobj = new UpdateUniversalUserSettingQueryObj()
            {
                UserID = UserID,
                Code = Code,
                Value = Value
            };
            var url = new Uri(ApiUrl + "updateuniversalusersetting");
            try
            {
                using (var response = await Client.PostAsync(url,
                    new StringContent(JsonHelpers.ToJson(qobj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// Returns the raw body text. Any JSON quoting the server adds stays in the returned
        /// string.
        /// </summary>
        public async Task<string> GetPubnubUserId(int UserID)
        {
            // UserID goes into a mixed-case path. This class never normalizes route names, so the
            // casing reaches the server exactly as written.
            var url = new Uri(ApiUrl + $"GetPubnubUserId/{UserID}");
            try
            {
                using (var response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    return await response.Content.ReadAsStringAsync();
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// Same shape as GetPubnubUserId on a separate route: UserID in the path, raw text back
        /// with any JSON quoting left in place.
        /// </summary>
        public async Task<string> GetChatUserId(int UserID)
        {
            var url = new Uri(ApiUrl + $"GetChatUserId/{UserID}");
            try
            {
                using (var response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    return await response.Content.ReadAsStringAsync();
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        public async Task<List<FeaturePermission>> GetFacilityFeaturePermissionList(int FacilityID, int FeatureID)
        {
            // FeaturePermissionQueryObj serves this method and the four permission methods after
            // it. Here only FacilityID and FeatureID are set; UserID, Permission and the other
            // properties keep their defaults.
            FeaturePermissionQueryObj qobj = new FeaturePermissionQueryObj()
            {
                FacilityID = FacilityID,
                FeatureID = FeatureID
            };
            var url = new Uri(ApiUrl + "getfacilityfeaturepermissionlist");
            try
            {
                using (var response = await Client.PostAsync(url,
                    new StringContent(JsonHelpers.ToJson(qobj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<FeaturePermission>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// The same query object with UserID added, posted to its own route. The reply uses the
        /// same list type as the facility-wide call.
        /// </summary>
        public async Task<List<FeaturePermission>> GetUserFacilityFeaturePermissionList(int UserID, int FacilityID, int FeatureID)
        {
            FeaturePermissionQueryObj qobj = new FeaturePermissionQueryObj()
            {
                UserID = UserID,
                FacilityID = FacilityID,
                FeatureID = FeatureID
            };
            var url = new Uri(ApiUrl + "getuserfacilityfeaturepermissionlist");
            try
            {
                using (var response = await Client.PostAsync(url,
                    new StringContent(JsonHelpers.ToJson(qobj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<FeaturePermission>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// Sends the permission name as a string. The server's bool reply is the answer.
        /// </summary>
        public async Task<bool> CheckUserFacilityFeaturePermission(int UserID, int FacilityID, int FeatureID, string Permission)
        {
            // Permission is a free-form string, sent with no trimming, case change or validation
            // on this side.
            FeaturePermissionQueryObj qobj = new FeaturePermissionQueryObj()
            {
                UserID = UserID,
                FacilityID = FacilityID,
                FeatureID = FeatureID,
                Permission = Permission
            };
            var url = new Uri(ApiUrl + "CheckUserFacilityFeaturePermission");
            try
            {
                using (var response = await Client.PostAsync(url,
                    new StringContent(JsonHelpers.ToJson(qobj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// ThisUserID is the user making the change, and UserID is the user it applies to. The same
        /// pair appears in every ThisUserID method below.
        /// </summary>
        public async Task<bool> InsertUserFacilityFeaturePermissionDenied(int ThisUserID, int UserID, int FacilityID, int FeaturePermissionID)
        {
            // FeaturePermissionID names the single permission being recorded as denied.
            // DeleteUserFacilityFeaturePermissionDenied posts these same four fields to its own
            // route.
            FeaturePermissionQueryObj qobj = new FeaturePermissionQueryObj()
            {
                ThisUserID = ThisUserID,
                UserID = UserID,
                FacilityID = FacilityID,
                FeaturePermissionID = FeaturePermissionID,
            };
            var url = new Uri(ApiUrl + "insertuserfacilityfeaturepermissiondenied");
            try
            {
                using (var response = await Client.PostAsync(url,
                    new StringContent(JsonHelpers.ToJson(qobj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        public async Task<bool> DeleteUserFacilityFeaturePermissionDenied(int ThisUserID, int UserID, int FacilityID, int FeaturePermissionID)
        {
            FeaturePermissionQueryObj qobj = new FeaturePermissionQueryObj()
            {
                ThisUserID = ThisUserID,
                UserID = UserID,
                FacilityID = FacilityID,
                FeaturePermissionID = FeaturePermissionID,
            };
            // The delete runs as a POST with a JSON body, not as an HTTP DELETE. Its four fields
            // mirror the insert call exactly.
            var url = new Uri(ApiUrl + "deleteuserfacilityfeaturepermissiondenied");
            try
            {
                using (var response = await Client.PostAsync(url,
                    new StringContent(JsonHelpers.ToJson(qobj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// This and the next facility list calls all decode into Database objects.
        /// </summary>
        public async Task<List<Database>> GetFacilityList()
        {
            // The $ prefix has no placeholders, so this is a constant route, and no input narrows
            // the list.
            var url = new Uri(ApiUrl + $"getfacilitylist");
            try
            {
                using (var response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<Database>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// The training counterpart of GetFacilityList: same Database element type, different
        /// mixed-case route.
        /// </summary>
        public async Task<List<Database>> GetTrainingFacilityList()
        {
            var url = new Uri(ApiUrl + $"GetTrainingFacilityList");
            try
            {
                using (var response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<Database>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            } 
        }
        /// <summary>
        /// UserID 15 gives .../common/getuseralliancefacilitylist/15. The reply uses the same
        /// Database type as every other facility list here.
        /// </summary>
        public async Task<List<Database>> GetUserAllianceFacilityList(int UserID)
        {
            var url = new Uri(ApiUrl + $"getuseralliancefacilitylist/{UserID}");
            try
            {
                using (var response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<Database>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// AllianceID goes in the path. GetConsultantFacilityList also sends an AllianceID, but
        /// posts it in a body together with a ConsultantID.
        /// </summary>
        public async Task<List<Database>> GetFacilityListByAlliance(int AllianceID)
        {
            var url = new Uri(ApiUrl + $"getfacilitylistbyalliance/{AllianceID}");
            try
            {
                using (var response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<Database>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// The training variant of GetFacilityListByAlliance, on a mixed-case route with AllianceID
        /// in the path.
        /// </summary>
        public async Task<List<Database>> GetTrainingFacilityListByAlliance(int AllianceID)
        {
            var url = new Uri(ApiUrl + $"GetTrainingFacilityListByAlliance/{AllianceID}");
            try
            {
                using (var response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<Database>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// Fetches one facility by ID as a single Database object; the list methods above return
        /// the same type in bulk.
        /// </summary>
        public async Task<Database> GetFacility(int ID)
        {
            var url = new Uri(ApiUrl + $"getfacility/{ID}");
            try
            {
                using (var response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<Database>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// The license key comes back as raw body text, not decoded JSON.
        /// </summary>
        public async Task<string> GetFacilityLicenseKey(int ID)
        {
            var url = new Uri(ApiUrl + $"getfacilitylicensekey/{ID}");
            try
            {
                using (var response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    return await response.Content.ReadAsStringAsync();
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// The phone number comes back as raw text. Any formatting, and any JSON quoting, is
        /// whatever the server produced.
        /// </summary>
        public async Task<string> GetFacilityPhoneNumber(int ID)
        {
            var url = new Uri(ApiUrl + $"GetFacilityPhoneNumber/{ID}");
            try
            {
                using (var response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    return await response.Content.ReadAsStringAsync();
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// Facilities for one user, by UserID in the path, decoded into the same Database type as
        /// the other facility lists.
        /// </summary>
        public async Task<List<Database>> GetUserFacilityList(int UserID)
        {
            var url = new Uri(ApiUrl + $"getuserfacilitylist/{UserID}");
            try
            {
                using (var response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<Database>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// The training counterpart of GetUserFacilityList, on a mixed-case route.
        /// </summary>
        public async Task<List<Database>> GetUserTrainingFacilityList(int UserID)
        {
            var url = new Uri(ApiUrl + $"GetUserTrainingFacilityList/{UserID}");
            try
            {
                using (var response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<Database>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// Takes FacilityID first and UserID second, the reverse of SendInstallationEmail and
        /// GetTrainingLink. The query object sets both by name, so swapped arguments at a call site
        /// would still compile and would send the IDs in each other's fields.
        /// </summary>
        public async Task<FacilityAccess> GetTrainingAccess(int FacilityID, int UserID)
        {
            UserFacilityQueryObj qobj = new UserFacilityQueryObj()
            {
                UserID = UserID,
                FacilityID = FacilityID,
            };
            var url = new Uri(ApiUrl + "gettrainingaccess");
            try
            {
                using (var response = await Client.PostAsync(url,
                    new StringContent(JsonHelpers.ToJson(qobj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    // Decodes a FacilityAccess object; its content is not examined here.
                    return JsonHelpers.CreateFromJsonString<FacilityAccess>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }        
        }
        /// <summary>
        /// Sends both FacilityID and FacilityCode, so the caller must supply both for the same
        /// facility.
        /// </summary>
        public async Task<bool> InsertUserFacilityAccess(int ThisUserID, int UserID, 
            int FacilityID, string FacilityCode)
        {
            UserFacilityQueryObj qobj = new UserFacilityQueryObj()
            {
                ThisUserID = ThisUserID,
                UserID = UserID,
                FacilityID = FacilityID,
                FacilityCode = FacilityCode
            };
            var url = new Uri(ApiUrl + "insertuserfacilityaccess");
            try
            {
                using (var response = await Client.PostAsync(url,
                    new StringContent(JsonHelpers.ToJson(qobj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// Mirror of InsertUserFacilityAccess. The same four fields are posted to the delete route,
        /// and a bool comes back.
        /// </summary>
        public async Task<bool> DeleteUserFacilityAccess(int ThisUserID, int UserID, 
            int FacilityID, string FacilityCode)
        {
            UserFacilityQueryObj qobj = new UserFacilityQueryObj()
            {
                ThisUserID = ThisUserID,
                UserID = UserID,
                FacilityID = FacilityID,
                FacilityCode = FacilityCode
            };
            var url = new Uri(ApiUrl + "deleteuserfacilityaccess");
            try
            {
                using (var response = await Client.PostAsync(url,
                    new StringContent(JsonHelpers.ToJson(qobj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// Users of one facility. FacilityID 2 gives .../common/getfacilityuserlist/2.
        /// </summary>
        public async Task<List<User>> GetFacilityUserList(int FacilityID)
        {
            var url = new Uri(ApiUrl + $"getfacilityuserlist/{FacilityID}");
            try
            {
                using (var response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<User>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// Differs from GetFacilityUserList only by route. Which extra users the reply includes is
        /// decided by the server.
        /// </summary>
        public async Task<List<User>> GetFacilityUserListIncludeTemp(int FacilityID)
        {
            var url = new Uri(ApiUrl + $"getfacilityuserlistincludetemp/{FacilityID}");
            try
            {
                using (var response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<User>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// The method name and route name differ: this calls getconsultantuserlist with the
        /// facility in the path and decodes plain User objects.
        /// </summary>
        public async Task<List<User>> GetConsultantUsersByFacility(int FacilityID)
        {
            var url = new Uri(ApiUrl + $"getconsultantuserlist/{FacilityID}");
            try
            {
                using (var response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<User>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// Keyed by ConsultantID rather than facility. It decodes ConsultantUser, a different type
        /// from the User lists above.
        /// </summary>
        public async Task<List<ConsultantUser>> GetConsultantUsers(int ConsultantID)
        {
            var url = new Uri(ApiUrl + $"getconsultantusers/{ConsultantID}");
            try
            {
                using (var response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<ConsultantUser>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// Sends the login name rather than a user ID, and GetSysUserLast10 reads the list back by
        /// that same name.
        /// </summary>
        public async Task<bool> SysUserInsertToLast10(string UserLogin, int FacilityID)
        {
            SysUserInsertToLast10QueryObj qobj = new SysUserInsertToLast10QueryObj()
            {
                UserLogin = UserLogin,
                FacilityID = FacilityID
            };
            var url = new Uri(ApiUrl + "sysuserinserttolast10");
            try
            {
                using (var response = await Client.PostAsync(url, 
                    new StringContent(JsonHelpers.ToJson(qobj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// Posts the login name in a body rather than the path, so names with spaces or slashes
        /// need no escaping. The reply reuses the Database type of the facility lists.
        /// </summary>
        public async Task<List<Database>> GetSysUserLast10(string UserLogin)
        {
            GetSysUserLast10QueryObj qobj = new GetSysUserLast10QueryObj()
            {
                UserLogin = UserLogin
            };
            var url = new Uri(ApiUrl + "getsysuserlast10");
            try
            {
                using (var response = await Client.PostAsync(url, 
                    new StringContent(JsonHelpers.ToJson(qobj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<Database>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }

        /// <summary>
        /// One setup object per facility. UpdateAutopaySystemSetupField, further down, changes
        /// single fields of it, also keyed by FacilityID.
        /// </summary>
        public async Task<AutoPaySystemSetup> GetAutoPaySystemSetup(int FacilityID)
        {
            var url = new Uri(ApiUrl + $"getautopaysystemsetup/{FacilityID}");

            try
            {
                using (var response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<AutoPaySystemSetup>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }

        /// <summary>
        /// Emulate and PatientID are passed through unchanged in the JSON body.
        /// </summary>
        public async Task<bool> InsertAppStartupWithPatient(string Username, int FacilityID, string Emulate, int PatientID)
        {
            InsertAppStartupQueryObj qobj = new InsertAppStartupQueryObj()
            {
                Username = Username, FacilityID = FacilityID,
                Emulate = Emulate, PatientID = PatientID,
            };
            var url = new Uri(ApiUrl + "insertappstartupwithpatient");
            try
            {
                using (var response = await Client.PostAsync(url,
                    new StringContent(JsonHelpers.ToJson(qobj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    // Only a bool is decoded from the reply, so this method gives the caller no
                    // record ID.
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// This is a GET request, but its name says it marks an app startup as handled. Repeated
        /// GETs are not guarded against here.
        /// </summary>
        public async Task<bool> AppStartupHandled(int ID)
        {
            // For ID 12 the GET goes to .../common/appstartuphandled/12, and a JSON bool is
            // decoded from the reply.
            var url = new Uri(ApiUrl + $"appstartuphandled/{ID}");
            try
            {
                using (var response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// SearchText is posted unchanged, and the matching rules belong to the server. An empty
        /// string is sent like any other value.
        /// </summary>
        public async Task<List<User>> UserSearch(string SearchText)
        {
            UserSearchQueryObj qobj = new UserSearchQueryObj()
            {
                SearchText = SearchText,
            };
            var url = new Uri(ApiUrl + "usersearch");
            try
            {
                using (var response = await Client.PostAsync(url,
                    new StringContent(JsonHelpers.ToJson(qobj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<User>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// Reuses UserSearchQueryObj, with the email carried in SearchText.
        /// </summary>
        public async Task<List<UserLess>> UserSearchByEmail(string email)
        {
            UserSearchQueryObj qobj = new UserSearchQueryObj()
            {
                SearchText = email,
            };
            var url = new Uri(ApiUrl + "usersearchbyemail");
            try
            {
                using (var response = await Client.PostAsync(url,
                    new StringContent(JsonHelpers.ToJson(qobj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    // Decodes UserLess items, a different element type from the List<User> that
                    // UserSearch returns, although both send a UserSearchQueryObj.
                    return JsonHelpers.CreateFromJsonString<List<UserLess>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// The username also goes in SearchText. The server's bool reply is the result.
        /// </summary>
        public async Task<bool> UsernameExists(string Username)
        {
            UserSearchQueryObj qobj = new UserSearchQueryObj()
            {
                SearchText = Username,
            };
            var url = new Uri(ApiUrl + "usernameexists");
            try
            {
                using (var response = await Client.PostAsync(url,
                    new StringContent(JsonHelpers.ToJson(qobj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// All ten values go into UpdateUserQueryObj, the type the later user updates fill more
        /// sparsely. ThisUserID and UserID are not set here, so they keep their defaults. The
        /// result is a Success object rather than a bool.
        /// </summary>
        public async Task<Success> InsertUser(string Username, string FirstName, string LastName,
            string Email, string MobilePhone, int OwnerID, int FacilityID, 
            int FeatureID, int UserRoleID, bool FileVaultPrimary)
        {
            UpdateUserQueryObj qobj = new UpdateUserQueryObj()
            {
                Username = Username,
                FirstName = FirstName,
                LastName = LastName,
                Email = Email,
                MobilePhone = MobilePhone,
                OwnerID = OwnerID,
                FacilityID = FacilityID,
                FeatureID = FeatureID,
                UserRoleID = UserRoleID,
                FileVaultPrimary = FileVaultPrimary,
            };
            var url = new Uri(ApiUrl + "insertuser");
            try
            {
                using (var response = await Client.PostAsync(url,
                    new StringContent(JsonHelpers.ToJson(qobj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<Success>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// Sets only ThisUserID, UserID and Email on the shared object. The Success reply is
        /// returned without inspection.
        /// </summary>
        public async Task<Success> UpdateUserEmail(int ThisUserID, int UserID, string Email)
        {
            UpdateUserQueryObj qobj = new UpdateUserQueryObj()
            {
                ThisUserID = ThisUserID,
                UserID = UserID,
                Email = Email
            };
            var url = new Uri(ApiUrl + "updateuseremail");
            try
            {
                using (var response = await Client.PostAsync(url,
                    new StringContent(JsonHelpers.ToJson(qobj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<Success>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// MobilePhone is sent exactly as typed; no digits are stripped and no format is applied on
        /// this side.
        /// </summary>
        public async Task<Success> UpdateUserMobilePhone(int ThisUserID, int UserID, string MobilePhone)
        {
            UpdateUserQueryObj qobj = new UpdateUserQueryObj()
            {
                ThisUserID = ThisUserID,
                UserID = UserID,
                MobilePhone = MobilePhone,
            };
            var url = new Uri(ApiUrl + "updateusermobilephone");
            try
            {
                using (var response = await Client.PostAsync(url,
                    new StringContent(JsonHelpers.ToJson(qobj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<Success>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// The password is sent as given inside the JSON body. Nothing in this method transforms
        /// it.
        /// </summary>
        public async Task<bool> UpdateUserPassword(int ThisUserID, int UserID, string Password)
        {
            UpdateUserQueryObj qobj = new UpdateUserQueryObj()
            {
                ThisUserID = ThisUserID,
                UserID = UserID,
                Password = Password
            };
            var url = new Uri(ApiUrl + "updateuserpassword");
            try
            {
                using (var response = await Client.PostAsync(url,
                    new StringContent(JsonHelpers.ToJson(qobj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    // A bool comes back here, unlike the Success objects returned by the email and
                    // phone updates.
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// Unlike the email, phone and password updates, no ThisUserID is sent, so the request
        /// names only the target user. Value lands in FirstName.
        /// </summary>
        public async Task<bool> UpdateUserFirstName(int UserID, string Value)
        {
            UpdateUserQueryObj qobj = new UpdateUserQueryObj()
            {
                UserID = UserID,
                FirstName = Value
            };
            var url = new Uri(ApiUrl + "updateuserfirstname");
            try
            {
                using (var response = await Client.PostAsync(url,
                    new StringContent(JsonHelpers.ToJson(qobj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// Value lands in LastName. As with the first-name update, no acting user is sent.
        /// </summary>
        public async Task<bool> UpdateUserLastName(int UserID, string Value)
        {
            UpdateUserQueryObj qobj = new UpdateUserQueryObj()
            {
                UserID = UserID,
                LastName = Value
            };
            var url = new Uri(ApiUrl + "updateuserlastname");
            try
            {
                using (var response = await Client.PostAsync(url,
                    new StringContent(JsonHelpers.ToJson(qobj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// Only UserID and OwnerID are posted. OwnerID is the same property InsertUser fills when a
        /// user is created.
        /// </summary>
        public async Task<bool> UpdateUserOwnerID(int UserID, int OwnerID)
        {
            UpdateUserQueryObj qobj = new UpdateUserQueryObj()
            {
                UserID = UserID,
                OwnerID = OwnerID,
            };
            var url = new Uri(ApiUrl + "updateuserownerid");
            try
            {
                using (var response = await Client.PostAsync(url,
                    new StringContent(JsonHelpers.ToJson(qobj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// The acting user, the target user and four contact fields go out in one request, and a
        /// Success object comes back. Password and role properties on the shared object stay at
        /// their defaults.
        /// </summary>
        public async Task<Success> ActivateUser(int ThisUserID, int UserID, 
            string FirstName, string LastName, string Email, string MobilePhone)
        {
            UpdateUserQueryObj qobj = new UpdateUserQueryObj()
            {
                ThisUserID = ThisUserID,
                UserID = UserID,
                FirstName = FirstName,
                LastName = LastName,
                Email = Email,
                MobilePhone = MobilePhone,
            };
            var url = new Uri(ApiUrl + "activateuser");
            try
            {
                using (var response = await Client.PostAsync(url,
                    new StringContent(JsonHelpers.ToJson(qobj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<Success>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// Only the two user IDs are sent, and the reply is a plain bool rather than ActivateUser's
        /// Success.
        /// </summary>
        public async Task<bool> DeactivateUser(int ThisUserID, int UserID)
        {
            UpdateUserQueryObj qobj = new UpdateUserQueryObj()
            {
                ThisUserID = ThisUserID,
                UserID = UserID,
            };
            var url = new Uri(ApiUrl + "deactivateuser");
            try
            {
                using (var response = await Client.PostAsync(url,
                    new StringContent(JsonHelpers.ToJson(qobj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        public async Task<User> GetUser(int ID)
        {
            // This builds the same path as the interpolated form used elsewhere, "getuser/"
            // followed by the ID.
            var url = new Uri(ApiUrl + $"getuser/" + ID.ToString());
            try
            {
                using (var response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    // Decodes a full User, whereas several search and list routes here return
                    // UserLess.
                    return JsonHelpers.CreateFromJsonString<User>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// Despite the per-user name, the only input is FacilityID, placed in a mixed-case path,
        /// and the reply is a list.
        /// </summary>
        public async Task<List<UserFacilityAccess>> GetUserFacilityAccess(int FacilityID)
        {
            var url = new Uri(ApiUrl + $"GetUserFacilityAccess/{FacilityID}");

            try
            {
                using (var response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<UserFacilityAccess>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// The key arrives as a decoded CodeAndValue object, unlike GetFacilityLicenseKey, which
        /// returns raw text.
        /// </summary>
        public async Task<CodeAndValue> GetUserKey(int UserID)
        {
            var url = new Uri(ApiUrl + $"getuserkey/{UserID}");
            try
            {
                using (var response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<CodeAndValue>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// A null DateFrom or DateTo is serialized as JSON null. How an open range is read is up to
        /// the server.
        /// </summary>
        public async Task<List<UserLog>> GetUserLog(int UserID, int FacilityID, DateTime? DateFrom, DateTime? DateTo)
        {
            UserQueryObj qobj = new UserQueryObj()
            {
                UserID = UserID,
                FacilityID = FacilityID,
                DateFrom = DateFrom,
                DateTo = DateTo
            };
            var url = new Uri(ApiUrl + "getuserlog");
            try
            {
                using (var response = await Client.PostAsync(url,
                    new StringContent(JsonHelpers.ToJson(qobj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<UserLog>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// Shares UserQueryObj with GetUserLog but sets ConsultantID in place of UserID. Both date
        /// bounds stay nullable, so either may be sent as null.
        /// </summary>
        public async Task<List<ConsultantUserLog>> GetConsultantUserLog(int FacilityID, int ConsultantID, DateTime? DateFrom, DateTime? DateTo)
        {
            UserQueryObj qobj = new UserQueryObj()
            {
                FacilityID = FacilityID,
                ConsultantID = ConsultantID,
                DateFrom = DateFrom,
                DateTo = DateTo
            };
            var url = new Uri(ApiUrl + "getconsultantuserlog");
            try
            {
                using (var response = await Client.PostAsync(url,
                    new StringContent(JsonHelpers.ToJson(qobj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<ConsultantUserLog>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }

        /// <summary>
        /// AppStartupID links this login to the record created by InsertAppStartupWithPatient.
        /// </summary>
        public async Task<bool> InsertUserLogin(int UserID, int FacilityID, int FeatureID, int AppStartupID)
        {
            UserQueryObj qobj = new UserQueryObj()
            {
                UserID = UserID,
                FacilityID = FacilityID,
                FeatureID = FeatureID,
                AppStartupID = AppStartupID
            };
            // A mixed-case route, as is InsertUserLogout's; the bool reply is returned.
            var url = new Uri(ApiUrl + "InsertUserLogin");
            try
            {
                using (var response = await Client.PostAsync(url,
                    new StringContent(JsonHelpers.ToJson(qobj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// Sends the same user, facility and feature IDs as InsertUserLogin, but no AppStartupID.
        /// </summary>
        public async Task<bool> InsertUserLogout(int UserID, int FacilityID, int FeatureID)
        {
            UserQueryObj qobj = new UserQueryObj()
            {
                UserID = UserID,
                FacilityID = FacilityID,
                FeatureID = FeatureID
            };
            var url = new Uri(ApiUrl + "InsertUserLogout");
            try
            {
                using (var response = await Client.PostAsync(url,
                    new StringContent(JsonHelpers.ToJson(qobj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// Adds a free-text Description to the UserQueryObj fields used by the login and logout
        /// calls. The text is not trimmed or limited here.
        /// </summary>
        public async Task<bool> InsertUserLog(int UserID, int FacilityID, int FeatureID, string Description)
        {
            UserQueryObj qobj = new UserQueryObj()
            {
                UserID = UserID,
                FacilityID = FacilityID,
                FeatureID = FeatureID,
                Description = Description
            };
            var url = new Uri(ApiUrl + "insertuserlog");
            try
            {
                using (var response = await Client.PostAsync(url,
                    new StringContent(JsonHelpers.ToJson(qobj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// Filters by FacilityID and UserRoleID together. Both are plain ints, and the client gives
        /// 0 no special meaning; it is posted like any other value.
        /// </summary>
        public async Task<List<User>> GetUserList(int FacilityID, int UserRoleID)
        {
            UserQueryObj qobj = new UserQueryObj()
            {
                FacilityID = FacilityID,
                UserRoleID = UserRoleID,
            };
            var url = new Uri(ApiUrl + "getuserlist");
            try
            {
                using (var response = await Client.PostAsync(url,
                    new StringContent(JsonHelpers.ToJson(qobj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<User>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// OwnerID is the same property that InsertUser and UpdateUserOwnerID write; FacilityID is
        /// posted beside it.
        /// </summary>
        public async Task<List<User>> GetOwnerUserList(int OwnerID, int FacilityID)
        {
            UserQueryObj qobj = new UserQueryObj()
            {
                OwnerID = OwnerID,
                FacilityID = FacilityID,
            };
            var url = new Uri(ApiUrl + "getowneruserlist");
            try
            {
                using (var response = await Client.PostAsync(url,
                    new StringContent(JsonHelpers.ToJson(qobj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<User>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// UserLess items for one UserID, fetched through a mixed-case GET route.
        /// </summary>
        public async Task<List<UserLess>> GetUserUserList(int UserID)
        {
            var url = new Uri(ApiUrl + $"GetUserUserList/{UserID}");
            try
            {
                using (var response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<UserLess>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// Sets the role and the FileVaultPrimary flag of one user at one facility in a single
        /// request. Unlike the access insert and delete, no acting user is sent.
        /// </summary>
        public async Task<bool> UpdateUserFacilityAccess(int UserID, int FacilityID, int UserRoleID, bool FileVaultPrimary)
        {
            UpdateUserQueryObj qobj = new UpdateUserQueryObj()
            {
                UserID = UserID,
                FacilityID = FacilityID,
                UserRoleID = UserRoleID,
                FileVaultPrimary = FileVaultPrimary
            };
            var url = new Uri(ApiUrl + "updateuserfacilityaccess");

            try
            {
                using (var response = await Client.PostAsync(url,
                    new StringContent(JsonHelpers.ToJson(qobj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// Only UserID and FacilityID are posted. The route alone determines what changes, since no
        /// flag or value is sent.
        /// </summary>
        public async Task<bool> UpdateUserFacilityAccessDefault(int UserID, int FacilityID)
        {
            UpdateUserQueryObj qobj = new UpdateUserQueryObj()
            {
                UserID = UserID,
                FacilityID = FacilityID,
            };
            var url = new Uri(ApiUrl + "updateuserfacilityaccessdefault");
            try
            {
                using (var response = await Client.PostAsync(url,
                    new StringContent(JsonHelpers.ToJson(qobj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// The whole RdFbc list in one GET, with no filter.
        /// </summary>
        public async Task<List<RdFbc>> GetRdFbcList()
        {
            var url = new Uri(ApiUrl + $"getrdfbclist");
            try
            {
                using (var response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<RdFbc>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// The matching location list, also fetched whole and unfiltered.
        /// </summary>
        public async Task<List<RdFbcLocation>> GetRdFbcLocationList()
        {
            var url = new Uri(ApiUrl + $"getrdfbclocationlist");
            try
            {
                using (var response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<RdFbcLocation>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// States decode into their own UsState type, while GetCaProvinces uses the generic
        /// CodeAndDescription.
        /// </summary>
        public async Task<List<UsState>> GetUsStates()
        {
            var url = new Uri(ApiUrl + $"getusstates");
            try
            {
                using (var response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<UsState>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        public async Task<List<CodeAndDescription>> GetCaProvinces()
        {
            var url = new Uri(ApiUrl + $"getcaprovinces");
            try
            {
                using (var response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<CodeAndDescription>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// One EdiHouse by ID in the path; GetEdiHouseList returns all of them in one call.
        /// </summary>
        public async Task<EdiHouse> GetEdiHouse(int ID)
        {
            var url = new Uri(ApiUrl + $"getedihouse/{ID}");
            try
            {
                using (var response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<EdiHouse>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        public async Task<List<EdiHouse>> GetEdiHouseList()
        {
            var url = new Uri(ApiUrl + $"getedihouselist");
            try
            {
                using (var response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<EdiHouse>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// DbName, User and Code are posted together. The reply is an IdAndDesc, so the outcome is
        /// read from its fields rather than from a bool.
        /// </summary>
        public async Task<IdAndDesc> ValidateAddItem(string DbName, string User, string Code)
        {
            ValidateAddItemQueryObj qobj = new ValidateAddItemQueryObj()
            {
                DbName = DbName,
                User = User,
                Code = Code,
            };
            var url = new Uri(ApiUrl + "validateadditem");
            try
            {
                using (var response = await Client.PostAsync(url,
                    new StringContent(JsonHelpers.ToJson(qobj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<IdAndDesc>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// The lookup lists from here on mostly share one shape: a constant route, a GET with no
        /// input, and a list decoded from the body.
        /// </summary>
        public async Task<List<CodeAndDescription>> GetClaimFilingCodes()
        {
            var url = new Uri(ApiUrl + $"getclaimfilingcodes");
            try
            {
                using (var response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<CodeAndDescription>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// Uses its own HealthHistoryType element type instead of the shared code and description
        /// pair.
        /// </summary>
        public async Task<List<HealthHistoryType>> GetHealthHistoryTypes()
        {
            var url = new Uri(ApiUrl + $"gethealthhistorytypes");
            try
            {
                using (var response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<HealthHistoryType>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        public async Task<List<CodeAndDescription>> GetNegationIndReasons()
        {
            var url = new Uri(ApiUrl + $"getnegationindreasons");
            try
            {
                using (var response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<CodeAndDescription>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        public async Task<List<CodeAndDescription>> GetObservationInterpretationList()
        {
            var url = new Uri(ApiUrl + $"getobservationinterpretationlist");
            try
            {
                using (var response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<CodeAndDescription>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// The method name and the route differ only in case; only the lower-case route string
        /// reaches the server.
        /// </summary>
        public async Task<List<CDAtype>> GetCDAtypes()
        {
            var url = new Uri(ApiUrl + $"getcdatypes");
            try
            {
                using (var response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<CDAtype>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        public async Task<List<CodeAndDescription>> GetClaimRemarkCodes()
        {
            var url = new Uri(ApiUrl + $"getclaimremarkcodes");
            try
            {
                using (var response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<CodeAndDescription>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// CPT types come back as IdAndDesc pairs, keyed by ID rather than by code as in the lists
        /// above.
        /// </summary>
        public async Task<List<IdAndDesc>> GetCptTypes()
        {
            var url = new Uri(ApiUrl + $"getcpttypes");
            try
            {
                using (var response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<IdAndDesc>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// Per-user positions for the form fields. UpdateUserHcfaSetting writes them back one Field
        /// per call.
        /// </summary>
        public async Task<List<UserHcfaSetting>> GetUserHcfaSettingList(int UserID)
        {
            var url = new Uri(ApiUrl + $"getuserhcfasettinglist/{UserID}");
            try
            {
                using (var response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<UserHcfaSetting>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// The catalog of fields, with no user input.
        /// </summary>
        public async Task<List<IdAndDesc>> GetHcfaFieldList()
        {
            var url = new Uri(ApiUrl + $"gethcfafieldlist");
            try
            {
                using (var response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<IdAndDesc>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// The x and y values map to the X and Y fields of the query object.
        /// </summary>
        public async Task<bool> UpdateUserHcfaSetting(int UserID, string Field, int x, int y)
        {
            UpdateUserHcfaSettingQueryObj qobj = new UpdateUserHcfaSettingQueryObj()
            {
                UserID = UserID,
                Field = Field,
                X = x,
                Y = y
            };          
            // Each call moves one field, so placing several fields takes one request per field.
            var url = new Uri(ApiUrl + "updateuserhcfasetting");
            try
            {
                using (var response = await Client.PostAsync(url,
                    new StringContent(JsonHelpers.ToJson(qobj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// Returns the template as raw body text, not decoded JSON.
        /// </summary>
        public async Task<string> GetHtmlTemplate(string Code)
        {
            GetHtmlTemplateQueryObj qobj = new GetHtmlTemplateQueryObj()
            {
                Code = Code
            };
            var url = new Uri(ApiUrl + "gethtmltemplate");
            try
            {
                using (var response = await Client.PostAsync(url,
                    new StringContent(JsonHelpers.ToJson(qobj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return await response.Content.ReadAsStringAsync();
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// Region and Name are posted, and the answer is returned as raw text, not decoded JSON.
        /// </summary>
        public async Task<string> PortalProblemName(string Region, string Name)
        {
            PortalProblemNameQueryObj qobj = new PortalProblemNameQueryObj()
            {
                Region = Region,
                Name = Name
            };
            var url = new Uri(ApiUrl + "portalproblemname");
            try
            {
                using (var response = await Client.PostAsync(url,
                    new StringContent(JsonHelpers.ToJson(qobj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return await response.Content.ReadAsStringAsync();
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// The full list via GET. GetOrthoTestDescribed fetches one entry by Name through a POST.
        /// </summary>
        public async Task<List<OrthoTestDescribed>> GetOrthoTestDescribedList()
        {
            var url = new Uri(ApiUrl + $"getorthotestdescribedlist");
            try
            {
                using (var response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<OrthoTestDescribed>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// NameQueryObj carries the single Name; GetOrthoPictureList(string) posts the same type.
        /// </summary>
        public async Task<OrthoTestDescribed> GetOrthoTestDescribed(string Name)
        {
            NameQueryObj qobj = new NameQueryObj()
            {
                Name = Name
            };
            var url = new Uri(ApiUrl + "GetOrthoTestDescribed");
            try
            {
                using (var response = await Client.PostAsync(url,
                    new StringContent(JsonHelpers.ToJson(qobj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<OrthoTestDescribed>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// The overload below uses the same route through POST with a name. Which list comes back
        /// depends only on the HTTP method.
        /// </summary>
        public async Task<List<OrthoPicture>>GetOrthoPictureList()
        {
            var url = new Uri(ApiUrl + $"GetOrthoPictureList");
            try
            {
                using (var response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<OrthoPicture>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// This shares the "GetOrthoPictureList" route with the GET overload above and filters by
        /// name in the body.
        /// </summary>
        public async Task<List<OrthoPicture>> GetOrthoPictureList(string Name)
        {
            NameQueryObj qobj = new NameQueryObj()
            {
                Name = Name
            };
            var url = new Uri(ApiUrl + "GetOrthoPictureList");
            try
            {
                using (var response = await Client.PostAsync(url,
                    new StringContent(JsonHelpers.ToJson(qobj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<OrthoPicture>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// code is the only filter and is posted in the body; the reply is a list of IdAndDesc
        /// pairs.
        /// </summary>
        public async Task<List<IdAndDesc>> GetEhrList(string code)
        {
            GetEhrListQueryObj qobj = new GetEhrListQueryObj()
            {
                Code = code,
            };
            var url = new Uri(ApiUrl + "getehrlist");
            try
            {
                using (var response = await Client.PostAsync(url,
                    new StringContent(JsonHelpers.ToJson(qobj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<IdAndDesc>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// A GET with no input, decoded into IdAndDesc pairs.
        /// </summary>
        public async Task<List<IdAndDesc>> GetSystems()
        {
            var url = new Uri(ApiUrl + $"getsystems");
            try
            {
                using (var response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<IdAndDesc>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// Same shape as GetSystems, on the getplandefaultlist route.
        /// </summary>
        public async Task<List<IdAndDesc>> GetPlanDefaultList()
        {
            var url = new Uri(ApiUrl + $"getplandefaultlist");
            try
            {
                using (var response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<IdAndDesc>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// The reply must be a JSON array of strings.
        /// </summary>
        public async Task<List<string>>GetRandomText(string Code)
        {
            GetRandomTextQueryObj qobj = new GetRandomTextQueryObj()
            {
                Code = Code
            };
            var url = new Uri(ApiUrl + "getrandomtext");
            try
            {
                using (var response = await Client.PostAsync(url,
                    new StringContent(JsonHelpers.ToJson(qobj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<string>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// searchText is posted unchanged. An empty string is sent as is, since nothing here checks
        /// its length.
        /// </summary>
        public async Task<List<CodeAndDesc>> SnomedSearch(string searchText)
        {
            SnomedSearchQueryObj qobj = new SnomedSearchQueryObj()
            {
                SearchText = searchText
            };
            var url = new Uri(ApiUrl + "snomedsearch");
            try
            {
                using (var response = await Client.PostAsync(url,
                    new StringContent(JsonHelpers.ToJson(qobj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<CodeAndDesc>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// Same request and reply shape as SnomedSearch, with its own query type and route.
        /// </summary>
        public async Task<List<CodeAndDesc>> LoincViewSearch(string SearchText)
        {
            LoincViewSearchQueryObj qobj = new LoincViewSearchQueryObj()
            {
                SearchText = SearchText
            };
            var url = new Uri(ApiUrl + "loincviewsearch");
            try
            {
                using (var response = await Client.PostAsync(url,
                    new StringContent(JsonHelpers.ToJson(qobj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<CodeAndDesc>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// Differs from LoincViewSearch only by query type and route; both return CodeAndDesc
        /// pairs.
        /// </summary>
        public async Task<List<CodeAndDesc>> LoincSearch(string SearchText)
        {
            LoincSearchQueryObj qobj = new LoincSearchQueryObj()
            {
                SearchText = SearchText
            };
            var url = new Uri(ApiUrl + "loincsearch");
            try
            {
                using (var response = await Client.PostAsync(url,
                    new StringContent(JsonHelpers.ToJson(qobj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<CodeAndDesc>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// Another search of the same shape, posted to uniisearch.
        /// </summary>
        public async Task<List<CodeAndDesc>> UniiSearch(string SearchText)
        {
            UniiSearchQueryObj qobj = new UniiSearchQueryObj()
            {
                SearchText = SearchText
            };
            var url = new Uri(ApiUrl + "uniisearch");
            try
            {
                using (var response = await Client.PostAsync(url,
                    new StringContent(JsonHelpers.ToJson(qobj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<CodeAndDesc>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// The RxNorm value is posted as a string, so the code keeps its exact text.
        /// </summary>
        public async Task<List<MedSearchResult>> MedSearchWithRxNorm(string rxNorm)
        {
            MedSearchWithRxNormQueryObj qobj = new MedSearchWithRxNormQueryObj()
            {
                RxNorm = rxNorm
            };
            var url = new Uri(ApiUrl + "medsearchwithrxnorm");
            try
            {
                using (var response = await Client.PostAsync(url,
                    new StringContent(JsonHelpers.ToJson(qobj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<MedSearchResult>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// tty and searchText map to Tty and SearchText. The reply uses the same MedSearchResult
        /// type as MedSearchWithRxNorm.
        /// </summary>
        public async Task<List<MedSearchResult>> MedSearch(string tty, string searchText)
        {
            MedSearchQueryObj qobj = new MedSearchQueryObj()
            {
                Tty = tty,
                SearchText = searchText
            };
            var url = new Uri(ApiUrl + "medsearch");
            try
            {
                using (var response = await Client.PostAsync(url,
                    new StringContent(JsonHelpers.ToJson(qobj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<MedSearchResult>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// No filter; returns the whole encounter CPT list as CodeAndDesc pairs.
        /// </summary>
        public async Task<List<CodeAndDesc>>EncounterCptList()
        {
            var url = new Uri(ApiUrl + $"encountercptlist");
            try
            {
                using (var response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<CodeAndDesc>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// The whole procedure list. ProcedureCptListByCategory below narrows it by Category, sent
        /// in a POST body.
        /// </summary>
        public async Task<List<CodeAndDesc>> ProcedureCptList()
        {
            var url = new Uri(ApiUrl + $"procedurecptlist");
            try
            {
                using (var response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<CodeAndDesc>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        public async Task<List<CodeAndDesc>> ProcedureCptListByCategory(string Category)
        {
            ProcedureCptListByCategoryQueryObj qobj = new ProcedureCptListByCategoryQueryObj()
            {
                Category = Category
            };
            var url = new Uri(ApiUrl + "procedurecptlistbycategory");
            try
            {
                using (var response = await Client.PostAsync(url,
                    new StringContent(JsonHelpers.ToJson(qobj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<CodeAndDesc>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// Attachment entries decode as CodeAndValue pairs.
        /// </summary>
        public async Task<List<CodeAndValue>> GetAttachmentList()
        {
            var url = new Uri(ApiUrl + $"getattachmentlist");
            try
            {
                using (var response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<CodeAndValue>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// ActiveOnly is the single field posted, and the server applies it.
        /// </summary>
        public async Task<List<SmokingOption>> GetSmokingOptionList(bool ActiveOnly)
        {
            GetSmokingOptionListQueryObj qobj = new GetSmokingOptionListQueryObj()
            {
                ActiveOnly = ActiveOnly
            };
            var url = new Uri(ApiUrl + "getsmokingoptionlist");
            try
            {
                using (var response = await Client.PostAsync(url,
                    new StringContent(JsonHelpers.ToJson(qobj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<SmokingOption>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        public async Task<List<IdCodeDesc>> GetSmokingCessationList()
        {
            var url = new Uri(ApiUrl + $"getsmokingcessationlist");
            try
            {
                using (var response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<IdCodeDesc>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// The full vaccine list in one GET, with no filter.
        /// </summary>
        public async Task<List<Vaccine>> GetVaccines()
        {
            var url = new Uri(ApiUrl + $"getvaccines");
            try
            {
                using (var response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<Vaccine>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// The description of the stat set with this ID, returned as raw text.
        /// </summary>
        public async Task<string> GetStatSetDescription(int ID)
        {
            var url = new Uri(ApiUrl + $"getstatsetdescription/{ID}");
            try
            {
                using (var response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    return await response.Content.ReadAsStringAsync();
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// The stat lookups below are bare GETs, some with an ID in the path, each decoded into its
        /// own list type.
        /// </summary>
        public async Task<List<StatSet>> GetStatSetList()
        {
            var url = new Uri(ApiUrl + $"getstatsetlist");
            try
            {
                using (var response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<StatSet>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// The route name ends in byid. StatSetID 3 gives .../common/getstatsetcategorylistbyid/3.
        /// </summary>
        public async Task<List<StatSetCategory>> GetStatSetCategoryList(int StatSetID)
        {
            var url = new Uri(ApiUrl + $"getstatsetcategorylistbyid/{StatSetID}");
            try
            {
                using (var response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<StatSetCategory>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        public async Task<List<StatCalc>> GetStatCalcList()
        {
            var url = new Uri(ApiUrl + $"getstatcalclist");
            try
            {
                using (var response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<StatCalc>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        public async Task<List<StatCalcListItem>> GetStatCalcItemList()
        {
            var url = new Uri(ApiUrl + $"getstatcalcitemlist");
            try
            {
                using (var response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<StatCalcListItem>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        public async Task<List<StatSetCalc>> GetStatSetCalcList()
        {
            var url = new Uri(ApiUrl + $"getstatsetcalclist");
            try
            {
                using (var response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<StatSetCalc>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// StatSetID narrows the calc items to one set. Compare GetStatSetCalcList, which takes no
        /// ID.
        /// </summary>
        public async Task<List<StatSetCalcListItem>> GetStatSetCalcItemList(int StatSetID)
        {
            var url = new Uri(ApiUrl + $"getstatsetcalcitemlist/{StatSetID}");
            try
            {
                using (var response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<StatSetCalcListItem>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// The SQL comes back as raw body text. If the server encodes it as a JSON string, quotes
        /// and escapes such as \n remain in the result and have to be decoded before the text can
        /// be used as SQL.
        /// </summary>
        public async Task<string> GetStatCalcGroupSql(int ID)
        {
            var url = new Uri(ApiUrl + $"getstatcalcgroupsql/{ID}");
            try
            {
                using (var response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    return await response.Content.ReadAsStringAsync();
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// Same raw-text handling as GetStatCalcGroupSql, on the stand-alone route.
        /// </summary>
        public async Task<string> GetStatCalcStandAloneSql(int ID)
        {
            var url = new Uri(ApiUrl + $"getstatcalcstandalonesql/{ID}");
            try
            {
                using (var response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    return await response.Content.ReadAsStringAsync();
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// Source SQL by ID, as raw text.
        /// </summary>
        public async Task<string> GetStatCalcSourceSql(int ID)
        {
            var url = new Uri(ApiUrl + $"getstatcalcsourcesql/{ID}");
            try
            {
                using (var response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    return await response.Content.ReadAsStringAsync();
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// Mined SQL by ID, as raw text. The four SQL getters differ only in route.
        /// </summary>
        public async Task<string> GetStatCalcMinedSql(int ID)
        {
            var url = new Uri(ApiUrl + $"getstatcalcminedsql/{ID}");
            try
            {
                using (var response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    return await response.Content.ReadAsStringAsync();
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// The span list. UpdateStatSetCalcSpan sets one of these spans on or off for a link row.
        /// </summary>
        public async Task<List<StatSpan>> GetStatSpanList()
        {
            var url = new Uri(ApiUrl + $"getstatspanlist");
            try
            {
                using (var response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<StatSpan>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// Returns the server's int reply, which the method name suggests is the new row's ID.
        /// </summary>
        public async Task<int> InsertStatCalc(string Description, string StatType)
        {
            InsertStatCalcQueryObj qobj = new InsertStatCalcQueryObj()
            {
                Description = Description,
                StatType = StatType
            };
            var url = new Uri(ApiUrl + "insertstatcalc");
            try
            {
                using (var response = await Client.PostAsync(url,
                    new StringContent(JsonHelpers.ToJson(qobj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<int>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// Value is typed as object and serialized as whatever runtime type is passed. Field names
        /// a column that the server interprets.
        /// </summary>
        public async Task<bool> UpdateStatCalcField(int ID, string Field, object Value) 
        {
            UpdateStatCalcFieldQueryObj qobj = new UpdateStatCalcFieldQueryObj()
            {
                ID = ID,
                Field = Field,
                Value = Value
            };
            var url = new Uri(ApiUrl + "updatestatcalcfield");
            try
            {
                using (var response = await Client.PostAsync(url,
                    new StringContent(JsonHelpers.ToJson(qobj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// Each IdAndInt pair carries an ID and its new ordinal, and the whole list is sent in one
        /// request.
        /// </summary>
        public async Task<bool> UpdateStatCalcCalcOrdinal(List<IdAndInt> list)
        {
            IdAndIntQueryObj qobj = new IdAndIntQueryObj()
            {
                List = list
            };
            var url = new Uri(ApiUrl + "updatestatcalccalcordinal");
            try
            {
                using (var response = await Client.PostAsync(url,
                    new StringContent(JsonHelpers.ToJson(qobj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// Deletion is requested through a GET.
        /// </summary>
        public async Task<bool> DeleteStatCalc(int ID)
        {
            var url = new Uri(ApiUrl + $"deletestatcalc/{ID}");
            try
            {
                using (var response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// Links one calc to one stat set within a category, with separate display and calculation
        /// ordinals. The int decoded from the reply is returned without checks.
        /// </summary>
        public async Task<int> InsertStatSetCalc(int StatSetID, int StatCalcID, int StatSetCategoryID, int DisplayOrdinal, int CalcOrdinal, string Description)
        {
            InsertStatSetCalcQueryObj qobj = new InsertStatSetCalcQueryObj()
            {
                StatSetID = StatSetID,
                StatCalcID = StatCalcID,
                StatSetCategoryID = StatSetCategoryID,
                DisplayOrdinal = DisplayOrdinal,
                CalcOrdinal = CalcOrdinal,
                Description = Description
            };
            var url = new Uri(ApiUrl + "insertstatsetcalc");
            try
            {
                using (var response = await Client.PostAsync(url,
                    new StringContent(JsonHelpers.ToJson(qobj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<int>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// The same ID, Field and Value pattern as UpdateStatCalcField, applied to the stat-set
        /// link rows.
        /// </summary>
        public async Task<bool> UpdateStatSetCalcField(int ID, string Field, object Value)
        {
            UpdateStatSetCalcFieldQueryObj qobj = new UpdateStatSetCalcFieldQueryObj()
            {
                ID = ID,
                Field = Field,
                Value = Value
            };
            var url = new Uri(ApiUrl + "updatestatsetcalcfield");
            try
            {
                using (var response = await Client.PostAsync(url,
                    new StringContent(JsonHelpers.ToJson(qobj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// StatSetCalcID and StatSpanID together pick the pair. Value is a bool, so one call sets a
        /// single span on or off.
        /// </summary>
        public async Task<bool> UpdateStatSetCalcSpan(int StatSetCalcID, int StatSpanID, bool Value)
        {
            UpdateStatSetCalcSpanQueryObj qobj = new UpdateStatSetCalcSpanQueryObj()
            {
                StatSetCalcID = StatSetCalcID,
                StatSpanID = StatSpanID,
                Value = Value
            };
            var url = new Uri(ApiUrl + "updatestatsetcalcspan");
            try
            {
                using (var response = await Client.PostAsync(url,
                    new StringContent(JsonHelpers.ToJson(qobj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// Deletion through a GET with the ID in the path, as with DeleteStatCalc.
        /// </summary>
        public async Task<bool> DeleteStatSetCalc(int ID)
        {
            var url = new Uri(ApiUrl + $"deletestatsetcalc/{ID}");
            try
            {
                using (var response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// For two pairs, ID 5 with 1 and ID 9 with 2, both travel in one body. The list is wrapped
        /// without checks, so an empty or null list is still posted.
        /// </summary>
        public async Task<bool> UpdateStatSetCalcDisplayOrdinal(List<IdAndInt> list)
        {
            IdAndIntQueryObj qobj = new IdAndIntQueryObj()
            {
                List = list
            };
            var url = new Uri(ApiUrl + "updatestatsetcalcdisplayordinal");
            try
            {
                using (var response = await Client.PostAsync(url,
                    new StringContent(JsonHelpers.ToJson(qobj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// Same IdAndIntQueryObj wrapper as the display-order update; the two methods differ only
        /// in route.
        /// </summary>
        public async Task<bool> UpdateStatSetCalcCalcOrdinal(List<IdAndInt> list)
        {
            IdAndIntQueryObj qobj = new IdAndIntQueryObj()
            {
                List = list
            };
            var url = new Uri(ApiUrl + "updatestatsetcalccalcordinal");
            try
            {
                using (var response = await Client.PostAsync(url,
                    new StringContent(JsonHelpers.ToJson(qobj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// All scripts in one GET. GetStatScript and the update calls below address a single script
        /// by Code.
        /// </summary>
        public async Task<List<StatScript>> GetStatScriptList()
        {
            var url = new Uri(ApiUrl + "getstatscriptlist");
            try
            {
                using (var response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<StatScript>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        public async Task<StatScript> GetStatScript(string Code)
        {
            GetStatScriptQueryObj qobj = new GetStatScriptQueryObj()
            {
                Code = Code
            };
            var url = new Uri(ApiUrl + "getstatscript");
            try
            {
                using (var response = await Client.PostAsync(url,
                    new StringContent(JsonHelpers.ToJson(qobj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<StatScript>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// Returns the script's value as raw text, whereas GetStatScript decodes a whole
        /// StatScript.
        /// </summary>
        public async Task<string> GetStatScriptValue(string Code)
        {
            GetStatScriptValueQueryObj qobj = new GetStatScriptValueQueryObj()
            {
                Code = Code
            };
            var url = new Uri(ApiUrl + "getstatscriptvalue");
            try
            {
                using (var response = await Client.PostAsync(url,
                    new StringContent(JsonHelpers.ToJson(qobj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return await response.Content.ReadAsStringAsync();
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// Code selects the script and Value replaces its text; both are posted unchanged.
        /// </summary>
        public async Task<bool> UpdateStatScript(string Code, string Value)
        {
            UpdateStatScriptQueryObj qobj = new UpdateStatScriptQueryObj()
            {
                Code = Code,
                Value = Value
            };
            var url = new Uri(ApiUrl + "updatestatscript");
            try
            {
                using (var response = await Client.PostAsync(url,
                    new StringContent(JsonHelpers.ToJson(qobj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// Only the code is sent, with no timestamp, so the time recorded comes from the server.
        /// </summary>
        public async Task<bool> UpdateStatScriptLastRan(string Code)
        {
            UpdateStatScriptLastRanQueryObj qobj = new UpdateStatScriptLastRanQueryObj()
            {
                Code = Code,
            };
            var url = new Uri(ApiUrl + "updatestatscriptlastran");
            try
            {
                using (var response = await Client.PostAsync(url,
                    new StringContent(JsonHelpers.ToJson(qobj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// NextRun is serialized by the shared JSON helper. Its date format and time-zone handling
        /// come from that helper.
        /// </summary>
        public async Task<bool> UpdateStatScriptNextRun(string Code, DateTime NextRun)
        {
            UpdateStatScriptNextRunQueryObj qobj = new UpdateStatScriptNextRunQueryObj()
            {
                Code = Code,
                NextRun = NextRun
            };
            var url = new Uri(ApiUrl + "updatestatscriptnextrun");
            try
            {
                using (var response = await Client.PostAsync(url,
                    new StringContent(JsonHelpers.ToJson(qobj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// Keyed by FacilityID, matching GetAutoPaySystemSetup. Value is an object as in the
        /// stat-calc field updates, so its JSON form follows the runtime type of whatever is
        /// passed.
        /// </summary>
        public async Task<bool> UpdateAutopaySystemSetupField(int FacilityID, string Field, object Value)
        {
            UpdateAutopaySystemSetupFieldQueryObj qobj = new UpdateAutopaySystemSetupFieldQueryObj()
            {
                FacilityID = FacilityID,
                Field = Field,
                Value = Value
            };
            var url = new Uri(ApiUrl + "updateautopaysystemsetupfield");
            try
            {
                using (var response = await Client.PostAsync(url,
                    new StringContent(JsonHelpers.ToJson(qobj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// Alert entries come back as plain strings rather than objects.
        /// </summary>
        public async Task<List<string>> GetEmailAlertList(int FacilityID)
        {
            var url = new Uri(ApiUrl + $"getemailalertlist/{FacilityID}");
            try
            {
                using (var response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<string>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// DeleteEmailAlert identifies a row by this same FacilityID and email pair.
        /// </summary>
        public async Task<bool> InsertEmailAlert(int FacilityID, string Email)
        {
            InsertEmailAlertQueryObj qobj = new InsertEmailAlertQueryObj()
            {
                FacilityID = FacilityID,
                Email = Email,
            };
            var url = new Uri(ApiUrl + "insertemailalert");
            try
            {
                using (var response = await Client.PostAsync(url,
                    new StringContent(JsonHelpers.ToJson(qobj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// Email is sent without trimming or case change. FacilityID and Email are the only fields
        /// posted.
        /// </summary>
        public async Task<bool> DeleteEmailAlert(int FacilityID, string Email)
        {
            DeleteEmailAlertQueryObj qobj = new DeleteEmailAlertQueryObj()
            {
                FacilityID = FacilityID, 
                Email = Email,
            };
            var url = new Uri(ApiUrl + "deleteemailalert");
            try
            {
                using (var response = await Client.PostAsync(url, 
                    new StringContent(JsonHelpers.ToJson(qobj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }

        /// <summary>
        /// FacilityID and PatientID share one initializer line, and both are set. The reply is a
        /// single PortalUserPatient.
        /// </summary>
        public async Task<PortalUserPatient> PatientPortalLookup(int FacilityID, int PatientID)
        {
            PortalUserPatientLookupQueryObj qobj = new PortalUserPatientLookupQueryObj()
            {
                FacilityID = FacilityID, PatientID = PatientID
            };
            var url = new Uri(ApiUrl + "patientportallookup");
            try
            {
                using (var response = await Client.PostAsync(url,
                    new StringContent(JsonHelpers.ToJson(qobj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<PortalUserPatient>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// Reuses the lookup query object, so the patient is named by FacilityID and PatientID
        /// alone. No new password is sent from this side.
        /// </summary>
        public async Task<Success> ResetPatientPortalPwd(int FacilityID, int PatientID)
        {
            PortalUserPatientLookupQueryObj qobj = new PortalUserPatientLookupQueryObj()
            {
                FacilityID = FacilityID,
                PatientID = PatientID
            };
            var url = new Uri(ApiUrl + "ResetPatientPortalPwd");
            try
            {
                using (var response = await Client.PostAsync(url,
                    new StringContent(JsonHelpers.ToJson(qobj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<Success>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// Same query object and fields as UpdatePatientPortalEmail; the two differ only in route.
        /// </summary>
        public async Task<Success> ChangePatientPortalEmail(int FacilityID, int PatientID, string Email)
        {
            UpdatePatientPortalEmailQueryObj qobj = new UpdatePatientPortalEmailQueryObj()
            {
                FacilityID = FacilityID,
                PatientID = PatientID, 
                Email = Email,
            };
            var url = new Uri(ApiUrl + "ChangePatientPortalEmail");
            try
            {
                using (var response = await Client.PostAsync(url,
                    new StringContent(JsonHelpers.ToJson(qobj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<Success>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        public async Task<Success> UpdatePatientPortalEmail(int FacilityID, int PatientID, string Email)
        {
            UpdatePatientPortalEmailQueryObj qobj = new UpdatePatientPortalEmailQueryObj()
            {
                FacilityID = FacilityID,
                PatientID = PatientID,
                Email = Email,
            };
            var url = new Uri(ApiUrl + "UpdatePatientPortalEmail");
            try
            {
                using (var response = await Client.PostAsync(url,
                    new StringContent(JsonHelpers.ToJson(qobj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<Success>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// ID picks the task, and FacilityID and PatientID travel with it in the body. A Success
        /// comes back.
        /// </summary>
        public async Task<Success> DeletePatientPortalTask(int FacilityID, int PatientID, int ID)
        {
            DeletePatientPortalTaskQueryObj qobj = new DeletePatientPortalTaskQueryObj()
            {
                FacilityID = FacilityID,
                PatientID = PatientID,
                ID = ID
            };
            var url = new Uri(ApiUrl + "DeletePatientPortalTask");
            try
            {
                using (var response = await Client.PostAsync(url,
                    new StringContent(JsonHelpers.ToJson(qobj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<Success>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// Posts the facility and EDI house pair and decodes one IdAndDesc from the reply.
        /// </summary>
        public async Task<IdAndDesc> InsertNextEdiFile(int FacilityID, int EdiHouseID)
        {
            InsertNextEdiFileQueryObj qobj = new InsertNextEdiFileQueryObj()
            {
                FacilityID = FacilityID,
                EdiHouseID = EdiHouseID
            };
            var url = new Uri(ApiUrl + "insertnextedifile");
            try
            {
                using (var response = await Client.PostAsync(url,
                    new StringContent(JsonHelpers.ToJson(qobj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<IdAndDesc>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// This GET marks a file as transferred. Calling it again sends the same request again.
        /// </summary>
        public async Task<bool> UpdateEdiFileTransferred(int ID)
        {
            var url = new Uri(ApiUrl + $"updateedifiletransferred/{ID}");
            try
            {
                using (var response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// The file is named within a facility and posted in the body, so the file name needs no
        /// path escaping.
        /// </summary>
        public async Task<bool> UnprocessErnFile(int FacilityID, string FileName)
        {
            ErnFileQueryObj qobj = new ErnFileQueryObj()
            {
                FacilityID = FacilityID,
                FileName = FileName
            };
            var url = new Uri(ApiUrl + "UnprocessErnFile");
            try
            {
                using (var response = await Client.PostAsync(url,
                    new StringContent(JsonHelpers.ToJson(qobj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// Report permissions for one user at one facility, as IdAndDesc pairs.
        /// </summary>
        public async Task<List<IdAndDesc>> GetUserReportPermissionList(int UserID, int FacilityID)
        {
            GetUserReportPermissionListQueryObj qobj = new GetUserReportPermissionListQueryObj()
            {
                UserID = UserID, 
                FacilityID = FacilityID
            };
            var url = new Uri(ApiUrl + "getuserreportpermissionlist");
            try
            {
                using (var response = await Client.PostAsync(url,
                    new StringContent(JsonHelpers.ToJson(qobj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<IdAndDesc>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// Returns IdAndDescription items, a different type from the IdAndDesc used by most lists
        /// here.
        /// </summary>
        public async Task<List<IdAndDescription>> GetAllianceConsultants(int AllianceID)
        {
            var url = new Uri(ApiUrl + $"getallianceconsultants/{AllianceID}");
            try
            {
                using (var response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<IdAndDescription>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// The per-user counterpart of GetAllianceConsultants, with the same element type.
        /// </summary>
        public async Task<List<IdAndDescription>> GetUserConsultants(int UserID)
        {
            var url = new Uri(ApiUrl + $"getuserconsultants/{UserID}");
            try
            {
                using (var response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<IdAndDescription>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// Posts both IDs in a body, whereas GetFacilityListByAlliance puts the alliance alone in
        /// the path.
        /// </summary>
        public async Task<List<Database>> GetConsultantFacilityList(int ConsultantID, int AllianceID)
        {
            GetConsultantFacilityListQueryObj qobj = new GetConsultantFacilityListQueryObj()
            {
                ConsultantID = ConsultantID,
                AllianceID = AllianceID,
            };
            var url = new Uri(ApiUrl + "getconsultantfacilitylist");
            try
            {
                using (var response = await Client.PostAsync(url, 
                    new StringContent(JsonHelpers.ToJson(qobj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<Database>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// Decodes full Consultant objects, unlike the IdAndDescription lists above.
        /// </summary>
        public async Task<List<Consultant>> GetFacilityConsultants(int FacilityID)
        {
            var url = new Uri(ApiUrl + $"getfacilityconsultants/{FacilityID}");
            try
            {
                using (var response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<Consultant>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }

        /// <summary>
        /// The query object's Url property and the local url variable holding the request address
        /// are separate. C# is case-sensitive, so the two names do not clash. The int from the
        /// reply is returned.
        /// </summary>
        public async Task<int> InsertEmailExport(int FacilityID, string User, string Provider, string Tag, string Url)
        {
            InsertEmailExportQueryObj qobj = new InsertEmailExportQueryObj()
            {
                FacilityID = FacilityID,
                User = User,
                Provider = Provider,
                Tag = Tag,
                Url = Url
            };
            var url = new Uri(ApiUrl + "insertemailexport");
            try
            {
                using (var response = await Client.PostAsync(url,
                    new StringContent(JsonHelpers.ToJson(qobj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<int>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }

        /// <summary>
        /// One file vault server by ID in the path.
        /// </summary>
        public async Task<FileVaultServer> GetFileVaultServer(int ID)
        {
            var url = new Uri(ApiUrl + $"getfilevaultserver/{ID}");
            try
            {
                using (var response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<FileVaultServer>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }

        public async Task<List<UserLess>> GetFileVaultShareUserAccess(int FacilityID)
        {
            // This is the same path as the interpolated form, with the facility ID appended as
            // digits.
            var url = new Uri(ApiUrl + "getfilevaultshareuseraccess/" + FacilityID.ToString());

            try
            {
                using (var response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<UserLess>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }

        public async Task<List<FileVaultShare>> GetFileVaultShares(int FacilityID)
        {
            // The method name and route name differ: this calls getfilevaultsharefacilitylist.
            var url = new Uri(ApiUrl + $"getfilevaultsharefacilitylist/{FacilityID}");
            try
            {
                using (var response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<FileVaultShare>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// Returns the raw body text, not decoded JSON.
        /// </summary>
        public async Task<string> InsertFileVaultShare(int FacilityID, int SharedBy, int SharedTo, 
            int FileVaultServerID, string StoredFileName, string OriginalFileName, 
            string Description, DateTime Expires, string Folder)
        {
            // Expires is a non-nullable DateTime, so every share is sent with an expiry value. Its
            // text form is set by the JSON helper.
            FileVaultShareQueryObj qobj = new FileVaultShareQueryObj()
            {
                FacilityID = FacilityID,
                SharedBy = SharedBy,
                SharedTo = SharedTo, 
                FileVaultServerID = FileVaultServerID,
                StoredFileName = StoredFileName,
                OriginalFileName = OriginalFileName,
                Description = Description,
                Expires = Expires,
                Folder = Folder,
            };
            var url = new Uri(ApiUrl + "insertfilevaultshare");
            try
            {
                using (var response = await Client.PostAsync(url,
                    new StringContent(JsonHelpers.ToJson(qobj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    // This reads the body with .Result instead of an await, so the thread waits
                    // for the read to finish.
                    return response.Content.ReadAsStringAsync().Result;
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        public async Task<List<FileVaultShare>> GetFileVaultShareSharedToList(int UserID)
        {
            // Same concatenation as the share-access call. For UserID 3 the path ends in
            // /getfilevaultsharesharedtolist/3.
            var url = new Uri(ApiUrl + "getfilevaultsharesharedtolist/" + UserID.ToString());
            try
            {
                using (var response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<FileVaultShare>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }

        /// <summary>
        /// Review request URLs for one facility; insert, field update and delete calls follow.
        /// </summary>
        public async Task<List<ReviewRequestUrl>> GetReviewRequestUrls(int FacilityID)
        {
            var url = new Uri(ApiUrl + $"getreviewrequesturls/{FacilityID}");
            try
            {
                using (var response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<ReviewRequestUrl>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// FacilityID and Url are posted, and the int decoded from the reply is returned as is.
        /// </summary>
        public async Task<int> InsertReviewRequestUrl(int FacilityID, string Url)
        {
            InsertReviewRequestUrlQueryObj Qobj = new InsertReviewRequestUrlQueryObj()
            {
                FacilityID = FacilityID,
                Url = Url,
            };
            var url = new Uri(ApiUrl + "insertreviewrequesturl");
            try
            {
                using (var response = await Client.PostAsync(url, 
                    new StringContent(JsonHelpers.ToJson(Qobj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<int>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// Uses the generic UpdateFieldQueryObj rather than a route-specific type, with the same
        /// ID, Field and Value trio as the stat-calc updates.
        /// </summary>
        public async Task<bool> UpdateReviewRequestUrlField(int ID, string Field, object Value)
        {
            UpdateFieldQueryObj Qobj = new UpdateFieldQueryObj()
            {
                ID = ID,
                Field = Field,
                Value = Value,
            };
            var url = new Uri(ApiUrl + "updatereviewrequesturlfield");
            try
            {
                using (var response = await Client.PostAsync(url,
                    new StringContent(JsonHelpers.ToJson(Qobj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// This method identifies the facility by code, while the insert and update methods use
        /// FacilityID.
        /// </summary>
        public async Task<Success> DeleteReviewRequestUrl(string FacilityCode, int ID)
        {
            DeleteReviewRequestUrlQueryObj Qobj = new DeleteReviewRequestUrlQueryObj()
            {
                FacilityCode = FacilityCode,
                ID = ID
            };
            var url = new Uri(ApiUrl + "deletereviewrequesturl");
            try
            {
                using (var response = await Client.PostAsync(url,
                    new StringContent(JsonHelpers.ToJson(Qobj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<Success>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }

        /// <summary>
        /// The caller supplies the whole query object, which is serialized unchanged, as in
        /// InsertSupportTicket. An int comes back.
        /// </summary>
        public async Task<int> InsertReviewRequest(InsertReviewRequestQueryObj qobj)
        {
            var url = new Uri(ApiUrl + "insertreviewrequest");
            try
            {
                using (var response = await Client.PostAsync(url,
                    new StringContent(JsonHelpers.ToJson(qobj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<int>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }

        /// <summary>
        /// Only the ID is posted, wrapped in ReviewRequestQueryObj rather than placed in the path.
        /// </summary>
        public async Task<bool> UpdateReviewRequestQueued(int ID)
        {
            ReviewRequestQueryObj qobj = new ReviewRequestQueryObj()
            {
                ID = ID
            };
            var url = new Uri(ApiUrl + "updatereviewrequestqueued");
            try
            {
                using (var response = await Client.PostAsync(url,
                    new StringContent(JsonHelpers.ToJson(qobj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// Sent and FailedReason are posted together as given. Nothing here clears FailedReason
        /// when Sent is true.
        /// </summary>
        public async Task<bool> UpdateReviewRequestSent(int ID, bool Sent, string FailedReason)
        {
            UpdateReviewRequestSentQueryObj qobj = new UpdateReviewRequestSentQueryObj()
            {
                ID = ID,
                Sent = Sent,
                FailedReason = FailedReason
            };
            var url = new Uri(ApiUrl + "UpdateReviewRequestSent");
            try
            {
                using (var response = await Client.PostAsync(url,
                    new StringContent(JsonHelpers.ToJson(qobj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }

        /// <summary>
        /// Both dates are nullable, as in GetUserLog, so either end of the range may be sent as
        /// null. PatientID is posted with FacilityID.
        /// </summary>
        public async Task<List<ReviewRequestSent>> GetReviewRequestsSent(int FacilityID, int PatientID, DateTime? DateFrom, DateTime? DateTo)
        {
            ReviewRequestsSentQueryObj qobj = new ReviewRequestsSentQueryObj()
            {
                FacilityID = FacilityID,
                PatientID = PatientID, 
                DateFrom = DateFrom,
                DateTo = DateTo
            };
            var url = new Uri(ApiUrl + "getreviewrequestssent");
            try
            {
                using (var response = await Client.PostAsync(url,
                    new StringContent(JsonHelpers.ToJson(qobj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<ReviewRequestSent>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }

        /// <summary>
        /// One review request by ID, in a mixed-case path.
        /// </summary>
        public async Task<ReviewRequest> GetReviewRequest(int ID)
        {
            var url = new Uri(ApiUrl + $"GetReviewRequest/{ID}");
            try
            {
                using (var response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<ReviewRequest>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }

        /// <summary>
        /// The message text goes into the Msg field of the query object.
        /// </summary>
        public async Task<Success> SendSms(int FacilityID, string Provider, string From, string To, string Message)
        {
            SendSmsQueryObj Qobj = new SendSmsQueryObj()
            {
                FacilityID = FacilityID,
                Provider = Provider,
                From = From,
                To = To, 
                Msg = Message,
            };
            // Provider, From and To are passed through as strings; any number formatting is left
            // to the caller.
            var url = new Uri(ApiUrl + "sendsms");
            try
            {
                using (var response = await Client.PostAsync(url,
                    new StringContent(JsonHelpers.ToJson(Qobj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<Success>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// Endpoint entries decode as CodeAndValue pairs.
        /// </summary>
        public async Task<List<CodeAndValue>> GetEndpoints()
        {
            var url = new Uri(ApiUrl + "getendpoints");
            try
            {
                using (var response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<CodeAndValue>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// The speed test data list, fetched with no input.
        /// </summary>
        public async Task<List<SpeedTestData>> GetSpeedTestData()
        {
            var url = new Uri(ApiUrl + "getspeedtestdata");
            try
            {
                using (var response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<SpeedTestData>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// Version is an int here, while LogError takes Version as a string.
        /// </summary>
        public async Task<int> InsertSpeedTestLog(string Username, int Version, string Data)
        {
            InsertSpeedTestQueryObj qobj = new InsertSpeedTestQueryObj()
            {
                Username = Username,
                Version = Version,
                Data = Data
            };
            var url = new Uri(ApiUrl + "insertspeedtest");
            try
            {
                using (var response = await Client.PostAsync(url, 
                    new StringContent(JsonHelpers.ToJson(qobj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<int>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// DateFrom is required here, unlike the nullable bounds in GetUserLog, and no upper bound
        /// is sent.
        /// </summary>
        public async Task<List<SpeedTestLog>> GetSpeedTestLogs(string Username, DateTime DateFrom)
        {
            GetSpeedTestLogsQueryObj qobj = new GetSpeedTestLogsQueryObj()
            {
                Username = Username,
                DateFrom = DateFrom,
            };
            var url = new Uri(ApiUrl + "getspeedtestlogs");
            try
            {
                using (var response = await Client.PostAsync(url,
                    new StringContent(JsonHelpers.ToJson(qobj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<SpeedTestLog>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// All codes go in one request as a list. An empty list is still posted, since nothing
        /// checks its count.
        /// </summary>
        public async Task<List<CodeAndDescription>> GetDiagDescriptions(List<string> codes)
        {
            GetDiagDescriptionsQueryObj qobj = new GetDiagDescriptionsQueryObj()
            {
                Codes = codes
            };
            var url = new Uri(ApiUrl + "getdiagdescriptions");
            try
            {
                using (var response = await Client.PostAsync(url,
                    new StringContent(JsonHelpers.ToJson(qobj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<CodeAndDescription>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// searchText goes into DiagSearchQueryObj. The reply uses the same CodeAndDescription type
        /// as GetDiagDescriptions.
        /// </summary>
        public async Task<List<CodeAndDescription>> DiagSearch(string searchText)
        {
            DiagSearchQueryObj qobj = new DiagSearchQueryObj()
            {
                SearchText = searchText
            };
            var url = new Uri(ApiUrl + "diagsearch");
            try
            {
                using (var response = await Client.PostAsync(url,
                    new StringContent(JsonHelpers.ToJson(qobj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<CodeAndDescription>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// Reuses CodeAndDesc as the request body, with the facility key placed in Code.
        /// </summary>
        public async Task<bool> CheckExerciseProtocol(string FacilityKey, string Description)
        {
            CodeAndDesc qobj = new CodeAndDesc()
            {
                Code = FacilityKey,
                Description = Description
            };
            var url = new Uri(ApiUrl + "checkexerciseprotocol");
            try
            {
                using (var response = await Client.PostAsync(url,
                    new StringContent(JsonHelpers.ToJson(qobj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// Same body shape as CheckExerciseProtocol, but the reply is decoded as an int rather than
        /// a bool.
        /// </summary>
        public async Task<int> CheckExercise(string FacilityKey, string Description)
        {
            CodeAndDesc qobj = new CodeAndDesc()
            {
                Code = FacilityKey,
                Description = Description
            };
            var url = new Uri(ApiUrl + "checkexercise");
            try
            {
                using (var response = await Client.PostAsync(url,
                    new StringContent(JsonHelpers.ToJson(qobj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<int>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// Protocols are keyed by FacilityKey, a string, rather than a numeric FacilityID.
        /// RegionID, Description and User go along, and the int from the reply is returned.
        /// </summary>
        public async Task<int> InsertExerciseProtocol(string FacilityKey, int RegionID,
            string Description, string User)
        {
            InsertProtocolQueryObj qobj = new InsertProtocolQueryObj()
            {
                FacilityKey = FacilityKey,
                RegionID = RegionID,
                Description = Description,
                User = User
            };
            var url = new Uri(ApiUrl + "insertexerciseprotocol");
            try
            {
                using (var response = await Client.PostAsync(url,
                    new StringContent(JsonHelpers.ToJson(qobj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<int>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// Keyed by FacilityKey like InsertExerciseProtocol, with only Description added; an int
        /// comes back.
        /// </summary>
        public async Task<int> InsertExercise(string FacilityKey, string Description)
        {
            InsertExerciseQueryObj qobj = new InsertExerciseQueryObj()
            {
                FacilityKey = FacilityKey,
                Description = Description
            };
            var url = new Uri(ApiUrl + "insertexercise");
            try
            {
                using (var response = await Client.PostAsync(url,
                    new StringContent(JsonHelpers.ToJson(qobj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<int>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// The whole exercise list goes in one request. The method name suggests the server
        /// replaces the protocol's set, but this code only sends the list.
        /// </summary>
        public async Task<bool> UpdateProtocolExercises(string FacilityKey, int ProtocolID, List<ProtocolExercise> ExerciseList)
        {
            InsertProtocolExerciseListQueryObj qobj = new InsertProtocolExerciseListQueryObj()
            {
                FacilityKey = FacilityKey, 
                ProtocolID = ProtocolID, 
                ExerciseList = ExerciseList
            };
            var url = new Uri(ApiUrl + "updateprotocolexercises");
            try
            {
                using (var response = await Client.PostAsync(url,
                    new StringContent(JsonHelpers.ToJson(qobj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// The whole image list travels in one JSON body, so the list's size sets the size of the
        /// request.
        /// </summary>
        public async Task<bool> InsertExerciseImages(string FacilityKey, List<ExerciseImage> ImageList)
        {
            InsertExerciseImagesQueryObj qobj = new InsertExerciseImagesQueryObj()
            {
                 FacilityKey = FacilityKey,
                 ImageList = ImageList
            };
            var url = new Uri(ApiUrl + "insertexerciseimages");
            try
            {
                using (var response = await Client.PostAsync(url,
                    new StringContent(JsonHelpers.ToJson(qobj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }

        /// <summary>
        /// Returns an IdAndValue, and the caller reads the link from it.
        /// </summary>
        public async Task<IdAndValue> GetTrainingLink(int UserID, int FacilityID)
        {
            UserFacilityQueryObj qobj = new UserFacilityQueryObj()
            {
                UserID = UserID,
                FacilityID = FacilityID,
            };
            var url = new Uri(ApiUrl + "gettraininglink");
            try
            {
                using (var response = await Client.PostAsync(url,
                    new StringContent(JsonHelpers.ToJson(qobj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<IdAndValue>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// Adds AppIdentity to the fields used by GetTrainingLink.
        /// </summary>
        public async Task<IdAndValue> GetTaskManagerLink(int UserID, int FacilityID, string AppIdentity)
        {
            UserFacilityQueryObj qobj = new UserFacilityQueryObj()
            {
                UserID = UserID,
                FacilityID = FacilityID,
                AppIdentity = AppIdentity,
            };
            var url = new Uri(ApiUrl + "GetTaskManagerLink");
            try
            {
                using (var response = await Client.PostAsync(url,
                    new StringContent(JsonHelpers.ToJson(qobj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<IdAndValue>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }

        /// <summary>
        /// Data is one more string on the same query object, sent as given.
        /// </summary>
        public async Task<IdAndValue> GetMessageCenterLink(int UserID, int FacilityID, string AppIdentity, string Data)
        {
            UserFacilityQueryObj qobj = new UserFacilityQueryObj()
            {
                UserID = UserID,
                FacilityID = FacilityID,
                AppIdentity = AppIdentity,
                Data = Data
            };
            var url = new Uri(ApiUrl + "GetMessageCenterLink");
            try
            {
                using (var response = await Client.PostAsync(url,
                    new StringContent(JsonHelpers.ToJson(qobj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<IdAndValue>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }

        /// <summary>
        /// GetRegenFormLink posts to this same route. The two calls differ only in which
        /// FormsLinkQueryObj fields they fill.
        /// </summary>
        public async Task<IdAndValue> GetFormsLink(int UserID, int FacilityID, string AppIdentity, int PatientID, int FacilityFormID)
        {
            FormsLinkQueryObj qobj = new FormsLinkQueryObj()
            {
                UserID = UserID,
                FacilityID = FacilityID,
                AppIdentity = AppIdentity,
                PatientID = PatientID,
                FacilityFormID = FacilityFormID
            };
            var url = new Uri(ApiUrl + "GetFormsLink");
            try
            {
                using (var response = await Client.PostAsync(url,
                    new StringContent(JsonHelpers.ToJson(qobj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<IdAndValue>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }

        /// <summary>
        /// Sends PatientFormID and FileID instead of PatientID and FacilityFormID, to the same
        /// "GetFormsLink" route.
        /// </summary>
        public async Task<IdAndValue> GetRegenFormLink(int UserID, int FacilityID, string AppIdentity, int PatientFormID, int FileID)
        {
            FormsLinkQueryObj qobj = new FormsLinkQueryObj()
            {
                UserID = UserID,
                FacilityID = FacilityID,
                AppIdentity = AppIdentity,
                PatientFormID = PatientFormID,
                FileID = FileID
            };
            var url = new Uri(ApiUrl + "GetFormsLink");
            try
            {
                using (var response = await Client.PostAsync(url,
                    new StringContent(JsonHelpers.ToJson(qobj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<IdAndValue>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }

        /// <summary>
        /// Deletion is requested through a GET for the whole facility.
        /// </summary>
        public async Task<bool> DeleteErnDownload(int FacilityID)
        {
            var url = new Uri(ApiUrl + $"deleteerndownload/{FacilityID}");
            try
            {
                using (var response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }

        /// <summary>
        /// Posts user and facility, and decodes a list of the same model type that the insert and
        /// delete calls below take.
        /// </summary>
        public async Task<List<UserFacilityReportViewDenied>> GetUserFacilityReportViewDenied(int UserID, int FacilityID)
        {
            UserFacilityQueryObj qobj = new UserFacilityQueryObj()
            {
                UserID = UserID,
                FacilityID = FacilityID
            };
            var url = new Uri(ApiUrl + "GetUserFacilityReportViewDenied");
            try
            {
                using (var response = await Client.PostAsync(url,
                    new StringContent(JsonHelpers.ToJson(qobj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<UserFacilityReportViewDenied>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }

        /// <summary>
        /// The model itself is the request body; the int decoded from the reply is returned.
        /// </summary>
        public async Task<int> InsertUserFacilityReportViewDenied(UserFacilityReportViewDenied m)
        {
            var url = new Uri(ApiUrl + "insertuserfacilityreportviewdenied");
            try
            {
                using (var response = await Client.PostAsync(url,
                    new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<int>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }

        /// <summary>
        /// The overload below uses the same route through POST with FacilityID and UserViewID. The
        /// HTTP method selects which form runs.
        /// </summary>
        public async Task<bool> DeleteUserFacilityReportViewDenied(int ID)
        {
            var url = new Uri(ApiUrl + $"DeleteUserFacilityReportViewDenied/{ID}");
            try
            {
                using (var response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }

        /// <summary>
        /// Identifies the row by facility and view rather than by its own ID.
        /// </summary>
        public async Task<bool> DeleteUserFacilityReportViewDenied(int FacilityID, int UserViewID)
        {
            // Only FacilityID and UserViewID are set on the model; its other properties keep their
            // defaults in the body.
            UserFacilityReportViewDenied m = new UserFacilityReportViewDenied()
            {
                FacilityID = FacilityID,
                UserViewID = UserViewID
            };
            var url = new Uri(ApiUrl + "DeleteUserFacilityReportViewDenied");
            try
            {
                using (var response = await Client.PostAsync(url,
                    new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }

        /// <summary>
        /// The same type serves as both the request and the reply.
        /// </summary>
        public async Task<ProductNewsletterQueryObj> GetProductNewsletter(int ProductID, int UserID)
        {
            ProductNewsletterQueryObj qobj = new ProductNewsletterQueryObj()
            {
                ProductID = ProductID, 
                UserID = UserID
            };
            var url = new Uri(ApiUrl + "getproductnewsletter");
            try
            {
                using (var response = await Client.PostAsync(url,
                    new StringContent(JsonHelpers.ToJson(qobj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<ProductNewsletterQueryObj>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }        
        }
        /// <summary>
        /// GetProductNewsletter returns this same type, so a value read there can be changed and
        /// its fields passed back here.
        /// </summary>
        public async Task<bool> UpdateProductNewsletter(int ProductID, int UserID, bool OptOut, string Email)
        {
            ProductNewsletterQueryObj qobj = new ProductNewsletterQueryObj()
            {
                ProductID = ProductID,
                UserID = UserID,
                OptOut = OptOut,
                Email = Email
            };
            var url = new Uri(ApiUrl + "updateproductnewsletter");
            try
            {
                using (var response = await Client.PostAsync(url,
                    new StringContent(JsonHelpers.ToJson(qobj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }            
        }

        /// <summary>
        /// Facility ID in the path, with a bool decoded from the reply.
        /// </summary>
        public async Task<bool> GetCommsActive(int FacilityID)
        {
            var url = new Uri(ApiUrl + $"getcommsactive/{FacilityID}");
            try
            {
                using (var response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }

        /// <summary>
        /// Call days for one facility. UpdateFacilityCallDay posts one of these models back.
        /// </summary>
        public async Task<List<FacilityCallDay>> GetFacilityCallDays(int FacilityID)
        {
            var url = new Uri(ApiUrl + $"getfacilitycalldays/{FacilityID}");
            try
            {
                using (var response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<FacilityCallDay>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }

        /// <summary>
        /// A separate route and element type from GetFacilityCallDays.
        /// </summary>
        public async Task<List<FacilityCallDayEx>> GetFacilityCallDayEx(int FacilityID)
        {
            var url = new Uri(ApiUrl + $"getfacilitycalldayex/{FacilityID}");
            try
            {
                using (var response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<FacilityCallDayEx>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }

        /// <summary>
        /// Posts one FacilityCallDay model as given and returns the decoded bool.
        /// </summary>
        public async Task<bool> UpdateFacilityCallDay(FacilityCallDay m)
        {
            var url = new Uri(ApiUrl + "updatefacilitycallday");
            try
            {
                using (var response = await Client.PostAsync(url,
                    new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }

        /// <summary>
        /// Job summary emails for one facility; the insert and delete calls below take the same
        /// model.
        /// </summary>
        public async Task<List<JobSummaryEmail>> GetJobSummaryEmails(int FacilityID)
        {
            var url = new Uri(ApiUrl + $"getjobsummaryemails/{FacilityID}");
            try
            {
                using (var response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<JobSummaryEmail>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }

        /// <summary>
        /// The model is the body, and the int from the reply is returned.
        /// </summary>
        public async Task<int> InsertJobSummaryEmail(JobSummaryEmail m)
        {
            var url = new Uri(ApiUrl + "insertjobsummaryemail");
            try
            {
                using (var response = await Client.PostAsync(url,
                    new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<int>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }

        /// <summary>
        /// Deletion posts the whole model rather than an ID.
        /// </summary>
        public async Task<bool> DeleteJobSummaryEmail(JobSummaryEmail m)
        {
            var url = new Uri(ApiUrl + "deletejobsummaryemail");
            try
            {
                using (var response = await Client.PostAsync(url,
                    new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }

        /// <summary>
        /// Hours for one facility, via a mixed-case GET.
        /// </summary>
        public async Task<SociHours> GetSociHours(int FacilityID)
        {
            var url = new Uri(ApiUrl + $"GetSociHours/{FacilityID}");
            try
            {
                using (var response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<SociHours>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }

        /// <summary>
        /// Wraps the hours with FacilityID in FacilitySoci, so the hours object sits nested inside
        /// the JSON body rather than flattened.
        /// </summary>
        public async Task<Success> UpdateSociHours(int FacilityID, SociHours Hours)
        {
            FacilitySoci qobj = new FacilitySoci()
            {
                FacilityID = FacilityID,
                Hours = Hours,
            };
            var url = new Uri(ApiUrl + "UpdateSociHours");
            try
            {
                using (var response = await Client.PostAsync(url,
                    new StringContent(JsonHelpers.ToJson(qobj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<Success>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }

        /// <summary>
        /// The model is posted, and the reply is returned as raw text.
        /// </summary>
        public async Task<string> InsertNoteModuleShare(NoteModuleShare m)
        {
            var url = new Uri(ApiUrl + "insertnotemoduleshare");
            try
            {
                using (var response = await Client.PostAsync(url,
                    new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return await response.Content.ReadAsStringAsync();
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// FacilityID goes in the path, and the note goes in the JSON body.
        /// </summary>
        public async Task<Success> ShareMicroNote(int FacilityID, MicroNoteAll m)
        {
            var url = new Uri(ApiUrl + $"ShareMicroNote/{FacilityID}");
            try
            {
                using (var response = await Client.PostAsync(url,
                    new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<Success>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }

        public async Task<NoteModuleShare> GetNoteModuleShare(string key)
        {
            // The key is placed in the path as given, with no escaping. A '/', '?' or '#' in it
            // changes the route or adds a query.
            var url = new Uri(ApiUrl + "getnotemoduleshare/" + key);
            try
            {
                using (var response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<NoteModuleShare>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// Takes no input; all note module shares come back in one list.
        /// </summary>
        public async Task<List<NoteModuleShare>> GetNoteModuleShares()
        {
            var url = new Uri(ApiUrl + "GetNoteModuleShares");
            try
            {
                using (var response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<NoteModuleShare>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }

        /// <summary>
        /// FacilityPatient carries the two IDs, and the reply is returned as raw text.
        /// </summary>
        public async Task<string> InsertIntakeFormRequest(int FacilityID, int PatientID)
        {
            FacilityPatient qobj = new FacilityPatient()
            {
                FacilityID = FacilityID,
                PatientID = PatientID
            };

            var url = new Uri(ApiUrl + "InsertIntakeFormRequest");
            try
            {
                using (var response = await Client.PostAsync(url,
                    new StringContent(JsonHelpers.ToJson(qobj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return await response.Content.ReadAsStringAsync();
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }

        /// <summary>
        /// FacilityClaim carries the facility and claim IDs; the int from the reply is returned.
        /// </summary>
        public async Task<int> InsertEdiTestLog(int FacilityID, int ClaimID)
        {
            FacilityClaim qobj = new FacilityClaim()
            {
                FacilityID = FacilityID,
                ClaimID = ClaimID
            };

            var url = new Uri(ApiUrl + "InsertEdiTestLog");
            try
            {
                using (var response = await Client.PostAsync(url,
                    new StringContent(JsonHelpers.ToJson(qobj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<int>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }

        /// <summary>
        /// One EDI test log by ID in the path.
        /// </summary>
        public async Task<EdiTestLog> GetEdiTestLog(int ID)
        {
            var url = new Uri(ApiUrl + $"GetEdiTestLog/{ID}");
            try
            {
                using (var response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<EdiTestLog>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }

        /// <summary>
        /// A GET by SourceFacilityID. The overload below posts to the same route name with a
        /// patient as well.
        /// </summary>
        public async Task<List<PatientTransferLog>> GetPatientTransferLog(int SourceFacilityID)
        {
            var url = new Uri(ApiUrl + $"GetPatientTransferLog/{SourceFacilityID}");
            try
            {
                using (var response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<PatientTransferLog>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }

        /// <summary>
        /// Reuses PatientTransferLog as the query body, with only the source fields set.
        /// </summary>
        public async Task<List<PatientTransferLog>> GetPatientTransferLog(int SourceFacilityID, int SourcePatientID)
        {
            PatientTransferLog qobj = new PatientTransferLog()
            {
                SourceFacilityID = SourceFacilityID,
                SourcePatientID = SourcePatientID
            };
            var url = new Uri(ApiUrl + "GetPatientTransferLog");
            try
            {
                using (var response = await Client.PostAsync(url,
                    new StringContent(JsonHelpers.ToJson(qobj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<PatientTransferLog>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }

        /// <summary>
        /// Fills all four source and destination fields of PatientTransferLog and returns the int
        /// from the reply.
        /// </summary>
        public async Task<int> InsertPatientTransferLog(int SourceFacilityID, int SourcePatientID, int DestFacilityID, int DestPatientID)
        {
            PatientTransferLog qobj = new PatientTransferLog()
            {
                SourceFacilityID = SourceFacilityID, 
                SourcePatientID = SourcePatientID,
                DestFacilityID = DestFacilityID, 
                DestPatientID = DestPatientID
            };
            var url = new Uri(ApiUrl + "InsertPatientTransferLog");
            try
            {
                using (var response = await Client.PostAsync(url,
                    new StringContent(JsonHelpers.ToJson(qobj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<int>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }

        public async Task<int> GetEventAccountID(string Code)
        {
            // The code is appended to the path unescaped, as in the other event routes below.
            var url = new Uri(ApiUrl + "GetEventAccountID/" + Code);
            try
            {
                using (var response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<int>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }

        /// <summary>
        /// The whole list for one event code, keyed only by Code.
        /// </summary>
        public async Task<List<EventPaymentPlanActive>> GetEventPaymentPlans(string Code)
        {
            var url = new Uri(ApiUrl + "GetEventPaymentPlans/" + Code);
            try
            {
                using (var response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<EventPaymentPlanActive>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }

        /// <summary>
        /// With Code null and ID 3 the path becomes GetEventPaymentPlan//3, because a null
        /// interpolates as an empty string.
        /// </summary>
        public async Task<EventPaymentPlanActive> GetEventPaymentPlan(string Code, int ID)
        {
            // Both the code and the ID become path segments, in this order.
            var url = new Uri(ApiUrl + $"GetEventPaymentPlan/{Code}/{ID}");
            try
            {
                using (var response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<EventPaymentPlanActive>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }

        /// <summary>
        /// Code and AccountID form two path segments, in that order.
        /// </summary>
        public async Task<List<EventAttendee>> GetEventAttendees(string Code, int AccountID)
        {
            var url = new Uri(ApiUrl + $"GetEventAttendees/{Code}/{AccountID}");
            try
            {
                using (var response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<EventAttendee>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }

        /// <summary>
        /// Code and ID form two path segments. The reply decodes into EventAttendeeLess, the same
        /// type the insert and update calls send.
        /// </summary>
        public async Task<EventAttendeeLess> GetEventAttendee(string Code, int ID)
        {
            var url = new Uri(ApiUrl + $"GetEventAttendee/{Code}/{ID}");
            try
            {
                using (var response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<EventAttendeeLess>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }

        /// <summary>
        /// Code goes in the path and the attendee in the body; the reply decodes back into
        /// EventAttendeeLess.
        /// </summary>
        public async Task<EventAttendeeLess> InsertEventAttendee(string Code, EventAttendeeLess m)
        {
            var url = new Uri(ApiUrl + "InsertEventAttendee/" + Code);
            try
            {
                using (var response = await Client.PostAsync(url,
                    new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<EventAttendeeLess>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }

        /// <summary>
        /// Same shape as InsertEventAttendee, on the update route.
        /// </summary>
        public async Task<EventAttendeeLess> UpdateEventAttendee(string Code, EventAttendeeLess m)
        {
            var url = new Uri(ApiUrl + "UpdateEventAttendee/" + Code);
            try
            {
                using (var response = await Client.PostAsync(url,
                    new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<EventAttendeeLess>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }

        public async Task<Success> CancelEventAttendee(string Code, int ID, string Reason, string User)
        {
            // The ID and reason go through the IdAndDescription constructor. User is set
            // afterwards.
            IdAndDescription m = new IdAndDescription(ID, Reason)
            {
                User = User
            };
            // Code goes in the path, as in the other event calls, while the ID, reason and user
            // travel in the body.
            var url = new Uri(ApiUrl + "CancelEventAttendee/" + Code);
            try
            {
                using (var response = await Client.PostAsync(url,
                    new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<Success>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }

        /// <summary>
        /// Profiles for one account under an event code.
        /// </summary>
        public async Task<List<EventPaymentProfileLess>> GetEventPaymentProfiles(string Code, int AccountID)
        {
            var url = new Uri(ApiUrl + $"GetEventPaymentProfiles/{Code}/{AccountID}");
            try
            {
                using (var response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<EventPaymentProfileLess>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }

        /// <summary>
        /// One profile by code and ID. It decodes the full EventPaymentProfile, not the lighter
        /// type of the list.
        /// </summary>
        public async Task<EventPaymentProfile> GetEventPaymentProfile(string Code, int ID)
        {
            var url = new Uri(ApiUrl + $"GetEventPaymentProfile/{Code}/{ID}");
            try
            {
                using (var response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<EventPaymentProfile>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }

        /// <summary>
        /// Posts the full profile under the code and returns the int from the reply.
        /// </summary>
        public async Task<int> InsertEventPaymentProfile(string Code, EventPaymentProfile m)
        {
            var url = new Uri(ApiUrl + "InsertEventPaymentProfile/" + Code);
            try
            {
                using (var response = await Client.PostAsync(url,
                    new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<int>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }

        /// <summary>
        /// The update counterpart of InsertEventPaymentProfile; a bool comes back.
        /// </summary>
        public async Task<bool> UpdateEventPaymentProfile(string Code, EventPaymentProfile m)
        {
            var url = new Uri(ApiUrl + "UpdateEventPaymentProfile/" + Code);
            try
            {
                using (var response = await Client.PostAsync(url,
                    new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }

        /// <summary>
        /// Builds a UserDataExport from the four values and posts it. CheckUserDataExport returns
        /// this same type.
        /// </summary>
        public async Task<Success> InsertUserDataExport(string DataType, int SourceUserID, int DestUserID, string BlobName)
        {
            UserDataExport m = new UserDataExport()
            {
                DataType = DataType, 
                SourceUserID = SourceUserID, 
                DestUserID = DestUserID, 
                BlobName = BlobName
            };
            var url = new Uri(ApiUrl + "InsertUserDataExport");
            try
            {
                using (var response = await Client.PostAsync(url,
                    new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<Success>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }

        public async Task<List<UserDataExport>> CheckUserDataExport(int UserID, string DataType)
        {
            // Reuses IdAndDescription, with the user ID in ID and the data type in Description.
            IdAndDescription qobj = new IdAndDescription()
            {
                ID = UserID, 
                Description = DataType
            };
            var url = new Uri(ApiUrl + "CheckUserDataExport");
            try
            {
                using (var response = await Client.PostAsync(url,
                    new StringContent(JsonHelpers.ToJson(qobj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<UserDataExport>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }

        /// <summary>
        /// A GET with the ID in the path; the bool reply is returned.
        /// </summary>
        public async Task<bool> UpdateUserDataExportProcessed(int ID)
        {
            var url = new Uri(ApiUrl + $"UpdateUserDataExportProcessed/{ID}");
            try
            {
                using (var response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }

        /// <summary>
        /// The count for one alliance, decoded as an int.
        /// </summary>
        public async Task<int> GetProductRequestCount(int AllianceID)
        {
            var url = new Uri(ApiUrl + $"GetProductRequestCount/{AllianceID}");
            try
            {
                using (var response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<int>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }

        /// <summary>
        /// Approved is an int here, but UpdateProductRequest takes a bool.
        /// </summary>
        public async Task<List<ProductRequest>> GetProductRequests(int AllianceID, int Approved)
        {
            ProductRequestQueryObj qobj = new ProductRequestQueryObj()
            {
                AllianceID = AllianceID, 
                Approved = Approved
            };
            var url = new Uri(ApiUrl + "GetProductRequests");
            try
            {
                using (var response = await Client.PostAsync(url,
                    new StringContent(JsonHelpers.ToJson(qobj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<ProductRequest>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }

        /// <summary>
        /// Approved is a bool here; ID, Username and Comment go with it, and a Success comes back.
        /// </summary>
        public async Task<Success> UpdateProductRequest(int ID, bool Approved, string Username, string Comment)
        {
            UpdateProductRequestQueryObj qobj = new UpdateProductRequestQueryObj()
            {
                ID = ID, 
                Approved = Approved, 
                Username = Username, 
                Comment = Comment
            };
            var url = new Uri(ApiUrl + "UpdateProductRequest");
            try
            {
                using (var response = await Client.PostAsync(url,
                    new StringContent(JsonHelpers.ToJson(qobj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<Success>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// Standard dispose pattern. This class holds nothing of its own to release, and the shared
        /// client is left open.
        /// </summary>
        public void Dispose()
        {
            // Passing true marks an explicit Dispose call. The base overload ignores it, so the
            // flag matters only to a subclass override.
            Dispose(true);
            // Skips finalization for this instance, following the standard pattern even though no
            // finalizer is declared here.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Subclasses can override this to release their own resources.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
        }
    }
}
