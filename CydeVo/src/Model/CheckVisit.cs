/*
 * Bundles a check ID, user and group-check flag with one patient row, its detail rows and its
 * adjustment reasons.
 */
using System.Collections.Generic;

namespace CydeVo.Model
{
    public class CheckVisit
    {
        /// <summary>
        /// Only the three scalars are set here; Patient, Detail and AdjReasons stay null until
        /// assigned.
        /// </summary>
        public CheckVisit(string user, int id, bool groupCheck)
        {
            User = user;
            ID = id;
            GroupCheck = groupCheck;
        }

        public string User { get; set; }
        public int ID { get; set; }
        public bool GroupCheck { get; set; }
        public CheckPatient Patient { get; set; }
        public List<CheckDetail> Detail { get; set; }
        public List<CheckDetailAdjReason> AdjReasons { get; set; }
    }
}
