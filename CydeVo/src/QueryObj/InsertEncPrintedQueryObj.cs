/*
 * Carries the appointment ID list for an Enc printed insert.
 */
using System.Collections.Generic;

namespace CydeVo.QueryObj
{
    public class InsertEncPrintedQueryObj
    {
        public List<int> AppointIDs { get; set; }
    }
}
