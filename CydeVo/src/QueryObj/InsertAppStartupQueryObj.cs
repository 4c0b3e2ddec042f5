/*
 * Holds a username, a facility ID, an Emulate string and a patient ID.
 */
namespace CydeVo.QueryObj
{
	public class InsertAppStartupQueryObj
	{
		public string Username {get;set;}
		public int FacilityID {get;set;}
		public string Emulate {get;set;}
		public int PatientID {get;set;}
	}
}
