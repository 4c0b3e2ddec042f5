/*
 * Carries one Description string, which is null until assigned.
 */
using Newtonsoft.Json;

namespace CydeVo.QueryObj
{
    public class GetDocumentCategoryIDQueryObj
    {
        public string Description { get; set; }
    }
}
