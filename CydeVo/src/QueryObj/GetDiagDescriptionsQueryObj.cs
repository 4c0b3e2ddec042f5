/*
 * Carries a list of code strings; the list itself is null until assigned.
 */
using System.Collections.Generic;

namespace CydeVo.QueryObj
{
	public class GetDiagDescriptionsQueryObj
	{
		public List<string> Codes { get; set; }
	}
}
