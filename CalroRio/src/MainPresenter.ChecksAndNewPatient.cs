/*
 * Event handlers and entry points on the main presenter for voiding and deleting checks,
 * refreshing ledger views after money moves, reassigning recent visits to a new default case, and
 * starting patient, appointment, payment-terminal and document workflows. Most methods open a
 * short-lived business object on TheUser.ConnectionString, change data, and then broadcast the
 * change through MessagingCenter or refresh open views found with GetControls. The two
 * CheckLedgerAffected overloads are the shared refresh path after check changes: IDs are collected
 * and de-duplicated, then each matching patient or carrier ledger is refreshed once.
 * NewDefaultCase and UpdatePatientVisitObjectCase share the AppointIdUpdated list, so the former
 * must reset it before the latter runs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ZendeTor;
using CydeVo;
using NorroTra;
using NorroTra.Modules.FileVault;
using NorroTra.Model;
using CydeVo.Model;
using NorroTra.Modules.Scheduler;
using NorroTra.Modules.CarrierInfo;
using NorroTra.Modules.Checks;
using NorroTra.Modules.Common;
using NorroTra.Modules.Document;
using NorroTra.Modules.PatientInfo;
using NorroTra.Modules.Appointment;
using NorroTra.Modules.Search;
using NorroTra.Modules.Setup;
using static NorroTra.Methods;
#pragma warning disable IDE1006
#pragma warning disable IDE0060 // Remove unused parameter

namespace CalroRio
{
    public partial class MainPresenter : IMainPresenter, IDisposable
    {
        /// <summary>
        /// Handles a void request from the check search view, where an ID above zero marks whether
        /// the row is a single check, a group check, or both.
        /// </summary>
        private void CheckSearchView_OnVoid(object sender, CheckSearchEventArgs e)
        {
            var voided = false;
            // The non-short-circuit & still requires both IDs to be positive, so the earlier-void
            // lookup only runs for a check that belongs to a group check.
            if (e.CheckID > 0 & e.GroupCheckID > 0)
            {
                try
                {
                    using var bp = new CheckBp(TheUser.ConnectionString);
                    voided = bp.GroupCheckVoided(e.GroupCheckID);
                }
                catch (Exception ex)
                {
                    // If the earlier-void lookup fails, the void is abandoned rather than risk
                    // voiding a group check twice.
                    LogError("MainPresenter.CheckSearchForm.GroupCheckVoids", ex);
                    return;
                }
            }

            if (voided)
            {
                MyMain.DisplayMsg($"{e.Identity} has already been voided once. It cannot be voided again.", "");
                return;
            }

            if (MyMain.GetYesNo($"Are you certain you want to void {e.Identity}?  " +
                                "This operation cannot be un-done.", "Void Check"))
            {
                // An empty reason means the user backed out, so nothing is voided.
                var voidreason = GetVoidReason(e.Identity, "check", "Void Check",
                    (Form)MyMain, true);
                if (voidreason.Length > 0)
                {
                    LedgerAffectedResult res = null;
                    try
                    {
                        // A positive CheckID takes the single-check path even when a group ID is
                        // also set; only this path returns a LedgerAffectedResult, so the group
                        // path never reaches the ledger refresh below.
                        if (e.CheckID > 0)
                        {
                            try
                            {
                                using var bp = new CheckBp(TheUser.ConnectionString);
                                res = bp.VoidCheck(TheUser.UserLogin, voidreason, e.CheckID);
                            }
                            catch (Exception ex)
                            {
                                // A failed void is logged but the statistics and unapplied-check
                                // refreshes below still run, and res stays null.
                                LogError("MainPresenter.VoidCheck", ex);
                            }
                        }
                        else
                        {
                            try
                            {
                                using var bp = new CheckBp(TheUser.ConnectionString);
                                bp.VoidGroupCheck(TheUser.UserLogin, voidreason, e.GroupCheckID);
                            }
                            catch (Exception ex)
                            {
                                LogError("MainPresenter.VoidGroupCheck", ex);
                            }
                        }

                        // Status queue, unapplied totals and the carrier's unapplied list are
                        // refreshed whether or not the void call succeeded.
                        TheUser.CheckStatProcessQ();
                        CheckUnapplied();
                        LoadUnappliedChecks(e.CarrierID);
                        if (res != null)
                        {
                            // The result comes back without the check ID, so it is stamped on
                            // before the ledger refresh.
                            res.CheckID = e.CheckID;
                            CheckLedgerAffected(res);
                        }
                    }
                    catch (Exception ex)
                    {
                        LogError("MainPresenter.VoidCheck", ex);
                    }
                }
            }
        }

        /// <summary>
        /// Deletes the selected group check or single check after confirmation, then refreshes
        /// check statistics.
        /// </summary>
        private void CheckSearchView_OnDelete(object sender, CheckSearchEventArgs e)
        {
            if (Methods.GetYesNo($"Are you certain you would like to delete {e.Identity}?", "", false))
            {
                // A group check ID wins over a single check ID when both are positive, the reverse
                // of the void handler's order.
                if (e.GroupCheckID > 0)
                {
                    DeleteGroupCheck(e.GroupCheckID);
                }
                else if (e.CheckID > 0)
                {
                    var s = "";
                    // DeleteCheck reports failure through the ref string rather than an exception;
                    // a non-empty s is an error message to show.
                    DeleteCheck(e.CheckID, "", ref s);
                    if (s.Length > 0)
                    {
                        DisplayEx("MainPresenter.CheckSearchForm.Delete", s);
                    }
                }

                TheUser.CheckStatProcessQ();
                CheckUnapplied();
                // The unapplied list is reloaded only while MyLoc still holds unapplied checks,
                // using the carrier of the search form rather than of the row.
                if (MyLoc.UnappliedChecks.Count > 0)
                {
                    LoadUnappliedChecks(e.FormCarrierID);
                }
            }
        }

        private void CheckSearchView_OnSelect(object sender, CheckSearchEventArgs e)
        {
            LoadChkRegForm(e.CarrierGroupID, e.CarrierID, e.GroupCheckID, e.CheckID);
        }

        /// <summary>
        /// Refreshes each patient ledger and carrier view named in a void result, once per distinct
        /// ID; for example PatientList 5, 5, 7 refreshes patient 5 and patient 7 once each.
        /// </summary>
        public void CheckLedgerAffected(LedgerAffectedResult res)
        {
            var purgeList = new List<int>();

            // Either list may be null, which simply means no ledgers of that kind were touched.
            if (res.PatientList != null)
            {
                foreach(var id in res.PatientList)
                {
                    if (!purgeList.Contains(id)) purgeList.Add(id);
                }
            }
            
            foreach(var id in purgeList)
            {
                RefreshPatientLedger(id);
            }

            var carrList = new List<int>();

            if (res.CarrierList != null)
            {
                foreach (var id in res.CarrierList)
                {
                    if (!carrList.Contains(id)) carrList.Add(id);
                }
            }

            foreach (var id in carrList)
            {
                CheckCarrLedgerAffected(id);
            }

        }

        /// <summary>
        /// Refreshes every open carrier view showing the given carrier; any error while walking the
        /// open controls is ignored so a failed refresh cannot interrupt the caller.
        /// </summary>
        public void CheckCarrLedgerAffected(int CarrierID)
        {
            try
            {
                var list = this.GetControls<CarrierView>();
                foreach (var ctrl in list)
                {
                    if (ctrl.CarrierID == CarrierID) ctrl.RefreshLedger();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Tells every open check register view to reload one changed charge or payment; a positive
        /// ChargeID takes priority over PmtID, and with both zero nothing happens.
        /// </summary>
        public void CheckChkRegAffected(int ChargeID = 0, int PmtID = 0)
        {

            try
            {
                var list = this.GetControls<CheckRegisterView>();
                foreach (var pl in list)
                {
                    if (ChargeID > 0)
                    {
                        pl.RefreshChg(ChargeID);
                    }
                    else if (PmtID > 0)
                    {
                        pl.RefreshPmt(PmtID);
                    }
                }
            }
            catch (Exception)
            {
            }


        }

        /// <summary>
        /// Refresh path driven by a DataSet where table 1 lists affected PatientID values and table
        /// 2 lists affected CarrierID values; each table is read only if it exists and carries that
        /// column, so a null or one-table set just falls back to the explicit IDs.
        /// </summary>
        public void CheckLedgerAffected(DataSet ds = null, int CheckID = 0, int PatientID = 0, int CarrierID = 0)
        {
            try
            {
                var purgeList = new List<int>();
                var carrList = new List<int>();

                if (ds != null)
                {
                    if (ds.Tables.Count > 1 && CydeVo.Extensions.CheckCol(ds.Tables[1], "PatientID"))
                    {
                        foreach (DataRow dr in ds.Tables[1].Rows)
                        {
                            if (!purgeList.Contains(dr.RPatientID())) purgeList.Add(dr.RPatientID());
                        }
                    }

                    if (ds.Tables.Count > 2 && CydeVo.Extensions.CheckCol(ds.Tables[2], "CarrierID"))
                    {
                        foreach (DataRow dr in ds.Tables[2].Rows)
                        {
                            if (!carrList.Contains(dr.RCarrierID())) carrList.Add(dr.RCarrierID());
                        }
                    }
                }

                // Explicit IDs are merged in without duplicates; for example a table holding
                // patients 3 and 8 plus PatientID 8 still refreshes patient 8 once.
                if (PatientID > 0 && !purgeList.Contains(PatientID)) purgeList.Add(PatientID);
                if (CarrierID > 0 && !carrList.Contains(CarrierID)) carrList.Add(CarrierID);
                foreach (var id in purgeList)
                {
                    RefreshPatientLedger(id);
                }

                foreach (var id in carrList)
                {
                    CheckCarrLedgerAffected(id);
                }

                // A positive CheckID removes that check from every open unapplied-checks view,
                // since it no longer has money to apply.
                if (CheckID > 0)
                {
                    var uclist = this.GetControls<UnappliedChecksView>();
                    foreach (var pl in uclist)
                    {
                        pl.DeleteCheckID(CheckID);
                    }
                }

                // Ledger views of the second kind are only scanned when a PatientID was passed,
                // but then any of them showing a patient from the purge list is refreshed too.
                if (PatientID > 0)
                {
                    var pList = GetLedgerView2s();
                    foreach (var view in pList)
                    {
                        if (view.PatientID == PatientID || purgeList.Contains(view.PatientID))
                        {
                            view.RefreshLedger();
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                DisplayEx("CheckLedgerAffected", ex.Message);
            }
        }

        /// <summary>
        /// Opens the multi-appointment scheduler for a patient, bringing an existing one forward
        /// instead of opening a second.
        /// </summary>
        public void NewAppt(int PatientID)
        {
            if (GetSchedMultiForm(PatientID) is SchedMultiView f)
            {
                SlickLoadForm(f.ParentForm);
                return;
            }

            var form = new ControlForm();
            var v = new SchedMultiView();
            // The new view is placed in its form and the form loaded before the view is
            // initialized and wires its handlers.
            InitializeForm(form, v);
            SlickLoadForm(form);
            v.Initialize(PatientID);
            v.LoadHandlers();
        }

        /// <summary>
        /// After a patient gets a new default case, offers to move visit records from the last 30
        /// days that belong to a different case onto it.
        /// </summary>
        public void NewDefaultCase(int PatientID, int PatientCaseID, int LastDefaultID)
        {
            List<PatientVisitObject> LastVisitRecords = new List<PatientVisitObject>();
            // The list of appointments already moved is reset for each run, so
            // UpdatePatientVisitObjectCase updates an appointment at most once even when several
            // selected records share it.
            if (AppointIdUpdated == null)
            {
                AppointIdUpdated = new List<int>();
            }
            else
            {
                AppointIdUpdated.Clear();
            }
            try
            {
                using (var vbp = new VisitBp(TheUser.ConnectionString))
                {
                    LastVisitRecords.AddRange(
                        vbp.GetPatientVisitObjects(PatientID, DateTime.Now.Date.AddDays(-30))
                        .OrderByDescending(x => x.VisitDate).ToList());
                }
                int recentCount = 0;
                List<PatientVisitObject> recentList = new List<PatientVisitObject>();
                // Records already on the target case are skipped, except that with PatientCaseID 0
                // every recent record is offered; recentCount ends equal to recentList.Count.
                foreach (var r in LastVisitRecords.Where(x => x.PatientCaseID != PatientCaseID || PatientCaseID == 0))
                {
                    recentCount++;
                    recentList.Add(new PatientVisitObject(r.PatientCaseID, r.ID, r.Type, r.VisitCode,
                        r.VisitDate, r.AppointID));
                }
                // With exactly one candidate, a portal record from today with no case is moved
                // without asking, another record from today gets a short prompt, and an older one
                // names its visit code and date.
                if (recentCount == 1)
                {
                    if (recentList[0].VisitDate == DateTime.Now.Date && recentList[0].Type == "Portal" &&
                        recentList[0].PatientCaseID == 0)
                    {
                        UpdatePatientVisitObjectCase(recentList[0], PatientCaseID);
                    }
                    else if (recentList[0].VisitDate == DateTime.Now.Date)
                    {
                        if (Methods.GetYesNo("Would you like to change today's visit to this case?", "New Default Case", false))
                        {
                            UpdatePatientVisitObjectCase(recentList[0], PatientCaseID);
                        }
                    }
                    else if (Methods.GetYesNo($"Would you like to change the {recentList[0].VisitCode} " +
                                      $"visit on {recentList[0].VisitDate.NiceDate()} to this case?", "New Default Case", false))
                    {
                        UpdatePatientVisitObjectCase(recentList[0], PatientCaseID);
                    }
                }
                else if (recentCount > 1)
                {
                    // With several candidates the user picks from a multiple-choice list, each
                    // entry keyed by the record's ID and Type with its date and visit code as the
                    // value.
                    var l = new List<CodeAndValue>();
                    foreach (var r in recentList)
                    {
                        l.Add(new CodeAndValue(r.ID, r.Type, $"{r.VisitDate.NiceDate()} {r.VisitCode}"));
                    }
                    using (var f = new ControlForm())
                    {
                        using (var v = new MultiChoiceView())
                        {
                            InitializeForm(f, v, "New Default Case");
                            v.Initialize("Would you like to change recent visit records to this case?  " +
                                         "Select the visit records you would like changed:", l, "", "Continue", "");
                            f.ShowDialog();
                            // Cancelling the list leaves every record unchanged.
                            if (v.Cancelled) return;
                            foreach (var c in l)
                            {
                                if (v.SelectedValues.Contains(c.Value))
                                {
                                    // Selection is matched by the displayed value, then the record
                                    // is found by both ID and Type, since IDs from different
                                    // record types are compared together here.
                                    foreach (var r in recentList.Where(x => x.ID == c.ID && x.Type == c.Code))
                                    {
                                        UpdatePatientVisitObjectCase(r, PatientCaseID);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                DisplayEx("MainPresenter.NewDefaultCase", ex.Message);
            }
        }

        /// <summary>
        /// Moves one visit-type record to the case DestinationID, choosing the update by the
        /// record's Type, then moves its appointment at most once per NewDefaultCase run.
        /// </summary>
        private void UpdatePatientVisitObjectCase(PatientVisitObject pv, int DestinationID)
        {
            try
            {
                using (var vbp = new VisitBp(TheUser.ConnectionString))
                {
                    if (pv.Type == "Visit")
                    {
                        vbp.ChangeVisitCase(pv.ID, DestinationID);
                        using (var pbp = new ProblemBp(TheUser.ConnectionString))
                        {
                            using (var abp = new DiagBp(TheUser.ConnectionString))
                            {
                                // Clinical data is carried over only when the record came from a
                                // real case and the destination has no problems and no diagnoses
                                // yet, so an already populated case is never overwritten.
                                if (pv.PatientCaseID > 0 && 
                                    pbp.GetProblemCount(DestinationID) == 0 &&
                                    abp.GetDiagCount(DestinationID) == 0)
                                {
                                    using (var pbpt = new PatientBp(TheUser.ConnectionString))
                                    {
                                        var pc = pbpt.GetPatientCase(pv.PatientCaseID);
                                        // A source onset date is copied to the new case and
                                        // broadcast so open views can show the changed onset.
                                        if (pc.Onset != null)
                                        {
                                            pbpt.UpdatePatientCaseOnsetDate(TheUser.UserLogin, DestinationID, pc.Onset);
                                            var msg = new MessageEventArgs(TheUser.AppIdentity, TheUser.LocationID, MessageType.OnsetDateChanged)
                                            {
                                                PatientCaseID = DestinationID,
                                                Date = pc.Onset
                                            };
                                            MessagingCenter.HasMessage(msg, true);
                                        }
                                    }
                                    var v = vbp.GetVisit(pv.ID);
                                    // A completed visit copies the source case's diagnoses in rank
                                    // order plus its problems; an incomplete visit of type NP
                                    // instead builds the destination's diagnoses from that visit.
                                    if (v.Complete)
                                    {
                                        foreach (var pcd in abp.GetPatientCaseDiagList(pv.PatientCaseID, true).OrderBy(x => x.Rank))
                                        {
                                            pcd.PatientCaseID = DestinationID;
                                            abp.InsertPatientCaseDiag(pcd);
                                        }
                                        pbp.CopyProblems(pv.PatientCaseID, DestinationID, DateTime.Now.Date);
                                    }
                                    else if (v.VisitType == "NP")
                                    {
                                        abp.UpdatePatientCaseDiagsFromVisit(TheUser.UserLogin, MyLoc.ID, 0,
                                            DestinationID, pv.ID);
                                    }
                                }
                            }
                        }
                    }
                    else if (pv.Type == "Portal")
                    {
                        vbp.UpdatePortalPatientCaseID(pv.ID, DestinationID);
                    }
                    else if (pv.Type == "Kiosk")
                    {
                        vbp.UpdateKioskPatientCaseID(pv.ID, DestinationID);
                    }
                    else if (pv.Type == "Appoint")
                    {
                        // For an appointment record the ID itself is the appointment, so it feeds
                        // the appointment update below.
                        pv.AppointID = pv.ID;
                    }
                }

                // AppointIdUpdated must already exist, as NewDefaultCase ensures; an ID already in
                // it is skipped so one appointment is not reassigned twice.
                if (pv.AppointID > 0 && !AppointIdUpdated.Contains(pv.AppointID))
                {
                    using (var abp = new ApptBp(TheUser.ConnectionString))
                    {
                        abp.UpdateAppointPatientCase(TheUser.UserLogin, pv.AppointID, DestinationID);
                    }
                    AppointIdUpdated.Add(pv.AppointID);
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx(ex, "MainPresenter.UpdatePatientVisitObjectCase");
            }
        }

        /// <summary>
        /// Starts the new-patient form, first offering unfinished new-patient records to resume
        /// when no template is passed in.
        /// </summary>
        public void NewPatient(NewPatientTemp t = null)
        {
            int NewPatientTempID = 0;
            List<NewPatientTemp> pList = new List<NewPatientTemp>();
            try
            {
                if (t == null)
                {

                    using (var pbp = new PatientBp(TheUser.ConnectionString))
                    {
                        // The incomplete records are only fetched when no template was supplied;
                        // if the fetch throws, the error is logged and the flow goes on to a blank
                        // form.
                        pList.AddRange(pbp.GetNewPatientTemps(2));
                    }
                }

            }
            catch (Exception ex)
            {
                LogError("MainPresenter.NewPatient.GetNewPatientTemps", ex);
            }

            try
            {
                if (pList.Count > 0)
                {
                    // Column labels and display types for the picker grid of incomplete records.
                    var AuxLabel = new List<Cf>()
                    {
                        new Cf("EntryDate", "Entered", ColType.DateTime),
                        new Cf("User", "By"),
                        new Cf("FirstName", "First Name"),
                        new Cf("LastName", "Last Name"),
                        new Cf("HomePhone", "Home Phone", ColType.Phone),
                        new Cf("CellPhone", "Mobile Phone", ColType.Phone)
                    };
                    using (var presenter = new SearchPresenter($"Incomplete New {PatientDesc}s",
                               pList.ObjListToDt("", true), $"Select a record to complete or click " +
                                                            $"Cancel to start a New {PatientDesc}",
                               null, AuxLabel, true, false, true, false, false, false,
                               0, "", null, true, false, false, false,
                               true, 900, 0, 0, false, false, 0, "", true,
                               Infragistics.Win.UIElementBorderStyle.None, "", ""
                               ))
                    {
                        presenter.OnShowWaitCursor += PatS_OnShowWaitCursor;
                        presenter.Start("");
                        NewPatientTempID = presenter.SelectedID;
                        // A zero selection that was not a cancel ends the flow; cancelling goes on
                        // with NewPatientTempID 0, which starts a fresh patient as the picker
                        // prompt says.
                        if (NewPatientTempID == 0 && !presenter.Cancelled) return;
                    }
                }
                var v = new NewPatientView();
                var f = Methods.InitializeForm(v, $"New {PatientDesc}", true, true);
                var p = new NewPatientPresenter(v);
                p.OnComplete += NewPatient_OnComplete;
                var Msg = "";
                // LoadData reports a blocking problem through Msg; when one is set it is shown and
                // the form is never displayed.
                p.LoadData(NewPatientTempID, t, ref Msg);
                if (Msg.Length > 0)
                {

                    Methods.DisplayMsg(Msg, $"New {PatientDesc}", true);
                    return;
                }

                SlickLoadForm(f);
            }
            catch (Exception ex)
            {
                LogError("MainPresenter.NewPatient", ex);
            }

        }

        /// <summary>
        /// Once a patient is saved, the user is given access to that patient and the patient's
        /// popup menu is opened.
        /// </summary>
        private void NewPatient_OnComplete(object sender, IdEventArgs e)
        {
            TheUser.InsertUserPatientAccess(e.ID);
            LoadPatientPopupMenu(e.ID);
        }


        /// <summary>
        /// Shows the OpenEdge setup dialog and saves its on/off state, station count and
        /// credentials when the user saves.
        /// </summary>
        public void OpenEdge()
        {

            var active = MyLoc.CheckSysParm("OpenEdgeOn");
            using (var bp = new SettingsBp(TheUser.ConnectionString))
            {
                var list = bp.GetOpenEdgeCredentialsList();
                using (var f = new ControlForm())
                {
                    using (var v = new OpenEdgeSetupView())
                    {
                        InitializeForm(f, v, "OpenEdge Setup");
                        v.Initialize(active, list);
                        f.ShowDialog();

                        if (!v.Saved) return;

                        // Switching from on to off needs a second confirmation; declining it
                        // discards every change from the dialog.
                        if (active & !v.Active && !Methods.GetYesNo("Are you certain you want to turn off OpenEdge?", "OpenEdge", false))
                        {
                            return;
                        }
                        active = v.Active;
                        MyLoc.UpdateSysParm("OpenEdgeOn", active.ToString());
                        // Card-on-file is stored with the same value as the OpenEdge flag, so the
                        // two settings always change together here.
                        MyLoc.UpdateSysParm("CardOnFile", active.ToString());
                        MyLoc.UpdateSysParm("PosStationCount", v.PosStationCount.ToString());
                        // Turning OpenEdge off deletes stored payment profiles of type OE; a
                        // failure there is only logged and the credentials below are still saved.
                        if (!active)
                        {
                            try
                            {
                                using (var pbp = new PaymentProfileBp(TheUser.ConnectionString))
                                {
                                    pbp.DeletePaymentProfiles("OE", TheUser.UserLogin);
                                }
                            }
                            catch (Exception ex)
                            {
                                LogError("MainPresenter.OpenEdge.DeletePaymentProfiles", ex);
                            }
                        }

                        foreach (var cred in v.Creds)
                        {
                            bp.UpdateOpenEdgeCredentials(cred);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Opens report options for the report vwID with the PatientID criterion already filled in,
        /// serialized to JSON as the view's criteria.
        /// </summary>
        public void PfAcctLdgRpt(int PatientID, int vwID)
        {
            try
            {
                var l = new List<RepCriteria>()
                {
                    new RepCriteria("PatientID", false, true, false, false,
                            PatientID.ToString())
                };
                var cr = new ZendeTor.UserView(vwID, l.ToJson(), true);
                LoadReportOptions(vwID, 0, cr);
            }
            catch (Exception ex)
            {
                LogError("MainPresenter.pfAcctLdgRpt", ex);
            }

            // The status bar is reset whether or not the report options opened.
            SetStatus();
        }

        /// <summary>
        /// Shows the attachments of a patient, reusing an open attachment view for the same patient
        /// under the Patient category instead of opening another.
        /// </summary>
        public void LoadPatientFileVault(int PatientID)
        {
            try
            {
                foreach (var ctrl in this.GetControls<FileVaultFileView>())
                {
                    if (ctrl.Category.Description == "Patient" && ctrl.EntityID == PatientID)
                    {
                        SlickLoadForm(ctrl.ParentForm);
                        return;
                    }
                }
                var v = new FileVaultFileView();
                v.OnDisplayStatus += FileVaultView_OnDisplayStatus;
                var f = Methods.InitializeForm(v, PatientFormTitle("Attachments", PatientID), true, true);
                v.Initialize("Patient", PatientID, true);
                SlickLoadForm(f);
            }
            catch (Exception ex)
            {
                LogError("LoadPatientFileVault", ex);
            }
        }

        public void PfAttach(int PatientID)
        {
            LoadPatientFileVault(PatientID);
        }


        /// <summary>
        /// Opens the documents view for a patient across all document types, in a new form each
        /// time; its completion closes the form through the form's own handler.
        /// </summary>
        public void PfDocs(int PatientID)
        {
            var v = new DocumentsView();
            var f = Methods.InitializeForm(v, PatientFormTitle("Documents", PatientID), true, true);
            v.Initialize(0, PatientID, DocType.All, true, false, true);
            v.OnComplete += f.Ctrl_OnComplete;
            SlickLoadForm(f);
        }

        /// <summary>
        /// Cancel in the reason dialog just closes its host form, leaving the appointment
        /// unchanged.
        /// </summary>
        private void CancelReason_OnCancel(object sender, EventArgs e)
        {
            ((UserControl)sender).ParentForm.Close();
        }

        /// <summary>
        /// Cancels the appointment held by the reason dialog, offering to cancel the patient's
        /// other appointments on that day too.
        /// </summary>
        private void CancelReason_OnOk(object sender, ValueEventArgs e)
        {
            try
            {
                var reason = e.Value;
                // An empty reason returns before closing, so the dialog stays open for the user to
                // fill it in.
                if (reason.Length == 0)
                {
                    Methods.DisplayMsg("You must supply a reason for cancelling this appointment.",
                        "Cancel Appointment", false);
                    return;
                }
                var appt = ((CancelReasonView)sender).Appt;

                ((UserControl)sender).ParentForm.Close();

                var apptList = new List<Appointment>();
                using (var abp = new ApptBp(TheUser.ConnectionString))
                {
                    apptList.AddRange(abp.GetPatientAppointments(appt.PatientID, appt.ApptDate.ToShortDateString(),
                        appt.ApptDate.ToShortDateString()));
                }

                // Counts the patient's real appointments that day other than this one, skipping
                // rows flagged Noappt; for example three real appointments including this one give
                // cnt 2 and a plural prompt.
                int cnt = 0;
                foreach (var a in apptList)
                {
                    if (!a.Noappt && a.ID != appt.AppointID)
                    {
                        cnt++;
                    }
                }

                var prompt = $"{GetPatLabel(GetPatient(appt.PatientID), false)} has {cnt} other "
                             + $"appointment{(cnt > 1 ? "s" : "")} scheduled for {appt.ApptDate.NiceDate()}." +
                             $"\r\nDo you want to cancel {(cnt > 1 ? "these appointments" : "this appointment")} as well?";
                // The prompt is only shown when cnt is above zero; confirming cancels every real
                // appointment that day, this one included, while declining cancels only this one.
                if (cnt > 0 && Methods.GetYesNo(prompt, "Cancel Appointments", false))
                {
                    var idl = new List<int>();
                    foreach (var a in apptList)
                    {
                        if (!a.Noappt)
                        {
                            idl.Add(a.ID);
                        }
                    }
                    MySched.SetApptStatus(idl, "CW", reason);
                }
                else
                {
                    MySched.SetApptStatus(appt.AppointID, "CW", reason);
                }
                // The update is broadcast with the freshly reloaded appointment as payload so
                // other screens show its new status.
                var msg = new MessageEventArgs(AppIdentity, TheUser.LocationID,
                    MessageType.ApptUpdated, appt.PatientID)
                {
                    ID = appt.ID,
                    Payload = MySched.GetAppointment(appt.ID).ToJson()
                };
                MessagingCenter.HasMessage(msg, true);
            }
            catch (Exception ex)
            {
                DisplayEx("pfCancel.Ok", ex, false);
            }
        }

        /// <summary>
        /// Shows the reason dialog modally for an appointment; the cancel itself happens in the
        /// OnOk handler while the dialog is open, and an unknown AppointID returns silently.
        /// </summary>
        public void PfCancel(int AppointID)
        {

            try
            {
                using (var f = new ControlForm())
                {
                    var appt = MySched.Appt(AppointID);
                    if (appt == null) return;
                    using (var v = new CancelReasonView())
                    {
                        v.OnCancel += CancelReason_OnCancel;
                        v.OnOk += CancelReason_OnOk;
                        v.Appt = appt;
                        InitializeForm(f, v, PatientFormTitle("Reason Cancelled", appt.PatientID));
                        f.ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {
                DisplayEx("MainForm.pfCancel", ex.Message);
            }
        }

        public void PfCEW(int PatientID)
        {
            LoadChargeEntry(PatientID);
        }

        public void PfChargeReview(int PatientID)
        {
            try
            {
                LoadChargeReview(PatientID);
            }
            catch (Exception ex)
            {
                DisplayEx("MainPresenter.pfChargeReview", ex.Message);
            }
        }

        /// <summary>
        /// Checks in the appointment and every later real appointment the patient has that day,
        /// then notifies and alerts as the user's settings ask.
        /// </summary>
        public void PfCheckin(int AppointID)
        {
            var note = "";
            if (AppointID == 0) return;
            try
            {
                var idl = new List<int>();
                var appt = MySched.Appt(AppointID);
                if (appt == null) return;

                using (var abp = new ApptBp(TheUser.ConnectionString))
                {
                    foreach (var a in abp.GetPatientAppointments(appt.PatientID, appt.ApptDate.ToShortDateString(),
                               appt.ApptDate.ToShortDateString()))
                    {
                        // Appointments starting at or after this one are included; for example
                        // with appointments at 9:00, 10:00 and 11:00, checking in the 10:00 one
                        // also checks in 11:00, and their notes are joined on separate lines.
                        if (!a.Noappt && a.StartTime >= appt.StartTime)
                        {
                            idl.Add(a.ID);
                            note = note + (note.Length > 0 ? "\r\n" : "") + a.Note.Trim();
                        }
                    }
                    MySched.Checkin(idl);
                }
                TheUser.CheckStatProcessQ();


                var msg = new MessageEventArgs(AppIdentity, TheUser.LocationID,
                    MessageType.SignedIn, appt.PatientID);
                // A single check-in is sent as the message ID, several as a comma-joined payload
                // of IDs.
                if (idl.Count == 1)
                {
                    msg.ID = idl[0];
                }
                else
                {
                    msg.Payload = idl.AddCommas();
                }

                MessagingCenter.HasMessage(msg, true);

                // Any collected appointment notes are shown so staff see them at sign-in.
                if (note.Length > 0)
                {
                    NoteText = $"Appointment Note for {appt.NameWithNN}\r\n\r\n{note}";
                    ShowNoteText();
                }

                if (TheUser.PlayCheckinSound)
                {
                    Methods.PlayChime();
                }

                if (TheUser.ShowCheckinDesktopAlert)
                {
                    var a = appt.NameWithNN.TitleCase();

                    ShowDesktopAlert("New Sign In", $"{a} signed in", Methods.GetAppImage("cal32"));
                }

                if (TheUser.ShowCheckinPopups)
                {
                    LoadCheckinForm(appt.PatientID, appt.NameWithNN, appt.Subject, AppointID);
                }
            }
            catch (Exception ex)
            {
                LogError("MainPresenter.pfCheckIn", ex);
            }
        }

        /// <summary>
        /// Finds the case for an appointment's daily note and opens the note by case and
        /// appointment date.
        /// </summary>
        public void PfDailyNote(int AppointID)
        {
            var PatientCaseID = 0;
            DateTime appDate;
            using (var bp = new ApptBp(TheUser.ConnectionString))
            {
                var a = bp.GetAppointment(AppointID);
                appDate = a.ApptDate;
                var ids = CydeVo.Extensions.RemoveCommas(a.PatientCaseIDs, false);
                // With exactly one case ID on the appointment it is used directly; otherwise the
                // first of the patient's cases that is on the appointment and has group code CHIRO
                // is chosen.
                if (ids.Count == 1)
                {
                    PatientCaseID = Convert.ToInt32(ids[0]);
                }
                else
                {
                    using (var sbp = new PatientBp(TheUser.ConnectionString))
                    {
                        foreach (var pc in sbp.GetPatientCaseList(a.PatientID))
                        {
                            if (ids.Contains(pc.ID.ToString()) && pc.CaseGroupCode == "CHIRO")
                            {
                                PatientCaseID = pc.ID;
                                break;
                            }
                        }
                    }
                }
            }
            // When no case qualifies, including an appointment with no case IDs, no note is
            // opened.
            if (PatientCaseID == 0) return;
            PfDailyNote(PatientCaseID, appDate);
        }
    }
}
