/*
 * Parameter holders for problem list operations at three levels: problems on a patient case,
 * problems recorded on a visit, and problems tied to a portal record. Each class carries only the
 * keys and values one operation needs, mostly an integer ID plus the changed fields. Some updates
 * pass a whole Complaint model instead of separate fields, and the generic field updates name the
 * field in Field and send its new text in Value. Copy and insert-from classes link a source record
 * to a destination visit or case.
 */
using CydeVo.Model;
using System;
using System.Collections.Generic;

namespace CydeVo.QueryObj
{
    public class GetProblemListQueryObj
    {
        public int PatientCaseID { get; set; }
        /// <summary>
        /// Left unset, IncludeResolved is false.
        /// </summary>
        public bool IncludeResolved { get; set; }
    }

    public class InsertProblemQueryObj
    {
        public int PatientCaseID { get; set; }
        /// <summary>
        /// Rank is a plain integer with no range check here; PortalProblemID is 0 when not set.
        /// </summary>
        public int Rank { get; set; }
        public string Region { get; set; }
        public string Name { get; set; }
        public int PortalProblemID { get; set; }
    }

    public class UpdateProblemQueryObj
    {
        public int ID { get; set; }
        /// <summary>
        /// Prob carries the whole Complaint model, and OverrideHistory is a separate flag sent with
        /// it.
        /// </summary>
        public Complaint Prob { get; set; }
        public bool OverrideHistory { get; set; }
    }

    public class UpdateProblemRankQueryObj
    {
        public int ID { get; set; }
        public int Rank { get; set; }
    }

    public class GetVisitProblemListQueryObj
    {
        public int PatientCaseID { get; set; }
        /// <summary>
        /// VisitDate is a DateTime, so a time of day travels with the date.
        /// </summary>
        public DateTime VisitDate { get; set; }
    }

    public class InsertVisitProblemQueryObj
    {
        /// <summary>
        /// The visit problem is linked to both a visit and a case-level ProblemID.
        /// </summary>
        public int VisitID { get; set; }
        public int ProblemID { get; set; }
        public int Rank { get; set; }
        public string Region { get; set; }
        public string Name { get; set; }
    }

    public class UpdateVisitProblemQueryObj
    {
        public int ID { get; set; }
        /// <summary>
        /// Onset, Frequency and the other narrative fields are free text. The four severity fields
        /// and PercImproved are integers with no bounds checked here.
        /// </summary>
        public string Onset { get; set; }
        public int CurrentSeverity { get; set; }
        public int AvgSeverity { get; set; }
        public int BestSeverity { get; set; }
        public int WorstSeverity { get; set; }
        public string Frequency { get; set; }
        public string CompareLastVisit { get; set; }
        public string TreatmentResponse { get; set; }
        public int PercImproved { get; set; }
        public string Assessment { get; set; }
        public string Story { get; set; }
        public string Qualities { get; set; }
        public string Aggs { get; set; }
        public string Relief { get; set; }
        public string ModeOfOnset { get; set; }
        public string ModeOfOnsetDetail { get; set; }
    }

    public class ResolveProblemQueryObj
    {
        public int FacilityID { get; set; }
        public int PatientID { get; set; }
        public int PatientCaseID { get; set; }
        /// <summary>
        /// Name starts as an empty string, so it is not null unless a caller sets it to null.
        /// </summary>
        public string Name { get; set; } = "";
        /// <summary>
        /// Nullable, so the resolve date can be left out; unset, it is null rather than
        /// DateTime.MinValue.
        /// </summary>
        public DateTime? DateResolved { get; set; }
    }

    public class UpdateProblemListQueryObj
    {
        public int FacilityID { get; set; }
        public int PatientID { get; set; }
        public int PatientCaseID { get; set; }
        /// <summary>
        /// Problems carries the full list of Complaint models for one case; a null list and an
        /// empty list are distinct values.
        /// </summary>
        public List<Complaint> Problems { get; set; }
    }

    public class FacilityVisitQueryObj
    {
        public int FacilityID { get; set; }
        public int VisitID { get; set; }
    }

    public class MergeComplaintsFromVisitQueryObj
    {
        /// <summary>
        /// Only the source visit carries a facility ID; the destination is named by visit ID alone.
        /// </summary>
        public int SourceFacilityID { get; set; }
        public int SourceVisitID { get; set; }
        public int DestVisitID { get; set; }
    }

    public class UpdateVisitProblemProblemIDQueryObj
    {
        /// <summary>
        /// Relinks one visit problem row to a different ProblemID.
        /// </summary>
        public int ID { get; set; }
        public int ProblemID { get; set; }
    }

    /// <summary>
    /// The three field-update classes share this ID, Field and Value shape, for visit, portal and
    /// case problems in turn; Value is always a string.
    /// </summary>
    public class UpdateVisitProblemFieldQueryObj
    {
        public int ID { get; set; }
        public string Field { get; set; }
        public string Value { get; set; }
    }    

    public class UpdatePortalProblemFieldQueryObj
    {       
        public int ID { get; set; }
        public string Field { get; set; }
        public string Value { get; set; }
    }

    public class UpdateProblemFieldQueryObj
    {        
        public int ID { get; set; }
        public string Field { get; set; }
        public string Value { get; set; }
    }

    public class DeleteProblemQueryObj
    {           
        public int ID { get; set; }
        /// <summary>
        /// Destroy is a separate flag beside the ID and defaults to false.
        /// </summary>
        public bool Destroy { get; set; }
    }

    public class InsertPortalProblemQueryObj
    {
        /// <summary>
        /// PortalID groups the problem under a portal record, and Ordinal orders it there.
        /// </summary>
        public int PortalID { get; set; }
        public int Ordinal { get; set; }
        public string Region { get; set; }
        public string Name { get; set; }
    }

    public class UpdatePortalProblemQueryObj
    {        
        /// <summary>
        /// This class has no separate ID; everything is carried in the Complaint model P.
        /// </summary>
        public Complaint P { get; set; }
    }

    public class DeletePortalProblemQueryObj
    {           
        public int ID { get; set; }
        /// <summary>
        /// Delete here also records a user name, unlike DeleteProblemQueryObj.
        /// </summary>
        public string User { get; set; }
    }

    public class UpdatePortalProblemPrimaryQueryObj
    {        
        public int ID { get; set; }
        /// <summary>
        /// Pairs a problem ID with the PortalID it is marked primary for.
        /// </summary>
        public int PortalID { get; set; }
    }    

    public class UpdateVisitProblemResolvedQueryObj
    {        
        public int ID { get; set; }
        public bool Resolved { get; set; }
        /// <summary>
        /// DateResolved is non-nullable here, unlike in ResolveProblemQueryObj, so an unset value
        /// is DateTime.MinValue.
        /// </summary>
        public DateTime DateResolved { get; set; }
    }

    public class UpdateProblemResolvedQueryObj
    {        
        public int ID { get; set; }
        public bool Resolved { get; set; }
        public DateTime DateResolved { get; set; }
    }

    public class CopyProblemsQueryObj
    {        
        public int SourceID { get; set; }
        public int PatientCaseID { get; set; }
        public DateTime VisitDate { get; set; }
        /// <summary>
        /// ProblemIDs names the problems to copy, alongside a source ID, a target case and a visit
        /// date.
        /// </summary>
        public List<int> ProblemIDs { get; set; }        
    }

    public class InsertVisitProblemsFromPortalQueryObj
    {        
        public int VisitID { get; set; }
        /// <summary>
        /// Pairs a visit with a portal record to fill the visit's problems from.
        /// </summary>
        public int PortalID { get; set; }        
    }

    /// <summary>
    /// Fills a visit from case problems in one call; three flags cover initial-visit handling and
    /// whether complaint details and story are included.
    /// </summary>
    public class InsertVisitProblemsFromCaseQueryObj
    {        
        public int VisitID { get; set; }
        public bool InitialVisit { get; set; }
        public bool IncludeComplaintDetails { get; set; }
        public bool IncludeComplaintStory { get; set; }
    }

    /// <summary>
    /// Same flags as the class above, but for one ProblemID rather than by visit alone.
    /// </summary>
    public class InsertVisitProblemFromCaseQueryObj
    {        
        public int ProblemID { get; set; }
        public int VisitID { get; set; }
        public bool InitialVisit { get; set; }
        public bool IncludeComplaintDetails { get; set; }
        public bool IncludeComplaintStory { get; set; }        
    }

    /// <summary>
    /// General pair of an integer ID and a user name, for operations that need only these two
    /// values.
    /// </summary>
    public class IdAndUserQueryObj
    {        
        public int ID { get; set; }
        public string User { get; set; }
    }
}
