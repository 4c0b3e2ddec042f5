/*
 * Shows the bookings of one time slot as a grid beside a time label. Grid columns 1 to 5 take
 * appointments whose visit code matches the control's VisitCodeID, column 6 takes all others, and
 * hidden column 0 holds a 1-based row ordinal. SchedDataList records which row and column holds
 * each appointment; removal and drops rebuild the whole grid from that list. Initialize must run
 * before AddAppt, because it creates the list and the first row. Mouse clicks raise OnAdd or
 * OnShowMenu, and dragging a filled cell onto another instance moves the appointment there and
 * raises OnMoveAppt.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using System.Linq;
using System.Drawing;
using CydeVo;

namespace NorroTra.Modules.Scheduler
{
    public partial class ClusterBookGridView : UserControl
    {
        public ClusterBookGridView()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Stores the slot settings, shows the time and starts with one empty row.
        /// </summary>
        public void Initialize(DateTime timeSlot, int doctorId, int maxBook, int visitCodeId)
        {
            TimeSlot = timeSlot;
            DoctorID = doctorId;
            MaxBook = maxBook;
            VisitCodeID = visitCodeId;

            TimeLabel.Text = timeSlot.NiceTime();
            // The list has to exist before AddRow, which reads its Count.
            SchedDataList = new List<SchedData>();
            AddRow();
        }
        public event EventHandler<ZendeTor.DateEventArgs> OnAdd;
        public event EventHandler<ZendeTor.ApptEventArgs> OnShowMenu;
        public event EventHandler<ZendeTor.ApptEventArgs> OnMoveAppt;
        public DateTime TimeSlot { get; private set; }
        public int DoctorID { get; private set; }
        public int MaxBook { get; private set; }
        public int VisitCodeID { get; private set; }
        /// <summary>
        /// Maps each placed appointment to its grid row and column, so GetAppt can find the
        /// appointment behind a clicked or dragged cell.
        /// </summary>
        private List<SchedData> SchedDataList { get; set; }
        /// <summary>
        /// Walks the rows in order and fills the first empty cell the appointment's visit code
        /// allows, so earlier rows fill before later ones.
        /// </summary>
        public void AddAppt(CydeVo.Model.SchedAppt appt)
        {
            var r = 0;
            var g = 0;
            var b = 0;

            // Find first empty cell
            foreach (UltraGridRow row in DataGrid.Rows)
            {
                // A matching visit code scans columns 1 to 5 of this row; any other code only
                // checks column 6.
                if (appt.VisitCodeID == VisitCodeID)
                {
                    for (var col = 1; col <= 5; col++)
                    {
                        // Find first empty col for this row
                        if (row.Cells[col].Value.ToString().Length == 0)
                        {
                            // A DoctorID of 0 adds the doctor in brackets after the name.
                            row.Cells[col].Value = $"{appt.LastName.TitleCase()}, {appt.FirstName.TitleCase()}" + (DoctorID == 0 ? $" ({appt.Doctor})" : "");
                            if (appt.ApptStatus == "SI")
                                row.Cells[col].ButtonAppearance.Image = Methods.GetAppImage(ZendeTor.Images.Fa.Eye);
                                
                            // Track
                            SchedDataList.Add(new SchedData(row.Index, col, appt));
                            // add a row if needed
                            if (col == 5)
                                CheckAddRow();
                            // Each placed appointment raises the count, so the label style is
                            // checked again.
                            CheckMaxBook();
                            return;
                        }
                    }
                }
                else
                {
                    // put other appts into last column
                    if (row.Cells[6].Value.ToString().Length == 0)
                    {
                        row.Cells[6].Value = $"{appt.VisitCode} {appt.LastName.TitleCase()}, {appt.FirstName.TitleCase()}" + (DoctorID == 0 ? $" ({appt.Doctor})" : "");
                        // GetArgbColor gets r, g and b by ref, and FormatCellButton then picks the
                        // text colour from them.
                        row.Cells[6].ButtonAppearance.BackColor = Methods.GetArgbColor(appt.Color, ref r, ref g, ref b);
                        FormatCellButton(row.Cells[6], r, g, b);
                        row.Cells[6].ButtonAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.None;
                        if (appt.ApptStatus == "SI")
                            row.Cells[6].ButtonAppearance.Image = Methods.GetAppImage(ZendeTor.Images.Fa.Eye);
                        // Track
                        SchedDataList.Add(new SchedData(row.Index, 6, appt));
                        CheckMaxBook();
                        return;
                    }
                }
            }
            // Need a new row if not found
            AddRow();
            // When no row had room, a row is added and the call repeats. The new row's cells start
            // empty, so the second pass places the appointment.
            AddAppt(appt);
        }
        /// <summary>
        /// Drops only the first entry whose ID matches, then rebuilds the grid even if nothing was
        /// removed.
        /// </summary>
        public void RemoveAppt(CydeVo.Model.SchedAppt appt)
        {
            // Remove from Array
            for (var i = 0; i <= SchedDataList.Count - 1; i++)
            {
                if (SchedDataList[i].Appt.ID == appt.ID)
                {
                    SchedDataList.RemoveAt(i);
                    break;
                }
            }
            RefreshAppts();
        }
        /// <summary>
        /// Returns null when no tracked appointment sits at that position.
        /// </summary>
        public CydeVo.Model.SchedAppt GetAppt(int row, int col)
        {
            var datas = SchedDataList.Where(x => x.Row == row && x.Col == col);
            return datas.Any() ? datas.First().Appt : null;
        }
        /// <summary>
        /// Adds a data row and numbers it from 1.
        /// </summary>
        private void AddRow()
        {
            GridDataSource.Rows.Add();
            DataGrid.Rows[DataGrid.Rows.Count - 1].Cells["Ordinal"].Value = DataGrid.Rows.Count;
            // Sizes the control to its rows, for example 2 rows give 2 × 25 + 20 = 70 pixels.
            Height = (DataGrid.Rows.Count * 25) + 20;
            // Once the booked count reaches MaxBook, columns 1 to 5 of the new row are disabled;
            // column 6 stays usable.
            if (SchedDataList.Count >= MaxBook)
            {
                for (var col = 1; col <= 5; col++)
                {
                    DataGrid.Rows[DataGrid.Rows.Count - 1].Cells[col].Activation = Activation.Disabled;
                }
            }
            CheckMaxBook();
        }
        /// <summary>
        /// Called when column 5 fills. With MaxBook 6 and a fifth appointment placed, 5 &lt;= 6, so
        /// a row is added.
        /// </summary>
        private void CheckAddRow()
        {
            // Add new row if max not reached
            if (SchedDataList.Count <= MaxBook)
                AddRow();
        }
        /// <summary>
        /// Column 6 entries count too, so other visit codes can push the label to "Severe".
        /// </summary>
        private void CheckMaxBook()
        {
            TimeLabel.StyleSetName = SchedDataList.Count >= MaxBook ? "Severe" : "";
        }
        /// <summary>
        /// Leaves one empty row, as Initialize does.
        /// </summary>
        private void ClearAppts()
        {
            GridDataSource.Rows.Clear();
            SchedDataList.Clear();
            AddRow();
        }
        /// <summary>
        /// Rebuilds the grid so that checked-in appointments come first by CheckinTime, then the
        /// rest by EntryDate, and every tracked row and column is set again.
        /// </summary>
        private void RefreshAppts()
        {
            // Build a list of appts
            var apptList = new List<CydeVo.Model.SchedAppt>();
            // The appointments are copied out first because ClearAppts empties SchedDataList.
            foreach (var schedData in SchedDataList)
            {
                apptList.Add(schedData.Appt);
            }

            // Clear cells
            ClearAppts();

            // Add checked in
            foreach (var appt in apptList.Where(x => x.CheckinTime != null).OrderBy(o => o.CheckinTime))
            {
                AddAppt(appt);
            }

            // Add not checked in
            foreach (var appt in apptList.Where(x => x.CheckinTime == null).OrderBy(o => o.EntryDate))
            {
                AddAppt(appt);
            }

        }
        /// <summary>
        /// The 0,0 position is only a placeholder; RefreshAppts re-adds every appointment and
        /// records its real cell.
        /// </summary>
        private void AddAndRefreshAppts(CydeVo.Model.SchedAppt appt)
        {
            // Track
            SchedDataList.Add(new SchedData(0, 0, appt));
            RefreshAppts();
        }
        /// <summary>
        /// Picks black or white text by the first channel below 200. For example, (100, 220, 230)
        /// gives black, (100, 100, 100) gives white, and (200, 150, 250) gives white because r &gt;
        /// 200 fails. When all three are 200 or more, ForeColor is left unchanged.
        /// </summary>
        private void FormatCellButton(UltraGridCell cell, int r, int g, int b)
        {
            if (r < 200)
            {
                if (g > 200 && b > 200)
                    cell.ButtonAppearance.ForeColor = Color.Black;
                else
                    cell.ButtonAppearance.ForeColor = Color.White;
            }
            else if (g < 200)
            {
                if (r > 200 && b > 200)
                    cell.ButtonAppearance.ForeColor = Color.Black;
                else
                    cell.ButtonAppearance.ForeColor = Color.White;
            }
            else if (b < 200)
            {
                if (r > 200 && g > 200)
                    cell.ButtonAppearance.ForeColor = Color.Black;
                else
                    cell.ButtonAppearance.ForeColor = Color.White;
            }
        }
        /// <summary>
        /// Column 6 gets visit code 0; the other columns use the control's own code.
        /// </summary>
        private int GetVisitCodeId(int column)
        {
            return column == 6 ? 0 : VisitCodeID;
        }

        #region Events
        /// <summary>
        /// Hit-tests the release point and does nothing unless it is over a cell.
        /// </summary>
        private void DataGrid_MouseUp(object sender, MouseEventArgs e)
        {
            var ui = DataGrid.DisplayLayout.UIElement.ElementFromPoint(e.Location);
            if (ui == null)
                return;
            var uCell = (UltraGridCell)ui.GetContext(typeof(UltraGridCell));
            if (uCell == null)
                return;

            if (e.Button == MouseButtons.Left)
            {
                if (uCell.Value.ToString().Length == 0)
                {
                    this.ShowWaitCursor();
                    // A left click on an empty cell asks the handler to book this slot, doctor and
                    // visit code.
                    OnAdd?.Invoke(this, new ZendeTor.DateEventArgs(TimeSlot, DoctorID) { VisitCodeID = GetVisitCodeId(uCell.Column.Index) } );
                    this.ShowDefaultCursor();
                }
            }
            else if (e.Button == MouseButtons.Right)
            {
                // A right click on a filled cell looks up its appointment and raises OnShowMenu
                // only if one is tracked there.
                if (uCell.Value.ToString().Length > 0)
                {
                    this.ShowWaitCursor();
                    var appt = GetAppt(uCell.Row.Index, uCell.Column.Index);
                    if (appt != null) OnShowMenu?.Invoke(this, new ZendeTor.ApptEventArgs(appt));
                    this.ShowDefaultCursor();
                }
            }

        }
        /// <summary>
        /// A drag starts only with the left button, on a filled cell, over its button element.
        /// </summary>
        private void DataGrid_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
                return;

            var ui = DataGrid.DisplayLayout.UIElement.ElementFromPoint(new Point(e.X, e.Y));
            if (ui == null) return;

            var uCell = (UltraGridCell)ui.GetContext(typeof(UltraGridCell));
            if (uCell == null) return;

            if (uCell.Value.ToString().Length == 0) return;

            var buttonElement = ui.GetAncestor(typeof(CellButtonUIElement));
            if (buttonElement != null)
            {
                // The drag cursor is built from an image of the pressed button, and the cell
                // itself is the drag data.
                MyDragCursor = CursorUtil.CreateCursor(buttonElement.DrawToBitmap(false, Infragistics.Win.AlphaBlendMode.DisableAlphaBlending));
                DoDragDrop(uCell, DragDropEffects.Move);
            }
        }
        /// <summary>
        /// Accepts every drag as a move; DataGrid_DragDrop checks what was dropped.
        /// </summary>
        private void DataGrid_DragOver(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;

        }
        /// <summary>
        /// Drop coordinates come in screen space and are converted to grid space before
        /// hit-testing.
        /// </summary>
        private void DataGrid_DragDrop(object sender, DragEventArgs e)
        {
            // Drop into a cell
            var point = DataGrid.PointToClient(new Point(e.X, e.Y));
            var element = DataGrid.DisplayLayout.UIElement.ElementFromPoint(point);

            var row = element.GetContext(typeof(UltraGridRow), true) as UltraGridRow;
            var column = element.GetContext(typeof(UltraGridColumn), true) as UltraGridColumn;

            // A drop only needs a row under the pointer; the target row and column do not decide
            // where the appointment goes.
            if (row == null) return;

            // Move
            // Retrieve the grid cell that was dragged 
            var uCell = (UltraGridCell)e.Data.GetData(typeof(UltraGridCell));
            if (uCell == null) return;
            // The source is the control that owns the dragged cell's grid; a drop back onto the
            // same control is ignored.
            var dragSourceGrid = (ClusterBookGridView)uCell.Band.Layout.Grid.Parent;
            // Same grid. Do nothing
            if (dragSourceGrid == this) return;
            // Get the appt
            var appt = dragSourceGrid.GetAppt(uCell.Row.Index, uCell.Column.Index);
            if (appt == null) return;

            this.ShowWaitCursor();
            // Send change event
            OnMoveAppt?.Invoke(this, new ZendeTor.ApptEventArgs(appt));
            // Remove from current and add to new
            dragSourceGrid.RemoveAppt(appt);
            // OnMoveAppt is raised before the source removes the appointment. The target then adds
            // it, and its sort order decides the final cell.
            AddAndRefreshAppts(appt);
            this.ShowDefaultCursor();
        }
        #endregion
        /// <summary>
        /// One tracked placement: a grid row index, a column index and the appointment shown there.
        /// </summary>
        private class SchedData
        {
            public SchedData(int row, int col, CydeVo.Model.SchedAppt appt)
            {
                Row = row;
                Col = col;
                Appt = appt;
            }
            public int Row { get; set; }
            public int Col { get; set; }
            public CydeVo.Model.SchedAppt Appt { get; set; }
        }
        /// <summary>
        /// Holds the cursor built from the dragged button's image in DataGrid_MouseDown.
        /// </summary>
        public Cursor MyDragCursor;
    }
}
