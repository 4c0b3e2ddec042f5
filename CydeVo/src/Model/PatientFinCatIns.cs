/*
 * Links a PatientFinCatID to an insurance record and a BillToID. The three-argument constructor
 * marks the link active, while the parameterless one leaves Active false.
 */
namespace CydeVo.Model
{
    public class PatientFinCatIns
    {
        public PatientFinCatIns()
        {
        }

        public PatientFinCatIns(int patientFinCatID, int patientInsID, int billToID)
        {
            PatientFinCatID = patientFinCatID;
            PatientInsID = patientInsID;
            BillToID = billToID;
            Active = true;
        }

        public int PatientFinCatID { get; set; }

        public int PatientInsID { get; set; }

        public int BillToID { get; set; }

        public bool Active { get; set; }
    }
}
