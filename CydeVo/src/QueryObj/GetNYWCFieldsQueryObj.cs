/*
 * Holds only an ExcludeHidden flag, which defaults to false.
 */
namespace CydeVo.QueryObj
{
    public class GetNYWCFieldsQueryObj
    {
        public bool ExcludeHidden { get; set; }
    }
}
