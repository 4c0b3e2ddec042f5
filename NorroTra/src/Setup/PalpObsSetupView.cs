/*
 * Lets a user keep, for each exam region chosen in a combo, an ordered list of palpations and an
 * ordered list of "other" palpations, and beside them one shared ordered list of additional
 * findings. Initialize(IEhrDataAccess) builds the backing DataTables, fills the region combo and
 * selects the spinal entry, whose ValueChanged handler loads both palpation grids; the findings
 * grid is loaded once. Adding is done through the plus buttons, while removing, deleting and
 * editing go through a right-click popup menu that stores the clicked row's key, ID or Code and
 * name until a tool is clicked. A drag in any grid ends with the ordinals of that whole grid being
 * rewritten. The Loading flag, set in the constructor and cleared at the end of initialization,
 * keeps the findings grid from saving while it is filled.
 */
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinToolTip;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Model;
using NorroTra.Modules.Common;
using NorroTra.Modules.Search;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using static CydeVo.Extensions;


namespace NorroTra.Modules.Setup
{
    /// <summary>
    /// Setup screen for one exam region's palpations and "other" palpations, plus the shared list
    /// of additional findings. Each add, rename, remove, delete or drag is written to the database
    /// at once.
    /// </summary>
    public class PalpObsSetupView : UserControl, ISetupView
    {
        public PalpObsSetupView()
        {
            // Must run first, because the drag handlers and FormatGrid calls below use the grids
            // it creates.
            InitializeComponent();

            // Stays true until Initialize(IEhrDataAccess) finishes, so ObsGrid_AfterCellUpdate
            // does not save while the grids are being filled.
            Loading = true;

            // After a drag the handler raises UpdateOrdinals, which rewrites every row's ordinal
            // from its new grid position.
            PalpGridDragDropHandler = new UltraGridDragDropHandler(PalpGrid, "Name");
            // The handler's cursor events are passed on to this control, so the wait cursor shows
            // over this view while a drop is processed.
            PalpGridDragDropHandler.SetCursor += (s, e) => { Cursor.Current = e.Cursor; };
            PalpGridDragDropHandler.ShowWaitCursor += (s, e) => { this.ShowWaitCursor(); };
            PalpGridDragDropHandler.ShowDefaultCursor += (s, e) => { this.ShowDefaultCursor(); };
            PalpGridDragDropHandler.UpdateOrdinals += (s, e) => { UpdatePalpOrdinals(); };

            // Wired the same way as PalpGrid's handler, but its ordinals are saved by
            // UpdateOtherOrdinals.
            OtherGridDragDropHandler = new UltraGridDragDropHandler(OtherGrid, "Name");
            OtherGridDragDropHandler.SetCursor += (s, e) => { Cursor.Current = e.Cursor; };
            OtherGridDragDropHandler.ShowWaitCursor += (s, e) => { this.ShowWaitCursor(); };
            OtherGridDragDropHandler.ShowDefaultCursor += (s, e) => { this.ShowDefaultCursor(); };
            OtherGridDragDropHandler.UpdateOrdinals += (s, e) => { UpdateOtherOrdinals(); };

            // The findings grid saves its order through UpdateObsOrdinals, which writes through
            // EhrBp rather than SettingsBp.
            ObsGridDragDropHandler = new UltraGridDragDropHandler(ObsGrid, "Name");
            ObsGridDragDropHandler.SetCursor += (s, e) => { Cursor.Current = e.Cursor; };
            ObsGridDragDropHandler.ShowWaitCursor += (s, e) => { this.ShowWaitCursor(); };
            ObsGridDragDropHandler.ShowDefaultCursor += (s, e) => { this.ShowDefaultCursor(); };
            ObsGridDragDropHandler.UpdateOrdinals += (s, e) => { UpdateObsOrdinals(); };

            // All three grids get the same base formatting here. Each InitializeLayout handler
            // then sets the column layout once data is bound.
            PalpGrid.FormatGrid(false, 10);
            OtherGrid.FormatGrid(false, 10);
            ObsGrid.FormatGrid(false, 10);
        }

        /// <summary>
        /// Only stores the key; the data source arrives through the other Initialize overload.
        /// </summary>
        public void Initialize(string key, Form parentForm)
        {
            Key = key;
        }

        /// <summary>
        /// Call this before the region combo can change. RegionEditor_ValueChanged calls LoadPalps,
        /// which needs PalpDt and OtherDt to exist.
        /// </summary>
        public void Initialize(IEhrDataAccess db)
        {
            // Kept for the life of the view. Every load and save below goes through it, including
            // the SettingsBp and EhrBp objects built from Db.DbConnStr.
            Db = db;

            // Column order matters: LoadPalps and SavePalp add rows as object arrays in exactly
            // this order (OrthoRegionID, PalpID, Name, Ordinal).
            PalpDt = new DataTable();
            PalpDt.Columns.Add("OrthoRegionID", typeof(int));
            PalpDt.Columns.Add("PalpID", typeof(int));
            PalpDt.Columns.Add("Name");
            PalpDt.Columns.Add("Ordinal", typeof(int));
            PalpGrid.SetGridDt(PalpDt);

            // Same shape as PalpDt, so both grids share PalpGrid_InitializeLayout and the same
            // row-array layout.
            OtherDt = new DataTable();
            OtherDt.Columns.Add("OrthoRegionID", typeof(int));
            OtherDt.Columns.Add("PalpID", typeof(int));
            OtherDt.Columns.Add("Name");
            OtherDt.Columns.Add("Ordinal", typeof(int));
            OtherGrid.SetGridDt(OtherDt);

            // The combo's source. OrthoRegionID and OrthoRegionDescription read the ID and
            // Description of the selected row.
            DataTable dt = new DataTable();
            dt.Columns.Add("ID", typeof(int));
            dt.Columns.Add("Description");

            // ID 0 is the spinal choice and every extremity region has a positive ID. Code below
            // tests OrthoRegionID > 0 to tell the two apart.
            dt.Rows.Add(new object[] { 0, "Spinal" });
            // After the spinal row come only extremity regions, in their stored ordinal order.
            foreach (OrthoRegion r in Db.GetOrthoRegionList(false).Where(x => x.Extremity).OrderBy(x => x.Ordinal))
            {
                dt.Rows.Add(new object[] { r.ID, r.Description });
            }
            RegionEditor.SetGridDt(dt);

            // Setting the value fires ValueChanged, which loads the palpations for the spinal
            // exam. So the tables above must already be built.
            RegionEditor.Value = 0;

            // Findings do not depend on the region, so they are loaded here once and not again
            // when the region changes.
            LoadObs();

            // From here on, cell edits in ObsGrid are saved.
            Loading = false;
        }

        public string Key { get; set; }

        #region Private Properties

        private IEhrDataAccess Db { get; set; }

        /// <summary>
        /// Read only by ObsGrid_AfterCellUpdate; the palpation grids have no cell-edit handler.
        /// </summary>
        private bool Loading { get; set; }

        /// <summary>
        /// Built on the first right-click and shared by all three grids. Its Key, ID, Code and
        /// Description carry the clicked row to HandlePopupMenuToolClick. It is null until then,
        /// which Dispose checks.
        /// </summary>
        private PopupMenu PopupMenu;
        /// <summary>
        /// The grids are bound to these tables, so a row appears on screen by adding it to the
        /// table and refreshing the grid's rows.
        /// </summary>
        private DataTable PalpDt { get; set; }
        private DataTable OtherDt { get; set; }
        private DataTable ObsDt { get; set; }
        /// <summary>
        /// Kept so Dispose can release them.
        /// </summary>
        private UltraGridDragDropHandler PalpGridDragDropHandler { get; set; }
        private UltraGridDragDropHandler OtherGridDragDropHandler { get; set; }
        private UltraGridDragDropHandler ObsGridDragDropHandler { get; set; }

        /// <summary>
        /// Both read RegionEditor.SelectedRow on each call, so they follow the region now shown.
        /// Initialize selects the spinal row before anything reads them.
        /// </summary>
        private string OrthoRegionDescription { get { return RegionEditor.SelectedRow.GDescription(); } }

        private int OrthoRegionID { get { return RegionEditor.SelectedRow.GId(); } }

        #endregion

        #region Private Methods

        /// <summary>
        /// Fills both palpation grids for the selected region, each in stored ordinal order. The
        /// "other" list is shown only for extremity regions (ID &gt; 0).
        /// </summary>
        private void LoadPalps()
        {
            // Where is deferred, so the region filter runs again for each of the two loops below,
            // over the one list returned here.
            IEnumerable<OrthoRegionPalp> list = Db.GetOrthoRegionPalps().Where(x => x.OrthoRegionID == OrthoRegionID);

            // Clearing rows rather than replacing the table keeps each grid bound to the same
            // DataTable.
            PalpDt.Rows.Clear();
            foreach (OrthoRegionPalp o in list.Where(x => !x.Other).OrderBy(x => x.Ordinal))
            {
                // The name is not on the link, so one GetPalpName call is made per row.
                PalpDt.Rows.Add(new object[] { o.OrthoRegionID, o.PalpID, Db.GetPalpName(o.PalpID), o.Ordinal });
            }
            // Refreshing with FireInitializeRow makes the grid run row initialization for the rows
            // just added.
            PalpGrid.Rows.Refresh(RefreshRow.FireInitializeRow);

            OtherDt.Rows.Clear();
            foreach (OrthoRegionPalp o in list.Where(x => x.Other).OrderBy(x => x.Ordinal))
            {
                OtherDt.Rows.Add(new object[] { o.OrthoRegionID, o.PalpID, Db.GetPalpName(o.PalpID), o.Ordinal });
            }
            OtherGrid.Rows.Refresh(RefreshRow.FireInitializeRow);

            // The spinal exam (ID 0) has no "other" palpations, so the panel is hidden.
            OtherPanel.Visible = OrthoRegionID > 0;
        }

        /// <summary>
        /// Reuses ObsDt after the first call, so the grid keeps the same table and columns.
        /// </summary>
        private void LoadObs()
        {
            if (ObsDt == null)
            {
                ObsDt = new DataTable();
                // Columns ID, Name and ModType, in this order, match the row arrays used here, in
                // AddNewObs and in AddObsButton_Click.
                ObsDt.AddIdColumn();
                ObsDt.AddStringColumn("Name");
                ObsDt.AddStringColumn("ModType");
            }
            else
            {
                ObsDt.Rows.Clear();
            }
            // No sort is applied here; rows appear in the order GetObsList returns them.
            foreach (Obs o in Db.GetObsList(0, true))
            {
                ObsDt.Rows.Add(new object[] { o.ID, o.Name, o.ModType });
            }
            // Called on every load, including reloads into the same table.
            ObsGrid.SetGridDt(ObsDt);
        }

        /// <summary>
        /// The name check uses IsEqual against every row in the grid. A message is shown before
        /// returning true, so callers only need to stop.
        /// </summary>
        private bool CheckPalpExists(string name, UltraGrid grid, string description)
        {
            // Only the rows now shown are checked, so a name linked only to another region is not
            // a duplicate here.
            foreach (var row in grid.Rows)
            {
                if (row.GName().IsEqual(name))
                {
                    // For example, with description "other" the message reads: The other palpation
                    // 'name' already exists in the (region) exam.
                    Methods.DisplayMsg("The " + description + " palpation '" + name + "' already exists in the " + OrthoRegionDescription + " exam.", "Duplicate Palpation");
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// For the spinal exam only the main grid is checked, because the "other" grid is hidden
        /// and not kept up to date there.
        /// </summary>
        private bool CheckPalpExists(string name)
        {
            // For extremity regions a name is rejected if it is in either list, so one palpation
            // cannot sit in both lists of the same region.
            if (CheckPalpExists(name, PalpGrid, "muscle region"))
            {
                return true;
            }
            else if (OrthoRegionID > 0 && CheckPalpExists(name, OtherGrid, "other"))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Reuses an existing palpation with the same name, or inserts a new one. It then links the
        /// palpation to the region.
        /// </summary>
        private void SavePalp(string name, bool other)
        {
            // The lookup is by name across all palpations, so one palpation can be linked to
            // several regions and reused between them.
            int palpID = Db.GetPalpID(name);
            // 0 means no palpation has that name. Any result that is still not positive means
            // nothing is linked or added.
            if (palpID == 0)
            {
                // The ID returned by the insert replaces the 0, so the link below uses the new
                // palpation.
                palpID = Db.InsertPalp(name);
            }

            if (palpID > 0)
            {
                // The new item goes to the end. Its ordinal is the row count before the add plus
                // one: with 3 rows, it becomes 4. The grid row gets the same ordinal because it is
                // added after this count is taken.
                Db.UpdateOrthoRegionPalp(OrthoRegionID, palpID, other, (other ? OtherGrid : PalpGrid).Rows.Count + 1);
                // Only the grid that matches the other flag gets the new row, with the same region
                // and ordinal that were just saved.
                if (!other)
                {
                    PalpDt.Rows.Add(new object[] { OrthoRegionID, palpID, name, PalpGrid.Rows.Count + 1 });
                    PalpGrid.Rows.Refresh(RefreshRow.FireInitializeRow);
                }
                else
                {
                    OtherDt.Rows.Add(new object[] { OrthoRegionID, palpID, name, OtherGrid.Rows.Count + 1 });
                    OtherGrid.Rows.Refresh(RefreshRow.FireInitializeRow);
                }
            }
        }

        /// <summary>
        /// The ordinal is the row's grid position plus one. Rows with ID 0 are inserted and the new
        /// ID is written back into the row, so later saves become updates. Passing display false
        /// hides the finding but keeps it, and "Add existing" then offers it again.
        /// </summary>
        private bool SaveObs(UltraGridRow dRow, bool display = true)
        {
            try
            {
                // New rows carry ID 0 (see AddNewObs), so a positive ID means the finding already
                // exists.
                if (dRow.GId() > 0)
                {
                    // Any failure is reported to the user and gives false. Callers go on
                    // regardless.
                    Db.UpdateObs(dRow.GId(), dRow.GName(), display, dRow.Index + 1, 0);
                }
                else
                {
                    // The ordinal is worked out from the row's index: the last row in a grid of 5
                    // rows has Index 4 and is saved with ordinal 5.
                    dRow.SetGridRowValue("ID", Db.InsertObs(0, dRow.GName(), display, dRow.Index + 1, dRow.GModType()));
                }

                return true;
            }
            catch (Exception ex)
            {
                // The exception is shown and not rethrown, so the method falls through to false.
                Methods.DisplayEx("PalpObsSetupView.SaveObs", ex.Message);
            }
            return false;
        }

        /// <summary>
        /// The menu is built once and reused. Edit is shown only for additional findings. Palpation
        /// rows are identified by Code as "regionID.palpID", for example "3.17". Finding rows are
        /// identified by ID.
        /// </summary>
        private void DisplayPopupMenu(string key, UltraGridRow dRow)
        {
            // The buttons are created and ToolClick is subscribed only once, so repeated
            // right-clicks do not stack handlers.
            if (PopupMenu == null)
            {
                PopupMenu = new PopupMenu();
                PopupMenu.Initialize("", this.Font);
                PopupMenu.AddButton("edit", "Edit");
                PopupMenu.AddButton("remove", "Remove");
                PopupMenu.AddButton("delete", "Delete");
                PopupMenu.ToolClick += PopupMenu_ToolClick;
            }
            PopupMenu.SetToolsVisible(key.IsEqual("obs"), "edit");

            // Activating the row highlights the row the menu will act on.
            dRow.Activate();
            PopupMenu.Key = key;
            if (key.IsEqual("obs"))
            {
                PopupMenu.ID = dRow.GId();
            }
            else
            {
                PopupMenu.Code = String.Format("{0}.{1}", dRow.GOrthoRegionID(), dRow.GPalpID());
            }
            // Used as the starting text of the Edit prompt and in the confirmation messages.
            PopupMenu.Description = dRow.GName();
            // The menu opens over the grid that owns the row.
            PopupMenu.ShowMenu(dRow.Band.Layout.Grid);
        }

        /// <summary>
        /// Rows are looked up again by ID or Code. If the row has gone since the menu opened,
        /// nothing happens.
        /// </summary>
        private void HandlePopupMenuToolClick(string key)
        {
            try
            {
                // Branches first on the grid the menu came from, then on the tool that was
                // clicked.
                if (PopupMenu.Key.IsEqual("obs"))
                {
                    IEnumerable<UltraGridRow> rows = ObsGrid.Rows.Where(x => x.GId() == PopupMenu.ID);
                    if (!rows.Any())
                    {
                        return;
                    }

                    if (key.IsEqual("edit"))
                    {
                        // Writing the new name into the cell fires ObsGrid_AfterCellUpdate, and
                        // that handler saves it.
                        Saved s = Methods.GetValueSaved("Additional Finding", "", PopupMenu.Description, 50, true, false, Infragistics.Win.UIElementBorderStyle.Solid, false);
                        // The prompt starts with the current name. If it is cancelled (s.Value
                        // false), nothing changes.
                        if (!s.Value)
                        {
                            return;
                        }
                        rows.First().SetGridRowValue("Name", s.Data);
                    }
                    else if (key.IsEqual("remove"))
                    {
                        // Remove only hides the finding (display false) and takes it off this
                        // list. Delete, below, erases it from the database.
                        SaveObs(rows.First(), false);
                        // SaveObs runs before the row is deleted, because it reads the row's ID,
                        // name and index.
                        rows.First().Delete(false);
                    }
                    else if (key.IsEqual("delete"))
                    {
                        if (!Methods.GetYesNo("Are you certain you would like to delete '" + rows.First().GName() + "'?", "Delete Additional Finding"))
                        {
                            return;
                        }
                        // The database delete comes first. If it throws, the catch below reports
                        // it and the grid row stays.
                        Db.DeleteObs(PopupMenu.ID);
                        rows.First().Delete(false);
                    }
                }
                else if (PopupMenu.Key.IsEqual("palp"))
                {
                    // Remove unlinks the palpation from this region only. Delete erases the
                    // palpation itself after confirmation.
                    if (key.IsEqual("remove"))
                    {
                        // The key is rebuilt in the same "{region}.{palp}" form as
                        // DisplayPopupMenu, so the strings compare equal: region 3 and palp 17
                        // give "3.17" on both sides.
                        IEnumerable<UltraGridRow> rows = PalpGrid.Rows.Where(x => x.GOrthoRegionID() + "." + x.GPalpID() == PopupMenu.Code);
                        if (!rows.Any())
                        {
                            return;
                        }
                        // Both IDs are passed, so only this region's link is removed and other
                        // regions using the palpation keep it.
                        Db.DeleteOrthoRegionPalp(rows.First().GOrthoRegionID(), rows.First().GPalpID());
                        rows.First().Delete(false);
                    }
                    else if (key.IsEqual("delete"))
                    {
                        IEnumerable<UltraGridRow> rows = PalpGrid.Rows.Where(x => x.GOrthoRegionID() + "." + x.GPalpID() == PopupMenu.Code);
                        if (!rows.Any())
                        {
                            return;
                        }
                        if (!Methods.GetYesNo("Are you certain you would like to delete '" + rows.First().GName() + "'?", "Delete Muscle Palpation"))
                        {
                            return;
                        }
                        // This deletes by PalpID alone, not by region.
                        using (SettingsBp bp = new SettingsBp(Db.DbConnStr))
                        {
                            bp.DeletePalp(rows.First().GPalpID());
                        }
                        // The grid row is removed only after the database call returns without
                        // error.
                        rows.First().Delete(false);
                    }
                }
                else if (PopupMenu.Key.IsEqual("other"))
                {
                    // Same steps as the "palp" branch, but on OtherGrid and with its own
                    // confirmation title.
                    if (key.IsEqual("remove"))
                    {
                        IEnumerable<UltraGridRow> rows = OtherGrid.Rows.Where(x => x.GOrthoRegionID() + "." + x.GPalpID() == PopupMenu.Code);
                        if (!rows.Any())
                        {
                            return;
                        }
                        Db.DeleteOrthoRegionPalp(rows.First().GOrthoRegionID(), rows.First().GPalpID());
                        rows.First().Delete(false);
                    }
                    else if (key.IsEqual("delete"))
                    {
                        IEnumerable<UltraGridRow> rows = OtherGrid.Rows.Where(x => x.GOrthoRegionID() + "." + x.GPalpID() == PopupMenu.Code);
                        if (!rows.Any())
                        {
                            return;
                        }
                        if (!Methods.GetYesNo("Are you certain you would like to delete '" + rows.First().GName() + "'?", "Delete Other Palpation"))
                        {
                            return;
                        }
                        using (SettingsBp bp = new SettingsBp(Db.DbConnStr))
                        {
                            bp.DeletePalp(rows.First().GPalpID());
                        }
                        rows.First().Delete(false);
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors from the database or from the prompts end here, so PopupMenu_ToolClick
                // still restores the default cursor afterwards.
                Methods.DisplayEx("PalpObsSetupView.HandlePopupMenuToolClick", ex.Message);
            }
        }

        /// <summary>
        /// Sends the ordinals for the whole grid in one call. Each ordinal is the row position plus
        /// one. An empty grid sends nothing.
        /// </summary>
        private void UpdatePalpOrdinals()
        {
            // The ordinals come from the new positions: after the third of three rows is dragged
            // to the top, it gets 1 and the other two get 2 and 3.
            List<OrthoRegionPalp> palps = new List<OrthoRegionPalp>();
            foreach (var row in PalpGrid.Rows)
            {
                // The region comes from the combo, because the grid shows only the selected
                // region's links.
                palps.Add(new OrthoRegionPalp { OrthoRegionID = OrthoRegionID, PalpID = row.GPalpID(), Ordinal = row.Index + 1 });
            }
            if (palps.Count > 0)
            {
                // A SettingsBp is created for each save and released by the using block.
                using (SettingsBp bp = new SettingsBp(Db.DbConnStr))
                {
                    bp.UpdateOrthoRegionPalpOrdinals(palps);
                }
            }
        }

        /// <summary>
        /// Same as UpdatePalpOrdinals, but for OtherGrid. Each list is numbered from 1 on its own,
        /// which matches SavePalp counting only the grid the item goes into.
        /// </summary>
        private void UpdateOtherOrdinals()
        {
            List<OrthoRegionPalp> others = new List<OrthoRegionPalp>();
            foreach (var row in OtherGrid.Rows)
            {
                others.Add(new OrthoRegionPalp { OrthoRegionID = OrthoRegionID, PalpID = row.GPalpID(), Ordinal = row.Index + 1 });
            }
            if (others.Count > 0)
            {
                using (SettingsBp bp = new SettingsBp(Db.DbConnStr))
                {
                    bp.UpdateOrthoRegionPalpOrdinals(others);
                }
            }
        }

        /// <summary>
        /// Unlike the palpation lists, this call is made even when the grid is empty.
        /// </summary>
        private void UpdateObsOrdinals()
        {
            // Each IdAndInt pairs a finding's ID with its new ordinal.
            List<IdAndInt> obs = new List<IdAndInt>();
            foreach (var row in ObsGrid.Rows)
            {
                obs.Add(new IdAndInt(row.GId(), row.Index + 1));
            }
            // Findings are saved through EhrBp, unlike the palpation ordinals.
            using (EhrBp bp = new EhrBp(Db.DbConnStr))
            {
                bp.UpdateObsOrdinals(obs);
            }
        }

        /// <summary>
        /// When called from the search dialog, the dialog closes first so the input prompt is not
        /// stacked on top of it. An empty entry adds nothing.
        /// </summary>
        private void AddNewObs(SearchPresenter p = null)
        {
            if (p != null)
            {
                p.Close();
            }

            // A cancelled or blank entry comes back with length 0, which the check below skips.
            string s = Methods.GetValue("New Additional Finding", "Please enter the additional finding", "", 50);

            if (s.Length > 0)
            {
                // ID 0 marks the row as new, so SaveObs inserts it. New findings always get
                // ModType "area".
                ObsDt.Rows.Add(new object[] { 0, s, "area" });
                ObsGrid.Rows.Refresh(RefreshRow.FireInitializeRow);
                // The new table row shows last after the refresh, so Count - 1 picks it. SaveObs
                // then reads that index: with 5 rows after the add, the finding gets ordinal 5.
                ObsGrid.Rows[ObsGrid.Rows.Count - 1].Activate();
                SaveObs(ObsGrid.Rows[ObsGrid.Rows.Count - 1], true);
            }
        }

        #endregion

        #region ControlEventHandlers

        private void RegionEditor_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            ((UltraCombo)sender).SizeDataValueCombo();
        }

        /// <summary>
        /// Fires both on the first assignment in Initialize and on each user choice.
        /// </summary>
        private void RegionEditor_ValueChanged(object sender, EventArgs e)
        {
            // Only the palpation grids reload; the findings grid is not touched.
            LoadPalps();
        }

        /// <summary>
        /// Also wired to OtherGrid, so both palpation grids share this layout.
        /// </summary>
        private void PalpGrid_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            // Shared by PalpGrid and OtherGrid. Only Name stays visible, and it cannot be typed
            // into, so palpations are renamed nowhere on this screen.
            UltraGridLayout l = e.Layout;
            l.RemoveActiveAndSelectedAppearances();
            UltraGridBand b = l.Bands[0];
            b.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            b.ColHeadersVisible = false;
            b.HideGridCol("OrthoRegionID", "PalpID", "Ordinal");
            b.SetCellActivation(Infragistics.Win.UltraWinGrid.Activation.NoEdit, "Name");

            ((UltraGrid)sender).SizeUltraGrid(true, true, true, false, false, false, true, false, false, false, Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn, 1);
        }

        private void ObsGrid_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            UltraGridLayout l = e.Layout;
            l.RemoveActiveAndSelectedAppearances();
            UltraGridBand b = l.Bands[0];
            // Everything is hidden first and only Name is shown again, so ID and ModType stay out
            // of view.
            b.HideGridCols();
            b.ShowGridCols("Name");
            b.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            b.ColHeadersVisible = false;
            // Users cannot type into Name; renames come only through the Edit menu item, which
            // writes the cell in code.
            b.SetCellActivation(Infragistics.Win.UltraWinGrid.Activation.NoEdit, "Name");
        }

        /// <summary>
        /// Row.Update pushes the edited value into ObsDt before SaveObs reads it from the row.
        /// </summary>
        private void ObsGrid_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            if (Loading) { return; }

            e.Cell.Row.Update();

            // Saved with display true, the default, and with the row's current index as its
            // ordinal.
            SaveObs(e.Cell.Row);
        }

        /// <summary>
        /// Opens the menu only on a right-click over a row. The key depends on which grid was
        /// clicked, and PalpGrid is the default.
        /// </summary>
        private void Grid_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
            {
                return;
            }
            // Hit-tests the mouse point. GetContext climbs to the row that owns the element, and
            // gives null over headers or empty space.
            Infragistics.Win.UIElement i = ((UltraGrid)sender).DisplayLayout.UIElement.ElementFromPoint(e.Location);
            if (i != null)
            {
                UltraGridRow dRow = (UltraGridRow)i.GetContext(typeof(UltraGridRow));
                if (dRow != null)
                {
                    string key = "palp";
                    // Compared by reference to the grid fields.
                    if (sender == OtherGrid)
                    {
                        key = "other";
                    }
                    else if (sender == ObsGrid)
                    {
                        key = "obs";
                    }
                    DisplayPopupMenu(key, dRow);
                }
            }
        }

        private void AddPalpButton_Click(object sender, EventArgs e)
        {
            // All palpation names are offered, so choosing an existing one lets SavePalp reuse it
            // instead of inserting.
            String s = Methods.GetValue("Add Muscle Region Palpation to " + OrthoRegionDescription + " exam", "", Db.GetPalpNames(), this.Font, 50);
            if (s.Length == 0)
            {
                return;
            }
            // The duplicate check runs before the wait cursor and any database call.
            if (CheckPalpExists(s))
            {
                return;
            }
            this.ShowWaitCursor();
            SavePalp(s, false);
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Offers only findings that are hidden (Display false), sorted by name. If there are none,
        /// it goes straight to creating a new one.
        /// </summary>
        private void AddObsButton_Click(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            dt.AddIdColumn();
            dt.AddStringColumn("Name");
            dt.AddStringColumn("ModType");
            foreach (Obs o in Db.GetObsList(0, false).Where(x => !x.Display).OrderBy(x => x.Name))
            {
                dt.Rows.Add(new object[] { o.ID, o.Name, o.ModType });
            }

            if (dt.Rows.Count > 0)
            {
                // The one function button, "Add New Additional Finding", is handled by the
                // OnFunction handler wired just below.
                using (SearchPresenter p = new SearchPresenter("Add Existing Additional Finding", dt, "", new List<string> { "ID", "ModType" }, null, true, false, true, true, false, false, 0, "", new List<string> { "Add New Additional Finding" }, true, false, false, false, true, 500))
                {
                    p.OnFunction += (s, ea) =>
                    {
                        // AddNewObs closes the search dialog before its own prompt.
                        AddNewObs(p);
                    };
                    // SelectedRows is read as soon as Start returns; when it is null, nothing is
                    // added.
                    p.Start("");
                    if (p.SelectedRows != null)
                    {
                        foreach (DataRow r in p.SelectedRows.Rows)
                        {
                            // Each selected finding goes to the end of the list and is saved there
                            // with display true. That puts it back on the list with an ordinal
                            // after the current rows.
                            ObsDt.Rows.Add(new object[] { r.RId(), r.RName(), r.RString("ModType") });
                            ObsGrid.Rows.Refresh(RefreshRow.FireInitializeRow);
                            UltraGridRow dRow = ObsGrid.Rows[ObsGrid.Rows.Count - 1];
                            dRow.Activate();
                            // The row keeps its existing ID, so SaveObs takes the update path,
                            // setting display true and the ordinal from the row's index.
                            SaveObs(dRow);
                        }
                    }
                }
            }
            else
            {
                // With no hidden findings, the new-finding prompt opens directly, and there is no
                // dialog to close.
                AddNewObs();
            }
        }

        private void AddOtherButton_Click(object sender, EventArgs e)
        {
            // Same flow as AddPalpButton_Click, but saved with other true. The duplicate check
            // still covers both grids.
            String s = Methods.GetValue("Add Other Palpation to " + OrthoRegionDescription + " exam", "", Db.GetPalpNames(), this.Font, 50);
            if (s.Length == 0)
            {
                return;
            }
            if (CheckPalpExists(s))
            {
                return;
            }
            this.ShowWaitCursor();
            SavePalp(s, true);
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// The wait cursor stays on for the whole action, including any confirmation prompts.
        /// </summary>
        private void PopupMenu_ToolClick(object sender, ToolClickEventArgs e)
        {
            this.ShowWaitCursor();
            HandlePopupMenuToolClick(e.Tool.Key);
            this.ShowDefaultCursor();
        }

        private void SetupButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();

            // A new settings view is built on each click and shown in the main presenter's peek
            // popup.
            SubluxSetupView s = new SubluxSetupView();
            s.Initialize();
            Constants.TheUser.MainPresenter.ShowPeekPopup(s);

            this.ShowDefaultCursor();
        }

        #endregion

        #region Component Designer Generated Code

        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            // components owns ToolTipMgr, so disposing it releases the tooltip manager.
            if (disposing && (components != null))
            {
                components.Dispose();

                // The ToolClick handler is detached before the lazily built menu is disposed.
                if (PopupMenu != null)
                {
                    PopupMenu.ToolClick -= PopupMenu_ToolClick;
                    PopupMenu.Dispose();
                }

                PalpGridDragDropHandler.Dispose();
                ObsGridDragDropHandler.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// PalpGrid and OtherGrid share PalpGrid_InitializeLayout, and all three grids send MouseUp
        /// to Grid_MouseUp. AllowDrop is set on each grid for the drag handlers. OtherPanel is
        /// docked at the bottom of PalpPanel, so when LoadPalps hides it, PalpGridPanel fills the
        /// space.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Palpation Screen Settings", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            this.PalpGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ObsGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.AddObsButton = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.RegionEditor = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.AddPalpButton = new Infragistics.Win.Misc.UltraButton();
            this.PalpPanel = new System.Windows.Forms.Panel();
            this.PalpGridPanel = new System.Windows.Forms.Panel();
            this.OtherPanel = new System.Windows.Forms.Panel();
            this.OtherGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.OtherToolPanel = new System.Windows.Forms.Panel();
            this.AddOtherButton = new Infragistics.Win.Misc.UltraButton();
            this.SetupButton = new Infragistics.Win.Misc.UltraButton();
            this.ToolTipMgr = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.PalpGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ObsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RegionEditor)).BeginInit();
            this.PalpPanel.SuspendLayout();
            this.PalpGridPanel.SuspendLayout();
            this.OtherPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OtherGrid)).BeginInit();
            this.OtherToolPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // PalpGrid
            // 
            this.PalpGrid.AllowDrop = true;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            appearance7.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.PalpGrid.DisplayLayout.Appearance = appearance7;
            this.PalpGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.PalpGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance17.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance17.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance17.BorderColor = System.Drawing.SystemColors.Window;
            this.PalpGrid.DisplayLayout.GroupByBox.Appearance = appearance17;
            appearance19.ForeColor = System.Drawing.SystemColors.GrayText;
            this.PalpGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance19;
            this.PalpGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.PalpGrid.DisplayLayout.GroupByBox.Hidden = true;
            appearance18.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance18.BackColor2 = System.Drawing.SystemColors.Control;
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance18.ForeColor = System.Drawing.SystemColors.GrayText;
            this.PalpGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance18;
            this.PalpGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.PalpGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            appearance12.ForeColor = System.Drawing.SystemColors.ControlText;
            this.PalpGrid.DisplayLayout.Override.ActiveCellAppearance = appearance12;
            appearance16.BackColor = System.Drawing.SystemColors.Highlight;
            appearance16.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.PalpGrid.DisplayLayout.Override.ActiveRowAppearance = appearance16;
            this.PalpGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.PalpGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            this.PalpGrid.DisplayLayout.Override.CardAreaAppearance = appearance2;
            appearance5.BorderColor = System.Drawing.Color.Silver;
            appearance5.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.PalpGrid.DisplayLayout.Override.CellAppearance = appearance5;
            this.PalpGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.PalpGrid.DisplayLayout.Override.CellPadding = 0;
            appearance22.BackColor = System.Drawing.SystemColors.Control;
            appearance22.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance22.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance22.BorderColor = System.Drawing.SystemColors.Window;
            this.PalpGrid.DisplayLayout.Override.GroupByRowAppearance = appearance22;
            appearance3.TextHAlignAsString = "Left";
            this.PalpGrid.DisplayLayout.Override.HeaderAppearance = appearance3;
            this.PalpGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.Select;
            this.PalpGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance21.BackColor = System.Drawing.SystemColors.Window;
            appearance21.BorderColor = System.Drawing.Color.Silver;
            this.PalpGrid.DisplayLayout.Override.RowAppearance = appearance21;
            this.PalpGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            appearance30.BackColor = System.Drawing.SystemColors.ControlLight;
            this.PalpGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance30;
            this.PalpGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.PalpGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.PalpGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.PalpGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PalpGrid.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PalpGrid.Location = new System.Drawing.Point(0, 0);
            this.PalpGrid.Name = "PalpGrid";
            this.PalpGrid.Size = new System.Drawing.Size(356, 222);
            this.PalpGrid.TabIndex = 433;
            this.PalpGrid.Text = "Palpations";
            this.PalpGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.PalpGrid_InitializeLayout);
            this.PalpGrid.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Grid_MouseUp);
            // 
            // ObsGrid
            // 
            this.ObsGrid.AllowDrop = true;
            this.ObsGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            appearance34.BackColor = System.Drawing.SystemColors.Window;
            appearance34.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ObsGrid.DisplayLayout.Appearance = appearance34;
            this.ObsGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.ObsGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance8.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance8.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance8.BorderColor = System.Drawing.SystemColors.Window;
            this.ObsGrid.DisplayLayout.GroupByBox.Appearance = appearance8;
            appearance13.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ObsGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance13;
            this.ObsGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ObsGrid.DisplayLayout.GroupByBox.Hidden = true;
            appearance9.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance9.BackColor2 = System.Drawing.SystemColors.Control;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ObsGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance9;
            this.ObsGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ObsGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance15.BackColor = System.Drawing.SystemColors.Window;
            appearance15.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ObsGrid.DisplayLayout.Override.ActiveCellAppearance = appearance15;
            appearance14.BackColor = System.Drawing.SystemColors.Highlight;
            appearance14.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ObsGrid.DisplayLayout.Override.ActiveRowAppearance = appearance14;
            this.ObsGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ObsGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance4.BackColor = System.Drawing.SystemColors.Window;
            this.ObsGrid.DisplayLayout.Override.CardAreaAppearance = appearance4;
            appearance6.BorderColor = System.Drawing.Color.Silver;
            appearance6.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ObsGrid.DisplayLayout.Override.CellAppearance = appearance6;
            this.ObsGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ObsGrid.DisplayLayout.Override.CellPadding = 0;
            appearance10.BackColor = System.Drawing.SystemColors.Control;
            appearance10.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance10.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance10.BorderColor = System.Drawing.SystemColors.Window;
            this.ObsGrid.DisplayLayout.Override.GroupByRowAppearance = appearance10;
            appearance11.TextHAlignAsString = "Left";
            this.ObsGrid.DisplayLayout.Override.HeaderAppearance = appearance11;
            this.ObsGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ObsGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance20.BackColor = System.Drawing.SystemColors.Window;
            appearance20.BorderColor = System.Drawing.Color.Silver;
            this.ObsGrid.DisplayLayout.Override.RowAppearance = appearance20;
            this.ObsGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            appearance23.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ObsGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance23;
            this.ObsGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ObsGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ObsGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ObsGrid.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ObsGrid.Location = new System.Drawing.Point(402, 81);
            this.ObsGrid.Name = "ObsGrid";
            this.ObsGrid.Size = new System.Drawing.Size(356, 436);
            this.ObsGrid.TabIndex = 436;
            this.ObsGrid.Text = "Additional Findings";
            this.ObsGrid.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ObsGrid_AfterCellUpdate);
            this.ObsGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ObsGrid_InitializeLayout);
            this.ObsGrid.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Grid_MouseUp);
            // 
            // AddObsButton
            // 
            appearance36.Image = global::NorroTra.Properties.Resources.plus;
            this.AddObsButton.Appearance = appearance36;
            this.AddObsButton.AutoSize = true;
            this.AddObsButton.Location = new System.Drawing.Point(721, 47);
            this.AddObsButton.MinimumSize = new System.Drawing.Size(25, 25);
            this.AddObsButton.Name = "AddObsButton";
            this.AddObsButton.ShowFocusRect = false;
            this.AddObsButton.Size = new System.Drawing.Size(25, 25);
            this.AddObsButton.StyleSetName = "ButtonLink";
            this.AddObsButton.TabIndex = 437;
            this.AddObsButton.Click += new System.EventHandler(this.AddObsButton_Click);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(14, 51);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(54, 19);
            this.ultraLabel1.TabIndex = 442;
            this.ultraLabel1.Text = "Region";
            // 
            // RegionEditor
            // 
            this.RegionEditor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.RegionEditor.Location = new System.Drawing.Point(74, 47);
            this.RegionEditor.Name = "RegionEditor";
            this.RegionEditor.Size = new System.Drawing.Size(219, 27);
            this.RegionEditor.TabIndex = 443;
            this.RegionEditor.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.RegionEditor_InitializeLayout);
            this.RegionEditor.ValueChanged += new System.EventHandler(this.RegionEditor_ValueChanged);
            // 
            // AddPalpButton
            // 
            appearance33.Image = global::NorroTra.Properties.Resources.plus;
            this.AddPalpButton.Appearance = appearance33;
            this.AddPalpButton.AutoSize = true;
            this.AddPalpButton.Location = new System.Drawing.Point(338, 47);
            this.AddPalpButton.MinimumSize = new System.Drawing.Size(25, 25);
            this.AddPalpButton.Name = "AddPalpButton";
            this.AddPalpButton.ShowFocusRect = false;
            this.AddPalpButton.Size = new System.Drawing.Size(25, 25);
            this.AddPalpButton.StyleSetName = "ButtonLink";
            this.AddPalpButton.TabIndex = 444;
            this.AddPalpButton.Click += new System.EventHandler(this.AddPalpButton_Click);
            // 
            // PalpPanel
            // 
            this.PalpPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.PalpPanel.Controls.Add(this.PalpGridPanel);
            this.PalpPanel.Controls.Add(this.OtherPanel);
            this.PalpPanel.Location = new System.Drawing.Point(20, 81);
            this.PalpPanel.Name = "PalpPanel";
            this.PalpPanel.Size = new System.Drawing.Size(356, 436);
            this.PalpPanel.TabIndex = 445;
            // 
            // PalpGridPanel
            // 
            this.PalpGridPanel.Controls.Add(this.PalpGrid);
            this.PalpGridPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PalpGridPanel.Location = new System.Drawing.Point(0, 0);
            this.PalpGridPanel.Name = "PalpGridPanel";
            this.PalpGridPanel.Size = new System.Drawing.Size(356, 222);
            this.PalpGridPanel.TabIndex = 446;
            // 
            // OtherPanel
            // 
            this.OtherPanel.Controls.Add(this.OtherGrid);
            this.OtherPanel.Controls.Add(this.OtherToolPanel);
            this.OtherPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.OtherPanel.Location = new System.Drawing.Point(0, 222);
            this.OtherPanel.Name = "OtherPanel";
            this.OtherPanel.Size = new System.Drawing.Size(356, 214);
            this.OtherPanel.TabIndex = 447;
            // 
            // OtherGrid
            // 
            this.OtherGrid.AllowDrop = true;
            appearance26.BackColor = System.Drawing.SystemColors.Window;
            appearance26.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.OtherGrid.DisplayLayout.Appearance = appearance26;
            this.OtherGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.OtherGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance25.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance25.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance25.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance25.BorderColor = System.Drawing.SystemColors.Window;
            this.OtherGrid.DisplayLayout.GroupByBox.Appearance = appearance25;
            appearance31.ForeColor = System.Drawing.SystemColors.GrayText;
            this.OtherGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance31;
            this.OtherGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.OtherGrid.DisplayLayout.GroupByBox.Hidden = true;
            appearance24.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance24.BackColor2 = System.Drawing.SystemColors.Control;
            appearance24.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance24.ForeColor = System.Drawing.SystemColors.GrayText;
            this.OtherGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance24;
            this.OtherGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.OtherGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance28.BackColor = System.Drawing.SystemColors.Window;
            appearance28.ForeColor = System.Drawing.SystemColors.ControlText;
            this.OtherGrid.DisplayLayout.Override.ActiveCellAppearance = appearance28;
            appearance32.BackColor = System.Drawing.SystemColors.Highlight;
            appearance32.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.OtherGrid.DisplayLayout.Override.ActiveRowAppearance = appearance32;
            this.OtherGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.OtherGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance27.BackColor = System.Drawing.SystemColors.Window;
            this.OtherGrid.DisplayLayout.Override.CardAreaAppearance = appearance27;
            appearance29.BorderColor = System.Drawing.Color.Silver;
            appearance29.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.OtherGrid.DisplayLayout.Override.CellAppearance = appearance29;
            this.OtherGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.OtherGrid.DisplayLayout.Override.CellPadding = 0;
            appearance35.BackColor = System.Drawing.SystemColors.Control;
            appearance35.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance35.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance35.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance35.BorderColor = System.Drawing.SystemColors.Window;
            this.OtherGrid.DisplayLayout.Override.GroupByRowAppearance = appearance35;
            appearance37.TextHAlignAsString = "Left";
            this.OtherGrid.DisplayLayout.Override.HeaderAppearance = appearance37;
            this.OtherGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.Select;
            this.OtherGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance38.BackColor = System.Drawing.SystemColors.Window;
            appearance38.BorderColor = System.Drawing.Color.Silver;
            this.OtherGrid.DisplayLayout.Override.RowAppearance = appearance38;
            this.OtherGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            appearance39.BackColor = System.Drawing.SystemColors.ControlLight;
            this.OtherGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance39;
            this.OtherGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.OtherGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.OtherGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.OtherGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OtherGrid.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OtherGrid.Location = new System.Drawing.Point(0, 41);
            this.OtherGrid.Name = "OtherGrid";
            this.OtherGrid.Size = new System.Drawing.Size(356, 173);
            this.OtherGrid.TabIndex = 434;
            this.OtherGrid.Text = "Other";
            this.OtherGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.PalpGrid_InitializeLayout);
            this.OtherGrid.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Grid_MouseUp);
            // 
            // OtherToolPanel
            // 
            this.OtherToolPanel.Controls.Add(this.AddOtherButton);
            this.OtherToolPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.OtherToolPanel.Location = new System.Drawing.Point(0, 0);
            this.OtherToolPanel.Name = "OtherToolPanel";
            this.OtherToolPanel.Size = new System.Drawing.Size(356, 41);
            this.OtherToolPanel.TabIndex = 435;
            // 
            // AddOtherButton
            // 
            appearance40.Image = global::NorroTra.Properties.Resources.plus;
            this.AddOtherButton.Appearance = appearance40;
            this.AddOtherButton.AutoSize = true;
            this.AddOtherButton.Location = new System.Drawing.Point(318, 6);
            this.AddOtherButton.MinimumSize = new System.Drawing.Size(25, 25);
            this.AddOtherButton.Name = "AddOtherButton";
            this.AddOtherButton.ShowFocusRect = false;
            this.AddOtherButton.Size = new System.Drawing.Size(25, 25);
            this.AddOtherButton.StyleSetName = "ButtonLink";
            this.AddOtherButton.TabIndex = 445;
            this.AddOtherButton.Click += new System.EventHandler(this.AddOtherButton_Click);
            // 
            // SetupButton
            // 
            appearance1.Image = global::NorroTra.Properties.Resources.gear;
            this.SetupButton.Appearance = appearance1;
            this.SetupButton.AutoSize = true;
            this.SetupButton.Location = new System.Drawing.Point(12, 9);
            this.SetupButton.MinimumSize = new System.Drawing.Size(25, 25);
            this.SetupButton.Name = "SetupButton";
            this.SetupButton.ShowFocusRect = false;
            this.SetupButton.Size = new System.Drawing.Size(25, 25);
            this.SetupButton.StyleSetName = "ButtonLink";
            this.SetupButton.TabIndex = 446;
            ultraToolTipInfo1.ToolTipText = "Palpation Screen Settings";
            this.ToolTipMgr.SetUltraToolTip(this.SetupButton, ultraToolTipInfo1);
            this.SetupButton.Click += new System.EventHandler(this.SetupButton_Click);
            // 
            // ToolTipMgr
            // 
            this.ToolTipMgr.ContainingControl = this;
            // 
            // PalpObsSetupView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.SetupButton);
            this.Controls.Add(this.PalpPanel);
            this.Controls.Add(this.AddPalpButton);
            this.Controls.Add(this.RegionEditor);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.ObsGrid);
            this.Controls.Add(this.AddObsButton);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "PalpObsSetupView";
            this.Size = new System.Drawing.Size(785, 526);
            ((System.ComponentModel.ISupportInitialize)(this.PalpGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ObsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RegionEditor)).EndInit();
            this.PalpPanel.ResumeLayout(false);
            this.PalpGridPanel.ResumeLayout(false);
            this.OtherPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.OtherGrid)).EndInit();
            this.OtherToolPanel.ResumeLayout(false);
            this.OtherToolPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
        /// <summary>
        /// Created and wired in InitializeComponent. The Name columns of these grids are the drag
        /// key given to each UltraGridDragDropHandler.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid PalpGrid;
        private Infragistics.Win.UltraWinGrid.UltraGrid ObsGrid;
        private Infragistics.Win.Misc.UltraButton AddObsButton;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinGrid.UltraCombo RegionEditor;
        private Infragistics.Win.Misc.UltraButton AddPalpButton;
        private System.Windows.Forms.Panel PalpPanel;
        /// <summary>
        /// Holds OtherGrid and AddOtherButton. LoadPalps shows it only for extremity regions.
        /// </summary>
        private System.Windows.Forms.Panel OtherPanel;
        private System.Windows.Forms.Panel PalpGridPanel;
        private Infragistics.Win.UltraWinGrid.UltraGrid OtherGrid;
        private System.Windows.Forms.Panel OtherToolPanel;
        private Infragistics.Win.Misc.UltraButton AddOtherButton;
        internal Infragistics.Win.Misc.UltraButton SetupButton;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ToolTipMgr;
    }
}
