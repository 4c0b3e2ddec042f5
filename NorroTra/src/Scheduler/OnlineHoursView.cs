/*
 * Shows and edits a location's weekly online hours and its dated special hours in two grids, and
 * writes them back through CommonBp. Initialize starts a background worker whose work step is
 * empty, so its completion handler, on the UI thread, does the first LoadData. That clears Loading
 * and sets who may edit. Oh holds the loaded hours and is shared by every handler: grid edits are
 * merged into it by UpdateOh, and add, delete and special-hour actions change it and reload the
 * grids. Nothing is stored until the Update button calls Save, except that deleting a special row
 * also deletes its scheduler exception at once.
 */
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using System;
using System.Linq;
using System.Data;
using Infragistics.Win;
using NorroTra.Modules.Common;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using System.Collections.Generic;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using Roles = CydeVo.UserRole;

namespace NorroTra.Modules.Scheduler
{
    public partial class OnlineHoursView : UserControl
    {
        /// <summary>
        /// Created on the first right-click of an hours row and reused after that, so its ToolClick
        /// handler is only attached once; Dispose in the designer part releases it.
        /// </summary>
        private PopupMenu PopupMenu;
        private IUserInfo TheUser { get { return Constants.TheUser; } }
        private ILocationData MyLoc { get { return TheUser.Location; } }
        public OnlineHoursView()
        {
            InitializeComponent();
            // Suppresses EnableUpdate while the grids are filled for the first time;
            // Bgw_RunWorkerCompleted clears it after the first load.
            Loading = true;
        }
        public void Initialize()
        {
            Bgw.RunWorkerAsync();
        }
        private bool Loading { get; set; }
        /// <summary>
        /// Write-only: the assignment chain in Bgw_RunWorkerCompleted uses it to show or hide the
        /// Update button.
        /// </summary>
        private bool UpdateButtonVisible { set { UpdateButton.Visible = value; } }
        /// <summary>
        /// The working copy of the location's hours, replaced by each LoadData call.
        /// </summary>
        private SociHours Oh { get; set; }
        /// <summary>
        /// Builds a new list on each read: times every 15 minutes from today's midnight through the
        /// next midnight inclusive, so 24 × 4 + 1 = 97 entries, with midnight both first and last.
        /// </summary>
        private List<string> Times
        {
            get
            {
                List<string> times = new List<string>();
                DateTime tme = DateTime.Now.Date;
                for (DateTime dt = tme; dt <= tme.AddDays(1); dt = dt.AddMinutes(15))
                {
                    times.Add(dt.ToShortTimeString());
                }
                return times;
            }
        }
        /// <summary>
        /// Formats a stored time for display; anything that is not a date becomes "" or, with
        /// showClosed, "CLOSED", which is how a day's first row shows a closed day.
        /// </summary>
        private string TimeStr(string input, bool showClosed = false)
        {
            if (!input.IsDate() && !showClosed) return "";
            if (!input.IsDate() && showClosed) return "CLOSED";
            return DateTime.Now.Tcd(input).ToShortTimeString();
        }
        /// <summary>
        /// Turns a display time back into the stored "HH:mm" form, e.g. a parsed 2:30 PM becomes
        /// "14:30"; non-dates, such as "CLOSED" or " ", become "".
        /// </summary>
        private string To24Hour(string input)
        {
            if (!input.IsDate()) return "";
            return DateTime.Now.Tcd(input).ToString("HH:mm");
        }
        private string To24Hour(DateTime input)
        {
            return input.ToString("HH:mm");
        }
        #region Load
        private void LoadData()
        {
            try
            {
                int idx;
                // A null result is replaced by an empty SociHours so later code can read its
                // lists.
                using (CommonBp CBp = new CommonBp(TheUser.ConnectionString)) { Oh = CBp.GetSociHours(TheUser.LocationID); }
                if (Oh == null) Oh = new SociHours();
                idx = 0;
                // Renumbers each day's entries 1, 2, … in StartTime order. UpdateOh, the popup
                // delete and the add button all match entries on day plus this Index.
                for (int i = 1; i <= 7; i++)
                {
                    idx = 0;
                    foreach (var o in Oh.OfficeHours.Where(x => x.DayOfWeek == i).OrderBy(x => x.StartTime))
                    {
                        idx++;
                        o.Index = idx;
                    }
                }
                LastUpdateLabel.SetLabelText("");
                if (Oh == null) return;
                if (Oh.LastUpdate != null)
                    LastUpdateLabel.SetLabelText("Last Updated: " + Oh.LastUpdate.Value.AddHours(MyLoc.UtcOffset).ToString("MM/dd/yyyy hh:mm tt"));
                LoadOfficeHours();
                LoadSpecials();
            }
            catch (Exception ex) { Methods.DisplayEx("OnlineHoursView.LoadData", ex.Message, false); }
        }

        /// <summary>
        /// Adds at most two rows per day: only the first and second entries by Index are shown, and
        /// any later ones are skipped. The first row carries the day name and "CLOSED" when its
        /// start is not a date, and sets allowadd only when it has a real start. The second row has
        /// no day name and allowadd false. The hidden index column holds the entry's Index for the
        /// popup menu.
        /// </summary>
        private void LoadOfficeHours()
        {
            HoursDataSource.Rows.Clear();
            for (int i = 2; i <= 7; i++)
            {
                int idx = 0;
                foreach (var oh in Oh.OfficeHours.Where(x => x.DayOfWeek == i).OrderBy(x => x.Index))
                {
                    idx++;
                    if (idx == 1)
                    {
                        HoursDataSource.Rows.Add(new object[] { i,
                            i.GetDayOfWeek(),
                            TimeStr(oh.StartTime, true),
                            oh.StartTime.IsDate() ? "to" : "",
                            TimeStr(oh.EndTime),
                            "",oh.Index,oh.StartTime.IsDate()});
                    }
                    else if (idx == 2)
                    {
                        HoursDataSource.Rows.Add(new object[] { i,
                            "",
                            TimeStr(oh.StartTime),
                            "to",
                            TimeStr(oh.EndTime),
                            "",oh.Index,false});
                    }
                }
            }
            // Day 1 goes in after days 2 to 7, so its rows are at the bottom of the grid.
            int index = 0;
            foreach (var oh in Oh.OfficeHours.Where(x => x.DayOfWeek == 1).OrderBy(x => x.Index))
            {
                index++;
                if (index == 1)
                {
                    HoursDataSource.Rows.Add(new object[] { 1,
                            1.GetDayOfWeek(),
                            TimeStr(oh.StartTime, true),
                            oh.StartTime.IsDate() ? "to" : "",
                            TimeStr(oh.EndTime),
                            "",oh.Index,oh.StartTime.IsDate()});
                }
                else if (index == 2)
                {
                    HoursDataSource.Rows.Add(new object[] { 1,
                            "",
                            TimeStr(oh.StartTime),
                            "to",
                            TimeStr(oh.EndTime),
                            "",oh.Index,false});
                }
            }
        }

        /// <summary>
        /// Lists special hours dated today or later by date and start time. Each one is linked to a
        /// scheduler exception flagged Online: an all-day one when the special has no start time,
        /// otherwise one on the same date whose start in "HH:mm" equals StartTime. The first
        /// match's ID goes in the hidden SchedExID column, or 0 when none matches.
        /// </summary>
        private void LoadSpecials()
        {
            var exHours = MyLoc.SchedulerData.GetSchedExList(true).Where(x => x.Online).ToList();
            List<SchedEx> exHr;
            int schedExID = 0;

            SpecialDataSource.Rows.Clear();

            foreach (var oh in Oh.SpecialHours.Where(x => x.Date >= DateTime.Now.Date).OrderBy(x => x.Date).ThenBy(x => x.StartTime))
            {
                schedExID = 0;
                if (oh.StartTime.Length == 0)
                {
                    exHr = exHours.Where(x => x.DateFrom.Date == oh.Date.Value && x.AllDayEvent).ToList();
                }
                else
                {
                    exHr = exHours.Where(x => x.DateFrom.Date == oh.Date.Value && To24Hour(x.DateFrom) == oh.StartTime).ToList();
                }
                if (exHr.Any())
                {
                    schedExID = exHr.First().ID;
                }
                // The grid is bound to SpecialDataSource, so rows added earlier in this loop are
                // already visible here. Only the first row for a date shows the date; later rows
                // for that date leave it blank.
                if (SpecialGrid.Rows.Where(x => x.GString("Date") == oh.Date.NiceDate()).Any())
                {
                    SpecialDataSource.Rows.Add(new object[] { schedExID,
                        "",
                        TimeStr(oh.StartTime, true),
                        oh.StartTime.IsDate() ? "to" : "",
                        TimeStr(oh.EndTime),
                        "" });
                }
                else
                {
                    SpecialDataSource.Rows.Add(new object[] { schedExID,
                        oh.Date.Value.NiceDate(),
                        TimeStr(oh.StartTime, true),
                        oh.StartTime.IsDate() ? "to" : "",
                        TimeStr(oh.EndTime),
                        "" });
                }
            }
        }
        #endregion

        #region Save
        /// <summary>
        /// Commits pending grid edits, then walks each day's grid rows in order. The n-th row
        /// updates the entry with that day and Index n, or adds one if none exists. Entries past
        /// the two shown rows are left as they are.
        /// </summary>
        private void UpdateOh()
        {
            int idx;

            HoursGrid.UpdateData();
            for (int dowID = 1; dowID <= 7; dowID++)
            {
                idx = 0;
                foreach (var g in HoursGrid.Rows.Where(x => x.GInt("DowID") == dowID))
                {
                    idx++;
                    var dw = Oh.OfficeHours.Where(x => x.DayOfWeek == dowID && x.Index == idx);
                    if (dw.Any())
                    {
                        dw.First().StartTime = To24Hour(g.GString("From"));
                        dw.First().EndTime = To24Hour(g.GString("To"));
                    }
                    else
                    {
                        Oh.OfficeHours.Add(new OfficeHoursTime { DayOfWeek = dowID, Index = idx, StartTime = To24Hour(g.GString("From")), EndTime = To24Hour(g.GString("To")) });
                    }
                }
            }
        }
        private bool Save()
        {
            try
            {
                UpdateOh();
                using (CommonBp CBp = new CommonBp(TheUser.ConnectionString))
                {
                    // Sends a new SociHours built from the edited lists; any exception is shown
                    // and Save returns false, so the caller keeps the changes pending.
                    CBp.UpdateSociHours(TheUser.LocationID, new SociHours(Oh.OfficeHours, Oh.SpecialHours));
                }
                return true;
            }
            catch (Exception ex) { Methods.DisplayEx("OnlineHoursView.Save", ex.Message, false); }
            return false;
        }
        private void AddSpecial()
        {
            using (ControlForm form = new ControlForm())
            using (SchedExView scex = new SchedExView())
            {
                form.InitializeForm(scex, "Scheduler Exception");
                // If the dialog saves, the new exception is looked up by ID. First() throws if the
                // list does not hold it.
                scex.Initialize(0, false, 0, 0, true, null, null, "", true, true);
                form.ShowDialog();
                if (scex.Saved)
                {
                    var ex = MyLoc.SchedulerData.GetSchedExList(false).Where(x => x.ID == scex.ID).First();
                    if (ex.Online)
                    {
                        // A disallowed online exception is stored with empty start and end times,
                        // which LoadSpecials shows as CLOSED.
                        Oh.SpecialHours.Add(new OfficeHoursTime(ex.DateFrom.Date, ex.Allow ? ex.DateFrom.TimeStr() : "", ex.Allow ? ex.DateTo.TimeStr() : ""));
                        LoadSpecials();
                        EnableUpdate();
                    }
                }
            }
        }
        #endregion

        private void EnableUpdate()
        {
            UpdateButton.Enabled = true;
            // The "Alert" style marks that there are unsaved changes.
            UpdateButton.StyleSetName = "Alert";
        }
        private void DisableUpdate()
        {
            UpdateButton.Enabled = false;
            UpdateButton.StyleSetName = "";
        }
        private void ShowOfficeMenu(UltraGridRow dRow)
        {
            // Closed rows get no menu.
            if (dRow.GString("From") == "CLOSED") return;
            if (PopupMenu == null)
            {
                PopupMenu = new PopupMenu();
                PopupMenu.Initialize("", this.Font);
                PopupMenu.AddButton("delete", "Delete", Methods.GetAppImage("delete"));
                PopupMenu.ToolClick += PopupMenu_ToolClick;
            }
            // The popup carries the row's Index in ID and its day in Key, which
            // PopupMenu_ToolClick reads back.
            PopupMenu.ID = dRow.GInt("index");
            PopupMenu.Key = dRow.GInt("DowID").ToString();
            PopupMenu.ShowMenu(HoursGrid);
        }
        private void PopupMenu_ToolClick(object sender, ToolClickEventArgs e)
        {
            if (e.Tool.Key == "delete")
            {
                int dowId = Convert.ToInt32(PopupMenu.Key);
                // The query is deferred, so First() below sees Oh after UpdateOh has merged the
                // grid edits.
                var ohs = Oh.OfficeHours.Where(x => x.DayOfWeek == dowId && x.Index == PopupMenu.ID);
                if (!ohs.Any()) return;
                if (!Methods.GetYesNo("Are you certain you want to remove the hours for " + dowId.GetDayOfWeek() + " from " + TimeStr(ohs.First().StartTime) + " to " + TimeStr(ohs.First().EndTime) + "?", "Delete Online Hours", false)) return;

                // Merges the grid edits before removing, so the reload does not lose them. The
                // renumbering after it keeps Index contiguous (1, 2, …), which matches the grid
                // positions UpdateOh relies on.
                UpdateOh();
                Oh.OfficeHours.Remove(ohs.First());
                int idx = 0;
                foreach (var o in Oh.OfficeHours.Where(x => x.DayOfWeek == dowId).OrderBy(x => x.Index))
                {
                    o.Index = ++idx;
                }
                LoadOfficeHours();
                EnableUpdate();
            }
        }
        private void HoursGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridLayout layout = e.Layout;
            var Bnd = layout.Bands[0];

            layout.RemoveActiveAndSelectedAppearances();

            // From offers "CLOSED" plus the 97 times; To offers a blank " " plus the same times.
            // DropDownValidate keeps entries to these lists.
            layout.ValueLists.Add("time1");
            layout.ValueLists.Add("time2");
            layout.ValueLists["time1"].ValueListItems.Add("CLOSED");
            layout.ValueLists["time2"].ValueListItems.Add(" ");
            foreach (string t in Times)
            {
                layout.ValueLists["time1"].ValueListItems.Add(t);
                layout.ValueLists["time2"].ValueListItems.Add(t);
            }
            Bnd.Columns["From"].ValueList = layout.ValueLists["time1"];
            Bnd.Columns["To"].ValueList = layout.ValueLists["time2"];
            Bnd.SetColStyle("From", ColumnStyle.DropDownValidate);
            Bnd.SetColStyle("To", ColumnStyle.DropDownValidate);
            // Makes the add column a cell button; its image is set per row in
            // HoursGrid_InitializeRow.
            Bnd.FormatFuncCol("add", "", null, true);
        }
        private void SpecialGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridLayout layout = e.Layout;
            var Bnd = layout.Bands[0];

            layout.RemoveActiveAndSelectedAppearances();

            // The same lists as in the hours grid, but every column here is NoEdit, so the lists
            // only affect display.
            layout.ValueLists.Add("time1");
            layout.ValueLists.Add("time2");
            layout.ValueLists["time1"].ValueListItems.Add("CLOSED");
            layout.ValueLists["time2"].ValueListItems.Add(" ");
            foreach (string t in Times)
            {
                layout.ValueLists["time1"].ValueListItems.Add(t);
                layout.ValueLists["time2"].ValueListItems.Add(t);
            }
            Bnd.Columns["From"].ValueList = layout.ValueLists["time1"];
            Bnd.Columns["To"].ValueList = layout.ValueLists["time2"];
            Bnd.FormatFuncCol("delete", "", Methods.GetAppImage("delete"), true);
        }
        private void HoursGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Only the first row of a day that is not closed gets the plus button.
            if (e.Row.GInt("Index") == 1 && e.Row.GBool("allowadd"))
            {
                e.Row.SetCellButtonImage("add",NorroTra.Properties.Resources.plus);
            }
        }
        private void HoursGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            // Merges edits first. The new empty entry gets Index = the day's entry count + 1, so
            // it follows the existing ones.
            if (e.Cell.Column.Key == "add" && e.Cell.Row.GInt("Index") == 1)
            {
                UpdateOh();
                Oh.OfficeHours.Add(new OfficeHoursTime(e.Cell.Row.GInt("DowID"), "", "") { Index = Oh.OfficeHours.Where(x => x.DayOfWeek == e.Cell.Row.GInt("DowID")).Count() + 1 });
                LoadOfficeHours();
            }
        }
        private void SpecialGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            if (e.Cell.Column.Key == "delete")
            {
                if (!Methods.GetYesNo("Are you certain you want to remove this exception?", "Delete Schedule Exception", false)) return;
                DateTime dateVal;

                this.ShowWaitCursor();
                // The linked scheduler exception is deleted at once, before the Update button is
                // used.
                if (e.Cell.Row.GInt("SchedExID") > 0) MyLoc.SchedulerData.DeleteSchedEx(e.Cell.Row.GInt("SchedExID"));
                // A row with no date belongs to the nearest earlier row that has one, so the loop
                // walks back to it.
                if (e.Cell.Row.GString("Date").Length == 0)
                {
                    if (e.Cell.Row.Index == 0) return;
                    int r = e.Cell.Row.Index - 1;
                    while (r > 0 && SpecialGrid.Rows[r].GString("Date").Length == 0) r--;
                    dateVal = SpecialGrid.Rows[r].GDate();
                }
                else
                {
                    dateVal = e.Cell.Row.GDate();
                }
                
                string st;
                string et;
                // "CLOSED" maps back to "" so the lookup matches specials stored with no times.
                // Only the first matching special is removed.
                if (e.Cell.Row.GString("From") == "CLOSED") st = ""; else st = To24Hour(e.Cell.Row.GString("From"));
                if (e.Cell.Row.GString("To") == "CLOSED") et = ""; else et = To24Hour(e.Cell.Row.GString("To"));

                var sh = Oh.SpecialHours.Where(x => x.Date == dateVal && x.StartTime == st && x.EndTime == et);
                if (sh.Any())
                {
                    Oh.SpecialHours.Remove(sh.First());
                }
                // Delete(false) removes the row without the grid's own prompt, since the user has
                // already confirmed.
                e.Cell.Row.Delete(false);
                EnableUpdate();
                this.ShowDefaultCursor();
            }
        }
        private void HoursGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            // Edits during the first load do not mark the form as changed.
            if (Loading) return;
            EnableUpdate();
        }
        private void HoursGrid_CellChange(object sender, CellEventArgs e)
        {
            if (Loading) return;
            EnableUpdate();
        }
        private void HoursGrid_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                // Finds the row under the pointer from the UI element at the click point; a click
                // outside any row gives null and no menu.
                UltraGridRow dr = (UltraGridRow)(this.HoursGrid.DisplayLayout.UIElement.ElementFromPoint(e.Location))
                            .GetContext(typeof(UltraGridRow));
                if (dr != null)
                    ShowOfficeMenu(dr);
            }
        }

        #region Control Events
        private void UpdateButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            if (Save())
            {
                DisableUpdate();
                // A successful save reloads from the store, which renumbers indexes and refreshes
                // the last-updated label.
                LoadData();
            }
            this.ShowDefaultCursor();
        }
        private void AddSpecialButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            AddSpecial();
            this.ShowDefaultCursor();
        }
        #endregion Control Events
        #region Bgw
        private void Bgw_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
        }

        /// <summary>
        /// When RunWorkerAsync was called from the UI thread, this runs on it and can touch
        /// controls. The chained assignment enables the view and shows the Update button only for
        /// roles above Reporting or system users.
        /// </summary>
        private void Bgw_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            LoadData();
            Loading = false;
            this.Enabled = UpdateButtonVisible = TheUser.UserRole > Roles.Reporting || TheUser.SysUser;
        }
        #endregion
    }
}
