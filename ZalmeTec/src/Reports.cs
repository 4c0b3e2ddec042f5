using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using DevExpress.XtraReports.UI;

namespace ZalmeTec
{
    /// <summary>The card transaction batch report; the caller sets DateRange, Company and ReportTitle.</summary>
    public class BatchReport : PlainReport
    {
        public BatchReport() : base("Transaction Report", PlainLayout.Table)
        {
            AddParameter("ReportTitle", typeof(string));
            AddParameter("Company", typeof(string));
            AddParameter("DateRange", typeof(string));
        }
    }

    /// <summary>Physician statistics, one row a physician; the caller sets Title, DateText and the office heading.</summary>
    public class PhysStatsReport : PlainReport
    {
        public PhysStatsReport() : base("Physician Statistics Report", PlainLayout.Table)
        {
            AddParameter("Title", typeof(string));
            AddAddressParameters();
            AddParameter("DateText", typeof(string));
        }
    }

    /// <summary>Mailing labels: each record's lines, one label under another.</summary>
    public class LabelReport : PlainReport
    {
        public LabelReport() : base(null, PlainLayout.Lines, "Line1", "Line2", "Line3", "Line4") { }
    }

    /// <summary>
    /// An eligibility and benefits response. The Suppress parameters leave out the chiropractic,
    /// diagnostic, physical therapy and dependent sections.
    /// </summary>
    public class EligibilityBenefitReport : PlainReport
    {
        public EligibilityBenefitReport() : base("Eligibility and Benefits", PlainLayout.Form)
        {
            AddParameter("SuppressChiro", typeof(bool), false);
            AddParameter("SuppressDiag", typeof(bool), false);
            AddParameter("SuppressPt", typeof(bool), false);
            AddParameter("SuppressDependent", typeof(bool), false);

            var band = new SubBand { Name = "DependentBand", HeightF = 25F };
            var row = new XRTableRow();
            var caption = new XRTableCell { Text = "Dependent:", Weight = 0.3D };
            var name = new XRTableCell { Weight = 0.7D };
            name.DataBindings.Add(new XRBinding("Text", null, "DependentName"));
            row.Cells.AddRange(new[] { caption, name });
            var table = new XRTable { Name = "DependentTable", SizeF = new System.Drawing.SizeF(ContentWidth, 20F) };
            table.Rows.Add(row);
            band.Controls.Add(table);
            Detail.SubBands.Add(band);
        }

        protected override IEnumerable<string> SelectFields(List<string> names) => names.Where(n =>
            !n.StartsWith("Dependent")
            && !(n.StartsWith("Chiro") && ParameterIsTrue("SuppressChiro"))
            && !(n.StartsWith("Diagnostic") && ParameterIsTrue("SuppressDiag"))
            && !(n.StartsWith("Pt") && ParameterIsTrue("SuppressPt")));
    }

    /// <summary>The plan-of-care financial agreement; the caller sets Company.</summary>
    public class FinancialResponsibilityForm : PlainReport
    {
        public FinancialResponsibilityForm() : base("Financial Responsibility", PlainLayout.Form)
        {
            AddParameter("Company", typeof(string));
        }
    }

    public class HsFinancialResponsibilityForm : PlainReport
    {
        public HsFinancialResponsibilityForm() : base("Financial Responsibility", PlainLayout.Form) { }
    }

    /// <summary>An invoice with its ledger lines (LedgerSubreport) and an optional ProviderNo line.</summary>
    public class PatientInvoice : PlainReport
    {
        public PatientInvoice() : base("Invoice", PlainLayout.Form)
        {
            AddAddressParameters();
            AddParameter("ProviderNo", typeof(string));
            AddSubreport("LedgerSubreport", new PlainTableReport(null));
        }
    }

    /// <summary>
    /// A visit receipt: the visit's charge lines (ChargeList of the receipt record), then the
    /// patient's future appointments (FutureAppts).
    /// </summary>
    public class VisitReceipt : PlainReport
    {
        public VisitReceipt() : base("Visit Receipt", PlainLayout.Form)
        {
            AddAddressParameters();
            var charges = AddSubreport("ChargeList", new PlainTableReport("Charges", "ChargeDate", "Item", "ChargeDesc", "Units", "UnitPrice", "Tax", "Total"));
            charges.BeforePrint += (s, e) => charges.ReportSource.DataSource = (GetCurrentRow() as CydeVo.Model.VisitReceipt)?.ChargeList;
            AddSubreport("FutureAppts", new PlainTableReport("Future Appointments", "Description"));
        }
    }

    /// <summary>The home exercise prescription, with the QuickList summary when ShowList is set.</summary>
    public class ExerciseRx : PlainReport
    {
        public ExerciseRx() : base("Exercises", PlainLayout.Table)
        {
            AddParameter("Title", typeof(string));
            AddAddressParameters();
            AddParameter("ShowImages", typeof(bool), false);
            AddParameter("ShowList", typeof(bool), false);
            // The QuickList prints once, after all exercises.
            AddSubreport("QuickList", new PlainTableReport("Quick List"), "ShowList", ReportFooter);
        }
    }

    /// <summary>
    /// The classic encounter form: each visit's heading (day, date and appointments) and the
    /// patient's fields (the balances with ShowFin), then the sections the Show parameters turn
    /// on, each a subreport the presenter fills.
    /// </summary>
    public class EncounterForm : PlainReport
    {
        private static readonly string[] FinFields = { "CurrentBal", "CurrentPatBal", "Credit", "YtdVisits", "TotalVisits", "FutureAppts" };

        public EncounterForm() : base("Encounter Form", PlainLayout.Form, new[] { "PatientName", "AcctNo", "DOB", "Age", "CaseType", "HomePhone", "CellPhone",
            "PriCarrier", "SecCarrier", "FeeSched", "FirstVisitDate", "LastVisitDate", "LastExamDate", "VisitCountdown", "AuthCountdown" }.Concat(FinFields).ToArray())
        {
            AddAddressParameters();
            foreach (var p in new[] { "ShowFutureAppts", "ShowPastVisits", "ShowDiag1", "ShowDiag2", "ShowCPT", "ShowPrice", "ShowNotes", "ShowDmpo", "ShowSig", "ShowFin" })
                AddParameter(p, typeof(bool), false);
            AddParameter("DmpoLabel", typeof(string), "", false);
            AddSubreport("FutureAppts", new PlainTableReport("Future Appointments", "ApptDateTime", "VisitCode", "Description"), "ShowFutureAppts");
            AddSubreport("PreviousVisits", new PlainTableReport("Previous Visits", "VisitDate", "Description"), "ShowPastVisits");
            AddSubreport("PatientDiag1", new EncounterFormDiagnosis(), "ShowDiag1");
            AddSubreport("Notes", new PlainTableReport("Notes", "EntryDate", "User", "Note"), "ShowNotes");
            var cpt = AddSubreport("CptCodes", new EncounterFormCpt(), "ShowCPT");
            cpt.ParameterBindings.Add(new ParameterBinding("AppointID", null, "AppointID"));
            cpt.ParameterBindings.Add(new ParameterBinding("ShowPrice", Parameters["ShowPrice"]));
            AddSubreport("PatientDiag2", new EncounterFormDiagnosis(), "ShowDiag2");
        }

        protected override void AddExtras()
        {
            var header = AddLabel(Detail, "", Detail.HeightF, 20F, true);
            header.DataBindings.Add(new XRBinding("Text", null, "Header"));
        }

        protected override IEnumerable<string> SelectFields(List<string> names) => names.Where(n => ParameterIsTrue("ShowFin") || !FinFields.Contains(n));
    }

    /// <summary>
    /// A document from HTML: Body (HTML) prints paragraph by paragraph so it runs over pages, under
    /// the Date; FooterInfo prints at the foot of each page.
    /// </summary>
    public class HtmlReport : PlainReport
    {
        private static readonly Regex BlockEnd = new Regex(@"(?<=<br\s*/?>|</p>|</div>|</li>|</tr>|</h[1-6]>)", RegexOptions.IgnoreCase);

        public HtmlReport() : this(false) { }

        protected HtmlReport(bool withHeader) : base(null, PlainLayout.Table, "Html")
        {
            if (withHeader)
            {
                AddParameter("Header", typeof(string), null, false);
                var header = new XRRichText { Name = "HeaderText", SizeF = new System.Drawing.SizeF(ContentWidth, 20F) };
                header.ExpressionBindings.Add(new ExpressionBinding("Html", "?Header"));
                ReportHeader.Controls.Add(header);
            }
            AddParameter("Body", typeof(string), null, false);
            AddParameter("Date", typeof(object));
            AddParameter("FooterInfo", typeof(string), null, false);
            var date = new XRLabel { Name = "DateLabel", LocationFloat = new DevExpress.Utils.PointFloat(0F, withHeader ? 25F : 0F), SizeF = new System.Drawing.SizeF(ContentWidth, 20F) };
            date.ExpressionBindings.Add(new ExpressionBinding("Text", "?Date"));
            ReportHeader.Controls.Add(date);
            ReportHeader.HeightF = withHeader ? 50F : 25F;

            var body = new XRRichText { Name = "BodyText", SizeF = new System.Drawing.SizeF(ContentWidth, 5F) };
            body.DataBindings.Add(new XRBinding("Html", null, "Html"));
            Detail.Controls.Add(body);
            Detail.HeightF = 5F;

            var footer = new XRLabel { Name = "FooterLabel", LocationFloat = new DevExpress.Utils.PointFloat(0F, 15F), SizeF = new System.Drawing.SizeF(ContentWidth, 20F) };
            footer.ExpressionBindings.Add(new ExpressionBinding("Text", "?FooterInfo"));
            BottomMargin.Controls.Add(footer);

            BeforePrint += (s, e) =>
            {
                var html = Parameters["Body"].Value as string ?? "";
                DataSource = BlockEnd.Split(html).Where(p => p.Trim().Length > 0).Select(p => new { Html = p }).ToList();
            };
        }

        protected override IEnumerable<string> SelectFields(List<string> names) => new string[0];
    }

    /// <summary>An HTML document under the facility's Header (HTML).</summary>
    public class HtmlReportWithHeader : HtmlReport
    {
        public HtmlReportWithHeader() : base(true) { }
    }
}
