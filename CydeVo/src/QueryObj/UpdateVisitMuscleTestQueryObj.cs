/*
 * Name, Value, Parms and Notes text for the VisitMuscleTest entry with this ID.
 */
namespace CydeVo.QueryObj
{
	public class UpdateVisitMuscleTestQueryObj
	{
		public int ID {get;set;}
		public string Name {get;set;}
		public string Value {get;set;}
		public string Parms {get;set;}
		public string Notes {get;set;}
	}
}
