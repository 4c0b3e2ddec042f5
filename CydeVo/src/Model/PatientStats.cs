/*
 * Holds per-patient summary figures: year-to-date totals, balances, the last payment, visit dates,
 * upcoming appointments, recent exam dates and the patient entry date. It has no logic, and every
 * value is set from outside.
 */
using System;

namespace CydeVo.Model
{
    public class PatientStats
    {
        public int PatientID { get; set; }

        // FC Totals
        public decimal YtdCharges { get; set; }
        public decimal YtdPatPmt { get; set; }
        public decimal YtdPriPmt { get; set; }
        public decimal YtdSecPmt { get; set; }
        public decimal YtdOthPmt { get; set; }
        public decimal YtdAdjPmt { get; set; }
        public decimal YtdWO { get; set; }
        public decimal YtdDeduct { get; set; }
        public int YtdVisits { get; set; }

        // Balances
        public decimal CurrentBal { get; set; }
        public decimal CurrentPatBal { get; set; }
        public decimal Credit { get; set; }

        // Last Pmt details
        public int LastPmtMethodID { get; set; }
        /// <summary>
        /// Dates here are nullable, so a patient with no payment or visit reads null rather than
        /// DateTime.MinValue.
        /// </summary>
        public DateTime? LastPmtDate { get; set; }
        public decimal LastPmtAmount { get; set; }
        public string LastPmtNote { get; set; }

        // Patient visits
        public DateTime? FirstVisitDate { get; set; }
        public DateTime? LastVisitDate { get; set; }
        public DateTime? SystemFirstVisitDate { get; set; }
        public DateTime? SystemLastVisitDate { get; set; }

        // Appt numbers
        public string NextAppt { get; set; }
        /// <summary>
        /// NextApptDateTime is a string rather than a DateTime, so it holds whatever text it is
        /// given and cannot be compared as a date.
        /// </summary>
        public string NextApptDateTime { get; set; }
        public int FutureAppts { get; set; }

        // Case nums
        public DateTime? LastNPExamDate { get; set; }
        public DateTime? LastReExamDate { get; set; }
        public DateTime? LastRAExamDate { get; set; }

        // pt entry date
        public DateTime? PatientEntryDate { get; set; }

    }
}
