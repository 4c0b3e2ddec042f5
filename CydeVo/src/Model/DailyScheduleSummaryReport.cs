/*
 * Maps one DataRow from a daily schedule query into typed properties for a report line. The
 * parameterless constructor allows building instances by hand.
 */
using System;
using System.Data;

namespace CydeVo.Model
{
    public class DailyScheduleSummaryReport
    {
        public DailyScheduleSummaryReport() { }
        /// <summary>
        /// Each property comes from the column of the same name through the DataRow extension
        /// helpers. Value alone is read by RValue, which is given no column name.
        /// </summary>
        public DailyScheduleSummaryReport(DataRow r)
        {
            AcctNo = r.RString("AcctNo");
            ApptDate = r.RDateTime("ApptDate");
            NoShow = r.RBool("NoShow");
            ApptTime = r.RString("ApptTime");
            EndTime = r.RString("EndTime");
            LastName  = r.RString("LastName");
            FirstName = r.RString("FirstName");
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
        /// <summary>
        /// ApptTime and EndTime are strings while ApptDate is a DateTime, so times arrive as text.
        /// </summary>
        public string ApptTime { get; set; }
        public string EndTime { get; set; }
        public string LastName { get; set; }
        public string FirstName { get; set; }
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
}
