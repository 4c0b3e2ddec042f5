/*
 * Separate Left and Right text values, with a name and notes, for the entry with this ID.
 */
namespace CydeVo.QueryObj
{
	public class UpdateVisitMyoDermoQueryObj
	{
		public int ID {get;set;}
		public string Name {get;set;}
		public string Left {get;set;}
		public string Right {get;set;}
		public string Notes {get;set;}
	}
}
