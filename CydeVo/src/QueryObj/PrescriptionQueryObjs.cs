/*
 * Identifies prescriptions by string keys rather than ints. The patient lookup needs both an
 * office key and a patient key, and GetRxExQueryObj adds ForTherapy and ForReport flags.
 */
namespace CydeVo.QueryObj
{
    public class GetRxForPatientQueryObj
    {
        public string OfficeKey { get; set; }
        public string PatientKey { get; set; }
    }

    public class GetRxQueryObj
    {
        public string RxKey { get; set; }
    }

    public class GetRxExQueryObj
    {
        public string RxKey { get; set; }
        public bool ForTherapy { get; set; }
        public bool ForReport { get; set; }
    }
}
