/*
 * A picker control that lays out buttons in a two-column grid and reports clicks through
 * OnValueSelected, passing the stored Code and the clicked button's text. The constructor records
 * the code and hides the Superior/Inferior row unless the code is "pubis". It then wires every
 * panel button to one handler and styles the preselected one as "Selected". InitializeComponent
 * runs first, so the buttons exist before this wiring.
 */
namespace NorroTra.Modules.Sublux
{
    public class DiversifiedView : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components;

        private Infragistics.Win.Misc.UltraGridBagLayoutPanel MainPanel;

        private Infragistics.Win.Misc.UltraButton btnInf;

        private Infragistics.Win.Misc.UltraButton btnSup;

        private Infragistics.Win.Misc.UltraButton Button1;

        private Infragistics.Win.Misc.UltraButton btnC1ASLA;

        private Infragistics.Win.Misc.UltraButton btnC1ASRA;

        public event System.EventHandler<ZendeTor.ValueEventArgs> OnValueSelected;

        public DiversifiedView(string vert = "", string value = "")
        {
            this.InitializeComponent();
            this.Code = vert;

            // ToLower makes the test case-insensitive, so "Pubis" or "PUBIS" keep both buttons,
            // while any other code, including the default empty string, hides them.
            if (vert.ToLower() != "pubis")
            {
                this.btnSup.Visible = false;
                this.btnInf.Visible = false;
            }
           
            foreach (System.Windows.Forms.Control ctrl in this.MainPanel.Controls)
            {
                ctrl.Click += this.Button_Click;
                // The length check means an empty value highlights nothing. The cast holds because
                // MainPanel contains only UltraButtons.
                if (value.Length > 0 &&  ctrl.Text == value)
                {
                    ((Infragistics.Win.Misc.UltraButton)ctrl).StyleSetName = "Selected";
                }
            }
        }

        public string Code { get; set; }
        
        private void Button_Click(object sender, System.EventArgs e)
        {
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
            this.btnInf = new Infragistics.Win.Misc.UltraButton();
            this.btnSup = new Infragistics.Win.Misc.UltraButton();
            this.Button1 = new Infragistics.Win.Misc.UltraButton();
            this.btnC1ASLA = new Infragistics.Win.Misc.UltraButton();
            this.btnC1ASRA = new Infragistics.Win.Misc.UltraButton();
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
            this.MainPanel.Controls.Add(this.Button1);
            this.MainPanel.Controls.Add(this.btnC1ASLA);
            this.MainPanel.Controls.Add(this.btnC1ASRA);
            this.MainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainPanel.Location = new System.Drawing.Point(0, 0);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(124, 113);
            this.MainPanel.TabIndex = 3;
            // 
            // btnInf
            // 
            this.btnInf.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            gridBagConstraint1.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint1.OriginX = 1;
            gridBagConstraint1.OriginY = 1;
            this.MainPanel.SetGridBagConstraint(this.btnInf, gridBagConstraint1);
            this.btnInf.Location = new System.Drawing.Point(62, 37);
            this.btnInf.Margin = new System.Windows.Forms.Padding(5);
            this.btnInf.Name = "btnInf";
            this.MainPanel.SetPreferredSize(this.btnInf, new System.Drawing.Size(62, 37));
            this.btnInf.Size = new System.Drawing.Size(62, 37);
            this.btnInf.StyleSetName = "PopupButton";
            this.btnInf.TabIndex = 281;
            this.btnInf.Tag = "";
            this.btnInf.Text = "Inferior";
            // 
            // btnSup
            // 
            this.btnSup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            gridBagConstraint2.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint2.OriginX = 0;
            gridBagConstraint2.OriginY = 1;
            this.MainPanel.SetGridBagConstraint(this.btnSup, gridBagConstraint2);
            this.btnSup.Location = new System.Drawing.Point(0, 37);
            this.btnSup.Margin = new System.Windows.Forms.Padding(5);
            this.btnSup.Name = "btnSup";
            this.MainPanel.SetPreferredSize(this.btnSup, new System.Drawing.Size(62, 37));
            this.btnSup.Size = new System.Drawing.Size(62, 37);
            this.btnSup.StyleSetName = "PopupButton";
            this.btnSup.TabIndex = 280;
            this.btnSup.Tag = "";
            this.btnSup.Text = "Superior";
            // 
            // Button1
            // 
            this.Button1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            gridBagConstraint3.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint3.OriginX = 0;
            gridBagConstraint3.OriginY = 2;
            gridBagConstraint3.SpanX = 2;
            this.MainPanel.SetGridBagConstraint(this.Button1, gridBagConstraint3);
            this.Button1.Location = new System.Drawing.Point(0, 74);
            this.Button1.Margin = new System.Windows.Forms.Padding(5);
            this.Button1.Name = "Button1";
            this.MainPanel.SetPreferredSize(this.Button1, new System.Drawing.Size(63, 39));
            this.Button1.Size = new System.Drawing.Size(124, 39);
            this.Button1.StyleSetName = "PopupButton";
            this.Button1.TabIndex = 279;
            this.Button1.Tag = "";
            // 
            // btnC1ASLA
            // 
            this.btnC1ASLA.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            gridBagConstraint4.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint4.OriginX = 0;
            gridBagConstraint4.OriginY = 0;
            this.MainPanel.SetGridBagConstraint(this.btnC1ASLA, gridBagConstraint4);
            this.btnC1ASLA.Location = new System.Drawing.Point(0, 0);
            this.btnC1ASLA.Margin = new System.Windows.Forms.Padding(5);
            this.btnC1ASLA.Name = "btnC1ASLA";
            this.MainPanel.SetPreferredSize(this.btnC1ASLA, new System.Drawing.Size(62, 37));
            this.btnC1ASLA.Size = new System.Drawing.Size(62, 37);
            this.btnC1ASLA.StyleSetName = "PopupButton";
            this.btnC1ASLA.TabIndex = 275;
            this.btnC1ASLA.Tag = "";
            this.btnC1ASLA.Text = "XL";
            // 
            // btnC1ASRA
            // 
            this.btnC1ASRA.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            gridBagConstraint5.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint5.OriginX = 1;
            gridBagConstraint5.OriginY = 0;
            this.MainPanel.SetGridBagConstraint(this.btnC1ASRA, gridBagConstraint5);
            this.btnC1ASRA.Location = new System.Drawing.Point(62, 0);
            this.btnC1ASRA.Margin = new System.Windows.Forms.Padding(5);
            this.btnC1ASRA.Name = "btnC1ASRA";
            this.MainPanel.SetPreferredSize(this.btnC1ASRA, new System.Drawing.Size(62, 37));
            this.btnC1ASRA.Size = new System.Drawing.Size(62, 37);
            this.btnC1ASRA.StyleSetName = "PopupButton";
            this.btnC1ASRA.TabIndex = 277;
            this.btnC1ASRA.Tag = "";
            this.btnC1ASRA.Text = "XR";
            // 
            // DiversifiedView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.MainPanel);
            this.Name = "DiversifiedView";
            this.Size = new System.Drawing.Size(124, 113);
            ((System.ComponentModel.ISupportInitialize)(this.MainPanel)).EndInit();
            this.MainPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
