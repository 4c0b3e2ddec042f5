/*
 * Holds the single CptOnly flag for the coverage type list.
 */
namespace CydeVo.QueryObj
{
	public class GetCarrierCoverageTypeListQueryObj
	{
		#region Properties
		public bool CptOnly { get; set; }
		#endregion
	}

} 
