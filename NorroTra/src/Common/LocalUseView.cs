/*
 * Edits one short free-text field (at most 50 typed characters) and offers buttons that replace,
 * append to or clear its text. Each button that changes the text raises OnValueChanged with the
 * trimmed text, and leaving the editor raises it too, which covers typed edits. Initialize must be
 * called before the x-ray button is used: it stores the patient id, and the x-ray button resolves
 * the patient from that id through Constants.TheUser.Location. Initialize itself raises no event.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using ZendeTor;
using CydeVo;
using NorroTra.Properties;

namespace NorroTra.Modules.Common
{
    public class LocalUseView : UserControl
    {
        public LocalUseView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Set only by Initialize. It stays 0 until that call.
        /// </summary>
        private int PatientID { get; set; }

        public event EventHandler<TextEventArgs> OnValueChanged;

        public void Initialize(int patientId, string value)
        {
            PatientID = patientId;
            LocalUseEditor.Text = value;
        }

        /// <summary>
        /// Resolved again on every access, with no caching, so one x-ray click performs several
        /// lookups.
        /// </summary>
        private IPatientData PatientData => Constants.TheUser.Location.GetMyPatient(PatientID);



        /// <summary>
        /// Trimmed, so the text in the event payload can differ from the editor text by surrounding
        /// spaces.
        /// </summary>
        public string Value => LocalUseEditor.Text.Trim();

        private void PayDenyButton_Click(object sender, EventArgs e)
        {
            // Replaces the whole text rather than appending to it.
            LocalUseEditor.Text = Resources.PayDenyText;
            OnValueChanged?.Invoke(this, new TextEventArgs(Value));
        }

        private void ChronicButton_Click(object sender, EventArgs e)
        {
            // Adds a separating space only when text is already present. For example, "ABC"
            // becomes "ABC CHRONIC", while "" becomes "CHRONIC".
            LocalUseEditor.Text += (LocalUseEditor.Text.Length > 0 ? " " : "") + "CHRONIC";
            OnValueChanged?.Invoke(this, new TextEventArgs(Value));
        }

        private void XrayButton_Click(object sender, EventArgs e)
        {
            // When the patient's default case is missing or has no x-ray date, nothing changes and
            // no event is raised.
            if (PatientData.GetCase(PatientData.DefCaseID) != null)
            {
                if (PatientData.GetCase(PatientData.DefCaseID).LastXrayDate != null)
                {
                    LocalUseEditor.Text += (LocalUseEditor.Text.Length > 0 ? " " : "") + "XR " + PatientData.GetCase(PatientData.DefCaseID).LastXrayDate.Value.NiceDate();
                    OnValueChanged?.Invoke(this, new TextEventArgs(Value));
                }
            }
        }

        private void ClearButton_Click(object sender, EventArgs e)
        {
            // The event then carries an empty string.
            LocalUseEditor.Text = "";
            OnValueChanged?.Invoke(this, new TextEventArgs(Value));
        }

        private void LocalUseEditor_Leave(object sender, EventArgs e)
        {
            // Typed changes raise no other notification, so listeners see them only when focus
            // leaves the editor.
            OnValueChanged?.Invoke(this, new TextEventArgs(Value));
        }


        #region Component Designer generated code
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor LocalUseEditor;
        private Infragistics.Win.Misc.UltraButton PayDenyButton;
        private Infragistics.Win.Misc.UltraButton ClearButton;
        private Infragistics.Win.Misc.UltraButton ChronicButton;
        private Infragistics.Win.Misc.UltraButton XrayButton;
        private Infragistics.Win.Misc.UltraGroupBox grpLocalUse;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            grpLocalUse = new Infragistics.Win.Misc.UltraGroupBox();
            LocalUseEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            PayDenyButton = new Infragistics.Win.Misc.UltraButton();
            ClearButton = new Infragistics.Win.Misc.UltraButton();
            ChronicButton = new Infragistics.Win.Misc.UltraButton();
            XrayButton = new Infragistics.Win.Misc.UltraButton();
            ((ISupportInitialize)grpLocalUse).BeginInit();
            grpLocalUse.SuspendLayout();
            ((ISupportInitialize)LocalUseEditor).BeginInit();
            SuspendLayout();
            // 
            // grpLocalUse
            // 
            grpLocalUse.Controls.Add(LocalUseEditor);
            grpLocalUse.Controls.Add(PayDenyButton);
            grpLocalUse.Controls.Add(ClearButton);
            grpLocalUse.Controls.Add(ChronicButton);
            grpLocalUse.Controls.Add(XrayButton);
            grpLocalUse.Dock = DockStyle.Fill;
            grpLocalUse.Location = new System.Drawing.Point(0, 0);
            grpLocalUse.Name = "grpLocalUse";
            grpLocalUse.Size = new System.Drawing.Size(347, 129);
            grpLocalUse.TabIndex = 0;
            grpLocalUse.Text = "Local Use - Box 19";
            // 
            // LocalUseEditor
            // 
            LocalUseEditor.Location = new System.Drawing.Point(8, 25);
            LocalUseEditor.MaxLength = 50;
            LocalUseEditor.Name = "LocalUseEditor";
            LocalUseEditor.Size = new System.Drawing.Size(333, 26);
            LocalUseEditor.TabIndex = 0;
            LocalUseEditor.Tag = "LocalUse19";
            LocalUseEditor.Leave += LocalUseEditor_Leave;
            // 
            // PayDenyButton
            // 
            PayDenyButton.Location = new System.Drawing.Point(234, 57);
            PayDenyButton.Name = "PayDenyButton";
            PayDenyButton.Size = new System.Drawing.Size(107, 29);
            PayDenyButton.StyleSetName = "ButtonLink";
            PayDenyButton.TabIndex = 3;
            PayDenyButton.Text = "Pay or Deny";
            PayDenyButton.Click += PayDenyButton_Click;
            // 
            // ClearButton
            // 
            ClearButton.Location = new System.Drawing.Point(234, 92);
            ClearButton.Name = "ClearButton";
            ClearButton.Size = new System.Drawing.Size(107, 29);
            ClearButton.StyleSetName = "ButtonLink";
            ClearButton.TabIndex = 4;
            ClearButton.Text = "Clear";
            ClearButton.Click += ClearButton_Click;
            // 
            // ChronicButton
            // 
            ChronicButton.Location = new System.Drawing.Point(8, 57);
            ChronicButton.Name = "ChronicButton";
            ChronicButton.Size = new System.Drawing.Size(107, 29);
            ChronicButton.StyleSetName = "ButtonLink";
            ChronicButton.TabIndex = 1;
            ChronicButton.Text = "Chronic";
            ChronicButton.Click += ChronicButton_Click;
            // 
            // XrayButton
            // 
            XrayButton.Location = new System.Drawing.Point(121, 57);
            XrayButton.Name = "XrayButton";
            XrayButton.Size = new System.Drawing.Size(107, 29);
            XrayButton.StyleSetName = "ButtonLink";
            XrayButton.TabIndex = 2;
            XrayButton.Text = "Last Xray";
            XrayButton.Click += XrayButton_Click;
            // 
            // LocalUseView
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(grpLocalUse);
            Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Name = "LocalUseView";
            Size = new System.Drawing.Size(347, 129);
            ((ISupportInitialize)grpLocalUse).EndInit();
            grpLocalUse.ResumeLayout(false);
            grpLocalUse.PerformLayout();
            ((ISupportInitialize)LocalUseEditor).EndInit();
            ResumeLayout(false);
        }
        #endregion // Component Designer generated code
    }
}
