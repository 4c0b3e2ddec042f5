/*
 * Pairs a patient ID with a MarketingCatID value.
 */
namespace CydeVo.QueryObj
{
    public class InsertPatientMarketingCatQueryObj
    {
        public int PatientID { get; set; }
        public int MarketingCatID { get; set; }
    }
}
