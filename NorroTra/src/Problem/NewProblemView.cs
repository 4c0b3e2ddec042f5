/*
 * Edits one patient complaint within a visit. A host calls Initialize once to fill the drop-down
 * lists and attach handlers, then LoadData to show a Complaint and decide which controls are
 * enabled. Each editable control carries a Tag naming a complaint field; change, leave and dialog
 * handlers pass that key and the new value to CheckField, which writes the Complaint and raises
 * OnSave while the complaint has no ID, or OnUpdateField once it has one. Buttons beside text
 * fields open pick lists, note editors, a date picker and a body-region picker, and their results
 * go through the same CheckField path.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Model;
using NorroTra.Modules.Common;
using NorroTra.Modules.DoctorHome;
using NorroTra.Modules.Notes;
using NorroTra.Properties;

namespace NorroTra.Modules.Problem
{
    public partial class NewProblemView : UserControl, INewProblemView
    {
        public NewProblemView()
        {
            // The designer has to build the controls before any Tag can be set on them.
            InitializeComponent();
            // Each Tag is the field key that CheckField switches on; Field_Leave,
            // Control_ValueChanged and Vas_ValueChanged read it from the sender, so a Tag with no
            // matching case in CheckField ends in NotImplementedException.
            RegionEditor.Tag = "Region";
            NameEditor.Tag = "Location";
            VasCurrentEditor.Tag = "CurrentSeverity";
            VasWorstEditor.Tag = "WorstSeverity";
            OnsetEditor.Tag = "Onset";
            ModeOfOnsetEditor.Tag = "ModeOfOnset";
            ModeOfOnsetDetailEditor.Tag = "ModeOfOnsetDetail";
            PainFrequencyEditor.Tag = "Frequency";
            QualitiesEditor.Tag = "Qualities";
            // The radiating-pain editor writes the complaint's Symptoms field, so its key differs
            // from its control name.
            RadiatingEditor.Tag = "Symptoms";
            AggEditor.Tag = "Aggs";
            ReliefEditor.Tag = "Relief";
            WorkEditor.Tag = "Work";
            WorkDetailEditor.Tag = "WorkDetail";
            SleepEditor.Tag = "Sleep";
            SleepDetailEditor.Tag = "SleepDetail";
            OtherProvEditor.Tag = "OtherProv";
            StoryEditor.Tag = "Story";
        }
        #region ****** Events *****

        #region Public Methods
        /// <summary>
        /// Raised from CheckField and CheckOnsetDate while ID is 0, carrying the whole Complaint so
        /// the host can create it.
        /// </summary>
        public event EventHandler<ComplaintEventArgs> OnSave;
        /// <summary>
        /// Raised for a complaint that already has an ID, with a column name and value, so the host
        /// can update that single column.
        /// </summary>
        public event EventHandler<CodeAndValueEventArgs> OnUpdateField;
        public event EventHandler OnDelete;
        public event EventHandler OnSetPrimary;
        /// <summary>
        /// Raised after the location text has been accepted as a change, with the new text.
        /// </summary>
        public event EventHandler<TextEventArgs> OnNameChanged;
        /// <summary>
        /// Raised by StartOatEditor once the complaint has an OAT ID above zero.
        /// </summary>
        public event EventHandler<ComplaintEventArgs> OnOatEditor;
        /// <summary>
        /// The handler is expected to fill the Value of the IntEventArgs it receives;
        /// StartOatEditor copies that value into the complaint's OatID.
        /// </summary>
        public event EventHandler<IntEventArgs> OnGetOatId;
        /// <summary>
        /// Raised only when the user agrees to add the auto accident questionnaire after Mode of
        /// Onset is set to "Auto Accident".
        /// </summary>
        public event EventHandler OnAddAutoAccident;

        #endregion

        #endregion

        #region ****** Variables *****

        #region Public Methods

        /// <summary>
        /// ID is 0 both with no complaint loaded and for a complaint not yet saved; many branches
        /// use ID == 0 to choose OnSave over OnUpdateField.
        /// </summary>
        public int ID => MyComplaint == null ? 0 : MyComplaint.ID;
        public int Ordinal => MyComplaint == null ? 0 : MyComplaint.Ordinal;
        /// <summary>
        /// Returns the editor's display text, which LoadData fills through SymptomConversion rather
        /// than with the raw stored value.
        /// </summary>
        public string Symptoms => RadiatingEditor.Text;
        /// <summary>
        /// Returns the VAS display text, so the blank item (ID -1) gives an empty string and a
        /// choice of 7 gives "7".
        /// </summary>
        public string Pain => VasCurrentEditor.Text;

        #endregion

        #region Private Methods
        /// <summary>
        /// True only while Initialize runs; Vas_ValueChanged ignores VAS changes while it is set.
        /// </summary>
        private bool Loading { get; set; }
        private IUserInfo TheUser => Constants.TheUser;
        private IVisitData Vd { get; set; }
        private Complaint MyComplaint { get; set; }
        /// <summary>
        /// Onset dates later than this are refused by CheckOnsetDate, and it bounds the date
        /// picker.
        /// </summary>
        private DateTime VisitDate => Vd.VisitDate;
        private bool IsComplete { get; set; }
        private IPatientData MyPatient { get; set; }
        private string Gender => MyPatient.Sex;
        private string Description => NameEditor.Text;
        /// <summary>
        /// Reads and writes the loaded Complaint directly, so it may only be used after LoadData
        /// has received a non-null complaint.
        /// </summary>
        private string OriginalRegion
        {
            get => MyComplaint.OriginalRegion;
            set => MyComplaint.OriginalRegion = value;
        }
        #endregion

        #endregion

        #region ****** Methods *****

        #region Public Methods

        /// <summary>
        /// RegionPanel is docked to the top, so hiding it lets the fill-docked complaint panel take
        /// its height.
        /// </summary>
        public void HideRegionPanel()
        {
            RegionPanel.Visible = false;
            this.Invalidate();
        }
        /// <summary>
        /// Must be called once, before LoadData; LoadData detaches and reattaches the same
        /// handlers, so each change handler stays subscribed exactly once only in that order.
        /// </summary>
        public void Initialize(IVisitData vd, bool isPrimary, bool isComplete, IPatientData patient)
        {
            Loading = true;
            this.Vd = vd;
            this.IsComplete = isComplete;
            // The primary button is shown only for a secondary complaint on a visit that is not
            // complete.
            PriButton.Visible = !isPrimary && !isComplete;
            MyPatient = patient;

            // Leave and editor-button handlers are attached by walking the panels recursively, not
            // control by control.
            AddHandlers(MainPanel);

            foreach (TextEditor te in new[]{NameEditor, ModeOfOnsetDetailEditor,AggEditor, ReliefEditor, QualitiesEditor,
                         RadiatingEditor, SleepDetailEditor, WorkDetailEditor, OtherProvEditor, StoryEditor})
            {
                // Only editors that have a right-hand button get the ellipsis image; the designer
                // gives each of these one button.
                if (te.ButtonsRight.Count > 0)
                    te.ButtonsRight[0].Appearance.Image = Methods.GetAppImage(Images.Fa.FA_ELLIPSISH);
            }

            // OnsetEditor gets a calendar image and is read-only, so the onset date is normally
            // changed only through the date picker in EditButtonClicked.
            OnsetEditor.ButtonsRight[0].Appearance.Image = Methods.GetAppImage(Images.Fa.FA_CALENDAR);
            OnsetEditor.ReadOnly = true;

            // VASs
            var vas = new List<IdAndDesc>();
            // The first VAS item is a blank with ID -1, which LoadData uses to show "no score";
            // items 0 to 10 follow, twelve entries in all.
            vas.Add(new IdAndDesc(-1, ""));
            for (int loop = 0; loop <= 10; loop++) vas.Add(new IdAndDesc(loop, loop.ToString()));
            foreach (UltraCombo cbo in new UltraCombo[]{VasCurrentEditor, VasWorstEditor})
            {
                // Every VAS combo shares the same list object, and its ID column is the value
                // CheckField receives.
                cbo.DropDownStyle = UltraComboStyle.DropDownList;
                // The layout handler must be attached before DataSource is set so it runs when the
                // grid columns are built.
                cbo.InitializeLayout += Vas_InitializeLayout;
                cbo.DataSource = vas;
                cbo.ValueMember = "ID";
                cbo.DisplayMember = "Description";
                // Immediate scrolling lets the short drop-down follow the scroll thumb while the
                // user drags it.
                cbo.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            }

            // The drop-down width is sized to the longest mode-of-onset entry.
            ModeOfOnsetEditor.DataSource = Constants.ModeOfOnsetList;
            Ultra.SetComboEditorDropDownWidth(ModeOfOnsetEditor, Constants.ModeOfOnsetList);

            PainFrequencyEditor.DataSource = Constants.PainFrequencyList2;

            // A leading empty string lets the user clear the work answer; the general answers are
            // followed by the work-specific ones.
            var workList = new List<string> { "" };
            workList.AddRange(Resources.AdlAnswers.RemoveCommas());
            workList.AddRange(Resources.AdlWorkAnswers.RemoveCommas());
            WorkEditor.DataSource = workList;
            Ultra.SetComboEditorDropDownWidth(WorkEditor, workList);

            // effect on sleep
            var asl = new List<string> { "" };
            // Sleep uses the same general answers and blank first entry as work, but its own
            // answers are split with RemovePipes rather than RemoveCommas.
            asl.AddRange(Resources.AdlAnswers.RemoveCommas());
            asl.AddRange(Resources.AdlSleepAnswers.RemovePipes());
            SleepEditor.DataSource = asl;
            Ultra.SetComboEditorDropDownWidth(SleepEditor, asl);

            // auto update
            RegionEditor.ValueChanged += Control_ValueChanged;
            // Onset changes go to their own handler so that the visit-date check in CheckOnsetDate
            // runs before anything is saved.
            OnsetEditor.OnTextEditorChanged += OnsetEditor_ValueChanged;
            ModeOfOnsetEditor.OnTextEditorChanged += Control_ValueChanged;
            ModeOfOnsetDetailEditor.OnTextEditorChanged += Control_ValueChanged;
            VasCurrentEditor.ValueChanged += Vas_ValueChanged;
            VasWorstEditor.ValueChanged += Vas_ValueChanged;
            PainFrequencyEditor.ValueChanged += Control_ValueChanged;
            QualitiesEditor.OnTextEditorChanged += Control_ValueChanged;
            RadiatingEditor.OnTextEditorChanged += Control_ValueChanged;
            AggEditor.OnTextEditorChanged += Control_ValueChanged;
            ReliefEditor.OnTextEditorChanged += Control_ValueChanged;
            WorkEditor.ValueChanged += Control_ValueChanged;
            WorkDetailEditor.OnTextEditorChanged += Control_ValueChanged;
            SleepEditor.ValueChanged += Control_ValueChanged;
            SleepDetailEditor.OnTextEditorChanged += Control_ValueChanged;
            OtherProvEditor.OnTextEditorChanged += Control_ValueChanged;
            // All detail controls start disabled except NameEditor, with DeleteButton enabled only
            // when ID > 0; LoadData or a name change enables them later.
            DisableDetail(MainPanel);
            Loading = false;
        }
        /// <summary>
        /// Shows a complaint in the controls and sets which controls are usable; passing null
        /// clears every field.
        /// </summary>
        public void LoadData(Complaint complaint)
        {
            #region Disable Auto Saving
            // Handlers are removed so that filling the controls below does not call CheckField and
            // send the loaded values straight back to the host as edits.
            RegionEditor.ValueChanged -= Control_ValueChanged;
            OnsetEditor.OnTextEditorChanged -= OnsetEditor_ValueChanged;
            ModeOfOnsetEditor.OnTextEditorChanged -= Control_ValueChanged;
            ModeOfOnsetDetailEditor.OnTextEditorChanged -= Control_ValueChanged;
            VasCurrentEditor.ValueChanged -= Vas_ValueChanged;
            VasWorstEditor.ValueChanged -= Vas_ValueChanged;
            PainFrequencyEditor.ValueChanged -= Control_ValueChanged;
            QualitiesEditor.OnTextEditorChanged -= Control_ValueChanged;
            RadiatingEditor.OnTextEditorChanged -= Control_ValueChanged;
            AggEditor.OnTextEditorChanged -= Control_ValueChanged;
            ReliefEditor.OnTextEditorChanged -= Control_ValueChanged;
            WorkEditor.ValueChanged -= Control_ValueChanged;
            WorkDetailEditor.OnTextEditorChanged -= Control_ValueChanged;
            SleepEditor.ValueChanged -= Control_ValueChanged;
            SleepDetailEditor.OnTextEditorChanged -= Control_ValueChanged;
            OtherProvEditor.OnTextEditorChanged -= Control_ValueChanged;
            #endregion
            // The OAT panel is shown for every load; LoadOatPanel then sets its text from the
            // complaint's OatID.
            OatPanel.Visible = true;
            MyComplaint = complaint;
            // When the complaint is not null but its ID is 0, neither branch runs and the controls
            // keep whatever they held before.
            if (MyComplaint == null)
            {
                NameEditor.Text = "";
                RegionEditor.Value = null;
                // Selecting the -1 item shows the blank entry rather than a score of 0.
                VasCurrentEditor.Value = -1;
                VasWorstEditor.Value = -1;
                OnsetEditor.Text = "";
                ModeOfOnsetEditor.Text = "";
                ModeOfOnsetDetailEditor.Text = "";
                PainFrequencyEditor.Value = "";
                QualitiesEditor.Text = "";
                RadiatingEditor.Text = "";
                AggEditor.Text = "";
                ReliefEditor.Text = "";
                WorkEditor.Text = "";
                WorkDetailEditor.Text = "";
                SleepEditor.Text = "";
                SleepDetailEditor.Text = "";
                OtherProvEditor.Text = "";
                StoryEditor.Text = "";
            }
            else if (MyComplaint.ID > 0)
            {
                NameEditor.Text = MyComplaint.Location;
                RegionEditor.Value = MyComplaint.Region;
                // Negative severities are not pushed into the combo, so a stored -1 leaves the
                // combo at its current value.
                if (MyComplaint.CurrentSeverity >= 0) VasCurrentEditor.Value = MyComplaint.CurrentSeverity;
                if (MyComplaint.WorstSeverity >= 0) VasWorstEditor.Value = MyComplaint.WorstSeverity;
                OnsetEditor.Text = MyComplaint.Onset;
                ModeOfOnsetEditor.Text = MyComplaint.ModeOfOnset;
                ModeOfOnsetDetailEditor.Text = MyComplaint.ModeOfOnsetDetail;
                // Stored frequencies of seven or more characters are matched on their first seven
                // characters, ignoring case, against PainFrequencyList2; for example a stored
                // "frequently" and a list entry "Frequent" both give "frequen", so the list entry
                // is shown and also written back into the complaint.
                if (MyComplaint.Frequency.Length >= 7)
                {
                    foreach (string st in Constants.PainFrequencyList2)
                    {
                        if (MyComplaint.Frequency.Left(7).ToLower() == st.Left(7).ToLower())
                        {
                            PainFrequencyEditor.Text = st;
                            MyComplaint.Frequency = st;
                            CheckField("Frequency", MyComplaint.Frequency);
                            break;
                        }
                    }
                }
                else PainFrequencyEditor.Text = MyComplaint.Frequency;
                // Qualities, aggravators and relievers are passed through Recomma for display, and
                // symptoms through SymptomConversion.
                QualitiesEditor.Text = MyComplaint.Qualities.Recomma();
                RadiatingEditor.Text = Methods.SymptomConversion(MyComplaint.Symptoms);
                AggEditor.Text = MyComplaint.Aggs.Recomma();
                ReliefEditor.Text = MyComplaint.Relief.Recomma();
                WorkEditor.Text = MyComplaint.Work;
                WorkDetailEditor.Text = MyComplaint.WorkDetail;
                SleepEditor.Text = MyComplaint.Sleep;
                SleepDetailEditor.Text = MyComplaint.SleepDetail;
                OtherProvEditor.Text = MyComplaint.OtherProv;
                StoryEditor.Text = MyComplaint.Story;
            } 
            // Must come after MyComplaint is set, since it reads OatID and ID from it.
            LoadOatPanel();

            #region Enable Auto Saving
            // Handlers are attached again only after every control holds the loaded values.
            RegionEditor.ValueChanged += Control_ValueChanged;
            OnsetEditor.OnTextEditorChanged += OnsetEditor_ValueChanged;
            ModeOfOnsetEditor.OnTextEditorChanged += Control_ValueChanged;
            ModeOfOnsetDetailEditor.OnTextEditorChanged += Control_ValueChanged;
            VasCurrentEditor.ValueChanged += Vas_ValueChanged;
            VasWorstEditor.ValueChanged += Vas_ValueChanged;
            PainFrequencyEditor.ValueChanged += Control_ValueChanged;
            QualitiesEditor.OnTextEditorChanged += Control_ValueChanged;
            RadiatingEditor.OnTextEditorChanged += Control_ValueChanged;
            AggEditor.OnTextEditorChanged += Control_ValueChanged;
            ReliefEditor.OnTextEditorChanged += Control_ValueChanged;
            WorkEditor.ValueChanged += Control_ValueChanged;
            WorkDetailEditor.OnTextEditorChanged += Control_ValueChanged;
            SleepEditor.ValueChanged += Control_ValueChanged;
            SleepDetailEditor.OnTextEditorChanged += Control_ValueChanged;
            OtherProvEditor.OnTextEditorChanged += Control_ValueChanged;
            #endregion
            // An incomplete visit enables all detail controls once the complaint is saved or has a
            // name.
            if (ID > 0 || NameEditor.Text.Length > 0)
            {
                if (!IsComplete)
                {
                    EnableDetail(MainPanel);
                    return;
                }
            }
            // A new complaint always leaves the name editor usable, even on a complete visit; a
            // saved complaint on a complete visit locks the name and hides the delete and OAT
            // buttons.
            if (ID == 0) NameEditor.Enabled = true;
            else
            {
                if(IsComplete)
                {
                    NameEditor.Enabled = false;
                    DeleteButton.Visible = false;
                    OatButton.Visible = false;
                }
            }
        }
        /// <summary>
        /// Used by the host to put the cursor in the name field.
        /// </summary>
        public void NameFocus() => NameEditor.Focus();
        /// <summary>
        /// Needs a non-null complaint loaded through LoadData.
        /// </summary>
        public void SetComplaintOrdinal(int value) => MyComplaint.Ordinal = value;
        #endregion
        #region Private Methods
        /// <summary>
        /// Matching on the type's short name means only controls whose class is named exactly
        /// TextEditor, ComboTextEditor or Panel are handled; a FlowLayoutPanel such as OatPanel is
        /// not searched.
        /// </summary>
        private void AddHandlers(Panel pnl)
        {
            foreach (Control ctrl in pnl.Controls)
            {
                // Both editor kinds commit their text through CheckField when focus leaves them,
                // using their Tag as the field key.
                if (ctrl.GetType().Name == "TextEditor"
                    || ctrl.GetType().Name == "ComboTextEditor")
                    ctrl.Leave += Field_Leave;
                if (ctrl.GetType().Name == "TextEditor")
                {
                    // Only TextEditors that have a right-hand button get the click handler; the
                    // button routes to EditButtonClicked by the control's Name.
                    if (((TextEditor)ctrl).ButtonsRight.Count > 0)
                        ((TextEditor)ctrl).EditorButtonClick += TextBox_EditorButtonClick;
                }
                else if (ctrl.GetType().Name == "Panel") AddHandlers((Panel)ctrl);
            }
        }
        /// <summary>
        /// Child panels are searched recursively, while a FlowLayoutPanel such as OatPanel is
        /// disabled as a single control, which also disables its buttons and labels.
        /// </summary>
        private void DisableDetail(Panel pnl)
        {
            foreach (Control ctrl in pnl.Controls)
            {
                if (ctrl.GetType().Name == "Panel") DisableDetail((Panel)ctrl);
                else
                {
                    // NameEditor is skipped so a new complaint can always be named first.
                    if (ctrl.Name != "NameEditor")
                    {
                        // DeleteButton stays usable for a saved complaint so it can still be
                        // removed.
                        if (ctrl.Name == "DeleteButton")
                            ctrl.Enabled = (ID > 0);
                        else ctrl.Enabled = false;
                    }
                }
            }
        }
        /// <summary>
        /// Enables every non-panel control in the tree, including DeleteButton, PriButton and
        /// OatPanel, whatever their previous state.
        /// </summary>
        private void EnableDetail(Panel pnl)
        {
            foreach (Control ctrl in pnl.Controls)
            {
                if (ctrl.GetType().Name == "Panel") EnableDetail((Panel)ctrl);
                else ctrl.Enabled = true;
            }
        }
        /// <summary>
        /// Writes one field into MyComplaint and notifies the host, returning true only when the
        /// value changed; null or unchanged values return false and raise nothing. The optional
        /// column replaces the field key in the update event. MyComplaint must be non-null before
        /// any field is changed.
        /// </summary>
        private bool CheckField(string field, object value, string column = "")
        {
            if (value == null) return false;
            switch (field)
            {
                case "Region":
                    if (MyComplaint.Region == value.ToString()) return false;
                    MyComplaint.Region = value.ToString();
                    break;
                // A new location clears OriginalRegion both in the complaint and in the host, so a
                // later symptom or OAT edit asks for the region again.
                case "Location":
                    if (MyComplaint.Location == value.ToString()) return false;
                    MyComplaint.Location = value.ToString();
                    MyComplaint.OriginalRegion = "";
                    OnUpdateField?.Invoke(this, new CodeAndValueEventArgs("OriginalRegion", ""));
                    break;
                case "Onset":
                    if (MyComplaint.Onset == value.ToString()) return false;
                    MyComplaint.Onset = value.ToString();
                    break;
                // A VAS of 5 against a stored 3 stores 5 and reports ("CurrentSeverity", 5); a
                // non-numeric value is refused.
                case "CurrentSeverity":
                    if (!value.ToString().IsNumeric() || MyComplaint.CurrentSeverity == Convert.ToInt32(value))
                        return false;
                    if (value.ToString().IsNumeric()) MyComplaint.CurrentSeverity = Convert.ToInt32(value);
                    break;
                // The average, best, comparison and percentage cases have no Tag in this control
                // and are reached only through their field keys.
                case "AvgSeverity":
                    if (!value.ToString().IsNumeric() || MyComplaint.AvgSeverity == Convert.ToInt32(value))
                        return false;
                    if (value.ToString().IsNumeric()) MyComplaint.AvgSeverity = Convert.ToInt32(value);
                    break;
                case "BestSeverity":
                    if (!value.ToString().IsNumeric() || MyComplaint.BestSeverity == Convert.ToInt32(value))
                        return false;
                    if (value.ToString().IsNumeric()) MyComplaint.BestSeverity = Convert.ToInt32(value);
                    break;
                case "WorstSeverity":
                    if (!value.ToString().IsNumeric() || MyComplaint.WorstSeverity == Convert.ToInt32(value))
                        return false;
                    if (value.ToString().IsNumeric())MyComplaint.WorstSeverity = Convert.ToInt32(value);
                    break;
                case "Frequency":
                    if (MyComplaint.Frequency == value.ToString()) return false;
                    MyComplaint.Frequency = value.ToString();
                    break;
                case "CompareLastVisit":
                    if (MyComplaint.CompareLastVisit == value.ToString()) return false;
                    MyComplaint.CompareLastVisit = value.ToString();
                    break;
                case "PercImproved":
                    if (!value.ToString().IsNumeric() || MyComplaint.PercImproved == Convert.ToInt32(value))
                        return false;
                    if (value.ToString().IsNumeric()) MyComplaint.PercImproved = Convert.ToInt32(value);
                    break;
                case "Story":
                    if (MyComplaint.Story == value.ToString()) return false;
                    MyComplaint.Story = value.ToString();
                    break;
                case "Qualities":
                    if (MyComplaint.Qualities == value.ToString()) return false;
                    MyComplaint.Qualities = value.ToString();
                    break;
                case "Symptoms":
                    if (MyComplaint.Symptoms == value.ToString()) return false;
                    MyComplaint.Symptoms = value.ToString();
                    break;
                case "Aggs":
                    if (MyComplaint.Aggs == value.ToString()) return false;
                    MyComplaint.Aggs = value.ToString();
                    break;
                case "Relief":
                    if (MyComplaint.Relief == value.ToString()) return false;
                    MyComplaint.Relief = value.ToString();
                    break;
                case "Work":
                    if (MyComplaint.Work == value.ToString()) return false;
                    MyComplaint.Work = value.ToString();
                    break;
                case "WorkDetail":
                    if (MyComplaint.WorkDetail == value.ToString()) return false;
                    MyComplaint.WorkDetail = value.ToString();
                    break;
                case "Sleep":
                    if (MyComplaint.Sleep == value.ToString()) return false;
                    MyComplaint.Sleep = value.ToString();
                    break;
                case "SleepDetail":
                    if (MyComplaint.SleepDetail == value.ToString()) return false;
                    MyComplaint.SleepDetail = value.ToString();
                    break;
                case "ModeOfOnset":
                    if (MyComplaint.ModeOfOnset == value.ToString()) return false;
                    MyComplaint.ModeOfOnset = value.ToString();
                    break;
                case "ModeOfOnsetDetail":
                    if (MyComplaint.ModeOfOnsetDetail == value.ToString()) return false;
                    MyComplaint.ModeOfOnsetDetail = value.ToString();
                    break;
                case "OtherProv":
                    if (MyComplaint.OtherProv == value.ToString()) return false;
                    MyComplaint.OtherProv = value.ToString();
                    break;
                // Any key without a case, such as a new Tag, throws here rather than being
                // ignored.
                default:
                    throw new NotImplementedException("Unhandled Visit Field: " + field);
            }

            // A complaint that is not yet saved is sent whole so the host can create it; a saved
            // one gets a single column update, using the column override when given (NameChange
            // passes "Name" for Location).
            if (ID == 0) OnSave?.Invoke(this, new ComplaintEventArgs(MyComplaint));
            else OnUpdateField?.Invoke(this, new CodeAndValueEventArgs((column.Length > 0 ? column : field), value));

            // add auto Accident Questionnaire
            if (field == "ModeOfOnset" && value.ToString() == "Auto Accident" && !Vd.AutoAccident)
            {
                // Asked only when the visit is not already marked as an auto accident, and only
                // after the change has been sent to the host.
                if (Methods.GetYesNo("Do you want to add the Auto Accident Questionnaire?", "Auto Accident", false))
                    OnAddAutoAccident?.Invoke(this, EventArgs.Empty);
            }
  
            return true;
        }
        /// <summary>
        /// Drops the assessment link held in the complaint and redraws the panel in its "Add"
        /// state.
        /// </summary>
        public void ClearOatPanel()
        {
            if (MyComplaint != null) MyComplaint.OatID = 0;
            LoadOatPanel();
        }
        /// <summary>
        /// With no complaint or an OatID of 0 the labels are blanked and the button offers to add
        /// one; otherwise the description comes from the user's location and the score is built
        /// from the problem's stored answers.
        /// </summary>
        public void LoadOatPanel()
        {
            if (MyComplaint == null || MyComplaint.OatID == 0)
            {
                OatLabel.Text = "";
                OatScoreLabel.Text = "";
                OatButton.Text = "Add Outcome Assessment";
            }
            else
            {
                OatButton.Text = "View";
                OatLabel.Text = TheUser.Location.GetOatDescription(MyComplaint.OatID);
                // The score needs both the complaint ID and OatID; the list of answers found for
                // them is turned into the question list that the score is computed from.
                using (var bp = new OatBp(TheUser.ConnectionString))
                {
                    var pol = bp.GetPortalProblemOatList(ID, MyComplaint.OatID);
                    OatScore os = OatHelpers.GetOatScoreFromProblemOatList(OatLabel.Text, bp.GetProblemOatQuestionList(pol));
                    OatScoreLabel.Text = Methods.FormatOatScore(os);
                }
            }
        }
        /// <summary>
        /// Commits the typed location: an emptied name is put back to the stored one, and a real
        /// change is saved under the column "Name" and announced through OnNameChanged.
        /// </summary>
        private void NameChange()
        {
            if (Description.Length == 0)
            {
                // Needs a loaded complaint; the stored location replaces the blank text and
                // nothing is saved.
                NameEditor.Text = MyComplaint.Location;
                return;
            }
            if (CheckField("Location", Description, "Name"))
            {
                OnNameChanged?.Invoke(this, new TextEventArgs(NameEditor.Text));
            }
            // The empty case has already returned, so detail controls are enabled whenever a name
            // is present, even if it did not change.
            if (Description.Length > 0) EnableDetail(MainPanel);
        }
        /// <summary>
        /// Opens the dialog tied to the editor button that was clicked, selected by control Name,
        /// and saves the result through CheckField; each case logs its own errors, and the outer
        /// catch logs anything else.
        /// </summary>
        private void EditButtonClicked(string key)
        {
            try
            {
                switch (key)
                {
                    case "NameEditor":
                        try
                        {
                            using (var form = new ControlForm())
                            using(var ctrl = new BodyRegionSelectView())
                            {
                                Methods.InitializeForm(form, ctrl, "Select Region");
                                // The picker receives the patient's gender and the current
                                // description so it can start from the existing choice.
                                ctrl.Initialize("Problems", Gender, Description);
                                form.ShowDialog();
                                // An empty or cancelled selection leaves the name unchanged.
                                if (ctrl.Saved && ctrl.Value.Length > 0)
                                {
                                    // The picked region is passed through the patient's FormatText
                                    // before use, and the name editor shows it only if CheckField
                                    // accepts it as a change.
                                    var text = MyPatient.FormatText(ctrl.Value);
                                    if (CheckField("Location", text, "Name"))
                                    {
                                        NameEditor.Text = text;
                                        OnNameChanged?.Invoke(this, new TextEventArgs(Description));
                                        EnableDetail(MainPanel);
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            Methods.LogError("NewProblemView.EditName", ex);
                        }
                        break;
                    case "StoryEditor":
                        try
                        {
                            using (var form = new ControlForm())
                            using (var ctrl = new NotesView())
                            {
                                Methods.InitializeForm(form, ctrl, "Additional Information");
                                // The "AddInfo" parameter selects the note set offered in the
                                // notes editor; the current story text is given as the starting
                                // value.
                                using (var pres = new NotesPresenter(ctrl, new MicroNotesParm("AddInfo")))
                                {
                                    pres.LoadData("Enter additional information regarding " + MyPatient.TitleLast + "'s complaint (" + NameEditor.Text + ")", StoryEditor.Text, false, Vd);
                                    form.ShowDialog();
                                    if (pres.NoteSaved)
                                    {
                                        var story = pres.GetValue();
                                        // The editor is updated only when the saved note differs
                                        // from the stored story.
                                        if (CheckField("Story", story)) StoryEditor.Text = story;
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            Methods.LogError("NewProblemView.EditStory", ex);
                        }
                        break;
                    case "OnsetEditor":
                        try
                        {
                            DateTime? dt = null;
                            // Existing text is given to the picker as its start date only when it
                            // parses as a date; otherwise the picker starts empty.
                            if (OnsetEditor.Text.Length > 0 &&
                                OnsetEditor.Text.IsDate()) dt = Convert.ToDateTime(OnsetEditor.Text);

                            var dr = Methods.GetDate("Onset of Symptoms", "When did the symptoms start?", dt, VisitDate);
                            if (dr.Success)
                            {
                                // A cleared date becomes an empty onset, and any chosen date is
                                // written as a short date string before CheckOnsetDate validates
                                // it.
                                var onset = dr.Date == null ? "" : dr.Date.Value.ToShortDateString();
                                OnsetEditor.Text = onset;
                                CheckOnsetDate();
                            }
                        }
                        catch (Exception ex)
                        {
                            Methods.LogError("NewProblemView.EditOnset", ex);
                        }
                        break;
                    case "ModeOfOnsetDetailEditor":
                        try
                        {
                            using (var form = new ControlForm())
                            using (var ctrl = new NotesView())
                            {
                                Methods.InitializeForm(form, ctrl, "Mode of Onset Detail: " + ModeOfOnsetEditor.Text);
                                using (var pres = new NotesPresenter(ctrl, new MicroNotesParm("ModeOfOnset")))
                                {
                                    pres.LoadData("Please enter the details for how the problem started", ModeOfOnsetDetailEditor.Text, false,Vd);
                                    form.ShowDialog();
                                    if (pres.NoteSaved)
                                    {
                                        var detail = pres.GetValue();
                                        if (CheckField("ModeOfOnsetDetail", detail)) ModeOfOnsetDetailEditor.Text = detail;
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            Methods.LogError("NewProblemView.EditModeDetail", ex);
                        }
                        break;
                    case "QualitiesEditor":
                        // qualities
                        try
                        {
                            // The pain qualities come from the database, with "Other" always added
                            // last.
                            var ql = new List<string>();
                            using (var bp = new EhrBp(TheUser.ConnectionString))
                            {
                                ql.AddRange(bp.QualitiesList());
                            }
                            ql.Add("Other");
                            MultiChoice(QualitiesEditor, "Qualities",MyPatient.Identifier() + ": Pain Qualities",
                                "What qualities describe the pain?", ql, QualitiesEditor.Text, "Save");
                        }
                        catch (Exception ex)
                        {
                            Methods.LogError("NewProblemView.EditQual", ex);
                        }
                        break;
                    case "RadiatingEditor":
                        // symptoms
                        try
                        {
                            // Symptoms depend on the complaint's original region, so one is asked
                            // for first; cancelling or picking nothing leaves the method without
                            // opening the symptoms dialog.
                            if (OriginalRegion.Length == 0)
                            {
                                var ret = Methods.SingleChoice("Select Complaint Region", "Please indicate the region for this complaint", Constants.ComplaintRegions, 200, 45);
                                if (!ret.Saved || ret.Value.Length == 0) return;
                                OriginalRegion = ret.Value;
                                // A new complaint keeps the region only in MyComplaint until its
                                // next OnSave sends the whole complaint; a saved one updates the
                                // column at once.
                                if (ID > 0) OnUpdateField?.Invoke(this, new CodeAndValueEventArgs("OriginalRegion", OriginalRegion));
                            }
                            using (var form = new ControlForm())
                            using (var ctrl = new SymptomsView())
                            {
                                ctrl.Initialize(RadiatingEditor.Text, MyComplaint.OriginalRegion);
                                Methods.InitializeForm(form, ctrl, "Where does the pain radiate?");
                                form.ShowDialog();
                                if (ctrl.Saved)
                                {
                                    // The saved symptom value is passed through SymptomConversion,
                                    // the same conversion LoadData uses, before it is compared and
                                    // shown.
                                    var symptoms = Methods.SymptomConversion(ctrl.Value);
                                    if (CheckField("Symptoms", symptoms)) RadiatingEditor.Text = symptoms;
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            Methods.LogError("NewProblemView.EditRadiating", ex);
                        }

                        break;
                    case "AggEditor":
                        try
                        {
                            // Aggravators come from a fixed constant list, with "Other" added at
                            // the end.
                            var rl = new List<string>();
                            rl.AddRange(Constants.AggravatorsList);
                            rl.Add("Other");
                            MultiChoice(AggEditor, "Aggs", MyPatient.Identifier() + ": Aggravators",
                                "What aggravates the pain?", rl, AggEditor.Text, "Save");
                        }
                        catch (Exception ex)
                        {
                            Methods.LogError("NewProblemView.EditAgg", ex);
                        }
                        break;
                    case "ReliefEditor":
                        try
                        {
                            // Relievers are read from the database, with "Other" added at the end.
                            var rl = new List<string>();
                            using (var bp = new EhrBp(TheUser.ConnectionString))
                            {
                                rl.AddRange(bp.RelieversList());
                            }
                            rl.Add("Other");
                            MultiChoice(ReliefEditor, "Relief", MyPatient.Identifier() + ": Relievers",
                                "What relieves the pain?", rl, ReliefEditor.Text, "Save");
                        }
                        catch (Exception ex)
                        {
                            Methods.LogError("NewProblemView.EditRelief", ex);
                        }
                        break;
                    case "OtherProvEditor":
                        // other providers
                        try
                        {
                            // Unlike the other pick lists, the providers list gets no "Other"
                            // entry.
                            var op = new List<string>();
                            op.AddRange(Constants.OtherProvidersList);
                            MultiChoice(OtherProvEditor, "OtherProv", MyPatient.Identifier() + ": Other Providers",
                                "What other providers has the patient seen for this complaint?", op, OtherProvEditor.Text, "Save");
                        }
                        catch (Exception ex)
                        {
                            Methods.LogError("NewProblemView.EditOtherProv", ex);
                        }
                        break;
                    // Work and sleep details share EditNote and differ only in field key, note
                    // type, title and prompt.
                    case "WorkDetailEditor":
                        // work detail
                        EditNote(WorkDetailEditor, "WorkDetail", "WorkEffect", "Effect on Work",
                            "Add details regarding how this complaint affects " + MyPatient.hisher + " occupation");
                        break;
                    case "SleepDetailEditor":
                        EditNote(SleepDetailEditor, "SleepDetail", "SleepEffect", "Effect on Sleep",
                            "Add details regarding how this complaint affects " + MyPatient.hisher + " sleep");
                        break;
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("NewProblemView.EditButtonClicked", ex);
            }
        }
        /// <summary>
        /// Saves the onset text if it changed and is not after the visit date. Text that is not a
        /// date is saved as typed; a date even one day after the visit date is refused with a
        /// message, and the stored onset is put back.
        /// </summary>
        private void CheckOnsetDate()
        {
            if (MyComplaint.Onset == OnsetEditor.Text) return;
            DateTime? dt = null;
            if (OnsetEditor.Text.IsDate()) dt = Convert.ToDateTime(OnsetEditor.Text);
            if (dt != null && dt.Value > VisitDate)
            {
                Methods.DisplayMsg("Onset Date cannot occur after the Visit Date.");
                OnsetEditor.Text = MyComplaint.Onset;
                return;
            }
            // Shows the wait cursor; the calling handler sets the default cursor again after this
            // returns.
            this.ShowWaitCursor();
            // The complaint is written directly and the host is told here, so the auto accident
            // prompt in CheckField is not involved.
            MyComplaint.Onset = OnsetEditor.Text;
            if (ID == 0) OnSave?.Invoke(this, new ComplaintEventArgs(MyComplaint));
            else OnUpdateField?.Invoke(this, new CodeAndValueEventArgs("Onset", OnsetEditor.Text));
        }
        /// <summary>
        /// Opens the shared note editor with the current text; when saved, the editor shows the new
        /// text and the field is committed through CheckField.
        /// </summary>
        private void EditNote(TextEditor ctrl, string field, string type, string title, string prompt)
        {
            var dr = ProblemHelpers.EditNote(ctrl.Text, type, title, prompt, Vd);
            if (dr.Saved)
            {
                ctrl.Text = dr.Value;
                CheckField(field, ctrl.Text);
            }
        }
        /// <summary>
        /// Shows a multiple-choice dialog seeded with the current value; unless cancelled, the
        /// selection is written back to the editor in comma form and then committed under the given
        /// field key.
        /// </summary>
        private void MultiChoice(TextEditor ctrl, string field, string title, string prompt,
            List<string> choices, string value, string finished_label)
        {
            using (var form = new ControlForm())
            using (var ctrl1 = new MultiChoiceView())
            {
                Methods.InitializeForm(form, ctrl1, title);
                ctrl1.Initialize(MyPatient, prompt, choices, value, finished_label,"");
                form.ShowDialog();
                if (!ctrl1.Cancelled)
                {
                    // Selected values are passed through RemoveCommas and then AddCommas, so the
                    // editor and the stored field hold the same text.
                    ctrl.Text = ctrl1.SelectedValues.RemoveCommas().AddCommas();
                    CheckField(field, ctrl.Text);
                }
            }
        }
        /// <summary>
        /// Offers the region descriptions defined for the user's location; the returned value is
        /// whatever the choice dialog holds, and callers treat an empty string as cancelled.
        /// </summary>
        private string GetOriginalRegion(string name)
        {
            // select region
            List<string> list = new List<string>();
            foreach (Region reg in TheUser.Location.GetRegionList()) list.Add(reg.Description);
            // The prompt names the complaint when it has a name and says "the complaint"
            // otherwise.
            var ret = Methods.SingleChoice("Complaint Region", "Please select the region for " + (name.Length == 0 ? "the complaint" : name), list, 200, 45);  
            return ret.Value;
        }
        /// <summary>
        /// Makes sure the complaint has an original region and an OAT ID, then asks the host to
        /// open the assessment editor. The host is asked for an ID first; if it returns none, the
        /// user picks an assessment by name and it is turned into an ID.
        /// </summary>
        private void StartOatEditor()
        {
            // The region is needed only before an assessment is first attached; cancelling here
            // abandons the whole action.
            if (MyComplaint.OatID == 0 && MyComplaint.OriginalRegion.Length == 0)
            {
                var ret = GetOriginalRegion(NameEditor.Text);
                if (ret.Length == 0) { return; }
                MyComplaint.OriginalRegion = ret;
                // Unlike the symptom path, the region update is sent here whether or not the
                // complaint has been saved.
                OnUpdateField?.Invoke(this, new CodeAndValueEventArgs("OriginalRegion", MyComplaint.OriginalRegion));
            }

            if (MyComplaint.OatID == 0)
            {
                var id = new IntEventArgs();
                OnGetOatId?.Invoke(this, id);
                MyComplaint.OatID = id.Value;
            }

            // An ID supplied by the host opens the editor at once and skips the manual choice.
            if (MyComplaint.OatID > 0)
            {
                OnOatEditor?.Invoke(this, new ComplaintEventArgs(MyComplaint));
                return;
            }

            var value = ProblemHelpers.SelectOat(0);
            if (value.Length > 0)
            {
                // A name that has no ID at the user's location attaches nothing and opens no
                // editor.
                var id = TheUser.Location.GetOatID(value);
                if (id > 0)
                {
                    MyComplaint.OatID = id;

                    OnOatEditor?.Invoke(this, new ComplaintEventArgs(MyComplaint));
                }
            }
        }
        #endregion
        #region Control Events
        /// <summary>
        /// Hides the header row and the ID and Code columns so the drop-down shows only the
        /// description, stretched to the full width.
        /// </summary>
        private void Vas_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridLayout layout = e.Layout;
            var gridBand = layout.Bands[0];
            gridBand.ColHeadersVisible = false;
            gridBand.Columns["ID"].Hidden = true;
            gridBand.Columns["Code"].Hidden = true;
            layout.AutoFitStyle = AutoFitStyle.ExtendLastColumn;
        }
        /// <summary>
        /// The combo's Value is the chosen ID from the VAS list, so CheckField gets a number
        /// between -1 and 10.
        /// </summary>
        private void Vas_ValueChanged(object sender, EventArgs e)
        {
            if (Loading) return;
            CheckField(((Control)sender).Tag.ToString(), ((UltraCombo)sender).Value);
        }
        /// <summary>
        /// Commits the name when focus leaves the name editor; NameEditor is also a TextEditor, so
        /// Field_Leave runs for it as well.
        /// </summary>
        private void NameEditor_Leave(object sender, EventArgs e) => NameChange();
        /// <summary>
        /// Leaving any text editor commits its current text under its Tag; unchanged text is
        /// dropped by CheckField.
        /// </summary>
        private void Field_Leave(object sender, EventArgs e) =>
            CheckField(((Control)sender).Tag.ToString(), ((Control)sender).Text);
        /// <summary>
        /// Enter commits the name early, but only for a complaint not yet saved and only when text
        /// has been typed.
        /// </summary>
        private void NameEditor_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && ID == 0 && Description.Length > 0)
                NameChange();
        }
        /// <summary>
        /// Commits on each change raised by combo and text editors, then resets the cursor that
        /// ModeOfOnsetEditor_AfterCloseUp or CheckOnsetDate may have set to waiting.
        /// </summary>
        private void Control_ValueChanged(object sender, EventArgs e)
        {
            CheckField(((Control)sender).Tag.ToString(), ((Control)sender).Text);
            this.ShowDefaultCursor();
        }
        private void OnsetEditor_ValueChanged(object sender, EventArgs e)
        {
            CheckOnsetDate();
            this.ShowDefaultCursor();
        }
        /// <summary>
        /// The control's Name, not its Tag, picks the dialog; the wait cursor covers any database
        /// reads done before the dialog opens.
        /// </summary>
        private void TextBox_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            this.ShowWaitCursor();
            EditButtonClicked(((Control)sender).Name);
            this.ShowDefaultCursor();
        }
        /// <summary>
        /// The wait cursor is shown as the drop-down closes and is reset by Control_ValueChanged
        /// once the change has been handled.
        /// </summary>
        private void ModeOfOnsetEditor_AfterCloseUp(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
        }
        private void PriButton_Click(object sender, EventArgs e)
        {
            OnSetPrimary?.Invoke(this, EventArgs.Empty);
        }
        /// <summary>
        /// Only a saved, named complaint asks for confirmation; a new or unnamed one is deleted at
        /// once through OnDelete.
        /// </summary>
        private void DeleteButton_Click(object sender, EventArgs e)
        {
            if (ID > 0 && NameEditor.Text.Length > 0)
            {
                if (!Methods.GetYesNo("Are you certain you would like to delete the complaint \"" + NameEditor.Text + "\"?", "Delete Complaint", false)) return;
            }
            OnDelete?.Invoke(this, EventArgs.Empty);
        }
        /// <summary>
        /// The wait cursor covers the region prompt, the host ID request and any database lookup
        /// done in StartOatEditor.
        /// </summary>
        private void OatButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            StartOatEditor();
            this.ShowDefaultCursor();
        }
        #endregion
        #endregion
    }
}
