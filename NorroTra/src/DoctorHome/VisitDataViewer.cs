/*
 * Shows one visit in two side-by-side panes: its full record as alphabetically sorted properties
 * on the left, and a read-only grid of its stored values on the right, both filled by Initialize.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using CydeVo;
using CydeVo.Model;

namespace NorroTra.Modules.SupportTools
{
    /// <summary>
    /// A support tool: one visit's record and the values stored with it, read from the server as
    /// they are, for looking into a visit that shows wrongly in the stack.
    /// </summary>
    public class VisitDataViewer : UserControl
    {
        private IContainer components;
        private SplitContainer Split;
        private PropertyGrid VisitGrid;
        private UltraGrid ValueGrid;

        public VisitDataViewer()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Both reads share one VisitBp built from the caller's credentials, and it is disposed
        /// before the method returns. An exception from either read goes to Methods.DisplayEx, and
        /// anything bound before it stays bound, so the record pane can be filled while the value
        /// grid stays empty.
        /// </summary>
        public void Initialize(int visitId, UserAuth connStr)
        {
            try
            {
                using (var vbp = new VisitBp(connStr))
                {
                    VisitGrid.SelectedObject = vbp.GetVisitAll(visitId);
                    ValueGrid.DataSource = vbp.GetVisitValueList(visitId);
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx(ex, "VisitDataViewer.Initialize");
            }
        }

        /// <summary>
        /// The base call disposes the child grids and the split container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            Split = new SplitContainer();
            VisitGrid = new PropertyGrid();
            ValueGrid = new UltraGrid();
            ((ISupportInitialize)Split).BeginInit();
            Split.Panel1.SuspendLayout();
            Split.Panel2.SuspendLayout();
            Split.SuspendLayout();
            ((ISupportInitialize)ValueGrid).BeginInit();
            SuspendLayout();
            // 
            // Split
            // 
            Split.Dock = DockStyle.Fill;
            Split.Location = new Point(0, 0);
            Split.Name = "Split";
            Split.Panel1.Controls.Add(VisitGrid);
            Split.Panel2.Controls.Add(ValueGrid);
            Split.Size = new Size(900, 600);
            Split.SplitterDistance = 400;
            Split.TabIndex = 0;
            // 
            // VisitGrid
            // 
            VisitGrid.Dock = DockStyle.Fill;
            VisitGrid.HelpVisible = false;
            VisitGrid.Name = "VisitGrid";
            VisitGrid.PropertySort = PropertySort.Alphabetical;
            VisitGrid.ToolbarVisible = false;
            // 
            // ValueGrid
            // 
            ValueGrid.Dock = DockStyle.Fill;
            ValueGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            ValueGrid.Name = "ValueGrid";
            // 
            // VisitDataViewer
            // 
            AutoScaleDimensions = new SizeF(8F, 17F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(Split);
            Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Name = "VisitDataViewer";
            Size = new Size(900, 600);
            Split.Panel1.ResumeLayout(false);
            Split.Panel2.ResumeLayout(false);
            ((ISupportInitialize)Split).EndInit();
            Split.ResumeLayout(false);
            ((ISupportInitialize)ValueGrid).EndInit();
            ResumeLayout(false);
        }
    }
}
