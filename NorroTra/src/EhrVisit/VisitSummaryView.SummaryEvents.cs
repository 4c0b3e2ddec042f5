/*
 * Event handlers for the visit summary control. Each one takes an event from a child editor, a
 * popup, the diagnosis presenter, the intake portal, the x-ray presenter, the assessment view or
 * the treatment plan view. Most handlers follow one pattern: they write the change into the visit
 * object Vd or the database Db, then call the matching Load... method to rebuild only that
 * section. Some also call DisplaySummary or raise one of this control's own events. All handlers
 * share Vd, Db, the ids PatientID, PatientCaseID and VisitID, and VisitDate. Order matters
 * wherever data is written before a reload, and where Vd event subscriptions are attached only
 * around a single formatting call.
 */
namespace NorroTra.Modules.EhrVisit
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;

    using System.Windows.Forms;

    using ZendeTor;
    using ControlEventArgs = ZendeTor.ControlEventArgs;
    using NorroTra.Modules.Diagnosis;
    using NorroTra.Modules.Html;
    using NorroTra.Modules.EhrPortal;
    using NorroTra.Modules.EhrXray;

    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinEditors;

    using CydeVo;
    using CydeVo.Model;


    public partial class VisitSummaryView : UserControl, IVisitSummaryView
    {
        #region Quick Note Events

        /// <summary>
        /// Writes the slider value into the problem's CurrentSeverity field. It then rebuilds the
        /// quick note html and sends it to WebView only if it is non-empty, so an empty note leaves
        /// the old page shown. Last, it closes the peek popup. Freq_Save and Qual_Save work the
        /// same way and differ only in the field name.
        /// </summary>
        private void Vas_Save(object sender, IdAndIntEventArgs e)
        {
            Vd.UpdateProblemField(e.ID, "CurrentSeverity", e.Value, 0);
            LoadQuickNoteHtml();
            if (QuickNoteHtml.Length > 0) WebView.NavigateToString(QuickNoteHtml);
            TheUser.MainPresenter.ClosePeekPopup();
        }

        private void Freq_Save(object sender, TextEventArgs e)
        {
            Vd.UpdateProblemField(e.ID, "Frequency", e.Value, 0);
            LoadQuickNoteHtml();
            if (QuickNoteHtml.Length > 0) WebView.NavigateToString(QuickNoteHtml);
            TheUser.MainPresenter.ClosePeekPopup();
        }

        private void Qual_Save(object sender, TextEventArgs e)
        {
            Vd.UpdateProblemField(e.ID, "Qualities", e.Value, 0);
            LoadQuickNoteHtml();
            if (QuickNoteHtml.Length > 0) WebView.NavigateToString(QuickNoteHtml);
            TheUser.MainPresenter.ClosePeekPopup();
        }

        #endregion

        #region Form Control Events

        /// <summary>
        /// Hands the control carried by the event to the main presenter, which shows it as a peek
        /// popup.
        /// </summary>
        private void ShowPeekPopup(object sender, ControlEventArgs e) => TheUser.MainPresenter.ShowPeekPopup(e.Control);
        private void ClosePeekPopup(object sender, EventArgs e) => TheUser.MainPresenter.ClosePeekPopup();
        /// <summary>
        /// ReturnToSummary is true only when ReturnTo is exactly "Summary". An empty title keeps
        /// the current NavLabel text.
        /// </summary>
        private void VisitView_HasTitle(object sender, VisitControlEventArgs e)
        {
            SetNavButton("Return to " + e.ReturnTo);
            ReturnToSummary = e.ReturnTo == "Summary";
            if (e.Title.Length > 0) NavLabel.Text = e.Title;
        }

        #endregion

        #region Summary Events

        /// <summary>
        /// e.Value names the editor whose note should be shown. An editor with an empty note shows
        /// nothing, and any other value is ignored. The single PopupNote control is reused, so its
        /// text is replaced on each call.
        /// </summary>
        private void NoteHandler(object sender, TextEventArgs e)
        {
            switch (e.Value)
            {
                case "ExerciseEditor":
                    if (ExerciseEditor.Note.Length > 0)
                    {
                        PopupNote.Text = ExerciseEditor.Note;
                        popup1.PopupControl = PopupNote;
                        popup1.Show();
                    }
                    break;
                case "ModalitiesEditor":
                    if (ModalitiesEditor.Note.Length > 0)
                    {
                        PopupNote.Text = ModalitiesEditor.Note;
                        popup1.PopupControl = PopupNote;
                        popup1.Show();
                    }
                    break;
                default: break;
            }
        }

        /// <summary>
        /// Builds read-only html for the double-clicked module and shows it in a modal dialog whose
        /// title is this control's Text. Obvetro, Modalities and Exercise all show the same
        /// procedure html for the whole visit. Story works differently: it hooks
        /// StoryEditor_ValueChanged to the sender and opens its text editor, so html stays empty
        /// and no dialog appears.
        /// </summary>
        private void TextDoubleClickHandler(object sender, NoteModuleEventArgs e)
        {
            this.ShowWaitCursor();
            string html = string.Empty;
            string title = Text;
            // The sender must be a SummaryView. Any other sender makes this cast throw before the
            // cursor is reset.
            var summaryEditor = (SummaryView)sender;
            switch (e.NoteModuleType)
            {
                case NoteModuleType.OnsetDate:
                case NoteModuleType.ProblemList:
                    html = HtmlHelpers.ListToDivs(SoapHelpers.GetProblemHtml(Vd, false, false));
                    break;
                case NoteModuleType.Story:
                    summaryEditor.OnValueChanged += StoryEditor_ValueChanged;
                    summaryEditor.LoadTextEditor();
                    break;
                case NoteModuleType.Palpation:
                    html = HtmlHelpers.ListToDivs(SoapHelpers.GetPalpHtml(Vd.GetPalpList(false), Vd.GetExPalps(),
                        Vd.GetSubluxList(), Vd.GetLastPalpList(),
                        Vd.GetLastSubluxList()));
                    break;
                case NoteModuleType.Posture:
                    html = HtmlHelpers.ListToDivs(SoapHelpers.GetPostureHtml(Vd.PostureMeasure));
                    break;
                case NoteModuleType.Rom:
                    html = HtmlHelpers.ListToDivs(SoapHelpers.GetRomHtml(Db, Vd.GetRomList(false), false, false));
                    break;
                case NoteModuleType.Hsms:
                    html = HtmlHelpers.ListToDivs(SoapHelpers.GetHsmsHtml(Db, Vd.GetHsmsList(), Vd.Db.HsmsExplained));
                    break;
                case NoteModuleType.Ortho:
                    html = HtmlHelpers.ListToDivs(SoapHelpers.GetOrthoHtml(Db, Vd.GetOrthoList(), false, -1, true, false));
                    break;
                case NoteModuleType.Neuro:
                    html = HtmlHelpers.ListToDivs(SoapHelpers.GetNeuroHtml(Vd.NeuroObsList, Vd.VertebraeList, false));
                    break;
                case NoteModuleType.Obvetro:
                    html = HtmlHelpers.ListToDivs(SoapHelpers.GetProcedureHtml(Vd));
                    break;
                case NoteModuleType.Modalities:
                    html = HtmlHelpers.ListToDivs(SoapHelpers.GetProcedureHtml(Vd));
                    break;
                case NoteModuleType.Exercise:
                    html = HtmlHelpers.ListToDivs(SoapHelpers.GetProcedureHtml(Vd));
                    break;
                default: break;
            }

            // Empty html skips the dialog. This happens for Story, for unlisted module types, and
            // when a generator returns nothing. The wait cursor is still reset below in every
            // case.
            if (html.Length > 0)
            {
                // The form and the view are both disposed once ShowDialog returns.
                using (ControlForm f = new ControlForm())
                {
                    using (HtmlOnlyView view = new HtmlOnlyView())
                    {
                        Methods.InitializeForm(f, view, title);
                        view.Initialize(false, false, false, false);
                        view.LoadHtml(html);
                        f.ShowDialog();
                    }
                }
            }

            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Clears the data of the sending module's type, then calls LoadAll to rebuild every
        /// section. The Posture and ExList cases can return early when the user declines a
        /// confirmation. Those paths skip LoadAll and reset the cursor themselves.
        /// </summary>
        private void ClearHandler(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            var noteModule = (SummaryView)sender;
            switch (noteModule.NoteModuleType)
            {
                case NoteModuleType.ReasonForVisit:
                    SetText("ReasonForVisit", "");
                    Vd.SetNoVisit(false);
                    break;
                case NoteModuleType.ProblemList:
                    // A confirmation is asked only when problems exist. With zero problems nothing
                    // is cleared, and the case still falls through to LoadAll.
                    if (ProblemCount > 0)
                    {
                        if (Methods.GetYesNo("Are you certain you want to clear all complaints?"))
                        {
                            Vd.ClearProblemList();
                            // When ShinID is above zero, the pain part is recalculated first and
                            // the total after it, so the total uses the already cleared part. The
                            // Palpation and Rom cases follow the same part-then-total order.
                            if (Vd.ShinID > 0)
                            {
                                Vd.UpdatePainShin();
                                Vd.UpdateShinTotal();
                            }
                        }
                    }
                    break;
                // Blanks the story text. The primary complaint's stored story is blanked only when
                // it equals the text that was shown, so a complaint story that differs from the
                // visit text is kept. An exception is logged, and the handler still reaches
                // LoadAll.
                case NoteModuleType.Story:
                    try
                    {
                        string text = noteModule.TextValue;
                        if (text.Length > 0)
                        {
                            SetText("Story", "");
                            if (PrimaryComplaint != null)
                            {
                                if (text == PrimaryComplaint.Story) Vd.SetProblemValue(PrimaryID, "Story", "");
                            }
                        }
                    }
                    catch (Exception ex) { Methods.LogError("VisitSummaryView.ClearHandler.Story", ex); }
                    break;
                case NoteModuleType.Palpation:
                    Vd.ClearSpinalPalps();
                    Vd.ClearObs();
                    Vd.ClearSublux("ALL");
                    if (Vd.ShinID > 0)
                    {
                        Vd.UpdateSubluxShin();
                        Vd.UpdateShinTotal();
                    }
                    break;
                case NoteModuleType.Posture:
                    // Four finding groups are checked for data: posture, HSMS, ortho and neuro.
                    // Neuro counts as present if either neuro observations or vertebrae exist.
                    bool hasPosture = Vd.PostureMeasure.Count > 0;
                    bool hasHsms = Vd.HasHsms();
                    bool hasOrtho = Vd.OrthoList.Count > 0;
                    bool hasNeuro = Vd.NeuroObsList.Count > 0 || Vd.VertebraeList.Count > 0;
                    int count = 0;
                    if (hasPosture) count++;
                    if (hasHsms) count++;
                    if (hasOrtho) count++;
                    if (hasNeuro) count++;
                    // The question is asked only when more than one group has data. For example,
                    // posture plus ortho gives count 2 and asks first, while posture alone gives
                    // count 1 and clears without asking.
                    if (count > 1)
                        if (!Methods.GetYesNo("Are you certain you would like to clear ALL posture, HSMS, ortho, and neuro findings?"))
                        {
                            this.ShowDefaultCursor();
                            return;
                        }

                    // Only groups that hold data are cleared.
                    if (hasPosture) Vd.ClearPosture();
                    if (hasHsms) Vd.ClearHsms();
                    if (hasOrtho) Vd.ClearOrtho();
                    if (hasNeuro) Vd.ClearNeuro();
                    break;
                case NoteModuleType.Rom:
                    Vd.ClearRoms();
                    if (Vd.ShinID > 0)
                    {
                        Vd.UpdateRomShin();
                        Vd.UpdateShinTotal();
                    }
                    break;
                // Clears all four finding groups at once, with no confirmation. When ShinID is
                // above zero, the ortho, neuro and HSMS parts are updated before the total.
                case NoteModuleType.Ortho:
                    Vd.ClearPosture();
                    Vd.ClearHsms();
                    Vd.ClearOrtho();
                    Vd.ClearNeuro();
                    if (Vd.ShinID > 0)
                    {
                        Vd.UpdateOrthoShin();
                        Vd.UpdateNeuroShin();
                        Vd.UpdateHsmsShin();
                        Vd.UpdateShinTotal();
                    }
                    break;
                case NoteModuleType.ExList:
                    // A confirmation is asked only when there are two or more exams. A single exam
                    // is deleted without asking.
                    if (Vd.ExList.Count > 1)
                        if (!Methods.GetYesNo("Are you certain you would like to clear ALL extremity exams?"))
                        {
                            this.ShowDefaultCursor();
                            return;
                        }
                    // The VisitBp is opened on Db's connection string and disposed once every exam
                    // row has been deleted.
                    using (VisitBp bp = new VisitBp(Db.DbConnStr))
                    {
                        // Each exam's observations, palpations, ROM, ortho and muscle tests for its
                        // region and side are deleted before the exam row itself. After that the
                        // visit is reloaded, because Vd.ExList still holds the deleted exams.
                        foreach (VisitEx ex in Vd.ExList)
                        {
                            Vd.DeleteObsByRegion(ex.RegionID, ex.LeftRight);
                            Vd.ClearExPalps(ex.RegionID, ex.LeftRight);
                            Vd.DeleteRomByRegion(ex.RegionID, ex.LeftRight);
                            Vd.DeleteOrthoByRegion(ex.RegionID, ex.LeftRight);
                            Vd.DeleteMuscleTestByRegion(ex.RegionID, ex.LeftRight);
                            bp.DeleteVisitEx(ex.ID);
                        }
                    }
                    Vd.LoadVisit();
                    break;
                case NoteModuleType.AdditionalFindings:
                    SetText(Constants.AdditionalFindings, "");
                    break;
                // Only the in-memory assessment is blanked here. The AssessmentCleared flag marks
                // that this was done on purpose.
                case NoteModuleType.Assessment:
                    Vd.Assessment = "";
                    Vd.AssessmentCleared = true;
                    break;
                case NoteModuleType.Obvetro:
                    // ClearObveTro is skipped when the visit has no procedures. Modalities below
                    // uses the same guard.
                    if (Vd.GetObvetroList().Count > 0) Vd.ClearObveTro(false);
                    break;
                case NoteModuleType.Modalities:
                    if (Vd.ModalityList.Count > 0) Vd.ClearModalities();
                    break;
                case NoteModuleType.Exercise:
                    Vd.ClearVisitRx();
                    break;
                case NoteModuleType.Instructions:
                    // Instructions are stored as two separate values, and both are blanked.
                    SetValue("TRTwoIncident", "");
                    SetValue("AftTreatIncident", "");
                    break;
                case NoteModuleType.Restrictions:
                    // Blanks the restrictions text. The treatment plan's Restrictions category is
                    // deleted only when a plan exists, and then restrictions are reloaded from
                    // what remains. The Plan text is blanked only if it has content, and
                    // PlanCleared is set to "True" either way.
                    SetValue("Restrictions", "");
                    if (Vd.TpID > 0)
                    {
                        Db.DeleteTpValueCategory(Vd.TpID, "Restrictions");
                    }
                    Vd.LoadRestrictions();
                    if (GetText("Plan").Length > 0) SetText("Plan", "");
                    SetValue("PlanCleared", "True");
                    break;
                default: break;
            }
            // Runs for every case that reaches the end of the switch, including module types with
            // no case of their own.
            LoadAll();
            this.ShowDefaultCursor();
        }

        #endregion

        #region Diag Events --------------------

        /// <summary>
        /// Redisplays the whole summary when the diagnosis editor finishes.
        /// </summary>
        private void DiagPresenter_OnComplete(object sender, EventArgs e)
        {
            DisplaySummary();
        }

        /// <summary>
        /// In history mode, it loads the case's inactive diagnoses, leaves out those flagged None,
        /// sorts them newest inactive date first, and returns without touching the visit's own
        /// diagnoses. Otherwise it first copies the case diagnoses into a visit that has none, then
        /// reloads Vd's list, redraws the section and calls DiagsUpdated.
        /// </summary>
        private void DiagPresenter_OnRefresh(object sender, EventArgs e)
        {
            if (DiagPresenter.ShowHistory)
            {
                DiagPresenter.LoadDiagHistory(Db.GetPatientCaseDiags(PatientCaseID, false)
                    .Where(x => !x.Active && !x.None)
                    .OrderByDescending(x => x.InactiveDate)
                    .ToList());
                return;
            }
            if (Vd.DiagList.Count == 0) Db.InsertVisitDiagsFromCase(VisitID);
            Vd.LoadDiagList();
            LoadDiagList(true);
            DiagsUpdated();
        }

        /// <summary>
        /// Uses the list carried by the event instead of re-reading it from the database.
        /// </summary>
        private void DiagPresenter_OnDiagsUpdated(object sender, DiagEventArgs e)
        {
            Vd.LoadDiagList(e.DiagList);
            DiagsUpdated();
        }

        #endregion

        #region Reason for Visit

        /// <summary>
        /// Checks whether the chosen visit code has an exam, then writes code, type, exam flag and
        /// treating flag to the visit together. The reason text is replaced only when the event
        /// carries a non-empty value.
        /// </summary>
        private void Reason_VisitCodeChanged(object sender, TextEventArgs e)
        {
            var visitReason = (VisitReasonView)sender;
            var examAvailable = Db.VisitCodeHasExam(visitReason.VisitCode);
            Vd.UpdateVisit(visitReason.VisitCode, visitReason.VisitType, examAvailable, visitReason.Treating);
            if (e.Value.Length > 0) SetText(Constants.ReasonForVisit, e.Value);
            LoadReasonForVisit();
        }

        /// <summary>
        /// Saves the same four visit fields as a code change. It then reads Vd.Treating, which is
        /// the value just written.
        /// </summary>
        private void Reason_TreatingChanged(object sender, EventArgs e)
        {
            var reasonView = (VisitReasonView)sender;
            var examAvailable = Db.VisitCodeHasExam(reasonView.VisitCode);
            Vd.UpdateVisit(reasonView.VisitCode, reasonView.VisitType, examAvailable, reasonView.Treating);

            // Turning treatment off removes procedures, modalities and exercise Rx. It deletes the
            // therapy log only if one exists, and blanks SendToTherapy.
            if (!Vd.Treating)
            {
                Vd.ClearObveTro(false);
                Vd.ClearModalities();
                Vd.ClearVisitRx();
                if (Vd.TherapyLogID > 0) Vd.DeleteTherapyLog();
                Vd.SetVisitValue("SendToTherapy", "");
            }
            else
            {
                // Turning treatment on imports the plan's treatment, but only when the visit has a
                // treatment plan.
                if (Vd.TpID > 0) VisitHelpers.ImportTreatment(Vd, Vd.TpID);
            }
            LoadTherapies();
            EnableTreatment(reasonView.Treating);
        }

        /// <summary>
        /// Checking new complaint creates a portal record only if none exists, then reloads the
        /// reason and adds a blank problem. Unchecking does nothing when there is no portal.
        /// Otherwise it deletes the portal and refreshes Vd's portal data.
        /// </summary>
        private void Reason_NewComplaintChanged(object sender, BoolEventArgs e)
        {
            if (e.Value)
            {
                if (Vd.PortalID > 0) return;
                Vd.InsertPortal(true, false);
                LoadReasonForVisit(true);
                AddNewProblem();
            }
            else
            {
                if (Vd.PortalID == 0) return;
                Db.PortalDelete(Vd.PortalID);
                Vd.RefreshPortal();
                // If removing the portal leaves the visit with no problems, the case problems are
                // copied back in. The copy settings come from the treating provider.
                if (ProblemCount == 0)
                {
                    Db.InsertVisitProblemsFromCase(VisitID, false, Vd.Db.CopyComplaintDetails(Vd.TreatProvID),
                        Vd.Db.CopyComplaintAddInfo(Vd.TreatProvID));
                    Vd.LoadProblemList(true);
                }
                LoadProblemSummary();
                LoadReasonForVisit(true);
            }
        }

        /// <summary>
        /// Saves the reason text from the reason view, reloads the reason section, then redraws the
        /// full summary.
        /// </summary>
        private void Reason_Complete(object sender, EventArgs e)
        {
            string reason = ((VisitReasonView)sender).Reason;
            SetText(Constants.ReasonForVisit, reason);
            LoadReasonForVisit();
            DisplaySummary();
        }

        private void Reason_ReasonChanged(object sender, EventArgs e)
        {
            LoadReasonForVisit();
        }

        #endregion

        #region OnsetEditor

        /// <summary>
        /// e.Value preselects a date in the dialog only when it parses as a date. A cancelled
        /// dialog or a result with no date changes nothing.
        /// </summary>
        private void OnEditOnset(object sender, TextEventArgs e)
        {
            DateTime? selectedDate = null;
            if (e.Value.IsDate()) selectedDate = Convert.ToDateTime(e.Value);

            DateResult result =
                Methods.GetDate("Onset of Symptoms", "Onset of symptoms for the patient's current diagnosis",
                    selectedDate, VisitDate, null);

            if (result.Success)
            {
                if (result.Date.HasValue)
                {
                    // Only an onset strictly after VisitDate is rejected. An onset on the visit
                    // date itself is accepted.
                    if (result.Date.Value > VisitDate)
                    {
                        Methods.DisplayMsg("Onset Date cannot occur after the Visit Date.");
                        return;
                    }
                    // The editor's DateValue is set before UpdateOnsetDate is called, since that
                    // call takes no argument.
                    var editor = (SummaryView)sender;
                    editor.DateValue = result.Date.Value.NiceDate();
                    UpdateOnsetDate();
                }
            }
        }

        #endregion

        #region Portal

        /// <summary>
        /// Replaces Vd's problem list with the complaints the portal reloaded.
        /// </summary>
        private void Portal_ProblemListReloaded(object sender, ComplaintEventArgs e)
        {
            Vd.LoadNewProblemList(e.Complaints);
        }

        private void Portal_ResolveProblemList(object sender, EventArgs e)
        {
            // The loop runs backward so the indices still unvisited stay valid when DeleteProblem
            // changes Vd.ProblemList. Only problems linked to a case problem (ProblemID above
            // zero) are touched.
            for (int i = Vd.ProblemList.Count - 1; i >= 0; i--)
            {
                if (Vd.ProblemList[i].ProblemID > 0)
                {
                    // When IsRA is set, the problem is resolved on the case as of VisitDate and
                    // then removed from the visit. Otherwise it is only resolved on the visit.
                    if (Vd.IsRA)
                    {
                        Db.ResolveProblem(PatientID, PatientCaseID, Vd.ProblemList[i].ProblemID, VisitDate);
                        Vd.DeleteProblem(Vd.ProblemList[i].ID);
                    }
                    else
                    {
                        Vd.ResolveVisitProblem(Vd.ProblemList[i].ID);
                    }
                }
            }
        }

        private void Portal_ResolveVisitProblemList(object sender, EventArgs e)
        {
            // Every problem is deleted from the visit. Linked problems are resolved on the visit
            // first.
            for (int i = Vd.ProblemList.Count - 1; i >= 0; i--)
            {
                if (Vd.ProblemList[i].ProblemID > 0) Vd.ResolveVisitProblem(Vd.ProblemList[i].ID);
                Vd.DeleteProblem(Vd.ProblemList[i].ID);
            }
        }

        /// <summary>
        /// Copies the portal's problems into this visit and reloads them. e.Success is set right
        /// after that, so a failure in the later steps goes to DisplayEx but leaves Success true.
        /// </summary>
        private void Portal_InsertVisitProblemsFromPortal(object sender, IntEventArgs e)
        {
            try
            {
                Db.InsertVisitProblemsFromPortal(VisitID, e.Value);
                Vd.LoadProblemList(true);
                e.Success = true;
                bool reloadVisitRec = false;
                // The visit onset follows the first unresolved complaint that has Ordinal 1 and a
                // parseable onset, and the loop stops there. A visit with no onset takes that
                // date. A differing onset is replaced. An equal onset causes no write and no
                // reload.
                foreach (var complaint in ProblemList.Where(x => !x.Resolved))
                {
                    if (complaint.Ordinal == 1 && complaint.Onset.IsDate())
                    {
                        if (Vd.OnsetDate == null)
                        {
                            Vd.UpdateOnsetDate(Convert.ToDateTime(complaint.Onset));
                            reloadVisitRec = true;
                            break;
                        }
                        else
                        {
                            if (Convert.ToDateTime(complaint.Onset) != Vd.OnsetDate.Value)
                            {
                                Vd.UpdateOnsetDate(Convert.ToDateTime(complaint.Onset));
                                reloadVisitRec = true;
                            }
                            break;
                        }
                    }
                }
                if (reloadVisitRec)ReloadVisitRec();

                // After the shin update, the case problems are also copied into every visit of the
                // case dated after this one. Visits on the same date are not included.
                Vd.UpdateShin();
                foreach (var visit in Db.GetVisitList(PatientCaseID, 0))
                {
                    if (visit.VisitDate > VisitDate)
                        Db.InsertVisitProblemsFromCase(visit.ID, false, Db.CopyComplaintDetails(0),
                            Db.CopyComplaintAddInfo(0));
                }
            }
            catch (Exception ex) { Methods.DisplayEx(ex, "VisitSummaryView.Portal_InsertVisitProblemsFromPortal"); }
        }

        /// <summary>
        /// Marks the portal processed and reloads the problem list. It raises OnPortalProcessed
        /// before the summary is redrawn.
        /// </summary>
        private void Portal_Processed(object? sender, EventArgs? e)
        {
            Vd.UpdatePortalProcessed(true);
            LoadProblemSummary();
            OnPortalProcessed?.Invoke(this, EventArgs.Empty);
            DisplaySummary();
        }

        /// <summary>
        /// Clears the deleted portal from Vd, then reloads the problem list and redraws the
        /// summary.
        /// </summary>
        private void Portal_Deleted(object sender, IdEventArgs e)
        {
            Vd.PortalDeleted(e.ID);
            LoadProblemSummary();
            DisplaySummary();
        }

        /// <summary>
        /// Passes the original event args on to this control's own OnShowPatientInfo listeners.
        /// </summary>
        private void Portal_ShowPatientInfo(object sender, EventArgs e)
        {
            OnShowPatientInfo?.Invoke(this, e);
        }

        /// <summary>
        /// The problem list is always reloaded. Only when e.Value is true does a ClearTriagedIntake
        /// message go to the messaging center. The message carries this patient and the visit date
        /// as its payload.
        /// </summary>
        private void Portal_ProblemUpdated(object sender, BoolEventArgs e)
        {
            LoadProblemSummary();
            if (e.Value)
            {
                var m = new MessageEventArgs(Db.AppIdentity, Db.LocationID, MessageType.ClearTriagedIntake)
                {
                    PatientID = PatientID,
                    Payload = VisitDate
                };
                Db.UserData.MessagingCenter.HasMessage(m, true);
            }
        }

        /// <summary>
        /// A null date blanks the onset editor. UpdateOnsetDate is called for a null date and for a
        /// real one alike.
        /// </summary>
        private void Portal_OnsetDateUpdated(object sender, DateEventArgs e)
        {
            if (e.Value.HasValue)
            {
                OnsetEditor.DateValue = e.Value.Value.NiceDate();
            }
            else
            {
                OnsetEditor.DateValue = "";
            }

            UpdateOnsetDate();
        }

        /// <summary>
        /// Hands the report html back to the portal through e.Html. The report is disposed right
        /// after.
        /// </summary>
        private void Portal_CreateReport(object sender, ComplaintEventArgs e)
        {
            using (CaseHistoryReport report = new CaseHistoryReport(Db))
            {
                e.Html = HtmlHelpers.ListToDivs(report.CreateHtml(e.ID, e.Complaints, e.ShowOats, true));
            }
        }

        /// <summary>
        /// Reads the patient again and copies the result into Vd. If no patient is found, Vd is
        /// left as it was. Errors are written out, not shown to the user.
        /// </summary>
        private void Portal_RefreshPatient(object sender, EventArgs e)
        {
            try
            {
                using (PatientBp bp = new PatientBp(Db.DbConnStr))
                {
                    Patient? p = bp.GetPatient(PatientID);
                    if (p != null) Vd.UpdatePatient(p);
                }
            }
            catch (Exception ex) { Methods.WriteEx(ex, "VisitSummaryView.Portal_RefreshPatient"); }
        }

        /// <summary>
        /// Reloads only the problem summary section.
        /// </summary>
        private void Portal_RefreshSummary(object sender, EventArgs e)
        {
            LoadProblemSummary();
        }

        #endregion

        #region Story Summary

        /// <summary>
        /// Saves the story text and reloads the story section. Errors are written out, not shown.
        /// </summary>
        private void StoryPresenter_OnSave(object sender, TextEventArgs e)
        {
            try
            {
                SetText("Story", e.Value);
                LoadStory();
            }
            catch (Exception ex) { Methods.WriteEx(ex, "VisitSummaryView.StoryPresenter_OnSave"); }
        }

        /// <summary>
        /// Live edits only store the text, with no reload of the story section.
        /// </summary>
        private void StoryEditor_ValueChanged(object sender, TextEventArgs e)
        {
            SetText("Story", e.Value);
        }
        #endregion

        #region HTML Editor Events

        /// <summary>
        /// Fills a clicked placeholder's Description with formatted visit html. A null or empty ID
        /// is ignored. A numeric ID gives phIdx, and any other ID leaves it at 0.
        /// </summary>
        private void HtmlEditor_OnPlaceholderClicked(object sender, PhEventArgs e)
        {
            if (e.ID == null) return;
            if (e.ID.Length == 0) return;
            string html;

            int phIdx = 0;
            if (e.ID.IsNumeric()) phIdx = Convert.ToInt32(e.ID);

            // A negative ID is a special placeholder whose absolute value is cast to PhType. For
            // example, "-3" gives PhType 3.
            if (phIdx < 0) // special
            {
                html = Vd.FormatHtml((PhType)(phIdx * -1), e.Description, e.CurrentValue);
                if (html.Length > 0) e.Description = html;
                return;
            }

            MergeField? field = null;

            // "m" followed by digits is a micro-note placeholder. For example, "m12" looks up 12.
            // A positive number without the prefix is a note module placeholder.
            if (e.ID.StartsWith("m") && e.ID.Replace("m", "").IsNumeric())
            {
                field = new MergeField(MyLoc.GetMicroNotePlaceholder(Convert.ToInt32(e.ID.Replace("m", ""))));
            }
            else if (phIdx > 0)
            {
                field = new MergeField(MyLoc.GetNoteModulePlaceholder(phIdx));
            }

            // An ID that is neither form, or that yields a field with ID 0, leaves Description
            // unchanged. Description is replaced only by non-empty html.
            if (field == null || field.ID == 0) return;

            html = Vd.FormatHtml(field, e.CurrentValue);
            if (html.Length > 0) e.Description = html;
        }

        /// <summary>
        /// The editor must be a NoteModuleHtmlView. Vd's update and highlight events are subscribed
        /// only for the length of one formatting call. That way callbacks raised while formatting
        /// reach this view, and later Vd activity does not. Only the Data part of the result is
        /// kept.
        /// </summary>
        private void HtmlEditor_OnStart(object sender, EventArgs e)
        {
            var editor = (NoteModuleHtmlView)sender;
            Vd.OnHtmlUpdated += Vd_OnHtmlUpdated;
            Vd.OnHighlightElement += Vd_OnHighlightElement;
            Vd.OnUnhighlightElement += Vd_OnUnhighlightElement;
            editor.Html = Vd.FormatHtmlForSummary(editor.Html, true, editor.CaretPosition, editor.ViewIdx).Data;
            Vd.OnHtmlUpdated -= Vd_OnHtmlUpdated;
            Vd.OnHighlightElement -= Vd_OnHighlightElement;
            Vd.OnUnhighlightElement -= Vd_OnUnhighlightElement;
        }

        #endregion

        #region Additional Findings

        /// <summary>
        /// Rebuilds the exam section after the subluxation view asks for a refresh.
        /// </summary>
        private void Sublux_RefreshAdditionalFindings(object sender, EventArgs e)
        {
            LoadEx();
        }
        #endregion

        #region Ex Summary Events

        /// <summary>
        /// Reloads the ortho section whenever the objective view reports an update.
        /// </summary>
        private void VisitObjView_OnUpdate(object sender, EventArgs e) => LoadOrtho();

        private void Exam_OnReloadSummary(object sender, EventArgs e) => LoadEx();

        /// <summary>
        /// The link text is looked up first as an exam and then as a note module. If it matches
        /// neither, nothing happens.
        /// </summary>
        private void Exam_LinkClicked(object sender, TextEventArgs e)
        {
            if (Vd.GetEx(e.Value) != null)
            {
                LoadEx(Vd.GetEx(e.Value));
            }
            else
            {
                VisitNoteModule?vnm = Vd.GetNoteModule(e.Value);
                if(vnm != null)LoadExSummary(vnm);
            }
        }

        #endregion

        #region X-ray

        /// <summary>
        /// Both show actions open the x-ray control with the same title and differ only in which
        /// presenter form is shown.
        /// </summary>
        private void Xray_ShowMain(object sender, EventArgs e)
        {
            ShowXrayControl(XrayPresenter.MainForm, "X-ray Report");
        }

        private void Xray_ShowReport(object sender, EventArgs e)
        {
            ShowXrayControl(XrayPresenter.ReportForm, "X-ray Report");
        }

        /// <summary>
        /// Shows the report in a maximized modal form. The report view and the form are both
        /// disposed once it closes.
        /// </summary>
        private void Xray_Print(object sender, ReportEventArgs e)
        {
            using (var f = new ControlForm())
            {
                using (var rv = Db.GetReportView())
                {
                    Methods.InitializeForm(f, (Control)rv, "X-ray Report");
                    rv.Initialize(e.Report);
                    f.WindowState = FormWindowState.Maximized;
                    f.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Reloads the x-ray section before closing the x-ray control.
        /// </summary>
        private void Xray_Complete(object sender, EventArgs e)
        {
            LoadXray();
            CloseXrayControl();
        }

        /// <summary>
        /// Reloads Vd's x-ray data before the section, so the section shows what was just saved.
        /// OnXrayButtonVisible lets the host refresh its x-ray button.
        /// </summary>
        private void Xray_Save(object sender, EventArgs e)
        {
            Vd.LoadXray();
            LoadXray();
            OnXrayButtonVisible?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Like saving, but it also closes the x-ray control, since the report no longer exists.
        /// </summary>
        private void Xray_Delete(object sender, EventArgs e)
        {
            Vd.LoadXray();
            LoadXray();
            CloseXrayControl();
            OnXrayButtonVisible?.Invoke(this, EventArgs.Empty);
        }

        #endregion

        #region Assessment

        /// <summary>
        /// Assessment and goals updates both rebuild the assessment section, ROM updates rebuild
        /// the ROM section, and VAS updates rebuild the problem summary.
        /// </summary>
        private void Assessment_OnAssessmentUpdated(object sender, EventArgs e)
        {
            LoadAssessment();
        }

        private void Assessment_OnRomUpdated(object sender, EventArgs e)
        {
            LoadRom();
        }

        private void Assessment_OnVasUpdated(object sender, EventArgs e)
        {
            LoadProblemSummary();
        }

        private void Assessment_OnGoalsUpdated(object sender, EventArgs e)
        {
            LoadAssessment();
        }

        #endregion

        #region Treatment Plan

        /// <summary>
        /// Forwards the original sender and args to this control's listeners, then reloads the
        /// assessment and the summary with the plan's visit countdown.
        /// </summary>
        private void Tp_Updated(object sender, TpEventArgs e)
        {
            OnTreatmentPlanUpdated?.Invoke(sender, e);
            LoadAssessment();
            LoadSummary(e.VisitCountdown);
        }

        private void Tp_ObvetroUpdated(object sender, TpEventArgs e)
        {
            // Procedures from the plan are copied into the visit only when the visit is treating,
            // the plan is dated today, and the visit is not complete. They go in as a new list,
            // not as the plan's own list.
            if (Vd.Treating && Vd.TpIsToday && !Vd.Complete)
            {
                List<VisitObvetro> ctList = new List<VisitObvetro>();
                ctList.AddRange(e.Value.ObvetroList);
                Vd.UpdateObvetro(ctList);
                LoadObvetro();
            }
        }

        private void Tp_ModalitiesUpdated(object sender, TpEventArgs e)
        {
            // Modalities, exercise Rx, exercise time, exercise notes and group exercise only take
            // plan changes when CanUpdateTherapyFromTp allows it for the plan's start date.
            if (CanUpdateTherapyFromTp(e.Value.StartDate))
            {
                Vd.UpdateModalitiesFromTp(e.Value.ModalityList);
                LoadModalities();
            }
        }

        private void Tp_RxUpdated(object sender, TpEventArgs e)
        {
            if (CanUpdateTherapyFromTp(e.Value.StartDate))
            {
                Vd.UpdateVisitRx(e.Value.RxList);
                LoadExercises();
            }
        }

        private void Tp_RxTimeUpdated(object sender, TpEventArgs e)
        {
            if (CanUpdateTherapyFromTp(e.Value.StartDate))
            {
                Vd.ExTime = e.ExTime;
                LoadExercises();
            }
        }

        private void Tp_RxExNotesUpdated(object sender, TpEventArgs e)
        {
            if (CanUpdateTherapyFromTp(e.Value.StartDate))
            {
                Vd.ExNotes = e.ExNotes;
                LoadExercises();
            }
        }

        private void Tp_RxGroupExUpdated(object sender, TpEventArgs e)
        {
            if (CanUpdateTherapyFromTp(e.Value.StartDate))
            {
                Vd.GroupEx = e.GroupEx;
                LoadExercises();
            }
        }

        private void Tp_ImportTherapies(object sender, IntEventArgs e)
        {
            // Therapies are not imported once the therapy log is signed.
            if (Vd.TherapyLogSigned) return;
            VisitHelpers.ImportTreatment(Vd, e.Value);
            LoadTherapies();
        }

        private void Tp_Complete(object sender, EventArgs e)
        {
            // The visit status is refreshed at most once per request. The flag is cleared so a
            // later completion skips the refresh unless the flag is set again.
            if (Vd.VisitStatusShouldRefresh)
            {
                Vd.RefreshVisitStatus();
                Vd.VisitStatusShouldRefresh = false;
            }
            DisplaySummary();
        }

        #endregion
    }
}
