/*
 * Carries a list of claim IDs; the list itself is null until assigned.
 */
using System.Collections.Generic;

namespace CydeVo.QueryObj
{
	public class GetHCFAsQueryObj
	{
		public List<int> ClaimIDs {get;set;}
	}
}
