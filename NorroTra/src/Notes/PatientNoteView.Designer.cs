namespace NorroTra.Modules.Notes
{
    partial class PatientNoteView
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.BillingButton = new Infragistics.Win.Misc.UltraButton();
            this.SchedulerButton = new Infragistics.Win.Misc.UltraButton();
            this.VisitSummaryButton = new Infragistics.Win.Misc.UltraButton();
            this.TherapyLogButton = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.TypeEditor = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.FlowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.SaveButton = new Infragistics.Win.Misc.UltraButton();
            this.CancelButton = new Infragistics.Win.Misc.UltraButton();
            this.ActiveButton = new Infragistics.Win.Misc.UltraButton();
            this.InternalButton = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.NoteEditor = new Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor();
            this.LockedButton = new Infragistics.Win.Misc.UltraButton();
            this.NewNotesUnlockedButton = new Infragistics.Win.Misc.UltraButton();
            this.NewNotesUnlockedLabel = new Infragistics.Win.Misc.UltraLabel();
            this.Ttm = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.TypeEditor)).BeginInit();
            this.FlowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraLabel1
            // 
            appearance1.TextHAlignAsString = "Center";
            appearance1.TextVAlignAsString = "Bottom";
            this.ultraLabel1.Appearance = appearance1;
            this.ultraLabel1.Location = new System.Drawing.Point(375, 13);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(75, 38);
            this.ultraLabel1.TabIndex = 2;
            this.ultraLabel1.Text = "Billing";
            // 
            // ultraLabel2
            // 
            appearance2.TextHAlignAsString = "Center";
            appearance2.TextVAlignAsString = "Bottom";
            this.ultraLabel2.Appearance = appearance2;
            this.ultraLabel2.Location = new System.Drawing.Point(451, 13);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(75, 38);
            this.ultraLabel2.TabIndex = 3;
            this.ultraLabel2.Text = "Scheduler";
            // 
            // ultraLabel3
            // 
            appearance3.TextHAlignAsString = "Center";
            appearance3.TextVAlignAsString = "Bottom";
            this.ultraLabel3.Appearance = appearance3;
            this.ultraLabel3.Location = new System.Drawing.Point(529, 13);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(75, 38);
            this.ultraLabel3.TabIndex = 4;
            this.ultraLabel3.Text = "Visit Summary";
            // 
            // ultraLabel4
            // 
            appearance4.TextHAlignAsString = "Center";
            appearance4.TextVAlignAsString = "Bottom";
            this.ultraLabel4.Appearance = appearance4;
            this.ultraLabel4.Location = new System.Drawing.Point(605, 13);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(75, 38);
            this.ultraLabel4.TabIndex = 5;
            this.ultraLabel4.Text = "Therapy Log";
            // 
            // BillingButton
            // 
            appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance5.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.BillingButton.Appearance = appearance5;
            this.BillingButton.Location = new System.Drawing.Point(398, 57);
            this.BillingButton.Name = "BillingButton";
            this.BillingButton.ShowFocusRect = false;
            this.BillingButton.Size = new System.Drawing.Size(25, 25);
            this.BillingButton.TabIndex = 4;
            this.BillingButton.UseAppStyling = false;
            this.BillingButton.Click += new System.EventHandler(this.AlertButton_Click);
            // 
            // SchedulerButton
            // 
            appearance6.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance6.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.SchedulerButton.Appearance = appearance6;
            this.SchedulerButton.Location = new System.Drawing.Point(474, 57);
            this.SchedulerButton.Name = "SchedulerButton";
            this.SchedulerButton.ShowFocusRect = false;
            this.SchedulerButton.Size = new System.Drawing.Size(25, 25);
            this.SchedulerButton.TabIndex = 5;
            this.SchedulerButton.UseAppStyling = false;
            this.SchedulerButton.Click += new System.EventHandler(this.AlertButton_Click);
            // 
            // VisitSummaryButton
            // 
            appearance7.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance7.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.VisitSummaryButton.Appearance = appearance7;
            this.VisitSummaryButton.Location = new System.Drawing.Point(552, 56);
            this.VisitSummaryButton.Name = "VisitSummaryButton";
            this.VisitSummaryButton.ShowFocusRect = false;
            this.VisitSummaryButton.Size = new System.Drawing.Size(25, 25);
            this.VisitSummaryButton.TabIndex = 6;
            this.VisitSummaryButton.UseAppStyling = false;
            this.VisitSummaryButton.Click += new System.EventHandler(this.AlertButton_Click);
            // 
            // TherapyLogButton
            // 
            appearance8.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance8.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.TherapyLogButton.Appearance = appearance8;
            this.TherapyLogButton.Location = new System.Drawing.Point(628, 56);
            this.TherapyLogButton.Name = "TherapyLogButton";
            this.TherapyLogButton.ShowFocusRect = false;
            this.TherapyLogButton.Size = new System.Drawing.Size(25, 25);
            this.TherapyLogButton.TabIndex = 7;
            this.TherapyLogButton.UseAppStyling = false;
            this.TherapyLogButton.Click += new System.EventHandler(this.AlertButton_Click);
            // 
            // ultraLabel5
            // 
            appearance9.TextVAlignAsString = "Bottom";
            this.ultraLabel5.Appearance = appearance9;
            this.ultraLabel5.Location = new System.Drawing.Point(49, 13);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(75, 38);
            this.ultraLabel5.TabIndex = 10;
            this.ultraLabel5.Text = "Type";
            // 
            // TypeEditor
            // 
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            appearance10.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.TypeEditor.DisplayLayout.Appearance = appearance10;
            this.TypeEditor.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.TypeEditor.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance11.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance11.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance11.BorderColor = System.Drawing.SystemColors.Window;
            this.TypeEditor.DisplayLayout.GroupByBox.Appearance = appearance11;
            appearance12.ForeColor = System.Drawing.SystemColors.GrayText;
            this.TypeEditor.DisplayLayout.GroupByBox.BandLabelAppearance = appearance12;
            this.TypeEditor.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance13.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance13.BackColor2 = System.Drawing.SystemColors.Control;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance13.ForeColor = System.Drawing.SystemColors.GrayText;
            this.TypeEditor.DisplayLayout.GroupByBox.PromptAppearance = appearance13;
            this.TypeEditor.DisplayLayout.MaxColScrollRegions = 1;
            this.TypeEditor.DisplayLayout.MaxRowScrollRegions = 1;
            appearance14.BackColor = System.Drawing.SystemColors.Window;
            appearance14.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TypeEditor.DisplayLayout.Override.ActiveCellAppearance = appearance14;
            appearance15.BackColor = System.Drawing.SystemColors.Highlight;
            appearance15.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.TypeEditor.DisplayLayout.Override.ActiveRowAppearance = appearance15;
            this.TypeEditor.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.TypeEditor.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance16.BackColor = System.Drawing.SystemColors.Window;
            this.TypeEditor.DisplayLayout.Override.CardAreaAppearance = appearance16;
            appearance17.BorderColor = System.Drawing.Color.Silver;
            appearance17.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.TypeEditor.DisplayLayout.Override.CellAppearance = appearance17;
            this.TypeEditor.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.TypeEditor.DisplayLayout.Override.CellPadding = 0;
            appearance18.BackColor = System.Drawing.SystemColors.Control;
            appearance18.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance18.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance18.BorderColor = System.Drawing.SystemColors.Window;
            this.TypeEditor.DisplayLayout.Override.GroupByRowAppearance = appearance18;
            appearance19.TextHAlignAsString = "Left";
            this.TypeEditor.DisplayLayout.Override.HeaderAppearance = appearance19;
            this.TypeEditor.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.TypeEditor.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance20.BackColor = System.Drawing.SystemColors.Window;
            appearance20.BorderColor = System.Drawing.Color.Silver;
            this.TypeEditor.DisplayLayout.Override.RowAppearance = appearance20;
            this.TypeEditor.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance21.BackColor = System.Drawing.SystemColors.ControlLight;
            this.TypeEditor.DisplayLayout.Override.TemplateAddRowAppearance = appearance21;
            this.TypeEditor.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.TypeEditor.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.TypeEditor.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.TypeEditor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.TypeEditor.Location = new System.Drawing.Point(49, 56);
            this.TypeEditor.Name = "TypeEditor";
            this.TypeEditor.Size = new System.Drawing.Size(157, 27);
            this.TypeEditor.TabIndex = 1;
            this.TypeEditor.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.TypeEditor_InitializeLayout);
            // 
            // FlowLayoutPanel1
            // 
            this.FlowLayoutPanel1.Controls.Add(this.SaveButton);
            this.FlowLayoutPanel1.Controls.Add(this.CancelButton);
            this.FlowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.FlowLayoutPanel1.Location = new System.Drawing.Point(637, 467);
            this.FlowLayoutPanel1.Name = "FlowLayoutPanel1";
            this.FlowLayoutPanel1.Size = new System.Drawing.Size(200, 37);
            this.FlowLayoutPanel1.TabIndex = 8;
            // 
            // SaveButton
            // 
            this.SaveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.SaveButton.Location = new System.Drawing.Point(122, 3);
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(75, 29);
            this.SaveButton.TabIndex = 0;
            this.SaveButton.Text = "Save";
            this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // CancelButton
            // 
            this.CancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CancelButton.Location = new System.Drawing.Point(41, 3);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(75, 29);
            this.CancelButton.TabIndex = 1;
            this.CancelButton.Text = "Cancel";
            this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // ActiveButton
            // 
            appearance22.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance22.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.ActiveButton.Appearance = appearance22;
            this.ActiveButton.Location = new System.Drawing.Point(246, 57);
            this.ActiveButton.Name = "ActiveButton";
            this.ActiveButton.ShowFocusRect = false;
            this.ActiveButton.Size = new System.Drawing.Size(25, 25);
            this.ActiveButton.TabIndex = 2;
            this.ActiveButton.UseAppStyling = false;
            this.ActiveButton.Click += new System.EventHandler(this.CheckButton_Click);
            // 
            // InternalButton
            // 
            appearance23.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance23.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.InternalButton.Appearance = appearance23;
            this.InternalButton.Location = new System.Drawing.Point(322, 57);
            this.InternalButton.Name = "InternalButton";
            this.InternalButton.ShowFocusRect = false;
            this.InternalButton.Size = new System.Drawing.Size(25, 25);
            this.InternalButton.TabIndex = 3;
            this.InternalButton.UseAppStyling = false;
            this.InternalButton.Click += new System.EventHandler(this.CheckButton_Click);
            // 
            // ultraLabel6
            // 
            appearance24.TextHAlignAsString = "Center";
            appearance24.TextVAlignAsString = "Bottom";
            this.ultraLabel6.Appearance = appearance24;
            this.ultraLabel6.Location = new System.Drawing.Point(223, 13);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(75, 38);
            this.ultraLabel6.TabIndex = 16;
            this.ultraLabel6.Text = "Active";
            // 
            // ultraLabel7
            // 
            appearance25.TextHAlignAsString = "Center";
            appearance25.TextVAlignAsString = "Bottom";
            this.ultraLabel7.Appearance = appearance25;
            this.ultraLabel7.Location = new System.Drawing.Point(299, 13);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(75, 38);
            this.ultraLabel7.TabIndex = 17;
            this.ultraLabel7.Text = "Internal";
            // 
            // NoteEditor
            // 
            this.NoteEditor.Location = new System.Drawing.Point(17, 89);
            this.NoteEditor.Name = "NoteEditor";
            this.NoteEditor.Size = new System.Drawing.Size(817, 372);
            this.NoteEditor.StyleSetName = "Normal";
            this.NoteEditor.TabIndex = 0;
            this.NoteEditor.TextSectionBreakMode = Infragistics.Win.FormattedLinkLabel.TextSectionBreakMode.ParagraphBreak;
            this.NoteEditor.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.NoteEditor.Value = "";
            this.NoteEditor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.NoteEditor_KeyDown);
            this.NoteEditor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NoteEditor_KeyPress);
            // 
            // LockedButton
            // 
            appearance26.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance26.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.LockedButton.Appearance = appearance26;
            this.LockedButton.Location = new System.Drawing.Point(809, 56);
            this.LockedButton.Name = "LockedButton";
            this.LockedButton.ShowFocusRect = false;
            this.LockedButton.Size = new System.Drawing.Size(25, 25);
            this.LockedButton.TabIndex = 18;
            this.LockedButton.UseAppStyling = false;
            this.LockedButton.Click += new System.EventHandler(this.LockedButton_Click);
            // 
            // NewNotesUnlockedButton
            // 
            appearance27.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance27.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.NewNotesUnlockedButton.Appearance = appearance27;
            this.NewNotesUnlockedButton.Location = new System.Drawing.Point(17, 470);
            this.NewNotesUnlockedButton.Name = "NewNotesUnlockedButton";
            this.NewNotesUnlockedButton.ShowFocusRect = false;
            this.NewNotesUnlockedButton.Size = new System.Drawing.Size(25, 25);
            this.NewNotesUnlockedButton.TabIndex = 19;
            this.NewNotesUnlockedButton.UseAppStyling = false;
            this.NewNotesUnlockedButton.Click += new System.EventHandler(this.NewNotesUnlockedButton_Click);
            // 
            // NewNotesUnlockedLabel
            // 
            this.NewNotesUnlockedLabel.AutoSize = true;
            this.NewNotesUnlockedLabel.Location = new System.Drawing.Point(49, 473);
            this.NewNotesUnlockedLabel.Name = "NewNotesUnlockedLabel";
            this.NewNotesUnlockedLabel.Size = new System.Drawing.Size(245, 19);
            this.NewNotesUnlockedLabel.TabIndex = 20;
            this.NewNotesUnlockedLabel.Text = "My new notes are always unlocked";
            // 
            // Ttm
            // 
            this.Ttm.ContainingControl = this;
            // 
            // PatientNoteView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.NewNotesUnlockedLabel);
            this.Controls.Add(this.NewNotesUnlockedButton);
            this.Controls.Add(this.LockedButton);
            this.Controls.Add(this.NoteEditor);
            this.Controls.Add(this.ultraLabel7);
            this.Controls.Add(this.ultraLabel6);
            this.Controls.Add(this.InternalButton);
            this.Controls.Add(this.ActiveButton);
            this.Controls.Add(this.FlowLayoutPanel1);
            this.Controls.Add(this.TypeEditor);
            this.Controls.Add(this.ultraLabel5);
            this.Controls.Add(this.TherapyLogButton);
            this.Controls.Add(this.VisitSummaryButton);
            this.Controls.Add(this.SchedulerButton);
            this.Controls.Add(this.BillingButton);
            this.Controls.Add(this.ultraLabel4);
            this.Controls.Add(this.ultraLabel3);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.ultraLabel1);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "PatientNoteView";
            this.Size = new System.Drawing.Size(850, 510);
            ((System.ComponentModel.ISupportInitialize)(this.TypeEditor)).EndInit();
            this.FlowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraButton BillingButton;
        private Infragistics.Win.Misc.UltraButton SchedulerButton;
        private Infragistics.Win.Misc.UltraButton VisitSummaryButton;
        private Infragistics.Win.Misc.UltraButton TherapyLogButton;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.UltraWinGrid.UltraCombo TypeEditor;
        private System.Windows.Forms.FlowLayoutPanel FlowLayoutPanel1;
        private Infragistics.Win.Misc.UltraButton SaveButton;
        private Infragistics.Win.Misc.UltraButton CancelButton;
        private Infragistics.Win.Misc.UltraButton ActiveButton;
        private Infragistics.Win.Misc.UltraButton InternalButton;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor NoteEditor;
        private Infragistics.Win.Misc.UltraButton LockedButton;
        private Infragistics.Win.Misc.UltraButton NewNotesUnlockedButton;
        private Infragistics.Win.Misc.UltraLabel NewNotesUnlockedLabel;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager Ttm;
    }
}
