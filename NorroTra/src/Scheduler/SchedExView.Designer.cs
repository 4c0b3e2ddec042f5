namespace NorroTra.Modules.Scheduler
{
    partial class SchedExView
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
            Infragistics.Shared.DateTimeIncrement dateTimeIncrement1 = new Infragistics.Shared.DateTimeIncrement();
            Infragistics.Shared.DateTimeIncrement dateTimeIncrement2 = new Infragistics.Shared.DateTimeIncrement();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            this.TimeToEditor = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.TimeFromEditor = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.SaveButton = new Infragistics.Win.Misc.UltraButton();
            this.CancelButton = new Infragistics.Win.Misc.UltraButton();
            this.bgw_data = new System.ComponentModel.BackgroundWorker();
            this.NoteEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ProviderLabel = new Infragistics.Win.Misc.UltraLabel();
            this.DeleteButton = new Infragistics.Win.Misc.UltraButton();
            this.UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ProviderEditor = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.AllowEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.VisitCodeEditor = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.DateToEditor = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.lblVisitCode = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.AllDayEventEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.DateFromEditor = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.OnlineEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            ((System.ComponentModel.ISupportInitialize)(this.TimeToEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeFromEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NoteEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProviderEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AllowEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VisitCodeEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateToEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AllDayEventEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateFromEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OnlineEditor)).BeginInit();
            this.SuspendLayout();
            // 
            // TimeToEditor
            // 
            this.TimeToEditor.DateTime = new System.DateTime(2007, 11, 20, 0, 0, 0, 0);
            this.TimeToEditor.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
            this.TimeToEditor.Location = new System.Drawing.Point(214, 111);
            this.TimeToEditor.MaskInput = "{LOC}hh:mm tt";
            this.TimeToEditor.Name = "TimeToEditor";
            this.TimeToEditor.Size = new System.Drawing.Size(106, 26);
            this.TimeToEditor.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            dateTimeIncrement1.Minutes = 5;
            this.TimeToEditor.SpinIncrement = dateTimeIncrement1;
            this.TimeToEditor.SpinWrapBehavior = Infragistics.Win.UltraWinEditors.SpinWrapBehavior.Retain;
            this.TimeToEditor.TabIndex = 6;
            this.TimeToEditor.Value = new System.DateTime(2007, 11, 20, 0, 0, 0, 0);
            this.TimeToEditor.Leave += new System.EventHandler(this.TimeToEditor_Leave);
            this.TimeToEditor.Enter += new System.EventHandler(this.TimeEditor_Enter);
            // 
            // TimeFromEditor
            // 
            this.TimeFromEditor.DateTime = new System.DateTime(2007, 11, 20, 0, 0, 0, 0);
            this.TimeFromEditor.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
            this.TimeFromEditor.Location = new System.Drawing.Point(214, 79);
            this.TimeFromEditor.MaskInput = "{LOC}hh:mm tt";
            this.TimeFromEditor.Name = "TimeFromEditor";
            this.TimeFromEditor.Size = new System.Drawing.Size(106, 26);
            this.TimeFromEditor.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            dateTimeIncrement2.Minutes = 5;
            this.TimeFromEditor.SpinIncrement = dateTimeIncrement2;
            this.TimeFromEditor.SpinWrapBehavior = Infragistics.Win.UltraWinEditors.SpinWrapBehavior.Retain;
            this.TimeFromEditor.TabIndex = 3;
            this.TimeFromEditor.Value = new System.DateTime(2007, 11, 20, 0, 0, 0, 0);
            this.TimeFromEditor.Leave += new System.EventHandler(this.TimeFromEditor_Leave);
            this.TimeFromEditor.Enter += new System.EventHandler(this.TimeEditor_Enter);
            // 
            // SaveButton
            // 
            this.SaveButton.Location = new System.Drawing.Point(531, 330);
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(75, 29);
            this.SaveButton.TabIndex = 10;
            this.SaveButton.Text = "Save";
            this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // CancelButton
            // 
            this.CancelButton.Location = new System.Drawing.Point(450, 330);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(75, 29);
            this.CancelButton.TabIndex = 11;
            this.CancelButton.Text = "Cancel";
            this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // NoteEditor
            // 
            this.NoteEditor.AutoSize = false;
            this.NoteEditor.Location = new System.Drawing.Point(102, 143);
            this.NoteEditor.MaxLength = 50;
            this.NoteEditor.Multiline = true;
            this.NoteEditor.Name = "NoteEditor";
            this.NoteEditor.Scrollbars = System.Windows.Forms.ScrollBars.Both;
            this.NoteEditor.Size = new System.Drawing.Size(504, 151);
            this.NoteEditor.StyleSetName = "Normal";
            this.NoteEditor.TabIndex = 8;
            // 
            // ProviderLabel
            // 
            this.ProviderLabel.AutoSize = true;
            this.ProviderLabel.Location = new System.Drawing.Point(12, 17);
            this.ProviderLabel.Name = "ProviderLabel";
            this.ProviderLabel.Size = new System.Drawing.Size(63, 19);
            this.ProviderLabel.TabIndex = 132;
            this.ProviderLabel.Text = "Provider";
            // 
            // DeleteButton
            // 
            this.DeleteButton.Location = new System.Drawing.Point(102, 330);
            this.DeleteButton.Name = "DeleteButton";
            this.DeleteButton.Size = new System.Drawing.Size(75, 29);
            this.DeleteButton.TabIndex = 12;
            this.DeleteButton.Text = "Delete";
            this.DeleteButton.Click += new System.EventHandler(this.DeleteButton_Click);
            // 
            // UltraLabel4
            // 
            this.UltraLabel4.AutoSize = true;
            this.UltraLabel4.Location = new System.Drawing.Point(12, 146);
            this.UltraLabel4.Name = "UltraLabel4";
            this.UltraLabel4.Size = new System.Drawing.Size(38, 19);
            this.UltraLabel4.TabIndex = 133;
            this.UltraLabel4.Text = "Note";
            // 
            // ProviderEditor
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ProviderEditor.DisplayLayout.Appearance = appearance1;
            this.ProviderEditor.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ProviderEditor.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.ProviderEditor.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ProviderEditor.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ProviderEditor.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ProviderEditor.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ProviderEditor.DisplayLayout.MaxColScrollRegions = 1;
            this.ProviderEditor.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ProviderEditor.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance22.BackColor = System.Drawing.SystemColors.Highlight;
            appearance22.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ProviderEditor.DisplayLayout.Override.ActiveRowAppearance = appearance22;
            this.ProviderEditor.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ProviderEditor.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance23.BackColor = System.Drawing.SystemColors.Window;
            this.ProviderEditor.DisplayLayout.Override.CardAreaAppearance = appearance23;
            appearance24.BorderColor = System.Drawing.Color.Silver;
            appearance24.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ProviderEditor.DisplayLayout.Override.CellAppearance = appearance24;
            this.ProviderEditor.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ProviderEditor.DisplayLayout.Override.CellPadding = 0;
            appearance25.BackColor = System.Drawing.SystemColors.Control;
            appearance25.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance25.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance25.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance25.BorderColor = System.Drawing.SystemColors.Window;
            this.ProviderEditor.DisplayLayout.Override.GroupByRowAppearance = appearance25;
            appearance26.TextHAlignAsString = "Left";
            this.ProviderEditor.DisplayLayout.Override.HeaderAppearance = appearance26;
            this.ProviderEditor.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ProviderEditor.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance27.BackColor = System.Drawing.SystemColors.Window;
            appearance27.BorderColor = System.Drawing.Color.Silver;
            this.ProviderEditor.DisplayLayout.Override.RowAppearance = appearance27;
            this.ProviderEditor.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance28.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ProviderEditor.DisplayLayout.Override.TemplateAddRowAppearance = appearance28;
            this.ProviderEditor.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ProviderEditor.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ProviderEditor.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ProviderEditor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.ProviderEditor.Location = new System.Drawing.Point(102, 13);
            this.ProviderEditor.Name = "ProviderEditor";
            this.ProviderEditor.Size = new System.Drawing.Size(332, 27);
            this.ProviderEditor.TabIndex = 0;
            this.ProviderEditor.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ProviderEditor_InitializeLayout);
            // 
            // AllowEditor
            // 
            this.AllowEditor.AutoSize = true;
            this.AllowEditor.Location = new System.Drawing.Point(326, 113);
            this.AllowEditor.Name = "AllowEditor";
            this.AllowEditor.Size = new System.Drawing.Size(158, 22);
            this.AllowEditor.TabIndex = 7;
            this.AllowEditor.Text = "Allow Appointments";
            this.AllowEditor.CheckedChanged += new System.EventHandler(this.AllowEditor_CheckedChanged);
            // 
            // VisitCodeEditor
            // 
            appearance29.BackColor = System.Drawing.SystemColors.Window;
            appearance29.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.VisitCodeEditor.DisplayLayout.Appearance = appearance29;
            this.VisitCodeEditor.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.VisitCodeEditor.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance30.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance30.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance30.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance30.BorderColor = System.Drawing.SystemColors.Window;
            this.VisitCodeEditor.DisplayLayout.GroupByBox.Appearance = appearance30;
            appearance31.ForeColor = System.Drawing.SystemColors.GrayText;
            this.VisitCodeEditor.DisplayLayout.GroupByBox.BandLabelAppearance = appearance31;
            this.VisitCodeEditor.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance32.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance32.BackColor2 = System.Drawing.SystemColors.Control;
            appearance32.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance32.ForeColor = System.Drawing.SystemColors.GrayText;
            this.VisitCodeEditor.DisplayLayout.GroupByBox.PromptAppearance = appearance32;
            this.VisitCodeEditor.DisplayLayout.MaxColScrollRegions = 1;
            this.VisitCodeEditor.DisplayLayout.MaxRowScrollRegions = 1;
            appearance33.BackColor = System.Drawing.SystemColors.Window;
            appearance33.ForeColor = System.Drawing.SystemColors.ControlText;
            this.VisitCodeEditor.DisplayLayout.Override.ActiveCellAppearance = appearance33;
            appearance34.BackColor = System.Drawing.SystemColors.Highlight;
            appearance34.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.VisitCodeEditor.DisplayLayout.Override.ActiveRowAppearance = appearance34;
            this.VisitCodeEditor.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.VisitCodeEditor.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance35.BackColor = System.Drawing.SystemColors.Window;
            this.VisitCodeEditor.DisplayLayout.Override.CardAreaAppearance = appearance35;
            appearance36.BorderColor = System.Drawing.Color.Silver;
            appearance36.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.VisitCodeEditor.DisplayLayout.Override.CellAppearance = appearance36;
            this.VisitCodeEditor.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.VisitCodeEditor.DisplayLayout.Override.CellPadding = 0;
            appearance37.BackColor = System.Drawing.SystemColors.Control;
            appearance37.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance37.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance37.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance37.BorderColor = System.Drawing.SystemColors.Window;
            this.VisitCodeEditor.DisplayLayout.Override.GroupByRowAppearance = appearance37;
            appearance38.TextHAlignAsString = "Left";
            this.VisitCodeEditor.DisplayLayout.Override.HeaderAppearance = appearance38;
            this.VisitCodeEditor.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.VisitCodeEditor.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance39.BackColor = System.Drawing.SystemColors.Window;
            appearance39.BorderColor = System.Drawing.Color.Silver;
            this.VisitCodeEditor.DisplayLayout.Override.RowAppearance = appearance39;
            this.VisitCodeEditor.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance40.BackColor = System.Drawing.SystemColors.ControlLight;
            this.VisitCodeEditor.DisplayLayout.Override.TemplateAddRowAppearance = appearance40;
            this.VisitCodeEditor.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.VisitCodeEditor.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.VisitCodeEditor.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.VisitCodeEditor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.VisitCodeEditor.Location = new System.Drawing.Point(102, 46);
            this.VisitCodeEditor.Name = "VisitCodeEditor";
            this.VisitCodeEditor.Size = new System.Drawing.Size(332, 27);
            this.VisitCodeEditor.TabIndex = 1;
            this.VisitCodeEditor.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.VisitCodeEditor_InitializeLayout);
            // 
            // DateToEditor
            // 
            this.DateToEditor.DateTime = new System.DateTime(2007, 11, 20, 0, 0, 0, 0);
            this.DateToEditor.Location = new System.Drawing.Point(102, 111);
            this.DateToEditor.MaskInput = "{date}";
            this.DateToEditor.Name = "DateToEditor";
            this.DateToEditor.Size = new System.Drawing.Size(106, 26);
            this.DateToEditor.SpinWrapBehavior = Infragistics.Win.UltraWinEditors.SpinWrapBehavior.Retain;
            this.DateToEditor.TabIndex = 5;
            this.DateToEditor.Value = new System.DateTime(2007, 11, 20, 0, 0, 0, 0);
            // 
            // lblVisitCode
            // 
            this.lblVisitCode.AutoSize = true;
            this.lblVisitCode.Location = new System.Drawing.Point(12, 50);
            this.lblVisitCode.Name = "lblVisitCode";
            this.lblVisitCode.Size = new System.Drawing.Size(73, 19);
            this.lblVisitCode.TabIndex = 131;
            this.lblVisitCode.Text = "Visit Type";
            // 
            // UltraLabel2
            // 
            this.UltraLabel2.AutoSize = true;
            this.UltraLabel2.Location = new System.Drawing.Point(12, 115);
            this.UltraLabel2.Name = "UltraLabel2";
            this.UltraLabel2.Size = new System.Drawing.Size(24, 19);
            this.UltraLabel2.TabIndex = 135;
            this.UltraLabel2.Text = "To";
            // 
            // UltraLabel1
            // 
            this.UltraLabel1.AutoSize = true;
            this.UltraLabel1.Location = new System.Drawing.Point(12, 83);
            this.UltraLabel1.Name = "UltraLabel1";
            this.UltraLabel1.Size = new System.Drawing.Size(42, 19);
            this.UltraLabel1.TabIndex = 134;
            this.UltraLabel1.Text = "From";
            // 
            // AllDayEventEditor
            // 
            this.AllDayEventEditor.AutoSize = true;
            this.AllDayEventEditor.Location = new System.Drawing.Point(326, 81);
            this.AllDayEventEditor.Name = "AllDayEventEditor";
            this.AllDayEventEditor.Size = new System.Drawing.Size(71, 22);
            this.AllDayEventEditor.TabIndex = 4;
            this.AllDayEventEditor.Text = "All Day";
            this.AllDayEventEditor.CheckedChanged += new System.EventHandler(this.AllDayEventEditor_CheckedChanged);
            // 
            // DateFromEditor
            // 
            this.DateFromEditor.DateTime = new System.DateTime(2007, 11, 20, 0, 0, 0, 0);
            this.DateFromEditor.Location = new System.Drawing.Point(102, 79);
            this.DateFromEditor.MaskInput = "{date}";
            this.DateFromEditor.Name = "DateFromEditor";
            this.DateFromEditor.Size = new System.Drawing.Size(106, 26);
            this.DateFromEditor.SpinWrapBehavior = Infragistics.Win.UltraWinEditors.SpinWrapBehavior.Retain;
            this.DateFromEditor.TabIndex = 2;
            this.DateFromEditor.Value = new System.DateTime(2007, 11, 20, 0, 0, 0, 0);
            this.DateFromEditor.ValueChanged += new System.EventHandler(this.DateFromEditor_ValueChanged);
            // 
            // OnlineEditor
            // 
            this.OnlineEditor.AutoSize = true;
            this.OnlineEditor.Location = new System.Drawing.Point(102, 300);
            this.OnlineEditor.Name = "OnlineEditor";
            this.OnlineEditor.Size = new System.Drawing.Size(183, 22);
            this.OnlineEditor.TabIndex = 9;
            this.OnlineEditor.Text = "Include in Online Hours";
            // 
            // SchedExView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.OnlineEditor);
            this.Controls.Add(this.TimeToEditor);
            this.Controls.Add(this.TimeFromEditor);
            this.Controls.Add(this.SaveButton);
            this.Controls.Add(this.CancelButton);
            this.Controls.Add(this.NoteEditor);
            this.Controls.Add(this.ProviderLabel);
            this.Controls.Add(this.DeleteButton);
            this.Controls.Add(this.UltraLabel4);
            this.Controls.Add(this.ProviderEditor);
            this.Controls.Add(this.AllowEditor);
            this.Controls.Add(this.VisitCodeEditor);
            this.Controls.Add(this.DateToEditor);
            this.Controls.Add(this.lblVisitCode);
            this.Controls.Add(this.UltraLabel2);
            this.Controls.Add(this.UltraLabel1);
            this.Controls.Add(this.AllDayEventEditor);
            this.Controls.Add(this.DateFromEditor);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "SchedExView";
            this.Size = new System.Drawing.Size(628, 373);
            ((System.ComponentModel.ISupportInitialize)(this.TimeToEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeFromEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NoteEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProviderEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AllowEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VisitCodeEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateToEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AllDayEventEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateFromEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OnlineEditor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor TimeToEditor;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor TimeFromEditor;
        private Infragistics.Win.Misc.UltraButton SaveButton;
        private Infragistics.Win.Misc.UltraButton CancelButton;
        private System.ComponentModel.BackgroundWorker bgw_data;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor NoteEditor;
        private Infragistics.Win.Misc.UltraLabel ProviderLabel;
        private Infragistics.Win.Misc.UltraButton DeleteButton;
        private Infragistics.Win.Misc.UltraLabel UltraLabel4;
        private Infragistics.Win.UltraWinGrid.UltraCombo ProviderEditor;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor AllowEditor;
        private Infragistics.Win.UltraWinGrid.UltraCombo VisitCodeEditor;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor DateToEditor;
        private Infragistics.Win.Misc.UltraLabel lblVisitCode;
        private Infragistics.Win.Misc.UltraLabel UltraLabel2;
        private Infragistics.Win.Misc.UltraLabel UltraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor AllDayEventEditor;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor DateFromEditor;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor OnlineEditor;
    }
}
