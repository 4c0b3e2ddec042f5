/*
 * Carries an OfficeKey for exam-list queries, and a list of names plus a ForReport flag for name
 * transforms.
 */
using System.Collections.Generic;

namespace CydeVo.QueryObj
{
    public class GetExListQueryObj
    {
        public string OfficeKey { get; set; }
    }

    public class GetExNameTransformQueryObj
    {
        public List<string> Names { get; set; }
        public bool ForReport { get; set; }
    }
}
