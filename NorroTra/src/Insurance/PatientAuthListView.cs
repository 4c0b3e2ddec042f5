/*
 * Shows a patient's authorization / countdown records in a grid and opens a modal editor to add or
 * change them. Initialize must run first: it stores the patient, loads the case and insurance
 * lists, adds the insurance button only when insurances exist, and then fills the grid. The grid's
 * layout handler turns those two lists into value lists, so they must be loaded before any data
 * reaches the grid. Toolbar clicks go through HandleMainToolClick to AddCase or AddIns, which
 * choose a target id and pass a new PatientAuth to LoadAuth, and the grid's edit button passes a
 * stored one. The editor's save and delete events write to the database and reload the grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Modules.Search;
using System.Drawing;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win;
using Infragistics.Win.Misc;
using NorroTra.Model;

namespace NorroTra.Modules.Insurance
{
    public partial class PatientAuthListView : UserControl, IPatientAuthListView
    {

        #region Public Member Variables

        /// <summary>
        /// Set only by Initialize. Every query, the editor's title and the reload request on delete
        /// all use it.
        /// </summary>
        public int PatientID { get; private set; }

        #endregion

        #region Private  Properties

        /// <summary>
        /// Reads the shared Constants.TheUser on every access, and its ConnectionString opens each
        /// business object below.
        /// </summary>
        private IUserInfo TheUser { get { return Constants.TheUser; } }

        /// <summary>
        /// Null until Initialize runs. AddCase reads it, and so does the grid's "case" value list.
        /// </summary>
        private List<PatientCase> CaseList { get; set; }

        private List<PatientIns> InsList { get; set; }

        #endregion

        #region Constructors

        public PatientAuthListView()
        {
            InitializeComponent();
            Tbm.FormatToolbarManager(5);
            // These tool keys must match the cases in HandleMainToolClick, or the button click is
            // silently ignored.
            Tbm.AddButtonTool("close", "Close", "close");
            Tbm.AddButtonTool("add_case", "Add Case Authorization / Countdown", "add");
        }

        public void Initialize(int patientId)
        {
            PatientID = patientId;
            using (var bp = new PatientBp(TheUser.ConnectionString))
            {
                CaseList = bp.GetPatientCaseList(PatientID);
            }

            using (var bp = new InsuranceBp(TheUser.ConnectionString))
            {
                InsList = bp.GetPatientInsList(PatientID);
            }
            // The insurance add button is added only when the patient has at least one insurance.
            if (InsList.Count > 0) Tbm.AddButtonTool("add_ins", "Add Insurance Authorization / Countdown", "add");
            // Runs after both lists are loaded, because binding data fires
            // ListGrid_InitializeLayout, which reads CaseList and InsList.
            LoadData();
        }

        public void LoadData()
        {
            using (var bp = new InsuranceBp(TheUser.ConnectionString))
            {
                // Replaces the grid's whole data set with this patient's current auths. It is
                // called again after each save or delete so the grid shows the change.
                Ultra.SetGridDt(ListGrid, Methods.ObjListToDt(bp.GetPatientAuthList(PatientID), "", true));
            }
        }


        #endregion

        #region Private Methods

        /// <summary>
        /// Keys that match no case fall through and do nothing.
        /// </summary>
        private void HandleMainToolClick(string key)
        {
            switch (key)
            {
                case "close":
                    ParentForm.Close();
                    break;
                case "add_case":
                    AddCase();
                    break;
                case "add_ins":
                    AddIns();
                    break;
            }

        }

        private void AddCase()
        {
            var caseId = 0;
            // With exactly one case it is used without asking, and otherwise the user picks one
            // from a search dialog. If nothing is picked, caseId stays 0 and the check below skips
            // the editor.
            if (CaseList.Count == 1)
            {
                caseId = CaseList[0].ID;
            }
            else
            {

                var title = "Select Case";
                var dt = Methods.ObjListToDt(CaseList, "", true);
                var orderBy = "";
                var detailGridCfs = new List<Cf>();
                detailGridCfs.Add(new Cf("CaseDesc", "Case"));
                using (var presenter = new SearchPresenter(title, dt, orderBy, null, detailGridCfs, true, false, true, false, false,
                                   false, 0, "", null, true, false, false, false, true, 400, 0, 0, false, false,
                                  0, "", true, UIElementBorderStyle.None))
                {

                    presenter.Start("");
                    if (presenter.SelectedRow != null) caseId = presenter.SelectedRow.RPatientCaseID();

                }


            }
            // A new auth has ID 0, so Auth_Save inserts it rather than updating it.
            if (caseId > 0)
            {
                var auth = new PatientAuth { PatientCaseID = caseId };
                LoadAuth(auth);
            }
        }

        private void AddIns()
        {
            var insId = 0;
            if (InsList.Count == 1)
            {
                // This is the same one-item shortcut as AddCase, but for insurances. Here the
                // picked row's id comes from RId, not RPatientCaseID.
                insId = InsList[0].ID;
            }
            else
            {
                var title = "Select Insurance";
                var dt = Methods.ObjListToDt(InsList, "", true);
                var orderBy = "";
                var detailGridCfs = new List<Cf> {new Cf("CarrierDesc", "Carrier")};
                using (var presenter = new SearchPresenter(title, dt, orderBy, null, detailGridCfs, true, false, true, false, false,
                                   false, 0, "", null, true, false, false, false, true, 400, 0, 0, false, false,
                                  0, "", true, UIElementBorderStyle.None))
                {

                    presenter.Start("");
                    if (presenter.SelectedRow != null) insId = presenter.SelectedRow.RId();

                }


            }
            if (insId > 0)
            {
                var auth = new PatientAuth { PatientInsID = insId };
                LoadAuth(auth);
            }

        }

        /// <summary>
        /// The handlers close parentForm, and that ends ShowDialog. The view stays undisposed until
        /// ShowDialog returns, so the handlers can still read the sender after closing its form.
        /// </summary>
        private void LoadAuth(PatientAuth auth)
        {
            using (var parentForm = new ControlForm())
            {
                using (var authView = new PatientAuthView())
                {

                    Methods.InitializeForm(parentForm, authView, "Authorization / Countdown " + Methods.GetPatLabel(PatientID));
                    authView.Initialize(auth);
                    authView.OnSave += Auth_Save;
                    authView.OnCancel += Auth_Cancel;
                    authView.OnDelete += Auth_Delete;
                    parentForm.ShowDialog();
                }
            }
        }

        private void Auth_Save(object sender, EventArgs e)
        {
            // When GetValue returns null, nothing is saved, but the form is still closed below.
            var auth = ((PatientAuthView)sender).GetValue();
            if (auth != null)
            {
                using (var bp = new InsuranceBp(TheUser.ConnectionString))
                {
                    // An ID above 0 marks a stored record, which is updated. The 0 set by AddCase
                    // or AddIns leads to an insert.
                    if (auth.ID > 0)
                    {
                        bp.UpdatePatientAuth(auth);
                    }
                    else
                    {
                        bp.InsertPatientAuth(auth);
                    }

                }
                LoadData();
            }
            ((UserControl)sender).ParentForm.Close();
        }

        private void Auth_Cancel(object sender, EventArgs e)
        {
            ((UserControl)sender).ParentForm.Close();
        }

        private void Auth_Delete(object sender, EventArgs e)
        {
            // If the user answers no, nothing is deleted and the editor stays open.
            if (Methods.GetYesNo("Are you certain you would like to delete this authorization / countdown?", "Delete Authorization"))
            {
                using (var bp = new InsuranceBp(TheUser.ConnectionString))
                {
                    bp.DeletePatientAuth(((PatientAuthView)sender).ID);
                }
                ((UserControl)sender).ParentForm.Close();
                // The view's PatientInsID is read after its form is closed, which works because
                // the view is not yet disposed. When the auth belonged to an insurance, the main
                // presenter is also asked to reload that list.
                if (((PatientAuthView)sender).PatientInsID > 0)
                {
                    TheUser.MainPresenter.ReloadPatientAuthList(PatientID, ((PatientAuthView)sender).PatientInsID);
                }
                LoadData();
            }
        }

        #endregion

        #region Grid Events

        private void ListGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var layout = e.Layout;
            var band = layout.Bands[0];
            layout.RemoveActiveAndSelectedAppearances();
            // All columns are hidden first, so only the columns named on the next line are shown.
            Ultra.HideGridCols(band);
            Ultra.ShowGridCols(band, new string[] { "PatientCaseID", "PatientInsID", "AuthDate", "DC",  "PT","StartDate", "ExpDate", "Used", "Notes","Description" });
            // The Exists guards stop a repeated layout pass from adding the lists twice. Item 0
            // maps to a blank, so an auth with PatientCaseID 0 shows an empty Case cell instead of
            // a number.
            if (!layout.ValueLists.Exists("case"))
            {
                layout.ValueLists.Add("case");
                layout.ValueLists["case"].ValueListItems.Add(0, " ");
                foreach (var c in CaseList) layout.ValueLists["case"].ValueListItems.Add(c.ID, c.Description);
            }
            if (!layout.ValueLists.Exists("ins"))
            {
                layout.ValueLists.Add("ins");
                layout.ValueLists["ins"].ValueListItems.Add(0, " ");
                foreach (var c in InsList) layout.ValueLists["ins"].ValueListItems.Add(c.ID, c.CarrierDesc);
            }

            // "edit" and "UnitDesc" are unbound columns that are added only once. UnitDesc takes
            // the visible position that DaysOrEpisodes held.
            if (!band.Columns.Exists("edit"))
            {
                band.Columns.Add("edit");
                band.SetVisiblePosition("edit", 0);
            }
            if (!band.Columns.Exists("UnitDesc"))
            {
                band.Columns.Add("UnitDesc");
                band.SetVisiblePosition("UnitDesc", band.GetVisiblePosition("DaysOrEpisodes"));
            }
            band.SetColHeader("PatientCaseID", "Case");
            band.SetColHeader("PatientInsID", "Insurance");

            // These calls link the id columns to the value lists above, so each cell shows the
            // case description or carrier name for its id.
            band.SetColValueList("PatientCaseID", "case");
            band.SetColValueList("PatientInsID", "ins");


            band.FormatDateColumn("AuthDate", "Auth Date");
            band.SetColHeader("UnitDesc", "Units");
            band.FormatDateColumn("StartDate", "Start Date");
            band.FormatDateColumn("ExpDate", "Exp Date");
            band.SetColHeader("Description", "");
            // Description moves to position 1, just after the edit button in position 0.
            band.SetVisiblePosition("Description", 1);
            ((UltraGrid)sender).SizeUltraGrid(true,true,false,true,false,false,true,false,false,false,AutoFitStyle.None,1);
            // This call makes the edit column show an image, and clicking that cell raises
            // ClickCellButton.
            band.FormatFuncCol("edit", Methods.GetAppImage("edit"), HAlign.Center,"",23);
        }

        private void ListGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            var row = e.Row;
            // Any DaysOrEpisodes other than "D" counts as visits. For example, 1 unit with "D"
            // gives "1 Day", and 3 units with "E" gives "3 Visits".
            row.SetGridRowValue("UnitDesc", string.Format("{0} {1}{2}", row.GUnits(), row.GString("DaysOrEpisodes") == "D" ? "Day" : "Visit", row.GUnits() == 1 ? "" : "s"));
            // Any row whose Status is not exactly "Active" gets a light gray background.
            if (row.GString("Status") != "Active") row.CellAppearance.BackColor = Color.LightGray;
        }

        private void ListGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            // Clicks on any column other than the edit column are ignored.
            if (e.Cell.Column.Key == "edit")
            {
                using (var bp = new InsuranceBp(TheUser.ConnectionString))
                {
                    // The stored auth is fetched by the row's id and opened in the editor. This
                    // business object stays open until the modal dialog closes, because LoadAuth
                    // blocks inside this using.
                    LoadAuth(bp.GetPatientAuth(e.Cell.Row.GId()));
                }
            }

        }

        #endregion

        #region Toolbar Events

        private void Tbm_ToolClick(object sender, ToolClickEventArgs e)
        {
            // The wait cursor stays on for the whole handler, including any modal editor or search
            // dialog it opens.
            this.ShowWaitCursor();
            HandleMainToolClick(e.Tool.Key);
            this.ShowDefaultCursor();
        }





        #endregion
    }
}
