/*
 * Event data describing a payment transfer: the payment and charge it comes from, the source and
 * destination patient ids, the amount and a reason. The parameterless constructor leaves the ids
 * and the amount at zero and Reason null for callers to fill.
 */
using System;

namespace ZendeTor
{
    public class TransferPaymentEventArgs : EventArgs
    {
        public TransferPaymentEventArgs () {}

        public TransferPaymentEventArgs(int paymentId, int fromChgId, int fromPatientId, decimal amount, int toPatientId, string reason)  {
            this.PaymentID = paymentId;
            this.FromChgID = fromChgId;
            this.FromPatientID = fromPatientId;
            this.Amount = amount;
            this.ToPatientID = toPatientId;
            this.Reason = reason;
        }

        public int PaymentID { get; set; }
        public int FromChgID { get; set; }
        public int FromPatientID { get; set; }
        public decimal Amount { get; set; }
        public int ToPatientID { get; set; }
        public string Reason { get; set; }
    }
}
