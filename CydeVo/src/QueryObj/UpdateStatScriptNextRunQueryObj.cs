/*
 * Pairs a code with a NextRun time that is not nullable, so it holds DateTime.MinValue when unset.
 */
using System;

namespace CydeVo.QueryObj
{
	public class UpdateStatScriptNextRunQueryObj
	{
		public string Code {get;set;}
		public DateTime NextRun {get;set;}
	}
}
