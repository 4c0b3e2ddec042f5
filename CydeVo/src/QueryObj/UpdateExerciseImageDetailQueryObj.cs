/*
 * Holds an integer ID, an ordinal, and Description and Instructions strings.
 */
namespace CydeVo.QueryObj {
    public class UpdateExerciseImageDetailQueryObj  {
        public int ID { get; set; }
        public int Ordinal { get; set; }
        public string Description { get; set; }
        public string Instructions { get; set; }
    }
}
