using System;

namespace CydeVo.Model
{
    /// <summary>
    /// One scheduled draft of a payment contract. PaymentID is 0 until the draft is paid. Balance
    /// and Processed are filled by the printing code, which builds rows with the four-argument
    /// constructor.
    /// </summary>
    public class BalanceContractSchedule
    {
        public BalanceContractSchedule() { }

        public BalanceContractSchedule(DateTime draftDate, decimal amount, decimal balance, bool processed)
        {
            DraftDate = draftDate;
            Amount = amount;
            Balance = balance;
            Processed = processed;
        }

        public int ID { get; set; }
        public DateTime DraftDate { get; set; }
        public decimal Amount { get; set; }
        public int PaymentProfileID { get; set; }
        public int PaymentID { get; set; }
        public decimal Balance { get; set; }
        public bool Processed { get; set; }
    }
}
