/*
 * Drives an appointment editor view. The constructor subscribes to the view's events, LoadData
 * fills its pick lists, and LoadAppt or one of the LoadNewAppt overloads fills its fields before
 * the user edits. On save, View_OnSave copies the view's fields into the held appointment and
 * inserts or updates it. It then records a check-in or status change and, for patient cases
 * dropped from the appointment, cleans up that day's visit, kiosk and portal records. Finally it
 * posts a message through the messaging center and raises OnClose. The appt and statusId fields
 * carry state from loading to saving.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CydeVo;
using ZendeTor;

#nullable disable
namespace NorroTra.Modules.Appointment
{
  public class AppointmentPresenter : IDisposable
  {
    /// <summary>
    /// Built from the current user's connection string; its ConnectionString is also reused for
    /// every business object created during load and save.
    /// </summary>
    private readonly IUserData data;
    /// <summary>
    /// Status ID as last loaded, or as chosen at insert; compared with the view's status on save to
    /// decide whether a reason prompt is needed and whether a status change must be written.
    /// </summary>
    private int statusId;
    private bool disposedValue;

    /// <summary>
    /// Wires each view event this class handles and hides delete until LoadAppt decides whether to
    /// show it.
    /// </summary>
    public AppointmentPresenter(AppointmentView view)
    {
      this.data = new NorroTra.Model.UserData(TheUser.ConnectionString);
      this.View = view;
      this.View.Disposed += new EventHandler(this.View_Disposed);
      this.View.OnApptStatusChange += new EventHandler<IdEventArgs>(this.View_OnApptStatusChange);
      this.View.OnSave += new EventHandler(this.View_OnSave);
      this.View.OnDelete += new EventHandler(this.View_OnDelete);
      this.View.OnVisitCodeChanged += new EventHandler(this.View_OnVisitCodeChanged);
      this.View.DeleteVisible = false;
    }

    /// <summary>
    /// The view reference is cleared before Dispose runs, so nothing after this point touches the
    /// disposed view.
    /// </summary>
    private void View_Disposed(object sender, EventArgs e)
    {
      this.View = null;
      this.Dispose();
    }

    private IUserInfo TheUser => Constants.TheUser;

    private ILocationData MyLoc => Constants.TheUser.Location;

    public event EventHandler Disposed;

    public AppointmentView View { get; private set; }

    /// <summary>
    /// Reading this before LoadAppt or a save throws, because appt is null until one of them sets
    /// it.
    /// </summary>
    public int ID => this.appt.ID;

    public DateTime ApptDate => this.appt.ApptDate;

    public int LocationID => this.data.LocationID;

    public int PatientID { get; set; }

    public event EventHandler<ApptEventArgs> OnClose;

    public event EventHandler OnDelete;

    public bool NewAppt { get; set; }

    /// <summary>
    /// Picking the status whose code is "CW" opens the cancellation-reason prompt at once; any
    /// other status is ignored here.
    /// </summary>
    private void View_OnApptStatusChange(object sender, IdEventArgs e)
    {
      if (this.data.GetApptStatusCode(e.ID) != "CW")
        return;
      this.View.PopReason("Cancel Appointment", "What is the reason for cancelling this appointment?");
    }

    private void View_OnVisitCodeChanged(object sender, EventArgs e)
    {
      // Copies the chosen visit code's Minutes into the view; an ID with no visit code leaves the
      // minutes as they were.
      VisitCodeViewModel visitCode = this.data.GetVisitCode(this.View.VisitCodeID);
      if (visitCode == null)
        return;
      this.View.Minutes = visitCode.Minutes;
    }

    private void View_OnSave(object sender, EventArgs e)
    {
      // Changing to the "CW" status with an empty reason reopens the prompt instead of saving, so
      // the user must save again after entering a reason.
      if (this.View.ApptStatusID != this.statusId && this.data.GetApptStatusCode(this.View.ApptStatusID) == "CW" && this.View.Reason.Description.Length == 0)
      {
        this.View.PopReason("Cancel Appointment", "What is the reason for cancelling this appointment?");
      }
      else
      {
        // Checks run provider first, then visit code; a missing visit code skips the whole save
        // and falls through to the message at the end of the method.
        if (this.View.DoctorID == 0)
        {
          Methods.DisplayMsg("Please select a Provider", "Save Appointment");
        }
        else
        {
          if (this.View.VisitCodeID != 0)
          {
            // A new appointment starts as a fresh object tied to PatientID; an existing one is
            // edited in place, so the object passed with OnClose is the same instance given to
            // LoadAppt.
            if (this.appt == null)
              this.appt = new CydeVo.Model.Appointment() { PatientID = this.PatientID };
            // Must be computed before the view's values overwrite appt, or the old visit code is
            // lost; an unsaved appointment (ID 0) never counts as changed.
            var visitCodeChanged = this.appt.ID > 0 && this.appt.VisitCodeID != this.View.VisitCodeID;
            var casesChanged = false;
            var intList = new List<int>();
            // The stored and chosen case lists are compared as comma-joined strings. When they
            // differ, intList collects each stored case no longer chosen: stored cases 3 and 7
            // with view cases 7 and 9 give intList [3].
            if (this.appt.PatientCaseIDs != CydeVo.Extensions.AddCommas(this.View.PatientCaseIDs))
            {
              casesChanged = true;
              foreach (var s in CydeVo.Extensions.RemoveCommas(this.appt.PatientCaseIDs, false))
              {
                if (!this.View.PatientCaseIDs.Contains(Convert.ToInt32(s)))
                  intList.Add(Convert.ToInt32(s));
              }
            }
            this.appt.ApptDate = this.View.Date;
            // Times are minutes after midnight: 2:30 PM gives 14 * 60 + 30 = 870, and with 45
            // minutes EndTime is 915.
            this.appt.StartTime = this.View.Time.Hour * 60 + this.View.Time.Minute;
            this.appt.EndTime = this.appt.StartTime + this.View.Minutes;
            this.appt.ApptDateTime = this.appt.ApptDate.Tcd(Methods.ToSaTime(this.appt.StartTime));
            this.appt.DoctorID = this.View.DoctorID;
            this.appt.Doctor = this.data.GetDoctorCode(this.appt.DoctorID);
            this.appt.VisitCodeID = this.View.VisitCodeID;
            this.appt.VisitCode = this.data.GetVisitCodeText(this.appt.VisitCodeID);
            this.appt.IColor = this.data.GetVisitCodeColor(this.appt.VisitCodeID);
            this.appt.Note = this.View.Note;
            this.appt.PatientCaseIDs = Formatting.AddCommas(this.View.PatientCaseIDs);
            this.appt.ApptStatusID = this.View.ApptStatusID;
            this.appt.ApptStatus = this.data.GetApptStatusCode(this.appt.ApptStatusID);
            this.appt.Noappt = this.data.GetApptStatusNoAppt(this.appt.ApptStatusID);
            // Every database write below shares this ApptBp instance, which is disposed on each
            // return path.
            using (var data = new ApptBp(this.data.ConnectionString))
            {
              if (this.appt.ID == 0)
              {
                // For an insert, statusId takes the chosen status, so the comparison below sees no
                // status change merely because the appointment is new. A zero provider, visit code
                // or status returns without saving anything.
                this.statusId = this.View.ApptStatusID;
                if (this.appt.DoctorID == 0 || this.appt.VisitCodeID == 0 || this.statusId == 0)
                  return;
                // The ID returned by the insert is stored on appt, so the check-in, case updates
                // and outgoing message below all refer to the new row.
                this.appt.ID = data.InsertAppoint(this.PatientID, 0, this.appt.DoctorID, this.appt.VisitCodeID, this.statusId, this.appt.ApptDate, this.appt.StartTime, this.appt.Length, this.appt.Note, this.appt.Room, this.appt.PatientCaseIDs, this.data.UserLogin, "", "");
              }
              else
                data.UpdateAppoint(this.data.UserLogin, this.appt);
              // Sign-in takes priority: when it is set, status and reason changes are not written
              // through SetApptStatusWithReason on this save.
              if (this.View.SignIn)
                data.CheckIn(this.appt.ID, this.data.UserLogin);
              else if (this.appt.ApptStatusID != this.statusId || this.appt.Reason != this.View.Reason.Description)
                data.SetApptStatusWithReason(this.appt.ID, this.appt.ApptStatusID, this.View.Reason.Description, 0, this.data.UserLogin);
              if (casesChanged)
                data.UpdateAppointPatientCaseIds(this.data.UserLogin, this.appt.ID, this.PatientID, this.View.PatientCaseIDs);
              if (intList.Count > 0)
              {
                var appointmentList = this.data.GetPatientAppointments(this.PatientID, this.appt.ApptDate);
                using (var data1 = new VisitBp(this.data.ConnectionString))
                {
                  // Case that receives reassigned portal records; 0 when every remaining case
                  // already has a visit on that date.
                  var caseId = this.SelectCase(this.appt.PatientCaseIDs);
                  var visitObjectList = data1.GetPatientVisitObjects(this.PatientID, this.appt.ApptDate);
                  foreach (var pcId in intList)
                  {
                    // Local copy captured by the lambda below.
                    var pcId1 = pcId;
                    // A removed case still listed on any of the patient's appointments for that
                    // date keeps its records and is skipped.
                    if (!appointmentList.Where(x => CydeVo.Extensions.RemoveCommas(x.PatientCaseIDs, false).Contains(pcId1.ToString())).Any())
                    {
                      var visit = data1.GetVisit(pcId, this.appt.ApptDate);
                      // Only a visit not flagged NoVisit is unwound. An incomplete one first
                      // pushes its problems and diagnoses into the patient records and is marked
                      // complete. Its kiosk and portal links are then handled and the visit is
                      // deleted.
                      if (visit != null && !visit.NoVisit)
                      {
                        if (!visit.Complete)
                        {
                          using (var data2 = new ProblemBp(this.data.ConnectionString))
                            data2.UpdateProblemListFromVisit(this.MyLoc.ID, visit.ID);
                          using (var data3 = new DiagBp(this.data.ConnectionString))
                            data3.UpdatePatientCaseDiagsFromVisit(this.data.UserLogin, this.MyLoc.ID, visit.PatientID, visit.PatientCaseID, visit.ID);
                          data1.UpdateVisitComplete(visit.ID, true);
                        }
                        if (visit.KioskID > 0)
                        {
                          using (var data4 = new KioskBp(this.data.ConnectionString))
                            data4.DeleteKiosk(visit.KioskID);
                          for (var index = visitObjectList.Count - 1; index >= 0; --index)
                          {
                            if (visitObjectList[index].Type == "Kiosk" && visitObjectList[index].ID == visit.KioskID)
                              visitObjectList.RemoveAt(index);
                          }
                        }
                        if (visit.PortalID > 0)
                        {
                          using (var data5 = new PortalBp(this.data.ConnectionString))
                          {
                            var portal = data5.GetPortal(visit.PortalID);
                            // An unfinished portal record is moved to caseId rather than deleted.
                            if (!portal.Complete)
                              data5.UpdatePortalPatientCaseID(portal.ID, caseId);
                          }
                          for (var index = visitObjectList.Count - 1; index >= 0; --index)
                          {
                            if (visitObjectList[index].Type == "Portal" && visitObjectList[index].ID == visit.PortalID)
                              visitObjectList.RemoveAt(index);
                          }
                        }
                        data1.DeleteVisit(visit.ID, this.data.UserLogin, true);
                      }
                      // Remaining objects with no case or the removed case are reassigned: portal
                      // entries go to caseId and kiosk entries are deleted.
                      foreach (var visitObject in visitObjectList.Where(x => x.PatientCaseID == 0 || x.PatientCaseID == pcId))
                      {
                        if (visitObject.Type == "Portal")
                        {
                          data1.UpdatePortalPatientCaseID(visitObject.ID, caseId);
                        }
                        else if (visitObject.Type == "Kiosk")
                        {
                          using (var data6 = new KioskBp(this.data.ConnectionString))
                            data6.DeleteKiosk(visitObject.ID);
                        }
                      }
                    }
                  }
                }
              }
              // For an existing appointment whose visit code changed, each visit that day for its
              // cases takes the exam and treating values of the visit type whose Code equals the
              // new visit code's VisitType; with no match nothing is updated.
              if (visitCodeChanged)
              {
                var visitIds = new List<int>();
                using (var visitData = new VisitBp(this.data.ConnectionString))
                {
                  foreach (var s in CydeVo.Extensions.RemoveCommas(this.appt.PatientCaseIDs, false))
                  {
                    var visitId = visitData.GetVisitID(Convert.ToInt32(s), this.appt.ApptDate);
                    if (visitId > 0)
                      visitIds.Add(visitId);
                  }
                  if (visitIds.Count > 0)
                  {
                    var visitCodeViewModel = this.data.GetVisitCode(this.appt.VisitCodeID);
                    var source = visitData.GetVisitTypes().Where(x => x.Code == visitCodeViewModel.VisitType);
                    CydeVo.Model.VisitType visitType = null;
                    if (source.Any())
                      visitType = source.First();
                    if (visitType != null)
                    {
                      foreach (var visitId in visitIds)
                        visitData.UpdateVisitExamTreating(visitId, visitType.Exam, visitType.Treating);
                    }
                  }
                }
              }
              // Starts as ApptSave. A new appointment switches to NewAppt with the row re-read
              // from the database as JSON, a sign-in switches to Checkin, and otherwise appt
              // itself is serialized.
              var eventArgs = new MessageEventArgs(new Guid?(this.data.AppIdentity), this.LocationID, MessageType.ApptSave, this.appt.PatientID) { ID = this.appt.ID };
              if (this.NewAppt)
              {
                eventArgs.MessageType = MessageType.NewAppt;
                eventArgs.Payload = CydeVo.JsonHelpers.ToJson(data.GetAppt(this.appt.ID));
              }
              else if (this.View.SignIn)
              {
                eventArgs.MessageType = MessageType.Checkin;
              }
              else
              {
                eventArgs.Payload = CydeVo.JsonHelpers.ToJson(this.appt);
              }
              this.data.MessagingCenter.HasMessage(eventArgs, true);
              // OnClose fires only after the message is posted; PushCheckin tells listeners
              // whether this save was a sign-in.
              var eventHandler = this.OnClose;
              if (eventHandler == null)
                return;
              var e1 = new ApptEventArgs(this.appt) { PushCheckin = this.View.SignIn };
              eventHandler(this, e1);
              return;
            }
          }
          var message = "Please select a Visit Code";
          Methods.DisplayMsg(message, "Save Appointment");
        }
      }
    }

    /// <summary>
    /// Delete is only forwarded; removing the appointment is left to OnDelete listeners.
    /// </summary>
    private void View_OnDelete(object sender, EventArgs e) => this.OnDelete?.Invoke(this, EventArgs.Empty);

    /// <summary>
    /// Needs appt set, because the lookup uses its ApptDate.
    /// </summary>
    private bool VisitExists(int pcId)
    {
      using (var data = new VisitBp(this.data.ConnectionString))
        return data.GetVisitID(pcId, this.appt.ApptDate) > 0;
    }

    /// <summary>
    /// Returns the patient's default case if it is in pcIds and has no visit on the appointment
    /// date. Otherwise it returns the first case in pcIds without a visit, or 0 if there is none.
    /// </summary>
    private int SelectCase(string pcIds)
    {
      using (var data = new PatientBp(this.data.ConnectionString))
      {
        var patientCaseId = data.GetDefaultPatientCaseID(this.PatientID);
        if (CydeVo.Extensions.RemoveCommas(pcIds, false).Contains(patientCaseId.ToString()) && !this.VisitExists(patientCaseId))
          return patientCaseId;
        foreach (var s in CydeVo.Extensions.RemoveCommas(pcIds, false))
        {
          if (!this.VisitExists(Convert.ToInt32(s)))
            return Convert.ToInt32(s);
        }
      }
      return 0;
    }

    private CydeVo.Model.Appointment appt { get; set; }

    public void LoadData(int PatientID, CydeVo.Model.Appointment appt)
    {
      this.PatientID = PatientID;
      // Falls back to "Patient" when the location has an empty patient description.
      this.View.PatientDesc = this.MyLoc.PatientDesc.Length > 0 ? this.MyLoc.PatientDesc : "Patient";
      this.View.Patient = this.data.GetPatientLabel(PatientID);
      using (var data = new PatientBp(this.data.ConnectionString))
      {
        var schedDoctors = this.MyLoc.GetSchedDoctors(true);
        // A provider, visit code or case already on the appointment is added back when the active
        // lists omit it, so the view can still show the stored choice.
        if (appt != null && !schedDoctors.Any(x => x.ID == appt.DoctorID))
          schedDoctors.Add(this.MyLoc.GetDoctor(appt.DoctorID));
        var visitCodes = this.MyLoc.GetVisitCodes(false, false, true);
        if (appt != null && !visitCodes.Any(x => x.ID == appt.VisitCodeID))
          visitCodes.Add(this.MyLoc.GetVisitCode(appt.VisitCodeID));
        var list = data.GetPatientCaseList(PatientID).Where(x => x.Active).ToList();
        if (appt != null)
        {
          foreach (var id in CydeVo.Extensions.RemoveCommas(appt.PatientCaseIDs, false))
          {
            if (!list.Any(x => x.ID == Convert.ToInt32(id)))
              list.Add(data.GetPatientCase(Convert.ToInt32(id)));
          }
        }
        this.View.LoadListData(schedDoctors.AsViewModel(), visitCodes.AsViewModel(), Constants.GetApptStatusList(), list, Constants.GetApptCancellationChoices());
      }
    }

    public void LoadAppt(CydeVo.Model.Appointment a)
    {
      this.appt = a;
      // Kept so View_OnSave can tell whether the user changed the status.
      this.statusId = a.ApptStatusID;
      // Loading stays true across every field assignment and is cleared only after the history log
      // is loaded.
      this.View.Loading = true;
      // Delete is offered only for a saved appointment (ID above 0) whose loaded status ID is 5.
      this.View.DeleteVisible = this.ID > 0 && this.statusId == 5;
      this.View.DoctorID = a.DoctorID;
      this.View.VisitCodeID = a.VisitCodeID;
      this.View.Date = a.ApptDate;
      this.View.Time = a.ApptDateTime;
      this.View.Minutes = a.Length;
      var intList = new List<int>();
      foreach (var s in Formatting.RemoveCommas(a.PatientCaseIDs))
        intList.Add(Convert.ToInt32(s));
      this.View.PatientCaseIDs = intList;
      this.View.Note = a.Note;
      this.View.Reason = new LogEntry(a.ReasonDate, a.ReasonUser, a.Reason);
      this.View.ApptStatusID = a.ApptStatusID;
      // For dates after today, the "Signed In" and "No Show" statuses are disabled.
      if (a.ApptDate > TheUser.CurrentTime.Date)
      {
        this.View.DisableStatus("Signed In");
        this.View.DisableStatus("No Show");
      }
      this.View.Text = "Appointment for " + this.View.Patient;
      using (var data = new ApptBp(this.data.ConnectionString))
        this.View.LoadLog(data.GetApptHistory(a.ID).OrderByDescending(x => x.EntryDate).ToList());
      this.View.Loading = false;
    }

    public void LoadNewAppt(
      string Doctor,
      string VisitCode,
      int Minutes,
      DateTime ApptDateTime)
    {
      // The visit code is resolved in order: lookup by code, then the first entry whose VisitType
      // equals the given text, then the default visit code.
      var visitCodeId = this.data.GetVisitCodeID(VisitCode);
      if (visitCodeId == 0)
      {
        var source = this.data.VisitCodeList.Where(x => x.VisitType == VisitCode);
        if (source.Any())
          visitCodeId = source.First().ID;
      }
      if (visitCodeId == 0)
        visitCodeId = this.data.GetDefaultVisitCode();
      this.LoadNewAppt(this.data.GetDoctorID(Doctor), visitCodeId, Minutes, ApptDateTime);
    }

    private void LoadNewAppt(
      int DoctorID,
      int VisitCodeID,
      int Minutes,
      DateTime ApptDateTime,
      int PatientCaseID = 0)
    {
      this.NewAppt = true;
      // A provider that resolves to no ID is handed to the view as -1 rather than 0.
      if (DoctorID == 0)
        DoctorID = -1;
      this.View.DoctorID = DoctorID;
      if (VisitCodeID == 0)
        VisitCodeID = this.data.GetDefaultVisitCode();
      this.View.VisitCodeID = VisitCodeID;
      this.View.Minutes = Minutes;
      this.View.Date = ApptDateTime;
      this.View.Time = ApptDateTime;
      // New appointments start with status ID 5 and, unless a case ID is given, no cases.
      this.View.ApptStatusID = 5;
      if (PatientCaseID > 0)
        this.View.PatientCaseIDs = new List<int>()
        {
          PatientCaseID
        };
      else
        this.View.PatientCaseIDs = new List<int>();
      this.View.Text = "New Appointment for " + this.View.Patient;
      this.View.NewAppt();
    }

    /// <summary>
    /// Date-only variant: provider, visit code, time and minutes keep whatever the view already
    /// holds.
    /// </summary>
    public void LoadNewAppt(DateTime ApptDate)
    {
      this.NewAppt = true;
      this.View.Date = ApptDate;
      this.View.ApptStatusID = 5;
      this.View.PatientCaseIDs = new List<int>();
      this.View.Text = "New Appointment for " + this.View.Patient;
      this.View.NewAppt();
    }

    /// <summary>
    /// Sets disposedValue, then raises Disposed to any listeners; the disposing flag is not
    /// consulted.
    /// </summary>
    protected virtual void Dispose(bool disposing)
    {
      if (!this.disposedValue)
        this.disposedValue = true;
      EventHandler disposed = this.Disposed;
      if (disposed == null)
        return;
      disposed(this, EventArgs.Empty);
    }

    public void Dispose() => this.Dispose(true);
  }
}
