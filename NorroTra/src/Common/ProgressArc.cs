/*
 * Draws a progress half-ring above a centred value label. Perc is the filled fraction, coloured
 * with ArcColor, and a light grey arc draws the remainder. The control is 92 pixels high, so only
 * the upper half of the 170-pixel circle shows. Changing Perc or ArcColor does not repaint by
 * itself, so callers must invalidate the control.
 */
using CydeVo;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;



namespace NorroTra.Modules.Common
{
    public class ProgressArc : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.Container components = null;

        private Infragistics.Win.Misc.UltraLabel ValueLabel;
        public ProgressArc()
        {
            InitializeComponent();
        }

        public float Perc { get; set; }
        public Color ArcColor { get; set; }


        public string Value
        {
            get { return this.ValueLabel.Text; }
            set { this.ValueLabel.Text = value; }
        }

        private void ProgressArc_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            Rectangle r = new Rectangle(15, 10, 170, 170);
            // Angles run clockwise from the right, so 176 begins just below the left end. With
            // Perc 0.5, the sweep is 90, ending at 266. Above 1, the sweep is capped at a full
            // 188.
            e.Graphics.DrawArc(new Pen(new SolidBrush(ArcColor), 20), r, 176, Perc > 1 ? 188 : Perc * 180);

            // The grey arc starts where the coloured one ends, and runs to 364. With Perc 0.5, it
            // starts at 180+90-4 = 266 and sweeps 0.5×180+8 = 98.
            if (Perc < 1)
                e.Graphics.DrawArc(new Pen(new SolidBrush(Color.LightGray), 20), r, 180 + Perc * 180 - 4, (1 - Perc) * 180 + 8);
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.ValueLabel = new Infragistics.Win.Misc.UltraLabel();
            this.SuspendLayout();
            // 
            // ValueLabel
            // 
            this.ValueLabel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            appearance1.BackColorAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance1.FontData.BoldAsString = "True";
            appearance1.FontData.Name = "Segoe UI";
            appearance1.FontData.SizeInPoints = 14F;
            appearance1.TextHAlignAsString = "Center";
            appearance1.TextVAlignAsString = "Middle";
            this.ValueLabel.Appearance = appearance1;
            this.ValueLabel.Location = new System.Drawing.Point(0, 61);
            this.ValueLabel.Name = "ValueLabel";
            this.ValueLabel.Size = new System.Drawing.Size(200, 28);
            this.ValueLabel.TabIndex = 8;
            this.ValueLabel.Text = "[Value]";
            this.ValueLabel.UseAppStyling = false;
            // 
            // ProgressArc
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.ValueLabel);
            this.Name = "ProgressArc";
            this.Size = new System.Drawing.Size(200, 92);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.ProgressArc_Paint);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
