/*
 * Pairs an ID with a facility ID, both zero when unset.
 */
namespace CydeVo.QueryObj
{
	public class GetEmailScriptQueryObj
	{
		public int ID {get;set;}
		public int FacilityID {get;set;}
	}
}
