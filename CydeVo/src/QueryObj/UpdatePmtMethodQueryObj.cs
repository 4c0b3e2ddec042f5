/*
 * Settable values for a PmtMethod change, keyed by ID. Unset strings stay null and unset ints stay
 * 0.
 */
namespace CydeVo.QueryObj
{
	public class UpdatePmtMethodQueryObj
	{
		public int ID {get;set;}
		public bool Active {get;set;}
		public string Code {get;set;}
		public string Description {get;set;}
		public int SourceID {get;set;}
		public int TypeID {get;set;}
		public bool Swipe {get;set;}
	}
}
