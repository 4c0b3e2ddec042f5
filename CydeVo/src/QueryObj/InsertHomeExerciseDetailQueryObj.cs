/*
 * Describes one exercise line of a home exercise, placed by Ordinal, with its ExerciseID and
 * Description. Sets is an int, while Reps, Weight, Rest, MinSet, Side and Notes are text, and
 * Laterality is a flag.
 */
namespace CydeVo.QueryObj
{
    public class InsertHomeExerciseDetailQueryObj
    {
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
    }
}
