using System;

namespace CydeVo.Model
{
    /// <summary>
    /// A claim as listed for a patient, case or carrier; the claim lists show it by ClaimID, DOS
    /// and CarrierID, its patient and billing type for the row menu, its rendering provider and first diagnoses, and (for a carrier) its patient.
    /// </summary>
    public class Claim
    {
        public int ClaimID { get; set; }
        public DateTime DOS { get; set; }
        public int CarrierID { get; set; }
        public int PatientID { get; set; }
        public int BillTypeID { get; set; }
        public int RendProvID { get; set; }
        public string Diag1 { get; set; }
        public string Diag2 { get; set; }
        public string Diag3 { get; set; }
        public string Diag4 { get; set; }
        public string PatLabel { get; set; }
    }
}
