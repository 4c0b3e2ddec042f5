/*
 * Wraps a search view in a modal dialog and lets callers either look up patients or pick rows from
 * any table they supply. One constructor loads patient results through PatientBp and wires the
 * view's search box back into RunPatientSearch. The other takes a ready DataTable and wires only
 * the view events the caller's flags ask for. After building, Start shows the dialog and blocks
 * until it closes; callers then read selection properties, which pass straight through to the
 * view. View events are raised again as presenter events with the presenter as sender.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Model;
using NorroTra.Properties;

namespace NorroTra.Modules.Search
{
    public class SearchPresenter : IDisposable
    {
        /// <summary>
        /// Created anew by each Start call and disposed in Dispose; it is null until Start runs.
        /// </summary>
        private ControlForm SearchForm;
        private SearchView View;
        private string Title {get;set;}

        public event EventHandler OnShowWaitCursor;
        public event EventHandler<TextEventArgs> OnFunction;
        public event EventHandler<GridRowEventArgs> OnMultiSelection;
        public event EventHandler<DataRowEventArgs> OnDelete;
        public event EventHandler<DataRowEventArgs> OnSelect;
        public event EventHandler OnComplete;

        /// <summary>
        /// These selection properties hold no state of their own: each read asks the view, so
        /// values reflect the grid at the moment of the call, including after the dialog has
        /// closed.
        /// </summary>
        public int SelectedID { get { return View.GetSelectedID(); } }
        /// <summary>
        /// The setter writes View.DatabaseID, which RunPatientSearch reads to choose between
        /// searching all facilities, one other facility, or the logged-in one.
        /// </summary>
        public int SelectedDatabaseID { get => View.GetSelectedDatabaseID(); set => View.DatabaseID = value; }
        public DataRow SelectedRow { get { return View.SelectedRow; } }
        public DataTable SelectedRows { get { return View.SelectedRows; } }
        public DataTable UnselectedRows { get { return View.UnselectedRows; } }
        public UltraGridRow ActiveRow { get { return View.ActiveRow; } }
        public UltraGrid SearchGrid { get { return View.SearchGrid; } }
        public bool Cancelled { get { return View.Cancelled; } }
        /// <summary>
        /// Set to true by any function button raised through the view and never set back to false
        /// in this class.
        /// </summary>
        public bool FuncClicked { get; private set; }
        public string FunctionValue { get; set; }
        IUserInfo TheUser { get { return Constants.TheUser; } }
        UserAuth Auth { get; set; }
        private bool IsPatientSearch { get; set; }
        private bool Maximized { get { return View.Maximized; } }
        private bool TopPanelVisible { get; set; }

        /// <summary>
        /// Builds the patient-search variant: fixed patient columns, a search box wired to
        /// RunPatientSearch, and an optional location picker.
        /// </summary>
        public SearchPresenter(string patientSearchTitle, string patientSearchPrompt = "", string patientSearchText = "", bool showLocation = false, List<PatientSearchValue> searchData = null, List<string> funcs = null, UserAuth auth = null)
        {
            if (patientSearchPrompt.Length == 0)
                patientSearchPrompt = Resources.PatientSearchPrompt;

            IsPatientSearch = true;
            Title = patientSearchTitle;

            // A missing auth falls back to the current user's credentials; the chosen value is
            // used for PatientBp calls made against the logged-in location.
            if (auth == null)
                Auth = TheUser.ConnectionString;
            else
                Auth = auth;

            View = new SearchView();
            View.OnSearch += View_OnSearch;
            View.OnFunction += View_OnFunction;

            // Preloads results only when the caller passed none and the new view reports no
            // selected database. With search text the grid starts with matching patients; without
            // it, with the user's last ten patients.
            if (searchData == null && SelectedDatabaseID == 0)
            {
                try
                {
                    using (var patBp = new PatientBp(Auth))
                    {
                        if (patientSearchText.Length > 0)
                            searchData = patBp.PatientSearch(patientSearchText);
                        else
                            searchData = patBp.Last10Patients(TheUser.UserLogin, 0);
                    }
                }
                catch (Exception ex)
                {
                    // A failed lookup is logged and replaced by an empty list so the view still
                    // initializes with its columns.
                    Methods.LogError("SearchPresenter.PatientSearch.Init", ex);
                    searchData = new List<PatientSearchValue>();
                }
            }

            // Column definitions fix which PatientSearchValue fields show and their captions;
            // dates and phone numbers get typed formatting.
            var cols = new List<Cf>
            {
                new Cf("AcctNo", "Account #"),
                new Cf("LastName", "Last Name"),
                new Cf("FirstName", "First Name"),
                new Cf("MI"),
                new Cf("NickName", "Nickname"),
                new Cf("DOB"),
                new Cf("LastVisitDate", "Last Visit", ColType.Date),
                new Cf("HomePhone", "Home Phone", ColType.Phone),
                new Cf("CellPhone", "Mobile Phone", ColType.Phone),
                new Cf("Email")
            };

            View.Initialize(Methods.ObjListToDt<PatientSearchValue>(searchData, useAttributes: true), 
                            patientSearchPrompt, 
                            null, cols,
                            true, false, true,
                            false, false, false,
                            0, "", funcs, true,
                            false, true, false, 0,
                            showLocation: showLocation,
                            showInactive: true,
                            highlightRow: false,
                            labelBold: false,
                            promptHeight: 0,
                            selectButtonDescription: "",
                            borderStyle: UIElementBorderStyle.None,
                            buttonStyleSet: "",
                            functionButtonStyleSet: "");
        }

        /// <summary>
        /// Builds the generic variant over a caller-supplied table. The search box is not wired to
        /// RunPatientSearch here, so searching stays inside the view.
        /// </summary>
        public SearchPresenter(string title, DataTable DataDt, string prompt = "",
                               List<string> hiddenCols = null, 
                               List<Cf> visibleCols = null,
                               bool showColHeader = true,
                               bool showDelete = false,
                               bool showSearch = true,
                               bool multiSelect = false,
                               bool multiLine = false,
                               bool selectAndGo = false,
                               int selectedId = 0,
                               string selectedValue = "",
                               List<string> funcs = null,
                               bool extendLastColumn = false,
                               bool useEvents = false,
                               bool useSearchEvent = false,
                               bool showColor = false,
                               bool showInactive = true,
                               int formWidth = 0,
                               int formHeight = 0,
                               int rowHeight = 0,
                               bool highlightRow = false,
                               bool labelBold = false,
                               int promptHeight = 0,
                               string selectButtonDescription = "",
                               bool topPanelVisible = true,
                               UIElementBorderStyle borderStyle = UIElementBorderStyle.None,
                               string buttonStyleSet = "",
                               string functionButtonStyleSet = "")
        {
            Title = title;

            View = new SearchView();
            View.OnFunction += View_OnFunction;
            View.OnMultiSelection += View_OnMultiSelection;

            // Delete is forwarded only when showDelete is set, matching the delete control that
            // Initialize is told to show.
            if (showDelete)
                View.OnDelete += View_OnDelete;

            // Select and complete are forwarded only when useEvents is set; the same flag is
            // passed to Initialize.
            if (useEvents)
            {
                View.OnSelect += View_OnSelect;
                View.OnComplete += View_OnComplete;
            }

            // A width or height of 0 keeps the view's own size.
            if (formWidth > 0)
                View.Width = formWidth;

            if (formHeight > 0)
                View.Height = formHeight;

            // Stored now and applied to the form in Start, because the form does not exist until
            // then.
            TopPanelVisible = topPanelVisible;

            View.Initialize(DataDt, prompt, hiddenCols, visibleCols, 
                            showColHeader, showDelete, showSearch, 
                            multiSelect, multiLine, selectAndGo, 
                            selectedId, selectedValue, funcs, extendLastColumn, 
                            useEvents, useSearchEvent, showColor, rowHeight, 
                            showInactive: showInactive, 
                            highlightRow: highlightRow, labelBold: labelBold, promptHeight: promptHeight, selectButtonDescription: selectButtonDescription,
                            borderStyle: borderStyle, buttonStyleSet: buttonStyleSet, functionButtonStyleSet: functionButtonStyleSet);
        }

        /// <summary>
        /// Must run after a constructor has initialized the view. ShowDialog blocks, so the search
        /// text is applied and parent-form handlers attached before the dialog opens.
        /// </summary>
        public void Start(string searchText = "")
        {
            SearchForm = new ControlForm();
            Methods.InitializeForm(SearchForm, View, Title);
            SearchForm.TopPanelVisible = TopPanelVisible;

            // Maximized is read from the view, so the form is fitted to the main window only after
            // InitializeForm has hosted the view.
            if (Maximized)
                Methods.FitToMain(SearchForm);

            if (searchText.Length > 0)
                View.SetSearchText(searchText);

            View.AddParentFormHandlers(SearchForm);

            SearchForm.ShowDialog();
            // Raised only after the modal dialog has closed, when control returns to the caller.
            OnShowWaitCursor?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Replaces the grid's rows; the flag is the same second argument RunPatientSearch passes
        /// as hasLocations.
        /// </summary>
        public void LoadData(DataTable dt, bool locationFieldVisible = false)
        {
            View.SetGridDatasource(dt, locationFieldVisible);
        }

        public void AddRow(DataRow r)
        {
            View.AddRow(r);
        }

        /// <summary>
        /// Closes the form hosting the view, which ends the ShowDialog call in Start.
        /// </summary>
        public void Close()
        {
            View.ParentForm.Close();
        }

        public void DeleteRow(int id)
        {
            View.DeleteRow(id);
        }

        public void DeleteRow(string key, string value)
        {
            View.DeleteRow(key, value);
        }

        public void DeleteRow(DataRow row, params string[] keys)
        {
            View.DeleteRow(row, keys);
        }

        /// <summary>
        /// Picks one of three sources. With the location picker shown and database 0 it queries
        /// every database the user can reach, tagging each row with its facility and location. With
        /// another database chosen it queries that one only. Otherwise it queries the logged-in
        /// location with Auth and leaves rows untagged. Example: three databases where one returns
        /// two matches gives two tagged rows and hasLocations true.
        /// </summary>
        public void RunPatientSearch(string searchText)
        {
            // Becomes true only when at least one row came from a facility query, so an empty
            // cross-facility search passes false to the grid.
            var hasLocations = false;
            var list = new List<PatientSearchValue>();

            // If searching all facilities, loop through each one
            if (View.ShowLocation && View.DatabaseID == 0)
            {
                // For each Location the user can go to
                foreach (var c in TheUser.Databases)
                {
                    // One PatientBp per database, opened with the user's connection string rather
                    // than Auth, since the facility is chosen by ID.
                    using (var pat = new PatientBp(TheUser.ConnectionString))
                    {
                        foreach(var p in pat.PatientSearchInFacility(c.ID, searchText))
                        {
                            p.FacilityID = c.ID;
                            p.Location = c.Location;
                            list.Add(p);
                            hasLocations = true;
                        }
                    }
                }
            }
            else if (View.ShowLocation && View.DatabaseID != TheUser.LocationID) // Different Location
            {
                using (var pat = new PatientBp(TheUser.ConnectionString))
                {
                    foreach(var p in pat.PatientSearchInFacility(View.DatabaseID, searchText)) 
                    {
                        p.FacilityID = View.DatabaseID;
                        p.Location = TheUser.GetDatabaseDescription(View.DatabaseID);
                        list.Add(p);
                        hasLocations = true;
                    }
                }
            }
            else // logged in Location
            {
                // Only this branch uses Auth, the credentials chosen in the constructor.
                using (var pat = new PatientBp(Auth))
                    list.AddRange(pat.PatientSearch(searchText));
            }

            // Replaces the grid contents even when the list is empty, clearing previous results.
            View.SetGridDatasource(Methods.ObjListToDt<PatientSearchValue>(list, useAttributes: true), hasLocations);
        }

        /// <summary>
        /// Runs the same three-way choice once per term and merges results, keeping a patient only
        /// the first time its facility and patient ID pair appears. Example: terms matching patient
        /// 42 in facility 3 twice yield one row. The duplicate check scans the whole list for each
        /// result.
        /// </summary>
        public void RunPatientSearch(List<string> searchText)
        {
            var hasLocations = false;
            var list = new List<PatientSearchValue>();

            foreach (var s in searchText)
            {
                // If searching all facilities, loop through each one
                if (View.ShowLocation && View.DatabaseID == 0)
                {
                    // For each Location the user can go to
                    foreach (var c in TheUser.Databases)
                    {
                        using (var pat = new PatientBp(TheUser.ConnectionString))
                        {
                            foreach(var p in pat.PatientSearchInFacility(c.ID, s))
                            {
                                p.FacilityID = c.ID;
                                p.Location = c.Location;

                                // The duplicate check runs after the facility tag is set, so the
                                // same patient ID in two facilities is kept twice.
                                if (!list.Any(x => x.FacilityID == p.FacilityID && x.PatientID == p.PatientID))
                                    list.Add(p);

                                // Set even when the row was skipped as a duplicate, because a
                                // facility query still returned data.
                                hasLocations = true;
                            }
                        }
                    }
                }
                else if (View.ShowLocation && View.DatabaseID != TheUser.LocationID) // Different Location
                {
                    using (var pat = new PatientBp(TheUser.ConnectionString))
                    {
                        foreach(var p in pat.PatientSearchInFacility(View.DatabaseID, s)) 
                        {
                            p.FacilityID = View.DatabaseID;
                            p.Location = TheUser.GetDatabaseDescription(View.DatabaseID);

                            if (!list.Any(x => x.FacilityID == p.FacilityID && x.PatientID == p.PatientID))
                                list.Add(p);

                            hasLocations = true;
                        }
                    }
                }
                else // logged in Location
                {
                    // Rows here are not tagged by this code, so the duplicate check compares
                    // whatever FacilityID values PatientSearch returns.
                    using (var pat = new PatientBp(Auth))
                        foreach(var p in pat.PatientSearch(s))
                            if (!list.Any(x => x.FacilityID == p.FacilityID && x.PatientID == p.PatientID))
                                list.Add(p);
                }
            }

            View.SetGridDatasource(Methods.ObjListToDt<PatientSearchValue>(list, useAttributes: true), hasLocations);
        }

        public DataTable GetSelectedRows()
        {
            return View.GetSelectedRows();
        }

        /// <summary>
        /// Wired only by the patient constructor, so typing in the view's search box reruns the
        /// patient search with that text.
        /// </summary>
        private void View_OnSearch(object sender, TextEventArgs e)
        {
            RunPatientSearch(e.Value);
        }

        /// <summary>
        /// Records the click before forwarding, so FuncClicked is already true when OnFunction
        /// handlers run.
        /// </summary>
        private void View_OnFunction(object sender, TextEventArgs e)
        {
            FuncClicked = true;
            OnFunction?.Invoke(this, e);
        }

        private void View_OnMultiSelection(object sender, GridRowEventArgs e)
        {
            OnMultiSelection?.Invoke(this, e);
        }

        private void View_OnDelete(object sender, DataRowEventArgs e)
        {
            OnDelete?.Invoke(this, e);
        }

        private void View_OnSelect(object sender, DataRowEventArgs e)
        {
            OnSelect?.Invoke(this, e);
        }

        private void View_OnComplete(object sender, EventArgs e)
        {
            OnComplete?.Invoke(this, e);
        }

        #region  IDisposable Support 

        bool disposedValue;
        public bool IsDisposed
        {
            get { return this.disposedValue; }
        }

        /// <summary>
        /// Disposes the form before the view; each is skipped if null or already disposed. The flag
        /// is set after the block, so later calls do nothing.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposedValue == false)
            {
                if (disposing)
                {
                    if (SearchForm != null && !SearchForm.IsDisposed)
                        SearchForm.Dispose();
                    if (View != null && !View.IsDisposed)
                    {
                        // Handlers are removed before disposal so the view holds no references
                        // back to this presenter.
                        View.OnSearch -= View_OnSearch;
                        View.OnFunction -= View_OnFunction;
                        View.Dispose();
                    }
                }
            }

            disposedValue = true;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
