/*
 * Shows a borderless startup window whose background image comes from the resource "splash" plus
 * the application title. It echoes status text from the static
 * MainView.InitializationStatusChanged event in StatusLabel, marshalling to the form's thread when
 * raised elsewhere. The subscription is released in Dispose.
 */
using Infragistics.Win;
using Infragistics.Win.Misc;
using System;
using System.Drawing;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Windows.Forms;

namespace CalroRio
{
    public partial class SplashForm : Form
    {
        internal class InitializationStatusChangedEventArgs : EventArgs
        {
            public InitializationStatusChangedEventArgs(string status)
            {
                Status = status;
            }

            public string Status { get; }
        }

        internal delegate void InitializationStatusChangedEventHandler(object sender, InitializationStatusChangedEventArgs e);

        /// <summary>
        /// An empty title selects the plain "splash" image; every title except CydaTia also gets a
        /// solid silver border.
        /// </summary>
        public SplashForm(string ApplicationTitle)
        {
            InitializeComponent();
            if (ApplicationTitle.Length > 0)
            {
                MainPanel.Appearance.ImageBackground = (System.Drawing.Image)Properties.Resources.ResourceManager.GetObject("splash" + ApplicationTitle);
                if (ApplicationTitle != "CydaTia")
                {
                    MainPanel.BorderStyle = UIElementBorderStyle.Solid;
                    MainPanel.Appearance.BorderColor = System.Drawing.Color.Silver;
                }
            }
            else
            {
                MainPanel.Appearance.ImageBackground = (System.Drawing.Image)Properties.Resources.ResourceManager.GetObject("splash");
            }
            // The event is static, so this subscription keeps the form reachable until
            // UnhookEvents runs during Dispose.
            MainView.InitializationStatusChanged += Application_InitializationStatusChanged;
        }

        private void UnhookEvents()
        {
            MainView.InitializationStatusChanged -= Application_InitializationStatusChanged;
        }

        private void Application_InitializationStatusChanged(object sender, InitializationStatusChangedEventArgs e)
        {
            // Invoke runs the update on the thread that owns the label, which is the splash's own
            // message-loop thread.
            if (StatusLabel.InvokeRequired)
            {
                StatusLabel.Invoke(new UpdateStringDelegate(UpdateStatusLabel), new object[] { e.Status });
            }
            else
            {
                UpdateStatusLabel(e.Status);
            }
        }

        private delegate void UpdateStringDelegate(string text);

        private void UpdateStatusLabel(string status)
        {
            StatusLabel.Text = status;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) { UnhookEvents(); }
            if (disposing && (components != null)) { components.Dispose(); }
            base.Dispose(disposing);
        }
    }
} 
