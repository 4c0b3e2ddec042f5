/*
 * Loads five facility settings for review requests into editors, writes them back when Save is
 * clicked, and manages a grid of review URLs for the current facility. Initialize must run after
 * construction: it reads the settings through the user's location, sets panel state, then fills
 * the grid's data source from the business layer. Grid edits are saved one cell at a time as they
 * are committed, while add and delete go through the toolbar and then reload the whole grid. All
 * data access goes through the user and location reached via Constants.TheUser.
 */
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Properties;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;

namespace NorroTra.Modules.Setup
{
    public partial class ReviewSetupView : UserControl, ISetupView
    {
        /// <summary>
        /// Kept so that row activation can enable or disable it; it starts disabled until a row is
        /// activated.
        /// </summary>
        private ButtonTool DeleteButton;

        public ReviewSetupView()
        {
            InitializeComponent();

            Ultra.FormatToolbarManager(Tbm);
            Tbm.Tools["add"].SharedProps.AppearancesSmall.Appearance.Image = Resources.plus;
            DeleteButton = (ButtonTool) Tbm.Tools["delete"];
            DeleteButton.SharedProps.AppearancesSmall.Appearance.Image = Resources.trash_alt;
            DeleteButton.SharedProps.Enabled = false;
        }

        public void Initialize(string key, Form parentForm)
        {
            Key = key;

            RatingEditor.Initialize(0, "", MyLoc.CheckFacilitySetting("ReviewRequestRating")); 
            RatingMessageEditor.Text = MyLoc.GetFacilitySetting("ReviewRequestMessage");
            LowEditor.Value = MyLoc.GetFacilitySetting("ReviewRequestLow");
            HighMessageEditor.Text = MyLoc.GetFacilitySetting("ReviewRequestHighMessage");
            NoRatingMessageEditor.Text = MyLoc.GetFacilitySetting("ReviewRequestNoRatingMessage");
            
            // Panel state follows the rating flag, so this must run after RatingEditor has been
            // initialized.
            SetVisibility();
            LoadReviewUrls();
        }

        public string Key { get; private set; }

        #region Properties

        IUserInfo TheUser => Constants.TheUser;
        
        ILocationData MyLoc => TheUser.Location;

        #endregion

        void SetVisibility()
        {
            // Rating on: the rating panel is editable and the no-rating panel is hidden. Rating
            // off: the rating panel stays visible but disabled, and the no-rating panel shows.
            RatingPanel.Enabled = RatingEditor.Value;
            NoRatingPanel.Visible = !RatingEditor.Value;
        }

        void LoadReviewUrls()
        {
            try
            {
                // Clearing first makes each reload after an add or delete replace the rows instead
                // of appending duplicates.
                ReviewGridDataSource.Rows.Clear();

                using (CommonBp bp = new CommonBp(TheUser.ConnectionString))
                    foreach (var item in bp.GetReviewRequestUrls(TheUser.Location.FacilityID))
                        ReviewGridDataSource.Rows.Add(new object[] {item.ID, item.Description, item.Weight,
                                item.Uses, item.LastUsed, item.Url, item.Deleted, item.DateDeleted});
            }
            catch (Exception ex)
            {
                // Errors are only logged, so the grid may be left empty or partly filled.
                Methods.LogError("LoadReviewUrls", ex);
            }
        }

        private void ReviewGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Deleted rows are struck through and their Weight and URL cells disabled.
            if (e.Row.GBool("Deleted"))
            {
                e.Row.CellAppearance.FontData.Strikeout = Infragistics.Win.DefaultableBoolean.True;

                e.Row.Cells["Weight"].Activation = Activation.Disabled;
                e.Row.Cells["URL"].Activation = Activation.Disabled;
                e.Row.ToolTipText = $"Deleted on {e.Row.GDateTime("DateDeleted").NiceDate()}";
            }
            else
            {
                // For live rows the URL is locked once used, e.g. Uses 3 gives NoEdit and Uses 0
                // gives AllowEdit.
                if (e.Row.GInt("Uses") > 0)
                    e.Row.Cells["URL"].Activation = Activation.NoEdit;
                else
                    e.Row.Cells["URL"].Activation = Activation.AllowEdit;
            }
        }

        private void ReviewGrid_AfterRowActivate(object sender, EventArgs e)
        {
            // Delete is offered only for rows not already marked deleted.
            DeleteButton.SharedProps.Enabled = !ReviewGrid.ActiveRow.GBool("Deleted");
        }
        
        private void ReviewGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            try
            {
                // The column key is passed as the field name, so grid column keys must match the
                // names UpdateReviewRequestUrlField accepts.
                using (var bp = new CommonBp(TheUser.ConnectionString))
                    bp.UpdateReviewRequestUrlField(e.Cell.Row.GId(), e.Cell.Column.Key, e.Cell.Value);
            }
            catch (Exception ex)
            {
                Methods.DisplayEx(ex, "UpdateReviewRequestUrlField");
            }
        }

        private void Tbm_ToolClick(object sender, ToolClickEventArgs e)
        {
            this.ShowWaitCursor();
            
            switch (e.Tool.Key)
            {
                case "add":
                    string url = Methods.GetValue("New Review URL", "Enter a URL that will direct your patients to a review site for your clinic:", "", 500);
                    // An empty entry skips the insert and the reload.
                    if (url.Length > 0)
                    {
                        using (CommonBp bp = new CommonBp(TheUser.ConnectionString))
                            bp.InsertReviewRequestUrl(TheUser.Location.FacilityID, url);

                        LoadReviewUrls();
                    }
                    break;

                case "delete":
                    if (!Methods.GetYesNo("Are you certain you want to delete this record?", "Delete Review Url", false))
                        break;

                    using (CommonBp bp = new CommonBp(TheUser.ConnectionString))
                    {
                        // The delete call takes the location's DbName rather than the FacilityID
                        // used for loading and inserting.
                        Success success = bp.DeleteReviewRequestUrl(TheUser.Location.DbName, ReviewGrid.ActiveRow.GId());
                        // On success the grid reloads; on failure a non-empty Reason is shown, and
                        // an empty one gives no message.
                        if (success.Value)
                            LoadReviewUrls();
                        else if (success.Reason.Length > 0)
                            Methods.DisplayMsg(success.Reason, "Delete Review Url Failed", false);

                    }

                    break;
            }
            
            this.ShowDefaultCursor();
        }

        #region Update Settings

        private void RatingEditor_ValueChanged(object sender, BoolEventArgs e)
        {
            // Toggling only changes the panels here; the flag is stored only when Save is clicked.
            SetVisibility();
        }

        #endregion

        private void SaveButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();

            // Each setting is written separately; the rating flag is stored as the text "True" or
            // "False" and the low threshold as its value's string.
            MyLoc.UpdateFacilitySetting("ReviewRequestRating", RatingEditor.Value ? "True" : "False", false);
            MyLoc.UpdateFacilitySetting("ReviewRequestMessage", RatingMessageEditor.Text, false);
            MyLoc.UpdateFacilitySetting("ReviewRequestLow", LowEditor.Value.ToString(), false);
            MyLoc.UpdateFacilitySetting("ReviewRequestHighMessage", HighMessageEditor.Text, false);
            MyLoc.UpdateFacilitySetting("ReviewRequestNoRatingMessage", NoRatingMessageEditor.Text, false);

            TheUser.MainPresenter.ShowDesktopAlert("Settings Saved", "Review settings have been saved.", Resources.save, false);

            this.ShowDefaultCursor();
        }
    }
}
