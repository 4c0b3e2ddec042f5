/*
 * Carries one ExcludeHidden flag; an instance left unset holds false.
 */
namespace CydeVo.QueryObj
{
    public class GetNYWCField2sQueryObj
    {
        public bool ExcludeHidden { get; set; }
    }
}
