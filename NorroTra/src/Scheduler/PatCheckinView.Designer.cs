using System;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinToolTip;

namespace NorroTra.Modules.Scheduler {
    partial class PatCheckinView {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PatCheckinView));
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            this.RoomLabel = new System.Windows.Forms.LinkLabel();
            this.CheckInLabel = new Infragistics.Win.Misc.UltraLabel();
            this.InfoButton = new Infragistics.Win.Misc.UltraButton();
            this.CommsButton = new Infragistics.Win.Misc.UltraButton();
            this.NameLabel = new Infragistics.Win.Misc.UltraLabel();
            this.UltraPictureBox1 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.Ttm = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.InfoEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.MenuButton = new Infragistics.Win.Misc.UltraButton();
            this.ToolPanel = new Infragistics.Win.Misc.UltraPanel();
            ((System.ComponentModel.ISupportInitialize)(this.InfoEditor)).BeginInit();
            this.ToolPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // RoomLabel
            // 
            this.RoomLabel.AutoSize = true;
            this.RoomLabel.LinkColor = System.Drawing.Color.Blue;
            this.RoomLabel.Location = new System.Drawing.Point(31, 337);
            this.RoomLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.RoomLabel.Name = "RoomLabel";
            this.RoomLabel.Size = new System.Drawing.Size(56, 17);
            this.RoomLabel.TabIndex = 342;
            this.RoomLabel.TabStop = true;
            this.RoomLabel.Text = "[Room]";
            this.RoomLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.RoomLabel_LinkClicked);
            // 
            // CheckInLabel
            // 
            appearance1.TextHAlignAsString = "Left";
            appearance1.TextVAlignAsString = "Middle";
            this.CheckInLabel.Appearance = appearance1;
            this.CheckInLabel.Location = new System.Drawing.Point(35, 365);
            this.CheckInLabel.Margin = new System.Windows.Forms.Padding(4);
            this.CheckInLabel.Name = "CheckInLabel";
            this.CheckInLabel.Size = new System.Drawing.Size(252, 27);
            this.CheckInLabel.TabIndex = 341;
            this.CheckInLabel.Text = "CHECK IN TIME: ";
            // 
            // InfoButton
            // 
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BorderColor = System.Drawing.Color.Black;
            this.InfoButton.Appearance = appearance2;
            this.InfoButton.Location = new System.Drawing.Point(35, 283);
            this.InfoButton.Margin = new System.Windows.Forms.Padding(4);
            this.InfoButton.Name = "InfoButton";
            this.InfoButton.Size = new System.Drawing.Size(184, 38);
            this.InfoButton.TabIndex = 340;
            this.InfoButton.Text = "Edit Information";
            this.InfoButton.Click += new System.EventHandler(this.InfoButton_Click);
            // 
            // CommsButton
            // 
            appearance3.FontData.BoldAsString = "True";
            this.CommsButton.Appearance = appearance3;
            this.CommsButton.Location = new System.Drawing.Point(35, 237);
            this.CommsButton.Margin = new System.Windows.Forms.Padding(4);
            this.CommsButton.Name = "CommsButton";
            this.CommsButton.ShowFocusRect = false;
            this.CommsButton.Size = new System.Drawing.Size(184, 38);
            this.CommsButton.TabIndex = 339;
            this.CommsButton.Text = "Communications";
            this.CommsButton.Click += new System.EventHandler(this.CommsButton_Click);
            // 
            // NameLabel
            // 
            appearance4.TextHAlignAsString = "Center";
            appearance4.TextVAlignAsString = "Middle";
            this.NameLabel.Appearance = appearance4;
            this.NameLabel.Location = new System.Drawing.Point(8, 193);
            this.NameLabel.Margin = new System.Windows.Forms.Padding(4);
            this.NameLabel.Name = "NameLabel";
            this.NameLabel.Size = new System.Drawing.Size(244, 27);
            this.NameLabel.TabIndex = 338;
            this.NameLabel.Text = "PATIENT NAME";
            // 
            // UltraPictureBox1
            // 
            this.UltraPictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.UltraPictureBox1.BorderShadowColor = System.Drawing.Color.Empty;
            this.UltraPictureBox1.Image = ((object)(resources.GetObject("UltraPictureBox1.Image")));
            this.UltraPictureBox1.Location = new System.Drawing.Point(16, 23);
            this.UltraPictureBox1.Margin = new System.Windows.Forms.Padding(4);
            this.UltraPictureBox1.Name = "UltraPictureBox1";
            this.UltraPictureBox1.Size = new System.Drawing.Size(228, 162);
            this.UltraPictureBox1.TabIndex = 337;
            // 
            // Ttm
            // 
            this.Ttm.ContainingControl = this;
            // 
            // UltraLabel2
            // 
            appearance5.TextHAlignAsString = "Left";
            appearance5.TextVAlignAsString = "Middle";
            this.UltraLabel2.Appearance = appearance5;
            this.UltraLabel2.AutoSize = true;
            this.UltraLabel2.Location = new System.Drawing.Point(259, 29);
            this.UltraLabel2.Margin = new System.Windows.Forms.Padding(4);
            this.UltraLabel2.Name = "UltraLabel2";
            this.UltraLabel2.Size = new System.Drawing.Size(46, 19);
            this.UltraLabel2.StyleSetName = "MenuHeader";
            this.UltraLabel2.TabIndex = 347;
            this.UltraLabel2.Text = "Notes";
            // 
            // UltraLabel1
            // 
            appearance6.TextHAlignAsString = "Left";
            appearance6.TextVAlignAsString = "Middle";
            this.UltraLabel1.Appearance = appearance6;
            this.UltraLabel1.AutoSize = true;
            this.UltraLabel1.Location = new System.Drawing.Point(259, 206);
            this.UltraLabel1.Margin = new System.Windows.Forms.Padding(4);
            this.UltraLabel1.Name = "UltraLabel1";
            this.UltraLabel1.Size = new System.Drawing.Size(126, 19);
            this.UltraLabel1.StyleSetName = "MenuHeader";
            this.UltraLabel1.TabIndex = 346;
            this.UltraLabel1.Text = "Other Information";
            // 
            // InfoEditor
            // 
            appearance7.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance7.BackColorDisabled = System.Drawing.Color.WhiteSmoke;
            appearance7.ForeColor = System.Drawing.Color.Black;
            appearance7.ForeColorDisabled = System.Drawing.Color.Black;
            this.InfoEditor.Appearance = appearance7;
            this.InfoEditor.BackColor = System.Drawing.Color.WhiteSmoke;
            this.InfoEditor.Location = new System.Drawing.Point(259, 233);
            this.InfoEditor.Margin = new System.Windows.Forms.Padding(4);
            this.InfoEditor.Multiline = true;
            this.InfoEditor.Name = "InfoEditor";
            this.InfoEditor.ReadOnly = true;
            this.InfoEditor.Scrollbars = System.Windows.Forms.ScrollBars.Both;
            this.InfoEditor.Size = new System.Drawing.Size(401, 129);
            this.InfoEditor.StyleSetName = "Normal";
            this.InfoEditor.TabIndex = 345;
            this.InfoEditor.Text = "[Notes]";
            // 
            // MenuButton
            // 
            this.MenuButton.AutoSize = true;
            this.MenuButton.Location = new System.Drawing.Point(633, 369);
            this.MenuButton.MinimumSize = new System.Drawing.Size(20, 20);
            this.MenuButton.Name = "MenuButton";
            this.MenuButton.ShowFocusRect = false;
            this.MenuButton.Size = new System.Drawing.Size(20, 20);
            this.MenuButton.StyleSetName = "ButtonLink";
            this.MenuButton.TabIndex = 344;
            this.MenuButton.Click += new System.EventHandler(this.MenuButton_Click);
            // 
            // ToolPanel
            // 
            this.ToolPanel.AutoSize = true;
            this.ToolPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ToolPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ToolPanel.Location = new System.Drawing.Point(0, 0);
            this.ToolPanel.Name = "ToolPanel";
            this.ToolPanel.Size = new System.Drawing.Size(669, 0);
            this.ToolPanel.TabIndex = 343;
            // 
            // PatCheckinView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.RoomLabel);
            this.Controls.Add(this.CheckInLabel);
            this.Controls.Add(this.InfoButton);
            this.Controls.Add(this.CommsButton);
            this.Controls.Add(this.NameLabel);
            this.Controls.Add(this.UltraPictureBox1);
            this.Controls.Add(this.UltraLabel2);
            this.Controls.Add(this.UltraLabel1);
            this.Controls.Add(this.InfoEditor);
            this.Controls.Add(this.MenuButton);
            this.Controls.Add(this.ToolPanel);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "PatCheckinView";
            this.Size = new System.Drawing.Size(669, 397);
            ((System.ComponentModel.ISupportInitialize)(this.InfoEditor)).EndInit();
            this.ToolPanel.ResumeLayout(false);
            this.ToolPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.LinkLabel RoomLabel;
        private UltraLabel CheckInLabel;
        private UltraButton InfoButton;
        private UltraButton CommsButton;
        private UltraLabel NameLabel;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox UltraPictureBox1;
        private UltraToolTipManager Ttm;
        private UltraLabel UltraLabel2;
        private UltraLabel UltraLabel1;
        private UltraTextEditor InfoEditor;
        private UltraButton MenuButton;
        private UltraPanel ToolPanel;
    }
}
