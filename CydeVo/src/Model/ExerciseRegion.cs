/*
 * Links one exercise to one region by their IDs. It is filled from a row's ExerciseID and RegionID
 * columns or from two ints, and the parameterless constructor leaves both at 0.
 */
using System.Data;

namespace CydeVo.Model
{
	public class ExerciseRegion
	{

		#region Constructors

		public ExerciseRegion()
		{

		}

		public ExerciseRegion(DataRow r)
		{
			ExerciseID = CydeVo.Extensions.RInt(r, "ExerciseID");
			RegionID = CydeVo.Extensions.RInt(r, "RegionID");
		}

		public ExerciseRegion(int ExerciseID, int RegionID)
		{
			this.ExerciseID = ExerciseID;
			this.RegionID = RegionID;
		}

		#endregion
		#region Public Properties

		public int ExerciseID { get; set; }
		public int RegionID { get; set; }
		#endregion Public Properties

	}
}
