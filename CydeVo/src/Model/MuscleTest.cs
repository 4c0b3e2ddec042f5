/*
 * Holds one muscle test definition for a region, with a name, an Ordinal for order and a Freq
 * value.
 */
namespace CydeVo.Model
{
	public class MuscleTest
	{

		#region Constructors

		public MuscleTest()
		{

		}

		#endregion
		#region Public Properties

		public int ID { get; set; }
		public int RegionID { get; set; }
		public string Name { get; set; }
		public int Ordinal { get; set; }
		public int Freq { get; set; }
		#endregion Public Properties

	}
}
