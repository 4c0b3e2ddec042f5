/*
 * Holds a contract ID, a description, a decimal total and a start date kept as plain text.
 */
namespace CydeVo.QueryObj
{
    public class UpdateBalanceContractQueryObj
    {
        public int ID { get; set; }                	
		public string Description { get; set; }
        public decimal Total { get; set; }
		public string StartDate { get; set; }
    }
}
