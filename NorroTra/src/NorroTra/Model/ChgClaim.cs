/*
 * Holds the data for one claim: case, financial category, facility, claim ID, up to twelve
 * diagnosis codes, provider IDs and a list of charge rows. It can be filled from a ChgViewModel by
 * copying every public property whose name matches one here.
 */
using ZendeTor;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace NorroTra.Model
{
    public class ChgClaim
    {
        public ChgClaim()
        {
        }
        public ChgClaim(ChgViewModel chg)
        {
            // Names match exactly and case-sensitively, and source properties with no counterpart
            // here are skipped. A same-named property of an incompatible type makes SetValue
            // throw.
            var props = chg.GetType().GetProperties();
            foreach (var p in props)
            {
                if (GetType().GetProperties().Where(a => a.Name == p.Name).Any())
                {
                    GetType().GetProperty(p.Name).SetValue(this, p.GetValue(chg));
                }
            }
        }
        public int PatientCaseID { get; set; }
        public int PatientFinCatID { get; set; }
        public int FacilityID { get; set; }
        public int ClmID { get; set; }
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
        public int ReferProvID { get; set; }
        public int RendProvID { get; set; }
        public string LocalUse { get; set; }
        public bool EmployRelated { get; set; }
        public int Count { get; set; }
        public int InvoiceID { get; set; }
        /// <summary>
        /// The copying constructor fills this only if the source has a property named ChargeList;
        /// otherwise it stays null.
        /// </summary>
        public List<ChgViewModel> ChargeList { get; set; }
    }
}
