using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using CydeVo;
using ZendeTor;

namespace NorroTra.Modules.FileVault
{
	/// <summary>
	/// FileVault settings: which users may open each FileVault category. One row a user, one
	/// check column a category; a change is saved at once through the location's user categories.
	/// </summary>
	public class FileVaultSetupView : UserControl
	{
		private System.ComponentModel.IContainer components;
		private Infragistics.Win.Misc.UltraPanel ButtonPanel;
		private Infragistics.Win.Misc.UltraButton CloseButton;
		private Infragistics.Win.UltraWinGrid.UltraGrid UserGrid;

		public FileVaultSetupView()
		{
			InitializeComponent();
		}

		private IUserInfo TheUser { get { return Constants.TheUser; } }

		private ILocationData MyLoc { get { return TheUser.Location; } }

		public void Initialize()
		{
			var categories = MyLoc.GetSfParentCategories();
			var userCategories = MyLoc.GetSfUserCategories();

			var dt = new DataTable();
			dt.Columns.Add("ID", typeof(int));
			dt.Columns.Add("User");
			foreach (var c in categories)
				dt.Columns.Add("cat" + c.ID, typeof(bool));

			using (var bp = new TmiTaskBp(TheUser.ConnectionString))
			{
				foreach (var u in bp.GetUserList(MyLoc.ID, TheUser.DesktopUserID).OrderBy(x => x.LastName).ThenBy(x => x.FirstName))
				{
					var row = dt.NewRow();
					row["ID"] = u.ID;
					row["User"] = $"{u.LastName}, {u.FirstName}";
					foreach (var c in categories)
						row["cat" + c.ID] = userCategories.Any(x => x.UserID == u.ID && x.CategoryID == c.ID);
					dt.Rows.Add(row);
				}
			}

			UserGrid.DataSource = dt;

			var band = UserGrid.DisplayLayout.Bands[0];
			foreach (var c in categories)
			{
				band.Columns["cat" + c.ID].Header.Caption = c.Description;
				band.Columns["cat" + c.ID].CellActivation = Activation.AllowEdit;
			}
		}

		#region My Events

		private void UserGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			var band = e.Layout.Bands[0];
			Ultra.HideGridCol(band, "ID");
			band.SetCellActivation(Activation.NoEdit, "User");
			Ultra.SizeGrid(UserGrid, Infragistics.Win.DefaultableBoolean.False, false, true, AutoFitStyle.ExtendLastColumn);
		}

		private void UserGrid_AfterCellUpdate(object sender, CellEventArgs e)
		{
			if (!e.Cell.Column.Key.StartsWith("cat")) return;

			var categoryId = Convert.ToInt32(e.Cell.Column.Key.Substring(3));
			var userId = e.Cell.Row.GId();

			if (Convert.ToBoolean(e.Cell.Value))
				MyLoc.InsertSfUserCategory(userId, categoryId);
			else
				MyLoc.DeleteSfUserCategory(userId, categoryId);
		}

		private void CloseButton_Click(object sender, EventArgs e)
		{
			ParentForm.Close();
		}

		#endregion My Events

		#region Windows Designer Generated Code

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}

			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.ButtonPanel = new Infragistics.Win.Misc.UltraPanel();
			this.CloseButton = new Infragistics.Win.Misc.UltraButton();
			this.UserGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.ButtonPanel.ClientArea.SuspendLayout();
			this.ButtonPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.UserGrid)).BeginInit();
			this.SuspendLayout();
			// 
			// ButtonPanel
			// 
			this.ButtonPanel.ClientArea.Controls.Add(this.CloseButton);
			this.ButtonPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.ButtonPanel.Location = new System.Drawing.Point(0, 410);
			this.ButtonPanel.Name = "ButtonPanel";
			this.ButtonPanel.Size = new System.Drawing.Size(600, 40);
			this.ButtonPanel.TabIndex = 1;
			// 
			// CloseButton
			// 
			this.CloseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.CloseButton.Location = new System.Drawing.Point(505, 6);
			this.CloseButton.Name = "CloseButton";
			this.CloseButton.Size = new System.Drawing.Size(85, 28);
			this.CloseButton.TabIndex = 0;
			this.CloseButton.Text = "Close";
			this.CloseButton.Click += new System.EventHandler(this.CloseButton_Click);
			// 
			// UserGrid
			// 
			this.UserGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.UserGrid.Location = new System.Drawing.Point(0, 0);
			this.UserGrid.Name = "UserGrid";
			this.UserGrid.Size = new System.Drawing.Size(600, 410);
			this.UserGrid.TabIndex = 0;
			this.UserGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.UserGrid_InitializeLayout);
			this.UserGrid.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.UserGrid_AfterCellUpdate);
			// 
			// FileVaultSetupView
			// 
			this.Controls.Add(this.UserGrid);
			this.Controls.Add(this.ButtonPanel);
			this.Name = "FileVaultSetupView";
			this.Size = new System.Drawing.Size(600, 450);
			this.ButtonPanel.ClientArea.ResumeLayout(false);
			this.ButtonPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.UserGrid)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion
	}
}
