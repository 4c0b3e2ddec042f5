/*
 * Turns a visit's exam, treatment and complaint records into short plain-text summaries, scores
 * exam findings into per-region counts and grades, and runs the visit create, plan import and
 * charge comparison steps through IEhrDataAccess. The summary and score methods work on the lists
 * passed in, and some look up names or records through the data access; the visit steps write
 * through it. Several public overloads take either the screen's IVisitData or a VisitAll with
 * separate records, and each pair funnels into one private worker, so both paths produce the same
 * text. The private predicates at the end decide what counts as abnormal, tested or restricted for
 * both the summaries and the scores, so changing one of them changes both.
 */
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using Infragistics.Win.UltraWinGrid;
using NorroTra.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace NorroTra.Modules.EhrVisit
{
    /// <summary>
    /// Static helpers for the visit screens: the short plain-text summaries shown in the visit
    /// summary editors, lookups in the visit's exam lists, the SHI scores taken from exam data, and
    /// the visit create, import and billing-check steps shared by the visit, therapy and stack
    /// screens.
    /// </summary>
    public static class VisitHelpers
    {
        /// <summary>
        /// Reads Constants.TheUser on every access. NewVisit uses it without a null check, while
        /// the VisAll modality summary checks it for null first.
        /// </summary>
        private static IUserInfo TheUser { get { return Constants.TheUser; } }

        #region Values

        /// <summary>
        /// Passes straight through to the string extension, so screens can test a finding without
        /// importing it.
        /// </summary>
        public static bool Normal(string value)
        {
            return value.Normal();
        }

        public static bool Abnormal(string value)
        {
            return value.Abnormal();
        }

        /// <summary>
        /// Moves a test result on to its next state: Not Tested, Negative, Positive, then back to
        /// Not Tested.
        /// </summary>
        public static void SetWnlValue(ref WnlType wnl)
        {
            // Abnormal and any other value all go back to Undetermined, so repeated calls cycle
            // through three states.
            switch (wnl)
            {
                case WnlType.Undetermined: wnl = WnlType.Normal; break;
                case WnlType.Normal: wnl = WnlType.Abnormal; break;
                default: wnl = WnlType.Undetermined; break;
            }
        }

        /// <summary>
        /// Deep tendon reflex grade, 0 to 4, as Constants.GetReflexResultList names it.
        /// </summary>
        public static string ReflexDesc(int value)
        {
            // Answers "" when no list entry has the value, for example -1 for a reflex that was
            // not tested.
            return Constants.GetReflexResultList().FirstOrDefault(x => x.Value == value)?.Description ?? "";
        }

        /// <summary>
        /// A muscle strength grade; a bare number is shown out of 5.
        /// </summary>
        public static string MyoValue(string value)
        {
            // " 4 " trims and parses to "4/5". "4+" does not parse and is returned as given,
            // untrimmed. The value must not be null, because Trim is called on it.
            if (int.TryParse(value.Trim(), out int grade))
                return grade.ToString() + "/5";
            return value;
        }

        /// <summary>
        /// A dermatome grade ("0", "1", "2") as Constants.GetDermatomeResultList names it.
        /// </summary>
        public static string DermoValue(string value)
        {
            // Unlike ReflexDesc, an unknown code falls back to the raw value rather than "".
            return Constants.GetDermatomeResultList().FirstOrDefault(x => x.Code == value)?.Description ?? value;
        }

        /// <summary>
        /// Lower-cases a finding for use inside a sentence; an all-capitals abbreviation stays.
        /// </summary>
        public static string LcFind(string value)
        {
            // "Pain" becomes "pain", while "ROM" is unchanged because it equals its upper-case
            // form. So is text with no letters, such as "12".
            if (value.Length == 0 || value == value.ToUpper())
                return value;
            return value.Substring(0, 1).ToLower() + value.Substring(1);
        }

        public static string FormatOatScore(OatScore score)
        {
            return Methods.FormatOatScore(score);
        }

        /// <summary>
        /// A null date gives "", so callers can append the result without checking it.
        /// </summary>
        public static string GetPlanFollowUp(DateTime? nextAppt)
        {
            if (nextAppt == null)
                return "";
            return "Follow up on " + nextAppt.NiceDate() + ".";
        }

        #endregion

        #region Lookups

        public static ExamOrtho GetExamOrthoFromList(List<ExamOrtho> list, int regionId, string name)
        {
            // Answers null when nothing matches. When names repeat, the first row in list order
            // wins.
            return list.FirstOrDefault(x => x.RegionID == regionId && x.Name == name);
        }

        public static ExamOrtho GetExamOrthoFromListForForm(List<ExamOrtho> list, string name)
        {
            // Ignores the region, so a name used in several regions returns the first of them in
            // list order.
            return list.FirstOrDefault(x => x.Name == name);
        }

        public static ExamMuscleTest GetMuscleTestFromList(List<ExamMuscleTest> list, string name)
        {
            return list.FirstOrDefault(x => x.Name == name);
        }

        public static VisitEx GetVisitExFromList(List<VisitEx> list, int regionId, bool leftRight)
        {
            return list.FirstOrDefault(x => x.RegionID == regionId && x.LeftRight == leftRight);
        }

        public static List<VisitModality> GetModalityByCptCode(List<VisitModality> list, string cptCode)
        {
            // Answers a new list, which is empty rather than null when no modality has the code.
            return list.Where(x => x.CptCode == cptCode).ToList();
        }

        public static List<VisitModality> GetModalityByModalityID(List<VisitModality> list, int modalityId)
        {
            return list.Where(x => x.ModalityID == modalityId).ToList();
        }

        public static List<VisitObvetro> GetObvetroByName(List<VisitObvetro> list, string name)
        {
            return list.Where(x => x.Name == name).ToList();
        }

        /// <summary>
        /// The ROM rows for one test; with single set, only the first of them.
        /// </summary>
        public static List<ExamRom> GetRomByTest(List<ExamRom> list, string test, bool single)
        {
            var result = list.Where(x => x.Test == test).ToList();
            // With single set, the result is the first matching row in list order, or an empty
            // list when there is none.
            return single ? result.Take(1).ToList() : result;
        }

        public static List<ExamRom> GetRomListByJoint(string joint, List<ExamRom> list)
        {
            // Matches the joint with IsEqual, while IsRom compares joints with ==.
            return list.Where(x => x.Joint.IsEqual(joint)).ToList();
        }

        public static bool IsRom(ExamRom a, ExamRom b)
        {
            // Two rows are the same reading when joint, test and rotation all match. Degree,
            // result and pain are ignored.
            return a.Joint == b.Joint && a.Test == b.Test && a.Rotation == b.Rotation;
        }

        public static int GetJointID(IEhrDataAccess db, string jointName)
        {
            // Fetches the joint list again on each call. Callers must read 0 as "no such joint".
            var j = db.GetRomJointList().FirstOrDefault(x => x.Name.IsEqual(jointName));
            return j == null ? 0 : j.ID;
        }

        public static int GetJointID(IEhrDataAccess db, int regionId, bool leftRight)
        {
            var j = db.GetRomJointList().FirstOrDefault(x => x.RegionID == regionId && x.LeftRight == leftRight);
            return j == null ? 0 : j.ID;
        }

        public static string GetJointName(IEhrDataAccess db, int jointId)
        {
            var j = db.GetRomJointList().FirstOrDefault(x => x.ID == jointId);
            return j == null ? "" : j.Name;
        }

        public static int GetRomTestNormDegree(IEhrDataAccess db, int regionId, string test)
        {
            // Answers 0 when the region has no test of that exact name, so 0 is also what an
            // unknown test gives.
            var t = db.GetRomTestList(regionId).FirstOrDefault(x => x.Name == test);
            return t == null ? 0 : t.Degree;
        }

        public static List<string> GetOrthoPictures(IEhrDataAccess db, string name)
        {
            // Entries with an empty picture value are skipped.
            return db.GetOrthoPictures(name).Where(x => x.Picture.Length > 0).Select(x => x.Picture).ToList();
        }

        public static List<string> ModalityLoc(string input, ref string custom)
        {
            // Delegates to the treatment plan helper, which receives custom by reference.
            return TreatmentPlan.TpHelpers.ModalityLoc(input, ref custom);
        }

        /// <summary>
        /// A modality counts as given when it was marked performed and the therapy log is signed,
        /// the facility bypasses the therapy log, or the signature is assumed.
        /// </summary>
        public static bool ModalityConfirmed(PatientVisitStatus status, bool byPassTherapyLog, bool signatureAssumed, bool performed)
        {
            // An unperformed modality is never confirmed, whatever the other flags say. For
            // example, performed with no bypass, no assumed signature and a null status gives
            // false.
            if (!performed)
                return false;
            return byPassTherapyLog || signatureAssumed || (status != null && status.TherapyLogSigned);
        }

        public static string GetObvetroDetail(string code, List<VisitObvetro> list)
        {
            return CareCalc.Helpers.GetObvetroDetail(code, list);
        }

        public static bool HasExtremities(VisitObvetro ct)
        {
            // A null extremity counts as none.
            return (ct.Extremity ?? "").Length > 0;
        }

        /// <summary>
        /// Rib (costovertebral) listings are billed with the spinal code, not as extremities.
        /// </summary>
        public static bool CostoVertebral(VisitObvetro ct)
        {
            // The "|" keeps the two fields from running together. For example, Extremity null and
            // Locations "Rib 5" give "|rib 5", which contains "rib". Name is read without a null
            // guard.
            var all = (ct.Extremity ?? "") + "|" + (ct.Locations ?? "");
            return all.ToLower().Contains("rib") || ct.Name.ToLower().Contains("costo");
        }

        public static bool IsPatientVisitComplete(UltraGridRow dRow)
        {
            // The visit counts as complete only when both grid cells are true.
            return dRow.GBool("VisitComplete") && dRow.GBool("ChargeGroupComplete");
        }

        public static List<TpText> GetOtherGoals(IEhrDataAccess db, List<PatientCaseGoal> goals)
        {
            // Answers the plan goal texts that the case does not already hold, compared with
            // IsEqual against each goal's description.
            return db.GetTpText("Goals").Where(x => !goals.Any(g => g.Description.IsEqual(x.Value))).ToList();
        }

        #endregion

        #region Summaries

        public static string GetOrthoSummary(List<ExamOrtho> tests)
        {
            var positive = new List<string>();
            int tested = 0;
            foreach (var t in tests)
            {
                var sides = new List<string>();
                if (t.PositiveBilateral == 1) sides.Add("bilateral");
                if (t.PositiveLeft == 1) sides.Add("left");
                if (t.PositiveRight == 1) sides.Add("right");
                // A test counts as tested when its WNL has been set or any side flag equals 1.
                // Side flags are compared with 1, so other values count as unset.
                if (t.WNL != (int)WnlType.Undetermined || sides.Count > 0) tested++;
                // An Abnormal WNL with no side flag still lists the test, just without a side in
                // brackets. For example, Kemp with PositiveLeft 1 gives "Kemp (left)".
                if (sides.Count > 0 || t.WNL == (int)WnlType.Abnormal)
                    positive.Add(t.Name + (sides.Count > 0 ? " (" + sides.AddCommas(true) + ")" : ""));
            }
            if (positive.Count > 0)
                return "Positive: " + positive.AddCommas(true);
            // Tests that were all examined and all normal give "All tests negative"; an untested
            // list gives "".
            return tested > 0 ? "All tests negative" : "";
        }

        public static string GetRomSummary(List<RomJoint> joints, List<ExamRom> roms, bool restrictedOnly)
        {
            var lines = new List<string>();
            // Lines follow the order of the joints list, and ROM rows whose joint is in no listed
            // joint are left out.
            foreach (var j in joints)
            {
                var list = roms.Where(x => x.Joint.IsEqual(j.Name));
                // With restrictedOnly, a joint whose rows are all unrestricted gives an empty
                // summary and is dropped by the length check below.
                if (restrictedOnly) list = list.Where(x => IsRestricted(x));
                var s = GetRomJointSummary(list.ToList());
                if (s.Length > 0) lines.Add(j.Name + ": " + s);
            }
            return string.Join("\r\n", lines);
        }

        public static string GetRomJointSummary(List<ExamRom> roms)
        {
            var items = new List<string>();
            foreach (var r in roms)
            {
                var parts = new List<string>();
                // -1 means no degree was measured, while 0 is still shown. A row with Degree 40,
                // Result "Decreased" and no pain gives the parts "40°" and "decreased".
                if (r.Degree > -1) parts.Add(r.Degree.ToString() + "°");
                if (r.Result.Length > 0) parts.Add(r.Result.ToLower());
                if (r.Pain.Length > 0) parts.Add("pain " + r.Pain.ToLower());
                // Trim drops the trailing space when Rotation is empty, so "Flexion " becomes
                // "Flexion".
                items.Add((r.Test + " " + r.Rotation).Trim() + (parts.Count > 0 ? " " + parts.AddCommas(true) : ""));
            }
            return items.AddCommas(true);
        }

        public static string GetHsmsSummary(List<ExamHsms> tests)
        {
            // Failed tests carry their side, for example " (bilateral)" when both Left and Right
            // are set.
            var failed = tests.Where(x => x.Fail).Select(x => x.Test + Side(x.Left, x.Right)).ToList();
            // A test marked both passed and failed appears only under Failed.
            var passed = tests.Where(x => x.Passed && !x.Fail).Select(x => x.Test).ToList();
            var s = new List<string>();
            if (failed.Count > 0) s.Add("Failed: " + failed.AddCommas(true));
            if (passed.Count > 0) s.Add("Passed: " + passed.AddCommas(true));
            return string.Join("; ", s);
        }

        public static string GetNeuroSummary(List<CodeAndDesc> observations, List<ExamVertebrae> vertebrae)
        {
            var s = new List<string>();
            foreach (var o in observations.Where(x => x.Description.Length > 0))
                s.Add(o.Code + ": " + o.Description.RemovePipes().AddCommas(true));
            foreach (var v in vertebrae)
            {
                var f = new List<string>();
                // The same predicates feed GetAbnormalNeuroCount, so the summary lists exactly the
                // findings that are counted there.
                if (MyoAbnormal(v.MyoLeft)) f.Add("myotome L " + MyoValue(v.MyoLeft));
                if (MyoAbnormal(v.MyoRight)) f.Add("myotome R " + MyoValue(v.MyoRight));
                if (FindingAbnormal(v.DermoLeft, "2")) f.Add("dermatome L " + DermoValue(v.DermoLeft));
                if (FindingAbnormal(v.DermoRight, "2")) f.Add("dermatome R " + DermoValue(v.DermoRight));
                if (ReflexAbnormal(v.ReflexLeft)) f.Add("reflex L " + ReflexDesc(v.ReflexLeft));
                if (ReflexAbnormal(v.ReflexRight)) f.Add("reflex R " + ReflexDesc(v.ReflexRight));
                if (f.Count > 0) s.Add(v.Name + ": " + f.AddCommas(true));
            }
            return string.Join("; ", s);
        }

        public static string GetPalpObsSummary(List<VisitPalp> palps, List<ExamObs> obs, List<ExamSublux> sublux)
        {
            var s = new List<string>();
            // Each palpation lists only its recorded sides. For example, Name "Trapezius" with
            // Left "tender" and Right empty gives "Trapezius L tender".
            var p = palps.Where(x => x.Left.Length > 0 || x.Right.Length > 0)
                .Select(x => x.Name + " " + new List<string> { x.Left.Length > 0 ? "L " + x.Left : "", x.Right.Length > 0 ? "R " + x.Right : "" }.Where(y => y.Length > 0).ToList().AddCommas(true)).ToList();
            if (p.Count > 0) s.Add("Palpation: " + p.AddCommas(true));
            // A segment is listed when any of its seven fixation, tenderness or spasm fields is
            // filled in.
            var seg = sublux.Where(x => SubluxFound(x)).Select(x => x.Name).ToList();
            if (seg.Count > 0) s.Add("Subluxations: " + seg.AddCommas(true));
            // The observations are appended last, with no label of their own.
            var o = GetObsSummary(obs);
            if (o.Length > 0) s.Add(o);
            return string.Join("; ", s);
        }

        public static string GetPalpSummary(VisitExPalps palps)
        {
            // A null palpation set gives "" rather than throwing.
            if (palps == null)
                return "";
            var s = new List<string>();
            // Tenderness appears as written and trigger points carry a label; a row with only one
            // of them shows just that one.
            foreach (var p in palps.ExPalps.Where(x => x.Tenderness.Length > 0 || x.TriggerPoints.Length > 0))
                s.Add(p.Name + " " + new List<string> { p.Tenderness, p.TriggerPoints.Length > 0 ? "trigger points " + p.TriggerPoints : "" }.Where(x => x.Length > 0).ToList().AddCommas(true));
            // The other palpations carry tenderness only, so rows holding just trigger points are
            // skipped.
            foreach (var p in palps.OtherPalps.Where(x => x.Tenderness.Length > 0))
                s.Add(p.Name + " " + p.Tenderness);
            return s.AddCommas(true);
        }

        public static string GetObsSummary(List<ExamObs> obs)
        {
            var s = new List<string>();
            foreach (var o in obs.Where(x => x.Value.Length > 0))
                s.Add(o.Name + " " + o.Value.ToLower() + (o.Locations.Length > 0 ? " (" + o.Locations.RemovePipes().AddCommas(true) + ")" : ""));
            return s.AddCommas(true);
        }

        public static string GetMuscleTestSummary(List<ExamMuscleTest> tests)
        {
            // Bare numeric grades gain "/5" through MyoValue, and tests with no value are left
            // out.
            return tests.Where(x => x.Value.Length > 0).Select(x => x.Name + " " + MyoValue(x.Value)).ToList().AddCommas(true);
        }

        public static string GetPostureSummary(List<ExamPostureMeasure> list)
        {
            return string.Join("\r\n", SoapHelpers.GetPostureText(list));
        }

        public static string GetObvetroSummary(IVisitData vd)
        {
            // Reads the visit's values only for the codes that Constants.ObveTroList returns.
            return GetObvetroSummary(vd.GetVisitValues(Constants.ObveTroList()), vd.GetObvetroList());
        }

        /// <summary>
        /// One line per technique: its name and listings, followed by the visit's ObveTro values.
        /// </summary>
        public static string GetObvetroSummary(List<CodeAndValue> values, List<VisitObvetro> list)
        {
            var s = new List<string>();
            foreach (var o in list)
            {
                var loc = new List<string>();
                // Locations and Extremity are split on pipes and then on commas, so "C5,C6|T4"
                // yields the three listings separately.
                loc.AddToList(o.Locations.RemovePipes().SelectMany(x => x.RemoveCommas()).ToList(), true);
                loc.AddToList(o.Extremity.RemovePipes().SelectMany(x => x.RemoveCommas()).ToList(), true);
                s.Add(o.Name + (loc.Count > 0 ? ": " + loc.AddCommas(true) : ""));
            }
            foreach (var v in values.Where(x => x.Value.Length > 0))
                s.Add((v.Name.Length > 0 ? v.Name : v.Code) + ": " + v.Value);
            return string.Join("\r\n", s);
        }

        public static string GetModalitySummary(IVisitData vd, ref List<string> details)
        {
            // Takes the status from GetVisitStatus(false) and the bypass flag held by the visit
            // data.
            return GetModalitySummary(vd.ModalityList, vd.GetVisitStatus(false), vd.ByPassTherapyLog, ref details);
        }

        public static string GetModalitySummary(VisitAll visit, PatientVisitStatus status, TherapyLog therapyLog, List<Modality> modalities, ref List<string> details)
        {
            // The location's bypass parameter applies only when there is no therapy log record.
            // With a log present, bypass is false, so only a signed log confirms a modality.
            bool bypass = therapyLog == null && TheUser != null && TheUser.Location.CheckSysParm("EhrByPassTherapyLog");
            return GetModalitySummary(visit.ModalityList, status, bypass, ref details);
        }

        private static string GetModalitySummary(List<VisitModality> list, PatientVisitStatus status, bool bypass, ref List<string> details)
        {
            var s = new List<string>();
            // The signature is never assumed here, so a modality is listed only when it was
            // performed and either bypass applies or the status shows the log signed.
            foreach (var m in list.Where(x => ModalityConfirmed(status, bypass, false, x.Performed)))
            {
                string custom = "";
                var loc = ModalityLoc(m.Locations, ref custom);
                // Units go through Pluralize, with "unit" as the unit type when none is set.
                // Modalities with 0 units show no count.
                s.Add(m.Name + (m.Units > 0 ? " " + m.Units.Pluralize(m.UnitType.Length > 0 ? m.UnitType : "unit") : "")
                    + (loc.Count > 0 ? " (" + loc.AddCommas(true) + ")" : ""));
                // Notes go into details rather than the summary line, so details must be a list
                // before the call.
                if (m.Notes.Length > 0) details.Add(m.Name + ": " + m.Notes);
            }
            return s.AddCommas(true);
        }

        public static string GetExerciseSummary(IVisitData vd)
        {
            // With no therapy log the exercise time is 0, which leaves the minutes out.
            return GetExerciseSummary(vd.GetVisitRxList(), vd.TherapyLog == null ? 0 : vd.TherapyLog.ExTime);
        }

        public static string GetExerciseSummary(VisitAll visit, TherapyLog therapyLog)
        {
            return GetExerciseSummary(visit.RxList, therapyLog == null ? 0 : therapyLog.ExTime);
        }

        private static string GetExerciseSummary(List<VisitRx> list, int exTime)
        {
            // A null or empty list gives "" rather than "0 of 0".
            if (list == null || list.Count == 0)
                return "";
            var performed = list.Where(x => x.Performed).Select(x => x.Description).ToList();
            // The performed count comes first, then the total through Pluralize. Three exercises
            // with two performed and ExTime 15 give the 2 and 3 counts, the 15 minutes, and the
            // two descriptions.
            var s = performed.Count.ToString() + " of " + list.Count.Pluralize("exercise") + " performed";
            if (exTime > 0) s += ", " + exTime.Pluralize("minute");
            return s + (performed.Count > 0 ? ": " + performed.AddCommas(true) : "");
        }

        /// <summary>
        /// One complaint as "Location (VAS n)". Worsening complaints add an alert, and the
        /// complaint's details go into the popup text.
        /// </summary>
        public static string GetProblemSummary(Complaint p, IVisitData vd, ref List<string> alerts, ref string popup, ref List<string> allAlerts)
        {
            return GetProblemSummary(p, vd.Db, ref alerts, ref popup, ref allAlerts);
        }

        public static string GetProblemSummary(Complaint p, VisitAll visit, IEhrDataAccess db, ref List<string> alerts, ref string popup, ref List<string> allAlerts)
        {
            return GetProblemSummary(p, db, ref alerts, ref popup, ref allAlerts);
        }

        private static string GetProblemSummary(Complaint p, IEhrDataAccess db, ref List<string> alerts, ref string popup, ref List<string> allAlerts)
        {
            // Location is preferred over Region, and the same name is used for the summary and for
            // the alert text.
            var name = p.Location.Length > 0 ? p.Location : p.Region;
            var s = name;
            if (p.CurrentSeverity > -1)
                s += " (VAS " + p.CurrentSeverity.ToString() + ")";
            // Each complaint with an OAT costs one description lookup in the database.
            if (p.OatID > 0 && p.CurrentScore > -1)
                s += " " + db.GetOatDescription(p.OatID) + " " + p.CurrentScore.ToString();
            // A falling trend or any Degraded text raises "<name> worse" in both alert lists.
            if (p.CurrentTrend < 0 || p.Degraded.Length > 0)
            {
                alerts.AddToList(name + " worse", true);
                allAlerts.AddToList(name + " worse", true);
            }
            var det = new List<string>();
            if (p.Onset.Length > 0) det.Add("Onset: " + p.Onset);
            if (p.Frequency.Length > 0) det.Add("Frequency: " + p.Frequency);
            if (p.Qualities.Length > 0) det.Add("Quality: " + p.Qualities.RemovePipes().AddCommas(true));
            if (p.Aggs.Length > 0) det.Add("Aggravated by: " + p.Aggs.RemovePipes().AddCommas(true));
            if (p.Relief.Length > 0) det.Add("Relieved by: " + p.Relief.RemovePipes().AddCommas(true));
            // Popup text accumulates across calls: each complaint appends its line and its
            // two-space-indented details, ending with a line break.
            popup += s + (det.Count > 0 ? "\r\n  " + string.Join("\r\n  ", det) : "") + "\r\n";
            return s;
        }

        public static string GetRestrictionsSummary(IEhrDataAccess db, int tpId, List<CodeAndValue> values)
        {
            var list = new List<string>();
            // When tpId is 0, the plan's restrictions are skipped and only the visit values are
            // used.
            if (tpId > 0)
                foreach (var v in db.GetTpValues(tpId, "Restrictions"))
                    list.AddToList(v.Value, true);
            foreach (var v in values.Where(x => x.Code.IsEqual("Restrictions")))
                list.AddToList(v.Value.RemoveCommas(), true);
            return list.AddCommas(true);
        }

        public static string GetXraySummary(IEhrDataAccess db, Xray x)
        {
            // A null or unsaved x-ray (ID 0) gives "".
            if (x == null || x.ID == 0)
                return "";
            // A complete x-ray shows its taken date; otherwise the order date is shown.
            var s = (x.Complete ? "Taken " + x.XrayDate.NiceDate() : "Ordered " + x.OrderDate.NiceDate());
            var series = db.GetXraySeriesList(x.ID).Select(r => r.Description).ToList();
            return s + (series.Count > 0 ? ": " + series.AddCommas(true) : "");
        }

        /// <summary>
        /// The vitals measured on the date, one line each.
        /// </summary>
        public static List<string> GetVitalArray(IEhrDataAccess db, int patientId, DateTime? date)
        {
            var list = new List<string>();
            if (date == null)
                return list;
            var v = db.GetVital(patientId, date.Value);
            // With no vitals record for the day, or one with ID 0, the result is an empty list.
            if (v == null || v.ID == 0)
                return list;
            // The same lines as the vitals text of the data access, one an item.
            list.AddRange(db.GetVitalStr(v).Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries));
            return list;
        }

        public static List<string> GetVitalArray(IEhrDataAccess db, int patientId, DateTime date)
        {
            // The cast to a nullable type selects the overload above rather than this one.
            return GetVitalArray(db, patientId, (DateTime?)date);
        }

        #endregion

        #region SHI scores

        public static int GetFailedHsmsCount(List<ExamHsms> list)
        {
            // -1 for an empty list tells "not tested" apart from zero failures.
            return list.Count == 0 ? -1 : list.Count(x => x.Fail);
        }

        /// <summary>
        /// Counts positive orthopedic tests: cervical into c1, lumbar and pelvic into l1, and the
        /// rest into c2, which both regions share. A region with nothing tested stays -1.
        /// </summary>
        public static void GetAbnormalOrthoCount(IEhrDataAccess db, List<ExamOrtho> tests, ref int c1, ref int c2, ref int l1)
        {
            // All three counts start at -1, so values left by the caller are discarded.
            c1 = -1; c2 = -1; l1 = -1;
            // Only tests with a WNL set or a positive side take part. The rest leave every count
            // untouched.
            foreach (var t in tests.Where(x => x.WNL != (int)WnlType.Undetermined || x.PositiveLeft == 1 || x.PositiveRight == 1 || x.PositiveBilateral == 1))
            {
                // A test scores 1 when it is abnormal or has any positive side, and otherwise 0.
                int pos = t.WNL == (int)WnlType.Abnormal || t.PositiveLeft == 1 || t.PositiveRight == 1 || t.PositiveBilateral == 1 ? 1 : 0;
                // The region name stored on the test is preferred; otherwise it is looked up by
                // RegionID. The name is lower-cased for the prefix checks.
                var region = (t.Region.Length > 0 ? t.Region : db.GetOrthoRegionName(t.RegionID)).ToLower();
                // Math.Max turns -1 into 0 on the first tested case, so a region whose tests are
                // all negative gives 0. For example, two cervical tests with one positive go from
                // -1 to 1, then stay at 1.
                if (region.StartsWith("cerv")) c1 = Math.Max(c1, 0) + pos;
                else if (region.StartsWith("lumb") || region.StartsWith("pelv") || region.StartsWith("sacr")) l1 = Math.Max(l1, 0) + pos;
                else c2 = Math.Max(c2, 0) + pos;
            }
        }

        /// <summary>
        /// Abnormal neuro findings: general observations into c1, cervical and lumbar myotome and
        /// dermatome findings into c2 and l2, cervical and lumbar reflexes into c3 and l3.
        /// </summary>
        public static void GetAbnormalNeuroCount(List<CodeAndDesc> observations, List<ExamVertebrae> vertebrae, ref int c1, ref int c2, ref int l2, ref int c3, ref int l3)
        {
            // Counts the observations whose first pipe-separated value is Abnormal. A list with no
            // observations gives -1, and observations with empty descriptions count as 0.
            c1 = observations.Count == 0 ? -1 : observations.Count(x => x.Description.Length > 0 && x.Description.RemovePipes().FirstOrDefault().Abnormal());
            c2 = -1; l2 = -1; c3 = -1; l3 = -1;
            foreach (var v in vertebrae)
            {
                // Only names beginning with C are cervical; every other level, thoracic and sacral
                // included, goes into the lumbar counts.
                bool cervical = v.Name.ToUpper().StartsWith("C");
                // Up to four myotome and dermatome findings per level, with each side counted
                // separately.
                int md = (MyoAbnormal(v.MyoLeft) ? 1 : 0) + (MyoAbnormal(v.MyoRight) ? 1 : 0) + (FindingAbnormal(v.DermoLeft, "2") ? 1 : 0) + (FindingAbnormal(v.DermoRight, "2") ? 1 : 0);
                int rf = (ReflexAbnormal(v.ReflexLeft) ? 1 : 0) + (ReflexAbnormal(v.ReflexRight) ? 1 : 0);
                // Any non-empty grade, "-1" included, marks the level as tested, and the level
                // then adds to its count even when nothing is abnormal.
                bool mdTested = v.MyoLeft.Length + v.MyoRight.Length + v.DermoLeft.Length + v.DermoRight.Length > 0;
                // A reflex of -1 is untested, so a level with both sides at -1 leaves the reflex
                // counts alone.
                bool rfTested = v.ReflexLeft > -1 || v.ReflexRight > -1;
                if (cervical)
                {
                    // This uses the same -1-to-0 step as the ortho count, so a tested but normal
                    // region reads 0.
                    if (mdTested) c2 = Math.Max(c2, 0) + md;
                    if (rfTested) c3 = Math.Max(c3, 0) + rf;
                }
                else
                {
                    if (mdTested) l2 = Math.Max(l2, 0) + md;
                    if (rfTested) l3 = Math.Max(l3, 0) + rf;
                }
            }
        }

        /// <summary>
        /// Dysfunctional segments of one region ("C" or "L"), scored as in ShiHelpers.Segs: none
        /// 0, one level mild 1, two moderate 2, three or more severe 3; -1 when nothing is recorded.
        /// </summary>
        public static int GetDysSegShinValue(List<ExamSublux> list, string region)
        {
            // A null or empty list gives -1, while a list with no findings in the region gives 0.
            if (list == null || list.Count == 0)
                return -1;
            // The region matches as a case-insensitive name prefix, so "C" takes "C5" and "c5"
            // alike.
            int count = list.Count(x => x.Name.ToUpper().StartsWith(region.ToUpper()) && SubluxFound(x));
            // For example, four dysfunctional levels are capped at 3.
            return Math.Min(count, 3);
        }

        /// <summary>
        /// The worst ROM reading of a joint on the ShiHelpers.Roms scale: full and pain-free 0,
        /// full with pain 1, mild 2, moderate 3, severe 4; -1 when nothing is recorded.
        /// </summary>
        public static int GetRomShinValue(List<ExamRom> list)
        {
            int worst = -1;
            foreach (var r in list)
            {
                var res = r.Result.ToLower();
                int v;
                // The keywords are checked from worst down, so "moderate to severe" scores 4, not
                // 3.
                if (res.Contains("severe")) v = 4;
                else if (res.Contains("moderate")) v = 3;
                else if (res.Contains("mild") || res.Contains("decrease") || res.Contains("restrict")) v = 2;
                else if (r.Pain.Length > 0 && !r.Pain.Normal()) v = 1;
                else v = 0;
                worst = Math.Max(worst, v);
            }
            // An empty list leaves -1.
            return worst;
        }

        public static int GetNeckScore(IEhrDataAccess db, List<Complaint> problems)
        {
            // A complaint whose OAT description matches either name supplies the score.
            return GetOatScore(db, problems, "Neck Disability Index", "Neck Disability");
        }

        public static int GetOswestryScore(IEhrDataAccess db, List<Complaint> problems)
        {
            return GetOatScore(db, problems, "Revised Oswestry", "Oswestry");
        }

        public static int GetUpperFuncScore(IEhrDataAccess db, List<Complaint> problems)
        {
            return GetOatScore(db, problems, "Upper Extremity Functional Scale");
        }

        public static int GetLowerFuncScore(IEhrDataAccess db, List<Complaint> problems)
        {
            return GetOatScore(db, problems, "Lower Extremity Functional Scale");
        }

        private static int GetOatScore(IEhrDataAccess db, List<Complaint> problems, params string[] oats)
        {
            // The first complaint in list order whose OAT description exactly matches one of the
            // names wins. Its CurrentScore is returned, and it may itself be -1.
            foreach (var p in problems.Where(x => x.OatID > 0))
                if (oats.Contains(db.GetOatDescription(p.OatID)))
                    return p.CurrentScore;
            return -1;
        }

        #endregion

        #region Visit steps

        public static int NewVisit(IEhrDataAccess db, int patientCaseId, DateTime visitDate, int treatProvId, bool hidden, string visitType)
        {
            return NewVisit(db, patientCaseId, visitDate, treatProvId, hidden, visitType, false);
        }

        public static int NewVisit(IEhrDataAccess db, int patientCaseId, DateTime visitDate, int treatProvId, bool hidden, string visitType, bool fromCase)
        {
            var loc = TheUser.Location;
            // The exam and treating flags come from the visit type settings of the current user's
            // location.
            return NewVisit(db, patientCaseId, visitDate, treatProvId, hidden, visitType, fromCase, loc.VisitTypeExam(visitType), loc.VisitTypeTreating(visitType));
        }

        /// <summary>
        /// Inserts the visit unless one exists for the case and date, and answers its id. With
        /// fromCase, the case's problems and diagnoses are copied into the new visit.
        /// </summary>
        public static int NewVisit(IEhrDataAccess db, int patientCaseId, DateTime visitDate, int treatProvId, bool hidden, string visitType, bool fromCase, bool exam, bool treating)
        {
            // A visit is looked up by case and date only, so a second call on the same day returns
            // the existing id. The provider, type and flags are then not changed, and nothing is
            // copied from the case.
            int visitId = db.GetVisitID(patientCaseId, visitDate.Date);
            if (visitId > 0)
                return visitId;
            visitId = db.InsertVisit(patientCaseId, visitDate.Date, treatProvId, hidden, exam, treating);
            // The case copy runs only for a freshly inserted visit with a valid id.
            if (visitId > 0 && fromCase)
            {
                db.InsertVisitProblemsFromCase(visitId, false, false, false);
                db.InsertVisitDiagsFromCase(visitId);
            }
            return visitId;
        }

        /// <summary>
        /// A visit for a therapy log: the case's treating provider, and the log's treatment plan.
        /// </summary>
        public static int NewVisitFromTherapyLog(IEhrDataAccess db, int patientCaseId, DateTime visitDate, string visitType, int therapyLogId)
        {
            var caseRec = db.GetPatientCaseRec(patientCaseId);
            // When the case record is missing, the provider is 0. The visit is created with
            // fromCase set, so the case problems and diagnoses are copied.
            int visitId = NewVisit(db, patientCaseId, visitDate, caseRec == null ? 0 : caseRec.TreatProvID, false, visitType, true);
            var log = db.GetTherapyLogRecord(therapyLogId);
            // The visit takes the plan id only when the log exists and has a plan.
            if (visitId > 0 && log != null && log.TpID > 0)
                db.UpdateVisitTpID(visitId, log.TpID);
            return visitId;
        }

        public static void ImportTreatment(IVisitData vd, int tpId)
        {
            // The lists are reloaded afterwards so that the screen's data shows the imported rows.
            ImportTreatment(vd.Db, vd.VisitID, tpId);
            vd.ModalityList = vd.Db.GetVisitModalityList(vd.VisitID);
            vd.VisitRxList = vd.Db.GetVisitRxList(vd.VisitID);
        }

        /// <summary>
        /// Copies the plan's modalities (those not yet on the visit) and its exercises into the
        /// visit.
        /// </summary>
        public static void ImportTreatment(IEhrDataAccess db, int visitId, int tpId)
        {
            // Either id being 0 makes the call do nothing.
            if (visitId == 0 || tpId == 0)
                return;
            var current = db.GetVisitModalityList(visitId);
            // Modalities already on the visit, matched by ModalityID, are skipped, so repeated
            // imports add no duplicates.
            foreach (var m in db.GetTpModalities(tpId).Where(x => !current.Any(c => c.ModalityID == x.ModalityID)))
                db.InsertVisitModality(visitId, m.ModalityID, m.Units, m.UnitType, m.Value, m.Locations, m.CptCode, m.Notes, m.Goals, m.DoNotBill);
            // Exercises, unlike modalities, are replaced: the visit's exercises are deleted before
            // the plan's are inserted.
            db.DeleteVisitRxForVisit(visitId);
            db.InsertVisitRxFromTpRx(visitId, tpId);
            db.UpdateVisitTpID(visitId, tpId);
        }

        public static void ApplyKioskToVisit(IEhrDataAccess db, int visitId, int kioskId)
        {
            // Disposing the KioskBp at the end of the using block closes it after the apply step.
            using (var bp = new KioskBp(db.DbConnStr))
            {
                bp.ApplyKioskToVisit(visitId, kioskId);
            }
        }

        /// <summary>
        /// After an exam, the next exam falls due 30 days on.
        /// </summary>
        public static void UpdateNextExamDate(IEhrDataAccess db, PatientCase caseRec, DateTime visitDate)
        {
            // A null case or one with NoReExamRequired is left unchanged.
            if (caseRec == null || caseRec.NoReExamRequired)
                return;
            var next = visitDate.Date.AddDays(30);
            // The date is stored as "yyyy-MM-dd" text, and the record in memory is updated as
            // well, so the caller sees the new date without a reload.
            db.UpdatePatientCaseRec(caseRec.ID, "NextExamDate", next.ToString("yyyy-MM-dd"));
            caseRec.NextExamDate = next;
        }

        /// <summary>
        /// Builds the charges the visit's data calls for and compares them with the charges on
        /// file: billed gets the charges on file, add the codes missing from them, remove the
        /// codes no longer called for, modified the codes whose units differ.
        /// </summary>
        public static void CheckVisitBilling(IEhrDataAccess db, CheckVisitBillingConfig config, ref List<VisitCharge> billed, ref List<VisitCharge> add, ref List<VisitCharge> remove, ref List<VisitCharge> modified)
        {
            // All four lists are replaced on each call, so whatever the caller passed in is
            // discarded.
            billed = new List<VisitCharge>();
            add = new List<VisitCharge>();
            remove = new List<VisitCharge>();
            modified = new List<VisitCharge>();
            // A case with no visit on that date returns all four lists empty.
            int visitId = db.GetVisitID(config.PatientCaseID, config.VisitDate);
            if (visitId == 0)
                return;
            var vd = new VisitData(db, visitId);
            vd.LoadData();
            // This first billing object loads the charges on file, and those charges become
            // billed.
            using (var onFile = new PatientVisitBilling(vd, true, config.TherapyLogSigned == 1))
            {
                billed.AddRange(onFile.ChargeList);
            }
            using (var calc = new PatientVisitBilling(vd, config.LoadCharges, config.TherapyLogSigned == 1))
            {
                // Charges are cleared before the calculation, so the list holds only what the
                // visit data calls for.
                calc.ClearCharges();
                calc.CalculateCharges(false, true);
                foreach (var c in calc.ChargeList)
                {
                    // Charges match on CptCode alone. When a code is billed twice, only the first
                    // billed row is compared.
                    var b = billed.FirstOrDefault(x => x.CptCode == c.CptCode);
                    if (b == null) add.Add(c);
                    else if (b.Units != c.Units) modified.Add(c);
                }
                // Manual charges are never put forward for removal, even when the calculation no
                // longer produces them.
                foreach (var b in billed.Where(x => !x.Manual && !calc.ChargeList.Any(c => c.CptCode == x.CptCode)))
                    remove.Add(b);
            }
        }

        /// <summary>
        /// The editor for a modality that takes units or listings. A modality with neither has no
        /// editor: the user is asked whether it was performed, and usage answers "true" or "false".
        /// </summary>
        public static VisitModalityEditorView GetVisitModalityEditor(IEhrDataAccess db, int patientCaseId, int modalityId, ref string usage)
        {
            // usage is "" whenever an editor is returned or the modality is not found.
            usage = "";
            var m = db.GetModality(modalityId);
            if (m == null)
                return null;
            // Units, a unit type or a modality type is enough for the modality to get an editor.
            if (m.Units > 0 || m.UnitType.Length > 0 || m.ModType.Length > 0)
                return new VisitModalityEditorView();
            // The question defaults to no, so dismissing it gives "false".
            usage = Methods.GetYesNo("Was " + m.Name + " performed?", m.Name, false) ? "true" : "false";
            return null;
        }

        /// <summary>
        /// Shows the patient's active imaging orders in a list.
        /// </summary>
        public static void ViewPatientImages(IEhrDataAccess db, int patientId, int patientCaseId, DateTime visitDate, int documentId)
        {
            var grid = new UltraGrid();
            // The grid is bound to the images returned for the patient, with 1 passed to the query
            // as given.
            grid.DataSource = db.GetPatientImages(patientId, 1);
            // The form is titled with the case's patient name and disposed after the dialog
            // closes.
            using (var frm = Methods.InitializeForm(grid, db.GetPatientName(patientCaseId) + " - Images"))
            {
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Asks for the text of a prompting placeholder. Value is true only when the user saved.
        /// </summary>
        public static Saved GetPhValue(PhType phType, MergeField mergeField, string currentValue)
        {
            // TextBox2048 allows 2048 characters, and every other placeholder type allows 300.
            int max = phType == PhType.TextBox2048 ? 2048 : 300;
            // When the merge field has no prompt, its description is used as the prompt.
            var prompt = mergeField.Prompt.Length > 0 ? mergeField.Prompt : mergeField.Description;
            return Methods.GetTextSaved(mergeField.Description, prompt, currentValue, max);
        }

        #endregion

        #region Private

        private static string Side(bool left, bool right)
        {
            // Both sides give " (bilateral)", and neither gives "" so nothing is appended.
            if (left && right) return " (bilateral)";
            if (left) return " (left)";
            if (right) return " (right)";
            return "";
        }

        private static bool MyoAbnormal(string value)
        {
            // A myotome grade of 5, or "5*", is normal.
            return FindingAbnormal(value, "5");
        }

        /// <summary>
        /// As MyoDermoReflexGrid colours a cell: the normal grade, or it with "*", is normal; an
        /// empty value or "-1" is no finding; anything else is abnormal.
        /// </summary>
        private static bool FindingAbnormal(string value, string normal)
        {
            return value.Length > 0 && value != "-1" && value != normal && value != normal + "*";
        }

        private static bool ReflexAbnormal(int value)
        {
            // -1 means not tested and grade 2 is normal; every other grade counts as abnormal.
            return value > -1 && value != 2;
        }

        private static bool SubluxFound(ExamSublux x)
        {
            // Concatenating the seven fields gives a non-empty string when any one of them holds
            // text.
            return (x.SfLeft + x.SfRight + x.PtLeft + x.PtSpin + x.PtRight + x.MsLeft + x.MsRight).Length > 0;
        }

        private static bool IsRestricted(ExamRom r)
        {
            // A row is restricted when its result is abnormal or when pain is recorded and is not
            // normal.
            return r.Result.Abnormal() || (r.Pain.Length > 0 && !r.Pain.Normal());
        }

        #endregion
    }
}
