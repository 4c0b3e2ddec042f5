/*
 * Shows one patient's visit timeline inside a ControlView host and opens visit editors, therapy
 * logs, notes, check-in and walk-in dialogs from it. The constructor loads the patient and sets up
 * the host. Start builds the TimelineView once, wires its events, and fills it from
 * VisitBp.GetTimeline for the case and start date currently chosen in the view. A visit or
 * therapy-log view is added to the same host, and when it completes LoadStack puts the timeline
 * back and reloads it. Actions that change stored data, such as hiding a visit or saving a
 * walk-in, end by reloading the timeline so it matches the database.
 */
using System;
using System.Windows.Forms;
using ZendeTor;
using CydeVo;
using CydeVo.Model;
using NorroTra.Modules.Appointment;
using NorroTra.Modules.Common;
using NorroTra.Modules.EhrVisit;
using NorroTra.Modules.Html;
using NorroTra.Modules.Scheduler;
using NorroTra.Modules.Therapy;

namespace NorroTra.Modules.PatientInfo
{
    using Document = CydeVo.Model.Document;
    using ControlEventArgs = ZendeTor.ControlEventArgs;
    /// <summary>
    /// Holds at most one TimelineView, one visit view and one therapy-log view at a time, and
    /// disposes each of them with the host.
    /// </summary>
    public class TimelinePresenter : IDisposable
    {
        public event EventHandler<ControlEventArgs> OnShowMdiForm;
        public event EventHandler<IdEventArgs> OnShowPatientMenu;
        public event EventHandler<FormEventArgs> OnLoadForm;
        private IUserInfo TheUser => Constants.TheUser;
        public IEhrDataAccess Db { get; set; }
        public IPatientData Patient { get; set; }
        public int PatientID => Patient.ID;
        public ControlView MainView => _MainView;
        /// <summary>
        /// Reads PatientID, so Patient must be loaded before Title is first read.
        /// </summary>
        private string Title => TheUser.MainPresenter.PatientFormTitle("Timeline", PatientID);
        private readonly ControlView _MainView;
        private TimelineView View;
        private IVisitView VisitView;
        private ITherapyLogView TherapyLogView;

        public TimelinePresenter(IEhrDataAccess data_access, int patientId)
        {
            Db = data_access;
            Patient = data_access.GetPatient(patientId);
            _MainView = new ControlView();
            // Patient is assigned on the line above because Title, passed here, reads PatientID
            // through Patient.
            _MainView.Initialize(patientId, Title, true);
        }

        public void Start()
        {
            LoadStack();
        }

        private void LoadStack()
        {
            // The view is created and wired only on the first call. Later calls come after a visit
            // or therapy log completes and reuse it, so its handlers are never attached twice.
            if (View == null)
            {
                View = new TimelineView();
                View.Initialize(Db.CheckSysParm("ShowRoom"), Db.GetCaseList(PatientID, false, false, 0), Db.LastTimelineDateFrom);
                View.OnStartTherapyLog += StackView_StartTherapyLog;
                View.OnShowPatientMenu += StackView_ShowPatientMenu;
                View.OnComplete += StackView_Complete;
                View.OnLoadData += StackView_LoadData;
                View.OnAddNote += StackView_AddNote;
                View.OnHideVisit += StackView_HideVisit;
                View.OnUpdateRoom += StackView_UpdateRoom;
                View.OnLoadRoomList += StackView_LoadRoomList;
                View.OnLoadWalkin += StackView_LoadWalkin;
                View.OnLoadVisit += StackView_LoadVisit;
                View.OnLoadCheckin += StackView_LoadCheckin;                    
            }
            // Runs on every call, so the timeline is added to the host again after an editor view
            // has been added.
            _MainView.AddCtrl(View, Title);
            LoadStackData();
        }

        private void LoadStackData()
        {
            using (VisitBp bp = new VisitBp(Db.DbConnStr))
            {
                // Uses the case and start date held by the view, so a reload after the user
                // changes either one fetches the new range.
                View.LoadData(bp.GetTimeline(View.PatientCaseID, View.DateFrom));
            }
        }

        private void StartVisit(int DoctorID, string Title, IVisitData Vd)
        {
            // Any earlier visit view is disposed before a new one is made, so only one visit
            // editor is live.
            if (VisitView != null)
            {
                VisitView.Dispose();
                VisitView = null;
            }
            VisitView = TheUser.GetVisitView();
            _MainView.AddCtrl(VisitView, Title);
            VisitView.Initialize(Vd, DoctorID, "Timeline");
            VisitView.OnHasTitle += Visit_OnHasTitle;
            // Visit_Complete calls LoadStack, which returns the host to the timeline.
            VisitView.OnComplete += Visit_Complete;
            VisitView.OnLoadVisit += Visit_LoadVisit;
            VisitView.OnLoadForm += Visit_LoadForm;
        }

        private void StartTherapyLog(int TherapyLogID, DateTime VisitDate, string Title, bool Read_Only)
        {
            if (TherapyLogView != null)
            {
                TherapyLogView.Dispose();
                TherapyLogView = null;
            }
            TherapyLogView = new TherapyLogView();
            _MainView.AddCtrl(TherapyLogView, Title);
            TherapyLogView.Initialize(Db, VisitDate, TherapyLogID, Read_Only, "", true);
            TherapyLogView.OnComplete += TherapyLog_Complete;
            // TherapyLog_Complete also calls LoadStack, so finishing the log brings back the
            // timeline.
            TherapyLogView.Start();
        }

        private void AddNote(int PatientCaseID, DateTime VisitDate)
        {
            // If the case already has an office-visit document titled "Additional Treatment" on
            // this date, that document is opened read from the database and the method returns
            // instead of asking for a new note.
            foreach (Document doc in Db.GetDocuments(PatientCaseID, VisitDate, (int)DocType.OfficeVisit))
            {
                if (doc.Description == "Additional Treatment")
                {
                    VisitHtmlViewer view = new VisitHtmlViewer();
                    view.Initialize(Db.GetDocument(doc.ID).Value, PatientCaseID, doc.FileDate, doc.Signature, true, false, false, false, true);
                    TheUser.DisplayForm(view, "Additional Treatment: " + Db.GetPatientNameForForm(PatientCaseID));
                    return;
                }
            }
            bool bOk = false;
            string Note = Methods.GetInput(Db.GetPatient(PatientID), Db.GetPatient(PatientID).Identifier(), "Enter additional treatment details for " + Db.GetPatientName(PatientCaseID) + " on " + VisitDate.NiceDate(),
                "", 5000, ref bOk);
            // bOk is set by GetInput. When the user cancels or enters empty text, nothing is
            // stored.
            if (bOk && Note.Length > 0)
            {
                string HtmlStr = HtmlHelpers.GenerateReport(TheUser.Location.GetDocConfig(PatientCaseID, VisitDate), Db.GetPatient(PatientID).Patient, "Additional Treatment", VisitDate, Note + Formatting.GetBr(3), true, Db.DoctorID);
                string Signature = HtmlHelpers.GetSignature(Db.DoctorID);
                HtmlStr = HtmlHelpers.ApplySignature(HtmlStr, Signature);
                // The document is marked as signed only when the doctor's signature text is not
                // empty.
                int DocumentID = Db.InsertDocument(PatientCaseID, (int)DocType.OfficeVisit, "html", VisitDate, "Additional Treatment", Signature.Length > 0, Signature);
                // The HTML body is saved only when the insert returned a positive document ID.
                if (DocumentID > 0)
                {
                    Db.InsertDocumentValue(DocumentID, HtmlStr);
                }
            }
        }

        private void LoadCheckin(int appointId)
        {
            string Str = "";
            string Time = "";
            string Room = "";
            System.Collections.Generic.List<CydeVo.Model.NewCheckinInfo> List = Db.GetCheckinInfo(PatientID, appointId);
            // The first record supplies the check-in time. Records with info text become lines,
            // shown bold when Alert is set. Records without info but with a room set Room, and a
            // later room overwrites an earlier one. For example, records (info "Fasting", alert)
            // and then (no info, room "3") give Str = bold "Fasting" plus a break, and Room = "3".
            if (List != null && List.Count > 0)
            {
                Time = List[0].CheckinTime;
                foreach (CydeVo.Model.NewCheckinInfo Info in List)
                {
                    if (Info.Info.Length > 0)
                    {
                        Str += (Info.Alert ? Formatting.Bold(Info.Info) : Info.Info) + Formatting.Br;
                    } else if (Info.Room.Length > 0) {
                        Room = Info.Room;
                    }
                }
            }
            using (ControlForm F = new ControlForm())
            {
                using (PatCheckinView view = new PatCheckinView())
                {
                    Methods.InitializeForm(F, view, "Check In:");
                    using (NoteBp bp = new NoteBp(TheUser.ConnectionString))
                    {
                        // The notes come through NoteBp on the user's connection string, not on
                        // Db.DbConnStr.
                        view.Initialize(PatientID, appointId, Db.PatientName(PatientID), bp.GetSchedPopupNotesCompiled(PatientID, true).Value, Str, Time, Room);
                    }
                    F.ShowDialog();
                }
            }
        }

        private void LoadWalkin()
        {
            // The walk-in dialog is modal. Appt_Save reloads the timeline when an appointment is
            // saved.
            using (WalkinView View = new WalkinView())
            {
                using (ControlForm F = Methods.InitializeForm(View, "Walkin Appointment", true, true))
                {
                    View.Initialize(PatientID, "OV", Db.GetDoctorCode(Db.DoctorID), "", null);
                    View.OnSave += Appt_Save;
                    F.ShowDialog();
                }
            }
        }

        private void LoadVisit(int visitId, string title)
        {
            VisitData D = new VisitData(Db, visitId);
            D.LoadData();
            // With an empty title, the patient name and visit date are used, for example "<name>
            // <nice date>".
            if (title.Length == 0)
            {
                title = D.PatientName + " " + D.VisitDate.NiceDate();
            }
            StartVisit(Db.DoctorID, title, D);
        }

        private void HideVisit(int PatientCaseID, DateTime VisitDate)
        {
            // Records the case and date as hidden, then reloads the timeline so the hidden visit
            // no longer appears.
            Db.InsertVisitHidden(PatientCaseID, VisitDate);
            LoadStackData();
        }

        private void StackView_LoadData(object sender, DateEventArgs e)
        {
            LoadStackData();
        }

        private void StackView_LoadRoomList(object sender, EventArgs e)
        {
            View.LoadRoomList(Db.GetRoomList(), false);
        }

        /// <summary>
        /// Closes the form that hosts the view, then disposes this presenter and all views it
        /// holds.
        /// </summary>
        private void StackView_Complete(object sender, EventArgs e)
        {
            ((Form)_MainView.MyParent).Close();
            Dispose();
        }

        private void StackView_ShowPatientMenu(object sender, EventArgs e)
        {
            OnShowPatientMenu?.Invoke(this, new IdEventArgs(PatientID));
        }

        private void StackView_StartTherapyLog(object sender, LoadTherapyLogEventArgs e)
        {
            StartTherapyLog(e.ID, e.VisitDate, e.Title, e.ReadOnly);
        }

        private void StackView_AddNote(object sender, IdAndDateEventArgs e)
        {
            AddNote(e.ID, e.Date);
        }

        private void StackView_LoadVisit(object sender, IdEventArgs e)
        {
            LoadVisit(e.ID, e.Description);
        }

        private void StackView_HideVisit(object sender, IdAndDateEventArgs e)
        {
            HideVisit(e.ID, e.Date);
        }

        private void StackView_LoadCheckin(object sender, IdEventArgs e)
        {
            LoadCheckin(e.ID);
        }

        private void StackView_LoadWalkin(object sender, EventArgs e)
        {
            LoadWalkin();
        }

        private void Appt_Save(object sender, EventArgs e)
        {
            LoadStackData();
        }

        private void StackView_UpdateRoom(object sender, IdAndValueEventArgs e)
        {
            Db.UpdateVisitRoom(e.ID, e.Value);
            // Once the room is saved, this builds a room-update message tagged with the app
            // identity and location. Its payload is the visit ID and the new room as JSON, and the
            // message is passed to the user's messaging center.
            MessageEventArgs message = new MessageEventArgs(new Guid?(Db.AppIdentity), Db.LocationID, MessageType.MSGT_ROOMUPDATE)
            {
                Payload = new IdAndDesc(e.ID, e.Value).ToJson()
            };
            TheUser.MessagingCenter.HasMessage(message, true);
        }

        private void Visit_LoadForm(object sender, FormEventArgs e)
        {
            OnLoadForm?.Invoke(this, e);
        }

        private void Visit_OnHasTitle(object sender, TextEventArgs e)
        {
            ((Control)MainView.MyParent).Text = e.Value;
        }

        private void Visit_Complete(object sender, EventArgs e)
        {
            LoadStack();
        }

        private void Visit_LoadVisit(object sender, IdEventArgs e)
        {
            // Opens the visit named in the event. It uses the doctor ID and title from the event,
            // not Db.DoctorID.
            VisitData d = new VisitData(Db, e.ID);
            d.LoadData();
            StartVisit(e.DoctorID, e.Description, d);
        }

        private void Visit_ShowMdiForm(object sender, ControlEventArgs e)
        {
            OnShowMdiForm?.Invoke(sender, e);
        }

        private void TherapyLog_Complete(object sender, EventArgs e)
        {
            LoadStack();
        }

        #region IDisposable Support
        private bool disposedValue;

        /// <summary>
        /// disposedValue makes repeated calls harmless. Child views are released only when
        /// disposing is true.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                    if (_MainView != null)
                        _MainView.Dispose();
                    if (View != null)
                        View.Dispose();
                    if (VisitView != null)
                    {
                        VisitView.Dispose();
                    }
                    if (TherapyLogView != null)
                    {
                        TherapyLogView.Dispose();
                    }
                }
            }
            disposedValue = true;
        }

        /// <summary>
        /// Called by StackView_Complete after the host form is closed.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
        }
        #endregion
    }
}
