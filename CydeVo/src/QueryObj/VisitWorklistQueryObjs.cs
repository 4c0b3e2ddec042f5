/*
 * Request shapes for visit exam findings: observations, Ortho rows, MyoDermo entries, reflexes,
 * Sublux rows, Palp rows and Obs rows, plus a lookup of earlier tests. Many update and delete
 * requests address a row by VisitID plus Name. The list deletes take raw IDs instead, and the
 * clear requests take a visit, a region and a bool side.
 */
using System.Collections.Generic;

namespace CydeVo.QueryObj
{
    public class UpdateVisitObservationQueryObj
    {
        public int VisitID { get; set; }

        public string Name { get; set; }

        public string Value { get; set; }
    }

    public class DeleteVisitObservationQueryObj
    {
        public int VisitID { get; set; }

        public string Name { get; set; }
    }

    public class GetPreviousTestListQueryObj
    {
        public int PatientCaseID { get; set; }

        /// <summary>
        /// RefDate and Test are plain strings, and nothing here checks the date format or the test
        /// name.
        /// </summary>
        public string RefDate { get; set; }

        public string Test { get; set; }
    }

    public class DeleteVisitOrthoListQueryObj
    {
        public List<int> IDs { get; set; }
    }

    public class InsertVisitOrthoQueryObj
    {
        public int VisitID { get; set; }

        public int RegionID { get; set; }

        /// <summary>
        /// LeftRight and IsBilateral are independent bools, and nothing in this class stops both
        /// from being true.
        /// </summary>
        public bool LeftRight { get; set; }

        public bool IsBilateral { get; set; }

        public string Category { get; set; }

        public string Name { get; set; }

        public int PositionID { get; set; }

        /// <summary>
        /// WNL is an int while Left, Bilateral and Right are strings in this class.
        /// UpdateVisitReflexQueryObj, by contrast, types Left and Right as ints.
        /// </summary>
        public int WNL { get; set; }

        public string Left { get; set; }

        public string Bilateral { get; set; }

        public string Right { get; set; }

        public string Notes { get; set; }
    }

    public class UpdateVisitOrthoQueryObj
    {
        public int ID { get; set; }

        public int RegionID { get; set; }

        public string Name { get; set; }

        public int PositionID { get; set; }

        public int WNL { get; set; }

        public string Left { get; set; }

        public string Bilateral { get; set; }

        public string Right { get; set; }

        public string Notes { get; set; }
    }

    public class ClearVisitOrthoQueryObj
    {
        public int VisitID { get; set; }

        public int RegionID { get; set; }

        public bool LeftRight { get; set; }
    }

    public class InsertVisitMyoDermoQueryObj
    {
        public int VisitID { get; set; }

        public string Name { get; set; }

        public bool Dermo { get; set; }

        public string Left { get; set; }

        public string Right { get; set; }

        public string Notes { get; set; }
    }

    public class UpdateVisitReflexQueryObj
    {
        public int VisitID { get; set; }

        public string Name { get; set; }

        public int WNL { get; set; }

        public int Left { get; set; }

        public int Right { get; set; }

        public string Notes { get; set; }
    }

    public class DeleteVisitReflexQueryObj
    {
        public int VisitID { get; set; }

        public string Name { get; set; }
    }

    public class UpdateVisitSubluxQueryObj
    {
        public int VisitID { get; set; }

        /// <summary>
        /// Exs holds a single ExamSublux and List holds many. Both start null, and nothing in this
        /// class says which of them a caller fills.
        /// </summary>
        public CydeVo.Model.ExamSublux Exs { get; set; }

        public List<CydeVo.Model.ExamSublux> List { get; set; }
    }

    public class DeleteVisitSubluxQueryObj
    {
        public int VisitID { get; set; }

        public string Name { get; set; }
    }

    public class VisitNameQueryObj
    {
        public int VisitID { get; set; }

        /// <summary>
        /// Name starts as an empty string rather than null, unlike every other string property in
        /// these query classes, so an unset Name is still non-null.
        /// </summary>
        public string Name { get; set; } = "";
    }

    public class UpdateVisitPalpQueryObj
    {
        public int VisitID { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// Carries a bool LeftRight together with separate Left and Right strings, and nothing here
        /// keeps the three consistent.
        /// </summary>
        public bool LeftRight { get; set; }

        public string Left { get; set; }

        public string Right { get; set; }

        public string TriggerPoints { get; set; }

        public string Notes { get; set; }
    }

    public class UpdateVisitPalpNotesQueryObj
    {
        public int VisitID { get; set; }

        public string Name { get; set; }

        public string Notes { get; set; }
    }

    public class DeleteVisitPalpQueryObj
    {
        public int VisitID { get; set; }

        public string Name { get; set; }
    }

    public class DeleteVisitPalpListQueryObj
    {
        public List<int> IDs { get; set; }
    }

    /// <summary>
    /// Has the same shape as ClearVisitOrthoQueryObj: a visit, a region and a bool side.
    /// </summary>
    public class ClearVisitPalpQueryObj
    {
        public int VisitID { get; set; }

        public int RegionID { get; set; }

        public bool LeftRight { get; set; }
    }

    public class InsertVisitObsQueryObj
    {
        public int VisitID { get; set; }

        public string Name { get; set; }

        public string Value { get; set; }

        public string Locations { get; set; }

        public string Notes { get; set; }

        public int RegionID { get; set; }

        /// <summary>
        /// The Obs insert takes RegionID and LeftRight, while UpdateVisitObsNotesQueryObj addresses
        /// the row by ID alone.
        /// </summary>
        public bool LeftRight { get; set; }
    }

    public class UpdateVisitObsNotesQueryObj
    {
        public int ID { get; set; }

        public string Notes { get; set; }
    }
}
