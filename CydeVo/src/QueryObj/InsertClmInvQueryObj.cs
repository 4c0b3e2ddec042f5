/*
 * Carries PatientCaseID and PatientFinCatID for inserting a ClmInv row.
 */
namespace CydeVo.QueryObj
{
	public class InsertClmInvQueryObj
	{
		#region Properties
		public int PatientCaseID { get; set; }
		public int PatientFinCatID { get; set; }
		#endregion
	}
} 
