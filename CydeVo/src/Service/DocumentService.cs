/*
 * Wraps a remote HTTP API for clinical documents, HTML templates, amendments and document-to-visit
 * links, scoped to one database. The constructor builds a base URL from the caller's auth object
 * and keeps its client; each request method appends a fixed endpoint name to that base. It then
 * sends either a GET with any ID in the path or a POST whose body is a JSON-serialised query
 * object, checks the status, and decodes the body with JsonHelpers. GetHtmlTemplate instead
 * returns the body text unchanged. The base URL and client are set once in the constructor and
 * only read afterwards, so calls need no particular order and share no other state.
 */
using NLog;
using CydeVo.Model;
using CydeVo.QueryObj;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace CydeVo.Service
{
	public class DocumentService : IDisposable
	{
		/// <summary>
		/// Base address for every request, built once. It ends with a slash so endpoint names can
		/// be appended directly: with ApiUrl "X" and DbName "D", GetDocumentTypes requests
		/// "X/document/D/getdocumenttypes".
		/// </summary>
		private readonly string ApiUrl;

		/// <summary>
		/// The client comes from the auth object rather than being created here, so any headers or
		/// credentials it carries apply to every call this service makes.
		/// </summary>
		private IHttpClient Client { get; }

		public DocumentService(UserAuth auth)
		{
			// The pieces are joined exactly as given, with no trimming. If auth.ApiUrl already
			// ends in a slash, the path will contain a double slash.
			ApiUrl = $"{auth.ApiUrl}/document/{auth.DbName}/";
			Client = auth.Client;
		}

		public async Task<List<DocumentType>> GetDocumentTypes()
		{
			// GET with no body; the endpoint name alone selects the data within the database named
			// in the base URL.
			var uri = new Uri(ApiUrl + "getdocumenttypes");

			try
			{
				// The using block disposes the response once the body has been read, whether
				// decoding succeeds or throws.
				using (HttpResponseMessage Response = await Client.GetAsync(uri))
				{
					// Any non-success status throws an HttpRequestException here, before the body
					// is read. That exception lands in the catch below, like transport and
					// decoding failures.
					Response.EnsureSuccessStatusCode();

					return JsonHelpers.CreateFromJsonString<List<DocumentType>>(await Response.Content.ReadAsStringAsync());
				}
			}
			catch (Exception e)
			{
				// Every failure is re-raised as a plain Exception carrying only the original
				// message. Callers therefore cannot catch by the original exception type, and the
				// original exception is not attached as an inner exception. The same handling
				// repeats in every request method below.
				throw new Exception(e.Message);
			}
		}

		public async Task<string> GetHtmlTemplate(string Code)
		{
			// The template code goes in a JSON POST body rather than in the URL path, so the code
			// text needs no URL escaping.
			GetHtmlTemplateQueryObj q = new GetHtmlTemplateQueryObj() { Code = Code };

			var uri = new Uri(ApiUrl + "gethtmltemplate");

			try
			{
				using (HttpResponseMessage Response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(q), Encoding.UTF8, "application/json")))
				{
					Response.EnsureSuccessStatusCode();

					// Unlike the other methods, the body is returned as raw text without JSON
					// decoding. Whatever the server sends, including any surrounding quotes,
					// reaches the caller unchanged.
					return await Response.Content.ReadAsStringAsync();
				}
			}
			catch (Exception e)
			{
				throw new Exception(e.Message);
			}
		}

		public async Task<List<CodeAndValue>> GetHtmlTemplates()
		{
			var uri = new Uri(ApiUrl + "gethtmltemplates");

			try
			{
				using (HttpResponseMessage Response = await Client.GetAsync(uri))
				{
					Response.EnsureSuccessStatusCode();

					// Each returned pair is decoded into a CodeAndValue. An empty JSON array
					// yields an empty list.
					return JsonHelpers.CreateFromJsonString<List<CodeAndValue>>(await Response.Content.ReadAsStringAsync());
				}
			}
			catch (Exception e)
			{
				throw new Exception(e.Message);
			}
		}

		public async Task<bool> UpdateHtmlTemplate(string Code, string Value)
		{
			// Code identifies which template to overwrite and Value carries its full new content,
			// both sent in one JSON object.
			UpdateHtmlTemplateQueryObj q = new UpdateHtmlTemplateQueryObj() { Code = Code, Value = Value };

			var uri = new Uri(ApiUrl + "updatehtmltemplate");

			try
			{
				using (HttpResponseMessage Response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(q), Encoding.UTF8, "application/json")))
				{
					Response.EnsureSuccessStatusCode();

					// The body must be a JSON boolean. Anything else fails in CreateFromJsonString
					// and surfaces through the catch as a plain Exception.
					return JsonHelpers.CreateFromJsonString<bool>(await Response.Content.ReadAsStringAsync());
				}
			}
			catch (Exception e)
			{
				throw new Exception(e.Message);
			}
		}

		public async Task<Document> GetDocument(int DocumentID, int DocumentValueID)
		{
			// Both IDs travel together, so the server can pick one stored value of the document
			// rather than only the document itself.
			GetDocumentQueryObj q = new GetDocumentQueryObj()
			{
				DocumentID = DocumentID,
				DocumentValueID = DocumentValueID
			};

			var uri = new Uri(ApiUrl + "getdocument");

			try
			{
				using (HttpResponseMessage Response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(q), Encoding.UTF8, "application/json")))
				{
					Response.EnsureSuccessStatusCode();

					return JsonHelpers.CreateFromJsonString<Document>(await Response.Content.ReadAsStringAsync());
				}
			}
			catch (Exception e)
			{
				throw new Exception(e.Message);
			}
		}

		public async Task<Document> GetDocumentForVisit(int PatientCaseID, DateTime VisitDate, int DocumentTypeID)
		{
			// VisitDate is serialised in whatever date format JsonHelpers.ToJson produces. The
			// server must read that same format for the visit to match.
			GetDocumentForVisitQueryObj q = new GetDocumentForVisitQueryObj()
			{
				PatientCaseID = PatientCaseID,
				VisitDate = VisitDate,
				DocumentTypeID = DocumentTypeID
			};

			var uri = new Uri(ApiUrl + "getdocumentforvisit");

			try
			{
				using (HttpResponseMessage Response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(q), Encoding.UTF8, "application/json")))
				{
					Response.EnsureSuccessStatusCode();

					return JsonHelpers.CreateFromJsonString<Document>(await Response.Content.ReadAsStringAsync());
				}
			}
			catch (Exception e)
			{
				throw new Exception(e.Message);
			}
		}

		public async Task<List<Document>> GetDocumentList(DateTime DateFrom)
		{
			// Only a lower date bound is sent; no upper bound or paging appears in the request.
			GetDocumentListQueryObj q = new GetDocumentListQueryObj()
			{
				DateFrom = DateFrom
			};

			var uri = new Uri(ApiUrl + "getdocumentlist");

			try
			{
				using (HttpResponseMessage Response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(q), Encoding.UTF8, "application/json")))
				{
					Response.EnsureSuccessStatusCode();

					return JsonHelpers.CreateFromJsonString<List<Document>>(await Response.Content.ReadAsStringAsync());
				}
			}
			catch (Exception e)
			{
				throw new Exception(e.Message);
			}
		}

		public async Task<List<Document>> GetDocumentsForPatient(int PatientID)
		{
			// The ID is placed in the path instead of a body. Being an int, it renders as digits,
			// with a leading minus sign for negative values.
			var uri = new Uri(ApiUrl + $"getdocumentsforpatient/{PatientID}");

			try
			{
				using (HttpResponseMessage Response = await Client.GetAsync(uri))
				{
					Response.EnsureSuccessStatusCode();

					return JsonHelpers.CreateFromJsonString<List<Document>>(await Response.Content.ReadAsStringAsync());
				}
			}
			catch (Exception e)
			{
				throw new Exception(e.Message);
			}
		}

		public async Task<List<Document>> GetDocumentsForCase(int PatientCaseID)
		{
			// Same GET-by-path pattern as GetDocumentsForPatient, keyed by case instead of
			// patient.
			var uri = new Uri(ApiUrl + $"getdocumentsforcase/{PatientCaseID}");

			try
			{
				using (HttpResponseMessage Response = await Client.GetAsync(uri))
				{
					Response.EnsureSuccessStatusCode();

					return JsonHelpers.CreateFromJsonString<List<Document>>(await Response.Content.ReadAsStringAsync());
				}
			}
			catch (Exception e)
			{
				throw new Exception(e.Message);
			}
		}

		public async Task<List<Document>> GetDocumentsByType(int PatientCaseID, DateTime VisitDate, int DocumentTypeID)
		{
			// Sends the same three fields as GetDocumentForVisit but to a different endpoint, and
			// decodes a list instead of a single Document.
			GetDocumentsByTypeQueryObj q = new GetDocumentsByTypeQueryObj()
			{
				PatientCaseID = PatientCaseID,
				VisitDate = VisitDate,
				DocumentTypeID = DocumentTypeID
			};

			var uri = new Uri(ApiUrl + "getdocumentsbytype");

			try
			{
				using (HttpResponseMessage Response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(q), Encoding.UTF8, "application/json")))
				{
					Response.EnsureSuccessStatusCode();

					return JsonHelpers.CreateFromJsonString<List<Document>>(await Response.Content.ReadAsStringAsync());
				}
			}
			catch (Exception e)
			{
				throw new Exception(e.Message);
			}
		}

		public async Task<List<int>> GetDocumentIDs()
		{
			var uri = new Uri(ApiUrl + "getdocumentids");

			try
			{
				using (HttpResponseMessage Response = await Client.GetAsync(uri))
				{
					Response.EnsureSuccessStatusCode();

					// The body must be a JSON array of integers. An empty array gives an empty
					// list.
					return JsonHelpers.CreateFromJsonString<List<int>>(await Response.Content.ReadAsStringAsync());
				}
			}
			catch (Exception e)
			{
				throw new Exception(e.Message);
			}
		}

		public async Task<bool> UpdateDocumentPatientCaseID(int DocumentID, int PatientCaseID)
		{
			// Moves a document to another patient case by sending the document and target case IDs
			// together.
			UpdateDocumentPatientCaseIDQueryObj q = new UpdateDocumentPatientCaseIDQueryObj()
			{
				DocumentID = DocumentID,
				PatientCaseID = PatientCaseID
			};

			var uri = new Uri(ApiUrl + "updatedocumentpatientcaseid");

			try
			{
				using (HttpResponseMessage Response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(q), Encoding.UTF8, "application/json")))
				{
					Response.EnsureSuccessStatusCode();

					return JsonHelpers.CreateFromJsonString<bool>(await Response.Content.ReadAsStringAsync());
				}
			}
			catch (Exception e)
			{
				throw new Exception(e.Message);
			}
		}

		public async Task<bool> UpdateDocumentFileDate(int DocumentID, DateTime FileDate)
		{
			// UpdateDocumentFileDate and UpdateDocumentFileID share this query type and each sets
			// only its own field. The other field keeps its default in the serialised body, and
			// the endpoint name decides which field the server applies.
			UpdateDocumentFileQueryObj q = new UpdateDocumentFileQueryObj()
			{
				DocumentID = DocumentID,
				FileDate = FileDate
			};

			var uri = new Uri(ApiUrl + "updatedocumentfiledate");

			try
			{
				using (HttpResponseMessage Response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(q), Encoding.UTF8, "application/json")))
				{
					Response.EnsureSuccessStatusCode();

					return JsonHelpers.CreateFromJsonString<bool>(await Response.Content.ReadAsStringAsync());
				}
			}
			catch (Exception e)
			{
				throw new Exception(e.Message);
			}
		}

		public async Task<bool> UpdateDocumentFileID(int DocumentID, int FileID)
		{
			UpdateDocumentFileQueryObj q = new UpdateDocumentFileQueryObj()
			{
				DocumentID = DocumentID,
				FileID = FileID
			};

			// Counterpart of the file-date update, sending FileID with the same query type.
			var uri = new Uri(ApiUrl + "updatedocumentfileid");

			try
			{
				using (HttpResponseMessage Response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(q), Encoding.UTF8, "application/json")))
				{
					Response.EnsureSuccessStatusCode();

					return JsonHelpers.CreateFromJsonString<bool>(await Response.Content.ReadAsStringAsync());
				}
			}
			catch (Exception e)
			{
				throw new Exception(e.Message);
			}
		}

		public async Task<bool> UpdateDocumentDescription(int DocumentID, string Description)
		{
			// The description string is sent as given, including null or empty text.
			UpdateDocumentDescriptionQueryObj q = new UpdateDocumentDescriptionQueryObj()
			{
				DocumentID = DocumentID,
				Description = Description
			};

			var uri = new Uri(ApiUrl + "updatedocumentdescription");

			try
			{
				using (HttpResponseMessage Response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(q), Encoding.UTF8, "application/json")))
				{
					Response.EnsureSuccessStatusCode();

					return JsonHelpers.CreateFromJsonString<bool>(await Response.Content.ReadAsStringAsync());
				}
			}
			catch (Exception e)
			{
				throw new Exception(e.Message);
			}
		}

		public async Task<bool> UpdateDocumentSigned(int DocumentID, bool Signed, string Signature)
		{
			// The flag and the signature text are sent in one request, so both change together.
			UpdateDocumentSignedQueryObj q = new UpdateDocumentSignedQueryObj()
			{
				DocumentID = DocumentID,
				Signed = Signed,
				Signature = Signature
			};

			var uri = new Uri(ApiUrl + "updatedocumentsigned");

			try
			{
				using (HttpResponseMessage Response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(q), Encoding.UTF8, "application/json")))
				{
					Response.EnsureSuccessStatusCode();

					return JsonHelpers.CreateFromJsonString<bool>(await Response.Content.ReadAsStringAsync());
				}
			}
			catch (Exception e)
			{
				throw new Exception(e.Message);
			}
		}

		public async Task<int> InsertDocument(int PatientCaseID, int DocumentTypeID, string TextType, DateTime? FileDate, string Description, bool Signed, string Signature)
		{
			// This overload leaves DateSigned and EntryDate unset, so they go out with the query
			// object's defaults. The server's reply is decoded as an int.
			InsertDocumentQueryObj q = new InsertDocumentQueryObj()
			{
				PatientCaseID = PatientCaseID,
				DocumentTypeID = DocumentTypeID,
				TextType = TextType,
				FileDate = FileDate,
				Description = Description,
				Signed = Signed,
				Signature = Signature
			};

			var uri = new Uri(ApiUrl + "insertdocument");

			try
			{
				using (HttpResponseMessage Response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(q), Encoding.UTF8, "application/json")))
				{
					Response.EnsureSuccessStatusCode();

					return JsonHelpers.CreateFromJsonString<int>(await Response.Content.ReadAsStringAsync());
				}
			}
			catch (Exception e)
			{
				throw new Exception(e.Message);
			}
		}

		public async Task<int> InsertDocument(int PatientCaseID, int DocumentTypeID, string TextType, DateTime? FileDate, string Description, bool Signed, string Signature, DateTime? DateSigned, DateTime? EntryDate)
		{
			// Posts to the same endpoint as the shorter overload and additionally fills DateSigned
			// and EntryDate. Passing null for either sends the same value as leaving it out.
			InsertDocumentQueryObj q = new InsertDocumentQueryObj()
			{
				PatientCaseID = PatientCaseID,
				DocumentTypeID = DocumentTypeID,
				TextType = TextType,
				FileDate = FileDate,
				Description = Description,
				Signed = Signed,
				Signature = Signature,
				DateSigned = DateSigned,
				EntryDate = EntryDate
			};

			var uri = new Uri(ApiUrl + "insertdocument");

			try
			{
				using (HttpResponseMessage Response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(q), Encoding.UTF8, "application/json")))
				{
					Response.EnsureSuccessStatusCode();

					return JsonHelpers.CreateFromJsonString<int>(await Response.Content.ReadAsStringAsync());
				}
			}
			catch (Exception e)
			{
				throw new Exception(e.Message);
			}
		}

		public async Task<int> InsertDocumentToFacility(int FacilityID, int PatientCaseID, int DocumentTypeID, string TextType, DateTime? FileDate, string Description, bool Signed, string Signature)
		{
			// Same fields as InsertDocument without the two extra dates, plus FacilityID, posted
			// to a separate endpoint.
			InsertDocumentQueryObj q = new InsertDocumentQueryObj()
			{
				FacilityID = FacilityID,
				PatientCaseID = PatientCaseID,
				DocumentTypeID = DocumentTypeID,
				TextType = TextType,
				FileDate = FileDate,
				Description = Description,
				Signed = Signed,
				Signature = Signature
			};

			var uri = new Uri(ApiUrl + "insertdocumenttofacility");

			try
			{
				using (HttpResponseMessage Response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(q), Encoding.UTF8, "application/json")))
				{
					Response.EnsureSuccessStatusCode();

					return JsonHelpers.CreateFromJsonString<int>(await Response.Content.ReadAsStringAsync());
				}
			}
			catch (Exception e)
			{
				throw new Exception(e.Message);
			}
		}

		public async Task<int> InsertDocumentValue(int DocumentID, string Value)
		{
			// Adds a value to an existing document; the int in the response body is returned as
			// received.
			InsertDocumentValueQueryObj q = new InsertDocumentValueQueryObj()
			{
				DocumentID = DocumentID,
				Value = Value
			};

			var uri = new Uri(ApiUrl + "insertdocumentvalue");

			try
			{
				using (HttpResponseMessage Response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(q), Encoding.UTF8, "application/json")))
				{
					Response.EnsureSuccessStatusCode();

					return JsonHelpers.CreateFromJsonString<int>(await Response.Content.ReadAsStringAsync());
				}
			}
			catch (Exception e)
			{
				throw new Exception(e.Message);
			}
		}

		public async Task<int> InsertDocumentValueToFacility(int FacilityID, int DocumentID, string Value)
		{
			// Facility-scoped variant of InsertDocumentValue using the same query type with
			// FacilityID set.
			InsertDocumentValueQueryObj q = new InsertDocumentValueQueryObj()
			{
				FacilityID = FacilityID,
				DocumentID = DocumentID,
				Value = Value
			};

			var uri = new Uri(ApiUrl + "insertdocumentvaluetofacility");

			try
			{
				using (HttpResponseMessage Response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(q), Encoding.UTF8, "application/json")))
				{
					Response.EnsureSuccessStatusCode();

					return JsonHelpers.CreateFromJsonString<int>(await Response.Content.ReadAsStringAsync());
				}
			}
			catch (Exception e)
			{
				throw new Exception(e.Message);
			}
		}

		public async Task<int> UpdateDocumentValue(int DocumentID, string Value)
		{
			// Unlike the other update methods, this one decodes the response as an int rather than
			// a bool.
			UpdateDocumentValueQueryObj q = new UpdateDocumentValueQueryObj()
			{
				DocumentID = DocumentID,
				Value = Value
			};

			var uri = new Uri(ApiUrl + "updatedocumentvalue");

			try
			{
				using (HttpResponseMessage Response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(q), Encoding.UTF8, "application/json")))
				{
					Response.EnsureSuccessStatusCode();

					return JsonHelpers.CreateFromJsonString<int>(await Response.Content.ReadAsStringAsync());
				}
			}
			catch (Exception e)
			{
				throw new Exception(e.Message);
			}
		}

		public async Task<bool> UpdateDocumentAllowRegen(int DocumentID, bool Value)
		{
			// The parameter named Value is sent as the AllowRegen field of a general update query
			// object.
			UpdateDocumentQueryObj q = new UpdateDocumentQueryObj()
			{
				DocumentID = DocumentID,
				AllowRegen = Value
			};

			var uri = new Uri(ApiUrl + "updatedocumentallowregen");

			try
			{
				using (HttpResponseMessage Response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(q), Encoding.UTF8, "application/json")))
				{
					Response.EnsureSuccessStatusCode();

					return JsonHelpers.CreateFromJsonString<bool>(await Response.Content.ReadAsStringAsync());
				}
			}
			catch (Exception e)
			{
				throw new Exception(e.Message);
			}
		}

		public async Task<bool> DeleteDocument(int ID, string User)
		{
			// Sends the acting user's name along with the ID, unlike DestroyDocument and Undelete,
			// which send only the ID.
			DeleteDocumentQueryObj q = new DeleteDocumentQueryObj()
			{
				ID = ID,
				User = User
			};

			var uri = new Uri(ApiUrl + "deletedocument");

			try
			{
				using (HttpResponseMessage Response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(q), Encoding.UTF8, "application/json")))
				{
					Response.EnsureSuccessStatusCode();

					return JsonHelpers.CreateFromJsonString<bool>(await Response.Content.ReadAsStringAsync());
				}
			}
			catch (Exception e)
			{
				throw new Exception(e.Message);
			}
		}

		public async Task<bool> DestroyDocument(int ID)
		{
			// Uses a GET with the ID in the path, even though it changes server data.
			var uri = new Uri(ApiUrl + $"destroydocument/{ID}");

			try
			{
				using (HttpResponseMessage Response = await Client.GetAsync(uri))
				{
					Response.EnsureSuccessStatusCode();

					return JsonHelpers.CreateFromJsonString<bool>(await Response.Content.ReadAsStringAsync());
				}
			}
			catch (Exception e)
			{
				throw new Exception(e.Message);
			}
		}

		public async Task<bool> Undelete(int ID)
		{
			// Same GET-by-path form as DestroyDocument. The bool in the body is returned as the
			// result.
			var uri = new Uri(ApiUrl + $"undelete/{ID}");

			try
			{
				using (HttpResponseMessage Response = await Client.GetAsync(uri))
				{
					Response.EnsureSuccessStatusCode();

					return JsonHelpers.CreateFromJsonString<bool>(await Response.Content.ReadAsStringAsync());
				}
			}
			catch (Exception e)
			{
				throw new Exception(e.Message);
			}
		}

		public async Task<int> InsertDocumentAmendment(DocumentAmendment da)
		{
			// The whole amendment object is nested under the Da property, so the server receives
			// it wrapped rather than at the top level of the JSON.
			InsertDocumentAmendmentQueryObj q = new InsertDocumentAmendmentQueryObj()
			{
				Da = da
			};

			var uri = new Uri(ApiUrl + "insertdocumentamendment");

			try
			{
				using (HttpResponseMessage Response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(q), Encoding.UTF8, "application/json")))
				{
					Response.EnsureSuccessStatusCode();

					return JsonHelpers.CreateFromJsonString<int>(await Response.Content.ReadAsStringAsync());
				}
			}
			catch (Exception e)
			{
				throw new Exception(e.Message);
			}
		}

		public async Task<List<DocumentAmendment>> GetDocumentAdmendments(int DocumentID)
		{
			// The path segment is spelled as written. Changing it changes which route is
			// requested, so it has to match the server's route name.
			var uri = new Uri(ApiUrl + $"getdocumentadmendments/{DocumentID}");

			try
			{
				using (HttpResponseMessage Response = await Client.GetAsync(uri))
				{
					Response.EnsureSuccessStatusCode();

					return JsonHelpers.CreateFromJsonString<List<DocumentAmendment>>(await Response.Content.ReadAsStringAsync());
				}
			}
			catch (Exception e)
			{
				throw new Exception(e.Message);
			}
		}

		public async Task<int> GetDocumentVisitID(int DocumentID)
		{
			// Returns the visit ID decoded as an int from the body.
			var uri = new Uri(ApiUrl + $"getdocumentvisitid/{DocumentID}");

			try
			{
				using (HttpResponseMessage Response = await Client.GetAsync(uri))
				{
					Response.EnsureSuccessStatusCode();

					return JsonHelpers.CreateFromJsonString<int>(await Response.Content.ReadAsStringAsync());
				}
			}
			catch (Exception e)
			{
				throw new Exception(e.Message);
			}
		}

		public async Task<bool> UpdateVisitDocumentID(int VisitID, int DocumentID)
		{
			// Writes the link in the direction visit to document; GetDocumentVisitID reads it back
			// from the document side.
			UpdateVisitDocumentIDQueryObj q = new UpdateVisitDocumentIDQueryObj()
			{
				VisitID = VisitID,
				DocumentID = DocumentID
			};

			var uri = new Uri(ApiUrl + "updatevisitdocumentid");

			try
			{
				using (HttpResponseMessage Response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(q), Encoding.UTF8, "application/json")))
				{
					Response.EnsureSuccessStatusCode();

					return JsonHelpers.CreateFromJsonString<bool>(await Response.Content.ReadAsStringAsync());
				}
			}
			catch (Exception e)
			{
				throw new Exception(e.Message);
			}
		}

		public async Task<int> GetDoctorIDForDocumentID(int DocumentID)
		{
			// Returns a single int decoded from the body.
			var uri = new Uri(ApiUrl + $"getdoctoridfordocumentid/{DocumentID}");

			try
			{
				using (HttpResponseMessage Response = await Client.GetAsync(uri))
				{
					Response.EnsureSuccessStatusCode();

					return JsonHelpers.CreateFromJsonString<int>(await Response.Content.ReadAsStringAsync());
				}
			}
			catch (Exception e)
			{
				throw new Exception(e.Message);
			}
		}

		public async Task<List<DocumentSearchValue>> DocumentSearch(int PatientID, string SearchText)
		{
			// Search text is posted in a JSON body, so it needs no URL escaping. The patient ID
			// limits the search to that patient's documents.
			DocumentSearchQueryObj q = new DocumentSearchQueryObj()
			{
				PatientID = PatientID,
				SearchText = SearchText
			};

			var uri = new Uri(ApiUrl + "documentsearch");

			try
			{
				using (HttpResponseMessage Response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(q), Encoding.UTF8, "application/json")))
				{
					Response.EnsureSuccessStatusCode();

					return JsonHelpers.CreateFromJsonString<List<DocumentSearchValue>>(await Response.Content.ReadAsStringAsync());
				}
			}
			catch (Exception e)
			{
				throw new Exception(e.Message);
			}
		}

		public void Dispose()
		{
			// Standard dispose pattern: the virtual overload does any cleanup and the finaliser
			// call is suppressed.
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// The body is empty, so disposing this service releases nothing; the shared client from
		/// the auth object is left to its owner.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{

		}
	}
}
