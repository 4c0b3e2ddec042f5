/*
 * Carries IdAndDate items in the IDs list, which starts null, not empty.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace CydeVo.QueryObj
{
    public class UnexcludeAppointmentsQueryObj
    {
        public List<IdAndDate> IDs { get; set; }
    }
}
