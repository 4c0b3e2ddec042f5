/*
 * Builds a patient's case-history report from intake-portal data as an ordered list of DivFormat
 * blocks. Each section is a bold heading block followed by a text block that holds an HTML bullet
 * list. CreateHtml loads the portal record, the questionnaire table and the conditions, and loads
 * the problem list only when none is passed in. It then appends sections in a fixed order:
 * complaints, measurements, auto accident history, review of systems, past medical, family and
 * social history, and outcome assessments. Each section builder returns an empty list when it has
 * nothing to show, so a heading appears only above content, and answer interpretation is delegated
 * to PortalHelpers.
 */
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Modules.EhrVisit;
using NorroTra.Modules.Html;
using NorroTra.Modules.Problem;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net;

namespace NorroTra.Modules.EhrPortal
{
    /// <summary>
    /// Holds only the data-access object given to the constructor. Disposing an instance only marks
    /// it as disposed and releases nothing, so the caller keeps responsibility for Db.
    /// </summary>
    public class CaseHistoryReport : IDisposable
    {
        // Questionnaire items
        private const string Other = "Other";
        /// <summary>
        /// Each value is passed to QVal as the description to look up in the questionnaire table.
        /// Pregnant, MaybePregnant and Pacemaker are read by both PersonalHistory and
        /// SocialHistory.
        /// </summary>
        private const string AlcoholicDrinks = "AlcoholicDrinks";
        private const string BirthControl = "BirthControl";
        private const string BloodPressure = "BloodPressure";
        private const string CaffeinatedDrinks = "CaffeinatedDrinks";
        private const string CaffeneitedDrinks = "CaffeneitedDrinks";
        private const string Cortisone = "Cortisone";
        private const string DoctorToKnow = "DoctorToKnow";
        private const string EmploymentStatus = "EmploymentStatus";
        private const string ExerciseFrequency = "ExerciseFrequency";
        private const string ExerciseIntensity = "ExerciseIntensity";
        private const string HeightFeet = "HeightFeet";
        private const string HeightInches = "HeightInches";
        private const string Hospitalization = "Hospitalization";
        private const string HoursOfSleep = "HoursOfSleep";
        private const string Insulin = "Insulin";
        private const string MaleFemaleHormones = "MaleFemaleHormones";
        private const string MaritalStatus = "MaritalStatus";
        private const string MaybePregnant = "MaybePregnant";
        private const string Medications = "Medications";
        private const string NumberOfChildren = "NumberOfChildren";
        private const string NutritionalSupplements = "NutritionalSupplements";
        private const string Pacemaker = "Pacemaker";
        private const string Pregnant = "Pregnant";
        private const string LastMenstrual = "Last Menstrual Period";
        private const string SeenChiropractor = "SeenChiropractor";
        private const string SignificantPastTrauma = "SignificantPastTrauma";
        private const string Smoke = "Smoke";
        private const string StreetDrugs = "StreetDrugs";
        private const string SufficientRest = "SufficientRest";
        private const string Surgeries = "Surgeries";
        private const string TranquilizersSedatives = "TranquilizersSedatives";
        private const string Weight = "Weight";
        private const string WellBalancedDiet = "WellBalancedDiet";
        private const string Work = "Work";

        /// <summary>
        /// Every lookup goes through this object, and its DbConnStr is also used to open the OatBp,
        /// CommonBp and PortalBp helpers.
        /// </summary>
        public CaseHistoryReport(IEhrDataAccess db)
        {
            Db = db;
        }

        private IEhrDataAccess Db { get; set; }
        /// <summary>
        /// CSS class names handed to DivFormat: bold for section headings and text for section
        /// bodies.
        /// </summary>
        private string css_bold { get { return "bold"; } }
        private string css_text { get { return "text"; } }

        /// <summary>
        /// Returns the report blocks for the portal with the given ID. ProblemList may be null or
        /// empty, in which case the portal's own problems are loaded, and ShowOats and ShowVitals
        /// switch those two sections off. Failures are passed to Methods.DisplayEx instead of being
        /// thrown, so the caller always gets a list back, possibly empty.
        /// </summary>
        public List<DivFormat> CreateHtml(int PortalID, List<Complaint> ProblemList,
            bool ShowOats = true, bool ShowVitals = true)
        {
            var htmlList = new List<DivFormat>();
            string s;
            var portal = Db.GetPortal(PortalID);
            int PatientID = portal.PatientID;
            var patGenderStr = portal.Gender;
            // The review of systems is keyed by the visit date when one is set, otherwise by the
            // date part of the entry time; an entry made at 14:30 on some day uses midnight of
            // that day.
            var rosDate = portal.VisitDate.HasValue ? (DateTime)portal.VisitDate : portal.EntryDate.Date;
            DataTable dt;
            List<PortalCondition> conds;
            // Compared with true below, so only a set true value adds the auto accident section.
            var AA = portal.AA;

            // Get Data
            try
            {
                // If loading the questionnaire, the conditions or the problems throws, no section
                // can be built, so the catch below returns the still empty list.
                dt = Db.GetPortalQuestion(PortalID);
                conds = Db.GetPortalCondition(PortalID);
                // A caller-supplied non-empty list is used as given; only a list loaded here is
                // passed through ScanProblemNames.
                if (ProblemList == null || ProblemList.Count == 0)
                {
                    ProblemList = Db.GetPortalProblemList(PortalID);
                    PortalHelpers.ScanProblemNames(Db, ProblemList);
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("CaseHistoryReport.LoadData", ex.Message, false);
                return htmlList;
            }

            // Complaints have their own try, so a failure while rendering them still lets the
            // remaining sections render.
            try
            {
                // Problems
                if (ProblemList.Count > 0)
                {
                    // The first problem is treated as the primary complaint. Its text is empty
                    // when it has no location, and then its heading is skipped too.
                    s = ProblemHtml(Db, PatientID, ProblemList[0], false);
                    if (s.Length > 0)
                    {
                        htmlList.Add(new DivFormat(css_bold, "Review of Primary Complaint"));
                        htmlList.Add(new DivFormat(css_text, Formatting.WrapUl(s)));
                    }
                }
                if (ProblemList.Count > 1)
                {
                    // Problems from index 1 onward are concatenated as list items. With four
                    // problems, indexes 1, 2 and 3 appear under one Other Complaints heading, and
                    // if all three render empty the heading is skipped.
                    s = "";
                    for (int i = 1; i <= ProblemList.Count - 1; i++)
                        s = s + ProblemHtml(Db, PatientID, ProblemList[i], false);
                    if (s.Length > 0)
                    {
                        htmlList.Add(new DivFormat(css_bold, "Other Complaints"));
                        htmlList.Add(new DivFormat(css_text, Formatting.WrapUl(s)));
                    }
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("CaseHistoryReport.Problems", ex.Message, false);
            }
            // All later sections share this one try. An exception in one of them drops that
            // section and every section after it, while the blocks already added are kept and
            // returned.
            try
            {
                // Vitals
                if (ShowVitals)
                {
                    // Vitals are fetched with the portal's visit date, which may be null here even
                    // though the review of systems falls back to the entry date.
                    var vsl = VisitHelpers.GetVitalArray(Db, PatientID, portal.VisitDate);
                    if (vsl.Count > 0)
                    {
                        htmlList.Add(new DivFormat(css_bold, "Measurements"));
                        htmlList.Add(new DivFormat(css_text, HtmlHelpers.GetBulletList(vsl)));
                    }
                }
                //Auto accident history
                if (AA == true)
                {
                    // Auto accident details come from a separate report object built from the
                    // portal and patient IDs. It is disposed as soon as its blocks have been
                    // added.
                    using (var aBp = new Html.AutoAccidentReport(PortalID, PatientID))
                    {
                        htmlList.AddRange(aBp.ReportHtml());
                    }
                }
                // ROS
                htmlList.AddRange(RosHtml(portal.PatientCaseID, rosDate));
                // Personal History
                htmlList.AddRange(PersonalHistory(PatientID, dt, conds, patGenderStr));
                // Family History
                htmlList.AddRange(FamilyHistory(Db.GetPortalFamilyHealthHistory(PortalID)));
                // Social History
                htmlList.AddRange(SocialHistory(dt, patGenderStr));
                // OATS
                if (ShowOats)
                {
                    // Each entry becomes one bullet: an assessment description with its score,
                    // followed by the problem reviews nested below it.
                    List<String> probOatDesc = new List<string>();
                    List<String> rev;

                    using (var oatsBp = new OatBp(Db.DbConnStr))
                    {
                        var oatList = oatsBp.GetPortalOat(PortalID);
                        foreach (var o in oatList)
                        {
                            // Problem-level assessments are looked up by this assessment's ID and
                            // value, and only their Review texts are listed.
                            var probPortalAssessList = oatsBp.GetPortalProblemOatList(o.ID, o.Value);

                            rev = new List<string>();
                            foreach (var tg in probPortalAssessList)
                            {
                                rev.Add(tg.Review);
                            }

                            // An assessment with no problem-level rows is left out entirely. Three
                            // portal assessments of which only one has rows produce a single
                            // bullet.
                            if (rev.Count > 0)
                            {
                                // The score is computed from the assessment description together
                                // with its problem rows. It is formatted after a dash, giving a
                                // line of the form description - score with the reviews nested
                                // below.
                                var sc = OatHelpers.GetOatScoreFromPortalProblemList(
                                        Db.GetOatDescription(o.Value), probPortalAssessList);
                                string a = Db.GetOatDescription(o.Value) + " - " + VisitHelpers.FormatOatScore(sc);
                                HtmlHelpers.AddBulletList(ref a, rev);
                                probOatDesc.Add(a);
                            }
                        }
                    }
                    if (probOatDesc.Count > 0)
                    {
                        htmlList.Add(new DivFormat(css_bold, "Outcome Assessments"));
                        htmlList.Add(new DivFormat(css_text, HtmlHelpers.GetBulletList(probOatDesc)));
                    }
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("CaseHistoryReport", ex.Message, false);
            }
            return htmlList;
        }

        /// <summary>
        /// Builds the Past Medical History section from questionnaire answers, stored medications,
        /// supplements and surgery records, and the portal's condition list. Statements are added
        /// in a fixed order. Denials of medicine groups and of pregnancy are collected into one
        /// closing line. Pregnancy, menstrual and birth control items apply only when gender is
        /// exactly F.
        /// </summary>
        public List<DivFormat> PersonalHistory(int PatientID, DataTable qDt, List<PortalCondition> cond_list,
            string gender)
        {
            var pHist = new List<string>();
            string s, a, listing;
            var boldItems = new List<string>();
            // a receives the note that Answer passes back through its ref parameter. A non-empty
            // note is nested as a sub-bullet under the statement it belongs to.
            a = "";
            if (gender == "F")
            {
                s = QVal(qDt, Pregnant);
                // Being pregnant is checked first. The maybe-pregnant answer is read only when the
                // pregnant answer does not count as yes, so at most one of the two statements
                // appears.
                if (Answer(s, ref a))
                {
                    listing = "The patient is pregnant";
                    if (a.Length > 0)
                        HtmlHelpers.AddBulletList(ref listing, new List<string> { a });
                    pHist.Add(listing);
                }
                else
                {
                    s = QVal(qDt, MaybePregnant);
                    if (Answer(s, ref a))
                    {
                        listing = "The patient thinks she may be pregnant";
                        if (a.Length > 0)
                            HtmlHelpers.AddBulletList(ref listing, new List<string> { a });
                        pHist.Add(listing);
                    }
                }
            }
            s = QVal(qDt, Pacemaker);
            if (Answer(s, ref a))
            {
                listing = "The patient has a pacemaker";
                if (a.Length > 0)
                    HtmlHelpers.AddBulletList(ref listing, new List<string> { a });
                pHist.Add(listing);
            }
            s = QVal(qDt, Medications);
            if (Answer(s, ref a))
            {
                boldItems.Clear();
                // After a yes answer, the stored medication names are listed in place of the
                // generic statement, joined by AddCommasWithAnd. The generic sentence is used only
                // when no stored names come back.
                foreach (var m in Db.GetPatientMeds(PatientID, true, true))
                {
                    boldItems.Add(Encode(m.Name));
                }
                if (boldItems.Count > 0)
                {
                    listing = "Current Medications: " + boldItems.AddCommasWithAnd();
                    if (a.Length > 0)
                        HtmlHelpers.AddBulletList(ref listing, new List<string> { a });
                    pHist.Add(listing);
                }
                else
                {
                    listing = "The patient is currently taking medications";
                    if (a.Length > 0)
                        HtmlHelpers.AddBulletList(ref listing, new List<string> { a });
                    pHist.Add(listing);
                }
            }
            else if (No(s))
            {
                // A no answer produces a denial line. An answer that Answer and No both reject
                // adds nothing at all.
                pHist.Add("The patient denies currently taking any medications");
            }
            s = QVal(qDt, NutritionalSupplements);
            if (Answer(s, ref a))
            {
                boldItems.Clear();
                // Supplements follow the same rules as medications, except that the denial line
                // here can also carry a nested note.
                foreach (var ns in Db.GetPatientSupplements(PatientID, true))
                {
                    boldItems.Add(Encode(ns.Name));
                }
                if (boldItems.Count > 0)
                {
                    listing = "Current Nutritional Supplements: " + boldItems.AddCommasWithAnd();
                    if (a.Length > 0)
                        HtmlHelpers.AddBulletList(ref listing, new List<string> { a });
                    pHist.Add(listing);
                }
                else
                {
                    listing = "The patient is currently taking nutritional supplements";
                    if (a.Length > 0)
                        HtmlHelpers.AddBulletList(ref listing, new List<string> { a });
                    pHist.Add(listing);
                }
            }
            else if (No(s))
            {
                listing = "The patient denies currently taking any nutritional supplements";
                if (a.Length > 0)
                    HtmlHelpers.AddBulletList(ref listing, new List<string> { a });
                pHist.Add(listing);
            }
            // Stored records are split into three groups. The Trauma flag takes precedence over
            // Other, and a record with neither flag counts as a surgery.
            var surgeryList = Db.GetPatientSurgery(PatientID);
            var surgeries = new List<PatientSurgery>();
            var traumas = new List<PatientSurgery>();
            var others = new List<PatientSurgery>();
            var presObs = new List<string>();
            var pastObs = new List<string>();
            var denObs = new List<string>();
            foreach (var ob in surgeryList)
            {
                if (ob.Trauma)
                    traumas.Add(ob);
                else if (ob.Other)
                    others.Add(ob);
                else
                    surgeries.Add(ob);
            }
            s = QVal(qDt, Surgeries);
            // Stored surgeries are listed even when the questionnaire answer is not yes. The
            // generic statement is used only when the answer is yes and no surgery records exist.
            if (Answer(s, ref a) || surgeries.Count > 0)
            {
                if (surgeries.Count > 0)
                {
                    s = "";
                    foreach (var surg in surgeries)
                    {
                        // Each record becomes its name, or its name followed by its value in
                        // parentheses, with commas between records. Records Knee with value left
                        // and Back with no value give Knee (left), Back.
                        s = s + (s.Length > 0 ? ", " : "")
                            + Encode(surg.Name) + (surg.Value.Length > 0 ? " (" + Encode(surg.Value) + ")" : "");
                    }
                    listing = "Past surgeries: " + s;

                    if (a.Length > 0)
                        HtmlHelpers.AddBulletList(ref listing, new List<string> { a });
                    pHist.Add(listing);
                }
                else
                {
                    listing = "The patient has had past surgeries";
                    if (a.Length > 0)
                        HtmlHelpers.AddBulletList(ref listing, new List<string> { a });
                    pHist.Add(listing);
                }
            }
            else if (No(s))
            {
                listing = "The patient denies any past surgeries";
                if (a.Length > 0)
                    HtmlHelpers.AddBulletList(ref listing, new List<string> { a });
                pHist.Add(listing);
            }

            s = QVal(qDt, SignificantPastTrauma);
            // Traumas follow the same rules as surgeries: records or a yes answer produce a
            // listing, and a no answer with no records produces a denial.
            if (Answer(s, ref a) || traumas.Count > 0)
            {
                if (traumas.Count > 0)
                {
                    s = "";
                    foreach (var trma in traumas)
                    {
                        s = s + (s.Length > 0 ? ", " : "")
                            + Encode(trma.Name) + (trma.Value.Length > 0 ? " (" + Encode(trma.Value) + ")" : "");
                    }
                    listing = "Significant past trauma: " + s;

                    if (a.Length > 0)
                        HtmlHelpers.AddBulletList(ref listing, new List<string> { a });
                    pHist.Add(listing);
                }
                else
                {
                    listing = "The patient has had significant past trauma";
                    if (a.Length > 0)
                        HtmlHelpers.AddBulletList(ref listing, new List<string> { a });
                    pHist.Add(listing);
                }
            }
            else if (No(s))
            {
                listing = "The patient denies any significant past trauma";
                if (a.Length > 0)
                    HtmlHelpers.AddBulletList(ref listing, new List<string> { a });
                pHist.Add(listing);
            }

            // Records flagged Other have no questionnaire item. They appear only when such records
            // exist, nested under their own heading.
            if (others.Count > 0)
            {
                boldItems.Clear();
                foreach (var obs in others)
                {
                    boldItems.Add(Encode(obs.Name) + (obs.Value.Length > 0 ? " (" + Encode(obs.Value) + ")" : ""));
                }
                s = "Other Significant Health History";
                HtmlHelpers.AddBulletList(ref s, boldItems);
                pHist.Add(s);
            }

            // Collects the names of items the patient answered no to. They are reported together
            // in one denial line near the end of the section.
            var denItems = new List<string>();
            s = "";
            a = QVal(qDt, Insulin);
            // AnswerYear decides whether the reply counts as yes and passes a value back through
            // s, which is then appended to the item's label.
            if (AnswerYear(a, ref s))
            {
                pHist.Add("Insulin: " + s);
            }
            else if (No(a))
            {
                // The constant's text doubles as the display name here, while the later groups use
                // spelled-out labels such as Blood Pressure Medication.
                denItems.Add(Insulin);
            }
            a = QVal(qDt, Cortisone);
            if (AnswerYear(a, ref s))
            {
                pHist.Add("Cortisone: " + s);
            }
            else if (No(a))
            {
                denItems.Add(Cortisone);
            }
            a = QVal(qDt, MaleFemaleHormones);
            if (AnswerYear(a, ref s))
            {
                pHist.Add("Male/Female Hormones: " + s);
            }
            else if (No(a))
            {
                denItems.Add("Male/Female Hormones");
            }
            a = QVal(qDt, BloodPressure);
            if (AnswerYear(a, ref s))
            {
                pHist.Add("Blood Pressure Medication: " + s);
            }
            else if (No(a))
            {
                denItems.Add("Blood Pressure Medication");
            }
            a = QVal(qDt, TranquilizersSedatives);
            if (AnswerYear(a, ref s))
            {
                pHist.Add("Tranquilizers/Sedatives: " + s);
            }
            else if (No(a))
            {
                denItems.Add("Tranquilizers/Sedatives");
            }
            if (gender == "F")
            {
                a = QVal(qDt, LastMenstrual);
                // The last menstrual period is shown whenever any text was entered, without the
                // yes/no interpretation used for the other items.
                if (a.Length > 0)
                {
                    pHist.Add("Last Menstrual Period: " + a);
                }
                a = QVal(qDt, Pregnant);
                // Only a no answer to pregnancy is handled here; a yes answer was already reported
                // at the top of the section.
                if (No(a))
                {
                    denItems.Add("Being Pregnant");
                }
                a = QVal(qDt, BirthControl);
                if (AnswerYear(a, ref s))
                {
                    pHist.Add("Birth Control: " + s);
                }
                else if (No(a))
                {
                    denItems.Add("Birth Control");
                }
            }

            // Each condition goes into at most one list, checked in the order present, not
            // present, past, and a condition with none of those flags is skipped. Descriptions are
            // lowercased to fit inside a sentence and are not HTML-encoded here.
            foreach (var cond in cond_list)
            {
                if (cond.Present)
                    presObs.Add(cond.Description.ToLower());
                else if (cond.NotPresent)
                    denObs.Add(cond.Description.ToLower());
                else if (cond.Past)
                    pastObs.Add(cond.Description.ToLower());
            }
            if (presObs.Count > 0)
            {
                pHist.Add("The patient presently has " + presObs.AddCommasWithAnd());
            }
            if (pastObs.Count > 0)
            {
                pHist.Add("The patient has a history of " + pastObs.AddCommasWithAnd());
            }
            if (denObs.Count > 0)
            {
                pHist.Add("The patient denies having any history of " + denObs.AddCommasWithAnd());
            }
            if (denItems.Count > 0)
            {
                pHist.Add("The patient denies the following: " + denItems.AddCommasWithAnd());
            }
            // The heading and body are added together and only when at least one statement was
            // produced.
            var htmlList = new List<DivFormat>();
            if (pHist.Count > 0)
            {
                htmlList.Add(new DivFormat(css_bold, "Past Medical History"));
                htmlList.Add(new DivFormat(css_text, HtmlHelpers.GetBulletList(pHist)));
            }
            return htmlList;
        }

        /// <summary>
        /// Groups family health records by disease description and lists the relations recorded for
        /// each disease.
        /// </summary>
        public List<DivFormat> FamilyHistory(List<FamilyHealthHistory> famDt)
        {
            var fHist = new List<string>();
            var diseases = new List<string>();
            List<string> dList;
            foreach (var fh in famDt)
            {
                // Descriptions are gathered first through AddToList. Each one is then matched back
                // to every record with exactly that description to collect its relations.
                diseases.AddToList(fh.Description);
            }
            foreach (var d in diseases)
            {
                var objs = famDt.Where(x => x.Description == d);
                dList = new List<string>();
                foreach (var o in objs)
                {
                    dList.AddToList(o.Relation);
                }
                // A disease whose only collected relation is all, in any letter case, is shown by
                // name alone. Otherwise the relations follow a colon, joined by AddCommas, and are
                // encoded after joining.
                if (dList.Count == 1 && dList[0].ToLower() == "all")
                {
                    fHist.Add(Encode(d));
                }
                else
                {
                    fHist.Add(Encode(d) + ": " + Encode(dList.AddCommas()));
                }
            }

            var htmlList = new List<DivFormat>();
            if (fHist.Count > 0)
            {
                htmlList.Add(new DivFormat(css_bold, "Family History"));
                htmlList.Add(new DivFormat(css_text, HtmlHelpers.GetBulletList(fHist)));
            }
            return htmlList;
        }

        /// <summary>
        /// Builds the Social History section from questionnaire answers only. Pregnancy and
        /// pacemaker flags come first in capitals, followed by employment, family, rest, exercise
        /// and habit items. Good decides whether an answer is worth showing, and most answers are
        /// lowercased so they read as part of the label.
        /// </summary>
        public List<DivFormat> SocialHistory(DataTable qDt, string gender)
        {
            var socList = new List<string>();
            string a;
            // s1 first receives Answer's note, which this method never displays. It is later
            // reused for the companion answer of each paired question.
            string s1 = "";
            string s, s2;

            if (gender == "F")
            {
                a = QVal(qDt, Pregnant);
                if (Answer(a, ref s1))
                {
                    socList.Add("PREGNANT");
                }
                else
                {
                    a = QVal(qDt, MaybePregnant);
                    if (Answer(a, ref s1))
                    {
                        socList.Add("MAY BE PREGNANT");
                    }
                }
            }
            a = QVal(qDt, Pacemaker);
            if (Answer(a, ref s1))
            {
                socList.Add("PACEMAKER");
            }
            // Employment status and work form a pair. With a status, the work text is appended
            // after a dash; without one, the work text alone is shown as Occupation.
            a = QVal(qDt, EmploymentStatus);
            s1 = QVal(qDt, Work);
            if (Good(a))
            {
                s2 = "Employment: " + a.ToLower();
                if (Good(s1))
                {
                    s2 = s2 + " - " + s1;
                }
                socList.Add(s2);
            }
            else if (Good(s1))
            {
                socList.Add("Occupation: " + s1);
            }
            a = QVal(qDt, MaritalStatus);
            if (Good(a))
            {
                socList.Add("Marital Status: " + a);
            }
            a = QVal(qDt, NumberOfChildren);
            if (Good(a))
            {
                socList.Add("Children: " + a);
            }
            a = QVal(qDt, SufficientRest);
            // Sleep hours follow the same pairing: Yes with 7 gives Sufficient Rest: yes, 7 hours
            // per day, and 7 alone gives Hours of Rest per Day: 7.
            s1 = QVal(qDt, HoursOfSleep);
            if (Good(a))
            {
                s2 = "Sufficient Rest: " + a.ToLower();
                if (Good(s1))
                {
                    s2 = s2 + ", " + s1.ToLower() + " hours per day";
                }
                socList.Add(s2);
            }
            else if (Good(s1))
            {
                socList.Add("Hours of Rest per Day: " + s1.ToLower());
            }
            a = QVal(qDt, ExerciseFrequency);
            s1 = QVal(qDt, ExerciseIntensity);
            // Exercise is shown only when a frequency passes Good. The intensity answer is
            // lowercased and inserted without its own check.
            if (Good(a))
            {
                socList.Add("Exercise: " + a + ", at a " + s1.ToLower() + " intensity");
            }
            a = QVal(qDt, WellBalancedDiet);
            if (Good(a))
            {
                socList.Add("Well Balanced Diet: " + a.ToLower());
            }
            a = QVal(qDt, Smoke);
            if (Good(a))
            {
                socList.Add("Smoking Status: " + a.ToLower());
            }
            a = QVal(qDt, CaffeinatedDrinks);
            if (Good(a))
            {
                socList.Add("Caffeinated Beverages: " + a.ToLower());
            }
            a = QVal(qDt, AlcoholicDrinks);
            if (Good(a))
            {
                socList.Add("Alcoholic Beverages: " + a.ToLower());
            }
            a = QVal(qDt, StreetDrugs);
            if (Good(a))
            {
                socList.Add("Ever Used Street Drugs: " + a.ToLower());
            }
            a = QVal(qDt, SeenChiropractor);
            if (Good(a))
            {
                socList.Add("Ever Seen a Chiropractor: " + a.ToLower());
            }

            var htmlList = new List<DivFormat>();
            if (socList.Count > 0)
            {
                htmlList.Add(new DivFormat(css_bold, "Social History"));
                htmlList.Add(new DivFormat(css_text, HtmlHelpers.GetBulletList(socList)));
            }
            return htmlList;
        }

        /// <summary>
        /// Turns coded activity rows into the Daily Activities section. Codes are matched
        /// case-insensitively against a fixed set, and rows with any other code are ignored. Values
        /// are lowercased before checking; a sit row with value Most gives Sits: most of the day.
        /// </summary>
        public List<DivFormat> DailyActivities(List<CodeAndValue> actDt)
        {
            var socList = new List<string>();
            string a;
            var act = new List<string>();

            foreach (var dr in actDt)
            {
                a = dr.Value.ToLower();
                switch (dr.Code.ToLower())
                {
                    case "sit":
                        if (!Good(a))
                            break;
                        socList.Add("Sits: " + ActionValue(a));
                        break;
                    case "stand":
                        if (!Good(a))
                            break;
                        socList.Add("Stands: " + ActionValue(a));
                        break;
                    case "use a computer":
                        if (!Good(a))
                            break;
                        socList.Add("Uses a Computer: " + ActionValue(a));
                        break;
                    case "use a phone":
                        if (!Good(a))
                            break;
                        socList.Add("On the Phone: " + ActionValue(a));
                        break;
                    case "drive":
                        if (!Good(a))
                            break;
                        socList.Add("Drives: " + ActionValue(a));
                        break;
                    case "read":
                        if (!Good(a))
                            break;
                        socList.Add("Reads: " + ActionValue(a));
                        break;
                    case "manual labor":
                        if (!Good(a))
                            break;
                        socList.Add("Performs Manual Labor: " + ActionValue(a));
                        break;
                    case "travel":
                        if (!Good(a))
                            break;
                        socList.Add("Travels: " + ActionValue(a));
                        break;
                    case "leisure activity":
                        // Leisure activities only need non-empty text rather than passing Good.
                        // They are collected into one combined line after the loop.
                        if (a.Length > 0)
                            act.Add(Encode(a));
                        break;
                }
            }
            if (act.Count > 0)
            {
                socList.Add("Leisure Activities: " + act.AddCommasWithAnd());
            }
            var htmlList = new List<DivFormat>();
            if (socList.Count > 0)
            {
                htmlList.Add(new DivFormat(css_bold, "Daily Activities"));
                htmlList.Add(new DivFormat(css_text, HtmlHelpers.GetBulletList(socList)));
            }
            return htmlList;
        }

        /// <summary>
        /// Builds the Review of Systems section for the review recorded for the case on the given
        /// date. Systems are listed in ascending ID order. Each system with at least one detail
        /// becomes its underlined name followed by its details as a nested list, and all systems
        /// share one text block.
        /// </summary>
        public List<DivFormat> RosHtml(int PatientCaseID, DateTime VisitDate)
        {
            int rosID;
            List<RosValue> rosList = null;
            var reportList = new List<DivFormat>();

            List<IdAndDesc> dl;
            using (var cBp = new CommonBp(Db.DbConnStr))
            {
                dl = cBp.GetSystems().OrderBy(x => x.ID).ToList();
            }
            using (var pBp = new PortalBp(Db.DbConnStr))
            {
                // A non-positive ID means no review was found for this case and date, so rosList
                // stays null and the section is empty.
                rosID = pBp.GetRosID(PatientCaseID, VisitDate);
                if (rosID > 0)
                {
                    rosList = pBp.GetRosValueList(rosID);
                }
            }
            if (rosList != null)
            {
                var rs = new List<String>();
                var rsl = new List<String>();
                foreach (var ros in dl)
                {
                    rs = new List<String>();
                    foreach (var rvl in rosList)
                    {
                        // Values are tied to a system by an exact, case-sensitive comparison of
                        // the value's system name with the system description.
                        if (rvl.SystemName == ros.Description)
                        {
                            rs.Add(rvl.Detail);
                        }
                    }
                    if (rs.Count > 0)
                    {
                        rsl.Add(Formatting.Undl(ros.Description) + HtmlHelpers.GetBulletList(rs));
                    }
                }
                if (rsl.Count > 0)
                {
                    reportList.Add(new DivFormat(css_text, HtmlHelpers.GetBulletList(rsl)));
                }
            }
            var htmlList = new List<DivFormat>();
            if (reportList.Count > 0)
            {
                htmlList.Add(new DivFormat(css_bold, "Review of Systems"));
                htmlList.AddRange(reportList);
            }
            return htmlList;
        }

        /// <summary>
        /// Renders one complaint as an HTML list item with nested detail bullets, and returns an
        /// empty string when the complaint has no location. With narrative true, onset, mode of
        /// onset, worst, best and average severity and frequency are left out, and the current
        /// severity loses its Now prefix. db and patientId supply the TitleLast and Hisher text
        /// used in the generated sentences.
        /// </summary>
        public string ProblemHtml(IEhrDataAccess db, int patientId, Complaint comp, bool narrative = false)
        {
            string item;
            var list = new List<string>();
            string s = "";
            if (comp.Location.Length == 0)
                return s;
            HtmlHelpers.Li(ref s, Encode(comp.Location) + (comp.Resolved ? ": Resolved" : ""));
            // A resolved complaint shows only its location with a Resolved suffix and no details.
            if (comp.Resolved)
                return s;
            list = new List<string>();
            if (!narrative && comp.Onset.Length > 0)
            {
                item = "Date of Onset: " + Encode(comp.Onset);
                // An onset of not sure or unknown, in any letter case, gets an extra sub-bullet
                // stating that no specific date was determined.
                if (comp.Onset.ToLower() == "not sure" || comp.Onset.ToLower() == "unknown")
                {
                    HtmlHelpers.AddBulletList(ref item, new List<string> { db.TitleLast(patientId) + " was questioned at length but no specific date of onset was determined" });
                }
                list.Add(item);
            }
            if (!narrative && comp.ModeOfOnset.Length > 0)
            {
                item = "Mode of Onset: " + Encode(comp.ModeOfOnset);

                if (comp.ModeOfOnsetDetail.Length > 0)
                {
                    HtmlHelpers.AddBulletList(ref item, new List<string> { Encode(comp.ModeOfOnsetDetail) });
                }
                list.Add(item);
            }
            else if (!narrative && comp.ModeOfOnsetDetail.Length > 0)
            {
                // When there is no mode of onset but a detail exists, the detail is shown on its
                // own under the same label.
                item = "Mode Of Onset: " + Encode(comp.ModeOfOnsetDetail);
                list.Add(item);
            }
            var wsList = new List<string>();
            // Severities are checked through their string form, so Good decides which values count
            // as given, and each kept value is underlined.
            if (Good(comp.CurrentSeverity.ToString()))
            {
                wsList.Add((narrative ? "" : "Now ") + Formatting.Undl(comp.CurrentSeverity.ToString()));
            }
            if (!narrative)
            {
                if (Good(comp.WorstSeverity.ToString()))
                {
                    wsList.Add("Worst " + Formatting.Undl(comp.WorstSeverity.ToString()));
                }
                if (Good(comp.BestSeverity.ToString()))
                {
                    wsList.Add("Best " + Formatting.Undl(comp.BestSeverity.ToString()));
                }
                if (Good(comp.AvgSeverity.ToString()))
                {
                    wsList.Add("Average " + Formatting.Undl(comp.AvgSeverity.ToString()));
                }
                if (comp.Frequency.Length > 0)
                {
                    wsList.Add("Frequency: " + Encode(comp.Frequency));
                }
            }
            if (wsList.Count > 0)
            {
                // The kept severities and the frequency are joined by AddCommas after one VAS
                // label. Current 5 and worst 8 therefore share a single line with both numbers
                // underlined.
                list.Add("VAS: " + wsList.AddCommas());
            }
            if (Good(comp.Qualities))
            {
                // Comma-separated qualities are lowercased and rewritten by CommaStrToAndStr
                // before encoding. Aggravators and relievers below are treated the same way.
                list.Add("Qualities: " + Encode(comp.Qualities.ToLower().CommaStrToAndStr()));
            }
            if (Good(comp.Aggs))
            {
                list.Add("Aggravators: " + Encode(comp.Aggs.ToLower().CommaStrToAndStr()));
            }
            if (Good(comp.Relief))
            {
                list.Add("Relievers: " + Encode(comp.Relief.ToLower().CommaStrToAndStr()));
            }
            item = "";
            var syl = new List<string>();
            // ParseSymptoms turns the stored symptom text into a list of places the pain travels
            // to. An empty list adds no Symptoms line.
            syl = NorroTra.Modules.Problem.ProblemHelpers.ParseSymptoms(comp.Symptoms);
            if (syl.Count > 0)
                item = "Pain travels to " + Encode(syl.AddCommasWithAnd());
            if (item.Length > 0) list.Add("Symptoms: " + item);
            item = "";
            if (Good(comp.Sleep))
            {
                // The levels some, moderately, frequently and extremely map to fixed sentences,
                // and any other value is echoed after a generic label. Work and social effects
                // below use the same scheme.
                switch (comp.Sleep.ToLower())
                {
                    case "some":
                        item = "This complaint interrupts " + db.Hisher(patientId) +
                               " ability to get a restful night's sleep";
                        break;
                    case "moderately":
                        item = "This complaint has a pronounced effect on " + db.Hisher(patientId) +
                               " ability to get a restful night's sleep";
                        break;
                    case "frequently":
                        item = "This complaint frequently interrupts " + db.Hisher(patientId) +
                               " ability to get a restful night's sleep";
                        break;
                    case "extremely":
                        item = "This complaint has severely limited " + db.Hisher(patientId) +
                               " ability to get a restful night's sleep";
                        break;
                    default:
                        item = "Effect on sleep: " + Encode(comp.Sleep.ToLower());
                        break;
                }
                if (Good(comp.SleepDetail))
                {
                    HtmlHelpers.AddBulletList(ref item, new List<string> { Encode(comp.SleepDetail) });
                }
                list.Add(item);
            }
            else if (comp.SleepDetail.Length > 0)
            {
                // A detail without a level is shown under the generic label. This branch tests
                // only the length, not Good.
                list.Add("Effect on sleep: " + Encode(comp.SleepDetail));
            }

            if (Good(comp.Work))
            {
                switch (comp.Work.ToLower())
                {
                    case "some":
                        item = "This complaint has an effect accomplishing " + db.Hisher(patientId) + " duties related to " +
                               db.Hisher(patientId) + " occupation";
                        break;
                    case "moderately":
                        item = "This complaint has a pronounced effect on accomplishing the duties related to " +
                               db.Hisher(patientId) + " occupation";
                        break;
                    case "frequently":
                        item = "This complaint frequently interferes with " + db.Hisher(patientId) + " ability to accomplish " +
                               db.Hisher(patientId) + " duties related to " + db.Hisher(patientId) + " occupation";
                        break;
                    case "extremely":
                        item = "This complaint severely affects " + db.Hisher(patientId) + " ability to accomplish the duties required of " +
                               db.Hisher(patientId) + " occupation";
                        break;
                    default:
                        item = "Effect on occupation: " + Encode(comp.Work.ToLower());
                        break;
                }
                // For work, the detail is nested when it has any length, while the sleep and
                // social details must pass Good.
                if (comp.WorkDetail.Length > 0)
                {
                    HtmlHelpers.AddBulletList(ref item, new List<string> { Encode(comp.WorkDetail) });
                }
                list.Add(item);
            }
            else if (Good(comp.WorkDetail))
            {
                list.Add("Effect on occupation: " + Encode(comp.WorkDetail));
            }
            item = "";
            if (Good(comp.Social))
            {
                switch (comp.Social.ToLower())
                {
                    case "some":
                        item = "This complaint has reduced " + db.Hisher(patientId) + " ability to engage in social activities";
                        break;
                    case "moderately":
                        item = "This complaint has a pronounced affect on " + db.Hisher(patientId) + " ability to participate in social activities";
                        break;
                    case "frequently":
                        item = "This complaint frequently limits " + db.Hisher(patientId) + " ability to enjoy and participate in social activities";
                        break;
                    case "extremely":
                        item = "This complaint has effectively eliminated " + db.Hisher(patientId) + " ability to enjoy and participate in social activities";
                        break;
                    default:
                        item = "Effect on social activities: " + Encode(comp.Social.ToLower());
                        break;
                }
                if (Good(comp.SocialDetail))
                {
                    HtmlHelpers.AddBulletList(ref item, new List<string> { Encode(comp.SocialDetail) });
                }
                list.Add(item);
            }
            else if (Good(comp.SocialDetail))
            {
                list.Add("Effect on social activities: " + Encode(comp.SocialDetail));
            }
            if (Good(comp.OtherProv))
            {
                // An answer of no one, in any letter case, becomes a statement that no other
                // provider was seen. Any other text is nested under a heading.
                if (comp.OtherProv.ToLower() == "no one")
                {
                    item = "The patient has not seen any other providers for this complaint";
                    list.Add(item);
                }
                else
                {
                    item = "Other providers seen for this complaint";
                    HtmlHelpers.AddBulletList(ref item, new List<string> { Encode(comp.OtherProv) });
                    list.Add(item);
                }
            }
            if (Good(comp.Story))
            {
                list.Add("Notes: " + Encode(comp.Story));
            }
            if (list.Count > 0)
            {
                // The collected details become one nested bullet list appended after the list item
                // for the location.
                HtmlHelpers.AddBulletList(ref s, list);
            }
            return s;
        }

        /// <summary>
        /// Good, No, Answer and AnswerYear each delegate directly to the PortalHelpers method of
        /// the same name.
        /// </summary>
        private bool Good(string input)
        {
            return PortalHelpers.Good(input);
        }

        private bool No(string input)
        {
            return PortalHelpers.No(input);
        }

        private bool Answer(string input, ref string note)
        {
            return PortalHelpers.Answer(input, ref note);
        }

        private bool AnswerYear(string input, ref string year)
        {
            return PortalHelpers.AnswerYear(input, ref year);
        }

        /// <summary>
        /// Only sets the disposed flag; nothing is released, whatever the value of disposing.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                disposedValue = true;
            }
        }

        /// <summary>
        /// Every questionnaire value is HTML-encoded as it is read, so callers can insert it into
        /// markup directly.
        /// </summary>
        private string QVal(DataTable qDt, string description)
        {
            return Encode(PortalHelpers.QVal(qDt, description));
        }

        /// <summary>
        /// WebUtility.HtmlEncode escapes characters such as &lt; and &amp;, so entered text is
        /// displayed rather than read as markup.
        /// </summary>
        private static string Encode(string input)
        {
            return WebUtility.HtmlEncode(input);
        }

        /// <summary>
        /// Encodes the value and appends of the day, so most becomes most of the day.
        /// </summary>
        private string ActionValue(string input)
        {
            return Encode(input) + " of the day";
        }

        private bool disposedValue;

        /// <summary>
        /// Follows the standard dispose pattern: it calls Dispose(true) and then suppresses
        /// finalization for this instance.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
