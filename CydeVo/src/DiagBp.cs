/*
 * Gives callers a blocking API for diagnosis data: flags, a case's diagnoses, visit diagnoses,
 * favorites, region maps and SNOMED searches. Nearly every public method passes its arguments
 * unchanged to one DiagService call, runs it through Task.Run and waits on Result, so a service
 * failure reaches the caller as an AggregateException. The one method with its own logic syncs a
 * case's active diagnoses against a visit list. It matches codes without regard to dots, calls the
 * insert, update and deactivate wrappers, and writes audit entries through a short-lived LogBp.
 * The instance owns the service it builds from the UserAuth it is given and releases it in
 * Dispose.
 */
using CydeVo.Model;
using CydeVo.Service;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CydeVo
{
    public class DiagBp : IDisposable
    {
        /// <summary>
        /// Created once in the constructor and used by every wrapper for the instance's lifetime;
        /// Dispose releases it through svc.Dispose.
        /// </summary>
        readonly DiagService svc;
        /// <summary>
        /// Holds the same UserAuth given to svc; its only reader here is LogAction, which hands it
        /// to each LogBp it opens.
        /// </summary>
        UserAuth ConnectionString { get; set; }

        /// <summary>
        /// The auth object is kept in two places: inside the DiagService for data calls and in
        /// ConnectionString for audit logging.
        /// </summary>
        public DiagBp(UserAuth auth)
        {
            svc = new DiagService(auth);
            ConnectionString = auth;
        }

        /// <summary>
        /// Writes one audit row by opening a LogBp with the stored auth, calling InsertAuditLog
        /// with the arguments in the same order, and disposing the LogBp when the using ends, even
        /// if the insert throws. Each entry gets its own LogBp, so a sync that deactivates three
        /// diagnoses opens and closes three of them.
        /// </summary>
        void LogAction(string User, int PatientID, int PatientCaseID, string Description, string Details, string refTable, string refID)
        {
            using (var logbp = new LogBp(ConnectionString))
                logbp.InsertAuditLog(User, PatientID, PatientCaseID, Description, Details, refTable, refID);
        }

        public List<IdAndDesc> GetDiagFlagList()
        {
            // Every wrapper below has this shape: Task.Run starts the service call on the thread
            // pool, and Result blocks the caller until it finishes. Result then either returns the
            // service's value or throws an AggregateException that wraps the service's exception.
            return Task.Run(() => svc.GetDiagFlagList()).Result;
        }

        public IdAndInt InsertPatientCaseDiag(PatientCaseDiag pcd)
        {
            // The sync method reads the ID of the returned IdAndInt as the key of the newly
            // inserted row.
            return Task.Run(() => svc.InsertPatientCaseDiag(pcd)).Result;
        }

        /// <summary>
        /// Codes count as equal once every dot is removed from both, so "M54.5" and "M545" both
        /// become "M545" before IsEqual compares them. A null argument throws on Replace.
        /// </summary>
        bool CompareDiag(string Code1, string Code2)
        {
            return Code1.Replace(".", "").IsEqual(Code2.Replace(".", ""));
        }

        /// <summary>
        /// Scans the list in order and stops at the first entry whose code matches; an empty list
        /// gives false.
        /// </summary>
        bool VisitDiagExists(List<VisitDiag> DiagList, string Code)
        {
            foreach (var pcd in DiagList) {
                if (CompareDiag(pcd.Code, Code))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Returns the ID of the first case diagnosis whose code matches, or 0 when none does. The
        /// caller reads 0 as "not present", so this relies on stored IDs never being 0. When two
        /// rows share a code, list order decides which ID is returned.
        /// </summary>
        int PatientCaseDiagExists(List<PatientCaseDiag> DiagList, string Code)
        {
            foreach (var pcd in DiagList) {
                if (CompareDiag(pcd.Code, Code))
                    return pcd.ID;
            }
            return 0;
        }

        public List<Diag> UpdatePatientCaseDiags(string Username, int FacilityID, int PatientID, int PatientCaseID, List<Diag> Diags)
        {
            // Unlike the VisitDiag overload below, this overload leaves the whole update to the
            // service and returns the service's list.
            return Task.Run(() => svc.UpdatePatientCaseDiags(Username, FacilityID, PatientID, PatientCaseID, Diags)).Result;
        }

        public List<Diag> UpdatePatientCaseDiagsFromVisit(string Username, int FacilityID, int PatientID, int PatientCaseID, int VisitID)
        {
            return Task.Run(() => svc.UpdatePatientCaseDiagsFromVisit(Username, FacilityID, PatientID, PatientCaseID, VisitID)).Result;
        }

        /// <summary>
        /// Syncs a case's active diagnoses with a visit's list. Every active case diagnosis whose
        /// code does not appear in the visit list is first deactivated and logged, then each visit
        /// entry is inserted when it is new or updated when it already exists. The result is always
        /// true, and any failure surfaces as an exception.
        /// </summary>
        public bool UpdatePatientCaseDiags(string User, int PatientCaseID, List<VisitDiag> DiagList)
        {
            // Only active rows are loaded, so an inactive case diagnosis whose code is in the
            // visit list finds no match here and is passed to InsertPatientCaseDiag.
            var pcdList = GetPatientCaseDiagList(PatientCaseID, true);

            // The deactivation pass runs before the insert/update pass. Rows it turns off stay in
            // pcdList with Active false, but their codes are absent from DiagList by construction,
            // so the second pass never matches them. With an empty DiagList, every active row is
            // deactivated and logged.
            foreach (var x in pcdList) {
                if (!VisitDiagExists(DiagList, x.Code)) {
                    DeactivatePatientCaseDiag(x.ID);
                    // The patient ID is sent as 0; the entry names the ehrPatientCaseDiag row
                    // through its ID.
                    LogAction(User, 0, PatientCaseID, "Diagnosis", "Diagnosis code " + x.Code + " deactivated", "ehrPatientCaseDiag", x.ID.ToString());
                    // This changes only the in-memory copy; the stored row was already changed by
                    // DeactivatePatientCaseDiag.
                    x.Active = false;
                }
            }

            var diagsToReturn = new List<Diag>();
            foreach (var vd in DiagList) {
                // A fresh PatientCaseDiag is built from the visit entry; on the update path its
                // ID is taken from the matched pcdList row.
                var pcd = new PatientCaseDiag(PatientCaseID, vd);

                // pcdList is not reloaded after inserts, so a new code that appears twice in
                // DiagList takes the insert path twice, and a repeated existing code updates the
                // same row twice. Example: case row {ID 7, "J45.9"} with visit codes "J459" and
                // "R05". "J459" matches ID 7 and that row is updated; "R05" gets 0 and is
                // inserted.
                int existingID = PatientCaseDiagExists(pcdList, vd.Code);
                if (existingID == 0)
                    pcd.ID = InsertPatientCaseDiag(pcd).ID;
                else {
                    pcd.ID = existingID;
                    UpdatePatientCaseDiag(pcd);
                }

                // The Diag is built after pcd.ID is set, so each entry carries the stored row's ID
                // on both the insert and the update path.
                diagsToReturn.Add(new Diag(pcd));
            }
            // Ordinals are sent in diagsToReturn order, which follows DiagList; an empty list is
            // still passed to the service.
            UpdatePatientCaseDiagOrdinals(diagsToReturn);
            return true;
        }

        public bool ClearPatientCaseDiags(string Username, int FacilityID, int PatientID, int PatientCaseID)
        {
            return Task.Run(() => svc.ClearPatientCaseDiags(Username, FacilityID, PatientID, PatientCaseID)).Result;
        }

        public bool UpdatePatientCaseDiag(PatientCaseDiag pcd)
        {
            return Task.Run(() => svc.UpdatePatientCaseDiag(pcd)).Result;
        }

        public bool UpdatePatientCaseDiagOrdinals(List<Diag> list)
        {
            return Task.Run(() => svc.UpdatePatientCaseDiagOrdinals(list)).Result;
        }

        public bool UpdateVisitDiagOrdinals(int VisitID, List<Diag> list)
        {
            return Task.Run(() => svc.UpdateVisitDiagOrdinals(VisitID, list)).Result;
        }

        public bool UpdateVisitDiag(int VisitID, Diag d)
        {
            return Task.Run(() => svc.UpdateVisitDiag(VisitID, d)).Result;
        }

        public PatientCaseDiag GetPatientCaseDiag(int ID)
        {
            return Task.Run(() => svc.GetPatientCaseDiag(ID)).Result;
        }

        public bool DeactivatePatientCaseDiag(int ID)
        {
            // The sync method calls this for each active case diagnosis missing from the visit
            // list and does not read the returned bool.
            return Task.Run(() => svc.DeactivatePatientCaseDiag(ID)).Result;
        }

        public bool ActivatePatientCaseDiag(int ID)
        {
            return Task.Run(() => svc.ActivatePatientCaseDiag(ID)).Result;
        }

        public bool DeletePatientCaseDiagForCase(int ID, int PatientCaseID)
        {
            return Task.Run(() => svc.DeletePatientCaseDiagForCase(ID, PatientCaseID)).Result;
        }

        public List<PatientCaseDiag> GetPatientDiagList(int PatientID, bool ActiveOnly)
        {
            return Task.Run(() => svc.GetPatientDiagList(PatientID, ActiveOnly)).Result;
        }

        public List<PatientCaseDiag> GetPatientCaseDiagList(int PatientCaseID, bool ActiveOnly)
        {
            // The sync method calls this with ActiveOnly set to true.
            return Task.Run(() => svc.GetPatientCaseDiagList(PatientCaseID, ActiveOnly)).Result;
        }

        public int GetDiagCount(int PatientCaseID)
        {
            return Task.Run(() => svc.GetDiagCount(PatientCaseID)).Result;
        }

        public bool CopyDiags(int sourceCaseId, int destCaseId)
        {
            return Task.Run(() => svc.CopyDiags(sourceCaseId, destCaseId)).Result;
        }
        
        public bool InsertDiagFavoriteGroup(int FacilityID, string Username, string Description, int Ordinal, bool Sync)
        {
            return Task.Run(() => svc.InsertDiagFavoriteGroup(FacilityID, Username, Description, Ordinal, Sync)).Result;
        }

        public bool UpdateDiagFavoriteGroupOrdinals(int FacilityID, string Username, List<IdAndDescription> Groups, bool Sync)
        {
            return Task.Run(() => svc.UpdateDiagFavoriteGroupOrdinals(FacilityID, Username, Groups, Sync)).Result;
        }

        public bool DeleteDiagFavoriteGroup(int FacilityID, string Username, string Description, string NewGroup, bool Sync)
        {
            return Task.Run(() => svc.DeleteDiagFavoriteGroup(FacilityID, Username, Description, NewGroup, Sync)).Result;
        }

        public bool DeleteDiagFavoriteGroups(int FacilityID, string Username, bool Sync)
        {
            return Task.Run(() => svc.DeleteDiagFavoriteGroups(FacilityID, Username, Sync)).Result;
        }

        public List<string> GetDiagFavoriteGroups(string UserLogin)
        {
            return Task.Run(() => svc.GetDiagFavoriteGroups(UserLogin)).Result;
        }

        public List<Diag> GetDiagFavorites(string UserLogin)
        {
            return Task.Run(() => svc.GetDiagFavorites(UserLogin)).Result;
        }

        public bool UpdateDiagFavorites(string Username, int FacilityID, List<Diag> Diags, bool Sync)
        {
            return Task.Run(() => svc.UpdateDiagFavorites(Username, FacilityID, Diags, Sync)).Result;
        }

        public bool DeleteDiagFavorite(string Username, int FacilityID, string Code, string Group, bool Sync)
        {
            return Task.Run(() => svc.DeleteDiagFavorite(Username, FacilityID, Code, Group, Sync)).Result;
        }

        public List<Diag> GetPatientCaseDiagFavorites()
        {
            return Task.Run(() => svc.GetPatientCaseDiagFavorites()).Result;
        }

        public bool InsertVisitDiagsFromCase(int VisitID)
        {
            return Task.Run(() => svc.InsertVisitDiagsFromCase(VisitID)).Result;
        }

        public bool DeleteVisitDiag(int VisitID)
        {
            return Task.Run(() => svc.DeleteVisitDiag(VisitID)).Result;
        }

        public bool DeleteVisitDiagByCode(int VisitID, string Code)
        {
            return Task.Run(() => svc.DeleteVisitDiagByCode(VisitID, Code)).Result;
        }

        public int InsertVisitDiag(int VisitID, int Rank, DateTime? DiagDate, string Code, string Description, string SNOMED_CID, string SNOMED_FSN, int DiagFlagID)
        {
            return Task.Run(() => svc.InsertVisitDiag(VisitID, Rank, DiagDate, Code, Description, SNOMED_CID, SNOMED_FSN, DiagFlagID)).Result;
        }

        public List<VisitDiag> GetVisitDiagList(int VisitID)
        {
            return Task.Run(() => svc.GetVisitDiagList(VisitID)).Result;
        }

        public List<DiagRegion> GetDiagRegionList()
        {
            return Task.Run(() => svc.GetDiagRegionList()).Result;
        }

        public List<DiagMap> GetDiagMapList(int DiagRegionID)
        {
            return Task.Run(() => svc.GetDiagMapList(DiagRegionID)).Result;
        }

        public List<CodeAndValue> SearchSnomedByCode(string Code, string SearchText)
        {
            return Task.Run(() => svc.SearchSnomedByCode(Code, SearchText)).Result;
        }

        public List<CodeAndValue> SearchSnomed(string SearchText)
        {
            return Task.Run(() => svc.SearchSnomed(SearchText)).Result;
        }

        #region IDisposable
        /// <summary>
        /// Releases svc through the protected overload, then tells the GC that this object needs no
        /// finalization.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// The disposing flag is not read: svc is released whichever value is passed, and the
        /// null-conditional call skips it if it is null.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            svc?.Dispose();
        }
        #endregion
    }
}
