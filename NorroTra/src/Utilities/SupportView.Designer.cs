namespace NorroTra.Modules.Utilities
{
    partial class SupportView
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
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("tbrMain");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("submit");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("exit");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("submit");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("exit");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            this.UltraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.CalledEditor = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.UltraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.EmpDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.UltraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.SubmitButton = new Infragistics.Win.Misc.UltraButton();
            this.DetailEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.Phone2Editor = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.UltraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.SubjectEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.EmpEditor = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.EmpLabel = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.EmployeeEditor = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ToolPanel = new Infragistics.Win.Misc.UltraPanel();
            this._ClientArea_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.TbmMain = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._ClientArea_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ClientArea_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ClientArea_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.Phone1Editor = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.AccountEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.EmailEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ((System.ComponentModel.ISupportInitialize)(this.CalledEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmpDataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DetailEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SubjectEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmpEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmployeeEditor)).BeginInit();
            this.ToolPanel.ClientArea.SuspendLayout();
            this.ToolPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TbmMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmailEditor)).BeginInit();
            this.SuspendLayout();
            // 
            // UltraLabel6
            // 
            this.UltraLabel6.AutoSize = true;
            this.UltraLabel6.Location = new System.Drawing.Point(45, 180);
            this.UltraLabel6.Name = "UltraLabel6";
            this.UltraLabel6.Size = new System.Drawing.Size(356, 19);
            this.UltraLabel6.TabIndex = 114;
            this.UltraLabel6.Text = "Have you already called or emailed with this issue?";
            // 
            // CalledEditor
            // 
            this.CalledEditor.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.CalledEditor.ItemOrigin = new System.Drawing.Point(4, 4);
            valueListItem1.DataValue = true;
            valueListItem1.DisplayText = "Yes";
            valueListItem2.DataValue = false;
            valueListItem2.DisplayText = "No";
            this.CalledEditor.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.CalledEditor.ItemSpacingHorizontal = 4;
            this.CalledEditor.Location = new System.Drawing.Point(524, 177);
            this.CalledEditor.Name = "CalledEditor";
            this.CalledEditor.Size = new System.Drawing.Size(121, 24);
            this.CalledEditor.TabIndex = 102;
            this.CalledEditor.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            // 
            // UltraLabel7
            // 
            this.UltraLabel7.AutoSize = true;
            this.UltraLabel7.Location = new System.Drawing.Point(45, 214);
            this.UltraLabel7.Name = "UltraLabel7";
            this.UltraLabel7.Size = new System.Drawing.Size(473, 19);
            this.UltraLabel7.TabIndex = 115;
            this.UltraLabel7.Text = "Are you already working with a support representative on this issue?";
            // 
            // EmpDataSource
            // 
            ultraDataColumn1.DataType = typeof(int);
            this.EmpDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2});
            // 
            // UltraLabel10
            // 
            appearance1.TextHAlignAsString = "Right";
            this.UltraLabel10.Appearance = appearance1;
            this.UltraLabel10.AutoSize = true;
            this.UltraLabel10.Location = new System.Drawing.Point(85, 289);
            this.UltraLabel10.Name = "UltraLabel10";
            this.UltraLabel10.Size = new System.Drawing.Size(57, 19);
            this.UltraLabel10.TabIndex = 117;
            this.UltraLabel10.Text = "Subject";
            // 
            // SubmitButton
            // 
            this.SubmitButton.Location = new System.Drawing.Point(705, 601);
            this.SubmitButton.Name = "SubmitButton";
            this.SubmitButton.Size = new System.Drawing.Size(75, 29);
            this.SubmitButton.TabIndex = 107;
            this.SubmitButton.Text = "&Submit";
            this.SubmitButton.Click += new System.EventHandler(this.SubmitButton_Click);
            // 
            // DetailEditor
            // 
            this.DetailEditor.Location = new System.Drawing.Point(160, 317);
            this.DetailEditor.MaxLength = 3000;
            this.DetailEditor.Multiline = true;
            this.DetailEditor.Name = "DetailEditor";
            this.DetailEditor.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
            this.DetailEditor.Size = new System.Drawing.Size(620, 261);
            this.DetailEditor.TabIndex = 106;
            this.DetailEditor.Tag = "";
            // 
            // Phone2Editor
            // 
            this.Phone2Editor.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.String;
            this.Phone2Editor.InputMask = "(###)###-####";
            this.Phone2Editor.Location = new System.Drawing.Point(456, 118);
            this.Phone2Editor.Name = "Phone2Editor";
            this.Phone2Editor.NonAutoSizeHeight = 20;
            this.Phone2Editor.Size = new System.Drawing.Size(138, 25);
            this.Phone2Editor.TabIndex = 101;
            this.Phone2Editor.Tag = "HomePhone";
            this.Phone2Editor.Text = "()-";
            // 
            // UltraLabel11
            // 
            appearance2.TextHAlignAsString = "Right";
            this.UltraLabel11.Appearance = appearance2;
            this.UltraLabel11.AutoSize = true;
            this.UltraLabel11.Location = new System.Drawing.Point(-2, 320);
            this.UltraLabel11.Name = "UltraLabel11";
            this.UltraLabel11.Size = new System.Drawing.Size(144, 19);
            this.UltraLabel11.TabIndex = 118;
            this.UltraLabel11.Text = "Detailed Description";
            // 
            // SubjectEditor
            // 
            this.SubjectEditor.Location = new System.Drawing.Point(160, 285);
            this.SubjectEditor.MaxLength = 50;
            this.SubjectEditor.Name = "SubjectEditor";
            this.SubjectEditor.Size = new System.Drawing.Size(620, 26);
            this.SubjectEditor.TabIndex = 105;
            this.SubjectEditor.Tag = "";
            // 
            // EmpEditor
            // 
            this.EmpEditor.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.EmpEditor.ItemOrigin = new System.Drawing.Point(4, 4);
            valueListItem3.DataValue = true;
            valueListItem3.DisplayText = "Yes";
            valueListItem4.DataValue = false;
            valueListItem4.DisplayText = "No";
            this.EmpEditor.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem3,
            valueListItem4});
            this.EmpEditor.ItemSpacingHorizontal = 4;
            this.EmpEditor.Location = new System.Drawing.Point(524, 210);
            this.EmpEditor.Name = "EmpEditor";
            this.EmpEditor.Size = new System.Drawing.Size(121, 24);
            this.EmpEditor.TabIndex = 103;
            this.EmpEditor.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.EmpEditor.ValueChanged += new System.EventHandler(this.EmpEditor_ValueChanged);
            // 
            // EmpLabel
            // 
            appearance3.TextHAlignAsString = "Right";
            this.EmpLabel.Appearance = appearance3;
            this.EmpLabel.AutoSize = true;
            this.EmpLabel.Enabled = false;
            this.EmpLabel.Location = new System.Drawing.Point(255, 247);
            this.EmpLabel.Name = "EmpLabel";
            this.EmpLabel.Size = new System.Drawing.Size(142, 19);
            this.EmpLabel.TabIndex = 116;
            this.EmpLabel.Text = "Please specify who:";
            // 
            // UltraLabel5
            // 
            this.UltraLabel5.AutoSize = true;
            this.UltraLabel5.Location = new System.Drawing.Point(325, 122);
            this.UltraLabel5.Name = "UltraLabel5";
            this.UltraLabel5.Size = new System.Drawing.Size(125, 19);
            this.UltraLabel5.TabIndex = 113;
            this.UltraLabel5.Text = "Optional Phone #";
            // 
            // EmployeeEditor
            // 
            this.EmployeeEditor.DataSource = this.EmpDataSource;
            this.EmployeeEditor.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridBand1.ColHeadersVisible = false;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2});
            this.EmployeeEditor.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.EmployeeEditor.DisplayMember = "Description";
            this.EmployeeEditor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.EmployeeEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EmployeeEditor.Location = new System.Drawing.Point(405, 243);
            this.EmployeeEditor.Name = "EmployeeEditor";
            this.EmployeeEditor.Size = new System.Drawing.Size(212, 27);
            this.EmployeeEditor.TabIndex = 104;
            this.EmployeeEditor.ValueMember = "ID";
            // 
            // ToolPanel
            // 
            this.ToolPanel.AutoSize = true;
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
            this.ToolPanel.Size = new System.Drawing.Size(791, 25);
            this.ToolPanel.TabIndex = 99;
            // 
            // _ClientArea_Toolbars_Dock_Area_Left
            // 
            this._ClientArea_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ClientArea_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._ClientArea_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 25);
            this._ClientArea_Toolbars_Dock_Area_Left.Name = "_ClientArea_Toolbars_Dock_Area_Left";
            this._ClientArea_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 0);
            this._ClientArea_Toolbars_Dock_Area_Left.ToolbarsManager = this.TbmMain;
            // 
            // TbmMain
            // 
            appearance4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.TbmMain.Appearance = appearance4;
            this.TbmMain.DesignerFlags = 1;
            this.TbmMain.DockWithinContainer = this.ToolPanel.ClientArea;
            this.TbmMain.LockToolbars = true;
            this.TbmMain.MdiMergeable = false;
            this.TbmMain.ShowFullMenusDelay = 500;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool2});
            ultraToolbar1.Text = "tbrMain";
            this.TbmMain.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
            this.TbmMain.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            this.TbmMain.ToolbarSettings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool3.SharedPropsInternal.Caption = "&Submit";
            buttonTool4.SharedPropsInternal.Caption = "&Cancel";
            this.TbmMain.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool3,
            buttonTool4});
            this.TbmMain.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.TbmMain_ToolClick);
            // 
            // _ClientArea_Toolbars_Dock_Area_Right
            // 
            this._ClientArea_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ClientArea_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ClientArea_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(791, 25);
            this._ClientArea_Toolbars_Dock_Area_Right.Name = "_ClientArea_Toolbars_Dock_Area_Right";
            this._ClientArea_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 0);
            this._ClientArea_Toolbars_Dock_Area_Right.ToolbarsManager = this.TbmMain;
            // 
            // _ClientArea_Toolbars_Dock_Area_Bottom
            // 
            this._ClientArea_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ClientArea_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._ClientArea_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 25);
            this._ClientArea_Toolbars_Dock_Area_Bottom.Name = "_ClientArea_Toolbars_Dock_Area_Bottom";
            this._ClientArea_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(791, 0);
            this._ClientArea_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.TbmMain;
            // 
            // _ClientArea_Toolbars_Dock_Area_Top
            // 
            this._ClientArea_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ClientArea_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._ClientArea_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._ClientArea_Toolbars_Dock_Area_Top.Name = "_ClientArea_Toolbars_Dock_Area_Top";
            this._ClientArea_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(791, 25);
            this._ClientArea_Toolbars_Dock_Area_Top.ToolbarsManager = this.TbmMain;
            // 
            // Phone1Editor
            // 
            this.Phone1Editor.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.String;
            this.Phone1Editor.InputMask = "(###)###-####";
            this.Phone1Editor.Location = new System.Drawing.Point(170, 118);
            this.Phone1Editor.Name = "Phone1Editor";
            this.Phone1Editor.NonAutoSizeHeight = 20;
            this.Phone1Editor.Size = new System.Drawing.Size(149, 25);
            this.Phone1Editor.TabIndex = 100;
            this.Phone1Editor.Tag = "HomePhone";
            this.Phone1Editor.Text = "()-";
            // 
            // AccountEditor
            // 
            this.AccountEditor.Location = new System.Drawing.Point(170, 54);
            this.AccountEditor.MaxLength = 100;
            this.AccountEditor.Name = "AccountEditor";
            this.AccountEditor.Size = new System.Drawing.Size(424, 26);
            this.AccountEditor.TabIndex = 97;
            this.AccountEditor.Tag = "Address";
            // 
            // UltraLabel2
            // 
            appearance5.TextHAlignAsString = "Right";
            this.UltraLabel2.Appearance = appearance5;
            this.UltraLabel2.AutoSize = true;
            this.UltraLabel2.Location = new System.Drawing.Point(45, 58);
            this.UltraLabel2.Name = "UltraLabel2";
            this.UltraLabel2.Size = new System.Drawing.Size(107, 19);
            this.UltraLabel2.TabIndex = 110;
            this.UltraLabel2.Text = "Account Name";
            // 
            // UltraLabel4
            // 
            appearance6.TextHAlignAsString = "Right";
            this.UltraLabel4.Appearance = appearance6;
            this.UltraLabel4.AutoSize = true;
            this.UltraLabel4.Location = new System.Drawing.Point(89, 121);
            this.UltraLabel4.Name = "UltraLabel4";
            this.UltraLabel4.Size = new System.Drawing.Size(63, 19);
            this.UltraLabel4.TabIndex = 112;
            this.UltraLabel4.Text = "Phone #";
            // 
            // UltraLabel3
            // 
            appearance7.TextHAlignAsString = "Right";
            this.UltraLabel3.Appearance = appearance7;
            this.UltraLabel3.AutoSize = true;
            this.UltraLabel3.Location = new System.Drawing.Point(108, 90);
            this.UltraLabel3.Name = "UltraLabel3";
            this.UltraLabel3.Size = new System.Drawing.Size(44, 19);
            this.UltraLabel3.TabIndex = 111;
            this.UltraLabel3.Text = "Email";
            // 
            // EmailEditor
            // 
            this.EmailEditor.Location = new System.Drawing.Point(170, 86);
            this.EmailEditor.MaxLength = 50;
            this.EmailEditor.Name = "EmailEditor";
            this.EmailEditor.Size = new System.Drawing.Size(424, 26);
            this.EmailEditor.TabIndex = 98;
            this.EmailEditor.Tag = "";
            // 
            // SupportView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.UltraLabel6);
            this.Controls.Add(this.CalledEditor);
            this.Controls.Add(this.UltraLabel7);
            this.Controls.Add(this.UltraLabel10);
            this.Controls.Add(this.SubmitButton);
            this.Controls.Add(this.DetailEditor);
            this.Controls.Add(this.Phone2Editor);
            this.Controls.Add(this.UltraLabel11);
            this.Controls.Add(this.SubjectEditor);
            this.Controls.Add(this.EmpEditor);
            this.Controls.Add(this.EmpLabel);
            this.Controls.Add(this.UltraLabel5);
            this.Controls.Add(this.EmployeeEditor);
            this.Controls.Add(this.ToolPanel);
            this.Controls.Add(this.Phone1Editor);
            this.Controls.Add(this.AccountEditor);
            this.Controls.Add(this.UltraLabel2);
            this.Controls.Add(this.UltraLabel4);
            this.Controls.Add(this.UltraLabel3);
            this.Controls.Add(this.EmailEditor);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "SupportView";
            this.Size = new System.Drawing.Size(791, 645);
            ((System.ComponentModel.ISupportInitialize)(this.CalledEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmpDataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DetailEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SubjectEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmpEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmployeeEditor)).EndInit();
            this.ToolPanel.ClientArea.ResumeLayout(false);
            this.ToolPanel.ResumeLayout(false);
            this.ToolPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TbmMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmailEditor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal Infragistics.Win.Misc.UltraLabel UltraLabel6;
        internal Infragistics.Win.UltraWinEditors.UltraOptionSet CalledEditor;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel7;
        internal Infragistics.Win.UltraWinDataSource.UltraDataSource EmpDataSource;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel10;
        internal Infragistics.Win.Misc.UltraButton SubmitButton;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor DetailEditor;
        internal Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit Phone2Editor;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel11;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor SubjectEditor;
        internal Infragistics.Win.UltraWinEditors.UltraOptionSet EmpEditor;
        internal Infragistics.Win.Misc.UltraLabel EmpLabel;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel5;
        internal Infragistics.Win.UltraWinGrid.UltraCombo EmployeeEditor;
        internal Infragistics.Win.Misc.UltraPanel ToolPanel;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Left;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsManager TbmMain;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Right;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Bottom;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Top;
        internal Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit Phone1Editor;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor AccountEditor;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel2;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel4;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel3;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor EmailEditor;
    }
}
