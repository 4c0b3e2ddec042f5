namespace NorroTra.Modules.Setup
{
    partial class ExerciseSetupView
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
            Infragistics.Shared.DateTimeIncrement dateTimeIncrement1 = new Infragistics.Shared.DateTimeIncrement();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RegionID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Selected");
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
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("RegionID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Selected");
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Selected");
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
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Selected");
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HasImage");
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
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("HasImage");
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RegionID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Region");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn11 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn12 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("RegionID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn13 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn14 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Region");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn15 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Count");
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
            this.ProtocolPanel = new System.Windows.Forms.Panel();
            this.Image2Editor = new NorroTra.Modules.Setup.ExerciseImageView();
            this.Image1Editor = new NorroTra.Modules.Setup.ExerciseImageView();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ProtocolLabel = new Infragistics.Win.Misc.UltraLabel();
            this.RegionLabel = new Infragistics.Win.Misc.UltraLabel();
            this.DetailPanel = new Infragistics.Win.Misc.UltraPanel();
            this.MinSetEditor = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.SetsEditor = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.RepsEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.WeightEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.RestEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.LateralityEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ProtocolGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ProtocolGridDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.RegionGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.RegionDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ExDescriptionEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ExercisePanel = new System.Windows.Forms.Panel();
            this.AddButton = new Infragistics.Win.Misc.UltraButton();
            this.ExListGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ExListDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ExProtocolCombo = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ProtocolComboDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ExRegionCombo = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ExSearchBox = new NorroTra.Modules.Common.SearchBox();
            this.Bgw = new System.ComponentModel.BackgroundWorker();
            this.ProtocolPanel.SuspendLayout();
            this.DetailPanel.ClientArea.SuspendLayout();
            this.DetailPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MinSetEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SetsEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepsEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WeightEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RestEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LateralityEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProtocolGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProtocolGridDataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RegionGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RegionDataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExDescriptionEditor)).BeginInit();
            this.ExercisePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ExListGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExListDataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExProtocolCombo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProtocolComboDataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExRegionCombo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExSearchBox)).BeginInit();
            this.SuspendLayout();
            // 
            // ProtocolPanel
            // 
            this.ProtocolPanel.AutoScroll = true;
            this.ProtocolPanel.Controls.Add(this.Image2Editor);
            this.ProtocolPanel.Controls.Add(this.Image1Editor);
            this.ProtocolPanel.Controls.Add(this.ultraLabel7);
            this.ProtocolPanel.Controls.Add(this.ProtocolLabel);
            this.ProtocolPanel.Controls.Add(this.RegionLabel);
            this.ProtocolPanel.Controls.Add(this.DetailPanel);
            this.ProtocolPanel.Controls.Add(this.ProtocolGrid);
            this.ProtocolPanel.Controls.Add(this.RegionGrid);
            this.ProtocolPanel.Controls.Add(this.ExDescriptionEditor);
            this.ProtocolPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ProtocolPanel.Location = new System.Drawing.Point(323, 0);
            this.ProtocolPanel.Name = "ProtocolPanel";
            this.ProtocolPanel.Size = new System.Drawing.Size(822, 900);
            this.ProtocolPanel.TabIndex = 1;
            // 
            // Image2Editor
            // 
            this.Image2Editor.Description = "Movement";
            this.Image2Editor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Image2Editor.HasImage = false;
            this.Image2Editor.ID = 0;
            this.Image2Editor.Instructions = "";
            this.Image2Editor.InstructionsReadOnly = false;
            this.Image2Editor.Location = new System.Drawing.Point(397, 606);
            this.Image2Editor.Name = "Image2Editor";
            this.Image2Editor.Ordinal = 2;
            this.Image2Editor.Size = new System.Drawing.Size(370, 287);
            this.Image2Editor.TabIndex = 10;
            this.Image2Editor.UploadVisible = true;
            this.Image2Editor.OnGetLastDir += new System.EventHandler<ZendeTor.TextEventArgs>(this.ImageEditor_OnGetLastDir);
            this.Image2Editor.OnFileSelected += new System.EventHandler<ZendeTor.TextEventArgs>(this.ImageEditor_OnFileSelected);
            this.Image2Editor.OnUpdateInstructions += new System.EventHandler<ZendeTor.TextEventArgs>(this.ImageEditor_OnUpdateInstructions);
            this.Image2Editor.OnZoom += new System.EventHandler<IdAndDescEventArgs>(this.ImageEditor_OnZoom);
            // 
            // Image1Editor
            // 
            this.Image1Editor.Description = "Starting Position";
            this.Image1Editor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Image1Editor.HasImage = false;
            this.Image1Editor.ID = 0;
            this.Image1Editor.Instructions = "";
            this.Image1Editor.InstructionsReadOnly = false;
            this.Image1Editor.Location = new System.Drawing.Point(17, 606);
            this.Image1Editor.Name = "Image1Editor";
            this.Image1Editor.Ordinal = 1;
            this.Image1Editor.Size = new System.Drawing.Size(370, 287);
            this.Image1Editor.TabIndex = 9;
            this.Image1Editor.UploadVisible = true;
            this.Image1Editor.OnGetLastDir += new System.EventHandler<ZendeTor.TextEventArgs>(this.ImageEditor_OnGetLastDir);
            this.Image1Editor.OnFileSelected += new System.EventHandler<ZendeTor.TextEventArgs>(this.ImageEditor_OnFileSelected);
            this.Image1Editor.OnUpdateInstructions += new System.EventHandler<ZendeTor.TextEventArgs>(this.ImageEditor_OnUpdateInstructions);
            this.Image1Editor.OnZoom += new System.EventHandler<IdAndDescEventArgs>(this.ImageEditor_OnZoom);
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.AutoSize = true;
            this.ultraLabel7.Location = new System.Drawing.Point(17, 8);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(83, 19);
            this.ultraLabel7.StyleSetName = "MenuHeader";
            this.ultraLabel7.TabIndex = 8;
            this.ultraLabel7.Text = "Description";
            // 
            // ProtocolLabel
            // 
            this.ProtocolLabel.AutoSize = true;
            this.ProtocolLabel.Location = new System.Drawing.Point(264, 65);
            this.ProtocolLabel.Name = "ProtocolLabel";
            this.ProtocolLabel.Size = new System.Drawing.Size(164, 19);
            this.ProtocolLabel.StyleSetName = "MenuHeader";
            this.ProtocolLabel.TabIndex = 7;
            this.ProtocolLabel.Text = "Protocols for [Exercise]";
            // 
            // RegionLabel
            // 
            this.RegionLabel.AutoSize = true;
            this.RegionLabel.Location = new System.Drawing.Point(17, 65);
            this.RegionLabel.Name = "RegionLabel";
            this.RegionLabel.Size = new System.Drawing.Size(102, 19);
            this.RegionLabel.StyleSetName = "MenuHeader";
            this.RegionLabel.TabIndex = 6;
            this.RegionLabel.Text = "Body Regions";
            // 
            // DetailPanel
            // 
            appearance1.BorderColor = System.Drawing.Color.Silver;
            this.DetailPanel.Appearance = appearance1;
            this.DetailPanel.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            // 
            // DetailPanel.ClientArea
            // 
            this.DetailPanel.ClientArea.Controls.Add(this.MinSetEditor);
            this.DetailPanel.ClientArea.Controls.Add(this.ultraLabel1);
            this.DetailPanel.ClientArea.Controls.Add(this.SetsEditor);
            this.DetailPanel.ClientArea.Controls.Add(this.ultraLabel6);
            this.DetailPanel.ClientArea.Controls.Add(this.RepsEditor);
            this.DetailPanel.ClientArea.Controls.Add(this.ultraLabel5);
            this.DetailPanel.ClientArea.Controls.Add(this.WeightEditor);
            this.DetailPanel.ClientArea.Controls.Add(this.ultraLabel4);
            this.DetailPanel.ClientArea.Controls.Add(this.RestEditor);
            this.DetailPanel.ClientArea.Controls.Add(this.ultraLabel3);
            this.DetailPanel.ClientArea.Controls.Add(this.ultraLabel2);
            this.DetailPanel.ClientArea.Controls.Add(this.LateralityEditor);
            this.DetailPanel.Enabled = false;
            this.DetailPanel.Location = new System.Drawing.Point(17, 524);
            this.DetailPanel.Name = "DetailPanel";
            this.DetailPanel.Size = new System.Drawing.Size(750, 76);
            this.DetailPanel.TabIndex = 4;
            // 
            // MinSetEditor
            // 
            this.MinSetEditor.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
            this.MinSetEditor.Location = new System.Drawing.Point(95, 39);
            this.MinSetEditor.MaskInput = "{LOC}mm:ss";
            this.MinSetEditor.Name = "MinSetEditor";
            this.MinSetEditor.Size = new System.Drawing.Size(80, 26);
            this.MinSetEditor.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            dateTimeIncrement1.Seconds = 15;
            this.MinSetEditor.SpinIncrement = dateTimeIncrement1;
            this.MinSetEditor.TabIndex = 18;
            this.MinSetEditor.Leave += new System.EventHandler(this.LinkedDetailEditor_Leave);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(37, 12);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(36, 19);
            this.ultraLabel1.TabIndex = 12;
            this.ultraLabel1.Text = "Sets";
            // 
            // SetsEditor
            // 
            this.SetsEditor.AlwaysInEditMode = true;
            this.SetsEditor.Location = new System.Drawing.Point(21, 39);
            this.SetsEditor.MaxValue = 99;
            this.SetsEditor.MinValue = 0;
            this.SetsEditor.Name = "SetsEditor";
            this.SetsEditor.PromptChar = ' ';
            this.SetsEditor.Size = new System.Drawing.Size(68, 26);
            this.SetsEditor.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.SetsEditor.SpinWrapBehavior = Infragistics.Win.UltraWinEditors.SpinWrapBehavior.SpinWithinBoundaries;
            this.SetsEditor.TabIndex = 0;
            this.SetsEditor.Leave += new System.EventHandler(this.SetsEditor_Leave);
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.AutoSize = true;
            this.ultraLabel6.Location = new System.Drawing.Point(655, 12);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(68, 19);
            this.ultraLabel6.TabIndex = 17;
            this.ultraLabel6.Text = "Laterality";
            // 
            // RepsEditor
            // 
            this.RepsEditor.Location = new System.Drawing.Point(181, 39);
            this.RepsEditor.MaxLength = 50;
            this.RepsEditor.Name = "RepsEditor";
            this.RepsEditor.Size = new System.Drawing.Size(141, 26);
            this.RepsEditor.TabIndex = 1;
            this.RepsEditor.Leave += new System.EventHandler(this.LinkedDetailEditor_Leave);
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.AutoSize = true;
            this.ultraLabel5.Location = new System.Drawing.Point(105, 12);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(58, 19);
            this.ultraLabel5.TabIndex = 16;
            this.ultraLabel5.Text = "Min/Set";
            // 
            // WeightEditor
            // 
            this.WeightEditor.Location = new System.Drawing.Point(330, 39);
            this.WeightEditor.MaxLength = 100;
            this.WeightEditor.Name = "WeightEditor";
            this.WeightEditor.Size = new System.Drawing.Size(165, 26);
            this.WeightEditor.TabIndex = 2;
            this.WeightEditor.Leave += new System.EventHandler(this.LinkedDetailEditor_Leave);
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.AutoSize = true;
            this.ultraLabel4.Location = new System.Drawing.Point(555, 12);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(37, 19);
            this.ultraLabel4.TabIndex = 15;
            this.ultraLabel4.Text = "Rest";
            // 
            // RestEditor
            // 
            this.RestEditor.Location = new System.Drawing.Point(503, 39);
            this.RestEditor.MaxLength = 50;
            this.RestEditor.Name = "RestEditor";
            this.RestEditor.Size = new System.Drawing.Size(141, 26);
            this.RestEditor.TabIndex = 3;
            this.RestEditor.Leave += new System.EventHandler(this.LinkedDetailEditor_Leave);
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.AutoSize = true;
            this.ultraLabel3.Location = new System.Drawing.Point(371, 12);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(82, 19);
            this.ultraLabel3.TabIndex = 14;
            this.ultraLabel3.Text = "Resistance";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Location = new System.Drawing.Point(211, 12);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(80, 19);
            this.ultraLabel2.TabIndex = 13;
            this.ultraLabel2.Text = "Reps/Time";
            // 
            // LateralityEditor
            // 
            appearance2.TextHAlignAsString = "Center";
            this.LateralityEditor.Appearance = appearance2;
            this.LateralityEditor.AutoSize = true;
            this.LateralityEditor.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.LateralityEditor.Location = new System.Drawing.Point(681, 43);
            this.LateralityEditor.Name = "LateralityEditor";
            this.LateralityEditor.Size = new System.Drawing.Size(13, 14);
            this.LateralityEditor.TabIndex = 5;
            this.LateralityEditor.CheckedChanged += new System.EventHandler(this.LateralityEditor_CheckedChanged);
            // 
            // ProtocolGrid
            // 
            this.ProtocolGrid.DataSource = this.ProtocolGridDataSource;
            appearance3.BackColor = System.Drawing.SystemColors.Window;
            appearance3.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ProtocolGrid.DisplayLayout.Appearance = appearance3;
            this.ProtocolGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridBand1.ColHeadersVisible = false;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.VisiblePosition = 3;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 424;
            ultraGridColumn4.Header.VisiblePosition = 1;
            ultraGridColumn4.Width = 40;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4});
            this.ProtocolGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ProtocolGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ProtocolGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance4.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance4.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance4.BorderColor = System.Drawing.SystemColors.Window;
            this.ProtocolGrid.DisplayLayout.GroupByBox.Appearance = appearance4;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ProtocolGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance5;
            this.ProtocolGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ProtocolGrid.DisplayLayout.GroupByBox.Hidden = true;
            appearance6.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance6.BackColor2 = System.Drawing.SystemColors.Control;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance6.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ProtocolGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance6;
            this.ProtocolGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ProtocolGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            appearance7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ProtocolGrid.DisplayLayout.Override.ActiveCellAppearance = appearance7;
            appearance8.BackColor = System.Drawing.SystemColors.Highlight;
            appearance8.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ProtocolGrid.DisplayLayout.Override.ActiveRowAppearance = appearance8;
            this.ProtocolGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ProtocolGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance9.BackColor = System.Drawing.SystemColors.Window;
            this.ProtocolGrid.DisplayLayout.Override.CardAreaAppearance = appearance9;
            appearance10.BorderColor = System.Drawing.Color.Silver;
            appearance10.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ProtocolGrid.DisplayLayout.Override.CellAppearance = appearance10;
            this.ProtocolGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ProtocolGrid.DisplayLayout.Override.CellPadding = 0;
            appearance11.BackColor = System.Drawing.SystemColors.Control;
            appearance11.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance11.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance11.BorderColor = System.Drawing.SystemColors.Window;
            this.ProtocolGrid.DisplayLayout.Override.GroupByRowAppearance = appearance11;
            appearance12.TextHAlignAsString = "Left";
            this.ProtocolGrid.DisplayLayout.Override.HeaderAppearance = appearance12;
            this.ProtocolGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ProtocolGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            appearance13.BorderColor = System.Drawing.Color.Silver;
            this.ProtocolGrid.DisplayLayout.Override.RowAppearance = appearance13;
            appearance14.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ProtocolGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance14;
            this.ProtocolGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ProtocolGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ProtocolGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ProtocolGrid.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ProtocolGrid.Location = new System.Drawing.Point(262, 90);
            this.ProtocolGrid.Name = "ProtocolGrid";
            this.ProtocolGrid.Size = new System.Drawing.Size(503, 428);
            this.ProtocolGrid.TabIndex = 2;
            this.ProtocolGrid.Text = "ultraGrid3";
            this.ProtocolGrid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ProtocolGrid_InitializeRow);
            this.ProtocolGrid.AfterRowActivate += new System.EventHandler(this.ProtocolGrid_AfterRowActivate);
            this.ProtocolGrid.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ProtocolGrid_CellChange);
            this.ProtocolGrid.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ProtocolGrid_MouseUp);
            // 
            // ProtocolGridDataSource
            // 
            ultraDataColumn1.DataType = typeof(int);
            ultraDataColumn2.DataType = typeof(int);
            ultraDataColumn4.DataType = typeof(bool);
            this.ProtocolGridDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4});
            // 
            // RegionGrid
            // 
            this.RegionGrid.DataSource = this.RegionDataSource;
            appearance15.BackColor = System.Drawing.SystemColors.Window;
            appearance15.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.RegionGrid.DisplayLayout.Appearance = appearance15;
            this.RegionGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridBand2.ColHeadersVisible = false;
            ultraGridColumn5.Header.VisiblePosition = 0;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn5.Width = 30;
            ultraGridColumn6.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn6.Header.VisiblePosition = 2;
            ultraGridColumn6.Width = 137;
            ultraGridColumn7.Header.VisiblePosition = 1;
            ultraGridColumn7.Width = 40;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7});
            ultraGridBand2.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.RegionGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.RegionGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.RegionGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance16.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance16.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance16.BorderColor = System.Drawing.SystemColors.Window;
            this.RegionGrid.DisplayLayout.GroupByBox.Appearance = appearance16;
            appearance17.ForeColor = System.Drawing.SystemColors.GrayText;
            this.RegionGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance17;
            this.RegionGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.RegionGrid.DisplayLayout.GroupByBox.Hidden = true;
            appearance18.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance18.BackColor2 = System.Drawing.SystemColors.Control;
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance18.ForeColor = System.Drawing.SystemColors.GrayText;
            this.RegionGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance18;
            this.RegionGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.RegionGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            appearance19.ForeColor = System.Drawing.SystemColors.ControlText;
            this.RegionGrid.DisplayLayout.Override.ActiveCellAppearance = appearance19;
            appearance20.BackColor = System.Drawing.SystemColors.Highlight;
            appearance20.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.RegionGrid.DisplayLayout.Override.ActiveRowAppearance = appearance20;
            this.RegionGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.RegionGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance21.BackColor = System.Drawing.SystemColors.Window;
            this.RegionGrid.DisplayLayout.Override.CardAreaAppearance = appearance21;
            appearance22.BorderColor = System.Drawing.Color.Silver;
            appearance22.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.RegionGrid.DisplayLayout.Override.CellAppearance = appearance22;
            this.RegionGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.RegionGrid.DisplayLayout.Override.CellPadding = 0;
            appearance23.BackColor = System.Drawing.SystemColors.Control;
            appearance23.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance23.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance23.BorderColor = System.Drawing.SystemColors.Window;
            this.RegionGrid.DisplayLayout.Override.GroupByRowAppearance = appearance23;
            appearance24.TextHAlignAsString = "Left";
            this.RegionGrid.DisplayLayout.Override.HeaderAppearance = appearance24;
            this.RegionGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.RegionGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance25.BackColor = System.Drawing.SystemColors.Window;
            appearance25.BorderColor = System.Drawing.Color.Silver;
            this.RegionGrid.DisplayLayout.Override.RowAppearance = appearance25;
            appearance26.BackColor = System.Drawing.SystemColors.ControlLight;
            this.RegionGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance26;
            this.RegionGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.RegionGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.RegionGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.RegionGrid.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RegionGrid.Location = new System.Drawing.Point(17, 90);
            this.RegionGrid.Name = "RegionGrid";
            this.RegionGrid.Size = new System.Drawing.Size(239, 428);
            this.RegionGrid.TabIndex = 1;
            this.RegionGrid.Text = "ultraGrid2";
            this.RegionGrid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.RegionGrid_InitializeRow);
            this.RegionGrid.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.RegionGrid_CellChange);
            // 
            // RegionDataSource
            // 
            ultraDataColumn5.DataType = typeof(int);
            ultraDataColumn7.DataType = typeof(bool);
            this.RegionDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn5,
            ultraDataColumn6,
            ultraDataColumn7});
            // 
            // ExDescriptionEditor
            // 
            this.ExDescriptionEditor.Location = new System.Drawing.Point(17, 33);
            this.ExDescriptionEditor.Name = "ExDescriptionEditor";
            this.ExDescriptionEditor.Size = new System.Drawing.Size(486, 26);
            this.ExDescriptionEditor.TabIndex = 0;
            this.ExDescriptionEditor.Leave += new System.EventHandler(this.ExDescriptionEditor_Leave);
            // 
            // ExercisePanel
            // 
            this.ExercisePanel.Controls.Add(this.AddButton);
            this.ExercisePanel.Controls.Add(this.ExListGrid);
            this.ExercisePanel.Controls.Add(this.ExProtocolCombo);
            this.ExercisePanel.Controls.Add(this.ExRegionCombo);
            this.ExercisePanel.Controls.Add(this.ExSearchBox);
            this.ExercisePanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.ExercisePanel.Location = new System.Drawing.Point(0, 0);
            this.ExercisePanel.Name = "ExercisePanel";
            this.ExercisePanel.Size = new System.Drawing.Size(323, 900);
            this.ExercisePanel.TabIndex = 0;
            // 
            // AddButton
            // 
            this.AddButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.AddButton.Location = new System.Drawing.Point(4, 864);
            this.AddButton.Name = "AddButton";
            this.AddButton.Size = new System.Drawing.Size(315, 29);
            this.AddButton.TabIndex = 4;
            this.AddButton.Text = "Add New Exercise";
            this.AddButton.Click += new System.EventHandler(this.AddButton_Click);
            // 
            // ExListGrid
            // 
            this.ExListGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ExListGrid.DataSource = this.ExListDataSource;
            appearance27.BackColor = System.Drawing.SystemColors.Window;
            appearance27.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ExListGrid.DisplayLayout.Appearance = appearance27;
            this.ExListGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridBand3.ColHeadersVisible = false;
            ultraGridColumn8.Header.VisiblePosition = 0;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn9.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn9.Header.VisiblePosition = 1;
            ultraGridColumn10.Header.VisiblePosition = 2;
            ultraGridColumn10.Hidden = true;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10});
            this.ExListGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.ExListGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ExListGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance28.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance28.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance28.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance28.BorderColor = System.Drawing.SystemColors.Window;
            this.ExListGrid.DisplayLayout.GroupByBox.Appearance = appearance28;
            appearance29.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ExListGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance29;
            this.ExListGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ExListGrid.DisplayLayout.GroupByBox.Hidden = true;
            appearance30.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance30.BackColor2 = System.Drawing.SystemColors.Control;
            appearance30.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance30.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ExListGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance30;
            this.ExListGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ExListGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance31.BackColor = System.Drawing.SystemColors.Window;
            appearance31.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ExListGrid.DisplayLayout.Override.ActiveCellAppearance = appearance31;
            appearance32.BackColor = System.Drawing.SystemColors.Highlight;
            appearance32.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ExListGrid.DisplayLayout.Override.ActiveRowAppearance = appearance32;
            this.ExListGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ExListGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance33.BackColor = System.Drawing.SystemColors.Window;
            this.ExListGrid.DisplayLayout.Override.CardAreaAppearance = appearance33;
            appearance34.BorderColor = System.Drawing.Color.Silver;
            appearance34.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ExListGrid.DisplayLayout.Override.CellAppearance = appearance34;
            this.ExListGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ExListGrid.DisplayLayout.Override.CellPadding = 0;
            appearance35.BackColor = System.Drawing.SystemColors.Control;
            appearance35.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance35.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance35.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance35.BorderColor = System.Drawing.SystemColors.Window;
            this.ExListGrid.DisplayLayout.Override.GroupByRowAppearance = appearance35;
            appearance36.TextHAlignAsString = "Left";
            this.ExListGrid.DisplayLayout.Override.HeaderAppearance = appearance36;
            this.ExListGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ExListGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance37.BackColor = System.Drawing.SystemColors.Window;
            appearance37.BorderColor = System.Drawing.Color.Silver;
            this.ExListGrid.DisplayLayout.Override.RowAppearance = appearance37;
            appearance38.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ExListGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance38;
            this.ExListGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ExListGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ExListGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ExListGrid.Location = new System.Drawing.Point(4, 108);
            this.ExListGrid.Name = "ExListGrid";
            this.ExListGrid.Size = new System.Drawing.Size(315, 750);
            this.ExListGrid.TabIndex = 3;
            this.ExListGrid.Text = "ultraGrid1";
            this.ExListGrid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ExListGrid_InitializeRow);
            this.ExListGrid.AfterRowActivate += new System.EventHandler(this.ExListGrid_AfterRowActivate);
            this.ExListGrid.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ExListGrid_MouseUp);
            // 
            // ExListDataSource
            // 
            ultraDataColumn8.DataType = typeof(int);
            ultraDataColumn10.DataType = typeof(bool);
            this.ExListDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn8,
            ultraDataColumn9,
            ultraDataColumn10});
            // 
            // ExProtocolCombo
            // 
            this.ExProtocolCombo.DataSource = this.ProtocolComboDataSource;
            appearance39.BackColor = System.Drawing.SystemColors.Window;
            appearance39.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ExProtocolCombo.DisplayLayout.Appearance = appearance39;
            ultraGridColumn11.Header.VisiblePosition = 0;
            ultraGridColumn12.Header.VisiblePosition = 1;
            ultraGridColumn13.Header.VisiblePosition = 2;
            ultraGridColumn14.Header.VisiblePosition = 3;
            ultraGridColumn15.Header.VisiblePosition = 4;
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15});
            this.ExProtocolCombo.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.ExProtocolCombo.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ExProtocolCombo.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance40.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance40.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance40.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance40.BorderColor = System.Drawing.SystemColors.Window;
            this.ExProtocolCombo.DisplayLayout.GroupByBox.Appearance = appearance40;
            appearance41.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ExProtocolCombo.DisplayLayout.GroupByBox.BandLabelAppearance = appearance41;
            this.ExProtocolCombo.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance42.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance42.BackColor2 = System.Drawing.SystemColors.Control;
            appearance42.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance42.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ExProtocolCombo.DisplayLayout.GroupByBox.PromptAppearance = appearance42;
            this.ExProtocolCombo.DisplayLayout.MaxColScrollRegions = 1;
            this.ExProtocolCombo.DisplayLayout.MaxRowScrollRegions = 1;
            appearance43.BackColor = System.Drawing.SystemColors.Window;
            appearance43.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ExProtocolCombo.DisplayLayout.Override.ActiveCellAppearance = appearance43;
            appearance44.BackColor = System.Drawing.SystemColors.Highlight;
            appearance44.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ExProtocolCombo.DisplayLayout.Override.ActiveRowAppearance = appearance44;
            this.ExProtocolCombo.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ExProtocolCombo.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance45.BackColor = System.Drawing.SystemColors.Window;
            this.ExProtocolCombo.DisplayLayout.Override.CardAreaAppearance = appearance45;
            appearance46.BorderColor = System.Drawing.Color.Silver;
            appearance46.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ExProtocolCombo.DisplayLayout.Override.CellAppearance = appearance46;
            this.ExProtocolCombo.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ExProtocolCombo.DisplayLayout.Override.CellPadding = 0;
            appearance47.BackColor = System.Drawing.SystemColors.Control;
            appearance47.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance47.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance47.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance47.BorderColor = System.Drawing.SystemColors.Window;
            this.ExProtocolCombo.DisplayLayout.Override.GroupByRowAppearance = appearance47;
            appearance48.TextHAlignAsString = "Left";
            this.ExProtocolCombo.DisplayLayout.Override.HeaderAppearance = appearance48;
            this.ExProtocolCombo.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ExProtocolCombo.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance49.BackColor = System.Drawing.SystemColors.Window;
            appearance49.BorderColor = System.Drawing.Color.Silver;
            this.ExProtocolCombo.DisplayLayout.Override.RowAppearance = appearance49;
            this.ExProtocolCombo.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance50.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ExProtocolCombo.DisplayLayout.Override.TemplateAddRowAppearance = appearance50;
            this.ExProtocolCombo.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ExProtocolCombo.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ExProtocolCombo.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ExProtocolCombo.DisplayMember = "Description";
            this.ExProtocolCombo.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.ExProtocolCombo.LimitToList = true;
            this.ExProtocolCombo.Location = new System.Drawing.Point(4, 73);
            this.ExProtocolCombo.Name = "ExProtocolCombo";
            this.ExProtocolCombo.Size = new System.Drawing.Size(315, 27);
            this.ExProtocolCombo.TabIndex = 2;
            this.ExProtocolCombo.ValueMember = "ID";
            this.ExProtocolCombo.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ExProtocolCombo_InitializeLayout);
            this.ExProtocolCombo.ValueChanged += new System.EventHandler(this.ExProtocolCombo_ValueChanged);
            // 
            // ProtocolComboDataSource
            // 
            ultraDataColumn11.DataType = typeof(int);
            ultraDataColumn12.DataType = typeof(int);
            ultraDataColumn15.DataType = typeof(int);
            this.ProtocolComboDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn11,
            ultraDataColumn12,
            ultraDataColumn13,
            ultraDataColumn14,
            ultraDataColumn15});
            // 
            // ExRegionCombo
            // 
            appearance51.BackColor = System.Drawing.SystemColors.Window;
            appearance51.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ExRegionCombo.DisplayLayout.Appearance = appearance51;
            this.ExRegionCombo.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ExRegionCombo.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance52.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance52.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance52.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance52.BorderColor = System.Drawing.SystemColors.Window;
            this.ExRegionCombo.DisplayLayout.GroupByBox.Appearance = appearance52;
            appearance53.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ExRegionCombo.DisplayLayout.GroupByBox.BandLabelAppearance = appearance53;
            this.ExRegionCombo.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance54.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance54.BackColor2 = System.Drawing.SystemColors.Control;
            appearance54.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance54.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ExRegionCombo.DisplayLayout.GroupByBox.PromptAppearance = appearance54;
            this.ExRegionCombo.DisplayLayout.MaxColScrollRegions = 1;
            this.ExRegionCombo.DisplayLayout.MaxRowScrollRegions = 1;
            appearance55.BackColor = System.Drawing.SystemColors.Window;
            appearance55.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ExRegionCombo.DisplayLayout.Override.ActiveCellAppearance = appearance55;
            appearance56.BackColor = System.Drawing.SystemColors.Highlight;
            appearance56.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ExRegionCombo.DisplayLayout.Override.ActiveRowAppearance = appearance56;
            this.ExRegionCombo.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ExRegionCombo.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance57.BackColor = System.Drawing.SystemColors.Window;
            this.ExRegionCombo.DisplayLayout.Override.CardAreaAppearance = appearance57;
            appearance58.BorderColor = System.Drawing.Color.Silver;
            appearance58.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ExRegionCombo.DisplayLayout.Override.CellAppearance = appearance58;
            this.ExRegionCombo.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ExRegionCombo.DisplayLayout.Override.CellPadding = 0;
            appearance59.BackColor = System.Drawing.SystemColors.Control;
            appearance59.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance59.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance59.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance59.BorderColor = System.Drawing.SystemColors.Window;
            this.ExRegionCombo.DisplayLayout.Override.GroupByRowAppearance = appearance59;
            appearance60.TextHAlignAsString = "Left";
            this.ExRegionCombo.DisplayLayout.Override.HeaderAppearance = appearance60;
            this.ExRegionCombo.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ExRegionCombo.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance61.BackColor = System.Drawing.SystemColors.Window;
            appearance61.BorderColor = System.Drawing.Color.Silver;
            this.ExRegionCombo.DisplayLayout.Override.RowAppearance = appearance61;
            this.ExRegionCombo.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance62.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ExRegionCombo.DisplayLayout.Override.TemplateAddRowAppearance = appearance62;
            this.ExRegionCombo.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ExRegionCombo.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ExRegionCombo.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ExRegionCombo.DisplayMember = "Description";
            this.ExRegionCombo.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.ExRegionCombo.LimitToList = true;
            this.ExRegionCombo.Location = new System.Drawing.Point(4, 38);
            this.ExRegionCombo.Name = "ExRegionCombo";
            this.ExRegionCombo.Size = new System.Drawing.Size(315, 27);
            this.ExRegionCombo.TabIndex = 1;
            this.ExRegionCombo.ValueMember = "ID";
            this.ExRegionCombo.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ExRegionCombo_InitializeLayout);
            this.ExRegionCombo.ValueChanged += new System.EventHandler(this.ExRegionCombo_ValueChanged);
            // 
            // ExSearchBox
            // 
            this.ExSearchBox.Location = new System.Drawing.Point(4, 4);
            this.ExSearchBox.Name = "ExSearchBox";
            this.ExSearchBox.Size = new System.Drawing.Size(315, 26);
            this.ExSearchBox.TabIndex = 0;
            this.ExSearchBox.OnSearch += new System.EventHandler<ZendeTor.TextEventArgs>(this.ExSearchBox_OnSearch);
            this.ExSearchBox.OnSearchTextChanged += new System.EventHandler<ZendeTor.TextEventArgs>(this.ExSearchBox_OnSearchTextChanged);
            this.ExSearchBox.OnClear += new System.EventHandler(this.ExSearchBox_OnClear);
            // 
            // Bgw
            // 
            this.Bgw.DoWork += new System.ComponentModel.DoWorkEventHandler(this.Bgw_DoWork);
            this.Bgw.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.Bgw_RunWorkerCompleted);
            // 
            // ExerciseSetupView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ProtocolPanel);
            this.Controls.Add(this.ExercisePanel);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ExerciseSetupView";
            this.Size = new System.Drawing.Size(1145, 900);
            this.ProtocolPanel.ResumeLayout(false);
            this.ProtocolPanel.PerformLayout();
            this.DetailPanel.ClientArea.ResumeLayout(false);
            this.DetailPanel.ClientArea.PerformLayout();
            this.DetailPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MinSetEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SetsEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepsEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WeightEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RestEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LateralityEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProtocolGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProtocolGridDataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RegionGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RegionDataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExDescriptionEditor)).EndInit();
            this.ExercisePanel.ResumeLayout(false);
            this.ExercisePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ExListGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExListDataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExProtocolCombo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProtocolComboDataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExRegionCombo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExSearchBox)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel ProtocolPanel;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor LateralityEditor;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor RestEditor;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor WeightEditor;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor RepsEditor;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor SetsEditor;
        private Infragistics.Win.UltraWinGrid.UltraGrid ProtocolGrid;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ProtocolGridDataSource;
        private Infragistics.Win.UltraWinGrid.UltraGrid RegionGrid;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource RegionDataSource;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ExDescriptionEditor;
        private System.Windows.Forms.Panel ExercisePanel;
        private Infragistics.Win.UltraWinGrid.UltraGrid ExListGrid;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ExListDataSource;
        private Infragistics.Win.UltraWinGrid.UltraCombo ExProtocolCombo;
        private Infragistics.Win.UltraWinGrid.UltraCombo ExRegionCombo;
        private NorroTra.Modules.Common.SearchBox ExSearchBox;
        private Infragistics.Win.Misc.UltraPanel DetailPanel;
        private Infragistics.Win.Misc.UltraButton AddButton;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor MinSetEditor;
        private Infragistics.Win.Misc.UltraLabel ProtocolLabel;
        private Infragistics.Win.Misc.UltraLabel RegionLabel;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ProtocolComboDataSource;
        private ExerciseImageView Image2Editor;
        private ExerciseImageView Image1Editor;
        private System.ComponentModel.BackgroundWorker Bgw;
    }
}
