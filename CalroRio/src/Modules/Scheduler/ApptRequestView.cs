using System;
using System.Windows.Forms;
using CydeVo;
using CydeVo.Model;
using NorroTra;
using NorroTra.Modules.Search;
using ZendeTor;

namespace NorroTra.Modules.Scheduler
{
    /// <summary>
    /// The "Appointment Requests" window's content: the location's open requests from the web,
    /// which can be booked into the schedule (Schedule), marked as leads or deleted; History shows
    /// the requests already booked. The count goes out through OnHasStatus.
    /// </summary>
    public class ApptRequestView : UserControl
    {
        public event EventHandler<TextEventArgs> OnHasStatus;

        private readonly DataGridView Grid;

        private static IUserInfo TheUser => Constants.TheUser;

        public ApptRequestView()
        {
            Grid = new DataGridView { Dock = DockStyle.Fill, Name = "Grid", ReadOnly = true, AllowUserToAddRows = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells };
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34 };
            AddButton(buttons, "Schedule", Schedule);
            AddButton(buttons, "Lead", (bp, req) => bp.UpdateApptRequestLead(req.ID, TheUser.UserLogin));
            AddButton(buttons, "Delete", (bp, req) => bp.DeleteApptRequest(req.ID, TheUser.UserLogin));
            var history = new CheckBox { Text = "History", AutoSize = true };
            history.CheckedChanged += (s, e) => { ShowHistory = history.Checked; Initialize(); };
            buttons.Controls.Add(history);
            Controls.Add(Grid);
            Controls.Add(buttons);
            Name = "ApptRequestView";
            Size = new System.Drawing.Size(800, 450);
        }

        /// <summary>True while the booked requests are listed instead of the open ones.</summary>
        private bool ShowHistory { get; set; }

        private void AddButton(Control parent, string text, Func<ApptBp, ApptRequest, bool> action)
        {
            var button = new Button { Text = text, AutoSize = true };
            button.Click += (s, e) =>
            {
                if (ShowHistory || !(Grid.CurrentRow?.DataBoundItem is ApptRequest req)) return;
                using (var bp = new ApptBp(TheUser.ConnectionString)) { action(bp, req); }
                Initialize();
                TheUser.MainPresenter?.CheckApptRequests();
            };
            parent.Controls.Add(button);
        }

        /// <summary>
        /// Books the requested visit at the requested time as a pending appointment and marks the
        /// request processed with it. A request from someone not yet linked to a patient asks for
        /// the patient first (the search starts with the requester's last name).
        /// </summary>
        private bool Schedule(ApptBp bp, ApptRequest req)
        {
            int patientId = req.PatientID;
            if (patientId == 0)
            {
                using (var search = new SearchPresenter("Patient Search", $"Patient for the request from {req.FirstName} {req.LastName}", req.LastName ?? ""))
                {
                    search.Start(req.LastName ?? "");
                    patientId = search.SelectedID;
                }
                if (patientId == 0) return false;
                bp.UpdateApptRequestPatientID(req.ID, patientId);
            }
            if (req.ApptDateTime == null) return false;
            var at = req.ApptDateTime.Value;
            var loc = TheUser.Location;
            // Booked with the patient's case (the default one, which the scheduler's case choice starts with);
            // as the scheduler's InsertAppt, nothing is booked without a doctor and a visit code.
            int caseId = Methods.GetDefaultPatientCaseID(patientId);
            int id = req.DoctorID == 0 || req.VisitCodeID == 0 ? 0 : bp.InsertAppoint(patientId, 0, req.DoctorID, req.VisitCodeID, loc.GetApptStatusID(""),
                at.Date, at.ToSaTime(), loc.GetVisitCodeMinutes(req.VisitCodeID), req.Notes ?? "", req.Room ?? "", caseId > 0 ? caseId.ToString() : "", TheUser.UserLogin, "", "");
            if (id <= 0) return false;
            // The booking goes out as the scheduler's other bookings do, so this station's and the other stations' schedulers show it.
            var appt = bp.GetAppt(id);
            if (appt != null)
            {
                TheUser.MessagingCenter.HasMessage(new MessageEventArgs(loc.AppIdentity, TheUser.LocationID, MessageType.ApptAdded, appt.PatientID)
                {
                    ID = id,
                    Payload = JsonHelpers.ToJson(appt)
                });
            }
            return bp.ApptRequestProcessed(req.ID, id, TheUser.UserLogin);
        }

        /// <summary>Loads the open requests (or, with History, the booked ones) and reports the count.</summary>
        public void Initialize()
        {
            using (var bp = new ApptBp(TheUser.ConnectionString))
            {
                var list = bp.GetApptRequestList(false, ShowHistory, false);
                Grid.DataSource = list;
                OnHasStatus?.Invoke(this, new TextEventArgs(list.Count + (ShowHistory ? " booked appointment request(s)" : " appointment request(s)")));
            }
        }
    }
}
