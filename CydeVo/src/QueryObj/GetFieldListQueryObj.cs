/*
 * Carries one TableName string, which is null until assigned.
 */
using Newtonsoft.Json;

namespace CydeVo.QueryObj
{
    public class GetFieldListQueryObj
    {
        public string TableName { get; set; }
    }
}
