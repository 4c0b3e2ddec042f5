/*
 * Edits a claim's resubmission code and original reference number in a small control hosted by a
 * form. Initialize must be called with the claim ID first: it offers codes "7" and "8", selects
 * "7", and replaces both fields with any stored box 22 values. Save writes both fields back
 * through ClaimBp, and a successful save or Cancel closes the parent form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using CydeVo;
using ZendeTor;

namespace NorroTra.Modules.Billing
{
    public partial class ResubCodeView : UserControl
    {
        public ResubCodeView()
        {
            InitializeComponent();
        }

        public void Initialize(int claimId)
        {
            ClaimID = claimId;
            CodeEditor.DataSource = new List<string> { "7", "8" };
            CodeEditor.Text = "7";

            try
            {
                using var data = new ClaimBp(TheUser.ConnectionString);

                var cv = data.GetClaimBox22(ClaimID);

                if (cv != null)
                {
                    // An empty stored code keeps the default "7", while the stored reference
                    // number still replaces the text.
                    if (cv.Code.Length > 0)
                    {
                        CodeEditor.Value = cv.Code;
                    }

                    RefNoEditor.Text = cv.Value;
                }
            }
            catch (Exception ex)
            {
                // A load failure is shown to the user, and the control keeps the defaults already
                // set.
                Methods.DisplayEx(
                    "ResubCodeView.Initialize",
                    ex.Message);
            }
        }

        private static IUserInfo TheUser => Constants.TheUser;

        private int ClaimID { get; set; }

        private bool Save()
        {
            try
            {
                using var data = new ClaimBp(TheUser.ConnectionString);

                data.UpdateBox22(
                    ClaimID,
                    CodeEditor.Text,
                    RefNoEditor.Text);

                return true;
            }
            catch (Exception ex)
            {
                // The error is shown and false is returned, so SaveButton_Click leaves the form
                // open for another try.
                Methods.DisplayEx(
                    "ResubCodeView.Save",
                    ex.Message);
            }

            return false;
        }

        private void SaveButton_Click(
            object sender,
            EventArgs e)
        {
            this.ShowWaitCursor();

            if (Save())
            {
                ParentForm.Close();
            }

            // Runs after a failed save as well, so the cursor is always restored.
            this.ShowDefaultCursor();
        }

        private void CancelButton_Click(
            object sender,
            EventArgs e)
        {
            ParentForm.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
