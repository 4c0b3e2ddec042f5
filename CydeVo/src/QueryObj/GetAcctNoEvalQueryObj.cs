/*
 * Carries a single Prefix string, which is null unless it is set.
 */
using Newtonsoft.Json;

namespace CydeVo.QueryObj
{
    public class GetAcctNoEvalQueryObj
    {
        public string Prefix { get; set; }
    }
}
