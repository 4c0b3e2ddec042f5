/*
 * A borderless lock form that blocks the application until the user enters the PIN passed to its
 * constructor. Pressing Enter in the PIN box or clicking the unlock button both call Unlock. On a
 * match, Unlock sets Unlocked, raises OnUnlock and closes the form. FormClosing cancels every
 * close attempt while Unlocked is false.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;

namespace NorroTra.Modules.LockScreen
{
    public partial class LockView : Form
    {
        public LockView(string UserName, string PIN)
        {
            InitializeComponent();
            LockLabel.Text = LockLabel.Text.Replace("[username]", UserName);
            this.PIN = PIN;
        }

        public bool Unlocked { get; set; }

        private string PIN { get; set; }

        public event EventHandler OnUnlock;

        private void LockView_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!Unlocked)
            {
                e.Cancel = true;
            }
        }

        private void PinEditor_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Unlock();
            }
        }

        private void UnlockButton_Click(object sender, EventArgs e)
        {
            Unlock();
        }

        private void Unlock()
        {
            // An empty stored PIN never unlocks, because the length check fails before any
            // comparison.
            if (PIN.Length > 0 && PinEditor.Text == PIN)
            {
                // This must be set before Close, or FormClosing would cancel the close.
                Unlocked = true;
                OnUnlock?.Invoke(this, EventArgs.Empty);
                this.Close();
            }
        }
    }
}
