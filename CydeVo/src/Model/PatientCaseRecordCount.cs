/*
 * Pairs a record count with singular and plural labels for showing it.
 */
namespace CydeVo.Model
{
    public class PatientCaseRecordCount
    {
        public PatientCaseRecordCount() { }
        public int Count { get; set; }
        public string Singular { get; set; }
        public string Plural { get; set; }
    }
}
