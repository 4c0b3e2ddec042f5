/*
 * Pairs a UserLogin with a Code; both strings are null until set.
 */
using Newtonsoft.Json;

namespace CydeVo.QueryObj
{
    public class GetUserSettingQueryObj
    {
        public string UserLogin { get; set; }
        public string Code { get; set; }
    }
}
