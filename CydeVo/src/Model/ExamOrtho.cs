/*
 * Holds one Ortho exam test line with region, category and name. Its results for each side are
 * kept both as int markers and as text for left, bilateral and right.
 */
namespace CydeVo.Model
{
	public class ExamOrtho
	{

		#region Constructors

		public ExamOrtho()
		{

		}

		#endregion

		public string Region { get; set; } = "";
		public string Category { get; set; } = "";
		public string Name { get; set; } = "";
		/// <summary>
		/// These four ints start at -1 instead of the int default 0, so -1, 0 and any other value
		/// are separate states for code that reads them.
		/// </summary>
		public int WNL { get; set; } = -1;
		public int PositiveLeft { get; set; } = -1;
		public int PositiveBilateral { get; set; } = -1;
		public int PositiveRight { get; set; } = -1;
		public string Left { get; set; } = "";
		public string Bilateral { get; set; } = "";
		public string Right { get; set; } = "";
		public string Notes { get; set; } = "";

		#region Public Properties

		public int ID { get; set; }
		public int RegionID { get; set; }
		public bool LeftRight { get; set; }
		public bool IsBilateral { get; set; }
		public int PositionID { get; set; }
		#endregion Public Properties
	}
}
