/*
 * Holds UserLogin, Code and Value strings, each null until a caller sets it.
 */
using Newtonsoft.Json;

namespace CydeVo.QueryObj
{
    public class UpdateUserSettingQueryObj
    {
        public string UserLogin { get; set; }
        public string Code { get; set; }
        public string Value { get; set; }
    }
}
