/*
 * Plain data holders for per-visit findings: a dated history row per muscle group, per-visit left
 * and right findings, and region-keyed entries grouped under VisitExPalps. Every string property
 * starts as an empty string rather than null, so readers can use them without null checks unless a
 * caller assigns null.
 */
using System;
using System.Collections.Generic;

namespace CydeVo.Model
{
    public class AssessmentGoalHistoryPalp {
        public DateTime VisitDate { get; set; }
        public string MuscleGroup { get; set; } = "";
        public string Left { get; set; } = "";
        public string Right { get; set; } = "";
    }

    public class VisitPalp {
        public int Ordinal { get; set; }
        public string Name { get; set; } = "";
        public string Left { get; set; } = "";
        public string Right { get; set; } = "";
        public string Notes { get; set; } = "";
    }

    public class VisitExPalp {
        public int OrthoRegionID { get; set; }
        public string Name { get; set; } = "";
        public string Tenderness { get; set; } = "";
        public string TriggerPoints { get; set; } = "";
        public string Notes { get; set; } = "";
        public bool LeftRight { get; set; }
        public int Ordinal { get; set; }
    }

    /// <summary>
    /// Like VisitExPalp, but it has its own ID and no TriggerPoints field.
    /// </summary>
    public class VisitOtherPalp {
        public int OrthoRegionID { get; set; }
        public string Name { get; set; } = "";
        public string Tenderness { get; set; } = "";
        public string Notes { get; set; } = "";
        public bool LeftRight { get; set; }
        public int ID { get; set; }
        public int Ordinal { get; set; }
    }

    public class VisitExPalps {
        public int OrthoRegionID { get; set; }
        public List<VisitExPalp> ExPalps { get; set; }
        public List<VisitOtherPalp> OtherPalps { get; set; }
        /// <summary>
        /// Gives both lists an empty instance so callers can Add to a new object straight away; the
        /// public setters can still replace either list, including with null.
        /// </summary>
        public VisitExPalps () {
            ExPalps = new List<VisitExPalp> ();
            OtherPalps = new List<VisitOtherPalp> ();
        }
    }
}
