using System;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;

namespace  NorroTra.Modules.EhrVisit
{
    partial class SpinalSegments : UserControl
	{
		#region Auto-Generated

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
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("L");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn11 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("R");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn12 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Value");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn13 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Left");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn14 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Middle");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn15 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Right");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn16 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("L");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn17 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn18 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("R");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn19 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Value");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn20 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Left");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn21 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Middle");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn22 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Right");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("L");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("R");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Value");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Left");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Middle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Right");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            this.SegmentDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.JointDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.SegmentButton = new Infragistics.Win.Misc.UltraButton();
            this.JointButton = new Infragistics.Win.Misc.UltraButton();
            this.SpineGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.SaveButton = new Infragistics.Win.Misc.UltraButton();
            this.CancelButton = new Infragistics.Win.Misc.UltraButton();
            this.MainPanel = new Infragistics.Win.Misc.UltraPanel();
            this.FillPanel = new System.Windows.Forms.Panel();
            this.PromptLabel = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.SegmentDataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.JointDataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpineGrid)).BeginInit();
            this.MainPanel.ClientArea.SuspendLayout();
            this.MainPanel.SuspendLayout();
            this.FillPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // SegmentDataSource
            // 
            ultraDataColumn13.DataType = typeof(bool);
            ultraDataColumn14.DataType = typeof(bool);
            ultraDataColumn15.DataType = typeof(bool);
            this.SegmentDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn9,
            ultraDataColumn10,
            ultraDataColumn11,
            ultraDataColumn12,
            ultraDataColumn13,
            ultraDataColumn14,
            ultraDataColumn15});
            this.SegmentDataSource.Rows.AddRange(new object[] {
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Description",
                        "Occiput"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Description",
                        "C1"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Description",
                        "C2"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Description",
                        "C3"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Description",
                        "C4"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Description",
                        "C5"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Description",
                        "C6"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Description",
                        "C7"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Description",
                        "T1"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Description",
                        "T2"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Description",
                        "T3"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Description",
                        "T4"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Description",
                        "T5"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Description",
                        "T6"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Description",
                        "T7"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Description",
                        "T8"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Description",
                        "T9"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Description",
                        "T10"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Description",
                        "T11"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Description",
                        "T12"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Description",
                        "L1"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Description",
                        "L2"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Description",
                        "L3"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Description",
                        "L4"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Description",
                        "L5"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Description",
                        "Sacrum"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Description",
                        "Ilium"})});
            // 
            // JointDataSource
            // 
            ultraDataColumn20.DataType = typeof(bool);
            ultraDataColumn21.DataType = typeof(bool);
            ultraDataColumn22.DataType = typeof(bool);
            this.JointDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn16,
            ultraDataColumn17,
            ultraDataColumn18,
            ultraDataColumn19,
            ultraDataColumn20,
            ultraDataColumn21,
            ultraDataColumn22});
            this.JointDataSource.Rows.AddRange(new object[] {
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Description",
                        "O-C1"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Description",
                        "C1-C2"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Description",
                        "C2-C3"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Description",
                        "C3-C4"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Description",
                        "C4-C5"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Description",
                        "C5-C6"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Description",
                        "C6-C7"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Description",
                        "C7-T1"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Description",
                        "T1-T2"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Description",
                        "T2-T3"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Description",
                        "T3-T4"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Description",
                        "T4-T5"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Description",
                        "T5-T6"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Description",
                        "T6-T7"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Description",
                        "T7-T8"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Description",
                        "T8-T9"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Description",
                        "T9-T10"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Description",
                        "T10-T11"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Description",
                        "T11-T12"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Description",
                        "T12-L1"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Description",
                        "L1-L2"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Description",
                        "L2-L3"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Description",
                        "L3-L4"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Description",
                        "L4-L5"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Description",
                        "L5-S1"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Description",
                        "Sacrum"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Description",
                        "SI"})});
            // 
            // SegmentButton
            // 
            this.SegmentButton.Location = new System.Drawing.Point(11, 6);
            this.SegmentButton.Name = "SegmentButton";
            this.SegmentButton.Size = new System.Drawing.Size(138, 29);
            this.SegmentButton.StyleSetName = "MainButton";
            this.SegmentButton.TabIndex = 1;
            this.SegmentButton.Text = "Spinal Segments";
            this.SegmentButton.Click += new System.EventHandler(this.SegmentButton_Click);
            // 
            // JointButton
            // 
            this.JointButton.Location = new System.Drawing.Point(155, 6);
            this.JointButton.Name = "JointButton";
            this.JointButton.Size = new System.Drawing.Size(138, 29);
            this.JointButton.TabIndex = 2;
            this.JointButton.Text = "Spinal Joints";
            this.JointButton.Click += new System.EventHandler(this.JointButton_Click);
            // 
            // SpineGrid
            // 
            this.SpineGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.SpineGrid.DataSource = this.SegmentDataSource;
            appearance26.BackColor = System.Drawing.Color.White;
            this.SpineGrid.DisplayLayout.Appearance = appearance26;
            ultraGridColumn1.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            appearance1.TextHAlignAsString = "Center";
            ultraGridColumn1.CellButtonAppearance = appearance1;
            appearance4.TextHAlignAsString = "Center";
            ultraGridColumn1.Header.Appearance = appearance4;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.MaxWidth = 32;
            ultraGridColumn1.MinWidth = 32;
            ultraGridColumn1.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ultraGridColumn1.Width = 32;
            ultraGridColumn2.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            appearance2.TextHAlignAsString = "Center";
            ultraGridColumn2.CellButtonAppearance = appearance2;
            appearance3.TextHAlignAsString = "Center";
            ultraGridColumn2.Header.Appearance = appearance3;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ultraGridColumn2.Width = 193;
            ultraGridColumn3.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            appearance5.TextHAlignAsString = "Center";
            ultraGridColumn3.CellButtonAppearance = appearance5;
            appearance6.TextHAlignAsString = "Center";
            ultraGridColumn3.Header.Appearance = appearance6;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.MaxWidth = 32;
            ultraGridColumn3.MinWidth = 32;
            ultraGridColumn3.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ultraGridColumn3.Width = 32;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7});
            this.SpineGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.SpineGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.RaisedSoft;
            this.SpineGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.SpineGrid.DisplayLayout.GroupByBox.Hidden = true;
            this.SpineGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.SpineGrid.DisplayLayout.MaxRowScrollRegions = 1;
            this.SpineGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Solid;
            this.SpineGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.SpineGrid.DisplayLayout.Override.CellAppearance = appearance8;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.SpineGrid.DisplayLayout.Override.CellButtonAppearance = appearance9;
            this.SpineGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.SpineGrid.DisplayLayout.Override.CellPadding = 4;
            this.SpineGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.Select;
            this.SpineGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            this.SpineGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.SpineGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.SpineGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.SpineGrid.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SpineGrid.Location = new System.Drawing.Point(11, 41);
            this.SpineGrid.Name = "SpineGrid";
            this.SpineGrid.Size = new System.Drawing.Size(282, 665);
            this.SpineGrid.TabIndex = 0;
            this.SpineGrid.UseAppStyling = false;
            this.SpineGrid.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.SpineGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.SpineGrid_InitializeLayout);
            this.SpineGrid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.SpineGrid_InitializeRow);
            this.SpineGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.SpineGrid_ClickCellButton);
            // 
            // SaveButton
            // 
            this.SaveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.SaveButton.Location = new System.Drawing.Point(215, 710);
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(75, 29);
            this.SaveButton.StyleSetName = "MainButton";
            this.SaveButton.TabIndex = 3;
            this.SaveButton.Text = "Save";
            this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // CancelButton
            // 
            this.CancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CancelButton.Location = new System.Drawing.Point(134, 710);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(75, 29);
            this.CancelButton.StyleSetName = "MainButton";
            this.CancelButton.TabIndex = 4;
            this.CancelButton.Text = "Cancel";
            this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // MainPanel
            // 
            appearance10.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(70)))), ((int)(((byte)(110)))));
            this.MainPanel.Appearance = appearance10;
            this.MainPanel.BorderStyle = Infragistics.Win.UIElementBorderStyle.RaisedSoft;
            // 
            // MainPanel.ClientArea
            // 
            this.MainPanel.ClientArea.Controls.Add(this.FillPanel);
            this.MainPanel.ClientArea.Controls.Add(this.PromptLabel);
            this.MainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainPanel.Location = new System.Drawing.Point(0, 0);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(305, 768);
            this.MainPanel.TabIndex = 5;
            // 
            // FillPanel
            // 
            this.FillPanel.AutoScroll = true;
            this.FillPanel.Controls.Add(this.SegmentButton);
            this.FillPanel.Controls.Add(this.SaveButton);
            this.FillPanel.Controls.Add(this.JointButton);
            this.FillPanel.Controls.Add(this.CancelButton);
            this.FillPanel.Controls.Add(this.SpineGrid);
            this.FillPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FillPanel.Location = new System.Drawing.Point(0, 29);
            this.FillPanel.Name = "FillPanel";
            this.FillPanel.Size = new System.Drawing.Size(303, 737);
            this.FillPanel.TabIndex = 0;
            // 
            // PromptLabel
            // 
            appearance27.TextHAlignAsString = "Center";
            appearance27.TextVAlignAsString = "Bottom";
            this.PromptLabel.Appearance = appearance27;
            this.PromptLabel.AutoSize = true;
            this.PromptLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.PromptLabel.Location = new System.Drawing.Point(0, 0);
            this.PromptLabel.Name = "PromptLabel";
            this.PromptLabel.Padding = new System.Drawing.Size(5, 5);
            this.PromptLabel.Size = new System.Drawing.Size(303, 29);
            this.PromptLabel.StyleSetName = "LargeMenuHeader";
            this.PromptLabel.TabIndex = 1;
            this.PromptLabel.Text = "[Prompt]";
            // 
            // SpinalSegments
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.Controls.Add(this.MainPanel);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "SpinalSegments";
            this.Size = new System.Drawing.Size(305, 768);
            this.Load += new System.EventHandler(this.SpinalSegments_Load);
            ((System.ComponentModel.ISupportInitialize)(this.SegmentDataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.JointDataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpineGrid)).EndInit();
            this.MainPanel.ClientArea.ResumeLayout(false);
            this.MainPanel.ClientArea.PerformLayout();
            this.MainPanel.ResumeLayout(false);
            this.FillPanel.ResumeLayout(false);
            this.ResumeLayout(false);

		}

        #endregion

        #endregion

        private UltraDataSource SegmentDataSource;
        private UltraDataSource JointDataSource;
        private UltraButton SegmentButton;
        private UltraButton JointButton;
        private UltraGrid SpineGrid;
        private UltraButton SaveButton;
        private UltraButton CancelButton;
        private UltraPanel MainPanel;
        private UltraLabel PromptLabel;
        private Panel FillPanel;
    }
}
