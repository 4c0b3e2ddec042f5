/*
 * Holds the CptOnly and FilterPt flags for the coverage default list; both default to false.
 */
namespace CydeVo.QueryObj
{
	public class GetCarrierCoverageDefaultListQueryObj
	{
		#region Properties
		public bool CptOnly { get; set; }
		public bool FilterPt { get; set; }
		#endregion
	}
} 
