/*
 * Carries a record ID, a Hold flag and a user string; Hold defaults to false.
 */
namespace CydeVo.QueryObj
{
    public class BalanceContractHoldQueryObj
    {
        public int ID { get; set; }
        public bool Hold { get; set; }
        public string User { get; set; }
    }
}
