/*
 * Shows a data grid filling the control above a fixed-height totals grid docked at the bottom.
 * Both grids are exposed, and each grid's InitializeLayout is forwarded through its own event so a
 * host can set up columns from outside.
 */
using Infragistics.Win.UltraWinGrid;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace NorroTra.Modules.Common
{
	public class TotalGrid : UserControl
	{
		private IContainer components;
		internal UltraGrid DataGrid;
		internal UltraGrid TotalsGrid;

		public TotalGrid()
		{
			InitializeComponent();
		}

		#region Properties --------------------------------------------------

		public UltraGrid MyDataGrid { get { return DataGrid; } }

		public UltraGrid MyTotalsGrid { get { return TotalsGrid; } }

		#endregion Properties -----------------------------------------------

		/// <summary>
		/// Raised with the grid as sender; with no subscriber the layout event is simply ignored.
		/// </summary>
		public event EventHandler<InitializeLayoutEventArgs> OnDataLayout;
		public event EventHandler<InitializeLayoutEventArgs> OnTotalsLayout;

		#region Events ------------------------------------------------------

		private void DataGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			OnDataLayout?.Invoke(sender, e);
		}

		private void TotalsGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			OnTotalsLayout?.Invoke(sender, e);
		}

		#endregion Events ---------------------------------------------------

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Docking runs from the last-added control backward, so TotalsGrid takes its bottom strip
		/// before DataGrid fills the rest; reversing the Add calls would let the fill grid cover
		/// the totals.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance dataAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance totalsAppearance = new Infragistics.Win.Appearance();
			this.DataGrid = new UltraGrid();
			this.TotalsGrid = new UltraGrid();
			((ISupportInitialize)this.DataGrid).BeginInit();
			((ISupportInitialize)this.TotalsGrid).BeginInit();
			this.SuspendLayout();
			//
			// DataGrid
			//
			dataAppearance.BackColor = Color.White;
			this.DataGrid.DisplayLayout.Appearance = dataAppearance;
			this.DataGrid.Dock = DockStyle.Fill;
			this.DataGrid.Location = new Point(0, 0);
			this.DataGrid.Name = "DataGrid";
			this.DataGrid.Size = new Size(532, 417);
			this.DataGrid.TabIndex = 90;
			this.DataGrid.InitializeLayout += new InitializeLayoutEventHandler(this.DataGrid_InitializeLayout);
			//
			// TotalsGrid
			//
			totalsAppearance.BackColor = Color.White;
			this.TotalsGrid.DisplayLayout.Appearance = totalsAppearance;
			this.TotalsGrid.Dock = DockStyle.Bottom;
			this.TotalsGrid.Location = new Point(0, 417);
			this.TotalsGrid.Name = "TotalsGrid";
			this.TotalsGrid.Size = new Size(532, 28);
			this.TotalsGrid.TabIndex = 89;
			this.TotalsGrid.InitializeLayout += new InitializeLayoutEventHandler(this.TotalsGrid_InitializeLayout);
			//
			// TotalGrid
			//
			this.AutoScaleDimensions = new SizeF(8F, 17F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.DataGrid);
			this.Controls.Add(this.TotalsGrid);
			this.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.Margin = new Padding(4, 4, 4, 4);
			this.Name = "TotalGrid";
			this.Size = new Size(532, 445);
			((ISupportInitialize)this.DataGrid).EndInit();
			((ISupportInitialize)this.TotalsGrid).EndInit();
			this.ResumeLayout(false);
		}
	}
}
