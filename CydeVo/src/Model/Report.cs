/*
 * Groups one report definition with its field, option, lookup and query lists. The constructor
 * sets nothing, so each list stays null until assigned.
 */
using System.Collections.Generic;

namespace CydeVo.Model
{
    public class Report
    {
        public Report()
        {
        }

        public ReportDetail View                { get; set; }
        public List<ReportField> ViewFieldList  { get; set; }
        public List<ReportOption> ViewOptionList { get; set; }
        public List<ReportDataLookup> ViewLookupList{ get; set; }
        public List<ReportDataQuery> ViewDataList { get; set; }
    }
}
