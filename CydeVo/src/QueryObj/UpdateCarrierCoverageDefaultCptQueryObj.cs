/*
 * Carries one default entry for a carrier coverage type, placed by Ordinal, with Code, Description
 * and DefaultValue text.
 */
namespace CydeVo.QueryObj
{
	public class UpdateCarrierCoverageDefaultCptQueryObj
	{
		public int CarrierCoverageTypeID {get;set;}
		public int Ordinal {get;set;}
		public string Code {get;set;}
		public string Description {get;set;}
		public string DefaultValue {get;set;}
	}
}
