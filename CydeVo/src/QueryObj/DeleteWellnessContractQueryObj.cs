/*
 * Pairs an integer ID with a user string; neither is set on construction.
 */
namespace CydeVo.QueryObj
{
	public class DeleteWellnessContractQueryObj
	{
		public int ID { get; set; }
		public string User { get; set; }
	}
}
