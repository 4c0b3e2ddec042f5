/*
 * Pairs a schedule ID with a draft date held as text.
 */
namespace CydeVo.QueryObj
{
	public class UpdateBalanceContractScheduleDraftDateQueryObj
	{
		public int ID { get; set; }
		public string DraftDate { get; set; }
	}
}
