/*
 * Builds the treatment section of a narrative as HTML, lists treatment by visit date and can
 * insert progress-exam summaries. Two checkboxes choose what is generated, and the result is shown
 * in the HTML editor, where it can be edited by hand. Initialize must run first, because it sets
 * the data access and the patient, case and report date that every later query uses. The Loading
 * flag stops the checkbox handlers from regenerating while the settings are being restored. Save
 * writes the checkbox settings and the editor HTML back to the narrative.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra;
using NorroTra.Modules.EhrVisit;
using NorroTra.Modules.Html;
using NorroTra.Modules.Problem;

namespace CalroRio.Modules.PINarrative;

public partial class TreatmentView : UserControl
{
    public TreatmentView() => InitializeComponent();
    /// <summary>
    /// Loading is set to true before any checkbox is changed. Setting Checked raises
    /// CheckedChanged, and without the flag each restored option would run GenerateText partway
    /// through setup.
    /// </summary>
    public void Initialize(IEhrDataAccess db, Narrative nar, List<CodeAndValue> values)
    {
        Db = db;
        Loading = true;
        PatientCaseID = nar.PatientCaseID;
        PatientID = nar.PatientID;
        ReportDate = nar.ReportDate;
        string settings = Helpers.GetValue(values, "TreatmentSettings");
        // No saved value means the settings were never saved, so both options start checked.
        if (values.Any(o => o.Code.ToLower() == "treatmentsettings"))
        {
            // Each pipe-separated token is matched by prefix. An option that is not in the saved
            // list keeps its unchecked state from the designer.
            foreach (string st in settings.RemovePipes())
            {
                if (st.StartsWith("TotalTreatmentToDate"))
                {
                    TreatmentToDateEditor.Checked = true;
                }
                else if (st.StartsWith("ProgressExam"))
                {
                    ProgressExamEditor.Checked = true;
                }
            }
        }
        else
        {
            TreatmentToDateEditor.Checked = true;
            ProgressExamEditor.Checked = true;
        }

        // Saved HTML takes priority, so any hand edits come back as they were saved. The text is
        // generated only when no HTML was stored.
        if (Helpers.GetValue(values, "TreatmentHtml").Length > 0)
            HtmlEditor.BodyHtml = Helpers.GetValue(values, "TreatmentHtml");
        else GenerateText();
        Loading = false;
    }

    private IEhrDataAccess Db { get; set; }
    private int PatientCaseID { get; set; }
    private int PatientID { get; set; }
    private DateTime ReportDate { get; set; }

    private bool Loading { get; set; }
    /// <summary>
    /// Both values are stored under the given narrative ID. The method returns true whenever the
    /// updates complete; an exception from the data layer passes up to the caller.
    /// </summary>
    public bool Save(int ID)
    {
        using (NarrativeBp bp = new(Db.DbConnStr))
        {
            bp.UpdateNarrativeValue(ID, "TreatmentSettings" ,GetTreatmentSettings());
            bp.UpdateNarrativeValue(ID, "TreatmentHtml", HtmlEditor.BodyHtml);
        }
        return true;
    }

    /// <summary>
    /// Replaces the whole editor body, so any hand edits are lost. The body ends up empty when the
    /// treatment option is off, when there are no visits, or when no visit produced a row.
    /// </summary>
    private void GenerateText()
    {
        string text = string.Empty;
        if (TreatmentToDateEditor.Checked)
        {
            List<VisitAll> list = Db.GetVisitList(PatientCaseID, -1, ReportDate);
            if (list.Count > 0)
            {
                List<string> strings = [];
                List<DateAndText> outs = [];
                using (VisitBp bp = new(Db.DbConnStr))
                {
                    List<VisitCharge> charges =
                        bp.GetVisitChargeListForPatientCase(PatientCaseID, ReportDate);

                    using (ChargeBp bp2 = new(Db.DbConnStr))
                    {
                        List<ChargeViewFull> charges2 = bp2.GetChargeList(PatientCaseID, ReportDate);

                        // The loop runs backwards, so the table rows come out in the reverse of
                        // the order GetVisitList returns.
                        for (int x = list.Count - 1; x >= 0; x--)
                        {
                            VisitAll v = list[x];
                            strings.Clear();
                            // For a visit that is an exam, the progress-exam row is added before
                            // that date's charge row, so the two appear one above the other.
                            if (v.Exam && ProgressExamEditor.Checked)
                                outs.Add(new DateAndText(v.VisitDate, GetProgressExamHtml(v), "PE"));
                            // Visit charges on the visit date are used first. Only when there are
                            // none does the code fall back to general charges with ItemTypeID 2 on
                            // that date.
                            IEnumerable<VisitCharge> charges3 = charges.Where(a => a.ChargeDate == v.VisitDate);
                            if (charges3.Any())
                            {
                                foreach (VisitCharge charge in charges3)
                                    strings.Add(charge.Description);
                            }
                            else
                            {
                                foreach (ChargeViewFull charge in charges2.Where(a => 
                                             a.ChargeDate == v.VisitDate && a.ItemTypeID == 2))
                                    strings.Add(charge.ChargeDesc);
                            }

                            // A visit with no matching charges adds no charge row.
                            if (strings.Count > 0)
                                outs.Add(new DateAndText(v.VisitDate, strings.AddCommas(true)));
                        }
                    }
                }

                if (outs.Count > 0)
                {
                    text = HtmlHelpers.Br + "The patient has received the following treatment as of " +
                           "the date of this report:" + HtmlHelpers.GetBr(2);
                    text += "<center><table BORDER=\"1\" CELLPADDING=\"12\" CELLSPACING=\"0\" " +
                            "BORDERCOLOR=\"#000000\">";
                    foreach (DateAndText inc in outs)
                        text += $"<tr align=\"left\" valign=\"top\"><td>{inc.Date.NiceDate()}{
                            (inc.Code == "PE" ? " - Progress Exam" : "")
                                }</td><td>{inc.Text}</td></tr>";
                    text += "</table></center>";
                }
            }
        }

        HtmlEditor.BodyHtml = text;
    }

    /// <summary>
    /// Loads the visit's data and returns up to four bold SOAP headings, each followed by a bullet
    /// list. Subjective, Current Diagnosis and Treatment Plan appear only when they have entries.
    /// </summary>
    private string GetProgressExamHtml(VisitAll v)
    {
        string text = "";
        List<string> strings = [];
        List<string> outs = [];
        List<string> incs = [];

        VisitData data = new(Db, v.ID);
        data.LoadData();


        foreach (Complaint problem in data.GetProblemList(false, true))
        {
            strings.Clear();
            // A severity of -1 means no value and is skipped. Any severities that remain are
            // merged into one "VAS: " entry that stays first, so qualities and the pain-travel
            // line come after it.
            if (problem.CurrentSeverity > -1)
                strings.Add(problem.CurrentSeverity.ToString());
            if (problem.WorstSeverity > -1)
                strings.Add("Worst = " + problem.WorstSeverity);
            if (problem.BestSeverity > -1)
                strings.Add("Best = " + problem.BestSeverity);
            if (problem.AvgSeverity > -1)
                strings.Add("Average = " + problem.AvgSeverity);
            if (strings.Count > 0)
            {
                string vas = "VAS: " + strings.AddCommas(true);
                strings.Clear();
                strings.Add(vas);
            }
            if (problem.Qualities.Length > 0) 
                strings.Add("Qualities: " + problem.Qualities.ToLower().CommaStrToAndStr());
            if (problem.Symptoms.Length > 0)
            {
                List<string> s = problem.Symptoms.ParseSymptoms();
                if (s.Count > 0) strings.Add("Pain travels to " + s.AddCommasWithAnd());
            }

            // A problem with no details is still listed, by its location alone.
            if (strings.Count > 0)
                incs.Add(problem.Location + strings.GetBulletList());
            else
                incs.Add(problem.Location!);
        }
        if (incs.Count > 0)
        {
            text += Formatting.SoapBold("Subjective");
            HtmlHelpers.AddBulletList(ref text, incs);
        }

        outs.Add(SoapHelpers.GetOrthoHtml(Db, data.GetOrthoList()).ListToDivs());
        outs.Add(SoapHelpers.GetNeuroHtml(data.NeuroObsList, data.VertebraeList, true).ListToDivs());
        outs.Add(SoapHelpers.GetRomHtml(Db, data.GetRomList()).ListToDivs());

        // At this point outs always holds the three helper results, so the Objective heading is
        // added on every call.
        if (outs.Count > 0)
        {
            text += Formatting.SoapBold("Objective");
            HtmlHelpers.AddBulletList(ref text, outs);
        }

        // outs is reused for the diagnoses, so it is cleared first.
        outs.Clear();
        foreach (VisitDiag item in data.GetDiagList())
        {
            // Only ICD-10 diagnoses are listed.
            if (item.Icd10)
                outs.AddToList(item.Description);
        }

        if (outs.Count > 0)
        {
            text += Formatting.SoapBold("Current Diagnosis");
            HtmlHelpers.AddBulletList(ref text, outs);
        }

        // The plan section appears only when the visit has a plan ID greater than zero.
        if (data.TpID > 0)
        {
            outs.Clear();
            Tp tp = Db.GetTpAll(data.TpID);
            var freq = tp.FreqDesc;
            int visits = tp.Visits;
            // For example, a frequency of "3x week" with 12 visits gives "3x week, 12 Visits"; an
            // empty frequency with 12 visits gives "12 Visits"; an empty frequency with 0 visits
            // adds nothing.
            if (freq.Length > 0)
                outs.Add(freq + (visits > 0 ? ", " + visits + " Visits" : ""));
            else if (visits > 0)
                outs.Add(visits + " Visits");

            List<TpValue> tpValues = Db.GetTpValues(data.TpID);
            strings.Clear();
            // Only values in the "Restrictions" category become the patient's restriction bullets.
            foreach (TpValue value in tpValues.Where(a => a.Category == "Restrictions")) 
                strings.Add(value.Value);
            if (strings.Count > 0)
            {
                string restrictions = Db.TitleLast(PatientID) + " is restricted from the following activities:" + 
                       HtmlHelpers.Br;
                HtmlHelpers.AddBulletList(ref restrictions, strings);
                outs.Add(restrictions);
            }

            if (outs.Count > 0)
            {
                text += Formatting.SoapBold("Treatment Plan");
                HtmlHelpers.AddBulletList(ref text, outs);
            }
        }

        return text;
    }

    /// <summary>
    /// These tokens must keep the prefixes that Initialize matches with StartsWith, or the saved
    /// options will not be restored.
    /// </summary>
    private string GetTreatmentSettings()
    {
        List<string> list = [];
        if (TreatmentToDateEditor.Checked) list.Add("TotalTreatmentToDate");
        if (ProgressExamEditor.Checked) list.Add("ProgressExam");
        return list.AddPipes();
    }

    /// <summary>
    /// Each change to either checkbox rebuilds the whole text, except while Initialize is restoring
    /// the settings.
    /// </summary>
    private void TreatmentToDateEditor_CheckedChanged(object sender, EventArgs e)
    {
        if (Loading) return;
        GenerateText();
    }

    private void ProgressExamEditor_CheckedChanged(object sender, EventArgs e)
    {
        if (Loading) return;
        GenerateText();
    }
}
