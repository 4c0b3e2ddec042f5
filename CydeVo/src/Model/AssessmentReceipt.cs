/*
 * Data holders for receipt output: LabelModel carries four text lines, and VisitReceipt carries
 * one visit's patient header, decimal money totals and two detail lists.
 */
using System;
using System.Collections.Generic;

namespace CydeVo.Model
{
    public class LabelModel {
        public string Line1 { get; set; }
        public string Line2 { get;set; }
        public string Line3 { get; set; }
        public string Line4 { get; set; }
    }

    public class VisitReceipt {
        public int PatientID { get; set; }
        public DateTime VisitDate { get; set; }
        public string AcctNo { get; set; }
        public string PatientName { get; set; }
        public string PatientAddress { get; set; }
        public string PatientCityline { get; set; }
        public decimal Charges { get; set; }
        public decimal Payments { get; set; }
        public decimal Applied { get; set; }
        public decimal AppliedPrev { get; set; }
        public decimal Adjustments { get; set; }
        public decimal VisitBalance { get; set; }
        public decimal PatientBalance { get; set; }
        public decimal CreditBalance { get; set; }
        /// <summary>
        /// ChargeList and FutureApptList have no initializer, so they stay null until a caller
        /// assigns them, and code reading a VisitReceipt has to allow for that.
        /// </summary>
        public List<ReceiptChg> ChargeList { get; set; }
        public List<PdAppt> FutureApptList { get; set; }
    }
}
