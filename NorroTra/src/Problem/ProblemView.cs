/*
 * Edits one visit complaint. Initialize copies the complaint into the controls, then wires change,
 * leave and editor-button handlers. Every edit, whether typed or chosen in a popup dialog, goes
 * through CheckField. CheckField writes only changed values into MyComplaint, then raises OnSave
 * with the whole complaint while its ID is 0, or OnUpdateField with a single field code and value
 * once it has one. The Loading flag stays set during setup so that filling the controls raises no
 * saves. The detail controls stay disabled until the complaint has an ID or a location name.
 * Deleting, resolving, making primary and opening the outcome assessment are only reported through
 * events, and the host acts on them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using NorroTra.Modules.Common;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Model;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinListView;
using NorroTra.Modules.Notes;
using NorroTra.Modules.DoctorHome;

namespace NorroTra.Modules.Problem
{
    /// <summary>
    /// ProblemView is the screen that allows the provider to enter detail about the chief complaint.
    /// </summary>
    public partial class ProblemView : UserControl, IProblemView, IVisitControl
    {
        #region Events

        /// <summary>
        /// Raised by CheckField and CheckOnsetDate while ID is 0. It carries the whole complaint,
        /// so as long as ID stays 0 every further change raises it again.
        /// </summary>
        public event EventHandler<ComplaintEventArgs>? OnSave;

        /// <summary>
        /// Raised once ID is nonzero. The code is a control Tag, a column override such as "Name",
        /// or "Region" from the radiating and outcome assessment flows.
        /// </summary>
        public event EventHandler<CodeAndValueEventArgs>? OnUpdateField;

        /// <summary>
        /// DeleteButton_Click passes true after the plain confirmation. It passes true or false for
        /// dialog results 0 and 1, and raises nothing for any other result.
        /// </summary>
        public event EventHandler<BoolEventArgs>? OnDelete;

        /// <summary>
        /// Raised only by PriButton. The button is disabled only when the host calls SetPrimary.
        /// </summary>
        public event EventHandler? OnSetPrimary;

        /// <summary>
        /// Carries the negation of the current Resolved flag. The button caption and indicator
        /// change only when LoadData runs again.
        /// </summary>
        public event EventHandler<BoolEventArgs>? OnResolved;

        /// <summary>
        /// Raised after the location name changes, either by typing (NameChange) or through the
        /// region dialog.
        /// </summary>
        public event EventHandler<TextEventArgs>? OnNameChanged;

        /// <summary>
        /// Raised only for the complaint with Ordinal 1, and only when the onset text parsed as a
        /// date.
        /// </summary>
        public event EventHandler<DateEventArgs>? OnUpdateOnsetDate;

        /// <summary>
        /// Raised only after MyComplaint.OatID has been set to a value above 0.
        /// </summary>
        public event EventHandler<ComplaintEventArgs>? OnOatEditor;

        /// <summary>
        /// The listener fills IntEventArgs.Value. A 0 left there makes StartOatEditor fall back to
        /// asking the user.
        /// </summary>
        public event EventHandler<IntEventArgs>? OnGetOatId;

        /// <summary>
        /// Raised only by Complete().
        /// </summary>
        public event EventHandler? OnComplete;

        #endregion


        #region Properties

        /// <summary>
        /// Returns 0 while no complaint is held. CheckField and CheckOnsetDate treat 0 as not yet
        /// saved and raise OnSave instead of OnUpdateField.
        /// </summary>
        public int ID
        {
            get
            {
                if (MyComplaint != null)
                {
                    return MyComplaint.ID;
                }
                return 0;
            }
        }

        /// <summary>
        /// CheckOnsetDate uses Ordinal 1 to decide whether the onset also updates the visit.
        /// </summary>
        public int Ordinal
        {
            get
            {
                if (MyComplaint != null)
                {
                    return MyComplaint.Ordinal;
                }
                return 0;
            }
        }

        /// <summary>
        /// Returns the displayed text, which has been through Methods.SymptomConversion, not the
        /// raw stored Symptoms value.
        /// </summary>
        public string Symptoms => RadiatingEditor.Text;

        /// <summary>
        /// Returns the display text of the current VAS combo, so "7" for a choice of 7 and empty
        /// for the blank entry.
        /// </summary>
        public string Pain => VasCurrentEditor.Text;

        #endregion


        #region Member Variables

        /// <summary>
        /// True for the whole of Initialize. The Leave and ValueChanged handlers, and
        /// CheckOnsetDate, return early while it is set, so that LoadData filling the controls
        /// raises no events.
        /// </summary>
        private bool Loading { get; set; } = false;

        /// <summary>
        /// The null-forgiving operator assumes Constants.TheUser was set before this control is
        /// used.
        /// </summary>
        private IUserInfo TheUser => Constants.TheUser!;

        /// <summary>
        /// Assigned in Initialize. Any member that reads it, such as VisitDate or MyPatient, fails
        /// if used before that.
        /// </summary>
        private IVisitData Vd { get; set; } = null!;

        /// <summary>
        /// The model that CheckField mutates and that OnSave and OnOatEditor hand to listeners.
        /// </summary>
        private CydeVo.Model.Complaint MyComplaint { get; set; } = null!;

        /// <summary>
        /// The upper bound for the onset date. It is also passed to the date dialog and to the
        /// outcome assessment question query.
        /// </summary>
        private DateTime VisitDate => Vd.VisitDate;

        private bool Read_Only { get; set; }

        public IVisitSummaryView? VisitSummary { get; set; }

        /// <summary>
        /// Fetched from Vd again on every access.
        /// </summary>
        private IPatientData MyPatient => Vd.GetPatient();

        private string Gender => MyPatient.Sex;

        /// <summary>
        /// Trimmed, so a name of only spaces counts as empty in NameChange and NameEditor_KeyUp.
        /// </summary>
        private string Description => NameEditor.Text.Trim();

        /// <summary>
        /// Reads and writes MyComplaint.Region directly without raising any event. Callers must
        /// send OnUpdateField themselves.
        /// </summary>
        private string ComplaintRegion
        {
            get => MyComplaint.Region;
            set => MyComplaint.Region = value;
        }

        /// <summary>
        /// Derived from the button caption, so ShowSubjective and HideSubjective must keep these
        /// exact captions.
        /// </summary>
        private bool SubjectiveVisible => SubjectiveButton.Text == "Hide Subjective";

        /// <summary>
        /// Read by LoadData to choose the resolve button state, and by ResolveButton_Click to
        /// compute the requested new state.
        /// </summary>
        private bool Resolved
        {
            get => MyComplaint.Resolved;
            set => MyComplaint.Resolved = true;
        }

        /// <summary>
        /// Stored by DisplayControl for the control that is currently hosted.
        /// </summary>
        private string? Title { get; set; }

        #endregion


        #region Constructor and Startup Code

        /// <summary>
        /// Each Tag below is the field code that the handlers pass to CheckField. A Tag with no
        /// matching case there makes CheckField throw NotImplementedException.
        /// </summary>
        public ProblemView()
        {           
            // Must run first, because it creates every control the following lines touch.
            InitializeComponent();
            
            NameEditor.Tag = "Location";
            RegionEditor.Tag = "Region";
            OnsetEditor.Tag = "Onset";
            ModeOfOnsetEditor.Tag = "ModeOfOnset";
            ModeOfOnsetDetailEditor.Tag = "ModeOfOnsetDetail";
            StoryEditor.Tag = "Story";
            VasCurrentEditor.Tag = "CurrentSeverity";
            VasWorstEditor.Tag = "WorstSeverity";
            VasBestEditor.Tag = "BestSeverity";
            VasAverageEditor.Tag = "AvgSeverity";
            CompLastVisitEditor.Tag = "CompareLastVisit";
            PercImprovedEditor.Tag = "PercImproved";
            PainFrequencyEditor.Tag = "Frequency";
            QualitiesEditor.Tag = "Qualities";
            // The radiating editor maps to the Symptoms field, which is also what the public
            // Symptoms property shows.
            RadiatingEditor.Tag = "Symptoms";
            AggEditor.Tag = "Aggs";
            ReliefEditor.Tag = "Relief";
            // The work and sleep combos and the work detail editor use the Work_Severity,
            // Work_List and Sleep_Severity cases, not the Work, WorkDetail or Sleep cases.
            WorkEditor.Tag = "Work_Severity";
            WorkDetailEditor.Tag = "Work_List";
            SleepEditor.Tag = "Sleep_Severity";
            SleepDetailEditor.Tag = "SleepDetail";
        }

        /// <summary>
        /// The order of steps matters. Loading is set, the complaint is chosen, the controls are
        /// configured, detail is disabled, LoadData fills values and may re-enable detail, and only
        /// then are the value-change handlers attached and Loading cleared.
        /// </summary>
        public void Initialize(IVisitData vd, CydeVo.Model.Complaint? complaint, bool shi, bool read_only)
        {
            Loading = true;

            Vd = vd;

            // A null complaint yields a fresh Complaint, which the view then treats as unsaved
            // while its ID is 0.
            if (complaint == null)
            {
                MyComplaint = new CydeVo.Model.Complaint();
            }
            else
            {
                MyComplaint = complaint;
            }

            // Read-only mode only hides the button row and removes the name editor's button
            // further down. The other editors are not locked here.
            Read_Only = read_only;

            // Location
            RegionPanel.Visible = shi;

            // Add Event Handlers
            AddHandlers(MainPanel);          

            // Application Image
            foreach (TextEditor ctrl in new TextEditor[] { NameEditor, ModeOfOnsetDetailEditor, AggEditor, ReliefEditor, QualitiesEditor, RadiatingEditor,
                                                            SleepDetailEditor, WorkDetailEditor, StoryEditor })
            {
                // Skips any editor without a right-side button, so indexing [0] cannot fail.
                if (ctrl.ButtonsRight.Count > 0)
                {
                    ctrl.ButtonsRight[0].Appearance.Image = Methods.GetAppImage(Images.Fa.Edit);
                }
            }
            // Assumes the designer-added button is present on OnsetEditor.
            OnsetEditor.ButtonsRight[0].Appearance.Image = Methods.GetAppImage(Images.Fa.Calendar);
            // The onset text changes only through the date dialog in EditButtonClicked, which then
            // calls CheckOnsetDate to validate it.
            OnsetEditor.ReadOnly = true;

            // Mode of Onset - only show if Visit Type is Initial
            if (!vd.IsNP)
            {
                ModeOfOnsetLabel.Visible = ModeOfOnsetPanel.Visible = false;
            }

            // Restore the subjective panel setting
            if (TheUser.CheckUniversalUserSetting("ComplaintShowSubjective"))
            {
                // Restores the show or hide choice that SubjectiveButton_Click saved under the
                // same setting name.
                ShowSubjective();
            }
            else
            {
                HideSubjective();
            }

            // VAS Current through Best
            List<IdAndDesc> vases = new List<IdAndDesc>() { new IdAndDesc(-1, "") };
            // Builds 12 entries: ID -1 with blank text, then IDs 0 to 10 whose text is the number.
            // Because ValueMember is ID, picking "7" gives a Value of 7.
            for (int i = 0; i <= 10; ++i)
            {
                vases.Add(new IdAndDesc(i, i.ToString()));
            }

            foreach (UltraCombo ultra in new UltraCombo[] { VasCurrentEditor, VasWorstEditor, VasBestEditor, VasAverageEditor })
            {
                ultra.DropDownStyle = UltraComboStyle.DropDownList;
                // Attached before DataSource is set, because binding the grid combo raises
                // InitializeLayout.
                ultra.InitializeLayout += Vas_InitializeLayout;

                // Load data
                ultra.DataSource = vases;
                // These names refer to the IdAndDesc members, so Value is the ID and the shown
                // text is the description.
                ultra.ValueMember = "ID";
                ultra.DisplayMember = "Description";
                ultra.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            }

            // Mode of Onset
            ModeOfOnsetEditor.DataSource = Constants.ModeOfOnsetList;
            Ultra.SetComboEditorDropDownWidth(ModeOfOnsetEditor, Constants.ModeOfOnsetList);

            // Frequency of Pain
            PainFrequencyEditor.DataSource = Constants.PainFrequencyList2;

            // Effect on Work
            List<string> worklist = new List<string> { "" };
            // The leading blank entry lets the user clear the choice, since LimitToList keeps the
            // value inside this list.
            worklist.AddRange(Properties.Resources.AdlAnswers.RemoveCommas());
            worklist.AddRange(Properties.Resources.AdlWorkAnswers.RemoveCommas());
            WorkEditor.DataSource = worklist;
            Ultra.SetComboEditorDropDownWidth(WorkEditor, worklist);

            // Effect on Sleep
            List<string> sleeplist = new List<string> { "" };
            sleeplist.AddRange(Properties.Resources.AdlAnswers.RemoveCommas());
            sleeplist.AddRange(Properties.Resources.AdlSleepAnswers.RemovePipes());
            SleepEditor.DataSource = sleeplist;
            Ultra.SetComboEditorDropDownWidth(SleepEditor, sleeplist);

            // Percent Improvement SlidingEditor
            Infragistics.Win.UltraWinEditors.EditorButton clockButton = new Infragistics.Win.UltraWinEditors.EditorButton();
            // This extra button raises PercImprovedEditor_EditorButtonClick (wired in the
            // designer), which opens the calculator dialog.
            clockButton.Appearance.Image = Methods.GetAppImage(Images.Fa.RefreshAlt);
            clockButton.Appearance.ImageHAlign = Infragistics.Win.HAlign.Center;
            clockButton.Appearance.ImageVAlign = Infragistics.Win.VAlign.Middle;
            PercImprovedEditor.ButtonsRight.Add(clockButton);

            // Enabled only when the visit has more than one problem and this complaint is not
            // already the primary one. For example, a ProblemCount of 1 always disables it.
            PriButton.Enabled = vd.ProblemCount > 1 && MyComplaint.ID != vd.PrimaryID;
            // Clearing the name editor's buttons removes its edit button, so the region selection
            // dialog cannot be opened.
            if (Read_Only)
            {
                NameEditor.ButtonsRight.Clear();
                ButtonPanel.Visible = false;  // Don't display Delete or Change Primary buttons     
            }
            // Runs before LoadData, so a new complaint with no name leaves only the name editor
            // usable.
            DisableDetail();

            // Load all data
            LoadData();

            // Add event handlers
            RegionEditor.ValueChanged += Control_ValueChanged;
            // Onset changes go through CheckOnsetDate rather than CheckField, so they are checked
            // against the visit date.
            OnsetEditor.OnTextEditorChanged += OnsetEditor_ValueChanged;
            ModeOfOnsetEditor.OnTextEditorChanged += Control_ValueChanged;
            ModeOfOnsetDetailEditor.OnTextEditorChanged += Control_ValueChanged;
            // The VAS combos use their own handler, which passes the bound Value (the ID) instead
            // of the Text.
            VasCurrentEditor.ValueChanged += Vas_ValueChanged;
            VasWorstEditor.ValueChanged += Vas_ValueChanged;
            VasBestEditor.ValueChanged += Vas_ValueChanged;
            VasAverageEditor.ValueChanged += Vas_ValueChanged;
            CompLastVisitEditor.ValueChanged += Control_ValueChanged;
            // Commits on Leave instead of on every change, so spinning by 10 saves only once focus
            // leaves. CheckField trims the text because the prompt character is a space.
            PercImprovedEditor.Leave += Control_ValueChanged;
            PainFrequencyEditor.ValueChanged += Control_ValueChanged;
            QualitiesEditor.OnTextEditorChanged += Control_ValueChanged;
            RadiatingEditor.OnTextEditorChanged += Control_ValueChanged;
            AggEditor.OnTextEditorChanged += Control_ValueChanged;
            ReliefEditor.OnTextEditorChanged += Control_ValueChanged;
            WorkEditor.ValueChanged += Control_ValueChanged;
            WorkDetailEditor.OnTextEditorChanged += Control_ValueChanged;
            SleepEditor.ValueChanged += Control_ValueChanged;
            SleepDetailEditor.OnTextEditorChanged += Control_ValueChanged;

            // From here on, edits reach CheckField.
            Loading = false;
        }

        #endregion


        #region Public Methods

        public void NameFocus() => NameEditor.Focus();

        /// <summary>
        /// Changes the model only. No save or update event is raised.
        /// </summary>
        public void SetComplaintOrdinal(int value) => MyComplaint.Ordinal = value;

        /// <summary>
        /// With no outcome assessment (oatId 0), the panel is hidden when read-only; otherwise its
        /// labels are blanked and the button offers to add one.
        /// </summary>
        public void LoadOatPanel(int problemId, int oatId)
        {
            if (oatId == 0)
            {
                if (Read_Only)
                {
                    OatPanel.Visible = false;
                    return;
                }

                OatLabel.Text = "";
                OatScoreLabel.Text = "";
                OatButton.Text = "Add Outcome Assessment";
                return;
            }

            // The description fetched here is also the key passed to GetOatScoreFromProblemOatList
            // on the next line.
            OatButton.Text = "View";
            OatLabel.Text = TheUser.Location.GetOatDescription(oatId);

            // The data access object is disposed as soon as the score text has been formatted.
            using (OatBp bp = new OatBp(TheUser.ConnectionString))
            {
                OatScore score = OatHelpers.GetOatScoreFromProblemOatList(OatLabel.Text, bp.GetProblemOatQuestionList(problemId, oatId, VisitDate));
                OatScoreLabel.Text = Methods.FormatOatScore(score);
            }
        }

        public void Complete() => OnComplete?.Invoke(this, EventArgs.Empty);

        /// <summary>
        /// Puts MainPanel back in place of any control shown by DisplayControl.
        /// </summary>
        public void ReturnToMain() => DisplayComplaint();

        /// <summary>
        /// Swaps the main panel out for a hosted control. Clearing Controls removes MainPanel
        /// without disposing it, so DisplayComplaint can restore it later.
        /// </summary>
        public void DisplayControl(System.Windows.Forms.Control ctrl, string? title)
        {
            MainPanel.Visible = false;
            FillPanel.Controls.Clear();
            FillPanel.Controls.Add(ctrl);
            ctrl.Dock = DockStyle.Fill;
            Title = title;
        }

        public void DisplayComplaint()
        {
            // Removes the hosted control without disposing it. Whoever created that control still
            // owns it.
            FillPanel.Controls.Clear();
            FillPanel.Controls.Add(MainPanel);
            MainPanel.Visible = true;
            // Forces a repaint after the swap.
            Invalidate();
        }

        /// <summary>
        /// Called by the host after OnSetPrimary, since this complaint can no longer be made
        /// primary.
        /// </summary>
        public void SetPrimary() => PriButton.Enabled = false;

        #endregion


        #region Private Methods

        /// <summary>
        /// Copies every model field into its control. It runs during Initialize while Loading is
        /// true, so the change handlers stay quiet.
        /// </summary>
        private void LoadData()
        {
            NameEditor.Text = MyComplaint.Location;
            RegionEditor.Value = MyComplaint.Region;
            ModeOfOnsetEditor.Text = MyComplaint.ModeOfOnset;
            ModeOfOnsetDetailEditor.Text = MyComplaint.ModeOfOnsetDetail;
            // Severities are ints turned into text, so a stored 7 selects the entry whose
            // description is "7".
            VasCurrentEditor.Text = MyComplaint.CurrentSeverity.ToString();
            VasWorstEditor.Text = MyComplaint.WorstSeverity.ToString();
            VasBestEditor.Text = MyComplaint.BestSeverity.ToString();
            VasAverageEditor.Text = MyComplaint.AvgSeverity.ToString();
            CompLastVisitEditor.Value = MyComplaint.CompareLastVisit;
            OnsetEditor.Text = MyComplaint.Onset;
            // Stored frequencies of 7 or more characters are matched against the list on their
            // first 7 characters, ignoring case. The first matching entry replaces both the shown
            // and the stored text.
            if (MyComplaint.Frequency.Length >= 7)
            {
                PainFrequencyEditor.Text = MyComplaint.Frequency;
                foreach (string s in Constants.PainFrequencyList2)
                {
                    if (MyComplaint.Frequency.Left(7).ToLower() == s.Left(7).ToLower())
                    {
                        PainFrequencyEditor.Text = s;
                        // The model is updated before CheckField is called, so CheckField sees
                        // equal values and returns false. No save or update event is raised here.
                        MyComplaint.Frequency = s;
                        CheckField("Frequency", MyComplaint.Frequency);
                        break;
                    }
                }
            }
            else
            {
                PainFrequencyEditor.Text = MyComplaint.Frequency;
            }

            // A value of -1 or less means none recorded, which is shown as an empty nullable
            // editor.
            if (MyComplaint.PercImproved > -1)
            {
                PercImprovedEditor.Value = MyComplaint.PercImproved;
            }
            else
            {
                PercImprovedEditor.Value = null;
            }
            // Applies the same comma normalisation as MultiChoice, so loaded and newly picked
            // lists share one format.
            QualitiesEditor.Text = MyComplaint.Qualities.RemoveCommas().AddCommas();
            // Uses the same conversion that the radiating dialog applies before saving.
            RadiatingEditor.Text = Methods.SymptomConversion(MyComplaint.Symptoms);
            AggEditor.Text = MyComplaint.Aggs.RemoveCommas().AddCommas();
            ReliefEditor.Text = MyComplaint.Relief.RemoveCommas().AddCommas();
            WorkEditor.Text = MyComplaint.Work_Severity;
            WorkDetailEditor.Text = MyComplaint.Work_List;
            SleepEditor.Text = MyComplaint.Sleep_Severity;
            SleepDetailEditor.Text = MyComplaint.SleepDetail;
            StoryEditor.Text = MyComplaint.Story;

            // Fills the outcome assessment panel for this problem and its assessment, using the
            // visit date.
            LoadOatPanel(MyComplaint.ProblemID, MyComplaint.OatID);

            // The resolve button shows its green indicator and the caption "Resolved" only when
            // the model is resolved.
            if (Resolved)
            {
                ResolveButton.ShowGreenLight();
                ResolveButton.Text = "Resolved";
            }
            else
            {
                ResolveButton.HideIndicator();
                ResolveButton.Text = "Resolve Complaint";
            }

            // Enable / Disable detail
            if (ID > 0 || NameEditor.Text.Length > 0)
            {
                // Detail is unlocked for a complaint that has an ID or already has a location
                // name. Otherwise it stays disabled until a name is entered.
                EnableDetail();
            }
        }

        /// <summary>
        /// Walks the control tree recursively and compares runtime type names exactly. Only plain
        /// Panel containers are entered, so FlowLayoutPanel children such as the buttons are never
        /// reached.
        /// </summary>
        private void AddHandlers(Panel pnl)
        {
            foreach (System.Windows.Forms.Control ctrl in pnl.Controls)
            {
                // Both editor types commit on Leave through Field_Leave, using their Tag as the
                // field code.
                if (ctrl.GetType().Name == "TextEditor" || ctrl.GetType().Name == "ComboTextEditor")
                {
                    ctrl.Leave += Field_Leave;
                }

                if (ctrl.GetType().Name == "TextEditor")
                {                    
                    // Only editors that have a right-side button get the click handler.
                    // EditButtonClicked then dispatches on the control's Name.
                    if (((TextEditor)ctrl).ButtonsRight.Count > 0)
                    {
                        ((TextEditor)ctrl).EditorButtonClick += TextBox_EditorButtonClick;
                    }
                }
                else if (ctrl.GetType().Name == "Panel")
                {
                    AddHandlers((Panel)ctrl);
                }
            }
        }

        private void DisableDetail()
        {
            DisableDetail(MainPanel);
        }

        /// <summary>
        /// Enters only containers whose type name is exactly Panel. Every other control it meets,
        /// containers included, is disabled, apart from NameEditor.
        /// </summary>
        private void DisableDetail(Panel pnl)
        {
            foreach (System.Windows.Forms.Control ctrl in pnl.Controls)
            {
                if (ctrl.GetType().Name == "Panel")
                {
                    DisableDetail((Panel)ctrl);
                }
                else
                {
                    // The name editor stays enabled, because entering a name is what unlocks the
                    // rest of the form.
                    if (ctrl.Name != "NameEditor")
                    {
                        if (ctrl.Name == "DeleteButton")
                        {
                            ctrl.Enabled = ID > 0;
                        }
                        else
                        {
                            ctrl.Enabled = false;
                        }
                    }
                }
            }
                
        }

        private void EnableDetail()
        {
            EnableDetail(MainPanel);
        }

        /// <summary>
        /// Mirrors DisableDetail's walk and enables every non-Panel control it reaches.
        /// </summary>
        private void EnableDetail(Panel pnl)
        {
            foreach (System.Windows.Forms.Control ctrl in pnl.Controls)
            {
                if (ctrl.GetType().Name == "Panel")
                {
                    EnableDetail((Panel)ctrl);
                }
                else
                {
                    ctrl.Enabled = true;
                }
            }
        }

        private void NameChange()
        {
            // A blank name is rejected by restoring the stored location. Nothing is saved.
            if (Description.Length == 0)
            {
                NameEditor.Text = MyComplaint.Location;  // Ignore this value
                return;
            }

            // Passes column "Name", so an existing complaint reports the change as "Name" while
            // the model field is Location. OnNameChanged is raised only when the value really
            // changed.
            if (CheckField("Location", Description, "Name"))
            {
                OnNameChanged?.Invoke(this, new TextEventArgs(NameEditor.Text));
            }

            if (Description.Length > 0)
            {
                EnableDetail(MainPanel);
            }
        }

        /// <summary>
        /// The single write path for field edits. It returns false with no event for a null value,
        /// an unchanged value, or a non-numeric severity; otherwise it stores the value, raises
        /// OnSave or OnUpdateField, and returns true. An unknown field throws.
        /// </summary>
        private bool CheckField(string field, object? value, string column = "")
        {
            // A VAS combo with nothing selected passes a null Value and stops here.
            if (value == null)
            {
                return false;
            }

            switch (field)
            {
                case "Region":

                    if (MyComplaint.Region == value.ToString())
                    {
                        return false;
                    }
                    MyComplaint.Region = value.ToString()!;
                    break;

                case "Location":

                    if (MyComplaint.Location == value.ToString())
                    {
                        return false;
                    }
                    MyComplaint.Location = value.ToString()!;
                    break;

                case "Onset":

                    if (MyComplaint.Onset == value.ToString())
                    {
                        return false;
                    }
                    MyComplaint.Onset = value.ToString()!;
                    break;

                case "CurrentSeverity":

                    // The value may be an int from a VAS combo or text. Either way it is turned
                    // into text, tested as numeric, and then compared as an int. For example,
                    // choosing 7 while 5 is stored passes the test and stores 7.
                    if (!value.ToString()!.IsNumeric() ||
                        MyComplaint.CurrentSeverity == Convert.ToInt32(value))
                    {
                        return false;
                    }

                    if (value.ToString()!.IsNumeric())
                    {
                        MyComplaint.CurrentSeverity = Convert.ToInt32(value);
                    }
                    break;

                case "AvgSeverity":

                    if (!value.ToString()!.IsNumeric() ||
                        MyComplaint.AvgSeverity == Convert.ToInt32(value))
                    {
                        return false;
                    }

                    if (value.ToString()!.IsNumeric())
                    {
                        MyComplaint.AvgSeverity = Convert.ToInt32(value);
                    }
                    break;

                case "BestSeverity":

                    if (!value.ToString()!.IsNumeric() ||
                        MyComplaint.BestSeverity == Convert.ToInt32(value))
                    {
                        return false;
                    }

                    if (value.ToString()!.IsNumeric())
                    {
                        MyComplaint.BestSeverity = Convert.ToInt32(value);
                    }
                    break;

                case "WorstSeverity":

                    if (!value.ToString()!.IsNumeric() ||
                        MyComplaint.WorstSeverity == Convert.ToInt32(value))
                    {
                        return false;
                    }

                    if (value.ToString()!.IsNumeric())
                    {
                        MyComplaint.WorstSeverity = Convert.ToInt32(value);
                    }
                    break;

                case "Frequency":

                    if (MyComplaint.Frequency == value.ToString())
                    {
                        return false;
                    }
                    MyComplaint.Frequency = value.ToString()!;
                    break;

                case "CompareLastVisit":

                    if (MyComplaint.CompareLastVisit == value.ToString())
                    {
                        return false;
                    }
                    MyComplaint.CompareLastVisit = value.ToString()!;
                    break;

                case "PercImproved":

                    // Trimmed first, because text from the numeric editor can carry spaces from
                    // its prompt character.
                    if (!value.ToString()!.Trim().IsNumeric() ||
                        MyComplaint.PercImproved == Convert.ToInt32(value.ToString()!.Trim()))
                    {
                        return false;
                    }

                    if (value.ToString()!.Trim().IsNumeric())
                    {
                        MyComplaint.PercImproved = Convert.ToInt32(value);
                    }
                    break;

                case "Story":

                    if (MyComplaint.Story == value.ToString())
                    {
                        return false;
                    }
                    MyComplaint.Story = value.ToString()!;
                    break;

                case "Qualities":

                    if (MyComplaint.Qualities == value.ToString())
                    {
                        return false;
                    }
                    MyComplaint.Qualities = value.ToString()!;
                    break;

                case "Symptoms":

                    if (MyComplaint.Symptoms == value.ToString())
                    {
                        return false;
                    }
                    MyComplaint.Symptoms = value.ToString()!;
                    break;

                case "Aggs":

                    if (MyComplaint.Aggs == value.ToString())
                    {
                        return false;
                    }
                    MyComplaint.Aggs = value.ToString()!;
                    break;

                case "Relief":

                    if (MyComplaint.Relief == value.ToString())
                    {
                        return false;
                    }
                    MyComplaint.Relief = value.ToString()!;
                    break;

                case "Work":

                    if (MyComplaint.Work == value.ToString())
                    {
                        return false;
                    }
                    MyComplaint.Work = value.ToString()!;
                    break;

                case "WorkDetail":

                    if (MyComplaint.WorkDetail == value.ToString())
                    {
                        return false;
                    }
                    MyComplaint.WorkDetail = value.ToString()!;
                    break;

                case "Work_Severity":

                    if (MyComplaint.Work_Severity == value.ToString())
                    {
                        return false;
                    }
                    MyComplaint.Work_Severity = value.ToString()!;
                    break;

                case "Work_List":

                    if (MyComplaint.Work_List == value.ToString())
                    {
                        return false;
                    }
                    MyComplaint.Work_List = value.ToString()!;
                    break;

                case "Sleep":

                    if (MyComplaint.Sleep == value.ToString())
                    {
                        return false;
                    }
                    MyComplaint.Sleep = value.ToString()!;
                    break;

                case "Sleep_Severity":

                    if (MyComplaint.Sleep_Severity == value.ToString())
                    {
                        return false;
                    }
                    MyComplaint.Sleep_Severity = value.ToString()!;
                    break;

                case "SleepDetail":

                    if (MyComplaint.SleepDetail == value.ToString())
                    {
                        return false;
                    }
                    MyComplaint.SleepDetail = value.ToString()!;
                    break;

                case "ModeOfOnset":

                    if (MyComplaint.ModeOfOnset == value.ToString())
                    {
                        return false;
                    }
                    MyComplaint.ModeOfOnset = value.ToString()!;
                    break;

                case "ModeOfOnsetDetail":

                    if (MyComplaint.ModeOfOnsetDetail == value.ToString())
                    {
                        return false;
                    }
                    MyComplaint.ModeOfOnsetDetail = value.ToString()!;
                    break;

                case "OtherProv":

                    if (MyComplaint.OtherProv == value.ToString())
                    {
                        return false;
                    }
                    MyComplaint.OtherProv = value.ToString()!;
                    break;

                default:

                    // The handlers do not catch this. Inside EditButtonClicked it is caught and
                    // logged.
                    throw new NotImplementedException($"Unhandled Visit Field: {field}");                 
            }

            // Save/Update
            if (ID == 0)
            {
                // The whole complaint is sent, so the listener receives every field set so far,
                // not just the one that changed.
                OnSave?.Invoke(this, new ComplaintEventArgs(MyComplaint));
            }
            else
            {
                // The column override wins when given. For example, a location edit is reported
                // under "Name" instead of "Location".
                OnUpdateField?.Invoke(this, new CodeAndValueEventArgs(column.Length > 0 ? column : field, value));
            }

            // True means the model changed and the event was raised. Callers use it to decide
            // whether to update the editor text.
            return true;
        }

        /// <summary>
        /// Opens the popup editor that belongs to the control with this Name. Each case logs its
        /// own failures under its own tag, and an unknown name does nothing.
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
                            using (ControlForm f = new ControlForm())
                            {
                                using (BodyRegionSelectView vw = new BodyRegionSelectView())
                                {
                                    Methods.InitializeForm(f, vw, "Select Region");
                                    // The dialog starts from the current name and the patient's
                                    // sex.
                                    vw.Initialize("Problems", Gender, NameEditor.Text);                                                                    
                                    f.ShowDialog();

                                    // Only a saved, non-empty choice is used. When CheckField
                                    // finds the same location, the editor and events are left
                                    // untouched.
                                    if (vw.Saved && vw.Value.Length > 0)
                                    {
                                        // The chosen value is formatted for this patient before it
                                        // is compared and stored.
                                        string text = MyPatient.FormatText(vw.Value);
                                        if (CheckField("Location", text, "Name"))
                                        {
                                            NameEditor.Text = text;
                                            OnNameChanged?.Invoke(this, new TextEventArgs(Description));                                          
                                            EnableDetail(MainPanel);
                                        }
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            Methods.LogError("ProblemView.EditName", ex);
                        }
                        break;

                    case "StoryEditor":

                        try
                        {
                            using (ControlForm f = new ControlForm())
                            {
                                using (NotesView vw = new NotesView())
                                {
                                    Methods.InitializeForm(f, vw, "Additional Information");

                                    // The notes dialog is keyed "AddInfo". The prompt names the
                                    // patient and the complaint.
                                    using (NotesPresenter p = new NotesPresenter(vw, new MicroNotesParm("AddInfo")))
                                    {
                                        p.LoadData($"Enter additional information regarding {MyPatient.TitleLast}'s complaint ({NameEditor.Text})", StoryEditor.Text, false, Vd);
                                        f.ShowDialog();

                                        // The editor is updated only when the note was saved and
                                        // CheckField reports a real change.
                                        if (p.NoteSaved)
                                        {
                                            string text = p.GetValue();

                                            if (CheckField("Story", text))
                                            {
                                                StoryEditor.Text = p.GetValue();
                                            }
                                        }
                                    }                                    
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            Methods.LogError("ProblemView.EditStory", ex);
                        }
                        break;

                    case "OnsetEditor": // Onset

                        try
                        {
                            // Get currently entered date
                            DateTime? d = null;
                            // Text that does not parse as a date opens the dialog with no preset
                            // date.
                            if (OnsetEditor.Text.Length > 0 && OnsetEditor.Text.IsDate())
                            {
                                d = Convert.ToDateTime(OnsetEditor.Text);
                            }

                            // Display dialog
                            DateResult result = Methods.GetDate("Onset of Symptoms", "When did the symptoms start?", d, VisitDate);
                            // A successful result with no date clears the onset to "". A date is
                            // written as a short date string, and CheckOnsetDate then validates
                            // and saves it.
                            if (result.Success)
                            {
                                string s = result.Date.HasValue ? result.Date.Value.ToShortDateString() : "";
                                OnsetEditor.Text = s;
                                CheckOnsetDate();
                            }
                        }
                        catch (Exception ex)
                        {
                            Methods.LogError("ProblemView.EditOnset", ex);
                        }
                        break;

                    case "ModeOfOnsetDetailEditor":

                        try
                        {
                            using (ControlForm f = new ControlForm())
                            {
                                using (NotesView vw = new NotesView())
                                {
                                    // The dialog title includes the currently chosen mode of
                                    // onset.
                                    Methods.InitializeForm(f, vw, $"Mode of Onset Detail: {ModeOfOnsetEditor.Text}");

                                    using (NotesPresenter p = new NotesPresenter(vw, new MicroNotesParm("ModeOfOnset")))
                                    {
                                        p.LoadData($"Please enter the details for how the problem started", ModeOfOnsetDetailEditor.Text, false, Vd);
                                        f.ShowDialog();

                                        if (p.NoteSaved)
                                        {
                                            string text = p.GetValue();

                                            if (CheckField("ModeOfOnsetDetail", text))
                                            {
                                                ModeOfOnsetDetailEditor.Text = text;
                                            }
                                        }
                                    }
                                    
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            Methods.LogError("ProblemView.EditModeDetail", ex);
                        }
                        break;

                    case "PercImprovedEditor":

                        try
                        {
                            string value = "";

                            if (PercImprovedEditor.Value != null)
                            {
                                value = PercImprovedEditor.Value.ToString()!;
                            }

                            // The calculator starts from the current value as text. It is empty
                            // when the editor is null.
                            value = Methods.GetCalc("Percentage Improvement", "", value);

                            // Only a non-empty numeric result that differs from the stored value
                            // updates the editor. For example, 40 over a stored 30 is saved and
                            // shown.
                            if (value.Length > 0 && value.IsNumeric() && CheckField("PercImproved", Convert.ToInt32(value)))
                            {
                                PercImprovedEditor.Value = Convert.ToInt32(value);
                            }
                        }
                        catch (Exception ex)
                        {
                            Methods.LogError("ProblemView.EditPercImp", ex);
                        }
                        break;

                    case "QualitiesEditor":

                        try
                        {                          
                            // Qualities come from the database, with "Other" added as the last
                            // choice.
                            List<string> qualities = new List<string>();
                            using (EhrBp bp = new EhrBp(TheUser.ConnectionString))
                            {
                                qualities.AddRange(bp.QualitiesList());
                            }
                            qualities.Add("Other");

                            MultiChoice(QualitiesEditor, "Qualities", $"{MyPatient.Identifier()}: Pain Qualities", "What qualities describe the pain?",
                                qualities, QualitiesEditor.Text, "Save");
                        }
                        catch (Exception ex)
                        {
                            Methods.LogError("ProblemView.EditQual", ex);
                        }
                        break;

                    case "RadiatingEditor":

                        try
                        {
                            // Check for Region
                            if (ComplaintRegion.Length == 0 || ComplaintRegion.IsEqual("Extremity"))
                            {
                                // Asks for a region first when none is set or when it is
                                // "Extremity". Cancelling or choosing nothing leaves this case
                                // without opening the radiating dialog.
                                TextResult result = Methods.SingleChoice("Select Complaint Region", "Please indicate the region for this complaint", Constants.ComplaintRegions,
                                    200, 45);
                                if (!result.Saved || result.Value.Length == 0)
                                {
                                    break;
                                }

                                // Stored on the model either way. An existing complaint sends it
                                // at once, while an unsaved one carries it in its next OnSave.
                                ComplaintRegion = result.Value;
                                if (ID > 0)
                                {
                                    OnUpdateField?.Invoke(this, new CodeAndValueEventArgs("Region", ComplaintRegion));
                                }
                            }

                            using (ControlForm f = new ControlForm())
                            {
                                using (SymptomsView vw = new SymptomsView())
                                {
                                    // The radiating dialog is given the complaint's region, which
                                    // the step above may just have set.
                                    vw.Initialize(RadiatingEditor.Text, MyComplaint.Region);
                                    Methods.InitializeForm(f, vw, "Where does the pain radiate?");
                                    f.ShowDialog();

                                    if (vw.Saved)
                                    {
                                        // Converted before the compare, so the stored value
                                        // matches what LoadData would show.
                                        string text = Methods.SymptomConversion(vw.Value);

                                        if (CheckField("Symptoms", text))
                                        {
                                            RadiatingEditor.Text = text;
                                        }
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            Methods.LogError("ProblemView.EditRadiating", ex);
                        }
                        break;

                    case "AggEditor":

                        try
                        {
                            // Aggravators come from a fixed constant list, while relievers below
                            // come from the database. Both get "Other" appended.
                            List<string> choices = new List<string>();
                            choices.AddRange(Constants.AggravatorsList);
                            choices.Add("Other");

                            MultiChoice(AggEditor, "Aggs", $"{MyPatient.Identifier()}: Aggravators", "What aggravates the pain?",
                                choices, AggEditor.Text, "Save");
                        }
                        catch (Exception ex)
                        {
                            Methods.LogError("ProblemView.EditAgg", ex);
                        }
                        break;

                    case "ReliefEditor":

                        try
                        {                            
                            List<string> relievers = new List<string>();
                            using (EhrBp bp = new EhrBp(TheUser.ConnectionString))
                            {
                                relievers.AddRange(bp.RelieversList());
                            }                            
                            relievers.Add("Other");

                            MultiChoice(ReliefEditor, "Relief", $"{MyPatient.Identifier()}: Relievers", "What relieves the pain?",
                                relievers, ReliefEditor.Text, "Save");
                        }
                        catch (Exception ex)
                        {
                            Methods.LogError("ProblemView.EditRelief", ex);
                        }
                        break;

                    case "WorkDetailEditor":

                        // Work and sleep details share EditNote, each with its own field code,
                        // notes type and prompt.
                        EditNote(WorkDetailEditor, "Work_List", "WorkEffect", "Effect on Work", $"Add details regarding how this complaint affects {MyPatient.hisher} occupation");
                        break;

                    case "SleepDetailEditor":

                        EditNote(SleepDetailEditor, "SleepDetail", "SleepEffect", "Effect on Sleep", $"Add details regarding how this complaint affects {MyPatient.hisher} sleep");
                        break;
                }
            }
            catch (Exception ex)
            {               
                Methods.LogError("ProblemView.EditButtonClicked", ex);
            }
        }

        /// <summary>
        /// Validates and commits the onset text. It does nothing while Loading is set or when the
        /// text matches the stored onset.
        /// </summary>
        private void CheckOnsetDate()
        {
            if (Loading)
            {
                return;
            }
            if (MyComplaint.Onset == OnsetEditor.Text)
            {
                return;
            }

            // Check date
            DateTime? d = null;

            // Text that is not a date leaves d null. It skips the visit date check and is stored
            // as typed, so clearing the onset stores "".
            if (OnsetEditor.Text.IsDate())
            {
                d = Convert.ToDateTime(OnsetEditor.Text);
            }
            // An onset after the visit date is rejected and the previous text is restored.
            // Nothing is then stored or sent.
            if (d.HasValue && d.Value > VisitDate)
            {
                Methods.DisplayMsg("Onset Date cannot occur after the Visit Date.", "", false);
                OnsetEditor.Text = MyComplaint.Onset;
                return;
            }

            // The check above uses strictly greater than, so an onset on the visit date itself is
            // accepted.
            MyComplaint.Onset = OnsetEditor.Text;

            // Save/Update date
            if (ID == 0)
            {
                OnSave?.Invoke(this, new ComplaintEventArgs(MyComplaint));
            }
            else
            {
                // Sends the editor text, not the parsed date.
                OnUpdateField?.Invoke(this, new CodeAndValueEventArgs("Onset", OnsetEditor.Text));
            }

            // Update Visit Date of Onset if this is the first complaint
            if (MyComplaint.Ordinal == 1 && d.HasValue)
            {
                // Clearing the onset stores "" but never raises this event, because d has no
                // value.
                OnUpdateOnsetDate?.Invoke(this, new DateEventArgs(d));
            }
        }

        private void EditNote(TextEditor ctrl, string field, string type, string title, string prompt)
        {
            TextResult result = ProblemHelpers.EditNote(ctrl.Text, type, title, prompt, Vd);
            // The editor text is replaced whenever the note was saved, even when CheckField then
            // finds no change.
            if (result.Saved)
            {
                ctrl.Text = result.Value;
                CheckField(field, ctrl.Text);
            }
        }

        /// <summary>
        /// Each choice becomes an option whose code and value are the same string. The current text
        /// is passed in as the preselected value.
        /// </summary>
        private void MultiChoice(TextEditor ctrl, string field, string title, string prompt, List<string> choices, string value, string finished_label)
        {
            List<CodeAndValue> options = new List<CodeAndValue>();

            foreach (string s in choices)
            {
                options.Add(new CodeAndValue(s, s));
            }

            using (ControlForm f = new ControlForm())
            {
                using (MultiChoiceView vw = new MultiChoiceView())
                {
                    Methods.InitializeForm(f, vw, title);
                    vw.Initialize(prompt, options, value, finished_label, "");
                    f.ShowDialog();
                    // A cancelled dialog changes nothing. Otherwise the selections are
                    // comma-normalised, shown, and committed through CheckField.
                    if (!vw.Cancelled)
                    {
                        ctrl.Text = vw.SelectedValues.RemoveCommas().AddCommas();
                        CheckField(field, ctrl.Text);
                    }
                }
            }
        }

        /// <summary>
        /// Lists the location's region descriptions and returns the chosen one.
        /// </summary>
        private string GetRegion(string name)
        {
            List<string> regions = new List<string>();
            foreach (CydeVo.Model.Region region in TheUser.Location.GetRegionList())
            {
                regions.Add(region.Description);
            }

            // The prompt falls back to "the complaint" when no name has been entered yet.
            return Methods.SingleChoice("Complaint Region", $"Please select the region for {(name.Length == 0 ? "the complaint" : name)}", regions, 200, 45).Value;
        }

        /// <summary>
        /// Makes sure the complaint has an outcome assessment before opening its editor. It asks
        /// for a region when needed, then asks the host for an ID, and finally lets the user pick
        /// one.
        /// </summary>
        private void StartOatEditor()
        {
            string choice;

            // A region is required only when no assessment is attached yet. An empty choice aborts
            // without any change.
            if (MyComplaint.OatID == 0 && MyComplaint.Region.Length == 0)
            {
                choice = GetRegion(NameEditor.Text);
                if (choice.Length == 0)
                {
                    return;
                }

                MyComplaint.Region = choice;
                // Unlike the radiating flow, this update is sent even while ID is 0.
                OnUpdateField?.Invoke(this, new CodeAndValueEventArgs("Region", MyComplaint.Region));
            }

            if (MyComplaint.OatID == 0)
            {
                IntEventArgs e = new IntEventArgs();
                OnGetOatId?.Invoke(this, e);
                // The host's answer is stored even when it is 0, which leads on to the manual
                // selection below.
                MyComplaint.OatID = e.Value;
            }

            if (MyComplaint.OatID > 0)
            {
                OnOatEditor?.Invoke(this, new ComplaintEventArgs(MyComplaint));
                return;
            }

            // The user's choice of assessment description is mapped to an ID through the location.
            // The editor opens only for an ID above 0.
            choice = ProblemHelpers.SelectOat(0);

            if (choice.Length > 0)
            {
                int oatId = TheUser.Location.GetOatID(choice);

                if (oatId > 0)
                {
                    MyComplaint.OatID = oatId;
                    OnOatEditor?.Invoke(this, new ComplaintEventArgs(MyComplaint));
                }
            }
        }

        /// <summary>
        /// Shows the subjective panel and switches the button caption to "Hide Subjective", which
        /// SubjectiveVisible reads.
        /// </summary>
        private void ShowSubjective()
        {
            SubjectivePanel.Visible = true;
            SubjectiveButton.Text = "Hide Subjective";
        }

        /// <summary>
        /// Hides the subjective panel and switches the caption to "Show Subjective".
        /// </summary>
        private void HideSubjective()
        {
            SubjectivePanel.Visible = false;
            SubjectiveButton.Text = "Show Subjective";
        }

        #endregion


        #region Control Event Handlers

        private void Field_Leave(object? sender, EventArgs e)
        {
            if (Loading)
            {
                return;
            }

            // Uses the control's Tag as the field code and its Text as the value. A control
            // without a Tag throws here.
            CheckField(((System.Windows.Forms.Control)sender!).Tag!.ToString()!, ((System.Windows.Forms.Control)sender).Text);
        }

        private void Vas_InitializeLayout(object? sender, InitializeLayoutEventArgs e)
        {
            UltraGridLayout layout = e.Layout;
            UltraGridBand band = layout.Bands[0];

            // Hides the header row and the ID and Code columns, so the 52-pixel dropdown shows
            // only the number. The last column is stretched to fill the width.
            band.ColHeadersVisible = false;
            band.Columns["ID"].Hidden = true;
            band.Columns["Code"].Hidden = true;

            layout.AutoFitStyle = AutoFitStyle.ExtendLastColumn; 
        }

        private void Vas_ValueChanged(object? sender, EventArgs e)
        {
            if (Loading)
            {
                return;
            }

            // Passes the bound Value, the int ID, so CheckField's numeric test sees 0 to 10 rather
            // than display text.
            CheckField(((Control)sender!).Tag!.ToString()!, ((UltraCombo)sender!).Value);            
        }

        private void NameEditor_Leave(object? sender, EventArgs e)
        {
            if (Loading)
            {
                return;
            }

            NameChange();
        }

        private void NameEditor_KeyUp(object? sender, KeyEventArgs e)
        {
            // Enter commits the name early only for an unsaved complaint with a non-blank name.
            // Other edits wait for Leave.
            if (e.KeyCode == Keys.Enter && ID == 0 && Description.Length > 0)
            {
                NameChange();
            }
        }

        private void Control_ValueChanged(object? sender, EventArgs e)
        {
            if (Loading)
            {
                return;
            }

            CheckField(((Control)sender!).Tag!.ToString()!, ((Control)sender).Text);
        }

        /// <summary>
        /// Needs no Loading check of its own, because CheckOnsetDate performs it.
        /// </summary>
        private void OnsetEditor_ValueChanged(object? sender, EventArgs e)
        {
            CheckOnsetDate();
        }

        private void TextBox_EditorButtonClick(object? sender, EditorButtonEventArgs e)
        {
            // EditButtonClicked catches and logs its own exceptions, so the default cursor is
            // always restored.
            this.ShowWaitCursor();
            EditButtonClicked(((Control)sender!).Name);
            this.ShowDefaultCursor();
        }

        private void PercImprovedEditor_EditorButtonClick(object? sender, EditorButtonEventArgs e)
        {
            this.ShowWaitCursor();
            EditButtonClicked(PercImprovedEditor.Name);
            this.ShowDefaultCursor();
        }   

        #endregion


        #region Button Click Event Handlers

        private void PriButton_Click(object? sender, EventArgs e)
        {
            this.ShowWaitCursor();
            OnSetPrimary?.Invoke(this, EventArgs.Empty);
            this.ShowDefaultCursor();
        }

        private void DeleteButton_Click(object? sender, EventArgs e)
        {
            this.ShowWaitCursor();

            // A complaint with no ProblemID gets a plain yes or no confirmation. Answering no
            // restores the cursor before returning.
            if (MyComplaint.ProblemID == 0)
            {
                if (!Methods.GetYesNo($"Are you certain you would like to delete the complaint \"{NameEditor.Text}\" from this visit?", "Delete Complaint", false))
                {
                    this.ShowDefaultCursor();
                    return;
                }

                OnDelete?.Invoke(this, new BoolEventArgs(true));
            }
            else
            {
                // Existing problems get a two-choice dialog. Result 0 raises OnDelete with true
                // and result 1 with false, as the switch below shows.
                int result = Methods.GetYesNo($"Would you like to delete the complaint \"{NameEditor.Text}\" just from this visit or permanently?",
                    "Delete Complaint", "Just From This Visit", "Permanently", true);

                switch (result)
                {
                    case 0:

                        OnDelete?.Invoke(this, new BoolEventArgs(true));
                        break;

                    case 1:

                        OnDelete?.Invoke(this, new BoolEventArgs(false));
                        break;
                }
            }

            this.ShowDefaultCursor();
        }

        private void OatButton_Click(object? sender, EventArgs e)
        {
            this.ShowWaitCursor();
            StartOatEditor();
            this.ShowDefaultCursor();
        }

        private void ResolveButton_Click(object? sender, EventArgs e)
        {
            this.ShowWaitCursor();
            // Only asks the host to flip the state. This view changes nothing itself.
            OnResolved?.Invoke(this, new BoolEventArgs(!Resolved));
            this.ShowDefaultCursor();
        }

        private void SubjectiveButton_Click(object? sender, EventArgs e)
        {
            if (SubjectiveVisible)
            {
                HideSubjective();
            }
            else
            {
                ShowSubjective();
            }

            // Read after toggling, so the setting saves the new state as "True" or "False" for
            // Initialize to restore next time.
            TheUser.UpdateUniversalUserSetting("ComplaintShowSubjective", SubjectiveVisible.ToString());
        }

        #endregion
    }
}
