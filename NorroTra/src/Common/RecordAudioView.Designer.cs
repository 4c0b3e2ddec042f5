namespace NorroTra.Modules.Common
{
    partial class RecordAudioView
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Click to record audio", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Stop recording", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Play back recording", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Submit data to AI and generate prose", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo5 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Edit opening prompt for AI text generation", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo6 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Include subjective/objective patient data", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo7 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("The generated prose had undesirable results.  Flag for review", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            this.RecordButton = new Infragistics.Win.Misc.UltraButton();
            this.Ttm = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.StopButton = new Infragistics.Win.Misc.UltraButton();
            this.PlayButton = new Infragistics.Win.Misc.UltraButton();
            this.GenerateButton = new Infragistics.Win.Misc.UltraButton();
            this.PromptButton = new Infragistics.Win.Misc.UltraButton();
            this.PatientDataEditor = new ObranexCheckBox();
            this.FlagButton = new Infragistics.Win.Misc.UltraButton();
            this.LayoutManager = new Infragistics.Win.Misc.UltraFlowLayoutManager(this.components);
            this.StatusLabel = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutManager)).BeginInit();
            this.SuspendLayout();
            // 
            // RecordButton
            // 
            appearance1.Image = global::NorroTra.Properties.Resources.microphone_lines;
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.RecordButton.Appearance = appearance1;
            this.RecordButton.ImageSize = new System.Drawing.Size(24, 24);
            this.RecordButton.Location = new System.Drawing.Point(5, 5);
            this.RecordButton.Name = "RecordButton";
            this.RecordButton.ShowFocusRect = false;
            this.RecordButton.Size = new System.Drawing.Size(35, 38);
            this.RecordButton.StyleSetName = "ButtonLink";
            this.RecordButton.TabIndex = 0;
            ultraToolTipInfo1.ToolTipText = "Click to record audio";
            this.Ttm.SetUltraToolTip(this.RecordButton, ultraToolTipInfo1);
            this.RecordButton.Click += new System.EventHandler(this.RecordButton_Click);
            // 
            // Ttm
            // 
            this.Ttm.ContainingControl = this;
            // 
            // StopButton
            // 
            appearance2.Image = global::NorroTra.Properties.Resources.stop24;
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.StopButton.Appearance = appearance2;
            this.StopButton.ImageSize = new System.Drawing.Size(24, 24);
            this.StopButton.Location = new System.Drawing.Point(108, 5);
            this.StopButton.Name = "StopButton";
            this.StopButton.ShowFocusRect = false;
            this.StopButton.Size = new System.Drawing.Size(35, 38);
            this.StopButton.StyleSetName = "ButtonLink";
            this.StopButton.TabIndex = 2;
            ultraToolTipInfo2.ToolTipText = "Stop recording";
            this.Ttm.SetUltraToolTip(this.StopButton, ultraToolTipInfo2);
            this.StopButton.Visible = false;
            this.StopButton.Click += new System.EventHandler(this.StopButton_Click);
            // 
            // PlayButton
            // 
            appearance3.Image = global::NorroTra.Properties.Resources.play24;
            appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance3.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.PlayButton.Appearance = appearance3;
            this.PlayButton.ImageSize = new System.Drawing.Size(24, 24);
            this.PlayButton.Location = new System.Drawing.Point(148, 5);
            this.PlayButton.Name = "PlayButton";
            this.PlayButton.ShowFocusRect = false;
            this.PlayButton.Size = new System.Drawing.Size(35, 38);
            this.PlayButton.StyleSetName = "ButtonLink";
            this.PlayButton.TabIndex = 3;
            ultraToolTipInfo3.ToolTipText = "Play back recording";
            this.Ttm.SetUltraToolTip(this.PlayButton, ultraToolTipInfo3);
            this.PlayButton.Visible = false;
            this.PlayButton.Click += new System.EventHandler(this.PlayButton_Click);
            // 
            // GenerateButton
            // 
            appearance4.Image = global::NorroTra.Properties.Resources.wind_turbine;
            appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance4.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.GenerateButton.Appearance = appearance4;
            this.GenerateButton.Enabled = false;
            this.GenerateButton.ImageSize = new System.Drawing.Size(24, 24);
            this.GenerateButton.Location = new System.Drawing.Point(386, 5);
            this.GenerateButton.Name = "GenerateButton";
            this.GenerateButton.ShowFocusRect = false;
            this.GenerateButton.Size = new System.Drawing.Size(35, 38);
            this.GenerateButton.StyleSetName = "ButtonLink";
            this.GenerateButton.TabIndex = 5;
            ultraToolTipInfo4.ToolTipText = "Submit data to AI and generate prose";
            this.Ttm.SetUltraToolTip(this.GenerateButton, ultraToolTipInfo4);
            this.GenerateButton.Click += new System.EventHandler(this.GenerateButton_Click);
            // 
            // PromptButton
            // 
            appearance5.Image = global::NorroTra.Properties.Resources.terminal;
            appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance5.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.PromptButton.Appearance = appearance5;
            this.PromptButton.ImageSize = new System.Drawing.Size(24, 24);
            this.PromptButton.Location = new System.Drawing.Point(426, 5);
            this.PromptButton.Name = "PromptButton";
            this.PromptButton.ShowFocusRect = false;
            this.PromptButton.Size = new System.Drawing.Size(35, 38);
            this.PromptButton.StyleSetName = "ButtonLink";
            this.PromptButton.TabIndex = 6;
            ultraToolTipInfo5.ToolTipText = "Edit opening prompt for AI text generation";
            this.Ttm.SetUltraToolTip(this.PromptButton, ultraToolTipInfo5);
            this.PromptButton.Click += new System.EventHandler(this.PromptButton_Click);
            // 
            // PatientDataEditor
            // 
            this.PatientDataEditor.AutoSize = true;
            this.PatientDataEditor.Description = "Include Patient Data";
            this.PatientDataEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PatientDataEditor.Location = new System.Drawing.Point(188, 6);
            this.PatientDataEditor.Name = "PatientDataEditor";
            this.PatientDataEditor.Size = new System.Drawing.Size(193, 35);
            this.PatientDataEditor.TabIndex = 4;
            ultraToolTipInfo6.ToolTipText = "Include subjective/objective patient data";
            this.Ttm.SetUltraToolTip(this.PatientDataEditor, ultraToolTipInfo6);
            this.PatientDataEditor.Visible = false;
            this.PatientDataEditor.ValueChanged += new System.EventHandler<ZendeTor.BoolEventArgs>(this.PatientDataEditor_ValueChanged);
            // 
            // FlagButton
            // 
            appearance6.Image = global::NorroTra.Properties.Resources.flag_pennant;
            appearance6.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance6.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.FlagButton.Appearance = appearance6;
            this.FlagButton.ImageSize = new System.Drawing.Size(24, 24);
            this.FlagButton.Location = new System.Drawing.Point(466, 5);
            this.FlagButton.Name = "FlagButton";
            this.FlagButton.ShowFocusRect = false;
            this.FlagButton.Size = new System.Drawing.Size(35, 38);
            this.FlagButton.StyleSetName = "ButtonLink";
            this.FlagButton.TabIndex = 7;
            this.FlagButton.Visible = false;
            ultraToolTipInfo7.ToolTipText = "The generated prose had undesirable results.  Flag for review";
            this.Ttm.SetUltraToolTip(this.FlagButton, ultraToolTipInfo7);
            this.FlagButton.Click += new System.EventHandler(this.FlagButton_Click);
            // 
            // LayoutManager
            // 
            this.LayoutManager.ContainerControl = this;
            this.LayoutManager.HorizontalAlignment = Infragistics.Win.Layout.DefaultableFlowLayoutAlignment.Near;
            this.LayoutManager.VerticalAlignment = Infragistics.Win.Layout.DefaultableFlowLayoutAlignment.Center;
            // 
            // StatusLabel
            // 
            this.StatusLabel.AutoSize = true;
            this.StatusLabel.Location = new System.Drawing.Point(45, 14);
            this.StatusLabel.Name = "StatusLabel";
            this.StatusLabel.Size = new System.Drawing.Size(58, 19);
            this.StatusLabel.StyleSetName = "MenuHeader";
            this.StatusLabel.TabIndex = 1;
            this.StatusLabel.Text = "[Status]";
            // 
            // RecordAudioView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.RecordButton);
            this.Controls.Add(this.StatusLabel);
            this.Controls.Add(this.StopButton);
            this.Controls.Add(this.PlayButton);
            this.Controls.Add(this.PatientDataEditor);
            this.Controls.Add(this.GenerateButton);
            this.Controls.Add(this.PromptButton);
            this.Controls.Add(this.FlagButton);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "RecordAudioView";
            this.Size = new System.Drawing.Size(513, 47);
            ((System.ComponentModel.ISupportInitialize)(this.LayoutManager)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Infragistics.Win.Misc.UltraButton RecordButton;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager Ttm;
        private Infragistics.Win.Misc.UltraLabel StatusLabel;
        private Infragistics.Win.Misc.UltraFlowLayoutManager LayoutManager;
        private Infragistics.Win.Misc.UltraButton StopButton;
        private Infragistics.Win.Misc.UltraButton PlayButton;
        private ObranexCheckBox PatientDataEditor;
        private Infragistics.Win.Misc.UltraButton GenerateButton;
        private Infragistics.Win.Misc.UltraButton PromptButton;
        private Infragistics.Win.Misc.UltraButton FlagButton;
    }
}
