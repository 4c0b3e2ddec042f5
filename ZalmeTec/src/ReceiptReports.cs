using System;
using System.Drawing;
using DevExpress.Drawing;
using DevExpress.XtraReports.UI;

namespace ZalmeTec
{
    /// <summary>A card terminal's receipt, printed as the terminal wrote it (ReceiptText).</summary>
    public class CcReceiptSingleField : PlainReport
    {
        public CcReceiptSingleField() : base(null, PlainLayout.Table)
        {
            AddParameter("ReceiptText", typeof(string), "", false);
        }

        protected override void AddExtras()
        {
            // The terminal lines its columns up with spaces, so the text keeps a fixed-width font.
            var text = AddLabel(ReportHeader, Convert.ToString(Parameters["ReceiptText"].Value), ReportHeader.HeightF);
            text.Font = new DXFont("Courier New", 9F);
        }
    }

    /// <summary>
    /// A receipt of payments or refunds (Date, Description, Amount) under the office heading, for
    /// the patient the caller names, with the patient's future appointments (FutureAppts).
    /// </summary>
    public class GenericReceipt : PlainReport
    {
        public GenericReceipt() : base("Receipt", PlainLayout.Table, "Date", "Description", "Amount")
        {
            AddParameter("Title", typeof(string));
            AddAddressParameters();
            AddParameter("Date", typeof(DateTime), null, false);
            AddParameter("AcctNo", typeof(string), "", false);
            AddParameter("PatientName", typeof(string), "", false);
            AddParameter("PatientAddress", typeof(string), "", false);
            AddParameter("PatientCityline", typeof(string), "", false);
            AddSubreport("FutureAppts", new PlainTableReport("Future Appointments", "Description"), null, ReportFooter);
        }

        /// <summary>The receipt's date, then the patient's account, name and address.</summary>
        protected override void AddExtras()
        {
            var date = Parameters["Date"].Value is DateTime d ? d.ToShortDateString() : "";
            AddLabel(ReportHeader, "Date: " + date + "    Account: " + Parameters["AcctNo"].Value, ReportHeader.HeightF + 5F);
            AddLabel(ReportHeader, string.Join(Environment.NewLine, Parameters["PatientName"].Value, Parameters["PatientAddress"].Value, Parameters["PatientCityline"].Value),
                ReportHeader.HeightF + 5F, 60F);
        }
    }
}
