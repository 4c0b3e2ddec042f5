/*
 * One receipt line for a patient: date, ordinal, description, item, pricing and provider. Units,
 * UnitPrice, SubTotal and Tax may be null, while Total is not nullable and defaults to 0.
 */
using System;

namespace CydeVo.Model
{
    public class ReceiptChg
    {
        public int PatientID { get; set; }
        public DateTime ChargeDate { get; set; }
        public int Ordinal { get; set; }
        public string ChargeDesc { get; set; }
        public string Item { get; set; }
        public int? Units { get; set; }
        public decimal? UnitPrice { get; set; }
        public decimal? SubTotal { get; set; }
        public decimal? Tax { get; set; }
        public decimal Total { get; set; }
        public int RendProvID { get; set; }
    }
}
