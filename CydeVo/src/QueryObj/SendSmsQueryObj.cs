/*
 * Carries a facility ID with Provider, From, To and Msg text.
 */
namespace CydeVo.QueryObj
{
	public class SendSmsQueryObj
	{
		public int FacilityID {get;set;}
		public string Provider {get;set;}
		public string From {get;set;}
		public string To {get;set;}
		public string Msg {get;set;}
	}
}
