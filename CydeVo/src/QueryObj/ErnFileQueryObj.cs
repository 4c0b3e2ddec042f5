/*
 * Pairs a facility ID with a file name string, which is null until set.
 */
namespace CydeVo.QueryObj
{
	public class ErnFileQueryObj
	{
		public int FacilityID {get;set;}
		public string FileName {get;set;}
	}
}
