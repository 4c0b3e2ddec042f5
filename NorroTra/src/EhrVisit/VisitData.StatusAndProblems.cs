/*
 * Keeps one visit's in-memory state in step with the database: patient and portal details, visit
 * status and billing readiness, keyed visit values and texts, restrictions, and the visit problem
 * list with its severity trends and outcome scores. Most setters change the cached list or record
 * and also write through `Db`, so the cache and the stored rows stay aligned. Getters such as
 * `GetVisitStatus`, `GetProblemOats` and `GetPortalProblemOats` load lazily on first use and
 * return the cached object afterwards. `LoadProblemList` depends on `VisitRec.ProblemVasList` to
 * fill in previous severities, and `EvaluateProblemTrends` then compares them. Portal selection in
 * `RefreshPortal` may claim an unassigned portal row for this visit's date and case.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using ZendeTor;
using CydeVo;
using CydeVo.Model;
using ZalmeTec;
using NorroTra.Modules.Problem;
using Portal = CydeVo.Model.Portal;

namespace NorroTra.Modules.EhrVisit
{
    public partial class VisitData : IDisposable, IVisitData
    {
        public IPatientData GetPatient()
        {
            // Resolved through `MyLoc` by this visit's `PatientID`, so the result follows the
            // location's patient lookup and not a copy held by this visit.
            return MyLoc.GetMyPatient(PatientID);
        }

        public void UpdatePatient(Patient pt)
        {
            // The patient is saved first. The portal record is then changed in memory only, so
            // screens bound to `PortalRec` show the new name, sex and date of birth without a
            // reload.
            Db.UpdatePatient(pt);
            if (PortalRec != null)
            {
                PortalRec.AcctNo = pt.AcctNo;
                PortalRec.FirstName = pt.FirstName;
                PortalRec.LastName = pt.LastName;
                PortalRec.MiddleName = pt.MiddleName;
                PortalRec.NickName = pt.NickName;
                PortalRec.Gender = pt.Sex;
                PortalRec.DOB = pt.DOB;
                PortalRec.Title = pt.Title;
            }
        }

        public void LoadVisitStatus()
        {
            // Replaces the cached status outright. Any counts that `RefreshVisitStatus` built up
            // on the old object are dropped.
            VisitStatus = Db.GetPatientVisitStatus(VisitID);
        }

        /// <summary>
        /// Lazy cache: loads only when nothing is cached or the caller asks for a refresh.
        /// Otherwise it returns the same object that `RefreshVisitStatus` and the charge group
        /// methods change.
        /// </summary>
        public PatientVisitStatus GetVisitStatus(bool refresh = false)
        {
            if (VisitStatus == null || refresh)
            {
                LoadVisitStatus();
            }
            return VisitStatus;
        }

        public void RefreshVisitStatus()
        {
            // Makes sure a status object exists before its fields are overwritten below.
            if (VisitStatus == null)
            {
                LoadVisitStatus();
            }
            // Refreshes the visit status from this visit's current fields rather than reloading
            // it. Billable is reset and recounted as obvetro plus modality items. Therapies adds
            // the modality count to its existing value, plus one when the visit has exercises.
            VisitStatus.TreatProvID = TreatProvID;
            VisitStatus.DocumentID = DocumentID;
            VisitStatus.DocumentSigned = VisitRec.DocumentSigned;
            VisitStatus.Billable = 0;
            VisitStatus.Billable += ObvetroList.Count;
            VisitStatus.Billable += ModalityList.Count;
            VisitStatus.Therapies += ModalityList.Count;
            if (HasExercises)
            {
                VisitStatus.Therapies += 1;
            }
        }

        public SendToBillingResp CheckSendToBilling()
        {
            // Decides whether the visit may go to billing. `SendToBilling` stays false unless the
            // document is signed, a charge group exists (`ChargeGroupID` > 0) and diagnoses are
            // complete. `SentToBilling` reports whether the charge group is already marked
            // complete.
            SendToBillingResp retval = new SendToBillingResp();

            PatientVisitStatus visitStatus = GetVisitStatus();
            if (visitStatus.DocumentSigned && visitStatus.ChargeGroupID > 0 && visitStatus.DiagsComplete)
            {
                retval.SentToBilling = visitStatus.ChargeGroupComplete;
                // Visits logged on paper, with no log, or with no therapies do not wait on a
                // therapy log. For example, `Therapies` = 0 returns true here even when
                // `TherapyLogID` is 0.
                if (PaperLog || NoLog || visitStatus.Therapies == 0)
                {
                    retval.SendToBilling = true;
                    return retval;
                }
                if (visitStatus.TherapyLogSigned)
                {
                    retval.SendToBilling = true;
                    return retval;
                }
                //check that TherapyLog has been updated
                if (SendToTherapy == false)
                {
                    // When the visit was not sent to therapy and there is either no therapy log
                    // row or no log start time, nothing further can be expected from therapy.
                    if (visitStatus.TherapyLogID == 0 || TherapyLogStartTime.HasValue == false)
                    {
                        retval.SendToBilling = true; //receptionist checked out without provider seeing visit - can go to billing
                        return retval;
                    }
                }
                // Last chance: therapies exist, the visit was not sent to therapy, and a log row
                // exists. A visit still sent to therapy with an unsigned log falls through and
                // returns false.
                if (visitStatus.Therapies > 0 && SendToTherapy == false && visitStatus.TherapyLogID > 0)
                {
                    retval.SendToBilling = true;
                    return retval;
                }
            }
            return retval;
        }

        public void ChargeGroupComplete()
        {
            // Marks the charge group complete through a short-lived `VisitBp` on the same
            // connection string. `VisitStatus` must already be loaded, since its IDs are read here
            // without a null check.
            using (VisitBp Vb = new VisitBp(Db.DbConnStr))
            {
                Vb.UpdateChargeGroup(VisitStatus.ChargeGroupID, VisitStatus.TreatProvID, true);
            }
            VisitStatus.ChargeGroupComplete = true;
        }
        public void ChargeGroupIncomplete()
        {
            // Like `ChargeGroupComplete`, this needs `VisitStatus` to be non-null. The cached flag
            // is set only after the database call returns.
            Db.ChargeGroupIncomplete(VisitStatus.ChargeGroupID);
            VisitStatus.ChargeGroupComplete = false;
        }

        public void UpdateVisit(string VisitCode, string VisitType, bool Exam, bool Treating)
        {
            // Visit type is updated only together with a changed visit code. The linked
            // appointment is touched only when there is one (`AppointID` > 0).
            if (VisitCode != VisitRec.VisitCode)
            {
                VisitRec.VisitCode = VisitCode;
                VisitRec.VisitType = VisitType;
                if (AppointID > 0)
                {
                    Db.UpdateAppointmentVisitCode(AppointID, VisitCode);
                }
            }
            VisitRec.Exam = Exam;
            VisitRec.Treating = Treating;
            // `Exam` and `Treating` are always written, even when unchanged.
            Db.UpdateVisit(VisitID, Exam, Treating);
            // Wellness visits with an empty assessment get the default assessment text.
            if (Wellness && Assessment.Length == 0)
            {
                Assessment = Constants.DefaultAssessment;
            }
            // For new-patient or reactivation visits, a pending case history update flag is
            // cleared both on the portal record and in the database.
            if (IsNPorRA && CaseHistoryUpdate)
            {
                PortalRec.HistoryUpdate = false;
                Db.UpdatePortalHistoryUpdate(PortalID, false);
            }
            // A progress exam is an exam visit that is neither a new-patient nor a reactivation
            // visit.
            ProgressExam = Exam && IsNP == false && IsRA == false;
            // The document description is rebuilt after the fields above change, because it is
            // derived from them.
            if (DocumentID > 0)
            {
                Db.UpdateDocumentDescription(DocumentID, GetDocumentDescription());
            }
        }

        public void UpdateOnsetDate(DateTime? value)
        {
            // Nothing is written when both dates are null or both are the same date. For example,
            // null to a date, or a date to null, does get persisted.
            if (OnsetDate.HasValue == false && value.HasValue == false)
            {
                return;
            }
            if (OnsetDate.HasValue && value.HasValue)
            {
                if (OnsetDate.Value == value.Value)
                {
                    return;
                }
            }
            Db.UpdatePatientCaseOnsetDate(PatientCaseID, value);
            VisitRec.OnsetDate = value;
            // After saving, a message carrying the patient, case and new date is raised through
            // the messaging center.
            MessageEventArgs e = new MessageEventArgs(Db.AppIdentity, Db.LocationID, MessageType.Chiro)
            {
                PatientID = PatientID,
                PatientCaseID = PatientCaseID,
                Date = value
            };
            Db.UserData.MessagingCenter.HasMessage(e, true);
        }

        public void SetNoVisit(bool value)
        {
            VisitRec.NoVisit = value;
            Db.SetNoVisit(VisitID, value);
        }
        public bool CompleteVisit(bool LogIt)
        {
            try
            {
                // Problem list and case diagnosis updates are skipped for visits flagged as no
                // visit. Such a visit is still marked complete below.
                if (NoVisit == false)
                {
                    //apply pp problems to problem list
                    Success success = Db.UpdateProblemListFromVisit(MyLoc.FacilityID, VisitID);
                    //update PatientCase and Diagnoses
                    Db.SetPatientCaseDiags(PatientCaseID, GetDiagList());
                    // An explicit no-current-problems diagnosis is added after the case diagnoses
                    // are replaced, so the replacement does not remove it.
                    if (NoCurrentProblems == true)
                    {
                        Db.InsertPatientCaseDiag(PatientCaseID, Methods.GetNoCurrentProblemsDiag(VisitDate));
                    }
                    // A non-empty reason from the problem list update is shown to the user but
                    // does not stop completion.
                    if (success.Reason.Length > 0)
                    {
                        Methods.DisplayMsg(success.Reason, "Visit Completed", false);
                    }
                }
                // The visit is marked complete before the countdown, exam date, progress report
                // and log steps run. A failure in those later steps still leaves it complete,
                // although the method then returns false.
                Db.SetVisitComplete(VisitID);
                if (NoVisit == false)
                {
                    if (LogIt)
                    {
                        //do not decrement treatplan visits
                        try
                        {
                            // Errors here are logged and swallowed, so a countdown problem never
                            // blocks completion.
                            List<Countdown> countList = Db.GetCountdownList(PatientCaseID);
                            foreach (Countdown rec in countList)
                            {
                                // Only countdowns not tied to a treatment plan (`TpID` == 0) that
                                // have no expiry, or expire after the visit date, get one more
                                // visit used. For example, `VisitsUsed` 3 becomes 4.
                                if (rec.TpID == 0 && (rec.ExpDate == null || rec.ExpDate.Value > VisitDate))
                                {
                                    Db.UpdateCountdown(rec.ID, rec.VisitsUsed + 1);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            Methods.LogError("VisitData.CompleteVisit.Countdown", ex.Message);
                        }
                    }
                    if (Exam)
                    {
                        // Exam visits move the case's next exam date forward from this visit date.
                        VisitHelpers.UpdateNextExamDate(Db, GetPatientCaseRec(), VisitDate);
                    }
                    if (IsNP)
                    {
                        // New-patient visits record this visit date as the case's last progress
                        // report, stored as a short date string.
                        Db.UpdatePatientCaseRec(PatientCaseID, "LastProgressReport", VisitDate.ToShortDateString());
                    }
                    if (LogIt)
                    {
                        Db.LogAction(PatientID, PatientCaseID, "Complete", "DC Note completed for visit date " + VisitDate.NiceDate(), "ehrVisit", VisitID.ToString(), 0);
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                // Any failure is shown to the user and reported as false. Completion is true only
                // when every step above finished.
                Methods.DisplayEx(ex, "VisitData.CompleteVisit");
            }
            return false;
        }

        private void LoadVisitValues()
        {
            // With no visit record there is nowhere to cache values, so nothing is loaded.
            if (VisitRec == null)
            {
                return;
            }
            if (VisitRec.ValueList == null)
            {
                VisitRec.ValueList = new List<CodeAndValue>();
            }
            else
            {
                // The existing list instance is cleared and refilled rather than replaced, so
                // holders of a reference to it see the reloaded values.
                VisitRec.ValueList.Clear();
            }
            VisitRec.ValueList.AddRange(Db.GetVisitValueList(VisitID));
        }

        /// <summary>
        /// Lookup ignores case and returns the first match. A missing code, or no list at all,
        /// gives an empty string.
        /// </summary>
        public string GetVisitValue(string code)
        {
            if (VisitValueList != null)
            {
                foreach (CodeAndValue item in VisitValueList)
                {
                    if (item.Code.ToLower() == code.ToLower())
                    {
                        return item.Value;
                    }
                }
            }
            return "";
        }
        public bool CheckVisitValue(string code)
        {
            // True only for the stored text "true" in any case. Values such as "1" or "yes" read
            // as false.
            return GetVisitValue(code).ToLower() == "true";
        }
        public List<CodeAndValue> GetVisitValues(List<string> Codes)
        {
            List<CodeAndValue> retval = new List<CodeAndValue>();
            if (VisitValueList != null)
            {
                foreach (CodeAndValue item in VisitValueList)
                {
                    // Unlike `GetVisitValue`, this match uses `List<string>.Contains`, which
                    // compares codes with case.
                    if (Codes.Contains(item.Code))
                    {
                        retval.Add(item);
                    }
                }
            }
            return retval;
        }
        public void SetVisitValue(string Code, string Value)
        {
            // Null is stored as an empty string, so comparisons and the length check below never
            // see null.
            if (Value == null) { Value = ""; }
            if (VisitValueList == null)
            {
                VisitValueList = new List<CodeAndValue>();
            }
            bool found = false;
            foreach (CodeAndValue item in VisitValueList)
            {
                if (item.Code.ToLower() == Code.ToLower())
                {
                    // An unchanged value returns early and causes no database write.
                    if (item.Value == Value)
                    {
                        return;
                    }
                    item.Value = Value;
                    found = true;
                    break;
                }
            }
            if (!found)
            {
                VisitValueList.Add(new CodeAndValue(Code, Value));
            }
            // A new code with an empty value is cached but not written. A changed existing code is
            // written even when cleared to empty. Database errors are logged, and the cache keeps
            // the new value.
            if (Value.Length > 0 || found == true)
            {
                try
                {
                    Db.SetVisitValue(VisitID, Code, Value);
                }
                catch (Exception ex)
                {
                    Methods.WriteEx(ex, "VisitData.SetVisitValue");
                }
            }
        }
        public void SetVisitValues(List<string> Codes, List<string> Values)
        {
            if (VisitValueList == null)
            {
                VisitValueList = new List<CodeAndValue>();
            }
            // `Values` is read at the same index as `Codes`, so it needs at least as many entries.
            // Matching ignores case and updates the first match.
            for (int i = 0; i <= Codes.Count - 1; i++)
            {
                bool found = false;
                foreach (CodeAndValue item in VisitValueList)
                {
                    if (item.Code.ToLower() == Codes[i].ToLower())
                    {
                        item.Value = Values[i];
                        found = true;
                        break;
                    }
                }
                if (!found)
                {
                    VisitValueList.Add(new CodeAndValue(Codes[i], Values[i]));
                }
            }
            try
            {
                // Every pair is sent to the database, changed or not. A failure is logged and
                // leaves the cache already updated.
                Db.SetVisitValues(VisitID, Codes, Values);
            }
            catch (Exception ex)
            {
                Methods.WriteEx(ex, "VisitData.SetVisitValues");
            }
        }
        public void CopyVisitValue(int SourceFacilityID, int SourceVisitID, string Code)
        {
            // The copy is done in the database, then the values are reloaded so the cache matches
            // the stored rows.
            Db.CopyVisitValue(SourceFacilityID, SourceVisitID, VisitID, Code);
            LoadVisitValues();
        }
        public void CopyVisitValues(int SourceFacilityID, int SourceVisitID, params string[] Code)
        {
            Db.CopyVisitValues(SourceFacilityID, SourceVisitID, VisitID, Code);
            LoadVisitValues();
        }

        public void LoadRestrictions()
        {
            // Rebuilt from scratch each time: treatment plan restrictions first (when `TpID` > 0),
            // then the visit's own comma-joined value.
            Restrictions = new List<string>();
            if (TpID > 0)
            {
                List<CydeVo.Model.TpValue> list = Db.GetTpValues(TpID, "Restrictions");
                foreach (TpValue item in list)
                {
                    Restrictions.Add(item.Value);
                }
            }
            if (VisitValueList == null)
            {
                // Loads the visit values on demand when they have not been cached yet.
                VisitValueList = Db.GetVisitValueList(VisitID);
            }
            foreach (var item in VisitValueList.Where(x => x.Code.IsEqual("Restrictions")))
            {
                // Restrictions from the visit value are added only when no equal entry is already
                // in the list, which avoids duplicating treatment plan entries.
                foreach (string nextItem in item.Value.RemoveCommas().Where(x => Restrictions.Any(y => y.IsEqual(x)) == false))
                {
                    Restrictions.Add(nextItem);
                }
                if (item.Code == "Restrictions") //legacy option 
                {
                    // When the stored code matches "Restrictions" exactly, the visit value alone
                    // replaces the combined list, and loading stops.
                    Restrictions = item.Value.RemoveCommas();
                    return;
                }
            }
        }

        public void AddRestriction(string value)
        {
            if (Restrictions == null)
            {
                Restrictions = new List<string>();
            }
            // Appended without a duplicate check. With a treatment plan, the value is also stored
            // as a plan value. The whole list is then saved back as one comma-joined visit value.
            Restrictions.Add(value);
            if (TpID > 0)
            {
                Db.InsertTpValue(TpID, "Restrictions", "", value);
            }
            SetVisitValue("Restrictions", Restrictions.AddCommas());
        }
        public void RemoveRestriction(string value)
        {
            if (Restrictions == null)
            {
                return;
            }
            for (int i = 0; i < Restrictions.Count; i++)
            {
                // Only the first exact, case-sensitive match is removed. The plan delete and the
                // visit value save run even when no entry matched.
                if (Restrictions[i] == value)
                {
                    Restrictions.RemoveAt(i);
                    break;
                }
            }
            if (TpID > 0)
            {
                Db.DeleteTpValue(TpID, "Restrictions", value);
            }
            SetVisitValue("Restrictions", Restrictions.AddCommas());
        }

        public void LoadText()
        {
            // Same reload pattern as `LoadVisitValues`: the existing list is kept and refilled.
            if (VisitRec.TextList == null)
            {
                VisitRec.TextList = new List<VisitText>();
            }
            else
            {
                VisitRec.TextList.Clear();
            }
            VisitRec.TextList.AddRange(Db.GetVisitTextList(VisitID));
        }

        public string GetText(string code)
        {
            // Codes match without case, and the first match wins. `VisitRec.TextList` must already
            // be loaded.
            IEnumerable<VisitText> list = VisitRec.TextList.Where(x => x.Code.ToLower() == code.ToLower());
            if (list.Any())
            {
                return list.First().Value;
            }
            // Additional findings may be stored as a visit value rather than a text row, so they
            // fall back to `GetVisitValue`.
            if (code == Constants.AdditionalFindings)
            {
                return GetVisitValue(Constants.AdditionalFindings);
            }
            return "";
        }

        public VisitText GetVisitText(string code)
        {
            IEnumerable<VisitText> list = VisitRec.TextList.Where(x => x.Code.ToLower() == code.ToLower());
            if (list.Any())
            {
                return list.First();
            }
            if (code == Constants.AdditionalFindings)
            {
                // The returned object is new and not added to `TextList`, so changing it does not
                // persist anything. Use `SetText` to save.
                return new VisitText(code, "text", GetVisitValue(Constants.AdditionalFindings));
            }
            return new VisitText(code, "text", "");
        }

        public void SetText(string code, string value, string textType = "text")
        {
            bool found = false;
            bool updated = false;
            bool typeUpdated = false;
            // An existing entry is updated in place. The database is written only for a new code,
            // a changed value or a changed text type, so repeated saves of the same text cost
            // nothing.
            IEnumerable<VisitText> list = VisitRec.TextList.Where(x => x.Code.ToLower() == code.ToLower());
            if (list.Any())
            {
                found = true;
                if (list.First().Value != value)
                {
                    list.First().Value = value;
                    updated = true;
                }
                if (list.First().TextType != textType)
                {
                    list.First().TextType = textType;
                    typeUpdated = true;
                }
            }
            if (!found)
            {
                VisitRec.TextList.Add(new VisitText(code, textType, value));
            }
            if (!found || updated || typeUpdated)
            {
                Db.SetVisitText(VisitID, code, textType, value);
            }
        }

        public void CopyVisitText(int SourceFacilityID, int SourceVisitID, string Code)
        {
            // Copied in the database, then all texts are reloaded to refresh the cache.
            Db.CopyVisitText(SourceFacilityID, SourceVisitID, VisitID, Code);
            LoadText();
        }

        public void SetAssessmentHtml(string value)
        {
            // Assessment is stored as html text. `AssessmentCleared` records whether the new value
            // is empty.
            SetText(Constants.Assessment, value, "html");
            this.AssessmentCleared = (value.Length == 0);
        }

        public void LoadProblemList(List<Complaint> problemList)
        {
            // Uses the caller's list as-is, then runs the non-refreshing pass to fill previous
            // severities and scores.
            ProblemList = problemList;
            LoadProblemList(false);
        }

        public void LoadProblemList(bool refresh = false)
        {
            if (refresh)
            {
                ProblemList = Db.GetVisitProblemList(VisitID);
            }
            int CervSev = -1;
            int LumbSev = -1;
            // Previous VAS entries are sorted newest first, so the first match by `ProblemID` is
            // the most recent earlier reading.
            List<ComplaintVas> PrevProblems = VisitRec.ProblemVasList.OrderByDescending(x => x.VisitDate).ToList();
            for (int i = 0; i <= ProblemList.Count - 1; i++)
            {
                Complaint prob = ProblemList[i];
                // Every problem starts with -1 (no previous reading) and trend 0. A problem with
                // no earlier match therefore shows no trend.
                prob.PrevCurrentSeverity = -1;
                prob.PrevBestSeverity = -1;
                prob.PrevAvgSeverity = -1;
                prob.PrevWorstSeverity = -1;
                prob.CurrentTrend = 0;
                prob.BestTrend = 0;
                prob.AvgTrend = 0;
                prob.WorstTrend = 0;
                // New-patient visits have no earlier visit to compare with, so they keep the reset
                // values.
                if (IsNP == false)
                {
                    foreach (ComplaintVas otherProb in PrevProblems)
                    {
                        if (prob.ProblemID == otherProb.ProblemID)
                        {
                            prob.PrevCurrentSeverity = otherProb.CurrentSeverity;
                            prob.PrevBestSeverity = otherProb.BestSeverity;
                            prob.PrevAvgSeverity = otherProb.AvgSeverity;
                            prob.PrevWorstSeverity = otherProb.WorstSeverity;
                            EvaluateProblemTrends(ref prob);
                            break;
                        }
                    }
                }
                if (CervSev == -1 && prob.Region == "Cervical/Upper Thoracic")
                {
                    CervSev = prob.CurrentSeverity;
                }
                else if (LumbSev == -1 && prob.Region == "Lumbar/Lower Thoracic")
                {
                    LumbSev = prob.CurrentSeverity;
                }
                // Problems tied to a portal and an outcome tool get their current score
                // recalculated from the portal answers, opening one `OatBp` per such problem.
                if (prob.PortalID > 0 && prob.OatID > 0)
                {
                    using (OatBp Ob = new OatBp(ConnectionString))
                    {
                        prob.CurrentScore = OatHelpers.GetOatScoreFromPortalProblemList(Db.GetOatDescription(prob.OatID), Ob.GetPortalProblemOatList(prob.ID, prob.OatID)).Score;
                    }
                }
            }
        }

        /// <summary>
        /// A trend is 1 when the severity fell since the previous reading, -1 when it rose, and 0
        /// when it is unchanged or either reading is -1 (missing). For example, `CurrentSeverity` 4
        /// with `PrevCurrentSeverity` 6 gives `CurrentTrend` 1.
        /// </summary>
        public void EvaluateProblemTrends(ref Complaint prob)
        {
            prob.CurrentTrend = 0;
            prob.WorstTrend = 0;
            prob.BestTrend = 0;
            prob.AvgTrend = 0;
            if (prob.CurrentSeverity > -1 && prob.PrevCurrentSeverity > -1)
            {
                if (prob.CurrentSeverity < prob.PrevCurrentSeverity)
                {
                    prob.CurrentTrend = 1;
                }
                else if (prob.CurrentSeverity > prob.PrevCurrentSeverity)
                {
                    prob.CurrentTrend = -1;
                }
            }
            if (prob.WorstSeverity > -1 && prob.PrevWorstSeverity > -1)
            {
                if (prob.WorstSeverity < prob.PrevWorstSeverity)
                {
                    prob.WorstTrend = 1;
                }
                else if (prob.WorstSeverity > prob.PrevWorstSeverity)
                {
                    prob.WorstTrend = -1;
                }
            }
            if (prob.BestSeverity > -1 && prob.PrevBestSeverity > -1)
            {
                if (prob.BestSeverity < prob.PrevBestSeverity)
                {
                    prob.BestTrend = 1;
                }
                else if (prob.BestSeverity > prob.PrevBestSeverity)
                {
                    prob.BestTrend = -1;
                }
            }
            if (prob.AvgSeverity > -1 && prob.PrevAvgSeverity > -1)
            {
                if (prob.AvgSeverity < prob.PrevAvgSeverity)
                {
                    prob.AvgTrend = 1;
                }
                else if (prob.AvgSeverity > prob.PrevAvgSeverity)
                {
                    prob.AvgTrend = -1;
                }
            }
        }

        /// <summary>
        /// Changes memory only, matching on the patient-level `ProblemID` and updating the first
        /// match.
        /// </summary>
        public void UpdateProblemOat(int ProblemID, int OatID, int Score)
        {
            foreach (Complaint prob in ProblemList)
            {
                if (prob.ProblemID == ProblemID)
                {
                    prob.OatID = OatID;
                    prob.CurrentScore = Score;
                    break;
                }
            }
        }
        /// <summary>
        /// Changes memory only and matches on the visit problem `ID`, unlike `UpdateProblemOat`.
        /// </summary>
        public void UpdateProblemOatScore(int ID, int Score)
        {
            foreach (Complaint prob in ProblemList)
            {
                if (prob.ID == ID)
                {
                    prob.CurrentScore = Score;
                    break;
                }
            }
        }
        public List<ProblemOat> GetProblemOats()
        {
            if (ProblemOats == null)
            {
                LoadProblemOats();
            }
            return ProblemOats;
        }
        public List<OatProgress> GetOatProgress()
        {
            // Lazy load, so later calls reuse the cached list until it is set back to null.
            if (OatProgressList == null)
            {
                LoadOatProgress();
            }
            return OatProgressList;
        }
        public string GetOatProgressText(int ProblemID, int OatID)
        {
            string retval = string.Empty;
            // Each matching question becomes "question last-->score". Lines are joined with
            // `Formatting.GetFtBr(1)`. For example, one row gives "Pain 4-->2".
            foreach (OatProgress op in GetOatProgress().Where(x => x.ProblemID == ProblemID && x.OatID == OatID).ToList())
            {
                retval += (retval.Length > 0 ? Formatting.GetFtBr(1) : "") + op.Question + " " + op.LastScore.ToString() + "-->" + op.Score.ToString();
            }
            return retval;
        }
        public void UpdateProblemField(int ID, string Field, object Value, int ProblemID)
        {
            foreach (Complaint prob in ProblemList)
            {
                if (prob.ID == ID)
                {
                    // The field name "Name" maps to the `Location` property in memory. Other names
                    // set the property of that exact name through reflection.
                    if (Field == "Name")
                    {
                        prob.Location = Value.ToString();
                    }
                    else
                    {
                        PropertyInfo[] fields = (prob.GetType()).GetProperties();
                        foreach (PropertyInfo fi in fields)
                        {
                            if (fi.Name == Field)
                            {
                                // Int32 properties are set only when the value is numeric. Other
                                // properties get the object as passed, so its type must fit the
                                // property.
                                if (fi.PropertyType.Name == "Int32")
                                {
                                    if (Value.ToString().IsNumeric())
                                    {
                                        fi.SetValue(prob, Convert.ToInt32(Value));
                                    }
                                }
                                else
                                {
                                    fi.SetValue(prob, Value);
                                }
                            }
                        }
                    }
                }
            }
            // The database writes run even when no cached problem matched. The patient-level
            // problem is updated too when `ProblemID` > 0.
            Db.UpdateVisitProblemField(ID, Field, Value.ToString());
            if (ProblemID > 0)
            {
                Db.UpdateProblemField(ProblemID, Field, Value.ToString());
            }
            if (ShinID > 0)
            {
                bool doIt = false;
                // Any field ending in "severity" changes the pain part of the linked SHIN record.
                if (Field.ToLower().EndsWith("severity"))
                {
                    UpdatePainShin();
                    doIt = true;
                }
                else if (Field.ToLower() == "region")
                {
                    // A region change matters only for the primary problem. `ExamType` becomes 1
                    // for cervical only, 2 for lumbar only, and 0 for both or neither.
                    if (ID == PrimaryID)
                    {
                        bool cervical = false;
                        bool lumbar = false;
                        ShiHelpers.GetShiRegion(ProblemList, ref cervical, ref lumbar);
                        int newSetting = 0;
                        if (cervical && lumbar)
                        {
                            newSetting = 0;
                        }
                        else if (cervical)
                        {
                            newSetting = 1;
                        }
                        else if (lumbar)
                        {
                            newSetting = 2;
                        }
                        UpdateShinValue("ExamType", newSetting);
                        doIt = true;
                    }
                }
                // The total is recalculated only after one of the SHIN inputs above changed.
                if (doIt)
                {
                    UpdateShinTotal();
                }
            }
        }
        public void UpdateProblemProblemID(int ID, int ProblemID)
        {
            foreach (Complaint prob in ProblemList)
            {
                if (prob.ID == ID)
                {
                    // Changes memory only, linking the visit problem to a patient-level problem.
                    prob.ProblemID = ProblemID;
                    break;
                }
            }
        }
        public void SetProblemValue(int ID, string field, string value)
        {
            // Written to the database first. The cached property whose name matches without case
            // is then given the string as-is, which suits string-typed properties.
            Db.UpdateVisitProblemValue(ID, field, value);
            foreach (Complaint prob in ProblemList)
            {
                if (prob.ID == ID)
                {
                    PropertyInfo[] fields = (prob.GetType()).GetProperties();
                    foreach (PropertyInfo fi in fields)
                    {
                        if (fi.Name.ToLower() == field.ToLower())
                        {
                            fi.SetValue(prob, value);
                            break;
                        }
                    }
                    break;
                }
            }
        }
        public void SetPrimaryProblem(int ID)
        {
            using (ProblemBp pb = new ProblemBp(Db.DbConnStr))
            {
                // The primary flag is set in the database, so the whole list is reloaded to pick
                // up the change for every problem.
                pb.SetVisitProblemPrimary(ID);
            }

            LoadProblemList(true);
        }
        public void DeleteProblem(int id)
        {
            foreach (Complaint prob in ProblemList)
            {
                if (prob.ID == id)
                {
                    // Breaking right after `Remove` ends the loop before the changed list is
                    // enumerated again. The database delete runs whether or not a cached entry was
                    // found.
                    ProblemList.Remove(prob);
                    break;
                }
            }
            Db.DeleteVisitProblem(id);
        }
        public void ResolveVisitProblem(int ID)
        {
            int PatientProblemID = 0;
            foreach (Complaint prob in ProblemList)
            {
                if (prob.ID == ID)
                {
                    // The resolution date is this visit's date. The patient-level problem is
                    // resolved only when the cached visit problem was found and linked
                    // (`ProblemID` > 0).
                    prob.Resolved = true;
                    prob.DateResolved = VisitDate;
                    PatientProblemID = prob.ProblemID;
                    break;
                }
            }
            Db.ResolveVisitProblem(ID, VisitDate);
            if (PatientProblemID > 0)
            {
                Db.ResolveProblem(PatientID, PatientCaseID, PatientProblemID, VisitDate);
            }
        }
        public void UnresolveVisitProblem(int ID)
        {
            int PatientProblemID = 0;
            foreach (Complaint prob in ProblemList)
            {
                if (prob.ID == ID)
                {
                    // Mirrors `ResolveVisitProblem`: the visit problem is always unresolved in the
                    // database, and the patient problem only when a linked cached entry was found.
                    prob.Resolved = false;
                    prob.DateResolved = null;
                    PatientProblemID = prob.ProblemID;
                    break;
                }
            }
            Db.UnresolveVisitProblem(ID);
            if (PatientProblemID > 0)
            {
                Db.UnresolveProblem(PatientID, PatientCaseID, PatientProblemID);
            }
        }
        public void ClearProblemList()
        {
            // Cleared in the database first, then in memory.
            Db.ClearVisitProblemList(VisitID);
            ProblemList.Clear();
        }

        public void PortalDeleted(int ID)
        {
            // Clears the visit's link only if it pointed at the deleted portal, then reloads this
            // patient's portals for the visit date and picks one again.
            if (VisitRec.PortalID == ID)
            {
                VisitRec.PortalID = 0;
            }
            VisitRec.PortalList.Clear();
            VisitRec.PortalList.AddRange(Db.GetPortalByPatientID(PatientID, VisitDate));
            RefreshPortal();
            // New-patient and reactivation visits need a portal, so one is created when none could
            // be chosen. Their new problem list is reloaded either way.
            if (IsNPorRA && PortalID == 0)
            {
                InsertPortal(HistoryUpdate: false, Reactivation: IsRA);
            }
            if (IsNPorRA)
            {
                LoadNewProblemList();
            }
        }

        public void RefreshPortal()
        {
            // Reset first, so an empty list or a failure leaves no portal selected.
            PortalRec = null;
            if (PortalList.Count == 0) { return; }
            try
            {
                // First choice: a portal already dated for this visit and case.
                IEnumerable<Portal> list = PortalList.Where(x => x.VisitDate.HasValue && x.VisitDate.Value == VisitDate && x.PatientCaseID == PatientCaseID);
                if (list.Any())
                {
                    PortalRec = list.First();
                    return;
                }
                // Second choice: a portal dated for this visit but with no case. It is claimed for
                // this case both in the database and in memory.
                list = PortalList.Where(x => x.VisitDate.HasValue && x.VisitDate.Value == VisitDate && x.PatientCaseID == 0);
                if (list.Any())
                {
                    Db.UpdatePortalVisitDate(list.First().ID, VisitDate, PatientCaseID);
                    PortalRec = list.First();
                    PortalRec.VisitDate = VisitDate;
                    PortalRec.PatientCaseID = PatientCaseID;
                    return;
                }
                // Third choice: a portal with no visit date, which is given this visit's date and
                // case.
                list = PortalList.Where(x => x.VisitDate == null);
                if (list.Any())
                {
                    Db.UpdatePortalVisitDate(list.First().ID, VisitDate, PatientCaseID);
                    PortalRec = list.First();
                    PortalRec.VisitDate = VisitDate;
                    PortalRec.PatientCaseID = PatientCaseID;
                    return;
                }
                else //need to have one portal assigned per patient case id
                {
                    // Fallback: the newest portal by entry date that belongs to this case or to no
                    // case. An unassigned one is linked to this case.
                    foreach (Portal rec in PortalList.OrderByDescending(x => x.EntryDate))
                    {
                        if (rec.PatientCaseID == PatientCaseID || rec.PatientCaseID == 0)
                        {
                            if (rec.PatientCaseID == 0)
                            {
                                Db.UpdatePortalPatientCaseID(rec.ID, PatientCaseID);
                            }
                            PortalRec = rec;
                            return;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Methods.WriteEx(ex, "VisitData.RefreshPortal");
            }
        }

        public void InsertPortal(bool HistoryUpdate, bool Reactivation)
        {
            try
            {
                using (PortalBp Pb = new PortalBp(Db.DbConnStr))
                {
                    // Creates the portal for this patient, case and visit date. `PortalRec` is
                    // replaced only when a positive ID comes back. Errors are logged and leave the
                    // previous record in place.
                    int portalID = Pb.InsertPortal(PatientID, PatientCaseID, Db.Username, false, false, false, false,
                        VisitDate, "", "", "", "", "", "", "", HistoryUpdate, Reactivation);
                    if (portalID > 0)
                    {
                        PortalRec = Pb.GetPortal(portalID);
                    }
                }
            }
            catch (Exception ex)
            {
                Methods.WriteEx(ex, "VisitData.InsertPortal");
            }
        }
        public List<PortalProblemOat> GetPortalProblemOats()
        {
            // Lazy load of the portal outcome answers, cached after the first call.
            if (PortalProblemOats == null)
            {
                LoadPortalProblemOats();
            }
            return PortalProblemOats;
        }
        public void LoadNewProblemList(List<Complaint> complaints)
        {
            // Keeps an existing list instance and replaces its contents with the given complaints.
            if (NewProblemList == null)
            {
                NewProblemList = new List<Complaint>();
            }
            else
            {
                NewProblemList.Clear();
            }
            NewProblemList.AddRange(complaints);
        }
    }
}
