namespace NorroTra.Modules.EhrVisit
{
    partial class SummaryView
    {
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();

                if (MinuteGrid is not null)
                {
                    MinuteGrid.ClickCell -= new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.MinuteGrid_ClickCell);
                    MinuteGrid.InitializeLayout -= new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.MinuteGrid_InitializeLayout);
                    MinuteGrid.Dispose();
                }
                if (TextEditor is not null)
                {
                    TextEditor.Leave -= new System.EventHandler(this.TextEditor_Leave);
                    TextEditor.KeyDown -= new System.Windows.Forms.KeyEventHandler(this.TextEditor_KeyDown);

                    TextEditor.Dispose();
                }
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
            Infragistics.Win.UltraWinEditors.EditorButton editorButton4 = new Infragistics.Win.UltraWinEditors.EditorButton("clear");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SummaryView));
            Infragistics.Win.UltraWinEditors.EditorButton editorButton5 = new Infragistics.Win.UltraWinEditors.EditorButton("history");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton6 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            this.FormattedTextEditor = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.MinutesEditor = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.MinutesLabel = new Infragistics.Win.Misc.UltraLabel();
            this.IncludeButton = new Infragistics.Win.Misc.UltraButton();
            this.ToolTipMgr = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.ButtonPanel = new System.Windows.Forms.Panel();
            this.LabelButton = new NorroTra.Modules.Common.IndicatorButton();
            this.FillPanel = new System.Windows.Forms.Panel();
            this.MinutesPanel = new System.Windows.Forms.Panel();
            this.IncludePanel = new System.Windows.Forms.Panel();
            this.DatePanel = new System.Windows.Forms.Panel();
            this.DateLabel = new Infragistics.Win.Misc.UltraLabel();
            this.DateButton = new NorroTra.Modules.Common.IndicatorButton();
            this.ButtonPanel.SuspendLayout();
            this.FillPanel.SuspendLayout();
            this.MinutesPanel.SuspendLayout();
            this.IncludePanel.SuspendLayout();
            this.DatePanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // FormattedTextEditor
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.TextHAlignAsString = "Left";
            appearance1.TextVAlignAsString = "Middle";
            this.FormattedTextEditor.Appearance = appearance1;
            this.FormattedTextEditor.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BorderColor = System.Drawing.Color.White;
            appearance2.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance2.Image = resources.GetObject("appearance2.Image");
            appearance2.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            editorButton4.Appearance = appearance2;
            editorButton4.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            editorButton4.Key = "clear";
            editorButton4.Visible = false;
            editorButton4.Width = 23;
            appearance3.BackColor = System.Drawing.Color.White;
            appearance3.BorderColor = System.Drawing.Color.White;
            appearance3.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance3.Image = global::NorroTra.Properties.Resources.history;
            appearance3.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            editorButton5.Appearance = appearance3;
            editorButton5.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            editorButton5.Key = "history";
            editorButton5.Visible = false;
            editorButton5.Width = 23;
            this.FormattedTextEditor.ButtonsRight.Add(editorButton4);
            this.FormattedTextEditor.ButtonsLeft.Add(editorButton5);
            this.FormattedTextEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            appearance4.ForeColor = System.Drawing.Color.Black;
            this.FormattedTextEditor.LinkAppearance = appearance4;
            this.FormattedTextEditor.Location = new System.Drawing.Point(0, 0);
            this.FormattedTextEditor.Margin = new System.Windows.Forms.Padding(0);
            this.FormattedTextEditor.Name = "FormattedTextEditor";
            this.FormattedTextEditor.Size = new System.Drawing.Size(197, 35);
            this.FormattedTextEditor.TabIndex = 2;
            this.FormattedTextEditor.TabStop = true;
            this.FormattedTextEditor.UseAppStyling = false;
            this.FormattedTextEditor.Value = "";
            appearance5.ForeColor = System.Drawing.Color.Black;
            this.FormattedTextEditor.VisitedLinkAppearance = appearance5;
            this.FormattedTextEditor.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.FormattedTextEditor_LinkClicked);
            this.FormattedTextEditor.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.FormattedTextEditor_EditorButtonClick);
            this.FormattedTextEditor.DoubleClick += new System.EventHandler(this.FormattedTextEditor_DoubleClick);
            this.FormattedTextEditor.MouseLeave += new System.EventHandler(this.FormattedTextEditor_MouseLeave);
            this.FormattedTextEditor.MouseHover += new System.EventHandler(this.FormattedTextEditor_MouseHover);
            // 
            // MinutesEditor
            // 
            appearance6.BackColor = System.Drawing.Color.White;
            appearance6.TextHAlignAsString = "Left";
            appearance6.TextVAlignAsString = "Middle";
            this.MinutesEditor.Appearance = appearance6;
            this.MinutesEditor.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance7.Image = resources.GetObject("appearance7.Image");
            editorButton6.Appearance = appearance7;
            editorButton6.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.MinutesEditor.ButtonsRight.Add(editorButton6);
            appearance8.ForeColor = System.Drawing.Color.Black;
            this.MinutesEditor.LinkAppearance = appearance8;
            this.MinutesEditor.Location = new System.Drawing.Point(37, 0);
            this.MinutesEditor.Margin = new System.Windows.Forms.Padding(0);
            this.MinutesEditor.Name = "MinutesEditor";
            this.MinutesEditor.Size = new System.Drawing.Size(56, 35);
            this.MinutesEditor.TabIndex = 3;
            this.MinutesEditor.TabStop = true;
            this.MinutesEditor.UseAppStyling = false;
            this.MinutesEditor.Value = "";
            appearance9.ForeColor = System.Drawing.Color.Black;
            this.MinutesEditor.VisitedLinkAppearance = appearance9;
            this.MinutesEditor.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.MinutesEditor_EditorButtonClick);
            // 
            // MinutesLabel
            // 
            appearance10.BackColor = System.Drawing.Color.White;
            appearance10.TextHAlignAsString = "Right";
            appearance10.TextVAlignAsString = "Middle";
            this.MinutesLabel.Appearance = appearance10;
            this.MinutesLabel.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.MinutesLabel.Location = new System.Drawing.Point(0, 0);
            this.MinutesLabel.Margin = new System.Windows.Forms.Padding(0);
            this.MinutesLabel.Name = "MinutesLabel";
            this.MinutesLabel.Size = new System.Drawing.Size(37, 35);
            this.MinutesLabel.TabIndex = 263;
            this.MinutesLabel.Text = "Min.";
            this.MinutesLabel.UseAppStyling = false;
            this.MinutesLabel.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            // 
            // IncludeButton
            // 
            appearance11.Image = global::NorroTra.Properties.Resources.square;
            appearance11.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance11.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.IncludeButton.Appearance = appearance11;
            this.IncludeButton.Location = new System.Drawing.Point(2, 5);
            this.IncludeButton.Name = "IncludeButton";
            this.IncludeButton.ShowFocusRect = false;
            this.IncludeButton.Size = new System.Drawing.Size(34, 25);
            this.IncludeButton.StyleSetName = "ButtonLink";
            this.IncludeButton.TabIndex = 1;
            this.IncludeButton.Click += new System.EventHandler(this.IncludeButton_Click);
            // 
            // ToolTipMgr
            // 
            this.ToolTipMgr.ContainingControl = this;
            // 
            // ButtonPanel
            // 
            this.ButtonPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ButtonPanel.AutoSize = true;
            this.ButtonPanel.Controls.Add(this.LabelButton);
            this.ButtonPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.ButtonPanel.Location = new System.Drawing.Point(39, 0);
            this.ButtonPanel.Name = "ButtonPanel";
            this.ButtonPanel.Size = new System.Drawing.Size(153, 35);
            this.ButtonPanel.TabIndex = 268;
            // 
            // LabelButton
            // 
            this.LabelButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            appearance13.ImageHAlign = Infragistics.Win.HAlign.Right;
            appearance13.TextHAlignAsString = "Center";
            this.LabelButton.Appearance = appearance13;
            this.LabelButton.IndicatorOn = true;
            this.LabelButton.Key = null;
            this.LabelButton.Location = new System.Drawing.Point(3, 2);
            this.LabelButton.MinimumSize = new System.Drawing.Size(145, 29);
            this.LabelButton.Name = "LabelButton";
            this.LabelButton.Size = new System.Drawing.Size(147, 31);
            this.LabelButton.StyleSetName = "MainButton";
            this.LabelButton.TabIndex = 0;
            this.LabelButton.Text = "Label";
            this.LabelButton.Click += new System.EventHandler(this.LabelButton_Click);
            this.LabelButton.MouseLeave += new System.EventHandler(this.LabelButton_MouseLeave);
            this.LabelButton.MouseHover += new System.EventHandler(this.LabelButton_MouseHover);
            // 
            // FillPanel
            // 
            this.FillPanel.Controls.Add(this.FormattedTextEditor);
            this.FillPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FillPanel.Location = new System.Drawing.Point(192, 0);
            this.FillPanel.Name = "FillPanel";
            this.FillPanel.Size = new System.Drawing.Size(197, 35);
            this.FillPanel.TabIndex = 269;
            // 
            // MinutesPanel
            // 
            this.MinutesPanel.Controls.Add(this.MinutesEditor);
            this.MinutesPanel.Controls.Add(this.MinutesLabel);
            this.MinutesPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.MinutesPanel.Location = new System.Drawing.Point(389, 0);
            this.MinutesPanel.Name = "MinutesPanel";
            this.MinutesPanel.Size = new System.Drawing.Size(93, 35);
            this.MinutesPanel.TabIndex = 271;
            // 
            // IncludePanel
            // 
            this.IncludePanel.Controls.Add(this.IncludeButton);
            this.IncludePanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.IncludePanel.Location = new System.Drawing.Point(0, 0);
            this.IncludePanel.Name = "IncludePanel";
            this.IncludePanel.Size = new System.Drawing.Size(39, 35);
            this.IncludePanel.TabIndex = 0;
            // 
            // DatePanel
            // 
            this.DatePanel.Controls.Add(this.DateLabel);
            this.DatePanel.Controls.Add(this.DateButton);
            this.DatePanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.DatePanel.Location = new System.Drawing.Point(482, 0);
            this.DatePanel.Name = "DatePanel";
            this.DatePanel.Size = new System.Drawing.Size(190, 35);
            this.DatePanel.TabIndex = 272;
            // 
            // DateLabel
            // 
            appearance14.BackColor = System.Drawing.Color.White;
            appearance14.TextHAlignAsString = "Center";
            appearance14.TextVAlignAsString = "Middle";
            this.DateLabel.Appearance = appearance14;
            this.DateLabel.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.DateLabel.Location = new System.Drawing.Point(99, 0);
            this.DateLabel.Margin = new System.Windows.Forms.Padding(0);
            this.DateLabel.Name = "DateLabel";
            this.DateLabel.Size = new System.Drawing.Size(91, 35);
            this.DateLabel.TabIndex = 264;
            this.DateLabel.Text = "12/25/2023";
            this.DateLabel.UseAppStyling = false;
            this.DateLabel.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            // 
            // DateButton
            // 
            this.DateButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left));
            appearance15.ImageHAlign = Infragistics.Win.HAlign.Right;
            appearance15.TextHAlignAsString = "Center";
            this.DateButton.Appearance = appearance15;
            this.DateButton.IndicatorOn = true;
            this.DateButton.Key = null;
            this.DateButton.Location = new System.Drawing.Point(3, 2);
            this.DateButton.Name = "DateButton";
            this.DateButton.Size = new System.Drawing.Size(93, 31);
            this.DateButton.StyleSetName = "MainButton";
            this.DateButton.TabIndex = 1;
            this.DateButton.Text = "Onset Date";
            this.DateButton.Click += new System.EventHandler(this.DateButton_Click);
            // 
            // SummaryView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(246)))), ((int)(((byte)(244)))));
            this.Controls.Add(this.FillPanel);
            this.Controls.Add(this.ButtonPanel);
            this.Controls.Add(this.MinutesPanel);
            this.Controls.Add(this.DatePanel);
            this.Controls.Add(this.IncludePanel);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "SummaryView";
            this.Size = new System.Drawing.Size(672, 35);
            this.ButtonPanel.ResumeLayout(false);
            this.FillPanel.ResumeLayout(false);
            this.MinutesPanel.ResumeLayout(false);
            this.IncludePanel.ResumeLayout(false);
            this.DatePanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private Infragistics.Win.UltraWinGrid.UltraGrid MinuteGrid;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor TextEditor;
        private System.ComponentModel.IContainer components;
        Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel FormattedTextEditor;
        Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel MinutesEditor;
        Infragistics.Win.Misc.UltraLabel MinutesLabel;
        Infragistics.Win.Misc.UltraButton IncludeButton;
        Infragistics.Win.UltraWinToolTip.UltraToolTipManager ToolTipMgr;
        System.Windows.Forms.Panel ButtonPanel;
        NorroTra.Modules.Common.IndicatorButton LabelButton;
        System.Windows.Forms.Panel FillPanel;
        System.Windows.Forms.Panel MinutesPanel;
        System.Windows.Forms.Panel IncludePanel;
        System.Windows.Forms.Panel DatePanel;
        Infragistics.Win.Misc.UltraLabel DateLabel;
        NorroTra.Modules.Common.IndicatorButton DateButton;
    }
}
