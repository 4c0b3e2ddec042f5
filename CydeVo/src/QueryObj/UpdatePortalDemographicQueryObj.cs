/*
 * Carries a PortalID with Languages, Races and Ethnicity strings, each beside its own decline
 * flag, all flags false by default.
 */
namespace CydeVo.QueryObj
{
    public class UpdatePortalDemographicQueryObj
    {
        public int PortalID { get; set; }
        public string Languages { get; set; }
        public string Races { get; set; }
        public string Ethnicity { get; set; }
        public bool DeclineEthnicity { get; set; }
        public bool DeclineRace { get; set; }
        public bool DeclineLanguage { get; set; }
    }
}
