/*
 * Lets a user pick one location from those their account can reach, and mark which location is
 * their default. LoadLocationList fetches the locations through NavBp, drops the excluded ID, and
 * then either closes the parent form at once (zero or one location) or fills the grid. The grid's
 * InitializeLayout handler reads Locs.Fields to decide which columns show. OK, Enter and
 * double-click all go through ReturnOK, which puts the active row into LocationReturnRec and
 * closes the parent form; Cancel sets Cancelled instead. Clicking the "auto" cell button toggles
 * IsDefault on that row, clears it on every other row, and saves the choice at once.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using CydeVo;
using CydeVo.BusinessProcess;
using CydeVo.Model;
using ZendeTor;

namespace NorroTra.Modules.Search
{
    public partial class LocationSearchView : UserControl
    {
        #region Constructors

        /// <summary>
        /// The identity and flags are only stored here and are used later by LoadLocationList. The
        /// default exclude of 0 removes nothing, because exclusion runs only for positive IDs.
        /// </summary>
        public LocationSearchView(UserAuth auth, int userId, string username, bool sysUser, bool corporate
            , string appVersion, int exclude = 0)
        {
            InitializeComponent();
            Auth = auth;
            UserID = userId;
            _username = username;
            SysUser = sysUser;
            Corporate = corporate;
            Exclude = exclude;
            VersionLabel.Text = "Version: "  + appVersion;
            LocationSearchEditor.ShowSearchButton();
        }

        #endregion

        #region Properties

        public bool Cancelled { get; set; }
        public IdAndDesc LocationReturnRec { get; set; }
        private int UserID { get; set; }
        private string _username { get; set; }
        private UserAuth Auth { get; set; }
        private bool SysUser { get; set; }
        private bool Corporate { get; set; }
        private int Exclude { get; set; }
        private bool IsConsultant { get; set; }
        private LocationSearch Locs { get; set; } 

        #endregion

        #region Methods

        /// <summary>
        /// Returns false only when no locations are left after exclusion. It returns true both when
        /// the single location was picked automatically and when the grid was filled for the user
        /// to choose from.
        /// </summary>
        public bool LoadLocationList()
        {
            // Clearing first makes a repeat call rebuild the rows instead of appending to them.
            LocationDataSource.Rows.Clear();

            using (var bp = new NavBp(Auth))
            {
                Locs = bp.GetLocations(new AuthUserLess() { UserId = UserID, SysUser = SysUser
                    , Corporate = Corporate, Username = _username });
            }

            if (Exclude > 0)
            {
                // Walks backward so RemoveAt never shifts an item that is still to be checked.
                // Every match is removed: IDs [4, 7, 7] with Exclude 7 leave [4].
                for (int i = Locs.Locations.Count - 1; i >= 0; i--)
                {
                    if (Locs.Locations[i].ID == Exclude)
                        Locs.Locations.RemoveAt(i);
                }
            } 

            if (!SysUser)
                IsConsultant = Locs.Locations.Where(x => x.IsConsultant).Any();

            // The ?. lets this run when the control has no parent form yet. With Cancelled set and
            // false returned, the caller sees that nothing was chosen.
            if (Locs.Locations.Count == 0)
            {
                Cancelled = true;
                ParentForm?.Close();
                return false;
            }

            // One location is chosen without showing the grid. LocationReturnRec carries its ID,
            // Key and Code.
            if (Locs.Locations.Count == 1)
            {
                LocationReturnRec = new IdAndDesc(Locs.Locations[0].ID
                    , Locs.Locations[0].Key, Locs.Locations[0].Code);
                ParentForm?.Close();
                return true;
            }

            foreach (var loc in Locs.Locations)
            {
                // Values follow the data source's column order. The last one, CanDefault, is the
                // negation of IsConsultant, so InitializeRow disables the "auto" button on
                // consultant rows.
                LocationDataSource.Rows.Add(loc.ID, loc.Key, loc.Consultant, loc.Code, loc.Location, loc.Owner, loc.State, 
                    loc.Alliance, loc.TimeZoneName, loc.IsDefault, !loc.IsConsultant);
            }

            LocationGrid.ReadOnlyGrid();
            Ultra.SizeGrid(LocationGrid, Infragistics.Win.DefaultableBoolean.True, false, true);
            if (!SysUser && !Corporate)
            {
                // For ordinary users the panel is sized to the search box. When any location is a
                // consultant one, the panel is 100 wider and 50 further left, so it stays centred
                // on the box. Example: box at X 348 with width 448 gives a panel at X 298 with
                // width 548.
                GridPanel.Width = LocationSearchEditor.Width + (IsConsultant ? 100 : 0); 
                GridPanel.Location = new System.Drawing.Point(LocationSearchEditor.Location.X + (IsConsultant ? -50 : 0), 
                    LocationSearchEditor.Location.Y + 40);
            }

            LocationGrid.DisplayLayout.Bands[0].Columns["IsDefault"].CellActivation = Activation.AllowEdit;

            return true;
        }

        private void ReturnOK()
        {
            // With no active row, or an active row hidden or filtered out by the search, nothing
            // is returned, so an unseen row is never chosen.
            if (LocationGrid.ActiveRow == null)
                return;

            if (LocationGrid.ActiveRow.Hidden || LocationGrid.ActiveRow.IsFilteredOut)
                return;

            UltraGridRow row = LocationGrid.ActiveRow;

            LocationReturnRec = new IdAndDesc(row.GId(), row.GKey(), row.GCode());

            ParentForm.Close();
        }

        private void UpdateDefault()
        {
            try
            {
                // default_to stays 0 when no row is marked. If several rows are marked, the last
                // one in grid order wins.
                int default_to = 0;

                foreach (UltraGridRow row in LocationGrid.Rows)
                {
                    if (row.GIsDefault())
                        default_to = row.GId();
                }

                using (var bp = new CommonBp(Auth))
                {
                    bp.UpdateUserFacilityAccessDefault(UserID, default_to);
                }
            }

            catch (Exception ex)
            {
                // The error is shown rather than rethrown, so the grid keeps the toggled value
                // even if the save failed.
                Methods.DisplayEx(ex, "LocationSearchView.UpdateDefault");
            }
        }

        private void LocationSearchEditor_OnSearch(object sender, TextEventArgs e)
        {
            Ultra.FilterGrid(LocationGrid, e.Value, FilterComparisionOperator.Contains, false);
        }

        private void LocationSearchEditor_OnClear(object sender, EventArgs e)
        {
            // Clearing the search applies an empty StartsWith filter, which any text satisfies.
            Ultra.FilterGrid(LocationGrid, "", FilterComparisionOperator.StartsWith, false);
        }

        private void LocationSearchEditor_OnSearchTextChanged(object sender, TextEventArgs e)
        {
            Ultra.FilterGrid(LocationGrid, e.Value, FilterComparisionOperator.Contains, false);
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor(); ReturnOK(); this.ShowDefaultCursor();
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor(); Cancelled = true; ParentForm.Close(); this.ShowDefaultCursor();
        }

        private void UserGrid_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
                return;

            this.ShowWaitCursor(); ReturnOK(); this.ShowDefaultCursor();
        }

        /// <summary>
        /// Enter in the grid acts like OK.
        /// </summary>
        private void LocationGrid_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
                return;

            this.ShowWaitCursor(); ReturnOK(); this.ShowDefaultCursor();
        }

        private void LocationGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            this.ShowWaitCursor(); ReturnOK(); this.ShowDefaultCursor();
        }

        private void LocationGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];

            foreach (UltraGridColumn col in band.Columns)
            {
                // A column stays visible only if Locs.Fields has an entry with the same key, and
                // that entry's Description becomes the header caption.
                var cols = from x in Locs.Fields
                    where x.Key == col.Key
                    select x;

                col.Hidden = !cols.Any();

                if (cols.Any())
                    col.Header.Caption = cols.First().Description;
            }

            // When IsDefault is offered, the plain IsDefault column is replaced by the "auto"
            // button column. Otherwise the button column is hidden.
            if (Locs.Fields.Where(x => x.Key == "IsDefault").Any())
            {
                band.HideGridCol(new[] {"IsDefault"});
                band.ShowGridCols(new [] {"auto"}); 
                band.Columns["auto"].CellButtonAppearance.Image = NorroTra.Properties.Resources.square;
            }

            else
                band.HideGridCol(new[] {"auto"});
        }

        private void LocationGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // The button is enabled only when CanDefault is true. Its image is a checked square
            // when the row is the default and an empty square otherwise.
            e.Row.Cells["auto"].Activation = e.Row.GBool("CanDefault") ?  Activation.AllowEdit : Activation.Disabled;
            e.Row.SetCellButtonImage("auto", e.Row.GBool("IsDefault") ? NorroTra.Properties.Resources.check_square : NorroTra.Properties.Resources.square);
        }

        private void LocationGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            this.ShowWaitCursor();   

            if (e.Cell.Column.Key == "auto")
            {
                e.Cell.Row.SetGridRowValue("IsDefault", !e.Cell.Row.GIsDefault());

                // Rows are compared by ID so only the clicked row stays default. Each Update
                // commits the row's pending edit. Example: A is default and B is clicked, so B
                // becomes true, A becomes false, and B's ID is saved. Clicking B again leaves no
                // default, so 0 is saved.
                if (e.Cell.Row.GIsDefault())
                {
                    foreach(UltraGridRow row in LocationGrid.Rows)
                    {
                        if (row.GId() != e.Cell.Row.GId())
                        {
                            row.Cells["IsDefault"].Value = false;
                            row.Update();
                        }
                    }
                }

                e.Cell.Row.Update();
                UpdateDefault();
            }

            this.ShowDefaultCursor();  
        }

        #endregion
    }
}
