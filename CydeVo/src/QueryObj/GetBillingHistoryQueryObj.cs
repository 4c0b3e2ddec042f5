using System;

namespace CydeVo.QueryObj
{
    /// <summary>
    /// Either end of the range may be null, leaving that end open.
    /// </summary>
    public class GetBillingHistoryQueryObj
    {
        public DateTime? DateFrom { get; set; }
        public DateTime? DateTo { get; set; }
    }
}
