/*
 * Display row that can only be built from an UnappliedCheck, since it has no parameterless
 * constructor.
 */
using System;

namespace CydeVo.Model
{
    public class UnappliedCheckViewModel
    {
        /// <summary>
        /// Identity and Carrier start as empty strings because UnappliedCheck has no such fields,
        /// and they stay empty unless set afterwards. Adj and Applied on r are not carried over. A
        /// null r throws NullReferenceException.
        /// </summary>
        public UnappliedCheckViewModel(UnappliedCheck r)
        {
            GroupCheckID = r.GroupCheckID;
            CheckID = r.CheckID;
            Identity = "";
            CarrierGroupID = r.CarrierGroupID;
            CarrierID = r.CarrierID;
            Carrier = "";
            CheckDate = r.CheckDate;
            PmtMethodID = r.PmtMethodID;
            CheckNo = r.CheckNo;
            Amount = r.Amount;
            Posted = r.Posted;
            Unapplied = r.Unapplied;
            Notes = r.Notes;
            EntryDate = r.EntryDate;
        }

        public int GroupCheckID { get; set; }
        public int CheckID { get; set; }
        public string Identity { get; set; }
        public int CarrierGroupID { get; set; }
        public int CarrierID { get; set; }
        public string Carrier { get; set; }
        public DateTime CheckDate { get; set; }
        public int PmtMethodID { get; set; }
        public string CheckNo { get; set; }
        public decimal Amount { get; set; }
        public decimal Posted { get; set; }
        public decimal Unapplied { get; set; }
        public string Notes { get; set; }
        public DateTime EntryDate { get; set; }
    }
}
