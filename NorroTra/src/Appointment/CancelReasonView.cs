/*
 * Shows a cancellation-reason picker whose check boxes behave as a single choice, and raises OnOk
 * with the chosen reason's caption, or the typed text when "Other" is chosen. The constructor
 * gives every check editor among the direct child controls one shared CheckedChanged handler. That
 * handler also enables the text box only while "Other" is checked.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using System;
using System.Windows.Forms;

namespace NorroTra.Modules.Appointment
{
    public partial class CancelReasonView : UserControl
    {
        public CancelReasonView()
        {
            InitializeComponent();

            foreach (Control c in this.Controls)
            {
                // The match is on the exact runtime type name, so a subclass of UltraCheckEditor
                // would not be wired.
                if (c.GetType().Name == "UltraCheckEditor")
                    (c as UltraCheckEditor).CheckedChanged += new EventHandler(CancelReasonView_CheckedChanged);
            }
        }

        public CydeVo.Model.Appt Appt { get; set; }
        public event EventHandler OnCancel;
        public event EventHandler<ZendeTor.ValueEventArgs> OnOk;

        private void CancelReasonView_CheckedChanged(object sender, EventArgs e)
        {
            foreach (Control c in this.Controls)
            {
                // Unchecking a box here fires this handler again for that box, but it is now
                // unchecked, so only the enable step runs.
                if (c.GetType().Name == "UltraTextEditor")
                    c.Enabled = OtherCheckEditor.Checked;
                else if ((sender as UltraCheckEditor).Checked && c.GetType().Name == "UltraCheckEditor" && c.Name != (sender as Control).Name)
                    (c as UltraCheckEditor).Checked = false;
            }
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            this.OnCancel?.Invoke(this, EventArgs.Empty);
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            // Only the first checked box in Controls order is reported; with none checked, OnOk is
            // not raised.
            foreach (Control c in this.Controls)
            {
                if (c.GetType().Name == "UltraCheckEditor" && (c as UltraCheckEditor).Checked)
                {
                    if (c.Name == "OtherCheckEditor")
                    {
                        this.OnOk?.Invoke(this, new ZendeTor.ValueEventArgs(this.OtherTextEditor.Text));
                        break;
                    }
                    else
                    {
                        this.OnOk?.Invoke(this, new ZendeTor.ValueEventArgs((c as UltraCheckEditor).Text));
                        break;
                    }
                }
            }
            this.ShowDefaultCursor();
        }
    }
}
