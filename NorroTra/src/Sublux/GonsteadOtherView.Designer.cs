namespace NorroTra.Modules.Sublux
{
    partial class GonsteadOtherView
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.Misc.UltraGridBagLayoutPanel MainPanel;
        private Infragistics.Win.Misc.UltraButton btnInf;
        private Infragistics.Win.Misc.UltraButton btnSup;
        private Infragistics.Win.Misc.UltraButton btnC3P;
        private Infragistics.Win.Misc.UltraButton Button1;
        private Infragistics.Win.Misc.UltraButton btnC3PLS;
        private Infragistics.Win.Misc.UltraButton btnC3PRI;
        private Infragistics.Win.Misc.UltraButton btnC3PRS;
        private Infragistics.Win.Misc.UltraButton btnC3PR;
        private Infragistics.Win.Misc.UltraButton btnC3PL;
        private Infragistics.Win.Misc.UltraButton btnC3PLI;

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
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint1 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint2 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint3 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint4 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint5 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint6 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint7 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint8 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint9 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint10 = new Infragistics.Win.Layout.GridBagConstraint();
            this.MainPanel = new Infragistics.Win.Misc.UltraGridBagLayoutPanel();
            this.btnInf = new Infragistics.Win.Misc.UltraButton();
            this.btnSup = new Infragistics.Win.Misc.UltraButton();
            this.btnC3P = new Infragistics.Win.Misc.UltraButton();
            this.Button1 = new Infragistics.Win.Misc.UltraButton();
            this.btnC3PLS = new Infragistics.Win.Misc.UltraButton();
            this.btnC3PRI = new Infragistics.Win.Misc.UltraButton();
            this.btnC3PRS = new Infragistics.Win.Misc.UltraButton();
            this.btnC3PR = new Infragistics.Win.Misc.UltraButton();
            this.btnC3PL = new Infragistics.Win.Misc.UltraButton();
            this.btnC3PLI = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.MainPanel)).BeginInit();
            this.MainPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainPanel
            // 
            this.MainPanel.AutoSize = true;
            this.MainPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.MainPanel.Controls.Add(this.btnInf);
            this.MainPanel.Controls.Add(this.btnSup);
            this.MainPanel.Controls.Add(this.btnC3P);
            this.MainPanel.Controls.Add(this.Button1);
            this.MainPanel.Controls.Add(this.btnC3PLS);
            this.MainPanel.Controls.Add(this.btnC3PRI);
            this.MainPanel.Controls.Add(this.btnC3PRS);
            this.MainPanel.Controls.Add(this.btnC3PR);
            this.MainPanel.Controls.Add(this.btnC3PL);
            this.MainPanel.Controls.Add(this.btnC3PLI);
            this.MainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainPanel.Location = new System.Drawing.Point(0, 0);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(220, 135);
            this.MainPanel.TabIndex = 3;
            // 
            // btnInf
            // 
            this.btnInf.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            gridBagConstraint1.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint1.OriginX = 2;
            gridBagConstraint1.OriginY = 2;
            gridBagConstraint1.SpanX = 2;
            this.MainPanel.SetGridBagConstraint(this.btnInf, gridBagConstraint1);
            this.btnInf.Location = new System.Drawing.Point(110, 67);
            this.btnInf.Margin = new System.Windows.Forms.Padding(4);
            this.btnInf.Name = "btnInf";
            this.MainPanel.SetPreferredSize(this.btnInf, new System.Drawing.Size(109, 34));
            this.btnInf.Size = new System.Drawing.Size(110, 34);
            this.btnInf.TabIndex = 402;
            this.btnInf.Tag = "Inferior";
            this.btnInf.Text = "Inferior";
            // 
            // btnSup
            // 
            this.btnSup.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            gridBagConstraint2.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint2.OriginX = 0;
            gridBagConstraint2.OriginY = 2;
            gridBagConstraint2.SpanX = 2;
            this.MainPanel.SetGridBagConstraint(this.btnSup, gridBagConstraint2);
            this.btnSup.Location = new System.Drawing.Point(0, 67);
            this.btnSup.Margin = new System.Windows.Forms.Padding(4);
            this.btnSup.Name = "btnSup";
            this.MainPanel.SetPreferredSize(this.btnSup, new System.Drawing.Size(109, 34));
            this.btnSup.Size = new System.Drawing.Size(110, 34);
            this.btnSup.TabIndex = 401;
            this.btnSup.Tag = "Superior";
            this.btnSup.Text = "Superior";
            // 
            // btnC3P
            // 
            this.btnC3P.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            gridBagConstraint3.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint3.OriginX = 1;
            gridBagConstraint3.OriginY = 0;
            gridBagConstraint3.SpanX = 2;
            this.MainPanel.SetGridBagConstraint(this.btnC3P, gridBagConstraint3);
            this.btnC3P.Location = new System.Drawing.Point(55, 0);
            this.btnC3P.Margin = new System.Windows.Forms.Padding(4);
            this.btnC3P.Name = "btnC3P";
            this.MainPanel.SetPreferredSize(this.btnC3P, new System.Drawing.Size(109, 34));
            this.btnC3P.Size = new System.Drawing.Size(110, 34);
            this.btnC3P.TabIndex = 397;
            this.btnC3P.Tag = "C3 Posterior";
            this.btnC3P.Text = "Posterior";
            // 
            // Button1
            // 
            this.Button1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            gridBagConstraint4.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint4.OriginX = 0;
            gridBagConstraint4.OriginY = 3;
            gridBagConstraint4.SpanX = 4;
            this.MainPanel.SetGridBagConstraint(this.Button1, gridBagConstraint4);
            this.Button1.Location = new System.Drawing.Point(0, 101);
            this.Button1.Margin = new System.Windows.Forms.Padding(4);
            this.Button1.Name = "Button1";
            this.MainPanel.SetPreferredSize(this.Button1, new System.Drawing.Size(102, 34));
            this.Button1.Size = new System.Drawing.Size(220, 34);
            this.Button1.TabIndex = 400;
            this.Button1.Tag = "";
            // 
            // btnC3PLS
            // 
            this.btnC3PLS.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            gridBagConstraint5.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint5.OriginX = 0;
            gridBagConstraint5.OriginY = 0;
            this.MainPanel.SetGridBagConstraint(this.btnC3PLS, gridBagConstraint5);
            this.btnC3PLS.Location = new System.Drawing.Point(0, 0);
            this.btnC3PLS.Margin = new System.Windows.Forms.Padding(4);
            this.btnC3PLS.Name = "btnC3PLS";
            this.MainPanel.SetPreferredSize(this.btnC3PLS, new System.Drawing.Size(55, 33));
            this.btnC3PLS.Size = new System.Drawing.Size(55, 34);
            this.btnC3PLS.TabIndex = 393;
            this.btnC3PLS.Tag = "C3 PLS";
            this.btnC3PLS.Text = "PLS";
            // 
            // btnC3PRI
            // 
            gridBagConstraint6.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint6.OriginX = 3;
            gridBagConstraint6.OriginY = 1;
            this.MainPanel.SetGridBagConstraint(this.btnC3PRI, gridBagConstraint6);
            this.btnC3PRI.Location = new System.Drawing.Point(165, 34);
            this.btnC3PRI.Margin = new System.Windows.Forms.Padding(4);
            this.btnC3PRI.Name = "btnC3PRI";
            this.MainPanel.SetPreferredSize(this.btnC3PRI, new System.Drawing.Size(55, 33));
            this.btnC3PRI.Size = new System.Drawing.Size(55, 33);
            this.btnC3PRI.TabIndex = 396;
            this.btnC3PRI.Tag = "C3 PRI";
            this.btnC3PRI.Text = "PRI";
            // 
            // btnC3PRS
            // 
            this.btnC3PRS.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            gridBagConstraint7.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint7.OriginX = 3;
            gridBagConstraint7.OriginY = 0;
            this.MainPanel.SetGridBagConstraint(this.btnC3PRS, gridBagConstraint7);
            this.btnC3PRS.Location = new System.Drawing.Point(165, 0);
            this.btnC3PRS.Margin = new System.Windows.Forms.Padding(4);
            this.btnC3PRS.Name = "btnC3PRS";
            this.MainPanel.SetPreferredSize(this.btnC3PRS, new System.Drawing.Size(55, 33));
            this.btnC3PRS.Size = new System.Drawing.Size(55, 34);
            this.btnC3PRS.TabIndex = 395;
            this.btnC3PRS.Tag = "C3 PRS";
            this.btnC3PRS.Text = "PRS";
            // 
            // btnC3PR
            // 
            this.btnC3PR.Anchor = System.Windows.Forms.AnchorStyles.Top;
            gridBagConstraint8.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint8.OriginX = 2;
            gridBagConstraint8.OriginY = 1;
            this.MainPanel.SetGridBagConstraint(this.btnC3PR, gridBagConstraint8);
            this.btnC3PR.Location = new System.Drawing.Point(110, 34);
            this.btnC3PR.Margin = new System.Windows.Forms.Padding(4);
            this.btnC3PR.Name = "btnC3PR";
            this.MainPanel.SetPreferredSize(this.btnC3PR, new System.Drawing.Size(55, 33));
            this.btnC3PR.Size = new System.Drawing.Size(55, 33);
            this.btnC3PR.TabIndex = 399;
            this.btnC3PR.Tag = "C3 PR";
            this.btnC3PR.Text = "PR";
            // 
            // btnC3PL
            // 
            this.btnC3PL.Anchor = System.Windows.Forms.AnchorStyles.Top;
            gridBagConstraint9.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint9.OriginX = 1;
            gridBagConstraint9.OriginY = 1;
            this.MainPanel.SetGridBagConstraint(this.btnC3PL, gridBagConstraint9);
            this.btnC3PL.Location = new System.Drawing.Point(55, 34);
            this.btnC3PL.Margin = new System.Windows.Forms.Padding(4);
            this.btnC3PL.Name = "btnC3PL";
            this.MainPanel.SetPreferredSize(this.btnC3PL, new System.Drawing.Size(55, 33));
            this.btnC3PL.Size = new System.Drawing.Size(55, 33);
            this.btnC3PL.TabIndex = 398;
            this.btnC3PL.Tag = "C3 PL";
            this.btnC3PL.Text = "PL";
            // 
            // btnC3PLI
            // 
            this.btnC3PLI.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            gridBagConstraint10.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint10.OriginX = 0;
            gridBagConstraint10.OriginY = 1;
            this.MainPanel.SetGridBagConstraint(this.btnC3PLI, gridBagConstraint10);
            this.btnC3PLI.Location = new System.Drawing.Point(0, 34);
            this.btnC3PLI.Margin = new System.Windows.Forms.Padding(4);
            this.btnC3PLI.Name = "btnC3PLI";
            this.MainPanel.SetPreferredSize(this.btnC3PLI, new System.Drawing.Size(55, 33));
            this.btnC3PLI.Size = new System.Drawing.Size(55, 33);
            this.btnC3PLI.TabIndex = 394;
            this.btnC3PLI.Tag = "C3 PLI";
            this.btnC3PLI.Text = "PLI";
            // 
            // GonsteadOtherView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.MainPanel);
            this.Name = "GonsteadOtherView";
            this.Size = new System.Drawing.Size(220, 135);
            ((System.ComponentModel.ISupportInitialize)(this.MainPanel)).EndInit();
            this.MainPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
