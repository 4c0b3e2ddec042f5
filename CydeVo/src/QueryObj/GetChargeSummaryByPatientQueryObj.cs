/*
 * Pairs a patient ID with a FinCatID, both plain ints.
 */
namespace CydeVo.QueryObj
{
    public class GetChargeSummaryByPatientQueryObj
    {
        public int PatientID { get; set; }
        public int FinCatID { get; set; }
    }
}
