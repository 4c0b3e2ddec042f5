/*
 * Shows a patient's medications and medication allergies in two grids and lets the user add, edit,
 * confirm and deactivate entries from a toolbar and from cell buttons. Initialize must run first,
 * because it stores the data access object, the patient, the doctor, the reference date and the
 * read-only flag that every other method reads. LoadData fetches both lists, rewrites their
 * LastConfirmed text, binds them to the grids and raises DataLoadComplete. Each write the control
 * makes is followed by LoadData, so the grids always show stored data. The InactiveVisible flag,
 * toggled from the toolbar, is read by the InitializeRow handlers to hide or grey inactive rows.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using ZendeTor.Images;
using NorroTra.Modules.Html;
using NorroTra.Properties;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace NorroTra.Modules.EhrPortal
{
    /// <summary>
    /// Displays a user control that lists the patient's medications and medication allergies
    /// and lets the user add, edit and confirm them.
    /// </summary>
    public partial class PatientMedView : UserControl, IPatientMedsView, ICtrlView
    {
        /// <summary>
        /// Initializes a new instance of the PatientMedView class.
        /// </summary>
        public PatientMedView()
        {
            // InitializeComponent has to run first, because the lines below look up toolbar tools
            // by the keys it creates.
            InitializeComponent();
            CanClose = true;

            Ultra.FormatToolbarManager(TbmMain);
            TbmMain.Tools["close"].SharedProps.AppearancesSmall.Appearance.Image = Resources.sign_out_alt;
            // The close tool stays hidden until a host calls ShowClose.
            TbmMain.Tools["close"].SharedProps.Visible = false;
            TbmMain.Tools["addmed"].SharedProps.AppearancesSmall.Appearance.Image = Methods.GetAppImage(Fa.PlusCircle);
            TbmMain.Tools["addall"].SharedProps.AppearancesSmall.Appearance.Image = Methods.GetAppImage(Fa.PlusCircle);
            TbmMain.Tools["inactive"].SharedProps.AppearancesSmall.Appearance.Image = Methods.GetAppImage(Fa.EyeSlash);
        }

        /// <summary>
        /// Stores the context used by every later call. In read-only mode the add and confirm tools
        /// are hidden, while close and inactive keep their visibility. Read_Only is read again by
        /// both InitializeLayout handlers when they decide whether to add edit and button columns.
        /// </summary>
        public void Initialize(IEhrDataAccess db, int patientId, int doctorId, DateTime refDate, bool read_only)
        {
            Db = db;
            Read_Only = read_only;
            PatientID = patientId;
            DoctorID = doctorId;
            RefDate = refDate;

            if (read_only)
            {
                TbmMain.Tools["addmed"].SharedProps.Visible = false;
                TbmMain.Tools["addall"].SharedProps.Visible = false;
                TbmMain.Tools["confirmmed"].SharedProps.Visible = false;
                TbmMain.Tools["confirmall"].SharedProps.Visible = false;
            }
        }

        /// <summary>
        /// DataLoadComplete fires at the end of each LoadData. OnMedicationAdded fires only after a
        /// new medication is saved. OnAllMedicationsRemoved fires only from ConfirmedNoMedications.
        /// OnComplete fires only from the close tool.
        /// </summary>
        public event EventHandler DataLoadComplete;
        public event EventHandler OnMedicationAdded;
        public event EventHandler OnAllMedicationsRemoved;
        public event EventHandler OnComplete;

        public bool CanClose { get; set; }

        private IEhrDataAccess Db { get; set; }
        private bool Read_Only { get; set; }
        private int PatientID { get; set; }
        private int DoctorID { get; set; }
        /// <summary>
        /// Meds and Allergies stay null until LoadData runs, so MedicationCount and AllergyCount
        /// rely on LoadData having been called first.
        /// </summary>
        private List<PatientMed> Meds { get; set; }
        private List<PatientMedAllergy> Allergies { get; set; }
        private DateTime RefDate { get; set; }
        /// <summary>
        /// Starts false, so inactive rows are hidden until the inactive tool is clicked.
        /// </summary>
        private bool InactiveVisible { get; set; }

        public void CloseControl()
        {
        }

        /// <summary>
        /// Lets a host that shows this control in its own window expose the close tool, which
        /// raises OnComplete.
        /// </summary>
        public void ShowClose()
        {
            TbmMain.Tools["close"].SharedProps.Visible = true;
        }

        /// <summary>
        /// Loads the medication and allergy data into the grids.
        /// </summary>
        public void LoadData(int ID = 0)
        {
            // The connection object is disposed once both lists have been fetched, before any grid
            // work begins.
            using (EhrBp bp = new EhrBp(Db.DbConnStr))
            {
                // The second OrderBy replaces the first as the primary key, and because LINQ
                // sorting is stable the Active order acts only as a tiebreaker: two rows with the
                // same ReportDate list the active one first.
                Meds = bp.GetPatientMedListByDate(PatientID, false, true, RefDate)
                    .OrderByDescending(x => x.Active)
                    .OrderBy(x => x.ReportDate)
                    .ToList();
                Allergies = bp.GetPatientMedAllergyListByDate(PatientID, false, true, RefDate)
                    .OrderByDescending(x => x.Active)
                    .OrderBy(x => x.ReportDate)
                    .ToList();
            }

            foreach (PatientMed item in Meds)
            {
                // A None record is the stored "no medications" marker; it gets a readable name for
                // display.
                if (item.None) item.Name = "No Current Medications";

                // An empty LastConfirmed on an active row becomes "Confirm", the caption of the
                // confirm button cell, and on an inactive row it stays empty. A non-empty value
                // must parse as a date and is reformatted for display.
                if (item.LastConfirmed.Length == 0)
                {
                    if (item.Active)
                    {
                        item.LastConfirmed = "Confirm";
                    }
                }
                else
                {
                    item.LastConfirmed = Convert.ToDateTime(item.LastConfirmed).NiceDate();
                }
            }

            // Binding raises the grid's InitializeLayout and InitializeRow handlers, which shape
            // the columns and hide or grey inactive rows.
            Ultra.SetGridDt(MedGrid, Methods.ObjListToDt(Meds));
            // After a save, the saved record's ID is passed in so its row is reselected. The same
            // ID is searched in both grids, so matching IDs in both activate a row in each.
            if (ID > 0)
            {
                foreach (UltraGridRow dRow in MedGrid.Rows)
                {
                    if (dRow.GId() == ID)
                    {
                        dRow.Activate();
                        break;
                    }
                }
            }

            foreach (PatientMedAllergy item in Allergies)
            {
                if (item.None) item.Name = "No Known Allergies";

                if (item.LastConfirmed.Length == 0)
                {
                    if (item.Active)
                    {
                        item.LastConfirmed = "Confirm";
                    }
                }
                else
                {
                    item.LastConfirmed = Convert.ToDateTime(item.LastConfirmed).NiceDate();
                }
            }

            Ultra.SetGridDt(AllergyGrid, Methods.ObjListToDt(Allergies));
            if (ID > 0)
            {
                foreach (UltraGridRow dRow in AllergyGrid.Rows)
                {
                    if (dRow.GId() == ID)
                    {
                        dRow.Activate();
                        break;
                    }
                }
            }

            // Raised only after both grids have been rebound, with null event args.
            DataLoadComplete?.Invoke(this, null);
        }

        /// <summary>
        /// Confirms the there are no patient medications for the patient's current condition.
        /// </summary>
        public void ConfirmedNoMedications()
        {
            // The new None record is inserted before the loop, but the grid still holds the rows
            // from the last LoadData, so the loop deactivates only the existing active rows,
            // including hidden ones, and never the new marker.
            Db.InsertNoActiveMeds(PatientID, RefDate);
            foreach (UltraGridRow dRow in MedGrid.Rows)
            {
                if (dRow.GActive() == true)
                {
                    Db.DeactivatePatientMed(dRow.GId());
                }
            }

            // Documentation is stamped with today's date here, while the LastConfirmed cell
            // handlers pass RefDate.
            Db.MedicationsDocumented(PatientID, DateTime.Now.Date, DoctorID);

            LoadData();
            OnAllMedicationsRemoved?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Returns a count of the patient's active medications.
        /// </summary>
        /// <returns>An int.</returns>
        public int MedicationCount(ref bool none)
        {
            // Counts the active real medications from the loaded list, not the grid, so hidden
            // rows still count. Example: an active None record, two active medications and one
            // inactive one return 2 with none set to true.
            none = false;
            int result = 0;
            foreach (PatientMed item in Meds)
            {
                if (item.Active && item.None)
                {
                    none = true;
                }
                else if (item.Active)
                {
                    result++;
                }
            }

            return result;
        }

        /// <summary>
        /// Works like MedicationCount over Allergies: active None records set the flag instead of
        /// adding to the count.
        /// </summary>
        public int AllergyCount(ref bool none)
        {
            none = false;
            int result = 0;
            foreach (PatientMedAllergy item in Allergies)
            {
                if (item.Active && item.None)
                {
                    none = true;
                }
                else if (item.Active)
                {
                    result++;
                }
            }

            return result;
        }

        /// <summary>
        /// The recent-medications table feeds the search dialog, and its chosen row is handed to
        /// MedView with ID 0, which starts a new record dated RefDate.
        /// </summary>
        private void NewMedication()
        {
            DataTable dt = Methods.ObjListToDt(Db.GetRecentMeds());
            DataRow drMed = Db.SearchMed("Medication Search", "", "", dt);

            using (ControlForm frm = new ControlForm())
            {
                using (MedView ctrl = new MedView())
                {
                    Methods.InitializeForm(frm, ctrl, "Medication");
                    ctrl.Initialize(Db, DoctorID, PatientID, 0, drMed, RefDate);
                    frm.ShowDialog();

                    if (ctrl.Saved)
                    {
                        // Make sure the no current meds option is turned off.
                        if (ctrl.Active)
                        {
                            foreach (UltraGridRow dRow in MedGrid.Rows)
                            {
                                if (dRow.GBool("None") && dRow.GActive())
                                {
                                    Db.DeactivatePatientMed(dRow.GId());
                                }
                            }
                        }

                        // Reloads so the new row is selected, then tells the host that a
                        // medication was added.
                        LoadData(ctrl.ID);
                        OnMedicationAdded?.Invoke(this, EventArgs.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// Opens the existing record by its row ID with no search row and no date. A successful
        /// save reloads and reselects it but raises no event.
        /// </summary>
        private void EditMed(UltraGridRow dRow)
        {
            using (ControlForm frm = new ControlForm())
            {
                using (MedView ctrl = new MedView())
                {
                    Methods.InitializeForm(frm, ctrl, "Medication");
                    ctrl.Initialize(Db, DoctorID, PatientID, dRow.GId(), null, null);
                    frm.ShowDialog();

                    if (ctrl.Saved)
                    {
                        LoadData(ctrl.ID);
                    }
                }
            }
        }

        /// <summary>
        /// Opens the existing allergy by its row ID with no date; a successful save reloads and
        /// reselects the row.
        /// </summary>
        private void EditMedAllergy(UltraGridRow dRow)
        {
            using (ControlForm frm = new ControlForm())
            {
                using (MedAllergyView ctrl = new MedAllergyView())
                {
                    Methods.InitializeForm(frm, ctrl, "Medication Allergy");
                    ctrl.Initialize(Db, PatientID, dRow.GId(), null);
                    frm.ShowDialog();

                    if (ctrl.Saved)
                    {
                        LoadData(ctrl.ID);
                    }
                }
            }
        }

        /// <summary>
        /// The keys match the ButtonTool keys created in InitializeComponent; any other key does
        /// nothing.
        /// </summary>
        private void HandleToolClick(string key)
        {
            switch (key)
            {
                case "close":  // button 1
                    OnComplete?.Invoke(this, EventArgs.Empty);
                    break;
                case "addmed":  // button 2
                    NewMedication();
                    break;
                case "confirmmed":  // button 3
                    ConfirmedNoMedications();
                    break;
                case "addall":  // button 4
                    using (ControlForm frm = new ControlForm())
                    {
                        using (MedAllergyView ctrl = new MedAllergyView())
                        {
                            Methods.InitializeForm(frm, ctrl, "Medication Allergy");
                            // ID 0 opens a new allergy dated RefDate. Unlike new medications,
                            // saving one does not deactivate an existing None allergy row.
                            ctrl.Initialize(Db, PatientID, 0, RefDate);
                            frm.ShowDialog();

                            if (ctrl.Saved)
                            {
                                LoadData(ctrl.ID);
                            }
                        }
                    }
                    break;
                case "confirmall":  // button 5
                    // Works like ConfirmedNoMedications for allergies: insert the marker,
                    // deactivate the active rows already in the grid, stamp with today's date and
                    // reload. No event is raised afterwards.
                    Db.InsertNoMedAllergy(PatientID, RefDate);
                    foreach (UltraGridRow dRow in AllergyGrid.Rows)
                    {
                        if (dRow.GActive() == true)
                        {
                            Db.DeactivatePatientMedAllergy(dRow.GId());
                        }
                    }

                    Db.MedicationsDocumented(PatientID, DateTime.Now.Date, DoctorID);

                    LoadData();
                    break;
                case "inactive":  // button 6
                    // The flag is flipped before LoadData so the InitializeRow handlers see the
                    // new value while the grids are rebound.
                    InactiveVisible = !InactiveVisible;
                    LoadData();

                    // The icon and caption describe what the next click will do: when inactive
                    // rows are shown, the tool offers to hide them.
                    TbmMain.Tools["inactive"].SharedProps.AppearancesSmall.Appearance.Image = InactiveVisible ? Methods.GetAppImage(Fa.Eye) : Methods.GetAppImage(Fa.EyeSlash);
                    TbmMain.Tools["inactive"].SharedProps.Caption = InactiveVisible ? "Hide Inactive" : "Show Inactive";
                    break;
            }
        }

        /// <summary>
        /// Hides every column and then reveals only the listed ones. The Exists check stops a
        /// repeated layout pass from adding a second edit column, which is moved to the first
        /// position.
        /// </summary>
        private void MedGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridLayout layout = e.Layout;
            UltraGridBand band = layout.Bands[0];

            Ultra.HideGridCols(band);
            Ultra.ShowGridCols(band, new string[] { "ReportDate", "RXCUI", "CVXcode", "Name", "Instructions", "Active", "LastConfirmed"});

            layout.Override.ActiveAppearancesEnabled = Infragistics.Win.DefaultableBoolean.False;
            layout.Override.SelectedAppearancesEnabled = Infragistics.Win.DefaultableBoolean.False;

            band.SetColHeader("ReportDate", "Report Date");

            if (Read_Only == false && !band.Columns.Exists("edit"))
            {
                band.Columns.Add("edit");
                band.Columns["edit"].Header.SetVisiblePosition(0, false);
            }

            if (Read_Only == false)
            {
                Ultra.FormatButtonColumn(band.Columns["LastConfirmed"], "Last Confirmed");
            }

            // Column widths are adjusted here, and the extra 35 pixels for the two code columns
            // are added at the end so this sizing does not undo them.
            Ultra.SizeUltraGrid(MedGrid, true, true, false, true, false, false, true);

            if (Read_Only == false)
            {
                // In editable mode the edit column and the two code columns get image buttons, and
                // LastConfirmed becomes a button column. In read-only mode only the headers are
                // renamed, so those cells stay plain text.
                band.FormatFuncCol("edit", Methods.GetAppImage(Img.Edit));
                Ultra.FormatFuncColumn(band.Columns["RXCUI"], Methods.GetAppImage(Img.Link));
                Ultra.FormatFuncColumn(band.Columns["CVXcode"], Methods.GetAppImage(Img.Link), "CVX");
                Ultra.FormatButtonColumn(band.Columns["LastConfirmed"], "Last Confirmed");
            }
            else
            {
                band.SetColHeader("CVXcode", "CVX");
                band.SetColHeader("LastConfirmed", "Last Confirmed");
            }

            band.Columns["RXCUI"].Width += 35;
            band.Columns["CVXcode"].Width += 35;
        }

        /// <summary>
        /// Same shaping as the medication grid, with UNII and Symptoms in place of CVXcode and
        /// Instructions; only RXCUI becomes a link button.
        /// </summary>
        private void AllergyGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridLayout layout = e.Layout;
            UltraGridBand band = layout.Bands[0];

            Ultra.HideGridCols(band);
            Ultra.ShowGridCols(band, new string[] { "ReportDate", "RXCUI", "UNII", "Name", "Symptoms", "Active", "LastConfirmed" });

            layout.Override.ActiveAppearancesEnabled = Infragistics.Win.DefaultableBoolean.False;
            layout.Override.SelectedAppearancesEnabled = Infragistics.Win.DefaultableBoolean.False;

            band.SetColHeader("ReportDate", "Report Date");

            if (Read_Only == false && !band.Columns.Exists("edit"))
            {
                band.Columns.Add("edit");
                band.Columns["edit"].Header.SetVisiblePosition(0, false);
            }

            if (Read_Only == false)
            {
                Ultra.FormatButtonColumn(band.Columns["LastConfirmed"], "Last Confirmed");
            }

            Ultra.SizeUltraGrid(AllergyGrid, true, true, true, true, false, false, true);

            if (Read_Only == false)
            {
                band.FormatFuncCol("edit", Methods.GetAppImage(Img.Edit));
                Ultra.FormatFuncColumn(band.Columns["RXCUI"], Methods.GetAppImage(Img.Link));
            }

            band.Columns["RXCUI"].Width += 35;
        }

        /// <summary>
        /// Inactive rows are hidden unless InactiveVisible is set. The edit column exists only in
        /// editable mode, so the None row's edit cell is disabled only there.
        /// </summary>
        private void MedGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            if (e.Row.GActive() == false && InactiveVisible == false)
            {
                e.Row.Hidden = true;
            }
            else
            {
                if (e.Row.GBool("None") && e.Row.Band.Columns.Exists("edit"))
                {
                    e.Row.Cells["edit"].Activation = Activation.Disabled;
                }

                if (e.Row.GActive() == false)
                {
                    // Inactive rows that are shown are greyed, and their confirm cell is disabled
                    // so they cannot be confirmed.
                    e.Row.CellAppearance.BackColor = Color.LightGray;
                    e.Row.Cells["LastConfirmed"].Activation = Activation.Disabled;
                }
            }
        }

        /// <summary>
        /// Same hiding and greying as the medication grid, but None allergy rows keep their edit
        /// cell enabled.
        /// </summary>
        private void AllergyGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            if (e.Row.GActive() == false && InactiveVisible == false)
            {
                e.Row.Hidden = true;
            }
            else
            {
                if (e.Row.GActive() == false)
                {
                    e.Row.CellAppearance.BackColor = Color.LightGray;
                    e.Row.Cells["LastConfirmed"].Activation = Activation.Disabled;
                }
            }
        }

        /// <summary>
        /// The wait cursor covers the whole handler, including any modal editor it opens.
        /// </summary>
        private void MedGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            this.ShowWaitCursor();
            switch (e.Cell.Column.Key)
            {
                case "edit":
                    EditMed(e.Cell.Row);
                    break;
                case "RXCUI":
                    // Looks up the cell's code in MedlinePlus, passing the code system that
                    // matches the column together with the row's name.
                    HtmlHelpers.MedlinePlusQuery(Db, "MedlinePlus Medication Query", Constants.GetCodeSystem("RXCUI"), e.Cell.Value.ToString(), e.Cell.Row.GName());
                    break;
                case "CVXcode":
                    HtmlHelpers.MedlinePlusQuery(Db, "MedlinePlus Medication Query", Constants.GetCodeSystem("CVX"), e.Cell.Value.ToString(), e.Cell.Row.GName());
                    break;
                case "LastConfirmed":
                    // A failed confirmation is logged rather than raised, and the grid is still
                    // reloaded afterwards.
                    try
                    {
                        Db.PatientMedConfirmed(e.Cell.Row.GId(), RefDate, DoctorID);
                        Db.MedicationsDocumented(PatientID, RefDate, DoctorID);
                    }
                    catch (Exception ex)
                    {
                        Methods.WriteEx(ex, "PatientMedView.LastConfirmed");
                    }

                    LoadData();

                    break;
            }

            this.ShowDefaultCursor();
        }

        private void AllergyGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            this.ShowWaitCursor();
            switch (e.Cell.Column.Key)
            {
                case "edit":
                    EditMedAllergy(e.Cell.Row);
                    break;
                case "RXCUI":
                    HtmlHelpers.MedlinePlusQuery(Db, "MedlinePlus Medication Query", Constants.GetCodeSystem("RXCUI"), e.Cell.Value.ToString(), e.Cell.Row.GName());
                    break;
                // Confirms the allergy and stamps documentation with RefDate. Unlike the
                // medication handler, there is no try block, so a failure skips the reload.
                case "LastConfirmed":
                    Db.PatientMedAllergyConfirmed(e.Cell.Row.GId(), RefDate, DoctorID);
                    Db.MedicationsDocumented(PatientID, RefDate, DoctorID);

                    LoadData();

                    break;
            }
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Double-clicking a row opens the same editor as the edit button.
        /// </summary>
        private void MedGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            EditMed(e.Row);
        }

        private void AllergyGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            EditMedAllergy(e.Row);
        }

        private void TbmMain_ToolClick(object sender, ToolClickEventArgs e)
        {
            // The wait cursor stays on while the tool's action runs, including any modal dialog it
            // opens.
            this.ShowWaitCursor();
            HandleToolClick(e.Tool.Key);
            this.ShowDefaultCursor();
        }
    }
}
