/*
 * Holds a review request's facility and patient IDs, From and To strings, an integer Low, and five
 * message strings.
 */
namespace CydeVo.QueryObj
{
	public class InsertReviewRequestQueryObj
	{
		public int FacilityID {get;set;}
		public int PatientID {get;set;}
		public string From {get;set;}
		public string To {get;set;}
		public string RequestMessage {get;set;}
		public int Low {get;set;}
		public string UnknownMessage {get;set;}
		public string LowMessage {get;set;}
		public string HighMessage {get;set;}
		public string FeedbackReplyMessage {get;set;}
	}
}
