using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using NorroTra.Properties;
using NorroTra.Modules.Common;
using Infragistics.Win.UltraWinDataSource;
using ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle;

namespace NorroTra.Modules.Search
{
    partial class LocationSearchView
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
            Appearance appearance1 = new Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Key");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Consultant");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Code");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Location");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Owner");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("State");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Alliance");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TimeZoneName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsDefault");
            Appearance appearance2 = new Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CanDefault");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("auto", 0);
            Appearance appearance49 = new Appearance();
            Appearance appearance40 = new Appearance();
            Appearance appearance19 = new Appearance();
            Appearance appearance17 = new Appearance();
            Appearance appearance15 = new Appearance();
            Appearance appearance26 = new Appearance();
            Appearance appearance27 = new Appearance();
            Appearance appearance16 = new Appearance();
            Appearance appearance29 = new Appearance();
            Appearance appearance6 = new Appearance();
            Appearance appearance42 = new Appearance();
            Appearance appearance43 = new Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Key");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Consultant");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Code");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Location");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Owner");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("State");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Alliance");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("TimeZoneName");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("IsDefault");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn11 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CanDefault");
            Appearance appearance28 = new Appearance();
            Appearance appearance47 = new Appearance();
            Appearance appearance56 = new Appearance();
            this.LocationGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.LocationDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.LocationSearchEditor = new NorroTra.Modules.Common.SearchBox();
            this.MyCancelButton = new UltraButton();
            this.VersionLabel = new UltraLabel();
            this.OkButton = new UltraButton();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.GridPanel = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.LocationGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LocationDataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LocationSearchEditor)).BeginInit();
            this.GridPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // LocationGrid
            // 
            this.LocationGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LocationGrid.DataSource = this.LocationDataSource;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.LocationGrid.DisplayLayout.Appearance = appearance1;
            ultraGridColumn31.Header.VisiblePosition = 1;
            ultraGridColumn31.Hidden = true;
            ultraGridColumn33.Header.VisiblePosition = 10;
            ultraGridColumn33.Hidden = true;
            ultraGridColumn34.Header.VisiblePosition = 4;
            ultraGridColumn35.Header.VisiblePosition = 2;
            ultraGridColumn36.Header.VisiblePosition = 5;
            ultraGridColumn37.Header.Caption = "Doctor/Owner";
            ultraGridColumn37.Header.VisiblePosition = 6;
            ultraGridColumn38.Header.VisiblePosition = 7;
            ultraGridColumn39.Header.VisiblePosition = 8;
            ultraGridColumn40.Header.Caption = "Time Zone";
            ultraGridColumn40.Header.VisiblePosition = 9;

            appearance2.TextHAlignAsString = "Center";
            ultraGridColumn41.Header.Appearance = appearance2;
            ultraGridColumn41.Header.VisiblePosition = 3;
            ultraGridColumn46.Header.VisiblePosition = 11;
            ultraGridColumn46.Hidden = true;
            ultraGridColumn1.ButtonDisplayStyle = ButtonDisplayStyle.Always;
            appearance49.TextHAlignAsString = "Center";
            ultraGridColumn1.Header.Appearance = appearance49;
            ultraGridColumn1.Header.Caption = "Auto Launch";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ultraGridColumn1.Width = 100;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn31,
            ultraGridColumn33,
            ultraGridColumn34,
            ultraGridColumn35,
            ultraGridColumn36,
            ultraGridColumn37,
            ultraGridColumn38,
            ultraGridColumn39,
            ultraGridColumn40,
            ultraGridColumn41,
            ultraGridColumn46,
            ultraGridColumn1});
            this.LocationGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.LocationGrid.DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;
            this.LocationGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance40.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance40.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance40.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance40.BorderColor = System.Drawing.SystemColors.Window;
            this.LocationGrid.DisplayLayout.GroupByBox.Appearance = appearance40;
            appearance19.ForeColor = System.Drawing.SystemColors.GrayText;
            this.LocationGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance19;
            this.LocationGrid.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
            this.LocationGrid.DisplayLayout.GroupByBox.Hidden = true;
            appearance17.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance17.BackColor2 = System.Drawing.SystemColors.Control;
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance17.ForeColor = System.Drawing.SystemColors.GrayText;
            this.LocationGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance17;
            this.LocationGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.LocationGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance15.BackColor = System.Drawing.SystemColors.Window;
            appearance15.ForeColor = System.Drawing.SystemColors.ControlText;
            this.LocationGrid.DisplayLayout.Override.ActiveCellAppearance = appearance15;
            appearance26.BackColor = System.Drawing.SystemColors.Highlight;
            appearance26.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.LocationGrid.DisplayLayout.Override.ActiveRowAppearance = appearance26;
            this.LocationGrid.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
            this.LocationGrid.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;
            appearance27.BackColor = System.Drawing.SystemColors.Window;
            this.LocationGrid.DisplayLayout.Override.CardAreaAppearance = appearance27;
            appearance16.BorderColor = System.Drawing.Color.Silver;
            appearance16.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.LocationGrid.DisplayLayout.Override.CellAppearance = appearance16;
            this.LocationGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.LocationGrid.DisplayLayout.Override.CellPadding = 0;
            appearance29.BackColor = System.Drawing.SystemColors.Control;
            appearance29.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance29.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance29.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance29.BorderColor = System.Drawing.SystemColors.Window;
            this.LocationGrid.DisplayLayout.Override.GroupByRowAppearance = appearance29;
            appearance6.FontData.BoldAsString = "True";
            appearance6.TextHAlignAsString = "Left";
            this.LocationGrid.DisplayLayout.Override.HeaderAppearance = appearance6;
            this.LocationGrid.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            this.LocationGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance42.BackColor = System.Drawing.SystemColors.Window;
            appearance42.BorderColor = System.Drawing.Color.Silver;
            this.LocationGrid.DisplayLayout.Override.RowAppearance = appearance42;
            this.LocationGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            appearance43.BackColor = System.Drawing.SystemColors.ControlLight;
            this.LocationGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance43;
            this.LocationGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.LocationGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.LocationGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.LocationGrid.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LocationGrid.Location = new System.Drawing.Point(3, 3);
            this.LocationGrid.Name = "LocationGrid";
            this.LocationGrid.Size = new System.Drawing.Size(951, 432);
            this.LocationGrid.TabIndex = 3;
            this.LocationGrid.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnUpdate;
            this.LocationGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.LocationGrid_InitializeLayout);
            this.LocationGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.LocationGrid_ClickCellButton);
            this.LocationGrid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.LocationGrid_InitializeRow);
            this.LocationGrid.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.LocationGrid_DoubleClickRow);
            this.LocationGrid.KeyUp += new System.Windows.Forms.KeyEventHandler(this.LocationGrid_KeyUp);
            // 
            // LocationDataSource
            // 
            ultraDataColumn1.DataType = typeof(int);
            ultraDataColumn10.DataType = typeof(bool);
            ultraDataColumn11.DataType = typeof(bool);
            this.LocationDataSource.Band.Columns.AddRange(new object[] {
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
            ultraDataColumn11});
            // 
            // LocationSearchEditor
            // 
            this.LocationSearchEditor.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.LocationSearchEditor.Location = new System.Drawing.Point(348, 158);
            this.LocationSearchEditor.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            this.LocationSearchEditor.Name = "LocationSearchEditor";
            this.LocationSearchEditor.Size = new System.Drawing.Size(448, 26);
            this.LocationSearchEditor.TabIndex = 2;
            this.LocationSearchEditor.Tag = "";
            this.LocationSearchEditor.OnSearch += new System.EventHandler<ZendeTor.TextEventArgs>(this.LocationSearchEditor_OnSearch);
            this.LocationSearchEditor.OnSearchTextChanged += new System.EventHandler<ZendeTor.TextEventArgs>(this.LocationSearchEditor_OnSearchTextChanged);
            this.LocationSearchEditor.OnClear += new System.EventHandler(this.LocationSearchEditor_OnClear);

            // 
            // myCancelButton
            // 
            this.MyCancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance47.Image = ((object)(11));
            this.MyCancelButton.Appearance = appearance47;
            this.MyCancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.MyCancelButton.Location = new System.Drawing.Point(798, 441);
            this.MyCancelButton.Name = "MyCancelButton";
            this.MyCancelButton.Size = new System.Drawing.Size(75, 29);
            this.MyCancelButton.TabIndex = 9;
            this.MyCancelButton.Text = "Cancel";
            this.MyCancelButton.Click += new System.EventHandler(this.CancelButton_Click);

            // 
            // VersionLabel
            // 
            this.VersionLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            appearance56.FontData.BoldAsString = "True";
            appearance56.TextVAlignAsString = "Middle";
            this.VersionLabel.Appearance = appearance56;
            this.VersionLabel.AutoSize = true;
            this.VersionLabel.Location = new System.Drawing.Point(12, 694);
            this.VersionLabel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.VersionLabel.Name = "VersionLabel";
            this.VersionLabel.Size = new System.Drawing.Size(72, 19);
            this.VersionLabel.TabIndex = 7;
            this.VersionLabel.Text = "[Version]";

            // 
            // okButton
            // 
            this.OkButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.OkButton.Location = new System.Drawing.Point(879, 441);
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new System.Drawing.Size(75, 29);
            this.OkButton.TabIndex = 8;
            this.OkButton.Text = "OK";
            this.OkButton.Click += new System.EventHandler(this.OkButton_Click);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance28.FontData.SizeInPoints = 20F;
            appearance28.ForeColor = System.Drawing.Color.DimGray;
            this.ultraLabel1.Appearance = appearance28;
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(462, 118);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(220, 34);
            this.ultraLabel1.TabIndex = 10;
            this.ultraLabel1.Text = "Select a Location";
            // 
            // GridPanel
            // 
            this.GridPanel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.GridPanel.Controls.Add(this.MyCancelButton);
            this.GridPanel.Controls.Add(this.LocationGrid);
            this.GridPanel.Controls.Add(this.OkButton);
            this.GridPanel.Location = new System.Drawing.Point(93, 197);
            this.GridPanel.Name = "GridPanel";
            this.GridPanel.Size = new System.Drawing.Size(959, 479);
            this.GridPanel.TabIndex = 11;
            // 
            // LocationSearchView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.GridPanel);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.LocationSearchEditor);
            this.Controls.Add(this.VersionLabel);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "LocationSearchView";
            this.Size = new System.Drawing.Size(1145, 729);
            ((System.ComponentModel.ISupportInitialize)(this.LocationGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LocationDataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LocationSearchEditor)).EndInit();
            this.GridPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private UltraGrid LocationGrid;
        private SearchBox LocationSearchEditor;
        private UltraLabel VersionLabel;
        private UltraButton OkButton;
        private UltraDataSource LocationDataSource;
        private UltraButton MyCancelButton;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private System.Windows.Forms.Panel GridPanel;
    }
}
