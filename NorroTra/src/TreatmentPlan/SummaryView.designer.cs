using System.Windows.Forms;

namespace NorroTra.Modules.TreatmentPlan
{
    public partial class SummaryView
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel TextEditor;
        private Common.IndicatorButton LabelButton;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager toolTipMgr;
        private System.Windows.Forms.Panel FillPanel;
        private System.Windows.Forms.Panel ButtonPanel;
        private Infragistics.Win.Misc.UltraPeekPopup PeekPopup;
        private System.Windows.Forms.Panel IncludePanel;
        private Infragistics.Win.Misc.UltraButton IncludeButton;
        private Infragistics.Win.Misc.UltraLabel DisabledLabel;
        #region Component Designer generated code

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

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton3 = new Infragistics.Win.UltraWinEditors.EditorButton("clear");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SummaryView));
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo6 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Import data", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            this.TextEditor = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.toolTipMgr = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.IncludeButton = new Infragistics.Win.Misc.UltraButton();
            this.PeekPopup = new Infragistics.Win.Misc.UltraPeekPopup(this.components);
            this.FillPanel = new System.Windows.Forms.Panel();
            this.ButtonPanel = new System.Windows.Forms.Panel();
            this.LabelButton = new NorroTra.Modules.Common.IndicatorButton();
            this.IncludePanel = new System.Windows.Forms.Panel();
            this.DisabledLabel = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.PeekPopup)).BeginInit();
            this.FillPanel.SuspendLayout();
            this.ButtonPanel.SuspendLayout();
            this.IncludePanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // TextEditor
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.TextHAlignAsString = "Left";
            appearance1.TextVAlignAsString = "Middle";
            this.TextEditor.Appearance = appearance1;
            this.TextEditor.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BorderColor = System.Drawing.Color.White;
            appearance2.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance2.Image = resources.GetObject("appearance2.Image");
            appearance2.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            editorButton3.Appearance = appearance2;
            editorButton3.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
            editorButton3.Key = "clear";
            editorButton3.Visible = false;
            editorButton3.Width = 23;
            this.TextEditor.ButtonsRight.Add(editorButton3);
            this.TextEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            appearance3.ForeColor = System.Drawing.Color.Black;
            this.TextEditor.LinkAppearance = appearance3;
            this.TextEditor.Location = new System.Drawing.Point(0, 0);
            this.TextEditor.Margin = new System.Windows.Forms.Padding(0);
            this.TextEditor.Name = "TextEditor";
            this.TextEditor.Size = new System.Drawing.Size(143, 31);
            this.TextEditor.TabIndex = 261;
            this.TextEditor.TabStop = true;
            this.TextEditor.UseAppStyling = false;
            this.TextEditor.Value = "";
            appearance4.ForeColor = System.Drawing.Color.Black;
            this.TextEditor.VisitedLinkAppearance = appearance4;
            this.TextEditor.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.TextEditor_LinkClicked);
            this.TextEditor.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.TextEditor_EditorButtonClick);
            this.TextEditor.DoubleClick += new System.EventHandler(this.TextEditor_DoubleClick);
            this.TextEditor.MouseLeave += new System.EventHandler(this.TextEditor_MouseLeave);
            this.TextEditor.MouseHover += new System.EventHandler(this.TextEditor_MouseHover);
            // 
            // toolTipMgr
            // 
            this.toolTipMgr.ContainingControl = this;
            // 
            // IncludeButton
            // 
            appearance5.Image = global::NorroTra.Properties.Resources.square;
            appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance5.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.IncludeButton.Appearance = appearance5;
            this.IncludeButton.Location = new System.Drawing.Point(2, 3);
            this.IncludeButton.Name = "IncludeButton";
            this.IncludeButton.ShowFocusRect = false;
            this.IncludeButton.Size = new System.Drawing.Size(34, 25);
            this.IncludeButton.StyleSetName = "ButtonLink";
            this.IncludeButton.TabIndex = 1;
            this.IncludeButton.Tag = "";
            ultraToolTipInfo6.ToolTipText = "Import data";
            this.toolTipMgr.SetUltraToolTip(this.IncludeButton, ultraToolTipInfo6);
            this.IncludeButton.Click += new System.EventHandler(this.IncludeButton_Click);
            // 
            // PeekPopup
            // 
            this.PeekPopup.Caption = null;
            // 
            // FillPanel
            // 
            this.FillPanel.Controls.Add(this.TextEditor);
            this.FillPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FillPanel.Location = new System.Drawing.Point(341, 0);
            this.FillPanel.Name = "FillPanel";
            this.FillPanel.Size = new System.Drawing.Size(143, 31);
            this.FillPanel.TabIndex = 3;
            // 
            // ButtonPanel
            // 
            this.ButtonPanel.AutoSize = true;
            this.ButtonPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ButtonPanel.Controls.Add(this.LabelButton);
            this.ButtonPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.ButtonPanel.Location = new System.Drawing.Point(39, 0);
            this.ButtonPanel.Name = "ButtonPanel";
            this.ButtonPanel.Size = new System.Drawing.Size(151, 31);
            this.ButtonPanel.TabIndex = 1;
            // 
            // LabelButton
            // 
            appearance6.ImageHAlign = Infragistics.Win.HAlign.Right;
            appearance6.TextHAlignAsString = "Center";
            this.LabelButton.Appearance = appearance6;
            this.LabelButton.IndicatorOn = true;
            this.LabelButton.Key = null;
            this.LabelButton.Location = new System.Drawing.Point(3, 1);
            this.LabelButton.MinimumSize = new System.Drawing.Size(145, 29);
            this.LabelButton.Name = "LabelButton";
            this.LabelButton.ShowFocusRect = false;
            this.LabelButton.Size = new System.Drawing.Size(145, 29);
            this.LabelButton.TabIndex = 257;
            this.LabelButton.Text = "Label";
            this.LabelButton.Click += new System.EventHandler(this.LabelButton_Click);
            this.LabelButton.MouseLeave += new System.EventHandler(this.LabelButton_MouseLeave);
            this.LabelButton.MouseHover += new System.EventHandler(this.LabelButton_MouseHover);
            // 
            // IncludePanel
            // 
            this.IncludePanel.AutoSize = true;
            this.IncludePanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.IncludePanel.Controls.Add(this.IncludeButton);
            this.IncludePanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.IncludePanel.Location = new System.Drawing.Point(0, 0);
            this.IncludePanel.Name = "IncludePanel";
            this.IncludePanel.Size = new System.Drawing.Size(39, 31);
            this.IncludePanel.TabIndex = 0;
            this.IncludePanel.Visible = false;
            // 
            // DisabledLabel
            // 
            appearance7.TextHAlignAsString = "Left";
            appearance7.TextVAlignAsString = "Middle";
            this.DisabledLabel.Appearance = appearance7;
            this.DisabledLabel.AutoSize = true;
            this.DisabledLabel.Dock = System.Windows.Forms.DockStyle.Left;
            this.DisabledLabel.Location = new System.Drawing.Point(190, 0);
            this.DisabledLabel.MinimumSize = new System.Drawing.Size(151, 31);
            this.DisabledLabel.Name = "DisabledLabel";
            this.DisabledLabel.Padding = new System.Drawing.Size(3, 0);
            this.DisabledLabel.Size = new System.Drawing.Size(151, 31);
            this.DisabledLabel.TabIndex = 2;
            this.DisabledLabel.Text = "Label";
            this.DisabledLabel.Visible = false;
            // 
            // SummaryView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.FillPanel);
            this.Controls.Add(this.DisabledLabel);
            this.Controls.Add(this.ButtonPanel);
            this.Controls.Add(this.IncludePanel);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,  ((byte)(0)));
            this.Name = "SummaryView";
            this.Size = new System.Drawing.Size(484, 31);
            ((System.ComponentModel.ISupportInitialize)(this.PeekPopup)).EndInit();
            this.FillPanel.ResumeLayout(false);
            this.ButtonPanel.ResumeLayout(false);
            this.IncludePanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
