/*
 * Shows and edits a list of diagnoses in one of three scopes: a visit (VisitID above zero), a
 * patient case (PatientCaseID above zero), or neither, where the list lives only in memory. The
 * constructor used decides the view. A DiagListView gets full list handling: edit, delete,
 * reorder, clear and history. An AddDiagView is an add-only picker whose choices are raised
 * through OnAdd instead of being stored. Diagnoses arrive from a code search dialog, a
 * step-by-step SelectDiagnosis wizard and the view's own add event, and all of them end in AddDiag
 * or OnAdd. Visit and case changes are saved through DiagBp, the view is reloaded, and
 * OnDiagsUpdated carries the list sorted by ordinal.
 */
namespace NorroTra.Modules.Diagnosis
{
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinGrid;
    using CydeVo;
    using CydeVo.Model;
    using ZendeTor;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;

    public class CaseDiagPresenter : IDisposable
    {
        /// <summary>
        /// Stays null when the AddDiagView constructor is used. The list-view handlers are only
        /// attached when this is set.
        /// </summary>
        public DiagListView View;
        /// <summary>
        /// Stays null with either DiagListView constructor, so the add-only branches must only run
        /// for a presenter built around an AddDiagView.
        /// </summary>
        public AddDiagView AddView;
        /// <summary>
        /// Created on the first LoadWizard call. Its AddOnlyMode is fixed then, and ResetDiagWizard
        /// and DiagWizard_OnDiagSelected use it to pick which view receives wizard lists.
        /// </summary>
        private SelectDiagnosis DiagWizard;

        /// <summary>
        /// No visit, patient or case id is set here, so the list starts in the in-memory scope
        /// until a LoadDiags overload supplies ids. Handlers are attached before Initialize, so
        /// anything the view raises while initializing already reaches this presenter.
        /// </summary>
        public CaseDiagPresenter(DiagListView view, bool finishedVisible, bool cancelVisible, bool refreshVisible = true, bool historyVisible = false)
        {
            View = view;
            AddHandlers();
            View.Initialize(false, false, false, finishedVisible, cancelVisible, refreshVisible, historyVisible);
            DiagList = new List<Diag>();
        }

        public CaseDiagPresenter(int patientId, DiagListView view)
        {
            // Must be set before the case list is loaded, because PatientData looks the patient up
            // by PatientID on every access.
            PatientID = patientId;
            View = view;
            AddHandlers();
            DiagList = new List<Diag>();
            View.Initialize(true, false, false, false, false, true, true);
            LoadCaseList(PatientData.GetCases());
        }

        /// <summary>
        /// Add-only mode: no scope ids are set, and chosen diagnoses are forwarded through OnAdd.
        /// View stays null, so ShowHistory reads false.
        /// </summary>
        public CaseDiagPresenter(AddDiagView view)
        {
            AddView = view;
            AddView.Disposed += AddView_Disposed;
            AddView.OnFavorites += AddView_OnLoadFavorites;
            AddView.OnWizard += AddView_OnLoadWizard;
            AddView.OnPrev += AddView_OnPrev;
            AddView.OnSearch += AddView_OnSearch;
            AddView.OnValueSelected += AddView_OnValueSelected;
            AddView.OnAdd += AddView_OnAdd;
            AddView.Initialize(true);
            DiagList = new List<Diag>();
        }

        /// <summary>
        /// Raised at the end of every Dispose(bool) call, including repeated ones after the first
        /// teardown.
        /// </summary>
        public event EventHandler Disposed;
        public event EventHandler OnRefresh;
        public event EventHandler OnComplete;
        public event EventHandler OnCancel;
        public event EventHandler OnNone;
        /// <summary>
        /// Carries a freshly built list sorted by Ordinal, not DiagList itself.
        /// </summary>
        public event EventHandler<DiagEventArgs> OnDiagsUpdated;
        /// <summary>
        /// Raised for choices made in add-only mode, which are never added to DiagList.
        /// </summary>
        public event EventHandler<DiagEventArgs> OnAdd;

        public bool ShowHistory => View != null && View.ShowHistory;

        private IUserInfo TheUser => Constants.TheUser;
        private ILocationData MyLoc => TheUser.Location;
        private UserAuth ConnectionString => TheUser.ConnectionString;
        /// <summary>
        /// Not cached: each use asks the user's location for the patient with the current
        /// PatientID.
        /// </summary>
        private IPatientData PatientData => TheUser.Location.GetMyPatient(PatientID);
        private string UserLogin => Constants.TheUser.UserLogin;
        private int VisitID { get; set; }
        private int PatientID { get; set; }
        private int PatientCaseID { get; set; }
        /// <summary>
        /// Every branching method tests IsVisit before IsCase, so a visit id wins when both ids are
        /// set.
        /// </summary>
        private bool IsVisit => VisitID > 0;
        private bool IsCase => PatientCaseID > 0;
        /// <summary>
        /// The working list. Its physical order need not match Ordinal, so readers sort by Ordinal.
        /// UpdatePatientCaseDiags replaces it with a new list object.
        /// </summary>
        private List<Diag> DiagList { get; set; }
        private List<string> GroupList { get; set; }
        /// <summary>
        /// Null means not loaded yet. The favorites handlers fill it on demand, and
        /// MainPresenter_OnReloadFavorites clears it.
        /// </summary>
        private List<Diag> FavoriteList { get; set; }
        /// <summary>
        /// Snapshot of View.AddVisible, taken when history is toggled. Refresh loads use it to
        /// decide whether to show the add panel again.
        /// </summary>
        private bool AddVisible { get; set; }

        /// <summary>
        /// Reloads only the patient's case list. The diagnoses of the selected case are not
        /// reloaded here.
        /// </summary>
        public void Refresh()
        {
            LoadCaseList(PatientData.GetCases());
        }

        /// <summary>
        /// Display-only load: the scope ids are left unchanged, and the add panel is hidden.
        /// </summary>
        public void LoadDiags(List<Diag> list)
        {
            DiagList.Clear();
            DiagList.AddRange(list);
            LoadDiagList();
            View.ShowAdd(false);
            View.ShowPoint();
        }

        /// <summary>
        /// Loads a visit's diagnoses in the order received and renumbers them 1..n. The ordinals
        /// are written back to the visit only when at least one of them changed.
        /// </summary>
        public void LoadDiags(int VisitID, int PatientID, int PatientCaseID, List<VisitDiag> list, bool is_refresh = false)
        {
            this.VisitID = VisitID;
            this.PatientID = PatientID;
            this.PatientCaseID = PatientCaseID;
            DiagList.Clear();
            foreach (VisitDiag d in list)
            {
                DiagList.Add(new Diag(d));
            }
            // Example: incoming ordinals 2, 5, 6 become 1, 2, 3, and UpdateVisitDiagOrdinals is
            // called. Incoming 1, 2, 3 cause no write.
            int i = 0;
            bool ordinalsChanged = false;
            foreach (Diag d in DiagList)
            {
                i++;
                if (d.Ordinal != i)
                {
                    ordinalsChanged = true;
                    d.Ordinal = i;
                }
            }
            if (ordinalsChanged)
            {
                using (var bp = new DiagBp(ConnectionString))
                {
                    bp.UpdateVisitDiagOrdinals(VisitID, DiagList);
                }
            }
            LoadDiagList();
            // Reduces to: always show the add panel on a first load, but on a refresh only if it
            // was visible when history was last toggled.
            if (!is_refresh || (is_refresh && AddVisible))
            {
                View.ShowAdd(true);
            }
        }

        public void LoadDiagHistory(List<PatientCaseDiag> list)
        {
            View.ShowAdd(false);
            View.LoadDiagHistory(list);
        }

        public void LoadCaseList(List<IPatientCaseViewModel> list)
        {
            View.LoadCaseList(list);
        }

        /// <summary>
        /// Loads one patient case. The case id is stored both on the view and here, because
        /// RunRefresh later reads it back from the view.
        /// </summary>
        public void LoadDiags(int patientCaseID, bool is_refresh)
        {
            View.Loading = true;
            View.PatientCaseID = PatientCaseID = patientCaseID;

            // History mode shows only inactive diagnoses that are not marked None, newest
            // inactivation first. DiagList is left unchanged.
            if (ShowHistory)
            {
                using (var bp = new DiagBp(TheUser.ConnectionString))
                {
                    LoadDiagHistory(bp.GetPatientCaseDiagList(PatientCaseID, false)
                        .Where(x => !x.Active && !x.None).OrderByDescending(x => x.InactiveDate).ToList());
                }
            }
            else
            {
                DiagList.Clear();
                DiagList.AddRange(PatientData.GetCase(patientCaseID).GetDiags(true, true));

                // Same 1..n renumbering as the visit overload, but changed ordinals are saved
                // through the cached case object.
                int i = 0;
                bool ordinalsChanged = false;
                foreach (Diag d in DiagList)
                {
                    i++;
                    if (d.Ordinal != i)
                    {
                        ordinalsChanged = true;
                        d.Ordinal = i;
                    }
                }
                if (ordinalsChanged)
                {
                    PatientData.GetCase(patientCaseID).UpdateDiagOrdinals(DiagList);
                }
                LoadDiagList();
                // Unlike the visit overload, a non-refresh case load never shows the add panel
                // here.
                if (is_refresh && AddVisible)
                {
                    View.ShowAdd(true);
                }
            }
            View.Loading = false;
        }

        /// <summary>
        /// Sends the view a new list sorted by Ordinal, whatever the physical order of DiagList.
        /// </summary>
        private void LoadDiagList()
        {
            View.LoadDiags(DiagList.OrderBy(x => x.Ordinal).ToList());
        }

        /// <summary>
        /// A visit is reloaded by the owner, which handles OnRefresh. Otherwise the case whose id
        /// the view holds is reloaded as a refresh.
        /// </summary>
        private void RunRefresh()
        {
            if (IsVisit)
            {
                OnRefresh?.Invoke(this, EventArgs.Empty);
            }
            else
            {
                LoadDiags(View.PatientCaseID, true);
            }
        }

        /// <summary>
        /// Returns a new list sorted by Ordinal, so callers can reorder or trim it without changing
        /// DiagList's order.
        /// </summary>
        public List<Diag> GetDiagList()
        {
            return DiagList.OrderBy(x => x.Ordinal).ToList();
        }

        /// <summary>
        /// Must stay the exact mirror of RemoveHandlers. The subscription to MainPresenter is
        /// app-wide and keeps this presenter reachable until it is removed.
        /// </summary>
        private void AddHandlers()
        {
            View.Disposed += View_Disposed;
            View.OnEdit += View_OnEdit;
            View.OnDelete += View_OnDelete;
            View.OnOrdinalsUpdated += View_OnOrdinalsUpdated;
            View.OnPointUpdated += View_OnPointUpdated;
            View.OnAdd += View_OnAdd;
            View.OnValueSelected += View_OnValueSelected;
            View.OnLoadFavorites += View_OnLoadFavorites;
            View.OnSetupFavorites += View_OnSetupFavorites;
            View.OnLoadWizard += View_OnLoadWizard;
            View.OnPrev += View_OnPrev;
            View.OnSearch += View_OnSearch;
            View.OnComplete += View_OnComplete;
            View.OnCancel += View_OnCancel;
            View.OnLoadHistory += View_OnLoadHistory;
            View.OnRefresh += View_OnRefresh;
            View.OnNone += View_OnNone;
            View.OnClear += View_OnClear;

            TheUser.MainPresenter.OnReloadDiagnosisFavorites += MainPresenter_OnReloadFavorites;
        }

        private void RemoveHandlers()
        {
            View.Disposed -= View_Disposed;
            View.OnEdit -= View_OnEdit;
            View.OnDelete -= View_OnDelete;
            View.OnOrdinalsUpdated -= View_OnOrdinalsUpdated;
            View.OnPointUpdated -= View_OnPointUpdated;
            View.OnAdd -= View_OnAdd;
            View.OnValueSelected -= View_OnValueSelected;
            View.OnLoadFavorites -= View_OnLoadFavorites;
            View.OnSetupFavorites -= View_OnSetupFavorites;
            View.OnLoadWizard -= View_OnLoadWizard;
            View.OnPrev -= View_OnPrev;
            View.OnSearch -= View_OnSearch;
            View.OnComplete -= View_OnComplete;
            View.OnCancel -= View_OnCancel;
            View.OnLoadHistory -= View_OnLoadHistory;
            View.OnRefresh -= View_OnRefresh;
            View.OnNone -= View_OnNone;
            View.OnClear -= View_OnClear;

            TheUser.MainPresenter.OnReloadDiagnosisFavorites -= MainPresenter_OnReloadFavorites;
        }

        /// <summary>
        /// Compacts ordinals to 1..n in current ordinal order and rebuilds DiagList in that order.
        /// Example: ordinals 1, 3, 4 left after a delete become 1, 2, 3. OrderBy is stable, so
        /// equal ordinals keep their list order. Only the case scope pushes the result to the
        /// cached case, and nothing is written to a visit here.
        /// </summary>
        private void UpdateOrdinals()
        {
            List<Diag> d = new List<Diag>();

            int i = 0;
            foreach (Diag d1 in DiagList.OrderBy(x => x.Ordinal))
            {
                i++;
                d1.Ordinal = i;
                d.Add(d1);
            }

            DiagList.Clear();
            DiagList.AddRange(d);
            if (IsCase)
            {
                PatientData.GetCase(PatientCaseID).RefreshDiags(DiagList);
            }
        }

        /// <summary>
        /// Ignores a diagnosis whose Code is already in the list. Otherwise it adds and saves the
        /// diagnosis in the way the scope requires, shows it and raises OnDiagsUpdated.
        /// </summary>
        private void AddDiag(Diag d)
        {
            if (DiagList.Where(x => x.Code == d.Code).Any())
            {
                return;
            }

            using (var bp = new DiagBp(ConnectionString))
            {
                if (IsVisit)
                {
                    // For a visit the ordinal is whatever InsertVisitDiag returns, not a locally
                    // computed position.
                    d.Ordinal = bp.InsertVisitDiag(VisitID, 0, null, d.Code, d.Description, d.SnomedCode, d.SnomedDescription, 0);
                    DiagList.Add(d);
                    View.LoadDiag(d);
                    DiagsUpdated();
                }
                else if (IsCase)
                {
                    // Appends at Count + 1 and then saves the whole list. UpdatePatientCaseDiags
                    // replaces DiagList, so the entry is looked up again by code to get the stored
                    // copy. If it is not there, the view and the cached case are left untouched.
                    d.Ordinal = DiagList.Count + 1;
                    DiagList.Add(d);
                    UpdatePatientCaseDiags();
                    d = DiagList.Where(x => x.Code == d.Code).FirstOrDefault();
                    if (d == null)
                    {
                        return;
                    }
                    View.LoadDiag(d);
                    PatientData.GetCase(PatientCaseID).RefreshDiags(DiagList);
                    DiagsUpdated();
                }
                else
                {
                    // Example: with two diagnoses the new one gets ordinal 3. UpdateOrdinals then
                    // closes any gaps left in the numbering.
                    d.Ordinal = DiagList.Count + 1;
                    DiagList.Add(d);
                    UpdateOrdinals();
                    View.LoadDiag(d);
                    DiagsUpdated();
                }
            }
        }

        /// <summary>
        /// Sends the full list, including entries flagged Deleted, and adopts the returned list as
        /// DiagList. Anything holding the old list reference must not go on using it.
        /// </summary>
        private void UpdatePatientCaseDiags()
        {
            using (var bp = new DiagBp(ConnectionString))
            {
                DiagList = bp.UpdatePatientCaseDiags(TheUser.UserLogin, MyLoc.ID, PatientID, PatientCaseID, DiagList);
            }
        }

        private void DiagsUpdated()
        {
            OnDiagsUpdated?.Invoke(this, new DiagEventArgs(GetDiagList()));
        }

        /// <summary>
        /// A visit deletes its row by code. A case only flags matching entries Deleted and saves
        /// the list. The in-memory scope just removes the entry. In both removing branches the loop
        /// breaks right after Remove, because a List must not be changed while a foreach is running
        /// over it.
        /// </summary>
        private void Delete(string Code)
        {
            if (IsVisit)
            {
                foreach (Diag d in DiagList)
                {
                    if (d.Code == Code)
                    {
                        using (var bp = new DiagBp(ConnectionString))
                        {
                            bp.DeleteVisitDiagByCode(VisitID, d.Code);
                        }
                        DiagList.Remove(d);
                        UpdateOrdinals();
                        DiagsUpdated();
                        break;
                    }
                }
                LoadDiagList();
            }
            else if (IsCase)
            {
                foreach (Diag d in DiagList.Where(x => x.Code == Code))
                {
                    d.Deleted = true;
                }
                UpdatePatientCaseDiags();
                DiagsUpdated();
                LoadDiagList();
            }
            else
            {
                foreach (Diag d in DiagList)
                {
                    if (d.Code == Code)
                    {
                        DiagList.Remove(d);
                        UpdateOrdinals();
                        DiagsUpdated();
                        break;
                    }
                }
                LoadDiagList();
            }
        }

        /// <summary>
        /// Returns the wizard to its first step and shows the region list again, in the view chosen
        /// by the mode the wizard was created with.
        /// </summary>
        private void ResetDiagWizard()
        {
            DiagWizard.Reset();
            if (DiagWizard.AddOnlyMode)
            {
                AddView.LoadData(DiagWizard.GetRegionList());
            }
            else
            {
                View.LoadAddDiagList(DiagWizard.GetRegionList());
            }
        }

        /// <summary>
        /// Takes each diagnosis's ordinal from the view's row for its code, with no renumbering.
        /// Visits save the ordinals, cases save the list and refresh the cached case's ordinals,
        /// and the in-memory scope only notifies.
        /// </summary>
        private void View_OnOrdinalsUpdated(object sender, EventArgs e)
        {
            foreach (Diag d in DiagList)
            {
                d.Ordinal = View.GetOrdinal(d.Code);
            }

            if (IsVisit)
            {
                using (var bp = new DiagBp(ConnectionString))
                {
                    bp.UpdateVisitDiagOrdinals(VisitID, DiagList);
                }
            }
            else if (IsCase)
            {
                UpdatePatientCaseDiags();
                PatientData.GetCase(PatientCaseID).UpdateDiagOrdinals(DiagList);
            }

            DiagsUpdated();
        }

        /// <summary>
        /// The event's ID is matched against Ordinal, not a diagnosis id, so every diagnosis with
        /// that ordinal gets the new Point value.
        /// </summary>
        private void View_OnPointUpdated(object sender, BoolEventArgs e)
        {
            foreach (Diag d in DiagList)
            {
                if (d.Ordinal == e.ID)
                {
                    d.Point = e.Value;
                }
            }
        }

        /// <summary>
        /// Opens a modal edit dialog for the first diagnosis with the clicked code. If no entry has
        /// that code, it returns before the form is shown, and the using blocks dispose the form
        /// and the control.
        /// </summary>
        private void View_OnEdit(object sender, ValueEventArgs e)
        {
            using (var f = new ControlForm())
            {
                using (var uc = new EditDiagView())
                {
                    Methods.InitializeForm(f, uc, "Edit Diagnosis: " + e.Value);
                    IEnumerable<Diag> diags = DiagList.Where(x => x.Code == e.Value);
                    if (diags.Count() == 0)
                    {
                        return;
                    }
                    uc.Initialize(diags.First(), IsCase, IsVisit, false, diags.First().None, true);
                    uc.OnCancel += EditView_OnCancel;
                    uc.OnDelete += EditView_OnDelete;
                    uc.OnDiagSearch += EditView_OnDiagSearch;
                    uc.OnSnomedSearch += EditView_OnSnomedSearch;
                    uc.OnSave += EditView_OnSave;

                    f.ShowDialog();
                }
            }
        }

        private void View_OnDelete(object sender, ValueEventArgs e)
        {
            Delete(e.Value);
        }

        /// <summary>
        /// Opens a modal code search. AddOnlyMode goes to the search presenter, and
        /// DiagSearch_OnValueSelected reads it back from the sender to decide whether to add the
        /// pick or raise OnAdd.
        /// </summary>
        private void DiagSearch(string SearchText, bool AddOnlyMode)
        {
            using (var uc = new DiagSearchView())
            {
                using (var p = new DiagSearchPresenter(uc, null, false, AddOnlyMode))
                {
                    p.OnValueSelected += DiagSearch_OnValueSelected;
                    using (var f = new ControlForm())
                    {
                        Methods.InitializeForm(f, uc, "Search Diagnosis Codes");
                        p.LoadData("Enter diagnosis search text", SearchText, "");
                        f.ShowDialog();
                    }
                }
            }
        }

        private void View_OnSearch(object sender, TextEventArgs e)
        {
            DiagSearch(e.Value, false);
        }

        private void AddView_OnSearch(object sender, TextEventArgs e)
        {
            DiagSearch(e.Value, true);
        }

        /// <summary>
        /// Builds a new Diag from the four code and description fields of the pick, instead of
        /// reusing the event's object.
        /// </summary>
        private void DiagSearch_OnValueSelected(object sender, DiagEventArgs e)
        {
            if (((DiagSearchPresenter)sender).AddOnlyMode)
            {
                OnAdd?.Invoke(this, new DiagEventArgs(new Diag(e.Diag.Code, e.Diag.Description, e.Diag.SnomedCode, e.Diag.SnomedDescription)));
            }
            else
            {
                AddDiag(new Diag(e.Diag.Code, e.Diag.Description, e.Diag.SnomedCode, e.Diag.SnomedDescription));
            }
        }

        /// <summary>
        /// The first call creates the wizard and shows the regions. Later calls show the step
        /// already displayed, or reset when that step is empty. On later calls the parameter picks
        /// the target view here, while ResetDiagWizard uses the mode fixed at creation.
        /// </summary>
        private void LoadWizard(bool AddOnlyMode)
        {
            if (DiagWizard == null)
            {
                DiagWizard = new SelectDiagnosis(ConnectionString, AddOnlyMode);
                DiagWizard.OnDiagSelected += DiagWizard_OnDiagSelected;
                if (AddOnlyMode)
                {
                    AddView.LoadData(DiagWizard.GetRegionList());
                }
                else
                {
                    View.LoadAddDiagList(DiagWizard.GetRegionList());
                }
            }
            else
            {
                List<string> l = DiagWizard.GetDisplayedValues();
                if (l.Count > 0)
                {
                    if (AddOnlyMode)
                    {
                        AddView.LoadData(l);
                    }
                    else
                    {
                        View.LoadAddDiagList(l);
                    }
                }
                else
                {
                    ResetDiagWizard();
                }
            }
        }

        private void View_OnLoadWizard(object sender, EventArgs e)
        {
            LoadWizard(false);
        }

        private void AddView_OnLoadWizard(object sender, EventArgs e)
        {
            LoadWizard(true);
        }

        /// <summary>
        /// If the wizard already holds a selected diagnosis, the clicked value is one of its extra
        /// options. A marker in the value replaces every underscore in the code: a code with "_"
        /// and a value containing "(D)" gets "D" in place of each underscore. The diagnosis is then
        /// added or raised, and the wizard resets. Otherwise the wizard advances with Next, and an
        /// empty result leaves the display as it is.
        /// </summary>
        private void WizardValueSelected(string Value, bool AddOnlyMode)
        {
            if (DiagWizard.SelectedDiag != null)
            {
                string code = DiagWizard.SelectedDiag.Code;
                if (Value.Contains("(A)"))
                {
                    code = code.Replace("_", "A");
                }
                else if (Value.Contains("(D)"))
                {
                    code = code.Replace("_", "D");
                }
                else if (Value.Contains("(S)"))
                {
                    code = code.Replace("_", "S");
                }
                if (AddOnlyMode)
                {
                    OnAdd?.Invoke(this, new DiagEventArgs(new Diag(code, DiagWizard.SelectedDiag.Description)));
                }
                else
                {
                    AddDiag(new Diag(code, DiagWizard.SelectedDiag.Description));
                }
                ResetDiagWizard();
                return;
            }

            List<string> l = DiagWizard.Next(Value);

            if (l.Count > 0)
            {
                if (AddOnlyMode)
                {
                    AddView.LoadData(l);
                }
                else
                {
                    View.LoadAddDiagList(l);
                }
            }
        }

        private void View_OnValueSelected(object sender, ValueEventArgs e)
        {
            WizardValueSelected(e.Value, false);
        }

        private void AddView_OnValueSelected(object sender, ValueEventArgs e)
        {
            WizardValueSelected(e.Value, true);
        }

        /// <summary>
        /// A selected diagnosis with non-empty AddInfo shows those options and waits for the next
        /// WizardValueSelected call. One without AddInfo is added or raised at once, and the wizard
        /// resets.
        /// </summary>
        private void DiagWizard_OnDiagSelected(object sender, EventArgs e)
        {
            if (DiagWizard.SelectedDiag.AddInfo.Length > 0)
            {
                if (DiagWizard.AddOnlyMode)
                {
                    AddView.LoadData(Formatting.RemoveCommas(DiagWizard.SelectedDiag.AddInfo, false));
                }
                else
                {
                    View.LoadAddDiagList(Formatting.RemoveCommas(DiagWizard.SelectedDiag.AddInfo, false));
                }
            }
            else
            {
                if (DiagWizard.AddOnlyMode)
                {
                    OnAdd?.Invoke(this, new DiagEventArgs(new Diag(DiagWizard.SelectedDiag.Code, DiagWizard.SelectedDiag.Description)));
                }
                else
                {
                    AddDiag(new Diag(DiagWizard.SelectedDiag.Code, DiagWizard.SelectedDiag.Description));
                }
                ResetDiagWizard();
            }
        }

        /// <summary>
        /// Steps the wizard back one level. Stepping back past the first level, which yields an
        /// empty list, resets it to the region list.
        /// </summary>
        private void DiagWizardPrev(bool AddOnlyMode)
        {
            List<string> l = DiagWizard.Prev();

            if (l.Count > 0)
            {
                if (AddOnlyMode)
                {
                    AddView.LoadData(l);
                }
                else
                {
                    View.LoadAddDiagList(l);
                }
            }
            else
            {
                ResetDiagWizard();
            }
        }

        private void View_OnPrev(object sender, EventArgs e)
        {
            DiagWizardPrev(false);
        }

        private void AddView_OnPrev(object sender, EventArgs e)
        {
            DiagWizardPrev(true);
        }

        /// <summary>
        /// Groups and favorites are fetched together for the current login, so the two lists always
        /// come from the same load.
        /// </summary>
        private void LoadFavorites()
        {
            using (var bp = new DiagBp(ConnectionString))
            {
                GroupList = bp.GetDiagFavoriteGroups(UserLogin);
                FavoriteList = bp.GetDiagFavorites(UserLogin);
            }
        }

        /// <summary>
        /// Loads favorites only on first use, or after a reload notice has cleared the cache. The
        /// view gets them sorted by Ordinal.
        /// </summary>
        private void View_OnLoadFavorites(object sender, EventArgs e)
        {
            if (FavoriteList == null)
            {
                LoadFavorites();
            }
            View.LoadFavoritesList(GroupList, FavoriteList.OrderBy(x => x.Ordinal).ToList());
        }

        private void AddView_OnLoadFavorites(object sender, EventArgs e)
        {
            if (FavoriteList == null)
            {
                LoadFavorites();
            }
            AddView.LoadData(GroupList, FavoriteList.OrderBy(x => x.Ordinal).ToList());
        }

        /// <summary>
        /// Editing is handed to the main presenter. MainPresenter_OnReloadFavorites clears the
        /// cache here when that presenter raises its reload event.
        /// </summary>
        private void View_OnSetupFavorites(object sender, EventArgs e)
        {
            TheUser.MainPresenter.EditDiagnosisFavorites();
        }

        /// <summary>
        /// The list view's add stores the diagnosis, while AddView_OnAdd only forwards the event to
        /// the owner.
        /// </summary>
        private void View_OnAdd(object sender, DiagEventArgs e)
        {
            AddDiag(e.Diag);
        }

        private void AddView_OnAdd(object sender, DiagEventArgs e)
        {
            OnAdd?.Invoke(this, e);
        }

        /// <summary>
        /// All three scopes clear the list and reload the view. Only the visit branch raises
        /// OnDiagsUpdated. The case branch clears on the server, and the in-memory scope clears
        /// locally.
        /// </summary>
        private void View_OnClear(object sender, EventArgs e)
        {
            using (var bp = new DiagBp(ConnectionString))
            {
                if (IsVisit)
                {
                    bp.DeleteVisitDiag(VisitID);
                    DiagList.Clear();
                    DiagsUpdated();
                }
                else if (IsCase)
                {
                    bp.ClearPatientCaseDiags(TheUser.UserLogin, MyLoc.ID, PatientID, PatientCaseID);
                    DiagList.Clear();
                }
                else
                {
                    DiagList.Clear();
                }
            }
            LoadDiagList();
        }

        private void View_OnNone(object sender, EventArgs e)
        {
            // Forwards the view's original sender and arguments, unlike the other relays, which
            // pass this presenter.
            OnNone?.Invoke(sender, e);
        }

        private void View_OnLoadHistory(object sender, EventArgs e)
        {
            // Must be captured before RunRefresh, because the refresh load reads AddVisible to
            // decide whether to show the add panel again.
            AddVisible = View.AddVisible;
            RunRefresh();
        }

        private void View_OnRefresh(object sender, EventArgs e)
        {
            RunRefresh();
        }

        private void View_OnComplete(object sender, EventArgs e)
        {
            OnComplete?.Invoke(this, e);
        }

        private void View_OnCancel(object sender, EventArgs e)
        {
            OnCancel?.Invoke(this, System.EventArgs.Empty);
        }

        /// <summary>
        /// When either view is disposed, the presenter is disposed too, so it does not stay
        /// subscribed to a dead control.
        /// </summary>
        private void AddView_Disposed(object sender, EventArgs e)
        {
            Dispose();
        }

        private void View_Disposed(object sender, EventArgs e)
        {
            Dispose();
        }

        /// <summary>
        /// The sender is the EditDiagView shown by View_OnEdit. Closing its parent form ends that
        /// modal dialog.
        /// </summary>
        private void EditView_OnDelete(object sender, ValueEventArgs e)
        {
            Delete(e.Value);
            ((UserControl)sender).ParentForm.Close();
        }

        /// <summary>
        /// Matches the edited entry by Ordinal for a visit and for the in-memory scope, and by ID
        /// for a case. Only the first match is updated. A case also takes Active, and the in-memory
        /// scope does not copy DiagDate.
        /// </summary>
        private void EditView_OnSave(object sender, DiagEventArgs e)
        {
            using (var bp = new DiagBp(ConnectionString))
            {
                foreach (Diag d in DiagList)
                {
                    if (IsVisit)
                    {
                        if (d.Ordinal == e.Diag.Ordinal)
                        {
                            d.Code = e.Diag.Code;
                            d.Description = e.Diag.Description;
                            d.SnomedCode = e.Diag.SnomedCode;
                            d.SnomedDescription = e.Diag.SnomedDescription;
                            d.DiagDate = e.Diag.DiagDate;
                            // Saves the edited diagnosis from the event, not the updated list
                            // entry.
                            bp.UpdateVisitDiag(VisitID, e.Diag);
                            break;
                        }
                    }
                    else if (IsCase)
                    {
                        if (d.ID == e.Diag.ID)
                        {
                            d.Code = e.Diag.Code;
                            d.Description = e.Diag.Description;
                            d.SnomedCode = e.Diag.SnomedCode;
                            d.SnomedDescription = e.Diag.SnomedDescription;
                            d.DiagDate = e.Diag.DiagDate;
                            d.Active = e.Diag.Active;
                            // Saves the whole list. The break that follows is required because
                            // this call replaces DiagList while the loop is running over it.
                            UpdatePatientCaseDiags();
                            break;
                        }
                    }
                    else if (d.Ordinal == e.Diag.Ordinal)
                    {
                        d.Code = e.Diag.Code;
                        d.Description = e.Diag.Description;
                        d.SnomedCode = e.Diag.SnomedCode;
                        d.SnomedDescription = e.Diag.SnomedDescription;
                        break;
                    }
                }
            }
            LoadDiagList();
            ((UserControl)sender).ParentForm.Close();
        }

        private void EditView_OnCancel(object sender, EventArgs e)
        {
            ((UserControl)sender).ParentForm.Close();
        }

        /// <summary>
        /// The edit view is passed to the search presenter and no OnValueSelected handler is
        /// attached, so a pick here never reaches AddDiag.
        /// </summary>
        private void EditView_OnDiagSearch(object sender, TextEventArgs e)
        {
            using (var uc = new DiagSearchView())
            {
                using (var p = new DiagSearchPresenter(uc, (EditDiagView)sender, false, false))
                {
                    using (var f = new ControlForm())
                    {
                        Methods.InitializeForm(f, uc, "Search Diagnosis Codes");
                        p.LoadData("Enter diagnosis search text", e.Value, "");
                        f.ShowDialog();
                    }
                }
            }
        }

        /// <summary>
        /// Same dialog as the code search, but the search presenter is built with the SNOMED flag
        /// set and seeded with the current code and text.
        /// </summary>
        private void EditView_OnSnomedSearch(object sender, CodeAndValueEventArgs e)
        {
            using (var uc = new DiagSearchView())
            {
                using (var p = new DiagSearchPresenter(uc, (EditDiagView)sender, true, false))
                {
                    using (var f = new ControlForm())
                    {
                        Methods.InitializeForm(f, uc, "Search SNOMED Concepts");
                        p.LoadData("Enter SNOMED search text", e.ValueText, e.Code);
                        f.ShowDialog();
                    }
                }
            }
        }

        /// <summary>
        /// Drops the cache so the next favorites request fetches fresh data, then asks the list
        /// view to reload them.
        /// </summary>
        private void MainPresenter_OnReloadFavorites(object sender, EventArgs e)
        {
            FavoriteList = null;
            View.LoadFavorites();
        }

        #region IDisposable Support
        private bool disposedValue = false; // To detect redundant calls

        /// <summary>
        /// The disposedValue guard makes the teardown run once. Handlers are removed before
        /// View.Dispose, and AddView_Disposed is detached before AddView.Dispose, so disposing a
        /// view does not call back into Dispose again.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                    if (View != null)
                    {
                        RemoveHandlers();
                        if (!View.IsDisposed)
                        {
                            View.Dispose();
                        }
                    }
                    if (AddView != null && !AddView.IsDisposed)
                    {
                        AddView.Disposed -= AddView_Disposed;
                        AddView.OnFavorites -= AddView_OnLoadFavorites;
                        AddView.OnWizard -= AddView_OnLoadWizard;
                        AddView.OnPrev -= AddView_OnPrev;
                        AddView.OnSearch -= AddView_OnSearch;
                        AddView.OnValueSelected -= AddView_OnValueSelected;
                        AddView.OnAdd -= AddView_OnAdd;
                        AddView.Dispose();
                    }
                }
                disposedValue = true;
            }
            Disposed?.Invoke(this, EventArgs.Empty);
        }
        
        /// <summary>
        /// Has no finalizer counterpart, so teardown happens only through this call or a view's
        /// Disposed event.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
        }

        /// <summary>
        /// Becomes true after the first Dispose call and stays true.
        /// </summary>
        public bool IsDisposed => disposedValue;
        #endregion
    }
}
