/*
 * A WinForms user control that lets the user pick a date range and click a button to load alliance
 * statistics into an Infragistics grid. The button click shows a wait cursor and checks that both
 * ends of the range are set. It then fetches a list of RDstat objects through MinedStatBp, using
 * the current user's connection string and alliance, turns the list into a DataTable and binds it
 * to the grid. When the grid lays out, its columns are formatted by data type and given spaced
 * headers. The host should call Initialize after construction so the range starts at the last
 * three months.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;

using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Modules.Common;

namespace NorroTra.Modules.Stats
{
    public class RdCompView : UserControl
    {

        public RdCompView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Without this call, the designer's custom range stays in place, with the same value at
        /// both ends.
        /// </summary>
        public void Initialize()
        {

            DateEditor.DateRangeValue = CydeVo.DateRangeValue.LastThreeMonths;

        }

        #region Properties 

        /// <summary>
        /// Both properties read Constants.TheUser on every access, so they reflect whichever user
        /// is current at the time of the call.
        /// </summary>
        IUserInfo TheUser { get { return Constants.TheUser; } }

        int AllianceID { get { return TheUser.AllianceID; } }

        #endregion

        #region Backend Data 

        void LoadData()
        {

            // If either end of the range is open, a message is shown and the grid keeps its
            // previous rows.
            if (!DateEditor.DateFrom.HasValue || !DateEditor.DateTo.HasValue)
            {
                Methods.DisplayMsg("Please specify a date range");
                return;
            }

            DataTable dt;

            try
            {
                // The business object is disposed once the list has been converted, before the
                // grid is bound.
                using (var bp = new CydeVo.MinedStatBp(TheUser.ConnectionString))
                {
                    List<RDstat> dataSet = bp.GetRDStats(AllianceID, DateEditor.DateFrom.Value, DateEditor.DateTo.Value);
                    dt = Methods.ObjListToDt(dataSet, "", true);
                }
            }
            catch (Exception ex)
            {
                // A failure while fetching or converting is reported by the method name, and the
                // grid is left unchanged.
                Methods.DisplayEx("RdCompView.LoadData", ex.Message);
                return;
            }

            Ultra.SetGridDt(MyGrid, dt);

        }

        #endregion

        #region Grid Code

        private void MyGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {

            UltraGridBand band = e.Layout.Bands[0];

            foreach (UltraGridColumn col in band.Columns)
            {

                // Matching is done on the full type name. Int32 columns get integer formatting,
                // Double columns percent, and Decimal columns currency. Any other type keeps the
                // default formatting.
                switch (col.DataType.ToString())
                {
                    case "System.Int32":
                        band.FormatIntColumn(col.Key);
                        break;
                    case "System.Double":
                        band.FormatPercColumn(col.Key);
                        break;
                    case "System.Decimal":
                        band.FormatCurrencyColumn(col.Key);
                        break;
                }

            }



            // This runs after the type loop, so it is the last format applied to AvgPVA.
            band.FormatDecimalColumn("AvgPVA", 2, "Avg PVA");
            band.SetColHeader("AvgAVS", "Avg AVS");
            band.SetColHeader("AvgAVI", "Avg AVI");

            band.SetColHeader("MaxPV", "Max PV");
            band.SetColHeader("MinPV", "Min PV");
            band.SetColHeader("TotalPV", "Total PV");
            band.SetColHeader("AvgPV", "Avg PV");

            band.SetColHeader("MaxNE", "Max NE");
            band.SetColHeader("MinNE", "Min NE");
            band.SetColHeader("TotalNE", "Total NE");
            band.SetColHeader("AvgNE", "Avg NE");

            band.SetColHeader("MaxFA", "Max FA");
            band.SetColHeader("MinFA", "Min FA");
            band.SetColHeader("TotalFA", "Total FA");
            band.SetColHeader("AvgFA", "Avg FA");

            band.SetColHeader("MaxCharges", "Max Charges");
            band.SetColHeader("MinCharges", "Min Charges");
            band.SetColHeader("TotalCharges", "Total Charges");
            band.SetColHeader("AvgCharges", "Avg Charges");

            band.SetColHeader("MaxCollections", "Max Collections");
            band.SetColHeader("MinCollections", "Min Collections");
            band.SetColHeader("TotalCollections", "Total Collections");
            band.SetColHeader("AvgCollections", "Avg Collections");

            // Sizing is done last, after every header and format has been set.
            Ultra.SizeUltraGrid((UltraGrid)sender);

        }

        #endregion

        #region Event Handlers

        void RunButton_Click(object sender, EventArgs e)
        {

            // LoadData handles its own early returns and exceptions, so the default cursor comes
            // back on those paths too.
            this.ShowWaitCursor();
            LoadData();
            this.ShowDefaultCursor();

        }

        #endregion

        #region Designer

        private IContainer components;
        private UltraGrid MyGrid;
        private Panel TopPanel;
        private UltraButton RunButton;
        private ReportDateRange DateEditor;

        protected override void Dispose(bool disposing)
        {
            // The container is released only when Dispose is called from code, not during
            // finalization.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// MyGrid is added before TopPanel, so the panel docked to the top takes its strip first
        /// and the filled grid takes the rest.
        /// </summary>
        private void InitializeComponent()
        {
            MyGrid = new UltraGrid();
            TopPanel = new Panel();
            RunButton = new UltraButton();
            DateEditor = new ReportDateRange();
            ((ISupportInitialize)MyGrid).BeginInit();
            TopPanel.SuspendLayout();
            SuspendLayout();

            MyGrid.Dock = DockStyle.Fill;
            MyGrid.Location = new Point(0, 50);
            MyGrid.Name = "MyGrid";
            MyGrid.Size = new Size(866, 439);
            MyGrid.TabIndex = 7;
            MyGrid.InitializeLayout += MyGrid_InitializeLayout;

            TopPanel.Controls.Add(RunButton);
            TopPanel.Controls.Add(DateEditor);
            TopPanel.Dock = DockStyle.Top;
            TopPanel.Location = new Point(0, 0);
            TopPanel.Name = "TopPanel";
            TopPanel.Size = new Size(866, 50);
            TopPanel.TabIndex = 6;

            RunButton.AutoSize = true;
            RunButton.Location = new Point(689, 12);
            RunButton.MinimumSize = new Size(50, 25);
            RunButton.Name = "RunButton";
            RunButton.Size = new Size(90, 29);
            RunButton.TabIndex = 2;
            RunButton.Text = "Run Query";
            RunButton.Click += RunButton_Click;

            DateEditor.BackColor = Color.Transparent;
            DateEditor.Caption = "Date Range";
            DateEditor.DataType = null;
            DateEditor.DateFrom = new DateTime(2021, 1, 19, 0, 0, 0, 0);
            DateEditor.DateOperator = "between";
            DateEditor.DateRangeValue = CydeVo.DateRangeValue.Custom;
            DateEditor.DateSingleValue = CydeVo.DateSingleValue.Today;
            DateEditor.DateTo = new DateTime(2021, 1, 19, 0, 0, 0, 0);
            DateEditor.FieldName = "Date";
            DateEditor.Initialized = false;
            DateEditor.Location = new Point(3, 5);
            DateEditor.Name = "DateEditor";
            DateEditor.Size = new Size(667, 42);
            DateEditor.TabIndex = 0;

            AutoScaleDimensions = new SizeF(8F, 17F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(MyGrid);
            Controls.Add(TopPanel);
            Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Name = "RdCompView";
            Size = new Size(866, 489);
            ((ISupportInitialize)MyGrid).EndInit();
            TopPanel.ResumeLayout(false);
            TopPanel.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

    }
}
