using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win;

namespace NorroTra.Modules.Scoreboard
{

    public partial class ScoreboardStatView : UserControl
    {
        private UltraLabel ValueLabel;
        private UltraLabel StatNameLabel;

        //Required by the Windows Form Designer
        private IContainer components;

        private UltraLabel GoalLabel;
        private UltraPanel FillPanel;
        private NorroTra.Modules.Common.ProgressArc ProgressBar;
        private readonly Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ColorPopupManager;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ToolTipMgr;
        private Panel Panel4;
        private Panel Panel3;
        private Panel Panel2;
        private Panel Panel1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance Appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance53 = new Infragistics.Win.Appearance();
            this.ValueLabel = new Infragistics.Win.Misc.UltraLabel();
            this.StatNameLabel = new Infragistics.Win.Misc.UltraLabel();
            this.GoalLabel = new Infragistics.Win.Misc.UltraLabel();
            this.FillPanel = new Infragistics.Win.Misc.UltraPanel();
            Panel4 = new Panel();
            Panel3 = new Panel();
            Panel2 = new Panel();
            Panel1 = new Panel();
            this.ToolTipMgr = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(components);
            ProgressBar = new NorroTra.Modules.Common.ProgressArc();

            this.FillPanel.ClientArea.SuspendLayout();
            this.FillPanel.SuspendLayout();
            Panel4.SuspendLayout();
            Panel3.SuspendLayout();
            Panel2.SuspendLayout();
            Panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ValueLabel
            // 
            Appearance1.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            Appearance1.FontData.BoldAsString = "True";
            Appearance1.FontData.Name = "Segoe UI";
            Appearance1.FontData.SizeInPoints = 14F;
            Appearance1.TextHAlignAsString = "Center";
            Appearance1.TextVAlignAsString = "Middle";
            this.ValueLabel.Appearance = Appearance1;
            this.ValueLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ValueLabel.Location = new System.Drawing.Point(0, 0);
            this.ValueLabel.Name = "ValueLabel";
            this.ValueLabel.Size = new System.Drawing.Size(243, 35);
            this.ValueLabel.TabIndex = 9;
            this.ValueLabel.Text = "[Value]";
            this.ValueLabel.UseAppStyling = false;
            // 
            // StatNameLabel
            // 
            Appearance2.FontData.BoldAsString = "True";
            Appearance2.FontData.Name = "Segoe UI";
            Appearance2.FontData.SizeInPoints = 12F;
            Appearance2.ForeColor = Color.Black;
            Appearance2.TextHAlignAsString = "Center";
            Appearance2.TextVAlignAsString = "Middle";
            this.StatNameLabel.Appearance = Appearance2;
            this.StatNameLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.StatNameLabel.Location = new System.Drawing.Point(0, 0);
            this.StatNameLabel.MinimumSize = new System.Drawing.Size(243, 25);
            this.StatNameLabel.Name = "StatNameLabel";
            this.StatNameLabel.Padding = new System.Drawing.Size(0, 2);
            this.StatNameLabel.Size = new System.Drawing.Size(243, 30);
            this.StatNameLabel.TabIndex = 4;
            this.StatNameLabel.TabStop = true;
            this.StatNameLabel.Text = "[STATNAME]";
            this.StatNameLabel.UseAppStyling = false;
            // 
            // GoalLabel
            // 
            Appearance3.FontData.BoldAsString = "True";
            Appearance3.FontData.Name = "Segoe UI";
            Appearance3.FontData.SizeInPoints = 11F;
            Appearance3.ForeColor = Color.DimGray;
            Appearance3.TextHAlignAsString = "Center";
            Appearance3.TextVAlignAsString = "Middle";
            this.GoalLabel.Appearance = Appearance3;
            this.GoalLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.GoalLabel.Location = new System.Drawing.Point(0, 0);
            this.GoalLabel.Name = "GoalLabel";
            this.GoalLabel.Size = new System.Drawing.Size(243, 23);
            this.GoalLabel.TabIndex = 3;
            this.GoalLabel.TabStop = true;
            this.GoalLabel.Text = "[GOAL]";
            this.GoalLabel.UseAppStyling = false;
            // 
            // FillPanel
            // 
            Appearance53.BorderColor = Color.Silver;
            this.FillPanel.Appearance = Appearance53;
            this.FillPanel.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.FillPanel.ClientArea.Controls.Add(Panel4);
            this.FillPanel.ClientArea.Controls.Add(Panel3);
            this.FillPanel.ClientArea.Controls.Add(Panel2);
            this.FillPanel.ClientArea.Controls.Add(Panel1);
            this.FillPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FillPanel.Location = new System.Drawing.Point(0, 0);
            this.FillPanel.Name = "FillPanel";
            this.FillPanel.Size = new Size(245, 160);
            this.FillPanel.TabIndex = 2;
            // 
            // Panel4
            // 
            Panel4.Controls.Add(this.GoalLabel);
            Panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            Panel4.Location = new Point(0, 161);
            Panel4.Name = "Panel4";
            Panel4.Size = new Size(243, 0);
            Panel4.TabIndex = 5;
            // 
            // Panel3
            // 
            Panel3.Controls.Add(this.ValueLabel);
            Panel3.Dock = System.Windows.Forms.DockStyle.Top;
            Panel3.Location = new Point(0, 126);
            Panel3.Name = "Panel3";
            Panel3.Size = new Size(243, 35);
            Panel3.TabIndex = 4;
            // 
            // Panel2
            // 
            Panel2.Controls.Add(ProgressBar);
            Panel2.Dock = System.Windows.Forms.DockStyle.Top;
            Panel2.Location = new Point(0, 30);
            Panel2.Name = "Panel2";
            Panel2.Size = new Size(243, 96);
            Panel2.TabIndex = 3;
            // 
            // Panel1
            // 
            Panel1.Controls.Add(this.StatNameLabel);
            Panel1.Dock = System.Windows.Forms.DockStyle.Top;
            Panel1.Location = new Point(0, 0);
            Panel1.Name = "Panel1";
            Panel1.Size = new Size(243, 30);
            Panel1.TabIndex = 2;
            // 
            // ToolTipMgr
            // 
            this.ToolTipMgr.ContainingControl = this;
            // 
            // ProgressBar
            // 
            ProgressBar.ArcColor = Color.Empty;
            ProgressBar.BackColor = Color.White;
            ProgressBar.Location = new Point(21, 2);
            ProgressBar.Name = "ProgressBar";
            ProgressBar.Perc = 0;
            ProgressBar.Size = new Size(200, 92);
            ProgressBar.TabIndex = 0;
            ProgressBar.Value = "[Value]";
            // 
            // ScoreboardStatView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = Color.White;
            this.Controls.Add(this.FillPanel);
            this.MinimumSize = new System.Drawing.Size(245, 75);
            this.Name = "ScoreboardStatView";
            this.Size = new System.Drawing.Size(245, 160);
            this.FillPanel.ClientArea.ResumeLayout(false);
            this.FillPanel.ResumeLayout(false);
            Panel4.ResumeLayout(false);
            Panel3.ResumeLayout(false);
            Panel2.ResumeLayout(false);
            Panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
