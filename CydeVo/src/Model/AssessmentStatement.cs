/*
 * Shapes a patient invoice as a header plus ledger lines. PatientInvoiceHeader holds patient,
 * account and provider details, invoice totals, and twelve numbered code slots, each with a
 * matching description. PatientInvoiceLedger holds one charge line with its amounts. All three
 * classes are plain auto-properties with no logic, and none of their string or list properties is
 * initialized, so they stay null until set.
 */
using System;
using System.Collections.Generic;

namespace CydeVo.Model
{
    public class PatientInvoice {
        public PatientInvoiceHeader Header { get; set; }
        /// <summary>
        /// PatientInvoice and its Header each have their own Ledgers list; these are separate
        /// properties, and nothing here keeps them pointing at the same list.
        /// </summary>
        public List<PatientInvoiceLedger> Ledgers { get; set; }
    }

    public class PatientInvoiceHeader {
        public int PatientID { get; set; }
        public string PatientName { get; set; }
        public string PatientAddress { get; set; }
        public string PatientCityline { get; set; }
        public string AcctNo { get; set; }
        public int CaseNo { get; set; }
        public string Instructions { get; set; }
        public string ReleaseNote { get; set; }
        public string ProviderName { get; set; }
        public string License { get; set; }
        public string InsurancePIN { get; set; }
        public string SSNorEIN { get; set; }
        public string DoctorCode { get; set; }
        public decimal TotalCharge { get; set; }
        public decimal TotalPmt { get; set; }
        public decimal TotalAdj { get; set; }
        public decimal TotalDue { get; set; }
        public decimal TotalBal { get; set; }
        /// <summary>
        /// Diag1 through Diag12 pair by number with Diag1Desc through Diag12Desc; a code and its
        /// description are set as two separate properties, so nothing here keeps them in step.
        /// </summary>
        public string Diag1 { get; set; }
        public string Diag2 { get; set; }
        public string Diag3 { get; set; }
        public string Diag4 { get; set; }
        public string Diag5 { get; set; }
        public string Diag6 { get; set; }
        public string Diag7 { get; set; }
        public string Diag8 { get; set; }
        public string Diag9 { get; set; }
        public string Diag10 { get; set; }
        public string Diag11 { get; set; }
        public string Diag12 { get; set; }
        public string Diag1Desc { get; set; }
        public string Diag2Desc { get; set; }
        public string Diag3Desc { get; set; }
        public string Diag4Desc { get; set; }
        public string Diag5Desc { get; set; }
        public string Diag6Desc { get; set; }
        public string Diag7Desc { get; set; }
        public string Diag8Desc { get; set; }
        public string Diag9Desc { get; set; }
        public string Diag10Desc { get; set; }
        public string Diag11Desc { get; set; }
        public string Diag12Desc { get; set; }
        public bool Icd10 { get; set; }
        public List<PatientInvoiceLedger> Ledgers { get; set; }
    }

    public class PatientInvoiceLedger {
        public int PatientID { get; set; }
        public int ChargeID { get; set; }
        public string DoctorCode { get; set; }
        public DateTime DOS { get; set; }
        public string Description { get; set; }
        public string CptCode { get; set; }
        public string Modifiers { get; set; }
        /// <summary>
        /// DiagPointer is kept as a string, so no range check ties it to the twelve Diag slots of
        /// the header.
        /// </summary>
        public string DiagPointer { get; set; }
        public int Units { get; set; }
        public decimal Charge { get; set; }
        public decimal Paid { get; set; }
        public decimal Adjustment { get; set; }
        public int PmtSource { get; set; }
    }
}
