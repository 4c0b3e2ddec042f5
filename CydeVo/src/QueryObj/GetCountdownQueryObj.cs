/*
 * Holds an appointment date and a OnePer flag, matching GetAuthQueryObj field for field.
 */
namespace CydeVo.QueryObj {
    public class GetCountdownQueryObj {
        public System.DateTime ApptDate { get; set; }
        public bool OnePer { get; set; }
    }
}
