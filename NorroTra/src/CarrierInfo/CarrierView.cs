/*
 * Shows one carrier's details in a toolbar plus a strip of six tabs that all share a single page.
 * Each tab's child view is built the first time the tab is selected, kept in a field, and swapped
 * into that page by LoadControl. Initialize must be called after construction: it sets CarrierID,
 * which every child view and lookup depends on, and picks the starting tab. Until Initialize
 * finishes, the Initialized flag makes the tab events do nothing. The ledger view is not built
 * here when first needed; OnLoadLedgerView is raised instead, and LoadLedgerView is the public
 * method that builds it.
 */
using Infragistics;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Modules.Insurance;
using NorroTra.Modules.Ledger;
using NorroTra.Modules.Search;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace NorroTra.Modules.CarrierInfo
{
    public partial class CarrierView : UserControl
    {
        /// <summary>
        /// Cached child views, each null until its tab is first loaded. LoadControl only removes
        /// them from the page without disposing them, so Dispose releases each one that was
        /// created.
        /// </summary>
        private CarrierInfoView InfoView;
        private ILedgerView LedgerView;
        private CarrierIdView IdNumView;
        private UltraGrid BillSetGrid;
        private CarrierEobSettingsView CarrierEobSettingsView;
        private InsCoverageView CarrierCoverageView;

        public CarrierView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Opens the view for e.CarrierID. A SelectTab of zero skips tab selection and shows the
        /// information view directly.
        /// </summary>
        public void Initialize(LoadCarrierFormEventArgs e)
        {
            CarrierID = e.CarrierID;
            TbmMain.FormatToolbarManager(0);
            TbmMain.Tools["close"].SharedProps.AppearancesSmall.Appearance.Image = Properties.Resources.sign_out_alt;
            TbmMain.Tools["list"].SharedProps.AppearancesSmall.Appearance.Image = Properties.Resources.users_class;
            TbmMain.Tools["util"].SharedProps.AppearancesSmall.Appearance.Image = Properties.Resources.cog;
            TbmMain.Tools["add"].SharedProps.AppearancesSmall.Appearance.Image = Properties.Resources.plus;
            TbmMain.Tools["delete"].SharedProps.AppearancesSmall.Appearance.Image = Properties.Resources.trash_alt;
            TbmMain.Tools["group"].SharedProps.AppearancesSmall.Appearance.Image = Properties.Resources.users_class;
            TbmMain.Tools["apply"].SharedProps.AppearancesSmall.Appearance.Image = Methods.GetAppImage(Images.Img.ApplyToOthers);
            // Hidden at start because ApplyIdNumsToOthers uses IdNumView. LoadTab shows the button
            // only on the IdNo tab, which is when IdNumView has been created.
            TbmMain.Tools["apply"].SharedProps.Visible = false;
            if (e.SelectTab != 0)
            {
                // Setting SelectedTab raises the tab-change events, but Initialized is still false
                // so they return early. That is why the tab is loaded explicitly below.
                TabMain.SelectedTab = TabMain.Tabs[(int)e.SelectTab];
                // Only record IDs are checked here. If any is positive, the ledger is opened at
                // that record instead of the plain tab content.
                if (e.CheckID > 0 || e.ChargeID > 0 || e.ClaimID > 0 || e.RefundID > 0)
                {
                    GoToRecord(e);
                }
                else
                {
                    LoadTab(e.SelectTab);
                }
            }
            else
            {
                LoadInfo();
            }

            // Set last so that only user tab changes made from now on go through
            // TabMain_SelectedTabChanged.
            Initialized = true;
        }

        /// <summary>
        /// Raised when the ledger is requested before LedgerView exists, carrying the navigation
        /// arguments. Nothing is shown unless a handler reacts.
        /// </summary>
        public event EventHandler<LoadCarrierFormEventArgs> OnLoadLedgerView;

        #region private properties

        private IUserInfo TheUser => Constants.TheUser;
        private bool Initialized { get; set; }

        /// <summary>
        /// Looked up from the user's location on every access, so it reflects the current carrier
        /// data.
        /// </summary>
        private string Company
        {
            get { return TheUser.Location.GetCarrierName(CarrierID); }
        }

        private int CarrierTypeID
        {
            get { return TheUser.Location.GetCarrier(CarrierID).CarrierTypeID; }
        }

        #endregion private properties

        #region Public Properties

        /// <summary>
        /// Set only by Initialize; zero until then.
        /// </summary>
        public int CarrierID { get; private set; }

        #endregion Public Properties

        #region Private methods

        /// <summary>
        /// The shared page holds at most one control. The early return avoids clearing and
        /// re-adding the view already shown. Clear removes the previous view without disposing it,
        /// so the cached field stays usable.
        /// </summary>
        private void LoadControl(Control ctrl)
        {
            if (TabControlPage.Controls.Count > 0)
            {
                if (TabControlPage.Controls[0] == ctrl)
                {
                    return; //if control is on already don't bother replacing, just exit sub
                }

                TabControlPage.Controls.Clear();//remove whatever control is there already
            }

            TabControlPage.Controls.Add(ctrl);
            ctrl.Dock = DockStyle.Fill;
        }

        private void LoadInfo()
        {
            if (InfoView == null)
            {
                InfoView = new CarrierInfoView();
                InfoView.Initialize(CarrierID);
            }

            LoadControl(InfoView);
        }

        /// <summary>
        /// If the ledger view does not exist yet, creation is left to the event handler. Otherwise
        /// the existing view is shown and its presenter is given the new options.
        /// </summary>
        private void LoadLedger(LoadCarrierFormEventArgs e)
        {
            if (LedgerView == null)
            {
                OnLoadLedgerView?.Invoke(this, e);
            }
            else
            {
                LoadControl((Control)LedgerView);
                (LedgerView.Presenter as LedgerPresenter).LoadOptions(e);
            }
        }

        private void LoadCarrierCoverage()
        {
            if (CarrierCoverageView == null)
            {
                CarrierCoverageView = new InsCoverageView();
                CarrierCoverageView.Initialize(CarrierID);
                // Subscribed once, when the view is created. Dispose removes this handler before
                // disposing the view.
                CarrierCoverageView.OnCarrierCptCodeUpdated += CarrierCoverageView_OnCarrierCptCodeUpdated;
            }

            LoadControl(CarrierCoverageView);
        }

        /// <summary>
        /// CPT code changes on the coverage tab are pushed to the EOB settings view, but only if
        /// that tab has already been created.
        /// </summary>
        private void CarrierCoverageView_OnCarrierCptCodeUpdated(object sender, EventArgs e)
        {
            CarrierEobSettingsView?.LoadCptCodes();
        }

        private void LoadBillingSettings()
        {
            if (BillSetGrid == null)
            {
                BillSetGrid = new UltraGrid();
                // The layout handler is attached before DataSource is assigned, so it runs when
                // the grid first binds. CellChange is attached after binding.
                BillSetGrid.InitializeLayout += new InitializeLayoutEventHandler(BillSetGrid_InitializeLayout);
                BillSetGrid.DataSource = BillSetDataSource;
                BillSetGrid.CellChange += new CellEventHandler(BillSetGrid_CellChange);
                LoadBillSet();
            }

            LoadControl(BillSetGrid);
        }

        /// <summary>
        /// Saves one setting for this carrier, with the ID sent as a string. Errors are shown to
        /// the user and not rethrown, so the grid edit that triggered the save still goes ahead.
        /// </summary>
        private void UpdateCarrierEdiSetting(int EdiSettingID, bool Value)
        {
            try
            {
                using (CarrierBp bp = new CarrierBp(TheUser.ConnectionString))
                {
                    bp.UpdateCarrierEdiSetting(CarrierID, EdiSettingID.ToString(), Value);
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx(ex, "CarrierView.UpdateCarrierEdiSetting");
            }
        }

        /// <summary>
        /// Rebuilds the grid rows from scratch: all EDI settings, with this carrier's saved values
        /// laid over their defaults.
        /// </summary>
        private void LoadBillSet()
        {
            try
            {
                // Cleared first so that a reload does not duplicate rows.
                BillSetDataSource.Rows.Clear();
                using (CarrierBp bp = new CarrierBp(TheUser.ConnectionString))
                {
                    List<EdiSetting> settings = bp.GetEdiSettings();
                    foreach (CarrierEdiSetting cSetting in bp.GetCarrierEdiSettings(CarrierID))
                    {
                        // For example, if setting 5 defaults to false and the carrier has
                        // EDISettingID 5 saved as true, the row for setting 5 shows true. Carrier
                        // values with no matching setting ID are ignored.
                        var setting = settings.Where(x => x.ID == cSetting.EDISettingID);
                        if (setting.Any()) setting.First().DefaultValue = cSetting.Value;
                    }
                    // Rows are added in Description order; the ID column is kept so a cell edit
                    // can be saved against the right setting.
                    foreach (var edi in settings.OrderBy(x => x.Description))
                    {
                        BillSetDataSource.Rows.Add(new object[] { edi.ID, edi.Description, edi.DefaultValue });
                    }
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx(ex, "CarrierView.LoadBillSet");
            }
        }

        /// <summary>
        /// Copies the ID number setup to every other carrier of the same type.
        /// </summary>
        private void ApplyIdNumsToOthers()
        {
            try
            {
                using (CarrierBp cBp = new CarrierBp(TheUser.ConnectionString))
                {
                    List<int> ids = cBp.GetCarriersByType(CarrierTypeID);
                    // The current carrier is excluded. If no other carriers are left, nothing is
                    // applied and no message appears.
                    if (ids.Contains(CarrierID)) ids.Remove(CarrierID);
                    if (ids.Count > 0 && IdNumView.ApplyToOthers(ids))
                    {
                        Methods.DisplayMsg("ID Number Setup applied successfully.", "Carriers", false);
                    }
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx(ex, "CarrierView.ApplyIdNumsToOthers");
            }
        }

        /// <summary>
        /// Deletion goes through three stages. Existing checks or claims block it outright. If
        /// patient insurance records use the carrier, a replacement carrier must be chosen.
        /// Otherwise the user confirms and the carrier is deleted directly.
        /// </summary>
        private void DeleteCarrier()
        {
            try
            {
                CheckCarrierResult r;
                string msg = "";

                using (CarrierBp cBp = new CarrierBp(TheUser.ConnectionString))
                {
                    r = cBp.CheckCarrier(CarrierID);
                }

                // Builds the blocking reason. For example, Checks=1 and Claims=2 gives "1 check
                // and 2 claims", and plural makes it "are"; Checks=1 alone gives "is 1 check".
                if (r.Checks > 0) msg = string.Format("{0} check{1}", r.Checks, r.Checks == 1 ? "" : "s");
                if (r.Claims > 0) msg += (msg.Length > 0 ? " and " : "") + string.Format("{0} claim{1}", r.Claims, r.Claims == 1 ? "" : "s");
                bool plural = r.Claims > 1 || r.Checks > 1;

                if (msg.Length > 0)
                {
                    Methods.DisplayMsg(string.Format("The carrier '{0}' may be deactivated but not deleted because there {1} {2} associated with it.", Company, plural ? "are" : "is", msg), "Delete Carrier", false);
                    return;
                }
                msg = "";

                using (InsuranceBp iBp = new InsuranceBp(TheUser.ConnectionString))
                {
                    int result = iBp.GetPatientInsCarrierCount(CarrierID);
                    if (result > 0) msg = string.Format("There {0} {1} patient insurance record{2} with the Carrier of '{3}'.", result > 1 ? "are" : "is", result, result == 1 ? "" : "s", Company);
                }

                if (msg.Length > 0)
                {
                    msg += "\r\nAnother carrier will have to be selected to replace the one you are deleting.  Are you sure this is what you want to do?";
                    if (!Methods.GetYesNo(msg, "Delete Carrier", false))
                    {
                        return;
                    }
                    // Replacement and deletion happen in CarrierSearchView_OnSelect while the
                    // dialog is open. This method returns after the dialog closes, whether or not
                    // a carrier was chosen.
                    using (var view = new ControlForm())
                    {
                        using (var search = new CarrierSearchView())
                        {
                            Methods.InitializeForm(view, search, "Select Carrier");
                            search.Initialize(false, true, "", false);
                            search.OnSelect += CarrierSearchView_OnSelect;
                            view.ShowDialog();
                        }
                        return;
                    }
                }
                else
                {
                    if (!Methods.GetYesNo(string.Format("Are you certain you want to delete the carrier '{0}'?", Company), "Delete Carrier", false))
                    {
                        return;
                    }

                    TheUser.Location.DeleteCarrier(CarrierID);
                    // Tells other parts of the program that this carrier was deleted, before the
                    // hosting form closes.
                    TheUser.HasMessage(MessageType.CarrierDelete, CarrierID);
                    this.ParentForm.Close();
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx(ex, "CarrierView.DeleteCarrier");
            }
        }

        /// <summary>
        /// Handles the carrier picked in the replacement dialog. Patient insurance records are
        /// moved from this carrier to the selected one (e.Value) before this carrier is deleted, so
        /// no record is left pointing at it.
        /// </summary>
        private void CarrierSearchView_OnSelect(object sender, IntEventArgs e)
        {
            try
            {
                using (InsuranceBp iBp = new InsuranceBp(TheUser.ConnectionString))
                {
                    iBp.UpdatePatientInsCarrierIDAll(CarrierID, e.Value);
                }

                TheUser.Location.DeleteCarrier(CarrierID);
                this.ParentForm.Close();
            }
            catch (Exception ex)
            {
                Methods.DisplayEx(ex, "CarrierView.ReplaceAndDeleteCarrier");
            }
        }

        /// <summary>
        /// Keys match the toolbar tool keys set up in the designer. "util" is the popup menu itself
        /// and falls through to default.
        /// </summary>
        private void HandleToolClick(string key)
        {
            switch (key)
            {
                case "close":
                    this.ParentForm.Close();
                    break;
                // "list" and "add" open the same carrier search, differing only in the flag
                // passed.
                case "list":
                    TheUser.MainPresenter.LoadCarrierSearch(false);
                    break;
                case "add":
                    TheUser.MainPresenter.LoadCarrierSearch(true);
                    break;
                case "delete":
                    DeleteCarrier();
                    break;
                case "group":
                    TheUser.MainPresenter.LoadCarrierGroups();
                    break;
                case "apply":
                    ApplyIdNumsToOthers();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Shows the tab's content, creating and initializing its child view on first use.
        /// </summary>
        private void LoadTab(CarrierTab key)
        {
            TbmMain.Tools["apply"].SharedProps.Visible = key == CarrierTab.IdNo;
            switch (key)
            {
                case CarrierTab.Info:
                    LoadInfo();
                    break;
                case CarrierTab.Ledger:
                    LoadLedger(new LoadCarrierFormEventArgs());
                    break;
                case CarrierTab.IdNo:
                    if (IdNumView == null)
                    {
                        IdNumView = new CarrierIdView();
                        IdNumView.Initialize(CarrierID);
                    }
                    LoadControl(IdNumView);
                    break;
                case CarrierTab.Billing:
                    LoadBillingSettings();
                    break;
                case CarrierTab.SorEob:
                    if (CarrierEobSettingsView == null)
                    {
                        CarrierEobSettingsView = new CarrierEobSettingsView();
                        CarrierEobSettingsView.Initialize(CarrierID);
                    }

                    LoadControl(CarrierEobSettingsView);
                    break;
                case CarrierTab.Coverage:
                    LoadCarrierCoverage();
                    break;
                default:
                    break;
            }
        }

        #endregion Private methods

        #region Public Methods

        /// <summary>
        /// Builds the ledger view on first call and places it on the page. The presenter is created
        /// only for a new view, and its options come from e. For an existing view, e is ignored
        /// here.
        /// </summary>
        public void LoadLedgerView(LoadCarrierFormEventArgs e)
        {
            bool newView = false;
            if (LedgerView == null)
            {
                LedgerView = new LedgerView();
                newView = true;
            }
            LoadControl((Control)LedgerView);
            if (newView)
            {
                LedgerPresenter presenter = new LedgerPresenter(LedgerView);
                presenter.Initialize(false, new LedgerOptions(0, CarrierID, e.ChargeDateRange, e.ChargeID, e.CheckDateRange, e.CheckID, null, 0, e.RefundDateRange, e.RefundID, e.ClaimID, e.IsVoid));
            }
        }

        /// <summary>
        /// Reloads the ledger's checks only if the view exists, its checks are already loaded, and
        /// the given check is among them.
        /// </summary>
        public void LoadChecks(int CheckID)
        {
            if (LedgerView == null) return;
            if (LedgerView.ChecksLoaded)
            {
                if (LedgerView.CheckIdExists(CheckID))
                    (LedgerView.Presenter as LedgerPresenter).LoadChecks(true);
            }
        }

        public void RefreshLedger()
        {
            LedgerView?.RefreshLedger();
        }

        /// <summary>
        /// Returns without doing anything when there is nothing to navigate to: all four IDs zero
        /// and both check and charge date ranges null. This method does not change the selected
        /// tab.
        /// </summary>
        public void GoToRecord(LoadCarrierFormEventArgs e)
        {
            if (e.CheckID == 0 && e.ChargeID == 0 && e.ClaimID == 0 && e.RefundID == 0 && e.CheckDateRange == null && e.ChargeDateRange == null) return;
            if (LedgerView == null)
            {
                LoadLedger(e);
            }
            else
            {
                // LoadLedger also calls LoadControl, which then returns early because the ledger
                // view is already on the page.
                LoadControl((Control)LedgerView);
                LoadLedger(e);
            }
        }

        #endregion Public Methods

        #region Control Events

        /// <summary>
        /// The wait cursor set here is cleared in SelectedTabChanged once the new tab has loaded.
        /// </summary>
        private void TabMain_SelectedTabChanging(object sender, SelectedTabChangingEventArgs e)
        {
            if (!Initialized) return;
            this.ShowWaitCursor();
        }

        private void TabMain_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
        {
            if (!Initialized) return;
            // Tab keys are the strings "0" to "5" set in the designer. Each is parsed as an int
            // and cast to CarrierTab.
            LoadTab((CarrierTab)Convert.ToInt32(e.Tab.Key));
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// The wait cursor covers the whole action, including any dialogs it opens.
        /// </summary>
        private void TbmMain_ToolClick(object sender, ToolClickEventArgs e)
        {
            this.ShowWaitCursor();
            HandleToolClick(e.Tool.Key);
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Runs when the grid binds to BillSetDataSource. The ID column is hidden, and Description
        /// is made read-only, with disabled colors that keep it readable. Only Value can be edited.
        /// </summary>
        private void BillSetGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.HideGridCol("ID");
            var band = e.Layout.Bands[0];
            band.Columns["Description"].CellActivation = Activation.Disabled;
            band.Columns["Description"].CellAppearance.BackColorDisabled = Color.LightGoldenrodYellow;
            band.Columns["Description"].CellAppearance.ForeColorDisabled = Color.Black;
            BillSetGrid.SizeGrid(Infragistics.Win.DefaultableBoolean.False, false, false, AutoFitStyle.None);
            band.Columns["Value"].CellActivation = Activation.AllowEdit;
        }

        private void BillSetGrid_CellChange(object sender, CellEventArgs e)
        {
            if (e.Cell.Column.Key != "Value") return;
            // Text is read rather than Value because the edit is not yet committed to the cell's
            // value during CellChange. The row's GId() value is passed as the setting ID, and each
            // toggle is saved at once.
            UpdateCarrierEdiSetting(e.Cell.Row.GId(), Convert.ToBoolean(e.Cell.Text));
            // Commits the edited row to BillSetDataSource so the grid keeps the new value.
            e.Cell.Row.Update();
        }

        #endregion Control Events
    }
}
