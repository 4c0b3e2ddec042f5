/*
 * Edits one schedule exception in a control hosted on a form: a provider and visit type, a date or
 * time span, an allow flag, a note and an online flag. Initialize fills both combos, each with a
 * leading row whose key 0 stands for "all", sets the editors, and only then clears Loading. The
 * checkbox handlers check Loading, so their side effects are skipped while values are being set.
 * Save inserts when ID is 0 and updates otherwise, then refreshes the main presenter and pushes a
 * scheduler-changed message; Delete does the same after removing the record. Any close of the
 * parent form raises OnFinished.
 */
using System;
using System.Linq;
using System.Data;
using ZendeTor;
using CydeVo;
using System.Windows.Forms;
using CydeVo.Model;

namespace NorroTra.Modules.Scheduler
{
    public partial class SchedExView : UserControl
    {
        /// <summary>
        /// Raised from the parent form's FormClosing handler, so it fires after Save, Delete,
        /// Cancel or any other close, but only once Initialize has subscribed that handler.
        /// </summary>
        public event EventHandler OnFinished;

        /// <summary>
        /// Set to true only after a successful Save and never reset, so listeners can tell whether
        /// the form closed with a saved record.
        /// </summary>
        public bool Saved { get; private set; }
        /// <summary>
        /// 0 marks a new record; Save replaces it with the ID returned by the insert, so a later
        /// save updates instead of inserting again.
        /// </summary>
        public int ID { get; private set; }

        private IUserInfo TheUser => Constants.TheUser;
        private ILocationData MyLoc => TheUser.Location;
        private ISchedulerData MySched => Constants.TheUser.Location.SchedulerData;
        private string ProviderDesc => MyLoc.ProviderDesc;
        bool Loading { get; set; }


        public SchedExView()
        {          
            InitializeComponent();
            // Stays true until the end of Initialize, so the checkbox handlers ignore the values
            // that Initialize sets.
            Loading = true;
        }

        public void Initialize(SchedEx r, bool showOnline)
        {
            Initialize(r.ID, r.Allow, r.DoctorID, r.VisitCodeID, r.AllDayEvent, r.DateFrom, r.DateTo, r.Note, r.Online, showOnline);
        }
        /// <summary>
        /// Dereferences ParentForm first, so the control must already be on a form. The
        /// subscription is added on every call, so one call per control gives one OnFinished per
        /// close.
        /// </summary>
        public void Initialize(int id, bool allow, int doctorId = 0, int visitCodeId = 0, bool allDayEvent = false, DateTime? startDateTime = null, DateTime? endDateTime = null, string note = "", bool online = false, bool showOnline = false)
        {
            ParentForm.FormClosing += new FormClosingEventHandler(ParentForm_FormClosing);

            ID = id;

            AllowEditor.Checked = allow;

            var t = new System.Data.DataTable();
            t.Columns.Add("DoctorID", typeof(int));
            t.Columns.Add("Code", typeof(string));
            t.Columns.Add("Name", typeof(string));
            // DoctorID 0 is the "all providers" row, which is selected when doctorId is left at
            // its default.
            t.Rows.Add(0, "", "ALL PROVIDERS");
            foreach (var r in MyLoc.GetDoctorList().Where(x => x.IsSched).OrderBy(o => o.Code))
            {
                t.Rows.Add(r.ID, r.Code, r.Name);
            }

            // The label keeps its designer text unless the location supplies a non-empty
            // description.
            if (ProviderDesc.Length > 0)
            {
                ProviderLabel.Text = ProviderDesc;
            }
            ProviderEditor.DataSource = t;
            ProviderEditor.ValueMember = "DoctorID";
            ProviderEditor.DisplayMember = "Name";
            ProviderEditor.Value = doctorId;

            DataTable d = new System.Data.DataTable();
            d.Columns.Add("ID", typeof(int));
            d.Columns.Add("Code", typeof(string));
            d.Columns.Add("Description", typeof(string));
            d.Rows.Add(0, "", "ALL VISIT TYPES");
            foreach (VisitCode v in MyLoc.GetVisitCodes(false, false, true).Where(x => x.Active).OrderBy(o => o.Rank))
            {
                d.Rows.Add(v.ID, v.Code, v.Description);
            }
            VisitCodeEditor.DataSource = d;
            VisitCodeEditor.ValueMember = "ID";
            VisitCodeEditor.DisplayMember = "Description";
            VisitCodeEditor.Value = visitCodeId;

            // Missing values default to tomorrow: if today is day D, start is D+1 00:00 and end is
            // D+1 23:55, which lands on the 5-minute spin step.
            startDateTime = startDateTime == null ? DateTime.Now.Date.AddDays(1) : startDateTime;
            endDateTime = endDateTime == null ? DateTime.Now.Date.AddDays(1).AddHours(23).AddMinutes(55) : endDateTime;
                        
            // Each value goes to both a date and a time editor; Save reads only the parts that the
            // all-day setting calls for.
            DateFromEditor.DateTime = (DateTime)startDateTime;
            TimeFromEditor.DateTime = (DateTime)startDateTime;
            DateToEditor.DateTime = (DateTime)endDateTime;
            TimeToEditor.DateTime = (DateTime)endDateTime;

            AllDayEventEditor.Checked = allDayEvent;
            // Called directly because AllDayEventEditor_CheckedChanged returns early while Loading
            // is true.
            AllDayEventHandler();

            OnlineEditor.Visible = showOnline;
            OnlineEditor.Checked = online;

            // An existing record keeps its note as given, even if empty. A new one defaults to
            // "OUT OF OFFICE" and hides Delete, since no record exists yet.
            if (id > 0)
            {
                NoteEditor.Text = note;
            }
            else
            {
                if (note.Length > 0)
                {
                    NoteEditor.Text = note;
                }
                else
                {
                    NoteEditor.Text = "OUT OF OFFICE";
                }
                DeleteButton.Visible = false;
            }

            Loading = false;
        }

        private void AllDayEventHandler()
        {
            // All-day shows DateTo and hides the times; a timed exception uses only DateFrom plus
            // two times, so it spans a single date.
            TimeFromEditor.Visible = TimeToEditor.Visible = !AllDayEventEditor.Checked;
            DateToEditor.Visible = AllDayEventEditor.Checked;
            if(!AllDayEventEditor.Checked)
            {
                // With the defaults, 00:00 becomes DateFrom+8h (08:00) and 23:55 becomes
                // DateFrom+17h (17:00). Other times are kept.
                if(TimeFromEditor.DateTime.Hour==0)
                {
                    TimeFromEditor.DateTime = DateFromEditor.DateTime.AddHours(8);
                }
                if (TimeToEditor.DateTime.Hour == 23)
                {
                    TimeToEditor.DateTime = DateFromEditor.DateTime.AddHours(17);
                }
            }
        }

        /// <summary>
        /// Any exception is caught and its message shown, and Save then returns false without
        /// setting Saved or sending notifications.
        /// </summary>
        private bool Save()
        {
            string X = "";
            try
            {
                DateTime dateFrom;
                DateTime dateTo;
                if (AllDayEventEditor.Checked)
                {
                    dateFrom = DateFromEditor.DateTime;
                    dateTo = DateToEditor.DateTime;
                }
                else
                {
                    // Both ends take DateFromEditor's date, so DateToEditor is ignored for timed
                    // exceptions.
                    dateFrom = DateFromEditor.DateTime.Tcd(TimeFromEditor.DateTime);
                    dateTo = DateFromEditor.DateTime.Tcd(TimeToEditor.DateTime);
                }
                if(ID == 0)
                {
                    // The combo values are cast to int, and the dates are passed as strings from
                    // DateTime.ToString, which uses the current culture format.
                    ID = MySched.InsertSchedEx((int)ProviderEditor.Value, (int)VisitCodeEditor.Value, dateFrom.ToString(), dateTo.ToString(), NoteEditor.Text, AllowEditor.Checked, AllDayEventEditor.Checked, OnlineEditor.Checked);
                }
                else
                {
                    MySched.UpdateSchedEx(ID, (int)ProviderEditor.Value, (int)VisitCodeEditor.Value, dateFrom.ToString(), dateTo.ToString(), NoteEditor.Text, AllowEditor.Checked, AllDayEventEditor.Checked, OnlineEditor.Checked);
                }
            }
            catch (Exception ex)
            {
                X = ex.Message;
            }
            if (X.Length > 0)
            {
                Methods.DisplayMsg("There was a problem saving the schedule exception:\r\n\r\n" + X);
                return false;
            }
            Saved = true;            
            TheUser.MainPresenter.CheckCalPalEvents();
            TheUser.MessagingCenter.PushMessage(new MessageEventArgs(MyLoc.AppIdentity, MyLoc.ID, MessageType.Scheduler_ScheduleChanged));

            return true;
            
        }
        /// <summary>
        /// On failure it shows the error and leaves the form open. On success it notifies, then
        /// closes the parent, which raises OnFinished; Saved stays false.
        /// </summary>
        private void Delete()
        {
            try
            {
                MySched.DeleteSchedEx(ID);
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("SchedExView.Delete", ex.Message);
                return;
            }
            TheUser.MainPresenter.CheckCalPalEvents();
            TheUser.MessagingCenter.PushMessage(new MessageEventArgs(MyLoc.AppIdentity, MyLoc.ID, MessageType.Scheduler_ScheduleChanged));

            ParentForm.Close();
        }
        
        private void ParentForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (OnFinished != null)
            {
                OnFinished(this, EventArgs.Empty);
            }
        }

        private void DateFromEditor_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Pushes DateTo forward to DateFrom's date so the all-day range never runs
                // backwards; exceptions are swallowed.
                if(DateToEditor.DateTime.Date < DateFromEditor.DateTime.Date)
                {
                    DateToEditor.DateTime = DateFromEditor.DateTime.Date;
                }
            }
            catch (Exception)
            {
            }
        }

        private void DateToEditor_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (DateToEditor.DateTime.Date < DateFromEditor.DateTime.Date)
                {
                    DateFromEditor.DateTime = DateToEditor.DateTime.Date;
                }
            }
            catch (Exception)
            {
            }
        }
        private void TimeFromEditor_Leave(object sender, EventArgs e)
        {
            // A null value is left alone; otherwise the time goes through Formatting.RoundTimeUp
            // with a 5-minute span, the same as the spin increment.
            if (TimeFromEditor.Value == null)
            {
                return;
            }
            try
            {
                TimeFromEditor.DateTime = Formatting.RoundTimeUp(TimeFromEditor.DateTime, TimeSpan.FromMinutes(5));
            }
            catch (Exception ex)
            {
                Methods.DisplayMsg(ex.Message);
            }
        }

        private void TimeToEditor_Leave(object sender, EventArgs e)
        {
            // Same handling as TimeFromEditor_Leave, applied to the end time.
            if (TimeToEditor.Value == null)
            {
                return;
            }
            try
            {
                TimeToEditor.DateTime = Formatting.RoundTimeUp(TimeToEditor.DateTime, TimeSpan.FromMinutes(5));
            }
            catch (Exception ex)
            {
                Methods.DisplayMsg(ex.Message);
            }
        }

        /// <summary>
        /// Selecting everything on entry lets typed input replace the whole masked time.
        /// </summary>
        private void TimeEditor_Enter(object sender, EventArgs e)
        {
            ((Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)sender).SelectAll();
        }

        
        private void AllDayEventEditor_CheckedChanged(object sender, EventArgs e)
        {
            if(Loading)
            {
                return;
            }
            AllDayEventHandler();
        }

        private void AllowEditor_CheckedChanged(object sender, EventArgs e)
        {
            if(Loading)
            {
                return;
            }
            // Only swaps between the two stock notes; a note the user typed is never overwritten.
            if(AllowEditor.Checked && NoteEditor.Text.IsEqual("OUT OF OFFICE"))
            {
                NoteEditor.Text = "IN OFFICE";
            }
            else if (!AllowEditor.Checked && NoteEditor.Text.IsEqual("IN OFFICE"))
            {
                NoteEditor.Text = "OUT OF OFFICE";
            }
        }

        private void ProviderEditor_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            // Hides the key column so the dropdown shows code and name while Value still returns
            // DoctorID.
            Ultra.HideGridCol(e.Layout.Bands[0], new string[] { "DoctorID" });
            Ultra.SizeCombo(ProviderEditor);
        }

        private void VisitCodeEditor_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            // Hides the key column; Value still returns the visit code ID that Save casts to int.
            Ultra.HideGridCol(e.Layout.Bands[0], new string[] {"ID" });
            Ultra.SizeCombo(VisitCodeEditor);
        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            // The form closes only after a successful save, so a failed save leaves the entries
            // open for correction.
            if (Save())
            {
                ParentForm.Close();
            }
            this.ShowDefaultCursor();
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            ParentForm.Close();
        }

        private void DeleteButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            Delete();
            this.ShowDefaultCursor();
        }
    }
}
