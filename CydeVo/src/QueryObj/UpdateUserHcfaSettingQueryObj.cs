/*
 * Integer X and Y values for one named Field of a given user.
 */
namespace CydeVo.QueryObj
{
	public class UpdateUserHcfaSettingQueryObj
	{
		public int UserID {get;set;}
		public string Field {get;set;}
		public int X {get;set;}
		public int Y {get;set;}
	}
}
