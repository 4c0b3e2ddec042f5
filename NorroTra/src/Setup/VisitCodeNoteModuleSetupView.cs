/*
 * Lets the user choose which note sections appear for each visit type, either for one provider or
 * for any provider. Picking a visit type in the left grid filters the provider grid and loads that
 * pair's sections. The middle grid lists the chosen sections by ordinal, and the two right-hand
 * grids list the system and custom sections still available. Adding a section (by button,
 * double-click or drag), reordering, removing and editing settings each write through NoteBp and
 * then rebuild the section grids with LoadNoteModules. The active rows of the visit-type and
 * provider grids supply the keys for every read and write. The Loading flag keeps activation
 * events quiet while Initialize rebuilds the lists.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.Misc;
using Infragistics.Win;

using CydeVo;
using CydeVo.Model;
using CydeVo.QueryObj;

using ZendeTor;
using NorroTra.Modules.Common;

namespace NorroTra.Modules.Setup
{
    /// <summary>
    /// Keeps only two cached section lists, both filled by LoadNoteModules. Every grid's data
    /// source is a display copy that is cleared and refilled from those lists on each reload.
    /// </summary>
    public class VisitCodeNoteModuleSetupView : UserControl
    {
        #region Initialize

        public VisitCodeNoteModuleSetupView()
        {
            InitializeComponent();

            // Starts as true so grid events raised while the control is bound, before Initialize
            // runs, are ignored.
            Loading = true;
        }

        /// <summary>
        /// Loading stays true while the lists are rebuilt, so row activation during the load does
        /// not trigger the AfterRowActivate reloads. The steps then run in order: visit types, then
        /// providers, then the provider filter for that visit type, then the modules.
        /// </summary>
        public void Initialize(int visitCodeId = 0)
        {
            Loading = true;

            // When visitCodeId is 0, the id of the previously active row is used instead. If that
            // is also 0, this step activates nothing.
            LoadVisitCodes(visitCodeId);
            // Always called with 0, so the provider selection is restored from the id that was
            // active before the rebuild.
            LoadDoctors();
            // Must follow LoadVisitCodes, because GetSchedDoctors is queried for whichever visit
            // type is now active.
            FilterDoctors();
            // Runs last so that VisitCodeID and DoctorID read the rows restored by the steps
            // above.
            LoadNoteModules();

            // Only from this point do row activations made by the user reload the filter and the
            // sections.
            Loading = false;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Every NoteBp call uses this user's connection string, and MyLoc supplies the visit type
        /// and provider lists.
        /// </summary>
        private IUserInfo TheUser => Constants.TheUser;
        private ILocationData MyLoc => TheUser.Location;
        /// <summary>
        /// Sections stored for the active visit type and provider. Filled only by LoadNoteModules,
        /// so it is null until that method first reaches its query.
        /// </summary>
        private List<VisitCodeNoteModule> VisitCodeNoteModules { get; set; }
        /// <summary>
        /// GId reads the active row's ID column. A value of 0 means no visit type is active, which
        /// LoadNoteModules treats as nothing to load.
        /// </summary>
        private int VisitCodeID => ((VisitCodeGrid.ActiveRow != null) ? VisitCodeGrid.ActiveRow.GId() : 0);
        /// <summary>
        /// Read fresh from the grid on each access, so every query and write uses whichever
        /// provider row is active at that moment.
        /// </summary>
        private int DoctorID => ((DoctorGrid.ActiveRow != null) ? DoctorGrid.ActiveRow.GId() : 0);
        private bool Loading { get; set; }
        /// <summary>
        /// Every section returned by NoteBp, system and custom. Used to split the two available
        /// lists and to look up a section by ID when adding it or checking its copy flag.
        /// </summary>
        private List<NoteModule> NoteModules { get; set; }

        #endregion

        #region Methods

        #region Load

        /// <summary>
        /// An id of 0 means keep the current selection, so a refresh re-activates the same visit
        /// type after the rows are rebuilt. Clearing the rows drops the active row, which is why
        /// the id is read first.
        /// </summary>
        private void LoadVisitCodes(int id = 0)
        {
            if (id == 0)
                id = VisitCodeID;

            VisitCodeDataSource.Rows.Clear();

            foreach(var visitCode in MyLoc.GetVisitCodes(false, false, true))
            {
                // Values follow the data source columns ID, Code, Description and Color. Color is
                // an int that VisitCodeGrid_InitializeRow uses to format the row.
                VisitCodeDataSource.Rows.Add(visitCode.ID, visitCode.Code, visitCode.Description, visitCode.Color);
            }

            // If the id is no longer in the list, no row is activated. VisitCodeID then stays 0,
            // so LoadNoteModules will leave the section grids as they were.
            if (id > 0)
            {
                // Searches the grid rows, since activation is done on grid rows. The first row
                // with a matching ID is activated and the search stops.
                foreach (var dRow in VisitCodeGrid.Rows)
                {
                    if (dRow.GId() == id)
                    {
                        // This runs only inside Initialize, where Loading is true, so the
                        // activation does not trigger the reload in
                        // VisitCodeGrid_AfterRowActivate.
                        dRow.Activate();
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Same rule as LoadVisitCodes: an id of 0 keeps the current provider selection across the
        /// rebuild.
        /// </summary>
        private void LoadDoctors(int id = 0)
        {
            if (id == 0)
                id = DoctorID;

            DoctorDataSource.Rows.Clear();
            // The "Any Provider" row has ID 0, which is also the DoctorID when no row is active.
            // Both cases load and save the visit type's modules under doctor 0.
            DoctorDataSource.Rows.Add(0, "", "Any Provider");

            // Providers come from GetTreatingDoctors. FilterDoctors later hides those not returned
            // for the active visit type.
            foreach (var doctor in MyLoc.GetTreatingDoctors(false, false))
            {
                DoctorDataSource.Rows.Add(doctor.ID, doctor.Code, doctor.NiceName);
            }

            // When the previous selection was Any Provider, id is 0 and nothing is activated.
            // DoctorID is still 0 in that case, so the same key results.
            if (id > 0)
            {
                foreach (var dRow in DoctorGrid.Rows)
                {
                    if (dRow.GId() == id)
                    {
                        dRow.Activate();
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// True when the section ID is already stored for the current visit type and provider,
        /// according to the most recent load.
        /// </summary>
        private bool ModuleInUse(int id)
        {
            return VisitCodeNoteModules.Any(x => x.NoteModuleID == id);
        }

        /// <summary>
        /// Returns without touching any list when no visit type is active, so the grids keep
        /// whatever they showed before.
        /// </summary>
        private void LoadNoteModules()
        {
            if (VisitCodeID == 0)
                return;

            // One NoteBp serves both reads and is disposed before any grid is touched.
            using (NoteBp bp = new NoteBp(TheUser.ConnectionString))
            {
                NoteModules = bp.GetNoteModuleList();
                // VisitCodeNoteModules must be loaded before the two filters below, because
                // ModuleInUse reads it. A section already in use for this visit type and provider
                // is left out of both available lists.
                VisitCodeNoteModules = bp.GetVisitCodeNoteModules(VisitCodeID, DoctorID);
            }

            // Each list is cleared before it is refilled, so repeated reloads do not stack rows.
            FixedModuleDataSource.Rows.Clear();
            // System sections whose SOAP value is "O" are never offered here.
            foreach (var module in NoteModules.Where(x => !x.Custom && !ModuleInUse(x.ID) && x.SOAP != "O"))
            {
                // The leading empty value fills the "move" button column. Values follow the data
                // source's column order, so adding or reordering columns in the designer must
                // change these calls too.
                FixedModuleDataSource.Rows.Add("", module.ID, module.Description, module.SOAP);
            }

            CustomModuleDataSource.Rows.Clear();
            // Custom sections are not filtered by SOAP value. The extra values fill the hidden
            // User, CreatedBy and SharedKey columns.
            foreach (var module in NoteModules.Where(x => x.Custom && !ModuleInUse(x.ID)))
            {
                CustomModuleDataSource.Rows.Add("", module.ID, module.Description, module.SOAP, module.User, module.CreatedBy, module.SharedKey);
            }

            ModuleDataSource.Rows.Clear();
            // The selected sections are shown in their stored Ordinal order.
            foreach (var module in VisitCodeNoteModules.OrderBy(x => x.Ordinal))
            {
                // CopyData is the value stored for this visit type. CanCopy comes from the section
                // itself through CheckCopyData.
                ModuleDataSource.Rows.Add(module.NoteModuleID, module.SOAP, module.Description, module.Coding, module.CopyData, CheckCopyData(module.NoteModuleID));
            }
        }

        /// <summary>
        /// Returns false when the section is not in the loaded NoteModules list.
        /// </summary>
        private bool CheckCopyData(int noteModuleId)
        {
            // FirstOrDefault means that a duplicated ID resolves to its first match.
            var module = NoteModules.Where(x => x.ID == noteModuleId).FirstOrDefault();
            if (module == null)
                return false;

            return module.CanCopyData;
        }

        #endregion

        #region Modules

        /// <summary>
        /// The delete is keyed by the active visit type, the active provider and the section ID,
        /// all read at the moment of the call.
        /// </summary>
        private void DeleteNoteModule(int id)
        {
            try
            {
                using (NoteBp bp = new NoteBp(TheUser.ConnectionString))
                {
                    // Reloads after the delete, so the removed section shows again in its
                    // available list.
                    bp.DeleteVisitCodeNoteModule(VisitCodeID, DoctorID, id);
                }

                LoadNoteModules();
            }
            catch(Exception ex)
            {
                // Errors from either the delete or the reload are shown here. If the delete
                // throws, LoadNoteModules is never reached.
                ex.DisplayEx("VisitCodeNoteModuleSetupView.DeleteNoteModule");
            }
        }

        /// <summary>
        /// Does nothing when the id is not among the sections loaded for this visit type and
        /// provider. The update is sent only when the dialog reports Saved, and the sections are
        /// then reloaded.
        /// </summary>
        private void LoadDocumentationSettings(int noteModuleId)
        {
            var module = VisitCodeNoteModules.Where(x => x.NoteModuleID == noteModuleId).FirstOrDefault();
            if (module == null)
                return;

            // The form and the settings view are both disposed at the end of these blocks, so the
            // view's values are read inside them.
            using (ControlForm form = new ControlForm())
            {
                using (VisitCodeNoteModuleSettingsView view = new VisitCodeNoteModuleSettingsView())
                {
                    form.InitializeForm(view, "Documentation Settings");
                    // The dialog starts from the stored InitialVisit and Coding values for this
                    // section.
                    view.Initialize(module.InitialVisit, module.Coding);
                    form.ShowDialog();

                    if (view.Saved)
                    {
                        using (NoteBp bp = new NoteBp(TheUser.ConnectionString))
                        {
                            // CopyData is copied from the stored section. Ordinal and SOAP are
                            // left at the query object's defaults.
                            bp.UpdateVisitCodeNoteModule(new UpdateVisitCodeNoteModuleQueryObj()
                            {
                                VisitCodeID = VisitCodeID,
                                DoctorID = DoctorID,
                                NoteModuleID = module.NoteModuleID,
                                InitialVisit = view.InitialVisit,
                                Coding = view.Coding,
                                CopyData = module.CopyData,
                            });
                        }

                        LoadNoteModules();
                    }
                }
            }
        }

        #endregion

        #region Menu

        /// <summary>
        /// The menu is created once and then cleared and reused. ToolClick is subscribed only on
        /// creation, so each click is handled once however often the menu opens.
        /// </summary>
        private void InitializePopupMenu()
        {
            if (PopupMenu == null)
            {
                PopupMenu = new PopupMenu();
                PopupMenu.Initialize("", this.Font);
                PopupMenu.ToolClick += PopupMenu_ToolClick;
            }
            else
            {
                PopupMenu.ClearTools();
                PopupMenu.Initialize("", this.Font);
            }
        }

        /// <summary>
        /// Builds a fresh two-item menu for a selected-section row on each right click. The row is
        /// identified only by its ID.
        /// </summary>
        private void ShowModuleMenu(UltraGridRow dRow)
        {
            InitializePopupMenu();

            // ID and Key tell PopupMenu_ToolClick which row and which grid the menu was opened
            // for.
            PopupMenu.ID = dRow.GId();
            PopupMenu.Key = "notemodule";

            // The tool keys "settings" and "delete" must match the keys tested in
            // PopupMenu_ToolClick.
            PopupMenu.AddButton("settings"
                , "Settings"
                , NorroTra.Properties.Resources.cog);
            PopupMenu.AddButton("delete"
                , "Remove"
                , NorroTra.Properties.Resources.trash_alt);

            PopupMenu.ShowMenu(ModuleGrid);
        }

        #endregion

        #region Filter

        /// <summary>
        /// Hides providers not returned for the current visit type. Rows with ID 0 are skipped, so
        /// "Any Provider" is always visible.
        /// </summary>
        private void FilterDoctors()
        {
            // Queried with the active visit type; the returned providers decide which rows stay
            // visible.
            var doctors = MyLoc.GetSchedDoctors(false, false, VisitCodeID);

            foreach (var dRow in DoctorGrid.Rows)
            {
                if (dRow.GId() > 0)
                {
                    // Rechecked on every call, so a provider hidden for one visit type becomes
                    // visible again when another visit type returns it.
                    dRow.Hidden = !doctors.Where(x => x.ID == dRow.GId()).Any();
                }
            }
        }

        #endregion

        #region Sort

        /// <summary>
        /// Saves the section for the current visit type and provider, then reloads every grid from
        /// storage. An ordinal of 0 appends: with 4 sections shown, the new one gets ordinal 5.
        /// </summary>
        private void AddNoteModule(int id, string soap, int ordinal = 0)
        {
            // A section ID that is not in NoteModules is ignored, so nothing is saved for it.
            var module = NoteModules.Where(x => x.ID == id).FirstOrDefault();
            if (module == null)
                return;

            if (ordinal == 0)
                ordinal = (ModuleGrid.Rows.Count + 1);

            using (NoteBp bp = new NoteBp(TheUser.ConnectionString))
            {
                // Only the keys, Ordinal and SOAP are set here. InitialVisit, Coding and CopyData
                // are not set, unlike in SaveModuleOrder.
                bp.UpdateVisitCodeNoteModule(new UpdateVisitCodeNoteModuleQueryObj()
                {
                    VisitCodeID = VisitCodeID,
                    DoctorID = DoctorID,
                    NoteModuleID = module.ID,
                    Ordinal = ordinal,
                    SOAP = soap
                });
            }

            // After the reload, ModuleInUse is true for the stored section, so it leaves its
            // available list and appears in ModuleGrid.
            LoadNoteModules();
        }

        /// <summary>
        /// Stores the current grid order of the selected sections as their ordinals.
        /// </summary>
        private void SaveModuleOrder()
        {
            // A single NoteBp handles the update for every row.
            using (NoteBp bp = new NoteBp(TheUser.ConnectionString))
            {
                // Rows are read in their current display order after Rows.Move, and Index plus 1
                // becomes the ordinal. For example, the third row gets ordinal 3.
                foreach (UltraGridRow dRow in ModuleGrid.Rows)
                {
                    // Settings are taken from VisitCodeNoteModules, so each row's stored SOAP,
                    // InitialVisit, Coding and CopyData are resent along with the new ordinal.
                    var module = VisitCodeNoteModules.Where(x => x.NoteModuleID == dRow.GId()).FirstOrDefault();
                    // A row with no match is skipped but still keeps its index, so the following
                    // rows' ordinals do not shift down.
                    if (module == null)
                        continue;

                    bp.UpdateVisitCodeNoteModule(new UpdateVisitCodeNoteModuleQueryObj()
                    {
                        VisitCodeID = VisitCodeID,
                        DoctorID = DoctorID,
                        NoteModuleID = module.NoteModuleID,
                        Ordinal = dRow.Index + 1,
                        SOAP = module.SOAP,
                        InitialVisit = module.InitialVisit,
                        Coding = module.Coding,
                        CopyData = module.CopyData,
                    });
                }
            }

            // The rebuild lists the rows by stored ordinal, which now follows the dragged order.
            LoadNoteModules();
        }

        #endregion

        #region Custom Modules

        private void ShowCustomModuleMenu(UltraGridRow dRow)
        {
            InitializePopupMenu();

            // Both row menus share the one PopupMenu instance, so ID and Key are overwritten each
            // time either menu opens.
            PopupMenu.ID = dRow.GId();
            PopupMenu.Key = "custom";

            PopupMenu.AddButton("edit"
                , "Edit"
                , NorroTra.Properties.Resources.edit);
            PopupMenu.AddButton("delete"
                , "Delete"
                , NorroTra.Properties.Resources.trash_alt);

            PopupMenu.ShowMenu(CustomModuleGrid);
        }

        #endregion

        #endregion

        #region Events

        /// <summary>
        /// Acts only on menus opened from the selected-sections grid.
        /// </summary>
        private void PopupMenu_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            if (PopupMenu.Key == "notemodule")
            {
                if (e.Tool.Key == "settings")
                {
                    LoadDocumentationSettings(PopupMenu.ID);
                }
                else if (e.Tool.Key == "delete")
                {
                    DeleteNoteModule(PopupMenu.ID);
                }
            }
        }

        private void VisitCodeGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Removes the active and selected appearances, the same step the other grids take
            // through the extension form on the layout.
            Ultra.RemoveActiveAndSelectedAppearances(e.Layout);
        }

        private void VisitCodeGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // The Color column is read as an int and passed to FormatApptRow for each row as it is
            // initialized.
            e.Row.FormatApptRow(e.Row.GInt("Color"));
        }

        private void VisitCodeGrid_AfterRowActivate(object sender, EventArgs e)
        {
            // Skipped during Initialize, which runs the same steps itself.
            if (Loading)
                return;

            // The provider filter is applied first, then sections load for the new visit type and
            // the still-active provider. FilterDoctors only hides rows and does not change which
            // provider row is active.
            FilterDoctors();
            LoadNoteModules();
        }

        private void DoctorGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.RemoveActiveAndSelectedAppearances();
        }

        private void DoctorGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Shows the hidden Code column as the tooltip, because only the Name column is visible
            // in this grid.
            e.Row.ToolTipText = e.Row.GCode();
        }

        private void DoctorGrid_AfterRowActivate(object sender, EventArgs e)
        {
            if (Loading)
                return;

            // A provider change reloads only the sections. The provider list and its filter stay
            // as they are.
            LoadNoteModules();
        }

        private void ModuleGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var layout = e.Layout;
            var band = layout.Bands[0];

            layout.RemoveActiveAndSelectedAppearances();

            // Only SOAP and Description stay visible; ID and the copy columns remain in the row
            // data.
            band.HideGridCols();
            band.ShowGridCols(new[] { "SOAP", "Description" });
            // SOAP is fixed at 30 pixels, and Description takes the remaining width through
            // ExtendLastColumn.
            band.SetColWidth("SOAP", 30);
            band.SetCellActivation(Activation.NoEdit, new[] { "SOAP", "Description" });
            band.ColHeadersVisible = false;

            layout.Override.RowSelectors = DefaultableBoolean.False;
            layout.AutoFitStyle = AutoFitStyle.ExtendLastColumn;
        }

        private void ModuleGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {

        }

        private void ModuleGrid_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // Shows the menu only when the right click lands on a row. Clicks on empty space
                // or the header area do nothing.
                var uiElement = ModuleGrid.DisplayLayout.UIElement.ElementFromPoint(e.Location);
                // A null element means the point hit no part of the grid, so there is no row to
                // look up.
                if (uiElement == null)
                    return;

                //fetch the UltraGridRow object since we cannow access the UIElement
                var dRow = (UltraGridRow)uiElement.GetContext(typeof(UltraGridRow));
                if (dRow != null)
                {
                    ShowModuleMenu(dRow);
                }
            }
        }

        /// <summary>
        /// Shared by FixedModuleGrid and CustomModuleGrid. It locks only Description and SOAP, so
        /// the move column keeps the activation set in the designer.
        /// </summary>
        private void OtherModuleGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var layout = e.Layout;

            layout.RemoveActiveAndSelectedAppearances();
            layout.Bands[0].SetCellActivation(Activation.NoEdit, new[] { "Description", "SOAP" });
        }

        private void OtherModuleGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            // The same handler serves the system and custom grids. The row's ID and SOAP value are
            // saved for the current visit type and provider.
            this.ShowWaitCursor();
            // No ordinal is passed, so the section is appended after the rows currently in
            // ModuleGrid.
            AddNoteModule(e.Cell.Row.GId(), e.Cell.Row.GString("SOAP"));
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Double-clicking a row in either available grid does the same as clicking its move
        /// button.
        /// </summary>
        private void OtherModuleGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            this.ShowWaitCursor();
            AddNoteModule(e.Row.GId(), e.Row.GString("SOAP"));
            this.ShowDefaultCursor();
        }

        private void CustomModuleGrid_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                var uiElement = CustomModuleGrid.DisplayLayout.UIElement.ElementFromPoint(e.Location);
                if (uiElement == null)
                    return;

                //fetch the UltraGridRow object since we cannow access the UIElement
                var dRow = (UltraGridRow)uiElement.GetContext(typeof(UltraGridRow));
                if (dRow != null)
                {
                    ShowCustomModuleMenu(dRow);
                }
            }
        }

        private void FixedModuleGrid_SelectionDrag(object sender, CancelEventArgs e)
        {
            // The active row itself becomes the drag data. ModuleGrid_DragDrop recognises it by
            // the UltraGridRow type and by its move column.
            FixedModuleGrid.DoDragDrop(FixedModuleGrid.ActiveRow, DragDropEffects.Move);
        }

        private void CustomModuleGrid_SelectionDrag(object sender, CancelEventArgs e)
        {
            CustomModuleGrid.DoDragDrop(CustomModuleGrid.ActiveRow, DragDropEffects.Move);
        }

        private void ModuleGrid_SelectionDrag(object sender, CancelEventArgs e)
        {
            // Drags the whole selection as a SelectedRowsCollection, which is how
            // ModuleGrid_DragDrop tells a reorder apart from an add.
            ModuleGrid.DoDragDrop(ModuleGrid.Selected.Rows, DragDropEffects.Move);
        }

        /// <summary>
        /// Within 20 pixels of the top or bottom edge the grid scrolls one line per DragOver, so
        /// rows out of view can still be reached while dragging.
        /// </summary>
        private void ModuleGrid_DragOver(object sender, DragEventArgs e)
        {
            // Move is accepted anywhere over the grid, including empty space. The drop handler
            // decides whether anything changes.
            e.Effect = DragDropEffects.Move;

            UltraGrid grid = sender as UltraGrid;
            // e.X and e.Y are screen coordinates, so they are converted to client coordinates
            // before being compared with the grid height.
            Point mousePoint = grid.PointToClient(new Point(e.X, e.Y));

            // For a grid 462 pixels tall, a Y below 20 scrolls up and a Y above 442 scrolls down.
            if (mousePoint.Y < 20)
            {
                ModuleGrid.ActiveRowScrollRegion.Scroll(RowScrollAction.LineUp);
            }
            else if (mousePoint.Y > grid.Height - 20)
            {
                ModuleGrid.ActiveRowScrollRegion.Scroll(RowScrollAction.LineDown);
            }
        }

        /// <summary>
        /// Finds the drop target row, first by row and then by cell. If the drop point is on
        /// neither, rowIndex stays -1 and nothing changes.
        /// </summary>
        private void ModuleGrid_DragDrop(object sender, DragEventArgs e)
        {
            int rowIndex = -1;
            // Drop coordinates are screen-based, so they are mapped to the grid's client area
            // before the hit test.
            var context = ModuleGrid.DisplayLayout.UIElement.ElementFromPoint(ModuleGrid.PointToClient(new Point(e.X, e.Y)));

            //check if we got a row
            UltraGridRow dRow = context.GetContext(typeof(UltraGridRow), true) as UltraGridRow;
            if (dRow != null)
            {
                rowIndex = dRow.Index;
            }
            else
            {
                //check if we got a cell
                UltraGridCell dCell = context.GetContext(typeof(UltraGridCell), true) as UltraGridCell;
                if (dCell != null)
                {
                    rowIndex = dCell.Row.Index;
                }
            }

            if (rowIndex == -1)
                return;

            //check if the dragged object is a row
            UltraGridRow dragRow = e.Data.GetData(typeof(UltraGridRow)) as UltraGridRow;
            // A single UltraGridRow comes from an available grid's SelectionDrag. Any other data
            // is tried as ModuleGrid's selected-row collection.
            if (dragRow == null)
            {
                //check if the dragged object is a collection of rows
                SelectedRowsCollection selectedRows = e.Data.GetData(typeof(SelectedRowsCollection)) as SelectedRowsCollection;
                if(selectedRows == null)
                    return;

                // Rows moved upward advance the index, so the dragged block keeps its order. If
                // the collection is empty, the active row is moved instead.
                if (selectedRows.Count > 0)
                {
                    foreach (UltraGridRow row in selectedRows)
                    {
                        // Example: dropping rows 4 and 5 on index 1 moves row 4 to index 1, and
                        // the index becomes 2. Row 5 is still at index 5, lands at 2, and the pair
                        // keeps its order.
                        bool movingUp = row.Index >= rowIndex;
                        ModuleGrid.Rows.Move(row, rowIndex);
                        if (movingUp) rowIndex++;
                    }
                }
                else if(ModuleGrid.ActiveRow != null)
                {
                    ModuleGrid.Rows.Move(ModuleGrid.ActiveRow, rowIndex);
                }

                // Ordinals are saved from the new display order in one pass, and then the grid is
                // rebuilt from storage.
                SaveModuleOrder();
            }
            else
            {
                // Only rows from the available lists have a "move" column, so this tells a new
                // section from one already in this grid. Dropping on index 2 inserts with ordinal
                // 3.
                if (dragRow.CheckCol("move"))
                {
                    AddNoteModule(dragRow.GId(),
                        dragRow.GString("SOAP"),
                        rowIndex + 1);
                }
                else
                {
                    //move the dragged row to the DragDrop location
                    ModuleGrid.Rows.Move(dragRow, rowIndex);
                    // Saving writes the ordinal of every row, not only the one that was moved.
                    SaveModuleOrder();
                }
            }
        }

        private void RefreshButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            // Passes the current visit type so the refresh keeps it selected.
            Initialize(VisitCodeID);
            this.ShowDefaultCursor();
        }

        #endregion

        #region Dispose / InitializeComponent

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
			// The UltraDataSources were created with components, so disposing it disposes them as
			// well.
			if(disposing && components!=null) { components.Dispose(); }
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout: a toolbar with the refresh button sits on top. Below it, visit types,
		/// providers and chosen sections are docked left to right with splitters, and the custom
		/// and system lists are stacked in the right panel.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Code");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Color");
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
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Code");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Color");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Value");
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Code");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name");
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Code");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Name");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SOAP");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Coding");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CopyData");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CanCopy");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn11 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("SOAP");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn12 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn13 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Coding");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn14 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CopyData");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn15 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CanCopy");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn16 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("move");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn17 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn18 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn19 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("SOAP");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn20 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("move");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn21 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn22 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn23 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("SOAP");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn24 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("User");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn25 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CreatedBy");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn26 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("SharedKey");
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("move");
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VisitCodeNoteModuleSetupView));
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SOAP");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("User");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CreatedBy");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SharedKey");
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("move");
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SOAP");
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            this.VisitCodePanel = new System.Windows.Forms.Panel();
            this.VisitCodeGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.VisitCodeDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ToolPanel = new Infragistics.Win.Misc.UltraPanel();
            this.RefreshButton = new Infragistics.Win.Misc.UltraButton();
            this.TreatingDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.DoctorPanel = new System.Windows.Forms.Panel();
            this.DoctorGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.DoctorDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ModulePanel = new System.Windows.Forms.Panel();
            this.ModuleGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ModuleDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraSplitter2 = new Infragistics.Win.Misc.UltraSplitter();
            this.ultraSplitter3 = new Infragistics.Win.Misc.UltraSplitter();
            this.ultraSplitter4 = new Infragistics.Win.Misc.UltraSplitter();
            this.FixedModuleDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.CustomModuleDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.RightPanel = new System.Windows.Forms.Panel();
            this.ultraSplitter5 = new Infragistics.Win.Misc.UltraSplitter();
            this.CustomModulePanel = new System.Windows.Forms.Panel();
            this.CustomModuleGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.SystemModulePanel = new System.Windows.Forms.Panel();
            this.FixedModuleGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.VisitCodePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.VisitCodeGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VisitCodeDataSource)).BeginInit();
            this.ToolPanel.ClientArea.SuspendLayout();
            this.ToolPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TreatingDataSource)).BeginInit();
            this.DoctorPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DoctorGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DoctorDataSource)).BeginInit();
            this.ModulePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ModuleGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModuleDataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FixedModuleDataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CustomModuleDataSource)).BeginInit();
            this.RightPanel.SuspendLayout();
            this.CustomModulePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CustomModuleGrid)).BeginInit();
            this.SystemModulePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FixedModuleGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // VisitCodePanel
            // 
            this.VisitCodePanel.Controls.Add(this.VisitCodeGrid);
            this.VisitCodePanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.VisitCodePanel.Location = new System.Drawing.Point(0, 45);
            this.VisitCodePanel.Name = "VisitCodePanel";
            this.VisitCodePanel.Size = new System.Drawing.Size(254, 462);
            this.VisitCodePanel.TabIndex = 0;
            // 
            // VisitCodeGrid
            // 
            this.VisitCodeGrid.DataSource = this.VisitCodeDataSource;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.VisitCodeGrid.DisplayLayout.Appearance = appearance1;
            this.VisitCodeGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridBand1.ColHeadersVisible = false;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn3.Header.Caption = "Visit Types";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4});
            this.VisitCodeGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.VisitCodeGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.VisitCodeGrid.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.VisitCodeGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.VisitCodeGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.VisitCodeGrid.DisplayLayout.GroupByBox.Hidden = true;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.VisitCodeGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.VisitCodeGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.VisitCodeGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.VisitCodeGrid.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.VisitCodeGrid.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.VisitCodeGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.VisitCodeGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.VisitCodeGrid.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.VisitCodeGrid.DisplayLayout.Override.CellAppearance = appearance8;
            this.VisitCodeGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.VisitCodeGrid.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.VisitCodeGrid.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.VisitCodeGrid.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.VisitCodeGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.VisitCodeGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.VisitCodeGrid.DisplayLayout.Override.RowAppearance = appearance11;
            this.VisitCodeGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.VisitCodeGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.VisitCodeGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.VisitCodeGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.VisitCodeGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.VisitCodeGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VisitCodeGrid.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VisitCodeGrid.Location = new System.Drawing.Point(0, 0);
            this.VisitCodeGrid.Name = "VisitCodeGrid";
            this.VisitCodeGrid.Size = new System.Drawing.Size(254, 462);
            this.VisitCodeGrid.StyleSetName = "WhiteGrid";
            this.VisitCodeGrid.TabIndex = 0;
            this.VisitCodeGrid.Text = "Visit Code";
            this.VisitCodeGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.VisitCodeGrid_InitializeLayout);
            this.VisitCodeGrid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.VisitCodeGrid_InitializeRow);
            this.VisitCodeGrid.AfterRowActivate += new System.EventHandler(this.VisitCodeGrid_AfterRowActivate);
            // 
            // VisitCodeDataSource
            // 
            ultraDataColumn1.DataType = typeof(int);
            ultraDataColumn4.DataType = typeof(int);
            this.VisitCodeDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4});
            // 
            // ToolPanel
            // 
            this.ToolPanel.ClientArea.Controls.Add(this.RefreshButton);
            this.ToolPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ToolPanel.Location = new System.Drawing.Point(0, 0);
            this.ToolPanel.Name = "ToolPanel";
            this.ToolPanel.Size = new System.Drawing.Size(1137, 45);
            this.ToolPanel.TabIndex = 1;
            // 
            // RefreshButton
            // 
            appearance13.Image = global::NorroTra.Properties.Resources.sync_alt;
            appearance13.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance13.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.RefreshButton.Appearance = appearance13;
            this.RefreshButton.AutoSize = true;
            this.RefreshButton.Location = new System.Drawing.Point(19, 9);
            this.RefreshButton.MinimumSize = new System.Drawing.Size(25, 25);
            this.RefreshButton.Name = "RefreshButton";
            this.RefreshButton.ShowFocusRect = false;
            this.RefreshButton.Size = new System.Drawing.Size(25, 25);
            this.RefreshButton.StyleSetName = "ButtonLink";
            this.RefreshButton.TabIndex = 2;
            this.RefreshButton.Click += new System.EventHandler(this.RefreshButton_Click);
            // 
            // TreatingDataSource
            // 
            ultraDataColumn6.DataType = typeof(bool);
            this.TreatingDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn5,
            ultraDataColumn6});
            this.TreatingDataSource.Rows.AddRange(new Infragistics.Win.UltraWinDataSource.UltraDataRow[] {
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Description",
                        "Treating",
                        "Value",
                        true}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Description",
                        "Not Treating",
                        "Value",
                        false})});
            // 
            // DoctorPanel
            // 
            this.DoctorPanel.Controls.Add(this.DoctorGrid);
            this.DoctorPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.DoctorPanel.Location = new System.Drawing.Point(260, 45);
            this.DoctorPanel.Name = "DoctorPanel";
            this.DoctorPanel.Size = new System.Drawing.Size(230, 462);
            this.DoctorPanel.TabIndex = 5;
            // 
            // DoctorGrid
            // 
            this.DoctorGrid.DataSource = this.DoctorDataSource;
            appearance14.BackColor = System.Drawing.SystemColors.Window;
            appearance14.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.DoctorGrid.DisplayLayout.Appearance = appearance14;
            this.DoctorGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridBand2.ColHeadersVisible = false;
            ultraGridColumn5.Header.VisiblePosition = 0;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn6.Header.VisiblePosition = 1;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn7.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn7.Header.VisiblePosition = 2;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7});
            this.DoctorGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.DoctorGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance15.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance15.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance15.BorderColor = System.Drawing.SystemColors.Window;
            this.DoctorGrid.DisplayLayout.GroupByBox.Appearance = appearance15;
            appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
            this.DoctorGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance16;
            this.DoctorGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.DoctorGrid.DisplayLayout.GroupByBox.Hidden = true;
            appearance17.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance17.BackColor2 = System.Drawing.SystemColors.Control;
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance17.ForeColor = System.Drawing.SystemColors.GrayText;
            this.DoctorGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance17;
            this.DoctorGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.DoctorGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance18.BackColor = System.Drawing.SystemColors.Window;
            appearance18.ForeColor = System.Drawing.SystemColors.ControlText;
            this.DoctorGrid.DisplayLayout.Override.ActiveCellAppearance = appearance18;
            appearance19.BackColor = System.Drawing.SystemColors.Highlight;
            appearance19.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.DoctorGrid.DisplayLayout.Override.ActiveRowAppearance = appearance19;
            this.DoctorGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.DoctorGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance20.BackColor = System.Drawing.SystemColors.Window;
            this.DoctorGrid.DisplayLayout.Override.CardAreaAppearance = appearance20;
            appearance21.BorderColor = System.Drawing.Color.Silver;
            appearance21.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.DoctorGrid.DisplayLayout.Override.CellAppearance = appearance21;
            this.DoctorGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.DoctorGrid.DisplayLayout.Override.CellPadding = 0;
            appearance22.BackColor = System.Drawing.SystemColors.Control;
            appearance22.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance22.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance22.BorderColor = System.Drawing.SystemColors.Window;
            this.DoctorGrid.DisplayLayout.Override.GroupByRowAppearance = appearance22;
            appearance23.TextHAlignAsString = "Left";
            this.DoctorGrid.DisplayLayout.Override.HeaderAppearance = appearance23;
            this.DoctorGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.DoctorGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance24.BackColor = System.Drawing.SystemColors.Window;
            appearance24.BorderColor = System.Drawing.Color.Silver;
            this.DoctorGrid.DisplayLayout.Override.RowAppearance = appearance24;
            this.DoctorGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            appearance25.BackColor = System.Drawing.SystemColors.ControlLight;
            this.DoctorGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance25;
            this.DoctorGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.DoctorGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.DoctorGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.DoctorGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DoctorGrid.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DoctorGrid.Location = new System.Drawing.Point(0, 0);
            this.DoctorGrid.Name = "DoctorGrid";
            this.DoctorGrid.Size = new System.Drawing.Size(230, 462);
            this.DoctorGrid.StyleSetName = "WhiteGrid";
            this.DoctorGrid.TabIndex = 1;
            this.DoctorGrid.Text = "Provider";
            this.DoctorGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.DoctorGrid_InitializeLayout);
            this.DoctorGrid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.DoctorGrid_InitializeRow);
            this.DoctorGrid.AfterRowActivate += new System.EventHandler(this.DoctorGrid_AfterRowActivate);
            // 
            // DoctorDataSource
            // 
            ultraDataColumn7.DataType = typeof(int);
            this.DoctorDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn7,
            ultraDataColumn8,
            ultraDataColumn9});
            // 
            // ModulePanel
            // 
            this.ModulePanel.Controls.Add(this.ModuleGrid);
            this.ModulePanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.ModulePanel.Location = new System.Drawing.Point(496, 45);
            this.ModulePanel.Name = "ModulePanel";
            this.ModulePanel.Size = new System.Drawing.Size(254, 462);
            this.ModulePanel.TabIndex = 6;
            // 
            // ModuleGrid
            // 
            this.ModuleGrid.AllowDrop = true;
            this.ModuleGrid.DataSource = this.ModuleDataSource;
            ultraGridColumn8.Header.VisiblePosition = 0;
            ultraGridColumn9.Header.VisiblePosition = 1;
            ultraGridColumn10.Header.VisiblePosition = 2;
            ultraGridColumn11.Header.VisiblePosition = 3;
            ultraGridColumn12.Header.VisiblePosition = 4;
            ultraGridColumn13.Header.VisiblePosition = 5;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13});
            this.ModuleGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.ModuleGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ModuleGrid.Location = new System.Drawing.Point(0, 0);
            this.ModuleGrid.Name = "ModuleGrid";
            this.ModuleGrid.Size = new System.Drawing.Size(254, 462);
            this.ModuleGrid.StyleSetName = "WhiteGrid";
            this.ModuleGrid.TabIndex = 0;
            this.ModuleGrid.Text = "Modules";
            this.ModuleGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ModuleGrid_InitializeLayout);
            this.ModuleGrid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ModuleGrid_InitializeRow);
            this.ModuleGrid.SelectionDrag += new System.ComponentModel.CancelEventHandler(this.ModuleGrid_SelectionDrag);
            this.ModuleGrid.DragDrop += new System.Windows.Forms.DragEventHandler(this.ModuleGrid_DragDrop);
            this.ModuleGrid.DragOver += new System.Windows.Forms.DragEventHandler(this.ModuleGrid_DragOver);
            this.ModuleGrid.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ModuleGrid_MouseUp);
            // 
            // ModuleDataSource
            // 
            ultraDataColumn10.DataType = typeof(int);
            ultraDataColumn15.DataType = typeof(bool);
            this.ModuleDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn10,
            ultraDataColumn11,
            ultraDataColumn12,
            ultraDataColumn13,
            ultraDataColumn14,
            ultraDataColumn15});
            // 
            // ultraSplitter2
            // 
            this.ultraSplitter2.Location = new System.Drawing.Point(254, 45);
            this.ultraSplitter2.Name = "ultraSplitter2";
            this.ultraSplitter2.RestoreExtent = 0;
            this.ultraSplitter2.Size = new System.Drawing.Size(6, 462);
            this.ultraSplitter2.TabIndex = 8;
            // 
            // ultraSplitter3
            // 
            this.ultraSplitter3.Location = new System.Drawing.Point(490, 45);
            this.ultraSplitter3.Name = "ultraSplitter3";
            this.ultraSplitter3.RestoreExtent = 0;
            this.ultraSplitter3.Size = new System.Drawing.Size(6, 462);
            this.ultraSplitter3.TabIndex = 9;
            // 
            // ultraSplitter4
            // 
            this.ultraSplitter4.Location = new System.Drawing.Point(750, 45);
            this.ultraSplitter4.Name = "ultraSplitter4";
            this.ultraSplitter4.RestoreExtent = 0;
            this.ultraSplitter4.Size = new System.Drawing.Size(6, 462);
            this.ultraSplitter4.TabIndex = 10;
            // 
            // FixedModuleDataSource
            // 
            ultraDataColumn17.DataType = typeof(int);
            this.FixedModuleDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn16,
            ultraDataColumn17,
            ultraDataColumn18,
            ultraDataColumn19});
            // 
            // CustomModuleDataSource
            // 
            ultraDataColumn21.DataType = typeof(int);
            this.CustomModuleDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn20,
            ultraDataColumn21,
            ultraDataColumn22,
            ultraDataColumn23,
            ultraDataColumn24,
            ultraDataColumn25,
            ultraDataColumn26});
            // 
            // RightPanel
            // 
            this.RightPanel.Controls.Add(this.ultraSplitter5);
            this.RightPanel.Controls.Add(this.CustomModulePanel);
            this.RightPanel.Controls.Add(this.SystemModulePanel);
            this.RightPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RightPanel.Location = new System.Drawing.Point(756, 45);
            this.RightPanel.Name = "RightPanel";
            this.RightPanel.Size = new System.Drawing.Size(381, 462);
            this.RightPanel.TabIndex = 11;
            // 
            // ultraSplitter5
            // 
            this.ultraSplitter5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraSplitter5.Location = new System.Drawing.Point(0, 78);
            this.ultraSplitter5.Name = "ultraSplitter5";
            this.ultraSplitter5.RestoreExtent = 226;
            this.ultraSplitter5.Size = new System.Drawing.Size(381, 6);
            this.ultraSplitter5.TabIndex = 3;
            // 
            // CustomModulePanel
            // 
            this.CustomModulePanel.Controls.Add(this.CustomModuleGrid);
            this.CustomModulePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CustomModulePanel.Location = new System.Drawing.Point(0, 0);
            this.CustomModulePanel.Name = "CustomModulePanel";
            this.CustomModulePanel.Size = new System.Drawing.Size(381, 84);
            this.CustomModulePanel.TabIndex = 0;
            // 
            // CustomModuleGrid
            // 
            this.CustomModuleGrid.DataSource = this.CustomModuleDataSource;
            appearance26.BackColor = System.Drawing.SystemColors.Window;
            appearance26.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.CustomModuleGrid.DisplayLayout.Appearance = appearance26;
            this.CustomModuleGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridBand4.ColHeadersVisible = false;
            ultraGridColumn14.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            appearance27.Image = ((object)(resources.GetObject("appearance27.Image")));
            ultraGridColumn14.CellButtonAppearance = appearance27;
            ultraGridColumn14.Header.Caption = "";
            ultraGridColumn14.Header.VisiblePosition = 0;
            ultraGridColumn14.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ultraGridColumn14.Width = 25;
            ultraGridColumn15.Header.VisiblePosition = 2;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn16.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn16.Header.VisiblePosition = 3;
            ultraGridColumn17.Header.VisiblePosition = 1;
            ultraGridColumn17.Width = 40;
            ultraGridColumn18.Header.VisiblePosition = 4;
            ultraGridColumn18.Hidden = true;
            ultraGridColumn19.Header.VisiblePosition = 5;
            ultraGridColumn19.Hidden = true;
            ultraGridColumn20.Header.VisiblePosition = 6;
            ultraGridColumn20.Hidden = true;
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20});
            this.CustomModuleGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.CustomModuleGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance28.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance28.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance28.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance28.BorderColor = System.Drawing.SystemColors.Window;
            this.CustomModuleGrid.DisplayLayout.GroupByBox.Appearance = appearance28;
            appearance29.ForeColor = System.Drawing.SystemColors.GrayText;
            this.CustomModuleGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance29;
            this.CustomModuleGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.CustomModuleGrid.DisplayLayout.GroupByBox.Hidden = true;
            appearance30.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance30.BackColor2 = System.Drawing.SystemColors.Control;
            appearance30.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance30.ForeColor = System.Drawing.SystemColors.GrayText;
            this.CustomModuleGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance30;
            this.CustomModuleGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.CustomModuleGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance31.BackColor = System.Drawing.SystemColors.Window;
            appearance31.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CustomModuleGrid.DisplayLayout.Override.ActiveCellAppearance = appearance31;
            appearance32.BackColor = System.Drawing.SystemColors.Highlight;
            appearance32.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.CustomModuleGrid.DisplayLayout.Override.ActiveRowAppearance = appearance32;
            this.CustomModuleGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.CustomModuleGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance33.BackColor = System.Drawing.SystemColors.Window;
            this.CustomModuleGrid.DisplayLayout.Override.CardAreaAppearance = appearance33;
            appearance34.BorderColor = System.Drawing.Color.Silver;
            appearance34.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.CustomModuleGrid.DisplayLayout.Override.CellAppearance = appearance34;
            this.CustomModuleGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.CustomModuleGrid.DisplayLayout.Override.CellPadding = 0;
            appearance35.BackColor = System.Drawing.SystemColors.Control;
            appearance35.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance35.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance35.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance35.BorderColor = System.Drawing.SystemColors.Window;
            this.CustomModuleGrid.DisplayLayout.Override.GroupByRowAppearance = appearance35;
            appearance36.TextHAlignAsString = "Left";
            this.CustomModuleGrid.DisplayLayout.Override.HeaderAppearance = appearance36;
            this.CustomModuleGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.CustomModuleGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance37.BackColor = System.Drawing.SystemColors.Window;
            appearance37.BorderColor = System.Drawing.Color.Silver;
            this.CustomModuleGrid.DisplayLayout.Override.RowAppearance = appearance37;
            this.CustomModuleGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance38.BackColor = System.Drawing.SystemColors.ControlLight;
            this.CustomModuleGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance38;
            this.CustomModuleGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.CustomModuleGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.CustomModuleGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.CustomModuleGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CustomModuleGrid.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CustomModuleGrid.Location = new System.Drawing.Point(0, 0);
            this.CustomModuleGrid.Name = "CustomModuleGrid";
            this.CustomModuleGrid.Size = new System.Drawing.Size(381, 84);
            this.CustomModuleGrid.StyleSetName = "WhiteGrid";
            this.CustomModuleGrid.TabIndex = 3;
            this.CustomModuleGrid.Text = "Available Custom Modules";
            this.CustomModuleGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.OtherModuleGrid_InitializeLayout);
            this.CustomModuleGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.OtherModuleGrid_ClickCellButton);
            this.CustomModuleGrid.SelectionDrag += new System.ComponentModel.CancelEventHandler(this.CustomModuleGrid_SelectionDrag);
            this.CustomModuleGrid.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.OtherModuleGrid_DoubleClickRow);
            this.CustomModuleGrid.MouseUp += new System.Windows.Forms.MouseEventHandler(this.CustomModuleGrid_MouseUp);
            // 
            // SystemModulePanel
            // 
            this.SystemModulePanel.Controls.Add(this.FixedModuleGrid);
            this.SystemModulePanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.SystemModulePanel.Location = new System.Drawing.Point(0, 84);
            this.SystemModulePanel.Name = "SystemModulePanel";
            this.SystemModulePanel.Size = new System.Drawing.Size(381, 378);
            this.SystemModulePanel.TabIndex = 2;
            // 
            // FixedModuleGrid
            // 
            this.FixedModuleGrid.DataSource = this.FixedModuleDataSource;
            appearance39.BackColor = System.Drawing.SystemColors.Window;
            appearance39.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.FixedModuleGrid.DisplayLayout.Appearance = appearance39;
            this.FixedModuleGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridBand5.ColHeadersVisible = false;
            ultraGridColumn21.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            appearance40.Image = ((object)(resources.GetObject("appearance40.Image")));
            ultraGridColumn21.CellButtonAppearance = appearance40;
            ultraGridColumn21.Header.Caption = "";
            ultraGridColumn21.Header.VisiblePosition = 0;
            ultraGridColumn21.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ultraGridColumn21.Width = 25;
            ultraGridColumn22.Header.VisiblePosition = 2;
            ultraGridColumn22.Hidden = true;
            ultraGridColumn23.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn23.Header.VisiblePosition = 3;
            ultraGridColumn24.Header.VisiblePosition = 1;
            ultraGridColumn24.Width = 40;
            ultraGridBand5.Columns.AddRange(new object[] {
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24});
            this.FixedModuleGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            this.FixedModuleGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance41.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance41.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance41.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance41.BorderColor = System.Drawing.SystemColors.Window;
            this.FixedModuleGrid.DisplayLayout.GroupByBox.Appearance = appearance41;
            appearance42.ForeColor = System.Drawing.SystemColors.GrayText;
            this.FixedModuleGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance42;
            this.FixedModuleGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.FixedModuleGrid.DisplayLayout.GroupByBox.Hidden = true;
            appearance43.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance43.BackColor2 = System.Drawing.SystemColors.Control;
            appearance43.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance43.ForeColor = System.Drawing.SystemColors.GrayText;
            this.FixedModuleGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance43;
            this.FixedModuleGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.FixedModuleGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance44.BackColor = System.Drawing.SystemColors.Window;
            appearance44.ForeColor = System.Drawing.SystemColors.ControlText;
            this.FixedModuleGrid.DisplayLayout.Override.ActiveCellAppearance = appearance44;
            appearance45.BackColor = System.Drawing.SystemColors.Highlight;
            appearance45.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.FixedModuleGrid.DisplayLayout.Override.ActiveRowAppearance = appearance45;
            this.FixedModuleGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.FixedModuleGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance46.BackColor = System.Drawing.SystemColors.Window;
            this.FixedModuleGrid.DisplayLayout.Override.CardAreaAppearance = appearance46;
            appearance47.BorderColor = System.Drawing.Color.Silver;
            appearance47.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.FixedModuleGrid.DisplayLayout.Override.CellAppearance = appearance47;
            this.FixedModuleGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.FixedModuleGrid.DisplayLayout.Override.CellPadding = 0;
            appearance48.BackColor = System.Drawing.SystemColors.Control;
            appearance48.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance48.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance48.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance48.BorderColor = System.Drawing.SystemColors.Window;
            this.FixedModuleGrid.DisplayLayout.Override.GroupByRowAppearance = appearance48;
            appearance49.TextHAlignAsString = "Left";
            this.FixedModuleGrid.DisplayLayout.Override.HeaderAppearance = appearance49;
            this.FixedModuleGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.FixedModuleGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance50.BackColor = System.Drawing.SystemColors.Window;
            appearance50.BorderColor = System.Drawing.Color.Silver;
            this.FixedModuleGrid.DisplayLayout.Override.RowAppearance = appearance50;
            this.FixedModuleGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance51.BackColor = System.Drawing.SystemColors.ControlLight;
            this.FixedModuleGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance51;
            this.FixedModuleGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.FixedModuleGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.FixedModuleGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.FixedModuleGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FixedModuleGrid.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FixedModuleGrid.Location = new System.Drawing.Point(0, 0);
            this.FixedModuleGrid.Name = "FixedModuleGrid";
            this.FixedModuleGrid.Size = new System.Drawing.Size(381, 378);
            this.FixedModuleGrid.StyleSetName = "WhiteGrid";
            this.FixedModuleGrid.TabIndex = 2;
            this.FixedModuleGrid.Text = "Available System Modules";
            this.FixedModuleGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.OtherModuleGrid_InitializeLayout);
            this.FixedModuleGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.OtherModuleGrid_ClickCellButton);
            this.FixedModuleGrid.SelectionDrag += new System.ComponentModel.CancelEventHandler(this.FixedModuleGrid_SelectionDrag);
            this.FixedModuleGrid.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.OtherModuleGrid_DoubleClickRow);
            // 
            // VisitCodeNoteModuleSetupView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.RightPanel);
            this.Controls.Add(this.ultraSplitter4);
            this.Controls.Add(this.ModulePanel);
            this.Controls.Add(this.ultraSplitter3);
            this.Controls.Add(this.DoctorPanel);
            this.Controls.Add(this.ultraSplitter2);
            this.Controls.Add(this.VisitCodePanel);
            this.Controls.Add(this.ToolPanel);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "VisitCodeNoteModuleSetupView";
            this.Size = new System.Drawing.Size(1137, 507);
            this.VisitCodePanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.VisitCodeGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VisitCodeDataSource)).EndInit();
            this.ToolPanel.ClientArea.ResumeLayout(false);
            this.ToolPanel.ClientArea.PerformLayout();
            this.ToolPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TreatingDataSource)).EndInit();
            this.DoctorPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DoctorGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DoctorDataSource)).EndInit();
            this.ModulePanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ModuleGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModuleDataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FixedModuleDataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CustomModuleDataSource)).EndInit();
            this.RightPanel.ResumeLayout(false);
            this.CustomModulePanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CustomModuleGrid)).EndInit();
            this.SystemModulePanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.FixedModuleGrid)).EndInit();
            this.ResumeLayout(false);

		}

        #endregion

        Panel VisitCodePanel;
        
        UltraPanel ToolPanel;
        UltraGrid VisitCodeGrid;
        UltraDataSource VisitCodeDataSource;
        UltraDataSource TreatingDataSource;
        /// <summary>
        /// Created on first use by InitializePopupMenu and then reused by both row menus.
        /// </summary>
        PopupMenu PopupMenu;
        Panel DoctorPanel;
        UltraDataSource DoctorDataSource;
        UltraGrid DoctorGrid;
        Panel ModulePanel;
        /// <summary>
        /// Backs ModuleGrid with the columns ID, SOAP, Description, Coding, CopyData and CanCopy,
        /// the order LoadNoteModules passes values in.
        /// </summary>
        UltraDataSource ModuleDataSource;
        UltraGrid ModuleGrid;
        Infragistics.Win.Misc.UltraSplitter ultraSplitter2;
        Infragistics.Win.Misc.UltraSplitter ultraSplitter3;
        Infragistics.Win.Misc.UltraSplitter ultraSplitter4;
        IContainer components;
        UltraDataSource FixedModuleDataSource;
        /// <summary>
        /// Holds the same first four columns as FixedModuleDataSource, plus User, CreatedBy and
        /// SharedKey, which are shown only in hidden grid columns.
        /// </summary>
        UltraDataSource CustomModuleDataSource;
        Panel RightPanel;
        Infragistics.Win.Misc.UltraSplitter ultraSplitter5;
        Panel CustomModulePanel;
        UltraGrid CustomModuleGrid;
        Panel SystemModulePanel;
        UltraGrid FixedModuleGrid;
        UltraButton RefreshButton;
    }
}
