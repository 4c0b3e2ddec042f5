/*
 * Holds only an appointment date, which stays DateTime.MinValue if it is never set.
 */
namespace CydeVo.QueryObj {
    public class GetFeesQueryObj {
        public System.DateTime ApptDate { get; set; }
    }
}
