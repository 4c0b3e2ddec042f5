/*
 * Holds one adjustment amount with its date, reason code and notes. Its strings start as null, and
 * ERNCheckID is a plain int rather than an object reference.
 */
using System;

namespace CydeVo.Model
{
    public class ErnCheckAdj
    {
        public int ID { get; set; }
        public int ERNCheckID { get; set; }
        public string RefNo { get; set; }
        public DateTime? AdjDate { get; set; }
        public decimal Amount { get; set; }
        public string ReasonCode { get; set; }
        public string AdjRefID { get; set; }
        public int PatientID { get; set; }
        public int CheckAdjID { get; set; }
        public string Notes { get; set; }
        public int GroupCheckAdjID { get; set; }
    }
}
