/*
 * Loads and refreshes what the EHR stack view shows: the provider's weekly schedule and date
 * exceptions in the calendar, the scoreboard panel, and the visit list in the grid. LoadAll
 * disables the main panel and starts the BgwVisit worker. LoadVisit fills VisitList and
 * HiddenVisits, and LoadCommand, which marshals itself onto the UI thread, binds them to the grid
 * and sets which filter controls are visible. LastVisitID and VisitScrollPos are shared by
 * LoadVisit, SelectRecord and ActivateLastId, so a refresh re-activates the patient row handled
 * last. Doctor selection, popup menu keys and row selection open other forms, raised to the host
 * through OnLoadForm.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win.UltraWinToolbars;
using ZendeTor;
using CydeVo;
using CydeVo.Model;
using NorroTra.Model;
using NorroTra.Modules.Document;
using NorroTra.Modules.Shi;
using NorroTra.Modules.Common;
using NorroTra.Modules.Scoreboard;
using NorroTra.Modules.SupportTools;
using NorroTra.Modules.EhrVisit;
using NorroTra.Modules.Search;

#endregion

namespace NorroTra.Modules.DoctorHome
{
    /// <summary>
    /// The EHR portion of the TabView in the MainView.
    /// </summary>
    public partial class StackView : UserControl, IStackView
     {
        #region Methods

        /// <summary>
        /// Rebuilds CalInfo from scratch: first the doctor's weekly time blocks become working
        /// hours per weekday, then schedule exceptions override single dates through
        /// CalInfo.DateSettings.
        /// </summary>
        private void LoadSchedule()
        {
            try
            {
                var dtbs = MySched.GetDoctorTimeBlocks(DoctorID);
                var sexs = MySched.GetSchedExForScheduler(DoctorID, -1);
                // Clearing per-date settings and resetting every weekday first keeps hours from an
                // earlier load from mixing with the new ones.
                CalInfo.DateSettings.Clear();
                foreach (var dow in CalInfo.DaysOfWeek)
                {
                    dow.ResetIsWorkDay();
                    dow.WorkingHours.Clear();
                }
                // main schedule for doctor
                for (var i = 0; i <= 6; i++)
                {
                    // DayID is one-based: index i maps to DayID i + 1, so i = 0 looks up blocks
                    // with DayID 1, matching the `(int)sex.Date.DayOfWeek + 1` lookup used for
                    // exceptions below.
                    var ord = i + 1;
                    var dow = CalInfo.DaysOfWeek[(DayOfWeekEnum)i];
                    // A weekday with no time blocks is marked non-working and keeps the empty
                    // WorkingHours left by the reset above.
                    if (!dtbs.Where(x => x.DayID == ord).Any())
                    {
                        dow.IsWorkDay = false;
                        continue;
                    }

                    dow.IsWorkDay = true;
                    foreach (var tb in dtbs.Where(x => x.DayID == ord).OrderBy(x => x.Time))
                    {
                        var start = Methods.GetSaTimeSpan(tb.Time);
                        // Each time block is a five-minute slot, so a block starting at 08:00 adds
                        // the range 08:00 to 08:05.
                        dow.WorkingHours.Add(new TimeRange(start, start.Add(new TimeSpan(0, 5, 0))));
                    }
                }
                // exceptions to schedule for doctor
                foreach (var sex in sexs.OrderBy(x => x.Date).ThenByDescending(x => x.AllDay).ThenByDescending(x => x.Allow))
                {
                    // Exceptions arrive sorted by date, then all-day first, then allowing first,
                    // so the first exception for a date decides whether a date setting is created
                    // and later ones reuse it.
                    CalendarDateSettings cds = null;
                    var useDow = false;
                    // A setting already added for this date by an earlier exception is reused
                    // rather than duplicated.
                    var x1 = CalInfo.DateSettings.Where(x => x.Date == sex.Date);
                    if (x1.Any())
                        cds = x1.First();
                    else
                    {
                        // With no existing setting, one is created only if that weekday normally
                        // has working hours or the exception allows work; a blocking exception on
                        // a normal day off adds nothing and is skipped.
                        foreach (var dow in CalInfo.DaysOfWeek)
                        {
                            // Compares the calendar's weekday enum with System.DayOfWeek by
                            // integer value, so both enums must number the days the same way.
                            if ((int)dow.DayOfTheWeek == (int)sex.Date.DayOfWeek)
                            {
                                useDow = dow.WorkingHours.Count > 0;
                                break;
                            }
                        }
                        if (useDow || sex.Allow) cds = CalInfo.DateSettings.Add(sex.Date);
                    }
                    if (cds == null) continue;
                    // get current block for this date
                    var tbs = MySched.GetDoctorTimeBlocksForDate(sex.TimeList, dtbs.Where(x => x.DayID == (int)sex.Date.DayOfWeek + 1).ToList());
                    // The date is a work day only when GetDoctorTimeBlocksForDate returns at least
                    // one time for it; an empty result turns the whole date off.
                    cds.IsWorkDay = tbs.Count > 0 ? DefaultableBoolean.True : DefaultableBoolean.False;

                    if (cds.IsWorkDay == DefaultableBoolean.True)
                    {
                        // Clearing first makes a later exception for the same date replace the
                        // earlier slots instead of appending to them.
                        cds.WorkingHours.Clear();
                        foreach (var tb in tbs.OrderBy(x=>x)) 
                        {
                            var start = Methods.GetSaTimeSpan(tb);
                            cds.WorkingHours.Add(new TimeRange(start, start.Add(new TimeSpan(0, 5, 0))));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("StackView.SetCalendarTimeSlotColors", ex);
            }
        }

        /// <summary>
        /// Expanded shows a down caret with a "Collapse Calendar" tooltip; collapsed shows a left
        /// caret with "Expand Calendar".
        /// </summary>
        private void SetExpandCalendarButtonImage(Boolean expanded)
        {
            if (expanded)
            {
                ExpandCalendarButton.Appearance.Image = Methods.GetAppImage(Images.Fa.CaretDown);
                Formatting.SetTooltip(ToolTipManager, ExpandCalendarButton, "Collapse Calendar", "", true);
            }
            else
            {
                ExpandCalendarButton.Appearance.Image = Methods.GetAppImage(Images.Fa.CaretLeft);
                Formatting.SetTooltip(ToolTipManager, ExpandCalendarButton, "Expand Calendar", "", true);
            }
        }

        /// <summary>
        /// Creates the scoreboard presenter, hooks its events and docks its view before deciding
        /// visibility. When the ShowEhrScoreboard user setting (default true) is off, the panel and
        /// splitter are hidden and only the expand button shows; otherwise the saved width is
        /// restored. Data loads in both cases.
        /// </summary>
        private void LoadScoreboard()
        {
            ScoreboardPresenter = new ScoreboardWebPresenter(new ScoreboardWebView());
            ScoreboardPresenter.OnShowSetup += ScoreboardPresenter_ShowSetup;
            ScoreboardPresenter.OnNoStats += ScoreboardPresenter_NoStats;
            ScoreboardPresenter.View.OnCollapse += ScoreboardView_OnCollapse;
            ScoreboardPresenter.Disposed += ScoreboardPresenter_Disposed;
            ScoreboardPanel.ClientArea.Controls.Add(ScoreboardPresenter.View);
            ScoreboardPresenter.View.Dock = DockStyle.Fill;
            if (!Db.CheckUserSetting("ShowEhrScoreboard", true))
            {
                ScoreboardPanel.Visible = false;
                RightSplitter.Visible = false;
                ExpandScoreboardButton.Visible = true;
            }
            else
            {
                RightSplitter.Visible = true;
                ExpandScoreboardButton.Visible = false;
                SetScoreboardWidth();
            }
            ScoreboardPresenter.LoadData();
            ScoreboardPresenter.ShowCollapseButton();
        }

        /// <summary>
        /// Only flags that fresh data is available rather than reloading, and does nothing when the
        /// presenter is missing or disposed.
        /// </summary>
        public void RefreshScoreboard()
        {
            if (ScoreboardPresenter != null && !ScoreboardPresenter.IsDisposed)
                ScoreboardPresenter.ShowRefreshAvailable();
        }

        /// <summary>
        /// The saved width applies only if it is non-empty and at least 10: a stored "250" sets
        /// width 250, while "5" leaves the designer width.
        /// </summary>
        private void SetScoreboardWidth()
        {
            var P = Db.GetUserSetting(EhrScoreboardWidthParm, "");
            if(P.Length > 0 && Convert.ToInt32(P) >= 10)
            {
                ScoreboardPanel.Width = Convert.ToInt32(P);
            }
        }

        /// <summary>
        /// The override flag is stored for LoadVisit to read. The worker starts only when idle, so
        /// a call during a running load is dropped while MainPanel stays disabled.
        /// </summary>
        private void LoadAll(bool overrideLastVisit = false)
        {
            OverrideLastVisit = overrideLastVisit;
            MainPanel.Enabled = false;
            if (!BgwVisit.IsBusy) BgwVisit.RunWorkerAsync();
        }

        private delegate void LoadCommandDelegate();
        /// <summary>
        /// When called from another thread it re-invokes itself on the control's thread and
        /// returns, so all grid work below runs on the UI thread.
        /// </summary>
        private void LoadCommand()
        {
            bool allb, jbb, cb, hb;
            if (VisitGrid.InvokeRequired)
            {
                var i = new LoadCommandDelegate(LoadCommand);
                Invoke(i); // marshal back onto GUI
                return;
            }
            try
            {
                if (IsDisposed) return;
                if (VisitList != null)
                {
                    // Setting DataSource to null first forces a full rebind even when VisitList is
                    // the same list object as before.
                    VisitGrid.DataSource = null;     // force reload of grid
                    VisitGrid.DataSource = VisitList;
                }
                // GridOrderBy holds "column,bool"; for "VisitDate,true" the grid sorts by
                // VisitDate with true passed as the descending flag and no grouping.
                if(GridOrderBy.Length > 0)
                {
                    VisitGrid.DisplayLayout.Bands[0].SortedColumns.Add(GridOrderBy.Split(",".ToCharArray())[0], Convert.ToBoolean(GridOrderBy.Split(",".ToCharArray())[1]), false);
                }
                // The date panel and the all-visits editor are always shown; the complete-visits
                // editor shows only when VisitAllEditor is unchecked, and the hidden button only
                // when hidden visits exist.
                allb = true;
                cb = !VisitAllEditor.Checked;
                jbb = true;
                hb = false;
                if (HiddenVisits.Count > 0) hb = true;
                LoadGrid();
                ActivateLastId();
                // The doctor filter stays visible while checked, so it can be unchecked even when
                // only one EHR doctor remains.
                FilterDoctorCheckBox.Visible = FilterDoctorCheckBox.Checked || Db.GetDoctorListEhrOnly().Count > 1;
                DatePanel.Visible = allb;
                VisitAllEditor.Visible = jbb;
                VisitCompleteEditor.Visible = cb;
                HiddenButton.Visible = hb;

            }
            catch (Exception ex)
            {
                Methods.LogError("StackView.LoadCommand.Display", ex);
            }
            
            // Stats load outside the try, so a display error still loads them; they are skipped
            // when Shiitake is set or when the control was disposed, since that return leaves the
            // method.
            if (!Shiitake) LoadStats();
        }

        /// <summary>
        /// A row matches only on both patient case ID and visit date; the first match is activated,
        /// and the scroll position is restored only when a positive one was saved.
        /// </summary>
        private void ActivateLastId()
        {
            // activate last patient handled
            if (LastVisitID == null)
                return;
            foreach (var dRow in VisitGrid.Rows)
            {
                if (dRow.GPatientCaseID() == LastVisitID.ID && dRow.GVisitDate() == LastVisitID.Date)
                {
                    dRow.Activate();
                    if(VisitScrollPos > 0)
                    {
                        Ultra.SetGridScrollPos(VisitGrid, VisitScrollPos);
                    }
                    return;
                }
            }
        }
        
        private void LoadVisit()
        {
            // get list of visits
            try
            {
                // Unless OverrideLastVisit is set, the active row and scroll position are captured
                // before the list is replaced so ActivateLastId can restore them.
                if (!OverrideLastVisit && VisitGrid != null && VisitGrid.ActiveRow != null && Ultra.CheckGridCol(VisitGrid, "VisitDate"))
                {
                    LastVisitID = new IdAndDate(VisitGrid.ActiveRow.GPatientCaseID(), VisitGrid.ActiveRow.GVisitDate());
                    VisitScrollPos = Ultra.GetGridScrollPos(VisitGrid);
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("StackView.LoadVisit.LastId", ex.Message);
            }
            // 0 means no doctor filter.
            var did = FilterDoctorCheckBox.Checked ? DoctorID : 0;
            try
            {
                MandExam = Db.CheckFacilitySetting("MandatoryNPExam");
                if (!Db.IsZendadex)
                {
                    // A per-user facility value, when present, overrides the facility-wide
                    // mandatory exam setting, but not in the Zendadex mode.
                    var v = Db.GetUserFacilitySetting("MandatoryNPExam");
                    if (v.Length > 0)
                        MandExam = v.ToLower() == "true";
                }
                var x = Db.GetUserFacilitySetting("HighlightNoFutureAppts");
                // A missing value defaults to highlighting on; only a non-empty value other than
                // "true" (any case) turns it off.
                HighlightNoFutureAppts = x.Length == 0 || x.ToLower() == "true";
                if (!ShowAll)
                {
                    // Dates before 1/1/1900 count as no date: the method returns, leaving
                    // VisitList and HiddenVisits as they were.
                    if (VisitDate >= Convert.ToDateTime("1/1/1900"))
                    {
                        VisitList = new BindingList<PatientVisit>(Db.GetPatientVisitList(VisitDate, did, true));
                        HiddenVisits = Db.GetHiddenVisitList(VisitDate);
                    }
                    else
                        return;
                }
                else
                {
                    // The start of the range is raised to SystemStartDate if earlier, and an empty
                    // range (DateTo before the start) returns with VisitList unchanged; only the
                    // date parts go to the query.
                    var dFrom = Db.SystemStartDate > DateFrom ? Db.SystemStartDate : DateFrom!.Value;
                    if (DateTo! < dFrom)
                        return;
                    VisitList = new BindingList<PatientVisit>(Db.GetPatientVisitListIncomplete(did, dFrom.Date, DateTo!.Value.Date, SignedInOnlyEditor.Checked));
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("StackView.LoadVisit.GetList", ex.Message);
            }
            try
            {
                // Overdue visits refresh in their own try, so a failure there is logged without
                // affecting the visit list already loaded.
                if (OverdueVisitsPresenter != null && !OverdueVisitsPresenter.Disposed)
                    OverdueVisitsPresenter.RefreshData();
            }
            catch (Exception ex)
            {
                Methods.LogError("StackView.LoadVisit.RefreshOverdueVisits", ex);
            }
        }

        /// <summary>
        /// Runs the same visit query as LoadVisit into a local list instead of VisitList, then
        /// opens it in a Stack Data Viewer form.
        /// </summary>
        private void LoadStackData()
        {
            var did = FilterDoctorCheckBox.Checked ? DoctorID : 0;
            List<PatientVisit> dr = null;
            try
            {
                if (!ShowAll)
                {
                    if (VisitDate >= Convert.ToDateTime("1/1/1900"))
                    {
                        dr = Db.GetPatientVisitList(VisitDate, did, true);
                        HiddenVisits = Db.GetHiddenVisitList(VisitDate);
                    }
                    else
                        return;
                }
                else
                {
                    var dFrom = Db.SystemStartDate > DateFrom ? Db.SystemStartDate : DateFrom!.Value;
                    if (DateTo! < dFrom)
                        return;
                    dr = Db.GetPatientVisitListIncomplete(did, dFrom, DateTo!.Value, SignedInOnlyEditor.Checked);
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("StackView.LoadStackData", ex.Message);
            }

            if (dr == null) return;
            // Rows for other doctors are removed when a doctor filter is set, in addition to the
            // filter passed to the query.
            if(did > 0)
            {
                // Walking backward keeps RemoveAt from shifting unvisited items and skipping them.
                for (var i = dr.Count - 1; i >= 0; i += -1)
                {
                    if (dr[i].DoctorID != did)
                        dr.RemoveAt(i);
                }
            }
            // The viewer is initialized and its event hooked before the form is handed to the host
            // through OnLoadForm.
            var sdv = new StackDataViewer();
            var cf = Methods.InitializeForm(sdv, "Stack Data Viewer", true, true);
            sdv.Initialize(dr, Db.DbConnStr);
            sdv.OnShowVisitData += StackDataViewer_ShowVisitData;
            OnLoadForm?.Invoke(this, new FormEventArgs(cf));
        }

        /// <summary>
        /// Complete visits turn grey and stay hidden unless the complete editor is checked.
        /// Incomplete visits are hidden only when flagged hidden and not signed in, and a missing
        /// diagnosis pointer (pink) wins over reset charges (yellow).
        /// </summary>
        private void FilterVisitComplete(UltraGridRow dRow)
        {
            if (VisitHelpers.IsPatientVisitComplete(dRow))
            {
                dRow.CellAppearance.BackColor = Color.LightGray;
                dRow.Hidden = !VisitCompleteEditor.Checked;
            }
            else
            {
                dRow.Hidden = dRow.GHidden() && !dRow.GSignedIn();
                if (dRow.GDiagAlert() && !Db.CheckFacilitySetting("OverrideDxRequired"))
                {
                    dRow.CellAppearance.BackColor = Color.LightPink;
                    dRow.ToolTipText = "Charges need diagnosis pointers";
                }
                else if (dRow.GBool("ChargesReset"))
                {
                    dRow.CellAppearance.BackColor = Color.Yellow;
                    dRow.ToolTipText = "Charges were reset in Charge Entry";
                }
            }
        }

        /// <summary>
        /// Returns false when no list is loaded yet.
        /// </summary>
        private bool HasHistoryUpdate()
        {
            if (VisitList == null) return false;
            return VisitList.Any(x => x.HistoryUpdate);
        }

        private delegate void EnableTimerDelegate();
        /// <summary>
        /// Marshals onto the UI thread like LoadCommand, and skips a disposed control.
        /// </summary>
        private void EnableTimer()
        {
            if (InvokeRequired)
            {
                var i = new EnableTimerDelegate(EnableTimer);
                Invoke(i); // marshal back onto GUI
                return;
            }
            if (IsDisposed) return;
            Timer1.Enabled = true;
        }

        private delegate void DisableTimerDelegate();
        /// <summary>
        /// Exceptions are swallowed here because the call can arrive while the control is closing.
        /// </summary>
        private void DisableTimer()
        {
            try
            {
                if (InvokeRequired)
                {
                    var i = new DisableTimerDelegate(DisableTimer);
                    Invoke(i); // marshal back onto GUI
                    return;
                }
                if (IsDisposed) return;
                Timer1.Enabled = false;
            }
            catch (Exception)
            {
                // shiitake happens at close
            }
        }

        /// <summary>
        /// The cached doctor is reset so GetUserDoctor reads it again; with no doctor or an ID of 0
        /// or less the caption becomes a red "Select Provider".
        /// </summary>
        private void SetDoctor()
        {
            Db.ResetDoctor();
            Doctor = Db.GetUserDoctor();
            if (Doctor != null && Doctor.ID > 0)
            {
                DoctorTool.SharedProps.Caption = Doctor.Name;
                DoctorTool.SharedProps.AppearancesSmall.ResetAppearance();
            }
            else
            {
                DoctorTool.SharedProps.Caption = "Select Provider";
                DoctorTool.SharedProps.AppearancesSmall.Appearance.ForeColor = Color.Red;
            }
        }

        /// <summary>
        /// Preselects the current doctor. A SelectedID above 0 means a choice was made: it is saved
        /// as a user setting, then the doctor and calendar reload. The search presenter is disposed
        /// even if Start throws.
        /// </summary>
        private void SelectDoctor()
        {
            var selectedId = 0;
            if (Doctor != null) selectedId = Doctor.ID;
            var spo = new SearchPresenter("Select Provider", Methods.ObjListToDt(Db.GetDoctorListEhrOnly(), "", true), "", null, [new Cf("Code"),new Cf("Name"),new Cf("NPI"), new("Signature")], true, false, true, false, false, false, selectedId);
            try
            {
                spo.Start();
                if (spo.SelectedID > 0)
                {
                    Db.UpdateUserSetting("SelectedDoctor", spo.SelectedID.ToString());
                    SetDoctor();
                    LoadCalendar();
                }
            }
            finally
            {
                spo.Dispose();
            }
        }

        private void PopupMenuClickHandler(string key)
        {
            try
            {
                switch (key)
                {
                    // "shi" needs a patient from the search; an open, undisposed index for the
                    // same patient case is restarted and shown again instead of opening a second
                    // one.
                    case "shi":
                    {
                        var b = SearchPatient(false);
                        if (!b)
                           return;
                        // The list is created on first use and keeps disposed presenters, which
                        // the IsDisposed checks skip.
                        if (Shi == null)
                            Shi = new List<ShiPresenter>();
                        if (Shi.Any(sh => !sh.IsDisposed && sh.PatientCaseID == SearchPatientCaseID))
                        {
                            Shi.First(sh => !sh.IsDisposed && sh.PatientCaseID == SearchPatientCaseID).Start(0, false, true);
                            OnLoadForm?.Invoke(this, new FormEventArgs(Shi.First(sh => !sh.IsDisposed && sh.PatientCaseID == SearchPatientCaseID).GetMainForm()));
                        }
                        else
                        {
                            var cfShi = new ControlForm()
                            {
                                Title = TheUser.MainPresenter.PatientFormTitle("Spinal Health Index", SearchPatientID)
                            };
                            var shi = new ShiPresenter(Db, SearchPatientCaseID, VisitDate, DoctorID, null, cfShi, true);
                            Shi.Add(shi);
                            shi.Start(0, false, true);
                            OnLoadForm?.Invoke(this, new FormEventArgs(shi.GetMainForm()));
                        }
                    }

                    break;
                    case "docs":
                        var dv = new DocumentsView();
                        var cf = Methods.InitializeForm(dv, "Recent Documents", true, true);
                        dv.Initialize(DoctorID, 0, DocType.None, false, false, false);
                        OnLoadForm?.Invoke(this, new FormEventArgs(cf));
                        break;
                    case "nonvisit":
                        // A non-visit encounter first asks for a doctor when none is set.
                        if (Doctor == null) SelectDoctor();
                        StartNonVisitEncounter();
                        break;
                    case "settings":
                        OnShowSystemSetup?.Invoke(this, EventArgs.Empty);
                        break;
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("StackView.PopupMenuClickHandler", ex.Message);
            }
        }

        #region Grid

        /// <summary>
        /// The select button's state uses the row count before the search text is applied as a
        /// starts-with filter.
        /// </summary>
        private void LoadGrid()
        {
            SelectButton.Enabled = VisitGrid.Rows.Count > 0;
            Ultra.FilterGrid(VisitGrid, SearchEditor.Text, FilterComparisionOperator.StartsWith, false);
        }

        /// <summary>
        /// OverdueVisits is cleared so it is rebuilt, and ReloadCalendar is set even when LoadAll
        /// failed, since that error is only logged.
        /// </summary>
        private void RefreshGrid()
        {
            OverdueVisits = null;
            try{LoadAll();}
            catch(Exception ex){Methods.LogError("StackView.RefreshGrid", ex);}

            ReloadCalendar = true;
        }

        #endregion Grid

        /// <summary>
        /// A doctor is requested first but the visit still proceeds if none is picked. For a row
        /// without a case, a default case is created when the patient has none, the default case is
        /// used when one exists, and otherwise the first case is made the default.
        /// </summary>
        private void SelectRecord(UltraGridRow dRow)
        {
            if(Doctor == null)
            {
                SelectDoctor();
            }
            if(dRow == null)
            {
                return;
            }
            if (dRow.GPatientCaseID() == 0)
            {
                var lc = Db.GetCaseList(dRow.GPatientID(), false, true, 0);
                if (lc.Count == 0)
                {
                    // if no case for PID, then create
                    dRow.SetGridRowValue("PatientCaseID", Db.InsertPatientCaseDefault(dRow.GPatientID()));
                }
                else
                {
                    var dc = lc.Where(x => x.Default).ToList();
                    if (dc.Count > 0)
                        dRow.SetGridRowValue("PatientCaseID", dc.First().ID);
                    else
                    {
                        Db.UpdatePatientCaseDefault(lc[0].ID);
                        dRow.SetGridRowValue("PatientCaseID", lc[0].ID);
                    }
                }
                dRow.Update();
            }
            // Still 0 after that step means no case could be set, so no visit starts.
            if (dRow.GPatientCaseID() == 0)
                return;
            // Stored so a later refresh re-activates this row through ActivateLastId.
            LastVisitID = new IdAndDate(dRow.GPatientCaseID(), dRow.GVisitDate()); // save for any refresh
            Db.UserPatientAccess(dRow.GPatientID(), dRow.GPatientCaseID());
            StartVisit(dRow);
        }

        /// <summary>
        /// Unpacks the grid row's fields into the StartVisit overload, building the display name
        /// from first, last and nick names.
        /// </summary>
        private void StartVisit(UltraGridRow dRow)
        {
            StartVisit(
                dRow.GVisitID(),
                dRow.GPatientCaseID(),
                Formatting.PatientName(dRow.GFirstName(), dRow.GLastName(), dRow.GNickname()),
                dRow.GVisitDate(),
                dRow.GString("VisitType"),
                dRow.GInt("CaseGroupID"),
                dRow.GVisitCodeID(),
                dRow.GDoctorID(),
                dRow.GInt("TreatProvID"));
        }
        #endregion Methods
    }
}
