namespace NorroTra.Modules.Sublux
{
   partial class SubluxGridView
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
         Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("listing", -1, null, 7662095, 0, 0);
         Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tech", -1, null, 7662095, 1, 0);
         Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("link", -1, null, 7662100, 0, 0);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Vert", -1, null, 7662100, 1, 0);
         Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sfLeft", -1, null, 7662094, 0, 0);
         Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sfRight", -1, null, 7662094, 1, 0);
         Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ptLeft", -1, null, 7662096, 1, 0);
         Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ptSpin", -1, null, 7662096, 2, 0);
         Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ptRight", -1, null, 7662096, 3, 0);
         Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("msLeft", -1, null, 7662097, 0, 0);
         Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("msRight", -1, null, 7662097, 1, 0);
         Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("palp_display", -1, null, 7662098, 1, 0);
         Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("palp_left", -1, null, 7662098, 3, 0);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("palp_right", -1, null, 7662098, 4, 0);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("palp_note");
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("obs_display", -1, null, 7662099, 1, 0);
         Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("obs_name", -1, null, 7662099, 6, 0);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("obs_value", -1, null, 7662099, 2, 0);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("obs_location", -1, null, 7662099, 3, 0);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("obs_note", -1, null, 7662099, 4, 0);
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("border1", 0, null, 7662096, 0, 0);
         Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("border2", 1, null, 7662096, 4, 0);
         Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("border3", 2, null, 7662098, 0, 0);
         Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Note_Display", 3, null, 7662098, 2, 0);
         Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("border4", 4, null, 7662099, 0, 0);
         Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
         Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Obs_Note_Display", 5, null, 7662099, 5, 0);
         Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
         Infragistics.Win.UltraWinGrid.UltraGridGroup ultraGridGroup1 = new Infragistics.Win.UltraWinGrid.UltraGridGroup("Fixation", 7662094);
         Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
         Infragistics.Win.UltraWinGrid.UltraGridGroup ultraGridGroup2 = new Infragistics.Win.UltraWinGrid.UltraGridGroup("Adjustment", 7662095);
         Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
         Infragistics.Win.UltraWinGrid.UltraGridGroup ultraGridGroup3 = new Infragistics.Win.UltraWinGrid.UltraGridGroup("Pain/Tend", 7662096);
         Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
         Infragistics.Win.UltraWinGrid.UltraGridGroup ultraGridGroup4 = new Infragistics.Win.UltraWinGrid.UltraGridGroup("Spasm", 7662097);
         Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
         Infragistics.Win.UltraWinGrid.UltraGridGroup ultraGridGroup5 = new Infragistics.Win.UltraWinGrid.UltraGridGroup("Palpations", 7662098);
         Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
         Infragistics.Win.UltraWinGrid.UltraGridGroup ultraGridGroup6 = new Infragistics.Win.UltraWinGrid.UltraGridGroup("Additional Findings", 7662099);
         Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
         Infragistics.Win.UltraWinGrid.UltraGridGroup ultraGridGroup7 = new Infragistics.Win.UltraWinGrid.UltraGridGroup("Link", 7662100);
         Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("listing");
         Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tech");
         Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("link");
         Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Vert");
         Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("sfLeft");
         Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("sfRight");
         Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ptLeft");
         Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ptSpin");
         Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ptRight");
         Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("msLeft");
         Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn11 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("msRight");
         Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn12 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("palp_display");
         Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn13 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("palp_left");
         Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn14 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("palp_right");
         Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn15 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("palp_note");
         Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn16 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("obs_display");
         Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn17 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("obs_name");
         Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn18 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("obs_value");
         Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn19 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("obs_location");
         Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn20 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("obs_note");
         this.DataGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
         this.GridDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
         this.NotesPeekPopup = new Infragistics.Win.Misc.UltraPeekPopup(this.components);
         this.TechniquePeekPopup = new Infragistics.Win.Misc.UltraPeekPopup(this.components);
         this.GonsteadPeekPopup = new Infragistics.Win.Misc.UltraPeekPopup(this.components);
         this.DiversifiedPeekPopup = new Infragistics.Win.Misc.UltraPeekPopup(this.components);
         ((System.ComponentModel.ISupportInitialize)(this.DataGrid)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.GridDataSource)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.NotesPeekPopup)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.TechniquePeekPopup)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.GonsteadPeekPopup)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.DiversifiedPeekPopup)).BeginInit();
         this.SuspendLayout();
         // 
         // DataGrid
         // 
         this.DataGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
         this.DataGrid.DataSource = this.GridDataSource;
         appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
         this.DataGrid.DisplayLayout.Appearance = appearance1;
         ultraGridColumn1.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
         appearance2.TextHAlignAsString = "Center";
         ultraGridColumn1.CellButtonAppearance = appearance2;
         ultraGridColumn1.Header.Caption = "Listing";
         ultraGridColumn1.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
         ultraGridColumn2.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
         appearance3.TextHAlignAsString = "Center";
         ultraGridColumn2.CellButtonAppearance = appearance3;
         ultraGridColumn2.Header.Caption = "Technique";
         ultraGridColumn2.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
         ultraGridColumn3.Header.Caption = "";
         ultraGridColumn4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
         appearance4.ForeColorDisabled = System.Drawing.Color.Black;
         ultraGridColumn4.CellAppearance = appearance4;
         ultraGridColumn4.Header.Caption = "";
         ultraGridColumn4.Width = 65;
         ultraGridColumn5.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
         appearance5.BackColor = System.Drawing.SystemColors.Control;
         appearance5.TextHAlignAsString = "Center";
         appearance5.TextVAlignAsString = "Middle";
         ultraGridColumn5.CellButtonAppearance = appearance5;
         ultraGridColumn5.Header.Caption = "L";
         ultraGridColumn5.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
         ultraGridColumn5.Width = 43;
         ultraGridColumn6.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
         appearance6.BackColor = System.Drawing.SystemColors.Control;
         appearance6.TextHAlignAsString = "Center";
         appearance6.TextVAlignAsString = "Middle";
         ultraGridColumn6.CellButtonAppearance = appearance6;
         ultraGridColumn6.Header.Caption = "R";
         ultraGridColumn6.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
         ultraGridColumn6.Width = 43;
         ultraGridColumn7.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
         appearance7.BackColor = System.Drawing.SystemColors.Control;
         appearance7.TextHAlignAsString = "Center";
         appearance7.TextVAlignAsString = "Middle";
         ultraGridColumn7.CellButtonAppearance = appearance7;
         ultraGridColumn7.Header.Caption = "L";
         ultraGridColumn7.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
         ultraGridColumn7.Width = 43;
         ultraGridColumn8.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
         appearance8.BackColor = System.Drawing.SystemColors.Control;
         appearance8.TextHAlignAsString = "Center";
         appearance8.TextVAlignAsString = "Middle";
         ultraGridColumn8.CellButtonAppearance = appearance8;
         ultraGridColumn8.Header.Caption = "Sp";
         ultraGridColumn8.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
         ultraGridColumn8.Width = 43;
         ultraGridColumn9.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
         appearance9.BackColor = System.Drawing.SystemColors.Control;
         appearance9.TextHAlignAsString = "Center";
         appearance9.TextVAlignAsString = "Middle";
         ultraGridColumn9.CellButtonAppearance = appearance9;
         ultraGridColumn9.Header.Caption = "R";
         ultraGridColumn9.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
         ultraGridColumn9.Width = 43;
         ultraGridColumn10.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
         appearance10.BackColor = System.Drawing.SystemColors.Control;
         appearance10.TextHAlignAsString = "Center";
         appearance10.TextVAlignAsString = "Middle";
         ultraGridColumn10.CellButtonAppearance = appearance10;
         ultraGridColumn10.Header.Caption = "L";
         ultraGridColumn10.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
         ultraGridColumn10.Width = 43;
         ultraGridColumn11.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
         appearance11.BackColor = System.Drawing.SystemColors.Control;
         appearance11.TextHAlignAsString = "Center";
         appearance11.TextVAlignAsString = "Middle";
         ultraGridColumn11.CellButtonAppearance = appearance11;
         ultraGridColumn11.Header.Caption = "R";
         ultraGridColumn11.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
         ultraGridColumn11.Width = 43;
         ultraGridColumn12.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
         appearance12.ImageHAlign = Infragistics.Win.HAlign.Center;
         appearance12.ImageVAlign = Infragistics.Win.VAlign.Middle;
         appearance12.TextHAlignAsString = "Center";
         appearance12.TextVAlignAsString = "Middle";
         ultraGridColumn12.CellButtonAppearance = appearance12;
         ultraGridColumn12.Header.Caption = "L                R";
         ultraGridColumn12.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
         ultraGridColumn12.Width = 125;
         ultraGridColumn13.Hidden = true;
         ultraGridColumn14.Hidden = true;
         ultraGridColumn15.Header.VisiblePosition = 25;
         ultraGridColumn15.Hidden = true;
         ultraGridColumn16.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
         appearance13.ImageHAlign = Infragistics.Win.HAlign.Center;
         appearance13.ImageVAlign = Infragistics.Win.VAlign.Middle;
         appearance13.TextHAlignAsString = "Center";
         appearance13.TextVAlignAsString = "Middle";
         ultraGridColumn16.CellButtonAppearance = appearance13;
         ultraGridColumn16.Header.Caption = "";
         ultraGridColumn16.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
         ultraGridColumn17.Hidden = true;
         ultraGridColumn18.Hidden = true;
         ultraGridColumn19.Hidden = true;
         ultraGridColumn20.Header.Caption = "";
         ultraGridColumn20.Hidden = true;
         ultraGridColumn21.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
         appearance14.BackColor = System.Drawing.Color.DarkGray;
         ultraGridColumn21.CellAppearance = appearance14;
         ultraGridColumn21.Header.Caption = "";
         ultraGridColumn21.MinWidth = 4;
         ultraGridColumn21.Width = 4;
         ultraGridColumn22.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
         appearance15.BackColor = System.Drawing.Color.DarkGray;
         ultraGridColumn22.CellAppearance = appearance15;
         ultraGridColumn22.Header.Caption = "";
         ultraGridColumn22.MinWidth = 4;
         ultraGridColumn22.Width = 4;
         ultraGridColumn23.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
         appearance16.BackColor = System.Drawing.Color.DarkGray;
         ultraGridColumn23.CellAppearance = appearance16;
         ultraGridColumn23.Header.Caption = "";
         ultraGridColumn23.MinWidth = 4;
         ultraGridColumn23.Width = 4;
         ultraGridColumn24.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
         appearance17.ImageHAlign = Infragistics.Win.HAlign.Center;
         appearance17.ImageVAlign = Infragistics.Win.VAlign.Middle;
         ultraGridColumn24.CellButtonAppearance = appearance17;
         ultraGridColumn24.Header.Caption = "";
         ultraGridColumn24.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
         ultraGridColumn24.Width = 25;
         ultraGridColumn25.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
         appearance18.BackColor = System.Drawing.Color.DarkGray;
         ultraGridColumn25.CellAppearance = appearance18;
         ultraGridColumn25.Header.Caption = "";
         ultraGridColumn25.MinWidth = 4;
         ultraGridColumn25.Width = 4;
         ultraGridColumn26.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
         appearance19.ImageHAlign = Infragistics.Win.HAlign.Center;
         appearance19.ImageVAlign = Infragistics.Win.VAlign.Middle;
         ultraGridColumn26.CellButtonAppearance = appearance19;
         ultraGridColumn26.Header.Caption = "";
         ultraGridColumn26.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
         ultraGridColumn26.Width = 25;
         ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26});
         appearance20.Cursor = System.Windows.Forms.Cursors.Hand;
         appearance20.FontData.UnderlineAsString = "True";
         ultraGridGroup1.Header.Appearance = appearance20;
         ultraGridGroup1.Header.VisiblePosition = 2;
         ultraGridGroup1.Key = "Fixation";
         ultraGridGroup1.RowLayoutGroupInfo.LabelSpan = 1;
         appearance21.Cursor = System.Windows.Forms.Cursors.Hand;
         appearance21.FontData.UnderlineAsString = "True";
         ultraGridGroup2.Header.Appearance = appearance21;
         ultraGridGroup2.Header.VisiblePosition = 0;
         ultraGridGroup2.Key = "Adjustment";
         ultraGridGroup2.RowLayoutGroupInfo.LabelSpan = 1;
         appearance22.Cursor = System.Windows.Forms.Cursors.Hand;
         appearance22.FontData.UnderlineAsString = "True";
         ultraGridGroup3.Header.Appearance = appearance22;
         ultraGridGroup3.Header.VisiblePosition = 3;
         ultraGridGroup3.Key = "Pain/Tend";
         ultraGridGroup3.RowLayoutGroupInfo.LabelSpan = 1;
         appearance23.Cursor = System.Windows.Forms.Cursors.Hand;
         appearance23.FontData.UnderlineAsString = "True";
         ultraGridGroup4.Header.Appearance = appearance23;
         ultraGridGroup4.Header.VisiblePosition = 4;
         ultraGridGroup4.Key = "Spasm";
         ultraGridGroup4.RowLayoutGroupInfo.LabelSpan = 1;
         appearance24.Cursor = System.Windows.Forms.Cursors.Hand;
         appearance24.FontData.UnderlineAsString = "True";
         ultraGridGroup5.Header.Appearance = appearance24;
         ultraGridGroup5.Header.VisiblePosition = 5;
         ultraGridGroup5.Key = "Palpations";
         ultraGridGroup5.RowLayoutGroupInfo.LabelSpan = 1;
         appearance25.Cursor = System.Windows.Forms.Cursors.Hand;
         appearance25.FontData.UnderlineAsString = "True";
         ultraGridGroup6.Header.Appearance = appearance25;
         ultraGridGroup6.Header.VisiblePosition = 6;
         ultraGridGroup6.Key = "Additional Findings";
         ultraGridGroup6.RowLayoutGroupInfo.LabelSpan = 1;
         ultraGridGroup7.Header.Caption = "";
         ultraGridGroup7.Header.VisiblePosition = 1;
         ultraGridGroup7.Key = "Link";
         ultraGridGroup7.RowLayoutGroupInfo.LabelSpan = 1;
         ultraGridBand1.Groups.AddRange(new Infragistics.Win.UltraWinGrid.UltraGridGroup[] {
            ultraGridGroup1,
            ultraGridGroup2,
            ultraGridGroup3,
            ultraGridGroup4,
            ultraGridGroup5,
            ultraGridGroup6,
            ultraGridGroup7});
         this.DataGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
         this.DataGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
         this.DataGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
         this.DataGrid.DisplayLayout.MaxColScrollRegions = 1;
         this.DataGrid.DisplayLayout.MaxRowScrollRegions = 1;
         this.DataGrid.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
         this.DataGrid.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.None;
         this.DataGrid.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
         this.DataGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
         this.DataGrid.DisplayLayout.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.None;
         this.DataGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
         this.DataGrid.DisplayLayout.Override.ButtonStyle = (Infragistics.Win.UIElementButtonStyle)27;
         this.DataGrid.DisplayLayout.Override.CellPadding = 2;
         this.DataGrid.DisplayLayout.Override.DefaultRowHeight = 16;
         this.DataGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.Standard;
         this.DataGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
         this.DataGrid.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
         this.DataGrid.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
         this.DataGrid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
         this.DataGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
         this.DataGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
         this.DataGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.DataGrid.Location = new System.Drawing.Point(3, 3);
         this.DataGrid.Name = "DataGrid";
         this.DataGrid.Size = new System.Drawing.Size(900, 300);
         this.DataGrid.TabIndex = 0;
         this.DataGrid.UseAppStyling = false;
         this.DataGrid.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
         this.DataGrid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.DataGrid_InitializeRow);
         this.DataGrid.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.DataGrid_CellChange);
         this.DataGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.DataGrid_ClickCellButton);
         this.DataGrid.MouseDown += new System.Windows.Forms.MouseEventHandler(this.DataGrid_MouseDown);
         this.DataGrid.MouseUp += new System.Windows.Forms.MouseEventHandler(this.DataGrid_MouseUp);
         // 
         // GridDataSource
         // 
         this.GridDataSource.AllowAdd = false;
         this.GridDataSource.AllowDelete = false;
         ultraDataColumn3.DataType = typeof(bool);
         ultraDataColumn3.DefaultValue = false;
         this.GridDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5,
            ultraDataColumn6,
            ultraDataColumn7,
            ultraDataColumn8,
            ultraDataColumn9,
            ultraDataColumn10,
            ultraDataColumn11,
            ultraDataColumn12,
            ultraDataColumn13,
            ultraDataColumn14,
            ultraDataColumn15,
            ultraDataColumn16,
            ultraDataColumn17,
            ultraDataColumn18,
            ultraDataColumn19,
            ultraDataColumn20});
         this.GridDataSource.Rows.AddRange(new object[] {
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
               "Vert", "Occiput", "palp_display", "Suboccipital", "obs_display", "Antalgic Posture", "obs_name", "Antalgic Posture"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
               "Vert", "C1", "palp_display", "Upper Cervical", "obs_display", "Bruising", "obs_name", "Bruising"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
               "Vert", "C2", "palp_display", "Mid Cervical", "obs_display", "Edema", "obs_name", "Edema"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
               "Vert", "C3", "palp_display", "Lower Cervical", "obs_display", "Patient Guarded", "obs_name", "Patient Guarded"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
               "Vert", "C4", "palp_display", "Cervicothoracic"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
               "Vert", "C5", "palp_display", "Upper Thoracic"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
               "Vert", "C6", "palp_display", "Trapezius"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
               "Vert", "C7", "palp_display", "Levator Scapula"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
               "Vert", "T1", "palp_display", "Rhomboids"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
               "Vert", "T2", "palp_display", "Lats"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
               "Vert", "T3", "palp_display", "Mid Thoracic"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
               "Vert", "T4", "palp_display", "Lower Thoracic"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
               "Vert", "T5", "palp_display", "Thoracolumbar"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
               "Vert", "T6", "palp_display", "Upper Lumbar"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
               "Vert", "T7", "palp_display", "Lower Lumbar"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
               "Vert", "T8", "palp_display", "Piriformis"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
               "Vert", "T9", "palp_display", "Glut Max"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
               "Vert", "T10", "palp_display", "Psoas"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
               "Vert", "T11", "palp_display", "Glut Med"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
               "Vert", "T12", "palp_display", "TFL"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
               "Vert", "L1", "palp_display", "Hamstring"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
               "Vert", "L2", "palp_display", "Calves"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
               "Vert", "L3"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
               "Vert", "L4"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
               "Vert", "L5"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
               "Vert", "Sacrum"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
               "Vert", "Sacroiliac"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
               "Vert", "Ilium"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
               "Vert", "Coccyx"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
               "Vert", "Pubis"})});
         // 
         // NotesPeekPopup
         // 
         this.NotesPeekPopup.Caption = null;
         // 
         // TechniquePeekPopup
         // 
         this.TechniquePeekPopup.Caption = null;
         // 
         // GonsteadPeekPopup
         // 
         this.GonsteadPeekPopup.Caption = null;
         // 
         // DiversifiedPeekPopup
         // 
         this.DiversifiedPeekPopup.Caption = null;
         // 
         // SubluxGridView
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.Controls.Add(this.DataGrid);
         this.Name = "SubluxGridView";
         this.Size = new System.Drawing.Size(906, 306);
         ((System.ComponentModel.ISupportInitialize)(this.DataGrid)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.GridDataSource)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.NotesPeekPopup)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.TechniquePeekPopup)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.GonsteadPeekPopup)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.DiversifiedPeekPopup)).EndInit();
         this.ResumeLayout(false);

      }

      #endregion

      private Infragistics.Win.UltraWinGrid.UltraGrid DataGrid;
      private Infragistics.Win.UltraWinDataSource.UltraDataSource GridDataSource;
      private Infragistics.Win.Misc.UltraPeekPopup NotesPeekPopup;
      private Infragistics.Win.Misc.UltraPeekPopup TechniquePeekPopup;
      private Infragistics.Win.Misc.UltraPeekPopup GonsteadPeekPopup;
      private Infragistics.Win.Misc.UltraPeekPopup DiversifiedPeekPopup;
   }
}
