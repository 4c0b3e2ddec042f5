/*
 * Wraps a remote document-filing service behind typed async methods. Each method packs its
 * arguments into a query object, sends it to one endpoint under a base address built once in the
 * constructor, and turns the JSON reply into a model type, an int or a bool. Calls that take no
 * argument or a single int id use GET, with the id in the path; the rest post a UTF-8 JSON body.
 * All calls share the HTTP client taken from the UserAuth, and the class holds no other mutable
 * state, so calls need no particular order. Failures after the request starts reach the caller as
 * a plain Exception carrying only the original message.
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
    /// Implements IDisposable, but disposal releases nothing here. The client is neither created
    /// nor disposed by this class, so disposing an SfService leaves auth.Client exactly as it was.
    /// </summary>
    public class SfService : IDisposable
    {
        /// <summary>
        /// Base address that ends in a slash, so each method can append a bare endpoint name. With
        /// auth.ApiUrl "A" and DbName "B" this holds "A/sf/B/", and GetFileList then calls
        /// "A/sf/B/getfilelist". Removing the trailing slash would run every endpoint name into the
        /// database segment.
        /// </summary>
        readonly string ApiUrl;
        /// <summary>
        /// The client shared by reference with the UserAuth. This class only calls GetAsync and
        /// PostAsync on it and never replaces it.
        /// </summary>
        IHttpClient Client { get; }

        /// <summary>
        /// Reads auth.ApiUrl, auth.DbName and auth.Client once. Later changes to the auth object do
        /// not reach an existing instance, because the URL string is built here and the client
        /// reference is copied here. A null auth throws NullReferenceException on the first
        /// property read.
        /// </summary>
        public SfService(UserAuth auth)
        {
            // Both values are inserted as written, with no encoding or trimming. If auth.ApiUrl
            // already ends in a slash the result contains "//", and DbName must already be a valid
            // path segment.
            this.ApiUrl = string.Format("{0}/sf/{1}/", auth.ApiUrl, auth.DbName);
            Client = auth.Client;
        }

        /// <summary>
        /// Posts the description and returns the int the server writes back. The flow is the same
        /// template that every POST method below repeats.
        /// </summary>
        public async Task<int> GetDocumentCategoryID(string Description)
        {
            var queryObj = new GetDocumentCategoryIDQueryObj()
            {
                Description = Description
            };

            // The Uri is built before the try block. If the concatenated string is not a valid
            // absolute URI, the UriFormatException reaches the caller unwrapped, unlike failures
            // inside the try. This holds for every method in the class.
            var uri = new Uri(this.ApiUrl + "getdocumentcategoryid");
            try
            {
                // The body is serialized by JsonHelpers and sent as StringContent with media type
                // application/json and UTF-8 encoding. The using block disposes the response only
                // after the awaited ReadAsStringAsync has finished, so the body is fully read
                // before disposal.
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(queryObj), Encoding.UTF8, "application/json")))
                {
                    // Any non-2xx status throws HttpRequestException here. A 404 or 500 therefore
                    // never reaches deserialization, and the error body is not read.
                    response.EnsureSuccessStatusCode();
                    // Reads the whole body as one string, then lets JsonHelpers parse it as an
                    // int. For example, a body of 42 yields 42.
                    return JsonHelpers.CreateFromJsonString<int>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                // Rethrows as a plain Exception that carries only e.Message. The original type,
                // stack trace and inner exception are not kept, so callers cannot catch
                // HttpRequestException specifically and can only inspect the message text. Every
                // method below does the same.
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Fetches the parent category list with a GET that has no body and no query string. The
        /// result depends only on the endpoint and on what the shared client sends with each
        /// request.
        /// </summary>
        public async Task<List<SfParentCategory>> GetParentCategories()
        {
            var uri = new Uri(this.ApiUrl + "getparentcategories");
            try
            {
                // GetAsync takes no content. The same using-and-read pattern as the POST methods
                // disposes the response after its body is read.
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<SfParentCategory>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Same shape as GetParentCategories: a bare GET whose reply is parsed as a list of
        /// SfUserCategory.
        /// </summary>
        public async Task<List<SfUserCategory>> GetUserCategories()
        {
            var uri = new Uri(this.ApiUrl + "getusercategories");
            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<SfUserCategory>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Sends the user and category ids in a UserCategoryQueryObj and returns the server's bool.
        /// DeleteUserCategory posts the same object type, and only the endpoint name tells the two
        /// operations apart.
        /// </summary>
        public async Task<bool> InsertUserCategory(int UserID, int CategoryID)
        {
            var queryObj = new UserCategoryQueryObj()
            {
                UserID = UserID,
                CategoryID = CategoryID
            };

            System.Uri uri = new System.Uri(this.ApiUrl + "insertusercategory");
            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(queryObj), Encoding.UTF8, "application/json")))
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
        /// Mirrors InsertUserCategory. A false return is the server's own answer, while status or
        /// transport failures throw instead. Callers must therefore handle both outcomes.
        /// </summary>
        public async Task<bool> DeleteUserCategory(int UserID, int CategoryID)
        {
            var queryObj = new UserCategoryQueryObj()
            {
                UserID = UserID,
                CategoryID = CategoryID
            };

            System.Uri uri = new System.Uri(this.ApiUrl + "deleteusercategory");
            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(queryObj), Encoding.UTF8, "application/json")))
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
        /// Looks up a category by its description and posts to getcategorybydescription. Overload
        /// choice depends on the third argument's type, and a literal null can only convert to
        /// string. GetCategory(5, true, null) therefore binds here, and CategoryID stays at its
        /// default in the body.
        /// </summary>
        public async Task<SfCategory> GetCategory(int UserID, bool IsPrimary, string Description)
        {
            var queryObj = new SfQueryObj()
            {
                UserID = UserID,
                IsPrimary = IsPrimary,
                Description = Description
            };

            var uri = new Uri(this.ApiUrl + "getcategorybydescription");
            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(queryObj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<SfCategory>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Looks up a category by id and posts to getcategory. GetCategory(5, true, 12) binds here
        /// because 12 is an int, and Description stays at its default in the SfQueryObj.
        /// </summary>
        public async Task<SfCategory> GetCategory(int UserID, bool IsPrimary, int CategoryID)
        {
            var queryObj = new SfQueryObj()
            {
                UserID = UserID,
                IsPrimary = IsPrimary,
                CategoryID = CategoryID
            };

            var uri = new Uri(this.ApiUrl + "getcategory");
            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(queryObj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<SfCategory>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Lists categories under ParentID for the given user, scoped by IsPrimary and the Archived
        /// flag. This call sets the Archived property, while folder calls set IncludeArchived
        /// instead; each endpoint reads only the property it is given.
        /// </summary>
        public async Task<List<SfCategory>> GetCategoryList(int UserID, bool IsPrimary, int ParentID, bool Archived)
        {
            var queryObj = new SfQueryObj()
            {
                UserID = UserID,
                IsPrimary = IsPrimary,
                ParentID = ParentID,
                Archived = Archived
            };

            var uri = new Uri(this.ApiUrl + "getcategorylist");
            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(queryObj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<SfCategory>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Lists folders for a category and passes CheckCanAdd and IncludeArchived through
        /// unchanged. Any filtering those flags imply happens on the server, not here.
        /// </summary>
        public async Task<List<SfFolder>> GetAllCategoryFolders(int UserID, bool IsPrimary, int CategoryID, bool CheckCanAdd, bool IncludeArchived)
        {
            var queryObj = new SfQueryObj()
            {
                UserID = UserID,
                IsPrimary = IsPrimary,
                CategoryID = CategoryID,
                CheckCanAdd = CheckCanAdd,
                IncludeArchived = IncludeArchived
            };

            var uri = new Uri(this.ApiUrl + "getallcategoryfolders");
            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(queryObj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<SfFolder>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Unlike GetAllCategoryFolders, this call sends no UserID or IsPrimary, so those
        /// SfQueryObj properties go out at their defaults. Only the category, the entity and the
        /// archive flag select the folders.
        /// </summary>
        public async Task<List<SfFolder>> GetAllEntityFolders(int CategoryID, int EntityID, bool IncludeArchived)
        {
            var queryObj = new SfQueryObj()
            {
                CategoryID = CategoryID,
                EntityID = EntityID,
                IncludeArchived = IncludeArchived
            };

            var uri = new Uri(this.ApiUrl + "getallentityfolders");
            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(queryObj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<SfFolder>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Returns the permission rows for one user and category as a list of CategoryPerm, scoped
        /// by IsPrimary.
        /// </summary>
        public async Task<List<CategoryPerm>> GetCategoryPerms(int UserID, bool IsPrimary, int CategoryID)
        {
            var queryObj = new SfQueryObj()
            {
                UserID = UserID,
                IsPrimary = IsPrimary,
                CategoryID = CategoryID
            };

            var uri = new Uri(this.ApiUrl + "getcategoryperms");
            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(queryObj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<CategoryPerm>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Returns the same CategoryPerm type as GetCategoryPerms from a different endpoint. This
        /// call sets only UserID and CategoryID, with no IsPrimary.
        /// </summary>
        public async Task<List<CategoryPerm>> GetEntityTreePerms(int UserID, int CategoryID)
        {
            var queryObj = new SfQueryObj()
            {
                UserID = UserID,
                CategoryID = CategoryID
            };

            var uri = new Uri(this.ApiUrl + "getentitytreeperms");
            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(queryObj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<CategoryPerm>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Category is passed as a string here, not as an id. Both DefaultEntityTreeID and
        /// EntityTreeID are sent together, and the lower-case isPrimary parameter fills IsPrimary.
        /// </summary>
        public async Task<List<DocumentTree>> GetDocumentTree(string Category, int EntityID, int DefaultEntityTreeID, int EntityTreeID, int UserID, bool isPrimary)	
        {
            var queryObj = new SfQueryObj()
            {
                Category = Category,
                EntityID = EntityID,
                DefaultEntityTreeID = DefaultEntityTreeID,
                EntityTreeID = EntityTreeID,
                UserID = UserID,
                IsPrimary = isPrimary
            };

            var uri = new Uri(this.ApiUrl + "getdocumenttree");
            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(queryObj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<DocumentTree>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Uses its own GetFileListQueryObj instead of SfQueryObj. TypeID is a string in this call,
        /// not an int, and SearchText is sent verbatim.
        /// </summary>
        public async Task<List<SfFile>> GetFileList(string Category, int EntityID, int EntityTreeID, string TypeID, string SearchText, int UserID, bool isPrimary)
        {
            var queryObj = new GetFileListQueryObj()
            {
                Category = Category,
                EntityID = EntityID,
                EntityTreeID = EntityTreeID,
                TypeID = TypeID,
                SearchText = SearchText,
                UserID = UserID,
                IsPrimary = isPrimary
            };

            var uri = new Uri(this.ApiUrl + "getfilelist");
            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(queryObj), Encoding.UTF8, "application/json")))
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
        /// There is no patient field in the request: PatientID is sent in the EntityID property.
        /// The server endpoint reads it from there.
        /// </summary>
        public async Task<List<FvFile>> GetFvFiles(int CategoryID, int PatientID)
        {
            var queryObj = new SfQueryObj()
            {
                CategoryID = CategoryID,
                EntityID = PatientID
            };

            // The endpoint name is mixed case, unlike most names here, and is sent exactly as
            // written.
            System.Uri uri = new System.Uri(this.ApiUrl + "GetFvFiles");
            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(queryObj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<FvFile>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Lists document types for a category, narrowed by TopLevelID and the Archived flag and
        /// scoped by user and IsPrimary.
        /// </summary>
        public async Task<List<SfDocType>> GetTypesByCategory(int UserID, bool isPrimary, int CategoryID, int TopLevelID, bool Archived)
        {
            var queryObj = new SfQueryObj()
            {
                UserID = UserID,
                IsPrimary = isPrimary,
                CategoryID = CategoryID,
                TopLevelID = TopLevelID,
                Archived = Archived
            };

            System.Uri uri = new System.Uri(this.ApiUrl + "gettypesbycategory");
            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(queryObj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<SfDocType>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Same request shape as GetTypesByCategory, except EntityID replaces TopLevelID and the
        /// endpoint differs.
        /// </summary>
        public async Task<List<SfDocType>> GetTypesByEntity(int UserID, bool isPrimary, int CategoryID, int EntityID, bool Archived)
        {
            var queryObj = new SfQueryObj()
            {
                UserID = UserID,
                IsPrimary = isPrimary,
                CategoryID = CategoryID,
                EntityID = EntityID,
                Archived = Archived
            };

            System.Uri uri = new System.Uri(this.ApiUrl + "gettypesbyentity");
            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(queryObj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<SfDocType>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Records a file's metadata only: stored and original names, size, path, dates and type
        /// ids. No file content travels in this request. FileDate, LastModifiedTime and EntryDate
        /// are strings sent unchanged, so their format must be one the server parses. Returns the
        /// int the server replies with.
        /// </summary>
        public async Task<int> InsertFile(string User, int CategoryID, int CategoryLabelID, int DefaultEntityTreeID, int EntityTreeID, List<int> TypeIDs, int ServerID, string StoredFileName, string OriginalFileName, string Description, string FileDate, long FileSize, string LastModifiedTime, string DocPath, string Source, string EntryDate)
        {
            // Each parameter maps to the property of the same name. The order inside the
            // initializer has no effect on the values sent.
            var queryObj = new InsertFileQueryObj()
            {
                User = User,
                Source = Source,
                Description = Description,
                ServerID = ServerID,
                CategoryID = CategoryID,
                CategoryLabelID = CategoryLabelID,
                DefaultEntityTreeID = DefaultEntityTreeID,
                EntityTreeID = EntityTreeID,
                StoredFileName = StoredFileName,
                OriginalFileName = OriginalFileName,
                DocPath = DocPath,
                FileDate = FileDate,
                FileSize = FileSize,
                LastModifiedTime = LastModifiedTime,
                TypeIDs = TypeIDs,
                EntryDate = EntryDate
            };

            System.Uri uri = new System.Uri(this.ApiUrl + "insertfile");

            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(queryObj), Encoding.UTF8, "application/json")))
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
        /// Posts a photo file's metadata. FileSize is an int here, so sizes above int.MaxValue
        /// (2,147,483,647 bytes) cannot be expressed, unlike InsertFile, which takes a long.
        /// </summary>
        public async Task<bool> InsertPhotoFile(string User, int CategoryID, int CategoryLabelID, string StoredFileName, string OriginalFileName, int FileSize)
        {
            InsertPhotoFileQueryObj queryObj = new InsertPhotoFileQueryObj()
            {
                User = User,
                CategoryID = CategoryID,
                CategoryLabelID = CategoryLabelID,
                StoredFileName = StoredFileName,
                OriginalFileName = OriginalFileName,
                FileSize = FileSize
            };
            System.Uri uri = new System.Uri(this.ApiUrl + "insertphotofile");

            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(queryObj), Encoding.UTF8, "application/json")))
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
        /// Updates a file's description, date and type ids, identified by FileID.
        /// </summary>
        public async Task<bool> UpdateFile(int FileID, string Description, string FileDate, List<int> TypeIDs)
        {
            // Reuses InsertFileQueryObj but sets only four properties. Every other property, such
            // as CategoryID or StoredFileName, is serialized at its default value.
            InsertFileQueryObj queryObj = new InsertFileQueryObj()
            {
                FileID = FileID,
                Description = Description,
                FileDate = FileDate,
                TypeIDs = TypeIDs
            };
            System.Uri uri = new System.Uri(this.ApiUrl + "updatefile");

            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(queryObj), Encoding.UTF8, "application/json")))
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
        /// Sends the id and the flag as a generic ID/Value pair in an IdAndBool and returns the
        /// server's bool.
        /// </summary>
        public async Task<bool> UpdateFilePortalShare(int ID, bool Value)
        {
            var queryObj = new IdAndBool()
            {
                ID = ID,
                Value = Value
            };

            var uri = new Uri(this.ApiUrl + "updatefileportalshare");
            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(queryObj), Encoding.UTF8, "application/json")))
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
        /// Sets both share values in one request. The ID parameter fills FileID, and Shared is an
        /// int passed through unchanged, not a bool.
        /// </summary>
        public async Task<bool> UpdateFileShare(int ID, bool PortalShare, int Shared)
        {
            // Maps the method's ID parameter onto the FileID property of FileShareQueryObj.
            var queryObj = new FileShareQueryObj()
            {
                FileID = ID,
                PortalShare = PortalShare,
                Shared = Shared
            };

            System.Uri uri = new System.Uri(this.ApiUrl + "updatefileshare");
            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(queryObj), Encoding.UTF8, "application/json")))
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
        /// A GET with the category id in the path and no body. The reply is parsed as a list of
        /// DefaultEntityTree.
        /// </summary>
        public async Task<List<DefaultEntityTree>> GetDefaultEntityTreeList(int CategoryID)
        {
            // The id is formatted into the path. CategoryID 7 gives "getdefaultentitytreelist/7",
            // appended to the base address.
            var uri = new Uri(this.ApiUrl + string.Format("getdefaultentitytreelist/{0}", CategoryID));
            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<DefaultEntityTree>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Fetches one tree node as an EntityTree, identified by category, entity and tree id.
        /// </summary>
        public async Task<EntityTree> GetEntityTreeNode(int CategoryID, int EntityID, int EntityTreeID)
        {
            var queryObj = new SfQueryObj()
            {
                CategoryID = CategoryID,
                EntityID = EntityID,
                EntityTreeID = EntityTreeID
            };

            System.Uri uri = new System.Uri(this.ApiUrl + "getentitytreenode");
            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(queryObj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<EntityTree>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Resolves an EntityTreeID from a category, an entity and a default tree id, and returns
        /// the int the server writes back.
        /// </summary>
        public async Task<int> GetEntityTreeID(int CategoryID, int EntityID, int DefaultEntityTreeID)
        {
            var queryObj = new SfQueryObj()
            {
                CategoryID = CategoryID,
                EntityID = EntityID,
                DefaultEntityTreeID = DefaultEntityTreeID
            };

            var uri = new Uri(this.ApiUrl + "getentitytreeid");
            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(queryObj), Encoding.UTF8, "application/json")))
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
        /// Posts a category id and a description, and returns the int the server replies with.
        /// </summary>
        public async Task<int> InsertDefaultEntityTree(int CategoryID, string Description)
        {
            var queryObj = new InsertDefaultEntityTreeQueryObj()
            {
                CategoryID = CategoryID,
                Description = Description
            };

            System.Uri uri = new System.Uri(this.ApiUrl + "insertdefaultentitytree");
            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(queryObj), Encoding.UTF8, "application/json")))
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
        /// Like InsertDefaultEntityTree, but adds CategoryLabelID to the body.
        /// </summary>
        public async Task<int> InsertEntityTree(int CategoryID, int CategoryLabelID, string Description)
        {
            var queryObj = new InsertEntityTreeQueryObj()
            {
                CategoryID = CategoryID,
                CategoryLabelID = CategoryLabelID,
                Description = Description
            };

            // Mixed-case endpoint name, sent as written.
            System.Uri uri = new System.Uri(this.ApiUrl + "InsertEntityTree");
            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(queryObj), Encoding.UTF8, "application/json")))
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
        /// Creates a node under ParentID at position Ordinal. AddToAll is passed as a plain flag
        /// for the server to act on, and the server's int reply is returned.
        /// </summary>
        public async Task<int> CreateEntityTreeNode(int CategoryID, int DefaultEntityTreeID, int ParentID, int EntityID, string Description, int Ordinal, bool AddToAll)
        {
            var queryObj = new SfQueryObj()
            {
                CategoryID = CategoryID,
                DefaultEntityTreeID = DefaultEntityTreeID,
                ParentID = ParentID,
                EntityID = EntityID,
                Description = Description,
                Ordinal = Ordinal,
                AddToAll = AddToAll
            };

            var uri = new Uri(this.ApiUrl + "createentitytreenode");
            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(queryObj), Encoding.UTF8, "application/json")))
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
        /// Deletes a tree node, passing the acting User along with DeleteFiles and the replacement
        /// NewEntityTreeID and NewDefaultEntityTreeID together. What happens to the node's files is
        /// decided by the server from these values; DocPath is sent as given.
        /// </summary>
        public async Task<bool> DeleteEntityTreeNode(string User, int CategoryID, int EntityID, int EntityTreeID, bool DeleteFiles, int NewEntityTreeID, int NewDefaultEntityTreeID, string DocPath)
        {
            var queryObj = new SfQueryObj()
            {
                User = User,
                CategoryID = CategoryID,
                EntityID = EntityID,
                EntityTreeID = EntityTreeID,
                DeleteFiles = DeleteFiles,
                NewEntityTreeID = NewEntityTreeID,
                NewDefaultEntityTreeID = NewDefaultEntityTreeID,
                DocPath = DocPath
            };

            var uri = new Uri(this.ApiUrl + "deleteentitytreenode");
            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(queryObj), Encoding.UTF8, "application/json")))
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
        /// Deletes by DefaultEntityTreeID rather than by EntityTreeID, and sends no user or file
        /// options.
        /// </summary>
        public async Task<bool> DeleteEntityTreeNodeByDefault(int CategoryID, int EntityID, int DefaultEntityTreeID)
        {
            var queryObj = new SfQueryObj()
            {
                CategoryID = CategoryID,
                EntityID = EntityID,
                DefaultEntityTreeID = DefaultEntityTreeID
            };

            var uri = new Uri(this.ApiUrl + "deleteentitytreenodebydefault");
            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(queryObj), Encoding.UTF8, "application/json")))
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
        /// Sets only ParentID, Description and Ordinal, and returns the server's int.
        /// </summary>
        public async Task<int> CreateSubCat(int ParentID, string Description, int Ordinal)
        {
            var queryObj = new SfQueryObj()
            {
                ParentID = ParentID,
                Description = Description,
                Ordinal = Ordinal
            };

            var uri = new Uri(this.ApiUrl + "createsubcat");
            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(queryObj), Encoding.UTF8, "application/json")))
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
        /// Analogue of DeleteEntityTreeNode for sub-categories: DeleteFiles and NewCategoryID
        /// travel together with the acting User and DocPath.
        /// </summary>
        public async Task<bool> DeleteSubCat(string User, int CategoryID, bool DeleteFiles, int NewCategoryID, string DocPath)
        {
            var queryObj = new SfQueryObj()
            {
                User = User,
                CategoryID = CategoryID,
                DeleteFiles = DeleteFiles,
                NewCategoryID = NewCategoryID,
                DocPath = DocPath
            };

            var uri = new Uri(this.ApiUrl + "deletesubcat");
            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(queryObj), Encoding.UTF8, "application/json")))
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
        /// A GET with the category id in the path. Each type comes back as an id-and-description
        /// pair in IdAndDesc.
        /// </summary>
        public async Task<List<IdAndDesc>> GetFileTypes(int CategoryID)
        {
            var uri = new Uri(this.ApiUrl + string.Format("getfiletypes/{0}", CategoryID));
            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<IdAndDesc>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Posts a category id and a description, and returns the server's int.
        /// </summary>
        public async Task<int> InsertType(int CategoryID, string Description)
        {
            var queryObj = new InsertTypeQueryObj()
            {
                CategoryID = CategoryID,
                Description = Description
            };

            System.Uri uri = new System.Uri(this.ApiUrl + "inserttype");

            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(queryObj), Encoding.UTF8, "application/json")))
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
        /// Sends the same InsertTypeQueryObj body as InsertType. Only the endpoint name separates a
        /// lookup from an insert, so the two methods must not be swapped.
        /// </summary>
        public async Task<int> GetTypeID(int CategoryID, string Description)
        {
            var queryObj = new InsertTypeQueryObj()
            {
                CategoryID = CategoryID,
                Description = Description
            };

            // Mixed-case endpoint name, sent as written.
            System.Uri uri = new System.Uri(this.ApiUrl + "GetTypeID");

            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(queryObj), Encoding.UTF8, "application/json")))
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
        /// Renames a type, identified by ID, and returns the server's bool.
        /// </summary>
        public async Task<bool> UpdateType(int ID, string Description)
        {
            var queryObj = new UpdateTypeQueryObj()
            {
                ID = ID,
                Description = Description
            };

            System.Uri uri = new System.Uri(this.ApiUrl + "updatetype");

            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(queryObj), Encoding.UTF8, "application/json")))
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
        /// Unlike the other deletes here, which post a body, this one is a GET with the id in the
        /// path. DeleteType(9) requests "deletetype/9".
        /// </summary>
        public async Task<bool> DeleteType(int ID)
        {
            var uri = new Uri(this.ApiUrl + string.Format("deletetype/{0}", ID));
            try
            {
                using (var response = await Client.GetAsync(uri))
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
        /// A GET by id that returns one SfFileRaw parsed from the body.
        /// </summary>
        public async Task<SfFileRaw> GetFile(int ID)
        {
            var uri = new Uri(this.ApiUrl + string.Format("getfile/{0}", ID));
            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<SfFileRaw>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Sets only CategoryID and CategoryLabelID on a GetFilesQueryObj, and leaves the rest at
        /// their defaults. SearchFiles fills many more properties of the same type.
        /// </summary>
        public async Task<List<SfFileRaw>> GetFiles(int CategoryID, int CategoryLabelID)
        {
            var queryObj = new GetFilesQueryObj()
            {
                CategoryID = CategoryID,
                CategoryLabelID = CategoryLabelID
            };

            System.Uri uri = new System.Uri(this.ApiUrl + "getfiles");

            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(queryObj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<SfFileRaw>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Passes every filter straight through, including both Archived and Deleted and a string
        /// TypeID. Any empty or zero filter is sent as is, and its meaning is up to the server.
        /// </summary>
        public async Task<List<SfFile>> SearchFiles(int UserID, bool IsPrimary, int CategoryID, int EntityID, int EntityTreeID, string TypeID, bool Archived, bool Deleted, string SearchText)
        {
            var queryObj = new GetFilesQueryObj()
            {
                UserID = UserID,
                IsPrimary = IsPrimary,
                CategoryID = CategoryID,
                EntityID = EntityID,
                EntityTreeID = EntityTreeID,
                TypeID = TypeID,
                Archived = Archived,
                Deleted = Deleted,
                SearchText = SearchText
            };

            System.Uri uri = new System.Uri(this.ApiUrl + "searchfiles");

            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(queryObj), Encoding.UTF8, "application/json")))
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
        /// There is no type-description property in the request: TypeDesc travels in SearchText.
        /// The entity, the tree node and the Archived flag narrow the result further.
        /// </summary>
        public async Task<List<SfFile>> GetEntityFilesByType(int UserID, bool IsPrimary, int CategoryID, int EntityID, int EntityTreeID, string TypeDesc, bool Archived)
        {
            var queryObj = new SfQueryObj()
            {
                UserID = UserID,
                IsPrimary = IsPrimary,
                CategoryID = CategoryID,
                EntityID = EntityID,
                EntityTreeID = EntityTreeID,
                Archived = Archived,
                SearchText = TypeDesc
            };

            var uri = new Uri(this.ApiUrl + "getentityfilesbytype");
            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(queryObj), Encoding.UTF8, "application/json")))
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
        /// Category-level counterpart of GetEntityFilesByType. TypeDesc again goes in SearchText,
        /// and no entity or tree id is set.
        /// </summary>
        public async Task<List<SfFile>> GetCategoryFilesByType(int UserID, bool IsPrimary, int CategoryID, string TypeDesc, bool Archived)
        {
            var queryObj = new SfQueryObj()
            {
                UserID = UserID,
                IsPrimary = IsPrimary,
                CategoryID = CategoryID,
                Archived = Archived,
                SearchText = TypeDesc
            };

            var uri = new Uri(this.ApiUrl + "getcategoryfilesbytype");
            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(queryObj), Encoding.UTF8, "application/json")))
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
        /// A GET with the category id in the path. The reply is parsed as a list of SfEntity.
        /// </summary>
        public async Task<List<SfEntity>> GetEntityList(int CategoryID)
        {
            var uri = new Uri(this.ApiUrl + string.Format("getentitylist/{0}", CategoryID));
            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<List<SfEntity>>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Posts the category, description and notes, and returns the server's int.
        /// </summary>
        public async Task<int> InsertEntity(int CategoryID, string Description, string Notes)
        {
            var queryObj = new SfEntityQueryObj()
            {
                CategoryID = CategoryID,
                Description = Description,
                Notes = Notes
            };

            System.Uri uri = new System.Uri(this.ApiUrl + "insertentity");
            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(queryObj), Encoding.UTF8, "application/json")))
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
        /// Sends both CategoryID and the entity's ID with the new description and notes, and
        /// returns the server's bool.
        /// </summary>
        public async Task<bool> UpdateEntity(int CategoryID, int ID, string Description, string Notes)
        {
            var queryObj = new SfEntityQueryObj()
            {
                CategoryID = CategoryID,
                ID = ID,
                Description = Description,
                Notes = Notes
            };

            var uri = new Uri(this.ApiUrl + "updateentity");
            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(queryObj), Encoding.UTF8, "application/json")))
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
        /// Identifies the entity by CategoryID and ID only. Description and Notes go out at their
        /// defaults.
        /// </summary>
        public async Task<bool> DeleteEntity(int CategoryID, int ID)
        {
            var queryObj = new SfEntityQueryObj()
            {
                CategoryID = CategoryID,
                ID = ID
            };

            var uri = new Uri(this.ApiUrl + "deleteentity");
            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(queryObj), Encoding.UTF8, "application/json")))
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
        /// Posts the acting User and FileID in a FileOpQueryObj. UnarchiveFile and DeleteFile send
        /// the identical object type, so only the endpoint name decides the operation.
        /// </summary>
        public async Task<bool> ArchiveFile(string User, int FileID)
        {
            var queryObj = new FileOpQueryObj()
            {
                User = User,
                FileID = FileID
            };

            var uri = new Uri(this.ApiUrl + "archivefile");
            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(queryObj), Encoding.UTF8, "application/json")))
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
        /// Same body as ArchiveFile, posted to unarchivefile.
        /// </summary>
        public async Task<bool> UnarchiveFile(string User, int FileID)
        {
            var queryObj = new FileOpQueryObj()
            {
                User = User,
                FileID = FileID
            };

            System.Uri uri = new System.Uri(this.ApiUrl + "unarchivefile");
            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(queryObj), Encoding.UTF8, "application/json")))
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
        /// Same body as ArchiveFile, posted to deletefile.
        /// </summary>
        public async Task<bool> DeleteFile(string User, int FileID)
        {
            var queryObj = new FileOpQueryObj()
            {
                User = User,
                FileID = FileID
            };

            var uri = new Uri(this.ApiUrl + "deletefile");
            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(queryObj), Encoding.UTF8, "application/json")))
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
        /// Moves a file to another CategoryID and returns the server's bool. DocPath and User are
        /// sent as given.
        /// </summary>
        public async Task<bool> MoveCategoryFile(string User, int FileID, int CategoryID, string DocPath)
        {
            var queryObj = new SfFileQueryObj()
            {
                User = User,
                FileID = FileID,
                CategoryID = CategoryID,
                DocPath = DocPath
            };

            var uri = new Uri(this.ApiUrl + "movecategoryfile");
            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(queryObj), Encoding.UTF8, "application/json")))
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
        /// Moves a file to a tree node given by EntityTreeID and DefaultEntityTreeID. Unlike
        /// MoveCategoryFile, this returns the int the server writes back, not a bool.
        /// </summary>
        public async Task<int> MoveEntityFile(string User, int FileID, int EntityTreeID, int DefaultEntityTreeID, string DocPath)
        {
            var queryObj = new SfFileQueryObj()
            {
                User = User,
                FileID = FileID,
                EntityTreeID = EntityTreeID,
                DefaultEntityTreeID = DefaultEntityTreeID,
                DocPath = DocPath
            };

            var uri = new Uri(this.ApiUrl + "moveentityfile");
            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(queryObj), Encoding.UTF8, "application/json")))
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
        /// The method's ID parameter is sent in DefaultEntityTreeID, not in a generic id field.
        /// </summary>
        public async Task<bool> UpdateDefaultEntityTreeDescription(int ID, string Description)
        {
            // Only DefaultEntityTreeID and Description are set; every other SfQueryObj property
            // keeps its default.
            SfQueryObj queryObj = new SfQueryObj()
            {
                DefaultEntityTreeID = ID,
                Description = Description
            };

            var uri = new Uri(this.ApiUrl + "updatedefaultentitytreedescription");
            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(queryObj), Encoding.UTF8, "application/json")))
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
        /// Renames a tree node. There is no label property in the request, so CategoryLabelID is
        /// sent in EntityID.
        /// </summary>
        public async Task<bool> UpdateEntityTreeDescription(int CategoryID, int CategoryLabelID, int EntityTreeID, string Description)
        {
            // The EntityID property carries CategoryLabelID, not an entity id, for this endpoint.
            var queryObj = new SfQueryObj()
            {
                CategoryID = CategoryID,
                EntityID = CategoryLabelID,
                EntityTreeID = EntityTreeID,
                Description = Description
            };

            var uri = new Uri(this.ApiUrl + "updateentitytreedescription");
            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(queryObj), Encoding.UTF8, "application/json")))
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
        /// Sets only CategoryID and Description, and returns the server's bool.
        /// </summary>
        public async Task<bool> UpdateCategoryDescription(int CategoryID, string Description)
        {
            var queryObj = new SfQueryObj()
            {
                CategoryID = CategoryID,
                Description = Description
            };

            var uri = new Uri(this.ApiUrl + "updatecategorydescription");
            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(queryObj), Encoding.UTF8, "application/json")))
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
        /// Uploads file content inside the JSON body as a Base64 string, so the whole file is held
        /// in memory as text. Base64 grows data by 4/3: a 3 MB file becomes about 4 MB of text
        /// before JSON framing. ReplaceIfExists is passed through unchanged, and the reply is
        /// parsed as Success.
        /// </summary>
        public async Task<Success> UploadFileVaultFile(int FacilityID, string StoredFileName, string Base64, bool ReplaceIfExists)
        {
            // FacilityID and StoredFileName name the target, and Base64 must already be encoded by
            // the caller.
            var queryObj = new UploadFileVaultFileQueryObj()
            {
                FacilityID = FacilityID,
                StoredFileName = StoredFileName,
                Base64 = Base64,
                ReplaceIfExists = ReplaceIfExists
            };

            // Mixed-case endpoint name, sent as written.
            System.Uri uri = new System.Uri(this.ApiUrl + "UploadFileVaultFile");

            try
            {
                using (var response = await Client.PostAsync(uri, new StringContent(JsonHelpers.ToJson(queryObj), Encoding.UTF8, "application/json")))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<Success>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// A GET by FileID whose reply is parsed as SfDownloadFileBase64. The whole response is
        /// read into one string before parsing, so large files are held in memory.
        /// </summary>
        public async Task<SfDownloadFileBase64> DownloadFileVaultFile(int FileID)
        {
            var uri = new Uri(this.ApiUrl + string.Format("DownloadFileVaultFile/{0}", FileID));
            try
            {
                using (var response = await Client.GetAsync(uri))
                {
                    response.EnsureSuccessStatusCode();
                    return JsonHelpers.CreateFromJsonString<SfDownloadFileBase64>(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        #region IDisposable Support

        /// <summary>
        /// Standard dispose pattern. It calls the virtual Dispose(bool) with true, so a derived
        /// class can add its own cleanup there.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            // No finalizer is declared in this class; the call keeps the pattern correct for
            // derived types that add one.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Empty here, so disposing leaves the shared client and all state untouched. Overrides
        /// receive true when called from Dispose.
        /// </summary>
        protected virtual void Dispose(bool disposing) { }
        #endregion
    }
}
