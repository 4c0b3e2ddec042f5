/*
 * Wraps a remote portal API behind async methods: each one builds a path or a request object,
 * sends it through the shared client, checks the HTTP status and parses the JSON body into the
 * declared return type. The constructor fixes one base URL from the auth model, and every call
 * appends its own endpoint segment to it, so no setup beyond construction is needed before any
 * call. Some calls put a single ID into a GET path, and the rest post a JSON body built from a
 * QueryObj. Failures from sending, status checking or parsing all surface as a plain Exception
 * carrying the original message. Nothing is mutated after construction.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using CydeVo.QueryObj; 

namespace CydeVo.Service
{
	/// <summary>
	/// Apart from the constructor and the dispose pair, every member repeats one pattern: build the
	/// URI, send, check the status, then deserialize. A new endpoint only needs a different
	/// segment, payload and return type.
	/// </summary>
	public class PortalService : IDisposable
	{
		/// <summary>
		/// Always ends with a slash, so each method can concatenate its endpoint segment without
		/// adding a separator of its own.
		/// </summary>
		readonly string ApiUrl = null;		

		/// <summary>
		/// Taken from the auth object rather than created here. Dispose(bool) releases nothing, so
		/// the client's lifetime stays with whoever supplied it.
		/// </summary>
		IHttpClient Client { get; }		

		public PortalService(Model.UserAuth auth)
		{
			// For auth.ApiUrl "X" and DbName "db1" this gives "X/portal/db1/", and GetPortal(42)
			// later requests "X/portal/db1/getportal/42".
			ApiUrl = string.Format("{0}/portal/{1}/", auth.ApiUrl, auth.DbName);

			Client = auth.Client;
		}

		/// <summary>
		/// Posts facility, case and user in one body and parses the reply as a Success object
		/// rather than a bool or an int.
		/// </summary>
		public async Task<Success> CreateReactivation(int FacilityID, int PatientCaseID, string Username)
		{
			CreateReactivationQueryObj obj = new CreateReactivationQueryObj
			{
				FacilityID = FacilityID,
				PatientCaseID = PatientCaseID,
				Username = Username
			};

			// The URI is built outside the try block. If the combined string is not an absolute
			// URI, the UriFormatException reaches the caller as is, instead of being rewrapped the
			// way send and parse errors are. The same holds in every method here.
			Uri uri = new Uri(ApiUrl + "CreateReactivation");

			try
			{
				// The payload is sent as UTF-8 text labelled application/json, which is the body
				// format every POST method in this class uses.
				var postContent = new StringContent(JsonHelpers.ToJson(obj), Encoding.UTF8, "application/json");
				// The return sits inside the using block after the awaited read, so the body is
				// fully read before the response is disposed.
				using (HttpResponseMessage response = await Client.PostAsync(uri, postContent))
				{
					// Any non-2xx status throws HttpRequestException here, so an error page or
					// empty error body never reaches the JSON parser.
					response.EnsureSuccessStatusCode();
					// The body is read as a single string and deserialized whole; the response is
					// not streamed.
					return JsonHelpers.CreateFromJsonString<Success>(await response.Content.ReadAsStringAsync());
				}
			}
			catch (Exception ex)
			{
				// Network, status and parse errors all land here and are rethrown as a base
				// Exception carrying only the message text. The original exception is not attached
				// as an inner exception, so callers cannot catch HttpRequestException from these
				// methods.
				throw new Exception(ex.Message);
			}
		}

		/// <summary>
		/// Copies each parameter one to one into the request object. DOB travels as a string, while
		/// VisitDate is a DateTime whose JSON form depends on JsonHelpers. The int result is
		/// whatever number the endpoint returns.
		/// </summary>
		public async Task<int> InsertPortal(
			int PatientID, int PatientCaseID, string User, 
			bool Patient, bool AA, bool WC, bool PI, 
			DateTime VisitDate, string Title, string FirstName, string LastName, 
			string MiddleName, string NickName, string Gender, string DOB,
			bool HistoryUpdate, bool Reactivation)
		{
			InsertPortalQueryObj obj = new InsertPortalQueryObj
			{
				PatientID = PatientID,
				PatientCaseID = PatientCaseID,
				User = User,
				Patient = Patient,
				AA = AA,
				WC = WC,
				PI = PI,
				VisitDate = VisitDate,
				Title = Title,
				FirstName = FirstName,
				LastName = LastName,
				MiddleName = MiddleName,
				NickName = NickName,
				Gender = Gender,
				DOB = DOB,
				HistoryUpdate = HistoryUpdate,
				Reactivation = Reactivation
			};

			Uri uri = new Uri(ApiUrl + "insertportal");

			try
			{
				var postContent = new StringContent(JsonHelpers.ToJson(obj), Encoding.UTF8, "application/json");
				using (HttpResponseMessage response = await Client.PostAsync(uri, postContent))
				{
					response.EnsureSuccessStatusCode();
					// The body must parse as a JSON number. Any other body fails inside the parse
					// call and comes back to the caller as the rewrapped Exception.
					return JsonHelpers.CreateFromJsonString<int>(await response.Content.ReadAsStringAsync());
				}
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}

		public async Task<Model.Portal> GetPortal(int ID)
		{
			// string.Format puts the ID into the path unvalidated: 42 gives "getportal/42" and -5
			// gives "getportal/-5".
			Uri uri = new Uri(ApiUrl + string.Format("getportal/{0}", ID));

			try
			{				
				using (HttpResponseMessage response = await Client.GetAsync(uri))
				{
					response.EnsureSuccessStatusCode();
					return JsonHelpers.CreateFromJsonString<Model.Portal>(await response.Content.ReadAsStringAsync());
				}
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}

		/// <summary>
		/// Looks up one portal by case and visit date. The patient-based call below takes the same
		/// kind of date but returns a list.
		/// </summary>
		public async Task<Model.Portal> GetPortalByPatientCaseID(int PatientCaseID, DateTime VisitDate)
		{
			GetPortalByPatientCaseIDQueryObj obj = new GetPortalByPatientCaseIDQueryObj
			{
				PatientCaseID = PatientCaseID,
				VisitDate = VisitDate
			};

			Uri uri = new Uri(ApiUrl + "getportalbypatientcaseid");

			try
			{
				var postContent = new StringContent(JsonHelpers.ToJson(obj), Encoding.UTF8, "application/json");
				using (HttpResponseMessage response = await Client.PostAsync(uri, postContent))
				{
					response.EnsureSuccessStatusCode();
					return JsonHelpers.CreateFromJsonString<Model.Portal>(await response.Content.ReadAsStringAsync());
				}
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}

		/// <summary>
		/// Posts patient and visit date and expects a JSON array of portals back.
		/// </summary>
		public async Task<List<Model.Portal>> GetPortalByPatientID(int PatientID, DateTime VisitDate)
		{
			GetPortalByPatientIDQueryObj obj = new GetPortalByPatientIDQueryObj
			{
				PatientID = PatientID,
				VisitDate = VisitDate
			};

			Uri uri = new Uri(ApiUrl + "getportalbypatientid");

			try
			{
				var postContent = new StringContent(JsonHelpers.ToJson(obj), Encoding.UTF8, "application/json");
				using (HttpResponseMessage response = await Client.PostAsync(uri, postContent))
				{
					response.EnsureSuccessStatusCode();
					return JsonHelpers.CreateFromJsonString<List<Model.Portal>>(await response.Content.ReadAsStringAsync());
				}
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}

		/// <summary>
		/// Sends its single case ID in a POST body, not in the path the way the patient-based list
		/// call below does.
		/// </summary>
		public async Task<List<Model.Portal>> GetPortalList(int PatientCaseID)
		{
			GetPortalListQueryObj obj = new GetPortalListQueryObj
			{
				PatientCaseID = PatientCaseID
			};

			Uri uri = new Uri(ApiUrl + "getportallist");

			try
			{
				var postContent = new StringContent(JsonHelpers.ToJson(obj), Encoding.UTF8, "application/json");
				using (HttpResponseMessage response = await Client.PostAsync(uri, postContent))
				{
					response.EnsureSuccessStatusCode();
					return JsonHelpers.CreateFromJsonString<List<Model.Portal>>(await response.Content.ReadAsStringAsync());
				}
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}

		public async Task<List<Model.Portal>> GetPortalListForPatient(int PatientID)
		{
			// The patient ID is placed in the path, so this is a plain GET with no body.
			Uri uri = new Uri(ApiUrl + string.Format("getportallistforpatient/{0}", PatientID));

			try
			{
				using (HttpResponseMessage response = await Client.GetAsync(uri))
				{
					response.EnsureSuccessStatusCode();
					return JsonHelpers.CreateFromJsonString<List<Model.Portal>>(await response.Content.ReadAsStringAsync());
				}
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}

		/// <summary>
		/// Returns code/value pairs for one portal. UpdatePortalValue below writes them back one
		/// code at a time.
		/// </summary>
		public async Task<List<CodeAndValue>> GetPortalValueList(int PortalID)
		{
			Uri uri = new Uri(ApiUrl + string.Format("getportalvaluelist/{0}", PortalID));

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

		public async Task<bool> UpdatePortalValue(int PortalID, string Code, string Value)
		{
			// Sends one code and its value, so updating several codes takes one request per code.
			UpdatePortalValueQueryObj obj = new UpdatePortalValueQueryObj
			{
				PortalID = PortalID,
				Code = Code,
				Value = Value
			};

			Uri uri = new Uri(ApiUrl + "updateportalvalue");

			try
			{
				var postContent = new StringContent(JsonHelpers.ToJson(obj), Encoding.UTF8, "application/json");
				using (HttpResponseMessage response = await Client.PostAsync(uri, postContent))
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

		public async Task<int> GetDocumentPortalID(int DocumentID)
		{
			// The segment is mixed case and is sent exactly as written; other segments here are
			// lower case. The int parsed from the reply is returned as is.
			Uri uri = new Uri(ApiUrl + string.Format("GetDocumentPortalID/{0}", DocumentID));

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
		/// The write side of the document link read by GetDocumentPortalID; returns the bool the
		/// endpoint replies with.
		/// </summary>
		public async Task<bool> UpdatePortalDocumentID(int PortalID, int DocumentID)
		{
			UpdatePortalDocumentIDQueryObj obj = new UpdatePortalDocumentIDQueryObj
			{
				PortalID = PortalID,
				DocumentID = DocumentID
			};

			Uri uri = new Uri(ApiUrl + "updateportaldocumentid");

			try
			{
				var postContent = new StringContent(JsonHelpers.ToJson(obj), Encoding.UTF8, "application/json");
				using (HttpResponseMessage response = await Client.PostAsync(uri, postContent))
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

		public async Task<bool> UpdatePortalProblemOriginalRegion(int ID, string OriginalRegion)
		{
			// The body key is ID rather than PortalID, so the caller passes whatever identifier
			// this endpoint expects under that name.
			UpdatePortalProblemOriginalRegionQueryObj obj = new UpdatePortalProblemOriginalRegionQueryObj
			{
				ID = ID,
				OriginalRegion = OriginalRegion
			};

			Uri uri = new Uri(ApiUrl + "updateportalproblemoriginalregion");

			try
			{
				var postContent = new StringContent(JsonHelpers.ToJson(obj), Encoding.UTF8, "application/json");
				using (HttpResponseMessage response = await Client.PostAsync(uri, postContent))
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
		/// Reads one demographic record by portal ID; UpdatePortalDemographic below posts the same
		/// kinds of fields back.
		/// </summary>
		public async Task<Model.PortalDemographic> GetPortalDemographic(int PortalID)
		{
			Uri uri = new Uri(ApiUrl + string.Format("getportaldemographic/{0}", PortalID));

			try
			{
				using (HttpResponseMessage response = await Client.GetAsync(uri))
				{
					response.EnsureSuccessStatusCode();
					return JsonHelpers.CreateFromJsonString<Model.PortalDemographic>(await response.Content.ReadAsStringAsync());
				}
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}

		public async Task<bool> UpdatePortalDemographic(int PortalID, string Languages, string Races, string Ethnicity, bool DeclineEthnicity, bool DeclineRace, bool DeclineLanguage)
		{
			// Languages and Races are single strings, so any list format inside them is settled by
			// the caller and the server. The three Decline flags are sent alongside them
			// unchanged.
			UpdatePortalDemographicQueryObj obj = new UpdatePortalDemographicQueryObj
			{
				PortalID = PortalID,
				Languages = Languages,
				Races = Races,
				Ethnicity = Ethnicity,
				DeclineEthnicity = DeclineEthnicity,
				DeclineRace = DeclineRace,
				DeclineLanguage = DeclineLanguage
			};

			Uri uri = new Uri(ApiUrl + "updateportaldemographic");

			try
			{
				var postContent = new StringContent(JsonHelpers.ToJson(obj), Encoding.UTF8, "application/json");
				using (HttpResponseMessage response = await Client.PostAsync(uri, postContent))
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
		/// Returns all family history records of a portal as a list; insert, update and delete
		/// below act on single records.
		/// </summary>
		public async Task<List<Model.FamilyHealthHistory>> GetPortalFamilyHealthHistory(int PortalID)
		{
			Uri uri = new Uri(ApiUrl + string.Format("getportalfamilyhealthhistory/{0}", PortalID));

			try
			{
				using (HttpResponseMessage response = await Client.GetAsync(uri))
				{
					response.EnsureSuccessStatusCode();
					return JsonHelpers.CreateFromJsonString<List<Model.FamilyHealthHistory>>(await response.Content.ReadAsStringAsync());
				}
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}

		public async Task<int> InsertPortalFamilyHealthHistory(int PortalID, Model.FamilyHealthHistory h)
		{
			// Insert and update share one request object, carrying the portal ID plus the whole
			// record in H. Only the endpoint segment and the parsed type differ: int here, bool
			// for update.
			FamilyHealthHistoryQueryObj obj = new FamilyHealthHistoryQueryObj
			{
				PortalID = PortalID,
				H = h
			};

			Uri uri = new Uri(ApiUrl + "insertportalfamilyhealthhistory");

			try
			{
				var postContent = new StringContent(JsonHelpers.ToJson(obj), Encoding.UTF8, "application/json");
				using (HttpResponseMessage response = await Client.PostAsync(uri, postContent))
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

		public async Task<bool> UpdatePortalFamilyHealthHistory(int PortalID, Model.FamilyHealthHistory h)
		{
			// The full record object is posted; no field-level diff is made here, so every field
			// of h is sent.
			FamilyHealthHistoryQueryObj obj = new FamilyHealthHistoryQueryObj
			{
				PortalID = PortalID,
				H = h
			};

			Uri uri = new Uri(ApiUrl + "updateportalfamilyhealthhistory");

			try
			{
				var postContent = new StringContent(JsonHelpers.ToJson(obj), Encoding.UTF8, "application/json");
				using (HttpResponseMessage response = await Client.PostAsync(uri, postContent))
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

		public async Task<bool> DeletePortalFamilyHealthHistory(int ID)
		{
			// Deletion goes by record ID alone in a GET path, without the portal ID.
			Uri uri = new Uri(ApiUrl + string.Format("deleteportalfamilyhealthhistory/{0}", ID));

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

		public async Task<List<CodeAndValue>> GetPortalAA(int PortalID)
		{
			// Same CodeAndValue shape as GetPortalValueList but a different endpoint;
			// UpdatePortalAa further down writes one pair back.
			Uri uri = new Uri(ApiUrl + string.Format("getportalaa/{0}", PortalID));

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

		public async Task<List<Model.PortalQuestion>> GetPortalQuestion(int PortalID)
		{
			// Returns the question list for a portal. UpdatePortalQuestion below identifies an
			// entry by its Description text, not by an ID.
			Uri uri = new Uri(ApiUrl + string.Format("getportalquestion/{0}", PortalID));

			try
			{
				using (HttpResponseMessage response = await Client.GetAsync(uri))
				{
					response.EnsureSuccessStatusCode();
					return JsonHelpers.CreateFromJsonString<List<Model.PortalQuestion>>(await response.Content.ReadAsStringAsync());
				}
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}

		public async Task<bool> UpdatePortalQuestion(int PortalID, string Description, string Answer)
		{
			// Portal ID plus Description select the question, and Answer carries the new text.
			UpdatePortalQuestionQueryObj obj = new UpdatePortalQuestionQueryObj
			{
				PortalID = PortalID,
				Description = Description,
				Answer = Answer
			};

			Uri uri = new Uri(ApiUrl + "updateportalquestion");

			try
			{
				var postContent = new StringContent(JsonHelpers.ToJson(obj), Encoding.UTF8, "application/json");
				using (HttpResponseMessage response = await Client.PostAsync(uri, postContent))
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

		public async Task<bool> UpdatePortalAutoAccident(int PortalID, bool AA)
		{
			// Only the AA flag is posted here; the other flags passed to InsertPortal are not
			// touched by this call.
			UpdatePortalAutoAccidentQueryObj obj = new UpdatePortalAutoAccidentQueryObj
			{
				PortalID = PortalID,
				AA = AA
			};

			Uri uri = new Uri(ApiUrl + "updateportalautoaccident");

			try
			{
				var postContent = new StringContent(JsonHelpers.ToJson(obj), Encoding.UTF8, "application/json");
				using (HttpResponseMessage response = await Client.PostAsync(uri, postContent))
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

		public async Task<bool> UpdatePortalField(int ID, string Field, object Value)
		{
			// Value is typed object, so its JSON form follows its runtime type (number, string,
			// bool, date) as JsonHelpers writes it. Field is passed as a plain string with no
			// check in this class.
			UpdateFieldQueryObj obj = new UpdateFieldQueryObj
			{
				ID = ID,
				Field = Field,
				Value = Value
			};

			Uri uri = new Uri(ApiUrl + "UpdatePortalField");

			try
			{
				var postContent = new StringContent(JsonHelpers.ToJson(obj), Encoding.UTF8, "application/json");
				using (HttpResponseMessage response = await Client.PostAsync(uri, postContent))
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

		public async Task<bool> UpdatePortalHistoryUpdate(int PortalID, bool HistoryUpdate)
		{
			// Posts the portal ID and the HistoryUpdate flag.
			UpdatePortalHistoryUpdateQueryObj obj = new UpdatePortalHistoryUpdateQueryObj
			{
				PortalID = PortalID,
				HistoryUpdate = HistoryUpdate
			};

			Uri uri = new Uri(ApiUrl + "updateportalhistoryupdate");

			try
			{
				var postContent = new StringContent(JsonHelpers.ToJson(obj), Encoding.UTF8, "application/json");
				using (HttpResponseMessage response = await Client.PostAsync(uri, postContent))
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

		public async Task<bool> UpdatePortalComplete(int PortalID, bool Complete)
		{
			// Sets or clears the Complete flag for one portal.
			UpdatePortalCompleteQueryObj obj = new UpdatePortalCompleteQueryObj
			{
				PortalID = PortalID,
				Complete = Complete
			};

			Uri uri = new Uri(ApiUrl + "updateportalcomplete");

			try
			{
				var postContent = new StringContent(JsonHelpers.ToJson(obj), Encoding.UTF8, "application/json");
				using (HttpResponseMessage response = await Client.PostAsync(uri, postContent))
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

		public async Task<bool> UpdatePortalProcessed(int PortalID, bool Processed)
		{
			// Sets or clears the Processed flag for one portal; like Complete, it is sent as its
			// own request.
			UpdatePortalProcessedQueryObj obj = new UpdatePortalProcessedQueryObj
			{
				PortalID = PortalID,
				Processed = Processed
			};

			Uri uri = new Uri(ApiUrl + "updateportalprocessed");

			try
			{
				var postContent = new StringContent(JsonHelpers.ToJson(obj), Encoding.UTF8, "application/json");
				using (HttpResponseMessage response = await Client.PostAsync(uri, postContent))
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

		public async Task<bool> UpdatePortalPatientCaseID(int PortalID, int PatientCaseID)
		{
			// Moves a portal to another case ID. UpdatePortalIDs below changes patient and case
			// together in one request.
			UpdatePortalPatientCaseIDQueryObj obj = new UpdatePortalPatientCaseIDQueryObj
			{
				PortalID = PortalID,
				PatientCaseID = PatientCaseID
			};

			Uri uri = new Uri(ApiUrl + "updateportalpatientcaseid");

			try
			{
				var postContent = new StringContent(JsonHelpers.ToJson(obj), Encoding.UTF8, "application/json");
				using (HttpResponseMessage response = await Client.PostAsync(uri, postContent))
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

		public async Task<List<Model.PortalCondition>> GetPortalConditions(int PortalID)
		{
			// Returns condition rows for a portal. The matching update below picks a row by
			// Description, with separate Present and Past flags.
			Uri uri = new Uri(ApiUrl + string.Format("getportalconditions/{0}", PortalID));

			try
			{
				using (HttpResponseMessage response = await Client.GetAsync(uri))
				{
					response.EnsureSuccessStatusCode();
					return JsonHelpers.CreateFromJsonString<List<Model.PortalCondition>>(await response.Content.ReadAsStringAsync());
				}
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}

		public async Task<bool> UpdatePortalCondition(int PortalID, string Description, bool Present, bool Past)
		{
			// The Present and Past flags are sent independently, so both, either or neither can be
			// true in one request.
			UpdatePortalConditionQueryObj obj = new UpdatePortalConditionQueryObj
			{
				PortalID = PortalID,
				Description = Description,
				Present = Present,
				Past = Past
			};

			Uri uri = new Uri(ApiUrl + "updateportalcondition");

			try
			{
				var postContent = new StringContent(JsonHelpers.ToJson(obj), Encoding.UTF8, "application/json");
				using (HttpResponseMessage response = await Client.PostAsync(uri, postContent))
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

		public async Task<bool> DeletePortal(int ID, string User)
		{
			// Deletion is posted with the acting user name, while Undelete below sends only the ID
			// in a GET path.
			DeletePortalQueryObj obj = new DeletePortalQueryObj
			{
				ID = ID,
				User = User
			};

			Uri uri = new Uri(ApiUrl + "deleteportal");

			try
			{
				var postContent = new StringContent(JsonHelpers.ToJson(obj), Encoding.UTF8, "application/json");
				using (HttpResponseMessage response = await Client.PostAsync(uri, postContent))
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

		public async Task<bool> Undelete(int ID)
		{
			// The ID goes into the path; no user is sent, unlike DeletePortal.
			Uri uri = new Uri(ApiUrl + string.Format("undelete/{0}", ID));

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

		public async Task<bool> UpdatePortal(int ID, string Title, string FirstName, string LastName,
			string MiddleName, string NickName, string Gender, string DOB)
		{
			// Carries the same name, gender and DOB fields as InsertPortal but none of its flags
			// or IDs, so those stay as they are.
			UpdatePortalQueryObj obj = new UpdatePortalQueryObj
			{
				ID = ID,
				Title = Title,
				FirstName = FirstName,
				LastName = LastName, 
				MiddleName = MiddleName,
				NickName = NickName,
				Gender = Gender,
				DOB = DOB
			};

			Uri uri = new Uri(ApiUrl + "updateportal");

			try
			{
				var postContent = new StringContent(JsonHelpers.ToJson(obj), Encoding.UTF8, "application/json");
				using (HttpResponseMessage response = await Client.PostAsync(uri, postContent))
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

		public async Task<bool> UpdatePortalIDs(int ID, int PatientID, int PatientCaseID)
		{
			// Patient ID and case ID are changed together in one request, keyed by the portal's
			// ID.
			UpdatePortalIDsQueryObj obj = new UpdatePortalIDsQueryObj
			{
				ID = ID, 
				PatientID = PatientID,				
				PatientCaseID = PatientCaseID
			};

			Uri uri = new Uri(ApiUrl + "updateportalids");

			try
			{
				var postContent = new StringContent(JsonHelpers.ToJson(obj), Encoding.UTF8, "application/json");
				using (HttpResponseMessage response = await Client.PostAsync(uri, postContent))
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

		public async Task<bool> UpdatePortalVisitDate(int ID, DateTime VisitDate, int PatientCaseID)
		{
			// The case ID is posted along with the new visit date.
			UpdatePortalVisitDateQueryObj obj = new UpdatePortalVisitDateQueryObj
			{
				ID = ID,
				VisitDate = VisitDate,
				PatientCaseID = PatientCaseID
			};

			Uri uri = new Uri(ApiUrl + "updateportalvisitdate");

			try
			{
				var postContent = new StringContent(JsonHelpers.ToJson(obj), Encoding.UTF8, "application/json");
				using (HttpResponseMessage response = await Client.PostAsync(uri, postContent))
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

		public async Task<bool> UpdatePortalKeyValues(int ID, string KeyValues)
		{
			// KeyValues is a single string whose inner format is left to the caller and the
			// endpoint.
			UpdatePortalKeyValuesQueryObj obj = new UpdatePortalKeyValuesQueryObj
			{
				ID = ID,
				KeyValues = KeyValues
			};

			Uri uri = new Uri(ApiUrl + "updateportalkeyvalues");

			try
			{
				var postContent = new StringContent(JsonHelpers.ToJson(obj), Encoding.UTF8, "application/json");
				using (HttpResponseMessage response = await Client.PostAsync(uri, postContent))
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

		public async Task<List<CodeAndValue>> GetPortalActivities(int PortalID)
		{
			// Reads activity pairs for a portal; UpdatePortalActivities below posts a whole list
			// back in one request.
			Uri uri = new Uri(ApiUrl + string.Format("getportalactivities/{0}", PortalID));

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

		public async Task<bool> UpdatePortalActivities(int PortalID, List<CodeAndValue> list)
		{
			// The whole list travels in one body. An empty list is serialized and sent as is, with
			// no local check.
			UpdatePortalActivitiesQueryObj obj = new UpdatePortalActivitiesQueryObj
			{
				PortalID = PortalID, 
				List = list
			};

			Uri uri = new Uri(ApiUrl + "updateportalactivities");

			try
			{
				var postContent = new StringContent(JsonHelpers.ToJson(obj), Encoding.UTF8, "application/json");
				using (HttpResponseMessage response = await Client.PostAsync(uri, postContent))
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

		public async Task<bool> UpdatePortalAa(int PortalID, string Code, string Value)
		{
			// Same three-field shape as UpdatePortalValue but sent to the aa endpoint, pairing
			// with GetPortalAA above.
			UpdatePortalAaQueryObj obj = new UpdatePortalAaQueryObj
			{
				PortalID = PortalID,
				Code = Code,
				Value = Value
			};

			Uri uri = new Uri(ApiUrl + "updateportalaa");

			try
			{
				var postContent = new StringContent(JsonHelpers.ToJson(obj), Encoding.UTF8, "application/json");
				using (HttpResponseMessage response = await Client.PostAsync(uri, postContent))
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

		public async Task<List<Model.ReviewOfSystems>> GetReviewOfSystems()
		{
			// Takes no parameters, so the path is the fixed segment alone under the per-database
			// base URL.
			Uri uri = new Uri(ApiUrl + "getreviewofsystems");

			try
			{
				using (HttpResponseMessage response = await Client.GetAsync(uri))
				{
					response.EnsureSuccessStatusCode();
					return JsonHelpers.CreateFromJsonString<List<Model.ReviewOfSystems>>(await response.Content.ReadAsStringAsync());
				}
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}


		public async Task<int> GetRosID(int PatientCaseID, DateTime VisitDate)
		{
			// Posts the same case ID and visit date pair that InsertRos uses, and returns the int
			// from the reply.
			GetRosIDQueryObj obj = new GetRosIDQueryObj
			{
				PatientCaseID = PatientCaseID, 
				VisitDate = VisitDate
			};

			Uri uri = new Uri(ApiUrl + "getrosid");

			try
			{
				var postContent = new StringContent(JsonHelpers.ToJson(obj), Encoding.UTF8, "application/json");
				using (HttpResponseMessage response = await Client.PostAsync(uri, postContent))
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

		public async Task<int> InsertRos(int PatientCaseID, DateTime VisitDate)
		{
			// Takes the same inputs as GetRosID and returns an int parsed from the body.
			InsertRosQueryObj obj = new InsertRosQueryObj
			{
				PatientCaseID = PatientCaseID,
				VisitDate = VisitDate
			};

			Uri uri = new Uri(ApiUrl + "insertros");

			try
			{
				var postContent = new StringContent(JsonHelpers.ToJson(obj), Encoding.UTF8, "application/json");
				using (HttpResponseMessage response = await Client.PostAsync(uri, postContent))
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

		public async Task<List<Model.RosValue>> GetRosValueList(int RosID)
		{
			// The RosID in the path is the kind of int that GetRosID and InsertRos return.
			Uri uri = new Uri(ApiUrl + string.Format("getrosvaluelist/{0}", RosID));

			try
			{
				using (HttpResponseMessage response = await Client.GetAsync(uri))
				{
					response.EnsureSuccessStatusCode();
					return JsonHelpers.CreateFromJsonString<List<Model.RosValue>>(await response.Content.ReadAsStringAsync());
				}
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}

		public async Task<int> InsertRosValue(int RosID, string SystemName, string Question, bool Yes, string Detail)
		{
			// One request per value row. Yes and Detail here are the same two fields that
			// UpdateRosValue later changes by the row ID.
			InsertRosValueQueryObj obj = new InsertRosValueQueryObj
			{
				RosID = RosID,
				SystemName = SystemName,
				Question = Question,
				Yes = Yes,
				Detail = Detail
			};

			Uri uri = new Uri(ApiUrl + "insertrosvalue");

			try
			{
				var postContent = new StringContent(JsonHelpers.ToJson(obj), Encoding.UTF8, "application/json");
				using (HttpResponseMessage response = await Client.PostAsync(uri, postContent))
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

		public async Task<bool> DeleteRosValue(int ID)
		{
			// Deletes by row ID in a GET path with no body.
			Uri uri = new Uri(ApiUrl + string.Format("deleterosvalue/{0}", ID));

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

		public async Task<bool> UpdateRosValue(int ID, bool Yes, string Detail)
		{
			// Only Yes and Detail change; SystemName and Question stay as inserted.
			UpdateRosValueQueryObj obj = new UpdateRosValueQueryObj
			{
				ID = ID,
				Yes = Yes,
				Detail = Detail
			};

			Uri uri = new Uri(ApiUrl + "updaterosvalue");

			try
			{
				var postContent = new StringContent(JsonHelpers.ToJson(obj), Encoding.UTF8, "application/json");
				using (HttpResponseMessage response = await Client.PostAsync(uri, postContent))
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

		public void Dispose()
		{
			// Follows the standard dispose pattern, routing into the virtual overload with
			// disposing set to true.
			Dispose(true);
			// The class declares no finalizer, so this call only matters for a subclass that adds
			// one.
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Releases nothing here. Any subclass that adds owned resources can release them in an
		/// override.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			
		}
	}
}
