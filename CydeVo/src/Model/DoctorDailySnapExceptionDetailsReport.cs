/*
 * One described row with period columns Day, WTD, MTD, YTD and Last12Mo, each kept as text.
 */
namespace CydeVo.Model
{
    public class DoctorDailySnapExceptionDetailsReport
    {
        public string Description { get; set; }
        public string Day { get; set; }
        public string WTD { get; set; }
        public string MTD { get; set; }
        public string YTD { get; set; }
        public string Last12Mo { get; set; }
    }
}
