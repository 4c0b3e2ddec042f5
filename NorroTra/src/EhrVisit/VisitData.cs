/*
 * Holds one visit's clinical record in memory and exposes it as properties, loading it through
 * IEhrDataAccess and saving selected edits back through that object and the VisitBp, PatientBp and
 * KioskBp helpers. Most properties read from or write into the VisitAll record kept in VisitRec,
 * so LoadVisit (or LoadData, which calls it first) must run before they are used. While VisitRec
 * is null, only a few members such as TpID, HasNoteModules and TreatProvID fall back to zero or to
 * constructor values instead of throwing. LoadData builds the remaining state in a fixed order:
 * visit, portal, problem lists, treatment plan and goals, therapy log, restrictions, x-ray, then
 * patient. Some setters change only memory, others persist immediately, and the list setters copy
 * items into the record's existing list instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CydeVo;
using CydeVo.Model;
using ZendeTor;

namespace NorroTra.Modules.EhrVisit
{
    public partial class VisitData : IDisposable, IVisitData
    {
        private bool disposedValue;

        /// <summary>
        /// Sets only the data access object and visit id; CaseGroupID, VisitCodeID and the private
        /// fallbacks keep their defaults until LoadVisit fills the record.
        /// </summary>
        public VisitData(IEhrDataAccess db, int visitId)
        {
            Db = db;
            VisitID = visitId;
        }

        /// <summary>
        /// Seeds the values that HasNoteModules and TreatProvID return while VisitRec is still
        /// null; once LoadVisit runs, VisitCodeID is overwritten from the loaded record.
        /// </summary>
        public VisitData(IEhrDataAccess db, int visitId, int caseGroupId, int visitCodeId, int treatProvId, bool hasNoteModules)
        {
            Db = db;
            VisitID = visitId;
            CaseGroupID = caseGroupId;
            VisitCodeID = visitCodeId;
            MyTreatProvID = treatProvId;
            MyHasNoteModules = hasNoteModules;
        }

        #region Events
        public event EventHandler<TextEventArgs> OnHighlightElement;
        public event EventHandler<TextEventArgs> OnUnhighlightElement;
        public event EventHandler<TextEventArgs> OnHtmlUpdated;
        #endregion

        #region Public Vars

        public IEhrDataAccess Db { get; private set; }
        public int FacilityID { get; private set; }
        public int VisitID { get; private set; }
        /// <summary>
        /// PatientID and PatientCaseID read VisitRec directly and throw if they are read before the
        /// visit is loaded.
        /// </summary>
        public int PatientID => VisitRec.PatientID;
        public int PatientCaseID => VisitRec.PatientCaseID;
        public int CaseGroupID { get; set; }
        /// <summary>
        /// GetPatient is called on every read, and the result is title-cased each time rather than
        /// cached.
        /// </summary>
        public string FirstName => GetPatient().FirstName.TitleCase();
        public string LastName => GetPatient().LastName.TitleCase();
        public string PatientName { get; private set; }
        public string PatientNameForForm { get; private set; }
        public string PatientIdentifier { get; private set; }
        public string ReportFooter { get; private set; }
        public string Dob { get; private set; }

        public string Title
        {
            get
            {
                // An empty visit code falls back to "Visit"; for a no-visit entry whose
                // NonVisitType is not empty, that type replaces the code entirely.
                var sValue = VisitCode.Length == 0 ? "Visit" : VisitCode;
                if (NoVisit && NonVisitType.Length > 0)
                {
                    sValue = NonVisitType;
                }
                // When the location's Shiitake flag is set, the case name is left off the title;
                // otherwise it is appended after a dash.
                if (MyLoc.Shiitake)
                {
                    return $"{sValue}: {PatientName} {VisitDate.NiceDate()}";
                }
                return $"{sValue}: {PatientName} {VisitDate.NiceDate()} - {CaseName}";
            }
        }

        public string HisHer => GetPatient().hisher;     // "his/her";
        public string Gender => GetPatient().Sex;

        public DateTime VisitDate
        {
            get => VisitRec.VisitDate;
            set
            {
                // Nothing happens when the same date is assigned again; a real change is saved and
                // then LoadVisit replaces VisitRec, which can run the kiosk lookup again using the
                // new date.
                if (VisitRec.VisitDate != value)
                {
                    VisitRec.VisitDate = value;
                    UpdateVisitField("VisitDate", value);
                    LoadVisit();
                }
            }
        }

        public DateTime HsmsVisitDate { get; private set; }
        /// <summary>
        /// Unlike VisitDate, this setter saves through UpdateVisitField even when the value has not
        /// changed.
        /// </summary>
        public int KioskID
        {
            get => VisitRec.KioskID;
            set
            {
                VisitRec.KioskID = value;
                UpdateVisitField("KioskID", value);
            }
        }

        public int KioskTypeID
        {
            get
            {
                // The kiosk session is fetched lazily on the first read that finds a positive
                // KioskID and no cached record; with no kiosk the type is 0.
                if (KioskID > 0 && KioskRec == null)
                {
                    using (var bp = new KioskBp(ConnectionString))
                    {
                        KioskRec = bp.GetKioskSession(KioskID);
                    }
                }

                return KioskRec != null ? KioskRec.KioskTypeID : 0;
            }
        }

        private bool MyHasNoteModules { get; set; }

        /// <summary>
        /// Before the visit is loaded, this returns the flag passed to the second constructor.
        /// </summary>
        public bool HasNoteModules => VisitRec != null ? VisitRec.HasNoteModules : MyHasNoteModules;

        public int TpID
        {
            get => VisitRec?.TpID ?? 0;
            // Assignment is passed to UpdateTpID; the getter reads the record and gives 0 when
            // VisitRec is null.
            set => UpdateTpID(value);
        }

        public string VisitType => VisitRec != null ? VisitRec.VisitType : "";
        public string VisitCode => VisitRec != null ? VisitRec.VisitCode : "";
        public int VisitCodeID { get; set; }
        public bool NoVisit => VisitRec.NoVisit;

        public string NonVisitType
        {
            get => GetVisitValue("NonVisitType");
            set => SetVisitValue("NonVisitType", value);
        }

        public bool VisitHidden
        {
            get => VisitRec != null && VisitRec.Hidden;
            // Only the in-memory record changes here, and the setter throws if VisitRec is null,
            // although the getter tolerates it.
            set => VisitRec.Hidden = value;
        }

        public string KeyValues
        {
            get => VisitRec.KeyValues;
            set
            {
                // The visit copy is always saved; the patient case copy is written only while the
                // visit is not Complete, so edits made to a completed visit leave the case value
                // as it was.
                VisitRec.KeyValues = value;
                using (var bp = new VisitBp(ConnectionString))
                {
                    bp.UpdateVisitField(VisitID, nameof(KeyValues), value);
                }

                if (!Complete)
                {
                    using (var bp = new PatientBp(ConnectionString))
                    {
                        bp.UpdatePatientCaseValue(PatientCaseID, nameof(KeyValues), value);
                    }
                }
            }
        }

        public DateTime? LastChargeDate => VisitRec.LastChargeDate;
        public DateTime? LastVisitDate => VisitRec.LastVisitDate;
        public int LastVisitID => VisitRec.LastVisitID;

        public DateTime? NextAppt
        {
            get
            {
                // Only a non-null answer is cached, so when GetNextAppt finds nothing, every later
                // read queries again.
                if (!MyNextAppt.HasValue)
                {
                    MyNextAppt = Db.GetNextAppt(PatientID, VisitDate);
                }
                return MyNextAppt;
            }
        }

        public int AppointID => VisitRec?.AppointID ?? 0;
        public int DocumentID => VisitRec?.DocumentID ?? 0;
        public DateTime? OnsetDate
        {
            get => VisitRec.OnsetDate;
            set => VisitRec.OnsetDate = value;
        }

        public DateTime? DateCompleted => VisitRec?.DateCompleted;
        /// <summary>
        /// The getter reads VisitRec without a null check, while the setter updates VisitRec and
        /// VisitStatus only where each exists; no database write happens here.
        /// </summary>
        public bool DocumentSigned
        {
            get => VisitRec.DocumentSigned;

            set
            {
                if (VisitRec != null)
                {
                    VisitRec.DocumentSigned = value;
                }

                if (VisitStatus != null)
                {
                    VisitStatus.DocumentSigned = value;
                }
            }
        }

        public int LastPortalID => VisitRec.LastPortalID;
        public Portal PortalRec { get; private set; }
        /// <summary>
        /// A missing or deleted portal gives 0, and each case-history flag below is false whenever
        /// PortalID is 0.
        /// </summary>
        public int PortalID => PortalRec != null && !PortalRec.Deleted ? PortalRec.ID : 0;
        public bool HasCaseHistory => PortalID > 0;
        public bool AutoAccident => PortalID > 0 && PortalRec.AA;
        public bool CaseHistoryUpdate => PortalID > 0 && PortalRec.HistoryUpdate;
        public bool CaseHistoryProcessed => PortalID > 0 && PortalRec.Processed;
        public int NewProblemCount => GetNewProblemList(false).Count;
        /// <summary>
        /// &amp;&amp; binds tighter than ||, so this reads (IsNPorRA &amp;&amp; PortalID &gt; 0
        /// &amp;&amp; !CaseHistoryProcessed) || (CaseHistoryUpdate &amp;&amp;
        /// !CaseHistoryProcessed); for example, an unprocessed history update is true even when the
        /// visit type is not NP or RA.
        /// </summary>
        public bool UseNewProblemList => IsNPorRA && PortalID > 0 && !CaseHistoryProcessed || CaseHistoryUpdate && !CaseHistoryProcessed;
        /// <summary>
        /// A visit coded NP is not treated as new when its portal is a history update.
        /// </summary>
        public bool IsNP => !CaseHistoryUpdate && VisitType == "NP";
        /// <summary>
        /// A portal with the Reactivation flag makes the visit RA whatever its visit type is.
        /// </summary>
        public bool IsRA => VisitType == "RA" || (PortalRec != null && PortalRec.Reactivation);
        public bool IsNPorRA => IsRA || IsNP;
        public bool Wellness => VisitType == "WELL";
        public bool Exam => VisitRec != null && VisitRec.Exam;

        public bool ProgressExam
        {
            // The getter derives its answer from Exam and IsNP and never reads back the value the
            // setter stores; the stored form is "True" or an empty string.
            get => Exam && !IsNP;
            set
            {
                if (value)
                {
                    SetVisitValue("ProgressExam", "True");
                }
                else
                {
                    SetVisitValue("ProgressExam", "");
                }
            }
        }

        public bool Treating => VisitRec != null && VisitRec.Treating;

        public List<VisitObvetro> ObvetroList
        {
            get => VisitRec.ObvetroList;
            // The existing list instance is cleared and refilled, so references held elsewhere see
            // the new items; value must be a different list instance, because passing the list
            // back to itself clears it before copying and leaves it empty.
            set
            {
                if (VisitRec.ObvetroList == null)
                {
                    VisitRec.ObvetroList = new List<VisitObvetro>();
                }
                else
                {
                    VisitRec.ObvetroList.Clear();
                }
                VisitRec.ObvetroList.AddRange(value);
            }
        }

        public List<VisitModality> ModalityList
        {
            get => VisitRec.ModalityList;
            set
            {
                if (VisitRec.ModalityList == null)
                {
                    VisitRec.ModalityList = new List<VisitModality>();
                }
                else
                {
                    VisitRec.ModalityList.Clear();
                }
                VisitRec.ModalityList.AddRange(value);
            }
        }

        public List<VisitRx> VisitRxList
        {
            get => VisitRec.RxList;
            set
            {
                if (VisitRec.RxList == null)
                {
                    VisitRec.RxList = new List<VisitRx>();
                }
                else
                {
                    VisitRec.RxList.Clear();
                }
                VisitRec.RxList.AddRange(value);
            }
        }

        public bool TreatmentsPerformed
        {
            get
            {
                if (ModalityList.Any(x => x.Performed))
                {
                    return true;
                }

                if (VisitRxList.Any(x => x.Performed))
                {
                    return true;
                }

                return false;
            }
        }

        public bool HasTimedModalities
        {
            get
            {
                // Any exercise in VisitRxList makes this true even when no modality has a timed
                // CPT code.
                if (ModalityList.Where(x => x.CptCode.Length > 0 && Constants.TimedModalities.Contains(x.CptCode)).Any())
                {
                    return true;
                }

                if (VisitRxList.Count > 0)
                {
                    return true;
                }

                return false;
            }
        }

        public bool HasExercises => VisitRxList.Count > 0;

        public bool AllTherapiesPerformed
        {
            get
            {
                // A visit with no modalities and no exercises counts as fully performed.
                if (!HasTherapies)
                {
                    return true;
                }

                if (HasModalities)
                {
                    if (ModalityList.Where(x => !x.Performed).Any())
                    {
                        return false;
                    }
                }

                if (HasExercises)
                {
                    if (VisitRxList.Where(x => !x.Performed).Any())
                    {
                        return false;
                    }
                }

                return true;
            }
        }

        private int MyTreatProvID { get; set; }

        public int TreatProvID
        {
            get => VisitRec?.TreatProvID ?? MyTreatProvID;
            set
            {
                // The fallback value is always updated, but the record and the database are
                // touched only when the value differs from VisitRec.TreatProvID; this setter
                // throws if VisitRec is null.
                MyTreatProvID = value;
                if (VisitRec.TreatProvID != value)
                {
                    VisitRec.TreatProvID = value;
                    try
                    {
                        using var bp = new VisitBp(ConnectionString);
                        bp.UpdateVisitTreatProvID(VisitID, value);
                        // The charge group's provider follows the visit's only while a charge
                        // group exists and is not yet complete.
                        if (VisitStatus != null && VisitStatus.ChargeGroupID > 0 && !VisitStatus.ChargeGroupComplete)
                        {
                            bp.UpdateChargeGroupTreatProvID(VisitStatus.ChargeGroupID, value);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Failures are logged and not rethrown, so VisitRec keeps the new provider
                        // even if the save did not finish.
                        Methods.WriteEx(ex, "VisitData.TreatProvID.Set");
                    }
                }
            }
        }

        public List<Complaint> ProblemList
        {
            get => VisitRec.ProblemList;
            set
            {
                if (VisitRec.ProblemList == null)
                {
                    VisitRec.ProblemList = new List<Complaint>();
                }
                else
                {
                    VisitRec.ProblemList.Clear();
                }
                VisitRec.ProblemList.AddRange(value);
            }
        }

        /// <summary>
        /// GetProblemList is called with the same arguments here and in PrimaryComplaint, which
        /// calls it twice to check the count and then take item 0.
        /// </summary>
        public int ProblemCount => GetProblemList(false, true).Count;

        public List<VisitDiag> DiagList
        {
            get => VisitRec.DiagList;
            set
            {
                if (VisitRec.DiagList == null)
                {
                    VisitRec.DiagList = new List<VisitDiag>();
                }
                else
                {
                    VisitRec.DiagList.Clear();
                }
                VisitRec.DiagList.AddRange(value);
            }
        }

        public bool Has_Diagnosis
        {
            // A null DiagList gives false instead of throwing.
            get { return DiagList != null && DiagList.Any(x => x.Icd10); }
        }

        public List<VisitEx> ExList
        {
            get => VisitRec.ExList;
            set
            {
                if (VisitRec.ExList == null)
                {
                    VisitRec.ExList = new List<VisitEx>();
                }
                else
                {
                    VisitRec.ExList.Clear();
                }
                VisitRec.ExList.AddRange(value);
            }
        }

        public List<ExamVertebrae> VertebraeList
        {
            get => VisitRec.VertebraeList;
            set
            {
                if (VisitRec.VertebraeList == null)
                {
                    VisitRec.VertebraeList = new List<ExamVertebrae>();
                }
                else
                {
                    VisitRec.VertebraeList.Clear();
                }
                VisitRec.VertebraeList.AddRange(value);
            }
        }

        public List<CodeAndDesc> NeuroObsList
        {
            get => VisitRec.NeuroObsList;
            set
            {
                if (VisitRec.NeuroObsList == null)
                {
                    VisitRec.NeuroObsList = new List<CodeAndDesc>();
                }
                else
                {
                    VisitRec.NeuroObsList.Clear();
                }
                VisitRec.NeuroObsList.AddRange(value);
            }
        }

        public List<ExamSublux> SubluxList
        {
            get => VisitRec.SubluxList;
            set
            {
                if (VisitRec.SubluxList == null)
                {
                    VisitRec.SubluxList = new List<ExamSublux>();
                }
                else
                {
                    VisitRec.SubluxList.Clear();
                }
                VisitRec.SubluxList.AddRange(value);
            }
        }

        public List<ExamRom> RomList
        {
            get => VisitRec.RomList;
            set
            {
                if (VisitRec.RomList == null)
                {
                    VisitRec.RomList = new List<ExamRom>();
                }
                else
                {
                    VisitRec.RomList.Clear();
                }
                VisitRec.RomList.AddRange(value);
            }
        }

        public List<ExamOrtho> OrthoList
        {
            get => VisitRec.OrthoList;
            set
            {
                if (VisitRec.OrthoList == null)
                {
                    VisitRec.OrthoList = new List<ExamOrtho>();
                }
                else
                {
                    VisitRec.OrthoList.Clear();
                }
                VisitRec.OrthoList.AddRange(value);
            }
        }

        public List<ExamMuscleTest> MuscleTestList
        {
            get => VisitRec.MuscleTestList;
            set
            {
                if (VisitRec.MuscleTestList == null)
                {
                    VisitRec.MuscleTestList = new List<ExamMuscleTest>();
                }
                else
                {
                    VisitRec.MuscleTestList.Clear();
                }
                VisitRec.MuscleTestList.AddRange(value);
            }
        }

        public List<ExamObs> ObsList
        {
            get => VisitRec.ObsList;
            set
            {
                if (VisitRec.ObsList == null)
                {
                    VisitRec.ObsList = new List<ExamObs>();
                }
                else
                {
                    VisitRec.ObsList.Clear();
                }
                VisitRec.ObsList.AddRange(value);
            }
        }

        public List<ExamPostureMeasure> PostureMeasure
        {
            get => VisitRec.PostureList;
            set
            {
                if (VisitRec.PostureList == null)
                {
                    VisitRec.PostureList = new List<ExamPostureMeasure>();
                }
                else
                {
                    VisitRec.PostureList.Clear();
                }
                VisitRec.PostureList.AddRange(value);
            }
        }
    
        /// <summary>
        /// SHI, ShinID, TpIsToday and TpComplete read VisitRec or TpRec without null checks; TpID
        /// &gt; 0 guards TpRec before its fields are read.
        /// </summary>
        public Shin SHI => VisitRec.SHI;
        public int ShinID => SHI != null ? SHI.ID : 0;
        public bool Shiitake => MyLoc.Shiitake;  // send to SHI
        public Tp TpRec { get; set; }
        public List<PatientCaseGoal> Goals { get; private set; }
        /// <summary>
        /// The date part of the plan start is compared with VisitDate as it is stored, including
        /// any time part VisitDate may carry.
        /// </summary>
        public bool TpIsToday => TpID > 0 && TpRec.StartDate.HasValue &&  TpRec.StartDate.Value.Date == VisitDate;
        public bool TpComplete => TpID > 0 && TpRec.Complete;
        public List<string> Restrictions { get; private set; }
        public bool VisitStatusShouldRefresh { get; set; }
        public bool ByPassTherapyLog => Db.ByPassTherapyLog;
        public bool AlwaysSendToTherapy => Db.AlwaysSendToTherapy;
        public TherapyLogData TherapyLog { get; private set; }
        public int TherapyLogID => TherapyLog != null ? TherapyLog.TherapyLogID : 0;
        /// <summary>
        /// With no therapy log id, the start time is null rather than a default date.
        /// </summary>
        public DateTime? TherapyLogStartTime => TherapyLogID > 0 ? TherapyLog.StartTimeStamp : default(DateTime?);
        public bool TherapyLogSigned => TherapyLogID > 0 && TherapyLog.Signed;
        public bool PaperLog
        {
            get => VisitRec.PaperLog;
            set
            {
                VisitRec.PaperLog = value;
                // PaperLog, NoLog and SendToTherapy are written both to the record field and to
                // the visit value list through SetVisitValue as "True" or "False".
                SetVisitValue(nameof(PaperLog), value.ToString());
            }
        }
        public bool NoLog
        {
            get => VisitRec.NoLog;
            set
            {
                VisitRec.NoLog = value;
                SetVisitValue(nameof(NoLog), value.ToString());
            }
        }
        public bool SendToTherapy
        {
            get => VisitRec.SendToTherapy;
            set
            {
                VisitRec.SendToTherapy = value;
                SetVisitValue(nameof(SendToTherapy), value.ToString());
            }
        }
        public bool NoCurrentProblems
        {
            get => VisitRec.NoCurrentProblems;
            // Only the in-memory record changes; nothing is persisted by this setter.
            set => VisitRec.NoCurrentProblems = value;
        }
        public int ExTime
        {
            get => TherapyLog?.ExTime ?? 0;
            set
            {
                // The in-memory log is updated even when it has no id yet, but the database write
                // needs TherapyLogID > 0.
                if (TherapyLog != null)
                {
                    TherapyLog.ExTime = value;
                }

                if (TherapyLogID > 0)
                {
                    Db.UpdateTherapyLogExTime(TherapyLogID, value);
                }

                // Zero is stored as an empty visit value rather than "0"; for example, 15 is
                // stored as "15".
                if (value == 0)
                {
                    SetVisitValue(nameof(ExTime), "");
                }
                else
                {
                    SetVisitValue(nameof(ExTime), value.ToString());
                }
            }
        }

        public bool GroupEx
        {
            get => TherapyLog != null && TherapyLog.GroupEx;
            set
            {
                if (TherapyLog != null)
                {
                    TherapyLog.GroupEx = value;
                }

                if (TherapyLogID > 0)
                {
                    Db.UpdateTherapyLogGroupEx(TherapyLogID, value);
                }

                SetVisitValue(nameof(GroupEx), value.ToString());
            }
        }

        public string ExNotes
        {
            // Reads return an empty string until the log has an id, even if the setter has already
            // put notes on an unsaved TherapyLog.
            get => TherapyLogID > 0 ? TherapyLog.ExNotes : "";
            set
            {
                if (TherapyLog != null)
                {
                    TherapyLog.ExNotes = value;
                }

                if (TherapyLogID > 0)
                {
                    Db.UpdateTherapyLogExNotes(TherapyLogID, value);
                }
            }
        }

        public bool ExPerformed
        {
            get { return VisitRxList.Where(x => x.Performed).Any(); }
        }

        public int PrimaryID
        {
            get
            {
                // The first problem in list order whose PortalID is 0 wins; if every problem has a
                // portal id, or the list is empty, the result is 0.
                foreach (var x in ProblemList)
                {
                    if (x.PortalID == 0)
                    {
                        return x.ID;
                    }
                }

                return 0;
            }
        }

        public Complaint PrimaryComplaint => GetProblemList(false, true).Count > 0 ? GetProblemList(false, true)[0] : null;
        public bool Complete
        {
            get => VisitRec.Complete;
            set => VisitRec.Complete = value;
        }

        public string Assessment
        {
            get => GetText(Constants.Assessment);
            // Assessment text is kept through GetText and SetText under the Constants.Assessment
            // key, while the summary and the cleared flag are plain visit values.
            set => SetText(Constants.Assessment, value, "text");
        }

        public string AssessmentSummary
        {
            get => GetVisitValue(Constants.AssessmentSummary);
            set => SetVisitValue(Constants.AssessmentSummary, value);
        }

        public bool AssessmentCleared
        {
            // The cleared flag uses its own key, formed by appending " Cleared" to the assessment
            // key.
            get => CheckVisitValue(Constants.Assessment + " Cleared");
            set => SetVisitValue(Constants.Assessment + " Cleared", value.ToString());
        }

        public int XrayID
        {
            get
            {
                // HasXray of 0 short-circuits to 0; -1 makes LoadXray run before XrayRec is read;
                // any other value uses whatever XrayRec already holds.
                if (VisitRec.HasXray == 0)
                {
                    return 0;
                }
                if (VisitRec.HasXray == -1)
                {
                    LoadXray();
                }

                return XrayRec != null ? XrayRec.ID : 0;
            }
        }

        public bool XrayReportCompleted => XrayRec != null && XrayRec.Complete;

        public string Listings
        {
            get => GetVisitValue("Listings");
            set => SetVisitValue("Listings", value);
        }

        public string TrtWoIncident
        {
            get => GetVisitValue("TrtWoIncident");
            set => SetVisitValue("TrtWoIncident", value);
        }

        public string AftTreatIncident
        {
            get => GetVisitValue("AftTreatIncident");
            set => SetVisitValue("AftTreatIncident", value);
        }
        #endregion

        #region Private Vars
        private IUserInfo TheUser => Constants.TheUser;
        private ILocationData MyLoc => TheUser.Location;
        /// <summary>
        /// Each of these is read from Constants.TheUser on every access, so they follow whatever
        /// user and location are current at the time.
        /// </summary>
        private CydeVo.Model.UserAuth ConnectionString => TheUser.ConnectionString;
        private VisitAll VisitRec { get; set; }
        private PatientVisitStatus VisitStatus { get; set; }
        private PatientCase PatientCaseRec { get; set; }
        private Kiosk KioskRec { get; set; }
        private List<Portal> PortalList => VisitRec.PortalList;
        private List<Complaint> NewProblemList { get; set; }
        private List<PortalProblemOat> PortalProblemOats { get; set; }

        private List<CodeAndValue> VisitValueList
        {
            // With no loaded visit, reads get a new empty list each time, so items added to it are
            // not kept.
            get => VisitRec?.ValueList ?? new List<CodeAndValue>();
            set
            {
                if (VisitRec.ValueList == null)
                {
                    VisitRec.ValueList = new List<CodeAndValue>();
                }
                else
                {
                    VisitRec.ValueList.Clear();
                }
                VisitRec.ValueList.AddRange(value);
            }
        }

        private bool HasModalities => ModalityList.Count > 0;
        private bool HasTherapies => HasModalities || HasExercises;
        private Xray XrayRec { get; set; }
        private string CaseName { get; set; }
        private DateTime? MyNextAppt { get; set; }
        private List<ProblemOat> ProblemOats { get; set; }
        private List<OatProgress> OatProgressList { get; set; }
        private List<VisitCharge> LastChargeList { get; set; }
        private List<VisitNoteModule> NoteModules { get; set; }

        #endregion Private Vars

        #region Public Methods

        public void LoadData()
        {
            IdAndDate TheDate;
            var TheStopWatchList = new List<IdAndDate>();
            try
            {
                // Each checkpoint records a step number and the time, so the gaps between steps
                // can be measured after the try block.
                TheStopWatchList.Add(new IdAndDate(1, DateTime.Now));
                // The visit must load first because nearly every later step reads VisitRec; a null
                // record ends loading early, although the timing loop still runs after the catch.
                LoadVisit();
                if (VisitRec == null)
                {
                    return;
                }

                TheStopWatchList.Add(new IdAndDate(2, DateTime.Now));
                // The portal is refreshed before IsNPorRA is checked, because IsRA depends on
                // PortalRec's Reactivation flag.
                RefreshPortal();
                if (IsNPorRA && PortalID == 0)
                {
                    // A new or reactivation visit without a live portal gets one created, with
                    // IsRA passed in to mark reactivation.
                    InsertPortal(false, IsRA);
                }

                if (IsNPorRA)
                {
                    LoadNewProblemList();
                }

                // The stored progress-exam value excludes RA visits as well, which the
                // ProgressExam getter does not check.
                ProgressExam = Exam && !IsNP && !IsRA;
                TheStopWatchList.Add(new IdAndDate(3, DateTime.Now));

                LoadProblemList(false);
                TheStopWatchList.Add(new IdAndDate(4, DateTime.Now));

                SelectTp();
                LoadGoals();
                TheStopWatchList.Add(new IdAndDate(5, DateTime.Now));

                LoadTherapyLog();
                TheStopWatchList.Add(new IdAndDate(6, DateTime.Now));

                LoadRestrictions();
                TheStopWatchList.Add(new IdAndDate(7, DateTime.Now));

                LoadXray();
                // A wellness visit gets the default assessment only when it is empty and the user
                // has not marked it cleared, so a deliberately cleared assessment is not refilled
                // on the next load.
                if (Assessment.Length == 0 && !AssessmentCleared && Wellness)
                {
                    Assessment = Constants.DefaultAssessment;
                }

                TheStopWatchList.Add(new IdAndDate(8, DateTime.Now));
                InitializePatient();
            }
            catch (Exception x)
            {
                // Any failure in a step is logged and swallowed, so later steps in the block are
                // skipped and the object may be left partly loaded.
                Methods.WriteEx(x, $"{nameof(VisitData)}.{MethodBase.GetCurrentMethod().Name}");
            }
            TheStopWatchList.Add(new IdAndDate(9, DateTime.Now));
            // for debugging what is taking so long
            DateTime? TheStartDate;
            int iCount;
            TheDate = TheStopWatchList[0];
            TheStartDate = TheDate.Date;
            foreach (var x in TheStopWatchList)
            {
                if (TheStartDate != null)
                {
                    // The gap is measured from the previous checkpoint; for example, checkpoints
                    // at 0 ms and 150 ms give 0 for the first entry and 150 for the second.
                    iCount = Convert.ToInt32(x.Date.Value.Subtract(TheStartDate.Value).TotalMilliseconds);
                }
                TheStartDate = x.Date;
            }
        }

        public void LoadVisit()
        {
            // The whole record is replaced on every call, which drops earlier in-memory edits that
            // were not saved.
            VisitRec = Db.GetVisitAll(VisitID);
            VisitPalps = Db.GetVisitSpinalPalps(VisitID);
            VisitCodeID = VisitRec.VisitCodeID;
            if (VisitRec.HsmsList != null && VisitRec.HsmsList.Count > 0)
            {
                // HsmsVisitDate is set only when the record has HSMS entries; otherwise it keeps
                // any earlier value.
                HsmsVisitDate = VisitDate;
            }

            // With no kiosk linked, a kiosk session for the same patient case and visit date is
            // looked for and attached to this visit.
            if (KioskID == 0)
            {
                try
                {
                    using var bp = new KioskBp(ConnectionString);
                    var session = bp.GetKioskSessionByVisitDate(PatientCaseID, VisitDate);
                    if (session != null)
                    {
                        KioskRec = session;
                        VisitHelpers.ApplyKioskToVisit(Db, VisitID, session.ID);
                        KioskRec.VisitID = VisitID;
                        // The id is set on the record directly, so the KioskID setter and its
                        // UpdateVisitField call are not used here; the problem list is then
                        // reloaded with true.
                        VisitRec.KioskID = session.ID;
                        LoadProblemList(true);
                    }
                }
                catch (Exception ex)
                {
                    // A failed kiosk lookup is only logged, so the visit stays loaded without a
                    // kiosk link.
                    Methods.WriteEx(ex, $"{nameof(VisitData)}.{MethodBase.GetCurrentMethod().Name}.KioskLookup");
                }
            }
        }
        #endregion
    }
}
