using System;

namespace CydeVo.Model
{
    /// <summary>
    /// One billing of a membership. Success is 1 when the draft went through; Reason tells why
    /// it did not.
    /// </summary>
    public class MembershipCharge
    {
        public DateTime BillDate { get; set; }
        public decimal Amount { get; set; }
        public DateTime DraftDate { get; set; }
        public int Success { get; set; }
        public string Reason { get; set; }
        public int ChargeID { get; set; }
        public int PmtID { get; set; }
    }
}
