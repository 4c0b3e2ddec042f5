/*
 * Gives a DateTime range for the HCFA batch list; unset ends stay DateTime.MinValue.
 */
using System;

namespace CydeVo.QueryObj
{
    public class GetHcfaBatchListQueryObj
    {
        #region Properties
        public DateTime DateFrom { get; set; }
        public DateTime DateTo { get; set; }
        #endregion
    }
}
