/*
 * Wraps the server's xray endpoints as async calls over HTTP. Each method builds an absolute Uri
 * from the per-database base path fixed in the constructor. It then sends either a GET with an id
 * in the path or a POST whose body is a query object serialized to UTF-8 JSON, and parses the
 * response text with JsonHelpers into the return type. Patient images, their findings and URL
 * attachments, xray records, series setups, series, series views and series findings are all
 * reached through calls of this one shape. The only state is the base path and the client, both
 * set once at construction, so on this side the calls need no particular order. Failures raised
 * inside each try are rethrown as a plain Exception carrying only the message.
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
    /// Owns nothing that needs releasing. The client is taken from the UserAuth, and the dispose
    /// methods at the end release nothing, so disposing this service leaves that client usable by
    /// anything else holding the same UserAuth.
    /// </summary>
    public class XrayService : IDisposable
    {
        /// <summary>
        /// Base path with a trailing slash. For ApiUrl A and DbName D it is "A/xray/D/", and
        /// GetXray(7) then requests "A/xray/D/getxray/7". This is why every endpoint segment below
        /// is appended without a leading slash.
        /// </summary>
        private readonly string ApiUrl;
        /// <summary>
        /// Borrowed from auth and never replaced or disposed here. Every request of this instance
        /// goes through this one client.
        /// </summary>
        private IHttpClient Client { get; }

        /// <summary>
        /// Reads auth.ApiUrl, auth.DbName and auth.Client once. Later reassignment of those members
        /// on the UserAuth is not seen by this instance, and a null auth throws
        /// NullReferenceException on the first line.
        /// </summary>
        public XrayService(UserAuth auth)
        {
            ApiUrl = $"{auth.ApiUrl}/xray/{auth.DbName}/";
            Client = auth.Client;
        }

        /// <summary>
        /// Shows the GET shape shared by every id-based read. The id is interpolated into the path,
        /// so PatientID 42 requests "getpatientimagelist/42" under the base path. The body is
        /// parsed as a list of PatientImage.
        /// </summary>
        public async Task<List<PatientImage>> GetPatientImageList(int PatientID)
        {
            // Built before the try. A base path that does not form an absolute URI therefore
            // throws UriFormatException with its own type, instead of the wrapped Exception that
            // the catch below produces.
            Uri uri = new Uri($"{ApiUrl}getpatientimagelist/{PatientID}");

            try
            {
                // The using block disposes the response when it ends. The body must be read inside
                // the block, as the return line does, before the response and its content are
                // released.
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    // Any non-2xx status throws HttpRequestException here. Only a successful
                    // response reaches the parse step, and the body of a failed call is never read
                    // or passed on.
                    response.EnsureSuccessStatusCode();

                    // The body is awaited as one string and then handed to JsonHelpers. A parse
                    // failure here lands in the same catch as a transport failure, and the caller
                    // cannot tell the two apart by exception type.
                    return JsonHelpers.CreateFromJsonString<List<PatientImage>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                // Rethrows as a plain Exception holding only the message. The original type, inner
                // exception and stack trace are not kept, so callers cannot catch
                // HttpRequestException or any other specific type from this method and must catch
                // Exception.
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Shows the POST shape. The four filter values travel in a JSON body instead of the path,
        /// so nothing in them needs URL encoding.
        /// </summary>
        public async Task<List<EhrPatientImage>> GetEhrPatientImageList(int PatientID, int Active, bool NoXray, int XrayID)
        {
            // Each parameter is copied one-to-one into the query object. Its JSON form, as
            // produced by JsonHelpers.ToJson, is what the server reads.
            GetEhrPatientImageListQueryObj qo = new GetEhrPatientImageListQueryObj() { PatientID = PatientID, Active = Active, NoXray = NoXray, XrayID = XrayID };
            Uri uri = new Uri($"{ApiUrl}getehrpatientimagelist");

            try
            {
                // The serialized query object is sent as UTF-8 with content type application/json.
                // Every POST method in this class uses this same content setup.
                using (HttpResponseMessage response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qo), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers.CreateFromJsonString<List<EhrPatientImage>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Single-record read. The body is parsed as one EhrPatientImage object rather than a list,
        /// so this path is expected to return an object.
        /// </summary>
        public async Task<EhrPatientImage> GetEhrPatientImage(int ID)
        {
            Uri uri = new Uri($"{ApiUrl}getehrpatientimage/{ID}");

            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers.CreateFromJsonString<EhrPatientImage>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// OrderDate is sent as ToShortDateString(), which formats by the current thread culture
        /// and drops the time of day. The same date can go out month-first under en-US and
        /// day-first under many other cultures. The response body is parsed as an int.
        /// </summary>
        public async Task<int> InsertPatientImage(string User, int PatientID, DateTime OrderDate, string LOINC_num, string SNOMED_CID, string CPTCode, string Name, string Instructions, string Status, int ContactID, bool CPOE, int ProviderID)
        {
            // User, the coding fields and the provider and contact ids pass through unchanged.
            // Only OrderDate is converted before sending.
            InsertPatientImageQueryObj qo = new InsertPatientImageQueryObj() { User = User, PatientID = PatientID, OrderDate = OrderDate.ToShortDateString(), LOINC_num = LOINC_num, SNOMED_CID = SNOMED_CID, CPTCode = CPTCode, Name = Name, Instructions = Instructions, Status = Status, ContactID = ContactID, CPOE = CPOE, ProviderID = ProviderID };
            Uri uri = new Uri($"{ApiUrl}insertpatientimage");

            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qo), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers.CreateFromJsonString<int>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Carries the same fields as InsertPatientImage, except that ID selects the row, User is
        /// absent and ResetSigned is added. A false result from the server comes back as a normal
        /// return value, not as an exception.
        /// </summary>
        public async Task<bool> UpdatePatientImage(int ID, DateTime OrderDate, string LOINC_num, string SNOMED_CID, string CPTCode, string Name, string Instructions, string Status, int ContactID, bool CPOE, int ProviderID, bool ResetSigned)
        {
            // OrderDate goes through the same culture-dependent short date conversion as in
            // InsertPatientImage.
            UpdatePatientImageQueryObj qo = new UpdatePatientImageQueryObj() { ID = ID, OrderDate = OrderDate.ToShortDateString(), LOINC_num = LOINC_num, SNOMED_CID = SNOMED_CID, CPTCode = CPTCode, Name = Name, Instructions = Instructions, Status = Status, ContactID = ContactID, CPOE = CPOE, ProviderID = ProviderID, ResetSigned = ResetSigned };
            Uri uri = new Uri($"{ApiUrl}updatepatientimage");

            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qo), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Deletion is a GET with the id in the path and no body. All delete, destroy and undelete
        /// calls in this class follow the same pattern.
        /// </summary>
        public async Task<bool> DeletePatientImage(int ID)
        {
            Uri uri = new Uri($"{ApiUrl}deletepatientimage/{ID}");

            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Sends only ID and the date part of ImageDate, formatted by the current culture like the
        /// other DateTime parameters.
        /// </summary>
        public async Task<bool> UpdatePatientImageDate(int ID, DateTime ImageDate)
        {
            UpdatePatientImageDateQueryObj qo = new UpdatePatientImageDateQueryObj() { ID = ID, ImageDate = ImageDate.ToShortDateString() };
            Uri uri = new Uri($"{ApiUrl}updatepatientimagedate");

            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qo), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// SignText is placed in the JSON body unchanged. Escaping of quotes or line breaks in it
        /// is left to JsonHelpers.ToJson.
        /// </summary>
        public async Task<bool> SignPatientImage(int ID, string SignText)
        {
            SignPatientImageQueryObj qo = new SignPatientImageQueryObj() { ID = ID, SignText = SignText };
            Uri uri = new Uri($"{ApiUrl}signpatientimage");

            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qo), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// The argument is the parent image's id, and the result is a list. Contrast
        /// GetPatientImageFinding below, which takes a finding's own ID and returns one object.
        /// </summary>
        public async Task<List<PatientImageFinding>> GetPatientImageFindings(int PatientImageID)
        {
            Uri uri = new Uri($"{ApiUrl}getpatientimagefindings/{PatientImageID}");

            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers.CreateFromJsonString<List<PatientImageFinding>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Parses a single PatientImageFinding object from the getpatientimagefinding path for the
        /// given finding ID.
        /// </summary>
        public async Task<PatientImageFinding> GetPatientImageFinding(int ID)
        {
            Uri uri = new Uri($"{ApiUrl}getpatientimagefinding/{ID}");

            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers.CreateFromJsonString<PatientImageFinding>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// ReportDate is reduced to a culture-formatted short date. Normal, the two SNOMED fields
        /// and Description pass through as given, and the body is parsed as an int.
        /// </summary>
        public async Task<int> InsertPatientImageFinding(string User, int PatientImageID, DateTime ReportDate, bool Normal, string SNOMED_CID, string SNOMED_FSN, string Description)
        {
            InsertPatientImageFindingQueryObj qo = new InsertPatientImageFindingQueryObj() { User = User, PatientImageID = PatientImageID, ReportDate = ReportDate.ToShortDateString(), Normal = Normal, SNOMED_CID = SNOMED_CID, SNOMED_FSN = SNOMED_FSN, Description = Description };
            Uri uri = new Uri($"{ApiUrl}insertpatientimagefinding");

            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qo), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers.CreateFromJsonString<int>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Sends every field, including PatientImageID and User, so the caller must supply the full
        /// finding and not only the fields that changed.
        /// </summary>
        public async Task<bool> UpdatePatientImageFinding(int ID, string User, int PatientImageID, DateTime ReportDate, bool Normal, string SNOMED_CID, string SNOMED_FSN, string Description)
        {
            UpdatePatientImageFindingQueryObj qo = new UpdatePatientImageFindingQueryObj() { ID = ID, User = User, PatientImageID = PatientImageID, ReportDate = ReportDate.ToShortDateString(), Normal = Normal, SNOMED_CID = SNOMED_CID, SNOMED_FSN = SNOMED_FSN, Description = Description };
            Uri uri = new Uri($"{ApiUrl}updatepatientimagefinding");

            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qo), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// GET delete keyed by the finding's ID. Parses the server's bool reply.
        /// </summary>
        public async Task<bool> DeletePatientImageFinding(int ID)
        {
            Uri uri = new Uri($"{ApiUrl}deletepatientimagefinding/{ID}");

            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Sends both ImageURL and FileID as given. This method does not check that either one is
        /// set or that they agree.
        /// </summary>
        public async Task<int> InsertPatientImageURL(string User, int PatientImageID, string Description, string ImageURL, int FileID)
        {
            InsertPatientImageURLQueryObj qo = new InsertPatientImageURLQueryObj() { User = User, PatientImageID = PatientImageID, Description = Description, ImageURL = ImageURL, FileID = FileID };
            Uri uri = new Uri($"{ApiUrl}insertpatientimageurl");

            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qo), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers.CreateFromJsonString<int>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Narrow update that puts only ID and FileID in the body. No other field of the URL record
        /// is sent.
        /// </summary>
        public async Task<bool> UpdatePatientImageUrlFileID(int ID, int FileID)
        {
            UpdatePatientImageUrlFileIDQueryObj qo = new UpdatePatientImageUrlFileIDQueryObj() { ID = ID, FileID = FileID };
            Uri uri = new Uri($"{ApiUrl}updatepatientimageurlfileid");

            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qo), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Narrow update carrying only ID and Description. The image URL and FileID are not part of
        /// this request.
        /// </summary>
        public async Task<bool> UpdatePatientImageUrlDescription(int ID, string Description)
        {
            UpdatePatientImageUrlDescriptionQueryObj qo = new UpdatePatientImageUrlDescriptionQueryObj() { ID = ID, Description = Description };
            Uri uri = new Uri($"{ApiUrl}updatepatientimageurldescription");

            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qo), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// GET delete of a URL record by its ID. Separate from DeletePatientImage, which takes an
        /// image ID.
        /// </summary>
        public async Task<bool> DeletePatientImageUrl(int ID)
        {
            Uri uri = new Uri($"{ApiUrl}deletepatientimageurl/{ID}");

            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Hits its own getpatientpicturelist endpoint and parses the body as SfFile records, not
        /// as PatientImage.
        /// </summary>
        public async Task<List<SfFile>> GetPatientPictureList(int PatientID)
        {
            Uri uri = new Uri($"{ApiUrl}getpatientpicturelist/{PatientID}");

            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers.CreateFromJsonString<List<SfFile>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Fetches one xray record by ID and parses it as a single Xray object.
        /// </summary>
        public async Task<Xray> GetXray(int ID)
        {
            Uri uri = new Uri($"{ApiUrl}getxray/{ID}");

            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers.CreateFromJsonString<Xray>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Lookup by case and date. The date travels inside the JSON body as a culture-formatted
        /// short date, not in the path, and a single Xray object is parsed from the reply.
        /// </summary>
        public async Task<Xray> GetXrayByDate(int PatientCaseID, DateTime XrayDate)
        {
            GetXrayByDateQueryObj qo = new GetXrayByDateQueryObj() { PatientCaseID = PatientCaseID, XrayDate = XrayDate.ToShortDateString() };
            Uri uri = new Uri($"{ApiUrl}getxraybydate");

            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qo), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers.CreateFromJsonString<Xray>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Lists the xray records for a PatientCaseID. That is the same key InsertXray sets and
        /// UpdateXrayPatientCaseID changes.
        /// </summary>
        public async Task<List<Xray>> GetXrayList(int PatientCaseID)
        {
            Uri uri = new Uri($"{ApiUrl}getxraylist/{PatientCaseID}");

            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers.CreateFromJsonString<List<Xray>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Unlike the DateTime-based methods, OrderDate and XrayDate arrive as strings and are sent
        /// exactly as given. Their format is fixed by the caller, not by the current culture.
        /// </summary>
        public async Task<int> InsertXray(int PatientCaseID, string OrderDate, string XrayDate, int ContactID)
        {
            InsertXrayQueryObj qo = new InsertXrayQueryObj() { PatientCaseID = PatientCaseID, OrderDate = OrderDate, XrayDate = XrayDate, ContactID = ContactID };
            Uri uri = new Uri($"{ApiUrl}insertxray");

            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qo), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers.CreateFromJsonString<int>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Uses the same string date handling as InsertXray. PatientCaseID is not part of this
        /// request; UpdateXrayPatientCaseID carries it.
        /// </summary>
        public async Task<bool> UpdateXray(int ID, string OrderDate, string XrayDate, int ContactID)
        {
            UpdateXrayQueryObj qo = new UpdateXrayQueryObj() { ID = ID, OrderDate = OrderDate, XrayDate = XrayDate, ContactID = ContactID };
            Uri uri = new Uri($"{ApiUrl}updatexray");

            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qo), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Sends only the record ID and the new PatientCaseID. The dates and contact are left out
        /// of this request.
        /// </summary>
        public async Task<bool> UpdateXrayPatientCaseID(int ID, int PatientCaseID)
        {
            UpdateXrayPatientCaseIDQueryObj qo = new UpdateXrayPatientCaseIDQueryObj() { ID = ID, PatientCaseID = PatientCaseID };
            Uri uri = new Uri($"{ApiUrl}updatexraypatientcaseid");

            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qo), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Sends the xray ID with a DocumentID and no other field. The server's bool reply is
        /// returned as parsed.
        /// </summary>
        public async Task<bool> UpdateXrayComplete(int ID, int DocumentID)
        {
            UpdateXrayCompleteQueryObj qo = new UpdateXrayCompleteQueryObj() { ID = ID, DocumentID = DocumentID };
            Uri uri = new Uri($"{ApiUrl}updatexraycomplete");

            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qo), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Client-side, this call differs from DestroyXray and Undelete only in its endpoint
        /// segment. All three send the ID by GET and return the parsed bool.
        /// </summary>
        public async Task<bool> DeleteXray(int ID)
        {
            Uri uri = new Uri($"{ApiUrl}deletexray/{ID}");

            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Same request shape as DeleteXray, sent to the destroyxray segment. Any difference
        /// between the two is decided by the server.
        /// </summary>
        public async Task<bool> DestroyXray(int ID)
        {
            Uri uri = new Uri($"{ApiUrl}destroyxray/{ID}");

            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// GET to the undelete segment under the xray base path with the ID in the path. The bool
        /// reply is parsed like the delete calls.
        /// </summary>
        public async Task<bool> Undelete(int ID)
        {
            Uri uri = new Uri($"{ApiUrl}undelete/{ID}");

            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Places the ID in the path as is and parses the reply as a list of XrayValue.
        /// </summary>
        public async Task<List<XrayValue>> GetXrayValueList(int ID)
        {
            Uri uri = new Uri($"{ApiUrl}getxrayvaluelist/{ID}");

            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers.CreateFromJsonString<List<XrayValue>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Takes no arguments. The list is scoped only by the database name already built into the
        /// base path.
        /// </summary>
        public async Task<List<XraySeriesSetup>> GetXraySeriesSetupList()
        {
            Uri uri = new Uri($"{ApiUrl}getxrayseriessetuplist");

            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers.CreateFromJsonString<List<XraySeriesSetup>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Views is one string sent unchanged. Any structure inside it is neither built nor checked
        /// here, and the reply is parsed as an int.
        /// </summary>
        public async Task<int> InsertXraySeriesSetup(string Description, string CptCode, string Views)
        {
            InsertXraySeriesSetupQueryObj qo = new InsertXraySeriesSetupQueryObj() { Description = Description, CptCode = CptCode, Views = Views };
            Uri uri = new Uri($"{ApiUrl}insertxrayseriessetup");

            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qo), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers.CreateFromJsonString<int>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Sends all three text fields along with ID, so fields the caller leaves null are
        /// serialized as null too.
        /// </summary>
        public async Task<bool> UpdateXraySeriesSetup(int ID, string Description, string CptCode, string Views)
        {
            UpdateXraySeriesSetupQueryObj qo = new UpdateXraySeriesSetupQueryObj() { ID = ID, Description = Description, CptCode = CptCode, Views = Views };
            Uri uri = new Uri($"{ApiUrl}updatexrayseriessetup");

            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qo), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// GET delete of a series setup by its ID.
        /// </summary>
        public async Task<bool> DeleteXraySeriesSetup(int ID)
        {
            Uri uri = new Uri($"{ApiUrl}deletexrayseriessetup/{ID}");

            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Lists the series attached to one xray, keyed by XrayID in the path.
        /// </summary>
        public async Task<List<XraySeries>> GetXraySeriesList(int XrayID)
        {
            Uri uri = new Uri($"{ApiUrl}getxrayserieslist/{XrayID}");

            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers.CreateFromJsonString<List<XraySeries>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Fetches one series by its own ID and parses a single XraySeries object.
        /// </summary>
        public async Task<XraySeries> GetXraySeries(int ID)
        {
            Uri uri = new Uri($"{ApiUrl}getxrayseries/{ID}");

            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers.CreateFromJsonString<XraySeries>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// XrayID ties the new series to its xray record. CptCode and MedicalNecessity go out as
        /// given, and the reply is parsed as an int.
        /// </summary>
        public async Task<int> InsertXraySeries(int XrayID, string Description, string CptCode, string MedicalNecessity)
        {
            InsertXraySeriesQueryObj qo = new InsertXraySeriesQueryObj() { XrayID = XrayID, Description = Description, CptCode = CptCode, MedicalNecessity = MedicalNecessity };
            Uri uri = new Uri($"{ApiUrl}insertxrayseries");

            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qo), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers.CreateFromJsonString<int>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Has no XrayID, so this request cannot move a series to another xray. It sends only ID,
        /// Description, CptCode and MedicalNecessity.
        /// </summary>
        public async Task<bool> UpdateXraySeries(int ID, string Description, string CptCode, string MedicalNecessity)
        {
            UpdateXraySeriesQueryObj qo = new UpdateXraySeriesQueryObj() { ID = ID, Description = Description, CptCode = CptCode, MedicalNecessity = MedicalNecessity };
            Uri uri = new Uri($"{ApiUrl}updatexrayseries");

            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qo), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// GET delete of a series by its ID.
        /// </summary>
        public async Task<bool> DeleteXraySeries(int ID)
        {
            Uri uri = new Uri($"{ApiUrl}deletexrayseries/{ID}");

            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Lists the views of one series, keyed by XraySeriesID in the path.
        /// </summary>
        public async Task<List<XraySeriesView>> GetXraySeriesViewList(int XraySeriesID)
        {
            Uri uri = new Uri($"{ApiUrl}getxrayseriesviewlist/{XraySeriesID}");

            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers.CreateFromJsonString<List<XraySeriesView>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Taken is a bool here, while UpdateXraySeriesViewTaken takes it as a string. A caller
        /// moving between the two must convert the value itself.
        /// </summary>
        public async Task<int> InsertXraySeriesView(int XraySeriesID, string Description, bool Taken, string ImageUrl)
        {
            InsertXraySeriesViewQueryObj qo = new InsertXraySeriesViewQueryObj() { XraySeriesID = XraySeriesID, Description = Description, Taken = Taken, ImageUrl = ImageUrl };
            Uri uri = new Uri($"{ApiUrl}insertxrayseriesview");

            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qo), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers.CreateFromJsonString<int>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// The string Taken is copied into the query object without any conversion or check.
        /// </summary>
        public async Task<bool> UpdateXraySeriesViewTaken(int ID, string Taken)
        {
            UpdateXraySeriesViewTakenQueryObj qo = new UpdateXraySeriesViewTakenQueryObj() { ID = ID, Taken = Taken };
            Uri uri = new Uri($"{ApiUrl}updatexrayseriesviewtaken");

            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qo), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Sends only ID and ImageUrl. Description and Taken are changed through
        /// UpdateXraySeriesViewDescription.
        /// </summary>
        public async Task<bool> UpdateXraySeriesViewImageUrl(int ID, string ImageUrl)
        {
            UpdateXraySeriesViewImageUrlQueryObj qo = new UpdateXraySeriesViewImageUrlQueryObj() { ID = ID, ImageUrl = ImageUrl };
            Uri uri = new Uri($"{ApiUrl}updatexrayseriesviewimageurl");

            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qo), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Updates Description and Taken together in one body. Taken is a bool here, as in the
        /// insert.
        /// </summary>
        public async Task<bool> UpdateXraySeriesViewDescription(int ID, string Description, bool Taken)
        {
            UpdateXraySeriesViewDescriptionQueryObj qo = new UpdateXraySeriesViewDescriptionQueryObj() { ID = ID, Description = Description, Taken = Taken };
            Uri uri = new Uri($"{ApiUrl}updatexrayseriesviewdescription");

            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qo), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// GET delete of a single series view by its ID.
        /// </summary>
        public async Task<bool> DeleteXraySeriesView(int ID)
        {
            Uri uri = new Uri($"{ApiUrl}deletexrayseriesview/{ID}");

            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// The parameter is named PatientImageID and is placed in the getxrayseriesfindinglist path
        /// unchanged.
        /// </summary>
        public async Task<List<XraySeriesFinding>> GetXraySeriesFindingList(int PatientImageID)
        {
            Uri uri = new Uri($"{ApiUrl}getxrayseriesfindinglist/{PatientImageID}");

            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers.CreateFromJsonString<List<XraySeriesFinding>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// The whole XraySeriesFinding is nested under R in the body. Every property
        /// JsonHelpers.ToJson serializes from it is sent, not only the fields that changed.
        /// </summary>
        public async Task<bool> UpdateXraySeriesFinding(XraySeriesFinding r)
        {
            UpdateXraySeriesFindingQueryObj qo = new UpdateXraySeriesFindingQueryObj() { R = r };
            Uri uri = new Uri($"{ApiUrl}updatexrayseriesfinding");

            try
            {
                using (HttpResponseMessage response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(qo), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Parameterless lookup scoped only by the database in the base path.
        /// </summary>
        public async Task<List<XrayFinding>> GetXrayFindings()
        {
            Uri uri = new Uri($"{ApiUrl}getxrayfindings");

            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers.CreateFromJsonString<List<XrayFinding>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Parameterless lookup. The reply is parsed as a list of Concept.
        /// </summary>
        public async Task<List<Concept>> GetPatientImageConcepts()
        {
            Uri uri = new Uri($"{ApiUrl}getpatientimageconcepts");

            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();

                    return JsonHelpers.CreateFromJsonString<List<Concept>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Path segments go in the order FacilityID, then PatientID, so FacilityID 3 and PatientID
        /// 42 give "GetImageCarousel/3/42". The segment is sent in mixed case exactly as written.
        /// </summary>
        public async Task<string> GetImageCarousel(int FacilityID, int PatientID)
        {
            Uri uri = new Uri($"{ApiUrl}GetImageCarousel/{FacilityID}/{PatientID}");

            try
            {
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();

                    // No JsonHelpers step here. Whatever text the server returns, including an
                    // empty body, is returned as the string.
                    return await response.Content.ReadAsStringAsync();
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        #region IDisposable Support
        /// <summary>
        /// Empty because this class holds no unmanaged state and only borrows Client. Nothing is
        /// released whether disposing is true or false, and the service keeps working after
        /// Dispose.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
        }

        // This code added to correctly implement the disposable pattern.
        public void Dispose()
        {
            // In this class the call does nothing, so Dispose can be called any number of times.
            Dispose(true);
            // The class declares no finalizer of its own. This call keeps the standard pattern
            // intact for a subclass that overrides Dispose(bool) and adds one.
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
