/*
 * Carries an IDs list of IdAndInt items, which is null until assigned.
 */
using System.Collections.Generic;

namespace CydeVo.QueryObj
{
    public class UpdatePmtMethodPosOrdinalsQueryObj
    {
        public List<IdAndInt> IDs { get; set; }
    }
}
