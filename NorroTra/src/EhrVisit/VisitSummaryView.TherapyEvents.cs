/*
 * Handles the events raised around the visit summary. Link clicks in the summary sections open the
 * matching editor in the display panel. Treatment-plan and therapy-data presenter events write
 * changes into the shared visit data object Vd, reload the affected section and, for most modality
 * and exercise changes, pass the change on through the Send methods. Button-panel clicks route to
 * edit methods by summary type. Vd is the state most handlers read or update; they change Vd first
 * and reload the section after, so the reload shows the new values. Child views and presenters
 * made here are kept in fields so they can be disposed when replaced and again in Dispose.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CydeVo;
using ZendeTor;
using NorroTra.Modules.Html;
using NorroTra.Modules.Problem;

namespace NorroTra.Modules.EhrVisit
{
    public partial class VisitSummaryView : UserControl, IVisitSummaryView
    {
        #region Events


        /// <summary>
        /// Reacts when the treatment plan editor reports a plan complete; Dispose detaches it from
        /// OnTreatmentPlanComplete. The handler only acts when the plan starts on or before the
        /// visit date, the visit is a treating visit whose plan is effective today with an unsigned
        /// therapy log, and that log has already been started. In that case, if the plan's
        /// modalities, exercises, exercise minutes or group flag differ from the visit's, the user
        /// chooses to pull the plan's therapy into the visit or to move the plan's start date.
        /// </summary>
        private void Tp_TpComplete(object sender, TpEventArgs e)
        {
            // if start date of TP is after visit date, process normally
            if (e.Value.StartDate > VisitDate)
            {
                return;
            }

            // only care if this is a completed TP effective today and the visit does not have a therapy log yet
            if (!(Vd.Treating && Vd.TpIsToday && !Vd.TherapyLogSigned))
                return;

            // user may be in the middle of running the therapy log - if that is the case, ask them what to do with this
            if (Vd.TherapyLogStartTime != null)
            {
                // A difference in any one of the four items brings up the prompt; when all four
                // match, nothing is asked and nothing changes.
                if (Vd.ModalitiesDiffer(e.ModalityList) || Vd.ExercisesDiffer(e.ExerciseList) || Vd.ExTime != e.ExTime || Vd.GroupEx != e.GroupEx)
                {
                    // therapy modalities are different
                    // ask user what they would like to do
                    if (Methods.GetYesNo("Therapy has already started for this visit.  Click Continue to modify this visit's therapy from the Treatment Plan.  Click Change Start Date to leave this visit's therapy as is and push the start date of the treatment plan to the next scheduled visit.", "Treatment Plan", "Continue", "Change Start Date") == 1)
                    {
                        // continue - add/remove modalities
                        if (Vd.ModalitiesDiffer(e.ModalityList))
                        {
                            // Each item is checked again on its own so only the ones that differ
                            // are written to Vd. Modalities are reloaded at once, while exercises,
                            // minutes and the group flag are all shown by the single LoadExercises
                            // call below.
                            Vd.UpdateModalitiesFromTp(e.ModalityList);
                            LoadModalities();
                        }

                        if (Vd.ExercisesDiffer(e.ExerciseList))
                        {
                            Vd.UpdateVisitRx(e.ExerciseList);
                        }

                        if (Vd.ExTime != e.ExTime)
                        {
                            Vd.ExTime = e.ExTime;
                        }

                        if (Vd.GroupEx != e.GroupEx)
                        {
                            Vd.GroupEx = e.GroupEx;
                        }

                        // Runs once after all four checks, so the exercise section is reloaded
                        // even when only the modalities changed.
                        LoadExercises();
                    }
                    else
                    {
                        // change start date - update tp effective date
                        Vd.UpdateTpStartDate(e.Value.StartDate.Value.AddDays(1));
                        // The new plan start passed above is one day after the plan's current
                        // start, e.g. a start on day 10 becomes day 11; the assessment section is
                        // reloaded to show it.
                        LoadAssessment();
                    }
                }
            }
        }

        /// <summary>
        /// Decodes a link from the complaint section. A value starting with "OatProgress" opens the
        /// outcome-assessment progress report, and one starting with "Oat" opens an
        /// outcome-assessment editor. Any other value opens the portal or the problem editor. After
        /// the prefix is removed, the rest goes through RemovePipes, and its first two parts are
        /// read as a problem ID and a type. Type 0 works from the view's own ProblemList, and a
        /// positive type works from the portal side.
        /// </summary>
        private void ComplaintEditor_OnLinkClicked(object sender, TextEventArgs e)
        {
            this.ShowWaitCursor();

            bool isOat = false, isPortal = false;
            try
            {
                var value = e.Value;
                // OatProgress must be tested before Oat, because every OatProgress value also
                // starts with Oat and would otherwise be taken as an editor link.
                if (value.StartsWith("OatProgress"))
                {
                    // Here isPortal marks a progress-report link. LoadPortal further down is
                    // reached by a plain link with a positive type, not by this flag.
                    isPortal = true;
                    value = value.Replace("OatProgress=", "");
                }
                else if (value.StartsWith("Oat"))
                {
                    isOat = true;
                    value = value.Replace("Oat=", "");
                }

                var out2 = value.RemovePipes();
                // Both parts must convert to integers; a missing part or one that does not parse
                // as a number throws and lands in the catch below.
                int prob = Convert.ToInt32(out2[0]), type = Convert.ToInt32(out2[1]);
                CydeVo.Model.Complaint? c = null;
                if (isOat)
                {
                    // Any earlier outcome-assessment presenter is disposed before a new one is
                    // built, so one is kept at a time; the last one is disposed in Dispose.
                    if (OatPresenter != null)
                    {
                        OatPresenter.Dispose();
                        OatPresenter = null;
                    }
                    OatPresenter = new OatPresenter(new OatQuestionView());
                    OatPresenter.OnSave += new EventHandler<VisitOatEventArgs>(OatPresenter_OnSave);
                    OatPresenter.OnReturnToComplaint += new EventHandler<IntEventArgs>(OatPresenter_OnReturnToComplaint);

                    // A positive type looks the ID up in a fresh problem list from Vd, and any
                    // other type looks in ProblemList. When several match, the first is used. When
                    // none matches, c stays null and nothing is displayed, though the new
                    // presenter is still kept in the field.
                    if (type > 0)
                    {
                        var list = Vd.GetNewProblemList(false).Where(x => x.ID == prob);
                        if (list.Any())
                        {
                            c = list.First();
                        }
                    }
                    else
                    {
                        var list = ProblemList.Where(x => x.ID == prob);
                        if (list.Any())
                        {
                            c = list.First();
                        }
                    }
                    if (c is not null)
                    {
                        // Type 0 loads the assessment for this visit, passing Vd.Complete and its
                        // opposite as the last two arguments; a positive type is passed through to
                        // LoadForPortal.
                        if (type == 0)
                        {
                            OatPresenter.LoadForVisit(c.ID, c.ProblemID, c.OatID, PatientCaseID, VisitDate, c.LastScore, Vd.Complete, !Vd.Complete);
                        }
                        else
                        {
                            OatPresenter.LoadForPortal(type, c.ID, c.ProblemID, c.OatID);
                        }
                        // The panel title joins "Outcome Assessment: " with the problem's
                        // Location, and the panel is tagged as the problem summary editor.
                        DisplayControl((Control)OatPresenter.View, "Outcome Assessment: " + c.Location, "Visit Summary", true, CydeVo.VisitSummaryType.problemSummaryEditor);
                    }
                }
                else if (isPortal)
                {
                    SoapHelpers.ViewOatProgressReport(Vd);
                }
                else
                {
                    // A plain link with a positive type opens the portal for the problem ID.
                    // Otherwise the problem is found in ProblemList and opened in the problem
                    // editor, and an unknown ID does nothing.
                    if (type > 0)
                    {
                        LoadPortal(prob);
                    }
                    else
                    {
                        var list = ProblemList.Where(x => x.ID == prob);
                        if (list.Any())
                        {
                            c = list.First();
                        }
                        if (c is not null)
                        {
                            ModifyProblems(false, c.ID);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, including a malformed link, is logged together with the raw link
                // text; the catch does not rethrow, so the cursor is still reset below.
                Methods.LogError("VisitSummaryView.ComplaintEditor_OnLinkClicked", e.Value + "\r\n" + ex.Message);
            }

            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Stores a saved outcome-assessment score on the problem in Vd and redraws the problem
        /// summary. When the SHI feature is enabled, the UpdateShiValues flag is set to true first;
        /// it is not cleared here.
        /// </summary>
        private void OatPresenter_OnSave(object sender, VisitOatEventArgs e)
        {
            if (Db.CheckFeature("SHI"))
            {
                UpdateShiValues = true;
            }
            Vd.UpdateProblemOat(e.ProblemID, e.OatID, e.Score.Score);
            LoadProblemSummary();
        }

        private void OatPresenter_OnReturnToComplaint(object sender, EventArgs e)
        {
            DisplaySummary();
        }
        private void ProblemPresenter_RefreshSummary(object sender, EventArgs e)
        {
            LoadProblemSummary();
        }

        /// <summary>
        /// Shows the summary again and then reloads the problem section.
        /// </summary>
        private void ProblemPresenter_Complete(object sender, EventArgs e)
        {
            DisplaySummary();
            LoadProblemSummary();
        }

        /// <summary>
        /// An onset date change reloads the whole visit record rather than just the problem
        /// section.
        /// </summary>
        private void ProblemPresenter_OnsetDateChanged(object sender, EventArgs e)
        {
            ReloadVisitRec();
        }

        /// <summary>
        /// Replaces any existing range-of-motion view with a new one for the clicked link value.
        /// That value is passed to Initialize and also starts the panel title, e.g. a value
        /// "Cervical" gives the title "Cervical Range of Motion". The old view is disposed only if
        /// it is not already disposed, and the field is cleared either way.
        /// </summary>
        private void RomEditor_OnLinkClicked(object sender, TextEventArgs e)
        {
            this.ShowWaitCursor();
            if (RomView != null)
            {
                if (!RomView.IsDisposed)
                {
                    RomView.Dispose();
                }
                RomView = null;
            }

            RomView = new VisitRomView();
            RomView.Initialize(Vd, e.Value);
            DisplayControl(RomView, e.Value + " Range of Motion", "Visit Summary", true, CydeVo.VisitSummaryType.rom);
            this.ShowDefaultCursor();
        }

        private void PalpEditor_OnLinkClicked(object sender, TextEventArgs e)
        {
            this.ShowWaitCursor();
            EditPalp();
            this.ShowDefaultCursor();
        }

        private void AssessmentEditor_OnLinkClicked(object sender, TextEventArgs e)
        {
            this.ShowWaitCursor();

            // Only the "goals" link is handled; any other link value does nothing but toggle the
            // cursor.
            if (e.Value.IsEqual("goals"))
            {
                EditGoals();
            }

            this.ShowDefaultCursor();
        }

        private void ObvetroSummary_OnLinkClicked(object sender, TextEventArgs e)
        {
            this.ShowWaitCursor();
            DisplayObvetro(e.Value);
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Minutes from the exercise section go straight into Vd with no reload and no Send call,
        /// unlike TherapyDataPresenter_OnUpdateExTime below.
        /// </summary>
        private void Exercises_MinutesChanged(object sender, IntEventArgs e)
        {
            Vd.ExTime = e.Value;
        }

        /// <summary>
        /// Handles a click on a modality in the summary, where the link text is the modality ID.
        /// The handler acts only if the visit has that modality. GetVisitModalityEditor then either
        /// returns an editor to show, or returns null and may fill usage.
        /// </summary>
        private void ModalitySummary_OnLinkClicked(object sender, TextEventArgs e)
        {
            this.ShowWaitCursor();
            int modalityID = Convert.ToInt32(e.Value);
            var x = VisitHelpers.GetModalityByModalityID(Vd.ModalityList, Convert.ToInt32(e.Value));
            if (x.Count > 0)
            {
                string usage = "";
                var ed = VisitHelpers.GetVisitModalityEditor(Db, PatientCaseID, modalityID, ref usage);
                if (ed == null)
                {
                    // With no editor and a non-empty usage, the first match's performed flag is
                    // set to true only when usage reads "true" in any letter case ("True" gives
                    // true, "yes" gives false), and modalities_click is recorded. With no editor
                    // and an empty usage, nothing happens.
                    if (usage.Length > 0)
                    {
                        Vd.UpdateModalityPerformed(x[0].ID, usage.ToLower() == "true");
                        SetValue("modalities_click", "True");
                        LoadModalities();
                    }
                }
                else
                {
                    // The editor is placed in the panel, initialized and loaded before its events
                    // are subscribed, so any event raised during LoadData is not handled by this
                    // view.
                    DisplayControl((Control)ed, Db.GetModalityName(modalityID), "Visit Summary", true, CydeVo.VisitSummaryType.modalityEditor);
                    ed.Initialize(Db, Vd.Gender, "", false, false);
                    ed.LoadData(Vd.GetModalityByModalityID(modalityID), Vd.Listings, true, "");
                    ed.OnValueChanged += new EventHandler(Modality_ValueChanged);
                    ed.OnPerformed += new EventHandler<BoolEventArgs>(Modality_Performed);
                    ed.OnListingsChanged += new EventHandler<TextEventArgs>(Modality_ListingsChanged);
                }
            }
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// The sender is cast to VisitModalityEditorView, so only that editor may raise this event.
        /// Its current values are written to Vd, the list is reloaded, and the updated modality is
        /// sent on.
        /// </summary>
        private void Modality_ValueChanged(object sender, EventArgs e)
        {
            var v = (VisitModalityEditorView)sender;
            Vd.UpdateModality(v.ID, v.Units, v.Locations, v.Value, v.Goals, v.DoNotBill);
            LoadModalities();
            SendModalityUpdated(v.GetVisitModality());
        }

        private void Modality_Performed(object sender, BoolEventArgs e)
        {
            Vd.UpdateModalityPerformed(e.ID, e.Value);
            LoadModalities();
            SendModalityPerformed(e.ID, e.Value);
        }

        private void Modality_ListingsChanged(object sender, TextEventArgs e)
        {
            Vd.Listings = e.Value;
        }

        /// <summary>
        /// These ModalityEditor handlers serve the editor opened from the therapy editor in
        /// TherapyDataPresenter_OnEditModality. Value, do-not-bill, performed and delete changes go
        /// to TherapyDataPresenter rather than into Vd. Listings go to Vd.Listings, and completion
        /// closes the editor.
        /// </summary>
        private void ModalityEditor_OnValueChanged(object sender, EventArgs e)
        {
            TherapyDataPresenter.UpdateModality(ModalityEditor.GetVisitModality());
        }

        private void ModalityEditor_OnDoNotBill(object sender, BoolEventArgs e)
        {
            TherapyDataPresenter.UpdateModalityDoNotBill(e.ID, e.Value);
        }

        private void ModalityEditor_OnPerformed(object sender, BoolEventArgs e)
        {
            TherapyDataPresenter.UpdateModalityPerformed(e.ID, e.Value);
        }

        private void ModalityEditor_OnDelete(object sender, IdEventArgs e)
        {
            TherapyDataPresenter.DeleteModality(e.ID);
        }

        private void ModalityEditor_OnListingsChanged(object sender, TextEventArgs e)
        {
            Vd.Listings = e.Value;
        }

        private void ModalityEditor_OnComplete(object sender, EventArgs e)
        {
            CloseModalityEditor();
        }

        private void PlanEditor_OnValueChanged(object sender, EventArgs e)
        {
            LoadPlan(false);
        }

        /// <summary>
        /// Builds the treatment-provided HTML from Vd and shows it in a modal form; when no text is
        /// produced, a message is shown instead. The using blocks dispose both the form and the
        /// view once the dialog closes.
        /// </summary>
        private void TherapyEditor_OnDisplayReport(object sender, EventArgs e)
        {
            var html = SoapHelpers.GetProcedureHtml(Vd).ListToDivs();
            if (html.Length == 0)
            {
                Methods.DisplayMsg("No report text generated");
                return;
            }
            using (ControlForm f = new ControlForm())
            {
                using (HtmlOnlyView view = new HtmlOnlyView())
                {
                    f.InitializeForm(view, "Report Treatment Provided Section");
                    view.Initialize(false, false, false, false);
                    view.LoadHtml(html);
                    f.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Four empty lists are filled by CheckVisitBilling for this case and visit date, then
        /// handed in the same order to ResumeCheckVisitBilling.
        /// </summary>
        private void TherapyEditor_OnCheckVisitBilling(object sender, EventArgs e)
        {
            List<CydeVo.Model.VisitCharge> missingRO = new(), missingROHFR = new(), missingOtherIFR = new(), missingOtherOFR = new();
            VisitHelpers.CheckVisitBilling(Db, new(PatientCaseID, VisitDate), ref missingRO, ref missingROHFR, ref missingOtherIFR, ref missingOtherOFR);
            TherapyDataPresenter.ResumeCheckVisitBilling(missingRO, missingROHFR, missingOtherIFR, missingOtherOFR);
        }

        private void TherapyDataPresenter_OnRefreshTherapyLog(object sender, EventArgs e)
        {
            RefreshTherapyLog();
        }

        private void TherapyDataPresenter_OnRefreshExercises(object sender, EventArgs e)
        {
            LoadExercises();
        }

        /// <summary>
        /// The signature is recorded in Vd first, then both therapy sections are reloaded to show
        /// the signed log.
        /// </summary>
        private void TherapyDataPresenter_OnSignTherapyLog(object sender, TextEventArgs e)
        {
            Vd.SignTherapyLog(e.Value);
            LoadModalities();
            LoadExercises();
        }

        /// <summary>
        /// Additions, deletions and clearing call RefreshVisitStatus before reloading; updates and
        /// performed flags do not. Each modality and exercise change handler from here on passes
        /// the change on through its matching Send method.
        /// </summary>
        private void TherapyDataPresenter_OnModalityAdded(object sender, VisitModalityEventArgs e)
        {
            Vd.RefreshVisitStatus();
            LoadModalities();
            SendModalityAdded(e.VisitModalityValue);
        }

        private void TherapyDataPresenter_OnModalityUpdated(object sender, VisitModalityEventArgs e)
        {
            LoadModalities();
            SendModalityUpdated(e.VisitModalityValue);
        }

        private void TherapyDataPresenter_OnModalityPerformed(object sender, BoolEventArgs e)
        {
            LoadModalities();
            SendModalityPerformed(e.ID, e.Value);
        }

        private void TherapyDataPresenter_OnModalityPerformedAll(object sender, BoolEventArgs e)
        {
            LoadModalities();
            SendModalityPerformedAll(e.Value);
        }

        private void TherapyDataPresenter_OnExercisePerformed(object sender, BoolEventArgs e)
        {
            LoadModalities();
            SendExercisePerformed(e.ID, e.Value);
        }

        private void TherapyDataPresenter_OnExercisePerformedAll(object sender, BoolEventArgs e)
        {
            LoadExercises();
            SendExercisePerformedAll(e.Value);
        }

        /// <summary>
        /// One ModalityEditor is reused across edits. It is created, and its six events subscribed,
        /// only when there is none or the old one was disposed, so each instance gets its handlers
        /// once. Every edit re-initializes it with the "Therapy List" label and loads the chosen
        /// modality into the therapy editor's panel.
        /// </summary>
        private void TherapyDataPresenter_OnEditModality(object sender, VisitModalityEventArgs e)
        {
            if (ModalityEditor == null || ModalityEditor.IsDisposed)
            {
                ModalityEditor = new VisitModalityEditorView();
                ModalityEditor.OnValueChanged += new EventHandler(ModalityEditor_OnValueChanged);
                ModalityEditor.OnDoNotBill += new EventHandler<BoolEventArgs>(ModalityEditor_OnDoNotBill);
                ModalityEditor.OnPerformed += new EventHandler<BoolEventArgs>(ModalityEditor_OnPerformed);
                ModalityEditor.OnDelete += new EventHandler<IdEventArgs>(ModalityEditor_OnDelete);
                ModalityEditor.OnListingsChanged += new EventHandler<TextEventArgs>(ModalityEditor_OnListingsChanged);
                ModalityEditor.OnComplete += new EventHandler(ModalityEditor_OnComplete);
            }

            ModalityEditor.Initialize(Db, Vd.Gender, "Therapy List", false, true);
            ModalityEditor.LoadData(e.VisitModalityValue, Vd.Listings, true, "");
            TherapyEditor.DisplayControl(ModalityEditor);
        }

        private void TherapyDataPresenter_OnModalityDeleted(object sender, IdEventArgs e)
        {
            Vd.RefreshVisitStatus();
            LoadModalities();
            // The editor is closed because the modality it may be showing has just been deleted.
            CloseModalityEditor();
            SendModalityDeleted(e.ID);
        }

        private void TherapyDataPresenter_OnExerciseAdded(object sender, VisitRxEventArgs e)
        {
            Vd.RefreshVisitStatus();
            LoadExercises();
            // A positive ID sends only the added exercise; otherwise a full exercise refresh is
            // sent.
            if (e.ID > 0)
            {
                SendExerciseAdded(e.Value);
            }
            else
            {
                SendRefreshExercises();
            }
        }

        private void TherapyDataPresenter_OnExerciseUpdated(object sender, VisitRxEventArgs e)
        {
            LoadExercises();
            SendExerciseUpdated(e.Value);
        }

        private void TherapyDataPresenter_OnExerciseDeleted(object sender, IdEventArgs e)
        {
            Vd.RefreshVisitStatus();
            LoadExercises();
            SendExerciseDeleted(e.ID);
        }

        private void TherapyDataPresenter_OnAllExercisesCleared(object sender, EventArgs e)
        {
            Vd.RefreshVisitStatus();
            LoadExercises();
            SendExerciseCleared();
        }

        private void TherapyDataPresenter_OnUpdateExTime(object sender, IntEventArgs e)
        {
            Vd.ExTime = e.Value;
            LoadExercises();
            SendExTimeUpdated(e.Value);
        }

        private void TherapyDataPresenter_OnUpdateGroupEx(object sender, BoolEventArgs e)
        {
            Vd.GroupEx = e.Value;
            LoadExercises();
            SendGroupExUpdated(e.Value);
        }

        private void TherapyDataPresenter_OnUpdateExNotes(object sender, TextEventArgs e)
        {
            Vd.ExNotes = e.Value;
            LoadExercises();
            SendExNotesUpdated(e.Value);
        }

        private void TherapyDataPresenter_OnTherapyLogNotesUpdated(object sender, TextEventArgs e)
        {
            LoadModalities();
            SendTherapyLogNotesUpdated(e.Value);
        }

        private void TherapyDataPresenter_OnClockOp(object sender, EventArgs e)
        {
            SendClockOp();
        }

        /// <summary>
        /// Rewrites the procedure section of a stored document. The visit named by the event is
        /// loaded into its own VisitData rather than the view's Vd. Its procedure HTML then
        /// replaces the range between the procedureStart and procedureEnd markers, and the document
        /// is saved only when the resulting text is not empty.
        /// </summary>
        private void TherapyDataPresenter_OnReplaceProcedureHtml(object sender, TherapyLogEventArgs e)
        {
            var html = Db.GetDocumentText(e.DocumentID);
            VisitData v = new(Db, e.VisitID);
            v.LoadData();

            var newRange = SoapHelpers.GetProcedureHtml(v).ListToDivs();
            html = HtmlHelpers.ReplaceHtml(html, newRange, "procedureStart", "procedureEnd");
            if (html.Length > 0)
            {
                Db.InsertDocumentValue(e.DocumentID, html, 0);
            }
        }

        /// <summary>
        /// Works like the procedure rewrite above, but rebuilds the stamp from the therapy log
        /// header and replaces the range between therapyStampStart and therapyStampEnd.
        /// </summary>
        private void TherapyDataPresenter_OnReplaceTherapyStamp(object sender, TherapyLogEventArgs e)
        {
            var html = Db.GetDocumentText(e.DocumentID);
            var newRange = SoapHelpers.TherapyStamp(true, false, Db.GetTherapyLogHeader(e.TherapyLogID));
            html = HtmlHelpers.ReplaceHtml(html, newRange, "therapyStampStart", "therapyStampEnd");
            if (html.Length > 0)
            {
                Db.InsertDocumentValue(e.DocumentID, html, 0);
            }
        }

        private void TherapyDataPresenter_OnTherapyCompleted(object sender, EventArgs e)
        {
            SendTherapyComplete();
        }

        /// <summary>
        /// Vd pushes new HTML into the editor; TriggerHtmlChanged is called after Html is set so
        /// the editor's change handling runs for text set from code.
        /// </summary>
        private void Vd_OnHtmlUpdated(object sender, TextEventArgs e)
        {
            HtmlEditor.Html = e.Value;
            HtmlEditor.TriggerHtmlChanged();
        }

        private void Vd_OnHighlightElement(object sender, TextEventArgs e)
        {
            HtmlEditor.HighlightElement(e.Value);
        }

        private void Vd_OnUnhighlightElement(object sender, TextEventArgs e)
        {
            HtmlEditor.UnhighlightElement(e.Value);
        }

        /// <summary>
        /// Once audio is captured, the sending editor is allowed to offer AI generation; the sender
        /// is cast to NoteModuleHtmlView.
        /// </summary>
        private void StoryEditor_OnAudioCaptured(object sender, EventArgs e)
        {
            ((NoteModuleHtmlView)sender).AllowAiGenerate(true, true);
        }

        private void StoryEditor_OnPromptChanged(object sender, TextEventArgs e)
        {
            // The prompt is saved as a user facility setting keyed by "StoryPrompt_" plus
            // Vd.VisitType, so each visit type keeps its own prompt.
            TheUser.UpdateUserFacilitySetting("StoryPrompt_" + Vd.VisitType, e.Value);
        }

        private void StoryEditor_OnGenerate(object sender, TextEventArgs e)
        {
            // The ID returned for the generated text is written back into the event args, where
            // the raising editor can read it after this handler returns; the story section is then
            // reloaded.
            e.ID = AiHelpers.GenerateAiText((NoteModuleHtmlView)sender, "Story", Vd, e.Value);
            LoadStory();
        }

        private void AiEditor_OnFlagged(object sender, BoolEventArgs e)
        {
            AiHelpers.FlagAiText(e.ID, e.Value);
        }


        #endregion

        #region Button Events

        /// <summary>
        /// With ReturnToSummary set, the current control is checked for closing and the summary is
        /// shown. Otherwise only the first control in ControlPanel is considered, and it is asked
        /// to return to its main page when it implements IVisitControl.
        /// </summary>
        private void NavBtn_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            if (ReturnToSummary)
            {
                CheckCloseControl();
                DisplaySummary();
            }
            else
            {
                if (ControlPanel.Controls.Count > 0)
                {
                    // An empty panel or a control that does not implement IVisitControl leaves
                    // everything as it is.
                    if (ControlPanel.Controls[0] as IVisitControl is IVisitControl x)
                    {
                        x.ReturnToMain();
                    }
                }
            }
            this.ShowDefaultCursor();
        }

        private void NoteButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            TheUser.MainPresenter.PfNote(PatientID);
            this.ShowDefaultCursor();
        }

        private void QuickNoteButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            ShowQuickNote();
            this.ShowDefaultCursor();
        }

        #endregion

        #region Button Panel

        /// <summary>
        /// The button's integer value is matched against VisitSummaryType members, and an unmatched
        /// value only toggles the cursor. The exercise summary button passes null to LoadExSummary,
        /// and the x-ray button opens the visit's XrayID.
        /// </summary>
        private void ButtonPanel_OnButtonClick(object sender, IntEventArgs e)
        {
            this.ShowWaitCursor();
            switch (e.Value)
            {
                case (int)CydeVo.VisitSummaryType.complaintSummaryEditor:
                    EditReason();
                    break;
                case (int)CydeVo.VisitSummaryType.problemSummaryEditor:
                    EditProblem();
                    break;
                case (int)CydeVo.VisitSummaryType.storySummaryEditor:
                    EditStory();
                    break;
                case (int)CydeVo.VisitSummaryType.palpEditor:
                    EditPalp();
                    break;
                case (int)CydeVo.VisitSummaryType.rom:
                    EditRom();
                    break;
                case (int)CydeVo.VisitSummaryType.ortho:
                    EditOrtho();
                    break;
                case (int)CydeVo.VisitSummaryType.exSummaryEditor:
                    LoadExSummary(null);
                    break;
                case (int)CydeVo.VisitSummaryType.xrayEditor:
                    EditXray(Vd.XrayID);
                    break;
                case (int)CydeVo.VisitSummaryType.diagEditor:
                    EditDiag();
                    break;
                case (int)CydeVo.VisitSummaryType.assessmentEditor:
                    EditAssess();
                    break;
                case (int)CydeVo.VisitSummaryType.obvetroEditor:
                    EditObvetro();
                    break;
                case (int)CydeVo.VisitSummaryType.modalityEditor:
                    EditModality();
                    break;
                case (int)CydeVo.VisitSummaryType.exerciseEditor:
                    EditExercise();
                    break;
                case (int)CydeVo.VisitSummaryType.planEditor:
                    EditPlan();
                    break;
            }
            this.ShowDefaultCursor();
        }
        #endregion

        #region Other

        private void TimerProblem_Tick(object sender, EventArgs e)
        {
            // Each tick reloads the calendar only when CalendarNeedsReload is set; the flag is not
            // cleared in this handler.
            if (CalendarNeedsReload)
            {
                ReloadCalendar();
            }
        }

        /// <summary>
        /// Releases the child views and presenters held in fields and detaches this control's
        /// handlers from the messaging center, the web view and the treatment-plan editor. All of
        /// this runs only when disposing is true and components is not null; base.Dispose is called
        /// in every case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
                // A new delegate for the same method on this instance compares equal to the
                // subscribed one, so -= removes it.
                TheUser.MessagingCenter.OnHasMessage -= new EventHandler<MessageEventArgs>(MessagingCenter_HasMessage);

                if (Diag != null && !Diag.IsDisposed)
                {
                    Diag.Dispose();
                }
                if (DiagPresenter != null)
                {
                    DiagPresenter.Dispose();
                }
                if (MyPortalPresenter != null)
                {
                    MyPortalPresenter.Dispose();
                }
                if (XrayPresenter != null)
                {
                    XrayPresenter.Dispose();
                }
                // XrayView and WebView are held by their interface types, so they are cast to
                // UserControl to be checked and disposed.
                if (XrayView != null && !((UserControl)XrayView).IsDisposed)
                {
                    ((UserControl)XrayView).Dispose();
                }
                if (TherapyDataPresenter != null)
                {
                    TherapyDataPresenter.Dispose();
                }
                if (TherapyEditor != null && !TherapyEditor.IsDisposed)
                {
                    TherapyEditor.Dispose();
                }
                if (ModalityEditor != null && !ModalityEditor.IsDisposed)
                {
                    ModalityEditor.Dispose();
                }
                if (CalendarPresenter != null)
                {
                    CalendarPresenter.Dispose();
                }
                if (CalendarData != null)
                {
                    CalendarData.Dispose();
                }
                if (HtmlEditor != null && !HtmlEditor.IsDisposed)
                {
                    HtmlEditor.Dispose();
                }
                if (RomView != null && !RomView.IsDisposed)
                {
                    RomView.Dispose();
                }
                if (GoalView != null && !GoalView.IsDisposed)
                {
                    GoalView.Dispose();
                }
                // This disposes the last outcome-assessment presenter created in
                // ComplaintEditor_OnLinkClicked.
                if (OatPresenter != null)
                {
                    OatPresenter.Dispose();
                }
                if (WebView != null)
                {
                    WebView.OnInitialized -= new EventHandler(QuickNote_OnInitializedForHtml);
                    WebView.OnMessageReceived -= new EventHandler<TextEventArgs>(QuickNote_OnMessageReceived);
                    ((UserControl)WebView).Dispose();
                }
                // AssessmentTpEditor is touched only when AssessmentTpEditorInitialized is set;
                // all fourteen of its handlers are removed before it is disposed.
                if (AssessmentTpEditorInitialized && !AssessmentTpEditor.IsDisposed)
                {
                    AssessmentTpEditor.OnImportTherapies -= new EventHandler<IntEventArgs>(Tp_ImportTherapies);
                    AssessmentTpEditor.OnComplete -= new EventHandler(Tp_Complete);
                    AssessmentTpEditor.OnTreatmentPlanUpdated -= new EventHandler<TpEventArgs>(Tp_Updated);
                    AssessmentTpEditor.OnTreatmentPlanObvetroUpdated -= new EventHandler<TpEventArgs>(Tp_ObvetroUpdated);
                    AssessmentTpEditor.OnTreatmentPlanModalitiesUpdated -= new EventHandler<TpEventArgs>(Tp_ModalitiesUpdated);
                    AssessmentTpEditor.OnTreatmentPlanRxUpdated -= new EventHandler<TpEventArgs>(Tp_RxUpdated);
                    AssessmentTpEditor.OnTreatmentPlanRxTimeUpdated -= new EventHandler<TpEventArgs>(Tp_RxTimeUpdated);
                    AssessmentTpEditor.OnTreatmentPlanRxExNotesUpdated -= new EventHandler<TpEventArgs>(Tp_RxExNotesUpdated);
                    AssessmentTpEditor.OnTreatmentPlanRxGroupExUpdated -= new EventHandler<TpEventArgs>(Tp_RxGroupExUpdated);
                    AssessmentTpEditor.OnTreatmentPlanComplete -= new EventHandler<TpEventArgs>(Tp_TpComplete);
                    AssessmentTpEditor.OnAssessmentUpdated -= new EventHandler(Assessment_OnAssessmentUpdated);
                    AssessmentTpEditor.OnRomUpdated -= new EventHandler(Assessment_OnRomUpdated);
                    AssessmentTpEditor.OnVasUpdated -= new EventHandler(Assessment_OnVasUpdated);
                    AssessmentTpEditor.OnGoalsUpdated -= new EventHandler(Assessment_OnGoalsUpdated);
                    AssessmentTpEditor.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
