/*
 * Sets a charge's PatFinCatID, with the acting user.
 */
namespace CydeVo.QueryObj
{
    public class UpdateChargePatientFinCatQueryObj
    {
        public int ChargeID { get; set; }
        public int PatFinCatID { get; set; }
        public string User { get; set; }
    }
}
