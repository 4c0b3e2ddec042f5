namespace NorroTra.Modules.Therapy
{
    partial class TherapyLogDataView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TherapyLogDataView));
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton("menu");
            Infragistics.Win.UltraWinEditors.EditorButton editorButton2 = new Infragistics.Win.UltraWinEditors.EditorButton("menu");
            this.StartTimeEditor = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.EndTimeEditor = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.RoomEditor = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.TimePanel = new System.Windows.Forms.Panel();
            this.ReportButton = new NorroTra.Modules.Common.ReportButton();
            this.NotesEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.SignTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ResetButton = new Infragistics.Win.Misc.UltraButton();
            this.RoomPanel = new System.Windows.Forms.Panel();
            this.TherapyPanel = new System.Windows.Forms.Panel();
            this.PeekPopup = new Infragistics.Win.Misc.UltraPeekPopup(this.components);
            this.PatientPanel = new System.Windows.Forms.Panel();
            this.PatientGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ToolTipMgr = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.StartTimeEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EndTimeEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RoomEditor)).BeginInit();
            this.TimePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NotesEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SignTextEditor)).BeginInit();
            this.RoomPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PeekPopup)).BeginInit();
            this.PatientPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PatientGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // StartTimeEditor
            // 
            this.StartTimeEditor.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.StartTimeEditor.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
            this.StartTimeEditor.Location = new System.Drawing.Point(119, 37);
            this.StartTimeEditor.MaskInput = "{LOC}hh:mm tt";
            this.StartTimeEditor.Name = "StartTimeEditor";
            this.StartTimeEditor.NullText = "Set Time In";
            appearance1.ForeColor = System.Drawing.Color.LightGray;
            this.StartTimeEditor.NullTextAppearance = appearance1;
            this.StartTimeEditor.Size = new System.Drawing.Size(95, 26);
            this.StartTimeEditor.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.StartTimeEditor.TabIndex = 20;
            this.StartTimeEditor.Value = null;
            this.StartTimeEditor.Leave += new System.EventHandler(this.StartTimeEditor_Leave);
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.AutoSize = true;
            this.ultraLabel5.Location = new System.Drawing.Point(115, 12);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(103, 19);
            this.ultraLabel5.TabIndex = 19;
            this.ultraLabel5.Text = "Active Time In";
            // 
            // EndTimeEditor
            // 
            this.EndTimeEditor.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.EndTimeEditor.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
            this.EndTimeEditor.Location = new System.Drawing.Point(234, 37);
            this.EndTimeEditor.MaskInput = "{LOC}hh:mm tt";
            this.EndTimeEditor.Name = "EndTimeEditor";
            this.EndTimeEditor.NullText = "Set Time Out";
            appearance2.ForeColor = System.Drawing.Color.LightGray;
            this.EndTimeEditor.NullTextAppearance = appearance2;
            this.EndTimeEditor.Size = new System.Drawing.Size(95, 26);
            this.EndTimeEditor.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.EndTimeEditor.TabIndex = 22;
            this.EndTimeEditor.Value = null;
            this.EndTimeEditor.Leave += new System.EventHandler(this.EndTimeEditor_Leave);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(224, 12);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(115, 19);
            this.ultraLabel1.TabIndex = 21;
            this.ultraLabel1.Text = "Active Time Out";
            // 
            // RoomEditor
            // 
            appearance3.BackColor = System.Drawing.SystemColors.Window;
            appearance3.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.RoomEditor.DisplayLayout.Appearance = appearance3;
            this.RoomEditor.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.RoomEditor.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance4.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance4.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance4.BorderColor = System.Drawing.SystemColors.Window;
            this.RoomEditor.DisplayLayout.GroupByBox.Appearance = appearance4;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.RoomEditor.DisplayLayout.GroupByBox.BandLabelAppearance = appearance5;
            this.RoomEditor.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance6.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance6.BackColor2 = System.Drawing.SystemColors.Control;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance6.ForeColor = System.Drawing.SystemColors.GrayText;
            this.RoomEditor.DisplayLayout.GroupByBox.PromptAppearance = appearance6;
            this.RoomEditor.DisplayLayout.MaxColScrollRegions = 1;
            this.RoomEditor.DisplayLayout.MaxRowScrollRegions = 1;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            appearance7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.RoomEditor.DisplayLayout.Override.ActiveCellAppearance = appearance7;
            appearance8.BackColor = System.Drawing.SystemColors.Highlight;
            appearance8.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.RoomEditor.DisplayLayout.Override.ActiveRowAppearance = appearance8;
            this.RoomEditor.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.RoomEditor.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance9.BackColor = System.Drawing.SystemColors.Window;
            this.RoomEditor.DisplayLayout.Override.CardAreaAppearance = appearance9;
            appearance10.BorderColor = System.Drawing.Color.Silver;
            appearance10.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.RoomEditor.DisplayLayout.Override.CellAppearance = appearance10;
            this.RoomEditor.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.RoomEditor.DisplayLayout.Override.CellPadding = 0;
            appearance11.BackColor = System.Drawing.SystemColors.Control;
            appearance11.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance11.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance11.BorderColor = System.Drawing.SystemColors.Window;
            this.RoomEditor.DisplayLayout.Override.GroupByRowAppearance = appearance11;
            appearance12.TextHAlignAsString = "Left";
            this.RoomEditor.DisplayLayout.Override.HeaderAppearance = appearance12;
            this.RoomEditor.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.RoomEditor.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            appearance13.BorderColor = System.Drawing.Color.Silver;
            this.RoomEditor.DisplayLayout.Override.RowAppearance = appearance13;
            this.RoomEditor.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance14.BackColor = System.Drawing.SystemColors.ControlLight;
            this.RoomEditor.DisplayLayout.Override.TemplateAddRowAppearance = appearance14;
            this.RoomEditor.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.RoomEditor.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.RoomEditor.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.RoomEditor.DisplayMember = "Code";
            this.RoomEditor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.RoomEditor.Location = new System.Drawing.Point(6, 36);
            this.RoomEditor.Name = "RoomEditor";
            this.RoomEditor.Size = new System.Drawing.Size(100, 27);
            this.RoomEditor.TabIndex = 25;
            this.RoomEditor.ValueMember = "Code";
            this.RoomEditor.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.RoomEditor_InitializeLayout);
            this.RoomEditor.ValueChanged += new System.EventHandler(this.RoomEditor_ValueChanged);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Location = new System.Drawing.Point(6, 12);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(47, 19);
            this.ultraLabel2.TabIndex = 26;
            this.ultraLabel2.Text = "Room";
            // 
            // TimePanel
            // 
            this.TimePanel.Controls.Add(this.ReportButton);
            this.TimePanel.Controls.Add(this.NotesEditor);
            this.TimePanel.Controls.Add(this.ultraLabel7);
            this.TimePanel.Controls.Add(this.SignTextEditor);
            this.TimePanel.Controls.Add(this.ultraLabel6);
            this.TimePanel.Controls.Add(this.ResetButton);
            this.TimePanel.Controls.Add(this.RoomPanel);
            this.TimePanel.Controls.Add(this.ultraLabel5);
            this.TimePanel.Controls.Add(this.StartTimeEditor);
            this.TimePanel.Controls.Add(this.ultraLabel1);
            this.TimePanel.Controls.Add(this.EndTimeEditor);
            this.TimePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.TimePanel.Location = new System.Drawing.Point(0, 70);
            this.TimePanel.Name = "TimePanel";
            this.TimePanel.Size = new System.Drawing.Size(1202, 74);
            this.TimePanel.TabIndex = 29;
            // 
            // ReportButton
            // 
            this.ReportButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance15.Image = resources.GetObject("appearance15.Image");
            this.ReportButton.Appearance = appearance15;
            this.ReportButton.AutoSize = true;
            this.ReportButton.Location = new System.Drawing.Point(1173, 37);
            this.ReportButton.Name = "ReportButton";
            this.ReportButton.Size = new System.Drawing.Size(26, 26);
            this.ReportButton.StyleSetName = "ButtonLink";
            this.ReportButton.TabIndex = 32;
            this.ReportButton.Click += new System.EventHandler(this.ReportButton_Click);
            // 
            // NotesEditor
            // 
            this.NotesEditor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            editorButton1.Key = "menu";
            this.NotesEditor.ButtonsRight.Add(editorButton1);
            this.NotesEditor.Location = new System.Drawing.Point(458, 37);
            this.NotesEditor.MaxLength = 100;
            this.NotesEditor.Name = "NotesEditor";
            this.NotesEditor.Size = new System.Drawing.Size(709, 26);
            this.NotesEditor.StyleSetName = "Normal";
            this.NotesEditor.TabIndex = 30;
            this.NotesEditor.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.NotesEditor_EditorButtonClick);
            this.NotesEditor.Leave += new System.EventHandler(this.NotesEditor_Leave);
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.AutoSize = true;
            this.ultraLabel7.Location = new System.Drawing.Point(458, 12);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(46, 19);
            this.ultraLabel7.TabIndex = 31;
            this.ultraLabel7.Text = "Notes";
            // 
            // SignTextEditor
            // 
            editorButton2.Key = "menu";
            this.SignTextEditor.ButtonsRight.Add(editorButton2);
            this.SignTextEditor.Location = new System.Drawing.Point(378, 37);
            this.SignTextEditor.MaxLength = 100;
            this.SignTextEditor.Name = "SignTextEditor";
            this.SignTextEditor.Size = new System.Drawing.Size(74, 26);
            this.SignTextEditor.StyleSetName = "Normal";
            this.SignTextEditor.TabIndex = 30;
            this.SignTextEditor.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.SignTextEditor_EditorButtonClick);
            this.SignTextEditor.KeyUp += new System.Windows.Forms.KeyEventHandler(this.SignTextEditor_KeyUp);
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.AutoSize = true;
            this.ultraLabel6.Location = new System.Drawing.Point(393, 12);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(49, 19);
            this.ultraLabel6.TabIndex = 31;
            this.ultraLabel6.Text = "Initials";
            // 
            // ResetButton
            // 
            this.ResetButton.AutoSize = true;
            this.ResetButton.Location = new System.Drawing.Point(341, 35);
            this.ResetButton.MinimumSize = new System.Drawing.Size(30, 30);
            this.ResetButton.Name = "ResetButton";
            this.ResetButton.Size = new System.Drawing.Size(30, 30);
            this.ResetButton.StyleSetName = "ButtonLink";
            this.ResetButton.TabIndex = 29;
            this.ResetButton.Click += new System.EventHandler(this.ResetButton_Click);
            // 
            // RoomPanel
            // 
            this.RoomPanel.AutoSize = true;
            this.RoomPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.RoomPanel.Controls.Add(this.ultraLabel2);
            this.RoomPanel.Controls.Add(this.RoomEditor);
            this.RoomPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.RoomPanel.Location = new System.Drawing.Point(0, 0);
            this.RoomPanel.Name = "RoomPanel";
            this.RoomPanel.Size = new System.Drawing.Size(109, 74);
            this.RoomPanel.TabIndex = 0;
            // 
            // TherapyPanel
            // 
            this.TherapyPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TherapyPanel.Location = new System.Drawing.Point(0, 144);
            this.TherapyPanel.Name = "TherapyPanel";
            this.TherapyPanel.Size = new System.Drawing.Size(1202, 467);
            this.TherapyPanel.TabIndex = 32;
            // 
            // PeekPopup
            // 
            this.PeekPopup.Caption = null;
            // 
            // PatientPanel
            // 
            this.PatientPanel.Controls.Add(this.PatientGrid);
            this.PatientPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.PatientPanel.Location = new System.Drawing.Point(0, 0);
            this.PatientPanel.Name = "PatientPanel";
            this.PatientPanel.Size = new System.Drawing.Size(1202, 70);
            this.PatientPanel.TabIndex = 0;
            // 
            // PatientGrid
            // 
            this.PatientGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PatientGrid.Location = new System.Drawing.Point(0, 0);
            this.PatientGrid.Name = "PatientGrid";
            this.PatientGrid.Size = new System.Drawing.Size(1202, 70);
            this.PatientGrid.StyleSetName = "WhiteGrid";
            this.PatientGrid.TabIndex = 0;
            this.PatientGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.PatientGrid_InitializeLayout);
            this.PatientGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.PatientGrid_ClickCellButton);
            // 
            // ToolTipMgr
            // 
            this.ToolTipMgr.ContainingControl = this;
            // 
            // TherapyLogDataView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.TherapyPanel);
            this.Controls.Add(this.TimePanel);
            this.Controls.Add(this.PatientPanel);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "TherapyLogDataView";
            this.Size = new System.Drawing.Size(1202, 611);
            ((System.ComponentModel.ISupportInitialize)(this.StartTimeEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EndTimeEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RoomEditor)).EndInit();
            this.TimePanel.ResumeLayout(false);
            this.TimePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NotesEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SignTextEditor)).EndInit();
            this.RoomPanel.ResumeLayout(false);
            this.RoomPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PeekPopup)).EndInit();
            this.PatientPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PatientGrid)).EndInit();
            this.ResumeLayout(false);
        }

        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor StartTimeEditor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor EndTimeEditor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinGrid.UltraCombo RoomEditor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private System.Windows.Forms.Panel TimePanel;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor NotesEditor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor SignTextEditor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraButton ResetButton;
        private System.Windows.Forms.Panel RoomPanel;
        private System.Windows.Forms.Panel TherapyPanel;
        private NorroTra.Modules.Common.ReportButton ReportButton;
        private Infragistics.Win.Misc.UltraPeekPopup PeekPopup;
        private System.Windows.Forms.Panel PatientPanel;
        private Infragistics.Win.UltraWinGrid.UltraGrid PatientGrid;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ToolTipMgr;
    }
}
