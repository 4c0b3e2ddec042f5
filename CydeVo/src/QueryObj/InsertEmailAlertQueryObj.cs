/*
 * Pairs a facility ID with an email string, which is null until set.
 */
namespace CydeVo.QueryObj
{
	public class InsertEmailAlertQueryObj
	{
		public int FacilityID {get;set;}
		public string Email {get;set;}
	}
}
