/*
 * Holds an integer ID, a Url string and a HasThumb flag.
 */
namespace CydeVo.QueryObj {
    public class UpdateExerciseImageUrlQueryObj  {
        public int ID { get; set; }
        public string Url { get; set; }
        public bool HasThumb { get; set; }
    }
}
