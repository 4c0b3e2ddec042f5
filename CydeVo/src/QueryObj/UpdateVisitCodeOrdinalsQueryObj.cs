/*
 * Wraps a List of IdAndInt items, which is null rather than empty by default.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace CydeVo.QueryObj
{
    public class UpdateVisitCodeOrdinalsQueryObj
    {
        public List<IdAndInt> List { get; set; }
    }
}
