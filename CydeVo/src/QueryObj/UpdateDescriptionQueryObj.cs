/*
 * Pairs an ID with a description that starts as an empty string.
 */
namespace CydeVo.QueryObj
{
	public class UpdateDescriptionQueryObj
	{
		public int ID {get;set;}
		public string Description {get;set;} = "";
	}
}
