namespace NorroTra.Modules.PatientInfo
{
    partial class NewPatientView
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
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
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
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Code");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Code");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Name");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Code");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Color");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn11 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Code");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn12 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn13 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Color");
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand6 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Code");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn14 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn15 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Code");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn16 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinToolbars.UltraToolbar tbrMain = new Infragistics.Win.UltraWinToolbars.UltraToolbar("tbrMain");
            Infragistics.Win.UltraWinToolbars.ButtonTool ins1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ins");
            Infragistics.Win.UltraWinToolbars.ButtonTool ins = new Infragistics.Win.UltraWinToolbars.ButtonTool("ins");
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.InfoPanel = new System.Windows.Forms.Panel();
            this.InfoPanelBottom = new System.Windows.Forms.Panel();
            this.ChecklistPanel = new System.Windows.Forms.Panel();
            this.ChecklistEditor = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.Cancelled2Button = new Infragistics.Win.Misc.UltraButton();
            this.UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.PatientPortalEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.Create2Button = new Infragistics.Win.Misc.UltraButton();
            this.UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.Label23 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.NoteEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.MaritalStatEditor = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.MaritalStatDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ReferPatLabel = new Infragistics.Win.Misc.UltraLabel();
            this.EmployStatEditor = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.EmployStatDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.UltraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.GenderEditor = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ReferralSourceEditor = new NorroTra.Modules.Common.SearchBox();
            this.DobEditor = new NorroTra.Modules.Common.DateSingle();
            this.UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ReferringPatientEditor = new NorroTra.Modules.Common.SearchBox();
            this.EmailRefusedPanel = new System.Windows.Forms.Panel();
            this.EmailRefusedEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.InfoPanelTop = new System.Windows.Forms.Panel();
            this.UltraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.LastNameEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.MIEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.CaseTypeEditor = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.CaseTypeDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.FirstNameEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.MobilePhoneEditor = new NorroTra.Modules.Common.PhoneEditor();
            this.UltraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.HomePhoneEditor = new NorroTra.Modules.Common.PhoneEditor();
            this.Label5 = new Infragistics.Win.Misc.UltraLabel();
            this.Label12 = new Infragistics.Win.Misc.UltraLabel();
            this.Address2Editor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.Label11 = new Infragistics.Win.Misc.UltraLabel();
            this.AddressEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.Label6 = new Infragistics.Win.Misc.UltraLabel();
            this.EmailEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.NickNameEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UltraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.Label8 = new Infragistics.Win.Misc.UltraLabel();
            this.WorkExtEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.Label2 = new Infragistics.Win.Misc.UltraLabel();
            this.WorkPhoneEditor = new NorroTra.Modules.Common.PhoneEditor();
            this.UltraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.AcctNoEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.CityEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.Label1 = new Infragistics.Win.Misc.UltraLabel();
            this.StateEditor = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ZipEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.CancelledButton = new Infragistics.Win.Misc.UltraButton();
            this.CreateButton = new Infragistics.Win.Misc.UltraButton();
            this.ProviderLabel = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.DayView = new Infragistics.Win.UltraWinSchedule.UltraDayView();
            this.CalInfo = new Infragistics.Win.UltraWinSchedule.UltraCalendarInfo(this.components);
            this.CalLook = new Infragistics.Win.UltraWinSchedule.UltraCalendarLook(this.components);
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.DoctorEditor = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.DoctorDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.VisitCodeEditor = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.VisitCodeDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ApptLabel = new Infragistics.Win.Misc.UltraLabel();
            this.SchedPanel = new System.Windows.Forms.Panel();
            this.RoomLabel = new Infragistics.Win.Misc.UltraLabel();
            this.RoomEditor = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.RoomDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ApptDateEditor = new NorroTra.Modules.Common.DateSingle();
            this.TabMain = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.RightPanel = new System.Windows.Forms.Panel();
            this.ToolPanel = new Infragistics.Win.Misc.UltraPanel();
            this._ClientArea_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.Tbm = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._ClientArea_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ClientArea_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ClientArea_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.Ttm = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.ultraTabPageControl1.SuspendLayout();
            this.InfoPanel.SuspendLayout();
            this.InfoPanelBottom.SuspendLayout();
            this.ChecklistPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChecklistEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PatientPortalEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NoteEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaritalStatEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaritalStatDataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmployStatEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmployStatDataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GenderEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReferralSourceEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReferringPatientEditor)).BeginInit();
            this.EmailRefusedPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EmailRefusedEditor)).BeginInit();
            this.InfoPanelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LastNameEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MIEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CaseTypeEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CaseTypeDataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FirstNameEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Address2Editor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddressEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmailEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NickNameEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WorkExtEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AcctNoEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CityEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StateEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZipEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DayView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DoctorEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DoctorDataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VisitCodeEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VisitCodeDataSource)).BeginInit();
            this.SchedPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RoomEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RoomDataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TabMain)).BeginInit();
            this.TabMain.SuspendLayout();
            this.RightPanel.SuspendLayout();
            this.ToolPanel.ClientArea.SuspendLayout();
            this.ToolPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Tbm)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.InfoPanel);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(2, 27);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(541, 678);
            // 
            // InfoPanel
            // 
            this.InfoPanel.Controls.Add(this.InfoPanelBottom);
            this.InfoPanel.Controls.Add(this.EmailRefusedPanel);
            this.InfoPanel.Controls.Add(this.InfoPanelTop);
            this.InfoPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.InfoPanel.Location = new System.Drawing.Point(0, 0);
            this.InfoPanel.Name = "InfoPanel";
            this.InfoPanel.Size = new System.Drawing.Size(541, 678);
            this.InfoPanel.TabIndex = 0;
            // 
            // InfoPanelBottom
            // 
            this.InfoPanelBottom.Controls.Add(this.ChecklistPanel);
            this.InfoPanelBottom.Controls.Add(this.Cancelled2Button);
            this.InfoPanelBottom.Controls.Add(this.UltraLabel2);
            this.InfoPanelBottom.Controls.Add(this.PatientPortalEditor);
            this.InfoPanelBottom.Controls.Add(this.Create2Button);
            this.InfoPanelBottom.Controls.Add(this.UltraLabel1);
            this.InfoPanelBottom.Controls.Add(this.Label23);
            this.InfoPanelBottom.Controls.Add(this.UltraLabel3);
            this.InfoPanelBottom.Controls.Add(this.NoteEditor);
            this.InfoPanelBottom.Controls.Add(this.MaritalStatEditor);
            this.InfoPanelBottom.Controls.Add(this.ReferPatLabel);
            this.InfoPanelBottom.Controls.Add(this.EmployStatEditor);
            this.InfoPanelBottom.Controls.Add(this.UltraLabel6);
            this.InfoPanelBottom.Controls.Add(this.GenderEditor);
            this.InfoPanelBottom.Controls.Add(this.ReferralSourceEditor);
            this.InfoPanelBottom.Controls.Add(this.DobEditor);
            this.InfoPanelBottom.Controls.Add(this.UltraLabel5);
            this.InfoPanelBottom.Controls.Add(this.ReferringPatientEditor);
            this.InfoPanelBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.InfoPanelBottom.Location = new System.Drawing.Point(0, 395);
            this.InfoPanelBottom.Name = "InfoPanelBottom";
            this.InfoPanelBottom.Size = new System.Drawing.Size(541, 283);
            this.InfoPanelBottom.TabIndex = 2;
            // 
            // ChecklistPanel
            // 
            this.ChecklistPanel.Controls.Add(this.ChecklistEditor);
            this.ChecklistPanel.Controls.Add(this.ultraLabel11);
            this.ChecklistPanel.Location = new System.Drawing.Point(198, 216);
            this.ChecklistPanel.Name = "ChecklistPanel";
            this.ChecklistPanel.Size = new System.Drawing.Size(335, 32);
            this.ChecklistPanel.TabIndex = 9;
            // 
            // ChecklistEditor
            // 
            this.ChecklistEditor.DisplayMember = "Description";
            this.ChecklistEditor.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ChecklistEditor.Location = new System.Drawing.Point(109, 3);
            this.ChecklistEditor.Name = "ChecklistEditor";
            this.ChecklistEditor.NullText = "Select a Checklist ...";
            appearance1.FontData.ItalicAsString = "True";
            appearance1.ForeColor = System.Drawing.Color.DarkGray;
            this.ChecklistEditor.NullTextAppearance = appearance1;
            this.ChecklistEditor.Size = new System.Drawing.Size(219, 26);
            this.ChecklistEditor.TabIndex = 156;
            this.ChecklistEditor.ValueMember = "ID";
            this.ChecklistEditor.ValueChanged += new System.EventHandler(this.ChecklistEditor_ValueChanged);
            // 
            // ultraLabel11
            // 
            appearance2.TextHAlignAsString = "Right";
            this.ultraLabel11.Appearance = appearance2;
            this.ultraLabel11.AutoSize = true;
            this.ultraLabel11.Location = new System.Drawing.Point(3, 7);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(100, 19);
            this.ultraLabel11.TabIndex = 155;
            this.ultraLabel11.Text = "Add Checklist";
            // 
            // Cancelled2Button
            // 
            this.Cancelled2Button.Location = new System.Drawing.Point(310, 251);
            this.Cancelled2Button.Name = "Cancelled2Button";
            this.Cancelled2Button.Size = new System.Drawing.Size(75, 29);
            this.Cancelled2Button.TabIndex = 9;
            this.Cancelled2Button.Text = "Cancel";
            this.Cancelled2Button.Click += new System.EventHandler(this.MyCancelButton_Click);
            // 
            // UltraLabel2
            // 
            appearance3.TextHAlignAsString = "Right";
            this.UltraLabel2.Appearance = appearance3;
            this.UltraLabel2.AutoSize = true;
            this.UltraLabel2.Location = new System.Drawing.Point(31, 73);
            this.UltraLabel2.Name = "UltraLabel2";
            this.UltraLabel2.Size = new System.Drawing.Size(114, 19);
            this.UltraLabel2.TabIndex = 148;
            this.UltraLabel2.Text = "Referral Source";
            // 
            // PatientPortalEditor
            // 
            this.PatientPortalEditor.AutoSize = true;
            this.PatientPortalEditor.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.PatientPortalEditor.Location = new System.Drawing.Point(14, 221);
            this.PatientPortalEditor.Name = "PatientPortalEditor";
            this.PatientPortalEditor.Size = new System.Drawing.Size(179, 22);
            this.PatientPortalEditor.TabIndex = 7;
            this.PatientPortalEditor.Tag = "";
            this.PatientPortalEditor.Text = "Send New Patient Link";
            // 
            // Create2Button
            // 
            this.Create2Button.Location = new System.Drawing.Point(391, 251);
            this.Create2Button.Name = "Create2Button";
            this.Create2Button.Size = new System.Drawing.Size(135, 29);
            this.Create2Button.TabIndex = 8;
            this.Create2Button.Text = "Create Patient";
            this.Create2Button.Click += new System.EventHandler(this.CreateButton_Click);
            // 
            // UltraLabel1
            // 
            appearance4.TextHAlignAsString = "Right";
            this.UltraLabel1.Appearance = appearance4;
            this.UltraLabel1.AutoSize = true;
            this.UltraLabel1.Location = new System.Drawing.Point(106, 8);
            this.UltraLabel1.Name = "UltraLabel1";
            this.UltraLabel1.Size = new System.Drawing.Size(39, 19);
            this.UltraLabel1.TabIndex = 143;
            this.UltraLabel1.Text = "DOB";
            // 
            // Label23
            // 
            appearance5.TextHAlignAsString = "Right";
            this.Label23.Appearance = appearance5;
            this.Label23.AutoSize = true;
            this.Label23.Location = new System.Drawing.Point(88, 43);
            this.Label23.Name = "Label23";
            this.Label23.Size = new System.Drawing.Size(57, 19);
            this.Label23.TabIndex = 150;
            this.Label23.Text = "Gender";
            // 
            // UltraLabel3
            // 
            appearance6.TextHAlignAsString = "Right";
            this.UltraLabel3.Appearance = appearance6;
            this.UltraLabel3.AutoSize = true;
            this.UltraLabel3.Location = new System.Drawing.Point(107, 101);
            this.UltraLabel3.Name = "UltraLabel3";
            this.UltraLabel3.Size = new System.Drawing.Size(38, 19);
            this.UltraLabel3.TabIndex = 149;
            this.UltraLabel3.Text = "Note";
            // 
            // NoteEditor
            // 
            this.NoteEditor.Location = new System.Drawing.Point(151, 101);
            this.NoteEditor.MaxLength = 1000;
            this.NoteEditor.Multiline = true;
            this.NoteEditor.Name = "NoteEditor";
            this.NoteEditor.Size = new System.Drawing.Size(375, 41);
            this.NoteEditor.TabIndex = 3;
            this.NoteEditor.Tag = "Note";
            // 
            // MaritalStatEditor
            // 
            this.MaritalStatEditor.DataSource = this.MaritalStatDataSource;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2});
            this.MaritalStatEditor.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.MaritalStatEditor.DisplayMember = "Description";
            this.MaritalStatEditor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.MaritalStatEditor.Location = new System.Drawing.Point(395, 180);
            this.MaritalStatEditor.Name = "MaritalStatEditor";
            this.MaritalStatEditor.Size = new System.Drawing.Size(131, 27);
            this.MaritalStatEditor.TabIndex = 6;
            this.MaritalStatEditor.Tag = "MaritalStatID";
            this.MaritalStatEditor.ValueMember = "ID";
            this.MaritalStatEditor.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.MaritalStatDropDown_InitializeLayout);
            // 
            // MaritalStatDataSource
            // 
            ultraDataColumn1.DataType = typeof(int);
            this.MaritalStatDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2});
            // 
            // ReferPatLabel
            // 
            appearance7.TextHAlignAsString = "Right";
            this.ReferPatLabel.Appearance = appearance7;
            this.ReferPatLabel.AutoSize = true;
            this.ReferPatLabel.Location = new System.Drawing.Point(24, 152);
            this.ReferPatLabel.Name = "ReferPatLabel";
            this.ReferPatLabel.Size = new System.Drawing.Size(121, 19);
            this.ReferPatLabel.TabIndex = 152;
            this.ReferPatLabel.Text = "Referring Patient";
            // 
            // EmployStatEditor
            // 
            this.EmployStatEditor.DataSource = this.EmployStatDataSource;
            ultraGridColumn4.Header.VisiblePosition = 0;
            ultraGridColumn5.Header.VisiblePosition = 1;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn4,
            ultraGridColumn5});
            this.EmployStatEditor.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.EmployStatEditor.DisplayMember = "Description";
            this.EmployStatEditor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.EmployStatEditor.Location = new System.Drawing.Point(151, 180);
            this.EmployStatEditor.Name = "EmployStatEditor";
            this.EmployStatEditor.Size = new System.Drawing.Size(131, 27);
            this.EmployStatEditor.TabIndex = 5;
            this.EmployStatEditor.Tag = "EmployStatID";
            this.EmployStatEditor.ValueMember = "ID";
            this.EmployStatEditor.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.EmployStatDropDown_InitializeLayout);
            // 
            // EmployStatDataSource
            // 
            ultraDataColumn3.DataType = typeof(int);
            this.EmployStatDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn3,
            ultraDataColumn4});
            // 
            // UltraLabel6
            // 
            appearance8.TextHAlignAsString = "Right";
            this.UltraLabel6.Appearance = appearance8;
            this.UltraLabel6.AutoSize = true;
            this.UltraLabel6.Location = new System.Drawing.Point(6, 184);
            this.UltraLabel6.Name = "UltraLabel6";
            this.UltraLabel6.Size = new System.Drawing.Size(139, 19);
            this.UltraLabel6.TabIndex = 153;
            this.UltraLabel6.Text = "Employment Status";
            // 
            // GenderEditor
            // 
            this.GenderEditor.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            valueListItem1.DataValue = "M";
            valueListItem2.DataValue = "F";
            valueListItem3.DataValue = "X";
            this.GenderEditor.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3});
            this.GenderEditor.LimitToList = true;
            this.GenderEditor.Location = new System.Drawing.Point(152, 37);
            this.GenderEditor.Name = "GenderEditor";
            this.GenderEditor.Size = new System.Drawing.Size(53, 26);
            this.GenderEditor.StyleSetName = "Mandatory";
            this.GenderEditor.TabIndex = 1;
            this.GenderEditor.Tag = "Sex";
            // 
            // ReferralSourceEditor
            // 
            this.ReferralSourceEditor.Location = new System.Drawing.Point(151, 69);
            this.ReferralSourceEditor.Name = "ReferralSourceEditor";
            this.ReferralSourceEditor.Size = new System.Drawing.Size(375, 26);
            this.ReferralSourceEditor.StyleSetName = "Mandatory";
            this.ReferralSourceEditor.TabIndex = 2;
            this.ReferralSourceEditor.OnSearch += new System.EventHandler<ZendeTor.TextEventArgs>(this.ReferralSourceEditor_OnSearch);
            this.ReferralSourceEditor.OnClear += new System.EventHandler(this.ReferralSourceEditor_OnClear);
            this.ReferralSourceEditor.OnButtonClick += new System.EventHandler<ZendeTor.TextEventArgs>(this.ReferralSourceEditor_OnButtonClick);
            // 
            // DobEditor
            // 
            this.DobEditor.AutoSize = true;
            this.DobEditor.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.DobEditor.DateFrom = new System.DateTime?(new System.DateTime(2025, 2, 6, 0, 0, 0, 0));
            this.DobEditor.DateNullable = true;
            this.DobEditor.DateSingleValue = CydeVo.DateSingleValue.Tomorrow;
            this.DobEditor.DropDownVisible = true;
            this.DobEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DobEditor.Location = new System.Drawing.Point(152, 4);
            this.DobEditor.Margin = new System.Windows.Forms.Padding(4);
            this.DobEditor.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
            this.DobEditor.Name = "DobEditor";
            this.DobEditor.RangeEditorVisible = false;
            this.DobEditor.Size = new System.Drawing.Size(107, 26);
            this.DobEditor.StyleSetName = "Mandatory";
            this.DobEditor.TabIndex = 0;
            this.DobEditor.Tag = "DOB";
            this.DobEditor.DateChanged += new System.EventHandler(this.DobEditor_DateChanged);
            // 
            // UltraLabel5
            // 
            appearance9.TextHAlignAsString = "Right";
            this.UltraLabel5.Appearance = appearance9;
            this.UltraLabel5.AutoSize = true;
            this.UltraLabel5.Location = new System.Drawing.Point(289, 184);
            this.UltraLabel5.Name = "UltraLabel5";
            this.UltraLabel5.Size = new System.Drawing.Size(100, 19);
            this.UltraLabel5.TabIndex = 154;
            this.UltraLabel5.Text = "Marital Status";
            // 
            // ReferringPatientEditor
            // 
            this.ReferringPatientEditor.Location = new System.Drawing.Point(151, 148);
            this.ReferringPatientEditor.Name = "ReferringPatientEditor";
            this.ReferringPatientEditor.Size = new System.Drawing.Size(375, 26);
            this.ReferringPatientEditor.TabIndex = 4;
            this.ReferringPatientEditor.OnSearch += new System.EventHandler<ZendeTor.TextEventArgs>(this.ReferringPatientEditor_OnSearch);
            this.ReferringPatientEditor.OnClear += new System.EventHandler(this.ReferringPatientEditor_OnClear);
            // 
            // EmailRefusedPanel
            // 
            this.EmailRefusedPanel.Controls.Add(this.EmailRefusedEditor);
            this.EmailRefusedPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.EmailRefusedPanel.Location = new System.Drawing.Point(0, 366);
            this.EmailRefusedPanel.Name = "EmailRefusedPanel";
            this.EmailRefusedPanel.Size = new System.Drawing.Size(541, 29);
            this.EmailRefusedPanel.TabIndex = 1;
            // 
            // EmailRefusedEditor
            // 
            this.EmailRefusedEditor.AutoSize = true;
            this.EmailRefusedEditor.Location = new System.Drawing.Point(136, 4);
            this.EmailRefusedEditor.Name = "EmailRefusedEditor";
            this.EmailRefusedEditor.Size = new System.Drawing.Size(184, 22);
            this.EmailRefusedEditor.TabIndex = 0;
            this.EmailRefusedEditor.Tag = "EmailRefused";
            this.EmailRefusedEditor.Text = "Email Address Refused";
            this.EmailRefusedEditor.CheckedChanged += new System.EventHandler(this.EmailRefusedEditor_CheckedChanged);
            // 
            // InfoPanelTop
            // 
            this.InfoPanelTop.Controls.Add(this.UltraLabel7);
            this.InfoPanelTop.Controls.Add(this.LastNameEditor);
            this.InfoPanelTop.Controls.Add(this.MIEditor);
            this.InfoPanelTop.Controls.Add(this.CaseTypeEditor);
            this.InfoPanelTop.Controls.Add(this.FirstNameEditor);
            this.InfoPanelTop.Controls.Add(this.MobilePhoneEditor);
            this.InfoPanelTop.Controls.Add(this.UltraLabel8);
            this.InfoPanelTop.Controls.Add(this.HomePhoneEditor);
            this.InfoPanelTop.Controls.Add(this.Label5);
            this.InfoPanelTop.Controls.Add(this.Label12);
            this.InfoPanelTop.Controls.Add(this.Address2Editor);
            this.InfoPanelTop.Controls.Add(this.Label11);
            this.InfoPanelTop.Controls.Add(this.AddressEditor);
            this.InfoPanelTop.Controls.Add(this.Label6);
            this.InfoPanelTop.Controls.Add(this.EmailEditor);
            this.InfoPanelTop.Controls.Add(this.UltraLabel4);
            this.InfoPanelTop.Controls.Add(this.NickNameEditor);
            this.InfoPanelTop.Controls.Add(this.UltraLabel10);
            this.InfoPanelTop.Controls.Add(this.Label8);
            this.InfoPanelTop.Controls.Add(this.WorkExtEditor);
            this.InfoPanelTop.Controls.Add(this.Label2);
            this.InfoPanelTop.Controls.Add(this.WorkPhoneEditor);
            this.InfoPanelTop.Controls.Add(this.UltraLabel9);
            this.InfoPanelTop.Controls.Add(this.AcctNoEditor);
            this.InfoPanelTop.Controls.Add(this.CityEditor);
            this.InfoPanelTop.Controls.Add(this.Label1);
            this.InfoPanelTop.Controls.Add(this.StateEditor);
            this.InfoPanelTop.Controls.Add(this.ZipEditor);
            this.InfoPanelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.InfoPanelTop.Location = new System.Drawing.Point(0, 0);
            this.InfoPanelTop.Name = "InfoPanelTop";
            this.InfoPanelTop.Size = new System.Drawing.Size(541, 366);
            this.InfoPanelTop.TabIndex = 0;
            // 
            // UltraLabel7
            // 
            appearance10.TextHAlignAsString = "Right";
            this.UltraLabel7.Appearance = appearance10;
            this.UltraLabel7.AutoSize = true;
            this.UltraLabel7.Location = new System.Drawing.Point(65, 20);
            this.UltraLabel7.Name = "UltraLabel7";
            this.UltraLabel7.Size = new System.Drawing.Size(80, 19);
            this.UltraLabel7.TabIndex = 155;
            this.UltraLabel7.Text = "Case Type";
            // 
            // LastNameEditor
            // 
            appearance11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.LastNameEditor.Appearance = appearance11;
            this.LastNameEditor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.LastNameEditor.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.LastNameEditor.Location = new System.Drawing.Point(339, 81);
            this.LastNameEditor.MaxLength = 25;
            this.LastNameEditor.Name = "LastNameEditor";
            this.LastNameEditor.Size = new System.Drawing.Size(187, 26);
            this.LastNameEditor.StyleSetName = "Mandatory";
            this.LastNameEditor.TabIndex = 4;
            this.LastNameEditor.Tag = "LastName";
            // 
            // MIEditor
            // 
            this.MIEditor.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.MIEditor.Location = new System.Drawing.Point(305, 81);
            this.MIEditor.MaxLength = 1;
            this.MIEditor.Name = "MIEditor";
            this.MIEditor.Size = new System.Drawing.Size(28, 26);
            this.MIEditor.TabIndex = 3;
            this.MIEditor.Tag = "MI";
            // 
            // CaseTypeEditor
            // 
            this.CaseTypeEditor.DataSource = this.CaseTypeDataSource;
            ultraGridColumn7.Header.VisiblePosition = 0;
            ultraGridColumn8.Header.VisiblePosition = 1;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn7,
            ultraGridColumn8});
            this.CaseTypeEditor.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.CaseTypeEditor.DisplayMember = "Description";
            this.CaseTypeEditor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.CaseTypeEditor.Location = new System.Drawing.Point(151, 16);
            this.CaseTypeEditor.Name = "CaseTypeEditor";
            this.CaseTypeEditor.Size = new System.Drawing.Size(328, 27);
            this.CaseTypeEditor.TabIndex = 0;
            this.CaseTypeEditor.Tag = "CaseTypeID";
            this.CaseTypeEditor.ValueMember = "ID";
            this.CaseTypeEditor.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.CaseTypeEditor_InitializeLayout);
            // 
            // CaseTypeDataSource
            // 
            ultraDataColumn5.DataType = typeof(int);
            this.CaseTypeDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn5,
            ultraDataColumn6});
            // 
            // FirstNameEditor
            // 
            appearance12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.FirstNameEditor.Appearance = appearance12;
            this.FirstNameEditor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.FirstNameEditor.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.FirstNameEditor.Location = new System.Drawing.Point(151, 81);
            this.FirstNameEditor.MaxLength = 25;
            this.FirstNameEditor.Name = "FirstNameEditor";
            this.FirstNameEditor.Size = new System.Drawing.Size(148, 26);
            this.FirstNameEditor.StyleSetName = "Mandatory";
            this.FirstNameEditor.TabIndex = 2;
            this.FirstNameEditor.Tag = "FirstName";
            // 
            // MobilePhoneEditor
            // 
            this.MobilePhoneEditor.Font = new System.Drawing.Font("Arial", 11.25F);
            this.MobilePhoneEditor.Location = new System.Drawing.Point(151, 272);
            this.MobilePhoneEditor.MaximumSize = new System.Drawing.Size(120, 26);
            this.MobilePhoneEditor.Name = "MobilePhoneEditor";
            this.MobilePhoneEditor.ReadOnly = false;
            this.MobilePhoneEditor.Size = new System.Drawing.Size(120, 25);
            this.MobilePhoneEditor.TabIndex = 12;
            this.MobilePhoneEditor.Tag = "CellPhone";
            // 
            // UltraLabel8
            // 
            appearance13.TextHAlignAsString = "Right";
            this.UltraLabel8.Appearance = appearance13;
            this.UltraLabel8.AutoSize = true;
            this.UltraLabel8.Location = new System.Drawing.Point(45, 278);
            this.UltraLabel8.Name = "UltraLabel8";
            this.UltraLabel8.Size = new System.Drawing.Size(100, 19);
            this.UltraLabel8.TabIndex = 157;
            this.UltraLabel8.Text = "Mobile Phone";
            // 
            // HomePhoneEditor
            // 
            this.HomePhoneEditor.Font = new System.Drawing.Font("Arial", 11.25F);
            this.HomePhoneEditor.Location = new System.Drawing.Point(151, 241);
            this.HomePhoneEditor.MaximumSize = new System.Drawing.Size(120, 26);
            this.HomePhoneEditor.Name = "HomePhoneEditor";
            this.HomePhoneEditor.ReadOnly = false;
            this.HomePhoneEditor.Size = new System.Drawing.Size(120, 25);
            this.HomePhoneEditor.TabIndex = 11;
            this.HomePhoneEditor.Tag = "HomePhone";
            // 
            // Label5
            // 
            appearance14.TextHAlignAsString = "Right";
            this.Label5.Appearance = appearance14;
            this.Label5.AutoSize = true;
            this.Label5.Location = new System.Drawing.Point(49, 245);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(96, 19);
            this.Label5.TabIndex = 147;
            this.Label5.Text = "Home Phone";
            // 
            // Label12
            // 
            appearance15.TextHAlignAsString = "Right";
            this.Label12.Appearance = appearance15;
            this.Label12.AutoSize = true;
            this.Label12.Location = new System.Drawing.Point(38, 213);
            this.Label12.Name = "Label12";
            this.Label12.Size = new System.Drawing.Size(107, 19);
            this.Label12.TabIndex = 146;
            this.Label12.Text = "City, State, Zip";
            // 
            // Address2Editor
            // 
            this.Address2Editor.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.Address2Editor.Location = new System.Drawing.Point(151, 177);
            this.Address2Editor.MaxLength = 35;
            this.Address2Editor.Name = "Address2Editor";
            this.Address2Editor.Size = new System.Drawing.Size(375, 26);
            this.Address2Editor.TabIndex = 7;
            this.Address2Editor.Tag = "Address2";
            // 
            // Label11
            // 
            appearance16.TextHAlignAsString = "Right";
            this.Label11.Appearance = appearance16;
            this.Label11.AutoSize = true;
            this.Label11.Location = new System.Drawing.Point(70, 181);
            this.Label11.Name = "Label11";
            this.Label11.Size = new System.Drawing.Size(75, 19);
            this.Label11.TabIndex = 145;
            this.Label11.Text = "Address 2";
            // 
            // AddressEditor
            // 
            this.AddressEditor.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.AddressEditor.Location = new System.Drawing.Point(151, 145);
            this.AddressEditor.MaxLength = 50;
            this.AddressEditor.Name = "AddressEditor";
            this.AddressEditor.Size = new System.Drawing.Size(375, 26);
            this.AddressEditor.TabIndex = 6;
            this.AddressEditor.Tag = "Address";
            // 
            // Label6
            // 
            appearance17.TextHAlignAsString = "Right";
            this.Label6.Appearance = appearance17;
            this.Label6.AutoSize = true;
            this.Label6.Location = new System.Drawing.Point(37, 149);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(108, 19);
            this.Label6.TabIndex = 144;
            this.Label6.Text = "Street Address";
            // 
            // EmailEditor
            // 
            appearance18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.EmailEditor.Appearance = appearance18;
            this.EmailEditor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.EmailEditor.Location = new System.Drawing.Point(151, 334);
            this.EmailEditor.MaxLength = 50;
            this.EmailEditor.Name = "EmailEditor";
            this.EmailEditor.Size = new System.Drawing.Size(375, 26);
            this.EmailEditor.StyleSetName = "Mandatory";
            this.EmailEditor.TabIndex = 15;
            this.EmailEditor.Tag = "Email";
            // 
            // UltraLabel4
            // 
            appearance19.TextHAlignAsString = "Right";
            this.UltraLabel4.Appearance = appearance19;
            this.UltraLabel4.AutoSize = true;
            this.UltraLabel4.Location = new System.Drawing.Point(101, 338);
            this.UltraLabel4.Name = "UltraLabel4";
            this.UltraLabel4.Size = new System.Drawing.Size(44, 19);
            this.UltraLabel4.TabIndex = 151;
            this.UltraLabel4.Text = "Email";
            // 
            // NickNameEditor
            // 
            this.NickNameEditor.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.NickNameEditor.Location = new System.Drawing.Point(151, 113);
            this.NickNameEditor.MaxLength = 25;
            this.NickNameEditor.Name = "NickNameEditor";
            this.NickNameEditor.Size = new System.Drawing.Size(175, 26);
            this.NickNameEditor.TabIndex = 5;
            this.NickNameEditor.Tag = "NickName";
            // 
            // UltraLabel10
            // 
            appearance20.TextHAlignAsString = "Right";
            this.UltraLabel10.Appearance = appearance20;
            this.UltraLabel10.AutoSize = true;
            this.UltraLabel10.Location = new System.Drawing.Point(297, 306);
            this.UltraLabel10.Name = "UltraLabel10";
            this.UltraLabel10.Size = new System.Drawing.Size(32, 19);
            this.UltraLabel10.TabIndex = 159;
            this.UltraLabel10.Text = "Ext.";
            // 
            // Label8
            // 
            appearance21.TextHAlignAsString = "Right";
            this.Label8.Appearance = appearance21;
            this.Label8.AutoSize = true;
            this.Label8.Location = new System.Drawing.Point(71, 117);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(74, 19);
            this.Label8.TabIndex = 156;
            this.Label8.Text = "Nickname";
            // 
            // WorkExtEditor
            // 
            this.WorkExtEditor.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.WorkExtEditor.Location = new System.Drawing.Point(335, 302);
            this.WorkExtEditor.MaxLength = 10;
            this.WorkExtEditor.Name = "WorkExtEditor";
            this.WorkExtEditor.Size = new System.Drawing.Size(84, 26);
            this.WorkExtEditor.TabIndex = 14;
            this.WorkExtEditor.Tag = "WorkExt";
            // 
            // Label2
            // 
            appearance22.TextHAlignAsString = "Right";
            this.Label2.Appearance = appearance22;
            this.Label2.AutoSize = true;
            this.Label2.Location = new System.Drawing.Point(18, 85);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(127, 19);
            this.Label2.TabIndex = 132;
            this.Label2.Text = "First, Middle, Last";
            // 
            // WorkPhoneEditor
            // 
            this.WorkPhoneEditor.Font = new System.Drawing.Font("Arial", 11.25F);
            this.WorkPhoneEditor.Location = new System.Drawing.Point(151, 303);
            this.WorkPhoneEditor.MaximumSize = new System.Drawing.Size(120, 26);
            this.WorkPhoneEditor.Name = "WorkPhoneEditor";
            this.WorkPhoneEditor.ReadOnly = false;
            this.WorkPhoneEditor.Size = new System.Drawing.Size(120, 25);
            this.WorkPhoneEditor.TabIndex = 13;
            this.WorkPhoneEditor.Tag = "WorkPhone";
            // 
            // UltraLabel9
            // 
            appearance23.TextHAlignAsString = "Right";
            this.UltraLabel9.Appearance = appearance23;
            this.UltraLabel9.AutoSize = true;
            this.UltraLabel9.Location = new System.Drawing.Point(54, 307);
            this.UltraLabel9.Name = "UltraLabel9";
            this.UltraLabel9.Size = new System.Drawing.Size(91, 19);
            this.UltraLabel9.TabIndex = 158;
            this.UltraLabel9.Text = "Work Phone";
            // 
            // AcctNoEditor
            // 
            appearance24.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.AcctNoEditor.Appearance = appearance24;
            this.AcctNoEditor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.AcctNoEditor.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.AcctNoEditor.Location = new System.Drawing.Point(151, 49);
            this.AcctNoEditor.MaxLength = 10;
            this.AcctNoEditor.Name = "AcctNoEditor";
            this.AcctNoEditor.Size = new System.Drawing.Size(148, 26);
            this.AcctNoEditor.StyleSetName = "Mandatory";
            this.AcctNoEditor.TabIndex = 1;
            this.AcctNoEditor.Tag = "AcctNo";
            // 
            // CityEditor
            // 
            this.CityEditor.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.CityEditor.Location = new System.Drawing.Point(151, 209);
            this.CityEditor.MaxLength = 25;
            this.CityEditor.Name = "CityEditor";
            this.CityEditor.Size = new System.Drawing.Size(207, 26);
            this.CityEditor.TabIndex = 9;
            this.CityEditor.Tag = "City";
            // 
            // Label1
            // 
            appearance25.TextHAlignAsString = "Right";
            this.Label1.Appearance = appearance25;
            this.Label1.AutoSize = true;
            this.Label1.Location = new System.Drawing.Point(71, 53);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(74, 19);
            this.Label1.TabIndex = 128;
            this.Label1.Text = "Account #";
            // 
            // StateEditor
            // 
            this.StateEditor.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.StateEditor.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.StateEditor.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.StateEditor.LimitToList = true;
            this.StateEditor.Location = new System.Drawing.Point(364, 209);
            this.StateEditor.Name = "StateEditor";
            this.StateEditor.Size = new System.Drawing.Size(55, 26);
            this.StateEditor.TabIndex = 10;
            this.StateEditor.Tag = "State";
            // 
            // ZipEditor
            // 
            this.ZipEditor.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ZipEditor.Location = new System.Drawing.Point(425, 209);
            this.ZipEditor.MaxLength = 10;
            this.ZipEditor.Name = "ZipEditor";
            this.ZipEditor.Size = new System.Drawing.Size(101, 26);
            this.ZipEditor.TabIndex = 8;
            this.ZipEditor.Tag = "Zip";
            this.ZipEditor.Leave += new System.EventHandler(this.ZipEditor_Leave);
            // 
            // CancelledButton
            // 
            this.CancelledButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CancelledButton.Location = new System.Drawing.Point(267, 663);
            this.CancelledButton.Name = "CancelledButton";
            this.CancelledButton.Size = new System.Drawing.Size(75, 29);
            this.CancelledButton.TabIndex = 2;
            this.CancelledButton.Text = "Cancel";
            this.CancelledButton.Click += new System.EventHandler(this.MyCancelButton_Click);
            // 
            // CreateButton
            // 
            this.CreateButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CreateButton.Location = new System.Drawing.Point(348, 663);
            this.CreateButton.Name = "CreateButton";
            this.CreateButton.Size = new System.Drawing.Size(135, 29);
            this.CreateButton.TabIndex = 1;
            this.CreateButton.Text = "Create Patient";
            this.CreateButton.Click += new System.EventHandler(this.CreateButton_Click);
            // 
            // ProviderLabel
            // 
            appearance26.TextHAlignAsString = "Right";
            this.ProviderLabel.Appearance = appearance26;
            this.ProviderLabel.Location = new System.Drawing.Point(6, 16);
            this.ProviderLabel.Name = "ProviderLabel";
            this.ProviderLabel.Size = new System.Drawing.Size(78, 19);
            this.ProviderLabel.TabIndex = 161;
            this.ProviderLabel.Text = "Provider";
            // 
            // ultraLabel12
            // 
            appearance27.TextHAlignAsString = "Right";
            this.ultraLabel12.Appearance = appearance27;
            this.ultraLabel12.AutoSize = true;
            this.ultraLabel12.Location = new System.Drawing.Point(244, 16);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(73, 19);
            this.ultraLabel12.TabIndex = 163;
            this.ultraLabel12.Text = "Visit Type";
            // 
            // DayView
            // 
            this.DayView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DayView.AutoAppointmentDialog = false;
            this.DayView.CalendarInfo = this.CalInfo;
            this.DayView.CalendarLook = this.CalLook;
            this.DayView.Location = new System.Drawing.Point(3, 104);
            this.DayView.Name = "DayView";
            this.DayView.Size = new System.Drawing.Size(477, 547);
            this.DayView.TabIndex = 27;
            this.DayView.TimeSlotDescriptorLabelStyle = Infragistics.Win.UltraWinSchedule.TimeSlotDescriptorLabelStyle.HoursAndMinutes;
            this.DayView.TimeSlotInterval = Infragistics.Win.UltraWinSchedule.TimeSlotInterval.FiveMinutes;
            this.DayView.BeforeAppointmentsMoved += new Infragistics.Win.UltraWinSchedule.BeforeAppointmentsMovedEventHandler(this.DayView_BeforeAppointmentsMoved);
            this.DayView.MouseClick += new System.Windows.Forms.MouseEventHandler(this.DayView_MouseClick);
            this.DayView.MouseUp += new System.Windows.Forms.MouseEventHandler(this.DayView_MouseUp);
            // 
            // CalInfo
            // 
            // 
            // 
            // 
            this.CalInfo.DataBindingsForAppointments.BindingContextControl = this;
            // 
            // 
            // 
            this.CalInfo.DataBindingsForOwners.BindingContextControl = this;
            this.CalInfo.FirstDayOfWeek = Infragistics.Win.UltraWinSchedule.FirstDayOfWeek.Sunday;
            this.CalInfo.SelectTypeActivity = Infragistics.Win.UltraWinSchedule.SelectType.None;
            this.CalInfo.SelectTypeDay = Infragistics.Win.UltraWinSchedule.SelectType.None;
            this.CalInfo.BeforeDisplayAppointmentDialog += new Infragistics.Win.UltraWinSchedule.DisplayAppointmentDialogEventHandler(this.CalInfo_BeforeDisplayAppointmentDialog);
            this.CalInfo.AppointmentDataInitialized += new Infragistics.Win.UltraWinSchedule.AppointmentDataInitializedEventHandler(this.CalInfo_AppointmentDataInitialized);
            // 
            // ultraLabel13
            // 
            appearance28.TextHAlignAsString = "Right";
            this.ultraLabel13.Appearance = appearance28;
            this.ultraLabel13.AutoSize = true;
            this.ultraLabel13.Location = new System.Drawing.Point(46, 50);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(38, 19);
            this.ultraLabel13.TabIndex = 166;
            this.ultraLabel13.Text = "Date";
            // 
            // DoctorEditor
            // 
            this.DoctorEditor.DataSource = this.DoctorDataSource;
            ultraGridColumn11.Header.VisiblePosition = 0;
            ultraGridColumn12.Header.VisiblePosition = 1;
            ultraGridColumn13.Header.VisiblePosition = 2;
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13});
            this.DoctorEditor.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.DoctorEditor.DisplayMember = "Code";
            this.DoctorEditor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.DoctorEditor.Location = new System.Drawing.Point(90, 12);
            this.DoctorEditor.Name = "DoctorEditor";
            this.DoctorEditor.Size = new System.Drawing.Size(148, 27);
            this.DoctorEditor.TabIndex = 24;
            this.DoctorEditor.Tag = "DoctorCode";
            this.DoctorEditor.ValueMember = "Code";
            this.DoctorEditor.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.DoctorEditor_InitializeLayout);
            // 
            // DoctorDataSource
            // 
            ultraDataColumn7.DataType = typeof(int);
            this.DoctorDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn7,
            ultraDataColumn8,
            ultraDataColumn9});
            // 
            // VisitCodeEditor
            // 
            this.VisitCodeEditor.DataSource = this.VisitCodeDataSource;
            ultraGridColumn14.Header.VisiblePosition = 0;
            ultraGridColumn15.Header.VisiblePosition = 1;
            ultraGridColumn16.Header.VisiblePosition = 2;
            ultraGridColumn17.Header.VisiblePosition = 3;
            ultraGridBand5.Columns.AddRange(new object[] {
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17});
            this.VisitCodeEditor.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            this.VisitCodeEditor.DisplayMember = "Code";
            this.VisitCodeEditor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.VisitCodeEditor.Location = new System.Drawing.Point(323, 12);
            this.VisitCodeEditor.Name = "VisitCodeEditor";
            this.VisitCodeEditor.Size = new System.Drawing.Size(163, 27);
            this.VisitCodeEditor.TabIndex = 25;
            this.VisitCodeEditor.Tag = "VisitCode";
            this.VisitCodeEditor.ValueMember = "Code";
            this.VisitCodeEditor.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.VisitCodeEditor_InitializeLayout);
            this.VisitCodeEditor.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.VisitCodeEditor_InitializeRow);
            // 
            // VisitCodeDataSource
            // 
            ultraDataColumn10.DataType = typeof(int);
            ultraDataColumn13.DataType = typeof(int);
            this.VisitCodeDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn10,
            ultraDataColumn11,
            ultraDataColumn12,
            ultraDataColumn13});
            // 
            // ApptLabel
            // 
            this.ApptLabel.AutoSize = true;
            this.ApptLabel.Location = new System.Drawing.Point(63, 79);
            this.ApptLabel.Name = "ApptLabel";
            this.ApptLabel.Size = new System.Drawing.Size(254, 19);
            this.ApptLabel.TabIndex = 176;
            this.ApptLabel.Text = "Appointment will be scheduled for ...";
            this.ApptLabel.Visible = false;
            // 
            // SchedPanel
            // 
            this.SchedPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left))));
            this.SchedPanel.Controls.Add(this.RoomLabel);
            this.SchedPanel.Controls.Add(this.RoomEditor);
            this.SchedPanel.Controls.Add(this.ProviderLabel);
            this.SchedPanel.Controls.Add(this.ultraLabel12);
            this.SchedPanel.Controls.Add(this.ApptLabel);
            this.SchedPanel.Controls.Add(this.DayView);
            this.SchedPanel.Controls.Add(this.VisitCodeEditor);
            this.SchedPanel.Controls.Add(this.ultraLabel13);
            this.SchedPanel.Controls.Add(this.DoctorEditor);
            this.SchedPanel.Controls.Add(this.ApptDateEditor);
            this.SchedPanel.Location = new System.Drawing.Point(3, 3);
            this.SchedPanel.Name = "SchedPanel";
            this.SchedPanel.Size = new System.Drawing.Size(490, 654);
            this.SchedPanel.TabIndex = 177;
            // 
            // RoomLabel
            // 
            appearance29.TextHAlignAsString = "Right";
            this.RoomLabel.Appearance = appearance29;
            this.RoomLabel.AutoSize = true;
            this.RoomLabel.Location = new System.Drawing.Point(270, 49);
            this.RoomLabel.Name = "RoomLabel";
            this.RoomLabel.Size = new System.Drawing.Size(47, 19);
            this.RoomLabel.TabIndex = 178;
            this.RoomLabel.Text = "Room";
            // 
            // RoomEditor
            // 
            this.RoomEditor.DataSource = this.RoomDataSource;
            ultraGridColumn18.Header.VisiblePosition = 0;
            ultraGridColumn19.Header.VisiblePosition = 1;
            ultraGridColumn20.Header.VisiblePosition = 2;
            ultraGridBand6.Columns.AddRange(new object[] {
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20});
            this.RoomEditor.DisplayLayout.BandsSerializer.Add(ultraGridBand6);
            this.RoomEditor.DisplayMember = "Code";
            this.RoomEditor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.RoomEditor.Location = new System.Drawing.Point(323, 45);
            this.RoomEditor.Name = "RoomEditor";
            this.RoomEditor.Size = new System.Drawing.Size(163, 27);
            this.RoomEditor.TabIndex = 177;
            this.RoomEditor.Tag = "VisitCode";
            this.RoomEditor.ValueMember = "Code";
            this.RoomEditor.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.RoomEditor_InitializeLayout);
            // 
            // RoomDataSource
            // 
            ultraDataColumn14.DataType = typeof(int);
            this.RoomDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn14,
            ultraDataColumn15,
            ultraDataColumn16});
            // 
            // ApptDateEditor
            // 
            this.ApptDateEditor.AutoSize = true;
            this.ApptDateEditor.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ApptDateEditor.DateFrom = new System.DateTime?(new System.DateTime(2025, 2, 6, 0, 0, 0, 0));
            this.ApptDateEditor.DateNullable = true;
            this.ApptDateEditor.DateSingleValue = CydeVo.DateSingleValue.Tomorrow;
            this.ApptDateEditor.DropDownVisible = true;
            this.ApptDateEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ApptDateEditor.Location = new System.Drawing.Point(90, 46);
            this.ApptDateEditor.Margin = new System.Windows.Forms.Padding(4);
            this.ApptDateEditor.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
            this.ApptDateEditor.Name = "ApptDateEditor";
            this.ApptDateEditor.RangeEditorVisible = false;
            this.ApptDateEditor.Size = new System.Drawing.Size(107, 26);
            this.ApptDateEditor.StyleSetName = "";
            this.ApptDateEditor.TabIndex = 26;
            this.ApptDateEditor.Tag = "";
            this.ApptDateEditor.DateChanged += new System.EventHandler(this.ApptDateEditor_DateChanged);
            // 
            // TabMain
            // 
            this.TabMain.CloseButtonLocation = Infragistics.Win.UltraWinTabs.TabCloseButtonLocation.Tab;
            this.TabMain.Controls.Add(this.ultraTabSharedControlsPage1);
            this.TabMain.Controls.Add(this.ultraTabPageControl1);
            this.TabMain.Dock = System.Windows.Forms.DockStyle.Left;
            this.TabMain.Location = new System.Drawing.Point(0, 25);
            this.TabMain.Name = "TabMain";
            this.TabMain.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.TabMain.Size = new System.Drawing.Size(545, 707);
            this.TabMain.TabCloseButtonVisibility = Infragistics.Win.UltraWinTabs.TabCloseButtonVisibility.WhenSelectedOrHotTracked;
            this.TabMain.TabIndex = 0;
            ultraTab1.Key = "info";
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "Patient Info";
            this.TabMain.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1});
            this.TabMain.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.TabMain.TabClosing += new Infragistics.Win.UltraWinTabControl.TabClosingEventHandler(this.TabMain_TabClosing);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(541, 678);
            // 
            // RightPanel
            // 
            this.RightPanel.Controls.Add(this.SchedPanel);
            this.RightPanel.Controls.Add(this.CreateButton);
            this.RightPanel.Controls.Add(this.CancelledButton);
            this.RightPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RightPanel.Location = new System.Drawing.Point(545, 25);
            this.RightPanel.Name = "RightPanel";
            this.RightPanel.Size = new System.Drawing.Size(514, 707);
            this.RightPanel.TabIndex = 179;
            // 
            // ToolPanel
            // 
            this.ToolPanel.AutoSize = true;
            this.ToolPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            // 
            // ToolPanel.ClientArea
            // 
            this.ToolPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Left);
            this.ToolPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Right);
            this.ToolPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Bottom);
            this.ToolPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Top);
            this.ToolPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ToolPanel.Location = new System.Drawing.Point(0, 0);
            this.ToolPanel.Name = "ToolPanel";
            this.ToolPanel.Size = new System.Drawing.Size(1059, 25);
            this.ToolPanel.TabIndex = 180;
            // 
            // _ClientArea_Toolbars_Dock_Area_Left
            // 
            this._ClientArea_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._ClientArea_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._ClientArea_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 25);
            this._ClientArea_Toolbars_Dock_Area_Left.Name = "_ClientArea_Toolbars_Dock_Area_Left";
            this._ClientArea_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 0);
            this._ClientArea_Toolbars_Dock_Area_Left.ToolbarsManager = this.Tbm;
            // 
            // Tbm
            // 
            this.Tbm.DesignerFlags = 1;
            this.Tbm.DockWithinContainer = this.ToolPanel.ClientArea;
            this.Tbm.ShowFullMenusDelay = 500;
            tbrMain.DockedColumn = 0;
            tbrMain.DockedRow = 0;
            tbrMain.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            ins1});
            tbrMain.Text = "tbrMain";
            this.Tbm.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            tbrMain});
            this.Tbm.ToolbarSettings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            ins.SharedPropsInternal.Caption = "Add Insurance";
            this.Tbm.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            ins});
            this.Tbm.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.Tbm_ToolClick);
            // 
            // _ClientArea_Toolbars_Dock_Area_Right
            // 
            this._ClientArea_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._ClientArea_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ClientArea_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(1059, 25);
            this._ClientArea_Toolbars_Dock_Area_Right.Name = "_ClientArea_Toolbars_Dock_Area_Right";
            this._ClientArea_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 0);
            this._ClientArea_Toolbars_Dock_Area_Right.ToolbarsManager = this.Tbm;
            // 
            // _ClientArea_Toolbars_Dock_Area_Bottom
            // 
            this._ClientArea_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._ClientArea_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._ClientArea_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 25);
            this._ClientArea_Toolbars_Dock_Area_Bottom.Name = "_ClientArea_Toolbars_Dock_Area_Bottom";
            this._ClientArea_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(1059, 0);
            this._ClientArea_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.Tbm;
            // 
            // _ClientArea_Toolbars_Dock_Area_Top
            // 
            this._ClientArea_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._ClientArea_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._ClientArea_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._ClientArea_Toolbars_Dock_Area_Top.Name = "_ClientArea_Toolbars_Dock_Area_Top";
            this._ClientArea_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(1059, 25);
            this._ClientArea_Toolbars_Dock_Area_Top.ToolbarsManager = this.Tbm;
            // 
            // Ttm
            // 
            this.Ttm.ContainingControl = this;
            // 
            // NewPatientView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.RightPanel);
            this.Controls.Add(this.TabMain);
            this.Controls.Add(this.ToolPanel);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "NewPatientView";
            this.Size = new System.Drawing.Size(1059, 732);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.InfoPanel.ResumeLayout(false);
            this.InfoPanelBottom.ResumeLayout(false);
            this.InfoPanelBottom.PerformLayout();
            this.ChecklistPanel.ResumeLayout(false);
            this.ChecklistPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChecklistEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PatientPortalEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NoteEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaritalStatEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaritalStatDataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmployStatEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmployStatDataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GenderEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReferralSourceEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReferringPatientEditor)).EndInit();
            this.EmailRefusedPanel.ResumeLayout(false);
            this.EmailRefusedPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EmailRefusedEditor)).EndInit();
            this.InfoPanelTop.ResumeLayout(false);
            this.InfoPanelTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LastNameEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MIEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CaseTypeEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CaseTypeDataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FirstNameEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Address2Editor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddressEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmailEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NickNameEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WorkExtEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AcctNoEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CityEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StateEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZipEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DayView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DoctorEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DoctorDataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VisitCodeEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VisitCodeDataSource)).EndInit();
            this.SchedPanel.ResumeLayout(false);
            this.SchedPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RoomEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RoomDataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TabMain)).EndInit();
            this.TabMain.ResumeLayout(false);
            this.RightPanel.ResumeLayout(false);
            this.ToolPanel.ClientArea.ResumeLayout(false);
            this.ToolPanel.ResumeLayout(false);
            this.ToolPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Tbm)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Common.PopupMenu PopupMenu;
        private Infragistics.Win.Misc.UltraButton CancelledButton;
        private Infragistics.Win.Misc.UltraLabel UltraLabel10;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor WorkExtEditor;
        private Common.PhoneEditor WorkPhoneEditor;
        private Infragistics.Win.Misc.UltraButton CreateButton;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor CityEditor;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor StateEditor;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ZipEditor;
        private Infragistics.Win.Misc.UltraLabel UltraLabel7;
        private Common.SearchBox ReferringPatientEditor;
        private Infragistics.Win.Misc.UltraLabel UltraLabel5;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor EmailRefusedEditor;
        private Common.SearchBox ReferralSourceEditor;
        private Infragistics.Win.Misc.UltraLabel UltraLabel6;
        private Infragistics.Win.Misc.UltraLabel Label1;
        private Infragistics.Win.Misc.UltraLabel ReferPatLabel;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor AcctNoEditor;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor NoteEditor;
        private Infragistics.Win.Misc.UltraLabel UltraLabel3;
        private Infragistics.Win.Misc.UltraLabel UltraLabel9;
        private Infragistics.Win.Misc.UltraLabel Label2;
        private Infragistics.Win.Misc.UltraLabel Label8;
        private Infragistics.Win.Misc.UltraLabel UltraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor NickNameEditor;
        private Infragistics.Win.Misc.UltraLabel Label23;
        private Infragistics.Win.Misc.UltraLabel UltraLabel4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor EmailEditor;
        private Infragistics.Win.Misc.UltraLabel UltraLabel1;
        private Infragistics.Win.Misc.UltraLabel Label6;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor AddressEditor;
        private Infragistics.Win.Misc.UltraLabel Label11;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor Address2Editor;
        private Infragistics.Win.Misc.UltraLabel Label12;
        private Infragistics.Win.Misc.UltraLabel Label5;
        private Common.PhoneEditor HomePhoneEditor;
        private Infragistics.Win.Misc.UltraLabel UltraLabel8;
        private Common.PhoneEditor MobilePhoneEditor;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor FirstNameEditor;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor MIEditor;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor LastNameEditor;
        private Infragistics.Win.Misc.UltraLabel ProviderLabel;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private Infragistics.Win.UltraWinSchedule.UltraDayView DayView;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarLook CalLook;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarInfo CalInfo;
        private Common.DateSingle ApptDateEditor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private Common.DateSingle DobEditor;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor GenderEditor;
        private Infragistics.Win.UltraWinGrid.UltraCombo VisitCodeEditor;
        private Infragistics.Win.UltraWinGrid.UltraCombo DoctorEditor;
        private Infragistics.Win.UltraWinGrid.UltraCombo MaritalStatEditor;
        private Infragistics.Win.UltraWinGrid.UltraCombo EmployStatEditor;
        private Infragistics.Win.UltraWinGrid.UltraCombo CaseTypeEditor;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource CaseTypeDataSource;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource DoctorDataSource;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource VisitCodeDataSource;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource MaritalStatDataSource;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource EmployStatDataSource;
        private Infragistics.Win.Misc.UltraLabel ApptLabel;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor PatientPortalEditor;
        private System.Windows.Forms.Panel InfoPanel;
        private System.Windows.Forms.Panel InfoPanelBottom;
        private System.Windows.Forms.Panel EmailRefusedPanel;
        private System.Windows.Forms.Panel InfoPanelTop;
        private System.Windows.Forms.Panel SchedPanel;
        private Infragistics.Win.Misc.UltraButton Cancelled2Button;
        private Infragistics.Win.Misc.UltraButton Create2Button;
        private Infragistics.Win.Misc.UltraLabel RoomLabel;
        private Infragistics.Win.UltraWinGrid.UltraCombo RoomEditor;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource RoomDataSource;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl TabMain;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.Misc.UltraPanel ToolPanel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager Tbm;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Top;
        private System.Windows.Forms.Panel RightPanel;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager Ttm;
        private System.Windows.Forms.Panel ChecklistPanel;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ChecklistEditor;
    }
}
