/*
 * A carrier group with an ID, code and description. The parameterless constructor leaves all
 * fields unset, and neither constructor sets RewardsProgramID, so it starts at 0.
 */
namespace CydeVo.Model
{
    public class CarrierGroup
    {
        public CarrierGroup() {}
        public CarrierGroup(int id, string code, string description)
        {
            ID = id;
            Code = code;
            Description = description;
        }
        public int ID { get; set; }
        public string Code { get; set; }
        public string Description { get; set; }
        public int RewardsProgramID { get; set; }
    }
}
