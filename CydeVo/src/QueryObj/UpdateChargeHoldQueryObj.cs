/*
 * Sets the hold flag of one charge, or of a list of charges, with a user and log text. The list
 * form also carries a StatusID and an integer Billed.
 */
namespace CydeVo.QueryObj
{
	public class UpdateChargeHoldQueryObj
	{
		#region Properties
		public int ChargeID { get; set; }
		public bool Hold { get; set; }
		public string User { get; set; }
		public string LogDesc { get; set; }
		#endregion
	}

	public class UpdateChargeListHoldQueryObj
	{
		#region Properties
		public System.Collections.Generic.List<int> ChargeIDs { get; set; }
		public bool Hold { get; set; }
		public int StatusID { get; set; }
		public string User { get; set; }
		public int Billed { get; set; }
		public string LogDesc { get; set; }
		#endregion
	}
} 
