/*
 * Holds facility and patient IDs with an email string.
 */
namespace CydeVo.QueryObj
{
	public class UpdatePatientPortalEmailQueryObj
	{
		public int FacilityID {get;set;}
		public int PatientID {get;set;}
		public string Email {get;set;}
	}
}
