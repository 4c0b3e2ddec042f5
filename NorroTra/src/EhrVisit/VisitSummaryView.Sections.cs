/*
 * Builds the text of each section on the visit summary screen from the visit data object Vd, and
 * opens the editor view for a section when the user asks to edit it. Each Load method clears or
 * replaces one editor's text, and some also set caption, status-light, tooltip or alert state on
 * ButtonPanel. The calendar is filled in the background: LoadCalendar or ReloadCalendar starts a
 * GetCalendarData run, and CalendarData_Complete hands its results to the calendar presenter. When
 * there is no X-ray, the X-ray row is collapsed by moving a fixed set of controls up by a saved
 * height, and it is expanded again by moving them back down. The Edit methods build a view, wire
 * its events back into this control and show it through DisplayControl.
 */
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Modules.ChargeEntry;
using NorroTra.Modules.Html;
using NorroTra.Modules.TreatmentPlan;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Windows.Forms;

namespace NorroTra.Modules.EhrVisit
{
    public partial class VisitSummaryView : UserControl, IVisitSummaryView
    {
        void LoadCalendar()
        {
            // The presenter is created and subscribed only once, so repeat calls do not add
            // duplicate OnShowMdiForm handlers.
            if (CalendarPresenter == null)
            {
                CalendarPresenter = new ChargeEntryCalendarPresenter(CalView);
                CalendarPresenter.OnShowMdiForm += Cal_OnShowMdiForm;
            }
            // Loading() is called on every call, even when the presenter already exists.
            CalendarPresenter.Loading();
            if (CalendarData == null)
            {
                // This constructor gets false and ReloadCalendar's gets true.
                // CalendarData_Complete reads the sender's Reload value to choose between LoadData
                // and ReloadData.
                CalendarData = new GetCalendarData(false);
                CalendarData.OnComplete += CalendarData_Complete;
            }
            // If a previous run is still active, this polls every 100 ms for at most 20 polls,
            // about 2 seconds. When the limit is reached it falls through and calls Start anyway.
            if (CalendarData.Running)
            {
                var timeout = 0;
                while (CalendarData.Running)
                {
                    Thread.Sleep(100);
                    timeout += 1;
                    if (timeout >= 20)
                        break;
                }
            }
            CalendarData.Start(PatientID, Vd.TpID);
        }

        void ReloadCalendar()
        {
            // This is the same bounded wait as in LoadCalendar: up to 20 polls of 100 ms, then
            // Start runs regardless.
            if (CalendarData != null)
            {
                var timeout = 0;
                while (CalendarData.Running)
                {
                    Thread.Sleep(100);
                    timeout += 1;
                    if (timeout >= 20)
                        break;
                }
            }
            else
            {
                // This branch only runs when LoadCalendar has not created the data object yet, so
                // this instance is built with the reload flag set.
                CalendarData = new GetCalendarData(true);
                CalendarData.OnComplete += CalendarData_Complete;
            }
            CalendarData.Start(PatientID, Vd.TpID);
        }

        void Cal_OnShowMdiForm(object sender, ZendeTor.ControlEventArgs e)
        {
            // Passes the presenter's request on to this control's own subscribers, if there are
            // any.
            OnShowMdiForm?.Invoke(sender, e);
        }

        void CalendarData_Complete(object sender, EventArgs e)
        {
            // The branch depends on the flag the sender was built with. A full load also passes
            // the patient, case and treating provider, while a reload only passes the appointments
            // and weeks.
            if (((GetCalendarData)sender).Reload)
            {
                CalendarPresenter.ReloadData(CalendarData.ApptList, CalendarData.Weeks);
            }
            else
            {
                CalendarPresenter.LoadData(this.PatientID, this.PatientCaseID, Vd.TreatProvID, CalendarData.ApptList, CalendarData.Weeks);
            }
            // Clears the pending-reload marker only after the presenter has received the new data.
            CalendarNeedsReload = false;
        }

        void CheckNotes()
        {
            using (NoteBp bp = new NoteBp(Db.DbConnStr))
            {
                var notes = bp.GetVisitSummaryNotes(PatientID);
                // The button is hidden when the patient has no visit-summary notes. The image and
                // tooltip below are still set in that case.
                this.NoteButton.Visible = notes.Count > 0;
                // A red icon is used when any note has VisitSummary equal to 2. Otherwise the icon
                // is yellow.
                if (notes.Where(x => x.VisitSummary == 2).Any())
                {
                    NoteButton.SetButtonImage(Methods.GetAppImage("sticky-note-red"));
                }
                else
                {
                    NoteButton.SetButtonImage(Methods.GetAppImage("sticky-note-yellow"));
                }
                Formatting.SetTooltip(toolTipMgr, this.NoteButton, bp.CompileNotes(notes, CompileType.Visit_Summary, true).Value, "Notes", true);
            }
        }

        void LoadReasonForVisit(bool reload = false)
        {
            var value = GetText(Constants.ReasonForVisit);
            // Stored text is kept unless it is empty or the caller forces a reload. A default is
            // written back only when one exists, so an empty default never overwrites stored text.
            if (value.Length == 0 || reload)
            {
                value = SoapHelpers.GetDefaultReasonForVisit(Db, Vd.CaseHistoryUpdate, Vd.VisitType);
                if (value.Length > 0)
                    SetText(Constants.ReasonForVisit, value);
            }
            // The editor gets the final value in every case. That value can be the stored text,
            // the default, or an empty string.
            ReasonEditor.TextValue = value;
        }

        void LoadSummary(VisitCountdown countDown = null)
        {
            // The four slots are joined by AddCommas. Only index 1 (visit count) and index 2
            // (frequency) are filled here.
            List<string> list = new List<string>();
            for (var i = 1; i <= 4; i += 1) list.Add("");
            // The countdown is looked up only when the caller did not supply one and the visit has
            // a treatment plan.
            if (countDown == null && Vd.TpID > 0)
                countDown = Db.GetTpCountdown(Vd.TpID, VisitDate);
            if (countDown != null)
            {
                // For example, Total 12 and Visit 3 gives "Visit 3 of 12". Total 0 and Visit 5
                // gives "Visit no. 5". When both are 0 the slot stays empty.
                if (countDown.Total > 0)
                    list[1] = $"Visit {countDown.Visit} of {countDown.Total}";
                else if (countDown.Visit > 0)
                    list[1] = $"Visit no. {countDown.Visit}";
            }
            if (Vd.TpID > 0 && Vd.TpRec.FreqDesc.Length > 0)
                list[2] = "Freq: " + Vd.TpRec.FreqDesc;
            VisitSummaryLabel.Text = list.AddCommas(true, 0);
        }

        string GetTpSummary()
        {
            if (Vd.TpID == 0)
                return "";
            // LoadTp runs before TpRec is checked. If the plan record cannot be loaded, the
            // visit's plan ID is reset to 0, so later TpID > 0 checks treat the visit as having no
            // plan.
            Vd.LoadTp();
            if (Vd.TpRec == null)
            {
                Vd.UpdateTpID(0);
                return "";
            }
            var str = "";
            // An expiry date earlier than the visit date reads "Expired on …". A date on or after
            // the visit date reads "Expires on …". With no expiry date the result is an empty
            // string.
            if (Vd.GetTp(false).ExpDate.HasValue)
            {
                if (Vd.GetTp(false).ExpDate.Value < Vd.VisitDate)
                {
                    str = "Expired on " + Vd.GetTp(false).ExpDate.Value.NiceDate();
                }
                else
                {
                    str = "Expires on " + Vd.GetTp(false).ExpDate.Value.NiceDate();
                }
            }
            return str;
        }

        public void LoadAssessment()
        {
            var str = "";
            // The popup is cleared first, so the tooltip at the end is only set when goals added
            // content during this call.
            AssessmentPopup = "";
            // For NP/RA visits, the goal text is built only when there are problems and a
            // treatment plan. Other visits always get here.
            if (!Vd.IsNPorRA || (Vd.IsNPorRA && ProblemCount > 0 && Vd.TpID > 0))
            {
                // The "No goals" link appears only for non-wellness visits that have a treatment
                // plan.
                if (Vd.Goals.Count == 0 && !Vd.Wellness && Vd.TpID > 0)
                    str = Formatting.LinkText("goals", "No goals") + ".";
                if (Vd.Goals.Count > 0)
                {
                    // If the history lookup or formatting throws, the error is logged and the rest
                    // of the method still runs. In that case str keeps whatever it held before.
                    try
                    {
                        AssessmentGoalHistory hist;
                        using (var bp = new VisitBp(TheUser.ConnectionString))
                        {
                            hist = bp.GetAssessmentGoalHistory(VisitID);
                        }
                        str = Formatting.LinkText("goals", Vd.Goals.Count.Pluralize("goal") + " created") + ".";
                        AssessmentPopup = Formatting.Undl("Goals");
                        // The popup gets one line per goal from the visit-level goal history.
                        foreach (var gl in Vd.Goals)
                            AssessmentPopup += Formatting.Br + hist.Current(gl.GoalType, gl.Description, VisitDate, gl.GoalValue, gl.CurrentValue);
                    }
                    catch (Exception ex) { Methods.WriteEx(ex, "VisitSummaryView.LoadAssessment"); }
                }
            }
            // NP/RA visits change the section caption only when a plan summary exists. Otherwise
            // the caption is left as it was.
            if (Vd.IsNPorRA)
            {
                var s = GetTpSummary();
                if (s.Length > 0)
                {
                    ButtonPanel.SetCaption(VisitSummaryType.Assessment, "Treatment Plan");
                    str = str.AppendSentence("Treatment Plan: " + s);
                }
            }
            else
            {
                ButtonPanel.SetCaption(VisitSummaryType.Assessment, "Assessment/Treatment Plan");
                string a = "";
                // The assessment summary takes priority over the full assessment text.
                if (Vd.AssessmentSummary.Length > 0)
                    a = Formatting.Bold("Assessment: ", 0) + Vd.AssessmentSummary;
                else if (Vd.Assessment.Length > 0)
                    a = Formatting.Bold("Assessment: ", 0) + Vd.Assessment;
                var s = GetTpSummary();
                if (s.Length > 0)
                    s = Formatting.Bold("Treatment Plan: ", 0) + s;
                // The plan part comes first. Two spaces separate it from the assessment only when
                // both parts are non-empty.
                str = str.AppendSentence(s + (a.Length > 0 && s.Length > 0 ? "  " : "") + a);
            }
            AssessmentEditor.TextValue = str;
            if (!string.IsNullOrEmpty(AssessmentPopup))
                AssessmentEditor.SetTextToolTip(AssessmentPopup);
        }

        public void LoadDiags()
        {
            DiagEditor.TextValue = "";
            DiagAlertText = "";
            List<string> codes = new List<string>();
            bool isICD10 = false;
            bool isICD9 = false;
            DiagAlert = false;
            // The output and alert state below are rebuilt from scratch on each call. They start
            // cleared at the top of this method.
            if (Vd.Has_Diagnosis)
            {
                // The scan stops at the first ICD-10 code. isICD9 is only set for non-ICD-10 codes
                // found before that point.
                foreach (var vd in Vd.GetDiagList())
                {
                    if (vd.Icd10)
                    {
                        isICD10 = true;
                        break;
                    }
                    else
                    {
                        isICD9 = true;
                    }
                }

                // If no ICD-10 code exists, any ICD-9 codes are listed as they are. An empty list
                // raises the "ICD-10 NEEDED" alert, except on wellness visits.
                if (!isICD10)
                {
                    if (isICD9)
                    {
                        foreach (var vd in Vd.GetDiagList())
                            DiagEditor.TextValue += (DiagEditor.TextValue.Length > 0 ? ", " : "") + vd.Code;
                    }
                    else if (!Vd.Wellness)
                    {
                        DiagAlert = true;
                        DiagEditor.TextValue = "ICD-10 NEEDED";
                    }
                }
                else
                {
                    // Once any ICD-10 code is present, only ICD-10 codes are shown and ICD-9
                    // entries are skipped.
                    foreach (var vd in Vd.GetDiagList())
                    {
                        if (vd.Icd10)
                        {
                            // A repeated code is still appended to the text but also adds an alert
                            // line. For example, M54.5 listed twice shows "M54.5, M54.5" with
                            // "Duplicate Diagnosis Code (M54.5)".
                            if (codes.Contains(vd.Code))
                            {
                                this.DiagAlert = true;
                                this.DiagAlertText += (DiagAlertText.Length > 0 ? "\r\n" : "") + "Duplicate Diagnosis Code (" + vd.Code + ")";
                            }
                            else
                            {
                                codes.Add(vd.Code);
                            }
                            // Flagged codes are drawn as alert text, and each one adds a line
                            // naming its flag description.
                            if (vd.DiagFlagID > 0)
                            {
                                DiagEditor.TextValue += (DiagEditor.TextValue.Length > 0 ? ", " : "") + HtmlHelpers.AlertText(vd.Code, true);
                                DiagAlertText += (DiagAlertText.Length > 0 ? "\r\n" : "") + vd.Code + " Flagged " + Db.GetDiagFlag(vd.DiagFlagID);
                            }
                            else
                            {
                                DiagEditor.TextValue += (DiagEditor.TextValue.Length > 0 ? ", " : "") + vd.Code;
                            }
                        }
                    }
                }
            }
            else if (Vd.NoCurrentProblems)
            {
                DiagEditor.TextValue = "No Current Problems";
            }
            // Any alert text, including text from a flag alone, turns on the alert. "ICD-10
            // NEEDED" turns the alert on without adding tooltip text.
            if (DiagAlertText.Length > 0)
                DiagAlert = true;
            if (DiagAlert)
                AddAlert("diagnosis");
            else
                RemoveAlert("diagnosis");
            // The tooltip is removed when there is no alert text, so text from an earlier call
            // does not remain.
            if (DiagAlertText.Length > 0)
                Formatting.SetTooltip(toolTipMgr, DiagEditor.GetLabelButton(), DiagAlertText, "Diagnosis Alert", true);
            else
                Formatting.RemoveTooltip(DiagEditor.GetLabelButton(), ref toolTipMgr);
            // The diagnosis change indicator applies only to visits that are not NP/RA.
            if (!Vd.IsNPorRA)
            {
                if (Vd.DiagChanged())
                {
                    ButtonPanel.ShowGreenLight(VisitSummaryType.Diagnosis);
                }
                else
                {
                    ButtonPanel.HideImage(VisitSummaryType.Diagnosis);
                }
            }
        }

        public void LoadOrtho()
        {
            OrthoEditor.TextValue = "";
            // Each part is added only when its summary is non-empty. Its bold header gets spacing
            // 3 when text already precedes it, and 0 when it is first.
            string vs = VisitHelpers.GetPostureSummary(Vd.PostureMeasure);
            if (vs.Length > 0)
                OrthoEditor.TextValue += Formatting.Bold("Posture:", (OrthoEditor.TextValue.Length > 0 ? 3 : 0), 1) + vs;
            vs = "";
            // The HSMS part appears only when the feature is on and the HSMS data is dated on this
            // visit.
            if (Db.Hsms && Vd.HsmsVisitDate == VisitDate)
                vs = VisitHelpers.GetHsmsSummary(Vd.GetHsmsList());
            if (vs.Length > 0)
                OrthoEditor.TextValue += Formatting.Bold("HSMS:", (OrthoEditor.TextValue.Length > 0 ? 3 : 0), 1) + vs;
            vs = VisitHelpers.GetOrthoSummary(Vd.GetOrthoList());
            if (vs.Length > 0)
                OrthoEditor.TextValue += Formatting.Bold("Ortho:", (OrthoEditor.TextValue.Length > 0 ? 3 : 0), 1) + vs;
            vs = VisitHelpers.GetNeuroSummary(Vd.NeuroObsList, Vd.VertebraeList);
            if (vs.Length > 0)
                OrthoEditor.TextValue += Formatting.Bold("Neuro:", (OrthoEditor.TextValue.Length > 0 ? 3 : 0), 1) + vs;
        }

        public void LoadPalpsObs()
        {
            PalpEditor.TextValue = VisitHelpers.GetPalpObsSummary(Vd.GetPalpList(false), Vd.GetObsList(), Vd.GetSubluxList());
        }

        public void LoadProblemSummary()
        {
            ComplaintPopup = "";
            // While an unprocessed case history exists, the caption reads "Review N New
            // Complaint(s)" for an update, or "Review History" otherwise.
            if (Vd.HasCaseHistory && !Vd.CaseHistoryProcessed)
            {
                ButtonPanel.SetCaption(VisitSummaryType.Complaint, (Vd.CaseHistoryUpdate ? "Review " + NewProblemCount.Pluralize("New Complaint") : "Review History"));
                // A red light means the patient's own portal entry is not complete and was entered
                // today or later. Any other pending history gets an orange light with no tooltip.
                if (Vd.PortalRec.Patient && !Vd.PortalRec.Complete && Vd.PortalRec.EntryDate.Date >= TheUser.CurrentTime.Date)
                {
                    ButtonPanel.ShowRedLight(VisitSummaryType.Complaint);
                    ButtonPanel.SetTooltip(VisitSummaryType.Complaint, "It appears the patient has not completed the history yet.  Editing this section may overwrite data.");
                }
                else
                {
                    ButtonPanel.ShowOrangeLight(VisitSummaryType.Complaint);
                    ButtonPanel.SetTooltip(VisitSummaryType.Complaint, "");
                }
            }
            else
            {
                ButtonPanel.SetCaption(VisitSummaryType.Complaint, "Current Complaints");
                ButtonPanel.HideImage(VisitSummaryType.Complaint);
            }
            // Which count decides "No Complaints" depends on which problem list the visit uses.
            // When it returns early, ComplaintPopup stays empty and the tooltip is not updated.
            if ((Vd.UseNewProblemList && NewProblemCount == 0) || (!Vd.UseNewProblemList && ProblemCount == 0))
            {
                ComplaintEditor.TextValue = "No Complaints";
                return;
            }
            var alerts = new List<string>();
            ComplaintEditor.TextValue = "";


            if (Vd.UseNewProblemList)
            {
                if (Vd.PortalRec.AA) alerts.Add("Auto Accident");
                if (Vd.PortalRec.WC) alerts.Add("Work Injury");
                // When the accident or work flags are set, the header lists them instead of the
                // complaint count. The "New" prefix is left out for NP/RA visits.
                ComplaintEditor.TextValue = (alerts.Count > 0 ?
                        alerts.AddCommas(true, 0) + " - " :
                        NewProblemCount.Pluralize((Vd.IsNPorRA ? "" : "New ") + "Complaint") + ": ");
                // The list is cleared so it can be reused to collect the alerts that
                // GetProblemSummary adds for each problem.
                alerts.Clear();
                var newCompl = "";
                string compl;
                foreach (var p in NewProblemList)
                {
                    compl = VisitHelpers.GetProblemSummary(p, Vd, ref alerts, ref ComplaintPopup, ref Alerts);
                    newCompl += (newCompl.Length > 0 ? ", " : "") + compl;
                }
                // Problem alerts are appended after the complaints, and the whole line is also
                // added to the popup.
                if (alerts.Count > 0)
                {
                    newCompl += ", " + alerts.AddCommas(true, 0);
                    ComplaintPopup += newCompl;
                }
                ComplaintEditor.TextValue += newCompl;
                // Existing complaints are listed only while a case-history update is pending and
                // the old list has entries. Each group gathers its alerts separately.
                if (Vd.CaseHistoryUpdate && !Vd.CaseHistoryProcessed && ProblemCount > 0)
                {
                    ComplaintEditor.TextValue += " " + Formatting.Nbsp(1) + " " + ProblemCount.Pluralize("Existing Complaint") + ": ";
                    newCompl = "";
                    alerts.Clear();
                    foreach (var p in ProblemList)
                    {
                        compl = VisitHelpers.GetProblemSummary(p, Vd, ref alerts, ref ComplaintPopup, ref Alerts);
                        newCompl += (newCompl.Length > 0 ? ", " : "") + compl;
                    }
                    if (alerts.Count > 0)
                    {
                        newCompl += ", " + alerts.AddCommas(true, 0);
                        ComplaintPopup += newCompl;
                    }
                    ComplaintEditor.TextValue += newCompl;
                }
            }
            else
            {
                ComplaintEditor.TextValue = ProblemCount.Pluralize("Complaint") + ": ";
                var newCompl = "";
                string compl;
                foreach (var p in ProblemList)
                {
                    compl = VisitHelpers.GetProblemSummary(p, Vd, ref alerts, ref ComplaintPopup, ref Alerts);
                    newCompl += (newCompl.Length > 0 ? ", " : "") + compl;
                }
                if (alerts.Count > 0)
                {
                    // This path joins the alerts with AddCommas(false, 0), while the new-list path
                    // uses true.
                    newCompl += ", " + alerts.AddCommas(false, 0);
                    ComplaintPopup += newCompl;
                }
                ComplaintEditor.TextValue += newCompl;
            }
            ComplaintEditor.SetTextToolTip(ComplaintPopup);
        }

        public void LoadRom()
        {
            RomEditor.TextValue = VisitHelpers.GetRomSummary(Db.GetRomJointList(), Vd.GetRomList(false), false);
        }

        public void LoadStory()
        {
            StoryEditor.TextValue = GetText("Story");
        }

        void MoveControlUp(Control ctrl, int h)
        {
            ctrl.Location = new Point(ctrl.Location.X, ctrl.Location.Y - h);
        }

        void MoveControlDown(Control ctrl, int h)
        {
            ctrl.Location = new Point(ctrl.Location.X, ctrl.Location.Y + h);
        }

        void HideXraySummary()
        {
            // The saved height is the vertical gap from the X-ray editor to the diagnosis editor.
            // It must be read before any control moves.
            XrayHeight = DiagEditor.Location.Y - XrayEditor.Location.Y;
            XrayEditor.Visible = false;
            ButtonPanel.HideButton(VisitSummaryType.Xray);
            XrayHidden = true;
            // This list must match the one in ShowXraySummary, so that each control is moved back
            // down by exactly the distance it was moved up.
            List<Control> controls = new List<Control>
            {
                DiagEditor,
                OnsetEditor,
                AssessmentEditor,
                ObvetroEditor,
                ModalitiesEditor,
                ExerciseEditor,
                PlanEditor,
                TreatmentResponseEditor,
                CalendarPanel
            };
            foreach (Control ctrl in controls)
            {
                MoveControlUp(ctrl, XrayHeight);
            }
        }

        void ShowXraySummary()
        {
            // This moves the same controls down by the height saved in HideXraySummary. It should
            // only be called while XrayHidden is true, and it resets the height afterwards.
            List<Control> controls = new List<Control>
            {
                DiagEditor,
                OnsetEditor,
                AssessmentEditor,
                ObvetroEditor,
                ModalitiesEditor,
                ExerciseEditor,
                PlanEditor,
                TreatmentResponseEditor,
                CalendarPanel
            };
            foreach (Control ctrl in controls)
            {
                MoveControlDown(ctrl, XrayHeight);
            }
            XrayEditor.Visible = true;
            ButtonPanel.ShowButton(VisitSummaryType.Xray);
            XrayHidden = false;
            XrayHeight = 0;
        }

        public void LoadXray()
        {
            string summary = "";
            // When an X-ray exists, a collapsed row is expanded first. An orange light marks an
            // incomplete X-ray.
            if (Vd.XrayID > 0)
            {
                if (XrayHidden)
                    ShowXraySummary();
                summary = VisitHelpers.GetXraySummary(Db, Vd.GetXray());
                if (!Vd.GetXray().Complete)
                    ButtonPanel.ShowOrangeLight(VisitSummaryType.Xray);
                else
                    ButtonPanel.HideImage(VisitSummaryType.Xray);
            }
            else
            {
                // For non-new-patient visits with no X-ray the row is hidden, but only when it is
                // not already hidden, so the saved height and positions stay intact.
                if (!Vd.IsNP)
                {
                    if (!XrayHidden)
                        HideXraySummary();
                }
                else ButtonPanel.HideImage(VisitSummaryType.Xray);
            }
            // The text is set on every path. It is empty when there is no X-ray.
            XrayEditor.TextValue = summary;
        }

        void UpdateOnsetDate()
        {
            DateTime? date = null;
            // An empty date clears the onset date by passing null. Convert.ToDateTime throws on
            // text it cannot parse.
            if (OnsetEditor.DateValue.Length > 0)
                date = Convert.ToDateTime(OnsetEditor.DateValue);
            Vd.UpdateOnsetDate(date);
            // The visit record is reloaded after saving so the rest of the view uses the updated
            // onset.
            ReloadVisitRec();
        }

        public void LoadObvetro()
        {
            ObvetroEditor.TextValue = VisitHelpers.GetObvetroSummary(Vd);
        }

        public delegate void LoadModalitiesDelegate();
        public void LoadModalities()
        {
            // Calls from a background thread are re-posted to the UI thread and then return, so
            // the body below only runs on the UI thread.
            if (ModalitiesEditor.InvokeRequired)
            {
                ModalitiesEditor.Invoke(new LoadModalitiesDelegate(LoadModalities));
                return;
            }
            ModalitiesEditor.Note = "";
            List<string> details = new List<string>();
            // GetModalitySummary fills details by reference. Each detail becomes a note paragraph
            // followed by a blank line.
            ModalitiesEditor.TextValue = VisitHelpers.GetModalitySummary(Vd, ref details);
            if (details.Count > 0)
            {
                var n = "";
                foreach (var d in details)
                    n += d + "\r\n\r\n";
                ModalitiesEditor.Note = n;
            }
            ModalitiesEditor.SetNoteVisibility(details.Count > 0);
            // The clear button is hidden once the therapy log is signed.
            ModalitiesEditor.ClearVisible = !Vd.TherapyLogSigned;
        }

        public delegate void LoadExercisesDelegate();
        public void LoadExercises()
        {
            // This uses the same UI-thread marshaling as LoadModalities.
            if (ExerciseEditor.InvokeRequired)
            {
                ExerciseEditor.Invoke(new LoadExercisesDelegate(LoadExercises));
                return;
            }
            ExerciseEditor.TextValue = VisitHelpers.GetExerciseSummary(Vd);
            ExerciseEditor.Minutes = Vd.ExTime;
            ExerciseEditor.MinutesVisible = true;
            ExerciseEditor.Note = "";
            if (Vd.ExNotes.Length > 0)
                ExerciseEditor.Note = Vd.ExNotes;

            ExerciseEditor.SetNoteVisibility(Vd.ExNotes.Length > 0);
            ExerciseEditor.ClearVisible = !Vd.TherapyLogSigned;
            // After the therapy log is signed, both clearing and minute editing are disabled.
            ExerciseEditor.MinutesEnabled = !Vd.TherapyLogSigned;
        }

        public void LoadPlan(bool ReloadTp = false)
        {
            // A reload refreshes restrictions and forces the treatment plan to load again before
            // the text is built.
            if (ReloadTp)
            {
                Vd.LoadRestrictions();
                Vd.GetTp(true);
            }

            PlanEditor.TextValue = "";
            string restrictions = "";
            if (Vd.Restrictions.Count > 0)
                restrictions = Formatting.Bold("Restrictions: ", 0) + Vd.Restrictions.AddCommas(false, 0);
            string plan = Vd.GetText("Plan");
            // Saved plan text is cleaned and used as is. Without saved text, a follow-up line is
            // built from the next appointment unless the plan was explicitly cleared.
            if (plan.Length > 0)
            {
                plan = plan.RemovePipes().AddDoubleSpace();
            }
            else if (!Vd.CheckVisitValue("PlanCleared"))
                plan = VisitHelpers.GetPlanFollowUp(Vd.NextAppt);

            if (restrictions.Length > 0)
                PlanEditor.TextValue = restrictions;

            // A "Plan:" label and a comma are added only when restrictions come first. Plan text
            // on its own has no label.
            if (plan.Length > 0)
                PlanEditor.TextValue += (PlanEditor.TextValue.Length > 0 ? ", " + Formatting.Bold("Plan: ", 0) : "") + plan;
        }

        public void ScanNoteModules()
        {
        }

        void EditReason()
        {
            // The editor opens with the stored reason, or the visit-type default when none is
            // stored. Unlike LoadReasonForVisit, this does not save the default.
            var value = GetText(Constants.ReasonForVisit);
            if (value.Length == 0)
                value = SoapHelpers.GetDefaultReasonForVisit(Db, Vd.CaseHistoryUpdate, Vd.VisitType);
            VisitReasonView view = new VisitReasonView();
            // The view is displayed before it is initialized and before its events are wired.
            DisplayControl(view, "Reason for Visit", "Visit Summary", true, VisitSummaryType.VOV);
            view.Initialize(Vd, Vd.VisitCode, Vd.Treating, value);
            view.OnComplete += Reason_Complete;
            view.OnTreatingChanged += Reason_TreatingChanged;
            view.OnVisitCodeChanged += Reason_VisitCodeChanged;
            view.OnNewComplaintChanged += Reason_NewComplaintChanged;
            view.OnReasonChanged += Reason_ReasonChanged;
        }

        void EditProblem()
        {
            // An unprocessed case history and the new problem list both open the portal view.
            // Otherwise, with no problems a new one is added, and with problems the existing ones
            // are modified.
            if (Vd.HasCaseHistory && !Vd.CaseHistoryProcessed)
            {
                LoadPortal(0);
            }
            else if (Vd.UseNewProblemList)
            {
                LoadPortal(0);
            }
            else if (ProblemCount == 0)
                AddNewProblem();
            else
                ModifyProblems(false, 0);
        }

        NoteModuleHtmlView GetMicroNoteView(int noteModuleId, int viewIdx, string description, string html)
        {
            // Only one HTML editor exists at a time. The old one is unsubscribed and disposed
            // first, so its events no longer reach this control.
            if (HtmlEditor != null)
            {
                HtmlEditor.OnPlaceholderClicked -= HtmlEditor_OnPlaceholderClicked;
                HtmlEditor.OnStart -= HtmlEditor_OnStart;
                HtmlEditor.Dispose();
                HtmlEditor = null;
            }
            HtmlEditor = new NoteModuleHtmlView();
            HtmlEditor.Initialize(Vd, noteModuleId, viewIdx, description, html, "", true, false);
            HtmlEditor.LoadList();
            HtmlEditor.OnPlaceholderClicked += HtmlEditor_OnPlaceholderClicked;
            HtmlEditor.OnStart += HtmlEditor_OnStart;

            return HtmlEditor;
        }

        void EditStory()
        {
            var view = GetMicroNoteView(3, 0, "Story", GetText("Story"));
            // The AI prompt is taken from the user's prompt for this visit type, or from the
            // facility setting when that is empty.
            if (AIEnabled)
            {
                var prompt = TheUser.GetPrompt("StoryPrompt", Vd.VisitType);
                if (string.IsNullOrEmpty(prompt))
                    prompt = MyLoc.GetFacilitySetting("StoryPrompt");
                view.EnableAi(VisitID, "Story", prompt);
            }
            // AI generation is allowed only when story text exists or the view already has an AI
            // file.
            view.AllowAiGenerate(GetText("Story").Length > 0 || view.HasAiFile(), true);
            view.OnHtmlChanged += StoryPresenter_OnSave;
            view.OnAiPromptChanged += StoryEditor_OnPromptChanged;
            view.OnAiAudioCaptured += StoryEditor_OnAudioCaptured;
            view.OnAiGenerate += StoryEditor_OnGenerate;
            view.OnAiFlagged += AiEditor_OnFlagged;
            view.StartTimer();
            DisplayControl(view, "Story", "Visit Summary", true, VisitSummaryType.Story);
        }

        void EditPalp()
        {
            VisitSubluxView view = new VisitSubluxView();
            view.OnRefreshAdditionalFindings += Sublux_RefreshAdditionalFindings;
            view.Initialize(Vd);
            DisplayControl(view, "Palpations/Observations", "Visit Summary", true, VisitSummaryType.Pal_Obs);
        }

        void EditRom()
        {
            VisitRomView view = new VisitRomView();
            view.Initialize(Vd, "");
            DisplayControl(view, "Range of Motion Summary", "Visit Summary", true, VisitSummaryType.ROM);
        }

        void EditOrtho()
        {
            VisitObjView view = new VisitObjView();
            // The section title includes HSMS only when that feature is enabled.
            string category = (!Db.CheckFeature("HSMS") ? "Posture, Ortho, Neuro" : "Posture, HSMS, Ortho, Neuro");
            view.Initialize(Vd);
            DisplayControl(view, category, "Visit Summary", true, VisitSummaryType.ObjFindings);
            view.OnUpdate += VisitObjView_OnUpdate;
        }
        DateTime GetGoalsDateTo()
        {
            // Goals are gathered up to the treatment plan's start date when the visit has a plan
            // with a start date. Otherwise they are gathered up to the visit date.
            if (Vd.TpID > 0)
            {
                if (Vd.TpRec.StartDate.HasValue)
                    return Vd.TpRec.StartDate.Value;
            }
            return VisitDate;
        }
        void EditGoals()
        {
            var dt = GetGoalsDateTo();
            // Any earlier goal view is disposed before a new one is created, so only one is
            // active.
            if (GoalView != null && !GoalView.IsDisposed)
            {
                GoalView.Dispose();
            }
            // The connection is used only to load findings-based goals inside LoadData, and it is
            // disposed when the block ends.
            using (var bp = new TpBp(Db.DbConnStr))
            {
                GoalView = new GoalImportView();
                DisplayControl(GoalView, "Goals", "Visit Summary", true, VisitSummaryType.Assessment);
                GoalView.LoadData(bp.GetGoalsFromFindings(PatientCaseID, dt, Db.Hsms), Vd.Goals, VisitHelpers.GetOtherGoals(Db, Vd.Goals), true);
                GoalView.OnDeleteGoal += Goals_DeleteGoal;
                GoalView.OnUpdateGoal += Goals_UpdateGoal;
                GoalView.OnResolveAll += Goals_ResolveAll;
                GoalView.OnResolveSelected += Goals_ResolveSelected;
                GoalView.OnClearSelected += Goals_ClearSelected;
                GoalView.OnClear += Goals_ClearAll;
                GoalView.OnSetup += Goals_OnSetup;
                GoalView.OnComplete += Goals_Complete;
            }
        }

        void Goals_Complete(object sender, EventArgs e)
        {
            NavBtn_Click(sender, e);
        }

        void GoalSetup_Save(object sender, TpViewEventArgs e)
        {
            // Other goals are reloaded only when the saved setup category is "Goals".
            if (e.Category == "Goals")
            {
                GoalView.LoadOtherGoals(VisitHelpers.GetOtherGoals(Db, Vd.Goals));
            }
        }

        void Goals_OnSetup(object sender, EventArgs e)
        {
            // The setup view is shown inside the goal view that raised the event, not through
            // DisplayControl.
            var view = new TpTextView();
            ((GoalImportView)sender).ShowControl(view);
            view.Initialize("Goals", true, true);
            view.OnSave += GoalSetup_Save;
        }

        void Goals_UpdateGoal(object sender, PatientCaseGoalEventArgs e)
        {
            try
            {
                using (var bp = new TpBp(Db.DbConnStr))
                {
                    e.Value.PatientCaseID = PatientCaseID;
                    // ID 0 marks a new goal. It is inserted, gets its database ID, and is added to
                    // the visit's goal list.
                    if (e.Value.ID == 0)
                    {
                        e.Value.ID = bp.InsertPatientCaseGoal(e.Value);
                        Vd.Goals.Add(e.Value);
                    }
                    else
                    {
                        bp.UpdatePatientCaseGoal(e.Value);
                        // For an existing goal, only the description, goal value and duration
                        // fields are copied to the first in-memory goal with the same ID.
                        foreach (var gl in Vd.Goals)
                        {
                            if (gl.ID == e.Value.ID)
                            {
                                gl.Description = e.Value.Description;
                                gl.GoalValue = e.Value.GoalValue;
                                gl.DurNum = e.Value.DurNum;
                                gl.DurTimeSpan = e.Value.DurTimeSpan;
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception ex) { Methods.DisplayEx(ex, "VisitSummaryView.UpdateTpGoal"); }
            // The assessment text is rebuilt even when saving failed and the error was displayed.
            LoadAssessment();
        }
    }
}
