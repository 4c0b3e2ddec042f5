/*
 * Loads, shows and saves one location's settings for the user control. Initialize reads company,
 * address, phone and email from statement settings, the account-number fields and a WI flag from
 * sys parms, and two checkboxes plus the GHL IDs from facility settings, using each control's Tag
 * as the setting code; only after that does it attach the handlers. From then on each control
 * writes its own value back when it loses focus or changes, routed by UpdateSetting,
 * UpdateStatementSetting or a direct facility update. The review-URL grid is a separate flow that
 * writes straight to the database through CommonBp and reloads after each insert or delete.
 */
namespace NorroTra.Modules.Setup
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;

    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinToolbars;

    using CydeVo;
    using CydeVo.Model;

    using ZendeTor;
    
    using NorroTra.Model;

    /// <summary>
    /// View of System Settings
    /// </summary>
    public partial class SystemSettingsView : System.Windows.Forms.UserControl, ISetupView
    {
        #region Private Fields

        /// <summary>
        /// Cached "delete" tool, so row activation and reloads can toggle it without looking it up
        /// by key each time.
        /// </summary>
        private ButtonTool DeleteButton;

        #endregion        
        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="SystemSettingsView"/> class.
        /// </summary>
        public SystemSettingsView()
        {
            // Must run first: the toolbar manager and its "add"/"delete" tools only exist once the
            // designer code has built them.
            this.InitializeComponent();
            
            Ultra.FormatToolbarManager(this.TbmReview);
            this.TbmReview.Tools["add"].SharedProps.AppearancesSmall.Appearance.Image = Properties.Resources.plus;
            this.DeleteButton = (ButtonTool)this.TbmReview.Tools["delete"];
            this.DeleteButton.SharedProps.AppearancesSmall.Appearance.Image = Properties.Resources.trash_alt;
            // Delete stays disabled until ReviewGrid_AfterRowActivate finds a row that is not
            // marked Deleted.
            this.DeleteButton.SharedProps.Enabled = false;
        }

        #endregion

        #region Public Properties
        
        /// <summary>
        /// Set only by Initialize, so it stays null until the host calls that method.
        /// </summary>
        public string Key { get; private set; }

        #endregion

        #region Private Methods, Properties, and Indexers

        /// <summary>
        /// Gets the the current user
        /// </summary>
        private IUserInfo TheUser => Constants.TheUser;
        
        private ILocationData MyLoc => this.TheUser.Location;

        /// <summary>
        /// While true, ComboEditor_ValueChanged and CheckEditor_CheckedChanged return without
        /// saving.
        /// </summary>
        private bool Loading { get; set; } 

        #endregion

        #region Public Methods

        /// <summary>
        /// Fills every control from stored settings, then wires the save handlers; this order keeps
        /// the programmatic assignments below from being written straight back as edits. Training
        /// locations lock most fields for users who are not SysUser.
        /// </summary>
        public void Initialize(string key, System.Windows.Forms.Form parentForm)
        {
            this.Key = key;

            ICityline usf;
            // CountryID 2 selects the CaCityline control; any other value selects UsCityline.
            if (this.TheUser.Location.CountryID == 2)
            {
                usf = new Common.CaCityline();
            }
            else
            {
                usf = new Common.UsCityline();
            }
            // The city/state/zip control is added to this user control itself, not to InfoTabPage,
            // so the handlers wired by AddHandlers never reach it; its own OnUpdate event does the
            // saving.
            this.Controls.Add((System.Windows.Forms.UserControl)usf);
            ((System.Windows.Forms.UserControl)usf).Location = new System.Drawing.Point(143, 152);
            ((System.Windows.Forms.UserControl)usf).TabIndex = 3;
            usf.Initialize();
            // Missing statement settings load as empty strings, so the control always receives all
            // three codes.
            var cityline = new List<CydeVo.CodeAndValue>
            {
                new CydeVo.CodeAndValue("City", this.TheUser.Location.GetStatementSetting("City", "")),
                new CydeVo.CodeAndValue("State", this.TheUser.Location.GetStatementSetting("State", "")),
                new CydeVo.CodeAndValue("Zip", this.TheUser.Location.GetStatementSetting("Zip", ""))
            };
            usf.LoadData(cityline);
            usf.OnUpdate += this.Cityline_OnUpdate;

            // The Tag doubles as the setting code, so reads here and writes in the leave handlers
            // use the same key; renaming a Tag changes which setting is stored.
            this.CompanyEditor.Text = this.TheUser.Location.GetStatementSetting(this.CompanyEditor.Tag.ToString(), "");
            this.Address1Editor.Text = this.TheUser.Location.GetStatementSetting(this.Address1Editor.Tag.ToString(), "");
            this.Address2Editor.Text = this.TheUser.Location.GetStatementSetting(this.Address2Editor.Tag.ToString(), "");
            this.CityEditor.Text = this.TheUser.Location.GetStatementSetting(this.CityEditor.Tag.ToString(), "");
            this.StateEditor.Text = this.TheUser.Location.GetStatementSetting(this.StateEditor.Tag.ToString(), "");
            this.ZipEditor.Text = this.TheUser.Location.GetStatementSetting(this.ZipEditor.Tag.ToString(), "");
            this.PhoneEditor.SetValue(this.TheUser.Location.GetStatementSetting(this.PhoneEditor.Tag.ToString(), ""));
            this.EmailEditor.Text = this.TheUser.Location.GetStatementSetting(this.EmailEditor.Tag.ToString(), "");

            this.AcctNoPrefixEditor.Text = this.GetSetting(this.AcctNoPrefixEditor.Tag.ToString());
            var nextAcctNo = this.TheUser.Location.GetSysParm(this.NextAcctNoEditor.Tag.ToString());
            // The && order means Convert.ToInt32 only runs on a non-empty numeric string; "0", ""
            // or "abc" leave the editor at its designer default, while "1500" shows 1500.
            if (nextAcctNo.Length > 0 && nextAcctNo.IsNumeric() && Convert.ToInt32(nextAcctNo) > 0)
            {
                this.NextAcctNoEditor.Value = this.GetSetting(this.NextAcctNoEditor.Tag.ToString());
            }

            // These two values are facility settings, while the WI checkbox below is a sys parm;
            // UpdateSetting routes writes back to the matching store.
            this.NpPhoneRequiredEditor.Checked = this.MyLoc.CheckFacilitySetting(this.NpPhoneRequiredEditor.Tag.ToString());
            this.WeightLossEditor.Checked = this.MyLoc.CheckFacilitySetting(this.WeightLossEditor.Tag.ToString());
            this.chkWIignore99201.Checked = this.CheckSetting(this.chkWIignore99201.Tag.ToString());
            // The WI label and checkbox are shown only when the location's State is exactly "WI".
            this.WIprospectsLabel.Visible = this.chkWIignore99201.Visible = TheUser.Location.State == "WI";

            // Handlers attach after all values are assigned, so none of the assignments above
            // trigger a save.
            this.AddHandlers();
            this.LoadReviewUrls();

            // In a training location a user who is not SysUser gets read-only text fields and a
            // disabled WI checkbox; the weight-loss and phone-required checkboxes are left as they
            // are.
            if (this.TheUser.Location.Training && this.TheUser.SysUser == false)
            {
                this.CompanyEditor.ReadOnly = true;
                this.Address1Editor.ReadOnly = true;
                this.Address2Editor.ReadOnly = true;
                this.CityEditor.ReadOnly = true;
                this.StateEditor.ReadOnly = true;
                this.ZipEditor.ReadOnly = true;
                this.PhoneEditor.ReadOnly = true;
                this.EmailEditor.ReadOnly = true;

                this.AcctNoPrefixEditor.ReadOnly = true;
                this.NextAcctNoEditor.ReadOnly = true;

                this.chkWIignore99201.Enabled = false;
            }

            // The GHL identifiers are read only for IsZendaDex or SysUser users; for others the
            // two editors keep their empty designer text.
            if (this.TheUser.IsZendaDex || this.TheUser.SysUser)
            {
                this.GhlPanel.Visible = true;
                this.GhlLocationEditor.Text = this.MyLoc.GetFacilitySetting(this.GhlLocationEditor.Tag.ToString());
                this.GhlCalendarEditor.Text = this.MyLoc.GetFacilitySetting(this.GhlCalendarEditor.Tag.ToString());
            }
        }

        #endregion

        #region  Other
        
        /// <summary>
        /// The Info tab gets text, combo, phone, masked and check handlers; the GHL panel gets only
        /// the text-leave handler, so its edits reach the GHL branch of TextEditor_Leave.
        /// </summary>
        private void AddHandlers()
        {
            Methods.AddControlEvents(
                this.InfoTabPage,
                new EventHandler(this.TextEditor_Leave),
                null,
                null,
                new EventHandler(this.ComboEditor_AfterCloseUp),
                new EventHandler(this.PhoneEditor_Leave),
                new EventHandler(this.MaskedEditor_Leave),
                new EventHandler(this.CheckEditor_CheckedChanged),
                null
            );

            Methods.AddControlEvents(
                this.GhlPanel,
                new EventHandler(this.TextEditor_Leave),
                null,
                null,
                null,
                null,
                null,
                null,
                null
            );
        }
        
        /// <summary>
        /// Rebuilds the review grid from the database for the current facility and disables Delete
        /// until a row is activated again. Failures are logged, not shown, and can leave the grid
        /// empty or partly filled.
        /// </summary>
        private void LoadReviewUrls()
        {
            try
            {
                this.ReviewGridDataSource.Rows.Clear();
                this.DeleteButton.SharedProps.Enabled = false;
                using (var b = new CommonBp(this.TheUser.ConnectionString))
                {
                    foreach (var url in b.GetReviewRequestUrls(this.TheUser.Location.FacilityID))
                    {
                        // Values go in the same order as the eight ReviewGridDataSource columns:
                        // ID, Description, Weight, Uses, LastUsed, URL, Deleted, DateDeleted.
                        this.ReviewGridDataSource.Rows.Add(new object[] { url.ID, url.Description, url.Weight, url.Uses, url.LastUsed, url.Url, url.Deleted, url.DateDeleted });
                    }
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("LoadReviewUrls", ex);
            }
        }

        /// <summary>
        /// Walks the control tree, recursing into group boxes, panels and flow panels, and saves
        /// the value of whichever control holds focus as a statement setting. Matching uses exact
        /// types, so subclasses of these editors are skipped.
        /// </summary>
        private void CheckUpdate(System.Windows.Forms.Control container)
        {
            foreach (System.Windows.Forms.Control c in container.Controls)
            {
                if (c.GetType() == typeof(Infragistics.Win.Misc.UltraGroupBox)
                    || c.GetType() == typeof(System.Windows.Forms.Panel)
                    || c.GetType() == typeof(System.Windows.Forms.FlowLayoutPanel))
                {
                    this.CheckUpdate(c);
                }
                else if (c.ContainsFocus)
                {
                    if (c.GetType() == typeof(Infragistics.Win.UltraWinEditors.UltraTextEditor))
                    {
                        this.UpdateStatementSetting(c.Tag.ToString(), c.Text);
                    }
                    else if (c.GetType() == typeof(Infragistics.Win.UltraWinEditors.UltraComboEditor))
                    {
                        this.UpdateStatementSetting(c.Tag.ToString(), c.Text);
                    }
                    else if (c.GetType() == typeof(Common.PhoneEditor))
                    {
                        this.UpdateStatementSetting(c.Tag.ToString(), ((Common.PhoneEditor)c).GetValue());
                    }
                    else if (c.GetType() == typeof(Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit))
                    {
                        this.UpdateStatementSetting(c.Tag.ToString(), ((Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit)c).Text);
                    }
                }
            }
        }
        
        private bool CheckSetting(string code)
        {
            return this.TheUser.Location.CheckSysParm(code);
        }

        private string GetSetting(string code)
        {
            return this.TheUser.Location.GetSysParm(code);
        }

        /// <summary>
        /// WeightLoss and NpPhoneRequired are stored as facility settings; every other code,
        /// including NextAcctNo, AcctNoPrefix and WIignore99201, goes to sys parms.
        /// </summary>
        private void UpdateSetting(string code, string value)
        {
            if (code == Constants.WeightLoss || code == "NpPhoneRequired")
            {
                this.MyLoc.UpdateFacilitySetting(code, value);
            }
            else
            {
                this.TheUser.Location.UpdateSysParm(code, value);
            }
        }

        private void UpdateStatementSetting(string code, string value)
        {
            this.TheUser.Location.UpdateStatementSetting(code, value);
            // Saving Address1 also writes the same value under the "Address" code.
            if (code == "Address1")
            {
                this.TheUser.Location.UpdateStatementSetting("Address", value); // statement address only uses address1
            }
        }

        /// <summary>
        /// Lists the account numbers found for the current prefix, highest Code first, and lets the
        /// user pick the last one in use. Picking 1042 sets the editor to 1043 and stores "1043" as
        /// NextAcctNo; cancelling or picking a non-numeric value changes nothing.
        /// </summary>
        private void ChangeNextAcctNo()
        {
            try
            {
                using (var b = new SettingsBp(this.TheUser.ConnectionString))
                {
                    var values = b.GetAcctNoEval(this.AcctNoPrefixEditor.Text).OrderByDescending(x => x.Code).ToList();

                    var caption = "Next Account # Evaluation";
                    var source = Methods.ObjListToDt(values, string.Empty);
                    var prompt = "Select the last Account #";
                    var columns = new List<Cf> { new Cf("Value") };
                    using (var d = new Search.SearchPresenter(caption, source, prompt, null, columns))
                    {
                        d.Start();
                        if (d.SelectedRow == null)
                        {
                            // Returning inside the using blocks still disposes the dialog and the
                            // SettingsBp.
                            return;
                        }

                        var acctNo = d.SelectedRow.RCode();
                        if (acctNo.IsNumeric())
                        {
                            this.NextAcctNoEditor.Value = Convert.ToInt32(acctNo) + 1;
                            this.UpdateSetting("NextAcctNo", this.NextAcctNoEditor.Value.ToString());
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are shown here rather than rethrown, so NextAcctNoButton_Click always
                // gets to restore the cursor.
                Methods.DisplayEx(ex, "SystemSettingsView.ChangeNextAcctNo");
            }
        }
        #endregion

        #region Event Handlers

        #region General
        /// <summary>
        /// Every value is trimmed before saving; the Tag decides the store: AcctNoPrefix as a sys
        /// parm, the two GHL IDs as facility settings, anything else as a statement setting.
        /// </summary>
        private void TextEditor_Leave(object sender, EventArgs e)
        {
            switch (((System.Windows.Forms.Control)sender).Tag.ToString())
            {
                case "AcctNoPrefix":
                    this.UpdateSetting(((System.Windows.Forms.Control)sender).Tag.ToString(), ((System.Windows.Forms.Control)sender).Text.Trim());
                    break;

                case "GHLLocationId":
                case "GHLCalendarId":
                    this.MyLoc.UpdateFacilitySetting(((System.Windows.Forms.Control)sender).Tag.ToString(), ((System.Windows.Forms.Control)sender).Text.Trim());
                    break;

                default:
                    this.UpdateStatementSetting(((System.Windows.Forms.Control)sender).Tag.ToString(), ((System.Windows.Forms.Control)sender).Text.Trim());
                    break;
            }
        }

        private void PhoneEditor_Leave(object sender, EventArgs e)
        {
            // Saves the editor's GetValue result rather than its Text.
            this.UpdateStatementSetting(((System.Windows.Forms.Control)sender).Tag.ToString(), ((Common.PhoneEditor)sender).GetValue());
        }

        private void MaskedEditor_Leave(object sender, EventArgs e)
        {
            this.UpdateStatementSetting(((System.Windows.Forms.Control)sender).Tag.ToString(), ((Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit)sender).Text);
        }

        private void ComboEditor_ValueChanged(object sender, System.EventArgs e)
        {
            if (this.Loading)
            {
                return;
            }

            this.UpdateStatementSetting(((System.Windows.Forms.Control)sender).Tag.ToString(), ((System.Windows.Forms.Control)sender).Text.Trim());
        }

        private void ComboEditor_AfterCloseUp(object sender, System.EventArgs e)
        {
            this.UpdateStatementSetting(((System.Windows.Forms.Control)sender).Tag.ToString(), ((Infragistics.Win.UltraWinEditors.UltraComboEditor)sender).Text);
        }

        /// <summary>
        /// Stores the checked state as bool.ToString(), that is "True" or "False".
        /// </summary>
        private void CheckEditor_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.Loading)
            {
                return;
            }

            this.UpdateSetting(((System.Windows.Forms.Control)sender).Tag.ToString(), ((Infragistics.Win.UltraWinEditors.UltraCheckEditor)sender).Checked.ToString());
        }

        /// <summary>
        /// Receives City, State or Zip edits from the cityline control created in Initialize.
        /// </summary>
        private void Cityline_OnUpdate(object sender, ZendeTor.CodeAndValueEventArgs e)
        {
            this.UpdateStatementSetting(e.Code, e.Value.ToString());
        }

        #endregion

        private void NextAcctNoButton_Click(object sender, System.EventArgs e)
        {
            this.ShowWaitCursor();
            this.ChangeNextAcctNo();
            this.ShowDefaultCursor();
        }

        private void NextAcctNoEditor_Leave(object sender, System.EventArgs e)
        {
            // Saves on every leave, even when the value did not change.
            this.UpdateSetting(((System.Windows.Forms.Control)sender).Tag.ToString(), ((Infragistics.Win.UltraWinEditors.UltraNumericEditor)sender).Value.ToString());
        }

        #endregion

        #region Grids
        // Grids: Review

        private void ReviewGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Deleted rows are struck through, their Weight and URL locked, and their tooltip
            // shows the deletion date.
            if (e.Row.GBool("Deleted"))
            {
                e.Row.CellAppearance.FontData.Strikeout = Infragistics.Win.DefaultableBoolean.True;
                e.Row.Cells["Weight"].Activation = Activation.Disabled;
                e.Row.Cells["URL"].Activation = Activation.Disabled;
                e.Row.ToolTipText = $"Deleted on {e.Row.GDateTime("DateDeleted").NiceDate()}";
            }
            else if (e.Row.GInt("Uses") > 0)
            {
                // Once a URL has been used (Uses above 0) it can be selected but not edited; only
                // unused, undeleted URLs stay editable.
                e.Row.Cells["URL"].Activation = Activation.ActivateOnly;
            }
            else
            {
                e.Row.Cells["URL"].Activation = Activation.AllowEdit;
            }
        }
        
        private void ReviewGrid_AfterRowActivate(object sender, System.EventArgs e)
        {
            // Delete is enabled only for rows not yet marked Deleted.
            this.DeleteButton.SharedProps.Enabled = !this.ReviewGrid.ActiveRow.GBool("Deleted");
        }

        private void ReviewGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            try
            {
                using (var b = new CommonBp(this.TheUser.ConnectionString))
                {
                    // Each committed cell is saved alone, keyed by the row ID and the grid column
                    // key, such as "Description" or "Weight".
                    b.UpdateReviewRequestUrlField(e.Cell.Row.GId(), e.Cell.Column.Key, e.Cell.Value);
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx(ex, "UpdateReviewRequestUrlField");
            }
        }
        #endregion

        #region Toolbar Managers
        private void TbmReview_ToolClick(object sender, ToolClickEventArgs e)
        {
            this.ShowWaitCursor();
            // The wait cursor is restored after the switch, covering both tools.
            switch (e.Tool.Key)
            {
                case "add":
                    var url = Methods.GetValue("New Review URL", "Enter a URL that will direct your patients to a review site for your clinic:", "", 500);
                    // An empty entry adds nothing; after an insert the grid reloads so the new row
                    // appears with its database ID.
                    if (url.Length > 0)
                    {
                        using (var b = new CommonBp(this.TheUser.ConnectionString))
                        {
                            b.InsertReviewRequestUrl(this.TheUser.Location.FacilityID, url);
                        }
                        this.LoadReviewUrls();
                    }
                    break;

                
                case "delete":
                    if (Methods.GetYesNo("Are you certain you want to delete this record?", "Delete Review Url", false))
                    {
                        using (var b = new CommonBp(this.TheUser.ConnectionString))
                        {
                            // Deletion uses the location's DbName and the active row's ID; the
                            // grid reloads only when the result reports success.
                            var result = b.DeleteReviewRequestUrl(this.TheUser.Location.DbName, this.ReviewGrid.ActiveRow.GId());
                            if (result.Value)
                            {
                                this.LoadReviewUrls();
                            }
                            else if (result.Reason.Length > 0)
                            {
                                // A failed delete with an empty Reason shows no message.
                                Methods.DisplayMsg(result.Reason, "Delete Review Url Failed", false);
                            }
                        }
                    }
                    break;
            }
            this.ShowDefaultCursor();
        }
        #endregion
        
        private void WebViewButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            // The WebView2 check is delegated to the user's main presenter, with the wait cursor
            // shown while it runs.
            this.TheUser.MainPresenter.CheckWebView2();
            this.ShowDefaultCursor();
        }
    }
}
