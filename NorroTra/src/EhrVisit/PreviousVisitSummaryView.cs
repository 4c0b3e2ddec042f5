/*
 * Shows a one-line-per-section summary of a single earlier visit and lets the user pick sections
 * to import. Initialize loads the visit record and spinal palpations through IEhrDataAccess, wires
 * note and include handlers onto the SummaryView rows in LayoutPanel and its child panels, then
 * LoadData fills each row from the visit's text list, value list and VisitHelpers summaries. The
 * patient, visit status, modality list and note modules are fetched on first use and held in
 * properties so later loaders can reuse them. Ticking include boxes collects the rows' Tag strings
 * in ToCopy, and either import button passes that list to the OnInclude and OnComplete
 * subscribers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;

namespace NorroTra.Modules.EhrVisit
{
    public partial class PreviousVisitSummaryView : UserControl, ICtrlView
    {
        /// <summary>
        /// Shared popup text box, created in Initialize at 500 by 300, reused by NoteHandler for
        /// both the exercise and modality notes and disposed in Dispose.
        /// </summary>
        private UltraTextEditor PopupNote;
        /// <summary>
        /// Tooltip text for the complaints row; reset and rebuilt by LoadProblemSummary, and also
        /// appended to by VisitHelpers.GetProblemSummary through ref.
        /// </summary>
        private string ComplaintPopup;
        /// <summary>
        /// Alert list passed by ref to GetProblemSummary for each complaint; created once in the
        /// constructor and not cleared when the summary is rebuilt.
        /// </summary>
        private List<string> Alerts;

        /// <summary>
        /// Adjustment view created on demand by ObvetroEditor_OnLinkClicked and disposed with this
        /// control while it is still live.
        /// </summary>
        private AdjustmentView AdjView;

        /// <summary>
        /// Initialize must still be called before the control shows data, since Db and VisitRec
        /// stay null until then.
        /// </summary>
        public PreviousVisitSummaryView()
        {
            InitializeComponent();

            CanClose = true;
            ComplaintPopup = "";
            Alerts = new List<string>();
        }

        /// <summary>
        /// Order matters here. Db and VisitRec must be set before LoadData. ToCopy and PopupNote
        /// must exist before any include or note handler can fire. Handlers are wired before
        /// LoadData, so the rows respond as soon as they are filled. With allowImport false, the
        /// include boxes are hidden and both import buttons are hidden, so ToCopy stays empty.
        /// </summary>
        public void Initialize(IEhrDataAccess db, int facilityId, int visitId, bool allowImport)
        {
            Db = db;
            FacilityID = facilityId;

            VisitRec = Db.GetVisitAll(visitId);
            // Kept apart from VisitRec; LoadPalpsObs combines these with the record's observation
            // and subluxation lists.
            PalpList = Db.GetVisitSpinalPalps(visitId);

            ToCopy = new List<string>();

            PopupNote = Methods.GetPopupNote(500, 300);

            AddHandlers(LayoutPanel.Controls);

            if (allowImport)
                AllowImport(LayoutPanel.Controls);
            else
            {
                HideInclude(LayoutPanel.Controls);
                FinButton1.Visible = FinButton2.Visible = false;
            }

            // HSMS rows are hidden when the database lacks that feature; LoadHsms repeats the
            // check and returns before building text.
            if (!db.Hsms)
            {
                HsmsEditor.Visible = false;
            }

            LoadData();
        }

        #region Events

        /// <summary>
        /// Raised after OnInclude when an import button is clicked, with empty arguments.
        /// </summary>
        public event EventHandler OnComplete;
        /// <summary>
        /// Carries the visit ID, the ToCopy tag list and FacilityID to the subscriber.
        /// </summary>
        public event EventHandler<IdAndValueEventArgs> OnInclude;

        #endregion

        #region Properties

        public bool CanClose { get; set; }
        /// <summary>
        /// Current user from the shared Constants holder; MyLoc reads its location to resolve note
        /// module descriptions, children and HTML.
        /// </summary>
        private IUserInfo TheUser { get { return Constants.TheUser; } }
        private ILocationData MyLoc { get { return TheUser.Location; } }
        private IEhrDataAccess Db { get; set; }
        private int FacilityID { get; set; }
        private VisitAll VisitRec { get; set; }
        private List<VisitPalp> PalpList { get; set; }
        /// <summary>
        /// Tags of rows whose include box is ticked, in the order they were ticked; the list object
        /// itself is handed out through OnInclude.
        /// </summary>
        private List<String> ToCopy { get; set; }
        public void CloseControl()
        {
            //nothing to do
        }

        #region MyPatient

        private Patient MyPatient { get; set; }

        /// <summary>
        /// Loads the patient once through a short-lived PatientBp on the database connection string
        /// and returns the cached record afterwards; if the lookup returns null, the next call
        /// queries again.
        /// </summary>
        private Patient GetPatient()
        {
            if (MyPatient == null)
            {
                using (PatientBp bp = new PatientBp(Db.DbConnStr))
                {
                    MyPatient = bp.GetPatient(VisitRec.PatientID);
                }
            }

            return MyPatient;
        }

        #endregion

        #region Visit

        /// <summary>
        /// Case-insensitive lookup in the visit's free-text list. The first entry whose Code
        /// matches wins, and a missing code yields an empty string, so callers test Length instead
        /// of null.
        /// </summary>
        private string GetText(string code)
        {
            IEnumerable<VisitText> list = VisitRec.TextList.Where((x) => x.Code.ToUpper() == code.ToUpper());

            if (list.Any()) return list.First().Value;

            return "";
        }

        /// <summary>
        /// Same rule as GetText, but over the coded value list; for example, "trtwoincident"
        /// matches an entry stored as "TrtWoIncident".
        /// </summary>
        private string GetVisitValue(string code)
        {
            IEnumerable<CodeAndValue> list = VisitRec.ValueList.Where((x) => x.Code.ToUpper() == code.ToUpper());

            if (list.Any()) return list.First().Value;

            return "";
        }

        /// <summary>
        /// True only when the stored value reads "true" in any letter case; a missing code gives ""
        /// and so false.
        /// </summary>
        private bool CheckVisitValue(string code)
        {
            return GetVisitValue(code).ToLower() == "true";
        }

        /// <summary>
        /// Returns every value entry whose Code is in Codes, keeping the record's order. Matching
        /// here is case-sensitive, unlike GetVisitValue, and a null ValueList yields an empty list.
        /// </summary>
        private List<CodeAndValue> GetVisitValues(List<string> Codes)
        {
            List<CodeAndValue> list = new List<CodeAndValue>();

            if (VisitRec.ValueList != null)
            {
                foreach (CodeAndValue car in VisitRec.ValueList)
                {
                    if (Codes.Contains(car.Code))
                        list.Add(car);
                }
            }

            return list;
        }

        #endregion

        #region VisitData

        private DateTime VisitDate { get { return VisitRec.VisitDate; } }
        private List<Complaint> ProblemList { get { return VisitRec.ProblemList; } }
        private int ProblemCount { get { return ProblemList.Count; } }
        private int PatientID { get { return VisitRec.PatientID; } }
        private int PatientCaseID { get { return VisitRec.PatientCaseID; } }
        private int VisitID { get { return VisitRec.ID; } }
        /// <summary>
        /// Filled by LoadNoteModules on first use through GetNoteModules; null means not yet
        /// loaded.
        /// </summary>
        private List<VisitNoteModule> NoteModules { get; set; }

        #endregion

        #endregion

        #region Load

        /// <summary>
        /// Clears IncludeVisible on each SummaryView, matching by runtime type name, and descends
        /// only into containers whose type name is TableLayoutPanel.
        /// </summary>
        private void HideInclude(Control.ControlCollection ctrls)
        {
            foreach (Control c in ctrls)
            {
                if (c.GetType().Name == "SummaryView")
                    ((SummaryView)c).IncludeVisible = false;
                else if ((c.GetType().Name == "TableLayoutPanel"))
                {
                    HideInclude(c.Controls);
                }
            }
        }

        /// <summary>
        /// Subscribes NoteHandler to every SummaryView, recursing into plain Panel containers such
        /// as DiagPanel and TreatmentPanel. The type name test is exact, so subclasses of
        /// SummaryView or Panel are not matched.
        /// </summary>
        private void AddHandlers(System.Windows.Forms.Control.ControlCollection ctrls)
        {
            foreach (Control c in ctrls)
            {
                if (c.GetType().Name == "SummaryView")
                {
                    ((SummaryView)c).OnNoteClick += new EventHandler<TextEventArgs>(NoteHandler);
                }
                else if (c.GetType().Name == "Panel")
                {
                    AddHandlers(c.Controls);
                }
            }
        }

        /// <summary>
        /// Rows tagged reason, diags or onset only get their include panel shown and no OnInclude
        /// handler, so their tags never reach ToCopy. Every other SummaryView gets a visible
        /// include box wired to IncludeHandler. Tags are read with ToString, so each visited row
        /// needs a non-null Tag.
        /// </summary>
        private void AllowImport(Control.ControlCollection ctrls)
        {
            foreach (Control c in ctrls)
            {
                if (c.GetType().Name == "SummaryView")
                {
                    List<string> codes = new List<string>() { "reason", "diags", "onset" };
                    if (codes.Contains(c.Tag.ToString())) ((SummaryView)c).SetIncludePanelVisible();
                    else
                    {
                        ((SummaryView)c).IncludeVisible = true;
                        ((SummaryView)c).OnInclude +=
                            new EventHandler<BoolEventArgs>(IncludeHandler);
                    }
                }
                else if (c.GetType().Name == "Panel")
                {
                    AllowImport(c.Controls);
                }
            }
        }

        /// <summary>
        /// LoadReasonForVisit runs outside the try, so a failure there propagates to the caller.
        /// Any exception inside the try stops the remaining sections, leaves their rows as they
        /// were, and is only logged.
        /// </summary>
        public void LoadData()
        {
            LoadReasonForVisit();

            try
            {
                LoadStory();
                LoadProblemSummary();
                LoadPalpsObs();
                LoadPosture();
                LoadRom();
                LoadHsms();
                LoadNeuro();
                LoadEx();
                LoadOrtho();
                LoadAdditionalFindings();
                LoadDiags();

                // The onset row is written only when a date exists; otherwise it keeps its
                // existing text.
                if (VisitRec.OnsetDate.HasValue)
                {
                    OnsetEditor.TextValue = VisitRec.OnsetDate.NiceDate();
                }

                LoadModalities();
                LoadObvetro();
                LoadExercises();
                LoadAssessment();

                // TrtWoIncident "Yes" shows "None"; any other value is shown as stored. An
                // AftTreatIncident value is appended after ": " when text already exists. For
                // example, "Yes" and "dizzy" give "None: dizzy", while "" and "dizzy" give just
                // "dizzy".
                string incident = GetVisitValue("TrtWoIncident");
                if (incident == "Yes")
                    IncidentEditor.TextValue = "None";
                else
                    IncidentEditor.TextValue = incident;

                string aft = GetVisitValue("AftTreatIncident");

                if (aft.Length > 0)
                {
                    IncidentEditor.TextValue += (IncidentEditor.TextValue.Length > 0 ? ": " : "") + aft;
                }

                AfterTreatmentEditor.TextValue = GetVisitValue("AfterTreatment");

                LoadPlan();
            }
            catch (Exception ex)
            {
                Methods.LogError("PreviousVisitSummaryView.LoadData", ex.Message);
            }
        }

        private void LoadReasonForVisit()
        {
            ReasonEditor.TextValue = GetText(Constants.ReasonForVisit);
        }

        private void LoadStory()
        {
            StoryEditor.TextValue = GetText("Story");
        }

        /// <summary>
        /// Builds a pluralized count label followed by one summary per complaint, joined with
        /// commas, with any alerts from the helper appended at the end. When alerts exist, the
        /// whole joined text is also appended to ComplaintPopup before it becomes the tooltip. With
        /// zero problems, the row reads "No Complaints" and the tooltip is left untouched.
        /// </summary>
        private void LoadProblemSummary()
        {
            ComplaintPopup = "";

            if (ProblemCount == 0)
            {
                ComplaintEditor.TextValue = "No Complaints";
                return;
            }

            List<string> alerts = new List<string>();
            ComplaintEditor.TextValue = ProblemCount.Pluralize("Complaint") + ": ";

            string txt;
            string temp = "";

            foreach (Complaint cmp in ProblemList)
            {
                txt = VisitHelpers.GetProblemSummary(cmp, VisitRec, Db, ref alerts, ref ComplaintPopup, ref Alerts);
                temp += (temp.Length > 0 ? ", " : "") + txt;
            }

            if (alerts.Count > 0)
            {
                temp += (", " + alerts.AddCommas());
                ComplaintPopup += temp;
            }

            ComplaintEditor.TextValue += temp;
            ComplaintEditor.SetTextToolTip(ComplaintPopup);
        }

        private void LoadPalpsObs()
        {
            PalpEditor.TextValue = VisitHelpers.GetPalpObsSummary(PalpList, VisitRec.ObsList, VisitRec.SubluxList);
        }

        private void LoadRom()
        {
            RomEditor.TextValue = VisitHelpers.GetRomSummary(Db.GetRomJointList(), VisitRec.RomList, false);
        }

        private void LoadPosture()
        {
            PostureEditor.TextValue = VisitHelpers.GetPostureSummary(VisitRec.PostureList);
        }

        private void LoadHsms()
        {
            if (!Db.Hsms)
            {
                HsmsEditor.Visible = false;
                return;
            }

            HsmsEditor.TextValue = VisitHelpers.GetHsmsSummary(VisitRec.HsmsList);
        }

        private void LoadOrtho()
        {
            OrthoEditor.TextValue = VisitHelpers.GetOrthoSummary(VisitRec.OrthoList);
        }

        private void LoadNeuro()
        {
            NeuroEditor.TextValue = VisitHelpers.GetNeuroSummary(VisitRec.NeuroObsList, VisitRec.VertebraeList);
        }

        /// <summary>
        /// Rebuilds the module list from the visit's NoteModules JSON text, resolving each
        /// description through the location, then overlays saved rows from Db.GetVisitNoteModules.
        /// A saved row only updates an entry with the same NoteModuleID and Description. Its ID and
        /// Summary are copied, and its Html is used unless empty, in which case the location's HTML
        /// for that ID is fetched. Saved rows with no matching JSON entry are not added.
        /// </summary>
        private void LoadNoteModules()
        {
            if (NoteModules == null)
            {
                NoteModules = new List<VisitNoteModule>();
            }
            else
            {
                NoteModules.Clear();
            }

            // Without the flag or with empty JSON, the list stays empty and the overlay loop below
            // finds nothing to match.
            if (VisitRec.HasNoteModules)
            {
                string json = GetText("NoteModules");
                if (json.Length > 0)
                {
                    List<NoteModuleListValue> list = JsonHelpers.CreateFromJsonString<List<NoteModuleListValue>>(json);

                    foreach (NoteModuleListValue m in list)
                    {
                        NoteModules.Add(new VisitNoteModule()
                        {
                            VisitID = VisitID,
                            Ordinal = m.Ordinal,
                            NoteModuleID = m.NoteModuleID,
                            Description = MyLoc.GetNoteModuleDescription(m.NoteModuleID),
                            SOAP = m.SOAP,
                            Summary = "",
                            Html = ""
                        });
                    }
                }
            }

            foreach (VisitNoteModule m in Db.GetVisitNoteModules(VisitID))
            {
                IEnumerable<VisitNoteModule> list = NoteModules.Where((x) => (x.NoteModuleID == m.NoteModuleID && x.Description == m.Description));

                if (list.Any())
                {
                    list.First().ID = m.ID;
                    list.First().Summary = m.Summary;
                    if (m.Html.Length == 0)
                    {
                        list.First().Html = MyLoc.GetNoteModuleHtml(list.First().ID);
                    }
                    else
                    {
                        list.First().Html = m.Html;
                    }
                }
            }
        }

        /// <summary>
        /// Loads on the first call only; later calls return the same list even when it is empty.
        /// </summary>
        private List<VisitNoteModule> GetNoteModules()
        {
            if (NoteModules == null)
            {
                LoadNoteModules();
            }

            return NoteModules;
        }

        /// <summary>
        /// Returns the first module with both the given ID and description, or null; LoadEx uses
        /// the null to skip exam modules this visit did not use.
        /// </summary>
        private VisitNoteModule GetNoteModule(int noteModuleId, string description)
        {
            IEnumerable<VisitNoteModule> list = GetNoteModules().Where((x) => (x.NoteModuleID == noteModuleId && x.Description == description));

            if (list.Any())
                return list.First();

            return null;
        }

        /// <summary>
        /// The text is built in three parts joined by ", ". First come the visit's exam
        /// descriptions as link text, then exam note modules with a positive NoteModuleID that this
        /// visit has, then the additional findings under a bold label. For example, one exam, no
        /// modules and findings "tender" give the exam link, the bold label and "tender".
        /// </summary>
        private void LoadEx()
        {
            string txt = "";
            foreach (VisitEx ex in VisitRec.ExList)
            {
                txt += (txt.Length > 0 ? ", " : "") + ex.Description.LinkText();
            }

            ExamsEditor.TextValue = txt;

            foreach (NoteModuleChild nmc in MyLoc.GetNoteModuleChildren((int)NoteModuleType.Exam).Where((x) => x.NoteModuleID > 0))
            {
                VisitNoteModule m = GetNoteModule(nmc.NoteModuleID, nmc.Description);
                if (m != null)
                {
                    ExamsEditor.TextValue += (ExamsEditor.TextValue.Length > 0 ? ", " : "") + m.Description.LinkText();
                }
            }

            // The same additional findings text is also shown on its own in FindingsEditor by
            // LoadAdditionalFindings.
            txt = GetText(Constants.AdditionalFindings);
            if (txt.Length > 0)
            {
                ExamsEditor.TextValue += (ExamsEditor.TextValue.Length > 0 ? ", " : "") +
                    "Additional Findings: ".Bold() + txt;
            }
        }

        private void LoadAdditionalFindings()
        {
            FindingsEditor.TextValue = GetText(Constants.AdditionalFindings);
        }

        /// <summary>
        /// Codes are listed only when at least one diagnosis is flagged Icd10, and then every code
        /// is shown, flagged or not. Otherwise the row reads "No Current Problems" if the visit
        /// says so, or stays empty.
        /// </summary>
        public void LoadDiags()
        {
            DiagEditor.TextValue = "";

            if (VisitRec.DiagList != null && VisitRec.DiagList.Any((x) => x.Icd10))
            {
                foreach (VisitDiag d in VisitRec.DiagList)
                {
                    DiagEditor.TextValue += (DiagEditor.TextValue.Length > 0 ? ", " : "") + d.Code;
                }
            }
            else if (VisitRec.NoCurrentProblems)
            {
                DiagEditor.TextValue = "No Current Problems";
            }
        }

        #region Assessment

        private string VisitType { get { return VisitRec.VisitType; } }

        /// <summary>
        /// Only the first portal entry is considered; null when the list is missing or empty.
        /// </summary>
        private Portal PortalRec
        {
            get
            {
                if ((VisitRec.PortalList == null) || (VisitRec.PortalList.Count == 0)) return null;

                return VisitRec.PortalList[0];
            }
        }

        /// <summary>
        /// Zero when there is no portal or it is marked deleted, so the checks built on PortalID
        /// treat a deleted portal as absent.
        /// </summary>
        public int PortalID
        {
            get
            {
                if ((PortalRec != null) && (!PortalRec.Deleted)) return PortalRec.ID;

                return 0;
            }
        }

        public bool HasCaseHistory { get { return (PortalID > 0); } }

        public bool AutoAccident { get { return ((PortalID > 0) && PortalRec.AA); } }

        public bool CaseHistoryUpdate { get { return ((PortalID > 0) && PortalRec.HistoryUpdate); } }

        /// <summary>
        /// A visit of type "NP" counts only when its portal is not a history update.
        /// </summary>
        private bool IsNP { get { return (!CaseHistoryUpdate && (VisitType == "NP")); } }

        /// <summary>
        /// Reactivation is read from the portal even when it is deleted, unlike the PortalID-based
        /// checks.
        /// </summary>
        private bool IsRA { get { return ((VisitType == "RA") || ((PortalRec != null) && PortalRec.Reactivation)); } }

        private bool IsNPorRA { get { return (IsRA || IsNP); } }

        private string AssessmentSummary { get { return GetVisitValue(Constants.AssessmentSummary); } }

        private string Assessment { get { return GetText(Constants.Assessment); } }

        private int TpID { get { return VisitRec.TpID; } }
        private Tp TpRec { get; set; }

        private void LoadTp()
        {
            if (TpID > 0)
            {
                TpRec = Db.GetTpAll(TpID);
            }
        }

        /// <summary>
        /// For NP or RA visits, the row becomes the treatment plan row tagged "tp". Otherwise the
        /// text is the plan summary, then two spaces, then the assessment, where the stored
        /// AssessmentSummary value wins over the Assessment text. The Tag names what an import
        /// copies: "assess|tp" for both, or "tp" or "assess" for one. The include box is disabled
        /// when there is no assessment, whether or not a plan exists.
        /// </summary>
        private void LoadAssessment()
        {
            if (IsNPorRA)
            {
                AssessmentEditor.ButtonText = "Treatment Plan";
                AssessmentEditor.TextValue = GetTpSummary();
                AssessmentEditor.Tag = "tp";

                return;
            }

            string assess = "";

            if (AssessmentSummary.Length > 0)
            {
                assess = "Assessment: ".Bold() + AssessmentSummary;
            }
            else if (Assessment.Length > 0)
            {
                assess = "Assessment: ".Bold() + Assessment;
            }

            string txt = GetTpSummary();
            if (txt.Length > 0)
            {
                txt = "Treatment Plan: ".Bold() + txt;
                AssessmentEditor.Tag = (assess.Length > 0 ? "assess|tp" : "tp");
                if (assess.Length == 0) AssessmentEditor.IncludeEnabled = false;
            }
            else if (assess.Length == 0)
            {
                AssessmentEditor.IncludeEnabled = false;
            }
            else
            {
                AssessmentEditor.Tag = "assess";
            }

            AssessmentEditor.TextValue = txt + (((assess.Length > 0) && (txt.Length > 0)) ? "  " : "") + assess;
        }

        /// <summary>
        /// Returns "" when there is no linked plan, when the plan cannot be loaded, or when it has
        /// no expiry date. The expiry is compared with the visit date, not today: an expiry a day
        /// before the visit gives "Expired on ...", while one on the visit date gives "Expires on
        /// ...". LoadTp runs on each call.
        /// </summary>
        private string GetTpSummary()
        {
            if (VisitRec.TpID == 0) return "";

            LoadTp();
            if (TpRec == null) return "";

            string txt = "";
            if (TpRec.ExpDate.HasValue)
            {
                if (TpRec.ExpDate.Value < VisitRec.VisitDate)
                {
                    txt = "Expired on " + TpRec.ExpDate.Value.NiceDate();
                }
                else
                {
                    txt = "Expires on " + TpRec.ExpDate.Value.NiceDate();
                }
            }
            return txt;
        }

        #endregion

        private void LoadObvetro()
        {
            ObvetroEditor.TextValue = VisitHelpers.GetObvetroSummary(GetVisitValues(Constants.ObveTroList()),
                VisitRec.ObvetroList);
        }

        private PatientVisitStatus VisitStatus { get; set; }

        /// <summary>
        /// Fetched once through a short-lived VisitBp and reused afterwards.
        /// </summary>
        private PatientVisitStatus GetVisitStatus()
        {
            if (VisitStatus == null)
            {
                using (VisitBp bp = new VisitBp(Db.DbConnStr))
                {
                    VisitStatus = bp.GetPatientVisitStatus(VisitID);
                }
            }

            return VisitStatus;
        }

        private List<Modality> ModalityList { get; set; }

        /// <summary>
        /// Fetched once through a short-lived EhrBp and reused afterwards.
        /// </summary>
        private List<Modality> GetModalityList()
        {
            if (ModalityList == null)
            {
                using (EhrBp bp = new EhrBp(Db.DbConnStr))
                {
                    ModalityList = bp.GetModalityList();
                }
            }

            return ModalityList;
        }

        private TherapyLog Tl { get; set; }
        private bool TherapyLogLoaded { get; set; }

        /// <summary>
        /// Reads the therapy log for the visit's case and date and substitutes a new empty
        /// TherapyLog when none is found, so Tl is never null after this returns; LoadExercises
        /// reads Tl directly and relies on that.
        /// </summary>
        private TherapyLog GetTherapyLog()
        {
            if (TherapyLogLoaded)
            {
                return Tl;
            }

            using (TherapyLogBp bp = new TherapyLogBp(Db.DbConnStr))
            {
                Tl = bp.GetTherapyLogForVisit(PatientCaseID, VisitDate);
            }

            if (Tl == null)
            {
                Tl = new TherapyLog();
            }

            return Tl;
        }

        /// <summary>
        /// Helper notes are joined into the row's Note, each followed by a blank line; NoteHandler
        /// shows this note in the popup. The note indicator appears only when at least one note
        /// came back.
        /// </summary>
        private void LoadModalities()
        {
            ModalitiesEditor.Note = "";

            List<string> notes = new List<string>();

            ModalitiesEditor.TextValue = VisitHelpers.GetModalitySummary(VisitRec, GetVisitStatus(),
                GetTherapyLog(), GetModalityList(), ref notes);

            if (notes.Count > 0)
            {
                string txt = "";
                foreach (string s in notes)
                {
                    txt += s + "\r\n\r\n";
                }

                ModalitiesEditor.Note = txt;
            }

            ModalitiesEditor.SetNoteVisibility(notes.Count > 0);
        }

        /// <summary>
        /// The first line calls GetTherapyLog, which the later lines depend on because they read
        /// Tl. Exercise minutes are shown but locked against editing.
        /// </summary>
        private void LoadExercises()
        {
            ExerciseEditor.TextValue = VisitHelpers.GetExerciseSummary(VisitRec, GetTherapyLog());
            ExerciseEditor.Minutes = Tl.ExTime;
            ExerciseEditor.MinutesVisible = true;

            ExerciseEditor.Note = "";

            if (Tl.ExNotes.Length > 0)
            {
                ExerciseEditor.Note = Tl.ExNotes;
            }

            ExerciseEditor.SetNoteVisibility(Tl.ExNotes.Length > 0);

            ExerciseEditor.MinutesEnabled = false;
        }

        private bool RestrictionsLoaded { get; set; }

        private List<string> Restrictions { get; set; }

        /// <summary>
        /// With a treatment plan, restrictions come from its Restrictions values; otherwise the
        /// first visit value coded Restrictions is passed through RemoveCommas. An empty list means
        /// none were recorded.
        /// </summary>
        private List<string> GetRestrictions()
        {
            if (RestrictionsLoaded)
            {
                return Restrictions;
            }

            Restrictions = new List<string>();

            if (TpID > 0)
            {
                foreach (TpValue v in Db.GetTpValues(TpID, "Restrictions"))
                {
                    Restrictions.Add(v.Value);
                }
            }
            else
            {
                foreach (CodeAndValue cv in VisitRec.ValueList)
                {
                    if (cv.Code == "Restrictions")
                    {
                        Restrictions = cv.Value.RemoveCommas();
                        break;
                    }
                }
            }

            return Restrictions;
        }

        /// <summary>
        /// Restrictions come first under a bold label, and plan text follows, labelled only when
        /// restrictions precede it. Stored plan text has its pipes removed and double spacing
        /// added. With no stored plan, and unless PlanCleared is true, a follow-up line is built
        /// from Db.GetNextAppt for this patient and visit date. For example, both present give
        /// "Restrictions: ..., Plan: ...", while a plan alone gives just the plan text.
        /// </summary>
        private void LoadPlan()
        {
            PlanEditor.TextValue = "";

            string txt = "";

            if (GetRestrictions().Count > 0)
            {
                txt = "Restrictions: ".Bold() + GetRestrictions().AddCommas();
            }

            string plan = GetText("Plan");

            if (plan.Length > 0)
            {
                plan = plan.RemovePipes().AddDoubleSpace();
            }
            else if (!CheckVisitValue("PlanCleared"))
            {
                plan = VisitHelpers.GetPlanFollowUp(Db.GetNextAppt(this.PatientID, this.VisitDate));
            }
            if (txt.Length > 0) // restrictions
            {
                PlanEditor.TextValue = txt;
            }

            if (plan.Length > 0)
            {
                PlanEditor.TextValue += (PlanEditor.TextValue.Length > 0 ? ", " + "Plan: ".Bold() : "") + plan;
            }
        }

        #endregion

        #region Form Events

        /// <summary>
        /// e.Value is the clicked row's tag; only the exercises and modalities rows have notes to
        /// show, and an empty note shows nothing.
        /// </summary>
        private void NoteHandler(object sender, TextEventArgs e)
        {
            if (e.Value == "exercises")
            {
                if (ExerciseEditor.Note.Length > 0)
                {
                    PopupNote.Text = ExerciseEditor.Note;
                    popup1.PopupControl = PopupNote;

                    popup1.Show();
                }
            }
            else if (e.Value == "modalities")
            {
                if (ModalitiesEditor.Note.Length > 0)
                {
                    PopupNote.Text = ModalitiesEditor.Note;
                    popup1.PopupControl = PopupNote;

                    popup1.Show();
                }
            }
        }

        /// <summary>
        /// Ticking adds the sender's Tag string to ToCopy, and unticking removes its first match,
        /// so composite tags like "assess|tp" travel as one entry. Both import buttons are enabled
        /// exactly while ToCopy is non-empty. An untagged sender is reported by name and changes
        /// nothing.
        /// </summary>
        private void IncludeHandler(object sender, BoolEventArgs e)
        {
            if (((Control)sender).Tag == null)
            {
                Methods.DisplayMsg("Please tag " + ((Control)sender).Name, "", false);
                return;
            }

            if (!e.Value)
                ToCopy.Remove(((Control)sender).Tag.ToString());
            else
                ToCopy.Add(((Control)sender).Tag.ToString());

            FinButton1.Enabled = FinButton2.Enabled = (ToCopy.Count > 0);
        }

        /// <summary>
        /// Opens the text editor only when the story row has text.
        /// </summary>
        private void StoryEditor_OnTextDoubleClick(object sender, NoteModuleEventArgs e)
        {
            if (StoryEditor.TextValue.Length > 0)
                StoryEditor.LoadTextEditor();
        }

        /// <summary>
        /// An adjustment view is created, or recreated after disposal, only when the clicked link
        /// names at least one adjustment in the visit's list.
        /// </summary>
        private void ObvetroEditor_OnLinkClicked(object sender, TextEventArgs e)
        {
            this.ShowWaitCursor();

            if (VisitHelpers.GetObvetroByName(VisitRec.ObvetroList, e.Value).Count > 0)
            {
                if (AdjView == null || AdjView.IsDisposed)
                {
                    AdjView = new AdjustmentView();
                }
            }

            this.ShowDefaultCursor();
        }

        #endregion

        #region Button Events

        /// <summary>
        /// OnInclude receives the live ToCopy list, then OnComplete follows; either event may have
        /// no subscribers.
        /// </summary>
        private void FinButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();

            if (OnInclude != null)
            {
                OnInclude(this, new IdAndValueEventArgs(VisitID, ToCopy) { FacilityID = FacilityID });
            }

            if (OnComplete != null)
            {
                OnComplete(this, EventArgs.Empty);
            }
        }

        #endregion
    }
}
