/*
 * Puts a TherapyTimeView editor in a panel with a prompt, a Continue button and a Send to Therapy
 * button, and passes the editor's start, pause, stop, notes and time events on as its own events,
 * with this control as sender. Initialize sets the prompt, prepares the editor, loads the therapy
 * log and then subscribes to the editor. SetTherapyTime and LoadTherapyLogNotes move their work to
 * the UI thread when called from another thread. Save runs from either the Continue button or the
 * editor's sign-off. It checks the In time, the Out time and the initials before raising OnSave
 * with both times.
 */
using System;
using System.Windows.Forms;
using CydeVo.Model;
using ZendeTor;

namespace NorroTra.Modules.Therapy
{
    public partial class TimeRangeView : UserControl, ICtrlView
    {
        public TimeRangeView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Call this once per instance, because each call attaches the editor handlers again. The
        /// log is loaded before the handlers are attached, so no editor event raised during that
        /// load is passed on.
        /// </summary>
        public void Initialize(string Prompt,TherapyLogData TherapyLog)
        {
            PromptLabel.Text = Prompt;
            TherapyTimeEditor.Initialize();
            SetTherapyTime(TherapyLog);
            TherapyTimeEditor.OnStart += TherapyTimeEditor_OnStart;
            TherapyTimeEditor.OnPause += TherapyTimeEditor_OnPause;
            TherapyTimeEditor.OnStop += TherapyTimeEditor_OnStop;
            TherapyTimeEditor.OnEditNotes += TherapyTimeEditor_OnEditNotes;
            TherapyTimeEditor.OnUpdateTime += TherapyTimeEditor_OnUpdateTime;
            TherapyTimeEditor.OnSignOff += TherapyTimeEditor_OnSignOff;
        }

        #region ICtrlView Implementation

        /// <summary>
        /// Initials are the editor's sign text. Save trims this value and refuses to continue when
        /// the result is empty.
        /// </summary>
        public string Initials
        {
            get { return TherapyTimeEditor.SignText; }
        }

        /// <summary>
        /// This is the editor's Total, passed through unchanged.
        /// </summary>
        public int TotalTime
        {
            get { return TherapyTimeEditor.Total; }
        }

        public string Notes
        {
            get { return TherapyTimeEditor.Notes; }
            set { TherapyTimeEditor.Notes = value; }
        }

        /// <summary>
        /// CanClose is a plain stored flag that nothing in this class reads.
        /// </summary>
        public bool CanClose { get; set; }

        public void CloseControl()
        {
        }

        public event EventHandler OnComplete;
        /// <summary>
        /// Occurs when the save button is clicked.
        /// </summary>
        public event EventHandler<TimeRangeEventArgs> OnSave;
        /// <summary>
        /// Occurs when the the Send To Therapy button is clicked.
        /// </summary>
        public event EventHandler OnSendToTherapy;
        /// <summary>
        /// Occurs when the Editor reference start button is pressed.
        /// </summary>
        public event EventHandler OnStart;
        /// <summary>
        /// Occurs when the Editor reference pause button is pressed.
        /// </summary>
        public event EventHandler OnPause;
        /// <summary>
        /// Occurs when the Editor reference stop button is pressed.
        /// </summary>
        public event EventHandler OnStop;
        /// <summary>
        /// Occurs when a the user has changed the startTime/endTime value.
        /// </summary>
        public event EventHandler<TimeRangeEventArgs> OnUpdateTime;
        /// <summary>
        /// Occurs when the user saves the notes in the editor.
        /// </summary>
        public event EventHandler<TextEventArgs> OnEditNotes;
        /// <summary>
        /// Occurs when the note is edited from the parent class.
        /// </summary>
        public event EventHandler<TextEventArgs> OnUpdateNotes;

        #endregion ICtrlView Implementation

        /// <summary>
        /// When called off the UI thread, this method calls itself again through Invoke, which
        /// waits until the UI thread has run it. Notes are loaded after LoadData, so the log's
        /// notes are what the editor shows. Evaluate runs last, on the fully loaded state.
        /// </summary>
        public void SetTherapyTime(TherapyLogData TherapyLog)
        {
            if (InvokeRequired)
            {
                Invoke(new SetTherapyTimeDelegate(SetTherapyTime), TherapyLog);
            }
            else
            {
                TherapyTimeEditor.LoadData(TherapyLog);
                LoadTherapyLogNotes(TherapyLog);
                TherapyTimeEditor.Evaluate();
            }
        }

        private delegate void SetTherapyTimeDelegate(TherapyLogData TherapyLog);

        /// <summary>
        /// A refreshed log goes through the same thread-safe reload as the first load.
        /// </summary>
        public void TherapyLogRefreshed(TherapyLogData TherapyLog)
        {
            SetTherapyTime(TherapyLog);
        }

        /// <summary>
        /// This method checks the editor's thread rather than this control's thread. When it is
        /// called from SetTherapyTime it is already on the UI thread and runs directly.
        /// SetNotesImage follows the assignment so the image matches the new notes.
        /// </summary>
        public void LoadTherapyLogNotes(TherapyLogData TherapyLog)
        {
            if (TherapyTimeEditor.InvokeRequired)
            {
                TherapyTimeEditor.Invoke(new LoadTherapyLogNotesDelegate(LoadTherapyLogNotes), TherapyLog);
            }
            else
            {
                TherapyTimeEditor.Notes = TherapyLog.Notes;
                TherapyTimeEditor.SetNotesImage();
            }
        }

        private delegate void LoadTherapyLogNotesDelegate(TherapyLogData TherapyLog);

        /// <summary>
        /// The checks run in order and only the first failure is shown. For example, with In set
        /// but Out null, only the 'Out' message appears and OnSave is not raised. OnSave fires only
        /// when all three checks pass, so reading .Value on both times cannot meet a null.
        /// </summary>
        private void Save()
        {
            if (StartTime == null)
            {
                Methods.DisplayMsg("Please specify a valid 'In' value.", "", false);
            }
            else if (EndTime == null)
            {
                Methods.DisplayMsg("Please specify a valid 'Out' value.", "", false);
            }
            else if (Initials.Trim().Length == 0)
            {
                Methods.DisplayMsg("Please enter your initials.", "", false);
            }
            else
            {
                if (OnSave != null)
                {
                    OnSave(this, new TimeRangeEventArgs(StartTime.Value, EndTime.Value));
                }
            }
        }

        /// <summary>
        /// These properties read the editor on every access, so Save always checks the current
        /// values.
        /// </summary>
        private DateTime? StartTime
        {
            get { return TherapyTimeEditor.StartTime; }
        }

        private DateTime? EndTime
        {
            get { return TherapyTimeEditor.EndTime; }
        }

        /// <summary>
        /// Subscribers run synchronously while the wait cursor is shown. The designer gives this
        /// button DialogResult.Cancel.
        /// </summary>
        private void SendToTherapyButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            if (OnSendToTherapy != null)
            {
                OnSendToTherapy(this, EventArgs.Empty);
            }
            this.ShowDefaultCursor();
        }

        #region Events

        /// <summary>
        /// This is the Continue button. It performs the same validation and save as the editor's
        /// sign-off.
        /// </summary>
        private void SaveButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            Save();
            this.ShowDefaultCursor();
        }


        #endregion Events

        private void CancelButton_Click(object sender, EventArgs e)
        {
            if (OnComplete != null)
            {
                OnComplete(this, EventArgs.Empty);
            }
            this.ParentForm.Close();
        }

        /// <summary>
        /// Each forwarding handler raises its event with this control as sender, so subscribers
        /// never receive the inner editor.
        /// </summary>
        private void TherapyTimeEditor_OnStart(object sender, EventArgs e)
        {
            if (OnStart != null)
            {
                OnStart(this, EventArgs.Empty);
            }
        }

        private void TherapyTimeEditor_OnPause(object sender, EventArgs e)
        {
            if (OnPause != null)
            {
                OnPause(this, EventArgs.Empty);
            }
        }

        private void TherapyTimeEditor_OnStop(object sender, EventArgs e)
        {
            if (OnStop != null)
            {
                OnStop(this, EventArgs.Empty);
            }
        }

        private void TherapyTimeEditor_OnEditNotes(object sender, TextEventArgs e)
        {
            if (OnEditNotes != null)
            {
                OnEditNotes(this, e);
            }
        }

        private void TherapyTimeEditor_OnUpdateNotes(object sender, TextEventArgs e)
        {
            if (OnUpdateNotes != null)
            {
                OnUpdateNotes(this, e);
            }
        }

        /// <summary>
        /// The editor's TimeRangeEventArgs are passed on as they are, with the same start and end
        /// times.
        /// </summary>
        private void TherapyTimeEditor_OnUpdateTime(object sender, TimeRangeEventArgs e)
        {
            if (OnUpdateTime != null)
            {
                OnUpdateTime(this, e);
            }
        }

        /// <summary>
        /// Signing off in the editor has the same effect as pressing Continue: it validates the
        /// times and initials and raises OnSave.
        /// </summary>
        private void TherapyTimeEditor_OnSignOff(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            Save();
            this.ShowDefaultCursor();
        }
    }
}
