/*
 * Pairs a FacilityID with a PatientID as public int fields.
 */
namespace CydeVo
{
    public class FacilityPatient
    {
        public int FacilityID, PatientID;

        public FacilityPatient() { }
    }
}
