/*
 * Records one region entry of a visit as a region ID, a LeftRight flag and a description. ID is
 * not a constructor argument and stays 0 until assigned.
 */
namespace CydeVo.Model
{
	public class VisitEx
	{

		#region Constructors

		public VisitEx()
		{
		}

		public VisitEx(int visitId, int regionId, bool leftRight, string description)
		{
			VisitID = visitId;
			RegionID = regionId;
			LeftRight = leftRight;
			Description = description;
		}

		#endregion
		#region Public Properties

		public int ID { get; set; }
		public int VisitID { get; set; }
		public int RegionID { get; set; }
		public bool LeftRight { get; set; }
		public string Description { get; set; }


		#endregion Public Properties
	}
}
