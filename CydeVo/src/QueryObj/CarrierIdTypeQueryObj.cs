/*
 * Holds carrier ID-type inputs in two shapes: one row keyed by carrier, IDposID, rank and type ID,
 * and a carrier with a whole CarrierIdType list.
 */
using CydeVo.Model;
using System.Collections.Generic;

namespace CydeVo.QueryObj
{
	public class CarrierIdTypeQueryObj
	{
		#region Properties
		public int CarrierID { get; set; }
		public int IDposID { get; set; }
		public int Rank { get; set; }
		public int IDTypeID { get; set; }
		#endregion
	}

	public class UpdateCarrierIdTypeQueryObj
	{
		#region Properties
		public int CarrierID { get; set; }
		/// <summary>
		/// IDs is a public field rather than a property, and it stays null until assigned.
		/// </summary>
		public List<CarrierIdType> IDs;
		#endregion
	}
} 
