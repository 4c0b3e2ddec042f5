/*
 * Loads one location's statement settings into this control's editors and writes them back on
 * save. Every setting control carries its setting code in its Tag, so Initialize reads each value
 * with GetStmtSetting or CheckStmtSetting keyed by that tag, and SaveSettings writes the same keys
 * back as text, or as "1" or "0" for check boxes. Message font values live in FontSettings, are
 * changed through a font dialog and are stored only on save. The three hidden address editors are
 * changed through a separate alignment view. Initialize must run before saving or choosing a font,
 * because it is what sets FontSettings.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.SupportDialogs.FormattedTextEditor;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinEditors;

using CydeVo;

using ZendeTor;

namespace NorroTra.Modules.Reports
{
    public partial class StatementSettingsView : UserControl
    {
        //Tracking Variables
        private IUserInfo TheUser { get { return Constants.TheUser; } }
        /// <summary>
        /// Reads the location through Constants.TheUser on every access, so it always follows the
        /// current user.
        /// </summary>
        private ILocationData MyLoc { get { return TheUser.Location; } }

        /// <summary>
        /// Stays null until Initialize runs; SaveSettings and SelectFontButton_Click use it without
        /// a null check.
        /// </summary>
        FontResult FontSettings { get; set; }

        #region "Form Functions"
        #region "Constructor Manager"

        /// <summary>
        /// Builds the layout and adds the toolbar buttons; stored values are loaded later, by
        /// Initialize.
        /// </summary>
        public StatementSettingsView()
        {
            InitializeComponent();

            Ultra.FormatToolbarManager(TbmMain);
            // The keys "save" and "exit" must match the cases in HandleToolClick, or clicking the
            // button does nothing.
            Ultra.AddToolbarButton(TbmMain, "save", "&Save", Methods.GetAppImage("save"));
            Ultra.AddToolbarButton(TbmMain, "exit", "&Cancel", Methods.GetAppImage("cancel"));
        } //end method

        #endregion "Constructor Manager"

        #region "User Function"
        /// <summary>
        /// Loads every setting into its control. For the dependent check boxes, Enabled is set from
        /// the parent box right after the parent is loaded. Assigning Checked raises CheckedChanged
        /// only when the state actually changes, so without these explicit lines a parent that
        /// stays unchecked would never update its children.
        /// </summary>
        public void Initialize()
        {
            try
            {
                // Reads with an empty default first, so a missing or non-numeric value leaves the
                // editor at its designer value instead of failing on assignment.
                var setting = GetStmtSetting(GetTag(PatMailToXEditor), "");
                if (setting.Length > 0 && setting.IsNumeric())
                {
                    PatMailToXEditor.Value = GetStmtSetting(GetTag(PatMailToXEditor));
                }
                setting = GetStmtSetting(GetTag(FacAddrXEditor), "");
                if (setting.Length > 0 && setting.IsNumeric())
                {
                    FacAddrXEditor.Value = GetStmtSetting(GetTag(FacAddrXEditor));
                }
                setting = GetStmtSetting(GetTag(AddrSpaceEditor), "");
                if (setting.Length > 0 && setting.IsNumeric())
                {
                    // A stored negative spacing is made positive, for example "-15" becomes 15,
                    // which keeps it within the editor's MinValue of 0.
                    AddrSpaceEditor.Value = Convert.ToInt32(GetStmtSetting(GetTag(AddrSpaceEditor))) < 0 ? Convert.ToInt32(GetStmtSetting(GetTag(AddrSpaceEditor))) * -1 : Convert.ToInt32(GetStmtSetting(GetTag(AddrSpaceEditor)));
                }
                PayableToEditor.Text = GetStmtSetting(GetTag(PayableToEditor));

                FontSettings = MyLoc.GetStatementSettingMsgFont();
                // Empty name and size fall back to Times New Roman at size 10 before the range
                // check below.
                if (FontSettings.Name == "") FontSettings.Name = "Times New Roman";
                if (FontSettings.Size == "") FontSettings.Size = "10";
                // Non-numeric text is tested first so the short-circuit stops Convert.ToDecimal from
                // throwing. A size outside 6 to 24 falls back to 10 and is written back at once,
                // so the stored value is corrected even if the user cancels.
                if (!FontSettings.Size.IsNumeric() || Convert.ToDecimal(FontSettings.Size) < 6 || Convert.ToDecimal(FontSettings.Size) > 24) { FontSettings.Size = "10"; UpdateStmtSetting(FontSettings.Size, "MsgFontSize"); }
                // Colors are stored as the ARGB integer in text form, so the black default is
                // Color.Black.ToArgb(), which is -16777216.
                if (FontSettings.Color == "") FontSettings.Color = Convert.ToString(Color.Black.ToArgb());

                chkGuar.Checked = CheckStmtSetting(GetTag(chkGuar));

                chkChargeDetail.Checked = CheckStmtSetting(GetTag(chkChargeDetail));
                chkDateRangeDetail.Enabled = chkChargeDetail.Checked;
                chkPIWCDetail.Enabled = chkChargeDetail.Checked;
                chkDateRangeDetail.Checked = CheckStmtSetting(GetTag(chkDateRangeDetail));
                chkPIWCDetail.Checked = CheckStmtSetting(GetTag(chkPIWCDetail));

                chkShowCred.Checked = CheckStmtSetting(GetTag(chkShowCred));
                chkRemoveAging.Checked = CheckStmtSetting(GetTag(chkRemoveAging));
                chkPmtDue.Checked = CheckStmtSetting(GetTag(chkPmtDue));

                chkTotBal.Checked = CheckStmtSetting(GetTag(chkTotBal));
                chkHideIDNumForMC.Checked = CheckStmtSetting(GetTag(chkHideIDNumForMC));
                chkCredBal.Checked = CheckStmtSetting(GetTag(chkCredBal));
                // This is the only box read with a default of "1", so it starts checked when the
                // location has no stored value.
                chkExPendIns.Checked = CheckStmtSetting(GetTag(chkExPendIns), defaultTrue: true);
                ExPpmEditor.Checked = CheckStmtSetting(GetTag(ExPpmEditor));

                // chkCC's Enabled state follows chkStub only through StubEditor_CheckedChanged,
                // which runs only if this assignment changes the checked state.
                chkStub.Checked = CheckStmtSetting(GetTag(chkStub));

                // Enabled is set before the card boxes are loaded, so each card box shows its
                // stored value whether or not it can be edited.
                chkCC.Checked = CheckStmtSetting(GetTag(chkCC));
                chkMC.Enabled = chkCC.Checked;
                chkAmex.Enabled = chkCC.Checked;
                chkDiscover.Enabled = chkCC.Checked;
                chkMC.Checked = CheckStmtSetting(GetTag(chkMC));
                chkAmex.Checked = CheckStmtSetting(GetTag(chkAmex));
                chkDiscover.Checked = CheckStmtSetting(GetTag(chkDiscover));

                chkHideAcctSummDetail.Checked = CheckStmtSetting(GetTag(chkHideAcctSummDetail));

                FutureApptEditor.Checked = CheckStmtSetting(GetTag(FutureApptEditor));
                // NumericUpDown throws if it is given a value outside its Minimum and Maximum;
                // that exception goes to the catch below.
                setting = GetStmtSetting(GetTag(FutureApptsValueEditor), "");
                if (setting.Length > 0 && setting.IsNumeric())
                {
                    FutureApptsValueEditor.Value = int.Parse(GetStmtSetting(GetTag(FutureApptsValueEditor)));
                }
            }
            catch (Exception ex)
            {
                // Any failure stops loading the remaining settings and shows the message. Controls
                // that were not reached keep their designer values.
                Methods.DisplayEx("StatementSettingsView.Initialize", ex.Message);
            }
        }

        /// <summary>
        /// An untagged control gives an empty code rather than throwing.
        /// </summary>
        string GetTag(Control control)
        {
            if (control.Tag == null) return "";
            return control.Tag.ToString();
        }
        string GetStmtSetting(string code, string defaultValue = "")
        {
            return TheUser.Location.GetStatementSetting(code, defaultValue);
        }
        /// <summary>
        /// Only the exact text "1" counts as true; a value such as "true" or "Y" reads as false.
        /// </summary>
        bool CheckStmtSetting(string code, bool defaultTrue = false)
        {
            return GetStmtSetting(code, defaultTrue ? "1" : "0") == "1";
        }
        /// <summary>
        /// The arguments are value then code, the reverse of the location method's order.
        /// </summary>
        void UpdateStmtSetting(string value, string code)
        {
            TheUser.Location.UpdateStatementSetting(code, value);
        }

        /// <summary>
        /// Cancel closes the form without writing anything. Save closes it only when every write
        /// succeeds, otherwise the form stays open. Unknown keys are ignored.
        /// </summary>
        void HandleToolClick(string key)
        {
            switch (key)
            {
                case "exit":
                    ParentForm.Close();
                    break;
                case "save":
                    if (SaveSettings()) ParentForm.Close();
                    break;
                default:
                    break;
            } //end switch
        }

        #endregion "User Function"

        #region "Helper Functions"
        /// <summary>
        /// Shows the Infragistics font dialog, finds its inner controls by name and fills them from
        /// r. It limits the size list to 6 to 24 and hides the background color controls, since
        /// only the foreground color is stored. It returns a new FontResult with Changed true only
        /// on OK. On cancel, Changed is false and the other fields keep whatever a new FontResult
        /// holds. On any exception it returns null.
        /// </summary>
        private FontResult FontSizeAndColorDialog(FontResult r)
        {
            // setup return variable
            var stn = new FontResult();
            stn.Changed = false;

            using (var fontDialog = new Infragistics.Win.SupportDialogs.FormattedTextEditor.FontDialog())
            {
                // The dialog opens with the main window's font; r's values are then written into
                // the dialog's own controls below.
                fontDialog.Font = TheUser.MainPresenter.MyMain.Font;

                try
                {
                    // set the incoming items
                    if (r.Name.Length > 0)
                    {
                        // Find returns an array. If no control has that name, indexing element 0
                        // throws, the catch logs the error and the method returns null.
                        var txtName = fontDialog.Controls.Find("ufneName", true);
                        txtName[0].Text = r.Name;
                    }
                    else
                    {
                        var txtName = fontDialog.Controls.Find("ufneName", true);
                        txtName[0].Text = "Times New Roman";
                    }
                    var grpFontControls = fontDialog.Controls.Find("ugbEdit", true);
                    grpFontControls[0].Text = "Select font options";
                    var cpForeColor = fontDialog.Controls.Find("cpForeColor", true);
                    ((UltraColorPicker)cpForeColor[0]).Color = Color.FromArgb(Convert.ToInt32(r.Color));
                    var cbSize = fontDialog.Controls.Find("cbSize", true);
                    ((UltraComboEditor)cbSize[0]).DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
                    // Walking backwards keeps RemoveAt from shifting items not yet checked. For
                    // example, with sizes 4, 6 and 8, index 2 (8) and index 1 (6) stay, and index
                    // 0 (4) is removed.
                    for (var i = ((UltraComboEditor)cbSize[0]).Items.Count - 1; i >= 0; i--)
                    {
                        if (Convert.ToDecimal(((UltraComboEditor)cbSize[0]).Items[i].DataValue.ToString()) < 6 || Convert.ToDecimal(((UltraComboEditor)cbSize[0]).Items[i].DataValue.ToString()) > 24)
                        {
                            ((UltraComboEditor)cbSize[0]).Items.RemoveAt(i);
                        }
                    }
                    // The size is set after the list is pruned. The DropDown style lets the dialog
                    // show a stored size even if it is not in the list.
                    cbSize[0].Text = r.Size;
                    var chkBold = fontDialog.Controls.Find("chkBold", true);
                    ((UltraCheckEditor)chkBold[0]).Checked = r.Bold;
                    var chkItal = fontDialog.Controls.Find("chkItalic", true);
                    ((UltraCheckEditor)chkItal[0]).Checked = r.Italic;
                    var chkUnder = fontDialog.Controls.Find("chkUnderline", true);
                    ((UltraCheckEditor)chkUnder[0]).Checked = r.Underline;
                    var cpBackColor = fontDialog.Controls.Find("cpBackColor", true);
                    cpBackColor[0].Visible = false;
                    var lblBackColor = fontDialog.Controls.Find("lblBackColor", true);
                    lblBackColor[0].Visible = false;
                    var btnBackColor = fontDialog.Controls.Find("btnResetFontBackColor", true);
                    btnBackColor[0].Visible = false;
                    // Show the dialog
                    if (fontDialog.ShowDialog() == DialogResult.OK)
                    {
                        // A field whose control comes back empty is not copied, so it keeps the
                        // new FontResult's default rather than r's value.
                        stn.Changed = true;
                        // set the return values
                        var txtName = fontDialog.Controls.Find("ufneName", true);
                        if (txtName[0].Text.Length > 0)
                            stn.Name = txtName[0].Text;
                        var cbSize2 = fontDialog.Controls.Find("cbSize", true);
                        if (cbSize2[0].Text.Length > 0)
                            stn.Size = cbSize2[0].Text;
                        var cpForeColor2 = fontDialog.Controls.Find("cpForeColor", true);
                        if (cpForeColor2[0].Text.Length > 0)
                            stn.Color = Convert.ToString(((UltraColorPicker)cpForeColor2[0]).Color.ToArgb());
                        var chkBold2 = fontDialog.Controls.Find("chkBold", true);
                        stn.Bold = ((UltraCheckEditor)chkBold2[0]).Checked;
                        var chkItal2 = fontDialog.Controls.Find("chkItalic", true);
                        stn.Italic = ((UltraCheckEditor)chkItal2[0]).Checked;
                        var chkUnder2 = fontDialog.Controls.Find("chkUnderline", true);
                        stn.Underline = ((UltraCheckEditor)chkUnder2[0]).Checked;
                    }
                    // Returning inside the using block still disposes the dialog.
                    return stn;
                }
                catch (Exception ex)
                {
                    Methods.LogError("StatementSettingsView.FontDialog", ex);
                }
                return null;
            }
        }
        #endregion "Helper Functions"

        #region "Function Functions"
        /// <summary>
        /// Writes every setting back under its tag code. Returns true only if all writes finish; on
        /// an exception it shows the message and returns false, so HandleToolClick leaves the form
        /// open.
        /// </summary>
        private bool SaveSettings()
        {
            try
            {
                UpdateStmtSetting(PayableToEditor.Text, GetTag(PayableToEditor));

                // The font values have no control, so their setting codes are written as literals.
                // These must match the codes that GetStatementSettingMsgFont and Initialize use.
                UpdateStmtSetting(FontSettings.Name, "MsgFontName");
                UpdateStmtSetting(FontSettings.Size, "MsgFontSize");
                UpdateStmtSetting(FontSettings.Color, "MsgFontColor");
                UpdateStmtSetting(FontSettings.Bold ? "1" : "0", "MsgFontBold");
                UpdateStmtSetting(FontSettings.Italic ? "1" : "0", "MsgFontItalic");
                UpdateStmtSetting(FontSettings.Underline ? "1" : "0", "MsgFontUnderline");

                UpdateStmtSetting(chkGuar.Checked ? "1" : "0", GetTag(chkGuar));

                UpdateStmtSetting(chkChargeDetail.Checked ? "1" : "0", GetTag(chkChargeDetail));
                UpdateStmtSetting(chkDateRangeDetail.Checked ? "1" : "0", GetTag(chkDateRangeDetail));
                UpdateStmtSetting(chkPIWCDetail.Checked ? "1" : "0", GetTag(chkPIWCDetail));

                UpdateStmtSetting(chkShowCred.Checked ? "1" : "0", GetTag(chkShowCred));
                UpdateStmtSetting(chkRemoveAging.Checked ? "1" : "0", GetTag(chkRemoveAging));
                UpdateStmtSetting(chkPmtDue.Checked ? "1" : "0", GetTag(chkPmtDue));

                UpdateStmtSetting(chkTotBal.Checked ? "1" : "0", GetTag(chkTotBal));
                UpdateStmtSetting(chkCredBal.Checked ? "1" : "0", GetTag(chkCredBal));
                UpdateStmtSetting(chkExPendIns.Checked ? "1" : "0", GetTag(chkExPendIns));
                UpdateStmtSetting(ExPpmEditor.Checked ? "1" : "0", GetTag(ExPpmEditor));

                UpdateStmtSetting(chkStub.Checked ? "1" : "0", GetTag(chkStub));

                UpdateStmtSetting(chkCC.Checked ? "1" : "0", GetTag(chkCC));
                UpdateStmtSetting(chkMC.Checked ? "1" : "0", GetTag(chkMC));
                UpdateStmtSetting(chkAmex.Checked ? "1" : "0", GetTag(chkAmex));
                UpdateStmtSetting(chkDiscover.Checked ? "1" : "0", GetTag(chkDiscover));

                UpdateStmtSetting(chkHideAcctSummDetail.Checked ? "1" : "0", GetTag(chkHideAcctSummDetail));
                UpdateStmtSetting(chkHideIDNumForMC.Checked ? "1" : "0", GetTag(chkHideIDNumForMC));
                // Numeric values are saved with Value.ToString(). Initialize reads them back only
                // when the text is non-empty and numeric.
                UpdateStmtSetting(FacAddrXEditor.Value.ToString(), GetTag(FacAddrXEditor));
                UpdateStmtSetting(AddrSpaceEditor.Value.ToString(), GetTag(AddrSpaceEditor));
                UpdateStmtSetting(PatMailToXEditor.Value.ToString(), GetTag(PatMailToXEditor));
                UpdateStmtSetting(FutureApptsValueEditor.Value.ToString(), GetTag(FutureApptsValueEditor));
                UpdateStmtSetting(FutureApptEditor.Checked ? "1" : "0", GetTag(FutureApptEditor));

                return true;
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("StatementSettingsView.SaveSettings", ex.Message);
            }
            return false;
        }
        #endregion "Function Functions"
        #endregion "Form Functions"

        #region "Control Events"

        /// <summary>
        /// Only chkCC depends on the stub box; the card boxes depend on chkCC, not on the stub box
        /// directly.
        /// </summary>
        private void StubEditor_CheckedChanged(object sender, EventArgs e)
        {
            chkCC.Enabled = chkStub.Checked;
        }

        private void CCEditor_CheckedChanged(object sender, EventArgs e)
        {
            // The chained assignment gives all three card boxes the checked state of chkCC.
            chkMC.Enabled = chkAmex.Enabled = chkDiscover.Enabled = chkCC.Checked;
        }

        private void ChargeDetailEditor_CheckedChanged(object sender, EventArgs e)
        {
            chkDateRangeDetail.Enabled = chkPIWCDetail.Enabled = chkChargeDetail.Checked;
        }

        /// <summary>
        /// The wait cursor covers the save; the form may already be closed when the default cursor
        /// is restored.
        /// </summary>
        private void TbmMain_ToolClick(object sender, ToolClickEventArgs e)
        {
            this.ShowWaitCursor();
            HandleToolClick(e.Tool.Key);
            this.ShowDefaultCursor();
        }

        private void SelectFontButton_Click(object sender, EventArgs e)
        {
            // Copies the values field by field into the existing FontSettings object. Nothing is
            // stored until SaveSettings runs.
            var r = FontSizeAndColorDialog(FontSettings);
            if (r != null && r.Changed)
            {
                FontSettings.Name = r.Name;
                FontSettings.Size = r.Size;
                FontSettings.Color = r.Color;
                FontSettings.Bold = r.Bold;
                FontSettings.Italic = r.Italic;
                FontSettings.Underline = r.Underline;
            }
        }

        /// <summary>
        /// Passes the hidden editors' current offsets to the alignment view and copies its results
        /// back only on OK; cancelling leaves them unchanged. The values reach storage only when
        /// the settings are saved.
        /// </summary>
        private void AddrAlignButton_Click(object sender, EventArgs e)
        {
            using (var addrForm = new ControlForm())
            using (var addrView = new StatementAddressView())
            {
                Methods.InitializeForm(addrForm, addrView, "Statement Address Alignment");
                addrView.Text = "Statement Addresses Alignment";
                addrView.Initialize((int)FacAddrXEditor.Value, (int)AddrSpaceEditor.Value, (int)PatMailToXEditor.Value);
                if (addrForm.ShowDialog() == DialogResult.OK)
                {
                    FacAddrXEditor.Value = addrView.FacAddrX;
                    AddrSpaceEditor.Value = addrView.AddrSpace;
                    PatMailToXEditor.Value = addrView.PatMailToX;
                }
            }
        }
        #endregion "Control Events"
    } //end class
} //end namespace
