/*
 * A strip control that records audio for one visit and module into a .wav file under the user's
 * spool folder, plays it back, and lets the host generate prose from it. The host calls
 * Initialize, listens for the events, and reads the prompt, model and file name through the
 * getters. Initialize must run before recording, because the file name is built from VisitID and
 * Module. Button visibility tracks progress: Stop appears while recording, Play once a file
 * exists, and Flag once SetLogId receives a positive id.
 */
using ZendeTor;
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.Misc;

namespace NorroTra.Modules.Common
{
    public partial class RecordAudioView : UserControl
    {
        private string Model { get; set; } = "";
        private IRecordAudio RecordAudio;
        private string FileName { get; set; } = "";

        public RecordAudioView()
        {
            this.InitializeComponent();

            this.StatusLabel.Text = "Click to record";
            this.Model = "gpt-4o";
            // DefaultPrompt keeps this text so that the prompt dialog can fall back to it when a
            // saved prompt is empty.
            this.DefaultPrompt = this.Prompt = "You are a professional scribe working for a Chiropractor. Review a transcription of a consultation and provided content regarding a patient's complaint(s) and provide a detailed patient narrative history. Format the response as regular text prose and do not include patient name or specific dates in the narrative.";
        }

        /// <summary>
        /// prompt must not be null, since its Length is read; an empty prompt keeps the current
        /// one.
        /// </summary>
        public void Initialize(int visitId, string module, string prompt)
        {
            this.VisitID = visitId;
            this.Module = module;

            if (prompt.Length > 0)
                this.Prompt = prompt;

            var directory = new DirectoryInfo(this.TheUser.SpoolPath);
            if (directory.Exists)
            {
                // Files are sorted newest first, so the first name with the prefix wins. For
                // LocationID 3, VisitID 42 and module "Soap", the prefix is "3.42.soap.".
                foreach (var file in directory.GetFiles().OrderByDescending(x => x.CreationTime))
                {
                    if (file.Name.StartsWith($"{this.TheUser.LocationID}.{this.VisitID}.{this.Module.ToLower()}."))
                    {
                        this.FileName = file.FullName;
                        this.PlayButton.Visible = true;

                        // This reattaches a recorder to the existing file so that Play works
                        // without a new recording.
                        this.RecordAudio = this.TheUser.GetRecordAudio();
                        this.RecordAudio.OutputFilePath = this.FileName;

                        this.GenerateButton.Enabled = true;
                        break;
                    }
                }
            }
        }

        public event System.EventHandler<TextEventArgs> OnPromptChanged;
        public event System.EventHandler OnAudioCaptured;
        public event System.EventHandler OnGenerate;
        public event System.EventHandler<BoolEventArgs> OnFlagged;

        #region Properties/Methods

        /// <summary>
        /// A hidden checkbox counts as false whatever its value.
        /// </summary>
        public bool IncludePatientData => this.PatientDataEditor.Visible && this.PatientDataEditor.Value;

        private IUserInfo TheUser => Constants.TheUser;
        private int VisitID { get; set; }
        private string Module { get; set; }
        private string DefaultPrompt { get; set; }
        private string Prompt { get; set; }
        private bool Flagged { get; set; }
        private int LogID { get; set; }

        public void AllowGenerate(bool allow, bool showPatientData)
        {
            this.GenerateButton.Enabled = allow;
            this.PatientDataEditor.Visible = showPatientData;
        }

        public string GetPrompt()
        {
            return this.Prompt;
        }

        public string GetModel()
        {
            return this.Model;
        }

        public string GetFileName()
        {
            return this.FileName;
        }

        public void SetStatus(string status)
        {
            this.StatusLabel.SetLabelText(status);
        }

        public void SetLogId(int logId)
        {
            this.LogID = logId;
            // The flag button only makes sense once a log entry exists to attach the flag to.
            this.FlagButton.Visible = logId > 0;
        }

        #endregion

        #region Event Handlers

        private void RecordButton_Click(object sender, EventArgs e)
        {
            // The name follows the same LocationID.VisitID.module. prefix that Initialize searches
            // for. The random key keeps each take's file name distinct.
            this.FileName = $"{this.TheUser.SpoolPath}\\{this.TheUser.LocationID}.{this.VisitID}.{this.Module.ToLower()}.{KeyGenerator.GetUniqueKeyNoCaps(10)}.wav";

            this.RecordAudio = this.TheUser.GetRecordAudio();
            this.RecordAudio.StartRecording(this.FileName);

            // Record stays disabled until Stop, so only one recording runs at a time.
            this.RecordButton.Enabled = false;
            this.StopButton.Visible = true;
            this.StatusLabel.Text = "Recording ...";
        }

        private void StopButton_Click(object sender, EventArgs e)
        {
            this.RecordAudio.StopRecording();

            // Success is judged by whether the recorder's output file exists on disk; the event
            // fires only on success.
            if (File.Exists(this.RecordAudio.OutputFilePath))
            {
                this.StatusLabel.Text = "Audio captured";
                this.PlayButton.Visible = true;
                this.OnAudioCaptured?.Invoke(this, EventArgs.Empty);
            }
            else
            {
                this.StatusLabel.Text = "Audio capture failed";
                this.PlayButton.Visible = false;
            }

            this.RecordButton.Enabled = true;
            this.StopButton.Visible = false;
        }

        /// <summary>
        /// Play is visible only after a recorder was assigned, either by recording or by Initialize
        /// finding a file.
        /// </summary>
        private void PlayButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            this.RecordAudio.PlayRecording();
            this.ShowDefaultCursor();
        }

        private void PatientDataEditor_ValueChanged(object sender, BoolEventArgs e)
        {
            // Ticking the box enables Generate even without audio. Unticking it never disables
            // Generate again.
            if (e.Value && !this.GenerateButton.Enabled)
            {
                this.GenerateButton.Enabled = true;
            }
        }

        private void GenerateButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            // Generation runs in the host's handler. The wait cursor covers only that synchronous
            // call.
            this.OnGenerate?.Invoke(this, EventArgs.Empty);
            this.ShowDefaultCursor();
        }

        private void PromptButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            using (ControlForm controlForm = new ControlForm())
            {
                using (AiPromptView view = new AiPromptView())
                {
                    controlForm.InitializeForm(view, $"{this.Module} Prompt");
                    view.Initialize(this.TheUser.GetAvailableAiModels(), this.Model, this.Prompt);
                    controlForm.ShowDialog();

                    if (view.Saved)
                    {
                        this.Model = view.Model;
                        // Saving an empty prompt resets it to DefaultPrompt, and listeners receive
                        // the resulting text.
                        this.Prompt = view.Prompt.Length > 0 ? view.Prompt : this.DefaultPrompt;
                        this.OnPromptChanged?.Invoke(this, new TextEventArgs(this.Prompt));
                    }
                }
            }
            this.ShowDefaultCursor();
        }

        private void FlagButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            // Each click toggles the flag. The event carries the new state plus LogID in ID, and
            // the icon switches between the red and plain pennant.
            this.Flagged = !this.Flagged;
            this.OnFlagged?.Invoke(this, new BoolEventArgs(this.Flagged) { ID = this.LogID });
            this.FlagButton.Appearance.Image = this.Flagged ? Properties.Resources.flag_pennant_red : Properties.Resources.flag_pennant;
            this.ShowDefaultCursor();
        }

        #endregion
    }
}
