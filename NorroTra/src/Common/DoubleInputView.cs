/*
 * Collects two free-text answers on a control hosted in a form. Initialize sets the questions, the
 * starting answers, the length caps and whether both answers are required. The OK and Cancel
 * handlers then fill Response1, Response2 or Cancelled and close the hosting form.
 */
using System;
using System.Windows.Forms;
using CydeVo;
using Infragistics.Win.UltraWinEditors;

namespace NorroTra.Modules.Common
{
    public partial class DoubleInputView : UserControl
    {
        public DoubleInputView()
        {
            InitializeComponent();
        }

        public void Initialize(string question1, string question2, string answer1, string answer2, int maxlen1, int maxlen2, bool required)
        {
            Label1.Text = question1;
            Label2.Text = question2;
            txtResponse1.Text = answer1;
            txtResponse1.MaxLength = maxlen1;
            txtResponse2.MaxLength = maxlen2;
            txtResponse2.Text = answer2;
            Required = required;
        }

        public string Response1
        {
            get; private set;
        }

        public string Response2
        {
            get; private set;
        }

        public bool Cancelled { get; private set; }

        /// <summary>
        /// Set only by Initialize; when false, OK accepts empty answers.
        /// </summary>
        private bool Required { get; set; }
        
        private void OkButton_Click(object sender, EventArgs e)
        {
            // Both answers are stored trimmed before validation, so a rejected OK still leaves
            // them set. An answer of "  " becomes "" and fails the required check.
            Response1 = txtResponse1.Text.Trim();
            Response2 = txtResponse2.Text.Trim();
            if (Required)
            {
                // The first empty answer is the one reported, and the form stays open.
                if (Response1 == "")
                {
                    Methods.DisplayMsg("Please enter a value for " + Label1.Text, "");
                    return;
                }
                if (Response2 == "")
                {
                    Methods.DisplayMsg("Please enter a value for " + Label2.Text, "");
                    return;
                }
            }

            ParentForm.Close();
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            // Callers should check this flag rather than the responses, which may hold values from
            // an earlier rejected OK.
            Cancelled = true;
            ParentForm.Close();
        }
    }
}
