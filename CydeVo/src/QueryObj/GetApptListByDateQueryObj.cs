/*
 * Selects appointments for one string date, with CheckNPH and CheckIntakeForm flags.
 */
namespace CydeVo.QueryObj
{
	public class GetApptListByDateQueryObj
	{
		#region Properties
		public string ApptDate { get; set; }
		public bool CheckNPH { get; set; }
		public bool CheckIntakeForm { get; set; }
		#endregion
	}
}
