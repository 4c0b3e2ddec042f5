/*
 * Carries a list of Diag models; the list is null until set.
 */
using CydeVo.Model;
using System.Collections.Generic;

namespace CydeVo.QueryObj
{
    public class UpdateDiagFavoriteOrdinalsQueryObj
    {
        public List<Diag> DiagList { get; set; }
    }
}
