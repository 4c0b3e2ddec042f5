/*
 * Wraps an ErnCheckIDs list that stays null until a caller sets it.
 */
using System.Collections.Generic;

namespace CydeVo.QueryObj
{
    public class GetErnTransQueryObj
    {
        public List<int> ErnCheckIDs { get; set; }
    }
}
