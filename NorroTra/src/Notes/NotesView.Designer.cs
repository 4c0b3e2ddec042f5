namespace NorroTra.Modules.Notes
{
	partial class NotesView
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
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Value");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Ordinal");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsHtml");
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Value");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Ordinal");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("IsHtml");
			Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("tbrMain");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("add");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("moveup");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("movedown");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("edit");
			Infragistics.Win.UltraWinToolbars.LabelTool labelTool1 = new Infragistics.Win.UltraWinToolbars.LabelTool("filler");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("expand");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("add");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("expand");
			Infragistics.Win.UltraWinToolbars.LabelTool labelTool2 = new Infragistics.Win.UltraWinToolbars.LabelTool("filler");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("edit");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("moveup");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("movedown");
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			this.ValueEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.SpellChecker = new Infragistics.Win.UltraWinSpellChecker.UltraSpellChecker(this.components);
			this.SaveButton = new Infragistics.Win.Misc.UltraButton();
			this.MainPanel = new Infragistics.Win.Misc.UltraPanel();
			this.NotesPanel = new System.Windows.Forms.Panel();
			this.ValuePanel = new System.Windows.Forms.Panel();
			this.GridPanel = new Infragistics.Win.Misc.UltraPanel();
			this.ListGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.GridDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
			this._ClientArea_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.TbmList = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
			this._ClientArea_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._ClientArea_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._ClientArea_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.NavPanel = new System.Windows.Forms.Panel();
			this.AiEditor = new NorroTra.Modules.Common.RecordAudioView();
			this.SpellCheckButton = new Infragistics.Win.Misc.UltraButton();
			this.CancelButton = new Infragistics.Win.Misc.UltraButton();
			this.ClearButton = new Infragistics.Win.Misc.UltraButton();
			this.PromptPanel = new System.Windows.Forms.Panel();
			this.PromptLabel = new Infragistics.Win.Misc.UltraLabel();
			this.PeekPopup = new Infragistics.Win.Misc.UltraPeekPopup(this.components);
			((System.ComponentModel.ISupportInitialize)(this.ValueEditor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.SpellChecker)).BeginInit();
			this.MainPanel.ClientArea.SuspendLayout();
			this.MainPanel.SuspendLayout();
			this.NotesPanel.SuspendLayout();
			this.ValuePanel.SuspendLayout();
			this.GridPanel.ClientArea.SuspendLayout();
			this.GridPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ListGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.GridDataSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TbmList)).BeginInit();
			this.NavPanel.SuspendLayout();
			this.PromptPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.PeekPopup)).BeginInit();
			this.SuspendLayout();
			// 
			// ValueEditor
			// 
			this.ValueEditor.AlwaysInEditMode = true;
			appearance1.BorderColor = System.Drawing.Color.Silver;
			this.ValueEditor.Appearance = appearance1;
			this.ValueEditor.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ValueEditor.Location = new System.Drawing.Point(0, 0);
			this.ValueEditor.Multiline = true;
			this.ValueEditor.Name = "ValueEditor";
			this.ValueEditor.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
			this.ValueEditor.ShowOverflowIndicator = true;
			this.ValueEditor.Size = new System.Drawing.Size(581, 365);
			this.ValueEditor.StyleSetName = "Normal";
			this.ValueEditor.TabIndex = 0;
			this.ValueEditor.Leave += new System.EventHandler(this.ValueBox_Leave);
			// 
			// SpellChecker
			// 
			this.SpellChecker.ContainingControl = this;
			this.SpellChecker.ShowDialogsModal = false;
			this.SpellChecker.WordCorrected += new Infragistics.Win.UltraWinSpellChecker.WordCorrectedEventHandler(this.SpellChecker_WordCorrected);
			// 
			// SaveButton
			// 
			this.SaveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.SaveButton.Location = new System.Drawing.Point(695, 8);
			this.SaveButton.Name = "SaveButton";
			this.SaveButton.Size = new System.Drawing.Size(80, 29);
			this.SaveButton.TabIndex = 0;
			this.SaveButton.Text = "Save";
			this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
			// 
			// MainPanel
			// 
			this.MainPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			appearance2.BorderColor = System.Drawing.Color.Silver;
			this.MainPanel.Appearance = appearance2;
			this.MainPanel.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			// 
			// MainPanel.ClientArea
			// 
			this.MainPanel.ClientArea.Controls.Add(this.NotesPanel);
			this.MainPanel.Location = new System.Drawing.Point(10, 2);
			this.MainPanel.Name = "MainPanel";
			this.MainPanel.Size = new System.Drawing.Size(783, 449);
			this.MainPanel.TabIndex = 12;
			this.MainPanel.UseAppStyling = false;
			// 
			// NotesPanel
			// 
			this.NotesPanel.Controls.Add(this.ValuePanel);
			this.NotesPanel.Controls.Add(this.GridPanel);
			this.NotesPanel.Controls.Add(this.NavPanel);
			this.NotesPanel.Controls.Add(this.PromptPanel);
			this.NotesPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.NotesPanel.Location = new System.Drawing.Point(0, 0);
			this.NotesPanel.Name = "NotesPanel";
			this.NotesPanel.Size = new System.Drawing.Size(781, 447);
			this.NotesPanel.TabIndex = 1;
			// 
			// ValuePanel
			// 
			this.ValuePanel.Controls.Add(this.ValueEditor);
			this.ValuePanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ValuePanel.Location = new System.Drawing.Point(0, 35);
			this.ValuePanel.Name = "ValuePanel";
			this.ValuePanel.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
			this.ValuePanel.Size = new System.Drawing.Size(591, 365);
			this.ValuePanel.TabIndex = 13;
			// 
			// GridPanel.ClientArea
			// 
			this.GridPanel.ClientArea.Controls.Add(this.ListGrid);
			this.GridPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Left);
			this.GridPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Right);
			this.GridPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Bottom);
			this.GridPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Top);
			// 
			// GridPanel
			// 
			this.GridPanel.Dock = System.Windows.Forms.DockStyle.Right;
			this.GridPanel.Location = new System.Drawing.Point(591, 35);
			this.GridPanel.MinimumSize = new System.Drawing.Size(176, 176);
			this.GridPanel.Name = "GridPanel";
			this.GridPanel.Size = new System.Drawing.Size(190, 365);
			this.GridPanel.TabIndex = 11;
			// 
			// ListGrid
			// 
			this.ListGrid.AllowDrop = true;
			this.ListGrid.DataSource = this.GridDataSource;
			this.ListGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
			ultraGridBand1.ColHeadersVisible = false;
			ultraGridColumn1.Header.VisiblePosition = 0;
			ultraGridColumn1.Hidden = true;
			ultraGridColumn2.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
			ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			appearance3.ImageHAlign = Infragistics.Win.HAlign.Right;
			ultraGridColumn2.CellButtonAppearance = appearance3;
			ultraGridColumn2.Header.VisiblePosition = 1;
			ultraGridColumn2.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
			ultraGridColumn2.Width = 50;
			ultraGridColumn3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			ultraGridColumn3.Header.VisiblePosition = 2;
			ultraGridColumn3.Hidden = true;
			ultraGridColumn4.Header.VisiblePosition = 3;
			ultraGridColumn4.Hidden = true;
			ultraGridColumn5.Header.VisiblePosition = 4;
			ultraGridColumn5.Hidden = true;
			ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5});
			appearance4.TextVAlignAsString = "Middle";
			ultraGridBand1.Override.CellButtonAppearance = appearance4;
			this.ListGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.ListGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			this.ListGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			this.ListGrid.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
			this.ListGrid.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.None;
			this.ListGrid.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
			this.ListGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
			this.ListGrid.DisplayLayout.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.None;
			this.ListGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
			this.ListGrid.DisplayLayout.Override.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2013Button;
			this.ListGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.Standard;
			this.ListGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			this.ListGrid.DisplayLayout.Override.RowSpacingAfter = 3;
			this.ListGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.ListGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ListGrid.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ListGrid.Location = new System.Drawing.Point(0, 25);
			this.ListGrid.Name = "ListGrid";
			this.ListGrid.Size = new System.Drawing.Size(190, 340);
			this.ListGrid.StyleSetName = "ButtonGrid";
			this.ListGrid.TabIndex = 1;
			this.ListGrid.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnUpdate;
			this.ListGrid.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ListGrid_AfterCellUpdate);
			this.ListGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ListGrid_InitializeLayout);
			this.ListGrid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ListGrid_InitializeRow);
			this.ListGrid.AfterRowActivate += new System.EventHandler(this.ListGrid_AfterRowActivate);
			this.ListGrid.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.ListGrid_DoubleClickCell);
			this.ListGrid.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ListGrid_MouseUp);
			// 
			// GridDataSource
			// 
			ultraDataColumn1.DataType = typeof(int);
			ultraDataColumn4.DataType = typeof(int);
			ultraDataColumn5.DataType = typeof(bool);
			this.GridDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5});
			// 
			// _ClientArea_Toolbars_Dock_Area_Left
			// 
			this._ClientArea_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._ClientArea_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
			this._ClientArea_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this._ClientArea_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
			this._ClientArea_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 25);
			this._ClientArea_Toolbars_Dock_Area_Left.Name = "_ClientArea_Toolbars_Dock_Area_Left";
			this._ClientArea_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 340);
			this._ClientArea_Toolbars_Dock_Area_Left.ToolbarsManager = this.TbmList;
			// 
			// TbmList
			// 
			this.TbmList.DockWithinContainer = this.GridPanel.ClientArea;
			this.TbmList.SettingsKey = "NotesView.TbmList";
			this.TbmList.ShowFullMenusDelay = 500;
			ultraToolbar1.DockedColumn = 0;
			ultraToolbar1.DockedRow = 0;
			ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool2,
            buttonTool3,
            buttonTool4,
            labelTool1,
            buttonTool5});
			ultraToolbar1.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
			ultraToolbar1.Text = "tbrMain";
			this.TbmList.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
			this.TbmList.ToolbarSettings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
			buttonTool6.SharedPropsInternal.Caption = "add";
			buttonTool7.SharedPropsInternal.Caption = "ex";
			labelTool2.SharedPropsInternal.Caption = "fill";
			labelTool2.SharedPropsInternal.Spring = true;
			buttonTool8.SharedPropsInternal.Caption = "edit";
			buttonTool9.SharedPropsInternal.Caption = "up";
			buttonTool10.SharedPropsInternal.Caption = "down";
			this.TbmList.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool6,
            buttonTool7,
            labelTool2,
            buttonTool8,
            buttonTool9,
            buttonTool10});
			this.TbmList.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.TbmList_ToolClick);
			// 
			// _ClientArea_Toolbars_Dock_Area_Right
			// 
			this._ClientArea_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._ClientArea_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
			this._ClientArea_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this._ClientArea_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
			this._ClientArea_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(190, 25);
			this._ClientArea_Toolbars_Dock_Area_Right.Name = "_ClientArea_Toolbars_Dock_Area_Right";
			this._ClientArea_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 340);
			this._ClientArea_Toolbars_Dock_Area_Right.ToolbarsManager = this.TbmList;
			// 
			// _ClientArea_Toolbars_Dock_Area_Bottom
			// 
			this._ClientArea_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._ClientArea_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
			this._ClientArea_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			this._ClientArea_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
			this._ClientArea_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 365);
			this._ClientArea_Toolbars_Dock_Area_Bottom.Name = "_ClientArea_Toolbars_Dock_Area_Bottom";
			this._ClientArea_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(190, 0);
			this._ClientArea_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.TbmList;
			// 
			// _ClientArea_Toolbars_Dock_Area_Top
			// 
			this._ClientArea_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._ClientArea_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
			this._ClientArea_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this._ClientArea_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
			this._ClientArea_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
			this._ClientArea_Toolbars_Dock_Area_Top.Name = "_ClientArea_Toolbars_Dock_Area_Top";
			this._ClientArea_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(190, 25);
			this._ClientArea_Toolbars_Dock_Area_Top.ToolbarsManager = this.TbmList;
			// 
			// NavPanel
			// 
			this.NavPanel.Controls.Add(this.AiEditor);
			this.NavPanel.Controls.Add(this.SpellCheckButton);
			this.NavPanel.Controls.Add(this.CancelButton);
			this.NavPanel.Controls.Add(this.SaveButton);
			this.NavPanel.Controls.Add(this.ClearButton);
			this.NavPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.NavPanel.Location = new System.Drawing.Point(0, 400);
			this.NavPanel.Name = "NavPanel";
			this.NavPanel.Size = new System.Drawing.Size(781, 47);
			this.NavPanel.TabIndex = 12;
			// 
			// AiEditor
			// 
			this.AiEditor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.AiEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.AiEditor.Location = new System.Drawing.Point(0, 0);
			this.AiEditor.Name = "AiEditor";
			this.AiEditor.Size = new System.Drawing.Size(278, 47);
			this.AiEditor.TabIndex = 5;
			this.AiEditor.Visible = false;
			this.AiEditor.OnPromptChanged += new System.EventHandler<ZendeTor.TextEventArgs>(this.AiEditor_OnPromptChanged);
			this.AiEditor.OnAudioCaptured += new System.EventHandler(this.AiEditor_OnAudioCaptured);
			this.AiEditor.OnGenerate += new System.EventHandler(this.AiEditor_OnGenerate);
			// 
			// SpellCheckButton
			// 
			this.SpellCheckButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.SpellCheckButton.Location = new System.Drawing.Point(284, 8);
			this.SpellCheckButton.Name = "SpellCheckButton";
			this.SpellCheckButton.Size = new System.Drawing.Size(124, 29);
			this.SpellCheckButton.StyleSetName = "ButtonLink";
			this.SpellCheckButton.TabIndex = 4;
			this.SpellCheckButton.Text = "Check Spelling";
			this.SpellCheckButton.Click += new System.EventHandler(this.SpellCheckButton_Click);
			// 
			// CancelButton
			// 
			this.CancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.CancelButton.Location = new System.Drawing.Point(609, 8);
			this.CancelButton.Name = "CancelButton";
			this.CancelButton.Size = new System.Drawing.Size(80, 29);
			this.CancelButton.TabIndex = 1;
			this.CancelButton.Text = "Cancel";
			this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
			// 
			// ClearButton
			// 
			this.ClearButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ClearButton.Location = new System.Drawing.Point(414, 8);
			this.ClearButton.Name = "ClearButton";
			this.ClearButton.Size = new System.Drawing.Size(80, 29);
			this.ClearButton.StyleSetName = "ButtonLink";
			this.ClearButton.TabIndex = 2;
			this.ClearButton.Text = "Clear";
			this.ClearButton.Click += new System.EventHandler(this.ClearButton_Click);
			// 
			// PromptPanel
			// 
			this.PromptPanel.Controls.Add(this.PromptLabel);
			this.PromptPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.PromptPanel.Location = new System.Drawing.Point(0, 0);
			this.PromptPanel.Name = "PromptPanel";
			this.PromptPanel.Size = new System.Drawing.Size(781, 35);
			this.PromptPanel.TabIndex = 0;
			// 
			// PromptLabel
			// 
			appearance5.TextVAlignAsString = "Middle";
			this.PromptLabel.Appearance = appearance5;
			this.PromptLabel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.PromptLabel.Location = new System.Drawing.Point(0, 0);
			this.PromptLabel.Name = "PromptLabel";
			this.PromptLabel.Padding = new System.Drawing.Size(5, 0);
			this.PromptLabel.Size = new System.Drawing.Size(781, 35);
			this.PromptLabel.StyleSetName = "LargeMenuHeader";
			this.PromptLabel.TabIndex = 12;
			this.PromptLabel.Text = "[Prompt]";
			// 
			// PeekPopup
			// 
			this.PeekPopup.Caption = null;
			// 
			// NotesView
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.MainPanel);
			this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "NotesView";
			this.Size = new System.Drawing.Size(804, 459);
			((System.ComponentModel.ISupportInitialize)(this.ValueEditor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.SpellChecker)).EndInit();
			this.MainPanel.ClientArea.ResumeLayout(false);
			this.MainPanel.ResumeLayout(false);
			this.NotesPanel.ResumeLayout(false);
			this.ValuePanel.ResumeLayout(false);
			this.ValuePanel.PerformLayout();
			this.GridPanel.ClientArea.ResumeLayout(false);
			this.GridPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ListGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.GridDataSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TbmList)).EndInit();
			this.NavPanel.ResumeLayout(false);
			this.PromptPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.PeekPopup)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private Infragistics.Win.UltraWinEditors.UltraTextEditor ValueEditor;
		private Infragistics.Win.Misc.UltraButton SaveButton;
		private Infragistics.Win.Misc.UltraPanel MainPanel;
		private Infragistics.Win.Misc.UltraButton ClearButton;
		private Infragistics.Win.Misc.UltraPeekPopup PeekPopup;
		private Infragistics.Win.Misc.UltraPanel GridPanel;
		private Infragistics.Win.UltraWinGrid.UltraGrid ListGrid;
		private Infragistics.Win.UltraWinDataSource.UltraDataSource GridDataSource;
		private Infragistics.Win.Misc.UltraButton CancelButton;
		private Infragistics.Win.UltraWinSpellChecker.UltraSpellChecker SpellChecker;
		private Infragistics.Win.Misc.UltraLabel PromptLabel;
		private System.Windows.Forms.Panel NotesPanel;
		private System.Windows.Forms.Panel NavPanel;
		private System.Windows.Forms.Panel PromptPanel;
		private Infragistics.Win.Misc.UltraButton SpellCheckButton;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Left;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager TbmList;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Right;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Bottom;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Top;
		private System.Windows.Forms.Panel ValuePanel;
		private NorroTra.Modules.Common.RecordAudioView AiEditor;
	}
}
