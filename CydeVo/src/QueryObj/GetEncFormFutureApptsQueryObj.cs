/*
 * Holds an appointment date and an integer Num, without the case ID that the case variant carries.
 */
namespace CydeVo.QueryObj {
    public class GetEncFormFutureApptsQueryObj {
        public System.DateTime ApptDate { get; set; }
        public System.Int32 Num { get; set; }
    }
}
