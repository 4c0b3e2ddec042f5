/*
 * Carries IdAndDate items in the IDs list, which starts null rather than empty.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace CydeVo.QueryObj
{
    public class ExcludeAppointmentsQueryObj
    {
        public List<IdAndDate> IDs { get; set; }
    }
}
