/*
 * Hosts three tabs (wellness contracts, balance payment contracts and membership) that share one
 * page, onto which the view for the selected tab is swapped. Child views are built the first time
 * their tab is loaded and then kept in fields, so switching back re-adds the same instance.
 * Wellness and balance also remember whether they last showed a list or an editor. Selecting a tab
 * by hand runs the load for its key, while code that selects a tab itself sets Loading so the
 * selection handler skips that work. When all three tabs are hidden, OnHide tells the host.
 */
using System;
using System.Windows.Forms;
using ZendeTor;
using NorroTra.Modules.Contracts;

namespace NorroTra.Modules.PatientInfo
{
    public partial class PatientContractTabView : UserControl
    {
        /// <summary>
        /// None means the tab's list must be (re)initialized for the current patient on next load;
        /// List and Edit say which kept view to re-add.
        /// </summary>
        private enum TabState
        {
            None = 0,
            List = 1,
            Edit = 2
        }
        /// <summary>
        /// Used by LoadControl to decide which tab to show and select after a view is placed on the
        /// page.
        /// </summary>
        private enum TabType
        {
            Wellness = 0,
            Balance = 1,
            Membership = 2
        }

        private BalanceContractView BalanceListView;
        private NewBalanceContractView BalanceEditView;
        private WellnessContractView WellnessListView;
        private NewWellnessContractView WellnessEditView;
        private MembershipView MembershipView;

        private IUserInfo TheUser => Constants.TheUser;
        private int PatientID { get; set; }
        private IPatientData PatientData => TheUser.Location.GetMyPatient(PatientID);
        /// <summary>
        /// Set around code that changes the selected tab itself, so TabMain_SelectedTabChanged does
        /// not load a view a second time for that change.
        /// </summary>
        private bool Loading { get; set; }

        private TabState WellnessState { get; set; }//wellness tab
        private TabState BalanceState { get; set; }//balance pmt tab

        public event EventHandler OnHide;
        public event EventHandler<DateEventArgs> OnViewPayment;
        public event EventHandler OnAddPaymentMethod;

        public PatientContractTabView()
        {
            InitializeComponent();
           
            // The designer text for the membership tab is replaced with the location's label.
            TabMain.Tabs["mem"].Text = TheUser.Location.MembershipLabel;
        }
        /// <summary>
        /// States are reset to None so the next load of each tab re-initializes any list view kept
        /// from an earlier patient. No view is loaded here; that waits for a tab selection.
        /// </summary>
        public void Initialize(int patientId)
        {
            PatientID = patientId;
            WellnessState = TabState.None;
            BalanceState = TabState.None;

            // Tabs without data are hidden. If all three end up hidden, the membership call sees
            // the other two hidden and raises OnHide.
            if (!PatientData.HasWellnessContract())
            {
                ShowWellnessTab(false, false);
            }

            if (!PatientData.HasBalanceContract())
            {
                ShowBalanceTab(false, false);
            }

            if (!PatientData.HasMembership())
            {
                ShowMembershipTab(false, false);
                // Without a membership there is no hold status to show, so the icon step is
                // skipped.
                return;
            }

            // Red marks a membership on hold, green one that is not.
            TabMain.Tabs["mem"].Appearance.Image = PatientData.GetMembership(false).Hold
                ? Methods.GetAppImage("membership_red")
                : Methods.GetAppImage("membership_green");
        }

        public void SelectTab(string key)
        {
            // Unknown keys are ignored. For a known key, the change goes through
            // TabMain_SelectedTabChanged, which loads that tab's view when Loading is false.
            if (TabMain.Tabs.Exists(key))
            {
                TabMain.SelectedTab = TabMain.Tabs[key];
            }
        }
        public void ReloadWellnessContractList(int id = 0)
        {
            WellnessListView.LoadList(id);
        }
        public void ReloadBalanceContractList(int id = 0)
        {
            BalanceListView.LoadList(id);
        }
        /// <summary>
        /// Only views already created are told; the balance list view reloads without the profile
        /// ID.
        /// </summary>
        public void LoadPaymentMethods(int paymentProfileId)
        {
            if (BalanceEditView != null) BalanceEditView.LoadPaymentMethods(paymentProfileId);
            if (BalanceListView != null) BalanceListView.LoadPaymentMethods();
            if (WellnessEditView != null) WellnessEditView.LoadPaymentMethods(paymentProfileId);
            if (MembershipView != null) MembershipView.LoadPaymentMethods(paymentProfileId);
        }
        /// <summary>
        /// The three Show methods share one pattern: hiding a tab raises OnHide only when the other
        /// two are hidden too, and showing with select switches to it under Loading.
        /// </summary>
        private void ShowMembershipTab(bool visible, bool select)
        {
            TabMain.Tabs["mem"].Visible = visible;
            // Resetting the text here drops any (HOLD) or (INACTIVE) suffix that the membership
            // events added.
            TabMain.Tabs["mem"].Text = TheUser.Location.MembershipLabel;
            if (!visible)
            {
                if (!TabMain.Tabs["well"].Visible && !TabMain.Tabs["bal"].Visible)
                {
                    OnHide?.Invoke(this, EventArgs.Empty);
                }
            }
            else if (select)
            {
                Loading = true;
                TabMain.SelectedTab = TabMain.Tabs["mem"];
                Loading = false;
            }
        }
        private void ShowBalanceTab(bool visible, bool select)
        {
            TabMain.Tabs["bal"].Visible = visible;
            if (!visible)
            {
                if (!TabMain.Tabs["well"].Visible && !TabMain.Tabs["mem"].Visible)
                {
                    OnHide?.Invoke(this, EventArgs.Empty);
                }
            }
            else if (select)
            {
                Loading = true;
                TabMain.SelectedTab = TabMain.Tabs["bal"];
                Loading = false;
            }
        }
        private void ShowWellnessTab(bool visible, bool select)
        {
            TabMain.Tabs["well"].Visible = visible;
            if (!visible)
            {
                if (!TabMain.Tabs["bal"].Visible && !TabMain.Tabs["mem"].Visible)
                {
                    OnHide?.Invoke(this, EventArgs.Empty);
                }
            }
            else if (select)
            {
                Loading = true;
                TabMain.SelectedTab = TabMain.Tabs["well"];
                Loading = false;
            }
        }
        /// <summary>
        /// Controls.Clear only takes the previous view off the page without disposing it, so its
        /// field still holds a working instance that can be re-added later with its state.
        /// </summary>
        private void LoadControl(Control ctrl, TabType tab)
        {
            if (TabControlPage.Controls.Count > 0)
            {
                TabControlPage.Controls.Clear();
            }
            TabControlPage.Controls.Add(ctrl);
            ctrl.Dock = DockStyle.Fill;
            if (tab == TabType.Balance)
            {
                ShowBalanceTab(true, true);
            }
            else if (tab == TabType.Wellness)
            {
                ShowWellnessTab(true, true);
            }
            else if (tab == TabType.Membership)
            {
                ShowMembershipTab(true, true);
            }
        }
        private void LoadWellness()
        {
            // Edit re-adds the editor without calling Initialize again, so returning to the tab
            // shows the edit as it was left.
            if (WellnessState == TabState.None)
            {
                LoadWellnessList();
            }
            else if (WellnessState == TabState.List)
            {
                LoadControl(WellnessListView, TabType.Wellness);
            }
            else if (WellnessState == TabState.Edit)
            {
                LoadControl(WellnessEditView, TabType.Wellness);
            }
        }
        private void LoadBalance()
        {
            // Same dispatch as LoadWellness, driven by BalanceState.
            if (BalanceState == TabState.None)
            {
                LoadBalanceList();
            }
            else if (BalanceState == TabState.List)
            {
                LoadControl(BalanceListView, TabType.Balance);
            }
            else if (BalanceState == TabState.Edit)
            {
                LoadControl(BalanceEditView, TabType.Balance);
            }
        }
        private void LoadMembership()
        {
            // Created and wired once; later selections re-add the same instance without
            // initializing it again.
            if (MembershipView == null)
            {
                MembershipView = new MembershipView();
                MembershipView.Initialize(PatientID);
                MembershipView.OnHold += MembershipView_OnHold;
                MembershipView.OnInactive += MembershipView_OnInactive;
                MembershipView.OnAddPaymentMethod += ContractEditView_OnAddPaymentMethod;
            }
            LoadControl(MembershipView, TabType.Membership);
        }
        /// <summary>
        /// Event handlers are attached only when the view is created. An existing view is
        /// re-initialized only when the state is None (for example after Initialize switched
        /// patients), not when returning from the editor.
        /// </summary>
        private void LoadWellnessList(int id = 0)
        {
            Loading = true;
            if (WellnessListView == null)
            {
                WellnessListView = new WellnessContractView();
                WellnessListView.Initialize(PatientID);
                WellnessListView.OnEdit += WellnessListView_OnEdit;
                WellnessListView.OnHide += WellnessListView_OnHide;
            }
            else if (WellnessState == TabState.None)
            {
                WellnessListView.Initialize(PatientID);
            }
            LoadControl(WellnessListView, TabType.Wellness);
            // A positive id, such as that of a contract just saved, is passed on after the view is
            // on the page; 0, the default, skips that call.
            if (id > 0)
            {
                WellnessListView.LoadList(id, false);
            }
            WellnessState = TabState.List;
            Loading = false;
        }
        public void EditWellnessContract(int ID)
        {
            Loading = true;
            if (WellnessEditView == null)
            {
                WellnessEditView = new NewWellnessContractView();
                WellnessEditView.OnSave += WellnessEditView_OnSave;
                WellnessEditView.OnCancel += WellnessEditView_OnCancel;
                WellnessEditView.OnAddPaymentMethod += ContractEditView_OnAddPaymentMethod;
            }
            // Unlike the list, the editor is initialized on every call, so each edit starts from
            // the requested contract ID.
            WellnessEditView.Initialize(PatientID, ID);
            LoadControl(WellnessEditView, TabType.Wellness);
            WellnessState = TabState.Edit;
            Loading = false;
        }
        private void WellnessListView_OnEdit(object sender, EventArgs e)
        {
            EditWellnessContract(WellnessListView.CurrentID);
        }
        /// <summary>
        /// After cancelling, the list comes back only if the patient still has a wellness contract;
        /// otherwise, such as when cancelling the first contract, the tab is hidden.
        /// </summary>
        private void WellnessEditView_OnCancel(object sender, EventArgs e)
        {
            if (PatientData.HasWellnessContract())
            {
                LoadWellnessList();
            }
            else
            {
                ShowWellnessTab(false, false);
            }
        }
        private void WellnessEditView_OnSave(object sender, IntEventArgs e)
        {
            LoadWellnessList(e.Value);
        }
        /// <summary>
        /// Mirrors LoadWellnessList, with the balance list also wired for add and view-payment
        /// actions.
        /// </summary>
        private void LoadBalanceList(int id = 0)
        {
            Loading = true;
            if (BalanceListView == null)
            {
                BalanceListView = new BalanceContractView(Properties.Resources.flag_alt_green, Properties.Resources.search);
                BalanceListView.Initialize(PatientID);
                BalanceListView.OnEdit += BalanceListView_OnEdit;
                BalanceListView.OnAdd += BalanceListView_OnAdd;
                BalanceListView.OnViewPayment += BalanceListView_OnViewPayment;
                BalanceListView.OnHide += BalanceListView_OnHide;
            }
            else if (BalanceState == TabState.None)
            {
                BalanceListView.Initialize(PatientID);
            }
            LoadControl(BalanceListView, TabType.Balance);
            if (id > 0)
            {
                BalanceListView.LoadList(id, false);
            }
            BalanceState = TabState.List;
            Loading = false;
        }
        private void BalanceListView_OnViewPayment(object sender, DateEventArgs e)
        {
            OnViewPayment?.Invoke(sender, e);
        }
        private void BalanceListView_OnAdd(object sender, EventArgs e)
        {
            // The add action opens the editor with ID 0.
            EditBalanceContract(0);
        }
        private void BalanceListView_OnEdit(object sender, IntEventArgs e)
        {
            EditBalanceContract(e.Value);
        }
        public void EditBalanceContract(int id)
        {
            Loading = true;
            if (BalanceEditView == null)
            {
                BalanceEditView = new NewBalanceContractView();
                BalanceEditView.OnSave += BalanceEditView_OnSave;
                BalanceEditView.OnCancel += BalanceEditView_OnCancel;
                BalanceEditView.OnAddPaymentMethod += ContractEditView_OnAddPaymentMethod;
            }
            BalanceEditView.Initialize(PatientID, id);
            LoadControl(BalanceEditView, TabType.Balance);
            BalanceState = TabState.Edit;
            Loading = false;
        }
        /// <summary>
        /// Same rule as the wellness cancel: back to the list if any balance contract exists, else
        /// hide the tab.
        /// </summary>
        private void BalanceEditView_OnCancel(object sender, EventArgs e)
        {
            if (PatientData.HasBalanceContract())
            {
                LoadBalanceList();
            }
            else
            {
                ShowBalanceTab(false, false);
            }
        }
        /// <summary>
        /// The location's balance contract is refreshed before the list reload, so the list is
        /// rebuilt after that refresh.
        /// </summary>
        private void BalanceEditView_OnSave(object sender, IntEventArgs e)
        {
            TheUser.Location.RefreshBalanceContract(e.Value);
            LoadBalanceList(e.Value);
        }
        /// <summary>
        /// Shared by the wellness editor, balance editor and membership view; it re-raises with
        /// this control as sender instead of the child.
        /// </summary>
        private void ContractEditView_OnAddPaymentMethod(object sender, EventArgs e)
        {
            OnAddPaymentMethod?.Invoke(this, EventArgs.Empty);
        }
        /// <summary>
        /// True appends (HOLD) and shows the red icon; false restores the plain label and the green
        /// icon.
        /// </summary>
        private void MembershipView_OnHold(object sender, BoolEventArgs e)
        {
            TabMain.Tabs["mem"].Text = e.Value ? TheUser.Location.MembershipLabel + " (HOLD)" : TheUser.Location.MembershipLabel;
            TabMain.Tabs["mem"].Appearance.Image = e.Value ? Methods.GetAppImage("membership_red") : Methods.GetAppImage("membership_green");
        }
        /// <summary>
        /// An inactive membership gets the red icon, like one on hold.
        /// </summary>
        private void MembershipView_OnInactive(object sender, EventArgs e)
        {
            TabMain.Tabs["mem"].Text = TheUser.Location.MembershipLabel + " (INACTIVE)";
            TabMain.Tabs["mem"].Appearance.Image = Methods.GetAppImage("membership_red");
        }
        /// <summary>
        /// A list view can ask for its own tab to be hidden, which may in turn raise OnHide if the
        /// other tabs are hidden too.
        /// </summary>
        private void WellnessListView_OnHide(object sender, EventArgs e)
        {
            ShowWellnessTab(false, false);
        }
        private void BalanceListView_OnHide(object sender, EventArgs e)
        {
            ShowBalanceTab(false, false);
        }
        private void TabMain_SelectedTabChanging(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangingEventArgs e)
        {
            this.ShowWaitCursor();
        }
        /// <summary>
        /// While Loading is true the load is skipped, as the code that changed the selection
        /// already placed the view; the wait cursor set while changing is reset at the end.
        /// </summary>
        private void TabMain_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {
            if (!Loading)
            {
                if (e.Tab == null) return;
                if (e.Tab.Key == "well")
                {
                    LoadWellness();
                }
                else if (e.Tab.Key == "bal")
                {
                    LoadBalance();
                }
                else if (e.Tab.Key == "mem")
                {
                    LoadMembership();
                }
            }
            this.ShowDefaultCursor();
        }
    }
}
