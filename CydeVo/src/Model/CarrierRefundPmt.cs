using System;

namespace CydeVo.Model
{
    /// <summary>
    /// A refund payment taken from a carrier check. The ledger shows Amount as a positive value.
    /// PatientID is the charge's patient, whom the refund's menu gathers from these rows.
    /// </summary>
    public class CarrierRefundPmt
    {
        public int CheckRefundID { get; set; }
        public int ChargeID { get; set; }
        public int PatientID { get; set; }
        public string PatLabel { get; set; }
        public decimal Amount { get; set; }
        public DateTime PaymentDate { get; set; }
        public DateTime ChargeDate { get; set; }
        public string Item { get; set; }
        public string CPTCode { get; set; }
        public decimal Total { get; set; }
        public decimal Balance { get; set; }
        public string ChargeDesc { get; set; }
    }
}
