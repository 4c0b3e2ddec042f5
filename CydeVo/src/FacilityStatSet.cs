/*
 * Links FacilityID and StatSetID with StatDate, Username and Channel strings, all as public
 * fields.
 */
namespace CydeVo
{
    public class FacilityStatSet
    {
        public int FacilityID, StatSetID;
        public string StatDate, Username, Channel;

        public FacilityStatSet() { }
    }
}
