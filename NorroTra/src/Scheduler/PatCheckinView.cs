/*
 * Shows one patient's check-in card: photo, name, check-in time, a room link, read-only other
 * information and notes. Initialize stores the patient and appointment IDs and fills the fields.
 * LoadNotes then displays the stored Notes text, so it only shows content after Initialize has
 * run. Clicking the room link lets the user pick a room for the appointment and saves it through
 * the location's scheduler data. The buttons pass PatientID to the main presenter to open other
 * screens.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using System.Data.SqlClient;
using System.Web;

using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinToolTip;
using Infragistics.Win.Misc;


using NorroTra;
using NorroTra.Modules.Scheduler;
using NorroTra.Modules.Billing;

using OopFactory.X12.Hipaa;
using Exceptionless;
using ZendeTor;
using NorroTra.Modules.Search;
using CydeVo;
using CydeVo.Model;
using Infragistics.Win.FormattedLinkLabel;

namespace NorroTra.Modules.Scheduler
{
    public partial class PatCheckinView : UserControl
    {
        /// <summary>
        /// Created on the first LoadNotes call rather than in InitializeComponent, so it is null
        /// until then.
        /// </summary>
        private UltraFormattedTextEditor NotesViewer;

        public PatCheckinView()
        {
            InitializeComponent();

            MenuButton.Appearance.Image = Methods.GetAppImage(ZendeTor.Images.Fa.ChevronDown);
        }

        /// <summary>
        /// checkinTime and room must not be null because their Length is read. A failure while
        /// loading the photo is reported, and the remaining fields are still filled.
        /// </summary>
        public void Initialize(int patientId, int appointId, string patName, string notes, string info, string checkinTime, string room)
        {
            PatientID = patientId;

            try
            {
                RoomLabel.Visible = ShowRoom;

                // A null photo leaves the image set by InitializeComponent in place.
                Image img = Methods.GetPatientPhoto(PatientID);
                if (img != null)
                {
                    this.UltraPictureBox1.Image = img;
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("PatCheckinView.Initialize", ex.Message);
            }

            AppointID = appointId;
            NameLabel.Text = patName;
            Notes = notes;
            InfoEditor.Text = info;

            // An empty check-in time hides the label rather than showing the bare prefix.
            if (checkinTime.Length > 0)
            {
                CheckInLabel.Text = "Check In Time: " + checkinTime;
            }
            else
            {
                CheckInLabel.Visible = false;
            }

            // For example, room "" with appointId 42 shows "Assign Room". With appointId 0 the
            // text is empty, and clicks do nothing because RoomLabel_LinkClicked checks AppointID.
            if (room.Length > 0)
            {
                RoomLabel.Text = room;
            }
            else if (AppointID > 0)
            {
                RoomLabel.Text = "Assign Room";
            }
            else {
                RoomLabel.Text = "";
            }

        }

        public int PatientID { get; set; }

        /// <summary>
        /// These properties read Constants.TheUser on every access, so they use whichever user and
        /// location is current when they are called.
        /// </summary>
        private IUserInfo TheUser { get { return Constants.TheUser; } }
        private ILocationData MyLoc { get { return TheUser.Location; } }
        private ISchedulerData MySched { get { return MyLoc.SchedulerData; } }
        private int AppointID { get; set; }
        private bool ShowRoom { get { return MyLoc.ShowRoom; } }

        private string Notes { get; set; }

        private delegate void LoadNotesDelegate();

        /// <summary>
        /// Called off the UI thread, it re-runs itself on the control's thread through Invoke and
        /// returns. Repeated calls reuse the one viewer and only refresh its Value.
        /// </summary>
        public void LoadNotes()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new LoadNotesDelegate(LoadNotes));
                return;
            }
            if (NotesViewer == null)
            {
                NotesViewer = new UltraFormattedTextEditor();
                this.Controls.Add(NotesViewer);
                // Placed under the "Notes" header at the same size as InfoEditor, which sits under
                // "Other Information".
                NotesViewer.Location = new Point(259, 56);
                NotesViewer.Size = new Size(401, 129);
                NotesViewer.StyleSetName = "Note";
                NotesViewer.ReadOnly = true;
            }
            NotesViewer.Value = Notes;
        }

        private void RoomLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.ShowWaitCursor();

            if (AppointID > 0)
            {
                using (SearchPresenter search = new SearchPresenter("Select Room", Methods.ObjListToDt<Room>(MyLoc.GetRooms(), "", true), "Select the room for " + NameLabel.Text, null, new List<NorroTra.Model.Cf>() { new NorroTra.Model.Cf("Code"), new NorroTra.Model.Cf("Description") }))
                {
                    search.Start("");
                    // A null SelectedRow means nothing was chosen, so the room is left unchanged.
                    // The appointment is updated before the label shows the new code.
                    if (search.SelectedRow != null)
                    {
                        MySched.UpdateAppointRoom(AppointID, search.SelectedRow.RCode());
                        this.RoomLabel.Text = search.SelectedRow.RCode();
                    }
                }
            }
            this.ShowDefaultCursor();
        }

        private void CommsButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();      // change cursor to hour glass
            // Each button passes PatientID to the main presenter, with the wait cursor shown while
            // the screen loads.
            TheUser.MainPresenter.LoadCommMgr(this.PatientID);
            this.ShowDefaultCursor();
        }

        private void InfoButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();      // change cursor to hour glass
            TheUser.MainPresenter.LoadPatientForm(this.PatientID, false, true, "");
            this.ShowDefaultCursor();
        }

        private void MenuButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();      // change cursor to hour glass
            TheUser.MainPresenter.LoadPatientPopupMenu(this.PatientID, null, false);
            this.ShowDefaultCursor();
        }
    }
}
