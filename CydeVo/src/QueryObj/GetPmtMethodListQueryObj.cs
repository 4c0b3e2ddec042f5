/*
 * Carries one ActiveOnly flag, which is false unless set.
 */
namespace CydeVo.QueryObj
{
    public class GetPmtMethodListQueryObj
    {
        public bool ActiveOnly { get; set; }
    }
}
