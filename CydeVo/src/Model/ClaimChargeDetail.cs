/*
 * One payment line applied to a charge and linked to a check by CheckID. It records paid, allowed,
 * coinsurance, disallowed, deductible, patient-responsibility and interest amounts, plus an
 * adjustment and a write-off, each with its own ID, method and notes. RefundDetail wraps one of
 * these.
 */
using System;

namespace CydeVo.Model
{
    public class ClaimChargeDetail
    {
        public ClaimChargeDetail() {}

        /// <summary>
        /// The parameters share the property names, so "this." is needed to assign the properties.
        /// All five string fields are set to "" here, while the parameterless constructor leaves
        /// them null. Other amounts such as Allowed stay 0, and EntryDate stays DateTime.MinValue.
        /// </summary>
        public ClaimChargeDetail(int ChargeID, decimal Amount, decimal Adj, decimal WriteOff)
        {
            this.ChargeID = ChargeID;
            this.Amount = Amount;
            this.Adj = Adj;
            this.WriteOff = WriteOff;
            User = "";
            Notes = "";
            AdjNotes = "";
            WONotes = "";
            Memo = "";
        }

        public DateTime EntryDate { get; set; }
        public string User { get; set; }
        public int CheckID { get; set; }
        public int ChargeID { get; set; }
        public decimal Amount { get; set; }
        public decimal Allowed { get; set; }
        public decimal Coins { get; set; }
        public decimal Disallowed { get; set; }
        public decimal Deductible { get; set; }
        public string Notes { get; set; }
        public int PmtID { get; set; }
        public decimal Adj { get; set; }
        public int AdjID { get; set; }
        public int BillToID { get; set; }
        public bool Hold { get; set; }
        public int PmtMethodID { get; set; }
        public int AdjMethodID { get; set; }
        public decimal PatResp { get; set; }
        public int Rank { get; set; }
        public bool Distrib { get; set; }
        public string AdjNotes { get; set; }
        public decimal Interest { get; set; }
        public int IntChargeID { get; set; }
        public int BillTypeID { get; set; }
        public string Memo { get; set; }
        public int StatusID { get; set; }
        public bool Forwarded { get; set; }
        public int WriteOffID { get; set; }
        public decimal WriteOff { get; set; }
        public int WOMethodID { get; set; }
        public string WONotes { get; set; }
    }

}
