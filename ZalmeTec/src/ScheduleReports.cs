using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using CydeVo.Model;
using DevExpress.XtraReports.UI;

namespace ZalmeTec
{
    /// <summary>A printed log (charge history, audit entries); the caller sets Company, Title, Options and CurrentTime.</summary>
    public class LogEntryReport : PlainReport
    {
        public LogEntryReport() : base("Log", PlainLayout.Table, "Entered", "User", "Description")
        {
            AddParameter("Title", typeof(string));
            AddParameter("Company", typeof(string));
            AddParameter("Options", typeof(string));
            AddParameter("CurrentTime", typeof(string));
        }
    }

    /// <summary>The patient's weight loss measurements, one row a measuring date.</summary>
    public class WeightLogReport : PlainReport
    {
        public WeightLogReport() : base("Weight Loss Progress Report", PlainLayout.Table,
            "MeasureDate", "Weight", "Waist", "Hip", "Forearm", "Wrist", "Calf", "Thigh", "BodyFat", "BMI") { }
    }

    /// <summary>The patient's future appointments under the office heading; the caller sets PatientName.</summary>
    public class FutureApptReport : PlainReport
    {
        public FutureApptReport() : base("Future Appointments", PlainLayout.Table, "ApptDateTime", "VisitCode", "Doctor")
        {
            AddAddressParameters();
            AddParameter("PatientName", typeof(string));
        }
    }

    /// <summary>
    /// The appointment list: one row an appointment, with the phone, appointment text and memo
    /// columns and the note under each row as the Show parameters ask; the status and visit code
    /// counts (subStatusSummary, subVisitSummary) print at the end.
    /// </summary>
    public class AppointListReport : PlainReport
    {
        public AppointListReport() : base("Appointment List", PlainLayout.Table,
            "ApptDate", "StartTime", "PatientName", "AcctNo", "CellPhone", "VisitCode", "PhysCode", "StatusCode", "ApptText", "Memo")
        {
            AddParameter("Company", typeof(string));
            AddParameter("DateText", typeof(string));
            AddParameter("Options", typeof(string));
            AddParameter("PatientDesc", typeof(string));
            AddParameter("ProviderDesc", typeof(string));
            AddParameter("CurrentTime", typeof(string));
            foreach (var p in new[] { "ShowAppText", "ShowApptMemo", "ShowPhone", "ShowDetail", "ShowVisitCodeSummary", "ShowStatusCodeSummary" })
                AddParameter(p, typeof(bool), false);

            // The note is HTML (line breaks as tags), so it prints as rich text under its row.
            var noteBand = new SubBand { Name = "NoteBand", HeightF = 20F };
            var note = new XRRichText { Name = "NoteText", SizeF = new SizeF(ContentWidth, 20F) };
            note.DataBindings.Add(new XRBinding("Html", null, "Note"));
            noteBand.Controls.Add(note);
            noteBand.ExpressionBindings.Add(new ExpressionBinding("Visible", "?ShowDetail And Not IsNullOrEmpty([Note])"));
            Detail.SubBands.Add(noteBand);

            AddSubreport("subStatusSummary", new PlainTableReport("Status Summary", "StatusCode", "Count", "PatCount"), "ShowStatusCodeSummary", ReportFooter);
            AddSubreport("subVisitSummary", new PlainTableReport("Visit Code Summary", "VisitCode", "Count", "PatCount"), "ShowVisitCodeSummary", ReportFooter);
        }

        protected override IEnumerable<string> SelectFields(List<string> names) => names.Where(n =>
            !(n == "CellPhone" && !ParameterIsTrue("ShowPhone"))
            && !(n == "ApptText" && !ParameterIsTrue("ShowAppText"))
            && !(n == "Memo" && !ParameterIsTrue("ShowApptMemo")));
    }

    /// <summary>
    /// The daily schedule: the caller hands the schedule to the grid in the report header
    /// (xrPivotGrid1), which counts each day's appointments by group value, and the summary (subSummary) and notes (subNotes, when ShowNotes) to the
    /// footer's subreports.
    /// </summary>
    public class DailySchedReport : PlainReport
    {
        private readonly XRPivotGrid grid;

        public DailySchedReport() : base("Daily Schedule", PlainLayout.Table)
        {
            Landscape = true;
            AddParameter("Company", typeof(string));
            AddParameter("DateFrom", typeof(string), null, false);
            AddParameter("DateTo", typeof(string), null, false);
            AddParameter("ShowNotes", typeof(bool), false);
            grid = new XRPivotGrid { Name = "xrPivotGrid1", SizeF = new SizeF(ContentWidth, 20F) };
            ReportHeader.Controls.Add(grid);
            AddSubreport("subSummary", new PlainTableReport("Summary",
                "ApptDate", "ApptTime", "LastName", "FirstName", "VisitCode", "DoctorLast", "Location", "GroupBy", "Value"), null, ReportFooter);
            AddSubreport("subNotes", new PlainTableReport("Notes", "ApptDate", "StartTime", "LastName", "FirstName", "Note", "User"), "ShowNotes", ReportFooter);
            // The grid counts the appointments of each day by the value they are grouped by.
            BeforePrint += (s, e) =>
            {
                if (grid.DataSource is IEnumerable<DailyScheduleReport> rows) grid.DataSource = Pivot(rows.ToList());
            };
        }

        private static DataTable Pivot(List<DailyScheduleReport> rows)
        {
            var table = new DataTable();
            table.Columns.Add("Date");
            var values = rows.Select(r => r.Value ?? "").Distinct().OrderBy(v => v).ToList();
            foreach (var v in values) table.Columns.Add(v.Length > 0 ? v : "(none)", typeof(int));
            table.Columns.Add("Total", typeof(int));
            foreach (var day in rows.GroupBy(r => r.ApptDate.Date).OrderBy(g => g.Key))
            {
                var row = table.NewRow();
                row[0] = day.Key.ToShortDateString();
                for (int i = 0; i < values.Count; i++) row[i + 1] = day.Count(r => (r.Value ?? "") == values[i]);
                row["Total"] = day.Count();
                table.Rows.Add(row);
            }
            return table;
        }

        /// <summary>The date range, then the schedule grid under the heading.</summary>
        protected override void AddExtras()
        {
            AddLabel(ReportHeader, string.Format("{0} to {1}", Parameters["DateFrom"].Value, Parameters["DateTo"].Value), ReportHeader.HeightF);
            grid.TopF = ReportHeader.HeightF + 5F;
            ReportHeader.HeightF = grid.TopF + grid.HeightF;
        }

        // The schedule's rows print in the grid, not again one by one.
        protected override IEnumerable<string> SelectFields(List<string> names) => new string[0];
    }
}
