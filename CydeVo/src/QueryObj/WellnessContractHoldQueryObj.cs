/*
 * Holds a contract ID, a Hold flag, and user and reason strings.
 */
namespace CydeVo.QueryObj
{
    public class WellnessContractHoldQueryObj
    {
        public int ID { get; set; }
        public bool Hold { get; set; }
        public string User { get; set; }
        public string Reason { get; set; }
    }
}
