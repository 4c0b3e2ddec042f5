/*
 * Holds the inputs for inserting a charge: user, invoice ID and charge date, plus properties T and
 * T2.
 */
using CydeVo.Model;
using System;

namespace CydeVo.QueryObj
{
    public class InsertChargeQueryObj
    {
        #region Properties
        public string User { get; set; }
        public int InvoiceID { get; set; }
        public DateTime ChargeDate { get; set; }
        public PendingCharge T { get; set; }
        public PendingCharge2 T2 { get; set; }
        #endregion
    }
}
