/*
 * Coordinates a patient-entered intake record (one portal record plus up to four complaints)
 * between a tabbed view and the data layers. The constructor only subscribes to the view's events.
 * Initialize must run next: it loads the portal record, works out IsNp/IsRa and pushes the problem
 * list, questions, values and smoking status into the view. Each tab control is built by the view
 * and handed back through an OnLoad… event, where the matching handler initializes it, hooks its
 * events and displays it. Handlers share lazily cached lists and the problem list, and completion
 * saves the problems to a patient case and raises events for the host.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using ControlEventArgs = ZendeTor.ControlEventArgs;
using NorroTra.Modules.Html;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace NorroTra.Modules.Problem {
    public class PortalPresenter : IDisposable {
        private readonly IPortalView PortalView;
        /// <summary>
        /// Complaint presenters by ordinal 1 to 4. Each is created when the view raises
        /// OnLoadComplaint for that ordinal and is reached by ordinal through GetComplaint.
        /// Complaint_OnSetPrimary disposes them and sets them to null before the view rebuilds
        /// them.
        /// </summary>
        private NewProblemPresenter Complaint1;
        private NewProblemPresenter Complaint2;
        private NewProblemPresenter Complaint3;
        private NewProblemPresenter Complaint4;
        /// <summary>
        /// OAT presenters by ordinal. Each is created on the first OAT-editor request for its
        /// ordinal and reused after that.
        /// </summary>
        private OatPresenter Oat1;
        private OatPresenter Oat2;
        private OatPresenter Oat3;
        private OatPresenter Oat4;
        /// <summary>
        /// Tab views stored by their load handlers so later handlers can push values into them.
        /// Each stays null until its tab is loaded, which is why RosView and HealthHistoryView are
        /// null-checked before use.
        /// </summary>
        private IRosView RosView;
        private IAutoAccidentGridView AaView;
        private IHealthHistoryView HealthHistoryView;
        private ISmokingView SmokingView;
        private ISurgeryView SurgeryView;
        private ISupplementsView SupplementsView;
        private IPatientMedsView PatientMedsView;
        private IPersonalHistoryView PersonalHistoryView;
        private IFamilyHistoryView FamilyHistoryView;

        /// <summary>
        /// Only wires the view's events to the private handlers below. No data is read until one of
        /// the Initialize overloads runs, and most handlers dereference PortalRec, so Initialize
        /// must come first.
        /// </summary>
        public PortalPresenter(IPortalView portalView, IVisitData vd) {
            PortalView = portalView;
            Vd = vd;
            PortalView.OnComplete += PortalView_OnComplete;
            PortalView.OnDeleted += PortalView_OnDeleted;
            PortalView.OnProblemUpdated += PortalView_OnProblemUpdated;
            PortalView.OnProcessed += PortalView_OnProcessed;
            PortalView.OnShowPatientInfo += PortalView_OnShowPatientInfo;
            PortalView.OnCheckInfCon += PortalView_OnCheckInfCon;
            PortalView.OnShowInfCon += PortalView_OnShowInfCon;
            PortalView.OnLoadComplaint += PortalView_OnLoadComplaint;
            PortalView.OnLoadRos += PortalView_OnLoadRos;
            PortalView.OnLoadAa += PortalView_OnLoadAa;
            PortalView.OnLoadHealthHistory += PortalView_OnLoadHealthHistory;
            PortalView.OnLoadSurgery += PortalView_OnLoadSurgery;
            PortalView.OnLoadFamilyHealthHistory += PortalView_OnLoadFamilyHealthHistory;
            PortalView.OnLoadPersonalHistory += PortalView_OnLoadPersonalHistory;
            PortalView.OnLoadSmokingStatus += PortalView_OnLoadSmokingStatus;
            PortalView.OnLoadMeds += PortalView_OnLoadMeds;
            PortalView.OnLoadSupplements += PortalView_OnLoadSupplements;
            PortalView.OnLoadDemographics += PortalView_OnLoadDemographics;
            PortalView.OnRemoveAutoAccident += PortalView_OnRemoveAutoAccident;
            PortalView.OnLoadQuestions += PortalView_OnLoadQuestions;
            PortalView.OnUpdateReviewed += PortalView_OnUpdateReviewed;
            PortalView.OnUpdatePatientField += PortalView_OnUpdatePatientField;
            PortalView.OnResolvePreviousComplaints += PortalView_OnResolvePreviousComplaints;
            PortalView.OnMergeComplaints += PortalView_OnMergeComplaints;
            PortalView.OnLoadReport += PortalView_OnLoadReport;
            PortalView.OnCreateReport += PortalView_OnCreateReport;
            PortalView.OnSaveReport += PortalView_OnSaveReport;
        }

        public event EventHandler OnShowPatientInfo;
        public event EventHandler<ComplaintEventArgs> OnProblemListReloaded;
        public event EventHandler OnProcessed;
        public event EventHandler<IdEventArgs> OnDeleted;
        public event EventHandler<BoolEventArgs> OnProblemUpdated;
        public event EventHandler<DateEventArgs> OnsetDateUpdated;
        public event EventHandler OnResolveProblemList;
        public event EventHandler OnResolveVisitProblemList;
        public event EventHandler<IntEventArgs> OnInsertVisitProblemsFromPortal;
        public event EventHandler<ComplaintEventArgs> OnCreateReport;
        public event EventHandler OnRefreshPatient;
        public event EventHandler OnRefreshSummary;

        public IPortalView View {
            get {
                return PortalView;
            }
        }

        /// <summary>
        /// Falls back to today's date when the portal record has no visit date. Medication,
        /// allergy, smoking, consent and report lookups are all dated by this value. Reading it
        /// needs a loaded PortalRec.
        /// </summary>
        public DateTime VisitDate {
            get { return PortalRec.VisitDate ?? DateTime.Now.Date; }
        }

        private IVisitData Vd { get; set; }
        private IEhrDataAccess Db { get { return Vd.Db; } }
        private IUserInfo TheUser { get { return Constants.TheUser; } }
        private ILocationData MyLoc { get { return TheUser.Location; } }
        private int PortalID { get; set; }
        private int DoctorID { get; set; }
        private Portal PortalRec { get; set; }

        /// <summary>
        /// Not cached: the patient is fetched again through the user's location on every access.
        /// </summary>
        private IPatientData PatientRec {
            get { return TheUser.Location.GetMyPatient(PatientID); }
        }

        private int PatientID {
            get { return PortalRec.PatientID; }
        }

        /// <summary>
        /// The setter changes the in-memory portal record only. PortalComplete uses it to adopt the
        /// patient's default case when the record has none.
        /// </summary>
        private int PatientCaseID {
            get { return PortalRec.PatientCaseID; }
            set { PortalRec.PatientCaseID = value; }
        }

        private List<Complaint> NewProblemList { get; set; }
        private bool IsNp { get; set; }
        private bool IsRa { get; set; }

        private bool Processed {
            get { return PortalRec.Processed; }
        }

        /// <summary>
        /// Loads by ID and returns false when the portal record cannot be read, because
        /// LoadPortalRec logs the failure and leaves PortalRec unset. Otherwise it sets IsNp/IsRa
        /// and returns the result of LoadData with no preselected problem.
        /// </summary>
        public bool Initialize(int portalId, int doctorId) {
            PortalID = portalId;
            DoctorID = doctorId;
            LoadPortalRec();
            if (PortalRec == null) {
                return false;
            }

            // With no visit date or no case, the flags come from the Reactivation field alone: a
            // false value sets IsNp and a true value sets IsRa.
            if (PortalRec.VisitDate == null || PatientCaseID == 0) {
                IsNp = PortalRec.Reactivation == false;
                IsRa = PortalRec.Reactivation == true;
            }
            else {
                // Otherwise the patient's visits on the visit date are searched, and the first
                // visit on the same case sets the flags from its VisitType. For example, if case 7
                // has visits typed "FU" then "NP", the "FU" visit matches first, both flags stay
                // false, and the loop stops.
                try {
                    using (var x = new VisitBp(TheUser.ConnectionString)) {
                        var visits = x.GetPatientVisitListForPatient(PatientID, VisitDate);
                        foreach (var visit in visits) {
                            if (visit.PatientCaseID == PatientCaseID && !IsNp && !IsRa) {
                                IsNp = visit.VisitType == "NP";
                                IsRa = visit.VisitType == "RA";
                                break;
                            }
                        }
                    }
                }
                catch (Exception ex) {
                    Methods.LogError("PortalPresenter.Initialize", ex);
                }
            }

            return LoadData(0);
        }

        /// <summary>
        /// Overload for callers that already hold the portal record and know the visit type. It
        /// skips every database lookup, and currentProblemId is passed on to the view as the
        /// problem to select.
        /// </summary>
        public bool Initialize(int portalId, int doctorId, Portal portalRec, int currentProblemId, bool isNp, bool isRa) {
            PortalID = portalId;
            DoctorID = doctorId;
            PortalRec = portalRec;
            IsNp = isNp;
            IsRa = isRa;
            return LoadData(currentProblemId);
        }

        /// <summary>
        /// Finds the complaint by database ID and asks the view to show its tab, keyed "comp" plus
        /// ordinal. An ID not in the list does nothing.
        /// </summary>
        public void LoadProblem(int id) {
            foreach (var complaint in NewProblemList) {
                if (complaint.ID == id) {
                    View.LoadComplaint("comp" + complaint.Ordinal, complaint.Location);
                    return;
                }
            }
        }

        /// <summary>
        /// Returns false when there is no record or the user declines to open an unfinished record.
        /// Otherwise it loads and normalizes the problem list and initializes the view, returning
        /// true.
        /// </summary>
        private bool LoadData(int currentProblemId) {
            if (PortalRec == null) {
                return false;
            }

            // A patient-entered record that is not complete and was entered under 30 minutes ago
            // needs confirmation. For example, entered at 10:00 and opened at 10:20 gives a span
            // of 20, so the user is asked. Opened at 10:45, the span is 45 and the record loads
            // with no prompt and is not marked complete.
            if (PortalRec.Patient && !PortalRec.Complete) {
                var span = DateTime.Now.Subtract(PortalRec.EntryDate).TotalMinutes;
                if (span < 30) {
                    if (!Methods.GetYesNo("It does not appear this case history has not been completed by the patient yet.  Are you certain you want to continue loading the record?  Data loss may occur.", "Case History Incomplete?", false)) {
                        return false;
                    }

                    // After the user confirms, the record is marked complete in the database
                    // first. The in-memory Complete flag is set only if that write succeeds, and a
                    // failure is logged without stopping the load.
                    try {
                        using (var p = new PortalBp(TheUser.ConnectionString)) {
                            p.UpdatePortalComplete(PortalID, true);
                        }
                        PortalRec.Complete = true;
                    } catch (Exception ex) {
                        Methods.LogError("PortalPresenter.LoadData.UpdatePortalComplete", ex);
                    }
                }
            }

            // The list is loaded first because the name scan works on it. When the scan returns
            // updates, each one is written and the list is reloaded so the view gets the corrected
            // names. A null result fails the ?.Count test and is skipped.
            LoadProblemList();

            // check for and enter any missing problem names for Stray CP (e.g., glut/left) and Trauma (e.g., acc/auto)
            try {
                var updates = ProblemHelpers.ScanProblemNames(NewProblemList);
                if (updates?.Count > 0) {
                    using (var p = new ProblemBp(TheUser.ConnectionString)) {
                        foreach (var ux in updates) {
                            p.UpdatePortalProblemField(ux.ID, ux.Code, ux.Value);
                        }
                    }
                    LoadProblemList();
                }
            }
            catch (Exception ex) {
                Methods.LogError("PortalPresenter.LoadData.ScanProblemNames", ex);
            }

            // The Get… calls fill their caches on first use, so from here on the view and the
            // handlers work on the same cached lists.
            View.Initialize(
                PortalRec, 
                NewProblemList,
                GetQuestionList(), 
                GetValueList(), 
                GetSmokingStatus(), 
                currentProblemId,
                TheUser.Location.CheckSysParm("PortalCertified"),
                IsNp
            );
            return true;
        }

        /// <summary>
        /// On failure this only logs, and PortalRec keeps whatever it held before. Initialize
        /// treats null as a load failure.
        /// </summary>
        private void LoadPortalRec() {
            try {
                using (var p = new PortalBp(TheUser.ConnectionString)) {
                    PortalRec = p.GetPortal(PortalID);
                }
            } catch (Exception ex) {
                Methods.LogError("PortalPresenter.LoadPortalRec", ex);
            }
        }

        /// <summary>
        /// Reuses the existing list instance rather than replacing it. After sorting by Ordinal it
        /// renumbers the complaints 1, 2, 3… and writes only the changed ordinals back. For
        /// example, stored ordinals 1, 3, 4 become 1, 2, 3, with two database updates. Failures are
        /// shown to the user with DisplayEx rather than only logged.
        /// </summary>
        private void LoadProblemList() {
            try {
                if (NewProblemList == null) {
                    NewProblemList = new List<Complaint>();
                } else {
                    NewProblemList.Clear();
                }
                using (var p = new ProblemBp(TheUser.ConnectionString)) {
                    NewProblemList.AddRange(p.GetPortalProblemList(PortalID).OrderBy(x => x.Ordinal));
                    var ordinal = 1;
                    foreach (var complaint in NewProblemList) {
                        if (complaint.Ordinal != ordinal) {
                            p.UpdatePortalProblemField(complaint.ID, "Ordinal", ordinal.ToString());
                            complaint.Ordinal = ordinal;
                        }
                        ordinal++;
                    }
                }
                OnProblemListReloaded?.Invoke(this, new ComplaintEventArgs(NewProblemList));
            } catch (Exception ex) {
                Methods.DisplayEx(ex, "PortalPresenter.LoadProblemList");
            }
        }

        /// <summary>
        /// Replaces the first complaint with the same ordinal, or simply appends when none matches.
        /// The replacement always goes at the end, so afterwards the list is no longer sorted by
        /// ordinal. Lookups here go by ordinal or ID, so the order does not matter to them.
        /// </summary>
        private void UpdateProblemList(Complaint r) {
            // remove complaint with the same ordinal if present
            for (var i = 0; i <= NewProblemList.Count - 1; i++) {
                if (NewProblemList[i].Ordinal == r.Ordinal) {
                    NewProblemList.RemoveAt(i);
                    break;
                }
            }
            NewProblemList.Add(r);
            OnProblemListReloaded?.Invoke(this, new ComplaintEventArgs(NewProblemList));
        }

        /// <summary>
        /// Returns the first complaint with this ordinal. When none exists it returns a new
        /// Complaint for that ordinal that is not added to NewProblemList.
        /// </summary>
        private Complaint GetProblem(int ordinal) {
            var recs = from x in NewProblemList where x.Ordinal == ordinal select x;
            if (recs.Any()) {
                return recs.First();
            }

            return new Complaint(ordinal);
        }

        /// <summary>
        /// Sets the in-memory flag first, then persists it, then shows or hides the "aa" tab. If
        /// the database write throws, the tab visibility is left as it was, but the in-memory flag
        /// has already changed.
        /// </summary>
        private void UpdateAutoAccident(bool value) {
            try {
                PortalRec.AA = value;
                using (var p = new PortalBp(TheUser.ConnectionString)) {
                    p.UpdatePortalAutoAccident(PortalID, value);
                }
                View.TabVisible("aa", value);
            } catch (Exception ex) {
                Methods.LogError("PortalPresenter.UpdateAutoAccident", ex);
            }
        }

        /// <summary>
        /// Any ordinal other than 2, 3 or 4, including 0, maps to Complaint1. The result is null
        /// when that tab's presenter has not been created.
        /// </summary>
        private NewProblemPresenter GetComplaint(int ordinal) {
            if (ordinal == 4) {
                return Complaint4;
            }

            if (ordinal == 3) {
                return Complaint3;
            }

            if (ordinal == 2) {
                return Complaint2;
            }

            return Complaint1;
        }

        /// <summary>
        /// The cached lists below all follow one pattern. Each is read once per presenter and kept.
        /// If the read throws, the error is logged and an empty list is cached, so callers can
        /// always iterate and no retry happens later.
        /// </summary>
        private List<PortalCondition> ConditionList { get; set; }
        private List<PortalCondition> GetConditionList() {
            if (ConditionList == null) {
                try {
                    using (var p = new PortalBp(TheUser.ConnectionString)) {
                        ConditionList = p.GetPortalConditions(PortalID);
                    }
                } catch (Exception ex) {
                    Methods.LogError("PortalPresenter.GetConditionList", ex);
                    if (ConditionList == null) {
                        ConditionList = new List<PortalCondition>();
                    }
                }
            }
            return ConditionList;
        }

        private List<PortalQuestion> QuestionList { get; set; }
        private List<PortalQuestion> GetQuestionList() {
            if (QuestionList == null) {
                try {
                    using (var p = new PortalBp(TheUser.ConnectionString)) {
                        QuestionList = p.GetPortalQuestion(PortalID);
                    }
                } catch (Exception ex) {
                    Methods.LogError("PortalPresenter.GetQuestionList", ex);
                    if (QuestionList == null) {
                        QuestionList = new List<PortalQuestion>();
                    }
                }
            }
            return QuestionList;
        }

        private List<CodeAndValue> ValueList { get; set; }
        private List<CodeAndValue> GetValueList() {
            if (ValueList == null) {
                try {
                    using (var p = new PortalBp(TheUser.ConnectionString)) {
                        ValueList = p.GetPortalValueList(PortalID);
                    }
                } catch (Exception ex) {
                    Methods.LogError("PortalPresenter.GetValueList", ex);
                    if (ValueList == null) {
                        ValueList = new List<CodeAndValue>();
                    }
                }
            }
            return ValueList;
        }

        /// <summary>
        /// Writes to the database before touching the cache, storing the bool as its ToString text
        /// ("True"/"False"). If the cache was never loaded, loading it now picks up the new row.
        /// Otherwise the code is matched case-insensitively and updated, or appended when missing.
        /// </summary>
        private void UpdateValue(string code, bool value) {
            try {
                Db.UpdatePortalValue(PortalID, code, value.ToString());
                if (ValueList == null) {
                    GetValueList();
                } else {
                    foreach (var x in ValueList) {
                        if (x.Code.ToLower() == code.ToLower()) {
                            x.Value = value.ToString();
                            return;
                        }
                    }
                    ValueList.Add(new CodeAndValue(code, value.ToString()));
                }
            } catch (Exception ex) {
                Methods.LogError("PortalPresenter.UpdateValue", ex);
            }
        }

        /// <summary>
        /// The database write runs on a background task that is not awaited, so exceptions thrown
        /// inside it are not caught by this try. The cached answer changes right away. Unlike
        /// UpdateValue, the description is matched with case-sensitive equality.
        /// </summary>
        private void UpdateQuestion(string description, string answer) {
            try {
                Task.Run(() => {
                    Db.UpdatePortalQuestion(PortalID, description, answer);
                });
                if (QuestionList == null) {
                    GetQuestionList();
                } else {
                    foreach (var x in QuestionList) {
                        if (x.Description == description) {
                            x.Answer = answer;
                            return;
                        }
                    }
                    QuestionList.Add(new PortalQuestion { PortalID = PortalID, Description = description, Answer = answer });
                }
            } catch (Exception ex) {
                Methods.LogError("PortalPresenter.UpdateValue", ex);
            }
        }

        /// <summary>
        /// Stores the code with "Reviewed" appended, for example "ros" becomes "rosReviewed" =
        /// "True". It then redraws the review indicators from the updated value list.
        /// </summary>
        private void UpdateReviewed(string code) {
            UpdateValue(code + "Reviewed", true);
            View.LoadReviewIndicators(PortalRec, GetValueList());
        }

        private List<PatientMed> MedList { get; set; }
        private List<PatientMed> GetMedList() {
            if (MedList == null) {
                try {
                    using (var p = new EhrBp(TheUser.ConnectionString)) {
                        MedList = p.GetPatientMedListByDate(PatientID, false, true, VisitDate);
                    }
                } catch (Exception ex) {
                    Methods.LogError("PortalPresenter.GetMedList", ex);
                    if (MedList == null) {
                        MedList = new List<PatientMed>();
                    }
                }
            }
            return MedList;
        }

        /// <summary>
        /// Counts active medications that are not the "None" marker, and reports through none
        /// whether an active marker exists. For example, active A, B and a None entry plus an
        /// inactive C returns 2 with none true. Inactive entries are ignored entirely.
        /// </summary>
        private int MedicationCount(ref bool none) {
            none = false;
            var n = 0;
            foreach (var x in GetMedList()) {
                if (x.Active) {
                    if (x.None) {
                        none = true;
                    } else {
                        n++;
                    }
                }
            }
            return n;
        }

        /// <summary>
        /// Same counting rule as MedicationCount, applied to the medication allergy list.
        /// </summary>
        private int MedicationAllergyCount(ref bool none) {
            none = false;
            var n = 0;
            foreach (var x in GetMedAllergyList()) {
                if (x.Active) {
                    if (x.None) {
                        none = true;
                    } else {
                        n++;
                    }
                }
            }
            return n;
        }

        /// <summary>
        /// Records the no-active-medications marker, then drops the cache so the reload includes
        /// it. Every active non-marker medication is then deactivated in the database and in the
        /// reloaded cache. Documentation is stamped with today's date rather than VisitDate, and
        /// the Medications answer is reconciled last.
        /// </summary>
        private void ConfirmedNoMedications() {
            Db.InsertNoActiveMeds(PatientID, VisitDate);
            MedList = null;

            foreach (var x in GetMedList()) {
                if (x.Active && !x.None) {
                    Db.DeactivatePatientMed(x.ID);
                    x.Active = false;
                }
            }
            Db.MedicationsDocumented(PatientID, DateTime.Now.Date, DoctorID);
            AllMedicationsRemoved();
        }

        /// <summary>
        /// Reads the patient's Medications answer as n. It stays -1 when there is no answer or no
        /// first part, takes the numeric value of a numeric first part, and otherwise becomes 1 or
        /// 0 from ProblemHelpers.Answer. The view then re-evaluates with the current counts.
        /// </summary>
        private void AllMedicationsRemoved() {
            var answer = "";
            var text = "";
            var meds = from x in QuestionList where x.Description == "Medications" select x;
            if (meds.Any()) {
                answer = meds.First().Answer;
            }

            var n = -1;
            var parts = answer.RemoveCommas(false);
            if (parts.Count > 0) {
                if (parts[0].IsNumeric()) {
                    n = Convert.ToInt32(parts[0]);
                } else if (parts[0].Length > 0) {
                    n = ProblemHelpers.Answer(answer, ref text) ? 1 : 0;
                }
            }

            var allMeds = false;
            var allAllergies = false;
            var medCount = MedicationCount(ref allMeds);
            var allergyCount = MedicationAllergyCount(ref allAllergies);
            View.EvaluateMedications(n, medCount, allMeds, allergyCount, allAllergies);
            // Only an answer of exactly 1 is flipped to "0". The health history tab, if loaded, is
            // updated so it shows the same answer.
            if (n == 1) {
                // switch the answer to NO
                UpdateQuestion("Medications", "0");
                if (HealthHistoryView != null) {
                    HealthHistoryView.SetValue("Medications", "0");
                }
            }
        }

        /// <summary>
        /// Mirrors AllMedicationsRemoved, parsing the answer into n the same way. Here, a missing
        /// (-1) or "no" (0) answer is flipped to "1". For example, an answer of "0" becomes "1",
        /// while "1" or any other number is left alone.
        /// </summary>
        private void MedicationAdded() {

            var answer = "";
            var text = "";
            var meds = from x in QuestionList where x.Description == "Medications" select x;
            if (meds.Any()) {
                answer = meds.First().Answer;
            }

            var n = -1;
            var parts = answer.RemoveCommas(false);
            if (parts.Count > 0) {
                if (parts[0].IsNumeric()) {
                    n = Convert.ToInt32(parts[0]);
                } else if (parts[0].Length > 0) {
                    n = ProblemHelpers.Answer(answer, ref text) ? 1 : 0;
                }
            }

            var allMeds = false;
            var allAllergies = false;
            var medCount = MedicationCount(ref allMeds);
            var allergyCount = MedicationAllergyCount(ref allAllergies);
            View.EvaluateMedications(n, medCount, allMeds, allergyCount, allAllergies);
            if (n == -1 || n == 0) {
                // switch the answer to YES
                UpdateQuestion("Medications", "1");
                if (HealthHistoryView != null) {
                    HealthHistoryView.SetValue("Medications", "1");
                }
            }
        }

        private List<PatientMedAllergy> MedAllergyList { get; set; }
        private List<PatientMedAllergy> GetMedAllergyList() {
            if (MedAllergyList == null) {
                try {
                    using (var p = new EhrBp(TheUser.ConnectionString)) {
                        MedAllergyList = p.GetPatientMedAllergyListByDate(PatientID, false, true, VisitDate);
                    }
                } catch (Exception ex) {
                    Methods.LogError("PortalPresenter.GetMedAllergyList", ex);
                    if (MedAllergyList == null) {
                        MedAllergyList = new List<PatientMedAllergy>();
                    }
                }
            }
            return MedAllergyList;
        }

        private List<PatientSupplement> SuppList { get; set; }
        private List<PatientSupplement> GetSuppList() {
            if (SuppList == null) {
                try {
                    using (var p = new EhrBp(TheUser.ConnectionString)) {
                        SuppList = p.GetPatientSupplements(PatientID, false);
                    }
                } catch (Exception ex) {
                    Methods.LogError("PortalPresenter.GetSuppList", ex);
                    if (SuppList == null) {
                        SuppList = new List<PatientSupplement>();
                    }
                }
            }
            return SuppList;
        }

        private PatientSmokingStatus SmokingStatus { get; set; }
        /// <summary>
        /// Unlike the lists above, a failed read is not replaced by a default. SmokingStatus stays
        /// null, callers must accept null, and the next call tries again.
        /// </summary>
        private PatientSmokingStatus GetSmokingStatus() {
            if (SmokingStatus == null) {
                try {
                    using (var p = new EhrBp(TheUser.ConnectionString)) {
                        SmokingStatus = p.GetPatientSmokingStatus(PatientID, VisitDate);
                    }
                } catch (Exception ex) {
                    Methods.LogError("PortalPresenter.GetSmokingList", ex);
                }
            }
            return SmokingStatus;
        }

        /// <summary>
        /// An ID of 0 marks a new row. It is inserted, and the new ID is handed back to the view
        /// for that row index so the next edit of the row takes the update branch. Errors are
        /// logged only.
        /// </summary>
        private void UpdateSurgery(PatientSurgery value, int index) {
            try {
                if (value.ID == 0) {
                    value.ID = Db.InsertPatientSurgery(PatientID, value);
                    SurgeryView.UpdateId(value, index);
                } else {
                    Db.UpdatePatientSurgery(value.ID, value.Name, value.Value);
                }
            } catch (Exception ex) {
                Methods.LogError("PortalPresenter.UpdateSurgery", ex);
            }
        }

        /// <summary>
        /// The steps run in a fixed order: outstanding consent, then case resolution, then a case
        /// check, the resolve event, saving problems to the case, and marking the record processed.
        /// Any early return leaves the record unprocessed. OnProcessed is raised only when Success
        /// is true after the OnInsertVisitProblemsFromPortal handlers have run.
        /// </summary>
        private void PortalComplete() {
            try {

                // check whether informed consent is still outstanding...if so, allow the patient to sign it here
                if (View.HasAlert("InformedConsent")) {
                    // If the consent dialog returns false, completion stops before any data is
                    // written.
                    if (!View.ShowInfCon(Db, PatientID, VisitDate)) {
                        return;
                    }
                }

                // With no case on the record, the patient's default case is adopted in memory. If
                // none is found, completion stops with a message.
                if (PatientCaseID == 0) {
                    using (var p = new PatientBp(TheUser.ConnectionString)) {
                        PatientCaseID = p.GetDefaultPatientCaseID(PatientID);
                    }
                    if (PatientCaseID == 0) {
                        Methods.DisplayMsg("The default patient case could not be found.", "Case History Incomplete", false);
                        return;
                    }
                }

                var rec = Db.GetPatientCaseRec(PatientCaseID);
                if (rec == null) {
                    Methods.DisplayMsg("The patient case could not be found.", "Case History Incomplete", false);
                    return;
                }

                // Host handlers run before the portal problems are saved into the case.
                OnResolveProblemList?.Invoke(this, EventArgs.Empty);

                using (var p = new ProblemBp(TheUser.ConnectionString)) {
                    p.SavePortalProblemsToCase(PortalID, PatientCaseID, VisitDate);
                }

                Db.UpdatePortalProcessed(PortalID, true);
                Db.ProcessPortal(PortalID);
                var args = new IntEventArgs(PortalID);
                OnInsertVisitProblemsFromPortal?.Invoke(this, args);
                if (args.Success) {
                    OnProcessed?.Invoke(this, EventArgs.Empty);
                }
            } catch (Exception ex) {
                Methods.DisplayEx(ex, "PortalPresenter.PortalComplete");
            }
        }

        /// <summary>
        /// Saves the problems to the current case and asks the host to insert them into the visit.
        /// It skips the consent and case checks, the resolve event and the processed flag, and
        /// ignores the event's Success value.
        /// </summary>
        private void MergeComplaints() {
            try {
                using (var p = new ProblemBp(TheUser.ConnectionString)) {
                    p.SavePortalProblemsToCase(PortalID, PatientCaseID, VisitDate);
                }
                OnInsertVisitProblemsFromPortal?.Invoke(this, new IntEventArgs(PortalID));
            } catch (Exception ex) {
                Methods.DisplayEx(ex, "PortalPresenter.MergeComplaints");
            }
        }

        /// <summary>
        /// Asks the host to render HTML for the complaints, with OATs included. An empty Html after
        /// the event means nothing was produced and no report is shown. Otherwise the HTML is
        /// wrapped in a "Case History" report for the patient and displayed with the doctor's
        /// signature for this case and date.
        /// </summary>
        private void CreateReport() {
            try {
                var args = new ComplaintEventArgs(NewProblemList) { ID = PortalID, ShowOats = true, Html = "" };
                OnCreateReport?.Invoke(this, args);
                if (args.Html.Length == 0) { return; }

                var report = HtmlHelpers.GenerateReport(Db.GetPatient(PatientID), "Case History", VisitDate, args.Html, true);
                View.DisplayReport(Db, VisitDate, report, Db.GetSignature(DoctorID, PatientCaseID, VisitDate).Value);
            } catch (Exception ex) {
                Methods.LogError("PortalPresenter.CreateReport", ex);
            }
        }

        private void PortalView_OnShowPatientInfo(object sender, EventArgs e) {
            OnShowPatientInfo?.Invoke(this, e);
        }

        /// <summary>
        /// Creates a new presenter for the ordinal each time, replacing any earlier reference. The
        /// region panel is hidden unless the user's IsZendaDex is set. The view is initialized with
        /// whether this is ordinal 1 and with the processed state. Handlers are attached only after
        /// LoadData and LoadComplaint, so anything the presenter raises while loading is not seen
        /// here.
        /// </summary>
        private void PortalView_OnLoadComplaint(object sender, ControlEventArgs e) {
            NewProblemPresenter x = null;
            if (e.Ordinal == 1) {
                Complaint1 = new NewProblemPresenter((INewProblemView)e.Control, PortalID, PortalRec.HistoryUpdate, GetProblem(e.Ordinal));
                x = Complaint1;
            } else if (e.Ordinal == 2) {
                Complaint2 = new NewProblemPresenter((INewProblemView)e.Control, PortalID, PortalRec.HistoryUpdate, GetProblem(e.Ordinal));
                x = Complaint2;
            } else if (e.Ordinal == 3) {
                Complaint3 = new NewProblemPresenter((INewProblemView)e.Control, PortalID, PortalRec.HistoryUpdate, GetProblem(e.Ordinal));
                x = Complaint3;
            } else if (e.Ordinal == 4) {
                Complaint4 = new NewProblemPresenter((INewProblemView)e.Control, PortalID, PortalRec.HistoryUpdate, GetProblem(e.Ordinal));
                x = Complaint4;
            }
            if (!TheUser.IsZendaDex) {
                x.View.HideRegionPanel();
            }

            View.DisplayControl(e.Key, (Control)x.View, false);
            x.View.Initialize(Vd, e.Ordinal == 1, PortalRec.Processed, PatientRec);
            x.LoadData();
            View.LoadComplaint(e.Key, x.Location);
            x.OnDelete += Complaint_OnDelete;
            x.OnSetPrimary += Complaint_OnSetPrimary;
            x.OnUpdate += Complaint_OnUpdate;
            x.OnAddAutoAccident += Complaint_OnAddAutoAccident;
            x.OnsetDateUpdated += Complaint_OnsetDateUpdated;
            x.OnNameChanged += Complaint_OnNameChanged;
            x.OnOatEditor += Complaint_OnOatEditor;
        }

        /// <summary>
        /// The ROS view pulls its derived text through the Need… events below, which build it from
        /// the current complaints. AutoLoadValues runs only while the record is unprocessed, so a
        /// processed record keeps what was stored.
        /// </summary>
        private void PortalView_OnLoadRos(object sender, ControlEventArgs e) {
            RosView = (IRosView)e.Control;
            RosView.Initialize(Db, PatientRec, Processed);
            RosView.LoadData(PatientCaseID, VisitDate);
            RosView.NeedAllergies += RosView_NeedAllergies;
            RosView.NeedNumbness += RosView_NeedNumbness;
            RosView.NeedPain += RosView_NeedPain;
            RosView.NeedRom += RosView_NeedRom;
            RosView.NeedSymptoms += RosView_NeedSymptoms;
            RosView.NeedCase += RosView_NeedCase;
            if (!Processed) {
                RosView.AutoLoadValues();
            }
            View.DisplayControl("ros", (Control)RosView, true);
        }

        /// <summary>
        /// For each complaint with a location and converted symptoms, it builds a phrase "from
        /// &lt;hisher&gt; &lt;location&gt; to &lt;symptoms joined with and&gt;". The phrases are
        /// then comma-joined. With no qualifying complaint, e.Value is left unchanged.
        /// </summary>
        private void RosView_NeedSymptoms(object sender, TextEventArgs e) {
            try {
                var parts = new List<string>();
                var complaints = from x in NewProblemList where x.Location.Length > 0 select x;
                foreach (var x in complaints) {
                    var s = Methods.SymptomConversion(x.Symptoms);
                    if (s.Length > 0) {
                        var temp = s.RemoveCommas(false);
                        parts.Add($"from {PatientRec.hisher} {x.Location.Trim()} to {temp.AddCommasWithAnd()}");
                    }
                }

                if (parts.Count > 0) {
                    e.Value = parts.AddCommas(true, 0);
                }
            } catch (Exception ex) {
                Methods.LogError("PortalPresenter.RosView_NeedSymptoms", ex);
            }
        }

        /// <summary>
        /// Collects the lower-cased, de-duplicated locations of complaints whose qualities contain
        /// "stiffness" in any case. For example, "Neck" and "neck" both stiff yield one "neck". The
        /// result is prefixed with the patient's hisher value.
        /// </summary>
        private void RosView_NeedRom(object sender, TextEventArgs e) {
            try {
                var parts = new List<string>();
                var complaints = from x in NewProblemList where x.Location.Length > 0 select x;
                foreach (var x in complaints) {
                    if (x.Qualities.ToLower().Contains("stiffness")) {
                        if (!parts.Contains(x.Location.ToLower())) {
                            parts.Add(x.Location.ToLower());
                        }
                    }
                }
                if (parts.Count > 0) {
                    e.Value = PatientRec.hisher + " " + parts.AddCommasWithAnd();
                }
            } catch (Exception ex) {
                Methods.LogError("PortalPresenter.RosView_NeedRom", ex);
            }
        }

        /// <summary>
        /// Same shape as RosView_NeedRom, but it selects complaints whose current severity is above
        /// zero.
        /// </summary>
        private void RosView_NeedPain(object sender, TextEventArgs e) {
            try {
                var parts = new List<string>();
                var complaints = from x in NewProblemList where x.Location.Length > 0 select x;
                foreach (var x in complaints) {
                    if (x.CurrentSeverity > 0) {
                        if (!parts.Contains(x.Location.ToLower())) {
                            parts.Add(x.Location.ToLower());
                        }
                    }
                }

                if (parts.Count > 0) {
                    e.Value = PatientRec.hisher + " " + parts.AddCommasWithAnd();
                }
            } catch (Exception ex) {
                Methods.LogError("PortalPresenter.RosView_NeedPain", ex);
            }
        }

        /// <summary>
        /// Selects complaints whose qualities contain "needles" or "numb" in any case. Locations
        /// are lower-cased and de-duplicated as in the other handlers.
        /// </summary>
        private void RosView_NeedNumbness(object sender, TextEventArgs e) {
            try {
                var parts = new List<string>();
                var complaints = from x in NewProblemList where x.Location.Length > 0 select x;
                foreach (var x in complaints) {
                    if (x.Qualities.ToLower().Contains("needles") || x.Qualities.ToLower().Contains("numb")) {
                        if (!parts.Contains(x.Location.ToLower())) {
                            parts.Add(x.Location.ToLower());
                        }
                    }
                }

                if (parts.Count > 0) {
                    e.Value = PatientRec.hisher + " " + parts.AddCommasWithAnd();
                }
            } catch (Exception ex) {
                Methods.LogError("PortalPresenter.RosView_NeedNumbness", ex);
            }
        }

        /// <summary>
        /// Allergy names come straight from the database, not the cached allergy list. Empty names
        /// are skipped and duplicates are dropped with case-sensitive comparison.
        /// </summary>
        private void RosView_NeedAllergies(object sender, TextEventArgs e) {
            try {
                var parts = new List<string>();
                var meds = Db.GetPatientMedAllergy(PatientID, true, false);
                foreach (var med in meds) {
                    if (med.Name.Length > 0 && !parts.Contains(med.Name)) {
                        parts.Add(med.Name);
                    }
                }

                if (parts.Count > 0) {
                    e.Value = parts.AddCommas(true, 0);
                }
            } catch (Exception ex) {
                Methods.LogError("PortalPresenter.RosView_NeedAllergies", ex);
            }
        }

        private void RosView_NeedCase(object sender, IntEventArgs e) {
            e.Value = PatientCaseID;
        }

        /// <summary>
        /// Builds the accident field list from AutoAccidentReport. An entry "A|B" gives code A and
        /// description B, while a plain "A" uses A for both. Saved portal values are then matched
        /// to codes case-insensitively. Fields without a saved value, or all fields when nothing is
        /// saved, keep an empty value.
        /// </summary>
        private void PortalView_OnLoadAa(object sender, ControlEventArgs e) {
            AaView = (IAutoAccidentGridView)e.Control;
            AaView.Initialize(Db, PortalID, Processed, !Processed);

            List<string> list;
            using (var b = new AutoAccidentReport()) {
                list = b.AutoAccidentFields();
            }

            // turn the standard accident fields into descriptive language
            var fields = new List<CodeAndValue>();
            foreach (var text in list) {
                string code;
                string desc;
                if (text.Contains("|")) {
                    code = text.Split('|')[0];
                    desc = text.Split('|')[1];
                } else {
                    code = text;
                    desc = text;
                }
                fields.Add(new CodeAndValue(code, desc, ""));
            }

            // update the list with values so far
            var values = Db.GetPortalAA(PortalID);
            if (values != null) {
                foreach (var field in fields) {
                    var seek = from x in values where x.Code.ToLower() == field.Code.ToLower() select x;
                    if (seek.Any()) {
                        field.Value = seek.First().Value;
                    }
                }
            }

            AaView.LoadData(fields);

            View.DisplayControl("aa", (Control)AaView, true);
        }

        /// <summary>
        /// The view is initialized with the patient's sex and given the shared condition and
        /// question caches. Its value changes come back through HealthHistoryView_OnValueChanged.
        /// </summary>
        private void PortalView_OnLoadHealthHistory(object sender, ControlEventArgs e) {
            try {
                HealthHistoryView = (IHealthHistoryView)e.Control;
                HealthHistoryView.Initialize(Db, PortalID, PatientRec.Sex, Processed);
                HealthHistoryView.LoadData(GetConditionList(), GetQuestionList());
                HealthHistoryView.OnValueChanged += HealthHistoryView_OnValueChanged;

                View.DisplayControl("history", (Control)HealthHistoryView, true);
            } catch (Exception ex) {
                Methods.LogError("PortalPresenter.PortalView_OnLoadHealthHistory", ex);
            }
        }

        private void PortalView_OnLoadSurgery(object sender, ControlEventArgs e) {
            SurgeryView = (ISurgeryView)e.Control;
            SurgeryView.Initialize(Db, PatientID, Processed);
            View.DisplayControl("surgery", (Control)SurgeryView, true);
            SurgeryView.ItemAdded += SurgeryView_ItemAdded;
            SurgeryView.OnValueChanged += SurgeryView_OnValueChanged;
        }

        /// <summary>
        /// Adding or editing a surgery redraws the surgery tab from the cached questions. An edit
        /// is also persisted first through UpdateSurgery.
        /// </summary>
        private void SurgeryView_ItemAdded(object sender, EventArgs e) {
            View.LoadSurgeryTab(GetQuestionList());
        }

        private void SurgeryView_OnValueChanged(object sender, SurgeryEventArgs e) {
            UpdateSurgery(e.Surgery, e.RowIndex);
            View.LoadSurgeryTab(GetQuestionList());
        }

        /// <summary>
        /// Supplements and medications are both displayed under the "med" key.
        /// </summary>
        private void PortalView_OnLoadSupplements(object sender, ControlEventArgs e) {
            SupplementsView = (ISupplementsView)e.Control;
            SupplementsView.Initialize(Db, DoctorID, PatientID, Processed, VisitDate);
            SupplementsView.LoadData(0);
            View.DisplayControl("med", (Control)SupplementsView, true);
        }

        /// <summary>
        /// Hooks the two medication events that keep the Medications question in step with the
        /// list: removing all medications flips the answer to no, and adding one flips it to yes.
        /// </summary>
        private void PortalView_OnLoadMeds(object sender, ControlEventArgs e) {
            PatientMedsView = (IPatientMedsView)e.Control;
            PatientMedsView.Initialize(Db, PatientID, DoctorID, VisitDate, Processed);
            PatientMedsView.LoadData(0);
            View.DisplayControl("med", (Control)PatientMedsView, true);
            PatientMedsView.OnAllMedicationsRemoved += PatientMedsView_OnAllMedicationsRemoved;
            PatientMedsView.OnMedicationAdded += PatientMedsView_OnMedicationAdded;
        }

        private void PatientMedsView_OnMedicationAdded(object sender, EventArgs e) {
            MedicationAdded();
        }

        private void PatientMedsView_OnAllMedicationsRemoved(object sender, EventArgs e) {
            AllMedicationsRemoved();
        }

        private void PortalView_OnLoadDemographics(object sender, ControlEventArgs e) {
            var demo = (IDemographicsView)e.Control;
            demo.Initialize(Db, PatientID, false);
            View.DisplayControl("demo", (Control)demo, true);
        }

        private void PortalView_OnLoadSmokingStatus(object sender, ControlEventArgs e) {
            SmokingView = (ISmokingView)e.Control;
            SmokingView.Initialize(Db, PatientRec, VisitDate, PortalID);
            View.DisplayControl("smoke", (Control)SmokingView, true);
            SmokingView.OptionChanged += SmokingView_OptionChanged;
        }

        /// <summary>
        /// Re-evaluates the smoking indicators from the cached smoking status and the cached
        /// questions. Errors are logged only.
        /// </summary>
        private void EvaluateSmoking() {
            try {
                View.EvaluateSmoking(GetSmokingStatus(), GetQuestionList());
            } catch (Exception ex) {
                Methods.LogError("PortalPresenter.EvaluateSmoking", ex);
            }
        }

        private void SmokingView_OptionChanged(object sender, EventArgs e) {
            EvaluateSmoking();
        }

        private void PortalView_OnLoadPersonalHistory(object sender, ControlEventArgs e) {
            PersonalHistoryView = (IPersonalHistoryView)e.Control;
            PersonalHistoryView.Initialize(Db, PatientRec, PortalID, Processed);
            PersonalHistoryView.LoadData(GetQuestionList(), Db.GetPortalActivities(PortalID));
            View.DisplayControl("personal", (Control)PersonalHistoryView, true);
            PersonalHistoryView.OnValueChanged += PersonalHistoryView_OnValueChanged;
        }

        /// <summary>
        /// Copies the new answer into the first cached question with the same description, so later
        /// evaluations see it. A change to "Smoke" also re-evaluates smoking.
        /// </summary>
        private void PersonalHistoryView_OnValueChanged(object sender, CodeAndValueEventArgs e) {
            foreach (var x in QuestionList) {
                if (x.Description == e.Code) {
                    x.Answer = e.ValueText;
                    break;
                }
            }
            if (e.Code == "Smoke") {
                EvaluateSmoking();
            }
        }

        private void PortalView_OnLoadFamilyHealthHistory(object sender, ControlEventArgs e) {
            FamilyHistoryView = (IFamilyHistoryView)e.Control;
            FamilyHistoryView.Initialize(Db, false, false, false);
            FamilyHistoryView.LoadData(PatientID, PortalID);
            View.DisplayControl("family", (Control)FamilyHistoryView, true);
        }

        /// <summary>
        /// Fills every question-driven indicator at once. Each Get… call loads its cache on first
        /// use.
        /// </summary>
        private void PortalView_OnLoadQuestions(object sender, EventArgs e) {
            try {
                PortalView.LoadQuestions(GetValueList(), GetQuestionList(), GetMedList(), GetSuppList(), GetSmokingStatus());
            } catch (Exception ex) {
                Methods.LogError("PortalPresenter.PortalView_OnLoadQuestions", ex);
            }
        }

        private void PortalView_OnRemoveAutoAccident(object sender, EventArgs e) {
            UpdateAutoAccident(false);
        }

        /// <summary>
        /// Reports through e.Value what the view returns after loading the patient's consent for
        /// the visit date. On failure e.Value is left as the caller set it.
        /// </summary>
        private void PortalView_OnCheckInfCon(object sender, BoolEventArgs e) {
            try {
                e.Value = View.LoadInfCon(Db.GetInformedConsent(PatientID, VisitDate));
            } catch (Exception ex) {
                Methods.LogError("PortalPresenter.PortalView_OnCheckInfCon", ex);
            }
        }

        private void PortalView_OnShowInfCon(object sender, EventArgs e) {
            View.ShowInfCon(Db, PatientID, VisitDate);
        }

        /// <summary>
        /// "AA" and "WC" are portal fields: e.Value is cast to bool, written to the in-memory
        /// record and the database, and the summary is refreshed. A non-bool value throws at the
        /// cast and is only logged. Any other code is written to the patient at the user's
        /// location, and the patient display is refreshed instead.
        /// </summary>
        private void PortalView_OnUpdatePatientField(object sender, CodeAndValueEventArgs e) {
            try {
                if (e.Code == "AA") {
                    PortalRec.AA = (bool)e.Value;
                    using (var p = new PortalBp(TheUser.ConnectionString)) {
                        p.UpdatePortalField(PortalID, "AA", e.Value);
                    }
                    OnRefreshSummary?.Invoke(this, EventArgs.Empty);
                } else if (e.Code == "WC") {
                    PortalRec.WC = (bool)e.Value;
                    using (var p = new PortalBp(TheUser.ConnectionString)) {
                        p.UpdatePortalField(PortalID, "WC", e.Value);
                    }
                    OnRefreshSummary?.Invoke(this, EventArgs.Empty);
                } else {
                    using (var p = new PatientBp(TheUser.ConnectionString)) {
                        p.UpdatePatientField(MyLoc.ID, PatientID, e.Code, e.Value);
                    }
                    OnRefreshPatient?.Invoke(this, EventArgs.Empty);
                }
            } catch (Exception ex) {
                Methods.LogError("PortalPresenter.PortalView_OnCheckInfCon", ex);
            }
        }

        /// <summary>
        /// Only flags the record as processed. Unlike PortalComplete, it saves no problems to a
        /// case.
        /// </summary>
        private void PortalView_OnProcessed(object sender, EventArgs e) {
            Db.UpdatePortalProcessed(PortalID, true);
            OnProcessed?.Invoke(this, EventArgs.Empty);
        }

        private void PortalView_OnProblemUpdated(object sender, BoolEventArgs e) {
            OnProblemUpdated?.Invoke(this, e);
        }

        /// <summary>
        /// OnDeleted is raised only after the delete succeeds. A failure is logged and the host is
        /// not told.
        /// </summary>
        private void PortalView_OnDeleted(object sender, EventArgs e) {
            try {
                Db.PortalDelete(PortalID);
                OnDeleted?.Invoke(this, new IdEventArgs(PortalID));
            } catch (Exception ex) {
                Methods.LogError("PortalPresenter.PortalView_OnDeleted", ex);
            }
        }

        private void PortalView_OnMergeComplaints(object sender, EventArgs e) {
            MergeComplaints();
        }

        /// <summary>
        /// When the current case has problems, their locations are listed and the user must confirm
        /// before the host resolves them. With no problems, the event is raised without asking.
        /// </summary>
        private void PortalView_OnResolvePreviousComplaints(object sender, EventArgs e) {
            try {
                var list = Db.GetProblemList(PatientCaseID, false);
                if (list.Count > 0) {
                    var text = "You are resolving the following complaints:\r\n\r\n";
                    foreach (var c in list) {
                        text += c.Location + Formatting.Lf;
                    }
                    text += Formatting.Lf + "Are you certain you would like to continue?";
                    if (!Methods.GetYesNo(text, "New Complaint", false)) {
                        return;
                    }
                }

                OnResolveVisitProblemList?.Invoke(this, EventArgs.Empty);
            } catch (Exception ex) {
                Methods.LogError("PortalPresenter.PortalView_OnResolvePreviousComplaints", ex);
            }
        }

        private void PortalView_OnComplete(object sender, EventArgs e) {
            PortalComplete();
        }

        private void PortalView_OnUpdateReviewed(object sender, TextEventArgs e) {
            UpdateReviewed(e.Value);
        }

        /// <summary>
        /// A saved document is reused only when the record is complete, has a document ID, and that
        /// document exists and is signed. In every other case the report is generated again from
        /// the complaints.
        /// </summary>
        private void PortalView_OnLoadReport(object sender, EventArgs e) {
            try {
                if (PortalRec.Complete && PortalRec.DocumentID > 0) {
                    var signed = false;
                    var doc = Db.GetDocument(PortalRec.DocumentID);
                    if (doc != null) {
                        signed = doc.Signed;
                    }
                    if (signed) {
                        View.DisplayReport(Db, PortalRec.DocumentID, DoctorID);
                        return;
                    }
                }
                CreateReport();
            } catch (Exception ex) {
                Methods.LogError("PortalPresenter.PortalView_OnLoadReport", ex);
            }
        }

        private void PortalView_OnCreateReport(object sender, EventArgs e) {
            CreateReport();
        }

        /// <summary>
        /// When Saved is set with ID 0, a new HTML document is created for the case, filled, and
        /// linked to the portal record in memory and in the database. When Saved is set with an
        /// existing ID, a new document value is inserted. When only Updated is set, the stored
        /// value is overwritten. With neither flag set, nothing happens.
        /// </summary>
        private void PortalView_OnSaveReport(object sender, IdEventArgs e) {
            try {
                if (e.Saved) {
                    if (e.ID == 0) {
                        PortalRec.DocumentID = Db.InsertDocument(PatientCaseID, 1, "html", VisitDate, "", true, e.Signature, 0);
                        Db.UpdateDocumentValue(PortalRec.DocumentID, e.Html);
                        Db.UpdatePortalDocumentID(PortalID, PortalRec.DocumentID);
                    } else {
                        Db.InsertDocumentValue(e.ID, e.Html, 0);
                    }
                } else if (e.Updated) {
                    Db.UpdateDocumentValue(e.ID, e.Html);
                }
            } catch (Exception ex) {
                Methods.LogError("PortalPresenter.PortalView_OnSaveReport", ex);
            }
        }

        /// <summary>
        /// e.Value names the question and e.ID carries the answer, where 0 means no.
        /// </summary>
        private void HealthHistoryView_OnValueChanged(object sender, IdAndValueEventArgs e) {
            try {
                switch (e.Value) {
                    case "Medications":
                        var allMeds = false;
                        var allAllergies = false;
                        var meds = MedicationCount(ref allMeds);
                        var allergies = MedicationAllergyCount(ref allAllergies);
                        // For a "no" answer: with active medications and no marker, the user is
                        // asked before ConfirmedNoMedications runs. With no active medications and
                        // no marker, it runs without asking. A declined prompt, or a marker
                        // already present, falls through to a plain evaluation.
                        if (e.ID == 0) {
                            // patient no longer taking any medications...offer to delete all of them
                            if (meds > 0 && !allMeds) {
                                if (Methods.GetYesNo("The patient has active medications listed.  Do you want to deactivate all medications and assert the patient is not presently taking any medications?", "Medications", false)) {
                                    ConfirmedNoMedications();
                                    return;
                                }
                            } else if (!allMeds) {
                                ConfirmedNoMedications();
                                return;
                            }
                        }
                        View.EvaluateMedications(e.ID, meds, allMeds, allergies, allAllergies);
                        break;
                    case "NutritionalSupplements":
                        View.LoadSupplementTab(GetQuestionList(), GetSuppList().Count > 0);
                        break;
                    case "Surgeries":
                    case "SignificantPastTrauma":
                        // The numeric answer is stored as text in the cached question before the
                        // surgery tab is redrawn from the cache.
                        foreach (var x in QuestionList) {
                            if (x.Description == e.Value) {
                                x.Answer = e.ID.ToString();
                                break;
                            }
                        }
                        View.LoadSurgeryTab(QuestionList);
                        break;
                }
            } catch (Exception ex) {
                Methods.LogError("PortalPresenter.HealthHistoryView_OnValueChanged", ex);
            }
        }

        /// <summary>
        /// The view from the first request for an ordinal is kept, and later requests' e.Control is
        /// not used for that ordinal. The problem is looked up by ordinal, and GetProblem returns a
        /// fresh Complaint when there is none. The OAT is then loaded for the portal with that
        /// complaint's IDs.
        /// </summary>
        private void Complaint_OnOatEditor(object sender, ControlEventArgs e) {
            OatPresenter oat = null;
            if (e.Ordinal == 1) {
                if (Oat1 == null) {
                    Oat1 = new OatPresenter((IOatQuestionView)e.Control);
                }
                oat = Oat1;
            } else if (e.Ordinal == 2) {
                if (Oat2 == null) {
                    Oat2 = new OatPresenter((IOatQuestionView)e.Control);
                }
                oat = Oat2;
            } else if (e.Ordinal == 3) {
                if (Oat3 == null) {
                    Oat3 = new OatPresenter((IOatQuestionView)e.Control);
                }
                oat = Oat3;
            } else if (e.Ordinal == 4) {
                if (Oat4 == null) {
                    Oat4 = new OatPresenter((IOatQuestionView)e.Control);
                }
                oat = Oat4;
            }
            oat.Ordinal = e.Ordinal;
            var problem = GetProblem(e.Ordinal);
            if (problem == null) { return; }
            View.DisplayControl("oat", (Control)oat.View, true);
            oat.LoadForPortal(PortalID, problem.ID, problem.ProblemID, problem.OatID);
            oat.OnReturnToComplaint += Oat_OnReturnToComplaint;
            oat.OnDelete += Oatp_OnDelete;
            oat.OnOatScoreUpdated += Oatp_OnOatScoreUpdated;
            oat.OnSave += Oatp_OnSave;
        }

        /// <summary>
        /// The score event identifies the complaint by database ID. The new score is copied into
        /// the list, and that complaint's tab redraws its OAT panel.
        /// </summary>
        private void Oatp_OnOatScoreUpdated(object sender, IdEventArgs e) {
            var ordinal = 0;
            foreach (var c in NewProblemList) {
                if (c.ID == e.ID) {
                    ordinal = c.Ordinal;
                    c.CurrentScore = e.Score;
                }
            }
            if (ordinal > 0) {
                GetComplaint(ordinal).View.LoadOatPanel();
            }
        }

        /// <summary>
        /// Like a score update, but it also records the saved OAT's ID on the complaint so the
        /// editor reopens the same OAT.
        /// </summary>
        private void Oatp_OnSave(object sender, VisitOatEventArgs e) {
            var ordinal = 0;
            foreach (var c in NewProblemList) {
                if (c.ID == e.ID) {
                    ordinal = c.Ordinal;
                    c.OatID = e.OatID;
                    c.CurrentScore = e.Score.Score;
                }
            }
            if (ordinal > 0) {
                GetComplaint(ordinal).View.LoadOatPanel();
            }
        }

        /// <summary>
        /// Deletion is matched by ordinal (e.Value), not by complaint ID. The OAT link is cleared
        /// on the list entry and on the complaint presenter.
        /// </summary>
        private void Oatp_OnDelete(object sender, IntEventArgs e) {
            foreach (var c in NewProblemList) {
                if (c.Ordinal == e.Value) {
                    c.OatID = 0;
                }
            }

            GetComplaint(e.Value).ClearOat();
        }

        /// <summary>
        /// Switches back to the complaint tab for the ordinal, keyed "comp" plus ordinal.
        /// </summary>
        private void Oat_OnReturnToComplaint(object sender, IntEventArgs e) {
            View.DisplayControl("comp" + e.Value, (Control)GetComplaint(e.Value).View, false);
        }

        /// <summary>
        /// Replaces the complaint in the list by ordinal, then retitles its tab with the new
        /// location.
        /// </summary>
        private void Complaint_OnNameChanged(object sender, ComplaintEventArgs e) {
            UpdateProblemList(e.Complaint);
            View.LoadComplaint("comp" + e.Complaint.Ordinal, e.Complaint.Location);
        }

        private void Complaint_OnUpdate(object sender, ComplaintEventArgs e) {
            UpdateProblemList(e.Complaint);
            View.LoadComplaint("comp" + e.Complaint.Ordinal, e.Complaint.Location);
            // ROS text is derived from the complaints, so the loaded ROS tab refills its automatic
            // values after each complaint update.
            if (RosView != null) {
                RosView.AutoLoadValues();
            }
            OnProblemUpdated?.Invoke(this, new BoolEventArgs(e.NewComplaint));
        }

        private void Complaint_OnAddAutoAccident(object sender, EventArgs e) {
            UpdateAutoAccident(true);
        }

        private void Complaint_OnsetDateUpdated(object sender, DateEventArgs e) {
            OnsetDateUpdated?.Invoke(sender, e);
        }

        /// <summary>
        /// Ordinals are reassigned in memory only: the chosen complaint becomes 1 and the others
        /// follow in their old order. For example, A=1, B=2, C=3 with C chosen gives C=1, A=2, B=3.
        /// All tab controls and complaint presenters are then discarded, and the view rebuilds them
        /// with the new primary selected.
        /// </summary>
        private void Complaint_OnSetPrimary(object sender, ComplaintEventArgs e) {
            var primaryID = e.Complaint.ID;
            // reassign ordinals
            var ordinal = 2;
            foreach (var x in NewProblemList.OrderBy(x => x.Ordinal)) {
                if (x.ID == primaryID) {
                    x.Ordinal = 1;
                } else {
                    x.Ordinal = ordinal;
                    ordinal++;
                }
            }

            // recreate all controls
            View.ClearControls();

            if (Complaint1 != null) {
                Complaint1.Dispose();
                Complaint1 = null;
            }
            if (Complaint2 != null) {
                Complaint2.Dispose();
                Complaint2 = null;
            }
            if (Complaint3 != null) {
                Complaint3.Dispose();
                Complaint3 = null;
            }
            if (Complaint4 != null) {
                Complaint4.Dispose();
                Complaint4 = null;
            }

            View.LoadComplaints(NewProblemList, primaryID);
        }

        /// <summary>
        /// The delete is persisted first, and reloading the list renumbers the remaining
        /// complaints.
        /// </summary>
        private void Complaint_OnDelete(object sender, ComplaintEventArgs e) {
            var ordinal = e.Complaint.Ordinal;
            try {
                using (var p = new ProblemBp(TheUser.ConnectionString)) {
                    p.DeletePortalProblem(e.Complaint.ID, TheUser.UserLogin);
                }

                LoadProblemList();

                // When no complaints remain on a history-update record, the whole portal record is
                // deleted and the host is told it was processed.
                if (NewProblemList.Count == 0 && PortalRec.HistoryUpdate) {
                    // go ahead and close out the portal at this point BUT cue the new complaint window when reopened
                    using (var p = new PortalBp(TheUser.ConnectionString)) {
                        p.DeletePortal(PortalID, TheUser.UserLogin);
                    }
                    OnProcessed?.Invoke(this, EventArgs.Empty);
                    return;
                }

                // remove all controls
                View.ClearControls();

                // dispose of all controls beyond that being deleted/reordered
                var list = new List<NewProblemPresenter>();
                // Presenters at and after the deleted ordinal are disposed because their ordinals
                // shift. For example, deleting 2 of 3 disposes presenters 2 and 3 and keeps 1,
                // before the view reloads the tabs.
                if (ordinal == 1) {
                    list.Add(Complaint1);
                    list.Add(Complaint2);
                    list.Add(Complaint3);
                    list.Add(Complaint4);
                } else if (ordinal == 2) {
                    list.Add(Complaint2);
                    list.Add(Complaint3);
                    list.Add(Complaint4);
                } else if (ordinal == 3) {
                    list.Add(Complaint3);
                    list.Add(Complaint4);
                } else if (ordinal == 4) {
                    list.Add(Complaint4);
                }
                foreach (var x in list) {
                    if (x != null) {
                        x.Dispose();
                    }
                }

                View.LoadComplaints(NewProblemList, 0);
            } catch (Exception ex) {
                Methods.LogError("PortalPresenter.Complaint_OnDelete", ex);
            }
        }

        #region IDisposable Support
        private bool disposedValue = false;

        /// <summary>
        /// Disposes the view, which must be a UserControl for the cast to work. Once disposedValue
        /// is set, later calls do nothing.
        /// </summary>
        protected virtual void Dispose(bool disposing) {
            if (!disposedValue) {
                if (disposing) {
                    if (!((UserControl)View).IsDisposed) {
                        ((UserControl)View).Dispose();
                    }
                }
            }
            disposedValue = true;
        }

        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
