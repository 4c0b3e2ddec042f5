/*
 * Gives synchronous access to SfService for categories, entity trees, file types, entities and
 * stored files. Apart from InsertFvFile, GetDefaultEntityTreeID and Dispose, each public method
 * passes its arguments unchanged to the SfService method of the same name inside Task.Run and
 * blocks on Result. InsertFvFile turns each file-type description into an ID, creating missing
 * types through InsertType, and then calls InsertFile. GetDefaultEntityTreeID looks a description
 * up in GetDefaultEntityTreeList and creates it through InsertDefaultEntityTree when it is absent.
 * One SfService instance is built from the UserAuth in the constructor, shared by every call and
 * released in Dispose, so no call should follow Dispose.
 */
using CydeVo.Model;
using CydeVo.Service;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace CydeVo
{
    /// <summary>
    /// Owns its SfService for its whole lifetime, so instances belong in a using block or need an
    /// explicit Dispose.
    /// </summary>
    public class SfBp : IDisposable
    {
        /// <summary>
        /// Readonly and set only in the constructor, so every method on one instance works through
        /// the same service and the same credentials.
        /// </summary>
        private readonly SfService svc;

        public SfBp(UserAuth auth)
        {
            svc = new SfService(auth);
        }

        public int GetDocumentCategoryID(string Description)
        {
            // The service call runs on a thread-pool thread while the caller's thread blocks on
            // Result until it finishes. An exception thrown by the service reaches the caller
            // wrapped in an AggregateException, not as the original exception type. Every
            // pass-through method below follows this same pattern.
            return Task.Run(() => { return svc.GetDocumentCategoryID(Description); }).Result;
        }

        public List<SfParentCategory> GetParentCategories()
        {
            return Task.Run(() => { return svc.GetParentCategories(); }).Result;
        }

        public List<SfUserCategory> GetUserCategories()
        {
            return Task.Run(() => { return svc.GetUserCategories(); }).Result;
        }

        public bool InsertUserCategory(int UserID, int CategoryID)
        {
            return Task.Run(() => { return svc.InsertUserCategory(UserID, CategoryID); }).Result;
        }

        public bool DeleteUserCategory(int UserID, int CategoryID)
        {
            return Task.Run(() => { return svc.DeleteUserCategory(UserID, CategoryID); }).Result;
        }

        /// <summary>
        /// Looks the category up by its Description text; the overload below takes the numeric
        /// CategoryID instead.
        /// </summary>
        public SfCategory GetCategory(int UserID, bool IsPrimary, string Description)
        {
            return Task.Run(() => { return svc.GetCategory(UserID, IsPrimary, Description); }).Result;
        }

        public SfCategory GetCategory(int UserID, bool IsPrimary, int CategoryID)
        {
            return Task.Run(() => { return svc.GetCategory(UserID, IsPrimary, CategoryID); }).Result;
        }

        public List<SfCategory> GetCategoryList(int UserID, bool IsPrimary, int ParentID, bool Archived)
        {
            return Task.Run(() => { return svc.GetCategoryList(UserID, IsPrimary, ParentID, Archived); }).Result;
        }

        public List<SfFolder> GetAllCategoryFolders(int UserID, bool IsPrimary, int CategoryID, bool CheckCanAdd, bool IncludeArchived)
        {
            return Task.Run(() => { return svc.GetAllCategoryFolders(UserID, IsPrimary, CategoryID, CheckCanAdd, IncludeArchived); }).Result;
        }

        public List<SfFolder> GetAllEntityFolders(int CategoryID, int EntityID, bool IncludeArchived)
        {
            return Task.Run(() => { return svc.GetAllEntityFolders(CategoryID, EntityID, IncludeArchived); }).Result;
        }

        public List<CategoryPerm> GetCategoryPerms(int UserID, bool IsPrimary, int CategoryID)
        {
            return Task.Run(() => { return svc.GetCategoryPerms(UserID, IsPrimary, CategoryID); }).Result;
        }

        public List<CategoryPerm> GetEntityTreePerms(int UserID, int CategoryID)
        {
            return Task.Run(() => { return svc.GetEntityTreePerms(UserID, CategoryID); }).Result;
        }

        public List<FvFile> GetFvFiles(int CategoryID, int PatientID)
        {
            return Task.Run(() => { return svc.GetFvFiles(CategoryID, PatientID); }).Result;
        }

        public List<SfDocType> GetTypesByCategory(int UserID, bool isPrimary, int CategoryID, int TopLevelID, bool Archived)
        {
            return Task.Run(() => { return svc.GetTypesByCategory(UserID, isPrimary, CategoryID, TopLevelID, Archived); }).Result;
        }

        public List<SfDocType> GetTypesByEntity(int UserID, bool isPrimary, int CategoryID, int EntityID, bool Archived)
        {
            return Task.Run(() => { return svc.GetTypesByEntity(UserID, isPrimary, CategoryID, EntityID, Archived); }).Result;
        }

        /// <summary>
        /// EntryDate defaults to an empty string. The dates travel as strings, so their format is
        /// whatever the caller builds; InsertFvFile builds them with ToShortDateString.
        /// </summary>
        public int InsertFile(string User, int CategoryID, int CategoryLabelID, int DefaultEntityTreeID, int EntityTreeID, List<int> TypeIDs, int ServerID, string StoredFileName, string OriginalFileName, string Description, string FileDate, long FileSize, string LastModifiedTime, string DocPath, string Source, string EntryDate = "")
        {
            return Task.Run(() => { return svc.InsertFile(User, CategoryID, CategoryLabelID, DefaultEntityTreeID, EntityTreeID, TypeIDs, ServerID, StoredFileName, OriginalFileName, Description, FileDate, FileSize, LastModifiedTime, DocPath, Source, EntryDate); }).Result;
        }

        /// <summary>
        /// Returns whatever InsertFile returns for the new file record. fileTypes is the caller's
        /// cache of known types, and it grows here, so later calls for the same category find a
        /// type created in an earlier call and do not insert it again.
        /// </summary>
        public int InsertFvFile(string user, FvFile m, ref List<IdAndDescription> fileTypes, int defaultEntityTreeId, int serverId)
        {
            // Yields the individual type descriptions from the record's FileTypes; each one
            // becomes a single type ID below.
            var fileTypeDescs = m.FileTypes.RemoveCommas();
            List<int> typeIDs = new List<int>();

            int id;
            foreach (var type in fileTypeDescs)
            {
                // The match ignores case. With (7, "Lab") in the cache, a description of "LAB"
                // resolves to 7.
                var fileType = fileTypes.Where(x => x.Description.ToLower() == type.ToLower());

                // If the cache holds more than one entry with the same lowercased description,
                // only the first one's ID is used.
                if (fileType.Any())
                {
                    typeIDs.Add(fileType.First().ID);
                }
                else
                {
                    // A description with no match is created as a new type under the record's
                    // category.
                    id = InsertType(m.CategoryID, type);
                    // An ID of zero or less from InsertType drops that description: it joins
                    // neither the cache nor typeIDs, and the file is still inserted without it.
                    if (id > 0)
                    {
                        // Because the new type is cached before the loop continues, a later repeat
                        // of the same description in this record matches it and adds the same ID
                        // to typeIDs a second time. Example: with "Lab" cached as 7 and
                        // descriptions "lab" and "Xray", InsertType("Xray") returns 12; the cache
                        // gains (12, "Xray") and typeIDs becomes [7, 12].
                        fileTypes.Add(new IdAndDescription(id, type));
                        typeIDs.Add(id);
                    }
                }
            }

            // A null FileDate or LastModifiedTime is sent as an empty string. Otherwise only the
            // date part is sent, formatted with the current culture's short date pattern, so any
            // time of day is lost.
            return InsertFile(user,
                              m.CategoryID,
                              m.CategoryLabelID,
                              defaultEntityTreeId,
                              m.EntityTreeID,
                              typeIDs,
                              serverId,
                              m.StoredFileName,
                              m.OriginalFileName,
                              m.Description,
                              m.FileDate.HasValue ? m.FileDate.Value.ToShortDateString() : "",
                              m.FileSize,
                              m.LastModifiedTime.HasValue ? m.LastModifiedTime.Value.ToShortDateString() : "",
                              m.DocPath,
                              m.Source,
                              m.EntryDate.DateTimeStr());
        }

        /// <summary>
        /// FileSize here is an int, while InsertFile takes a long.
        /// </summary>
        public bool InsertPhotoFile(string User, int CategoryID, int CategoryLabelID, string StoredFileName, string OriginalFileName, int FileSize)
        {
            return Task.Run(() => { return svc.InsertPhotoFile(User, CategoryID, CategoryLabelID, StoredFileName, OriginalFileName, FileSize); }).Result;
        }

        public bool UpdateFile(int FileID, string Description, string FileDate, List<int> TypeIDs)
        {
            return Task.Run(() => { return svc.UpdateFile(FileID, Description, FileDate, TypeIDs); }).Result;
        }

        public bool UpdateFilePortalShare(int ID, bool Value)
        {
            return Task.Run(() => { return svc.UpdateFilePortalShare(ID, Value); }).Result;
        }

        public bool UpdateFileShare(int ID, bool PortalShare, int Shared)
        {
            return Task.Run(() => { return svc.UpdateFileShare(ID, PortalShare, Shared); }).Result;
        }

        public List<DefaultEntityTree> GetDefaultEntityTreeList(int CategoryID)
        {
            return Task.Run(() => { return svc.GetDefaultEntityTreeList(CategoryID); }).Result;
        }

        /// <summary>
        /// Get-or-create: returns the ID of an existing default entity tree with this description,
        /// or the ID that InsertDefaultEntityTree returns after creating one.
        /// </summary>
        public int GetDefaultEntityTreeID(int CategoryID, string Description)
        {
            // The match ignores case. It runs only when Any enumerates, so a null Description
            // throws only if the list has at least one entry; with an empty list, null is passed
            // on to the insert.
            var l = GetDefaultEntityTreeList(CategoryID).Where(x => x.Description.ToLower() == Description.ToLower());

            if (l.Any())
            {
                // When several entries match once lowercased, the first one in list order wins.
                return l.First().ID;
            }
            else
            {
                // The lookup and the insert are two separate service calls, so two callers racing
                // on the same new description can each create one.
                return InsertDefaultEntityTree(CategoryID, Description);
            }
        }

        public EntityTree GetEntityTreeNode(int CategoryID, int EntityID, int EntityTreeID)
        {
            return Task.Run(() => { return svc.GetEntityTreeNode(CategoryID, EntityID, EntityTreeID); }).Result;
        }

        public int GetEntityTreeID(int CategoryID, int EntityID, int DefaultEntityTreeID)
        {
            return Task.Run(() => { return svc.GetEntityTreeID(CategoryID, EntityID, DefaultEntityTreeID); }).Result;
        }

        public int InsertDefaultEntityTree(int CategoryID, string Description)
        {
            return Task.Run(() => { return svc.InsertDefaultEntityTree(CategoryID, Description); }).Result;
        }

        public int InsertEntityTree(int CategoryID, int CategoryLabelID, string Description)
        {
            return Task.Run(() => { return svc.InsertEntityTree(CategoryID, CategoryLabelID, Description); }).Result;
        }

        /// <summary>
        /// AddToAll and the other arguments go to the service unchanged; nothing is checked or
        /// changed here.
        /// </summary>
        public int CreateEntityTreeNode(int CategoryID, int DefaultEntityTreeID, int ParentID, int EntityID, string Description, int Ordinal, bool AddToAll)
        {
            return Task.Run(() => { return svc.CreateEntityTreeNode(CategoryID, DefaultEntityTreeID, ParentID, EntityID, Description, Ordinal, AddToAll); }).Result;
        }

        public bool DeleteEntityTreeNode(string User, int CategoryID, int EntityID, int EntityTreeID, bool DeleteFiles, int NewEntityTreeID, int NewDefaultEntityTreeID, string DocPath)
        {
            return Task.Run(() => { return svc.DeleteEntityTreeNode(User, CategoryID, EntityID, EntityTreeID, DeleteFiles, NewEntityTreeID, NewDefaultEntityTreeID, DocPath); }).Result;
        }

        public bool DeleteEntityTreeNodeByDefault(int CategoryID, int EntityID, int DefaultEntityTreeID)
        {
            return Task.Run(() => { return svc.DeleteEntityTreeNodeByDefault(CategoryID, EntityID, DefaultEntityTreeID); }).Result;
        }

        public int CreateSubCat(int ParentID, string Description, int Ordinal)
        {
            return Task.Run(() => { return svc.CreateSubCat(ParentID, Description, Ordinal); }).Result;
        }

        public bool DeleteSubCat(string User, int CategoryID, bool DeleteFiles, int NewCategoryID, string DocPath)
        {
            return Task.Run(() => { return svc.DeleteSubCat(User, CategoryID, DeleteFiles, NewCategoryID, DocPath); }).Result;
        }

        public List<IdAndDesc> GetFileTypes(int CategoryID)
        {
            return Task.Run(() => { return svc.GetFileTypes(CategoryID); }).Result;
        }

        public int InsertType(int CategoryID, string Description)
        {
            return Task.Run(() => { return svc.InsertType(CategoryID, Description); }).Result;
        }

        public int GetTypeID(int CategoryID, string Description)
        {
            return Task.Run(() => { return svc.GetTypeID(CategoryID, Description); }).Result;
        }

        public bool UpdateType(int ID, string Description)
        {
            return Task.Run(() => { return svc.UpdateType(ID, Description); }).Result;
        }

        public bool DeleteType(int ID)
        {
            return Task.Run(() => { return svc.DeleteType(ID); }).Result;
        }

        public SfFileRaw GetFile(int ID)
        {
            return Task.Run(() => { return svc.GetFile(ID); }).Result;
        }

        public List<SfFileRaw> GetFiles(int CategoryID, int CategoryLabelID)
        {
            return Task.Run(() => { return svc.GetFiles(CategoryID, CategoryLabelID); }).Result;
        }

        /// <summary>
        /// TypeID is a string, not an int. Deleted defaults to false and SearchText to an empty
        /// string, so callers can leave those filters out.
        /// </summary>
        public List<SfFile> SearchFiles(int UserID, bool IsPrimary, int CategoryID, int EntityID, int EntityTreeID, string TypeID, bool Archived, bool Deleted = false, string SearchText = "")
        {
            return Task.Run(() => { return svc.SearchFiles(UserID, IsPrimary, CategoryID, EntityID, EntityTreeID, TypeID, Archived, Deleted, SearchText); }).Result;
        }

        public List<SfFile> GetEntityFilesByType(int UserID, bool IsPrimary, int CategoryID, int EntityID, int EntityTreeID, string TypeDesc, bool Archived)
        {
            return Task.Run(() => { return svc.GetEntityFilesByType(UserID, IsPrimary, CategoryID, EntityID, EntityTreeID, TypeDesc, Archived); }).Result;
        }

        public List<SfFile> GetCategoryFilesByType(int UserID, bool IsPrimary, int CategoryID, string TypeDesc, bool Archived)
        {
            return Task.Run(() => { return svc.GetCategoryFilesByType(UserID, IsPrimary, CategoryID, TypeDesc, Archived); }).Result;
        }

        public List<SfEntity> GetEntityList(int CategoryID)
        {
            return Task.Run(() => { return svc.GetEntityList(CategoryID); }).Result;
        }

        public int InsertEntity(int CategoryID, string Description, string Notes)
        {
            return Task.Run(() => { return svc.InsertEntity(CategoryID, Description, Notes); }).Result;
        }

        public bool UpdateEntity(int CategoryID, int ID, string Description, string Notes)
        {
            return Task.Run(() => { return svc.UpdateEntity(CategoryID, ID, Description, Notes); }).Result;
        }

        public bool DeleteEntity(int CategoryID, int ID)
        {
            return Task.Run(() => { return svc.DeleteEntity(CategoryID, ID); }).Result;
        }

        public bool ArchiveFile(string User, int FileID)
        {
            return Task.Run(() => { return svc.ArchiveFile(User, FileID); }).Result;
        }

        public bool UnarchiveFile(string User, int FileID)
        {
            return Task.Run(() => { return svc.UnarchiveFile(User, FileID); }).Result;
        }

        public bool DeleteFile(string User, int FileID)
        {
            return Task.Run(() => { return svc.DeleteFile(User, FileID); }).Result;
        }

        public bool MoveCategoryFile(string User, int FileID, int CategoryID, string DocPath)
        {
            return Task.Run(() => { return svc.MoveCategoryFile(User, FileID, CategoryID, DocPath); }).Result;
        }

        public int MoveEntityFile(string User, int FileID, int EntityTreeID, int DefaultEntityTreeID, string DocPath)
        {
            return Task.Run(() => { return svc.MoveEntityFile(User, FileID, EntityTreeID, DefaultEntityTreeID, DocPath); }).Result;
        }

        public bool UpdateDefaultEntityTreeDescription(int ID, string Description)
        {
            return Task.Run(() => { return svc.UpdateDefaultEntityTreeDescription(ID, Description); }).Result;
        }

        public bool UpdateEntityTreeDescription(int CategoryID, int CategoryLabelID, int EntityTreeID, string Description)
        {
            return Task.Run(() => { return svc.UpdateEntityTreeDescription(CategoryID, CategoryLabelID, EntityTreeID, Description); }).Result;
        }

        public bool UpdateCategoryDescription(int CategoryID, string Description)
        {
            return Task.Run(() => { return svc.UpdateCategoryDescription(CategoryID, Description); }).Result;
        }

        /// <summary>
        /// The file content travels as a Base64 string, so it has to be encoded completely before
        /// the call.
        /// </summary>
        public Success UploadFileVaultFile(int FacilityID, string StoredFileName, string Base64, bool ReplaceIfExists)
        {
            return Task.Run(() => { return svc.UploadFileVaultFile(FacilityID, StoredFileName, Base64, ReplaceIfExists); }).Result;
        }

        public SfDownloadFileBase64 DownloadFileVaultFile(int FileID)
        {
            return Task.Run(() => { return svc.DownloadFileVaultFile(FileID); }).Result;
        }

        /// <summary>
        /// Runs the disposal path and then asks the runtime to skip finalization for this object.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The disposing flag is not checked, so the service is disposed on every path that reaches
        /// this method. A subclass can override it to release its own resources.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            // Each call forwards to the service's Dispose, so calling Dispose twice disposes the
            // service twice.
            svc?.Dispose();
        }
    }
}
