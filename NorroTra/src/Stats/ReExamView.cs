/*
 * A WinForms control that queries re-exam statistics for a chosen date range and shows them in a
 * grid. Initialize sets a default range of the last three months. The Run button calls LoadData
 * under a wait cursor. LoadData checks the range, fetches records through MinedStatBp, replaces
 * location labels where one is known, turns the list into a DataTable and binds it. The grid's
 * InitializeLayout handler then hides the ID columns, formats the count column and sizes the grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;

using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Modules.Common;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;


namespace NorroTra.Modules.Stats
{
    /// <summary>
    /// Re-exam counts per location over a date range, optionally limited to the top tenth.
    /// </summary>
    public class ReExamView : UserControl
    {

        public ReExamView()
        {
            InitializeComponent();
        }

        public void Initialize()
        {

            // Without this call the fixed custom dates set in InitializeComponent stay in effect,
            // so the owner must call Initialize after construction.
            DateEditor.DateRangeValue = CydeVo.DateRangeValue.LastThreeMonths;

        }

        #region Properties 

        IUserInfo TheUser { get { return Constants.TheUser; } }

        int AllianceID { get { return TheUser.AllianceID; } }

        #endregion

        #region Backend Data 

        void LoadData()
        {

            // Both ends are required, so an open-ended range shows a message and leaves the grid
            // with its previous contents.
            if (!DateEditor.DateFrom.HasValue || !DateEditor.DateTo.HasValue)
            {
                Methods.DisplayMsg("Please specify a date range");
                return;
            }

            DataTable dt;

            try
            {
                // The using block disposes the business object whether the query succeeds or
                // throws.
                using (var bp = new CydeVo.MinedStatBp(TheUser.ConnectionString))
                {
                    // The checkbox is passed straight through as the top-tenth filter, which is on
                    // by default.
                    List<ReExamStat> dataSet = bp.GetReExamStats(DateEditor.DateFrom.Value, DateEditor.DateTo.Value, Top10Editor.Checked, AllianceID);

                    foreach (var rec in dataSet)
                    {
                        // Rows whose database has no known location keep the Location value
                        // returned by the query.
                        var loc = Methods.GetLocation(rec.DatabaseID);
                        if (loc != null)
                            rec.Location = loc.LocDocLabel();
                    }

                    // Labels are set before the table is built, because the table copies the
                    // values at this point.
                    dt = Methods.ObjListToDt(dataSet, "" ,true);
                }
            }
            catch (Exception ex)
            {
                // Returning here skips the binding below, so a failed query also leaves the old
                // rows on screen.
                Methods.DisplayEx("ReExamView.LoadData", ex.Message);
                return;
            }

            Ultra.SetGridDt(MyGrid, dt);

        }

        #endregion

        #region Grid Code

        private void MyGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {

            var grid = e.Layout;
            var band = grid.Bands[0];

            // The ID columns are still bound to the grid but hidden, since they mean nothing to
            // the user.
            Ultra.HideGridCol(band, new string[] { "FacilityID", "DatabaseID" });
            band.FormatIntColumn("ReExams", "Re-Exams", ColumnStyle.Integer, false, HAlign.Right);
            Ultra.SizeUltraGrid((UltraGrid)grid.Grid, true, true);

        }

        #endregion

        #region Event Handlers

        void RunButton_Click(object sender, EventArgs e)
        {

            // LoadData handles a missing range and a failed query by returning normally, so the
            // default cursor is restored in both cases.
            this.ShowWaitCursor();
            LoadData();
            this.ShowDefaultCursor();

        }

        #endregion

        #region Designer

        private IContainer components;
        private UltraGrid MyGrid;
        private Panel TopPanel;
        private UltraCheckEditor Top10Editor;
        private UltraButton RunButton;
        private ReportDateRange DateEditor;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// MyGrid is added before TopPanel, so TopPanel docks first and takes the top 84 pixels,
        /// and the grid fills the remaining 405.
        /// </summary>
        private void InitializeComponent()
        {
            MyGrid = new UltraGrid();
            TopPanel = new Panel();
            Top10Editor = new UltraCheckEditor();
            RunButton = new UltraButton();
            DateEditor = new ReportDateRange();
            ((ISupportInitialize)MyGrid).BeginInit();
            TopPanel.SuspendLayout();
            ((ISupportInitialize)Top10Editor).BeginInit();
            SuspendLayout();

            MyGrid.Dock = DockStyle.Fill;
            MyGrid.Location = new Point(0, 84);
            MyGrid.Name = "MyGrid";
            MyGrid.Size = new Size(802, 405);
            MyGrid.TabIndex = 5;
            MyGrid.InitializeLayout += MyGrid_InitializeLayout;

            TopPanel.Controls.Add(Top10Editor);
            TopPanel.Controls.Add(RunButton);
            TopPanel.Controls.Add(DateEditor);
            TopPanel.Dock = DockStyle.Top;
            TopPanel.Location = new Point(0, 0);
            TopPanel.Name = "TopPanel";
            TopPanel.Size = new Size(802, 84);
            TopPanel.TabIndex = 4;

            Top10Editor.CheckAlign = ContentAlignment.MiddleRight;
            Top10Editor.Checked = true;
            Top10Editor.CheckState = CheckState.Checked;
            Top10Editor.Location = new Point(526, 53);
            Top10Editor.Name = "Top10Editor";
            Top10Editor.Size = new Size(89, 19);
            Top10Editor.TabIndex = 1;
            Top10Editor.Text = "Top 10 %";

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
            Name = "ReExamView";
            Size = new Size(802, 489);
            ((ISupportInitialize)MyGrid).EndInit();
            TopPanel.ResumeLayout(false);
            TopPanel.PerformLayout();
            ((ISupportInitialize)Top10Editor).EndInit();
            ResumeLayout(false);
        }

        #endregion

    }
}
