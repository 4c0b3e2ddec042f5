/*
 * Exposes carrier-related web API calls as typed async methods that all follow one pattern: build
 * an absolute Uri from a per-database base path, send a GET with any ID in the path or a POST with
 * a JSON-serialized query object, require a success status, then read the body and deserialize it
 * to the return type. The base path and client come from the UserAuth given to the constructor and
 * never change afterwards, so calls may be made in any order. Every string argument travels in a
 * JSON body; path segments carry only ints.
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
    /// <summary>
    /// Each method opens and closes its own response and keeps no per-call state on the instance. A
    /// caller who needs several values, such as a carrier and its settings, makes one call for
    /// each.
    /// </summary>
    public class CarrierService : IDisposable
    {
        /// <summary>
        /// The base address, ending in a slash, that every endpoint name is appended to. It is set
        /// once in the constructor and is read-only afterwards.
        /// </summary>
        private readonly string ApiUrl;
        /// <summary>
        /// This is the same client object the UserAuth holds, not a new one. Anything configured on
        /// it applies to every request made here. This class never disposes it.
        /// </summary>
        private IHttpClient Client { get; }

        /// <summary>
        /// The auth argument must not be null, because both of its members are read immediately.
        /// </summary>
        public CarrierService(UserAuth auth)
        {
            // With ApiUrl "A" and DbName "main" this yields "A/carrier/main/", and GetCarriers
            // then requests "A/carrier/main/getcarriers". A trailing slash on auth.ApiUrl would
            // produce a double slash. DbName is inserted without escaping, so a slash inside it
            // becomes an extra path segment.
            ApiUrl = string.Format("{0}/carrier/{1}/", auth.ApiUrl, auth.DbName);
            Client = auth.Client;
        }

        /// <summary>
        /// Plain GET with no arguments. It deserializes the JSON array body into IdAndDesc items.
        /// </summary>
        public async Task<List<IdAndDesc>> GetInsuranceTypes()
        {
            // The Uri is built before the try block. If the base address is not a valid absolute
            // URI, the UriFormatException reaches the caller unwrapped, unlike failures inside the
            // try.
            Uri uri = new Uri(ApiUrl + "getinsurancetypes");

            try
            {
                // The response is disposed when the using block ends. The body therefore has to be
                // read and deserialized inside the block; returning the response and reading it
                // later would read disposed content.
                using (var response = await Client.GetAsync(uri))
                {
                    // A non-success status throws here, before the body is read. An error page or
                    // error JSON is therefore never handed to the deserializer.
                    response.EnsureSuccessStatusCode();
                    var jsonStr = await response.Content.ReadAsStringAsync();
                    // JsonHelpers turns the raw text into the requested type. The same call, with
                    // a different type argument, ends almost every method in this class.
                    return JsonHelpers.CreateFromJsonString<List<IdAndDesc>>(jsonStr);
                }
            }
            catch (Exception ex)
            {
                // Any exception from the send, the status check, the read or the deserialization
                // is replaced by a plain Exception holding only its message. The original
                // exception type, inner exception and stack trace do not reach the caller. Callers
                // can only catch Exception and inspect the message text.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// The interpolated string has no placeholders, so the Uri is the base plus the fixed name,
        /// just as in GetInsuranceTypes.
        /// </summary>
        public async Task<List<IdAndDesc>> GetMedicareInsTypes()
        {
            Uri uri = new Uri(ApiUrl + $"getmedicareinstypes");

            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    var jsonStr = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<IdAndDesc>>(jsonStr);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// The ID goes into the path. For ID 7 the request is "getcarrierbyid/7". A negative ID is
        /// sent as "-7" without any check here.
        /// </summary>
        public async Task<Carrier> GetCarrierByID(int ID)
        {
            Uri uri = new Uri(ApiUrl + $"getcarrierbyid/{ID}");

            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    var jsonStr = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<Carrier>(jsonStr);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// The code is sent in a JSON body rather than the path. Codes containing slashes, spaces
        /// or other characters that are not safe in URLs need no escaping.
        /// </summary>
        public async Task<Carrier> GetCarrier(string Code)
        {
            // The query object only wraps the code, so the server receives an object with a Code
            // property rather than a bare string.
            var q = new GetCarrierQueryObj { Code = Code };
            Uri uri = new Uri(ApiUrl + "getcarrier");

            try
            {
                // The body is the query object serialized by JsonHelpers, sent as UTF-8 with
                // content type application/json. Every POST in this class builds its content the
                // same way.
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(q), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var jsonStr = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<Carrier>(jsonStr);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }        

        /// <summary>
        /// Returns every carrier the endpoint sends back, deserialized as a list.
        /// </summary>
        public async Task<List<Carrier>> GetCarriers()
        {
            Uri uri = new Uri(ApiUrl + "getcarriers");

            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    var jsonStr = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<Carrier>>(jsonStr);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// The group ID is a path segment. For group 3 the request is
        /// "getcarriersbycarriergroupid/3".
        /// </summary>
        public async Task<List<Carrier>> GetCarriersByCarrierGroupID(int CarrierGroupID)
        {
            Uri uri = new Uri(ApiUrl + $"getcarriersbycarriergroupid/{CarrierGroupID}");

            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    var jsonStr = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<Carrier>>(jsonStr);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// GET without arguments returning the list of carrier groups.
        /// </summary>
        public async Task<List<CarrierGroup>> GetCarrierGroups()
        {
            Uri uri = new Uri(ApiUrl + "getcarriergroups");

            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    var jsonStr = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<CarrierGroup>>(jsonStr);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// GET without arguments returning the carrier types as a list.
        /// </summary>
        public async Task<List<CarrierType>> GetCarrierTypes()
        {
            Uri uri = new Uri(ApiUrl + "getcarriertypes");

            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    var jsonStr = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<CarrierType>>(jsonStr);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Code and description are posted together. The int result is parsed from the body: a body
        /// of "12" returns 12. A body that is not an int fails deserialization and comes back
        /// through the catch as a plain Exception.
        /// </summary>
        public async Task<int> InsertCarrierGroup(string Code, string Description)
        {
            var q = new InsertCarrierGroupQueryObj { Code = Code, Description = Description };
            Uri uri = new Uri(ApiUrl + "insertcarriergroup");

            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(q), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var jsonStr = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<int>(jsonStr);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// The whole Carrier object is nested under the query object's R property, so the JSON body
        /// is an object with one R member, not the carrier's fields at the top level. The int
        /// result is parsed from the response body.
        /// </summary>
        public async Task<int> InsertCarrier(Carrier r)
        {
            var q = new CarrierQueryObj { R = r };
            Uri uri = new Uri(ApiUrl + "insertcarrier");

            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(q), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var jsonStr = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<int>(jsonStr);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }        

        /// <summary>
        /// The field name is passed through as text with no check against Carrier's members. Value
        /// is typed object, so it is serialized according to whatever runtime type the caller
        /// supplies. An int 5 and a string "5" produce different JSON.
        /// </summary>
        public async Task<bool> UpdateCarrierField(int ID, string Field, object Value)
        {
            var q = new UpdateCarrierFieldQueryObj { ID = ID, Field = Field, Value = Value };
            Uri uri = new Uri(ApiUrl + "updatecarrierfield");

            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(q), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var jsonStr = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(jsonStr);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Posts the ID together with the new active flag. The bool result is parsed from the body,
        /// so a body of "true" returns true.
        /// </summary>
        public async Task<bool> UpdateCarrierActive(int ID, bool Active)
        {
            var q = new UpdateCarrierActiveQueryObj { ID = ID, Active = Active };
            Uri uri = new Uri(ApiUrl + "updatecarrieractive");

            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(q), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var jsonStr = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(jsonStr);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Only the two group IDs are posted. The old group is named first and the new group
        /// second, and swapping them reverses the replacement.
        /// </summary>
        public async Task<bool> ReplaceCarrierGroup(int OldId, int NewId)
        {
            var q = new ReplaceCarrierGroupQueryObj { OldId = OldId, NewId = NewId };
            Uri uri = new Uri(ApiUrl + "replacecarriergroup");

            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(q), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var jsonStr = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(jsonStr);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Code and description are sent together, so a caller changing only one must still pass
        /// the current value of the other.
        /// </summary>
        public async Task<bool> UpdateCarrierGroup(int ID, string Code, string Description)
        {
            var q = new UpdateCarrierGroupQueryObj { ID = ID, Code = Code, Description = Description };
            Uri uri = new Uri(ApiUrl + "updatecarriergroup");

            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(q), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var jsonStr = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(jsonStr);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// The carrier ID goes into the path. The body is a JSON array of code/value pairs.
        /// </summary>
        public async Task<List<CodeAndValue>> GetCarrierEobSettings(int CarrierID)
        {
            Uri uri = new Uri(ApiUrl + $"getcarriereobsettings/{CarrierID}");

            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    var jsonStr = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<CodeAndValue>>(jsonStr);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Unlike GetCarrierSetting, this method does not deserialize the response. The caller gets
        /// the body text exactly as received.
        /// </summary>
        public async Task<string> GetCarrierEobSetting(int CarrierID, string Code)
        {
            var q = new GetCarrierEobSettingQueryObj { CarrierID = CarrierID, Code = Code };
            Uri uri = new Uri(ApiUrl + "getcarriereobsetting");

            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(q), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    // The raw body is returned. If the server sends a JSON string literal, the
                    // surrounding quotes remain part of the returned value.
                    return await response.Content.ReadAsStringAsync();
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Carrier ID, setting code and new value are posted as one object. The bool result comes
        /// from the body.
        /// </summary>
        public async Task<bool> UpdateCarrierEobSetting(int CarrierID, string Code, string Value)
        {
            var q = new UpdateCarrierEobSettingQueryObj { CarrierID = CarrierID, Code = Code, Value = Value };
            Uri uri = new Uri(ApiUrl + "updatecarriereobsetting");

            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(q), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var jsonStr = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(jsonStr);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// GET without arguments. It lists the EDI settings that are not tied to a particular
        /// carrier.
        /// </summary>
        public async Task<List<EdiSetting>> GetEdiSettings()
        {
            Uri uri = new Uri(ApiUrl + "getedisettings");

            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    var jsonStr = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<EdiSetting>>(jsonStr);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// The carrier ID is in the path. The result is that carrier's EDI setting entries.
        /// </summary>
        public async Task<List<CarrierEdiSetting>> GetCarrierEdiSettings(int CarrierID)
        {
            Uri uri = new Uri(ApiUrl + $"getcarrieredisettings/{CarrierID}");

            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    var jsonStr = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<CarrierEdiSetting>>(jsonStr);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Unlike GetCarrierEobSetting, the EDI setting is read as a bool parsed from the body. For
        /// example, a body of "false" returns false.
        /// </summary>
        public async Task<bool> GetCarrierEdiSetting(int CarrierID, int EDISettingID)
        {
            var q = new GetCarrierEdiSettingQueryObj { CarrierID = CarrierID, EDISettingID = EDISettingID };
            Uri uri = new Uri(ApiUrl + "getcarrieredisetting");

            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(q), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var jsonStr = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(jsonStr);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// EDISettingID is taken as a string here, while GetCarrierEdiSetting takes an int. It
        /// reaches the query object as the text the caller passes.
        /// </summary>
        public async Task<bool> UpdateCarrierEdiSetting(int CarrierID, string EDISettingID, bool Value)
        {
            var q = new UpdateCarrierEdiSettingQueryObj { CarrierID = CarrierID, EDISettingID = EDISettingID, Value = Value };
            Uri uri = new Uri(ApiUrl + "updatecarrieredisetting");

            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(q), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var jsonStr = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(jsonStr);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// The endpoint name is mixed case, unlike most in this class. It is appended exactly as
        /// written, so the request path carries those capitals.
        /// </summary>
        public async Task<List<CodeAndValue>> GetCarrierSettings(int CarrierID)
        {
            Uri uri = new Uri(ApiUrl + $"GetCarrierSettings/{CarrierID}");

            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    var jsonStr = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<CodeAndValue>>(jsonStr);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// No dedicated query object is used. CodeAndValue is reused with ID holding the carrier ID
        /// and Value left unset, so the posted JSON carries ID, Code and whatever default Value
        /// has.
        /// </summary>
        public async Task<string> GetCarrierSetting(int CarrierID, string Code)
        {
            var q = new CodeAndValue { ID = CarrierID, Code = Code };
            Uri uri = new Uri(ApiUrl + "GetCarrierSetting");

            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(q), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var jsonStr = await response.Content.ReadAsStringAsync();
                    // Here the body is deserialized to string. A JSON string literal such as
                    // "\"abc\"" yields abc without quotes, which differs from the raw text
                    // GetCarrierEobSetting returns.
                    return JsonHelpers.CreateFromJsonString<string>(jsonStr);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// The same CodeAndValue shape as GetCarrierSetting, with Value filled in. The ID field
        /// carries the carrier ID.
        /// </summary>
        public async Task<bool> UpdateCarrierSetting(int CarrierID, string Code, string Value)
        {
            var q = new CodeAndValue { ID = CarrierID, Code = Code, Value = Value };
            Uri uri = new Uri(ApiUrl + "UpdateCarrierSetting");

            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(q), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var jsonStr = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(jsonStr);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Only IDs come back, as a list of ints. Callers that need full carrier records must fetch
        /// them separately, for example with GetCarrierByID.
        /// </summary>
        public async Task<List<int>> GetCarriersByType(int CarrierTypeID)
        {
            Uri uri = new Uri(ApiUrl + $"getcarriersbytype/{CarrierTypeID}");

            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    var jsonStr = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<int>>(jsonStr);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// The carrier ID is in the path. The result is that carrier's list of CarrierIdType
        /// entries.
        /// </summary>
        public async Task<List<CarrierIdType>> GetCarrierIdTypes(int CarrierID)
        {
            Uri uri = new Uri(ApiUrl + $"getcarrieridtypes/{CarrierID}");

            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    var jsonStr = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<CarrierIdType>>(jsonStr);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// This call changes state but is made as a GET with the carrier ID in the path; nothing is
        /// sent in a body.
        /// </summary>
        public async Task<bool> ClearCarrierIdTypes(int CarrierID)
        {
            Uri uri = new Uri(ApiUrl + $"clearcarrieridtypes/{CarrierID}");

            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    var jsonStr = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(jsonStr);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Rank is not set, so the query object serializes it with its default value. Only
        /// CarrierID, IDposID and IDTypeID carry caller data.
        /// </summary>
        public async Task<bool> DeleteCarrierIdType(int CarrierID, int IDposID, int IDTypeID)
        {
            var q = new CarrierIdTypeQueryObj { CarrierID = CarrierID, IDposID = IDposID, IDTypeID = IDTypeID };
            Uri uri = new Uri(ApiUrl + "deletecarrieridtype");

            try
            {
                using (var response = await Client.PostAsync(uri, 
                    new StringContent(JsonHelpers.ToJson(q), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var jsonStr = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(jsonStr);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Uses the same query object as DeleteCarrierIdType, with Rank filled in as well.
        /// </summary>
        public async Task<bool> InsertCarrierIdType(int CarrierID, int IDposID, int Rank, int IDTypeID)
        {
            var q = new CarrierIdTypeQueryObj { CarrierID = CarrierID, IDposID = IDposID, Rank = Rank, IDTypeID = IDTypeID };
            Uri uri = new Uri(ApiUrl + "insertcarrieridtype");

            try
            {
                using (var response = await Client.PostAsync(uri,
                    new StringContent(JsonHelpers.ToJson(q), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var jsonStr = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(jsonStr);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// The whole list is posted at once inside the query object. The list keeps its order when
        /// serialized as a JSON array.
        /// </summary>
        public async Task<bool> UpdateCarrierIdTypeOrdinals(int CarrierID, List<CarrierIdType> IDs)
        {
            var q = new UpdateCarrierIdTypeQueryObj { CarrierID = CarrierID, IDs = IDs };
            Uri uri = new Uri(ApiUrl + "updatecarrieridtypeordinals");

            try
            {
                using (var response = await Client.PostAsync(uri,
                    new StringContent(JsonHelpers.ToJson(q), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var jsonStr = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(jsonStr);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// The CPT code is posted in a body together with the carrier ID. The single matching
        /// record is deserialized from the response.
        /// </summary>
        public async Task<CarrierCptCode> GetCarrierCptCode(int CarrierID, string CptCode)
        {
            var q = new GetCarrierCptCodeQueryObj { CarrierID = CarrierID, CptCode = CptCode };
            Uri uri = new Uri(ApiUrl + "getcarriercptcode");

            try
            {
                using (var response = await Client.PostAsync(uri,
                    new StringContent(JsonHelpers.ToJson(q), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var jsonStr = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<CarrierCptCode>(jsonStr);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// GET with the carrier ID in the path. It returns every CPT code entry for that carrier as
        /// a list.
        /// </summary>
        public async Task<List<CarrierCptCode>> GetCarrierCptCodeList(int CarrierID)
        {
            Uri uri = new Uri(ApiUrl + $"getcarriercptcodelist/{CarrierID}");

            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    var jsonStr = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<CarrierCptCode>>(jsonStr);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Creates an entry keyed by carrier and code. The int result parsed from the body is
        /// returned.
        /// </summary>
        public async Task<int> InsertCarrierCptCode(int CarrierID, string CPTCode, decimal Allowed, decimal Amount, decimal Adjust, decimal PmtPerc)
        {
            var q = new InsertCarrierCptCodeQueryObj { CarrierID = CarrierID, CPTCode = CPTCode, Allowed = Allowed,
                Amount = Amount, Adjust = Adjust, PmtPerc = PmtPerc };
            Uri uri = new Uri(ApiUrl + "insertcarriercptcode");

            try
            {
                using (var response = await Client.PostAsync(uri,
                    new StringContent(JsonHelpers.ToJson(q), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var jsonStr = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<int>(jsonStr);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Unlike InsertCarrierCptCode, this method identifies the row by its own ID rather than by
        /// carrier. All amount fields are sent, so unchanged ones must be passed with their current
        /// values.
        /// </summary>
        public async Task<bool> UpdateCarrierCptCode(int ID, string CptCode, decimal Allowed, decimal Amount, decimal Adjust, decimal PmtPerc) 
        {
            var q = new UpdateCarrierCptCodeQueryObj { ID = ID, CptCode = CptCode, Allowed = Allowed, Amount = Amount, 
                Adjust = Adjust, PmtPerc = PmtPerc };
            Uri uri = new Uri(ApiUrl + "updatecarriercptcode");

            try
            {
                using (var response = await Client.PostAsync(uri,
                    new StringContent(JsonHelpers.ToJson(q), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var jsonStr = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(jsonStr);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Allowed is nullable and is copied into the query object unchanged, so a null here is
        /// serialized rather than replaced by zero. The endpoint name is mixed case and is sent as
        /// written.
        /// </summary>
        public async Task<bool> UpdateCarrierCptCodeAllowed(int CarrierID, string CptCode, decimal? Allowed)
        {
            var q = new UpdateCarrierCptCodeAllowedQueryObj { CarrierID = CarrierID, CptCode = CptCode, Allowed = Allowed };
            Uri uri = new Uri(ApiUrl + "UpdateCarrierCptCodeAllowed");

            try
            {
                using (var response = await Client.PostAsync(uri,
                    new StringContent(JsonHelpers.ToJson(q), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var jsonStr = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(jsonStr);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// The row ID is in the path. Like the other delete calls here, it is a GET whose bool
        /// result is parsed from the body.
        /// </summary>
        public async Task<bool> DeleteCarrierCptCode(int ID)
        {
            Uri uri = new Uri(ApiUrl + $"deletecarriercptcode/{ID}");

            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    var jsonStr = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(jsonStr);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Takes the carrier ID, not a row ID, in the path. The request is "clearcarriercptcode/"
        /// followed by that ID.
        /// </summary>
        public async Task<bool> ClearCarrierCptCode(int CarrierID)
        {
            Uri uri = new Uri(ApiUrl + $"clearcarriercptcode/{CarrierID}");

            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    var jsonStr = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(jsonStr);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns a structured CheckCarrierResult deserialized from the body rather than a bool.
        /// </summary>
        public async Task<CheckCarrierResult> CheckCarrier(int ID)
        {
            Uri uri = new Uri(ApiUrl + $"checkcarrier/{ID}");

            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    var jsonStr = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<CheckCarrierResult>(jsonStr);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// GET with the carrier ID in the path. The bool from the body is returned as is.
        /// </summary>
        public async Task<bool> DeleteCarrier(int ID)
        {
            Uri uri = new Uri(ApiUrl + $"deletecarrier/{ID}");

            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    var jsonStr = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(jsonStr);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Same shape as DeleteCarrier, but the path segment is a carrier group ID.
        /// </summary>
        public async Task<bool> DeleteCarrierGroup(int ID)
        {
            Uri uri = new Uri(ApiUrl + $"deletecarriergroup/{ID}");

            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    var jsonStr = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(jsonStr);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// A single flag is posted inside a query object rather than in the path. For that reason
        /// this read uses POST.
        /// </summary>
        public async Task<List<CarrierCoverageType>> GetCarrierCoverageTypeList(bool CptOnly)
        {
            var q = new GetCarrierCoverageTypeListQueryObj { CptOnly = CptOnly };
            Uri uri = new Uri(ApiUrl + "GetCarrierCoverageTypeList");

            try
            {
                using (var response = await Client.PostAsync(uri,
                    new StringContent(JsonHelpers.ToJson(q), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var jsonStr = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<CarrierCoverageType>>(jsonStr);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// The model type itself is posted as the body, with no separate query object. The endpoint
        /// name is "CarrierCoverageType", without a verb.
        /// </summary>
        public async Task<bool> InsertUpdateCarrierCoverageType(int ID, string Description, bool Services, bool Display)
        {
            var q = new CarrierCoverageType { ID = ID, Description = Description, Services = Services, Display = Display };
            Uri uri = new Uri(ApiUrl + "CarrierCoverageType");

            try
            {
                using (var response = await Client.PostAsync(uri,
                    new StringContent(JsonHelpers.ToJson(q), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var jsonStr = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(jsonStr);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// The list is serialized directly as a JSON array, with no wrapping object. The server
        /// receives the items in the caller's list order.
        /// </summary>
        public async Task<bool> UpdateCarrierCoverageTypeOrdinals(List<IdInt> Ids)
        {
            Uri uri = new Uri(ApiUrl + "UpdateCarrierCoverageTypeOrdinals");

            try
            {
                using (var response = await Client.PostAsync(uri,
                    new StringContent(JsonHelpers.ToJson(Ids), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var jsonStr = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(jsonStr);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Both flags are posted in one query object. The response is deserialized as a list of
        /// coverage defaults.
        /// </summary>
        public async Task<List<CarrierCoverageDefault>> GetCarrierCoverageDefaultList(bool CptOnly, bool FilterPt)
        {
            var q = new GetCarrierCoverageDefaultListQueryObj { CptOnly = CptOnly, FilterPt = FilterPt };
            Uri uri = new Uri(ApiUrl + "getcarriercoveragedefaultlist");

            try
            {
                using (var response = await Client.PostAsync(uri,
                    new StringContent(JsonHelpers.ToJson(q), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var jsonStr = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<CarrierCoverageDefault>>(jsonStr);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns an int parsed from the body, like the other calls here that return an int.
        /// </summary>
        public async Task<int> UpdateCarrierCoverageDefaultCpt(int CarrierCoverageTypeID, int Ordinal, string Code, string Description, string DefaultValue)
        {
            var q = new UpdateCarrierCoverageDefaultCptQueryObj { CarrierCoverageTypeID = CarrierCoverageTypeID,
                Ordinal = Ordinal, Code = Code, Description = Description, DefaultValue = DefaultValue };
            Uri uri = new Uri(ApiUrl + "updatecarriercoveragedefaultcpt");

            try
            {
                using (var response = await Client.PostAsync(uri,
                    new StringContent(JsonHelpers.ToJson(q), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var jsonStr = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<int>(jsonStr);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Uses the general UpdateFieldQueryObj rather than the carrier-specific one in
        /// UpdateCarrierField. Value is still serialized according to its runtime type.
        /// </summary>
        public async Task<bool> UpdateCarrierCoverageDefaultField(int ID, string Field, object Value)
        {
            var q = new UpdateFieldQueryObj { ID = ID, Field = Field, Value = Value };
            Uri uri = new Uri(ApiUrl + "updatecarriercoveragedefaultfield");

            try
            {
                using (var response = await Client.PostAsync(uri,
                    new StringContent(JsonHelpers.ToJson(q), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var jsonStr = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(jsonStr);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// The default's ID is in the path, sent as a GET. The bool result is parsed from the body.
        /// </summary>
        public async Task<bool> DeleteCarrierCoverageDefault(int ID)
        {
            Uri uri = new Uri(ApiUrl + $"deletecarriercoveragedefault/{ID}");

            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    var jsonStr = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(jsonStr);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// The carrier ID and two flags are posted together. The response is deserialized as a list
        /// of CarrierCoverage entries.
        /// </summary>
        public async Task<List<CarrierCoverage>> GetCarrierCoverageList(int CarrierID, bool CarrierSetupOnly, 
            bool FilterPt)
        {
            var q = new GetCarrierCoverageListQueryObj { CarrierID = CarrierID, CarrierSetupOnly = CarrierSetupOnly, 
                FilterPt = FilterPt };
            Uri uri = new Uri(ApiUrl + "getcarriercoveragelist");

            try
            {
                using (var response = await Client.PostAsync(uri,
                    new StringContent(JsonHelpers.ToJson(q), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var jsonStr = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<CarrierCoverage>>(jsonStr);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// The value is sent as a string whatever it represents. It is keyed by the carrier and the
        /// coverage default's ID.
        /// </summary>
        public async Task<bool> UpdateCarrierCoverage(int CarrierID, int CarrierCoverageDefaultID, string Value)
        {
            var q = new UpdateCarrierCoverageQueryObj { CarrierID = CarrierID, CarrierCoverageDefaultID = 
                CarrierCoverageDefaultID, Value = Value };
            Uri uri = new Uri(ApiUrl + "updatecarriercoverage");

            try
            {
                using (var response = await Client.PostAsync(uri,
                    new StringContent(JsonHelpers.ToJson(q), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var jsonStr = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(jsonStr);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// The path segment is named as a carrier group ID. For group 4 the request is
        /// "getcarrierpatients/4".
        /// </summary>
        public async Task<List<CarrierPatient>> GetCarrierPatients(int CarrierGroupID)
        {
            Uri uri = new Uri(ApiUrl + $"getcarrierpatients/{CarrierGroupID}");

            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    var jsonStr = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<CarrierPatient>>(jsonStr);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Unlike most methods here, the query object is built inside the try block, although
        /// simple assignments like these do not throw. The int result is parsed from the response
        /// body.
        /// </summary>
        public async Task<int> CreateCarrierRefund(string User, DateTime Date, int CheckID, decimal Amount, 
            string Reason, int PmtMethodID, int AdjMethodID)
        {
            Uri uri = new Uri(ApiUrl + "createcarrierrefund");

            try
            {
                var q = new CreateCarrierRefundQueryObj { User = User, Date = Date, CheckID = CheckID, Amount = Amount,
                    Reason = Reason, PmtMethodID = PmtMethodID, AdjMethodID = AdjMethodID };

                using (var response = await Client.PostAsync(uri,
                    new StringContent(JsonHelpers.ToJson(q), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var jsonStr = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<int>(jsonStr);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// GET with the carrier ID in the path, deserialized as a list of CarrierCptCodeForCarePlan
        /// entries.
        /// </summary>
        public async Task<List<CarrierCptCodeForCarePlan>> GetCarrierCPTCodeForCarePlan(int CarrierID)
        {
            Uri uri = new Uri(ApiUrl + $"getcarriercptcodeforcareplan/{CarrierID}");

            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    var jsonStr = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<CarrierCptCodeForCarePlan>>(jsonStr);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// The carrier ID is in the path. The response is read as a list of CarrierEobValue
        /// entries.
        /// </summary>
        public async Task<List<CarrierEobValue>> GetEobValues(int CarrierID)
        {
            Uri uri = new Uri(ApiUrl + $"geteobvalues/{CarrierID}");

            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    var jsonStr = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<CarrierEobValue>>(jsonStr);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// GET without arguments. Each entry in the result is a code/description pair.
        /// </summary>
        public async Task<List<CodeAndDescription>> GetPayerList()
        {
            Uri uri = new Uri(ApiUrl + "getpayerlist");

            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    var jsonStr = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<CodeAndDescription>>(jsonStr);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// X12Data is posted as an ordinary JSON string field. Its content is neither checked nor
        /// transformed here. The int result is parsed from the body.
        /// </summary>
        public async Task<int> InsertEbQuery(int PatientID, string User, string Carrier, string ServiceType, 
            string Criteria, string X12Data)
        {
            Uri uri = new Uri(ApiUrl + "insertebquery");

            try
            {
                var q = new InsertEbQueryObj { PatientID = PatientID, User = User, Carrier = Carrier, ServiceType = ServiceType,
                    Criteria = Criteria, X12Data = X12Data };

                using (var response = await Client.PostAsync(uri,
                    new StringContent(JsonHelpers.ToJson(q), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var jsonStr = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<int>(jsonStr);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Patient ID in the path. It returns the list of EbQuery entries stored for that patient.
        /// </summary>
        public async Task<List<EbQuery>> GetEbQueryList(int PatientID)
        {
            Uri uri = new Uri(ApiUrl + $"getebquerylist/{PatientID}");

            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    var jsonStr = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<EbQuery>>(jsonStr);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Like GetCarrierEobSetting, this returns the raw body text rather than deserializing it.
        /// </summary>
        public async Task<string> GetEbQueryData(int ID)
        {
            Uri uri = new Uri(ApiUrl + $"getebquerydata/{ID}");

            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    // The text is returned as decoded by ReadAsStringAsync. Quotes or escapes in a
                    // JSON-encoded body are left as they are.
                    return await response.Content.ReadAsStringAsync();
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        #region IDisposable
        /// <summary>
        /// Calls Dispose(true) and then tells the GC not to run a finalizer for this instance.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            // The class declares no finalizer, so this call only keeps the standard dispose
            // pattern intact for derived types that might add one.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The body is empty, so disposing leaves the shared client from UserAuth untouched and the
        /// service can still be used afterwards. A derived class can override this to release its
        /// own resources when disposing is true.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
        }
        #endregion
    }
}
