/*
 * Turns a visit's treatment plan record into an ordered list of DivFormat text blocks for a
 * report, and also provides small lookups over the plan's categorized TpValue entries. TpHtml is
 * the main path. It writes a summary paragraph from the plan dates, stage of care and frequency,
 * then adds one section per value category. It calls TpTherapies for modalities and exercises and
 * GetTpGoalsHtml for goals, which calls GetGoals and GetGoalDescription for each duration. Each
 * section is heading text, a bullet list and a Formatting.Br spacer, and it is left out when it
 * has no items; CalcFreqExpDate separately adds frequency durations to a date.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using ZendeTor;
using CydeVo;
using CydeVo.Model;
using NorroTra.Modules.Html;

namespace NorroTra.Modules.TreatmentPlan
{
    /// <summary>
    /// Holds no fields, so every method works only on its arguments and what they reach.
    /// </summary>
    public static class TpHelpers
    {
        /// <summary>
        /// Matches Category case-insensitively by lowercasing both sides and keeps the input order,
        /// so "extime" matches an entry stored as "ExTime". Neither the argument nor any entry's
        /// Category may be null, since ToLower is called on each. Always returns a new list, empty
        /// when nothing matches.
        /// </summary>
        public static List<TpValue> GetTpValuesFromList(List<TpValue> TpValueList, string Category)
        {
            List<TpValue> list = new List<TpValue>();

            foreach (TpValue tp in TpValueList)
            {
                if (tp.Category.ToLower() == Category.ToLower())
                    list.Add(tp);
            }

            return list;
        }

        /// <summary>
        /// Unlike GetTpValuesFromList, this comparison is exact and case-sensitive, so "Notes" does
        /// not match "notes".
        /// </summary>
        public static List<TpText> GetTpTextFromList(List<TpText> list, string Category)
        {
            List<TpText> result = new List<TpText>();

            foreach (TpText tp in list)
            {
                if (tp.Category == Category)
                    result.Add(tp);
            }

            return result;
        }

        /// <summary>
        /// Joins trimmed, non-blank values with ", ", writing the separator only once something is
        /// already in the string; e.g. values " a ", null, "  ", "b" yield "a, b". An empty list or
        /// all-blank values give "".
        /// </summary>
        public static string AddCommasFromTpValues(List<TpValue> arr)
        {
            string s = "";

            foreach (TpValue tp in arr)
            {
                if (tp.Value != null && tp.Value.Trim().Length > 0)
                    s += (s.Length > 0 ? ", " : "") + tp.Value.Trim();
            }

            return s;
        }

        /// <summary>
        /// Only the first ExTime entry counts and later ones are ignored. Returns 0 when there is
        /// none or its value fails IsNumeric, so a missing time looks the same as an explicit 0.
        /// TpTherapies uses the result both to decide whether to write an exercise section and as
        /// the minutes shown.
        /// </summary>
        public static int GetTpExTimeFromList(List<TpValue> TpValueList)
        {
            List<TpValue> list = GetTpValuesFromList(TpValueList, "ExTime");

            return list.Count > 0 && list[0].Value.IsNumeric() ? Convert.ToInt32(list[0].Value) : 0;
        }

        /// <summary>
        /// Returns the first ExNotes entry's value as stored, untrimmed, or "" when there is none.
        /// </summary>
        public static string GetTpExNotesFromList(List<TpValue> TpValueList)
        {
            List<TpValue> list = GetTpValuesFromList(TpValueList, "ExNotes");

            return list.Count > 0 ? list[0].Value : "";
        }

        /// <summary>
        /// True only when the first GroupEx entry's value is "true" in any letter case; any other
        /// text, including "yes", reads as false.
        /// </summary>
        public static bool GetTpGroupExFromList(List<TpValue> TpValueList)
        {
            List<TpValue> list = GetTpValuesFromList(TpValueList, "GroupEx");

            return list.Count > 0 && list[0].Value.ToLower() == "true";
        }

        /// <summary>
        /// The three measurable types add a start-to-target phrase, e.g. Description "Pain",
        /// CurrentValue 7, GoalValue 2 gives "Pain from 7 to 2". The type must match exactly, so
        /// any other code, including one that only begins with VAS, ROM or OAT, returns the
        /// description alone.
        /// </summary>
        public static string GetGoalDescription(PatientCaseGoal r)
        {
            if (new string[] { "VAS", "ROM", "OAT" }.Contains(r.GoalType))
                return string.Format("{0} from {1} to {2}", r.Description, r.CurrentValue, r.GoalValue);

            return r.Description;
        }

        /// <summary>
        /// Builds one duration's goal block. dur.ID is the duration count and dur.Description its
        /// unit text, and goals must match both exactly to be included.
        /// </summary>
        public static string GetGoals(IdAndDesc dur, List<PatientCaseGoal> goals, bool bulletFormat = true)
        {
            string desc = dur.Description;

            // The unit is adjusted for the heading only, e.g. ID 1 with "weeks" gives "In 1 week"
            // and ID 3 with "day" gives "In 3 days". desc is a separate string, so the filter
            // below still compares against the unchanged dur.Description.
            if (dur.ID == 1 && desc.EndsWith("s"))
            { 
                // remove the 's' if only 1
                desc = desc.Substring(0, desc.Length - 1);
            }
            else if (dur.ID != 1 && !desc.EndsWith("s"))
            { 
                // add an 's'
                desc = desc + "s"; 
            }

            string result = string.Format("In {0} {1}", dur.ID, desc);
            List<string> arr = new List<string>();
            // Goals come out grouped in this type order, and within a type by Ordinal. Matching is
            // by prefix, so a type such as "ROM2" joins the ROM group, while a goal whose type
            // starts with none of these is left out.
            string[] types = { "VAS", "ROM", "OAT", "HSMS", "Other" };

            foreach (var t in types)
            {
                List<PatientCaseGoal> gvals = goals.Where(x => x.DurNum == dur.ID && x.DurTimeSpan == dur.Description && x.GoalType.StartsWith(t)).OrderBy(o => o.Ordinal).ToList();

                foreach (var c in gvals)
                    arr.Add(GetGoalDescription(c));
            }

            // In bullet mode the "In N unit" heading wraps the goal lines; otherwise only the goal
            // lines are joined with AddLineFeed and the heading is not included.
            return bulletFormat ? HtmlHelpers.GetBulletList(result, arr) : arr.AddLineFeed();
        }

        /// <summary>
        /// Collects the distinct (DurNum, DurTimeSpan) pairs from goals and renders each through
        /// GetGoals in a fixed order: all day durations, then week, then month, each sorted by
        /// count ascending.
        /// </summary>
        public static List<DivFormat> GetTpGoalsHtml(List<PatientCaseGoal> goals, string intro = "", bool bulletFormat = false)
        {
            List<DivFormat> result = new List<DivFormat>();
            List<string> arr = new List<string>();
            List<IdAndDesc> durList = new List<IdAndDesc>();

            foreach (PatientCaseGoal r in goals)
            {
                // The linear scan keeps the first occurrence of each pair, so several goals in the
                // same duration collapse into one block.
                if (!durList.Where(x => x.ID == r.DurNum && x.Description == r.DurTimeSpan).Any())
                    durList.Add(new IdAndDesc(r.DurNum, r.DurTimeSpan));
            }

            // The unit is lowercased and checked by prefix, so "Day", "days" and "Weeks" all
            // qualify. A duration whose unit starts with none of day, week or month (e.g. "year")
            // gets no block, and its goals are not shown.
            foreach (IdAndDesc dur in durList.Where(x => x.Description.ToLower().StartsWith("day")).OrderBy(x => x.ID))
            {
                arr.Add(GetGoals(dur, goals, bulletFormat));
            }

            foreach (IdAndDesc dur in durList.Where(x => x.Description.ToLower().StartsWith("week")).OrderBy(x => x.ID))
            {
                arr.Add(GetGoals(dur, goals, bulletFormat));
            }

            foreach (IdAndDesc dur in durList.Where(x => x.Description.ToLower().StartsWith("month")).OrderBy(x => x.ID))
            {
                arr.Add(GetGoals(dur, goals, bulletFormat));
            }

            // The intro is written only when at least one duration produced a block, so an empty
            // goal list returns an empty list rather than a lone heading.
            if (arr.Count > 0)
            {
                if (intro.Length > 0)
                    result.Add(new DivFormat("text", intro));

                result.Add(new DivFormat("text", bulletFormat ? HtmlHelpers.GetBulletList(arr) : arr.AddLineFeed()));
            }

            return result;
        }

        /// <summary>
        /// Sections come out in a fixed order: summary paragraph, complicating factors, medical
        /// necessity, prognosis, manipulation, therapies, neuromuscular re-education, goals,
        /// restrictions, referrals made, referrals expected and products.
        /// </summary>
        public static List<DivFormat> TpHtml(IVisitData vd)
        {
            List<DivFormat> result = new List<DivFormat>();
            string result_date = "";
            int result_time = 0;
            string result_schedule_date = "on the next scheduled visit";
            Tp tpRec = vd.TpRec;

            // A start date later than the visit date is not shown, and the wording falls back to
            // the next scheduled visit.
            if (tpRec.StartDate != null && tpRec.StartDate.Value <= vd.VisitDate)
                result_schedule_date = tpRec.StartDate.Value.NiceDate();

            if (tpRec.ExpDate != null)
                result_date = tpRec.ExpDate.Value.NiceDate();

            // Plan length in whole days between expiry and start, computed when both dates exist
            // even if the start was not shown above. The cast truncates, so 13.9 days gives 13. It
            // stays 0 without both dates, which suppresses the duration sentences below.
            if (result_date.Length > 0 && tpRec.StartDate != null)
                result_time = (int)(tpRec.ExpDate.Value - tpRec.StartDate.Value).TotalDays;

            string text = "This is an individualized Treatment Plan for " + vd.FirstName + " " + vd.LastName + " starting " + result_schedule_date + ".  ";

            string stage_of_care = tpRec.StageOfCare;
            string freq = tpRec.FreqDesc;
            int visits = tpRec.Visits;
            string pe_exp = "";
            // Only the first PE Timing entry is used.
            IEnumerable<TpValue> pe_timing = tpRec.Values.Where(x => x.Category == "PE Timing");

            if (pe_timing.Any())
                pe_exp = pe_timing.First().Value;

            // A non-empty stage looks up a heading note keyed by that stage and passes it through
            // the patient's FormatText before appending it.
            if (stage_of_care.Length > 0)
            {
                MicroNote note = vd.Db.GetMicroNotes("TpStageOfCareHeading", stage_of_care);

                if (note != null && note.Value.Length > 0)
                    text += vd.GetPatient().FormatText(note.Value) + "  ";
            }

            string text_prog_exam = "";

            // There are three outcomes. A timing such as "6 weeks" yields "After 6 weeks, a
            // progress exam will be performed ...", the value "tp exp" ties the exam to the end of
            // the plan, and an empty timing leaves the sentence out.
            if (pe_exp.Length > 0 && !pe_exp.IsEqual("tp exp"))
                text_prog_exam = "After " + pe_exp + ", a progress exam will be performed ";
            else if (pe_exp.IsEqual("tp exp"))
                text_prog_exam = "A progress exam will be performed at that time ";

            if (text_prog_exam.Length > 0) text_prog_exam += "to determine need for future care and change in treatment if necessary.";

            // Wellness and a blank stage share generic wording, and any other stage gets
            // stage-specific wording. Each branch needs result_time above 0 to describe the
            // length, and visits only extends that sentence.
            switch (stage_of_care)
            {
                case "Wellness":
                case "":
                    if (visits > 0 && result_time > 0)
                    {
                        text = text + "Treatment should last about " + result_time.GetWeeks() + " and be comprised of " + visits.GetVisits() + ".  ";

                        if (freq.Length > 0)
                            text = text + "The frequency of " + vd.GetPatient().TitleLast + "'s visits should be " + freq + ".  ";

                        text += text_prog_exam;
                    }
                    else if (result_time > 0)
                    {
                        text = text + "Treatment should last about " + result_time.GetWeeks() + ".  ";

                        if (freq.Length > 0)
                            text = text + "The frequency of " + vd.GetPatient().TitleLast + "'s visits should be " + freq + ".  ";

                        text += text_prog_exam;
                    }
                    else if (freq.Length > 0)
                        text = text + "The frequency of " + vd.GetPatient().TitleLast + "'s visits should be " + freq + ".  " + text_prog_exam;

                    break;
                // Unlike the blank/Wellness branch, a stage with a frequency but no usable length
                // adds neither the frequency nor the progress-exam text. Without visits the
                // frequency sentence is skipped here too.
                default:
                    if (visits > 0 && result_time > 0)
                    {
                        text = text + "This stage, without complicating factors, should last about " + result_time.GetWeeks() + " and be comprised of " + visits.GetVisits() + ".  ";

                        if (freq.Length > 0)
                            text = text + "The frequency of " + vd.GetPatient().TitleLast + "'s visits should be " + freq + ".  ";

                        text += text_prog_exam;
                    }
                    else if (result_time > 0)
                    {
                        text = text + "This stage, without complicating factors, should last about " + result_time.GetWeeks() + ".  " + text_prog_exam;
                    }

                    break;
            }

            // Trim removes the two-space separator left after the last sentence.
            result.Add(new DivFormat("text", text.Trim()));
            result.Add(new DivFormat("", Formatting.Br));

            // complicating factors...
            List<string> template = new List<string>();

            // template is reused for each following section and cleared before each refill.
            foreach (TpValue val in tpRec.Values)
            {
                if (val.Category == "Complicating Factors")
                    template.AddToList(val.Value, false);
            }

            if (template.Count > 0)
            {
                result.Add(new DivFormat("text", "Complicating factors may cause a delay for completing this stage of care.  " + vd.GetPatient().TitleLast + " has the following complicating factors:"));
                result.Add(new DivFormat("text", HtmlHelpers.GetBulletList(template)));
                result.Add(new DivFormat("", Formatting.Br));
            }

            // medical necessity...
            template.Clear();

            foreach (TpValue val in tpRec.Values)
            {
                if (val.Category == "Medical Necessity")
                    template.AddToList(val.Value, false);
            }

            if (template.Count > 0)
            {
                result.Add(new DivFormat("text", "The recommended treatments in this treatment plan are considered to be medically necessary to resolve " + vd.GetPatient().TitleLast + "'s condition.  The following is the rationale for determining the medical necessity of the treatment for " + vd.GetPatient().TitleLast + ":"));
                result.Add(new DivFormat("text", HtmlHelpers.GetBulletList(template)));
                result.Add(new DivFormat("", Formatting.Br));
            }

            // prognosis...
            template.Clear();

            foreach (TpValue val in tpRec.Values)
            {
                // A prognosis entry needs both Category and Code equal to "Prognosis". Only the
                // first match is output, as plain text rather than a bullet list.
                if (val.Category == "Prognosis" && val.Code == "Prognosis")
                    template.AddToList(val.Value, false);
            }

            if (template.Count > 0)
            {
                result.Add(new DivFormat("text", template[0]));
                result.Add(new DivFormat("", Formatting.Br));
            }

            // chiropractic manipulation...
            template.Clear();
            List<string> techniqueNames = new List<string>();
            List<string> details = new List<string>();

            // The first pass collects technique names. The second pass gathers, for each name, the
            // value, locations, extremity list and custom text of every record with that name, so
            // several records of one technique merge into one bullet with nested details.
            foreach (VisitObvetro cur in tpRec.ObvetroList)
                techniqueNames.AddToList(cur.Name);

            foreach (string name in techniqueNames)
            {
                string bullet = name;
                details.Clear();

                foreach (VisitObvetro r in tpRec.ObvetroList)
                {
                    if (r.Name == name)
                    {
                        if (r.Value.Length > 0)
                            details.AddToList(r.Value, false);

                        if (r.Locations.Length > 0)
                            details.AddToList(r.Locations, false);

                        // Extremity text is expanded through Extensions.GetObvetroExtremityList
                        // before it joins the details.
                        if (r.Extremity.Length > 0)
                            details.AddToList(Extensions.GetObvetroExtremityList(r.Extremity), false);

                        if (r.Custom.Length > 0)
                            details.AddToList(r.Custom, false);
                    }
                }

                if (details.Count > 0)
                    HtmlHelpers.AddBulletList(ref bullet, details);

                template.AddToList(bullet, false);
            }

            if (template.Count > 0)
            {
                result.Add(new DivFormat("text", "Chiropractic manipulative treatments will be used to remove fixations, improve neurophysiological function, and improve the biomechanics of the patient's spine.  " + vd.GetPatient().TitleLast + " will receive the following treatments:"));
                result.Add(new DivFormat("text", HtmlHelpers.GetBulletList(template)));
                result.Add(new DivFormat("", Formatting.Br));
            }

            // therapeutic modalities...
            result.AddRange(TpTherapies(vd.Db, tpRec.ModalityList, tpRec.RxList, tpRec.Values));

            // NMR goals...
            template.Clear();

            // The codes of NMR goal entries, not their values, form the heading sentence. The
            // section is written only if at least one NMR method code also exists, so goals
            // without methods produce nothing.
            foreach (TpValue val in tpRec.Values)
            {
                if (val.Category == "NMR Goals")
                    template.AddToList(val.Code, false);
            }

            if (template.Count > 0)
            {
                string heading = Formatting.Br + "In order to improve " + template.AddCommasWithAnd() + ", the following methods of neuromuscular re-education will be used:" +
                    Formatting.Br;

                // The heading is already built, so template can be cleared and reused for the
                // method codes.
                template.Clear();

                foreach (TpValue val in tpRec.Values)
                {
                    if (val.Category == "NMR")
                        template.AddToList(val.Code, false);
                }

                if (template.Count > 0)
                {
                    result.Add(new DivFormat("text", heading));
                    result.Add(new DivFormat("text", HtmlHelpers.GetBulletList(template)));
                    result.Add(new DivFormat("", Formatting.Br));
                }
            }

            // goals...
            List<DivFormat> Goals = GetTpGoalsHtml(vd.Goals, "Goals for this treatment plan are:", true);

            // GetTpGoalsHtml adds its own intro; the spacer is added here only when it returned
            // something.
            if (Goals.Count > 0)
            {
                result.AddRange(Goals);
                result.Add(new DivFormat("", Formatting.Br));
            }

            // restrictions...
            template.Clear();

            foreach (TpValue val in tpRec.Values)
            {
                if (val.Category == "Restrictions")
                    template.AddToList(val.Value, false);
            }

            if (template.Count > 0)
            {
                result.Add(new DivFormat("text", vd.GetPatient().TitleLast + " is restricted from the following activities:"));
                result.Add(new DivFormat("text", HtmlHelpers.GetBulletList(template)));
                result.Add(new DivFormat("", Formatting.Br));
            }

            // referrals made...
            template.Clear();

            foreach (TpValue val in tpRec.Values)
            {
                if (val.Category == "Referrals Made")
                    template.AddToList(val.Value, false);
            }

            if (template.Count > 0)
            {
                result.Add(new DivFormat("text", "The following referrals have been made:"));
                result.Add(new DivFormat("text", HtmlHelpers.GetBulletList(template)));
                result.Add(new DivFormat("", Formatting.Br));
            }

            // referrals expected...
            template.Clear();

            foreach (TpValue val in tpRec.Values)
            {
                if (val.Category == "Referrals Expected")
                    template.AddToList(val.Value, false);
            }

            if (template.Count > 0)
            {
                result.Add(new DivFormat("text", "The following referrals are expected:"));
                result.Add(new DivFormat("text", HtmlHelpers.GetBulletList(template)));
                result.Add(new DivFormat("", Formatting.Br));
            }

            // products...
            template.Clear();

            foreach (TpValue val in tpRec.Values)
            {
                if (val.Category == "Products")
                    template.AddToList(val.Value, false);
            }

            if (template.Count > 0)
            {
                result.Add(new DivFormat("text", "To aid in recovery and help maintain spinal health, the following products have been recommended to " + vd.GetPatient().TitleLast + ":"));
                result.Add(new DivFormat("text", HtmlHelpers.GetBulletList(template)));
                result.Add(new DivFormat("", Formatting.Br));
            }

            return result;
        }

        /// <summary>
        /// Splits a stored location string. RemovePipes separates the segments, RemoveCommas splits
        /// the first segment into the location list, and a second segment, if present, is returned
        /// through custom. Segments after the second are ignored.
        /// </summary>
        internal static List<string> ModalityLoc(string input, ref string custom)
        {
            // custom is reset first so a value from an earlier call cannot carry over when this
            // input has no second segment or no segments at all. TpTherapies reuses its locs
            // variable across modalities, so this matters there.
            custom = "";
            List<string> result = input.RemovePipes();

            if (result.Count == 0)
                return result;

            List<string> locs = result[0].RemoveCommas(false);

            if (result.Count > 1)
                custom = result[1];

            return locs;
        }

        /// <summary>
        /// Any colon counts, so "1:30" and "2:00" are both treated as times.
        /// </summary>
        private static bool IsTime(string input)
        {
            return input.Contains(":");
        }

        /// <summary>
        /// Joins the non-empty parts in a fixed order: sets, reps, resistance, rest, notes. Sets of
        /// 0 or less are left out.
        /// </summary>
        private static string GetRxDetail(VisitRx r)
        {
            List<string> result = new List<string>();

            if (r.Sets > 0)
                result.Add(r.Sets.ToString() + " set".Pluralize(r.Sets));

            // Reps containing a colon are read as minutes per set ("1:30" gives "1:30 min/set")
            // and a numeric value as a count ("10" gives "10 reps"). Anything else is printed as
            // it is.
            if (r.Reps.Length > 0)
                result.Add(IsTime(r.Reps) ? r.Reps + " min/set" : r.Reps.IsNumeric() ? r.Reps + " reps" : r.Reps);

            if (r.Weight.Length > 0)
                result.Add("resistance: " + r.Weight);

            if (r.Rest.Length > 0)
                result.Add("rest: " + r.Rest);

            if (r.Notes.Length > 0)
                result.Add("notes: " + r.Notes);

            return result.AddCommas();
        }

        /// <summary>
        /// Lists the exercises that belong to one protocol, matched by exact name. Description and
        /// detail are joined with ": " only when both are non-empty, and an entry with neither is
        /// skipped.
        /// </summary>
        private static List<string> GetRxList(List<VisitRx> list, string protocol)
        {
            List<string> arr = new List<string>();

            foreach (VisitRx r in list)
            {
                if (r.RxProtocol == protocol)
                {
                    string detail = GetRxDetail(r);

                    if (r.Description.Length > 0 || detail.Length > 0)
                        arr.AddToList(r.Description + (r.Description.Length > 0 && detail.Length > 0 ? ": " : "") + detail);
                }
            }

            return arr;
        }

        /// <summary>
        /// Produces up to two sections, therapeutic modalities and therapeutic exercises. The
        /// IncludeTreatmentPlanTimes setting controls whether time lines appear in either section.
        /// </summary>
        public static List<DivFormat> TpTherapies(IEhrDataAccess db, List<VisitModality> modality_list, List<VisitRx> exercise_list, List<TpValue> value_list)
        {
            List<DivFormat> result = new List<DivFormat>();
            string html = "";
            string locs = "";
            List<string> items = new List<string>();
            bool exTime = db.IncludeTreatmentPlanTimes();
            int result_ex_time = GetTpExTimeFromList(value_list);

            if (modality_list.Count > 0)
            {
                // The list is opened whenever there are modalities, so html is non-empty after
                // EndUl, and the modality heading is written even if no modality has sub-items.
                HtmlHelpers.Ul(ref html, false);

                foreach (VisitModality vm in modality_list)
                {
                    HtmlHelpers.Li(ref html, vm.Name);
                    items.Clear();

                    // Special traction with brace-delimited locations gets its own location list
                    // and skips the value and plain-location handling of the else branch.
                    if (db.IsSpecialTraction(vm.ModalityID) && vm.Locations.Contains("{"))
                    {
                        items.AddToList(vm.Locations.GetSpecialTractionList(), false);

                        if (exTime && vm.Units > 0)
                            items.AddToList("Time: " + vm.Units.ToString() + " " + vm.UnitType, false);
                    }
                    else
                    {
                        // For mechanical traction the value is labelled as a weight; for other
                        // modalities it is shown without a label.
                        if (db.IsMechanicalTraction(vm.Name, vm.ModalityID) && vm.Value.Length > 0)
                            items.AddToList("Weight: " + vm.Value, false);
                        else if (vm.Value.Length > 0)
                            items.AddToList(vm.Value, false);

                        if (vm.Locations.Length > 0)
                        {
                            // locs receives the custom segment from ModalityLoc and is added after
                            // the parsed locations.
                            items.AddToList(ModalityLoc(vm.Locations, ref locs), false);

                            if (locs.Length > 0)
                                items.AddToList(locs, false);
                        }

                        if (exTime && vm.Units > 0)
                            items.AddToList(string.Format("Time: {0} {1}", vm.Units, vm.UnitType), false);
                    }

                    if (items.Count > 0)
                    {
                        // Goals are appended only when some other detail exists, so a modality
                        // that has only goals is listed without a sub-list.
                        if (vm.Goals.Length > 0)
                            items.AddToList("Goals: " + vm.Goals.ToLower(), false);

                        HtmlHelpers.AddBulletList(ref html, items);
                    }
                }

                HtmlHelpers.EndUl(ref html);
            }

            if (html.Length > 0)
            {
                result.Add(new DivFormat("text", "The following therapeutic modalities will be used:"));
                result.Add(new DivFormat("text", html));
                result.Add(new DivFormat("", Formatting.Br));
            }

            string ResultExTime = "";

            html = "";
            items.Clear();

            // The exercise section is tried when there are exercises or a positive ExTime value,
            // but it is written only if it ends up with at least one item.
            if ((exercise_list.Count > 0) || (result_ex_time > 0))
            {
                ResultExTime = "Therapeutic Exercises";
                List<string> goals = new List<string>();

                foreach (TpValue r in value_list.Where(a => a.Category == "Exercise Goals"))
                {
                    // Every "increase " is removed from each lowercased goal, and the word is
                    // added back once before the joined list. So "Increase strength" and
                    // "flexibility" both become bare nouns after "Goals: increase ".
                    if (r.Value.Length > 0)
                        goals.AddToList(r.Value.ToLower().Replace("increase ", ""), false);
                    else if (r.Code.Length > 0)
                        goals.AddToList(r.Code.ToLower().Replace("increase ", ""), false);
                }

                if (goals.Count > 0)
                    items.AddToList("Goals: increase " + goals.AddCommasWithAnd(), false);

                if (exTime && result_ex_time > 0)
                    items.AddToList("Time: " + result_ex_time.ToString() + " minute".Pluralize(result_ex_time), false);

                List<string> PrtArr = new List<string>();
                List<IdAndDesc> prt_list = new List<IdAndDesc>();
                List<string> OtherExList = new List<string>();

                // Exercises with a protocol are grouped by protocol name. PrtArr tracks the names
                // already seen, so each protocol gets one entry holding its whole exercise list
                // from GetRxList. Exercises without a protocol go to OtherExList with their
                // details.
                foreach (VisitRx r in exercise_list)
                {
                    if (r.RxProtocol.Length > 0)
                    {
                        if (!PrtArr.Contains(r.RxProtocol))
                        {
                            PrtArr.Add(r.RxProtocol);
                            // " Protocol" is appended unless the name already contains "protocol"
                            // in any case, e.g. "Lumbar" becomes "Lumbar Protocol" but "Core
                            // Protocol" stays as it is.
                            prt_list.Add(new IdAndDesc(r.RxProtocolID, r.RxProtocol, r.RxProtocol + (r.RxProtocol.ToLower().Contains("protocol") ? "" : " Protocol") + HtmlHelpers.GetBulletList(GetRxList(exercise_list, r.RxProtocol))));
                        }
                    }
                    else
                    {
                        string detail = GetRxDetail(r);

                        OtherExList.AddToList(r.Description + (detail.Length > 0 ? ": " + detail : ""));
                    }
                }

                // With the TpRxDetail setting, protocols are shown with their exercises and
                // unassigned exercises follow. They are nested under "Other Exercises" when
                // protocols exist, or listed flat otherwise. Without the setting only the protocol
                // names are listed, headed "Protocols" when there is more than one, and unassigned
                // exercises are not shown.
                if (db.CheckSysParm("TpRxDetail"))
                {
                    foreach (IdAndDesc r in prt_list)
                        items.AddToList(r.Description, false);

                    if (OtherExList.Count > 0)
                    {
                        if (prt_list.Count > 0)
                        {
                            string s = "Other Exercises";

                            HtmlHelpers.AddBulletList(ref s, OtherExList);
                            items.AddToList(s, false);
                        }
                        else
                        {
                            foreach (string r in OtherExList)
                                items.AddToList(r, false);
                        }
                    }
                }
                else if (PrtArr.Count > 0)
                    items.AddToList("Protocol" + (PrtArr.Count > 1 ? "s" : "") + ": " + PrtArr.AddCommasWithAnd(), false);

                if (items.Count > 0)
                {
                    result.Add(new DivFormat("text", ResultExTime));
                    result.Add(new DivFormat("text", HtmlHelpers.GetBulletList(items)));
                    result.Add(new DivFormat("", Formatting.Br));
                }
            }

            return result;
        }

        /// <summary>
        /// Adds each frequency's duration to the reference date in list order, with the reference
        /// defaulting to current_date. Units must be exactly "day", "week", "month" or "year" in
        /// lower case, and any other unit adds nothing. An empty list returns the reference date.
        /// </summary>
        public static DateTime CalcFreqExpDate(DateTime current_date, List<TpFreq> list, DateTime? RefDate = null)
        {
            if (RefDate == null)
                RefDate = current_date;

            DateTime result = (DateTime)RefDate;

            foreach (TpFreq r in list)
            {
                switch (r.DurTimeSpan)
                {
                    case "day":
                        result = result.AddDays(r.DurNum);
                        break;
                    case "week":
                        // Weeks are converted to days, so DurNum 3 adds 21 days.
                        result = result.AddDays(r.DurNum * 7);
                        break;
                    // AddMonths keeps the day of the month but clamps to the last day of a shorter
                    // month. Order therefore matters: near a month's end, 2 weeks then 1 month can
                    // give a different date than 1 month then 2 weeks.
                    case "month":
                        result = result.AddMonths(r.DurNum);
                        break;
                    case "year":
                        result = result.AddYears(r.DurNum);
                        break;
                }
            }

            return result;
        }
    }
}
