using System;
using System.Collections.Generic;
using System.Linq;
using CydeVo.Model;
using DevExpress.XtraReports.UI;

namespace ZalmeTec
{
    /// <summary>
    /// The patient's account ledger: one row a charge under the office and patient heading, then
    /// the patient's credit and the patient and insurance payments (PatientPmtSubReport,
    /// InsPmtSubReport). The caller sets DateText and the paper options (TaxID and NPI among them).
    /// </summary>
    public class AccountLedgerReport : PlainReport
    {
        private string patientLine = "";

        public AccountLedgerReport() : this("Account Ledger",
            "ChargeDate", "CPTCode", "ChargeDesc", "Units", "Total", "Adjustment", "Paid", "Balance") { }

        protected AccountLedgerReport(string title, params string[] fields) : base(title, PlainLayout.Table, fields)
        {
            AddAddressParameters();
            AddParameter("DateText", typeof(string));
            AddParameter("TaxID", typeof(string), "", false);
            AddParameter("NPI", typeof(string), "", false);
            AddParameter("Credit", typeof(decimal), 0m, false);
            AddExpressionLabel(ReportFooter, "FormatString('Patient Credit: {0:c}', ?Credit)", 5F, 0F, 0F, true);
            AddSubreport("PatientPmtSubReport", new PlainTableReport("Patient Payments", "PaymentDate", "PmtCode", "Amount", "Notes"), null, ReportFooter);
            AddSubreport("InsPmtSubReport", new PlainTableReport("Insurance Payments", "PaymentDate", "PmtCode", "Amount", "Notes"), null, ReportFooter);
        }

        /// <summary>The provider's numbers when given, and the patient's name and address.</summary>
        protected override void AddExtras()
        {
            var numbers = new List<string>();
            if (Parameters["TaxID"].Value is string tax && tax.Length > 0) numbers.Add("Tax ID: " + tax);
            if (Parameters["NPI"].Value is string npi && npi.Length > 0) numbers.Add("NPI: " + npi);
            if (numbers.Count > 0) AddLabel(ReportHeader, string.Join("    ", numbers), ReportHeader.HeightF);

            if (DataSource is IEnumerable<AccountLedger> lines && lines.Any())
            {
                var l = lines.First();
                patientLine = string.Join(Environment.NewLine, new[]
                {
                    string.Format("{0} {1} {2}  (Acct {3})", l.FirstName, l.MI, l.LastName, l.AcctNo).Replace("  ", " "),
                    l.Address1, l.Address2, string.Format("{0}, {1} {2}", l.City, l.State, l.Zip),
                }.Where(s => !string.IsNullOrWhiteSpace(s) && s.Trim() != ","));
            }
            if (patientLine.Length > 0) AddLabel(ReportHeader, patientLine, ReportHeader.HeightF + 5F, 60F);
        }
    }

    /// <summary>The account ledger summed by date of service.</summary>
    public class AccountLedgerSummaryReport : AccountLedgerReport
    {
        public AccountLedgerSummaryReport() : base("Account Ledger Summary", "ChargeDate", "Total", "Adjustment", "Paid", "Balance")
        {
            // After the heading is built from the charge lines, the lines become one a day.
            BeforePrint += (s, e) =>
            {
                if (DataSource is IEnumerable<AccountLedger> lines)
                    DataSource = lines.GroupBy(l => l.ChargeDate.Date).OrderBy(g => g.Key).Select(g => new LedgerDay
                    {
                        ChargeDate = g.Key.ToShortDateString(),
                        Total = g.Sum(l => l.Total),
                        Adjustment = g.Sum(l => l.Adjustment),
                        Paid = g.Sum(l => l.Paid),
                        Balance = g.Sum(l => l.Balance),
                    }).ToList();
            };
        }

        private class LedgerDay
        {
            public string ChargeDate { get; set; }
            public decimal Total { get; set; }
            public decimal Adjustment { get; set; }
            public decimal Paid { get; set; }
            public decimal Balance { get; set; }
        }
    }
}
