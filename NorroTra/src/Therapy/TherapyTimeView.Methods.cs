/*
 * Keeps the state of one therapy time log for a visit and turns it into how the control looks.
 * LoadData copies a TherapyLogData record into the properties and the In/Out editors. Evaluate
 * then reads those properties to set button images, colours, what is enabled and the elapsed-time
 * text. Running is worked out from StartTime, EndTime, LastStartTime and Paused rather than
 * stored, so callers change those and call Evaluate again to refresh. The Handle and UpdateTime
 * methods only raise events and leave the owner to change the log and push new data back.
 * LoadTimes, SetNotesImage and Evaluate move themselves onto the UI thread, so other threads may
 * call them.
 */
using System;
using System.Windows.Forms;

using CydeVo;
using CydeVo.Model;

namespace NorroTra.Modules.Therapy
{
    public partial class TherapyTimeView : UserControl
    {
        /// <summary>
        /// True only while a timing segment is open: no end time yet, a last start time present,
        /// and not paused; every other case returns false.
        /// </summary>
        public bool Running
        {
            get
            {
                if (!this.EndTime.HasValue && LastStartTime.HasValue)
                    return !Paused;

                return false;
            }
        }

        public DateTime VisitDate { get; set; }

        public bool TherapyLogExists { get; set; }

        public DateTime? StartTime { get; set; }

        public DateTime? EndTime { get; set; }

        public DateTime? LastStartTime { get; set; }

        public DateTime? SignInTime { get; set; }

        public bool Paused { get; set; }

        /// <summary>
        /// Read as seconds wherever it is used (new TimeSpan(0, 0, Total)), unlike TotalMinutes,
        /// which is added as minutes when the Out editor is prefilled.
        /// </summary>
        public int Total { get; set; }

        public int TotalMinutes { get; set; }

        public bool Signed { get; set; }

        public string SignText { get { return this.SignTextEditor.Text; } set { this.SignTextEditor.Text = value; } }

        public string Notes { get; set; }

        #region Events
        public event EventHandler OnStart;
        public event EventHandler OnPause;
        public event EventHandler OnStop;
        public event EventHandler<ZendeTor.TextEventArgs> OnEditNotes;
        public event EventHandler OnSignOff;
        public event EventHandler OnResetLog;
        public event EventHandler<TimeRangeEventArgs> OnUpdateTime;
        #endregion

        #region Private Methods
        ZendeTor.IUserInfo TheUser { get { return Constants.TheUser; } }
        #endregion

        #region Internal
        /// <summary>
        /// Set to true only for the span in which LoadTimes writes values into the two editors.
        /// </summary>
        bool Loading { get; set; }

        /// <summary>
        /// Set when the In editor is prefilled from SignInTime; while set, the next Start click
        /// raises OnStart instead of OnPause even if Running is true.
        /// </summary>
        bool TempPause { get; set; }
        #endregion

        #region Methods

        public void Initialize()
        {
            // Defaults the visit to today's date so that Evaluate treats the view as current until
            // LoadData supplies the real visit date.
            this.VisitDate = TheUser.CurrentTime.Date;

            this.StartButton.Appearance.Image = (this.Running) ? Properties.Resources.pause : Properties.Resources.play;
            this.StopButton.Appearance.Image = Properties.Resources.stop;
            this.ResetButton.Appearance.Image = Properties.Resources.undo;
            this.SignTextEditor.ButtonsRight[0].Appearance.Image = Properties.Resources.pen_alt;

            SetNotesImage();

            // Starts the one-second tick that redraws the elapsed time; Evaluate turns it off
            // again for a visit on another day.
            this.timer1.Enabled = true;
        }

        public void LoadData(TherapyLogData TherapyLog)
        {
            //Time
            this.VisitDate = TherapyLog.VisitDate;
            // An ID of zero or less counts as a log not yet saved, and Evaluate then disables the
            // Reset button.
            this.TherapyLogExists = TherapyLog.TherapyLogID > 0;
            this.StartTime = TherapyLog.StartTimeStamp;
            this.EndTime = TherapyLog.EndTimeStamp;
            this.LastStartTime = TherapyLog.LastStartTime;
            this.SignInTime = TherapyLog.SignInTime;
            this.TotalMinutes = TherapyLog.TotalMinutes;
            this.Total = TherapyLog.TotalTime;
            this.Signed = TherapyLog.Signed;
            this.SignText = TherapyLog.SignText;
            this.Paused = TherapyLog.Paused;

            this.LoadTimes(TherapyLog.StartTimeStamp, TherapyLog.EndTimeStamp);
        }

        public delegate void LoadTimesDelegate(DateTime? StartTime, DateTime? EndTime);
        public void LoadTimes(DateTime? StartTime, DateTime? EndTime)
        {
            // A call from another thread is re-run on the UI thread through Invoke; the return
            // keeps the body from running a second time on the calling thread.
            if (this.InvokeRequired)
            {
                this.Invoke(new LoadTimesDelegate(this.LoadTimes), 
                    new object[] { StartTime, EndTime });
                return;
            }

            this.Loading = true;

            this.StartTimeEditor.Value = StartTime;

            // An Out time earlier than the In time is shown as the In time, e.g. In 10:00 with Out
            // 09:30 puts 10:00 in both editors; the EndTime property itself keeps its stored
            // value.
            if (EndTime.HasValue && StartTime.HasValue)
            {
                if (EndTime.Value < StartTime.Value)
                    EndTime = StartTime;
            }

            this.EndTimeEditor.Value = EndTime;

            this.Loading = false;
        }

        delegate void SetNotesImageDelegate();
        public void SetNotesImage()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new SetNotesImageDelegate(this.SetNotesImage));
                return;
            }

            // Null or empty notes get the plain icon, and any text at all gets the yellow one.
            if(this.Notes == null)
                this.NotesButton.Appearance.Image = Properties.Resources.sticky_note;
            else
                this.NotesButton.Appearance.Image = (this.Notes.Length > 0) ?
                    Properties.Resources.sticky_note_yellow :
                    Properties.Resources.sticky_note;

            Invalidate();
        }

        delegate void EvaluateDelegate();
        public void Evaluate()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new EvaluateDelegate(this.Evaluate));
                return;
            }

            this.ResetButton.Enabled = TherapyLogExists;

            // For a visit on another day the timer stops, Start/Stop are hidden and the stored
            // Total is shown; the early return skips all the colour and button logic below.
            if (this.VisitDate != TheUser.CurrentTime.Date)
            {
                this.timer1.Enabled = false;
                this.TotalTimeLabel.Visible = true;
                this.StartButton.Visible = this.StopButton.Visible = false;
                this.TimeLabel.Text = Methods.GetTotalTime(
                    new TimeSpan(0, 0, Total));
                this.StartTimeEditor.Enabled = this.EndTimeEditor.Enabled = !Signed;
                return;
            }

            this.StartButton.Appearance.Image = (this.Running) ? 
                Properties.Resources.pause : Properties.Resources.play;

            // Label colours: yellow when paused, green while running, pink when stopped with both
            // times set but not yet signed, default otherwise; Stop is enabled only while running.
            if (Paused)
            {
                this.StartButton.Appearance.Image = Properties.Resources.play;
                this.TimeLabel.Appearance.BackColor = System.Drawing.Color.LightYellow;
                this.StopButton.Enabled = false;
            }
            else
            {
                if (Running)
                {
                    this.StartButton.Appearance.Image = Properties.Resources.pause;
                    this.TimeLabel.Appearance.BackColor = System.Drawing.Color.LightGreen;
                    this.StopButton.Enabled = true;
                }
                else
                {
                    this.StartButton.Appearance.Image = Properties.Resources.play;
                    this.StopButton.Enabled = false;

                    if (this.StartTime.HasValue && this.EndTime.HasValue && !Signed)
                        this.TimeLabel.Appearance.BackColor = System.Drawing.Color.LightPink;
                    else
                        this.TimeLabel.Appearance.Reset();
                }
            }

            // When not running, a positive Total (seconds) wins, then End minus Start, then 00:00.
            // While running, 00:00 is only a placeholder that Timer1_Tick overwrites each second.
            if (!Running)
            {
                if (Total > 0)
                    this.TimeLabel.Text = Methods.GetTotalTime(new TimeSpan(0, 0, Total));
                else
                {
                    if (this.StartTime.HasValue && this.EndTime.HasValue)
                        this.TimeLabel.Text = Methods.GetTotalTime(this.EndTime.Value.Subtract(this.StartTime.Value));
                    else
                        this.TimeLabel.Text = "00:00";
                }
            }
            else
                this.TimeLabel.Text = "00:00";

            // Signing locks the entry: Start/Stop are hidden and the time and initials editors are
            // disabled, while the total label appears.
            this.TotalTimeLabel.Visible = Signed;
            this.StartButton.Visible =
                this.StopButton.Visible =
                this.StartTimeEditor.Enabled = 
                this.EndTimeEditor.Enabled = 
                this.SignTextEditor.Enabled = !Signed;
        }

        #region Handlers
        /// <summary>
        /// The one Start button toggles, asking to pause while a segment runs and to start
        /// otherwise; TempPause is cleared so that it affects only one click.
        /// </summary>
        private void HandleStart()
        {
            if(Running && !TempPause)
            {
                if (this.OnPause != null)
                    this.OnPause(this, EventArgs.Empty);
            }
            else
            {
                TempPause = false;
                if (this.OnStart != null)
                    this.OnStart(this, EventArgs.Empty);
            }
        }

        private void HandleStop()
        {
            if (this.OnStop != null)
                this.OnStop(this, EventArgs.Empty);
        }

        /// <summary>
        /// Sends the editor values rather than the StartTime/EndTime properties, so the owner
        /// receives what the user typed; an empty editor is sent as null.
        /// </summary>
        private void UpdateTime()
        {
            if (this.OnUpdateTime != null)
                this.OnUpdateTime(this, new TimeRangeEventArgs(GetStartTime(), GetEndTime()));
        }
        #endregion

        #region Get Methods
        private DateTime? GetStartTime()
        {
            // Only the editor's time of day is meant here; it is joined to VisitDate through Tcd
            // so the result lands on the visit's date.
            if (StartTimeEditor.Value != null)
                return this.VisitDate.Tcd(this.StartTimeEditor.DateTime);

            return null;
        }

        private DateTime? GetEndTime()
        {
            if (EndTimeEditor.Value != null)
                return this.VisitDate.Tcd(this.EndTimeEditor.DateTime);

            return null;
        }
        #endregion
        #endregion
    }
}
