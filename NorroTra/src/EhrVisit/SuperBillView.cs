/*
 * Holds the super bill screen for one visit: a charge grid, a treating-provider combo, buttons
 * that open charge and product pickers, and twelve diagnosis buttons that set each charge's
 * diagnosis pointer. The host calls Initialize and then ContinueLoading. After that,
 * Pvb.ChargeList is the working model: each add, remove or diagnosis change updates it and then
 * rebuilds the grid with LoadChargeGrid. SaveCharges goes the other way and rebuilds ChargeList
 * from the grid before saving. Pickers and the diagnosis list are swapped into FillPanel by
 * ShowControl and swapped back by ShowMain. The Loading flag keeps grid and combo events from
 * writing data while code fills them.
 */
using Infragistics.Documents.Excel;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolTip;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Modules.Common;
using NorroTra.Modules.Diagnosis;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;

namespace NorroTra.Modules.EhrVisit
{
    /// <summary>
    /// Besides the interfaces, the host sees this control through its public events, which are
    /// raised after the matching save or check. CanClose and IsComplete tell the host whether it
    /// may close the view and whether the bill was finished.
    /// </summary>
    public class SuperBillView : UserControl, ICtrlView, ISuperBillView
    {
        /// <summary>
        /// Lets ShowMdmRubric re-enter itself through Control.Invoke when called off the UI thread.
        /// </summary>
        private delegate void ShowMdmRubricDelegate();

        /// <summary>
        /// Built with Diag in DiagnosisButton_Click. ShowMain removes its three handlers and
        /// disposes it when the diagnosis view closes.
        /// </summary>
        private Modules.Diagnosis.CaseDiagPresenter DiagPresenter;
        private Modules.Diagnosis.DiagListView Diag;
        /// <summary>
        /// Replaced by a new instance on each click of ProductButton, so only the latest view has
        /// the product handlers attached.
        /// </summary>
        private Modules.TreatmentPlan.SelectProductView SelectProduct;
        /// <summary>
        /// Set by ShowSelectCharge. The single-charge AddToCharges overload reads it to close its
        /// parent form when an X-ray report is requested.
        /// </summary>
        private SelectChargeView SelectCharge;
        /// <summary>
        /// The child view last shown by ShowControl. ShowMain reads its control Name to decide
        /// which handlers to detach before disposing it.
        /// </summary>
        private ICtrlView CtrlView;

        /// <summary>
        /// Raised by CloseControl and the Return button without saving, and by the Save &amp;
        /// Return button after SaveCharges.
        /// </summary>
        public event EventHandler OnComplete;
        /// <summary>
        /// Raised at the end of DiagsUpdated, after the grid, buttons and case diagnoses have been
        /// refreshed.
        /// </summary>
        public event EventHandler OnDiagUpdate;
        /// <summary>
        /// Raised only after SaveCharges has stored the charges.
        /// </summary>
        public event EventHandler OnDashboard;
        /// <summary>
        /// Raised only when CheckPointers passes and the charges have been saved.
        /// </summary>
        public event EventHandler OnSign;
        /// <summary>
        /// Raised by NextButton on either of its paths, always after SaveCharges.
        /// </summary>
        public event EventHandler OnNext;
        /// <summary>
        /// Carries the X-ray CPT code that needs a report, so the host can open the report for that
        /// code.
        /// </summary>
        public event EventHandler<TextEventArgs> OnXrayReport;
        /// <summary>
        /// Raised by Clear All after the visit has been reopened, so the host reloads its own view
        /// of the visit.
        /// </summary>
        public event EventHandler OnRefresh;

        /// <summary>
        /// False while a picker or the diagnosis view fills the panel. ShowMain and the constructor
        /// set it back to true.
        /// </summary>
        public bool CanClose { get; set; }
        /// <summary>
        /// Set to true only after a save on the Sign or Next paths. Nothing in this control sets it
        /// back to false.
        /// </summary>
        public bool IsComplete { get; set; }

        public SuperBillView()
        {
            InitializeComponent();
            this.CanClose = true;
            // Clears the designer placeholder caption. LoadChargeGrid later writes the onset date
            // here.
            this.ChargeGrid.Text = "";
        }

        /// <summary>
        /// First stage of loading. Loading stays true until ContinueLoading finishes, so provider
        /// and grid change events are ignored meanwhile.
        /// </summary>
        public void Initialize(IVisitData vd)
        {
            // Vd is set first because Db, DoctorID and the other ID properties all read through
            // it.
            this.Vd = vd;
            this.Loading = true;
            RecommendedProductButton.Visible = false;
            // The MDM link shows only when a non-empty MdmUrl is configured, which ShowMdmRubric
            // then opens.
            this.MdmButton.Visible = this.Db.MdmUrl.Length > 0;

            // These four buttons get their handlers here rather than in InitializeComponent. Each
            // call adds them again, so Initialize is meant to run once per control.
            this.ReturnButton.Click += ReturnButton_Click;
            this.SaveSummaryButton.Click += SaveSummaryButton_Click;
            this.SaveDashboardButton.Click += SaveDashboardButton_Click;
            this.SignButton.Click += SignButton_Click;
            this.NextButton.Click += NextButton_Click;
            this.CtrlSearch1.ShowSearchButton();

            // The billing object built here is the in-memory model. The grid, the diagnosis
            // buttons and every check read from it.
            this.Pvb = new PatientVisitBilling(vd, true);
            try
            {
                //Load provider menu
                List<Doctor> provList = this.Db.GetDoctorListEhrOnly();
                // A visit with no treating provider gets a blank row so the combo has a value to
                // show for ID 0.
                if (vd.TreatProvID == 0) { this.TreatProvSource.Rows.Add(new object[]{0, "", ""}); }
                // A provider who is not on the EHR-only list is still added, so the visit's saved
                // provider shows up in the combo.
                if (!provList.Where(x => x.ID == vd.TreatProvID).Any())
                {
                    // Code and name are looked up one by one for a provider who is not on the EHR
                    // list, so the combo rows keep the same ID, Code, Name column order as the
                    // other rows.
                    this.TreatProvSource.Rows.Add(new object[] { vd.TreatProvID, this.Db.GetDoctorCode(vd.TreatProvID), this.Db.GetDoctorName(vd.TreatProvID) });
                }
                // Sorted by Code, which is the combo's DisplayMember, so the drop-down reads in
                // display order.
                foreach (Doctor dr in provList.OrderBy(x => x.Code))
                {
                    this.TreatProvSource.Rows.Add(new object[] { dr.ID, dr.Code, dr.Name });
                }
                // Setting Value raises ValueChanged, but Loading is already true, so the handler
                // returns without touching the visit.
                this.TreatProvEditor.Value = vd.TreatProvID;
            }
            catch(Exception ex) { Methods.DisplayEx(ex, "SuperBillView.Initialize.TreatProv"); }


            // IsFirstExam picks which exam button blinks. HasExamCode set here is replaced once
            // ContinueLoading reaches InitializeCharges, which recomputes it from the grid rows.
            if (vd.IsNP) { this.IsFirstExam = true; }
            else if (vd.Exam) { this.HasExamCode = true; }

            // The previous-charges button is hidden when there is nothing to show, so its click
            // handler can assume a non-empty list.
            if (this.Pvb.LastChargeList.Count == 0) { this.LastChargesButton.Visible = false; }
            else
            {
                this.LastChargesButton.Appearance.Image = Methods.GetAppImage(Images.Fa.Magnifying_Glass);
                // LastChargeDate is read without a null check here. It is reached only when there
                // are previous charges.
                this.ToolTip1.SetUltraToolTip(this.LastChargesButton, new UltraToolTipInfo(this.Pvb.LastChargeList.Count.ToString() + " Charges on " + this.Pvb.LastChargeDate.Value.ToShortDateString(), ToolTipImage.Default, "", DefaultableBoolean.True));
            }

            //chiro technique codes
            foreach (CodeAndValue cv in vd.GetVisitValues(Constants.ObveTroList()))
            {
                // Only non-empty technique values replace the billing defaults.
                if (cv.Code == "ObveTroAdj" && cv.Value.Length > 0) { this.Pvb.ObveTroAdj = cv.Value; }
                if (cv.Code == "ObveTroExtremity" && cv.Value.Length > 0) { this.Pvb.ObveTroExtremity = cv.Value; }
                if (cv.Code == "ObveTroWellness" && cv.Value.Length > 0) { this.Pvb.ObveTroWellness = cv.Value; }
            }
        }

        /// <summary>
        /// Second stage of loading, after Initialize. Charges are calculated before the grid is
        /// filled. Diagnosis buttons must be tagged before auto-pointing reads the list. Checks run
        /// last, on the final grid.
        /// </summary>
        public void ContinueLoading()
        {
            // Pvb.CalculateCharges is called with both flags false. LoadChargeGrid right after
            // reads the resulting ChargeList.
            this.Pvb.CalculateCharges(false, false);

            LoadChargeGrid();
            // InitializeDiagPanel also runs LoadDiags, so the buttons carry their tags before
            // PointAllDiags and CheckDiags read them.
            InitializeDiagPanel();
            PointAllDiags();
            // The exam timer starts only for exam visits. Its tick handler keeps the indicator off
            // once a 992 charge exists.
            if (this.Vd.Exam) { this.Timer_Exam.Enabled = true; }
            // CheckDiags may clear Diag cells that no longer match the diagnosis list, and
            // CheckNext then sets the buttons from the cleaned rows.
            this.CheckDiags();
            this.CheckNext();
            // Until this point, AfterRowUpdate and ValueChanged return at once, so the automatic
            // pointing and combo setup above write nothing to the database.
            this.Loading = false;
        }

        #region PROPERTIES

        private IUserInfo TheUser { get { return Constants.TheUser; } }
        private IVisitData Vd { get; set; }
        /// <summary>
        /// Db is read through Vd, so any member that uses Db fails before Initialize has set Vd.
        /// </summary>
        private IEhrDataAccess Db { get { return Vd.Db; } }
        private PatientVisitBilling Pvb { get; set; }
        /// <summary>
        /// DoctorID is read live from the visit, so a combo change copied into Vd.TreatProvID
        /// changes the provider used by the next save and signature lookup.
        /// </summary>
        private int DoctorID { get { return Vd.TreatProvID; } }
        /// <summary>
        /// Set true by Initialize and during programmatic cell writes in DiagButtonClick. Cleared
        /// at the end of ContinueLoading and after each of those writes.
        /// </summary>
        private bool Loading { get; set; }
        private bool IsFirstExam { get; set; }

        private bool HasExamCode { get; set; }
        /// <summary>
        /// Blink phase for the exam buttons, flipped on each Timer_Exam tick.
        /// </summary>
        private bool ExamCodeIndicatorOn { get; set; }
        /// <summary>
        /// Flipped on each Timer_Xray tick.
        /// </summary>
        private bool XrayCodeIndicatorOn { get; set; }
        /// <summary>
        /// The parent form caption saved by ShowControl and restored by ShowMain.
        /// </summary>
        private string MyTitle { get; set; }
        private int PatientID { get { return Vd.PatientID; } }
        private int PatientCaseID { get { return Vd.PatientCaseID; } }
        private DateTime VisitDate { get { return Vd.VisitDate; } }
        private int VisitID { get { return Vd.VisitID; } }

        #endregion PROPERTIES

        #region METHODS

        /// <summary>
        /// Raises OnComplete without saving. Charges not yet saved stay only in memory.
        /// </summary>
        public void CloseControl()
        {
            this.OnComplete?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Swaps the main panel for a child view in the same fill panel. The form caption is saved
        /// here and restored by ShowMain. CanClose stays false until the child completes.
        /// </summary>
        private void ShowControl(ICtrlView ctrl, string title)
        {
            this.CtrlView = ctrl;
            this.MainPanel.Visible = false;
            // The child must be a UserControl, since it is cast to one to be added and docked.
            this.FillPanel.Controls.Add((UserControl)ctrl);
            ((UserControl)ctrl).Dock = DockStyle.Fill;
            // This subscription is matched by a removal in ShowMain, so each child gets one
            // Control_Complete handler.
            ctrl.OnComplete += Control_Complete;
            this.CanClose = false;
            // Saved before the suffix is added, so ShowMain can restore the caption without its "
            // - title" part. ParentForm must not be null here.
            this.MyTitle = this.ParentForm.Text;
            this.ParentForm.Text += " - " + title;
        }

        /// <summary>
        /// Undoes ShowControl. Handlers are detached according to the child's control Name, so the
        /// child views must keep those names or their handlers stay attached after disposal.
        /// </summary>
        private void ShowMain()
        {
            // The child is taken out of FillPanel before MainPanel is shown again, so the two
            // never share the fill area.
            if (this.CtrlView != null) { this.FillPanel.Controls.Remove((UserControl)this.CtrlView); }
            this.MainPanel.Visible = true;
            this.MainPanel.Dock = DockStyle.Fill;
            if (this.CtrlView != null)
            {
                if (((Control)this.CtrlView).Name == "SelectChargeView")
                {
                    this.SelectCharge.OnChangeFeeSched -= SelectCharge_ChangeFeeSched;
                    this.SelectCharge.OnChargeSelected -= SelectCharge_ChargeSelected;
                    this.SelectCharge.OnChargeDeselected -= SelectCharge_ChargeDeselected;
                }
                else if (((Control)this.CtrlView).Name == "SelectProductView")
                {
                    this.SelectProduct.OnItemDeselected -= Products_RemoveItem;
                    this.SelectProduct.OnClear -= Products_Clear;
                    this.SelectProduct.OnItemSelected -= Products_AddItem;
                }
                else if (((Control)this.CtrlView).Name == "DiagListView")
                {
                    this.DiagPresenter.OnComplete -= DiagPresenter_OnComplete;
                    this.DiagPresenter.OnDiagsUpdated -= DiagPresenter_OnDiagsUpdated;
                    this.DiagPresenter.OnRefresh -= DiagPresenter_OnRefresh;
                    // Only the diagnosis case disposes a presenter here. The picker views are
                    // disposed by the shared Dispose call below.
                    this.DiagPresenter.Dispose();
                }
                // The Control_Complete handler added in ShowControl is removed for every kind of
                // child before disposal.
                this.CtrlView.OnComplete -= Control_Complete;
                ((Control)this.CtrlView).Dispose();
            }
            // ParentForm can be null here if the control has already left its form.
            if (this.ParentForm != null) { this.ParentForm.Text = this.MyTitle; }
            // CanClose returns to true even when no child was showing.
            this.CanClose = true;
        }

        /// <summary>
        /// Rebuilds the grid from Pvb.ChargeList and then reapplies layout, tooltips, exam flag and
        /// the Next Charge button. Every add, remove and diagnosis change goes through here.
        /// </summary>
        private void LoadChargeGrid()
        {
            // The grid caption shows the case onset date, or nothing when the case has none.
            if (this.Db.GetOnsetDate(this.PatientCaseID) == null) { this.ChargeGrid.Text = ""; }
            else { this.ChargeGrid.Text = "Onset Date: " + this.Db.GetOnsetDate(this.PatientCaseID).Value.NiceDate(); }

            // Rows are cleared and rebuilt, so any value that exists only in the grid is lost.
            // Units, modifiers and pointers reach ChargeList through AfterRowUpdate and
            // UpdateChargeDiagPointer.
            this.GridDataSource.Rows.Clear();
            foreach (VisitCharge vc in this.Pvb.ChargeList)
            {
                // The 28 values must follow the GridDataSource column order set in
                // InitializeComponent: ID, ChargeGroupID, ChargeDate, Ordinal, ItemID, Item,
                // CptCode, Description, Units, Mod1–Mod4, DiagPointer, Diag1–Diag12, Locations,
                // Manual.
                this.GridDataSource.Rows.Add(new object[] { vc.ID, vc.ChargeGroupID, vc.ChargeDate, vc.Ordinal, vc.ItemID, vc.Item, vc.CptCode, vc.Description, vc.Units,
                    vc.Mod1, vc.Mod2, vc.Mod3, vc.Mod4, vc.DiagPointer, vc.Diag1, vc.Diag2, vc.Diag3, vc.Diag4, vc.Diag5, vc.Diag6,
                    vc.Diag7, vc.Diag8, vc.Diag9, vc.Diag10, vc.Diag11, vc.Diag12, vc.Locations, vc.Manual });
            }
            // The layout handler is called directly, so column visibility, the delete column and
            // the editable cells are set again after each rebuild.
            ChargeGrid_InitializeLayout(this, new InitializeLayoutEventArgs(this.ChargeGrid.DisplayLayout));
            InitializeCharges();
            // Called after the rows exist, because it counts them.
            CheckNextCharge();
        }

        /// <summary>
        /// Click handlers are attached here once per load. The buttons are found by the names b1 to
        /// b12.
        /// </summary>
        private void InitializeDiagPanel()
        {
            //attach clickhandler to diag buttons
            for (int i = 1; i <= 12; i++)
            {
                foreach (Control ctrl in this.DiagPanel.Controls)
                {
                    // Panel1 and any control not named b1 to b12 is skipped by the name match.
                    if (ctrl.Name == "b" + i.ToString()) { ctrl.Click += DiagButtonClickHandler; }
                }
            }
            LoadDiags();
        }

        private void InitializeCharges()
        {
            // Reset before the scan, so removing the last 992 charge turns the exam blinking back
            // on at the next tick.
            this.HasExamCode = false;
            foreach(UltraGridRow dRow in this.ChargeGrid.Rows)
            {
                //set exam charge flags
                if (dRow.GCptCode().StartsWith("992")) { this.HasExamCode = true; }
                if (dRow.GLocations().Length > 0)
                {
                    // Locations are stored with "~" between entries and "|" inside each entry.
                    // Example: "A|B~C|D" shows as two lines, "A - B" and "C - D".
                    dRow.Cells["CptCode"].ToolTipText = dRow.GLocations().Replace("~", "\r\n").Replace("|", " - ");
                    dRow.Cells["Description"].ToolTipText = dRow.GLocations().Replace("~", "\r\n").Replace("|", " - ");
                }
            }
        }

        /// <summary>
        /// Used by Products_AddItem. Each charge is added with one unit and blank modifiers. This
        /// overload does not run the X-ray prompt of the other overload.
        /// </summary>
        private void AddToCharges(List<VisitCharge> list, bool sort_charges=false)
        {
            foreach (VisitCharge vc in list)
            {
                this.Pvb.AddToCharges(false, vc.CptCode, vc.Item, vc.Description, 1, "", "", true, sort_charges);
            }
            // The grid must be rebuilt before PointAllDiags, which walks the grid rows, not
            // ChargeList.
            LoadChargeGrid();
            PointAllDiags();
            CheckNext();
        }

        /// <summary>
        /// Adds one charge and refreshes the grid, the pointers and the buttons.
        /// </summary>
        private void AddToCharges(string item, string cptCode, string description, int units, string mod1, string mod2, string mod3, string mod4, string diagPointer, string locations, bool manual, bool sort_charges=false)
        {
            // Codes starting with "7" are treated as X-ray charges. If no report covers this code
            // and the user chooses to write one now, the report event is raised. The selection
            // form closes and the charge is not added.
            if (cptCode.StartsWith("7"))
            {
                // The prompt shows when no X-ray report exists for the visit, or when one exists
                // but CheckXrayCpt rejects this code. A report that CheckXrayCpt accepts skips the
                // prompt.
                if (!this.Vd.XrayReportCompleted || (this.Vd.XrayReportCompleted && !this.Vd.CheckXrayCpt(cptCode)))
                {
                    if (Methods.GetYesNo(string.Format("An X-ray report has not been completed for {0}.  Would you like to complete one now?", cptCode), "Super Bill"))
                    {
                        this.OnXrayReport?.Invoke(this, new TextEventArgs(cptCode));
                        // SelectCharge_ChargeSelected is the only caller of this overload, so
                        // SelectCharge has been set when this line runs.
                        this.SelectCharge.ParentForm.Close();
                        return;
                    }
                }
            }

            // The charge is added only after the X-ray prompt has been declined or skipped.
            this.Pvb.AddToCharges(item, cptCode, description, units, mod1, mod2, mod3, mod4, diagPointer, locations, manual, sort_charges);

            LoadChargeGrid();
            PointAllDiags();
            CheckNext();
        }

        /// <summary>
        /// Returns false when nothing is passed or the user declines. It returns true once
        /// confirmed, even if the removal loop threw and the error was shown.
        /// </summary>
        private bool DeleteCharge(UltraGridRow[] rows)
        {
            //This gets called by the delete icon in the grid
            if (rows == null) { return false; }
            // An empty array returns before any prompt.
            if (rows.ToList().Count == 0) { return false; }

            if (rows.ToList().Count > 1)
            {
                // Several rows get one general prompt instead of a per-item label.
                if (!Methods.GetYesNo("Are you certain you want to delete the selected charges?", "Visit Billing")) { return false; }
            }
            else
            {
                string item = rows[0].GItem();
                string cpt = rows[0].GCptCode();
                // Builds the confirmation label. Example: item "ABC" and CPT "97110" give "ABC
                // (97110)". When item and CPT are equal, only the item shows. With both empty, the
                // description is used.
                string str = (item.Length > 0 ? item : cpt) + ((item.Length > 0 && cpt.Length > 0 && item != cpt) ? " (" + cpt + ")" : "");
                if (str.Length == 0) { str = rows[0].GDescription(); }

                if (!Methods.GetYesNo("Are you certain you want to remove " + str + "?", "Visit Billing")) { return false; }
            }

            try
            {
                // Grid rows are deleted one by one after Pvb removal, so the grid and ChargeList
                // change together without a LoadChargeGrid rebuild.
                foreach (UltraGridRow ugRow in rows)
                {
                    #region remove charge
                    string item = rows[0].GItem();
                    string cpt = rows[0].GCptCode();
                    string str = (item.Length > 0 ? item : cpt) + ((item.Length > 0 && cpt.Length > 0 && item != cpt) ? " (" + cpt + ")" : "");
                    if (str.Length == 0) { str = rows[0].GDescription(); }

                    // The charge is removed by its identifying text when any of it is present. The
                    // database ID is used only when all of the text is empty.
                    if (cpt.Length > 0 || item.Length > 0 || str.Length > 0) { this.Pvb.RemoveFromCharges(cpt, item, str); }
                    else if (ugRow.GId() > 0) { this.Pvb.RemoveFromCharges(ugRow.GId()); }
                    // Delete(false) removes the row without the grid's own confirmation prompt,
                    // since the user was asked above.
                    ugRow.Delete(false);
                    #endregion remove charge
                }
            }
            catch (Exception ex) { Methods.DisplayEx(ex, "SuperBillView.DeleteCharge"); }
            // Buttons are re-evaluated after any deletion attempt, because removing a charge can
            // make the pointer check pass or leave no charges.
            CheckNext();
            return true;
        }

        /// <summary>
        /// Each call builds a new selection view after disposing the old one, so handlers are never
        /// attached twice.
        /// </summary>
        private void ShowSelectCharge(string Title, int feeSchedID, List<FeeSchedItem> itemList, List<string> filter, string filterText="", bool closeOnSelect=false)
        {
            if(this.SelectCharge != null)
            {
                if (!this.SelectCharge.IsDisposed) { this.SelectCharge.Dispose(); }
                this.SelectCharge = null;
            }
            this.SelectCharge = new SelectChargeView();
            this.SelectCharge.OnChangeFeeSched += SelectCharge_ChangeFeeSched;
            this.SelectCharge.OnChargeSelected += SelectCharge_ChargeSelected;
            this.SelectCharge.OnChargeDeselected += SelectCharge_ChargeDeselected;
            // The fee schedule list is loaded into the view before its items, so LoadItems and a
            // later schedule change have a list to match.
            this.SelectCharge.Initialize(this.Db.GetFeeSchedList());
            // A null filter, as passed by All Services and the search box, is handed to LoadItems
            // unchanged.
            this.SelectCharge.LoadItems(feeSchedID, itemList, filter);
            if (filterText.Length > 0) { this.SelectCharge.SetFilter(filterText); }
            // Read back in SelectCharge_ChargeSelected to choose between clearing the search text
            // and marking the picked item.
            this.SelectCharge.CloseOnSelect = closeOnSelect;

            // Charges already on the bill are marked as selected in the new view.
            foreach(VisitCharge vc in this.Pvb.ChargeList)
            {
                this.SelectCharge.ChargeSelected(vc.Item, vc.CptCode);
            }
            this.ShowControl(this.SelectCharge, Title);
        }

        /// <summary>
        /// Sets the Sign and Next buttons from the current state. With no charges, Next reads
        /// "Complete" and is always enabled. With charges and valid pointers, Next reads "View
        /// Report". A wellness visit that fails the pointer check still gets "Complete". Otherwise
        /// both buttons are disabled.
        /// </summary>
        private void CheckNext()
        {
            // Example: two charges, diagnoses present, one row with Diag cells but no pointer, and
            // no override. CheckPointers fails, so a non-wellness bill falls to the last branch
            // and both buttons disable.
            if (this.Pvb.ChargeList.Count > 0)
            {
                if (this.CheckPointers())
                {
                    // Signing is allowed only when a signature is already stored for this
                    // provider, case and visit date.
                    this.SignButton.Enabled = this.Db.GetSignature(DoctorID, PatientCaseID, VisitDate).Value.Length > 0;
                    this.NextButton.Text = "View Report";
                    this.NextButton.Appearance.Image = NorroTra.Properties.Resources.file_lines;
                    this.NextButton.Enabled = true;
                }
                else if (this.Pvb.Wellness)
                {
                    this.SignButton.Enabled = this.Db.GetSignature(DoctorID, PatientCaseID, VisitDate).Value.Length > 0;
                    this.NextButton.Text = "Complete";
                    this.NextButton.Appearance.Image = null;
                    this.NextButton.Enabled = true;
                }
                else
                {
                    this.NextButton.Text = "View Report";
                    this.NextButton.Appearance.Image = NorroTra.Properties.Resources.file_lines;
                    this.NextButton.Enabled = false;
                    this.SignButton.Enabled = false; 
                }
            }
            else
            {
                this.SignButton.Enabled = this.Db.GetSignature(DoctorID, PatientCaseID, VisitDate).Value.Length > 0;
                this.NextButton.Text = "Complete";
                this.NextButton.Appearance.Image = null;
                this.NextButton.Enabled = true;
            }
        }

        /// <summary>
        /// SaveCharges is the only caller. It copies every grid column back into a VisitCharge, so
        /// the keys read here must match the GridDataSource column names.
        /// </summary>
        private VisitCharge GetCharge(UltraGridRow dRow)
        {
            return new VisitCharge()
            {
                ID = dRow.GId(),
                ChargeGroupID = dRow.GInt("ChargeGroupID"),
                ChargeDate = dRow.GDateTime("ChargeDate"),
                Ordinal = dRow.GOrdinal(),
                ItemID = dRow.GInt("ItemID"),
                Item = dRow.GString("Item"),
                CptCode = dRow.GString("CPTCode"),
                Description = dRow.GDescription(),
                Units = dRow.GInt("Units"),
                Mod1 = dRow.GString("Mod1"),
                Mod2 = dRow.GString("Mod2"),
                Mod3 = dRow.GString("Mod3"),
                Mod4 = dRow.GString("Mod4"),
                DiagPointer = dRow.GString("DiagPointer"),
                Diag1 = dRow.GString("Diag1"),
                Diag2 = dRow.GString("Diag2"),
                Diag3 = dRow.GString("Diag3"),
                Diag4 = dRow.GString("Diag4"),
                Diag5 = dRow.GString("Diag5"),
                Diag6 = dRow.GString("Diag6"),
                Diag7 = dRow.GString("Diag7"),
                Diag8 = dRow.GString("Diag8"),
                Diag9 = dRow.GString("Diag9"),
                Diag10 = dRow.GString("Diag10"),
                Diag11 = dRow.GString("Diag11"),
                Diag12 = dRow.GString("Diag12"),
                Locations = dRow.GString("Locations"),
                Manual = dRow.GBool("Manual")
            };
        }

        /// <summary>
        /// Rebuilds the billing's charge list from the grid rows and saves it. UpdateData commits
        /// pending cell edits first, otherwise an edit still in progress would be lost. The
        /// treating provider is taken from the combo before the save uses DoctorID.
        /// </summary>
        private void SaveCharges()
        {
            // The combo value is converted with Convert.ToInt32, so an empty combo value yields 0
            // here.
            this.Vd.TreatProvID = Convert.ToInt32(this.TreatProvEditor.Value);
            this.ChargeGrid.UpdateData();
            // After this rebuild, a charge is in ChargeList only if its row is in the grid.
            this.Pvb.ChargeList.Clear();
            foreach (UltraGridRow uRow in this.ChargeGrid.Rows)
            {
                VisitCharge vc = GetCharge(uRow);
                this.Pvb.ChargeList.Add(vc);
            }
            // SaveAll receives DoctorID, which now matches the combo value set above.
            this.Pvb.SaveAll(DoctorID);
        }

        /// <summary>
        /// Lights the Diagnosis button when a non-wellness bill has charges but no diagnoses, or
        /// when the billing flags its diagnoses.
        /// </summary>
        private void CheckDiags()
        {
            //figure out if we need diag codes...
            if (!this.Pvb.Wellness && this.Pvb.ChargeList.Count > 0 && (this.Pvb.DiagList.Count == 0 || this.Pvb.DiagFlag)) { this.DiagnosisButton.ShowOrangeLight(); }
            else { this.DiagnosisButton.IndicatorOn = false; }

            //chg grid diag1 - 12 columns exist already - make sure charges don't point at diags that are no longer in our diagnosis list
            bool found = false; //found means we found the diag in the grid column in the diag list so no longer need to search for it
            // A grid Diag cell whose code is no longer in the diagnosis list is cleared. The row's
            // whole pointer is also cleared, not just its letter, so the row must be pointed again
            // before CheckPointers passes.
            foreach (UltraGridRow uRow in this.ChargeGrid.Rows)
            {
                for (int i = 1; i <= 12; i++)
                {
                    // A Diag cell is stale when it is non-empty and CheckDiagList does not find it
                    // in Pvb.DiagList. Empty cells are never checked.
                    if (uRow.GDiag(i).Length > 0 && !Methods.CheckDiagList(this.Pvb.DiagList, uRow.GDiag(i), ref found))
                    {
                        //set the diag string and pointer to empty string as they are not in our list
                        uRow.SetGridRowValue("DiagPointer", "");
                        uRow.SetGridRowValue("Diag" + i.ToString(), "");
                    }
                }
            }
            //check point all button
            CheckPointAll();
        }

        /// <summary>
        /// Copies the new pointer and diagnosis codes onto the in-memory charge with the same
        /// Ordinal, and marks it Manual. The charge is written to the database only when a charge
        /// group already exists. A charge not yet saved waits for SaveCharges.
        /// </summary>
        private void UpdateChargeDiagPointer(int ordinal, string ptr, List<CodeAndDesc> diags)
        {
            for (int i = 0; i <= this.Pvb.ChargeList.Count - 1; i++)
            {
                if (this.Pvb.ChargeList[i].Ordinal == ordinal)
                {
                    this.Pvb.ChargeList[i].DiagPointer = ptr;
                    foreach (CodeAndDesc cd in diags)
                    {
                        // Only codes Diag1 to Diag12 are copied, each into its matching property.
                        // Any other code in the list is ignored.
                        switch (cd.Code)
                        {
                            case "Diag1":
                                this.Pvb.ChargeList[i].Diag1 = cd.Description;
                                break;
                            case "Diag2":
                                this.Pvb.ChargeList[i].Diag2 = cd.Description;
                                break;
                            case "Diag3":
                                this.Pvb.ChargeList[i].Diag3 = cd.Description;
                                break;
                            case "Diag4":
                                this.Pvb.ChargeList[i].Diag4 = cd.Description;
                                break;
                            case "Diag5":
                                this.Pvb.ChargeList[i].Diag5 = cd.Description;
                                break;
                            case "Diag6":
                                this.Pvb.ChargeList[i].Diag6 = cd.Description;
                                break;
                            case "Diag7":
                                this.Pvb.ChargeList[i].Diag7 = cd.Description;
                                break;
                            case "Diag8":
                                this.Pvb.ChargeList[i].Diag8 = cd.Description;
                                break;
                            case "Diag9":
                                this.Pvb.ChargeList[i].Diag9 = cd.Description;
                                break;
                            case "Diag10":
                                this.Pvb.ChargeList[i].Diag10 = cd.Description;
                                break;
                            case "Diag11":
                                this.Pvb.ChargeList[i].Diag11 = cd.Description;
                                break;
                            case "Diag12":
                                this.Pvb.ChargeList[i].Diag12 = cd.Description;
                                break;
                            default:
                                break;
                        }
                    }
                    try
                    {
                        this.Pvb.ChargeList[i].Manual = true;
                        // The combined Diags value is built from the same list by
                        // Methods.GetDiagsField.
                        this.Pvb.ChargeList[i].Diags = Methods.GetDiagsField(diags);
                        if (this.Pvb.ChargeGroupID > 0) { this.UpdateCharge(this.Pvb.ChargeList[i]); }
                    }
                    catch (Exception ex) { Methods.LogError("SuperBillView.UpdateChargeDiag", ex.Message); }

                    // Ordinals are taken to be unique, so the first match ends the search.
                    break;
                }
            }
        }

        /// <summary>
        /// Charges with ID 0 are not in the database yet and are skipped. A failure is logged and
        /// not shown to the user.
        /// </summary>
        private void UpdateCharge(VisitCharge chg)
        {
            if (chg == null) { return; }
            if (chg.ID == 0) { return; }
            try
            {
                // Each update opens its own VisitBp on the visit's connection string and disposes
                // it right after the call.
                using (VisitBp bp = new VisitBp(this.Db.DbConnStr))
                {
                    bp.UpdateVisitCharge(chg);
                }
            }
            catch (Exception ex) { Methods.LogError("SuperVillView.UpdateCharge", ex.Message); }
        }

        /// <summary>
        /// Writes only units and the four modifiers for the charge's database ID. As in
        /// UpdateCharge, charges with ID 0 are skipped and a failure is only logged.
        /// </summary>
        private void UpdateChargeModifiers(VisitCharge chg)
        {
            if (chg == null) { return; }
            if (chg.ID == 0) { return; }
            try
            {
                this.Db.UpdateChargeUnitsAndModifiers(chg.ID, chg.Units, chg.Mod1, chg.Mod2, chg.Mod3, chg.Mod4);
            }
            catch (Exception ex) { Methods.LogError("SuperVillView.UpdateChargeModifiers", ex.Message); }
        }

        /// <summary>
        /// Hands the presenter the visit, patient and case IDs with the visit's current diagnosis
        /// list, so the diagnosis view opens on what the visit already has.
        /// </summary>
        private void LoadDiagList()
        {
            this.DiagPresenter.LoadDiags(this.VisitID, this.PatientID, this.PatientCaseID, this.Vd.GetDiagList());
        }

        /// <summary>
        /// Lays the visit diagnoses onto the twelve buttons by list position. A non-ICD-10 entry
        /// leaves its slot blank, so later codes keep their index. The index must stay aligned with
        /// the pointer letters. Entries past the twelfth are ignored.
        /// </summary>
        private void LoadDiags()
        {
            List<CodeAndDesc> diags = new List<CodeAndDesc>();
            // Twelve blank slots are made first, so slot i always maps to button b(i+1) whether or
            // not a diagnosis fills it.
            for (int i = 1; i <= 12; i++) { diags.Add(new CodeAndDesc("", "")); }
            for (int i = 0; i <= this.Pvb.DiagList.Count - 1; i++)
            {
                // Example: DiagList is [ICD-10 A, non-ICD-10 B, ICD-10 C]. Slot 0 gets A, slot 1
                // stays blank, slot 2 gets C, so b1 shows A, b2 is hidden and b3 shows C.
                if (this.Pvb.DiagList[i].Icd10 && i <= diags.Count - 1)
                {
                    diags[i].Code = this.Pvb.DiagList[i].Code;
                    diags[i].Description = this.Pvb.DiagList[i].Description;
                }
            }

            for (int i = 0; i <= diags.Count - 1; i++)
            {
                foreach (Control ctrl in this.DiagPanel.Controls)
                {
                    if (ctrl.Name == "b" + (i + 1).ToString())
                    {
                        if (diags[i].Code.Length > 0) { ctrl.Text = diags[i].Code + " " + diags[i].Description; }
                        else { ctrl.Text = ""; }
                        // The tag holds the bare code. DiagButtonClick and LoadDiagPointers read
                        // the tag, not the caption.
                        ctrl.Tag = diags[i].Code;
                    }
                }
            }
            for (int i = 1; i <= 12; i++)
            {
                foreach (Control ctrl in this.DiagPanel.Controls)
                {
                    // Buttons with no caption are hidden, so blank slots cannot be selected.
                    if (ctrl.Name == "b" + i.ToString()) { ctrl.Visible = ctrl.Text.Length > 0; }
                }
            }
        }

        /// <summary>
        /// Shows the active charge's pointer on the buttons. Each letter maps back to a button
        /// number. A button with no tag is not highlighted. A letter that fails to convert is
        /// logged and skipped, so the rest of the pointer still shows.
        /// </summary>
        private void LoadDiagPointers()
        {
            this.ResetDiags();
            string pointers = this.ChargeGrid.ActiveRow.GDiagPointer();
            for (int i = 0; i <= pointers.Length - 1; i++)
            {
                try
                {
                    // AlphaToNum turns each pointer letter back into a button number, the reverse
                    // of the NumToAlpha calls that build pointers.
                    int n = Constants.AlphaToNum(pointers.Substring(i, 1));
                    foreach (Control ctrl in this.DiagPanel.Controls)
                    {
                        if (ctrl.Name == "b" + n.ToString() && ctrl.Tag != null) { ((UltraButton)ctrl).SetBackColor(Color.Yellow); }
                    }
                }
                catch (Exception ex) { Methods.LogError("SuperBillView.AfterRowActivate", "i=" + i.ToString() + ", ptr=" + pointers + "\r\n" + ex.Message); }
            }
        }

        /// <summary>
        /// Gainsboro is the unselected colour. DiagButtonClick counts and reads only buttons whose
        /// back colour is Yellow.
        /// </summary>
        private void ResetDiags()
        {
            for (int i = 1; i <= 12; i++)
            {
                foreach (Control ctrl in this.DiagPanel.Controls)
                {
                    if (ctrl.Name == "b" + i.ToString()) { ((UltraButton)ctrl).SetBackColor(Color.Gainsboro); }
                }
            }
        }

        /// <summary>
        /// Fills an empty pointer with letters for the first four ICD-10 diagnoses in list order. A
        /// pointer that is already set is left alone. Example: five ICD-10 diagnoses give the
        /// letters for 1 to 4. A fifth and later diagnosis is never pointed. A blank code still
        /// uses up one of the four positions.
        /// </summary>
        private void PointAllDiags(UltraGridRow dRow)
        {
            if (dRow.GDiagPointer().Length == 0)
            {
                int j;
                string strPtrs = "";
                j = 0;
                // Example: ICD-10 codes X, blank, Y in that order. X takes position 1, the blank
                // uses up position 2, and Y takes position 3, so the pointer holds the letters for
                // 1 and 3.
                foreach (VisitDiag vd in this.Pvb.DiagList.Where(x => x.Icd10))
                {
                    j += 1;
                    if (j <= 4 && vd.Code.Length > 0) { strPtrs += Constants.NumToAlpha(j); }
                }
                dRow.SetGridRowValue("DiagPointer", strPtrs);
            }
            // The row is committed even when the pointer was not changed, which raises
            // AfterRowUpdate.
            dRow.Update();
            CheckNext();
        }

        /// <summary>
        /// Auto-pointing runs only when the user setting is on. Otherwise charges keep whatever
        /// pointers they already have.
        /// </summary>
        private void PointAllDiags()
        {
            if (this.Db.CheckUserSetting("AutoPointAllDiags"))
            {
                foreach (UltraGridRow dRow in this.ChargeGrid.Rows)
                {
                    PointAllDiags(dRow);
                }
            }
        }

        /// <summary>
        /// Runs after the diagnosis list changes. The charges are passed through
        /// ApplyDiagListToChargeList, which can change the list, so the grid, the buttons, the
        /// checks and the auto-pointing are all redone in that order.
        /// </summary>
        private void DiagsUpdated()
        {
            // The stored charge diagnoses are updated in the database before the charges are
            // reworked in memory below.
            this.Db.UpdateVisitChargeDiags(this.VisitID);
            //reload charge grid to get any charges that are based on diags added
            if (this.Pvb.ChargeList.Count > 0)
            {
                // A copy is taken because ChargeList is cleared before ApplyDiagListToChargeList
                // reads its input.
                List<VisitCharge> list = new List<VisitCharge>();
                list.AddRange(this.Pvb.ChargeList);
                this.Pvb.ChargeList.Clear();
                this.Pvb.ChargeList.AddRange(this.Db.ApplyDiagListToChargeList(list, this.Pvb.DiagList));
            }
            LoadChargeGrid();
            LoadDiags();
            CheckDiags();
            PointAllDiags();
            CheckNext();

            //save to case if they don't have E&M yet
            if (this.Vd.IsNP)
            {
                this.Db.SetPatientCaseDiags(this.PatientCaseID, this.Vd.GetDiagList());
                if(this.Vd.NoCurrentProblems) { this.Db.InsertPatientCaseDiag(this.PatientCaseID, Methods.GetNoCurrentProblemsDiag(this.VisitDate)); }
            }

            this.OnDiagUpdate?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Example: one charge disables the button. Two or more enable it, and
        /// NextChargeButton_Click then steps and wraps.
        /// </summary>
        private void CheckNextCharge()
        {
            // Next Charge needs at least two rows to move between.
            if (this.ChargeGrid.Rows.Count <= 1) { this.NextChargeButton.Enabled = false; }
            else { this.NextChargeButton.Enabled = true; }
        }

        private void CheckPointAll()
        {
            if (this.Pvb.DiagList.Count == 0) { this.PointAllButton.Enabled = false; }
            else { this.PointAllButton.Enabled = true; }
        }

        /// <summary>
        /// True as soon as any of Diag1 to Diag12 holds text. Twelve empty cells give false.
        /// </summary>
        private bool HasDiags(UltraGridRow dRow)
        {
            for (int i = 1; i <= 12; i++)
            {
                if (dRow.GDiag(i).Length > 0) { return true; }
            }
            return false;
        }

        /// <summary>
        /// Decides whether the bill may be signed or its report viewed. The facility override skips
        /// every check. Without the override, no diagnoses always fails. Each row must have
        /// diagnoses and a pointer together, or neither. A row with codes but no pointer fails, and
        /// so does a pointer with no codes.
        /// </summary>
        private bool CheckPointers()
        {
            if (this.Db.CheckFacilitySetting("OverrideDxRequired")) { return true; }

            if (this.Pvb.DiagList.Count == 0) { return false; }
            foreach (UltraGridRow dRow in this.ChargeGrid.Rows)
            {
                if ((HasDiags(dRow) && dRow.GDiagPointer().Length == 0) || (dRow.GDiagPointer().Length > 0 && !HasDiags(dRow))) { return false; }
            }
            return true;
        }

        /// <summary>
        /// May be called from outside the UI thread, so the call is moved onto the control's thread
        /// before the web form opens.
        /// </summary>
        private void ShowMdmRubric()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new ShowMdmRubricDelegate(ShowMdmRubric));
                return;
            }
            // The URL is the same MdmUrl whose presence made the MDM button visible in Initialize.
            this.TheUser.MainPresenter.LoadWebForm("Medical Decision Making", this.Db.MdmUrl);
        }

        #endregion METHODS

        #region EVENTS

        /// <summary>
        /// Shared by every child shown through ShowControl. Any child's completion returns to the
        /// main panel.
        /// </summary>
        private void Control_Complete(object sender, EventArgs e)
        {
            ShowMain();
        }

        /// <summary>
        /// MDM time is stored only when the dialog was filled by time. Otherwise an empty string is
        /// stored.
        /// </summary>
        private void MdmView_OnSubmit(object sender, EventArgs e)
        {
            Mdm.MdmView view = (Mdm.MdmView)sender;
            this.Vd.SetVisitValue("MdmTime", view.IsTime ? view.Time.ToString() : "");
            this.Vd.SetVisitValue("Mdm", view.Mdm);
            this.Vd.SetVisitValue("MdmReason", view.Reason);
        }

        /// <summary>
        /// E/M codes beginning "992", except 99211, need the coding-criteria dialog on visits on or
        /// after the MDM start date. Closing the dialog without submitting cancels the add.
        /// </summary>
        private void SelectCharge_ChargeSelected(object sender, ChargeSelectedEventArgs e)
        {
            if (e.CptCode.StartsWith("992") && e.CptCode != "99211")
            {
                if (this.Db.MdmStartDate.Value <= this.Vd.VisitDate)
                {
                    using (Mdm.MdmView view = new Mdm.MdmView())
                    {
                        // When Initialize returns false, no dialog is shown and the charge is
                        // added as if the criteria had been submitted.
                        if (view.Initialize(e.CptCode))
                        {
                            view.OnSubmit += MdmView_OnSubmit;
                            using (ControlForm frmMDM = new ControlForm())
                            {
                                Methods.InitializeForm(frmMDM, view, "E/M Coding Criteria");
                                frmMDM.ShowDialog();
                                // Returning here leaves e.Complete unset, so the selection view is
                                // not told the charge was added.
                                if (!view.Submitted) { return; }
                            }
                        }
                    }
                }
            }
            // New picks are added with one unit, blank pointer and locations, and the manual and
            // sort flags set.
            this.AddToCharges(e.Item, e.CptCode, e.Description, 1, e.Mod1, e.Mod2, e.Mod3, e.Mod4, "", "", true, true);
            e.Complete = true;
            // In close-on-select mode the search text is cleared. Otherwise the view stays open
            // and marks the item as selected.
            if (this.SelectCharge.CloseOnSelect) { this.CtrlSearch1.DisplayText = ""; }
            else { this.SelectCharge.ChargeSelected(e.Item, e.CptCode); }
            CheckNext();
        }

        /// <summary>
        /// Removal goes by CPT code, item and description from the picker, then the grid is
        /// rebuilt. Pointers are not rerun, since no row gains a blank pointer.
        /// </summary>
        private void SelectCharge_ChargeDeselected(object sender, ChargeSelectedEventArgs e)
        {
            this.Pvb.RemoveFromCharges(e.CptCode, e.Item, e.Description);
            LoadChargeGrid();
            CheckNext();
        }

        /// <summary>
        /// Pvb.LoadFeeSchedList updates Pvb.FeeSchedList, which is then handed to the view with the
        /// event's values as the filter.
        /// </summary>
        private void SelectCharge_ChangeFeeSched(object sender, IdAndValueEventArgs e)
        {
            // Changing the fee schedule reloads its items and reapplies any active filter.
            this.Pvb.LoadFeeSchedList(e.ID);
            this.SelectCharge.LoadItems(e.ID, this.Pvb.FeeSchedList, e.Values);
            if (this.SelectCharge.FilterDisplay.Length > 0) { this.SelectCharge.FilterGrid(this.SelectCharge.FilterDisplay); }
        }

        /// <summary>
        /// The typed text becomes the picker's starting filter over all services, and the picker
        /// closes after one pick.
        /// </summary>
        private void CtrlSearch1_Search(object sender, TextEventArgs e)
        {
            this.ShowSelectCharge("All Services", this.Pvb.FeeSchedID, this.Pvb.FeeSchedList, null, e.Value, true);
        }

        /// <summary>
        /// Products are removed by item code alone, with CPT and description passed blank.
        /// </summary>
        private void Products_RemoveItem(object sender, TextEventArgs e)
        {
            this.Pvb.RemoveFromCharges("", e.Value, "");
            LoadChargeGrid();
            CheckNext();
        }

        /// <summary>
        /// Each item code in the event is removed one by one before a single grid rebuild.
        /// </summary>
        private void Products_Clear(object sender, TextEventArgs e)
        {
            foreach (string str in e.Values)
            {
                this.Pvb.RemoveFromCharges("", str, "");
            }
            LoadChargeGrid();
            CheckNext();
        }

        /// <summary>
        /// The product's CPT code comes from the case's fee schedule and is blank if no entry
        /// matches. A product already on the bill by item code is not added again.
        /// </summary>
        private void Products_AddItem(object sender, CodeAndDescriptionEventArgs e)
        {
            try
            {
                string cptCode = "";
                List<FeeSchedItem> list = this.Db.GetFeeSchedItemList(this.Db.GetPatientCaseRec(this.PatientCaseID).FeeSchedID);
                List<VisitCharge> vcList = new List<VisitCharge>();
                IEnumerable<FeeSchedItem> query1 = list.Where(x => (x.Code == e.Code));
                // When several fee schedule entries share the code, the first one's CPT is used.
                if (query1.Any()) { cptCode = query1.First().CptCode; }
                if (!this.Pvb.ChargeList.Where(x => (x.Item == e.Code)).Any()) { vcList.Add(new VisitCharge(cptCode, e.Code, e.Description)); }
                // Goes through the list overload with sorting on, which rebuilds the grid and
                // reruns auto-pointing.
                if (vcList.Count > 0) { this.AddToCharges(vcList, true); }
            }
            catch (Exception ex) { Methods.DisplayEx(ex, "SuperBillView.ProductsComplete"); }
        }

        /// <summary>
        /// Blinks the exam button that fits the visit type every 700 ms while no 992 charge is
        /// present. Any exception stops the timer instead of repeating on every tick.
        /// </summary>
        private void Timer_Exam_Tick(object sender, EventArgs e)
        {
            try
            {
                if (this.ExamCodeIndicatorOn)
                {
                    if (this.IsFirstExam) { this.NewPatientButton.HideIndicator(); }
                    else { this.EstablishedPatientButton.HideIndicator(); }
                    this.ExamCodeIndicatorOn = false;
                }
                else
                {
                    if (!this.HasExamCode)
                    {
                        if (this.IsFirstExam) { this.NewPatientButton.ShowOrangeLight(); }
                        else { this.EstablishedPatientButton.ShowOrangeLight(); }
                    }
                    this.ExamCodeIndicatorOn = true;
                }
            }
            catch (Exception) { this.Timer_Exam.Enabled = false; }
        }

        /// <summary>
        /// Flips XrayCodeIndicatorOn on each 900 ms tick of Timer_Xray.
        /// </summary>
        private void Timer_Xray_Tick(object sender, EventArgs e)
        {
            if (this.XrayCodeIndicatorOn) { this.XrayCodeIndicatorOn = false; }
            else { this.XrayCodeIndicatorOn = true; }
        }

        /// <summary>
        /// Changes made during loading are ignored, so setting the initial combo value does not
        /// count as a user edit.
        /// </summary>
        private void TreatProvEditor_ValueChanged(object sender, EventArgs e)
        {
            if (this.Loading) { return; }
            // A null value, or the same ID as the visit already has, leaves Vd.TreatProvID
            // unchanged.
            if (this.TreatProvEditor.Value != null && Convert.ToInt32(this.TreatProvEditor.Value) != this.Vd.TreatProvID)
            {
                this.Vd.TreatProvID = Convert.ToInt32(this.TreatProvEditor.Value);
            }
        }

        #endregion EVENTS

        #region DIAGNOSIS EVENTS

        /// <summary>
        /// ShowMain detaches this presenter's handlers and disposes it and its view.
        /// </summary>
        private void DiagPresenter_OnComplete(object sender, EventArgs e)
        {
            this.ShowMain();
        }

        /// <summary>
        /// When the visit has no diagnoses, they are first copied from the case, then reloaded into
        /// both the visit and the presenter.
        /// </summary>
        private void DiagPresenter_OnRefresh(object sender, EventArgs e)
        {
            // The copy from the case happens only when the visit's list is empty, so existing
            // visit diagnoses are never replaced here.
            if (this.Vd.DiagList.Count == 0) { this.Db.InsertVisitDiagsFromCase(this.VisitID); }
            this.Vd.LoadDiagList();
            this.LoadDiagList();
            this.DiagsUpdated();
        }

        /// <summary>
        /// The visit's list is replaced first, since DiagsUpdated saves Vd.GetDiagList() to the
        /// case for new-patient visits.
        /// </summary>
        private void DiagPresenter_OnDiagsUpdated(object sender, DiagEventArgs e)
        {
            this.Vd.LoadDiagList(e.DiagList);
            this.DiagsUpdated();
        }

        #endregion DIAGNOSIS EVENTS

        #region CHARGE GRID EVENTS

        /// <summary>
        /// Moving to another row repaints the diagnosis buttons for that row's pointer.
        /// </summary>
        private void ChargeGrid_AfterRowActivate(object sender, EventArgs e)
        {
            this.LoadDiagPointers();
        }

        /// <summary>
        /// Saves units and modifiers for the edited row once loading has finished. The in-memory
        /// charge is updated first, then the database record for the charge with that Ordinal.
        /// </summary>
        private void ChargeGrid_AfterRowUpdate(object sender, RowEventArgs e)
        {
            if (this.Loading) { return; }
            // Pvb is updated first so that Pvb.GetCharge returns the new units and modifiers for
            // the database write below.
            this.Pvb.UpdateChargeModifiers(e.Row.GOrdinal(), e.Row.GUnits(), e.Row.GMod(1), e.Row.GMod(2), e.Row.GMod(3), e.Row.GMod(4));
            this.UpdateChargeModifiers(this.Pvb.GetCharge(e.Row.GOrdinal()));
        }

        /// <summary>
        /// A change to Units commits the row at once, so each spin-button step is saved.
        /// </summary>
        private void ChargeGrid_CellChange(object sender, CellEventArgs e)
        {
            // Other columns are committed only when the row is updated, for example on leaving the
            // row.
            if (e.Cell.Column.Key == "Units") { e.Cell.Row.Update(); }
        }

        /// <summary>
        /// Deletion happens only through the delete cell button. Row deletion is turned off in the
        /// grid layout.
        /// </summary>
        private void ChargeGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            if (e.Cell.Column.Key == "delete") { this.DeleteCharge(new UltraGridRow[] { e.Cell.Row }); }
        }

        /// <summary>
        /// Also called directly from LoadChargeGrid. That is why it adds the delete column only if
        /// the column is missing.
        /// </summary>
        private void ChargeGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridLayout layout = e.Layout;
            UltraGridBand band = layout.Bands[0];

            // Everything is hidden first, so the ID, date, Diag1–Diag12, Locations and Manual
            // columns stay hidden after each reload.
            Ultra.HideGridCols(band);
            Ultra.ShowGridCols(band, new string[] { "delete", "Units", "Item", "CPTCode", "Description", "Mod1", "Mod2", "Mod3", "Mod4", "DiagPointer" });
            // Units gets a right-aligned integer spin editor whose buttons show on mouse-over.
            // Each spin step then reaches CellChange.
            band.Columns["Units"].FormatIntColumn("Units", ColumnStyle.IntegerWithSpin, false, HAlign.Right);
            band.Columns["Units"].ButtonDisplayStyle = ButtonDisplayStyle.OnMouseEnter;
            band.SetColHeader("DiagPointer", "Diag Pointer");

            layout.Appearance.TextVAlign = VAlign.Middle;

            ChargeGrid.SizeUltraGrid(true, true, true, true, false, false, true, false, false, false, AutoFitStyle.None, 1);

            if (!band.Columns.Exists("delete")) { band.Columns.Add("delete"); }
            band.SetVisiblePosition("delete", 0);
            // The delete column shows the app's delete image in a 23-pixel cell button handled by
            // ChargeGrid_ClickCellButton.
            band.FormatFuncCol("delete", Methods.GetAppImage("delete"), HAlign.Center, "", 23);
            band.SetColHeader("CptCode", "CPT Code");
            // Only units and modifiers can be edited in the grid. Pointers change only through the
            // diagnosis buttons.
            band.SetCellActivation(Activation.AllowEdit, new string[] { "Units", "Mod1", "Mod2", "Mod3", "Mod4" });
            band.Columns["Item"].Width += 5;
            band.Columns["Description"].Width += 5;
        }
        #endregion CHARGE GRID EVENTS

        #region PANEL EVENTS

        /// <summary>
        /// Each category button opens the same picker with a different title and a list of strings
        /// passed to LoadItems as its filter. This one closes after a single pick.
        /// </summary>
        private void NewPatientButton_ButtonClick(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            this.ShowSelectCharge("New Patient Exam", this.Pvb.FeeSchedID, this.Pvb.FeeSchedList, new List<string>() { "9920" }, "", true);
            this.ShowDefaultCursor();
        }

        private void EstablishedPatientButton_ButtonClick(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            this.ShowSelectCharge("Established Patient Exam", this.Pvb.FeeSchedID, this.Pvb.FeeSchedList, new List<string>() { "9921" }, "", true);
            this.ShowDefaultCursor();
        }

        private void ChiroButton_ButtonClick(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            this.ShowSelectCharge("Chiropractic", this.Pvb.FeeSchedID, this.Pvb.FeeSchedList, new List<string>() { "9894", "S8990" }, "", true);
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Unlike the exam and chiropractic pickers, this view stays open after a pick, so several
        /// charges can be added in one visit.
        /// </summary>
        private void PtButton_ButtonClick(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            this.ShowSelectCharge("Physical Therapy", this.Pvb.FeeSchedID, this.Pvb.FeeSchedList, new List<string>() { "97", "G0283", "A4452", "S9090", "S8948" });
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// X-ray picks go through the same add path, where codes starting with "7" run the report
        /// prompt.
        /// </summary>
        private void XrayButton_ButtonClick(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            this.ShowSelectCharge("X-Rays", this.Pvb.FeeSchedID, this.Pvb.FeeSchedList, new List<string>() { "7" });
            this.ShowDefaultCursor();
        }

        private void ServicesButton_ButtonClick(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            this.ShowSelectCharge("All Services", this.Pvb.FeeSchedID, this.Pvb.FeeSchedList, null);
            this.ShowDefaultCursor();
        }

        private void ProductButton_ButtonClick(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            try
            {
                if (this.SelectProduct != null)
                {
                    if (!this.SelectProduct.IsDisposed) { this.SelectProduct.Dispose(); }
                    this.SelectProduct = null;
                }
                this.SelectProduct = new Modules.TreatmentPlan.SelectProductView();
                foreach (UltraGridRow uRow in this.ChargeGrid.Rows)
                {
                    // Charges whose item code Db.IsProduct accepts are preselected, so the picker
                    // opens with the bill's current products marked.
                    if (this.Db.IsProduct(uRow.GItem())) { this.SelectProduct.SelectedItems.Add(new CodeAndDesc(uRow.GItem(), uRow.GDescription())); }
                }
                // Initialize runs after SelectedItems is filled, and the handlers are attached
                // before the view is shown.
                this.SelectProduct.Initialize(this.Db, false);
                this.SelectProduct.OnItemDeselected += Products_RemoveItem;
                this.SelectProduct.OnClear += Products_Clear;
                this.SelectProduct.OnItemSelected += Products_AddItem;
                this.ShowControl(this.SelectProduct, "Select Products");
            }
            catch(Exception ex) { Methods.DisplayEx(ex, "SuperBillView.SelectProducts"); }
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Leaves without saving. Only charges already written by row updates or pointer changes
        /// remain stored.
        /// </summary>
        private void ReturnButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            this.OnComplete?.Invoke(this, EventArgs.Empty);
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Charges are saved before the host is told to move to the dashboard.
        /// </summary>
        private void SaveDashboardButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            SaveCharges();
            this.OnDashboard?.Invoke(this, EventArgs.Empty);
            this.ShowDefaultCursor();
        }

        private void SaveSummaryButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            SaveCharges();
            this.OnComplete?.Invoke(this, EventArgs.Empty);
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Signing needs complete pointing even when Sign is enabled, and IsComplete is set only
        /// after a successful save.
        /// </summary>
        private void SignButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            if (!this.CheckPointers())
            {
                Methods.DisplayMsg("Diagnosis pointing is incomplete. Please verify all charges.", "Visit Billing");
            }
            else
            {
                this.SaveCharges();
                this.IsComplete = true;
                this.OnSign?.Invoke(this, EventArgs.Empty);
            }
            this.ShowDefaultCursor();
        }

        private void NextButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            // The button caption chooses the path. "Complete" saves without the pointer check.
            // That is why CheckNext only shows "Complete" when there are no charges or the visit
            // is a wellness visit.
            if (this.NextButton.Text == "Complete")
            {
                this.SaveCharges();
                this.IsComplete = true;
                this.OnNext?.Invoke(this, EventArgs.Empty);
            }
            else if (!this.CheckPointers()) { Methods.DisplayMsg("Diagnosis pointing is incomplete. Please verify all charges.", "Visit Billing"); }
            else
            {
                this.SaveCharges();
                this.IsComplete = true;
                this.OnNext?.Invoke(this, EventArgs.Empty);
            }
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Clearing the charges also reopens the visit. The charge group is marked incomplete, the
        /// document is unsigned, the complete, therapy and paper-log flags are reset, and the host
        /// is told to refresh.
        /// </summary>
        private void ClearAllButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            if (this.Pvb.ChargeList.Count > 0 && Methods.GetYesNo("Are you certain you would like to clear all charges?", "Visit Billing"))
            {
                // The buttons are reset before the grid reload, since with no rows left no row
                // activation would repaint them.
                ResetDiags();
                this.Pvb.ClearCharges();
                this.ProductButton.HideIndicator();
                this.LoadChargeGrid();
                this.Db.ChargeGroupIncomplete(this.Pvb.ChargeGroupID);

                // A stored document is marked unsigned with an empty value, so a visit whose
                // charges were cleared no longer reads as signed.
                if (this.Vd.DocumentID > 0) { this.Db.UpdateDocumentSigned(this.Vd.DocumentID, false, ""); }
                if (this.Vd.Complete)
                {
                    this.Db.SetVisitIncomplete(this.Vd.VisitID);
                    this.Vd.Complete = false;
                }
                if (this.Vd.SendToTherapy) { this.Vd.SendToTherapy = false; }
                if (this.Vd.PaperLog) { this.Vd.PaperLog = false; }

                this.OnRefresh?.Invoke(this, EventArgs.Empty);
            }
            CheckNext();
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// The caption adds " on" and the date only when LastChargeDate has a value. The view gets
        /// the full previous charge list.
        /// </summary>
        private void LastChargesButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            using (ControlForm frm = new ControlForm())
            using (PrevChargesView view = new PrevChargesView())
            {
                Methods.InitializeForm(frm, view, "Previous Charges for " + this.Vd.GetPatient().Identifier() + (this.Pvb.LastChargeDate.HasValue ? " on " + this.Pvb.LastChargeDate.Value.ToShortDateString() : ""));
                view.Initialize(this.Pvb.LastChargeList);
                frm.ShowDialog();
            }
            this.ShowDefaultCursor();
        }

        #endregion PANEL EVENTS

        #region DIAGNOSIS EVENTS

        /// <summary>
        /// Attached to b1 to b12 by InitializeDiagPanel. The sender is cast to UltraButton, which
        /// matches the designer types.
        /// </summary>
        private void DiagButtonClickHandler(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            this.DiagButtonClick((UltraButton)sender);
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Toggles one diagnosis button for the active charge and rebuilds that charge's pointer
        /// from the buttons. The yellow back colour is the only record of which buttons are
        /// selected, so the count and the pointer both come from it. No more than four can be
        /// yellow at once. A fifth click changes nothing and only re-checks the buttons.
        /// </summary>
        private void DiagButtonClick(UltraButton btn)
        {
            if (this.ChargeGrid.ActiveRow == null) { return; }
            try
            {
                // Counts the buttons that are yellow before this click, so the limit applies to
                // the state the user sees.
                int cnt = 0;
                //get count of highlighted diag buttons
                for (int i = 1; i <= 12; i++)
                {
                    foreach (Control ctrl in this.DiagPanel.Controls)
                    {
                        if (ctrl.Name == "b" + i.ToString() && ctrl.Tag != null && ((UltraButton)ctrl).GetBackColor() == Color.Yellow) { cnt++; }
                    }
                }
                // A yellow button can always be cleared. A grey one turns yellow only while fewer
                // than four are selected.
                if (btn.GetBackColor() == Color.Yellow) { btn.SetBackColor(Color.Gainsboro); }
                else if (cnt < 4) { btn.SetBackColor(Color.Yellow); }
                else
                {
                    this.CheckNext();
                    return;
                }

                string ptr = "";
                List<CodeAndDesc> list = new List<CodeAndDesc>();

                // Loading is raised around each programmatic cell write so AfterRowUpdate does not
                // save modifiers for a row that is still being rebuilt.
                this.Loading = true;
                for (int i = 1; i <= 12; i++)
                {
                    // All twelve Diag cells are cleared first, so codes from buttons whose tag has
                    // changed do not remain.
                    this.ChargeGrid.ActiveRow.SetGridRowValue("Diag" + i.ToString(), "");
                }
                this.Loading = false;
                // Every Diag1–Diag12 cell is first cleared and then refilled from the tag of every
                // button that has one, not only the yellow ones. Only the pointer letters reflect
                // the selection. Example: b1, b2 and b3 are tagged and only b1 and b3 are yellow.
                // Diag1–Diag3 are filled and the pointer is the letters for 1 and 3.
                for (int i = 1; i <= 12; i++)
                {
                    foreach (Control ctrl in this.DiagPanel.Controls)
                    {
                        if (ctrl.Name == "b" + i.ToString() && ctrl.Tag != null)
                        {
                            list.Add(new CodeAndDesc("Diag" + i.ToString(), ctrl.Tag.ToString()));
                            this.Loading = true;
                            this.ChargeGrid.ActiveRow.SetGridRowValue("Diag" + i.ToString(), ctrl.Tag.ToString());
                            this.Loading = false;
                        }
                        // Letters are added in button order, not click order. Example: clicking b3
                        // then b1 gives the letters for 1 then 3.
                        if (ctrl.Name == "b" + i.ToString() && ctrl.Tag != null && ((UltraButton)ctrl).GetBackColor() == Color.Yellow) { ptr += Constants.NumToAlpha(i); }
                    }
                }
                this.Loading = true;
                // Loading stays raised across the pointer write and the in-memory update, so no
                // AfterRowUpdate save runs between them.
                this.ChargeGrid.ActiveRow.SetGridRowValue("DiagPointer", ptr);
                // The charge is looked up by Ordinal rather than by grid index, so rows must keep
                // their Ordinal for the in-memory charge to be found.
                this.UpdateChargeDiagPointer(this.ChargeGrid.ActiveRow.GOrdinal(), ptr, list);
                this.Loading = false;

            }
            catch (NullReferenceException ex) { Methods.LogError("SuperBillView.DiagButtonClick", ex); }
            catch (Exception ex) { Methods.LogError("SuperBillView.DiagButtonClick", ex); }
            // Runs after success or a logged error, so the buttons always reflect the grid after a
            // click.
            this.CheckNext();
        }

        /// <summary>
        /// Each opening disposes the previous diagnosis view and presenter, then builds new ones.
        /// The list is loaded after the view is shown.
        /// </summary>
        private void DiagnosisButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            if (this.Diag != null)
            {
                if (!this.Diag.IsDisposed) { this.Diag.Dispose(); }
                this.Diag = null;
            }
            if (this.DiagPresenter != null)
            {
                if (!this.DiagPresenter.IsDisposed) { this.DiagPresenter.Dispose(); }
                this.DiagPresenter = null;
            }
            this.Diag = new Diagnosis.DiagListView();
            // The presenter is wired to the new view before its events are handled, and it is
            // shown before LoadDiagList fills it.
            this.DiagPresenter = new Diagnosis.CaseDiagPresenter(this.Diag, true, false, true, false);
            this.DiagPresenter.OnComplete += DiagPresenter_OnComplete;
            this.DiagPresenter.OnDiagsUpdated += DiagPresenter_OnDiagsUpdated;
            this.DiagPresenter.OnRefresh += DiagPresenter_OnRefresh;
            this.ShowControl(this.Diag, "Diagnosis");
            LoadDiagList();
            this.ShowDefaultCursor();
        }

        #endregion DIAGNOSIS EVENTS

        #region FOOTER EVENTS

        /// <summary>
        /// CheckNextCharge disables this button below two rows. With no active row, it activates
        /// row 0.
        /// </summary>
        private void NextChargeButton_Click(object sender, EventArgs e)
        {
            // Stepping past the last row wraps back to the first.
            if (this.ChargeGrid.ActiveRow != null && this.ChargeGrid.Rows.Count - 1 > this.ChargeGrid.ActiveRow.Index) { this.ChargeGrid.Rows[this.ChargeGrid.ActiveRow.Index + 1].Activate(); }
            else { this.ChargeGrid.Rows[0].Activate(); }
        }

        /// <summary>
        /// The pointer is cleared and refilled through PointAllDiags. That method commits the row
        /// and runs CheckNext, and LoadDiagPointers then repaints the buttons.
        /// </summary>
        private void PointAllButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            if (this.ChargeGrid.ActiveRow == null) { return; }

            // Clearing the pointer first makes PointAllDiags reassign it, because that method only
            // fills empty pointers.
            this.ChargeGrid.ActiveRow.SetGridRowValue("DiagPointer", "");
            this.PointAllDiags(this.ChargeGrid.ActiveRow);
            this.LoadDiagPointers();
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Opens setup through the main presenter with the arguments as given.
        /// </summary>
        private void SetupButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            Constants.TheUser.MainPresenter.LoadSetup("inv",0);
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Routed through ShowMdmRubric, which handles the thread switch.
        /// </summary>
        private void MdmButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            this.ShowMdmRubric();
            this.ShowDefaultCursor();
        }
        #endregion events

        #region Component Designer generated code

        /// <summary>
        /// Container for the non-visual components. Dispose releases it along with the control.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel MainPanel;
        private System.Windows.Forms.Panel LeftPanel;
        private Infragistics.Win.Misc.UltraLabel UltraLabel2;
        private Infragistics.Win.UltraWinGrid.UltraCombo TreatProvEditor;
        /// <summary>
        /// Filled in Initialize with ID, Code and Name rows. The combo shows Code and returns ID as
        /// its value.
        /// </summary>
        private Infragistics.Win.UltraWinDataSource.UltraDataSource TreatProvSource;
        private Infragistics.Win.Misc.UltraLabel UltraLabel1;
        private Infragistics.Win.Misc.UltraPanel ToolPanel;
        private Infragistics.Win.Misc.UltraButton NextButton;
        private Infragistics.Win.Misc.UltraButton SignButton;
        private Infragistics.Win.Misc.UltraButton SaveDashboardButton;
        private Infragistics.Win.Misc.UltraButton SaveSummaryButton;
        private Infragistics.Win.Misc.UltraButton ReturnButton;
        private System.Windows.Forms.Panel ItemPanel;
        private Infragistics.Win.Misc.UltraButton ClearAllButton;
        private NorroTra.Modules.Common.SearchBox CtrlSearch1;
        private Infragistics.Win.Misc.UltraButton LastChargesButton;
        private System.Windows.Forms.FlowLayoutPanel ButtonPanel;
        private NorroTra.Modules.Common.IndicatorButton NewPatientButton;
        private NorroTra.Modules.Common.IndicatorButton EstablishedPatientButton;
        private NorroTra.Modules.Common.IndicatorButton ChiroButton;
        private NorroTra.Modules.Common.IndicatorButton PtButton;
        private NorroTra.Modules.Common.IndicatorButton XrayButton;
        private NorroTra.Modules.Common.IndicatorButton ServicesButton;
        private NorroTra.Modules.Common.IndicatorButton ProductButton;
        private NorroTra.Modules.Common.IndicatorButton RecommendedProductButton;
        /// <summary>
        /// Bound to GridDataSource. Row deletion is off in its layout, so charges are removed only
        /// through the delete cell button.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid ChargeGrid;
        /// <summary>
        /// Its column order is the contract for the object arrays built in LoadChargeGrid.
        /// </summary>
        private Infragistics.Win.UltraWinDataSource.UltraDataSource GridDataSource;
        private Infragistics.Win.Misc.UltraLabel UnitWarningLabel;
        private NorroTra.Modules.Common.IndicatorButton DiagnosisButton;
        /// <summary>
        /// Holds Panel1 and b1 to b12. Every button lookup by name scans only its direct child
        /// controls.
        /// </summary>
        private System.Windows.Forms.FlowLayoutPanel DiagPanel;
        private System.Windows.Forms.Panel Panel1;
        private Infragistics.Win.Misc.UltraButton PointAllButton;
        private Infragistics.Win.Misc.UltraButton NextChargeButton;
        /// <summary>
        /// Buttons b1 to b12 are found by name. The number in each name is the diagnosis slot and
        /// the pointer position.
        /// </summary>
        private Infragistics.Win.Misc.UltraButton b1;
        private Infragistics.Win.Misc.UltraButton b2;
        private Infragistics.Win.Misc.UltraButton b3;
        private Infragistics.Win.Misc.UltraButton b4;
        private Infragistics.Win.Misc.UltraButton b5;
        private Infragistics.Win.Misc.UltraButton b6;
        private Infragistics.Win.Misc.UltraButton b7;
        private Infragistics.Win.Misc.UltraButton b8;
        private Infragistics.Win.Misc.UltraButton b9;
        private Infragistics.Win.Misc.UltraButton b10;
        private Infragistics.Win.Misc.UltraButton b11;
        private Infragistics.Win.Misc.UltraButton b12;
        private System.Windows.Forms.Panel SpacerPanel;
        private Infragistics.Win.Misc.UltraPopupControlContainer Popup1;
        /// <summary>
        /// Holds MainPanel and whatever child view ShowControl adds. Both are docked to fill it.
        /// </summary>
        private System.Windows.Forms.Panel FillPanel;
        private System.Windows.Forms.Timer Timer_Xray;
        /// <summary>
        /// Runs every 700 ms once ContinueLoading enables it for exam visits.
        /// </summary>
        private System.Windows.Forms.Timer Timer_Exam;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ToolTip1;
        private Infragistics.Win.Misc.UltraButton SetupButton;
        private Infragistics.Win.Misc.UltraButton MdmButton;

        /// <summary>
        /// Only the components container is disposed here explicitly. Child controls are disposed
        /// by the base Control.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires most handlers, including the grid events, category buttons,
        /// diagnosis and footer buttons and timers. Return, Save, Sign and Next are wired in
        /// Initialize instead.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("System Setup", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Code");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Code");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Name");
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ChargeGroupID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ChargeDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Ordinal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ItemID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Item");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CptCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Units");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Mod1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Mod2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Mod3");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Mod4");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DiagPointer");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Diag1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Diag2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Diag3");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Diag4");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Diag5");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Diag6");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Diag7");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Diag8");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Diag9");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Diag10");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Diag11");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Diag12");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Locations");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Manual");
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ChargeGroupID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ChargeDate");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Ordinal");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ItemID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Item");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CptCode");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn11 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn12 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Units");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn13 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Mod1");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn14 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Mod2");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn15 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Mod3");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn16 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Mod4");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn17 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DiagPointer");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn18 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Diag1");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn19 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Diag2");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn20 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Diag3");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn21 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Diag4");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn22 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Diag5");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn23 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Diag6");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn24 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Diag7");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn25 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Diag8");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn26 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Diag9");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn27 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Diag10");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn28 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Diag11");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn29 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Diag12");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn30 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Locations");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn31 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Manual");
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            this.MainPanel = new System.Windows.Forms.Panel();
            this.LeftPanel = new System.Windows.Forms.Panel();
            this.MdmButton = new Infragistics.Win.Misc.UltraButton();
            this.SetupButton = new Infragistics.Win.Misc.UltraButton();
            this.UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.TreatProvEditor = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.TreatProvSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ToolPanel = new Infragistics.Win.Misc.UltraPanel();
            this.NextButton = new Infragistics.Win.Misc.UltraButton();
            this.SignButton = new Infragistics.Win.Misc.UltraButton();
            this.SaveDashboardButton = new Infragistics.Win.Misc.UltraButton();
            this.SaveSummaryButton = new Infragistics.Win.Misc.UltraButton();
            this.ReturnButton = new Infragistics.Win.Misc.UltraButton();
            this.ItemPanel = new System.Windows.Forms.Panel();
            this.ClearAllButton = new Infragistics.Win.Misc.UltraButton();
            this.CtrlSearch1 = new NorroTra.Modules.Common.SearchBox();
            this.LastChargesButton = new Infragistics.Win.Misc.UltraButton();
            this.ButtonPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.NewPatientButton = new NorroTra.Modules.Common.IndicatorButton();
            this.EstablishedPatientButton = new NorroTra.Modules.Common.IndicatorButton();
            this.ChiroButton = new NorroTra.Modules.Common.IndicatorButton();
            this.PtButton = new NorroTra.Modules.Common.IndicatorButton();
            this.XrayButton = new NorroTra.Modules.Common.IndicatorButton();
            this.ServicesButton = new NorroTra.Modules.Common.IndicatorButton();
            this.ProductButton = new NorroTra.Modules.Common.IndicatorButton();
            this.RecommendedProductButton = new NorroTra.Modules.Common.IndicatorButton();
            this.ChargeGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.GridDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.UnitWarningLabel = new Infragistics.Win.Misc.UltraLabel();
            this.DiagnosisButton = new NorroTra.Modules.Common.IndicatorButton();
            this.DiagPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.Panel1 = new System.Windows.Forms.Panel();
            this.PointAllButton = new Infragistics.Win.Misc.UltraButton();
            this.NextChargeButton = new Infragistics.Win.Misc.UltraButton();
            this.b1 = new Infragistics.Win.Misc.UltraButton();
            this.b2 = new Infragistics.Win.Misc.UltraButton();
            this.b3 = new Infragistics.Win.Misc.UltraButton();
            this.b4 = new Infragistics.Win.Misc.UltraButton();
            this.b5 = new Infragistics.Win.Misc.UltraButton();
            this.b6 = new Infragistics.Win.Misc.UltraButton();
            this.b7 = new Infragistics.Win.Misc.UltraButton();
            this.b8 = new Infragistics.Win.Misc.UltraButton();
            this.b9 = new Infragistics.Win.Misc.UltraButton();
            this.b10 = new Infragistics.Win.Misc.UltraButton();
            this.b11 = new Infragistics.Win.Misc.UltraButton();
            this.b12 = new Infragistics.Win.Misc.UltraButton();
            this.SpacerPanel = new System.Windows.Forms.Panel();
            this.Popup1 = new Infragistics.Win.Misc.UltraPopupControlContainer(this.components);
            this.FillPanel = new System.Windows.Forms.Panel();
            this.Timer_Xray = new System.Windows.Forms.Timer(this.components);
            this.Timer_Exam = new System.Windows.Forms.Timer(this.components);
            this.ToolTip1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.MainPanel.SuspendLayout();
            this.LeftPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TreatProvEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TreatProvSource)).BeginInit();
            this.ToolPanel.ClientArea.SuspendLayout();
            this.ToolPanel.SuspendLayout();
            this.ItemPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CtrlSearch1)).BeginInit();
            this.ButtonPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChargeGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridDataSource)).BeginInit();
            this.DiagPanel.SuspendLayout();
            this.Panel1.SuspendLayout();
            this.FillPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainPanel
            // 
            this.MainPanel.Controls.Add(this.LeftPanel);
            this.MainPanel.Controls.Add(this.DiagPanel);
            this.MainPanel.Controls.Add(this.SpacerPanel);
            this.MainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainPanel.Location = new System.Drawing.Point(0, 0);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(1236, 532);
            this.MainPanel.TabIndex = 1;
            // 
            // LeftPanel
            // 
            this.LeftPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LeftPanel.Controls.Add(this.MdmButton);
            this.LeftPanel.Controls.Add(this.SetupButton);
            this.LeftPanel.Controls.Add(this.UltraLabel2);
            this.LeftPanel.Controls.Add(this.TreatProvEditor);
            this.LeftPanel.Controls.Add(this.UltraLabel1);
            this.LeftPanel.Controls.Add(this.ToolPanel);
            this.LeftPanel.Controls.Add(this.ItemPanel);
            this.LeftPanel.Controls.Add(this.ButtonPanel);
            this.LeftPanel.Controls.Add(this.ChargeGrid);
            this.LeftPanel.Controls.Add(this.UnitWarningLabel);
            this.LeftPanel.Controls.Add(this.DiagnosisButton);
            this.LeftPanel.Location = new System.Drawing.Point(3, 16);
            this.LeftPanel.Name = "LeftPanel";
            this.LeftPanel.Size = new System.Drawing.Size(921, 513);
            this.LeftPanel.TabIndex = 491;
            // 
            // MdmButton
            // 
            this.MdmButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.MdmButton.AutoSize = true;
            this.MdmButton.Location = new System.Drawing.Point(5, 477);
            this.MdmButton.Name = "MdmButton";
            this.MdmButton.Size = new System.Drawing.Size(186, 29);
            this.MdmButton.StyleSetName = "ButtonLink";
            this.MdmButton.TabIndex = 7;
            this.MdmButton.Text = "Medical Decision Making";
            this.MdmButton.Click += new System.EventHandler(this.MdmButton_Click);
            // 
            // SetupButton
            // 
            appearance1.Image = NorroTra.Properties.Resources.gear;
            this.SetupButton.Appearance = appearance1;
            this.SetupButton.AutoSize = true;
            this.SetupButton.Location = new System.Drawing.Point(168, 45);
            this.SetupButton.Name = "SetupButton";
            this.SetupButton.ShowFocusRect = false;
            this.SetupButton.Size = new System.Drawing.Size(22, 22);
            this.SetupButton.StyleSetName = "ButtonLink";
            this.SetupButton.TabIndex = 500;
            ultraToolTipInfo1.ToolTipText = "System Setup";
            this.ToolTip1.SetUltraToolTip(this.SetupButton, ultraToolTipInfo1);
            this.SetupButton.Click += new System.EventHandler(this.SetupButton_Click);
            // 
            // UltraLabel2
            // 
            appearance2.TextHAlignAsString = "Center";
            this.UltraLabel2.Appearance = appearance2;
            this.UltraLabel2.AutoSize = true;
            this.UltraLabel2.Location = new System.Drawing.Point(17, 47);
            this.UltraLabel2.Name = "UltraLabel2";
            this.UltraLabel2.Size = new System.Drawing.Size(145, 19);
            this.UltraLabel2.TabIndex = 493;
            this.UltraLabel2.Text = "Products && Services";
            // 
            // TreatProvEditor
            // 
            this.TreatProvEditor.DataSource = this.TreatProvSource;
            appearance3.BackColor = System.Drawing.SystemColors.Window;
            appearance3.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.TreatProvEditor.DisplayLayout.Appearance = appearance3;
            this.TreatProvEditor.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridBand1.ColHeadersVisible = false;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 110;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3});
            this.TreatProvEditor.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.TreatProvEditor.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.TreatProvEditor.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance4.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance4.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance4.BorderColor = System.Drawing.SystemColors.Window;
            this.TreatProvEditor.DisplayLayout.GroupByBox.Appearance = appearance4;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.TreatProvEditor.DisplayLayout.GroupByBox.BandLabelAppearance = appearance5;
            this.TreatProvEditor.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance6.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance6.BackColor2 = System.Drawing.SystemColors.Control;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance6.ForeColor = System.Drawing.SystemColors.GrayText;
            this.TreatProvEditor.DisplayLayout.GroupByBox.PromptAppearance = appearance6;
            this.TreatProvEditor.DisplayLayout.MaxColScrollRegions = 1;
            this.TreatProvEditor.DisplayLayout.MaxRowScrollRegions = 1;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            appearance7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TreatProvEditor.DisplayLayout.Override.ActiveCellAppearance = appearance7;
            appearance8.BackColor = System.Drawing.SystemColors.Highlight;
            appearance8.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.TreatProvEditor.DisplayLayout.Override.ActiveRowAppearance = appearance8;
            this.TreatProvEditor.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.TreatProvEditor.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance9.BackColor = System.Drawing.SystemColors.Window;
            this.TreatProvEditor.DisplayLayout.Override.CardAreaAppearance = appearance9;
            appearance10.BorderColor = System.Drawing.Color.Silver;
            appearance10.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.TreatProvEditor.DisplayLayout.Override.CellAppearance = appearance10;
            this.TreatProvEditor.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.TreatProvEditor.DisplayLayout.Override.CellPadding = 0;
            appearance11.BackColor = System.Drawing.SystemColors.Control;
            appearance11.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance11.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance11.BorderColor = System.Drawing.SystemColors.Window;
            this.TreatProvEditor.DisplayLayout.Override.GroupByRowAppearance = appearance11;
            appearance12.TextHAlignAsString = "Left";
            this.TreatProvEditor.DisplayLayout.Override.HeaderAppearance = appearance12;
            this.TreatProvEditor.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.TreatProvEditor.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            appearance13.BorderColor = System.Drawing.Color.Silver;
            this.TreatProvEditor.DisplayLayout.Override.RowAppearance = appearance13;
            this.TreatProvEditor.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance14.BackColor = System.Drawing.SystemColors.ControlLight;
            this.TreatProvEditor.DisplayLayout.Override.TemplateAddRowAppearance = appearance14;
            this.TreatProvEditor.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.TreatProvEditor.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.TreatProvEditor.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.TreatProvEditor.DisplayMember = "Code";
            this.TreatProvEditor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.TreatProvEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TreatProvEditor.Location = new System.Drawing.Point(343, 43);
            this.TreatProvEditor.Name = "TreatProvEditor";
            this.TreatProvEditor.Size = new System.Drawing.Size(163, 27);
            this.TreatProvEditor.TabIndex = 2;
            this.TreatProvEditor.ValueMember = "ID";
            this.TreatProvEditor.ValueChanged += new System.EventHandler(this.TreatProvEditor_ValueChanged);
            // 
            // TreatProvSource
            // 
            ultraDataColumn1.DataType = typeof(int);
            this.TreatProvSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3});
            // 
            // UltraLabel1
            // 
            this.UltraLabel1.AutoSize = true;
            this.UltraLabel1.Location = new System.Drawing.Point(213, 47);
            this.UltraLabel1.Name = "UltraLabel1";
            this.UltraLabel1.Size = new System.Drawing.Size(124, 19);
            this.UltraLabel1.TabIndex = 1;
            this.UltraLabel1.Text = "Treating Provider";
            // 
            // ToolPanel
            // 
            // 
            // ToolPanel.ClientArea
            // 
            this.ToolPanel.ClientArea.Controls.Add(this.NextButton);
            this.ToolPanel.ClientArea.Controls.Add(this.SignButton);
            this.ToolPanel.ClientArea.Controls.Add(this.SaveDashboardButton);
            this.ToolPanel.ClientArea.Controls.Add(this.SaveSummaryButton);
            this.ToolPanel.ClientArea.Controls.Add(this.ReturnButton);
            this.ToolPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ToolPanel.Location = new System.Drawing.Point(0, 0);
            this.ToolPanel.Name = "ToolPanel";
            this.ToolPanel.Size = new System.Drawing.Size(921, 38);
            this.ToolPanel.TabIndex = 0;
            // 
            // NextButton
            // 
            this.NextButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.NextButton.Location = new System.Drawing.Point(797, 4);
            this.NextButton.Name = "NextButton";
            this.NextButton.Size = new System.Drawing.Size(120, 29);
            this.NextButton.TabIndex = 4;
            this.NextButton.Text = "View Report";
            // 
            // SignButton
            // 
            this.SignButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SignButton.Location = new System.Drawing.Point(642, 4);
            this.SignButton.Name = "SignButton";
            this.SignButton.Size = new System.Drawing.Size(149, 29);
            this.SignButton.TabIndex = 3;
            this.SignButton.Text = "Sign && Complete";
            // 
            // SaveDashboardButton
            // 
            this.SaveDashboardButton.Location = new System.Drawing.Point(409, 4);
            this.SaveDashboardButton.Name = "SaveDashboardButton";
            this.SaveDashboardButton.Size = new System.Drawing.Size(208, 29);
            this.SaveDashboardButton.TabIndex = 2;
            this.SaveDashboardButton.Text = "Save && Go to Dashboard";
            // 
            // SaveSummaryButton
            // 
            this.SaveSummaryButton.Location = new System.Drawing.Point(183, 4);
            this.SaveSummaryButton.Name = "SaveSummaryButton";
            this.SaveSummaryButton.Size = new System.Drawing.Size(220, 29);
            this.SaveSummaryButton.TabIndex = 1;
            this.SaveSummaryButton.Text = "Save && Return to Summary";
            // 
            // ReturnButton
            // 
            this.ReturnButton.Location = new System.Drawing.Point(3, 4);
            this.ReturnButton.Name = "ReturnButton";
            this.ReturnButton.Size = new System.Drawing.Size(174, 29);
            this.ReturnButton.TabIndex = 0;
            this.ReturnButton.Text = "Return to Summary";
            // 
            // ItemPanel
            // 
            this.ItemPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ItemPanel.Controls.Add(this.ClearAllButton);
            this.ItemPanel.Controls.Add(this.CtrlSearch1);
            this.ItemPanel.Controls.Add(this.LastChargesButton);
            this.ItemPanel.Location = new System.Drawing.Point(195, 427);
            this.ItemPanel.Name = "ItemPanel";
            this.ItemPanel.Size = new System.Drawing.Size(723, 37);
            this.ItemPanel.TabIndex = 6;
            // 
            // ClearAllButton
            // 
            this.ClearAllButton.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.ClearAllButton.AutoSize = true;
            this.ClearAllButton.Location = new System.Drawing.Point(643, 5);
            this.ClearAllButton.MinimumSize = new System.Drawing.Size(50, 25);
            this.ClearAllButton.Name = "ClearAllButton";
            this.ClearAllButton.Size = new System.Drawing.Size(74, 29);
            this.ClearAllButton.StyleSetName = "ButtonLink";
            this.ClearAllButton.TabIndex = 2;
            this.ClearAllButton.Text = "Clear All";
            this.ClearAllButton.Click += new System.EventHandler(this.ClearAllButton_Click);
            // 
            // CtrlSearch1
            // 
            this.CtrlSearch1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.CtrlSearch1.Location = new System.Drawing.Point(5, 6);
            this.CtrlSearch1.Name = "CtrlSearch1";
            this.CtrlSearch1.Size = new System.Drawing.Size(590, 26);
            this.CtrlSearch1.TabIndex = 0;
            this.CtrlSearch1.OnSearch += new System.EventHandler<ZendeTor.TextEventArgs>(this.CtrlSearch1_Search);
            // 
            // LastChargesButton
            // 
            this.LastChargesButton.Anchor = System.Windows.Forms.AnchorStyles.Right;
            appearance15.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance15.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.LastChargesButton.Appearance = appearance15;
            this.LastChargesButton.Location = new System.Drawing.Point(601, 5);
            this.LastChargesButton.Name = "LastChargesButton";
            this.LastChargesButton.Size = new System.Drawing.Size(36, 28);
            this.LastChargesButton.StyleSetName = "ButtonLink";
            this.LastChargesButton.TabIndex = 1;
            this.LastChargesButton.Click += new System.EventHandler(this.LastChargesButton_Click);
            // 
            // ButtonPanel
            // 
            this.ButtonPanel.Controls.Add(this.NewPatientButton);
            this.ButtonPanel.Controls.Add(this.EstablishedPatientButton);
            this.ButtonPanel.Controls.Add(this.ChiroButton);
            this.ButtonPanel.Controls.Add(this.PtButton);
            this.ButtonPanel.Controls.Add(this.XrayButton);
            this.ButtonPanel.Controls.Add(this.ServicesButton);
            this.ButtonPanel.Controls.Add(this.ProductButton);
            this.ButtonPanel.Controls.Add(this.RecommendedProductButton);
            this.ButtonPanel.Location = new System.Drawing.Point(14, 73);
            this.ButtonPanel.Name = "ButtonPanel";
            this.ButtonPanel.Size = new System.Drawing.Size(178, 298);
            this.ButtonPanel.TabIndex = 3;
            // 
            // NewPatientButton
            // 
            this.NewPatientButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance16.ImageHAlign = Infragistics.Win.HAlign.Right;
            appearance16.TextHAlignAsString = "Center";
            this.NewPatientButton.Appearance = appearance16;
            this.NewPatientButton.IndicatorOn = false;
            this.NewPatientButton.Key = null;
            this.NewPatientButton.Location = new System.Drawing.Point(3, 3);
            this.NewPatientButton.Name = "NewPatientButton";
            this.NewPatientButton.Size = new System.Drawing.Size(170, 29);
            this.NewPatientButton.TabIndex = 0;
            this.NewPatientButton.Text = "New Patient";
            this.NewPatientButton.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            this.NewPatientButton.Click += new System.EventHandler(this.NewPatientButton_ButtonClick);
            // 
            // EstablishedPatientButton
            // 
            this.EstablishedPatientButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance17.ImageHAlign = Infragistics.Win.HAlign.Right;
            appearance17.TextHAlignAsString = "Center";
            this.EstablishedPatientButton.Appearance = appearance17;
            this.EstablishedPatientButton.IndicatorOn = false;
            this.EstablishedPatientButton.Key = null;
            this.EstablishedPatientButton.Location = new System.Drawing.Point(3, 38);
            this.EstablishedPatientButton.Name = "EstablishedPatientButton";
            this.EstablishedPatientButton.Size = new System.Drawing.Size(170, 29);
            this.EstablishedPatientButton.TabIndex = 1;
            this.EstablishedPatientButton.Text = "Established Patient";
            this.EstablishedPatientButton.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            this.EstablishedPatientButton.Click += new System.EventHandler(this.EstablishedPatientButton_ButtonClick);
            // 
            // ChiroButton
            // 
            this.ChiroButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance18.ImageHAlign = Infragistics.Win.HAlign.Right;
            appearance18.TextHAlignAsString = "Center";
            this.ChiroButton.Appearance = appearance18;
            this.ChiroButton.IndicatorOn = false;
            this.ChiroButton.Key = null;
            this.ChiroButton.Location = new System.Drawing.Point(3, 73);
            this.ChiroButton.Name = "ChiroButton";
            this.ChiroButton.Size = new System.Drawing.Size(170, 29);
            this.ChiroButton.TabIndex = 2;
            this.ChiroButton.Text = "Chiropractic";
            this.ChiroButton.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            this.ChiroButton.Click += new System.EventHandler(this.ChiroButton_ButtonClick);
            // 
            // PtButton
            // 
            this.PtButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance19.ImageHAlign = Infragistics.Win.HAlign.Right;
            appearance19.TextHAlignAsString = "Center";
            this.PtButton.Appearance = appearance19;
            this.PtButton.IndicatorOn = false;
            this.PtButton.Key = null;
            this.PtButton.Location = new System.Drawing.Point(3, 108);
            this.PtButton.Name = "PtButton";
            this.PtButton.Size = new System.Drawing.Size(170, 29);
            this.PtButton.TabIndex = 3;
            this.PtButton.Text = "Physical Therapy";
            this.PtButton.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            this.PtButton.Click += new System.EventHandler(this.PtButton_ButtonClick);
            // 
            // XrayButton
            // 
            this.XrayButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance20.ImageHAlign = Infragistics.Win.HAlign.Right;
            appearance20.TextHAlignAsString = "Center";
            this.XrayButton.Appearance = appearance20;
            this.XrayButton.IndicatorOn = false;
            this.XrayButton.Key = null;
            this.XrayButton.Location = new System.Drawing.Point(3, 143);
            this.XrayButton.Name = "XrayButton";
            this.XrayButton.Size = new System.Drawing.Size(170, 29);
            this.XrayButton.TabIndex = 4;
            this.XrayButton.Text = "X-rays";
            this.XrayButton.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            this.XrayButton.Click += new System.EventHandler(this.XrayButton_ButtonClick);
            // 
            // ServicesButton
            // 
            this.ServicesButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance21.ImageHAlign = Infragistics.Win.HAlign.Right;
            appearance21.TextHAlignAsString = "Center";
            this.ServicesButton.Appearance = appearance21;
            this.ServicesButton.IndicatorOn = false;
            this.ServicesButton.Key = null;
            this.ServicesButton.Location = new System.Drawing.Point(3, 178);
            this.ServicesButton.Name = "ServicesButton";
            this.ServicesButton.Size = new System.Drawing.Size(170, 29);
            this.ServicesButton.TabIndex = 5;
            this.ServicesButton.Text = "All Services";
            this.ServicesButton.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            this.ServicesButton.Click += new System.EventHandler(this.ServicesButton_ButtonClick);
            // 
            // ProductButton
            // 
            this.ProductButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance22.ImageHAlign = Infragistics.Win.HAlign.Right;
            appearance22.TextHAlignAsString = "Center";
            this.ProductButton.Appearance = appearance22;
            this.ProductButton.IndicatorOn = false;
            this.ProductButton.Key = null;
            this.ProductButton.Location = new System.Drawing.Point(3, 213);
            this.ProductButton.Name = "ProductButton";
            this.ProductButton.Size = new System.Drawing.Size(170, 29);
            this.ProductButton.TabIndex = 6;
            this.ProductButton.Text = "Products";
            this.ProductButton.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            this.ProductButton.Click += new System.EventHandler(this.ProductButton_ButtonClick);
            // 
            // RecommendedProductButton
            // 
            this.RecommendedProductButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance23.ImageHAlign = Infragistics.Win.HAlign.Right;
            appearance23.TextHAlignAsString = "Center";
            this.RecommendedProductButton.Appearance = appearance23;
            this.RecommendedProductButton.IndicatorOn = false;
            this.RecommendedProductButton.Key = null;
            this.RecommendedProductButton.Location = new System.Drawing.Point(3, 248);
            this.RecommendedProductButton.Name = "RecommendedProductButton";
            this.RecommendedProductButton.Size = new System.Drawing.Size(170, 43);
            this.RecommendedProductButton.TabIndex = 7;
            this.RecommendedProductButton.Text = "Recommended Products";
            this.RecommendedProductButton.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // ChargeGrid
            // 
            this.ChargeGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ChargeGrid.DataSource = this.GridDataSource;
            appearance24.BackColor = System.Drawing.SystemColors.Window;
            appearance24.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ChargeGrid.DisplayLayout.Appearance = appearance24;
            ultraGridColumn4.Header.VisiblePosition = 0;
            ultraGridColumn5.Header.VisiblePosition = 1;
            ultraGridColumn6.Header.VisiblePosition = 2;
            ultraGridColumn7.Header.VisiblePosition = 3;
            ultraGridColumn8.Header.VisiblePosition = 4;
            ultraGridColumn9.Header.VisiblePosition = 5;
            ultraGridColumn10.Header.VisiblePosition = 6;
            ultraGridColumn11.Header.VisiblePosition = 7;
            ultraGridColumn12.Header.VisiblePosition = 8;
            ultraGridColumn13.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            ultraGridColumn13.Header.VisiblePosition = 9;
            ultraGridColumn14.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            ultraGridColumn14.Header.VisiblePosition = 10;
            ultraGridColumn15.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            ultraGridColumn15.Header.VisiblePosition = 11;
            ultraGridColumn16.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            ultraGridColumn16.Header.VisiblePosition = 12;
            ultraGridColumn17.Header.VisiblePosition = 13;
            ultraGridColumn18.Header.VisiblePosition = 14;
            ultraGridColumn19.Header.VisiblePosition = 15;
            ultraGridColumn20.Header.VisiblePosition = 16;
            ultraGridColumn21.Header.VisiblePosition = 17;
            ultraGridColumn22.Header.VisiblePosition = 18;
            ultraGridColumn23.Header.VisiblePosition = 19;
            ultraGridColumn24.Header.VisiblePosition = 20;
            ultraGridColumn25.Header.VisiblePosition = 21;
            ultraGridColumn26.Header.VisiblePosition = 22;
            ultraGridColumn27.Header.VisiblePosition = 23;
            ultraGridColumn28.Header.VisiblePosition = 24;
            ultraGridColumn29.Header.VisiblePosition = 25;
            ultraGridColumn30.Header.VisiblePosition = 26;
            ultraGridColumn31.Header.VisiblePosition = 27;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn31});
            this.ChargeGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.ChargeGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance25.TextHAlignAsString = "Left";
            this.ChargeGrid.DisplayLayout.CaptionAppearance = appearance25;
            appearance26.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance26.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance26.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance26.BorderColor = System.Drawing.SystemColors.Window;
            this.ChargeGrid.DisplayLayout.GroupByBox.Appearance = appearance26;
            appearance27.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ChargeGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance27;
            this.ChargeGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ChargeGrid.DisplayLayout.GroupByBox.Hidden = true;
            appearance28.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance28.BackColor2 = System.Drawing.SystemColors.Control;
            appearance28.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance28.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ChargeGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance28;
            this.ChargeGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ChargeGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance29.BackColor = System.Drawing.SystemColors.Window;
            appearance29.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ChargeGrid.DisplayLayout.Override.ActiveCellAppearance = appearance29;
            appearance30.BackColor = System.Drawing.SystemColors.Highlight;
            appearance30.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ChargeGrid.DisplayLayout.Override.ActiveRowAppearance = appearance30;
            this.ChargeGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ChargeGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ChargeGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance31.BackColor = System.Drawing.SystemColors.Window;
            this.ChargeGrid.DisplayLayout.Override.CardAreaAppearance = appearance31;
            appearance32.BorderColor = System.Drawing.Color.Silver;
            appearance32.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ChargeGrid.DisplayLayout.Override.CellAppearance = appearance32;
            this.ChargeGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ChargeGrid.DisplayLayout.Override.CellPadding = 0;
            appearance33.BackColor = System.Drawing.SystemColors.Control;
            appearance33.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance33.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance33.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance33.BorderColor = System.Drawing.SystemColors.Window;
            this.ChargeGrid.DisplayLayout.Override.GroupByRowAppearance = appearance33;
            appearance34.TextHAlignAsString = "Left";
            this.ChargeGrid.DisplayLayout.Override.HeaderAppearance = appearance34;
            this.ChargeGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ChargeGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance35.BackColor = System.Drawing.SystemColors.Window;
            appearance35.BorderColor = System.Drawing.Color.Silver;
            this.ChargeGrid.DisplayLayout.Override.RowAppearance = appearance35;
            this.ChargeGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance36.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ChargeGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance36;
            this.ChargeGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ChargeGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ChargeGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ChargeGrid.Location = new System.Drawing.Point(195, 77);
            this.ChargeGrid.Name = "ChargeGrid";
            this.ChargeGrid.Size = new System.Drawing.Size(723, 344);
            this.ChargeGrid.TabIndex = 5;
            this.ChargeGrid.Text = "[Onset Date]";
            this.ChargeGrid.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnUpdate;
            this.ChargeGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ChargeGrid_InitializeLayout);
            this.ChargeGrid.AfterRowActivate += new System.EventHandler(this.ChargeGrid_AfterRowActivate);
            this.ChargeGrid.AfterRowUpdate += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.ChargeGrid_AfterRowUpdate);
            this.ChargeGrid.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ChargeGrid_CellChange);
            this.ChargeGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ChargeGrid_ClickCellButton);
            // 
            // GridDataSource
            // 
            ultraDataColumn4.DataType = typeof(int);
            ultraDataColumn5.DataType = typeof(int);
            ultraDataColumn6.DataType = typeof(System.DateTime);
            ultraDataColumn7.DataType = typeof(int);
            ultraDataColumn8.DataType = typeof(int);
            ultraDataColumn12.DataType = typeof(int);
            ultraDataColumn31.DataType = typeof(bool);
            this.GridDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn4,
            ultraDataColumn5,
            ultraDataColumn6,
            ultraDataColumn7,
            ultraDataColumn8,
            ultraDataColumn9,
            ultraDataColumn10,
            ultraDataColumn11,
            ultraDataColumn12,
            ultraDataColumn13,
            ultraDataColumn14,
            ultraDataColumn15,
            ultraDataColumn16,
            ultraDataColumn17,
            ultraDataColumn18,
            ultraDataColumn19,
            ultraDataColumn20,
            ultraDataColumn21,
            ultraDataColumn22,
            ultraDataColumn23,
            ultraDataColumn24,
            ultraDataColumn25,
            ultraDataColumn26,
            ultraDataColumn27,
            ultraDataColumn28,
            ultraDataColumn29,
            ultraDataColumn30,
            ultraDataColumn31});
            // 
            // UnitWarningLabel
            // 
            this.UnitWarningLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.UnitWarningLabel.Location = new System.Drawing.Point(195, 470);
            this.UnitWarningLabel.Name = "UnitWarningLabel";
            this.UnitWarningLabel.Size = new System.Drawing.Size(704, 29);
            this.UnitWarningLabel.TabIndex = 486;
            this.UnitWarningLabel.Text = "[Therapy Unit Warning]";
            this.UnitWarningLabel.Visible = false;
            // 
            // DiagnosisButton
            // 
            appearance37.ImageHAlign = Infragistics.Win.HAlign.Right;
            appearance37.TextHAlignAsString = "Center";
            this.DiagnosisButton.Appearance = appearance37;
            this.DiagnosisButton.IndicatorOn = false;
            this.DiagnosisButton.Key = null;
            this.DiagnosisButton.Location = new System.Drawing.Point(17, 385);
            this.DiagnosisButton.Name = "DiagnosisButton";
            this.DiagnosisButton.Size = new System.Drawing.Size(170, 29);
            this.DiagnosisButton.TabIndex = 4;
            this.DiagnosisButton.Text = "Diagnosis Codes";
            this.DiagnosisButton.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            this.DiagnosisButton.Click += new System.EventHandler(this.DiagnosisButton_Click);
            // 
            // DiagPanel
            // 
            this.DiagPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DiagPanel.Controls.Add(this.Panel1);
            this.DiagPanel.Controls.Add(this.b1);
            this.DiagPanel.Controls.Add(this.b2);
            this.DiagPanel.Controls.Add(this.b3);
            this.DiagPanel.Controls.Add(this.b4);
            this.DiagPanel.Controls.Add(this.b5);
            this.DiagPanel.Controls.Add(this.b6);
            this.DiagPanel.Controls.Add(this.b7);
            this.DiagPanel.Controls.Add(this.b8);
            this.DiagPanel.Controls.Add(this.b9);
            this.DiagPanel.Controls.Add(this.b10);
            this.DiagPanel.Controls.Add(this.b11);
            this.DiagPanel.Controls.Add(this.b12);
            this.DiagPanel.Location = new System.Drawing.Point(927, 53);
            this.DiagPanel.Name = "DiagPanel";
            this.DiagPanel.Size = new System.Drawing.Size(306, 476);
            this.DiagPanel.TabIndex = 2;
            // 
            // Panel1
            // 
            this.Panel1.Controls.Add(this.PointAllButton);
            this.Panel1.Controls.Add(this.NextChargeButton);
            this.Panel1.Location = new System.Drawing.Point(3, 3);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new System.Drawing.Size(300, 38);
            this.Panel1.TabIndex = 0;
            // 
            // PointAllButton
            // 
            this.PointAllButton.Location = new System.Drawing.Point(111, 4);
            this.PointAllButton.Name = "PointAllButton";
            this.PointAllButton.Size = new System.Drawing.Size(121, 29);
            this.PointAllButton.TabIndex = 1;
            this.PointAllButton.Text = "Point First Four";
            this.PointAllButton.Click += new System.EventHandler(this.PointAllButton_Click);
            // 
            // NextChargeButton
            // 
            this.NextChargeButton.Location = new System.Drawing.Point(3, 4);
            this.NextChargeButton.Name = "NextChargeButton";
            this.NextChargeButton.Size = new System.Drawing.Size(102, 29);
            this.NextChargeButton.TabIndex = 0;
            this.NextChargeButton.Text = "Next Charge";
            this.NextChargeButton.Click += new System.EventHandler(this.NextChargeButton_Click);
            // 
            // b1
            // 
            this.b1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.b1.AutoSize = true;
            this.b1.Location = new System.Drawing.Point(3, 47);
            this.b1.MaximumSize = new System.Drawing.Size(300, 56);
            this.b1.MinimumSize = new System.Drawing.Size(300, 28);
            this.b1.Name = "b1";
            this.b1.Size = new System.Drawing.Size(300, 28);
            this.b1.TabIndex = 1;
            // 
            // b2
            // 
            this.b2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.b2.AutoSize = true;
            this.b2.Location = new System.Drawing.Point(3, 81);
            this.b2.MaximumSize = new System.Drawing.Size(300, 56);
            this.b2.MinimumSize = new System.Drawing.Size(300, 28);
            this.b2.Name = "b2";
            this.b2.Size = new System.Drawing.Size(300, 28);
            this.b2.TabIndex = 2;
            // 
            // b3
            // 
            this.b3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.b3.AutoSize = true;
            this.b3.Location = new System.Drawing.Point(3, 115);
            this.b3.MaximumSize = new System.Drawing.Size(300, 56);
            this.b3.MinimumSize = new System.Drawing.Size(300, 28);
            this.b3.Name = "b3";
            this.b3.Size = new System.Drawing.Size(300, 28);
            this.b3.TabIndex = 3;
            // 
            // b4
            // 
            this.b4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.b4.AutoSize = true;
            this.b4.Location = new System.Drawing.Point(3, 149);
            this.b4.MaximumSize = new System.Drawing.Size(300, 56);
            this.b4.MinimumSize = new System.Drawing.Size(300, 28);
            this.b4.Name = "b4";
            this.b4.Size = new System.Drawing.Size(300, 28);
            this.b4.TabIndex = 4;
            // 
            // b5
            // 
            this.b5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.b5.AutoSize = true;
            this.b5.Location = new System.Drawing.Point(3, 183);
            this.b5.MaximumSize = new System.Drawing.Size(300, 56);
            this.b5.MinimumSize = new System.Drawing.Size(300, 28);
            this.b5.Name = "b5";
            this.b5.Size = new System.Drawing.Size(300, 28);
            this.b5.TabIndex = 5;
            // 
            // b6
            // 
            this.b6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.b6.AutoSize = true;
            this.b6.Location = new System.Drawing.Point(3, 217);
            this.b6.MaximumSize = new System.Drawing.Size(300, 56);
            this.b6.MinimumSize = new System.Drawing.Size(300, 28);
            this.b6.Name = "b6";
            this.b6.Size = new System.Drawing.Size(300, 28);
            this.b6.TabIndex = 6;
            // 
            // b7
            // 
            this.b7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.b7.AutoSize = true;
            this.b7.Location = new System.Drawing.Point(3, 251);
            this.b7.MaximumSize = new System.Drawing.Size(300, 56);
            this.b7.MinimumSize = new System.Drawing.Size(300, 28);
            this.b7.Name = "b7";
            this.b7.Size = new System.Drawing.Size(300, 28);
            this.b7.TabIndex = 7;
            // 
            // b8
            // 
            this.b8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.b8.AutoSize = true;
            this.b8.Location = new System.Drawing.Point(3, 285);
            this.b8.MaximumSize = new System.Drawing.Size(300, 56);
            this.b8.MinimumSize = new System.Drawing.Size(300, 28);
            this.b8.Name = "b8";
            this.b8.Size = new System.Drawing.Size(300, 28);
            this.b8.TabIndex = 8;
            // 
            // b9
            // 
            this.b9.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.b9.AutoSize = true;
            this.b9.Location = new System.Drawing.Point(3, 319);
            this.b9.MaximumSize = new System.Drawing.Size(300, 56);
            this.b9.MinimumSize = new System.Drawing.Size(300, 28);
            this.b9.Name = "b9";
            this.b9.Size = new System.Drawing.Size(300, 28);
            this.b9.TabIndex = 9;
            // 
            // b10
            // 
            this.b10.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.b10.AutoSize = true;
            this.b10.Location = new System.Drawing.Point(3, 353);
            this.b10.MaximumSize = new System.Drawing.Size(300, 56);
            this.b10.MinimumSize = new System.Drawing.Size(300, 28);
            this.b10.Name = "b10";
            this.b10.Size = new System.Drawing.Size(300, 28);
            this.b10.TabIndex = 10;
            // 
            // b11
            // 
            this.b11.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.b11.AutoSize = true;
            this.b11.Location = new System.Drawing.Point(3, 387);
            this.b11.MaximumSize = new System.Drawing.Size(300, 56);
            this.b11.MinimumSize = new System.Drawing.Size(300, 28);
            this.b11.Name = "b11";
            this.b11.Size = new System.Drawing.Size(300, 28);
            this.b11.TabIndex = 11;
            // 
            // b12
            // 
            this.b12.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.b12.AutoSize = true;
            this.b12.Location = new System.Drawing.Point(3, 421);
            this.b12.MaximumSize = new System.Drawing.Size(300, 56);
            this.b12.MinimumSize = new System.Drawing.Size(300, 28);
            this.b12.Name = "b12";
            this.b12.Size = new System.Drawing.Size(300, 28);
            this.b12.TabIndex = 12;
            // 
            // SpacerPanel
            // 
            this.SpacerPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.SpacerPanel.Location = new System.Drawing.Point(0, 0);
            this.SpacerPanel.Name = "SpacerPanel";
            this.SpacerPanel.Size = new System.Drawing.Size(1236, 10);
            this.SpacerPanel.TabIndex = 1;
            // 
            // FillPanel
            // 
            this.FillPanel.Controls.Add(this.MainPanel);
            this.FillPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FillPanel.Location = new System.Drawing.Point(0, 0);
            this.FillPanel.Name = "FillPanel";
            this.FillPanel.Size = new System.Drawing.Size(1236, 532);
            this.FillPanel.TabIndex = 2;
            // 
            // Timer_Xray
            // 
            this.Timer_Xray.Interval = 900;
            this.Timer_Xray.Tick += new System.EventHandler(this.Timer_Xray_Tick);
            // 
            // Timer_Exam
            // 
            this.Timer_Exam.Interval = 700;
            this.Timer_Exam.Tick += new System.EventHandler(this.Timer_Exam_Tick);
            // 
            // ToolTip1
            // 
            this.ToolTip1.ContainingControl = this;
            // 
            // SuperBillView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.FillPanel);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "SuperBillView";
            this.Size = new System.Drawing.Size(1236, 532);
            this.MainPanel.ResumeLayout(false);
            this.LeftPanel.ResumeLayout(false);
            this.LeftPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TreatProvEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TreatProvSource)).EndInit();
            this.ToolPanel.ClientArea.ResumeLayout(false);
            this.ToolPanel.ResumeLayout(false);
            this.ItemPanel.ResumeLayout(false);
            this.ItemPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CtrlSearch1)).EndInit();
            this.ButtonPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ChargeGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridDataSource)).EndInit();
            this.DiagPanel.ResumeLayout(false);
            this.DiagPanel.PerformLayout();
            this.Panel1.ResumeLayout(false);
            this.FillPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
