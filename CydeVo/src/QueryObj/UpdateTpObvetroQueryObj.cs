/*
 * Text values, including CPTCode, Extremity and Locations, for the entry with this ID. Only ID is
 * numeric.
 */
namespace CydeVo.QueryObj
{
	public class UpdateTpObvetroQueryObj
	{
		public int ID {get;set;}
		public string Name {get;set;}
		public string Value {get;set;}
		public string Locations {get;set;}
		public string CPTCode {get;set;}
		public string Extremity {get;set;}
		public string Custom {get;set;}
	}
}
