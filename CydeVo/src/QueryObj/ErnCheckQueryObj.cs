/*
 * Bundles seven IDs (ErnCheck, group check, ErnCheckAdj, CheckAdj, ErnTran, charge, carrier group)
 * and a Billed decimal that defaults to 0.
 */
namespace CydeVo.QueryObj
{
    public class ErnCheckQueryObj
    {
        public int ErnCheckID { get; set; }
        public int GroupCheckID { get; set; }
        public int ErnCheckAdjID { get; set; }
        public int CheckAdjID { get; set; }
        public int ErnTranID { get; set; }
        public int ChargeID { get; set; }
        public decimal Billed { get; set; }
        public int CarrierGroupID { get; set; }
    }
}
