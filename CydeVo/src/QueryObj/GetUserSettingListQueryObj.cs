/*
 * Carries one UserLogin string, which is null until assigned.
 */
using Newtonsoft.Json;

namespace CydeVo.QueryObj
{
    public class GetUserSettingListQueryObj
    {
        public string UserLogin { get; set; }
    }
}
