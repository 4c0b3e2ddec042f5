/*
 * Filters the appointment request list by three flags and a day count.
 */
namespace CydeVo.QueryObj
{
    public class GetApptRequestListQueryObj
    {
        public bool Leads { get; set; }
        public bool Processed { get; set; }
        public bool Deleted { get; set; }
        public int Days { get; set; }
    }
}
