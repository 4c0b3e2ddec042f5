/*
 * Display row for a patient's insurance list. It holds the carrier, subscriber name, relation, ID
 * and group numbers, and text fields for PriOrSec and CaseType.
 */
namespace CydeVo.Model
{
    public class PatientInsListItem
    {
        public int ID { get; set; }

        public int CarrierID { get; set; }

        public string Carrier { get; set; }

        public string PriOrSec { get; set; }

        public string CaseType { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        public string Relation { get; set; }

        public string IDNum { get; set; }

        public string GroupNo { get; set; }

        public bool Active { get; set; }
    }
}
