/*
 * The same picker pattern as DiversifiedView: ASLA/ASRA sit in row 0, ASLP/ASRP in row 1, and
 * Button1 spans both columns in row 2. The constructor wires each panel button to Button_Click and
 * marks the one whose text equals the optional value as "Selected". A click raises OnValueSelected
 * with Code and the button text.
 */
using System;

namespace NorroTra.Modules.Sublux
{
    public class GonsteadC1View : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components;

        private Infragistics.Win.Misc.UltraGridBagLayoutPanel MainPanel;

        private Infragistics.Win.Misc.UltraButton Button1;

        private Infragistics.Win.Misc.UltraButton btnC1ASLA;

        private Infragistics.Win.Misc.UltraButton btnC1ASRP;

        private Infragistics.Win.Misc.UltraButton btnC1ASRA;

        private Infragistics.Win.Misc.UltraButton btnC1ASLP;

        public event System.EventHandler<ZendeTor.ValueEventArgs> OnValueSelected;

        public GonsteadC1View(string value = "")
        {
            this.InitializeComponent();

            foreach (System.Windows.Forms.Control ctrl in this.MainPanel.Controls)
            {
                ctrl.Click += this.Button_Click;
                if (value.Length > 0 && ctrl.Text == value)
                {
                    ((Infragistics.Win.Misc.UltraButton)ctrl).StyleSetName = "Selected";
                }
            }
        }

        /// <summary>
        /// The constructor never sets this, so events carry whatever the owner assigned, or null if
        /// nothing was.
        /// </summary>
        public string Code { get; set; }

        private void Button_Click(object sender, EventArgs e)
        {
            // The event sends the button's Text, such as "ASLA", not its Tag, such as "C1 ASLA".
            this.OnValueSelected?.Invoke(this, new ZendeTor.ValueEventArgs(this.Code, ((System.Windows.Forms.Control)sender).Text));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint1 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint2 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint3 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint4 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint5 = new Infragistics.Win.Layout.GridBagConstraint();
            this.MainPanel = new Infragistics.Win.Misc.UltraGridBagLayoutPanel();
            this.Button1 = new Infragistics.Win.Misc.UltraButton();
            this.btnC1ASLA = new Infragistics.Win.Misc.UltraButton();
            this.btnC1ASRP = new Infragistics.Win.Misc.UltraButton();
            this.btnC1ASRA = new Infragistics.Win.Misc.UltraButton();
            this.btnC1ASLP = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.MainPanel)).BeginInit();
            this.MainPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainPanel
            // 
            this.MainPanel.AutoSize = true;
            this.MainPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.MainPanel.Controls.Add(this.Button1);
            this.MainPanel.Controls.Add(this.btnC1ASLA);
            this.MainPanel.Controls.Add(this.btnC1ASRP);
            this.MainPanel.Controls.Add(this.btnC1ASRA);
            this.MainPanel.Controls.Add(this.btnC1ASLP);
            this.MainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainPanel.Location = new System.Drawing.Point(0, 0);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(110, 101);
            this.MainPanel.TabIndex = 2;
            // 
            // Button1
            // 
            this.Button1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            gridBagConstraint1.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint1.OriginX = 0;
            gridBagConstraint1.OriginY = 2;
            gridBagConstraint1.SpanX = 2;
            this.MainPanel.SetGridBagConstraint(this.Button1, gridBagConstraint1);
            this.Button1.Location = new System.Drawing.Point(0, 67);
            this.Button1.Margin = new System.Windows.Forms.Padding(4);
            this.Button1.Name = "Button1";
            this.MainPanel.SetPreferredSize(this.Button1, new System.Drawing.Size(55, 34));
            this.Button1.Size = new System.Drawing.Size(110, 34);
            this.Button1.TabIndex = 279;
            this.Button1.Tag = "";
            // 
            // btnC1ASLA
            // 
            this.btnC1ASLA.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            gridBagConstraint2.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint2.OriginX = 0;
            gridBagConstraint2.OriginY = 0;
            this.MainPanel.SetGridBagConstraint(this.btnC1ASLA, gridBagConstraint2);
            this.btnC1ASLA.Location = new System.Drawing.Point(0, 0);
            this.btnC1ASLA.Margin = new System.Windows.Forms.Padding(4);
            this.btnC1ASLA.Name = "btnC1ASLA";
            this.MainPanel.SetPreferredSize(this.btnC1ASLA, new System.Drawing.Size(55, 33));
            this.btnC1ASLA.Size = new System.Drawing.Size(55, 33);
            this.btnC1ASLA.TabIndex = 275;
            this.btnC1ASLA.Tag = "C1 ASLA";
            this.btnC1ASLA.Text = "ASLA";
            // 
            // btnC1ASRP
            // 
            gridBagConstraint3.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint3.OriginX = 1;
            gridBagConstraint3.OriginY = 1;
            this.MainPanel.SetGridBagConstraint(this.btnC1ASRP, gridBagConstraint3);
            this.btnC1ASRP.Location = new System.Drawing.Point(55, 33);
            this.btnC1ASRP.Margin = new System.Windows.Forms.Padding(4);
            this.btnC1ASRP.Name = "btnC1ASRP";
            this.MainPanel.SetPreferredSize(this.btnC1ASRP, new System.Drawing.Size(55, 34));
            this.btnC1ASRP.Size = new System.Drawing.Size(55, 34);
            this.btnC1ASRP.TabIndex = 278;
            this.btnC1ASRP.Tag = "C1 ASRP";
            this.btnC1ASRP.Text = "ASRP";
            // 
            // btnC1ASRA
            // 
            this.btnC1ASRA.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            gridBagConstraint4.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint4.OriginX = 1;
            gridBagConstraint4.OriginY = 0;
            this.MainPanel.SetGridBagConstraint(this.btnC1ASRA, gridBagConstraint4);
            this.btnC1ASRA.Location = new System.Drawing.Point(55, 0);
            this.btnC1ASRA.Margin = new System.Windows.Forms.Padding(4);
            this.btnC1ASRA.Name = "btnC1ASRA";
            this.MainPanel.SetPreferredSize(this.btnC1ASRA, new System.Drawing.Size(55, 33));
            this.btnC1ASRA.Size = new System.Drawing.Size(55, 33);
            this.btnC1ASRA.TabIndex = 277;
            this.btnC1ASRA.Tag = "C1 ASRA";
            this.btnC1ASRA.Text = "ASRA";
            // 
            // btnC1ASLP
            // 
            this.btnC1ASLP.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            gridBagConstraint5.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint5.OriginX = 0;
            gridBagConstraint5.OriginY = 1;
            this.MainPanel.SetGridBagConstraint(this.btnC1ASLP, gridBagConstraint5);
            this.btnC1ASLP.Location = new System.Drawing.Point(0, 33);
            this.btnC1ASLP.Margin = new System.Windows.Forms.Padding(4);
            this.btnC1ASLP.Name = "btnC1ASLP";
            this.MainPanel.SetPreferredSize(this.btnC1ASLP, new System.Drawing.Size(55, 34));
            this.btnC1ASLP.Size = new System.Drawing.Size(55, 34);
            this.btnC1ASLP.TabIndex = 276;
            this.btnC1ASLP.Tag = "C1 ASLP";
            this.btnC1ASLP.Text = "ASLP";
            // 
            // GonsteadC1View
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.MainPanel);
            this.Name = "GonsteadC1View";
            this.Size = new System.Drawing.Size(110, 101);
            ((System.ComponentModel.ISupportInitialize)(this.MainPanel)).EndInit();
            this.MainPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
