/*
 * Asks a yes/no/cancel question, records the answer in Response and tells its host through events
 * rather than closing anything itself. Initialize shows the prompt either as plain text in
 * PromptLabel or as markup in FormattedLabel laid over it. Each button sets Response, shows the
 * wait cursor, then raises OnShowWaitCursor and OnClose in that order, so the host can read
 * Response and DoNotAsk from its OnClose handler.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace NorroTra.Modules.Common
{
    public partial class YesNoView : UserControl
    {
        public event EventHandler OnClose;
        public event EventHandler OnShowWaitCursor;

        /// <summary>
        /// -1 for Cancel or no answer yet, 0 for No, 1 for Yes.
        /// </summary>
        public int Response { get; set; }

        public string Prompt
        {
            set
            {
                this.PromptLabel.Text = value;
            }            
        }

        public bool CancelVisible
        {
            get { return this.CancelButton.Visible; }
            set { this.CancelButton.Visible = value; }
        }

        public string YesLabel
        {
            get { return this.YesButton.Text; }
            set { this.YesButton.Text = value; }
        }

        public string NoLabel
        {
            get { return this.NoButton.Text; }
            set { this.NoButton.Text = value; }
        }

        public bool DoNotAskVisible
        {
            get { return this.DoNotAskEditor.Visible; }
            set { this.DoNotAskEditor.Visible = value; }
        }

        /// <summary>
        /// Read-only view of the check box; its visibility is set separately through
        /// DoNotAskVisible.
        /// </summary>
        public bool DoNotAsk
        {
            get { return this.DoNotAskEditor.Checked; }
        }

        public YesNoView()
        {
            InitializeComponent();

            // Starting at -1 makes a host closed without any button read the same as Cancel.
            this.Response = -1;            
        }

        public void Initialize(string prompt, bool formatted)
        {
            if (formatted)
            {
                // The formatted label takes the plain label's bounds and anchor so it resizes the
                // same way, and the plain label is hidden.
                this.FormattedLabel.Location = this.PromptLabel.Location;
                this.FormattedLabel.Size = new Size(this.PromptLabel.Width, this.PromptLabel.Height);
                this.FormattedLabel.Anchor = this.PromptLabel.Anchor;
                this.FormattedLabel.Value = prompt;

                this.PromptLabel.Visible = false;
                this.FormattedLabel.Visible = true;
            }
            else
            {                
                this.Prompt = prompt;
            }
        }

        /// <summary>
        /// Affects only PromptLabel, so it changes nothing visible after Initialize with formatted
        /// true.
        /// </summary>
        public void LeftJustified()
        {
            this.PromptLabel.Appearance.TextHAlign = Infragistics.Win.HAlign.Left;
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            this.Response = -1;

            this.ShowWaitCursor();
            // Both events fire after Response is set, so their handlers already see the answer.
            this.OnShowWaitCursor?.Invoke(this, EventArgs.Empty);
            this.OnClose?.Invoke(this, EventArgs.Empty);
        }

        private void NoButton_Click(object sender, EventArgs e)
        {
            this.Response = 0;

            this.ShowWaitCursor();
            this.OnShowWaitCursor?.Invoke(this, EventArgs.Empty);
            this.OnClose?.Invoke(this, EventArgs.Empty);
        }

        private void YesButton_Click(object sender, EventArgs e)
        {
            this.Response = 1;

            this.ShowWaitCursor();
            this.OnShowWaitCursor?.Invoke(this, EventArgs.Empty);
            this.OnClose?.Invoke(this, EventArgs.Empty);
        }
    }
}
