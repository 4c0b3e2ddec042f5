/*
 * Carries a list of integer IDs, which is null until a caller assigns one.
 */
using System.Collections.Generic;

namespace CydeVo.QueryObj
{
	public class GetPayerListQueryObj
	{
		public List<int> IDs { get; set; }
	}
}
