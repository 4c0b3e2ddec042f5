/*
 * Exercise settings tied to a ProtocolID and ExerciseID pair, with no ID of their own. Only Sets
 * is numeric; the rest are text.
 */
namespace CydeVo.QueryObj
{
	public class UpdateProtocolExerciseQueryObj
	{
		public int ProtocolID {get;set;}
		public int ExerciseID {get;set;}
		public bool Laterality {get;set;}
		public int Sets {get;set;}
		public string Reps {get;set;}
		public string Weight {get;set;}
		public string Rest {get;set;}
		public string MinSet {get;set;}
		public string AddInstructions {get;set;}
	}
}
