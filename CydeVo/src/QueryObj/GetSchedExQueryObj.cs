/*
 * Holds schedule exception parameters. One class carries a start date for lookups. The other is a
 * full exception row whose DateFrom and DateTo are strings rather than DateTime, so their format
 * is not checked here.
 */
using System;

namespace CydeVo.QueryObj
{
    public class GetSchedExQueryObj
    {        
        public DateTime DateFrom { get; set; }
    }

    public class SchedExQueryObj
    {
        public int ID { get; set; }
        public int DoctorID { get; set; }
        public int VisitCodeID { get; set; }        
        public string DateFrom { get; set; }
        public string DateTo { get; set; }
        public string Note { get; set; }
        public bool Allow { get; set; }
        public bool AllDayEvent { get; set; }
        public bool Online { get; set; }
    }
}
