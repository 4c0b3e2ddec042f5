/*
 * Sets PatientCaseID and PatientFinCatID on a ClmInv row by ID.
 */
namespace CydeVo.QueryObj
{
	public class UpdateClmInvQueryObj
	{
		#region Properties
		public int ID { get; set; }
		public int PatientCaseID { get; set; }
		public int PatientFinCatID { get; set; }
		#endregion
	}
} 
