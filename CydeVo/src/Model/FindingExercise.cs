/*
 * Links a finding, described by system, stage of care, test and finding text, to one exercise by
 * ExerciseID. Ordinal sets its order and Ipsilateral is a flag.
 */
using System.Data;

namespace CydeVo.Model
{
	public class FindingExercise
	{

		#region Constructors

		public FindingExercise()
		{

		}

		public FindingExercise(DataRow r)
		{
			ID = CydeVo.Extensions.RInt(r, "ID");
			System = CydeVo.Extensions.RString(r, "System");
			StageOfCare = CydeVo.Extensions.RString(r, "StageOfCare");
			Test = CydeVo.Extensions.RString(r, "Test");
			Finding = CydeVo.Extensions.RString(r, "Finding");
			Ordinal = CydeVo.Extensions.RInt(r, "Ordinal");
			Ipsilateral = CydeVo.Extensions.RBool(r, "Ipsilateral");
			ExerciseID = CydeVo.Extensions.RInt(r, "ExerciseID");
			// Exercise is not read from the row. It starts empty and holds text only once
			// something assigns it.
			Exercise = "";
		}

		#endregion
		#region Public Properties

		public int ID { get; set; }
		public string System { get; set; }
		public string StageOfCare { get; set; }
		public string Test { get; set; }
		public string Finding { get; set; }
		public int Ordinal { get; set; }
		public bool Ipsilateral { get; set; }
		public int ExerciseID { get; set; }
		public string Exercise { get; set; }
		#endregion Public Properties
	}
}
