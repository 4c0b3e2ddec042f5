/*
 * Carries the arguments for visit Rom and Hsms queries, keyed by VisitID or by PatientCaseID.
 * InsertVisitRomQueryObj sends Joint, Test, Rotation, Result, Pain, Weakness and Notes as text,
 * alongside an int Degree and a bool JointPlay. GetVisitRomListByJointQueryObj pairs a VisitID
 * with Joint text.
 */
using System.Collections.Generic;
using CydeVo.Model;

namespace CydeVo.QueryObj
{
    public class InsertVisitRomQueryObj
    {
        public int VisitID { get; set; }
        public string Joint { get; set; }
        public string Test { get; set; }
        public string Rotation { get; set; }
        public string Result { get; set; }
        public string Pain { get; set; }
        public string Weakness { get; set; }
        public int Degree { get; set; }
        public bool JointPlay { get; set; }
        public string Notes { get; set; }
    }

    public class GetVisitRomListByJointQueryObj
    {
        public int VisitID { get; set; }
        public string Joint { get; set; }
    }

    /// <summary>
    /// Holds a single ExamHsms and a list of them next to the visit id. Both default to null, and
    /// nothing here requires either to be set.
    /// </summary>
    public class UpdateVisitHsmsQueryObj
    {
        public int VisitID { get; set; }
        public ExamHsms Obs { get; set; }
        public List<ExamHsms> ObsList { get; set; }
    }

    public class UpdateVisitHsmsNotesQueryObj
    {
        public int VisitID { get; set; }
        public string Test { get; set; }
        public string Observation { get; set; }
        public string Notes { get; set; }
    }

    /// <summary>
    /// RefDate is text, not a DateTime.
    /// </summary>
    public class GetLastHsmsVisitQueryObj
    {
        public int PatientCaseID { get; set; }
        public string RefDate { get; set; }
    }
}
