/*
 * One description-and-count line, the element type of DoctorDailyReport's appointment summary
 * list.
 */
namespace CydeVo.Model
{
    public class DoctorDailyApptSummaryReport
    {
        public string Desc { get; set; }
        public int Count { get; set; }
    }
}
