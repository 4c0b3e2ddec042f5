/*
 * Pairs a facility ID with a patient ID, both zero by default.
 */
namespace CydeVo.QueryObj
{
	public class PortalUserPatientLookupQueryObj
	{
		public int FacilityID {get;set;}
		public int PatientID {get;set;}
	}
}
