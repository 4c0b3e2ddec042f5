/*
 * Names a field and gives it an untyped object value for one record ID.
 */
namespace CydeVo.QueryObj
{
	public class UpdateStatCalcFieldQueryObj
	{
		public int ID {get;set;}
		public string Field {get;set;}
		public object Value {get;set;}
	}
}
