/*
 * Pairs a user login string with a facility ID.
 */
namespace CydeVo.QueryObj
{
	public class SysUserInsertToLast10QueryObj
	{
		public string UserLogin {get;set;}
		public int FacilityID {get;set;}
	}
}
