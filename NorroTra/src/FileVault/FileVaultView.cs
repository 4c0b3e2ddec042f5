/*
 * Builds the FileVault module's tabbed screen. Initialize adds one tab for each category the
 * current user may read. Selecting a tab creates the matching child view on first use and docks it
 * into the single shared controls page, replacing whatever was shown there. Office uses
 * FileVaultFileView, while Employee, Vendor and all other categories use FileVaultEntityView;
 * these are cached in fields or in OtherViews so each is built once and reused. Status messages
 * from the child views are forwarded through OnDisplayStatus, and Dispose frees the cached views
 * itself, because only the one currently docked is a child control.
 */
using Infragistics.Win.UltraWinTabControl;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Modules.Setup;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace NorroTra.Modules.FileVault
{
    /// <summary>
    /// Main view for the FileVault module. Shows an Office tab, an Employee tab, a Vendor tab and a tab for each other category,
    /// each only if the user has Read permission for it.
    /// </summary>
    public partial class FileVaultView : UserControl
    {
        /// <summary>
        /// Null until the Office tab is first selected, then kept and reused on later selections.
        /// </summary>
        private FileVaultFileView OfficeView;
        private FileVaultEntityView EmployeeView; 
        private FileVaultEntityView VendorView;
        /// <summary>
        /// Cached views for categories other than Office, Employee and Vendor, found again by their
        /// CategoryDesc; the list is created when the first such tab is opened.
        /// </summary>
        private List<FileVaultEntityView> OtherViews;

        public FileVaultView()
        {
            InitializeComponent();
            Ultra.FormatToolbarManager(TbmMain);
            TbmMain.Tools["close"].SharedProps.AppearancesSmall.Appearance.Image = Methods.GetAppImage("close");
            TbmMain.Tools["settings"].SharedProps.AppearancesSmall.Appearance.Image = Methods.GetAppImage("cog");
            // The settings button is shown only to users who are SysUser or FileVaultPrimary, the
            // same users HasPermission grants every existing category.
            TbmMain.Tools["settings"].SharedProps.Visible = TheUser.SysUser || TheUser.FileVaultPrimary;
        }

        /// <summary>
        /// Adds a tab for each category the user has Read permission for: Office, Employee, Vendor,
        /// and every other category except Insurance and Patient.
        /// </summary>
        public void Initialize()
        {
            // Office tab
            if (HasPermission("Office"))
                TabMain.Tabs.Add("Office", "Office");

            // Employee tab
            if (HasPermission("Employee"))
                TabMain.Tabs.Add("Employee", "Employee");

            // Vendor tab:
            if (HasPermission("Vendor"))
                TabMain.Tabs.Add("Vendor", "Vendor");

            // The three fixed categories are skipped here because they were already handled above,
            // and Insurance and Patient never get a tab at all.
            foreach (var parent in TheUser.Location.GetSfParentCategories())
            {
                switch (parent.Description)
                {
                    case "Office":
                    case "Employee":
                    case "Vendor":
                    case "Insurance":
                    case "Patient":
                        continue;

                    default:
                        if (HasPermission(parent.Description))
                            TabMain.Tabs.Add(parent.Description, parent.Description);
                        break;
                }
            }
        }

        /// <summary>
        /// Raised with the child view that reported the status as the sender.
        /// </summary>
        public event EventHandler<TextEventArgs> OnDisplayStatus;

        private IUserInfo TheUser { get { return Constants.TheUser; } }

        /// <summary>
        /// Starts FileVault settings
        /// </summary>
        private void LoadSettings()
        {
            // ShowDialog blocks until the settings dialog closes, and then both the form and the
            // settings view are disposed.
            using (var ReportForm = new ControlForm())
            {
                using (var SettingsView = new FileVaultSetupView())
                {
                    Methods.InitializeForm(ReportForm, SettingsView, "FileVault Settings");
                    SettingsView.Initialize();
                    ReportForm.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Checks if the user has Read permission for that description
        /// </summary>
        /// <param name="description"></param>
        /// <returns></returns>
        private bool HasPermission(string description)
        {
            // A category missing from the location's parent categories is refused even for
            // privileged users; for example, HasPermission("Vendor") is false if no parent
            // category is described as "Vendor".
            if (!TheUser.Location.GetSfParentCategories().Where(x => x.Description == description).Any())
                return false; // doesn't exist in table - don't add tab
            if (TheUser.SysUser || TheUser.FileVaultPrimary)
                return true;
            // Other users need a user-category row with their DesktopUserID and the category ID
            // looked up from the description.
            return TheUser.Location.GetSfUserCategories().Where(x => x.UserID == TheUser.DesktopUserID && x.CategoryID == GetCategoryID(description)).Any();
        }

        private int GetCategoryID(string description)
        {
            return TheUser.Location.GetSfCategoryID(description);
        }

        /// <summary>
        /// The description is the tab key, which matches the category description because
        /// Initialize adds each tab with the same key and text.
        /// </summary>
        private void LoadTab(string description)
        {
            switch (description)
            {
                case "Office":
                    if (OfficeView == null)
                    {
                        OfficeView = new FileVaultFileView();
                        OfficeView.OnDisplayStatus += View_OnDisplayStatus;
                        OfficeView.Initialize(description);
                    }
                    LoadView(OfficeView);
                    break;

                case "Employee":
                    if (EmployeeView == null)
                    {
                        EmployeeView = new FileVaultEntityView();
                        EmployeeView.OnDisplayStatus += View_OnDisplayStatus;
                        EmployeeView.Initialize(description);
                    }
                    LoadView(EmployeeView);
                    break;

                case "Vendor":
                    if (VendorView == null)
                    {
                        VendorView = new FileVaultEntityView();
                        VendorView.OnDisplayStatus += View_OnDisplayStatus;
                        VendorView.Initialize(description);
                    }
                    LoadView(VendorView);
                    break;

                default:
                    // A view already built for this category is shown again instead of being
                    // recreated.
                    if (OtherViews != null)
                        foreach (var view in OtherViews)
                            if (view.CategoryDesc == description)
                            {
                                LoadView(view);
                                return;
                            }
                    if (OtherViews == null)
                        OtherViews = new List<FileVaultEntityView>();
                    // The status handler is attached before Initialize so that messages raised
                    // during initialization are forwarded too.
                    var myView = new FileVaultEntityView();
                    OtherViews.Add(myView);
                    myView.OnDisplayStatus += View_OnDisplayStatus;
                    myView.Initialize(description);
                    LoadView(myView);
                    break;
            }
        }

        private void View_OnDisplayStatus(object sender, TextEventArgs e)
        {
            OnDisplayStatus?.Invoke(sender, e);
        }

        /// <summary>
        /// Loads the view into the shared controls page
        /// </summary>
        /// <param name="view"></param>
        private void LoadView(Control view)
        {
            // Clear only removes the previous view from the page and does not dispose it, so the
            // cached instance can be docked again later.
            TabControlsPage.Controls.Clear();
            TabControlsPage.Controls.Add(view);
            view.Dock = DockStyle.Fill;
        }

        #region Event handlers

        private void TbmMain_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            this.ShowWaitCursor();
            switch (e.Tool.Key)
            {
                case "close":
                    // Returns without restoring the default cursor because the hosting form is
                    // closing.
                    this.ParentForm.Close();
                    return;

                case "settings":
                    LoadSettings();
                    break;
            }
            this.ShowDefaultCursor();

        }

        /// <summary>
        /// Load new tab
        /// </summary>
        private void TabMain_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
        {
            this.ShowWaitCursor();
            // Views are built on demand here, so the wait cursor covers the cost of creating a
            // view the first time its tab is selected.
            LoadTab(e.Tab.Key);
            this.ShowDefaultCursor();

        }

        protected override void Dispose(bool disposing)
        {
            // The child views are disposed only on an explicit Dispose, and only when the designer
            // container exists.
            if (disposing && components != null)
            {
                components.Dispose();

                // Exceptions from the child views are logged rather than rethrown, so base.Dispose
                // still runs.
                try
                {
                    if (OfficeView != null && !OfficeView.IsDisposed)
                    {
                        OfficeView.Dispose();
                    }
                    if (EmployeeView != null && !EmployeeView.IsDisposed)
                    {
                        EmployeeView.Dispose();
                    }
                    if (VendorView != null && !VendorView.IsDisposed)
                    {
                        VendorView.Dispose();
                    }
                    if (OtherViews != null)
                    {
                        foreach (FileVaultEntityView myView in OtherViews)
                        {
                            if (myView != null && !myView.IsDisposed)
                            {
                                myView.Dispose();
                            }
                        }
                        // Clearing and nulling the list means a repeated Dispose call skips this
                        // loop.
                        OtherViews.Clear();
                        OtherViews = null;
                    }
                }
                catch (Exception ex)
                {
                    Methods.WriteEx(ex, "FileVaultView.Dispose");
                }
            }

            base.Dispose(disposing);
        }

        #endregion
    }
}
