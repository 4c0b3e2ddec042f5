/*
 * Exposes the outcome animated test (OAT) operations of OatService as synchronous methods. Each
 * wrapper starts the matching service call with Task.Run and blocks on Result, so callers get
 * plain values and any failure reaches them wrapped in an AggregateException. One OatService,
 * built from the caller's UserAuth, is held for the object's whole lifetime and released by
 * Dispose, so nothing should be called after disposal. A few methods add local logic on top of the
 * wrappers: the visit-based question lookup chains two service calls, the portal-row overload
 * converts rows in memory without calling the service, and the prompt and description lookups scan
 * the full OAT list.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

using CydeVo.Model;
using CydeVo.Service;

// BUSINESS support the personalization of outcome animated tests (OATs)

namespace CydeVo
{
    public class OatBp : IDisposable
    {
        /// <summary>
        /// Owned by this instance: it is created in the constructor, released in Dispose(bool), and
        /// never handed out to other code.
        /// </summary>
        private readonly OatService svc;
        /// <summary>
        /// Every wrapper below goes through the service built here, so all calls made through one
        /// instance use the same auth.
        /// </summary>
        public OatBp(UserAuth auth)
        {
            this.svc = new OatService(auth);
        }
        // oats
        public List<IdAndDesc> GetOatWorkList(bool IsDiff) => Task.Run(() => svc.GetOatWorkList(IsDiff)).Result;
        /// <summary>
        /// Each one-line wrapper works the same way: Task.Run queues the service call on the thread
        /// pool and Result blocks the calling thread until it finishes. If the service method is
        /// asynchronous, its continuations then run on the pool rather than on the caller's
        /// synchronization context.
        /// </summary>
        public List<OatAnswer> GetOatAnswerList() => Task.Run(() => svc.GetOatAnswerList()).Result;
        public List<OatAnswer> GetOatAnswerListForQuestion(int OatID, int OatQuestionID) => Task.Run(() => svc.GetOatAnswerListForQuestion(OatID, OatQuestionID)).Result;
        public int InsertProblemOatQuestion(int ProblemOatID, string Question, string Answer) => Task.Run(() => svc.InsertProblemOatQuestion(ProblemOatID, Question, Answer)).Result;
        public List<ProblemOat> GetProblemOatsForCase(int PatientCaseID) => Task.Run(() => svc.GetProblemOatsForCase(PatientCaseID)).Result;
        public List<ProblemOat> GetProblemOatsForVisit(int PatientCaseID, DateTime VisitDate) => Task.Run(() => svc.GetProblemOatsForVisit(PatientCaseID, VisitDate)).Result;
        public List<ProblemOat> GetProblemOats(int ProblemID) => Task.Run(() => svc.GetProblemOats(ProblemID)).Result;
        public List<ProblemOat> GetProblemOatList(int ProblemID, int OatID) => Task.Run(() => svc.GetProblemOatList(ProblemID, OatID)).Result;
        public ProblemOat GetProblemOat(int ID) => Task.Run(() => svc.GetProblemOat(ID)).Result;
        public List<ProblemOatQuestion> GetProblemOatQuestionList(int ProblemOatID) => Task.Run(() => svc.GetProblemOatQuestionList(ProblemOatID)).Result;
        /// <summary>
        /// Makes two service round trips. It fetches all problem OATs for the problem, takes the ID
        /// of the first one whose OatID and VisitDate both match, and returns that ID's question
        /// list. For example, if problem OATs 7 and 9 exist and only 9 matches, the result is
        /// GetProblemOatQuestionList(9). When nothing matches it returns null rather than an empty
        /// list, so callers must check for null.
        /// </summary>
        public List<ProblemOatQuestion> GetProblemOatQuestionList(int ProblemID, int OatID, DateTime VisitDate)
        {
            // get the problem oat ID
            foreach (ProblemOat p in this.GetProblemOats(ProblemID))
            {
                // DateTime equality compares ticks exactly, so a VisitDate that differs only in
                // its time of day does not match.
                if (p.OatID == OatID && p.VisitDate == VisitDate)
                    return this.GetProblemOatQuestionList(p.ID);
            }
            // did not find one
            return null;
        }
        /// <summary>
        /// Builds question objects in memory from portal rows without calling the service, keeping
        /// the input order. An empty list gives an empty result, and a null list throws as soon as
        /// foreach reads it.
        /// </summary>
        public List<ProblemOatQuestion> GetProblemOatQuestionList(List<PortalProblemOat> list)
        {
            List<ProblemOatQuestion> l = new List<ProblemOatQuestion>();
            foreach (PortalProblemOat p in list)
                l.Add(new ProblemOatQuestion(p.Question, p.Answer, p.Review, p.Goal, p.Score));
            return l;
        }
        public bool UpdateProblemOatID(int ProblemID, int OatID) => Task.Run(() => svc.UpdateProblemOatID(ProblemID, OatID)).Result;
        public bool UpdateProblemOatScore(int ProblemOatID, int Score) => Task.Run(() => svc.UpdateProblemOatScore(ProblemOatID, Score)).Result;
        public bool UpdateProblemOatScoreForVisit(int ProblemID, DateTime VisitDate, int OatID, int Score) => Task.Run(() => svc.UpdateProblemOatScoreForVisit(ProblemID, VisitDate, OatID, Score)).Result;
        public bool UpdateProblemOatVisitDate(int PatientCaseID, DateTime OldVisitDate, DateTime NewVisitDate) => Task.Run(() => svc.UpdateProblemOatVisitDate(PatientCaseID, OldVisitDate, NewVisitDate)).Result;
        public bool ClearRegionOat(int RegionID) => Task.Run(() => svc.ClearRegionOat(RegionID)).Result;
        public bool UpdateRegionOat(int RegionID, int OatID) => Task.Run(() => svc.UpdateRegionOat(RegionID, OatID)).Result;
        public List<IdAndInt> GetRegionOat() => Task.Run(() => svc.GetRegionOat()).Result;
        public bool UpdateOatPrompt(int ID, string Prompt) => Task.Run(() => svc.UpdateOatPrompt(ID, Prompt)).Result;
        public bool PopulateOats() => Task.Run(() => svc.PopulateOats()).Result;
        public List<Oat> GetOatList() => Task.Run(() => svc.GetOatList()).Result;
        /// <summary>
        /// Fetches the whole OAT list from the service on every call and returns the prompt of the
        /// first OAT with a matching ID, so repeated lookups repeat the fetch.
        /// </summary>
        public string GetOatPrompt(int OatID)
        {
            foreach (Oat o in this.GetOatList())
            {
                if (o.ID == OatID)
                    return o.Prompt;
            }
            // An unknown OatID yields an empty string rather than null, so callers cannot tell a
            // missing OAT from one whose prompt is empty.
            return "";
        }
        /// <summary>
        /// Uses the same fetch and scan as GetOatPrompt but returns Description; an unknown OatID
        /// likewise gives an empty string.
        /// </summary>
        public string GetOatDescription(int OatID)
        {
            foreach (Oat o in this.GetOatList())
            {
                if (o.ID == OatID)
                    return o.Description;
            }
            return "";
        }
        public int InsertOatAnswer(int OatQuestionID, int Ordinal, int Score, string Description, string Review, string Goal) => Task.Run(() => svc.InsertOatAnswer(OatQuestionID, Ordinal, Score, Description, Review, Goal)).Result;
        public List<OatAnswer> GetOatAnswers(int OatID) => Task.Run(() => svc.GetOatAnswers(OatID)).Result;
        public bool UpdateOatAnswer(int ID, int Ordinal, int Score, string Description, string Review, string Goal) => Task.Run(() => svc.UpdateOatAnswer(ID, Ordinal, Score, Description, Review, Goal)).Result;
        public int InsertOatQuestion(int OatID, int Ordinal, string Description) => Task.Run(() => svc.InsertOatQuestion(OatID, Ordinal, Description)).Result;
        public List<OatQuestion> GetOatQuestionList() => Task.Run(() => svc.GetOatQuestionList()).Result;
        public List<OatQuestion> GetOatQuestions(int OatID) => Task.Run(() => svc.GetOatQuestions(OatID)).Result;
        public List<OatQuestion> GetOatProgressQuestionList(int PatientCaseID, DateTime VisitDate) => Task.Run(() => svc.GetOatProgressQuestionList(PatientCaseID, VisitDate)).Result;
        public List<OatProgress> GetOatProgressAll(int PatientCaseID, DateTime VisitDate) => Task.Run(() => svc.GetOatProgressAll(PatientCaseID, VisitDate)).Result;
        public List<OatProgress> GetOatProgressList(int ProblemID, int OatID, DateTime VisitDate) => Task.Run(() => svc.GetOatProgressList(ProblemID, OatID, VisitDate)).Result;
        public bool UpdateOatQuestion(int ID, int Ordinal, string Description) => Task.Run(() => svc.UpdateOatQuestion(ID, Ordinal, Description)).Result;
        public bool DeleteOatAnswer(int ID) => Task.Run(() => svc.DeleteOatAnswer(ID)).Result;
        public bool DeleteOatQuestion(int ID) => Task.Run(() => svc.DeleteOatQuestion(ID)).Result;
        public int InsertProblemOatWithScore(int ProblemID, DateTime VisitDate, int OatID, int Score) => Task.Run(() => svc.InsertProblemOatWithScore(ProblemID, VisitDate, OatID, Score)).Result;
        /// <summary>
        /// The two InsertProblemOat overloads forward to the matching service overloads, and the
        /// compiler picks one by whether a VisitDate is supplied.
        /// </summary>
        public int InsertProblemOat(int ProblemID, int OatID, bool Progress) => Task.Run(() => svc.InsertProblemOat(ProblemID, OatID, Progress)).Result;
        public int InsertProblemOat(int ProblemID, DateTime VisitDate, int OatID, bool Progress) => Task.Run(() => svc.InsertProblemOat(ProblemID, VisitDate, OatID, Progress)).Result;
        public bool DeleteProblemOat(string User, int ProblemID, DateTime VisitDate, int OatID) => Task.Run(() => svc.DeleteProblemOat(User, ProblemID, VisitDate, OatID)).Result;
        public int InsertProblemOatQuestionWithScore(int ProblemOatID, string Question, string Answer, string Review, string Goal, int Score) => Task.Run(() => svc.InsertProblemOatQuestionWithScore(ProblemOatID, Question, Answer, Review, Goal, Score)).Result;
        public bool UpdatePortalProblemOatID(int ID, int OatID) => Task.Run(() => svc.UpdatePortalProblemOatID(ID, OatID)).Result;
        public List<IdAndInt> GetPortalOat(int PortalID) => Task.Run(() => svc.GetPortalOat(PortalID)).Result;
        public List<IdAndInt> GetPortalOatByRegion(string Region) => Task.Run(() => svc.GetPortalOatByRegion(Region)).Result;
        public List<KioskOat> GetKioskOat(int PatientCaseID) => Task.Run(() => svc.GetKioskOat(PatientCaseID)).Result;
        public List<PortalProblemOat> GetPortalProblemOats(int PortalID) => Task.Run(() => svc.GetPortalProblemOats(PortalID)).Result;
        public List<PortalProblemOat> GetPortalProblemOatList(int PortalProblemID, int OatID) => Task.Run(() => svc.GetPortalProblemOatList(PortalProblemID, OatID)).Result;
        public bool UpdatePortalProblemOatWithScore(int PortalProblemID, int OatID, string Question, string Answer, string Review, string Goal, int Score) => Task.Run(() => svc.UpdatePortalProblemOatWithScore(PortalProblemID, OatID, Question, Answer, Review, Goal, Score)).Result;
        public bool UpdatePortalProblemOat(int PortalProblemID, int OatID, string Question, string Answer) => Task.Run(() => svc.UpdatePortalProblemOat(PortalProblemID, OatID, Question, Answer)).Result;
        public bool DeletePortalProblemOat(int PortalProblemID, int OatID) => Task.Run(() => svc.DeletePortalProblemOat(PortalProblemID, OatID)).Result;
        public bool UndeletePortalProblemOat(int PortalProblemID, int OatID) => Task.Run(() => svc.UndeletePortalProblemOat(PortalProblemID, OatID)).Result;


        /// <summary>
        /// Follows the standard dispose pattern: the work happens in Dispose(bool), and
        /// GC.SuppressFinalize stops the finalizer of any derived class that declares one from
        /// running later.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// The disposing flag is not consulted, so every call releases the service. No disposed
        /// flag is kept, so a second Dispose reaches svc.Dispose again.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (this.svc != null)
            {
                this.svc.Dispose();
            }
        }
    }
}
