/*
 * Carries one UserLogin string, which is null until assigned.
 */
namespace CydeVo.QueryObj
{
    public class InsertEhrUserQueryObj
    {
        public string UserLogin { get; set; }
    }
}
