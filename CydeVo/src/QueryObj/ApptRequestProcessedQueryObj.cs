/*
 * Holds a request ID, appointment ID and user for a processed-request call.
 */
namespace CydeVo.QueryObj
{
    public class ApptRequestProcessedQueryObj
    {
        public int ID { get; set; }
        public int AppointID { get; set; }
        public string User { get; set; }
    }
}
