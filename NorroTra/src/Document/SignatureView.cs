/*
 * A small signature prompt that shows a caller-supplied prompt and starting value, and closes its
 * parent form on OK or Cancel. Saved tells the caller whether OK was accepted.
 */
using System;
using System.Windows.Forms;

namespace NorroTra.Modules.Document
{
    public partial class SignatureView : UserControl
    {
        public SignatureView()
        {
            InitializeComponent();
        }

        public void Initialize(string Prompt, string CurrentValue)
        {
            this.PromptLabel.Text = Prompt;
            this.ResponseEditor.Text = CurrentValue;
        }

        public string Signature
        {
            // Whitespace is trimmed, so "  A " counts as length 1.
            get => ResponseEditor.Text.Trim();
        }
        public bool Saved { get; private set; }

        #region EventHandlers
        private void AcceptButton_Click(object sender, EventArgs e)
        {
            // A signature of zero or one characters after trimming is rejected and the form stays
            // open.
            if (Signature.Length <= 1)
            {
                Methods.DisplayMsg("Please enter a valid signature", "", false);
                return;
            }
            Saved = true;
            // Saved is set before Close, so the caller can read it once the form has closed.
            this.ParentForm.Close();
        }

        private void CancelledButton_Click(object sender, EventArgs e)
        {
            this.ParentForm.Close();
        }

        private void SignatureView_Load(object sender, EventArgs e)
        {
            // Focus moves to the editor only when no starting value was given.
            if (Signature.Length == 0) this.ResponseEditor.Focus();
        }
        #endregion

    }
}
