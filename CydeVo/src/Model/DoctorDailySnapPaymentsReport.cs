/*
 * One payment row for a patient with three separate dates: payment, payment entry and charge. It
 * also carries a CPT code and a decimal amount.
 */
namespace CydeVo.Model
{
    using System;
    public class DoctorDailySnapPaymentsReport
    {
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string PmtType { get; set; }
        public DateTime PaymentDate { get; set; }
        public DateTime PmtEntryDate { get; set; }
        public DateTime ChargeDate { get; set; }
        public string CPTCode { get; set; }
        public decimal PmtAmount { get; set; }
    }
}
