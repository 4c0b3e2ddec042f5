/*
 * Connects the designer-built controls to the logic in the other half of the class. Each button
 * click, Enter key and editor exit becomes one of the control's events, wrapped in calls that show
 * the wait cursor and then the default one. A one-second timer redraws the running time as the
 * span since LastStartTime plus the stored Total. The In and Out editors are prefilled when the
 * user starts editing them, from SignInTime and from the start time plus TotalMinutes. Their
 * values are rounded against the visit date and reported through OnUpdateTime when focus leaves.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.Layout;
using Infragistics.Win.UltraWinEditors;

using ZendeTor;
using CydeVo;

namespace NorroTra.Modules.Therapy
{
    public partial class TherapyTimeView : UserControl
    {
        public TherapyTimeView()
        {
            InitializeComponent();
        }

        #region Events
        /// <summary>
        /// Only a running segment is redrawn, so the frozen text that Evaluate set stays put while
        /// paused or stopped.
        /// </summary>
        private void Timer1_Tick(object sender, EventArgs e)
        {
            if (!Running)
                return;

            if (this.StartTime == null)
                return;

            // LastStartTime has a value here because Running is true only when it does. Example:
            // last start 10:00, now 10:05 and Total 600 seconds give 5 + 10 = 15 minutes.
            DateTime st = this.VisitDate.Tcd(this.LastStartTime.Value);
            TimeSpan ts = this.TheUser.CurrentTime.Subtract(st);

            if (Total > 0)
                ts = ts.Add(new TimeSpan(0, 0, Total));

            this.TimeLabel.Text = Methods.GetTotalTime(ts);
        }

        private void StartButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            HandleStart();
            this.ShowDefaultCursor();
        }

        private void StopButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            HandleStop();
            this.ShowDefaultCursor();
        }

        private void NotesButton_Click(object sender, EventArgs e)
        {
            // The handler receives the current Notes and may replace them; SetNotesImage runs
            // afterwards so the icon matches whatever Notes now holds.
            if (this.OnEditNotes != null)
                this.OnEditNotes(this, new ZendeTor.TextEventArgs(Notes));

            SetNotesImage();
        }

        private void SignTextEditor_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            this.ShowWaitCursor();
            if (this.OnSignOff != null)
                this.OnSignOff(this, EventArgs.Empty);
            this.ShowDefaultCursor();
        }

        private void SignTextEditor_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Only Enter with non-blank initials signs off; blank or whitespace-only text is
            // ignored, while the editor button signs off without this check.
            if(e.KeyCode == System.Windows.Forms.Keys.Enter)
                if (this.SignTextEditor.Text.Trim().Length > 0)
                {
                    this.ShowWaitCursor();
                    if (this.OnSignOff != null)
                        this.OnSignOff(this, EventArgs.Empty);
                    this.ShowDefaultCursor();
                }
        }

        private void ResetButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            if (this.OnResetLog != null)
                this.OnResetLog(this, EventArgs.Empty);

            this.ShowDefaultCursor();
        }

        private void StartTimeEditor_Leave(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            // Any exception from rounding or from the OnUpdateTime handlers is dropped, so leaving
            // the editor never throws, and the cursor is still restored afterwards.
            try
            {
                this.StartTimeEditor.RoundTimeStamp(VisitDate);
                UpdateTime();
            }
            catch (Exception) { }
            this.ShowDefaultCursor();
        }

        private void EndTimeEditor_Leave(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            try
            {
                this.EndTimeEditor.RoundTimeStamp(VisitDate);
                UpdateTime();
            }
            catch (Exception) { }
            this.ShowDefaultCursor();
        }

        private void StartTimeEditor_BeforeEnterEditMode(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Prefills an empty In editor with the sign-in time only; an editor that already holds
            // a value is left alone.
            if (StartTimeEditor.Value == null)
            {
                if (this.SignInTime.HasValue)
                {
                    this.StartTimeEditor.DateTime = this.SignInTime.Value;
                    // Marks the prefill so that the next Start click raises OnStart rather than
                    // OnPause.
                    this.TempPause = true;
                }
            }
        }

        private void EndTimeEditor_BeforeEnterEditMode(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Prefills Out as In plus the expected minutes, e.g. In 09:00 with TotalMinutes 45
            // gives 09:45; nothing changes if Out is already set, In is empty or TotalMinutes is
            // zero.
            if (EndTimeEditor.Value == null && StartTimeEditor.Value != null && TotalMinutes > 0)
                EndTimeEditor.DateTime = StartTimeEditor.DateTime.AddMinutes(TotalMinutes);
        }
        #endregion

        #region Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposing the container also releases the timer and the layout manager that were
            // created with it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Shared.DateTimeIncrement dateTimeIncrement1 = new Infragistics.Shared.DateTimeIncrement();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Shared.DateTimeIncrement dateTimeIncrement2 = new Infragistics.Shared.DateTimeIncrement();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton("menu");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.FlowLayoutManager = new Infragistics.Win.Misc.UltraFlowLayoutManager(this.components);
            this.StartButton = new Infragistics.Win.Misc.UltraButton();
            this.StopButton = new Infragistics.Win.Misc.UltraButton();
            this.TimeLabel = new Infragistics.Win.Misc.UltraLabel();
            this.InLabel = new Infragistics.Win.Misc.UltraLabel();
            this.StartTimeEditor = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.OutLabel = new Infragistics.Win.Misc.UltraLabel();
            this.EndTimeEditor = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ResetButton = new Infragistics.Win.Misc.UltraButton();
            this.InitialsLabel = new Infragistics.Win.Misc.UltraLabel();
            this.SignTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.TotalTimeLabel = new Infragistics.Win.Misc.UltraLabel();
            this.NotesButton = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.FlowLayoutManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StartTimeEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EndTimeEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SignTextEditor)).BeginInit();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.Timer1_Tick);
            // 
            // FlowLayoutManager
            // 
            this.FlowLayoutManager.ContainerControl = this;
            this.FlowLayoutManager.HorizontalAlignment = Infragistics.Win.Layout.DefaultableFlowLayoutAlignment.Left;
            this.FlowLayoutManager.VerticalAlignment = Infragistics.Win.Layout.DefaultableFlowLayoutAlignment.Top;
            // 
            // StartButton
            // 
            this.StartButton.AutoSize = true;
            this.StartButton.Location = new System.Drawing.Point(5, 5);
            this.StartButton.MinimumSize = new System.Drawing.Size(25, 25);
            this.StartButton.Name = "StartButton";
            this.StartButton.Size = new System.Drawing.Size(25, 25);
            this.StartButton.StyleSetName = "ButtonLink";
            this.StartButton.TabIndex = 2;
            this.StartButton.Click += new System.EventHandler(this.StartButton_Click);
            // 
            // StopButton
            // 
            this.StopButton.AutoSize = true;
            this.StopButton.Location = new System.Drawing.Point(35, 5);
            this.StopButton.MinimumSize = new System.Drawing.Size(25, 25);
            this.StopButton.Name = "StopButton";
            this.StopButton.Size = new System.Drawing.Size(25, 25);
            this.StopButton.StyleSetName = "ButtonLink";
            this.StopButton.TabIndex = 3;
            this.StopButton.Click += new System.EventHandler(this.StopButton_Click);
            // 
            // TimeLabel
            // 
            appearance5.TextHAlignAsString = "Center";
            appearance5.TextVAlignAsString = "Middle";
            this.TimeLabel.Appearance = appearance5;
            this.TimeLabel.AutoSize = true;
            this.TimeLabel.Location = new System.Drawing.Point(153, 8);
            this.TimeLabel.Name = "TimeLabel";
            this.TimeLabel.Padding = new System.Drawing.Size(3, 0);
            this.TimeLabel.Size = new System.Drawing.Size(50, 19);
            this.TimeLabel.TabIndex = 2;
            this.TimeLabel.Text = "00:00";
            // 
            // InLabel
            // 
            appearance1.TextHAlignAsString = "Right";
            this.InLabel.Appearance = appearance1;
            this.InLabel.AutoSize = true;
            this.InLabel.Location = new System.Drawing.Point(208, 8);
            this.InLabel.Name = "InLabel";
            this.InLabel.Size = new System.Drawing.Size(18, 19);
            this.InLabel.TabIndex = 20;
            this.InLabel.Text = "In";
            // 
            // StartTimeEditor
            // 
            this.StartTimeEditor.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.StartTimeEditor.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
            this.StartTimeEditor.InvalidTextBehavior = Infragistics.Win.UltraWinEditors.InvalidTextBehavior.RevertAndSelect;
            this.StartTimeEditor.Location = new System.Drawing.Point(231, 5);
            this.StartTimeEditor.MaskInput = "{LOC}hh:mm tt";
            this.StartTimeEditor.Name = "StartTimeEditor";
            this.StartTimeEditor.NullText = "Set Time In";
            appearance4.ForeColor = System.Drawing.Color.LightGray;
            this.StartTimeEditor.NullTextAppearance = appearance4;
            this.StartTimeEditor.Size = new System.Drawing.Size(95, 26);
            this.StartTimeEditor.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            dateTimeIncrement1.Minutes = 1;
            this.StartTimeEditor.SpinIncrement = dateTimeIncrement1;
            this.StartTimeEditor.TabIndex = 4;
            this.StartTimeEditor.Value = null;
            this.StartTimeEditor.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(this.StartTimeEditor_BeforeEnterEditMode);
            this.StartTimeEditor.Leave += new System.EventHandler(this.StartTimeEditor_Leave);
            // 
            // OutLabel
            // 
            appearance2.TextHAlignAsString = "Right";
            this.OutLabel.Appearance = appearance2;
            this.OutLabel.AutoSize = true;
            this.OutLabel.Location = new System.Drawing.Point(331, 8);
            this.OutLabel.Name = "OutLabel";
            this.OutLabel.Size = new System.Drawing.Size(30, 19);
            this.OutLabel.TabIndex = 22;
            this.OutLabel.Text = "Out";
            // 
            // EndTimeEditor
            // 
            this.EndTimeEditor.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.EndTimeEditor.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
            this.EndTimeEditor.InvalidTextBehavior = Infragistics.Win.UltraWinEditors.InvalidTextBehavior.RevertAndSelect;
            this.EndTimeEditor.Location = new System.Drawing.Point(366, 5);
            this.EndTimeEditor.MaskInput = "{LOC}hh:mm tt";
            this.EndTimeEditor.Name = "EndTimeEditor";
            this.EndTimeEditor.NullText = "Set Time Out";
            appearance6.ForeColor = System.Drawing.Color.LightGray;
            this.EndTimeEditor.NullTextAppearance = appearance6;
            this.EndTimeEditor.Size = new System.Drawing.Size(95, 26);
            this.EndTimeEditor.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            dateTimeIncrement2.Minutes = 1;
            this.EndTimeEditor.SpinIncrement = dateTimeIncrement2;
            this.EndTimeEditor.TabIndex = 5;
            this.EndTimeEditor.Value = null;
            this.EndTimeEditor.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(this.EndTimeEditor_BeforeEnterEditMode);
            this.EndTimeEditor.Leave += new System.EventHandler(this.EndTimeEditor_Leave);
            // 
            // ResetButton
            // 
            this.ResetButton.AutoSize = true;
            this.ResetButton.Location = new System.Drawing.Point(466, 5);
            this.ResetButton.MinimumSize = new System.Drawing.Size(25, 25);
            this.ResetButton.Name = "ResetButton";
            this.ResetButton.Size = new System.Drawing.Size(25, 25);
            this.ResetButton.StyleSetName = "ButtonLink";
            this.ResetButton.TabIndex = 6;
            this.ResetButton.Click += new System.EventHandler(this.ResetButton_Click);
            // 
            // InitialsLabel
            // 
            appearance3.TextHAlignAsString = "Right";
            this.InitialsLabel.Appearance = appearance3;
            this.InitialsLabel.AutoSize = true;
            this.InitialsLabel.Location = new System.Drawing.Point(496, 8);
            this.InitialsLabel.Name = "InitialsLabel";
            this.InitialsLabel.Size = new System.Drawing.Size(49, 19);
            this.InitialsLabel.TabIndex = 32;
            this.InitialsLabel.Text = "Initials";
            // 
            // SignTextEditor
            // 
            appearance9.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance9.ImageVAlign = Infragistics.Win.VAlign.Middle;
            editorButton1.Appearance = appearance9;
            editorButton1.Key = "menu";
            this.SignTextEditor.ButtonsRight.Add(editorButton1);
            this.SignTextEditor.Location = new System.Drawing.Point(550, 5);
            this.SignTextEditor.MaxLength = 100;
            this.SignTextEditor.Name = "SignTextEditor";
            this.SignTextEditor.Size = new System.Drawing.Size(74, 26);
            this.SignTextEditor.StyleSetName = "Normal";
            this.SignTextEditor.TabIndex = 0;
            this.SignTextEditor.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.SignTextEditor_EditorButtonClick);
            this.SignTextEditor.KeyUp += new System.Windows.Forms.KeyEventHandler(this.SignTextEditor_KeyUp);
            // 
            // TotalTimeLabel
            // 
            appearance7.TextHAlignAsString = "Right";
            this.TotalTimeLabel.Appearance = appearance7;
            this.TotalTimeLabel.AutoSize = true;
            this.TotalTimeLabel.Location = new System.Drawing.Point(65, 8);
            this.TotalTimeLabel.Name = "TotalTimeLabel";
            this.TotalTimeLabel.Size = new System.Drawing.Size(83, 19);
            this.TotalTimeLabel.TabIndex = 35;
            this.TotalTimeLabel.Text = "Total Time:";
            this.TotalTimeLabel.Visible = false;
            // 
            // NotesButton
            // 
            this.NotesButton.AutoSize = true;
            this.NotesButton.Location = new System.Drawing.Point(629, 5);
            this.NotesButton.MinimumSize = new System.Drawing.Size(25, 25);
            this.NotesButton.Name = "NotesButton";
            this.NotesButton.Size = new System.Drawing.Size(25, 25);
            this.NotesButton.StyleSetName = "ButtonLink";
            this.NotesButton.TabIndex = 1;
            this.NotesButton.Click += new System.EventHandler(this.NotesButton_Click);
            // 
            // TherapyTimeView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.StartButton);
            this.Controls.Add(this.StopButton);
            this.Controls.Add(this.TotalTimeLabel);
            this.Controls.Add(this.TimeLabel);
            this.Controls.Add(this.InLabel);
            this.Controls.Add(this.StartTimeEditor);
            this.Controls.Add(this.OutLabel);
            this.Controls.Add(this.EndTimeEditor);
            this.Controls.Add(this.ResetButton);
            this.Controls.Add(this.InitialsLabel);
            this.Controls.Add(this.SignTextEditor);
            this.Controls.Add(this.NotesButton);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "TherapyTimeView";
            this.Size = new System.Drawing.Size(664, 37);
            ((System.ComponentModel.ISupportInitialize)(this.FlowLayoutManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StartTimeEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EndTimeEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SignTextEditor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Ticks every 1000 ms into Timer1_Tick; Initialize enables it and Evaluate disables it for
        /// visits that are not today.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private Infragistics.Win.Misc.UltraFlowLayoutManager FlowLayoutManager;
        private Infragistics.Win.Misc.UltraButton StopButton;
        private Infragistics.Win.Misc.UltraButton StartButton;
        private Infragistics.Win.Misc.UltraLabel TimeLabel;
        private Infragistics.Win.Misc.UltraLabel InLabel;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor StartTimeEditor;
        private Infragistics.Win.Misc.UltraLabel OutLabel;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor EndTimeEditor;
        private Infragistics.Win.Misc.UltraButton ResetButton;
        private Infragistics.Win.Misc.UltraLabel InitialsLabel;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor SignTextEditor;
        private Infragistics.Win.Misc.UltraLabel TotalTimeLabel;
        private Infragistics.Win.Misc.UltraButton NotesButton;
        #endregion
    }
}
