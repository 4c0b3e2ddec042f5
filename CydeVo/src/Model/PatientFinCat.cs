/*
 * Holds one financial category assigned to a patient: its fee schedule, billing type, insurance
 * and carrier links, facility and guarantor IDs, accident details and flags. It stores plain
 * values only, and nothing here checks that the linked IDs agree.
 */
using System;


namespace CydeVo.Model
{
    public class PatientFinCat
    {
        public int ID { get; set; }
        public DateTime EntryDate { get; set; }
        public int PatientID { get; set; }
        public int FinCatID { get; set; }
        public string FinCat { get; set; }
        public string FinCatDescription { get; set; }
        public string Description { get; set; }
        public string Display { get; set; }
        public bool Active { get; set; }

        public int FeeSchedID { get; set; }
        public string FeeSched { get; set; }
        public int BillTypeID { get; set; }
        public bool Ins { get; set; }
        public bool Carrier { get; set; }
        public int PatientInsID { get; set; }
        public int CarrierID { get; set; }
        public int FacilityID { get; set; }
        public int GuarantorID { get; set; }
        public bool EmployRelated { get; set; }
        public int SigSourceID { get; set; }
        /// <summary>
        /// SOFDate and DmpoStartDate are nullable and can be absent, while EntryDate is not
        /// nullable and defaults to DateTime.MinValue.
        /// </summary>
        public DateTime? SOFDate { get; set; }
        public int AccTypeID { get; set; }
        public string AutoAccState { get; set; }
        public bool LegalRep { get; set; }
        public bool AutoForward { get; set; }
        public bool OverrideCarrierBillType { get; set; }
        public bool Dmpo { get; set; }
        public DateTime? DmpoStartDate { get; set; }
        public bool DmpoAutoRenew { get; set; }
    }
}
