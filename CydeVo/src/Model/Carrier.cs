/*
 * Describes one insurance carrier: identity, address and contact strings, billing and claim-filing
 * settings, and a list of code/value settings. Both constructors first set every settable string
 * property to "" through reflection, and then apply the same fixed defaults. The second
 * constructor also takes the group, code, company and EDI setup. Cityline joins city, state and
 * zip for display.
 */
using System.Collections.Generic;

namespace CydeVo.Model
{
    public class Carrier
    {
        public Carrier() {
            // Reflection walks every public property, so a string property added later also starts
            // as "" without editing this loop. Properties without a setter, such as Cityline, are
            // skipped because SetValue would throw on them.
            foreach (var prop in this.GetType().GetProperties()) {
                if (prop.SetMethod == null) { continue; }
                // Matches on the type's short name, so only strings are touched; Settings, a List,
                // stays null.
                if (prop.PropertyType.Name == "String") {
                    prop.SetValue(this, "");
                }
            }
            // These defaults must come after the blanking loop, or ClaimFilingCode would be reset
            // to "".
            Active = true;
            CarrierTypeID = 4;
            InsuranceTypeID = 2;
            ClaimFilingCode = "CI";
            BillTypeID = 2;
            Sec_BillTypeID = 2;
        }

        public Carrier(int carrierGroupID, string code, string company, int ediSetupId)
        {
            // The same blanking loop as the parameterless constructor; the assignments below must
            // follow it, or Code, Company and ClaimFilingCode would be reset to "".
            foreach (var prop in this.GetType().GetProperties()) {
                if (prop.SetMethod == null) { continue; }
                if (prop.PropertyType.Name == "String") {
                    prop.SetValue(this, "");
                }
            }
            CarrierGroupID = carrierGroupID;
            Code = code;
            Company = company;
            Active = true;
            CarrierTypeID = 4;
            InsuranceTypeID = 2;
            ClaimFilingCode = "CI";
            BillTypeID = 2;
            Sec_BillTypeID = 2;
            EDISetupID = ediSetupId;
        }
        public int ID { get; set; }
        public bool Active { get; set; }
        public string Group { get; set; }
        public string Code { get; set; }
        public string Type { get; set; }
        public string Company { get; set; }
        public string Address { get; set; }
        public string Address2 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }
        public string Phone { get; set; }
        public string Fax { get; set; }
        public string Contact { get; set; }
        public int CarrierTypeID { get; set; }
        public int BillTypeID { get; set; }
        public int FeeSchedID { get; set; }
        public string PayerID { get; set; }
        public string CarrierCode { get; set; }
        public string ClaimFilingCode { get; set; }
        public bool HCFA4DigitYear { get; set; }
        public int OrderingProvID { get; set; }
        public int EDISetupID { get; set; }
        public int CarrierGroupID { get; set; }
        public int Sec_BillTypeID { get; set; }
        public int InsuranceTypeID { get; set; }
        public bool HCFA4DigitDOB { get; set; }
        public int SecEntityID { get; set; }
        public int RewardsProgramID { get; set; }
        public string Memo { get; set; }
        /// <summary>
        /// Computed on each read; with the constructor defaults, all three parts are "", which
        /// gives a comma followed by two spaces.
        /// </summary>
        public string Cityline => $"{City}, {State} {Zip}";
        public bool AlwaysIcd9 { get; set; }
        /// <summary>
        /// Neither constructor sets this, so it is null until assigned.
        /// </summary>
        public List<CodeAndValue> Settings { get; set; }
    }
}
