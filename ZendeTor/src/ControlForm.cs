using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ZendeTor
{
    /// <summary>
    /// The window that hosts one screen (a UserControl): a title panel on top and the control
    /// below it. Screens are put in it by AddControl, mostly through Methods.InitializeForm.
    /// </summary>
    public class ControlForm : Form, IControlForm
    {
        private readonly Panel TopPanel;
        private readonly Label TitleLabel;
        private readonly Button CloseButton;
        private readonly Panel ClientPanel;
        private bool closeSignalled;
        private Point lockedLocation;
        private bool locationLock;

        public ControlForm()
        {
            ClientPanel = new Panel { Dock = DockStyle.Fill };
            TitleLabel = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft, Font = new Font(Font.FontFamily, 11f, FontStyle.Bold) };
            CloseButton = new Button { Dock = DockStyle.Right, Width = 30, Text = "X", FlatStyle = FlatStyle.Flat, TabStop = false };
            CloseButton.FlatAppearance.BorderSize = 0;
            CloseButton.Click += CloseButton_Click;
            TopPanel = new Panel { Dock = DockStyle.Top, Height = 30, Padding = new Padding(6, 0, 0, 0) };
            TopPanel.Controls.Add(TitleLabel);
            TopPanel.Controls.Add(CloseButton);
            Controls.Add(ClientPanel);
            Controls.Add(TopPanel);
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
        }

        public string ControlName { get { return MyControl == null ? "" : MyControl.Name; } }
        public bool IsDialog { get; set; }
        public int LocationID { get; set; }

        /// <summary>
        /// Once set, the form stays where it stands; moving it puts it back.
        /// </summary>
        public bool LocationLock
        {
            get { return locationLock; }
            set { locationLock = value; lockedLocation = Location; }
        }

        public Control MyControl { get; private set; }

        /// <summary>
        /// True when the user closed the form, with the top panel's close button or the window's
        /// own, rather than the hosted control closing it.
        /// </summary>
        public bool CloseButtonClicked { get; private set; }

        public string Title
        {
            get { return TitleLabel.Text; }
            set { TitleLabel.Text = value; Text = value; }
        }

        public int TopPanelHeight { get { return TopPanel.Visible ? TopPanel.Height : 0; } }

        public bool TopPanelVisible
        {
            get { return TopPanel.Visible; }
            set { TopPanel.Visible = value; }
        }

        public void AddControl(Control ctrl, string title = "", bool docked = true)
        {
            // A form given no size (e.g. the doctor's dashboard) grows to its first control's, within the
            // main window's client area where it opens (as FitToMain places a form), else the screen.
            if (MyControl == null && docked)
            {
                var main = Application.OpenForms.OfType<IMainView>().FirstOrDefault()?.ClientControl;
                var room = main == null ? Screen.PrimaryScreen.WorkingArea.Size : new Size(main.ClientSize.Width - 20 - (Width - ClientSize.Width), main.ClientSize.Height - 20 - (Height - ClientSize.Height));
                ClientSize = new Size(Math.Min(Math.Max(ClientSize.Width, ctrl.Width), room.Width),
                    Math.Min(Math.Max(ClientSize.Height, ctrl.Height + TopPanelHeight), room.Height));
            }
            MyControl = ctrl;
            if (docked) ctrl.Dock = DockStyle.Fill;
            ClientPanel.Controls.Add(ctrl);
            // The control added last is the one shown (a form may host one screen after another).
            ctrl.BringToFront();
            if (title.Length > 0) Title = title;
        }

        /// <summary>
        /// Sizes the form to the control and hosts it under the title.
        /// </summary>
        public void InitializeForm(Control ctrl, string title)
        {
            Width = ctrl.Width + 20;
            Height = ctrl.Height + 50;
            AddControl(ctrl, "", true);
            Title = title;
        }

        /// <summary>
        /// Places the form over the main window's client area.
        /// </summary>
        public void FitToMain()
        {
            IMainView main = Application.OpenForms.OfType<IMainView>().FirstOrDefault();
            if (main == null || main.ClientControl == null) return;
            StartPosition = FormStartPosition.Manual;
            Location = main.ClientControl.Location;
            Width = main.ClientControl.Width - 20;
            Height = main.ClientControl.Height - 20;
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            CloseButtonClicked = true;
            closeSignalled = true;
            Close();
        }

        public void CloseSignalled(object sender, EventArgs e)
        {
            closeSignalled = true;
            Close();
        }

        public void Ctrl_OnComplete(object sender, EventArgs e)
        {
            closeSignalled = true;
            DialogResult = DialogResult.OK;
            Close();
        }

        protected override void OnLocationChanged(EventArgs e)
        {
            if (locationLock && Location != lockedLocation)
            {
                Location = lockedLocation;
                return;
            }
            base.OnLocationChanged(e);
        }

        /// <summary>
        /// A shown dialog that its control hides (ParentForm.Hide()) ends as a cancelled dialog,
        /// the way Windows ends it; Mono would end the loop but leave the other windows disabled.
        /// </summary>
        protected override void SetVisibleCore(bool value)
        {
            if (!value && Modal && Visible && DialogResult == DialogResult.None)
            {
                DialogResult = DialogResult.Cancel;
                return;
            }
            base.SetVisibleCore(value);
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing && !closeSignalled) CloseButtonClicked = true;
            base.OnFormClosing(e);
        }
    }
}
