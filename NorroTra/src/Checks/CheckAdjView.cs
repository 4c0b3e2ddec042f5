/*
 * Initialize turns each adjustment list into a DataTable, binds one to each grid and sets edit and
 * delete rights on both. Edits reach the outside only as events. AfterRowUpdate passes the
 * committed row on through the credit or debit save event. BeforeRowsDeleted raises one delete
 * event per row with the row's ID. Close commits pending edits before closing the parent form, so
 * the last edit is still reported.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using CydeVo.Model;
using ZendeTor;

namespace NorroTra.Modules.Checks
{
    /// <summary>
    /// The credit and debit adjustments of a check, one grid each. An edited row is handed to the
    /// check register through OnSaveCredit/OnSaveDebit, which stores it and writes its new ID back
    /// into the row; a removed row is reported by ID. In view-only mode nothing can be edited.
    /// </summary>
    public class CheckAdjView : UserControl
    {
        /// <summary>
        /// The grid's own row arguments are passed on unchanged, so the handler works on the grid
        /// row itself.
        /// </summary>
        public event EventHandler<RowEventArgs> OnSaveCredit;
        public event EventHandler<RowEventArgs> OnSaveDebit;
        /// <summary>
        /// A row added in the grid but never saved reports ID 0.
        /// </summary>
        public event EventHandler<IntEventArgs> OnDeleteCredit;
        public event EventHandler<IntEventArgs> OnDeleteDebit;

        public CheckAdjView()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Each call replaces both data sources, and viewOnly governs update and delete together on
        /// both grids.
        /// </summary>
        public void Initialize(bool viewOnly, List<CheckAdj> credits, List<CheckAdj> debits)
        {
            CreditGrid.DataSource = ToTable(credits);
            DebitGrid.DataSource = ToTable(debits);
            foreach (var grid in new[] { CreditGrid, DebitGrid })
            {
                grid.DisplayLayout.Override.AllowUpdate = viewOnly ? DefaultableBoolean.False : DefaultableBoolean.True;
                grid.DisplayLayout.Override.AllowDelete = viewOnly ? DefaultableBoolean.False : DefaultableBoolean.True;
            }
        }

        /// <summary>
        /// Null text becomes an empty string, so loaded rows hold no DBNull in these columns.
        /// </summary>
        private static DataTable ToTable(List<CheckAdj> list)
        {
            var dt = new DataTable();
            dt.Columns.Add("ID", typeof(int));
            dt.Columns.Add("AdjReasonCode", typeof(string));
            dt.Columns.Add("AdjRefNo", typeof(string));
            dt.Columns.Add("Amount", typeof(decimal));
            dt.Columns.Add("Notes", typeof(string));
            // These defaults fill rows the user adds, so a new row starts with ID 0 and amount 0.
            dt.Columns["ID"].DefaultValue = 0;
            dt.Columns["Amount"].DefaultValue = 0M;
            foreach (var a in list)
            {
                dt.Rows.Add(a.ID, a.AdjReasonCode ?? "", a.AdjRefNo ?? "", a.Amount, a.Notes ?? "");
            }
            return dt;
        }

        private void Grid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var band = e.Layout.Bands[0];
            // Hidden but kept, because delete events and the save handler rely on the row's ID.
            band.Columns["ID"].Hidden = true;
            band.Columns["AdjReasonCode"].Header.Caption = "Reason";
            band.Columns["AdjRefNo"].Header.Caption = "Ref #";
        }

        private void CreditGrid_AfterRowUpdate(object sender, RowEventArgs e) { OnSaveCredit?.Invoke(this, e); }
        private void DebitGrid_AfterRowUpdate(object sender, RowEventArgs e) { OnSaveDebit?.Invoke(this, e); }

        private void CreditGrid_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {
            // One event per row, so deleting three rows at once raises three events.
            foreach (var r in e.Rows) OnDeleteCredit?.Invoke(this, new IntEventArgs(r.GId()));
        }

        private void DebitGrid_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {
            foreach (var r in e.Rows) OnDeleteDebit?.Invoke(this, new IntEventArgs(r.GId()));
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            // UpdateData commits a row still being edited, which raises AfterRowUpdate and its
            // save event. Without it, the last edit would be lost on close.
            CreditGrid.UpdateData();
            DebitGrid.UpdateData();
            // Nothing is closed when the view has no parent form.
            ParentForm?.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        private IContainer components;
        private UltraLabel CreditLabel;
        private UltraGrid CreditGrid;
        private UltraLabel DebitLabel;
        private UltraGrid DebitGrid;
        private TableLayoutPanel GridPanel;
        private FlowLayoutPanel ButtonPanel;
        private UltraButton CloseButton;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.GridPanel = new System.Windows.Forms.TableLayoutPanel();
            this.CreditLabel = new Infragistics.Win.Misc.UltraLabel();
            this.CreditGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.DebitLabel = new Infragistics.Win.Misc.UltraLabel();
            this.DebitGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ButtonPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.CloseButton = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.CreditGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DebitGrid)).BeginInit();
            this.GridPanel.SuspendLayout();
            this.ButtonPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // GridPanel
            // 
            this.GridPanel.ColumnCount = 1;
            this.GridPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.GridPanel.Controls.Add(this.CreditLabel, 0, 0);
            this.GridPanel.Controls.Add(this.CreditGrid, 0, 1);
            this.GridPanel.Controls.Add(this.DebitLabel, 0, 2);
            this.GridPanel.Controls.Add(this.DebitGrid, 0, 3);
            this.GridPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridPanel.Name = "GridPanel";
            this.GridPanel.RowCount = 4;
            this.GridPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.GridPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.GridPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.GridPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.GridPanel.Size = new System.Drawing.Size(560, 344);
            this.GridPanel.TabIndex = 0;
            // 
            // CreditLabel
            // 
            this.CreditLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CreditLabel.Name = "CreditLabel";
            this.CreditLabel.TabIndex = 0;
            this.CreditLabel.Text = "Credits";
            // 
            // CreditGrid
            // 
            this.CreditGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CreditGrid.Name = "CreditGrid";
            this.CreditGrid.TabIndex = 1;
            this.CreditGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.Grid_InitializeLayout);
            this.CreditGrid.AfterRowUpdate += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.CreditGrid_AfterRowUpdate);
            this.CreditGrid.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.CreditGrid_BeforeRowsDeleted);
            // 
            // DebitLabel
            // 
            this.DebitLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DebitLabel.Name = "DebitLabel";
            this.DebitLabel.TabIndex = 2;
            this.DebitLabel.Text = "Debits";
            // 
            // DebitGrid
            // 
            this.DebitGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DebitGrid.Name = "DebitGrid";
            this.DebitGrid.TabIndex = 3;
            this.DebitGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.Grid_InitializeLayout);
            this.DebitGrid.AfterRowUpdate += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.DebitGrid_AfterRowUpdate);
            this.DebitGrid.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.DebitGrid_BeforeRowsDeleted);
            // 
            // ButtonPanel
            // 
            this.ButtonPanel.Controls.Add(this.CloseButton);
            this.ButtonPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ButtonPanel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.ButtonPanel.Name = "ButtonPanel";
            this.ButtonPanel.Size = new System.Drawing.Size(560, 36);
            this.ButtonPanel.TabIndex = 1;
            // 
            // CloseButton
            // 
            this.CloseButton.Name = "CloseButton";
            this.CloseButton.Size = new System.Drawing.Size(90, 28);
            this.CloseButton.TabIndex = 0;
            this.CloseButton.Text = "Close";
            this.CloseButton.Click += new System.EventHandler(this.CloseButton_Click);
            // 
            // CheckAdjView
            // 
            this.Controls.Add(this.GridPanel);
            this.Controls.Add(this.ButtonPanel);
            this.Name = "CheckAdjView";
            this.Size = new System.Drawing.Size(560, 380);
            ((System.ComponentModel.ISupportInitialize)(this.CreditGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DebitGrid)).EndInit();
            this.GridPanel.ResumeLayout(false);
            this.ButtonPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
