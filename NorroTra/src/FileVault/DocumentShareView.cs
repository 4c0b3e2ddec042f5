/*
 * Collects the recipient, description, sender name and expiry date for sharing stored files, then
 * records the share and emails the recipient. One Initialize overload puts the control in
 * multi-file mode, where the buttons only set flags for the caller. The other keeps the server ID,
 * stored name, original name and folder that Share sends to InsertFileVaultShare. Recipient lookup
 * goes through UserSearch, SearchEmail or SearchByEmail, SelectUser and NewUser. The chosen user
 * ends up in UserSearchBox.ID and in SharedTo, Email and Username, which Share later puts into the
 * email template. The caller reads Shared, Cancelled and the public properties after the button
 * handlers close the parent form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDataSource;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Model;
using NorroTra.Modules.Common;
using NorroTra.Modules.Search;

namespace NorroTra.Modules.FileVault
{
    public partial class DocumentShareView : UserControl
    {
        #region New/Dispose
        /// <summary>
        /// Email and Username start empty, so SearchByEmail can offer Email as the default answer
        /// and Share's template replacements have a value even before any user is picked.
        /// </summary>
        public DocumentShareView()
        {
            InitializeComponent();

            UserSearchBox.ShowSearchButton();

            Email = "";
            Username = "";
        }

        /// <summary>
        /// Multi-file mode stores no file identifiers, so Share is never called here; the
        /// relabelled ShareButton only sets Shared. The count only drives the label: 1 gives
        /// "Sharing 1 File" and 3 gives "Sharing 3 Files". Expiry defaults to midnight 30 days from
        /// today, and SharedBy defaults to the location's company name in title case.
        /// </summary>
        public void Initialize(int count, string? description)
        {
            MultiDoc = true;
            ContinueButton.Visible = true;
            FileNameLabel.Visible = false;
            NameLabel.Text = string.Format("Sharing {0} File{1}", count, count == 1 ? "" : "s");
            ShareEditor.Visible = true;
            ShareButton.Text = "Continue";

            Description = description;

            ExpiresEditor.Value = DateTime.Now.AddDays(30).Date;
            SharedByEditor.Text = TheUser.Location.Company().TitleCase();
        }

        /// <summary>
        /// Single-file mode keeps the identifiers that Share passes to InsertFileVaultShare. Expiry
        /// and SharedBy get the same defaults as in multi-file mode.
        /// </summary>
        public void Initialize(int fileVaultServerId, string storedFileName, string fileName, string? description, string folder)
        {
            FileVaultServerID = fileVaultServerId;
            StoredFileName = storedFileName;
            OriginalFileName = fileName;
            Folder = folder;

            // The label uses fileName when it is non-empty. If fileName is empty and the
            // description is empty, it shows "unknown". Otherwise it shows the filtered
            // description plus the stored file's extension, so a stored name ending in .pdf gives
            // the description followed by .pdf.
            NameLabel.Text = fileName.Length > 0 ? fileName :
                description.Length == 0 ? "unknown" :
                description.FilterNonFileSysChars() + Path.GetExtension(storedFileName);
            Description = description;

            ExpiresEditor.Value = DateTime.Now.AddDays(30).Date;
            SharedByEditor.Text = TheUser.Location.Company().TitleCase();
        }
        #endregion

        #region Properties
        /// <summary>
        /// Shared becomes true after a successful Share or the multi-file Continue button, and
        /// Cancelled only after the Cancel button. When the form is closed with Don't Share, both
        /// stay false.
        /// </summary>
        public bool Shared { get; private set; } = false;

        public bool Cancelled { get; private set; } = false;

        public string? Description
        {
            get { return DescriptionEditor.Text.Trim(); }
            set { DescriptionEditor.Text = value; }
        }

        public string SharedBy
        {
            get { return SharedByEditor.Text.Trim(); }
        }

        public int SharedToUserID
        {
            get { return UserSearchBox.ID; }
        }

        public string? SharedTo { get; private set; }

        public string? Email { get; private set; }

        public string? Username { get; private set; }

        public bool PortalShare
        {
            get { return ShareEditor.Checked; }
        }
        /// <summary>
        /// This returns the full editor DateTime, while Share stores only its Date part.
        /// </summary>
        public DateTime Expires
        {
            get {  return ExpiresEditor.DateTime; }
        }

        private IUserInfo TheUser
        {
            get { return Constants.TheUser; }
        }
        #endregion

        #region Fields
        private bool MultiDoc { get; set; } = false;

        private int FileVaultServerID { get; set; }

        private string? StoredFileName { get; set; }

        private string? OriginalFileName { get; set; }

        private string? Folder { get; set; }

        /// <summary>
        /// Holds the text of the function button pressed in SelectUser's grid.
        /// UserSearch_OnFunction sets it, SelectUser resets it to empty before each grid, and
        /// UserSearch branches on it.
        /// </summary>
        private string? UserSearchFunction { get; set; }
        #endregion

        #region Methods
        /// <summary>
        /// Asks for an address with the current Email as the default and overwrites Email with the
        /// answer. Empty input returns null, and an invalid address shows a message and returns
        /// null. If no user matches, NewUser is offered and any user it creates is added to the
        /// list. On an exception the error is logged and the list is returned as far as it got,
        /// which is null if the lookup itself threw.
        /// </summary>
        private List<UserLess>? SearchByEmail(string prompt)
        {
            Email = Methods.GetValue("FileVault Share Access", prompt, Email, 50);
            if (Email.Length == 0)
            {
                return null;
            }
            if (!Methods.EmailIsValid(Email))
            {
                Methods.DisplayMsg(string.Format("{0} does not appear to be a valid email address.", "\"" + Email + "\""));
                return null;
            }

            List<UserLess>? users = null;
            try
            {
                using (CommonBp bp = new CommonBp(TheUser.ConnectionString))
                {
                    users = bp.UserSearchByEmail(Email);
                }

                if (users.Count == 0)
                {
                    UserLess? user = NewUser(Email);
                    if (user != null)
                    {
                        users.Add(user);
                    }
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("DocumentShareView.SearchByEmail", ex);
            }

            return users;
        }

        /// <summary>
        /// Works like SearchByEmail but takes the address directly, without a prompt, and does not
        /// write it to Email. NewUser may still change Email.
        /// </summary>
        private List<UserLess>? SearchEmail(string email)
        {
            if (!Methods.EmailIsValid(email))
            {
                Methods.DisplayMsg(string.Format("{0} does not appear to be a valid email address.", "\"" + email + "\""));
                return null;
            }

            List<UserLess>? users = null;
            try
            {
                using (CommonBp bp = new CommonBp(TheUser.ConnectionString))
                {
                    users = bp.UserSearchByEmail(email);
                }

                if (users.Count == 0)
                {
                    UserLess? user = NewUser(email);
                    if (user != null)
                    {
                        users.Add(user);
                    }
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("DocumentShareView.SearchEmail", ex);
            }

            return users;
        }

        /// <summary>
        /// Shows the users in a grid with name, email and phone columns and the "Search by Email"
        /// and "Create New User" buttons. It returns a fresh UserLess with ID 0 unless a row was
        /// chosen, so callers test ID &gt; 0. Clearing UserSearchFunction first stops an earlier
        /// grid's button choice from being acted on.
        /// </summary>
        private UserLess SelectUser(List<UserLess> users, string prompt)
        {
            UserLess user = new UserLess();

            List<Cf> fields = new List<Cf>
            {
                 new Cf("FirstName", "First Name")
                ,new Cf("LastName", "Last Name")
                ,new Cf("Email", "Email")
                ,new Cf("MobilePhone", "Mobile Phone", ColType.Phone)
            };

            UserSearchFunction = "";

            SearchPresenter presenter = new SearchPresenter("Select User for File Share", Methods.ObjListToDt(users, "", true), prompt, null, fields,
                true, false, true, false, false, false, 0, "", ["Search by Email", "Create New User"], false, false, false, false, true, 800, 500, 0, false, false, 0, "", true, Infragistics.Win.UIElementBorderStyle.None, "", "");
            try
            {
                // The handler records which function button was pressed and closes the grid.
                // SelectedID is read right after Start, once the grid returns.
                presenter.OnFunction += new EventHandler<TextEventArgs>(UserSearch_OnFunction);

                presenter.Start("");

                if (presenter.SelectedID > 0)
                {
                    user.ID = presenter.SelectedID;
                    user.Username = presenter.SelectedRow.RString("Username");
                    user.FirstName = presenter.SelectedRow.RFirstName();
                    user.LastName = presenter.SelectedRow.RLastName();
                    user.Email = presenter.SelectedRow.RString("Email");
                    user.MobilePhone = presenter.SelectedRow.RString("MobilePhone");
                }
            }
            finally
            {
                presenter?.Dispose();
            }

            return user;
        }

        /// <summary>
        /// Shows the new-user dialog until it is cancelled, a user is created, or creation fails
        /// with no reason given, which returns null. A failure with a reason, missing fields or a
        /// logged exception shows the dialog again. If the address already belongs to users, it
        /// returns their SelectUser result, which can have ID 0.
        /// </summary>
        private UserLess? NewUser(string email)
        {
            UserLess user = new UserLess();

            using (ControlForm form = new ControlForm())
            using (ShareUserView view = new ShareUserView())
            {
                Methods.InitializeForm(form, view, "New FileVault Share User");

                view.Initialize("", "", email, "");

                while (true)
                {
                    form.ShowDialog();

                    if (view.Cancelled)
                    {
                        return null;
                    }
                    if (view.FirstName.Length == 0 || view.Email.Length == 0)
                    {
                        Methods.DisplayMsg("To create this user, please supply a minimum of First Name and Email.", "New FileVault Share User");
                        continue;
                    }

                    try
                    {
                        int n = 0;
                        using (CommonBp bp = new CommonBp(TheUser.ConnectionString))
                        {
                            // The shared Email property now takes the address typed in the dialog,
                            // and later template filling uses it.
                            Email = view.Email;
                            List<UserLess> users = bp.UserSearchByEmail(Email);
                            if (users.Count > 0)
                            {
                                return SelectUser(users, "The indicated email address already exists.");
                            }

                            // The username is the part of the address before '@', padded with
                            // zeros to four characters, so "amy" becomes "amy0". If that is taken,
                            // a counter is appended to the padded name: "amy01", then "amy02", and
                            // so on until one is free.
                            int index = Email.IndexOf('@');
                            string? username = Email.Substring(0, index);

                            if (username.Length < 4)
                            {
                                username = username + "0".Replicate(4 - username.Length);
                            }

                            string s = username;
                            while (true)
                            {
                                if (!bp.UsernameExists(s))
                                {
                                    username = s;
                                    break;
                                }
                                n++;
                                s = username + n;
                            }

                            // On success ok.ID is the new user's ID, and it is copied into the
                            // returned user along with the dialog's values.
                            Success ok = bp.InsertUser(username, view.FirstName, view.LastName, view.Email, view.MobilePhone, TheUser.DesktopUserID, 0, 0, 0, false);
                            if (ok.Value == true)
                            {
                                user.ID = ok.ID;
                                user.Username = username;
                                user.FirstName = view.FirstName;
                                user.LastName = view.LastName;
                                user.Email = view.Email;
                                user.MobilePhone = view.MobilePhone;

                                return user;
                            }

                            // A non-empty reason is shown and the loop opens the dialog again. An
                            // empty reason ends creation and returns null.
                            if (ok.Reason.Length > 0)
                            {
                                Methods.DisplayMsg(ok.Reason, "User Creation Failed");
                            }
                            else
                            {
                                Methods.DisplayMsg("The user failed to be created.", "User Creation Failed");
                                return null;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        Methods.LogError("DocumentShareView.UserSearch.CreateUser", ex);
                    }
                }
            }
        }

        /// <summary>
        /// Puts the user into the search box as "email (First Last)", or "email (First)" when
        /// LastName is empty. It also fills SharedTo, Email and Username for the notification
        /// template.
        /// </summary>
        private void UserSelected(UserLess r)
        {
            UserSearchBox.ID = r.ID;
            UserSearchBox.DisplayText = string.Format("{0} ({1})", r.Email, r.FirstName + (r.LastName.Length > 0 ? " " + r.LastName : ""));
            SharedTo = r.FirstName;
            Email = r.Email;
            Username = r.Username;
        }

        /// <summary>
        /// Starts from the location's share-access users. Typed text that matches one of their
        /// emails, ignoring case, is selected at once. Otherwise the text is looked up through
        /// SearchEmail, and a single result is selected but still goes through the grid below.
        /// </summary>
        private void UserSearch()
        {
            List<UserLess> users;
            UserLess user = new UserLess();

            try
            {
                using (CommonBp bp = new CommonBp(TheUser.ConnectionString))
                {
                    users = bp.GetFileVaultShareUserAccess(TheUser.LocationID);
                }

                if (UserSearchBox.DisplayText.Length > 0)
                {
                    foreach (UserLess u in users)
                    {
                        if (u.Email.ToLower() == UserSearchBox.DisplayText.ToLower())
                        {
                            UserSelected(u);
                            return;
                        }
                    }

                    users = SearchEmail(UserSearchBox.DisplayText);
                    if (users == null)
                    {
                        return;
                    }

                    if (users.Count == 1)
                    {
                        UserSelected(users[0]);                        
                    }
                }

                // An empty list, from either source, means asking for an address instead;
                // cancelling or an invalid address ends the search.
                if (users.Count == 0)
                {
                    users = SearchByEmail("Presently there are no users set up for FileVault share access.  Please provide the email address of the person or entity whom you would like to share this file.");
                    if (users == null)
                    {
                        return;
                    }
                }

                // Repeats the grid until a user is chosen. Search by Email replaces the list and
                // stops if nothing comes back. Create New User shows the same list again if
                // creation gives no user. Closing the grid without a choice or a button returns
                // without changing the selection.
                while (users.Count > 0)
                {
                    user = SelectUser(users, "");
                    if (user.ID > 0)
                    {
                        break;
                    }

                    if (UserSearchFunction == "Search by Email")
                    {
                        users = SearchByEmail("Please provide the email address of the person or entity whom you would like to share this file.");
                        if (users == null || users.Count == 0)
                        {
                            return;
                        }
                    }
                    else if (UserSearchFunction == "Create New User")
                    {
                        user = NewUser(Email);
                        if (user != null && user.ID > 0)
                        {
                            break;
                        }
                    }
                    else
                    {
                        return;
                    }
                }

                if (user == null) return;
                if (user.ID == 0) return;

                UserSelected(user);
            }
            catch (Exception ex)
            {
                Methods.LogError("DocumentShareView.UserSearch", ex);
            }
        }

        /// <summary>
        /// Records the pressed button's text, then closes the grid so SelectUser can return and
        /// UserSearch can act on it.
        /// </summary>
        private void UserSearch_OnFunction(object? sender, TextEventArgs e)
        {
            UserSearchFunction = e.Value;
            ((SearchPresenter?)sender)?.Close();
        }

        /// <summary>
        /// Requires a recipient, running UserSearch once if none is set, and a non-empty trimmed
        /// description; either gap shows a message and returns false. The share record is inserted
        /// first, and its returned token forms the link. Once the insert succeeds, the method
        /// returns true and sets Shared even if the notification email cannot be built or sent.
        /// </summary>
        private bool Share()
        {
            EmailScript? script;

            if (UserSearchBox.ID == 0)
            {
                UserSearch();
                if (UserSearchBox.ID == 0)
                {
                    Methods.DisplayMsg("Please designate who you want to share the file with.", "FileVault Share");
                    return false;
                }
            }
            if (Description.Length == 0)
            {
                Methods.DisplayMsg("Please provide a description to help identify the document.", "FileVault Share");
                return false;
            }

            string? url;
            try
            {
                using (CommonBp bp = new CommonBp(TheUser.ConnectionString))
                {
                    url = bp.InsertFileVaultShare(TheUser.LocationID, TheUser.DesktopUserID, UserSearchBox.ID, FileVaultServerID, StoredFileName, OriginalFileName, Description, ExpiresEditor.DateTime.Date, Folder);
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("DocumentShareView.Share", ex);

                Methods.DisplayMsg("The document failed to be shared.\r\n\r\n" + ex.Message, "Share Failed");
                return false;
            }

            try
            {
                string? shareUrl = TheUser.Location.GetFacilitySetting("FileVaultShareUrl");

                string? emailScript = TheUser.Location.GetFacilitySetting("FileVaultShareEmailScriptID");

                // A missing or non-numeric script setting throws, and the catch below only shows a
                // message. A numeric ID of zero or less skips the email without any message.
                int emailScriptID = 0;
                if (emailScript.Length > 0 && emailScript.IsNumeric())
                {
                    emailScriptID = Convert.ToInt32(emailScript);
                }
                else
                {
                    throw new Exception("Email script not found");
                }

                if (emailScriptID > 0)
                {
                    using (CommonBp bp = new CommonBp(TheUser.ConnectionString))
                    {
                        script = bp.GetEmailScript(emailScriptID, TheUser.LocationID);
                        if (script == null)
                        {
                            throw new Exception("Email script not found");
                        }

                        // Each placeholder in the script HTML is replaced. ShareLink becomes the
                        // FileVaultShareUrl setting, then "/#/", then the token returned by
                        // InsertFileVaultShare.
                        script.HTML = script.HTML.Replace("[SharedTo]", SharedTo);
                        script.HTML = script.HTML.Replace("[SharedBy]", SharedBy);
                        script.HTML = script.HTML.Replace("[ShareLink]", shareUrl + @"/#/" + url);
                        script.HTML = script.HTML.Replace("[Username]", Username);
                        script.HTML = script.HTML.Replace("[Email]", Email);
                        script.HTML = script.HTML.Replace("[OfficeName]", TheUser.Location.Company());
                        script.HTML = script.HTML.Replace("[OfficePhone]", TheUser.Location.GetStatementSetting("Phone", ""));

                        EmailMessage email = new EmailMessage(TheUser.UserLogin, TheUser.DesktopUserID);
                        email.ToEmail.Add(new EmailMessage.EmailAddress(Email));

                        // SendEmail runs on a pool thread, and .Result makes this method wait for
                        // its outcome before reporting success or the failure reason.
                        Success ok = Task.Run(() => TheUser.SendEmail([new(Email)], script.Subject, new CydeVo.Model.EmailBody(script.HTML, ""), null)).Result;
                        if (ok.Value == true)
                        {
                            Methods.DisplayMsg("An email notification has been sent to " + Email, "FileVault Share");
                        }
                        else if (ok.Reason.Length > 0)
                        {
                            Methods.DisplayMsg(ok.Reason, "Share Notification Email Failed");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayMsg("An email notification about the shared file failed to be generated.\r\n\r\n" + ex.Message, "Share Notification Email Failed");
            }

            Shared = true;
            return true;
        }
        #endregion

        #region Control Events
        /// <summary>
        /// In multi-file mode the button only flags Shared and closes the form. In single-file mode
        /// the form closes only when Share returns true, so a missing recipient or description
        /// leaves it open for correction.
        /// </summary>
        private void ShareButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();

            if (MultiDoc == true)
            {
                Shared = true;
                ParentForm.Close();
            }
            else
            {
                if (Share() == true)
                {
                    ParentForm.Close();
                }
            }

            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Closes without setting Shared or Cancelled, so the caller sees both as false.
        /// </summary>
        private void ContinueButton_Click(object sender, EventArgs e)
        {
            ParentForm.Close();
        }

        private void CancelledButton_Click(object sender, EventArgs e)
        {
            Cancelled = true;
            ParentForm.Close();
        }

        /// <summary>
        /// Runs the same recipient lookup that Share uses when no user is chosen, with a wait
        /// cursor while it runs.
        /// </summary>
        private void UserSearchBox_OnSearch(object sender, TextEventArgs e)
        {
            this.ShowWaitCursor();

            UserSearch();

            this.ShowDefaultCursor();
        }
        #endregion
    }
}
