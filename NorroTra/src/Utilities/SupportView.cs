/*
 * Gathers and sends a support ticket. Initialize fills the contact fields from the current user
 * and loads the list of support users into the representative combo. It returns false and logs the
 * error if any step throws. Submit checks the entries and builds an insert query object from the
 * editors. When the insert returns a result, it shows that result's text and closes the parent
 * form. The form's submit button and the toolbar's submit tool both call Submit.
 */
using Newtonsoft.Json;
using RestSharp;
using ZendeTor;
using CydeVo;
using CydeVo.Model;
using CydeVo.QueryObj;
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.Misc;

namespace NorroTra.Modules.Utilities
{
    public partial class SupportView : UserControl
    {
        public SupportView()
        {
            InitializeComponent();
        }

        public bool Initialize()
        {
            try
            {
                AccountEditor.Text = TheUser.Location.Company();
                EmailEditor.Text = TheUser.Email;
                EmailEditor.Tag = TheUser.Email;
                // If the user has no phone of their own, this falls back to the location's "Phone"
                // statement setting, with an empty default.
                Phone1Editor.Value = TheUser.Phone.Length > 0 ? TheUser.Phone : TheUser.Location.GetStatementSetting("Phone", "");
                Phone2Editor.Value = TheUser.MobilePhone;

                // Both questions start at No, so the representative combo starts disabled until
                // EmpEditor_ValueChanged enables it.
                CalledEditor.Value = false;
                EmpEditor.Value = false;
                EmployeeEditor.Enabled = false;

                using (CommonBp bp = new CommonBp(TheUser.ConnectionString))
                {
                    foreach (SupportUser user in bp.GetSupportUsers())
                    {
                        // Each row fills the data source's ID and Description columns in order.
                        // Because the combo's ValueMember is ID, its Value becomes the chosen
                        // user's ID.
                        EmpDataSource.Rows.Add(new object[] { user.UserID, user.FirstName });
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                Methods.LogError("SupportView.Initialize", ex);
            }
            return false;
        }

        IUserInfo TheUser => Constants.TheUser;

        public void Submit()
        {
            try
            {
                if (EmailEditor.Text == "")
                {
                    Methods.DisplayMsg("Please specify an email address you can be contacted at.", "Support Ticket", false);
                    return;
                }
                if (Phone1Editor.Value.ToString().Length == 0)
                {
                    Methods.DisplayMsg("Please specify a phone number you can be contacted at.", "Support Ticket", false);
                    return;
                }
                // If the entered phone differs from the user's stored phone, it is written back to
                // the user object before the ticket is built.
                if (Phone1Editor.Value.ToString() != TheUser.Phone)
                {
                    TheUser.Phone = Phone1Editor.Value.ToString();
                }
                // This stays 0 when the user answers No, or when no representative is needed.
                int empUserId = 0;
                if (Convert.ToBoolean(EmpEditor.Value))
                {
                    if (EmployeeEditor.Value == null)
                    {
                        Methods.DisplayMsg("Please select the support representative you have been working with.", "Support Ticket", false);
                        return;
                    }
                    empUserId = Convert.ToInt32(EmployeeEditor.Value);
                }

                InsertSupportTicketQueryObj qo = new InsertSupportTicketQueryObj
                {
                    UserID = TheUser.DesktopUserID,
                    FacilityID = TheUser.LocationID,
                    Called = Convert.ToBoolean(CalledEditor.Value),
                    Emp = Convert.ToBoolean(EmpEditor.Value),
                    EmpUserID = empUserId,
                    Subject = SubjectEditor.Text,
                    Description = DetailEditor.Text,
                    Account = AccountEditor.Text,
                    Phone1 = Phone1Editor.Text,
                    Phone2 = Phone2Editor.Text,
                    Email = EmailEditor.Text
                };

                using (CommonBp bp = new CommonBp(TheUser.ConnectionString))
                {
                    IdAndDesc desc = bp.InsertSupportTicket(qo);
                    // Only a non-null result shows a message and closes the form. A null result
                    // leaves the form open with no message.
                    if (desc != null)
                    {
                        Methods.DisplayMsg(desc.Description, "Support Ticket Submission", false);
                        this.ParentForm.Close();
                    }
                }

            }
            catch (Exception ex)
            {
                // Failures are only logged; the user sees no message and the form stays open.
                Methods.LogError("SupportView.Submit", ex);
            }
        }

        private void SubmitButton_Click(object sender, EventArgs e)
        {
            // Submit catches its own exceptions, so the default cursor is restored once it
            // returns.
            this.ShowWaitCursor();
            Submit();
            this.ShowDefaultCursor();
        }

        private void TbmMain_ToolClick(object sender, ToolClickEventArgs e)
        {
            this.ShowWaitCursor();
            // These keys match the toolbar tools' keys "exit" and "submit"; any other key does
            // nothing.
            switch (e.Tool.Key)
            {
                case "exit":
                    this.ParentForm.Close();
                    break;
                case "submit":
                    Submit();
                    break;
            }
            this.ShowDefaultCursor();
        }

        private void EmpEditor_ValueChanged(object sender, EventArgs e)
        {
            // The label and the combo are enabled only while the answer is Yes.
            EmpLabel.Enabled = EmployeeEditor.Enabled = Convert.ToBoolean(EmpEditor.Value);
        }
    }
}
