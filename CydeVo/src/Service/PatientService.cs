/*
 * Turns the patient API's server routes into typed async calls, one request per call. The only
 * state is the base route prefix and the HTTP client, both fixed when the object is built, so any
 * method can be called at any time, in any order, from any caller holding the instance. Lookups by
 * id mostly use GET with the id in the path, while anything with several values or free text uses
 * POST with a query object serialized to JSON. Most replies are parsed into a model type, a list,
 * an int or a bool. GetPatientEmail, GetPatientCaseValue, CheckDeletePatient, GetStmtMsg and
 * GetPatientSetting hand back the raw reply text instead.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading.Tasks;
using CydeVo.Model;
using CydeVo.QueryObj;
using System.Net.Http;
using NLog;
using Polly;

namespace CydeVo.Service
{
    /// <summary>
    /// Thin client over the patient API. Every method builds a route under ApiUrl, sends one
    /// request and turns the JSON reply into the return type. Any failure reaches the caller as a
    /// plain Exception that carries only the original message.
    /// </summary>
    public class PatientService : IDisposable
    {
        /// <summary>
        /// Set once in the constructor and never reassigned, so every route built later starts from
        /// the same host, "patient" segment and database name. Because it ends in "/", each method
        /// only has to append a route name such as "getpatientlist", or a name plus ids such as
        /// "getpatient/42".
        /// </summary>
        private readonly string ApiUrl;
        /// <summary>
        /// A get-only auto property assigned only in the constructor, so every request made by this
        /// instance, GET or POST, goes through this one client. Several calls made at once on the
        /// same PatientService all use it together.
        /// </summary>
        private IHttpClient Client { get; }

        /// <summary>
        /// auth must not be null, or the first member access below throws before any field is set.
        /// ApiUrl and DbName are read here once and baked into ApiUrl, so a later change to either
        /// on the same UserAuth does not reach this instance. The client is taken by reference.
        /// </summary>
        public PatientService(UserAuth auth)
        {
            // The trailing slash lets each method append a bare route name. For example, DbName
            // "clinic1" and route "getpatient/42" give
            // "{auth.ApiUrl}/patient/clinic1/getpatient/42".
            ApiUrl = $"{auth.ApiUrl}/patient/{auth.DbName}/";
            // The HTTP client comes from the UserAuth instance and is shared with it. This class
            // never creates it and never disposes it.
            Client = auth.Client;
        }

        /// <summary>
        /// Posts the login and patient id together to the insertuserpatientaccess route and returns
        /// whatever bool the server sends. The status check, parsing and catch pattern described
        /// inside this method is repeated unchanged by nearly every request method below.
        /// </summary>
        public async Task<bool> InsertUserPatientAccess(string UserLogin, int PatientID)
        {
            // The query object is built before the try, so a failure while filling it would not
            // pass through the catch below. Only the work inside the try is rewrapped.
            InsertUserPatientAccessQueryObj m = new InsertUserPatientAccessQueryObj()
            {
                UserLogin = UserLogin,
                PatientID = PatientID
            };
            // Creating the Uri also sits outside the try. If ApiUrl plus the route does not parse
            // as an absolute URI, the UriFormatException reaches the caller as its own type, not
            // as the plain Exception the catch produces. The same holds in every method here.
            Uri uri = new Uri(ApiUrl + "insertuserpatientaccess");
            // From here on, serialization by JsonHelpers.ToJson, the send, the status check, the
            // body read and the parse are all inside the try. A failure at any of those steps
            // reaches the same catch.
            try
            {
                // The body is built inline as UTF-8 text with the application/json media type.
                // Because PostAsync is awaited in the using header, a send that throws never
                // produces a response to dispose. A response that does arrive is disposed only
                // after the return value below has been fully read and parsed.
                using (HttpResponseMessage response = await Client.PostAsync(uri,
                    new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
                {
                    // A non-2xx status throws here, before the body is read, so any error text the
                    // server put in the body is never seen.
                    response.EnsureSuccessStatusCode();
                    // The body must be JSON for a bool ("true" or "false"). Any other body fails
                    // to parse and ends in the catch below.
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                // Rethrowing as a new base Exception keeps only the message. Callers cannot tell
                // an HTTP failure from a parse failure by exception type, and the inner exception
                // and stack are not carried over.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Posts only the login and returns the parsed list of ints. The number in the method and
        /// route name is not enforced here: the client does not check, cut or pad the length of
        /// what comes back.
        /// </summary>
        public async Task<List<int>> GetLast10PatientIDs(string UserLogin)
        {
            // Only UserLogin is set, so a null or empty login is serialized and sent unchanged.
            // Rejecting it is left to the server.
            GetLast10PatientIDsQueryObj m = new GetLast10PatientIDsQueryObj()
            {
                UserLogin = UserLogin
            };
            // With DbName "clinic1" this request goes to
            // ".../patient/clinic1/getlast10patientids". The route name is lower case, as with
            // most routes in this class.
            Uri uri = new Uri(ApiUrl + "getlast10patientids");
            try
            {
                // Same send-and-dispose shape as InsertUserPatientAccess: the POST completes, the
                // response is bound, and leaving the using block disposes it after the list has
                // been parsed.
                using (HttpResponseMessage response = await Client.PostAsync(uri,
                    new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    // A reply such as [12,7,3] becomes a three-element list in that same order. No
                    // sorting, removal of duplicates or range check is done on this side.
                    return JsonHelpers.CreateFromJsonString<List<int>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// PatientID defaults to 0 and is sent as 0 when the caller omits it.
        /// </summary>
        public async Task<List<PatientSearchValue>> Last10Patients(string UserLogin, int PatientID = 0)
        {
            // With the default argument, a call made with only a login sends PatientID 0 next to
            // it. Whether the server treats 0 as "no patient" is decided by the server, not here.
            Last10PatientsQueryObj m = new Last10PatientsQueryObj()
            {
                UserLogin = UserLogin,
                PatientID = PatientID
            };
            // Posts to the last10patients route, which is a different route from
            // getlast10patientids above. That route returns bare ints, while this one returns
            // PatientSearchValue items.
            Uri uri = new Uri(ApiUrl + "last10patients");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri,
                    new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    // The element type matches what PatientSearch, PatientSearchInFacility and
                    // PatientList return, so all four methods produce lists of the same type.
                    return JsonHelpers.CreateFromJsonString<List<PatientSearchValue>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Sends only the search text. It is not trimmed, length-checked or guarded against empty
        /// or null, so the result for "" or null is whatever the server returns for that body.
        /// </summary>
        public async Task<List<PatientSearchValue>> PatientSearch(string SearchText)
        {
            // PatientSearchQueryObj carries a single field here. Any search syntax such as
            // wildcards is passed through untouched inside the JSON string.
            PatientSearchQueryObj m = new PatientSearchQueryObj()
            {
                SearchText = SearchText
            };
            // A POST is used although this is a read, so the search text travels in the body
            // rather than in the URL. Spaces or slashes in it cannot change the route.
            Uri uri = new Uri(ApiUrl + "patientsearch");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri,
                    new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<PatientSearchValue>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns the same element type as PatientSearch, but the body also names a facility
        /// through OtherFacilityQueryObj. GetPatientIdFromFacility, GetPatientCaseFromFacility and
        /// GetPatientCaseListFromFacility fill that same type, each with a different subset of its
        /// fields.
        /// </summary>
        public async Task<List<PatientSearchValue>> PatientSearchInFacility(int FacilityID, string SearchText)
        {
            // Only FacilityID and SearchText are set here. PatientID and PatientCaseID on this
            // shared type go out at their defaults.
            OtherFacilityQueryObj m = new OtherFacilityQueryObj()
            {
                FacilityID = FacilityID,
                SearchText = SearchText
            };
            Uri uri = new Uri(ApiUrl + "patientsearchinfacility");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri,
                    new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    // No filtering by facility happens on the client. The list is exactly what the
                    // patientsearchinfacility route returns for the body above.
                    return JsonHelpers.CreateFromJsonString<List<PatientSearchValue>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// The id list goes to the server as given. A null or empty list is serialized as is, and
        /// this method does not check it.
        /// </summary>
        public async Task<List<PatientSearchValue>> PatientList(List<int> patientIds)
        {
            // For ids [4, 9] the body carries a PatientIds field holding those two ints. The reply
            // may hold fewer or more entries than ids sent, and this method does not match replies
            // back to ids.
            PatientListQueryObj m = new PatientListQueryObj()
            {
                PatientIds = patientIds
            };
            // Read-only lookups like this one still use POST here, because the list of ids is sent
            // in the body rather than in the path.
            Uri uri = new Uri(ApiUrl + "patientlist");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri,
                    new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    // Parsed into the same PatientSearchValue type as the search methods, so
                    // results from an id list and from a text search share one shape.
                    return JsonHelpers.CreateFromJsonString<List<PatientSearchValue>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// A GET with no arguments, so the request depends only on ApiUrl. For a given database
        /// every call asks the same route, and the whole reply is read into one string before it is
        /// parsed into ints.
        /// </summary>
        public async Task<List<int>> GetPatientIDs()
        {
            Uri uri = new Uri(ApiUrl + "getpatientids");
            try
            {
                // No body and no query string are sent. The route name alone selects the data.
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<int>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Parses the reply into IdAndDesc pairs and does nothing else with them. What each pair's
        /// id and description stand for is set by the server route.
        /// </summary>
        public async Task<List<IdAndDesc>> GetPatientIDAndAcctNos()   
        {
            Uri uri = new Uri(ApiUrl + "getpatientidandacctnos");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    // An empty JSON array gives an empty list. Whether another body could give
                    // null is up to JsonHelpers, and callers that iterate the result should allow
                    // for either.
                    return JsonHelpers.CreateFromJsonString<List<IdAndDesc>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// A GET with no arguments returning IdAndInt pairs. The result covers whatever the server
        /// includes for the database named in ApiUrl.
        /// </summary>
        public async Task<List<IdAndInt>> GetPatientCaseIDs()
        {
            Uri uri = new Uri(ApiUrl + "getpatientcaseids");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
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
        /// Fetches the full Patient type. GetPatientLess and GetPatientByAcctNo return the
        /// PatientLess type instead, and UpdateReferringPatID also returns a Patient.
        /// </summary>
        public async Task<Patient> GetPatient(int PatientID)
        {
            // The id is placed in the route path, so the request is a GET with no body.
            Uri uri = new Uri(ApiUrl + $"getpatient/{PatientID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<Patient>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Sends the account number in a POST body rather than in the path. Unlike
        /// GetPatientIdFromAcctNo, characters such as "/" or "?" in AcctNo reach the server as data
        /// and cannot change the route.
        /// </summary>
        public async Task<PatientLess> GetPatientByAcctNo(string AcctNo)
        {
            GetPatientByAcctNoQueryObj m = new GetPatientByAcctNoQueryObj()
            {
                AcctNo = AcctNo,
            };
            // Returns a PatientLess rather than a full Patient. A caller needing every field can
            // pass the returned record's id to GetPatient.
            Uri uri = new Uri(ApiUrl + "getpatientbyacctno");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri,
                    new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    // If no patient matches, the result is whatever the server's reply parses to.
                    // This method adds no not-found handling of its own.
                    return JsonHelpers.CreateFromJsonString<PatientLess>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// GET version of the smaller record: the id is written into the path as decimal digits, so
        /// 42 gives ".../getpatientless/42" and -1 gives ".../getpatientless/-1". The reply is
        /// parsed into PatientLess.
        /// </summary>
        public async Task<PatientLess> GetPatientLess(int PatientID)
        {
            // Int ids written into the path contain only digits and an optional minus sign, so
            // they cannot alter the route the way a free string can.
            Uri uri = new Uri(ApiUrl + $"getpatientless/{PatientID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<PatientLess>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns PatientRaw items. The client does not filter, page or limit them, so the whole
        /// reply is read as one string and parsed into one list in memory.
        /// </summary>
        public async Task<List<PatientRaw>> GetPatientList()
        {
            Uri uri = new Uri(ApiUrl + "getpatientlist");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    // The element type here is PatientRaw, distinct from the PatientSearchValue
                    // items the search methods return.
                    return JsonHelpers.CreateFromJsonString<List<PatientRaw>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Maps a case id to a patient id by placing it in the path. Whatever int the server sends,
        /// 0 included, is returned as is, and no value is treated as "not found" on this side.
        /// </summary>
        public async Task<int> GetPatientID(int PatientCaseID)
        {
            Uri uri = new Uri(ApiUrl + $"getpatientid/{PatientCaseID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    // A reply body of 57 gives 57. A body that is not a JSON number fails to parse
                    // and goes through the catch.
                    return JsonHelpers.CreateFromJsonString<int>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// AcctNo is concatenated into the path without escaping. A value holding "/", "?" or "#"
        /// changes the route or query that the Uri ends up with.
        /// </summary>
        public async Task<int> GetPatientIdFromAcctNo(string AcctNo)
        {
            // Uri normalizes the joined string, so characters that are not allowed in a path are
            // percent-encoded, but reserved characters keep their routing meaning.
            Uri uri = new Uri(ApiUrl + "getpatientidfromacctno/" + AcctNo);
            // The Uri for this call was built above from caller text, so the route actually
            // requested depends on AcctNo as described in the summary.
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    // Example: AcctNo "A100" requests ".../getpatientidfromacctno/A100", and a
                    // reply of 57 returns 57. GetPatientByAcctNo sends the same value in a body
                    // instead of the path.
                    return JsonHelpers.CreateFromJsonString<int>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Only FacilityID and PatientCaseID are set on the shared query object. Its other fields
        /// go out at their defaults.
        /// </summary>
        public async Task<int> GetPatientIdFromFacility(int FacilityID, int PatientCaseID)
        {
            // This POST pairs the case id with a FacilityID, unlike GetPatientID, which sends the
            // case id alone in the path.
            OtherFacilityQueryObj m = new OtherFacilityQueryObj()
            {
                FacilityID = FacilityID,
                PatientCaseID = PatientCaseID
            };
            Uri uri = new Uri(ApiUrl + "getpatientidfromfacility");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri,
                    new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    // Returns the int exactly as parsed. A patient id found for one facility is
                    // not checked against the database named in ApiUrl.
                    return JsonHelpers.CreateFromJsonString<int>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns one IdAndDesc rather than a bare int, so one GET by case id gives the caller an
        /// id and a description string together.
        /// </summary>
        public async Task<IdAndDesc> GetPatientIDWithGender(int PatientCaseID)
        {
            Uri uri = new Uri(ApiUrl + $"getpatientidwithgender/{PatientCaseID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    // The pair is parsed as sent. Which of its fields holds which value is fixed
                    // by the server route, not by this code.
                    return JsonHelpers.CreateFromJsonString<IdAndDesc>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// A null RefDate is serialized as JSON null. How the age is then calculated is left to the
        /// server.
        /// </summary>
        public async Task<int> GetPatientAge(int PatientID, DateTime? RefDate)
        {
            // RefDate is copied onto the query object as a nullable value. PatientID is always
            // sent, even when it is 0.
            GetPatientAgeQueryObj m = new GetPatientAgeQueryObj()
            {
                PatientID = PatientID,
                RefDate = RefDate
            };
            Uri uri = new Uri(ApiUrl + "getpatientage");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri,
                    new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    // The age comes back as a whole int, so any fractional year or month detail
                    // the server might compute does not appear in the result.
                    return JsonHelpers.CreateFromJsonString<int>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Reuses PatientListQueryObj from PatientList, so both routes take the same body shape and
        /// differ only in route name and reply type.
        /// </summary>
        public async Task<List<PatientEmailExport>> GetPatientEmailExportList(List<int> PatientIds)
        {
            // As in PatientList, the id list is attached by reference and neither null nor empty
            // is checked before sending.
            PatientListQueryObj m = new PatientListQueryObj()
            {
                PatientIds = PatientIds
            };
            Uri uri = new Uri(ApiUrl + "getpatientemailexportlist");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri,
                    new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<PatientEmailExport>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// The photo comes back as an SfFile parsed from JSON. Whatever the SfFile carries arrives
        /// inside the JSON body, which is first read fully into one string.
        /// </summary>
        public async Task<SfFile> GetPatientPhotoFile(int PatientID)
        {
            Uri uri = new Uri(ApiUrl + $"getpatientphotofile/{PatientID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    // A large file makes both the body string and the parsed object large, because
                    // nothing here streams the content.
                    return JsonHelpers.CreateFromJsonString<SfFile>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Sends only descriptive fields for the photo: the acting user, patient id, file name and
        /// an int file size. No file bytes are set on this query object.
        /// </summary>
        public async Task<bool> UpdatePatientPhoto(string User, int PatientID, string FileName, int FileSize)
        {
            // FileSize is an int, so a size is limited to int's range of 2,147,483,647. The value
            // is passed through without a check against any actual file.
            UpdatePatientPhotoQueryObj m = new UpdatePatientPhotoQueryObj()
            {
                User = User,
                PatientID = PatientID,
                FileName = FileName,
                FileSize = FileSize
            };
            Uri uri = new Uri(ApiUrl + "updatepatientphoto");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri,
                    new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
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
        /// Takes a bare ID and a title string. The body holds only those two values, and the server
        /// decides which kind of record ID refers to.
        /// </summary>
        public async Task<bool> UpdateTitle(int ID, string Title)
        {
            // No trimming or null guard is applied to Title, so an empty string and null both go
            // out as sent.
            UpdateTitleQueryObj m = new UpdateTitleQueryObj()
            {
                ID = ID,
                Title = Title
            };
            Uri uri = new Uri(ApiUrl + "updatetitle");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri,
                    new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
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
        /// A one-field update: Field is a free-form name string and Value is typed object, so any
        /// value compiles. How the value appears in the JSON depends on JsonHelpers.ToJson and the
        /// runtime type of what the caller passes.
        /// </summary>
        public async Task<bool> UpdatePatientField(int FacilityID, int ID, string Field, object Value)
        {
            // UpdateFieldQueryObj is also built by UpdateNewPatientTempField and
            // UpdatePatientFinCatField. This method is the only one of the three that sets
            // FacilityID.
            UpdateFieldQueryObj m = new UpdateFieldQueryObj()
            {
                FacilityID = FacilityID,
                ID = ID,
                Field = Field,
                Value = Value
            };
            Uri uri = new Uri(ApiUrl + "updatepatientfield");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri,
                    new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    // A misspelled Field name is only caught if the server rejects it, either with
                    // a non-2xx status or a false reply. Nothing here checks it against a list.
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// There are two ways to set a referring patient. This GET returns the Patient record,
        /// while UpdatePatientReferringPatID posts the same two ids and returns a bool.
        /// </summary>
        public async Task<Patient> UpdateReferringPatID(int PatientID, int ReferringPatID)
        {
            // This route updates data even though it is sent as a GET. It returns the patient
            // record as the server sends it back after the call.
            Uri uri = new Uri(ApiUrl + $"UpdateReferringPatID/{PatientID}/{ReferringPatID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    // The route is written in mixed case and sent that way. Both ids are written
                    // into the path as digits, patient id first, then referring id.
                    return JsonHelpers.CreateFromJsonString<Patient>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Uses the general UpdatePatientBoolQueryObj with its bool Value and the acting user. Only
        /// the route name says which patient flag the value applies to.
        /// </summary>
        public async Task<bool> UpdatePatientAutoPay(int PatientID, bool Value, string User)
        {
            // Value here is a bool, so only true or false can be sent. The route fixes the meaning
            // of the flag.
            UpdatePatientBoolQueryObj m = new UpdatePatientBoolQueryObj()
            {
                PatientID = PatientID,
                Value = Value,
                User = User
            };
            Uri uri = new Uri(ApiUrl + "updatepatientautopay");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri,
                    new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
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
        /// The body is returned exactly as received and is not deserialized. If the server sends a
        /// JSON string, its quotes and escapes stay in the result.
        /// </summary>
        public async Task<string> GetPatientEmail(int ID)
        {
            Uri uri = new Uri(ApiUrl + $"getpatientemail/{ID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    // Unlike most methods here, no JSON parsing happens, so an empty body comes
                    // back as an empty string, not null.
                    return await response.Content.ReadAsStringAsync();
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Parsed into IdAndDesc pairs, the same shape GetPatientIDAndAcctNos returns.
        /// GetPatientEmail, by contrast, returns one patient's reply as raw text.
        /// </summary>
        public async Task<List<IdAndDesc>> GetPatientEmailList()
        {
            Uri uri = new Uri(ApiUrl + "getpatientemaillist");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<IdAndDesc>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Sets a single reference-source id for a patient. RefSourceID is also a field in the case
        /// insert and update bodies and a separate argument to CreatePatient.
        /// </summary>
        public async Task<bool> UpdatePatientRefSource(int PatientID, int RefSourceID)
        {
            UpdatePatientRefSourceQueryObj m = new UpdatePatientRefSourceQueryObj()
            {
                PatientID = PatientID,
                RefSourceID = RefSourceID
            };
            Uri uri = new Uri(ApiUrl + "updatepatientrefsource");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri,
                    new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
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
        /// POST version of the referring-patient change. See UpdateReferringPatID for the GET
        /// version, which returns the patient instead of a bool.
        /// </summary>
        public async Task<bool> UpdatePatientReferringPatID(int PatientID, int ReferringPatID)
        {
            UpdatePatientReferringPatIDQueryObj m = new UpdatePatientReferringPatIDQueryObj()
            {
                PatientID = PatientID,
                ReferringPatID = ReferringPatID
            };
            Uri uri = new Uri(ApiUrl + "updatepatientreferringpatid");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, 
                    new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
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
        /// The address is sent as given. It is not format-checked, trimmed or null-guarded before
        /// the POST, so any checking of it happens on the server, if at all.
        /// </summary>
        public async Task<bool> UpdatePatientEmail(int PatientID, string Email)
        {
            UpdatePatientEmailQueryObj m = new UpdatePatientEmailQueryObj()
            {
                PatientID = PatientID,
                Email = Email
            };
            Uri uri = new Uri(ApiUrl + "updatepatientemail");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri,
                    new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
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
        /// No flag value is sent, only the patient id and the acting user, so the route name alone
        /// tells the server what to record.
        /// </summary>
        public async Task<bool> UpdatePatientEmailRefused(int PatientID, string User)
        {
            UpdatePatientEmailRefusedQueryObj m = new UpdatePatientEmailRefusedQueryObj()
            {
                PatientID = PatientID,
                User = User
            };
            Uri uri = new Uri(ApiUrl + "updatepatientemailrefused");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri,
                    new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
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
        /// Posts the whole Patient wrapped as Pt. The entire object goes to the serializer rather
        /// than a list of changed fields, so values the caller did not touch travel with the ones
        /// it did.
        /// </summary>
        public async Task<bool> UpdatePatient(Patient pt)
        {
            // The reference is wrapped as is. Serialization happens inside the try before the
            // send, so the body reflects the object's state at the moment of the call.
            UpdatePatientQueryObj m = new UpdatePatientQueryObj()
            {
                Pt = pt
            };
            Uri uri = new Uri(ApiUrl + "updatepatient");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri,
                    new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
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
        /// DOB is a non-nullable DateTime, so this call has no way to clear a date. Passing
        /// default(DateTime) sends that value as an ordinary date.
        /// </summary>
        public async Task<bool> UpdatePatientDOB(int PatientID, DateTime DOB)
        {
            UpdatePatientDOBQueryObj m = new UpdatePatientDOBQueryObj()
            {
                PatientID = PatientID,
                DOB = DOB
            };
            Uri uri = new Uri(ApiUrl + "updatepatientdob");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri,
                    new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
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
        /// Active and PatientStatusID travel together, so a status id has to be supplied even when
        /// only the active flag is changing.
        /// </summary>
        public async Task<bool> UpdatePatientActive(int PatientID, bool Active, int PatientStatusID)
        {
            UpdatePatientActiveQueryObj m = new UpdatePatientActiveQueryObj()
            {
                PatientID = PatientID,
                Active = Active,
                PatientStatusID = PatientStatusID
            };
            Uri uri = new Uri(ApiUrl + "updatepatientactive");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri,
                    new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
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
        /// There are two routes for the collections flag. This one sends only the flag, while
        /// UpdatePatientCollectionsWithDate also sends a date.
        /// </summary>
        public async Task<bool> UpdatePatientCollections(int PatientID, bool Collections)
        {
            UpdatePatientCollectionsQueryObj m = new UpdatePatientCollectionsQueryObj()
            {
                PatientID = PatientID,
                Collections = Collections
            };
            Uri uri = new Uri(ApiUrl + "updatepatientcollections");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri,
                    new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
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
        /// CollectionsDate is a non-nullable DateTime and is always sent, so a caller setting
        /// Collections to false still has to pass some date.
        /// </summary>
        public async Task<bool> UpdatePatientCollectionsWithDate(int PatientID, bool Collections, DateTime CollectionsDate)
        {
            UpdatePatientCollectionsWithDateQueryObj m = new UpdatePatientCollectionsWithDateQueryObj()
            {
                PatientID = PatientID,
                Collections = Collections,
                CollectionsDate = CollectionsDate
            };
            Uri uri = new Uri(ApiUrl + "updatepatientcollectionswithdate");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri,
                    new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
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
        /// Sends a single bool per patient. Turning statements on and off is the same call with
        /// true or false.
        /// </summary>
        public async Task<bool> UpdatePatientSendStmt(int PatientID, bool SendStmt)
        {
            UpdatePatientSendStmtQueryObj m = new UpdatePatientSendStmtQueryObj()
            {
                PatientID = PatientID,
                SendStmt = SendStmt
            };
            Uri uri = new Uri(ApiUrl + "updatepatientsendstmt");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri,
                    new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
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
        /// The PIN is a string and goes out as typed, so leading zeros survive. For example "0042"
        /// stays "0042", where an int would become 42.
        /// </summary>
        public async Task<bool> UpdatePatientPIN(int PatientID, string PIN)
        {
            UpdatePatientPINQueryObj m = new UpdatePatientPINQueryObj()
            {
                PatientID = PatientID,
                PIN = PIN
            };
            Uri uri = new Uri(ApiUrl + "updatepatientpin");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri,
                    new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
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
        /// The memo string is sent whole in one field. No length limit or trimming is applied on
        /// this side.
        /// </summary>
        public async Task<bool> UpdatePatientMemo(int PatientID, string Memo)
        {
            UpdatePatientMemoQueryObj m = new UpdatePatientMemoQueryObj()
            {
                PatientID = PatientID,
                Memo = Memo
            };
            Uri uri = new Uri(ApiUrl + "updatepatientmemo");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri,
                    new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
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
        /// Height and Weight are ints, so fractional values cannot be sent. The units are not
        /// stated anywhere in this code.
        /// </summary>
        public async Task<bool> UpdatePatientHeightWeight(int PatientID, int Height, int Weight)
        {
            UpdatePatientHeightWeightQueryObj m = new UpdatePatientHeightWeightQueryObj()
            {
                PatientID = PatientID,
                Height = Height,
                Weight = Weight
            };
            Uri uri = new Uri(ApiUrl + "updatepatientheightweight");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri,
                    new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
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
        /// First and last visit dates share UpdatePatientVisitDateQueryObj with the same two
        /// fields. Only the route name tells the server which date to set, so calling the wrong
        /// method compiles and sends the date to the other route.
        /// </summary>
        public async Task<bool> UpdatePatientFirstVisitDate(int PatientID, DateTime date)
        {
            UpdatePatientVisitDateQueryObj m = new UpdatePatientVisitDateQueryObj()
            {
                PatientID = PatientID,
                Date = date
            };
            Uri uri = new Uri(ApiUrl + "updatepatientfirstvisitdate");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri,
                    new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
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
        /// Same body as UpdatePatientFirstVisitDate. Only the route name differs, and the date is a
        /// non-nullable DateTime.
        /// </summary>
        public async Task<bool> UpdatePatientLastVisitDate(int PatientID, DateTime date)
        {
            UpdatePatientVisitDateQueryObj m = new UpdatePatientVisitDateQueryObj()
            {
                PatientID = PatientID,
                Date = date
            };
            Uri uri = new Uri(ApiUrl + "updatepatientlastvisitdate");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri,
                    new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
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
        /// CheckDeletePatient asks a separate route about the same patient id. This method does not
        /// call it first, so the caller decides whether to run that check.
        /// </summary>
        public async Task<Success> DeletePatient(int ID)
        {
            // This delete is issued as a GET with the id in the path. The Success object reports
            // the outcome, and a 2xx status alone does not confirm deletion.
            Uri uri = new Uri(ApiUrl + $"deletepatient/{ID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<Success>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Lists the NewPatientTemp records for one SourceID. GetNewPatientTemp fetches a single
        /// record by its own ID.
        /// </summary>
        public async Task<List<NewPatientTemp>> GetNewPatientTemps(int SourceID)
        {
            Uri uri = new Uri(ApiUrl + $"getnewpatienttemps/{SourceID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<NewPatientTemp>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Single-record version of GetNewPatientTemps, parsed into the same NewPatientTemp type.
        /// </summary>
        public async Task<NewPatientTemp> GetNewPatientTemp(int ID)
        {
            Uri uri = new Uri(ApiUrl + $"getnewpatienttemp/{ID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<NewPatientTemp>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// The method name refers to new-patient temps, but the request goes to the
        /// GetApptRequestData route. The ID must be valid for that route.
        /// </summary>
        public async Task<List<CodeAndValue>> GetNewPatientTempData(int ID)
        {
            // The route name is mixed case and is sent exactly as written. Most other routes in
            // this class are lower case, and any case matching is up to the server.
            Uri uri = new Uri(ApiUrl + $"GetApptRequestData/{ID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<CodeAndValue>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Only five starting fields are sent. Other temp fields can be set afterwards with
        /// UpdateNewPatientTempField and UpdateNewPatientTempAppt, which identify a temp by an int
        /// ID.
        /// </summary>
        public async Task<int> InsertNewPatientTemp(int SourceID, string User, int CaseTypeID, string AcctNo, string FirstName)
        {
            InsertNewPatientTempQueryObj m = new InsertNewPatientTempQueryObj()
            {
                SourceID = SourceID,
                User = User,
                CaseTypeID = CaseTypeID,
                AcctNo = AcctNo,
                FirstName = FirstName
            };
            // Lower case route, in contrast to the mixed-case UpdateNewPatientTempField and
            // UpdateNewPatientTempAppt routes used for the same records.
            Uri uri = new Uri(ApiUrl + "insertnewpatienttemp");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri,
                    new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    // The int reply is returned unchanged, and no check is made that it is
                    // positive.
                    return JsonHelpers.CreateFromJsonString<int>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Generic field update for a temp record, using the same Field and Value scheme as
        /// UpdatePatientField.
        /// </summary>
        public async Task<bool> UpdateNewPatientTempField(int ID, string Field, object Value)
        {
            // FacilityID is not set here, so it is sent as 0, unlike UpdatePatientField, which
            // passes one.
            UpdateFieldQueryObj m = new UpdateFieldQueryObj()
            {
                ID = ID,
                Field = Field,
                Value = Value
            };
            // Mixed-case route, sent as written.
            Uri uri = new Uri(ApiUrl + "UpdateNewPatientTempField");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri,
                    new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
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
        /// A null ApptDateTime is sent as an empty string, not JSON null. A value is sent as text
        /// in the NiceDateTime format, not as a serialized DateTime.
        /// </summary>
        public async Task<bool> UpdateNewPatientTempAppt(int ID, DateTime? ApptDateTime, string VisitCode, string DoctorCode)
        {
            // NiceDateTime runs here, before the try, so any exception it raises is not rewrapped.
            // For a null ApptDateTime the field becomes "". VisitCode and DoctorCode go out
            // unchecked.
            UpdateNewPatientTempApptQueryObj m = new UpdateNewPatientTempApptQueryObj()
            {
                ID = ID,
                ApptDateTime = (ApptDateTime.HasValue) ? ApptDateTime.Value.NiceDateTime() : "",
                VisitCode = VisitCode,
                DoctorCode = DoctorCode
            };
            Uri uri = new Uri(ApiUrl + "UpdateNewPatientTempAppt");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri,
                    new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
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
        /// Posts the temp id and the acting user. No flag is sent, so the route name alone says
        /// that the temp is being marked processed.
        /// </summary>
        public async Task<bool> UpdateNewPatientTempProcessed(int ID, string User)
        {
            UpdateNewPatientTempProcessedQueryObj m = new UpdateNewPatientTempProcessedQueryObj()
            {
                ID = ID,
                User = User
            };
            Uri uri = new Uri(ApiUrl + "updatenewpatienttempprocessed");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri,
                    new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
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
        /// Unlike DeletePatient, this delete posts a body carrying the acting user and returns a
        /// bool instead of Success.
        /// </summary>
        public async Task<bool> DeleteNewPatientTemp(int ID, string User)
        {
            DeleteNewPatientTempQueryObj m = new DeleteNewPatientTempQueryObj()
            {
                ID = ID,
                User = User
            };
            Uri uri = new Uri(ApiUrl + "deletenewpatienttemp");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri,
                    new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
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
        /// Returns the id the server assigns to the new patient. The whole NewPatientTemp object is
        /// serialized inside the request.
        /// </summary>
        public async Task<int> CreatePatient(string User, NewPatientTemp np, int RefSourceID)
        {
            // np is attached by reference and serialized whole inside the try. RefSourceID travels
            // as its own field, separate from anything the temp object itself holds.
            CreatePatientQueryObj m = new CreatePatientQueryObj()
            {
                User = User,
                Np = np,
                RefSourceID = RefSourceID
            };
            Uri uri = new Uri(ApiUrl + "createpatient");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri,
                    new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    // A reply body of 1234 gives 1234. This method does not check for 0 or a
                    // negative value before returning it.
                    return JsonHelpers.CreateFromJsonString<int>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Takes no arguments and returns the server's bool. Nothing on the client changes as a
        /// result of the call.
        /// </summary>
        public async Task<bool> CheckCaseDefaults()
        {
            Uri uri = new Uri(ApiUrl + "checkcasedefaults");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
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
        /// Returns the parsed int for one patient's default case. Any value, 0 included, is passed
        /// back without interpretation.
        /// </summary>
        public async Task<int> GetDefaultPatientCaseID(int PatientID)
        {
            Uri uri = new Uri(ApiUrl + $"getdefaultpatientcaseid/{PatientID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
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
        /// Each list holds ids of one record kind that the server is to attach to patientCaseID.
        /// Null lists are sent as JSON null.
        /// </summary>
        public async Task<bool> ChangePatientCase(int patientCaseID, List<int> portal, List<int> doc, List<int> xray, List<int> tp, List<int> visit)
        {
            // Each list is attached by reference. Serialization happens inside the try, right
            // before the send.
            ChangePatientCaseQueryObj m = new ChangePatientCaseQueryObj()
            {
                PatientCaseID = patientCaseID,
                Portal = portal,
                Doc = doc,
                Xray = xray,
                Tp = tp,
                Visit = visit
            };
            // All five lists go in one POST, and the single bool that comes back covers the whole
            // set. There is no result per list.
            Uri uri = new Uri(ApiUrl + "changepatientcase");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri,
                    new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    // A false reply tells the caller nothing about which list or id the server did
                    // not accept.
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Counterpart of GetPatientCaseFromFacility: here the case id goes in the path, while that
        /// method posts it with a FacilityID.
        /// </summary>
        public async Task<PatientCase> GetPatientCase(int ID)
        {
            Uri uri = new Uri(ApiUrl + $"getpatientcase/{ID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    // The reply is parsed into PatientCase, the same type
                    // GetPatientCaseFromFacility and the two case-list methods produce.
                    return JsonHelpers.CreateFromJsonString<PatientCase>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public async Task<PatientCase> GetPatientCaseFromFacility(int FacilityID, int ID)
        {
            // The case id travels in PatientCaseID of the shared facility query object, and
            // PatientID stays at its default.
            OtherFacilityQueryObj m = new OtherFacilityQueryObj()
            {
                FacilityID = FacilityID,
                PatientCaseID = ID
            };
            Uri uri = new Uri(ApiUrl + "getpatientcasefromfacility");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri,
                    new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<PatientCase>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Follows the same pairing as GetPatientCase: GetPatientCaseListFromFacility posts the
        /// patient id with a FacilityID instead.
        /// </summary>
        public async Task<List<PatientCase>> GetPatientCaseList(int PatientID)
        {
            Uri uri = new Uri(ApiUrl + $"getpatientcaselist/{PatientID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    // An empty JSON array gives an empty list for a patient with no cases, if the
                    // server replies that way.
                    return JsonHelpers.CreateFromJsonString<List<PatientCase>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public async Task<List<PatientCase>> GetPatientCaseListFromFacility(int FacilityID, int PatientID)
        {
            // Here PatientID is set and PatientCaseID is left at its default. The server route
            // decides which field it reads.
            OtherFacilityQueryObj m = new OtherFacilityQueryObj()
            {
                FacilityID = FacilityID,
                PatientID = PatientID
            };
            Uri uri = new Uri(ApiUrl + "getpatientcaselistfromfacility");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri,
                    new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<PatientCase>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// ActiveOnly is passed through. When it is false, the server's count is expected to
        /// include inactive cases.
        /// </summary>
        public async Task<int> GetPatientCaseCount(int PatientID, bool ActiveOnly)
        {
            // Passes the same two inputs that GetCaseList takes. A caller that needs both the
            // count and the items has to make two requests, and the results can differ if data
            // changes between them.
            GetPatientCaseCountQueryObj m = new GetPatientCaseCountQueryObj()
            {
                PatientID = PatientID,
                ActiveOnly = ActiveOnly
            };
            Uri uri = new Uri(ApiUrl + "getpatientcasecount");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri,
                    new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    // The count is returned as a plain int with no check on its range.
                    return JsonHelpers.CreateFromJsonString<int>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns CaseListItem entries rather than full PatientCase objects. ActiveOnly is passed
        /// through as in GetPatientCaseCount.
        /// </summary>
        public async Task<List<CaseListItem>> GetCaseList(int PatientID, bool ActiveOnly)
        {
            GetCaseListQueryObj m = new GetCaseListQueryObj()
            {
                PatientID = PatientID,
                ActiveOnly = ActiveOnly
            };
            Uri uri = new Uri(ApiUrl + "getcaselist");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri,
                    new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<CaseListItem>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public async Task<List<CaseListItem>> GetCaseListFromFacility(int FacilityID, int PatientID, bool ActiveOnly)
        {
            // GetCaseListQueryObj is shared with GetCaseList, which leaves FacilityID at its
            // default. Here it is set.
            GetCaseListQueryObj m = new GetCaseListQueryObj()
            {
                FacilityID = FacilityID,
                PatientID = PatientID,
                ActiveOnly = ActiveOnly
            };
            Uri uri = new Uri(ApiUrl + "getcaselistfromfacility");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri,
                    new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<CaseListItem>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Sets only the onset date of one case and sends the acting user. UpdatePatientCaseOnset
        /// instead sends Onset together with PrevOnset and no user.
        /// </summary>
        public async Task<bool> UpdatePatientCaseOnsetDate(string User, int PatientCaseID, DateTime? OnsetDate)
        {
            UpdatePatientCaseOnsetDateQueryObj m = new UpdatePatientCaseOnsetDateQueryObj()
            {
                User = User,
                PatientCaseID = PatientCaseID,
                OnsetDate = OnsetDate
            };
            Uri uri = new Uri(ApiUrl + "updatepatientcaseonsetdate");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri,
                    new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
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
        /// Uses its own UpdatePatientCaseFieldQueryObj instead of the shared UpdateFieldQueryObj,
        /// but with the same three values: an ID, a field name and an object Value.
        /// </summary>
        public async Task<bool> UpdatePatientCaseField(int ID, string Field, object Value)
        {
            // Field is free text and Value is typed object, so a wrong name or an unsuitable type
            // is only caught by the server.
            UpdatePatientCaseFieldQueryObj m = new UpdatePatientCaseFieldQueryObj()
            {
                ID = ID,
                Field = Field,
                Value = Value
            };
            Uri uri = new Uri(ApiUrl + "updatepatientcasefield");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, 
                    new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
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
        /// Posts a patient id and the acting user only. Which case is created as the default is
        /// left to the server.
        /// </summary>
        public async Task<bool> InsertPatientCaseDefault(int PatientID, string User)
        {
            InsertPatientCaseDefaultQueryObj m = new InsertPatientCaseDefaultQueryObj()
            {
                PatientID = PatientID,
                User = User
            };
            Uri uri = new Uri(ApiUrl + "insertpatientcasedefault");
            try
            {

                using (HttpResponseMessage response = await Client.PostAsync(uri, 
                    new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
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
        /// Nullable dates are sent as JSON null when absent. The int ids are always sent, so an
        /// unset id arrives as whatever the caller passed, often 0.
        /// </summary>
        public async Task<int> InsertPatientCase(int PatientID, int CaseTypeID, int RendProvID, int ReferProvID, int TreatProvID, int NOCID, 
            int PatientFinCatID, int RefSourceID, int ReferringPatID, DateTime? Onset, DateTime? Initial, DateTime? ManifestDate, DateTime? LastXRayDate,
            DateTime? LastExamDate, DateTime? PrevOnset, bool Active, bool isDefault, bool NoReExamRequired, bool IsPregnant, string Description)
        {
            // The property names on the query object, not the parameter order, decide how the
            // server reads each value. isDefault maps to IsDefault.
            InsertPatientCaseQueryObj m = new InsertPatientCaseQueryObj()
            {
                PatientID = PatientID,
                CaseTypeID = CaseTypeID,
                RendProvID = RendProvID,
                ReferProvID = ReferProvID,
                TreatProvID = TreatProvID,
                NOCID = NOCID,
                PatientFinCatID = PatientFinCatID,
                RefSourceID = RefSourceID,
                ReferringPatID = ReferringPatID,
                Onset = Onset,
                Initial = Initial,
                ManifestDate = ManifestDate,
                LastXRayDate = LastXRayDate,
                LastExamDate = LastExamDate,
                PrevOnset = PrevOnset,
                Active = Active,
                IsDefault = isDefault,
                NoReExamRequired = NoReExamRequired,
                IsPregnant = IsPregnant,
                Description = Description
        };
            Uri uri = new Uri(ApiUrl + "insertpatientcase");
            try
            {

                using (HttpResponseMessage response = await Client.PostAsync(uri, 
                    new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    // The reply is parsed as one int and returned. A reply of 0 is passed back
                    // like any other value, with no check here.
                    return JsonHelpers.CreateFromJsonString<int>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Sends a whole CaseType object instead of the many separate arguments InsertPatientCase
        /// takes, and returns the parsed int reply the same way.
        /// </summary>
        public async Task<int> InsertPatientCaseWithCaseType(int PatientID, CaseType ct)
        {
            InsertPatientCaseWithCaseTypeQueryObj m = new InsertPatientCaseWithCaseTypeQueryObj()
            {
                PatientID = PatientID,
                Ct = ct
            };
            Uri uri = new Uri(ApiUrl + "insertpatientcasewithcasetype");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, 
                    new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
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
        /// Posts the case id with the acting user. No PatientID is sent, so the server works out
        /// the owner from the case.
        /// </summary>
        public async Task<bool> UpdatePatientCaseDefault(int PatientCaseID, string User)
        {
            UpdatePatientCaseDefaultQueryObj m = new UpdatePatientCaseDefaultQueryObj()
            {
                PatientCaseID = PatientCaseID,
                User = User
            };
            Uri uri = new Uri(ApiUrl + "updatepatientcasedefault");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri,
                    new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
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
        /// The parameter order here differs from InsertPatientCase. Callers must match by name,
        /// because most arguments are plain ints, bools or dates and swapped values still compile.
        /// </summary>
        public async Task<bool> UpdatePatientCase(int ID, string Description, int CaseTypeID, bool Active, bool isDefault, int RendProvID, 
            int ReferProvID, int TreatProvID, DateTime? Onset, DateTime? Initial, DateTime? ManifestDate, DateTime? LastXRayDate,
            DateTime? LastExamDate, int NOCID, int PatientFinCatID, DateTime? PrevOnset, bool NoReExamRequired, bool IsPregnant, int RefSourceID, int ReferringPatID)
        {
            // ID here is the case being updated, where InsertPatientCase sends a PatientID
            // instead. PatientID is not set in this body.
            UpdatePatientCaseQueryObj m = new UpdatePatientCaseQueryObj()
            {
                ID = ID,
                Description = Description,
                CaseTypeID = CaseTypeID,
                Active = Active,
                IsDefault = isDefault,
                RendProvID = RendProvID,
                ReferProvID = ReferProvID,
                TreatProvID = TreatProvID,
                Onset = Onset,
                Initial = Initial,
                ManifestDate = ManifestDate,
                LastXRayDate = LastXRayDate,
                LastExamDate = LastExamDate,
                NOCID = NOCID,
                PatientFinCatID = PatientFinCatID,
                PrevOnset = PrevOnset,
                NoReExamRequired = NoReExamRequired,
                IsPregnant = IsPregnant,
                RefSourceID = RefSourceID,
                ReferringPatID = ReferringPatID
            };
            Uri uri = new Uri(ApiUrl + "updatepatientcase");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri,
                    new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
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
        /// Onset and PrevOnset are sent together so the server receives both values in a single
        /// call. Either may be null.
        /// </summary>
        public async Task<bool> UpdatePatientCaseOnset(int ID, DateTime? Onset, DateTime? PrevOnset)
        {
            // Compare UpdatePatientCaseOnsetDate, which sets a single date and carries the acting
            // user.
            UpdatePatientCaseOnsetQueryObj m = new UpdatePatientCaseOnsetQueryObj()
            {
                ID = ID,
                Onset = Onset,
                PrevOnset = PrevOnset
            };
            Uri uri = new Uri(ApiUrl + "updatepatientcaseonset");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri,
                    new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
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
        /// Returns one int per case from a GET. A case with no guarantor gets whatever int the
        /// server sends.
        /// </summary>
        public async Task<int> GetPatientCaseGuarantorID(int PatientCaseID)
        {
            Uri uri = new Uri(ApiUrl + $"getpatientcaseguarantorid/{PatientCaseID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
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
        /// Case values are keyed by a string Code per case. This method returns all of them as
        /// parsed PatientCaseValue items, while GetPatientCaseValue returns a single one as raw
        /// text.
        /// </summary>
        public async Task<List<PatientCaseValue>> GetPatientCaseValues(int PatientCaseID)
        {
            Uri uri = new Uri(ApiUrl + $"getpatientcasevalues/{PatientCaseID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<PatientCaseValue>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// The setting value comes back as the raw body text, with no JSON parsing, the same as
        /// GetPatientEmail.
        /// </summary>
        public async Task<string> GetPatientCaseValue(int PatientCaseID, string Code)
        {
            GetPatientCaseValueQueryObj m = new GetPatientCaseValueQueryObj()
            {
                PatientCaseID = PatientCaseID,
                Code = Code
            };
            // A POST is used because Code is free text, and keeping it in the body means its
            // characters cannot change the route.
            Uri uri = new Uri(ApiUrl + "getpatientcasevalue");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri,
                    new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return await response.Content.ReadAsStringAsync();
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Value is a string, so callers turn numbers or dates into text before the call.
        /// GetPatientCaseValue later returns the same kind of text.
        /// </summary>
        public async Task<bool> UpdatePatientCaseValue(int PatientCaseID, string Code, string Value)
        {
            UpdatePatientCaseValueQueryObj m = new UpdatePatientCaseValueQueryObj()
            {
                PatientCaseID = PatientCaseID,
                Code = Code,
                Value = Value
            };
            Uri uri = new Uri(ApiUrl + "updatepatientcasevalue");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri,
                    new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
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
        /// Changes only the financial category link of a case. UpdatePatientCase sends
        /// PatientFinCatID along with every other case field.
        /// </summary>
        public async Task<bool> UpdatePatientCasePatientFinCatID(int PatientCaseID, int PatientFinCatID)
        {
            UpdatePatientCasePatientFinCatIDQueryObj m = new UpdatePatientCasePatientFinCatIDQueryObj()
            {
                PatientCaseID = PatientCaseID,
                PatientFinCatID = PatientFinCatID
            };
            Uri uri = new Uri(ApiUrl + "updatepatientcasepatientfincatid");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri,
                    new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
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
        /// The primary carrier and the primary insurance of a case come from two separate GETs, so
        /// a caller needing both makes both calls.
        /// </summary>
        public async Task<Carrier> GetPatientCasePriCarrier(int PatientCaseID)
        {
            Uri uri = new Uri(ApiUrl + $"getpatientcasepricarrier/{PatientCaseID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<Carrier>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Parsed into PatientIns, a different type from the Carrier that GetPatientCasePriCarrier
        /// returns for the same case id.
        /// </summary>
        public async Task<PatientIns> GetPatientCasePriIns(int PatientCaseID)
        {
            Uri uri = new Uri(ApiUrl + $"getpatientcasepriins/{PatientCaseID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<PatientIns>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// FromID is the source case and ToID the target. Swapping them copies in the opposite
        /// direction, and the compiler cannot catch it because both are int.
        /// </summary>
        public async Task<bool> CopyCase(int FromID, int ToID)
        {
            CopyCaseQueryObj m = new CopyCaseQueryObj()
            {
                FromID = FromID,
                ToID = ToID
            };
            // Both ids travel in the body rather than the path. The route name copycase is lower
            // case like most others.
            Uri uri = new Uri(ApiUrl + "copycase");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri,
                    new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    // One bool covers the whole copy, and nothing here reports which parts were
                    // copied.
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns IdAndDate pairs for one patient. What each pair's id and date stand for is set
        /// by the server route.
        /// </summary>
        public async Task<List<IdAndDate>> GetCaseLastDOS(int PatientID)
        {
            Uri uri = new Uri(ApiUrl + $"getcaselastdos/{PatientID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<IdAndDate>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns a list of PatientCaseRecordCount entries rather than a single number. The client
        /// adds nothing up.
        /// </summary>
        public async Task<List<PatientCaseRecordCount>> GetPatientCaseRecordCount(int PatientCaseID)
        {
            Uri uri = new Uri(ApiUrl + $"getpatientcaserecordcount/{PatientCaseID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<PatientCaseRecordCount>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// OldID and NewID are both ints, so their order is the only thing that tells the server
        /// which case is moved into which.
        /// </summary>
        public async Task<bool> MovePatientCase(string User, int OldID, int NewID)
        {
            MovePatientCaseQueryObj m = new MovePatientCaseQueryObj()
            {
                User = User,
                OldID = OldID,
                NewID = NewID
            };
            // Posts the user and both case ids in one body, so the server receives the whole move
            // as a single request.
            Uri uri = new Uri(ApiUrl + "movepatientcase");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri,
                    new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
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
        /// A GET that only reads. DeletePatientCase is a separate POST, and this method does not
        /// call it.
        /// </summary>
        public async Task<List<IdAndDesc>> GetCaseRecordsToDelete(int PatientCaseID)
        {
            Uri uri = new Uri(ApiUrl + $"getcaserecordstodelete/{PatientCaseID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<IdAndDesc>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Unlike DeletePatient, this delete is a POST with a body that carries the acting user.
        /// </summary>
        public async Task<Success> DeletePatientCase(string User, int ID)
        {
            DeletePatientCaseQueryObj m = new DeletePatientCaseQueryObj()
            {
                User = User,
                ID = ID
            };
            // The case id is sent in the body together with the acting user, not in the path.
            Uri uri = new Uri(ApiUrl + "deletepatientcase");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri,
                    new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<Success>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Charge-review lookups take a list of patient ids in the body and return IdAndInt pairs.
        /// This one and GetPatientFinCatListForChargeReview differ only in query type and route.
        /// </summary>
        public async Task<List<IdAndInt>> GetPatientCaseListForChargeReview(List<int> PatientIDs)
        {
            GetPatientCaseListForChargeReviewQueryObj m = new GetPatientCaseListForChargeReviewQueryObj()
            {
                PatientIDs = PatientIDs
            };
            Uri uri = new Uri(ApiUrl + "getpatientcaselistforchargereview");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri,
                    new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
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
        /// Same shape as GetPatientCaseListForChargeReview. The id list is sent unchecked, so null
        /// or empty go out as they are.
        /// </summary>
        public async Task<List<IdAndInt>> GetPatientFinCatListForChargeReview(List<int> PatientIDs)
        {
            GetPatientFinCatListForChargeReviewQueryObj m = new GetPatientFinCatListForChargeReviewQueryObj()
            {
                PatientIDs = PatientIDs
            };
            Uri uri = new Uri(ApiUrl + "getpatientfincatlistforchargereview");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri,
                    new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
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
        /// Fetches one financial category by its own ID. GetPatientFinCatList returns all of them
        /// for a patient.
        /// </summary>
        public async Task<PatientFinCat> GetPatientFinCat(int ID)
        {
            Uri uri = new Uri(ApiUrl + $"getpatientfincat/{ID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<PatientFinCat>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Keyed by PatientID in the path and parsed into a list of PatientFinCat.
        /// </summary>
        public async Task<List<PatientFinCat>> GetPatientFinCatList(int PatientID)
        {
            Uri uri = new Uri(ApiUrl + $"getpatientfincatlist/{PatientID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<PatientFinCat>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// The int reply is returned without interpretation. Its meaning is set by the server
        /// route.
        /// </summary>
        public async Task<int> CheckPatientFinCat(int ID)
        {
            Uri uri = new Uri(ApiUrl + $"checkpatientfincat/{ID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    // A reply of 0 and any other value are returned the same way. The caller must
                    // know what the route means by each.
                    return JsonHelpers.CreateFromJsonString<int>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Dmpo fields are only set on insert. Updates to them go through UpdatePatientFinCatDmpo
        /// instead of UpdatePatientFinCat.
        /// </summary>
        public async Task<int> InsertPatientFinCat(int PatientID, int FeeSchedID, int FinCatID, int BillTypeID, int FacilityID,
            int GuarantorID, int SigSourceID, int AccTypeID, DateTime? SOFDate, bool EmployRelated, bool LegalRep,
            bool AutoForward, bool OverrideCarrierBillType, string Description, string AutoAccState, bool Dmpo, DateTime? DmpoStartDate, bool DmpoAutoRenew)
        {
            // All 18 arguments map one to one onto the query object. The two dates are nullable,
            // and every bool and id is always sent.
            InsertPatientFinCatQueryObj m = new InsertPatientFinCatQueryObj()
            {
                PatientID = PatientID,
                FeeSchedID = FeeSchedID,
                FinCatID = FinCatID,
                BillTypeID = BillTypeID,
                FacilityID = FacilityID,
                GuarantorID = GuarantorID,
                SigSourceID = SigSourceID,
                AccTypeID = AccTypeID,
                SOFDate = SOFDate,
                EmployRelated = EmployRelated,
                LegalRep = LegalRep,
                AutoForward = AutoForward,
                OverrideCarrierBillType = OverrideCarrierBillType,
                Description = Description,
                AutoAccState = AutoAccState,
                Dmpo = Dmpo,
                DmpoStartDate = DmpoStartDate,
                DmpoAutoRenew = DmpoAutoRenew
            };
            Uri uri = new Uri(ApiUrl + "insertpatientfincat");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri,
                    new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    // Returns the int reply as parsed. Nothing here checks it before the caller
                    // uses it.
                    return JsonHelpers.CreateFromJsonString<int>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// The parameter order differs from InsertPatientFinCat: ID first, then Description. A
        /// positional call copied from an insert call therefore puts values in the wrong fields. It
        /// carries 15 values, with no PatientID and none of the Dmpo ones.
        /// </summary>
        public async Task<bool> UpdatePatientFinCat(int ID, string Description, int FeeSchedID, int FinCatID, int BillTypeID,
            int FacilityID, int GuarantorID, bool EmployRelated, int SigSourceID, DateTime? SOFDate, int AccTypeID, string AutoAccState, 
            bool LegalRep, bool AutoForward, bool OverrideCarrierBillType)
        {
            // Every field listed is sent on each update, so a caller changing one value must pass
            // the current values for the other 14.
            UpdatePatientFinCatQueryObj m = new UpdatePatientFinCatQueryObj()
            {
                ID = ID,
                Description = Description,
                FeeSchedID = FeeSchedID,
                FinCatID = FinCatID,
                BillTypeID = BillTypeID,
                FacilityID = FacilityID,
                GuarantorID = GuarantorID,
                EmployRelated = EmployRelated,
                SigSourceID = SigSourceID,
                SOFDate = SOFDate,
                AccTypeID = AccTypeID,
                AutoAccState = AutoAccState,
                LegalRep = LegalRep,
                AutoForward = AutoForward,
                OverrideCarrierBillType = OverrideCarrierBillType
            };
            Uri uri = new Uri(ApiUrl + "updatepatientfincat");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri,
                    new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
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
        /// NewID is sent with the id being deleted so the server has a replacement category to
        /// point dependent records at.
        /// </summary>
        public async Task<bool> DeletePatientFinCat(int ID, int NewID)
        {
            DeletePatientFinCatQueryObj m = new DeletePatientFinCatQueryObj()
            {
                ID = ID,
                NewID = NewID
            };

            Uri uri = new Uri(ApiUrl + "deletepatientfincat");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri,
                    new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    // Only a bool comes back, so the caller learns neither how many records were
                    // repointed to NewID nor why a false was returned.
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Shares UpdateFieldQueryObj with UpdatePatientField but, like UpdateNewPatientTempField,
        /// leaves FacilityID unset.
        /// </summary>
        public async Task<bool> UpdatePatientFinCatField(int ID, string Field, object Value)
        {
            UpdateFieldQueryObj m = new UpdateFieldQueryObj()
            {
                ID = ID,
                Field = Field,
                Value = Value
            };
            Uri uri = new Uri(ApiUrl + "updatepatientfincatfield");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri,
                    new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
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
        /// Sends the start date and the auto-renew flag for an existing category by ID. StartDate
        /// may be null and goes out as given.
        /// </summary>
        public async Task<bool> UpdatePatientFinCatDmpo(int ID, DateTime? StartDate, bool AutoRenew)
        {
            UpdatePatientFinCatDmpoQueryObj m = new UpdatePatientFinCatDmpoQueryObj()
            {
                ID = ID,
                StartDate = StartDate,
                AutoRenew = AutoRenew
            };
            Uri uri = new Uri(ApiUrl + "updatepatientfincatdmpo");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri,
                    new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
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
        /// Recompile defaults to false. Passing true asks the server to rebuild the stats before
        /// returning them.
        /// </summary>
        public async Task<PatientStats> GetPatientStats(int PatientID, bool Recompile = false)
        {
            GetPatientStatsQueryObj m = new GetPatientStatsQueryObj()
            {
                PatientID = PatientID,
                Recompile = Recompile
            };
            Uri uri = new Uri(ApiUrl + "getpatientstats");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri,
                    new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    // The stats are parsed into PatientStats whether or not Recompile was set. The
                    // flag only changes what the server is asked to do.
                    return JsonHelpers.CreateFromJsonString<PatientStats>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// A GET carrying only the patient id, returning the parsed bool. GetPatientStats with
        /// Recompile set to true is the call that also returns the stats.
        /// </summary>
        public async Task<bool> UpdatePatientStats(int PatientID)
        {
            Uri uri = new Uri(ApiUrl + $"updatepatientstats/{PatientID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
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
        /// Sends only the patient id in the path and returns the parsed bool. The route name is
        /// used exactly as written.
        /// </summary>
        public async Task<bool> UpdatePatientNEtoFA(int PatientID)
        {
            Uri uri = new Uri(ApiUrl + $"updatepatientnetofa/{PatientID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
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
        /// Both ids go in one body. The same query object type is reused by GetPatCarePlanSched.
        /// </summary>
        public async Task<CarePlan> GetPatCarePlan(int PatientFinCatID, int PatientInsID)
        {
            GetPatCarePlanQueryObj m = new GetPatCarePlanQueryObj()
            {
                PatientFinCatID = PatientFinCatID,
                PatientInsID = PatientInsID
            };

            Uri uri = new Uri(ApiUrl + "getpatcareplan");
            try
            {
                // The response here is not wrapped in a using block, unlike the other methods.
                HttpResponseMessage response = await Client.PostAsync(uri, 
                    new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json"));

                response.EnsureSuccessStatusCode();
                return JsonHelpers.CreateFromJsonString<CarePlan>(await response.Content.ReadAsStringAsync());
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Takes the same two ids and the same query type as GetPatCarePlan, but returns a list of
        /// CarePlanSched items.
        /// </summary>
        public async Task<List<CarePlanSched>> GetPatCarePlanSched(int PatientFinCatID, int PatientInsID)
        {
            GetPatCarePlanQueryObj m = new GetPatCarePlanQueryObj()
            {
                PatientFinCatID = PatientFinCatID,
                PatientInsID = PatientInsID
            };
            Uri uri = new Uri(ApiUrl + "getpatcareplansched");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri,
                    new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<CarePlanSched>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// The request carries no ids, so its result depends only on the database named in ApiUrl.
        /// Compare GetPatCarePlan, which is keyed by category and insurance.
        /// </summary>
        public async Task<CarePlan> GetStdCarePlan()
        {

            Uri uri = new Uri(ApiUrl + "getstdcareplan");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<CarePlan>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Keyed only by PatientInsID in the path.
        /// </summary>
        public async Task<List<string>> GetPatCarePlanCptList(int PatientInsID)
        {
            Uri uri = new Uri(ApiUrl + $"getpatcareplancptlist/{PatientInsID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    // Returns plain strings rather than parsed records, so the caller gets only
                    // the values the server lists.
                    return JsonHelpers.CreateFromJsonString<List<string>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// CapRate is a decimal on insert. DiscPct and the visit and copay counts are whole
        /// numbers.
        /// </summary>
        public async Task<int> InsertPatCarePlan(int PatientFinCatID, int PatientInsID, string User, int DiscPct, decimal CapRate,
            bool VisitOverride, int Visits, int NumDCCopay, int NumPTCopay, int NumExamCopay, int MaxPerYear)
        {
            // Here ID is left unset, and the plan is tied to its owners through PatientFinCatID
            // and PatientInsID. UpdatePatCarePlan fills the same type the other way round.
            PatCarePlanQueryObj m = new PatCarePlanQueryObj()
            {
                PatientFinCatID = PatientFinCatID,
                PatientInsID = PatientInsID,
                User = User,
                DiscPct = DiscPct,
                CapRate = CapRate,
                VisitOverride = VisitOverride,
                Visits = Visits,
                NumDCCopay = NumDCCopay,
                NumPTCopay = NumPTCopay,
                NumExamCopay = NumExamCopay,
                MaxPerYear = MaxPerYear
            };
            Uri uri = new Uri(ApiUrl + "insertpatcareplan");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri,
                    new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    // The returned int is passed back unchecked. Plan rows added later take a
                    // PatCarePlanID as their first argument.
                    return JsonHelpers.CreateFromJsonString<int>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// CapRate is a decimal, as on insert.
        /// </summary>
        public async Task<bool> UpdatePatCarePlan(int ID, string User, int DiscPct, decimal CapRate, bool VisitOverride,
            int Visits, int NumDCCopay, int NumPTCopay, int NumExamCopay, int MaxPerYear)
        {
            // PatientFinCatID and PatientInsID are not set on update. Only ID identifies the plan.
            PatCarePlanQueryObj m = new PatCarePlanQueryObj()
            {
                ID = ID,
                User = User,
                DiscPct = DiscPct,
                CapRate = CapRate,
                VisitOverride = VisitOverride,
                Visits = Visits,
                NumDCCopay = NumDCCopay,
                NumPTCopay = NumPTCopay,
                NumExamCopay = NumExamCopay,
                MaxPerYear = MaxPerYear
            };
            Uri uri = new Uri(ApiUrl + "updatepatcareplan");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri,
                    new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    // The bool is returned as parsed. Because the plan's owners are not sent, an
                    // update cannot reassign the plan to another category or insurance.
                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Ordinal sets the position of the line within the plan. Amount and Allowed are sent as
        /// decimals without rounding here.
        /// </summary>
        public async Task<int> InsertPatCarePlanInsCPT(int PatCarePlanID, int FeeSchedItemID, int Quantity, string Item, string CPTCode, string Description, decimal Amount, int Ordinal, decimal Allowed)
        {
            // Insert ties the line to a plan through PatCarePlanID. UpdatePatCarePlanInsCPT
            // targets an existing line by ID and leaves PatCarePlanID unset.
            PatCarePlanInsCPTQueryObj m = new PatCarePlanInsCPTQueryObj()
            {
                PatCarePlanID = PatCarePlanID,
                FeeSchedItemID = FeeSchedItemID,
                Quantity = Quantity,
                Item = Item,
                CPTCode = CPTCode, 
                Description = Description,
                Amount = Amount, 
                Ordinal = Ordinal,
                Allowed = Allowed
            };
            Uri uri = new Uri(ApiUrl + "insertpatcareplaninscpt");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri,
                    new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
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

        public async Task<bool> UpdatePatCarePlanInsCPT(int ID, int FeeSchedItemID, int Quantity, string Item, string CPTCode, string Description, decimal Amount, int Ordinal, decimal Allowed)
        {
            // Same query type as the insert, with ID in place of PatCarePlanID. Every other value
            // is sent again in full.
            PatCarePlanInsCPTQueryObj m = new PatCarePlanInsCPTQueryObj()
            {
                ID = ID, 
                FeeSchedItemID = FeeSchedItemID,
                Quantity = Quantity,
                Item = Item,
                CPTCode = CPTCode,
                Description = Description,
                Amount = Amount,
                Ordinal = Ordinal, 
                Allowed = Allowed
            };
            Uri uri = new Uri(ApiUrl + "updatepatcareplaninscpt");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri,
                    new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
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
        /// FreqTimeSpan, Interval and DurTimeSpan are free text passed through unchecked. The
        /// server defines which values it accepts.
        /// </summary>
        public async Task<int> InsertPatCarePlanSched(int PatCarePlanID, int Ordinal, int FreqNum, string FreqTimeSpan, string Interval, int DurNum, string DurTimeSpan)
        {
            // For FreqNum 3 and DurNum 4 the body carries 3 and 4 next to whatever FreqTimeSpan,
            // Interval and DurTimeSpan strings the caller passes. Ordinal places the row in the
            // plan.
            PatCarePlanSchedQueryObj m = new PatCarePlanSchedQueryObj()
            {
                PatCarePlanID = PatCarePlanID,
                Ordinal = Ordinal,
                FreqNum = FreqNum,
                FreqTimeSpan = FreqTimeSpan,
                Interval = Interval, 
                DurNum = DurNum,
                DurTimeSpan = DurTimeSpan
            };
            Uri uri = new Uri(ApiUrl + "insertpatcareplansched");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri,
                    new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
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

        public async Task<bool> UpdatePatCarePlanSched(int ID, int Ordinal, int FreqNum, string FreqTimeSpan, string Interval, int DurNum, string DurTimeSpan)
        {
            // Same fields as InsertPatCarePlanSched, except that ID replaces PatCarePlanID, so the
            // row stays under the plan it already belongs to.
            PatCarePlanSchedQueryObj m = new PatCarePlanSchedQueryObj()
            {
                ID = ID,
                Ordinal = Ordinal,
                FreqNum = FreqNum,
                FreqTimeSpan = FreqTimeSpan,
                Interval = Interval,
                DurNum = DurNum,
                DurTimeSpan = DurTimeSpan
            };
            Uri uri = new Uri(ApiUrl + "updatepatcareplansched");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri,
                    new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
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
        /// The CHUSA fields are a second price set carried next to Amount. CHUSAexc is passed
        /// through as a flag.
        /// </summary>
        public async Task<int> InsertPatCarePlanStdCPT(int PatCarePlanID, int FeeSchedItemID, int CHUSAFeeSchedItemID, int Quantity, string Item, string CPTCode, string Description, decimal Amount, decimal CHUSAamount, bool CHUSAexc, int Ordinal)
        {
            // Eleven values map directly onto the query object. The two decimals go out as given,
            // and CHUSAFeeSchedItemID is sent even when it is 0.
            PatCarePlanStdCPTQueryObj m = new PatCarePlanStdCPTQueryObj()
            {
                PatCarePlanID = PatCarePlanID,
                FeeSchedItemID = FeeSchedItemID,
                CHUSAFeeSchedItemID = CHUSAFeeSchedItemID,
                Quantity = Quantity, 
                Item = Item,
                CPTCode = CPTCode,
                Description = Description,
                Amount = Amount,
                CHUSAamount = CHUSAamount, 
                CHUSAexc = CHUSAexc,
                Ordinal = Ordinal
            };
            Uri uri = new Uri(ApiUrl + "insertpatcareplanstdcpt");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri,
                    new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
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

        public async Task<bool> UpdatePatCarePlanStdCPT(int ID, int FeeSchedItemID, int CHUSAFeeSchedItemID, int Quantity, string Item, string CPTCode, string Description, decimal Amount, decimal CHUSAamount, bool CHUSAexc, int Ordinal)
        {
            // Mirrors the insert with ID in place of PatCarePlanID. Quantity and both amounts are
            // sent again on every update.
            PatCarePlanStdCPTQueryObj m = new PatCarePlanStdCPTQueryObj()
            {
                ID = ID, 
                FeeSchedItemID = FeeSchedItemID,
                CHUSAFeeSchedItemID = CHUSAFeeSchedItemID,
                Quantity = Quantity,
                Item = Item,
                CPTCode = CPTCode,
                Description = Description, 
                Amount = Amount,
                CHUSAamount = CHUSAamount,
                CHUSAexc = CHUSAexc,
                Ordinal = Ordinal
            };
            Uri uri = new Uri(ApiUrl + "updatepatcareplanstdcpt");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri,
                    new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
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
        /// Care-plan deletes are GETs with the id in the path and a bool back. There are separate
        /// routes for the plan, its schedule rows and each CPT kind, and deleting a plan here does
        /// not call the row deletes.
        /// </summary>
        public async Task<bool> DeletePatCarePlan(int ID)
        {
            Uri uri = new Uri(ApiUrl + $"deletepatcareplan/{ID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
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
        /// Deletes a standard plan by id through the same GET-and-bool pattern as
        /// DeletePatCarePlan.
        /// </summary>
        public async Task<bool> DeleteStdCarePlan(int ID)
        {
            Uri uri = new Uri(ApiUrl + $"deletestdcareplan/{ID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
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
        /// Removes one schedule row of a patient plan. The plan itself is untouched by this call.
        /// </summary>
        public async Task<bool> DeletePatCarePlanSched(int ID)
        {
            Uri uri = new Uri(ApiUrl + $"deletepatcareplansched/{ID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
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
        /// Removes one insurance CPT line by its own id.
        /// </summary>
        public async Task<bool> DeletePatCarePlanInsCPT(int ID)
        {
            Uri uri = new Uri(ApiUrl + $"deletepatcareplaninscpt/{ID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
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
        /// Removes one standard CPT line from a patient plan by its own id.
        /// </summary>
        public async Task<bool> DeletePatCarePlanStdCPT(int ID)
        {
            Uri uri = new Uri(ApiUrl + $"deletepatcareplanstdcpt/{ID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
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
        /// Only the three plan-level values are sent. CPT and schedule rows are added afterwards
        /// with InsertStdCarePlanCPT and InsertStdCarePlanSched, which both take a StdCarePlanID.
        /// </summary>
        public async Task<int> InsertStdCarePlan(string User, int DiscPct, decimal CapRate)
        {
            StdCarePlanQueryObj m = new StdCarePlanQueryObj()
            {
                User = User, 
                DiscPct = DiscPct,
                CapRate = CapRate
            };
            Uri uri = new Uri(ApiUrl + "insertstdcareplan");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri,
                    new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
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
        /// Sends ID with the same three values. Its rows are changed through their own update
        /// methods.
        /// </summary>
        public async Task<bool> UpdateStdCarePlan(int ID, string User, int DiscPct, decimal CapRate)
        {
            StdCarePlanQueryObj m = new StdCarePlanQueryObj()
            {
                ID = ID,
                User = User,
                DiscPct = DiscPct,
                CapRate = CapRate
            };
            Uri uri = new Uri(ApiUrl + "updatestdcareplan");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri,
                    new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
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
        /// Unlike InsertPatCarePlanStdCPT, there is no Quantity argument here. The other pricing
        /// fields match.
        /// </summary>
        public async Task<int> InsertStdCarePlanCPT(int StdCarePlanID, int FeeSchedItemID, int CHUSAFeeSchedItemID, string Item, string CPTCode, string Description, decimal Amount, decimal CHUSAamount, bool CHUSAexc, int Ordinal)
        {
            StdCarePlanCPTQueryObj m = new StdCarePlanCPTQueryObj()
            {
                StdCarePlanID = StdCarePlanID,
                FeeSchedItemID = FeeSchedItemID,
                CHUSAFeeSchedItemID = CHUSAFeeSchedItemID,
                Item = Item,
                CPTCode = CPTCode,
                Description = Description,
                Amount = Amount,
                CHUSAamount = CHUSAamount, 
                CHUSAexc = CHUSAexc,
                Ordinal = Ordinal
            };
            Uri uri = new Uri(ApiUrl + "insertstdcareplancpt");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri,
                    new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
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

        public async Task<bool> UpdateStdCarePlanCPT(int ID, int FeeSchedItemID, int CHUSAFeeSchedItemID, string Item, string CPTCode, string Description, decimal Amount, decimal CHUSAamount, bool CHUSAexc, int Ordinal)
        {
            // Same fields as the insert, with ID replacing StdCarePlanID.
            StdCarePlanCPTQueryObj m = new StdCarePlanCPTQueryObj()
            {
                ID = ID, 
                FeeSchedItemID = FeeSchedItemID, 
                CHUSAFeeSchedItemID = CHUSAFeeSchedItemID,
                Item = Item,
                CPTCode = CPTCode,
                Description = Description,
                Amount = Amount,
                CHUSAamount = CHUSAamount, 
                CHUSAexc = CHUSAexc, 
                Ordinal = Ordinal
            };
            Uri uri = new Uri(ApiUrl + "updatestdcareplancpt");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri,
                    new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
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
        /// Same schedule fields as InsertPatCarePlanSched, owned here by a StdCarePlanID instead of
        /// a PatCarePlanID.
        /// </summary>
        public async Task<int> InsertStdCarePlanSched(int StdCarePlanID, int Ordinal, int FreqNum, string FreqTimeSpan, string Interval, int DurNum, string DurTimeSpan)
        {
            StdCarePlanSchedQueryObj m = new StdCarePlanSchedQueryObj()
            {
                StdCarePlanID = StdCarePlanID,
                Ordinal = Ordinal,
                FreqNum = FreqNum,
                FreqTimeSpan = FreqTimeSpan,
                Interval = Interval,
                DurNum = DurNum,
                DurTimeSpan = DurTimeSpan
            };
            Uri uri = new Uri(ApiUrl + "insertstdcareplansched");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri,
                    new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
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
        /// Updates a standard schedule row by ID and sends every schedule field again.
        /// </summary>
        public async Task<bool> UpdateStdCarePlanSched(int ID, int Ordinal, int FreqNum, string FreqTimeSpan, string Interval, int DurNum, string DurTimeSpan)
        {
            StdCarePlanSchedQueryObj m = new StdCarePlanSchedQueryObj()
            {
                ID = ID,
                Ordinal = Ordinal,
                FreqNum = FreqNum,
                FreqTimeSpan = FreqTimeSpan,
                Interval = Interval,
                DurNum = DurNum,
                DurTimeSpan = DurTimeSpan
            };
            Uri uri = new Uri(ApiUrl + "updatestdcareplansched");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri,
                    new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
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
        /// GET delete of one standard schedule row.
        /// </summary>
        public async Task<bool> DeleteStdCarePlanSched(int ID)
        {
            Uri uri = new Uri(ApiUrl + $"deletestdcareplansched/{ID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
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
        /// GET delete of one standard CPT line. The parent plan stays in place.
        /// </summary>
        public async Task<bool> DeleteStdCarePlanCPT(int ID)
        {
            Uri uri = new Uri(ApiUrl + $"deletestdcareplancpt/{ID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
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
        /// AcceptsMailers is an int rather than a bool, so values other than 0 and 1 reach the
        /// server unchecked.
        /// </summary>
        public async Task<bool> SetPatientAcceptsMailers(int PatientID, string AcctNo, int AcceptsMailers, string User)
        {
            SetPatientAcceptsMailersQueryObj m = new SetPatientAcceptsMailersQueryObj()
            {
                PatientID = PatientID,
                AcctNo = AcctNo,
                AcceptsMailers = AcceptsMailers,
                User = User
            };
            // Both PatientID and AcctNo go in the body. They are sent as given, with no check that
            // they name the same patient.
            Uri uri = new Uri(ApiUrl + "setpatientacceptsmailers");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri,
                    new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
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
        /// User and Source travel with the change. Source is a free string that is not checked
        /// here.
        /// </summary>
        public async Task<bool> StopPatientComms(int PatientID, string User, string Source)
        {
            StopPatientCommsQueryObj m = new StopPatientCommsQueryObj()
            {
                PatientID = PatientID,
                User = User,
                Source = Source
            };
            Uri uri = new Uri(ApiUrl + "stoppatientcomms");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri,
                    new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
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
        /// Reads one patient's communication authorization as PatientCommsAuth through a GET by id.
        /// </summary>
        public async Task<PatientCommsAuth> GetCommsAuth(int PatientID)
        {
            Uri uri = new Uri(ApiUrl + $"getcommsauth/{PatientID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<PatientCommsAuth>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Reads the reminder preferences that UpdateApptReminderPref writes.
        /// </summary>
        public async Task<ApptReminderPref> GetApptReminderPref(int PatientID)
        {
            Uri uri = new Uri(ApiUrl + $"getapptreminderpref/{PatientID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<ApptReminderPref>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// SMS is an int while the other channels are bools, so it can carry more than on and off
        /// states.
        /// </summary>
        public async Task<bool> UpdateApptReminderPref(int PatientID, bool PhoneMobile, 
               bool PhoneHome, int SMS, bool SendEmail, string User, string Source)
        {
            UpdateApptReminderPrefQueryObj m = new UpdateApptReminderPrefQueryObj()
            {
                PatientID = PatientID,
                PhoneMobile = PhoneMobile,
                PhoneHome = PhoneHome,
                SMS = SMS,
                SendEmail = SendEmail,
                User = User,
                Source = Source
            };
            // Every channel preference is sent together, so a caller changing one must pass the
            // current values of the others, for example as read through GetApptReminderPref.
            Uri uri = new Uri(ApiUrl + "updateapptreminderpref");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri,
                    new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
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
        /// Sends User and Source but leaves SmsOptIn and EmailOptIn at their defaults.
        /// UpdateCommsAuthFromApptRequest does the reverse with the same query type.
        /// </summary>
        public async Task<bool> SetNewPatientCommsAuth(int PatientID, string User, string Source)
        {
            SetNewPatientCommsAuthQueryObj m = new SetNewPatientCommsAuthQueryObj()
            {
                PatientID = PatientID,
                User = User,
                Source = Source
            };
            Uri uri = new Uri(ApiUrl + "setnewpatientcommsauth");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri,
                    new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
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
        /// A GET with only the patient id. No opt-in value is sent, so the route name alone decides
        /// what changes.
        /// </summary>
        public async Task<bool> UpdatePatientCommsAuthForApptRemSms(int PatientID)
        {
            Uri uri = new Uri(ApiUrl + $"updatepatientcommsauthforapptremsms/{PatientID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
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
        /// The SetNewPatientCommsAuth query object is reused with only the opt-in flags set. User
        /// and Source are sent as null.
        /// </summary>
        public async Task<bool> UpdateCommsAuthFromApptRequest(int PatientID, bool SmsOptIn, bool EmailOptIn)
        {
            SetNewPatientCommsAuthQueryObj m = new SetNewPatientCommsAuthQueryObj()
            {
                PatientID = PatientID,
                SmsOptIn = SmsOptIn,
                EmailOptIn = EmailOptIn
            };
            // Mixed-case route, sent as written.
            Uri uri = new Uri(ApiUrl + "UpdateCommsAuthFromApptRequest");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri,
                    new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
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
        /// Posts the patient id with the user and source strings. No alert id is sent, so the
        /// server picks which alert to clear.
        /// </summary>
        public async Task<bool> ClearCommAlert(int PatientID, string User, string Source)
        {
            ClearCommAlertQueryObj m = new ClearCommAlertQueryObj()
            {
                PatientID = PatientID,
                User = User,
                Source = Source
            };
            Uri uri = new Uri(ApiUrl + "clearcommalert");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri,
                    new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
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
        /// Value is an int passed straight through. Allowed values are defined by the server.
        /// </summary>
        public async Task<bool> UpdateTwoWaySmsOptIn(int PatientID, int Value, string User, string Source)
        {
            // UpdateCommOptQueryObj is shared with UpdateOtherEmailOptIn. Only the route name
            // tells the server which opt-in the int applies to.
            UpdateCommOptQueryObj m = new UpdateCommOptQueryObj()
            {
                PatientID = PatientID,
                Value = Value,
                User = User,
                Source = Source
            };
            Uri uri = new Uri(ApiUrl + "updatetwowaysmsoptin");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri,
                    new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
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
        /// Same body as UpdateTwoWaySmsOptIn, sent to a different route. Value is an int passed
        /// through unchecked.
        /// </summary>
        public async Task<bool> UpdateOtherEmailOptIn(int PatientID, int Value, string User, string Source)
        {
            UpdateCommOptQueryObj m = new UpdateCommOptQueryObj()
            {
                PatientID = PatientID,
                Value = Value,
                User = User,
                Source = Source
            };
            Uri uri = new Uri(ApiUrl + "updateotheremailoptin");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri,
                    new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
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
        /// Returns every marketing category linked to one patient, parsed into PatientMarketingCat
        /// items.
        /// </summary>
        public async Task<List<PatientMarketingCat>> GetPatientMarketingCat(int PatientID)
        {
            Uri uri = new Uri(ApiUrl + $"getpatientmarketingcat/{PatientID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<PatientMarketingCat>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Insert and delete both identify the link by PatientID and MarketingCatID together, with
        /// no separate link id.
        /// </summary>
        public async Task<bool> InsertPatientMarketingCat(int PatientID, int MarketingCatID)
        {
            InsertPatientMarketingCatQueryObj m = new InsertPatientMarketingCatQueryObj()
            {
                PatientID = PatientID,
                MarketingCatID = MarketingCatID
            };
            Uri uri = new Uri(ApiUrl + "insertpatientmarketingcat");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri,
                    new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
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
        /// Uses the same two ids as InsertPatientMarketingCat. Sending a pair that is not linked
        /// still makes the request, and the bool reply is whatever the server returns.
        /// </summary>
        public async Task<bool> DeletePatientMarketingCat(int PatientID, int MarketingCatID)
        {
            DeletePatientMarketingCatQueryObj m = new DeletePatientMarketingCatQueryObj()
            {
                PatientID = PatientID,
                MarketingCatID = MarketingCatID
            };
            Uri uri = new Uri(ApiUrl + "deletepatientmarketingcat");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri,
                    new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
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
        /// Per-case bool from a GET. The name is kept exactly as the route uses it.
        /// </summary>
        public async Task<bool> AlwaysIcd9(int PatientCaseID)
        {
            Uri uri = new Uri(ApiUrl + $"alwaysicd9/{PatientCaseID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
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
        /// Per-patient bool from a GET. The decision is made entirely by the server.
        /// </summary>
        public async Task<bool> IsMedicarePatient(int PatientID)
        {
            Uri uri = new Uri(ApiUrl + $"ismedicarepatient/{PatientID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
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
        /// The reply is raw text, not JSON, and is returned unparsed. What an empty string means is
        /// set by the server.
        /// </summary>
        public async Task<string> CheckDeletePatient(int PatientID)
        {
            Uri uri = new Uri(ApiUrl + $"checkdeletepatient/{PatientID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    // An empty reply returns "", never null, because the body text is returned
                    // without parsing.
                    return await response.Content.ReadAsStringAsync();
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// FromPatientID is merged into ToPatientID. Both are int, so a swapped call compiles and
        /// merges the wrong way.
        /// </summary>
        public async Task<bool> MergePatientAccounts(int FromPatientID, int ToPatientID, string User)
        {
            MergePatientAccountsQueryObj m = new MergePatientAccountsQueryObj()
            {
                FromPatientID = FromPatientID,
                ToPatientID = ToPatientID,
                User = User
            };
            // One POST carries both ids and the user, so the merge is sent as a single request.
            Uri uri = new Uri(ApiUrl + "mergepatientaccounts");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri,
                    new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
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
        /// A GET with no arguments returning Data items. The element type is generic, so what each
        /// entry means is fixed by the server route.
        /// </summary>
        public async Task<List<Data>> GetPatientAgeList()
        {
            Uri uri = new Uri(ApiUrl + "getpatientagelist");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<Data>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns Success rather than bool so the server can report why an account number change
        /// was refused.
        /// </summary>
        public async Task<Success> ChangeAcctNo(int PatientID, string NewAcctNo)
        {
            ChangeAcctNoQueryObj m = new ChangeAcctNoQueryObj()
            {
                PatientID = PatientID,
                NewAcctNo = NewAcctNo
            };
            Uri uri = new Uri(ApiUrl + "changeacctno");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri,
                    new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    // The result is whatever Success object the reply parses to. A 2xx status with
                    // a refusal inside it does not throw here.
                    return JsonHelpers.CreateFromJsonString<Success>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// A JSON null reply becomes a null DateTime, so callers must handle a patient with no
        /// date.
        /// </summary>
        public async Task<DateTime?> GetSofDate(int PatientID)
        {
            Uri uri = new Uri(ApiUrl + $"getsofdate/{PatientID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    // A reply holding a JSON date gives a DateTime value.
                    return JsonHelpers.CreateFromJsonString<DateTime?>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Keyed by PatientFinCatID rather than by a plan id. Updates go through
        /// UpdateTreatmentPlan and ResetTreatmentPlan, which both take an ID.
        /// </summary>
        public async Task<FinancialTreatmentPlan> GetTreatmentPlan(int PatientFinCatID)
        {
            Uri uri = new Uri(ApiUrl + $"gettreatmentplan/{PatientFinCatID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<FinancialTreatmentPlan>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Plan 1 and Plan 2 are sent side by side in one call. Every field for both plans is sent,
        /// so the caller must pass current values for the plan it is not changing.
        /// </summary>
        public async Task<bool> UpdateTreatmentPlan(int ID, int PatientFinCatID, 
            DateTime? Plan1EffDate, bool Plan1PmtMethodCash, bool Plan1PmtMethodIns, decimal Plan1CashPmtAmt,
            decimal Plan1InsPmtAmt, int Plan1PmtFreq, string Plan1Other,
            DateTime? Plan2EffDate, bool Plan2PmtMethodCash, bool Plan2PmtMethodIns, decimal Plan2CashPmtAmt,
            decimal Plan2InsPmtAmt, int Plan2PmtFreq, string Plan2Other)
        {
            // Each plan's PmtFreq is an int and its amounts are decimals. Nothing here checks that
            // a cash or insurance flag agrees with a non-zero amount.
            UpdateTreatmentPlanQueryObj m = new UpdateTreatmentPlanQueryObj()
            {
                ID = ID,
                PatientFinCatID = PatientFinCatID,
                Plan1EffDate = Plan1EffDate,
                Plan1PmtMethodCash = Plan1PmtMethodCash,
                Plan1PmtMethodIns = Plan1PmtMethodIns,
                Plan1CashPmtAmt = Plan1CashPmtAmt,
                Plan1InsPmtAmt = Plan1InsPmtAmt,
                Plan1PmtFreq = Plan1PmtFreq,
                Plan1Other = Plan1Other,
                Plan2EffDate = Plan2EffDate,
                Plan2PmtMethodCash = Plan2PmtMethodCash,
                Plan2PmtMethodIns = Plan2PmtMethodIns,
                Plan2CashPmtAmt = Plan2CashPmtAmt,
                Plan2InsPmtAmt = Plan2InsPmtAmt,
                Plan2PmtFreq = Plan2PmtFreq,
                Plan2Other = Plan2Other
            };
            Uri uri = new Uri(ApiUrl + "updatetreatmentplan");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri,
                    new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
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
        /// Each flag picks one plan to reset. Passing false for both still sends the request.
        /// </summary>
        public async Task<bool> ResetTreatmentPlan(int ID, bool ResetPlan1, bool ResetPlan2)
        {
            ResetTreatmentPlanQueryObj m = new ResetTreatmentPlanQueryObj()
            {
                ID = ID, 
                ResetPlan1 = ResetPlan1,
                ResetPlan2 = ResetPlan2
            };
            // A single POST carries both reset flags with the plan id, and the bool that comes
            // back covers both.
            Uri uri = new Uri(ApiUrl + "resettreatmentplan");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri,
                    new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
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
        /// Top7 is passed through as a flag. How many entries come back otherwise is up to the
        /// server.
        /// </summary>
        public async Task<List<WeightLog>> GetWeightLog(int PatientID, bool Top7)
        {
            GetWeightLogQueryObj m = new GetWeightLogQueryObj()
            {
                PatientID = PatientID,
                Top7 = Top7
            };
            Uri uri = new Uri(ApiUrl + "getweightlog");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri,
                    new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    // Returns WeightLog entries in whatever order the server sends. This method
                    // does not sort them by date.
                    return JsonHelpers.CreateFromJsonString<List<WeightLog>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// The caller builds the query object, so all field values come from the caller.
        /// </summary>
        public async Task<bool> UpdateWeightLog(UpdateWeightLogQueryObj m)
        {
            // Posts the caller's query object without copying it, so its state at the moment of
            // the call is what gets serialized.
            Uri uri = new Uri(ApiUrl + "updateweightlog");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri,
                    new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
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
        /// Raw text reply, like GetPatientEmail. UpdateStmtMsg writes the value back as a plain
        /// string in an IdAndValue.
        /// </summary>
        public async Task<string> GetStmtMsg(int PatientID)
        {
            Uri uri = new Uri(ApiUrl + $"getstmtmsg/{PatientID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    // The text comes back as received. If the server sends JSON, any quotes and
                    // escapes stay in the returned string.
                    return await response.Content.ReadAsStringAsync();
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public async Task<bool> UpdateStmtMsg(int PatientID, string Value)
        {
            // ID carries the patient id in the generic IdAndValue shape.
            IdAndValue m = new IdAndValue() { ID = PatientID, Value = Value };
            Uri uri = new Uri(ApiUrl + "updatestmtmsg");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri,
                    new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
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
        /// Settings are keyed by a string Code. This GET returns every code for one patient as
        /// CodeAndValue items.
        /// </summary>
        public async Task<List<CodeAndValue>> GetPatientSettings(int PatientID)
        {
            Uri uri = new Uri(ApiUrl + $"getpatientsettings/{PatientID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<CodeAndValue>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public async Task<string> GetPatientSetting(int PatientID, string Code)
        {
            // ID carries the patient id, and Value is left null because this is a read.
            CodeAndValue m = new CodeAndValue() { ID = PatientID, Code = Code };
            // A POST is used so that Code travels in the body. GetPatientSettingList, by contrast,
            // puts a code in the path.
            Uri uri = new Uri(ApiUrl + "getpatientsetting");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri,
                    new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    // The setting is returned as raw body text, not deserialized.
                    return await response.Content.ReadAsStringAsync();
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public async Task<bool> UpdatePatientSetting(int PatientID, string Code, string Value)
        {
            // Same CodeAndValue shape as GetPatientSetting, now with Value filled in. The reply is
            // parsed as a bool.
            CodeAndValue m = new CodeAndValue() { ID = PatientID, Code = Code, Value = Value };
            Uri uri = new Uri(ApiUrl + "updatepatientsetting");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri,
                    new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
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
        /// Takes only a Code and no patient id, and returns PatientSetting items rather than
        /// CodeAndValue.
        /// </summary>
        public async Task<List<PatientSetting>> GetPatientSettingList(string Code)
        {
            // Code goes into the path unescaped, so reserved characters in it change the route,
            // the same as with AcctNo above.
            Uri uri = new Uri(ApiUrl + $"getpatientsettinglist/{Code}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<PatientSetting>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns the full list of group types. The group routes below are all written in mixed
        /// case and sent as written.
        /// </summary>
        public async Task<List<PatientGroupType>> GetPatientGroupTypes()
        {
            Uri uri = new Uri(ApiUrl + "GetPatientGroupTypes");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<PatientGroupType>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns a list even though it asks for one id, so callers take the element they need.
        /// </summary>
        public async Task<List<PatientGroupType>> GetPatientGroupType(int ID)
        {
            // The id is written into the path, and the reply is parsed as a list even for a single
            // id.
            Uri uri = new Uri(ApiUrl + $"GetPatientGroupType/{ID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<PatientGroupType>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Posts the caller's PatientGroupType object directly with no wrapper and returns the
        /// parsed int reply.
        /// </summary>
        public async Task<int> InsertPatientGroupType(PatientGroupType m)
        {
            Uri uri = new Uri(ApiUrl + "InsertPatientGroupType");
            try
            {

                using (HttpResponseMessage response = await Client.PostAsync(uri, 
                    new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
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
        /// Posts the whole object. The server reads whichever fields it needs, and the bool reply
        /// is returned as is.
        /// </summary>
        public async Task<bool> UpdatePatientGroupType(PatientGroupType m)
        {
            Uri uri = new Uri(ApiUrl + "UpdatePatientGroupType");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri,
                    new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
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
        /// Both ids go in the path. NewID is sent with the type being deleted so the server has a
        /// replacement to point its groups at.
        /// </summary>
        public async Task<bool> DeletePatientGroupType(int ID, int NewID)
        {
            Uri uri = new Uri(ApiUrl + $"DeletePatientGroupType/{ID}/{NewID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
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
        /// The overload with no parameters requests the route bare. The int overload below adds the
        /// patient id to the same route.
        /// </summary>
        public async Task<List<PatientGroup>> GetPatientGroups()
        {
            Uri uri = new Uri(ApiUrl + "GetPatientGroups");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<PatientGroup>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// This overload puts PatientID in the path of the same route, so it returns the groups for
        /// that patient instead of all groups.
        /// </summary>
        public async Task<List<PatientGroup>> GetPatientGroups(int PatientID)
        {
            // Same route name with one path segment added: PatientID 42 gives
            // ".../GetPatientGroups/42".
            Uri uri = new Uri(ApiUrl + $"GetPatientGroups/{PatientID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<PatientGroup>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns a list for a single id, the same as GetPatientGroupType.
        /// </summary>
        public async Task<List<PatientGroup>> GetPatientGroup(int ID)
        {
            // The group id goes into the path, and the result is parsed as a list.
            Uri uri = new Uri(ApiUrl + $"GetPatientGroup/{ID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<PatientGroup>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Posts the PatientGroup object directly, like InsertPatientGroupType, and returns the
        /// parsed int.
        /// </summary>
        public async Task<int> InsertPatientGroup(PatientGroup m)
        {
            Uri uri = new Uri(ApiUrl + "InsertPatientGroup");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri,
                    new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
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
        /// Sends the whole group object and returns the bool.
        /// </summary>
        public async Task<bool> UpdatePatientGroup(PatientGroup m)
        {
            Uri uri = new Uri(ApiUrl + "UpdatePatientGroup");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, 
                    new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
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
        /// Unlike DeletePatientGroupType, only one id is sent, so no replacement group is named.
        /// </summary>
        public async Task<bool> DeletePatientGroup(int ID)
        {
            Uri uri = new Uri(ApiUrl + $"DeletePatientGroup/{ID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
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
        /// Lists the members of one group by its id. The insert, update and delete calls below each
        /// send a whole PatientGroupPatient.
        /// </summary>
        public async Task<List<PatientGroupPatient>> GetPatientGroupPatients(int ID)
        {
            Uri uri = new Uri(ApiUrl + $"GetPatientGroupPatients/{ID}");
            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<PatientGroupPatient>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Posts the link object as given. Duplicate links are not checked on this side.
        /// </summary>
        public async Task<bool> InsertPatientGroupPatient(PatientGroupPatient m)
        {

            Uri uri = new Uri(ApiUrl + "InsertPatientGroupPatient");
            try
            {

                using (HttpResponseMessage response = await Client.PostAsync(uri,
                    new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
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
        /// Posts the whole link object, as the insert does.
        /// </summary>
        public async Task<bool> UpdatePatientGroupPatient(PatientGroupPatient m)
        {
            Uri uri = new Uri(ApiUrl + "UpdatePatientGroupPatient");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri,
                    new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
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
        /// Delete is a POST carrying the whole link object, not an id in the path.
        /// </summary>
        public async Task<bool> DeletePatientGroupPatient(PatientGroupPatient m)
        {
            // The same object shape as insert and update is posted here, so the server reads the
            // link's identity from its fields.
            Uri uri = new Uri(ApiUrl + "DeletePatientGroupPatient");
            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri,
                    new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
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
        /// The caller supplies the full request object. Success reports the outcome of sending.
        /// </summary>
        public async Task<Success> SendNewPatientEmail(SendNewPatientEmailQueryObj m)
        {
            Uri uri = new Uri(ApiUrl + "SendNewPatientEmail");
            try
            {

                using (HttpResponseMessage response = await Client.PostAsync(uri, 
                    new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    // The reply is parsed into Success even when sending did not go through. A 2xx
                    // status alone does not mean an email went out.
                    return JsonHelpers.CreateFromJsonString<Success>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        #region IDisposable Support
        /// <summary>
        /// Standard dispose pattern. It releases nothing because the HTTP client belongs to
        /// UserAuth.
        /// </summary>
        public void Dispose()
        {
            // Passing true selects the branch a derived override would use to release managed
            // resources.
            Dispose(true);
            // Tells the runtime that no finalizer needs to run for this instance once Dispose has
            // been called.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// This is left empty so the shared client stays usable after this service is disposed.
        /// Subclasses may override it to free their own resources.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
        }
        #endregion
    }
}
