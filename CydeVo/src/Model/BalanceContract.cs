using System;

namespace CydeVo.Model
{
    /// <summary>
    /// A patient payment contract: the total less the down payment is drafted in
    /// NumberOfPayments payments. NextDraftDate and NextAmount are null once nothing is left to
    /// draft; VoidDate is null until the contract is voided.
    /// </summary>
    public class BalanceContract
    {
        public int ID { get; set; }
        public int PatientID { get; set; }
        public string Description { get; set; } = "";
        public DateTime StartDate { get; set; }
        public decimal Total { get; set; }
        public decimal DownPayment { get; set; }
        public int NumberOfPayments { get; set; }
        public decimal Paid { get; set; }
        public int PaidCount { get; set; }
        public decimal Balance { get; set; }
        public DateTime? NextDraftDate { get; set; }
        public decimal? NextAmount { get; set; }
        public bool Active { get; set; }
        public bool Hold { get; set; }
        public bool Complete { get; set; }
        public bool Void { get; set; }
        public DateTime? VoidDate { get; set; }
        public bool Deleted { get; set; }
        // The patient's account and name, and who held, cancelled or deleted the contract, as the PPM report lists them.
        public string AcctNo { get; set; } = "";
        public string FirstName { get; set; } = "";
        public string MI { get; set; } = "";
        public string LastName { get; set; } = "";
        public string NickName { get; set; } = "";
        public string NameWithNN { get { return string.Format("{0}{1} {2}", FirstName, !string.IsNullOrEmpty(NickName) ? " (" + NickName + ")" : "", LastName); } }
        public string HoldUser { get; set; } = "";
        public string VoidUser { get; set; } = "";
        public string VoidReason { get; set; } = "";
        public string DeletedUser { get; set; } = "";
    }
}
