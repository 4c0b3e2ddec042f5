/*
 * Holds an ID, a Sent flag and a failure-reason string.
 */
namespace CydeVo.QueryObj
{
	public class UpdateReviewRequestSentQueryObj
	{
		public int ID {get;set;}
		public bool Sent {get;set;}
		public string FailedReason {get;set;}
	}
}
