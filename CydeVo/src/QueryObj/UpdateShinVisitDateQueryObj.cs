/*
 * Pairs a ShinID with a VisitDate, which is DateTime.MinValue if unset.
 */
using System;

namespace CydeVo.QueryObj
{
    public class UpdateShinVisitDateQueryObj
    {
        public int ShinID { get; set; }
        public DateTime VisitDate { get; set; }
    }
}
