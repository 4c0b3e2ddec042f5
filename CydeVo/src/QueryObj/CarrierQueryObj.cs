/*
 * Wraps one Carrier model instance as a query input.
 */
using CydeVo.Model;

namespace CydeVo.QueryObj
{
	public class CarrierQueryObj
	{
		#region Properties
		public Carrier R { get; set; }
		#endregion
	}
}
