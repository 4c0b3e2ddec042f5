/*
 * Presents one OAT questionnaire for a problem and stores its answers, in either visit mode or
 * portal mode, with the mode chosen by whether PortalID is positive. The constructor subscribes to
 * the view's events; LoadForVisit or LoadForPortal then records the keys and fills the view. View
 * actions are turned into OatBp and ProblemBp writes, which open a fresh connection from the
 * current user's connection string each time. The presenter then raises its own events so its
 * owner can refresh. ID, ProblemID and OatID, set at load, are shared by every handler and change
 * as answers are saved or the OAT is swapped.
 */
using System;

using CydeVo;
using ZendeTor;

namespace NorroTra.Modules.Problem
{
    public class OatPresenter : IDisposable
    {
        public event EventHandler<VisitOatEventArgs> OnSave;
        public event EventHandler<IntEventArgs> OnDelete;
        public event EventHandler<IntEventArgs> OnReturnToComplaint;
        public event EventHandler<IdEventArgs> OnProblemInsert;
        public event EventHandler<IdEventArgs> OnOatScoreUpdated;

        public IOatQuestionView View { get; set; }
        public IVisitSummaryView VisitSummary { get; set; }
        public int Ordinal { get; set; }
        /// <summary>
        /// In visit mode this holds the visit problem key; in portal mode it holds the portal
        /// problem key, so every handler reads it according to PortalID.
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// Zero means no problem row exists yet; the first answer update then creates one and
        /// stores its key here.
        /// </summary>
        public int ProblemID { get; set; }
        public int ProblemOatID { get; set; }
        /// <summary>
        /// Left at zero by LoadForVisit, which keeps the presenter in visit mode; a positive value
        /// set by LoadForPortal switches every handler to the portal tables.
        /// </summary>
        public int PortalID { get; set; }
        /// <summary>
        /// Read from shared Constants on each access, so connections and logins follow whoever is
        /// the current user at call time.
        /// </summary>
        private IUserInfo TheUser { get { return Constants.TheUser; } }

        private int PatientCaseID { get; set; }
        private DateTime VisitDate { get; set; }
        private int OatID { get; set; }

        public OatPresenter(IOatQuestionView view)
        {
            View = view;
            View.OnUpdate += new EventHandler<ProblemOatQuestionEventArgs>(View_OnUpdate);
            View.OnDelete += new EventHandler<IdEventArgs>(View_OnDelete);
            View.OnNewOat += new EventHandler<IntEventArgs>(View_OnNewOat);
            View.OnReturnToComplaint += new EventHandler(View_OnReturnToComplaint);
            View.OnSave += new EventHandler<VisitOatEventArgs>(View_OnSave);
        }

        public void LoadForVisit(int id, int problemId, int oatId, int patientCaseId, DateTime visitDate, int lastScore, bool read_only, bool can_select_new)
        {
            ID = id;
            ProblemID = problemId;
            OatID = oatId;
            PatientCaseID = patientCaseId;
            VisitDate = visitDate;

            View.Initialize(oatId, read_only, can_select_new);
            using (OatBp DB = new OatBp(TheUser.ConnectionString))
            {
                var list = DB.GetProblemOatQuestionList(problemId, oatId, visitDate);
                View.LoadAnswers(list);
                
                // A previous result is looked up only when the caller reports a positive last
                // score.
                if (lastScore > 0)
                {
                    var oatList = DB.GetProblemOatList(problemId, oatId);
                    // Scans backwards and stops at the first entry dated before this visit that is
                    // not a progress entry. For example, with entries for the 1st (progress), 5th
                    // and 9th and a visit on the 8th, the 9th is skipped by its date and the 5th
                    // is shown.
                    for (int i = oatList.Count - 1; i >= 0; i--)
                    {
                        if (oatList[i].VisitDate < visitDate && oatList[i].Progress == false)
                        {
                            var score = OatHelpers.GetOatScoreFromProblemOatList(TheUser.Location.GetOatDescription(oatId), DB.GetProblemOatQuestionList(oatList[i].ID));
                            View.LoadPrevious(oatList[i].ID, oatList[i].VisitDate, score.Score, score.Unit, score.Label, score.Answered);
                            break;
                        }
                    }
                }
            }
        }

        public void LoadForPortal(int portalId, int portalProblemId, int problemId, int oatId)
        {
            PortalID = portalId;
            ID = portalProblemId;
            ProblemID = problemId;
            OatID = oatId;

            // Portal mode is always editable and allows choosing a different OAT.
            View.Initialize(oatId, false, true);
            try
            {
                using (OatBp DB = new OatBp(TheUser.ConnectionString))
                {
                    var list = DB.GetPortalProblemOatList(portalProblemId, oatId);
                    // Load failures are reported through Methods.DisplayEx rather than thrown, so
                    // the view stays initialized but may show no answers.
                    View.LoadAnswers(DB.GetProblemOatQuestionList(list));
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx(ex, "OatPresenter.LoadForPortal");
            }
        }

        public void ReturnToMain()
        {
        }

        public void Complete()
        {
            VisitSummary.LoadProblemList();
            VisitSummary.LoadAll();
            VisitSummary.CheckShinValues();
        }

        void UpdatePortalOat(int PortalProblemID, int OatID, CydeVo.Model.ProblemOatQuestion q)
        {
            using (OatBp DB = new OatBp(TheUser.ConnectionString))
            {
                DB.UpdatePortalProblemOatID(PortalProblemID, OatID);
                // In portal mode the answer is written directly against the portal problem, and
                // the event carries the question's own score.
                DB.UpdatePortalProblemOatWithScore(PortalProblemID, OatID,
                    q.Question, q.Answer, q.Review, q.Goal, q.Score);
            }
            IdEventArgs args = new IdEventArgs(ID) { Score = q.Score };
            OnOatScoreUpdated?.Invoke(this, args);
        }

        void UpdateVisitOat(int ProblemID, int OatID, CydeVo.Model.ProblemOatQuestion q, int Score)
        {
            using (OatBp DB = new OatBp(TheUser.ConnectionString))
            {
                DB.UpdateProblemOatID(ProblemID, OatID);
                // Each update inserts a new problem OAT row for the visit date and keeps its key,
                // and the question row is attached to that key. The event carries the overall
                // score passed in rather than the question score.
                this.ProblemOatID = DB.InsertProblemOatWithScore(ProblemID, this.VisitDate, OatID, Score);
                DB.InsertProblemOatQuestionWithScore(ProblemOatID, q.Question, q.Answer, q.Review, q.Goal, q.Score);
            }
            IdEventArgs args = new IdEventArgs(ID) { Score = Score };
            OnOatScoreUpdated?.Invoke(this, args);
        }

        #region view events

        void View_OnUpdate(object sender, ProblemOatQuestionEventArgs e)
        {
            // if in portal, update
            if (this.PortalID > 0)
            {
                UpdatePortalOat(ID, e.OatID, e.ProblemOatQuestion);
            }
            else
            {
                // bump problem to page if this is a visit.
                if(this.ProblemID == 0)
                {
                    using (ProblemBp DB = new ProblemBp(TheUser.ConnectionString))
                    {
                        var vp = DB.GetVisitProblem(ID);
                        ProblemID = ProblemHelpers.InsertProblemFromVisitProblem(PatientCaseID, vp);
                        {
                            IdEventArgs idargs = new IdEventArgs(ID) { ProblemID = ProblemID };
                            OnProblemInsert?.Invoke(this, idargs);
                        }
                    }
                }
                UpdateVisitOat(ProblemID, e.OatID, e.ProblemOatQuestion, e.Score);
            }
        }

        void View_OnSave(object sender, VisitOatEventArgs e)
        {
            // Only the score comes from the view; the keys are replaced with the presenter's own,
            // so listeners get the current OatID after any swap.
            OnSave?.Invoke(this, new VisitOatEventArgs(ID, PortalID, ProblemID, OatID, e.Score));
        }

        void View_OnDelete(object sender, IdEventArgs e)
        {
            using (OatBp DB = new OatBp(TheUser.ConnectionString))
            {
                // After the OAT rows are deleted, the problem's selected OAT is reset to zero in
                // the matching table.
                if (PortalID > 0)
                {
                    DB.DeletePortalProblemOat(ID, e.ID);
                    DB.UpdatePortalProblemOatID(ID, 0);
                }
                else
                {
                    DB.DeleteProblemOat(TheUser.UserLogin, ProblemID, VisitDate, e.ID);
                    DB.UpdateProblemOatID(ProblemID, 0);
                }
            }

            // Both events carry Ordinal, so the owner can remove this presenter's slot and then go
            // back to the complaint.
            OnDelete?.Invoke(this, new IntEventArgs(Ordinal));
            OnReturnToComplaint?.Invoke(this, new IntEventArgs(Ordinal));
        }

        void View_OnNewOat(object sender, IntEventArgs e)
        {
            try
            {
                using (OatBp DB = new OatBp(TheUser.ConnectionString))
                {
                    // Swaps the OAT from OatID to e.Value. Portal mode soft-deletes the old one
                    // and restores the new one; visit mode deletes the old rows for this visit
                    // date and inserts the new OAT. OatID must change before the view is
                    // reinitialized and reloaded.
                    if (PortalID > 0)
                    {
                        DB.DeletePortalProblemOat(ID, OatID);
                        DB.UndeletePortalProblemOat(ID, e.Value);
                        DB.UpdatePortalProblemOatID(ID, e.Value);
                        OatID = e.Value;
                        View.Initialize(OatID, false, true);
                        View.LoadAnswers(DB.GetProblemOatQuestionList(DB.GetPortalProblemOatList(ID, OatID)));
                    }
                    else
                    {
                        DB.DeleteProblemOat(TheUser.UserLogin, ProblemID, VisitDate, OatID);
                        DB.InsertProblemOat(ProblemID, e.Value, false);
                        OatID = e.Value;
                        View.Initialize(OatID, false, true);
                        View.LoadAnswers(DB.GetProblemOatQuestionList(ProblemID, OatID, VisitDate));

                        var oatList = DB.GetProblemOatList(ProblemID, OatID);
                        // The same backward search for the latest earlier non-progress result as
                        // in LoadForVisit, now for the newly chosen OAT and with no last-score
                        // check.
                        for (int i = oatList.Count - 1; i >= 0; i--)
                        {
                            if (oatList[i].VisitDate < VisitDate && oatList[i].Progress == false)
                            {
                                var score = OatHelpers.GetOatScoreFromProblemOatList(TheUser.Location.GetOatDescription(OatID), DB.GetProblemOatQuestionList(oatList[i].ID));
                                View.LoadPrevious(oatList[i].ID, oatList[i].VisitDate, score.Score, score.Unit, score.Label, score.Answered);
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx(ex, "OatPresenter.View_OnNewOat");
            }
            // Raised outside the try block, so it fires even when the swap failed. It uses
            // whatever OatID holds at that point and the score the view now reports.
            OnSave?.Invoke(this, new VisitOatEventArgs(ID, PortalID, ProblemID, OatID, View.GetScore()));
        }

        void View_OnReturnToComplaint(object sender, EventArgs e)
        {
            // Only the view's signal is forwarded; no data is saved here.
            OnReturnToComplaint?.Invoke(this, new IntEventArgs(Ordinal));
        }

        #endregion
        #region IDisposable Support
        private bool disposedValue = false;

        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
            }
            disposedValue = true;
        }

        // This code added to correctly implement the disposable pattern.
        public void Dispose()
        {
            // Do not change this code. Put cleanup code in Dispose(bool disposing) above.
            Dispose(true);
        }
        #endregion
    }
}
