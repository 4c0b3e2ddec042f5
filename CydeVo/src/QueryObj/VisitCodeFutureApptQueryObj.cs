/*
 * Two holders keyed by visit code and a reference date: one counts future appointments, and the
 * other also carries an integer minutes Value.
 */
using System;

namespace CydeVo.QueryObj
{
    public class GetFutureApptCountQueryObj
    {
        public int VisitCodeID { get; set; }
        public DateTime RefDate { get; set; }
    }

    public class UpdateFutureApptMinutesQueryObj
    {
        public int VisitCodeID { get; set; }
        public int Value { get; set; }
        public DateTime RefDate { get; set; }
    }
}
