/*
 * Describes one fee schedule by ID, code and description, with flags and integer fields alongside.
 */
#region Using Directives


#endregion

namespace CydeVo.Model {
    public class FeeSched  {

        #region CONSTRUCTORS
        public FeeSched() {

        }
        /// <summary>
        /// Sets only the identifying fields. Locked, DMPO, StdCarePlan and the Items, Products,
        /// Services, FinCats and PatientFinCats values keep their defaults of false and 0 until
        /// assigned.
        /// </summary>
        public FeeSched(int id, string code, string description) {
            ID = id;
            Code = code;
            Description = description;
        }

        #endregion

        #region PROPERTIES [11]

        public int ID { get; set; }
        public string Code { get; set; }
        public string Description { get; set; }
        public bool Locked { get; set; }
        public int Items { get; set; }
        public int Products { get; set; }
        public int Services { get; set; }
        public int FinCats { get; set; }
        public int PatientFinCats { get; set; }
        public bool DMPO { get; set; }
        public bool StdCarePlan { get; set; }

        #endregion

    } 
}
