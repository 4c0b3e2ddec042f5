/*
 * Shows the system setup screen: a searchable three-level menu grid on the left, a toolbar on top,
 * and a panel that displays one setup view at a time. Initialize hides menu rows by user
 * permission and location settings through HideRow, which also flags the row's Hidden cell so that
 * search filtering and header expansion restore visibility without undoing those decisions.
 * Clicking a keyed row runs LoadControl, which reuses a view from the Views cache or builds one
 * with GetControl, shows it with DisplayControl and marks that row as open. Events raised by
 * individual views, such as email alert changes or case group edits, come back here and are passed
 * to other cached views or to the host. Toolbar clicks close the form, call OpenEdge, or run the
 * Fortis setup and enable flow.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CydeVo;
using ZendeTor;
using NorroTra.Modules.CareCalc;
using NorroTra.Modules.Charges;
using NorroTra.Modules.Common;
using NorroTra.Modules.Diagnosis;
using NorroTra.Modules.Inventory;
using NorroTra.Modules.Pos;
using NorroTra.Modules.Scheduler;
using NorroTra.Modules.TreatmentPlan;
using NorroTra.Properties;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;

namespace NorroTra.Modules.Setup
{
    public class SystemSetupView : UserControl
    {
        public SystemSetupView()
        {
            // Must run first: it creates TbmMain, MenuGrid, MenuSearchEditor and the panels and
            // fills the menu rows, all of which the lines below and Initialize read.
            InitializeComponent();

            Ultra.FormatToolbarManager(TbmMain, 0);

            // The close and open_edge keys must match tools created in InitializeComponent;
            // HandleToolClick dispatches on the same key strings.
            TbmMain.Tools["close"].SharedProps.AppearancesSmall.Appearance.Image = Resources.sign_out_alt;
            TbmMain.Tools["open_edge"].SharedProps.AppearancesSmall.Appearance.Image = Resources.cogs;

            // fortis is defined in the designer, but fortis_active is added at runtime, so it
            // exists only after this constructor and is hidden until InitializeFortis decides.
            FortisButton = (ButtonTool)TbmMain.Tools["fortis"];
            FortisButton.SharedProps.AppearancesSmall.Appearance.Image = Resources.f;
            FortisButton.SharedProps.Visible = false;

            FortisActiveButton = TbmMain.AddButtonTool("fortis_active", "Activate Fortis", Resources.check_green);
            FortisActiveButton.SharedProps.Visible = false;

            MenuSearchEditor.ShowSearchButton();

            // Starts empty: views enter it only when LoadControl builds one or a caller passes one
            // to AddControl, and every later lookup by Key scans this list.
            Views = new List<ISetupView>();
        }

        #region EventHandlers

        /// <summary>
        /// Raised with the inventory view as sender when that view asks for a charges report; this
        /// control only passes it on.
        /// </summary>
        public event EventHandler<IdEventArgs> OnShowChargesReport;
        /// <summary>
        /// Passes on requests from entity or doctor setup views, whose handlers are attached in
        /// GetControl.
        /// </summary>
        public event EventHandler<EditIdNumbersEventArgs> OnEditIdNumbers;

        #endregion

        #region Internal Properties

        /// <summary>
        /// Read through Constants on every access rather than captured, so the user and location
        /// are whatever Constants holds at the time of each call.
        /// </summary>
        private IUserInfo TheUser => Constants.TheUser;
        private ILocationData MyLoc => TheUser.Location;
        /// <summary>
        /// When true, several General and Billing items, the Care Plan section and the History/Exam
        /// and Treatment headers are hidden by Initialize.
        /// </summary>
        private bool Shiitake => MyLoc.Shiitake;

        /// <summary>
        /// Both buttons start hidden; InitializeFortis sets their captions, images and visibility,
        /// and HandleToolClick routes their clicks to FortisOp and FortisActiveOp.
        /// </summary>
        private readonly ButtonTool FortisButton;
        private readonly ButtonTool FortisActiveButton;
        /// <summary>
        /// Cache and ownership list for setup views: LoadControl looks views up here by Key, the
        /// event handlers below reach other open views through it, and Dispose disposes every
        /// entry. Lookups take the first match, so one view per key is expected.
        /// </summary>
        private List<ISetupView> Views { get; set; }
        /// <summary>
        /// Null until the first email menu request; ShowEmailPopupMenu then builds it once and
        /// reuses it for every later showing.
        /// </summary>
        private PopupMenu EmailPopupMenu;

        #endregion

        #region Public Methods

        /// <summary>
        /// Accepts a view built elsewhere: it is cached and shown at once, but not initialized here
        /// and no menu row is restyled. If its Key matches a menu key, later clicks on that row
        /// reuse it instead of building a new one.
        /// </summary>
        public void AddControl(ISetupView ctrl, bool dock)
        {
            Views.Add(ctrl);
            DisplayControl(ctrl, dock);
        }

        /// <summary>
        /// Run once per screen: descriptions are rewritten with location terms, and a second run
        /// would test the rewritten text. A non-empty load opens that module afterwards, matched by
        /// key or description.
        /// </summary>
        public void Initialize(bool ShowRoom, string load = "", int activeId = 0)
        {
            // When OpenEdge is already on for the location the button keeps its designer
            // visibility; otherwise only system users see it.
            if (!MyLoc.OpenEdgeOn)
            {
                TbmMain.Tools["open_edge"].SharedProps.Visible = TheUser.SysUser;
            }

            // Independent of the menu filtering below; it only sets toolbar buttons and, for
            // system users at a live location, may create a webhook.
            InitializeFortis();

            // Only top-level rows and their direct children are visited, so third-level items
            // under History/Exam, Treatment and System Setup are never hidden one by one here.
            foreach (UltraGridRow dRow in MenuGrid.Rows)
            {
                // Top-level rows with no key are section headers whose children are filtered here;
                // keyed top-level rows such as hs are checked directly.
                switch (dRow.GKey())
                {
                    case "": // header
                        // Each child of a keyless header is checked by key; a child whose key has
                        // no case, such as entity or facility under Billing, keeps its visibility.
                        foreach (UltraGridRow cRow in dRow.ChildBands[0].Rows)
                        {
                            switch (cRow.GString("key"))
                            {
                                case "alert":
                                case "billtype":
                                case "hcfa_settings":
                                case "mods":
                                case "ppm":
                                case "reasons":
                                    // Shiitake locations hide these items whatever the user's
                                    // permissions.
                                    if (Shiitake) HideRow(cRow);
                                    break;
                                case "doctor":
                                    // Example: a ProviderDesc of Therapist gives Therapists. The
                                    // rename happens before the EHR check, so a row hidden there
                                    // still carries the new text.
                                    if (MyLoc.ProviderDesc.Length > 0)
                                    {
                                        cRow.SetGridRowValue("Description", MyLoc.ProviderDesc + "s");
                                    }

                                    if (!TheUser.GetFeaturePermission(Constants.EHR))
                                    {
                                        HideRow(cRow);
                                    }
                                    break;
                                case "edi":
                                    // Shown to system users or holders of the EDI setup
                                    // permission, but never at Shiitake locations.
                                    if ((!TheUser.SysUser && !TheUser.GetFeaturePermission(Constants.EDISetup))
                                        || Shiitake)
                                    {
                                        HideRow(cRow);
                                    }
                                    break;
                                case "inv":
                                    if (!TheUser.GetFeaturePermission(Constants.ProductsandServices))
                                    {
                                        HideRow(cRow);
                                    }
                                    break;
                                // Same permission as inv, plus the location must not be Shiitake.
                                case "cash":
                                    if (!TheUser.GetFeaturePermission(Constants.ProductsandServices) || Shiitake)
                                    {
                                        HideRow(cRow);
                                    }
                                    break;
                                case "carrier_coverage_default":
                                    if (!TheUser.GetFeaturePermission(Constants.Billing) || Shiitake)
                                    {
                                        HideRow(cRow);
                                    }
                                    break;
                                // Decided by the caller's ShowRoom argument, not by any user or
                                // location data read here.
                                case "room":
                                    if (!ShowRoom)
                                    {
                                        HideRow(cRow);
                                    }
                                    break;
                                case "sched_set":
                                    if (!TheUser.GetFeaturePermission(Constants.SchedulerSettings))
                                    {
                                        HideRow(cRow);
                                    }
                                    break;
                                // These three items share the SystemSettings permission.
                                case "cew_settings":
                                case "pmtmethod":
                                case "sys":
                                    if (!TheUser.GetFeaturePermission(Constants.SystemSettings))
                                    {
                                        HideRow(cRow);
                                    }
                                    break;
                                case "um":
                                    // Staff, user-manager permission holders and system users all
                                    // see it; any one of the three is enough.
                                    if (TheUser.UserRole != UserRole.Staff 
                                        && !TheUser.GetFeaturePermission(Constants.UserManager)
                                        && !TheUser.SysUser)
                                    {
                                        HideRow(cRow);
                                    }
                                    break;
                                // Same role test as um; HideRow may then run twice for one row,
                                // which is harmless because it only ever sets values to true.
                                case "cons":
                                    if (TheUser.UserRole != UserRole.Staff && !TheUser.GetFeaturePermission(Constants.UserManager) && !TheUser.SysUser)
                                    {
                                        HideRow(cRow);
                                    }

                                    // Hidden when the location has no consultants, even if the
                                    // role check above passed.
                                    if (MyLoc.Consultants == 0)
                                    {
                                        HideRow(cRow);
                                    }
                                    break;
                                // Example: a PatientDesc of Client gives Client Status; with an
                                // empty PatientDesc the menu text Patient Status stays.
                                case "pstatus":
                                    if (MyLoc.PatientDesc.Length > 0)
                                    {
                                        cRow.SetGridRowValue("Description", MyLoc.PatientDesc + " Status");
                                    }
                                    break;
                                // Same rule as pstatus: Client would give Client Categories, and
                                // an empty PatientDesc keeps Patient Categories.
                                case "cat":
                                    if (MyLoc.PatientDesc.Length > 0)
                                    {
                                        cRow.SetGridRowValue("Description", MyLoc.PatientDesc + " Categories");
                                    }
                                    break;
                                case "online":
                                    // Visible to system or corporate users, or to roles above
                                    // Limited when the location has the online scheduling setting.
                                    if (!(TheUser.SysUser || TheUser.IsCorporate || (MyLoc.CheckFacilitySetting("OnlineSchedulingSettings") && TheUser.UserRole > UserRole.Limited)))
                                    {
                                        HideRow(cRow);
                                    }
                                    break;
                                case "form":
                                    // Visible when the location has patient forms and the user is
                                    // Staff, Manager or a system user, or when the user has the
                                    // PatientForms facility setting on its own.
                                    if (!((MyLoc.PatientForms && (TheUser.UserRole == UserRole.Staff || TheUser.UserRole == UserRole.Manager || TheUser.SysUser)) || TheUser.CheckUserFacilitySetting("PatientForms")))
                                    {
                                        HideRow(cRow);
                                    }
                                    break;
                                // Follows only the location's PatientForms flag; unlike form, no
                                // role or user setting is consulted.
                                case "chk":
                                    if (!MyLoc.PatientForms)
                                    {
                                        HideRow(cRow);
                                    }
                                    break;
                                // Needs the location's ReviewRequest flag together with any one of
                                // Staff, Manager, system, corporate or consultant status.
                                case "review":
                                    if (!(MyLoc.ReviewRequest && (TheUser.UserRole == UserRole.Staff || TheUser.UserRole == UserRole.Manager || TheUser.SysUser || TheUser.IsCorporate || TheUser.IsConsultant)))
                                    {
                                        HideRow(cRow);
                                    }
                                    break;
                            }

                            // These headers are matched by description, so renaming History/Exam
                            // or Treatment in the menu data would stop this hiding.
                            if (Shiitake)
                            {
                                if (cRow.GDescription() == "History/Exam" || cRow.GDescription() == "Treatment")
                                {
                                    HideRow(cRow);
                                }
                            }
                        }
                        break;
                    // Wellness Club is a keyed top-level row with no children, so it is hidden as
                    // a whole.
                    case "hs":
                        if (!MyLoc.WellnessContractOn)
                        {
                            HideRow(dRow);
                        }
                        break;
                }

                // Matched on description after the key switch. The Patient header is renamed only
                // after its permission check, so the check always sees the original text.
                switch (dRow.GDescription())
                {
                    // Hiding a section header hides its children on screen as well; their own
                    // Hidden flags keep whatever the key checks above set.
                    case "Billing":
                        if (!TheUser.GetFeaturePermission(Constants.Billing))
                        {
                            HideRow(dRow);
                        }

                        break;
                    // Same test as the Shiitake property, read directly from the location.
                    case "Care Plan":
                        if (MyLoc.Shiitake)
                        {
                            HideRow(dRow);
                        }
                        break;
                    case "Patient":
                        if (!TheUser.GetFeaturePermission(Constants.SystemSettings))
                        {
                            HideRow(dRow);
                        }
                        else if (MyLoc.PatientDesc.Length > 0)
                        {
                            dRow.SetGridRowValue("Description", MyLoc.PatientDesc);
                        }
                        break;
                    // Unlike Patient, the rename runs even after the row is hidden; a ProviderDesc
                    // of Therapist gives Therapist Setup.
                    case "Doctor Setup":
                        if (!TheUser.GetFeaturePermission(Constants.EHR))
                        {
                            HideRow(dRow);
                        }

                        if (MyLoc.ProviderDesc.Length > 0)
                        {
                            dRow.Cells["Description"].Value = MyLoc.ProviderDesc + " Setup";
                        }
                        break;
                }
            }

            // Runs after every rename above, so a load value given as a description must match the
            // renamed text, e.g. Client Status rather than Patient Status; keys are unaffected.
            if (load.Length > 0)
            {
                LoadModule(load, activeId);
            }
        }

        /// <summary>
        /// Each break leaves only its own loop, so later sections are still scanned after a match
        /// and a later row with the same key or description is clicked as well.
        /// </summary>
        public void LoadModule(string desc, int activeId = 0)
        {
            // Starts from a fully collapsed menu so that only the branch holding the match is
            // expanded below.
            MenuGrid.Rows.CollapseAll(true);

            foreach (UltraGridRow dRow in MenuGrid.Rows)
            {
                if (dRow.GString("key") == desc || dRow.GDescription() == desc)
                {
                    // The click handler is called directly rather than raised by the grid, and the
                    // Hidden flag is not checked, so a row hidden by Initialize can still be
                    // opened this way. For a keyless header the call toggles it, which expands it
                    // since everything was just collapsed.
                    MenuGrid_ClickCellButton(this, new CellEventArgs(dRow.Cells["Description"]));
                    break;
                }

                // Second-level rows are searched under each section; a match expands its section
                // first so the item is visible.
                foreach (UltraGridRow cRow in dRow.ChildBands[0].Rows)
                {
                    if (cRow.GString("key") == desc || cRow.GDescription() == desc)
                    {
                        dRow.Expanded = true;
                        MenuGrid_ClickCellButton(this, new CellEventArgs(cRow.Cells["Description"]));
                        break;
                    }

                    // Third-level items are searched under each second-level row, and both
                    // ancestors are expanded before the click.
                    foreach (UltraGridRow crRow in cRow.ChildBands[0].Rows)
                    {
                        if (crRow.GString("key") == desc || crRow.GDescription() == desc)
                        {
                            dRow.Expanded = true;
                            cRow.Expanded = true;
                            MenuGrid_ClickCellButton(this, new CellEventArgs(crRow.Cells["Description"]));
                            break;
                        }
                    }
                }
            }

            // Expects the panel's first control to be the reasons view that the loop above just
            // opened; if another control is there, the cast yields null and the id is ignored.
            if (desc == "reasons" && activeId > 0)
            {
                ReasonSetupView ctrl = ControlPanel.Controls[0] as ReasonSetupView;

                if (!(ctrl is null))
                {
                    ctrl.SetActiveID(activeId);
                }
            }
        }

        /// <summary>
        /// Forwards only to an already-created Documentation view; if the user has not opened it,
        /// nothing happens.
        /// </summary>
        public void NoteModuleUpdate()
        {
            foreach (ISetupView ds in Views)
            {
                // Precondition: the view cached under doc is the DocumentationSetupView that
                // GetControl creates for that key.
                if (ds.Key == "doc")
                {
                    ((DocumentationSetupView)ds).NoteModuleUpdate();
                    break;
                }
            }           
        }

        /// <summary>
        /// Forwards only to an already-created treatment plan view.
        /// </summary>
        public void PcpItemsChanged()
        {
            foreach (ISetupView setup in Views)
            {
                // Precondition: the view cached under tp_setup is the TpSetupView that GetControl
                // creates for that key.
                if (setup.Key == "tp_setup")
                {
                    ((TpSetupView)setup).PcpItemsChanged();
                    break;
                }
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Fortis buttons are only ever made visible for system users; for everyone else they stay
        /// hidden as set in the constructor.
        /// </summary>
        private void InitializeFortis()
        {
            if (TheUser.SysUser)
            {
                // The main button is shown for every system user, whatever the location's state.
                FortisButton.SharedProps.Visible = true;
                // Reset to hidden so repeated calls, as from FortisActiveOp and FortisOp, start
                // from a known state and only the branches below show it again.
                FortisActiveButton.SharedProps.Visible = false;

                if (MyLoc.FortisOn)
                {
                    // A live location without a stored postback config id gets its transaction
                    // webhook created each time this runs until one is stored.
                    if (MyLoc.GetFacilitySetting("FortisTransactionPostbackConfigId").Length == 0)
                    {
                        FortisHelpers.CreateTransactionWebhook(true);
                    }

                    // Live state: the main button launches the app and the second button offers to
                    // disable, with the cross image.
                    FortisButton.SharedProps.Caption = "Launch Fortis App";
                    FortisActiveButton.SharedProps.Caption = "Disable Fortis";
                    FortisActiveButton.SharedProps.AppearancesSmall.Appearance.Image = Resources.times_circle;
                    FortisActiveButton.SharedProps.Visible = true;
                }
                else
                {
                    // Without a product transaction id the main button runs setup and the
                    // enable/disable button stays hidden; with one, the location can be enabled.
                    if (!MyLoc.HasFortisProductTransactionId)
                    {
                        FortisButton.SharedProps.Caption = "Activate Fortis";
                    }
                    else
                    {
                        // Set up but not live: the second button offers to enable, restoring the
                        // check image that the live branch may have replaced.
                        FortisButton.SharedProps.Caption = "Launch Fortis App";
                        FortisActiveButton.SharedProps.Caption = "Enable Fortis";
                        FortisActiveButton.SharedProps.AppearancesSmall.Appearance.Image = Resources.check_green;
                        FortisActiveButton.SharedProps.Visible = true;
                    }
                }
            }
        }

        /// <summary>
        /// Writes the Hidden cell as well as hiding the row: FilterGrid and header expansion reset
        /// row.Hidden, and they consult this cell so a row hidden here for permission or location
        /// reasons stays hidden.
        /// </summary>
        private void HideRow(UltraGridRow dRow)
        {
            // Only this method writes the Hidden cell, and only with true, so a row hidden for
            // permission or location reasons stays flagged for the life of the screen.
            dRow.Cells["Hidden"].Value = true;
            dRow.Hidden = true;
        }

        /// <summary>
        /// Views acts as a cache keyed by ISetupView.Key, so each panel is built and initialized at
        /// most once per screen and keeps its state between visits.
        /// </summary>
        private void LoadControl(string key)
        {
            // Stays false when a cached view is reused; the view then keeps whatever Dock it was
            // given when first shown.
            bool dock = false;

            ISetupView ctrl = null;

            foreach (ISetupView view in Views)
            {
                // The first cached view with this key wins.
                if (view.Key == key)
                {
                    ctrl = view;
                    break;
                }
            }

            if (ctrl is null)
            {
                // GetControl returns null for keys it does not know; nothing is displayed then,
                // but the menu styles below are still updated.
                ctrl = GetControl(key, out dock);

                if (!(ctrl is null))
                {
                    // Initialize receives the key and the hosting form before the view is cached;
                    // if it throws, nothing is added and the next click builds the view again.
                    ctrl.Initialize(key, ParentForm);

                    Views.Add(ctrl);
                }
            }

            if (!(ctrl is null))
            {
                // Replaces whatever the panel showed; the previous view stays in Views.
                DisplayControl(ctrl, dock);
            }

            foreach (UltraGridRow dRow in MenuGrid.Rows)
            {
                // The current row's button becomes a plain Edit cell, which marks it as the open
                // panel and stops it from raising ClickCellButton again; every other row is turned
                // back into a button.
                dRow.Cells["Description"].Style = dRow.GString("key") == key ? ColumnStyle.Edit : ColumnStyle.Button;

                foreach (UltraGridRow cRow in dRow.ChildBands[0].Rows)
                {
                    cRow.Cells["Description"].Style = cRow.GString("key") == key ? ColumnStyle.Edit : ColumnStyle.Button;

                    foreach (UltraGridRow crRow in cRow.ChildBands[0].Rows)
                    {
                        crRow.Cells["Description"].Style = crRow.GString("key") == key ? ColumnStyle.Edit : ColumnStyle.Button;
                    }
                }
            }

            // This cast holds only because GetControl maps "diag" to DiagFavoritesView. The timer
            // is enabled on every visit, not just the first.
            if (key == "diag")
            {
                ((DiagFavoritesView)ctrl).EnableTimer(true);
            }
        }

        /// <summary>
        /// Clearing the panel removes the previous view without disposing it; the instance lives on
        /// in Views and is disposed in Dispose.
        /// </summary>
        private void DisplayControl(ISetupView ctrl, bool dock)
        {
            try
            {
                ControlPanel.Controls.Clear();
                // Every ISetupView shown here must also be a Control; a failed cast or add is
                // caught and reported through DisplayEx instead of propagating.
                ControlPanel.Controls.Add((Control)ctrl);

                // With dock false the view keeps its own size and position inside the panel.
                if (dock)
                {
                    ((Control)ctrl).Dock = DockStyle.Fill;
                }
            }
            catch (Exception e)
            {
                Methods.DisplayEx(e, "SystemSetupView.DisplayControl");
            }
        }

        /// <summary>
        /// Views fill the panel by default; only cew_settings is shown at its own size. Several
        /// cases wire events or load data here, so this runs once per key per screen.
        /// </summary>
        private ISetupView GetControl(string key, out bool dock)
        {
            dock = true;

            switch (key)
            {
                case "sys":
                    return new SystemSettingsView();
                case "um":
                    return new UserManagerView();
                case "cons":
                    return new ConsultantView();
                case "casegroup":
                    // Completing a case group edit returns to the case types panel and reloads its
                    // groups through CaseGroupSetup_OnComplete.
                    CaseGroupSetupView cgc = new CaseGroupSetupView();
                    cgc.OnComplete += CaseGroupSetup_OnComplete;
                    return cgc;
                case "casetype":
                    // casegroup has no row in the menu data, so this event is how its panel is
                    // reached.
                    CaseTypeSetupView cc = new CaseTypeSetupView();
                    cc.OnEditServiceTypes += CaseTypeSetup_OnEditServiceTypes;
                    return cc;
                case "chk":
                    return new CheckListSetupView();
                case "fincat":
                    return new FinCatSetupView();
                case "entity":
                    // Entity edits both forward ID-number requests to the host and refresh any
                    // cached Facilities view.
                    EntitySetupView cen = new EntitySetupView();
                    cen.OnEditIdNumbers += Setup_OnEditIdNumbers;
                    cen.OnReloadEntities += Setup_OnReloadEntities;
                    return cen;
                case "facility":
                    return new FacilitySetupView();
                case "doctor":
                    DoctorSetupView cd = new DoctorSetupView();
                    cd.OnEditIdNumbers += Setup_OnEditIdNumbers;
                    return cd;
                case "pmtmethod":
                    return new PmtMethodSetupView();
                case "pstatus":
                    return new PatientStatusSetupView();
                case "ref_source":
                    return new RefSourceSetupView();
                case "contacts":
                    return new ContactSetupView();
                case "cat":
                    return new MarketingCatSetupView();
                case "edi":
                    return new EdiSetupView();
                case "room":
                    return new RoomSetupView();
                case "carrier_coverage_default":
                    return new CarrierCoverageDefaultView();
                case "mods":
                    return new ModifierSetupView();
                case "reasons":
                    return new ReasonSetupView();
                case "billtype":
                    return new BillTypeSetupView();
                case "alert":
                    // Alert and online scheduling views share one pair of handlers;
                    // Alert_OnAddEmail picks the reload by the sender's type.
                    AlertSetupView als = new AlertSetupView();
                    als.OnAddEmail += Alert_OnAddEmail;
                    als.OnShowEmailMenu += Alert_OnShowEmailMenu;
                    return als;
                case "online":
                    OnlineSchedSetupView oss = new OnlineSchedSetupView();
                    oss.OnAddEmail += Alert_OnAddEmail;
                    oss.OnShowEmailMenu += Alert_OnShowEmailMenu;
                    return oss;
                case "hs":
                    return new ContractSetupView();
                case "cew_settings":
                    dock = false;
                    return new ChargeEntrySetupView();
                case "ppm":
                    // PPM uses its own handlers, which also refresh cached Alert views for PPM
                    // after an add attempt.
                    PpmSetupView ppms = new PpmSetupView();
                    ppms.OnAddEmail += Ppm_OnAddEmail;
                    ppms.OnShowEmailMenu += Ppm_OnShowEmailMenu;
                    return ppms;
                case "inv":
                    // Initialized and loaded at creation; because views are cached, this LoadData
                    // call runs once per screen.
                    InventoryView inv = new InventoryView();
                    inv.Initialize(false, TheUser.GetFeaturePermissionReadOnly(Resources.ProductsandServices));
                    inv.LoadData();
                    inv.OnShowChargesReport += InventoryPresenter_OnShowChargesReport;
                    return inv;
                case "cash":
                    StdCareCalcView cash = new StdCareCalcView();
                    cash.Initialize(0, 0);
                    return cash;
                case "my":
                    return new MySettingsView();
                case "oats":
                    return new OatRegionSetupView();
                case "body":
                    return new BodyRegionSetupView();
                case "rom":
                    return new RomSetupView();
                case "diag":
                    return new DiagFavoritesView();
                case "exer":
                    // The presenter loads the exercise data into the view; only the view is
                    // returned and cached here.
                    ExerciseProtocolSetupView ex = new ExerciseProtocolSetupView();
                    ExerciseSetupPresenter esp = new ExerciseSetupPresenter(ex);
                    esp.LoadData();
                    return ex;
                case "visit":
                    VisitSettingsView vs = new VisitSettingsView();
                    vs.Initialize(TheUser.MainPresenter.GetEhrDataAccess());
                    return vs;
                case "doc":
                    return new DocumentationSetupView();
                case "pwd":
                    // OnSave writes the new value to the same system parameter this view is seeded
                    // from; the cached view is not re-seeded afterwards.
                    PwdView pwdv = new PwdView();
                    pwdv.OnSave += SettingsPwd_OnSave;
                    pwdv.Initialize("Specify a password to control entry into this screen",
                        MyLoc.GetSysParm(Constants.EhrSettingsPassword), 1,
                        "Doctor Settings Password", true, false);
                    return pwdv;
                case "hcfa_settings":
                    return new HcfaSettingsView();
                case "form":
                    return new FormsSetupView();
                case "review":
                    return new ReviewSetupView();
                case "tp_setup":
                    return new TpSetupView();
                // The facility setting picks the setup view; OrthoSetupView2 is created without
                // the data access call the older view needs.
                case "ortho":
                    if (MyLoc.CheckFacilitySettingHot("UseOrthoV2"))
                    {
                        return new OrthoSetupView2();
                    }

                    OrthoSetupView orthosetup = new OrthoSetupView();
                    orthosetup.Initialize(TheUser.MainPresenter.GetEhrDataAccess(), false);
                    return orthosetup;
                case "palp":
                    PalpObsSetupView palpsetup = new PalpObsSetupView();
                    palpsetup.Initialize(TheUser.MainPresenter.GetEhrDataAccess());
                    return palpsetup;
                case "xray":
                    XraySetupView xraysetup = new XraySetupView();
                    xraysetup.Initialize(TheUser.MainPresenter.GetEhrDataAccess(), false);
                    return xraysetup;
                case "ct":
                    ObvetroSetupView ctsetup = new ObvetroSetupView();
                    ctsetup.Initialize(TheUser.MainPresenter.GetEhrDataAccess());
                    return ctsetup;
                case "mod":
                    ModalitySetupView modalitysetup = new ModalitySetupView();
                    modalitysetup.Initialize(TheUser.MainPresenter.GetEhrDataAccess());
                    return modalitysetup;
                case "log":
                    AuditLogView SetupAuditLog = new AuditLogView();
                    SetupAuditLog.Initialize(TheUser.MainPresenter.GetEhrDataAccess(), true, "", false, "");
                    return SetupAuditLog;
                case "sched_set":
                    // Initialized is set after Initialize(false) is called, from this side, before
                    // the view is shown.
                    SchedSettingsView ss = new SchedSettingsView();
                    ss.Initialize(false);
                    ss.Initialized = true;
                    return ss;
            }

            // Unknown keys end here with dock still true, and LoadControl then shows nothing new.
            return null;
        }

        /// <summary>
        /// Switches the panel to case groups; the case type view stays cached for the return trip.
        /// </summary>
        private void CaseTypeSetup_OnEditServiceTypes(object sender, EventArgs eventArgs)
        {
            LoadControl("casegroup");
        }

        private void CaseGroupSetup_OnComplete(object sender, EventArgs e)
        {
            // Refreshes the cached case type view before showing it again so new groups appear; if
            // none is cached, LoadControl below builds one.
            foreach (ISetupView cts in Views)
            {
                if (cts.Key == "casetype")
                {
                    ((CaseTypeSetupView)cts).ReloadCaseGroups();
                    break;
                }
            }

            LoadControl("casetype");
        }

        private void HandleToolClick(string key)
        {
            // Keys come from TbmMain: close, open_edge and fortis from InitializeComponent,
            // fortis_active from the constructor; any other key does nothing.
            switch (key)
            {
                case "close":
                    ParentForm.Close();
                    break;
                case "open_edge":
                    TheUser.MainPresenter.OpenEdge();
                    break;
                case "fortis":
                    FortisOp();
                    break;
                case "fortis_active":
                    FortisActiveOp();
                    break;
            }
        }

        /// <summary>
        /// An empty value restores every top and second level row and collapses sections. A row
        /// hidden by HideRow stays hidden on this reset, because the Hidden cell is consulted
        /// here.
        /// </summary>
        private void FilterGrid(string value)
        {
            if (value.Length is 0)
            {
                foreach (UltraGridRow dRow in MenuGrid.Rows)
                {
                    dRow.Hidden = dRow.GBool("Hidden");
                    // CollapseAll folds each section back so the reset menu shows top-level rows
                    // only.
                    dRow.CollapseAll();

                    foreach (UltraGridRow cRow in dRow.ChildBands[0].Rows)
                    {
                        cRow.Hidden = cRow.GBool("Hidden");
                    }
                }

                return;
            }

            // Only second-level descriptions are matched, and matching is case-insensitive.
            // Third-level rows under History/Exam, Treatment and System Setup are never filtered.
            foreach (UltraGridRow dRow in MenuGrid.Rows)
            {
                // For sections without children, such as Wellness Club, found stays false and the
                // description test below decides.
                bool found = false;

                // Example: typing pay matches Payment Methods, so Charge Entry Settings is hidden
                // and the Charge Entry section is shown and expanded below.
                foreach (UltraGridRow cRow in dRow.ChildBands[0].Rows)
                {
                    if (cRow.GDescription().ToLower().Contains(value.ToLower()))
                    {
                        found = true;

                        // A matching row is revealed only if HideRow never hid it; non-matching
                        // rows are hidden whatever their flag.
                        if (!cRow.GBool("Hidden"))
                        {
                            cRow.Hidden = false;
                        }
                    }
                    else
                    {
                        cRow.Hidden = true;
                    }
                }

                // With no matching child, the section stays visible only if its own description
                // matches, e.g. "bill" keeps Billing even if no item under it contains "bill".
                if (!found)
                {
                    dRow.CollapseAll();

                    if (!dRow.GBool("Hidden"))
                    {
                        dRow.Hidden = !dRow.GDescription().ToLower().Contains(value.ToLower());
                    }
                }
                else if (!dRow.GBool("Hidden"))
                {
                    dRow.Hidden = false;
                    // ExpandAll opens the section so the matching items are visible.
                    dRow.ExpandAll();
                }
            }
        }

        /// <summary>
        /// FortisMode "LIVE" turns Fortis on and an empty value turns it off; InitializeFortis then
        /// refreshes captions and buttons to match.
        /// </summary>
        private void FortisActiveOp()
        {
            if (!MyLoc.FortisOn)
            {
                // FortisMode becomes LIVE only after confirmation; declining changes nothing.
                if (Methods.GetYesNo("Are you certain you would like to enable Fortis now?", "Fortis Setup"))
                {
                    MyLoc.UpdateFacilitySetting("FortisMode", "LIVE");
                    // Refreshes the buttons at once, so the second button's caption switches
                    // between Enable and Disable without reopening the screen.
                    InitializeFortis();
                    Methods.DisplayMsg("Fortis has been enabled for this location.", "Fortis Setup");
                }
            }
            else
            {
                if (Methods.GetYesNo("Are you certain you want to disable Fortis for this location?", "Disable Fortis", true))
                {
                    MyLoc.UpdateFacilitySetting("FortisMode", "");
                    InitializeFortis();
                    Methods.DisplayMsg("Fortis has been disabled for this location.", "Fortis Disabled");
                }                
            }
        }

        /// <summary>
        /// Once a product transaction id exists the button opens the Fortis admin sign-on;
        /// otherwise it runs the setup prompts.
        /// </summary>
        private void FortisOp()
        {
            if (MyLoc.HasFortisProductTransactionId)
            {
                FortisHelpers.LoadFortisAdminSSO();
            }
            else
            {
                const string heading = "Fortis Setup";

                // Location id, user id and API key must each be exactly 24 characters; anything
                // else, including a cancelled prompt, ends setup before anything is saved.
                string locId = Methods.GetValue(heading, "Please enter the Fortis Location ID for this location", MyLoc.FortisLocationId, 24);

                if (locId.Length != 24)
                {
                    return;
                }

                // Unlike the location id, user id and API key start blank on each run, so
                // repeating setup needs them typed again.
                string userId = Methods.GetValue(heading, "Please enter the Fortis User ID for this location", "", 24);

                if (userId.Length != 24)
                {
                    return;
                }

                string apiKey = Methods.GetValue(heading, "Please enter the Fortis User API Key for this location", "", 24);

                if (apiKey.Length != 24)
                {
                    return;
                }

                // Hash key and transaction id are optional, so their length is not checked here.
                string hashKey = Methods.GetValue(heading, "Please enter the Fortis User Hash Key for this location.  Leave blank if not provided.",
                    "", 24);

                string transactionId = Methods.GetValue(heading, "Please enter the Fortis Product Transaction ID for this location.  Leave blank if not provided.", 
                    "", 24);

                // These settings are saved before the location is verified, so a failed check
                // below leaves them stored.
                MyLoc.UpdateFacilitySetting("FortisLocationId", locId);
                MyLoc.UpdateFacilitySetting("FortisUserId", userId);
                MyLoc.UpdateFacilitySetting("FortisApiKey", apiKey);

                // A typed hash key is stored as a facility setting; otherwise one is generated and
                // passed to UpdateUserHash with the user id, and no FortisHashKey setting is
                // written here.
                if (hashKey.Length > 0)
                {
                    MyLoc.UpdateFacilitySetting("FortisHashKey", hashKey);
                }
                else
                {
                    hashKey = FortisHelpers.GenerateHash();
                    FortisHelpers.UpdateUserHash(0, userId, hashKey);
                }

                // Reason carries two meanings: on failure it is the error text, or empty when the
                // location was simply not found; on success it may hold the queried product
                // transaction id.
                Success success = FortisHelpers.CheckLocationId();

                if (!success.Value)
                {
                    if (success.Reason.Length > 0)
                    {
                        Methods.DisplayMsg("There was a problem verifying the Fortis location " + locId + ": " + success.Reason, heading);
                    }
                    else
                    {
                        Methods.DisplayMsg("The Fortis location " + locId + " was not found.  Please contact Fortis install support.", heading);
                    }

                    return;
                }

                // When both values exist and differ, the user chooses; declining keeps the typed
                // id. When only the queried id exists it is used as is.
                if (!success.Reason.IsNullOrEmpty() && !transactionId.IsNullOrEmpty() && success.Reason != transactionId
                    && Methods.GetYesNo(
                        "The Fortis Product Transaction ID queried for this location differs from the value entered.  Would you like to use the queried value instead?\r\nValue entered: " + transactionId + "\r\nValue queried: " + success.Reason,
                        heading))
                {
                    transactionId = success.Reason;
                }
                else if (!success.Reason.IsNullOrEmpty() && transactionId.IsNullOrEmpty())
                {
                    transactionId = success.Reason;
                }

                // With no id from input or query, a stored id is kept; failing that, one more
                // 24-character entry is required or setup stops before the webhooks are created.
                if (!transactionId.IsNullOrEmpty())
                {
                    MyLoc.UpdateFacilitySetting("FortisProductTransactionId", transactionId);
                }
                else
                {
                    transactionId = MyLoc.FortisProductTransactionId;

                    if (transactionId.Length == 0)
                    {
                        transactionId = Methods.GetValue(heading, "Please enter the Fortis Product Transaction ID for this location", "", 24);

                        if (transactionId.Length != 24)
                        {
                            return;
                        }

                        MyLoc.UpdateFacilitySetting("FortisProductTransactionId", transactionId);
                    }
                }

                // Webhooks are created only after a product transaction id is stored, and
                // InitializeFortis runs before the enable prompt so the buttons reflect setup even
                // if the user declines.
                FortisHelpers.CreateTransactionWebhook();
                FortisHelpers.CreateContactWebhook();

                InitializeFortis();

                if (Methods.GetYesNo("Fortis has been set up for this location.  Would you like to enable Fortis now?",
                    heading))
                {
                    // Uses the same LIVE value as FortisActiveOp.
                    MyLoc.UpdateFacilitySetting("FortisMode", "LIVE");
                    InitializeFortis();

                    Methods.DisplayMsg("Fortis has been enabled for this location!  Proceed to the User Manager to enable individual users in Fortis.",
                        "Fortis Enabled");
                }
                else
                {
                    Methods.DisplayMsg("Proceed to the User Manager to enable individual users in Fortis.", heading);
                }
            }
        }

        /// <summary>
        /// Keyless rows are headers and only toggle expansion; expanding re-shows children that
        /// filtering hid, except those flagged by HideRow.
        /// </summary>
        private void MenuGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            if (e.Cell.Row.GString("key").Length == 0)
            {
                if (e.Cell.Row.Expanded)
                {
                    // Collapsing leaves the children's Hidden states untouched.
                    e.Cell.Row.Expanded = false;
                }
                else
                {
                    e.Cell.Row.Expanded = true;

                    foreach (UltraGridRow cRow in e.Cell.Row.ChildBands[0].Rows)
                    {
                        if (!cRow.GBool("Hidden"))
                        {
                            cRow.Hidden = false;
                        }
                    }
                }
            }
            else
            {
                // Keyed rows open their view; the default cursor is restored once LoadControl
                // returns.
                this.ShowWaitCursor();
                LoadControl(e.Cell.Row.GString("key"));
                this.ShowDefaultCursor();
            }
        }

        private void TbmMain_ToolClick(object sender, ToolClickEventArgs e)
        {
            this.ShowWaitCursor();
            HandleToolClick(e.Tool.Key);
            this.ShowDefaultCursor();
        }

        private void InventoryPresenter_OnShowChargesReport(object sender, IdEventArgs eventArgs)
        {
            // Raised only when the host has subscribed; the inventory view remains the sender.
            OnShowChargesReport?.Invoke(sender, eventArgs);
        }

        private void SettingsPwd_OnSave(object sender, TextEventArgs e)
        {
            // Stores the password entered in the pwd view under the EHR settings password
            // parameter.
            MyLoc.UpdateSysParm(Constants.EhrSettingsPassword, e.Value);
        }

        /// <summary>
        /// A single character is ignored to avoid filtering on one letter; an empty value resets
        /// the menu and two or more characters filter it.
        /// </summary>
        private void MenuSearchEditor_OnSearchTextChanged(object sender, TextEventArgs e)
        {
            if (e.Value.Length is 0 || e.Value.Length > 1)
            {
                FilterGrid(e.Value);
            }
        }

        private void MenuSearchEditor_OnClear(object sender, EventArgs eventArgs)
        {
            // Clearing the box resets the menu exactly as an empty search text does.
            FilterGrid("");
        }

        /// <summary>
        /// Loops until a valid address is entered, keeping the last text so the user can correct
        /// it. An empty entry or declining to retry returns false without saving. Only PPM and
        /// WebSched alerts are stored; other types return true without storing anything.
        /// </summary>
        private bool GetEmailForAlert(string title, AlertType alertType)
        {
            // Example: a title of PPM becomes Email for PPM Alerts.
            title = "Email for " + title + " Alerts";
            string email = "";

            while (true)
            {
                email = Methods.GetValue(title, "", email, 50);

                if (email.Length == 0)
                {
                    return false;
                }

                if (!Methods.EmailIsValid(email))
                {
                    if (Methods.GetYesNo("This does not appear to be a valid email address.  Would you like to try again?", title))
                    {
                        continue;
                    }

                    return false;
                }

                break;
            }

            if (alertType == AlertType.PPM)
            {
                MyLoc.InsertAutoPayEmailAlert(email);
            }
            else if (alertType == AlertType.WebSched)
            {
                MyLoc.InsertWebSchedEmailAlert(email);
            }

            return true;
        }

        /// <summary>
        /// Mirrors GetEmailForAlert: only PPM and WebSched addresses are removed, other types are
        /// ignored.
        /// </summary>
        private void DeleteEmailAlert(string email, AlertType alertType)
        {
            if (alertType == AlertType.PPM)
            {
                MyLoc.DeleteAutoPayEmailAlert(email);
            }
            else if (alertType == AlertType.WebSched)
            {
                MyLoc.DeleteWebSchedEmailAlert(email);
            }
        }

        /// <summary>
        /// The popup is built once and reused; the email, alert type and source control are stored
        /// on it for each showing and read back when Delete is clicked.
        /// </summary>
        private void ShowEmailPopupMenu(Control ctrl, string email, AlertType alertType)
        {
            if (EmailPopupMenu is null)
            {
                EmailPopupMenu = new PopupMenu();
                EmailPopupMenu.Initialize("Options", this.Font);
                EmailPopupMenu.AddButton("delete", "Delete Email Address", Resources.trash_alt);
                EmailPopupMenu.ToolClick += EmailPopupMenu_ToolClick;
            }

            // These values replace those from any earlier showing, so Delete acts on the most
            // recently clicked email.
            EmailPopupMenu.SetValue("Email", email);
            EmailPopupMenu.SetValue("AlertType", alertType);
            EmailPopupMenu.SetValue("Control", ctrl);

            EmailPopupMenu.ShowPopup("list", ctrl);
        }

        private void EmailPopupMenu_ToolClick(object sender, ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "delete":
                    string email = EmailPopupMenu.GetValue("Email").ToString();
                    AlertType at = (AlertType)EmailPopupMenu.GetValue("AlertType");

                    DeleteEmailAlert(email, at);

                    // After a delete, every open view listing that alert type is reloaded, not
                    // just the one that opened the menu.
                    switch (at)
                    {
                        case AlertType.PPM:
                            foreach (ISetupView ctrl in Views)
                            {
                                // Exact type comparison, so subclasses of these views are not
                                // reloaded, unlike the is test in Setup_OnReloadEntities.
                                if (ctrl.GetType() == typeof(AlertSetupView))
                                {
                                    ((AlertSetupView)ctrl).LoadData(AlertType.PPM);
                                }
                                else if (ctrl.GetType() == typeof(PpmSetupView))
                                {
                                    ((PpmSetupView)ctrl).LoadEmail();
                                }
                            }

                            break;
                        case AlertType.WebSched:
                            foreach (ISetupView ctrl in Views)
                            {
                                if (ctrl.GetType() == typeof(AlertSetupView))
                                {
                                    ((AlertSetupView)ctrl).LoadData(AlertType.WebSched);
                                }
                                else if (ctrl.GetType() == typeof(OnlineSchedSetupView))
                                {
                                    ((OnlineSchedSetupView)ctrl).LoadEmailAlerts();
                                }
                            }

                            break;
                    }

                    break;
            }
        }

        /// <summary>
        /// The sender is refreshed only when an address was saved, but open PPM views are reloaded
        /// for PPM alerts even after a cancel.
        /// </summary>
        private void Alert_OnAddEmail(object sender, AlertEventArgs e)
        {
            if (GetEmailForAlert(e.Value, e.AlertType))
            {
                // The sender's type decides the reload; a sender of any other type is not
                // refreshed.
                if (sender is AlertSetupView)
                {
                    ((AlertSetupView)sender).LoadData(e.AlertType);
                }
                else if (sender is OnlineSchedSetupView)
                {
                    ((OnlineSchedSetupView)sender).LoadEmailAlerts();
                }
            }

            if (e.AlertType == AlertType.PPM)
            {
                foreach (ISetupView ctrl in Views)
                {
                    if (ctrl.GetType() == typeof(PpmSetupView))
                    {
                        ((PpmSetupView)ctrl).LoadEmail();
                    }
                }
            }
        }

        /// <summary>
        /// Assumes the sender is a PpmSetupView, as only PPM views are wired to this handler; open
        /// Alert views are then reloaded for PPM.
        /// </summary>
        private void Ppm_OnAddEmail(object sender, AlertEventArgs e)
        {
            if (GetEmailForAlert(e.Value, e.AlertType))
            {
                ((PpmSetupView)sender).LoadEmail();
            }

            foreach (ISetupView ctrl in Views)
            {
                if (ctrl.GetType() == typeof(AlertSetupView))
                {
                    ((AlertSetupView)ctrl).LoadData(AlertType.PPM);
                }
            }
        }

        private void Alert_OnShowEmailMenu(object sender, AlertEventArgs e)
        {
            // The sender must be a Control, as the popup is shown against it.
            ShowEmailPopupMenu((Control)sender, e.Value, e.AlertType);
        }

        private void Ppm_OnShowEmailMenu(object sender, AlertEventArgs e)
        {
            ShowEmailPopupMenu((Control)sender, e.Value, e.AlertType);
        }

        private void Setup_OnEditIdNumbers(object sender, EditIdNumbersEventArgs eventArgs)
        {
            // Doctor and entity views share this handler; the original sender is passed to the
            // host.
            OnEditIdNumbers?.Invoke(sender, eventArgs);
        }

        /// <summary>
        /// Entity changes refresh the entity lists of any open Facilities view.
        /// </summary>
        private void Setup_OnReloadEntities(object sender, EventArgs e)
        {
            foreach (ISetupView ctrl in Views)
            {
                // The pattern match also covers subclasses of FacilitySetupView.
                if (ctrl is FacilitySetupView fsetup)
                {
                    fsetup.LoadEntities();
                }
            }
        }

        private void Setup_OnReloadFacilities(object sender, EventArgs e)
        {
            // Refreshes the facility lists of any cached Financial Classes view.
            foreach (ISetupView ctrl in Views)
            {
                if (ctrl is FinCatSetupView fsetup)
                {
                    fsetup.LoadFacilities();
                }
            }
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Owns the toolbar manager and menu data source, which Dispose releases through it.
        /// </summary>
        private IContainer components;
        private UltraPanel ToolPanel;
        private UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Left;
        private UltraToolbarsManager TbmMain;
        private UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Bottom;
        private UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Top;
        /// <summary>
        /// Holds the three-band menu rows that MenuGrid binds to; each band carries key,
        /// Description and Hidden columns.
        /// </summary>
        private UltraDataSource MenuGridDataSource;
        private Panel MenuPanel;
        private UltraGrid MenuGrid;
        /// <summary>
        /// Shows one setup view at a time; DisplayControl clears it before each add.
        /// </summary>
        private Panel ControlPanel;
        private SearchBox MenuSearchEditor;

        /// <summary>
        /// Views are removed from ControlPanel when another panel is shown, so the form does not
        /// dispose them; they are disposed here instead. This happens only when components is not
        /// null.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();

                // Covers every cached view, whether built by GetControl or passed to AddControl,
                // including the one still in ControlPanel.
                foreach (ISetupView view in Views)
                {
                    ((Control)view).Dispose();
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// A null key leaves out the key column, so the row reads as a header with an empty key.
        /// childBand must name the data band the children belong to.
        /// </summary>
        private static UltraDataRow MenuSection(object key, string description, string childBand, params UltraDataRow[] children)
        {
            // Values alternate column name and value: key hs with description Wellness Club gives
            // key, hs, Description, Wellness Club.
            object[] values = key is null
                ? new object[] { "Description", description }
                : new object[] { "key", key, "Description", description };

            // The second array pairs the child band name with its rows; with no children the
            // collection is empty, which is how keyed top-level rows such as Contacts and the
            // second-level items are built.
            return new UltraDataRow(values, new object[] { childBand, new UltraDataRowsCollection(children, null) });
        }

        /// <summary>
        /// Used only for third-level items, whose band has no child band, so no child rows are
        /// passed; neither helper sets Hidden.
        /// </summary>
        private static UltraDataRow MenuLeaf(string key, string description)
        {
            return new UltraDataRow(new object[] { "key", key, "Description", description });
        }

        /// <summary>
        /// Builds the toolbar with close, open_edge and fortis tools, the menu data and grid bands,
        /// and the three panels. The data band names Band 1 and Band 2 must match the childBand
        /// strings passed to MenuSection, and each grid band's Description column uses the Button
        /// style so clicks raise ClickCellButton, while key and Hidden columns are hidden. Search
        /// and grid events are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            UltraToolbar mainToolbar = new UltraToolbar("tbrMain");
            ButtonTool closeInstance = new ButtonTool("close");
            ButtonTool openEdgeInstance = new ButtonTool("open_edge");
            ButtonTool fortisInstance = new ButtonTool("fortis");
            ButtonTool closeTool = new ButtonTool("close");
            ButtonTool openEdgeTool = new ButtonTool("open_edge");
            ButtonTool fortisTool = new ButtonTool("fortis");
            UltraDataBand sectionDataBand = new UltraDataBand("Band 1");
            UltraDataBand itemDataBand = new UltraDataBand("Band 2");
            UltraDataColumn itemKeyDataColumn = new UltraDataColumn("key");
            UltraDataColumn itemDescriptionDataColumn = new UltraDataColumn("Description");
            UltraDataColumn itemHiddenDataColumn = new UltraDataColumn("Hidden");
            UltraDataColumn sectionKeyDataColumn = new UltraDataColumn("key");
            UltraDataColumn sectionDescriptionDataColumn = new UltraDataColumn("Description");
            UltraDataColumn sectionHiddenDataColumn = new UltraDataColumn("Hidden");
            UltraDataColumn rootKeyDataColumn = new UltraDataColumn("key");
            UltraDataColumn rootDescriptionDataColumn = new UltraDataColumn("Description");
            UltraDataColumn rootHiddenDataColumn = new UltraDataColumn("Hidden");
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SystemSetupView));
            Infragistics.Win.Appearance gridAppearance = new Infragistics.Win.Appearance();
            UltraGridBand rootBand = new UltraGridBand("Band 0", -1);
            UltraGridColumn rootKeyColumn = new UltraGridColumn("key");
            UltraGridColumn rootDescriptionColumn = new UltraGridColumn("Description");
            UltraGridColumn rootHiddenColumn = new UltraGridColumn("Hidden");
            UltraGridColumn rootChildColumn = new UltraGridColumn("Band 1");
            UltraGridBand sectionBand = new UltraGridBand("Band 1", 0);
            UltraGridColumn sectionKeyColumn = new UltraGridColumn("key");
            UltraGridColumn sectionDescriptionColumn = new UltraGridColumn("Description");
            UltraGridColumn sectionHiddenColumn = new UltraGridColumn("Hidden");
            UltraGridColumn sectionChildColumn = new UltraGridColumn("Band 2");
            UltraGridBand itemBand = new UltraGridBand("Band 2", 1);
            UltraGridColumn itemKeyColumn = new UltraGridColumn("key");
            UltraGridColumn itemDescriptionColumn = new UltraGridColumn("Description");
            UltraGridColumn itemHiddenColumn = new UltraGridColumn("Hidden");
            ToolPanel = new UltraPanel();
            _ClientArea_Toolbars_Dock_Area_Left = new UltraToolbarsDockArea();
            TbmMain = new UltraToolbarsManager(components);
            _ClientArea_Toolbars_Dock_Area_Right = new UltraToolbarsDockArea();
            _ClientArea_Toolbars_Dock_Area_Bottom = new UltraToolbarsDockArea();
            _ClientArea_Toolbars_Dock_Area_Top = new UltraToolbarsDockArea();
            MenuGridDataSource = new UltraDataSource(components);
            MenuPanel = new Panel();
            MenuSearchEditor = new SearchBox();
            MenuGrid = new UltraGrid();
            ControlPanel = new Panel();
            ToolPanel.ClientArea.SuspendLayout();
            ToolPanel.SuspendLayout();
            ((ISupportInitialize)TbmMain).BeginInit();
            ((ISupportInitialize)MenuGridDataSource).BeginInit();
            MenuPanel.SuspendLayout();
            ((ISupportInitialize)MenuSearchEditor).BeginInit();
            ((ISupportInitialize)MenuGrid).BeginInit();
            SuspendLayout();
            // 
            // ToolPanel
            // 
            ToolPanel.AutoSize = true;
            ToolPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            ToolPanel.ClientArea.Controls.Add(_ClientArea_Toolbars_Dock_Area_Left);
            ToolPanel.ClientArea.Controls.Add(_ClientArea_Toolbars_Dock_Area_Right);
            ToolPanel.ClientArea.Controls.Add(_ClientArea_Toolbars_Dock_Area_Bottom);
            ToolPanel.ClientArea.Controls.Add(_ClientArea_Toolbars_Dock_Area_Top);
            ToolPanel.Dock = DockStyle.Top;
            ToolPanel.Location = new System.Drawing.Point(0, 0);
            ToolPanel.Name = "ToolPanel";
            ToolPanel.Size = new System.Drawing.Size(1088, 25);
            ToolPanel.TabIndex = 1;
            // 
            // _ClientArea_Toolbars_Dock_Area_Left
            // 
            _ClientArea_Toolbars_Dock_Area_Left.AccessibleRole = AccessibleRole.Grouping;
            _ClientArea_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            _ClientArea_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            _ClientArea_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            _ClientArea_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 25);
            _ClientArea_Toolbars_Dock_Area_Left.Name = "_ClientArea_Toolbars_Dock_Area_Left";
            _ClientArea_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 0);
            _ClientArea_Toolbars_Dock_Area_Left.ToolbarsManager = TbmMain;
            // 
            // TbmMain
            // 
            TbmMain.DesignerFlags = 1;
            TbmMain.DockWithinContainer = ToolPanel.ClientArea;
            TbmMain.ShowFullMenusDelay = 500;
            mainToolbar.DockedColumn = 0;
            mainToolbar.DockedRow = 0;
            mainToolbar.NonInheritedTools.AddRange(new ToolBase[] { closeInstance, openEdgeInstance, fortisInstance });
            mainToolbar.Text = "tbrMain";
            TbmMain.Toolbars.AddRange(new UltraToolbar[] { mainToolbar });
            TbmMain.ToolbarSettings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            closeTool.SharedPropsInternal.Caption = "Close";
            openEdgeTool.SharedPropsInternal.Caption = "OpenEdge";
            fortisTool.SharedPropsInternal.Caption = "Fortis";
            TbmMain.Tools.AddRange(new ToolBase[] { closeTool, openEdgeTool, fortisTool });
            TbmMain.ToolClick += TbmMain_ToolClick;
            // 
            // _ClientArea_Toolbars_Dock_Area_Right
            // 
            _ClientArea_Toolbars_Dock_Area_Right.AccessibleRole = AccessibleRole.Grouping;
            _ClientArea_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            _ClientArea_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            _ClientArea_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            _ClientArea_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(1088, 25);
            _ClientArea_Toolbars_Dock_Area_Right.Name = "_ClientArea_Toolbars_Dock_Area_Right";
            _ClientArea_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 0);
            _ClientArea_Toolbars_Dock_Area_Right.ToolbarsManager = TbmMain;
            // 
            // _ClientArea_Toolbars_Dock_Area_Bottom
            // 
            _ClientArea_Toolbars_Dock_Area_Bottom.AccessibleRole = AccessibleRole.Grouping;
            _ClientArea_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            _ClientArea_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            _ClientArea_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            _ClientArea_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 25);
            _ClientArea_Toolbars_Dock_Area_Bottom.Name = "_ClientArea_Toolbars_Dock_Area_Bottom";
            _ClientArea_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(1088, 0);
            _ClientArea_Toolbars_Dock_Area_Bottom.ToolbarsManager = TbmMain;
            // 
            // _ClientArea_Toolbars_Dock_Area_Top
            // 
            _ClientArea_Toolbars_Dock_Area_Top.AccessibleRole = AccessibleRole.Grouping;
            _ClientArea_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            _ClientArea_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            _ClientArea_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            _ClientArea_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            _ClientArea_Toolbars_Dock_Area_Top.Name = "_ClientArea_Toolbars_Dock_Area_Top";
            _ClientArea_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(1088, 25);
            _ClientArea_Toolbars_Dock_Area_Top.ToolbarsManager = TbmMain;
            // 
            // MenuGridDataSource
            // 
            itemHiddenDataColumn.DataType = typeof(bool);
            itemDataBand.Columns.AddRange(new object[] { itemKeyDataColumn, itemDescriptionDataColumn, itemHiddenDataColumn });
            sectionDataBand.ChildBands.AddRange(new object[] { itemDataBand });
            sectionHiddenDataColumn.DataType = typeof(bool);
            sectionDataBand.Columns.AddRange(new object[] { sectionKeyDataColumn, sectionDescriptionDataColumn, sectionHiddenDataColumn });
            MenuGridDataSource.Band.ChildBands.AddRange(new object[] { sectionDataBand });
            rootHiddenDataColumn.DataType = typeof(bool);
            MenuGridDataSource.Band.Columns.AddRange(new object[] { rootKeyDataColumn, rootDescriptionDataColumn, rootHiddenDataColumn });
            MenuGridDataSource.Rows.AddRange(new object[]
            {
                MenuSection(null, "Billing", "Band 1",
                    MenuSection("reasons", "Adj/Write-Off/Refund Reasons", "Band 2"),
                    MenuSection("billtype", "Billing Types", "Band 2"),
                    MenuSection("edi", "EDI Settings", "Band 2"),
                    MenuSection("entity", "Entities", "Band 2"),
                    MenuSection("facility", "Facilities", "Band 2"),
                    MenuSection("hcfa_settings", "HCFA Settings", "Band 2"),
                    MenuSection("mods", "Modifiers", "Band 2"),
                    MenuSection("doctor", "Providers", "Band 2")),
                MenuSection(null, "Care Plan", "Band 1",
                    MenuSection("cash", "Cash Care Plan", "Band 2"),
                    MenuSection("carrier_coverage_default", "Ins. Coverage CPT Codes", "Band 2")),
                MenuSection(null, "Charge Entry", "Band 1",
                    MenuSection("cew_settings", "Charge Entry Settings", "Band 2"),
                    MenuSection("pmtmethod", "Payment Methods", "Band 2")),
                MenuSection("contacts", "Contacts", "Band 1"),
                MenuSection(resources.GetObject("MenuGridDataSource.Rows"), "Doctor Setup", "Band 1",
                    MenuSection(null, "History/Exam", "Band 2",
                        MenuLeaf("oats", "Outcome Assessments"),
                        MenuLeaf("body", "Body Regions"),
                        MenuLeaf("ortho", "Orthopedic Tests"),
                        MenuLeaf("palp", "Palpations/Observations"),
                        MenuLeaf("rom", "Range of Motion"),
                        MenuLeaf("xray", "X-ray Series"),
                        MenuLeaf("diag", "Diagnosis Favorites")),
                    MenuSection(null, "Treatment", "Band 2",
                        MenuLeaf("tp_setup", "Treatment Plan Setup"),
                        MenuLeaf("ct", "Chiropractic Techniques"),
                        MenuLeaf("exer", "Exercises"),
                        MenuLeaf("mod", "Modalities"),
                        MenuLeaf("visit", "Daily Visit Settings")),
                    MenuSection(null, "System Setup", "Band 2",
                        MenuLeaf("pwd", "Settings Password"),
                        MenuLeaf("log", "Audit Log")),
                    MenuSection("doc", "Documentation", "Band 2")),
                MenuSection(null, "General", "Band 1",
                    MenuSection("alert", "Alerts", "Band 2"),
                    MenuSection("online", "Online Scheduling", "Band 2"),
                    MenuSection("ppm", "PPM", "Band 2"),
                    MenuSection("inv", "Products & Services", "Band 2"),
                    MenuSection("review", "Reviews", "Band 2"),
                    MenuSection("sched_set", "Scheduler Settings", "Band 2"),
                    MenuSection("sys", "System", "Band 2"),
                    MenuSection("um", "User Manager", "Band 2"),
                    MenuSection("cons", "Consultants", "Band 2")),
                MenuSection("hs", "Wellness Club", "Band 1"),
                MenuSection("my", "My Settings", "Band 1"),
                MenuSection(null, "Patient", "Band 1",
                    MenuSection("casetype", "Case Types", "Band 2"),
                    MenuSection("chk", "Checklists", "Band 2"),
                    MenuSection("fincat", "Financial Classes", "Band 2"),
                    MenuSection("form", "Forms", "Band 2"),
                    MenuSection("pstatus", "Patient Status", "Band 2"),
                    MenuSection("ref_source", "Referral Sources", "Band 2"),
                    MenuSection("cat", "Patient Categories", "Band 2"),
                    MenuSection("room", "Rooms", "Band 2"))
            });
            // 
            // MenuPanel
            // 
            MenuPanel.Controls.Add(MenuSearchEditor);
            MenuPanel.Controls.Add(MenuGrid);
            MenuPanel.Dock = DockStyle.Left;
            MenuPanel.Location = new System.Drawing.Point(0, 25);
            MenuPanel.Name = "MenuPanel";
            MenuPanel.Size = new System.Drawing.Size(255, 679);
            MenuPanel.TabIndex = 2;
            // 
            // MenuSearchEditor
            // 
            MenuSearchEditor.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            MenuSearchEditor.Location = new System.Drawing.Point(5, 7);
            MenuSearchEditor.Name = "MenuSearchEditor";
            MenuSearchEditor.Size = new System.Drawing.Size(247, 26);
            MenuSearchEditor.TabIndex = 1;
            MenuSearchEditor.OnSearchTextChanged += MenuSearchEditor_OnSearchTextChanged;
            MenuSearchEditor.OnClear += MenuSearchEditor_OnClear;
            // 
            // MenuGrid
            // 
            MenuGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            MenuGrid.DataSource = MenuGridDataSource;
            gridAppearance.BackColor = System.Drawing.SystemColors.Window;
            gridAppearance.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            MenuGrid.DisplayLayout.Appearance = gridAppearance;
            MenuGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            rootBand.ColHeadersVisible = false;
            rootKeyColumn.Header.VisiblePosition = 0;
            rootKeyColumn.Hidden = true;
            rootDescriptionColumn.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            rootDescriptionColumn.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            rootDescriptionColumn.Header.VisiblePosition = 1;
            rootDescriptionColumn.Style = ColumnStyle.Button;
            rootDescriptionColumn.Width = 245;
            rootHiddenColumn.Header.VisiblePosition = 2;
            rootHiddenColumn.Hidden = true;
            rootHiddenColumn.Width = 86;
            rootChildColumn.Header.VisiblePosition = 3;
            rootBand.Columns.AddRange(new object[] { rootKeyColumn, rootDescriptionColumn, rootHiddenColumn, rootChildColumn });
            rootBand.Indentation = 0;
            sectionBand.ColHeadersVisible = false;
            sectionKeyColumn.Header.VisiblePosition = 0;
            sectionKeyColumn.Hidden = true;
            sectionDescriptionColumn.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            sectionDescriptionColumn.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            sectionDescriptionColumn.Header.VisiblePosition = 1;
            sectionDescriptionColumn.Style = ColumnStyle.Button;
            sectionDescriptionColumn.Width = 235;
            sectionHiddenColumn.Header.VisiblePosition = 2;
            sectionHiddenColumn.Hidden = true;
            sectionHiddenColumn.Width = 85;
            sectionChildColumn.Header.VisiblePosition = 3;
            sectionBand.Columns.AddRange(new object[] { sectionKeyColumn, sectionDescriptionColumn, sectionHiddenColumn, sectionChildColumn });
            sectionBand.Indentation = 10;
            itemBand.ColHeadersVisible = false;
            itemKeyColumn.Header.VisiblePosition = 0;
            itemKeyColumn.Hidden = true;
            itemKeyColumn.Width = 129;
            itemDescriptionColumn.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            itemDescriptionColumn.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            itemDescriptionColumn.Header.VisiblePosition = 1;
            itemDescriptionColumn.Style = ColumnStyle.Button;
            itemDescriptionColumn.Width = 216;
            itemHiddenColumn.Header.VisiblePosition = 2;
            itemHiddenColumn.Hidden = true;
            itemHiddenColumn.Width = 82;
            itemBand.Columns.AddRange(new object[] { itemKeyColumn, itemDescriptionColumn, itemHiddenColumn });
            MenuGrid.DisplayLayout.BandsSerializer.Add(rootBand);
            MenuGrid.DisplayLayout.BandsSerializer.Add(sectionBand);
            MenuGrid.DisplayLayout.BandsSerializer.Add(itemBand);
            MenuGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            MenuGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            MenuGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            MenuGrid.DisplayLayout.GroupByBox.Hidden = true;
            MenuGrid.DisplayLayout.MaxColScrollRegions = 1;
            MenuGrid.DisplayLayout.MaxRowScrollRegions = 1;
            MenuGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            MenuGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            MenuGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            MenuGrid.DisplayLayout.Override.CellPadding = 0;
            MenuGrid.DisplayLayout.Override.ExpansionIndicator = Infragistics.Win.UltraWinGrid.ShowExpansionIndicator.Never;
            MenuGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            MenuGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            MenuGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            MenuGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            MenuGrid.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            MenuGrid.Location = new System.Drawing.Point(5, 39);
            MenuGrid.Name = "MenuGrid";
            MenuGrid.Size = new System.Drawing.Size(247, 637);
            MenuGrid.StyleSetName = "MenuGrid";
            MenuGrid.TabIndex = 0;
            MenuGrid.ClickCellButton += MenuGrid_ClickCellButton;
            // 
            // ControlPanel
            // 
            ControlPanel.Dock = DockStyle.Fill;
            ControlPanel.Location = new System.Drawing.Point(255, 25);
            ControlPanel.Name = "ControlPanel";
            ControlPanel.Size = new System.Drawing.Size(833, 679);
            ControlPanel.TabIndex = 3;
            // 
            // SystemSetupView
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(ControlPanel);
            Controls.Add(MenuPanel);
            Controls.Add(ToolPanel);
            Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Name = "SystemSetupView";
            Size = new System.Drawing.Size(1088, 704);
            ToolPanel.ClientArea.ResumeLayout(false);
            ToolPanel.ResumeLayout(false);
            ToolPanel.PerformLayout();
            ((ISupportInitialize)TbmMain).EndInit();
            ((ISupportInitialize)MenuGridDataSource).EndInit();
            MenuPanel.ResumeLayout(false);
            MenuPanel.PerformLayout();
            ((ISupportInitialize)MenuSearchEditor).EndInit();
            ((ISupportInitialize)MenuGrid).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
