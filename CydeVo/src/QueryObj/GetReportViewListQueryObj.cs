/*
 * Parameter holders for report view lists. System views are filtered by a list of IdAndDesc
 * permission entries. User view lists and the user's last view are keyed by user name.
 */
using CydeVo.Model;
using System.Collections.Generic;

namespace CydeVo.QueryObj
{
    public class GetSysReportViewListQueryObj
    {
        public List<IdAndDesc> UserReportPermissionList { get; set; }        
    }

    public class GetUserReportViewListQueryObj
    {
        public string User { get; set; }
    }

    public class GetUserViewLastQueryObj
    {
        public string User { get; set; }
    }
}
