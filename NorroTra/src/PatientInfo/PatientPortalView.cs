/*
 * Shows one patient's portal account details and a grid of that account's tasks, and offers the
 * actions that act on the account. Initialize stores the patient id and calls LoadData. LoadData
 * fills the editors and labels from the CommonBp lookup, rebinds the grid and enables the
 * reactivation button when a case of the patient has problems. Grid events fill a Details text for
 * each row from its task type, and a right click offers deletion of an open task. The buttons and
 * the email editor's buttons send emails or links, or change the login email, and a successful
 * deletion or email change reloads through LoadData.
 */
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using CydeVo;
using ZendeTor;
using NorroTra.Model;
using CydeVo.Model;
using NorroTra.Modules.Common;
using NorroTra.Properties;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace NorroTra.Modules.PatientInfo
{
    public partial class PatientPortalView : UserControl
    {
        public PatientPortalView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Nothing is shown until this runs after construction; calling it again with another id
        /// reloads everything for that patient.
        /// </summary>
        public void Initialize(int patientId)
        {
            PatientID = patientId;
            LoadData();
        }

        /// <summary>
        /// Read from the shared Constants.TheUser on every access; it supplies the connection
        /// string, location id, location and main presenter used below.
        /// </summary>
        private IUserInfo TheUser => Constants.TheUser;
        private int PatientID { get; set; }
        /// <summary>
        /// Filled on first need by TaskGrid_InitializeRow and then kept; LoadData does not clear
        /// it.
        /// </summary>
        private List<PatientMessage> Messages { get; set; }
        /// <summary>
        /// Created on the first right click and reused; its ID and Description carry the clicked
        /// task into PopupMenu_ToolClick.
        /// </summary>
        private PopupMenu PopupMenu;
        /// <summary>
        /// Set only when an account exists; the "query" button that leads to ShowOtherPatients is
        /// added only when this list has entries.
        /// </summary>
        private List<PortalUserOther> OtherPatients { get; set; }

        /// <summary>
        /// date is the short date text of a just-deleted task, or empty when no row should be
        /// activated after the reload.
        /// </summary>
        private void LoadData(string date = "")
        {
            using (CommonBp bp = new CommonBp(TheUser.ConnectionString))
            {
                var acct = bp.PatientPortalLookup(TheUser.LocationID, PatientID);
                // An ID of 0 means no portal account was found, so the dates are cleared and the
                // reset and link buttons are disabled.
                if (acct.ID == 0)
                {
                    EnteredLabel.Text = "";
                    LastLoginLabel.Text = "";
                    SendLinkButton.Enabled = ResetPwdButton.Enabled = false;
                }
                else
                {
                    EmailEditor.Text = acct.Email;
                    EmailEditor.ReadOnly = true;
                    FirstNameEditor.Text = acct.FirstName;
                    LastNameEditor.Text = acct.LastName;
                    EnteredLabel.Text = acct.EntryDate.NiceDate();
                    if (acct.LastLogin.HasValue)
                        LastLoginLabel.Text = acct.LastLogin.Value.NiceDateTime();
                    else
                        LastLoginLabel.Text = "";

                    OtherPatients = acct.OtherPatients;
                    // The Exists check stops a reload from adding a second "query" button; once
                    // added, the button stays.
                    if (OtherPatients.Count > 0 && !EmailEditor.ButtonsRight.Exists("query"))
                    {
                        var b = new EditorButton {Key = "query"};
                        b.Appearance.Image = Resources.users;
                        EmailEditor.ButtonsRight.Add(b);
                    }
                }

                // Tasks are sorted newest first so the activation loop below meets the next older
                // task first. Example: tasks on the 5th, 3rd and 1st, delete the 3rd; the rows are
                // the 5th and the 1st, and the 1st is the first row with a date before the 3rd.
                var dt = Methods.ObjListToDt(acct.Tasks.OrderByDescending(x => x.EntryDate).ToList());
                // Added empty here; TaskGrid_InitializeRow fills it for each row as the grid
                // binds.
                dt.Columns.Add("Details");
                Ultra.SetGridDt(TaskGrid, dt);
                if (date.Length > 0) // after a deletion, activate the next older task
                {
                    foreach (var r in TaskGrid.Rows)
                    {
                        // date carries no time, so it parses to midnight, and a remaining task
                        // from the same day is not earlier and is skipped.
                        if (r.GEntryDate() < Convert.ToDateTime(date))
                        {
                            r.Activate();
                            break;
                        }
                    }
                }
            }

            // Case ids are gathered with one connection, then problem counts are checked with
            // another, stopping at the first case that has any problem.
            var caseIds = new List<int>();
            using (var bp = new PatientBp(TheUser.ConnectionString))
            {
                foreach (var c in bp.GetCaseList(PatientID, true))
                {
                    caseIds.Add(c.ID);
                }
            }

            using (var bp = new ProblemBp(TheUser.ConnectionString))
            {
                foreach (var id in caseIds)
                {
                    var count = bp.GetProblemCount(id);
                    if (count > 0)
                    {
                        SendRaButton.Enabled = true;
                        break;
                    }
                }
            }
        }

        private void SendPwdResetEmail()
        {
            try
            {
                using (CommonBp bp = new CommonBp(TheUser.ConnectionString))
                {
                    var sent = bp.ResetPatientPortalPwd(TheUser.LocationID, PatientID);
                    // Value gives success, and a non-empty Reason replaces the default text in
                    // either outcome.
                    if (!sent.Value)
                    {
                        Methods.DisplayMsg(sent.Reason.Length > 0 ? sent.Reason : "The email failed to send for an unknown reason", "Email Failed");
                    }
                    else
                    {
                        Methods.DisplayMsg(sent.Reason.Length > 0 ? sent.Reason : "The email was sent successfully", "Patient Portal Password Reset");
                    }
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayMsg("There was an issue sending the email:\r\n\r\n" + ex.Message, "Send Password Reset Email");
            }
        }

        private void SendPatientPortalLink()
        {
            // The stored patient email is preferred, with the editor text as fallback; the user
            // then confirms or edits it, and cancelling stops the send.
            string email = TheUser.Location.GetPatientEmail(PatientID);
            if (String.IsNullOrEmpty(email))
                email = EmailEditor.Text;
            var verify = Methods.GetValueSaved("Verify Email Address", "Please verify the email address you would like to send the link to.", email);
            if (!verify.Value)
                return;
            email = verify.Data;
            if (!Methods.EmailIsValid(email))
            {
                Methods.DisplayMsg("The email address is not valid", "Invalid Email");
                return;
            }

            TheUser.MainPresenter.SendPatientPortalLink(PatientID, email, FirstNameEditor.Text);
        }

        private void ShowOtherPatients()
        {
            var cols = new List<Cf> { new Cf("FirstName", "First Name"), new Cf("LastName", "Last Name") };
            // The Company column is shown only when a linked record belongs to a facility other
            // than the current location.
            if (OtherPatients.Any(x => x.FacilityID != TheUser.Location.ID))
            {
                cols.Add(new Cf("Company"));
            }

            using (var d = new Search.SearchPresenter("Other Patient Records", Methods.ObjListToDt(OtherPatients), "There are other patient accounts linked to this email in the Patient Portal.", visibleCols: cols))
            {
                d.Start();
                if (d.SelectedRow == null)
                {
                    return;
                }
                else
                {
                    // Records from other locations are refused; only a same-location pick opens
                    // that patient's popup menu.
                    if (d.SelectedRow.RInt("FacilityID") != TheUser.Location.ID)
                    {
                        Methods.DisplayMsg("You cannot view patients from other locations", "Invalid Location");
                        return;
                    }

                    TheUser.MainPresenter.LoadPatientPopupMenu(d.SelectedRow.RPatientID());
                }
            }
        }

        private void ShowTaskMenu(UltraGridRow dRow)
        {
            // Completed tasks get no menu, so they cannot be deleted from here.
            if (dRow.GComplete()) return;
            if (PopupMenu == null)
            {
                PopupMenu = new PopupMenu();
                PopupMenu.Initialize("Options", Font);
                PopupMenu.AddButton("delete", "Delete Task", Resources.trash_alt);
                PopupMenu.ToolClick += PopupMenu_ToolClick;
            }

            PopupMenu.ID = dRow.GId();
            // This short date text is what LoadData gets back after a deletion to pick the next
            // older row.
            PopupMenu.Description = dRow.GEntryDate().ToShortDateString();
            PopupMenu.ShowMenu(TaskGrid);
        }

        private void PopupMenu_ToolClick(object sender, ToolClickEventArgs e)
        {
            if (e.Tool.Key == "delete")
            {
                if (!Methods.GetYesNo("Are you sure you want to delete this task?", "Delete Task")) return;
                try
                {
                    using (CommonBp bp = new CommonBp(TheUser.ConnectionString))
                    {
                        // PopupMenu.ID still holds the id of the task that was right-clicked, set
                        // in ShowTaskMenu before the menu opened.
                        var s = bp.DeletePatientPortalTask(TheUser.LocationID, PatientID, PopupMenu.ID);
                        if (s.Value)
                            LoadData(PopupMenu.Description);
                        else
                            Methods.DisplayMsg(s.Reason.Length > 0 ? s.Reason : "The task was not deleted for an unknown reason", "Task Deletion Failed");
                    }
                }
                catch (Exception ex)
                {
                    Methods.DisplayEx("PatientPortalView.DeleteTask", ex.Message);
                }
            }
        }

        private void TaskGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var b = e.Layout.Bands[0];
            // These columns are hidden but kept, because TaskGrid_InitializeRow reads TaskTypeID,
            // Complete and Info from them.
            Ultra.HideGridCol(b, new[] { "ID", "TaskTypeID", "Complete", "Info" });
            b.FormatDateColumn("EntryDate", "Entered");
            b.SetColHeader("CreatedBy", "Created By");
            b.FormatDateColumn("DateCompleted", "Completed");
            // Sizing runs with AutoFitStyle.None, then ExtendLastColumn lets the last column fill
            // the remaining width.
            Ultra.SizeUltraGrid(TaskGrid, true, true, false, true, false, false, true, false, false, false, AutoFitStyle.None, 1);
            b.Layout.AutoFitStyle = AutoFitStyle.ExtendLastColumn;
        }

        private void TaskGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Info holds JSON for types 7 and 8 and a message id for type 4; bad or missing data
            // leaves Details empty instead of failing the row.
            var taskType = e.Row.GInt("TaskTypeID");
            if (taskType == 7 && e.Row.GString("Info").Length > 0) // statement
            {
                try
                {
                    var stmt = e.Row.GString("Info").CreateFromJsonString<Stmt>();
                    // Example text: a statement date, then the total due in currency format, then
                    // "due on" and the payment due date.
                    e.Row.SetCellValue("Details", $"{stmt.StatementDate}: {stmt.TotalDue:c} due on {stmt.PmtDueDate}");
                }
                catch (Exception)
                {
                    e.Row.SetCellValue("Details", "");
                }
            }
            else if(taskType == 4) // message
            {
                if (e.Row.GString("Info").IsNumeric())
                {
                    var msgId = Convert.ToInt32(e.Row.GString("Info"));
                    if (Messages == null)
                    {
                        using (var bp = new MessageBp(TheUser.ConnectionString))
                            Messages = bp.GetMessageList(PatientID, 0, -1, false, true);
                    }

                    PatientMessage pMsg = null;
                    // A message with the id in Info that did not come from the patient is used
                    // first; if there is none, a reply whose ParentID is that id is used.
                    var msgs = Messages.Where(x => x.ID == msgId && !x.FromPatient);
                    if (msgs.Any()) pMsg = msgs.First();
                    else
                    {
                        msgs = Messages.Where(x => x.ParentID == msgId && !x.FromPatient);
                        if(msgs.Any()) pMsg = msgs.First();
                    }

                    if(pMsg != null)
                    {
                        // msgs is the query that produced pMsg, so First() is that same message.
                        e.Row.SetCellValue("Details", "Message from " + msgs.First().UserLogin + (msgs.First().Read ? " (Read)" : ""));
                    }
                    else
                    {
                        e.Row.SetCellValue("Details", "");
                    }
                }
                else
                {
                    e.Row.SetCellValue("Details", "");
                }
            }
            else if(taskType == 8) // generic form
            {
                try
                {
                    var form = e.Row.GString("Info").CreateFromJsonString<FacilityFormInfo>();
                    e.Row.SetCellValue("Details", form.FormName ?? "");
                }
                catch (Exception)
                {
                    e.Row.SetCellValue("Details", "");
                }
            }

            // Strikeout marks only tasks flagged complete that have no completion date.
            if (e.Row.GBool("Complete"))
            {
                if (e.Row.GDateTimeNull("DateCompleted") == null)
                {
                    e.Row.CellAppearance.FontData.Strikeout = DefaultableBoolean.True;
                }
            }
        }

        private void TaskGrid_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // The element under the mouse is hit-tested, and the row is null when the point is
                // not over a grid row.
                var row = (UltraGridRow)TaskGrid.DisplayLayout.UIElement.ElementFromPoint(e.Location).GetContext(typeof(UltraGridRow));
                if (row != null)
                {
                    ShowTaskMenu(row);
                }
            }
        }

        private void ResetPwdButton_Click(object sender, EventArgs e)
        {
            // The calls run on the UI thread, so the wait cursor shows until the call returns;
            // SendPwdResetEmail catches its own exceptions, so the cursor is restored.
            this.ShowWaitCursor();
            SendPwdResetEmail();
            this.ShowDefaultCursor();
        }

        private void SendLinkButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            SendPatientPortalLink();
            this.ShowDefaultCursor();
        }

        private void SendRaButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            TheUser.MainPresenter.SendReactivationLink(PatientID);
            this.ShowDefaultCursor();
        }

        private void EmailEditor_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            // "query" is the button added by LoadData; any other key, such as the designer's
            // "edit" button, goes to the email change below.
            if (e.Button.Key == "query")
            {
                this.ShowWaitCursor();
                ShowOtherPatients();
                this.ShowDefaultCursor();
                return;
            }
            // The 50-character limit matches the editor's MaxLength, and an empty result from
            // cancelling or a blank entry aborts.
            var email = Methods.GetValue("Patient Portal Login", "Enter the desired email address for the patient portal account.", EmailEditor.Text, 50);
            if (email.Length == 0) return;
            if (!Methods.EmailIsValid(email))
            {
                Methods.DisplayMsg("The email address is not valid", "Invalid Email");
                return;
            }

            this.ShowWaitCursor();
            try
            {
                using (CommonBp bp = new CommonBp(TheUser.ConnectionString))
                {
                    var update = bp.ChangePatientPortalEmail(TheUser.LocationID, PatientID, email);
                    if (update.Value)
                    {
                        // Reloading before the message shows the new email in the editor before
                        // the user reads the confirmation.
                        LoadData();
                        Methods.DisplayMsg(update.Reason.Length > 0 ? update.Reason : "The email address was updated successfully", "Email Updated");
                    }
                    else
                    {
                        Methods.DisplayMsg(update.Reason.Length > 0 ? update.Reason : "The email address was not updated for an unknown reason", "Email Update Failed");
                    }
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("PatientPortalView.EditEmail", ex.Message);
            }

            // This follows the try and catch so the cursor is restored whether the update
            // succeeds, fails or throws.
            this.ShowDefaultCursor();
        }
    }
}
