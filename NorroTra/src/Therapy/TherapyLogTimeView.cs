/*
 * Shows a therapy log's time entries in an editable grid and writes them back when the user saves.
 * Initialize fills the grid from the data access object, taking times from a sign-in time and a
 * minute count when a stored entry has no start. Times are edited through a right-click menu that
 * opens a time editor dialog, and rows are removed with a per-row delete button whose IDs are
 * queued in ToDelete. Save validates all rows, runs the queued deletes, then writes either a
 * single start and end or a list of ID and range records. Initialize must run before Save, since
 * Db, TherapyLogID and VisitDate are set only there.
 */
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using CydeVo;
using ZendeTor;
using NorroTra.Modules.Common;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace NorroTra.Modules.Therapy
{
    /// <summary>
    /// Save and Cancel both close ParentForm, so the control must be hosted in a form before either
    /// button is clicked.
    /// </summary>
    public class TherapyLogTimeView : UserControl
    {
        /// <summary>
        /// Created by ShowMenu on the first right-click and kept afterwards; it also carries the ID
        /// and times of the row it was last opened for, which PopupMenu_ToolClick reads back.
        /// </summary>
        private NorroTra.Modules.Common.PopupMenu PopupMenu;
        private IContainer components;
        private Infragistics.Win.Misc.UltraButton CancelButton;
        private Infragistics.Win.Misc.UltraButton SaveButton;
        private UltraGrid TimeGrid;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource GridDataSource;
        /// <summary>
        /// Becomes true only after Save succeeds from the Save button; Cancel leaves it false.
        /// </summary>
        public bool Saved { get; private set; }
        /// <summary>
        /// Db, TherapyLogID and VisitDate are assigned only in Initialize, so they hold null or
        /// default values until it runs.
        /// </summary>
        private IEhrDataAccess Db { get; set; }
        private int TherapyLogID { get; set; }
        /// <summary>
        /// Passed to Tcd in GetTime, and used as the editor's starting time when a cell is empty.
        /// </summary>
        private DateTime VisitDate { get; set; }
        private List<int> ToDelete { get; set; }

        /// <summary>
        /// Constructor. ToDelete starts empty and only grows through the grid's delete button; it
        /// is read once per save.
        /// </summary>
        public TherapyLogTimeView()
        {
            InitializeComponent();
            ToDelete = new List<int>();
        }

        /// <summary>
        /// Loads the stored time entries into the grid. A row with no stored start takes signedIn
        /// as its start and signedIn plus totalMinutes as its stop, e.g. 9:00 and 45 gives 9:00 to
        /// 9:45. If signedIn is also null, both cells stay empty.
        /// </summary>
        public void Initialize(IEhrDataAccess db, int therapyLogId, DateTime visitDate, DateTime? signedIn, int totalMinutes)
        {
            Db = db;
            TherapyLogID = therapyLogId;
            VisitDate = visitDate;
            // Each stored record becomes one grid row in the order returned; the grid is cleared
            // first so a second call to Initialize does not append duplicate rows.
            var list = db.GetTherapyLogTime(TherapyLogID);
            GridDataSource.Rows.Clear();
            foreach (var record in list)
            {
                DateTime? start = null;
                DateTime? stop = null;
                if (record.StartTime.HasValue)
                {
                    start = record.StartTime.Value;
                    // A missing stop falls back to the start, giving a zero-length range that
                    // still passes the start-before-end check in Save.
                    stop = record.StopTime.HasValue ? record.StopTime.Value : record.StartTime.Value;
                }
                else
                {
                    if (signedIn.HasValue)
                    {
                        start = signedIn.Value;
                        stop = start.Value.AddMinutes(totalMinutes);
                    }
                }
                GridDataSource.Rows.Add(new object[] { record.ID, start, stop });
            }
            // With no stored entries, one row with ID 0 is added so there is always something to
            // edit. Save then goes down the single-row path rather than saving per ID.
            if (TimeGrid.Rows.Count == 0)
            {
                if (signedIn.HasValue)
                {
                    GridDataSource.Rows.Add(new object[] { 0, signedIn.Value, signedIn.Value.AddMinutes(totalMinutes) });
                }
                else
                {
                    // Both cells stay empty here, so Save refuses until the user fills them
                    // through the menu or the grid.
                    GridDataSource.Rows.Add(new object[] { 0, null, null });
                }
            }
            // The delete column is hidden when one row or none remains, so the initial data cannot
            // be emptied from the grid.
            if (TimeGrid.Rows.Count <= 1)
            {
                TimeGrid.DisplayLayout.Bands[0].Columns["delete"].Hidden = true;
            }
        }

        /// <summary>
        /// Builds the menu once and reuses it afterwards. Only the first build attaches ToolClick,
        /// so the handler is never wired twice.
        /// </summary>
        private void ShowMenu(UltraGridRow dRow)
        {
            // Clearing the tools before initialising again keeps the menu from gathering another
            // pair of buttons on each right-click.
            if (PopupMenu == null)
            {
                PopupMenu = new NorroTra.Modules.Common.PopupMenu();
                PopupMenu.Initialize(String.Empty, Font);
                PopupMenu.ToolClick += new ToolClickEventHandler(PopupMenu_ToolClick);
            }
            else
            {
                PopupMenu.ClearTools();
                PopupMenu.Initialize(String.Empty, Font);
            }
            // The row's ID and current times are stored on the menu because the grid row is found
            // again by ID once the time editor closes.
            PopupMenu.ID = dRow.GId();
            PopupMenu.SetValue("StartTime", dRow.GDateTimeNull("StartTime"));
            PopupMenu.SetValue("StopTime", dRow.GDateTimeNull("StopTime"));
            PopupMenu.AddButton("start", "Edit Start Time", Methods.GetAppImage("edit"));
            PopupMenu.AddButton("stop", "Edit Stop Time", Methods.GetAppImage("edit"));
            PopupMenu.ShowMenu(TimeGrid);
        }

        /// <summary>
        /// Returns null for an empty cell. Otherwise the cell value is passed to Tcd with VisitDate
        /// as its receiver.
        /// </summary>
        private DateTime? GetTime(UltraGridRow dRow, string key)
        {
            if (dRow.IsCellDbNull(key))
            {
                return null;
            }
            return VisitDate.Tcd(dRow.GDateTime(key));
        }

        /// <summary>
        /// Checks every row before anything is written, so a bad row stops the save before any
        /// delete runs. Any exception is shown to the user and reported as failure.
        /// </summary>
        private bool Save()
        {
            // Commits any cell still being edited to the data source, so the values read below
            // include what the user was typing.
            TimeGrid.UpdateData();
            try
            {
                foreach (var row in TimeGrid.Rows)
                {
                    // Rows are checked in grid order, and the first row that breaks a rule stops
                    // the loop with the message for that rule.
                    var st = GetTime(row, "StartTime");
                    var ed = GetTime(row, "StopTime");
                    if (!st.HasValue || !ed.HasValue)
                    {
                        Methods.DisplayMsg("Please indicate both a start and end time for each record.", String.Empty, false);
                        return false;
                    }
                    // Equal start and stop times are allowed; only a start later than the stop is
                    // refused.
                    if (st.Value > ed.Value)
                    {
                        Methods.DisplayMsg("Start Time must occur before End Time", String.Empty, false);
                        return false;
                    }
                }
                // Deletes go out before the update, and a failure further on does not undo them.
                foreach (var id in ToDelete)
                {
                    Db.DeleteTherapyLogTime(id);
                }
                // A single row updates the log's own start and end through
                // UpdateTherapyLogStartAndEnd. Several rows are sent together as ID and range
                // records.
                if (TimeGrid.Rows.Count == 1)
                {
                    // Both values are non-null here, because the validation loop above returned on
                    // any empty cell.
                    var st = GetTime(TimeGrid.Rows[0], "StartTime");
                    var ed = GetTime(TimeGrid.Rows[0], "StopTime");
                    // A new TherapyLogBp is created on the same connection string and disposed as
                    // soon as the call returns.
                    using (var bp = new TherapyLogBp(Db.DbConnStr))
                    {
                        bp.UpdateTherapyLogStartAndEnd(TherapyLogID, st.Value, ed.Value);
                    }
                }
                else
                {
                    var records = new List<IdAndDateRange>();
                    foreach (var row in TimeGrid.Rows)
                    {
                        // Each row keeps its grid ID, so rows that were added with ID 0 are sent
                        // to UpdateTherapyLogTimes with ID 0.
                        records.Add(new IdAndDateRange(row.GId(), GetTime(row, "StartTime").Value, GetTime(row, "StopTime").Value));
                    }
                    using (var bp = new TherapyLogBp(Db.DbConnStr))
                    {
                        bp.UpdateTherapyLogTimes(TherapyLogID, records);
                    }
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayMsg("An error occurred while saving:\r\n\r\n" + ex.Message, "Therapy Log", false);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Handles both menu buttons: it opens a time editor seeded with the time stored on the
        /// menu, and on save writes the chosen time into the grid row that has the menu's ID. Any
        /// other tool key returns at once.
        /// </summary>
        private void PopupMenu_ToolClick(object sender, ToolClickEventArgs e)
        {
            DateTime time;
            string caption;
            if (e.Tool.Key == "start")
            {
                caption = "Edit Start Time";
                // An empty StartTime when the menu was opened falls back to the visit date. The
                // same holds for StopTime below.
                time = PopupMenu.GetValue("StartTime") as DateTime? ?? VisitDate;
            }
            else if (e.Tool.Key == "stop")
            {
                caption = "Edit Stop Time";
                time = PopupMenu.GetValue("StopTime") as DateTime? ?? VisitDate;
            }
            else
            {
                return;
            }
            using (var cf = new ControlForm())
            {
                using (var editing = new TimeEditor())
                {
                    Methods.InitializeForm(cf, editing, caption);
                    editing.Initialize(String.Empty, time);
                    // ShowDialog blocks until the editor's form closes, so Saved and SelectedTime
                    // are read only after the user has finished.
                    cf.ShowDialog();
                    if (editing.Saved)
                    {
                        // All new rows share ID 0, so when several exist only the first with that
                        // ID is changed.
                        var rows = TimeGrid.Rows.Where(x => x.GId() == PopupMenu.ID);
                        // When no row has the stored ID, the chosen time is dropped and the grid
                        // is left unchanged.
                        if (rows.Any())
                        {
                            if (e.Tool.Key == "start")
                            {
                                rows.First().SetCellValue("StartTime", editing.SelectedTime);
                            }
                            else if (e.Tool.Key == "stop")
                            {
                                rows.First().SetCellValue("StopTime", editing.SelectedTime);
                            }
                        }
                    }
                }
            }
        }

        private void TimeGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Shows the delete image on the delete column; clicks on it reach
            // TimeGrid_ClickCellButton, which matches the column by its key.
            e.Layout.Bands[0].FormatFuncCol("delete", String.Empty, Methods.GetAppImage("delete"), true);
        }

        private void TimeGrid_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // Hit-tests the point under the cursor; with no element there, or an element with
                // no row context such as a header, no menu is shown.
                var row = TimeGrid.DisplayLayout.UIElement.ElementFromPoint(e.Location);
                if (row == null)
                {
                    return;
                }
                var uRow = (UltraGridRow)row.GetContext(typeof(UltraGridRow));
                if (uRow != null)
                {
                    ShowMenu(uRow);
                }
            }
        }

        private void TimeGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            // Only the delete column acts here; the button that is always shown on StartTime
            // reaches this handler too but is ignored.
            if (e.Cell.Column.Key == "delete")
            {
                // The ID is queued even when it is 0, and the row is removed without a prompt.
                // Nothing reaches the database until Save.
                ToDelete.Add(e.Cell.Row.GId());
                e.Cell.Row.Delete(false);
            }
        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            // The wait cursor covers validation and the database calls, and is restored after
            // either outcome of Save.
            this.ShowWaitCursor();
            // Saved is set and the form closes only when Save succeeds; on failure the dialog
            // stays open with the entered values.
            if (Save())
            {
                Saved = true;
                this.ParentForm.Close();
            }
            this.ShowDefaultCursor();
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            // Closes without saving: queued deletes and grid edits are discarded and Saved stays
            // false.
            this.ParentForm.Close();
        }

        /// <summary>
        /// The designer's container owns GridDataSource, so disposing it also releases the data
        /// source before the base control cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a hidden ID column, two time columns with the long-time input mask, and a
        /// delete column that has no matching column in GridDataSource, above the Cancel and Save
        /// buttons. The three grid handlers are attached here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand16 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StartTime");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StopTime");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("delete", 0);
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
            Infragistics.Win.UltraWinDataSource.UltraDataColumn UltraDataColumn21 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn UltraDataColumn22 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("StartTime");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn UltraDataColumn23 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("StopTime");
            this.CancelButton = new Infragistics.Win.Misc.UltraButton();
            this.SaveButton = new Infragistics.Win.Misc.UltraButton();
            this.TimeGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.GridDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.TimeGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridDataSource)).BeginInit();
            this.SuspendLayout();
            // 
            // CancelButton
            // 
            this.CancelButton.Location = new System.Drawing.Point(119, 413);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(75, 29);
            this.CancelButton.TabIndex = 134;
            this.CancelButton.Text = "Cancel";
            this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // SaveButton
            // 
            this.SaveButton.Location = new System.Drawing.Point(202, 413);
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(75, 29);
            this.SaveButton.TabIndex = 133;
            this.SaveButton.Text = "Save";
            this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // TimeGrid
            // 
            this.TimeGrid.DataSource = this.GridDataSource;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.TimeGrid.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn5.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            ultraGridColumn5.Header.Caption = "Start Time";
            ultraGridColumn5.Header.VisiblePosition = 1;
            ultraGridColumn5.MaskInput = "{longtime}";
            ultraGridColumn5.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Time;
            ultraGridColumn5.Width = 120;
            ultraGridColumn6.Header.Caption = "Stop Time";
            ultraGridColumn6.Header.VisiblePosition = 2;
            ultraGridColumn6.MaskInput = "{longtime}";
            ultraGridColumn6.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Time;
            ultraGridColumn6.Width = 120;
            ultraGridColumn8.Header.Caption = "";
            ultraGridColumn8.Header.VisiblePosition = 3;
            ultraGridColumn8.Width = 25;
            ultraGridBand16.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn8});
            this.TimeGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand16);
            this.TimeGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.TimeGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance41.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance41.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance41.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance41.BorderColor = System.Drawing.SystemColors.Window;
            this.TimeGrid.DisplayLayout.GroupByBox.Appearance = appearance41;
            appearance42.ForeColor = System.Drawing.SystemColors.GrayText;
            this.TimeGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance42;
            this.TimeGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.TimeGrid.DisplayLayout.GroupByBox.Hidden = true;
            appearance43.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance43.BackColor2 = System.Drawing.SystemColors.Control;
            appearance43.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance43.ForeColor = System.Drawing.SystemColors.GrayText;
            this.TimeGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance43;
            this.TimeGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.TimeGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance44.BackColor = System.Drawing.SystemColors.Window;
            appearance44.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TimeGrid.DisplayLayout.Override.ActiveCellAppearance = appearance44;
            appearance45.BackColor = System.Drawing.SystemColors.Highlight;
            appearance45.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.TimeGrid.DisplayLayout.Override.ActiveRowAppearance = appearance45;
            this.TimeGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.TimeGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance46.BackColor = System.Drawing.SystemColors.Window;
            this.TimeGrid.DisplayLayout.Override.CardAreaAppearance = appearance46;
            appearance47.BorderColor = System.Drawing.Color.Silver;
            appearance47.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.TimeGrid.DisplayLayout.Override.CellAppearance = appearance47;
            this.TimeGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.TimeGrid.DisplayLayout.Override.CellPadding = 0;
            appearance48.BackColor = System.Drawing.SystemColors.Control;
            appearance48.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance48.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance48.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance48.BorderColor = System.Drawing.SystemColors.Window;
            this.TimeGrid.DisplayLayout.Override.GroupByRowAppearance = appearance48;
            appearance49.TextHAlignAsString = "Left";
            this.TimeGrid.DisplayLayout.Override.HeaderAppearance = appearance49;
            this.TimeGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.TimeGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.XPThemed;
            appearance50.BackColor = System.Drawing.SystemColors.Window;
            appearance50.BorderColor = System.Drawing.Color.Silver;
            this.TimeGrid.DisplayLayout.Override.RowAppearance = appearance50;
            this.TimeGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance51.BackColor = System.Drawing.SystemColors.ControlLight;
            this.TimeGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance51;
            this.TimeGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.TimeGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.TimeGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.TimeGrid.Location = new System.Drawing.Point(5, 8);
            this.TimeGrid.Name = "TimeGrid";
            this.TimeGrid.Size = new System.Drawing.Size(272, 399);
            this.TimeGrid.TabIndex = 135;
            this.TimeGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.TimeGrid_InitializeLayout);
            this.TimeGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.TimeGrid_ClickCellButton);
            this.TimeGrid.MouseUp += new System.Windows.Forms.MouseEventHandler(this.TimeGrid_MouseUp);
            // 
            // GridDataSource
            // 
            UltraDataColumn21.DataType = typeof(int);
            UltraDataColumn22.DataType = typeof(System.DateTime);
            UltraDataColumn23.DataType = typeof(System.DateTime);
            this.GridDataSource.Band.Columns.AddRange(new object[] {
            UltraDataColumn21,
            UltraDataColumn22,
            UltraDataColumn23});
            // 
            // TherapyLogTimeView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.CancelButton);
            this.Controls.Add(this.SaveButton);
            this.Controls.Add(this.TimeGrid);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "TherapyLogTimeView";
            this.Size = new System.Drawing.Size(282, 445);
            ((System.ComponentModel.ISupportInitialize)(this.TimeGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridDataSource)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
