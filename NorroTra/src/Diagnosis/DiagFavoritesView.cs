/*
 * Runs a two-level grid editor for the current user's favorite diagnosis codes: top rows are
 * groups and child rows are the codes in each group, with an "Ungrouped" row first whenever a code
 * has an empty group. LoadData pulls groups and favorites from DiagBp into GroupList and
 * FavoriteList, and LoadRows rebuilds GridDataSource from those two lists. Each edit therefore
 * changes the lists, writes them back through UpdateData or a targeted DiagBp call, and then
 * redraws. Codes arrive from the side AddDiagEditor (a step-by-step wizard or a search dialog), or
 * are imported from patient data or from another user's export. Initialize(key, parentForm) must
 * run before anything else, because it fetches the toolbar tools and the first data; a timer then
 * polls once for pending exports and blinks the Import button while any remain.
 */
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using CydeVo;
using ZendeTor;
using NorroTra.Modules.Common;
using NorroTra.Modules.Search;
using NorroTra.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace NorroTra.Modules.Diagnosis
{
    /// <summary>
    /// Implements ISetupView. The host calls Initialize(key, parentForm) once and can start or stop
    /// the import poll through EnableTimer.
    /// </summary>
    public class DiagFavoritesView : UserControl, ISetupView
    {
        /// <summary>
        /// Designer container; it owns GridDataSource, TbmMain and Timer1, and Dispose releases it.
        /// </summary>
        private IContainer components;
        private UltraGrid DataGrid;
        /// <summary>
        /// Created lazily by LoadWizard on first use and then kept. ResetDiagWizard, DiagWizardPrev
        /// and WizardValueSelected use it without a null check, so LoadWizard has to run before any
        /// of them.
        /// </summary>
        private SelectDiagnosis DiagWizard;
        private Panel AddPanel;
        private Panel ControlPanel;
        private AddDiagView AddDiagEditor;
        private UltraPanel ToolPanel;
        private UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Left;
        private UltraToolbarsManager TbmMain;
        private UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Bottom;
        private UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Top;
        private UltraSplitter Splitter;
        /// <summary>
        /// Has two bands. The parent band is keyed "Group" with Description and Display columns,
        /// and the child band is keyed "Diag". The order of the child columns is the order of the
        /// object arrays that LoadRows adds.
        /// </summary>
        private UltraDataSource GridDataSource;
        /// <summary>
        /// Ticks every 1000 ms once enabled. The designer never enables it, so it stays idle until
        /// EnableTimer(true) is called.
        /// </summary>
        private Timer Timer1;
        /// <summary>
        /// Built on the first right-click and reused for every later one. Dispose releases it.
        /// </summary>
        private PopupMenu PopupMenu;
        /// <summary>
        /// Holds a cursor only while a drag is in progress. DataGrid_GiveFeedback falls back to the
        /// default cursors whenever this is null.
        /// </summary>
        private Cursor MyDragCursor;
        /// <summary>
        /// Data-type tag used by both InsertUserDataExport and CheckUserDataExport, so the exports
        /// one user sends are the ones another user's check finds.
        /// </summary>
        private const string DiagFavorites = "DiagFavorites";
        /// <summary>
        /// Builds the controls only. No data is read until Initialize runs.
        /// </summary>
        public DiagFavoritesView()
        {
            InitializeComponent();
            Extensions.FormatToolbarManager(TbmMain, 5);
            Extensions.SetToolImage(TbmMain, "clear");
        }
        /// <summary>
        /// Entry point from the host. It stores the key and then runs the private setup.
        /// </summary>
        public void Initialize(string key, Form parentForm)
        {
            Key = key;
            Initialize();
        }
        /// <summary>
        /// The tools are fetched before LoadRows runs, because LoadRows calls ShowClearButton,
        /// which dereferences ClearButton.
        /// </summary>
        private void Initialize()
        {
            AddDiagEditor.Initialize(false);
            ClearButton = (ButtonTool)TbmMain.Tools["clear"];
            ExportButton = (ButtonTool)TbmMain.Tools["export"];
            ExportButton.SetToolImage(Resources.file_export);
            ExportButton.SetToolTooltip("Export my diagnosis favorites to another user");
            ImportButton = (ButtonTool)TbmMain.Tools["import"];
            ImportButton.SetToolImage(Resources.file_import);
            ImportButton.SetToolTooltip("Import diagnosis favorites from most popular in patient data");
            SyncButton = (StateButtonTool)TbmMain.Tools["sync"];
            SyncButton.SetToolImages("square", "check-square");
            SyncButton.SetToolTooltip("Keep my diagnosis favorites synced with other locations");
            ExportButton.SharedProps.Visible = false;
            AddDiagEditor.LoadWizard();
            AddDiagEditor.SourceEnabled = false;
            AddDiagEditor.CloseVisible = false;
            ExportButton.SharedProps.Visible = true;
            // The Sync button is shown only to users who are neither corporate nor consultant and
            // who have more than one database.
            SyncButton.SharedProps.Visible = !TheUser.IsCorporate && !TheUser.IsConsultant && TheUser.DatabaseCount > 1;
            // The starting check state comes from the universal setting "SyncDiagFavorites". The
            // "sync" case in TbmMain_ToolClick writes it back.
            SyncButton.Checked = TheUser.CheckUniversalUserSetting("SyncDiagFavorites");
            // LoadData must come first: the lists stay null until it runs, and LoadRows reads
            // them.
            LoadData();
            LoadRows();
        }
        public string Key { get; private set; }
        public bool Loading { get; set; }
        /// <summary>
        /// Read straight from the button, so it always reflects the current toggle. It is passed as
        /// the sync flag to every DiagBp write in this view.
        /// </summary>
        public bool SyncFavorites { get { return SyncButton.Checked; } }
        private IUserInfo TheUser { get { return Constants.TheUser; } }
        private ILocationData MyLoc { get { return TheUser.Location; } }
        private ButtonTool ClearButton { get; set; }
        private ButtonTool ExportButton { get; set; }
        private ButtonTool ImportButton { get; set; }
        private StateButtonTool SyncButton { get; set; }
        /// <summary>
        /// In-memory copy of every favorite. LoadRows draws from it and UpdateData writes all of it
        /// back.
        /// </summary>
        private List<CydeVo.Model.Diag> FavoriteList { get; set; }
        /// <summary>
        /// Group names in display order. Several paths store a group's list position plus one as
        /// its ordinal.
        /// </summary>
        private List<string> GroupList { get; set; }
        /// <summary>
        /// Pending exports sent to this user, filled by CheckImport. A Processed flag marks each
        /// one that has been handled in this session.
        /// </summary>
        private List<CydeVo.Model.UserDataExport> DiagImports { get; set; }
        /// <summary>
        /// Set after the first CheckImport, so the timer queries the database only once.
        /// </summary>
        private bool ImportDataChecked { get; set; }
        /// <summary>
        /// Flipped on each timer tick so that the Import icon alternates between its two images.
        /// </summary>
        private bool ImportToolRed { get; set; }
        public void EnableTimer(bool enable)
        {
            Timer1.Enabled = enable;
        }
        /// <summary>
        /// Logs without showing anything to the user, using the given method name after a fixed
        /// prefix.
        /// </summary>
        private void LogError(string method, Exception ex)
        {
            Methods.LogError("DiagFavoriteView." + method, ex);
        }
        /// <summary>
        /// Creates both lists on the first call and clears them on later calls, then refills them
        /// for the login: GroupList from GetDiagFavoriteGroups and FavoriteList from
        /// GetDiagFavorites.
        /// </summary>
        private void LoadData()
        {
            if (GroupList == null) GroupList = new List<string>();
            else GroupList.Clear();
            if (FavoriteList == null) FavoriteList = new List<CydeVo.Model.Diag>();
            else FavoriteList.Clear();
            using (DiagBp bp = new DiagBp(TheUser.ConnectionString))
            {
                GroupList.AddRange(bp.GetDiagFavoriteGroups(TheUser.UserLogin));
                FavoriteList.AddRange(bp.GetDiagFavorites(TheUser.UserLogin));
            }
        }
        /// <summary>
        /// Rebuilds the whole grid from the lists. It keeps the groups that were expanded, matched
        /// by their Description text, and makes the child row whose GId() equals id the active row.
        /// </summary>
        private void LoadRows(int id = 0)
        {
            List<string> expanded = new List<string>();
            // When the caller passes no id and the active row is a child (band 1), that row
            // becomes the target again after the rebuild.
            if (id == 0 && DataGrid.ActiveRow != null && DataGrid.ActiveRow.Band.Index == 1)
                id = DataGrid.ActiveRow.GId();
            // The expanded groups are recorded before Rows.Clear, because clearing the data source
            // throws away the current grid rows and their state.
            if (DataGrid.Rows.Count > 0)
                foreach (UltraGridRow row in DataGrid.Rows)
                {
                    if (row.Expanded)
                        expanded.Add(row.GDescription());
                }
            GridDataSource.Rows.Clear();
            // Num is a 1-based position inside each group. For example, three ungrouped codes get
            // Num values 1, 2 and 3, whatever their stored Ordinal.
            int ordinal = 0;
            if (FavoriteList.Any())
            {
                // The ungrouped parent row has an empty Description, and its Display shows a count
                // such as "Ungrouped (3)". It is added only when at least one favorite has an
                // empty group.
                if (FavoriteList.Any(x => x.Group == ""))
                    GridDataSource.Rows.Add(new object[] { "", string.Format("Ungrouped ({0})", FavoriteList.Count(x => x.Group == "")) });
                foreach (CydeVo.Model.Diag dx in FavoriteList.Where(x => x.Group == ""))
                {
                    ordinal++;
                    // Rows[0] is the ungrouped row because it was the first row added after the
                    // clear. The values follow the child band's order: ID, Ordinal, Num, Code,
                    // Description, Group, GroupOrdinal. The edit and delete columns are left
                    // unset.
                    GridDataSource.Rows[0].GetChildRows("Diag").Add(new object[] {
                        dx.ID,
                        dx.Ordinal,
                        ordinal,
                        dx.Code,
                        dx.Description,
                        dx.Group,
                        dx.GroupOrdinal
                    });
                }
            }
            // Every group in GroupList gets a parent row, even one with no codes, which then
            // displays as "Name (0)".
            foreach (string group in GroupList)
            {
                UltraDataRow row = GridDataSource.Rows.Add(new object[] { group, string.Format("{0} ({1})", group, FavoriteList.Count(x => x.Group == group)) });
                // Num restarts at 1 for each group.
                ordinal = 0;
                foreach (CydeVo.Model.Diag dx in FavoriteList.Where(x => x.Group == group))
                {
                    ordinal++;
                    row.GetChildRows("Diag").Add(new object[] {
                        dx.ID,
                        dx.Ordinal,
                        ordinal,
                        dx.Code,
                        dx.Description,
                        dx.Group,
                        dx.GroupOrdinal
                    });
                }
            }
            ShowClearButton();
            SizeGridCols();
            // ExpandCollapseRow toggles, so each group that was expanded before is flipped once
            // from its state after the rebuild. When nothing had been expanded, only the first
            // parent row is toggled.
            if (expanded.Any())
            {
                foreach (UltraGridRow row in DataGrid.Rows)
                {
                    if (expanded.Contains(row.GDescription()))
                        ExpandCollapseRow(row);
                }
            }
            else if (DataGrid.Rows.Count > 0)
                ExpandCollapseRow(DataGrid.Rows[0]);
            // The search compares each child row's GId() with id. A match becomes the active row,
            // and its parent's "ex" button is set to the minus image.
            if (id > 0)
            {
                foreach (UltraGridRow row in DataGrid.Rows)
                {
                    foreach (UltraGridRow srow in row.ChildBands[0].Rows)
                    {
                        if (srow.GId() == id)
                        {
                            DataGrid.ActiveRow = srow;
                            row.SetCellButtonImage("ex", Resources.minus);
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Clear is enabled only while the grid has at least one parent row.
        /// </summary>
        private void ShowClearButton()
        {
            ClearButton.SharedProps.Enabled = DataGrid.Rows.Count > 0;
        }
        /// <summary>
        /// Empties the favorites. When groups is true it also deletes every group in the database.
        /// UpdateData(false) then writes the empty list and LoadRows redraws. Exceptions are logged
        /// and not shown to the user.
        /// </summary>
        private void Clear(bool groups)
        {
            try
            {
                FavoriteList.Clear();
                if (groups)
                {
                    GroupList.Clear();
                    using (DiagBp bp = new DiagBp(TheUser.ConnectionString))
                    {
                        bp.DeleteDiagFavoriteGroups(MyLoc.ID, TheUser.UserLogin, SyncFavorites);
                    }
                }
                UpdateData(false);
                LoadRows();
            }
            catch (Exception ex)
            {
                LogError("ClearDiags", ex);
            }
        }
        /// <summary>
        /// Replaces the choices shown in the side editor with the given list.
        /// </summary>
        public void LoadAddDiagList(List<string> list)
        {
            AddDiagEditor.LoadData(list);
        }
        /// <summary>
        /// Renumbers the child rows of each group from 1 in their displayed order, writing both
        /// Ordinal and Num. It copies each number onto the first favorite with the same Code and
        /// then saves without reloading. For example, after the third row is moved to the top, the
        /// rows read 1, 2, 3 in their new order.
        /// </summary>
        private void UpdateOrdinals()
        {
            foreach (UltraGridRow row in DataGrid.Rows)
            {
                int num = 0;
                foreach (UltraGridRow sRow in row.ChildBands[0].Rows)
                {
                    num++;
                    sRow.SetGridRowValue("Ordinal", num);
                    sRow.SetGridRowValue("Num", num);
                    // The match is by Code alone, and only the first match is updated.
                    IEnumerable<CydeVo.Model.Diag> fs = FavoriteList.Where(x => x.Code == sRow.GCode());
                    if (fs.Any())
                        fs.First().Ordinal = num;
                }
            }
            UpdateData(false);
        }
        /// <summary>
        /// Writes the whole FavoriteList for this login and location. When reload is set, it
        /// re-reads from the database and redraws, making the favorite with the given code the
        /// active row.
        /// </summary>
        private void UpdateData(bool reload = true, string code = "")
        {
            try
            {
                using (DiagBp bp = new DiagBp(TheUser.ConnectionString))
                {
                    bp.UpdateDiagFavorites(TheUser.UserLogin, MyLoc.ID, FavoriteList, SyncFavorites);
                }
            }
            catch (Exception ex)
            {
                ex.DisplayEx("DiagFavoritesView.UpdateDiagFavorites");
                // A failed write forces a reload, so the grid shows what is actually stored rather
                // than the unsaved edits.
                reload = true;
            }
            // Called after every write attempt, whether or not it succeeded.
            TheUser.HasMessage(MessageType.Program_DiagSetup);
            if (reload)
            {
                LoadData();
                int id = 0;
                // An empty code, or a code that matches no favorite, leaves id at 0. LoadRows then
                // keeps the current active child row, if there is one.
                if (code.Length > 0)
                {
                    IEnumerable<CydeVo.Model.Diag> dx = FavoriteList.Where(x => x.Code == code);
                    if (dx.Any())
                        id = dx.First().ID;
                }
                LoadRows(id);
            }
        }
        /// <summary>
        /// Stores one group with the ordinal the caller gives. Errors are shown but not rethrown,
        /// so callers go on with GroupList already changed.
        /// </summary>
        private void InsertGroup(string description, int ordinal)
        {
            try
            {
                using (DiagBp bp = new DiagBp(TheUser.ConnectionString))
                {
                    bp.InsertDiagFavoriteGroup(MyLoc.ID, TheUser.UserLogin, description, ordinal, SyncFavorites);
                }
            }
            catch (Exception ex)
            {
                ex.DisplayEx("DiagFavoritesView.InsertGroup");
            }
        }
        /// <summary>
        /// Sizes the group Display column and the code Description column to the rows now visible,
        /// and hides the child band's column headers.
        /// </summary>
        private void SizeGridCols()
        {
            DataGrid.DisplayLayout.Bands[0].Columns["Display"].PerformAutoResize(PerformAutoSizeType.VisibleRows);
            UltraGridBand band = DataGrid.DisplayLayout.Bands[1];
            band.Columns["Description"].PerformAutoResize(PerformAutoSizeType.VisibleRows);
            band.ColHeadersVisible = false;
        }
        /// <summary>
        /// The first call creates the wizard, subscribes to OnDiagSelected and shows the region
        /// list. Later calls show the wizard's current step again, or reset it to the regions when
        /// that step is empty.
        /// </summary>
        private void LoadWizard()
        {
            if (DiagWizard == null)
            {
                DiagWizard = new SelectDiagnosis(TheUser.ConnectionString, true);
                DiagWizard.OnDiagSelected += DiagWizard_OnDiagSelected;
                LoadAddDiagList(DiagWizard.GetRegionList());
            }
            else
            {
                List<string> list = DiagWizard.GetDisplayedValues();
                if (list.Any())
                    LoadAddDiagList(list);
                else ResetDiagWizard();
            }
        }
        /// <summary>
        /// A selected diagnosis here means OnDiagSelected already showed its AddInfo options, so
        /// Value is one of those options. A "(A)", "(D)" or "(S)" marker replaces every underscore
        /// in the code with that letter; for example, "AB1_" picked with an "(A)" option becomes
        /// "AB1A". Any other value keeps the code unchanged.
        /// </summary>
        private void WizardValueSelected(string Value)
        {
            if (DiagWizard.SelectedDiag != null)
            {
                string code = DiagWizard.SelectedDiag.Code;
                if (Value.Contains("(A)")) code = code.Replace("_", "A");
                else if (Value.Contains("(D)")) code = code.Replace("_", "D");
                else if (Value.Contains("(S)")) code = code.Replace("_", "S");
                Add(new CydeVo.Model.Diag(code, DiagWizard.SelectedDiag.Description));
                ResetDiagWizard();
            }
            else
            {
                // With no diagnosis selected yet, the value advances the wizard one step. An empty
                // next step leaves the current choices on screen.
                List<string> list = DiagWizard.Next(Value);
                if (list.Any())
                    LoadAddDiagList(list);
            }
        }
        /// <summary>
        /// A diagnosis that has AddInfo is not added yet: its options are shown, and
        /// WizardValueSelected finishes the job when one is picked. Without AddInfo the diagnosis
        /// is added at once and the wizard goes back to the regions.
        /// </summary>
        private void DiagWizard_OnDiagSelected(object sender, EventArgs e)
        {
            if (DiagWizard.SelectedDiag.AddInfo.Length > 0)
                LoadAddDiagList(Formatting.RemoveCommas(DiagWizard.SelectedDiag.AddInfo, false));
            else
            {
                Add(new CydeVo.Model.Diag(DiagWizard.SelectedDiag.Code, DiagWizard.SelectedDiag.Description));
                ResetDiagWizard();
            }
        }
        /// <summary>
        /// Steps the wizard back. When there is nothing earlier to show, it resets to the region
        /// list.
        /// </summary>
        private void DiagWizardPrev()
        {
            List<string> list = DiagWizard.Prev();
            if (list.Any())
                LoadAddDiagList(list);
            else ResetDiagWizard();
        }
        private void ResetDiagWizard()
        {
            DiagWizard.Reset();
            LoadAddDiagList(DiagWizard.GetRegionList());
        }
        /// <summary>
        /// Shows a modal search dialog. The code is added through DiagSearch_OnValueSelected, which
        /// also closes the dialog.
        /// </summary>
        private void Search(string SearchText)
        {
            using (DiagSearchView view = new DiagSearchView())
            using (DiagSearchPresenter presenter = new DiagSearchPresenter(view, null, false, false))
            {
                presenter.OnValueSelected += new EventHandler<DiagEventArgs>(DiagSearch_OnValueSelected);
                using (ControlForm F = new ControlForm())
                {
                    Methods.InitializeForm(F, view, "Search Diagnosis Codes");
                    presenter.LoadData("Enter diagnosis search text", SearchText, "");
                    F.ShowDialog();
                }
            }
        }
        /// <summary>
        /// Closes the dialog through the sender's view before adding, so the group prompt in Add is
        /// not shown on top of the search form. Add resets the cursor when it finishes.
        /// </summary>
        private void DiagSearch_OnValueSelected(object sender, DiagEventArgs e)
        {
            ((DiagSearchPresenter)sender).View.ParentForm.Close();
            this.ShowWaitCursor();
            Add(new CydeVo.Model.Diag(e.Diag.Code, e.Diag.Description, e.Diag.SnomedCode, e.Diag.SnomedDescription));
        }
        /// <summary>
        /// When groups exist, the user first picks a group, and "Ungrouped" maps to an empty group;
        /// cancelling drops the code without saving. The new Ordinal is one past the highest across
        /// all favorites, so a highest of 7 gives 8, and the very first favorite gets 1. The list
        /// is then saved and reloaded with the new code active.
        /// </summary>
        private void Add(CydeVo.Model.Diag d)
        {
            if (GroupList.Any())
            {
                // The diagnosis description is passed as the prompt text of the picker.
                Saved results = SelectGroup(true, d.Description);
                if (!results.Value) return;
                d.Group = results.Data;
            }
            if (FavoriteList.Count == 0) d.Ordinal = 1;
            else d.Ordinal = FavoriteList.Max(x => x.Ordinal) + 1;
            FavoriteList.Add(d);
            UpdateData(true, d.Code);
            this.ShowDefaultCursor();
        }
        /// <summary>
        /// Opens a modal EditDiagView for the first favorite with this code. If no favorite has the
        /// code, nothing is shown. The EditView_ handlers close the form when the user saves,
        /// deletes or cancels.
        /// </summary>
        private void Edit(string code)
        {
            using (ControlForm F = new ControlForm())
            using (EditDiagView view = new EditDiagView())
            {
                Methods.InitializeForm(F, view, "Edit Diagnosis: " + code);
                IEnumerable<CydeVo.Model.Diag> dx = FavoriteList.Where(x => x.Code == code);
                if (dx.Count() == 0) return;
                view.Initialize(dx.First(), false, false, true, false, true);
                view.OnCancel += new EventHandler(EditView_OnCancel);
                view.OnDelete += new EventHandler<ValueEventArgs>(EditView_OnDelete);
                view.OnDiagSearch += new EventHandler<TextEventArgs>(EditView_OnDiagSearch);
                view.OnSnomedSearch += new EventHandler<CodeAndValueEventArgs>(EditView_OnSnomedSearch);
                view.OnSave += new EventHandler<DiagEventArgs>(EditView_OnSave);
                F.ShowDialog();
            }
        }
        /// <summary>
        /// Deletes in the database first. On failure the error is shown and both the list and the
        /// grid are left as they were. On success only the matching favorite and its grid row are
        /// removed, with no full reload.
        /// </summary>
        private void Delete(string code, string group)
        {
            try
            {
                using (DiagBp bp = new DiagBp(TheUser.ConnectionString))
                {
                    bp.DeleteDiagFavorite(TheUser.UserLogin, MyLoc.ID, code, group, SyncFavorites);
                }
            }
            catch (Exception ex)
            {
                ex.DisplayEx("DiagFavoritesView.Delete");
                return;
            }
            TheUser.HasMessage(MessageType.Program_DiagSetup);
            // With nothing in the list there is nothing to remove locally.
            if (FavoriteList.Count == 0) return;
            // Only the first favorite matching both code and group is removed. The break right
            // after Remove also ends the foreach before the changed list is enumerated again.
            foreach (CydeVo.Model.Diag fav in FavoriteList)
            {
                if (fav.Code.IsEqual(code) && fav.Group.IsEqual(group))
                {
                    FavoriteList.Remove(fav);
                    break;
                }
            }
            // The search stops after the first group row whose children contained a match.
            foreach (UltraGridRow row in DataGrid.Rows)
            {
                bool deleted = false;
                IEnumerable<UltraGridRow> rs = row.ChildBands[0].Rows.Where(x => x.GCode().IsEqual(code) && x.GGroup().IsEqual(group));
                if (rs.Any())
                {
                    rs.First().Delete(false);
                    deleted = true;
                }
                if (deleted)
                {
                    // A group row left with no children is removed from the grid. Its name stays
                    // in GroupList, so the next LoadRows shows it again with a count of 0.
                    if (row.ChildBands[0].Rows.Count == 0)
                        row.Delete(false);
                    break;
                }
            }
        }
        /// <summary>
        /// Sends the whole favorite list to one chosen user. The list is serialized to JSON,
        /// uploaded as a blob named with a random 30-character key plus ".json", and then an export
        /// record linking sender, receiver and blob name is inserted. Each failure path shows a
        /// message.
        /// </summary>
        private void Export()
        {
            List<CydeVo.Model.UserLess> users;
            using (CommonBp bp = new CommonBp(TheUser.ConnectionString))
            {
                // Leaves out the current user and consultants, and sorts by last name and then
                // first name.
                users = bp.GetUserUserList(TheUser.DesktopUserID).Where(x => x.ID != TheUser.DesktopUserID && !x.IsConsultant).OrderBy(x => x.LastName).ThenBy(x=>x.FirstName).ToList();
            }
            // With no eligible recipients the user is told so and nothing is uploaded.
            if (users.Count == 0)
            {
                Methods.DisplayMsg("There are no other users available for the export operation.", "Diagnosis Favorites", false);
                return;
            }
            CydeVo.Model.UserLess user;
            using (SearchPresenter search = new SearchPresenter("Select User", Methods.ObjListToDt(users, "", true), "Select a user to export your Diagnosis Favorites to.", null, new List<Model.Cf>() { new Model.Cf("LastName", "Last Name"), new Model.Cf("FirstName", "First Name"), new Model.Cf("Username", "Username"), new Model.Cf("Email", "Email") }, true, false, true, false, false, false, 0, "", null, true, false, false, false, true, 700, 0, 0, false, false, 0, "", true, UIElementBorderStyle.None, "", ""))
            {
                search.OnShowWaitCursor += (s, e) => { this.ShowWaitCursor(); };
                search.Start("");
                // A SelectedID of 0 means the picker closed without a choice.
                if (search.SelectedID == 0) return;
                user = users.Where(x => x.ID == search.SelectedID).First();
            }
            string blobName = KeyGenerator.GetUniqueKey(30) + ".json";
            try
            {
                using (Stream S = Methods.GenerateStreamFromString(FavoriteList.ToJson()))
                {
                    // The upload runs on a thread-pool task, and .Result blocks this thread until
                    // it finishes.
                    Success results = Task.Run(() => TheUser.UploadUserData(S, blobName)).Result;
                    if (!results.Value)
                    {
                        Methods.DisplayMsg("There was a problem exporting Diagnosis Favorites." + (results.Reason.Length == 0 ? "" : "\r\n\r\n" + results.Reason), "Diagnosis Favorites", false);
                        return;
                    }
                }
                using (CommonBp bp = new CommonBp(TheUser.ConnectionString))
                {
                    // The record is inserted only after the upload has reported success.
                    Success success = bp.InsertUserDataExport(DiagFavorites, TheUser.DesktopUserID, user.ID, blobName);
                    if (success.Value)
                        Methods.DisplayMsg(string.Format("Diagnosis Favorites have been successfully exported to {0} {1}.", user.FirstName, user.LastName), "Diagnosis Favorites", false);
                    else Methods.DisplayMsg("There was a problem exporting Diagnosis Favorites.\r\n" + success.Reason, "Diagnosis Favorites", false);
                }
            }
            catch (Exception ex)
            {
                LogError("Export", ex);
            }
        }
        /// <summary>
        /// Reloads the pending exports addressed to this user under the DiagFavorites tag. When any
        /// exist, the Import tooltip names the sender of the first one.
        /// </summary>
        private void CheckImport()
        {
            if (DiagImports == null) DiagImports = new List<CydeVo.Model.UserDataExport>();
            else DiagImports.Clear();
            using (CommonBp bp = new CommonBp(TheUser.ConnectionString))
            {
                DiagImports.AddRange(bp.CheckUserDataExport(TheUser.DesktopUserID, DiagFavorites));
            }
            if (DiagImports.Count > 0)
                ImportButton.SetToolTooltip(DiagImports[0].FirstName + " " + DiagImports[0].LastName + " has sent you their list of diagnosis favorites");
            ImportDataChecked = true;
        }
        /// <summary>
        /// Marks one export as processed, both in the database and in DiagImports. Once none are
        /// left unprocessed, the normal icon and tooltip come back. For example, with two pending,
        /// the icon keeps blinking after the first and returns to normal after the second.
        /// </summary>
        private void DataProcessed(int ID)
        {
            using (CommonBp bp = new CommonBp(TheUser.ConnectionString))
            {
                bp.UpdateUserDataExportProcessed(ID);
            }
            IEnumerable<CydeVo.Model.UserDataExport> diags = DiagImports.Where(x => x.ID == ID);
            if (diags.Any())
                diags.First().Processed = true;
            if (!DiagImports.Any(x => x.Processed == false))
            {
                SetImportToolImage(Resources.file_import);
                ImportButton.SetToolTooltip("Import diagnosis favorites from most popular in patient data");
            }
        }
        /// <summary>
        /// Re-invokes itself on the control's thread when called from another thread, because
        /// toolbar images must be changed on the UI thread.
        /// </summary>
        private void SetImportToolImage(System.Drawing.Image img)
        {
            if (InvokeRequired)
            {
                this.Invoke(new SetImportToolImageDelegate(SetImportToolImage), new object[] { img });
                return;
            }
            Extensions.SetToolImage(TbmMain, "import", img);
        }
        /// <summary>
        /// Offers the most-used codes from patient data. Selected codes that are already favorites
        /// get their description, ordinal and SNOMED fields overwritten. New ones are appended.
        /// Everything is then saved and reloaded.
        /// </summary>
        private void ImportFromPatients()
        {
            try
            {
                List<CydeVo.Model.Diag> fromPatientData;
                using (DiagBp bp = new DiagBp(TheUser.ConnectionString))
                {
                    fromPatientData = bp.GetPatientCaseDiagFavorites();
                }
                if (fromPatientData.Count == 0)
                {
                    Methods.DisplayMsg("There are no diagnosis codes in your patient data.", "Diagnosis Favorites", false);
                    return;
                }
                DataTable dt = Methods.ObjListToDt(fromPatientData.OrderBy(x => x.Ordinal).ToList(), "", true);
                // The Color column holds the DarkGreen ARGB value for codes that are already
                // favorites and -1 for the rest.
                dt.Columns.Add("Color", typeof(Int32));
                foreach (DataRow row in dt.Rows)
                {
                    if (FavoriteList.Any(x => x.Code == row.RCode()))
                        row["Color"] = Methods.ToArgbColor(Color.DarkGreen);
                    else row["Color"] = -1;
                }
                using (SearchPresenter search = new SearchPresenter("Select Diagnosis Favorites", dt, "These are the most popular diagnosis codes in your patient data.\r\nSelect the codes you would like to import.", null, new List<Model.Cf>() { new Model.Cf("Code"), new Model.Cf("Description") }, true, false, false, true, false, false, 0, "", null, true, false, false, true, false, 500, 0, 0, false, false, 0, "", true, UIElementBorderStyle.None, "", ""))
                {
                    search.Start("");
                    // A cancel, a missing selection table or an empty selection leaves the
                    // favorites unchanged.
                    if (search.Cancelled || search.SelectedRows == null || search.SelectedRows.Rows.Count == 0) return;
                    foreach (DataRow row in search.SelectedRows.Rows)
                    {
                        IEnumerable<CydeVo.Model.Diag> fs = FavoriteList.Where(x => x.Code == row.RCode());
                        if (fs.Any())
                        {
                            fs.First().Description = row.RDescription();
                            fs.First().Ordinal = row.ROrdinal();
                            fs.First().SnomedCode = row.RString("SnomedCode");
                            fs.First().SnomedDescription = row.RString("SnomedDescription");
                        }
                        else
                        {
                            // The row's Ordinal is overwritten before the Diag is built from it,
                            // so each new code goes after all the current ones. With a highest of
                            // 12, the first new code gets 13 and the next gets 14, because each
                            // Add raises the maximum.
                            row["Ordinal"] = FavoriteList.Count == 0 ? 1 : FavoriteList.Max(x => x.Ordinal) + 1;
                            FavoriteList.Add(new CydeVo.Model.Diag(row));
                        }
                    }
                    UpdateData();
                }
            }
            catch (Exception ex)
            {
                LogError("ImportFromPatients", ex);
            }
        }
        /// <summary>
        /// Walks the pending exports in order. An empty blob is marked processed and skipped. Each
        /// list is shown ordered by GroupOrdinal and then Ordinal. Errors are logged for that
        /// export and the loop goes on to the next one.
        /// </summary>
        private void Import()
        {
            int ct = 0;
            foreach (CydeVo.Model.UserDataExport export in DiagImports)
            {
                ct++;
                try
                {
                    string json = TheUser.GetUserData(export.BlobName);
                    if (json.Length == 0)
                    {
                        DataProcessed(export.ID);
                        continue;
                    }
                    List<CydeVo.Model.Diag> dxs =JsonHelpers.CreateFromJsonString<List<CydeVo.Model.Diag>>(json);
                    // With several exports the title gets the position appended without a space,
                    // so the second of three reads "Select Diagnosis Favorites2/3".
                    using (SearchPresenter search = new SearchPresenter("Select Diagnosis Favorites" + (DiagImports.Count == 1 ? "" : string.Format("{0}/{1}", ct, DiagImports.Count)), Methods.ObjListToDt(dxs.OrderBy(x => x.GroupOrdinal).ThenBy(x => x.Ordinal).ToList(), "", true), "You have received these diagnosis codes from " + export.FirstName + " " + export.LastName + ".\r\nSelect the codes you would like to import.", null, new List<Model.Cf>() { new Model.Cf("Group"), new Model.Cf("Code"), new Model.Cf("Description") }, true, false, false, true, false, false, 0, "", null, true, false, false, false, true, 700, 0, 0, false, false, 0, "", true, UIElementBorderStyle.None, "", ""))
                    {
                        search.OnShowWaitCursor += SearchPresenter_OnShowWaitCursor;
                        search.Start("");
                        // Cancelling ends the whole import, so this export and any after it stay
                        // pending for the next click.
                        if (search.Cancelled)
                            return;
                        if (search.SelectedRows.Rows.Count == 0)
                        {
                            // With nothing selected, answering Yes leaves the export pending and
                            // No marks it processed. Either way no later export is shown in this
                            // pass.
                            if (Methods.GetYesNo("Would you like to review these later?", "Diagnosis Favorites", false))
                                return;
                            DataProcessed(export.ID);
                            return;
                        }
                        else
                        {
                            foreach (DataRow sRow in search.SelectedRows.Rows)
                            {
                                // Groups are created before the codes are merged. Each unknown
                                // group name is appended and stored with the new count as its
                                // ordinal, so with 3 existing groups the first new one is stored
                                // as 4.
                                if (sRow.RString("Group").Length > 0)
                                {
                                    if (!GroupList.Contains(sRow.RString("Group")))
                                    {
                                        GroupList.Add(sRow.RString("Group"));
                                        InsertGroup(sRow.RString("Group"), GroupList.Count);
                                    }
                                }
                            }
                            foreach (DataRow row in search.SelectedRows.Rows)
                            {
                                // An existing code takes the sender's description, ordinal, SNOMED
                                // fields, group and group ordinal. A new code is appended after
                                // the current highest Ordinal.
                                IEnumerable<CydeVo.Model.Diag> fs = FavoriteList.Where(x => x.Code == row.RCode());
                                if (fs.Any())
                                {
                                    fs.First().Description = row.RDescription();
                                    fs.First().Ordinal = row.ROrdinal();
                                    fs.First().SnomedCode = row.RString("SnomedCode");
                                    fs.First().SnomedDescription = row.RString("SnomedDescription");
                                    fs.First().Group = row.RString("Group");
                                    fs.First().GroupOrdinal = row.RInt("GroupOrdinal");
                                    fs.First().Ordinal = row.ROrdinal();
                                }
                                else
                                {
                                    row["Ordinal"] = FavoriteList.Count == 0 ? 1 : FavoriteList.Max(x => x.Ordinal) + 1;
                                    FavoriteList.Add(new CydeVo.Model.Diag(row));
                                }
                            }
                        }
                        // The data is saved and reloaded before the export is marked processed, so
                        // a failed save is still reloaded from the database.
                        UpdateData();
                        DataProcessed(export.ID);
                    }
                }
                catch (Exception ex)
                {
                    LogError("Import", ex);
                }
            }
            this.ShowDefaultCursor();
        }
        private void SearchPresenter_OnShowWaitCursor(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
        }
        /// <summary>
        /// Group rows show only Delete Group, with Description set to the group name. Child rows
        /// store their ID and Code and set Description to their group; ungrouped children get Add,
        /// and grouped ones get Change and Remove. Both kinds of child row get Edit and Delete.
        /// </summary>
        private void ShowPopupMenu(UltraGridRow drow)
        {
            if (PopupMenu == null)
            {
                PopupMenu = new PopupMenu();
                PopupMenu.Initialize("Options", Font);
                PopupMenu.AddButton("delete_group", "Delete Group", Resources.trash_alt);
                PopupMenu.AddButton("add", "Add to a Group", Resources.plus);
                PopupMenu.AddButton("change", "Change Group", Resources.layer_group);
                PopupMenu.AddButton("remove", "Remove from Group", Resources.minus);
                PopupMenu.AddButton("edit", "Edit");
                PopupMenu.AddButton("delete", "Delete");
                PopupMenu.ToolClick += PopupMenu_ToolClick;
            }
            if (drow.Band.Index == 0)
            {
                PopupMenu.Description = drow.GDescription();
                PopupMenu.ShowTool("delete_group");
                PopupMenu.HideTools("add", "change", "remove", "edit", "delete");
            }
            else
            {
                PopupMenu.ID = drow.GId();
                PopupMenu.Code = drow.GCode();
                PopupMenu.Description = drow.GGroup();
                PopupMenu.HideTool("delete_group");
                if (drow.GGroup().Length == 0)
                {
                    PopupMenu.ShowTools("add", "edit", "delete");
                    PopupMenu.HideTools("change", "remove");
                }
                else
                {
                    PopupMenu.HideTool("add");
                    PopupMenu.ShowTools("change", "remove", "edit", "delete");
                }
            }
            PopupMenu.ShowMenu(DataGrid);
        }
        /// <summary>
        /// Acts on the row that ShowPopupMenu stored: ID, Code and Description, where Description
        /// is the group name for both kinds of row.
        /// </summary>
        private void PopupMenu_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            this.ShowWaitCursor();
            // A group that still holds codes needs confirmation. If any other group exists, the
            // user also picks where the codes go. Otherwise moveCode stays empty and the codes
            // become ungrouped. The prompt reads "this diagnosis code" for 1 and "these 3
            // diagnosis codes" for 3.
            if (e.Tool.Key == "delete_group")
            {
                string moveCode = "";
                if (FavoriteList.Any(x => x.Group == PopupMenu.Description))
                {
                    if (!Methods.GetYesNo("Are you sure you want to delete the group '" + PopupMenu.Description + "'?", "Diagnosis Favorites", false))
                    {
                        this.ShowDefaultCursor();
                        return;
                    }
                    if (GroupList.Any(x => x != PopupMenu.Description))
                    {
                        int ct = FavoriteList.Count(x => x.Group == PopupMenu.Description);
                        Saved results = SelectGroup(true,"Select a group to add " + (ct == 1 ? "this diagnosis code" : string.Format("these {0} diagnosis codes", ct)) + " too:");
                        if (!results.Value)
                        {
                            this.ShowDefaultCursor();
                            return;
                        }
                        moveCode = results.Data;
                    }
                }
                using (DiagBp bp = new DiagBp(TheUser.ConnectionString))
                {
                    // The database moves the codes and drops the group. The local list is then
                    // changed to match before the favorites are written and the grid is redrawn.
                    bp.DeleteDiagFavoriteGroup(MyLoc.ID, TheUser.UserLogin, PopupMenu.Description, moveCode == "Ungrouped" ? "" : moveCode, SyncFavorites);
                }
                foreach (CydeVo.Model.Diag d in FavoriteList.Where(x => x.Group == PopupMenu.Description))
                    d.Group = moveCode == "Ungrouped" ? "" : moveCode;
                GroupList.Remove(PopupMenu.Description);
                UpdateData(false);
                LoadRows();
            }
            else if (e.Tool.Key == "add" || e.Tool.Key == "change")
            {
                // With no groups yet, the first group is created from a typed name and the code
                // gets GroupOrdinal 1, the count after the Add. An empty name does nothing.
                if (GroupList.Count == 0)
                {
                    string groupName = GetGroupDescription();
                    if (groupName.Length > 0)
                    {
                        GroupList.Add(groupName);
                        foreach (CydeVo.Model.Diag fav in FavoriteList)
                        {
                            if (fav.ID == PopupMenu.ID)
                            {
                                fav.Group = groupName;
                                fav.GroupOrdinal = GroupList.Count;
                                break;
                            }
                        }
                        InsertGroup(groupName, GroupList.Count);
                        UpdateData(false);
                        LoadRows();
                    }
                }
                else
                {
                    DataTable dt = new DataTable();
                    dt.Columns.Add("Group");
                    foreach (string group in GroupList)
                    {
                        dt.Rows.Add(new object[] { group });
                    }
                    // "Ungrouped" is offered only for Change. GroupOrdinal is the picked group's
                    // list position plus one: with groups [A, B], picking B gives 2, while picking
                    // Ungrouped gives an empty name, an IndexOf of -1 and so 0.
                    Saved results = SelectGroup((e.Tool.Key == "change"), "Select a group to add this diagnosis code to.");
                    if (!results.Value)
                    {
                        this.ShowDefaultCursor();
                        return;
                    }
                    foreach (CydeVo.Model.Diag fav in FavoriteList)
                    {
                        if (fav.ID == PopupMenu.ID)
                        {
                            fav.Group = results.Data;
                            fav.GroupOrdinal = GroupList.IndexOf(fav.Group) + 1;
                            break;
                        }
                    }
                    UpdateData(false);
                    LoadRows(PopupMenu.ID);
                }
            }
            else if (e.Tool.Key == "remove")
            {
                // The group is cleared before the highest ungrouped Ordinal is computed, so the
                // moved code's own ordinal counts. For example, ungrouped ordinals 2 and 5 plus
                // the moved code's 3 give 6.
                foreach (CydeVo.Model.Diag fav in FavoriteList)
                {
                    if (fav.ID == PopupMenu.ID)
                    {
                        fav.Group = "";
                        fav.GroupOrdinal = 0;
                        fav.Ordinal = FavoriteList.Any(x => x.Group == "") ? FavoriteList.Where(x => x.Group == "").Max(x => x.Ordinal) + 1 : 1;
                        break;
                    }
                }
                UpdateData(false);
                LoadRows(PopupMenu.ID);
            }
            else if (e.Tool.Key.IsEqual("edit"))
                Edit(PopupMenu.Code);
            else if (e.Tool.Key.IsEqual("delete"))
            {
                // Description holds the row's group here, so the exact favorite is deleted.
                // UpdateOrdinals then closes the gap and saves.
                Delete(PopupMenu.Code, PopupMenu.Description);
                UpdateOrdinals();
            }
            this.ShowDefaultCursor();
        }
        /// <summary>
        /// Handles the "Add New Group" button in SelectGroup. It creates and stores the group, then
        /// hands its name back through FunctionValue and closes the picker, so SelectGroup reports
        /// it as chosen.
        /// </summary>
        private void GroupSearch_OnFunction(object sender, TextEventArgs e)
        {
            string groupName = GetGroupDescription();
            if (groupName.Length > 0)
            {
                // The position is taken after the Add, so the new group is stored with its
                // 1-based position. For example, with 2 existing groups the third is stored as 3.
                GroupList.Add(groupName);
                InsertGroup(groupName, GroupList.Count);
                ((SearchPresenter)sender).FunctionValue = groupName;
                ((SearchPresenter)sender).Close();
            }
        }
        /// <summary>
        /// Prompts for a name of up to 50 characters. Cancel returns an empty string. A name that
        /// matches an existing group ignoring case shows a message and prompts again; an empty
        /// entry is returned as is, and callers treat it as no group.
        /// </summary>
        private string GetGroupDescription()
        {
            Saved results = Methods.GetValueSaved("Diagnosis Favorite Groups", "Enter a group name", "", 50, true, false, UIElementBorderStyle.Solid);
            if (!results.Value) return "";
            if (results.Data.Length > 0)
            {
                foreach (string row in GroupList)
                {
                    if (row.ToLower() == results.Data.ToLower())
                    {
                        Methods.DisplayMsg("This group already exists.", "Diagnosis Favorites", false);
                        return GetGroupDescription();
                    }
                }
            }
            return results.Data;
        }
        /// <summary>
        /// Returns an unsaved result on cancel. Otherwise it returns the picked name, with
        /// "Ungrouped" mapped to an empty string, or the name of a group just created through the
        /// Add New Group button.
        /// </summary>
        private Saved SelectGroup(bool include_ungrouped, string prompt)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Group");
            if (include_ungrouped)
                dt.Rows.Add(new object[] { "Ungrouped" });
            foreach (string group in GroupList)
                dt.Rows.Add(new object[] { group });
            using (SearchPresenter search = new SearchPresenter("Select Group", dt, prompt, null, null, false, false, false, false, false, false, 0, "",
                new List<string>() { "Add New Group" }, true, false, false, false, true, 500, 0, 0, false, false, 0, "", true, UIElementBorderStyle.None, "", "Normal"))
            {
                search.OnShowWaitCursor += SearchPresenter_OnShowWaitCursor;
                search.OnFunction += new EventHandler<TextEventArgs>(GroupSearch_OnFunction);
                search.Start("");
                if (search.Cancelled)
                    return new Saved();
                if (search.FuncClicked)
                    return new Saved(true, search.FunctionValue);
                return new Saved(true, search.SelectedRow.RString("Group") == "Ungrouped" ? "" : search.SelectedRow.RString("Group"));
            }
        }
        /// <summary>
        /// Toggles the row and keeps its "ex" button in step: minus while expanded, plus while
        /// collapsed.
        /// </summary>
        private void ExpandCollapseRow(UltraGridRow row)
        {
            row.Expanded = !row.Expanded;
            row.SetCellButtonImage("ex", row.Expanded ? Resources.minus : Resources.plus);
        }
        /// <summary>
        /// Only the "ex" column's button does anything here.
        /// </summary>
        private void DataGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            this.ShowWaitCursor();
            if (e.Cell.Column.Key == "ex")
            {
                ExpandCollapseRow(e.Cell.Row);
            }
            this.ShowDefaultCursor();
        }
        /// <summary>
        /// Double-clicking a group row toggles it. Child rows ignore double-clicks.
        /// </summary>
        private void DataGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            if (e.Row.Band.Index == 0)
                ExpandCollapseRow(e.Row);
        }
        /// <summary>
        /// ExtendedAutoDrag row selection is what raises SelectionDrag. The "ex" column is added
        /// only when it does not exist yet, because this event can run again. All visible child
        /// columns are disabled, so no cell can be edited in place.
        /// </summary>
        private void DataGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridLayout layout = e.Layout;
            UltraGridBand pband = layout.Bands[0];
            UltraGridBand cband = layout.Bands[1];
            layout.Override.SelectTypeCell = SelectType.ExtendedAutoDrag;
            layout.Override.SelectTypeCol = SelectType.None;
            layout.Override.SelectTypeGroupByRow = SelectType.None;
            layout.Override.SelectTypeRow = SelectType.ExtendedAutoDrag;
            layout.Override.ActiveAppearancesEnabled = DefaultableBoolean.False;
            layout.Override.SelectedAppearancesEnabled = DefaultableBoolean.False;
            if (!pband.Columns.Exists("ex"))
            {
                pband.Columns.Add("ex");
                pband.SetVisiblePosition("ex", 0);
            }
            pband.FormatFuncCol("ex", Resources.plus, HAlign.Center);
            pband.HideGridCol("Description");
            pband.SetCellActivation(Activation.Disabled, "Display");
            cband.HideGridCols();
            cband.ShowGridCols("Num", "Code", "Description");
            cband.Columns["Code"].CellAppearance.FontData.Bold = DefaultableBoolean.True;
            cband.SetCellActivation(Activation.Disabled, "Num", "Code", "Description");
        }
        /// <summary>
        /// A right-click finds the row under the pointer. Empty space shows no menu.
        /// </summary>
        private void DataGrid_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                UltraGridRow row = (UltraGridRow)DataGrid.DisplayLayout.UIElement.ElementFromPoint(e.Location).GetContext(typeof(UltraGridRow));
                if (row != null)
                    ShowPopupMenu(row);
            }
        }
        /// <summary>
        /// Starts a move drag of the selected rows. The cursor is a picture of the active row's
        /// Code cell (Display cell for a group row), drawn with an alpha of 200 and then reset so
        /// the cell looks normal again.
        /// GiveFeedback is attached only for the length of the drag. The cursor is disposed in
        /// finally, even when the drop throws.
        /// </summary>
        private void DataGrid_SelectionDrag(object sender, CancelEventArgs e)
        {
            // Nothing is dragged while there is no active row.
            if (((UltraGrid)sender).ActiveRow == null) return;
            UltraGridCell cell = ((UltraGrid)sender).ActiveRow.Cells[((UltraGrid)sender).ActiveRow.Band.Index == 0 ? "Display" : "Code"];
            cell.Appearance.AlphaLevel = 200;
            cell.Appearance.BackColorAlpha = Alpha.UseAlphaLevel;
            Cursor.Current = MyDragCursor = CursorUtil.CreateCursor(cell.GetUIElement().DrawToBitmap(false, AlphaBlendMode.Optimized));
            cell.Appearance.ResetAlphaLevel();
            cell.Appearance.ResetBackColorAlpha();
            ((UltraGrid)sender).GiveFeedback += new GiveFeedbackEventHandler(DataGrid_GiveFeedback);
            try
            {
                ((UltraGrid)sender).DoDragDrop(((UltraGrid)sender).Selected.Rows, DragDropEffects.Move);
            }
            finally
            {
                ((UltraGrid)sender).GiveFeedback -= new GiveFeedbackEventHandler(DataGrid_GiveFeedback);
                if (MyDragCursor != null)
                {
                    MyDragCursor.Dispose();
                    MyDragCursor = null;
                }
            }
        }
        /// <summary>
        /// Keeps showing the drawn cursor for as long as one exists. Otherwise it lets the system
        /// choose the cursor.
        /// </summary>
        private void DataGrid_GiveFeedback(object sender, GiveFeedbackEventArgs e)
        {
            if (MyDragCursor != null)
            {
                Cursor.Current = MyDragCursor;
                e.UseDefaultCursors = false;
            }
            else e.UseDefaultCursors = true;
        }
        /// <summary>
        /// Always allows a move, and scrolls one line when the pointer is within 20 pixels of the
        /// top or bottom edge.
        /// </summary>
        private void DataGrid_DragOver(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
            Point p = ((UltraGrid)sender).PointToClient(new Point(e.X, e.Y));
            if (p.Y < 20) ((UltraGrid)sender).ActiveRowScrollRegion.Scroll(RowScrollAction.LineUp);
            else if (p.Y > ((UltraGrid)sender).Height - 20) ((UltraGrid)sender).ActiveRowScrollRegion.Scroll(RowScrollAction.LineDown);
        }
        /// <summary>
        /// The target row is taken from the cell under the drop point, or from the row context,
        /// which wins when both exist. The active row decides what moves: a group row reorders
        /// groups and a child row moves a code.
        /// </summary>
        private void DataGrid_DragDrop(object sender, DragEventArgs e)
        {
            int ordinal = -1;
            string group = "";
            UIElement element = DataGrid.DisplayLayout.UIElement.ElementFromPoint(DataGrid.PointToClient(new Point(e.X, e.Y)));
            UltraGridRow row = null;
            UltraGridCell cell = element.GetContext(typeof(UltraGridCell), true) as UltraGridCell;
            if (cell != null)
                row = cell.Row;
            UltraGridRow row1 = element.GetContext(typeof(UltraGridRow), true) as UltraGridRow;
            if (row1 != null)
                row = row1;
            if (row == null) return;
            if (DataGrid.ActiveRow == null) return;
            // The ungrouped row can be neither moved nor used as a target, since its description
            // is empty. After the move, the named groups are numbered in their new order. For
            // example, dropping C on A in A, B, C gives C, A, B stored as 1, 2, 3.
            if (DataGrid.ActiveRow.Band.Index == 0)
            {
                if (DataGrid.ActiveRow.GDescription() == "") return;
                if (row.GDescription() == "") return;
                DataGrid.Rows.Move(DataGrid.ActiveRow, row.Index);
                List<IdAndDescription> temps = new List<IdAndDescription>();
                int ordin = 1;
                foreach (UltraGridRow sRow in DataGrid.Rows)
                {
                    if (sRow.GDescription().Length > 0)
                    {
                        temps.Add(new IdAndDescription(ordin, sRow.GDescription()));
                        ordin++;
                    }
                }
                GroupList.Clear();
                foreach (IdAndDescription group1 in temps.OrderBy(x => x.ID))
                    GroupList.Add(group1.Description);
                using (DiagBp bp = new DiagBp(TheUser.ConnectionString))
                {
                    bp.UpdateDiagFavoriteGroupOrdinals(MyLoc.ID, TheUser.UserLogin, temps, SyncFavorites);
                }
                LoadRows();
                return;
            }
            // Dropping on a group row targets that group at its highest Ordinal, or 0 when it is
            // empty. Dropping on a child row targets that row's group at that row's index.
            if (row.Band.Index == 0)
            {
                group = row.GDescription();
                ordinal = FavoriteList.Any(x => x.Group == group) ? FavoriteList.Where(x => x.Group == group).Max(x => x.Ordinal) : 0;
            }
            else
            {
                group = row.ParentRow.GDescription();
                ordinal = row.Index;
            }
            // A code dropped into another group has its group changed, the data saved and the grid
            // reloaded with the code still active. Within the same group, only the grid row is
            // moved. UpdateOrdinals then renumbers and saves either way.
            if (DataGrid.ActiveRow.GGroup() != group)
            {
                IEnumerable<CydeVo.Model.Diag> dxs = FavoriteList.Where(x => x.ID == DataGrid.ActiveRow.GId());
                if (dxs.Any())
                    dxs.First().Group = group;
                UpdateData(false);
                LoadRows(DataGrid.ActiveRow.GId());
            }
            else
            {
                foreach (UltraGridRow prow in DataGrid.Rows)
                {
                    foreach (UltraGridRow srow in prow.ChildBands[0].Rows)
                    {
                        if (srow == DataGrid.ActiveRow)
                        {
                            prow.ChildBands[0].Rows.Move(srow, ordinal);
                            break;
                        }
                    }
                }
            }
            this.ShowWaitCursor();
            UpdateOrdinals();
            this.ShowDefaultCursor();
        }
        /// <summary>
        /// The AddDiagEditor handlers pass each event on: a finished code goes to Add, wizard
        /// choices to WizardValueSelected, wizard start and back to LoadWizard and DiagWizardPrev,
        /// and search text to Search.
        /// </summary>
        private void AddDiagEditor_OnAdd(object sender, DiagEventArgs e)
        {
            Add(e.Diag);
        }
        private void AddDiagEditor_OnValueSelected(object sender, ValueEventArgs e)
        {
            WizardValueSelected(e.Value);
        }
        private void AddDiagEditor_OnSearch(object sender, TextEventArgs e)
        {
            Search(e.Value);
        }
        private void AddDiagEditor_OnWizard(object sender, EventArgs e)
        {
            LoadWizard();
        }
        private void AddDiagEditor_OnPrev(object sender, EventArgs e)
        {
            DiagWizardPrev();
        }
        /// <summary>
        /// Refresh re-reads from the database. Clear asks about groups only when some exist. Import
        /// prefers unprocessed exports from other users over the patient-data import. Sync stores
        /// the button's new state, which SyncFavorites already reflects.
        /// </summary>
        private void TbmMain_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            this.ShowWaitCursor();
            switch (e.Tool.Key)
            {
                case "refresh":
                    LoadData();
                    LoadRows();
                    break;
                case "clear":
                    if (Methods.GetYesNo("Are you certain you want to clear your Favorites?", "Clear Diagnosis Favorites", true))
                    {
                        bool chkGroups = false;
                        if (GroupList.Count > 0)
                            chkGroups = Methods.GetYesNo("Do you want to clear groups as well?", "Clear Diagnosis Favorites", false);
                        Clear(chkGroups);
                    }
                    break;
                case "export":
                    Export();
                    break;
                case "import":
                    if (DiagImports != null && DiagImports.Any(x => x.Processed == false))
                        Import();
                    else ImportFromPatients();
                    break;
                case "sync":
                    TheUser.UpdateUniversalUserSetting("SyncDiagFavorites", SyncFavorites.ToString());
                    break;
            }
            this.ShowDefaultCursor();
        }
        /// <summary>
        /// The first tick only queries for pending exports. Each later tick flips the Import icon
        /// while any are unprocessed, so at the 1000 ms interval it changes once a second.
        /// </summary>
        private void Timer1_Tick(object sender, EventArgs e)
        {
            if (!ImportDataChecked)
                CheckImport();
            else
            {
                if (DiagImports != null)
                {
                    if (DiagImports.Any(x => x.Processed == false))
                    {
                        SetImportToolImage(ImportToolRed ? Resources.file_import : Resources.file_import_red);
                        ImportToolRed = !ImportToolRed;
                    }
                }
            }
        }
        /// <summary>
        /// The event's Code and Value carry the code and its group, matching what Delete expects.
        /// </summary>
        private void EditView_OnDelete(object sender, ValueEventArgs e)
        {
            Delete(e.Code, e.Value);
            ((UserControl)sender).ParentForm.Close();
        }
        /// <summary>
        /// Copies the edited alias, code, description and SNOMED fields onto the favorite with the
        /// same ID, leaving its group and ordinals alone. It then saves and reloads.
        /// </summary>
        private void EditView_OnSave(object sender, DiagEventArgs e)
        {
            using (DiagBp bp = new DiagBp(TheUser.ConnectionString))
            {
                foreach (CydeVo.Model.Diag d in FavoriteList)
                {
                    if (d.ID == e.Diag.ID)
                    {
                        d.Alias = e.Diag.Alias;
                        d.Code = e.Diag.Code;
                        d.Description = e.Diag.Description;
                        d.SnomedCode = e.Diag.SnomedCode;
                        d.SnomedDescription = e.Diag.SnomedDescription;
                        break;
                    }
                }
            }
            UpdateData();
            ((UserControl)sender).ParentForm.Close();
        }
        private void EditView_OnCancel(object sender, EventArgs e)
        {
            ((UserControl)sender).ParentForm.Close();
        }
        /// <summary>
        /// Opens a code search for the edit form. The edit view is passed to the presenter, and the
        /// dialog starts with the text already typed.
        /// </summary>
        private void EditView_OnDiagSearch(object sender, TextEventArgs e)
        {
            using (DiagSearchView view = new DiagSearchView())
            using (DiagSearchPresenter presenter = new DiagSearchPresenter(view, (EditDiagView)sender, false, false))
            using (ControlForm F = new ControlForm())
            {
                Methods.InitializeForm(F, view, "Search Diagnosis Codes");
                presenter.LoadData("Enter diagnosis search text", e.Value, "");
                F.ShowDialog();
            }
        }
        /// <summary>
        /// Opens a SNOMED search for the edit form. The presenter is built with its SNOMED flag set
        /// and starts from the current text and code.
        /// </summary>
        private void EditView_OnSnomedSearch(object sender, CodeAndValueEventArgs e)
        {
            using (DiagSearchView view = new DiagSearchView())
            using (DiagSearchPresenter presenter = new DiagSearchPresenter(view, (EditDiagView)sender, true, false))
            using (ControlForm F = new ControlForm())
            {
                Methods.InitializeForm(F, view, "Search SNOMED Concepts");
                presenter.LoadData("Enter SNOMED search text", e.ValueText, e.Code);
                F.ShowDialog();
            }
        }
        /// <summary>
        /// Along with the designer components, this releases the popup menu and any drag cursor
        /// that is still held.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
                if (PopupMenu != null) PopupMenu.Dispose();
                if (MyDragCursor != null)
                {
                    MyDragCursor.Dispose();
                    MyDragCursor = null;
                }
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Lays out the editor docked left at 400 pixels, a splitter, the toolbar panel on top and
        /// the grid filling the rest. The band keys and column keys here must match the strings the
        /// code uses, such as "Group", "Diag", "Display", "Num" and "Code".
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Group", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Display");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Diag");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Diag", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Ordinal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Num");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Code");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Group");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GroupOrdinal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("edit");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("delete");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataBand ultraDataBand1 = new Infragistics.Win.UltraWinDataSource.UltraDataBand("Diag");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Ordinal");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Num");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Code");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Group");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("GroupOrdinal");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("edit");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("delete");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn11 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Display");
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("tbrMain");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool1 = new Infragistics.Win.UltraWinToolbars.LabelTool("fav");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("refresh");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("clear");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("sync", "");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("export");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("import");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("refresh");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("clear");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool2 = new Infragistics.Win.UltraWinToolbars.LabelTool("fav");
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("export");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool2 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("sync", "");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("import");
            this.DataGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.GridDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.AddPanel = new System.Windows.Forms.Panel();
            this.AddDiagEditor = new NorroTra.Modules.Diagnosis.AddDiagView();
            this.ControlPanel = new System.Windows.Forms.Panel();
            this.ToolPanel = new Infragistics.Win.Misc.UltraPanel();
            this._ClientArea_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.TbmMain = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._ClientArea_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ClientArea_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ClientArea_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.Splitter = new Infragistics.Win.Misc.UltraSplitter();
            this.Timer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.DataGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridDataSource)).BeginInit();
            this.AddPanel.SuspendLayout();
            this.ControlPanel.SuspendLayout();
            this.ToolPanel.ClientArea.SuspendLayout();
            this.ToolPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TbmMain)).BeginInit();
            this.SuspendLayout();
            // 
            // DataGrid
            // 
            this.DataGrid.AllowDrop = true;
            this.DataGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DataGrid.DataSource = this.GridDataSource;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.DataGrid.DisplayLayout.Appearance = appearance1;
            ultraGridBand1.ColHeadersVisible = false;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3});
            ultraGridColumn4.Header.VisiblePosition = 0;
            ultraGridColumn5.Header.VisiblePosition = 1;
            ultraGridColumn6.Header.VisiblePosition = 2;
            ultraGridColumn7.Header.VisiblePosition = 3;
            ultraGridColumn8.Header.VisiblePosition = 4;
            ultraGridColumn9.Header.VisiblePosition = 5;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn10.Header.VisiblePosition = 6;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn11.Header.VisiblePosition = 7;
            ultraGridColumn12.Header.VisiblePosition = 8;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12});
            this.DataGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.DataGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.DataGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.DataGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.DataGrid.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.DataGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.DataGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.DataGrid.DisplayLayout.GroupByBox.Hidden = true;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.DataGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.DataGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.DataGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.DataGrid.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.DataGrid.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.DataGrid.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Synchronized;
            this.DataGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.DataGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.DataGrid.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance8.TextVAlignAsString = "Middle";
            this.DataGrid.DisplayLayout.Override.CellAppearance = appearance8;
            this.DataGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.DataGrid.DisplayLayout.Override.CellPadding = 0;
            this.DataGrid.DisplayLayout.Override.DefaultRowHeight = 30;
            this.DataGrid.DisplayLayout.Override.ExpansionIndicator = Infragistics.Win.UltraWinGrid.ShowExpansionIndicator.Never;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.DataGrid.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.DataGrid.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.DataGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.DataGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.DataGrid.DisplayLayout.Override.RowAppearance = appearance11;
            this.DataGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.DataGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.DataGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.None;
            this.DataGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.DataGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.DataGrid.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DataGrid.Location = new System.Drawing.Point(5, 5);
            this.DataGrid.Name = "DataGrid";
            this.DataGrid.Size = new System.Drawing.Size(608, 721);
            this.DataGrid.TabIndex = 0;
            this.DataGrid.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnUpdate;
            this.DataGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.DataGrid_InitializeLayout);
            this.DataGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.DataGrid_ClickCellButton);
            this.DataGrid.SelectionDrag += new System.ComponentModel.CancelEventHandler(this.DataGrid_SelectionDrag);
            this.DataGrid.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.DataGrid_DoubleClickRow);
            this.DataGrid.DragDrop += new System.Windows.Forms.DragEventHandler(this.DataGrid_DragDrop);
            this.DataGrid.DragOver += new System.Windows.Forms.DragEventHandler(this.DataGrid_DragOver);
            this.DataGrid.MouseUp += new System.Windows.Forms.MouseEventHandler(this.DataGrid_MouseUp);
            // 
            // GridDataSource
            // 
            ultraDataColumn1.DataType = typeof(int);
            ultraDataColumn2.DataType = typeof(int);
            ultraDataColumn3.DataType = typeof(int);
            ultraDataColumn7.DataType = typeof(int);
            ultraDataBand1.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5,
            ultraDataColumn6,
            ultraDataColumn7,
            ultraDataColumn8,
            ultraDataColumn9});
            this.GridDataSource.Band.ChildBands.AddRange(new object[] {
            ultraDataBand1});
            this.GridDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn10,
            ultraDataColumn11});
            this.GridDataSource.Band.Key = "Group";
            // 
            // AddPanel
            // 
            this.AddPanel.Controls.Add(this.AddDiagEditor);
            this.AddPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.AddPanel.Location = new System.Drawing.Point(0, 0);
            this.AddPanel.Name = "AddPanel";
            this.AddPanel.Size = new System.Drawing.Size(400, 768);
            this.AddPanel.TabIndex = 1;
            // 
            // AddDiagEditor
            // 
            this.AddDiagEditor.CloseVisible = false;
            this.AddDiagEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AddDiagEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AddDiagEditor.Location = new System.Drawing.Point(0, 0);
            this.AddDiagEditor.Margin = new System.Windows.Forms.Padding(4);
            this.AddDiagEditor.Name = "AddDiagEditor";
            this.AddDiagEditor.Size = new System.Drawing.Size(400, 768);
            this.AddDiagEditor.SourceEnabled = true;
            this.AddDiagEditor.TabIndex = 0;
            this.AddDiagEditor.OnAdd += new System.EventHandler<DiagEventArgs>(this.AddDiagEditor_OnAdd);
            this.AddDiagEditor.OnValueSelected += new System.EventHandler<ZendeTor.ValueEventArgs>(this.AddDiagEditor_OnValueSelected);
            this.AddDiagEditor.OnSearch += new System.EventHandler<ZendeTor.TextEventArgs>(this.AddDiagEditor_OnSearch);
            this.AddDiagEditor.OnWizard += new System.EventHandler(this.AddDiagEditor_OnWizard);
            this.AddDiagEditor.OnPrev += new System.EventHandler(this.AddDiagEditor_OnPrev);
            // 
            // ControlPanel
            // 
            this.ControlPanel.Controls.Add(this.DataGrid);
            this.ControlPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ControlPanel.Location = new System.Drawing.Point(406, 37);
            this.ControlPanel.Name = "ControlPanel";
            this.ControlPanel.Size = new System.Drawing.Size(618, 731);
            this.ControlPanel.TabIndex = 2;
            // 
            // ToolPanel
            // 
            this.ToolPanel.AutoSize = true;
            this.ToolPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            // 
            // ToolPanel.ClientArea
            // 
            this.ToolPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Left);
            this.ToolPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Right);
            this.ToolPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Bottom);
            this.ToolPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Top);
            this.ToolPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ToolPanel.Location = new System.Drawing.Point(406, 0);
            this.ToolPanel.Name = "ToolPanel";
            this.ToolPanel.Size = new System.Drawing.Size(618, 37);
            this.ToolPanel.TabIndex = 4;
            // 
            // _ClientArea_Toolbars_Dock_Area_Left
            // 
            this._ClientArea_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._ClientArea_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._ClientArea_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 37);
            this._ClientArea_Toolbars_Dock_Area_Left.Name = "_ClientArea_Toolbars_Dock_Area_Left";
            this._ClientArea_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 0);
            this._ClientArea_Toolbars_Dock_Area_Left.ToolbarsManager = this.TbmMain;
            // 
            // TbmMain
            // 
            this.TbmMain.DockWithinContainer = this.ToolPanel.ClientArea;
            this.TbmMain.SettingsKey = "DiagFavoritesView.TbmMain";
            this.TbmMain.ShowFullMenusDelay = 500;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            labelTool1,
            buttonTool1,
            buttonTool2,
            stateButtonTool1,
            buttonTool3,
            buttonTool4});
            ultraToolbar1.Text = "tbrMain";
            this.TbmMain.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
            this.TbmMain.ToolbarSettings.PaddingBottom = 5;
            this.TbmMain.ToolbarSettings.PaddingTop = 5;
            this.TbmMain.ToolbarSettings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            this.TbmMain.ToolbarSettings.ToolSpacing = 5;
            appearance13.Image = NorroTra.Properties.Resources.sync_alt;
            buttonTool5.SharedPropsInternal.AppearancesSmall.Appearance = appearance13;
            buttonTool6.SharedPropsInternal.Caption = "Clear";
            appearance14.FontData.BoldAsString = "True";
            labelTool2.SharedPropsInternal.AppearancesSmall.Appearance = appearance14;
            labelTool2.SharedPropsInternal.Caption = "Editing Favorites";
            buttonTool7.SharedPropsInternal.Caption = "Export";
            stateButtonTool2.SharedPropsInternal.Caption = "Sync";
            buttonTool8.SharedPropsInternal.Caption = "Import";
            this.TbmMain.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool5,
            buttonTool6,
            labelTool2,
            buttonTool7,
            stateButtonTool2,
            buttonTool8});
            this.TbmMain.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.TbmMain_ToolClick);
            // 
            // _ClientArea_Toolbars_Dock_Area_Right
            // 
            this._ClientArea_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._ClientArea_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ClientArea_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(618, 37);
            this._ClientArea_Toolbars_Dock_Area_Right.Name = "_ClientArea_Toolbars_Dock_Area_Right";
            this._ClientArea_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 0);
            this._ClientArea_Toolbars_Dock_Area_Right.ToolbarsManager = this.TbmMain;
            // 
            // _ClientArea_Toolbars_Dock_Area_Bottom
            // 
            this._ClientArea_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._ClientArea_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._ClientArea_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 37);
            this._ClientArea_Toolbars_Dock_Area_Bottom.Name = "_ClientArea_Toolbars_Dock_Area_Bottom";
            this._ClientArea_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(618, 0);
            this._ClientArea_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.TbmMain;
            // 
            // _ClientArea_Toolbars_Dock_Area_Top
            // 
            this._ClientArea_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._ClientArea_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._ClientArea_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._ClientArea_Toolbars_Dock_Area_Top.Name = "_ClientArea_Toolbars_Dock_Area_Top";
            this._ClientArea_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(618, 37);
            this._ClientArea_Toolbars_Dock_Area_Top.ToolbarsManager = this.TbmMain;
            // 
            // Splitter
            // 
            this.Splitter.Location = new System.Drawing.Point(400, 0);
            this.Splitter.Name = "Splitter";
            this.Splitter.RestoreExtent = 0;
            this.Splitter.Size = new System.Drawing.Size(6, 768);
            this.Splitter.TabIndex = 1;
            // 
            // Timer1
            // 
            this.Timer1.Interval = 1000;
            this.Timer1.Tick += new System.EventHandler(this.Timer1_Tick);
            // 
            // DiagFavoritesView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ControlPanel);
            this.Controls.Add(this.ToolPanel);
            this.Controls.Add(this.Splitter);
            this.Controls.Add(this.AddPanel);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "DiagFavoritesView";
            this.Size = new System.Drawing.Size(1024, 768);
            ((System.ComponentModel.ISupportInitialize)(this.DataGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridDataSource)).EndInit();
            this.AddPanel.ResumeLayout(false);
            this.ControlPanel.ResumeLayout(false);
            this.ToolPanel.ClientArea.ResumeLayout(false);
            this.ToolPanel.ResumeLayout(false);
            this.ToolPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TbmMain)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        /// <summary>
        /// Lets SetImportToolImage call itself back through Invoke on the UI thread.
        /// </summary>
        private delegate void SetImportToolImageDelegate(Image img);
    }
}
