/*
 * Shows one image in a user control that is filled by a single picture box. LoadImage only swaps
 * the box's Image, and the picture box scales an image only when it does not fit.
 */
using ZendeTor;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace NorroTra.Modules.Common
{
    public class ImageView : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.Container components = null;

        private Infragistics.Win.UltraWinEditors.UltraPictureBox PictureBox;

        /// <summary>
        /// InitializeComponent must run before LoadImage, because it creates the picture box that
        /// LoadImage writes to.
        /// </summary>
        public ImageView()
        {
            InitializeComponent();
        }

        public void LoadImage(Image img)
        {
            PictureBox.Image = img;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only a disposing call releases the designer's component container, which stays null
            // unless the designer adds components.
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
            this.PictureBox = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.SuspendLayout();
            // 
            // PictureBox
            // 
            this.PictureBox.BorderShadowColor = System.Drawing.Color.Empty;
            this.PictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PictureBox.Location = new System.Drawing.Point(0, 0);
            this.PictureBox.Name = "PictureBox";
            this.PictureBox.ScaleImage = Infragistics.Win.ScaleImage.OnlyWhenNeeded;
            this.PictureBox.Size = new System.Drawing.Size(600, 360);
            this.PictureBox.TabIndex = 0;
            // 
            // ImageView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.PictureBox);
            this.Name = "ImageView";
            this.Size = new System.Drawing.Size(600, 360);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
