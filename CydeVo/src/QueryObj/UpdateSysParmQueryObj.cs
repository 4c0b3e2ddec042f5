/*
 * Pairs Code and Value strings, and both of them start out null.
 */
using Newtonsoft.Json;

namespace CydeVo.QueryObj
{
    public class UpdateSysParmQueryObj
    {
        public string Code { get; set; }
        public string Value { get; set; }
    }
}
