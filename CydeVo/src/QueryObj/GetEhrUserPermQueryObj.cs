/*
 * Pairs a UserLogin string with a Perm string; both are null unless set.
 */
namespace CydeVo.QueryObj
{
    public class GetEhrUserPermQueryObj
    {
        public string UserLogin { get; set; }
        public string Perm { get; set; }
    }
}
