/*
 * Carries user, facility and feature IDs and a permission string, which the constructor presets to
 * empty instead of null.
 */
namespace CydeVo.QueryObj
{
	public class FeaturePermissionQueryObj
	{
		public FeaturePermissionQueryObj()
		{
			Permission = "";
		}
		
		public int ThisUserID {get;set;}
		public int UserID {get;set;}
		public int FacilityID {get;set;}
		public int FeatureID {get;set;}
		public int FeaturePermissionID {get;set;}
		public string Permission {get;set;}
	}
}
