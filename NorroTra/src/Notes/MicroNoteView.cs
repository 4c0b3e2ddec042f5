/*
 * A panel that shows one hosted control at a time, filling its area.
 */
using System.Drawing;
using System.Windows.Forms;

namespace NorroTra.Modules.Notes
{
	public class MicroNoteView : UserControl
	{
		private System.ComponentModel.IContainer components;

		private Infragistics.Win.Misc.UltraPanel MainPanel;

		public MicroNoteView()
		{
			InitializeComponent();
		}
		public void LoadView(UserControl view)
		{
			// Clearing first keeps only the new view; Clear removes the old controls without
			// disposing them.
			MainPanel.ClientArea.Controls.Clear();
			MainPanel.ClientArea.Controls.Add(view);
			view.Dock = DockStyle.Fill;
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
			this.MainPanel = new Infragistics.Win.Misc.UltraPanel();
			this.MainPanel.SuspendLayout();
			this.SuspendLayout();
			//
			// MainPanel
			//
			this.MainPanel.Dock = DockStyle.Fill;
			this.MainPanel.Location = new Point(0, 0);
			this.MainPanel.Name = "MainPanel";
			this.MainPanel.Size = new Size(710, 420);
			this.MainPanel.TabIndex = 0;
			this.MainPanel.UseAppStyling = false;
			
			// CustomTextView
			//
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.MainPanel);
			this.Name = "CustomTextView";
			this.Size = new Size(710, 420);
			this.MainPanel.ResumeLayout(false);
			this.ResumeLayout(false);

		}
	}
}
