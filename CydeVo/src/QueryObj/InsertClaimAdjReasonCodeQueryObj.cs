/*
 * Holds a Code and a Description plus four separate flags (ToAdj, ToDeductible, DeductFromPaid,
 * DeductForAllowed), each defaulting to false.
 */
namespace CydeVo.QueryObj
{
    public class InsertClaimAdjReasonCodeQueryObj
    {
        public string Code { get; set; }
        public string Description { get; set; }
        public bool ToAdj { get; set; }
        public bool ToDeductible { get; set; }
        public bool DeductFromPaid { get; set; }
        public bool DeductForAllowed { get; set; }
    }
}
