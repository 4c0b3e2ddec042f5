/*
 * Records one facility form for a patient. EntryDate is optional and stays null until set, and Key
 * and Description start empty.
 */
namespace CydeVo.Model
{
    public class PatientForm
    {
        public string Key { get; set; } = "";
        public string Description { get; set; } = "";

        public PatientForm() { }

        public int ID { get; set; }
        public int FacilityFormID { get; set; }
        public int FacilityID { get; set; }
        public int PatientID { get; set; }
        public System.DateTime? EntryDate { get; set; }
	}
}
