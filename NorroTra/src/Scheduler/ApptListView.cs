/*
 * Shows a day's appointments in an Infragistics grid with a toolbar and a search box, and turns
 * grid and toolbar activity into events for a hosting view. The host fills rows through AddToList,
 * RemoveFromList and ClearList, then calls GridLayout to choose visible columns and get back a
 * width. The grid's InitializeRow event drives per-row styling, status images and name tooltips.
 * Link clicks in the Name and Alert cells only record pending values in LinkAppointID,
 * LinkPatientID and LinkAlert. ApptGrid_MouseUp later reads and resets those values, so the link
 * handlers must run before MouseUp for a link click to be reported as one.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using CydeVo;
using ZendeTor;
using Control = System.Windows.Forms.Control;
using Extensions = CydeVo.Extensions;
using LinkClickedEventArgs = Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;

namespace NorroTra.Modules.Scheduler
{
    public partial class ApptListView : UserControl
    {
        /// <summary>
        /// Hosted in the toolbar's "filter" container tool. Its text is the only input to
        /// ApplyFilter.
        /// </summary>
        private readonly Common.SearchBox FilterBox;
        /// <summary>
        /// Editor for the NameWithNN column. Its link clicks store an appointment ID in
        /// LinkAppointID.
        /// </summary>
        private readonly UltraFormattedLinkLabel ned;
        /// <summary>
        /// Styled and wired like ned, but InitializeRow assigns it only to the name cells of rows
        /// where GGuest is true.
        /// </summary>
        private readonly UltraFormattedLinkLabel ged;
        /// <summary>
        /// Editor for the Alert column. Its link references are split on '|' into a patient ID and
        /// alert text.
        /// </summary>
        private readonly UltraFormattedLinkLabel aed;
        public ApptListView()
        {
            InitializeComponent();
            // Starts as empty rather than null, because ApptGrid_MouseUp reads LinkAlert.Length on
            // every left click.
            LinkAlert = "";
            FilterBox = new Common.SearchBox { Width = 192 };
            ((ControlContainerTool)TbmMain.Tools["filter"]).Control = FilterBox;
            FilterBox.ShowSearchButton();
            // Text changes, clearing and an explicit search all rerun ApplyFilter over every row.
            FilterBox.OnSearchTextChanged += FilterBox_OnSearchTextChanged;
            FilterBox.OnClear += FilterBox_OnClear;
            FilterBox.OnSearch += FilterBox_OnSearch;

            TbmMain.Tools["collapse"].SharedProps.ToolTipText = @"Collapse Appointment List";
            TbmMain.SetToolImage("msg", Properties.Resources.comment_exclamation);
            // The caption is emptied so the msg tool shows only its image, and the tooltip carries
            // the text.
            TbmMain.SetToolCaption("msg", "");
            TbmMain.SetToolToolTip("msg", "Send Emergency Message");

            // App styling is turned off and both link colours are black, so names look like plain
            // text while still being clickable.
            ned = new UltraFormattedLinkLabel
            {
                UseAppStyling = false
            };
            ned.LinkAppearance.ForeColor = Color.Black;
            ned.VisitedLinkAppearance.ForeColor = Color.Black;
            ned.LinkClicked += Ned_LinkClicked;

            ged = new UltraFormattedLinkLabel
            {
                UseAppStyling = false
            };
            ged.LinkAppearance.ForeColor = Color.Black;
            ged.VisitedLinkAppearance.ForeColor = Color.Black;
            // Guest name cells reuse the name handler, so their clicks also feed LinkAppointID.
            ged.LinkClicked += Ned_LinkClicked;

            aed = new UltraFormattedLinkLabel
            {
                UseAppStyling = false
            };
            aed.LinkAppearance.ForeColor = Color.Black;
            aed.VisitedLinkAppearance.ForeColor = Color.Black;
            aed.LinkClicked += Aed_LinkClicked;
        }

        /// <summary>
        /// The host receives these two events as a pair around click handling, so it can switch the
        /// cursor.
        /// </summary>
        public event EventHandler OnShowWaitCursor;
        public event EventHandler OnShowDefaultCursor;
        public event EventHandler OnRefresh;
        public event EventHandler OnSendMsg;
        public event EventHandler OnCollapse;
        public event EventHandler<TextEventArgs> OnPrintFunc;
        public event EventHandler<RowEventArgs> OnRowActivate;
        public event EventHandler<GridRowEventArgs> OnRowRightClick;
        public event EventHandler<GridCellEventArgs> OnRowLeftClick;
        public event EventHandler<CellEventArgs> OnCellDoubleClick;
        public event EventHandler<CellEventArgs> OnCellButtonClick;
        public event EventHandler<CellEventArgs> OnCellValueChange;
        public event EventHandler<IdAndDescEventArgs> OnNameLinkClicked;
        public event EventHandler<IdAndDescEventArgs> OnAlertLinkClicked;
        public event EventHandler<UIElementEventArgs> OnCellHover;
        public event EventHandler<UIElementEventArgs> OnCellLeave;
        public bool Initialized { get; set; }
        /// <summary>
        /// Write-only; it sets the grid's caption text.
        /// </summary>
        public string Caption { set => ApptGrid.Text = value; }
        public bool ShowRoom { get; set; }
        public bool MandExam { get; set; }
        public bool HighlightNoFutureAppts { get; set; }
        /// <summary>
        /// Compared with DateTime.Now.Date in GridLayout and InitializeRow. Room editing and exam
        /// highlighting apply only when this date is today, or today or later.
        /// </summary>
        public DateTime CurrentDate { get; set; }
        public RowsCollection Rows => ApptGrid.Rows;
        /// <summary>
        /// Returns 0 when no row is active.
        /// </summary>
        public int ActiveID => ApptGrid.ActiveRow != null ? ApptGrid.ActiveRow.GAppointID() : 0;
        public bool HasMemo { get; set; }
        /// <summary>
        /// A value of 0 hides the Alert column. Otherwise the column is MaxAlerts*25 pixels wide;
        /// for example, 3 gives 75.
        /// </summary>
        public int MaxAlerts { get; set; }
        private IUserInfo TheUser => Constants.TheUser;
        private ILocationData MyLoc => TheUser.Location;
        /// <summary>
        /// These three values are written by the link-click handlers and consumed, then reset, by
        /// ApptGrid_MouseUp.
        /// </summary>
        private int LinkPatientID { get; set; }
        private int LinkAppointID { get; set; }
        private string LinkAlert { get; set; }
        /// <summary>
        /// Column key of the name column, used wherever the name cell is styled or given its
        /// editor.
        /// </summary>
        private string NameWithNN => "NameWithNN";

        public void AddPrintItem(string key, string caption, Image image)
        {
            // Adds a button under the "print" popup. Clicking it reaches HandleToolClickEvent's
            // default branch, which raises OnPrintFunc with this key.
            Ultra.AddToolbarMenuButton((PopupMenuTool)TbmMain.Tools["print"], key, caption, image);
        }

        public void ClearList()
        {
            // The active row is cleared after the rows, so ActiveID reads 0 until a row is
            // activated again.
            GridDataSource.Rows.Clear();
            ApptGrid.ActiveRow = null;
        }

        /// <summary>
        /// Updates or inserts. The first row with a matching appointment ID has each value's Code
        /// cell set. Otherwise a new row is added from the values' Obj parts in list order, with
        /// Codes ignored, so the list order must match the data source's column order.
        /// </summary>
        public void AddToList(int AppointID, List<CodeAndObj> values)
        {
            foreach (var row in ApptGrid.Rows)
            {
                if (row.GAppointID() == AppointID)
                {
                    UpdateListRow(row, values);
                    return;
                }
            }
            var s = new List<object>();
            foreach (var value in values)
            {
                s.Add(value.Obj);
            }
            // Values are positional, so the first Obj fills the first column.
            GridDataSource.Rows.Add(s.ToArray());
        }

        /// <summary>
        /// Only the first matching row is removed, and Delete(false) suppresses the grid's
        /// confirmation prompt.
        /// </summary>
        public void RemoveFromList(int AppointID)
        {
            foreach (var row in ApptGrid.Rows)
            {
                if (row.GAppointID() == AppointID)
                {
                    row.Delete(false);
                    break;
                }
            }
        }

        /// <summary>
        /// Every row for the patient is updated, not just the first, because one patient can have
        /// several appointments in the list.
        /// </summary>
        public void UpdatePatientMemo(int PatientID, string Value)
        {
            foreach (var row in ApptGrid.Rows)
            {
                if (row.GPatientID() == PatientID)
                {
                    row.SetGridRowValue("Memo", Value);
                }
            }
        }

        /// <summary>
        /// The "room" value list is built only once; later calls return at once even if the rooms
        /// differ. A single-space item comes first as a blank choice, then each room Code in list
        /// order.
        /// </summary>
        public void LoadGridRoomList(List<CydeVo.Model.Room> list)
        {
            var layout = ApptGrid.DisplayLayout;
            if (layout.ValueLists.Exists("room")) return;
            layout.ValueLists.Add("room");
            layout.ValueLists["room"].ValueListItems.Add(" ");
            foreach (var l in list)
            {
                layout.ValueLists["room"].ValueListItems.Add(l.Code);
            }
            layout.Bands[0].Columns["Room"].ValueList = layout.ValueLists["room"];
        }

        public bool ActivateRow(int apptId)
        {
            foreach (var row in ApptGrid.Rows)
            {
                if (row.GAppointID() == apptId)
                {
                    // The row is scrolled to the top of the visible area before it is activated.
                    ApptGrid.ActiveRowScrollRegion.FirstRow = row;
                    row.Activate();
                    OnRowActivate?.Invoke(this, new RowEventArgs(row));
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Looks the row up by dRow.Index among the grid's top-level rows, so dRow must come from
        /// this grid. Unlike the ID overload, it does not raise OnRowActivate itself.
        /// </summary>
        public void ActivateRow(UltraGridRow dRow)
        {
            ApptGrid.ActiveRowScrollRegion.FirstRow = ApptGrid.Rows[dRow.Index];
            ApptGrid.Rows[dRow.Index].Activate();
        }

        public bool HasAppt(int apptId)
        {
            return ApptGrid.Rows.Any(x => x.GAppointID() == apptId);
        }

        /// <summary>
        /// Returns the summed pixel width of visible columns other than Memo, so the host can size
        /// the list. If any step throws, the error is logged and the control's current Width is
        /// returned instead.
        /// </summary>
        public int GridLayout()
        {
            var layout = ApptGrid.DisplayLayout;
            var band = layout.Bands[0];
            layout.RemoveActiveAndSelectedAppearances();
            // All columns are hidden and then a fixed set of eight is shown again, so the checks
            // below can only remove columns from that set.
            band.HideGridCols();
            band.ShowGridCols("Status", "Time", "NameWithNN", "Alert", "VisitCode", "Room", "Doctor", "Memo");
            if (MaxAlerts == 0)
                band.HideGridCol("Alert");
            // Room is shown only when ShowRoom is set and CurrentDate is today.
            if (!ShowRoom || CurrentDate != DateTime.Now.Date)
                band.HideGridCol("Room");
            if (!HasMemo)
                band.HideGridCol("Memo");
            try
            {
                // With no user sort, rows sort by Time ascending (false means not descending).
                // Otherwise the existing sort is reapplied to the new rows.
                if (band.SortedColumns.Count == 0)
                {
                    band.SortedColumns.Add("Time", false);
                }
                else
                {
                    band.SortedColumns.RefreshSort(false);
                }
                // One-time setup. Initialized is not set in this method, so the caller has to set
                // it after the first call or the setup runs again.
                if (!Initialized)
                {
                    band.Override.RowSizing = RowSizing.AutoFixed;
                    band.Columns["Status"].SetColHeader("");
                    band.Columns["Time"].FormatTimeColumn("", true);
                    var col = band.Columns[NameWithNN];
                    col.SetColHeader("Name");
                    col.Style = ColumnStyle.FormattedText;
                    col.EditorComponent = ned;
                    col.MinWidth = 150;
                    band.Columns["Alert"].SetColHeader("");
                    band.Columns["Alert"].Style = ColumnStyle.FormattedText;
                    band.Columns["Alert"].EditorComponent = aed;
                    band.Columns["VisitCode"].SetColHeader("Type");
                    // The header uses the location's ProviderDesc when it is non-empty.
                    // ProviderDesc must not be null.
                    band.Columns["Doctor"].SetColHeader(MyLoc.ProviderDesc.Length > 0 ? MyLoc.ProviderDesc : "Provider");
                    band.Columns["Memo"].SetColHeader("");
                    band.Columns["Memo"].CellAppearance.ForeColor = Color.Blue;
                    band.Columns["Memo"].CellAppearance.FontData.Bold = DefaultableBoolean.True;
                    ApptGrid.SizeGrid(DefaultableBoolean.False, true, true,
                        AutoFitStyle.ExtendLastColumn);
                    layout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
                    band.Columns["VisitCode"].PerformAutoResize(PerformAutoSizeType.VisibleRows,
                        AutoResizeColumnWidthOptions.All);
                    band.Columns["Doctor"].PerformAutoResize(PerformAutoSizeType.VisibleRows,
                        AutoResizeColumnWidthOptions.All);
                    layout.Override.RowSelectors = DefaultableBoolean.True;
                    // The "Selected" appearance is created once and made the active-row
                    // appearance. ApptGrid_AfterRowActivate recolours it and expects it to exist.
                    if (!layout.Appearances.Exists("Selected"))
                    {
                        layout.Appearances.Add("Selected");
                        layout.Override.ActiveRowAppearance = layout.Appearances["Selected"];
                    }
                    band.Columns["Status"].Width = 25;
                    band.Columns["Time"].Width = 62;
                    band.Columns["VisitCode"].ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
                    // The Room drop-down is editable only for today's list.
                    if (ShowRoom)
                    {
                        if (CurrentDate == DateTime.Now.Date)
                        {
                            band.Columns["Room"].Style = ColumnStyle.DropDownList;
                            band.Columns["Room"].ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
                            band.Columns["Room"].CellActivation = Activation.AllowEdit;
                            band.Columns["Room"].Width = 65;
                        }
                    }
                }
                else
                {
                    // On later calls only the name column is auto-resized.
                    band.Columns[NameWithNN].PerformAutoResize();
                }
                // Set on every call, so it follows the current MaxAlerts value.
                if (MaxAlerts > 0)
                    band.Columns["Alert"].Width = MaxAlerts*25;
                // Example: visible Status 25, Time 62, Name 200 and Alert 75 give 362. Memo is
                // left out even when it is shown.
                var x = 0;
                foreach (var column in band.Columns)
                {
                    // Every column except Room is locked. Room keeps whatever activation the
                    // one-time setup gave it: AllowEdit only when ShowRoom is set and the list is
                    // for today.
                    if (column.Key != "Room")
                    {
                        column.CellActivation = Activation.NoEdit;
                    }
                    if (!column.Hidden && column.Key != "Memo")
                    {
                        x = x + column.Width;
                    }
                }
                return x;
            }
            catch (Exception ex)
            {
                Methods.LogError("SchedulerView.TodayView_GridLayout",ex);
            }
            return Width;
        }

        public void SetTooltip(string toolTipText, string title, bool isFormatted)
        {
            Formatting.SetTooltip(ToolTipManager, ApptGrid, toolTipText, title, isFormatted);
        }

        public void ShowTooltip(Point pt)
        {
            ToolTipManager.ShowToolTip(ApptGrid, pt);
        }

        private void UpdateListRow(UltraGridRow dRow, List<CodeAndObj> values)
        {
            foreach (var value in values)
            {
                dRow.SetGridRowValue(value.Code, value.Obj);
            }
        }

        /// <summary>
        /// Empty text unhides every row and hides the clear button. Otherwise each row is hidden,
        /// then unhidden if any searched column contains the text, ignoring case; for example,
        /// "smi" matches "SMITH".
        /// </summary>
        private void ApplyFilter()
        {
            try
            {
                if (FilterBox.DisplayText.Length == 0)
                {
                    foreach (var row in ApptGrid.Rows)
                    {
                        row.Hidden = false;
                    }
                    FilterBox.ButtonsRight["clear"].Visible = false;
                    return;
                }
                FilterBox.ButtonsRight["clear"].Visible = true;
                foreach (var row in ApptGrid.Rows)
                {
                    row.Hidden = true;
                    var band = ApptGrid.DisplayLayout.Bands[0];
                    foreach (var column in band.Columns)
                    {
                        switch (column.Key)
                        {
                            // The name is matched against the identifier built from last name,
                            // first name and nickname, not against the cell's formatted text. This
                            // check does not look at whether the column is hidden.
                            case "NameWithNN":
                                if (Methods.PatientIdentifier(row.GLastName(), row.GFirstName(), row.GNickname()).ToUpper().Contains(FilterBox.DisplayText.ToUpper()))
                                    row.Hidden = false;
                                break;
                            // Alert cells are never searched.
                            case "Alert":
                                break;
                            default:
                                // Hidden columns and empty values are skipped, so only values the
                                // user can see are searched.
                                if (!column.Hidden && row.GString(column.Key).Length > 0 && row.GString(column.Key).ToUpper().Contains(FilterBox.DisplayText.ToUpper()))
                                {
                                    row.Hidden = false;
                                }
                                break;
                        }
                    }
                }
                //Do not make the following statements conditional as the Active Row could end up being a hidden row
                foreach (var row in ApptGrid.Rows)
                {
                    if (!row.Hidden)
                    {
                        row.Activate();
                        break;
                    }
                }
                ApptGrid.Refresh();
            }
            catch (Exception Ex)
            {
                Methods.LogError("ApptListView.ApplyFilter", Ex);
            }
        }

        /// <summary>
        /// Any key other than the three fixed tools is treated as a print item key added through
        /// AddPrintItem.
        /// </summary>
        private void HandleToolClickEvent(string key)
        {
            switch (key)
            {
                case "refresh":
                    // The filter text is emptied before the host is asked to refresh.
                    FilterBox.DisplayText = "";
                    OnRefresh?.Invoke(this, EventArgs.Empty);
                    break;
                case "msg":
                    OnSendMsg?.Invoke(this,EventArgs.Empty);
                    break;
                case "collapse":
                    OnCollapse?.Invoke(this,EventArgs.Empty);
                    break;
                default:
                    OnPrintFunc?.Invoke(this, new TextEventArgs(key));
                    break;
            }
        }

        /// <summary>
        /// Services take precedence over any code and give the shopping cart. Otherwise "SI" gives
        /// a gift when products are present and a check when not. "NS" gives a colour check mark
        /// when ns_note is non-empty and money when it is empty. Any other code is handed on with
        /// the date and web flag. ns_note must not be null.
        /// </summary>
        private Image GetApptStatusImage(string code, DateTime appt_date_time, string ns_note, bool has_services, bool has_products, bool web)
        {
            if (has_services)
            {
                return Methods.GetAppImage(Images.Fa.ShoppingCart);
            }
            switch (code)
            {
                case "SI":
                {
                    return has_products ? Methods.GetAppImage(Images.Fa.Gift) : Methods.GetAppImage(Images.Fa.Check);
                }
                case "NS":
                {
                    return ns_note.Length > 0
                        ? Methods.GetAppImage(Images.Fa.ColorCheckMark)
                        : Methods.GetAppImage(Images.Fa.Money);
                }
                default:
                    return Methods.GetApptStatusImageNotSI(code, appt_date_time, web);
            }
        }

        private void SetApptRowStatus(UltraGridRow dRow)
        {
            dRow.SetCellImage("Status", GetApptStatusImage(dRow.GApptStatus(), dRow.GDateTime("Time"), dRow.GString("nsNote"),
                dRow.GBool("has_services"), dRow.GBool("has_products"), dRow.GBool("Web")));
            // The name is struck through when the row's "noappt" flag is true.
            dRow.SetCellStrikeout(NameWithNN, dRow.GBool("noappt") ? DefaultableBoolean.True : DefaultableBoolean.False);
        }

        /// <summary>
        /// Runs for each row the grid initializes and does nothing while the grid is updating.
        /// Tooltip text is built with AppendText. The name background is chosen by priority: case
        /// history (light green if complete, light yellow if not), then intake form, then, when
        /// GSpec is false, the NP exam, RE exam and pink highlights. Guest rows are turned green
        /// afterwards.
        /// </summary>
        private void InitializeRow(UltraGridRow dRow)
        {
            var ToolTip = "";
            try
            {
                if (ApptGrid.IsUpdating) return;

                if (dRow.GFutureAppts() == 0 || dRow.GCommsAlert())
                {
                    var e = new EditorButton
                    {
                        Key = "alert"
                    };
                    e.Appearance.Image = Methods.GetAppImage(Images.Fa.Money);
                    // When both conditions hold, the two messages are joined with Formatting.Lf
                    // into one tooltip entry.
                    if (dRow.GFutureAppts() == 0 && dRow.GCommsAlert())
                    {
                        ToolTip = ToolTip.AppendText("No future appointments" + Formatting.Lf + "Communication preferences not set");
                    }
                    else if (dRow.GFutureAppts() == 0)
                    {
                        ToolTip = ToolTip.AppendText("No future appointments");
                    }
                    else
                    {
                        ToolTip = ToolTip.AppendText("Communication preferences not set");
                    }
                }

                // Rows with an appointment ID of 0 or less get a locked, grey Room cell.
                if (ShowRoom && dRow.GAppointID() <= 0)
                {
                    dRow.SetCellActivation(Activation.NoEdit, new []{"Room"});
                    dRow.SetCellBackColor(Color.LightGray, new[] { "Room" });
                }

                if (dRow.Gnote().Length > 0)
                {
                    ToolTip = ToolTip.AppendText(dRow.Gnote());
                }
                if (dRow.GNPH())
                {
                    dRow.SetCellBackColor(dRow.GNPHcomplete() ? Color.LightGreen : Color.LightYellow, new[] { NameWithNN });
                    ToolTip = ToolTip.AppendText("Case history available" + (!dRow.GNPHcomplete() ? " (incomplete)" : ""));
                }
                else if (dRow.GIntakeForm())
                {
                    dRow.SetCellBackColor(Color.LightGreen, new[] { NameWithNN });
                    ToolTip = ToolTip.AppendText("Intake Form available");
                }
                else if (!dRow.GSpec())
                {
                    // The NP and RE highlights need MandExam and a date of today or later. NP is
                    // checked before RE.
                    if (MandExam && CurrentDate >= DateTime.Now.Date && dRow.GNP())
                    {
                        dRow.SetCellBackColor(Color.Yellow, new[] { NameWithNN });
                        ToolTip = ToolTip.AppendText("*NP EXAM*");
                    }
                    else if (MandExam && CurrentDate >= DateTime.Now.Date && dRow.GRE())
                    {
                        dRow.SetCellBackColor(Color.Orange, new[] { NameWithNN });
                        ToolTip = ToolTip.AppendText("*RE EXAM*");
                    }
                    else if(HighlightNoFutureAppts)
                    {
                        if (CurrentDate >= DateTime.Now.Date && dRow.GFutureAppts() == 0)
                        {
                            dRow.SetCellBackColor(Formatting.GetPinkColor(), new[] { NameWithNN });
                        }
                    }

                }
                // The tooltip is applied here, before the guest check below.
                dRow.SetCellTooltip(NameWithNN,ToolTip);
                dRow.Cells["VisitCode"].FormatApptCell(dRow.GColor());
                if (dRow.GGuest())
                {
                    dRow.SetCellBackColor(Color.Green, new[] { NameWithNN });
                    dRow.Cells[NameWithNN].EditorComponent = ged;
                    ToolTip = ToolTip.AppendText("*GUEST*");
                }
                // The Status value is cleared so the cell shows only the image that
                // SetApptRowStatus sets.
                dRow.SetGridRowValue("Status", "");
                SetApptRowStatus(dRow);
                // Commits the row's changed values to the bound data.
                dRow.Update();
            }
            catch (Exception Ex)
            {
                Methods.LogError("ApptListView.InitializeRow", Ex);
            }
        }

        /// <summary>
        /// Only left clicks with a numeric link reference are recorded. The value waits for the
        /// next MouseUp.
        /// </summary>
        private void Ned_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            if (e.Button != MouseButtons.Left || !e.LinkRef.IsNumeric())
                return;
            LinkAppointID = Convert.ToInt32(e.LinkRef);
        }

        /// <summary>
        /// The link reference has the form "id|alert"; for example, "42|Flag" gives LinkPatientID
        /// 42 and LinkAlert "Flag". Convert.ToInt32 throws when the part before '|' is not an
        /// integer.
        /// </summary>
        private void Aed_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            if (e.Button != MouseButtons.Left || !e.LinkRef.Contains("|"))
                return;
            LinkPatientID = Convert.ToInt32((e.LinkRef.Split('|')[0]));
            LinkAlert = e.LinkRef.Split('|')[1];
        }

        /// <summary>
        /// Hit-tests the mouse point and ignores clicks that are not on a row. A right click raises
        /// OnRowRightClick. Any other button raises a pending name link, then a pending alert link,
        /// or else a plain cell click. Each pending value is reset after use, so a later plain
        /// click is not reported as a link click.
        /// </summary>
        private void ApptGrid_MouseUp(object sender, MouseEventArgs e)
        {
            var element = ApptGrid.DisplayLayout.UIElement.ElementFromPoint(e.Location);
            if (element == null) return;
            var dRow = (UltraGridRow)element.GetContext(typeof(UltraGridRow));
            if (dRow == null) return;
            OnShowWaitCursor?.Invoke(this, EventArgs.Empty);
            if (e.Button == MouseButtons.Right)
            {
                OnRowRightClick?.Invoke(this, new GridRowEventArgs(dRow));
            }
            else
            {
                // The name link is used only when no alert text is pending. If both are pending,
                // the alert branch runs.
                if (LinkAppointID > 0 && LinkAlert.Length == 0)
                {
                    OnNameLinkClicked?.Invoke(this, new IdAndDescEventArgs(LinkAppointID, element));
                    LinkAppointID = 0;
                }
                else if (LinkPatientID > 0 && LinkAlert.Length > 0)
                {
                    OnAlertLinkClicked?.Invoke(this, new IdAndDescEventArgs(LinkPatientID, LinkAlert, element));
                    LinkPatientID = 0;
                    LinkAlert = "";
                }
                else
                {
                    // The cell context is passed as returned, even when the point is on the row
                    // but not on a cell.
                    OnRowLeftClick?.Invoke(this,new GridCellEventArgs((UltraGridCell)element.GetContext(typeof(UltraGridCell)), element));
                } 
            }
            OnShowDefaultCursor?.Invoke(this,EventArgs.Empty);
        }

        private void ApptGrid_MouseEnterElement(object sender, UIElementEventArgs e)
        {
            OnCellHover?.Invoke(this, e);
        }

        private void ApptGrid_MouseLeaveElement(object sender, UIElementEventArgs e)
        {
            OnCellLeave?.Invoke(this, e);
        }

        /// <summary>
        /// The active row's "Color" integer becomes the selected background, with a foreground
        /// calculated from it. This needs the "Selected" appearance created in GridLayout's setup.
        /// </summary>
        private void ApptGrid_AfterRowActivate(object sender, EventArgs e)
        {
            var layout = ApptGrid.DisplayLayout;
            var rowColor = Methods.GetArgbColor(ApptGrid.ActiveRow.GInt("Color"));
            layout.Appearances["Selected"].BackColor = rowColor;
            layout.Appearances["Selected"].ForeColor = Methods.CalculateForeColor(rowColor);
            OnRowActivate?.Invoke(this, new RowEventArgs(ApptGrid.ActiveRow));
        }

        /// <summary>
        /// Delegates to InitializeRow.
        /// </summary>
        private void ApptGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            InitializeRow(e.Row);
        }

        /// <summary>
        /// Host exceptions are logged and swallowed, so OnShowDefaultCursor is raised after the
        /// wait cursor.
        /// </summary>
        private void ApptGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            OnShowWaitCursor?.Invoke(this, EventArgs.Empty);
            try
            {
                OnCellButtonClick?.Invoke(this, e);
            }
            catch (Exception ex)
            {
                Methods.LogError("ApptListView.ApptGrid_ClickCellButton", ex);
            }
            OnShowDefaultCursor?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Wraps the grid cell in CellEventArgs so the host gets the same argument type as for a
        /// button click.
        /// </summary>
        private void ApptGrid_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            OnShowWaitCursor?.Invoke(this, EventArgs.Empty);
            try
            {
                OnCellDoubleClick?.Invoke(this, new CellEventArgs(e.Cell));
            }
            catch (Exception ex)
            {
                Methods.LogError("ApptListView.ApptGrid_DoubleClickCell", ex);
            }
            OnShowDefaultCursor?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// After the host handles the change, Update commits the edited value, such as a new Room,
        /// to the bound data.
        /// </summary>
        private void ApptGrid_CellChange(object sender, CellEventArgs e)
        {
            OnShowWaitCursor?.Invoke(this, EventArgs.Empty);
            try
            {
                OnCellValueChange?.Invoke(this, e);
                e.Cell.Row.Update();
            }
            catch(Exception ex)
            {
                Methods.LogError("ApptListView.ApptGrid_CellChange",ex);
            }
            OnShowDefaultCursor?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// The wait and default cursor events are raised around tool routing.
        /// </summary>
        private void TbmMain_ToolClick(object sender, ToolClickEventArgs e)
        {
            OnShowWaitCursor?.Invoke(this, EventArgs.Empty);
            HandleToolClickEvent(e.Tool.Key);
            OnShowDefaultCursor?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// A search runs ApplyFilter again.
        /// </summary>
        private void FilterBox_OnSearch(object sender, TextEventArgs e)
        {
            ApplyFilter();
        }

        /// <summary>
        /// Clearing runs ApplyFilter again.
        /// </summary>
        private void FilterBox_OnClear(object sender, EventArgs e)
        {
            ApplyFilter();
        }

        /// <summary>
        /// Each change to the search text runs ApplyFilter again.
        /// </summary>
        private void FilterBox_OnSearchTextChanged(object sender, TextEventArgs e)
        {
            ApplyFilter();
        }

        public void Initialize()
        {
            // && binds tighter than ||, so the tool is visible for any SysUser, or for a Doctor
            // with a non-empty PIN.
            TbmMain.SetToolVisible("msg", TheUser.SysUser || TheUser.UserRole == UserRole.Doctor && TheUser.PIN.Length > 0);
            TbmMain.SetToolToolTip("msg", "Send Emergency Message");
        }

        public void RefreshGrid()
        {
            // Rereads every row's values from the bound data source.
            ApptGrid.Rows.Refresh(RefreshRow.ReloadData);
        }
    }
}
