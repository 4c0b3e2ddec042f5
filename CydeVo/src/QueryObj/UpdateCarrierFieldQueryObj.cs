/*
 * Sets one named carrier field to a value typed as object.
 */
namespace CydeVo.QueryObj
{
	public class UpdateCarrierFieldQueryObj
	{
		#region Properties
		public int ID { get; set; }
		public string Field { get; set; }
		public object Value { get; set; }
		#endregion
	}
} 
