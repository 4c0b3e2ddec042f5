/*
 * Pairs a facility code string with an integer ID; unset values are null and zero.
 */
namespace CydeVo.QueryObj
{
	public class DeleteReviewRequestUrlQueryObj
	{
		public string FacilityCode {get;set;}
		public int ID {get;set;}
	}
}
