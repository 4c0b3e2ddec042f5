/*
 * Wraps a remote scheduling-setup HTTP API: visit codes, schedule exceptions, doctor–visit-code
 * links, rooms, day time blocks and visit-code start times. Every method follows the same path. It
 * appends an endpoint name to ApiUrl, then either POSTs a query object serialized to JSON by
 * JsonHelpers.ToJson or sends a GET with any ID placed in the URL path. It then checks the status
 * code and passes the response text to JsonHelpers.CreateFromJsonString. The only shared state is
 * ApiUrl and Client, both set once in the constructor, so calls need no particular order. Any
 * failure inside a call reaches the caller as a plain Exception that carries only the original
 * message.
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
    /// <summary>
    /// Holds no per-call state, so one instance can serve any number of calls in turn. Whether
    /// calls may overlap depends on the IHttpClient it was given.
    /// </summary>
    public class SchedSetupService : IDisposable
    {
        /// <summary>
        /// Always ends with a slash after the database name, so each method appends its endpoint
        /// name with no separator of its own.
        /// </summary>
        private readonly string ApiUrl;

        /// <summary>
        /// The same client object the UserAuth holds. This class sends through it but never
        /// releases it; Dispose below leaves it alone.
        /// </summary>
        IHttpClient Client { get; }

        /// <summary>
        /// Builds the base address once from the auth data. For a base of B and a database name D,
        /// ApiUrl becomes "B/schedsetup/D/", and GetRoomList then calls
        /// "B/schedsetup/D/getroomlist".
        /// </summary>
        public SchedSetupService(UserAuth auth)
        {
            // auth.ApiUrl is joined with a literal slash, so a base that already ends in "/"
            // produces a "//" in every request path.
            ApiUrl = $"{auth.ApiUrl}/schedsetup/{auth.DbName}/";
            Client = auth.Client;
        }

        /// <summary>
        /// Fetches visit codes. IncludeHidden is sent in the JSON body, and the server decides what
        /// counts as hidden.
        /// </summary>
        public async Task<List<VisitCode>> GetVisitCodeList(bool IncludeHidden)
        {
            var request = new GetVisitCodeListQueryObj { IncludeHidden = IncludeHidden };

            // The Uri is built before the try block. A malformed ApiUrl therefore surfaces as the
            // UriFormatException itself, not as the wrapped Exception thrown in the catch.
            Uri url = new Uri(ApiUrl + "getvisitcodelist");

            try
            {
                // Sends the query object as a UTF-8 JSON body. The using block disposes the
                // response only after its content has been read below.
                using (HttpResponseMessage response = await Client.PostAsync(url, new StringContent(JsonHelpers.ToJson(request), Encoding.UTF8, "application/json")))
                {
                    // Throws for any status outside 2xx before the body is parsed, so an error
                    // page is never fed to the JSON reader; the catch then rewraps that exception.
                    response.EnsureSuccessStatusCode();

                    // The whole body is read as one string and deserialized into the list type;
                    // the result is whatever JsonHelpers produces for that text.
                    return JsonHelpers.CreateFromJsonString<List<VisitCode>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                // Only ex.Message survives. The exception type, the inner exception and the
                // original stack are not carried, so callers cannot catch HttpRequestException or
                // a JSON error by type.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Same POST path as GetVisitCodeList, but filtered by an appointment date range and a user
        /// name. All three values are sent as given, with no check here that ApptDateFrom precedes
        /// ApptDateTo.
        /// </summary>
        public async Task<List<VisitCode>> GetVisitCodeListByApptDate(DateTime ApptDateFrom, DateTime ApptDateTo, string User)
        {
            var request = new GetVisitCodeListByApptDateQueryObj { ApptDateFrom = ApptDateFrom, ApptDateTo = ApptDateTo, User = User };

            Uri url = new Uri(ApiUrl + "getvisitcodelistbyapptdate");

            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(url, new StringContent(JsonHelpers.ToJson(request), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers.CreateFromJsonString<List<VisitCode>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        
        /// <summary>
        /// Reads schedule exceptions starting at DateFrom. The DateTime is serialized by
        /// JsonHelpers, so its format and time-zone handling follow that helper's settings.
        /// </summary>
        public async Task<List<SchedEx>> GetSchedEx(DateTime DateFrom)
        {
            var request = new GetSchedExQueryObj { DateFrom = DateFrom };

            Uri url = new Uri(ApiUrl + "getschedex");

            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(url, new StringContent(JsonHelpers.ToJson(request), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers.CreateFromJsonString<List<SchedEx>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        
        /// <summary>
        /// Creates a schedule exception. Unlike GetSchedEx, both dates arrive as strings and are
        /// sent unchanged, so the caller owns their format.
        /// </summary>
        public async Task<int> InsertSchedEx(int DoctorID, int VisitCodeID, string DateFrom, string DateTo, string Note, bool Allow, bool AllDayEvent, bool Online)
        {
            // ID is not set, so the query object keeps its default value for it; UpdateSchedEx
            // reuses the same type with ID filled in.
            var request = new SchedExQueryObj
            {
                DoctorID = DoctorID,
                VisitCodeID = VisitCodeID,
                DateFrom = DateFrom,
                DateTo = DateTo,
                Note = Note,
                Allow = Allow,
                AllDayEvent = AllDayEvent,
                Online = Online
            };

            Uri url = new Uri(ApiUrl + "insertschedex");

            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(url, new StringContent(JsonHelpers.ToJson(request), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();

                    // The server's reply must be text that CreateFromJsonString can read as a bare
                    // int; anything else fails there and is rewrapped by the catch.
                    return JsonHelpers.CreateFromJsonString<int>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        
        /// <summary>
        /// Replaces every field of an existing schedule exception in one request. The full set is
        /// sent, so a field the caller wants to keep must be passed with its current value.
        /// </summary>
        public async Task<bool> UpdateSchedEx(int ID, int DoctorID, int VisitCodeID, string DateFrom, string DateTo, string Note, bool Allow, bool AllDayEvent, bool Online)
        {
            var request = new SchedExQueryObj
            {
                ID = ID,
                DoctorID = DoctorID,
                VisitCodeID = VisitCodeID,
                DateFrom = DateFrom,
                DateTo = DateTo,
                Note = Note,
                Allow = Allow,
                AllDayEvent = AllDayEvent,
                Online = Online
            };

            Uri url = new Uri(ApiUrl + "updateschedex");

            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(url, new StringContent(JsonHelpers.ToJson(request), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();

                    // Returns the bool the server sends back. An HTTP success with a false body is
                    // returned as false, not thrown.
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Changes only the note of one schedule exception. The general IdAndValue shape carries
        /// the note in its Value property.
        /// </summary>
        public async Task<bool> UpdateSchedExNote(int ID, string Note)
        {
            var request = new IdAndValue { ID = ID, Value = Note };

            Uri url = new Uri(ApiUrl + "updateschedexnote");

            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(url, new StringContent(JsonHelpers.ToJson(request), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        
        /// <summary>
        /// Removes a schedule exception by ID. The user name is sent in the body's User property
        /// alongside the ID.
        /// </summary>
        public async Task<bool> DeleteSchedEx(int ID, string Username)
        {
            var request = new IdAndUserQueryObj() { ID = ID, User = Username };

            // This endpoint segment is written in mixed case, unlike the lower-case names used
            // elsewhere in this class.
            Uri url = new Uri(ApiUrl + "DeleteSchedEx");

            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(url, new StringContent(JsonHelpers.ToJson(request), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Lists doctor–visit-code links. IncludeInactive is passed through to the server, which
        /// decides what is inactive.
        /// </summary>
        public async Task<List<DoctorVisitCode>> GetDoctorVisitCodeList(bool IncludeInactive)
        {
            var request = new GetDoctorVisitCodeListQueryObj { IncludeInactive = IncludeInactive };

            Uri url = new Uri(ApiUrl + "getdoctorvisitcodelist");

            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(url, new StringContent(JsonHelpers.ToJson(request), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers.CreateFromJsonString<List<DoctorVisitCode>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Sets MaxBook for one doctor and visit-code pair. The pair identifies the row, and only
        /// MaxBook carries a new value.
        /// </summary>
        public async Task<bool> UpdateDoctorVisitCode(int DoctorID, int VisitCodeID, int MaxBook)
        {
            var request = new UpdateDoctorVisitCodeQueryObj
            {
                DoctorID = DoctorID,
                VisitCodeID = VisitCodeID,
                MaxBook = MaxBook
            };

            Uri url = new Uri(ApiUrl + "updatedoctorvisitcode");

            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(url, new StringContent(JsonHelpers.ToJson(request), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Removes the link between one doctor and one visit code, identified by the same pair used
        /// in UpdateDoctorVisitCode.
        /// </summary>
        public async Task<bool> DeleteDoctorVisitCode(int DoctorID, int VisitCodeID)
        {
            var request = new DeleteDoctorVisitCodeQueryObj { DoctorID = DoctorID, VisitCodeID = VisitCodeID };

            Uri url = new Uri(ApiUrl + "deletedoctorvisitcode");

            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(url, new StringContent(JsonHelpers.ToJson(request), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// A GET with no body and no parameters. The full room list comes back in one reply.
        /// </summary>
        public async Task<List<Room>> GetRoomList()
        {
            Uri url = new Uri(ApiUrl + "getroomlist");

            try
            {
                // GetAsync is used here, so nothing is serialized; the URL alone selects the data.
                using (HttpResponseMessage response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers.CreateFromJsonString<List<Room>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Adds a room from its code, description, ordinal and therapy flag, and returns the int
        /// the server replies with.
        /// </summary>
        public async Task<int> InsertRoom(string Code, string Description, int Ordinal, bool Therapy)
        {
            var request = new InsertRoomQueryObj { Code = Code, Description = Description, Ordinal = Ordinal, Therapy = Therapy };

            Uri url = new Uri(ApiUrl + "insertroom");

            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(url, new StringContent(JsonHelpers.ToJson(request), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers.CreateFromJsonString<int>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Same fields as InsertRoom plus the ID of the room to change. Every field is sent, so
        /// unchanged values must be passed back in.
        /// </summary>
        public async Task<bool> UpdateRoom(int ID, string Code, string Description, int Ordinal, bool Therapy)
        {
            var request = new UpdateRoomQueryObj { ID = ID, Code = Code, Description = Description, Ordinal = Ordinal, Therapy = Therapy };

            Uri url = new Uri(ApiUrl + "updateroom");

            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(url, new StringContent(JsonHelpers.ToJson(request), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Deletes a room through a GET, with the ID placed in the path instead of a body.
        /// </summary>
        public async Task<bool> DeleteRoom(int ID)
        {
            // The ID is written in decimal by string interpolation. For ID 42 the path ends in
            // "deleteroom/42".
            Uri url = new Uri(ApiUrl + $"deleteroom/{ID}");

            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Sends all new room orders in one request, so the reorder is a single call rather than
        /// one call per room.
        /// </summary>
        public async Task<bool> UpdateRoomOrdinals(List<IdAndInt> list)
        {
            // The list is sent under the property IdList, while UpdateVisitCodeOrdinals wraps its
            // list under List. The two requests therefore have different JSON shapes.
            var request = new UpdateRoomOrdinalsQueryObj { IdList = list };

            Uri url = new Uri(ApiUrl + "updateroomordinals");

            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(url, new StringContent(JsonHelpers.ToJson(request), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Lists doctors for an appointment date range and user. The request carries the same three
        /// values as GetVisitCodeListByApptDate but uses its own query type.
        /// </summary>
        public async Task<List<SchedDoctor>> GetDoctorListByApptDate(DateTime ApptDateFrom, DateTime ApptDateTo, string User)
        {
            var request = new GetDoctorListByApptDateQueryObj { ApptDateFrom = ApptDateFrom, ApptDateTo = ApptDateTo, User = User };

            Uri url = new Uri(ApiUrl + "getdoctorlistbyapptdate");

            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(url, new StringContent(JsonHelpers.ToJson(request), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers.CreateFromJsonString<List<SchedDoctor>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        
        /// <summary>
        /// A GET that returns one SchedSetupData object for the whole setup. GetSchedSetup below
        /// returns the same type for a single visit code and doctor.
        /// </summary>
        public async Task<SchedSetupData> GetSchedSetupAll()
        {
            Uri url = new Uri(ApiUrl + "getschedsetupall");

            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers.CreateFromJsonString<SchedSetupData>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        
        /// <summary>
        /// POSTs a visit-code and doctor pair and reads back a SchedSetupData limited by that pair.
        /// </summary>
        public async Task<SchedSetupData> GetSchedSetup(int VisitCodeID, int DoctorID)
        {
            // The shared SchedSetupQueryObj is reused here with only two fields set; DayID,
            // TimeBlock and TimeBlocks keep their defaults.
            SchedSetupQueryObj request = new SchedSetupQueryObj { VisitCodeID = VisitCodeID, DoctorID = DoctorID };

            Uri url = new Uri(ApiUrl + "getschedsetup");

            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(url, new StringContent(JsonHelpers.ToJson(request), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers.CreateFromJsonString<SchedSetupData>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        
        /// <summary>
        /// Adds a day for a visit code and doctor. This is the only SchedSetupQueryObj call here
        /// that returns an int rather than a bool.
        /// </summary>
        public async Task<int> InsertVisitCodeDay(int VisitCodeID, int DoctorID, int DayID)
        {
            SchedSetupQueryObj request = new SchedSetupQueryObj { VisitCodeID = VisitCodeID, DoctorID = DoctorID, DayID = DayID };

            Uri url = new Uri(ApiUrl + "insertvisitcodeday");

            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(url, new StringContent(JsonHelpers.ToJson(request), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers.CreateFromJsonString<int>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        
        /// <summary>
        /// A parameterless GET that triggers a server-side insert and returns its bool result.
        /// Nothing is sent except the URL.
        /// </summary>
        public async Task<bool> InsertDefaultOfficeHours()
        {
            Uri url = new Uri(ApiUrl + "insertdefaultofficehours");

            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        
        /// <summary>
        /// Sends the visit-code and doctor pair to the insertvisitcodedoctordefault endpoint; the
        /// server decides what rows that produces.
        /// </summary>
        public async Task<bool> InsertVisitCodeDoctorDefault(int VisitCodeID, int DoctorID)
        {
            SchedSetupQueryObj request = new SchedSetupQueryObj { VisitCodeID = VisitCodeID, DoctorID = DoctorID };

            Uri url = new Uri(ApiUrl + "insertvisitcodedoctordefault");

            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(url, new StringContent(JsonHelpers.ToJson(request), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        
        /// <summary>
        /// Same request shape as InsertVisitCodeDoctorDefault, sent to a different endpoint, so
        /// only the URL tells the two calls apart.
        /// </summary>
        public async Task<bool> InsertVisitCodeFromStaff(int VisitCodeID, int DoctorID)
        {
            SchedSetupQueryObj request = new SchedSetupQueryObj { VisitCodeID = VisitCodeID, DoctorID = DoctorID };

            Uri url = new Uri(ApiUrl + "insertvisitcodefromstaff");

            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(url, new StringContent(JsonHelpers.ToJson(request), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        
        /// <summary>
        /// A GET with the visit-code ID in the path and no body.
        /// </summary>
        public async Task<bool> InsertVisitCodeStaffDefault(int VisitCodeID)
        {
            Uri url = new Uri(ApiUrl + $"insertvisitcodestaffdefault/{VisitCodeID}");

            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        
        /// <summary>
        /// A GET with the doctor ID in the path, following the same pattern as
        /// InsertVisitCodeStaffDefault.
        /// </summary>
        public async Task<bool> InsertDoctorDefaultHours(int DoctorID)
        {
            Uri url = new Uri(ApiUrl + $"insertdoctordefaulthours/{DoctorID}");

            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Adds one time block for a visit code, doctor and day. All four values travel in the
        /// shared query object.
        /// </summary>
        public async Task<bool> InsertVisitCodeDayTimeBlock(int VisitCodeID, int DoctorID, int DayID, int TimeBlock)
        {
            SchedSetupQueryObj request = new SchedSetupQueryObj { VisitCodeID = VisitCodeID, DoctorID = DoctorID, DayID = DayID, TimeBlock = TimeBlock };

            Uri url = new Uri(ApiUrl + "insertvisitcodedaytimeblock");

            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(url, new StringContent(JsonHelpers.ToJson(request), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        
        /// <summary>
        /// Sends many time blocks in one request through TimeBlocks. The single TimeBlock field is
        /// left at its default, so the server must read the list.
        /// </summary>
        public async Task<bool> InsertVisitCodeDayTimeBlockList(int VisitCodeID, int DoctorID, int DayID, List<int> TimeBlocks)
        {
            SchedSetupQueryObj request = new SchedSetupQueryObj { VisitCodeID = VisitCodeID, DoctorID = DoctorID, DayID = DayID, TimeBlocks = TimeBlocks };

            Uri url = new Uri(ApiUrl + "insertvisitcodedaytimeblocklist");

            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(url, new StringContent(JsonHelpers.ToJson(request), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        
        /// <summary>
        /// Removes one time block, identified by the same four values used in
        /// InsertVisitCodeDayTimeBlock.
        /// </summary>
        public async Task<bool> DeleteVisitCodeDayTimeBlock(int VisitCodeID, int DoctorID, int DayID, int TimeBlock)
        {
            SchedSetupQueryObj request = new SchedSetupQueryObj { VisitCodeID = VisitCodeID, DoctorID = DoctorID, DayID = DayID, TimeBlock = TimeBlock };

            Uri url = new Uri(ApiUrl + "deletevisitcodedaytimeblock");

            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(url, new StringContent(JsonHelpers.ToJson(request), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        
        /// <summary>
        /// Removes a list of time blocks for one visit code, doctor and day in a single request. It
        /// mirrors InsertVisitCodeDayTimeBlockList.
        /// </summary>
        public async Task<bool> DeleteVisitCodeDayTimeBlockList(int VisitCodeID, int DoctorID, int DayID, List<int> TimeBlocks)
        {
            SchedSetupQueryObj request = new SchedSetupQueryObj { VisitCodeID = VisitCodeID, DoctorID = DoctorID, DayID = DayID, TimeBlocks = TimeBlocks };

            Uri url = new Uri(ApiUrl + "deletevisitcodedaytimeblocklist");

            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(url, new StringContent(JsonHelpers.ToJson(request), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        
        /// <summary>
        /// A GET that returns start entries as IdAndInt pairs. The code does not show which value
        /// goes in which half of the pair.
        /// </summary>
        public async Task<List<IdAndInt>> GetVisitCodeStart()
        {
            Uri url = new Uri(ApiUrl + "getvisitcodestart");

            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers.CreateFromJsonString<List<IdAndInt>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        
        /// <summary>
        /// Removes one start value for a visit code. The overload below without Start goes to a
        /// different endpoint.
        /// </summary>
        public async Task<bool> DeleteVisitCodeStart(int VisitCodeID, int Start)
        {
            DeleteVisitCodeStartQueryObj request = new DeleteVisitCodeStartQueryObj { VisitCodeID = VisitCodeID, Start = Start };

            Uri url = new Uri(ApiUrl + "deletevisitcodestart");

            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(url, new StringContent(JsonHelpers.ToJson(request), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        
        /// <summary>
        /// Passing only the visit-code ID picks this overload, which calls deletevisitcodestartall
        /// with the ID in the path instead of posting a body.
        /// </summary>
        public async Task<bool> DeleteVisitCodeStart(int VisitCodeID)
        {
            Uri url = new Uri(ApiUrl + $"deletevisitcodestartall/{VisitCodeID}");

            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        
        /// <summary>
        /// Adds one start value for a visit code. The paired DeleteVisitCodeStart(int, int) removes
        /// a single value the same way.
        /// </summary>
        public async Task<bool> InsertVisitCodeStart(int VisitCodeID, int Start)
        {
            InsertVisitCodeStartQueryObj request = new InsertVisitCodeStartQueryObj { VisitCodeID = VisitCodeID, Start = Start };

            Uri url = new Uri(ApiUrl + "insertvisitcodestart");

            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(url, new StringContent(JsonHelpers.ToJson(request), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        
        /// <summary>
        /// A GET with the visit-code ID in the path and no body. The server decides which start
        /// values the "all" endpoint inserts.
        /// </summary>
        public async Task<bool> InsertVisitCodeStartAll(int VisitCodeID)
        {
            Uri url = new Uri(ApiUrl + $"insertvisitcodestartall/{VisitCodeID}");

            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        
        /// <summary>
        /// Creates a visit code from its fields, which are sent unchecked; for example, minTime is
        /// not compared with maxTime here. Returns the int the server replies with.
        /// </summary>
        public async Task<int> InsertNewVisitCode(string visitCode, string description, int color, int minutes, int minTime, int maxTime, bool active)
        {
            InsertNewVisitCodeQueryObj request = new InsertNewVisitCodeQueryObj
            {
                VisitCode = visitCode,
                Description = description,
                Color = color,
                Minutes = minutes,
                MinTime = minTime,
                MaxTime = maxTime,
                Active = active
            };

            Uri url = new Uri(ApiUrl + "insertnewvisitcode");

            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(url, new StringContent(JsonHelpers.ToJson(request), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers.CreateFromJsonString<int>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        
        /// <summary>
        /// Changes one named field of a visit code. Value is typed object and serialized by its
        /// runtime type, so an int, bool or string reaches the server as that JSON type, and Field
        /// is sent as given.
        /// </summary>
        public async Task<bool> UpdateVisitCodeField(int ID, string Field, object Value)
        {
            UpdateVisitCodeFieldQueryObj request = new UpdateVisitCodeFieldQueryObj { ID = ID, Field = Field, Value = Value };

            Uri url = new Uri(ApiUrl + "updatevisitcodefield");

            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(url, new StringContent(JsonHelpers.ToJson(request), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        
        /// <summary>
        /// Sends the source ID plus the new code, description and hidden flag, and returns the int
        /// the server replies with.
        /// </summary>
        public async Task<int> CopyVisitCode(int ID, string Code, string Description, bool Hidden)
        {
            CopyVisitCodeQueryObj request = new CopyVisitCodeQueryObj { ID = ID, Code = Code, Description = Description, Hidden = Hidden };

            Uri url = new Uri(ApiUrl + "copyvisitcode");

            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(url, new StringContent(JsonHelpers.ToJson(request), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers.CreateFromJsonString<int>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Asks for a count of appointments for a visit code relative to RefDate; the comparison
        /// itself is done by the server.
        /// </summary>
        public async Task<int> GetFutureApptCount(int VisitCodeID, DateTime RefDate)
        {
            GetFutureApptCountQueryObj request = new GetFutureApptCountQueryObj { VisitCodeID = VisitCodeID, RefDate = RefDate };

            Uri url = new Uri(ApiUrl + "getfutureapptcount");

            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(url, new StringContent(JsonHelpers.ToJson(request), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers.CreateFromJsonString<int>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        
        /// <summary>
        /// Applies Value to appointments for a visit code relative to RefDate. It uses the same
        /// VisitCodeID and RefDate pair as GetFutureApptCount, so a caller can request that count
        /// first with identical inputs.
        /// </summary>
        public async Task<bool> UpdateFutureApptMinutes(int VisitCodeID, int Value, DateTime RefDate)
        {
            UpdateFutureApptMinutesQueryObj request = new UpdateFutureApptMinutesQueryObj { VisitCodeID = VisitCodeID, Value = Value, RefDate = RefDate };

            Uri url = new Uri(ApiUrl + "updatefutureapptminutes");

            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(url, new StringContent(JsonHelpers.ToJson(request), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Sends the whole new ordering of visit codes in one request. The list goes under the
        /// property List, unlike UpdateRoomOrdinals.
        /// </summary>
        public async Task<bool> UpdateVisitCodeOrdinals(List<IdAndInt> list)
        {
            var request = new UpdateVisitCodeOrdinalsQueryObj { List = list };

            Uri url = new Uri(ApiUrl + "updatevisitcodeordinals");

            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(url, new StringContent(JsonHelpers.ToJson(request), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        
        /// <summary>
        /// Deletes a visit code through a GET, with the ID in the path, in the same pattern as
        /// DeleteRoom.
        /// </summary>
        public async Task<bool> DeleteVisitCode(int ID)
        {
            Uri url = new Uri(ApiUrl + $"deletevisitcode/{ID}");

            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Runs the standard dispose pattern. It releases nothing, because Client belongs to the
        /// UserAuth that supplied it.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            // The class has no finalizer, so this call has no effect beyond the usual pattern. A
            // subclass with one still gets the expected behaviour.
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// Empty hook for subclasses. An override would release its own resources when disposing is
        /// true.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {

        }
    }
}
