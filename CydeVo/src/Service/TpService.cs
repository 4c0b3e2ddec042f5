/*
 * Sends each Tp-related request to a web API and hands back the reply as a typed object, one async
 * method per endpoint, covering Tp records and their child rows, setup lists, templates, Pcp
 * records and care plans. The constructor builds two base URLs from the UserAuth it is given and
 * keeps that object's IHttpClient. Each method appends its own path to one of those bases, then
 * sends either a GET with ids in the path or a POST whose JSON body comes from JsonHelpers.ToJson.
 * It checks the status, reads the body as text and turns it into the declared result with
 * JsonHelpers.CreateFromJsonString. Nothing on the client side changes after construction, so the
 * methods do not depend on one another or on call order.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

using CydeVo.Model;
using CydeVo.QueryObj;
using Newtonsoft.Json;

namespace CydeVo.Service
{
	/// <summary>
	/// Client for the treatment-plan endpoints of the web API. Every method sends one request and
	/// returns the server's JSON reply, deserialized. Any failure comes back to the caller as a
	/// plain Exception carrying only the message text.
	/// </summary>
	public class TpService : IDisposable
	{
		#region constructor
		#region properties
		/// <summary>
		/// Base for database-scoped calls, in the form "&lt;auth.ApiUrl&gt;/tp/&lt;DbName&gt;/".
		/// Almost every endpoint is built on this.
		/// </summary>
		private readonly string ApiUrl;
		/// <summary>
		/// Base without the database segment, "&lt;auth.ApiUrl&gt;/tp/". Only the calls that post a
		/// visit list and get a recalculated list back use it: AddExamTo..., AddItemTo...,
		/// AddProductTo... and Change...TotalVisits.
		/// </summary>
		private readonly string RootApiUrl;
		/// <summary>
		/// Taken from UserAuth and shared with it, so this class does not own or dispose it.
		/// </summary>
		private IHttpClient Client { get; }
		#endregion
		/// <summary>
		/// Reads ApiUrl, DbName and Client from auth once, here. Later changes to those properties
		/// on the same UserAuth are not seen, because the strings are built now and only the client
		/// reference is kept. A null auth throws NullReferenceException on the first member access,
		/// before any field is set.
		/// </summary>
		public TpService(
			UserAuth auth)
		{
			// The trailing slash matters: endpoint names are appended directly, so without it "tp"
			// and the endpoint name would run together. For example, ApiUrl "A" and DbName "db1"
			// give RootApiUrl "A/tp/" and ApiUrl "A/tp/db1/".
			RootApiUrl = auth.ApiUrl + "/tp/";
			// RootApiUrl has to be assigned first, because ApiUrl is built from it. The two
			// therefore always share the same prefix, and only ApiUrl carries the database name.
			ApiUrl = RootApiUrl + auth.DbName + "/";
			// Only a reference is stored. Every request in this class goes through this one
			// object, which auth also holds, so any default headers or settings on it apply here
			// too.
			Client = auth.Client;
		}
		#endregion

		#region tp
		/// <summary>
		/// Asks the server for the plan id that applies to the case on the given date and returns
		/// it as an int.
		/// </summary>
		public async Task<int> SelectTp(int PatientCaseID, DateTime VisitDate)
		{
			// VisitDate becomes a short-date string in the current culture before serialization,
			// so the time part is dropped. The text layout follows the culture, for example
			// month/day/year under en-US and day.month.year under de-DE.
			SelectTpQueryObj query = new()
			{
				PatientCaseID = PatientCaseID,
				VisitDate = VisitDate.ToShortDateString()
			};
			// The endpoint path is lowercase here while other calls use mixed case. Keep each path
			// exactly as it is written.
			Uri uri = new Uri(ApiUrl + "selecttp");
			// The Uri is built before this try, so a malformed base URL throws UriFormatException
			// straight to the caller with its own type. Everything from serialization to
			// deserialization is inside the try and gets rewrapped.
			try
			{
				// JsonHelpers.ToJson produces the body text. StringContent encodes it as UTF-8 and
				// sets the Content-Type to application/json with a utf-8 charset parameter.
				var content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
				using HttpResponseMessage response = await Client.PostAsync(uri, content);
				// A non-2xx status throws here, before the body is read. The catch below then
				// turns that into a plain Exception.
				response.EnsureSuccessStatusCode();
				// The body is read after the status check and while the response object is still
				// alive. The using declaration disposes the response only when the try block ends,
				// which is after this read and the return expression.
				var jsonString = await response.Content.ReadAsStringAsync();
				// The reply has to be JSON that JsonHelpers can read as an int. A body of 57 gives
				// the result 57.
				return JsonHelpers.CreateFromJsonString<int>(jsonString);
			}
			catch (Exception ex)
			{
				// Only the message survives the rethrow: the exception type, the inner exception
				// and the stack are not kept. Callers cannot tell an HTTP failure from a JSON
				// failure by type.
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// Same lookup as SelectTp, with an IsNP flag sent as well. The server decides what the
		/// flag changes.
		/// </summary>
		public async Task<int> SelectVisitTp(int PatientCaseID, DateTime VisitDate, bool IsNP)
		{
			// Carries the same two fields as SelectTp plus IsNP, which goes out as JSON true or
			// false. VisitDate is cut to the culture short-date text in the same way.
			SelectVisitTpQueryObj query = new()
			{
				PatientCaseID = PatientCaseID,
				VisitDate = VisitDate.ToShortDateString(),
				IsNP = IsNP
			};
			// Separate lowercase endpoint from selecttp. With ApiUrl "A/tp/db1/", the request goes
			// to "A/tp/db1/selectvisittp".
			Uri uri = new Uri(ApiUrl + "selectvisittp");
			try
			{
				var content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
				using HttpResponseMessage response = await Client.PostAsync(uri, content);
				// A failing status stops the call here, and the catch turns the
				// HttpRequestException into a plain Exception with the same message.
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				// Same int reading as SelectTp. The meaning of the number is set by the server.
				return JsonHelpers.CreateFromJsonString<int>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// GET form: the case id is sent as a path segment and no date is sent.
		/// </summary>
		public async Task<int> GetCurrentTreatmentPlan(int PatientCaseID)
		{
			// The id is formatted into the path, so case 42 gives ApiUrl +
			// "getcurrenttreatmentplan/42". The request has no body.
			Uri uri = new Uri(ApiUrl + string.Format("getcurrenttreatmentplan/{0}", PatientCaseID));
			try
			{
				using HttpResponseMessage response = await Client.GetAsync(uri);
				// GET replies go through the same status check and deserialization as the POST
				// calls, so the two overloads fail the same way.
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				// The int is taken from the reply as is. No check for zero or negative values is
				// made here.
				return JsonHelpers.CreateFromJsonString<int>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// Overload that posts the date in a body and targets the mixed-case
		/// "GetCurrentTreatmentPlan" endpoint rather than the lowercase GET path.
		/// </summary>
		public async Task<int> GetCurrentTreatmentPlan(int PatientCaseID, DateTime VisitDate)
		{
			// VisitDate.Date keeps a DateTime with the time set to midnight. The date therefore
			// goes out as a serialized DateTime value, not as the culture short-date text that
			// SelectTp uses. A visit at 14:30 is sent as midnight of that same day.
			VisitQueryObj query = new()
			{
				PatientCaseID = PatientCaseID,
				VisitDate = VisitDate.Date
			};
			// Mixed-case path, unlike the lowercase GET overload. Whether the server treats the
			// two as one route is decided there.
			Uri uri = new Uri(ApiUrl + "GetCurrentTreatmentPlan");
			try
			{
				var content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
				using HttpResponseMessage response = await Client.PostAsync(uri, content);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				// Returns the int from the reply, the same result type as the GET overload.
				return JsonHelpers.CreateFromJsonString<int>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// Lists the Tp records the server returns for one case, in the order it sends them. For
		/// case 7, the request goes to ApiUrl + "GetTpList/7" with no body.
		/// </summary>
		public async Task<List<Tp>> GetTpList(int PatientCaseID)
		{
			// Mixed case "GetTpList", while the visit variant below uses the lowercase
			// "gettplistforvisit". Each path is kept exactly as written.
			Uri uri = new Uri(ApiUrl + string.Format("GetTpList/{0}", PatientCaseID));
			try
			{
				using HttpResponseMessage response = await Client.GetAsync(uri);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				// Deserializes into a List of Tp. The list is a fresh object each call and is not
				// cached.
				return JsonHelpers.CreateFromJsonString<List<Tp>>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// Plans for the case that are relevant to one visit date. The date goes out as a
		/// culture-formatted short date.
		/// </summary>
		public async Task<List<Tp>> GetTpListForVisit(int PatientCaseID, DateTime VisitDate)
		{
			// ToShortDateString drops the time, so two calls on the same day at different hours
			// send identical text.
			GetTpListForVisitQueryObj query = new()
			{
				PatientCaseID = PatientCaseID,
				VisitDate = VisitDate.ToShortDateString()
			};
			// POST with the case id and date in the body, rather than in the path as GetTpList
			// does.
			Uri uri = new Uri(ApiUrl + "gettplistforvisit");
			try
			{
				var content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
				using HttpResponseMessage response = await Client.PostAsync(uri, content);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				// Returns the deserialized list. Any filtering by date has already happened on the
				// server.
				return JsonHelpers.CreateFromJsonString<List<Tp>>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// The declared return type allows null; whatever JsonHelpers returns for the body is
		/// passed through unchanged.
		/// </summary>
		public async Task<Tp?> GetTpHeader(int ID)
		{
			// ID here is the Tp id, not a case id. ID 15 gives the path "gettpheader/15".
			Uri uri = new Uri(ApiUrl + string.Format("gettpheader/{0}", ID));
			try
			{
				using HttpResponseMessage response = await Client.GetAsync(uri);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				// Deserializes as Tp even though the method is declared as Tp?, so a caller must
				// be ready for either a full object or null.
				return JsonHelpers.CreateFromJsonString<Tp>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// Same result type as GetTpHeader but a different endpoint. By its name it returns the
		/// full plan rather than just the header fields.
		/// </summary>
		public async Task<Tp> GetTpAll(int ID)
		{
			// Same path shape as gettpheader, but the "gettpall" segment. ID 15 gives
			// "gettpall/15".
			Uri uri = new Uri(ApiUrl + string.Format("gettpall/{0}", ID));
			try
			{
				using HttpResponseMessage response = await Client.GetAsync(uri);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				// Declared as non-nullable Tp, unlike GetTpHeader, although the same JsonHelpers
				// call produces the value.
				return JsonHelpers.CreateFromJsonString<Tp>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// Posts the whole Tp object and returns the server's list of code/description warnings. An
		/// empty list means no warnings were returned.
		/// </summary>
		public async Task<List<CodeAndDescription>> GetTpWarnings(Tp tp)
		{
			// The whole Tp, with whatever nested data it holds, becomes the request body. A large
			// plan therefore means a large request.
			Uri uri = new Uri(ApiUrl + "GetTpWarnings");
			try
			{
				// The plan is serialized as the caller passed it. Unsaved edits on the object are
				// included, because nothing here reloads it from the server.
				var content = new StringContent(JsonHelpers.ToJson(tp), Encoding.UTF8, "application/json");
				using HttpResponseMessage response = await Client.PostAsync(uri, content);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				// The reply is read as a List of CodeAndDescription, each item carrying a code and
				// its description.
				return JsonHelpers.CreateFromJsonString<List<CodeAndDescription>>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// ExcludeVisitID travels in IdAndInt.Value, so the server sees it only as the second
		/// number of a generic pair.
		/// </summary>
		public async Task<int> CheckTpVisits(int TpID, int ExcludeVisitID)
		{
			// IdAndInt is a general pair type reused as the body here. ID carries the Tp id.
			IdAndInt query = new()
			{
				ID = TpID,
				Value = ExcludeVisitID
			};
			// With TpID 4 and ExcludeVisitID 9, the body holds ID 4 and Value 9, and the request
			// goes to ApiUrl + "checktpvisits".
			Uri uri = new Uri(ApiUrl + "checktpvisits");
			try
			{
				var content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
				using HttpResponseMessage response = await Client.PostAsync(uri, content);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				// The int result comes straight from the reply. Its meaning is set by the server.
				return JsonHelpers.CreateFromJsonString<int>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// Overload that copies a plan by its id using two dates, both sent as culture short-date
		/// strings. Returns an int from the server.
		/// </summary>
		public async Task<int> CopyTp(int ID, DateTime VisitDateEntered, DateTime StartDate)
		{
			// Both dates are cut to culture short-date strings, so any time of day on either of
			// them is lost before the request is built.
			CopyTpQueryObj query = new()
			{
				ID = ID,
				VisitDateEntered = VisitDateEntered.ToShortDateString(),
				StartDate = StartDate.ToShortDateString()
			};
			// Lowercase "copytp". The three-int overload below uses "CopyVisitTp".
			Uri uri = new Uri(ApiUrl + "copytp");
			try
			{
				var content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
				using HttpResponseMessage response = await Client.PostAsync(uri, content);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				// Returns the int from the reply without any check.
				return JsonHelpers.CreateFromJsonString<int>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// Overload with the same name but a different endpoint, "CopyVisitTp", keyed by facility
		/// and visit ids. Overload resolution depends only on the parameter types
		/// (int,DateTime,DateTime versus three ints).
		/// </summary>
		public async Task<int> CopyTp(int FacilityID, int PrevVisitID, int VisitID)
		{
			// All three ids are int. Swapping PrevVisitID and VisitID at a call site still
			// compiles and sends the values under the wrong names.
			CopyVisitTpQueryObj query = new()
			{
				FacilityID = FacilityID,
				PrevVisitID = PrevVisitID,
				VisitID = VisitID
			};
			// Mixed-case "CopyVisitTp". With ApiUrl "A/tp/db1/", the request goes to
			// "A/tp/db1/CopyVisitTp".
			Uri uri = new Uri(ApiUrl + "CopyVisitTp");
			try
			{
				var content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
				using HttpResponseMessage response = await Client.PostAsync(uri, content);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				return JsonHelpers.CreateFromJsonString<int>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// Category limits which values are copied from SourceID to TpID. Its accepted values are
		/// defined by the server.
		/// </summary>
		public async Task<bool> CopyTpValues(int SourceID, int TpID, string Category)
		{
			// The query type is shared with CopyTpObvetro, CopyTpModalities and CopyTpRx. Of the
			// four calls, only this one fills Category.
			CopyTpRxQueryObj query = new()
			{
				SourceID = SourceID,
				TpID = TpID,
				Category = Category
			};
			// The path "copytpvalues" is the only thing that tells the server this copy concerns
			// values.
			Uri uri = new Uri(ApiUrl + "copytpvalues");
			try
			{
				var content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
				using HttpResponseMessage response = await Client.PostAsync(uri, content);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				// Reads a bool from the reply, so the body must be JSON true or false.
				return JsonHelpers.CreateFromJsonString<bool>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// Reuses CopyTpRxQueryObj without setting Category, so Category keeps its default value in
		/// the request.
		/// </summary>
		public async Task<bool> CopyTpObvetro(int SourceID, int TpID)
		{
			// The body shape is the same as in CopyTpRx and CopyTpModalities. Only the path
			// "copytpobvetro" tells the server what to copy.
			CopyTpRxQueryObj query = new()
			{
				SourceID = SourceID,
				TpID = TpID
			};
			// Lowercase "copytpobvetro". SourceID 3 and TpID 8 post both ids to ApiUrl +
			// "copytpobvetro".
			Uri uri = new Uri(ApiUrl + "copytpobvetro");
			try
			{
				var content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
				using HttpResponseMessage response = await Client.PostAsync(uri, content);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				return JsonHelpers.CreateFromJsonString<bool>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// Same as CopyTpObvetro and CopyTpRx except for the path "copytpmodalities". Category is
		/// left at its default, and the result is the server's bool.
		/// </summary>
		public async Task<bool> CopyTpModalities(int SourceID, int TpID)
		{
			CopyTpRxQueryObj query = new()
			{
				SourceID = SourceID,
				TpID = TpID
			};
			// The path decides what is copied. The body carries only the two ids.
			Uri uri = new Uri(ApiUrl + "copytpmodalities");
			try
			{
				var content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
				using HttpResponseMessage response = await Client.PostAsync(uri, content);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				return JsonHelpers.CreateFromJsonString<bool>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// Sends SourceID and TpID to "copytprx". Both are int, so passing them in the wrong order
		/// still compiles.
		/// </summary>
		public async Task<bool> CopyTpRx(int SourceID, int TpID)
		{
			CopyTpRxQueryObj query = new()
			{
				SourceID = SourceID,
				TpID = TpID
			};
			// Lowercase path, like the other copy calls except CopyVisitTp.
			Uri uri = new Uri(ApiUrl + "copytprx");
			try
			{
				var content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
				using HttpResponseMessage response = await Client.PostAsync(uri, content);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				return JsonHelpers.CreateFromJsonString<bool>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// The dates here are nullable DateTime and are serialized by Newtonsoft, not as short-date
		/// strings. Null is sent as JSON null. Returns the new plan id from the server.
		/// </summary>
		public async Task<int> InsertTp(int PatientCaseID, int Visits, DateTime? VisitDateEntered, DateTime? StartDate, DateTime? ExpDate, bool NoReExam, string StageOfCare, string FreqDesc)
		{
			// Fields are copied one to one. Nothing here checks Visits or the dates, so an ExpDate
			// before StartDate, or a negative Visits, is left for the server to judge.
			InsertTpQueryObj query = new()
			{
				PatientCaseID = PatientCaseID,
				Visits = Visits,
				VisitDateEntered = VisitDateEntered,
				StartDate = StartDate,
				ExpDate = ExpDate,
				NoReExam = NoReExam,
				StageOfCare = StageOfCare,
				FreqDesc = FreqDesc
			};
			// Every field of the new Tp goes in the POST body, and nothing goes in the path.
			Uri uri = new Uri(ApiUrl + "inserttp");
			try
			{
				var content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
				using HttpResponseMessage response = await Client.PostAsync(uri, content);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				return JsonHelpers.CreateFromJsonString<int>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// Full header update. Every field is sent, so a null ExpDate is sent as null rather than
		/// being left unchanged.
		/// </summary>
		public async Task<bool> UpdateTp(int ID, int Visits, DateTime? StartDate, DateTime? ExpDate, bool NoReExam, string StageOfCare, string FreqDesc)
		{
			// Unlike InsertTp, there is no VisitDateEntered and no PatientCaseID. The row is
			// chosen by ID alone.
			UpdateTpQueryObj query = new()
			{
				ID = ID,
				Visits = Visits,
				StartDate = StartDate,
				ExpDate = ExpDate,
				NoReExam = NoReExam,
				StageOfCare = StageOfCare,
				FreqDesc = FreqDesc
			};
			// "updatetp" covers the full header. The narrower update calls below each send only a
			// subset of these fields.
			Uri uri = new Uri(ApiUrl + "updatetp");
			try
			{
				var content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
				using HttpResponseMessage response = await Client.PostAsync(uri, content);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				return JsonHelpers.CreateFromJsonString<bool>(jsonString);
			}
			catch  (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// Updates the stage of care, expiry date and NoReExam together in one request.
		/// </summary>
		public async Task<bool> UpdateTpStageOfCare(int ID, string StageOfCare, DateTime? ExpDate, bool NoReExam)
		{
			// Sends three fields at once, so a caller who wants to change only StageOfCare must
			// still pass the current ExpDate and NoReExam.
			UpdateTpStageOfCareQueryObj query = new()
			{
				ID = ID,
				StageOfCare = StageOfCare,
				ExpDate = ExpDate,
				NoReExam = NoReExam
			};
			// Path "updatetpstageofcare". ExpDate keeps its DateTime? form, as in UpdateTp.
			Uri uri = new Uri(ApiUrl + "updatetpstageofcare");
			try
			{
				var content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
				using HttpResponseMessage response = await Client.PostAsync(uri, content);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				return JsonHelpers.CreateFromJsonString<bool>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// StartDate is a non-nullable DateTime sent as a culture short-date string, unlike the
		/// nullable dates in UpdateTp.
		/// </summary>
		public async Task<bool> UpdateTpStartDate(int ID, DateTime StartDate)
		{
			// The same StartDate sent here and through UpdateTp arrives in two forms: culture text
			// here and a serialized DateTime there.
			UpdateTpStartDateQueryObj query = new()
			{
				ID = ID,
				StartDate = StartDate.ToShortDateString()
			};
			// Only ID and StartDate are in the body. UpdateTpDates sends this start date together
			// with an expiry date.
			Uri uri = new Uri(ApiUrl + "updatetpstartdate");
			try
			{
				var content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
				using HttpResponseMessage response = await Client.PostAsync(uri, content);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				return JsonHelpers.CreateFromJsonString<bool>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// Links DocumentID to Tp row ID. Both are plain ints in the body, and nothing here checks
		/// that either one exists.
		/// </summary>
		public async Task<bool> UpdateTpDocumentID(int ID, int DocumentID)
		{
			UpdateTpDocumentIDQueryObj query = new()
			{
				ID = ID,
				DocumentID = DocumentID
			};
			// Path "updatetpdocumentid". The bool reply is returned as is.
			Uri uri = new Uri(ApiUrl + "updatetpdocumentid");
			try
			{
				var content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
				using HttpResponseMessage response = await Client.PostAsync(uri, content);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				return JsonHelpers.CreateFromJsonString<bool>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// Sends a new PatientCaseID for Tp row ID, and the reply is a bool. ID and PatientCaseID
		/// are both int, so their order at the call site is not checked.
		/// </summary>
		public async Task<bool> UpdateTpPatientCaseID(int ID, int PatientCaseID)
		{
			UpdateTpPatientCaseIDQueryObj query = new()
			{
				ID = ID,
				PatientCaseID = PatientCaseID
			};
			// Path "updatetppatientcaseid". Nothing is put in the path.
			Uri uri = new Uri(ApiUrl + "updatetppatientcaseid");
			try
			{
				var content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
				using HttpResponseMessage response = await Client.PostAsync(uri, content);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				return JsonHelpers.CreateFromJsonString<bool>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// Sets only NoReExam on row ID. UpdateTpStageOfCare sends the same flag along with other
		/// fields.
		/// </summary>
		public async Task<bool> UpdateTpNoReExam(int ID, bool NoReExam)
		{
			UpdateTpNoReExamQueryObj query = new()
			{
				ID = ID,
				NoReExam = NoReExam
			};
			// The flag goes in the body as JSON true or false.
			Uri uri = new Uri(ApiUrl + "updatetpnoreexam");
			try
			{
				var content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
				using HttpResponseMessage response = await Client.PostAsync(uri, content);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				return JsonHelpers.CreateFromJsonString<bool>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// This one request mixes two date formats: StartDate goes as a culture short-date string
		/// and ExpDate as a serialized DateTime?.
		/// </summary>
		public async Task<bool> UpdateTpDates(int ID, DateTime StartDate, DateTime? ExpDate)
		{
			// StartDate is turned into culture text here, while ExpDate is assigned as DateTime?.
			// A null ExpDate is still sent with a real StartDate.
			UpdateTpDatesQueryObj query = new()
			{
				ID = ID,
				StartDate = StartDate.ToShortDateString(),
				ExpDate = ExpDate
			};
			// Path "updatetpdates". Both dates go in one request.
			Uri uri = new Uri(ApiUrl + "updatetpdates");
			try
			{
				var content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
				using HttpResponseMessage response = await Client.PostAsync(uri, content);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				return JsonHelpers.CreateFromJsonString<bool>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// Sends the Complete flag for row ID. False is sent too, so the same call can both set and
		/// clear it.
		/// </summary>
		public async Task<bool> UpdateTpComplete(int ID, bool Complete)
		{
			UpdateTpCompleteQueryObj query = new()
			{
				ID = ID,
				Complete = Complete
			};
			// Path "updatetpcomplete".
			Uri uri = new Uri(ApiUrl + "updatetpcomplete");
			try
			{
				var content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
				using HttpResponseMessage response = await Client.PostAsync(uri, content);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				return JsonHelpers.CreateFromJsonString<bool>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// Visits and FreqDesc go in one request, so changing the count also sends the description.
		/// </summary>
		public async Task<bool> UpdateTpVisits(int ID, int Visits, string FreqDesc)
		{
			UpdateTpVisitsQueryObj query = new()
			{
				ID = ID,
				Visits = Visits,
				FreqDesc = FreqDesc
			};
			// Path "updatetpvisits". The reply is the server's bool.
			Uri uri = new Uri(ApiUrl + "updatetpvisits");
			try
			{
				var content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
				using HttpResponseMessage response = await Client.PostAsync(uri, content);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				return JsonHelpers.CreateFromJsonString<bool>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// Passing null sends JSON null for ExpDate.
		/// </summary>
		public async Task<bool> UpdateTpExpDate(int ID, DateTime? ExpDate)
		{
			// Only ID and ExpDate are sent, so this is the narrowest way to change the expiry.
			UpdateTpExpDateQueryObj query = new()
			{
				ID = ID,
				ExpDate = ExpDate
			};
			// Path "updatetpexpdate".
			Uri uri = new Uri(ApiUrl + "updatetpexpdate");
			try
			{
				var content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
				using HttpResponseMessage response = await Client.PostAsync(uri, content);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				return JsonHelpers.CreateFromJsonString<bool>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// Takes only an id in the path; nothing is posted.
		/// </summary>
		public async Task<bool> Undelete(int ID)
		{
			// A GET with the id in the path; for example, ID 15 requests "undelete/15".
			Uri uri = new Uri(ApiUrl + string.Format("undelete/{0}", ID));
			try
			{
				using HttpResponseMessage response = await Client.GetAsync(uri);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				return JsonHelpers.CreateFromJsonString<bool>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// Destroy is passed to the server as is. How it changes the delete is decided there.
		/// </summary>
		public async Task<bool> DeleteTp(int ID, bool Destroy)
		{
			// Destroy goes in the body as JSON true or false, next to the row ID.
			DeleteTpQueryObj query = new()
			{
				ID = ID,
				Destroy = Destroy
			};
			// Deletion is a POST here, unlike Undelete, which is a GET.
			Uri uri = new Uri(ApiUrl + "deletetp");
			try
			{
				var content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
				using HttpResponseMessage response = await Client.PostAsync(uri, content);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				return JsonHelpers.CreateFromJsonString<bool>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		#endregion

		#region tpfreq
		/// <summary>
		/// Removes the frequency rows of the plan, keyed by TpID rather than by a row id.
		/// </summary>
		public async Task<bool> DeleteTpFreq(int TpID)
		{
			// GET with the Tp id in the path, so DeleteTpFreq(9) requests "deletetpfreq/9".
			Uri uri = new Uri(ApiUrl + string.Format("deletetpfreq/{0}", TpID));
			try
			{
				using HttpResponseMessage response = await Client.GetAsync(uri);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				return JsonHelpers.CreateFromJsonString<bool>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// Keyed by TpID, like DeleteTpFreq, not by a frequency row id. Description is sent as
		/// given.
		/// </summary>
		public async Task<bool> UpdateTpFreqDesc(int TpID, string Description)
		{
			UpdateTpFreqDescQueryObj query = new()
			{
				TpID = TpID,
				Description = Description
			};
			// Path "updatetpfreqdesc".
			Uri uri = new Uri(ApiUrl + "updatetpfreqdesc");
			try
			{
				var content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
				using HttpResponseMessage response = await Client.PostAsync(uri, content);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				return JsonHelpers.CreateFromJsonString<bool>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// Ordinal sets the position of the row among the plan's frequency rows. Returns the new
		/// row id.
		/// </summary>
		public async Task<int> InsertTpFreq(int TpID, int Ordinal, int FreqNum, string FreqTimeSpan, string Interval, int DurNum, string DurTimeSpan)
		{
			// FreqNum and DurNum are ints, while FreqTimeSpan, Interval and DurTimeSpan are free
			// text. Nothing here checks that the text names a valid unit.
			InsertTpFreqQueryObj query = new()
			{
				TpID = TpID,
				Ordinal = Ordinal,
				FreqNum = FreqNum,
				FreqTimeSpan = FreqTimeSpan,
				Interval = Interval,
				DurNum = DurNum,
				DurTimeSpan = DurTimeSpan
			};
			// Path "inserttpfreq". The returned int is read straight from the reply.
			Uri uri = new Uri(ApiUrl + "inserttpfreq");
			try
			{
				var content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
				using HttpResponseMessage response = await Client.PostAsync(uri, content);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				return JsonHelpers.CreateFromJsonString<int>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// Returns the frequency rows for one Tp id, the same key that DeleteTpFreq and
		/// InsertTpFreq use. TpID 4 requests "gettpfreq/4".
		/// </summary>
		public async Task<List<TpFreq>> GetTpFreq(int TpID)
		{
			Uri uri = new Uri(ApiUrl + string.Format("gettpfreq/{0}", TpID));
			try
			{
				using HttpResponseMessage response = await Client.GetAsync(uri);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				// Deserialized as a List of TpFreq.
				return JsonHelpers.CreateFromJsonString<List<TpFreq>>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		#endregion

		#region tptherapy
		/// <summary>
		/// Removes the plan's therapies by TpID.
		/// </summary>
		public async Task<bool> ClearTpTherapies(int TpID)
		{
			// GET with the Tp id in the path, for example "cleartptherapies/4". It is the only
			// therapy call in this class.
			Uri uri = new Uri(ApiUrl + string.Format("cleartptherapies/{0}", TpID));
			try
			{
				using HttpResponseMessage response = await Client.GetAsync(uri);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				return JsonHelpers.CreateFromJsonString<bool>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		#endregion

		#region tpcountdown
		/// <summary>
		/// Returns the visit countdown of the plan as of the given date, which is sent as a culture
		/// short-date string.
		/// </summary>
		public async Task<VisitCountdown> GetTpCountdown(int TpID, DateTime VisitDate)
		{
			// The date loses its time of day in the short-date text, so any time on the same day
			// gives the same request.
			GetTpCountdownQueryObj query = new()
			{
				TpID = TpID,
				VisitDate = VisitDate.ToShortDateString()
			};
			// Path "gettpcountdown". TpID and the date go in the body, not in the path.
			Uri uri = new Uri(ApiUrl + "gettpcountdown");
			try
			{ 
				var content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
				using HttpResponseMessage response = await Client.PostAsync(uri, content);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				// VisitCountdown comes back as one object, not as a list.
				return JsonHelpers.CreateFromJsonString<VisitCountdown>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		#endregion

		#region tpweek
		/// <summary>
		/// Returns the TpWeek rows for one Tp. TpID 4 requests "gettpweeks/4".
		/// </summary>
		public async Task<List<TpWeek>> GetTpWeeks(int TpID)
		{
			Uri uri = new Uri(ApiUrl + string.Format("gettpweeks/{0}", TpID));
			try
			{
				using HttpResponseMessage response = await Client.GetAsync(uri);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				// Deserialized as a List of TpWeek in the server's order.
				return JsonHelpers.CreateFromJsonString<List<TpWeek>>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		#endregion

		#region tpvalue
		/// <summary>
		/// Returns the new value id. The value is a string, whatever kind of data it holds.
		/// </summary>
		public async Task<int> InsertTpValue(int TpID, string Category, string Code, string Value)
		{
			// Category and Code together name the slot, and Value holds the content.
			// UpdateTpValueByTpID uses the same three fields to find a row.
			InsertTpValueQueryObj query = new()
			{
				TpID = TpID,
				Category = Category,
				Code = Code,
				Value = Value
			};
			// Path "inserttpvalue". The reply is read as an int.
			Uri uri = new Uri(ApiUrl + "inserttpvalue");
			try
			{
				var content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
				using HttpResponseMessage response = await Client.PostAsync(uri, content);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				return JsonHelpers.CreateFromJsonString<int>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// Updates a single value row by its own id.
		/// </summary>
		public async Task<bool> UpdateTpValue(int ID, string Value)
		{
			// Only the row id and the new text go out. Category and Code cannot be changed by this
			// call.
			UpdateTpValueQueryObj query = new()
			{
				ID = ID,
				Value = Value
			};
			// Path "updatetpvalue".
			Uri uri = new Uri(ApiUrl + "updatetpvalue");
			try
			{
				var content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
				using HttpResponseMessage response = await Client.PostAsync(uri, content);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				return JsonHelpers.CreateFromJsonString<bool>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// Finds the row by plan, category and code instead of by row id.
		/// </summary>
		public async Task<bool> UpdateTpValueByTpID(int TpID, string Category, string Code, string Value)
		{
			// The lookup uses the Tp id plus Category and Code, so the caller does not need a row
			// id.
			UpdateTpValueByTpIDQueryObj query = new()
			{
				TpID = TpID,
				Category = Category,
				Code = Code,
				Value = Value
			};
			// Path "updatetpvaluebytpid".
			Uri uri = new Uri(ApiUrl + "updatetpvaluebytpid");
			try
			{
				var content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
				using HttpResponseMessage response = await Client.PostAsync(uri, content);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				return JsonHelpers.CreateFromJsonString<bool>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// Returns the TpValue rows for one Tp id through a GET, for example "gettpvaluelist/4".
		/// </summary>
		public async Task<List<TpValue>> GetTpValueList(int TpID)
		{
			Uri uri = new Uri(ApiUrl + string.Format("gettpvaluelist/{0}", TpID));
			try
			{
				using HttpResponseMessage response = await Client.GetAsync(uri);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				// Deserialized as a List of TpValue.
				return JsonHelpers.CreateFromJsonString<List<TpValue>>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// Deletes every value of one category from a plan.
		/// </summary>
		public async Task<bool> DeleteTpValueCategory(int TpID, string Category)
		{
			// Sends the Tp id and one Category. Rows of other categories are not named in the
			// request.
			DeleteTpValueCategoryQueryObj query = new()
			{
				TpID = TpID,
				Category = Category
			};
			// Path "deletetpvaluecategory". DeleteTpValues below posts the same two fields to
			// "deletetpvalues".
			Uri uri = new Uri(ApiUrl + "deletetpvaluecategory");
			try
			{
				var content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
				using HttpResponseMessage response = await Client.PostAsync(uri, content);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				return JsonHelpers.CreateFromJsonString<bool>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// Deletes one value row by its own id.
		/// </summary>
		public async Task<bool> DeleteTpValueByID(int ID)
		{
			// GET keyed by the value row id, for example "deletetpvaluebyid/31".
			Uri uri = new Uri(ApiUrl + string.Format("deletetpvaluebyid/{0}", ID));
			try
			{
				using HttpResponseMessage response = await Client.GetAsync(uri);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				return JsonHelpers.CreateFromJsonString<bool>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// Deletes by matching the value text inside the category, so every row with that text can
		/// be affected.
		/// </summary>
		public async Task<bool> DeleteTpValue(int TpID, string Category, string Value)
		{
			// All three fields go in the body, so Value text with any characters is allowed.
			DeleteTpValueQueryObj query = new()
			{
				TpID = TpID,
				Category = Category,
				Value = Value
			};
			// Path "deletetpvalue". It takes no row id, unlike DeleteTpValueByID.
			Uri uri = new Uri(ApiUrl + "deletetpvalue");
			try
			{
				var content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
				using HttpResponseMessage response = await Client.PostAsync(uri, content);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				return JsonHelpers.CreateFromJsonString<bool>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// Same parameters as DeleteTpValueCategory but posts to "deletetpvalues", a different
		/// endpoint.
		/// </summary>
		public async Task<bool> DeleteTpValues(int TpID, string Category)
		{
			// Same body shape as DeleteTpValueCategory. Only the path differs.
			DeleteTpValuesQueryObj query = new()
			{
				TpID = TpID,
				Category = Category
			};
			// Path "deletetpvalues".
			Uri uri = new Uri(ApiUrl + "deletetpvalues");
			try
			{
				var content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
				using HttpResponseMessage response = await Client.PostAsync(uri, content);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				return JsonHelpers.CreateFromJsonString<bool>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		#endregion

		#region tptext
		/// <summary>
		/// Not scoped to a plan; returns every stored text row for this database.
		/// </summary>
		public async Task<List<TpText>> GetTpText()
		{
			// No id is appended; the path ends right after "gettptext".
			Uri uri = new Uri(ApiUrl + "gettptext");
			try
			{
				using HttpResponseMessage response = await Client.GetAsync(uri);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				// Deserialized as a List of TpText.
				return JsonHelpers.CreateFromJsonString<List<TpText>>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// IsDefault is stored with the text row. Returns the new text id.
		/// </summary>
		public async Task<int> InsertTpText(string Category, int Ordinal, string Value, bool IsDefault)
		{
			// No Tp id is part of the body, which fits GetTpText returning rows without a plan
			// filter. Ordinal and IsDefault go out as given.
			InsertTpTextQueryObj query = new()
			{
				Category = Category,
				Ordinal = Ordinal,
				Value = Value,
				IsDefault = IsDefault
			};
			// Path "inserttptext". The reply is read as an int.
			Uri uri = new Uri(ApiUrl + "inserttptext");
			try
			{
				var content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
				using HttpResponseMessage response = await Client.PostAsync(uri, content);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				return JsonHelpers.CreateFromJsonString<int>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// Changes Ordinal and Value of text row ID. Category and IsDefault are not sent, so this
		/// call cannot change them.
		/// </summary>
		public async Task<bool> UpdateTpText(int ID, int Ordinal, string Value)
		{
			UpdateTpTextQueryObj query = new()
			{
				ID = ID,
				Ordinal = Ordinal,
				Value = Value
			};
			// Path "updatetptext".
			Uri uri = new Uri(ApiUrl + "updatetptext");
			try
			{
				var content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
				using HttpResponseMessage response = await Client.PostAsync(uri, content);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				return JsonHelpers.CreateFromJsonString<bool>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// Removes text row ID with a GET, for example "deletetptext/8".
		/// </summary>
		public async Task<bool> DeleteTpText(int ID)
		{
			Uri uri = new Uri(ApiUrl + string.Format("deletetptext/{0}", ID));
			try
			{
				using HttpResponseMessage response = await Client.GetAsync(uri);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				return JsonHelpers.CreateFromJsonString<bool>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		#endregion

		#region goals
		/// <summary>
		/// Posts the whole goal object and returns the new goal id.
		/// </summary>
		public async Task<int> InsertPatientCaseGoal(PatientCaseGoal m)
		{
			// Mixed-case path, as in every goal call in this region. The goal object is posted
			// whole.
			Uri uri = new Uri(ApiUrl + "InsertPatientCaseGoal");
			try
			{
				var content = new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json");
				using HttpResponseMessage response = await Client.PostAsync(uri, content);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				// Returns the int from the reply.
				return JsonHelpers.CreateFromJsonString<int>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// Posts the whole goal, with no separate id argument, so the server must find the row from
		/// the object's own fields.
		/// </summary>
		public async Task<bool> UpdatePatientCaseGoal(PatientCaseGoal m)
		{
			// Path "UpdatePatientCaseGoal".
			Uri uri = new Uri(ApiUrl + "UpdatePatientCaseGoal");
			try
			{
				var content = new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json");
				using HttpResponseMessage response = await Client.PostAsync(uri, content);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				return JsonHelpers.CreateFromJsonString<bool>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// The date travels in the path in the form that IsoDate produces. Nothing is posted.
		/// </summary>
		public async Task<bool> ResolvePatientCaseGoal(int ID, DateTime DateResolved)
		{
			// The date text comes from the IsoDate extension and becomes the second path segment.
			// Any '/' in that text would add a path segment.
			Uri uri = new Uri(ApiUrl + string.Format("ResolvePatientCaseGoal/{0}/{1}", ID, DateResolved.IsoDate()));
			try
			{
				using HttpResponseMessage response = await Client.GetAsync(uri);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				return JsonHelpers.CreateFromJsonString<bool>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// Same endpoint name as the GET overload, but sent as POST with NewGoal in the body
		/// alongside the id and date.
		/// </summary>
		public async Task<bool> ResolvePatientCaseGoal(int ID, DateTime DateResolved, PatientCaseGoal NewGoal)
		{
			// DateResolved is turned into IsoDate text here as well, so both overloads send the
			// date in the same form. NewGoal is nested whole.
			ResolveGoalQueryObj query = new()
			{
				ID = ID,
				DateResolved = DateResolved.IsoDate(),
				NewGoal = NewGoal
			};
			// Unlike the GET overload, the id and the date are not in the path; the server sees
			// the bare "ResolvePatientCaseGoal".
			Uri uri = new Uri(ApiUrl + "ResolvePatientCaseGoal");
			try
			{
				var content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
				using HttpResponseMessage response = await Client.PostAsync(uri, content);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				return JsonHelpers.CreateFromJsonString<bool>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// Resolves goals for the whole case, with the date in the path.
		/// </summary>
		public async Task<bool> ResolvePatientCaseGoals(int PatientCaseID, DateTime DateResolved)
		{
			// Case-wide form with the case id first and the IsoDate text second, for example
			// "ResolvePatientCaseGoals/12/" followed by that text.
			Uri uri = new Uri(ApiUrl + string.Format("ResolvePatientCaseGoals/{0}/{1}", PatientCaseID, DateResolved.IsoDate()));
			try
			{
				using HttpResponseMessage response = await Client.GetAsync(uri);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				return JsonHelpers.CreateFromJsonString<bool>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// Same path as the GET overload, but sent as POST with the id list as a bare JSON array in
		/// the body. An empty list is still sent as "[]".
		/// </summary>
		public async Task<bool> ResolvePatientCaseGoals(int PatientCaseID, DateTime DateResolved, List<int> Ids)
		{
			// The path is built exactly as in the GET overload. Only the method and the body
			// differ.
			Uri uri = new Uri(ApiUrl + string.Format("ResolvePatientCaseGoals/{0}/{1}", PatientCaseID, DateResolved.IsoDate()));
			try
			{
				// Ids is serialized as an array of numbers, for example [3,5,8].
				var content = new StringContent(JsonHelpers.ToJson(Ids), Encoding.UTF8, "application/json");
				using HttpResponseMessage response = await Client.PostAsync(uri, content);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				return JsonHelpers.CreateFromJsonString<bool>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// By name the counterpart of ResolvePatientCaseGoal. It sends only the goal id in the path
		/// and no date.
		/// </summary>
		public async Task<bool> UnresolvePatientCaseGoal(int ID)
		{
			// Path "UnresolvePatientCaseGoal/" plus the id.
			Uri uri = new Uri(ApiUrl + string.Format("UnresolvePatientCaseGoal/{0}", ID));
			try
			{
				using HttpResponseMessage response = await Client.GetAsync(uri);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				return JsonHelpers.CreateFromJsonString<bool>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// GET with the goal id in the path. UndeletePatientCaseGoal takes the same id.
		/// </summary>
		public async Task<bool> DeletePatientCaseGoal(int ID)
		{
			Uri uri = new Uri(ApiUrl + string.Format("DeletePatientCaseGoal/{0}", ID));
			try
			{
				using HttpResponseMessage response = await Client.GetAsync(uri);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				return JsonHelpers.CreateFromJsonString<bool>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// By name the counterpart of DeletePatientCaseGoal. It is a GET keyed by the same goal id.
		/// </summary>
		public async Task<bool> UndeletePatientCaseGoal(int ID)
		{
			Uri uri = new Uri(ApiUrl + string.Format("UndeletePatientCaseGoal/{0}", ID));
			try
			{
				using HttpResponseMessage response = await Client.GetAsync(uri);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				return JsonHelpers.CreateFromJsonString<bool>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// Clears goals for the whole case.
		/// </summary>
		public async Task<bool> ClearPatientCaseGoals(int PatientCaseID)
		{
			// GET with only the case id in the path, for example "ClearPatientCaseGoals/12".
			Uri uri = new Uri(ApiUrl + string.Format("ClearPatientCaseGoals/{0}", PatientCaseID));
			try
			{
				using HttpResponseMessage response = await Client.GetAsync(uri);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				return JsonHelpers.CreateFromJsonString<bool>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// POST to the same path with a bare JSON array of ids in the body.
		/// </summary>
		public async Task<bool> ClearPatientCaseGoals(int PatientCaseID, List<int> Ids)
		{
			// The same path as the GET overload is reused, and POST with a body marks this one
			// apart.
			Uri uri = new Uri(ApiUrl + string.Format("ClearPatientCaseGoals/{0}", PatientCaseID));
			try
			{
				// The ids go out as a bare JSON array, so for example [4,6] posted under case 12.
				var content = new StringContent(JsonHelpers.ToJson(Ids), Encoding.UTF8, "application/json");
				using HttpResponseMessage response = await Client.PostAsync(uri, content);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				return JsonHelpers.CreateFromJsonString<bool>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// Returns the goals of one case via "GetPatientCaseGoals/" plus the id.
		/// </summary>
		public async Task<List<PatientCaseGoal>> GetPatientCaseGoals(int PatientCaseID)
		{
			Uri uri = new Uri(ApiUrl + string.Format("GetPatientCaseGoals/{0}", PatientCaseID));
			try
			{
				using HttpResponseMessage response = await Client.GetAsync(uri);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				// Deserialized as a List of PatientCaseGoal.
				return JsonHelpers.CreateFromJsonString<List<PatientCaseGoal>>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// Separate endpoint from GetPatientCaseGoals. The filtering that the name implies happens
		/// on the server.
		/// </summary>
		public async Task<List<PatientCaseGoal>> GetPatientCaseGoalsForProblems(int PatientCaseID)
		{
			// Same argument and result type as GetPatientCaseGoals.
			Uri uri = new Uri(ApiUrl + string.Format("GetPatientCaseGoalsForProblems/{0}", PatientCaseID));
			try
			{
				using HttpResponseMessage response = await Client.GetAsync(uri);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				return JsonHelpers.CreateFromJsonString<List<PatientCaseGoal>>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// DateTo is a culture short-date string. IncludeHsms is passed through as given.
		/// </summary>
		public async Task<List<FindingGoal>> GetGoalsFromFindings(int PatientCaseID, DateTime DateTo, bool IncludeHsms)
		{
			// IncludeHsms goes out as JSON true or false, and DateTo loses its time in the
			// short-date text.
			GetGoalsFromFindingsQueryObj query = new()
			{
				PatientCaseID = PatientCaseID,
				DateTo = DateTo.ToShortDateString(),
				IncludeHsms = IncludeHsms
			};
			// Lowercase "getgoalsfromfindings", unlike the mixed-case goal paths around it.
			Uri uri = new Uri(ApiUrl + "getgoalsfromfindings");
			try
			{
				var content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
				using HttpResponseMessage response = await Client.PostAsync(uri, content);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				// The reply is a List of FindingGoal, not PatientCaseGoal.
				return JsonHelpers.CreateFromJsonString<List<FindingGoal>>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		#endregion

		#region obvetro
		/// <summary>
		/// Every field is a string, including CPTCode. Returns the new row id.
		/// </summary>
		public async Task<int> InsertTpObvetro(int TpID, string Name, string Value, string Locations, string CPTCode, string Extremity, string Custom)
		{
			// All seven fields are copied into the body. No value is checked or trimmed here.
			InsertTpObvetroQueryObj query = new()
			{
				TpID = TpID,
				Name = Name,
				Value = Value,
				Locations = Locations,
				CPTCode = CPTCode,
				Extremity = Extremity,
				Custom = Custom
			};
			// Path "inserttpobvetro". The reply is read as an int.
			Uri uri = new Uri(ApiUrl + "inserttpobvetro");
			try
			{
				var content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
				using HttpResponseMessage response = await Client.PostAsync(uri, content);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				return JsonHelpers.CreateFromJsonString<int>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// The result type is VisitObvetro, even though the key is a Tp id. TpID 4 requests
		/// "gettpobvetrolist/4".
		/// </summary>
		public async Task<List<VisitObvetro>> GetTpObvetroList(int TpID)
		{
			Uri uri = new Uri(ApiUrl + string.Format("gettpobvetrolist/{0}", TpID));
			try
			{
				using HttpResponseMessage response = await Client.GetAsync(uri);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				return JsonHelpers.CreateFromJsonString<List<VisitObvetro>>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// All six text fields are sent together. To keep a field unchanged, the caller passes its
		/// current value.
		/// </summary>
		public async Task<bool> UpdateTpObvetro(int ID, string Name, string Value, string Locations, string CPTCode, string Extremity, string Custom)
		{
			// Unlike InsertTpObvetro, TpID is not sent, so an update cannot move a row to another
			// Tp.
			UpdateTpObvetroQueryObj query = new()
			{
				ID = ID,
				Name = Name,
				Value = Value,
				Locations = Locations,
				CPTCode = CPTCode,
				Extremity = Extremity,
				Custom = Custom
			};
			Uri uri = new Uri(ApiUrl + "updatetpobvetro");
			try
			{
				var content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
				using HttpResponseMessage response = await Client.PostAsync(uri, content);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				return JsonHelpers.CreateFromJsonString<bool>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// Field names a column by string and Value is sent as an untyped object, so its JSON form
		/// follows its runtime type. For example, 3 goes out as a number and "3" as a string.
		/// </summary>
		public async Task<bool> UpdateTpObveTroField(int ID, string Field, object Value)
		{
			// Field is free text, so a misspelled column name compiles and is only caught by the
			// server.
			UpdateTpObveTroFieldQueryObj query = new()
			{
				ID = ID,
				Field = Field,
				Value = Value
			};
			// Path "updatetpobvetrofield".
			Uri uri = new Uri(ApiUrl + "updatetpobvetrofield");
			try
			{
				var content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
				using HttpResponseMessage response = await Client.PostAsync(uri, content);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				return JsonHelpers.CreateFromJsonString<bool>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		public async Task<bool> DeleteTpObvetro(int ID)
		{
			// GET keyed by the row id, for example "deletetpobvetro/21".
			Uri uri = new Uri(ApiUrl + string.Format("deletetpobvetro/{0}", ID));
			try
			{
				using HttpResponseMessage response = await Client.GetAsync(uri);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				return JsonHelpers.CreateFromJsonString<bool>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// Clears by TpID, not by a row id.
		/// </summary>
		public async Task<bool> ClearTpObvetro(int TpID)
		{
			// Path "cleartpobvetro/" plus the Tp id.
			Uri uri = new Uri(ApiUrl + string.Format("cleartpobvetro/{0}", TpID));
			try
			{
				using HttpResponseMessage response = await Client.GetAsync(uri);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				return JsonHelpers.CreateFromJsonString<bool>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		#endregion

		#region modalities
		/// <summary>
		/// Returns id/number pairs in IdAndInt. What each number means is defined by the server.
		/// </summary>
		public async Task<List<IdAndInt>> GetTpModalityUnits()
		{
			// No argument and nothing appended; the path ends at "gettpmodalityunits".
			Uri uri = new Uri(ApiUrl + "gettpmodalityunits");
			try
			{
				using HttpResponseMessage response = await Client.GetAsync(uri);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				// Each IdAndInt pairs an id with one number.
				return JsonHelpers.CreateFromJsonString<List<IdAndInt>>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// The order of arguments is positional; check each one against the parameter list. Returns
		/// the new row id.
		/// </summary>
		public async Task<int> InsertTpModality(int TpID, int ModalityID, int Units, string UnitType, string Value, string Locations, string CPTCode, string Goals, bool DoNotBill)
		{
			// Units is an int while UnitType is text, and DoNotBill goes out as JSON true or
			// false.
			InsertTpModalityQueryObj query = new()
			{
				TpID = TpID,
				ModalityID = ModalityID,
				Units = Units,
				UnitType = UnitType,
				Value = Value,
				Locations = Locations,
				CPTCode = CPTCode,
				Goals = Goals,
				DoNotBill = DoNotBill
			};
			// Path "inserttpmodality". The reply is read as an int.
			Uri uri = new Uri(ApiUrl + "inserttpmodality");
			try
			{
				var content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
				using HttpResponseMessage response = await Client.PostAsync(uri, content);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				return JsonHelpers.CreateFromJsonString<int>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// Returns the modality rows of one Tp as VisitModality, for example via
		/// "gettpmodalitylist/4".
		/// </summary>
		public async Task<List<VisitModality>> GetTpModalityList(int TpID)
		{
			Uri uri = new Uri(ApiUrl + string.Format("gettpmodalitylist/{0}", TpID));
			try
			{
				using HttpResponseMessage response = await Client.GetAsync(uri);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				return JsonHelpers.CreateFromJsonString<List<VisitModality>>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// Fetches one modality row by its own id, not by Tp id. The reply is a single
		/// VisitModality.
		/// </summary>
		public async Task<VisitModality> GetTpModality(int ID)
		{
			Uri uri = new Uri(ApiUrl + string.Format("gettpmodality/{0}", ID));
			try
			{
				using HttpResponseMessage response = await Client.GetAsync(uri);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				return JsonHelpers.CreateFromJsonString<VisitModality>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// TpID and ModalityID are not sent, so this update cannot move a row to another Tp or
		/// modality. All other columns go out together.
		/// </summary>
		public async Task<bool> UpdateTpModality(int ID, int Units, string UnitType, string Value, string Locations, string CPTCode, string Goals, bool DoNotBill)
		{
			UpdateTpModalityQueryObj query = new()
			{
				ID = ID,
				Units = Units,
				UnitType = UnitType,
				Value = Value,
				Locations = Locations,
				CPTCode = CPTCode,
				Goals = Goals,
				DoNotBill = DoNotBill
			};
			// Path "updatetpmodality".
			Uri uri = new Uri(ApiUrl + "updatetpmodality");
			try
			{
				var content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
				using HttpResponseMessage response = await Client.PostAsync(uri, content);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				return JsonHelpers.CreateFromJsonString<bool>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// Sends only ID and CPTCode. CPTCode is text, so leading zeros are kept.
		/// </summary>
		public async Task<bool> UpdateTpModalityCptCode(int ID, string CPTCode)
		{
			UpdateTpModalityCptCodeQueryObj query = new()
			{
				ID = ID,
				CPTCode = CPTCode
			};
			Uri uri = new Uri(ApiUrl + "updatetpmodalitycptcode");
			try
			{
				var content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
				using HttpResponseMessage response = await Client.PostAsync(uri, content);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				return JsonHelpers.CreateFromJsonString<bool>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// Sends only ID and Goals. The other modality columns are not in the body.
		/// </summary>
		public async Task<bool> UpdateTpModalityGoals(int ID, string Goals)
		{
			UpdateTpModalityGoalsQueryObj query = new()
			{
				ID = ID,
				Goals = Goals
			};
			Uri uri = new Uri(ApiUrl + "updatetpmodalitygoals");
			try
			{
				var content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
				using HttpResponseMessage response = await Client.PostAsync(uri, content);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				return JsonHelpers.CreateFromJsonString<bool>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// Sends only ID and the DoNotBill flag, which can be set or cleared with the same call.
		/// </summary>
		public async Task<bool> UpdateTpModalityDoNotBill(int ID, bool DoNotBill)
		{
			UpdateTpModalityDoNotBillQueryObj query = new()
			{
				ID = ID,
				DoNotBill = DoNotBill
			};
			Uri uri = new Uri(ApiUrl + "updatetpmodalitydonotbill");
			try
			{
				var content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
				using HttpResponseMessage response = await Client.PostAsync(uri, content);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				return JsonHelpers.CreateFromJsonString<bool>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// Like UpdateTpObveTroField: the column is chosen by string and Value is an untyped
		/// object.
		/// </summary>
		public async Task<bool> UpdateTpModalityField(int ID, string Field, object Value)
		{
			// Same body shape as UpdateTpObveTroField. Only the path differs.
			UpdateTpModalityFieldQueryObj query = new()
			{
				ID = ID,
				Field = Field,
				Value = Value
			};
			// Path "updatetpmodalityfield". A misspelled Field value still compiles.
			Uri uri = new Uri(ApiUrl + "updatetpmodalityfield");
			try
			{
				var content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
				using HttpResponseMessage response = await Client.PostAsync(uri, content);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				return JsonHelpers.CreateFromJsonString<bool>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		public async Task<bool> DeleteTpModality(int ID)
		{
			// GET keyed by the modality row id, for example "deletetpmodality/17".
			Uri uri = new Uri(ApiUrl + string.Format("deletetpmodality/{0}", ID));
			try
			{
				using HttpResponseMessage response = await Client.GetAsync(uri);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				return JsonHelpers.CreateFromJsonString<bool>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// The parameter is named ID but is used the same way as the TpID in the other Clear calls.
		/// </summary>
		public async Task<bool> ClearTpModalities(int ID)
		{
			// The value is formatted into "cleartpmodalities/" just as TpID is in "cleartprx/".
			Uri uri = new Uri(ApiUrl + string.Format("cleartpmodalities/{0}", ID));
			try
			{
				using HttpResponseMessage response = await Client.GetAsync(uri);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				return JsonHelpers.CreateFromJsonString<bool>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		#endregion

		#region rx
		/// <summary>
		/// Sets and Ordinal are ints, while Reps, Weight, Rest and Frequency are strings, so a
		/// range such as 8-12 fits as text. All eleven fields go in one body.
		/// </summary>
		public async Task<int> InsertTpRx(int TpID, int Ordinal, int RxProtocolID, int RxID, string Description, int Sets, string Reps, string Weight, string Rest, string Frequency, string Notes)
		{
			InsertTpRxQueryObj query = new()
			{
				TpID = TpID,
				Ordinal = Ordinal,
				RxProtocolID = RxProtocolID,
				RxID = RxID,
				Description = Description,
				Sets = Sets,
				Reps = Reps,
				Weight = Weight,
				Rest = Rest,
				Frequency = Frequency,
				Notes = Notes
			};
			// Path "inserttprx". The reply is read as an int.
			Uri uri = new Uri(ApiUrl + "inserttprx");
			try
			{
				var content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
				using HttpResponseMessage response = await Client.PostAsync(uri, content);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				return JsonHelpers.CreateFromJsonString<int>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// Posts the whole ProtocolExercise under Value. Returns the new row id.
		/// </summary>
		public async Task<int> InsertTpRxFromExercise(int TpID, int Ordinal, ProtocolExercise value)
		{
			// The exercise object is nested whole under Value. The lower-case parameter name does
			// not change the body field name.
			InsertTpRxFromExerciseQueryObj query = new()
			{
				TpID = TpID,
				Ordinal = Ordinal,
				Value = value
			};
			// Path "inserttprxfromexercise".
			Uri uri = new Uri(ApiUrl + "inserttprxfromexercise");
			try
			{
				var content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
				using HttpResponseMessage response = await Client.PostAsync(uri, content);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				return JsonHelpers.CreateFromJsonString<int>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// Returns the Rx rows of one Tp as VisitRx, for example via "gettprxlist/4".
		/// </summary>
		public async Task<List<VisitRx>> GetTpRxList(int TpID)
		{
			Uri uri = new Uri(ApiUrl + string.Format("gettprxlist/{0}", TpID));
			try
			{
				using HttpResponseMessage response = await Client.GetAsync(uri);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				return JsonHelpers.CreateFromJsonString<List<VisitRx>>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// The declared return type allows null for an id with no match; the deserialized result is
		/// passed through.
		/// </summary>
		public async Task<VisitRx?> GetTpRx(int ID)
		{
			// Keyed by the Rx row id, not by Tp id, for example "gettprx/33".
			Uri uri = new Uri(ApiUrl + string.Format("gettprx/{0}", ID));
			try
			{
				using HttpResponseMessage response = await Client.GetAsync(uri);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				return JsonHelpers.CreateFromJsonString<VisitRx>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// Same fields as InsertTpRx, except that ID replaces TpID. The whole row is sent each
		/// time.
		/// </summary>
		public async Task<bool> UpdateTpRx(int ID, int Ordinal, int RxProtocolID, int RxID, string Description, int Sets, string Reps, string Weight, string Rest, string Frequency, string Notes)
		{
			UpdateTpRxQueryObj query = new()
			{
				ID = ID,
				Ordinal = Ordinal,
				RxProtocolID = RxProtocolID,
				RxID = RxID,
				Description = Description,
				Sets = Sets,
				Reps = Reps,
				Weight = Weight,
				Rest = Rest,
				Frequency = Frequency,
				Notes = Notes
			};
			// Path "updatetprx".
			Uri uri = new Uri(ApiUrl + "updatetprx");
			try
			{
				var content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
				using HttpResponseMessage response = await Client.PostAsync(uri, content);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				return JsonHelpers.CreateFromJsonString<bool>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// Column chosen by string; Value is an untyped object serialized according to its runtime
		/// type.
		/// </summary>
		public async Task<bool> UpdateTpRxField(int ID, string Field, object Value)
		{
			// Field chooses the column by name. As in the other Field calls, a misspelled name
			// compiles and is only caught by the server.
			UpdateTpRxFieldQueryObj query = new()
			{
				ID = ID,
				Field = Field,
				Value = Value
			};
			// Path "updatetprxfield".
			Uri uri = new Uri(ApiUrl + "updatetprxfield");
			try
			{
				var content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
				using HttpResponseMessage response = await Client.PostAsync(uri, content);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				return JsonHelpers.CreateFromJsonString<bool>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		public async Task<bool> DeleteTpRx(int ID)
		{
			// GET keyed by one Rx row id. DeleteTpRxList handles several ids in one request.
			Uri uri = new Uri(ApiUrl + string.Format("deletetprx/{0}", ID));
			try
			{
				using HttpResponseMessage response = await Client.GetAsync(uri);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				return JsonHelpers.CreateFromJsonString<bool>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// The id list is wrapped in a query object here, unlike the goal calls that post a bare
		/// array.
		/// </summary>
		public async Task<bool> DeleteTpRxList(List<int> list)
		{
			// The ids sit under the List property of the body rather than at the top level. An
			// empty list is still sent.
			DeleteTpRxListQueryObj query = new()
			{
				List = list
			};
			// Path "deletetprxlist".
			Uri uri = new Uri(ApiUrl + "deletetprxlist");
			try
			{
				var content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
				using HttpResponseMessage response = await Client.PostAsync(uri, content);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				return JsonHelpers.CreateFromJsonString<bool>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		public async Task<bool> ClearTpRx(int TpID)
		{
			// Keyed by Tp id, for example "cleartprx/4", unlike DeleteTpRx, which takes a row id.
			Uri uri = new Uri(ApiUrl + string.Format("cleartprx/{0}", TpID));
			try
			{
				using HttpResponseMessage response = await Client.GetAsync(uri);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				return JsonHelpers.CreateFromJsonString<bool>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		#endregion

		#region enums
		/// <summary>
		/// The setup lists in this region are not tied to any plan.
		/// </summary>
		public async Task<List<TpFreqSetup>> GetTpFreqSetupList()
		{
			// No argument and nothing appended to the path.
			Uri uri = new Uri(ApiUrl + "gettpfreqsetuplist");
			try
			{
				using HttpResponseMessage response = await Client.GetAsync(uri);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				// Deserialized as a List of TpFreqSetup.
				return JsonHelpers.CreateFromJsonString<List<TpFreqSetup>>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// Fetches one setup by id, for example "gettpfreqsetup/2".
		/// </summary>
		public async Task<TpFreqSetup> GetTpFreqSetup(int ID)
		{
			Uri uri = new Uri(ApiUrl + string.Format("gettpfreqsetup/{0}", ID));
			try
			{
				using HttpResponseMessage response = await Client.GetAsync(uri);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				return JsonHelpers.CreateFromJsonString<TpFreqSetup>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// Takes no id and reads "gettpfreqsetupvalue". GetTpFreqSetupValues below takes one setup
		/// id instead.
		/// </summary>
		public async Task<List<TpFreqSetupValue>> GetTpFreqSetupValue()
		{
			Uri uri = new Uri(ApiUrl + "gettpfreqsetupvalue");
			try
			{
				using HttpResponseMessage response = await Client.GetAsync(uri);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				return JsonHelpers.CreateFromJsonString<List<TpFreqSetupValue>>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// The declared return type allows null; the result is returned exactly as deserialized.
		/// </summary>
		public async Task<List<TpFreqSetupValue>?> GetTpFreqSetupValues(int TpFreqSetupID)
		{
			// The setup id goes in the path, for example "gettpfreqsetupvalues/2".
			Uri uri = new Uri(ApiUrl + string.Format("gettpfreqsetupvalues/{0}", TpFreqSetupID));
			try
			{
				using HttpResponseMessage response = await Client.GetAsync(uri);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				return JsonHelpers.CreateFromJsonString<List<TpFreqSetupValue>>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// Ordinal, Name, Description and Visits go in the body. The reply is read as an int.
		/// </summary>
		public async Task<int> InsertTpFreqSetup(int Ordinal, string Name, string Description, int Visits)
		{
			InsertTpFreqSetupQueryObj query = new()
			{
				Ordinal = Ordinal,
				Name = Name,
				Description = Description,
				Visits = Visits
			};
			// Path "inserttpfreqsetup".
			Uri uri = new Uri(ApiUrl + "inserttpfreqsetup");
			try
			{
				var content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
				using HttpResponseMessage response = await Client.PostAsync(uri, content);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				return JsonHelpers.CreateFromJsonString<int>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// Same fields as InsertTpFreqSetup, plus ID to pick the row.
		/// </summary>
		public async Task<bool> UpdateTpFreqSetup(int ID, int Ordinal, string Name, string Description, int Visits)
		{
			UpdateTpFreqSetupQueryObj query = new()
			{
				ID = ID,
				Ordinal = Ordinal,
				Name = Name,
				Description = Description,
				Visits = Visits
			};
			// Path "updatetpfreqsetup".
			Uri uri = new Uri(ApiUrl + "updatetpfreqsetup");
			try
			{
				var content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
				using HttpResponseMessage response = await Client.PostAsync(uri, content);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				return JsonHelpers.CreateFromJsonString<bool>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// Same field layout as InsertTpFreq, with TpFreqSetupID in place of TpID.
		/// </summary>
		public async Task<int> InsertTpFreqSetupValue(int TpFreqSetupID, int Ordinal, int FreqNum, string FreqTimeSpan, string Interval, int DurNum, string DurTimeSpan)
		{
			InsertTpFreqSetupValueQueryObj query = new()
			{
				TpFreqSetupID = TpFreqSetupID,
				Ordinal = Ordinal,
				FreqNum = FreqNum,
				FreqTimeSpan = FreqTimeSpan,
				Interval = Interval,
				DurNum = DurNum,
				DurTimeSpan = DurTimeSpan
			};
			// Path "inserttpfreqsetupvalue". The reply is read as an int.
			Uri uri = new Uri(ApiUrl + "inserttpfreqsetupvalue");
			try
			{
				var content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
				using HttpResponseMessage response = await Client.PostAsync(uri, content);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				return JsonHelpers.CreateFromJsonString<int>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// Same fields as InsertTpFreqSetupValue, except that ID replaces TpFreqSetupID, so a value
		/// cannot be moved to another setup here.
		/// </summary>
		public async Task<bool> UpdateTpFreqSetupValue(int ID, int Ordinal, int FreqNum, string FreqTimeSpan, string Interval, int DurNum, string DurTimeSpan)
		{
			UpdateTpFreqSetupValueQueryObj query = new()
			{
				ID = ID,
				Ordinal = Ordinal,
				FreqNum = FreqNum,
				FreqTimeSpan = FreqTimeSpan,
				Interval = Interval,
				DurNum = DurNum,
				DurTimeSpan = DurTimeSpan
			};
			// Path "updatetpfreqsetupvalue".
			Uri uri = new Uri(ApiUrl + "updatetpfreqsetupvalue");
			try
			{
				var content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
				using HttpResponseMessage response = await Client.PostAsync(uri, content);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				return JsonHelpers.CreateFromJsonString<bool>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		public async Task<bool> DeleteTpFreqSetup(int ID)
		{
			// GET keyed by the setup id. DeleteTpFreqSetupValue below removes a single value row.
			Uri uri = new Uri(ApiUrl + string.Format("deletetpfreqsetup/{0}", ID));
			try
			{
				using HttpResponseMessage response = await Client.GetAsync(uri);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				return JsonHelpers.CreateFromJsonString<bool>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		public async Task<bool> DeleteTpFreqSetupValue(int ID)
		{
			// GET keyed by one setup value row id.
			Uri uri = new Uri(ApiUrl + string.Format("deletetpfreqsetupvalue/{0}", ID));
			try
			{
				using HttpResponseMessage response = await Client.GetAsync(uri);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				return JsonHelpers.CreateFromJsonString<bool>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		#endregion

		#region tp templates
		/// <summary>
		/// Username and Shared are sent with the template. Returns the server's Success result,
		/// which may be null.
		/// </summary>
		public async Task<Success?> SaveAsTemplate(int TpID, string Username, string Description, bool Shared)
		{
			// TpID names the source Tp. Username, Description and Shared go in the same body.
			SaveAsTpTemplateQueryObj query = new()
			{
				TpID = TpID,
				Username = Username,
				Description = Description,
				Shared = Shared
			};
			// Mixed-case path "SaveAsTemplate". The reply is read as Success.
			Uri uri = new Uri(ApiUrl + "SaveAsTemplate");
			try
			{
				var content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
				using HttpResponseMessage response = await Client.PostAsync(uri, content);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				// Declared Success?, so callers must handle a null result as well as the object.
				return JsonHelpers.CreateFromJsonString<Success>(jsonString);
			}
			catch  (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// Both ids travel in the path. Nothing is posted.
		/// </summary>
		public async Task<Success?> LoadFromTemplate(int TpID, int TpTemplateID)
		{
			// Tp id first, template id second, for example "LoadFromTemplate/4/7".
			Uri uri = new Uri(ApiUrl + string.Format("LoadFromTemplate/{0}/{1}", TpID, TpTemplateID));
			try
			{
				using HttpResponseMessage response = await Client.GetAsync(uri);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				return JsonHelpers.CreateFromJsonString<Success>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// Username is appended as raw text and is not escaped, so it has to be a single path
		/// segment: a '/' would add a segment and '?' would start a query.
		/// </summary>
		public async Task<List<TpTemplate>> GetTpTemplates(string Username)
		{
			// Plain concatenation, not string.Format. A user named "ann" gives ApiUrl +
			// "GetTpTemplates/ann".
			Uri uri = new Uri(ApiUrl + "GetTpTemplates/" + Username);
			try
			{
				using HttpResponseMessage response = await Client.GetAsync(uri);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				return JsonHelpers.CreateFromJsonString<List<TpTemplate>>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// Fetches one template by id, for example "GetTpTemplate/7".
		/// </summary>
		public async Task<TpTemplate> GetTpTemplate(int ID)
		{
			Uri uri = new Uri(ApiUrl + string.Format("GetTpTemplate/{0}", ID));
			try
			{
				using HttpResponseMessage response = await Client.GetAsync(uri);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				return JsonHelpers.CreateFromJsonString<TpTemplate>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// One endpoint, "TpTemplate", handles both insert and update, based on the posted object.
		/// </summary>
		public async Task<Success?> InsertUpdateTpTemplate(TpTemplate m)
		{
			// Path "TpTemplate". The whole template is the body.
			Uri uri = new Uri(ApiUrl + "TpTemplate");
			try
			{
				var content = new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json");
				using HttpResponseMessage response = await Client.PostAsync(uri, content);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				// The reply is Success, not the saved template, unlike the Pcp and care plan
				// insert-or-update calls.
				return JsonHelpers.CreateFromJsonString<Success>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// Changes Description and Shared of template ID and sends TpID with them. Username is not
		/// part of this body, unlike SaveAsTemplate.
		/// </summary>
		public async Task<Success?> UpdateTpTemplate(int ID, int TpID, string Description, bool Shared)
		{
			UpdateTpTemplateQueryObj query = new()
			{
				ID = ID,
				TpID = TpID,
				Description = Description,
				Shared = Shared
			};
			// Path "UpdateTpTemplate".
			Uri uri = new Uri(ApiUrl + "UpdateTpTemplate");
			try
			{
				var content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
				using HttpResponseMessage response = await Client.PostAsync(uri, content);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				return JsonHelpers.CreateFromJsonString<Success>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		public async Task<bool> DeleteTpTemplate(int ID)
		{
			// GET keyed by the template id.
			Uri uri = new Uri(ApiUrl + string.Format("DeleteTpTemplate/{0}", ID));
			try
			{
				using HttpResponseMessage response = await Client.GetAsync(uri);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				return JsonHelpers.CreateFromJsonString<bool>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		#endregion

		#region pcp template
		/// <summary>
		/// GET by template id. The POST overload below builds the same result from an unsaved
		/// TpTemplate.
		/// </summary>
		public async Task<PcpTemplate> GetPcpTemplateFromTpTemplate(int TpTemplateID)
		{
			// Path "PcpTemplateFromTpTemplate/" plus the id. The POST overload reuses the same
			// name without a segment.
			Uri uri = new Uri(ApiUrl + string.Format("PcpTemplateFromTpTemplate/{0}", TpTemplateID));
			try
			{
				using HttpResponseMessage response = await Client.GetAsync(uri);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				return JsonHelpers.CreateFromJsonString<PcpTemplate>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// POST overload: m is serialized whole and nothing goes in the path.
		/// </summary>
		public async Task<PcpTemplate> GetPcpTemplateFromTpTemplate(TpTemplate m)
		{
			Uri uri = new Uri(ApiUrl + "PcpTemplateFromTpTemplate");
			try
			{
				var content = new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json");
				using HttpResponseMessage response = await Client.PostAsync(uri, content);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				return JsonHelpers.CreateFromJsonString<PcpTemplate>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// No argument. The result is declared nullable and passed through as deserialized.
		/// </summary>
		public async Task<List<PcpTemplate>?> GetPcpTemplates()
		{
			Uri uri = new Uri(ApiUrl + "GetPcpTemplates");
			try
			{
				using HttpResponseMessage response = await Client.GetAsync(uri);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				return JsonHelpers.CreateFromJsonString<List<PcpTemplate>>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// Fetches one PcpTemplate by id, declared non-nullable.
		/// </summary>
		public async Task<PcpTemplate> GetPcpTemplate(int ID)
		{
			Uri uri = new Uri(ApiUrl + string.Format("GetPcpTemplate/{0}", ID));
			try
			{
				using HttpResponseMessage response = await Client.GetAsync(uri);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				return JsonHelpers.CreateFromJsonString<PcpTemplate>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// Insert or update in one call. The server returns the saved template, which carries any
		/// ids it assigned.
		/// </summary>
		public async Task<PcpTemplate> InsertUpdatePcpTemplate(PcpTemplate m)
		{
			// Path "PcpTemplate". The template is posted whole.
			Uri uri = new Uri(ApiUrl + "PcpTemplate");
			try
			{
				var content = new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json");
				using HttpResponseMessage response = await Client.PostAsync(uri, content);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				return JsonHelpers.CreateFromJsonString<PcpTemplate>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		public async Task<bool> DeletePcpTemplate(int ID)
		{
			// GET keyed by the template id.
			Uri uri = new Uri(ApiUrl + string.Format("DeletePcpTemplate/{0}", ID));
			try
			{
				using HttpResponseMessage response = await Client.GetAsync(uri);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				return JsonHelpers.CreateFromJsonString<bool>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// FreqQueryObj.ID holds the PcpTemplateID.
		/// </summary>
		public async Task<bool> UpdatePcpTemplateFreq(int PcpTemplateID, List<Freq> Freqs)
		{
			// The Freqs list is nested inside the body next to the id. Each Freq is serialized as
			// given.
			FreqQueryObj query = new()
			{
				ID = PcpTemplateID,
				Freqs = Freqs
			};
			// Path "UpdatePcpTemplateFreq". The bool reply is returned.
			Uri uri = new Uri(ApiUrl + "UpdatePcpTemplateFreq");
			try
			{
				var content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
				using HttpResponseMessage response = await Client.PostAsync(uri, content);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				return JsonHelpers.CreateFromJsonString<bool>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// The visit list is posted as a bare array and the template id goes in the path.
		/// </summary>
		public async Task<bool> UpdatePcpTemplateVisits(int PcpTemplateID, List<PcpTemplateVisit> Visits)
		{
			// For template 5, the request goes to ApiUrl + "UpdatePcpTemplateVisits/5" with the
			// visits as the whole body.
			Uri uri = new Uri(ApiUrl + string.Format("UpdatePcpTemplateVisits/{0}", PcpTemplateID));
			try
			{
				var content = new StringContent(JsonHelpers.ToJson(Visits), Encoding.UTF8, "application/json");
				using HttpResponseMessage response = await Client.PostAsync(uri, content);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				return JsonHelpers.CreateFromJsonString<bool>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// Goes to RootApiUrl: the list is recalculated from the posted Visits and returned, with
		/// no database segment in the path. Use the returned list; do not rely on the one that was
		/// passed in.
		/// </summary>
		public async Task<List<PcpTemplateVisit>> AddExamToPcpTemplate(List<PcpTemplateVisit> Visits, int ItemID, string CptCode, int VisitNo)
		{
			// The whole visit list goes with the new exam, so a long template means a long body on
			// every add.
			AddExamToPcpTemplateQueryObj query = new()
			{
				Visits = Visits,
				ItemID = ItemID,
				CptCode = CptCode,
				VisitNo = VisitNo
			};
			// RootApiUrl has no database segment, so with root "A" the request goes to
			// "A/tp/AddExamToPcpTemplate".
			Uri uri = new Uri(RootApiUrl + "AddExamToPcpTemplate");
			try
			{
				var content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
				using HttpResponseMessage response = await Client.PostAsync(uri, content);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				return JsonHelpers.CreateFromJsonString<List<PcpTemplateVisit>>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// Like AddExamToPcpTemplate, but with Units, Start and ExUnits instead of VisitNo. ItemID
		/// is an int here, while AddItemToPcp takes an Item object.
		/// </summary>
		public async Task<List<PcpTemplateVisit>> AddItemToPcpTemplate(List<PcpTemplateVisit> Visits, int ItemID, string CptCode, int Units, int Start, int ExUnits)
		{
			AddItemToPcpTemplateQueryObj query = new()
			{
				Visits = Visits,
				ItemID = ItemID,
				CptCode = CptCode,
				Units = Units,
				Start = Start,
				ExUnits = ExUnits
			};
			// Also uses RootApiUrl, so no database name is sent.
			Uri uri = new Uri(RootApiUrl + "AddItemToPcpTemplate");
			try
			{
				var content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
				using HttpResponseMessage response = await Client.PostAsync(uri, content);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				return JsonHelpers.CreateFromJsonString<List<PcpTemplateVisit>>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// NewTotalVisits goes in the path and the current list in the body. The reply is the
		/// reshaped list.
		/// </summary>
		public async Task<List<PcpTemplateVisit>> ChangePcpTemplateTotalVisits(List<PcpTemplateVisit> Visits, int NewTotalVisits)
		{
			// With root "A" and NewTotalVisits 12, the path is
			// "A/tp/ChangePcpTemplateTotalVisits/12".
			Uri uri = new Uri(RootApiUrl + string.Format("ChangePcpTemplateTotalVisits/{0}", NewTotalVisits));
			try
			{
				// Visits is posted as a bare JSON array.
				var content = new StringContent(JsonHelpers.ToJson(Visits), Encoding.UTF8, "application/json");
				using HttpResponseMessage response = await Client.PostAsync(uri, content);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				return JsonHelpers.CreateFromJsonString<List<PcpTemplateVisit>>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		#endregion

		#region pcp
		public async Task<List<Pcp>> GetPcpList(int PatientCaseID)
		{
			// Lists Pcp rows for one case, for example "GetPcpList/12".
			Uri uri = new Uri(ApiUrl + string.Format("GetPcpList/{0}", PatientCaseID));
			try
			{
				using HttpResponseMessage response = await Client.GetAsync(uri);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				return JsonHelpers.CreateFromJsonString<List<Pcp>>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// Same result type as GetPcpList, but keyed by a Pcp id instead of a case id.
		/// </summary>
		public async Task<List<Pcp>> GetPcpListByPcp(int PcpID)
		{
			Uri uri = new Uri(ApiUrl + string.Format("GetPcpListByPcp/{0}", PcpID));
			try
			{
				using HttpResponseMessage response = await Client.GetAsync(uri);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				return JsonHelpers.CreateFromJsonString<List<Pcp>>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// Declared Pcp?, so a missing match can come back as null.
		/// </summary>
		public async Task<Pcp?> GetPcp(int ID)
		{
			Uri uri = new Uri(ApiUrl + string.Format("GetPcp/{0}", ID));
			try
			{
				using HttpResponseMessage response = await Client.GetAsync(uri);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				return JsonHelpers.CreateFromJsonString<Pcp>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// Sends the full VisitDate, time part included, unlike the GetCurrentTreatmentPlan
		/// overload, which cuts it to the date.
		/// </summary>
		public async Task<Pcp?> GetPcpForCase(int PatientCaseID, DateTime VisitDate)
		{
			// PatientVisitObject carries the case id and the full DateTime.
			PatientVisitObject query = new()
			{
				PatientCaseID = PatientCaseID,
				VisitDate = VisitDate
			};
			// Path "GetPcpForCase". POST with a body rather than ids in the path.
			Uri uri = new Uri(ApiUrl + "GetPcpForCase");
			try
			{
				var content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
				using HttpResponseMessage response = await Client.PostAsync(uri, content);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				return JsonHelpers.CreateFromJsonString<Pcp>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		public async Task<Pcp?> GetPcpFromTp(int TpID)
		{
			// Keyed by Tp id, for example "GetPcpFromTp/4". The result is declared nullable.
			Uri uri = new Uri(ApiUrl + string.Format("GetPcpFromTp/{0}", TpID));
			try
			{
				using HttpResponseMessage response = await Client.GetAsync(uri);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				return JsonHelpers.CreateFromJsonString<Pcp>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// Returns CodeAndInt pairs for one Tp id, for example via "GetTpCptCodes/4".
		/// </summary>
		public async Task<List<CodeAndInt>> GetTpCptCodes(int TpID)
		{
			Uri uri = new Uri(ApiUrl + string.Format("GetTpCptCodes/{0}", TpID));
			try
			{
				using HttpResponseMessage response = await Client.GetAsync(uri);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				return JsonHelpers.CreateFromJsonString<List<CodeAndInt>>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// Both ids travel in the path. Nothing is posted.
		/// </summary>
		public async Task<bool> UpdateTpPcpID(int TpID, int PcpID)
		{
			// Tp id first, Pcp id second, for example "UpdateTpPcpID/4/9". Both are int, so
			// swapping them still compiles.
			Uri uri = new Uri(ApiUrl + string.Format("UpdateTpPcpID/{0}/{1}", TpID, PcpID));
			try
			{
				using HttpResponseMessage response = await Client.GetAsync(uri);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				return JsonHelpers.CreateFromJsonString<bool>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// Insert or update through the "Pcp" endpoint. Returns the server's copy of the Pcp.
		/// </summary>
		public async Task<Pcp> InsertUpdatePcp(Pcp m)
		{
			// Path "Pcp". The whole Pcp is posted.
			Uri uri = new Uri(ApiUrl + "Pcp");
			try
			{
				var content = new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json");
				using HttpResponseMessage response = await Client.PostAsync(uri, content);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				return JsonHelpers.CreateFromJsonString<Pcp>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// Builds a Pcp from a template for a plan and returns it. Its name says "Get" while
		/// InsertPcpFromTemplate says "Insert".
		/// </summary>
		public async Task<Pcp> GetPcpFromTemplate(int PcpTemplateID, int TpID)
		{
			// Template id first, Tp id second, for example "GetPcpFromTemplate/5/4".
			Uri uri = new Uri(ApiUrl + string.Format("GetPcpFromTemplate/{0}/{1}", PcpTemplateID, TpID));
			try
			{
				using HttpResponseMessage response = await Client.GetAsync(uri);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				return JsonHelpers.CreateFromJsonString<Pcp>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// The argument order differs from GetPcpFromTemplate: case id first, template id second.
		/// Both are ints, so a swap compiles.
		/// </summary>
		public async Task<Pcp?> InsertPcpFromTemplate(int PatientCaseID, int PcpTemplateID)
		{
			Uri uri = new Uri(ApiUrl + string.Format("InsertPcpFromTemplate/{0}/{1}", PatientCaseID, PcpTemplateID));
			try
			{
				using HttpResponseMessage response = await Client.GetAsync(uri);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				return JsonHelpers.CreateFromJsonString<Pcp>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		public async Task<bool> DeletePcp(int ID)
		{
			// GET keyed by the Pcp id.
			Uri uri = new Uri(ApiUrl + string.Format("DeletePcp/{0}", ID));
			try
			{
				using HttpResponseMessage response = await Client.GetAsync(uri);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				return JsonHelpers.CreateFromJsonString<bool>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		public async Task<List<PcpCase>?> GetPcpCases(int PatientID)
		{
			// Keyed by PatientID, not by case id. The result list is declared nullable.
			Uri uri = new Uri(ApiUrl + string.Format("GetPcpCases/{0}", PatientID));
			try
			{
				using HttpResponseMessage response = await Client.GetAsync(uri);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				return JsonHelpers.CreateFromJsonString<List<PcpCase>>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// CptCode is placed in the path as is and is not escaped, so it must contain no '/', '?'
		/// or '#'.
		/// </summary>
		public async Task<bool> CheckPcpCpt(int PcpID, string CptCode)
		{
			// For Pcp 9, the path ends in "CheckPcpCpt/9/" followed by the code text.
			Uri uri = new Uri(ApiUrl + string.Format("CheckPcpCpt/{0}/{1}", PcpID, CptCode));
			try
			{
				using HttpResponseMessage response = await Client.GetAsync(uri);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				return JsonHelpers.CreateFromJsonString<bool>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// Same check type as CheckPcpCpt, but the code travels in the body, so any characters are
		/// allowed.
		/// </summary>
		public async Task<bool> CheckAddToPcp(int PcpID, string CptCode)
		{
			// Code carries CptCode, so the server receives the field name Code, not CptCode.
			PcpCodeQueryObj query = new()
			{
				PcpID = PcpID,
				Code = CptCode
			};
			// Path "CheckAddToPcp". The reply is read as a bool.
			Uri uri = new Uri(ApiUrl + "CheckAddToPcp");
			try
			{
				var content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
				using HttpResponseMessage response = await Client.PostAsync(uri, content);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				return JsonHelpers.CreateFromJsonString<bool>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// The Item text is carried in PcpCodeQueryObj.Code.
		/// </summary>
		public async Task<bool> CheckPcpItem(int PcpID, string Item)
		{
			PcpCodeQueryObj query = new()
			{
				PcpID = PcpID,
				Code = Item
			};
			// Same body type as CheckAddToPcp. Only the path "CheckPcpItem" differs.
			Uri uri = new Uri(ApiUrl + "CheckPcpItem");
			try
			{
				var content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
				using HttpResponseMessage response = await Client.PostAsync(uri, content);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				return JsonHelpers.CreateFromJsonString<bool>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// Same body as CheckPcpItem, with Item in Code. Path "RemovePcpItem".
		/// </summary>
		public async Task<bool> RemovePcpItem(int PcpID, string Item)
		{
			PcpCodeQueryObj query = new()
			{
				PcpID = PcpID,
				Code = Item
			};
			Uri uri = new Uri(ApiUrl + "RemovePcpItem");
			try
			{
				var content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
				using HttpResponseMessage response = await Client.PostAsync(uri, content);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				return JsonHelpers.CreateFromJsonString<bool>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// The visit count goes in the path and the whole Pcp in the body. The reply is the updated
		/// Pcp.
		/// </summary>
		public async Task<Pcp> AddVisitsToPcp(Pcp m, int Visits)
		{
			// For 3 visits, the path is "AddVisitsToPcp/3", and the Pcp is the body.
			Uri uri = new Uri(ApiUrl + string.Format("AddVisitsToPcp/{0}", Visits));
			try
			{
				var content = new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json");
				using HttpResponseMessage response = await Client.PostAsync(uri, content);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				return JsonHelpers.CreateFromJsonString<Pcp>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// Ins is a bool here but an int in AddProductToPcp and AddItemToPcp, so the server
		/// receives a JSON true/false in this call and a number in those.
		/// </summary>
		public async Task<List<PcpVisit>> AddExamToPcp(List<PcpVisit> Visits, Item Item, string CptCode, int VisitNo, bool Ins)
		{
			// The whole Item object is nested in the body, not just an id as in the template
			// variant.
			AddExamToPcpQueryObj query = new()
			{
				Visits = Visits,
				Item = Item,
				CptCode = CptCode,
				VisitNo = VisitNo,
				Ins = Ins
			};
			// RootApiUrl again, so no database segment is sent.
			Uri uri = new Uri(RootApiUrl + "AddExamToPcp");
			try
			{
				var content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
				using HttpResponseMessage response = await Client.PostAsync(uri, content);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				return JsonHelpers.CreateFromJsonString<List<PcpVisit>>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// Goes to RootApiUrl and returns the recalculated visit list.
		/// </summary>
		public async Task<List<PcpVisit>> AddProductToPcp(List<PcpVisit> Visits, Item Item, int Units, int Start, int Interval, int Ins)
		{
			// Interval is an int here. Both Ins and Interval go in the body as numbers.
			AddProductToPcpQueryObj query = new()
			{
				Visits = Visits,
				Item = Item,
				Units = Units,
				Start = Start,
				Interval = Interval,
				Ins = Ins
			};
			Uri uri = new Uri(RootApiUrl + "AddProductToPcp");
			try
			{
				var content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
				using HttpResponseMessage response = await Client.PostAsync(uri, content);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				return JsonHelpers.CreateFromJsonString<List<PcpVisit>>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// The template variant has no Ins field.
		/// </summary>
		public async Task<List<PcpTemplateVisit>> AddProductToPcpTemplate(List<PcpTemplateVisit> Visits, Item Item, int Units, int Start, int Interval)
		{
			// Same fields as AddProductToPcp except Ins, and the visit list type is
			// PcpTemplateVisit.
			AddProductToPcpTemplateQueryObj query = new()
			{
				Visits = Visits,
				Item = Item,
				Units = Units,
				Start = Start,
				Interval = Interval
			};
			// Path "AddProductToPcpTemplate" under RootApiUrl.
			Uri uri = new Uri(RootApiUrl + "AddProductToPcpTemplate");
			try
			{
				var content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
				using HttpResponseMessage response = await Client.PostAsync(uri, content);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				return JsonHelpers.CreateFromJsonString<List<PcpTemplateVisit>>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// Takes the Item object plus CptCode, Units, Start, ExUnits and an int Ins, and returns
		/// the recalculated list from the reply.
		/// </summary>
		public async Task<List<PcpVisit>> AddItemToPcp(List<PcpVisit> Visits, Item Item, string CptCode, int Units, int Start, int ExUnits, int Ins)
		{
			AddItemToPcpQueryObj query = new()
			{
				Visits = Visits,
				Item = Item,
				CptCode = CptCode,
				Units = Units,
				Start = Start,
				ExUnits = ExUnits,
				Ins = Ins
			};
			// RootApiUrl again, so no database segment is sent.
			Uri uri = new Uri(RootApiUrl + "AddItemToPcp");
			try
			{
				var content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
				using HttpResponseMessage response = await Client.PostAsync(uri, content);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				return JsonHelpers.CreateFromJsonString<List<PcpVisit>>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// Mirrors ChangePcpTemplateTotalVisits for PcpVisit lists. NewTotalVisits goes in the path
		/// and the list in the body.
		/// </summary>
		public async Task<List<PcpVisit>> ChangePcpTotalVisits(List<PcpVisit> Visits, int NewTotalVisits)
		{
			// With root "A" and 10 visits, the path is "A/tp/ChangePcpTotalVisits/10".
			Uri uri = new Uri(RootApiUrl + string.Format("ChangePcpTotalVisits/{0}", NewTotalVisits));
			try
			{
				var content = new StringContent(JsonHelpers.ToJson(Visits), Encoding.UTF8, "application/json");
				using HttpResponseMessage response = await Client.PostAsync(uri, content);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				return JsonHelpers.CreateFromJsonString<List<PcpVisit>>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		#endregion

		#region carePlan
		/// <summary>
		/// The bool goes into the path through string.Format as "True" or "False", with a capital
		/// first letter.
		/// </summary>
		public async Task<List<PcpCarePlan>?> GetPcpCarePlans(int PatientCaseID, bool ActiveOnly)
		{
			// For case 12 with ActiveOnly true, the path is "GetPcpCarePlans/12/True".
			Uri uri = new Uri(ApiUrl + string.Format("GetPcpCarePlans/{0}/{1}", PatientCaseID, ActiveOnly));
			try
			{
				using HttpResponseMessage response = await Client.GetAsync(uri);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				return JsonHelpers.CreateFromJsonString<List<PcpCarePlan>>(jsonString);
			}
			catch  (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		public async Task<PcpCarePlan> GetPcpCarePlan(int ID)
		{
			// Fetches one care plan by id, declared non-nullable.
			Uri uri = new Uri(ApiUrl + string.Format("GetPcpCarePlan/{0}", ID));
			try
			{
				using HttpResponseMessage response = await Client.GetAsync(uri);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				return JsonHelpers.CreateFromJsonString<PcpCarePlan>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// Insert or update in one call. The reply is the saved care plan.
		/// </summary>
		public async Task<PcpCarePlan> InsertUpdatePcpCarePlan(PcpCarePlan m)
		{
			// Path "PcpCarePlan". The care plan is posted whole.
			Uri uri = new Uri(ApiUrl + "PcpCarePlan");
			try
			{
				var content = new StringContent(JsonHelpers.ToJson(m), Encoding.UTF8, "application/json");
				using HttpResponseMessage response = await Client.PostAsync(uri, content);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				return JsonHelpers.CreateFromJsonString<PcpCarePlan>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		public async Task<bool> DeletePcpCarePlan(int ID)
		{
			// GET keyed by the care plan id.
			Uri uri = new Uri(ApiUrl + string.Format("DeletePcpCarePlan/{0}", ID));
			try
			{
				using HttpResponseMessage response = await Client.GetAsync(uri);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				return JsonHelpers.CreateFromJsonString<bool>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// The visit list is posted as a bare array and the id goes in the path. The reply is the
		/// whole care plan, which may be null.
		/// </summary>
		public async Task<PcpCarePlan?> UpdatePcpCarePlanVisits(int PcpCarePlanID, List<PcpCarePlanVisit> Visits)
		{
			// For care plan 6, the request goes to "UpdatePcpCarePlanVisits/6" with the visit list
			// as the body.
			Uri uri = new Uri(ApiUrl + string.Format("UpdatePcpCarePlanVisits/{0}", PcpCarePlanID));
			try
			{
				var content = new StringContent(JsonHelpers.ToJson(Visits), Encoding.UTF8, "application/json");
				using HttpResponseMessage response = await Client.PostAsync(uri, content);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				return JsonHelpers.CreateFromJsonString<PcpCarePlan>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		#endregion

		#region models
		public async Task<List<PatientCase>?> GetPcpCarePlanCases(int PatientID)
		{
			// Returns PatientCase rows for a patient id, for example "GetPcpCarePlanCases/3". The
			// result is declared nullable.
			Uri uri = new Uri(ApiUrl + string.Format("GetPcpCarePlanCases/{0}", PatientID));
			try
			{
				using HttpResponseMessage response = await Client.GetAsync(uri);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				return JsonHelpers.CreateFromJsonString<List<PatientCase>>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		public async Task<CarePlanModel> GetCarePlanModel(int PcpID)
		{
			// GET with the Pcp id in the path. The POST overload below builds the model from an
			// unsaved Pcp.
			Uri uri = new Uri(ApiUrl + string.Format("GetCarePlanModel/{0}", PcpID));
			try
			{
				using HttpResponseMessage response = await Client.GetAsync(uri);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				return JsonHelpers.CreateFromJsonString<CarePlanModel>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// pcp must not be null, because its members are read before any request is sent. Detail
		/// maps to PcpVisits and Freqs maps to PcpFreq.
		/// </summary>
		public async Task<CarePlanModel> GetCarePlanModel(string facilityCode, Pcp pcp)
		{
			// A null pcp throws NullReferenceException here, before the try, so it reaches the
			// caller unwrapped.
			CarePlanQueryObj query = new()
			{
				FacilityCode = facilityCode,
				PatientCaseID = pcp.PatientCaseID,
				Description = pcp.Description,
				PcpVisits = pcp.Detail,
				PcpFreq = pcp.Freqs
			};
			// Path "GetCarePlanModel" without a segment, while the GET overload appends the id.
			Uri uri = new Uri(ApiUrl + "GetCarePlanModel");
			try
			{
				var content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
				using HttpResponseMessage response = await Client.PostAsync(uri, content);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				return JsonHelpers.CreateFromJsonString<CarePlanModel>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		public async Task<CarePlanModel> GetModelForCarePlan(int PcpCarePlanID)
		{
			// Keyed by a care plan id, not a Pcp id, for example "GetModelForCarePlan/6".
			Uri uri = new Uri(ApiUrl + string.Format("GetModelForCarePlan/{0}", PcpCarePlanID));
			try
			{
				using HttpResponseMessage response = await Client.GetAsync(uri);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				return JsonHelpers.CreateFromJsonString<CarePlanModel>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// Posts the whole model and returns a new instance with prices recalculated. The argument
		/// itself is not updated.
		/// </summary>
		public async Task<CarePlanModel> RefreshCarePlanPricing(CarePlanModel cpm)
		{
			// Path "RefreshCarePlanPricing". The model is posted whole.
			Uri uri = new Uri(ApiUrl + "RefreshCarePlanPricing");
			try
			{
				var content = new StringContent(JsonHelpers.ToJson(cpm), Encoding.UTF8, "application/json");
				using HttpResponseMessage response = await Client.PostAsync(uri, content);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				return JsonHelpers.CreateFromJsonString<CarePlanModel>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// Returns the summarized model as a new deserialized object.
		/// </summary>
		public async Task<CarePlanModel> SummarizeCarePlan(CarePlanModel cpm)
		{
			// Path "SummarizeCarePlan". Same body and reply types as RefreshCarePlanPricing.
			Uri uri = new Uri(ApiUrl + "SummarizeCarePlan");
			try
			{
				var content = new StringContent(JsonHelpers.ToJson(cpm), Encoding.UTF8, "application/json");
				using HttpResponseMessage response = await Client.PostAsync(uri, content);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				return JsonHelpers.CreateFromJsonString<CarePlanModel>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// Checks by patient id, not by case id.
		/// </summary>
		public async Task<bool> CheckPcp(int PatientID)
		{
			// For patient 3, the path is "CheckPcp/3", and the reply is read as a bool.
			Uri uri = new Uri(ApiUrl + string.Format("CheckPcp/{0}", PatientID));
			try
			{
				using HttpResponseMessage response = await Client.GetAsync(uri);
				response.EnsureSuccessStatusCode();
				var jsonString = await response.Content.ReadAsStringAsync();
				return JsonHelpers.CreateFromJsonString<bool>(jsonString);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		#endregion

		#region dispose
		/// <summary>
		/// Standard dispose pattern. Nothing is released here, because the HTTP client belongs to
		/// UserAuth.
		/// </summary>
		public void Dispose()
		{
			// Dispose(true) runs first, then SuppressFinalize. This class declares no finalizer,
			// so the second call only matters for a subclass that adds one.
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		/// <summary>
		/// Kept virtual so that subclasses can release their own resources.
		/// </summary>
		protected virtual void Dispose(bool disposing) { }
		#endregion
	}
}
