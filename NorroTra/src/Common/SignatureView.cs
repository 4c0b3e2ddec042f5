/*
 * Shows a signature image in an autosizing picture box. Close shuts the hosting form, so the
 * control must sit on a form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace NorroTra.Modules.Common
{
    public partial class SignatureView : UserControl
    {
        public SignatureView()
        {
            this.InitializeComponent();
        }

        public void Initialize(Image img)
        {
            this.PictureBox1.Image = img;
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            this.ParentForm.Close();
        }
    }
}
