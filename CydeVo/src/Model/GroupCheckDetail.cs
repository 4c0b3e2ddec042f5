/*
 * Detail row at group-check level: a narrower form of CheckDetail that keeps GroupCheckID but has
 * no CheckID, ItemID, Disallowed, Coins or IntChargeID. Two constructors fill it with the same
 * property-by-property assignments, one from a CheckDetailMore and one from a CheckDetail, so
 * either source yields the same set of fields. Neither constructor assigns EntryDate, so it stays
 * DateTime.MinValue until a caller sets it. No member computes anything; the class only carries
 * values.
 */
using System;

namespace CydeVo.Model
{
    public class GroupCheckDetail
    {
        /// <summary>
        /// Leaves numbers at 0, bools false, strings null and both dates at DateTime.MinValue.
        /// </summary>
        public GroupCheckDetail()
        {
        }

        /// <summary>
        /// Copies every shared field from r except EntryDate. CheckID, ItemID, Disallowed, Coins,
        /// IntChargeID, FacilityID, RespParty and the Cpt and Sec figures on r have no target here
        /// and are dropped. A null r throws NullReferenceException on the first read.
        /// </summary>
        public GroupCheckDetail(CheckDetailMore r)
        {
            User = r.User;
            GroupCheckID = r.GroupCheckID;
            CarrierID = r.CarrierID;
            ChargeID = r.ChargeID;
            InvoiceID = r.InvoiceID;
            PatientID = r.PatientID;
            ChargeDate = r.ChargeDate;
            FirstName = r.FirstName;
            LastName = r.LastName;
            AcctNo = r.AcctNo;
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
            PmtID = r.PmtID;
            Amount = r.Amount;
            Deductible = r.Deductible;
            AdjID = r.AdjID;
            Adjust = r.Adjust;
            WriteOffID = r.WriteOffID;
            WriteOff = r.WriteOff;
            PatResp = r.PatResp;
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

        /// <summary>
        /// Repeats the CheckDetailMore constructor's assignments in the same order. A field added
        /// to this class therefore needs an assignment in both constructors, or one source path
        /// will leave it at its default. CheckID, ItemID, Disallowed, Coins and IntChargeID from r
        /// are dropped, and EntryDate is again left unassigned.
        /// </summary>
        public GroupCheckDetail(CheckDetail r)
        {
            User = r.User;
            GroupCheckID = r.GroupCheckID;
            CarrierID = r.CarrierID;
            ChargeID = r.ChargeID;
            InvoiceID = r.InvoiceID;
            PatientID = r.PatientID;
            ChargeDate = r.ChargeDate;
            FirstName = r.FirstName;
            LastName = r.LastName;
            AcctNo = r.AcctNo;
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
            PmtID = r.PmtID;
            Amount = r.Amount;
            Deductible = r.Deductible;
            AdjID = r.AdjID;
            Adjust = r.Adjust;
            WriteOffID = r.WriteOffID;
            WriteOff = r.WriteOff;
            PatResp = r.PatResp;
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

        /// <summary>
        /// Neither constructor sets this value.
        /// </summary>
        public DateTime EntryDate { get; set; }
        public string User { get; set; }

        /// <summary>
        /// GroupCheckID is the only check key here, so the source's CheckID cannot be recovered
        /// from this row.
        /// </summary>
        public int GroupCheckID { get; set; }
        public int CarrierID { get; set; }
        public int ChargeID { get; set; }
        public int InvoiceID { get; set; }
        public int PatientID { get; set; }
        public DateTime ChargeDate { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string AcctNo { get; set; }
        /// <summary>
        /// CPTCode and the four Mod slots receive the source's string references. Strings are
        /// immutable, and later reassignments on the source object do not reach this copy.
        /// </summary>
        public string CPTCode { get; set; }
        public string Mod1 { get; set; }
        public string Mod2 { get; set; }
        public string Mod3 { get; set; }
        public string Mod4 { get; set; }
        public int Units { get; set; }
        public decimal UnitPrice { get; set; }
        public decimal Total { get; set; }
        public decimal Balance { get; set; }
        public decimal Allowed { get; set; }
        public int PmtID { get; set; }
        public decimal Amount { get; set; }
        public decimal Deductible { get; set; }
        public int AdjID { get; set; }
        public decimal Adjust { get; set; }
        public int WriteOffID { get; set; }
        public decimal WriteOff { get; set; }
        public decimal PatResp { get; set; }
        /// <summary>
        /// PrevPaid, PrevAdj and PrevWO come straight from the source, and nothing here sums them.
        /// </summary>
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
        /// <summary>
        /// CurrentBillTypeID and NewBillTypeID are separate stored values, as are BillToID and
        /// NewBillToID, StatusID and NewStatusID, and Hold and NewHold. No rule in this class links
        /// the members of each pair.
        /// </summary>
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
