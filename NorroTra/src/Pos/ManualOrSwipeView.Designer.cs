using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;

namespace NorroTra.Modules.Pos
{
	public class ManualOrSwipeView : Form
	{
		private System.ComponentModel.IContainer components;
		private Button CancelledButton;
		private Button ManualButton;
		private Button SwipeButton;
		private UltraPanel FillPanel;

		public string Result { get; set; }

		public ManualOrSwipeView()
		{
			this.InitializeComponent();
			this.Result = "";
		}

		private void SwipeButton_Click(object sender, EventArgs e)
		{
			this.ShowWaitCursor();
			this.Result = "S";
			this.Hide();
		}

		private void ManualButton_Click(object sender, EventArgs e)
		{
			this.ShowWaitCursor();
			this.Result = "M";
			this.Hide();
		}

		private void CancelledButton_Click(object sender, EventArgs e)
		{
			this.ShowWaitCursor();
			this.Hide();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			Infragistics.Win.Appearance fillPanelAppearance = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ManualOrSwipeView));
			this.CancelledButton = new Button();
			this.ManualButton = new Button();
			this.SwipeButton = new Button();
			this.FillPanel = new UltraPanel();
			this.FillPanel.ClientArea.SuspendLayout();
			this.FillPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// CancelledButton
			// 
			this.CancelledButton.AutoSize = true;
			this.CancelledButton.BackColor = Color.FromArgb(154, 199, 104);
			this.CancelledButton.Cursor = Cursors.Hand;
			this.CancelledButton.ForeColor = Color.White;
			this.CancelledButton.Location = new Point(57, 165);
			this.CancelledButton.Margin = new Padding(4, 14, 4, 6);
			this.CancelledButton.Name = "CancelledButton";
			this.CancelledButton.Size = new Size(137, 33);
			this.CancelledButton.TabIndex = 6;
			this.CancelledButton.Text = "CANCEL";
			this.CancelledButton.UseVisualStyleBackColor = false;
			this.CancelledButton.Click += new EventHandler(this.CancelledButton_Click);
			// 
			// ManualButton
			// 
			this.ManualButton.BackColor = Color.FromArgb(154, 199, 104);
			this.ManualButton.Cursor = Cursors.Hand;
			this.ManualButton.ForeColor = Color.White;
			this.ManualButton.Location = new Point(57, 84);
			this.ManualButton.Margin = new Padding(4, 6, 4, 6);
			this.ManualButton.Name = "ManualButton";
			this.ManualButton.Size = new Size(137, 45);
			this.ManualButton.TabIndex = 8;
			this.ManualButton.Text = "MANUAL";
			this.ManualButton.UseVisualStyleBackColor = false;
			this.ManualButton.Click += new EventHandler(this.ManualButton_Click);
			// 
			// SwipeButton
			// 
			this.SwipeButton.BackColor = Color.FromArgb(154, 199, 104);
			this.SwipeButton.Cursor = Cursors.Hand;
			this.SwipeButton.ForeColor = Color.White;
			this.SwipeButton.Location = new Point(57, 27);
			this.SwipeButton.Margin = new Padding(4, 6, 4, 6);
			this.SwipeButton.Name = "SwipeButton";
			this.SwipeButton.Size = new Size(137, 45);
			this.SwipeButton.TabIndex = 7;
			this.SwipeButton.Text = "SWIPE";
			this.SwipeButton.UseVisualStyleBackColor = false;
			this.SwipeButton.Click += new EventHandler(this.SwipeButton_Click);
			// 
			// FillPanel
			// 
			fillPanelAppearance.BorderColor = Color.FromArgb(154, 199, 104);
			this.FillPanel.Appearance = fillPanelAppearance;
			this.FillPanel.BorderStyle = UIElementBorderStyle.Solid;
			this.FillPanel.ClientArea.Controls.Add(this.SwipeButton);
			this.FillPanel.ClientArea.Controls.Add(this.CancelledButton);
			this.FillPanel.ClientArea.Controls.Add(this.ManualButton);
			this.FillPanel.Dock = DockStyle.Fill;
			this.FillPanel.Location = new Point(0, 0);
			this.FillPanel.Name = "FillPanel";
			this.FillPanel.Size = new Size(251, 224);
			this.FillPanel.TabIndex = 9;
			// 
			// ManualOrSwipeView
			// 
			this.AutoScaleDimensions = new SizeF(10f, 23f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.White;
			this.ClientSize = new Size(251, 224);
			this.Controls.Add(this.FillPanel);
			this.Font = new Font("Tahoma", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.FormBorderStyle = FormBorderStyle.None;
			this.Icon = (Icon)resources.GetObject("$this.Icon");
			this.Margin = new Padding(5);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ManualOrSwipeView";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Entry Method";
			this.FillPanel.ClientArea.ResumeLayout(false);
			this.FillPanel.ClientArea.PerformLayout();
			this.FillPanel.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
