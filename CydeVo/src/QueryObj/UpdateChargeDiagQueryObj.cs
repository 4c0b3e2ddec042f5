/*
 * Has the same Rank, Code and Point fields as InsertChargeDiagQueryObj, keyed by an ID instead of
 * a charge ID.
 */
namespace CydeVo.QueryObj
{
    public class UpdateChargeDiagQueryObj
    {
        public int ID { get; set; }
        public int Rank { get; set; }
        public string Code { get; set; }
        public bool Point { get; set; }
    }
}
