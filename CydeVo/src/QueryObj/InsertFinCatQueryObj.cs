/*
 * Holds Code and Description strings, and Active, Locked, EmployRelated and LegalRep flags. It
 * also holds RewardsProgramID, FacilityID, FeeSchedID, BillTypeID, SigSourceID and AccTypeID ints.
 */
namespace CydeVo.QueryObj
{
    public class InsertFinCatQueryObj
    {
        public string Code { get; set; }
        public string Description { get; set; }
        public bool Active { get; set; }
        public bool Locked { get; set; }
        public int RewardsProgramID { get; set; }
        public int FacilityID { get; set; }
        public int FeeSchedID { get; set; }
        public int BillTypeID { get; set; }
        public bool EmployRelated { get; set; }
        public int SigSourceID { get; set; }
        public int AccTypeID { get; set; }
        public bool LegalRep { get; set; }
        /// <summary>
        /// HoldDays is a plain int, so it is 0 when unset, and negative values are not rejected
        /// here.
        /// </summary>
        public int HoldDays { get; set; }
    }
}
