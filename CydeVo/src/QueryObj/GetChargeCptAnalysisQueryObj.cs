/*
 * Carries a nullable date range, free-text Criteria and an int Threshold, with IncludePayerID,
 * IncludeMasterCarrier and IncludeCarrier flags and the NonZeroUnitPrice and NonZeroPriPayment
 * flags.
 */
using System;

namespace CydeVo.QueryObj
{
    public class GetChargeCptAnalysisQueryObj
    {
        public bool IncludePayerID { get; set; }
        public bool IncludeMasterCarrier { get; set; }
        public bool IncludeCarrier { get; set; }
        public DateTime? DateFrom { get; set; }
        public DateTime? DateTo { get; set; }
        public string Criteria { get; set; }
        public bool NonZeroUnitPrice { get; set; }
        public bool NonZeroPriPayment { get; set; }
        public int Threshold { get; set; }
    }
}
