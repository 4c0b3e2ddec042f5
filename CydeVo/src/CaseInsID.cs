/*
 * Pairs PatientInsID with PatientFinCatID. The only constructor requires both values, and both
 * stay settable afterwards.
 */
namespace CydeVo
{
    public class CaseInsID
    {
        public CaseInsID(int patientInsId, int patientFinCatId)
        {
            PatientInsID = patientInsId;
            PatientFinCatID = patientFinCatId;
        }

        public int PatientInsID { get; set; }
        public int PatientFinCatID { get; set; }
    }
}
