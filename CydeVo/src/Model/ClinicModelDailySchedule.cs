/*
 * Turns two DataTables, one of schedule rows and one of appointment notes, into typed lists for a
 * daily schedule report. The DataTable constructor of DailyScheduleReportModel maps each row
 * through the DataRow constructors of DailyScheduleNotesReport, DailyScheduleReport and
 * DailyScheduleSummaryReport, which read columns by name through the R* extension methods; the
 * other constructor accepts lists already built. The schedule table feeds two lists, so each
 * schedule row becomes both a detail entry and a summary entry.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace CydeVo.Model
{
    public class DailyScheduleReportModel {

        public DailyScheduleReportModel() {
        }

        /// <summary>
        /// Both tables must be non-null because Rows is read on each, and an empty table yields an
        /// empty list. ToList builds every entry at once, so a row that throws while converting
        /// stops the whole constructor. scheduleData is walked twice, which gives
        /// DailySchedulesData and DailySchedulesSummaryData the same length and row order: three
        /// schedule rows give three entries in each list.
        /// </summary>
        public DailyScheduleReportModel(DataTable scheduleData, DataTable notesData) {
            DailyScheduleNotesData = notesData.Rows.Cast<DataRow>().Select(r => new DailyScheduleNotesReport(r)).ToList();
            DailySchedulesData = scheduleData.Rows.Cast<DataRow>().Select(r => new DailyScheduleReport(r)).ToList();
            DailySchedulesSummaryData = scheduleData.Rows.Cast<DataRow>().Select(r => new DailyScheduleSummaryReport(r)).ToList();
        }

        /// <summary>
        /// Stores the three list references as passed, without copying them. The parameters come in
        /// the order schedules, notes, summary, which is not the order in which they are assigned.
        /// </summary>
        public DailyScheduleReportModel(List<DailyScheduleReport> dailySchedulesData,
                                        List<DailyScheduleNotesReport> dailyScheduleNotesData,
                                        List<DailyScheduleSummaryReport> dailySchedulesSummaryData) {
            DailyScheduleNotesData = dailyScheduleNotesData;
            DailySchedulesData = dailySchedulesData;
            DailySchedulesSummaryData = dailySchedulesSummaryData;
        }

        public List<DailyScheduleReport> DailySchedulesData { get; set; }        
        public List<DailyScheduleNotesReport> DailyScheduleNotesData { get; set; }
        public List<DailyScheduleSummaryReport> DailySchedulesSummaryData { get; set; }
    }

    public class DailyScheduleReport
    {
        public DailyScheduleReport() { }

        /// <summary>
        /// MobilePhone is the one property whose column name differs: it reads the CellPhone
        /// column. Value comes from the column-less RValue helper. StartTime and EndTime are ints,
        /// while ApptTime is a string read from its own column.
        /// </summary>
        public DailyScheduleReport(DataRow r)
        {
            AcctNo = r.RString("AcctNo");
            ApptDate = r.RDateTime("ApptDate");
            NoShow = r.RBool("NoShow");
            ApptTime = r.RString("ApptTime");
            StartTime = r.RInt("StartTime");
            EndTime = r.RInt("EndTime");
            LastName = r.RString("LastName");
            FirstName = r.RString("FirstName");
            MobilePhone = r.RString("CellPhone");
            HomePhone = r.RString("HomePhone");
            WorkPhone = r.RString("WorkPhone");
            Source = r.RString("Source");
            DoctorFirst = r.RString("DoctorFirst");
            DoctorLast = r.RString("DoctorLast");
            Location = r.RString("Location");
            VisitCode = r.RString("VisitCode");
            GroupBy = r.RString("GroupBy");
            Value = r.RValue();
        }

        public string AcctNo { get; set; }
        public DateTime ApptDate { get; set; }
        public bool NoShow { get; set; }
        public string ApptTime { get; set; }
        public int StartTime { get; set; }
        public int EndTime { get; set; }
        public string LastName { get; set; }
        public string FirstName { get; set; }
        public string MobilePhone { get; set; }
        public string HomePhone { get; set; }
        public string WorkPhone { get; set; }
        public string Source { get; set; }
        public string DoctorFirst { get; set; }
        public string DoctorLast { get; set; }
        public string Location { get; set; }
        public string VisitCode { get; set; }
        public string GroupBy { get; set; }
        public string Value { get; set; }
    }

    public class DailyScheduleNotesReport
    {
        public DailyScheduleNotesReport() { }

        /// <summary>
        /// StartTime is a string here, unlike the int StartTime of DailyScheduleReport, and
        /// EntryDate uses the column-less REntryDate helper, as AccountLedger does.
        /// </summary>
        public DailyScheduleNotesReport(DataRow r)
        {
            ApptDate = r.RDateTime("ApptDate");
            StartTime = r.RString("StartTime");
            LastName = r.RString("LastName");
            FirstName = r.RString("FirstName");
            Note = r.RString("Note");
            User = r.RString("User");
            EntryDate = r.REntryDate();
        }

        public DateTime ApptDate { get; set; }
        public string StartTime { get; set; }
        public string LastName { get; set; }
        public string FirstName { get; set; }
        public string Note { get; set; }
        public string User { get; set; }
        public DateTime EntryDate { get; set; }
    }
}
