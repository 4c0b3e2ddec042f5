/*
 * Carries a Message for a patient at a facility, with its ParentID, the User, the To value and a
 * MarkAllAsRead flag.
 */
namespace CydeVo.QueryObj
{
	public class SendSmsMessageQueryObj
	{
		public int FacilityID {get;set;}
		public int PatientID {get;set;}
		public int ParentID {get;set;}
		public string User {get;set;}
		public string To {get;set;}
		public string Message {get;set;}
		public bool MarkAllAsRead {get;set;}
	}
}
