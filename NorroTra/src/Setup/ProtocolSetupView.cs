/*
 * Lets a user pick an exercise protocol, optionally filtered by region, and edit the exercises in
 * it. Exercises move in from a grid of available exercises, are reordered by drag and drop, and a
 * protocol can be exported to another location's database. The presenter owns the lists; the view
 * copies them into three UltraDataSource tables. User actions leave as events (OnAddProtocol and
 * the rest) for outside handlers, and presenter notifications come back to reload or patch rows.
 * Initialize must run before anything else, since every list property reads through Presenter. Two
 * pieces of state span calls: Loading mutes update events while the view writes cells itself, and
 * CopyProtocol carries a source protocol from the Copy click to the editor's save.
 */
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Model;
using NorroTra.Modules.Common;
using NorroTra.Modules.Search;
using NorroTra.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinToolTip;
using Infragistics.Win.Misc;
using ButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle;
using Region = CydeVo.Model.Region;

namespace NorroTra.Modules.Setup
{
    public partial class ProtocolSetupView : UserControl
    {
        /// <summary>
        /// The context menu now open for a protocol-exercise row. ShowPopupMenu creates it and
        /// PopupMenu_ToolClick disposes and clears it. Its ID is the exercise id a delete acts on.
        /// </summary>
        private PopupMenu popupMenu;

        /// <summary>
        /// The view writes no data itself; these events hand each change to outside handlers. For
        /// OnAddProtocol, InsertProtocol returns whatever e.ID holds after the handlers run.
        /// </summary>
        public event EventHandler<ProtocolEventArgs> OnAddProtocol;
        public event EventHandler<ProtocolEventArgs> OnUpdateProtocol;
        public event EventHandler<IdEventArgs> OnDeleteProtocol;
        public event EventHandler<ProtocolExerciseEventArgs> OnInsertProtocolExercise;
        public event EventHandler<ProtocolExerciseEventArgs> OnUpdateProtocolExercise;
        public event EventHandler<ProtocolExerciseEventArgs> OnDeleteProtocolExercise;
        /// <summary>
        /// Carries the complete 1-based order of every row in the exercise grid after a drop, not
        /// only the rows that moved.
        /// </summary>
        public event EventHandler<ProtocolExerciseOrdinalEventArgs> OnProtocolExerciseOrdinalChanged;
        /// <summary>
        /// Carries the newly created protocol id together with the id of the protocol being copied.
        /// </summary>
        public event EventHandler<IdAndIntEventArgs> OnCopyProtocolExercise;

        /// <summary>
        /// Null until Initialize assigns it, so none of the list properties below can be read
        /// before then.
        /// </summary>
        ExerciseSetupPresenter Presenter { get; set; }

        /*-----------------------------------------------------------------------------------------------*/
        //  Constructor
        /*-----------------------------------------------------------------------------------------------*/

        public ProtocolSetupView()
        {
            // Must come first: it creates the buttons that the following lines give images to.
            InitializeComponent();

            DeleteButton.Appearance.Image = Resources.trash_alt;
            EditButton.Appearance.Image = Resources.edit;
            CopyButton.Appearance.Image = Resources.copy;
            AddButton.Appearance.Image = Resources.plus;
            ExportButton.Appearance.Image = Resources.file_export;
            CloseExercisesButton.Appearance.Image = Resources.times;

            ExSearchBox.ShowSearchButton();
        }

        /*-----------------------------------------------------------------------------------------------*/
        //  Initialize
        /*-----------------------------------------------------------------------------------------------*/

        public void Initialize(ExerciseSetupPresenter presenter)
        {
            // Assigned first because GetRegionList, LoadAvailExerciseList and the list properties
            // all go through Presenter.
            Presenter = presenter;

            // The export button shows only when the user has at least one non-training database
            // other than the current location.
            ExportButton.Visible = TheUser.Databases.Where(x => !x.Training && x.ID != TheUser.LocationID).Count() > 0;
            // Each combo binds its own result of GetRegionList. Value 0 makes RegionID and
            // AvailRegionID read 0, which LoadProtocolList and FilterAvailExerciseList treat as
            // "no region filter". A change of Value raises ValueChanged, and for RegionCombo that
            // handler runs LoadProtocolList.
            RegionCombo.DataSource = Presenter.GetRegionList();
            RegionCombo.Value = 0;
            AvailRegionCombo.DataSource = Presenter.GetRegionList();
            AvailRegionCombo.Value = 0;
            // Fills the available grid before the presenter subscriptions, so the first
            // notifications patch rows that already exist.
            LoadAvailExerciseList();

            // From here on, presenter changes reach the grids through the Presenter_* handlers
            // instead of full reloads from the caller.
            Presenter.OnExerciseAdded += Presenter_OnExerciseAdded;
            Presenter.OnExerciseDetailUpdated += Presenter_OnExerciseDetailUpdated;
            Presenter.OnExerciseDescriptionUpdated += Presenter_OnExerciseDescriptionUpdated;
            Presenter.OnExerciseDeleted += Presenter_OnExerciseDeleted;
            Presenter.OnProtocolAdded += Presenter_OnProtocolAdded;
            Presenter.OnProtocolUpdated += Presenter_OnProtocolUpdated;
            Presenter.OnProtocolDeleted += Presenter_OnProtocolDeleted;
            Presenter.OnProtocolExerciseAdded += Presenter_OnProtocolExerciseAdded;
            Presenter.OnProtocolExerciseCountsUpdated += Presenter_OnProtocolExerciseCountsUpdated;
            Presenter.OnExerciseRegionCountsUpdated += Presenter_OnExerciseRegionCountsUpdated;

            // The editor gets the presenter's region list object itself, not a copy taken here.
            ProtocolEditor.Initialize(RegionList);
        }

        /*-----------------------------------------------------------------------------------------------*/
        //  Properties
        /*-----------------------------------------------------------------------------------------------*/

        IUserInfo TheUser
        {
            get { return Constants.TheUser; }
        }

        /// <summary>
        /// These properties return the presenter's current list objects on every access, so the
        /// view keeps no stale copies.
        /// </summary>
        List<Region> RegionList
        {
            get { return Presenter.RegionList; }
        }

        List<Exercise> ExerciseList
        {
            get { return Presenter.ExerciseList; }
        }

        IList<ExerciseRegion> ExerciseRegionList
        {
            get { return Presenter.ExerciseRegionList; }
        }

        List<Protocol> ProtocolList
        {
            get { return Presenter.ProtocolList; }
        }

        List<ProtocolExercise> ProtocolExerciseList
        {
            get { return Presenter.ProtocolExerciseList; }
        }

        /// <summary>
        /// Set true while ProtocolExerciseUpdated writes cells, so ProtocolExGrid_AfterCellUpdate
        /// does not echo those writes back as OnUpdateProtocolExercise.
        /// </summary>
        bool Loading { get; set; }

        /// <summary>
        /// Id of the protocol whose exercises should be copied into the next new protocol.
        /// CopyButton_Click sets it; ProtocolEditor_OnSave and ProtocolEditor_OnCancel reset it. 0
        /// means a plain add.
        /// </summary>
        int CopyProtocol { get; set; }

        /// <summary>
        /// 0 when nothing is selected; LoadProtocolList reads 0 as "all regions".
        /// </summary>
        int RegionID
        {
            get { return RegionCombo.Value != null ? Convert.ToInt32(RegionCombo.Value) : 0; }
        }

        int ProtocolID
        {
            get { return ProtocolCombo.Value != null ? Convert.ToInt32(ProtocolCombo.Value) : 0; }
        }

        /// <summary>
        /// Read from the combo's selected row, because the combo's Value holds only the protocol
        /// ID.
        /// </summary>
        int ProtocolRegionID
        {
            get { return ProtocolCombo.Value != null ? ProtocolCombo.SelectedRow.GInt("RegionID") : 0; }
        }

        string ProtocolDescription
        {
            get { return ProtocolCombo.Value != null ? ProtocolCombo.SelectedRow.GString("Description") : ""; }
        }

        /// <summary>
        /// Looked up per call for the selected protocol. Export passes it when creating the
        /// protocol at the destination.
        /// </summary>
        string ProtocolUser
        {
            get { return Presenter.GetProtocolUser(ProtocolID); }
        }

        string ExerciseDescription
        {
            get { return ProtocolExGrid.ActiveRow != null ? ProtocolExGrid.ActiveRow.GDescription() : ""; }
        }

        int AvailRegionID
        {
            get { return AvailRegionCombo.Value != null ? Convert.ToInt32(AvailRegionCombo.Value) : 0; }
        }

        /// <summary>
        /// 0 when the available grid has no active row; AddExercise then does nothing.
        /// </summary>
        int AvailExerciseID
        {
            get { return ExAvailGrid.ActiveRow != null ? ExAvailGrid.ActiveRow.GId() : 0; }
        }

        string AvailExerciseDescription
        {
            get { return ExAvailGrid.ActiveRow != null ? ExAvailGrid.ActiveRow.GDescription() : ""; }
        }

        /// <summary>
        /// The grid's ID column holds the ExerciseID, so this is an exercise id, not a
        /// protocol-exercise row id.
        /// </summary>
        int ProtocolExerciseID
        {
            get { return ProtocolExGrid.ActiveRow != null ? ProtocolExGrid.ActiveRow.GId() : 0; }
        }

        /*-----------------------------------------------------------------------------------------------*/
        //  Methods
        /*-----------------------------------------------------------------------------------------------*/

        string GetExerciseDescription(int ID)
        {
            // Returns the first exercise with a matching ID, or "" when the id is not in
            // ExerciseList.
            var list = ExerciseList.Where(x => x.ID == ID);

            return list.Any() ? list.First().Description : "";
        }

        /// <summary>
        /// Toggles Edit, Delete and Copy together. Add and Export are left as they are, because
        /// they do not need a selected protocol.
        /// </summary>
        void EditButtonsEnabled(bool value)
        {
            EditButton.Enabled = value;
            DeleteButton.Enabled = value;
            CopyButton.Enabled = value;
        }

        /// <summary>
        /// Rebuilds the protocol combo, sorted by description. ID names a protocol to select; it is
        /// always listed, even outside the region filter. With ID 0 the current selection is kept
        /// only if it passes the filter. Example: region 2 is chosen and protocol 7 is in region 3.
        /// LoadProtocolList(7) lists and selects 7. LoadProtocolList() drops 7 and falls back to
        /// the first row.
        /// </summary>
        void LoadProtocolList(int ID = 0)
        {
            // With no list from the presenter, the combo is left exactly as it was.
            if (this.ProtocolList == null)
                return;

            var id = ID;

            if (id == 0)
                id = ProtocolID;

            ProtocolListDataSource.Rows.Clear();

            // With no protocols at all, the buttons are disabled and the blank editor opens, so
            // the user starts by creating one.
            if (ProtocolList.Count == 0)
            {
                EditButtonsEnabled(false);
                ProtocolEditor.ClearData();
                ShowProtocolPanel();
                return;
            }

            var listIDs = new List<int>();

            foreach (Protocol protocol in ProtocolList.OrderBy(x => x.Description))
            {
                if (RegionID == 0 || protocol.RegionID == RegionID || protocol.ID == ID)
                {
                    listIDs.Add(protocol.ID);

                    ProtocolListDataSource.Rows.Add(
                        protocol.ID,
                        protocol.RegionID,
                        protocol.Description,
                        protocol.Region,
                        protocol.Count);
                }
            }

            // Reloads the combo rows from the data source before they are sized, counted or
            // selected.
            ProtocolCombo.Rows.Refresh(RefreshRow.ReloadData);

            SizeProtocolCombo();

            // Setting Value raises ProtocolCombo_ValueChanged, which reloads the exercise grid for
            // the chosen protocol.
            if (id > 0 && listIDs.Contains(id))
            {
                ProtocolCombo.Value = id;
            }
            else if (ProtocolCombo.Rows.Count > 0)
            {
                ProtocolCombo.Value = ProtocolCombo.Rows[0].GId();
            }
            else
            {
                // The filter left no rows, e.g. a region with no protocols: the combo and the edit
                // buttons are disabled.
                ProtocolCombo.Enabled = false;
                EditButtonsEnabled(false);
                return;
            }

            ProtocolCombo.Enabled = true;
            EditButtonsEnabled(true);
        }

        /// <summary>
        /// Does nothing when no protocol is selected. Otherwise it refreshes the label and tooltips
        /// and rebuilds the exercise grid from ProtocolExerciseList, filtered to this protocol and
        /// sorted by Ordinal. The active row and scroll position are restored afterwards.
        /// </summary>
        void LoadProtocolExerciseList()
        {
            if (ProtocolID == 0)
                return;

            ProtocolLabel.Text = $"{ProtocolDescription} Exercise List";
            Formatting.SetTooltip(ToolTipManager, EditButton, $"Edit '{ProtocolDescription}'", "", true);
            Formatting.SetTooltip(ToolTipManager, DeleteButton, $"Delete '{ProtocolDescription}'", "", true);
            Formatting.SetTooltip(ToolTipManager, CopyButton, $"Copy '{ProtocolDescription}' to a New Protocol", "", true);
            Formatting.SetTooltip(ToolTipManager, ExportButton, $"Export '{ProtocolDescription}' to Another Location", "", true);
            Formatting.SetTooltip(ToolTipManager, AddButton, $"Add New Protocol", "", true);

            // Captured before Rows.Clear, which removes the active row and resets scrolling.
            var id = ProtocolExerciseID;
            var scrollPos = ProtocolExGrid.GetGridScrollPos();

            ProtocolExDataSource.Rows.Clear();

            foreach (var item in ProtocolExerciseList.OrderBy(x => x.Ordinal).ToList())
            {
                // Values must follow the band's column order: ID, Description, Sets, Reps, Weight,
                // Rest, MinSet, Laterality, HasImage. ID takes the ExerciseID.
                if (item.ProtocolID == ProtocolID)
                    ProtocolExDataSource.Rows.Add(item.ExerciseID, GetExerciseDescription(item.ExerciseID), item.Sets, item.Reps, item.Weight, item.Rest, item.MinSet.GetMinSet(), item.Laterality, item.HasImage);
            }

            ProtocolExGrid.Rows.Refresh(RefreshRow.ReloadData);

            ProtocolExGrid.FormatGrid(DefaultableBoolean.True, false, true, true);
            // Hides the exercises that are now in the protocol from the available grid.
            FilterAvailExerciseList();

            if (id > 0)
                foreach (var dRow in ProtocolExGrid.Rows)
                    if (dRow.GId() == id)
                    {
                        dRow.Activate();
                        break;
                    }

            if (scrollPos > 0)
                ProtocolExGrid.SetGridScrollPos(scrollPos);

            LoadTotalTime();
        }

        /// <summary>
        /// Sums Sets × seconds per set over every row. MinSet is a DateTime whose time of day is
        /// the duration of one set. Example: Sets 3 with MinSet 01:30 gives 90 × 3 = 270; a second
        /// row with an empty MinSet adds 0. The label then reads "2 exercises, total time: 4 min 30
        /// sec".
        /// </summary>
        void LoadTotalTime()
        {
            int totalSeconds = 0;
            int exerciseCount = 0;

            foreach (var dRow in ProtocolExGrid.Rows)
            {
                int seconds = 0;
                exerciseCount++;

                // During editing the cell's Value is not yet committed, so the "mm:ss" text is
                // parsed instead: "02:15" gives 2 × 60 + 15 = 135. ProtocolExGrid_CellChange calls
                // this only after the mask text has no '_' placeholders left.
                if (dRow.Cells["MinSet"].IsInEditMode)
                {
                    string min = dRow.Cells["MinSet"].Text.Split(':')[0];
                    string sec = dRow.Cells["MinSet"].Text.Split(':')[1];

                    seconds += Convert.ToInt32(min) * 60 + Convert.ToInt32(sec);
                }
                else if (!dRow.IsCellDbNull("MinSet"))
                {
                    // A committed value counts as seconds since midnight of that DateTime.
                    DateTime dt = Convert.ToDateTime(dRow.Cells["MinSet"].Value);
                    seconds += (int)dt.Subtract(dt.Date).TotalSeconds;
                }

                // A row with Sets 0 adds nothing, whatever its MinSet.
                seconds = dRow.GInt("Sets") * seconds;
                totalSeconds += seconds;
            }

            // Integer division and remainder split the total: 125 seconds reads "2 min 5 sec".
            // exerciseCount includes rows with no MinSet.
            TotalTimeLabel.Text = $"{exerciseCount} exercise{(exerciseCount == 1 ? "" : "s")}, total time: {totalSeconds / 60} min {totalSeconds % 60} sec";
        }

        /// <summary>
        /// Reloads every exercise, sorted by description, with nothing hidden. Hiding rows is left
        /// to FilterAvailExerciseList.
        /// </summary>
        void LoadAvailExerciseList()
        {
            // Scroll position and active id are captured before the rows are cleared, then
            // restored.
            var scrollPos = ExAvailGrid.GetGridScrollPos();
            var exerciseID = ExAvailGrid.ActiveRow == null ? 0 : ExAvailGrid.ActiveRow.GId();

            ExAvailDataSource.Rows.Clear();

            foreach (var item in ExerciseList.OrderBy(x => x.Description))
                ExAvailDataSource.Rows.Add(item.ID, item.Description, item.HasImage);

            if (scrollPos > 0)
                ExAvailGrid.SetGridScrollPos(scrollPos);

            if (exerciseID > 0)
                foreach (var dRow in ExAvailGrid.Rows)
                    if (dRow.GId() == exerciseID)
                    {
                        dRow.Activate();
                        break;
                    }
        }

        /// <summary>
        /// Hides available exercises already in the protocol grid. When a region is chosen, it also
        /// hides those with no ExerciseRegion link to it. It then makes sure a visible row is
        /// active.
        /// </summary>
        void FilterAvailExerciseList()
        {
            List<int> IDs = new List<int>();

            foreach (var dRow in ProtocolExGrid.Rows)
                IDs.Add(dRow.GId());

            foreach (var dRow in ExAvailGrid.Rows)
            {
                // Example: the protocol holds exercises 4 and 9, so row 9 is hidden. With
                // AvailRegionID 3, row 5 stays visible only if ExerciseRegionList has an entry
                // with ExerciseID 5 and RegionID 3.
                dRow.Hidden = IDs.Contains(dRow.GId());

                if (dRow.Hidden == false && AvailRegionID > 0)
                    dRow.Hidden = !ExerciseRegionList.Where(x => x.ExerciseID == dRow.GId() && x.RegionID == AvailRegionID).Any();
            }

            // Activating a row raises ExAvailGrid_AfterRowActivate, which re-enables the add
            // buttons. If every row is hidden, the loop activates nothing.
            if ((ExAvailGrid.ActiveRow != null && ExAvailGrid.ActiveRow.Hidden)
                || (ExAvailGrid.ActiveRow == null && ExAvailGrid.Rows.Count > 0))
                foreach (var dRow in ExAvailGrid.Rows)
                    if (!dRow.Hidden)
                    {
                        dRow.Activate();
                        break;
                    }
        }

        /*-----------------------------------------------------------------------------------------------*/
        //  Protocol Events
        /*-----------------------------------------------------------------------------------------------*/

        int InsertProtocol(int RegionID, string Description)
        {
            // The event args start with ID 0. With no subscriber the result stays 0, which
            // ProtocolEditor_OnSave reads as "not created".
            var e = new ProtocolEventArgs(0, RegionID, Description);

            OnAddProtocol?.Invoke(this, e);

            return e.ID;
        }

        void UpdateProtocol(int ID, int RegionID, string Description)
        {
            OnUpdateProtocol?.Invoke(this, new ProtocolEventArgs(ID, RegionID, Description));
        }

        void DeleteProtocol()
        {
            // Answering No leaves everything untouched. The combo reloads later through
            // Presenter_OnProtocolDeleted.
            if (!Methods.GetYesNo("Are you certain you want to delete '" + this.ProtocolDescription + "'?", "Delete Protocol"))
                return;

            OnDeleteProtocol?.Invoke(this, new IdEventArgs(this.ProtocolID));
        }

        /// <summary>
        /// Only raises the request. Grid rows appear when the presenter raises
        /// OnProtocolExerciseAdded.
        /// </summary>
        void InsertProtocolExercise(int ID)
        {
            OnInsertProtocolExercise?.Invoke(this, new ProtocolExerciseEventArgs(ProtocolID, ID));
        }

        void InsertProtocolExercise(List<int> IDs)
        {
            OnInsertProtocolExercise?.Invoke(this, new ProtocolExerciseEventArgs(ProtocolID, IDs));
        }

        /// <summary>
        /// Raises the delete, then removes the row here and activates the row above it. Example:
        /// deleting index 3 activates the row now at 2; deleting index 0 activates the new first
        /// row.
        /// </summary>
        void DeleteProtocolExercise(int ID)
        {
            OnDeleteProtocolExercise?.Invoke(this, new ProtocolExerciseEventArgs(ProtocolID, ID));

            foreach (var dRow in ProtocolExGrid.Rows)
                if (dRow.GId() == ID)
                {
                    var index = dRow.Index;

                    // Delete(false) removes the row without the grid's confirmation prompt.
                    dRow.Delete(false);

                    if (ProtocolExGrid.Rows.Count > 0)
                        ProtocolExGrid.Rows[index == 0 ? index : index - 1].Activate();

                    break;
                }
        }

        /// <summary>
        /// Walks backwards, so removing a row does not shift the indexes of rows still to be
        /// checked.
        /// </summary>
        void DeleteProtocolExercise(List<int> IDs)
        {
            OnDeleteProtocolExercise?.Invoke(this, new ProtocolExerciseEventArgs(ProtocolID, IDs));

            for (int i = ProtocolExGrid.Rows.Count - 1; i >= 0; i--)
                if (IDs.Contains(ProtocolExGrid.Rows[i].GId()))
                    ProtocolExGrid.Rows[i].Delete(false);

            if (ProtocolExGrid.Rows.Count > 0)
                ProtocolExGrid.Rows[0].Activate();
        }

        /// <summary>
        /// Entry point for deletions made outside this view. Notices for any protocol other than
        /// the shown one are ignored.
        /// </summary>
        public void ProtocolExerciseDeleted(int ProtocolID, int ExerciseID)
        {
            if (ProtocolID != this.ProtocolID)
                return;

            foreach (var dRow in ProtocolExGrid.Rows)
                if (dRow.GId() == ExerciseID)
                {
                    dRow.Delete(false);
                    break;
                }

            FilterAvailExerciseList();
        }

        /// <summary>
        /// Copies the saved values into the matching grid row with Loading set, so the cell writes
        /// raise no OnUpdateProtocolExercise. Loading is cleared on the found path and on the
        /// not-found path.
        /// </summary>
        public void ProtocolExerciseUpdated(ProtocolExercise value)
        {
            if (value.ProtocolID != ProtocolID)
                return;

            Loading = true;

            foreach (var dRow in ProtocolExGrid.Rows)
                if (dRow.GId() == value.ExerciseID)
                {
                    dRow.Cells["Sets"].Value = value.Sets;
                    dRow.Cells["Reps"].Value = value.Reps;
                    dRow.Cells["Weight"].Value = value.Weight;
                    dRow.Cells["Rest"].Value = value.Rest;
                    dRow.Cells["MinSet"].Value = value.MinSet.GetMinSet();
                    dRow.Cells["Laterality"].Value = value.Laterality;

                    // Commits the cell values to the bound data source row.
                    dRow.Update();
                    Loading = false;
                    return;
                }

            Loading = false;
        }

        /// <summary>
        /// Batch form of the method above. Items for other protocols are skipped by the Where
        /// filter.
        /// </summary>
        public void ProtocolExerciseUpdated(List<ProtocolExercise> values)
        {
            Loading = true;

            foreach (var item in values.Where(x => x.ProtocolID == ProtocolID))
            {
                foreach (var dRow in ProtocolExGrid.Rows)
                    if (dRow.GId() == item.ExerciseID)
                    {
                        dRow.Cells["Sets"].Value = item.Sets;
                        dRow.Cells["Reps"].Value = item.Reps;
                        dRow.Cells["Weight"].Value = item.Weight;
                        dRow.Cells["Rest"].Value = item.Rest;
                        dRow.Cells["MinSet"].Value = item.MinSet.GetMinSet();
                        dRow.Cells["Laterality"].Value = item.Laterality;

                        dRow.Update();
                        break;
                    }
            }

            Loading = false;
        }

        /// <summary>
        /// Collects ids of rows without Hidden set. On the available grid these are the exercises
        /// FilterAvailExerciseList left visible.
        /// </summary>
        List<int> GetExerciseIDs(UltraGrid grid)
        {
            List<int> IDs = new List<int>();

            foreach (var dRow in grid.Rows)
            {
                if (dRow.Hidden)
                    continue;

                IDs.Add(dRow.GId());
            }

            return IDs;
        }

        /// <summary>
        /// With no protocol selected, opens the editor for a new protocol instead, since an
        /// exercise cannot be added to id 0.
        /// </summary>
        void AddExercise()
        {
            if (ProtocolID == 0)
            {
                EditProtocol();
                return;
            }

            if (AvailExerciseID > 0)
                InsertProtocolExercise(AvailExerciseID);
        }

        /// <summary>
        /// Adds every visible available exercise in one request, after the same no-protocol check
        /// as AddExercise.
        /// </summary>
        void AddAllExercises()
        {
            if (ProtocolID == 0)
            {
                EditProtocol();
                return;
            }

            var IDs = GetExerciseIDs(ExAvailGrid);

            if (IDs.Count > 0)
                InsertProtocolExercise(IDs);
        }

        /// <summary>
        /// The local removal comes before the refilter, so the removed exercise shows again in the
        /// available grid.
        /// </summary>
        void RemoveExercise()
        {
            if (ProtocolExerciseID > 0)
            {
                DeleteProtocolExercise(ProtocolExerciseID);
                FilterAvailExerciseList();
            }
        }

        void RemoveAllExercises()
        {
            var IDs = GetExerciseIDs(ProtocolExGrid);

            if (IDs.Count > 0)
            {
                DeleteProtocolExercise(IDs);
                FilterAvailExerciseList();
            }
        }

        /*-----------------------------------------------------------------------------------------------*/
        //  Presenter Events
        /*-----------------------------------------------------------------------------------------------*/

        private void Presenter_OnExerciseAdded(object sender, IdEventArgs e)
        {
            // A new exercise needs the full reload plus the filter, so it appears only when it is
            // not in the protocol and matches the region.
            LoadAvailExerciseList();
            FilterAvailExerciseList();
        }

        private void Presenter_OnExerciseDetailUpdated(object sender, IdEventArgs e)
        {
        }

        /// <summary>
        /// Patches the description in place in both grids, stopping at the first match in each.
        /// </summary>
        private void Presenter_OnExerciseDescriptionUpdated(object sender, IdAndDescEventArgs e)
        {
            foreach (var dRow in ExAvailGrid.Rows)
                if (dRow.GId() == e.ID)
                {
                    dRow.Cells["Description"].Value = e.Description;
                    dRow.Update();
                    break;
                }

            foreach (var dRow in ProtocolExGrid.Rows)
                if (dRow.GId() == e.ID)
                {
                    dRow.Cells["Description"].Value = e.Description;
                    dRow.Update();
                    return;
                }
        }

        /// <summary>
        /// Removes the exercise from both grids without reloading them.
        /// </summary>
        private void Presenter_OnExerciseDeleted(object sender, IdEventArgs e)
        {
            foreach (var dRow in ExAvailGrid.Rows)
                if (dRow.GId() == e.ID)
                {
                    dRow.Delete(false);
                    break;
                }

            foreach (var dRow in ProtocolExGrid.Rows)
                if (dRow.GId() == e.ID)
                {
                    dRow.Delete(false);
                    return;
                }
        }

        /// <summary>
        /// Each protocol change reloads the combo with ID 0, which keeps the current selection
        /// where the region filter allows.
        /// </summary>
        private void Presenter_OnProtocolAdded(object sender, ProtocolEventArgs e)
        {
            LoadProtocolList();
        }

        private void Presenter_OnProtocolUpdated(object sender, ProtocolEventArgs e)
        {
            LoadProtocolList();
        }

        private void Presenter_OnProtocolDeleted(object sender, IdEventArgs e)
        {
            LoadProtocolList();
        }

        /// <summary>
        /// Adds grid rows for newly linked exercises of the shown protocol. Sets, Reps and the
        /// other settings come from the exercise's own values. A single ExerciseID above 0 replaces
        /// ExerciseIDs, so both forms go through one loop.
        /// </summary>
        private void Presenter_OnProtocolExerciseAdded(object sender, ProtocolExerciseEventArgs e)
        {
            if (e.ProtocolID != ProtocolID)
                return;

            if (e.ExerciseID > 0)
                e.ExerciseIDs = new List<int>() { e.ExerciseID };

            foreach (var id in e.ExerciseIDs)
            {
                var list = ExerciseList.Where(x => x.ID == id);

                if (!list.Any())
                    return;

                ProtocolExDataSource.Rows.Add(
                    id,
                    GetExerciseDescription(id),
                    list.First().Sets,
                    list.First().Reps,
                    list.First().Weight,
                    list.First().Rest,
                    list.First().MinSet.GetMinSet(),
                    list.First().Laterality,
                    list.First().HasImage);
            }

            // Reload first so the new rows exist, then filter so those exercises leave the
            // available grid.
            ProtocolExGrid.Rows.Refresh(RefreshRow.ReloadData);
            FilterAvailExerciseList();
        }

        /// <summary>
        /// Updates the "# Exercises" count of each listed protocol from the presenter, without
        /// rebuilding the combo.
        /// </summary>
        private void Presenter_OnProtocolExerciseCountsUpdated(object sender, EventArgs e)
        {
            foreach (var dRow in ProtocolCombo.Rows)
                if (dRow.GId() > 0)
                    dRow.Cells["Count"].Value = Presenter.GetProtocolExerciseCount(dRow.GId());
        }

        /// <summary>
        /// Updates only AvailRegionCombo's counts, copying Count from the matching Region in
        /// RegionList.
        /// </summary>
        private void Presenter_OnExerciseRegionCountsUpdated(object sender, EventArgs e)
        {
            foreach (var dRow in AvailRegionCombo.Rows)
            {
                var list = RegionList.Where(x => x.ID == dRow.GId());

                if (list.Any())
                    dRow.Cells["Count"].Value = list.First().Count;                
            }
        }

        /*-----------------------------------------------------------------------------------------------*/
        //  Form Events - Combos
        /*-----------------------------------------------------------------------------------------------*/

        private void RegionCombo_ValueChanged(object sender, EventArgs e)
        {
            // A region change rebuilds the protocol list under the new filter. That can change the
            // selection and so reload the exercise grid.
            LoadProtocolList();
        }

        private void RegionCombo_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.HideGridCols(0);
            e.Layout.ShowGridCols("Description", "Protocols");
            e.Layout.Grid.SizeCombo(true);
        }

        private void AvailRegionCombo_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.HideGridCols(0);
            e.Layout.ShowGridCols("Description", "Count");
            // The width matches the control so the drop-down lines up with the combo.
            e.Layout.SetColHeader(e.Layout.Bands[0].Columns["Count"], "# Exercises");
            e.Layout.Grid.SizeCombo(true);
            e.Layout.AutoFitStyle = AutoFitStyle.ExtendLastColumn;
            ((UltraCombo)sender).DropDownWidth = ((UltraCombo)sender).Width;
        }

        /// <summary>
        /// Called from InitializeLayout and again after each reload in LoadProtocolList, so the
        /// sizing follows the current rows.
        /// </summary>
        void SizeProtocolCombo()
        {
            var layout = ProtocolCombo.DisplayLayout;

            layout.HideGridCols(0);
            layout.ShowGridCols("Description", "Region", "Count");
            layout.SetColHeader(layout.Bands[0].Columns["Count"], "# Exercises");
            layout.Grid.SizeCombo(true);
        }

        private void ProtocolCombo_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            SizeProtocolCombo();
        }

        /// <summary>
        /// Every change of selection rebuilds the exercise grid. The wait cursor covers the reload.
        /// </summary>
        private void ProtocolCombo_ValueChanged(object sender, EventArgs e)
        {
            this.ShowWaitCursor();

            LoadProtocolExerciseList();

            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Changing the region of available exercises only reapplies the hide rules; nothing is
        /// reloaded.
        /// </summary>
        private void AvailCombo_ValueChanged(object sender, EventArgs e)
        {
            this.ShowWaitCursor();

            FilterAvailExerciseList();

            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Filters the available grid to descriptions starting with the typed text, on each change.
        /// OnSearch applies the same filter and OnClear passes "".
        /// </summary>
        private void ExSearchBox_OnSearchTextChanged(object sender, TextEventArgs e)
        {
            ExAvailGrid.FilterGrid(e.Value, FilterComparisionOperator.StartsWith, false);
        }

        private void ExSearchBox_OnSearch(object sender, TextEventArgs e)
        {
            ExAvailGrid.FilterGrid(e.Value, FilterComparisionOperator.StartsWith, false);
        }

        private void ExSearchBox_OnClear(object sender, EventArgs e)
        {
            ExAvailGrid.FilterGrid("", FilterComparisionOperator.StartsWith, false);
        }

        /*-----------------------------------------------------------------------------------------------*/
        //  Form Events - Panel
        /*-----------------------------------------------------------------------------------------------*/

        private void AddButton_Click(object sender, EventArgs e)
        {
            // The editor starts blank. When a region filter is active it is preset to that region.
            // CopyProtocol is not touched.
            ProtocolEditor.ClearData();

            if (RegionID > 0)
                ProtocolEditor.LoadData(new Protocol(0, RegionID, ""));

            ShowProtocolPanel();
        }

        /// <summary>
        /// Prepares a new protocol (ID 0) with the selected protocol's region and description. The
        /// source id is kept so the save can copy its exercises.
        /// </summary>
        private void CopyButton_Click(object sender, EventArgs e)
        {
            ProtocolEditor.ClearData();
            ProtocolEditor.LoadData(new Protocol(0, ProtocolRegionID, ProtocolDescription));
            this.CopyProtocol = ProtocolID;
            ShowProtocolPanel();
        }

        /// <summary>
        /// Swaps the exercise view for the editor. Docking is set here because the designer leaves
        /// ProtocolPanel undocked and hidden.
        /// </summary>
        void ShowProtocolPanel()
        {
            DetailPanel.Visible = false;
            ProtocolPanel.Visible = true;

            ProtocolPanel.Dock = DockStyle.Fill;
            ProtocolEditor.Focus();
        }

        void HideProtocolPanel()
        {
            ProtocolPanel.Visible = false;
            DetailPanel.Visible = true;
        }

        /// <summary>
        /// Picks a destination location in a search dialog and recreates the selected protocol
        /// there. It clears name clashes with the user, creates the protocol, and maps each
        /// exercise to one at the destination by description, creating it when missing. The
        /// settings and images are then written in two batch calls. Any exception is shown through
        /// DisplayEx.
        /// </summary>
        void Export()
        {
            string destination;

            //  Search for target database
            List<Database> fcList = new List<Database>();

            // System users choose from all facilities read from the database; other users from
            // their own Databases. The current location is excluded in both cases.
            if (TheUser.SysUser)
            {
                using (CommonBp bp = new CommonBp(TheUser.ConnectionString))
                    fcList.AddRange(bp.GetFacilityList().Where(x => x.ID != TheUser.LocationID));
            }
            else fcList.AddRange(TheUser.Databases.Where(x => x.ID != TheUser.LocationID));

            // Columns for the search dialog. Corporate, consultant and system users also see Owner
            // and State; system and corporate users also see DbName.
            List<Cf> cfList = new List<Cf>() { new Cf("Location") };

            if (TheUser.IsCorporate || TheUser.IsConsultant || TheUser.SysUser)
            {
                cfList.Add(new Cf("Owner", "Doctor"));
                cfList.Add(new Cf("State"));

                if (TheUser.SysUser || TheUser.IsCorporate)
                    cfList.Add(new Cf("DbName", "Code"));
            }

            using (var search = new SearchPresenter("Select Location", Methods.ObjListToDt(fcList), "", null, cfList))
            {
                search.Start("");

                // SelectedID 0 means the dialog closed without a choice; the Key column of the
                // chosen row names the destination.
                if (search.SelectedID == 0)
                    return;

                destination = search.SelectedRow.RString("Key");
            }

            var description = ProtocolDescription;
            var protocolExerciseList = new List<ProtocolExercise>();
            var exerciseImageList = new List<ExerciseImage>();

            try
            {
                using (CommonBp bp = new CommonBp(TheUser.ConnectionString))
                {
                    // Repeats until the name is free. Example: "Knee" exists at the destination;
                    // the user enters "Knee 2" and it is checked again. Declining, or entering an
                    // empty name, ends the export.
                    while (bp.CheckExerciseProtocol(destination, description))
                    {
                        if (!Methods.GetYesNo($"The protocol '{description}' already exists in the selected location.  "
                            + "Would you like to provide a different name and continue the export operation?", "Export Protocol"))
                            return;

                        description = Methods.GetValue("Export Protocol", "Please provide the description of the exported protocol", description, 50);

                        if (description.Length == 0)
                            return;
                    }

                    // A returned id of 0 means the protocol was not created, so nothing else is
                    // written.
                    int protocolID = bp.InsertExerciseProtocol(destination, ProtocolRegionID, description, ProtocolUser);

                    if (protocolID == 0)
                    {
                        Methods.DisplayMsg("The protocol failed to be exported", "Exercise Setup");
                        return;
                    }

                    // Exercise ids differ between locations, so each exercise is matched at the
                    // destination by its description.
                    foreach (var item in ProtocolExerciseList.Where(x => x.ProtocolID == ProtocolID))
                    {
                        int exerciseID = bp.CheckExercise(destination, item.Description);

                        if (exerciseID == 0)
                            exerciseID = bp.InsertExercise(destination, item.Description);

                        // An exercise that could be neither found nor inserted is left out of the
                        // exported protocol.
                        if (exerciseID > 0)
                        {
                            protocolExerciseList.Add(new ProtocolExercise()
                            {
                                ProtocolID = protocolID,
                                ExerciseID = exerciseID,
                                Laterality = item.Laterality,
                                Sets = item.Sets,
                                Reps = item.Reps,
                                Weight = item.Weight,
                                Rest = item.Rest,
                                MinSet = item.MinSet,
                                Ordinal = item.Ordinal,
                                AddInstructions = item.AddInstructions
                            });

                            // Images are read by the source exercise id, then pointed at the
                            // destination id before they are inserted.
                            if (item.HasImage)
                            {
                                var list = Presenter.GetExerciseImages(item.ExerciseID);

                                foreach (var ex in list)
                                    ex.ExerciseID = exerciseID;

                                exerciseImageList.AddRange(list);
                            }
                        }
                    }

                    // When no exercise could be mapped, the protocol is created with no exercises
                    // and no images are sent.
                    if (protocolExerciseList.Count > 0)
                    {
                        bp.UpdateProtocolExercises(destination, protocolID, protocolExerciseList);

                        if (exerciseImageList.Count > 0)
                            bp.InsertExerciseImages(destination, exerciseImageList);
                    }
                }

                Methods.DisplayMsg($"The export of protocol '{description}' is complete.", "Exercise Protocol Export");
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("ProtocolSetupView.Export", ex.Message);
            }
        }

        /*-----------------------------------------------------------------------------------------------*/
        //  Form Events - Protocol Editor
        /*-----------------------------------------------------------------------------------------------*/

        private void ProtocolEditor_OnSave(object sender, ProtocolEventArgs e)
        {
            // A duplicate name leaves the editor open, so the user can change the description.
            if (Presenter.ProtocolExists(e.ID, e.Description))
            {
                Methods.DisplayMsg($"'{e.Description}' already exists.", "Exercise Protocols");
                return;
            }

            // ID 0 means a new protocol. After a successful insert, a pending copy raises
            // OnCopyProtocolExercise with the new and source ids. The list then reloads with the
            // new id, so it is listed even outside the region filter.
            if (e.ID == 0)
            {
                e.ID = InsertProtocol(e.RegionID, e.Description);

                if (e.ID > 0)
                {
                    if (CopyProtocol > 0)
                        OnCopyProtocolExercise?.Invoke(this, new IdAndIntEventArgs(e.ID, CopyProtocol));

                    CopyProtocol = 0;
                    LoadProtocolList(e.ID);
                }
            }
            else UpdateProtocol(e.ID, e.RegionID, e.Description);

            HideProtocolPanel();
        }

        /// <summary>
        /// Cancelling also drops any pending copy, so the next plain add copies nothing.
        /// </summary>
        private void ProtocolEditor_OnCancel(object sender, EventArgs e)
        {
            CopyProtocol = 0;
            HideProtocolPanel();
        }

        /*-----------------------------------------------------------------------------------------------*/
        //  Form Events - Buttons
        /*-----------------------------------------------------------------------------------------------*/

        private void AddOneButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();

            AddExercise();

            this.ShowDefaultCursor();
        }

        private void AddAllButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();

            AddAllExercises();

            this.ShowDefaultCursor();
        }

        private void RemoveOneButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();

            RemoveExercise();

            this.ShowDefaultCursor();
        }

        private void RemoveAllButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();

            RemoveAllExercises();

            this.ShowDefaultCursor();
        }

        /// <summary>
        /// The Add Exercise button stays disabled while the available-exercise panel is open, and
        /// this re-enables it.
        /// </summary>
        private void CloseExercisesButton_Click(object sender, EventArgs e)
        {
            LeftPanel.Visible = false;
            AddExerciseButton.Enabled = true;
        }

        private void AddExerciseButton_Click(object sender, EventArgs e)
        {
            LeftPanel.Visible = true;
            AddExerciseButton.Enabled = false;
        }

        /*-----------------------------------------------------------------------------------------------*/
        //  Form Events - Grids
        /*-----------------------------------------------------------------------------------------------*/

        private void ExAvailGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Rows whose exercise has images get a marker icon in the Description cell.
            if (e.Row.GBool("HasImage"))
                e.Row.Cells["Description"].Appearance.Image = Resources.image;
        }

        private void ProtocolListGrid_AfterRowActivate(object sender, EventArgs e)
        {
            LoadProtocolExerciseList();
        }

        /// <summary>
        /// Deactivation disables the add buttons and activation re-enables them, so they stay off
        /// while no available row is active.
        /// </summary>
        private void ExAvailGrid_BeforeRowDeactivate(object sender, CancelEventArgs e)
        {
            AddOneButton.Enabled = false;
            AddAllButton.Enabled = false;
        }

        /// <summary>
        /// The tooltips name the active exercise and the selected protocol.
        /// </summary>
        private void ExAvailGrid_AfterRowActivate(object sender, EventArgs e)
        {
            AddOneButton.Enabled = true;
            AddAllButton.Enabled = true;
            Formatting.SetTooltip(ToolTipManager, AddOneButton, $"Add '{AvailExerciseDescription}' to '{ProtocolDescription}'", "", true);
            Formatting.SetTooltip(ToolTipManager, AddAllButton, $"Add listed exercises to '{ProtocolDescription}'", "", true);
        }

        private void ProtocolExGrid_BeforeRowDeactivate(object sender, CancelEventArgs e)
        {
            RemoveAllButton.Enabled = false;
            RemoveOneButton.Enabled = false;
        }

        /// <summary>
        /// The remove buttons follow the same pattern as the add buttons: enabled only while an
        /// exercise row is active.
        /// </summary>
        private void ProtocolExGrid_AfterRowActivate(object sender, EventArgs e)
        {
            RemoveAllButton.Enabled = true;
            RemoveOneButton.Enabled = true;
            Formatting.SetTooltip(ToolTipManager, RemoveOneButton, $"Remove '{ExerciseDescription}' from '{ProtocolDescription}'", "", true);
            Formatting.SetTooltip(ToolTipManager, RemoveAllButton, $"Remove all exercises from '{ProtocolDescription}'", "", true);
        }

        private void ProtocolExGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            if (e.Row.GBool("HasImage"))
                e.Row.Cells["Description"].Appearance.Image = Resources.image;
        }

        private void ExAvailGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.Bands[0].Columns["Description"].CellButtonAppearance.Image = Resources.arrow_alt_right;
        }

        private void ProtocolExGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var layout = e.Layout;
            var band = layout.Bands[0];

            layout.PrepareDragDrop();

            // MinSet is edited as mm:ss with spin buttons, each step moving the value by 15
            // seconds.
            var editor = new UltraDateTimeEditor { Name = "MinSetEditor", DropDownButtonDisplayStyle = ButtonDisplayStyle.Never, MaskInput = "{LOC}mm:ss", SpinButtonDisplayStyle = ButtonDisplayStyle.Always, SpinIncrement = new Infragistics.Shared.DateTimeIncrement(0, 0, 0, 0, 0, 15, 0) };
            band.Columns["MinSet"].EditorComponent = editor;

            ((EditorWithMask)band.Columns["Sets"].Editor).SpinWrapBehavior = SpinWrapBehavior.NoWrap;

            ProtocolExGrid.SizeCols("Description");
        }

        /// <summary>
        /// A double-click adds that row's exercise directly, without going through the active row.
        /// </summary>
        private void ExAvailGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            InsertProtocolExercise(e.Row.GId());
        }

        /// <summary>
        /// CellChange fires before the value is committed. A Laterality toggle is sent at once and
        /// committed. For MinSet, the total is recalculated only once the mask text is complete,
        /// i.e. has no '_' left.
        /// </summary>
        private void ProtocolExGrid_CellChange(object sender, CellEventArgs e)
        {
            if (e.Cell.Column.Key == "Laterality")
            {
                OnUpdateProtocolExercise?.Invoke(this, new ProtocolExerciseEventArgs(ProtocolID, GetEx(e.Cell.Row)));
                e.Cell.Row.Update();
            }
            else if (e.Cell.Column.Key == "MinSet")
            {
                if (e.Cell.Text.Contains("_"))
                    return;

                LoadTotalTime();
            }
        }

        /// <summary>
        /// Runs after a value is committed. It is sent to the handlers unless the view itself is
        /// writing (Loading), and the total is recalculated either way.
        /// </summary>
        private void ProtocolExGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            if (!Loading)
                OnUpdateProtocolExercise?.Invoke(this, new ProtocolExerciseEventArgs(ProtocolID, GetEx(e.Cell.Row)));

            LoadTotalTime();
        }

        /// <summary>
        /// Only a right-click on a grid row opens the menu; clicks on headers or empty space are
        /// ignored.
        /// </summary>
        private void ProtocolExGrid_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
                return;

            // Check if mouse is over exercise in detail
            UIElement element = ProtocolExGrid.DisplayLayout.UIElement.ElementFromPoint(e.Location);

            if (element == null)
                return;

            var dRow = element.GetContext(typeof(UltraGridRow)) as UltraGridRow;

            if (dRow == null)
                return;

            // Show right-click popup menu
            ShowPopupMenu(dRow);
        }

        /// <summary>
        /// The drag carries the grid's SelectedRowsCollection, which ProtocolExGrid_DragDrop reads
        /// back.
        /// </summary>
        private void ProtocolExGrid_SelectionDrag(object sender, CancelEventArgs e)
        {
            ProtocolExGrid.DoDragDrop(ProtocolExGrid.Selected.Rows, DragDropEffects.Move);
        }

        /// <summary>
        /// Near either edge the grid scrolls one line per DragOver. With a height of 459, Y below
        /// 20 scrolls up and Y above 439 scrolls down.
        /// </summary>
        private void ProtocolExGrid_DragOver(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;

            // Scroll active with when the cursor is near the top or bottom
            var grid = sender as UltraGrid;

            Point mousePos = grid.PointToClient(new Point(e.X, e.Y));
            const int scrollDistance = 20;

            if (mousePos.Y < scrollDistance)
                ProtocolExGrid.ActiveRowScrollRegion.Scroll(RowScrollAction.LineUp);
            else if (mousePos.Y > grid.Height - scrollDistance)
                ProtocolExGrid.ActiveRowScrollRegion.Scroll(RowScrollAction.LineDown);
        }

        /// <summary>
        /// Finds the row under the drop point, from a row element or from a cell's row. A drop over
        /// no row does nothing.
        /// </summary>
        private void ProtocolExGrid_DragDrop(object sender, DragEventArgs e)
        {
            int targetRowIndex = -1;
            UIElement element = ProtocolExGrid.DisplayLayout.UIElement.ElementFromPoint(
                ProtocolExGrid.PointToClient(new Point(e.X, e.Y)));

            // Get the target row
            if (element.GetContext(typeof(UltraGridRow), true) is UltraGridRow targetRow)
                targetRowIndex = targetRow.Index;
            else if (element.GetContext(typeof(UltraGridCell), true) is UltraGridCell targetCell)
                targetRowIndex = targetCell.Row.Index;

            if (targetRowIndex == -1)
                return;

            // Check if multiple rows are selected
            var selectedRows = (SelectedRowsCollection)e.Data.GetData(typeof(SelectedRowsCollection));

            // A multi-row drag carries the SelectedRowsCollection; rows moved upward advance the
            // target index, so the dragged block keeps its order.
            if (selectedRows.Count > 0)
            {
                // Example, upward: rows at 5 and 6 dropped on 1. Row 5 goes to 1 and the target
                // becomes 2, then row 6 goes to 2. Downward, rows at 1 and 2 dropped on 5 both go
                // to 5 in turn, ending at 4 and 5.
                foreach (var dRow in selectedRows)
                {
                    bool movingUp = dRow.Index >= targetRowIndex;
                    ProtocolExGrid.Rows.Move(dRow, targetRowIndex);
                    if (movingUp) targetRowIndex++;
                }
            }
            else if (ProtocolExGrid.ActiveRow != null)
            {
                ProtocolExGrid.Rows.Move(ProtocolExGrid.ActiveRow, targetRowIndex);
            }
            else return;

            // All rows are renumbered 1..n in display order. The stored Ordinal, which
            // LoadProtocolExerciseList sorts by, then matches what the user sees.
            int i = 0;
            List<IdAndInt> list = new List<IdAndInt>();

            foreach (var dRow in ProtocolExGrid.Rows)
            {
                i++;
                list.Add(new IdAndInt(dRow.GId(), i));
            }

            OnProtocolExerciseOrdinalChanged?.Invoke(this, new ProtocolExerciseOrdinalEventArgs(ProtocolID, list));
        }

        /*-----------------------------------------------------------------------------------------------*/
        //  Protocol Buttons
        /*-----------------------------------------------------------------------------------------------*/

        void EditProtocol()
        {
            // With no protocol selected, ProtocolID is 0, so the editor opens a new protocol and
            // the save inserts it.
            ProtocolEditor.ClearData();
            ShowProtocolPanel();
            ProtocolEditor.LoadData(new Protocol(ProtocolID, ProtocolRegionID, ProtocolDescription));
        }

        private void EditButton_Click(object sender, EventArgs e)
        {
            EditProtocol();
        }

        private void DeleteButton_Click(object sender, EventArgs e)
        {
            if (ProtocolID == 0)
                return;

            DeleteProtocol();
        }

        /*-----------------------------------------------------------------------------------------------*/
        //  Popup Menu
        /*-----------------------------------------------------------------------------------------------*/

        private void PopupMenu_ToolClick(object sender, ToolClickEventArgs e)
        {
            // ShowPopupMenu adds only the "delete" tool. A delete raises the event, then removes
            // the row here. Any click unhooks and disposes the menu.
            switch (e.Tool.Key)
            {
                case "edit": break;
                case "delete":
                    OnDeleteProtocolExercise(this, new ProtocolExerciseEventArgs(ProtocolID, popupMenu.ID));

                    foreach (var dRow in ProtocolExGrid.Rows)
                        if (dRow.GId() == popupMenu.ID)
                        {
                            dRow.Delete(false);
                            break;
                        }
                    break;
            }

            popupMenu.ToolClick -= PopupMenu_ToolClick;
            popupMenu.Dispose();
            popupMenu = null;
        }

        void ShowPopupMenu(UltraGridRow row)
        {
            // A new menu is built for each right-click, holding the clicked row's exercise id and
            // description.
            popupMenu = new PopupMenu();
            popupMenu.Initialize("", Font);
            popupMenu.ToolClick += PopupMenu_ToolClick;
            popupMenu.ID = row.GId();
            popupMenu.Description = row.GDescription();

            popupMenu.AddButton("delete", "Delete", Resources.trash_alt);

            popupMenu.ShowMenu(row.Band.Layout.Grid);
        }

        /// <summary>
        /// Builds an Exercise from the row's cells for update events. ID is the exercise id, and
        /// Description is not filled.
        /// </summary>
        Exercise GetEx(UltraGridRow dRow)
        {
            return new Exercise()
            {
                ID = dRow.GInt("ID"),
                Sets = dRow.GInt("Sets"),
                Reps = dRow.GString("Reps"),
                Weight = dRow.GString("Weight"),
                Rest = dRow.GString("Rest"),
                MinSet = dRow.GDateTimeNull("MinSet").GetMinSet(),
                Laterality = dRow.GBool("Laterality"),
            };
        }

        /*-----------------------------------------------------------------------------------------------*/
        //  Export
        /*-----------------------------------------------------------------------------------------------*/

        private void ExportButton_Click(object sender, EventArgs e)
        {
            // Export runs on the UI thread, so the wait cursor stays up through the dialogs and
            // the database calls.
            this.ShowWaitCursor();

            Export();

            this.ShowDefaultCursor();
        }
    }
}
