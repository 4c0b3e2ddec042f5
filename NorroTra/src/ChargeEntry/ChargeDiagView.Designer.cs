namespace NorroTra.Modules.ChargeEntry
{
    partial class ChargeDiagView
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Add Diagnosis Code", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            this.MainPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.Diag1 = new NorroTra.Modules.ChargeEntry.DiagView();
            this.Diag2 = new NorroTra.Modules.ChargeEntry.DiagView();
            this.Diag3 = new NorroTra.Modules.ChargeEntry.DiagView();
            this.Diag4 = new NorroTra.Modules.ChargeEntry.DiagView();
            this.Diag5 = new NorroTra.Modules.ChargeEntry.DiagView();
            this.Diag6 = new NorroTra.Modules.ChargeEntry.DiagView();
            this.Diag7 = new NorroTra.Modules.ChargeEntry.DiagView();
            this.Diag8 = new NorroTra.Modules.ChargeEntry.DiagView();
            this.Diag9 = new NorroTra.Modules.ChargeEntry.DiagView();
            this.Diag10 = new NorroTra.Modules.ChargeEntry.DiagView();
            this.Diag11 = new NorroTra.Modules.ChargeEntry.DiagView();
            this.Diag12 = new NorroTra.Modules.ChargeEntry.DiagView();
            this.RightPanel = new System.Windows.Forms.Panel();
            this.AddButton = new Infragistics.Win.Misc.UltraButton();
            this.ToolTipManager = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.MainPanel.SuspendLayout();
            this.RightPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainPanel
            // 
            this.MainPanel.AllowDrop = true;
            this.MainPanel.AutoScroll = true;
            this.MainPanel.AutoSize = true;
            this.MainPanel.Controls.Add(this.Diag1);
            this.MainPanel.Controls.Add(this.Diag2);
            this.MainPanel.Controls.Add(this.Diag3);
            this.MainPanel.Controls.Add(this.Diag4);
            this.MainPanel.Controls.Add(this.Diag5);
            this.MainPanel.Controls.Add(this.Diag6);
            this.MainPanel.Controls.Add(this.Diag7);
            this.MainPanel.Controls.Add(this.Diag8);
            this.MainPanel.Controls.Add(this.Diag9);
            this.MainPanel.Controls.Add(this.Diag10);
            this.MainPanel.Controls.Add(this.Diag11);
            this.MainPanel.Controls.Add(this.Diag12);
            this.MainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainPanel.Location = new System.Drawing.Point(0, 0);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(965, 35);
            this.MainPanel.TabIndex = 1;
            this.MainPanel.DragDrop += new System.Windows.Forms.DragEventHandler(this.MainPanel_DragDrop);
            this.MainPanel.DragEnter += new System.Windows.Forms.DragEventHandler(this.MainPanel_DragEnter);
            // 
            // Diag1
            // 
            this.Diag1.Code = "M1A.00X0";
            this.Diag1.Description = null;
            this.Diag1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Diag1.Letter = "A";
            this.Diag1.Location = new System.Drawing.Point(3, 3);
            this.Diag1.Name = "Diag1";
            this.Diag1.Ordinal = 0;
            this.Diag1.Point = false;
            this.Diag1.Shown = false;
            this.Diag1.Size = new System.Drawing.Size(170, 31);
            this.Diag1.TabIndex = 0;
            // 
            // Diag2
            // 
            this.Diag2.Code = "M1A.00X0";
            this.Diag2.Description = null;
            this.Diag2.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Diag2.Letter = "A";
            this.Diag2.Location = new System.Drawing.Point(179, 3);
            this.Diag2.Name = "Diag2";
            this.Diag2.Ordinal = 0;
            this.Diag2.Point = false;
            this.Diag2.Shown = false;
            this.Diag2.Size = new System.Drawing.Size(170, 31);
            this.Diag2.TabIndex = 1;
            // 
            // Diag3
            // 
            this.Diag3.Code = "M1A.00X0";
            this.Diag3.Description = null;
            this.Diag3.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Diag3.Letter = "A";
            this.Diag3.Location = new System.Drawing.Point(355, 3);
            this.Diag3.Name = "Diag3";
            this.Diag3.Ordinal = 0;
            this.Diag3.Point = false;
            this.Diag3.Shown = false;
            this.Diag3.Size = new System.Drawing.Size(170, 31);
            this.Diag3.TabIndex = 2;
            // 
            // Diag4
            // 
            this.Diag4.Code = "M1A.00X0";
            this.Diag4.Description = null;
            this.Diag4.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Diag4.Letter = "A";
            this.Diag4.Location = new System.Drawing.Point(531, 3);
            this.Diag4.Name = "Diag4";
            this.Diag4.Ordinal = 0;
            this.Diag4.Point = false;
            this.Diag4.Shown = false;
            this.Diag4.Size = new System.Drawing.Size(170, 31);
            this.Diag4.TabIndex = 3;
            // 
            // Diag5
            // 
            this.Diag5.Code = "M1A.00X0";
            this.Diag5.Description = null;
            this.Diag5.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Diag5.Letter = "A";
            this.Diag5.Location = new System.Drawing.Point(707, 3);
            this.Diag5.Name = "Diag5";
            this.Diag5.Ordinal = 0;
            this.Diag5.Point = false;
            this.Diag5.Shown = false;
            this.Diag5.Size = new System.Drawing.Size(170, 31);
            this.Diag5.TabIndex = 4;
            // 
            // Diag6
            // 
            this.Diag6.Code = "M1A.00X0";
            this.Diag6.Description = null;
            this.Diag6.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Diag6.Letter = "A";
            this.Diag6.Location = new System.Drawing.Point(3, 40);
            this.Diag6.Name = "Diag6";
            this.Diag6.Ordinal = 0;
            this.Diag6.Point = false;
            this.Diag6.Shown = false;
            this.Diag6.Size = new System.Drawing.Size(170, 31);
            this.Diag6.TabIndex = 5;
            // 
            // Diag7
            // 
            this.Diag7.Code = "M1A.00X0";
            this.Diag7.Description = null;
            this.Diag7.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Diag7.Letter = "A";
            this.Diag7.Location = new System.Drawing.Point(179, 40);
            this.Diag7.Name = "Diag7";
            this.Diag7.Ordinal = 0;
            this.Diag7.Point = false;
            this.Diag7.Shown = false;
            this.Diag7.Size = new System.Drawing.Size(170, 31);
            this.Diag7.TabIndex = 6;
            // 
            // Diag8
            // 
            this.Diag8.Code = "M1A.00X0";
            this.Diag8.Description = null;
            this.Diag8.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Diag8.Letter = "A";
            this.Diag8.Location = new System.Drawing.Point(355, 40);
            this.Diag8.Name = "Diag8";
            this.Diag8.Ordinal = 0;
            this.Diag8.Point = false;
            this.Diag8.Shown = false;
            this.Diag8.Size = new System.Drawing.Size(170, 31);
            this.Diag8.TabIndex = 7;
            // 
            // Diag9
            // 
            this.Diag9.Code = "M1A.00X0";
            this.Diag9.Description = null;
            this.Diag9.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Diag9.Letter = "A";
            this.Diag9.Location = new System.Drawing.Point(531, 40);
            this.Diag9.Name = "Diag9";
            this.Diag9.Ordinal = 0;
            this.Diag9.Point = false;
            this.Diag9.Shown = false;
            this.Diag9.Size = new System.Drawing.Size(170, 31);
            this.Diag9.TabIndex = 8;
            // 
            // Diag10
            // 
            this.Diag10.Code = "M1A.00X0";
            this.Diag10.Description = null;
            this.Diag10.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Diag10.Letter = "A";
            this.Diag10.Location = new System.Drawing.Point(707, 40);
            this.Diag10.Name = "Diag10";
            this.Diag10.Ordinal = 0;
            this.Diag10.Point = false;
            this.Diag10.Shown = false;
            this.Diag10.Size = new System.Drawing.Size(170, 31);
            this.Diag10.TabIndex = 9;
            // 
            // Diag11
            // 
            this.Diag11.Code = "M1A.00X0";
            this.Diag11.Description = null;
            this.Diag11.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Diag11.Letter = "A";
            this.Diag11.Location = new System.Drawing.Point(3, 77);
            this.Diag11.Name = "Diag11";
            this.Diag11.Ordinal = 0;
            this.Diag11.Point = false;
            this.Diag11.Shown = false;
            this.Diag11.Size = new System.Drawing.Size(170, 31);
            this.Diag11.TabIndex = 10;
            // 
            // Diag12
            // 
            this.Diag12.Code = "M1A.00X0";
            this.Diag12.Description = null;
            this.Diag12.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Diag12.Letter = "A";
            this.Diag12.Location = new System.Drawing.Point(179, 77);
            this.Diag12.Name = "Diag12";
            this.Diag12.Ordinal = 0;
            this.Diag12.Point = false;
            this.Diag12.Shown = false;
            this.Diag12.Size = new System.Drawing.Size(170, 31);
            this.Diag12.TabIndex = 11;
            // 
            // RightPanel
            // 
            this.RightPanel.Controls.Add(this.AddButton);
            this.RightPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.RightPanel.Location = new System.Drawing.Point(965, 0);
            this.RightPanel.Name = "RightPanel";
            this.RightPanel.Size = new System.Drawing.Size(35, 35);
            this.RightPanel.TabIndex = 2;
            this.RightPanel.Visible = false;
            // 
            // AddButton
            // 
            this.AddButton.AutoSize = true;
            this.AddButton.Location = new System.Drawing.Point(8, 7);
            this.AddButton.MinimumSize = new System.Drawing.Size(20, 20);
            this.AddButton.Name = "AddButton";
            this.AddButton.Size = new System.Drawing.Size(20, 20);
            this.AddButton.StyleSetName = "ButtonLink";
            this.AddButton.TabIndex = 0;
            ultraToolTipInfo1.ToolTipText = "Add Diagnosis Code";
            this.ToolTipManager.SetUltraToolTip(this.AddButton, ultraToolTipInfo1);
            this.AddButton.Click += new System.EventHandler(this.AddButton_Click);
            // 
            // ToolTipManager
            // 
            this.ToolTipManager.ContainingControl = this;
            // 
            // ChargeDiagView
            // 
            this.AllowDrop = true;
            this.Controls.Add(this.MainPanel);
            this.Controls.Add(this.RightPanel);
            this.Name = "ChargeDiagView";
            this.Size = new System.Drawing.Size(1000, 35);
            this.MainPanel.ResumeLayout(false);
            this.RightPanel.ResumeLayout(false);
            this.RightPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel MainPanel;
        private System.Windows.Forms.Panel RightPanel;
        private Infragistics.Win.Misc.UltraButton AddButton;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ToolTipManager;
        private DiagView Diag1;
        private DiagView Diag2;
        private DiagView Diag3;
        private DiagView Diag4;
        private DiagView Diag5;
        private DiagView Diag6;
        private DiagView Diag7;
        private DiagView Diag8;
        private DiagView Diag9;
        private DiagView Diag10;
        private DiagView Diag11;
        private DiagView Diag12;
    }
}
