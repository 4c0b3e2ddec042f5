/*
 * Holds an appointment date and a OnePer flag, the same as GetAuthForCaseQueryObj without the case
 * ID.
 */
namespace CydeVo.QueryObj {
    public class GetAuthQueryObj {
        public System.DateTime ApptDate { get; set; }
        public bool OnePer { get; set; }
    }
}
