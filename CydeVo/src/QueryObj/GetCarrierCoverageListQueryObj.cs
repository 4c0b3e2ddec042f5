/*
 * Selects one carrier's coverage list, with CarrierSetupOnly and FilterPt flags.
 */
namespace CydeVo.QueryObj
{
	public class GetCarrierCoverageListQueryObj
	{
		#region Properties
		public int CarrierID { get; set; }
		public bool CarrierSetupOnly { get; set; }
		public bool FilterPt { get; set; }
		#endregion
	}

} 
