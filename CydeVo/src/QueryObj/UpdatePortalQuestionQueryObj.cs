/*
 * Carries a PortalID with Description and Answer strings.
 */
namespace CydeVo.QueryObj
{
    public class UpdatePortalQuestionQueryObj
    {
        public int PortalID { get; set; }
        public string Description { get; set; }
        public string Answer { get; set; }
    }
}
