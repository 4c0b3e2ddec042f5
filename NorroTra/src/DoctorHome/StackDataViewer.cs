/*
 * Binds the given visits read-only to a grid, with AllowUpdate off, and leaves opening a visit to
 * whoever handles OnShowVisitData.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using CydeVo.Model;
using ZendeTor;

namespace NorroTra.Modules.SupportTools
{
    /// <summary>
    /// A support tool: the stack's visit records as the server sent them, one row a record with
    /// every field. Double-clicking a row asks for that visit's own data viewer.
    /// </summary>
    public class StackDataViewer : UserControl
    {
        private IContainer components;
        private UltraGrid DataGrid;

        /// <summary>Raised with the VisitID of the double-clicked row.</summary>
        public event EventHandler<IntEventArgs> OnShowVisitData;

        private UserAuth ConnStr { get; set; }

        public StackDataViewer()
        {
            InitializeComponent();
        }

        public void Initialize(List<PatientVisit> visits, UserAuth connStr)
        {
            ConnStr = connStr;
            // BindingList wraps the caller's list rather than copying it, so the visits passed in
            // are the rows shown.
            DataGrid.DataSource = new BindingList<PatientVisit>(visits);
        }

        private void DataGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // A double-click that lands on no row is ignored.
            if (e.Row == null) return;
            // A VisitID of zero or below raises no event.
            int visitId = e.Row.GInt("VisitID");
            if (visitId > 0)
                OnShowVisitData?.Invoke(this, new IntEventArgs(visitId));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            DataGrid = new UltraGrid();
            ((ISupportInitialize)DataGrid).BeginInit();
            SuspendLayout();
            // 
            // DataGrid
            // 
            DataGrid.Dock = DockStyle.Fill;
            DataGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            DataGrid.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            DataGrid.Location = new Point(0, 0);
            DataGrid.Name = "DataGrid";
            DataGrid.Size = new Size(1000, 600);
            DataGrid.TabIndex = 0;
            DataGrid.DoubleClickRow += new DoubleClickRowEventHandler(DataGrid_DoubleClickRow);
            // 
            // StackDataViewer
            // 
            AutoScaleDimensions = new SizeF(8F, 17F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(DataGrid);
            Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Name = "StackDataViewer";
            Size = new Size(1000, 600);
            ((ISupportInitialize)DataGrid).EndInit();
            ResumeLayout(false);
        }
    }
}
