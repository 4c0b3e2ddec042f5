/*
 * Holds one pending charge row, flattened with its case, charge group, item, pricing, modifier,
 * diagnosis and carrier fields. The object constructor copies every public property whose name
 * matches exactly from any source object, then derives Mods from the four modifier fields.
 */
using ZendeTor;
using System;
using System.Linq;
using System.Reflection;

namespace NorroTra.Model
{
    public class PendingChargeViewModel
    {
        public PendingChargeViewModel() { }
        public PendingChargeViewModel(object obj)
        {
            // Names match case-sensitively, and unmatched source properties are skipped. A
            // same-named property of an incompatible type makes SetValue throw, and a null obj
            // throws before any copy.
            var props = obj.GetType().GetProperties();
            foreach (var p in props)
            {
                if (GetType().GetProperties().Where(a => a.Name == p.Name).Any())
                {
                    GetType().GetProperty(p.Name).SetValue(this, p.GetValue(obj));
                }
            }
            // Runs after the copy so it sees the copied Mod1 to Mod4, and it replaces any Mods
            // value the source supplied.
            Mods = Formatting.GetMods(Mod1, Mod2, Mod3, Mod4);
        }
        /// <summary>
        /// Only the object constructor sets this. The parameterless constructor leaves it null, and
        /// later changes to Mod1 to Mod4 do not update it.
        /// </summary>
        public string Mods { get; set; }
        //Case
        public int PatientCaseID { get; set; }
        public string CaseType { get; set; }
        public string FinCat { get; set; }
        public string CaseDesc { get; set; }
        //ChargeGroup
        public int ChargeGroupID { get; set; }
        public int TreatProvID { get; set; }
        public int RendProvID { get; set; }
        public int ReferProvID { get; set; }
        //Charge
        public int Ordinal { get; set; }
        public int ItemID { get; set; }
        public string Item { get; set; }
        public int ItemTypeID { get; set; }
        public string CptCode { get; set; }
        public string Description { get; set; }
        public int Units { get; set; }
        public decimal UnitPrice { get; set; }
        public decimal ExpPrice { get; set; }
        public decimal Subtotal { get; set; }
        public int TaxID { get; set; }
        public decimal TaxRate { get; set; }
        public string Mod1 { get; set; }
        public string Mod2 { get; set; }
        public string Mod3 { get; set; }
        public string Mod4 { get; set; }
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
        public DateTime? Onset { get; set; }
        public int PatientFinCatID { get; set; }
        public int FeeSchedID { get; set; }
        public int FacilityID { get; set; }
        public bool EmployRelated { get; set; }
        public string POS { get; set; }
        public int PatientInsID { get; set; }
        public int CarrierID { get; set; }
        public string Carrier { get; set; }
        public string LocalUse { get; set; }
        public bool CanEditPrice { get; set; }
        public bool CanEditDesc { get; set; }
    }
}
