/*
 * Updates a carrier CPT code row by ID with the code, Allowed, Amount, Adjust and PmtPerc.
 */
namespace CydeVo.QueryObj
{
	public class UpdateCarrierCptCodeQueryObj
	{
		public int ID { get; set; }
		public string CptCode { get; set; }
		public decimal Allowed { get; set; }
		public decimal Amount { get; set; }
		public decimal Adjust { get; set; }
		public decimal PmtPerc { get; set; }
	}
} 
