/*
 * Settable values for an exercise detail change. Sets is an int, and Reps through Goal are
 * strings.
 */
namespace CydeVo.QueryObj
{
	public class UpdateExerciseDetailQueryObj
	{
		public int ID {get;set;}
		public bool Laterality {get;set;}
		public int Sets {get;set;}
		public string Reps {get;set;}
		public string Weight {get;set;}
		public string Rest {get;set;}
		public string MinSet {get;set;}
		public string Goal {get;set;}
	}
}
