/*
 * Holds two date inputs: a bare DateTime, and a patient ID with a charge date.
 */
using System;

namespace CydeVo.QueryObj
{
    public class DateQueryObj
    {
        public DateTime Date { get; set; }
    }

    public class PatientChargeDateQueryObj
    {
        /// <summary>
        /// Leaves PatientID at 0 and ChargeDate at DateTime.MinValue until the properties are set.
        /// </summary>
        public PatientChargeDateQueryObj() { }
        public PatientChargeDateQueryObj(int patientId, DateTime chargeDate)
        {
            PatientID = patientId;
            ChargeDate = chargeDate;
        }
        public int PatientID { get; set; }
        public DateTime ChargeDate { get; set; }
    }
}
