/*
 * Data holders for payment checks, group checks, their refund and void forms, and the set of
 * patients and carriers a check touched. Each class is a separate flat shape with overlapping
 * fields rather than part of a hierarchy, so a field added to one is not added to the others.
 * Check and GroupCheck expose ID as a read-only alias of their own key, while the other shapes
 * either store ID separately or lack it. No type computes any amount: Posted, Applied, Unapplied
 * and the adjustment totals hold whatever the code that fills them sets.
 */
using System;
using System.Collections.Generic;

namespace CydeVo.Model
{
    /// <summary>
    /// Patient and carrier ID lists tied to one CheckID. Neither list is created here, so both are
    /// null until assigned.
    /// </summary>
    public class LedgerAffectedResult
    {
        public List<int> PatientList { get; set; }
        public List<int> CarrierList { get; set; }
        public int CheckID { get; set; }
    }

    public class Check
    {
        /// <summary>
        /// ID has no setter and returns CheckID, so setting CheckID also changes ID and the two can
        /// never differ.
        /// </summary>
        public int ID
        {
            get { return CheckID; }
        }
        public int CheckID { get; set; }
        public int GroupCheckID { get; set; }
        public int CarrierID { get; set; }
        public int CarrierGroupID { get; set; }
        public DateTime EntryDate { get; set; }
        public DateTime CheckDate { get; set; }
        public int PmtMethodID { get; set; }
        public string PmtCode { get; set; }
        public string PmtDesc { get; set; }
        public int SourceID { get; set; }
        public int TypeID { get; set; }
        public bool ExcFromStats { get; set; }
        public int AdjMethodID { get; set; }
        public string Notes { get; set; }
        public string CheckNo { get; set; }
        public decimal Amount { get; set; }
        public decimal Posted { get; set; }
        public decimal Applied { get; set; }
        public decimal Unapplied { get; set; }
        public decimal Allowed { get; set; }
        public decimal Coins { get; set; }
        public decimal Disallowed { get; set; }
        public decimal Adj { get; set; }
        public decimal Credits { get; set; }
        public decimal Debits { get; set; }
        public decimal AdjApplied { get; set; }
        public decimal AdjUnapplied { get; set; }
        public string AdjCode { get; set; }
        public string AdjDesc { get; set; }
        public int AdjSourceID { get; set; }
        public int RefCheckID { get; set; }
        public string User { get; set; }
        public bool Complete { get; set; }
    }

    /// <summary>
    /// Check shape that carries detail lines and adjustment credit and debit lists, all null until
    /// assigned. Unlike in Check, ID and CheckID are independent settable properties that can hold
    /// different values. It also drops Posted, Applied, Unapplied, Allowed and the other running
    /// totals.
    /// </summary>
    public class CheckLess
    {
        public int ID { get; set; }
        public int CheckID { get; set; }
        public int GroupCheckID { get; set; }
        public int CarrierID { get; set; }
        public int CarrierGroupID { get; set; }
        public DateTime EntryDate { get; set; }
        public DateTime CheckDate { get; set; }
        public int PmtMethodID { get; set; }
        public string PmtCode { get; set; }
        public string PmtDesc { get; set; }
        public int SourceID { get; set; }
        public int TypeID { get; set; }
        public bool ExcFromStats { get; set; }
        public int AdjMethodID { get; set; }
        public string Notes { get; set; }
        public string CheckNo { get; set; }
        public decimal Amount { get; set; }
        public decimal Credits { get; set; }
        public decimal Debits { get; set; }
        public string AdjCode { get; set; }
        public string AdjDesc { get; set; }
        public int AdjSourceID { get; set; }
        public string User { get; set; }

        public List<CheckDetail> CheckDetail { get; set; }
        public List<CheckAdj> AdjCredits { get; set; }
        public List<CheckAdj> AdjDebits { get; set; }
    }

    /// <summary>
    /// Same fields as CheckLess without the lists, plus void fields. VoidDate is nullable, so a
    /// refund that was never voided can carry no date. Nothing here ties Void to VoidDate,
    /// VoidReason or VoidUser, so setting one does not set the others.
    /// </summary>
    public class CheckRefund
    {
        public int ID { get; set; }
        public int CheckID { get; set; }
        public int GroupCheckID { get; set; }
        public int CarrierID { get; set; }
        public int CarrierGroupID { get; set; }
        public DateTime EntryDate { get; set; }
        public DateTime CheckDate { get; set; }
        public int PmtMethodID { get; set; }
        public string PmtCode { get; set; }
        public string PmtDesc { get; set; }
        public int SourceID { get; set; }
        public int TypeID { get; set; }
        public bool ExcFromStats { get; set; }
        public int AdjMethodID { get; set; }
        public string Notes { get; set; }
        public string CheckNo { get; set; }
        public decimal Amount { get; set; }
        public decimal Credits { get; set; }
        public decimal Debits { get; set; }
        public string AdjCode { get; set; }
        public string AdjDesc { get; set; }
        public int AdjSourceID { get; set; }
        public string User { get; set; }
        public bool Void { get; set; }
        public DateTime? VoidDate { get; set; }
        public string VoidReason { get; set; }
        public string VoidUser { get; set; }
    }

    /// <summary>
    /// Void record for a check: VoidDate, VoidUser and VoidReason, plus the Check fields except ID,
    /// ExcFromStats, RefCheckID and Complete.
    /// </summary>
    public class CheckVoid
    {
        public DateTime? VoidDate { get; set; }
        public string VoidUser { get; set; }
        public string VoidReason { get; set; }
        public int CheckID { get; set; }
        public int GroupCheckID { get; set; }
        public int CarrierID { get; set; }
        public int CarrierGroupID { get; set; }
        public DateTime EntryDate { get; set; }
        public DateTime CheckDate { get; set; }
        public int PmtMethodID { get; set; }
        public string PmtCode { get; set; }
        public string PmtDesc { get; set; }
        public int SourceID { get; set; }
        public int TypeID { get; set; }
        public int AdjMethodID { get; set; }
        public string Notes { get; set; }
        public string CheckNo { get; set; }
        public decimal Amount { get; set; }
        public decimal Posted { get; set; }
        public decimal Applied { get; set; }
        public decimal Unapplied { get; set; }
        public decimal Allowed { get; set; }
        public decimal Coins { get; set; }
        public decimal Disallowed { get; set; }
        public decimal Adj { get; set; }
        public decimal Credits { get; set; }
        public decimal Debits { get; set; }
        public decimal AdjApplied { get; set; }
        public decimal AdjUnapplied { get; set; }
        public string AdjCode { get; set; }
        public string AdjDesc { get; set; }
        public int AdjSourceID { get; set; }
        public string User { get; set; }
    }

    /// <summary>
    /// Group-level check with its own totals. ID returns GroupCheckID and cannot be set.
    /// </summary>
    public class GroupCheck
    {
        public int ID
        {
            get { return GroupCheckID; }
        }
        public int GroupCheckID { get; set; }
        public int CarrierGroupID { get; set; }
        public DateTime EntryDate { get; set; }
        public DateTime CheckDate { get; set; }
        public int PmtMethodID { get; set; }
        public string PmtCode { get; set; }
        public string PmtDesc { get; set; }
        public int SourceID { get; set; }
        public int TypeID { get; set; }
        public int AdjMethodID { get; set; }
        public string Notes { get; set; }
        public string CheckNo { get; set; }
        public decimal Amount { get; set; }
        public decimal Posted { get; set; }
        public decimal Applied { get; set; }
        public decimal Unapplied { get; set; }
        public decimal Allowed { get; set; }
        public decimal Adj { get; set; }
        public decimal Credits { get; set; }
        public decimal Debits { get; set; }
        public string AdjCode { get; set; }
        public string AdjDesc { get; set; }
        public int AdjSourceID { get; set; }
        public bool GroupCheckApplied { get; set; }
    }

    /// <summary>
    /// GroupCheck shape without the Posted, Applied, Unapplied, Allowed and Adj totals or
    /// GroupCheckApplied, and with ID stored separately from GroupCheckID.
    /// </summary>
    public class GroupCheckLess
    {
        public int ID { get; set; }
        public int GroupCheckID { get; set; }
        public int CarrierGroupID { get; set; }
        public DateTime EntryDate { get; set; }
        public DateTime CheckDate { get; set; }
        public int PmtMethodID { get; set; }
        public string PmtCode { get; set; }
        public string PmtDesc { get; set; }
        public int SourceID { get; set; }
        public int TypeID { get; set; }
        public int AdjMethodID { get; set; }
        public string Notes { get; set; }
        public string CheckNo { get; set; }
        public decimal Amount { get; set; }
        public decimal Credits { get; set; }
        public decimal Debits { get; set; }
        public string AdjCode { get; set; }
        public string AdjDesc { get; set; }
        public int AdjSourceID { get; set; }
    }
}
