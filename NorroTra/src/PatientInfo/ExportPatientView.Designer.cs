namespace NorroTra.Modules.PatientInfo
{
    partial class ExportPatientView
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
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.SourceLabel = new Infragistics.Win.Misc.UltraLabel();
            this.SourcePanel = new System.Windows.Forms.Panel();
            this.AcctNoEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.DestLabel = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.CasePanel = new System.Windows.Forms.Panel();
            this.CaseGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.InsPanel = new System.Windows.Forms.Panel();
            this.InsGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.OptionsPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.FutureApptsEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.DocumentationEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.FileVaultEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.NoteEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.SyncEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.SofEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.NavPanel = new System.Windows.Forms.Panel();
            this.CancelButton = new Infragistics.Win.Misc.UltraButton();
            this.StartButton = new Infragistics.Win.Misc.UltraButton();
            this.Bgw = new System.ComponentModel.BackgroundWorker();
            this.StatusBar = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
            this.SourcePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AcctNoEditor)).BeginInit();
            this.CasePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CaseGrid)).BeginInit();
            this.InsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.InsGrid)).BeginInit();
            this.OptionsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FutureApptsEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DocumentationEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FileVaultEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NoteEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SyncEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SofEditor)).BeginInit();
            this.NavPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.StatusBar)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(8, 14);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(59, 19);
            this.ultraLabel1.StyleSetName = "MenuHeader";
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Source:";
            // 
            // SourceLabel
            // 
            this.SourceLabel.AutoSize = true;
            this.SourceLabel.Location = new System.Drawing.Point(109, 14);
            this.SourceLabel.Name = "SourceLabel";
            this.SourceLabel.Size = new System.Drawing.Size(115, 19);
            this.SourceLabel.TabIndex = 1;
            this.SourceLabel.Text = "[Source Patient]";
            // 
            // SourcePanel
            // 
            this.SourcePanel.Controls.Add(this.AcctNoEditor);
            this.SourcePanel.Controls.Add(this.ultraLabel4);
            this.SourcePanel.Controls.Add(this.DestLabel);
            this.SourcePanel.Controls.Add(this.ultraLabel5);
            this.SourcePanel.Controls.Add(this.SourceLabel);
            this.SourcePanel.Controls.Add(this.ultraLabel1);
            this.SourcePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.SourcePanel.Location = new System.Drawing.Point(0, 0);
            this.SourcePanel.Name = "SourcePanel";
            this.SourcePanel.Size = new System.Drawing.Size(941, 75);
            this.SourcePanel.TabIndex = 0;
            // 
            // AcctNoEditor
            // 
            this.AcctNoEditor.Location = new System.Drawing.Point(753, 35);
            this.AcctNoEditor.MaxLength = 10;
            this.AcctNoEditor.Name = "AcctNoEditor";
            this.AcctNoEditor.Size = new System.Drawing.Size(175, 26);
            this.AcctNoEditor.TabIndex = 0;
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.AutoSize = true;
            this.ultraLabel4.Location = new System.Drawing.Point(580, 39);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(160, 19);
            this.ultraLabel4.StyleSetName = "MenuHeader";
            this.ultraLabel4.TabIndex = 4;
            this.ultraLabel4.Text = "Destination Account #:";
            // 
            // DestLabel
            // 
            this.DestLabel.AutoSize = true;
            this.DestLabel.Location = new System.Drawing.Point(109, 39);
            this.DestLabel.Name = "DestLabel";
            this.DestLabel.Size = new System.Drawing.Size(91, 19);
            this.DestLabel.TabIndex = 3;
            this.DestLabel.Text = "[Destination]";
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.AutoSize = true;
            this.ultraLabel5.Location = new System.Drawing.Point(8, 39);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(87, 19);
            this.ultraLabel5.StyleSetName = "MenuHeader";
            this.ultraLabel5.TabIndex = 2;
            this.ultraLabel5.Text = "Destination:";
            // 
            // CasePanel
            // 
            this.CasePanel.Controls.Add(this.CaseGrid);
            this.CasePanel.Controls.Add(this.ultraLabel2);
            this.CasePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.CasePanel.Location = new System.Drawing.Point(0, 75);
            this.CasePanel.Name = "CasePanel";
            this.CasePanel.Size = new System.Drawing.Size(941, 218);
            this.CasePanel.TabIndex = 1;
            // 
            // CaseGrid
            // 
            this.CaseGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.CaseGrid.DisplayLayout.Appearance = appearance1;
            this.CaseGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.CaseGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.CaseGrid.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.CaseGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.CaseGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.CaseGrid.DisplayLayout.GroupByBox.Hidden = true;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.CaseGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.CaseGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.CaseGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CaseGrid.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.CaseGrid.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.CaseGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.CaseGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.CaseGrid.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.CaseGrid.DisplayLayout.Override.CellAppearance = appearance8;
            this.CaseGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.CaseGrid.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.CaseGrid.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.CaseGrid.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.CaseGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.CaseGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.CaseGrid.DisplayLayout.Override.RowAppearance = appearance11;
            this.CaseGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.CaseGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.CaseGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.CaseGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.CaseGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.CaseGrid.Location = new System.Drawing.Point(92, 6);
            this.CaseGrid.Name = "CaseGrid";
            this.CaseGrid.Size = new System.Drawing.Size(836, 206);
            this.CaseGrid.TabIndex = 0;
            this.CaseGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.CaseGrid_InitializeLayout);
            this.CaseGrid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.CaseGrid_InitializeRow);
            this.CaseGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.CaseGrid_ClickCellButton);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Location = new System.Drawing.Point(8, 6);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(54, 19);
            this.ultraLabel2.StyleSetName = "MenuHeader";
            this.ultraLabel2.TabIndex = 1;
            this.ultraLabel2.Text = "Cases:";
            // 
            // InsPanel
            // 
            this.InsPanel.Controls.Add(this.InsGrid);
            this.InsPanel.Controls.Add(this.ultraLabel3);
            this.InsPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.InsPanel.Location = new System.Drawing.Point(0, 293);
            this.InsPanel.Name = "InsPanel";
            this.InsPanel.Size = new System.Drawing.Size(941, 124);
            this.InsPanel.TabIndex = 2;
            // 
            // InsGrid
            // 
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            appearance13.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.InsGrid.DisplayLayout.Appearance = appearance13;
            this.InsGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.InsGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance14.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance14.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance14.BorderColor = System.Drawing.SystemColors.Window;
            this.InsGrid.DisplayLayout.GroupByBox.Appearance = appearance14;
            appearance15.ForeColor = System.Drawing.SystemColors.GrayText;
            this.InsGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance15;
            this.InsGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.InsGrid.DisplayLayout.GroupByBox.Hidden = true;
            appearance16.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance16.BackColor2 = System.Drawing.SystemColors.Control;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
            this.InsGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance16;
            this.InsGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.InsGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance17.BackColor = System.Drawing.SystemColors.Window;
            appearance17.ForeColor = System.Drawing.SystemColors.ControlText;
            this.InsGrid.DisplayLayout.Override.ActiveCellAppearance = appearance17;
            appearance18.BackColor = System.Drawing.SystemColors.Highlight;
            appearance18.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.InsGrid.DisplayLayout.Override.ActiveRowAppearance = appearance18;
            this.InsGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.InsGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            this.InsGrid.DisplayLayout.Override.CardAreaAppearance = appearance19;
            appearance20.BorderColor = System.Drawing.Color.Silver;
            appearance20.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.InsGrid.DisplayLayout.Override.CellAppearance = appearance20;
            this.InsGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.InsGrid.DisplayLayout.Override.CellPadding = 0;
            appearance21.BackColor = System.Drawing.SystemColors.Control;
            appearance21.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance21.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance21.BorderColor = System.Drawing.SystemColors.Window;
            this.InsGrid.DisplayLayout.Override.GroupByRowAppearance = appearance21;
            appearance22.TextHAlignAsString = "Left";
            this.InsGrid.DisplayLayout.Override.HeaderAppearance = appearance22;
            this.InsGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.InsGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance23.BackColor = System.Drawing.SystemColors.Window;
            appearance23.BorderColor = System.Drawing.Color.Silver;
            this.InsGrid.DisplayLayout.Override.RowAppearance = appearance23;
            this.InsGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance24.BackColor = System.Drawing.SystemColors.ControlLight;
            this.InsGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance24;
            this.InsGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.InsGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.InsGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.InsGrid.Location = new System.Drawing.Point(92, 6);
            this.InsGrid.Name = "InsGrid";
            this.InsGrid.Size = new System.Drawing.Size(836, 115);
            this.InsGrid.TabIndex = 0;
            this.InsGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.InsGrid_InitializeLayout);
            this.InsGrid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.InsGrid_InitializeRow);
            this.InsGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.InsGrid_ClickCellButton);
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.AutoSize = true;
            this.ultraLabel3.Location = new System.Drawing.Point(8, 6);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(78, 19);
            this.ultraLabel3.StyleSetName = "MenuHeader";
            this.ultraLabel3.TabIndex = 1;
            this.ultraLabel3.Text = "Insurance:";
            // 
            // OptionsPanel
            // 
            this.OptionsPanel.Controls.Add(this.FutureApptsEditor);
            this.OptionsPanel.Controls.Add(this.DocumentationEditor);
            this.OptionsPanel.Controls.Add(this.FileVaultEditor);
            this.OptionsPanel.Controls.Add(this.NoteEditor);
            this.OptionsPanel.Controls.Add(this.SofEditor);
            this.OptionsPanel.Controls.Add(this.SyncEditor);
            this.OptionsPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.OptionsPanel.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.OptionsPanel.Location = new System.Drawing.Point(0, 417);
            this.OptionsPanel.Name = "OptionsPanel";
            this.OptionsPanel.Padding = new System.Windows.Forms.Padding(10, 10, 0, 0);
            this.OptionsPanel.Size = new System.Drawing.Size(941, 102);
            this.OptionsPanel.TabIndex = 3;
            // 
            // FutureApptsEditor
            // 
            this.FutureApptsEditor.AutoSize = true;
            this.FutureApptsEditor.Location = new System.Drawing.Point(13, 13);
            this.FutureApptsEditor.Name = "FutureApptsEditor";
            this.FutureApptsEditor.Size = new System.Drawing.Size(214, 22);
            this.FutureApptsEditor.TabIndex = 0;
            this.FutureApptsEditor.Text = "Import Future Appointments";
            // 
            // DocumentationEditor
            // 
            this.DocumentationEditor.AutoSize = true;
            this.DocumentationEditor.Location = new System.Drawing.Point(13, 41);
            this.DocumentationEditor.Name = "DocumentationEditor";
            this.DocumentationEditor.Size = new System.Drawing.Size(208, 22);
            this.DocumentationEditor.TabIndex = 1;
            this.DocumentationEditor.Text = "Import Visit Documentation";
            // 
            // FileVaultEditor
            // 
            this.FileVaultEditor.AutoSize = true;
            this.FileVaultEditor.Location = new System.Drawing.Point(13, 69);
            this.FileVaultEditor.Name = "FileVaultEditor";
            this.FileVaultEditor.Size = new System.Drawing.Size(135, 22);
            this.FileVaultEditor.TabIndex = 2;
            this.FileVaultEditor.Text = "Import File Vault";
            // 
            // NoteEditor
            // 
            this.NoteEditor.AutoSize = true;
            this.NoteEditor.Location = new System.Drawing.Point(233, 13);
            this.NoteEditor.Name = "NoteEditor";
            this.NoteEditor.Size = new System.Drawing.Size(163, 22);
            this.NoteEditor.TabIndex = 3;
            this.NoteEditor.Text = "Import Patient Notes";
            // 
            // SyncEditor
            // 
            this.SyncEditor.AutoSize = true;
            this.SyncEditor.Location = new System.Drawing.Point(233, 69);
            this.SyncEditor.Name = "SyncEditor";
            this.SyncEditor.Size = new System.Drawing.Size(191, 22);
            this.SyncEditor.TabIndex = 4;
            this.SyncEditor.Text = "Sync Patient Information";
            // 
            // SofEditor
            // 
            this.SofEditor.AutoSize = true;
            this.SofEditor.Location = new System.Drawing.Point(233, 41);
            this.SofEditor.Name = "SofEditor";
            this.SofEditor.Size = new System.Drawing.Size(221, 22);
            this.SofEditor.TabIndex = 5;
            this.SofEditor.Text = "Reset Signature on File Date";
            // 
            // NavPanel
            // 
            this.NavPanel.Controls.Add(this.CancelButton);
            this.NavPanel.Controls.Add(this.StartButton);
            this.NavPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.NavPanel.Location = new System.Drawing.Point(0, 519);
            this.NavPanel.Name = "NavPanel";
            this.NavPanel.Size = new System.Drawing.Size(941, 40);
            this.NavPanel.TabIndex = 4;
            // 
            // CancelButton
            // 
            this.CancelButton.Location = new System.Drawing.Point(119, 6);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(100, 29);
            this.CancelButton.TabIndex = 1;
            this.CancelButton.Text = "Cancel";
            this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // StartButton
            // 
            this.StartButton.Location = new System.Drawing.Point(13, 6);
            this.StartButton.Name = "StartButton";
            this.StartButton.Size = new System.Drawing.Size(100, 29);
            this.StartButton.TabIndex = 0;
            this.StartButton.Text = "Start Export";
            this.StartButton.Click += new System.EventHandler(this.StartButton_Click);
            // 
            // Bgw
            // 
            this.Bgw.DoWork += new System.ComponentModel.DoWorkEventHandler(this.Bgw_DoWork);
            this.Bgw.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.Bgw_RunWorkerCompleted);
            // 
            // StatusBar
            // 
            this.StatusBar.Location = new System.Drawing.Point(0, 570);
            this.StatusBar.Name = "StatusBar";
            this.StatusBar.Size = new System.Drawing.Size(941, 23);
            this.StatusBar.TabIndex = 5;
            this.StatusBar.Visible = false;
            // 
            // ExportPatientView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.StatusBar);
            this.Controls.Add(this.NavPanel);
            this.Controls.Add(this.OptionsPanel);
            this.Controls.Add(this.InsPanel);
            this.Controls.Add(this.CasePanel);
            this.Controls.Add(this.SourcePanel);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ExportPatientView";
            this.Size = new System.Drawing.Size(941, 593);
            this.SourcePanel.ResumeLayout(false);
            this.SourcePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AcctNoEditor)).EndInit();
            this.CasePanel.ResumeLayout(false);
            this.CasePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CaseGrid)).EndInit();
            this.InsPanel.ResumeLayout(false);
            this.InsPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.InsGrid)).EndInit();
            this.OptionsPanel.ResumeLayout(false);
            this.OptionsPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FutureApptsEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DocumentationEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FileVaultEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NoteEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SyncEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SofEditor)).EndInit();
            this.NavPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.StatusBar)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel SourceLabel;
        private System.Windows.Forms.Panel SourcePanel;
        private System.Windows.Forms.Panel CasePanel;
        private Infragistics.Win.UltraWinGrid.UltraGrid CaseGrid;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private System.Windows.Forms.Panel InsPanel;
        private Infragistics.Win.UltraWinGrid.UltraGrid InsGrid;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel DestLabel;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor AcctNoEditor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private System.Windows.Forms.FlowLayoutPanel OptionsPanel;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor FutureApptsEditor;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor DocumentationEditor;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor FileVaultEditor;
        private System.Windows.Forms.Panel NavPanel;
        private Infragistics.Win.Misc.UltraButton CancelButton;
        private Infragistics.Win.Misc.UltraButton StartButton;
        private System.ComponentModel.BackgroundWorker Bgw;
        private Infragistics.Win.UltraWinStatusBar.UltraStatusBar StatusBar;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor NoteEditor;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor SyncEditor;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor SofEditor;
    }
}
