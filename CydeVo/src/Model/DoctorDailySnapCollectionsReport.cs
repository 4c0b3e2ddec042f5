namespace CydeVo.Model
{
    using System;
    /// <summary>
    /// One collection line of the doctor's daily snapshot, laid out like its payment lines.
    /// </summary>
    public class DoctorDailySnapCollectionsReport
    {
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string PmtType { get; set; }
        public DateTime PaymentDate { get; set; }
        public decimal PmtAmount { get; set; }
    }
}
