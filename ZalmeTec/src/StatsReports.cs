using System;

namespace ZalmeTec
{
    /// <summary>The collections summary across locations; the caller sets Company, DateText and PrintText.</summary>
    public class HSCollReport : PlainReport
    {
        public HSCollReport() : base("Collections Report", PlainLayout.Table)
        {
            AddParameter("Company", typeof(string));
            AddParameter("DateText", typeof(string));
            AddParameter("PrintText", typeof(string));
        }
    }

    /// <summary>The quick statistics (one row a calculation: day, week, month, year, averages).</summary>
    public class HSEZReport : PlainReport
    {
        public HSEZReport() : base("Statistics", PlainLayout.Table, "Calculation", "DAY", "WTD", "MTD", "YTD", "Avg3", "Total12", "Avg12")
        {
            AddParameter("Title", typeof(string));
            AddParameter("Company", typeof(string));
            AddParameter("Desc", typeof(string));
            AddParameter("DateText", typeof(string));
            AddParameter("PrintText", typeof(string));
        }
    }
}
