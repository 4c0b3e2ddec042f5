/*
 * Moves an appointment: a string date with integer start and end times, plus the user.
 */
namespace CydeVo.QueryObj
{
	public class UpdateApptTimeQueryObj
	{
		public string User { get; set; }
		public int AppointID { get; set; }
		public string ApptDate { get; set; }
		public int StartTime { get; set; }
		public int EndTime { get; set; }
	}
}
