/*
 * A charge line with item and CPT code, pricing, patient, case and provider IDs, modifiers, and up
 * to twelve diagnosis codes with a pointer. It also carries amounts already applied and claim,
 * invoice and ordinal fields. The constructor sets every string property to "", while numbers,
 * flags and dates keep their defaults.
 */
using System;

namespace CydeVo.Model
{
    public class Tran
    {
        /// <summary>
        /// The strings are listed by hand, unlike Carrier's reflection loop, so a string property
        /// added to this class starts as null unless it is also added here.
        /// </summary>
        public Tran() {
            Item = "";
            CptCode = "";
            ChargeDesc = "";
            LocalUse = "";
            Mod1 = "";
            Mod2 = "";
            Mod3 = "";
            Mod4 = "";
            DiagPointer = "";
            Diag1 = "";
            Diag2 = "";
            Diag3 = "";
            Diag4 = "";
            Diag5 = "";
            Diag6 = "";
            Diag7 = "";
            Diag8 = "";
            Diag9 = "";
            Diag10 = "";
            Diag11 = "";
            Diag12 = "";
            POS = "";
        }
        public bool Ins { get; set; }
        /// <summary>
        /// Units and UnitPrice are nullable here, unlike in Chg and ChargeRaw, so an unentered
        /// value reads as null instead of 0.
        /// </summary>
        public int? Units { get; set; }
        public int ItemID { get; set; }
        public int ItemTypeID { get; set; }
        public string Item { get; set; }
        public string CptCode { get; set; }
        public string ChargeDesc { get; set; }
        public decimal? UnitPrice { get; set; }
        public decimal ExpPrice { get; set; }
        public decimal SubTotal { get; set; }
        public decimal Tax { get; set; }
        public decimal Total { get; set; }
        public int PatientID { get; set; }
        public int PatientCaseID { get; set; }
        public int ChargeGroupID { get; set; }
        public int PatientFinCatID { get; set; }
        public DateTime ChargeDate { get; set; }
        public int ReferProvID { get; set; }
        public int RendProvID { get; set; }
        public int TreatProvID { get; set; }
        public string LocalUse { get; set; }
        public string Mod1 { get; set; }
        public string Mod2 { get; set; }
        public string Mod3 { get; set; }
        public string Mod4 { get; set; }
        public bool EmployRelated { get; set; }
        public bool Hold { get; set; }
        /// <summary>
        /// The three applied amounts are nullable and Balance is not; this class does not compute
        /// Balance from Total and these amounts, so it holds whatever is assigned.
        /// </summary>
        public decimal? PmtApplied { get; set; }
        public decimal? AdjApplied { get; set; }
        public decimal? OCApplied { get; set; }
        public decimal Balance { get; set; }
        public bool Icd10 { get; set; }

        /// <summary>
        /// DiagPointer is a separate string, and nothing in this class checks it against which of
        /// Diag1 to Diag12 are filled.
        /// </summary>
        public string DiagPointer { get; set; }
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

        public int ChargeID { get; set; }
        public int Rank { get; set; }
        public string POS { get; set; }
        /// <summary>
        /// Onset is the only nullable date here; ChargeDate defaults to DateTime.MinValue.
        /// </summary>
        public DateTime? Onset { get; set; }
        public int FacilityID { get; set; }
        public bool Copied { get; set; }
        public decimal CopayToApply { get; set; }
        public int ClmID { get; set; }
        public int InvoiceID { get; set; }
        public int Ordinal { get; set; }
        /// <summary>
        /// CanEditPrice and CanEditDesc both start false on a new instance.
        /// </summary>
        public bool CanEditPrice { get; set; }
        public bool CanEditDesc { get; set; }
    }
}
