/*
 * Holds one insurance entry linked to PatientID and NewPatientTempID. It records carrier, bill-to
 * and relation IDs, ID and group numbers, and the insured person's name, address, phone, sex and
 * birth date. It also holds employer and group details, coverage dates, SSN, MBI and Medicare
 * type.
 */
namespace CydeVo.Model
{
    public class PatientInsTemp
    {
        public int ID { get; set; }
        public System.DateTime EntryDate { get; set; }
        public int PatientID { get; set; }
        public int NewPatientTempID { get; set; }
        public string User { get; set; } = "";
        public int CarrierID { get; set; }
        public int BillToID { get; set; }
        public int RelID { get; set; }
        public string IDNum { get; set; } = "";
        public string GroupNo { get; set; } = "";
        public string FirstName { get; set; } = "";
        public string MI { get; set; } = "";
        public string LastName { get; set; } = "";
        public string Address { get; set; } = "";
        public string Address2 { get; set; } = "";
        public string City { get; set; } = "";
        public string State { get; set; } = "";
        public string Zip { get; set; } = "";
        public string Phone { get; set; } = "";
        public string Sex { get; set; } = "";
        /// <summary>
        /// DOB, EffDate and ExpDate are nullable, so an unknown date stays null rather than falling
        /// to DateTime.MinValue as EntryDate does.
        /// </summary>
        public System.DateTime? DOB { get; set; }
        public string EmpName { get; set; } = "";
        public string EmpLoc { get; set; } = "";
        public string EmpPhone { get; set; } = "";
        public string GroupName { get; set; } = "";
        public System.DateTime? EffDate { get; set; }
        public System.DateTime? ExpDate { get; set; }
        /// <summary>
        /// AcceptAssign is the only property that starts true; every string starts empty.
        /// </summary>
        public bool AcceptAssign { get; set; } = true;
        public string SSN { get; set; } = "";
        public string MBI { get; set; } = "";
        public int MedicareInsTypeID { get; set; }
        public bool TrueSecondary { get; set; }
    }
}
