/*
 * Holds one patient's row of a financial responsibility report as visit counts, treatment entries
 * and insurance fields. Every property is a string, counts and money included, so values must be
 * parsed before any arithmetic.
 */
namespace CydeVo.Model
{
    public class FinRespReportData
    {
        /// <summary>
        /// Leaves every property null, not empty, until it is assigned.
        /// </summary>
        public FinRespReportData()
        {
        }

        public string PatientName { get; set; }

        public string TotalVisits { get; set; }
        public string DailyVisits { get; set; }
        public string TwoXVisits { get; set; }
        public string FourXVisits { get; set; }
        public string OneXVisits { get; set; }
        public string ThreeXVisits { get; set; }

        public string Estim { get; set; }
        public string Laser { get; set; }
        public string Decompresson { get; set; }
        public string Nmr { get; set; }
        public string Manual { get; set; }
        public string TheraEx { get; set; }

        public string InsuranceCompany { get; set; }
        public string Deductible { get; set; }
        public string Coins { get; set; }
        public string Copay { get; set; }
        public string MaxAllowed { get; set; }
        public string InsuranceCovers { get; set; }
        public string AppliedToDeductible { get; set; }
        public string CopayVisits { get; set; }
        public string Additional { get; set; }
        public string PatResp { get; set; }
    }
}
