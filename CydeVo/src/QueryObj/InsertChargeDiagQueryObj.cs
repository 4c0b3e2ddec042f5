/*
 * Holds a charge ID, an int Rank, a Code string and a Point flag.
 */
namespace CydeVo.QueryObj
{
    public class InsertChargeDiagQueryObj
    {
        public int ChargeID { get; set; }
        public int Rank { get; set; }
        public string Code { get; set; }
        public bool Point { get; set; }
    }
}
