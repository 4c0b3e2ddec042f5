/*
 * Carries several check-in IDs and a user; Ids starts null.
 */
using System.Collections.Generic;

namespace CydeVo.QueryObj
{
	public class CheckInMultiQueryObj
	{
		#region Properties
		public List<int> Ids { get; set; }
		public string User { get; set; }
		#endregion
	}
}
