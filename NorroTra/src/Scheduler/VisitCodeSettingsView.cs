/*
 * Edits one scheduler visit code at a time: the left grid lists the codes, and the right panel
 * edits the active one's fields, allowed providers with booking limits, hourly start minutes and
 * availability time blocks. Initialize fills the lookup data, loads the doctors and then calls
 * LoadList, which refills the grid, reactivates a row and calls LoadVisitCode to copy the stored
 * values into the editors. While Loading is true, the change handlers return early, so values set
 * by code are not written back; Updating does the same for the start-minute bulk buttons. User
 * edits are saved to the location or scheduler data at once, or when the editor is left.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using CydeVo.Model;

namespace NorroTra.Modules.Scheduler
{
    public partial class VisitCodeSettingsView : UserControl
    {
        public VisitCodeSettingsView()
        {
            InitializeComponent();
            // The constructor leaves Loading true, so every handler that checks it ignores the
            // events raised while the control is set up, until Initialize clears the flag.
            Loading = true;
        }

        /// <summary>
        /// Must run before the control is used. It appends to VisitTypeDataSource without clearing
        /// it first. It also sets toolbar images and builds the start-minute table, then loads the
        /// doctors before the visit codes.
        /// </summary>
        public void Initialize()
        {
            foreach (VisitType visitType in TheUser.Location.GetVisitTypes())
            {
                VisitTypeDataSource.Rows.Add(new object[] { visitType.Code, visitType.Description, visitType.Exam, visitType.Treating });
            }

            StartAllButton.Appearance.Image = Properties.Resources.check_square;
            StartNoneButton.Appearance.Image = Properties.Resources.square;

            // With an empty ProviderDesc, the designer captions ("Allowed Providers and Max
            // Bookings", "Allow All Prov.") stay as they are.
            if (ProviderDesc.Length > 0)
            {
                AllowedLabel.Text = "Allowed " + ProviderDesc + "s and Max Bookings";
                AllowAllProvButton.Text = "Allow All " + ProviderDesc + "s";
                DisallowAllProvButton.Text = "Disallow All " + ProviderDesc + "s";
            }

            try
            {
                TbmList.SetStateToolImages("show_all", Properties.Resources.eye, Properties.Resources.eye_slash);
                TbmList.SetStateToolImages("show_inactive", Properties.Resources.eye, Properties.Resources.eye_slash);
                TbmList.SetToolImage("move_up", Methods.GetAppImage(ZendeTor.Images.Img.ArrowUp));
                TbmList.SetToolImage("move_down", Methods.GetAppImage(ZendeTor.Images.Img.ArrowDown));

                DataTable startTable = new DataTable();
                startTable.Columns.Add("Select", typeof(bool));
                startTable.Columns.Add("Minute", typeof(int));
                startTable.Columns.Add("Desc", typeof(string));
                // Makes 12 rows, one for each 5-minute mark from 0 to 55. Desc is a colon plus the
                // last two characters of "0" and the minute, so 5 gives ":05" and 30 gives ":30".
                for (int minute = 0; minute <= 55; minute += 5)
                {
                    startTable.Rows.Add(new object[] { false, minute, ":" + CydeVo.Extensions.Right("0" + minute.ToString(), 2) });
                }
                foreach (DataRow row in startTable.Rows)
                {
                    row["Select"] = false;
                }
                StartGrid.DataSource = startTable;

                // Doctors load first because LoadList reaches LoadVisitCode, which sets Allow and
                // MaxBook on the existing DoctorGrid rows; with no rows, nothing would be marked.
                LoadDoctorList();
                Loading = false;
                LoadList(0, true);
            }
            catch (Exception ex)
            {
                // On failure the error is shown. Loading is still cleared below, so the editors
                // respond to the user afterwards.
                Methods.DisplayEx("VisitCodeSettingsView.Init", ex.Message, false);
            }
            Loading = false;
        }

        /// <summary>
        /// Raised at the end of every LoadVisitCode call that finds an active row, even when
        /// loading threw, with the current VisitCodeID and VisitCode.
        /// </summary>
        public event EventHandler<ZendeTor.IdEventArgs> OnVisitCodeLoaded;

        /// <summary>
        /// Returns 0 when no code row is active; that 0 is passed on unchecked by the handlers that
        /// save edits.
        /// </summary>
        public int VisitCodeID
        {
            get
            {
                if (VisitCodeGrid.ActiveRow != null)
                    return VisitCodeGrid.ActiveRow.GId();
                return 0;
            }
        }

        public string VisitCode
        {
            get
            {
                if (VisitCodeGrid.ActiveRow != null)
                    return VisitCodeGrid.ActiveRow.GCode();
                return "";
            }
        }

        private ZendeTor.IUserInfo TheUser => Constants.TheUser;

        private ZendeTor.ILocationData MyLoc => TheUser.Location;

        private ZendeTor.ISchedulerData MySched => Constants.TheUser.Location.SchedulerData;

        private string ProviderDesc => MyLoc.ProviderDesc;

        /// <summary>
        /// True while code fills the controls. LoadList and LoadVisitCode both set it false on
        /// exit, so the LoadVisitCode call inside LoadList clears it before LoadList updates the
        /// toolbar.
        /// </summary>
        private bool Loading { get; set; }

        /// <summary>
        /// Set only by the start all and start none buttons, so that StartGrid_AfterRowUpdate skips
        /// per-row writes while a single bulk call is made.
        /// </summary>
        private bool Updating { get; set; }

        /// <summary>
        /// Set by user changes to MinutesEditor and consumed on Leave; UpdateMinutes clears it
        /// after a save or a Cancel.
        /// </summary>
        private bool MinutesChanged { get; set; }

        /// <summary>
        /// 0 when no doctor row is active; LoadTimeBlocks treats 0, and also -1, as the default
        /// availability.
        /// </summary>
        private int DoctorID
        {
            get
            {
                if (DoctorGrid.ActiveRow != null)
                    return DoctorGrid.ActiveRow.GDoctorID();
                return 0;
            }
        }

        private string DoctorName
        {
            get
            {
                if (DoctorGrid.ActiveRow != null)
                    return DoctorGrid.ActiveRow.GName();
                return "";
            }
        }

        private string Description
        {
            get
            {
                if (VisitCodeGrid.ActiveRow != null)
                    return VisitCodeGrid.ActiveRow.GDescription();
                return "";
            }
        }

        /// <summary>
        /// Rebuilds the grid from the location. The show_all state and Refresh are passed to
        /// GetVisitCodes as they are, and the show_inactive state is passed negated. Loading stays
        /// true throughout, so activating a row does not trigger a second load through
        /// AfterRowActivate.
        /// </summary>
        public void LoadList(int VisitCodeID = 0, bool Refresh = false)
        {
            Loading = true;
            try
            {
                StateButtonTool showAllTool = TbmList.GetStateButtonTool("show_all");
                StateButtonTool showInactiveTool = TbmList.GetStateButtonTool("show_inactive");

                VisitCodeDataSource.Rows.Clear();
                foreach (var code in TheUser.Location.GetVisitCodes(showAllTool.Checked, Refresh, !showInactiveTool.Checked))
                {
                    // The order must match VisitCodeDataSource: ID, Code, Description, Color,
                    // Minutes, Ordinal (filled from Rank) and Active.
                    VisitCodeDataSource.Rows.Add(new object[] { code.ID, code.Code, code.Description, code.Color, code.Minutes, code.Rank, code.Active });
                }
                VisitCodeGrid.DisplayLayout.Bands[0].Columns["Code"].PerformAutoResize(PerformAutoSizeType.VisibleRows);

                // Reactivates the code that was selected before the refill; when VisitCodeID is 0
                // or matches no row, no row is activated here.
                if (VisitCodeID > 0)
                {
                    foreach (UltraGridRow row in VisitCodeGrid.Rows)
                    {
                        if (row.GId() == VisitCodeID)
                        {
                            row.Activate();
                            break;
                        }
                    }
                }

                LoadVisitCode();

                // show_all is visible only when a WEB code exists and is active, and show_inactive
                // only when at least one code is inactive. Both captions follow the toggle state,
                // for example Checked gives "Hide Hidden".
                showAllTool.SharedProps.Visible = TheUser.Location.VisitCodeExists("WEB") && TheUser.Location.GetVisitCode("WEB").Active;
                showInactiveTool.SharedProps.Visible = TheUser.Location.GetVisitCodes(false, false, false).Any(x => !x.Active);
                showAllTool.SharedProps.Caption = showAllTool.Checked ? "Hide Hidden" : "Show Hidden";
                showInactiveTool.SharedProps.Caption = showInactiveTool.Checked ? "Hide Inactive" : "Show Inactive";
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("VisitCodeSettingsView.LoadList", ex.Message, false);
            }
            Loading = false;
        }

        /// <summary>
        /// Adds one row per scheduled doctor, with Allow false and MaxBook 0 as placeholders that
        /// LoadVisitCode overwrites for each code. The order is DoctorID, Allow, MaxBook, Code,
        /// Name.
        /// </summary>
        private void LoadDoctorList()
        {
            DoctorDataSource.Rows.Clear();
            foreach (Doctor doctor in MyLoc.GetSchedDoctors(true, false, 0))
            {
                DoctorDataSource.Rows.Add(new object[] { doctor.ID, false, 0, doctor.Code, doctor.Name });
            }
        }

        /// <summary>
        /// Does nothing without an active row. Otherwise it copies the stored code into every
        /// editor with Loading set, so none of the change handlers save these values.
        /// </summary>
        private void LoadVisitCode()
        {
            if (VisitCodeGrid.ActiveRow == null)
                return;

            Loading = true;
            try
            {
                int visitCodeId = VisitCodeID;
                var visitCode = TheUser.Location.GetVisitCode(visitCodeId);

                SettingsLabel.Text = "Settings for " + visitCode.Code;
                SettingsLabel.Tag = visitCodeId;
                CodeEditor.Text = visitCode.Code;
                DescriptionEditor.Text = visitCode.Description;
                ActiveEditor.Checked = visitCode.Active;
                // The WEB code's Active box is disabled, so its active state cannot be changed
                // from this view.
                ActiveEditor.Enabled = visitCode.Code != "WEB";
                ColorEditor.Value = Methods.GetArgbColor(visitCode.Color);
                VisitTypeCombo.Value = visitCode.VisitType;
                SpecEditor.Checked = visitCode.Spec;

                // The OV, WEB and NP codes can be renamed only by users for whom IsZendaDex is
                // false. Every other code can always be renamed.
                switch (visitCode.Code)
                {
                    case "OV":
                    case "WEB":
                    case "NP":
                        CodeEditor.Enabled = !TheUser.IsZendaDex;
                        break;
                    default:
                        CodeEditor.Enabled = true;
                        break;
                }

                // Clamps the length into MinutesEditor's range of 5 to 300 before showing it: 0
                // becomes 5, 2 becomes 5 and 400 becomes 300. The clamped value is written onto
                // the visitCode object as well.
                if (visitCode.Minutes == 0)
                    visitCode.Minutes = 5;
                if (visitCode.Minutes < Convert.ToInt32(MinutesEditor.MinValue))
                    visitCode.Minutes = Convert.ToInt32(MinutesEditor.MinValue);
                else if (visitCode.Minutes > Convert.ToInt32(MinutesEditor.MaxValue))
                    visitCode.Minutes = Convert.ToInt32(MinutesEditor.MaxValue);
                MinutesEditor.Value = visitCode.Minutes;

                // Every row is cleared first and only then are the linked doctors marked, so
                // values from the previously shown code never carry over. UpdateData commits the
                // rows while Loading is true, so DoctorGrid_AfterRowUpdate writes nothing.
                foreach (UltraGridRow row in DoctorGrid.Rows)
                {
                    row.SetGridRowValue("Allow", false);
                    row.SetGridRowValue("MaxBook", 0);
                }
                foreach (UltraGridRow row in DoctorGrid.Rows)
                {
                    if (MySched.CheckDoctorVisitCode(row.GDoctorID(), visitCodeId))
                    {
                        row.SetGridRowValue("Allow", true);
                        row.SetGridRowValue("MaxBook", MySched.GetDoctorVisitCodeMaxBook(row.GDoctorID(), visitCodeId));
                    }
                }
                DoctorGrid.UpdateData();

                // The same reset-then-mark is used for start minutes. A stored start that is not
                // one of the twelve values from 0 to 55 in steps of 5 matches no row and is not
                // shown.
                foreach (UltraGridRow row in StartGrid.Rows)
                {
                    row.SetGridRowValue("Select", false);
                }
                foreach (CydeVo.IdAndInt start in MySched.GetVisitCodeStartList(visitCodeId))
                {
                    foreach (UltraGridRow row in StartGrid.Rows)
                    {
                        if (row.GInt("Minute") == start.Value)
                            row.SetGridRowValue("Select", true);
                    }
                }

                // Loaded last, so the time block view picks up the color that was just set in
                // ColorEditor.
                LoadTimeBlocks();
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("VisitCodeSettingsView.LoadVisitCode", ex.Message, false);
            }

            // Raised outside the try, so listeners hear about the load even after an error.
            // Loading is still true while they run.
            OnVisitCodeLoaded?.Invoke(this, new ZendeTor.IdEventArgs(VisitCodeID, VisitCode));
            Loading = false;
        }

        /// <summary>
        /// Shows the default availability for doctor 0 (or -1), otherwise the active doctor's
        /// availability for this code. Failures are logged and not shown. The title reads, for
        /// example, "Default Availability for OV".
        /// </summary>
        private void LoadTimeBlocks()
        {
            int doctorId = DoctorID == -1 ? 0 : DoctorID;
            if (doctorId == 0)
                TimeBlockEditor.Title = "Default Availability for " + VisitCode;
            else
                TimeBlockEditor.Title = VisitCode + " Availability for " + DoctorName;

            try
            {
                TimeBlockEditor.Initialize(VisitCodeID, doctorId, MySched.GetSchedSetup(VisitCodeID, doctorId).SchedSetupDayTimes, ColorEditor.Color, 5);
            }
            catch (Exception ex)
            {
                Methods.LogError("VisitCodeSettingsView.LoadTimeBlocks", ex);
            }
        }

        /// <summary>
        /// Saves the grid's current row order as ordinals 1 to n for every row, not just the moved
        /// ones. For example, three rows in the order C, A, B save C=1, A=2, B=3.
        /// </summary>
        private void UpdateOrdinals()
        {
            this.ShowWaitCursor();
            List<CydeVo.IdAndInt> ordinals = new List<CydeVo.IdAndInt>();
            foreach (UltraGridRow row in VisitCodeGrid.Rows)
            {
                ordinals.Add(new CydeVo.IdAndInt(row.GId(), row.Index + 1));
            }
            MyLoc.UpdateVisitCodeOrdinals(ordinals);
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Asks only when future appointments use this code. Yes also updates those appointments,
        /// No updates only the code, and Cancel leaves without saving, with MinutesEditor still
        /// showing the new value. With no future appointments, result stays No.
        /// </summary>
        private void UpdateMinutes()
        {
            DialogResult result = DialogResult.No;
            try
            {
                if (Methods.GetFutureApptCountByVisitCode(VisitCodeID) > 0)
                {
                    result = TheUser.MainPresenter.MyMain.GetYesNoCancel("Would you like to update the length of all existing " + VisitCode + " future appointments?", "Update Visit Code Length");
                    if (result == DialogResult.Cancel)
                    {
                        MinutesChanged = false;
                        this.ShowDefaultCursor();
                        return;
                    }
                }
                VisitCodeGrid.ActiveRow.SetGridRowValue("Minutes", MinutesEditor.Value);
                MyLoc.UpdateVisitCodeMinutes(VisitCodeID, Convert.ToInt32(MinutesEditor.Value), result == DialogResult.Yes);
                MinutesChanged = false;
            }
            catch (Exception ex)
            {
                Methods.WriteEx(ex, "VisitCodeSettingsView.UpdateMinutes");
            }
        }

        /// <summary>
        /// The time block view asks for a reload; the data is read again for the current code and
        /// doctor.
        /// </summary>
        private void TimeBlockView_OnRefresh(object sender, EventArgs e)
        {
            LoadTimeBlocks();
        }

        /// <summary>
        /// Skipped during loads. Otherwise the grid row and the stored field are both updated, so
        /// the row keeps matching the store.
        /// </summary>
        private void ActiveEditor_CheckedChanged(object sender, EventArgs e)
        {
            if (Loading)
                return;
            VisitCodeGrid.ActiveRow.SetGridRowValue("Active", ActiveEditor.Checked);
            MyLoc.UpdateVisitCodeField(VisitCodeID, "Active", ActiveEditor.Checked);
        }

        private void SpecEditor_CheckedChanged(object sender, EventArgs e)
        {
            if (Loading)
                return;
            VisitCodeGrid.ActiveRow.SetGridRowValue("Spec", SpecEditor.Checked);
            MyLoc.UpdateVisitCodeField(VisitCodeID, "Spec", SpecEditor.Checked);
        }

        /// <summary>
        /// Not guarded by Loading, since it runs only on focus loss. An unchanged code returns
        /// early. A code already in use, active or inactive, is refused with a message and the
        /// editor goes back to the grid's value.
        /// </summary>
        private void CodeEditor_Leave(object sender, EventArgs e)
        {
            if (CodeEditor.Text.Trim() == VisitCode)
                return;

            if (TheUser.Location.VisitCodeExists(CodeEditor.Text.Trim()))
            {
                var existing = TheUser.Location.GetVisitCode(CodeEditor.Text.Trim());
                Methods.DisplayMsg(CodeEditor.Text.Trim() + " already exists as an " + (existing.Active ? "active" : "inactive") + " visit code.", "Change Visit Code", false);
                CodeEditor.Text = VisitCodeGrid.ActiveRow.GCode();
                return;
            }

            VisitCodeGrid.ActiveRow.SetGridRowValue("Code", CodeEditor.Text.Trim());
            MyLoc.UpdateVisitCodeField(VisitCodeID, "Code", CodeEditor.Text.Trim());
        }

        /// <summary>
        /// Saves only when the trimmed text differs from the active row's description; the editor's
        /// upper casing applies to what is saved.
        /// </summary>
        private void DescriptionEditor_Leave(object sender, EventArgs e)
        {
            if (DescriptionEditor.Text.Trim() == Description)
                return;
            VisitCodeGrid.ActiveRow.SetGridRowValue("Description", DescriptionEditor.Text.Trim());
            MyLoc.UpdateVisitCodeField(VisitCodeID, "Description", DescriptionEditor.Text.Trim());
        }

        /// <summary>
        /// Only marks the change; the save waits for Leave, so spinning from 5 to 10 to 15 gives
        /// one prompt and one save, not three.
        /// </summary>
        private void MinutesEditor_ValueChanged(object sender, EventArgs e)
        {
            if (Loading)
                return;
            MinutesChanged = true;
        }

        private void MinutesEditor_Leave(object sender, EventArgs e)
        {
            if (MinutesChanged)
            {
                this.ShowWaitCursor();
                UpdateMinutes();
                this.ShowDefaultCursor();
            }
        }

        /// <summary>
        /// The color is stored as an ARGB int, the type of the hidden Color column, and the time
        /// block view's color updates at once.
        /// </summary>
        private void ColorEditor_ColorChanged(object sender, EventArgs e)
        {
            if (Loading)
                return;
            TimeBlockEditor.SchedColor = ColorEditor.Color;
            int argb = Methods.ToArgbColor(ColorEditor.Color);
            VisitCodeGrid.ActiveRow.SetGridRowValue("Color", argb);
            MyLoc.UpdateVisitCodeField(VisitCodeID, "Color", argb);
        }

        /// <summary>
        /// A null value, meaning nothing is selected, is not saved.
        /// </summary>
        private void VisitTypeCombo_ValueChanged(object sender, EventArgs e)
        {
            if (Loading)
                return;
            if (VisitTypeCombo.Value == null)
                return;
            MyLoc.UpdateVisitCodeField(VisitCodeID, "VisitType", VisitTypeCombo.Value);
        }

        private void VisitCodeGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.RemoveActiveAndSelectedAppearances();
        }

        /// <summary>
        /// Active rows are formatted from their stored color and shown without strikeout; inactive
        /// rows get only the strikeout on Description.
        /// </summary>
        private void VisitCodeGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            if (e.Row.GActive())
            {
                e.Row.Cells["Description"].Appearance.FontData.Strikeout = DefaultableBoolean.False;
                Methods.FormatApptRow(e.Row, e.Row.GInt("Color"));
                return;
            }
            e.Row.Cells["Description"].Appearance.FontData.Strikeout = DefaultableBoolean.True;
        }

        private void VisitCodeGrid_AfterRowActivate(object sender, EventArgs e)
        {
            if (!Loading)
                LoadVisitCode();
        }

        /// <summary>
        /// Passes the selected rows collection as the drag data; DragDrop reads it back by its
        /// type.
        /// </summary>
        private void VisitCodeGrid_SelectionDrag(object sender, System.ComponentModel.CancelEventArgs e)
        {
            VisitCodeGrid.DoDragDrop(VisitCodeGrid.Selected.Rows, DragDropEffects.Move);
        }

        /// <summary>
        /// Scrolls one line while the pointer is within 20 pixels of the top or bottom edge, so a
        /// drop target off screen can be reached.
        /// </summary>
        private void VisitCodeGrid_DragOver(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
            UltraGrid grid = sender as UltraGrid;
            Point point = grid.PointToClient(new Point(e.X, e.Y));
            if (point.Y < 20)
            {
                VisitCodeGrid.ActiveRowScrollRegion.Scroll(RowScrollAction.LineUp);
                return;
            }
            if (point.Y > grid.Height - 20)
                VisitCodeGrid.ActiveRowScrollRegion.Scroll(RowScrollAction.LineDown);
        }

        /// <summary>
        /// Finds the target index from the row under the pointer, or from the row of the cell under
        /// it; a drop on any other area returns without changes.
        /// </summary>
        private void VisitCodeGrid_DragDrop(object sender, DragEventArgs e)
        {
            int dropIndex = -1;
            UIElement element = VisitCodeGrid.DisplayLayout.UIElement.ElementFromPoint(VisitCodeGrid.PointToClient(new Point(e.X, e.Y)));
            UltraGridRow dropRow = element.GetContext(typeof(UltraGridRow), true) as UltraGridRow;
            if (dropRow != null)
            {
                dropIndex = dropRow.Index;
            }
            else
            {
                UltraGridCell dropCell = element.GetContext(typeof(UltraGridCell), true) as UltraGridCell;
                if (dropCell != null)
                    dropIndex = dropCell.Row.Index;
            }
            if (dropIndex == -1)
                return;

            SelectedRowsCollection draggedRows = (SelectedRowsCollection)e.Data.GetData(typeof(SelectedRowsCollection));
            if (draggedRows != null && draggedRows.Count > 0)
            {
                // Rows moved upward advance dropIndex, so the dragged block keeps its order.
                foreach (UltraGridRow row in draggedRows)
                {
                    // For example, rows A and B at indexes 3 and 4 dropped at index 1: A moves to
                    // 1 and dropIndex becomes 2, then B moves to 2, giving A, B in order.
                    bool movingUp = row.Index >= dropIndex;
                    VisitCodeGrid.Rows.Move(row, dropIndex);
                    if (movingUp) dropIndex++;
                }
            }
            else if (VisitCodeGrid.ActiveRow != null)
            {
                VisitCodeGrid.Rows.Move(VisitCodeGrid.ActiveRow, dropIndex);
            }

            // Renumbers Ordinal from 1 in the grid, commits it, and then saves the order.
            foreach (UltraGridRow row in VisitCodeGrid.Rows)
            {
                row.SetGridRowValue("Ordinal", row.Index + 1);
            }
            VisitCodeGrid.UpdateData();
            UpdateOrdinals();
        }

        /// <summary>
        /// Hides Minute and leaves only Select editable, so the user ticks boxes beside the ":mm"
        /// labels.
        /// </summary>
        private void StartGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridLayout layout = e.Layout;
            UltraGridBand band = layout.Bands[0];
            layout.RemoveActiveAndSelectedAppearances();
            layout.MaxColScrollRegions = 1;
            layout.MaxRowScrollRegions = 1;
            Ultra.HideGridCol(band, new string[] { "Minute" });
            Ultra.SizeUltraGrid(StartGrid, true, true, false, false, false, false, true, false, false, false, AutoFitStyle.None, 1);
            layout.AutoFitStyle = AutoFitStyle.ExtendLastColumn;
            band.SetCellActivation(Activation.AllowEdit, new string[] { "Select" });
        }

        /// <summary>
        /// Commits the row on every tick, so each click reaches StartGrid_AfterRowUpdate without
        /// the user leaving the row.
        /// </summary>
        private void StartGrid_CellChange(object sender, CellEventArgs e)
        {
            if (e.Cell.Column.Key == "Select")
                e.Cell.Row.Update();
        }

        /// <summary>
        /// Saves a single minute: ticked inserts the start and unticked deletes it. Skipped during
        /// loads and bulk buttons.
        /// </summary>
        private void StartGrid_AfterRowUpdate(object sender, RowEventArgs e)
        {
            if (Loading || Updating)
                return;
            if (e.Row.GBool("Select"))
            {
                MySched.InsertVisitCodeStart(VisitCodeID, e.Row.GInt("Minute"));
                return;
            }
            MySched.DeleteVisitCodeStart(VisitCodeID, e.Row.GInt("Minute"));
        }

        /// <summary>
        /// Only Allow and MaxBook can be edited; Code and Name are read-only and Name takes the
        /// remaining width.
        /// </summary>
        private void DoctorGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridLayout layout = e.Layout;
            UltraGridBand band = layout.Bands[0];
            layout.MaxColScrollRegions = 1;
            layout.MaxRowScrollRegions = 1;
            layout.PerformAutoResizeColumns(false, PerformAutoSizeType.VisibleRows, true);
            band.LockColWidth(new string[] { "Allow", "MaxBook", "Code" });
            band.SetColWidth("Name", 10);
            layout.AutoFitStyle = AutoFitStyle.ExtendLastColumn;
            band.SetCellActivation(Activation.AllowEdit, new string[] { "Allow", "MaxBook" });
            band.SetCellActivation(Activation.NoEdit, new string[] { "Code", "Name" });
        }

        /// <summary>
        /// Switches the availability view to the newly active doctor.
        /// </summary>
        private void DoctorGrid_AfterRowActivate(object sender, EventArgs e)
        {
            if (Loading)
                return;
            this.ShowWaitCursor();
            LoadTimeBlocks();
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Ticking Allow while MaxBook is editable and null or 0 sets MaxBook to 1 before the
        /// commit; for example, a tick on a row showing 0 saves 1. Exceptions here are caught and
        /// ignored.
        /// </summary>
        private void DoctorGrid_CellChange(object sender, CellEventArgs e)
        {
            if (Loading)
                return;
            try
            {
                if (e.Cell.Column.Key == "Allow" && Convert.ToBoolean(e.Cell.Text) && e.Cell.Row.Cells["MaxBook"].Activation == Activation.AllowEdit)
                {
                    if (e.Cell.Row.Cells["MaxBook"].IsCellDbNull())
                        e.Cell.Row.SetGridRowValue("MaxBook", 1);
                    else if (e.Cell.Row.GInt("MaxBook") == 0)
                        e.Cell.Row.SetGridRowValue("MaxBook", 1);
                }
                e.Cell.Row.Update();
            }
            catch
            {
            }
        }

        /// <summary>
        /// An allowed row saves the link with its MaxBook, and an unticked row deletes the link
        /// whatever its MaxBook is.
        /// </summary>
        private void DoctorGrid_AfterRowUpdate(object sender, RowEventArgs e)
        {
            if (Loading)
                return;
            if (e.Row.GBool("Allow"))
            {
                MySched.UpdateDoctorVisitCode(e.Row.GDoctorID(), VisitCodeID, e.Row.GInt("MaxBook"));
                return;
            }
            MySched.DeleteDoctorVisitCode(e.Row.GDoctorID(), VisitCodeID);
        }

        /// <summary>
        /// Both toggles reload the list and keep the current code selected. Move up and move down
        /// shift the row by one place and do nothing at either end, but they save the ordinals in
        /// every case.
        /// </summary>
        private void TbmList_ToolClick(object sender, ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "show_all":
                case "show_inactive":
                    if (VisitCodeGrid.ActiveRow != null)
                        LoadList(VisitCodeGrid.ActiveRow.GId(), false);
                    else
                        LoadList(0, false);
                    break;
                case "move_up":
                    if (VisitCodeGrid.ActiveRow != null)
                    {
                        if (VisitCodeGrid.ActiveRow.Index > 0)
                            VisitCodeGrid.Rows.Move(VisitCodeGrid.ActiveRow, VisitCodeGrid.ActiveRow.Index - 1);
                        UpdateOrdinals();
                    }
                    break;
                case "move_down":
                    if (VisitCodeGrid.ActiveRow != null)
                    {
                        if (VisitCodeGrid.ActiveRow.Index < VisitCodeGrid.Rows.Count - 1)
                            VisitCodeGrid.Rows.Move(VisitCodeGrid.ActiveRow, VisitCodeGrid.ActiveRow.Index + 1);
                        UpdateOrdinals();
                    }
                    break;
            }
        }

        /// <summary>
        /// UpdateData commits the rows, and each commit goes through DoctorGrid_AfterRowUpdate,
        /// which saves or deletes one provider link per row. Rows whose MaxBook is null or 0 are
        /// set to 1, as with a single tick, so no allowed row is saved with 0.
        /// </summary>
        private void AllowAllProvButton_Click(object sender, EventArgs e)
        {
            foreach (UltraGridRow row in DoctorGrid.Rows)
            {
                row.SetGridRowValue("Allow", true);
                if (row.Cells["MaxBook"].IsCellDbNull() || row.GInt("MaxBook") == 0)
                    row.SetGridRowValue("MaxBook", 1);
            }
            DoctorGrid.UpdateData();
        }

        /// <summary>
        /// Each committed row goes through DoctorGrid_AfterRowUpdate and deletes its link; the
        /// MaxBook values stay in the grid.
        /// </summary>
        private void DisallowAllProvButton_Click(object sender, EventArgs e)
        {
            foreach (UltraGridRow row in DoctorGrid.Rows)
            {
                row.SetGridRowValue("Allow", false);
            }
            DoctorGrid.UpdateData();
        }

        /// <summary>
        /// With Updating set, any row commit that reaches StartGrid_AfterRowUpdate returns early,
        /// and a single bulk insert saves all the starts.
        /// </summary>
        private void StartAllButton_Click(object sender, EventArgs e)
        {
            Updating = true;
            foreach (UltraGridRow row in StartGrid.Rows)
            {
                row.SetGridRowValue("Select", true);
            }
            MySched.InsertVisitCodeStartAll(VisitCodeID);
            Updating = false;
        }

        /// <summary>
        /// Likewise suppresses per-row deletes, and then makes one DeleteVisitCodeStart call with
        /// only the visit code id.
        /// </summary>
        private void StartNoneButton_Click(object sender, EventArgs e)
        {
            Updating = true;
            foreach (UltraGridRow row in StartGrid.Rows)
            {
                row.SetGridRowValue("Select", false);
            }
            MySched.DeleteVisitCodeStart(VisitCodeID);
            Updating = false;
        }
    }
}
