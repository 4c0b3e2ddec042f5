/*
 * Holds one Rom exam result for a joint and region, with text fields for test, rotation, result
 * and pain, plus a JointPlay flag.
 */
namespace CydeVo.Model
{
	public class ExamRom
	{
		#region Constructors

		public ExamRom()
		{
			Joint = "";
			Region = "";
			Test = "";
			Rotation = "";
			Result = "";
			Pain = "";
			// Degree and Normal start at -1 rather than 0, which keeps a recorded 0 apart from a
			// value that was never set.
			Degree = -1;
			Normal = -1;
			Notes = "";
			Weakness = "";
		}

		#endregion
		#region Public Properties

		public int ID { get; set; }
		public string Joint { get; set; }
		public string Region { get; set; }
		public string Test { get; set; }
		public string Rotation { get; set; }
		public string Result { get; set; }
		public string Pain { get; set; }
		public int Degree { get; set; }
		public int Normal { get; set; }
		public bool JointPlay { get; set; }
		public string Notes { get; set; }
		public string Weakness { get; set; }
		
		#endregion Public Properties
	}
}
