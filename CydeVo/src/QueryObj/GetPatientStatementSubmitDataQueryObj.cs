/*
 * Parameter holders for patient statement work: batch report rows with their balance totals,
 * charge lookups, stored report data, per-patient charge lists and the full set of statement
 * selection filters. Several classes carry both scalar keys and a Values list of model rows, so
 * one object can describe a single row and a batch of rows. Nullable dates let a range end be
 * absent, while the non-nullable PmtDueDate is DateTime.MinValue when not set.
 */
using System;
using System.Collections.Generic;
using CydeVo.Model;    

namespace CydeVo.QueryObj
{
    public class StatementBatchReportQueryObj
    {
        public int StatementBatchID { get; set; }
        public string User { get; set; }
        public int PatientID { get; set; }
        /// <summary>
        /// These two are nullable, unlike PmtDueDate, so a missing bound is null rather than a
        /// default date.
        /// </summary>
        public DateTime? DateFrom { get; set; }
        public DateTime? DateTo { get; set; }
        public bool Portal { get; set; }
        public bool AutoPay { get; set; }
        /// <summary>
        /// The decimal amounts from here to TotalDue are carried as given; nothing in this class
        /// checks that TotalBalance or TotalDue agree with the other figures.
        /// </summary>
        public decimal PrevBalance { get; set; }
        public decimal CurrCharges { get; set; }
        public decimal InsPaidAdj { get; set; }
        public decimal PatPaid { get; set; }
        public decimal AvailCredit { get; set; }
        public decimal TotalBalance { get; set; }        
        public decimal InsBalance { get; set; }
        public decimal Refund { get; set; }
        public decimal TotalDue { get; set; }
        public DateTime PmtDueDate { get; set; }
        /// <summary>
        /// Values holds the report rows themselves; it is null until a caller assigns a list.
        /// </summary>
        public List<StatementBatchReport> Values { get; set; }
    }

    public class StatementChargesQueryObj
    {
        /// <summary>
        /// Both dates are nullable, so either end of the charge window can be left empty; Fincats
        /// is a single string, not a list.
        /// </summary>
        public DateTime? LastStatementDate { get; set; }
        public DateTime? DateTo { get; set; }
        public string Fincats { get; set; }
    }

    public class StatementBatchReportDataQueryObj
    {
        public int StatementBatchID { get; set; }
        public int PatientID { get; set; }
        /// <summary>
        /// Data is kept as one string, with Printed and SendToPortal flags stored beside it.
        /// </summary>
        public string Data { get; set; }
        public bool Printed { get; set; }
        public bool SendToPortal { get; set; }
        public List<StatementBatchReportData> Values { get; set; }
    }

    public class StatementBatchReportChargeQueryObj
    {        
        public int StatementBatchID { get; set; }
        /// <summary>
        /// PatientIDs lets one query cover many patients in a batch; a null list and an empty list
        /// are different values here.
        /// </summary>
        public List<int> PatientIDs { get; set; }        
        public List<StatementBatchReportCharge> Values { get; set; }
    }

    public class GetStatementDataQueryObj
    {
        /// <summary>
        /// The three dates in this class are strings, not DateTime, so their format is not checked
        /// here.
        /// </summary>
        public string StmtDate { get; set; }
        public string DateFrom { get; set; }
        public string DateTo { get; set; }
        public int PatientID { get; set; }
        public string NameFrom { get; set; }
        public string NameTo { get; set; }
        /// <summary>
        /// CaseTypes is a list of CaseTypeFinCat models, while Collections is an integer rather
        /// than a flag.
        /// </summary>
        public List<CaseTypeFinCat> CaseTypes { get; set; }
        public int Collections { get; set; }
        /// <summary>
        /// The boolean switches from here to Guar each default to false when not set.
        /// </summary>
        public bool AllChg { get; set; }
        public bool NoChg { get; set; }
        public bool ZeroChg { get; set; }
        public bool TotBal { get; set; }
        public bool ShowCred { get; set; }
        public bool CredBal { get; set; }
        public bool PendIns { get; set; }
        public bool ExPendIns { get; set; }
        public bool ExPpm { get; set; }
        public bool Guar { get; set; }
    }
}
