/*
 * Defines two WinForms user controls built from Infragistics parts. ApplyCreditView stacks a
 * credit grid bound to an eleven-column UltraDataSource, then a splitter, then a header with a
 * case combo and buttons, then a charge area. MerchSelectView offers two processor buttons. Each
 * click sets that button's flag and closes the hosting form. The two controls share no state.
 */
#region Using

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Methods = NorroTra.Methods;

#endregion

namespace NorroTra.Modules.Payments
{
    #region ApplyCreditView
    /// <summary>
    /// Shows a patient's unapplied credits above the open charges of the case picked in cboCase.
    /// This class holds only the designer layout.
    /// </summary>
    public class ApplyCreditView : UserControl
    {
        #region Initialize
        public ApplyCreditView()
        {
            this.InitializeComponent();
        }
        protected override void Dispose(bool disposing)
        {
            // components is null until InitializeComponent runs, so the check is needed before
            // disposing it.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Designer generated code

        /// <summary>
        /// Owns CreditGridDataSource, which is created with this container, so disposing components
        /// releases it too.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Edits are pushed to CreditGridDataSource when the active row changes or the grid loses
        /// focus, not on each cell change.
        /// </summary>
        private UltraGrid CreditGrid;
        private Panel ChgHeaderPanel;
        private UltraLabel UltraLabel3;
        private FlowLayoutPanel FlowLayoutPanel1;
        private UltraLabel UltraLabel1;
        private UltraCombo cboCase;
        private UltraButton ApplyButton;
        private UltraButton CancelButton;
        private UltraButton btnPh;
        private UltraButton btnNh;
        private UltraButton btnClearHighlights;
        private Panel CreditGridPanel;
        /// <summary>
        /// Dragging it resizes CreditGridPanel, the top-docked control added after it;
        /// RestoreExtent 176 equals that panel's design height.
        /// </summary>
        private UltraSplitter ultraSplitter1;
        private Panel ChgPanel;
        private Panel ChgGridPanel;
        private Panel ChgPmtDetPanel;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource CreditGridDataSource;

        /// <summary>
        /// Docked controls are laid out in reverse order of Controls.Add. CreditGridPanel takes the
        /// top first, then the splitter and the header go below it, and ChgPanel fills the rest, so
        /// changing the add order restacks them. Inside ChgPanel the detail panel keeps 505 of 934
        /// pixels on the right, leaving 429 for the grid panel.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PmtID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Amount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Applied");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Credit");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PaymentDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PmtMethodID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Code");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Notes");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RefNo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ContractLock");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PmtAmount");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn25 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("PmtID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn26 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Amount");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn27 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Applied");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn28 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Credit");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn29 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("PaymentDate");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn30 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("PmtMethodID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn31 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Code");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn32 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Notes");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn33 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("RefNo");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn34 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ContractLock");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn35 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("PmtAmount");
            this.CreditGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ChgHeaderPanel = new System.Windows.Forms.Panel();
            this.UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.FlowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.cboCase = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ApplyButton = new Infragistics.Win.Misc.UltraButton();
            this.CancelButton = new Infragistics.Win.Misc.UltraButton();
            this.btnPh = new Infragistics.Win.Misc.UltraButton();
            this.btnNh = new Infragistics.Win.Misc.UltraButton();
            this.btnClearHighlights = new Infragistics.Win.Misc.UltraButton();
            this.CreditGridPanel = new System.Windows.Forms.Panel();
            this.ultraSplitter1 = new Infragistics.Win.Misc.UltraSplitter();
            this.ChgPanel = new System.Windows.Forms.Panel();
            this.ChgGridPanel = new System.Windows.Forms.Panel();
            this.ChgPmtDetPanel = new System.Windows.Forms.Panel();
            this.CreditGridDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.CreditGrid)).BeginInit();
            this.ChgHeaderPanel.SuspendLayout();
            this.FlowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboCase)).BeginInit();
            this.CreditGridPanel.SuspendLayout();
            this.ChgPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CreditGridDataSource)).BeginInit();
            this.SuspendLayout();
            // 
            // CreditGrid
            // 
            this.CreditGrid.DataSource = this.CreditGridDataSource;
            appearance1.BackColor = System.Drawing.Color.White;
            this.CreditGrid.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn10.Header.VisiblePosition = 9;
            ultraGridColumn11.Header.VisiblePosition = 10;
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
            ultraGridColumn11});
            this.CreditGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.CreditGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CreditGrid.Location = new System.Drawing.Point(0, 0);
            this.CreditGrid.Name = "CreditGrid";
            this.CreditGrid.Size = new System.Drawing.Size(934, 176);
            this.CreditGrid.TabIndex = 2;
            this.CreditGrid.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnRowChangeOrLostFocus;
            // 
            // ChgHeaderPanel
            // 
            this.ChgHeaderPanel.Controls.Add(this.UltraLabel3);
            this.ChgHeaderPanel.Controls.Add(this.FlowLayoutPanel1);
            this.ChgHeaderPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ChgHeaderPanel.Location = new System.Drawing.Point(0, 182);
            this.ChgHeaderPanel.Name = "ChgHeaderPanel";
            this.ChgHeaderPanel.Size = new System.Drawing.Size(934, 64);
            this.ChgHeaderPanel.TabIndex = 86;
            // 
            // UltraLabel3
            // 
            this.UltraLabel3.AutoSize = true;
            this.UltraLabel3.Location = new System.Drawing.Point(3, 3);
            this.UltraLabel3.Name = "UltraLabel3";
            this.UltraLabel3.Size = new System.Drawing.Size(64, 19);
            this.UltraLabel3.StyleSetName = "MenuHeader";
            this.UltraLabel3.TabIndex = 9;
            this.UltraLabel3.Text = "Charges";
            // 
            // FlowLayoutPanel1
            // 
            this.FlowLayoutPanel1.Controls.Add(this.UltraLabel1);
            this.FlowLayoutPanel1.Controls.Add(this.cboCase);
            this.FlowLayoutPanel1.Controls.Add(this.ApplyButton);
            this.FlowLayoutPanel1.Controls.Add(this.CancelButton);
            this.FlowLayoutPanel1.Controls.Add(this.btnPh);
            this.FlowLayoutPanel1.Controls.Add(this.btnNh);
            this.FlowLayoutPanel1.Controls.Add(this.btnClearHighlights);
            this.FlowLayoutPanel1.Location = new System.Drawing.Point(3, 28);
            this.FlowLayoutPanel1.Name = "FlowLayoutPanel1";
            this.FlowLayoutPanel1.Size = new System.Drawing.Size(776, 35);
            this.FlowLayoutPanel1.TabIndex = 74;
            // 
            // UltraLabel1
            // 
            this.UltraLabel1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            appearance2.TextHAlignAsString = "Left";
            this.UltraLabel1.Appearance = appearance2;
            this.UltraLabel1.AutoSize = true;
            this.UltraLabel1.Location = new System.Drawing.Point(3, 8);
            this.UltraLabel1.Name = "UltraLabel1";
            this.UltraLabel1.Size = new System.Drawing.Size(42, 19);
            this.UltraLabel1.TabIndex = 146;
            this.UltraLabel1.Text = "Case";
            // 
            // cboCase
            // 
            this.cboCase.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cboCase.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cboCase.LimitToList = true;
            this.cboCase.Location = new System.Drawing.Point(51, 4);
            this.cboCase.MaxLength = 50;
            this.cboCase.Name = "cboCase";
            this.cboCase.Size = new System.Drawing.Size(198, 27);
            this.cboCase.TabIndex = 0;
            // 
            // ApplyButton
            // 
            this.ApplyButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ApplyButton.AutoSize = true;
            this.ApplyButton.Location = new System.Drawing.Point(255, 3);
            this.ApplyButton.MinimumSize = new System.Drawing.Size(50, 25);
            this.ApplyButton.Name = "ApplyButton";
            this.ApplyButton.Size = new System.Drawing.Size(100, 29);
            this.ApplyButton.TabIndex = 147;
            this.ApplyButton.Text = "Apply Credit";
            // 
            // CancelButton
            // 
            this.CancelButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.CancelButton.AutoSize = true;
            this.CancelButton.Location = new System.Drawing.Point(361, 3);
            this.CancelButton.MinimumSize = new System.Drawing.Size(50, 25);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(64, 29);
            this.CancelButton.TabIndex = 148;
            this.CancelButton.Text = "Cancel";
            // 
            // btnPh
            // 
            this.btnPh.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnPh.AutoSize = true;
            this.btnPh.Location = new System.Drawing.Point(431, 3);
            this.btnPh.MinimumSize = new System.Drawing.Size(50, 25);
            this.btnPh.Name = "btnPh";
            this.btnPh.Size = new System.Drawing.Size(140, 29);
            this.btnPh.TabIndex = 1;
            this.btnPh.Text = "Previous Highlight";
            // 
            // btnNh
            // 
            this.btnNh.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnNh.AutoSize = true;
            this.btnNh.Location = new System.Drawing.Point(577, 3);
            this.btnNh.MinimumSize = new System.Drawing.Size(50, 25);
            this.btnNh.Name = "btnNh";
            this.btnNh.Size = new System.Drawing.Size(112, 29);
            this.btnNh.TabIndex = 2;
            this.btnNh.Text = "Next Highlight";
            // 
            // btnClearHighlights
            // 
            this.btnClearHighlights.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnClearHighlights.AutoSize = true;
            this.btnClearHighlights.Location = new System.Drawing.Point(3, 38);
            this.btnClearHighlights.MinimumSize = new System.Drawing.Size(50, 25);
            this.btnClearHighlights.Name = "btnClearHighlights";
            this.btnClearHighlights.Size = new System.Drawing.Size(125, 29);
            this.btnClearHighlights.TabIndex = 3;
            this.btnClearHighlights.Text = "Clear Highlights";
            // 
            // CreditGridPanel
            // 
            this.CreditGridPanel.Controls.Add(this.CreditGrid);
            this.CreditGridPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.CreditGridPanel.Location = new System.Drawing.Point(0, 0);
            this.CreditGridPanel.Name = "CreditGridPanel";
            this.CreditGridPanel.Size = new System.Drawing.Size(934, 176);
            this.CreditGridPanel.TabIndex = 87;
            // 
            // ultraSplitter1
            // 
            this.ultraSplitter1.BackColor = System.Drawing.SystemColors.Control;
            this.ultraSplitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraSplitter1.Location = new System.Drawing.Point(0, 176);
            this.ultraSplitter1.Name = "ultraSplitter1";
            this.ultraSplitter1.RestoreExtent = 176;
            this.ultraSplitter1.Size = new System.Drawing.Size(934, 6);
            this.ultraSplitter1.TabIndex = 88;
            // 
            // ChgPanel
            // 
            this.ChgPanel.AutoScroll = true;
            this.ChgPanel.Controls.Add(this.ChgGridPanel);
            this.ChgPanel.Controls.Add(this.ChgPmtDetPanel);
            this.ChgPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ChgPanel.Location = new System.Drawing.Point(0, 246);
            this.ChgPanel.Name = "ChgPanel";
            this.ChgPanel.Size = new System.Drawing.Size(934, 335);
            this.ChgPanel.TabIndex = 89;
            // 
            // ChgGridPanel
            // 
            this.ChgGridPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ChgGridPanel.Location = new System.Drawing.Point(0, 0);
            this.ChgGridPanel.Name = "ChgGridPanel";
            this.ChgGridPanel.Size = new System.Drawing.Size(429, 335);
            this.ChgGridPanel.TabIndex = 80;
            // 
            // ChgPmtDetPanel
            // 
            this.ChgPmtDetPanel.AutoScroll = true;
            this.ChgPmtDetPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.ChgPmtDetPanel.Location = new System.Drawing.Point(429, 0);
            this.ChgPmtDetPanel.Name = "ChgPmtDetPanel";
            this.ChgPmtDetPanel.Size = new System.Drawing.Size(505, 335);
            this.ChgPmtDetPanel.TabIndex = 81;
            // 
            // CreditGridDataSource
            // 
            ultraDataColumn25.DataType = typeof(int);
            ultraDataColumn26.DataType = typeof(decimal);
            ultraDataColumn27.DataType = typeof(decimal);
            ultraDataColumn28.DataType = typeof(decimal);
            ultraDataColumn29.DataType = typeof(System.DateTime);
            ultraDataColumn30.DataType = typeof(int);
            ultraDataColumn34.DataType = typeof(bool);
            ultraDataColumn35.DataType = typeof(decimal);
            this.CreditGridDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn25,
            ultraDataColumn26,
            ultraDataColumn27,
            ultraDataColumn28,
            ultraDataColumn29,
            ultraDataColumn30,
            ultraDataColumn31,
            ultraDataColumn32,
            ultraDataColumn33,
            ultraDataColumn34,
            ultraDataColumn35});
            // 
            // ApplyCreditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ChgPanel);
            this.Controls.Add(this.ChgHeaderPanel);
            this.Controls.Add(this.ultraSplitter1);
            this.Controls.Add(this.CreditGridPanel);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ApplyCreditView";
            this.Size = new System.Drawing.Size(934, 581);
            ((System.ComponentModel.ISupportInitialize)(this.CreditGrid)).EndInit();
            this.ChgHeaderPanel.ResumeLayout(false);
            this.ChgHeaderPanel.PerformLayout();
            this.FlowLayoutPanel1.ResumeLayout(false);
            this.FlowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboCase)).EndInit();
            this.CreditGridPanel.ResumeLayout(false);
            this.ChgPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CreditGridDataSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
    #endregion

    #region MerchSelectView
    /// <summary>
    /// Lets the user pick a card processor. The host reads OpenEdge and Fortis after the form
    /// closes.
    /// </summary>
    public class MerchSelectView : UserControl
    {
        #region Initialize
        public MerchSelectView()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Both flags stay false if the form closes without a button click, so callers must treat
        /// that as no choice.
        /// </summary>
        public bool OpenEdge { get; private set; }
        /// <summary>
        /// Set only by FortisButton_Click, just as OpenEdge is set only by OpenEdgeButton_Click.
        /// </summary>
        public bool Fortis { get; private set; }

        #region Default Methods
        private void OpenEdgeButton_Click(object sender, EventArgs e)
        {
            this.OpenEdge = true;
            // Closing the parent form ends the choice, so this control only works inside a form.
            this.ParentForm.Close();
        }
        private void FortisButton_Click(object sender, EventArgs e)
        {
            this.Fortis = true;
            this.ParentForm.Close();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #endregion

        #region Designer generated code

        private IContainer components;
        private UltraLabel ultraLabel1;
        private UltraButton OpenEdgeButton;
        private UltraButton FortisButton;

        /// <summary>
        /// No components container is created here, so components stays null and Dispose skips it.
        /// </summary>
        private void InitializeComponent()
        {
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.OpenEdgeButton = new Infragistics.Win.Misc.UltraButton();
            this.FortisButton = new Infragistics.Win.Misc.UltraButton();
            this.SuspendLayout();
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(14, 20);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(250, 44);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Please select the processor you would like to use:";
            // 
            // OpenEdgeButton
            // 
            this.OpenEdgeButton.Location = new System.Drawing.Point(79, 70);
            this.OpenEdgeButton.Name = "OpenEdgeButton";
            this.OpenEdgeButton.Size = new System.Drawing.Size(137, 42);
            this.OpenEdgeButton.TabIndex = 1;
            this.OpenEdgeButton.Text = "OpenEdge";
            this.OpenEdgeButton.Click += new System.EventHandler(this.OpenEdgeButton_Click);
            // 
            // FortisButton
            // 
            this.FortisButton.Location = new System.Drawing.Point(79, 129);
            this.FortisButton.Name = "FortisButton";
            this.FortisButton.Size = new System.Drawing.Size(137, 42);
            this.FortisButton.TabIndex = 2;
            this.FortisButton.Text = "Fortis";
            this.FortisButton.Click += new System.EventHandler(this.FortisButton_Click);
            // 
            // MerchSelectView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.FortisButton);
            this.Controls.Add(this.OpenEdgeButton);
            this.Controls.Add(this.ultraLabel1);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "MerchSelectView";
            this.Size = new System.Drawing.Size(294, 216);
            this.ResumeLayout(false);

        }

        #endregion
    }
    #endregion
}
