/*
 * Shows a prompt where the user picks a reason and types notes, and hands the choice back through
 * properties or events. Initialize must run first: it fills the reason list for the given type and
 * source, preselects a reason only for a positive id, and sets the mode. On OK, Save copies the
 * editor values into the read-only properties. In event mode it then validates and raises OnSave;
 * otherwise it closes the parent form. Cancel likewise raises OnCancel or closes the form.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Security.Cryptography.X509Certificates;
using System.Data;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using Infragistics.Win;
using Infragistics.Shared;

namespace NorroTra.Modules.Common {
    public partial class ReasonPrompt : UserControl {
        public ReasonPrompt() {
            InitializeComponent();
        }
        public void Initialize(string prompt, CydeVo.PmtType pmtType, CydeVo.PmtSource pmtSource, int pmtReasonId = 0, string notes = "", bool use_events = false) {
            this.PromptLabel.Text = prompt;
            ReasonEditor.LoadData(pmtType, pmtSource);
            // An id of zero or less keeps whatever selection LoadData left in the editor.
            if (pmtReasonId > 0) {
                ReasonEditor.ID = pmtReasonId;
            }
            this.NotesEditor.Text = notes;

            // Decides whether Save and CancelButton_Click raise events or close the parent form.
            this.UseEvents = use_events;
        }
        public event EventHandler<IdAndDescEventArgs> OnSave;
        public event EventHandler OnCancel;

        public int ChargeID { get; set; } = 0;
        public bool Saved { get; private set; } = false;
        public int PmtReasonID { get; private set; } = 0;
        public string Reason { get; private set; }
        public string Notes { get; private set; }
        public decimal Total { get; set; } = 0m;

        private bool UseEvents { get; set; } = false;

        public void SetFocus() {
            ReasonEditor.Select();
        }

        public bool CheckValue() {
            return ReasonEditor.CheckValue();
        }

        /// <summary>
        /// Values are copied before any check, so in event mode they stay set even when CheckValue
        /// fails and OnSave is not raised.
        /// </summary>
        private void Save() {
            this.Saved = true;
            this.PmtReasonID = ReasonEditor.ID;
            this.Reason = ReasonEditor.TextValue;
            this.Notes = NotesEditor.Text;

            if (this.UseEvents) {
                if (!CheckValue()) { return; }
                this.PmtReasonID = ReasonEditor.ID;
                OnSave?.Invoke(this, new IdAndDescEventArgs(this.PmtReasonID, this.Notes));
            } else {

                // Closing the form leaves the copied values in the public properties for the code
                // that showed it.
                this.ParentForm.Close();
            }
        }

        /// <summary>
        /// Cursor requests from the reason editor are passed on to this control.
        /// </summary>
        private void ReasonEditor_OnShowDefaultCursor(object sender, EventArgs e) {
            this.ShowDefaultCursor();
        }

        private void ReasonEditor_OnShowWaitCursor(object sender, EventArgs e) {
            this.ShowWaitCursor();
        }

        private void SaveButton_Click(object sender, EventArgs e) {
            // The wait cursor covers Save, including any OnSave handlers.
            this.ShowWaitCursor();

            this.Save();

            this.ShowDefaultCursor();
        }

        private void CancelButton_Click(object sender, EventArgs e) {
            if (this.UseEvents) {

                OnCancel?.Invoke(this, EventArgs.Empty);
            } else {
                // In event mode the form stays open and OnCancel handlers decide what follows.
                this.ParentForm.Close();
            }
        }
    }
}
