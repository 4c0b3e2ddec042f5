/*
 * Holds one exercise line of a home exercise set. HomeExerciseID links it to its HomeExercise
 * header and ExerciseID to the exercise, and it carries dosage, side, notes and flags for image
 * and instructions.
 */
using System.Data;

namespace CydeVo.Model
{
	public class HomeExerciseDetail
	{

		#region Constructors

		public HomeExerciseDetail()
		{

		}

		public HomeExerciseDetail(DataRow r)
		{
			// ID, Ordinal and Description use helpers with no column name, while every other
			// property is read from the column that shares its name.
			ID = CydeVo.Extensions.RId(r);
			HomeExerciseID = CydeVo.Extensions.RInt(r, "HomeExerciseID");
			Ordinal = CydeVo.Extensions.ROrdinal(r);
			ExerciseID = CydeVo.Extensions.RInt(r, "ExerciseID");
			Description = CydeVo.Extensions.RDescription(r);
			Sets = CydeVo.Extensions.RInt(r, "Sets");
			Reps = CydeVo.Extensions.RString(r, "Reps");
			Weight = CydeVo.Extensions.RString(r, "Weight");
			Rest = CydeVo.Extensions.RString(r, "Rest");
			// Side is read as stored text next to the Laterality flag; nothing here makes one
			// depend on the other.
			Laterality = CydeVo.Extensions.RBool(r, "Laterality");
			Side = CydeVo.Extensions.RString(r, "Side");
			MinSet = CydeVo.Extensions.RString(r, "MinSet");
			Notes = CydeVo.Extensions.RString(r, "Notes");
			HasImage = CydeVo.Extensions.RBool(r, "HasImage");
			HasInstructions = CydeVo.Extensions.RBool(r, "HasInstructions");
		}

		#endregion
		#region Public Properties

		public int ID { get; set; }
		public int HomeExerciseID { get; set; }
		public int Ordinal { get; set; }
		public int ExerciseID { get; set; }
		public string Description { get; set; }
		public int Sets { get; set; }
		public string Reps { get; set; }
		public string Weight { get; set; }
		public string Rest { get; set; }
		public bool Laterality { get; set; }
		public string Side { get; set; }
		public string MinSet { get; set; }
		public string Notes { get; set; }
		public bool HasImage { get; set; }
		public bool HasInstructions { get; set; }
		#endregion Public Properties

	}
}
