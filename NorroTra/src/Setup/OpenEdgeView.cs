/*
 * Lets the user edit one set of OpenEdge credentials inside a parent form. Initialize must run
 * first: it fills the editors and keeps the real auth key and machine name in private properties.
 * The user can then edit fields, paste a raw block into the web ID box, fetch a device serial
 * number, or claim the station for this computer. Save and Cancel close the parent form, and the
 * caller then reads Saved and Creds.
 */
using Infragistics.Win.UltraWinEditors;
using CydeVo;
using CydeVo.Model;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace NorroTra.Modules.Setup {
    public partial class OpenEdgeView : UserControl {

        #region Windows stuff

        public OpenEdgeView() {
            InitializeComponent();
        }

        public void Initialize(OpenEdgeCredentials creds) {
            StationEditor.Value = creds.StationID;
            WebIdEditor.Text = creds.WebID;
            AuthKey = creds.AuthKey;
            AuthKeyEditor.Text = creds.AuthKey;
            TerminalIdEditor.Text = creds.TerminalID;
            Machine = creds.MachineName;
            SerialNoEditor.Text = creds.SerialNo;
            lblMachineName.Text = Machine;
            // The Switch button shows only when the stored machine differs from this computer,
            // ignoring case.
            SwitchButton.Visible = Machine.ToLower() != Environment.MachineName.ToLower();

            // With no web ID yet, the box accepts up to 1000 characters on several lines, so a
            // whole raw block can be pasted into it.
            if (WebIdEditor.Text.Length == 0) {
                WebIdEditor.Multiline = true;
                WebIdEditor.MaxLength = 1000;
            }

            SerialNoEditor.ButtonsRight[0].Appearance.Image = Methods.GetAppImage("search");
            AuthKeyEditor.ButtonsRight[0].Appearance.Image = Methods.GetAppImage("edit");
            AuthKeyEditor.ButtonsRight[0].Visible = creds.AuthKey.Length > 0;

            // Keys longer than four characters are shown masked and locked. The real key stays in
            // AuthKey, and Creds uses it while the editor is read-only.
            if (creds.AuthKey.Length > 4) {
                // mask it.
                AuthKeyEditor.Text = ($"{"*".Replicate(creds.AuthKey.Length)}{creds.AuthKey.Right(4)}").Right(creds.AuthKey.Length);
                AuthKeyEditor.ReadOnly = true;
            }
        }

        public bool Saved { get; private set; }
        /// <summary>
        /// A new object is built on every read, with trimmed text. The station value is cast to
        /// int; the editor limits it to 0 through 9.
        /// </summary>
        public OpenEdgeCredentials Creds => new((int)StationEditor.Value, TerminalIdEditor.Text.Trim(), WebIdEditor.Text.Trim(), AuthKeyEditor.ReadOnly ? AuthKey : AuthKeyEditor.Text.Trim(), Machine, SerialNoEditor.Text.Trim());
        private string Machine { get; set; }
        private string AuthKey { get; set; }


        /// <summary>
        /// User can cut and paste the raw values and parse them up.
        /// store:terminalNumber:key
        /// </summary>
        private void WebIdEditor_TextChanged(object sender, EventArgs e) {
            if (WebIdEditor.Text.Contains(":")) {
                var parts = new System.Collections.Generic.List<string>();

                // Only lines with exactly one colon add a value: the trimmed text after it.
                foreach (var row in WebIdEditor.Text.RemoveLineFeed(false)) {
                    var a = row.Split(':');
                    if (a.Length == 2) {
                        parts.Add(a[1].Trim());
                    }
                }

                // The values need exactly three such lines, taken in order as web ID, auth key and
                // terminal ID. Setting the text raises this event again, but the new text has no
                // colon, so it stops there.
                if (parts.Count == 3) {
                    WebIdEditor.Text = parts[0];
                    AuthKeyEditor.ReadOnly = false;
                    AuthKeyEditor.Text = parts[1];
                    TerminalIdEditor.Text = parts[2];
                    WebIdEditor.Multiline = false;
                    WebIdEditor.MaxLength = 50;
                }
            }
        }

        private void SaveButton_Click(object sender, EventArgs e) {
            this.ShowWaitCursor();
            // Saved is set before closing so the caller can read it once the form has closed.
            Saved = true;
            ParentForm.Close();
            this.ShowDefaultCursor();
        }

        private void CancelledButton_Click(object sender, EventArgs e) => ParentForm.Close();

        private void SwitchButton_Click(object sender, EventArgs e) {
            if (!Methods.GetYesNo("Would you like to designate this machine as an OpenEdge Point of Sale station?  This requires an EMV device to be plugged in to the computer.", "OpenEdge Station Setup", false)) {
                return;
            }
            lblMachineName.Text = Machine = Environment.MachineName;
        }

        private void SerialNoEditor_EditorButtonClick(object sender, EditorButtonEventArgs e) {
            try {
                using Pos.RcmIntegration xel = new();
                // If the device call fails, the error is shown and the box keeps its old text.
                SerialNoEditor.Text = xel.GetDeviceSerialNo();
            } catch (Exception ex) {
                Methods.DisplayEx("OpenEdgeView.GetDeviceSerialNo", ex.Message, false);
            }
        }

        private void AuthKeyEditor_EditorButtonClick(object sender, EditorButtonEventArgs e) {
            // This unlocks the editor and clears the masked key, so Creds then returns the typed
            // key instead of the stored one.
            AuthKeyEditor.ReadOnly = false;
            AuthKeyEditor.Text = "";
            AuthKeyEditor.ButtonsRight[0].Visible = false;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion
    }
}
