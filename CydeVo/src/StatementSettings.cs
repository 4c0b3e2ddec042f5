/*
 * Holds statement options: company and remit details, display flags, statement and payment-due
 * dates, a charge date window, a case-type list and filter flags. The constructor derives a
 * default window from today's date.
 */
using System;
using System.Collections.Generic;

namespace CydeVo
{
    public class StatementSettings
    {
        public StatementSettings()
        {
            // Date drops the time of day, so all four derived dates are midnight values.
            StatementDate = DateTime.Now.Date;
            // These values are derived from StatementDate, so it must be set first. For example,
            // with StatementDate on the 15th, DateTo is the 14th, DateFrom is 30 days before that,
            // and PmtDueDate is the 15th of the next month.
            DateTo = StatementDate.AddDays(-1);
            DateFrom = DateTo.AddDays(-30);
            PmtDueDate = StatementDate.AddMonths(1);
            CaseTypes = new();
            // Collections starts at -1, and CaseTypes starts as an empty list rather than null.
            Collections = -1;
        }
        public string Company { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string Cityline { get; set; }
        public string Phone { get; set; }
        public string PayableTo { get; set; }
        public bool DateRangeDetail { get; set; }
        public bool HideSummDetails { get; set; }
        public bool RemoveAging { get; set; }
        public bool ShowChargeDetail { get; set; }
        public bool ShowCred { get; set; }
        public bool ShowPmtDue { get; set; }
        public bool ShowPmtStub { get; set; }
        public bool PIWCDetail { get; set; }
        public DateTime StatementDate { get; set; }
        public DateTime PmtDueDate { get; set; }
        public DateTime DateFrom { get; set; }
        public DateTime DateTo { get; set; }
        public string Description { get; set; }
        public List<CydeVo.Model.CaseTypeFinCat> CaseTypes { get; set; }
        public int Collections { get; set; }
        public bool AllChg { get; set; }
        public bool NoChg { get; set; }
        public bool ZeroChg { get; set; }
        public bool PendIns { get; set; }
        public string StmtMsg { get; set; }
    }
}
