/*
 * Handles one complaint within a visit. The constructor subscribes to the events of an
 * IProblemView. Each handler updates the Complaint, persists the change through the visit data
 * object Vd or through ProblemBp, OatBp or TpBp, and raises events such as OnRefreshSummary so an
 * owner can redraw the visit summary. Initialize loads the view, and un-resolving a problem runs
 * it again. The first opening of the outcome assessment creates an OatPresenter, whose events are
 * routed back into the complaint and the view. Most handlers report errors through DisplayEx
 * instead of letting them propagate.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ZendeTor;
using CydeVo.Model;
using CydeVo;

namespace NorroTra.Modules.Problem
{
   public class ProblemPresenter : IDisposable
   {
      readonly IProblemView ProblemView;
      OatPresenter OatPresenter;

      /// <summary>
      /// read_only is passed on to the view and to the OAT presenter; no handler here checks it.
      /// </summary>
      public ProblemPresenter(IProblemView problemView, IVisitData vd, Complaint complaint, bool read_only)
      {
         this.ProblemView = problemView;
         this.Vd = vd;
         this.Complaint = complaint;
         this.Read_Only = read_only;

         ProblemView.OnDelete += ProblemView_OnDelete;
         ProblemView.OnNameChanged += ProblemView_OnNameChanged;
         ProblemView.OnOatEditor += ProblemView_OnOatEditor;
         ProblemView.OnGetOatId += ProblemView_OnGetOatId;
         ProblemView.OnSave += ProblemView_OnSave;
         ProblemView.OnResolved += ProblemView_OnResolved;
         ProblemView.OnSetPrimary += ProblemView_OnSetPrimary;
         ProblemView.OnUpdateField += ProblemView_OnUpdateField;
         ProblemView.OnUpdateOnsetDate += ProblemView_OnUpdateOnsetDate;
         ProblemView.OnComplete += ProblemView_OnComplete;
      }

      #region EVENTS 

      public event EventHandler<BoolEventArgs> OnRefreshSummary;
      public event EventHandler OnComplete;
      public event EventHandler OnOnsetDateChanged;
      public event EventHandler<CodeAndValueEventArgs> OnFieldUpdated;
      public event EventHandler<ComplaintEventArgs> OnSave;
      public event EventHandler<BoolEventArgs> OnDelete;

      #endregion EVENTS

      public IProblemView View { get { return ProblemView; } }
      public int ID
      {
         get { return this.Complaint.ID; }
         set { this.Complaint.ID = value; }
      }
      public string Location { get { return this.Complaint.Location; } }
      public int Ordinal { get { return this.Complaint.Ordinal; } }

      #region PROPERTIES 

      IUserInfo TheUser { get { return Constants.TheUser; } }
      IVisitData Vd { get; set; }
      bool Read_Only { get; set; }
      int VisitID { get { return Vd.VisitID; } }
      Complaint Complaint { get; set; }
      int ProblemID { get { return this.Complaint.ProblemID; } }
      /// <summary>
      /// Read from the complaint on each access, so LoadForVisit sees an id that the editor handler
      /// has just changed.
      /// </summary>
      int OatID { get { return this.Complaint.OatID; } }

      #endregion PROPERTIES

      #region EVENT METHODS
      /// <summary>
      /// Loads the view with the visit data, the complaint, whether the "SHI" feature is on, and
      /// the read-only flag.
      /// </summary>
      public void Initialize()
      {
         View.Initialize(Vd, Complaint, Vd.Db.CheckFeature("SHI"), Read_Only);
      }
      /// <summary>
      /// Stores the visit-level onset date and then raises an event with no arguments, so listeners
      /// must read the new date from the visit data.
      /// </summary>
      void ProblemView_OnUpdateOnsetDate(object sender, DateEventArgs e)
      {
         Vd.UpdateOnsetDate(e.Value);
         this.OnOnsetDateChanged?.Invoke(this, EventArgs.Empty);
      }

      /// <summary>
      /// Uses the same reflection rule as the portal presenter: an Int32 property accepts only
      /// numeric text, and other properties take the raw value. A null value throws on ToString and
      /// lands in the catch, so neither the field write nor OnFieldUpdated happens.
      /// OnRefreshSummary fires in every case.
      /// </summary>
      void ProblemView_OnUpdateField(object sender, CodeAndValueEventArgs e)
      {
         try
         {
            System.Reflection.PropertyInfo prop = this.Complaint.GetType().GetProperty(e.Code);
            if (prop != null)
            {
               if (prop.PropertyType.Name == "Int32")
               {
                  if (e.Value.ToString().IsNumeric())
                     prop.SetValue(this.Complaint, Convert.ToInt32(e.Value), null);
               }
               else
               {
                  prop.SetValue(this.Complaint, e.Value, null);
               }
            }
            Vd.UpdateProblemField(ID, e.Code, e.Value, ProblemID);
            OnFieldUpdated?.Invoke(this, e);
         }
         catch (Exception ex)
         {
            ex.DisplayEx("ProblemPresenter.ProblemView_OnUpdate");
         }

         OnRefreshSummary?.Invoke(this, new BoolEventArgs());
      }

      /// <summary>
      /// After the complaint is marked primary, its onset text may become the visit's onset. If the
      /// visit has no onset, it is set without asking. If the visit has onset A and the complaint
      /// has onset B, the user is asked. If the two are equal, nothing changes.
      /// </summary>
      void ProblemView_OnSetPrimary(object sender, EventArgs e)
      {
         try
         {
            Vd.SetPrimaryProblem(ID);

            if (Complaint.Onset.Length > 0 && Complaint.Onset.IsDate())
            {
               if (!Vd.OnsetDate.HasValue)
               {
                  Vd.UpdateOnsetDate(Convert.ToDateTime(Complaint.Onset));
                  OnOnsetDateChanged?.Invoke(this, EventArgs.Empty);
               }
               else if (Vd.OnsetDate.Value != Convert.ToDateTime(Complaint.Onset))
               {
                  if (Methods.GetYesNo(string.Format("Do you want to change the Onset Date for this case from {0} to {1}?", Vd.OnsetDate.Value.NiceDate(), Convert.ToDateTime(Complaint.Onset).NiceDate()), "Onset of Symptoms"))
                  {
                     Vd.UpdateOnsetDate(Convert.ToDateTime(Complaint.Onset));
                     OnOnsetDateChanged?.Invoke(this, EventArgs.Empty);
                  }
               }
            }
            // The summary refresh and the view update are skipped if any step above throws.
            OnRefreshSummary?.Invoke(this, new BoolEventArgs());
            View.SetPrimary();
         }
         catch (Exception ex)
         {
            ex.DisplayEx("ProblemPresenter.ProblemView_OnSetPrimary");
         }
      }

      /// <summary>
      /// An ID of 0 means no visit-problem row exists yet. A row is inserted with an empty region,
      /// its key becomes both ID and PortalProblemID, and e.NewComplaint tells listeners that an
      /// insert happened.
      /// </summary>
      void ProblemView_OnSave(object sender, ComplaintEventArgs e)
      {
         try
         {
            using (ProblemBp db = new ProblemBp(TheUser.ConnectionString))
            {
               if (e.Complaint.ID == 0)
               {
                  // inserting a complaint
                  e.NewComplaint = true;

                  e.Complaint.VisitID = VisitID;
                  e.Complaint.ID = db.InsertVisitProblem(VisitID, e.Complaint.ProblemID, e.Complaint.Ordinal, "", e.Complaint.Location);
                  e.Complaint.PortalProblemID = e.Complaint.ID;
               }
               db.UpdateVisitProblem(e.Complaint);
               if (e.Complaint.ProblemID > 0)
               {
                  db.UpdateProblem(e.Complaint.ProblemID, e.Complaint, true);
               }
            }
            // Refreshes the problem list held by Vd after the write.
            Vd.GetProblemList(true, true);
         }
         catch (Exception ex)
         {
            ex.DisplayEx("ProblemPresenter.ProblemView_OnSave");
         }
         // OnSave and the summary refresh are raised even when the save failed.
         OnSave?.Invoke(this, e);
         OnRefreshSummary?.Invoke(this, new BoolEventArgs());
      }

      /// <summary>
      /// True resolves the problem, reloads the goals and raises OnComplete. False un-resolves it
      /// and runs Initialize again to reload the view. The summary refresh carries the same flag.
      /// This handler has no try, so errors propagate to the caller.
      /// </summary>
      void ProblemView_OnResolved(object sender, BoolEventArgs e)
      {
         if (e.Value)
         {
            Vd.ResolveVisitProblem(ID);
            Vd.LoadGoals();
         }
         else
         {
            Vd.UnresolveVisitProblem(ID);
         }
         OnRefreshSummary?.Invoke(this, new BoolEventArgs(e.Value));

         if (e.Value)
         {
            OnComplete?.Invoke(this, EventArgs.Empty);
         }
         else
         {
            this.Initialize();
         }
      }
      /// <summary>
      /// Looks for an entry whose ID equals this complaint's ID in the OAT list fetched for
      /// VisitID. Otherwise it takes the first entry for the original region, which it persists
      /// only when ID &gt; 0. If nothing is found, e.Value stays as the view set it.
      /// </summary>
      void ProblemView_OnGetOatId(object sender, IntEventArgs e)
      {
         try
         {
            using (OatBp bp = new OatBp(TheUser.ConnectionString))
            {
               var list = bp.GetPortalOat(VisitID);

               foreach (var l in list)
               {
                  if (l.ID == this.ID)
                  {
                     e.Value = l.Value;
                     Complaint.OatID = l.Value;
                     bp.UpdatePortalProblemOatID(this.ID, l.Value);
                     return;
                  }
               }

               // If we got here, we didn't find the OatID.
               var newList = bp.GetPortalOatByRegion(Complaint.OriginalRegion);
               if (newList.Count > 0)
               {
                  e.Value = newList[0].Value;
                  Complaint.OatID = newList[0].Value;
                  if (ID > 0)
                     bp.UpdatePortalProblemOatID(this.ID, newList[0].Value);
               }
            }
         }
         catch (Exception ex)
         {
            ex.DisplayEx("ProblemPresenter.ProblemView_OnGetOatId");
         }
      }

      void ProblemView_OnOatEditor(object sender, ComplaintEventArgs e)
      {
         // The write happens only when the editor's complaint carries a different OAT id from the
         // stored complaint.
         if (e.Complaint.OatID != Complaint.OatID)
         {
            Complaint.OatID = e.Complaint.OatID;
            try
            {
               using (OatBp db = new OatBp(TheUser.ConnectionString))
               {
                  db.UpdatePortalProblemOatID(this.ID, Complaint.OatID);
               }
            }
            catch (Exception ex)
            {
               ex.DisplayEx("ProblemPresenter.ProblemView_OnOatEditor");
            }
         }

         // The OAT presenter is built and subscribed only once. Every opening loads it again with
         // the complaint's current IDs, score and read-only state.
         if (OatPresenter == null)
         {
            OatPresenter = new OatPresenter(new OatQuestionView());

            OatPresenter.OnDelete += OatPresenter_OnDelete;
            OatPresenter.OnOatScoreUpdated += OatPresenter_OnOatScoreUpdated;
            OatPresenter.OnProblemInsert += OatPresenter_OnProblemInsert;
            OatPresenter.OnReturnToComplaint += OatPresenter_OnReturnToComplaint;
            OatPresenter.OnSave += OatPresenter_OnSave;
         }
         // The last argument is true while the visit is not complete.
         OatPresenter.LoadForVisit(ID, ProblemID, OatID, Vd.PatientCaseID, Vd.VisitDate, Complaint.LastScore, Read_Only, !Vd.Complete);

         // Shows the OAT control in the view, titled with the complaint's location.
         View.DisplayControl(OatPresenter.View as Control, String.Format("Outcome Assessment - {0}", this.Complaint.Location));
      }

      /// <summary>
      /// Changes Location in memory only; no database write happens here.
      /// </summary>
      void ProblemView_OnNameChanged(object sender, TextEventArgs e)
      {
         Complaint.Location = e.Value;
         OnRefreshSummary?.Invoke(this, new BoolEventArgs());
      }

      /// <summary>
      /// Before deleting, warns when unresolved goals in the patient case point at this complaint's
      /// problem, listing each one. For example, two such goals give a warning with two bullet
      /// lines. Answering no returns without deleting and without raising any event.
      /// </summary>
      void ProblemView_OnDelete(object sender, BoolEventArgs e)
      {
         try
         {
            List<PatientCaseGoal> goals;
            using (TpBp db = new TpBp(TheUser.ConnectionString))
            {
               goals = db.GetPatientCaseGoalsForProblems(Vd.PatientCaseID);
            }

            // Deferred query, so Any, Count and the loop each enumerate it again.
            var problemGoals = goals.Where(x => x.ProblemID == this.ProblemID && !x.Resolved);
            if (problemGoals.Any())
            {
               string warning = "This complaint is associated with the following " + problemGoals.Count().Pluralize("goal") + ":\r\n";
               foreach (PatientCaseGoal g in problemGoals)
               {
                  warning += "* " + g.Description + "\r\n";
               }
               warning += "\r\nAre you sure you want to delete it?";
               if (!Methods.GetYesNo(warning, "Delete Complaint"))
               {
                  return;
               }
            }

            Vd.DeleteProblem(ID);
            // When e.Value is true, the linked problem record is deleted as well.
            if (e.Value)
            {
               // Is it in use?
               using (ProblemBp db = new ProblemBp(TheUser.ConnectionString))
               {
                  db.DeleteProblem(this.ProblemID, false);
               }
            }
            // The deleted ID is placed in e before OnDelete fires, and OnComplete follows.
            e.ID = this.ID;
            this.OnDelete?.Invoke(this, e);
            this.OnComplete?.Invoke(this, EventArgs.Empty);
         }
         catch (Exception ex)
         {
            ex.DisplayEx("ProblemPresenter.ProblemView_OnDelete");
         }
      }

      void ProblemView_OnComplete(object sender, EventArgs e)
      {
         OnComplete?.Invoke(this, EventArgs.Empty);
      }
      /// <summary>
      /// After an assessment save, brings the complaint, the visit data and the OAT panel into
      /// step, storing e.Score.Score as the score.
      /// </summary>
      void OatPresenter_OnSave(object sender, VisitOatEventArgs e)
      {
         Complaint.OatID = e.OatID;
         Vd.UpdateProblemOat(ProblemID, e.OatID, e.Score.Score);
         View.LoadOatPanel(e.ProblemID, e.OatID);

         OnRefreshSummary?.Invoke(this, new BoolEventArgs());
      }
      void OatPresenter_OnReturnToComplaint(object sender, IntEventArgs e)
      {
         View.DisplayComplaint();
      }
      /// <summary>
      /// Links a problem created from the OAT screen to this complaint, both in memory and through
      /// Vd, using e.ID as the visit-problem key.
      /// </summary>
      void OatPresenter_OnProblemInsert(object sender, IdEventArgs e)
      {
         Complaint.ProblemID = e.ProblemID;
         Vd.UpdateProblemProblemID(e.ID, e.ProblemID);
      }
      void OatPresenter_OnOatScoreUpdated(object sender, IdEventArgs e)
      {
         OnRefreshSummary?.Invoke(this, new BoolEventArgs());
      }
      /// <summary>
      /// Clears the OAT link in memory and reloads the panel with zero ids.
      /// </summary>
      void OatPresenter_OnDelete(object sender, IntEventArgs e)
      {
         Complaint.OatID = 0;
         View.LoadOatPanel(0, 0);
      }
      #endregion EVENT METHODS

      #region IDISPOSABLE METHODS
      private bool disposedValue;

      /// <summary>
      /// Skips a view that is already disposed. The cast throws InvalidCastException if the view is
      /// not a Control.
      /// </summary>
      protected virtual void Dispose(bool disposing)
      {
         if (!disposedValue)
         {
            if (disposing)
            {
               if (!((Control)this.ProblemView).IsDisposed)
               {
                  this.ProblemView.Dispose();
               }
            }
         }
         disposedValue = true;
      }

      public void Dispose()
      {
         Dispose(true);
         GC.SuppressFinalize(this);
      }
      #endregion IDISPOSABLE METHODS

   }
}
