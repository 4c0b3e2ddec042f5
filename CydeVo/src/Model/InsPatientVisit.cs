/*
 * Links a patient case and insurance record to a charge date, with two flags named DC and PT.
 */
using System;

namespace CydeVo.Model
{

    public class InsPatientVisit
    {
        public InsPatientVisit()
        {
        }

        public int PatientCaseID { get; set; }

        public int PatientInsID { get; set; }

        public DateTime ChargeDate { get; set; }

        public bool DC { get; set; }

        public bool PT { get; set; }
    }
}
