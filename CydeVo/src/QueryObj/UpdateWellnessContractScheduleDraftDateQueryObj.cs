/*
 * Pairs a schedule ID with a draft date held as text.
 */
namespace CydeVo.QueryObj
{
	public class UpdateWellnessContractScheduleDraftDateQueryObj
	{
		public int ID { get; set; }
		public string DraftDate { get; set; }
	}
}
