/*
 * One row of a patient activity log spanning record types, with record, patient, case and document
 * IDs. Complete and Deleted are ints while Processed is a bool. Date and DateDeleted are nullable;
 * EntryDate is not.
 */
using System;

namespace CydeVo.Model
{

    public class PatientLog
    {

        public int TypeID { get; set; }

        public string RecordType { get; set; }

        public int RecordID { get; set; }

        public string Case { get; set; }

        public int PatientID { get; set; }

        public int PatientCaseID { get; set; }

        public string AcctNo { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        public DateTime? Date { get; set; }

        public DateTime EntryDate { get; set; }

        public string Description { get; set; }

        public int Complete { get; set; }

        public bool Processed { get; set; }

        public int Deleted { get; set; }

        public DateTime? DateDeleted { get; set; }

        public int DocumentID { get; set; }
    }

}
