/*
 * Holds Description and StatType strings, both null until set.
 */
namespace CydeVo.QueryObj
{
	public class InsertStatCalcQueryObj
	{
		public string Description {get;set;}
		public string StatType {get;set;}
	}
}
