/*
 * Parameter objects for the Oat features: the work list, questions and their answers,
 * problem-level Oat records tied to a visit date, region assignments, prompts, and a parallel set
 * for portal problems. Each class only carries values. Several come in pairs where one shape adds
 * scoring fields to another, as InsertProblemOatQuestionWithScoreQueryObj adds Review, Goal and
 * Score to InsertProblemOatQuestionQueryObj. System is imported for DateTime, a value type, so a
 * VisitDate or similar field that a caller never sets reads as DateTime.MinValue rather than null.
 */
using System;

namespace CydeVo.QueryObj
{
    public class GetOatWorkListQueryObj
    {
        public bool IsDiff { get; set; }
    }

    public class GetOatAnswerListForQuestionQueryObj
    {
        public int OatID { get; set; }

        public int OatQuestionID { get; set; }
    }

    public class InsertProblemOatQuestionQueryObj
    {
        public int ProblemOatID { get; set; }

        public string Question { get; set; }

        public string Answer { get; set; }
    }

    public class GetProblemOatListQueryObj
    {
        public int ProblemID { get; set; }

        public int OatID { get; set; }
    }

    public class UpdateProblemOatIDQueryObj
    {
        public int ProblemID { get; set; }

        public int OatID { get; set; }
    }

    public class UpdateProblemOatScoreQueryObj
    {
        public int ProblemOatID { get; set; }

        public int Score { get; set; }
    }

    public class UpdateProblemOatScoreForVisitQueryObj
    {
        public int ProblemID { get; set; }

        /// <summary>
        /// Unlike UpdateProblemOatScoreQueryObj, which carries a single ProblemOatID next to the
        /// Score, this shape carries ProblemID, VisitDate and OatID alongside it.
        /// </summary>
        public DateTime VisitDate { get; set; }

        public int OatID { get; set; }

        public int Score { get; set; }
    }

    public class VisitQueryObj
    {
        public int PatientCaseID { get; set; }

        public DateTime VisitDate { get; set; }
    }

    public class UpdateProblemOatVisitDateQueryObj
    {
        public int PatientCaseID { get; set; }

        /// <summary>
        /// Both dates are non-nullable, so neither can be sent as empty; left unset, either one
        /// reads as DateTime.MinValue.
        /// </summary>
        public DateTime OldVisitDate { get; set; }

        public DateTime NewVisitDate { get; set; }
    }

    public class UpdateRegionOatQueryObj
    {
        public int RegionID { get; set; }

        public int OatID { get; set; }
    }

    public class UpdateOatPromptQueryObj
    {
        public int ID { get; set; }

        public string Prompt { get; set; }
    }

    public class InsertOatAnswerQueryObj
    {
        public int OatQuestionID { get; set; }

        public int Ordinal { get; set; }

        public int Score { get; set; }

        public string Description { get; set; }

        public string Review { get; set; }

        public string Goal { get; set; }
    }

    public class UpdateOatAnswerQueryObj
    {
        /// <summary>
        /// Same fields as InsertOatAnswerQueryObj, except that the answer's own ID takes the place
        /// of OatQuestionID.
        /// </summary>
        public int ID { get; set; }

        public int Ordinal { get; set; }

        public int Score { get; set; }

        public string Description { get; set; }

        public string Review { get; set; }

        public string Goal { get; set; }
    }

    public class InsertOatQuestionQueryObj
    {
        public int OatID { get; set; }

        public int Ordinal { get; set; }

        public string Description { get; set; }
    }

    public class GetOatProgressQuestionListQueryObj
    {
        public int PatientCaseID { get; set; }

        public DateTime VisitDate { get; set; }
    }

    public class GetOatProgressListQueryObj
    {
        public int PatientCaseID { get; set; }

        public int ProblemID { get; set; }

        public int OatID { get; set; }

        public DateTime VisitDate { get; set; }
    }

    public class UpdateOatQuestionQueryObj
    {
        /// <summary>
        /// Mirrors InsertOatQuestionQueryObj with ID in place of OatID.
        /// </summary>
        public int ID { get; set; }

        public int Ordinal { get; set; }

        public string Description { get; set; }
    }

    public class InsertProblemOatWithScoreQueryObj
    {
        public int ProblemID { get; set; }

        public DateTime VisitDate { get; set; }

        public int OatID { get; set; }

        public int Score { get; set; }
    }

    public class InsertProblemOatQueryObj
    {
        /// <summary>
        /// Differs from InsertProblemOatWithScoreQueryObj only in carrying a bool Progress flag
        /// instead of an int Score.
        /// </summary>
        public int ProblemID { get; set; }

        public DateTime VisitDate { get; set; }

        public int OatID { get; set; }

        public bool Progress { get; set; }
    }

    public class DeleteProblemOatQueryObj
    {
        /// <summary>
        /// The only shape in this file that carries a User string; its other three fields are those
        /// of InsertProblemOatQueryObj without Progress.
        /// </summary>
        public string User { get; set; }

        public int ProblemID { get; set; }

        public DateTime VisitDate { get; set; }

        public int OatID { get; set; }
    }

    public class InsertProblemOatQuestionWithScoreQueryObj
    {
        public int ProblemOatID { get; set; }

        public string Question { get; set; }

        public string Answer { get; set; }

        public string Review { get; set; }

        public string Goal { get; set; }

        public int Score { get; set; }
    }

    public class UpdatePortalProblemOatIDQueryObj
    {
        public int ID { get; set; }

        public int OatID { get; set; }
    }

    public class GetPortalOatByRegionQueryObj
    {
        /// <summary>
        /// Region is a string here, whereas UpdateRegionOatQueryObj carries a numeric RegionID.
        /// </summary>
        public string Region { get; set; }
    }

    public class GetPortalProblemOatListQueryObj
    {
        public int PortalProblemID { get; set; }

        public int OatID { get; set; }
    }

    public class UpdatePortalProblemOatWithScoreQueryObj
    {
        /// <summary>
        /// Adds Review, Goal and Score to the four fields that UpdatePortalProblemOatQueryObj
        /// carries.
        /// </summary>
        public int PortalProblemID { get; set; }

        public int OatID { get; set; }

        public string Question { get; set; }

        public string Answer { get; set; }

        public string Review { get; set; }

        public string Goal { get; set; }

        public int Score { get; set; }
    }

    public class UpdatePortalProblemOatQueryObj
    {
        public int PortalProblemID { get; set; }

        public int OatID { get; set; }

        public string Question { get; set; }

        public string Answer { get; set; }
    }

    public class DeletePortalProblemOatQueryObj
    {
        /// <summary>
        /// DeletePortalProblemOatQueryObj and UndeletePortalProblemOatQueryObj carry the same
        /// PortalProblemID and OatID pair, so the values of one can be copied field for field into
        /// the other.
        /// </summary>
        public int PortalProblemID { get; set; }

        public int OatID { get; set; }
    }

    public class UndeletePortalProblemOatQueryObj
    {
        public int PortalProblemID { get; set; }

        public int OatID { get; set; }
    }
}
