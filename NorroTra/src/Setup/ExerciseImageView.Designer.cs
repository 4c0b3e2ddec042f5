using Infragistics.Win;

namespace NorroTra.Modules.Setup
{
    partial class ExerciseImageView : System.Windows.Forms.UserControl
    {

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private Infragistics.Win.UltraWinEditors.UltraPictureBox PhotoBox;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor InstructionsEditor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraButton UploadButton;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ToolTipManager;
        private Infragistics.Win.Misc.UltraPanel MainPanel;
        private Infragistics.Win.Misc.UltraLabel TitleLabel;
        private System.Windows.Forms.OpenFileDialog openFileDialog;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Upload image", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.PhotoBox = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.InstructionsEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.UploadButton = new Infragistics.Win.Misc.UltraButton();
            this.ToolTipManager = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.MainPanel = new Infragistics.Win.Misc.UltraPanel();
            this.TitleLabel = new Infragistics.Win.Misc.UltraLabel();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.InstructionsEditor)).BeginInit();
            this.MainPanel.ClientArea.SuspendLayout();
            this.MainPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // PhotoBox
            // 
            this.PhotoBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PhotoBox.BorderShadowColor = System.Drawing.Color.Empty;
            this.PhotoBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.PhotoBox.Location = new System.Drawing.Point(6, 35);
            this.PhotoBox.Name = "PhotoBox";
            this.PhotoBox.ScaleImage = Infragistics.Win.ScaleImage.Always;
            this.PhotoBox.Size = new System.Drawing.Size(202, 106);
            this.PhotoBox.TabIndex = 0;
            this.PhotoBox.DoubleClick += new System.EventHandler(this.PhotoBox_DoubleClick);
            // 
            // InstructionsEditor
            // 
            this.InstructionsEditor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.InstructionsEditor.Location = new System.Drawing.Point(6, 172);
            this.InstructionsEditor.MaxLength = 3000;
            this.InstructionsEditor.Multiline = true;
            this.InstructionsEditor.Name = "InstructionsEditor";
            this.InstructionsEditor.Size = new System.Drawing.Size(204, 105);
            this.InstructionsEditor.TabIndex = 1;
            this.InstructionsEditor.Leave += new System.EventHandler(this.InstructionsEditor_Leave);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(6, 146);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(84, 19);
            this.ultraLabel1.StyleSetName = "MenuHeader";
            this.ultraLabel1.TabIndex = 2;
            this.ultraLabel1.Text = "Instructions";
            // 
            // UploadButton
            // 
            this.UploadButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.Image = global::NorroTra.Properties.Resources.upload;
            this.UploadButton.Appearance = appearance1;
            this.UploadButton.AutoSize = true;
            this.UploadButton.Location = new System.Drawing.Point(184, 5);
            this.UploadButton.MinimumSize = new System.Drawing.Size(20, 20);
            this.UploadButton.Name = "UploadButton";
            this.UploadButton.Size = new System.Drawing.Size(26, 26);
            this.UploadButton.StyleSetName = "ButtonLink";
            this.UploadButton.TabIndex = 3;
            ultraToolTipInfo1.ToolTipText = "Upload image";
            this.ToolTipManager.SetUltraToolTip(this.UploadButton, ultraToolTipInfo1);
            this.UploadButton.Click += new System.EventHandler(this.UploadButton_Click);
            // 
            // ToolTipManager
            // 
            this.ToolTipManager.ContainingControl = this;
            // 
            // MainPanel
            // 
            appearance2.BorderColor = System.Drawing.Color.Silver;
            this.MainPanel.Appearance = appearance2;
            this.MainPanel.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            // 
            // MainPanel.ClientArea
            // 
            this.MainPanel.ClientArea.Controls.Add(this.TitleLabel);
            this.MainPanel.ClientArea.Controls.Add(this.UploadButton);
            this.MainPanel.ClientArea.Controls.Add(this.PhotoBox);
            this.MainPanel.ClientArea.Controls.Add(this.ultraLabel1);
            this.MainPanel.ClientArea.Controls.Add(this.InstructionsEditor);
            this.MainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainPanel.Location = new System.Drawing.Point(0, 0);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(217, 287);
            this.MainPanel.TabIndex = 4;
            // 
            // TitleLabel
            // 
            this.TitleLabel.AutoSize = true;
            this.TitleLabel.Location = new System.Drawing.Point(6, 2);
            this.TitleLabel.Name = "TitleLabel";
            this.TitleLabel.Size = new System.Drawing.Size(43, 19);
            this.TitleLabel.StyleSetName = "MenuHeader";
            this.TitleLabel.TabIndex = 3;
            this.TitleLabel.Text = "[Title]";
            // 
            // ExerciseImageView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.MainPanel);
            this.Font = new System.Drawing.Font("Arial", 11.25F);
            this.Name = "ExerciseImageView";
            this.Size = new System.Drawing.Size(217, 287);
            ((System.ComponentModel.ISupportInitialize)(this.InstructionsEditor)).EndInit();
            this.MainPanel.ClientArea.ResumeLayout(false);
            this.MainPanel.ClientArea.PerformLayout();
            this.MainPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
