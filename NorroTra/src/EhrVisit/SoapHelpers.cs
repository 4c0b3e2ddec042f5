using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Modules.EhrPortal;
using NorroTra.Modules.Html;
using NorroTra.Modules.Problem;
using NorroTra.Modules.TreatmentPlan;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace NorroTra.Modules.EhrVisit
{
    /// <summary>
    /// Static helpers that turn a visit's recorded data into the HTML of the clinical note. Most
    /// builders return lists of DivFormat blocks, which GetNoteHtml joins into the final note in
    /// SOAP order.
    /// </summary>
    public static class SoapHelpers
    {
        /// <summary>
        /// The code lists are fetched from Constants on every access rather than cached, so each
        /// read returns whatever Constants returns at that moment.
        /// </summary>
        private static List<string> ModalityCodes { get { return Constants.GetModalityCodes(); } }
        /// <summary>
        /// ExerciseCodes decides two things. In GetProcedureHtml it decides whether a modality
        /// charge is held back for the exercise block. In GetModalityHtml it decides whether
        /// modality names are listed under the charge.
        /// </summary>
        private static List<string> ExerciseCodes { get { return Constants.ExerciseCodes; } }
        /// <summary>
        /// AdjCodes selects the charges that GetProcedureHtml renders in its second pass, each one
        /// with its spinal locations nested beneath it.
        /// </summary>
        private static List<string> AdjCodes { get { return Constants.AdjCodes; } }
        
        /// <summary>
        /// The three CSS class names used on every DivFormat. Changing them must match the styles
        /// in the note template.
        /// </summary>
        private static string css_bold { get { return "bold"; } }
        private static string css_text { get { return "text"; } }
        private static string css_header { get { return "header"; } }

        /// <summary>
        /// A single non-breaking space from Formatting. It separates a bold label from its value,
        /// for example between "Episodic Onset Date:" and the formatted date, so the two stay on
        /// one line.
        /// </summary>
        private static string Nbsp { get { return Formatting.Nbsp(1); } }
        /// <summary>
        /// Line-break markup with two uses: as the content of the class-less spacer DivFormat that
        /// follows each section, and as the replacement for CRLF when note text is turned into
        /// HTML.
        /// </summary>
        private static string Br { get { return Formatting.Br; } }

        /// <summary>
        /// Normalises an extremity name for display. "tmj" becomes "TMJ", a value that starts with
        /// T and ends with RIB becomes, for example, "T4rib", and everything else is lower-cased.
        /// </summary>
        public static string ExtremityValue(string input)
        {
            // Compared with CydeVo's IsEqual rather than ==, so the input's casing does not
            // matter here.
            if (CydeVo.Extensions.IsEqual(input, "TMJ"))
            {
                return input.ToUpper();
            }
            else if (input.ToUpper().StartsWith("T") && input.ToUpper().EndsWith("RIB"))
            {
                // Keeps an upper-case T and lower-cases the rest, so "t4RIB" and "T4Rib" both give
                // "T4rib". The T and RIB checks run on an upper-cased copy, so they ignore the
                // input's casing too.
                return "T" + input.Substring(1).ToLower();
            }
            return input.ToLower();
        }

        public static string GetObvetroExtremitySummary(string Extremity)
        {
            // A pass-through to Extensions.GetObvetroExtremitySummary with no formatting of its
            // own. It gives callers of SoapHelpers one place to reach the summary.
            return Extensions.GetObvetroExtremitySummary(Extremity);
        }

        /// <summary>
        /// Picks the reason-for-visit text used when the user has not typed one. The order is: the
        /// new-complaint text for case-history updates, then the visit type's own reason, then the
        /// "OV" type's reason, then the constant default.
        /// </summary>
        public static string GetDefaultReasonForVisit(IEhrDataAccess db, bool CaseHistoryUpdate, string VisitType)
        {
            // A case-history update always gets the new-complaint wording, whatever the visit type
            // is.
            if (CaseHistoryUpdate) 
                return Constants.NewComplaintReasonForVisit;

            // When several visit types share a code, only the first one in VisitTypeList is used
            // below. The query is enumerated again by each Any and First call.
            var visitTypes = db.VisitTypeList.Where(x => CydeVo.Extensions.IsEqual(x.Code, VisitType));
            if (visitTypes.Any())
            {
                // An empty reason on the matched type falls back to the "OV" visit type's reason,
                // not to the constant default.
                if (visitTypes.First().ReasonForVisit.Length == 0)
                {
                    // visitTypes is reassigned to the "OV" query, so the First below reads the
                    // first "OV" entry, not the original visit type.
                    visitTypes = db.VisitTypeList.Where(x => CydeVo.Extensions.IsEqual(x.Code, "OV"));
                    if (visitTypes.Any())
                    {
                        // The "OV" reason is returned even if it is empty. The constant default is
                        // used only when no "OV" type exists at all.
                        return visitTypes.First().ReasonForVisit;
                    }
                }
                else
                {
                    return visitTypes.First().ReasonForVisit;
                }
            }

            // Reached when the visit type code matches no entry, or when the "OV" fallback finds
            // nothing.
            return Constants.DefaultReasonForVisit;
        }

        /// <summary>
        /// Chooses the note heading. A visit code description comes first when that flag is set,
        /// then the non-visit type, then exam kind, then the visit type description.
        /// </summary>
        public static string GetNoteTitle(IVisitData vd)
        {
            // Both conditions must hold. With the flag set but VisitCodeID at 0 or below, the
            // non-visit, exam and visit-type checks below decide the title instead.
            if (vd.Shiitake && vd.VisitCodeID > 0)
            {
                // First() throws if no visit code has this ID. Only a positive VisitCodeID reaches
                // this line.
                return vd.Db.GetVisitCodeList().Where(x => x.ID == vd.VisitCodeID).First().Description;
            }
            else if (vd.NoVisit)
            {
                // For a non-visit the title is the non-visit type text itself, for example
                // "Treatment Plan". The exam checks are skipped.
                return vd.NonVisitType;
            }
            // This default stays when no exam flag applies and the visit type code matches no
            // entry in VisitTypeList.
            var note_title = "Daily Encounter";
            // An exam on a new-patient or re-activation visit is titled "Initial Exam" ahead of
            // any visit-type lookup.
            if (vd.IsNPorRA && vd.Exam)
            {
                note_title = "Initial Exam";
            }
            else if (vd.ProgressExam)
            {
                // Checked after the initial-exam case. A new-patient or re-activation exam visit
                // is therefore titled "Initial Exam" even when ProgressExam is also true.
                note_title = "Progress Exam";
            }
            else
            {
                // Only the first visit type with a matching code is read. When none matches,
                // note_title keeps "Daily Encounter".
                var visitTypes = vd.Db.VisitTypeList.Where(x => CydeVo.Extensions.IsEqual(x.Code, vd.VisitType));
                if (visitTypes.Any())
                {
                    // Visit type "SUB" is shown as "Office Visit" instead of its own description.
                    if (CydeVo.Extensions.IsEqual(visitTypes.First().Code, "SUB"))
                    {
                        note_title = "Office Visit";
                    }
                    else
                    {
                        note_title = visitTypes.First().Description;
                    }
                }
            }

            return note_title;
        }

        /// <summary>
        /// Convenience overload that never prompts. override_warning is true, so a missing
        /// non-visit reason does not stop the note.
        /// </summary>
        public static string GetNoteHtml(IVisitData vd)
        {
            var warning = false;
            // The local warning flag is discarded. With override_warning true, the called method
            // never sets it, because only the non-overridden path assigns warning.
            return GetNoteHtml(vd, ref warning, true);
        }

        /// <summary>
        /// Builds the full note: onset date, reason, then the Subjective, Objective, Assessment,
        /// Treatment Plan and Plan sections, and informed consent on exam visits. Each section and
        /// its header are added only when the section produced content.
        /// </summary>
        public static string GetNoteHtml(IVisitData vd, ref bool warning, bool override_warning = false)
        {
            // A missing visit or a missing data access gives an empty note rather than an
            // exception.
            if (vd == null) return "";
            if (vd.Db == null) return "";

            // Collects every block of the note in display order. ListToDivs turns it into one HTML
            // string at the end, even when the try block stops early.
            var list = new List<DivFormat>();
            var db = vd.Db;
            // Reused for each section's result. Each assignment replaces it with the new list the
            // builder returns, so earlier sections are never changed through it.
            var dl = new List<DivFormat>();
            var text = "";

            // An exception inside this block is shown to the user and the blocks gathered so far
            // are still joined below. A failing section cuts the note short at that point instead
            // of losing it.
            try
            {
                // The onset date is skipped for non-visits and for the flag checked here, because
                // those notes have no episode.
                if (!vd.NoVisit && !vd.Shiitake && vd.OnsetDate.HasValue)
                {
                    // NiceDate formats the nullable onset date. An empty result skips both the
                    // onset line and its spacer.
                    text = vd.OnsetDate.Value.NiceDate();
                    if (text.Length > 0)
                    {
                        list.Add(new DivFormat(SoapHelpers.css_text, Formatting.Bold("Episodic Onset Date:") + SoapHelpers.Nbsp + text));
                        // The class-less DivFormat holding only a line break gives a blank line
                        // between blocks. It follows every block in this method.
                        list.Add(new DivFormat("", SoapHelpers.Br));
                    }
                }

                // The typed reason comes from the visit's text store under
                // Constants.ReasonForVisit. GetDefaultReasonForVisit is asked only when it is
                // empty.
                text = vd.GetText(Constants.ReasonForVisit);
                // A blank reason is filled in for ordinary visits. For non-visits it is either
                // required or left blank.
                if (text.Length == 0)
                {
                    if (vd.NoVisit)
                    {
                        // The user is shown a message, the caller's warning flag is set and an
                        // empty note is returned, so the caller can stop before saving. With
                        // override_warning set, the non-visit simply has no reason line.
                        if (!override_warning)
                        {
                            // The message names the patient by their TitleLast value, so the user
                            // can tell which non-visit lacks a reason.
                            Methods.DisplayMsg("Please specify a reason for the encounter with " + vd.GetPatient().TitleLast + ".");
                            warning = true;
                            return "";
                        }
                    }
                    else
                    {
                        // For ordinary visits the default follows GetDefaultReasonForVisit's
                        // order: case-history wording, then the visit type's reason, then "OV",
                        // then the constant.
                        text = SoapHelpers.GetDefaultReasonForVisit(vd.Db, vd.CaseHistoryUpdate, vd.VisitType);
                    }
                }

                // Checked again because the default reason can itself be empty.
                if (text.Length > 0)
                {
                    list.Add(new DivFormat(SoapHelpers.css_text, text));
                    list.Add(new DivFormat("", SoapHelpers.Br));
                }

                // GetSubjectiveHtml returns an empty list for non-visits, so a non-visit note
                // never gets a Subjective header. It delegates to GetSubjectiveHtml2 when the
                // visit has note modules.
                dl = SoapHelpers.GetSubjectiveHtml(vd);
                if (dl.Count > 0)
                {
                    list.Add(new DivFormat(SoapHelpers.css_header, "Subjective"));
                    list.AddRange(dl);
                    list.Add(new DivFormat("", SoapHelpers.Br));
                }

                // Like the other section builders, GetObjectiveHtml chooses between the fixed
                // layout and the "O" note modules. It returns an empty list for non-visits.
                dl = SoapHelpers.GetObjectiveHtml(vd);
                if (dl.Count > 0)
                {
                    list.Add(new DivFormat(SoapHelpers.css_header, "Objective"));
                    list.AddRange(dl);
                    list.Add(new DivFormat("", SoapHelpers.Br));
                }

                dl = SoapHelpers.GetAssessmentHtml(vd);
                if (dl.Count > 0)
                {
                    // The Assessment header text comes from Constants.Assessment. The other
                    // section headers here are literals.
                    list.Add(new DivFormat(SoapHelpers.css_header, Constants.Assessment));
                    list.AddRange(dl);
                    list.Add(new DivFormat("", SoapHelpers.Br));
                }

                // The treatment plan goes into the note only on the day it was entered or started,
                // or on a "Treatment Plan" non-visit. Later visits under the same plan do not
                // repeat it.
                if (vd.TpID > 0 && vd.TpComplete)
                {
                    // The equality tests compare full DateTime values, including any time portion,
                    // against vd.VisitDate. The non-visit type is matched with IsEqual.
                    if ((vd.TpRec.VisitDateEntered.HasValue && vd.TpRec.VisitDateEntered == vd.VisitDate) || (vd.TpRec.StartDate.HasValue && vd.TpRec.StartDate == vd.VisitDate) || (vd.NoVisit && CydeVo.Extensions.IsEqual(vd.NonVisitType, "Treatment Plan")))
                    {
                        // TpHtml is shared with the TreatmentPlan note module, which applies the
                        // same date rule before calling it.
                        dl = TpHelpers.TpHtml(vd);
                        if (dl.Count > 0)
                        {
                            list.Add(new DivFormat(SoapHelpers.css_header, "Treatment Plan"));
                            list.AddRange(dl);
                            list.Add(new DivFormat("", SoapHelpers.Br));
                        }
                    }
                }

                // GetPlanHtml covers procedures, home exercise, follow-up, restrictions and
                // prognosis, or renders the "P" modules when the visit uses note modules.
                dl = SoapHelpers.GetPlanHtml(vd);
                if (dl.Count > 0)
                {
                    list.Add(new DivFormat(SoapHelpers.css_header, "Plan"));
                    list.AddRange(dl);
                    list.Add(new DivFormat("", SoapHelpers.Br));
                }

                // Informed consent is appended only on exam visits, and only if one exists for
                // this patient on this visit date.
                if (vd.Exam)
                {
                    // Consent is looked up by patient and visit date, not by visit ID, so any
                    // consent dated on the visit day is shown.
                    var ic = db.GetInformedConsent(vd.PatientID, vd.VisitDate);
                    if (ic != null && ic.Value.Length > 0)
                    {
                        list.Add(new DivFormat(SoapHelpers.css_text, ic.Value));
                        list.Add(new DivFormat("", SoapHelpers.Br));
                    }
                }
            }
            catch (Exception ex)
            {
                // The context string carries the visit ID so the displayed error identifies the
                // visit. Execution then falls through to the join below.
                Methods.DisplayEx(ex, "GetNoteHtml." + vd.VisitID.ToString());
            }

            // ListToDivs renders whatever list holds. After an early exception that is the partial
            // note, and for an empty list it is whatever ListToDivs returns for no blocks.
            return HtmlHelpers.ListToDivs(list);
        }

        /// <summary>
        /// Lists the patient's complaints with their onset, severity scores, aggravators and
        /// functional effects as nested bullets. Resolved complaints are included only when
        /// IncludeResolved is set.
        /// </summary>
        public static List<DivFormat> GetProblemHtml(IVisitData vd, bool IncludeResolved, bool IncludeStory)
        {
            var list = new List<DivFormat>();
            // A null visit or data access gives an empty list, so callers can AddRange the result
            // without checks.
            if (vd == null) return list;
            if (vd.Db == null) return list;

            // Holds the complaint list as one HTML string. Ul opens it, Li and AddBulletList
            // append through ref, and EndUl closes it after the loop.
            var ul = "";
            var text = "";
            try
            {
                var s1 = "";
                var s2 = "";
                var sl = new List<string>();
                // Read once so each complaint's own story can be compared with it inside the loop.
                var story = vd.GetText(Constants.Story);
                // The visit-level story is shown once at the top. Per-complaint stories that
                // repeat it word for word are skipped below.
                if (IncludeStory && story.Length > 0)
                {
                    list.Add(new DivFormat(css_bold, "Story"));
                    // Link tags are stripped before FormatPara breaks the story into paragraphs.
                    list.Add(new DivFormat(css_text, Extensions.FormatPara(Extensions.RemoveLinkTags(story))));
                }

                // With no complaints the story alone, if present, is returned without the "Review
                // of Current Complaints" header.
                if (vd.GetProblemCount(IncludeResolved) == 0) return list;

                list.Add(new DivFormat(css_bold, "Review of Current Complaints"));
                // Opens the outer list. Each complaint then adds one li, and AddBulletList nests
                // that complaint's detail lines under it.
                HtmlHelpers.Ul(ref ul);
                // The named argument passes the same IncludeResolved as the count check above, so
                // the count and the loop see the same set of complaints.
                foreach (var p in vd.GetProblemList(include_resolved: IncludeResolved))
                {
                    // Location is preferred. Region is used only when no location was recorded.
                    if (p.Location.Length > 0)
                    {
                        // NoAmp is applied to location and region text before it goes into the
                        // HTML line.
                        text = Formatting.NoAmp(p.Location);
                    }
                    else
                    {
                        text = Formatting.NoAmp(p.Region);
                    }
                    if (p.Qualities.Length > 0)
                    {
                        // Qualities are lower-cased and CommaStrToAndStr turns the comma list into
                        // an and-joined phrase after a dash.
                        text += " - " + p.Qualities.ToLower().CommaStrToAndStr();
                    }
                    SoapHelpers.Li(ref ul, text);

                    // A fresh list for each complaint, so no detail lines carry over from the
                    // previous complaint.
                    sl = new List<string>();
                    s1 = p.ModeOfOnset;
                    s2 = p.ModeOfOnsetDetail;
                    // Uses non-short-circuit |, which behaves the same here because both operands
                    // are plain lengths. Example: onset "Gradual" with detail "lifting" gives
                    // "Mode of Onset: Gradual - lifting".
                    if ((s1.Length > 0) | (s2.Length > 0))
                    {
                        // With only the detail, the line is "Mode of Onset: " plus the detail,
                        // without a dash. With only the mode, it ends in " - ".
                        sl.Add("Mode of Onset: " + (s1.Length > 0 ? s1 + " - " : "") + s2);
                    }
                    s1 = p.Story;
                    // The comparison with the visit story is exact and case-sensitive. A story
                    // that differs only in case or spacing is listed again.
                    if ((s1.Length > 0) && s1 != story)
                    {
                        sl.Add(s1);
                    }

                    // Severity scores use -1 for "not recorded", so 0 is a valid score and is
                    // printed.
                    if (p.CurrentSeverity > -1)
                    {
                        // Example: CurrentSeverity 4 gives "VAS Now: 4", and a score of 0 gives
                        // "VAS Now: 0".
                        text = "VAS Now: " + p.CurrentSeverity.ToString();
                        sl.Add(text);
                    }
                    if (p.AvgSeverity > -1)
                    {
                        text = "Average: " + p.AvgSeverity.ToString();
                        sl.Add(text);
                    }
                    if (p.BestSeverity > -1)
                    {
                        text = "Best: " + p.BestSeverity.ToString();
                        sl.Add(text);
                    }
                    if (p.WorstSeverity > -1)
                    {
                        text = "Worst: " + p.WorstSeverity.ToString();
                        sl.Add(text);
                    }
                    // A frequency of "no pain" is left out, since it would read as a pain
                    // frequency.
                    if ((p.Frequency.Length > 0) && (p.Frequency.ToLower() != "no pain"))
                    {
                        sl.Add("Frequency of pain: " + p.Frequency);
                    }
                    if (p.PercImproved > -1)
                    {
                        // Example: PercImproved 30 gives "30% improvement since first visit". 0 is
                        // printed, and only -1 is skipped.
                        text = p.PercImproved.ToString() + "% improvement since first visit";
                        sl.Add(text);
                    }
                    if (p.CompareLastVisit.Length > 0)
                    {
                        // Example: CompareLastVisit "Better" gives "Better since previous visit".
                        // The value is used as typed, without case changes.
                        text = p.CompareLastVisit + " since previous visit";
                        sl.Add(text);
                    }
                    if (p.Aggs.Length > 0)
                    {
                        // "(Changed)" depends on a visit-level value, so every complaint with
                        // aggravators gets the mark when it is set.
                        var changed = vd.GetVisitValue("AggAlert").Length > 0;
                        text = "Aggravators" + (changed ? " (Changed)" : "") + ": " + p.Aggs.CommaStrToAndStr();
                        sl.Add(text);
                    }
                    if (p.Relief.Length > 0)
                    {
                        text = "Relievers: " + p.Relief;
                        sl.Add(text);
                    }

                    text = "";
                    // ParseSymptoms turns the stored symptom text into a list. An empty list
                    // leaves text empty, so no Symptoms line is added.
                    var syms = ProblemHelpers.ParseSymptoms(p.Symptoms);
                    if (syms.Count > 0)
                    {
                        // AddCommasWithAnd joins the places the pain travels to into one phrase
                        // after "Pain travels to ".
                        text = "Pain travels to " + syms.AddCommasWithAnd();
                    }
                    if (text.Length > 0)
                    {
                        sl.Add("Symptoms: " + text);
                    }

                    text = p.ADL_List;
                    if (text.Length > 0)
                    {
                        var severity = p.ADL_Severity;
                        // The ADL activity list and its severity word become one sentence. The
                        // wording per severity word is chosen in SeverityStatement.
                        text = SeverityStatement("ADL", text, severity);
                        if (text.Length > 0) sl.Add(text);
                    }

                    if (p.Sleep_Severity.Length > 0)
                    {
                        // Known sleep-effect words become full sentences. Any other value is
                        // printed as "Effect on sleep: <value>".
                        switch (p.Sleep_Severity.ToLower())
                        {
                            // HisHer supplies the patient's possessive pronoun. The severity word
                            // is matched lower-cased, so "Some" and "some" give the same sentence.
                            case "some": { text = "This complaint interrupts " + vd.HisHer + " ability to get a restful night's sleep"; break; }
                            case "moderately": { text = "This complaint has a pronounced effect on " + vd.HisHer + " ability to get a restful night's sleep"; break; }
                            case "frequently": { text = "This complaint frequently interrupts " + vd.HisHer + " ability to get a restful night's sleep"; break; }
                            case "extremely": { text = "This complaint has severely limited " + vd.HisHer + " ability to get a restful night's sleep"; break; }
                            default: { text = "Effect on sleep: " + p.Sleep_Severity.ToLower(); break; }
                        }
                        // The detail is nested as a bullet under the sentence. Without a severity
                        // it stands alone on the "Effect on sleep" line below.
                        if (p.SleepDetail.Length > 0)
                        {
                            // The detail is appended through ref, so text now holds the sentence
                            // followed by a nested list with the detail.
                            SoapHelpers.AddBulletList(ref text, new List<string>() { p.SleepDetail });
                        }
                        sl.Add(text);
                    }
                    else if (p.SleepDetail.Length > 0)
                    {
                        sl.Add("Effect on sleep: " + p.SleepDetail);
                    }

                    if (p.Work_Severity.Length > 0)
                    {
                        // Work effects follow the sleep pattern: a sentence chosen by severity
                        // word, a nested detail, or the detail alone on an "Effect on occupation"
                        // line.
                        switch (p.Work_Severity.ToLower())
                        {
                            case "some": { text = "This complaint has an effect accomplishing " + vd.HisHer + " duties related to " + vd.HisHer + " occupation"; break; }
                            case "moderately": { text = "This complaint has a pronounced effect on accomplishing the duties related to " + vd.HisHer + " occupation"; break; }
                            case "frequently": { text = "This complaint frequently interferes with " + vd.HisHer + " ability to accomplish " + vd.HisHer + " duties related to " + vd.HisHer + " occupation"; break; }
                            case "extremely": { text = "This complaint severely affects " + vd.HisHer + " ability to accomplish the duties required of " + vd.HisHer + " occupation"; break; }
                            default: { text = "Effect on occupation: " + p.Work_Severity.ToLower(); break; }
                        }
                        if (p.WorkDetail.Length > 0)
                        {
                            SoapHelpers.AddBulletList(ref text, new List<string>() { p.WorkDetail });
                        }
                        sl.Add(text);
                    }
                    else if (p.WorkDetail.Length > 0)
                    {
                        sl.Add("Effect on occupation: " + p.WorkDetail);
                    }

                    text = p.Other_List;
                    if (text.Length > 0)
                    {
                        var severity = p.Other_Severity;
                        // Social and recreational effects reuse SeverityStatement with a different
                        // label, so they share the ADL wording per severity word.
                        text = SeverityStatement("Social/Recreational", text, severity);
                        if (text.Length > 0) sl.Add(text);
                    }

                    // Resolved complaints are only listed when IncludeResolved is set, so this
                    // marker appears only in that case.
                    if (p.Resolved)
                    {
                        text = "RESOLVED";
                        // Example: a resolved complaint ends its detail bullets with "RESOLVED",
                        // after every effect line.
                        sl.Add(text);
                    }

                    // Each complaint's details become a nested list under the complaint's own li.
                    SoapHelpers.AddBulletList(ref ul, sl);
                }
                // Closes the outer list opened by Ul before the loop, so the complaint items sit
                // inside one ul element.
                HtmlHelpers.EndUl(ref ul);
                if (ul.Length > 0)
                {
                    list.Add(new DivFormat(css_text, ul));
                }
            }
            catch (Exception ex)
            {
                // The visit ID in the context string identifies the failing visit. The story and
                // any complaints built so far are still returned.
                Methods.DisplayEx(ex, "GetProblemHtml." + vd.VisitID.ToString());
            }
            return list;
        }

        /// <summary>
        /// Copies the ObsHtml result into a new list so callers can append to it.
        /// </summary>
        public static List<string> GetObsHtml(List<ExamObs> obs_list, bool extremity)
        {
            // A new list is filled one item at a time from ObsHtml, so appending to the result
            // never alters a list ObsHtml holds.
            var list = new List<string>();

            foreach (var o in ObsHtml(obs_list, extremity))
            {
                list.Add(o);
            }

            return list;
        }

        /// <summary>
        /// Builds the Palpations and Subluxations sections. Each finding is compared with the last
        /// visit's value of the same name, so improvements can be worded "improved from ... to
        /// WNL".
        /// </summary>
        public static List<DivFormat> GetPalpHtml(List<VisitPalp> palpList, List<VisitExPalps> exPalps, List<ExamSublux> subluxList, List<VisitPalp> lastPalpList, List<ExamSublux> lastSubluxList)
        {
            var list = new List<DivFormat>();
            var text = "";
            // details holds abnormal palpation lines. no_pain holds normal ones until they are
            // appended after the loop, which puts every normal line last.
            var details = new List<string>();
            var no_pain = new List<string>();
            // Passed by ref to EvaluatePalp on each pass. EvaluatePalp resets it to false first,
            // so one palpation's value never carries over to the next.
            var normal = false;

            // Only palpations with data are considered. The previous reading must also have data
            // to count as a comparison.
            foreach (var p in palpList.Where(x => x.HasData()))
            {
                // The previous reading is matched by name. When several match, the first one with
                // data is used.
                var last_palp = lastPalpList.Where(x => CydeVo.Extensions.IsEqual(x.Name, p.Name) && x.HasData());
                if (last_palp.Any())
                {
                    text = EvaluatePalp(p, last_palp.First(), ref normal);
                }
                else
                {
                    text = EvaluatePalp(p, null, ref normal);
                }
                if (p.Notes.Length > 0)
                {
                    // Notes follow the evaluated text after " - ", or stand alone when
                    // EvaluatePalp returned nothing for the sides.
                    text += (text.Length > 0 ? " - " : "") + p.Notes;
                }
                // Normal results are collected separately so they appear after every abnormal
                // result in the list.
                if (normal)
                {
                    // Example: a palpation named "Cervical" that is WNL on both sides with no
                    // previous reading gives "Cervical: normal", placed after the abnormal
                    // entries.
                    no_pain.Add(p.Name + ": " + text);
                }
                else
                {
                    details.Add(p.Name + ": " + text);
                }
            }

            if (no_pain.Count > 0)
            {
                foreach (var s in no_pain)
                {
                    details.Add(s);
                }
            }

            // Extremity palpations contribute only their free-text notes here. Their graded
            // findings belong to the extremity exam section.
            var extremity_notes = new List<ExamObs>();
            foreach (var ep in exPalps)
            {
                foreach (var eop in ep.OtherPalps.Where(x => x.Notes.Length > 0))
                {
                    // Each note becomes its own ExamObs, so ObsHtml formats it like any other
                    // observation and it joins the palpation bullets.
                    extremity_notes.Add(new ExamObs(eop.Notes, "", "", "", ""));
                }
            }

            // extremity is false, so the notes get the spinal observation wording from ObsHtml.
            var notes_html = ObsHtml(extremity_notes, false);
            details.AddRange(notes_html);

            if (details.Count > 0)
            {
                list.Add(new DivFormat(css_bold, "Palpations"));
                // All palpation lines go into one bullet list under a single bold header.
                list.Add(new DivFormat(css_text, GetBulletList(details)));
            }

            text = "";
            var sl = new List<string>();
            // sl is cleared and refilled per row. Rows with no findings add no li, so a
            // subluxation heading appears only with content.
            foreach (var row in subluxList)
            {
                // Cleared rather than replaced. The previous row's items were already written into
                // text by AddBulletList, so reusing the list loses nothing.
                sl.Clear();
                // The previous subluxation is matched by name only, with no data check, unlike
                // palpations.
                var last_sublux = lastSubluxList.Where(x => CydeVo.Extensions.IsEqual(x.Name, row.Name));
                if (last_sublux.Any()) {
                    sl.AddRange(EvaluateSublux(row, last_sublux.First()));
                }
                else
                {
                    sl.AddRange(EvaluateSublux(row, null));
                }
                if (sl.Count > 0)
                {
                    // Each row with findings becomes an li with the row name, followed by its
                    // findings as nested bullets.
                    SoapHelpers.Li(ref text, row.Name);
                    SoapHelpers.AddBulletList(ref text, sl);
                }
            }
            if (text.Length > 0)
            {
                list.Add(new DivFormat(css_bold, "Subluxations"));
                // WrapUl supplies the outer list tags, because text holds only the li items built
                // by Li and AddBulletList.
                list.Add(new DivFormat(css_text, Formatting.WrapUl(text)));
            }

            return list;
        }

        /// <summary>
        /// Builds the orthopedic testing block. IncludeDescriptions is -1 to follow the
        /// "EhrIncludeOrthoTestDesc" system setting, 1 to force descriptions on, and any other
        /// value turns them off. Returns null when no test is normal or abnormal.
        /// </summary>
        public static DivFormat GetOrthoHtml(IEhrDataAccess db, List<ExamOrtho> tests, bool extremity = false, int IncludeDescriptions = -1, bool IncludeHeader = true, bool PositiveOnly = false)
        {
            // orthoStrings gathers abnormal tests, printed under "Positive Tests".
            // negativeFindings gathers normal tests, printed under "Negative Tests".
            var orthoStrings = new List<string>();
            var negativeFindings = new List<string>();
            // Reused for each test's detail lines. It is cleared per test, then reused at the end
            // for the two group entries.
            var l = new List<string>();
            var values = new List<string>();
            var include_desc = false;

            if (IncludeDescriptions == -1)
            {
                // The system parameter is compared with the text "True" using IsEqual. Any other
                // value, or a missing parameter, turns descriptions off.
                include_desc = CydeVo.Extensions.IsEqual(db.GetSysParm("EhrIncludeOrthoTestDesc"), "True");
            }
            else if (IncludeDescriptions == 1)
            {
                include_desc = true;
            }

            foreach (var o in tests)
            {
                // WNL is stored as an int and cast. Undetermined tests are skipped here even when
                // PositiveOnly is off, because only Normal and Abnormal pass the check below.
                var wnl = (WnlType)o.WNL;
                // With PositiveOnly, only abnormal tests pass this line and the check below.
                if (PositiveOnly && (wnl == WnlType.Undetermined || wnl == WnlType.Normal)) continue;

                if (wnl == WnlType.Normal || wnl == WnlType.Abnormal)
                {
                    // s starts as the test name. The test's detail bullets are appended to it
                    // later through AddBulletList.
                    var s = o.Name;
                    var findings = new List<string>();
                    var incidentals = new List<string>();
                    // Each side holds pipe-separated values. A leading "+" marks a positive
                    // finding and the text after it is the finding. Anything else is an incidental
                    // finding. Example: "+pain|click" on the left gives finding "pain on left
                    // side" and incidental "click on left side".
                    values = o.Left.RemovePipes();
                    foreach (var v in values)
                    {
                        if (v.StartsWith("+"))
                        {
                            // A bare "+" still records a positive side on spinal tests. On
                            // extremity tests it adds nothing, since the side is already implied
                            // by the exam.
                            if (v.Substring(1).Length > 0)
                            {
                                // For extremity exams the side suffix is dropped because the
                                // extremity section is already per side.
                                findings.Add(extremity ? v.Substring(1) : v.Substring(1) + " on left side");
                            }
                            else if (!extremity)
                            {
                                findings.Add("positive on left side");
                            }
                        }
                        else
                        {
                            // Incidentals follow the findings rule: the side suffix is kept on
                            // spinal tests and dropped on extremity tests.
                            incidentals.Add(extremity ? v : v + " on left side");
                        }
                    }
                    // The right side follows the same rules as the left, with "on right side" in
                    // place of "on left side".
                    values = o.Right.RemovePipes();
                    foreach (var v in values)
                    {
                        if (v.StartsWith("+"))
                        {
                            if (v.Substring(1).Length > 0)
                            {
                                findings.Add(extremity ? v.Substring(1) : v.Substring(1) + " on right side");
                            }
                            else if (!extremity)
                            {
                                findings.Add("positive on right side");
                            }
                        }
                        else
                        {
                            incidentals.Add(extremity ? v : v + " on right side");
                        }
                    }
                    // Bilateral values keep the "bilaterally" suffix in every branch, including
                    // incidental values on extremity tests.
                    values = o.Bilateral.RemovePipes();
                    foreach (var v in values)
                    {
                        if (v.StartsWith("+"))
                        {
                            if (v.Substring(1).Length > 0)
                            {
                                // Bilateral findings keep "bilaterally" even for extremities,
                                // unlike the left and right branches above.
                                findings.Add(v.Substring(1) + " bilaterally");
                            }
                            else if (!extremity)
                            {
                                findings.Add("positive bilaterally");
                            }
                        }
                        else
                        {
                            incidentals.Add(v + " bilaterally");
                        }
                    }

                    // Cleared per test, so only this test's procedure, signs, findings and notes
                    // are nested under its name.
                    l.Clear();
                    if (include_desc)
                    {
                        // The description is looked up by test name. A null result or empty fields
                        // add nothing.
                        CodeAndDesc cd = db.GetOrthoTestDescription(o.Name);
                        if (cd != null)
                        {
                            if (cd.Code.Length > 0)
                            {
                                // The description's Code field is printed as the procedure text
                                // after a bold "Procedure:" label.
                                l.Add(Formatting.SoapBold("Procedure:", false) + " " + cd.Code);
                            }

                            if (cd.Description.Length > 0)
                            {
                                l.Add(Formatting.SoapBold("Positive Signs:", false) + " " + cd.Description);
                            }
                        }
                    }

                    // Positive findings are listed only for abnormal tests. The bitwise &
                    // evaluates both operands, which here are plain bools.
                    if (wnl == WnlType.Abnormal & findings.Count > 0)
                    {
                        // Positive findings on a normal test are not shown under this label, since
                        // only abnormal tests pass the condition.
                        l.Add(Formatting.SoapBold("Positive Findings", false) + HtmlHelpers.GetBulletList(findings));
                    }

                    if (incidentals.Count > 0)
                    {
                        // On an abnormal test the non-"+" values are labelled incidental. On a
                        // normal test they are simply "Findings".
                        if (wnl == WnlType.Abnormal)
                        {
                            l.Add(Formatting.SoapBold("Incidental Findings", false) + HtmlHelpers.GetBulletList(incidentals));
                        }
                        else
                        {
                            l.Add(Formatting.SoapBold("Findings", false) + HtmlHelpers.GetBulletList(incidentals));
                        }
                    }

                    if (o.Notes.Length > 0)
                    {
                        // Notes are appended as plain text after the bold label, not as a nested
                        // list.
                        l.Add(Formatting.SoapBold("Notes: ", false) + o.Notes);
                    }

                    if (l.Count > 0)
                    {
                        // Nests the test's detail lines under its name. A test with no details
                        // stays a bare name.
                        HtmlHelpers.AddBulletList(ref s, l);
                    }

                    // Normal tests go to "Negative Tests" and abnormal ones to "Positive Tests".
                    // Positive tests are listed first.
                    if (wnl == WnlType.Normal)
                    {
                        negativeFindings.Add(s);
                    }
                    else
                    {
                        orthoStrings.Add(s);
                    }
                }
            }

            if (negativeFindings.Count > 0 || orthoStrings.Count > 0)
            {
                l = new List<string>();
                var s = "";
                if (orthoStrings.Count > 0)
                {
                    s = "Positive Tests";
                    HtmlHelpers.AddBulletList(ref s, orthoStrings);
                    l.Add(s);
                }
                if (negativeFindings.Count > 0)
                {
                    s = "Negative Tests";
                    HtmlHelpers.AddBulletList(ref s, negativeFindings);
                    l.Add(s);
                }
                // With IncludeHeader the bold title is built into the same DivFormat. The outer
                // list has at most two items, "Positive Tests" then "Negative Tests", each with
                // its tests nested.
                return new DivFormat(css_text, (IncludeHeader ? HtmlHelpers.GetDivFormat(css_bold, "Orthopedic Testing") : "") + HtmlHelpers.GetBulletList(l));
            }

            // Callers test for null before adding the result, so an exam with only undetermined
            // tests adds no orthopedic block.
            return null;
        }

        /// <summary>
        /// Builds "Treatment Provided" from the visit's calculated charges. Sections are added in a
        /// fixed order: E/M codes, adjustments, billed modalities, unbilled modalities, the
        /// exercise code with its exercises, therapy notes, the therapy stamp, then every remaining
        /// charge code. excluded_codes keeps the last group from repeating codes already listed.
        /// </summary>
        public static List<DivFormat> GetProcedureHtml(IVisitData vd)
        {
            // Used without a null check. GetNoteHtml, through which these builders are reached,
            // has already returned when Db is null.
            var db = vd.Db;
            var list = new List<DivFormat>();
            // One entry per treatment line, in the fixed order the summary lists. Each entry
            // becomes an li when the list is rendered at the end.
            var morePerformed = new List<string>();
            // Decides below whether the therapy stamp is appended. It is reset to false before the
            // decision.
            var isUpdated = false;
            var subDescr = new List<string>();
            var showCode = false;
            // ehrSoapCpt set to "True" puts each CPT code in front of its description, for example
            // "code - Description".
            if (db.GetSysParm("ehrSoapCpt").IsEqual("True")) showCode = true;
            var positiveOrtho = false;
            var spineObs = new List<string>();
            // The billing object is used to compute the charge list as it would bill, not to save
            // anything. Chiro technique values from the visit are copied onto it before
            // CalculateCharges.
            var cb = new PatientVisitBilling(vd, true, false);
            // Every code rendered by a specific pass is recorded here, so the final catch-all pass
            // skips it. Codes are added once, even when several charges share them.
            var excluded_codes = new List<string>();
            // Only the three named categories are copied, and only when they hold a value. An
            // empty value leaves the billing object's own value.
            foreach (var cat in vd.GetVisitValues(Constants.ObveTroList()))
            {
                if (cat.Code.IsEqual("ObveTroAdj") && cat.Value.Length > 0) { cb.ObveTroAdj = cat.Value; }
                if (cat.Code.IsEqual("ObveTroExtremity") && cat.Value.Length > 0) { cb.ObveTroExtremity = cat.Value; }
                if (cat.Code.IsEqual("ObveTroWellness") && cat.Value.Length > 0) { cb.ObveTroWellness = cat.Value; }
            }
            // Must run before any loop below, because each pass reads cb.ChargeList as this call
            // leaves it.
            cb.CalculateCharges(false, true);
            bool paper = false;
            // From here on s holds the text of the entry currently being built, and it is
            // overwritten for each one.
            var s = vd.GetVisitValue("PaperLog");
            // PaperLog is stored as text. Convert.ToBoolean throws on anything but "True" or
            // "False" and their case variants, and that exception is not caught here.
            if (s.Length > 0 && Convert.ToBoolean(s)) paper = true;

            // The charge list is walked once per category, so the order in the note is fixed
            // whatever order the charges come in.
            foreach (var vc in cb.ChargeList)
            {
                // "992" prefixes the E/M codes. They get MDM time or level wording.
                if ((vc.CptCode.StartsWith("992")))
                {
                    // 99211, and visits before the database's MDM start date, get only the
                    // title-cased description. MdmStartDate must have a value whenever a 992 code
                    // is present, or .Value throws.
                    if (vc.CptCode != "99211" && vd.Db.MdmStartDate.Value <= vd.VisitDate)
                    {
                        // The description is title-cased before the time or MDM wording is
                        // appended, so that wording starts with its own casing.
                        vc.Description = vc.Description.TitleCase();
                        
                        var Time = vd.GetVisitValue("MdmTime");                       
                        var Mdm = vd.GetVisitValue("Mdm");
                        // MdmReason holds pipe-separated reasons. RemovePipes splits them into a
                        // list that the loop below joins.
                        var Reason = vd.GetVisitValue("MdmReason").RemovePipes();

                        // Time takes priority over MDM level. Reasons are joined with commas and
                        // ", and" before the last one. Example: reasons A|B|C with time 25 give "
                        // - total of 25 minutes was spent a, b, and c". Two reasons give "a, and
                        // b".
                        if (Time.Length > 0) 
                        {
                            vc.Description += string.Format(" - total of {0} minutes was spent ", Time);
                            // With no reasons the description ends after " was spent ". With one
                            // reason, only that reason follows, lower-cased.
                            for (int i = 0; i <= Reason.Count - 1; i++)
                            {
                                if (i == 0)
                                {
                                    vc.Description += Reason[i].ToLower();
                                }
                                else if (i == Reason.Count - 1)
                                {
                                    vc.Description = vc.Description + ", and " + Reason[i].ToLower() + "";
                                }
                                else
                                {
                                    vc.Description = vc.Description + ", " + Reason[i].ToLower() + "";

                                }
                            }
                        }
                        else if (Mdm.Length > 0) 
                        {
                            // Example: Mdm "Moderate" gives " based on Moderate Level of Medical
                            // Decision Making" after the description.
                            vc.Description += string.Format(" based on {0} Level of Medical Decision Making", Mdm);
                        }
                    }
                    else
                    {
                        vc.Description = vc.Description.TitleCase();
                    }
                    if (!excluded_codes.Contains(vc.CptCode)) excluded_codes.Add(vc.CptCode);
                    if (!showCode)
                    {
                        // Without codes the whole description, including the appended time or MDM
                        // wording, is title-cased again. The showCode branch below keeps it as
                        // built.
                        s = vc.Description.TitleCase();
                    }
                    else
                    {
                        s = vc.CptCode + " - " + vc.Description;
                    }
                    morePerformed.Add(s);
                }
            }
            // Adjustment codes list each spinal location under the code. A location of the form
            // "name|detail|detail" nests the non-empty details as bullets.
            foreach (var vc in cb.ChargeList)
            {
                // Adjustment codes are rendered in a second pass, so they always follow every E/M
                // code in the note.
                if (AdjCodes.Contains(vc.CptCode))
                {
                    if (!excluded_codes.Contains(vc.CptCode)) excluded_codes.Add(vc.CptCode);
                    if (!showCode)
                    {
                        s = vc.Description.TitleCase();
                    }
                    else
                    {
                        s = vc.CptCode + " - " + vc.Description.TitleCase();
                    }

                    if (vc.Locations.Length > 0)
                    {
                        var spi = new List<string>();
                        // Replaced for each adjustment charge, so the locations of one charge
                        // never appear under another.
                        spineObs = new List<string>();
                        // RemoveTilde splits the charge's locations at tildes into one entry per
                        // spinal location.
                        spi.AddRange(vc.Locations.RemoveTilde(raw: false));
                        foreach (var sp in spi)
                        {
                            if (sp.Contains("|"))
                            {
                                var sx = sp.RemovePipes();
                                // Cleared per location, so details from the previous location do
                                // not carry over.
                                subDescr.Clear();
                                // sx[1] assumes any location containing a pipe has at least two
                                // parts, which holds because RemovePipes splits at that pipe.
                                if (sx[1].Length > 0) subDescr.Add(sx[1]);
                                if (sx.Count > 2 && sx[2].Length > 0) subDescr.Add(sx[2]);
                                // Example: "C5|left|posterior" gives C5 with left and posterior
                                // nested. "C5||posterior" nests only posterior.
                                spineObs.Add(sx[0] + (subDescr.Count > 0 ? GetBulletList(subDescr) : ""));
                            }
                            else
                            {
                                spineObs.Add(sp);
                            }
                        }

                        // Nests the location list under the adjustment line. Charges without
                        // locations stay a single line.
                        AddBulletList(ref s, spineObs);
                    }
                    morePerformed.Add(s);
                }
            }
            foreach (var vc in cb.ChargeList)
            {
                if (ModalityCodes.Contains(vc.CptCode))
                {
                    // Exercise codes are handled here only when they are not the visit's chosen
                    // exercise code. That one is rendered with its exercise list in the loop
                    // further down.
                    if (!ExerciseCodes.Contains(vc.CptCode) || (ExerciseCodes.Contains(vc.CptCode) && vc.CptCode != cb.ExerciseCode))
                    {
                        if (!excluded_codes.Contains(vc.CptCode)) excluded_codes.Add(vc.CptCode);
                        // Despite its name, this flag means therapy was performed. It is later
                        // passed as has_therapy to TherapyStamp.
                        positiveOrtho = true;
                        // Collects the visit's modalities recorded under this charge's code.
                        // GetModalityHtml then totals them into one entry.
                        var modList = VisitHelpers.GetModalityByCptCode(vd.ModalityList, vc.CptCode);
                        // An empty code makes GetModalityHtml print only the title-cased
                        // description, which is how showCode is applied here.
                        s = GetModalityHtml(vd, showCode ? vc.CptCode : "", vc.Description, modList);
                        if (s.Length > 0)
                        {
                            morePerformed.Add(s);
                        }
                    }
                }
            }
            // Modalities marked DoNotBill have no charge line, so they are listed straight from
            // the modality list when confirmed as performed.
            foreach (var vm in vd.ModalityList.Where(x => VisitHelpers.ModalityConfirmed(vd.GetVisitStatus(false), vd.ByPassTherapyLog, false, x.Performed) && x.DoNotBill == true))
            {
                // The modality's own code is always passed, so these lines show the code even when
                // ehrSoapCpt is off. They do not set positiveOrtho.
                s = GetModalityHtml(vd, vm.CptCode, vm.Name, new List<VisitModality>() { vm });
                if (s.Length > 0)
                {
                    morePerformed.Add(s);
                }
            }

            // State for the exercise block. cptCode records the matched exercise code, goals and
            // notes build up over its modalities, and l gathers the lines nested under it.
            var cptCode = "";
            var goals = new List<string>();
            var notes = "";
            var loc = "";
            s = "";
            var l = new List<string>();

            // Only the first charge that matches the exercise code is rendered, because of the
            // break at the end of this block.
            foreach (var vc in cb.ChargeList)
            {
                // cb.ExerciseCode comes from the billing calculation. The earlier modality pass
                // skipped this code so it is rendered here with its exercises.
                if (vc.CptCode.IsEqual(cb.ExerciseCode))
                {
                    positiveOrtho = true;
                    if (!excluded_codes.Contains(vc.CptCode)) excluded_codes.Add(vc.CptCode);
                    cptCode = vc.CptCode;
                    if (showCode)
                    {
                        s = vc.CptCode + " - " + vc.Description.TitleCase();
                    }
                    else
                    {
                        s = vc.Description.TitleCase();
                    }

                    // Finds the modalities recorded under the exercise code. Each confirmed one
                    // becomes a line with its units, value, locations, goals and notes.
                    var modList = VisitHelpers.GetModalityByCptCode(vd.ModalityList, vc.CptCode);
                    goals.Clear();
                    notes = "";

                    foreach (var vm in modList)
                    {

                        // Only modalities confirmed as performed for the visit status and
                        // therapy-log bypass setting are listed.
                        if (VisitHelpers.ModalityConfirmed(vd.GetVisitStatus(false), vd.ByPassTherapyLog, false, vm.Performed))
                        {
                            var sl = new List<string>();
                            // goals and notes build up across the code's modalities, so each later
                            // modality's bullets repeat the goals and notes gathered so far.
                            if (vm.Goals.Length > 0) goals.AddRange(vm.Goals.RemoveCommas(raw: false));
                            if (vm.Notes.Length > 0) notes += (notes.Length > 0 ? "\r\n" : "") + vm.Notes;

                            // Units are hidden on paper-log visits, where the paper log is the
                            // record of time.
                            if (!paper && vm.Units > 0)
                            {
                                sl.Add(vm.Units.ToString() + " " + vm.UnitType);
                            }
                            if (vm.Value.Length > 0)
                            {
                                sl.Add(vm.Value);
                            }
                            if (vm.Locations.Length > 0)
                            {
                                // ModalityLoc returns the location parts, joined here with commas,
                                // and can fill loc through ref. loc is added as its own bullet
                                // when set.
                                sl.Add(VisitHelpers.ModalityLoc(vm.Locations, ref loc).AddCommas(true));
                                if (loc.Length > 0)
                                {
                                    sl.Add(loc);
                                }
                            }
                            if (goals.Count > 0)
                            {
                                sl.Add("Goals: " + goals.AddCommas(true));
                            }
                            if (notes.Length > 0)
                            {
                                sl.Add(SoapBold("Notes: " + notes.Replace("\r\n", Br), false));
                            }
                            if (sl.Count > 0)
                            {
                                // A modality with details becomes its name with the details
                                // nested. One without details is listed by name alone.
                                l.Add(vm.Name + GetBulletList(sl));
                            }
                            else
                            {
                                l.Add(vm.Name);
                            }
                        }

                    }
                    break;
                }
            }

            // Exercises are added only when an exercise charge was found. Exercises on a visit
            // without a billed exercise code are not listed here.
            if (s.Length > 0 && cptCode.Length > 0)
            {
                var ml = new List<string>();
                // 97150 is treated as the group exercise code. Any other exercise code is worded
                // "One-on-one".
                bool enter_ex = cptCode.IsEqual("97150");
                // vd.ExTime supplies the exercise minutes. On paper-log visits GetExerciseHtml
                // hides them.
                ml = GetExerciseHtml(vd, vd.ExTime, enter_ex, paper);
                l.AddRange(ml);
            }
            if (s.Length > 0 && l.Count > 0)
            {
                // The modality and exercise lines are nested under the exercise code line as one
                // entry.
                AddBulletList(ref s, l);
            }

            if (s.Length > 0)
            {
                morePerformed.Add(s);
            }

            // Therapy log notes appear only when a log exists for the visit.
            if (vd.TherapyLogID > 0 && vd.TherapyLog.Notes.Length > 0)
            {
                // SoapBold marks the label, and the notes nested below it are passed through
                // SoapBold as well.
                s = SoapBold("Therapy Notes", false);
                AddBulletList(ref s, new List<string>() { SoapBold(vd.TherapyLog.Notes, false) });
                morePerformed.Add(s);
            }

            // The stamp is considered only when at least one treatment line exists. A visit with
            // no treatment gets no stamp.
            if (morePerformed.Count > 0)
            {
                isUpdated = false;
                s = "";
                // When the therapy log is bypassed, the paper-log setting decides whether a stamp
                // is shown: never, only when the exercise code is 97110, or always when timed
                // modalities exist. Otherwise a stamp needs a log start time and timed modalities.
                if (vd.ByPassTherapyLog)
                {
                    if (vd.Db.PaperLogSetting == CydeVo.PaperLogOption.Never)
                    {
                        isUpdated = false;
                    }
                    else if (vd.Db.PaperLogSetting == CydeVo.PaperLogOption.ExerciseOnly)
                    {
                        isUpdated = cptCode.IsEqual("97110");
                    }
                    else if (vd.Db.PaperLogSetting == CydeVo.PaperLogOption.Always)
                    {
                        isUpdated = vd.HasTimedModalities;
                    }
                }
                else
                {
                    if (vd.TherapyLogStartTime.HasValue && vd.HasTimedModalities)
                    {
                        isUpdated = true;
                    }
                }

                if (isUpdated)
                {
                    // positiveOrtho is true only when a billed modality or the exercise code was
                    // rendered above.
                    s = TherapyStamp(positiveOrtho, vd.PaperLog, vd.TherapyLog);
                }
                if (s.Length > 0)
                {
                    morePerformed.Add(s);
                }
            }

            // Anything billed but not handled above is listed plainly, so every charge appears in
            // the note once.
            foreach (var vc in cb.ChargeList)
            {
                // Charges with an empty code are skipped here, since excluded_codes matching
                // cannot identify them.
                if (vc.CptCode.Length > 0 && !excluded_codes.Contains(vc.CptCode))
                {
                    if (!showCode)
                    {
                        s = vc.Description.TitleCase();
                    }
                    else
                    {
                        s = vc.CptCode + " - " + vc.Description.TitleCase();
                    }
                    morePerformed.Add(s);
                }
            }

            s = "";
            if (morePerformed.Count > 0)
            {
                list.Add(new DivFormat(css_bold, "Treatment Provided"));

                // s is rebuilt as one ul that holds every treatment line in order.
                HtmlHelpers.Ul(ref s);
                foreach (var st in morePerformed)
                {
                    // Stamp entries already carry their own li from TherapyStamp. Wrapping them in
                    // another li would nest them.
                    if (st.StartsWith(Formatting.Stamp("therapyStampStart")))
                    {
                        // Stamp entries are appended as they are, because TherapyStamp already
                        // wrapped the line in its own li between the markers.
                        s = s + st;
                    }
                    else
                    {
                        SoapHelpers.Li(ref s, st);
                    }
                }
                HtmlHelpers.EndUl(ref s);

                // The whole treatment list is a single text block under the bold "Treatment
                // Provided" header.
                list.Add(new DivFormat(css_text, s));

                s = "";
                // "yes" and "none" both produce the no-incident sentence. Any other value gives an
                // empty text div, which still takes a line in the note.
                switch (vd.TrtWoIncident.ToLower())
                {
                    case "yes":
                    case "none": { s = "The patient completed treatment without incident."; break; }
                    // The incident text comes from the AftTreatIncident visit value. When that
                    // value is empty, the sentence ends after the colon.
                    case "no": { s = "An incident occurred during treatment: " + vd.GetVisitValue("AftTreatIncident"); break; }
                }
                list.Add(new DivFormat(css_text, s));

                // A trailing line break separates the treatment block from what follows.
                list.Add(new DivFormat(css_text, Br));
            }

            return list;
        }

        /// <summary>
        /// Builds the therapy time line, wrapped between start and end stamp markers so it can be
        /// found and replaced later. With has_therapy false only the two markers are returned.
        /// </summary>
        public static string TherapyStamp(bool has_therapy, bool paper, TherapyLogData TherapyLog)
        {
            // Stays empty when has_therapy is false, so only the start and end markers are
            // returned.
            var checkSignature = "";
            if (has_therapy)
            {
                if (paper)
                {
                    // A paper log takes priority over an electronic log, even a signed one. The
                    // line points the reader to the paper record.
                    checkSignature = SoapBold("Please see paper therapy log for further details");
                }
                else if (TherapyLog != null && TherapyLog.Signed && TherapyLog.SignText.Length > 0)
                {
                    string timeIn, timeOut; 
                    var totalTime = "";

                    timeIn = TherapyLog.StartTime;
                    timeOut = TherapyLog.EndTime;
                    // TotalTime is in seconds. For example, 1800 is passed as a 30-minute
                    // TimeSpan.
                    if (TherapyLog.TotalTime > 0)
                    {
                        // GetTotalTime formats the span. When TotalTime is 0, nothing follows
                        // "Total Time - " in the line.
                        totalTime = Methods.GetTotalTime(new TimeSpan(0, 0, TherapyLog.TotalTime));
                    }

                    var signText = TherapyLog.SignText;
                    // A signed log with no time-in is treated as unfinished and falls through to
                    // the pending text.
                    if (timeIn.Length > 0)
                    {
                        // Example: time in "9:00", time out "9:30", 1800 seconds and a sign text
                        // give one bold line that ends with "Signed: " and the sign text.
                        checkSignature = SoapBold("Therapy Time In - " + timeIn + ", Time Out - " + timeOut + ", Total Time - " + totalTime + ", Signed: " + signText);
                    }
                }
                // Therapy with no paper log and no signed, timed log shows a pending placeholder,
                // so the missing signature is visible.
                if (checkSignature.Length == 0)
                {
                    // The second argument italicises the pending line. SoapBold passes it to
                    // Formatting.SoapBold.
                    checkSignature = SoapBold("This line pending completion of therapy", true);
                }
            }

            // The markers come from Formatting.Stamp. GetProcedureHtml checks for the start marker
            // to avoid wrapping this entry in a second li.
            return Formatting.Stamp("therapyStampStart") + (checkSignature.Length > 0 ? HtmlHelpers.GetLi(checkSignature) : "") + Formatting.Stamp("therapyStampEnd");
        }

        /// <summary>
        /// Groups range-of-motion results by body region and lists each region's tests in the
        /// database's test order. Returns null when no result has data.
        /// </summary>
        public static DivFormat GetRomHtml(IEhrDataAccess db, List<ExamRom> rom_list, bool extremity = false, bool RestrictedOnly = false)
        {
            var list = new List<DivFormat>();
            // IdAndDesc is used as a region record: ID is the RegionID, Code is the first joint
            // name found, and Description receives the built bullet list.
            var joints = new List<IdAndDesc>();
            var l = new List<string>();

            // The database's joint order sets the order in which regions are labelled and listed.
            foreach (var j in db.GetRomJointList())
            {
                foreach (var r in rom_list.Where(x => CydeVo.Extensions.IsEqual(x.Joint, j.Name) && x.HasData()))
                {
                    // Joints sharing a RegionID are merged. The first joint name found for the
                    // region labels it and is used below to match results, so results stored under
                    // other joint names of that region are not listed.
                    if (!joints.Any(x => x.ID == j.RegionID))
                    {
                        joints.Add(new IdAndDesc(j.RegionID, j.Name, ""));
                    }
                }
            }

            // Second pass: builds each region's sentences from the tests the database lists for
            // that region.
            for (int i = 0; i <= joints.Count - 1; i++)
            {
                l = new List<string>();
                // Tests come from the database list filtered by region, so a result whose test is
                // not in that list is not shown.
                foreach (var t in db.GetRomTestList().Where(x => x.RegionID == joints[i].ID))
                {
                    foreach (var r in rom_list.Where(x => CydeVo.Extensions.IsEqual(x.Joint, joints[i].Code) && CydeVo.Extensions.IsEqual(x.Test, t.Name)))
                    {
                        // AddRomStmt returns no sentence or one sentence per result, with
                        // RestrictedOnly dropping normal ones.
                        l.AddRange(AddRomStmt(db, r, RestrictedOnly));
                    }
                }
                if (l.Count > 0)
                {
                    // A region whose results produced nothing keeps an empty Description, but in
                    // the non-extremity layout it still gets its label.
                    joints[i].Description = GetBulletList(l);
                }
            }
            if (joints.Count > 0)
            {
                list.Add(new DivFormat(css_bold, "Range of Motion Evaluation"));
                var dl = "";
                // Extremity sections are already per joint, so no joint label is added.
                if (extremity)
                {
                    foreach (var j in joints)
                    {
                        dl += j.Description;
                    }
                }
                else
                {
                    HtmlHelpers.Ul(ref dl);
                    foreach (var j in joints)
                    {
                        // Inside each li, the joint name and its bullet list are separated by
                        // CRLF.
                        SoapHelpers.Li(ref dl, j.Code + "\r\n" + j.Description);
                    }
                    HtmlHelpers.EndUl(ref dl);
                }
                // The header is built into this DivFormat, so the css_bold item added to list
                // above is not part of the return value.
                return new DivFormat(css_text, HtmlHelpers.GetDivFormat(css_bold, "Range of Motion Evaluation") + dl);
            }
            // Callers check for null, so a visit with no range-of-motion data adds no block.
            return null;
        }

        /// <summary>
        /// Builds "Postural Analysis" from measures grouped by region: 1 head/cervical, 2 thoracic,
        /// 3 lumbar/pelvic, 4 foot/ankle, then short-leg readings from any region. Returns an empty
        /// list when nothing was recorded.
        /// </summary>
        public static List<DivFormat> GetPostureHtml(List<ExamPostureMeasure> PostureMeasureList)
        {
            // Collects one line per abnormal posture reading, in region order and then by the
            // order of the measures within each region.
            var measures = new List<string>();

            var s = "";

            var list = new List<DivFormat>();
            // mark stays -1 when nothing normal or abnormal was seen, becomes 0 once a normal
            // reading is seen, and counts abnormal readings after that. Only mark == 0 with no
            // abnormal text gives the "All tests within normal limits" line.
            int mark = -1;
            foreach (var m in PostureMeasureList.Where(x => x.RegionID == 1))
            {
                // switch compares names with exact, case-sensitive matching, unlike the IsEqual
                // checks elsewhere, so a measure named "tilt" falls through and is ignored.
                switch (m.Name)
                {
                    case "Tilt":
                    case "Translation":
                        {
                            // VisitHelpers.Abnormal and Normal classify the side text. A side that
                            // is neither adds no line and leaves mark unchanged.
                            if (VisitHelpers.Abnormal(m.Side))
                            {
                                if (mark == -1)
                                {
                                    // The first abnormal reading sets 1 rather than adding to -1,
                                    // so mark can never land on 0, the all-normal state.
                                    mark = 1;
                                }
                                else
                                {
                                    mark += 1;
                                }
                                if (m.Name.IsEqual("Rotation"))
                                {
                                    s = "Head/Cervical";
                                }
                                else
                                {
                                    s = "Head";
                                }
                                // Example: side "Left", measure "Tilt", value "5" gives "Left Head
                                // Tilt 5". With no value the line ends at the measure name.
                                measures.Add(m.Side + " " + s + " " + m.Name + (m.Value.Length > 0 ? " " + m.Value : ""));
                                // continue skips the break, so the reading is not also checked as
                                // normal.
                                continue;
                            }
                            if (VisitHelpers.Normal(m.Side))
                            {
                                if (mark == -1)
                                {
                                    mark = 0;
                                }
                            }
                            // A normal or unclassified reading ends here with no text. Normal only
                            // moves mark from -1 to 0.
                            break;
                        }
                    case "Rotation":
                        {
                            if (VisitHelpers.Abnormal(m.Side))
                            {
                                if (mark == -1)
                                {
                                    mark = 1;
                                }
                                else
                                {
                                    mark += 1;
                                }
                                if (m.Name.IsEqual("Rotation"))
                                {
                                    s = "Head/Cervical";
                                }
                                else
                                {
                                    s = "Head";
                                }
                                measures.Add(m.Side + " " + s + " " + m.Name + (m.Value.Length > 0 ? " " + m.Value : ""));
                                continue;
                            }
                            if (VisitHelpers.Normal(m.Side))
                            {
                                if (mark == -1)
                                {
                                    mark = 0;
                                }
                            }
                            break;
                        }
                    case "AntHead":
                        {
                            if (VisitHelpers.Abnormal(m.Side))
                            {
                                if (mark == -1)
                                {
                                    mark = 1;
                                }
                                else
                                {
                                    mark += 1;
                                }
                                // Anterior head carriage has fixed wording without a region word.
                                // Example: side "Right", value "2" gives "Right Anterior Head
                                // Carriage 2".
                                measures.Add(m.Side + " Anterior Head Carriage" + (m.Value.Length > 0 ? " " + m.Value : ""));
                                continue;
                            }
                            if (VisitHelpers.Normal(m.Side))
                            {
                                if (mark == -1)
                                {
                                    mark = 0;
                                }
                            }
                            break;
                        }
                }
            }
            foreach (var m in PostureMeasureList.Where(x => x.RegionID == 2))
            {
                switch (m.Name)
                {
                    case "Tilt":
                    case "Translation":
                        {
                            if (VisitHelpers.Abnormal(m.Side))
                            {
                                if (mark == -1)
                                {
                                    mark = 1;
                                }
                                else
                                {
                                    mark += 1;
                                }

                                if (m.Name.IsEqual("Tilt"))
                                {
                                    s = "Shoulder/Thoracic";
                                }
                                else
                                {
                                    s = "Thoracic";
                                }
                                // Example: side "Right", measure "Tilt", no value gives "Right
                                // Shoulder/Thoracic Tilt".
                                measures.Add(m.Side + " " + s + " " + m.Name + (m.Value.Length > 0 ? " " + m.Value : ""));
                                continue;
                            }
                            if (VisitHelpers.Normal(m.Side))
                            {
                                if (mark == -1)
                                {
                                    mark = 0;
                                }
                            }
                            break;
                        }
                    case "Rotation":
                        {
                            if (VisitHelpers.Abnormal(m.Side))
                            {
                                if (mark == -1)
                                {
                                    mark = 1;
                                }
                                else
                                {
                                    mark += 1;
                                }

                                if (m.Name.IsEqual("Tilt"))
                                {
                                    s = "Shoulder/Thoracic";
                                }
                                else
                                {
                                    s = "Thoracic";
                                }
                                measures.Add(m.Side + " " + s + " " + m.Name + (m.Value.Length > 0 ? " " + m.Value : ""));
                                continue;
                            }
                            if (VisitHelpers.Normal(m.Side))
                            {
                                if (mark == -1)
                                {
                                    mark = 0;
                                }
                            }
                            break;
                        }
                    case "Kyphosis":
                        {
                            // Kyphosis and lordosis are judged by Value, not Side. "up" and "down"
                            // are worded "Increased" and "Decreased".
                            if (VisitHelpers.Abnormal(m.Value))
                            {
                                if (mark == -1)
                                {
                                    mark = 1;
                                }
                                else
                                {
                                    mark += 1;
                                }
                                // Example: Value "up" gives "Increased Thoracic Kyphosis". A value
                                // outside the four known words is printed as stored.
                                switch (m.Value.ToLower())
                                {
                                    case "up":
                                    case "increased": { s = "Increased"; break; }
                                    case "down":
                                    case "decreased": { s = "Decreased"; break; }
                                    default: { s = m.Value; break; }
                                }
                                measures.Add(s + " Thoracic " + m.Name);
                                continue;
                            }
                            if (VisitHelpers.Normal(m.Value))
                            {
                                if (mark == -1)
                                {
                                    mark = 0;
                                }
                            }
                            break;
                        }
                }
            }
            foreach (var m in PostureMeasureList.Where(x => x.RegionID == 3))
            {
                switch (m.Name)
                {
                    case "Tilt":
                    case "Translation":
                        {
                            if (VisitHelpers.Abnormal(m.Side))
                            {
                                if (mark == -1)
                                {
                                    mark = 1;
                                }
                                else
                                {
                                    mark += 1;
                                }
                                if (m.Name.IsEqual("Translation"))
                                {
                                    s = "Lumbar/Pelvic";
                                }
                                else
                                {
                                    s = "Pelvic";
                                }
                                // Example: side "Left", measure "Translation", value "2" gives
                                // "Left Lumbar/Pelvic Translation 2".
                                measures.Add(m.Side + " " + s + " " + m.Name + (m.Value.Length > 0 ? " " + m.Value : ""));
                                continue;
                            }
                            if (VisitHelpers.Normal(m.Side))
                            {
                                if (mark == -1)
                                {
                                    mark = 0;
                                }
                            }
                            break;
                        }
                    case "Rotation":
                        {
                            if (VisitHelpers.Abnormal(m.Side))
                            {
                                if (mark == -1)
                                {
                                    mark = 1;
                                }
                                else
                                {
                                    mark += 1;
                                }
                                if (m.Name.IsEqual("Translation"))
                                {
                                    s = "Lumbar/Pelvic";
                                }
                                else
                                {
                                    s = "Pelvic";
                                }
                                measures.Add(m.Side + " " + s + " " + m.Name + (m.Value.Length > 0 ? " " + m.Value : ""));
                                continue;
                            }
                            if (VisitHelpers.Normal(m.Side))
                            {
                                if (mark == -1)
                                {
                                    mark = 0;
                                }
                            }
                            break;
                        }
                    case "Lordosis":
                        {
                            if (VisitHelpers.Abnormal(m.Value))
                            {
                                if (mark == -1)
                                {
                                    mark = 1;
                                }
                                else
                                {
                                    mark += 1;
                                }
                                switch (m.Value.ToLower())
                                {
                                    case "up":
                                    case "increased": { s = "Increased"; break; }
                                    case "down":
                                    case "decreased": { s = "Decreased"; break; }
                                    default: { s = m.Value; break; }
                                }
                                // Example: Value "down" gives "Decreased Lumbar Lordosis", and
                                // "increased" gives "Increased Lumbar Lordosis".
                                measures.Add(s + " Lumbar " + m.Name);
                                continue;
                            }
                            if (VisitHelpers.Normal(m.Value))
                            {
                                if (mark == -1)
                                {
                                    mark = 0;
                                }
                            }
                            break;
                        }
                }
            }
            foreach (var m in PostureMeasureList.Where(x => x.RegionID == 4))
            {
                switch (m.Name)
                {
                    case "Left":
                    case "Right":
                        {
                            // For feet the measure name is the side, "Left" or "Right", and the
                            // value holds the finding.
                            if (VisitHelpers.Abnormal(m.Value))
                            {
                                if (mark == -1)
                                {
                                    mark = 1;
                                }
                                else
                                {
                                    mark += 1;
                                }
                                s = "Foot/Ankle";
                                // Example: measure "Left" with an abnormal value V gives "Left
                                // Foot/Ankle V".
                                measures.Add(m.Name + " " + s + " " + m.Value);
                                continue;
                            }
                            if (VisitHelpers.Normal(m.Value))
                            {
                                if (mark == -1)
                                {
                                    mark = 0;
                                }
                            }
                            break;
                        }
                }
            }

            // Short-leg readings are taken from every region, since they are matched by name only.
            foreach (var m in PostureMeasureList)
            {
                switch (m.Name)
                {
                    // Measures named Supinated and Pronated are worded as supine and prone short
                    // leg, judged by their side value.
                    case "Supinated":
                        {
                            if (VisitHelpers.Abnormal(m.Side))
                            {
                                if (mark == -1)
                                {
                                    mark = 1;
                                }
                                else
                                {
                                    mark += 1;
                                }
                                measures.Add(m.Side + " Supine Short Leg " + (m.Value.Length > 0 ? m.Value : ""));
                                continue;
                            }
                            if (VisitHelpers.Normal(m.Side))
                            {
                                if (mark == -1)
                                {
                                    mark = 0;
                                }
                            }
                            break;
                        }
                    case "Pronated":
                        {
                            if (VisitHelpers.Abnormal(m.Side))
                            {
                                if (mark == -1)
                                {
                                    mark = 1;
                                }
                                else
                                {
                                    mark += 1;
                                }
                                measures.Add(m.Side + " Prone Short Leg " + (m.Value.Length > 0 ? m.Value : ""));
                                continue;
                            }
                            if (VisitHelpers.Normal(m.Side))
                            {
                                if (mark == -1)
                                {
                                    mark = 0;
                                }
                            }

                            break;
                        }
                }
            }
            // With no lines but mark at 0, every classified reading was normal, which gives the
            // normal-limits bullet. mark at -1 means nothing was classified.
            if (measures.Count > 0 || mark == 0)
            {
                list.Add(new DivFormat(css_bold, "Postural Analysis"));
                if (measures.Count > 0)
                {
                    list.Add(new DivFormat(css_text, GetBulletList(measures)));
                }
                else
                {
                    list.Add(new DivFormat(css_text, GetBulletList(new List<string>() { "All tests within normal limits" })));
                }
            }

            // Scale readings are expected as exactly two pipe-separated weights, left then right.
            // Any other count is skipped. Example: "82|78" gives "Left - 82 lbs" and "Right - 78
            // lbs".
            measures = new List<string>();
            foreach (var m in PostureMeasureList)
            {
                if (m.Name.IsEqual("Bilateral Scales") && m.Value.Length > 0)
                {
                    // The scale value is split at the pipe. Only a value with exactly two parts is
                    // shown.
                    var kg = m.Value.RemovePipes();
                    if (kg.Count == 2)
                    {
                        measures.Add("Left - " + kg[0] + " lbs");
                        measures.Add("Right - " + kg[1] + " lbs");
                    }
                }
            }

            if (measures.Count > 0)
            {
                // The scales get their own bold header and are added even when no posture section
                // was produced.
                list.Add(new DivFormat(css_bold, "Bilateral Scales"));
                list.Add(new DivFormat(css_text, GetBulletList(measures)));
            }

            return list;
        }

        /// <summary>
        /// Plain-text version of GetPostureHtml with the same region rules. It returns "All tests
        /// within normal limits" whenever no line was produced, even if nothing was recorded.
        /// </summary>
        public static List<string> GetPostureText(List<ExamPostureMeasure> PostureMeasureList)
        {
            // Makes the same region passes with the same wording as GetPostureHtml, but each line
            // goes straight into the returned list as plain text.
            var list = new List<string>();
            var s = "";
            int mark = -1;
            foreach (var m in PostureMeasureList.Where(x => x.RegionID == 1))
            {
                switch (m.Name)
                {
                    case "Tilt":
                    case "Translation":
                        {
                            if (VisitHelpers.Abnormal(m.Side))
                            {
                                if (mark == -1)
                                {
                                    mark = 1;
                                }
                                else
                                {
                                    mark += 1;
                                }
                                if (m.Name.IsEqual("Rotation"))
                                {
                                    s = "Head/Cervical";
                                }
                                else
                                {
                                    s = "Head";
                                }
                                // Example: side "Left", measure "Translation", no value gives
                                // "Left Head Translation".
                                list.Add(m.Side + " " + s + " " + m.Name + (m.Value.Length > 0 ? " " + m.Value : ""));
                                continue;
                            }
                            if (VisitHelpers.Normal(m.Side))
                            {
                                if (mark == -1)
                                {
                                    mark = 0;
                                }
                            }
                            break;
                        }
                    case "Rotation":
                        {
                            if (VisitHelpers.Abnormal(m.Side))
                            {
                                if (mark == -1)
                                {
                                    mark = 1;
                                }
                                else
                                {
                                    mark += 1;
                                }
                                if (m.Name.IsEqual("Rotation"))
                                {
                                    s = "Head/Cervical";
                                }
                                else
                                {
                                    s = "Head";
                                }
                                list.Add(m.Side + " " + s + " " + m.Name + (m.Value.Length > 0 ? " " + m.Value : ""));
                                continue;
                            }
                            if (VisitHelpers.Normal(m.Side))
                            {
                                if (mark == -1)
                                {
                                    mark = 0;
                                }
                            }
                            break;
                        }
                    case "AntHead":
                        {
                            if (VisitHelpers.Abnormal(m.Side))
                            {
                                if (mark == -1)
                                {
                                    mark = 1;
                                }
                                else
                                {
                                    mark += 1;
                                }
                                // Example: side "Left", no value gives "Left Anterior Head
                                // Carriage".
                                list.Add(m.Side + " Anterior Head Carriage" + (m.Value.Length > 0 ? " " + m.Value : ""));
                                continue;
                            }
                            if (VisitHelpers.Normal(m.Side))
                            {
                                if (mark == -1)
                                {
                                    mark = 0;
                                }
                            }
                            break;
                        }
                }
            }
            foreach (var m in PostureMeasureList.Where(x => x.RegionID == 2))
            {
                switch (m.Name)
                {
                    case "Tilt":
                    case "Translation":
                        {
                            if (VisitHelpers.Abnormal(m.Side))
                            {
                                if (mark == -1)
                                {
                                    mark = 1;
                                }
                                else
                                {
                                    mark += 1;
                                }

                                if (m.Name.IsEqual("Tilt"))
                                {
                                    s = "Shoulder/Thoracic";
                                }
                                else
                                {
                                    s = "Thoracic";
                                }
                                // Example: side "Right", measure "Translation", value "3" gives
                                // "Right Thoracic Translation 3".
                                list.Add(m.Side + " " + s + " " + m.Name + (m.Value.Length > 0 ? " " + m.Value : ""));
                                continue;
                            }
                            if (VisitHelpers.Normal(m.Side))
                            {
                                if (mark == -1)
                                {
                                    mark = 0;
                                }
                            }
                            break;
                        }
                    case "Rotation":
                        {
                            if (VisitHelpers.Abnormal(m.Side))
                            {
                                if (mark == -1)
                                {
                                    mark = 1;
                                }
                                else
                                {
                                    mark += 1;
                                }

                                if (m.Name.IsEqual("Tilt"))
                                {
                                    s = "Shoulder/Thoracic";
                                }
                                else
                                {
                                    s = "Thoracic";
                                }

                                list.Add(m.Side + " " + s + " " + m.Name + (m.Value.Length > 0 ? " " + m.Value : ""));
                                continue;
                            }
                            if (VisitHelpers.Normal(m.Side))
                            {
                                if (mark == -1)
                                {
                                    mark = 0;
                                }
                            }
                            break;
                        }
                    case "Kyphosis":
                        {
                            if (VisitHelpers.Abnormal(m.Value))
                            {
                                if (mark == -1)
                                {
                                    mark = 1;
                                }
                                else
                                {
                                    mark += 1;
                                }
                                switch (m.Value.ToLower())
                                {
                                    case "up":
                                    case "increased": { s = "Increased"; break; }
                                    case "down":
                                    case "decreased": { s = "Decreased"; break; }
                                    default: { s = m.Value; break; }
                                }
                                // Example: Value "increased" gives "Increased Thoracic Kyphosis",
                                // the same wording as the HTML version.
                                list.Add(s + " Thoracic " + m.Name);
                                continue;
                            }
                            if (VisitHelpers.Normal(m.Value))
                            {
                                if (mark == -1)
                                {
                                    mark = 0;
                                }
                            }
                            break;
                        }
                }
            }
            foreach (var m in PostureMeasureList.Where(x => x.RegionID == 3))
            {
                switch (m.Name)
                {
                    case "Tilt":
                    case "Translation":
                        {
                            if (VisitHelpers.Abnormal(m.Side))
                            {
                                if (mark == -1)
                                {
                                    mark = 1;
                                }
                                else
                                {
                                    mark += 1;
                                }
                                if (m.Name.IsEqual("Translation"))
                                {
                                    s = "Lumbar/Pelvic";
                                }
                                else
                                {
                                    s = "Pelvic";
                                }
                                // Example: side "Right", measure "Tilt", no value gives "Right
                                // Pelvic Tilt".
                                list.Add(m.Side + " " + s + " " + m.Name + (m.Value.Length > 0 ? " " + m.Value : ""));
                                continue;
                            }
                            if (VisitHelpers.Normal(m.Side))
                            {
                                if (mark == -1)
                                {
                                    mark = 0;
                                }
                            }
                            break;
                        }
                    case "Rotation":
                        {
                            if (VisitHelpers.Abnormal(m.Side))
                            {
                                if (mark == -1)
                                {
                                    mark = 1;
                                }
                                else
                                {
                                    mark += 1;
                                }
                                if (m.Name.IsEqual("Translation"))
                                {
                                    s = "Lumbar/Pelvic";
                                }
                                else
                                {
                                    s = "Pelvic";
                                }
                                list.Add(m.Side + " " + s + " " + m.Name + (m.Value.Length > 0 ? " " + m.Value : ""));
                                continue;
                            }
                            if (VisitHelpers.Normal(m.Side))
                            {
                                if (mark == -1)
                                {
                                    mark = 0;
                                }
                            }
                            break;
                        }
                    case "Lordosis":
                        {
                            if (VisitHelpers.Abnormal(m.Value))
                            {
                                if (mark == -1)
                                {
                                    mark = 1;
                                }
                                else
                                {
                                    mark += 1;
                                }
                                switch (m.Value.ToLower())
                                {
                                    case "up":
                                    case "increased": { s = "Increased"; break; }
                                    case "down":
                                    case "decreased": { s = "Decreased"; break; }
                                    default: { s = m.Value; break; }
                                }
                                // Example: Value "up" gives "Increased Lumbar Lordosis".
                                list.Add(s + " Lumbar " + m.Name);
                                continue;
                            }
                            if (VisitHelpers.Normal(m.Value))
                            {
                                if (mark == -1)
                                {
                                    mark = 0;
                                }
                            }
                            break;
                        }
                }
            }
            foreach (var m in PostureMeasureList.Where(x => x.RegionID == 4))
            {
                switch (m.Name)
                {
                    case "Left":
                    case "Right":
                        {
                            if (VisitHelpers.Abnormal(m.Value))
                            {
                                if (mark == -1)
                                {
                                    mark = 1;
                                }
                                else
                                {
                                    mark += 1;
                                }
                                s = "Foot/Ankle";
                                // Example: measure "Right" with an abnormal value V gives "Right
                                // Foot/Ankle V".
                                list.Add(m.Name + " " + s + " " + m.Value);
                                continue;
                            }
                            if (VisitHelpers.Normal(m.Value))
                            {
                                if (mark == -1)
                                {
                                    mark = 0;
                                }
                            }
                            break;
                        }
                }
            }
            foreach (var m in PostureMeasureList)
            {
                switch (m.Name)
                {
                    case "Supinated":
                        {
                            if (VisitHelpers.Abnormal(m.Side))
                            {
                                if (mark == -1)
                                {
                                    mark = 1;
                                }
                                else
                                {
                                    mark += 1;
                                }
                                // The short-leg lines are matched by name from every region, as in
                                // the HTML version.
                                list.Add(m.Side + " Supine Short Leg " + (m.Value.Length > 0 ? m.Value : ""));
                                continue;
                            }
                            if (VisitHelpers.Normal(m.Side))
                            {
                                if (mark == -1)
                                {
                                    mark = 0;
                                }
                            }
                            break;
                        }
                    case "Pronated":
                        {
                            if (VisitHelpers.Abnormal(m.Side))
                            {
                                if (mark == -1)
                                {
                                    mark = 1;
                                }
                                else
                                {
                                    mark += 1;
                                }
                                list.Add(m.Side + " Prone Short Leg " + (m.Value.Length > 0 ? m.Value : ""));
                                continue;
                            }
                            if (VisitHelpers.Normal(m.Side))
                            {
                                if (mark == -1)
                                {
                                    mark = 0;
                                }
                            }

                            break;
                        }
                }
            }

            foreach (var m in PostureMeasureList)
            {
                if (m.Name.IsEqual("Bilateral Scales") && m.Value.Length > 0)
                {
                    var kg = m.Value.RemovePipes();
                    if (kg.Count == 2)
                    {
                        // Both sides go on one line here, unlike the two bullets in the HTML
                        // version.
                        list.Add("Bilateral Scales: Left - " + kg[0] + " lbs, Right - " + kg[1] + " lbs");
                    }
                }
            }

            // Scale lines count as output, so a visit with only scale readings does not get the
            // normal-limits text.
            if (list.Count > 0)
            {
                return list;
            }

            return new List<string> { "All tests within normal limits" };
        }

        /// <summary>
        /// Builds "Neurological Review" from neuro observations and the per-vertebra myotome,
        /// dermatome and reflex results. Reflex values use -1 for "not recorded".
        /// </summary>
        public static List<DivFormat> GetNeuroHtml(List<CodeAndDesc> observations, List<ExamVertebrae> vertebrae, bool PositiveOnly = false)
        {
            var list = new List<DivFormat>();
            var nf = new List<string>();
            
            // Observations with an empty description are skipped before AddNeuroObsStmt sees them.
            foreach (var o in observations)
            {
                if (o.Description.Length > 0)
                {
                    SoapHelpers.AddNeuroObsStmt(ref nf, o, PositiveOnly);
                }
            }

            var myo_values = new List<string>();
            foreach (var v in vertebrae)
            {
                // Only vertebrae with the Myo flag set are passed on. AddMyoStmt then decides
                // whether the level is printed.
                if (v.Myo)
                {
                    SoapHelpers.AddMyoStmt(ref myo_values, v, PositiveOnly);
                }
            }

            var dermo_values = new List<string>();
            foreach (var v in vertebrae)
            {
                // Only vertebrae with the Dermo flag set are considered. AddDermoStmt applies the
                // PositiveOnly rule.
                if (v.Dermo)
                {
                    SoapHelpers.AddDermoStmt(ref dermo_values, v, PositiveOnly);
                }
            }

            var reflex_values = new List<string>();

            // Declared once and reassigned for each vertebra with the Reflex flag set.
            int wnl; int left; int right;
            foreach (var v in vertebrae)
            {
                if (v.Reflex)
                {
                    wnl = v.ReflexWnl; left = v.ReflexLeft; right = v.ReflexRight;
                    // With PositiveOnly, a reflex is listed only when its WNL flag is 0. Otherwise
                    // any recorded value or note lists it.
                    if (PositiveOnly && wnl == 0)
                    {
                        SoapHelpers.AddReflexStmt(ref reflex_values, v, left, right);
                    }
                    else if (wnl > -1 | left > -1 | right > -1 | v.ReflexNotes.Length > 0)
                    {
                        SoapHelpers.AddReflexStmt(ref reflex_values, v, left, right);
                    }
                }
            }

            var l = new List<string>();

            // Uses non-short-circuit |, which is harmless here because each operand is a plain
            // count comparison.
            if ((nf.Count > 0) | (myo_values.Count > 0) | (dermo_values.Count > 0) | (reflex_values.Count > 0))
            {
                list.Add(new DivFormat(css_bold, "Neurological Review"));

                if (nf.Count > 0)
                {
                    l.Add("Observations" + SoapHelpers.GetBulletList(nf));
                }

                if (myo_values.Count > 0)
                {
                    l.Add("Myotome Testing" + SoapHelpers.GetBulletList(myo_values));
                }

                if (dermo_values.Count > 0)
                {
                    l.Add("Dermatome Testing" + SoapHelpers.GetBulletList(dermo_values));
                }

                if (reflex_values.Count > 0)
                {
                    l.Add("Reflexes" + SoapHelpers.GetBulletList(reflex_values));
                }

                // Each subsection is one outer bullet holding its own nested list, in the fixed
                // order observations, myotomes, dermatomes, reflexes.
                list.Add(new DivFormat(css_text, GetBulletList(l)));
            }

            return list;
        }

        /// <summary>
        /// Sorts functional movement results into passed, passed with pain, failed because of pain,
        /// and failed with side or fail marks. Each test name is kept once per group, with the
        /// notes of the first entry seen.
        /// </summary>
        public static List<DivFormat> GetHsmsHtml(IEhrDataAccess db, List<ExamHsms> test_list, List<CodeAndDesc> ex_list)
        {
            // hsms gathers one entry per group or failed test. m is reused to build each group's
            // items.
            var hsms = new List<string>();
            var m = new List<string>();
            // sl holds tests failed because of pain, l those passed without pain, and tx those
            // passed with pain. Each keeps one entry per test name.
            var sl = new List<CodeAndDescription>();
            var l = new List<CodeAndDescription>();
            var tx = new List<CodeAndDescription>();
            var tests = new List<string>();

            // A result falls into the first group whose flags match, so a result that passed is
            // never counted as failed in this loop.
            foreach (var fm in test_list)
            {
                if (fm.Passed && !fm.Pain)
                {
                    // Duplicate test names are dropped, so the notes shown are those of the first
                    // entry with that name.
                    if (!l.Where(x => x.Code.IsEqual(fm.Test)).Any())
                    {
                        l.Add(new CodeAndDescription(fm.Test, fm.Notes));
                    }
                }
                else if (fm.Passed && fm.Pain)
                {
                    if (!tx.Where(x => x.Code.IsEqual(fm.Test)).Any())
                    {
                        tx.Add(new CodeAndDescription(fm.Test, fm.Notes));
                    }
                }
                else if (!fm.Passed && fm.Pain)
                {
                    if (!sl.Where(x => x.Code.IsEqual(fm.Test)).Any())
                    {
                        sl.Add(new CodeAndDescription(fm.Test, fm.Notes));
                    }
                }
                else if (fm.Left || fm.Right || fm.Fail)
                {
                    // Failed tests are collected by name only. Their detail lines are gathered
                    // later from test_list.
                    if (!tests.Contains(fm.Test)) tests.Add(fm.Test);
                }
            }
            foreach (var c in l)
            {
                if (c.Description.Length > 0)
                {
                    // A test with notes becomes the name with the notes nested below it. Otherwise
                    // it is listed by name alone.
                    m.Add(HtmlHelpers.GetBulletList(c.Code, new List<string>() { c.Description }));
                }
                else
                {
                    m.Add(c.Code);
                }
            }
            if (m.Count > 0)
            {
                // "test" becomes "tests" whenever the count is not 1.
                hsms.Add(HtmlHelpers.GetBulletList(string.Format("The following test{0} passed:", m.Count == 1 ? "" : "s"), m));
            }
            // Cleared so each group starts with no items from the previous group.
            m.Clear();
            foreach (var c in tx)
            {
                if (c.Description.Length > 0)
                {
                    m.Add(HtmlHelpers.GetBulletList(c.Code, new List<string>() { c.Description }));
                }
                else
                {
                    m.Add(c.Code);
                }
            }
            if (m.Count > 0)
            {
                hsms.Add(HtmlHelpers.GetBulletList(string.Format("Patient was able to perform the following test{0}, but with significant pain:", m.Count == 1 ? "" : "s"), m));
            }
            m.Clear();
            foreach (var c in sl)
            {
                if (c.Description.Length > 0)
                {
                    m.Add(HtmlHelpers.GetBulletList(c.Code, new List<string>() { c.Description }));
                }
                else
                {
                    m.Add(c.Code);
                }
            }
            if (m.Count > 0)
            {
                hsms.Add(HtmlHelpers.GetBulletList(string.Format("Patient was unable to perform the following test{0} due to pain:", m.Count == 1 ? "" : "s"), m));
            }
            foreach (var r in tests)
            {
                // Each failed test opens with "name: Failed". Its details come from every result
                // with that name that carries a side or fail mark.
                var t = r + ": Failed";
                var hl = new List<string>();
                foreach (var fm in test_list.Where(x => x.Test.IsEqual(r)))
                {
                    if (fm.Left || fm.Right || fm.Fail)
                    {
                        string lr = "";
                        if (fm.Left && fm.Right)
                        {
                            lr = "Left and Right";
                        }
                        else if (fm.Left)
                        {
                            lr = "Left";
                        }
                        else if (fm.Right)
                        {
                            lr = "Right";
                        }
                        // Example: observation "Knee valgus", Left only, notes "slight" gives
                        // "Knee valgus - Left - slight". Both sides give "Left and Right".
                        hl.Add(fm.Observation + (lr.Length > 0 ? " - " + lr : "") + (fm.Notes.Length > 0 ? " - " + fm.Notes : ""));
                    }
                }
                if (hl.Count > 0)
                {
                    // The explanation from ex_list, matched by test name, is added as the last
                    // bullet under a failed test.
                    var e = ex_list.Where(x => x.Code.IsEqual(r));
                    if (e.Any())
                    {
                        hl.Add(e.First().Description);
                    }
                    HtmlHelpers.AddBulletList(ref t, hl);
                }

                hsms.Add(t);
            }
            var list = new List<DivFormat>();
            if (hsms.Count > 0)
            {
                list.Add(new DivFormat(css_bold, "Functional Movement"));
                // All groups and failed tests share one bullet list under a bold "Functional
                // Movement" header.
                list.Add(new DivFormat(css_text, GetBulletList(hsms)));
            }

            return list;
        }

        /// <summary>
        /// Writes the ADL progress report to progress.html in the user's spool folder and opens it
        /// in a modal web form. Nothing is written or shown when no outcome data exists.
        /// </summary>
        public static void ViewOatProgressReport(IVisitData vd)
        {
            // The "Html Viewer" template wraps the report, and ReportHeader fills its header from
            // patient, visit date and provider.
            var s = vd.Db.GetHtmlTemplate("Html Viewer");
            s = HtmlHelpers.ReportHeader(s, "ADL Progress", vd.GetPatient().Patient, vd.VisitDate, vd.TreatProvID);
            var prog = false;
            // GetOatHtml returns either the ADL table alone or the questionnaire list.
            var dl = GetOatHtml(vd, ref prog);
            if (dl.Count > 0)
            {
                var html = "";
                // Without a $BODY$ placeholder in the template, html stays empty and an empty page
                // is written.
                if (s.Contains("$BODY$"))
                {
                    html = s.Replace("$BODY$", HtmlHelpers.ListToDivs(dl));
                }

                // The file name is fixed, so each call overwrites the previous progress.html in
                // the user's spool folder.
                var f = System.IO.Path.Combine(Constants.TheUser.SpoolPath, "progress.html");
                // The using statement closes the writer before the form loads the file, so the
                // form reads the finished page.
                using (StreamWriter outfile = new StreamWriter(f))
                    outfile.Write(HtmlHelpers.FormatHtml(html, true, false));

                // The form title includes the patient's name as prepared for forms.
                Constants.TheUser.MainPresenter.LoadWebFormModal("ADL Progress: " + vd.PatientNameForForm, f, 911, 533);
            }
        }

        /// <summary>
        /// Builds the exam section for one visit, in this order: onset, measurements, smoking,
        /// posture, neuro, functional movement, range of motion, orthopedics, palpation, additional
        /// findings, X-ray, disability scores, diagnoses and consent. A visit ID of 0 gives an
        /// empty list.
        /// </summary>
        public static List<DivFormat> ExamHtmlForVisit(IVisitData vd, string onsetDate)
        {
            var list = new List<DivFormat>();
            // A visit ID of 0 means there is no saved visit to read exam data from.
            if (vd.VisitID == 0) return list;
            var pid = vd.PatientID;
            // The onset date comes as preformatted text from the caller. GetNoteHtml instead
            // formats vd.OnsetDate itself.
            if (onsetDate.Length > 0)
            {
                list.Add(new DivFormat(css_text, Formatting.Bold("Episodic Onset Date:") + Nbsp + onsetDate));
                list.Add(new DivFormat("", Br));
            }
            // GetVitalArray gives the measurement lines for the patient on the visit date. An
            // empty list skips the header.
            var cl = VisitHelpers.GetVitalArray(vd.Db, pid, vd.VisitDate);
            if (cl.Count > 0)
            {
                list.Add(new DivFormat(css_bold, "Measurements"));
                list.Add(new DivFormat(css_text, SoapHelpers.GetBulletList(cl)));
            }
            cl = new List<string>();
            // The smoking list can be null, which skips the smoking section. The loop below picks
            // at most one entry.
            System.Collections.Generic.List<PatientSmokingStatus> ss = vd.Db.GetSmokingStatus(pid);
            if (ss != null)
            {
                foreach (var s in ss)
                {
                    // Only the first smoking entry dated on the visit day is used, because every
                    // branch breaks out of the loop. A prepared sentence takes priority over the
                    // option and cessation text.
                    if (s.StatusDate.Date == vd.VisitDate.Date)
                    {
                        if (s.Sentence.Length > 0)
                        {
                            cl.Add(s.Sentence);
                            break;
                        }
                        else
                        {
                            if (s.SmokingOption.Length > 0)
                            {
                                // The option text is added first. For smokers the cessation advice
                                // follows on a second bullet.
                                cl.Add(s.SmokingOption);
                            }
                            if (!s.Smoker)
                            {
                                break;
                            }
                            else
                            {
                                cl.Add("Cessation Advice: " + s.SmokingCessation);
                            }
                            break;
                        }
                    }
                }
            }
            if (cl.Count > 0)
            {
                list.Add(new DivFormat(css_bold, "Smoking Status"));
                list.Add(new DivFormat(css_text, GetBulletList(cl)));
            }
            // Posture, neuro and functional movement are added as their builders return them. Each
            // adds nothing when empty.
            list.AddRange(GetPostureHtml(vd.PostureMeasure));
            list.AddRange(GetNeuroHtml(vd.NeuroObsList, vd.VertebraeList, PositiveOnly: false));
            // Functional movement is added here without the Hsms setting and screen-date checks
            // that the objective section applies.
            list.AddRange(GetHsmsHtml(vd.Db, vd.GetHsmsList(), vd.Db.HsmsExplained));

            // GetRomHtml and GetOrthoHtml return null when empty, so only real blocks are added.
            var d = GetRomHtml(vd.Db, vd.GetRomList(false), false, false);
            if (d != null) list.Add(d);
            d = GetOrthoHtml(vd.Db, vd.GetOrthoList(), false, -1, true, false);
            if (d != null) list.Add(d);

            // Unlike the objective section, spinal palpations that share a name with extremity
            // palpations are not removed here.
            list.AddRange(GetPalpHtml(vd.GetPalpList(false).Where(x => x.HasData()).ToList(), vd.GetExPalps(), vd.GetSubluxList(), vd.GetLastPalpList(), vd.GetLastSubluxList()));
            var text = vd.GetText(Constants.AdditionalFindings);
            var l = new List<string>();
            if (text.Length > 0)
            {
                l.Add(text.RemoveLinkTags());
            }
            // Observations are formatted with spinal wording and follow the additional findings
            // text.
            l.AddRange(GetObsHtml(vd.GetObsList(), false));
            if (l.Count > 0)
            {
                // Additional findings get a header only when something else is already in the
                // list. Alone, they are shown as plain text, one bullet per line if there are
                // several lines. In that case observation entries in l are not shown.
                if (list.Count > 0)
                {
                    list.Add(new DivFormat(css_bold, "Additional Findings"));
                    list.Add(new DivFormat(css_text, GetBulletList(l)));
                }
                else if (text.RemoveLineFeed(false).Count == 1)
                {
                    list.Add(new DivFormat(css_text, text));
                }
                else
                {
                    list.Add(new DivFormat(css_text, GetBulletList(text.RemoveLineFeed(false))));
                }
            }

            string s0 = "";
            // A SHI ID of 0 triggers CheckShin before SHI is read. X-ray scores use -1 for "not
            // recorded".
            if (vd.ShinID == 0) vd.CheckShin();
            if (vd.SHI != null)
            {
                cl = new List<string>();
                if (vd.SHI.XraySagC > -1 || vd.SHI.XraySagL > -1)
                {
                    var nl = new List<string>();
                    // Li adds each X-ray heading as an item, and AddBulletList nests its cervical
                    // and lumbar lines under it.
                    SoapHelpers.Li(ref s0, "Sagittal Curve Alignment");
                    if (vd.SHI.XraySagC > -1)
                    {
                        // GetRenvatecDesc turns the stored score into the wording shown after the
                        // region label.
                        nl.Add("Cervical/Upper Thoracic: " + ShiHelpers.GetRenvatecDesc(vd.SHI.XraySagC, true));
                    }
                    if (vd.SHI.XraySagL > -1)
                    {
                        nl.Add("Lumbar/Lower Thoracic: " + ShiHelpers.GetRenvatecDesc(vd.SHI.XraySagL, true));
                    }
                    SoapHelpers.AddBulletList(ref s0, nl);
                }
                if (vd.SHI.XraySpineC > -1 || vd.SHI.XraySpineL > -1)
                {
                    var nl = new List<string>();
                    SoapHelpers.Li(ref s0, "AP Alignment");
                    if (vd.SHI.XraySpineC > -1)
                    {
                        nl.Add("Cervical/Upper Thoracic: " + ShiHelpers.GetRenvatecDesc(vd.SHI.XraySpineC, true));
                    }
                    if (vd.SHI.XraySpineL > -1)
                    {
                        nl.Add("Lumbar/Lower Thoracic: " + ShiHelpers.GetRenvatecDesc(vd.SHI.XraySpineL, true));
                    }
                    SoapHelpers.AddBulletList(ref s0, nl);
                }
                if (vd.SHI.XrayDegLatC > -1 || vd.SHI.XrayDegLatL > -1)
                {
                    var nl = new List<string>();
                    SoapHelpers.Li(ref s0, "Spinal Degeneration");
                    if (vd.SHI.XrayDegLatC > -1)
                    {
                        nl.Add("Cervical/Upper Thoracic: " + ShiHelpers.GetRenvatecDesc(vd.SHI.XrayDegLatC, true));
                    }
                    if (vd.SHI.XrayDegLatL > -1)
                    {
                        nl.Add("Lumbar/Lower Thoracic: " + ShiHelpers.GetRenvatecDesc(vd.SHI.XrayDegLatL, true));
                    }
                    SoapHelpers.AddBulletList(ref s0, nl);
                }
            }
            if (s0.Length > 0)
            {
                list.Add(new DivFormat(css_bold, "X-ray Evaluation"));
                // WrapUl supplies the outer list around the X-ray items.
                list.Add(new DivFormat(css_text, Formatting.WrapUl(s0)));
            }

            if (vd.SHI != null)
            {
                // Disability scores of 0 are not shown, so a 0% score is treated as not taken.
                if (vd.SHI.Neck > 0)
                {
                    list.Add(new DivFormat(css_text, "Neck Pain Disability Score"));
                    s0 = ShiHelpers.PercDesc(vd.SHI.Neck);
                    // Example: Neck 40 gives "40%", followed by " - " and the PercDesc text when
                    // that text is not empty.
                    list.Add(new DivFormat(css_text, GetBulletList(new List<string>() { vd.SHI.Neck.ToString() + "%" + (s0.Length > 0 ? " - " + s0 : "") })));
                }
                if (vd.SHI.Oswestry > 0)
                {
                    list.Add(new DivFormat(css_text, "Oswestry Score"));
                    s0 = ShiHelpers.PercDesc(vd.SHI.Oswestry);
                    list.Add(new DivFormat(css_text, GetBulletList(new List<string>() { vd.SHI.Oswestry.ToString() + "%" + (s0.Length > 0 ? " - " + s0 : "") })));
                }
            }

            var l2 = new List<CodeAndDescription>();
            foreach (var d0 in vd.GetDiagList())
            {
                // Only ICD-10 diagnoses are listed. Other codes in the diagnosis list are ignored.
                if (d0.Icd10)
                {
                    l2.Add(new CodeAndDescription(d0.Code, d0.Description));
                }
            }
            // With an onset date but no ICD-10 codes, nothing is added here, because the inner
            // check needs at least one code.
            if (l2.Count > 0 || onsetDate.Length > 0)
            {
                if (l2.Count > 0)
                {
                    list.Add(new DivFormat(css_bold, "Current Diagnosis"));
                    var diag = "";
                    HtmlHelpers.Ul(ref diag);
                    if (onsetDate.Length > 0)
                    {
                        // The onset line comes first inside the diagnosis list. GetAssessmentHtml
                        // instead puts it after the diagnoses.
                        SoapHelpers.Li(ref diag, "Onset of Symptoms: " + onsetDate);
                    }
                    foreach (var c in l2)
                    {
                        // Example: description "Neck pain", code "M54.2" gives "Neck pain
                        // (M54.2)".
                        SoapHelpers.Li(ref diag, c.Description + " (" + c.Code + ")");
                    }
                    HtmlHelpers.EndUl(ref diag);
                    list.Add(new DivFormat(css_text, diag));
                }
            }

            var ic = vd.Db.GetInformedConsent(vd.PatientID, vd.VisitDate);
            if (ic != null && ic.Value.Length > 0)
            {
                // Here consent is wrapped in a paragraph. GetNoteHtml adds it as plain text.
                list.Add(new DivFormat(css_text, Formatting.Para(ic.Value)));
            }

            return list;
        }

        /// <summary>
        /// Li, AddBulletList and GetBulletList forward to HtmlHelpers, so list markup is built by
        /// one library throughout the class.
        /// </summary>
        private static void Li(ref string text, string value)
        {
            HtmlHelpers.Li(ref text, value);
        }

        private static void AddBulletList(ref string text, List<string> values)
        {
            HtmlHelpers.AddBulletList(ref text, values);
        }
        
        private static string GetBulletList(List<string> values)
        {
            return HtmlHelpers.GetBulletList(values);
        }

        /// <summary>
        /// Forwards to Formatting.SoapBold. italicize defaults to false.
        /// </summary>
        private static string SoapBold(string value, bool italicize = false)
        {
            return Formatting.SoapBold(value, italicize);
        }
        /// <summary>
        /// Th, Tr and Td build the table cells for the ADL progress table in GetOatHtml.
        /// </summary>
        private static string Th(string input, int colSpan = 1, bool alignLeft = false)
        {
            return Formatting.Th(input, colSpan, alignLeft);
        }
        private static string Tr(string input)
        {
            return Formatting.Tr(input);
        }
        private static string Td(string input)
        {
            return Formatting.Td(input);
        }

        /// <summary>
        /// "wnl" in any casing means within normal limits.
        /// </summary>
        private static bool Wnl(string input)
        {
            // Used by EvaluatePalp and EvaluateSublux to test severity words. An empty string is
            // not WNL.
            return input.IsEqual("wnl");
        }

        /// <summary>
        /// Returns the more severe of two severity words, ranked severe, moderate to severe,
        /// moderate, mild to moderate, mild. Unknown words rank below all of these, and two unknown
        /// words give "".
        /// </summary>
        private static string Worse(string renvatec1, string renvatec2)
        {
            // Checks run from most to least severe, so the first match is the worse word. Example:
            // ("mild", "moderate") fails the first two checks and returns "moderate".
            if (renvatec1.IsEqual("severe") || renvatec2.IsEqual("severe")) return "severe";
            if (renvatec1.IsEqual("moderate to severe") || renvatec2.IsEqual("moderate to severe")) return "moderate to severe";
            if (renvatec1.IsEqual("moderate") || renvatec2.IsEqual("moderate")) return "moderate";
            if (renvatec1.IsEqual("mild to moderate") || renvatec2.IsEqual("mild to moderate")) return "mild to moderate";
            if (renvatec1.IsEqual("mild") || renvatec2.IsEqual("mild")) return "mild";
            return "";
        }

        /// <summary>
        /// Outcome IDs 4 and 5 count a higher score as improvement. Every other outcome counts a
        /// lower score as improvement. An unchanged score is black.
        /// </summary>
        private static string GetProgressColor(OatProgress o)
        {
            // Example: OatID 4, Score 7, LastScore 5 gives green. With any other OatID the same
            // scores give red.
            if (o.OatID == 4 || o.OatID == 5)
            {
                if (o.Score > o.LastScore)
                {
                    return "green";
                }
                else if (o.Score < o.LastScore)
                {
                    return "red";
                }
                return "black";
            }
            else
            {
                if (o.Score < o.LastScore)
                {
                    return "green";
                }
                else if (o.Score > o.LastScore)
                {
                    return "red";
                }
                return "black";
            }
        }

        /// <summary>
        /// GetOatHtml is the only caller in this class. It needs this choice so unprocessed portal
        /// complaints are read.
        /// </summary>
        private static List<Complaint> GetProblemList(IVisitData vd)
        {
            // A new patient whose portal case history is not yet processed uses the new problem
            // list.
            if (vd.IsNP && vd.PortalID > 0 && !vd.CaseHistoryProcessed)
            {
                return vd.GetNewProblemList();
            }
            return vd.GetProblemList();
        }
        /// <summary>
        /// Maps exercise side codes l, r and b to wording. Any other value gives "".
        /// </summary>
        private static string SideDescription(string input)
        {
            // Example: an exercise with side "R" gives "right side", because IsEqual is used for
            // the match.
            if (CydeVo.Extensions.IsEqual(input, "l"))
            {
                return "left side";
            }
            else if (CydeVo.Extensions.IsEqual(input, "r"))
            {
                return "right side";
            }
            else if (CydeVo.Extensions.IsEqual(input, "b"))
            {
                return "bilaterally";
            }
            return "";
        }
        /// <summary>
        /// IDs above MaxNoteModuleType are custom modules. They are rendered from their stored HTML
        /// instead of a built-in builder.
        /// </summary>
        private static NoteModuleType GetNoteModuleType(int noteModuleId)
        {
            // IDs at or below the maximum are cast straight to the enum, including any ID with no
            // named member, which then matches no branch.
            if (noteModuleId > Constants.MaxNoteModuleType) return NoteModuleType.Invalid;
            return (NoteModuleType)noteModuleId;
        }
        /// <summary>
        /// Renders one configured note module. Built-in types map to the same builders used by the
        /// fixed-layout note, and each returns an empty list when it has nothing to show.
        /// </summary>
        private static List<DivFormat> GetNoteModuleHtml(VisitNoteModule nm, IVisitData vd)
        {
            // Starts empty. Each branch below adds to it or replaces it, and a module that matches
            // no branch returns it empty.
            var dl = new List<DivFormat>();

            // GetNoteModuleType runs again for each else-if. Only the first matching branch runs
            // for a module.
            if (GetNoteModuleType(nm.NoteModuleID) == NoteModuleType.Invalid)
            {
                // Custom modules are fetched from the visit by ID and description. A null module
                // or empty HTML adds nothing.
                var vnm = vd.GetNoteModule(nm.NoteModuleID, nm.Description);
                if (vnm != null && vnm.Html.Length > 0)
                {
                    dl.Add(new DivFormat(css_bold, vnm.Description));
                    dl.Add(new DivFormat(css_text, HtmlHelpers.RemoveLinkTags(vnm.Html)));
                }
            }
            else if (GetNoteModuleType(nm.NoteModuleID) == NoteModuleType.PreviousCaseHistory && vd.PortalID > 0)
            {
                // Reached only with a portal ID. The report object is disposed as soon as its HTML
                // has been added.
                using (var rpt = new CaseHistoryReport(vd.Db))
                {
                    if (vd.UseNewProblemList)
                    {
                        dl.AddRange(rpt.CreateHtml(vd.PortalID, vd.GetNewProblemList(), false, false));
                    }
                    else
                    {
                        dl.AddRange(rpt.CreateHtml(vd.PortalID, vd.GetProblemList(), false, false));
                    }
                }
            }
            else if (GetNoteModuleType(nm.NoteModuleID) == NoteModuleType.Problem)
            {
                // Resolved complaints are included on exam visits. The story is left out, since
                // the ChiefComplaint module shows it.
                dl = GetProblemHtml(vd, vd.Exam, IncludeStory: false);
                // Here the accident report needs both a case-history update and the auto accident
                // flag.
                if (vd.CaseHistoryUpdate && vd.AutoAccident)
                {
                    using (var rpt = new AutoAccidentReport(vd.PortalID, vd.PatientID))
                    {
                        dl.AddRange(rpt.ReportHtml());
                    }
                }
            }
            else if (GetNoteModuleType(nm.NoteModuleID) == NoteModuleType.ChiefComplaint)
            {
                // The visit story is shown under a header named by Constants.Story, with link tags
                // stripped before paragraphs are formed.
                var text = vd.GetText(Constants.Story);
                if (text.Length > 0)
                {
                    dl.Add(new DivFormat(css_bold, Constants.Story));
                    dl.Add(new DivFormat(css_text, Extensions.FormatPara(text.RemoveLinkTags())));
                }
            }
            else if (GetNoteModuleType(nm.NoteModuleID) == NoteModuleType.LocalizedPalpation)
            {
                // Only palpations with data are kept before extremity names are filtered out.
                var palpList = vd.GetPalpList(false).Where(x => x.HasData()).ToList();
                var exPalps = vd.GetExPalps();

                // The loop runs backwards so RemoveAt does not shift the indexes still to be
                // visited. Spinal palpations that share a name with an extremity palpation are
                // dropped, so they are not listed twice.
                for (int i = palpList.Count - 1; i >= 0; i += -1)
                {
                    var palpName = palpList[i].Name;
                    foreach (var ep in exPalps)
                    {
                        if (ep.ExPalps.Any(x => CydeVo.Extensions.IsEqual(x.Name, palpName)))
                        {
                            palpList.RemoveAt(i);
                            break;
                        }
                    }
                }

                dl.AddRange(GetPalpHtml(palpList, exPalps, vd.GetSubluxList(), vd.GetLastPalpList(), vd.GetLastSubluxList()));
            }
            else if (GetNoteModuleType(nm.NoteModuleID) == NoteModuleType.RangeOfMotion)
            {
                // Same call as the fixed layout: spinal results, joint labels kept, normal results
                // included.
                var d1 = GetRomHtml(vd.Db, vd.GetRomList(false), false, false);
                if (d1 != null) dl.Add(d1);
            }
            else if (GetNoteModuleType(nm.NoteModuleID) == NoteModuleType.PosturalAnalysis)
            {
                // Posture returns an empty list when nothing was recorded, so AddRange is safe
                // without a check.
                dl.AddRange(GetPostureHtml(vd.PostureMeasure));
            }
            else if (GetNoteModuleType(nm.NoteModuleID) == NoteModuleType.FunctionalMovementScreen)
            {
                // Functional movement appears only when the feature is on and the screen was done
                // on this visit's date.
                if (vd.Db.Hsms && vd.HsmsVisitDate == vd.VisitDate)
                {
                    dl.AddRange(GetHsmsHtml(vd.Db, vd.GetHsmsList(), vd.Db.HsmsExplained));
                }
            }
            else if (GetNoteModuleType(nm.NoteModuleID) == NoteModuleType.OrthopedicTest)
            {
                // -1 follows the EhrIncludeOrthoTestDesc setting for test descriptions. The header
                // is included.
                var d1 = GetOrthoHtml(vd.Db, vd.GetOrthoList(), false, -1, true, false);
                if (d1 != null) dl.Add(d1);
            }
            else if (GetNoteModuleType(nm.NoteModuleID) == NoteModuleType.NeuroExam)
            {
                // Neuro results are listed in full, not only positive ones.
                dl.AddRange(GetNeuroHtml(vd.NeuroObsList, vd.VertebraeList, PositiveOnly: false));
            }
            else if (GetNoteModuleType(nm.NoteModuleID) == NoteModuleType.Radiology)
            {
                var list = new List<string>();
                var text = "";
                // Renders the same X-ray and disability output as ExamHtmlForVisit.
                if (vd.ShinID == 0) vd.CheckShin();
                if (vd.SHI != null)
                {
                    if (vd.SHI.XraySagC > -1 || vd.SHI.XraySagL > -1)
                    {
                        // list is replaced for each X-ray subsection, so each heading nests only
                        // its own lines.
                        list = new List<string>();
                        SoapHelpers.Li(ref text, "Sagittal Curve Alignment");
                        if (vd.SHI.XraySagC > -1)
                        {
                            list.Add("Cervical/Upper Thoracic: " + ShiHelpers.GetRenvatecDesc(vd.SHI.XraySagC, true));
                        }
                        if (vd.SHI.XraySagL > -1)
                        {
                            list.Add("Lumbar/Lower Thoracic: " + ShiHelpers.GetRenvatecDesc(vd.SHI.XraySagL, true));
                        }
                        SoapHelpers.AddBulletList(ref text, list);
                    }
                    if (vd.SHI.XraySpineC > -1 || vd.SHI.XraySpineL > -1)
                    {
                        list = new List<string>();
                        SoapHelpers.Li(ref text, "AP Alignment");
                        if (vd.SHI.XraySpineC > -1)
                        {
                            list.Add("Cervical/Upper Thoracic: " + ShiHelpers.GetRenvatecDesc(vd.SHI.XraySpineC, true));
                        }
                        if (vd.SHI.XraySpineL > -1)
                        {
                            list.Add("Lumbar/Lower Thoracic: " + ShiHelpers.GetRenvatecDesc(vd.SHI.XraySpineL, true));
                        }
                        SoapHelpers.AddBulletList(ref text, list);
                    }
                    if (vd.SHI.XrayDegLatC > -1 || vd.SHI.XrayDegLatL > -1)
                    {
                        list = new List<string>();
                        SoapHelpers.Li(ref text, "Spinal Degeneration");
                        if (vd.SHI.XrayDegLatC > -1)
                        {
                            list.Add("Cervical/Upper Thoracic: " + ShiHelpers.GetRenvatecDesc(vd.SHI.XrayDegLatC, true));
                        }
                        if (vd.SHI.XrayDegLatL > -1)
                        {
                            list.Add("Lumbar/Lower Thoracic: " + ShiHelpers.GetRenvatecDesc(vd.SHI.XrayDegLatL, true));
                        }
                        SoapHelpers.AddBulletList(ref text, list);
                    }
                }
                if (text.Length > 0)
                {
                    dl.Add(new DivFormat(css_bold, "X-ray Evaluation"));
                    dl.Add(new DivFormat(css_text, Formatting.WrapUl(text)));
                }

                if (vd.SHI != null)
                {
                    if (vd.SHI.Neck > 0)
                    {
                        dl.Add(new DivFormat(css_text, "Neck Pain Disability Score"));
                        text = ShiHelpers.PercDesc(vd.SHI.Neck);
                        // Example: Neck 25 gives "25%", followed by " - " and PercDesc's text when
                        // that text is not empty.
                        dl.Add(new DivFormat(css_text, GetBulletList(new List<string>() { vd.SHI.Neck.ToString() + "%" + (text.Length > 0 ? " - " + text : "") })));
                    }
                    if (vd.SHI.Oswestry > 0)
                    {
                        dl.Add(new DivFormat(css_text, "Oswestry Score"));
                        text = ShiHelpers.PercDesc(vd.SHI.Oswestry);
                        dl.Add(new DivFormat(css_text, GetBulletList(new List<string>() { vd.SHI.Oswestry.ToString() + "%" + (text.Length > 0 ? " - " + text : "") })));
                    }
                }
            }
            else if (GetNoteModuleType(nm.NoteModuleID) == NoteModuleType.Observations)
            {
                var text = vd.GetText(Constants.AdditionalFindings);
                var list = new List<string>();
                if (text.Length > 0)
                {
                    // Each line of the additional findings becomes its own bullet here. The fixed
                    // layout keeps the text as one bullet.
                    list.AddRange(text.RemoveLinkTags().RemoveLineFeed(false));
                }
                list.AddRange(GetObsHtml(vd.GetObsList(), false));
                if (list.Count > 0)
                {
                    dl.Add(new DivFormat(css_bold, "Additional Findings"));
                    dl.Add(new DivFormat(css_text, GetBulletList(list)));
                }
            }
            else if (GetNoteModuleType(nm.NoteModuleID) == NoteModuleType.DiagnosisIcd10)
            {
                if (vd.GetDiagList().Count > 0)
                {
                    var details = new List<string>();
                    foreach (var dr in vd.GetDiagList())
                    {
                        if (dr.Icd10)
                        {
                            // Diagnoses are added through Extensions.AddToList as "description
                            // (code)".
                            Extensions.AddToList(details, dr.Description + " (" + dr.Code + ")", true);
                        }
                    }
                    if (details.Count > 0 || vd.OnsetDate.HasValue)
                    {
                        dl.Add(new DivFormat(css_bold, "Current Diagnosis"));
                        // The onset line is added after the diagnoses, so it ends the list.
                        if (vd.OnsetDate.HasValue) details.Add("Onset of Symptoms: " + vd.OnsetDate.Value.NiceDate());
                        if (details.Count > 0)
                        {
                            dl.Add(new DivFormat(css_text, GetBulletList(details)));
                        }
                    }
                }
            }
            else if (GetNoteModuleType(nm.NoteModuleID) == NoteModuleType.ActivitiesOfDailyLiving)
            {
                // Assessment text typed by the user replaces the generated outcome summary.
                // Clearing the assessment stops it from being regenerated.
                if (vd.Assessment.Length > 0)
                {
                    // FormatText on the patient object formats the typed assessment before it is
                    // shown.
                    dl.Add(new DivFormat(css_text, vd.GetPatient().FormatText(vd.Assessment)));
                }
                else if (!vd.AssessmentCleared)
                {
                    var oat_only = false;
                    // oat_only reports whether the result is the ADL table or the questionnaire
                    // list, which picks the header below.
                    var dls = GetOatHtml(vd, ref oat_only);
                    if (dls.Count > 0)
                    {
                        if (oat_only)
                        {
                            dl.Add(new DivFormat(css_bold, "ADL Progress"));

                        }
                        else
                        {
                            dl.Add(new DivFormat(css_bold, "Outcome Assessments"));
                        }
                        dl.AddRange(dls);
                        dl.Add(new DivFormat("", Br));
                    }

                }
            }
            else if (GetNoteModuleType(nm.NoteModuleID) == NoteModuleType.TreatmentPlan)
            {
                if (vd.TpID > 0 && vd.TpComplete)
                {
                    // Same dating rule as GetNoteHtml's treatment plan section: entered or started
                    // on the visit date, or a "Treatment Plan" non-visit.
                    if ((vd.TpRec.VisitDateEntered.HasValue && vd.TpRec.VisitDateEntered == vd.VisitDate) || (vd.TpRec.StartDate.HasValue && vd.TpRec.StartDate == vd.VisitDate) || (vd.NoVisit && vd.NonVisitType == "Treatment Plan"))
                    {
                        var dls = TpHelpers.TpHtml(vd);
                        if (dls.Count > 0)
                        {
                            dl.Add(new DivFormat(css_header, "Treatment Plan"));
                            dl.AddRange(dls);
                            dl.Add(new DivFormat("", Br));
                        }
                    }
                }
            }
            else if (GetNoteModuleType(nm.NoteModuleID) == NoteModuleType.Therapy || GetNoteModuleType(nm.NoteModuleID) == NoteModuleType.Procedure || GetNoteModuleType(nm.NoteModuleID) == NoteModuleType.HomeExercise)
            {
                // Therapy, Procedure and HomeExercise all render the same blocks, so a layout with
                // more than one of them repeats the procedure and home exercise output.
                var dls = GetProcedureHtml(vd);
                if (dls.Count > 0)
                {
                    // The stamps mark where the procedure block starts and ends in the note so it
                    // can be found again later.
                    dl.Add(new DivFormat("", Formatting.Stamp("procedureStart")));
                    dl.AddRange(dls);
                    dl.Add(new DivFormat("", Formatting.Stamp("procedureEnd")));
                }
                // Home exercise follows the procedure end marker, outside the stamped block.
                var dls1 = GetHomeExerciseHtml(vd);
                if (dls1.Count > 0)
                    dl.AddRange(dls1);
            }
            else if (GetNoteModuleType(nm.NoteModuleID) == NoteModuleType.Followup)
            {
                // Plan text as typed. It is generated from the next appointment only when empty
                // and not cleared.
                var text = vd.GetText(Constants.Plan);
                // An empty plan is generated from the next appointment unless the user cleared the
                // plan for this visit.
                if (text.Length == 0)
                {
                    if (vd.NextAppt.HasValue && !vd.CheckVisitValue("PlanCleared"))
                    {
                        text = VisitHelpers.GetPlanFollowUp(vd.NextAppt);
                    }
                }
                if (text.Length > 0)
                {
                    dl.Add(new DivFormat(css_bold, "Follow-up Plan"));
                    // Link tags are stripped, then the plan text is split at pipes into one bullet
                    // per part.
                    dl.Add(new DivFormat(css_text, GetBulletList(text.RemoveLinkTags().RemovePipes())));
                }
                var list = new List<string>();
                // Treatment plan restrictions take priority. The visit's comma-separated
                // restrictions are used only when the plan has none.
                if (vd.TpID > 0)
                {
                    // Restriction values from the treatment plan, one bullet each.
                    foreach (var vr in vd.Db.GetTpValues(vd.TpID, "Restrictions"))
                    {
                        list.Add(vr.Value);
                    }
                }
                if (list.Count == 0)
                {
                    text = vd.GetVisitValue("Restrictions");
                    if (text.Length > 0)
                    {
                        // The visit's comma-separated restrictions are split into separate
                        // bullets.
                        list = text.RemoveCommas(raw: false);
                    }
                }
                if (list.Count > 0)
                {
                    dl.Add(new DivFormat(css_bold, "Restrictions"));
                    // The sentence starts with the patient's TitleLast value and introduces the
                    // restriction list.
                    dl.Add(new DivFormat(css_text, vd.GetPatient().TitleLast + " Is restricted from the following activities:"));
                    dl.Add(new DivFormat(css_text, GetBulletList(list)));
                }
                list = new List<string>();
                text = vd.GetVisitValue("Prognosis");
                if (text.Length > 0)
                {
                    list.Add(text);
                }
                if (list.Count > 0)
                {
                    dl.Add(new DivFormat(css_bold, "Prognosis"));
                    text = "";
                    foreach (var d0 in list)
                    {
                        // A single prognosis value is shown unchanged. Further values would be
                        // joined with a period and two spaces.
                        text += (text.Length > 0 ? ".  " : "") + d0;
                    }
                    dl.Add(new DivFormat(css_text, text));
                }
            }
            else if (GetNoteModuleType(nm.NoteModuleID) == NoteModuleType.Weight_Measurements)
            {
                // Same measurement lines as the objective section, for the patient on the visit
                // date.
                var cl = VisitHelpers.GetVitalArray(vd.Db, vd.PatientID, vd.VisitDate);
                if (cl.Count > 0)
                {
                    dl.Add(new DivFormat(css_bold, "Measurements"));
                    dl.Add(new DivFormat(css_text, GetBulletList(cl)));
                }
                cl = new List<string>();
                // Same smoking rule as the objective exam: the first entry dated on the visit day,
                // sentence first.
                System.Collections.Generic.List<PatientSmokingStatus> ss = vd.Db.GetSmokingStatus(vd.PatientID);
                if (ss != null)
                {
                    foreach (var s in ss)
                    {
                        if (s.StatusDate.Date == vd.VisitDate.Date)
                        {
                            if (s.Sentence.Length > 0)
                            {
                                cl.Add(s.Sentence);
                                break;
                            }
                            else
                            {
                                if (s.SmokingOption.Length > 0)
                                {
                                    cl.Add(s.SmokingOption);
                                }
                                if (!s.Smoker)
                                {
                                    break;
                                }
                                else
                                {
                                    cl.Add("Cessation Advice: " + s.SmokingCessation);
                                }
                                break;
                            }
                        }
                    }
                }
                if (cl.Count > 0)
                {
                    dl.Add(new DivFormat(css_bold, "Smoking Status"));
                    dl.Add(new DivFormat(css_text, GetBulletList(cl)));
                }
            }
            else if (GetNoteModuleType(nm.NoteModuleID) == NoteModuleType.Extremity)
            {
                // Extremity exams are listed by region and side before any child modules.
                var dls = GetExtremityHtml(vd);
                dl.AddRange(dls);

                // Child modules of the extremity module are appended after the extremity exams. A
                // bold title is followed by a Br unless the module's HTML starts with a paragraph.
                foreach (var mc in vd.Db.GetNoteModuleChildren(nm.NoteModuleID).Where(x => x.NoteModuleID > 0))
                {
                    var vmc = vd.GetNoteModule(mc.NoteModuleID, mc.Description);
                    if (vmc != null)
                    {
                        // Each child module's title is bold, and its HTML has blank entries
                        // removed by RemoveBlanks.
                        dl.Add(new DivFormat(css_text, SoapBold(vmc.Description) + (vmc.Html.StartsWith("<p>") ? "" : Br) + HtmlHelpers.RemoveBlanks(vmc.Html)));
                    }
                }
            }

            return dl;
        }

        /// <summary>
        /// Subjective section for fixed-layout notes. Visits with note modules use
        /// GetSubjectiveHtml2 instead, and non-visits have no subjective section.
        /// </summary>
        private static List<DivFormat> GetSubjectiveHtml(IVisitData vd)
        {
            // Non-visits get an empty list, so GetNoteHtml adds no Subjective header.
            if (vd.NoVisit) return new List<DivFormat>();

            if (vd.HasNoteModules)
                return GetSubjectiveHtml2(vd);

            var list = new List<DivFormat>();
            try
            {
                // text starts empty, so the progress sentence never gets the two-space separator.
                var text = "";

                // KioskTypeID 2 adds the "Subjective Progress Report" sentence, except on
                // case-history updates.
                if (!vd.CaseHistoryUpdate && vd.KioskTypeID == 2 && vd.ProblemList.Count > 0)
                {
                    text += (text.Length > 0 ? "  " : "") + "Today, " + vd.GetPatient().TitleLast + " completed a Subjective Progress Report.";
                }

                if (text.Length > 0)
                {
                    list.Add(new DivFormat(css_text, text));
                }


                List<DivFormat> dl;
                // New-patient or re-activation visits with a portal case history show the portal
                // report. Others list complaints from the visit.
                if (vd.IsNPorRA && vd.PortalID > 0)
                {
                    dl = new List<DivFormat>();
                    // The story is shown once before the portal report, with link tags stripped.
                    var story = vd.GetText(Constants.Story);
                    if (story.Length > 0)
                    {
                        dl.Add(new DivFormat(css_bold, "Story"));
                        dl.Add(new DivFormat(css_text, Extensions.FormatPara(Extensions.RemoveLinkTags(story))));
                    }

                    using (var rpt = new CaseHistoryReport(vd.Db))
                    {
                        // UseNewProblemList selects which complaint list feeds the case history
                        // report.
                        if (vd.UseNewProblemList)
                        {
                            dl.AddRange(rpt.CreateHtml(vd.PortalID, vd.GetNewProblemList(), false, false));
                        }
                        else
                        {
                            dl.AddRange(rpt.CreateHtml(vd.PortalID, vd.GetProblemList(), false, false));
                        }
                    }
                }
                else
                {
                    // Resolved complaints are included on exam visits. The visit story leads the
                    // list.
                    dl = GetProblemHtml(vd, vd.Exam, IncludeStory: true);
                    if (vd.AutoAccident)
                    {
                        // The accident report is built from the portal and patient IDs and
                        // disposed after its HTML is added.
                        using (var rpt = new AutoAccidentReport(vd.PortalID, vd.PatientID))
                        {
                            dl.AddRange(rpt.ReportHtml());
                        }
                    }
                }
                if (dl.Count > 0)
                {
                    list.AddRange(dl);
                }
                else
                {
                    // With no complaints a new patient gets "reports no complaints", and others
                    // get "reports no new complaints". The "no" sentence for a new patient
                    // contains two spaces, because the empty word is still placed between them.
                    list.Add(new DivFormat(css_text, string.Format("{0} reports no {1} complaints or injuries.", vd.GetPatient().TitleLast, (vd.IsNP ? "" : "new"))));
                }
            }
            catch (Exception ex)
            {
                // Errors are shown with the visit ID. Any blocks built before the error are
                // returned.
                Methods.DisplayEx(ex, "GetSubjectiveHtml." + vd.VisitID.ToString());
            }
            return list;
        }

        /// <summary>
        /// Turns an activity list and a severity word into a sentence. Example: ("ADL", "Lifting",
        /// "mild") gives "ADL - complaint has a mild affect performing these activities: lifting".
        /// With an empty list the sentence drops the activities.
        /// </summary>
        private static string SeverityStatement(string activityType, string value, string severity)
        {
            if (value.Length > 0)
            {
                // The severity word is matched lower-cased, so "Mild" and "mild" give the same
                // sentence.
                switch (severity.ToLower())
                {
                    case "mild":
                    case "moderate":
                    case "severe": { value = activityType + " - complaint has a " + severity.ToLower() + " affect performing these activities: " + value.ToLower(); break; }
                    // Only the "not at all" wording joins the activities with and through
                    // CommaStrToAndStr. The other cases print the list lower-cased as given.
                    case "not at all": { value = activityType + " - " + value.CommaStrToAndStr().ToLower() + " are presently unaffected by this complaint"; break; }
                    case "some": { value = activityType + " - complaint has some affect when performing these activities: " + value.ToLower(); break; }
                    case "moderately": { value = activityType + " - complaint moderately affects the following activities: " + value.ToLower(); break; }
                    case "frequently": { value = activityType + " - complaint frequently affects the ability to perform these activities: " + value.ToLower(); break; }
                    case "extremely": { value = activityType + " - complaint has an extreme affect when attempting to perform these activities: " + value.ToLower(); break; }
                    // An unknown severity word prints the label and the lower-cased activity list,
                    // without a severity phrase.
                    default: { value = activityType + " - " + value.ToLower(); break; }
                }
            }
            else
            {
                // Example without activities: ("Social/Recreational", "", "moderately") gives
                // "Social/Recreational - moderately affected by this complaint".
                switch (severity.ToLower())
                {
                    case "mild":
                    case "moderate":
                    case "severe": { value = activityType + " - complaint has a " + severity.ToLower() + " affect"; break; }
                    case "not at all": { value = activityType + " - presently unaffected by this complaint"; break; }
                    case "some": { value = activityType + " - complaint has some affect"; break; }
                    case "moderately": { value = activityType + " - moderately affected by this complaint"; break; }
                    case "frequently": { value = activityType + " - frequently affected by this complaint"; break; }
                    case "extremely": { value = activityType + " - extremely affected by this complaint"; break; }
                    default: { value = activityType + " - limited by this complaint"; break; }
                }
            }
            return value;
        }

        /// <summary>
        /// One severity with every location that had it. It is used to group findings such as "mild
        /// ... found at C3 and C4".
        /// </summary>
        class ObsExp
        {
            /// <summary>
            /// Starts with one location. GetObs finds the entry for a severity, so later locations
            /// with that severity are appended to it.
            /// </summary>
            public ObsExp(string severity, string location)
            {
                this.Severity = severity;
                Locations = new List<string> { location };
            }

            public string Severity { get; set; }
            public List<string> Locations { get; set; }
        }

        /// <summary>
        /// One location with the findings recorded there. Values and locations are paired by
        /// position, and a single value applies to every location.
        /// </summary>
        class LocationFindings
        {
            /// <summary>
            /// Example: location "C4" at index 1, values "mild,severe", name "Tenderness" gives the
            /// finding "severe tenderness".
            /// </summary>
            public LocationFindings(string location, int index, string renvatec_values, string finding_name)
            {
                Location = location;
                Findings = new List<string>();
                if (finding_name.Length > 0)
                {
                    // With no values the finding is the name alone, lower-cased.
                    if (renvatec_values.Length == 0 && finding_name.Length > 0)
                    {
                        Findings.Add(finding_name.ToLower());
                        return;
                    }
                    var values = renvatec_values.RemoveCommas(raw: false);
                    // When there are fewer values than locations, the first value is used.
                    // Example: value "mild", locations "C3,C4" give "mild <name>" for both.
                    if (values.Count == 1 || index > values.Count - 1)
                    {
                        // Example: a single value "mild" with locations "C3,C4" gives "mild
                        // tenderness" for both locations.
                        Findings.Add(values[0].ToLower() + " " + finding_name.ToLower());
                        return;
                    }
                    if (index <= values.Count - 1)
                    {
                        Findings.Add(values[index].ToLower() + " " + finding_name.ToLower());
                    }
                }
            }

            public string Location { get; set; }
            public List<string> Findings { get; set; }
        }

        /// <summary>
        /// One finding with the locations where it was recorded, paired by position with the
        /// comma-separated locations.
        /// </summary>
        class FindingLocations
        {
            /// <summary>
            /// index picks the location paired with this finding's value. When index is past the
            /// end of the location list, Locations starts empty.
            /// </summary>
            public FindingLocations(string name, string finding, int index, string locs)
            {
                Name = name;
                Finding = finding;
                Locations = new List<string>();
                if (locs.Length > 0 && index <= locs.RemoveCommas(raw: false).Count - 1)
                {
                    Locations.Add(locs.RemoveCommas(raw: false)[index].ToLower());
                }
            }

            public string Name { get; set; }
            public string Finding { get; set; }
            public List<string> Locations { get; set; }
        }

        /// <summary>
        /// Severity is matched with IsEqual. null means no entry exists yet for that severity.
        /// </summary>
        private static ObsExp GetObs(string severity, List<ObsExp> list)
        {
            var l = list.Where(x => x.Severity.IsEqual(severity));
            if (l.Any()) return l.First();
            return null;
        }

        /// <summary>
        /// Turns a single observation into sentences. Known names get fixed wording, leg-length
        /// values get position sentences, and others are shown by name, or by name, value and
        /// details for extremities.
        /// </summary>
        private static List<string> ObsExpression(ExamObs o, bool extremity)
        {
            var list = new List<string>();
            var tl = new List<ObsExp>();
            // ml holds the severity values and nl the locations, both split at commas and used by
            // the grouping below.
            var ml = o.Value.RemoveCommas(raw: false);
            var nl = o.Locations.RemoveCommas(raw: false);
            try
            {
                // Severities and locations are grouped only when both lists have the same length.
                // Otherwise tl stays empty, and the segment cases below add nothing.
                if (ml.Count > 0 && ml.Count == nl.Count)
                {
                    for (int i = 0; i <= ml.Count - 1; i++)
                    {
                        // Example: values "mild,mild,severe" with locations "C3,C4,C5" give one
                        // mild entry with C3 and C4, and one severe entry with C5.
                        var r = GetObs(ml[i], tl);
                        if (r == null)
                        {
                            tl.Add(new ObsExp(ml[i], nl[i]));
                        }
                        else
                        {
                            r.Locations.Add(nl[i]);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // The error is written to the log with the observation's name, value and
                // locations. The switch below still runs with whatever was grouped.
                Methods.WriteEx("ObsExpression", e.Message + "\r\n" + o.Name + "\r\n" + o.Value + "\r\n" + o.Locations);
            }
            // Names are matched lower-cased. Each named case returns at once, so the leg-length
            // and extremity wording never applies to these names.
            switch (o.Name.ToLower())
            {
                case "antalgic posture": { list.Add("Antalgic posture observed: " + o.Value); return list; }
                // Example: value "Mild" and name "Left Limp" give "Mild left limp".
                case "left limp": { list.Add(o.Value + " " + o.Name.ToLower()); return list; }
                case "right limp": { list.Add(o.Value + " " + o.Name.ToLower()); return list; }
                case "hypermobile segments":
                    {
                        foreach (var r in tl)
                        {
                            // One sentence per severity group. Its locations are joined by
                            // AddCommas and AddCommasWithAnd.
                            list.Add(string.Format("{0} hypermobile vertebral segments found at {1}", r.Severity, r.Locations.AddCommas(true).AddCommasWithAnd()));
                        }
                        return list;
                    }
                case "hypomobile segments":
                    {
                        foreach (var r in tl)
                        {
                            list.Add(string.Format("{0} hypomobile vertebral segments found at {1}", r.Severity, r.Locations.AddCommas(true).AddCommasWithAnd()));
                        }
                        return list;
                    }
                case "segmental joint dysfunction":
                    {
                        foreach (var r in tl)
                        {
                            list.Add(string.Format("{0} segmental joint dysfunction found at {1}", r.Severity, r.Locations.AddCommas(true).AddCommasWithAnd()));
                        }
                        return list;
                    }
                case "tender vertebral segments":
                    {
                        foreach (var r in tl)
                        {
                            list.Add(string.Format("{0} tender vertebral segments found at {1}", r.Severity, r.Locations.AddCommas(true).AddCommasWithAnd()));
                        }
                        return list;
                    }
                case "patient guarded":
                    {
                        // Severity words other than mild, moderate and severe add no sentence for
                        // a guarded patient.
                        switch (o.Value.ToLower())
                        {
                            case "mild": { list.Add("The patient appeared mildly guarded"); break; }
                            case "moderate": { list.Add("The patient appeared moderately guarded"); break; }
                            case "severe": { list.Add("The patient presented severely guarded"); break; }
                        }
                        return list;
                    }
            }
            // ModType leg_length is matched with IsEqual. Values outside the seven known positions
            // add nothing.
            if (o.ModType.IsEqual("leg_length"))
            {
                switch (o.Value.ToLower())
                {
                    case "wnl": { list.Add("Leg length was functionally normal"); break; }
                    case "prone left": { list.Add("In the prone position, left leg was functionally short"); break; }
                    case "prone even": { list.Add("In the prone position, leg length was functionally even"); break; }
                    case "prone right": { list.Add("In the prone position, right leg was functionally short"); break; }
                    case "supine left": { list.Add("In the supine position, left leg was functionally short"); break; }
                    case "supine even": { list.Add("In the supine position, leg length was functionally even"); break; }
                    case "supine right": { list.Add("In the supine position, right leg was functionally short"); break; }
                }
            }
            else
            {
                if (extremity)
                {
                    // Example: name "Swelling", value "mild" gives "Swelling - mild". With no name
                    // the value stands alone.
                    var find = o.Name + (o.Name.Length > 0 ? " - " : "") + o.Value;
                    list.Add(find);
                    if (list.Count > 0)
                    {
                        if (o.Locations.Length > 0 || o.Notes.Length > 0)
                        {
                            // Locations and notes become nested bullets under the finding, and the
                            // first list entry is replaced by the result.
                            SoapHelpers.AddBulletList(ref find, new List<string>() { o.Locations, o.Notes });
                            list[0] = find;
                        }
                    }
                    else
                    {
                        if (o.Notes.Length > 0)
                        {
                            list.Add(o.Notes);
                        }
                    }
                }
                else
                {
                    // On spinal exams an observation with no mod type is shown by name only. Other
                    // mod types not handled above add nothing.
                    if (o.ModType == "")
                    {
                        // Example: a spinal observation "Scoliosis" with no mod type is listed as
                        // "Scoliosis".
                        list.Add(o.Name);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Merges location-based observations so each finding lists all its locations, for example
        /// "Mild tenderness in C3 and C4". Each observation name's notes go under its last finding.
        /// Other observations go through ObsExpression.
        /// </summary>
        private static List<string> ObsHtml(List<ExamObs> obs_list, bool extremity)
        {
            var findings = new List<string>();
            var values = new List<string>();
            var l = new List<string>();
            // fl records the findings seen at each location and lf the locations seen for each
            // finding. The output lines are built from lf.
            var fl = new List<LocationFindings>();
            var lf = new List<FindingLocations>();
            var nl = new List<string>();

            foreach (var o in obs_list.Where(x => x.Locations.Length > 0))
            {
                // Only these mod types, including none, are treated as location lists. Others are
                // rendered one by one further down.
                if (new List<string>() { "area", "renvatec", "vert_seg", "" }.Contains(o.ModType.ToLower()))
                {
                    // Only the location-list mod types reach this point. Their locations are split
                    // at commas.
                    values = o.Locations.RemoveCommas(raw: false);
                    for (int i = 0; i <= values.Count - 1; i++)
                    {
                        string loc = values[i];
                        // The first observation that names a location creates its entry. Later
                        // matches add to it in the next loop, and repeats are ignored.
                        if (!fl.Where(a => CydeVo.Extensions.IsEqual(a.Location, loc)).Any())
                        {
                            // The location's position in its own list picks the value paired with
                            // it.
                            fl.Add(new LocationFindings(loc.ToLower(), i, o.Value, o.Name));
                        }
                    }
                    var vl = o.Value.RemoveCommas(raw: false);
                    for (int i = 0; i <= vl.Count - 1; i++)
                    {
                        // Example: value "Mild" and name "Tenderness" give the key "mild
                        // tenderness".
                        string finding = vl[i].ToLower() + " " + o.Name.ToLower();
                        if (!lf.Where(a => CydeVo.Extensions.IsEqual(a.Finding, finding)).Any())
                        {
                            // The first observation that yields a finding seeds it with the
                            // location at the same index.
                            lf.Add(new FindingLocations(o.Name, finding, i, o.Locations));
                        }
                    }
                }
            }

            foreach (var o in obs_list.Where(x => x.Locations.Length > 0))
            {
                if (new List<string>() { "area", "renvatec", "vert_seg", "" }.Contains(o.ModType.ToLower()))
                {
                    // Second pass over the same observations adds each finding to every location
                    // entry that matches.
                    for (int i = 0; i <= o.Locations.RemoveCommas(raw: false).Count - 1; i++)
                    {
                        foreach (var f in fl)
                        {
                            if (CydeVo.Extensions.IsEqual(f.Location, o.Locations.RemoveCommas(raw: false)[i]))
                            {
                                var find = "";
                                if (o.Value.Length == 0)
                                {
                                    find = o.Name.ToLower();
                                }
                                else if (o.Value.RemoveCommas(raw: false).Count == 1)
                                {
                                    find = o.Value.RemoveCommas(raw: false)[0].ToLower() + " " + o.Name.ToLower();
                                }
                                else if (i <= o.Value.RemoveCommas(raw: false).Count - 1)
                                {
                                    find = o.Value.RemoveCommas(raw: false)[i].ToLower() + " " + o.Name.ToLower();
                                }
                                if (find.Length > 0)
                                {
                                    if (!f.Findings.Where(a => CydeVo.Extensions.IsEqual(a, find)).Any())
                                    {
                                        f.Findings.Add(find);
                                    }
                                }
                            }
                        }
                    }
                    // Each value's finding collects the location at the same index from every
                    // observation that produced it. Repeated locations are skipped.
                    for (int i = 0; i <= o.Value.RemoveCommas(raw: false).Count - 1; i++)
                    {
                        string find = o.Value.RemoveCommas(raw: false)[i].ToLower() + " " + o.Name.ToLower();
                        foreach (var r in lf)
                        {
                            if (CydeVo.Extensions.IsEqual(r.Finding, find) && o.Locations.Length > 0 && i <= o.Locations.RemoveCommas(raw: false).Count - 1)
                            {
                                var loc = o.Locations.RemoveCommas(raw: false)[i].ToLower();
                                if (loc.Length > 0)
                                {
                                    if (!r.Locations.Where(a => CydeVo.Extensions.IsEqual(a, loc)).Any())
                                    {
                                        r.Locations.Add(loc);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            nl = new List<string>();
            foreach (var f in lf)
            {
                // nl records each observation name once, in first-seen order, so output lines are
                // grouped by name.
                Extensions.AddToList(nl, f.Name, true);
                // Capitalises only the first letter of the finding. Locations that are vertebra
                // names are upper-cased, so "c3" becomes "C3".
                f.Finding = f.Finding.Substring(0, 1).ToUpper() + f.Finding.Substring(1);
                for (int i = 0; i <= f.Locations.Count - 1; i++)
                {
                    if (Constants.VertebraeExists(f.Locations[i]))
                    {
                        f.Locations[i] = f.Locations[i].ToUpper();
                    }
                }
            }

            foreach (var name in nl)
            {
                l.Clear();
                foreach (var a in lf.Where(x => CydeVo.Extensions.IsEqual(x.Name, name)))
                {
                    // Example: finding "Mild tenderness" with locations C3 and C4 gives "Mild
                    // tenderness in " followed by the locations joined by AddCommasWithAnd.
                    l.Add(a.Finding + " in " + a.Locations.AddCommasWithAnd());
                }
                // The notes of the first observation with this name are attached to that name's
                // last finding line.
                if (obs_list.Where(a => CydeVo.Extensions.IsEqual(a.Name, name)).First().Notes.Length > 0)
                {
                    // The notes are attached by taking the last line, nesting the notes under it,
                    // and writing it back.
                    var t = l[l.Count - 1];
                    HtmlHelpers.AddBulletList(ref t, new List<string> { obs_list.Where(a => CydeVo.Extensions.IsEqual(a.Name, name)).First().Notes });
                    l[l.Count - 1] = t;
                }
                findings.AddRange(l);
            }

            // Third pass formats each observation that was not merged above, one by one.
            foreach (var o in obs_list)
            {
                if (o.Locations.Length > 0)
                {
                    // Location-based observations were already merged above, so they are skipped
                    // here to avoid listing them twice.
                    if (new List<string>() { "area", "renvatec", "vert_seg", "" }.Contains(o.ModType.ToLower())) continue;
                }
                var l2 = SoapHelpers.ObsExpression(o, extremity);
                if (l2.Count > 0)
                {
                    if (o.Notes.Length > 0)
                    {
                        var t = l2[l2.Count - 1];
                        // Notes nest under the last line ObsExpression returned for that
                        // observation.
                        HtmlHelpers.AddBulletList(ref t, new List<string> { o.Notes });
                        l2[l2.Count - 1] = t;
                    }
                    foreach (var s in l2)
                    {
                        findings.Add(s);
                    }
                }
            }

            for (int i = 0; i <= findings.Count - 1; i++)
            {
                // Expands the "ttfs" shorthand wherever it appears in the finished text.
                findings[i] = findings[i].Replace("ttfs", "tender taut fibers");
            }

            return findings;
        }

        /// <summary>
        /// Describes one palpation as pain, tenderness and spasm per side, using the Renvatec severity
        /// words. isNormal is set only when both sides are WNL. With a previous reading, WNL after
        /// an abnormal reading is worded as an improvement.
        /// </summary>
        private static string EvaluatePalp(VisitPalp p, VisitPalp last, ref bool isNormal)
        {
            // The fixed phrase placed after every non-normal severity word in the returned text.
            var s = "pain, tenderness, and spasm";
            var text = "";
            // ToRenvatecString converts the stored side values to severity words, lower-cased for
            // the comparisons below.
            var left = p.Left.ToRenvatecString().ToLower();
            var right = p.Right.ToRenvatecString().ToLower();
            var lastLeft = "";
            var lastRight = "";
            if (last != null)
            {
                lastLeft = last.Left.ToRenvatecString().ToLower();
                lastRight = last.Right.ToRenvatecString().ToLower();
            }
            // Reset on every call, so the caller's flag reflects only this palpation.
            isNormal = false;
            if (last == null)
            {
                if (left.Length > 0 && left.IsEqual(right))
                {
                    if (Wnl(left))
                    {
                        isNormal = true;
                        text = "normal";
                    }
                    else
                    {
                        // Example: both sides "mild" gives "mild pain, tenderness, and spasm
                        // bilaterally".
                        text = string.Format("{0} {1} bilaterally", left, s);
                    }
                }
                else if (left.Length > 0 && right.Length > 0)
                {
                    if (CydeVo.Extensions.IsEqual(left, "wnl")) 
                    {
                        text = String.Format("normal on the left and {0} {1} on the right", right, s);
                    }
                    else if (CydeVo.Extensions.IsEqual(right, "wnl"))
                    {
                        text = String.Format("{0} {1} on the left and normal on the right", left, s);
                    }
                    else
                    {
                        // Example: left mild, right severe gives "mild pain, tenderness, and spasm
                        // on the left and severe pain, tenderness, and spasm on the right".
                        text = String.Format("{0} {2} on the left and {1} {2} on the right", left, right, s);
                    }
                }
                else if (left.Length > 0)
                {
                    if (CydeVo.Extensions.IsEqual(left, "wnl"))
                    {
                        // A single WNL side does not set isNormal, so the line is listed among the
                        // abnormal ones.
                        text = "normal on the left";
                    }
                    else
                    {
                        text = String.Format("{0} {1} on the left", left, s);
                    }
                }
                else if (right.Length > 0)
                {
                    if (CydeVo.Extensions.IsEqual(right, "wnl"))
                    {
                        text = "normal on the right";
                    }
                    else
                    {
                        text = String.Format("{0} {1} on the right", right, s);
                    }
                }
            }
            else
            {
                if (left.Length > 0 && left.IsEqual(right))
                {
                    if (Wnl(left))
                    {
                        // Bilateral improvement reports the worse of the two previous sides.
                        // Example: last left "mild", right "moderate", now WNL on both gives
                        // "improved from moderate to WNL since last visit".
                        if (!Wnl(lastLeft) || !Wnl(lastRight))
                        {
                            text = String.Format("improved from {0} to WNL since last visit", Worse(lastLeft, lastRight));
                        }
                        else
                        {
                            text = "normal";
                        }
                        isNormal = true;
                    }
                    else
                    {
                        // With a previous reading, equal non-WNL sides are worded the same as
                        // without one.
                        text = String.Format("{0} {1} bilaterally", left, s);
                    }
                }
                else if (left.Length > 0 && right.Length > 0)
                {
                    // Differing sides with a previous reading get no improvement wording, only the
                    // current grades.
                    if (Wnl(left))
                    {
                        text = String.Format("normal on the left and {0} {1} on the right", right, s);
                    }
                    else if (Wnl(right))
                    {
                        text = String.Format("{0} {1} on the left and normal on the right", left, s);
                    }
                    else
                    {
                        text = String.Format("{0} {2} on the left and {1} {2} on the right", left, right, s);
                    }
                }
                else if (left.Length > 0)
                {
                    if (Wnl(left))
                    {
                        if (!Wnl(lastLeft))
                        {
                            // Example: last left "moderate", now left WNL with right blank gives
                            // "improved from moderate to WNL since last visit".
                            text = String.Format("improved from {0} to WNL since last visit", lastLeft);
                        }
                        else
                        {
                            text = "normal on the left";
                        }
                    }
                    else
                    {
                        text = String.Format("{0} {1} on the left", left, s);
                    }
                }
                else if (right.Length > 0)
                {
                    if (Wnl(right))
                    {
                        if (!Wnl(lastRight))
                        {
                            text = String.Format("improved from {0} to WNL since last visit", lastRight);
                        }
                        else
                        {
                            text = "normal on the right";
                        }
                    }
                    else
                    {
                        text = String.Format("{0} {1} on the right", right, s);
                    }
                }
            }

            return text;
        }

        /// <summary>
        /// Describes a subluxation as up to three lines: spinal fixation, pain and tenderness, and
        /// muscle spasm. An "x" means present without a grade. A WNL reading after a non-WNL one is
        /// worded as an improvement.
        /// </summary>
        private static List<string> EvaluateSublux(ExamSublux p, ExamSublux last)
        {
            // Three independent blocks build the fixation, pain-and-tenderness and spasm lines.
            // Each block resets s first.
            var list = new List<string>();
            var left = p.SfLeft.ToLower();
            var right = p.SfRight.ToLower();
            var s = "";
            if (left.Length > 0 && right.Length > 0 && left.IsEqual(right))
            {
                if (left.IsEqual("x"))
                {
                    // Both sides marked "x" print as "Left and Right" with no grade.
                    s = "Left and Right";
                }
                else if (Wnl(left) && last != null && last.SfLeft.IsEqual(last.SfRight) && !Wnl(last.SfLeft))
                {
                    // The improvement wording needs the previous left and right to match each
                    // other and not be WNL.
                    s = String.Format("improved from {0} to WNL left and right since last visit", last.SfLeft.ToLower());
                }
                else
                {
                    s = left + " left and right";
                }
            }
            else if (left.Length > 0 && right.Length > 0)
            {
                // Different sides print both grades, for example "mild left, moderate right", with
                // no improvement check.
                s = left + " left, " + right + " right";
            }
            else if (left.Length > 0)
            {
                if (left.IsEqual("x"))
                {
                    s = "left";
                }
                else if (Wnl(left) && last != null && !Wnl(last.SfLeft))
                {
                    s = String.Format("improved from {0} to WNL on left since last visit", last.SfLeft.ToLower());
                }
                else
                {
                    s = left + " left";
                }
            }
            else if (right.Length > 0)
            {
                if (right.IsEqual("x"))
                {
                    s = "right";
                }
                else if (Wnl(right) && last != null && !Wnl(last.SfRight))
                {
                    s = String.Format("improved from {0} to WNL on right since last visit", last.SfRight.ToLower());
                }
                else
                {
                    s = right + " right";
                }
            }
            if (s.Length > 0)
            {
                list.Add("Spinal Fixation: " + s);
            }
            left = p.PtLeft.ToLower();
            // PtSpin is the spinous process reading, placed between the left and right readings.
            var pt = p.PtSpin.ToLower();
            right = p.PtRight.ToLower();
            s = "";
            if (left.Length > 0)
            {
                if (Wnl(left) && last != null && !Wnl(last.PtLeft))
                {
                    s = String.Format("improved from {0} to WNL on left since last visit", last.PtLeft.ToLower());
                }
                else
                {
                    s = left + " left";
                }
            }
            if (pt.Length > 0)
            {
                if (Wnl(pt) && last != null && !Wnl(last.PtSpin))
                {
                    s += (s.Length > 0 ? ", " : "") + String.Format("Spinous Process improved from {0} to WNL since last visit", last.PtSpin.ToLower());
                }
                else
                {
                    // Example: left "mild", spinous "moderate", right blank gives "Pain and
                    // Tenderness: mild left, moderate Spinous Process".
                    s += (s.Length > 0 ? ", " : "") + pt + " Spinous Process";
                }
            }
            if (right.Length > 0)
            {
                if (Wnl(right) && last != null && !Wnl(last.PtRight))
                {
                    s += (s.Length > 0 ? ", " : "") + String.Format("improved from {0} to WNL on right since last visit", last.PtRight.ToLower());
                }
                else
                {
                    s += (s.Length > 0 ? ", " : "") + right + " right";
                }
            }
            if (s.Length > 0)
            {
                list.Add("Pain and Tenderness: " + s);
            }
            left = p.MsLeft.ToLower();
            right = p.MsRight.ToLower();
            s = "";
            if (left.Length > 0)
            {
                if (Wnl(left) && last != null && !Wnl(last.MsLeft))
                {
                    s = String.Format("improved from {0} to WNL on left since last visit", last.MsLeft.ToLower());
                }
                else
                {
                    // Example: left "mild", right "severe" gives "Muscle Spasm: mild left, severe
                    // right".
                    s = left + " left";
                }
            }
            if (right.Length > 0)
            {
                if (Wnl(right) && last != null && !Wnl(last.MsRight))
                {
                    s += (s.Length > 0 ? ", " : "") + String.Format("improved from {0} to WNL on right since last visit", last.MsRight.ToLower());
                }
                else
                {
                    s += (s.Length > 0 ? ", " : "") + right + " right";
                }
            }
            if (s.Length > 0)
            {
                list.Add("Muscle Spasm: " + s);
            }
            return list;
        }

        /// <summary>
        /// Lists each extremity palpation's tenderness and trigger points, with notes nested under
        /// them. Entries with neither a grade nor notes are skipped. Returns null when nothing is
        /// left.
        /// </summary>
        private static DivFormat GetExtremityPalpHtml(VisitExPalps palp_list)
        {
            var text = "";
            var list = new List<string>();

            // ExPalps entries report tenderness and trigger points. OtherPalps entries below
            // report tenderness only.
            foreach (var pl in palp_list.ExPalps)
            {
                text = "";
                if (pl.Tenderness.Length > 0)
                {
                    text = pl.Tenderness.ToRenvatecString().ToLower() + " tenderness";
                }
                if (pl.TriggerPoints.Length > 0)
                {
                    // Example: when ToRenvatecString gives "mild" and "moderate", the text is
                    // "mild tenderness and moderate trigger points".
                    text = text + (text.Length > 0 ? " and " : "") + pl.TriggerPoints.ToRenvatecString().ToLower() + " trigger points";
                }
                if (text.Length > 0)
                {
                    text = pl.Name + ": " + text;
                }
                else if (pl.Notes.Length > 0)
                {
                    // An entry with only notes is labelled by its name alone, with the notes
                    // nested.
                    text = pl.Name;
                }
                if (pl.Notes.Length > 0)
                {
                    AddBulletList(ref text, new List<string>() { pl.Notes });
                }
                if (text.Length > 0)
                {
                    list.Add(text);
                }
            }
            foreach (var pl in palp_list.OtherPalps)
            {
                text = "";
                if (pl.Tenderness.Length > 0)
                {
                    text = pl.Tenderness.ToRenvatecString().ToLower() + " tenderness";
                }
                if (text.Length > 0)
                {
                    text = pl.Name + ": " + text;
                }
                else if (pl.Notes.Length > 0)
                {
                    text = pl.Name;
                }
                if (pl.Notes.Length > 0)
                {
                    AddBulletList(ref text, new List<string>() { pl.Notes });
                }
                if (text.Length > 0)
                {
                    list.Add(text);
                }
            }
            if (list.Count > 0)
            {
                // The header is built into the DivFormat, like the other extremity blocks.
                return new DivFormat(css_text, HtmlHelpers.GetDivFormat(css_bold, "Palpations") + GetBulletList(list));
            }

            return null;
        }

        /// <summary>
        /// Freq 1 shows one myotome value, and Freq above 1 shows pipe-separated values joined with
        /// commas. Notes are nested in both cases.
        /// </summary>
        private static DivFormat GetMuscleTestHtml(List<ExamMuscleTest> tests)
        {
            string text;
            var list = new List<string>();
            foreach (var r in tests)
            {
                text = r.Name;
                // Tests with Freq 0 or below keep only their name, with no value or notes.
                if (r.Freq == 1)
                {
                    // MyoValue converts the stored grade for display. The notes are a second
                    // nested item.
                    SoapHelpers.AddBulletList(ref text, new List<string> { VisitHelpers.MyoValue(r.Value), r.Notes });
                }
                else if (r.Freq > 1)
                {
                    // Example: value "4|5" is split at the pipe and joined with commas by
                    // AddCommas.
                    SoapHelpers.AddBulletList(ref text, new List<string> { r.Value.RemovePipes().AddCommas(true), r.Notes });
                }
                list.Add(text);
            }
            if (list.Count > 0)
            {
                // This header uses css_text. The other extremity blocks use css_bold for their
                // headers.
                return new DivFormat(css_text, HtmlHelpers.GetDivFormat(css_text, "Muscle Testing") + GetBulletList(list));
            }

            return null;
        }

        /// <summary>
        /// Builds outcome questionnaire output. Complaints marked for progress give an ADL
        /// comparison table, and other complaints list today's questionnaire answers with scores.
        /// When a table exists it alone is returned and progress_only is set.
        /// </summary>
        private static List<DivFormat> GetOatHtml(IVisitData vd, ref bool progress_only)
        {
            // Non-visits get an empty list, and progress_only keeps whatever value the caller
            // passed in.
            if (vd.NoVisit) return new List<DivFormat>();

            var db = vd.Db; var list = new List<DivFormat>(); List<string> l;
            var html = "";
            var tl = new List<string>(); var t = "";
            var pl = new List<OatProgress>();

            // Reset so callers see false whenever no table is built.
            progress_only = false;

            using (var pb = new CydeVo.ProblemBp(db.DbConnStr))
            {
                // GetProblemList picks the new problem list for a new patient whose portal case
                // history is not processed.
                foreach (var p in GetProblemList(vd))
                {
                    if (p.OatProgress)
                    {
                        // Progress rows for this complaint are matched by both problem ID and
                        // outcome ID.
                        pl.AddRange(vd.GetOatProgress().Where(x => x.ProblemID == p.ProblemID && x.OatID == p.OatID));
                        // Progress complaints contribute only table rows. Their questionnaire
                        // answers are not listed.
                        continue;
                    }
                    else if (p.ProblemID > 0)
                    {
                        foreach (var o in vd.GetProblemOats().Where(x => x.ProblemID == p.ProblemID).ToList())
                        {
                            // Only questionnaires dated on this visit are listed for complaints
                            // already saved.
                            if (o.VisitDate == vd.VisitDate)
                            {
                                l = new List<string>();
                                // Answers are listed in question order by Ordinal, one bullet per
                                // answer review.
                                foreach (var q in o.Questions.OrderBy(x => x.Ordinal).ToList())
                                {
                                    l.Add(q.Review);
                                }
                                // The score is computed from the questionnaire description and its
                                // answered questions.
                                var os = OatHelpers.GetOatScoreFromProblemOatList(db.GetOatDescription(o.OatID), o.Questions);
                                // Example: description "Neck Index" gives "Neck Index - " followed
                                // by FormatOatScore's text, with the answers nested below.
                                t = db.GetOatDescription(o.OatID) + " - " + VisitHelpers.FormatOatScore(os);
                                AddBulletList(ref t, l);
                                tl.Add(t);
                            }
                        }
                        continue;
                    }
                    // Complaints not yet saved (ProblemID 0) read their answers from the portal
                    // questionnaire.
                    var qlist = vd.GetPortalProblemOatList(p.PortalProblemID, p.OatID);
                    l = new List<string>();
                    if (qlist.Count > 0)
                    {
                        foreach (var q in qlist.OrderBy(x => x.Ordinal).ToList())
                        {
                            l.Add(q.Review);
                        }
                        // The first question's OatID names the questionnaire and picks its
                        // scoring.
                        var os = OatHelpers.GetOatScoreFromPortalProblemOatList(db.GetOatDescription(qlist[0].OatID), qlist);
                        t = db.GetOatDescription(qlist[0].OatID) + " - " + VisitHelpers.FormatOatScore(os);
                        AddBulletList(ref t, l);

                        tl.Add(t);
                    }
                }
            }

            if (pl.Count > 0)
            {
                // The table has three columns: question, previous answer, and today's answer.
                html = "<table BORDER=\"1\" CELLPADDING=\"12\" CELLSPACING=\"0\" BORDERCOLOR=\"#000000\">";
                html += Tr(Th("ADL Review", 3));
                // The column date comes from the first progress row, assuming every row shares the
                // same previous visit.
                html += Tr(Td(Nbsp) + Td(pl[0].LastVisitDate.NiceDate()) + Td("Today"));
                foreach (var p in pl)
                {
                    // Today's answer is coloured by GetProgressColor. The previous answer is plain
                    // text.
                    html += Tr(Td(p.Question) + Td(p.LastAnswer) + Td("<font color=\"" + GetProgressColor(p) + "\">" + p.Answer + "</font>"));
                }
                html += "</table>";
                html += Br;
            }

            if (html.Length > 0)
            {
                list.Add(new DivFormat(css_text, html));
                progress_only = true;
            }
            // When a table exists, the questionnaire list is dropped even if it holds entries.
            if (tl.Count > 0 && !progress_only)
            {
                list.Add(new DivFormat(css_text, GetBulletList(tl)));
            }

            return list;
        }

        /// <summary>
        /// Objective section for fixed-layout notes. Visits with note modules use GetObjectiveHtml2
        /// instead, and non-visits have none.
        /// </summary>
        private static List<DivFormat> GetObjectiveHtml(IVisitData vd)
        {
            if (vd.NoVisit) return new List<DivFormat>();

            if (vd.HasNoteModules)
                return GetObjectiveHtml2(vd);

            var db = vd.Db; var list = new List<DivFormat>();
            List<DivFormat> dl;
            string text;

            // Measurement lines for the patient on the visit date open the objective section.
            var cl = VisitHelpers.GetVitalArray(vd.Db, vd.PatientID, vd.VisitDate);
            if (cl.Count > 0)
            {
                list.Add(new DivFormat(css_bold, "Measurements"));
                list.Add(new DivFormat(css_text, SoapHelpers.GetBulletList(cl)));
            }

            // Listings are shown as a single bullet under their own header.
            text = vd.GetVisitValue("Listings");
            if (text.Length > 0)
            {
                list.Add(new DivFormat(css_bold, "Listings"));
                list.Add(new DivFormat(css_text, SoapHelpers.GetBulletList(new List<string> { (text) })));
            }

            dl = GetPostureHtml(vd.PostureMeasure);
            if (dl.Count > 0)
            {
                list.AddRange(dl);
            }

            // dl is the posture list already added above, so clearing it here leaves the note
            // content unchanged.
            dl.Clear();
            // The functional movement screen is shown only when the database enables it and the
            // screen date equals this visit's date.
            if (vd.Db.Hsms && vd.HsmsVisitDate == vd.VisitDate)
            {
                dl = GetHsmsHtml(vd.Db, vd.GetHsmsList(), vd.Db.HsmsExplained);
            }
            if (dl.Count > 0)
            {
                list.AddRange(dl);
            }

            // A null result means no range-of-motion data, so nothing is added.
            var d = GetRomHtml(vd.Db, vd.GetRomList(false), false, false);
            if (d != null) list.Add(d);

            var palpList = vd.GetPalpList(false).Where(x => x.HasData()).ToList();
            var exPalps = vd.GetExPalps();

            // The same backwards removal as the LocalizedPalpation module keeps extremity-named
            // palpations out of the spinal list.
            for (int i = palpList.Count - 1; i >= 0; i += -1)
            {
                var palpName = palpList[i].Name;
                foreach (var ep in exPalps)
                {
                    if (ep.ExPalps.Any(x => CydeVo.Extensions.IsEqual(x.Name, palpName)))
                    {
                        palpList.RemoveAt(i);
                        break;
                    }
                }
            }

            dl = GetPalpHtml(palpList, exPalps, vd.GetSubluxList(), vd.GetLastPalpList(), vd.GetLastSubluxList());
            if (dl.Count > 0)
            {
                list.AddRange(dl);
            }

            // Orthopedic tests follow palpation and subluxation, with descriptions per the system
            // setting.
            d = GetOrthoHtml(db, vd.GetOrthoList(), false, -1, true, false);
            if (d != null) list.Add(d);

            dl = GetNeuroHtml(vd.NeuroObsList, vd.VertebraeList, false);
            if (dl.Count > 0)
            {
                list.AddRange(dl);
            }

            // Extremity exams come after the spinal findings, one block per region and side.
            list.AddRange(GetExtremityHtml(vd));

            // 22 is used here as the parent module whose children are appended to the objective
            // section.
            foreach (var mc in vd.Db.GetNoteModuleChildren(22).Where(x => x.NoteModuleID > 0))
            {
                var vmc = vd.GetNoteModule(mc.NoteModuleID, mc.Description);
                if (vmc != null)
                {
                    // Child module HTML has blank entries and link tags removed, and the bold
                    // title leads.
                    list.Add(new DivFormat(css_text, SoapBold(vmc.Description) + (vmc.Html.StartsWith("<p>") ? "" : Br) + HtmlHelpers.RemoveLinkTags(HtmlHelpers.RemoveBlanks(vmc.Html))));
                }
            }

            text = vd.GetText(Constants.AdditionalFindings);
            var l = new List<string>();
            if (text.Length > 0)
            {
                l.Add(text.RemoveLinkTags());
            }
            // Observations follow the additional findings text in the same bullet list.
            l.AddRange(GetObsHtml(vd.GetObsList(), false));
            if (l.Count > 0)
            {
                list.Add(new DivFormat(css_bold, "Additional Findings"));
                list.Add(new DivFormat(css_text, GetBulletList(l)));
            }

            return list;
        }

        /// <summary>
        /// Builds one block per extremity exam of the visit. Exams with no content are left out.
        /// </summary>
        private static List<DivFormat> GetExtremityHtml(IVisitData vd)
        {
            var list = new List<DivFormat>();
            // Exams are ordered by region, then by side.
            foreach (var ex in vd.ExList.OrderBy(x => x.RegionID).ThenBy(x => x.LeftRight))
            {
                // A null result means this extremity had no observations, palpation, motion, ortho
                // or muscle data.
                var dl = GetExtremityHtml(ex, vd);
                if (dl != null)
                {
                    list.Add(dl);
                }
            }
            return list;
        }

        private static DivFormat GetExtremityHtml(VisitEx ex, IVisitData vd)
        {
            // Collects each non-null block for this one extremity in a fixed order: observations,
            // palpation, motion, ortho, muscle tests.
            var lx = new List<DivFormat>();

            DivFormat dl = null;

            // Observations for this region and side use the extremity wording.
            var l = GetObsHtml(vd.GetObsByRegion(ex.RegionID, ex.LeftRight), true);
            if (l.Count > 0)
            {
                dl = new DivFormat(css_text, HtmlHelpers.GetDivFormat(css_bold, "Observations") + GetBulletList(l));
            }
            if (dl != null)
            {
                lx.Add(dl);
            }

            dl = GetExtremityPalpHtml(vd.GetExPalp(ex.RegionID, ex.LeftRight));
            if (dl != null)
            {
                lx.Add(dl);
            }

            // true drops the joint labels, since this section already covers one joint.
            dl = GetRomHtml(vd.Db, vd.GetRomByRegion(ex.RegionID, ex.LeftRight), true, false);

            if (dl != null)
            {
                lx.Add(dl);
            }

            // true drops the side suffixes from left and right findings.
            dl = GetOrthoHtml(vd.Db, vd.GetOrthoByRegion(ex.RegionID, ex.LeftRight), true, -1, true, false);
            if (dl != null)
            {
                lx.Add(dl);
            }

            dl = GetMuscleTestHtml(vd.GetMuscleTestByRegion(ex.RegionID, ex.LeftRight));
            if (dl != null)
            {
                lx.Add(dl);
            }
            if (lx.Count > 0)
            {
                // Example: description "Shoulder" gives "Shoulder Exam", while "Knee exam" keeps
                // its own wording. The blocks are joined by GetBulletList.
                return new DivFormat(css_text, HtmlHelpers.GetDivFormat(css_bold, ex.Description + (ex.Description.ToLower().EndsWith("exam") ? "" : " Exam")) + HtmlHelpers.GetBulletList(lx, true));
            }
            return null;
        }

        /// <summary>
        /// Assessment section for fixed-layout notes: ICD-10 diagnoses with the onset date, outcome
        /// results, then the typed assessment. New patients get neither the ADL progress table nor
        /// the typed assessment.
        /// </summary>
        private static List<DivFormat> GetAssessmentHtml(IVisitData vd)
        {
            // Non-visits get an empty list, so GetNoteHtml adds no Assessment header.
            if (vd.NoVisit) return new List<DivFormat>();

            if (vd.HasNoteModules)
                return GetAssessmentHtml2(vd);

            var list = new List<DivFormat>();

            if (vd.GetDiagList().Count > 0)
            {
                var details = new List<string>();
                foreach (var d in vd.GetDiagList())
                {
                    if (d.Icd10)
                    {
                        // Diagnoses are added through AddToList as "description (code)".
                        Extensions.AddToList(details, d.Description + " (" + d.Code + ")", true);
                    }
                }
                if (details.Count > 0 || vd.OnsetDate.HasValue)
                {
                    list.Add(new DivFormat(css_bold, "Current Diagnosis"));
                    // The onset line goes after the diagnoses.
                    if (vd.OnsetDate.HasValue) details.Add("Onset of Symptoms: " + vd.OnsetDate.Value.NiceDate());
                    if (details.Count > 0)
                    {
                        list.Add(new DivFormat(css_text, GetBulletList(details)));
                    }
                }
            }
            var oat_only = false;
            // oat_only tells whether the result is the ADL table or the questionnaire list.
            var dls = GetOatHtml(vd, ref oat_only);
            if (dls.Count > 0)
            {
                if (oat_only)
                {
                    // The ADL progress table is left out when the assessment text already mentions
                    // "ADL goals".
                    if (!vd.IsNP && !vd.Assessment.Contains("ADL goals"))
                    {
                        list.Add(new DivFormat(css_bold, "ADL Progress"));
                        list.AddRange(dls);
                        list.Add(new DivFormat("", Br));
                    }
                }
                else
                {
                    // The questionnaire list shows for every patient, new patients included.
                    list.Add(new DivFormat(css_bold, "Outcome Assessments"));
                    list.AddRange(dls);
                    list.Add(new DivFormat("", Br));
                }
            }
            // The typed assessment is not shown for new patients in this layout.
            if (!vd.IsNP && vd.Assessment.Length > 0)
            {
                list.Add(new DivFormat(css_text, vd.GetPatient().FormatText(vd.Assessment)));
            }

            return list;
        }
        /// <summary>
        /// Plan section for fixed-layout notes: procedures, home exercise, follow-up, restrictions
        /// and prognosis, with the same rules as the Followup note module.
        /// </summary>
        private static List<DivFormat> GetPlanHtml(IVisitData vd)
        {
            // Non-visits get an empty list, so GetNoteHtml adds no Plan header.
            if (vd.NoVisit) return new List<DivFormat>();

            if (vd.HasNoteModules)
                return GetPlanHtml2(vd);

            var db = vd.Db; var list = new List<DivFormat>();
            var l = new List<string>();
            var text = "";

            // The procedure blocks are wrapped in start and end stamps, as in the Therapy,
            // Procedure and HomeExercise modules.
            List<DivFormat> dl = GetProcedureHtml(vd);
            if (dl.Count > 0)
            {
                list.Add(new DivFormat("", Formatting.Stamp("procedureStart")));
                list.AddRange(dl);
                list.Add(new DivFormat("", Formatting.Stamp("procedureEnd")));
            }
            // Home exercise follows the procedure end marker.
            List<DivFormat> dl2 = GetHomeExerciseHtml(vd);
            if (dl2.Count > 0)
                list.AddRange(dl2);

            text = vd.GetText(Constants.Plan);
            if (text.Length == 0)
            {
                // Generated follow-up text needs a next appointment and no PlanCleared visit
                // value.
                if (vd.NextAppt.HasValue && !vd.CheckVisitValue("PlanCleared"))
                {
                    text = VisitHelpers.GetPlanFollowUp(vd.NextAppt);
                }
            }
            if (text.Length > 0)
            {
                list.Add(new DivFormat(css_bold, "Follow-up Plan"));
                // Link tags are stripped, then the plan text is split at pipes into bullets.
                list.Add(new DivFormat(css_text, GetBulletList(text.RemoveLinkTags().RemovePipes())));
            }

            l = new List<string>();

            // Treatment plan restrictions are read first. The visit value is a fallback.
            if (vd.TpID > 0)
            {
                foreach (var vr in db.GetTpValues(vd.TpID, "Restrictions"))
                {
                    l.Add(vr.Value);
                }
            }
            if (l.Count == 0)
            {
                text = vd.GetVisitValue("Restrictions");
                if (text.Length > 0)
                {
                    l = text.RemoveCommas(raw: false);
                }
            }
            if (l.Count > 0)
            {
                list.Add(new DivFormat(css_bold, "Restrictions"));
                // The restriction sentence starts with the patient's TitleLast value.
                list.Add(new DivFormat(css_text, vd.GetPatient().TitleLast + " Is restricted from the following activities:"));
                list.Add(new DivFormat(css_text, GetBulletList(l)));
            }

            l = new List<string>();
            text = vd.GetVisitValue("Prognosis");
            if (text.Length > 0)
            {
                l.Add(text);
            }
            if (l.Count > 0)
            {
                list.Add(new DivFormat(css_bold, "Prognosis"));
                text = "";
                foreach (var d in l)
                {
                    // A single prognosis value is shown unchanged.
                    text += (text.Length > 0 ? ".  " : "") + d;
                }
                list.Add(new DivFormat(css_text, text));
            }

            return list;
        }

        /// <summary>
        /// Sums one charge's confirmed modalities into a single bullet entry. Units are added up,
        /// with the unit type from the first entry that has units. Traction weight and
        /// special-traction locations are worded separately.
        /// </summary>
        private static string GetModalityHtml(IVisitData vd, string CptCode, string Description, List<VisitModality> vm_list)
        {
            // count sums the units of every confirmed modality under this charge.
            var count = 0;
            var unitType = "";
            var desc = new List<string>();
            var loc = "";
            var goal = new List<string>();
            var notes = "";
            string s;
            var weight = "";
            var codes = "";
            var list = new List<string>();
            // An empty code prints the description alone. GetProcedureHtml passes an empty code
            // when CPT codes are hidden.
            if (CptCode.Length == 0)
            {
                s = Description.TitleCase();
            }
            else
            {
                s = CptCode + " - " + Description.TitleCase();
            }
            foreach (var m in vm_list)
            {
                // Unconfirmed modalities contribute nothing, so the result can be the title line
                // alone.
                if (VisitHelpers.ModalityConfirmed(vd.GetVisitStatus(false), vd.ByPassTherapyLog, false, m.Performed))
                {
                    loc = "";
                    if (m.Units > 0)
                    {
                        if (unitType.Length == 0)
                        {
                            unitType = m.UnitType;
                        }
                        // Example: entries with 2 and 1 units give a count of 3 with the first
                        // entry's unit type.
                        count += m.Units;
                    }
                    if (ExerciseCodes.Contains(CptCode))
                    {
                        // For exercise codes the names of entries other than the generic
                        // therapeutic exercise are listed. A name is skipped only when it starts
                        // with "ther" and contains "ex".
                        if (!m.Name.ToLower().StartsWith("ther") || !m.Name.ToLower().Contains("ex"))
                        {
                            codes = codes + (codes.Length > 0 ? ", " : "") + m.Name;
                        }
                    }
                    // For mechanical traction the value is shown as a weight. For other modalities
                    // it is a description.
                    if (vd.Db.IsMechanicalTraction(m.Name, m.ModalityID) && m.Value.Length > 0)
                    {
                        weight = "Weight: " + m.Value;
                    }
                    else if (m.Value.Length > 0)
                    {
                        desc.AddToList(m.Value);
                    }
                    if (m.Locations.Length > 0)
                    {
                        if (vd.Db.IsSpecialTraction(m.ModalityID) && m.Locations.Contains("{"))
                        {
                            // Special traction locations containing "{" go through a dedicated
                            // formatter that can set loc.
                            desc.AddToList(Formatting.GetSpecialTractionText(m.Locations, false, ref loc), true);
                        }
                        else
                        {
                            desc.AddToList(VisitHelpers.ModalityLoc(m.Locations, ref loc), true);
                        }
                    }
                    if (m.Goals.Length > 0)
                    {
                        goal.AddRange(m.Goals.RemoveCommas(raw: false));
                    }
                    if (m.Notes.Length > 0)
                    {
                        notes += (notes.Length > 0 ? "\r\n" : "") + m.Notes;
                    }
                }
            }
            if (count > 0)
            {
                // Lines are added in a fixed order: units, exercise names, weight, values,
                // location, goals, notes.
                list.AddToList(count.ToString() + " " + unitType);
            }
            if (codes.Length > 0)
            {
                list.AddToList(codes);
            }
            if (weight.Length > 0)
            {
                list.AddToList(weight);
            }
            if (desc.Count > 0)
            {
                list.AddToList(desc.AddCommas(true));
            }
            if (loc.Length > 0)
            {
                list.AddToList(loc);
            }
            if (goal.Count > 0)
            {
                list.AddToList("Goals: " + goal.AddCommas(true));
            }
            if (notes.Length > 0)
            {
                list.AddToList(SoapBold("Notes: " + notes.Replace("\r\n", Br), false));
            }
            if (list.Count > 0)
            {
                AddBulletList(ref s, list);
            }

            // Without any confirmed detail, the method returns the title line alone.
            return s;
        }

        /// <summary>
        /// Lists the visit's exercises under "Group exercises" or "One-on-one exercises". On
        /// paper-log visits only that heading is returned, unless the database includes exercise
        /// detail. Minutes are never shown on paper-log visits.
        /// </summary>
        private static List<string> GetExerciseHtml(IVisitData vd, int ExTime, bool GroupEx, bool Paper)
        {
            var list = new List<string>();
            string text;
            var signature = false;
            var sn = new List<string>();
            foreach (var e in vd.GetVisitRxList())
            {
                sn.Add(e.Description);
            }
            // No prescribed exercises means no exercise lines at all, not even the heading.
            if (vd.VisitRxList.Count == 0) return list;
            if (!Paper)
            {
                // A signed electronic log limits the list to exercises marked performed.
                signature = vd.TherapyLogSigned;
            }
            // Example: GroupEx true gives "Group exercises". Otherwise the heading is "One-on-one
            // exercises".
            text = (GroupEx ? "Group" : "One-on-one") + " exercises";
            if (Paper && !vd.Db.ByPassIncludesExerciseDetail)
            {
                list.Add(text);
                return list;
            }
            var exEq = new List<string>();
            // Minutes are shown only on electronic-log visits with a positive exercise time.
            if (!Paper && ExTime > 0)
            {
                exEq.Add(ExTime.Pluralize("minute"));
            }
            var cl = new List<string>();
            foreach (var m in vd.GetExerciseGoalList())
            {
                if (m.Selected)
                {
                    // Goals are stored like "Increase strength". The prefix is stripped and added
                    // back once. Example: "Goals: increase strength and flexibility".
                    cl.Add(m.Value.ToLower().Replace("increase ", ""));
                }
            }
            if (cl.Count > 0)
            {
                // Example: selected goals "Increase strength" and "Increase flexibility" give
                // "Goals: increase" followed by the two words joined by AddCommasWithAnd.
                exEq.Add("Goals: increase " + cl.AddCommasWithAnd());
            }
            foreach (var r in vd.VisitRxList)
            {
                // The signature flag is passed as perf_only, so paper or unsigned visits list
                // every exercise.
                var row = GetExHtml(r, signature);
                if (row.Length > 0)
                {
                    exEq.Add(row);
                }
            }

            AddBulletList(ref text, exEq);
            list.Add(text);

            // Exercise notes from the therapy log follow the exercise list as a separate entry.
            if (vd.TherapyLogID > 0)
            {
                var notes = vd.TherapyLog.ExNotes;
                if (notes.Length > 0)
                {
                    list.Add(SoapBold("Notes: " + notes.Replace("\r\n", Br), false));
                }
            }

            return list;
        }

        /// <summary>
        /// Formats one exercise as "Description: side, N sets, reps, weight, Rest r". A numeric
        /// weight gets " lbs". Descriptions made only of dashes and spaces give "", so placeholder
        /// rows are skipped.
        /// </summary>
        private static string GetExHtml(VisitRx r, bool perf_only)
        {
            // With perf_only set, an exercise not marked performed gives "" and is skipped.
            if (perf_only && !r.Performed) return "";
            var text = ""; int sets;
            var reps = "";
            var rest = "";
            var describe = "";
            var w = "";

            text = r.Description;
            // Example: "---" or " - " gives "", so placeholder rows are skipped.
            if (text.Replace("-", "").Trim().Length == 0) return "";
            sets = r.Sets;
            reps = r.Reps;
            rest = r.Rest;
            describe = "";
            w = r.Weight;
            // Example: weight "10" gives "10 lbs". A non-numeric weight such as a band colour
            // stays as typed.
            if (w.IsNumeric()) w += " lbs";
            if (r.Side.Length > 0)
            {
                describe = SideDescription(r.Side);
            }
            if (sets > 0)
            {
                // Details are joined with ", " in a fixed order: side, sets, reps, weight, rest.
                describe = describe + (describe.Length > 0 ? ", " : "") + sets.Pluralize("set");
            }
            if (reps.Length > 0)
            {
                describe = describe + (describe.Length > 0 ? ", " : "") + reps;
            }
            if (w.Length > 0)
            {
                describe = describe + (describe.Length == 0 ? "" : ", ") + w;
            }
            if (rest.Length > 0)
            {
                describe = describe + (describe.Length == 0 ? "" : ", ") + "Rest " + rest;
            }
            if (describe.Length > 0)
            {
                // Details follow the description after a colon, and notes are nested below.
                text += ": " + describe;
                if (r.Notes.Length > 0)
                {
                    AddBulletList(ref text, new List<string>() { SoapBold("Notes: " + r.Notes, false) });
                }
            }
            else
            {
                // Without any sets or reps detail, the notes go on the same line instead of a
                // nested bullet.
                if (r.Notes.Length > 0)
                    text += " - " + SoapBold("Notes: " + r.Notes, false);
            }
            return text;
        }

        /// <summary>
        /// Lists the active home exercise plan for the visit's case, with plan notes first and then
        /// exercises in their set order. Returns nothing when there is no plan, the plan is
        /// inactive, or it has no exercises.
        /// </summary>
        private static List<DivFormat> GetHomeExerciseHtml(IVisitData vd)
        {
            var list = new List<DivFormat>();
            HomeExercise home_exercise; List<HomeExerciseDetail> hel;
            // The business object is disposed once the plan and its details are read.
            using (var eb = new ExerciseBp(vd.Db.DbConnStr))
            {
                // An ID of 0 means the case has no home exercise plan.
                var id = eb.GetHomeExerciseID(vd.PatientCaseID);
                if (id == 0)
                {
                    return list;
                }
                home_exercise = eb.GetHomeExercise(id);

                // An inactive plan shows nothing, even with exercises.
                if (!home_exercise.Active)
                {
                    return list;
                }

                // Details are sorted by Ordinal so the prescription keeps its set order.
                hel = eb.GetHomeExerciseDetails(id).OrderBy(o => o.Ordinal).ToList();
                if (hel.Count == 0)
                {
                    return list;
                }
            }

            list.Add(new DivFormat(css_bold, "Home Exercise Prescription"));

            var l = new List<string>();
            var notes = "";
            // Plan notes become the first bullet, ahead of the exercises.
            if (home_exercise.Notes.Length > 0)
                notes = home_exercise.Notes;
            if (notes.Length > 0)
                l.Add(notes);
            foreach (var d in hel)
            {
                var text = GetHomeExHtml(d);
                if (text.Length > 0)
                {
                    l.Add(text);
                }
            }
            list.Add(new DivFormat(css_text, GetBulletList(l)));

            return list;
        }

        /// <summary>
        /// Same formatting as GetExHtml for home exercises, without the performed filter.
        /// </summary>
        private static string GetHomeExHtml(HomeExerciseDetail r)
        {
            var text = ""; int sets;
            var reps = "";
            var rest = "";
            var describe = "";
            var w = "";

            text = r.Description;
            // Same placeholder rule as GetExHtml: descriptions made only of dashes and spaces give
            // "".
            if (text.Replace("-", "").Trim().Length == 0) return "";
            sets = r.Sets;
            reps = r.Reps;
            rest = r.Rest;
            describe = "";
            w = r.Weight;
            if (w.IsNumeric()) w += " lbs";
            if (r.Side.Length > 0)
            {
                describe = SideDescription(r.Side);
            }
            if (sets > 0)
            {
                describe = describe + (describe.Length > 0 ? ", " : "") + sets.Pluralize("set");
            }
            if (reps.Length > 0)
            {
                describe = describe + (describe.Length > 0 ? ", " : "") + reps;
            }
            if (w.Length > 0)
            {
                describe = describe + (describe.Length == 0 ? "" : ", ") + w;
            }
            if (rest.Length > 0)
            {
                describe = describe + (describe.Length == 0 ? "" : ", ") + "Rest " + rest;
            }
            if (describe.Length > 0)
            {
                text += ": " + describe;
                if (r.Notes.Length > 0)
                {
                    AddBulletList(ref text, new List<string>() { SoapBold("Notes: " + r.Notes, false) });
                }
            }
            else
            {
                if (r.Notes.Length > 0)
                    text += " - " + SoapBold("Notes: " + r.Notes, false);
            }
            return text;
        }

        /// <summary>
        /// Turns one range-of-motion result into a sentence such as "Active flexion reveals mild
        /// limitation and elicits mild pain (40°, Norm = 60°)". Joint-play tests give a restriction
        /// line instead.
        /// </summary>
        private static List<string> AddRomStmt(IEhrDataAccess db, ExamRom r, bool RestrictedOnly)
        {
            var list = new List<string>();
            var afterThought = new List<string>();
            // Collects the phrases that follow the rotation and test, joined later by
            // AddCommasWithAnd.
            if (!r.JointPlay)
            {
                // The rotation and test are capitalised by Uc to open the sentence.
                var introduce = Formatting.Uc(r.Rotation + " " + r.Test);
                // The Mod result is worded "mild to moderately limited" and Sev is worded
                // "moderately limited". Because the output depends on these mappings, each wording
                // is tied to its enum value.
                switch (r.Result.ToRenvatec())
                {
                    case RenvatecState.Mild:
                        {
                            afterThought.Add("reveals mild limitation");
                            // Weakness is mentioned only when it is a graded state. Normal and
                            // Unknown add nothing in the limited cases.
                            if (r.Weakness.ToRenvatec() == RenvatecState.Mild || r.Weakness.ToRenvatec() == RenvatecState.ModSev || r.Weakness.ToRenvatec() == RenvatecState.Mod || r.Weakness.ToRenvatec() == RenvatecState.Sev || r.Weakness.ToRenvatec() == RenvatecState.Div)
                            {
                                afterThought.Add("reveals " + r.Weakness.ToLower() + " weakness");
                            }
                            if (r.Pain.ToRenvatec() == RenvatecState.Mild || r.Pain.ToRenvatec() == RenvatecState.ModSev || r.Pain.ToRenvatec() == RenvatecState.Mod || r.Pain.ToRenvatec() == RenvatecState.Sev || r.Pain.ToRenvatec() == RenvatecState.Div)
                            {
                                afterThought.Add("elicits " + r.Pain.ToLower() + " pain");
                            }
                            break;
                        }
                    case RenvatecState.Mod:
                        {
                            // Mod is worded "mild to moderately limited". The severity wording per
                            // result is fixed per case.
                            afterThought.Add("is mild to moderately limited");
                            if (r.Weakness.ToRenvatec() == RenvatecState.Mild || r.Weakness.ToRenvatec() == RenvatecState.ModSev || r.Weakness.ToRenvatec() == RenvatecState.Mod || r.Weakness.ToRenvatec() == RenvatecState.Sev || r.Weakness.ToRenvatec() == RenvatecState.Div)
                            {
                                afterThought.Add("reveals " + r.Weakness.ToLower() + " weakness");
                            }
                            if (r.Pain.ToRenvatec() == RenvatecState.Mild || r.Pain.ToRenvatec() == RenvatecState.ModSev || r.Pain.ToRenvatec() == RenvatecState.Mod || r.Pain.ToRenvatec() == RenvatecState.Sev || r.Pain.ToRenvatec() == RenvatecState.Div)
                            {
                                afterThought.Add("elicits " + r.Pain.ToLower() + " pain");
                            }
                            break;
                        }
                    case RenvatecState.Sev:
                        {
                            afterThought.Add("is moderately limited");
                            if (r.Weakness.ToRenvatec() == RenvatecState.Mild || r.Weakness.ToRenvatec() == RenvatecState.ModSev || r.Weakness.ToRenvatec() == RenvatecState.Mod || r.Weakness.ToRenvatec() == RenvatecState.Sev || r.Weakness.ToRenvatec() == RenvatecState.Div)
                            {
                                afterThought.Add("reveals " + r.Weakness.ToLower() + " weakness");
                            }
                            if (r.Pain.ToRenvatec() == RenvatecState.Mild || r.Pain.ToRenvatec() == RenvatecState.ModSev || r.Pain.ToRenvatec() == RenvatecState.Mod || r.Pain.ToRenvatec() == RenvatecState.Sev || r.Pain.ToRenvatec() == RenvatecState.Div)
                            {
                                afterThought.Add("elicits " + r.Pain.ToLower() + " pain");
                            }
                            break;
                        }
                    case RenvatecState.ModSev:
                        {
                            afterThought.Add("reveals moderate to severe limitation");
                            if (r.Weakness.ToRenvatec() == RenvatecState.Mild || r.Weakness.ToRenvatec() == RenvatecState.ModSev || r.Weakness.ToRenvatec() == RenvatecState.Mod || r.Weakness.ToRenvatec() == RenvatecState.Sev || r.Weakness.ToRenvatec() == RenvatecState.Div)
                            {
                                afterThought.Add("reveals " + r.Weakness.ToLower() + " weakness");
                            }
                            if (r.Pain.ToRenvatec() == RenvatecState.Mild || r.Pain.ToRenvatec() == RenvatecState.ModSev || r.Pain.ToRenvatec() == RenvatecState.Mod || r.Pain.ToRenvatec() == RenvatecState.Sev || r.Pain.ToRenvatec() == RenvatecState.Div)
                            {
                                afterThought.Add("elicits " + r.Pain.ToLower() + " pain");
                            }
                            break;
                        }
                    case RenvatecState.Div:
                        {
                            afterThought.Add("reveals severe limitation");
                            if (r.Weakness.ToRenvatec() == RenvatecState.Mild || r.Weakness.ToRenvatec() == RenvatecState.ModSev || r.Weakness.ToRenvatec() == RenvatecState.Mod || r.Weakness.ToRenvatec() == RenvatecState.Sev || r.Weakness.ToRenvatec() == RenvatecState.Div)
                            {
                                afterThought.Add("reveals " + r.Weakness.ToLower() + " weakness");
                            }
                            if (r.Pain.ToRenvatec() == RenvatecState.Mild || r.Pain.ToRenvatec() == RenvatecState.ModSev || r.Pain.ToRenvatec() == RenvatecState.Mod || r.Pain.ToRenvatec() == RenvatecState.Sev || r.Pain.ToRenvatec() == RenvatecState.Div)
                            {
                                afterThought.Add("elicits " + r.Pain.ToLower() + " pain");
                            }
                            break;
                        }
                    case RenvatecState.Normal:
                        {
                            // With RestrictedOnly, normal results are dropped entirely.
                            if (RestrictedOnly)
                            {
                                return list;
                            }
                            // Active motion reads "within normal limits". Any other rotation reads
                            // "essentially normal".
                            if (r.Rotation.ToLower() == "active")
                            {
                                afterThought.Add("is within normal limits");
                            }
                            else
                            {
                                afterThought.Add("is essentially normal");
                            }
                            // Unlike the limited cases, a normal weakness grade here gives
                            // "reveals no weakness".
                            if (r.Weakness.ToRenvatec() != RenvatecState.Unknown)
                            {
                                if (r.Weakness.ToRenvatec() == RenvatecState.Normal)
                                {
                                    afterThought.Add("reveals no weakness");
                                }
                                else
                                {
                                    afterThought.Add("reveals " + r.Weakness.ToLower() + " weakness");
                                }
                            }
                            if (r.Pain.ToRenvatec() != RenvatecState.Unknown)
                            {
                                if (r.Pain.ToRenvatec() == RenvatecState.Normal)
                                {
                                    afterThought.Add("elicits no pain");
                                }
                                else
                                {
                                    afterThought.Add("elicits " + r.Pain.ToLower() + " pain");
                                }
                            }
                            break;
                        }
                    // With no graded result, only the weakness and pain phrases are written after
                    // the test.
                    case RenvatecState.Unknown:
                        {
                            if (r.Weakness.ToRenvatec() != RenvatecState.Unknown)
                            {
                                if (r.Weakness.ToRenvatec() == RenvatecState.Normal)
                                {
                                    afterThought.Add("reveals no weakness");
                                }
                                else
                                {
                                    afterThought.Add("reveals " + r.Weakness.ToLower() + " weakness");
                                }
                            }
                            if (r.Pain.ToRenvatec() != RenvatecState.Unknown)
                            {
                                if (r.Pain.ToRenvatec() == RenvatecState.Normal)
                                {
                                    afterThought.Add("elicits no pain");
                                }
                                else
                                {
                                    afterThought.Add("elicits " + r.Pain.ToLower() + " pain");
                                }
                            }
                            break;
                        }
                }
                // Example: "is within normal limits" and "elicits no pain" are joined by
                // AddCommasWithAnd after the test name.
                introduce = introduce + " " + afterThought.AddCommasWithAnd();
                // The degree and the region's normal degree are appended whenever Degree is zero
                // or more, because introduce is never empty at this point.
                if ((r.Degree == 0 && introduce.Length > 0) || r.Degree > 0)
                {
                    // &#176; is the HTML degree sign. The norm is looked up by the joint's region
                    // and the test.
                    introduce = introduce + " (" + r.Degree.ToString() + "&#176;, Norm = " + VisitHelpers.GetRomTestNormDegree(db, db.GetRegionIDForJointName(r.Joint), r.Test).ToString() + "&#176;)";
                }
                if (r.Notes.Length > 0)
                {
                    AddBulletList(ref introduce, new List<string>() { SoapBold("Notes: " + r.Notes, false) });
                }
                list.Add(introduce);
            }
            else if (r.Result.ToLower() != "")
            {
                // Joint-play results become one restriction line, with notes after a dash.
                list.Add(Formatting.Uc(Extensions.ToRenvatecString(r.Result) + " joint play restriction in ") + r.Test + (r.Notes.Length > 0 ? " - " + r.Notes : ""));
            }
            return list;
        }

        /// <summary>
        /// Lists one vertebra's myotome grades. With PositiveOnly, a level where both sides are
        /// blank or "5*" is skipped.
        /// </summary>
        private static void AddMyoStmt(ref List<string> myo_values, ExamVertebrae v, bool PositiveOnly)
        {
            var left = "";
            var right = "";
            // Under PositiveOnly, only levels with a grade other than blank or "5*" on some side
            // remain.
            if (PositiveOnly)
            {
                if (v.MyoLeft == "" || v.MyoLeft == "5*")
                {
                    if (v.MyoRight == "" || v.MyoRight == "5*")
                    {
                        return;
                    }
                }
            }
            if (v.MyoLeft.Length > 0)
            {
                left = "Left = " + VisitHelpers.MyoValue(v.MyoLeft);
            }
            if (v.MyoRight.Length > 0)
            {
                right = "Right = " + VisitHelpers.MyoValue(v.MyoRight);
            }
            string notes = v.MyoNotes;
            if (left.Length > 0 || right.Length > 0 || notes.Length > 0)
            {
                // Example: name "C5", group "Deltoid", left grade only gives "C5 - Deltoid: Left =
                // " plus MyoValue's text.
                var desc = v.Name + " - " + v.MuscleGroup + ((left + right).Length > 0 ? ": " + (new List<string>() { left, right }.AddCommas(false)) : "");
                if (notes.Length > 0)
                {
                    SoapHelpers.AddBulletList(ref desc, new List<string> { notes });
                }
                myo_values.Add(desc);
            }
        }

        /// <summary>
        /// Lists one vertebra's dermatome grades. With PositiveOnly, a level where both sides are
        /// blank or "2" is skipped.
        /// </summary>
        private static void AddDermoStmt(ref List<string> dermo_values, ExamVertebrae v, bool PositiveOnly)
        {
            var left = "";
            var right = "";
            if (PositiveOnly)
            {
                if (v.DermoLeft == "" || v.DermoLeft == "2")
                {
                    if (v.DermoRight == "" || v.DermoRight == "2")
                    {
                        return;
                    }
                }
            }
            if (v.DermoLeft.Length > 0)
            {
                // DermoValue converts the stored grade for display.
                left = "Left = " + VisitHelpers.DermoValue(v.DermoLeft);
            }
            if (v.DermoRight.Length > 0)
            {
                right = "Right = " + VisitHelpers.DermoValue(v.DermoRight);
            }
            string notes = v.DermoNotes;
            if (left.Length > 0 || right.Length > 0 || notes.Length > 0)
            {
                // The muscle group field labels dermatome levels too.
                var desc = v.Name + " - " + v.MuscleGroup + ((left + right).Length > 0 ? ": " + (new List<string>() { left, right }.AddCommas(false)) : "");
                if (notes.Length > 0)
                {
                    SoapHelpers.AddBulletList(ref desc, new List<string> { notes });
                }
                dermo_values.Add(desc);
            }
        }

        /// <summary>
        /// Equal left and right grades print once as "Bilaterally". A grade of -1 means that side
        /// was not recorded.
        /// </summary>
        private static void AddReflexStmt(ref List<string> reflex_values, ExamVertebrae v, int left, int right)
        {
            var desc = v.Name + " - " + v.ReflexName + ": ";
            var severity = "";
            // Example: left 2, right 2 gives "Bilaterally = 2  (" plus ReflexDesc's text, with two
            // spaces before the bracket.
            if (left > -1 && left == right)
            {
                severity = severity + (severity.Length > 0 ? ", " : "") + "Bilaterally = " + left.ToString() + "  (" + VisitHelpers.ReflexDesc(left) + ")";
            }
            else
            {
                // Unequal or one-sided grades are printed per side, and a -1 side is omitted.
                if (left > -1)
                {
                    severity = severity + (severity.Length > 0 ? ", " : "") + "Left = " + left.ToString() + " (" + VisitHelpers.ReflexDesc(left) + ")";
                }
                if (right > -1)
                {
                    severity = severity + (severity.Length > 0 ? ", " : "") + "Right = " + right.ToString() + " (" + VisitHelpers.ReflexDesc(right) + ")";
                }
            }
            if (v.ReflexNotes.Length > 0)
            {
                AddBulletList(ref severity, new List<string> { v.ReflexNotes });
            }
            // With no recorded grade and only notes, the line ends after ": " with the notes
            // nested.
            reflex_values.Add(desc + severity);
        }

        /// <summary>
        /// A pipe-separated description with three parts is read as left, bilateral and right. With
        /// any other part count, the first part is the finding and the second is a detail bullet.
        /// PositiveOnly checks only the first part.
        /// </summary>
        private static void AddNeuroObsStmt(ref List<string> obs_values, CodeAndDesc obs, bool PositiveOnly)
        {
            List<string> values; string s;
            if (obs.Description.Contains("|"))
            {
                // The description is split at pipes, and the part count decides the wording.
                values = obs.Description.RemovePipes();
                if (PositiveOnly && !VisitHelpers.Abnormal(values[0]))
                {
                    return;
                }
                // Example: "Decreased||Normal" for code "Sensation" gives "Sensation: " with
                // "decreased on left" and "normal on right" joined by AddCommas.
                if (values.Count == 3)
                {
                    if (values[0].Length > 0)
                    {
                        values[0] = values[0].ToLower() + " on left";
                    }
                    if (values[1].Length > 0)
                    {
                        values[1] = values[1].ToLower() + " bilaterally";
                    }
                    if (values[2].Length > 0)
                    {
                        values[2] = values[2].ToLower() + " on right";
                    }
                    if (values.AddCommas(false).Length > 0)
                    {
                        obs_values.Add(obs.Code + ": " + values.AddCommas(true));
                    }
                }
                else
                {
                    s = "";
                    if (values[0].Length > 0)
                    {
                        s = obs.Code + ": " + values[0];
                    }
                    else if (values.Count > 1 && values[1].Length > 0)
                    {
                        // An empty finding with a detail shows the code alone, with the detail
                        // nested.
                        s = obs.Code;
                    }
                    if (s.Length > 0)
                    {
                        if (values.Count > 1 && values[1].Length > 0)
                        {
                            AddBulletList(ref s, new List<string> { values[1] });
                        }
                        obs_values.Add(s);
                    }
                }
            }
            else
            {
                if (PositiveOnly && !VisitHelpers.Abnormal(obs.Description))
                {
                    return;
                }
                s = obs.Code;
                // The description becomes a nested bullet under the code after passing through
                // LcFind.
                AddBulletList(ref s, new List<string>() { VisitHelpers.LcFind(obs.Description) });
                obs_values.Add(s);
            }
        }

        /// <summary>
        /// Subjective section built from "S" note modules in their set order. Unlike
        /// GetSubjectiveHtml, the progress-report sentence is also added on case-history updates.
        /// </summary>
        private static List<DivFormat> GetSubjectiveHtml2(IVisitData vd)
        {
            var list = new List<DivFormat>(); var text = "";

            try
            {
                text = "";

                // The progress sentence has no case-history check in this path.
                if (vd.KioskTypeID == 2 && vd.ProblemList.Count > 0)
                {
                    text += (text.Length > 0 ? "  " : "") + "Today, " + vd.GetPatient().TitleLast + " completed a Subjective Progress Report.";
                }

                if (text.Length > 0)
                {
                    list.Add(new DivFormat(css_text, text));
                }

                // Modules are filtered by SOAP letter "S" and sorted by Ordinal.
                foreach (var nm in vd.GetNoteModules().Where(x => CydeVo.Extensions.IsEqual(x.SOAP, "S")).OrderBy(x => x.Ordinal))
                {
                    list.AddRange(GetNoteModuleHtml(nm, vd));
                }

            }
            catch (Exception e)
            {
                Methods.DisplayEx(e, "GetSubjectiveHtml2." + vd.VisitID.ToString());
            }

            return list;
        }

        /// <summary>
        /// Objective section for note-module visits: each "O" module is rendered in Ordinal order.
        /// </summary>
        private static List<DivFormat> GetObjectiveHtml2(IVisitData vd)
        {
            var list = new List<DivFormat>();

            try
            {
                // Modules are filtered by SOAP letter "O" and sorted by Ordinal.
                foreach (var nm in vd.GetNoteModules().Where(x => CydeVo.Extensions.IsEqual(x.SOAP, "O")).OrderBy(x => x.Ordinal))
                {
                    list.AddRange(GetNoteModuleHtml(nm, vd));
                }
            }
            catch (Exception e)
            {
                // Failures here are logged rather than shown, and the modules rendered before the
                // error are kept.
                Methods.LogError("SoapHelpers.GetObjectiveHtml2", e);
            }

            return list;
        }

        /// <summary>
        /// Assessment section for note-module visits. An error is logged and the modules already
        /// rendered are kept.
        /// </summary>
        private static List<DivFormat> GetAssessmentHtml2(IVisitData vd)
        {
            var list = new List<DivFormat>(); 

            try
            {
                // Modules are filtered by SOAP letter "A" and sorted by Ordinal.
                foreach (var nm in vd.GetNoteModules().Where(x => CydeVo.Extensions.IsEqual(x.SOAP, "A")).OrderBy(x => x.Ordinal))
                {
                    list.AddRange(GetNoteModuleHtml(nm, vd));
                }
            }
            catch (Exception e)
            {
                Methods.LogError("SoapHelpers.GetAssessmentHtml2", e);
            }

            return list;
        }
        /// <summary>
        /// Plan section for note-module visits. An error is logged and the modules already rendered
        /// are kept.
        /// </summary>
        private static List<DivFormat> GetPlanHtml2(IVisitData vd)
        {
            var list = new List<DivFormat>(); 

            try
            {
                // Modules are filtered by SOAP letter "P" and sorted by Ordinal.
                foreach (var nm in vd.GetNoteModules().Where(x => CydeVo.Extensions.IsEqual(x.SOAP, "P")).OrderBy(x => x.Ordinal))
                {
                    list.AddRange(GetNoteModuleHtml(nm, vd));
                }
            }
            catch (Exception e)
            {
                Methods.LogError("SoapHelpers.GetPlanHtml2", e);
            }

            return list;
        }
    }
}
