/*
 * Holds the search inputs for appointment slots. Dates and times stay strings, and unset integer
 * IDs and counts default to zero.
 */
namespace CydeVo.QueryObj
{
	public class ApptSearchQueryObj
	{
		#region Properties
		public int VisitCodeID { get; set; }
		public string Dow { get; set; }
		public int DoctorID { get; set; }
		public string Time { get; set; }
		public int NoDays { get; set; }
		public string StartDate { get; set; }
		public int LinkedVisitCodeID { get; set; }
		public int LinkedDoctorID { get; set; }
		public int LinkedMinutes { get; set; }

		#endregion
	}
}
