using System;
using System.Collections.Generic;

namespace CydeVo.Model
{
    /// <summary>
    /// A claim of a billing batch with its transactions. The billing grids show the claim fields
    /// by name in one band and ClaimTranList, joined on ClaimID, in the child band.
    /// </summary>
    public class BillingClaim
    {
        public int ClaimID { get; set; }
        public int PatientID { get; set; }
        public int PatientCaseID { get; set; }
        public string PatLabel { get; set; }
        public string AcctNo { get; set; }
        public string LastName { get; set; }
        public string FirstName { get; set; }
        public int CaseTypeID { get; set; }
        public DateTime DOS { get; set; }
        public int BillToID { get; set; }
        public int CarrierID { get; set; }
        public int EntityID { get; set; }
        public int FacilityID { get; set; }
        public int RendProvID { get; set; }
        public int ReferProvID { get; set; }
        public int ClaimNYWCFileID { get; set; }
        public DateTime EntryDate { get; set; }
        public List<ClaimTran> ClaimTranList { get; set; } = new List<ClaimTran>();
    }
}
