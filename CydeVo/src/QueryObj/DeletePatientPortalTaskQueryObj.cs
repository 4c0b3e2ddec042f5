/*
 * Groups three integer keys for facility, patient and record, each zero by default.
 */
namespace CydeVo.QueryObj
{
	public class DeletePatientPortalTaskQueryObj
	{
		public int FacilityID {get;set;}
		public int PatientID {get;set;}
		public int ID {get;set;}
	}
}
