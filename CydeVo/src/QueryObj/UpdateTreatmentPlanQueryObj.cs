/*
 * Carries an ID and PatientFinCatID plus two matching blocks, Plan1 and Plan2, each with a
 * nullable EffDate, PmtMethodCash and PmtMethodIns flags, CashPmtAmt and InsPmtAmt decimals, an
 * int PmtFreq and an Other string.
 */
using System;

namespace CydeVo.QueryObj
{
    public class UpdateTreatmentPlanQueryObj
    {
        public int ID { get; set; }
        public int PatientFinCatID { get; set; }
        /// <summary>
        /// Nullable, so a plan's date can stay null instead of reading DateTime.MinValue.
        /// </summary>
        public DateTime? Plan1EffDate { get; set; }
        public bool Plan1PmtMethodCash { get; set; }
        public bool Plan1PmtMethodIns { get; set; }
        public decimal Plan1CashPmtAmt { get; set; }
        public decimal Plan1InsPmtAmt { get; set; }
        public int Plan1PmtFreq { get; set; }
        public string Plan1Other { get; set; }
        public DateTime? Plan2EffDate { get; set; }
        public bool Plan2PmtMethodCash { get; set; }
        public bool Plan2PmtMethodIns { get; set; }
        public decimal Plan2CashPmtAmt { get; set; }
        public decimal Plan2InsPmtAmt { get; set; }
        public int Plan2PmtFreq { get; set; }
        public string Plan2Other { get; set; }
    }
}
