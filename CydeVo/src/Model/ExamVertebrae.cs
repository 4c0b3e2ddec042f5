/*
 * Holds one vertebra row of an exam that gathers several findings. These are Sf, Pt and Ms sides
 * as in ExamSublux, Myo and Dermo left and right text with their own IDs and notes, and reflex
 * results. The bool flags Sublux, Myo, Dermo and Reflex sit beside these values, and nothing here
 * links a flag to its values.
 */
namespace CydeVo.Model
{
	public class ExamVertebrae
	{
		#region Constructors

		public ExamVertebrae()
		{
			Name = "";
			MuscleGroup = "";
			ReflexName = "";
			SfLeft = "";
			SfRight = "";
			PtLeft = "";
			PtSpin = "";
			PtRight = "";
			MsLeft = "";
			MsRight = "";
			MyoLeft = "";
			MyoRight = "";
			MyoNotes = "";
			DermoLeft = "";
			DermoRight = "";
			DermoNotes = "";
			// The three reflex ints start at -1 rather than 0, so -1 stays distinct from any
			// stored 0.
			ReflexWnl = -1;
			ReflexLeft = -1;
			ReflexRight = -1;
			ReflexNotes = "";
		}

		#endregion
		#region Public Properties

		public int ID { get; set; }
		public string Name { get; set; }
		public string MuscleGroup { get; set; }
		public bool Sublux { get; set; }
		public bool Myo { get; set; }
		public bool Dermo { get; set; }
		public bool Reflex { get; set; }
		public string ReflexName { get; set; }
		public string SfLeft { get; set; }
		public string SfRight { get; set; }
		public string PtLeft { get; set; }
		public string PtSpin { get; set; }
		public string PtRight { get; set; }
		public string MsLeft { get; set; }
		public string MsRight { get; set; }
		public int MyoID { get; set; }
		public string MyoLeft { get; set; }
		public string MyoRight { get; set; }
		public string MyoNotes { get; set; }
		public int DermoID { get; set; }
		public string DermoLeft { get; set; }
		public string DermoRight { get; set; }
		public string DermoNotes { get; set; }
		public int ReflexWnl { get; set; }
		public int ReflexLeft { get; set; }
		public int ReflexRight { get; set; }
		public string ReflexNotes { get; set; }
		#endregion Public Properties
	}
}
