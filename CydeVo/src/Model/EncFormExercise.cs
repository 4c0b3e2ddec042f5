/*
 * Holds one exercise row of an encounter form, keyed by AppointID and PatientCaseID, with Ordinal
 * giving its position. The constructor starts every string field as empty rather than null.
 */
namespace CydeVo.Model
{
	public class EncFormExercise
	{

		#region Constructors

		public EncFormExercise()
		{
			Description = "";
			MinSet = "";
			Reps = "";
			Weight = "";
			Side = "";
			Notes = "";
		}

		#endregion
		#region Public Properties

		public int AppointID { get; set; }
		public int PatientCaseID { get; set; }
		public int Ordinal { get; set; }
		public string Description { get; set; }
		public int Sets { get; set; }
		public string MinSet { get; set; }
		public string Reps { get; set; }
		public string Weight { get; set; }
		public bool Laterality { get; set; }
		public string Side { get; set; }
		public string Notes { get; set; }

		#endregion Public Properties
	}
}
