namespace NorroTra.Modules.Setup
{
    partial class OnlineSchedSetupView
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Email");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Email");
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            this.OnlinePanel = new System.Windows.Forms.Panel();
            this.PatientPortalEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.HourEditor = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.SameDaySchedEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ExUnderProvidersEditor = new NorroTra.Modules.Common.SearchBox();
            this.ExOverProvidersEditor = new NorroTra.Modules.Common.SearchBox();
            this.NpProvidersEditor = new NorroTra.Modules.Common.SearchBox();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.ExUnderVisitCodeEditor = new NorroTra.Modules.Common.SearchBox();
            this.ExOverVisitCodeEditor = new NorroTra.Modules.Common.SearchBox();
            this.NpVisitCodeEditor = new NorroTra.Modules.Common.SearchBox();
            this.AddExistingApptsToSchedEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.DaysEditor = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.AddNpApptsToSchedEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.NpStaffEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.WebSchedPanel = new System.Windows.Forms.Panel();
            this.AddWebSchedEmailButton = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.WebSchedGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.WebSchedGridDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.GhlPanel = new System.Windows.Forms.Panel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.GhlLocationEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.GhlCalendarEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.GhlCalendarSyncEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.OnlinePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PatientPortalEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HourEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SameDaySchedEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExUnderProvidersEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExOverProvidersEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NpProvidersEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExUnderVisitCodeEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExOverVisitCodeEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NpVisitCodeEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddExistingApptsToSchedEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DaysEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddNpApptsToSchedEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NpStaffEditor)).BeginInit();
            this.WebSchedPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.WebSchedGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WebSchedGridDataSource)).BeginInit();
            this.GhlPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GhlLocationEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GhlCalendarEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GhlCalendarSyncEditor)).BeginInit();
            this.SuspendLayout();
            // 
            // OnlinePanel
            // 
            this.OnlinePanel.Controls.Add(this.PatientPortalEditor);
            this.OnlinePanel.Controls.Add(this.ultraLabel15);
            this.OnlinePanel.Controls.Add(this.HourEditor);
            this.OnlinePanel.Controls.Add(this.SameDaySchedEditor);
            this.OnlinePanel.Controls.Add(this.ExUnderProvidersEditor);
            this.OnlinePanel.Controls.Add(this.ExOverProvidersEditor);
            this.OnlinePanel.Controls.Add(this.NpProvidersEditor);
            this.OnlinePanel.Controls.Add(this.ultraLabel14);
            this.OnlinePanel.Controls.Add(this.ultraLabel13);
            this.OnlinePanel.Controls.Add(this.ultraLabel12);
            this.OnlinePanel.Controls.Add(this.ExUnderVisitCodeEditor);
            this.OnlinePanel.Controls.Add(this.ExOverVisitCodeEditor);
            this.OnlinePanel.Controls.Add(this.NpVisitCodeEditor);
            this.OnlinePanel.Controls.Add(this.AddExistingApptsToSchedEditor);
            this.OnlinePanel.Controls.Add(this.ultraLabel11);
            this.OnlinePanel.Controls.Add(this.ultraLabel10);
            this.OnlinePanel.Controls.Add(this.ultraLabel9);
            this.OnlinePanel.Controls.Add(this.ultraLabel8);
            this.OnlinePanel.Controls.Add(this.ultraLabel7);
            this.OnlinePanel.Controls.Add(this.DaysEditor);
            this.OnlinePanel.Controls.Add(this.ultraLabel4);
            this.OnlinePanel.Controls.Add(this.ultraLabel3);
            this.OnlinePanel.Controls.Add(this.AddNpApptsToSchedEditor);
            this.OnlinePanel.Controls.Add(this.NpStaffEditor);
            this.OnlinePanel.Location = new System.Drawing.Point(12, 13);
            this.OnlinePanel.Name = "OnlinePanel";
            this.OnlinePanel.Size = new System.Drawing.Size(811, 410);
            this.OnlinePanel.TabIndex = 0;
            // 
            // PatientPortalEditor
            // 
            this.PatientPortalEditor.AutoSize = true;
            this.PatientPortalEditor.Location = new System.Drawing.Point(20, 378);
            this.PatientPortalEditor.Name = "PatientPortalEditor";
            this.PatientPortalEditor.Size = new System.Drawing.Size(346, 22);
            this.PatientPortalEditor.TabIndex = 164;
            this.PatientPortalEditor.Tag = "AllowPatientPortalApptBooking";
            this.PatientPortalEditor.Text = "Allow appointment booking in the Patient Portal";
            // 
            // ultraLabel15
            // 
            this.ultraLabel15.AutoSize = true;
            this.ultraLabel15.Location = new System.Drawing.Point(330, 55);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Size = new System.Drawing.Size(103, 19);
            this.ultraLabel15.TabIndex = 163;
            this.ultraLabel15.Text = "hour lead time";
            // 
            // HourEditor
            // 
            this.HourEditor.Location = new System.Drawing.Point(265, 51);
            this.HourEditor.MaskInput = "n";
            this.HourEditor.MaxValue = 8;
            this.HourEditor.MinValue = 1;
            this.HourEditor.Name = "HourEditor";
            this.HourEditor.PromptChar = ' ';
            this.HourEditor.Size = new System.Drawing.Size(57, 26);
            this.HourEditor.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.HourEditor.TabIndex = 162;
            this.HourEditor.Tag = "OnlineSameDaySchedHours";
            this.HourEditor.ValueChanged += new System.EventHandler(this.HoursEditor_ValueChanged);
            // 
            // SameDaySchedEditor
            // 
            this.SameDaySchedEditor.AutoSize = true;
            this.SameDaySchedEditor.Location = new System.Drawing.Point(20, 53);
            this.SameDaySchedEditor.Name = "SameDaySchedEditor";
            this.SameDaySchedEditor.Size = new System.Drawing.Size(241, 22);
            this.SameDaySchedEditor.TabIndex = 161;
            this.SameDaySchedEditor.Tag = "OnlineSameDaySched";
            this.SameDaySchedEditor.Text = "Allow same day scheduling with";
            // 
            // ExUnderProvidersEditor
            // 
            this.ExUnderProvidersEditor.Location = new System.Drawing.Point(561, 346);
            this.ExUnderProvidersEditor.Name = "ExUnderProvidersEditor";
            this.ExUnderProvidersEditor.Size = new System.Drawing.Size(233, 26);
            this.ExUnderProvidersEditor.TabIndex = 160;
            this.ExUnderProvidersEditor.OnSearch += new System.EventHandler<ZendeTor.TextEventArgs>(this.ExProvidersEditor_OnSearch);
            // 
            // ExOverProvidersEditor
            // 
            this.ExOverProvidersEditor.Location = new System.Drawing.Point(561, 313);
            this.ExOverProvidersEditor.Name = "ExOverProvidersEditor";
            this.ExOverProvidersEditor.Size = new System.Drawing.Size(233, 26);
            this.ExOverProvidersEditor.TabIndex = 159;
            this.ExOverProvidersEditor.OnSearch += new System.EventHandler<ZendeTor.TextEventArgs>(this.ExProvidersEditor_OnSearch);
            // 
            // NpProvidersEditor
            // 
            this.NpProvidersEditor.Location = new System.Drawing.Point(445, 139);
            this.NpProvidersEditor.Name = "NpProvidersEditor";
            this.NpProvidersEditor.Size = new System.Drawing.Size(349, 26);
            this.NpProvidersEditor.TabIndex = 158;
            this.NpProvidersEditor.OnSearch += new System.EventHandler<ZendeTor.TextEventArgs>(this.NpProvidersEditor_OnSearch);
            // 
            // ultraLabel14
            // 
            appearance20.TextHAlignAsString = "Center";
            this.ultraLabel14.Appearance = appearance20;
            this.ultraLabel14.AutoSize = true;
            this.ultraLabel14.Location = new System.Drawing.Point(416, 350);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(139, 19);
            this.ultraLabel14.TabIndex = 157;
            this.ultraLabel14.Text = "and use provider(s)";
            // 
            // ultraLabel13
            // 
            appearance21.TextHAlignAsString = "Center";
            this.ultraLabel13.Appearance = appearance21;
            this.ultraLabel13.AutoSize = true;
            this.ultraLabel13.Location = new System.Drawing.Point(416, 317);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(139, 19);
            this.ultraLabel13.TabIndex = 156;
            this.ultraLabel13.Text = "and use provider(s)";
            // 
            // ultraLabel12
            // 
            appearance11.TextHAlignAsString = "Right";
            this.ultraLabel12.Appearance = appearance11;
            this.ultraLabel12.AutoSize = true;
            this.ultraLabel12.Location = new System.Drawing.Point(20, 143);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(419, 19);
            this.ultraLabel12.TabIndex = 93;
            this.ultraLabel12.Text = "For New Patient appointment availability, use the provider(s)";
            // 
            // ExUnderVisitCodeEditor
            // 
            this.ExUnderVisitCodeEditor.Location = new System.Drawing.Point(246, 346);
            this.ExUnderVisitCodeEditor.Name = "ExUnderVisitCodeEditor";
            this.ExUnderVisitCodeEditor.Size = new System.Drawing.Size(164, 26);
            this.ExUnderVisitCodeEditor.TabIndex = 92;
            this.ExUnderVisitCodeEditor.Tag = "OnlineVisitCodeThresholdUnder";
            // 
            // ExOverVisitCodeEditor
            // 
            this.ExOverVisitCodeEditor.Location = new System.Drawing.Point(246, 313);
            this.ExOverVisitCodeEditor.Name = "ExOverVisitCodeEditor";
            this.ExOverVisitCodeEditor.Size = new System.Drawing.Size(164, 26);
            this.ExOverVisitCodeEditor.TabIndex = 91;
            this.ExOverVisitCodeEditor.Tag = "OnlineVisitCodeThresholdOver";
            // 
            // NpVisitCodeEditor
            // 
            this.NpVisitCodeEditor.Location = new System.Drawing.Point(445, 170);
            this.NpVisitCodeEditor.Name = "NpVisitCodeEditor";
            this.NpVisitCodeEditor.Size = new System.Drawing.Size(164, 26);
            this.NpVisitCodeEditor.TabIndex = 90;
            // 
            // AddExistingApptsToSchedEditor
            // 
            this.AddExistingApptsToSchedEditor.AutoSize = true;
            this.AddExistingApptsToSchedEditor.Location = new System.Drawing.Point(20, 220);
            this.AddExistingApptsToSchedEditor.Name = "AddExistingApptsToSchedEditor";
            this.AddExistingApptsToSchedEditor.Size = new System.Drawing.Size(341, 22);
            this.AddExistingApptsToSchedEditor.TabIndex = 54;
            this.AddExistingApptsToSchedEditor.Tag = "OnlineAddExistingApptsToSched";
            this.AddExistingApptsToSchedEditor.Text = "Add Existing Patient appointments to schedule";
            // 
            // ultraLabel11
            // 
            appearance12.TextHAlignAsString = "Right";
            this.ultraLabel11.Appearance = appearance12;
            this.ultraLabel11.AutoSize = true;
            this.ultraLabel11.Location = new System.Drawing.Point(115, 317);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(125, 19);
            this.ultraLabel11.TabIndex = 53;
            this.ultraLabel11.Text = "use the visit code";
            // 
            // ultraLabel10
            // 
            this.ultraLabel10.AutoSize = true;
            this.ultraLabel10.Location = new System.Drawing.Point(20, 12);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(131, 19);
            this.ultraLabel10.StyleSetName = "LargeMenuHeader";
            this.ultraLabel10.TabIndex = 52;
            this.ultraLabel10.Text = "Online Scheduling";
            // 
            // ultraLabel9
            // 
            appearance13.TextHAlignAsString = "Right";
            this.ultraLabel9.Appearance = appearance13;
            this.ultraLabel9.AutoSize = true;
            this.ultraLabel9.Location = new System.Drawing.Point(45, 350);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(195, 19);
            this.ultraLabel9.TabIndex = 50;
            this.ultraLabel9.Text = "otherwise use the visit code";
            // 
            // ultraLabel8
            // 
            this.ultraLabel8.AutoSize = true;
            this.ultraLabel8.Location = new System.Drawing.Point(416, 284);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(72, 19);
            this.ultraLabel8.TabIndex = 48;
            this.ultraLabel8.Text = "days ago,";
            // 
            // ultraLabel7
            // 
            appearance14.TextHAlignAsString = "Right";
            this.ultraLabel7.Appearance = appearance14;
            this.ultraLabel7.AutoSize = true;
            this.ultraLabel7.Location = new System.Drawing.Point(20, 284);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(284, 19);
            this.ultraLabel7.TabIndex = 47;
            this.ultraLabel7.Text = "If the patient\'s last visit date is more than";
            // 
            // DaysEditor
            // 
            this.DaysEditor.Location = new System.Drawing.Point(310, 280);
            this.DaysEditor.Name = "DaysEditor";
            this.DaysEditor.PromptChar = ' ';
            this.DaysEditor.Size = new System.Drawing.Size(100, 26);
            this.DaysEditor.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.DaysEditor.TabIndex = 46;
            this.DaysEditor.Tag = "OnlineLastVisitThreshold";
            this.DaysEditor.ValueChanged += new System.EventHandler(this.DaysEditor_ValueChanged);
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.AutoSize = true;
            this.ultraLabel4.Location = new System.Drawing.Point(20, 251);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(316, 19);
            this.ultraLabel4.TabIndex = 45;
            this.ultraLabel4.Text = "For Existing Patients appointment availability:";
            // 
            // ultraLabel3
            // 
            appearance15.TextHAlignAsString = "Right";
            this.ultraLabel3.Appearance = appearance15;
            this.ultraLabel3.AutoSize = true;
            this.ultraLabel3.Location = new System.Drawing.Point(20, 174);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(409, 19);
            this.ultraLabel3.TabIndex = 43;
            this.ultraLabel3.Text = "For New Patient appointment availability, use the visit code";
            // 
            // AddNpApptsToSchedEditor
            // 
            this.AddNpApptsToSchedEditor.AutoSize = true;
            this.AddNpApptsToSchedEditor.Location = new System.Drawing.Point(20, 81);
            this.AddNpApptsToSchedEditor.Name = "AddNpApptsToSchedEditor";
            this.AddNpApptsToSchedEditor.Size = new System.Drawing.Size(318, 22);
            this.AddNpApptsToSchedEditor.TabIndex = 42;
            this.AddNpApptsToSchedEditor.Tag = "OnlineAddNpApptsToSched";
            this.AddNpApptsToSchedEditor.Text = "Add New Patient appointments to schedule";
            // 
            // NpStaffEditor
            // 
            this.NpStaffEditor.AutoSize = true;
            this.NpStaffEditor.Location = new System.Drawing.Point(20, 109);
            this.NpStaffEditor.Name = "NpStaffEditor";
            this.NpStaffEditor.Size = new System.Drawing.Size(438, 22);
            this.NpStaffEditor.TabIndex = 41;
            this.NpStaffEditor.Tag = "OnlineNpStaff";
            this.NpStaffEditor.Text = "Use STAFF provider for New Patient appointment availability";
            // 
            // WebSchedPanel
            // 
            this.WebSchedPanel.Controls.Add(this.AddWebSchedEmailButton);
            this.WebSchedPanel.Controls.Add(this.ultraLabel1);
            this.WebSchedPanel.Controls.Add(this.WebSchedGrid);
            this.WebSchedPanel.Location = new System.Drawing.Point(12, 429);
            this.WebSchedPanel.Name = "WebSchedPanel";
            this.WebSchedPanel.Size = new System.Drawing.Size(343, 209);
            this.WebSchedPanel.TabIndex = 2;
            // 
            // AddWebSchedEmailButton
            // 
            appearance16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            appearance16.Cursor = System.Windows.Forms.Cursors.Hand;
            this.AddWebSchedEmailButton.Appearance = appearance16;
            this.AddWebSchedEmailButton.AutoSize = true;
            appearance7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.AddWebSchedEmailButton.HotTrackAppearance = appearance7;
            this.AddWebSchedEmailButton.Location = new System.Drawing.Point(12, 172);
            this.AddWebSchedEmailButton.MinimumSize = new System.Drawing.Size(50, 25);
            this.AddWebSchedEmailButton.Name = "AddWebSchedEmailButton";
            this.AddWebSchedEmailButton.Size = new System.Drawing.Size(147, 29);
            this.AddWebSchedEmailButton.TabIndex = 40;
            this.AddWebSchedEmailButton.Text = "Add Email Address";
            this.AddWebSchedEmailButton.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.AddWebSchedEmailButton.Click += new System.EventHandler(this.AddWebSchedEmailButton_Click);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(12, 9);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(218, 19);
            this.ultraLabel1.StyleSetName = "LargeMenuHeader";
            this.ultraLabel1.TabIndex = 38;
            this.ultraLabel1.Text = "Online Scheduling Email Alerts";
            // 
            // WebSchedGrid
            // 
            this.WebSchedGrid.DataSource = this.WebSchedGridDataSource;
            appearance8.BackColor = System.Drawing.Color.White;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            this.WebSchedGrid.DisplayLayout.Appearance = appearance8;
            this.WebSchedGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridBand4.ColHeadersVisible = false;
            ultraGridColumn4.Header.VisiblePosition = 0;
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn4});
            this.WebSchedGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.WebSchedGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.WebSchedGrid.Location = new System.Drawing.Point(12, 34);
            this.WebSchedGrid.Name = "WebSchedGrid";
            this.WebSchedGrid.Size = new System.Drawing.Size(318, 132);
            this.WebSchedGrid.TabIndex = 39;
            this.WebSchedGrid.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.WebSchedGrid.MouseUp += new System.Windows.Forms.MouseEventHandler(this.WebSchedGrid_MouseUp);
            // 
            // WebSchedGridDataSource
            // 
            this.WebSchedGridDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn9});
            // 
            // GhlPanel
            // 
            this.GhlPanel.Controls.Add(this.GhlCalendarSyncEditor);
            this.GhlPanel.Controls.Add(this.ultraLabel6);
            this.GhlPanel.Controls.Add(this.ultraLabel5);
            this.GhlPanel.Controls.Add(this.GhlLocationEditor);
            this.GhlPanel.Controls.Add(this.ultraLabel2);
            this.GhlPanel.Controls.Add(this.GhlCalendarEditor);
            this.GhlPanel.Location = new System.Drawing.Point(361, 429);
            this.GhlPanel.Name = "GhlPanel";
            this.GhlPanel.Size = new System.Drawing.Size(462, 143);
            this.GhlPanel.TabIndex = 121;
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.AutoSize = true;
            this.ultraLabel6.Location = new System.Drawing.Point(19, 9);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(109, 19);
            this.ultraLabel6.StyleSetName = "LargeMenuHeader";
            this.ultraLabel6.TabIndex = 118;
            this.ultraLabel6.Text = "GHL Identifiers";
            // 
            // ultraLabel5
            // 
            appearance22.TextHAlignAsString = "Left";
            this.ultraLabel5.Appearance = appearance22;
            this.ultraLabel5.AutoSize = true;
            this.ultraLabel5.Location = new System.Drawing.Point(20, 73);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(88, 19);
            this.ultraLabel5.TabIndex = 109;
            this.ultraLabel5.Text = "Calendar ID";
            // 
            // GhlLocationEditor
            // 
            this.GhlLocationEditor.Location = new System.Drawing.Point(144, 37);
            this.GhlLocationEditor.MaxLength = 30;
            this.GhlLocationEditor.Name = "GhlLocationEditor";
            this.GhlLocationEditor.Size = new System.Drawing.Size(286, 26);
            this.GhlLocationEditor.TabIndex = 106;
            this.GhlLocationEditor.Tag = "GHLLocationId";
            // 
            // ultraLabel2
            // 
            appearance23.TextHAlignAsString = "Left";
            this.ultraLabel2.Appearance = appearance23;
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Location = new System.Drawing.Point(20, 41);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(84, 19);
            this.ultraLabel2.TabIndex = 107;
            this.ultraLabel2.Text = "Location ID";
            // 
            // GhlCalendarEditor
            // 
            this.GhlCalendarEditor.Location = new System.Drawing.Point(144, 69);
            this.GhlCalendarEditor.MaxLength = 30;
            this.GhlCalendarEditor.Name = "GhlCalendarEditor";
            this.GhlCalendarEditor.Size = new System.Drawing.Size(286, 26);
            this.GhlCalendarEditor.TabIndex = 108;
            this.GhlCalendarEditor.Tag = "GHLCalendarId";
            // 
            // GhlCalendarSyncEditor
            // 
            this.GhlCalendarSyncEditor.AutoSize = true;
            this.GhlCalendarSyncEditor.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.GhlCalendarSyncEditor.Location = new System.Drawing.Point(144, 105);
            this.GhlCalendarSyncEditor.Name = "GhlCalendarSyncEditor";
            this.GhlCalendarSyncEditor.Size = new System.Drawing.Size(272, 22);
            this.GhlCalendarSyncEditor.TabIndex = 119;
            this.GhlCalendarSyncEditor.Tag = "GhlCalendarSync";
            this.GhlCalendarSyncEditor.Text = "Sync New Patients to GHL Calendar";
            // 
            // OnlineSchedSetupView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.GhlPanel);
            this.Controls.Add(this.WebSchedPanel);
            this.Controls.Add(this.OnlinePanel);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "OnlineSchedSetupView";
            this.Size = new System.Drawing.Size(840, 650);
            this.OnlinePanel.ResumeLayout(false);
            this.OnlinePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PatientPortalEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HourEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SameDaySchedEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExUnderProvidersEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExOverProvidersEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NpProvidersEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExUnderVisitCodeEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExOverVisitCodeEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NpVisitCodeEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddExistingApptsToSchedEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DaysEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddNpApptsToSchedEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NpStaffEditor)).EndInit();
            this.WebSchedPanel.ResumeLayout(false);
            this.WebSchedPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.WebSchedGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WebSchedGridDataSource)).EndInit();
            this.GhlPanel.ResumeLayout(false);
            this.GhlPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GhlLocationEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GhlCalendarEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GhlCalendarSyncEditor)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Panel OnlinePanel;
        private System.Windows.Forms.Panel WebSchedPanel;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor NpStaffEditor;
        private Infragistics.Win.Misc.UltraButton AddWebSchedEmailButton;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinGrid.UltraGrid WebSchedGrid;
        private System.Windows.Forms.Panel GhlPanel;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor GhlLocationEditor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor GhlCalendarEditor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor AddNpApptsToSchedEditor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor DaysEditor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor AddExistingApptsToSchedEditor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private Common.SearchBox ExUnderVisitCodeEditor;
        private Common.SearchBox ExOverVisitCodeEditor;
        private Common.SearchBox NpVisitCodeEditor;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource WebSchedGridDataSource;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private Infragistics.Win.Misc.UltraLabel ultraLabel14;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private Common.SearchBox ExUnderProvidersEditor;
        private Common.SearchBox ExOverProvidersEditor;
        private Common.SearchBox NpProvidersEditor;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor SameDaySchedEditor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel15;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor HourEditor;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor PatientPortalEditor;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor GhlCalendarSyncEditor;
    }
}
