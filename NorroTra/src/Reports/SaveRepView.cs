/*
 * Saves the current report view as a named saved report, from the description, menu category, note
 * and the view's order and criteria, at the scope the user picks. Initialize must run first: it
 * stores the view, fills the editors, loads the category list and builds the publish choices
 * allowed for the user's role. Save then writes one row to the current database for the "myself"
 * and "db" scopes, or copies the report into each database of a facility list for the wider
 * scopes. After every successful write it reloads the user's reports and rebuilds the reports
 * menu, and the Save button closes the hosting form only when Save returns true.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CydeVo;
using Infragistics.Win.UltraWinGrid;
using Model = CydeVo.Model;
using ZendeTor;

namespace NorroTra.Modules.Reports
{
    public partial class SaveRepView : UserControl
    {
        /// <summary>
        /// Only builds the designer controls; UserView stays null until Initialize is called, and
        /// Save relies on it.
        /// </summary>
        public SaveRepView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Read from Constants on every access rather than cached, so each use sees the current
        /// user object.
        /// </summary>
        private IUserInfo TheUser
        {
            get
            {
                return Constants.TheUser;
            }
        }

        private ILocationData MyLoc
        {
            get
            {
                return TheUser.Location;
            }
        }
        private ZendeTor.UserView UserView
        {
            get; set;
        }

        /// <summary>
        /// Must be called before the control is shown or saved, because Save dereferences UserView.
        /// </summary>
        public void Initialize(ZendeTor.UserView user_view)
        {
            UserView = user_view;

            DescriptionEditor.Text = UserView.Description;
            NoteEditor.Text = UserView.Note;

            // A failed category load is reported and skipped, so the combo can be left with no
            // rows and no selected category.
            try
            {
                using (ReportEngineBp repeng = new ReportEngineBp(TheUser.ConnectionString))
                {
                    CategoryEditor.DataSource = repeng.GetReportCategoryList().ObjListToDt("", true);
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("SaveRepView.Initialize.GetReportCategoryList", ex.Message);
            }

            // The combo's value is the category ID and its visible text is the description, so the
            // Value assignments below match by ID.
            CategoryEditor.ValueMember = "ID";
            CategoryEditor.DisplayMember = "Description";

            // A positive category ID selects that category; zero or less falls back to the row
            // described "My Reports", and if no such row exists nothing is selected.
            if (UserView.ReportCategoryID > 0)
            {
                CategoryEditor.Value = UserView.ReportCategoryID;
            }
            else
            {
                foreach (UltraGridRow row in CategoryEditor.Rows)
                {
                    if (row.GDescription() == "My Reports")
                    {
                        CategoryEditor.Value = row.GId();
                        break;
                    }
                }
            }

            // Branches are tested in order, so a system user gets all five scopes even if another
            // test would also match. Users who match none get no options, leaving the value empty,
            // which Save treats as "myself".
            if (TheUser.SysUser)
            {
                PublishOption.AddOption("myself", "Save this report just for the current user (" + TheUser.UserLogin + ")");
                PublishOption.AddOption("db", "Publish this report for all users of this database (" + TheUser.Location.LocDbLabel + ")");
                PublishOption.AddOption("master", "Publish this report to all databases in this Master group (" + TheUser.Consultant + ")");
                PublishOption.AddOption("alliance", "Publish this report to all databases in this Alliance (" + TheUser.AllianceName + ")");
                PublishOption.AddOption("hct", "Publish this report to all CydaTia databases");
                PublishOption.Value = "myself";
            }
            else if (TheUser.UserRole > UserRole.SuperUser)
            {
                PublishOption.AddOption("myself", "Save this report just for me");
                PublishOption.AddOption("db", "Publish this report for all users in " + MyLoc.Name);
                PublishOption.Value = "myself";
            }
            else if (TheUser.IsConsultant)
            {
                PublishOption.AddOption("myself", "Save this report just for me");
                PublishOption.AddOption("db", "Publish this report for all users in " + MyLoc.Name);
                PublishOption.AddOption("master", "Publish this report for all users in my group");
                PublishOption.Value = "myself";
            }
        }

        private bool Save()
        {            
            // An empty description is replaced with the view's report name followed by the current
            // date and time in parentheses.
            if (DescriptionEditor.Text.Length == 0)
            {
                DescriptionEditor.Text = TheUser.MainPresenter.GetRepName(UserView.ViewID) + " (" + DateTime.Now.NiceDateTime() + ")";
            }

            string publish_opt = "myself";

            if (PublishOption.Value.Length > 0)
                publish_opt = PublishOption.Value;

            List<CydeVo.Model.Database> dbs = null;            

            // "db" and "myself" share one path and differ only in the User value written: the
            // current login for "myself", an empty string for "db".
            switch (publish_opt)
            {
                case "db":
                case "myself":
                    // Descriptions are compared case-insensitively, and the first matching report
                    // decides the outcome. A match by the same author that is unscoped or scoped
                    // to this user is updated in place; a match by another author blocks the save.
                    foreach (CydeVo.Model.ReportDetail rep in TheUser.GetUserReports(true))
                    {
                        if (rep.Description.ToUpper() == DescriptionEditor.Text.ToUpper() && (rep.User == "" || rep.User == TheUser.UserLogin) && rep.Author == TheUser.UserLogin)
                        {
                            // The prompt appears only when the match is a different saved report
                            // from the one being edited; answering No returns false and keeps the
                            // dialog open.
                            if (rep.ID != UserView.UserViewID)
                            {
                                if (!Methods.GetYesNo("A Saved Report already exists with this description.  Do you want to overwrite it?", "Save Report Criteria"))
                                { return false; }
                            }

                            try
                            {
                                using (ReportEngineBp repeng = new ReportEngineBp(TheUser.ConnectionString))
                                {
                                    repeng.UpdateUserView(rep.ID, publish_opt == "myself" ? TheUser.UserLogin : "", UserView.ViewID,
                                        (int)CategoryEditor.Value, DescriptionEditor.Text, UserView.OrderBy, UserView.Criteria, NoteEditor.Text, UserView.IsJson);
                                }
                            }
                            catch (Exception ex)
                            {
                                Methods.DisplayEx("SaveRep.Update", ex.Message);
                                return false;
                            }

                            // Refreshing the report list and menu after the write makes the new or
                            // renamed report appear without a restart.
                            TheUser.GetUserReports(true);
                            TheUser.MainPresenter.BuildReportsMenu();

                            return true;
                        }
                        else if (rep.Description.ToUpper() == DescriptionEditor.Text.ToUpper() && rep.Author != TheUser.UserLogin)
                        {
                            Methods.DisplayMsg("A Saved Report by a different author already exists with this description.  Please choose a different name", "Save Report Criteria");
                            return false;
                        }
                    }

                    // Reached only when no report matched the description, so a new row is
                    // inserted with the current login as author.
                    try
                    {
                        using (ReportEngineBp repeng = new ReportEngineBp(TheUser.ConnectionString))
                        {
                            repeng.InsertUserView(publish_opt == "myself" ? TheUser.UserLogin : "", TheUser.UserLogin, UserView.ViewID,
                                (int)CategoryEditor.Value, DescriptionEditor.Text, UserView.OrderBy, UserView.Criteria, NoteEditor.Text, UserView.IsJson);
                        }
                    }
                    catch (Exception ex)
                    {
                        Methods.DisplayEx("SaveRep.Insert", ex.Message);
                        return false;
                    }

                    TheUser.GetUserReports(true);
                    TheUser.MainPresenter.BuildReportsMenu();
                    return true;
                // The wider scopes only build the list of target databases here; the writes happen
                // in the loop after the switch. "master" keeps facilities with the user's
                // consultant, "alliance" those with the user's alliance ID, and "hct" keeps all of
                // them.
                case "master":
                    using (CommonBp combp = new CommonBp(TheUser.ConnectionString))
                    {
                        dbs = combp.GetFacilityList().Where(x => x.Consultant == TheUser.Consultant).ToList();                     
                    }
                    break;
                case "alliance":
                    using (CommonBp combp = new CommonBp(TheUser.ConnectionString))
                    {
                        dbs = combp.GetFacilityList().Where(x => x.AllianceID == TheUser.AllianceID).ToList();
                    }
                    break;
                case "hct":
                    using (CommonBp combp = new CommonBp(TheUser.ConnectionString))
                    {
                        dbs = combp.GetFacilityList();
                    }
                    break;
                // Any other publish value writes nothing but still refreshes and returns true,
                // which closes the dialog.
                default:
                    TheUser.GetUserReports(true);
                    TheUser.MainPresenter.BuildReportsMenu();
                    return true;
            }

            if (dbs == null) { return false; } //something went wrong above.  No point going further

            foreach (CydeVo.Model.Database db in dbs)
            {
                try
                {
                    // Reuses the current API URL, client and token, and swaps in the target
                    // database name so each call reaches that database.
                    var connectionstring = new CydeVo.Model.UserAuth(TheUser.ConnectionString.ApiUrl, db.DbName, TheUser.MyClient, TheUser.ConnectionString.Token);
                    using (ReportEngineBp repeng = new ReportEngineBp(connectionstring))
                    {
                        // An existing view found by login, view ID and description is updated
                        // through its first match, keeping that row's user, view ID and
                        // description. Otherwise a row with an empty User is inserted, so it is
                        // visible to all users of that database.
                        List< CydeVo.Model.UserReport> reps = repeng.GetUserViews(TheUser.UserLogin, UserView.ViewID, DescriptionEditor.Text);
                        if (reps.Count > 0)
                        { repeng.UpdateUserView(reps[0].ID, reps[0].User, reps[0].ViewID, (int)CategoryEditor.Value, reps[0].Description,
                            UserView.OrderBy, UserView.Criteria, NoteEditor.Text, UserView.IsJson); }
                        else
                        { repeng.InsertUserView("", TheUser.UserLogin, UserView.ViewID, (int)CategoryEditor.Value, DescriptionEditor.Text,
                            UserView.OrderBy, UserView.Criteria, NoteEditor.Text, UserView.IsJson); }
                    }
                }
                catch (Exception ex)
                {
                    // A failure is shown per database and the loop continues, so a partly
                    // distributed report still returns true.
                    Methods.DisplayEx("SaveRepView.Save.Distribute", db.DbName + ": " + ex.Message);
                }
            }

            TheUser.GetUserReports(true);
            TheUser.MainPresenter.BuildReportsMenu();
            return true;
        }

        /// <summary>
        /// Shows only the Description column in the category drop-down, then resizes the combo to
        /// fit.
        /// </summary>
        private void CategoryEditor_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];

            band.HideGridCols();
            band.ShowGridCols("Description");

            CategoryEditor.SizeCombo();
        }

        /// <summary>
        /// The parent form is closed only when Save succeeds, so a declined overwrite or an error
        /// leaves the dialog open for correction.
        /// </summary>
        private void SaveButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();

            if (Save())
            { ParentForm.Close(); }

            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Closes the hosting form without writing anything.
        /// </summary>
        private void CancelButton_Click(object sender, EventArgs e)
        {
            ParentForm.Close();
        }
    }
}
