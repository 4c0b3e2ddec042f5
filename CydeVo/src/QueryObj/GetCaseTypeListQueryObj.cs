/*
 * Carries one ChiroOnly flag, which is false unless a caller sets it.
 */
namespace CydeVo.QueryObj
{
    public class GetCaseTypeListQueryObj
    {
        public bool ChiroOnly { get; set; }
    }
}
