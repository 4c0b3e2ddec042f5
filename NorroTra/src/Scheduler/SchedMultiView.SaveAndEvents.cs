/*
 * Handles the scheduling control's editor, button and grid events, and the save path that books or
 * reschedules several appointments for one patient. Clear and search events set or look up the
 * visit code and provider choices. CheckAppt screens a candidate availability row against
 * SelectGrid and then FutureGrid before it is added. The schedule button runs StartSave. StartSave
 * either inserts the SelectGrid rows as new appointments or, in reschedule mode, inserts
 * replacements and marks the originals with status "RS". It then reloads the saved ids and
 * broadcasts them through the messaging center. Grid events set up columns and per-row button
 * states, and keep derived cells such as day of week and end time in step.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Modules.Common;
using NorroTra.Modules.Search;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;

namespace NorroTra.Modules.Scheduler
{
    public partial class SchedMultiView : UserControl
    {
        #region User Interactions
        private void VisitCodeEditor_OnClear(object sender, EventArgs e)
        {
            // Clearing the editor passes an id of 0 to the matching setter; the other clear
            // handlers below follow the same pattern with their own setters.
            SetVisitCode(0);
        }

        private void DoctorEditor_OnClear(object sender, EventArgs e)
        {
            SetDoctor(0);
        }

        private void LinkedVisitCodeEditor_OnClear(object sender, EventArgs e)
        {
            SetLinkedVisitCode(0);
        }

        private void LinkedDoctorEditor_OnClear(object sender, EventArgs e)
        {
            SetLinkedDoctor(0);
        }

        private void GuestView_OnComplete(object sender, EventArgs e)
        {
            // The guest list is replaced rather than merged, so it matches exactly what the guest
            // view returns; SaveAppts adds these guests only when the list is non-empty.
            Guests.Clear();
            Guests.AddRange(((Appointment.GuestView)sender).GetGuests());
            ((UserControl)sender).ParentForm.Close();
        }

        private void VisitCodeSearch_OnFunction(object sender, EventArgs e)
        {
            // The search presenter raises this event when it needs rows, so the visit code list is
            // loaded only then and pushed back into the sender.
            var dt = MyLoc.GetVisitCodeList(true);
            ((SearchPresenter)sender).LoadData(dt);
        }

        /// <summary>
        /// Picks a linked provider for LinkedVisitCodeID. With no doctors it returns and leaves the
        /// choice unchanged. With two doctors it takes the first non-zero id without asking; for
        /// example {0, 17} sets 17. With one doctor it takes that id if it is non-zero. Every other
        /// case, including two zero ids, falls through to a selection dialog.
        /// </summary>
        private void LinkedDoctorSearch()
        {
            try
            {
                var docs = MyLoc.GetSchedDoctors(true, true, LinkedVisitCodeID);
   
                //no appts for visit
                if (docs.Count == 0)
                {
                    return;
                }

                //one appt for visit
                if (docs.Count == 2)
                {
                    foreach (Doctor doc in docs)
                    {
                        if (doc.ID != 0)
                        {
                            SetLinkedDoctor(doc.ID);
                            return;
                        }
                    }
                }
                else if (docs.Count == 1)
                {
                    // A single entry whose ID is 0 is not set; control drops to the dialog
                    // instead.
                    if (docs[0].ID != 0)
                    {
                        SetLinkedDoctor(docs[0].ID);
                        return;
                    }
                }

                //run search query; user selects row
                using var sp = new SearchPresenter("Select Linked Provider", Methods.DoctorDt(docs), "", null,
                    new List<NorroTra.Model.Cf> { new NorroTra.Model.Cf("Code"), new NorroTra.Model.Cf("Name") });

                sp.Start();
                // A cancelled dialog leaves SelectedRow null, and the current linked doctor is
                // kept.
                if (sp.SelectedRow == null)
                {
                    return;
                }

                SetLinkedDoctor(sp.SelectedID);
            }
            catch (Exception ex)
            {
                // Errors are shown to the user and not rethrown, so the calling search handler
                // carries on and restores the cursor.
                Methods.DisplayEx("SchedMultiView.LinkedDoctorSearch", ex.Message);
            }
        }

        #endregion
        #region AvailView

        private void DoctorEditor_Search(object sender, TextEventArgs e)
        {
            // Each search handler wraps its lookup between the wait and default cursors, because
            // the lookups can query data or open a dialog.
            this.ShowWaitCursor();
            DoctorSearch();
            this.ShowDefaultCursor();
        }

        private void VisitCodeEditor_OnSearch(object sender, TextEventArgs e)
        {
            this.ShowWaitCursor();
            VisitCodeSearch();
            this.ShowDefaultCursor();
        }

        private void LinkedDoctorEditor_OnSearch(object sender, TextEventArgs e)
        {
            this.ShowWaitCursor();
            LinkedDoctorSearch();
            this.ShowDefaultCursor();
        }

        private void LinkedVisitCodeEditor_Search(object sender, TextEventArgs e)
        {
            this.ShowWaitCursor();
            LinkedVisitCodeSearch();
            this.ShowDefaultCursor();
        }
        #endregion
        #region Methods
        private void AvailInit(bool showConflicts, bool firstOfHour, bool topOfHour, bool bottomOfHour,
            DateTime? lastVisitDate)
        {
            // AvailAppt may not exist yet; grid setup is skipped until it does.
            if (AvailAppt == null) return;
            AvailAppt.InitializeGrid(Linked, showConflicts, firstOfHour, topOfHour, bottomOfHour, lastVisitDate);
        }

        /// <summary>
        /// Compares a candidate availability row with each SelectGrid row and returns a code. It
        /// returns 1 for an exact match on type, provider, date and time. For the first row with
        /// the same type and date but a different provider or time, it asks the user and returns 2
        /// for Yes or 3 for No. It returns 0 when no row matches. The scan stops at the first row
        /// that hits either case, so row order decides which case is reported.
        /// </summary>
        private int CheckSelected(DataRow row)
        {
            foreach (var dRow in SelectGrid.Rows)
            {
                if (dRow.GString("Type") == row.RString("Type")
                    && dRow.GString(@"Prov.") == row.RString(@"Prov.")
                    && dRow.GDateTime("Date") == row.RDateTime("Date")
                    && dRow.GDateTime("Time") == row.RDateTime("Time"))
                {
                    return 1;
                }

                if (dRow.GString("Type") != row.RString("Type") ||
                    dRow.GDateTime("Date") != row.RDateTime("Date")) continue;
                
                // Example: the candidate is a 10:00 visit of a type that already has a 9:00 row on
                // the same date. The user is asked; Yes gives 2, so CheckAppt goes on to the
                // future check, and No gives 3, so the candidate is rejected.
                return Methods.GetYesNo($@"An appointment for this visit type has already been selected.  Are you sure you want to add another {dRow.GString("Type")} on {dRow.GDateTime("Date").NiceDate()}?", "Schedule Appointments") ? 2 : 3;
            }

            return 0;
        }

        /// <summary>
        /// Uses the same return codes as CheckSelected, but against FutureGrid, where Type, Prov.,
        /// Date and Time map to VisitCode, Doctor, ApptDate and ApptDateTime. Rows flagged noappt
        /// never match. In reschedule mode, rows listed in ReAppointments are skipped, so the
        /// appointment being moved does not block its own replacement.
        /// </summary>
        private int CheckFuture(DataRow row)
        {
            foreach (var dRow in FutureGrid.Rows)
            {
                if (Resched && ReAppointments.Where(x => x.ID == dRow.GId()).Any())
                {
                    continue;
                }

                if (dRow.GString("VisitCode") == row.RString("Type")
                    && dRow.GString("Doctor") == row.RString(@"Prov.")
                    && dRow.GDateTime("ApptDate") == row.RDateTime("Date")
                    && dRow.GDateTime("ApptDateTime") == row.RDateTime("Time")
                    && dRow.GBool("noappt") == false)
                {
                    return 1;
                }

                if (dRow.GString("VisitCode") != row.RString("Type") ||
                    dRow.GDateTime("ApptDate") != row.RDateTime("Date") ||
                    dRow.GBool("noappt")) continue;
                
                return Methods.GetYesNo($"The patient already has a {dRow.GString("VisitCode")} appointment scheduled on {dRow.GDateTime("ApptDate").NiceDate()}.  Are you sure you want to add this appointment?", "Schedule Appointments") ? 2 : 3;
            }

            return 0;
        }

        /// <summary>
        /// Returns true only when both checks end in 0 or 2. The selected pane is checked first,
        /// and a rejection there returns before the future pane is looked at. A Yes (2) on the
        /// first check still lets the future check prompt again.
        /// </summary>
        private bool CheckAppt(DataRow row)
        {
            //check selected pane
            int count = CheckSelected(row);
            if (count == -1)
            {
                return false;
            }

            //selected appt for same visit type exists
            if (count == 1)
            {
                Methods.DisplayMsg(
                    $"An {row.RString("Type")} appointment has already been selected for {row.RDateTime("Time").NiceTime()}.");
                return false;
            }

            //decided to make new appt
            if (count == 3)
            {
                // Code 3 is the No answer from the prompt, so the candidate is dropped without a
                // further message.
                return false;
            }

            //check future pane
            count = CheckFuture(row);
            if (count == -1)
            {
                return false;
            }

            //existing appt for same visit type
            if (count == 1)
            {
                Methods.DisplayMsg(
                    $"The patient already has an {row.RString("Type")} appointment scheduled for {row.RDateTime("Time").NiceTime()}.");
                return false;
            }

            //decided to make new appt
            if (count == 3)
            {
                return false;
            }

            // Reaching here means neither pane held a duplicate, or the user confirmed each
            // near-duplicate.
            return true;
        }

        /// <summary>
        /// Builds a summary such as "3 Appts, 2 Visits" for rows on Mon, Mon, Tue. A visit is
        /// counted each time a row's date differs from the previous row's date, so dates D1, D2, D1
        /// count as 3 visits. An empty grid gives an empty string.
        /// </summary>
        public string SelectedCount()
        {
            int apptCount = 0;
            int visitCount = 0;
            DateTime? lastDay = null;
            foreach (var dRow in SelectGrid.Rows)
            {
                apptCount++;
                if (lastDay == null)
                {
                    lastDay = dRow.GDate();
                    visitCount++;
                }
                else if (dRow.GDate() != lastDay.Value)
                {
                    lastDay = dRow.GDate();
                    visitCount++;
                }
            }

            return apptCount > 0
                ? apptCount.ToString() + (apptCount == 1 ? " Appt" : " Appts") + ", " + visitCount.ToString() +
                  (visitCount == 1 ? " Visit" : " Visits")
                : "";
        }

        private void SearchPatient()
        {
            // The box's text seeds the search only when it differs from its Display value;
            // otherwise the search starts with an empty string.
            using var sp = new SearchPresenter("Select Patient", "",
                PatSearchBox.DisplayText == PatSearchBox.Display ? "" : PatSearchBox.DisplayText);

            sp.Start();
            // A selected id of 0 means no patient was chosen, so the current patient and the menu
            // are left alone.
            if (sp.SelectedID == 0) return;

            PatientMenuTool.SharedProps.Visible = true;
            Initialize(sp.SelectedID);
            PatSearchBox.Clear();
        }

        private void ShowNote()
        {
            // Any earlier label is disposed and dropped before a new one is built. Clicking or
            // hovering creates a fresh popup each time, and this keeps old controls from piling
            // up.
            if (NoteView != null)
            {
                if (!NoteView.IsDisposed)
                {
                    NoteView.Dispose();
                }

                NoteView = null;
            }

            NoteView = new UltraFormattedLinkLabel()
            {
                MinimumSize = new System.Drawing.Size(400, 100),
                AutoSize = true,
                StyleSetName = "Note",
                Value = PopupNotes.Value
            };

            TheUser.MainPresenter.ShowPeekPopup(NoteView);
        }

        /// <summary>
        /// Hides the availability view and moves SelectedPanel back into the explorer bar
        /// container, docked to fill. SelectedPanelIsRight is reset to record that the panel is no
        /// longer on the right.
        /// </summary>
        private void CloseAvailAppt()
        {
            AvailAppt.Visible = false;
            UltraExplorerBarContainerControl1.Controls.Add(SelectedPanel);
            SelectedPanel.Dock = DockStyle.Fill;
            ApptExplorerBar.Visible = true;
            SelectedPanelIsRight = false;
        }

        private List<int> GetPatientCaseIds()
        {
            // Collects the ids of the checked rows in CaseEditor; with nothing checked the list is
            // empty.
            List<int> idList = new();
            foreach (var row in CaseEditor.Rows)
            {
                if (row.GSelected())
                {
                    idList.Add(row.GId());
                }
            }

            return idList;
        }

        private List<int> GetLinkPatientCaseIds()
        {
            // Same as GetPatientCaseIds, but for the linked patient's case grid.
            List<int> idList = new();
            foreach (var row in LinkCaseEditor.Rows)
            {
                if (row.GSelected())
                {
                    idList.Add(row.GId());
                }
            }

            return idList;
        }

        private void StartSave()
        {
            // Resched picks the path. An empty id list means nothing was saved, the user declined
            // every reschedule, or an error was already shown, so nothing is broadcast.
            var apptIds = Resched ? ReschedAppts() : SaveAppts();
            if (apptIds.Count == 0) return;

            var patient = TheUser.MainPresenter.GetPatient(PatientID);
            patient.LoadPatientStats();

            //request appt data
            try
            {
                // The saved appointments are read back by id, and each is sent as an ApptAdded
                // message with its JSON as payload. A failure here is only logged, because the
                // appointments are already stored.
                using var adb = new ApptBp(TheUser.ConnectionString);
                var appts = adb.GetAppts(apptIds);

                foreach (var app in appts)
                {
                    MessageEventArgs? msg = new MessageEventArgs(MyLoc.AppIdentity, TheUser.LocationID, MessageType.ApptAdded, app.PatientID)
                    {
                        ID = app.ID,
                        Payload = CydeVo.JsonHelpers.ToJson(app)
                    };
                    TheUser.MessagingCenter.HasMessage(msg, true);
                }

            }
            catch (Exception ex)
            {
                Methods.LogError("SchedMultiView.StartSave.ApptAdded", ex);
            }
        }
        #endregion

        /// <summary>
        /// Builds one ApptMin per SelectGrid row and inserts them all in one call. It keeps the
        /// positive returned ids, adds the guests' appointment ids, and then refreshes the grids.
        /// If an exception occurs, it shows the error and returns the ids collected so far,
        /// possibly none.
        /// </summary>
        private List<int> SaveAppts()
        {
            List<int> apptIds = [];
            try
            {
                List<ApptMin> appts = [];
                foreach (var dRow in SelectGrid.Rows)
                {
                    var appt = new ApptMin()
                    {
                        PatientCaseIds = "",
                        DoctorID = dRow.GDoctorID(),
                        VisitCodeID = dRow.GVisitCodeID(),
                        ApptDate = dRow.GDate().Date,
                        StartTime = dRow.GDateTime("Time").ToSaTime(),
                    };

                    // The PatientCaseIDs cell is turned into an int list with RemoveCommas and
                    // ToInt. Any non-empty list is written back with AddCommas, and an empty list
                    // leaves PatientCaseIds as an empty string.
                    List<int> caseIds = dRow.GString("PatientCaseIDs").RemoveCommas().ToInt();
                    if ((caseIds.Count > 0) || (caseIds.Count == 1 &&
                                                caseIds[0] !=
                                                MyLoc.GetMyPatient(PatientID).DefCaseID))
                    {
                        appt.PatientCaseIds = caseIds.AddCommas();
                    }
                    appts.Add(appt);
                }

                using var adb = new ApptBp(TheUser.ConnectionString);
                var idrList = adb.InsertAppointments(PatientID, MyLoc.GetDefaultFacilityID(), appts, ApptNote, TheUser.UserLogin);
                // An empty result returns at once, skipping the guest save and the grid refresh.
                if (idrList.Count == 0) return new List<int>();

                //return list of id of saved appts
                foreach (var idr in idrList)
                {
                    // Returned ids of zero or less are not counted as saved.
                    if (idr.ID > 0)
                    {
                        apptIds.Add(idr.ID);
                    }
                }

                //save guests
                if (Guests.Count > 0)
                {
                    // Guests are booked against the same ApptMin list, and their appointment ids
                    // join the result so StartSave broadcasts them too.
                    var apptIdList = TheUser.MainPresenter.AddGuests(Guests, appts);
                    foreach (var iid in apptIdList)
                    {
                        apptIds.Add(iid.Value);
                    }
                }
                // Other appointments are reloaded before the selection grid is rebuilt, so the
                // future pane shows the new bookings.
                LoadOtherAppts();
                InitSelectGrid();
                SetSelectGrid();
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("SchedMultiView.SaveAppts", ex.Message);
            }

            return apptIds;
        }
        /// <summary>
        /// For each SelectGrid row, GetReAppt finds the appointment being moved; rows without one
        /// are skipped. The user confirms each move one at a time. The replacement is inserted with
        /// ApptStatusID 5 and OverrideSync set. On success, the original is given the "RS" status
        /// and Noappt, its status is saved with the new id as reference, and an ApptChanged message
        /// is sent. An exception stops the remaining rows, but the ids already inserted still get
        /// the success message and a reload.
        /// </summary>
        private List<int> ReschedAppts()
        {
            List<int> apptIds = [];
            try
            {
                using var adb = new ApptBp(TheUser.ConnectionString);
                foreach (var dRow in SelectGrid.Rows)
                {
                    var cAppt = GetReAppt(dRow.Index);
                    if (cAppt == null)
                        continue;
                    // The heading counts from the row index; for example, index 1 in a three-row
                    // grid reads "Rescheduling appointment 2 of 3".
                    var res = Methods.GetYesNo(
                        $"Rescheduling appointment {dRow.Index + 1} of {SelectGrid.Rows.Count}\r\n\r\n" +
                        $"Are you certain you want to make the following reschedule for {Methods.GetPatLabel(PatientID)}:\r\n\r\n" +
                        $"{Methods.GetApptLabel(cAppt.VisitCode, cAppt.Doctor, cAppt.ApptDateTime)}\r\n" +
                        $"to\r\n" +
                        $"{Methods.GetApptLabel(dRow.GString("Type"), dRow.GString("Prov."), Methods.Tcd(dRow.GDateTime(@"Date"), dRow.GDateTime("Time")))}",
                        "Schedule Appointments");
                    if (res == false)
                        continue;
                    var app = new CydeVo.Model.Appointment()
                    {
                        PatientCaseIDs = "",
                        FacilityID = MyLoc.GetDefaultFacilityID(),
                        DoctorID = dRow.GDoctorID(),
                        VisitCodeID = dRow.GVisitCodeID(),
                        ApptDate = dRow.GDate().Date,
                        StartTime = dRow.GDateTime("Time").ToSaTime(),
                        Note = ApptNote,
                        ApptStatusID = 5,
                        OverrideSync = true
                    };

                    List<int> caseIds = dRow.GString("PatientCaseIDs").RemoveCommas().ToInt();
                    if (caseIds.Count > 0
                        || (caseIds.Count == 1 && caseIds[0] != MyLoc.GetMyPatient(PatientID).DefCaseID))
                    {
                        app.PatientCaseIDs = caseIds.AddCommas();
                    }

                    int id = adb.InsertAppoint(PatientID, app, TheUser.UserLogin);
                    if (id > 0)
                    {
                        apptIds.Add(id);

                        // The original appointment object is updated before its status is saved,
                        // so the ApptChanged payload carries the new status and the Noappt flag.
                        cAppt.ApptStatusID = MyLoc.GetApptStatusID("RS");
                        cAppt.Noappt = true;
                        adb.SetApptStatusWithReason(cAppt.ID, cAppt.ApptStatusID, "", id, TheUser.UserLogin);
                        // Only the original gets ApptChanged here; the replacement is broadcast as
                        // ApptAdded by StartSave from the returned ids.
                        MessageEventArgs? msg = new MessageEventArgs(TheUser.AppIdentity, TheUser.LocationID, MessageType.ApptChanged, cAppt.PatientID)
                        {
                            ID = cAppt.ID,
                            Payload = CydeVo.JsonHelpers.ToJson(cAppt)
                        };
                        
                        TheUser.MessagingCenter.HasMessage(msg, true);
                    }
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("SchedMultiView.ReschedAppts", ex.Message);
            }

            if (apptIds.Count > 0)
            {
                Methods.DisplayMsg(
                    $"The appointment{(apptIds.Count == 1 ? " was" : "s were")} rescheduled successfully.", "Reschedule Appointments");
                // The availability view is closed before Initialize reloads the patient with the
                // current visit code and doctor editor values.
                CloseAvailAppt();
                Initialize(PatientID, VisitCodeEditor.Code, DoctorEditor.Code);
            }

            return apptIds;
        }
        private void Tbm_ToolClick(object sender, ToolClickEventArgs e)
        {
            this.ShowWaitCursor();
            // Toolbar clicks are dispatched by tool key to HandleToolClick, wrapped in the wait
            // cursor.
            HandleToolClick(e.Tool.Key);
            this.ShowDefaultCursor();
        }

        private void TbmFuture_ToolClick(object sender, ToolClickEventArgs e)
        {
            this.ShowWaitCursor();
            HandleFutureGridToolClick(e.Tool.Key);
            this.ShowDefaultCursor();
        }

        #region Control Events
        private void TodayButton_Click(object sender, EventArgs e)
        {
            // Sets a zero-day range starting today. SetDOW(false, 0) runs first, and then
            // SetDOW(true, ...) runs with today's day number plus one, so Sunday (0) becomes 1 and
            // Saturday (6) becomes 7.
            DaysEditor.Value = 0;
            StartEditor.DateTime = DateTime.Now.Date;
            FirstOfHourEditor.Checked = false;
            SetDOW(false, 0);
            SetDOW(true, (int)DateTime.Now.DayOfWeek + 1, true);
        }

        private void TomorrowButton_Click(object sender, EventArgs e)
        {
            DaysEditor.Value = 0;
            // Same sequence as the Today button, but with tomorrow's date and day number.
            StartEditor.DateTime = DateTime.Now.AddDays(1.0).Date;
            FirstOfHourEditor.Checked = false;
            SetDOW(false, 0);
            SetDOW(true, (int)DateTime.Now.AddDays(1.0).DayOfWeek + 1, true);
        }

        private void SearchButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            RunApptSearch();
            this.ShowDefaultCursor();
        }

        private void SchedButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            StartSave();
            this.ShowDefaultCursor();
        }

        private void PatSearchBox_OnSearch(object sender, TextEventArgs e)
        {
            this.ShowWaitCursor();
            SearchPatient();
            this.ShowDefaultCursor();
        }

        private void NoteButton_Click(object sender, EventArgs e)
        {
            ShowNote();
        }

        private void NoteButton_MouseEnter(object sender, EventArgs e)
        {
            // Hovering over the note button is enough to open the note popup, without a click.
            ShowNote();
        }

        private void LinkEditor_CheckedChanged(object sender, EventArgs e)
        {
            SetLink();
        }

        private void PastApptDateEditor_DateChanged(object sender, EventArgs e)
        {
            // Skipped while Loading is set, so filling the control does not trigger a reload of
            // other appointments.
            if (Loading) return;
            this.ShowWaitCursor();
            LoadOtherAppts();
            this.ShowDefaultCursor();
        }
        private void StartEditor_ValueChanged(object sender, EventArgs e)
        {
            if (Loading) return;

            // The start date drives the day-of-week choice only for a zero-day range, in the same
            // way as the Today and Tomorrow buttons.
            if ((int)DaysEditor.Value == 0)
            {
                SetDOW(false, 0);
                SetDOW(true, (int)StartEditor.DateTime.DayOfWeek + 1, true);
            }
        }

        private void FirstOfHourEditor_CheckedChanged(object sender, EventArgs e)
        {
            // The null-conditional skips the call until the availability view exists.
            AvailAppt?.Initialize(-1, FirstOfHourEditor.Checked);
        }

        #endregion
        #region Grid Events

        private void AmPmGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var layout = e.Layout;
            var band = layout.Bands[0];

            // The Selected column is shown as a checkbox. Its activation is set to AllowEdit after
            // the grid-wide read-only call, so that column stays editable.
            band.Columns["Selected"].Style = ColumnStyle.CheckBox;

            ((UltraGrid)sender).SizeGrid(Infragistics.Win.DefaultableBoolean.False, false, false, AutoFitStyle.ExtendLastColumn);
            layout.Grid.ReadOnlyGrid();

            band.Columns["Selected"].CellActivation = Activation.AllowEdit;

            band.Columns["Selected"].Width = 20;
        }

        private void AMGrid_CellChange(object sender, CellEventArgs e)
        {
            // Both AM and PM grids route edits to VerifyTime, tagged "am" or "pm".
            VerifyTime("am", e);
        }

        private void PMGrid_CellChange(object sender, CellEventArgs e)
        {
            VerifyTime("pm", e);
        }

        private void FutureGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            this.ShowWaitCursor();
            HandleFutureCellButtonClick(e.Cell);
            this.ShowDefaultCursor();
        }

        private void FutureGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var layout = e.Layout;
            var band = layout.Bands[0];

            // All columns are hidden first, and then only the listed ones are shown. The edit,
            // cancel and resched button columns appear only outside reschedule mode.
            band.HideGridCols();
            band.ShowGridCols(new[]
            {
                "ApptDate", //columns you want to show
                "DOW",
                "VisitCodeID",
                "DoctorID",
                "ApptStatus",
                "ApptDateTime"
            });

            if (Resched == false)
            {
                band.ShowGridCols(new[] { "edit", "cancel", "resched" });
            }
            layout.RemoveActiveAndSelectedAppearances();
            band.Columns["VisitCodeID"].FormatVisitCodeColumn(MyLoc.GetActiveVisitCodes(), "Type", true);
            // The doctor column header uses ProviderDesc when it is non-empty; otherwise it uses
            // "Prov.".
            band.Columns["DoctorID"].FormatDoctorColumn(MyLoc.GetDoctorsForSched(true), MyLoc.ProviderDesc.Length > 0 ? MyLoc.ProviderDesc : "Prov.", true);

            band.Columns["ApptDate"].SetColHeader("Date");
            band.Columns["ApptStatus"].SetColHeader("Status");

            FutureGrid.SizeUltraGrid(true, true, false, true, false, false, true, false, false, false, AutoFitStyle.None, 1);

            band.Columns["ApptDateTime"].SetColHeader("Time");
            band.SetColStyle("ApptDateTime", ColumnStyle.DateTime);

            if (Resched == false)
            {
                band.Columns["edit"].FormatFuncCol(Methods.GetAppImage(Images.Img.MiniRightArrow));
                band.Columns["cancel"].FormatFuncCol(Methods.GetAppImage(Images.Img.MiniDeleteBlue));
                band.Columns["resched"].FormatFuncCol(Methods.GetAppImage(Images.Img.MiniCalendar));
            }
        }

        /// <summary>
        /// Each row gets tooltips and colours from its iColor. Rows flagged noappt are struck out,
        /// and their cancel and resched cells become plain, disabled cells; other rows get those
        /// cells as image buttons. In reschedule mode, rows listed in ReAppointments get a yellow
        /// border.
        /// </summary>
        private void FutureGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            e.Row.SetCellTooltip("edit", "Edit Appointment");
            e.Row.SetCellTooltip("cancel", "Cancel Appointment");
            e.Row.SetCellTooltip("resched", "Reschedule Appointment");
            e.Row.FormatApptRow(e.Row.GInt("iColor"));

            if (e.Row.GBool("noappt"))
            {
                e.Row.SetRowStrikeout(Infragistics.Win.DefaultableBoolean.True);

                e.Row.Cells["cancel"].Style = ColumnStyle.Default;
                e.Row.Cells["resched"].Style = ColumnStyle.Default;
                e.Row.SetCellActivation(Activation.Disabled, "cancel", "resched");
            }
            else
            {
                e.Row.Cells["cancel"].Style = ColumnStyle.Button;
                e.Row.Cells["resched"].Style = ColumnStyle.Button;
                e.Row.SetCellButtonImage("cancel", Methods.GetAppImage(Images.Img.MiniDelete));
                e.Row.SetCellButtonImage("resched", Methods.GetAppImage(Images.Img.MiniCalendarEdit));
            }

            if (Resched && ReAppointments.Where(x => x.ID == e.Row.GId()).Any())
            {
                e.Row.Appearance.BorderColor = System.Drawing.Color.Yellow;
            }
        }

        /// <summary>
        /// Keeps derived cells in step with the edited one, and every edit sets Updated. A date
        /// change rewrites DOW to the first two letters of the weekday, so Monday gives "Mo".
        /// </summary>
        private void FutureGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            if (e.Cell.Column.Key == "ApptDate")
            {
                e.Cell.Row.SetGridRowValue("DOW", e.Cell.Row.GApptDate().DayOfWeek.ToString().Substring(0, 2));
            }
            else if (e.Cell.Column.Key == "ApptDateTime")
            {
                // The duration must be read before StartTime is overwritten. If start and end were
                // 540 and 570, the duration of 30 is kept, so a new start of 600 gives an end of
                // 630.
                int minutes = e.Cell.Row.GEndTime() - e.Cell.Row.GStartTime();
                e.Cell.Row.SetGridRowValue("StartTime", Convert.ToDateTime(e.Cell.Value).ToSaTime());
                e.Cell.Row.SetGridRowValue("EndTime", e.Cell.Row.GStartTime() + minutes);
            }
            else if (e.Cell.Column.Key == "VisitCodeID")
            {
                // A new visit code recolours the row and sets EndTime to the start plus that
                // code's Minutes. An unknown code leaves colour and end time unchanged.
                var vc = MyLoc.GetVisitCode(e.Cell.Row.GVisitCodeID());
                if (vc != null)
                {
                    e.Cell.Row.SetGridRowValue("IColor", vc.Color);
                    e.Cell.Row.FormatApptRow(vc.Color);
                    e.Cell.Row.SetGridRowValue("EndTime", e.Cell.Row.GStartTime() + vc.Minutes);
                }
            }
            e.Cell.Row.SetGridRowValue("Updated", true);
        }
        #endregion
    }
}
