/*
 * Carries one case row for a list display: case type and financial category IDs and text, status
 * flags, entry and onset dates, a set of integer fields named after related records, and charge
 * and year-to-date totals. It only stores values and computes nothing.
 */
using System;


namespace CydeVo.Model
{
    public class CaseListItem
    {
        public int ID { get; set; }
        public int FinCatID { get; set; }
        public int CaseTypeID { get; set; }
        public string CaseType { get; set; }
        public string FinCat { get; set; }
        public string Description { get; set; }
        public string Display { get; set; }
        public string CaseDesc { get; set; }
        public bool Active { get; set; }
        public bool Default { get; set; }
        public DateTime EntryDate { get; set; }
        /// <summary>
        /// Onset is nullable, unlike EntryDate, so a case may have no onset date.
        /// </summary>
        public DateTime? Onset { get; set; }
        public bool EHR { get; set; }
        public int Complaints { get; set; }
        public int Diagnoses { get; set; }
        public int Portal { get; set; }
        public int Kiosk { get; set; }
        public int Xray { get; set; }
        public int Exam { get; set; }
        public int TP { get; set; }
        public int Visit { get; set; }
        public int Document { get; set; }
        public decimal ChargeTotal { get; set; }
        public decimal YtdTotal { get; set; }

    }
}
