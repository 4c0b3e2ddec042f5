/*
 * Gives the EHR screens one access object for functional status, logs, encounters, immunizations,
 * lookup lists, SNOMED and CPT searches, shin records, narratives, contacts and CDA documents.
 * Most methods open a business object built from DbConnStr inside a using block, forward their
 * arguments, and dispose it when the call ends. Some lookup lists are kept in instance fields
 * (UnitList, OiList, ContactTypeList), so only the first call reads the database. Contacts and
 * note module children are read from MyLoc instead. The search-style methods catch exceptions, log
 * them and return null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using ZendeTor;
using CydeVo;
using NorroTra.Modules.Search;
using CydeVo.Model;
using NorroTra.Model;

namespace NorroTra.Modules.EhrData
{
    using Diagnosis = CydeVo.Model.Diagnosis;
    #region eHealth Record
    public partial class EhrDataAccess : IDisposable, IEhrDataAccess
    {
        #region Methods - Patient FuncStatus

        /// <summary>
        /// Filters and sorts in memory after loading every row for the patient. With ActiveOnly
        /// true, only rows whose Status is exactly "completed" are dropped, and the comparison is
        /// case-sensitive.
        /// </summary>
        public List<PatientFuncStatus> GetFuncStatusList(int PatientID, bool ActiveOnly = true)
        {
            using (EhrBp ehr = new EhrBp(DbConnStr))
            {
                var list = ehr.GetFuncStatusList(PatientID);
                if (ActiveOnly)
                    list = list.Where(x => x.Status != "completed").ToList();
                // Sorting runs after the filter, so the newest ReportDate comes first in the
                // returned list.
                return list.OrderByDescending(x => x.ReportDate).ToList();
            }
        }

        /// <summary>
        /// Passes the current Username to the insert as well, and returns whatever int
        /// EhrBp.InsertPatientFuncStatus gives back.
        /// </summary>
        public int InsertPatientFuncStatus(int PatientID, DateTime ReportDate, int FuncStatusTypeID, string SNOMED_CID, string SNOMED_FSN, string LOINC_num, string Name, string Status)
        {
            using (EhrBp ehr = new EhrBp(DbConnStr)) { return ehr.InsertPatientFuncStatus(Username, PatientID, ReportDate, FuncStatusTypeID, SNOMED_CID, SNOMED_FSN, LOINC_num, Name, Status); }
        }

        public void UpdatePatientFuncStatus(int ID, DateTime ReportDate, int FuncStatusTypeID, string SNOMED_CID, string SNOMED_FSN, string LOINC_num, string Name, string Status)
        {
            using (EhrBp ehr = new EhrBp(DbConnStr)) { ehr.UpdatePatientFuncStatus(ID, ReportDate, FuncStatusTypeID, SNOMED_CID, SNOMED_FSN, LOINC_num, Name, Status); }
        }
        #endregion
        #region Methods - Log
        /// <summary>
        /// The defaults of 0 and "" are passed to LogBp unchanged; this method does not interpret
        /// them.
        /// </summary>
        public List<PatientLog> GetPatientLog(int PatientID, int PatientCaseID = 0, string DateFrom = "")
        {
            using (LogBp lg = new LogBp(DbConnStr)) { return lg.GetPatientLog(PatientID, PatientCaseID, DateFrom); }
        }
        #endregion
        #region Methods - Encounter
        public List<Encounter> GetEncounterList(int PatientID) { using (EhrBp ehr = new EhrBp(DbConnStr)) { return ehr.GetEncounterList(PatientID); } }
        /// <summary>
        /// This overload differs from the one above in the EhrBp call it makes: it goes to
        /// GetEncounterListForVisit with DateFrom.
        /// </summary>
        public List<Encounter> GetEncounterList(int PatientID, DateTime DateFrom) { using (EhrBp ehr = new EhrBp(DbConnStr)) { return ehr.GetEncounterListForVisit(PatientID, DateFrom); } }
        public List<Diagnosis> GetEncounterDiagnosis(int ID) { using (EhrBp ehr = new EhrBp(DbConnStr)) { return ehr.GetEncounterDiagnosis(ID); } }
        #endregion
        #region Methods - Immunization
        public List<PatientImmunization> GetPatientImmunizations(int PatientID)
        {
            using (EhrBp ehr = new EhrBp(DbConnStr)) 
            {
                return ehr.GetPatientImmunizations(PatientID);
            }
        }
        #endregion
        #region Methods - Observation Unit, Interp
        /// <summary>
        /// Loads the unit list once and keeps it in UnitList for the life of this instance. Pass
        /// refresh true to force a new read.
        /// </summary>
        public List<string> UnitDt(bool refresh = false)
        {
            if (UnitList == null || refresh)
            {
                using (EhrBp ehr = new EhrBp(DbConnStr)) { UnitList = ehr.GetUnits(); }
            }
            return UnitList;
        }

        /// <summary>
        /// Caches the interpretation list in OiList with no refresh option, so changes made after
        /// the first call are not seen by this instance.
        /// </summary>
        public List<CodeAndDescription> OiDt()
        {
            if (OiList == null) { using (CommonBp cb = new CommonBp(DbConnStr)) { OiList = cb.GetObservationInterpretationList(); } }
            return OiList;
        }

        /// <summary>
        /// Not cached: each call queries CommonBp again.
        /// </summary>
        public List<CDAtype> CDAtypeList()
        {
            using (CommonBp cb = new CommonBp(DbConnStr)) { return cb.GetCDAtypes(); }
        }
        #endregion
        #region Methods - Snomed

        /// <summary>
        /// On any exception the error is logged under the method name and null is returned. Callers
        /// must therefore tell null (failure) apart from an empty list.
        /// </summary>
        public List<CodeAndDesc> GetSnomedConcept(string SearchText)
        {
            try
            {
                using (CommonBp cb = new CommonBp(DbConnStr)) { return cb.SnomedSearch(SearchText); }
            }
            catch (Exception ex)
            {
                Methods.LogError("GetSnomedConcept", ex);
            }
            return null;
        }
        #endregion
        #region Methods - Cpt Encounter
        /// <summary>
        /// Same pattern as GetSnomedConcept: a failure gives null, not an empty list.
        /// </summary>
        public List<CodeAndDesc> GetEncounterCptList()
        {
            try { using (CommonBp cb = new CommonBp(DbConnStr)) { return cb.EncounterCptList(); } }
            catch (Exception ex)
            {
                Methods.LogError("GetEncounterCptList", ex);
            }
            return null;
        }
        #endregion
        #region Methods - Cpt Procedure
        public List<CodeAndDesc> GetProcedureCptList(string Category)
        {
            try
            {
                using (CommonBp cb = new CommonBp(DbConnStr)) { return cb.ProcedureCptListByCategory(Category); }
            }
            catch (Exception ex)
            {
                Methods.LogError("GetProcedureCptList", ex);
            }
            return null;
        }
        #endregion
        #region Methods - Shin

        public int InsertShin(int PatientCaseID, DateTime VisitDate, int TreatProvID)
        {
            using (ShiBp sb = new ShiBp(DbConnStr)) { return sb.InsertShin(PatientCaseID, VisitDate, TreatProvID); }
        }

        public List<Shin> GetShinList(int PatientCaseID, DateTime DateTo)
        {
            using (ShiBp sb = new ShiBp(DbConnStr)) { return sb.GetShinList(PatientCaseID, DateTo); }
        }

        public void UpdateShinValue(int ShinID, string Field, int Value)
        {
            using (ShiBp sb = new ShiBp(DbConnStr)) { sb.UpdateShinValue(ShinID, Field, Value); }
        }

        public void UpdateShinVisitDate(int ShinID, DateTime VisitDate)
        {
            using (ShiBp sb = new ShiBp(DbConnStr)) { sb.UpdateShinVisitDate(ShinID, VisitDate); }
        }

        /// <summary>
        /// Fields and Values are paired by index through one ShiBp instance. For example, Fields
        /// {"A","B"} with Values {3,5} makes UpdateShinValue(ShinID,"A",3) and then (ShinID,"B",5).
        /// Values needs at least Fields.Length entries, or the loop throws
        /// IndexOutOfRangeException.
        /// </summary>
        public void UpdateShinValues(int ShinID, string[] Fields, int[] Values)
        {
            using (ShiBp sb = new ShiBp(DbConnStr)) 
            {
                for (int i = 0; i <= Fields.Length - 1; i++)
                {
                    sb.UpdateShinValue(ShinID, Fields[i], Values[i]);
                }
            }
        }

        public void UpdateShinTotal(int ShinID, decimal Mobility, decimal Alignment, decimal Pain, decimal Stability, decimal Total)
        {
            using (ShiBp sb = new ShiBp(DbConnStr)) { sb.UpdateShinTotal(ShinID, Mobility, Alignment, Pain, Stability, Total); }
        }

        public void UpdateShinXray(int ShinID, bool Xray)
        {
            using (ShiBp sb = new ShiBp(DbConnStr)) { sb.UpdateShinXray(ShinID, Xray); }
        }

        /// <summary>
        /// Finds the shin record for a case by visit date; the overload below looks one up by its
        /// own ID.
        /// </summary>
        public Shin GetShin(int PatientCaseID, DateTime VisitDate)
        {
            using (ShiBp sb = new ShiBp(DbConnStr)) { return sb.GetShinForVisit(PatientCaseID, VisitDate); }
        }

        public Shin GetShin(int ID)
        {
            using (ShiBp sb = new ShiBp(DbConnStr)) { return sb.GetShin(ID); }
        }

        public ShinScore GetShinScores(Shin shi)
        {
            using (ShiBp sb = new ShiBp(DbConnStr)) { return sb.GetShinScores(shi); }
        }

        public void DeleteShin(int ID)
        {
            using (ShiBp sb = new ShiBp(DbConnStr)) { sb.DeleteShin(ID); }
        }

        #endregion
        #region Methods - Narrative Note

        public List<Narrative> GetNarrativeListForPatient(int PatientID)
        {
            using (NarrativeBp nb = new NarrativeBp(DbConnStr)) { return nb.GetNarrativeListForPatient(PatientID); }
        }

        public Narrative GetNarrative(int ID)
        {
            using (NarrativeBp nb = new NarrativeBp(DbConnStr)) { return nb.GetNarrative(ID); }
        }

        public List<CodeAndValue> GetNarrativeValueList(int ID)
        {
            using (NarrativeBp nb = new NarrativeBp(DbConnStr)) { return nb.GetNarrativeValueList(ID); }
        }

        #endregion
        #region Methods - ehr Contact

        /// <summary>
        /// Cached in ContactTypeList on the first call, with no refresh.
        /// </summary>
        public List<IdAndDesc> GetContactTypeList()
        {
            if (ContactTypeList == null) { using (SettingsBp sb = new SettingsBp(DbConnStr)) { ContactTypeList = sb.GetContactTypeList(); } }
            return ContactTypeList;
        }

        /// <summary>
        /// Compares codes with ToLower on both sides, so "PCP" matches "pcp". Returns the ID of the
        /// first match, or 0 when none matches. A null Code throws.
        /// </summary>
        public int GetContactTypeID(string Code)
        {
            var lst = GetContactTypeList().Where(x => x.Code.ToLower() == Code.ToLower());
            if (lst.Any()) return lst.First().ID;
            return 0;
        }

        /// <summary>
        /// ContactTypeID &gt; 0 returns only that type. ContactTypeID 0 returns every contact
        /// except type 1. A negative value matches neither clause and gives an empty list.
        /// </summary>
        public List<Contact> GetContactList(int ContactTypeID)
        {
            return MyLoc.GetContacts().Where(x => (ContactTypeID > 0 && x.ContactTypeID == ContactTypeID) || (ContactTypeID == 0 && x.ContactTypeID != 1)).ToList();
        }

        /// <summary>
        /// Returns the first contact with the given ID, or null when none is found.
        /// </summary>
        public Contact GetContact(int ID)
        {
            var lst = MyLoc.GetContacts().Where(x => x.ID == ID);
            if (lst.Any()) return lst.First();
            return null;
        }

        #endregion
        #region Methods - CDA
        public List<CDA> GetCDAlist(int PatientID, DateTime ReportDate, string Purpose)
        {
            using (EhrBp ehr = new EhrBp(DbConnStr)) { return ehr.GetCDAList(PatientID, ReportDate, Purpose); }
        }

        /// <summary>
        /// Inserts the CDA header first, recorded under TheUser.UserLogin. The document text is
        /// stored through InsertCDAValue only when the returned ID is positive. The ID is returned
        /// either way, so a caller can treat a value &lt;= 0 as a failed insert.
        /// </summary>
        public int InsertCDA(int PatientID, DateTime ReportDate, string CdaType, string Purpose, string Value, int ProviderID = 0, int DirectInboxID = 0, int ProcedureID = 0, int ContactID = 0)
        {
            using (EhrBp ehr = new EhrBp(DbConnStr))
            {
                var ID = ehr.InsertCDA(TheUser.UserLogin, PatientID, ProviderID, ReportDate, CdaType, Purpose, DirectInboxID, ProcedureID, ContactID);
                if (ID > 0) { ehr.InsertCDAValue(ID, Value); }
                return ID;
            }
        }

        /// <summary>
        /// The two false flags and the empty string are fixed here; only the user, CDAID and Value
        /// vary.
        /// </summary>
        public void InsertCDALog(int CDAID, string Value)
        {
            using (EhrBp ehr = new EhrBp(DbConnStr)) { ehr.InsertCDALog(Username, false, false, "", CDAID, Value); }
        }

        /// <summary>
        /// Deletes first and then writes the audit entry, which records Purpose and the CDAID as
        /// text against "ehrCDA". Passing PatientID 0 skips the log.
        /// </summary>
        public void DeleteCDA(int CDAID, int PatientID, string Purpose)
        {
            using (EhrBp ehr = new EhrBp(DbConnStr)) { ehr.DeleteCDA(CDAID); }
            if (PatientID > 0) { LogAction(PatientID, 0, "Delete", "CDA record deleted: " + Purpose, "ehrCDA", CDAID.ToString(), 0); }
        }

        public void UpdateCdaProcedureId(int CDAID, int ProcedureID)
        {
            using (EhrBp ehr = new EhrBp(DbConnStr)) { ehr.UpdateCDAProcedureID(CDAID, ProcedureID); }
        }

        #endregion
        #region Rom
        /// <summary>
        /// Looks the setting up in order: first the provider's own setting (only when TreatProvID
        /// &gt; 0), then the doctor default stored under ID 0, then the system parameter. The first
        /// non-empty value wins. For example, provider 12 with an empty setting falls through to
        /// the ID 0 default. The result goes through RemovePipes.
        /// </summary>
        List<string> CopyFromPreviousVisit(int TreatProvID)
        {
            string s;
            if (TreatProvID > 0)
            {
                s = GetDoctorSetting(TreatProvID, Constants.CopyFromPreviousVisit);
                if (s.Length > 0) { return s.RemovePipes(); }
            }
            s = GetDoctorSetting(0, Constants.CopyFromPreviousVisit);
            if (s.Length == 0) s = GetSysParm(Constants.CopyFromPreviousVisit);
            return s.RemovePipes();
        }

        /// <summary>
        /// Returns the first entry whose Joint, Test and Rotation all match ignoring case, or null
        /// when none does.
        /// </summary>
        ExamRom GetRomFromList(string Joint, string Test, string Rotation, List<ExamRom> list)
        {
            foreach (ExamRom x in list)
            {
                if (x.Joint.ToLower() == Joint.ToLower() && x.Test.ToLower() == Test.ToLower() && x.Rotation.ToLower() == Rotation.ToLower()) return x;
            }
            return null;
        }

        #endregion
        #region Assessment and Plan

        public List<NoteModuleChild> GetNoteModuleChildren(int NoteModuleID) { return MyLoc.GetNoteModuleChildren(NoteModuleID); }


        /// <summary>
        /// Passes the case and visit date to OatBp, which returns the progress entries.
        /// </summary>
        public List<OatProgress> GetOatProgressAll(int PatientCaseID, DateTime VisitDate)
        {
            using (OatBp oat = new OatBp(DbConnStr)) { return oat.GetOatProgressAll(PatientCaseID, VisitDate); }
        }

        public List<VisitNoteModule> GetVisitNoteModules(int VisitID)
        {
            using (VisitBp vb = new VisitBp(DbConnStr)) { return vb.GetVisitNoteModules(VisitID); }
        }

        public List<ProblemOat> GetProblemOatsForCase(int PatientCaseID)
        {
            using (OatBp da = new OatBp(DbConnStr)) { return da.GetProblemOatsForCase(PatientCaseID); }

        }

        #endregion
        #region Dispose

        /// <summary>
        /// Only sets disposedValue. A second call finds it already true and does nothing.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                disposedValue = true;
            }
        }

        public void Dispose()
        {
            // Do not change this code. Put cleanup code in 'Dispose(bool disposing)' method
            Dispose(disposing: true);
            // Tells the runtime no finalizer needs to run for this object once Dispose has been
            // called.
            GC.SuppressFinalize(this);
        }

        #endregion
    }
    #endregion
}
