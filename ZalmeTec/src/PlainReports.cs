using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using DevExpress.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace ZalmeTec
{
    /// <summary>A titled table of whatever records it is handed; the subreports below use it.</summary>
    public class PlainTableReport : PlainReport
    {
        public PlainTableReport(string title, params string[] fields) : base(title, PlainLayout.Table, fields) { }
    }

    // The Doctor Daily Report's sections: DailySummaryReport hands each its list of rows.
    public class DailySnapPayments : PlainTableReport { public DailySnapPayments() : base(null) { } }
    public class DailySnapCharges : PlainTableReport { public DailySnapCharges() : base(null) { } }
    public class DailySnapCollections : PlainTableReport { public DailySnapCollections() : base(null) { } }
    public class DailySnapVoidRef : PlainTableReport { public DailySnapVoidRef() : base(null) { } }
    public class DailySnapNp : PlainTableReport { public DailySnapNp() : base(null) { } }
    public class DailySnapExceptions : PlainTableReport { public DailySnapExceptions() : base(null) { } }
    public class DailySnapExceptionDetails : PlainTableReport { public DailySnapExceptionDetails() : base("Exception Details") { } }
    public class DailySnapApptSummary : PlainTableReport { public DailySnapApptSummary() : base("Appointment Summary") { } }

    /// <summary>
    /// The encounter form's charge codes. The parent binds AppointID, so only that visit's codes
    /// print; the Price column prints only when ShowPrice is true.
    /// </summary>
    public class EncounterFormCpt : PlainTableReport
    {
        public EncounterFormCpt() : base("Charges", "Category", "ItemCode", "ItemDesc", "Price")
        {
            AddParameter("AppointID", typeof(int));
            AddParameter("ShowPrice", typeof(bool), false);
            FilterString = "IsNullOrEmpty(?AppointID) Or [AppointID] = ?AppointID";
        }

        protected override IEnumerable<string> SelectFields(List<string> names) =>
            ParameterIsTrue("ShowPrice") ? names : names.Where(n => n != "Price");
    }

    /// <summary>The encounter form's diagnoses, filtered to the visit the parent binds.</summary>
    public class EncounterFormDiagnosis : PlainTableReport
    {
        public EncounterFormDiagnosis() : base("Diagnosis")
        {
            AddParameter("AppointID", typeof(int));
            FilterString = "IsNullOrEmpty(?AppointID) Or [AppointID] = ?AppointID";
        }
    }
}
