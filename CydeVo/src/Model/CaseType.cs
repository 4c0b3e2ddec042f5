/*
 * Plain data holders for case groups, case types and case-type/financial-category tallies, with no
 * behaviour beyond construction. Only CaseType's two-argument constructor sets defaults. Every
 * other object starts with zeroed numbers, false flags and null strings until its properties are
 * assigned.
 */
#region Using Directives

using System;

#endregion

namespace CydeVo.Model {
    public class CaseGroup {
        public int ID { get; set; }
        public string Description { get; set; }
        public bool EHR { get; set; }
        public int StatSetID { get; set; }

    }
    public class CaseType {
        #region CONSTRUCTORS

        public CaseType() {

        }
        /// <summary>
        /// Builds a ready-to-save case type for a given group and financial category. Reflection
        /// blanks each public property whose type name is "String": Code, Description and Display
        /// now, and any string property added later. Active and NOCID then get fixed defaults.
        /// </summary>
        public CaseType(int caseGroupID, int finCatID) {
            foreach (var p in this.GetType().GetProperties()) {
                if (p.PropertyType.Name == "String") p.SetValue(this, "");
            }
            Active = true;
            // NOCID starts at 5 here, whereas the parameterless constructor leaves it at 0.
            NOCID = 5;
            CaseGroupID = caseGroupID;
            FinCatID = finCatID;
        }

        #endregion

        #region PROPERTIES [13]

        public int ID { get; set; }
        public int CaseGroupID { get; set; }
        public string Code { get; set; }
        public string Description { get; set; }
        public int TreatProvID { get; set; }
        public int RendProvID { get; set; }
        public int ReferProvID { get; set; }
        public int NOCID { get; set; }
        public bool IsDefault { get; set; }
        public bool AutoCreate { get; set; }
        public int FinCatID { get; set; }
        public bool Active { get; set; }
        public string Display { get; set; }

        #endregion

    } 

    public class CaseTypeFinCat {
        #region CONSTRUCTORS

        public CaseTypeFinCat() {
        }

        public CaseTypeFinCat(int case_type_id, string case_type, int fin_cat_id, string fin_cat, int count) {
            CaseTypeID = case_type_id;
            CaseType = case_type;
            FinCatID = fin_cat_id;
            FinCat = fin_cat;
            Count = count;
        }

        #endregion

        #region PROPERTIES [5]

        public int CaseTypeID { get; set; }
        public string CaseType { get; set; }
        public int FinCatID { get; set; }
        public string FinCat { get; set; }
        public int Count { get; set; }

        #endregion

    } 
}
