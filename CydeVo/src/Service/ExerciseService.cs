/*
 * Wraps a remote HTTP exercise API for one database, turning each public method into a single GET
 * or POST request and parsing the JSON reply into the declared result type. The constructor fixes
 * the base URL and borrows the HTTP client from UserAuth. Every public method then goes through
 * one of two private helpers. GetFromApi handles requests whose arguments fit in the path, and
 * PostToApi sends a query object as a JSON body. Both helpers share one error path: a non-success
 * status or any failure while sending or parsing surfaces as a plain Exception carrying only the
 * original message. The service keeps no state between calls beyond the URL and client, so it
 * imposes no call order of its own.
 */
using Newtonsoft.Json;
using CydeVo.Model;
using CydeVo.QueryObj;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace CydeVo.Service
{
    /// <summary>
    /// Implements IDisposable, but disposal releases nothing. The HTTP client is borrowed from
    /// UserAuth and no other resource is held, so a using block around this service leaves the
    /// shared client open for other callers.
    /// </summary>
    public class ExerciseService: IDisposable
    {
        /// <summary>
        /// Base address ending in a slash, so each action string is appended directly. For a DbName
        /// of clinic, the action getexercise/7 becomes a URI ending in
        /// /exercise/clinic/getexercise/7.
        /// </summary>
        private readonly string ApiUrl;
        /// <summary>
        /// Taken from the UserAuth passed to the constructor and shared with it; this class never
        /// replaces or disposes it.
        /// </summary>
        private IHttpClient Client { get; }

        public ExerciseService(UserAuth auth)
        {
            // The database name is fixed into the path here, so every request from this instance
            // targets that one database; another database needs another instance.
            ApiUrl = $"{auth.ApiUrl}/exercise/{auth.DbName}/";
            Client = auth.Client;
        }

        /// <summary>
        /// Sends a GET to the base URL plus action and deserializes the body into T through
        /// JsonHelpers. Because this is an async method, errors raised before the first await are
        /// stored in the returned task rather than thrown at the call site. This includes an
        /// invalid address from new Uri.
        /// </summary>
        private async Task<T> GetFromApi<T>(string action)
        {
            // Built outside the try, so a malformed address reaches the caller as the original
            // UriFormatException instead of the rewrapped Exception below.
            Uri uri = new Uri(ApiUrl + action);
            try
            {
                // The using block disposes the response once the body has been read or an
                // exception leaves the block.
                using (HttpResponseMessage response = await Client.GetAsync(uri))
                {
                    // Any status outside the 2xx range throws here, so a failed request never
                    // reaches the JSON parse.
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    // The parsed value is returned as JsonHelpers builds it; no check on its
                    // content is made here.
                    return JsonHelpers.CreateFromJsonString<T>(json);
                }
            }
            catch (Exception ex)
            {
                // Every failure from sending, the status check or parsing is replaced by a plain
                // Exception holding only the message text. Callers therefore cannot catch
                // HttpRequestException or a JSON error by type, and the original exception is not
                // attached as an inner exception.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Same flow as GetFromApi, but serializes query into the request body. It is used where
        /// arguments are lists, dates, free text or composite keys rather than a single ID in the
        /// path.
        /// </summary>
        private async Task<T> PostToApi<T>(string action, object query)
        {
            Uri uri = new Uri(ApiUrl + action);
            try
            {
                // The body is the JSON form of the query object from JsonHelpers.ToJson, sent as
                // UTF-8 with an application/json content type.
                StringContent content = new StringContent(JsonHelpers.ToJson(query), Encoding.UTF8, "application/json");
                using (HttpResponseMessage response = await Client.PostAsync(uri, content))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    return JsonHelpers.CreateFromJsonString<T>(json);
                }
            }
            catch (Exception ex)
            {
                // Rewrapped exactly as in GetFromApi, so a failure serializing query and an HTTP
                // error look the same to the caller.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns the helper's task directly without awaiting it; every public method below
        /// follows the same pattern.
        /// </summary>
        public Task<List<Protocol>> GetProtocolList()
        {
            return GetFromApi<List<Protocol>>("getprotocollist");
        }

        /// <summary>
        /// The int result is whatever number the server's JSON reply holds; the other Insert
        /// methods returning int work the same way.
        /// </summary>
        public Task<int> InsertProtocol(int RegionID, string Description, string User)
        {
            var query = new InsertProtocolQueryObj { RegionID = RegionID, Description = Description, User = User };
            return PostToApi<int>("insertprotocol", query);
        }

        public Task<bool> UpdateProtocol(int ID, int RegionID, string Description)
        {
            var query = new UpdateProtocolQueryObj { ID = ID, RegionID = RegionID, Description = Description };
            return PostToApi<bool>("updateprotocol", query);
        }

        /// <summary>
        /// Deletes by a single ID go out as GET requests with the ID in the path, for example
        /// deleteprotocol/12. The bool is the server's reply, not a local check.
        /// </summary>
        public Task<bool> DeleteProtocol(int ID)
        {
            return GetFromApi<bool>($"deleteprotocol/{ID}");
        }

        public Task<List<Exercise>> GetExerciseList()
        {
            return GetFromApi<List<Exercise>>("getexerciselist");
        }

        /// <summary>
        /// Single-record lookups put the ID in the path, for example getexercise/7.
        /// </summary>
        public Task<Exercise> GetExercise(int ID)
        {
            return GetFromApi<Exercise>($"getexercise/{ID}");
        }

        public Task<int> InsertExercise(string Description)
        {
            var query = new InsertExerciseQueryObj { Description = Description };
            return PostToApi<int>("insertexercise", query);
        }

        public Task<bool> UpdateExerciseDescription(int ID, string Description)
        {
            var query = new UpdateExerciseDescriptionQueryObj { ID = ID, Description = Description };
            return PostToApi<bool>("updateexercisedescription", query);
        }

        /// <summary>
        /// Sends every detail field together in one body. UpdateExerciseLaterality below sends only
        /// the ID and the flag.
        /// </summary>
        public Task<bool> UpdateExerciseDetail(int ID, bool Laterality, int Sets, string Reps, string Weight, string Rest, string MinSet, string Goal)
        {
            var query = new UpdateExerciseDetailQueryObj
            {
                ID = ID,
                Laterality = Laterality,
                Sets = Sets,
                Reps = Reps,
                Weight = Weight,
                Rest = Rest,
                MinSet = MinSet,
                Goal = Goal
            };
            return PostToApi<bool>("updateexercisedetail", query);
        }

        public Task<bool> UpdateExerciseLaterality(int ID, bool Laterality)
        {
            var query = new UpdateExerciseLateralityQueryObj { ID = ID, Laterality = Laterality };
            return PostToApi<bool>("updateexerciselaterality", query);
        }

        public Task<bool> DeleteExercise(int ID)
        {
            return GetFromApi<bool>($"deleteexercise/{ID}");
        }

        public Task<int> InsertRegionForExercises(string Description)
        {
            var query = new InsertRegionForExercisesQueryObj { Description = Description };
            return PostToApi<int>("insertregionforexercises", query);
        }

        /// <summary>
        /// Ordinal travels with the description in one body; nothing here reorders other regions.
        /// </summary>
        public Task<bool> UpdateRegionForExercises(int ID, string Description, int Ordinal)
        {
            var query = new UpdateRegionForExercisesQueryObj { ID = ID, Description = Description, Ordinal = Ordinal };
            return PostToApi<bool>("updateregionforexercises", query);
        }

        public Task<List<Region>> GetRegionListForExercises()
        {
            return GetFromApi<List<Region>>("getregionlistforexercises");
        }

        public Task<List<ExerciseRegion>> GetExerciseRegionList()
        {
            return GetFromApi<List<ExerciseRegion>>("getexerciseregionlist");
        }

        /// <summary>
        /// The exercise-region link is keyed by both IDs, so insert and delete post a body instead
        /// of using a path ID.
        /// </summary>
        public Task<bool> InsertExerciseRegion(int ExerciseID, int RegionID)
        {
            var query = new InsertExerciseRegionQueryObj { ExerciseID = ExerciseID, RegionID = RegionID };
            return PostToApi<bool>("insertexerciseregion", query);
        }

        public Task<bool> DeleteExerciseRegion(int ExerciseID, int RegionID)
        {
            var query = new DeleteExerciseRegionQueryObj { ExerciseID = ExerciseID, RegionID = RegionID };
            return PostToApi<bool>("deleteexerciseregion", query);
        }

        public Task<List<ExerciseImage>> GetExerciseImages()
        {
            return GetFromApi<List<ExerciseImage>>("getexerciseimages");
        }

        /// <summary>
        /// Unlike GetExerciseImages, which sends no argument, this puts ExerciseID in the path, for
        /// example getexerciseimagelist/5.
        /// </summary>
        public Task<List<ExerciseImage>> GetExerciseImageList(int ExerciseID)
        {
            return GetFromApi<List<ExerciseImage>>($"getexerciseimagelist/{ExerciseID}");
        }

        public Task<int> InsertExerciseImage(int ExerciseID, int Ordinal)
        {
            var query = new InsertExerciseImageQueryObj { ExerciseID = ExerciseID, Ordinal = Ordinal };
            return PostToApi<int>("insertexerciseimage", query);
        }

        /// <summary>
        /// Sends the URL and the HasThumb flag together with the image ID in one body.
        /// </summary>
        public Task<bool> UpdateExerciseImageUrl(int ID, string Url, bool HasThumb)
        {
            var query = new UpdateExerciseImageUrlQueryObj { ID = ID, Url = Url, HasThumb = HasThumb };
            return PostToApi<bool>("updateexerciseimageurl", query);
        }

        public Task<bool> UpdateExerciseImageDetail(int ID, int Ordinal, string Description, string Instructions)
        {
            var query = new UpdateExerciseImageDetailQueryObj { ID = ID, Ordinal = Ordinal, Description = Description, Instructions = Instructions };
            return PostToApi<bool>("updateexerciseimagedetail", query);
        }

        public Task<bool> DeleteExerciseImage(int ID)
        {
            return GetFromApi<bool>($"deleteexerciseimage/{ID}");
        }

        public Task<List<ProtocolExercise>> GetProtocolExerciseList()
        {
            return GetFromApi<List<ProtocolExercise>>("getprotocolexerciselist");
        }

        /// <summary>
        /// A read sent as POST, since the lookup needs both ProtocolID and ExerciseID in the body.
        /// </summary>
        public Task<ProtocolExercise> GetProtocolExercise(int ProtocolID, int ExerciseID)
        {
            var query = new GetProtocolExerciseQueryObj { ProtocolID = ProtocolID, ExerciseID = ExerciseID };
            return PostToApi<ProtocolExercise>("getprotocolexercise", query);
        }

        public Task<bool> InsertProtocolExercise(int ProtocolID, int ExerciseID)
        {
            var query = new InsertProtocolExerciseQueryObj { ProtocolID = ProtocolID, ExerciseID = ExerciseID };
            return PostToApi<bool>("insertprotocolexercise", query);
        }

        /// <summary>
        /// Sends only exercise IDs, while InsertProtocolExerciseList below sends whole
        /// ProtocolExercise objects. Both make a single request however long the list is. A null or
        /// empty list is passed through without any check here.
        /// </summary>
        public Task<bool> InsertProtocolExercises(int ProtocolID, List<int> ExerciseIDs)
        {
            var query = new InsertProtocolExercisesQueryObj { ProtocolID = ProtocolID, ExerciseIDs = ExerciseIDs };
            return PostToApi<bool>("insertprotocolexercises", query);
        }

        public Task<bool> InsertProtocolExerciseList(int ProtocolID, List<ProtocolExercise> ExerciseList)
        {
            var query = new InsertProtocolExerciseListQueryObj { ProtocolID = ProtocolID, ExerciseList = ExerciseList };
            return PostToApi<bool>("insertprotocolexerciselist", query);
        }

        /// <summary>
        /// Both protocol IDs travel in one body; the copying itself is done by the server, not by
        /// this method.
        /// </summary>
        public Task<bool> CopyProtocolExercise(int SourceProtocolID, int ProtocolID)
        {
            var query = new CopyProtocolExerciseQueryObj { SourceProtocolID = SourceProtocolID, ProtocolID = ProtocolID };
            return PostToApi<bool>("copyprotocolexercise", query);
        }

        public Task<bool> UpdateProtocolExercise(int ProtocolID, int ExerciseID, bool Laterality, int Sets, string Reps, string Weight, string Rest, string MinSet, string AddInstructions)
        {
            var query = new UpdateProtocolExerciseQueryObj
            {
                ProtocolID = ProtocolID,
                ExerciseID = ExerciseID,
                Laterality = Laterality,
                Sets = Sets,
                Reps = Reps,
                Weight = Weight,
                Rest = Rest,
                MinSet = MinSet,
                AddInstructions = AddInstructions
            };
            return PostToApi<bool>("updateprotocolexercise", query);
        }

        public Task<bool> DeleteProtocolExercise(int ProtocolID, int ExerciseID)
        {
            var query = new DeleteProtocolExerciseQueryObj { ProtocolID = ProtocolID, ExerciseID = ExerciseID };
            return PostToApi<bool>("deleteprotocolexercise", query);
        }

        public Task<bool> DeleteProtocolExercises(int ProtocolID, List<int> ExerciseIDs)
        {
            var query = new DeleteProtocolExercisesQueryObj { ProtocolID = ProtocolID, ExerciseIDs = ExerciseIDs };
            return PostToApi<bool>("deleteprotocolexercises", query);
        }

        /// <summary>
        /// Mirror of DeleteProtocolExercises: one exercise against many protocols rather than many
        /// exercises in one protocol.
        /// </summary>
        public Task<bool> DeleteExerciseFromProtocols(List<int> ProtocolIDs, int ExerciseID)
        {
            var query = new DeleteExerciseFromProtocolsQueryObj { ProtocolIDs = ProtocolIDs, ExerciseID = ExerciseID };
            return PostToApi<bool>("deleteexercisefromprotocols", query);
        }

        /// <summary>
        /// All IdAndInt pairs go in one request, so a full reorder costs one call rather than one
        /// per item.
        /// </summary>
        public Task<bool> UpdateProtocolExerciseOrdinals(int ProtocolID, List<IdAndInt> Values)
        {
            var query = new UpdateProtocolExerciseOrdinalsQueryObj { ProtocolID = ProtocolID, Values = Values };
            return PostToApi<bool>("updateprotocolexerciseordinals", query);
        }

        /// <summary>
        /// The parameter named System hides the System namespace inside this method; here it is
        /// only copied into the query object.
        /// </summary>
        public Task<int> InsertFindingExercise(string System, string StageOfCare, string Test, string Finding, int Ordinal, bool Ipsilateral, int ExerciseID)
        {
            var query = new InsertFindingExerciseQueryObj
            {
                System = System,
                StageOfCare = StageOfCare,
                Test = Test,
                Finding = Finding,
                Ordinal = Ordinal,
                Ipsilateral = Ipsilateral,
                ExerciseID = ExerciseID
            };
            return PostToApi<int>("insertfindingexercise", query);
        }

        /// <summary>
        /// A lookup sent as POST because it carries a DateTime and two strings; the date's text
        /// form is whatever JsonHelpers.ToJson produces.
        /// </summary>
        public Task<FindingExerciseListForCase> GetFindingExerciseListForCase(int PatientCaseID, DateTime VisitDate, string System, string StageOfCare)
        {
            var query = new GetFindingExerciseListForCaseQueryObj { PatientCaseID = PatientCaseID, VisitDate = VisitDate, System = System, StageOfCare = StageOfCare };
            return PostToApi<FindingExerciseListForCase>("getfindingexerciselistforcase", query);
        }

        /// <summary>
        /// Returns one int for a patient case via gethomeexerciseid/{PatientCaseID}; what comes
        /// back when the case has none is decided by the server.
        /// </summary>
        public Task<int> GetHomeExerciseID(int PatientCaseID)
        {
            return GetFromApi<int>($"gethomeexerciseid/{PatientCaseID}");
        }

        public Task<HomeExercise> GetHomeExercise(int ID)
        {
            return GetFromApi<HomeExercise>($"gethomeexercise/{ID}");
        }

        public Task<List<HomeExercise>> GetHomeExercises(int PatientCaseID)
        {
            return GetFromApi<List<HomeExercise>>($"gethomeexercises/{PatientCaseID}");
        }

        public Task<List<HomeExerciseDetail>> GetHomeExerciseDetails(int HomeExerciseID)
        {
            return GetFromApi<List<HomeExerciseDetail>>($"gethomeexercisedetails/{HomeExerciseID}");
        }

        public Task<HomeExerciseDetail> GetHomeExerciseDetail(int ID)
        {
            return GetFromApi<HomeExerciseDetail>($"gethomeexercisedetail/{ID}");
        }

        public Task<int> InsertHomeExercise(int PatientCaseID, DateTime RxDate, string Notes)
        {
            var query = new InsertHomeExerciseQueryObj { PatientCaseID = PatientCaseID, RxDate = RxDate, Notes = Notes };
            return PostToApi<int>("inserthomeexercise", query);
        }

        /// <summary>
        /// All twelve values are copied into one query object. Several adjacent parameters are
        /// strings, so swapping Reps, Weight or Rest still compiles; keep the argument order exact.
        /// </summary>
        public Task<int> InsertHomeExerciseDetail(int HomeExerciseID, int Ordinal, int ExerciseID, string Description, int Sets, string Reps, string Weight, string Rest, bool Laterality, string Side, string MinSet, string Notes)
        {
            var query = new InsertHomeExerciseDetailQueryObj
            {
                HomeExerciseID = HomeExerciseID,
                Ordinal = Ordinal,
                ExerciseID = ExerciseID,
                Description = Description,
                Sets = Sets,
                Reps = Reps,
                Weight = Weight,
                Rest = Rest,
                Laterality = Laterality,
                Side = Side,
                MinSet = MinSet,
                Notes = Notes
            };
            return PostToApi<int>("inserthomeexercisedetail", query);
        }

        public Task<bool> UpdateHomeExerciseRxDate(int HomeExerciseID, DateTime RxDate)
        {
            var query = new UpdateHomeExerciseRxDateQueryObj { HomeExerciseID = HomeExerciseID, RxDate = RxDate };
            return PostToApi<bool>("updatehomeexerciserxdate", query);
        }

        public Task<bool> UpdateHomeExerciseActive(int HomeExerciseID, bool Active)
        {
            var query = new UpdateHomeExerciseActiveQueryObj { HomeExerciseID = HomeExerciseID, Active = Active };
            return PostToApi<bool>("updatehomeexerciseactive", query);
        }

        public Task<bool> UpdateHomeExerciseNotes(int HomeExerciseID, string Notes)
        {
            var query = new UpdateHomeExerciseNotesQueryObj { HomeExerciseID = HomeExerciseID, Notes = Notes };
            return PostToApi<bool>("updatehomeexercisenotes", query);
        }

        /// <summary>
        /// Generic single-field update: Field is sent as a plain string and Value as an object.
        /// Neither the field name nor the value's type is checked at compile time.
        /// </summary>
        public Task<bool> UpdateHomeExerciseDetailField(int ID, string Field, object Value)
        {
            var query = new UpdateHomeExerciseDetailFieldQueryObj { ID = ID, Field = Field, Value = Value };
            return PostToApi<bool>("updatehomeexercisedetailfield", query);
        }

        /// <summary>
        /// Unlike the protocol ordinals call, no parent ID is sent, so each IdAndInt pair must
        /// identify a detail row on its own.
        /// </summary>
        public Task<bool> UpdateHomeExerciseDetailOrdinals(List<IdAndInt> Values)
        {
            var query = new UpdateHomeExerciseDetailOrdinalsQueryObj { Values = Values };
            return PostToApi<bool>("updatehomeexercisedetailordinals", query);
        }

        public Task<bool> DeleteHomeExercise(int ID)
        {
            return GetFromApi<bool>($"deletehomeexercise/{ID}");
        }

        public Task<bool> DeleteHomeExerciseDetail(int ID)
        {
            return GetFromApi<bool>($"deletehomeexercisedetail/{ID}");
        }

        /// <summary>
        /// Sent as GET with the ID in the path, like the single-ID deletes; the bool is the
        /// server's reply.
        /// </summary>
        public Task<bool> ClearHomeExercises(int ID)
        {
            return GetFromApi<bool>($"clearhomeexercises/{ID}");
        }

        /// <summary>
        /// Standard dispose pattern: forwards to Dispose(true) and then suppresses finalization,
        /// although the class declares no finalizer.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Empty hook that subclasses can override to release their own resources; this class
        /// releases nothing, including the shared Client.
        /// </summary>
        protected virtual void Dispose(bool disposing) { }
    }
}
