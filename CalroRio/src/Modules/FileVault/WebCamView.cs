/*
 * Shows a live webcam preview and lets the user capture a still and confirm it. The constructor
 * opens the first camera and streams into VideoPanel; PhotoButton toggles between that stream and
 * a frame grabbed into PictureBox1, enabling SaveButton only for the still. SaveButton sets Saved
 * and closes the parent form, after which the caller reads Saved and CapturedImage.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Dynamsoft.UVC;
using ZendeTor;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using NorroTra;
using Infragistics.Win.UltraWinToolbars;

namespace CalroRio.Modules.FileVault
{
    public partial class WebCamView : UserControl, IWebCamView
    {
        Camera MyCamera;
        CameraManager MyCameraManager = null;

        public WebCamView()
        {
            InitializeComponent();
            Ultra.FormatToolbarManager(this.TbmMain);

            string _DynamsoftTwainLicenseKey = TheUser.Location.GetFacilitySetting(Constants.DynamsoftTwainLicenseKey);
            MyCameraManager = new CameraManager(_DynamsoftTwainLicenseKey);
            OpenCamera();
            this.CurrentMode = Mode.Streaming;
        }

        /// <summary>
        /// ParentForm is null until the control is on a form, so call this after placing it;
        /// closing that form then closes the camera.
        /// </summary>
        public void Initialize()
        {
            this.ParentForm.FormClosing += ParentForm_FormClosing;
        }

        public bool Saved { get; private set; } = false;

        public Image CapturedImage     { get { return (Image)this.PictureBox1.Image; }   }
        IUserInfo TheUser { get { return NorroTra.Constants.TheUser; } }
        Mode CurrentMode { get; set; }

        private void OpenCamera()
        {
            // Index 0 picks the first listed camera; reading VideoPanel.Handle creates the panel's
            // window if needed so the preview has a target.
            this.MyCamera = this.MyCameraManager.SelectCamera(0);
            this.MyCamera.Open();
            this.MyCamera.SetVideoContainer(VideoPanel.Handle);
        }


        private void ParentForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            MyCamera.Close();
        }

        private void PhotoButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            // Static goes back to live preview; Streaming grabs a frame and shows it as a still.
            if (this.CurrentMode == Mode.Static)
            {
                this.CurrentMode = Mode.Streaming;
                this.PhotoButton.Text = "Take Photo";
                this.SaveButton.Enabled = false;
                this.VideoPanel.Visible = true;
                this.PictureBox1.Visible = false;
            }
            else
            {
                this.CurrentMode = Mode.Static;
                this.PictureBox1.Image = this.MyCamera.GrabImage();
                this.PhotoButton.Text = "Live";
                this.SaveButton.Enabled = true;
                this.VideoPanel.Visible = false;
                this.PictureBox1.Visible = true;
            }
            this.ShowDefaultCursor();
        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            // Saved is set before closing so the caller can tell a save from a plain close.
            this.Saved = true;
            this.ParentForm.Close();
            this.ShowDefaultCursor();
        }
        
        private void TbmMain_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            this.ShowWaitCursor();
            // "prop" is the Camera Properties button's key set in InitializeComponent.
            if (e.Tool.Key == "prop")
            {
                MyCamera.DisplayPropertyPage();
            }
            this.ShowDefaultCursor();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
                MyCamera.Dispose();
                MyCameraManager.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
