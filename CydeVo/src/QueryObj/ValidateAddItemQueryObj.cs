/*
 * Holds DbName, user and code strings, all null until set.
 */
namespace CydeVo.QueryObj
{
	public class ValidateAddItemQueryObj
	{
		public string DbName {get;set;}
		public string User {get;set;}
		public string Code {get;set;}
	}
}
