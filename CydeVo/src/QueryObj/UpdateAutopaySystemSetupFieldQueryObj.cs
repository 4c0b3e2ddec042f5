/*
 * Names a field and gives it an untyped object value for one facility.
 */
namespace CydeVo.QueryObj
{
	public class UpdateAutopaySystemSetupFieldQueryObj
	{
		public int FacilityID {get;set;}
		public string Field {get;set;}
		public object Value {get;set;}
	}
}
