/*
 * Name, Value, Locations and Notes text for the entry with this ID.
 */
namespace CydeVo.QueryObj
{
	public class UpdateVisitObsQueryObj
	{
		public int ID {get;set;}
		public string Name {get;set;}
		public string Value {get;set;}
		public string Locations {get;set;}
		public string Notes {get;set;}
	}
}
