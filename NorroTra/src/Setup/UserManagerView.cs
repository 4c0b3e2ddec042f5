/*
 * Lists users in a grid and lets the current user add, edit, activate, deactivate, reset
 * passwords, link locations and send installation emails. LoadData fills GridDataSource through
 * CommonBp, and InitializeRow hides or shades inactive rows as they bind. Toolbar clicks go
 * through HandleToolClick and context-menu picks through PopupMenu_ToolClick, both under a wait
 * cursor. Editing swaps the grid panel for one reused UserView in ControlPanel, whose events push
 * new ids, single-cell changes and the Add Location visibility back here. EditID is shared state
 * naming the user the editor works on, and Initialize must run after construction to load the
 * list.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Model;
using NorroTra.Modules.Common;
using NorroTra.Modules.Search;
using NorroTra.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace NorroTra.Modules.Setup
{
	/// <summary>
	/// The ISetupView entry point is Initialize, which stores the key and performs the first load.
	/// </summary>
	public class UserManagerView : UserControl, ZendeTor.ISetupView
	{
		/// <summary>
		/// Built on the first right-click and reused; it carries the clicked row's ID, description
		/// and values until PopupMenu_ToolClick reads them.
		/// </summary>
		private PopupMenu PopupMenu;
		/// <summary>
		/// Stays null until the first Edit, then holds the single embedded editor for the life of
		/// this view.
		/// </summary>
		private IUserView UserView;
		private readonly ButtonTool AddTool;
		private readonly StateButtonTool InactiveTool;
		private readonly ButtonTool ReturnTool;
		private readonly ButtonTool LocationTool;

		public UserManagerView()
		{
			InitializeComponent();
			Ultra.FormatToolbarManager(TbmMain);

			// These casts rely on the designer declaring "inactive" as a StateButtonTool and the
			// other keys as ButtonTool; a renamed key or changed tool type fails here.
			AddTool = (ButtonTool)TbmMain.Tools["add"];
			AddTool.SharedProps.AppearancesSmall.Appearance.Image = Resources.plus;
			InactiveTool = (StateButtonTool)TbmMain.Tools["inactive"];
			InactiveTool.SharedProps.AppearancesSmall.Appearance.Image = Resources.eye;
			InactiveTool.SharedProps.AppearancesSmall.PressedAppearance.Image = Resources.eye_slash;
			InactiveTool.SharedProps.Visible = false;
			ReturnTool = (ButtonTool)TbmMain.Tools["return"];
			ReturnTool.SharedProps.AppearancesSmall.Appearance.Image = Resources.arrow_alt_left;
			ReturnTool.SharedProps.Visible = false;
			LocationTool = (ButtonTool)TbmMain.Tools["loc"];
			LocationTool.SharedProps.AppearancesSmall.Appearance.Image = Resources.building;
			// Return and Add Location start hidden; Add Location is shown or hidden only by the
			// editor through UserView_OnShowAddLocation.
			LocationTool.SharedProps.Visible = false;
			// The send-to-all email tool exists only for system users. For everyone else it is
			// hidden.
			if (TheUser.SysUser)
				TbmMain.Tools["install_email"].SharedProps.AppearancesSmall.Appearance.Image = Resources.envelope;
			else
				TbmMain.Tools["install_email"].SharedProps.Visible = false;
			searchBox1.ShowSearchButton();
		}

		/// <summary>
		/// The default id of -1 passed on to LoadData leaves row selection to LastID.
		/// </summary>
		public void Initialize(string key, Form parentForm)
		{
			Key = key;
			LoadData();
		}

		public string Key { get; private set; }

		/// <summary>
		/// Read through on every access, so role and connection changes in Constants.TheUser are
		/// seen at once.
		/// </summary>
		private IUserInfo TheUser => Constants.TheUser;

		private int LastID { get; set; }

		/// <summary>
		/// Holds the user open in the editor: 0 while adding a new user, replaced by the saved id
		/// in UserView_OnNewUser, and used by AddLocation to link facilities.
		/// </summary>
		private int EditID;

		/// <summary>
		/// Reads the pressed state of the toggle, which InitializeRow checks for each inactive row.
		/// </summary>
		private bool InactiveVisible => InactiveTool.Checked;

		private int ID
		{
			get
			{
				if (ListGrid.ActiveRow != null)
					return ListGrid.ActiveRow.GId();
				return 0;
			}
		}

		/// <summary>
		/// Scans only the top-level rows in order and activates the first whose id matches; when
		/// none matches, the active row stays as it was.
		/// </summary>
		private void ActivateRow(int ID)
		{
			foreach (UltraGridRow r in ListGrid.Rows)
			{
				if (r.GId() == ID)
				{
					r.Activate();
					break;
				}
			}
		}

		/// <summary>
		/// System users get every user of the current facility, while everyone else gets the list
		/// filtered by their own desktop user id.
		/// </summary>
		private void LoadData(int id = -1)
		{
			// The rows are cleared first so that each reload replaces the list rather than
			// appending duplicates of every user.
			GridDataSource.Rows.Clear();
			List<User> list;
			using (CommonBp bp = new CommonBp(TheUser.ConnectionString))
			{
				if (TheUser.SysUser)
					list = bp.GetFacilityUserList(TheUser.Location.FacilityID);
				else
					list = bp.GetOwnerUserList(TheUser.DesktopUserID, TheUser.Location.FacilityID);
			}
			// OrderBy then OrderBy sorts by LastName, and because the second sort is stable, users
			// with the same last name stay ordered by first name. Swapping the two calls would
			// sort by first name instead.
			foreach(var user in list.OrderBy(x => x.FirstName).OrderBy(x => x.LastName))
            {
				// The Show Inactive tool starts hidden and is only revealed once an inactive user
				// is loaded. Nothing in this method hides it again when no inactive users remain.
				if (user.Active == false)
					InactiveTool.SharedProps.Visible = true;
				// The values must stay in the column order declared on GridDataSource: ID,
				// Username, LastName, FirstName, Email, OwnerID, Owner, Active.
				GridDataSource.Rows.Add(
					user.ID,
					user.Username,
					user.LastName,
					user.FirstName,
					user.Email,
					user.OwnerID,
					user.Owner,
					user.Active);
			}
			// An explicit id wins over LastID. With the default of -1 and a LastID of 0, no row is
			// activated and the grid keeps its default active row.
			if (id > 0)
				ActivateRow(id);
			else if (LastID > 0)
				ActivateRow(LastID);
        }

		private void Add()
		{
			Edit(0);
		}

		/// <summary>
		/// Hides the list and shows the embedded editor for the given user, setting up the editor
		/// the first time through.
		/// </summary>
		private void Edit(int id)
		{
			GridPanel.Visible = false;
			// The editor is created once and reused. Its events are wired only here, so creating
			// it again would attach the handlers twice.
			if (UserView == null)
			{
				UserView = new UserView();
				// Docking Fill in ControlPanel lets the editor take the space the hidden GridPanel
				// used.
				ControlPanel.Controls.Add((Control)UserView);
				((Control)UserView).Dock = DockStyle.Fill;
				UserView.OnShowAddLocation += UserView_OnShowAddLocation;
				UserView.OnNewUser += UserView_OnNewUser;
				UserView.OnRefresh += UserView_OnRefresh;
			}
			// An id of 0 opens the editor for a new user, which is how Add works. The false value
			// is passed for editing, whereas activation passes true.
			EditID = id;
			UserView.Initialize(id, false);
			((Control)UserView).Visible = true;
			// While the editor is shown, Add and Show Inactive are hidden and Return is shown. The
			// return case in HandleToolClick reverses these same three settings.
			AddTool.SharedProps.Visible = false;
			InactiveTool.SharedProps.Visible = false;
			ReturnTool.SharedProps.Visible = true;
		}

		/// <summary>
		/// Opens a modal password dialog, and only when the user continues does it store the new
		/// password. A false result from UpdateUserPassword shows no message.
		/// </summary>
		private void ResetPwd(int id, string description, string username, string email)
		{
            this.ShowWaitCursor();
			using (ControlForm frm = new ControlForm())
			{
				using (PwdView view = new PwdView())
				{
					Methods.InitializeForm(frm, view, "Reset User Password");
					// The username and email are passed to the password view, along with 8, as the
					// last argument.
					view.Initialize($"Specify a new password for {description}", "", 8, "User Password", false, true, new List<string>() { username, email });
					frm.ShowDialog();
					if (!view.Continue)
					{
                        this.ShowDefaultCursor();
                        return;
					}
					using (CommonBp bp = new CommonBp(TheUser.ConnectionString))
					{
						if (bp.UpdateUserPassword(TheUser.DesktopUserID, id, view.Pwd))
							Methods.DisplayMsg($"The password for {description} has been set.");
					}
				}
			}
            this.ShowDefaultCursor();
        }

		/// <summary>
		/// A true value runs activation through the verification dialog, and false runs a confirmed
		/// deactivation. Any exception is reported through DisplayEx rather than rethrown.
		/// </summary>
		private void UpdateActive(int id, bool value)
		{
			try
			{
                // Activating a user goes through the verification editor and never through a
                // direct call. Reloading happens only when that dialog is not cancelled, and the
                // reload reselects the same user.
                if (value)
				{
					using (ControlForm frm = new ControlForm())
					{
						// A separate editor instance is used here, not the shared UserView, so its
						// events are not wired to this view and the embedded editor keeps its
						// state.
						using (UserView view = new UserView())
						{
							Methods.InitializeForm(frm, view, "Verify User Information");
							view.Initialize(id, true);
							frm.ShowDialog();
							if (view.Cancelled)
								return;
							LoadData(id);
						}
					}
				}
				else
				{
					using (CommonBp bp = new CommonBp(TheUser.ConnectionString))
					{
						var u = bp.GetUser(id);
						// Deactivation re-reads the user and acts only if the user is still
						// active, so a stale grid row cannot deactivate twice. The user must also
						// confirm.
						if (u.Active)
						{
							if (Methods.GetYesNo($"You are deactivating the user {u.Username} ({u.FirstName} {u.LastName}).  Are you sure this is what you want to do?", "Deactivate User"))
							{
								bp.DeactivateUser(TheUser.DesktopUserID, u.ID);
								// No id is passed, so the selection is restored from LastID only.
								LoadData();
							}
						}
					}
				}
			}
			catch(Exception e)
            {
				Methods.DisplayEx(e, "UserManagerView.UpdateActive");
            }
		}

		/// <summary>
		/// Builds a table of the current user's databases with columns ID, Description and Owner,
		/// offers it in a picker, and grants the edited user access to the chosen one.
		/// </summary>
		private void AddLocation()
		{
			DataTable dt = new DataTable();
			dt.Columns.Add("ID", typeof(int));
			dt.Columns.Add("Description");
			dt.Columns.Add("Owner");
			int selectedId;
            try
            {
				using (CommonBp bp = new CommonBp(TheUser.ConnectionString))
				{
					// Only databases the edited user is not yet linked to are offered. When
					// nothing is left, or the lookup fails, the method returns before showing the
					// picker.
					var list = bp.GetUserFacilityList(EditID);
					foreach (var database in TheUser.Databases.OrderBy(x => x.Location))
					{
						// For example, if the edited user is linked to databases 3 and 5 and the
						// current user has 3, 4 and 5, only 4 is offered, and rows appear sorted
						// by Location.
						if (!list.Where(x => x.ID == database.ID).Any())
							dt.Rows.Add(database.ID, database.Location, database.Owner);
					}
				}
			}
			catch (Exception e)
            {
				Methods.DisplayEx(e, "UserManagerView.AddLocation");
			}
			if (dt.Rows.Count == 0)
				return;
			selectedId = 0;
			using (SearchPresenter sp = new SearchPresenter("Select Location", dt, "", new List<string>() { "ID" }))
			{
				sp.Start();
				// A SelectedID of 0 means the picker was closed without a choice, so no access is
				// granted.
				if (sp.SelectedID == 0)
					return;
				selectedId = sp.SelectedID;
			}
			try
			{
				using (CommonBp bp = new CommonBp(TheUser.ConnectionString))
				{
					bp.InsertUserFacilityAccess(TheUser.DesktopUserID, EditID, selectedId);
				}
				// The location is inserted first, and the open editor then reloads its facility
				// list to show the new location with it selected.
				UserView.LoadFacilities(selectedId);
				// LogLoaded guards LoadLog so the editor's log is loaded only once after a
				// location is added.
				if (!UserView.LogLoaded)
					UserView.LoadLog();
			}
			catch (Exception e)
			{
				Methods.DisplayEx(e, "UserManagerView.AddLocation");
			}
		}

		/// <summary>
		/// With prompt true the user confirms by the recipient's address first, and declining
		/// returns a default Success without sending; the send-to-all loop passes false to skip
		/// this.
		/// </summary>
		private Success SendInstallationEmail(int userId, bool prompt)
		{
			try
            {
				using (CommonBp bp = new CommonBp(TheUser.ConnectionString))
				{
					if (prompt)
					{
						var u = bp.GetUser(userId);
						if (!Methods.GetYesNo($"You are sending the installation email to {u.Email}.  Are you sure this is what you want to do?", "Installation Email"))
							return new Success();
					}
					// The result is rewrapped so that Reason always holds a user-facing message.
					// On failure, the backend reason is appended after a blank line only when it
					// is non-empty.
					Success success = bp.SendInstallationEmail(userId, TheUser.LocationID);
					// Example: a failed send with reason "Bad address" yields "Email failed."
					// followed by two line breaks and "Bad address", while an empty reason yields
					// just "Email failed.".
					if (success.Value)
						return new Success(true, "Email sent successfully.");
					else
						return new Success($"Email failed.{(success.Reason.Length > 0 ? $"\r\n\r\n{success.Reason}" : "")}");
				}
			}
			catch(Exception e)
            {
				// Exceptions are turned into a failed Success rather than rethrown. This lets the
				// send-to-all loop go on with the remaining users.
				return new CydeVo.Success(e.Message);
            }
		}

		/// <summary>
		/// The keys match the tool keys declared in InitializeComponent, and an unknown key does
		/// nothing.
		/// </summary>
		private void HandleToolClick(string key)
		{
			switch(key)
			{
				case "add":
					Add();
					break;
				case "inactive":
					// Toggling the state tool changes no data. Refiring InitializeRow makes each
					// row re-read InactiveVisible and hide or show itself.
					ListGrid.Rows.Refresh(RefreshRow.FireInitializeRow);
					break;
				case "return":
					((Control)UserView).Visible = false;
					GridPanel.Visible = true;
					AddTool.SharedProps.Visible = true;
					InactiveTool.SharedProps.Visible = true;
					ReturnTool.SharedProps.Visible = false;
					break;
				case "loc":
					AddLocation();
					break;
				case "install_email":
					if (Methods.GetYesNo("Sending Installation Email to all listed users.  Are you sure this is what you want to do?", "Installation Email"))
					{
						List<Success> sss = new List<Success>();
						// Every row is sent, including rows hidden by the inactive setting.
						// Failures are gathered into one message, one reason per line.
						foreach (UltraGridRow r in ListGrid.Rows)
						{
							// Prompt is false so the single confirmation above covers every row,
							// and each call opens its own CommonBp.
							sss.Add(SendInstallationEmail(r.GId(), false));
						}
						string error = "";
						foreach (var s in sss)
						{
							if (!s.Value)
								error += s.Reason + Formatting.Lf;
						}
						if (error.Length > 0)
							Methods.DisplayMsg(error, "Send Installation Email Problems");
						else
							Methods.DisplayMsg("Operation completed successfully", "Send Installation Email to All");
					}
					break;
			}
		}

		/// <summary>
		/// Only rows of band 0 get a menu, and rows from other bands are ignored.
		/// </summary>
		private void ShowPopupMenu(UltraGridRow row)
		{
			if (row.Band.Index == 0)
			{
				// Rows with an ID of 0 get no menu.
				if (row.GId() == 0)
					return;
				// The menu is built once. Each time it opens, its visibility, ID and values are
				// reset for the clicked row, so nothing carries over from the previous row.
				if (PopupMenu == null)
				{
					PopupMenu = new PopupMenu();
					PopupMenu.Initialize("", this.Font);
					PopupMenu.ToolClick += PopupMenu_ToolClick;
					PopupMenu.AddButton("edit", "Edit", Resources.edit);
					PopupMenu.AddButton("pwd", "Reset Password", Resources.user_lock);
					PopupMenu.AddButton("deactivate", "Deactivate User", Resources.square);
					PopupMenu.AddButton("activate", "Activate User", Resources.check_square);
					PopupMenu.AddButton("email", "Send Installation Email", Resources.envelope);
				}
				// Only system users and facility administrators see Reset Password. Exactly one of
				// Activate or Deactivate is shown, based on the row's Active value.
				PopupMenu.Tools["pwd"].SharedProps.Visible = TheUser.SysUser || TheUser.UserRole == UserRole.FacilityAdmin;
				PopupMenu.Tools["deactivate"].SharedProps.Visible = row.GActive();
				PopupMenu.Tools["activate"].SharedProps.Visible = !row.GActive();
				PopupMenu.ID = row.GId();
				// The description reads as "First Last (username)" and later becomes the subject
				// of the password dialog's prompt and confirmation.
				PopupMenu.Description = $"{row.GString("FirstName")} {row.GString("LastName")} ({row.GString("Username")})";
				PopupMenu.SetValue("Username", row.GString("Username"));
				PopupMenu.SetValue("Email", row.GString("Email"));
				PopupMenu.SetValue("FirstName", row.GString("FirstName"));
				PopupMenu.ShowMenu(row.Band.Layout.Grid);
			}
		}

		#region Control Events

		/// <summary>
		/// Turning off the active and selected appearances keeps clicked rows from taking the
		/// highlight colours set in the designer, so the grey shading of inactive rows stays
		/// visible.
		/// </summary>
		private void ListGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			UltraGridLayout layout = e.Layout;
			layout.Override.ActiveAppearancesEnabled = DefaultableBoolean.False;
			layout.Override.SelectedAppearancesEnabled = DefaultableBoolean.False;
		}

		/// <summary>
		/// Inactive rows are hidden unless the Show Inactive tool is pressed, and they are shaded
		/// grey when shown. Active rows reset their colour because rows can be reinitialized after
		/// their Active value changes.
		/// </summary>
		private void ListGrid_InitializeRow(object sender, InitializeRowEventArgs e)
		{
			if (!e.Row.GActive())
			{
    			e.Row.Hidden = !InactiveVisible;
	    		e.Row.CellAppearance.BackColor = Color.LightGray;
            }
		    else
			    e.Row.CellAppearance.ResetBackColor();
		}

		/// <summary>
		/// A right click hit-tests the pointer to find the row under it, and a left click looks for
		/// the cell under it.
		/// </summary>
		private void ListGrid_MouseUp(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				// GetContext gives null when the click lands outside a row, such as on a header or
				// empty space, and then no menu opens.
				var row = ListGrid.DisplayLayout.UIElement.ElementFromPoint(e.Location).GetContext(typeof(UltraGridRow)) as UltraGridRow;
				if (row != null)
					ShowPopupMenu(row);
			}
            else if (e.Button == MouseButtons.Left)
			{
				var cell = ListGrid.DisplayLayout.UIElement.ElementFromPoint(e.Location).GetContext(typeof(UltraGridCell)) as UltraGridCell;
                // A left click on a Username cell opens that user for editing. The column is
                // styled as a button and is not editable.
                if (cell != null && cell.Column.Key == "Username")
                {
	                this.ShowWaitCursor();
					Edit(cell.Row.GId());
                    this.ShowDefaultCursor();
                }
            }
		}

        /// <summary>
        /// Every toolbar click is bracketed by the wait cursor, so long operations in
        /// HandleToolClick show busy feedback.
        /// </summary>
        private void TbmMain_ToolClick(object sender, ToolClickEventArgs e)
        {
            this.ShowWaitCursor();
            HandleToolClick(e.Tool.Key);
            this.ShowDefaultCursor();
        }

		private void SearchBox1_OnSearchTextChanged(object sender, TextEventArgs e)
        {
			// Filtering keeps rows whose values start with the typed text, using the shared Ultra
			// helper.
			Ultra.FilterGrid(ListGrid, e.Value, FilterComparisionOperator.StartsWith);
		}

		private void SearchBox1_OnClear(object sender, EventArgs e)
		{
			// Filtering with an empty string removes the filter and shows all rows again.
			Ultra.FilterGrid(ListGrid, "", FilterComparisionOperator.StartsWith);
        }

        #endregion

        #region Popup Menu Events

        /// <summary>
        /// Acts on the row stored in PopupMenu by ShowPopupMenu rather than the grid's active row.
        /// </summary>
        private void PopupMenu_ToolClick(object sender, ToolClickEventArgs e)
		{
            this.ShowWaitCursor();
            switch (e.Tool.Key)
			{
				case "edit":
					Edit(PopupMenu.ID);
					break;
				case "pwd":
					ResetPwd(PopupMenu.ID, PopupMenu.Description, PopupMenu.GetValue("Username").ToString(), PopupMenu.GetValue("Email").ToString());
					break;
				case "deactivate":
					UpdateActive(PopupMenu.ID, false);
					break;
				case "activate":
					UpdateActive(PopupMenu.ID, true);
					break;
				case "email":
					Success success = SendInstallationEmail(PopupMenu.ID, true);
					// On success the reason holds "Email sent successfully." and is shown as a
					// desktop alert, while failures open a message box.
					if (success.Value)
						TheUser.ShowDesktopAlert(success.Reason, "mail32");
					else
						Methods.DisplayMsg(success.Reason, "Installation Email");
					break;
			}
            this.ShowDefaultCursor();
        }

        #endregion

        #region User View Events

        /// <summary>
        /// Raised once the editor has saved a new user; storing the id lets Add Location link
        /// facilities to that user, and the reload selects the new row.
        /// </summary>
        private void UserView_OnNewUser(object sender, IntEventArgs e)
        {
			EditID = e.Value;
			LoadData(e.Value);
        }

        /// <summary>
        /// The editor decides whether Add Location applies to the user it shows, and this just
        /// mirrors that flag on the toolbar.
        /// </summary>
        private void UserView_OnShowAddLocation(object sender, BoolEventArgs e)
        {
			LocationTool.SharedProps.Visible = e.Value;
        }

        /// <summary>
        /// The event's Description names the grid column to change; for example, ID 12 with
        /// Description "Email" sets only the Email cell of user 12.
        /// </summary>
        private void UserView_OnRefresh(object sender, IdAndValueEventArgs e)
        {
            // Only the named cell of the matching row is updated, so the grid stays in step
            // without a full reload.
            foreach (UltraGridRow r in ListGrid.Rows)
            {
                if (r.GId() == e.ID)
                    r.Cells[e.Description].Value = e.Value;
            }
        }

		#endregion

        #region Designer

		/// <summary>
		/// TbmMain and GridDataSource are created with this container, so disposing it in Dispose
		/// also disposes them.
		/// </summary>
		private IContainer components;
		private Infragistics.Win.Misc.UltraPanel ToolPanel;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Left;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager TbmMain;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Right;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Bottom;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Top;
		private Infragistics.Win.UltraWinGrid.UltraGrid ListGrid;
		private NorroTra.Modules.Common.SearchBox searchBox1;
		private System.Windows.Forms.Panel GridPanel;
		/// <summary>
		/// Holds the eight columns that LoadData fills, with ID and OwnerID as int and Active as
		/// bool.
		/// </summary>
		internal Infragistics.Win.UltraWinDataSource.UltraDataSource GridDataSource;
		private System.Windows.Forms.Panel ControlPanel;

        /// <summary>
        /// The editor is disposed only when managed resources are being released and the container
        /// exists.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
				// The editor is added to ControlPanel and is also disposed directly here. The
				// IsDisposed check avoids disposing it twice.
				if (UserView != null && !((Control)UserView).IsDisposed)
					((Control)UserView).Dispose();
            }

            base.Dispose(disposing);
        }

		/// <summary>
		/// Each toolbar key is declared twice: once in the toolbar for placement and once in
		/// TbmMain.Tools, where the caption is set, with the key linking the two. Grid columns
		/// share keys with GridDataSource columns so they bind; ID, OwnerID, Owner and Active stay
		/// hidden. Username is a read-only button-style column, which ListGrid_MouseUp treats as
		/// the edit link.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("tbrMain");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("add");
			Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("inactive", "");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("return");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("loc");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("install_email");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("add");
			Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool2 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("inactive", "");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("return");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("loc");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("install_email");
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Username");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LastName");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FirstName");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Email");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OwnerID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Owner");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Active");
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Username");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("LastName");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("FirstName");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Email");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("OwnerID");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Owner");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Active");
			this.ToolPanel = new Infragistics.Win.Misc.UltraPanel();
			this._ClientArea_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.TbmMain = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
			this._ClientArea_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._ClientArea_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._ClientArea_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.ListGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.GridDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
			this.GridPanel = new System.Windows.Forms.Panel();
			this.searchBox1 = new NorroTra.Modules.Common.SearchBox();
			this.ControlPanel = new System.Windows.Forms.Panel();
			this.ToolPanel.ClientArea.SuspendLayout();
			this.ToolPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.TbmMain)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ListGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.GridDataSource)).BeginInit();
			this.GridPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.searchBox1)).BeginInit();
			this.ControlPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// ToolPanel
			// 
			this.ToolPanel.AutoSize = true;
			this.ToolPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			// 
			// ToolPanel.ClientArea
			// 
			this.ToolPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Left);
			this.ToolPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Right);
			this.ToolPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Bottom);
			this.ToolPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Top);
			this.ToolPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.ToolPanel.Location = new System.Drawing.Point(0, 0);
			this.ToolPanel.Name = "ToolPanel";
			this.ToolPanel.Size = new System.Drawing.Size(925, 25);
			this.ToolPanel.TabIndex = 0;
			// 
			// _ClientArea_Toolbars_Dock_Area_Left
			// 
			this._ClientArea_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._ClientArea_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
			this._ClientArea_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this._ClientArea_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
			this._ClientArea_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 25);
			this._ClientArea_Toolbars_Dock_Area_Left.Name = "_ClientArea_Toolbars_Dock_Area_Left";
			this._ClientArea_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 0);
			this._ClientArea_Toolbars_Dock_Area_Left.ToolbarsManager = this.TbmMain;
			// 
			// TbmMain
			// 
			this.TbmMain.DesignerFlags = 1;
			this.TbmMain.DockWithinContainer = this.ToolPanel.ClientArea;
			this.TbmMain.ShowFullMenusDelay = 500;
			ultraToolbar1.DockedColumn = 0;
			ultraToolbar1.DockedRow = 0;
			ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            stateButtonTool1,
            buttonTool2,
            buttonTool3,
            buttonTool4});
			ultraToolbar1.Text = "tbrMain";
			this.TbmMain.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
			this.TbmMain.ToolbarSettings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
			buttonTool5.SharedPropsInternal.Caption = "Add User";
			stateButtonTool2.SharedPropsInternal.Caption = "Show Inactive";
			buttonTool6.SharedPropsInternal.Caption = "Return to User List";
			buttonTool7.SharedPropsInternal.Caption = "Add Location";
			buttonTool8.SharedPropsInternal.Caption = "Send Installation Email";
			this.TbmMain.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool5,
            stateButtonTool2,
            buttonTool6,
            buttonTool7,
            buttonTool8});
			this.TbmMain.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.TbmMain_ToolClick);
			// 
			// _ClientArea_Toolbars_Dock_Area_Right
			// 
			this._ClientArea_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._ClientArea_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
			this._ClientArea_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this._ClientArea_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
			this._ClientArea_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(925, 25);
			this._ClientArea_Toolbars_Dock_Area_Right.Name = "_ClientArea_Toolbars_Dock_Area_Right";
			this._ClientArea_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 0);
			this._ClientArea_Toolbars_Dock_Area_Right.ToolbarsManager = this.TbmMain;
			// 
			// _ClientArea_Toolbars_Dock_Area_Bottom
			// 
			this._ClientArea_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._ClientArea_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
			this._ClientArea_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			this._ClientArea_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
			this._ClientArea_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 25);
			this._ClientArea_Toolbars_Dock_Area_Bottom.Name = "_ClientArea_Toolbars_Dock_Area_Bottom";
			this._ClientArea_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(925, 0);
			this._ClientArea_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.TbmMain;
			// 
			// _ClientArea_Toolbars_Dock_Area_Top
			// 
			this._ClientArea_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._ClientArea_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
			this._ClientArea_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this._ClientArea_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
			this._ClientArea_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
			this._ClientArea_Toolbars_Dock_Area_Top.Name = "_ClientArea_Toolbars_Dock_Area_Top";
			this._ClientArea_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(925, 25);
			this._ClientArea_Toolbars_Dock_Area_Top.ToolbarsManager = this.TbmMain;
			// 
			// ListGrid
			// 
			this.ListGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.ListGrid.DataSource = this.GridDataSource;
			appearance1.BackColor = System.Drawing.SystemColors.Window;
			appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.ListGrid.DisplayLayout.Appearance = appearance1;
			this.ListGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
			ultraGridColumn1.Header.VisiblePosition = 0;
			ultraGridColumn1.Hidden = true;
			ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn2.Header.VisiblePosition = 1;
			ultraGridColumn2.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
			ultraGridColumn3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn3.Header.Caption = "Last Name";
			ultraGridColumn3.Header.VisiblePosition = 2;
			ultraGridColumn4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn4.Header.Caption = "First Name";
			ultraGridColumn4.Header.VisiblePosition = 3;
			ultraGridColumn5.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn5.Header.VisiblePosition = 4;
			ultraGridColumn6.Header.VisiblePosition = 5;
			ultraGridColumn6.Hidden = true;
			ultraGridColumn7.Header.VisiblePosition = 6;
			ultraGridColumn7.Hidden = true;
			ultraGridColumn8.Header.VisiblePosition = 7;
			ultraGridColumn8.Hidden = true;
			ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8});
			this.ListGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.ListGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.ListGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance2.BorderColor = System.Drawing.SystemColors.Window;
			this.ListGrid.DisplayLayout.GroupByBox.Appearance = appearance2;
			appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
			this.ListGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
			this.ListGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.ListGrid.DisplayLayout.GroupByBox.Hidden = true;
			appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance4.BackColor2 = System.Drawing.SystemColors.Control;
			appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
			appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
			this.ListGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
			this.ListGrid.DisplayLayout.MaxColScrollRegions = 1;
			this.ListGrid.DisplayLayout.MaxRowScrollRegions = 1;
			appearance5.BackColor = System.Drawing.SystemColors.Window;
			appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ListGrid.DisplayLayout.Override.ActiveCellAppearance = appearance5;
			appearance6.BackColor = System.Drawing.SystemColors.Highlight;
			appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.ListGrid.DisplayLayout.Override.ActiveRowAppearance = appearance6;
			this.ListGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.ListGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance7.BackColor = System.Drawing.SystemColors.Window;
			this.ListGrid.DisplayLayout.Override.CardAreaAppearance = appearance7;
			appearance8.BorderColor = System.Drawing.Color.Silver;
			appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.ListGrid.DisplayLayout.Override.CellAppearance = appearance8;
			this.ListGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.ListGrid.DisplayLayout.Override.CellPadding = 0;
			appearance9.BackColor = System.Drawing.SystemColors.Control;
			appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
			appearance9.BorderColor = System.Drawing.SystemColors.Window;
			this.ListGrid.DisplayLayout.Override.GroupByRowAppearance = appearance9;
			appearance10.TextHAlignAsString = "Left";
			this.ListGrid.DisplayLayout.Override.HeaderAppearance = appearance10;
			this.ListGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.ListGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			appearance11.BackColor = System.Drawing.SystemColors.Window;
			appearance11.BorderColor = System.Drawing.Color.Silver;
			this.ListGrid.DisplayLayout.Override.RowAppearance = appearance11;
			this.ListGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
			this.ListGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
			this.ListGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.ListGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.ListGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
			this.ListGrid.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ListGrid.Location = new System.Drawing.Point(3, 36);
			this.ListGrid.Name = "ListGrid";
			this.ListGrid.Size = new System.Drawing.Size(917, 470);
			this.ListGrid.TabIndex = 1;
			this.ListGrid.Text = "ultraGrid1";
			this.ListGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ListGrid_InitializeLayout);
			this.ListGrid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ListGrid_InitializeRow);
			this.ListGrid.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ListGrid_MouseUp);
			// 
			// GridDataSource
			// 
			ultraDataColumn1.DataType = typeof(int);
			ultraDataColumn6.DataType = typeof(int);
			ultraDataColumn8.DataType = typeof(bool);
			this.GridDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5,
            ultraDataColumn6,
            ultraDataColumn7,
            ultraDataColumn8});
			// 
			// GridPanel
			// 
			this.GridPanel.Controls.Add(this.searchBox1);
			this.GridPanel.Controls.Add(this.ListGrid);
			this.GridPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.GridPanel.Location = new System.Drawing.Point(0, 0);
			this.GridPanel.Name = "GridPanel";
			this.GridPanel.Size = new System.Drawing.Size(925, 505);
			this.GridPanel.TabIndex = 14;
			// 
			// searchBox1
			// 
			this.searchBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.searchBox1.Location = new System.Drawing.Point(3, 3);
			this.searchBox1.Name = "searchBox1";
			this.searchBox1.Size = new System.Drawing.Size(917, 26);
			this.searchBox1.TabIndex = 0;
			this.searchBox1.OnSearchTextChanged += new System.EventHandler<ZendeTor.TextEventArgs>(this.SearchBox1_OnSearchTextChanged);
			this.searchBox1.OnClear += new System.EventHandler(this.SearchBox1_OnClear);
			// 
			// ControlPanel
			// 
			this.ControlPanel.Controls.Add(this.GridPanel);
			this.ControlPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ControlPanel.Location = new System.Drawing.Point(0, 25);
			this.ControlPanel.Name = "ControlPanel";
			this.ControlPanel.Size = new System.Drawing.Size(925, 505);
			this.ControlPanel.TabIndex = 15;
			// 
			// UserManagerView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.Controls.Add(this.ControlPanel);
			this.Controls.Add(this.ToolPanel);
			this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "UserManagerView";
			this.Size = new System.Drawing.Size(925, 530);
			this.ToolPanel.ClientArea.ResumeLayout(false);
			this.ToolPanel.ResumeLayout(false);
			this.ToolPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.TbmMain)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ListGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.GridDataSource)).EndInit();
			this.GridPanel.ResumeLayout(false);
			this.GridPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.searchBox1)).EndInit();
			this.ControlPanel.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
    }
}
