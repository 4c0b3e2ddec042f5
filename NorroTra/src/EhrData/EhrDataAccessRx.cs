using System;
using System.Collections.Generic;
using System.Linq;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Modules.Html;
using Infragistics.Win.UltraWinTabControl;
using System.Web;
using System.Windows.Forms;
using Ionic.Zip;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Documents.Excel;

namespace NorroTra.Modules.EhrData
{
    using Document = CydeVo.Model.Document;
    public partial class EhrDataAccess
    {
        /// <summary>
        /// Sends the region/palpation link change to SettingsBp and returns its result. Any
        /// exception is shown to the user through DisplayEx and turned into false, so a false
        /// result covers both a reported failure and a thrown error.
        /// </summary>
        public bool UpdateOrthoRegionPalp(int OrthoRegionID, int PalpID, bool Other, int Ordinal)
        {
            try
            {
                using (SettingsBp sbp = new SettingsBp(DbConnStr))
                {
                    return sbp.UpdateOrthoRegionPalp(OrthoRegionID, PalpID, Other, Ordinal);
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx(ex, "UpdateOrthoRegionPalp");
                return false;
            }
        }

        /// <summary>
        /// Removes one region/palpation link through SettingsBp and follows the same pattern as the
        /// update: an exception is displayed and reported as false.
        /// </summary>
        public bool DeleteOrthoRegionPalp(int OrthoRegionID, int PalpID)
        {
            try
            {
                using (SettingsBp sbp = new SettingsBp(DbConnStr))
                {
                    return sbp.DeleteOrthoRegionPalp(OrthoRegionID, PalpID);
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx(ex, "DeleteOrthoRegionPalp");
                return false;
            }
        }

        /// <summary>
        /// On an exception the caller gets a new empty list rather than an exception, so an empty
        /// result can mean either no spinal palpations or a failed read.
        /// </summary>
        public List<VisitPalp> GetVisitSpinalPalps(int VisitID)
        {
            try
            {
                using (PalpBp pbp = new PalpBp(DbConnStr))
                {
                    return pbp.GetSpinalPalps(VisitID);
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx(ex, "GetVisitSpinalPalps");
                return new List<VisitPalp>();
            }
        }

        /// <summary>
        /// Reads the extremity palpations for one visit, region and LeftRight value, passed through
        /// unchanged. On failure it returns a default-constructed VisitExPalps instead of null.
        /// </summary>
        public VisitExPalps GetVisitExPalps(int VisitID, int OrthoRegionID, bool LeftRight)
        {
            try
            {
                using (PalpBp pbp = new PalpBp(DbConnStr))
                {
                    return pbp.GetExPalps(VisitID, OrthoRegionID, LeftRight);
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx(ex, "GetVisitExPalps");
                return new VisitExPalps();
            }
        }

        /// <summary>
        /// Same as GetVisitExPalps but without the region and side filters, so every region's
        /// extremity palpations for the visit come back in one object.
        /// </summary>
        public VisitExPalps GetVisitExPalpsAll(int VisitID)
        {
            try
            {
                using (PalpBp pbp = new PalpBp(DbConnStr))
                {
                    return pbp.GetExPalpsAll(VisitID);
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx(ex, "GetVisitExPalpsAll");
                return new VisitExPalps();
            }
        }

        /// <summary>
        /// Name, Field and Value are all passed as strings unchanged to PalpBp; this wrapper does
        /// no checking or conversion of them.
        /// </summary>
        public bool UpdateVisitPalp(int VisitID, string Name, string Field, string Value)
        {
            try
            {
                using (PalpBp pbp = new PalpBp(DbConnStr))
                {
                    return pbp.UpdateVisitPalp(VisitID, Name, Field, Value);
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx(ex, "UpdateVisitPalp");
                return false;
            }
        }

        /// <summary>
        /// Extremity version of UpdateVisitPalp, keyed additionally by region and LeftRight.
        /// </summary>
        public bool UpdateVisitExPalp(int VisitID, int OrthoRegionID, bool LeftRight, string Name, string Field, string Value)
        {
            try
            {
                using (PalpBp pbp = new PalpBp(DbConnStr))
                {
                    return pbp.UpdateVisitExPalp(VisitID, OrthoRegionID, LeftRight, Name, Field, Value);
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx(ex, "UpdateVisitExPalp");
                return false;
            }
        }

        /// <summary>
        /// Adds an ID to the extremity key; the other arguments are forwarded as in
        /// UpdateVisitExPalp.
        /// </summary>
        public bool UpdateVisitOtherPalp(int VisitID, int OrthoRegionID, bool LeftRight, int ID, string Name, string Field, string Value)
        {
            try
            {
                using (PalpBp pbp = new PalpBp(DbConnStr))
                {
                    return pbp.UpdateVisitOtherPalp(VisitID, OrthoRegionID, LeftRight, ID, Name, Field, Value);
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx(ex, "UpdateVisitOtherPalp");
                return false;
            }
        }

        /// <summary>
        /// The delete and clear wrappers return void, so when PalpBp throws, the only trace is the
        /// DisplayEx message; the caller cannot tell that nothing was deleted.
        /// </summary>
        public void DeleteVisitPalp(int VisitID, string Name)
        {
            try
            {
                using (PalpBp pbp = new PalpBp(DbConnStr))
                {
                    pbp.DeleteVisitPalp(VisitID, Name);
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx(ex, "DeleteVisitPalp");
            }
        }

        public void DeleteVisitExPalp(int VisitID, int OrthoRegionID, bool LeftRight, string Name)
        {
            try
            {
                using (PalpBp pbp = new PalpBp(DbConnStr))
                {
                    pbp.DeleteVisitExPalp(VisitID, OrthoRegionID, LeftRight, Name);
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx(ex, "DeleteVisitExPalp");
            }
        }

        public void DeleteVisitOtherPalp(int VisitID, int OrthoRegionID, bool LeftRight, string Name)
        {
            try
            {
                using (PalpBp pbp = new PalpBp(DbConnStr))
                {
                    pbp.DeleteVisitOtherPalp(VisitID, OrthoRegionID, LeftRight, Name);
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx(ex, "DeleteVisitOtherPalp");
            }
        }

        /// <summary>
        /// Clears the spinal palpations for the visit in one PalpBp call rather than deleting them
        /// by name.
        /// </summary>
        public void ClearSpinalPalps(int VisitID)
        {
            try
            {
                using (PalpBp pbp = new PalpBp(DbConnStr))
                {
                    pbp.ClearSpinalPalps(VisitID);
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx(ex, "ClearSpinalPalps");
            }
        }

        /// <summary>
        /// Clears extremity palpations only for the given region and LeftRight value of the visit.
        /// </summary>
        public void ClearExPalps(int VisitID, int OrthoRegionID, bool LeftRight)
        {
            try
            {
                using (PalpBp pbp = new PalpBp(DbConnStr))
                {
                    pbp.ClearExPalps(VisitID, OrthoRegionID, LeftRight);
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx(ex, "ClearExPalps");
            }
        }

        /// <summary>
        /// Does a linear search of GetOrthoRegionList(false) and returns the description of the
        /// first region with a matching ID. If no region matches, it returns an empty string rather
        /// than null.
        /// </summary>
        public string GetOrthoRegionName(int RegionID)
        {
            List<OrthoRegion> list = GetOrthoRegionList(false);
            foreach (OrthoRegion d in list)
            {
                if (d.ID == RegionID)
                {
                    return d.Description;
                }
            }

            return "";
        }

        /// <summary>
        /// Lazy cache: the first call loads the list from OrthoBp into OrthoPositionList, and later
        /// calls return that same list instance. This method never reloads it once the field is
        /// set, and it takes no lock.
        /// </summary>
        public List<IdAndDesc> GetOrthoPositionList()
        {
            if (OrthoPositionList == null)
            {
                using (OrthoBp obp = new OrthoBp(DbConnStr))
                {
                    OrthoPositionList = obp.GetOrthoPositionList();
                }
            }
            return OrthoPositionList;
        }

        /// <summary>
        /// Looks up a description in the cached position list. Example: with entries {1,"Seated"}
        /// and {2,"Supine"}, ID 2 gives "Supine" and ID 5 gives "".
        /// </summary>
        public string GetOrthoPositionDesc(int ID)
        {
            List<IdAndDesc> list = GetOrthoPositionList();
            foreach (IdAndDesc d in list)
            {
                if (d.ID == ID)
                {
                    return d.Description;
                }
            }
            return "";
        }

        /// <summary>
        /// Not cached; every call queries OrthoBp again, with DisplayOnly passed through.
        /// </summary>
        public List<OrthoTest> GetOrthoList(bool DisplayOnly = false)
        {
            using (OrthoBp obp = new OrthoBp(DbConnStr))
            {
                return obp.GetOrthoList(DisplayOnly);
            }
        }
        /// <summary>
        /// Sorts the region's tests by Ordinal in ascending order. OrderBy is a stable sort, so
        /// tests with equal ordinals keep the order OrthoBp returned.
        /// </summary>
        public List<OrthoTest> GetOrthoListForRegion(int OrthoRegionID, bool DisplayOnly)
        {
            using (OrthoBp obp = new OrthoBp(DbConnStr))
            {
                return obp.GetOrthoListForRegion(OrthoRegionID, DisplayOnly).OrderBy(x => x.Ordinal).ToList();
            }
        }
        public List<OrthoTest> GetOrthoTestsForExam()
        {
            using (OrthoBp obp = new OrthoBp(DbConnStr))
            {
                return obp.GetOrthoTests();
            }
        }
        /// <summary>
        /// Replaces OrthoTests on every call, so it can refresh the cache used by GetOrthoTests as
        /// well as fill it.
        /// </summary>
        public void LoadOrthoTests()
        {
            using (CommonBp cbp = new CommonBp(DbConnStr))
            {
                OrthoTests = cbp.GetOrthoTestDescribedList();
            }
        }
        /// <summary>
        /// Loads the described test list only while the field is null; afterwards it returns the
        /// cached list.
        /// </summary>
        public List<OrthoTestDescribed> GetOrthoTests()
        {
            if (OrthoTests == null)
                LoadOrthoTests();
            return OrthoTests;
        }
        /// <summary>
        /// Matches Name case-insensitively through ToLower and builds a CodeAndDesc from the first
        /// match's Procedure and Positive, or returns null when nothing matches. The query is
        /// deferred, so Any and each First call enumerate the cached list again. A null Name throws
        /// NullReferenceException.
        /// </summary>
        public CodeAndDesc GetOrthoTestDescription(string Name)
        {
            var RowList = from x in GetOrthoTests() where x.Name.ToLower() == Name.ToLower() select x;
            if (RowList.Any())
                return new CodeAndDesc(RowList.First().Procedure, RowList.First().Positive);
            else
                return null;
        }

        /// <summary>
        /// Findings are keyed here by the ortho test ID. The overload below is keyed by region and
        /// test name instead.
        /// </summary>
        public List<OrthoFinding> GetOrthoFindingList(int OrthoID)
        {
            using (OrthoBp obp = new OrthoBp(DbConnStr))
            {
                return obp.GetOrthoFindings(OrthoID);
            }
        }
        public List<OrthoFinding> GetOrthoFindings(int RegionID, string Name)
        {
            using (OrthoBp obp = new OrthoBp(DbConnStr))
            {
                return obp.GetOrthoFindings(RegionID, Name);
            }
        }
        /// <summary>
        /// Returns whatever ID OrthoBp gives back for the new finding.
        /// </summary>
        public int InsertOrthoFinding(int OrthoID, int Ordinal, string Finding, bool Positive)
        {
            using (OrthoBp obp = new OrthoBp(DbConnStr))
            {
                return obp.InsertOrthoFinding(OrthoID, Ordinal, Finding, Positive);
            }
        }
        public void UpdateOrthoFinding(int ID, int Ordinal, string Finding, bool Positive)
        {
            using (OrthoBp obp = new OrthoBp(DbConnStr))
            {
                obp.UpdateOrthoFinding(ID, Ordinal, Finding, Positive);
            }
        }
        public void DeleteOrthoFinding(int ID)
        {
            using (OrthoBp obp = new OrthoBp(DbConnStr))
            {
                obp.DeleteOrthoFinding(ID);
            }
        }
        /// <summary>
        /// Deletes each finding of the test one by one, each with its own OrthoBp, and only then
        /// deletes the test itself, so the test row is removed last. If a finding delete throws,
        /// the exception propagates and the test is left in place.
        /// </summary>
        public void DeleteOrtho(int ID)
        {
            List<OrthoFinding> list = GetOrthoFindingList(ID);
            foreach (OrthoFinding i in list)
            {
                DeleteOrthoFinding(i.ID);
            }
            using (OrthoBp obp = new OrthoBp(DbConnStr))
            {
                obp.DeleteOrtho(ID);
            }
        }
        /// <summary>
        /// Sends all ID/ordinal pairs in one OrthoBp call rather than updating each row separately.
        /// </summary>
        public void UpdateOrthoOrdinals(List<IdAndInt> list)
        {
            using (OrthoBp obp = new OrthoBp(DbConnStr))
            {
                obp.UpdateOrthoOrdinals(list);
            }
        }


        /// <summary>
        /// On first use the full picture list for all tests is cached. Each call then filters it by
        /// OrthoName, case-insensitively, and sorts by ID. ToList gives each caller a new list, but
        /// the picture objects in it are the cached ones.
        /// </summary>
        public List<OrthoPicture> GetOrthoPictures(string Name)
        {
            if (OrthoPictures == null)
            {  
                using (CommonBp cbp = new CommonBp(DbConnStr))
                {
                    OrthoPictures = cbp.GetOrthoPictureList();
                }
            }

            return OrthoPictures.Where(x => x.OrthoName.ToLower() == Name.ToLower()).OrderBy(o => o.ID).ToList();
        }
        /// <summary>
        /// Passes the case, reference date and test name to VisitBp unchanged; this wrapper applies
        /// no date filtering of its own.
        /// </summary>
        public List<ExamTest> GetPreviousTestList(int PatientCaseID, DateTime RefDate, string Test)
        {
            using (VisitBp vbp = new VisitBp(DbConnStr))
            {
                return vbp.GetPreviousTestList(PatientCaseID, RefDate, Test);
            }
        }

        public List<ExamPostureMeasure> GetVisitPostureMeasure(int VisitID)
        {
            using (VisitBp vbp = new VisitBp(DbConnStr))
            {
                return vbp.GetVisitPostureMeasure(VisitID);
            }
        }
        /// <summary>
        /// Region, name, side and value identify and set one posture measurement; Value is passed
        /// as a string.
        /// </summary>
        public void UpdateVisitPostureMeasure(int VisitID, int RegionID, string Name, string Side, string Value)
        {
            using (VisitBp vbp = new VisitBp(DbConnStr))
            {
                vbp.UpdateVisitPostureMeasure(VisitID, RegionID, Name, Side, Value);
            }
        }
        /// <summary>
        /// Clears all posture measurements for the visit in one call.
        /// </summary>
        public void ClearVisitPostureMeasure(int VisitID)
        {
            using (VisitBp vbp = new VisitBp(DbConnStr))
            {
                vbp.ClearVisitPostureMeasure(VisitID);
            }
        }


        public void DeleteVisitMyoDermo(int ID)
        {
            using (VisitBp vbp = new VisitBp(DbConnStr))
            {
                vbp.DeleteVisitMyoDermo(ID);
            }
        }
        /// <summary>
        /// Returns the ID from VisitBp for the new row. The Dermo flag is set only here, because
        /// UpdateVisitMyoDermo takes no such flag.
        /// </summary>
        public int InsertVisitMyoDermo(int VisitID, string Vertebrae, bool Dermo, string Left, string Right, string Notes)
        {
            using (VisitBp vbp = new VisitBp(DbConnStr))
            {
                return vbp.InsertVisitMyoDermo(VisitID, Vertebrae, Dermo, Left, Right, Notes);
            }
        }
        /// <summary>
        /// Updates a myotome/dermatome row by its own ID, not by visit.
        /// </summary>
        public void UpdateVisitMyoDermo(int ID, string Vertebrae, string Left, string Right, string Notes)
        {
            using (VisitBp vbp = new VisitBp(DbConnStr))
            {
                vbp.UpdateVisitMyoDermo(ID, Vertebrae, Left, Right, Notes);
            }
        }
        /// <summary>
        /// Removes a reflex entry by visit and reflex name.
        /// </summary>
        public void DeleteVisitReflex(int VisitID, string ReflexName)
        {
            using (VisitBp vbp = new VisitBp(DbConnStr))
            {
                vbp.DeleteVisitReflex(VisitID, ReflexName);
            }
        }
        /// <summary>
        /// Wnl, Left and Right are integers passed through to VisitBp as given.
        /// </summary>
        public void UpdateVisitReflex(int VisitID, string Name, int Wnl, int Left, int Right, string Notes)
        {
            using (VisitBp vbp = new VisitBp(DbConnStr))
            {
                vbp.UpdateVisitReflex(VisitID, Name, Wnl, Left, Right, Notes);
            }
        }
        /// <summary>
        /// Document types come from MyLoc rather than from a Bp object created here.
        /// </summary>
        public List<DocumentType> GetDocumentTypes()
        {
            return MyLoc.GetDocumentTypes();
        }
        /// <summary>
        /// Case-insensitive description lookup that returns the first matching type's ID, or 0 when
        /// none matches.
        /// </summary>
        public int GetDocumentTypeID(string Description)
        {
            List<DocumentType> dts = GetDocumentTypes();
            var RowList = from x in dts where x.Description.ToLower() == Description.ToLower() select x;
            if (RowList.Any())
                return RowList.First().ID;
            return 0;
        }
        /// <summary>
        /// Reverse lookup by ID; returns "" when no type has that ID.
        /// </summary>
        public string GetDocumentType(int ID)
        {
            List<DocumentType> dts = GetDocumentTypes();
            var RowList = from x in dts where x.ID == ID select x;
            if (RowList.Any())
                return RowList.First().Description;
            return "";
        }
        public List<Document> GetDocumentList(DateTime DateFrom)
        {
            using (DocumentBp dbp = new DocumentBp(DbConnStr))
            {
                return dbp.GetDocumentList(DateFrom);
            }
        }
        public List<Document> GetDocuments(int PatientID)
        {
            using (DocumentBp dbp = new DocumentBp(DbConnStr))
            {
                return dbp.GetDocumentsForPatient(PatientID);
            }
        }
        /// <summary>
        /// Filters a case's documents by visit date and document type.
        /// </summary>
        public List<Document> GetDocuments(int PatientCaseID, DateTime VisitDate, int DocumentTypeID)
        {
            using (DocumentBp dbp = new DocumentBp(DbConnStr))
            {
                return dbp.GetDocumentsByType(PatientCaseID, VisitDate, DocumentTypeID);
            }
        }
        public Document GetDocument(int ID)
        {
            using (DocumentBp dbp = new DocumentBp(DbConnStr))
            {
                return dbp.GetDocument(ID);
            }
        }
        public Document GetDocument(int ID, int DocumentValueID)
        {
            using (DocumentBp dbp = new DocumentBp(DbConnStr))
            {
                return dbp.GetDocument(ID, DocumentValueID);
            }
        }
        /// <summary>
        /// Same key as the list overload above but returns a single Document through
        /// GetDocumentForVisit.
        /// </summary>
        public Document GetDocument(int PatientCaseID, DateTime VisitDate, int DocumentTypeID)
        {
            using (DocumentBp dbp = new DocumentBp(DbConnStr))
            {
                return dbp.GetDocumentForVisit(PatientCaseID, VisitDate, DocumentTypeID);
            }
        }
        /// <summary>
        /// Returns "" when the document is missing. An amended document's text is built by
        /// HtmlHelpers.AddAmendmentsToDocument, while any other document returns its stored Value
        /// as is.
        /// </summary>
        public string GetDocumentText(int DocumentID)
        {
            Document d = GetDocument(DocumentID);
            if (d == null)
                return "";
            if (d.Amended)
            {
                return HtmlHelpers.AddAmendmentsToDocument(d);
            }
            return d.Value;
        }
        /// <summary>
        /// Signed is reset to false first, so a missing document reads as unsigned. Unlike the
        /// one-argument overload, this returns the raw Value even when the document is amended.
        /// </summary>
        public string GetDocumentText(int DocumentID, ref bool Signed)
        {
            Signed = false;
            Document d = GetDocument(DocumentID);
            if (d != null)
            {
                Signed = d.Signed;
                return d.Value;
            }
            return "";
        }

        /// <summary>
        /// Sets both flags to false first and then copies them from the document when it exists;
        /// the text is the raw Value with no amendments merged.
        /// </summary>
        public string GetDocumentText(int DocumentID, ref bool Signed, ref bool Amended)
        {
            Signed = false;
            Amended = false;
            Document d = GetDocument(DocumentID);
            if (d != null)
            {
                Signed = d.Signed;
                Amended = d.Amended;
                return d.Value;
            }
            return "";
        }
        /// <summary>
        /// A PatientCaseID of 0 returns 0 at once, without calling DocumentBp. A positive
        /// OtherFacilityID sends the insert to that facility, and 0 or a negative value uses the
        /// local insert. Exceptions are logged by message and also give 0, so 0 means no document
        /// ID was obtained.
        /// </summary>
        public int InsertDocument(int PatientCaseID, int DocumentTypeID, string TextType, DateTime? FileDate, string Description, bool Signed, string Signature, int OtherFacilityID = 0)
        {
            if (PatientCaseID == 0)
                return 0;
            try
            {
                using (DocumentBp dbp = new DocumentBp(DbConnStr))
                {
                    if (OtherFacilityID > 0)
                    {
                        return dbp.InsertDocumentToFacility(OtherFacilityID, PatientCaseID, DocumentTypeID, TextType, FileDate, Description, Signed, Signature);
                    }
                    else
                    {
                        return dbp.InsertDocument(PatientCaseID, DocumentTypeID, TextType, FileDate, Description, Signed, Signature);
                    }
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("InsertDocument", ex.Message);
            }
            return 0;
        }

        /// <summary>
        /// True only means DocumentBp did not throw; nothing else about the update is checked here.
        /// </summary>
        public bool UpdateDocumentValue(int DocumentID, string Value)
        {
            try
            {
                using (DocumentBp dbp = new DocumentBp(DbConnStr))
                {
                    dbp.UpdateDocumentValue(DocumentID, Value);
                }
                return true;
            }
            catch (Exception ex)
            {
                Methods.LogError("UpdateDocumentValue", ex.Message);
            }
            return false;
        }
        /// <summary>
        /// Exceptions are logged and swallowed, and the caller gets no result.
        /// </summary>
        public void UpdateDocumentAllowRegen(int DocumentID, bool Value)
        {
            try
            {
                using (DocumentBp dbp = new DocumentBp(DbConnStr))
                {
                    dbp.UpdateDocumentAllowRegen(DocumentID, Value);
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("UpdateDocumentAllowRegen", ex.Message);
            }
        }
        /// <summary>
        /// Instead of DbConnStr, builds a UserAuth from the API URL, DbName, the current user's
        /// client and the token. As in InsertDocument, a positive OtherFacilityID selects the
        /// facility insert, and any exception is logged and gives 0.
        /// </summary>
        public int InsertDocumentValue(int DocumentID, string Value, int OtherFacilityID = 0)
        {
            try
            {
                string url = DbConnStr.ApiUrl;
                UserAuth auth = new UserAuth(url, DbName, TheUser.MyClient, DbConnStr.Token);
                using (DocumentBp dbp = new DocumentBp(auth))
                {
                    if (OtherFacilityID > 0)
                    {
                        return dbp.InsertDocumentValueToFacility(OtherFacilityID, DocumentID, Value);
                    }
                    else
                    {
                        return dbp.InsertDocumentValue(DocumentID, Value);
                    }
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("InsertDocumentValue", ex.Message);
            }
            return 0;
        }
        /// <summary>
        /// This logs the exception object itself instead of only its message.
        /// </summary>
        public void UpdateDocumentDescription(int ID, string Description)
        {
            try
            {
                using (DocumentBp dbp = new DocumentBp(DbConnStr))
                {
                    dbp.UpdateDocumentDescription(ID, Description);
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("UpdateDocumentDescription", ex);
            }
        }
        /// <summary>
        /// The message is kept and logged after the catch block, so an exception whose Message is
        /// empty is not logged.
        /// </summary>
        public void UpdateDocumentFileDate(int ID, DateTime FileDate)
        {
            string Msg = string.Empty;
            try
            {
                using (DocumentBp dbp = new DocumentBp(DbConnStr))
                {
                    dbp.UpdateDocumentFileDate(ID, FileDate);
                }
            }
            catch (Exception ex)
            {
                Msg = ex.Message;
            }
            if (Msg.Length > 0)
            {
                Methods.LogError("UpdateDocumentFileDate", Msg);
            }
        }
        /// <summary>
        /// Signature defaults to "" when only the signed flag is being changed.
        /// </summary>
        public void UpdateDocumentSigned(int ID, bool Signed, string Signature = "")
        {
            try
            {
                using (DocumentBp dbp = new DocumentBp(DbConnStr))
                {
                    dbp.UpdateDocumentSigned(ID, Signed, Signature);
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("UpdateDocumentSigned", ex.Message);
            }
        }
        /// <summary>
        /// Passes the current Username along with the ID. There is no catch here, so failures
        /// propagate to the caller.
        /// </summary>
        public void DeleteDocument(int ID)
        {
            using (DocumentBp dbp = new DocumentBp(DbConnStr))
            {
                dbp.DeleteDocument(ID, Username);
            }
        }
        public int GetDocumentVisitID(int DocumentID)
        {
            using (DocumentBp dbp = new DocumentBp(DbConnStr))
            {
                return dbp.GetDocumentVisitID(DocumentID);
            }
        }
        public void UpdateVisitDocumentID(int VisitID, int DocumentID)
        {
            using (DocumentBp dbp = new DocumentBp(DbConnStr))
            {
                dbp.UpdateVisitDocumentID(VisitID, DocumentID);
            }
        }
        public void UpdateVisitTreatProvID(int VisitID, int TreatProvID)
        {
            using (VisitBp vbp = new VisitBp(DbConnStr))
            {
                vbp.UpdateVisitTreatProvID(VisitID, TreatProvID);
            }
        }
        /// <summary>
        /// Returns the doctor ID that DocumentBp associates with the document.
        /// </summary>
        public int GetDoctorIDForDocument(int DocumentID)
        {
            using (DocumentBp dbp = new DocumentBp(DbConnStr))
            {
                return dbp.GetDoctorIDForDocumentID(DocumentID);
            }
        }
        public int InsertDocumentAmendment(DocumentAmendment da)
        {
            using (DocumentBp dbp = new DocumentBp(DbConnStr))
            {
                return dbp.InsertDocumentAmendment(da);
            }
        }
        /// <summary>
        /// Forwards to GetDocumentAdmendments, the name as it appears on DocumentBp.
        /// </summary>
        public List<DocumentAmendment> GetDocumentAmendments(int DocumentID)
        {
            using (DocumentBp dbp = new DocumentBp(DbConnStr))
            {
                return dbp.GetDocumentAdmendments(DocumentID);
            }
        }
        /// <summary>
        /// True only when the current user's role is exactly Administrator.
        /// </summary>
        public bool IsUserAdmin()
        {
            return TheUser.UserRole == UserRole.Administrator;
        }
        /// <summary>
        /// Display rows for a visit date, optionally limited to checked-in patients. The overload
        /// below returns the rows of a single log.
        /// </summary>
        public List<TherapyLogList> GetTherapyLogList(DateTime VisitDate, bool CheckedInOnly)
        {
            using (TherapyLogBp tbp = new TherapyLogBp(DbConnStr))
            {
                return tbp.GetTherapyLogListForDisplay(VisitDate, CheckedInOnly);
            }
        }
        public List<TherapyLogList> GetTherapyLogList(int TherapyLogID)
        {
            using (TherapyLogBp tbp = new TherapyLogBp(DbConnStr))
            {
                return tbp.GetTherapyLogForDisplay(TherapyLogID);
            }
        }
        public TherapyLog GetTherapyLog(int PatientCaseID, DateTime VisitDate)
        {
            using (TherapyLogBp tbp = new TherapyLogBp(DbConnStr))
            {
                return tbp.GetTherapyLogForVisit(PatientCaseID, VisitDate);
            }
        }
        /// <summary>
        /// Returns 0 both when no log exists for the visit and when the log is marked Hidden, so
        /// hidden logs look absent to callers.
        /// </summary>
        public int GetTherapyLogID(int PatientCaseID, DateTime VisitDate)
        {
            TherapyLog t = GetTherapyLog(PatientCaseID, VisitDate);
            if (t != null && !t.Hidden)
                return t.ID;
            return 0;
        }
        public TherapyLog GetTherapyLogRecord(int TherapyLogID)
        {
            using (TherapyLogBp tbp = new TherapyLogBp(DbConnStr))
            {
                return tbp.GetTherapyLog(TherapyLogID);
            }
        }
        public TherapyLogData GetTherapyLogHeader(int TherapyLogID, int PatientCaseID, DateTime VisitDate)
        {
            using (TherapyLogBp tbp = new TherapyLogBp(DbConnStr))
            {
                return tbp.GetTherapyLogHeader(TherapyLogID, PatientCaseID, VisitDate);
            }
        }
        public TherapyLogData GetTherapyLogHeader(int TherapyLogID)
        {
            using (TherapyLogBp tbp = new TherapyLogBp(DbConnStr))
            {
                return tbp.GetTherapyLogHeaderByID(TherapyLogID);
            }
        }
        /// <summary>
        /// Returns the log's ExNotes, or "" when no log has that ID.
        /// </summary>
        public string GetTherapyLogExNotes(int TherapyLogID)
        {
            TherapyLog tl = GetTherapyLogRecord(TherapyLogID);
            if (tl != null)
                return tl.ExNotes;
            return "";
        }
        /// <summary>
        /// If AppointID is 0, it is taken from the patient visit on that date, and it stays 0 when
        /// no visit is found. Insert errors are logged and leave id at 0. Only after a successful
        /// insert are hidden-log markers removed: those with no date or an exact DateTime match on
        /// VisitDate. Example: markers dated null, VisitDate and the day before, so the first two
        /// are deleted and the third is kept.
        /// </summary>
        public int InsertTherapyLog(int PatientCaseID, DateTime VisitDate, int AppointID)
        {
            int id = 0;
            if (AppointID == 0)
            {
                PatientVisit v = GetPatientVisit(PatientCaseID, VisitDate);
                if (v != null)
                    AppointID = v.AppointID;
            }
            try
            {
                using (TherapyLogBp tbp = new TherapyLogBp(DbConnStr))
                {
                    id = tbp.InsertTherapyLog(PatientCaseID, VisitDate, AppointID);
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("InsertTherapyLog", ex.Message);
            }
            if (id > 0)
            {
                List<IdAndDate> hidden = GetTherapyLogHidden(PatientCaseID);
                foreach (IdAndDate h in hidden)
                {
                    if (h.Date != null && h.Date != VisitDate)
                        continue;
                    DeleteTherapyLogHidden(h.ID);
                }
            }
            return id;
        }
        /// <summary>
        /// Same flow as the overload above, but the insert carries the optional start and end times
        /// through InsertTherapyLogWithTime; both nullable times are passed as given.
        /// </summary>
        public int InsertTherapyLog(int PatientCaseID, DateTime VisitDate, int AppointID, DateTime? StartTime, DateTime? EndTime)
        {
            int id = 0;
            if (AppointID == 0)
            {
                PatientVisit v = GetPatientVisit(PatientCaseID, VisitDate);
                if (v != null)
                    AppointID = v.AppointID;
            }
            try
            {
                using (TherapyLogBp tbp = new TherapyLogBp(DbConnStr))
                {
                    id = tbp.InsertTherapyLogWithTime(PatientCaseID, VisitDate, AppointID, StartTime, EndTime);
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("InsertTherapyLog", ex.Message);
            }
            if (id > 0)
            {
                List<IdAndDate> hidden = GetTherapyLogHidden(PatientCaseID);
                foreach (IdAndDate h in hidden)
                {
                    if (h.Date != null && h.Date != VisitDate)
                        continue;
                    DeleteTherapyLogHidden(h.ID);
                }
            }
            return id;
        }

        /// <summary>
        /// Copies the treatment plan's Rx rows into the visit, field by field for the fields
        /// listed. A plan row is skipped when the visit already has a row with the same
        /// RxProtocolID and an exactly equal Description. vrlist is read once and is not updated as
        /// rows are added, so two identical plan rows are both inserted.
        /// </summary>
        public void InsertVisitRxFromTpRx(int VisitID, int TpID)
        {
            using (TpBp tpbp = new TpBp(DbConnStr))
            {
                List<VisitRx> tplist = tpbp.GetTpRxList(TpID);
                using (VisitBp vbp = new VisitBp(DbConnStr))
                {
                    List<VisitRx> vrlist = vbp.GetVisitRxList(VisitID);
                    foreach (VisitRx r in tplist)
                    {
                        if (vrlist.Where(a => a.RxProtocolID == r.RxProtocolID & a.Description == r.Description).Any())
                            continue;
                        VisitRx rx = new VisitRx()
                        {
                            Ordinal = r.Ordinal,
                            RxProtocolID = r.RxProtocolID,
                            RxID = r.RxID,
                            Description = r.Description,
                            Sets = r.Sets,
                            Reps = r.Reps,
                            Weight = r.Weight,
                            Rest = r.Rest,
                            Frequency = r.Frequency,
                            Notes = r.Notes
                        };
                        vbp.InsertVisitRx(VisitID, rx);
                    }
                }
            }
        }

        /// <summary>
        /// Delegates to the string extension GetTimeInSeconds with the set count.
        /// </summary>
        public int GetTimeInSeconds(string time, int sets)
        {
            return time.GetTimeInSeconds(sets);
        }

        /// <summary>
        /// Short form that forwards to the full overload with MinSet "", Laterality false, Side ""
        /// and TimeInSeconds 0.
        /// </summary>
        public int InsertVisitRx(int VisitID, int RxProtocolID, int RxID, string Description, int Sets, string Reps, string Weight, string Rest)
        {
            using (VisitBp vbp = new VisitBp(DbConnStr))
            {
				return InsertVisitRx(VisitID, RxProtocolID, RxID, Description, Sets, Reps, Weight, Rest, "", false, "", 0);
            }
        }

		/// <summary>
		/// Passes 0 as the second argument to VisitBp.InsertVisitRx, with the other arguments in
		/// the order given, and returns VisitBp's result.
		/// </summary>
		public int InsertVisitRx(int VisitID, int RxProtocolID, int RxID, string Description, int Sets, string Reps, string Weight, string Rest, string MinSet, bool Laterality, string Side, int TimeInSeconds)
		{
			using (VisitBp vbp = new VisitBp(DbConnStr))
			{
				return vbp.InsertVisitRx(VisitID, 0, RxProtocolID, RxID, Description, Sets, Reps, Weight, Rest, MinSet, Laterality, Side, TimeInSeconds);
			}
		}
	}
}
