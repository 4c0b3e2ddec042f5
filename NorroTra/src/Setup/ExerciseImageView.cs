/*
 * Shows one exercise's image, title and instructions, and leaves all data work to its owner
 * through events. The owner sets ID, Description, Instructions, HasImage and Ordinal, and sets the
 * picture with LoadImage or ImageDisabled, which can be called from any thread. Picking a file
 * with the upload button, or taking a webcam photo by double-clicking when there is no image,
 * raises OnFileSelected with a full path. Leaving the instructions editor raises
 * OnUpdateInstructions, and double-clicking an existing image raises OnZoom with Ordinal and
 * Description.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win;

using ZendeTor;
using NorroTra.Properties;
using System.IO;
using System.ComponentModel;
using System.Drawing;

namespace NorroTra.Modules.Setup
{
    public partial class ExerciseImageView : UserControl
    {
        public ExerciseImageView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Raised before the file dialog opens; whatever Value a handler leaves in the passed
        /// TextEventArgs becomes the dialog's initial directory.
        /// </summary>
        public event EventHandler<TextEventArgs> OnGetLastDir;
        public event EventHandler<TextEventArgs> OnFileSelected;
        public event EventHandler<TextEventArgs> OnUpdateInstructions;
        public event EventHandler<IdAndDescEventArgs> OnZoom;

        public int ID { set; get; }
        public string Description { set { TitleLabel.Text = value; } get { return TitleLabel.Text; } }
        /// <summary>
        /// Nothing in this control sets HasImage; the owner must keep it current, since it decides
        /// whether a double-click zooms or takes a photo.
        /// </summary>
        public bool HasImage { set; get; }
        public string Instructions { set { InstructionsEditor.Text = value; } get { return InstructionsEditor.Text; } }
        public int Ordinal { set; get; }
        public bool UploadVisible { set { UploadButton.Visible = value; } get { return UploadButton.Visible; } }
        public bool InstructionsReadOnly { set { InstructionsEditor.ReadOnly = value; } get { return InstructionsEditor.ReadOnly; } }

        IUserInfo TheUser { get { return Constants.TheUser; } }

        public void ImageDisabled()
        {
            // From a non-UI thread the method calls itself again on the picture box's thread
            // through Invoke, because WinForms controls may only be changed on the thread that
            // created them.
            if (this.PhotoBox.InvokeRequired)
                this.PhotoBox.Invoke((ImageDisabledDelegate)ImageDisabled);
            else
            {
                PhotoBox.Image = Resources.na;
            }
        }

        public void LoadImage(Image img)
        {
            if (this.PhotoBox.InvokeRequired)
                this.PhotoBox.Invoke((LoadImageDelegate)LoadImage, img);
            else
            {
                PhotoBox.Image = img;
            }
        }

        void TakePhoto()
        {
            using (ControlForm frm = new ControlForm())
            using (IWebCamView vw = this.TheUser.GetWebCamView())
            {
                Methods.InitializeForm(frm, (Control)vw, "Take Photo");
                vw.Initialize();
                frm.ShowDialog();

                if (vw.Saved)
                {
                    try
                    {
                        // The photo is saved under a fixed file name in the user's spool folder,
                        // so each new capture overwrites the last one before its path is passed
                        // on.
                        string path = Path.Combine(this.TheUser.SpoolPath, $"exercise_image_temp.jpg");
                        vw.CapturedImage.Save(path, System.Drawing.Imaging.ImageFormat.Jpeg);
                        FileInfo f = new FileInfo(path);
                        // The event is raised only if the file exists after saving; a save that
                        // throws is reported and raises nothing.
                        if (f.Exists)
                            OnFileSelected?.Invoke(this, new TextEventArgs(f.FullName));
                    }
                    catch (Exception theEx)
                    {
                        Methods.DisplayEx(theEx, "PatientDemographicsView.TakePhoto.InsertPhotoFile");
                    }
                }
            }
        }

        bool CheckFileSize(FileInfo f)
        {
            // Inclusive limit: a file of 1,048,576 bytes passes, and one of 1,048,577 bytes is
            // rejected.
            return (f.Length <= 1024L * 1024L);  // 1 MB limit
        }

        private void UploadButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            TextEventArgs teaDir = new TextEventArgs();
            OnGetLastDir?.Invoke(this, teaDir);
            this.openFileDialog.InitialDirectory = teaDir.Value;
            this.openFileDialog.Title = "Select Exercise Image (1 MB max)";
            this.openFileDialog.Filter = "Image files (*.jpg, *.jpeg, *.jpe, *.jfif, *.png) | *.jpg; *.jpeg; *.jpe; *.jfif; *.png";
            this.openFileDialog.Multiselect = false;
            DialogResult result = this.openFileDialog.ShowDialog();

            // A cancelled dialog or an empty name raises nothing; a file over the limit gets a
            // message and also raises nothing.
            if (result == DialogResult.OK && this.openFileDialog.FileName.Length > 0)
            {
                FileInfo f = new FileInfo(this.openFileDialog.FileName);
                if (!CheckFileSize(f))
                {
                    Methods.DisplayMsg("Please limit the file size of exercise images to 1 MB max.", "Exercise Image Too Large", false);
                }
                else
                {
                    OnFileSelected?.Invoke(this, new TextEventArgs(f.FullName));
                }
            }
            this.ShowDefaultCursor();
        }

        private void InstructionsEditor_Leave(object sender, EventArgs e)
        {
            // Raised on every focus loss, even when the text did not change.
            OnUpdateInstructions?.Invoke(this, new TextEventArgs(this.InstructionsEditor.Text));
        }

        private void PhotoBox_DoubleClick(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            if (this.HasImage)
            {
                OnZoom?.Invoke(this, new IdAndDescEventArgs(Ordinal, Description));
            }
            else
            {
                // When the upload button is hidden, a double-click on a control with no image does
                // nothing.
                if (this.UploadVisible)
                {
                    this.TakePhoto();  // new image
                }
            }
            this.ShowDefaultCursor();
        }

        #region delegates

        /// <summary>
        /// Control.Invoke takes a Delegate, so these types let the method groups be cast for the
        /// cross-thread calls above.
        /// </summary>
        private delegate void ImageDisabledDelegate();
        private delegate void LoadImageDelegate(Image img);

        #endregion  // delegates
    }
}
