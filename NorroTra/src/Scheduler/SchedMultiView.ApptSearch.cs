/*
 * Loads a patient's appointments into past and future grids, and drives a search for open
 * appointment slots. LoadOtherAppts fills the shared OtherAppts list from ApptBp, then builds the
 * past grid and the future grid from it. The future grid's edit, save and cancel tools, its cell
 * buttons and the bulk cancel, reschedule and delete actions all end by calling LoadOtherAppts
 * again. The Saving flag makes any reload requested while SaveFutureAppts is writing return at
 * once. On the search side, visit code and provider pickers fill the editors. RunApptSearch then
 * checks those choices, the selected weekdays and the start time, and shows the results in a
 * SchedAvailView that it creates the first time it runs.
 */
using CydeVo;
using CydeVo.Model;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinExplorerBar;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win;
using Infragistics.Shared;
using ZendeTor;
using NorroTra.Model;
using NorroTra.Modules.Search;
using NorroTra.Modules.Appointment;

namespace NorroTra.Modules.Scheduler
{
    public partial class SchedMultiView : UserControl
    {
        /// <summary>
        /// Rebuilds OtherAppts from the database, keeping the same list instance once it exists,
        /// and then rebuilds both grids. If the fetch throws, the error is logged and the method
        /// returns with OtherAppts empty and both grids unchanged.
        /// </summary>
        public void LoadOtherAppts()
        {
            if(Saving)
                return;

            if (OtherAppts == null)
                OtherAppts = new List<ApptLess>();
            else
                OtherAppts.Clear();
            // With no From date the filter is sent as an empty string. Otherwise it is the date's
            // short string form, without the time.
            string d = "";
            if(PastApptDateEditor.DateFrom != null)
                d = PastApptDateEditor.DateFrom.Value.ToShortDateString();

            try
            {
                using (ApptBp bp = new ApptBp(TheUser.ConnectionString))
                {
                    // The list is sorted ascending by ApptDateTime here, so both the past and
                    // future grids show the earliest appointment first.
                    OtherAppts.AddRange(bp.GetPatientApptList(PatientID, d, "").OrderBy(x => x.ApptDateTime));
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("SchedMultiView.LoadOtherAppts.Future", ex);
                return;
            }

            // The past grid reads the OtherAppts list just filled, so it must be built after the
            // fetch and not before it.
            LoadPastAppts();

            // LOAD THE FUTURE GRID

            List<ApptLess> al = new List<ApptLess>();
            // Future means strictly later than the current clock reading. The past grid uses
            // strictly earlier.
            al.AddRange(OtherAppts.Where(x => x.ApptDateTime > DateTime.Now));
            DataTable dt = Methods.ObjListToDt(al);
            dt.Columns.Add("DOW");
            // The DOW column sits right after ApptDate and holds the first two letters of the
            // English day name. For example, a Thursday date gives "Th" and a Sunday gives "Su".
            dt.Columns["DOW"].SetOrdinal(dt.Columns["ApptDate"].Ordinal + 1);
            foreach (DataRow row in dt.Rows)
            {
                row["DOW"] = row.RDateTime("ApptDate").DayOfWeek.ToString().Substring(0, 2);
            }

            // Starts empty. SaveFutureAppts writes back only the rows whose Updated cell is true.
            dt.Columns.Add("Updated", typeof(bool));

            //hide the save and cancel buttons if no future appointments are in edit mode.
            bool inEdit = false;
            foreach (DataRow row in dt.Rows)
            {
                // An empty ApptStatus marks an appointment that can still be edited. The edit tool
                // uses the same rule and disables rows whose status is not empty.
                if (row.RString("ApptStatus").Length == 0)
                {
                    inEdit = true;
                    break;
                }
            }

            //detault it
            FutureMenu.SharedProps.Visible = inEdit;

            // These columns hold the cell buttons. HandleFutureCellButtonClick tells them apart by
            // these same keys.
            Methods.AddFuncCol(dt, "edit");
            Methods.AddFuncCol(dt, "cancel");
            Methods.AddFuncCol(dt, "resched");
            Ultra.SetGridDt(FutureGrid, dt);

            //hide all the buttons if no future appointments are loaded
            FutureMenu.SharedProps.Visible = !Resched && FutureGrid.Rows.Count > 0;
            TbmFuture.SetToolVisible("edit", !Resched && FutureGrid.Rows.Count > 0);
            // Cancel and save stay hidden until the edit tool is clicked, which swaps them with
            // edit.
            TbmFuture.SetToolVisible("cancel", false);
            TbmFuture.SetToolVisible("save", false);
        }

        /// <summary>
        /// Builds the past grid from the already loaded OtherAppts and does not query the database.
        /// A failure is logged and leaves the previous grid in place.
        /// </summary>
        private void LoadPastAppts()
        {
            //load the past grid
            try
            {
                List<ApptLess> past = new List<ApptLess>();
                past.AddRange(OtherAppts.Where(x => x.ApptDateTime < DateTime.Now));
                DataTable pdt = Methods.ObjListToDt(past);
                pdt.Columns.Add("DOW");
                pdt.Columns["DOW"].SetOrdinal(pdt.Columns["ApptDate"].Ordinal + 1);
                foreach (DataRow row in pdt.Rows)
                {
                    row["DOW"] = row.RDateTime("ApptDate").DayOfWeek.ToString().Substring(0, 2);
                }
                Ultra.SetGridDt(PastGrid, pdt);
            }
            catch (Exception ex)
            {
                Methods.LogError("SchedMultiView.LoadPastAppointments", ex);
            }
        }

        /// <summary>
        /// UpdateData commits the cell being edited into the data source first, so a change still
        /// in the active cell is saved too. Saving stays true while each changed row is written, so
        /// any LoadOtherAppts call in between returns without reloading.
        /// </summary>
        private void SaveFutureAppts()
        {
            Saving = true;
            FutureGrid.UpdateData();
            foreach (UltraGridRow row in FutureGrid.Rows.Where(x => x.GBool("Updated")))
            {
                MySched.UpdateApptTime(row.GId(), row.GApptDate(), row.GStartTime(), row.GEndTime(), row.GDoctorID(), row.GVisitCodeID());
            }
            Saving = false;
        }

        #region form level functionality

        /// <summary>
        /// Shows the linked panel only when Linked is set. When linking is on but no linked visit
        /// code has been chosen yet, it asks GetVc for a code, passing the current VisitCodeID as
        /// the third argument. Whatever code comes back becomes the linked visit code.
        /// </summary>
        private void SetLink()
        {
            LinkedPanel.Visible = Linked;

            if (Linked && LinkedVisitCodeID == 0)
            {
                VisitCode vc = MyLoc.GetVc(0, "", this.VisitCodeID);
                if (vc != null)
                    SetLinkedVisitCode(vc.ID);
            }
        }

        /// <summary>
        /// Fills the provider editor's ID, code and display text from a single doctor ID. Display
        /// is given the same text as DisplayText.
        /// </summary>
        private void SetDoctor(int id)
        {
            DoctorEditor.ID = id;
            DoctorEditor.Code = MyLoc.GetDoctorCode(id);
            DoctorEditor.DisplayText = Methods.GetDoctorDisplay(id);
            DoctorEditor.Display = DoctorEditor.DisplayText;
        }

        /// <summary>
        /// Does the same as SetDoctor, but for the linked provider editor.
        /// </summary>
        private void SetLinkedDoctor(int id)
        {
            LinkedDoctorEditor.ID = id;
            LinkedDoctorEditor.Code = MyLoc.GetDoctorCode(id);
            LinkedDoctorEditor.DisplayText = Methods.GetDoctorDisplay(id);
            LinkedDoctorEditor.Display = LinkedDoctorEditor.DisplayText;
        }

        /// <summary>
        /// Looks up the visit code by ID and leaves the editor unchanged when none is found. The
        /// display text joins code and description, so code "NP" with description "New Patient"
        /// shows "NP - New Patient". The Spec value is stored on the editor, and VisitCodeSearch
        /// later reads it to offer adding a guest.
        /// </summary>
        private void SetVisitCode(int id)
        {
            VisitCode vc = MyLoc.GetVc(id, "", 0);
            if (vc != null)
            {
                VisitCodeEditor.ID = vc.ID;
                VisitCodeEditor.Code = vc.Code;
                VisitCodeEditor.DisplayText = VisitCodeEditor.Code + " - " + vc.Description;
                VisitCodeEditor.Display = VisitCodeEditor.DisplayText;
                VisitCodeEditor.SetID("Spec", vc.Spec);
            }
        }

        /// <summary>
        /// Does the same as SetVisitCode, but for the linked editor, and does not store the Spec
        /// value.
        /// </summary>
        private void SetLinkedVisitCode(int id)
        {
            VisitCode vc = MyLoc.GetVc(id, "", 0);
            if (vc != null)
            {
                LinkedVisitCodeEditor.ID = vc.ID;
                LinkedVisitCodeEditor.Code = vc.Code;
                LinkedVisitCodeEditor.DisplayText = LinkedVisitCodeEditor.Code + " - " + vc.Description;
                LinkedVisitCodeEditor.Display = LinkedVisitCodeEditor.DisplayText;
            }
        }

        #endregion

        #region explorer bar access

        /// <summary>
        /// Returns null instead of throwing when idx is past the end. With 3 reappointments, idx 2
        /// returns the third one and idx 3 returns null.
        /// </summary>
        private CydeVo.Model.Appointment GetReAppt(int idx)
        {
            if (ReAppointments.Count >= idx + 1)
                return ReAppointments[idx];
            return null;
        }

        #endregion

        #region select panel functionality

        /// <summary>
        /// Sets up the empty column layout of the selected-appointments grid. The Date and Time
        /// columns are typed as DateTime, and color, VisitCodeID and DoctorID hold numbers.
        /// </summary>
        private void InitSelectGrid()
        {
            DataTable table = new DataTable();
            table.Columns.Add("Delete");
            table.Columns.Add("Type");
            table.Columns.Add("Prov.");
            table.Columns.Add("Date", typeof(DateTime));
            table.Columns.Add("Time", typeof(DateTime));
            table.Columns.Add("color", typeof(long));
            table.Columns.Add("VisitCodeID", typeof(int));
            table.Columns.Add("DoctorID", typeof(int));
            table.Columns.Add("PatientCaseIDs");
            table.Columns.Add("Case");
            Ultra.SetGridDt(SelectGrid, table);
        }

        /// <summary>
        /// With no selected rows it switches back to the future group and disables scheduling.
        /// Otherwise it opens the select group and words the button in the singular for one row and
        /// in the plural for more.
        /// </summary>
        private void SetSelectGrid()
        {
            if (SelectGrid.Rows.Count == 0)
            {
                ApptExplorerBar.Groups["future"].Selected = true;
                SchedButton.Enabled = false;
                return;
            }

            ApptExplorerBar.Groups["select"].Selected = true;
            SchedButton.Enabled = true;

            SchedButton.Text = SelectGrid.Rows.Count == 1 ? "Schedule This Appointment" : "Schedule These Appointments";
        }

        private void SizeSelectGrid()
        {
            Ultra.SizeGrid(SelectGrid, DefaultableBoolean.False, false, true, AutoFitStyle.ExtendLastColumn);
            Ultra.ReadOnlyGrid(SelectGrid);
        }

        /// <summary>
        /// Returns true only when there are selected rows and the user answers yes. An empty grid
        /// never prompts.
        /// </summary>
        private bool CheckData()
        {
            if (SelectGrid.Rows.Count > 0 && Methods.GetYesNo("Appointments have been selected without being saved.  Do you want to save the selected appointments?", "Schedule Appointments", false))
                return true;
            return false;
        }

        #endregion

        #region search panel functionality

        /// <summary>
        /// With day 0, Monday through Friday all get setTrue. Saturday changes only when excludeSa
        /// is false and otherwise keeps its current state. Days 2 to 7 map to Monday through
        /// Saturday, matching the digits RunApptSearch sends. Sunday (1) and any other value change
        /// nothing.
        /// </summary>
        private void SetDOW(bool setTrue, int day = 0, bool excludeSa = true)
        {
            if (day == 0)
            {
                MoEditor.Checked = TuEditor.Checked = WeEditor.Checked = ThEditor.Checked = FrEditor.Checked = setTrue;
                SaEditor.Checked = excludeSa ? SaEditor.Checked : setTrue;
            }
            else
            {
                if (day == 2)
                    MoEditor.Checked = setTrue;
                else if (day == 3)
                    TuEditor.Checked = setTrue;
                else if (day == 4)
                    WeEditor.Checked = setTrue;
                else if (day == 5)
                    ThEditor.Checked = setTrue;
                else if (day == 6)
                    FrEditor.Checked = setTrue;
                else if (day == 7)
                    SaEditor.Checked = setTrue;
            }
        }

        /// <summary>
        /// Keeps at most one start time selected across both time grids. For a click in the AM
        /// grid, every other AM row and every PM row is cleared; a PM click works the other way
        /// round. The clicked row itself is not changed here.
        /// </summary>
        private void VerifyTime(string ampm, CellEventArgs e)
        {
            foreach (UltraGridRow row in AMGrid.Rows)
            {
                if (ampm == "am")
                {
                    if (row.Index != e.Cell.Row.Index)
                        row.Cells["Selected"].Value = false;
                }
                else
                    row.Cells["Selected"].Value = false;
            }

            foreach (UltraGridRow row in PMGrid.Rows)
            {
                if (ampm == "pm")
                {
                    if (row.Index != e.Cell.Row.Index)
                        row.Cells["Selected"].Value = false;
                }
                else
                    row.Cells["Selected"].Value = false;
            }
        }

        #endregion

        #region search future appts panel

        /// <summary>
        /// Writes the given status to every row in the future grid except rows flagged NoAppt.
        /// HandleToolClick passes "CW" for cancel and "RS" for reschedule. The grid is then
        /// reloaded to show the new statuses.
        /// </summary>
        private void CancelReschedFutureAppts(string status)
        {
            foreach (UltraGridRow row in FutureGrid.Rows)
            {
                if(!row.GBool("NoAppt"))
                    MyLoc.SchedulerData.SetApptStatus(row.GId(), status, "");
            }

            LoadOtherAppts();
        }

        /// <summary>
        /// Deletes one appointment at a time inside a single ApptBp. An ID is recorded only after
        /// its delete returns. If a delete throws, the loop stops and the error is shown. The IDs
        /// deleted up to that point are still reported to SchedulerData, and the grids are
        /// reloaded.
        /// </summary>
        private void DeleteFutureAppts()
        {
            List<int> apptIDs = new List<int>();

            try
            {
                using (ApptBp bp = new ApptBp(TheUser.ConnectionString))
                {
                    foreach (UltraGridRow row in FutureGrid.Rows)
                    {
                        if (!row.GBool("NoAppt"))
                        {
                            bp.DeleteAppt(row.GId(), TheUser.UserLogin);
                            apptIDs.Add(row.GId());
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("SchedMultiView.DeleteFutureAppts", ex.Message);
            }

            MyLoc.SchedulerData.ApptsDeleted(apptIDs);
            LoadOtherAppts();
        }

        #endregion

        #region event handling functions

        /// <summary>
        /// Keys that are not listed do nothing. Each of the three bulk actions on future
        /// appointments runs only after the user confirms it in a yes/no prompt.
        /// </summary>
        private void HandleToolClick(string key)
        {
            switch (key)
            {
                case "close":
                    this.ParentForm.Close();
                    break;
                case "sched_set":
                    TheUser.MainPresenter.LoadSchedSettings();
                    break;
                case "future":
                    TheUser.MainPresenter.FutureApptsReport(this.PatientID);
                    break;
                case "cancel_fut":
                    if (Methods.GetYesNo("Are you sure you want to cancel all future appointments for this patient?", "Cancel Appointments", false))
                        CancelReschedFutureAppts("CW");
                    break;
                case "resched_fut":
                    if (Methods.GetYesNo("Are you sure you want to reschedule all future appointments for this patient?", "Reschedule Appointments", false))
                        CancelReschedFutureAppts("RS");
                    break;
                case "delete_fut":
                    if (Methods.GetYesNo("Are you sure you want to DELETE all future appointments for this patient?", "Delete Appointments", false))
                        DeleteFutureAppts();
                    break;
                case "patient_menu":
                    TheUser.MainPresenter.LoadPatientPopupMenu(this.PatientID);
                    break;
            }
        }

        /// <summary>
        /// Switches the future grid between view mode and edit mode.
        /// </summary>
        private void HandleFutureGridToolClick(string key)
        {
            UltraGridBand band = FutureGrid.DisplayLayout.Bands[0];
            switch (key)
            {
                case "refresh":
                    LoadOtherAppts();
                    break;
                case "edit":
                    // The band-wide settings come first, and the per-row settings after them
                    // disable rows that already have a status. The result is that only rows with
                    // an empty status can be edited.
                    band.SetCellActivation(Activation.AllowEdit, "ApptDate", "ApptDateTime", "VisitCodeID", "DoctorID");
                    band.SetCellActivation(Activation.NoEdit, "edit", "cancel", "resched");
                    foreach (UltraGridRow row in FutureGrid.Rows)
                    {
                        if(row.GApptStatus().Length > 0)
                            row.SetCellActivation(Activation.Disabled, "ApptDate", "ApptDateTime", "VisitCodeID", "DoctorID");
                    }

                    TbmFuture.SetToolEnabled("refresh", false);
                    TbmFuture.SetToolVisible("edit", false);
                    TbmFuture.SetToolVisible("cancel", true);
                    TbmFuture.SetToolVisible("save", true);
                    break;
                case "cancel":
                // Save writes the changed rows before the columns are locked again. Both cancel
                // and save then reload from the database, so cancel drops unsaved edits by
                // rebuilding the grid.
                case "save":
                    if (key == "save")
                        SaveFutureAppts();

                    foreach (UltraGridRow row in FutureGrid.Rows)
                    {
                        row.SetCellActivation(Activation.Disabled, "ApptDate", "ApptDateTime", "VisitCodeID", "DoctorID");
                    }


                    band.SetCellActivation(Activation.AllowEdit, "edit", "cancel", "resched");

                    TbmFuture.SetToolEnabled("refresh", true);
                    TbmFuture.SetToolVisible("edit", true);
                    TbmFuture.SetToolVisible("cancel", false);
                    TbmFuture.SetToolVisible("save", false);

                    LoadOtherAppts();
                    break;
            }
        }

        /// <summary>
        /// Each button acts on the appointment ID of its row. Any exception is shown to the user,
        /// not logged.
        /// </summary>
        private void HandleFutureCellButtonClick(UltraGridCell cell)
        {
            try
            {
                switch (cell.Column.Key)
                {
                    case "edit":
                        TheUser.MainPresenter.LoadApptForm(cell.Row.GId());
                        break;
                    case "cancel":
                        TheUser.MainPresenter.PfCancel(cell.Row.GId());
                        break;
                    case "resched":
                        TheUser.MainPresenter.PfResched(this.PatientID, cell.Row.GId(), cell.Row.GString("VisitCode"), cell.Row.GString("Doctor"), true);
                        break;
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("SchedMultiView.HandleFutureCellButtonClick", ex.Message);
            }
        }

        /// <summary>
        /// Checks the inputs in order (visit type, provider, linked visit type and provider,
        /// weekdays) and stops at the first gap, focusing that editor. An ID of -2 counts as no
        /// provider chosen.
        /// </summary>
        private void RunApptSearch()
        {
            try
            {
                if (VisitCodeID == 0)
                {
                    Methods.DisplayMsg("Please select a Visit Type!");
                    VisitCodeEditor.Focus();
                    return;
                }

                if (DoctorEditor.ID == -2)
                {
                    Methods.DisplayMsg("Please select a Provider!");
                    DoctorEditor.Focus();
                    return;
                }

                if (Linked)
                {
                    if (LinkedVisitCodeID == 0)
                    {
                        Methods.DisplayMsg("Please select a Linked Visit Type!");
                        LinkedVisitCodeEditor.Focus();
                        return;
                    }

                    if (LinkedDoctorID == -2)
                    {
                        Methods.DisplayMsg("Please select a Linked Provider!");
                        LinkedDoctorEditor.Focus();
                        return;
                    }
                }

                // Weekday digits are joined in order, 1 for Sunday through 7 for Saturday. For
                // example, Monday, Wednesday and Friday give "246".
                string dow = "";
                if (SuEditor.Checked)
                    dow = "1";
                if (MoEditor.Checked)
                    dow += "2";
                if (TuEditor.Checked)
                    dow += "3";
                if (WeEditor.Checked)
                    dow += "4";
                if (ThEditor.Checked)
                    dow += "5";
                if (FrEditor.Checked)
                    dow += "6";
                if (SaEditor.Checked)
                    dow += "7";

                if (dow.Length == 0)
                {
                    Methods.DisplayMsg("Please select days of the week!");
                    MoEditor.Focus();
                    return;
                }

                // Commits any checkbox edit still pending in the time grids so the checks below
                // see it.
                AMGrid.UpdateData();
                PMGrid.UpdateData();
                string stTime = "";
                int minutes = 0;

                foreach (UltraGridRow row in AMGrid.Rows)
                {
                    if (row.GSelected())
                    {
                        stTime = row.GString("Time");
                        break;
                    }
                }

                // A selected PM time overrides an AM one. With VerifyTime keeping a single
                // selection, at most one is usually set, and none leaves stTime empty.
                foreach (UltraGridRow row in PMGrid.Rows)
                {
                    if (row.GSelected())
                    {
                        stTime = row.GString("Time");
                        break;
                    }
                }

                // There is no break here, so if several link rows are selected the last one's
                // minutes win. With none selected, minutes stays 0.
                foreach (UltraGridRow row in LinkGrid.Rows)
                {
                    if (row.GSelected())
                    {
                        minutes = row.GInt("minutes");
                    }
                }

                List<ApptSearchResult> list;
                try
                {
                    using (ApptBp bp = new ApptBp(TheUser.ConnectionString))
                    {
                        // Linked visit code and provider are sent as 0 when linking is off. A
                        // failed search is shown to the user and leaves the current view as it is.
                        list = bp.ApptSearch(VisitCodeID, dow, DoctorEditor.ID, stTime, (int)DaysEditor.Value, StartEditor.DateTime.Date,
                            Linked ? LinkedVisitCodeID : 0, Linked ? LinkedDoctorID : 0, minutes);
                    }
                }
                catch (Exception ex)
                {
                    Methods.DisplayEx("SchedMultiView.RunApptSearch.Search", ex.Message);
                    return;
                }

                // The results view is created and its events hooked only once. Later searches
                // reuse it, so the handlers are not attached twice.
                if (AvailAppt == null)
                {
                    AvailAppt = new SchedAvailView();
                    RightPanel.Controls.Add(AvailAppt);
                    AvailAppt.Dock = DockStyle.Fill;
                    AvailAppt.OnClose += new EventHandler(AvailAppt_OnClose);
                    AvailAppt.OnGridLayout += new EventHandler<ZendeTor.AvailApptEventArgs>(AvailAppt_OnGridLayout);
                    AvailAppt.OnGridCellButton += new EventHandler<CellEventArgs>(AvailAppt_OnGridCellButton);
                }

                // The selected panel is moved under the results only once, and the flag stops it
                // being added again on later searches.
                if (!SelectedPanelIsRight)
                {
                    RightPanel.Controls.Add(SelectedPanel);
                    SelectedPanel.Dock = DockStyle.Bottom;
                    SelectedPanel.Height = 275;
                    SelectedPanelIsRight = true;
                }

                ShowConflicts = TheUser.CheckUniversalUserSetting("MultiSchedShowConflicts");

                // The conflicts setting is passed as 1 or 0. The selected count is refreshed so
                // the results view matches the select grid.
                AvailAppt.Initialize(ShowConflicts == true ? 1 : 0, FirstOfHourEditor.Checked, false, false);
                AvailAppt.LoadData(list);
                AvailAppt.SetCount(SelectedCount());
                ApptExplorerBar.Visible = false;
                AvailAppt.Visible = true;
            }
            catch (Exception ex)
            {
                Methods.LogError("SchedMultiView.RunApptSearch", ex);
            }
        }

       
        /// <summary>
        /// Opens the visit type picker, filtered by the current provider, and a SelectedID of 0 is
        /// treated as a cancel. That early return also skips the guest prompt below.
        /// </summary>
        private void VisitCodeSearch()
        {
            try
            {
                bool doDoctorSearch = false;
                DataTable dt = MyLoc.GetVisitCodeList(true, false, false, DoctorEditor.ID);

                using (SearchPresenter p = new SearchPresenter("Select Visit Type", dt, "", null,
                      new List<Cf>() { new Cf("VisitCode", "Visit Code"), new Cf("Description"), new Cf("Minutes", ColType.Int) }, true, false, true, false, false, false,
                          0, "", new List<string>() { "Show All" }, false, false, false, true))
                {
                    p.OnFunction += new EventHandler<TextEventArgs>(VisitCodeSearch_OnFunction);

                    p.Start();
                    if (p.SelectedID == 0)
                        return;

                    // The provider is questioned only when a different visit type was picked.
                    if (p.SelectedID != VisitCodeID)
                        doDoctorSearch = true;

                    SetVisitCode(p.SelectedRow.RId());
                }

                if (doDoctorSearch)
                {
                    // Keeps the current provider when one is set and is valid for the new visit
                    // type. Otherwise the provider picker opens.
                    if (DoctorID != 0 && MySched.CheckDoctorVisitCode(DoctorID, VisitCodeID))
                        doDoctorSearch = false;

                    if (doDoctorSearch)
                        DoctorSearch();
                }

                // The Spec value stored by SetVisitCode decides whether to offer adding guests. It
                // is checked on every confirmed pick, even when the same visit type was picked
                // again.
                if ((bool)VisitCodeEditor.GetID("Spec"))
                {
                    if (Methods.GetYesNo("Would you like to add a guest?", "Specialty Consult Guest", false))
                    {
                        using (ControlForm f = new ControlForm())
                        {
                            using (GuestView gv = new GuestView())
                            {
                                f.InitializeForm(gv, "Special Consult Guests");
                                gv.Initialize(this.Guests);
                                gv.OnComplete += new EventHandler(GuestView_OnComplete);
                                f.ShowDialog();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("SchedMultiView.VisitCodeSearch", ex.Message);
            }
        }

        /// <summary>
        /// Does the same as VisitCodeSearch, but for the linked editors, filtered by the linked
        /// provider, and without the guest prompt.
        /// </summary>
        private void LinkedVisitCodeSearch()
        {
            try
            {
                bool doDoctorSearch = false;
                DataTable dt = MyLoc.GetVisitCodeList(true, false, false, LinkedDoctorID);

                using (SearchPresenter p = new SearchPresenter("Select Linked Visit Type", dt, "", null,
                      new List<Cf>() { new Cf("Code", "Visit Code"), new Cf("Description"), new Cf("Minutes", ColType.Int) }, true, false, true, false, false, false,
                          0, "", new List<string>() { "Show All" }, false, false, false, true))
                {
                    p.OnFunction += new EventHandler<TextEventArgs>(VisitCodeSearch_OnFunction);

                    p.Start();
                    if (p.SelectedID == 0)
                        return;

                    if (p.SelectedID != LinkedVisitCodeID)
                        doDoctorSearch = true;

                    SetLinkedVisitCode(p.SelectedID);
                }

                if (doDoctorSearch)
                {
                    // Returns without a picker when the current linked provider is valid for the
                    // new linked visit type.
                    if (LinkedDoctorID != 0 && MyLoc.SchedulerData.CheckDoctorVisitCode(LinkedDoctorID, LinkedVisitCodeID))
                        return;

                    LinkedDoctorSearch();
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("SchedMultiView.LinkedVisitCodeSearch", ex.Message);
            }
        }

        /// <summary>
        /// Chooses a provider for the current visit type. An empty list leaves the provider
        /// unchanged.
        /// </summary>
        private void DoctorSearch()
        {
            try
            {
                List<Doctor> list = MyLoc.GetSchedDoctors(true, true, VisitCodeID);

                if (list.Count == 0)
                    return;

                // With exactly two entries, the first one whose ID is not 0 is taken without a
                // dialog. For example, IDs [0, 15] pick 15. Two zero IDs fall through to the
                // picker.
                if (list.Count == 2)
                {
                    foreach (Doctor d in list)
                    {
                        if (d.ID != 0)
                        {
                            SetDoctor(d.ID);
                            return;
                        }
                    }
                }
                else if (list.Count == 1)
                {
                    // A single entry is taken directly only when its ID is not 0. Otherwise the
                    // picker opens.
                    if (list[0].ID != 0)
                    {
                        SetDoctor(list[0].ID);
                        return;
                    }
                }


                //show the search presenter
                using (SearchPresenter p = new SearchPresenter("Select Provider", Methods.DoctorDt(list), "", null,
                    new List<Cf>() { new Cf("Code"), new Cf("Name") }, true, false, true, false, false, false,
                        0, "", null, true, false, false, false))
                {
                    p.Start();
                    // Closing the picker with no row chosen leaves the current provider unchanged.
                    if (p.SelectedRow == null)
                        return;

                    this.SetDoctor(p.SelectedID);
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("SchedMultiView.DoctorSearch", ex.Message);
            }
        }

        #endregion

    }
}
