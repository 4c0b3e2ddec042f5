/*
 * Carries one ExcludeHidden flag, which defaults to false when unset.
 */
namespace CydeVo.QueryObj
{
    public class GetNYPIFieldsQueryObj
    {
        public bool ExcludeHidden { get; set; }
    }
}
