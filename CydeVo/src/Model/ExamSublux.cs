/*
 * Holds one named Sublux finding for a visit as pairs of left and right text values for the Sf, Pt
 * and Ms groups, with Pt also carrying a PtSpin value. Every string starts empty.
 */
namespace CydeVo.Model
{
	public class ExamSublux
	{

		#region Constructors

		public ExamSublux()
		{
			Name = "";
			SfLeft = "";
			SfRight = "";
			PtLeft = "";
			PtSpin = "";
			PtRight = "";
			MsLeft = "";
			MsRight = "";
		}

		#endregion
		#region Public Properties

		public int VisitID { get; set; }
		public string Name { get; set; }
		public string SfLeft { get; set; }
		public string SfRight { get; set; }
		public string PtLeft { get; set; }
		public string PtSpin { get; set; }
		public string PtRight { get; set; }
		public string MsLeft { get; set; }
		public string MsRight { get; set; }

		#endregion Public Properties
	}
}
