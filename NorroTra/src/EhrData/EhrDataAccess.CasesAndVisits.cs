/*
 * Wraps case, visit, appointment, kiosk and visit text/value operations for the EHR side as thin
 * calls onto business objects (ApptBp, PatientBp, VisitBp, KioskBp, ProblemBp, PortalBp,
 * TherapyLogBp, SchedSetupBp, CalendarBp). Each of these is built from DbConnStr and disposed by a
 * using block around one call or a short sequence. The only state this part keeps is the visit
 * code list cached in Visit_Code_List; it also reads class members such as TheUser, Username,
 * MyLoc and NoReExam. Some methods catch exceptions, log them through Methods.LogError and return
 * 0, false, "" or an empty list, while the rest let exceptions reach the caller. The copy helpers
 * read a value from a source visit, locally or at another facility through a login token, and then
 * write it to the destination visit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using ZendeTor;
using CydeVo;
using CydeVo.Model;

namespace NorroTra.Modules.EhrData
{
    /// <summary>
    /// This class deals with the EHR SIDE
    /// </summary>
    public partial class EhrDataAccess : IDisposable, IEhrDataAccess
    {
        /// <summary>
        /// Get patient name for use on form
        /// </summary>
        /// <param name="PatientID"></param>
        /// <returns></returns>

        public string PatientNameForForm(int PatientID)
        {
            // Uses the patient record's own Identifier, not the PatientIdentifier helpers below,
            // so the two formats are not tied together.
            return GetPatient(PatientID).Identifier();
        }

        /// <summary>
        /// Construct a string that identifies a patient. Accepts values from GetPatientsBySearch
        /// </summary>
        /// <param name="Values"></param>
        /// <returns></returns>
        public string PatientIdentifier(List<ObjAndCode> Values)
        {
            // The null-conditional ToString turns a null entry into null rather than throwing, and
            // the next lines replace each null with an empty string because the string overload
            // reads AcctNo.Length.
            string acctNo = Values.GetValue("AcctNo")?.ToString();
            string lastName = Values.GetValue("LastName")?.ToString();
            string firstName = Values.GetValue("FirstName")?.ToString();
            if (acctNo == null) acctNo = "";
            if (lastName == null) lastName = "";
            if (firstName == null) firstName = "";
            // This overload always uses ":" as the separator.
            return PatientIdentifier(acctNo, lastName, firstName, ":");
        }

        /// <summary>
        /// Builds "Acct&lt;sep&gt; Last, First" and omits the account part when AcctNo is empty:
        /// ("123","Doe","Jane") gives "123: Doe, Jane", and ("","Doe","Jane") gives "Doe, Jane".
        /// AcctNo must not be null. The names are not checked, so all-empty input still yields ",
        /// ".
        /// </summary>
        public string PatientIdentifier(string AcctNo, string LastName, string FirstName, string Separator = ":")
        {
            bool blAcctNo = AcctNo.Length > 0;
            return AcctNo + (blAcctNo ? Separator + " " : "") + LastName + ", " + FirstName;
        }

        /// <summary>
        /// Looks up by appointment: passes the AppointID with an empty date string.
        /// </summary>
        public List<NewCheckinInfo> GetCheckinInfo(int PatientID, int AppointID)
        {
            return GetCheckinInfo(PatientID, AppointID, "");
        }

        /// <summary>
        /// Looks up by date: passes AppointID 0 and the date formatted by ToShortDateString, so the
        /// text follows the current culture's short date pattern.
        /// </summary>
        public List<NewCheckinInfo> GetCheckinInfo(int PatientID, DateTime ApptDate)
        {
            return GetCheckinInfo(PatientID, 0, ApptDate.ToShortDateString());
        }

        /// <summary>
        /// Shared body for both public overloads. The list is captured in a local so the ApptBp is
        /// disposed before the method returns.
        /// </summary>
        private List<NewCheckinInfo> GetCheckinInfo(int PatientID, int AppointID, string ApptDate)
        {
            List<NewCheckinInfo> lstInfo;
            using (ApptBp Appts = new ApptBp(DbConnStr))
            {
                lstInfo = Appts.GetPatientCheckinInfo(PatientID, AppointID, ApptDate);
            }
            return lstInfo;
        }

        public int GetPatientCaseCount(int PatientID, bool Active_Only = true)
        {
            using (PatientBp patientBp = new PatientBp(DbConnStr))
            {
                return patientBp.GetPatientCaseCount(PatientID, Active_Only);
            }
        }

        public int GetDefaultCaseID(int PatientID)
        {
            using (PatientBp patientBp = new PatientBp(DbConnStr))
            {
                return patientBp.GetDefaultPatientCaseID(PatientID);
            }
        }

        public void UpdatePatientCaseDefault(int PatientCaseID)
        {
            using (PatientBp patientBp = new PatientBp(DbConnStr))
            {
                patientBp.UpdatePatientCaseDefault(PatientCaseID, TheUser.UserLogin);
            }
        }

        /// <summary>
        /// A positive OtherFacilityID selects the facility-specific query; zero or a negative value
        /// queries the local patient. EHR_only is applied in memory after the business object is
        /// disposed, so both queries return every case and the filtering happens here.
        /// </summary>
        public List<CaseListItem> GetCaseList(int PatientID, bool EHR_only = false, bool Active_only = true, int OtherFacilityID = 0)
        {
            List<CaseListItem> ldscases;
            using (PatientBp patientBp = new PatientBp(DbConnStr))
            {
                if (OtherFacilityID > 0)
                {
                    ldscases = patientBp.GetCaseListFromFacility(OtherFacilityID, PatientID, Active_only);
                }
                else
                {
                    ldscases = patientBp.GetCaseList(PatientID, Active_only);
                }
            }
            if (EHR_only)
            {
                ldscases = ldscases.Where(a => a.EHR).ToList();
            }
            return ldscases;
        }

        /// <summary>
        /// Activate a case. This will also activate the patient record.
        /// </summary>
        /// <param name="PatientCaseID"></param>
        public void ActivateCase(int PatientCaseID)
        {
            using (PatientBp patientBp = new PatientBp(DbConnStr))
            {
                // Sets the case's "Active" column to true through the generic field-update call,
                // which names the column as a string.
                patientBp.UpdatePatientCaseField(PatientCaseID, "Active", true);
            }
        }

        /// <summary>
        /// If the patient has no cases, then insert a case
        /// </summary>
        /// <param name="PatientID"></param>
        public int InsertPatientCaseDefault(int PatientID)
        {
            // Returns a case ID only when the insert call reports true. It then reloads the active
            // cases and prefers the one flagged Default, falls back to the first in the list, and
            // returns 0 if the insert reports false or no active case comes back.
            using (PatientBp patientBp = new PatientBp(DbConnStr))
            {
                if (patientBp.InsertPatientCaseDefault(PatientID, TheUser.UserLogin))
                {
                    List<CaseListItem> cases = patientBp.GetCaseList(PatientID, true);
                    IEnumerable<CaseListItem> ldcase = cases.Where(x => x.Default);
                    if (ldcase.Any()) return ldcase.First().ID;
                    if (cases.Count > 0) return cases[0].ID;
                }
            }
            return 0;
        }

        /// <param name="PatientCaseID"></param>
        /// <param name="VisitDate"></param>
        /// <returns>Return True if no reexam is needed for the given case ID</returns>
        public bool NoReExamForCase(int PatientCaseID, DateTime VisitDate)
        {
            // The class-level NoReExam flag short-circuits the lookup for every case.
            if (NoReExam) // Reexam not needed
                return true;
            if (PatientCaseID > 0)
            {
                // Resolves the treatment plan current for the case on VisitDate, then loads the
                // full plan. A PatientCaseID of zero or less, or a null plan, gives false.
                Tp tp = GetTpAll(GetCurrentTreatmentPlan(PatientCaseID,VisitDate));
                if (tp != null)
                {
                    return tp.NoReExam;
                }
            }
            return false;
        }

        /// <param name="patientId"></param>
        /// <returns></returns>
        public string TitleLast(int patientId)
        {
            return GetPatient(patientId).TitleLast;
        }

        /// <summary>
        /// Return "his" or "her"
        /// </summary>
        /// <param name="patientId"></param>
        /// <returns></returns>
        public string Hisher(int patientId)
        {
            // Returns the patient's hisher property unchanged; this method does no pronoun logic
            // itself.
            return GetPatient(patientId).hisher;
        }

        /// <summary>
        /// Format text, including adding pronouns.
        /// </summary>
        /// <param name="value"></param>
        /// <param name="pt"></param>
        /// <returns></returns>
        public string FormatSentence(string value, IPatientData pt)
        {
            // All formatting is delegated to the patient data object, so the result depends only
            // on pt and not on this class.
            return pt.FormatText(value);
        }

        /// <summary>
        /// Username is passed first, and TreatProvID comes before VisitDate in the business
        /// object's argument order. Any exception is logged by message only and 0 is returned, so
        /// callers should treat 0 as no visit created.
        /// </summary>
        public int InsertVisit(int PatientCaseID, DateTime VisitDate, int TreatProvID, bool Hidden, bool Exam, bool Treating, bool NoVisit = false)
        {
            try
            {
                using (VisitBp visitBp = new VisitBp(DbConnStr))
                {
                    return visitBp.InsertVisit(Username, PatientCaseID, TreatProvID, VisitDate, Hidden, Exam, Treating, NoVisit);
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("InsertVisit", ex.Message);
            }
            return 0;
        }

        /// <summary>
        /// Sets both the Exam and Treating flags in one call; nothing is caught, so failures reach
        /// the caller.
        /// </summary>
        public void UpdateVisit(int VisitID, bool Exam, bool Treating)
        {
            using (VisitBp visitBp = new VisitBp(DbConnStr))
            {
                visitBp.UpdateVisitExamTreating(VisitID, Exam, Treating);
            }
        }

        public void UpdateVisitTpID(int VisitID, int TpID)
        {
            using (VisitBp visitBp = new VisitBp(DbConnStr))
            {
                visitBp.UpdateVisitTpID(VisitID, TpID);
            }
        }

        /// <summary>
        /// Returns true only if the case change completes without an exception; failures are logged
        /// and give false.
        /// </summary>
        public bool ChangeVisitCase(int VisitID, int PatientCaseID)
        {
            try
            {
                using (VisitBp visitBp = new VisitBp(DbConnStr))
                {
                    visitBp.ChangeVisitCase(VisitID, PatientCaseID);
                }
                return true;
            }
            catch (Exception ex)
            {
                Methods.LogError("ChangeVisitCase", ex.Message);
            }
            return false;
        }

        /// <summary>
        /// Although it is named for a visit, this writes the room on the appointment identified by
        /// AppointID.
        /// </summary>
        public void UpdateVisitRoom(int AppointID, string Room)
        {
            using (ApptBp apptBp = new ApptBp(DbConnStr))
            {
                apptBp.UpdateAppointRoom(AppointID, Room);
            }
        }

        /// <summary>
        /// Return An AppointID given the required params
        /// </summary>
        /// <param name="PatientCaseID"></param>
        /// <param name="VisitDate"></param>
        /// <returns></returns>
        public int GetAppointIdForVisit(int PatientCaseID, DateTime VisitDate)
        {
            using (VisitBp visitBp= new VisitBp(DbConnStr))
            {
                return visitBp.GetAppointIdForVisit(PatientCaseID, VisitDate);
            }
        }

        /// <summary>
        /// Get patient visits given the 3 required params
        /// </summary>
        /// <param name="VisitDate"></param>
        /// <param name="DoctorID"></param>
        /// <param name="CheckedInOnly"></param>
        /// <returns></returns>
        public List<PatientVisit> GetPatientVisitList(DateTime VisitDate, int DoctorID, bool CheckedInOnly)
        {
            using (VisitBp visitBp = new VisitBp(DbConnStr))
            {
                // Passes 0 for the case argument of the same list call that GetPatientVisit makes
                // with a real case ID and doctor 0.
                return visitBp.GetPatientVisitList(0, VisitDate, DoctorID, CheckedInOnly);
            }
        }

        public List<VisitHidden> GetHiddenVisitList(DateTime VisitDate)
        {
            using (VisitBp visitBp = new VisitBp(DbConnStr))
            {
                return visitBp.GetVisitHiddenByDate(VisitDate);
            }
        }

        /// <summary>
        /// Get incomplete patient visits given the 4 required params
        /// </summary>
        /// <param name="DoctorID"></param>
        /// <param name="VisitDateFrom"></param>
        /// <param name="VisitDateTo"></param>
        /// <param name="SignedInOnly"></param>
        /// <returns></returns>
        public List<PatientVisit> GetPatientVisitListIncomplete(int DoctorID, DateTime VisitDateFrom, DateTime VisitDateTo, bool SignedInOnly)
        {
            using (VisitBp visitBp = new VisitBp(DbConnStr))
            {
                // The date range and doctor filter go straight through; this overload uses
                // SignedInOnly where the single-day list uses CheckedInOnly.
                return visitBp.GetPatientVisitListIncomplete(DoctorID, VisitDateFrom, VisitDateTo, SignedInOnly);
            }
        }

        /// <summary>
        /// Get the incomplete PatientVisits for a given Case
        /// </summary>
        /// <param name="PatientCaseID"></param>
        /// <returns></returns>
        public List<PatientVisit> GetPatientVisitListIncomplete(int PatientCaseID)
        {
            using (VisitBp visitBp = new VisitBp(DbConnStr))
            {
                return visitBp.GetPatientVisitListIncompleteForCase(PatientCaseID);
            }
        }

        /// <summary>
        /// Get a patient visit given the 2 required params
        /// </summary>
        /// <param name="PatientCaseID"></param>
        /// <param name="VisitDate"></param>
        /// <returns></returns>
        public PatientVisit GetPatientVisit(int PatientCaseID, DateTime VisitDate)
        {
            using (VisitBp visitBp = new VisitBp(DbConnStr))
            {
                // Filters by case and date only (doctor 0, CheckedInOnly false) and returns just
                // the first row, or null when the list is empty.
                List<PatientVisit> vl = visitBp.GetPatientVisitList(PatientCaseID, VisitDate, 0, false);
                if (vl.Count > 0)
                    return vl[0];
            }
            return null;
        }

        public List<PatientVisit> GetPatientVisitListForPatient(int PatientID, DateTime VisitDate)
        {
            using (VisitBp visitBp = new VisitBp(DbConnStr))
            {
                return visitBp.GetPatientVisitListForPatient(PatientID, VisitDate);
            }
        }

        public void UpdateVisitRecordHidden(int VisitID, bool Hidden)
        {
            using (VisitBp visitBp = new VisitBp(DbConnStr))
            {
                visitBp.UpdateVisitRecordHidden(VisitID, Hidden);
            }
        }

        public void InsertVisitHidden(int PatientCaseID, DateTime VisitDate)
        {
            using (VisitBp visitBp = new VisitBp(DbConnStr))
            {
                visitBp.InsertVisitHidden(PatientCaseID, VisitDate, Username);
            }
        }

        public void DeleteVisitHidden(int PatientCaseID, DateTime VisitDate)
        {
            using (VisitBp visitBp = new VisitBp(DbConnStr))
            {
                visitBp.DeleteVisitHidden(PatientCaseID, VisitDate);
            }
        }

        /// <summary>
        /// Matches the code case-insensitively against the cached visit codes, then finds the visit
        /// type whose Code equals that code's VisitType with a case-sensitive comparison. If a
        /// matching code has no visit type, the loop goes on to later entries. It returns false
        /// when nothing matches, and a null code throws once the list has any entry.
        /// </summary>
        public bool VisitCodeHasExam(string code)
        {
            foreach (VisitCode vc in GetVisitCodeList())
            {
                if (vc.Code.ToLower() == code.ToLower())
                {
                    IEnumerable<VisitType> vt = VisitTypeList.Where(x => x.Code == vc.VisitType);
                    if (vt.Any())
                        return vt.First().Exam;
                }
            }
            return false;
        }

        /// <summary>
        /// Get data for the title bar
        /// </summary>
        /// <param name="PatientCaseID"></param>
        /// <param name="VisitDate"></param>
        /// <returns></returns>
        public PatientVisitStatus GetPatientVisitStatus(int PatientCaseID, DateTime VisitDate)
        {
            using (VisitBp visitBp = new VisitBp(DbConnStr))
            {
                return visitBp.GetPatientVisitStatus(PatientCaseID, VisitDate);
            }
        }

        public PatientVisitStatus GetPatientVisitStatus(int VisitID)
        {
            using (VisitBp visitBp = new VisitBp(DbConnStr))
            {
                return visitBp.GetPatientVisitStatus(VisitID);
            }
        }

        public int GetVisitID(int PatientCaseID, DateTime VisitDate)
        {
            using (VisitBp visitBp = new VisitBp(DbConnStr))
            {
                return visitBp.GetVisitID(PatientCaseID, VisitDate);
            }
        }

        /// <summary>
        /// Cache for GetVisitCodeList. It is loaded once per instance and never cleared in this
        /// part, so code changes made elsewhere are not seen until a new instance is created.
        /// </summary>
        private List<VisitCode> Visit_Code_List { get; set; }

        public List<VisitCode> GetVisitCodeList()
        {
            // Only a null cache triggers a load. An empty list is kept and not reloaded, while a
            // null result from the load is retried on the next call.
            if (Visit_Code_List == null)
            {
                using (SchedSetupBp SchedController = new SchedSetupBp(DbConnStr))
                {
                    Visit_Code_List = SchedController.GetVisitCodeList(false);
                }
            }
            return Visit_Code_List;
        }

        /// <summary>
        /// Case-insensitive lookup that returns 0 when no code matches; UpdateAppointmentVisitCode
        /// passes that 0 on unchanged.
        /// </summary>
        public int GetVisitCodeID(string Code)
        {
            foreach (VisitCode vc in GetVisitCodeList())
            {
                if (vc.Code.ToLower() == Code.ToLower())
                {
                    return vc.ID;
                }
            }
            return 0;
        }

        public int GetVisitCodeMinutes(string Code)
        {
            foreach (VisitCode vc in GetVisitCodeList())
            {
                if (vc.Code.ToLower() == Code.ToLower())
                {
                    return vc.Minutes;
                }
            }
            // An unknown code yields 5 minutes rather than 0.
            return 5;
        }

        public VisitAll GetVisitAll(int VisitID)
        {
            using (VisitBp visitBp = new VisitBp(DbConnStr))
            {
                return visitBp.GetVisitAll(VisitID);
            }
        }

        public VisitLess GetVisitLess(int PatientCaseID, DateTime VisitDate)
        {
            using (VisitBp visitBp = new VisitBp(DbConnStr))
            {
                return visitBp.GetVisitLess(PatientCaseID, VisitDate);
            }
        }

        public VisitLess GetVisitLessById(int ID)
        {
            using (VisitBp visitBp = new VisitBp(DbConnStr))
            {
                return visitBp.GetVisitLessById(ID);
            }
        }

        public List<VisitLess> GetVisitsForPatient(int PatientID, DateTime VisitDate)
        {
            using (VisitBp visitBp = new VisitBp(DbConnStr))
            {
                return visitBp.GetVisitsForPatient(PatientID, VisitDate);
            }
        }

        public List<CodeAndValue> GetVisitStatsForPatient(int PatientID)
        {
            using (VisitBp visitBp = new VisitBp(DbConnStr))
            {
                return visitBp.GetVisitStatsForPatient(PatientID);
            }
        }

        /// <summary>
        /// Returns the kiosk session ID for the case on that visit date, or 0 when there is no
        /// session.
        /// </summary>
        public int GetKioskIDByDate(int PatientCaseID, DateTime VisitDate)
        {
            Kiosk kioskSession;
            using (KioskBp kioskBp = new KioskBp(DbConnStr))
            {
                kioskSession = kioskBp.GetKioskSessionByVisitDate(PatientCaseID, VisitDate);
            }
            if (kioskSession != null)
            {
                return kioskSession.ID;
            }
            return 0;
        }

        public void UpdateKioskNewProblem(int KioskID, bool Value)
        {
            using (KioskBp kioskBp = new KioskBp(DbConnStr))
            {
                kioskBp.UpdateKioskNewProblem(KioskID, Value);
            }
        }

        /// <summary>
        /// Get the most recent visit for a given PatientCaseID
        /// </summary>
        /// <param name="PatientCaseID"></param>
        /// <returns></returns>
        public int GetLastVisitID(int PatientCaseID, DateTime VisitDate)
        {
            IdAndDate result;
            using (VisitBp visitBp = new VisitBp(DbConnStr))
            {
                 // Takes the ID from the IdAndDate result and returns 0 when none is found; the
                 // date is dropped in this overload.
                 result = visitBp.GetLastVisitID(PatientCaseID, VisitDate);
            }
            if (result != null) return result.ID;
            return 0;
        }

        /// <summary>
        /// Same as overload, but also sets the LastVisitDate
        /// </summary>
        /// <param name="PatientCaseID"></param>
        /// <param name="LastVisitDate"></param>
        /// <returns></returns>
        public int GetLastVisitID(int PatientCaseID, DateTime VisitDate, ref DateTime? LastVisitDate)
        {
            IdAndDate result;
            using (VisitBp visitBp = new VisitBp(DbConnStr))
            {
                result = visitBp.GetLastVisitID(PatientCaseID, VisitDate);
            }
            // LastVisitDate is written only when a visit is found; otherwise the caller's value
            // stays as it was.
            if (result != null)
            {
                LastVisitDate = result.Date;
                return result.ID;
            }
            return 0;
        }


        public int GetLastVisitID(int PatientCaseID, ref DateTime? LastVisitDate)
        {
            IdAndDate result;
            using (VisitBp visitBp = new VisitBp(DbConnStr))
            {
                // Uses the case-only lookup, so unlike the other overloads no visit date limits
                // the search.
                result = visitBp.GetLastVisitIdByCase(PatientCaseID);
            }
            if (result != null)
            {
                LastVisitDate = result.Date;
                return result.ID;
            }
            return 0;
        }

        /// <summary>
        /// Get the last visit for just treating visits
        /// </summary>
        /// <param name="VisitID"></param>
        /// <returns></returns>
        public VisitAll GetLastVisitTreatingOnly(int VisitID)
        {
            using (VisitBp visitBp = new VisitBp(DbConnStr))
            {
                return visitBp.GetLastVisitTreatingOnly(VisitID);
            }
        }

        /// <summary>
        /// Get last visit for any kind of visit
        /// </summary>
        /// <param name="VisitID"></param>
        /// <returns></returns>
        public VisitAll GetLastVisit(int VisitID)
        {
            using (VisitBp visitBp = new VisitBp(DbConnStr))
            {
                return visitBp.GetLastVisit(VisitID);
            }
        }

        public List<VisitLess> GetPreviousVisits(int PatientID, int PatientCaseID, DateTime VisitDate)
        {
            try
            {
                using (VisitBp visitBp = new VisitBp(DbConnStr))
                {
                    // MyLoc.ID supplies the location, and the upper date passed is the day before
                    // VisitDate, so the current day's visits are left out. Hidden visits are
                    // dropped and the rest are sorted newest first.
                    return visitBp.GetPreviousVisits(MyLoc.ID, PatientID, PatientCaseID, -1, VisitDate.AddDays(-1))
                        .Where(x=>!x.Hidden).OrderByDescending(o => o.VisitDate).ToList();
                }
            }
            catch
            {
                // Any exception gives an empty list and is not logged.
                return new List<VisitLess>();
            }
        }

        public void DeleteKioskRecord(int ID)
        {
            using (KioskBp kioskBp = new KioskBp(DbConnStr))
            {
                kioskBp.DeleteKiosk(ID);
            }
        }

        /// <summary>
        /// Removes the visit's side records before the visit itself: an unprocessed charge group is
        /// deleted, and a therapy log is reset only if it has no StartTime. Then the visit row is
        /// deleted and the action is logged against "ehrVisit". A processed charge group is left in
        /// place. An exception at any step logs the error and returns false, and earlier steps are
        /// not undone.
        /// </summary>
        private bool DeleteVisit(VisitLess v)
        {
            try
            {
                using (VisitBp visitBp = new VisitBp(DbConnStr))
                {
                    ChargeGroup cg = visitBp.GetChargeGroup(v.PatientCaseID, v.VisitDate);
                    if ((cg != null) && (!cg.Processed))
                    {
                        visitBp.DeleteChargeGroup(cg.ID, Username);
                    }

                    using (TherapyLogBp therLogBp = new TherapyLogBp(DbConnStr))
                    {
                        TherapyLog therLog = therLogBp.GetTherapyLogForVisit(v.PatientCaseID, v.VisitDate);
                        if (therLog != null)
                        {
                            // A therapy log that already has a start time is left as it is.
                            if (!therLog.StartTime.HasValue)
                            {
                                therLogBp.ResetTherapyLog(therLog.ID);
                            }
                        }
                    }

                    visitBp.DeleteVisit(v.ID, Username, true);
                    // The audit entry records the case, the visit date in short date form and the
                    // visit ID as text.
                    LogAction(0, v.PatientCaseID, "Deletion", "Visit for "+v.VisitDate.ToShortDateString()+" deleted", "ehrVisit", v.ID.ToString(), 0);
                }
                return true;
            }
            catch (Exception ex)
            {
                Methods.LogError("DeleteVisit",ex.Message);
            }
            return false;
        }

        /// <summary>
        /// Loads the visit first because the deletion needs its case ID and date; an unknown ID
        /// returns false without touching anything.
        /// </summary>
        public bool DeleteVisit(int VisitID)
        {
            VisitLess visit = GetVisitLessById(VisitID);
            if (visit == null) return false;
            return DeleteVisit(visit);
        }

        public List<KioskProblemValue> GetKioskProblemValues(int KioskID)
        {
            using (KioskBp kioskBp = new KioskBp(DbConnStr))
            {
                return kioskBp.GetKioskProblemValues(KioskID);
            }
        }

        /// <summary>
        /// Each section flag goes through unchanged. CheckFeature("SHI") and a constant false are
        /// added as the final two arguments.
        /// </summary>
        public void CopyVisitData(int SourceFacilityID, int SourceVisitID, int DestVisitID, bool SubluxPalpsObs, bool Rom, bool Ortho,
        bool Posture, bool Hsms, bool Neuro, bool Exams, bool AddInfo, bool ObveTro, bool Modalities, bool Ex, bool Story)
        {
            using (VisitBp visitBp = new VisitBp(DbConnStr))
            {
                visitBp.CopyVisitData(SourceFacilityID, SourceVisitID, DestVisitID, SubluxPalpsObs, Rom, Ortho,
                        Posture,Hsms,Neuro,Exams,AddInfo,ObveTro,Modalities,Ex,Story,
                        CheckFeature("SHI"), false);
            }
        }

        public int InsertVisitEx(int VisitID, int RegionID, int LeftRight, string Description)
        {
            using (VisitBp visitBp = new VisitBp(DbConnStr))
            {
                return visitBp.InsertVisitEx(VisitID, RegionID, LeftRight, Description);
            }
        }

        public void UpdateVisitEx(int ID, string Description)
        {
            using (VisitBp visitBp = new VisitBp(DbConnStr))
            {
                visitBp.UpdateVisitEx(ID, Description);
            }
        }

        public void SetVisitComplete(int VisitID)
        {
            using (VisitBp visitBp = new VisitBp(DbConnStr))
            {
                // Shares UpdateVisitComplete with SetVisitIncomplete, which differs only in
                // passing false.
                visitBp.UpdateVisitComplete(VisitID, true);
            }
        }
        public void SetVisitIncomplete(int VisitID)
        {
            using (VisitBp visitBp = new VisitBp(DbConnStr))
            {
                visitBp.UpdateVisitComplete(VisitID, false);
            }
        }

        /// <summary>
        /// For each portal problem with a ProblemID above zero, this deletes every problem on the
        /// visit that points to that ProblemID and then deletes the problem itself. The visit's
        /// problem list is fetched again for each portal problem. Entries with ProblemID 0 are
        /// skipped. The portal is always marked unprocessed afterwards, even if nothing was
        /// deleted.
        /// </summary>
        public void RollbackCaseHistory(int VisitID, int PortalID)
        {
            using (ProblemBp problemBp = new ProblemBp(DbConnStr))
            {
                foreach (Complaint c in problemBp.GetPortalProblemList(PortalID))
                {
                    if (c.ProblemID > 0)
                    {
                        foreach (Complaint pp in problemBp.GetVisitProblems(VisitID))
                        {
                            if (pp.ProblemID == c.ProblemID)
                            {
                                problemBp.DeleteVisitProblem(pp.ID);
                            }
                        }
                        problemBp.DeleteProblem(c.ProblemID, true);
                    }
                }
            }
            using (PortalBp portalBp = new PortalBp
            (DbConnStr))
            {
                portalBp.UpdatePortalProcessed(PortalID, false);
            }
        }

        public List<VisitText> GetVisitTextList(int VisitID)
        {
            using (VisitBp visitBp = new VisitBp(DbConnStr))
            {
                return visitBp.GetVisitTextList(VisitID);
            }
        }

        /// <summary>
        /// textType is set only when the source text exists; a missing text returns "" and leaves
        /// textType unchanged.
        /// </summary>
        public string GetVisitText(int SourceFacilityID, int SourceVisitID, string Code, ref string textType)
        {
            VisitText visitText;
            using (VisitBp visitBp = new VisitBp(DbConnStr))
            {
                visitText = visitBp.GetVisitText(SourceFacilityID, SourceVisitID, Code);
            }
            if (visitText != null)
            {
                textType = visitText.TextType;
                return visitText.Value;
            }
            return "";
        }

        public void SetVisitText(int visitID, string code, string textType, string value)
        {
            try
            {
                using (VisitBp visitBp = new VisitBp(DbConnStr))
                {
                    // Failures are logged by message and swallowed, so callers get no sign that
                    // the write did not happen.
                    visitBp.SetVisitText(visitID, code, textType, value);
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("SetVisitText", ex.Message);
            }
        }

        /// <summary>
        /// Starts textType as "", so a missing source text writes an empty value with an empty type
        /// to the destination.
        /// </summary>
        public void CopyVisitText(int SourceFacilityID, int SourceVisitID, int DestVisitID, string Code)
        {
            string textType = "";
            string Value = GetVisitText(SourceFacilityID, SourceVisitID, Code, ref textType);
            SetVisitText(DestVisitID, Code, textType, Value);
        }



        public List<CodeAndValue> GetVisitValueList(int VisitID)
        {
            using (VisitBp visitBp = new VisitBp(DbConnStr))
            {
                return visitBp.GetVisitValueList(VisitID);
            }
        }

        /// <summary>
        /// Returns "" both when the value is missing and when the call fails, so callers cannot
        /// tell the two apart; errors are logged with the exception object.
        /// </summary>
        public string GetVisitValue(int VisitID, string Code)
        {
            try
            {
                CodeAndDesc result;
                using (VisitBp visitBp = new VisitBp(DbConnStr))
                {
                    result = visitBp.GetVisitValue(VisitID, Code);
                }
                if (result != null)
                {
                    return result.Description;
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("GetVisitValue", ex);
            }
            return "";
        }

        /// <summary>
        /// Reads from another facility. It gets a login token for FacilityID and returns "" with no
        /// log when the token is empty. Otherwise it builds the VisitBp from a UserAuth made of
        /// TheUser's ApiUrl, MyClient and that token instead of DbConnStr.
        /// </summary>
        public string GetVisitValue(int FacilityID, int VisitID, string Code)
        {
            try
            {
                CodeAndDesc result;
                string token = TheUser.GetLoginToken(FacilityID);
                if (token.Length == 0) return "";
                using (VisitBp visitBp = new VisitBp(new UserAuth(TheUser.ApiUrl, TheUser.MyClient, token)))
                {
                    result = visitBp.GetVisitValue(VisitID, Code);
                }
                if (result != null)
                {
                    return result.Description;
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("GetVisitValue", ex);
            }
            return "";
        }

        public void CopyVisitValue(int SourceVisitID, int DestVisitID, string Code)
        {
            CopyVisitValue(0, SourceVisitID, DestVisitID, Code);
        }

        /// <summary>
        /// SourceFacilityID 0 reads locally and any other value reads through the facility token
        /// path. The result is always written, so a missing source value blanks the destination.
        /// </summary>
        public void CopyVisitValue(int SourceFacilityID, int SourceVisitID, int DestVisitID, string Code)
        {
            string Value;
            if (SourceFacilityID == 0)
            {
                Value = GetVisitValue(SourceVisitID, Code);
            }
            else
            {
                Value = GetVisitValue(SourceFacilityID, SourceVisitID, Code);
            }
            SetVisitValue(DestVisitID, Code, Value);
        }

        /// <summary>
        /// Copies each code independently with its own read and write, so a failure on one code
        /// does not stop the rest.
        /// </summary>
        public void CopyVisitValues(int SourceFacilityID, int SourceVisitID, int DestVisitID, params string[] Code)
        {
            foreach (string S in Code)
            {
                CopyVisitValue(SourceFacilityID, SourceVisitID, DestVisitID, S);
            }
        }

        public List<CodeAndValue> GetVisitValues(int VisitID, List<string> Codes)
        {
            using (VisitBp visitBp = new VisitBp(DbConnStr))
            {
                // Returns only the requested codes for the visit, in whatever form the business
                // object gives them.
                return visitBp.GetVisitValues(VisitID, Codes);
            }
        }

        public void SetVisitValue(int VisitID, string Code, string Value)
        {
            try
            {
                using (VisitBp visitBp = new VisitBp(DbConnStr))
                {
                    visitBp.SetVisitValue(VisitID, Code, Value);
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("SetVisitValue", ex.Message);
            }
        }

        /// <summary>
        /// Codes and Values are paired by position; a count mismatch logs the codes joined with
        /// commas and writes nothing.
        /// </summary>
        public void SetVisitValues(int VisitID, List<string> Codes, List<string> Values)
        {
            if (Codes.Count != Values.Count)
            {
                Methods.LogError("SetVisitValues", "Array lengths differ: " + Codes.AddCommas());
                return;
            }
            try
            {
                using (VisitBp visitBp = new VisitBp(DbConnStr))
                {
                    visitBp.SetVisitValues(VisitID, Codes, Values);
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("SetVisitValues", ex.Message);
            }
        }

        public void SetNoVisit(int VisitID, bool Value)
        {
            using (VisitBp visitBp = new VisitBp(DbConnStr))
            {
                visitBp.SetNoVisit(VisitID, Value);
            }
        }

        public string GetListings(int VisitID)
        {
            // VisitID 0 returns "" without opening a business object; otherwise it reads the visit
            // value coded "Listings".
            if (VisitID == 0) return "";
            using (VisitBp visitBp = new VisitBp(DbConnStr))
            {
                CodeAndDesc result = visitBp.GetVisitValue(VisitID, "Listings");
                if (result != null)
                    return result.Description;
            }
            return "";

        }

        /// <summary>
        /// Scans that day's check-in entries and takes the first one with a non-empty Room.
        /// AppointID is set only when a room is found, and "" is returned otherwise.
        /// </summary>
        public string GetPatientVisitRoom(int PatientID, DateTime ApptDate, ref int AppointID)
        {
            foreach (NewCheckinInfo info in GetCheckinInfo(PatientID, ApptDate))
            {
                if (info.Room.Length > 0)
                {
                    AppointID = info.AppointID;
                    return info.Room;
                }
            }
            return "";
        }

        public void UpdateAppointmentVisitCode(int AppointID, string VisitCode)
        {
            using (ApptBp apptBp = new ApptBp(DbConnStr))
            {
                // The code string is converted through the cached visit code list, so an unknown
                // code stores ID 0.
                apptBp.UpdateAppointVisitCode(Username, AppointID, GetVisitCodeID(VisitCode));
            }
        }

        public void UpdateAppointmentDoctorID(int AppointID, int DoctorID)
        {
            using (ApptBp apptBp = new ApptBp(DbConnStr))
            {
                apptBp.UpdateAppointDoctor(Username, AppointID, DoctorID);
            }
        }

        public void UpdateAppointmentPatientCase(int AppointID, int PatientCaseID)
        {
            using (ApptBp apptBp = new ApptBp(DbConnStr))
            {
                apptBp.UpdateAppointPatientCase(Username, AppointID, PatientCaseID);
            }
        }

        /// <summary>
        /// Copies fields from appt into a in memory only and does no database write; a must not be
        /// null. appt.ID is written to both a.ID and a.AppointID.
        /// </summary>
        public void UpdateAppointment(Appt a, Appt appt)
        {
            a.SubjectWithNN = appt.SubjectWithNN;
            a.ID = appt.ID;
            a.AppointID = appt.ID;
            a.PatientID = appt.PatientID;
            a.VisitCodeID = appt.VisitCodeID;
            a.DoctorID = appt.DoctorID;
            a.ApptStatusID = appt.ApptStatusID;
            a.VisitCode = appt.VisitCode;
            a.VisitType = appt.VisitType;
            a.Doctor = appt.Doctor;
            a.ApptDate = appt.ApptDate;
            a.StartDateTime = appt.StartDateTime;
            a.EndDateTime = appt.EndDateTime;
            a.Status = appt.Status;
            a.Color = appt.Color;
            a.Noappt = appt.Noappt;
            a.StartTime = appt.StartTime;
            a.EndTime = appt.EndTime;
            a.FacilityID = appt.FacilityID;
            a.Room = appt.Room;
        }

        public List<Appt> GetApptListByDate(DateTime VisitDate)
        {
            using (ApptBp appBp = new ApptBp(DbConnStr))
            {
                // Strips the time from VisitDate and passes MyLoc.Shiitake and its negation as the
                // two flags, so exactly one of them is always true.
                return appBp.GetApptListByDate(VisitDate.Date, !MyLoc.Shiitake, MyLoc.Shiitake);
            }
        }

        public List<CalendarEvent> GetCalendarEvents(string User, DateTime VisitDate)
        {
            using (CalendarBp CalBp = new CalendarBp(DbConnStr))
            {
                // The same date is used as both start and end, so only that single day is
                // requested.
                return CalBp.GetCalendarEvents(User, VisitDate, VisitDate);
            }
        }

        public Appt GetAppt(int ID)
        {
            using (ApptBp apptBp = new ApptBp(DbConnStr))
            {
                return apptBp.GetAppt(ID);
            }
        }

        public CydeVo.Model.Appointment GetAppt(int PatientID, DateTime ApptDate)
        {
            using (ApptBp Appts = new ApptBp(DbConnStr))
            {
                // Queries a one-day range with both ends formatted by ToShortDateString and
                // returns the first appointment found, or null when there are none.
                foreach (CydeVo.Model.Appointment appt in Appts.GetPatientAppointments
                    (PatientID, ApptDate.ToShortDateString(), ApptDate.ToShortDateString()))
                {
                        return appt;
                }
            }
            return null;
        }

        public CydeVo.Model.Appointment GetAppointment(int ID)
        {
            using (ApptBp apptBp = new ApptBp(DbConnStr))
            {
                // Returns the CydeVo.Model.Appointment type, not the Appt returned by
                // GetAppt(int).
                return apptBp.GetAppointment(ID);
            }
        }

        public Complaint GetVisitProblem(int ID)
        {
            using (ProblemBp problemBp = new ProblemBp(DbConnStr))
            {
                // Looks up a single visit problem by its own row ID, the same ID that
                // RollbackCaseHistory deletes by.
                return problemBp.GetVisitProblem(ID);
            }
        }
    }
}
