/*
 * Holds two plain data records: Invoice, built from a claim, patient case and financial category
 * ID, and Credit, which records one payment's method, date, amount, reference and notes; neither
 * contains logic.
 */
using System;
using System.Collections.Generic;
using CydeVo;
using ZendeTor;                     
using CydeVo.Model;

namespace NorroTra.Modules.ChargeEntry
{
    class Invoice
    {
        public Invoice(int ClmID, int PatientCaseID, int PatientFinCatID)
        {
            this.ClmID = ClmID;
            this.PatientCaseID = PatientCaseID;
            this.PatientFinCatID = PatientFinCatID;
        }

        public int ClmID { get; set; }
        public int PatientCaseID { get; set; }
        public int PatientFinCatID { get; set; }

        /// <summary>
        /// Not set by the constructor, so it stays 0 and TranList stays null until a caller assigns
        /// them.
        /// </summary>
        public int InvoiceID { get; set; }
        public List<TranViewModel> TranList { get; set; }
    }

    class Credit
    {
        public string Method { get; set; }
        public DateTime PaymentDate { get; set; }
        public decimal Amount { get; set; }
        public string RefNo { get; set; }
        public string Notes { get; set; }
    }
}
