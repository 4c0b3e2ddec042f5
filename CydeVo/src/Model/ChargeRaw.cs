/*
 * A charge record: claim and invoice links, bill type and bill-to, status and hold, three provider
 * IDs, item and CPT code with up to four modifiers, pricing, void details, place of service and
 * onset.
 */
using System;

namespace CydeVo.Model
{
    public class ChargeRaw
    {
        /// <summary>
        /// The three provider IDs start at -1, so an unassigned provider reads as -1 rather than 0;
        /// other ints such as ItemID still start at 0.
        /// </summary>
        public ChargeRaw()
        {
            RendProvID = -1;
            ReferProvID = -1;
            TreatProvID = -1;
        }
        public int ID { get; set; }
        public int ClmInvID { get; set; }
        public DateTime EntryDate { get; set; }
        public int FacilityID { get; set; }
        public int BillTypeID { get; set; }
        public int BillToID { get; set; }
        public int StatusID { get; set; }
        public bool Hold { get; set; }
        public DateTime ChargeDate { get; set; }
        public int ClmID { get; set; }
        public int Rank { get; set; }
        public int TreatProvID { get; set; }     // rendering provider
        public int RendProvID { get; set; }      // performing
        public int ReferProvID { get; set; }     // ordering
        public int ItemID { get; set; }
        public string CPTCode { get; set; }
        public string ChargeDesc { get; set; }
        public int Units { get; set; }
        public decimal UnitPrice { get; set; }
        public decimal ExpPrice { get; set; }
        public string Mod1 { get; set; }
        public string Mod2 { get; set; }
        public string Mod3 { get; set; }
        public string Mod4 { get; set; }
        public string LocalUse { get; set; }
        public bool EmployRelated { get; set; }

        /// <summary>
        /// VoidDate, VoidUser and VoidReason go with this flag. VoidDate is nullable, so an
        /// unvoided charge can leave it null.
        /// </summary>
        public bool Void { get; set; }
        public DateTime? VoidDate { get; set; }
        public string VoidUser { get; set; }
        public string VoidReason { get; set; }
        public bool OverrideCarrierBillType { get; set; }
        public string POS { get; set; }
        public bool Forwarded { get; set; }
        public DateTime? Onset { get; set; }
    }

}
