/*
 * Holds one posture measurement as a region ID, name, side and value. The default constructor sets
 * RegionID to 0 and the strings to empty, while the other copies its arguments unchanged.
 */
namespace CydeVo.Model
{
	public class ExamPostureMeasure
	{
		#region Constructors

		public ExamPostureMeasure()
		{
			RegionID = 0;
			Name = "";
			Side = "";
			Value = "";
		}

		public ExamPostureMeasure(int regionId, string name, string side, string value)
		{
			RegionID = regionId;
			Name = name;
			Side = side;
			Value = value;
		}

		#endregion
		#region Public Properties

		public int RegionID { get; set; }
		public string Name { get; set; }
		public string Side { get; set; }
		public string Value { get; set; }

		#endregion Public Properties
	}
}
