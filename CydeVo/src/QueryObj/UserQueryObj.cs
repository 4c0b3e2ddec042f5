/*
 * Carries several integer IDs, an optional date range, a Login flag and a description; IDs left
 * unset read as zero.
 */
using System;

namespace CydeVo.QueryObj
{
	public class UserQueryObj
	{
		public int	UserID {get;set;}
		public int	FacilityID {get;set;}
		public int ConsultantID {get;set;}
		public int OwnerID {get;set;}
		public int FeatureID {get;set;}
		public int AppStartupID {get;set;}
		public int	UserRoleID {get;set;}
		public DateTime? DateFrom {get;set;}
		public DateTime? DateTo {get;set;}
		public bool Login {get;set;}
		public string Description {get;set;}
	}
}
