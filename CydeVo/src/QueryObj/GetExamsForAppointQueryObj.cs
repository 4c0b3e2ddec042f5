/*
 * Carries AllianceID and PatientID for an appointment exam lookup.
 */
namespace CydeVo.QueryObj
{
	public class GetExamsForAppointQueryObj
	{
		public int AllianceID { get; set; }
		public int PatientID { get; set; }
	}
}
