/*
 * Pairs a facility ID with an email string, which is null until assigned.
 */
namespace CydeVo.QueryObj
{
	public class DeleteEmailAlertQueryObj
	{
		public int FacilityID {get;set;}
		public string Email {get;set;}
	}
}
