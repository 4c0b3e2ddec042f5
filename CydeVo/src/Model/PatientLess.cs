/*
 * Holds a reduced patient identity: ID, account number, name parts and a nullable birth date.
 */
using System;

namespace CydeVo.Model
{
    public class PatientLess
    {
        public int ID { get; set; }
        public string AcctNo { get; set; }
        public string LastName { get; set; }
        public string FirstName { get; set; }
        public string NickName { get; set; }
        public DateTime? DOB { get; set; }
    }

}
