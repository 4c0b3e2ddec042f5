/*
 * Wraps the note HTTP API for one database. Each public method builds a URL from the base captured
 * at construction, sends one GET or one JSON POST through the client, checks the status, and
 * parses the body with JsonHelpers into a model, a list, an int or a bool. No state is kept
 * between calls beyond the base URL and client, so the methods can be called in any order and each
 * call is a single round trip. Single-ID lookups and actions put the ID in the path of a GET.
 * Writes with several fields serialize a model or query object as a UTF-8 JSON body. Any failure
 * inside a call comes out as a plain Exception that carries only the original message.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using CydeVo.QueryObj;
using CydeVo.Model;

namespace CydeVo.Service { 
    /// <summary>
    /// Implements IDisposable so it can sit in a using block. The client it sends through comes
    /// from the UserAuth passed to the constructor and is not created here.
    /// </summary>
    public class NoteService : IDisposable
    {
        /// <summary>
        /// Base address ending in a slash, so each endpoint name is appended with no separator.
        /// With auth.ApiUrl "X" and auth.DbName "Y", GetPatientNote(5) requests
        /// "X/note/Y/getpatientnote/5".
        /// </summary>
        private readonly string ApiUrl;
        /// <summary>
        /// The same client instance the UserAuth held at construction, so every request made here
        /// runs with whatever configuration that instance has.
        /// </summary>
        private IHttpClient Client { get; }

        /// <summary>
        /// Captures the base URL string and the client reference once. Later reassigning ApiUrl,
        /// DbName or Client on auth does not reach this service. A null auth throws
        /// NullReferenceException on the first line.
        /// </summary>
        public NoteService(UserAuth auth)
        {
            ApiUrl = $"{auth.ApiUrl}/note/{auth.DbName}/";
            Client = auth.Client;
        }

        #region NoteType

        /// <summary>
        /// GET with no parameters. The whole body is parsed as a list of NoteType.
        /// </summary>
        public async System.Threading.Tasks.Task<List<NoteType>> GetNoteTypes()
        {
            // The Uri is built outside the try, here and in every method below. A malformed base
            // address therefore throws UriFormatException directly, not the wrapped Exception that
            // the catch produces.
            var url = new Uri(ApiUrl + $"getnotetypes");
            try
            {
                // The using block disposes the response when the block exits, whether parsing
                // finished or the status check threw.
                using (var response = await Client.GetAsync(url))
                {
                    // A non-success status throws here, before the body is read, so a caller never
                    // receives a value parsed from an error response.
                    response.EnsureSuccessStatusCode();
                    // The body is read fully as a string first and only then handed to JsonHelpers
                    // for parsing.
                    var json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<NoteType>>(json);
                }
            }
            catch (Exception ex)
            {
                // Rethrows as a new plain Exception holding only the message. The original
                // exception type and inner exception are not attached, so callers can tell
                // failures apart only by message text. Every method in this class wraps failures
                // this way, whether they come from the request, the status check, reading the body
                // or JSON parsing.
                throw new Exception(ex.Message);
            }
        }
        #endregion

        #region PatientNote

        /// <summary>
        /// The ID is placed in the path with default int formatting, so ID 42 requests
        /// getpatientnote/42. The body is parsed as a single PatientNote.
        /// </summary>
        public async System.Threading.Tasks.Task<PatientNote> GetPatientNote(int ID)
        {
            var url = new Uri(ApiUrl + $"getpatientnote/{ID}");
            try
            {
                using (var response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<PatientNote>(json);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

		/// <summary>
		/// POST overload. The whole query object is serialized as the body and sent to the
		/// getpatientnotesv2 endpoint. The int overload below reaches the same endpoint name by
		/// GET, with a path suffix.
		/// </summary>
		public async System.Threading.Tasks.Task<List<PatientNote>> GetPatientNotes(GetPatientNotesQueryObj m)
		{
            var url = new Uri(ApiUrl + $"getpatientnotesv2");
            try
            {
                // The body is UTF-8 JSON with content type application/json. Every POST in this
                // class builds its StringContent the same way.
                using (var response = await Client.PostAsync(url, new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<PatientNote>>(json);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

		/// <summary>
		/// GET overload that sends nothing but PatientID, as one path segment. PatientID 7 requests
		/// getpatientnotesv2/7.
		/// </summary>
		public async System.Threading.Tasks.Task<List<PatientNote>> GetPatientNotes(int PatientID)
        {
            var url = new Uri(ApiUrl + $"getpatientnotesv2/{PatientID}");
            try
            {
                using (var response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<PatientNote>>(json);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

		/// <summary>
		/// Returns IdAndDesc pairs for a batch of patients in one request, rather than one call per
		/// patient.
		/// </summary>
		public async System.Threading.Tasks.Task<List<IdAndDesc>> GetStatementMessages(List<int> PatientIDs)
		{
			// Wraps the ID list in a query object, so the body is an object with a PatientIDs
			// property, not a bare array. A null list goes into the object as is, and its JSON
			// form is left to JsonHelpers.
			var m = new GetStatementMessagesQueryObj
			{
				PatientIDs = PatientIDs
			};
			var url = new Uri(ApiUrl + $"getstatementmessages");
            try
            {
                using (var response = await Client.PostAsync(url, new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<IdAndDesc>>(json);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Posts the full note to the v2 insert endpoint and returns the body parsed as an int. The
        /// note object passed in is not updated with that value, so a caller that needs it must
        /// take it from the return.
        /// </summary>
        public async System.Threading.Tasks.Task<int> InsertPatientNote(PatientNote m)
        {
            var url = new Uri(ApiUrl + $"insertpatientnotev2");
            try
            {
                using (var response = await Client.PostAsync(url, new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var result = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<int>(result);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Posts the whole PatientNote model and returns the body parsed as a bool. A request or
        /// parse failure throws instead of returning false.
        /// </summary>
        public async System.Threading.Tasks.Task<bool> UpdatePatientNote(PatientNote m)
        {
            var url = new Uri(ApiUrl + $"updatepatientnote");
            try
            {
                using (var response = await Client.PostAsync(url, new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var result = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(result);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Sends only ID and the new Note text. The request carries no other note fields, unlike
        /// UpdatePatientNote, which posts the whole model.
        /// </summary>
        public async System.Threading.Tasks.Task<bool> UpdatePatientNoteText(int ID, string Note)
        {
            var m = new UpdatePatientNoteTextQueryObj
            {
                ID = ID,
                Note = Note
            };
            var url = new Uri(ApiUrl + $"updatepatientnotetext");
            try
            {
                using (var response = await Client.PostAsync(url, new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var result = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(result);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// All three flags are sent on every call. A caller that changes one flag therefore passes
        /// values for the other two as well.
        /// </summary>
        public async System.Threading.Tasks.Task<bool> UpdatePatientNotePopup(int ID, bool Internal, bool BillingPopup, bool SchedPopup)
        {
            var m = new UpdatePatientNotePopupQueryObj
            {
                ID = ID,
                Internal = Internal,
                BillingPopup = BillingPopup,
                SchedPopup = SchedPopup
            };
            var url = new Uri(ApiUrl + $"updatepatientnotepopup");
            try
            {
                using (var response = await Client.PostAsync(url, new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var result = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(result);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// The column to change is named by the Field string, so nothing here checks that the name
        /// is valid. Value is typed object, and its JSON form is decided by JsonHelpers from
        /// whatever is passed.
        /// </summary>
        public async System.Threading.Tasks.Task<bool> UpdatePatientNoteField(int ID, string Field, object Value)
        {
            // The body carries ID, Field and Value together, so one call changes one field of one
            // note.
            var m = new UpdateFieldQueryObj
            {
                ID = ID,
                Field = Field,
                Value = Value
            };
            var url = new Uri(ApiUrl + $"updatepatientnotefield");
            try
            {
                using (var response = await Client.PostAsync(url, new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var result = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(result);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Sends only ID and NoteTypeID and returns the bool parsed from the body.
        /// </summary>
        public async System.Threading.Tasks.Task<bool> UpdatePatientNoteType(int ID, int NoteTypeID)
        {
            var m = new UpdatePatientNoteTypeQueryObj
            {
                ID = ID,
                NoteTypeID = NoteTypeID
            };
            var url = new Uri(ApiUrl + $"updatepatientnotetype");
            try
            {
                using (var response = await Client.PostAsync(url, new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var result = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(result);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Batch delete. All IDs go in one POST together with User, and a single bool comes back
        /// for the whole list rather than one result per ID.
        /// </summary>
        public async System.Threading.Tasks.Task<bool> DeletePatientNote(List<int> IDs, string User)
        {
            var m = new DeletePatientNoteQueryObj
            {
                IDs = IDs,
                User = User
            };
            var url = new Uri(ApiUrl + $"deletepatientnote");
            try
            {
                using (var response = await Client.PostAsync(url, new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var result = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(result);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// The state change is requested with a GET that has the ID in the path.
        /// ActivatePatientNote mirrors this on its own endpoint.
        /// </summary>
        public async System.Threading.Tasks.Task<bool> DeactivatePatientNote(int ID)
        {
            var url = new Uri(ApiUrl + $"deactivatepatientnote/{ID}");
            try
            {
                using (var response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Same shape as DeactivatePatientNote. Only the endpoint name differs, so the endpoint
        /// alone decides the direction.
        /// </summary>
        public async System.Threading.Tasks.Task<bool> ActivatePatientNote(int ID)
        {
            var url = new Uri(ApiUrl + $"activatepatientnote/{ID}");
            try
            {
                using (var response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Batch form of activate and deactivate. The single Active flag sets the direction for
        /// every listed ID, and one bool covers the whole batch.
        /// </summary>
        public async System.Threading.Tasks.Task<bool> UpdatePatientNotesActive(List<int> IDs, bool Active)
        {
            var m = new UpdatePatientNotesActiveQueryObj
            {
                IDs = IDs,
                Active = Active
            };
            var url = new Uri(ApiUrl + $"updatepatientnotesactive");
            try
            {
                using (var response = await Client.PostAsync(url, new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var result = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(result);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Posts PatientID and a Source string in one query object. Source is passed through with
        /// no check and parsed into ChargeEntryNote items.
        /// </summary>
        public async System.Threading.Tasks.Task<List<ChargeEntryNote>> GetChargeEntryNoteList(int PatientID, string Source)
        {
            var m = new GetChargeEntryNoteListQueryObj
            {
                PatientID = PatientID,
                Source = Source
            };
            var url = new Uri(ApiUrl + $"getchargeentrynotelist");
            try
            {
                using (var response = await Client.PostAsync(url, new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<ChargeEntryNote>>(json);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        #endregion

        #region Placeholder

        /// <summary>
        /// GET with no parameters. The body is parsed as a list of Placeholder.
        /// </summary>
        public async System.Threading.Tasks.Task<List<Placeholder>> GetPlaceholders()
        {
            var url = new Uri(ApiUrl + $"getplaceholders");
            try
            {
                using (var response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<Placeholder>>(json);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Posts the placeholder and returns the body parsed as an int. The ph object is not
        /// changed by the call.
        /// </summary>
        public async System.Threading.Tasks.Task<int> InsertPlaceholder(Placeholder ph)
        {
            var url = new Uri(ApiUrl + $"insertplaceholder");
            try
            {
                using (var response = await Client.PostAsync(url, new StringContent(JsonHelpers.ToJson(ph), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var result = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<int>(result);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Posts the whole placeholder and returns the body parsed as a bool.
        /// </summary>
        public async System.Threading.Tasks.Task<bool> UpdatePlaceholder(Placeholder ph)
        {
            var url = new Uri(ApiUrl + $"updateplaceholder");
            try
            {
                using (var response = await Client.PostAsync(url, new StringContent(JsonHelpers.ToJson(ph), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var result = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(result);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// The delete is requested by GET with the ID as the last path segment. For example, 9
        /// requests deleteplaceholder/9.
        /// </summary>
        public async System.Threading.Tasks.Task<bool> DeletePlaceholder(int ID)
        {
            var url = new Uri(ApiUrl + $"deleteplaceholder/{ID}");
            try
            {
                using (var response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        #endregion

        #region NoteModule

        /// <summary>
        /// GET with no parameters. The whole body is parsed as a list of NoteModule.
        /// </summary>
        public async System.Threading.Tasks.Task<List<NoteModule>> GetNoteModuleList()
        {
            var url = new Uri(ApiUrl + $"getnotemodulelist");
            try
            {
                using (var response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<NoteModule>>(json);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// GET with the ID in the path. The body is parsed as a single NoteModule.
        /// </summary>
        public async System.Threading.Tasks.Task<NoteModule> GetNoteModule(int ID)
        {
            var url = new Uri(ApiUrl + $"getnotemodule/{ID}");
            try
            {
                using (var response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<NoteModule>(json);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// The only method here that does not parse the body. The response text, including any JSON
        /// quoting the server sends, reaches the caller unchanged.
        /// </summary>
        public async System.Threading.Tasks.Task<string> GetNoteModuleHtml(int ID)
        {
            var url = new Uri(ApiUrl + $"getnotemodulehtml/{ID}");
            try
            {
                using (var response = await Client.GetAsync(url))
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
        /// Posts the module and returns the body parsed as an int. The m object is not updated with
        /// that value.
        /// </summary>
        public async System.Threading.Tasks.Task<int> InsertNoteModule(NoteModule m)
        {
            var url = new Uri(ApiUrl + $"insertnotemodule");
            try
            {
                using (var response = await Client.PostAsync(url, new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var result = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<int>(result);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        #region NoteModuleRef

        /// <summary>
        /// GET with no parameters. The body is parsed as a list of NoteModuleRef.
        /// </summary>
        public async System.Threading.Tasks.Task<List<NoteModuleRef>> GetNoteModuleRefs()
        {
            var url = new Uri(ApiUrl + $"getnotemodulerefs");
            try
            {
                using (var response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<NoteModuleRef>>(json);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Unlike the other inserts in this class, this one parses the body as a bool, not an int.
        /// </summary>
        public async System.Threading.Tasks.Task<bool> InsertNoteModuleRef(NoteModuleRef m)
        {
            var url = new Uri(ApiUrl + $"insertnotemoduleref");
            try
            {
                using (var response = await Client.PostAsync(url, new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var result = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(result);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Posts the whole NoteModuleRef object instead of putting an ID in the path as the other
        /// deletes do.
        /// </summary>
        public async System.Threading.Tasks.Task<bool> DeleteNoteModuleRef(NoteModuleRef m)
        {
            var url = new Uri(ApiUrl + $"deletenotemoduleref");
            try
            {
                using (var response = await Client.PostAsync(url, new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var result = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(result);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        #endregion

        /// <summary>
        /// Posts the full module and returns the body parsed as a bool. UpdateNoteModuleHtml and
        /// UpdateNoteModuleSharedKey send a single value instead.
        /// </summary>
        public async System.Threading.Tasks.Task<bool> UpdateNoteModule(NoteModule m)
        {
            var url = new Uri(ApiUrl + $"updatenotemodule");
            try
            {
                using (var response = await Client.PostAsync(url, new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var result = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(result);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Wraps ID and Html in an IdAndValue pair. UpdateNoteModuleSharedKey posts the same shape
        /// to another endpoint, so only the endpoint decides which field the value is written to.
        /// </summary>
        public async System.Threading.Tasks.Task<bool> UpdateNoteModuleHtml(int ID, string Html)
        {
            var url = new Uri(ApiUrl + $"updatenotemodulehtml");
            try
            {
                using (var response = await Client.PostAsync(url, new StringContent(JsonHelpers.ToJson(new IdAndValue(ID, Html)), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var result = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(result);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Same IdAndValue body as UpdateNoteModuleHtml, with SharedKey as the value.
        /// </summary>
        public async System.Threading.Tasks.Task<bool> UpdateNoteModuleSharedKey(int ID, string SharedKey)
        {
            var url = new Uri(ApiUrl + $"updatenotemodulesharedkey");
            try
            {
                using (var response = await Client.PostAsync(url, new StringContent(JsonHelpers.ToJson(new IdAndValue(ID, SharedKey)), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var result = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(result);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// The delete is requested by GET with the ID in the path, and the body is parsed as a
        /// bool.
        /// </summary>
        public async System.Threading.Tasks.Task<bool> DeleteNoteModule(int ID)
        {
            var url = new Uri(ApiUrl + $"deletenotemodule/{ID}");
            try
            {
                using (var response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// The path segment is mixed case, unlike most endpoints here. It is sent exactly as
        /// written, so renaming its case changes the path that is requested. The body is parsed as
        /// an int.
        /// </summary>
        public async System.Threading.Tasks.Task<int> GetVisitNoteModuleCount(int ID)
        {
            var url = new Uri(ApiUrl + $"GetVisitNoteModuleCount/{ID}");
            try
            {
                using (var response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<int>(json);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Sends key and noteModuleRef as the Key and NoteModuleRef properties of one query object,
        /// and returns the body parsed as an int.
        /// </summary>
        public async System.Threading.Tasks.Task<int> ImportNoteModuleShare(string key, int noteModuleRef)
        {
            var m = new ImportNoteModuleQueryObj
            {
                Key = key,
                NoteModuleRef = noteModuleRef
            };
            var url = new Uri(ApiUrl + $"ImportNoteModuleShare");
            try
            {
                using (var response = await Client.PostAsync(url, new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var result = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<int>(result);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// The ID goes in the path, and the body is parsed as a list of NoteModulePlaceholder.
        /// </summary>
        public async System.Threading.Tasks.Task<List<NoteModulePlaceholder>> GetNoteModulePlaceholders(int ID)
        {
            var url = new Uri(ApiUrl + $"getnotemoduleplaceholders/{ID}");
            try
            {
                using (var response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<NoteModulePlaceholder>>(json);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Single-item counterpart of GetNoteModulePlaceholders. It hits a different endpoint and
        /// parses one object, not a list.
        /// </summary>
        public async System.Threading.Tasks.Task<NoteModulePlaceholder> GetNoteModulePlaceholder(int ID)
        {
            var url = new Uri(ApiUrl + $"getnotemoduleplaceholder/{ID}");
            try
            {
                using (var response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<NoteModulePlaceholder>(json);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Posts the placeholder and returns the body parsed as an int. The m object is not
        /// changed.
        /// </summary>
        public async System.Threading.Tasks.Task<int> InsertNoteModulePlaceholder(NoteModulePlaceholder m)
        {
            var url = new Uri(ApiUrl + $"insertnotemoduleplaceholder");
            try
            {
                using (var response = await Client.PostAsync(url, new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var result = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<int>(result);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Posts the whole placeholder and returns the body parsed as a bool.
        /// </summary>
        public async System.Threading.Tasks.Task<bool> UpdateNoteModulePlaceholder(NoteModulePlaceholder m)
        {
            var url = new Uri(ApiUrl + $"updatenotemoduleplaceholder");
            try
            {
                using (var response = await Client.PostAsync(url, new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var result = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(result);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// The delete is requested by GET with the ID in the path.
        /// </summary>
        public async System.Threading.Tasks.Task<bool> DeleteNoteModulePlaceholder(int ID)
        {
            var url = new Uri(ApiUrl + $"deletenotemoduleplaceholder/{ID}");
            try
            {
                using (var response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

		#endregion

		#region VisitCodeNoteModule

        /// <summary>
        /// The parameterless overload calls the ...All endpoint and parses VisitCodeNoteModuleRaw
        /// items. That is a different element type from the filtered overload below, so the two
        /// results are not interchangeable.
        /// </summary>
        public async System.Threading.Tasks.Task<List<VisitCodeNoteModuleRaw>> GetVisitCodeNoteModules()
		{
			var url = new Uri(ApiUrl + $"GetVisitCodeNoteModulesAll");
            try
            {
                using (var response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<VisitCodeNoteModuleRaw>>(json);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

		/// <summary>
		/// Filtered overload. VisitCodeID and DoctorID go in a POST body rather than the path, and
		/// the result is parsed as VisitCodeNoteModule items.
		/// </summary>
		public async System.Threading.Tasks.Task<List<VisitCodeNoteModule>> GetVisitCodeNoteModules(int VisitCodeID, int DoctorID)
		{
			var m = new VisitCodeNoteModuleQueryObj
			{
				VisitCodeID = VisitCodeID,
				DoctorID = DoctorID
			};
			var url = new Uri(ApiUrl + $"GetVisitCodeNoteModules");
            try
            {
                using (var response = await Client.PostAsync(url, new StringContent(JsonHelpers.ToJson(m) , Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<VisitCodeNoteModule>>(json);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

		/// <summary>
		/// Takes a query object the caller has already built and posts it unchanged.
		/// </summary>
		public async System.Threading.Tasks.Task<bool> UpdateVisitCodeNoteModule(UpdateVisitCodeNoteModuleQueryObj m)
		{
			var url = new Uri(ApiUrl + $"UpdateVisitCodeNoteModule");
            try
            {
                using (var response = await Client.PostAsync(url, new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var result = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(result);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

		/// <summary>
		/// The three IDs go into the path in this fixed order. For example, (3, 7, 12) requests
		/// DeleteVisitCodeNoteModule/3/7/12, so swapping arguments sends different segments.
		/// </summary>
		public async System.Threading.Tasks.Task<bool> DeleteVisitCodeNoteModule(int VisitCodeID, int DoctorID, int NoteModuleID)
		{
			var url = new Uri(ApiUrl + $"DeleteVisitCodeNoteModule/{VisitCodeID}/{DoctorID}/{NoteModuleID}");
            try
            {
                using (var response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        #endregion

        #region MicroNote

        /// <summary>
        /// GET with no parameters. The body is parsed as a list of MicroNote.
        /// </summary>
        public async System.Threading.Tasks.Task<List<MicroNote>> GetMicroNotes()
		{
			var url = new Uri(ApiUrl + $"getmicronotes");
            try
            {
                using (var response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<MicroNote>>(json);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// GET with the ID in the path. The body is parsed as a single MicroNote.
        /// </summary>
        public async System.Threading.Tasks.Task<MicroNote> GetMicroNote(int ID)
        {
            var url = new Uri(ApiUrl + $"getmicronote/{ID}");
            try
            {
                using (var response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<MicroNote>(json);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Posts the micro note and returns the body parsed as an int. The m object is not updated.
        /// </summary>
        public async System.Threading.Tasks.Task<int> InsertMicroNote(MicroNote m)
        {
            var url = new Uri(ApiUrl + $"insertmicronote");
            try
            {
                using (var response = await Client.PostAsync(url, new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var result = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<int>(result);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Posts the whole micro note and returns the body parsed as a bool.
        /// </summary>
        public async System.Threading.Tasks.Task<bool> UpdateMicroNote(MicroNote m)
        {
            var url = new Uri(ApiUrl + $"updatemicronote");
            try
            {
                using (var response = await Client.PostAsync(url, new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var result = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(result);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Single-item ordering change. UpdateMicroNoteOrdinals below changes many in one request.
        /// </summary>
        public async System.Threading.Tasks.Task<bool> UpdateMicroNoteOrdinal(int ID, int Ordinal)
		{
            // The body is built from UpdateCustomTextOrdinalQueryObj, so its ID and Ordinal
            // properties are the field names the endpoint receives.
            var m = new UpdateCustomTextOrdinalQueryObj
            {
                ID = ID,
                Ordinal = Ordinal
            };
			var url = new Uri(ApiUrl + $"updatemicronoteordinal");
            try
            {
                using (var response = await Client.PostAsync(url, new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var result = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(result);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Posts the list itself as a JSON array, not wrapped in an object. For example, two
        /// IdAndInt items produce a two-element array, and one bool comes back for both.
        /// </summary>
        public async System.Threading.Tasks.Task<bool> UpdateMicroNoteOrdinals(List<IdAndInt> list)
        {
            var url = new Uri(ApiUrl + $"updatemicronoteordinals");
            try
            {
                using (var response = await Client.PostAsync(url, new StringContent(JsonHelpers.ToJson(list), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var result = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(result);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// The delete is requested by GET with the ID in the path, and the body is parsed as a
        /// bool.
        /// </summary>
        public async System.Threading.Tasks.Task<bool> DeleteMicroNote(int ID)
        {
            var url = new Uri(ApiUrl + $"deletemicronote/{ID}");
            try
            {
                using (var response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        #endregion

        #region MicroNotePlaceholder

        /// <summary>
        /// The path value is MicroNoteID, a different key from the ID that GetMicroNotePlaceholder
        /// takes, though both are placed in the path the same way.
        /// </summary>
        public async System.Threading.Tasks.Task<List<MicroNotePlaceholder>> GetMicroNotePlaceholders(int MicroNoteID)
		{
            var url = new Uri(ApiUrl + $"getmicronoteplaceholders/{MicroNoteID}");
            try
            {
                using (var response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<List<MicroNotePlaceholder>>(json);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Single-placeholder lookup by the placeholder's own ID. The body is parsed as one
        /// MicroNotePlaceholder.
        /// </summary>
        public async System.Threading.Tasks.Task<MicroNotePlaceholder> GetMicroNotePlaceholder(int ID)
        {
            var url = new Uri(ApiUrl + $"getmicronoteplaceholder/{ID}");
            try
            {
                using (var response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<MicroNotePlaceholder>(json);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Posts the placeholder and returns the body parsed as an int. The m object is not
        /// changed.
        /// </summary>
        public async System.Threading.Tasks.Task<int> InsertMicroNotePlaceholder(MicroNotePlaceholder m)
        {
            var url = new Uri(ApiUrl + $"insertmicronoteplaceholder");
            try
            {
                using (var response = await Client.PostAsync(url, new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var result = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<int>(result);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Posts the whole placeholder and returns the body parsed as a bool.
        /// </summary>
        public async System.Threading.Tasks.Task<bool> UpdateMicroNotePlaceholder(MicroNotePlaceholder m)
        {
            var url = new Uri(ApiUrl + $"updatemicronoteplaceholder");
            try
            {
                using (var response = await Client.PostAsync(url, new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    var result = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(result);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// The delete is requested by GET with the ID in the path.
        /// </summary>
        public async System.Threading.Tasks.Task<bool> DeleteMicroNotePlaceholder(int ID)
        {
            var url = new Uri(ApiUrl + $"deletemicronoteplaceholder/{ID}");
            try
            {
                using (var response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// GET keyed by MicroNoteID with a mixed-case path segment that is sent as written. The
        /// body is parsed as a bool.
        /// </summary>
        public async System.Threading.Tasks.Task<bool> CheckMicroNotePlaceholders(int MicroNoteID)
        {
            var url = new Uri(ApiUrl + $"CheckMicroNotePlaceholders/{MicroNoteID}");
            try
            {
                using (var response = await Client.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    var json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<bool>(json);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        #endregion
        #region Dispose Implementation

        /// <summary>
        /// Standard dispose pattern. It calls the overridable Dispose(bool) with true, then tells
        /// the GC not to run a finalizer for this instance.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Override point for derived classes. disposing is true when reached through Dispose(),
        /// and a derived override would release its own resources there.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {

        }

        #endregion
    }
}
