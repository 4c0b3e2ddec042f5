/*
 * Pairs a facility ID with a URL string, which is null until set.
 */
namespace CydeVo.QueryObj
{
	public class InsertReviewRequestUrlQueryObj
	{
		public int FacilityID {get;set;}
		public string Url {get;set;}
	}
}
