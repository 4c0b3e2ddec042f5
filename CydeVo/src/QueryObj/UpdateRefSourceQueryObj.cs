/*
 * Code, description, group and Active flag for the RefSource with this ID.
 */
namespace CydeVo.QueryObj
{
	public class UpdateRefSourceQueryObj
	{
		public int ID {get;set;}
		public int RefSourceGroupID {get;set;}
		public string Code {get;set;}
		public string Description {get;set;}
		public bool Active {get;set;}
	}
}
