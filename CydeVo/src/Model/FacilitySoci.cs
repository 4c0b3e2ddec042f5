/*
 * Pairs FacilityID with Hours; Hours stays null until set.
 */
namespace CydeVo.Model
{
    public class FacilitySoci
    {
        public int FacilityID { get; set; }
        public SociHours Hours { get; set; }
    }
}
