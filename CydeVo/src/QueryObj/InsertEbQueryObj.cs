/*
 * Holds the inputs for an Eb insert: patient, user, carrier, service type, criteria and an X12Data
 * string.
 */
namespace CydeVo.QueryObj
{
    public class InsertEbQueryObj
    {
        public int PatientID { get; set; }
        public string User { get; set; }
        public string Carrier { get; set; }
        public string ServiceType { get; set; }
        public string Criteria { get; set; }
        public string X12Data { get; set; }
    }
}
