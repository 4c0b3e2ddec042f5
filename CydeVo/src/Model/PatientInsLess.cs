/*
 * Minimal insurance record view holding only the ID, patient, carrier and active flag.
 */
namespace CydeVo.Model
{
    public class PatientInsLess
    {
        public int ID { get; set; }

        public int PatientID { get; set; }

        public int CarrierID { get; set; }

        public bool Active { get; set; }
    }
}
