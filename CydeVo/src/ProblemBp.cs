/*
 * ProblemBp gives callers a blocking interface over a ProblemService built from the caller's
 * UserAuth, covering a case's problem list, the problems recorded on each visit, and portal
 * problems. Most methods hand their arguments unchanged to the same-named service method inside
 * Task.Run and block on Result. UpdateProblemListFromVisitProblemList is the one that combines
 * several of these calls: it resolves, inserts and links problems, then pushes the visit's data to
 * the case. The object owns its service instance and disposes it in Dispose.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using CydeVo.Model;
using CydeVo.Service;

namespace CydeVo
{
    public class ProblemBp : IDisposable
    {
        /// <summary>
        /// Created once in the constructor and shared by every call on this instance; Dispose(bool)
        /// disposes it, so the instance should not be used after Dispose.
        /// </summary>
        private readonly ProblemService svc;

        /// <summary>
        /// The service is bound to this auth for the life of the object, so calls on one instance
        /// always use the same credentials.
        /// </summary>
        public ProblemBp(UserAuth auth)
        {
            svc = new ProblemService(auth);
        }

        //
        // Problem List
        //
        public List<Complaint> GetProblemList(int PatientCaseID, bool IncludeResolved)
        {
            // Task.Run moves the service call onto the thread pool, and Result blocks the calling
            // thread until it finishes. A failure therefore surfaces as an AggregateException, not
            // the service's own exception. The same pattern is used by every wrapper below.
            return Task.Run(() => svc.GetProblemList(PatientCaseID, IncludeResolved)).Result;
        }

        public List<CaseProblem> GetCaseProblemList(int PatientCaseID, bool IncludeResolved)
        {
            return Task.Run(() => svc.GetCaseProblemList(PatientCaseID, IncludeResolved)).Result;
        }

        public int GetProblemCount(int PatientCaseID)
        {
            return Task.Run(() => svc.GetProblemCount(PatientCaseID)).Result;
        }

        public List<ComplaintHistory> GetProblemHistoryList(int PatientCaseID)
        {
            return Task.Run(() => svc.GetProblemHistoryList(PatientCaseID)).Result;
        }

        /// <summary>
        /// Returns the id of the new problem. UpdateProblemListFromVisitProblemList stores it as
        /// the visit complaint's new ID and links the visit problem to it.
        /// </summary>
        public int InsertProblem(int PatientCaseID, int Rank, string Region, string Name, int PortalProblemID = 0)
        {
            return Task.Run(() => svc.InsertProblem(PatientCaseID, Rank, Region, Name, PortalProblemID)).Result;
        }

        public bool UpdateProblem(int ID, Complaint prob, bool OverrideHistory)
        {
            return Task.Run(() => svc.UpdateProblem(ID, prob, OverrideHistory)).Result;
        }

        public bool UpdateProblemRank(int ID, int Rank)
        {
            return Task.Run(() => svc.UpdateProblemRank(ID, Rank)).Result;
        }

        //
        // VisitProblem
        //

        public List<Complaint> GetVisitProblems(int VisitID)
        {
            return Task.Run(() => svc.GetVisitProblems(VisitID)).Result;
        }

        public List<Complaint> GetVisitProblemList(int PatientCaseID, DateTime VisitDate)
        {
            return Task.Run(() => svc.GetVisitProblemList(PatientCaseID, VisitDate)).Result;
        }

        public Complaint GetVisitProblem(int ID)
        {
            return Task.Run(() => svc.GetVisitProblem(ID)).Result;
        }

        public int InsertVisitProblem(int VisitID, int ProblemID, int Rank, String Region, String Name)
        {
            return Task.Run(() => svc.InsertVisitProblem(VisitID, ProblemID, Rank, Region, Name)).Result;
        }

        /// <summary>
        /// Passes the seventeen visit-problem fields positionally. The Complaint overload below
        /// reads the same fields in the same order, so a change to one must be mirrored in the
        /// other.
        /// </summary>
        public bool UpdateVisitProblem(int ID, string Onset, int CurrentSeverity, int AvgSeverity, int BestSeverity, int WorstSeverity,
            string Frequency, string CompareLastVisit, string TreatmentResponse, int PercImproved, string Assessment,
            string Story, string Qualities, string Aggs, string Relief, string ModeOfOnset, string ModeOfOnsetDetail)
        {
            return Task.Run(() =>
                svc.UpdateVisitProblem(ID, Onset, CurrentSeverity, AvgSeverity, BestSeverity, WorstSeverity, Frequency,
                    CompareLastVisit, TreatmentResponse, PercImproved, Assessment, Story, Qualities, Aggs, Relief,
                    ModeOfOnset, ModeOfOnsetDetail)).Result;
        }

        /// <summary>
        /// Unpacks the Complaint's properties into the positional overload's argument order. A null
        /// c throws before any service call is made.
        /// </summary>
        public bool UpdateVisitProblem(Complaint c)
        {
            return Task.Run(() =>
                svc.UpdateVisitProblem(c.ID, c.Onset, c.CurrentSeverity, c.AvgSeverity, c.BestSeverity, c.WorstSeverity, c.Frequency,
                    c.CompareLastVisit, c.TreatmentResponse, c.PercImproved, c.Assessment, c.Story, c.Qualities, c.Aggs, c.Relief,
                    c.ModeOfOnset, c.ModeOfOnsetDetail)).Result;
        }

        /// <summary>
        /// Called with a visit's complaints. Unlinked complaints (ProblemID 0) become new case
        /// problems, and open problems at the same location are first marked resolved on VisitDate.
        /// UpdateProblemsFromVisit then runs once for the visit, even when the list is empty.
        /// Linked complaints are left as they are.
        /// </summary>
        public void UpdateProblemListFromVisitProblemList(int VisitID, int PatientCaseID, DateTime VisitDate, List<Complaint> VisitComplaints)
        {
            // get current problem list.  for all visit complaints without a linked problem,
            // resolve any problem with the same location, insert the complaint into the problem list and get id
            // link the current visit complaint to the new problem id

            var ProblemList = GetProblemList(PatientCaseID, false);

            foreach (var visitcomp in VisitComplaints)
            {
                // A ProblemID of 0 marks a visit complaint not yet tied to a case problem.
                // Complaints with any other value are skipped entirely.
                if (visitcomp.ProblemID == 0)
                {
                    // The location match ignores case through ToLower. Both locations must be
                    // non-null, or the comparison throws. Several open problems can share a
                    // location, and each of them is resolved.
                    foreach (var prob in ProblemList.Where(x => x.Location.ToLower() == visitcomp.Location.ToLower()))
                    {
                        // The visit date becomes the resolution date, not the current time.
                        UpdateProblemResolved(prob.ID, true, VisitDate);
                    }

                    // The visit problem's own id must be kept here, because the next line
                    // overwrites visitcomp.ID.
                    var CurrentVisitProblemID = visitcomp.ID;
                    // The new problem takes the complaint's Ordinal as its rank and its Location
                    // as its name, with no portal link. For example, a visit complaint with ID 57
                    // whose insert returns 12 has its ID changed to 12 in the caller's list, and
                    // visit problem 57 is then linked to problem 12.
                    visitcomp.ID = InsertProblem(PatientCaseID, visitcomp.Ordinal, visitcomp.Region, visitcomp.Location, 0);
                    // Links the visit problem, by its saved id, to the newly inserted problem id.
                    UpdateVisitProblemProblemID(CurrentVisitProblemID, visitcomp.ID); 
                }
            }
              
            // Runs only after every unlinked complaint has a problem, so the service sees the new
            // links. Its bool result is discarded.
            UpdateProblemsFromVisit(VisitID);
        }

        public bool UpdateProblemsFromVisit(int VisitID)
        {
            return Task.Run(() =>
                svc.UpdateProblemsFromVisit(VisitID)).Result;
        }

        public string GetProblemName(int ProblemID)
        {
            return Task.Run(() => svc.GetProblemName(ProblemID)).Result;
        }

        public bool ResolveProblem(int FacilityID, int PatientID, int PatientCaseID, string Name, DateTime DateResolved)
        {
            return Task.Run(() => svc.ResolveProblem(FacilityID, PatientID, PatientCaseID, Name, DateResolved)).Result;
        }
        
        public bool UnresolveProblem(int FacilityID, int PatientID, int PatientCaseID, string Name)
        {
            return Task.Run(() => svc.UnresolveProblem(FacilityID, PatientID, PatientCaseID, Name)).Result;
        }

        public List<string> UpdateProblemList(int FacilityID, int PatientID, int PatientCaseID, List<Complaint> Problems)
        {
            return Task.Run(() =>
                svc.UpdateProblemList(FacilityID, PatientID, PatientCaseID, Problems)).Result;
        }

        public Success UpdateProblemListFromVisit(int FacilityID, int VisitID)
        {
            return Task.Run(() =>
                svc.UpdateProblemListFromVisit(FacilityID, VisitID)).Result;
        }

        public List<Complaint> MergeComplaintsFromVisit(int SourceFacilityID, int SourceVisitID, int DestVisitID)
        {
            return Task.Run(() =>
                svc.MergeComplaintsFromVisit(SourceFacilityID, SourceVisitID, DestVisitID)).Result;
        }

        public bool UpdateVisitProblemProblemID(int ID, int ProblemID)
        {
            return Task.Run(() => svc.UpdateVisitProblemProblemID(ID, ProblemID)).Result;
        }

        /// <summary>
        /// Field and Value are forwarded as raw strings; which fields are accepted and how Value is
        /// converted is decided by the service.
        /// </summary>
        public bool UpdateVisitProblemField(int ID, string Field, string Value)
        {
            return Task.Run(() => svc.UpdateVisitProblemField(ID, Field, Value)).Result;
        }

        public bool ResetVisitProblemVas(int VisitID)
        {
            return Task.Run(() => svc.ResetVisitProblemVas(VisitID)).Result;
        }

        public bool UpdatePortalProblemField(int ID, string Field, string Value)
        {
            return Task.Run(() => svc.UpdatePortalProblemField(ID, Field, Value)).Result;
        }

        public bool UpdateProblemField(int ID, string Field, string Value)
        {
            return Task.Run(() => svc.UpdateProblemField(ID, Field, Value)).Result;
        }

        public bool DeleteVisitProblem(int ID)
        {
            return Task.Run(() => svc.DeleteVisitProblem(ID)).Result;
        }

        public bool ClearVisitProblems(int VisitID)
        {
            return Task.Run(() => svc.ClearVisitProblems(VisitID)).Result;
        }

        /// <summary>
        /// Destroy defaults to false and is passed straight through, so callers get the service's
        /// non-destroying delete unless they set it.
        /// </summary>
        public bool DeleteProblem(int ID, Boolean Destroy = false)
        {
            return Task.Run(() => svc.DeleteProblem(ID, Destroy)).Result;
        }

        public List<DateAndText> GetVisitStories(int PatientCaseID)
        {
            return Task.Run(() => svc.GetVisitStories(PatientCaseID)).Result;
        }

        //
        // PortalProblem
        //

        public int InsertPortalProblem(int PortalID, int Ordinal, string Region, string Name)
        {
            return Task.Run(() => svc.InsertPortalProblem(PortalID, Ordinal, Region, Name)).Result;
        }


        public bool UpdatePortalProblem(Complaint p)
        {
            return Task.Run(() => svc.UpdatePortalProblem(p)).Result;
        }


        public bool DeletePortalProblem(int ID, string User)
        {
            return Task.Run(() => svc.DeletePortalProblem(ID, User)).Result;
        }

        public bool UpdatePortalProblemPrimary(int ID, int PortalID)
        {
            return Task.Run(() => svc.UpdatePortalProblemPrimary(ID, PortalID)).Result;
        }

        public bool UpdateVisitProblemResolved(int ID, bool Resolved, DateTime DateResolved)
        {
            return Task.Run(() => svc.UpdateVisitProblemResolved(ID, Resolved, DateResolved)).Result;
        }
        public bool UpdateProblemResolved(int ID, bool Resolved, DateTime DateResolved)
        {
            return Task.Run(() => svc.UpdateProblemResolved(ID, Resolved, DateResolved)).Result;
        }

        /// <summary>
        /// Copies problems from a source id into a case for the given visit date. The overload
        /// below copies an explicit list of problem ids instead.
        /// </summary>
        public bool CopyProblems(int SourceID, int PatientCaseID, DateTime VisitDate)
        {
            return Task.Run(() => svc.CopyProblems(SourceID, PatientCaseID, VisitDate)).Result;
        }

        public bool CopyProblems(int PatientCaseID, List<int> ProblemIDs)
        {
            return Task.Run(() => svc.CopyProblems(PatientCaseID, ProblemIDs)).Result;
        }

        public List<Complaint> GetPortalProblemList(int PortalID)
        {
            return Task.Run(() => svc.GetPortalProblemList(PortalID)).Result;
        }

        /// <summary>
        /// Fetches the whole problem list for the portal and scans it in order. It returns the
        /// first problem whose ID matches, or null when none does, including when the list is
        /// empty. The single-argument overload below looks up one problem directly by id.
        /// </summary>
        public Complaint GetPortalProblem(int PortalID, int ProblemID)
        {
            foreach (var p in GetPortalProblemList(PortalID))
            {
                if (p.ID == ProblemID)
                {
                    return p;
                }
            }

            return null;
        }


        public Complaint GetPortalProblem(int ID)
        {
            return Task.Run(() => svc.GetPortalProblem(ID)).Result;
        }


        public bool SavePortalProblemsToCase(int PortalID,  int PatientCaseID, DateTime VisitDate)
        {
            return Task.Run(() => svc.SavePortalProblemsToCase(PortalID, PatientCaseID, VisitDate)).Result;
        }

        public bool InsertVisitProblemsFromPortal(int VisitID, int PortalID)
        {
            return Task.Run(() => svc.InsertVisitProblemsFromPortal(VisitID, PortalID)).Result;
        }

        /// <summary>
        /// The three flags are forwarded as given. InsertVisitProblemFromCase below takes the same
        /// flags for a single problem id.
        /// </summary>
        public bool InsertVisitProblemsFromCase(int VisitID, bool InitialVisit, bool IncludeComplaintDetails, bool IncludeComplaintStory)
        {
            return Task.Run(() => svc.InsertVisitProblemsFromCase(VisitID, InitialVisit, IncludeComplaintDetails, IncludeComplaintStory)).Result;
        }

        public bool InsertVisitProblemFromCase(int ProblemID, int VisitID, bool InitialVisit, bool IncludeComplaintDetails, bool IncludeComplaintStory)
        {
            return Task.Run(() => svc.InsertVisitProblemFromCase(ProblemID, VisitID, InitialVisit, IncludeComplaintDetails, IncludeComplaintStory)).Result;
        }

        public bool SetVisitProblemPrimary(int ID)
        {
            return Task.Run(() => svc.SetVisitProblemPrimary(ID)).Result;
        }

        public string GetVisitProblemContext(int VisitID)
        {
            return Task.Run(() => svc.GetVisitProblemContext(VisitID)).Result;
        }

        public string GetPortalProblemContext(int PortalID)
        {
            return Task.Run(() => svc.GetPortalProblemContext(PortalID)).Result;
        }

        /// <summary>
        /// Disposes managed resources through the virtual overload, then asks the runtime to skip
        /// finalization for this object.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Subclasses override this to release their own resources. The disposing flag separates a
        /// Dispose call (true) from finalization (false).
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The service is only touched when disposing is true. No disposed flag is kept, so
                // each further Dispose call reaches svc.Dispose again.
                svc?.Dispose();
            }
        }
    }
}
