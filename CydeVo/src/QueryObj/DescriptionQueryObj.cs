/*
 * Carries a single Description string, which is null until assigned.
 */
namespace CydeVo.QueryObj
{
    public class DescriptionQueryObj
    {
        public string Description { get; set; }
    }
}
