/*
 * Handles one complaint that belongs to a portal rather than a visit. The constructor subscribes
 * to the events of an INewProblemView. Each handler changes the Complaint in memory, writes the
 * change through ProblemBp or OatBp using the current user's connection string, and may then raise
 * a presenter event that carries the complaint to its owner. Database errors are shown through
 * DisplayEx instead of being thrown. The update, save and set-primary handlers still raise their
 * follow-up event after such an error. Dispose passes disposal on to the view.
 */
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using ControlEventArgs = ZendeTor.ControlEventArgs;
using System;
using System.Windows.Forms;

namespace NorroTra.Modules.Problem
{
   public class NewProblemPresenter : IDisposable
   {
      readonly INewProblemView ProblemView;
      /// <summary>
      /// Created on the first OAT editor request and reused for every later request.
      /// </summary>
      IOatQuestionView OatView;

      /// <summary>
      /// historyUpdate is used only to flag a freshly inserted complaint as new when OnUpdate is
      /// raised after a save.
      /// </summary>
      public NewProblemPresenter(INewProblemView problemView, int portalId, bool historyUpdate, Complaint complaint)
      {
         this.ProblemView = problemView;
         this.PortalID = portalId;
         this.HistoryUpdate = historyUpdate;
         this.Complaint = complaint;

         ProblemView.OnDelete += ProblemView_OnDelete;
         ProblemView.OnNameChanged += ProblemView_OnNameChanged;
         ProblemView.OnOatEditor += ProblemView_OnOatEditor;
         ProblemView.OnGetOatId += ProblemView_OnGetOatId;
         ProblemView.OnSave += ProblemView_OnSave;
         ProblemView.OnSetPrimary += ProblemView_OnSetPrimary;
         ProblemView.OnUpdateField += ProblemView_OnUpdateField;
         ProblemView.OnAddAutoAccident += ProblemView_OnAddAutoAccident;
      }

      #region EVENTS 
      public event EventHandler<ComplaintEventArgs> OnDelete;
      public event EventHandler<ComplaintEventArgs> OnSetPrimary;
      public event EventHandler<ComplaintEventArgs> OnUpdate;
      public event EventHandler<ComplaintEventArgs> OnNameChanged;
      public event EventHandler<ControlEventArgs> OnOatEditor;
      public event EventHandler<DateEventArgs> OnsetDateUpdated;
      public event EventHandler OnAddAutoAccident;
      #endregion EVENTS 

      public INewProblemView View { get { return ProblemView; } }
      /// <summary>
      /// Proxies the complaint's ID, so setting it changes the complaint itself.
      /// </summary>
      public int ID
      {
         get { return this.Complaint.ID; }
         set { this.Complaint.ID = value; }
      }
      public string Location { get { return this.Complaint.Location; } }

      #region PROPERTIES 
      IUserInfo TheUser { get { return Constants.TheUser; } }
      int PortalID { get; set; }
      bool HistoryUpdate { get; set; }
      Complaint Complaint { get; set; }
      /// <summary>
      /// A value of zero or less means no problem row is linked, and the field and save handlers
      /// then skip the problem-level write.
      /// </summary>
      int ProblemID { get { return this.Complaint.ProblemID; } }
      #endregion PROPERTIES

      #region EVENT METHODS

      public void LoadData()
      {
         View.LoadData(Complaint);
      }

      /// <summary>
      /// Resets the OAT link to 0 in memory only and empties the view's panel. Nothing is written
      /// to the database. The null checks let it run even when the complaint or the view is absent.
      /// </summary>
      public void ClearOat()
      {
         if (Complaint != null)
         {
            Complaint.OatID = 0;
         }

         if(View != null)
         {
            View.ClearOatPanel();
         }
      }

      /// <summary>
      /// Applies one field edit by reflection, where e.Code names a Complaint property. An Int32
      /// property is set only from numeric text: "12" sets 12, while "abc" or null keeps the old
      /// value. Other properties get the raw value, and a type mismatch throws into the catch.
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
                  if (e.Value != null && e.Value.ToString().IsNumeric())
                     prop.SetValue(Complaint, Convert.ToInt32(e.Value), null);
               }
               else
               {
                  prop.SetValue(Complaint, e.Value, null);
               }
            }

            // The database column is e.Name when it is non-empty, otherwise e.Code. The portal row
            // is always written, and the problem row only when a problem is linked.
            using (ProblemBp db = new ProblemBp(TheUser.ConnectionString))
            {
               db.UpdatePortalProblemField(ID, e.Name.Length > 0 ? e.Name : e.Code, e.Value?.ToString());
               if (ProblemID > 0)
               {
                  db.UpdateProblemField(ProblemID, e.Name.Length > 0 ? e.Name : e.Code, e.Value?.ToString());
               }
            }

            // Only the primary complaint (Ordinal 1) pushes its onset upward. A null or empty value
            // (a cleared onset) raises the event with an empty date so listeners can clear theirs.
            if (e.Code == "Onset" && Complaint.Ordinal == 1)
            {
               // A non-empty value that can't be parsed makes Convert.ToDateTime throw. The catch
               // reports it, and no onset event is raised.
               if (e.Value != null && e.Value.ToString().Length > 0)
                  OnsetDateUpdated?.Invoke(this, new DateEventArgs(Convert.ToDateTime(e.Value)));
               else
                  OnsetDateUpdated?.Invoke(this, new DateEventArgs());
            }
         }
         catch (Exception ex)
         {
            ex.DisplayEx("NewProblemPresenter.ProblemView_OnUpdate");
         }

         // Raised even after a failure, so listeners always receive the in-memory complaint,
         // whether or not the write succeeded.
         OnUpdate?.Invoke(this, new ComplaintEventArgs(this.Complaint));
      }

      void ProblemView_OnAddAutoAccident(object sender, EventArgs e)
      {
         OnAddAutoAccident?.Invoke(this, EventArgs.Empty);
      }

      /// <summary>
      /// Marks this complaint as primary for the portal in the database only; Ordinal in memory is
      /// left unchanged.
      /// </summary>
      void ProblemView_OnSetPrimary(object sender, EventArgs e)
      {
         try
         {
            using (ProblemBp db = new ProblemBp(TheUser.ConnectionString))
            {
               db.UpdatePortalProblemPrimary(ID, PortalID);
            }
         }
         catch (Exception ex)
         {
            ex.DisplayEx("NewProblemPresenter.ProblemView_OnSetPrimary");
         }
         OnSetPrimary?.Invoke(this, new ComplaintEventArgs(this.Complaint));

      }

      /// <summary>
      /// An ID of 0 means the complaint has no portal row yet. A row is inserted, and its returned
      /// key becomes both ID and PortalProblemID before the full update runs. A new complaint is
      /// therefore inserted and then updated.
      /// </summary>
      void ProblemView_OnSave(object sender, ComplaintEventArgs e)
      {
         bool newComplaint = false;

         try
         {
            using (ProblemBp db = new ProblemBp(TheUser.ConnectionString))
            {
               if (e.Complaint.ID == 0)
               {
                  // inserting a complaint - need to do this if we are in edit mode, i.e., we are inserting a new one and not editing an existing one.
                  // would apply only to portal-based complaints
                  if (HistoryUpdate)
                     newComplaint = true;

                  e.Complaint.PortalID = PortalID;
                  e.Complaint.ID = db.InsertPortalProblem(PortalID, e.Complaint.Ordinal, e.Complaint.Region, e.Complaint.Location);
                  e.Complaint.PortalProblemID = e.Complaint.ID;
               }
               db.UpdatePortalProblem(e.Complaint);
               if (e.Complaint.ProblemID > 0)
               {
                  db.UpdateProblem(e.Complaint.ProblemID, e.Complaint, true);
               }
            }

         }
         catch (Exception ex)
         {
            ex.DisplayEx("NewProblemPresenter.ProblemView_OnSave");
         }
         // The event carries the presenter's own complaint. newComplaint is true only for an
         // insert made while HistoryUpdate is set.
         OnUpdate?.Invoke(this, new ComplaintEventArgs(this.Complaint, newComplaint));
      }

      /// <summary>
      /// Resolves an OAT id into e.Value. It first looks for an entry in the portal's OAT list
      /// whose ID equals this complaint's ID. Otherwise it takes the first entry for the
      /// complaint's original region, which it persists only when ID &gt; 0. If neither source
      /// yields an entry, e.Value and the complaint are left unchanged.
      /// </summary>
      void ProblemView_OnGetOatId(object sender, IntEventArgs e)
      {
         try
         {
            using (OatBp bp = new OatBp(TheUser.ConnectionString))
            {
               var list = bp.GetPortalOat(PortalID);

               foreach (var l in list)
               {
                  if (l.ID == this.ID)
                  {
                     e.Value = l.Value;
                     Complaint.OatID = l.Value;
                     bp.UpdatePortalProblemOatID(this.ID, l.Value);
                     // Returning inside the using block still disposes bp.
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
            ex.DisplayEx("NewProblemPresenter.ProblemView_OnGetOatId");
         }
      }

      /// <summary>
      /// Writes the OAT id only when the editor's complaint carries a different one. It then hands
      /// the single reused OatQuestionView to listeners, tagged with that complaint's ordinal.
      /// </summary>
      void ProblemView_OnOatEditor(object sender, ComplaintEventArgs e)
      {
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
               ex.DisplayEx("NewProblemPresenter.ProblemView_OnOatEditor");
            }
         }

         if (OatView == null)
            OatView = new OatQuestionView();

         OnOatEditor?.Invoke(this, new ControlEventArgs(OatView as Control) { Ordinal = e.Complaint.Ordinal});
      }

      /// <summary>
      /// The new text in e is not applied here; listeners receive only the complaint.
      /// </summary>
      void ProblemView_OnNameChanged(object sender, TextEventArgs e)
      {
         OnNameChanged?.Invoke(this, new ComplaintEventArgs(this.Complaint));
      }
      /// <summary>
      /// Makes no database call; deleting is left to whoever handles OnDelete.
      /// </summary>
      void ProblemView_OnDelete(object sender, EventArgs e)
      {
         OnDelete?.Invoke(this, new ComplaintEventArgs(this.Complaint));
      }
      #endregion EVENT METHODS

      #region IDISPOSABLE METHODS
      private bool disposedValue;

      /// <summary>
      /// Disposes the view only when called through Dispose(). disposedValue makes every later call
      /// do nothing.
      /// </summary>
      protected virtual void Dispose(bool disposing)
      {
         if (!disposedValue)
         {
            if (disposing)
            {
               ProblemView.Dispose();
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
