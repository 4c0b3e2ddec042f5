/*
 * Pairs a VisitCodeID with a DoctorID, both plain ints that default to 0.
 */
namespace CydeVo.QueryObj
{
	public class VisitCodeNoteModuleQueryObj
	{
		public int VisitCodeID {get;set;}
		public int DoctorID {get;set;}
	}
}
