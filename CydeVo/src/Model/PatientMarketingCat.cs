/*
 * Links one patient to one marketing category; the two-argument constructor sets both IDs and
 * leaves IsDefault false.
 */
namespace CydeVo.Model
{
    public class PatientMarketingCat
    {
        public PatientMarketingCat() { }
        public PatientMarketingCat(int patientId, int marketingCatId) { PatientID = patientId; MarketingCatID = marketingCatId; }

        public int PatientID { get; set; }
        public int MarketingCatID { get; set; }
        public bool IsDefault { get; set; }


    }
}
