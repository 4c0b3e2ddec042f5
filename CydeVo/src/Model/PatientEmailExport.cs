/*
 * Holds one patient row for an email export: name, contact and address fields, age details, visit
 * dates and case labels.
 */
using System;

namespace CydeVo.Model
{
    public class PatientEmailExport
    {
        public PatientEmailExport() { }
        /// <summary>
        /// Fills only the seven given fields; PatientID stays 0, and the other strings and DOB stay
        /// null. BirthMonth and Age are taken as given and are not derived from DOB.
        /// </summary>
        public PatientEmailExport(string firstName,
                string lastName,
                string email,
                int birthmonth,
                int age,
                DateTime? firstVisitDate,
                DateTime? lastVisitDate)
        {
            FirstName = firstName;
            LastName = lastName;
            Email =  email;
            BirthMonth = birthmonth;
            Age = age;
            FirstVisitDate = firstVisitDate;
            LastVisitDate = lastVisitDate;
        }

        public int PatientID { get; set; }
        public string LastName { get; set; }
        public string FirstName { get; set; }
        public string Phone { get; set; }
        public string Address { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }
        public string Email { get; set; }
        public string Gender { get; set; }
        public DateTime? DOB { get; set; }
        public int BirthMonth { get; set; }
        public int Age { get; set; }
        public DateTime? FirstVisitDate { get; set; }
        public DateTime? LastVisitDate { get; set; }
        public string CaseType { get; set; }
        public string FinCat { get; set; }
        public string StageOfCare { get; set; }
    }
}
