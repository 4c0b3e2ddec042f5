/*
 * A picker control that loads active referral source groups into the left grid and all referral
 * sources into the right grid, then lets the user pick one source. Activating a group hides every
 * source row outside that group and activates the first one left visible. Search text moves the
 * active group and source instead of hiding rows. Initialize must run before use, since both grids
 * are empty until then. Picking a row stores SelectedValue and hides the parent form; Cancel hides
 * the form without touching SelectedValue.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using CydeVo.Model;
using ZendeTor;

namespace NorroTra.Modules.PatientInfo
{
    public partial class RefSourceView : UserControl
    {
        public RefSourceView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Rows are appended to both data sources, not replaced. A RefSourceID of 0 or less skips
        /// preselection, and a match returns early, so searchText is then ignored.
        /// </summary>
        public void Initialize(int RefSourceID = 0, string searchText = "")
        {
            SearchBox1.ShowSearchButton();

            var groups = TheUser.Location.GetReferralSourceGroups(false, false).Where(x => x.Active);
            foreach(var item in groups)
                GroupDataSource.Rows.Add(new object[] {item.ID, item.Description});

            var sources = TheUser.Location.GetReferralSources(true,false,false);
            foreach(var source in sources)
                RefDataSource.Rows.Add(new object[] {source.ID, source.RefSourceGroupID, source.Code, source.Description});

            if(RefSourceID > 0)
            {
                foreach(var row in RefSourceGrid.Rows)
                {
                    if(row.GId() == RefSourceID)
                    {
                        foreach(var gRow in RefSourceGroupGrid.Rows)
                        {
                            if(gRow.GId() == row.GInt("RefSourceGroupID"))
                            {
                                // The group goes first: activating it runs RunFilter, which shows
                                // its sources and activates the first one, and the next line then
                                // moves activation to the requested source.
                                gRow.Activate();
                                row.Activate();
                                return;
                            }
                        }
                    }
                }
            }

            if(searchText.Length > 0)
                FilterGrid(searchText);
        }

        private IUserInfo TheUser => Constants.TheUser;
        public RefSource SelectedValue { get; private set; }

        #region == Grid Functions ==
        /// <summary>
        /// Needs an active group row. For example, if the active group has ID 3, only source rows
        /// whose RefSourceGroupID is 3 stay visible, and the first of them becomes active.
        /// </summary>
        private void RunFilter()
        {
            foreach(var x in RefSourceGrid.Rows)
                x.Hidden = !(x.GInt("RefSourceGroupID") == RefSourceGroupGrid.ActiveRow.GId());

            foreach(var y in RefSourceGrid.Rows)
            {
                if(y.Hidden == false)
                {
                    y.Activate();
                    break;
                }
            }
        }

        /// <summary>
        /// Matching is a case-insensitive substring test on Description. With startFrom, the scan
        /// begins at the active source row itself, skips hidden rows, and only then falls back to
        /// groups from the active group onward.
        /// </summary>
        private void FilterGrid(string searchText, bool startFrom = false)
        {
            if(startFrom == true)
            {
                for(var i = RefSourceGrid.ActiveRow.Index; i <= RefSourceGrid.Rows.Count - 1; i++)
                {
                    if((RefSourceGrid.Rows[i].Hidden == false) && RefSourceGrid.Rows[i].GDescription().ToLower().Contains(searchText.ToLower()))
                    {
                        RefSourceGrid.Rows[i].Activate();
                        return;
                    }
                }

                for(var i = RefSourceGroupGrid.ActiveRow.Index; i <= RefSourceGroupGrid.Rows.Count - 1; i++)
                {
                    if(RefSourceGroupGrid.Rows[i].GDescription().ToLower().Contains(searchText.ToLower()))
                    {
                        RefSourceGroupGrid.Rows[i].Activate();
                        return;
                    }
                }
            }
            else
            {
                // A matching group wins outright. For "clin", a group named "Clinic" is activated
                // and sources are not searched.
                foreach(var x in RefSourceGroupGrid.Rows)
                {
                    if(x.GDescription().ToLower().Contains(searchText.ToLower()))
                    {
                        x.Activate();
                        return;
                    }
                }

                foreach(var x in RefSourceGrid.Rows)
                {
                    if(x.GDescription().ToLower().Contains(searchText.ToLower()))
                    {
                        // The loop does not stop at a hit, so the last matching source and its
                        // group end up active.
                        foreach(var y in RefSourceGroupGrid.Rows)
                        {
                            if(y.GId() == x.GInt("RefSourceGroupID"))
                            {
                                y.Activate();
                                x.Activate();
                            }
                        }
                    }
                }
            }
        }

        private void SelectRow(Infragistics.Win.UltraWinGrid.UltraGridRow row)
        {
            // With no active row there is nothing to select, so the form stays open.
            if(row == null)
                return;

            SelectedValue = new RefSource(row.GId(), row.GInt("RefSourceGroupID"), row.GCode(), row.GDescription());
            this.ParentForm.Hide();
        }
        #endregion

        #region == General Control Events ==
        private void RefSourceGroupGrid_AfterRowActivate(object sender, EventArgs e)
        {
            RunFilter();
        }

        private void RefSourceGrid_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            this.ShowWaitCursor();
            SelectRow(e.Row);
            this.ShowDefaultCursor();
        }

        private void SelectButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            SelectRow(RefSourceGrid.ActiveRow);
            this.ShowDefaultCursor();
        }

        private void CancelledButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            this.ParentForm.Hide();
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// The search button continues from the current position, while typing restarts from the
        /// top; empty text changes nothing.
        /// </summary>
        private void SearchBox1_OnSearch(object sender, TextEventArgs e)
        {
            if(e.Value.Length > 0)
                FilterGrid(e.Value, true);
        }

        private void SearchBox1_OnSearchTextChanged(object sender, TextEventArgs e)
        {
            if(e.Value.Length > 0)
                FilterGrid(e.Value);
        }
        #endregion == General Control Events ==
    }
}
