/*
 * Holds one AcctNo string, which stays null until a caller assigns it.
 */
using Newtonsoft.Json;

namespace CydeVo.QueryObj
{
    public class AcctNoExistsQueryObj
    {
        public string AcctNo { get; set; }
    }
}
