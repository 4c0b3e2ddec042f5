/*
 * Collects a finding text and a positive flag inside a host form. Save copies both editors into
 * read-only properties and closes the form; Cancel only closes it. Callers check Saved after the
 * form closes to tell the two apart.
 */
using ZendeTor;
using System;
using System.Windows.Forms;

namespace NorroTra.Modules.Common
{
    public partial class FindingView : UserControl
    {
        //=====================================================================
        // Constructor
        //=====================================================================
        #region Constructor

        public FindingView()
        {
            InitializeComponent();
        }

        #endregion
        //=====================================================================
        // Properties
        //=====================================================================
        #region Properties

        public bool Saved { get; private set; }

        public bool Positive { get; private set; }

        public string Finding { get; private set; }

        #endregion
        //=====================================================================
        // Event Handlers
        //=====================================================================
        #region SaveButton_Click, CancelButton_Click

        private void SaveButton_Click(object sender, EventArgs e)
        {
            // Saved is set only here, so it stays false after Cancel, and Positive and Finding
            // keep their defaults then too.
            this.Saved = true;
            this.Positive = PositiveEditor.Value;
            // Trimming means an entry of only spaces is stored as an empty string.
            this.Finding = FindingEditor.Text.Trim();
            this.ParentForm.Close();
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            // This needs the control to sit on a form, since it closes ParentForm.
            this.ParentForm.Close();
        }

        #endregion
    }
}
