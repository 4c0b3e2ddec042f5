/*
 * Flat detail row tying a check to a charge, with identity, charge, amount, prior-total and status
 * fields. It is filled by hand or copied from a CheckDetailMore, and GroupCheckDetail has a
 * constructor that reads from it. No property is computed, so every value is whatever the caller
 * or the copy put there.
 */
using System;

namespace CydeVo.Model
{
    public class CheckDetail
    {
        /// <summary>
        /// Leaves numbers at 0, bools false, strings null and both DateTime fields at
        /// DateTime.MinValue.
        /// </summary>
        public CheckDetail()
        {
        }

        /// <summary>
        /// Copies each property of this class from the same-named one on r, one assignment per
        /// property. A property added to both classes stays at its default here until a line is
        /// added. Values found only on CheckDetailMore, such as FacilityID, RespParty and the Cpt
        /// and Sec figures, are dropped. A null r throws NullReferenceException.
        /// </summary>
        public CheckDetail(CheckDetailMore r)
        {
            EntryDate = r.EntryDate;
            User = r.User;
            CheckID = r.CheckID;
            GroupCheckID = r.GroupCheckID;
            CarrierID = r.CarrierID;
            ChargeID = r.ChargeID;
            InvoiceID = r.InvoiceID;
            PatientID = r.PatientID;
            ChargeDate = r.ChargeDate;
            FirstName = r.FirstName;
            LastName = r.LastName;
            AcctNo = r.AcctNo;
            ItemID = r.ItemID;
            CPTCode = r.CPTCode;
            Mod1 = r.Mod1;
            Mod2 = r.Mod2;
            Mod3 = r.Mod3;
            Mod4 = r.Mod4;
            Units = r.Units;
            UnitPrice = r.UnitPrice;
            Total = r.Total;
            Balance = r.Balance;
            Allowed = r.Allowed;
            Disallowed = r.Disallowed;
            Amount = r.Amount;
            Deductible = r.Deductible;
            Coins = r.Coins;
            Adjust = r.Adjust;
            WriteOff = r.WriteOff;
            PatResp = r.PatResp;
            PmtID = r.PmtID;
            AdjID = r.AdjID;
            WriteOffID = r.WriteOffID;
            // PrevPaid, PrevAdj and PrevWO are copied as given; nothing here sums them from other
            // rows.
            PrevPaid = r.PrevPaid;
            PrevAdj = r.PrevAdj;
            PrevWO = r.PrevWO;
            PriPmt = r.PriPmt;
            SecPmt = r.SecPmt;
            Expected = r.Expected;
            StatusID = r.StatusID;
            BillToID = r.BillToID;
            Hold = r.Hold;
            PmtMethodID = r.PmtMethodID;
            AdjMethodID = r.AdjMethodID;
            WOMethodID = r.WOMethodID;
            Rank = r.Rank;
            Distrib = r.Distrib;
            PmtNotes = r.PmtNotes;
            AdjNotes = r.AdjNotes;
            AdjReasonID = r.AdjReasonID;
            WONotes = r.WONotes;
            WOReasonID = r.WOReasonID;
            Interest = r.Interest;
            IntChargeID = r.IntChargeID;
            // CurrentBillTypeID and NewBillTypeID are separate stored values that nothing in this
            // class keeps in step. The same holds for BillToID and NewBillToID, StatusID and
            // NewStatusID, and Hold and NewHold.
            CurrentBillTypeID = r.CurrentBillTypeID;
            NewBillTypeID = r.NewBillTypeID;
            Memo = r.Memo;
            AutoForward = r.AutoForward;
            NewBillToID = r.NewBillToID;
            NewStatusID = r.NewStatusID;
            NewHold = r.NewHold;
            PriCarrID = r.PriCarrID;
            SecCarrID = r.SecCarrID;
            Forwarded = r.Forwarded;
        }

        public DateTime EntryDate { get; set; }
        public string User { get; set; }
        public int CheckID { get; set; }
        public int GroupCheckID { get; set; }
        public int CarrierID { get; set; }
        public int ChargeID { get; set; }
        public int InvoiceID { get; set; }
        public int PatientID { get; set; }
        public DateTime ChargeDate { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string AcctNo { get; set; }
        public int ItemID { get; set; }
        /// <summary>
        /// Mod1 through Mod4 are independent string slots, and no order or uniqueness is enforced
        /// among them here.
        /// </summary>
        public string CPTCode { get; set; }
        public string Mod1 { get; set; }
        public string Mod2 { get; set; }
        public string Mod3 { get; set; }
        public string Mod4 { get; set; }
        /// <summary>
        /// Units is an int while UnitPrice and Total are decimal. Total is not derived from Units
        /// times UnitPrice in this class, so the two can disagree.
        /// </summary>
        public int Units { get; set; }
        public decimal UnitPrice { get; set; }
        public decimal Total { get; set; }
        public decimal Balance { get; set; }
        public decimal Allowed { get; set; }
        public decimal Disallowed { get; set; }
        public decimal Amount { get; set; }
        public decimal Deductible { get; set; }
        public decimal Coins { get; set; }
        public decimal Adjust { get; set; }
        public decimal WriteOff { get; set; }
        public decimal PatResp { get; set; }
        /// <summary>
        /// PmtID, AdjID and WriteOffID are plain ints that hold 0 when unset.
        /// </summary>
        public int PmtID { get; set; }
        public int AdjID { get; set; }
        public int WriteOffID { get; set; }
        public decimal PrevPaid { get; set; }
        public decimal PrevAdj { get; set; }
        public decimal PrevWO { get; set; }
        public decimal PriPmt { get; set; }
        public decimal SecPmt { get; set; }
        public decimal Expected { get; set; }
        public int StatusID { get; set; }
        public int BillToID { get; set; }
        public bool Hold { get; set; }
        public int PmtMethodID { get; set; }
        public int AdjMethodID { get; set; }
        public int WOMethodID { get; set; }
        public int Rank { get; set; }
        public bool Distrib { get; set; }
        public string PmtNotes { get; set; }
        public string AdjNotes { get; set; }
        public int AdjReasonID { get; set; }
        public string WONotes { get; set; }
        public int WOReasonID { get; set; }
        public decimal Interest { get; set; }
        public int IntChargeID { get; set; }
        public int CurrentBillTypeID { get; set; }
        public int NewBillTypeID { get; set; }
        public string Memo { get; set; }
        public bool AutoForward { get; set; }
        public int NewBillToID { get; set; }
        public int NewStatusID { get; set; }
        public bool NewHold { get; set; }
        public int PriCarrID { get; set; }
        public int SecCarrID { get; set; }
        public bool Forwarded { get; set; }
    }
}
