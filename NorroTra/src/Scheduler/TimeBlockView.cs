/*
 * A day-by-time grid for editing which time blocks are set for a visit code, a doctor, both or
 * neither. Rows are blocks spaced by Increment, and the seven day columns are buttons painted with
 * the schedule color when the (day, block) pair is in TimeBlocks and white otherwise. Initialize
 * must run first: it stores the IDs, loads TimeBlocks and DayList, builds both images and binds
 * the grid. Cell clicks toggle one block, and Fill and Clear apply to the checked days within the
 * From–To range; each change updates TimeBlocks and MySched together and raises
 * OpenTimeBlocksChanged. Default and Copy write through SchedSetupBp and then raise OnRefresh.
 */
using Infragistics.Win.UltraWinGrid;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinToolTip;

namespace NorroTra.Modules.Scheduler
{
    public partial class TimeBlockView : UserControl
    {
        public TimeBlockView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Raised only by the Default and Copy handlers, after they write through SchedSetupBp.
        /// Those handlers don't reload TimeBlocks or the grid themselves.
        /// </summary>
        public event EventHandler OnRefresh;

        #region Properties
        /// <summary>
        /// In-memory (DayID, Time) pairs kept in step with MySched. InitializeRow paints each
        /// button from this list, so it must match what was written.
        /// </summary>
        public List<TimeBlock> TimeBlocks { get; set; }
        public bool ChangeMade { get; set; }
        public string Title { get => TitleLabel.Text; set => TitleLabel.Text = value; }
        /// <summary>
        /// Setting a different color rebuilds the colored image and repaints every row; setting the
        /// same color does nothing.
        /// </summary>
        public Color SchedColor { get => MyColor; set => SetSchedColor(value); }
        private IUserInfo TheUser => Constants.TheUser;
        private ISchedulerData MySched => TheUser.Location.SchedulerData;
        private int VisitCodeID { get; set; }
        private int DoctorID { get; set; }
        /// <summary>
        /// Days known to hold at least one block. DeleteTimeBlock sends a single deletion to
        /// MySched only for days in this list.
        /// </summary>
        private List<int> DayList { get; set; }
        /// <summary>
        /// Step between grid rows, in the same units as the block values; Initialize sets it,
        /// defaulting to 5.
        /// </summary>
        private int Increment { get; set; }
        private Color MyColor { get; set; }
        private Image Color_Image { get; set; }
        private Image White_Image { get; set; }
        #endregion

        #region Private Methods
        /// <summary>
        /// Skipping an unchanged color avoids building a new bitmap and reloading every row.
        /// </summary>
        private void SetSchedColor(Color col)
        {
            if (MyColor != col) 
            {
                MyColor = col;
                LoadColor();
                // Reloading all rows lets InitializeRow paint the set blocks with the new
                // Color_Image.
                TimeGrid.Rows.Refresh(RefreshRow.ReloadData);
            }
        }
        private void LoadColor()
        {
            // One bitmap is shared as the button image of every set cell.
            Color_Image = new Bitmap(300, 50);
            using (var Graphic = Graphics.FromImage(Color_Image))
            {
                using (var dBrush = new SolidBrush(MyColor))
                {
                    Graphic.FillRectangle(dBrush, 0, 0, Color_Image.Width, Color_Image.Height);
                }
            }
        }

        /// <summary>
        /// Builds a fresh DataTable on each call. Its columns are block, lbl and bold, then one
        /// two-letter day column per GetDow(1..7), so day columns sit at band indexes 3–9.
        /// </summary>
        private void ShowTimeGrid(int min_time_block)
        {
            try
            {
                var dataTable = new DataTable { Columns = { { "block", typeof(int) }, { "lbl" }, { "bold", typeof(bool) } } };

                for (var i = 1; i <= 7; i++)
                    dataTable.Columns.Add(Constants.GetDow(i).Substring(0, 2));

                // With Increment 5, block 60 gets the hour text from GetHour and is bold, while
                // block 65 gets the two-digit minute "05".
                for (var i = 0; i <= CydeVo.Extensions.ToSaTime(Convert.ToDateTime("11:55 PM")); i += Increment)
                {
                    var day = "";
                    var bold = false;
                    if (i % 60 == 0)
                    {
                        day = CydeVo.Extensions.GetHour(CydeVo.Extensions.FromSaTime(i));
                        bold = true;
                    }
                    else
                        day = CydeVo.Extensions.Right("00" + CydeVo.Extensions.FromSaTime(i).Minute, 2);

                    dataTable.Rows.Add(i, day, bold);
                }

                // Clearing the source first makes the grid rebind and run InitializeLayout and
                // InitializeRow against the new table.
                TimeGrid.DataSource = null;
                TimeGrid.DataSource = dataTable;

                // Scrolls to and activates the first row at or after min_time_block, so the grid
                // opens at the earliest stored block or at the From time.
                foreach (var row in TimeGrid.Rows)
                    if (row.GInt("block") >= min_time_block)
                    {
                        row.Activate();
                        TimeGrid.DisplayLayout.RowScrollRegions[0].FirstRow = row;
                        break;
                    }
            }
            catch (Exception ex) { Methods.LogError("TimeBlockView.ShowTimeGrid", ex); }
        }

        /// <summary>
        /// Linear search of TimeBlocks; a null list counts as no blocks set.
        /// </summary>
        private bool TimeBlockExists(int dayId, int tb)
        {
            if (TimeBlocks == null) return false;

            foreach (var row in TimeBlocks)
                if (row.DayID == dayId && row.Time == tb)
                    return true;

            return false;
        }

        private void SetCell(UltraGridCell aCell, bool val)
        {
            // DayID is the band column index minus 2, so the first day column (index 3) maps to
            // DayID 1, matching the counter in InitializeRow.
            var DayID = aCell.Column.Index - 2;
            var tb = aCell.Row.GInt("block");

            if (val)
            {
                // Adding only when absent keeps duplicate pairs out of TimeBlocks and out of
                // MySched.
                if (!TimeBlockExists(DayID, tb))
                {
                    var timeBlock = new TimeBlock(DayID, tb);
                    InsertTimeBlock(DayID, tb);
                    TimeBlocks.Add(timeBlock);
                    TheUser.HasMessage(MessageType.OpenTimeBlocksChanged);
                }
            }
            else
            {
                // Removes the first match only. The break is required because Remove changes the
                // list being enumerated, and continuing the loop would throw.
                foreach (var row in TimeBlocks)
                    if (row.DayID == DayID && row.Time == tb)
                    {
                        DeleteTimeBlock(DayID, tb);
                        TimeBlocks.Remove(row);
                        TheUser.HasMessage(MessageType.OpenTimeBlocksChanged);
                        break;
                    }
            }
            // Reloading just this row lets InitializeRow repaint its button images from the
            // updated TimeBlocks.
            aCell.Row.Refresh(RefreshRow.ReloadData);
        }

        private void InsertTimeBlock(int DayID, int TimeBlock)
        {
            if(!DayList.Contains(DayID)) DayList.Add(DayID);
            MySched.InsertSchedSetupDayTime(VisitCodeID, DoctorID, DayID, TimeBlock);
            // With no visit code, the doctor's own blocks are being edited, so
            // CheckDoctorTimeBlocks is also called for the added block.
            if (VisitCodeID ==0) MySched.CheckDoctorTimeBlocks(DoctorID, DayID, new List<int> { TimeBlock });
        }
        private void DeleteTimeBlock(int DayID, int TimeBlock)
        {
            // A day missing from DayList sends no deletion to MySched, though SetCell still drops
            // the block from TimeBlocks.
            if (!DayList.Contains(DayID)) return;
            MySched.DeleteSchedSetupDayTime(VisitCodeID, DoctorID, DayID, TimeBlock);
            if (VisitCodeID == 0) MySched.RemoveDoctorTimeBlocks(DoctorID, DayID, new List<int> { TimeBlock });
        }

        /// <summary>
        /// Both range ends and each row's time pass through Tcd with DateTime.Now, so FillCol and
        /// ClearCol compare them on the same basis.
        /// </summary>
        private DateTime GetTimeFrom()
        {
            return CydeVo.Extensions.Tcd(DateTime.Now, TimeFrom.DateTime);
        }

        private DateTime GetTimeTo()
        {
            return CydeVo.Extensions.Tcd(DateTime.Now, TimeTo.DateTime);
        }

        /// <summary>
        /// Both ends of the range are inclusive: From 8:00 to 8:15 with Increment 5 selects the
        /// four rows 8:00, 8:05, 8:10 and 8:15.
        /// </summary>
        private void FillCol(UltraGridColumn col)
        {
            var tb = new List<int>();
            foreach (var row in TimeGrid.Rows)
            { 
                if (CydeVo.Extensions.Tcd(DateTime.Now, CydeVo.Extensions.FromSaTime(row.GInt("block"))) >= GetTimeFrom() && CydeVo.Extensions.Tcd(DateTime.Now, CydeVo.Extensions.FromSaTime(row.GInt("block"))) <= GetTimeTo())
                {
                    tb.Add(row.GInt("block"));
                    // Each in-range cell is painted colored right away, whether or not its block
                    // was already stored; TimeGrid.Invalidate then redraws it.
                    row.Cells[col.Key].ButtonAppearance.Image = Color_Image;
                }
            }

            var DayID = col.Index - 2;
            var tbs = new List<int>();

            // Only blocks not already in TimeBlocks go into the batch insert, so blocks that
            // already exist are not written again.
            foreach (var row in tb)
                if (!TimeBlockExists(DayID, row))
                {
                    tbs.Add(row);
                    var timeBlock = new TimeBlock(DayID, row);
                    TimeBlocks.Add(timeBlock);
                }

            // Called even when tbs is empty; DayList gains the day only when at least one block
            // was added.
            MySched.InsertSchedSetupDayTimes(VisitCodeID, DoctorID, DayID, tbs);
            if (tbs.Count > 0 && !DayList.Contains(DayID)) DayList.Add(DayID);
            if (VisitCodeID == 0) MySched.CheckDoctorTimeBlocks(DoctorID, DayID, tbs);
            TimeGrid.Invalidate();
        }

        /// <summary>
        /// Every in-range block of the column is sent for deletion, stored or not. DayList is left
        /// unchanged.
        /// </summary>
        private void ClearCol(UltraGridColumn col)
        {
            var tb = new List<int>();
            foreach (var row in TimeGrid.Rows)
            {
                if (CydeVo.Extensions.Tcd(DateTime.Now, CydeVo.Extensions.FromSaTime(row.GInt("block"))) >= GetTimeFrom() && CydeVo.Extensions.Tcd(DateTime.Now, CydeVo.Extensions.FromSaTime(row.GInt("block"))) <= GetTimeTo())
                {
                    tb.Add(row.GInt("block"));
                    row.Cells[col.Key].ButtonAppearance.Image = White_Image;
                }
            }

            var DayID = col.Index - 2;
            // Walking backward lets RemoveAt drop entries without skipping the one that shifts
            // into the freed index.
            for (var i = TimeBlocks.Count - 1; i >= 0; i--)
                if (TimeBlocks[i].DayID == DayID && tb.Contains(TimeBlocks[i].Time))
                    TimeBlocks.RemoveAt(i);

            MySched.DeleteSchedSetupDayTimes(VisitCodeID, DoctorID, DayID, tb);
            if (VisitCodeID == 0) MySched.RemoveDoctorTimeBlocks(DoctorID, DayID, tb);
            TimeGrid.Invalidate();
        }

        private void TimeGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var layout = e.Layout;
            var band = layout.Bands[0];

            layout.MaxColScrollRegions = 1;
            layout.MaxRowScrollRegions = 1;

            // The bold flag only drives InitializeRow, and block values are read by code, so
            // neither needs to be visible.
            Ultra.HideGridCol(band, "block", "bold");
            band.Override.RowSelectors = DefaultableBoolean.False;
            band.Columns["lbl"].Header.Caption = "";
            band.Columns["lbl"].CellActivation = Activation.NoEdit;

            // lbl is not hidden, so it also becomes a 40-wide button column here; the line after
            // the loop widens it back to 50.
            foreach (var col in band.Columns)
                if (!col.Hidden)
                {
                    col.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
                    col.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
                    col.Width = 40;
                }
            band.Columns["lbl"].Width = 50;
        }

        private void TimeGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            if (e.Row.GBool("bold"))
                e.Row.Cells["lbl"].Appearance.FontData.Bold = DefaultableBoolean.True;

            // The counter numbers the day columns from 1 in column order. This matches DayID =
            // Index − 2 only while the three fixed columns come first.
            var i = 0;
            foreach (var col in e.Row.Band.Columns)
                switch (col.Key)
                {
                    case "block":
                    case "lbl":
                    case "bold":
                        break;

                    default:
                        i++;
                        if (TimeBlockExists(i, e.Row.GInt("block")))
                            e.Row.Cells[col.Key].ButtonAppearance.Image = Color_Image;
                        else
                            e.Row.Cells[col.Key].ButtonAppearance.Image = White_Image;
                        break;
                }
        }
        #endregion

        #region Events

        /// <summary>
        /// A click toggles the block: absent pairs are added, present ones removed.
        /// </summary>
        private void TimeGrid_ClickCellButton(object sender, CellEventArgs e) => SetCell(e.Cell, !TimeBlockExists(e.Cell.Column.Index - 2, e.Cell.Row.GInt("block")));

        private void SaEditor_CheckedChanged(object sender, EventArgs e)
        {
            // Checking Sa unchecks Mo through Fr; Su and unchecking Sa are left alone.
            if (SaEditor.Checked)
                MoEditor.Checked = TuEditor.Checked = WeEditor.Checked = ThEditor.Checked = FrEditor.Checked = false;
        }

        private void FillButton_Click(object sender, EventArgs e)
        {
            Extensions.ShowWaitCursor(this);
            var i = 0;
            // Day columns are numbered as in InitializeRow, and each checkbox fills the column
            // with the matching number, Su as 1 through Sa as 7.
            foreach (var col in TimeGrid.DisplayLayout.Bands[0].Columns)
                switch (col.Key)
                {
                    case "block":
                    case "lbl":
                    case "bold":
                        break;

                    default:
                        i++;
                        if (SuEditor.Checked && i == 1) FillCol(col);
                        if (MoEditor.Checked && i == 2) FillCol(col);
                        if (TuEditor.Checked && i == 3) FillCol(col);
                        if (WeEditor.Checked && i == 4) FillCol(col);
                        if (ThEditor.Checked && i == 5) FillCol(col);
                        if (FrEditor.Checked && i == 6) FillCol(col);
                        if (SaEditor.Checked && i == 7) FillCol(col);

                        break;
                }
            // A single change message is raised after all columns are filled, instead of one per
            // column.
            TheUser.HasMessage(MessageType.OpenTimeBlocksChanged);
            Extensions.ShowDefaultCursor(this);
        }

        private void ClearButton_Click(object sender, EventArgs e)
        {
            Extensions.ShowWaitCursor(this);
            var i = 0;
            // Uses the same day numbering as FillButton_Click, but clears instead.
            foreach (var col in TimeGrid.DisplayLayout.Bands[0].Columns)
                switch (col.Key)
                {
                    case "block":
                    case "lbl":
                    case "bold":
                        break;

                    default:
                        i++;
                        if (SuEditor.Checked && i == 1) ClearCol(col);
                        if (MoEditor.Checked && i == 2) ClearCol(col);
                        if (TuEditor.Checked && i == 3) ClearCol(col);
                        if (WeEditor.Checked && i == 4) ClearCol(col);
                        if (ThEditor.Checked && i == 5) ClearCol(col);
                        if (FrEditor.Checked && i == 6) ClearCol(col);
                        if (SaEditor.Checked && i == 7) ClearCol(col);

                        break;
                }
            TheUser.HasMessage(MessageType.OpenTimeBlocksChanged);
            Extensions.ShowDefaultCursor(this);
        }

        private void DefaultButton_Click(object sender, EventArgs e) 
        {
            Extensions.ShowWaitCursor(this);
            using (var bp = new SchedSetupBp(TheUser.ConnectionString))
            {
                // The first branch whose IDs are positive picks the source: visit code with doctor
                // copies from staff, visit code alone from staff defaults, doctor alone from
                // doctor default hours, else office hours.
                if (VisitCodeID > 0 && DoctorID > 0) bp.InsertVisitCodeFromStaff(VisitCodeID, DoctorID);
                else if (VisitCodeID > 0) bp.InsertVisitCodeStaffDefault(VisitCodeID);
                else if (DoctorID > 0) bp.InsertDoctorDefaultHours(DoctorID);
                else bp.InsertDefaultOfficeHours();
            }
            TheUser.HasMessage(MessageType.SchedSetupDataChanged);
            TheUser.HasMessage(MessageType.OpenTimeBlocksChanged);
            // The defaults are written to the database only; TimeBlocks and the grid stay as they
            // were until a subscriber reloads them.
            OnRefresh?.Invoke(this, EventArgs.Empty);
            Extensions.ShowDefaultCursor(this);
        }

        /// <summary>
        /// The button is visible only when both IDs are positive, as set in Initialize.
        /// </summary>
        private void CopyButton_Click(object sender, EventArgs e)
        {
            Extensions.ShowWaitCursor(this);
            using (var bp = new SchedSetupBp(TheUser.ConnectionString))
            {
                bp.InsertVisitCodeDoctorDefault(VisitCodeID, DoctorID);
            }
            TheUser.HasMessage(MessageType.SchedSetupDataChanged);
            TheUser.HasMessage(MessageType.OpenTimeBlocksChanged);
            OnRefresh?.Invoke(this, EventArgs.Empty);
            Extensions.ShowDefaultCursor(this);
        }
        #endregion

        /// <summary>
        /// Can be called again on the same control. If tbList is null, the existing TimeBlocks are
        /// kept rather than cleared, while DayList is always emptied.
        /// </summary>
        public void Initialize(int visitCodeId, int doctorId, List<SchedSetupDayTime> tbList, Color color, int increment = 5)
        {
            VisitCodeID = visitCodeId;
            DoctorID = doctorId;
            Increment = increment;
            MyColor = color;
            
            CopyButton.Visible = VisitCodeID > 0 && DoctorID > 0;

            if (DayList == null)
                DayList = new List<int>();
            else DayList.Clear();

            ChangeMade = false;
            if (TimeBlocks == null)
                TimeBlocks = new List<TimeBlock>();

            // -1 marks "no block seen", so both extremes come from the first row and are widened
            // by each later row.
            var min_val = -1;
            var max_val = -1;
            if (tbList != null)
            {
                TimeBlocks.Clear();
                foreach (var row in tbList)
                {
                    if (min_val == -1 || row.TimeBlock < min_val) min_val = row.TimeBlock;
                    if (max_val == -1 || row.TimeBlock > max_val) max_val = row.TimeBlock;
                    TimeBlocks.Add(new TimeBlock(row.DayID, row.TimeBlock));
                    if(!DayList.Contains(row.DayID)) DayList.Add(row.DayID);
                }
            }
            // Both images must exist before ShowTimeGrid, because InitializeRow assigns them to
            // every day cell as rows are bound.
            LoadColor();
            White_Image = new Bitmap(300, 50);
            using (Graphics Graphic = Graphics.FromImage(White_Image))
            {
                using (SolidBrush dBrush = new SolidBrush(Color.White))
                {
                    Graphic.FillRectangle(dBrush, 0, 0, White_Image.Width, White_Image.Height);
                }
            }
            // The range editors start at the earliest and latest stored blocks, or at 8:00 AM and
            // 5:00 PM when no blocks were given.
            if (min_val > -1)
                TimeFrom.Value = CydeVo.Extensions.Tcd(DateTime.Now, CydeVo.Extensions.FromSaTime(min_val));
            else
                TimeFrom.Value = CydeVo.Extensions.Tcd(DateTime.Now, Convert.ToDateTime("8:00 AM"));
            
            if (max_val > -1)
                TimeTo.Value = CydeVo.Extensions.Tcd(DateTime.Now, CydeVo.Extensions.FromSaTime(max_val));
            else
                TimeTo.Value = CydeVo.Extensions.Tcd(DateTime.Now, Convert.ToDateTime("5:00 PM"));

            // The grid scrolls to the earliest stored block, or else to the From time just set.
            ShowTimeGrid(min_val > -1 ? min_val : CydeVo.Extensions.ToSaTime(TimeFrom.DateTime));

            // Tooltip text follows the same ID combinations as the DefaultButton_Click branches.
            if (VisitCodeID > 0 && DoctorID > 0)
            {
                Formatting.SetTooltip(ToolTipManager, DefaultButton, "Fill time blocks from STAFF", TooltipTitle, true);
                Formatting.SetTooltip(ToolTipManager, CopyButton, "Fill time blocks from provider default hours", TooltipTitle, true);
            }
            else if (VisitCodeID > 0)
                Formatting.SetTooltip(ToolTipManager, DefaultButton, "Fill time blocks from office hours", TooltipTitle, true);
            else if (DoctorID > 0)
                Formatting.SetTooltip(ToolTipManager, DefaultButton, "Fill time blocks from office hours", TooltipTitle, true);
            else
                Formatting.SetTooltip(ToolTipManager, DefaultButton, "Fill time blocks", TooltipTitle, true);
        }
        private readonly string TooltipTitle = "Time Blocks";
    }
}
