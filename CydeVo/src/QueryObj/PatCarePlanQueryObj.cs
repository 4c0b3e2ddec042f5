/*
 * Carries settings keyed by ID with PatientFinCatID and PatientInsID: a user, an integer DiscPct,
 * a decimal CapRate, a VisitOverride flag with a Visits count, three Num...Copay counts and
 * MaxPerYear.
 */
namespace CydeVo.QueryObj
{
    public class PatCarePlanQueryObj
    {
        public int ID { get; set; }
        public int PatientFinCatID { get; set; }
        public int PatientInsID { get; set; }
        public string User { get; set; }
        /// <summary>
        /// DiscPct is an int, so fractional percentages cannot be held here.
        /// </summary>
        public int DiscPct { get; set; }
        public decimal CapRate { get; set; }
        public bool VisitOverride { get; set; }
        public int Visits { get; set; }
        public int NumDCCopay { get; set; }
        public int NumPTCopay { get; set; }
        public int NumExamCopay { get; set; }
        public int MaxPerYear { get; set; }       
    }
}
