/*
 * Two visit code list filters: one flag to include hidden codes, and an appointment date range
 * with a user name.
 */
using System;

namespace CydeVo.QueryObj
{
    public class GetVisitCodeListQueryObj
    {
        public bool IncludeHidden { get; set; }
    }

    public class GetVisitCodeListByApptDateQueryObj
    {
        public DateTime ApptDateFrom { get; set; }
        public DateTime ApptDateTo { get; set; }
        public string User { get; set; }
    }
}
