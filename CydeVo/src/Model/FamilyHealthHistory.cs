/*
 * Small records for health-history lookups, family history entries and patient surgeries. Each
 * constructor sets its string properties to empty so that new instances never hold null text.
 */
using System;


namespace CydeVo.Model
{
    public class HealthHistoryType
    {
        public HealthHistoryType() { Description = ""; SnomedCode = ""; }
        public int ID { get; set; }
        public string Description { get; set; }
        public string SnomedCode { get; set; }
        public bool AllowAll { get; set; }
    }
    public class FamilyHealthHistory
    {
        public FamilyHealthHistory() { Description = ""; Relation = ""; }
        public int ID { get; set; }
        public DateTime EntryDate { get; set; }
        public string Description { get; set; }
        public string Relation { get; set; }
        /// <summary>
        /// Present, NotPresent, Past and Unknown are independent bools, and nothing in this class
        /// stops more than one of them from being true.
        /// </summary>
        public bool Present { get; set; }
        public bool NotPresent { get; set; }
        public bool Past { get; set; }
        public bool Unknown { get; set; }
    }
    public class PatientSurgery
    {
        public PatientSurgery() { Name = ""; Value = ""; }
        /// <summary>
        /// The parameters share the property names, so this.Trauma and this.Other are needed to
        /// assign the properties rather than the parameters.
        /// </summary>
        public PatientSurgery(bool Trauma, bool Other) { 
            Name = ""; 
            Value = "";
            this.Trauma = Trauma;
            this.Other = Other;
        }
        public int ID { get; set; }
        public DateTime EntryDate { get; set; }
        public int PatientID { get; set; }
        public string Name { get; set; }
        public string Value { get; set; }
        public bool Trauma { get; set; }
        public bool Other { get; set; }
    }
}
