/*
 * Wraps the problem endpoints of a remote HTTP API for one database. Each public method builds a
 * request, sends it through the Client taken from UserAuth, checks the status and turns the reply
 * body into a result. Calls that carry several values serialize a query object to JSON and POST
 * it. Lookups by one ID, and a few state-changing calls, use GET with the ID in the path. Results
 * are Complaint-based lists or objects, int IDs or bool flags parsed by JsonHelpers, or raw text
 * for three methods, and any failure inside a call surfaces as a plain Exception carrying only the
 * original message.
 */
using System;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using System.Collections.Generic;
using CydeVo.Model;
using CydeVo.QueryObj;

namespace CydeVo.Service
{
    /// <summary>
    /// Each method stands alone; the only shared data are the two members set by the constructor,
    /// so calls need no particular order. IDisposable is implemented, but disposing does not touch
    /// Client.
    /// </summary>
    public class ProblemService : IDisposable
    {
        /// <summary>
        /// Base for every endpoint, ending in a slash so each method appends just its route name.
        /// It embeds DbName, so an instance keeps addressing the database chosen when it was
        /// constructed.
        /// </summary>
        private readonly string ApiUrl;
        /// <summary>
        /// Taken from UserAuth rather than created here: it is whatever auth.Client returned at
        /// construction.
        /// </summary>
        private IHttpClient Client { get; }

        /// <summary>
        /// Reads auth once. A null auth throws NullReferenceException here, and later changes to
        /// auth's ApiUrl or DbName are not seen by this instance because the URL string is built
        /// now.
        /// </summary>
        public ProblemService(UserAuth auth)
        {
            // With ApiUrl A and DbName D this yields A/problem/D/, so GetProblemCount(7) later
            // requests A/problem/D/getproblemcount/7. A trailing slash already on auth.ApiUrl
            // would give a double slash, since nothing trims it.
            this.ApiUrl = $"{auth.ApiUrl}/problem/{auth.DbName}/";
            this.Client = auth.Client;
        }

        #region Problems
        /// <summary>
        /// Posts PatientCaseID and IncludeResolved to getproblemlist and returns the case's
        /// problems as Complaint objects.
        /// </summary>
        public async Task<List<Complaint>> GetProblemList(int PatientCaseID, bool IncludeResolved)
        {
            // Both values travel as a JSON body made by JsonHelpers.ToJson rather than in the
            // path, because this route takes two values.
            var query = new GetProblemListQueryObj()
            {
                PatientCaseID = PatientCaseID,
                IncludeResolved = IncludeResolved
            };

            // The route is appended to ApiUrl. The Uri constructor runs outside the try, so a
            // malformed combined string throws UriFormatException directly instead of being
            // rewrapped by the catch below.
            var uri = new Uri($"{ApiUrl}getproblemlist");

            // Every method below repeats this try/catch shape: any exception from sending, the
            // status check or parsing is caught.
            try
            {
                // StringContent with Encoding.UTF8 and application/json sets the Content-Type
                // header to application/json; charset=utf-8.
                var response = await this.Client.PostAsync(uri, (new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json")));

                // EnsureSuccessStatusCode throws HttpRequestException for any non-2xx status, so
                // an error body from the server is never handed to the JSON parser.
                response.EnsureSuccessStatusCode();
                // The whole body is read as a string and deserialized in one step; what an empty
                // array or a null body turns into is up to JsonHelpers.
                return JsonHelpers.CreateFromJsonString<List<Complaint>>(await response.Content.ReadAsStringAsync());
            }
            catch (Exception e)
            {
                // Rethrows as a new plain Exception with only the message. The original type (for
                // example HttpRequestException), its inner exception and its stack trace are not
                // passed on, so callers can only catch Exception and read Message.
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Identical to GetProblemList apart from the route getcaseproblemlist and the CaseProblem
        /// result type; it reuses GetProblemListQueryObj for the body.
        /// </summary>
        public async Task<List<CaseProblem>> GetCaseProblemList(int PatientCaseID, bool IncludeResolved)
        {
            var query = new GetProblemListQueryObj()
            {
                PatientCaseID = PatientCaseID,
                IncludeResolved = IncludeResolved
            };

            var uri = new Uri($"{ApiUrl}getcaseproblemlist");

            try
            {
                var response = await this.Client.PostAsync(uri, (new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json")));

                response.EnsureSuccessStatusCode();
                return JsonHelpers.CreateFromJsonString<List<CaseProblem>>(await response.Content.ReadAsStringAsync());
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Uses GET with PatientCaseID in the path instead of a body; the reply is expected to be a
        /// bare JSON number that JsonHelpers turns into an int.
        /// </summary>
        public async Task<int> GetProblemCount(int PatientCaseID)
        {
            var uri = new Uri($"{ApiUrl}getproblemcount/{PatientCaseID}");

            try
            {
                var response = await this.Client.GetAsync(uri);

                response.EnsureSuccessStatusCode();
                return JsonHelpers.CreateFromJsonString<int>(await response.Content.ReadAsStringAsync());
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// GET by case ID, parsed as a list of ComplaintHistory, with failures wrapped the same way
        /// as in the other readers.
        /// </summary>
        public async Task<List<ComplaintHistory>> GetProblemHistoryList(int PatientCaseID)
        {
            var uri = new Uri($"{ApiUrl}getproblemhistorylist/{PatientCaseID}");

            try
            {
                var response = await this.Client.GetAsync(uri);

                response.EnsureSuccessStatusCode();
                return JsonHelpers.CreateFromJsonString<List<ComplaintHistory>>(await response.Content.ReadAsStringAsync());
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Returns the response body verbatim with no JSON parsing, so whatever text the server
        /// writes, including any quotes or whitespace, reaches the caller as is. The route is sent
        /// in the mixed case written here.
        /// </summary>
        public async Task<string> GetProblemName(int ProblemID)
        {
            var uri = new Uri($"{ApiUrl}GetProblemName/{ProblemID}");

            try
            {
                var response = await this.Client.GetAsync(uri);

                response.EnsureSuccessStatusCode();
                // ReadAsStringAsync decodes the body using the charset from the response headers;
                // an empty body gives an empty string, not null.
                return (await response.Content.ReadAsStringAsync());
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Posts the case identity, Name and DateResolved to ResolveProblem and returns the
        /// server's bool. The response is held by a using declaration, so it is disposed when the
        /// try block exits, after its body has been read.
        /// </summary>
        public async Task<bool> ResolveProblem(int FacilityID, int PatientID, int PatientCaseID, string Name, DateTime DateResolved)
        {
            var query = new ResolveProblemQueryObj()
            {
                FacilityID = FacilityID,
                PatientID = PatientID,
                PatientCaseID = PatientCaseID,
                Name = Name,
                DateResolved = DateResolved
            };

            var uri = new Uri($"{ApiUrl}ResolveProblem");

            try
            {
                using HttpResponseMessage response = await this.Client.PostAsync(uri, (new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json")));

                response.EnsureSuccessStatusCode();
                return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Reuses ResolveProblemQueryObj but assigns no DateResolved, so that property keeps the
        /// query object's default value. Only the route distinguishes this call from
        /// ResolveProblem.
        /// </summary>
        public async Task<bool> UnresolveProblem(int FacilityID, int PatientID, int PatientCaseID, string Name)
        {
            var query = new ResolveProblemQueryObj()
            {
                FacilityID = FacilityID,
                PatientID = PatientID,
                PatientCaseID = PatientCaseID,
                Name = Name
            };

            var uri = new Uri($"{ApiUrl}UnresolveProblem");

            try
            {
                using HttpResponseMessage response = await this.Client.PostAsync(uri, (new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json")));

                response.EnsureSuccessStatusCode();
                return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Sends the whole Problems list in one POST together with the facility, patient and case
        /// IDs. The reply is parsed as a list of strings whose content is decided by the server,
        /// not here.
        /// </summary>
        public async Task<List<string>> UpdateProblemList(int FacilityID, int PatientID, int PatientCaseID, List<Complaint> Problems)
        {
            var query = new UpdateProblemListQueryObj()
            {
                FacilityID = FacilityID,
                PatientID = PatientID,
                PatientCaseID = PatientCaseID,
                Problems = Problems
            };

            var uri = new Uri($"{ApiUrl}UpdateProblemList");

            try
            {
                using HttpResponseMessage response = await this.Client.PostAsync(uri, (new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json")));

                response.EnsureSuccessStatusCode();
                return JsonHelpers.CreateFromJsonString<List<string>>(await response.Content.ReadAsStringAsync());
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Posts FacilityID and VisitID and parses the reply into a Success object rather than a
        /// bool, so callers read the outcome from that model.
        /// </summary>
        public async Task<Success> UpdateProblemListFromVisit(int FacilityID, int VisitID)
        {
            var query = new FacilityVisitQueryObj()
            {
                FacilityID = FacilityID,
                VisitID = VisitID
            };

            var uri = new Uri($"{ApiUrl}UpdateProblemListFromVisit");

            try
            {
                using HttpResponseMessage response = await this.Client.PostAsync(uri, (new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json")));

                response.EnsureSuccessStatusCode();
                return JsonHelpers.CreateFromJsonString<Success>(await response.Content.ReadAsStringAsync());
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// The source facility, source visit and destination visit go in one body, and the reply is
        /// parsed as a Complaint list. No destination facility is sent.
        /// </summary>
        public async Task<List<Complaint>> MergeComplaintsFromVisit(int SourceFacilityID, int SourceVisitID, int DestVisitID)
        {
            var query = new MergeComplaintsFromVisitQueryObj()
            {
                SourceFacilityID = SourceFacilityID,
                SourceVisitID = SourceVisitID,
                DestVisitID = DestVisitID
            };

            var uri = new Uri($"{ApiUrl}MergeComplaintsFromVisit");

            try
            {
                using HttpResponseMessage response = await this.Client.PostAsync(uri, (new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json")));

                response.EnsureSuccessStatusCode();
                return JsonHelpers.CreateFromJsonString<List<Complaint>>(await response.Content.ReadAsStringAsync());
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Returns the int parsed from the reply body. PortalProblemID defaults to 0 when the
        /// caller omits it, and that 0 is then assigned to the query object like any other value.
        /// </summary>
        public async Task<int> InsertProblem(int PatientCaseID, int Rank, string Region, string Name, int PortalProblemID = 0)
        {
            var query = new InsertProblemQueryObj()
            {
                PatientCaseID = PatientCaseID,
                Rank = Rank,
                Region = Region,
                Name = Name,
                PortalProblemID = PortalProblemID
            };

            var uri = new Uri($"{ApiUrl}insertproblem");

            try
            {
                var response = await this.Client.PostAsync(uri, (new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json")));

                response.EnsureSuccessStatusCode();
                return JsonHelpers.CreateFromJsonString<int>(await response.Content.ReadAsStringAsync());
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// The target ID travels separately from the Complaint data in prob. OverrideHistory is
        /// passed through unchanged.
        /// </summary>
        public async Task<bool> UpdateProblem(int ID, Complaint prob, bool OverrideHistory)
        {
            var query = new UpdateProblemQueryObj()
            {
                ID = ID,
                Prob = prob,
                OverrideHistory = OverrideHistory
            };

            var uri = new Uri($"{ApiUrl}updateproblem");

            try
            {
                var response = await this.Client.PostAsync(uri, (new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json")));

                response.EnsureSuccessStatusCode();
                return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Sends only the ID and the new Rank; no other problem fields are included.
        /// </summary>
        public async Task<bool> UpdateProblemRank(int ID, int Rank)
        {
            var query = new UpdateProblemRankQueryObj()
            {
                ID = ID,
                Rank = Rank
            };

            var uri = new Uri($"{ApiUrl}updateproblemrank");

            try
            {
                var response = await this.Client.PostAsync(uri, (new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json")));

                response.EnsureSuccessStatusCode();
                return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// GET by visit ID returning Complaint objects, the same model that the case-level lists
        /// use.
        /// </summary>
        public async Task<List<Complaint>> GetVisitProblems(int VisitID)
        {
            var uri = new Uri($"{ApiUrl}getvisitproblems/{VisitID}");

            try
            {
                var response = await this.Client.GetAsync(uri);

                response.EnsureSuccessStatusCode();
                return JsonHelpers.CreateFromJsonString<List<Complaint>>(await response.Content.ReadAsStringAsync());
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Posts PatientCaseID and VisitDate; the DateTime is written in whatever date format
        /// JsonHelpers.ToJson produces.
        /// </summary>
        public async Task<List<Complaint>> GetVisitProblemList(int PatientCaseID, DateTime VisitDate)
        {
            var query = new GetVisitProblemListQueryObj()
            {
                PatientCaseID = PatientCaseID,
                VisitDate = VisitDate
            };

            var uri = new Uri($"{ApiUrl}getvisitproblemlist");

            try
            {
                var response = await this.Client.PostAsync(uri, (new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json")));

                response.EnsureSuccessStatusCode();
                return JsonHelpers.CreateFromJsonString<List<Complaint>>(await response.Content.ReadAsStringAsync());
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Fetches one visit problem by ID and parses the reply into a single Complaint, not a
        /// list.
        /// </summary>
        public async Task<Complaint> GetVisitProblem(int ID)
        {
            var uri = new Uri($"{ApiUrl}getvisitproblem/{ID}");

            try
            {
                var response = await this.Client.GetAsync(uri);

                response.EnsureSuccessStatusCode();
                return JsonHelpers.CreateFromJsonString<Complaint>(await response.Content.ReadAsStringAsync());
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Links a new visit problem to ProblemID and returns the int parsed from the server's
        /// reply.
        /// </summary>
        public async Task<int> InsertVisitProblem(int VisitID, int ProblemID, int Rank, string Region, string Name)
        {
            var query = new InsertVisitProblemQueryObj()
            {
                VisitID = VisitID,
                ProblemID = ProblemID,
                Rank = Rank,
                Region = Region,
                Name = Name
            };

            var uri = new Uri($"{ApiUrl}insertvisitproblem");

            try
            {
                var response = await this.Client.PostAsync(uri, (new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json")));

                response.EnsureSuccessStatusCode();
                return JsonHelpers.CreateFromJsonString<int>(await response.Content.ReadAsStringAsync());
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Copies its seventeen parameters one to one onto UpdateVisitProblemQueryObj and posts
        /// them together, so every listed field is sent on each call. UpdateVisitProblemField sends
        /// a single named field instead.
        /// </summary>
        public async Task<bool> UpdateVisitProblem(int ID, string Onset, int CurrentSeverity, int AvgSeverity, int BestSeverity,
            int WorstSeverity, string Frequency, string CompareLastVisit, string TreatmentResponse, int PercImproved,
            string Assessment, string Story, string Qualities, string Aggs, string Relief, string ModeOfOnset,
            string ModeOfOnsetDetail)
        {
            // No range check is made here on the severity values or PercImproved; they are sent
            // exactly as given.
            var query = new UpdateVisitProblemQueryObj()
            {
                ID = ID,
                Onset = Onset,
                CurrentSeverity = CurrentSeverity,
                AvgSeverity = AvgSeverity,
                BestSeverity = BestSeverity,
                WorstSeverity = WorstSeverity,
                Frequency = Frequency,
                CompareLastVisit = CompareLastVisit,
                TreatmentResponse = TreatmentResponse,
                PercImproved = PercImproved,
                Assessment = Assessment,
                Story = Story,
                Qualities = Qualities,
                Aggs = Aggs,
                Relief = Relief,
                ModeOfOnset = ModeOfOnset,
                ModeOfOnsetDetail = ModeOfOnsetDetail
            };

            var uri = new Uri($"{ApiUrl}updatevisitproblem");

            try
            {
                var response = await this.Client.PostAsync(uri, (new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json")));

                response.EnsureSuccessStatusCode();
                return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Triggers the update with a GET that carries only VisitID in the path, and returns the
        /// parsed bool.
        /// </summary>
        public async Task<bool> UpdateProblemsFromVisit(int VisitID)
        {
            var uri = new Uri($"{ApiUrl}updateproblemsfromvisit/{VisitID}");

            try
            {
                var response = await this.Client.GetAsync(uri);

                response.EnsureSuccessStatusCode();
                return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Points a visit problem at another ProblemID; both IDs go in the JSON body.
        /// </summary>
        public async Task<bool> UpdateVisitProblemProblemID(int ID, int ProblemID)
        {
            var query = new UpdateVisitProblemProblemIDQueryObj()
            {
                ID = ID,
                ProblemID = ProblemID
            };

            var uri = new Uri($"{ApiUrl}updatevisitproblemproblemid");

            try
            {
                var response = await this.Client.PostAsync(uri, (new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json")));

                response.EnsureSuccessStatusCode();
                return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Field names what to change and Value gives its new text, both as strings. No check on
        /// either is made here before they are posted.
        /// </summary>
        public async Task<bool> UpdateVisitProblemField(int ID, string Field, string Value)
        {
            var query = new UpdateVisitProblemFieldQueryObj()
            {
                ID = ID,
                Field = Field,
                Value = Value
            };

            var uri = new Uri($"{ApiUrl}updatevisitproblemfield");

            try
            {
                var response = await this.Client.PostAsync(uri, (new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json")));

                response.EnsureSuccessStatusCode();
                return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// GET with VisitID in the path; returns the server's bool.
        /// </summary>
        public async Task<bool> ResetVisitProblemVas(int VisitID)
        {
            var uri = new Uri($"{ApiUrl}resetvisitproblemvas/{VisitID}");

            try
            {
                var response = await this.Client.GetAsync(uri);

                response.EnsureSuccessStatusCode();
                return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Same Field/Value shape as UpdateVisitProblemField, sent to the updateportalproblemfield
        /// route with a portal problem ID.
        /// </summary>
        public async Task<bool> UpdatePortalProblemField(int ID, string Field, string Value)
        {
            var query = new UpdatePortalProblemFieldQueryObj()
            {
                ID = ID,
                Field = Field,
                Value = Value
            };

            var uri = new Uri($"{ApiUrl}updateportalproblemfield");

            try
            {
                var response = await this.Client.PostAsync(uri, (new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json")));

                response.EnsureSuccessStatusCode();
                return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Same Field/Value shape again, for problem-level records through updateproblemfield. The
        /// three field updaters differ only in route and query type.
        /// </summary>
        public async Task<bool> UpdateProblemField(int ID, string Field, string Value)
        {
            var query = new UpdateProblemFieldQueryObj()
            {
                ID = ID,
                Field = Field,
                Value = Value
            };

            var uri = new Uri($"{ApiUrl}updateproblemfield");

            try
            {
                var response = await this.Client.PostAsync(uri, (new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json")));

                response.EnsureSuccessStatusCode();
                return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Deletion goes through GET with the ID in the path rather than through a POST body; the
        /// bool reply is returned as parsed.
        /// </summary>
        public async Task<bool> DeleteVisitProblem(int ID)
        {
            var uri = new Uri($"{ApiUrl}deletevisitproblem/{ID}");

            try
            {
                var response = await this.Client.GetAsync(uri);

                response.EnsureSuccessStatusCode();
                return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Also a GET keyed by VisitID, sent to the clearvisitproblems route; returns the parsed
        /// bool.
        /// </summary>
        public async Task<bool> ClearVisitProblems(int VisitID)
        {
            var uri = new Uri($"{ApiUrl}clearvisitproblems/{VisitID}");

            try
            {
                var response = await this.Client.GetAsync(uri);

                response.EnsureSuccessStatusCode();
                return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Destroy defaults to false and is placed in the POST body next to ID.
        /// </summary>
        public async Task<bool> DeleteProblem(int ID, bool Destroy = false)
        {
            var query = new DeleteProblemQueryObj()
            {
                ID = ID,
                Destroy = Destroy
            };

            var uri = new Uri($"{ApiUrl}deleteproblem");

            try
            {
                var response = await this.Client.PostAsync(uri, (new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json")));

                response.EnsureSuccessStatusCode();
                return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Reads the case's visit stories with GET by PatientCaseID and returns them as DateAndText
        /// entries.
        /// </summary>
        public async Task<List<DateAndText>> GetVisitStories(int PatientCaseID)
        {
            var uri = new Uri($"{ApiUrl}getvisitstories/{PatientCaseID}");

            try
            {
                var response = await this.Client.GetAsync(uri);

                response.EnsureSuccessStatusCode();
                return JsonHelpers.CreateFromJsonString<List<DateAndText>>(await response.Content.ReadAsStringAsync());
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Posts the portal ID, Ordinal, Region and Name and returns the int parsed from the reply.
        /// It follows InsertProblem's shape, with Ordinal in place of Rank.
        /// </summary>
        public async Task<int> InsertPortalProblem(int PortalID, int Ordinal, string Region, string Name)
        {
            var query = new InsertPortalProblemQueryObj()
            {
                PortalID = PortalID,
                Ordinal = Ordinal,
                Region = Region,
                Name = Name
            };

            var uri = new Uri($"{ApiUrl}insertportalproblem");

            try
            {
                var response = await this.Client.PostAsync(uri, (new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json")));

                response.EnsureSuccessStatusCode();
                return JsonHelpers.CreateFromJsonString<int>(await response.Content.ReadAsStringAsync());
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Wraps the whole Complaint in UpdatePortalProblemQueryObj under P and posts it. No
        /// separate ID is sent, so the problem to update is identified only by what p itself
        /// carries.
        /// </summary>
        public async Task<bool> UpdatePortalProblem(Complaint p)
        {
            var query = new UpdatePortalProblemQueryObj()
            {
                P = p
            };

            var uri = new Uri($"{ApiUrl}updateportalproblem");

            try
            {
                var response = await this.Client.PostAsync(uri, (new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json")));

                response.EnsureSuccessStatusCode();
                return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Sends the ID together with a User string in the body; User is passed through unchanged.
        /// </summary>
        public async Task<bool> DeletePortalProblem(int ID, string User)
        {
            var query = new DeletePortalProblemQueryObj()
            {
                ID = ID,
                User = User
            };

            var uri = new Uri($"{ApiUrl}deleteportalproblem");

            try
            {
                var response = await this.Client.PostAsync(uri, (new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json")));

                response.EnsureSuccessStatusCode();
                return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Posts the problem ID together with its PortalID and returns the bool reply.
        /// </summary>
        public async Task<bool> UpdatePortalProblemPrimary(int ID, int PortalID)
        {
            var query = new UpdatePortalProblemPrimaryQueryObj()
            {
                ID = ID,
                PortalID = PortalID
            };

            var uri = new Uri($"{ApiUrl}updateportalproblemprimary");

            try
            {
                var response = await this.Client.PostAsync(uri, (new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json")));

                response.EnsureSuccessStatusCode();
                return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Sends Resolved and DateResolved together, so DateResolved is transmitted even when
        /// Resolved is false.
        /// </summary>
        public async Task<bool> UpdateVisitProblemResolved(int ID, bool Resolved, DateTime DateResolved)
        {
            var query = new UpdateVisitProblemResolvedQueryObj()
            {
                ID = ID,
                Resolved = Resolved,
                DateResolved = DateResolved
            };

            var uri = new Uri($"{ApiUrl}updatevisitproblemresolved");

            try
            {
                var response = await this.Client.PostAsync(uri, (new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json")));

                response.EnsureSuccessStatusCode();
                return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Same body shape as UpdateVisitProblemResolved, aimed at problems rather than visit
        /// problems through updateproblemresolved.
        /// </summary>
        public async Task<bool> UpdateProblemResolved(int ID, bool Resolved, DateTime DateResolved)
        {
            var query = new UpdateProblemResolvedQueryObj()
            {
                ID = ID,
                Resolved = Resolved,
                DateResolved = DateResolved
            };

            var uri = new Uri($"{ApiUrl}updateproblemresolved");

            try
            {
                var response = await this.Client.PostAsync(uri, (new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json")));

                response.EnsureSuccessStatusCode();
                return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// First overload: copies by SourceID into the case for VisitDate through copyproblems,
        /// leaving ProblemIDs unassigned on the shared CopyProblemsQueryObj.
        /// </summary>
        public async Task<bool> CopyProblems(int SourceID, int PatientCaseID, DateTime VisitDate)
        {
            var query = new CopyProblemsQueryObj()
            {
                SourceID = SourceID,
                PatientCaseID = PatientCaseID,
                VisitDate = VisitDate
            };

            var uri = new Uri($"{ApiUrl}copyproblems");

            try
            {
                var response = await this.Client.PostAsync(uri, (new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json")));

                response.EnsureSuccessStatusCode();
                return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Second overload: sends an explicit list of ProblemIDs to copyproblemsbyid and leaves
        /// SourceID and VisitDate unassigned. The overload is chosen by parameter list, so any call
        /// with (int, List&lt;int&gt;) lands here, and the list is sent as given.
        /// </summary>
        public async Task<bool> CopyProblems(int PatientCaseID, List<int> ProblemIDs)
        {
            var query = new CopyProblemsQueryObj()
            {
                PatientCaseID = PatientCaseID,
                ProblemIDs = ProblemIDs
            };

            var uri = new Uri($"{ApiUrl}copyproblemsbyid");

            try
            {
                var response = await this.Client.PostAsync(uri, (new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json")));

                response.EnsureSuccessStatusCode();
                return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// GET by PortalID returning the portal's problems as Complaint objects.
        /// </summary>
        public async Task<List<Complaint>> GetPortalProblemList(int PortalID)
        {
            var uri = new Uri($"{ApiUrl}getportalproblemlist/{PortalID}");

            try
            {
                var response = await this.Client.GetAsync(uri);

                response.EnsureSuccessStatusCode();
                return JsonHelpers.CreateFromJsonString<List<Complaint>>(await response.Content.ReadAsStringAsync());
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Fetches one portal problem by ID, parsed as a single Complaint.
        /// </summary>
        public async Task<Complaint> GetPortalProblem(int ID)
        {
            var uri = new Uri($"{ApiUrl}getportalproblem/{ID}");

            try
            {
                var response = await this.Client.GetAsync(uri);

                response.EnsureSuccessStatusCode();
                return JsonHelpers.CreateFromJsonString<Complaint>(await response.Content.ReadAsStringAsync());
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// All three values go in the path of a GET. VisitDate becomes a path segment through
        /// IsoDate, so that method's output format decides what the server receives. The response
        /// is disposed through the using declaration after its body is read.
        /// </summary>
        public async Task<bool> SavePortalProblemsToCase(int PortalID, int PatientCaseID, DateTime VisitDate)
        {
            var uri = new Uri($"{ApiUrl}SavePortalProblemsToCase/{PortalID}/{PatientCaseID}/{VisitDate.IsoDate()}");

            try
            {
                using HttpResponseMessage response = await this.Client.GetAsync(uri);

                response.EnsureSuccessStatusCode();
                return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Posts VisitID and PortalID and returns the server's bool reply.
        /// </summary>
        public async Task<bool> InsertVisitProblemsFromPortal(int VisitID, int PortalID)
        {
            var query = new InsertVisitProblemsFromPortalQueryObj()
            {
                VisitID = VisitID,
                PortalID = PortalID
            };

            var uri = new Uri($"{ApiUrl}insertvisitproblemsfromportal");

            try
            {
                var response = await this.Client.PostAsync(uri, (new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json")));

                response.EnsureSuccessStatusCode();
                return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Plural form: the body carries only VisitID and the three flags, with no ProblemID.
        /// InsertVisitProblemFromCase below adds ProblemID to target a single problem.
        /// </summary>
        public async Task<bool> InsertVisitProblemsFromCase(
            int VisitID, bool InitialVisit, bool IncludeComplaintDetails, bool IncludeComplaintStory)
        {
            var query = new InsertVisitProblemsFromCaseQueryObj()
            {
                VisitID = VisitID,
                InitialVisit = InitialVisit,
                IncludeComplaintDetails = IncludeComplaintDetails,
                IncludeComplaintStory = IncludeComplaintStory
            };

            var uri = new Uri($"{ApiUrl}insertvisitproblemsfromcase");

            try
            {
                var response = await this.Client.PostAsync(uri, (new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json")));

                response.EnsureSuccessStatusCode();
                return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Singular form of the call above: the same flags plus ProblemID, posted to
        /// insertvisitproblemfromcase.
        /// </summary>
        public async Task<bool> InsertVisitProblemFromCase(int ProblemID, int VisitID,
            bool InitialVisit, bool IncludeComplaintDetails, bool IncludeComplaintStory)
        {
            var query = new InsertVisitProblemFromCaseQueryObj()
            {
                ProblemID = ProblemID,
                VisitID = VisitID,
                InitialVisit = InitialVisit,
                IncludeComplaintDetails = IncludeComplaintDetails,
                IncludeComplaintStory = IncludeComplaintStory
            };

            var uri = new Uri($"{ApiUrl}insertvisitproblemfromcase");

            try
            {
                var response = await this.Client.PostAsync(uri, (new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json")));

                response.EnsureSuccessStatusCode();
                return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// GET with the visit problem ID in the path; returns the bool reply.
        /// </summary>
        public async Task<bool> SetVisitProblemPrimary(int ID)
        {
            var uri = new Uri($"{ApiUrl}setvisitproblemprimary/{ID}");

            try
            {
                var response = await this.Client.GetAsync(uri);

                response.EnsureSuccessStatusCode();
                return JsonHelpers.CreateFromJsonString<bool>(await response.Content.ReadAsStringAsync());
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Like GetProblemName, returns the raw response text without JSON parsing.
        /// </summary>
        public async Task<string> GetVisitProblemContext(int VisitID)
        {
            var uri = new Uri($"{ApiUrl}GetVisitProblemContext/{VisitID}");

            try
            {
                var response = await this.Client.GetAsync(uri);

                response.EnsureSuccessStatusCode();
                return (await response.Content.ReadAsStringAsync());
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Same raw-text return as GetVisitProblemContext, keyed by PortalID instead of VisitID.
        /// </summary>
        public async Task<string> GetPortalProblemContext(int PortalID)
        {
            var uri = new Uri($"{ApiUrl}GetPortalProblemContext/{PortalID}");

            try
            {
                var response = await this.Client.GetAsync(uri);

                response.EnsureSuccessStatusCode();
                return (await response.Content.ReadAsStringAsync());
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        #endregion

        #region IDisposable Support

        /// <summary>
        /// Standard dispose pattern: calls the virtual overload with true and tells the GC that no
        /// finalizer run is needed. The class declares no finalizer of its own.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The body is empty, so disposing releases nothing and Client, obtained from UserAuth,
        /// stays usable by its owner. Subclasses can override this to release resources of their
        /// own.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {

        }
        #endregion
    }
}
