/*
 * Holds set-calc and span IDs with a boolean Value flag.
 */
namespace CydeVo.QueryObj
{
	public class UpdateStatSetCalcSpanQueryObj
	{
		public int StatSetCalcID {get;set;}
		public int StatSpanID {get;set;}
		public bool Value {get;set;}
	}
}
