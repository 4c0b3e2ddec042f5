/*
 * Filters EHR charges by pending, processed and deleted flags and a string date range.
 */
namespace CydeVo.QueryObj
{
	public class GetEhrChargesQueryObj
	{
		#region Properties
		public bool Pending { get; set; }
		public bool Processed { get; set; }
		public bool Deleted { get; set; }
		public string DateFrom { get; set; }
		public string DateTo { get; set; }
		#endregion
	}
}
