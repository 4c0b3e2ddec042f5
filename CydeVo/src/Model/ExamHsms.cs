/*
 * Holds one test result of a visit exam, with separate flags for left, right, fail, passed and
 * pain. Both constructors leave Notes empty, and the two-argument one also fills Test and
 * Observation.
 */
namespace CydeVo.Model
{
	public class ExamHsms
	{
		#region Constructors

		public ExamHsms()
		{
			Test = "";
			Observation = "";
			Notes = "";
		}

		public ExamHsms(string test, string observation)
		{
			Test = test;
			Observation = observation;
			Notes = "";
		}
		#endregion
		#region Public Properties

		public int VisitID { get; set; }
		public string Test { get; set; }
		public string Observation { get; set; }
		public bool Left { get; set; }
		public bool Right { get; set; }
		public bool Fail { get; set; }
		public bool Passed { get; set; }
		public bool Pain { get; set; }
		public string Notes { get; set; }

		#endregion Public Properties
	}
}
