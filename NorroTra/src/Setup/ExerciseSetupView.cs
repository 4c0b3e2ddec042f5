/*
 * Drives an exercise setup screen with two sides. On the left is an exercise list, filtered by a
 * region combo, a protocol combo and a search box. On the right is an editor for the active
 * exercise: its description, body regions, protocols, per-protocol set and rep details, and two
 * images. Initialize must run first with the presenter, because every list property reads through
 * Presenter. Activating an exercise row starts the BackgroundWorker, which marshals LoadExercise
 * onto the UI thread to fill the region grid, protocol grid, detail editors and image views. Edits
 * are sent out as On* events, and the presenter's own events come back through the Presenter_*
 * handlers to update the grids; only DeleteExerciseRegion and DeleteExercise also remove items
 * locally.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using CydeVo;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Extensions = CydeVo.Extensions;


namespace NorroTra.Modules.Setup
{
    #region Exercise Management 
    public partial class ExerciseSetupView : UserControl
    {
        #region Initialization
        /// <summary>
        /// Builds the designer layout and shows the search button; no data is loaded until
        /// Initialize supplies a presenter.
        /// </summary>
        public ExerciseSetupView()
        {
            InitializeComponent();
            ExSearchBox.ShowSearchButton();
        }

        /// <summary>
        /// Outgoing requests to the host. Each is raised with ?.Invoke, so with no subscriber the
        /// request has no effect.
        /// </summary>
        public event EventHandler<IdAndDescEventArgs> OnAddExercise;
        public event EventHandler<IdAndDescEventArgs> OnUpdateExDescription;
        public event EventHandler<ExerciseEventArgs> OnUpdateExerciseDetail;
        public event EventHandler<ZendeTor.IdEventArgs> OnDeleteExercise;
        public event EventHandler<ExerciseRegionEventArgs> OnInsertExerciseRegion;
        public event EventHandler<ExerciseRegionEventArgs> OnDeleteExerciseRegion;
        public event EventHandler<ProtocolExerciseEventArgs> OnInsertProtocolExercise;
        public event EventHandler<ProtocolExerciseEventArgs> OnUpdateProtocolExercise;
        /// <summary>
        /// Carries only the exercise ID. It is raised when the defaults row's menu item asks to
        /// apply the exercise's default settings to all protocols.
        /// </summary>
        public event EventHandler<ZendeTor.IdEventArgs> OnUpdateProtocolExercisesFromDefault;
        public event EventHandler<ProtocolExerciseEventArgs> OnDeleteProtocolExercise;
        public event EventHandler<ExerciseImageEventArgs> OnImageFileSelected;
        public event EventHandler<ExerciseImageEventArgs> OnUpdateInstructions;
        /// <summary>
        /// Asks the host to display a control; the zoom handler uses it to open a full image with
        /// the caption "exercise: image description".
        /// </summary>
        public event EventHandler<ZendeTor.ControlEventArgs> OnDisplayControl;
        /// <summary>
        /// Set only by Initialize. Every list property below dereferences it, so reading those
        /// lists before Initialize throws a NullReferenceException.
        /// </summary>
        private ExerciseSetupPresenter Presenter { get; set; }
        /// <summary>
        /// The combos and exercise list are filled before the presenter's events are subscribed at
        /// the end, so presenter events raised during this setup do not reach the Presenter_*
        /// handlers. Assigning ExRegionCombo.Value runs ExRegionCombo_ValueChanged whenever the
        /// value actually changes.
        /// </summary>
        public void Initialize(ExerciseSetupPresenter presenter)
        {
            Presenter = presenter;
            Image1Editor.UploadVisible = Image2Editor.UploadVisible = Presenter.UploadVisible;
            ExRegionCombo.DataSource = Presenter.GetRegionList();
            ExRegionCombo.Value = 0;
            // Row 0 is the "All Protocols" entry. Its ID 0 is what FilterProtocolID reports as "no
            // protocol filter", and FilterProtocolList rewrites its Description when a region is
            // chosen.
            ProtocolComboDataSource.Rows.Add(new object[] { 0, 0, "All Protocols", "" });
            foreach (var protocol in ProtocolList)
            {
                // One combo row per protocol, in the column order ID, RegionID, Description,
                // Region, Count. GRegionID and the combo layout handlers read those columns by
                // key.
                ProtocolComboDataSource.Rows.Add(new object[] { protocol.ID, protocol.RegionID, protocol.Description, protocol.Region, protocol.Count });
            }
            Ultra.SizeCombo(ExProtocolCombo, true);
            ExProtocolCombo.Value = 0;
            // Loads the exercise list with both combos at 0, which LoadExerciseList treats as the
            // unfiltered case.
            LoadExerciseList();
            Presenter.OnExerciseAdded += Presenter_OnExerciseAdded;
            Presenter.OnExerciseDetailUpdated += Presenter_OnExerciseDetailUpdated;
            Presenter.OnExerciseDescriptionUpdated += Presenter_OnExerciseDescriptionUpdated;
            Presenter.OnExerciseDeleted += Presenter_OnExerciseDeleted;
            Presenter.OnProtocolAdded += Presenter_OnProtocolAdded;
            Presenter.OnProtocolUpdated += Presenter_OnProtocolUpdated;
            Presenter.OnProtocolDeleted += Presenter_OnProtocolDeleted;
            Presenter.OnProtocolExerciseAdded += Presenter_OnProtocolExerciseAdded;
            Presenter.OnExerciseRegionCountsUpdated += Presenter_OnExerciseRegionCountsUpdated;
        }
        #endregion

        #region Private Properties
        /// <summary>
        /// Shared user object from Constants; in this view it is used only to fetch exercise image
        /// bitmaps.
        /// </summary>
        private ZendeTor.IUserInfo TheUser { get { return Constants.TheUser; } }
        /// <summary>
        /// Set when an exercise row is activated while the worker is still busy.
        /// Bgw_RunWorkerCompleted clears it and starts one more load, so several quick row changes
        /// end in a load of whichever row is active at that point.
        /// </summary>
        private bool LoadRequested { get; set; }
        /// <summary>
        /// These list properties read straight through to the presenter; the view keeps no list of
        /// its own.
        /// </summary>
        private List<CydeVo.Model.Region> RegionList { get { return Presenter.RegionList; } }
        private List<CydeVo.Model.Protocol> ProtocolList { get { return Presenter.ProtocolList; } }
        private List<CydeVo.Model.Exercise> ExerciseList { get { return Presenter.ExerciseList; } }
        private List<CydeVo.Model.ExerciseRegion> ExerciseRegionList { get { return Presenter.ExerciseRegionList; } }
        private List<CydeVo.Model.ProtocolExercise> ProtocolExerciseList { get { return Presenter.ProtocolExerciseList; } }
        /// <summary>
        /// Returns 0 for a null row, otherwise the row's RegionID cell via GInt. FilterProtocolList
        /// uses it to hide protocol rows from other regions.
        /// </summary>
        private int GRegionID(UltraGridRow dRow)
        {
            if (dRow == null) return 0;
            return dRow.GInt("RegionID");
        }
        /// <summary>
        /// 0 means no exercise row is active. LoadExercise, LoadExerciseImages and
        /// ProtocolExerciseDeleted treat that as "nothing to load or update".
        /// </summary>
        private int ExerciseID
        {
            get
            {
                if (ExListGrid.ActiveRow == null) return 0;
                return ExListGrid.ActiveRow.GId();
            }
        }
        /// <summary>
        /// The getter returns empty text when no row is active. The setter requires an active row:
        /// it writes the Description cell, then calls UpdateData to push the value into the data
        /// source.
        /// </summary>
        private string ExerciseDescription
        {
            get
            {
                if (ExListGrid.ActiveRow == null) return "";
                return ExListGrid.ActiveRow.GDescription();
            }
            set
            {
                ExListGrid.ActiveRow.Cells["Description"].Value = value;
                ExListGrid.UpdateData();
            }
        }
        /// <summary>
        /// RegionGrid_CellChange relies on this being the row whose Selected checkbox just changed.
        /// </summary>
        private int RegionID
        {
            get
            {
                if (RegionGrid.ActiveRow == null) return 0;
                return RegionGrid.ActiveRow.GId();
            }
        }
        /// <summary>
        /// Returns 0 both when no row is active and for the synthetic defaults row at the top of
        /// the protocol grid. Callers that branch on 0 therefore treat both as the exercise's own
        /// defaults, unless they check ActiveRow for null first.
        /// </summary>
        private int ProtocolID
        {
            get
            {
                if (ProtocolGrid.ActiveRow == null) return 0;
                return ProtocolGrid.ActiveRow.GId();
            }
        }
        /// <summary>
        /// The combo's ValueMember is the ID column, so Value is the selected region's ID. A null
        /// value maps to 0, which means "all regions".
        /// </summary>
        private int FilterRegionID
        {
            get
            {
                if (ExRegionCombo.Value != null)
                {
                    return Convert.ToInt32(ExRegionCombo.Value);
                }
                else
                {
                    return 0;
                }
            }
            set
            {
                ExRegionCombo.Value = value;
            }
        }
        /// <summary>
        /// Same conversion for the protocol combo; 0 is both "no value" and the "All Protocols"
        /// row.
        /// </summary>
        private int FilterProtocolID
        {
            get
            {
                if (ExProtocolCombo.Value != null)
                {
                    return Convert.ToInt32(ExProtocolCombo.Value);
                }
                else
                {
                    return 0;
                }
            }
            set
            {
                ExProtocolCombo.Value = value;
            }
        }

        /// <summary>
        /// Linear search on Item1 only, ignoring the flag. When lists of selected and unselected
        /// entries are merged, an ID first added as selected is therefore never added again as
        /// unselected.
        /// </summary>
        private bool CheckID(List<Tuple<int, bool>> list, int id)
        {
            foreach (var item in list)
            {
                if (item.Item1 == id)
                {
                    return true;
                }
            }
            return false;
        }
        #endregion

        #region ProtocolList
        /// <summary>
        /// Rebuilds the protocol grid for the active exercise. The rows are a defaults row with ID
        /// 0, then the protocols already linked to the exercise (Selected true), then the remaining
        /// protocols of each region the exercise belongs to (Selected false). For example, take an
        /// exercise in region 3 that is linked to protocol 7 of region 5, where region 3 holds
        /// protocols 8 and 9. The rows are Defaults, 7 ticked, then 8 and 9 unticked.
        /// </summary>
        private void LoadProtocolList()
        {
            ProtocolGridDataSource.Rows.Clear();
            // Row 0 stands for the exercise's own defaults; ProtocolGrid_InitializeRow disables
            // its checkbox, and its caption quotes the current exercise description.
            ProtocolGridDataSource.Rows.Add(new object[] { 0, 0, string.Format("'{0}' Defaults", ExerciseDescription), false });
            var pairs = new List<Tuple<int, bool>>();
            foreach (var item in ProtocolExerciseList.Where(x => x.ExerciseID == ExerciseID))
            {
                pairs.Add(new Tuple<int, bool>(item.ProtocolID, true));
            }
            // For each region linked to the exercise, that region's protocols are offered as
            // unticked rows; CheckID skips those already listed as linked.
            foreach (var exq in ExerciseRegionList.Where(x => x.ExerciseID == ExerciseID))
            {
                foreach (var prot in ProtocolList.Where(y => y.RegionID == exq.RegionID))
                {
                    if (!CheckID(pairs, prot.ID))
                    {
                        pairs.Add(new Tuple<int, bool>(prot.ID, false));
                    }
                }
            }
            // Pairs keep insertion order, so linked protocols appear first. The inner loop maps
            // each ID back to its protocol, and an ID with no match in ProtocolList adds no row.
            foreach (var item in pairs)
            {
                foreach (var prot in ProtocolList)
                {
                    if (prot.ID == item.Item1)
                    {
                        ProtocolGridDataSource.Rows.Add(new object[] { prot.ID, prot.RegionID, prot.Description, item.Item2 });
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Keeps the protocol combo consistent with the region combo. With no region chosen, every
        /// row is shown and row 0 reads "All Protocols". With a region chosen, row 0 is relabelled
        /// "All &lt;region&gt; Protocols" and rows of other regions are hidden. The current
        /// protocol choice survives only if its row stays visible; otherwise the value drops back
        /// to 0.
        /// </summary>
        private void FilterProtocolList()
        {
            if (FilterRegionID == 0)
            {
                foreach (var row in ExProtocolCombo.Rows)
                {
                    row.Hidden = false;
                    if (row.GId() == 0)
                    {
                        row.Cells["Description"].Value = "All Protocols";
                    }
                }
            }
            else
            {
                // The current choice is remembered before hiding rows; it is zeroed below if its
                // own row becomes hidden.
                var id = FilterProtocolID;
                foreach (var item in ExProtocolCombo.Rows)
                {
                    if (item.GId() == 0)
                    {
                        item.Cells["Description"].Value = String.Format("All {0} Protocols", Presenter.GetRegionDescription(FilterRegionID));
                    }
                    else
                    {
                        // In this branch FilterRegionID is nonzero, so this hides every row whose
                        // RegionID differs. For example, with region 2 chosen and protocol 5 of
                        // region 4 selected, row 5 is hidden and id becomes 0.
                        item.Hidden = ((FilterRegionID != 0) && GRegionID(item) != FilterRegionID);
                        if (item.Hidden && item.GId() == id)
                        {
                            id = 0;
                        }
                    }
                }
                // Looks for the surviving protocol among the visible rows, keeps it selected, and
                // returns before the reset to 0 below.
                if (id > 0)
                {
                    foreach (var item in ExProtocolCombo.Rows)
                    {
                        if (item.Hidden) continue;
                        if (item.GId() == id)
                        {
                            ExProtocolCombo.Value = item.GId();
                            return;
                        }
                    }
                }
                // Reached when the old choice was hidden or was already 0. If the value changes,
                // ExProtocolCombo_ValueChanged reloads the exercise list.
                ExProtocolCombo.Value = 0;
            }
        }
        #endregion

        #region Exercise
        /// <summary>
        /// Rebuilds the exercise list from scratch under the combo filters, sorted by description,
        /// then reapplies the search text and activates an exercise. A nonzero ID picks the row to
        /// activate; 0 keeps the current exercise. With no filter every exercise is listed. With
        /// only a region, exercises linked to that region are listed. Otherwise the protocol filter
        /// decides which exercises are listed, and the region does not.
        /// </summary>
        private void LoadExerciseList(int ID = 0)
        {
            // Returns with the grid untouched while the presenter holds no exercise or
            // protocol-exercise data yet.
            if (ExerciseList == null) return;
            if (ProtocolExerciseList == null) return;
            // The scroll position is captured before the rows are cleared; it is restored at the
            // end of the protocol-filtered branch.
            var pos = ExListGrid.GetGridScrollPos();
            // The active exercise must be read before Rows.Clear removes the active row, which
            // turns ExerciseID into 0.
            if (ID == 0) ID = ExerciseID;
            ExListDataSource.Rows.Clear();
            if (FilterRegionID == 0 && FilterProtocolID == 0)
            {
                foreach (var item in ExerciseList.OrderBy(x => x.Description))
                {
                    ExListDataSource.Rows.Add(new object[] { item.ID, item.Description, item.HasImage });
                }
                FilterExListGrid(ID);
            }
            else if (FilterRegionID > 0 && FilterProtocolID == 0)
            {
                // Collects the IDs of exercises linked to the chosen region; the sorted pass below
                // keeps only those.
                var ids = new List<int>();
                foreach (var item in ExerciseRegionList.Where(y => y.RegionID == FilterRegionID))
                {
                    ids.Add(item.ExerciseID);
                }
                foreach (var item in ExerciseList.OrderBy(x => x.Description))
                {
                    if (ids.Contains(item.ID))
                    {
                        ExListDataSource.Rows.Add(new object[] { item.ID, item.Description, item.HasImage });
                    }
                }
                FilterExListGrid(ID);
            }
            else
            {
                var ids = new List<int>();
                // Collects the IDs of exercises linked to the chosen protocol.
                foreach (var item in ProtocolExerciseList.Where(y => y.ProtocolID == FilterProtocolID))
                {
                    ids.Add(item.ExerciseID);
                }
                foreach (var item in ExerciseList.OrderBy(x => x.Description))
                {
                    if (ids.Contains(item.ID))
                    {
                        ExListDataSource.Rows.Add(new object[] { item.ID, item.Description, item.HasImage });
                    }
                }
                FilterExListGrid(ID);
                // Activates the requested row again among the filtered rows.
                if (ID > 0)
                {
                    foreach (var item in ExListGrid.Rows)
                    {
                        if (item.GId() == ID)
                        {
                            item.Activate();
                            break;
                        }
                    }
                }
                if (pos > 0)
                {
                    ExListGrid.SetGridScrollPos(pos);
                }
            }
        }
        /// <summary>
        /// Applies the search box text with a StartsWith comparison, whereas the search box events
        /// themselves use Contains. It then activates the row with the given ID. If that row is
        /// filtered out by the text, an Equals condition on the ID column is added and the row's
        /// filters are refreshed before activation. Activation raises AfterRowActivate, which loads
        /// the exercise.
        /// </summary>
        private void FilterExListGrid(int ID = 0)
        {
            ExListGrid.FilterGrid(ExSearchBox.DisplayText, FilterComparisionOperator.StartsWith, false);
            if (ID > 0)
            {
                foreach (var item in ExListGrid.Rows)
                {
                    if (item.GId() == ID)
                    {
                        if (item.IsFilteredOut)
                        {
                            ExListGrid.DisplayLayout.Bands[0].ColumnFilters["ID"].FilterConditions.Add(FilterComparisionOperator.Equals, ID);
                            item.RefreshFilters();
                        }
                        item.Activate();
                        break;
                    }
                }

            }
        }
        #endregion

        #region Exercise Image

        /// <summary>
        /// A missing image is replaced by a new ExerciseImage built from the ordinal, so each of
        /// the two slots always gets an object.
        /// </summary>
        private CydeVo.Model.ExerciseImage GetExerciseImage(int Ordinal)
        {
            var image = Presenter.GetExerciseImage(ExerciseID, Ordinal);
            if (image == null)
            {
                image = new CydeVo.Model.ExerciseImage(Ordinal);
            }
            return image;
        }
        /// <summary>
        /// Fills the right-hand editor for the active exercise in a fixed order: description,
        /// cleared checkboxes, regions, protocols, protocol label, then images. It returns true
        /// with nothing loaded when no exercise is active, and otherwise returns the result of
        /// LoadExerciseImages.
        /// </summary>
        bool LoadExercise()
        {
            if (ExerciseID == 0) return true;
            Methods.SetText(ExDescriptionEditor, ExerciseDescription);
            if (ExerciseID == 0) return true;
            // Clears the Selected flags on the old grid rows before both lists are rebuilt for the
            // new exercise.
            ResetGrids();
            if (ExerciseID == 0) return true;
            LoadRegionList();
            if (ExerciseID == 0) return true;
            LoadProtocolList();
            if (ExerciseID == 0) return true;
            Methods.SetLabelText(ProtocolLabel, String.Format("Protocols for '{0}'", ExerciseDescription));
            return LoadExerciseImages();
        }
        /// <summary>
        /// Loads ordinal 1 into Image1Editor and ordinal 2 into Image2Editor.
        /// </summary>
        public bool LoadExerciseImages()
        {
            if (ExerciseID == 0) return true;
            LoadExerciseImage(1);
            LoadExerciseImage(2);
            return true;
        }
        /// <summary>
        /// Copies the image record into the view for its ordinal. It then loads either a thumbnail
        /// or the full bitmap through TheUser, with the container and file name worked out by the
        /// presenter from the Url.
        /// </summary>
        public bool LoadExerciseImage(int Ordinal)
        {
            var imageView = Ordinal == 1 ? Image1Editor : Image2Editor;
            var image = GetExerciseImage(Ordinal);
            if (image == null)
            {
                imageView.ImageDisabled();
                return false;
            }
            imageView.ID = image.ID;
            imageView.Ordinal = image.Ordinal;
            // An empty description keeps the view's designer caption, "Starting Position" or
            // "Movement".
            if (image.Description.Length > 0) imageView.Description = image.Description;
            imageView.Instructions = image.Instructions;
            // A non-empty Url marks the slot as holding an image.
            if (image.Url.Length > 0)
            {
                imageView.HasImage = true;
                if (image.HasThumb)
                {
                    // The thumbnail name is derived from the Url. A name ending in .jpg gets
                    // "_thumb" before the extension, and anything else gets "_thumb" appended:
                    // "a/b.jpg" becomes "a/b_thumb.jpg", while "a/b.png" becomes "a/b.png_thumb".
                    // The container is still taken from the original Url.
                    var url = image.Url;
                    if (url.ToLower().EndsWith(".jpg"))
                    {
                        url = url.Replace(".jpg", "_thumb.jpg");
                    }
                    else
                    {
                        url += "_thumb";
                    }
                    imageView.LoadImage(TheUser.GetExerciseImage(Presenter.GetImageContainer(image.Url), Presenter.GetImageFileName(url)));
                }
                else
                {
                    imageView.LoadImage(TheUser.GetExerciseImage(Presenter.GetImageContainer(image.Url), Presenter.GetImageFileName(image.Url)));
                }
            }
            else
            {
                // With no Url the picture is cleared and the slot is shown as disabled.
                imageView.LoadImage(null);
                imageView.HasImage = false;
                imageView.ImageDisabled();
            }
            // Sets HasImage on the list row whose ID matches image.ExerciseID, unless it is
            // already set.
            foreach (var row in ExListGrid.Rows)
            {
                if (row.GId() == image.ExerciseID && !row.GBool("HasImage"))
                {
                    row.SetGridRowValue("HasImage", true);
                }
            }
            return true;
        }
        #endregion

        #region RegionList

        /// <summary>
        /// Lists every region for the active exercise: linked regions first with Selected true,
        /// then the rest with Selected false. Captions come from the presenter. For example, an
        /// exercise linked to regions 4 and 2, with RegionList holding 1 to 4, gives rows 4 and 2
        /// ticked, then 1 and 3 unticked.
        /// </summary>
        private void LoadRegionList()
        {
            RegionDataSource.Rows.Clear();
            var pairs = new List<Tuple<int, bool>>();
            foreach (var item in ExerciseRegionList)
            {
                if (item.ExerciseID == ExerciseID)
                {
                    pairs.Add(new Tuple<int, bool>(item.RegionID, true));
                }
            }
            foreach (var item in RegionList)
            {
                if (!CheckID(pairs, item.ID))
                {
                    pairs.Add(new Tuple<int, bool>(item.ID, false));
                }
            }
            foreach (var item in pairs)
            {
                RegionDataSource.Rows.Add(new object[] { item.Item1, Presenter.GetRegionDescription(item.Item1), item.Item2 });
            }
        }
        #endregion

        #region ProtocolDetail
        /// <summary>
        /// Enabled is cleared first. Unchecking laterality raises CheckedChanged, which reaches
        /// UpdateExerciseDetail; with the panel already disabled that call returns at once, so
        /// these resets are never sent back as edits.
        /// </summary>
        private void DisableDetail()
        {
            DetailPanel.Enabled = false;
            SetsEditor.Value = 0;
            RepsEditor.Text = "";
            WeightEditor.Text = "";
            RestEditor.Text = "";
            MinSetEditor.Value = null;
            LateralityEditor.Checked = false;
        }
        private void EnableDetail()
        {
            DetailPanel.Enabled = true;
        }
        /// <summary>
        /// Shows the detail values for the active protocol row. The defaults row (ID 0) reads the
        /// exercise's own values, and any other row reads its protocol-exercise link. The panel is
        /// enabled before filling, and if no record matches, the editors keep their previous
        /// contents.
        /// </summary>
        private void LoadProtocolExerciseDetails()
        {
            if (ProtocolGrid.ActiveRow == null)
            {
                DisableDetail();
                return;
            }
            else
            {
                EnableDetail();
            }

            if (ProtocolID == 0)
            {
                // Laterality is assigned last, so the CheckedChanged it can raise runs after the
                // other editors already hold the loaded values.
                var protocolExercises = ExerciseList.Where(x => x.ID == ExerciseID);
                if (!protocolExercises.Any())
                {
                    return;
                }
                SetsEditor.Value = protocolExercises.First().Sets;
                RepsEditor.Text = protocolExercises.First().Reps;
                WeightEditor.Text = protocolExercises.First().Weight;
                RestEditor.Text = protocolExercises.First().Rest;
                MinSetEditor.Value = protocolExercises.First().MinSet.GetMinSet();
                LateralityEditor.Checked = protocolExercises.First().Laterality;
            }
            else
            {
                var protocolExercises = ProtocolExerciseList.Where(x => x.ProtocolID == ProtocolID && x.ExerciseID == ExerciseID);
                if (!protocolExercises.Any())
                {
                    return;
                }
                SetsEditor.Value = protocolExercises.First().Sets;
                RepsEditor.Text = protocolExercises.First().Reps;
                WeightEditor.Text = protocolExercises.First().Weight;
                RestEditor.Text = protocolExercises.First().Rest;
                MinSetEditor.Value = protocolExercises.First().MinSet.GetMinSet();
                LateralityEditor.Checked = protocolExercises.First().Laterality;
            }
        }
        /// <summary>
        /// Handles the "apply defaults" menu item. The parameter is the right-clicked row's ID and
        /// hides the ProtocolID property, which reads the active row. On the defaults row (0) it
        /// only raises OnUpdateProtocolExercisesFromDefault. On a protocol row it copies the
        /// exercise defaults into the editors and sends them as that protocol's values. It does
        /// nothing when the active exercise is missing from ExerciseList.
        /// </summary>
        private void LoadExerciseDefaults(int ProtocolID)
        {
            var list = ExerciseList.Where(x => x.ID == ExerciseID);
            if (!list.Any()) return;
            if (ProtocolID == 0)
            {
                OnUpdateProtocolExercisesFromDefault?.Invoke(this, new ZendeTor.IdEventArgs(ExerciseID));
            }
            else
            {
                SetsEditor.Value = list.First().Sets;
                RepsEditor.Text = list.First().Reps;
                WeightEditor.Text = list.First().Weight;
                RestEditor.Text = list.First().Rest;
                MinSetEditor.Value = list.First().MinSet.GetMinSet();
                LateralityEditor.Checked = list.First().Laterality;
                OnUpdateProtocolExercise?.Invoke(this, new ProtocolExerciseEventArgs(ProtocolID, GetEx()));
            }
        }
        #endregion

        #region ExProtocolEditor
        private void ResetGrids()
        {
            ResetRegionGrid();
            ResetProtocolGrid();
        }
        private void ResetRegionGrid()
        {
            foreach (var item in RegionGrid.Rows)
            {
                item.SetGridRowValue("Selected", false);
            }
        }
        private void ResetProtocolGrid()
        {
            foreach (var item in ProtocolGrid.Rows)
            {
                item.SetGridRowValue("Selected", false);
            }
        }
        /// <summary>
        /// Raises the insert only when the active exercise is not already linked to the region, so
        /// ticking an existing link requests nothing.
        /// </summary>
        private void InsertExerciseRegion(int RegionID)
        {
            if (ExerciseRegionList.Where(x => x.ExerciseID == ExerciseID && x.RegionID == RegionID).Any()) return;
            OnInsertExerciseRegion?.Invoke(this, new ExerciseRegionEventArgs(ExerciseID, RegionID));
        }
        /// <summary>
        /// Same duplicate check for an explicit exercise; InsertExercise uses it right after a new
        /// exercise is created.
        /// </summary>
        private void InsertExerciseRegion(int ExerciseID, int RegionID)
        {
            if (ExerciseRegionList.Where(x => x.ExerciseID == ExerciseID && x.RegionID == RegionID).Any()) return;
            OnInsertExerciseRegion?.Invoke(this, new ExerciseRegionEventArgs(ExerciseID, RegionID));
        }
        /// <summary>
        /// Removes the first matching link from the local list before raising the delete event.
        /// RegionGrid_CellChange calls LoadProtocolList right after, and that rebuild already
        /// leaves out the region's unlinked protocols. The break after Remove is needed, because
        /// continuing a foreach over a list that was just changed throws InvalidOperationException.
        /// </summary>
        private void DeleteExerciseRegion(int RegionID)
        {
            if (!ExerciseRegionList.Where(x => x.ExerciseID == ExerciseID && x.RegionID == RegionID).Any()) return;
            foreach (var item in ExerciseRegionList)
            {
                if (item.ExerciseID == ExerciseID && item.RegionID == RegionID)
                {
                    ExerciseRegionList.Remove(item);
                    break;
                }
            }
            OnDeleteExerciseRegion?.Invoke(this, new ExerciseRegionEventArgs(ExerciseID, RegionID));
        }
        /// <summary>
        /// New links start with Sets = 1; the other detail fields keep whatever the
        /// ProtocolExercise constructor sets.
        /// </summary>
        private void InsertProtocolExercise(int ProtocolID)
        {
            var value = new CydeVo.Model.ProtocolExercise(ProtocolID, ExerciseID)
            {
                Sets = 1
            };
            OnInsertProtocolExercise?.Invoke(this, new ProtocolExerciseEventArgs(value));
        }
        /// <summary>
        /// Same as above for an explicit exercise; InsertExercise uses it for a newly created
        /// exercise.
        /// </summary>
        private void InsertProtocolExercise(int ExerciseID, int ProtocolID)
        {
            var value = new CydeVo.Model.ProtocolExercise(ProtocolID, ExerciseID)
            {
                Sets = 1
            };
            OnInsertProtocolExercise?.Invoke(this, new ProtocolExerciseEventArgs(value));
        }
        private void DeleteProtocolExercise(int ProtocolID)
        {
            OnDeleteProtocolExercise?.Invoke(this, new ProtocolExerciseEventArgs(new CydeVo.Model.ProtocolExercise(ProtocolID, ExerciseID)));
        }
        /// <summary>
        /// Sends several protocol IDs for the active exercise in one event; used when a region is
        /// removed from the exercise.
        /// </summary>
        private void DeleteProtocolExercise(List<int> ProtocolIDs)
        {
            OnDeleteProtocolExercise?.Invoke(this, new ProtocolExerciseEventArgs(ProtocolIDs, ExerciseID));
        }
        /// <summary>
        /// Callback for a deleted link; it is ignored unless the link belongs to the active
        /// exercise. It unticks that protocol's row and commits it with Update. If the active
        /// protocol row is now unticked, the detail panel is disabled.
        /// </summary>
        public void ProtocolExerciseDeleted(int ProtocolID, int ExerciseID)
        {
            if (ExerciseID != this.ExerciseID) return;
            foreach (var item in ProtocolGrid.Rows)
            {
                if (item.GId() == ProtocolID)
                {
                    item.Cells["Selected"].Value = false;
                    item.Update();
                    break;
                }
            }
            if (ProtocolGrid.ActiveRow != null && !ProtocolGrid.ActiveRow.GSelected())
            {
                DisableDetail();
            }
        }
        /// <summary>
        /// Applies incoming values only when they belong to the active protocol row and exercise.
        /// On the defaults row ProtocolID is 0, so a value with a real protocol ID never matches
        /// it.
        /// </summary>
        public void ProtocolExerciseUpdated(CydeVo.Model.ProtocolExercise value)
        {
            if (this.ProtocolID != value.ProtocolID || this.ExerciseID != value.ExerciseID) return;
            SetsEditor.Value = value.Sets;
            RepsEditor.Text = value.Reps;
            WeightEditor.Text = value.Weight;
            RestEditor.Text = value.Rest;
            MinSetEditor.Value = value.MinSet.GetMinSet();
            LateralityEditor.Checked = value.Laterality;
        }
        #endregion

        #region Exercise Detail
        /// <summary>
        /// Common target for the leave and check events of every detail editor. It is ignored while
        /// the panel is disabled. Otherwise the defaults row updates the exercise itself, and any
        /// other protocol row updates its link.
        /// </summary>
        private void UpdateExerciseDetail()
        {
            if (!DetailPanel.Enabled) return;
            if (ProtocolID == 0)
            {
                UpdateExercise();
            }
            else
            {
                UpdateProtocolExercise();
            }
        }
        /// <summary>
        /// Builds an Exercise from the editors for the active exercise ID. Sets and MinSet go
        /// through the same conversions the compare loops below use, so a value just loaded
        /// compares equal.
        /// </summary>
        private CydeVo.Model.Exercise GetEx()
        {
            return new CydeVo.Model.Exercise()
            {
                ID = ExerciseID,
                Sets = Convert.ToInt32(SetsEditor.Value),
                Reps = RepsEditor.Text,
                Weight = WeightEditor.Text,
                Rest = RestEditor.Text,
                MinSet = MinSetEditor.DateTime.GetMinSet(),
                Laterality = LateralityEditor.Checked,
            };
        }
        /// <summary>
        /// Raises OnUpdateExerciseDetail only when at least one editor differs from the stored
        /// exercise, so tabbing through unchanged fields sends nothing. If the exercise is not in
        /// ExerciseList, nothing is sent.
        /// </summary>
        private void UpdateExercise()
        {
            foreach (var item in ExerciseList)
            {
                if (item.ID == ExerciseID)
                {
                    if (item.Laterality == LateralityEditor.Checked
                        && item.Sets == Convert.ToInt32(SetsEditor.Value)
                        && item.Reps == RepsEditor.Text
                        && item.Weight == WeightEditor.Text
                        && item.Rest == RestEditor.Text
                        && item.MinSet == MinSetEditor.DateTime.GetMinSet())
                    {
                        return;
                    }
                    OnUpdateExerciseDetail?.Invoke(this, new ExerciseEventArgs(GetEx()));
                    return;
                }
            }
        }
        /// <summary>
        /// This test runs the other way round from UpdateExercise. It returns early only when a
        /// matching link exists and every field equals the editors. A difference breaks out to the
        /// event below, and when no link matches, the loop ends and the update is raised as well.
        /// </summary>
        private void UpdateProtocolExercise()
        {
            foreach (var item in ProtocolExerciseList)
            {
                if (item.ProtocolID == ProtocolID && item.ExerciseID == ExerciseID)
                {
                    if (item.Laterality != LateralityEditor.Checked
                        || item.Sets != Convert.ToInt32(SetsEditor.Value)
                        || item.Reps != RepsEditor.Text
                        || item.Weight != WeightEditor.Text
                        || item.Rest != RestEditor.Text
                        || item.MinSet != MinSetEditor.DateTime.GetMinSet())
                    {
                        break;
                    }
                    return;
                }
            }
            OnUpdateProtocolExercise?.Invoke(this, new ProtocolExerciseEventArgs(ProtocolID, GetEx()));
        }

        /// <summary>
        /// Raises OnAddExercise with ID 0; a subscriber sets args.ID to create the exercise, and a
        /// positive ID means it was created. The new exercise is linked to the chosen region and
        /// protocol filters, so a filtered reload can list it once those links are in the
        /// presenter's lists. The list is then reloaded with that ID so the new row becomes active.
        /// </summary>
        private void InsertExercise(string Description)
        {
            var args = new IdAndDescEventArgs(0, Description);
            OnAddExercise?.Invoke(this, args);
            if (args.ID > 0)
            {
                if (FilterRegionID > 0)
                {
                    InsertExerciseRegion(args.ID, FilterRegionID);
                }
                if (FilterProtocolID > 0)
                {
                    InsertProtocolExercise(args.ID, FilterProtocolID);
                }
                LoadExerciseList(args.ID);
            }
        }
        /// <summary>
        /// Asks for confirmation, raises OnDeleteExercise, removes the exercise from ExerciseList
        /// and from the grid, then activates a neighbouring row. ID 0 or a "No" answer returns with
        /// nothing changed.
        /// </summary>
        private void DeleteExercise(int ID, string Description)
        {
            if (ID == 0) return;
            if (!Methods.GetYesNo(String.Format("Are you certain you want to delete '{0}'", Description), "Delete Exercise", false)) return;
            OnDeleteExercise?.Invoke(this, new ZendeTor.IdEventArgs(ID));

            foreach (var item in ExerciseList)
            {
                if (item.ID == ID)
                {
                    ExerciseList.Remove(item);
                    break;
                }
            }
            int index = 0;
            foreach (var row in ExListGrid.Rows)
            {
                if (row.GId() == ID)
                {
                    index = row.Index;
                    row.Delete(false);
                    break;
                }
            }
            // Worked examples: deleting index 3 of 10 leaves 9 rows, and index 3 is kept. Deleting
            // index 9 of 10 leaves 9 rows, 9 < 10, so index falls to 8.
            if (ExListGrid.Rows.Count < index + 1)
            {
                index--;
            }
            // The index is -1 only when the last remaining row was deleted (index 0 with an empty
            // grid), so nothing is activated.
            if (index >= 0)
            {
                ExListGrid.Rows[index].Activate();
            }

        }
        #endregion

        #region Presenter Events      
        /// <summary>
        /// A full reload keeps the current exercise active, because LoadExerciseList(0)
        /// re-activates ExerciseID.
        /// </summary>
        private void Presenter_OnExerciseAdded(object sender, ZendeTor.IdEventArgs e)
        {
            LoadExerciseList();
        }
        /// <summary>
        /// Refreshes the detail editors only when the update concerns the active exercise.
        /// </summary>
        private void Presenter_OnExerciseDetailUpdated(object sender, ZendeTor.IdEventArgs e)
        {
            if (e.ID == ExerciseID)
            {
                LoadProtocolExerciseDetails();
            }
        }
        /// <summary>
        /// Renames the list row and, for the active exercise, the description editor. The editor
        /// text then equals ExerciseDescription, so its next Leave raises nothing.
        /// </summary>
        private void Presenter_OnExerciseDescriptionUpdated(object sender, IdAndDescEventArgs e)
        {
            foreach (var row in ExListGrid.Rows)
            {
                if (row.GId() == e.ID)
                {
                    row.Cells["Description"].Value = e.Description;
                    row.Update();
                    break;
                }
            }
            if (ExerciseID == e.ID)
            {
                ExDescriptionEditor.Text = e.Description;
            }
        }
        /// <summary>
        /// Removes the matching grid row if it is still present; DeleteExercise may already have
        /// removed it.
        /// </summary>
        private void Presenter_OnExerciseDeleted(object sender, ZendeTor.IdEventArgs e)
        {
            foreach (var row in ExListGrid.Rows)
            {
                if (row.GId() == e.ID)
                {
                    row.Delete(false);
                    break;
                }
            }
        }
        private void Presenter_OnProtocolAdded(object sender, ProtocolEventArgs e)
        {

        }
        private void Presenter_OnProtocolUpdated(object sender, ProtocolEventArgs e)
        {

        }
        private void Presenter_OnProtocolDeleted(object sender, ZendeTor.IdEventArgs e)
        {

        }
        /// <summary>
        /// Ticks the protocol's row for the active exercise. When that protocol is also the active
        /// row, its details are loaded so the panel shows the new link's values.
        /// </summary>
        private void Presenter_OnProtocolExerciseAdded(object sender, ProtocolExerciseEventArgs e)
        {
            if (e.ExerciseID != this.ExerciseID) return;
            foreach (var row in ProtocolGrid.Rows)
            {
                if (row.GId() == e.ProtocolID && !row.GSelected())
                {
                    row.Cells["Selected"].Value = true;
                    break;
                }
            }
            if (e.ExerciseID == this.ExerciseID && e.ProtocolID == this.ProtocolID)
            {
                LoadProtocolExerciseDetails();
            }
        }
        /// <summary>
        /// Copies the counts from RegionList into the region combo's Count column, matching rows by
        /// ID; rows with no matching region keep their count.
        /// </summary>
        private void Presenter_OnExerciseRegionCountsUpdated(object sender, EventArgs e)
        {
            foreach (UltraGridRow dRow in ExRegionCombo.Rows)
            {
                var result = RegionList.Where(x => x.ID == dRow.GId());
                if (result.Any())
                {
                    dRow.Cells["Count"].Value = result.First().Count;
                }
            }
        }
        #endregion

        #region Grid Cell and Key Events

        /// <summary>
        /// Loading goes through the BackgroundWorker. A request that arrives while it is busy is
        /// only recorded in LoadRequested, because RunWorkerAsync on a busy worker throws
        /// InvalidOperationException.
        /// </summary>
        private void ExListGrid_AfterRowActivate(object sender, EventArgs e)
        {
            if (Bgw.IsBusy)
            {
                LoadRequested = true;
                return;
            }
            Bgw.RunWorkerAsync();
        }
        /// <summary>
        /// The defaults row always shows its details. Other rows show them only when ticked;
        /// unticked rows clear and disable the panel.
        /// </summary>
        private void ProtocolGrid_AfterRowActivate(object sender, EventArgs e)
        {
            if (ProtocolGrid.ActiveRow.GId() == 0)
            {
                LoadProtocolExerciseDetails();
                return;
            }
            if (ProtocolGrid.ActiveRow.GSelected())
            {
                LoadProtocolExerciseDetails();
            }
            else
            {
                DisableDetail();
            }
        }
        /// <summary>
        /// Typing filters with a Contains comparison; only FilterExListGrid, called from
        /// LoadExerciseList, uses StartsWith.
        /// </summary>
        private void ExSearchBox_OnSearchTextChanged(object sender, ZendeTor.TextEventArgs e)
        {
            ExListGrid.FilterGrid(e.Value, FilterComparisionOperator.Contains, false);
        }
        private void ExSearchBox_OnSearch(object sender, ZendeTor.TextEventArgs e)
        {
            ExListGrid.FilterGrid(e.Value, FilterComparisionOperator.Contains, false);
        }
        private void ExSearchBox_OnClear(object sender, EventArgs e)
        {
            ExListGrid.FilterGrid("", FilterComparisionOperator.StartsWith, false);
        }
        /// <summary>
        /// Shows only Description and Count, with Count headed "# Exercises", and makes the
        /// dropdown as wide as the combo.
        /// </summary>
        private void ExRegionCombo_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.HideGridCols(0);
            e.Layout.ShowGridCols(new string[] { "Description", "Count" });
            e.Layout.Bands[0].Columns["Count"].SetColHeader("# Exercises");
            Ultra.SizeCombo(e.Layout.Grid, true);
            e.Layout.AutoFitStyle = AutoFitStyle.ExtendLastColumn;
            ((UltraCombo)sender).DropDownWidth = ((UltraCombo)sender).Width;
        }
        private void ExProtocolCombo_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.HideGridCols(0);
            e.Layout.ShowGridCols(new string[] { "Description", "Region", "Count" });
            e.Layout.Bands[0].Columns["Count"].SetColHeader("# Exercises");
        }
        /// <summary>
        /// A region change first re-filters the protocol combo, which may reset its value to 0, and
        /// then reloads the exercise list.
        /// </summary>
        private void ExRegionCombo_ValueChanged(object sender, EventArgs e)
        {
            FilterProtocolList();
            LoadExerciseList(0);
        }
        private void ExProtocolCombo_ValueChanged(object sender, EventArgs e)
        {
            LoadExerciseList(0);
        }
        /// <summary>
        /// Raises a rename only when the text differs from the active row's description; with no
        /// active row, the event carries ExerciseID 0.
        /// </summary>
        private void ExDescriptionEditor_Leave(object sender, EventArgs e)
        {
            if (ExDescriptionEditor.Text == ExerciseDescription) return;
            OnUpdateExDescription?.Invoke(this, new IdAndDescEventArgs(ExerciseID, ExDescriptionEditor.Text));
        }
        /// <summary>
        /// Sets, laterality and the other detail editors all go through UpdateExerciseDetail, which
        /// decides whether anything actually changed.
        /// </summary>
        private void SetsEditor_Leave(object sender, EventArgs e)
        {
            UpdateExerciseDetail();
        }
        private void LateralityEditor_CheckedChanged(object sender, EventArgs e)
        {
            UpdateExerciseDetail();
        }
        private void LinkedDetailEditor_Leave(object sender, EventArgs e)
        {
            UpdateExerciseDetail();
        }
        /// <summary>
        /// Adds the image icon to the Description cell of rows flagged HasImage.
        /// </summary>
        private void ExListGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            if (e.Row.GBool("HasImage"))
            {
                e.Row.Cells["Description"].Appearance.Image = Properties.Resources.image;
            }
        }
        /// <summary>
        /// Ticking a region links it to the active exercise. Unticking first collects the
        /// exercise's protocols in that region and asks for confirmation, quoting their count, for
        /// example "from 1 Legs protocol" or "from 2 Legs protocols". "No" re-ticks the cell and
        /// stops. "Yes" removes the region link and, if there are any, those protocol links in one
        /// event. Either way the row is then committed and the protocol list rebuilt, so the
        /// offered protocols follow the region choice.
        /// </summary>
        private void RegionGrid_CellChange(object sender, CellEventArgs e)
        {
            if (e.Cell.Column.Key != "Selected") return;
            // The new checkbox state is read from the cell's Text while the change is in progress.
            if (Convert.ToBoolean(e.Cell.Text))
            {
                InsertExerciseRegion(RegionID);
            }
            else
            {
                var protocolIDs = new List<int>();
                foreach (var item in ProtocolExerciseList.Where(x => x.ExerciseID == ExerciseID))
                {
                    if (Presenter.GetProtocolRegionID(item.ProtocolID) == RegionID)
                    {
                        protocolIDs.Add(item.ProtocolID);
                    }
                }
                if (!Methods.GetYesNo(String.Format("This will remove {0} from {1} {2} protocol{3}.  Do you want to continue?", ExerciseDescription, protocolIDs.Count, e.Cell.Row.GDescription(), protocolIDs.Count == 1 ? "" : "s"), "Exercise Protocols", false))
                {
                    e.Cell.Value = true;
                    return;
                }
                DeleteExerciseRegion(RegionID);
                if (protocolIDs.Count > 0)
                {
                    DeleteProtocolExercise(protocolIDs);
                }
            }
            e.Cell.Row.Update();
            e.Cell.Row.Refresh();
            LoadProtocolList();
        }
        /// <summary>
        /// Commits the checkbox first, then links or unlinks the active protocol. Unlinking also
        /// clears and disables the detail panel. The defaults row never gets here from a click,
        /// because its checkbox is disabled.
        /// </summary>
        private void ProtocolGrid_CellChange(object sender, CellEventArgs e)
        {
            if (e.Cell.Column.Key == "Selected")
            {
                e.Cell.Row.Update();
                if (Convert.ToBoolean(e.Cell.Text))
                {
                    InsertProtocolExercise(ProtocolID);
                }
                else
                {
                    DeleteProtocolExercise(ProtocolID);
                    DisableDetail();
                }
            }
        }

        /// <summary>
        /// A bold description marks a region linked to the exercise.
        /// </summary>
        private void RegionGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            e.Row.Cells["Description"].Appearance.FontData.Bold = (e.Row.GSelected()) ? DefaultableBoolean.True : DefaultableBoolean.False;
        }
        /// <summary>
        /// Row 0 is the defaults row, so its checkbox is disabled because it is not a protocol
        /// link; linked protocols are shown in bold.
        /// </summary>
        private void ProtocolGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            if (e.Row.GId() == 0)
            {
                e.Row.Cells["Selected"].Activation = Activation.Disabled;
            }
            e.Row.Cells["Description"].Appearance.FontData.Bold = (e.Row.GSelected()) ? DefaultableBoolean.True : DefaultableBoolean.False;
        }
        #endregion

        #region Exercise Filter Detail Grid PopupMenu
        /// <summary>
        /// Holds the one open context menu. PopupMenu_ToolClick reads its Key, ID and Description,
        /// then detaches, disposes and clears it; a new right-click replaces the reference.
        /// </summary>
        private NorroTra.Modules.Common.PopupMenu popupMenu;
        /// <summary>
        /// Right-click only. It hit-tests the mouse point to find the row underneath and ignores
        /// clicks outside any row, so the menu acts on the clicked row rather than the active one.
        /// </summary>
        private void ExListGrid_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right) return;
            var element = ExListGrid.DisplayLayout.UIElement.ElementFromPoint(e.Location);
            if (element == null) return;
            var row = (UltraGridRow)element.GetContext(typeof(UltraGridRow));
            if (row == null) return;
            ShowExercisePopupMenu(row);
        }

        private void ProtocolGrid_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right) return;
            var element = ProtocolGrid.DisplayLayout.UIElement.ElementFromPoint(e.Location);
            if (element == null) return;
            var row = (UltraGridRow)element.GetContext(typeof(UltraGridRow));
            if (row == null) return;
            ShowProtocolPopupMenu(row);
        }
        /// <summary>
        /// The clicked row's ID and description are stored on the menu, so the later click handler
        /// acts on that row.
        /// </summary>
        private void ShowExercisePopupMenu(UltraGridRow row)
        {
            popupMenu = new Common.PopupMenu();
            popupMenu.Initialize("", this.Font);
            popupMenu.ToolClick += PopupMenu_ToolClick;
            popupMenu.ID = row.GId();
            popupMenu.Key = "ex";
            popupMenu.Description = row.GDescription();

            popupMenu.AddButton("delete", "Delete", Properties.Resources.trash_alt);
            popupMenu.ShowMenu(row.Band.Layout.Grid);
        }
        /// <summary>
        /// The defaults row and protocol rows share the tool key "default" but use different
        /// captions; LoadExerciseDefaults tells them apart by the stored ID, 0 being the defaults
        /// row.
        /// </summary>
        private void ShowProtocolPopupMenu(UltraGridRow row)
        {
            popupMenu = new Common.PopupMenu();
            popupMenu.Initialize("", this.Font);
            popupMenu.ToolClick += PopupMenu_ToolClick;
            popupMenu.ID = row.GId();
            popupMenu.Key = "protocol";
            popupMenu.Description = row.GDescription();
            if (row.GId() == 0)
            {
                popupMenu.AddButton("default", "Apply Default Settings to all Protocols", Properties.Resources.arrow_down);
            }
            else
            {
                popupMenu.AddButton("default", "Apply Default Exercise Settings", Properties.Resources.arrow_down);
            }
            popupMenu.ShowMenu(row.Band.Layout.Grid);
        }
        /// <summary>
        /// Dispatches on the menu's Key, "ex" or "protocol". It then unhooks and disposes the menu,
        /// so each menu serves one click.
        /// </summary>
        private void PopupMenu_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            switch (popupMenu.Key)
            {
                case "ex":
                    HandleExercisePopupMenuToolClick(e);
                    break;
                case "protocol":
                    HandleProtocolPopupMenuToolClick(e);
                    break;
            }
            popupMenu.ToolClick -= PopupMenu_ToolClick;
            popupMenu.Dispose();
            popupMenu = null;
        }
        private void HandleExercisePopupMenuToolClick(Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "delete":
                    DeleteExercise(popupMenu.ID, popupMenu.Description);
                    break;
            }
        }
        private void HandleProtocolPopupMenuToolClick(Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "default":
                    LoadExerciseDefaults(popupMenu.ID);
                    break;
            }
        }
        #endregion

        #region Control events
        /// <summary>
        /// An empty answer cancels; any other text becomes the new exercise's description.
        /// </summary>
        private void AddButton_Click(object sender, EventArgs e)
        {
            var result = Methods.GetValue("New Exercise", "Enter the description of the exercise", null, this.Font, 100, false, "");
            if (result.Length == 0) return;
            InsertExercise(result);
        }
        /// <summary>
        /// Answers the image view's request by writing the presenter's last directory back into the
        /// event args.
        /// </summary>
        private void ImageEditor_OnGetLastDir(object sender, ZendeTor.TextEventArgs e)
        {
            e.Value = Presenter.GetLastDir();
        }
        /// <summary>
        /// Forwards the chosen file together with the slot's ID, ordinal, description and
        /// instructions and the active exercise ID. The sender is passed on, so subscribers see the
        /// image view rather than this control.
        /// </summary>
        private void ImageEditor_OnFileSelected(object sender, ZendeTor.TextEventArgs e)
        {
            var ctrl = (ExerciseImageView)sender;
            OnImageFileSelected?.Invoke(sender, new ExerciseImageEventArgs(ctrl.ID, ExerciseID, ctrl.Ordinal, e.Value, ctrl.Description, ctrl.Instructions));
        }
        /// <summary>
        /// Same forwarding for edited instructions, without a file path.
        /// </summary>
        private void ImageEditor_OnUpdateInstructions(object sender, ZendeTor.TextEventArgs e)
        {
            var ctrl = (ExerciseImageView)sender;
            OnUpdateInstructions?.Invoke(sender, new ExerciseImageEventArgs(ctrl.ID, ExerciseID, ctrl.Ordinal, ctrl.Description, ctrl.Instructions));
        }
        /// <summary>
        /// e.ID goes where GetExerciseImage takes the ordinal. A missing image or an empty Url does
        /// nothing. Otherwise the full-size bitmap, not the thumbnail, is loaded into a new
        /// ImageView and handed to the host.
        /// </summary>
        private void ImageEditor_OnZoom(object sender, IdAndDescEventArgs e)
        {
            var image = Presenter.GetExerciseImage(ExerciseID, e.ID);
            if (image == null) return;
            if (image.Url.Length == 0) return;
            var form = new Common.ImageView();
            var bitmap = TheUser.GetExerciseImage(Presenter.GetImageContainer(image.Url), Presenter.GetImageFileName(image.Url));
            form.LoadImage(bitmap);
            OnDisplayControl?.Invoke(this, new ZendeTor.ControlEventArgs(form, String.Format("{0}: {1}", ExerciseDescription, e.Description)));
        }
        #endregion

        /// <summary>
        /// Runs on the BackgroundWorker thread and marshals LoadExercise onto the UI thread, since it
        /// touches controls and grids; the repeated ExerciseID checks inside it return early if the
        /// active exercise row is cleared mid-load.
        /// </summary>
        private void Bgw_DoWork(object sender, DoWorkEventArgs e)
        {
            // Invoke blocks the worker until LoadExercise has finished on the UI thread, so
            // RunWorkerCompleted fires only after the load is done.
            Invoke((MethodInvoker)(() => LoadExercise()));
        }

        /// <summary>
        /// If a row was activated during the load, this starts one more load and returns. Otherwise
        /// it refreshes the region grid's rows with ReloadData, so they match the data source just
        /// rebuilt.
        /// </summary>
        private void Bgw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (LoadRequested)
            {
                LoadRequested = false;
                Bgw.RunWorkerAsync();
                return;
            }
            if (RegionGrid.Rows == null) return;
            RegionGrid.Rows.Refresh(RefreshRow.ReloadData);
        }
    }
    #endregion
}
