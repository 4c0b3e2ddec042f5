/*
 * Data shapes for referral sources: single source records, a container for groups and sources,
 * per-source counts, and a recently used view that nests sources under group descriptions. Only
 * RefSource and the string properties of RefSourceRecent and RefSourceRecentGroup get non-null
 * defaults. Every List property starts null, so producers must assign the lists before consumers
 * enumerate them.
 */
#region Using Directives

using System;
using System.Collections.Generic;

#endregion

namespace CydeVo.Model {
    public class RefSource {
        #region CONSTRUCTORS

        /// <summary>
        /// Blanks the three strings and leaves Active false, unlike the four-argument constructor.
        /// </summary>
        public RefSource() {
            Code = "";
            Description = "";
            GroupDescription = "";
        }

        /// <summary>
        /// Creates an active source in the given group. GroupDescription is blanked rather than
        /// looked up, so callers fill it in if they need the group's text. Locked stays false.
        /// </summary>
        public RefSource(int id, int groupId, string code, string description) {
            ID = id;
            RefSourceGroupID = groupId;
            Code = code;
            Description = description;
            Active = true;
            GroupDescription = "";
        }

        #endregion

        #region PROPERTIES

        public int ID { get; set; }
        public int RefSourceGroupID { get; set; }
        public string Code { get; set; }
        public string Description { get; set; }

        public bool Active { get; set; }
        public bool Locked { get; set; }
        public string GroupDescription { get; set; }

        #endregion
    }

    public class ReferralSources {
        #region CONSTRUCTORS

        public ReferralSources() { }

        #endregion

        #region PROPERTIES

        public List<RefSourceGroup> Groups { get; set; }
        public List<RefSource> Sources { get; set; }

        #endregion
    }

    /// <summary>
    /// Pairs a source ID and its group ID with a Count; all three start at 0.
    /// </summary>
    public class ReferralSourceCount {
        #region CONSTRUCTORS

        public ReferralSourceCount() { }

        #endregion

        #region PROPERTIES

        public int GroupID { get; set; }
        public int ID { get; set; }
        public int Count { get; set; }

        #endregion

    }

    public class RefSourceRecent {
        #region CONSTRUCTORS

        public RefSourceRecent() { }

        #endregion

        #region PROPERTIES

        public int GroupID { get; set; }
        public string RefSourceGroup { get; set; } = "";
        public int RefSourceID { get; set; }
        public string Code { get; set; } = "";
        public string RefSource { get; set; } = "";
        public int Count { get; set; }
        /// <summary>
        /// Defaults to DateTime.MinValue when never set, since it has no initializer.
        /// </summary>
        public DateTime LastUsed { get; set; }

        #endregion
    }

    public class RefSourceRecentGroup {
        #region CONSTRUCTORS

        public RefSourceRecentGroup() { }

        #endregion

        #region PROPERTIES

        public string Description { get; set; } = "";
        public List<RefSourceRecent> Sources { get; set; }

        #endregion
    }

    public class RefSourceRecentResult {
        #region CONSTRUCTORS

        public RefSourceRecentResult() { }

        #endregion

        #region PROPERTIES

        public List<RefSourceRecentGroup> Groupings { get; set; }
        public List<RefSourceRecent> AllRecent { get; set; }

        #endregion
    }
}
