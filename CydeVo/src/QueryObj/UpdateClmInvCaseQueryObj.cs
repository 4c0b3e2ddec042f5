/*
 * Sets the patient case ID of a ClmInv row by ID.
 */
namespace CydeVo.QueryObj
{
	public class UpdateClmInvCaseQueryObj
	{
		#region Properties
		public int ID { get; set; }
		public int PatientCaseID { get; set; }
		#endregion
	}
} 
