using System;

namespace CydeVo.Model
{
    /// <summary>
    /// A patient's membership, billed Amount on NextBillDate through PaymentProfileID. A hold or
    /// inactivation records its date, reason and user; reasons are empty, not null, when unset.
    /// </summary>
    public class Membership
    {
        public int ID { get; set; }
        public int PatientID { get; set; }
        public string AcctNo { get; set; }
        public string LastName { get; set; }
        public string FirstName { get; set; }
        public string Nickname { get; set; }
        public DateTime EntryDate { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime NextBillDate { get; set; }
        public DateTime? LastBillDate { get; set; }
        public decimal Amount { get; set; }
        public int PaymentProfileID { get; set; }
        public bool OnFile { get; set; }
        public bool Hold { get; set; }
        public DateTime? HoldDate { get; set; }
        public string HoldReason { get; set; } = "";
        public string HoldUser { get; set; }
        public bool Active { get; set; }
        public DateTime? InactiveDate { get; set; }
        public string InactiveReason { get; set; } = "";
        public string InactiveUser { get; set; }
    }
}
