/*
 * Starts patient encounters from the doctor home screen and manages the panels around its visit
 * grid. StartNewVisit and StartNonVisitEncounter both begin with SearchPatient, which leaves its
 * choice in SearchPatientID and SearchPatientCaseID for the caller to read. StartNewVisit runs the
 * walk-in dialog, whose save is handled by Walkin_Save. Every path that opens an encounter ends by
 * raising OnStartVisit with a VisitData. LoadStats caches OverdueVisits, which LoadOverdueVisits
 * then reads, so the stats must be loaded before the overdue panel is shown. LoadVisitFunc
 * rebuilds VisitPopupMenu for each grid row, and GetVisitPopupId reads the row values stored in
 * it.
 */
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using ZendeTor.Images;
using NorroTra.Model;
using NorroTra.Modules.Appointment;
using NorroTra.Modules.Common;
using NorroTra.Modules.EhrVisit;
using NorroTra.Modules.Search;
using NorroTra.Modules.Stats;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using static NorroTra.Constants;

namespace NorroTra.Modules.DoctorHome
{
    public partial class StackView : UserControl, IStackView
    {
        /// <summary>
        /// Resolves which visit record to open, then raises OnStartVisit. With VisitID 0 it looks
        /// up the visit for the case and date, unhides it and fills in a missing treating provider.
        /// With a given ID it may replace a non-visit record with a real one. DoctorID is
        /// reassigned locally, but the event always reports this.DoctorID.
        /// </summary>
        public void StartVisit(int VisitID, int PatientCaseID, string PatientName, DateTime VisitDate, string VisitType, int CaseGroupID, int VisitCodeID, int DoctorID, int TreatProvID)
        {
            VisitLess vl;
            VisitText vt = null;

            // No ID given, so the visit for this case and date is looked up. If none exists,
            // VisitID stays 0 and a new visit is created further down.
            if (VisitID == 0)
            {
                vl = Db.GetVisitLess(PatientCaseID, VisitDate);

                if (vl != null)
                {
                    VisitID = vl.ID;

                    if (vl.Hidden) { Db.UpdateVisitRecordHidden(vl.ID, false); }

                    // Hidden entries for the same case and date are cleared even when the visit
                    // record itself was not hidden.
                    Db.DeleteVisitHidden(vl.PatientCaseID, vl.VisitDate);

                    // A caller DoctorID of zero or less falls back to the control's own DoctorID
                    // before it is stored as the treating provider.
                    if (vl.TreatProvID <= 0)
                    {
                        if (DoctorID <= 0) DoctorID = this.DoctorID;

                        Db.UpdateVisitTreatProvID(VisitID, DoctorID);
                    }
                }
            }
            else
            {
                vl = Db.GetVisitLessById(VisitID);

                // A non-visit record opened with a real visit code is turned into a visit. Its
                // text is saved in vt before the delete, and VisitID is reset to 0 so the block
                // below creates the new visit. The third DeleteVisit argument is the inverse of
                // the record's Complete flag.
                if (vl.NoVisit && VisitCodeID > 0)
                {
                    try
                    {
                        using (VisitBp Bp = new VisitBp(TheUser.ConnectionString))
                        {
                            vt = Bp.GetVisitText(MyLoc.ID, VisitID, ReasonForVisit);
                            Bp.DeleteVisit(VisitID, TheUser.UserLogin, !vl.Complete);
                            VisitID = 0;
                        }
                    }
                    catch (Exception ex)
                    {
                        // If the delete fails, VisitID keeps its value and the existing record is
                        // opened. If GetVisitText succeeded before the failure, vt is still set.
                        Methods.LogError("StackView.StartVisit.DeleteNonVisit", ex);
                    }
                }
                else if (TreatProvID <= 0)
                {
                    if (DoctorID <= 0) DoctorID = this.DoctorID;

                    Db.UpdateVisitTreatProvID(VisitID, DoctorID);
                }
            }

            // Reached when no visit existed for the date, or after a non-visit was deleted above.
            if (VisitID == 0)
            {
                if (DoctorID <= 0) DoctorID = this.DoctorID;

                if (DoctorID > 0)
                {
                    Doctor dc = Db.GetDoctor(DoctorID);

                    // A doctor who is not marked as treating is swapped for the control's doctor.
                    // When DoctorID is still zero or less, GetDoctor is not called at all.
                    if (!dc.IsTreating) DoctorID = this.DoctorID;
                }

                VisitID = VisitHelpers.NewVisit(Db, PatientCaseID, VisitDate, DoctorID, false, VisitType, false);
                vl = Db.GetVisitLessById(VisitID);
            }

            try
            {
                // Copies the text saved from the deleted non-visit record onto the new visit.
                // Empty text is skipped.
                if (vt != null && vt.Value.Length > 0) Db.SetVisitText(VisitID, Story, vt.TextType, vt.Value);

                VisitData vd = new VisitData(Db, VisitID, CaseGroupID, VisitCodeID, DoctorID, false);

                // The tab caption prefers the stored patient name and visit date. The caller's
                // PatientName and VisitDate are used only when no record was loaded.
                if (vl != null)
                    OnStartVisit?.Invoke(this, new LoadVisitEventArgs(LocationID, this.DoctorID, vd, vl.PatientName + " " + vl.VisitDate.NiceDate()));
                else
                    OnStartVisit?.Invoke(this, new LoadVisitEventArgs(LocationID, this.DoctorID, vd, PatientName + " " + VisitDate.NiceDate()));
            }
            catch (Exception e)
            {
                // Any failure here is logged, and OnStartVisit is not raised.
                Methods.LogError("StackView.StartVisit", e.Message);
            }
        }

        /// <summary>
        /// Shows the patient search, then asks SearchHelpers to pick a case for the chosen patient.
        /// It returns true only when a case ID above 0 comes back. Patient access is recorded as
        /// soon as a patient is selected, even if no case is chosen.
        /// </summary>
        private bool SearchPatient(bool DefaultCase = false)
        {
            SearchPatientCaseID = 0;
            SearchPatientID = 0;
            using (SearchPresenter SearchPres = new SearchPresenter("Patient Search"))
            {
                SearchPres.OnShowWaitCursor += Search_OnShowWaitCursor;
                SearchPres.Start();

                // On cancel both search IDs stay 0, because they are reset before the search
                // opens.
                if (SearchPres.SelectedRow == null) return false;

                SearchPatientID = SearchPres.SelectedRow.RPatientID();
                SearchPatientCaseID = SearchHelpers.SelectPatientCase(SearchPatientID, DefaultCase, 0);

                TheUser.InsertUserPatientAccess(SearchPatientID);
            }

            return (SearchPatientCaseID > 0);

        }
        /// <summary>
        /// Picks a patient, then an encounter type. The list shows document types whose NonVisit
        /// value is above 0, sorted by that value. The chosen description becomes the non-visit
        /// reason.
        /// </summary>
        private void StartNonVisitEncounter()
        {
            if (!SearchPatient()) return;

            DataTable dt = new DataTable();
            dt.Columns.Add("Description");

            foreach (DocumentType d in Db.GetDocumentTypes().Where(x => x.NonVisit > 0).OrderBy(o => o.NonVisit)) { dt.Rows.Add(d.Description); }


            string nvt;
            using (SearchPresenter SearchPres3 = new SearchPresenter("Select Encounter Type", dt, ""))
            {
                SearchPres3.OnShowWaitCursor += Search_OnShowWaitCursor;
                SearchPres3.Start();

                // The default cursor is restored on both cancel and success, since the search
                // presenter can switch on the wait cursor.
                if (SearchPres3.SelectedRow == null) { Extensions.ShowDefaultCursor(this); return; }

                nvt = SearchPres3.SelectedRow.RDescription();

            }

            StartNonVisit(SearchPatientID, SearchPatientCaseID, nvt);
            Extensions.ShowDefaultCursor(this);
        }
        /// <summary>
        /// Reuses a non-visit encounter for this patient on VisitDate when its stored NonVisitType
        /// equals Reason, ignoring case. For example, "phone call" matches "Phone Call". Candidates
        /// are checked newest entry first. If there is no match, or the lookup throws, a new
        /// non-visit is inserted and tagged with Reason.
        /// </summary>
        private void StartNonVisit(int PatientID, int PatientCaseID, string Reason)
        {
            int VisitID = 0;
            try
            {
                foreach (VisitLess vl in Db.GetVisitsForPatient(PatientID, VisitDate).Where(x=> x.NoVisit).OrderByDescending(x=> x.EntryDate))
                {
                    if(Db.GetVisitValue(vl.ID, "NonVisitType").ToLower() == Reason.ToLower())
                    {
                        VisitID = vl.ID;
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("StackView.StartNonVisit", ex);
            }

            if (VisitID == 0)
            {
                VisitID = Db.InsertVisit(PatientCaseID, VisitDate, DoctorID, true, false, false, true);
                Db.SetVisitValue(VisitID, "NonVisitType", Reason);
            }
            VisitData vd = new VisitData(Db, VisitID);

            OnStartVisit?.Invoke(this, new LoadVisitEventArgs(LocationID, DoctorID, vd, Db.GetPatientName(PatientCaseID) + " " + Reason));
        }
        /// <summary>
        /// Opens a new visit. With no patient and no case it runs a search. With only a case it
        /// looks up the patient. With no date it may resume an incomplete visit, otherwise it runs
        /// the walk-in dialog.
        /// </summary>
        private void StartNewVisit(int patientId = 0, int patientCaseId = 0, DateTime? visitDate = null)
        {
            int caseGroupId = 0;
            int visitCodeId = 0;

            if (patientId == 0 && patientCaseId == 0)
            {
                if (!SearchPatient()) return;

                patientId = SearchPatientID;
                patientCaseId = SearchPatientCaseID;
            }
            else if (patientId == 0)
            {
                patientId = Db.GetPatientID(patientCaseId);
            }

            string LastVisitDate = "";

            // Only the first incomplete, non-hidden visit with a saved ID is offered. Accepting
            // calls StartVisit with VisitID 0, which finds that visit again by case and date, and
            // then returns.
            if (!visitDate.HasValue)
            {
                List<PatientVisit> achs = Db.GetPatientVisitListIncomplete(patientCaseId).Where(x => !x.Hidden && x.VisitID > 0).ToList();
                string visitType = "";

                if (achs.Count > 0)
                {
                    if (Methods.GetYesNo("This patient has an incomplete encounter for the date " + achs[0].VisitDate.NiceDate() + ".  Would you like to load this encounter?", "", false))
                    {
                        visitDate = achs[0].VisitDate;
                        LastVisitDate = visitDate.Value.ToShortDateString();
                        visitType = achs[0].VisitType;
                        caseGroupId = achs[0].CaseGroupID;
                        visitCodeId = achs[0].VisitCodeID;
                    }
                }

                if (visitDate.HasValue)
                {
                    StartVisit(0, patientCaseId, "", visitDate.Value, visitType, caseGroupId, visitCodeId, DoctorID, 0);

                    return;
                }

                // Declining, or having no incomplete visit, falls back to the control's selected
                // date.
                visitDate = VisitDate;
            }

            DateTime? LastVisitDateTime = null;

            // The last visit date comes back through the ref argument and replaces any date set
            // above.
            Db.GetLastVisitID(patientCaseId, ref LastVisitDateTime);

            if (LastVisitDateTime.HasValue) LastVisitDate = LastVisitDateTime.Value.ToShortDateString();

            if (visitDate.HasValue)
            {
                // An hour of 0 is treated as a date with no time. Today's date gets the current
                // time rounded by RoundDownFive through Tcd. Any other day gets 08:00, so 00:00 on
                // a past date becomes 08:00.
                if (visitDate.Value.Hour == 0)
                {
                    if (visitDate.Value.Date == DateTime.Now.Date)
                    {
                        visitDate = visitDate.Value.Tcd(DateTime.Now.RoundDownFive());
                    }
                    else
                    {
                        visitDate = visitDate.Value.AddHours(8);
                    }
                }
            }

            if (!visitDate.HasValue) visitDate = VisitDate.Tcd(DateTime.Now.RoundDownFive());

            // The type defaults to "OV" and becomes "NP" when TotalMonths reports more than 6
            // months since the last visit. A patient with no earlier visit keeps "OV".
            string apptType = "OV";


            if (LastVisitDate.Length > 0)
            {
                if (DateTime.Now.Date.TotalMonths(Convert.ToDateTime(LastVisitDate)) > 6) apptType = "NP";
            }

            // Walkin_Save runs while ShowDialog is open. It sets Saved and closes the form, so a
            // cancelled or failed save returns here without doing anything.
            using (var bc = new ControlForm())
            using (var walkinView = new WalkinView())
            {
                Methods.InitializeForm(bc, walkinView, $"Walkin Appointment: {Methods.GetPatientName(patientId)}");
                walkinView.Initialize(
                    patientId,
                    apptType,
                    Db.GetDoctorCode(Db.DoctorID),
                    "",
                    visitDate
                );
                walkinView.OnSave += Walkin_Save;
                bc.ShowDialog();

                if (!walkinView.Saved) return;

                CydeVo.Model.Appointment appt = walkinView.GetAppt();
                int cId = 0;
                // The case comes from the appointment's PatientCaseIDs when that value is
                // non-empty. Otherwise the patient's case is looked up.
                if (appt.PatientCaseIDs.Length > 0)
                    cId = Convert.ToInt32(appt.PatientCaseIDs.RemoveCommas()[0]);
                else
                    cId = Db.GetPatientCaseID(appt.PatientID);


                // A checked-in walk-in opens a visit at once. The grid is refreshed only when the
                // appointment falls on the date currently shown.
                if (walkinView.Checkin)
                {
                    try
                    {
                        IPatientData pat = TheUser.Location.GetMyPatientByCase(cId);

                        int visitId = VisitHelpers.NewVisit(Db, cId, appt.ApptDate, appt.DoctorID, false, appt.VisitType, true);

                        if (visitId > 0)
                        {
                            if (appt.ApptDate == VisitDate) RefreshGrid();

                            // The appointment's doctor is passed as TreatProvID, so StartVisit
                            // skips its treating-provider update for this new visit.
                            StartVisit(visitId, cId, pat.NiceName, appt.ApptDate, appt.VisitType, pat.GetCase(cId).CaseGroupID, appt.VisitCodeID, appt.DoctorID, appt.DoctorID);
                        }
                    }
                    catch (Exception ex)
                    {
                        Methods.LogError("StackView.StartNewVisit", ex);
                        return;
                    }
                }
            }
        }
        /// <summary>
        /// Saves the walk-in. It inserts the patient's appointment with today's date, adds any
        /// guests and posts an ApptCreated message for each appointment created. It checks them all
        /// in if requested and can open the encounter form. An insert that returns 0 clears Saved
        /// and leaves the dialog open, while exceptions are shown to the user.
        /// </summary>
        private void Walkin_Save(object sender, EventArgs e)
        {
            WalkinView wv = (WalkinView)sender;
            List<IdAndInt> ids = new List<IdAndInt>();
            try
            {
                Appt appt;
                CydeVo.Model.Appointment patAppt = wv.GetAppt();
                patAppt.ApptDate = DateTime.Now.Date;

                using (ApptBp Bp = new ApptBp(TheUser.ConnectionString))
                {
                    int apptId = Bp.InsertAppoint(patAppt.PatientID, patAppt, TheUser.UserLogin);
                    if (apptId == 0)
                    {
                        wv.Saved = false;
                        return;
                    }
                    // Each entry pairs a patient ID with an appointment ID. Entries with an
                    // appointment ID of 0 or less are left out of messaging and check-in.
                    ids.Add(new IdAndInt(patAppt.PatientID, apptId));

                    if (wv.Guests.Count > 0)
                    {
                        ids.AddRange(TheUser.MainPresenter.AddGuests(wv.Guests, patAppt, wv.Checkin));
                    }

                    foreach (var item in ids.Where(x => x.Value > 0))
                    {
                        appt = Bp.GetAppt(item.Value);
                        MessageEventArgs messageE = new MessageEventArgs(MyLoc.AppIdentity, TheUser.LocationID,
                            MessageType.ApptCreated, MessageSource.ApptMan)
                        {
                            PatientID = item.ID,
                            ID = item.Value,
                            Payload = appt.ToJson()
                        };
                        TheUser.MessagingCenter.HasMessage(messageE);
                    }

                    if (wv.Checkin)
                    {
                        List<int> aids = new List<int>();
                        foreach (var item in ids.Where(x => x.Value > 0))
                        {
                            aids.Add(item.Value);
                        }
                        // All created appointments are checked in with a single call.
                        MyLoc.SchedulerData.Checkin(aids);
                    }

                    if (wv.Enc)
                    {
                        TheUser.MainPresenter.ShowEncForm(patAppt.PatientID);
                    }

                    // Closing the parent form ends the ShowDialog call in StartNewVisit.
                    wv.ParentForm.Close();
                }
            }
            catch (Exception ex) { Methods.DisplayEx("Walkin.Save", ex.Message); }
        }
        /// <summary>
        /// Builds the "room" value list for the grid once, and rebuilds it only when reload is
        /// true. A blank first item lets a row have no room.
        /// </summary>
        private void LoadGridRoomList(bool reload = false)
        {
            Infragistics.Win.UltraWinGrid.UltraGridLayout l = VisitGrid.DisplayLayout;
            if (reload || !l.ValueLists.Exists("room"))
            {
                if (l.ValueLists.Exists("room")) l.ValueLists.Remove(VisitGrid.DisplayLayout.ValueLists["room"]);

                l.ValueLists.Add("room");

                l.ValueLists["room"].ValueListItems.Add(" ");

                foreach (Room r in Db.GetRoomList()) { l.ValueLists["room"].ValueListItems.Add(r.Code); }
            }
            return;
        }
        /// <summary>
        /// Marshals itself to the UI thread when needed. OverdueVisits is fetched once and then
        /// reused. A fetch failure is logged and leaves the label unchanged.
        /// </summary>
        private void LoadStats()
        {
            if (StatsLabel.InvokeRequired)
            {
                LoadStatsDelegate LoadingTextInstance = new LoadStatsDelegate(LoadStats);
                StatsLabel.Invoke(LoadingTextInstance);
            }
            else
            {
                if (OverdueVisits == null)
                {
                    using (ChargeBp d = new ChargeBp(Db.DbConnStr))
                    {
                        try { OverdueVisits = d.GetOverdueVisitCalc(); }
                        catch (Exception ex) { Methods.LogError("StackView.GetOverdueVisitCalc", ex); return; }
                    }
                }

                StatsLabel.Text = string.Format("Overdue Visits = {0}, Potential Revenue = {1:c}", OverdueVisits.Value, OverdueVisits.Total);
                StatsLabel.Visible = true;

                // When the overdue total is 0 and ThreeMonthAviCalculated is not set, the
                // three-month calculation runs on a separate thread. Its result arrives through
                // the OnComplete handler.
                if (OverdueVisits.Total == 0 && !ThreeMonthAviCalculated)
                {
                    ThreeMonthAviCalculator = new Calculate3MonthAvi(Db.DbConnStr);
                    ThreeMonthAviCalculator.OnComplete += ThreeMonthAviCalculator_OnComplete;
                    Thread d = new Thread(ThreeMonthAviCalculator.Run);
                    d.Start();
                }
            }
        }
        /// <summary>
        /// Replaces any earlier overdue view and presenter, then hides MainPanel and fills
        /// FillPanel with the new view. OverdueVisits must already hold a value from LoadStats,
        /// because its AVI is passed to Initialize.
        /// </summary>
        private void LoadOverdueVisits()
        {
            if (OverdueVisitsView != null && !OverdueVisitsView.IsDisposed)
            {
                OverdueVisitsView.Dispose();
                OverdueVisitsView = null;
            }
            if (OverdueVisitsPresenter != null && !OverdueVisitsPresenter.Disposed)
            {
                OverdueVisitsPresenter.Dispose();
                OverdueVisitsPresenter = null;
            }

            OverdueVisitsView = new OverdueVisitsView();
            OverdueVisitsPresenter = new OverdueVisitsPresenter(new ChargeBp(Db.DbConnStr), OverdueVisitsView);
            OverdueVisitsPresenter.OnFinished += OverdueVisitsPresenter_OnFinished;
            OverdueVisitsPresenter.OnExcluded += OverdueVisitsPresenter_OnExcluded;
            OverdueVisitsPresenter.OnLoadVisit += OverdueVisitsPresenter_OnLoadVisit;
            OverdueVisitsPresenter.OnShowPatientMenu += OverdueVisitsPresenter_OnShowPatientMenu;

            MainPanel.Visible = false;

            FillPanel.Controls.Add(OverdueVisitsView);
            OverdueVisitsView.Dock = DockStyle.Fill;

            OverdueVisitsPresenter.Initialize(DoctorID, FilterDoctorCheckBox.Checked, OverdueVisits.AVI);
        }
        /// <summary>
        /// Reverses LoadOverdueVisits. LoadStats then redraws the label from the cached
        /// OverdueVisits, which is not fetched again because it is no longer null.
        /// </summary>
        private void HideOverdueVisits()
        {
            FillPanel.Controls.Remove(OverdueVisitsView);

            MainPanel.Visible = true;

            OverdueVisitsView.Dispose();

            OverdueVisitsPresenter.Dispose();

            LoadStats();
        }
        /// <summary>
        /// Loading stays true for the whole of LoadAll. In show-all mode the range follows
        /// VisitDate. If VisitDate is the first day of its week, the range runs from the start of
        /// the previous week to VisitDate. If it is later than the start of the current week, the
        /// ThisWeek preset is used. Otherwise the range covers VisitDate's whole week.
        /// </summary>
        private void LoadVisitView()
        {
            Loading = true;

            if (ShowAll)
            {
                if (VisitDate == VisitDate.GetFirstDayOfWeek())
                {
                    DateFrom = VisitDate.AddDays(-7).GetFirstDayOfWeek();
                    DateTo = VisitDate;
                }
                else if (VisitDate > DateTime.Now.Date.GetFirstDayOfWeek())
                {
                    VisitDateRangeEditor.DateRangeValue = DateRangeValue.ThisWeek;
                }
                else
                {
                    DateFrom = VisitDate.GetFirstDayOfWeek();
                    DateTo = VisitDate.GetLastDayOfWeek();
                }
            }

            // The VisitAllEditor checkbox chooses between the range editor with its signed-in
            // filter and the single-date editor.
            VisitDateRangeEditor.Visible = VisitAllEditor.Checked;
            VisitDateEditor.Visible = !VisitAllEditor.Checked;
            SignedInOnlyEditor.Visible = VisitAllEditor.Checked;
            DatePanel.Invalidate();


            LoadAll();

            Loading = false;
        }
        private void LoadTherapyLog(int PatientCaseID, int TherapyLogID, DateTime VisitDate)
        {
            OnStartTherapyLog?.Invoke(this, new LoadTherapyLogEventArgs(LocationID, TherapyLogID, VisitDate, "Therapy Log for " + Db.GetPatientName(PatientCaseID) + " on " + VisitDate.NiceDate(), false));
        }
        /// <summary>
        /// Date changes are ignored while DateLoad is set.
        /// </summary>
        private void DateChange()
        {
            if (DateLoad) return;

            LoadAll();
        }
        /// <summary>
        /// Builds a new popup menu for the clicked row. Every cell value is copied into the menu so
        /// GetVisitPopupId can read it after a tool click. Most buttons depend on the row's state.
        /// </summary>
        private void LoadVisitFunc(UltraGridRow dRow)
        {
            try
            {
                if (VisitPopupMenu != null)
                {
                    VisitPopupMenu.Dispose();
                    VisitPopupMenu = null;
                }

                VisitPopupMenu = new PopupMenu();
                VisitPopupMenu.ToolClick += VisitPopupMenu_ToolClick;
                VisitPopupMenu.Initialize("Patient Visit Options", this.Font);

                foreach (UltraGridColumn c in dRow.Band.Columns)
                {
                    VisitPopupMenu.SetValue(c.Key, dRow.Cells[c.Key].Value);
                }

                VisitPopupMenu.HideButtons();

                if (Extensions.GDateTimeNull(dRow, "CheckinTime").HasValue) VisitPopupMenu.AddButton("checkin_time", "Signed in at " + Extensions.GDateTimeNull(dRow, "CheckinTime").Value.NiceTime(), Methods.GetAppImage(Fa.BellB));
                // Walk-In is offered only for rows with no appointment ID.
                if (Extensions.GAppointID(dRow) == 0) VisitPopupMenu.AddButton("walkin", "Walk-In Appointment", Methods.GetAppImage(Fa.UserO));
                if (Extensions.GVisitComplete(dRow)) VisitPopupMenu.AddButton("add", "Additional Treatment Note", Methods.GetAppImage(Fa.Copy));
                VisitPopupMenu.AddButton("doctor", "Change Provider", Methods.GetAppImage(Fa.UserMdO));
                VisitPopupMenu.AddButton("hide", "Hide this Patient Visit", Methods.GetAppImage(Fa.BellO));
                // The same Forget button covers two cases. In the first, a history update with no
                // portal ID, or with a portal that is not complete. In the second, a new problem
                // recorded on the visit.
                if (Extensions.GHistoryUpdate(dRow) && (Extensions.GPortalID(dRow) == 0 || (Extensions.GPortalID(dRow) > 0 && !Extensions.GPortalComplete(dRow)))) //UPDATEHISTORY NEW COMPLAINT
                {
                    VisitPopupMenu.AddButton("forget", "Forget New Complaint", Methods.GetAppImage(Fa.BeerO));
                }
                else if (Extensions.GNewProblem(dRow)) //VISIT NEW COMPLAINT
                {
                    VisitPopupMenu.AddButton("forget", "Forget New Complaint", Methods.GetAppImage(Fa.BeerO));
                }

                VisitPopupMenu.AddButton("docs", "Documents", Methods.GetAppImage(Fa.CalendarA));
                VisitPopupMenu.AddButton("info", "Patient Menu", Methods.GetAppImage(Fa.Listalt));

                // Visit data is shown only to system users, and only for rows that have a saved
                // visit.
                if (Db.SystemUser && Extensions.GVisitID(dRow) > 0) { VisitPopupMenu.AddButton("data", "View Visit Data", null); }

                VisitPopupMenu.ShowMenu(VisitGrid);
            }
            catch (Exception ex)
            {
                Methods.LogError("ShowVisitFunc", ex.Message);
            }
        }

        /// <summary>
        /// Returns the row value copied under this column key. It relies on LoadVisitFunc having
        /// built VisitPopupMenu.
        /// </summary>
        private object GetVisitPopupId(string code) { return VisitPopupMenu.GetValue(code); }
    }
}
