/*
 * Holds set, calc and category IDs, two ordinals and a description.
 */
namespace CydeVo.QueryObj
{
	public class InsertStatSetCalcQueryObj
	{
		public int StatSetID {get;set;}
		public int StatCalcID {get;set;}
		public int StatSetCategoryID {get;set;}
		public int DisplayOrdinal {get;set;}
		public int CalcOrdinal {get;set;}
		public string Description {get;set;}
	}
}
