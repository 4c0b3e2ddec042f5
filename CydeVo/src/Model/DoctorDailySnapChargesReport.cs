namespace CydeVo.Model
{
    using System;
    /// <summary>
    /// One charge line of the doctor's daily snapshot, laid out like its payment lines.
    /// </summary>
    public class DoctorDailySnapChargesReport
    {
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public DateTime ChargeDate { get; set; }
        public string CPTCode { get; set; }
        public decimal Total { get; set; }
    }
}
