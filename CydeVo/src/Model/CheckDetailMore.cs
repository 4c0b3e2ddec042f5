/*
 * Extended detail row holding every CheckDetail field plus FacilityID, RespParty and the Cpt,
 * PmtPerc, PercPay, HasSec and Sec-prefixed values. Its CarrierCharge constructor fills it by
 * reflection, matching property names while ignoring case, then stamps the carrier ID passed in.
 * CheckDetail and GroupCheckDetail each have a constructor that copies from this type.
 */
using System;
using System.Linq;

namespace CydeVo.Model
{
    public class CheckDetailMore
    {
        public CheckDetailMore()
        {
        }

        /// <summary>
        /// chg must not be null, because the GetType call on it throws NullReferenceException. Each
        /// matched CarrierCharge property must have a type assignable to its target, or SetValue
        /// throws ArgumentException part-way through and the copies made before it stay in place.
        /// </summary>
        public CheckDetailMore(CarrierCharge chg, int carrierId)
        {
            // The first pass sets every settable property whose type name is String to an empty
            // string, so string fields with no match on chg read as empty rather than null.
            foreach (var p in GetType().GetProperties().Where(x => x.SetMethod != null))
            {
                if (p.PropertyType.Name == "String")
                {
                    p.SetValue(this, "");
                }
            }

            // The second pass compares each chg property with each property here by lower-cased
            // name, so a source named CptCode lands in CPTCode. With n source and m target
            // properties, that is n times m comparisons per construction. A match copies the value
            // as is, so a null string from chg replaces the empty string set above. Source
            // properties with no match are ignored, and unmatched targets keep their blank or
            // default value.
            foreach (var p in chg.GetType().GetProperties())
            {
                foreach (var t in GetType().GetProperties())
                {
                    if (t.Name.ToLower() == p.Name.ToLower())
                    {
                        t.SetValue(this, p.GetValue(chg));
                    }
                }
            }

            // Assigned after the copy so that the argument overrides any CarrierID value chg
            // carries.
            CarrierID = carrierId;
        }

        public DateTime EntryDate { get; set; }
        public string User { get; set; }

        public int CheckID { get; set; }
        public int GroupCheckID { get; set; }
        public int CarrierID { get; set; }
        public int ChargeID { get; set; }
        public int InvoiceID { get; set; }
        public int FacilityID { get; set; }
        public int PatientID { get; set; }
        public DateTime ChargeDate { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string AcctNo { get; set; }
        public int ItemID { get; set; }
        public string CPTCode { get; set; }
        public string Mod1 { get; set; }
        public string Mod2 { get; set; }
        public string Mod3 { get; set; }
        public string Mod4 { get; set; }
        public int Units { get; set; }
        public decimal UnitPrice { get; set; }
        public decimal Total { get; set; }
        public decimal Balance { get; set; }
        public decimal Allowed { get; set; }
        public decimal Disallowed { get; set; }
        public decimal Amount { get; set; }
        public decimal Deductible { get; set; }
        public decimal Coins { get; set; }
        public decimal Adjust { get; set; }
        public decimal WriteOff { get; set; }
        public decimal PatResp { get; set; }
        public int PmtID { get; set; }
        public int AdjID { get; set; }
        public int WriteOffID { get; set; }
        public decimal PrevPaid { get; set; }
        public decimal PrevAdj { get; set; }
        public decimal PrevWO { get; set; }
        public decimal PriPmt { get; set; }
        public decimal SecPmt { get; set; }
        public decimal Expected { get; set; }
        public int StatusID { get; set; }
        public int BillToID { get; set; }
        public bool Hold { get; set; }
        public int PmtMethodID { get; set; }
        public int AdjMethodID { get; set; }
        public int WOMethodID { get; set; }
        public int Rank { get; set; }
        public bool Distrib { get; set; }
        public string PmtNotes { get; set; }
        public string AdjNotes { get; set; }
        public int AdjReasonID { get; set; }
        public string WONotes { get; set; }
        public int WOReasonID { get; set; }
        public decimal Interest { get; set; }
        public int IntChargeID { get; set; }
        public int CurrentBillTypeID { get; set; }
        public int NewBillTypeID { get; set; }
        public string Memo { get; set; }
        public bool AutoForward { get; set; }
        public int RespParty { get; set; }
        public int NewBillToID { get; set; }
        public int NewStatusID { get; set; }
        public bool NewHold { get; set; }
        public int PriCarrID { get; set; }
        public int SecCarrID { get; set; }
        public bool Forwarded { get; set; }

        /// <summary>
        /// These Cpt and Sec values are filled only by the reflection copy or by callers.
        /// CheckDetail and GroupCheckDetail have no matching properties, so converting to either
        /// drops them.
        /// </summary>
        public decimal CptAllow { get; set; }
        public decimal CptAmount { get; set; }
        public decimal CptAdjust { get; set; }
        public decimal PmtPerc { get; set; }
        public decimal PercPay { get; set; }
        public bool HasSec { get; set; }
        public decimal SecCptAllow { get; set; }
        public decimal SecCptAmount { get; set; }
        public decimal SecCptAdjust { get; set; }
        public decimal SecPmtPerc { get; set; }
        public decimal SecPercPay { get; set; }
    }
}
