/*
 * Groups the exercises for one stage of care with a HasVisit flag. The list passed in is stored as
 * the same reference, not copied, and the parameterless constructor leaves it null.
 */
using System.Collections.Generic;

namespace CydeVo.Model
{
	public class FindingExerciseListForCase
	{
		#region Constructors

		public FindingExerciseListForCase()
		{

		}

		public FindingExerciseListForCase(string stageOfCare, bool hasVisit, List<Exercise> exercises)
		{
			StageOfCare = stageOfCare;
			HasVisit = hasVisit;
			Exercises = exercises;
		}
		#endregion
		#region Public Properties
		public string StageOfCare { get; set; }
		public bool HasVisit { get; set; }
		public List<Exercise> Exercises { get; set; }
		#endregion Public Properties
	}
}
