/*
 * Places one exercise in a protocol, joined by ProtocolID and ExerciseID. It carries its own
 * dosage, order, side, notes and instructions, and all three constructors assign every string.
 */
namespace CydeVo.Model
{
	public class ProtocolExercise
	{

		#region Constructors

		public ProtocolExercise()
		{
			Protocol = "";
			Description = "";
			Reps = "";
			Weight = "";
			Rest = "";
			MinSet = "";
			Goal = "";
			AddInstructions = "";
			Side = "";
			Notes = "";
			Reason = "";
		}

		/// <summary>
		/// Sets the two IDs and empties every string; Sets stays 0 and both flags stay false.
		/// </summary>
		public ProtocolExercise(int ProtocolID, int ExerciseID)
		{
			this.ProtocolID = ProtocolID;
			Protocol = "";
			this.ExerciseID = ExerciseID;
			Description = "";
			Reps = "";
			Weight = "";
			Rest = "";
			MinSet = "";
			Goal = "";
			AddInstructions = "";
			Side = "";
			Notes = "";
			Reason = "";
		}

		/// <summary>
		/// Seeds dosage, goal, reason, laterality and HasImage from the exercise. Description,
		/// Side, Notes and AddInstructions start empty rather than copying from Ex. Ordinal and
		/// TimeInSeconds stay 0, and a null Ex throws.
		/// </summary>
		public ProtocolExercise(int ProtocolID, Exercise Ex)
		{
			this.ProtocolID = ProtocolID;
			Protocol = "";
			ExerciseID = Ex.ID;
			Description = "";
			Laterality = Ex.Laterality;
			Sets = Ex.Sets;
			Reps = Ex.Reps;
			Weight = Ex.Weight;
			Rest = Ex.Rest;
			MinSet = Ex.MinSet;
			Goal = Ex.Goal;
			AddInstructions = "";
			Side = "";
			Notes = "";
			Reason = Ex.Reason;
			HasImage = Ex.HasImage;
		}

		#endregion
		#region Public Properties

		public int ProtocolID { get; set; }
		public string Protocol { get; set; }
		public int ExerciseID { get; set; }
		public string Description { get; set; }
		public bool Laterality { get; set; }
		public string Side { get; set; }
		public int Ordinal { get; set; }
		public int Sets { get; set; }
		public int TimeInSeconds { get; set; }
		public string Reps { get; set; }
		public string Weight { get; set; }
		public string Rest { get; set; }
		public string MinSet { get; set; }
		public string Goal { get; set; }
		public string AddInstructions { get; set; }
		public string Notes { get; set; }
		public string Reason { get; set; }
		public bool HasImage { get; set; }
		#endregion Public Properties

	}
}
