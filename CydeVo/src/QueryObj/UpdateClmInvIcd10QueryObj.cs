/*
 * Sets the Icd10 flag of one ClmInv row by ID.
 */
namespace CydeVo.QueryObj
{
	public class UpdateClmInvIcd10QueryObj
	{
		#region Properties
		public int ID { get; set; }
		public bool Icd10{ get; set; }
		#endregion
	}
} 
