/*
 * Holds one service line of a claim payment: a CPTCode with four Mod strings, a quantity, billed
 * and paid amounts, and a date. Its strings start as null, and ERNCheckID, ERNClaimID and ClaimID
 * are plain ints.
 */
using System;

namespace CydeVo.Model
{
    public class ErnTran
    {
        public int ERNCheckID { get; set; }
        public int ID { get; set; }
        public int ERNClaimID { get; set; }
        public int ClaimID { get; set; }
        public string CPTCode { get; set; }
        public string Mod1 { get; set; }
        public string Mod2 { get; set; }
        public string Mod3 { get; set; }
        public string Mod4 { get; set; }
        public int Qty { get; set; }
        public decimal Billed { get; set; }
        public decimal Paid { get; set; }
        public DateTime? DOS { get; set; }
        public int ChargeID { get; set; }
        public string Remarks { get; set; }
    }
}
