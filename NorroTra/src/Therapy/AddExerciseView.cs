/*
 * Lets the user pick exercises to add, narrowed by region, by protocol (whose finding system also
 * brings in a stage of care) or by free-text search, and raises events that carry the picked
 * exercises. Initialize stores the presenter and fills the region and protocol combos. Changing
 * the region re-filters the protocol rows before the grid is rebuilt, and changing the protocol or
 * stage of care only rebuilds it. Search text is forwarded through OnSearch, and
 * LoadData(List<Exercise>) fills the grid from a supplied list. AtHome decides whether the home or
 * the visit exercise list is used to drop exercises that are already assigned.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Modules.Common;
using NorroTra.Properties;
using Region = CydeVo.Model.Region;

namespace NorroTra.Modules.Therapy
{
    public partial class AddExerciseView : UserControl
    {
        /// <summary>
        /// Raised with one exercise built from the row whose Description button was clicked;
        /// OnAddAll carries every grid row. Both pass AtHome along.
        /// </summary>
        public event EventHandler<ProtocolExerciseEventArgs> OnAdd;
        public event EventHandler<ProtocolExerciseEventArgs> OnAddAll;
        public event EventHandler OnClose;
        /// <summary>
        /// The control never filters by text itself; it only forwards the search text.
        /// </summary>
        public event EventHandler<TextEventArgs> OnSearch;

        /// <summary>
        /// The toolbar gets a spacer and one button keyed "close", and that key is matched in
        /// TbmMain_ToolClick.
        /// </summary>
        public AddExerciseView()
        {
            InitializeComponent();
            TbmMain.FormatToolbarManager(5);
            TbmMain.AddToolbarSpacer();
            TbmMain.AddButtonTool("close", "", Resources.arrow_alt_from_right);
        }

        /// <summary>
        /// Null until Initialize runs, and every list property below reads through it, so none of
        /// them may be used earlier.
        /// </summary>
        ITherapyDataPresenter Presenter { get; set; }
        /// <summary>
        /// These are expression-bodied, so each access calls the presenter again; inside
        /// LoadExerciseList's loops that means one call per exercise.
        /// </summary>
        List<Exercise> AvailableExerciseList => Presenter.GetAvailableExerciseList(true);
        List<Exercise> FullExerciseList => Presenter.GetAvailableExerciseList(false);
        List<VisitRx> VisitExerciseList => Presenter.ExerciseList;
        List<HomeExerciseDetail> HomeExerciseList => HomeExercisePresenter.HomeExerciseDetails;
        List<Protocol> ProtocolList => Presenter.ProtocolList;
        List<ExerciseRegion> ExerciseRegionList => Presenter.ExerciseRegionList;
        List<Region> RegionList => Presenter.GetRegionList(true);
        /// <summary>
        /// A null combo value maps to 0, which the code treats as no filter. The protocol
        /// placeholder row also has ID 0, so choosing it clears the protocol filter.
        /// </summary>
        int FilterRegionID => (ExRegionCombo.Value == null) ? 0 : Convert.ToInt32(ExRegionCombo.Value);
        int FilterProtocolID => (ExProtocolCombo.Value == null) ? 0 : Convert.ToInt32(ExProtocolCombo.Value);
        /// <summary>
        /// Non-empty only when a protocol row is selected, and a non-empty value switches
        /// LoadExerciseList into its finding-system branch.
        /// </summary>
        string FilterFindingSystem => (ExProtocolCombo.Value == null) ? "" : ExProtocolCombo.SelectedRow.GString("FindingSystem");
        /// <summary>
        /// Reads are trimmed and writes are not. LoadingExercises makes
        /// StageOfCareEditor_ValueChanged ignore writes made during a load.
        /// </summary>
        string StageOfCare
        {
            get => StageOfCareEditor.Text.Trim();
            set => StageOfCareEditor.Text = value;
        }
        /// <summary>
        /// True only from the start of a non-empty load in LoadExerciseList until its end.
        /// </summary>
        bool LoadingExercises { get; set; }
        /// <summary>
        /// Also chooses the full instead of the available exercise list in the region-only branch,
        /// and is copied into every add event.
        /// </summary>
        public bool AtHome { get; set; }
        HomeExercisePresenter HomeExercisePresenter => Presenter.HomeExercisePresenter;


        /// <summary>
        /// Presenter must be assigned first, because RegionList and LoadProtocolList both read
        /// through it. Both combos end on value 0, the no-filter state.
        /// </summary>
        public void Initialize(ITherapyDataPresenter presenter)
        {
            Presenter = presenter;
            ExSearchBox.ShowSearchButton();
            ExRegionCombo.DataSource = RegionList;
            ExRegionCombo.Value = 0;
            LoadProtocolList();
            ExProtocolCombo.SizeCombo(true);
            ExProtocolCombo.Value = 0;
        }

        /// <summary>
        /// Clears both filters before rebuilding, so LoadProtocolList re-applies protocol ID 0.
        /// </summary>
        public void Reset()
        {
            ExProtocolCombo.Value = 0;
            ExRegionCombo.Value = 0;
            LoadProtocolList();
        }

        /// <summary>
        /// Saves the selected protocol ID, rebuilds every row behind a placeholder with ID 0, then
        /// restores the ID. The placeholder gets only four values, leaving FindingSystem and Count
        /// unset.
        /// </summary>
        public void LoadProtocolList()
        {
            var pID = FilterProtocolID;
            ProtocolComboDataSource.Rows.Clear();
            ProtocolComboDataSource.Rows.Add(new object[] { 0, 0, "Select a Protocol", "" });
            foreach (Protocol r in ProtocolList)
            {
                // Rows with ID zero or below are added without a Count, which the Count column
                // accepts as null. FilterProtocolList never hides negative-ID rows.
                if (r.ID <= 0)
                    ProtocolComboDataSource.Rows.Add(new object[] { r.ID, r.RegionID, r.Description, r.Region, r.FindingSystem });
                else
                    ProtocolComboDataSource.Rows.Add(new object[] { r.ID, r.RegionID, r.Description, r.Region, r.FindingSystem, r.Count });
            }
            ExProtocolCombo.Value = pID;
        }

        /// <summary>
        /// With search text present the owner is asked again for results through OnSearch;
        /// otherwise the grid is rebuilt from the combo filters.
        /// </summary>
        public void LoadData()
        {
            if (ExSearchBox.DisplayText.Length > 0)
                OnSearch?.Invoke(this, new TextEventArgs(ExSearchBox.DisplayText));
            else
                LoadExerciseList();
        }

        /// <summary>
        /// Replaces the grid rows with the given list as is, with no de-duplication. It does not
        /// call FilterExListGrid, so the Select All state is left unchanged.
        /// </summary>
        public void LoadData(List<Exercise> ExerciseList)
        {
            ExListDataSource.Rows.Clear();
            foreach (var r in ExerciseList)
            {
                ExListDataSource.Rows.Add(GetDataRow(r));
            }
        }
        /// <summary>
        /// Reads the grid cells back by column name, so the names must match ExListDataSource. The
        /// caller supplies ordinal: 0 for a single add, 1 to n for add-all.
        /// </summary>
        ProtocolExercise GetExercise(UltraGridRow dRow, int ordinal) => new ProtocolExercise
        {
            ProtocolID = dRow.GInt("ProtocolID"),
            Protocol = dRow.GString("Protocol"),
            ExerciseID = dRow.GInt("ExerciseID"),
            Description = dRow.GDescription(),
            Laterality = dRow.GBool("Laterality"),
            Side = dRow.GString("Side"),
            Ordinal = ordinal,
            Sets = dRow.GInt("Sets"),
            Reps = dRow.GString("Reps"),
            Weight = dRow.GString("Weight"),
            Rest = dRow.GString("Rest"),
            MinSet = dRow.GString("MinSet"),
            Goal = dRow.GString("Goal"),
            AddInstructions = dRow.GString("AddInstructions"),
            Reason = dRow.GString("Reason"),
            HasImage = dRow.GBool("HasImage"),
        };

        /// <summary>
        /// The current StageOfCare text goes in through sc, and the presenter can hand back a stage
        /// of care and a has-visit flag through the ref parameters.
        /// </summary>
        List<Exercise> GetFindingExerciseList(ref string StageOfCare, ref bool HasVisit) => Presenter.GetFindingExerciseList(FilterFindingSystem, ref StageOfCare, ref HasVisit);
        /// <summary>
        /// Values must follow ExListDataSource's column order exactly, 15 in all, from ProtocolID
        /// through HasImage.
        /// </summary>
        object[] GetDataRow(ProtocolExercise r) => new object[] {
            r.ProtocolID, r.ExerciseID, r.Protocol, r.Description, r.Laterality,
            r.Sets, r.Reps, r.Weight, r.Rest, r.MinSet, r.Goal, r.AddInstructions,
            r.Side, r.Reason, r.HasImage };

        /// <summary>
        /// A plain Exercise has no protocol, so ProtocolID is 0 and Protocol and AddInstructions
        /// are empty.
        /// </summary>
        object[] GetDataRow(Exercise r) => new object[] { 0, r.ID, "", r.Description, r.Laterality,
            r.Sets, r.Reps, r.Weight, r.Rest, r.MinSet, r.Goal, "", r.Side, r.Reason, r.HasImage};

        /// <summary>
        /// With no region chosen, every row is shown and the placeholder text is restored, and the
        /// selection is left untouched.
        /// </summary>
        void FilterProtocolList()
        {
            if (FilterRegionID == 0)
            {
                foreach (var r in ExProtocolCombo.Rows)
                {
                    r.Hidden = false;
                    if (r.GId() == 0)
                        r.Cells["Description"].Value = "Select a Protocol";
                }
                return;
            }
            // Tracks whether the current selection survives the filter. Example: protocol 12 in
            // region 3 is selected and the user picks region 5, so row 12 is hidden, pID becomes 0
            // and the combo is reset to the placeholder.
            var pID = FilterProtocolID;
            foreach (var r in ExProtocolCombo.Rows)
            {
                if (r.GId() == 0)
                {
                    r.Cells["Description"].Value = $"Select a {Presenter.GetRegionDescription(FilterRegionID)} Protocol";
                }
                else if (r.GId() < 0)
                {
                    r.Hidden = false;
                }
                else
                {
                    // FilterRegionID is never 0 here because of the early return, so only the
                    // RegionID comparison decides.
                    r.Hidden = FilterRegionID != 0 && !(r.GInt("RegionID") == FilterRegionID);
                    if (r.Hidden && r.GId() == pID)
                        pID = 0;
                }
            }
            // The value is set again only if the saved protocol is still visible; negative-ID
            // protocols always stay visible.
            if (pID != 0)
            {
                foreach (var r in ExProtocolCombo.Rows)
                {
                    if (!r.Hidden && r.GId() == pID)
                    {
                        ExProtocolCombo.Value = r.GId();
                        return;
                    }
                }
            }

            ExProtocolCombo.Value = 0;
        }

        /// <summary>
        /// Select All is enabled only when the grid has rows.
        /// </summary>
        void FilterExListGrid()
        {
            SelectAllButton.Enabled = ExListGrid.Rows.Count > 0;
        }

        public void LoadExerciseList()
        {
            // The scroll position is taken before the rows are cleared and is restored at the end,
            // so rebuilding keeps the user's place.
            var pos = ExListGrid.GetGridScrollPos();
            ExListDataSource.Rows.Clear();
            // With no filter at all the grid stays empty, and this early return skips the Select
            // All update and the LoadingExercises flag.
            if (FilterRegionID == 0 && FilterProtocolID == 0 && FilterFindingSystem.Length == 0) return;
            LoadingExercises = true;
            ExListGrid.Text = "Exercises";
            // The stage-of-care editor is shown only for a protocol that has a finding system.
            StageOfCarePanel.Visible = FilterFindingSystem.Length > 0;
            if (FilterFindingSystem.Length > 0)
            {
                var exList = new List<Exercise>();
                bool add;
                // sc starts as the editor text; the presenter may replace it, and the new value is
                // written back to the editor.
                string sc = StageOfCare;
                bool hasvisit = false;
                try
                {
                    foreach (Exercise r in GetFindingExerciseList(ref sc, ref hasvisit))
                    {
                        add = true;
                        // This runs once for each returned exercise, so an empty result never
                        // updates the editor.
                        if (sc.Length > 0) StageOfCare = sc;
                        // When a region is chosen, an exercise must also be mapped to that region
                        // in ExerciseRegionList.
                        if (FilterRegionID > 0 && !ExerciseRegionList.Where(x => x.ExerciseID == r.ID && x.RegionID == FilterRegionID).Any())
                            add = false;
                        // Duplicates are compared by case-insensitive description, first within
                        // this result and then against the home list (by ID or description) or the
                        // visit list (by RxID or description).
                        if (add && exList.Where(x => x.Description.ToLower() == r.Description.ToLower()).Any())
                            add = false;
                        if (AtHome)
                        {
                            if (add && HomeExerciseList.Where(x => x.ExerciseID == r.ID || x.Description.ToLower() == r.Description.ToLower()).Any())
                                add = false;
                        }
                        else if (add && VisitExerciseList.Where(x => x.RxID == r.ID || x.Description.ToLower() == r.Description.ToLower()).Any())
                        {
                            add = false;
                        }
                        if (add) exList.Add(r);
                    }
                    foreach (var e in exList)
                    {
                        ExListDataSource.Rows.Add(GetDataRow(e));
                    }
                    // Example: if sc is empty and hasvisit is false, the caption becomes "No Stage
                    // of Care, No " followed by the finding system; otherwise only the missing
                    // part is named.
                    if (sc.Length == 0 && !hasvisit) 
                        ExListGrid.Text = $"No Stage of Care, No {FilterFindingSystem}";
                    else if (sc.Length == 0) 
                        ExListGrid.Text = $"No Stage of Care";
                    else if (!hasvisit)
                        ExListGrid.Text = $"No {FilterFindingSystem}";
                }
                catch (Exception ex)
                {
                    Methods.LogError("AddExerciseView.LoadExerciseList.1", ex);
                }
            }
            else if (FilterRegionID > 0 && FilterProtocolID == 0)
            {
                // Region-only branch: this collects the IDs of exercises mapped to the region,
                // then walks the exercise list sorted by description.
                var regionList = new List<int>();
                var exList = new List<Exercise>();
                try
                {
                    foreach (ExerciseRegion e in ExerciseRegionList.Where(y => y.RegionID == FilterRegionID))
                    {
                        regionList.Add(e.ExerciseID);
                    }
                    List<Exercise> exerciseList;
                    if (AtHome)
                        exerciseList = FullExerciseList.OrderBy(x => x.Description).ToList();
                    else
                        exerciseList = AvailableExerciseList.OrderBy(x => x.Description).ToList();
                    foreach (Exercise r in exerciseList)
                    {
                        if (regionList.Contains(r.ID))
                        {
                            // The home path also drops exercises already in the home list (by ID);
                            // the visit path only drops repeated descriptions.
                            if(AtHome)
                            {
                                if (!HomeExerciseList.Where(x => x.ExerciseID == r.ID).Any()
                                    && !exList.Where(x => x.Description.ToLower() == r.Description.ToLower()).Any())
                                    exList.Add(r);
                            }
                            else
                            {
                                if (!exList.Where(x => x.Description.ToLower() == r.Description.ToLower()).Any())
                                    exList.Add(r);
                            }
                        }
                    }
                    foreach (var e in exList)
                    {
                        ExListDataSource.Rows.Add(GetDataRow(e));
                    }
                }
                catch (Exception ex)
                {
                    Methods.LogError("AddExerciseView.LoadExerciseList.2", ex);
                }
            }
            else
            {
                // Reached whenever a protocol is selected, including with a region set, so the
                // protocol takes precedence over the region. Rows come in Ordinal order, minus
                // descriptions already in the home or visit list.
                try
                {
                    if (AtHome)
                    {
                        foreach (ProtocolExercise r in Presenter.GetProtocolExerciseList(false).Where(y => y.ProtocolID == FilterProtocolID).OrderBy(o => o.Ordinal))
                        {
                            if (!HomeExerciseList.Where(x => x.Description.ToLower() == r.Description.ToLower()).Any())
                                ExListDataSource.Rows.Add(GetDataRow(r));
                        }
                    }
                    else
                    {
                        foreach (ProtocolExercise r in Presenter.GetProtocolExerciseList(true).Where(y => y.ProtocolID == FilterProtocolID).OrderBy(o => o.Ordinal))
                        {
                            if (!VisitExerciseList.Where(x => x.Description.ToLower() == r.Description.ToLower()).Any())
                                ExListDataSource.Rows.Add(GetDataRow(r));
                        }
                    }
                }
                catch (Exception ex)
                {
                    Methods.LogError("AddExerciseView.LoadExerciseList.3", ex);
                }
            }
            // Runs after every non-empty load, whichever branch was taken or failed.
            FilterExListGrid();
            if (pos > 0) ExListGrid.SetGridScrollPos(pos);
            LoadingExercises = false;
        }

        void AddExercise(UltraGridRow dRow) => OnAdd?.Invoke(this, new ProtocolExerciseEventArgs(GetExercise(dRow,0), AtHome));

        /// <summary>
        /// Rows are taken in grid order. Example: three rows are sent with ordinals 1, 2 and 3.
        /// </summary>
        void AddAllExercises()
        {
            var el = new List<ProtocolExercise>();
            var ordinal = 1;
            foreach (var dRow in ExListGrid.Rows)
            {
                el.Add(GetExercise(dRow, ordinal));
                ordinal += 1;
            }
            OnAddAll?.Invoke(this, new ProtocolExerciseEventArgs(el,AtHome));
        }
        
        /// <summary>
        /// The wait cursor stays up while the OnSearch handlers run synchronously.
        /// </summary>
        void ExSearchBox_OnSearch(object sender, TextEventArgs e)
        {
            this.ShowWaitCursor();
            OnSearch?.Invoke(this, new TextEventArgs(e.Value));
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Clearing the search goes back to the list built from the filters.
        /// </summary>
        void ExSearchBox_OnClear(object sender, EventArgs e)
        {
            LoadExerciseList();
        }

        /// <summary>
        /// Reason becomes the row tooltip, and HasImage puts an image on the Description button.
        /// </summary>
        void ExListGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            if (e.Row.GString("Reason").Length > 0) e.Row.ToolTipText = e.Row.GString("Reason");
            if (e.Row.GBool("HasImage"))
            {
                e.Row.Cells["Description"].ButtonAppearance.Image = Resources.image;
            }
        }

        /// <summary>
        /// Only Description and Count stay visible, and the drop-down is made as wide as the combo.
        /// </summary>
        void ExRegionCombo_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.HideGridCols(0);
            e.Layout.ShowGridCols(new string[] { "Description", "Count" });
            e.Layout.Bands[0].Columns["Count"].SetColHeader("# Exercises");
            e.Layout.Grid.SizeCombo(true);
            e.Layout.AutoFitStyle = AutoFitStyle.ExtendLastColumn;
            ((UltraCombo)sender).DropDownWidth = ((UltraCombo)sender).Width;
        }

        /// <summary>
        /// Only Description, Region and Count stay visible in the protocol drop-down.
        /// </summary>
        void ExProtocolCombo_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.HideGridCols(0);
            e.Layout.ShowGridCols(new string[] { "Description", "Region", "Count" });
            e.Layout.Bands[0].Columns["Count"].SetColHeader("# Exercises");
        }

        /// <summary>
        /// The protocol filter must run first because it can reset the protocol value that
        /// LoadExerciseList reads.
        /// </summary>
        void ExRegionCombo_ValueChanged(object sender, EventArgs e)
        {
            FilterProtocolList();
            LoadExerciseList();
        }

        /// <summary>
        /// A null value is skipped, so no reload happens while the selection is empty.
        /// </summary>
        void ExProtocolCombo_ValueChanged(object sender, EventArgs e)
        {
            if (ExProtocolCombo.Value != null)
                LoadExerciseList();
        }

        /// <summary>
        /// This ignores stage-of-care text written by LoadExerciseList itself, which would
        /// otherwise trigger a reload in the middle of a load.
        /// </summary>
        void StageOfCareEditor_ValueChanged(object sender, EventArgs e)
        {
            if (LoadingExercises) return;
            if (ExProtocolCombo.Value != null) LoadExerciseList();
        }

        void ExListGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            this.ShowWaitCursor();
            AddExercise(e.Cell.Row);
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Only the "close" tool added in the constructor is handled.
        /// </summary>
        void TbmMain_ToolClick(object sender, ToolClickEventArgs e)
        {
            if (e.Tool.Key == "close")
                OnClose?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Select All can only be clicked when the grid has rows, because FilterExListGrid disables
        /// it otherwise.
        /// </summary>
        void SelectAllButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            AddAllExercises();
            this.ShowDefaultCursor();
        }
    }
}
