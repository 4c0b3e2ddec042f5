/*
 * Builds a patient statement whose Detail band carries account, totals and payment-stub sections
 * plus charge and payment subreports, and a table summary of a statement run. The caller hands the
 * Statement one flat list of charge rows for all patients, and the payments on the payment
 * subreport's source. At print time the report keeps both lists and replaces its own data source
 * with one totalled row per patient. Each subreport then filters the kept lists to the patient
 * being printed. The summary report only picks its columns and header lines from its parameters.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using CydeVo.Model;
using DevExpress.XtraReports.UI;

namespace ZalmeTec
{
    /// <summary>
    /// The patient statement, one a patient (each on its own pages): the office's return address,
    /// the mail-to address, the charges of the statement period, the payments
    /// (rptStatementPayment, when ShowPatientPaymentDetail), the balances with the aging (unless
    /// RemAging), the credit (ShowCred) and due date (ShowPmtDue), the message (StmtMsgLabel), and
    /// the payment stub (Stub) with the card payment area (CC) and the cards taken (MC, Amex,
    /// Discover). The caller hands the charge rows of all patients and all payments; each
    /// statement prints its own patient's.
    /// </summary>
    public class Statement : PlainReport
    {
        private readonly XRSubreport charges;
        private readonly XRSubreport payments;
        /// <summary>
        /// Both lists start empty, so the grouping in BeforePrint always has a list to work on;
        /// with no caller rows the statement has no patient rows to print.
        /// </summary>
        private List<StatementData> allRows = new List<StatementData>();
        private List<StatementPaymentData> allPayments = new List<StatementPaymentData>();

        public Statement() : base("Statement", PlainLayout.Form)
        {
            AddParameter("Company", typeof(string));
            AddParameter("Address1", typeof(string));
            AddParameter("Address2", typeof(string));
            AddParameter("Cityline", typeof(string));
            AddParameter("Phone", typeof(string));
            AddParameter("PayableTo", typeof(string), "", false);
            AddParameter("StmtDateFrom", typeof(DateTime), null, false);
            AddParameter("StmtDateTo", typeof(DateTime), null, false);
            AddParameter("PmtDueDate", typeof(DateTime), null, false);
            // Every flag defaults to false, so a caller that sets none gets the aging line shown
            // (RemAging false) and no stub, credit line or due date.
            foreach (var p in new[] { "ShowPatientPaymentDetail", "ShowChargeDetail", "Stub", "CC", "MC", "Discover", "Amex", "ShowCred",
                "RemAging", "ShowPmtDue", "DateRangeDetail", "PIWCDetail", "HideSummDetails" })
                AddParameter(p, typeof(bool), false, false);
            foreach (var p in new[] { "ReturnAddressX", "MailToAddressX", "SpaceBetween" })
                AddParameter(p, typeof(int), 0, false);

            var account = Section("AccountBand");
            AddExpressionLabel(account, "Concat('Statement Date: ', FormatString('{0:d}', [StatementDate]), '    Account: ', [AcctNo])", 5F, 0F, 0F, true);
            AddExpressionLabel(account, "Concat('Charges from ', FormatString('{0:d}', ?StmtDateFrom), ' to ', FormatString('{0:d}', ?StmtDateTo))", 25F);
            // The second address line and its line break are added only when MailToAddress2 has
            // text, so a three-line address leaves no blank line; the 60 height fits four lines.
            var mailTo = AddExpressionLabel(account, "Concat([MailToName], '\n', [MailToAddress1], Iif(IsNullOrEmpty([MailToAddress2]), '', Concat('\n', [MailToAddress2])), '\n', [MailToCityline])", 55F, 40F, 300F);
            mailTo.HeightF = 60F;
            account.HeightF = 125F;

            charges = AddSubreport("rptStatementCharges", new PlainTableReport("Charges", "ChargeDate", "CPTCode", "ChargeDesc", "Total", "InsPaid", "PatPaid", "Balance"));
            // This runs for each patient's statement: the charges table gets only the kept rows
            // whose PatientID matches the row being printed.
            charges.BeforePrint += (s, e) => charges.ReportSource.DataSource = new PatientRows(allRows.Where(r => r.PatientID == CurrentPatient()));
            payments = AddSubreport("rptStatementPayment", new PlainTableReport("Payments", "PaymentDate", "PmtCode", "RefNo", "Notes", "Amount"), "ShowPatientPaymentDetail");
            payments.BeforePrint += (s, e) =>
            {
                // Payments reach a patient through invoices: the patient's charge rows give a set
                // of InvoiceIDs, and a payment prints only when its InvoiceID is in that set. For
                // example, rows on invoices 10 and 12 keep payments on 10 and 12 and drop one on
                // 11.
                var invoices = new HashSet<int>(allRows.Where(r => r.PatientID == CurrentPatient()).Select(r => r.InvoiceID));
                // Wrapping the result in PaymentRows marks this filtered list, so the report's
                // BeforePrint, which finds it on the same source, does not take it for the full
                // payment list.
                payments.ReportSource.DataSource = new PaymentRows(allPayments.Where(p => invoices.Contains(p.InvoiceID)));
            };

            var totals = Section("TotalsBand");
            AddExpressionLabel(totals, "FormatString('Previous Balance: {0:c}    Current Charges: {1:c}    Insurance Paid: {2:c}    Patient Paid: {3:c}', [PrevBalance], [CurrCharges], [TotInsPaid], [TotPatPaid])", 5F);
            AddExpressionLabel(totals, "FormatString('Insurance Balance: {0:c}    Patient Balance: {1:c}    Total Balance: {2:c}', [InsBalance], [PatBalance], [TotalBalance])", 25F, 0F, 0F, true);
            // The aging line hides when RemAging is set, while the credit and due-date lines below
            // show only when their own flags are set.
            AddExpressionLabel(totals, "FormatString('Current: {0:c}    31-60 Days: {1:c}    61-90 Days: {2:c}    Over 90 Days: {3:c}', [CurrentDue], [Bal31to60], [Bal61to90], [Over90])", 45F, 0F, 0F, false, "Not ?RemAging");
            AddExpressionLabel(totals, "FormatString('Available Credit: {0:c}', [AvailCredit])", 65F, 0F, 0F, false, "?ShowCred");
            AddExpressionLabel(totals, "FormatString('Payment Due By: {0:d}', ?PmtDueDate)", 85F, 0F, 0F, true, "?ShowPmtDue");
            var message = AddExpressionLabel(totals, "[StmtMsg]", 110F, 0F, 0F, false, null, "StmtMsgLabel");
            message.HeightF = 40F;
            totals.HeightF = 155F;

            var stub = Section("StubBand");
            // The whole stub band, tear line included, hides unless Stub is set; the payable, card
            // and CC lines inside it each also need their own condition.
            stub.ExpressionBindings.Add(new ExpressionBinding("Visible", "?Stub"));
            stub.Controls.Add(new XRLine { LocationFloat = new DevExpress.Utils.PointFloat(0F, 5F), SizeF = new SizeF(ContentWidth, 4F) });
            AddExpressionLabel(stub, "'Please detach and return this portion with your payment.'", 12F);
            AddExpressionLabel(stub, "Concat('Account: ', [AcctNo], '    ', [PatientName])", 32F, 0F, 0F, true);
            AddExpressionLabel(stub, "FormatString('Amount Due: {0:c}    Amount Enclosed: ______________', [PatBalance])", 52F, 0F, 0F, true);
            // The payable-to line disappears when PayableTo is empty, its default.
            AddExpressionLabel(stub, "Concat('Make checks payable to: ', ?PayableTo)", 72F, 0F, 0F, false, "Not IsNullOrEmpty(?PayableTo)");
            // Only the checked cards are listed: with MC and Discover set it reads "We accept:
            // MasterCard / Visa  Discover", and the line hides when no card is set.
            AddExpressionLabel(stub, "Concat('We accept: ', Iif(?MC, 'MasterCard / Visa  ', ''), Iif(?Amex, 'American Express  ', ''), Iif(?Discover, 'Discover', ''))", 92F, 0F, 0F, false, "?MC Or ?Amex Or ?Discover");
            AddExpressionLabel(stub, "'Card Number: ______________________    Exp: ______    Security Code: ______'", 112F, 0F, 0F, false, "?CC");
            AddExpressionLabel(stub, "'Name on Card: ____________________    Signature: ______________________'", 132F, 0F, 0F, false, "?CC");
            stub.HeightF = 155F;

            // One statement a patient: the patient's first charge row, with the balances and the
            // aging added up over all the patient's rows; the rows and payments the caller handed
            // in stay for the subreports.
            BeforePrint += (s, e) =>
            {
                // The data source counts as the full charge list only when it is the caller's
                // plain list. The PatientRows type marks the list this handler builds next, so a
                // second print or preview pass keeps the original rows instead of regrouping the
                // totals.
                if (DataSource is List<StatementData> rows && !(rows is PatientRows)) allRows = rows;
                // The same guard applies to payments: a PaymentRows list on the subreport is one
                // already filtered for a patient, so it does not replace the caller's list.
                if (payments.ReportSource.DataSource is List<StatementPaymentData> pmts && !(pmts is PaymentRows)) allPayments = pmts;
                // This produces one row per patient ID, in first-seen order; three rows for
                // patient 7 and two for patient 9 give two statements.
                DataSource = new PatientRows(allRows.GroupBy(r => r.PatientID).Select(PatientTotals));
            };
        }

        /// <summary>
        /// These properties are added up across a patient's rows. Every other property comes from
        /// the first row, including TotInsPaid, TotPatPaid and AvailCredit. Each listed property
        /// must be a decimal, since the sum unboxes it as one.
        /// </summary>
        private static readonly string[] Summed = { "PrevBalance", "CurrCharges", "InsBalance", "PatBalance", "TotalBalance", "CurrentDue", "Bal31to60", "Bal61to90", "Over90" };

        /// <summary>
        /// Through reflection, every property that can be read and written is copied, so a property
        /// added to StatementData is carried over with no change here. A group is never empty, so
        /// list[0] exists. For example, PatBalance 20 and 35 gives 55, while AcctNo comes from the
        /// first row.
        /// </summary>
        private static StatementData PatientTotals(IEnumerable<StatementData> rows)
        {
            var list = rows.ToList();
            var totals = new StatementData();
            foreach (var p in typeof(StatementData).GetProperties().Where(p => p.CanRead && p.CanWrite))
                p.SetValue(totals, Summed.Contains(p.Name) ? list.Sum(r => (decimal)p.GetValue(r)) : p.GetValue(list[0]));
            return totals;
        }

        // The statement prints only the fields its sections name.
        protected override IEnumerable<string> SelectFields(List<string> names) => new string[0];

        /// <summary>
        /// Reads PatientID from the row being printed; a missing value counts as 0, which matches
        /// only rows whose PatientID is 0.
        /// </summary>
        private int CurrentPatient() => Convert.ToInt32(GetCurrentColumnValue("PatientID") ?? 0);

        /// <summary>
        /// Each section becomes a sub-band of Detail in call order, so the constructor's order sets
        /// the section order. The 20 height is only a start, and each caller raises it.
        /// </summary>
        private SubBand Section(string name)
        {
            var band = new SubBand { Name = name, HeightF = 20F };
            Detail.SubBands.Add(band);
            return band;
        }

        // The lists the statement makes itself, told apart from the ones the caller hands in.
        private class PatientRows : List<StatementData> { public PatientRows(IEnumerable<StatementData> rows) : base(rows) { } }
        private class PaymentRows : List<StatementPaymentData> { public PaymentRows(IEnumerable<StatementPaymentData> rows) : base(rows) { } }
    }

    /// <summary>
    /// The statement run's summary, one row a patient: balances, payments and the amount due;
    /// the open credit column when ShowCred, the due date when ShowPmtDue.
    /// </summary>
    public class StmtSummaryReport : PlainReport
    {
        public StmtSummaryReport() : base("Statement Summary", PlainLayout.Table,
            "AcctNo", "Name", "PrevBalance", "CurrCharges", "InsPaidAdj", "PatPaid", "OpenCredit", "InsBalance", "TotalBalance", "TotalDue")
        {
            // The three text parameters default to empty, so an unset one prints as nothing after
            // its caption.
            AddParameter("StmtDate", typeof(string), "", false);
            AddParameter("ChargeDateRange", typeof(string), "", false);
            AddParameter("PmtDueDate", typeof(string), "", false);
            AddParameter("ShowCred", typeof(bool), false);
            AddParameter("ShowPmtDue", typeof(bool), false);
        }

        protected override void AddExtras()
        {
            // Parameter values are joined into fixed text when the extras are built, and each
            // label is placed at the header's height as it stands at that call.
            AddLabel(ReportHeader, "Statement Date: " + Parameters["StmtDate"].Value + "    Charges: " + Parameters["ChargeDateRange"].Value, ReportHeader.HeightF);
            if (ParameterIsTrue("ShowPmtDue")) AddLabel(ReportHeader, "Payment Due: " + Parameters["PmtDueDate"].Value, ReportHeader.HeightF);
        }

        /// <summary>
        /// The OpenCredit column is dropped unless ShowCred is set; the other columns pass through
        /// in the constructor's order.
        /// </summary>
        protected override IEnumerable<string> SelectFields(List<string> names) =>
            ParameterIsTrue("ShowCred") ? names : names.Where(n => n != "OpenCredit");
    }
}
