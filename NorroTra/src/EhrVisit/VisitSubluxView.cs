/*
 * A WinForms control for recording a visit's subluxations, spinal palpations, observations and
 * technique listings. Initialize binds it to an IVisitData, builds a SubluxPresenter over the
 * grid, subscribes to its events, restores the linking and label settings, then loads the data and
 * listings. Each presenter event writes its change back through Vd, and sublux changes also
 * refresh the shin totals. The Loading flag keeps the CheckedChanged handlers from saving settings
 * while Initialize sets the checkboxes. MaxButton opens a second copy of this control over the
 * same visit data and reloads this one when that dialog closes.
 */
using Infragistics.Win.UltraWinEditors;
using ZendeTor;
using NorroTra.Model;
using NorroTra.Modules.Common;
using NorroTra.Modules.Notes;
using NorroTra.Modules.Sublux;
using CydeVo;
using CydeVo.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace NorroTra.Modules.EhrVisit
{
    /// <summary>
    /// Hosts the sublux grid and a collapsible left settings panel. Initialize must run before any
    /// handler, because Db, Vd and Presenter are set only there.
    /// </summary>
    public class VisitSubluxView : UserControl, IVisitControl
    {
        /// <summary>
        /// Raised after the additional findings text is saved or cleared, and forwarded from a
        /// maximized copy of this control so the host sees changes made there too.
        /// </summary>
        public event EventHandler OnRefreshAdditionalFindings;
        //----------------------------------------------------------------------
        public VisitSubluxView()
        {
            InitializeComponent();
            // Loading stays true until the end of Initialize, so the checkbox handlers ignore
            // Checked values set during setup.
            Loading = true;

        }
        //----------------------------------------------------------------------
        private SubluxPresenter Presenter;
        private NotesPresenter CustomFindingsPresenter;
        /// <summary>
        /// Complete calls this without a null check, so it must be set before Complete runs.
        /// </summary>
        public IVisitSummaryView VisitSummary { get; set; }
        /// <summary>
        /// The order matters: Vd is assigned first because Db reads Vd.Db, and Renvatec gets its
        /// value before the presenter, which copies it as Severity.
        /// </summary>
        public void Initialize(IVisitData visitData)
        {
            Loading = true;
            Vd = visitData;
            Renvatec.SetValue(RenvatecState.Sublux);
            SetMenuButton();

            MaxButton.Appearance.Image = Methods.GetAppImage("expand");

            // Earlier sublux tests for this patient case, looked up with the visit date;
            // ImportPrevious offers these in its picker.
            PrevTests = Db.GetPreviousTestList(Vd.PatientCaseID, Vd.VisitDate, "Sublux");
            ImportButton.Enabled = PrevTests.Count > 0;

            // The presenter drives SubluxEditor, and the handlers subscribed below turn each of
            // its events into an update on Vd.
            Presenter = new SubluxPresenter(Db, SubluxEditor);
            Presenter.Severity = Renvatec.Value;
            Presenter.OnUpdatePalp += Presenter_OnUpdatePalp;
            Presenter.OnUpdatePalpNotes += Presenter_OnUpdatePalpNotes;
            Presenter.OnUpdateObsNotes += Presenter_OnUpdateObsNotes;
            Presenter.OnObsButtonClicked += Presenter_ObsButtonClicked;
            Presenter.OnUpdateSublux += Presenter_OnUpdateSublux;
            Presenter.OnSubluxCleared += Presenter_OnSubluxCleared;
            Presenter.OnPalpCleared += Presenter_OnPalpCleared;
            Presenter.OnObsCleared += Presenter_OnObsCleared;
            Presenter.OnClearTechniques += Presenter_OnClearTechniques;
            Presenter.OnTechniqueUpdated += Presenter_OnTechniqueUpdated;
            Presenter.OnAddTechniqueListing += Presenter_OnAddTechniqueListing;
            Presenter.OnRemoveTechniqueListing += Presenter_OnRemoveTechniqueListing;
            Presenter.OnDisplayControl += Presenter_OnDisplayControl;

            // Loading is still true here, so setting Checked does not trigger
            // LinkingEditor_CheckedChanged to write the setting back.
            LinkingEditor.Checked = Db.CheckUserSetting("SubluxationLinking",false);
            Presenter.PalpLinking = LinkingEditor.Checked;

            AdjEditor.Checked = Db.CheckUserSetting("SubluxationAdjLinking",false);
            Presenter.AdjustmentLinking = AdjEditor.Checked;

            // The chained assignment gives the presenter and the checkbox the same universal
            // setting value.
            ShowLabelsEditor.Checked = Presenter.ShowLabels = Db.CheckUniversalUserSetting("SubluxShowLabels");

            // Grid data is loaded first, then the technique listings are laid over it.
            LoadData();
            LoadListings();

            Loading = false;
        }
        //----------------------------------------------------------------------
        public void Complete()
        {

            // Refreshes the summary view's palpation, observation and obvetro sections so it shows
            // the edits made here.
            VisitSummary.LoadPalpsObs();
            VisitSummary.LoadObvetro();
        }
        //----------------------------------------------------------------------
        public void ReturnToMain()
        {
        }
        //----------------------------------------------------------------------
        private void SetMenuButton()
        {
            // The caret icon shows while the settings panel is open, and the bars icon while it is
            // collapsed.
            MenuButton.Appearance.Image = MenuExpanded ? Methods.GetAppImage(Images.Fa.CaretLeft) : Methods.GetAppImage(Images.Fa.BarsStaggered);
        }
        //----------------------------------------------------------------------
        private IUserInfo TheUser => Constants.TheUser;
        private IVisitData Vd { get; set; }
        /// <summary>
        /// Derived from Vd on every read, so it cannot be used before Initialize assigns Vd.
        /// </summary>
        private IEhrDataAccess Db => Vd.Db;
        private bool Loading { get; set; }
        private bool MenuExpanded { get; set; }
        private List<ExamTest> PrevTests { get; set; }
        /// <summary>
        /// Holds the last HTML saved by the custom findings editor; HandleObsClick reads it after
        /// that dialog closes.
        /// </summary>
        private string SavedHtml { get; set; } = "";

        /// <summary>
        /// Passes the current sublux, palp and observation lists and the additional findings text
        /// to the presenter, which fills the grid from them. It is re-run after imports, label
        /// changes and the maximized dialog.
        /// </summary>
        private void LoadData() => Presenter.LoadData(Vd.GetSubluxList(), Vd.GetPalpList(false), Vd.GetObsList(), Vd.GetText(Constants.AdditionalFindings));
        //----------------------------------------------------------------------
        private void LoadListings()
        {
            // Technique listings come from the first source that applies: this visit's obvetro
            // records while treating, then today's unfinished treatment plan, and otherwise blank
            // listings for every spinal fixation. The blank listings are skipped once
            // SubluxAdjCleared is set on the visit, so cleared adjustments do not come back.
            if (Vd.Treating && Vd.GetObvetroList().Count > 0) // try to get techniques from obvetro
            {
                LoadListings(Vd.GetObvetroList());
            }
            else if (Vd.TpIsToday && !Vd.TpComplete) // If no techniques, try to get from TP
            {
                LoadListings(Vd.GetTp(false).ObvetroList);
            }
            else if (Vd.Treating && !Vd.CheckVisitValue("SubluxAdjCleared"))
            {
                foreach (string area in Presenter.GetSpinalFixationList())
                {
                    // An empty listing is set for each spinal fixation area returned by the
                    // presenter.
                    Presenter.SetListing(area, "");
                }
            }
        }
        //----------------------------------------------------------------------
        private void LoadListings(List<VisitObvetro> obvetro_list)
        {
            // Records whose Locations are blank or whitespace are skipped. For each other record,
            // every parsed vertebra gets a listing built from its options joined with pipes, plus
            // the record's technique name.
            foreach (VisitObvetro visit_obvetro in obvetro_list)
            {
                if (visit_obvetro.Locations.Trim().Length > 0)
                {
                    List<ObvetroVert> items = Methods.ObvetroLocationsHandler(visit_obvetro.Locations, true);
                    foreach (ObvetroVert vert in items)
                    {
                        Presenter.SetListing(vert.Vert, vert.Options.AddPipes());
                        Presenter.SetTechnique(vert.Vert, visit_obvetro.Name);
                    }
                }
            }
        }
        //----------------------------------------------------------------------
        private void ImportPrevious()
        {
            // Shows a picker over PrevTests with the ID column hidden. A SelectedID of 0 means
            // nothing was chosen, and the method returns before any data is touched.
            string capt = "Select Previous Test";
            DataTable dt = Methods.ObjListToDt(PrevTests, "", true);
            string sql = "";
            List<string> hide_cols = new List<string> { "ID" };
            int id;

            using (var form = new Search.SearchPresenter(capt, dt, sql, hide_cols, null))
            {
                form.Start("");
                if (form.SelectedID == 0)
                    return;
                id = form.SelectedID;
            }

            // The sublux and obvetro lists are checked for null, but the palp list is not.
            List<ExamSublux> sublux_list = Db.GetVisitSublux(id);
            List<VisitPalp> spinal_palp_list = Db.GetVisitSpinalPalps(id);
            List<VisitObvetro> chiro_list = Db.GetVisitObvetroList(id);
            if (sublux_list != null)
                foreach (ExamSublux s in sublux_list)
                    Vd.UpdateSublux(s);

            // Palps are copied through PalpBp.SyncPalps with this visit first and the chosen test
            // second. A failure is shown to the user, but the palp list is still re-read
            // afterwards.
            if (spinal_palp_list.Count > 0)
            {
                try
                {
                    using (var bp = new PalpBp(TheUser.ConnectionString))
                    {
                        bp.SyncPalps(Vd.VisitID, id);
                    }
                }
                catch (Exception ex)
                {
                    Methods.DisplayEx(ex, "SyncPalps");
                }

                // Called with true after the sync and before LoadData below, so Vd's palp list is
                // read after the copied palps are stored.
                Vd.GetPalpList(true);
            }

            // Each obvetro record from the chosen test is written into this visit with its name,
            // locations, extremity and custom values.
            if (chiro_list != null)
                foreach (VisitObvetro c in chiro_list)
                    Vd.UpdateObvetro(c.Name, c.Locations, c.Extremity, c.Custom);

            // Grid, listings and shin totals are rebuilt from the updated visit data, in that
            // order.
            LoadData();
            LoadListings();

            UpdateShin();
        }
        //----------------------------------------------------------------------
        private void UpdateShin()
        {
            // A ShinID of 0 means the visit has no shin record, so there is nothing to update.
            if (Vd.ShinID == 0)
                return;
            // The sublux part of the shin record is updated before the total is recomputed.
            Vd.UpdateSubluxShin();
            Vd.UpdateShinTotal();
        }
        //----------------------------------------------------------------------
        #region EventHandlers
        //----------------------------------------------------------------------
        private void HtmlEditor_OnSave(object sender, TextEventArgs e)
        {
            // Saved as HTML, and copied into SavedHtml so HandleObsClick can put it into e.Value
            // once the modal editor closes.
            Vd.SetText(Constants.AdditionalFindings, e.Value, "html");
            SavedHtml = e.Value;
            OnRefreshAdditionalFindings?.Invoke(this, EventArgs.Empty);
        }
        //----------------------------------------------------------------------
        private void HandleObsClick(ObsEventArgs e)
        {
            // Custom observations open a modal HTML notes editor. If it was saved, e.Value takes
            // the HTML that HtmlEditor_OnSave stored during the dialog. The early return skips the
            // UpdateVisitObs call at the end, because HtmlEditor_OnSave already stored the text.
            if (e.Name == "Custom")
            {
                using (ControlForm f = new ControlForm())
                {
                    using (var v = new NoteModuleHtmlView())
                    {
                        Methods.InitializeForm(f, v, Constants.Additional_Findings + " - Custom");
                        v.Initialize(Vd, 11, 0, Constants.AdditionalFindings, e.Value, "", false, false);
                        v.LoadList();
                        v.SaveVisible = true;
                        v.OnSave += HtmlEditor_OnSave;
                        f.ShowDialog();
                        if (v.Saved)
                            e.Value = SavedHtml;
                    }
                }
                return;
            }

            // All other observations are handled by the modification type Db reports for the
            // observation name.
            var type = Db.GetObsModType(e.Name);
            switch (type)
            {
                case "posture":
                    {
                        var posture_list = new List<string> { "favored left", "leaned to left", "tilted head to left", "leaned backwards", "leaned forwards", "head tilted forward", "head tilted backwards", "favored right", "leaned to right", "tilted head to right", " " };
                        var result = Methods.SingleChoice("Posture", "What kind of posture did the patient demonstrate?", posture_list, 400, 45);
                        // Cancelling or choosing nothing leaves the observation unchanged. The " "
                        // option has length 1, so it passes this check, and Trim then stores an
                        // empty value.
                        if (!result.Saved || result.Value.Length == 0)
                            return;
                        e.Value = result.Value.Trim(); 
                    }
                    break;

                case "leg_length":
                    {
                        var leglength_list = new List<string> { "Prone Left", "Prone Even", "Prone Right", "Supine Left", "Supine Even", "Supine Right", " " };
                        var result = Methods.SingleChoice("Leg Length", "Which leg is functionally short?", leglength_list, 400, 45);
                        if (!result.Saved || result.Value.Length == 0)
                            return;
                        e.Value = result.Value.Trim();
                    }
                    break;

                // Current locations and values are passed without commas, along with the current
                // severity. On save, only entries with a non-empty code are kept, and codes and
                // values are added in the same order, so position N in Locations matches position
                // N in Value.
                case "vert_seg":
                    using (ControlForm f = new ControlForm())
                    {
                        using (var v = new VertSegRenvatecView())
                        {
                            Methods.InitializeForm(f, v, $"Select where {e.Name} was observed");
                            v.Initialize(e.Locations.RemoveCommas(false), e.Value.RemoveCommas(false), Renvatec.Value);
                            f.ShowDialog();
                            if (!v.Saved)
                                return;
                            List<string> codes = new List<string>();
                            List<string> values = new List<string>();
                            foreach (var item in v.SelectedValues)
                            {
                                if (item.Code.Length > 0)
                                {
                                    codes.Add(item.Code);
                                    values.Add(item.Value);
                                }
                            }
                            e.Value = values.AddCommas(true);
                            e.Locations = codes.AddCommas(true);
                        }
                    }
                    break;

                // An empty type works as a present/absent toggle. If Locations is already
                // "present", the observation is deleted and cleared; otherwise it is marked
                // "present" with an empty value and saved. Both branches return, so the shared
                // update below is not reached.
                case "":
                    if (e.Locations == "present")
                    {
                        Vd.DeleteVisitObs(e.Name);
                        e.Value = "";
                        e.Locations = "";
                        return;
                    }
                    e.Value = "";
                    e.Locations = "present";
                    Vd.UpdateVisitObs(e.Name, "", "", e.Notes);
                    return;

                // Any other type opens a region and severity picker seeded with the visit's
                // problem list and the current locations and values. On save, severities go into
                // Value and regions into Locations.
                default:
                    using (ControlForm f = new ControlForm())
                    {
                        using (var v = new RegionRenvatecView())
                        {
                            Methods.InitializeForm(f, v, $"Observation of {e.Name}");
                            v.Initialize(Db, Vd.Gender, $"Observation of {e.Name}", $"Select severity where {e.Name} is observed", 3, Db.GetVisitProblemList(Vd.PatientCaseID, Vd.VisitDate), e.Locations, e.Value);
                            f.ShowDialog();
                            if (!v.Saved)
                                return;
                            e.Value = v.Renvatec.AddCommas(false);
                            e.Locations = v.Locations.AddCommas(false);
                        }
                    }
                    break;
            }
            // Reached only by the posture, leg_length, vert_seg and default branches after a saved
            // choice.
            Vd.UpdateVisitObs(e.Name, e.Value, e.Locations, e.Notes);

        }
        //----------------------------------------------------------------------
        private void Presenter_OnUpdatePalp(object sender, PalpEventArgs e)
        {
            // Only the side that was clicked is written; any other Symmetry value is ignored.
            switch (e.Clicked)
            {
                case Symmetry.Left:
                    Vd.UpdateSpinalPalpLeft(e.Name, e.Left.GetString(false));
                    break;

                case Symmetry.Right:
                    Vd.UpdateSpinalPalpRight(e.Name, e.Right.GetString(false));
                    break;
            }
        }
        //----------------------------------------------------------------------
        private void Presenter_OnUpdatePalpNotes(object sender, ValueEventArgs e)
        {
            Vd.UpdateSpinalPalpNotes(e.Code, e.Value);
        }
        //----------------------------------------------------------------------
        private void Presenter_OnUpdateObsNotes(object sender, ValueEventArgs e)
        {
            Vd.UpdateObsNotes(e.Code, e.Value);
        }
        //----------------------------------------------------------------------
        private void Presenter_ObsButtonClicked(object sender, ObsEventArgs e)
        {
            // A wait cursor is shown while HandleObsClick runs, since it may open modal dialogs
            // and call the database.
            this.ShowWaitCursor();
            HandleObsClick(e);
            this.ShowDefaultCursor();
        }
        //----------------------------------------------------------------------
        private void Presenter_OnUpdateSublux(object sender, SubluxEventArgs e)
        {
            // Only these eight fields of the event's sublux are copied into the record passed to
            // Vd.
            ExamSublux s = new ExamSublux
            {
                Name = e.Sublux.Name,
                SfLeft = e.Sublux.SfLeft,
                SfRight = e.Sublux.SfRight,
                PtLeft = e.Sublux.PtLeft,
                PtSpin = e.Sublux.PtSpin,
                PtRight = e.Sublux.PtRight,
                MsLeft = e.Sublux.MsLeft,
                MsRight = e.Sublux.MsRight
            };
            Vd.UpdateSublux(s);
            // Every sublux change is followed by a shin refresh, so the totals stay in step with
            // the grid.
            UpdateShin();
        }
        //----------------------------------------------------------------------
        private void Presenter_OnSubluxCleared(object sender, TextEventArgs e)
        {
            Vd.ClearSublux(e.Value);
            UpdateShin();
        }
        //----------------------------------------------------------------------
        private void Presenter_OnPalpCleared(object sender, PalpListEventArgs e)
        {
            // The palps are cleared, then the fresh palp list is handed back to the presenter
            // through e.PalpList.
            Vd.ClearSpinalPalps();
            e.PalpList = Vd.GetPalpList(false);
        }
        //----------------------------------------------------------------------
        private void Presenter_OnObsCleared(object sender, EventArgs e)
        {
            Vd.ClearObs();
            // Clearing observations also blanks the additional findings, stored as "text", and
            // raises the refresh event so the host redraws it.
            Vd.SetText(Constants.AdditionalFindings, "", "text");
            OnRefreshAdditionalFindings?.Invoke(this, EventArgs.Empty);
        }
        //----------------------------------------------------------------------
        private void Presenter_OnClearTechniques(object sender, EventArgs e)
        {
            Vd.ClearObveTro(true);
        }
        //----------------------------------------------------------------------
        private void Presenter_OnTechniqueUpdated(object sender, ValueEventArgs e)
        {
            Vd.UpdateObvetro(e.Code, e.Value);
        }
        //----------------------------------------------------------------------
        private void Presenter_OnAddTechniqueListing(object sender, ListingEventArgs e)
        {
            // Failures here are logged rather than shown, so a failed add does not interrupt grid
            // editing.
            try
            {
                Vd.AddVisitObvetroListing(e.Technique, e.Listing);
            }
            catch (Exception ex)
            {
                Methods.LogError("Sublux.AddTechniqueListing", ex);
            }
        }
        //----------------------------------------------------------------------
        private void Presenter_OnRemoveTechniqueListing(object sender, ListingEventArgs e)
        {
            Vd.RemoveVisitObvetroListing(e.Technique, e.Listing);
        }
        //----------------------------------------------------------------------
        private void Presenter_OnDisplayControl(object sender, ZendeTor.ControlEventArgs e)
        {
            using (var f = new ControlForm())
            {
                // e.Control must be a UserControl, or this cast throws. The dialog is modal and
                // centred on its parent.
                Methods.InitializeForm(f, (UserControl)e.Control, e.Title);
                f.StartPosition = FormStartPosition.CenterParent;
                f.ShowDialog();
            }
        }
        //----------------------------------------------------------------------
        private void CustomFindingsPresenter_OnSave(object sender, ValueEventArgs e)
        {
            Vd.SetText(Constants.AdditionalFindings, e.Value, "text");
        }
        //----------------------------------------------------------------------
        private void Renvatec_ValueChanged(object sender, RenvatecEventArgs e)
        {
            // Each new severity choice goes to the presenter and is used for later entries.
            Presenter.Severity = e.Value;
        }
        //----------------------------------------------------------------------
        private void LinkingEditor_CheckedChanged(object sender, EventArgs e)
        {
            // Skipped while Initialize is restoring the saved value, so only user changes are
            // written back to the setting.
            if (Loading)
                return;
            Db.UpdateUserSetting("SubluxationLinking", LinkingEditor.Checked.ToString());
            Presenter.PalpLinking = LinkingEditor.Checked;
        }
        //----------------------------------------------------------------------
        private void AdjEditor_CheckedChanged(object sender, EventArgs e)
        {
            if (Loading)
                return;
            // Stored as the text of the bool, the same way LinkingEditor_CheckedChanged stores its
            // setting.
            Db.UpdateUserSetting("SubluxationAdjLinking", AdjEditor.Checked.ToString());
            Presenter.AdjustmentLinking = AdjEditor.Checked;
        }
        //----------------------------------------------------------------------
        private void TechSettings_ValueChanged(object sender, CodeAndValueEventArgs e)
        {
            // Each technique default edited in the popup is passed on to the presenter as a code
            // and value pair.
            Presenter.UserSettingChanged(new CodeAndValue(e.Code, e.ValueText));
        }
        //----------------------------------------------------------------------
        private void ShowLabelsEditor_CheckedChanged(object sender, EventArgs e)
        {
            if (Loading)
                return;

            // This is a universal setting, unlike the two linking settings. LoadData is re-run so
            // the grid is rebuilt with or without labels.
            Db.UpdateUniversalUserSetting("SubluxShowLabels", ShowLabelsEditor.Checked.ToString());
            Presenter.ShowLabels = ShowLabelsEditor.Checked;
            LoadData();
        }
        //----------------------------------------------------------------------
        #endregion EventHandlers
        //----------------------------------------------------------------------
        private void ClearAllButton_Click(object sender, EventArgs e)
        {
            Presenter.ClearAll();
        }
        //----------------------------------------------------------------------
        private void ImportButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            // A wait cursor is shown around the import, which may open a picker and read and write
            // several tables.
            ImportPrevious();
            this.ShowDefaultCursor();
        }
        //----------------------------------------------------------------------
        private void MaxButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            using (var form = new ControlForm())
            {
                // A second instance works on the same Vd, with its MaxButton hidden so it cannot
                // open another copy. Its refresh event is forwarded through this control. After
                // the dialog closes, LoadData redraws this grid with any edits made there.
                using (var v = new VisitSubluxView())
                {
                    Methods.InitializeForm(form, v, "Palpations/Observations");
                    form.WindowState = FormWindowState.Maximized;
                    v.Initialize(Vd);
                    v.MaxButton.Visible = false;
                    v.OnRefreshAdditionalFindings += Max_RefreshAdditionalFindings;
                    form.ShowDialog();
                    LoadData();
                }
            }
            this.ShowDefaultCursor();
        }
        //----------------------------------------------------------------------
        private void Max_RefreshAdditionalFindings(object sender, EventArgs e) => OnRefreshAdditionalFindings?.Invoke(sender, e);
        //----------------------------------------------------------------------
        private void MenuButton_Click(object sender, EventArgs e)
        {
            // Expanded, the left panel is 210 pixels wide; collapsed, it is the menu button's
            // width plus 5, so a 20-pixel button gives 25.
            MenuExpanded = !MenuExpanded;
            SettingsPanel.Visible = MenuExpanded;
            LeftPanel.Width = MenuExpanded ? 210 : MenuButton.Width + 5;
            SetMenuButton();
        }
        //----------------------------------------------------------------------
        private void TechSettingsButton_Click(object sender, EventArgs e)
        {
            // A new defaults view is built on each click and shown in the peek popup. Its changes
            // reach the presenter through TechSettings_ValueChanged.
            var v = new ObvetroDefaultView();
            v.Initialize(Db);
            v.OnValueChanged += TechSettings_ValueChanged;
            PeekPopup.Content = v;
            PeekPopup.Show();
        }
        //----------------------------------------------------------------------
        private void SetupButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            // Opens the "palp" setup through the main presenter, with a wait cursor shown while it
            // loads.
            TheUser.MainPresenter.LoadSetup("palp", 0);
            this.ShowDefaultCursor();
        }
        //----------------------------------------------------------------------
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only when disposing is true, and before
            // base.Dispose runs.
            if (disposing && (components != null))
            {
                components.Dispose();
                if (CustomFindingsPresenter != null)
                {
                    CustomFindingsPresenter.OnSave -= CustomFindingsPresenter_OnSave;
                    CustomFindingsPresenter.Dispose();
                    CustomFindingsPresenter = null;
                }
            }
            base.Dispose(disposing);
        }
        //----------------------------------------------------------------------
        #region Component Designer generated code

        private IContainer components;

        /// <summary>
        /// The severity selector: Initialize sets its starting value, and Renvatec_ValueChanged
        /// passes each change to the presenter.
        /// </summary>
        private RenvatecVertical2 Renvatec;
        internal Infragistics.Win.Misc.UltraButton SetupButton;
        /// <summary>
        /// The grid the SubluxPresenter drives; it fills all the space to the right of LeftPanel.
        /// </summary>
        private SubluxGridView SubluxEditor;
        private Infragistics.Win.Misc.UltraLabel SeverityLabel;
        private Infragistics.Win.Misc.UltraButton ImportButton;
        private Infragistics.Win.Misc.UltraButton ClearAllButton;
        private UltraCheckEditor AdjEditor;
        private UltraCheckEditor LinkingEditor;
        private Infragistics.Win.Misc.UltraButton MenuButton;
        private Infragistics.Win.Misc.UltraButton TechSettingsButton;
        private Infragistics.Win.Misc.UltraPeekPopup PeekPopup;
        /// <summary>
        /// Docked on the left; MenuButton_Click sets its width when the settings panel is shown or
        /// hidden.
        /// </summary>
        private Panel LeftPanel;
        private Panel SettingsPanel;
        private Infragistics.Win.Misc.UltraButton MaxButton;
        private UltraCheckEditor ShowLabelsEditor;

        //----------------------------------------------------------------------
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.SubluxEditor = new NorroTra.Modules.Sublux.SubluxGridView();
            this.SeverityLabel = new Infragistics.Win.Misc.UltraLabel();
            this.ImportButton = new Infragistics.Win.Misc.UltraButton();
            this.ClearAllButton = new Infragistics.Win.Misc.UltraButton();
            this.AdjEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.LinkingEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.MenuButton = new Infragistics.Win.Misc.UltraButton();
            this.TechSettingsButton = new Infragistics.Win.Misc.UltraButton();
            this.PeekPopup = new Infragistics.Win.Misc.UltraPeekPopup(this.components);
            this.LeftPanel = new System.Windows.Forms.Panel();
            this.SettingsPanel = new System.Windows.Forms.Panel();
            this.Renvatec = new NorroTra.Modules.Common.RenvatecVertical2();
            this.SetupButton = new Infragistics.Win.Misc.UltraButton();
            this.ShowLabelsEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.MaxButton = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.AdjEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LinkingEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PeekPopup)).BeginInit();
            this.LeftPanel.SuspendLayout();
            this.SettingsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ShowLabelsEditor)).BeginInit();
            this.SuspendLayout();
            // 
            // SubluxEditor
            // 
            this.SubluxEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SubluxEditor.Font = new System.Drawing.Font("Arial", 8.25F);
            this.SubluxEditor.Location = new System.Drawing.Point(210, 0);
            this.SubluxEditor.Name = "SubluxEditor";
            this.SubluxEditor.Size = new System.Drawing.Size(953, 667);
            this.SubluxEditor.TabIndex = 144;
            // 
            // SeverityLabel
            // 
            this.SeverityLabel.AutoSize = true;
            this.SeverityLabel.Location = new System.Drawing.Point(80, 101);
            this.SeverityLabel.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.SeverityLabel.Name = "SeverityLabel";
            this.SeverityLabel.Size = new System.Drawing.Size(122, 19);
            this.SeverityLabel.TabIndex = 138;
            this.SeverityLabel.Text = "Severity Selector";
            // 
            // ImportButton
            // 
            this.ImportButton.Location = new System.Drawing.Point(0, 437);
            this.ImportButton.MinimumSize = new System.Drawing.Size(50, 25);
            this.ImportButton.Name = "ImportButton";
            this.ImportButton.Size = new System.Drawing.Size(198, 29);
            this.ImportButton.TabIndex = 322;
            this.ImportButton.Text = "Import From Previous Test";
            this.ImportButton.Click += new System.EventHandler(this.ImportButton_Click);
            // 
            // ClearAllButton
            // 
            this.ClearAllButton.Location = new System.Drawing.Point(113, 393);
            this.ClearAllButton.Name = "ClearAllButton";
            this.ClearAllButton.Size = new System.Drawing.Size(85, 29);
            this.ClearAllButton.StyleSetName = "ButtonLink";
            this.ClearAllButton.TabIndex = 142;
            this.ClearAllButton.Text = "Clear All";
            this.ClearAllButton.Click += new System.EventHandler(this.ClearAllButton_Click);
            // 
            // AdjEditor
            // 
            this.AdjEditor.AutoSize = true;
            this.AdjEditor.Location = new System.Drawing.Point(66, 36);
            this.AdjEditor.Margin = new System.Windows.Forms.Padding(2);
            this.AdjEditor.Name = "AdjEditor";
            this.AdjEditor.Size = new System.Drawing.Size(132, 22);
            this.AdjEditor.TabIndex = 145;
            this.AdjEditor.Text = "Link Adjustment";
            this.AdjEditor.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.AdjEditor.CheckedChanged += new System.EventHandler(this.AdjEditor_CheckedChanged);
            // 
            // LinkingEditor
            // 
            this.LinkingEditor.AutoSize = true;
            this.LinkingEditor.Location = new System.Drawing.Point(31, 66);
            this.LinkingEditor.Margin = new System.Windows.Forms.Padding(2);
            this.LinkingEditor.Name = "LinkingEditor";
            this.LinkingEditor.Size = new System.Drawing.Size(167, 22);
            this.LinkingEditor.TabIndex = 144;
            this.LinkingEditor.Text = "Link Spinal Palpation";
            this.LinkingEditor.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LinkingEditor.CheckedChanged += new System.EventHandler(this.LinkingEditor_CheckedChanged);
            // 
            // MenuButton
            // 
            this.MenuButton.AutoSize = true;
            this.MenuButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.MenuButton.Location = new System.Drawing.Point(187, 3);
            this.MenuButton.MinimumSize = new System.Drawing.Size(20, 20);
            this.MenuButton.Name = "MenuButton";
            this.MenuButton.ShowFocusRect = false;
            this.MenuButton.Size = new System.Drawing.Size(20, 20);
            this.MenuButton.StyleSetName = "ButtonLink";
            this.MenuButton.TabIndex = 330;
            this.MenuButton.Click += new System.EventHandler(this.MenuButton_Click);
            // 
            // TechSettingsButton
            // 
            this.TechSettingsButton.Location = new System.Drawing.Point(0, 472);
            this.TechSettingsButton.MinimumSize = new System.Drawing.Size(50, 25);
            this.TechSettingsButton.Name = "TechSettingsButton";
            this.TechSettingsButton.Size = new System.Drawing.Size(198, 29);
            this.TechSettingsButton.TabIndex = 330;
            this.TechSettingsButton.Text = "Technique Settings";
            this.TechSettingsButton.Click += new System.EventHandler(this.TechSettingsButton_Click);
            // 
            // PeekPopup
            // 
            this.PeekPopup.Caption = null;
            // 
            // LeftPanel
            // 
            this.LeftPanel.Controls.Add(this.SettingsPanel);
            this.LeftPanel.Controls.Add(this.MenuButton);
            this.LeftPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.LeftPanel.Location = new System.Drawing.Point(0, 0);
            this.LeftPanel.Name = "LeftPanel";
            this.LeftPanel.Size = new System.Drawing.Size(210, 667);
            this.LeftPanel.TabIndex = 145;
            // 
            // SettingsPanel
            // 
            this.SettingsPanel.Controls.Add(this.Renvatec);
            this.SettingsPanel.Controls.Add(this.SetupButton);
            this.SettingsPanel.Controls.Add(this.ShowLabelsEditor);
            this.SettingsPanel.Controls.Add(this.MaxButton);
            this.SettingsPanel.Controls.Add(this.TechSettingsButton);
            this.SettingsPanel.Controls.Add(this.SeverityLabel);
            this.SettingsPanel.Controls.Add(this.ImportButton);
            this.SettingsPanel.Controls.Add(this.ClearAllButton);
            this.SettingsPanel.Controls.Add(this.AdjEditor);
            this.SettingsPanel.Controls.Add(this.LinkingEditor);
            this.SettingsPanel.Location = new System.Drawing.Point(5, 29);
            this.SettingsPanel.Name = "SettingsPanel";
            this.SettingsPanel.Size = new System.Drawing.Size(205, 559);
            this.SettingsPanel.TabIndex = 331;
            // 
            // Renvatec
            // 
            this.Renvatec.Font = new System.Drawing.Font("Arial", 11.25F);
            this.Renvatec.Location = new System.Drawing.Point(42, 126);
            this.Renvatec.Name = "Renvatec";
            this.Renvatec.Size = new System.Drawing.Size(159, 210);
            this.Renvatec.TabIndex = 334;
            this.Renvatec.ValueChanged += new System.EventHandler<NorroTra.RenvatecEventArgs>(this.Renvatec_ValueChanged);
            // 
            // SetupButton
            // 
            this.SetupButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            appearance1.Image = NorroTra.Properties.Resources.gear;
            this.SetupButton.Appearance = appearance1;
            this.SetupButton.AutoSize = true;
            this.SetupButton.Location = new System.Drawing.Point(176, 507);
            this.SetupButton.Name = "SetupButton";
            this.SetupButton.ShowFocusRect = false;
            this.SetupButton.Size = new System.Drawing.Size(22, 22);
            this.SetupButton.StyleSetName = "ButtonLink";
            this.SetupButton.TabIndex = 333;
            this.SetupButton.Click += new System.EventHandler(this.SetupButton_Click);
            // 
            // ShowLabelsEditor
            // 
            this.ShowLabelsEditor.AutoSize = true;
            this.ShowLabelsEditor.Location = new System.Drawing.Point(87, 352);
            this.ShowLabelsEditor.Margin = new System.Windows.Forms.Padding(2);
            this.ShowLabelsEditor.Name = "ShowLabelsEditor";
            this.ShowLabelsEditor.Size = new System.Drawing.Size(111, 22);
            this.ShowLabelsEditor.TabIndex = 332;
            this.ShowLabelsEditor.Text = "Show Labels";
            this.ShowLabelsEditor.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ShowLabelsEditor.CheckedChanged += new System.EventHandler(this.ShowLabelsEditor_CheckedChanged);

            // 
            // MaxButton
            // 
            this.MaxButton.AutoSize = true;
            this.MaxButton.Location = new System.Drawing.Point(182, 3);
            this.MaxButton.MinimumSize = new System.Drawing.Size(20, 20);
            this.MaxButton.Name = "MaxButton";
            this.MaxButton.ShowFocusRect = false;
            this.MaxButton.Size = new System.Drawing.Size(20, 20);
            this.MaxButton.StyleSetName = "ButtonLink";
            this.MaxButton.TabIndex = 331;
            this.MaxButton.Click += new System.EventHandler(this.MaxButton_Click);
            // 
            // VisitSubluxView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.SubluxEditor);
            this.Controls.Add(this.LeftPanel);
            this.Font = new System.Drawing.Font("Arial", 11.25F);
            this.Name = "VisitSubluxView";
            this.Size = new System.Drawing.Size(1163, 667);
            ((System.ComponentModel.ISupportInitialize)(this.AdjEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LinkingEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PeekPopup)).EndInit();
            this.LeftPanel.ResumeLayout(false);
            this.LeftPanel.PerformLayout();
            this.SettingsPanel.ResumeLayout(false);
            this.SettingsPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ShowLabelsEditor)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
}
}
