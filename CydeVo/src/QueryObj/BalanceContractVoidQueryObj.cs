/*
 * Carries a record ID with user and reason strings, which stay null unless assigned.
 */
namespace CydeVo.QueryObj
{
    public class BalanceContractVoidQueryObj
    {
        public int ID { get; set; }
        public string User { get; set; }
		public string Reason { get; set; }
    }
}
