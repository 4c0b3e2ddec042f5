/*
 * A user control for editing one X-ray record: its order date, its X-ray date, the contact it was
 * ordered from, and a list of series, each with its own findings. Initialize binds the control to
 * a data-access object and a record ID, builds the contact list, and loads the series grid.
 * Activating a grid row shows a findings view for that series in the right-hand panel. Findings
 * views are cached per series ID in CtrlList, so switching between rows reuses them. Edits to
 * dates, contact, series, views and findings are written to the database as soon as they happen.
 * The Loading flag is raised around programmatic reloads so that value-change and row-activation
 * handlers do not save or reload while that happens.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;


using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;

using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Modules.Common;
using NorroTra.Modules.Search;
using NorroTra.Properties;

namespace NorroTra.Modules.EhrXray
{
    public class XrayView: System.Windows.Forms.UserControl, ICtrlView
    {
        #region Constructors
        public XrayView()
        {
            // The designer attaches each ValueChanged handler only after assigning that editor's
            // Value, so the design-time dates trigger no save.
            InitializeComponent();
            Loading = true;
            CanClose = true;
        }
        #endregion
        #region Public Interface
        /// <summary>
        /// The data-access object and the contact list must be set up before LoadData, and CtrlList
        /// must exist before it, because LoadData reaches LoadFindings through LoadSeries. Loading
        /// stays true from the constructor until the end, so the editor values set here fire no
        /// saves.
        /// </summary>
        public void Initialize(IEhrDataAccess db, int doctorId, int patientId, int patientCaseId, int id, DateTime? orderDate = null, bool returnVisible = true)
        {
            Db = db;
            DoctorID = doctorId;
            PatientID = patientId;
            PatientCaseID = patientCaseId;
            XrayId = id;
            ReturnButton.Visible = returnVisible;
            AddContactButton.Appearance.Image = Methods.GetAppImage(Images.Fa.PhoneSquare);
            // For a new record both dates default to the given order date, or to today when none
            // is given. The report button stays disabled until Save inserts the record. For an
            // existing record the editors are cleared so LoadData can leave empty any date the
            // stored record lacks.
            if (XrayId == 0)
            {
                if (orderDate == null) orderDate = OrderDate = DateTime.Now.Date;
                OrderDateEditor.Value = orderDate.Value;
                XrayDateEditor.Value = orderDate.Value;
                ReportButton.Enabled = false;
            }
            else
            {
                OrderDateEditor.Value = null;
                XrayDateEditor.Value = null;
            }
            PopupMenu = new PopupMenu();
            PopupMenu.Initialize("X-ray Series", Font);
            PopupMenu.AddButton("edit", "Edit", Methods.GetAppImage(Images.Fa.Keyboard));
            PopupMenu.AddButton("delete", "Delete", Methods.GetAppImage(Images.Fa.Trash));
            PopupMenu.ToolClick += PopupMenu_ToolClick;
            CtrlList = new List<IdAndXrayFindingsView>();
            LoadContacts();
            LoadData();
            Loading = false;
        }

        public event EventHandler OnComplete;
        public event EventHandler OnGoNext;
        public event EventHandler OnSave;
        public event EventHandler OnDelete;
        public bool CanClose { get; set; }
        #endregion
        #region Real Properties
        public int ID => XrayId;

        /// <summary>
        /// Falls back from the X-ray date to the order date and then to today, and drops the time
        /// part. For example, with no X-ray date and an order date set to an afternoon time, the
        /// result is midnight of that order day.
        /// </summary>
        public DateTime ReportDate
        {
            get
            {
                if (XrayDateEditor.Value == null)
                {
                    if (OrderDateEditor.Value == null) return DateTime.Now.Date;
                    return OrderDateEditor.DateTime.Date;
                }
                return XrayDateEditor.DateTime.Date;
            }
        }
        /// <summary>
        /// Guard flag checked by the value-change and AfterRowActivate handlers, so that
        /// programmatic changes neither save nor reload.
        /// </summary>
        private bool Loading { get; set; }
        private IEhrDataAccess Db { get; set; }
        private int DoctorID { get; set; }
        private int PatientCaseID { get; set; }
        private int PatientID { get; set; }

        private DateTime? OrderDate { get; set; }

        private int XrayId { get; set; }

        /// <summary>
        /// The ID of the grid's active row, or 0 when no row is active. LoadFindings,
        /// ValidateFindings and LoadSeriesEditor all key off this value.
        /// </summary>
        private int XraySeriesID
        {
            get
            {
                if (SeriesGrid.ActiveRow != null) return SeriesGrid.ActiveRow.GId();
                return 0;
            }
        }
        /// <summary>
        /// Cache of findings views keyed by series ID. It lives as long as the control and is
        /// emptied only when LoadFindings runs with no active row.
        /// </summary>
        private List<IdAndXrayFindingsView> CtrlList { get; set; }

        public void CloseControl()
        {
        }

        #endregion
        #region Public Methods
        /// <summary>
        /// The setup list is filtered by the CPT codes already in the grid, so a series type cannot
        /// be added twice. For example, if the grid holds two series with codes and setup has five,
        /// at most three are offered. Grid rows with an empty code do not filter anything.
        /// </summary>
        public void AddSeries()
        {
            var skipList = new List<string>();
            foreach (var row in SeriesGrid.Rows)
                if (row.GCptCode().Length > 0) skipList.Add(row.GCptCode());
            var dt = Methods.ObjListToDt(Db.GetXraySeriesSetupList().Where(x => !skipList.Contains(x.CptCode)).ToList<XraySeriesSetup>());
            using (var f = new SearchPresenter("X-Ray Series", dt, "Select x-ray series to add to report",
                new List<string> { "ID", "Views" }))
            {
                f.Start();
                if (f.SelectedID > 0)
                {
                    DataRow selectedRow = f.SelectedRow;
                    // A new record is saved first so the series has an X-ray ID to attach to. If
                    // no X-ray date is set, Save fails and nothing is added.
                    if (XrayId == 0 && !Save(false)) return;
                    var xraySeriesId = Db.InsertXraySeries(XrayId, selectedRow.RDescription(), selectedRow.RCptCode());
                    // The setup row's Views column holds JSON for a list of descriptions with
                    // default flags. Each entry becomes one view row for the new series.
                    var viewList = JsonHelpers.CreateFromJsonString<List<DescAndDefault>>(selectedRow.RString("Views"));
                    foreach (var v in viewList) Db.InsertXraySeriesView(xraySeriesId, v.Description, v.IsDefault);
                    Loading = true;
                    LoadSeries(xraySeriesId);
                    LoadSeriesEditor(xraySeriesId);
                    Loading = false;
                }
            }
        }

        /// <summary>
        /// OnGoNext fires only when the record saves (which needs an X-ray date) and the findings
        /// of the active series validate.
        /// </summary>
        public void LoadReport()
        {
            if (Save(false) && ValidateFindings()) OnGoNext?.Invoke(this, EventArgs.Empty);
        }

        #endregion

        #region Private Methods

        private IPatientData GetPatient() { return Db.GetPatient(PatientID); }

        /// <summary>
        /// Row 0, "On Premises", is always first, followed by the Imaging contacts. Reassigning the
        /// data source resets the selection to 0.
        /// </summary>
        private void LoadContacts()
        {
            var tb = new System.Data.DataTable();
            tb.Columns.Add("ID", typeof(int));
            tb.Columns.Add("Company");
            tb.Rows.Add(0, "On Premises");
            foreach (var x in Db.GetContactList(Db.GetContactTypeID("Imaging"))) tb.Rows.Add(x.ID, x.Company);
            ContactEditor.DataSource = tb;
            ContactEditor.ValueMember = "ID";
            ContactEditor.DisplayMember = "Company";
            ContactEditor.Value = 0;
        }

        private void LoadData()
        {
            // A new record preselects the contact that the last Save stored in the system
            // parameter, but only when that stored value is numeric.
            if (XrayId == 0)
            {
                var s = Db.GetSysParm("ehrLastXrayContact");
                if (s.IsNumeric()) ContactEditor.Value = Convert.ToInt32(s);
            }
            else
            {
                Xray rec = Db.GetXray(XrayId);
                if (rec.OrderDate.HasValue) OrderDateEditor.Value = rec.OrderDate;
                if (rec.XrayDate.HasValue) XrayDateEditor.Value = rec.XrayDate;
                ContactEditor.Value = rec.ContactID;
            }
            LoadSeries();
        }

        /// <summary>
        /// Selects the contact only when a row with that ID exists. Otherwise the current selection
        /// is left as it is.
        /// </summary>
        private void SetContact(int id)
        {
            foreach (var row in ContactEditor.Rows)
                if (row.GId() == id)
                {
                    ContactEditor.Value = id;
                    return;
                }
        }

        /// <summary>
        /// The grid is always rebuilt from the database. Given an ID, the matching row is activated
        /// but findings are not loaded, because Loading is raised by the callers and they fill the
        /// panel themselves. With no ID, the first row is activated and its findings are shown.
        /// </summary>
        private void LoadSeries(int ID = 0)
        {
            Ultra.SetGridDt(SeriesGrid, Methods.ObjListToDt(Db.GetXraySeriesList(XrayId)));
            if (ID > 0)
            {
                var un = SeriesGrid.Rows.Where(x => x.GId() == ID);
                if (un.Any()) un.First().Activate();
            } else
            {
                if (SeriesGrid.Rows.Count > 0) SeriesGrid.Rows[0].Activate();
                LoadFindings();
            }
        }

        private void LoadFindings()
        {
            // With no active row, every cached view is disposed and dropped, going backwards so
            // RemoveAt keeps the indexes valid. The method then returns if the grid is empty.
            if (XraySeriesID == 0)
            {
                for (int x = CtrlList.Count - 1; x >= 0; x--)
                {
                    if (!CtrlList[x].View.IsDisposed) CtrlList[x].View.Dispose();
                    CtrlList.RemoveAt(x);
                }
                FindingsPanel.ClientArea.Controls.Clear();
                if (SeriesGrid.Rows.Count == 0) return;
            }
            var un = CtrlList.Where(x => x.ID == XraySeriesID);
            // Despite its name, this flag becomes true when a live cached view is reused. A reused
            // view keeps its handler and data, so the subscription and Initialize below run only
            // for newly created views and the handler is not attached twice.
            bool isDisposed = false;
            XrayFindingsView findingsView;
            if (un.Any() && !un.First().View.IsDisposed)
            {
                isDisposed = true;
                findingsView = un.First().View;
            }
            else
            {
                findingsView = new XrayFindingsView { AutoSize = true };
                CtrlList.Add(new IdAndXrayFindingsView(XraySeriesID, findingsView));
            }
            FindingsPanel.ClientArea.Controls.Clear();
            FindingsPanel.ClientArea.Controls.Add(findingsView);
            findingsView.Dock = System.Windows.Forms.DockStyle.Fill;
            if (!isDisposed)
            {
                findingsView.OnValueChanged += FindingsView_ValueChanged;
                findingsView.Initialize(XraySeriesID, Db.GetXraySeriesFindingList(XraySeriesID), GetPatient());
            }
        }

        private bool ValidateFindings()
        {
            // Only the active series' cached view is checked. With no cached view for it,
            // validation passes.
            var un = CtrlList.Where(x => x.ID == XraySeriesID);
            if (!un.Any()) return true;
            return un.First().View.ValidateFindings();
        }

        /// <summary>
        /// Returns false without writing anything when the X-ray date is empty, so a record never
        /// exists without one. Dates are passed as short date strings, and an empty order date
        /// becomes "".
        /// </summary>
        private bool Save(bool reload = false)
        {
            string orderDate = "";
            string xrayDate = "";
            if (XrayDateEditor.Value != null)
                xrayDate = XrayDateEditor.DateTime.ToShortDateString();
            if (xrayDate == "") return false;
            if (OrderDateEditor.Value != null)
                orderDate = ((DateTime)OrderDateEditor.Value).ToShortDateString();
            if (XrayId == 0)
            {
                // The first successful save inserts the record and stores the new ID. Later saves
                // take the update branch.
                XrayId = Db.InsertXray(PatientCaseID, orderDate, Convert.ToInt32(ContactEditor.Value), xrayDate);
                ReportButton.Enabled = true;
            }
            else
                Db.UpdateXray(XrayId, orderDate, xrayDate, Convert.ToInt32(ContactEditor.Value));
            // Remembers the contact so that LoadData preselects it for the next new record.
            Db.SetSysParm("ehrLastXrayContact", ContactEditor.Value.ToString());
            if (reload)
            {
                Loading = true;
                LoadData();
                Loading = false;
            }
            OnSave?.Invoke(this, EventArgs.Empty);
            return true;
        }

        /// <summary>
        /// The clicked row's ID and description are kept on the menu so the click handler knows
        /// which series to act on.
        /// </summary>
        private void ShowSeriesMenu(UltraGridRow dataRow)
        {
            PopupMenu.ID = dataRow.GId();
            PopupMenu.Key = dataRow.GDescription();
            PopupMenu.ShowMenu(SeriesGrid);
        }

        private void SeriesMenuClickHandler(string key)
        {
            if (key == "edit")
            {
                LoadSeriesEditor(PopupMenu.ID);
                return;
            }
            // The description is shown in the confirmation prompt. After a deletion the grid
            // reloads without an ID, so the first remaining row and its findings are shown.
            if (key == "delete" && Methods.GetYesNo("Are you sure you want to remove the series \"" + PopupMenu.Key + "\"?", "Remove X-Ray Series", false))
            {
                Db.DeleteXraySeries(PopupMenu.ID);
                Loading = true;
                LoadSeries();
                Loading = false;
            }
        }

        private void LoadSeriesEditor(int ID)
        {
            // The guard checks the active row, but the editor is loaded for the ID passed in. The
            // editor replaces the findings view in the panel until it signals completion.
            if (XraySeriesID == 0) return;
            var seriesEditor = new XraySeriesEditor();
            FindingsPanel.ClientArea.Controls.Clear();
            FindingsPanel.ClientArea.Controls.Add(seriesEditor);
            seriesEditor.Initialize(Db.GetXraySeries(ID), Db.GetXraySeriesViewList(ID));
            seriesEditor.OnValueChanged += SeriesEditor_ValueChanged;
            seriesEditor.OnViewChanged += SeriesEditor_ViewChanged;
            seriesEditor.OnComplete += SeriesEditor_Complete;
        }
        #endregion
        #region UI Events
        /// <summary>
        /// Each finding change is written to the database right away, with no batching.
        /// </summary>
        private void FindingsView_ValueChanged(object sender, XraySeriesFindingEventArgs e)
        {
            Db.UpdateXraySeriesFinding(e.Value);
        }
        private void XrayDateEditor_ValueChanged(object sender, EventArgs e)
        {
            // The date and contact handlers save only for non-null values outside Loading.
            if (Loading) return;
            if (XrayDateEditor.Value != null)
                Save(false);
        }
        private void OrderDateEditor_ValueChanged(object sender, EventArgs e)
        {
            if (Loading) return;
            if (OrderDateEditor.Value != null)
                Save(false);
        }

        private void ContactEditor_ValueChanged(object sender, EventArgs e)
        {
            if (Loading) return;
            if (ContactEditor.Value != null)
                Save(false);
        }

        private void PopupMenu_ToolClick(object sender, ToolClickEventArgs e)
        {
            this.ShowWaitCursor();
            SeriesMenuClickHandler(e.Tool.Key);
            this.ShowDefaultCursor();
        }
        /// <summary>
        /// When the series editor finishes, the findings view of the active series comes back,
        /// taken from the cache when possible.
        /// </summary>
        private void SeriesEditor_Complete(object sender, EventArgs e)
        {
            LoadFindings();
        }
        private void SeriesEditor_ValueChanged(object sender, XraySeriesEventArgs e)
        {
            // An ID of 0 means a new series. The inserted ID is written back to the event value
            // and the grid is reloaded with that row selected. Otherwise the matching grid row is
            // updated in place and the change is written to the database.
            if (e.Value.ID == 0)
            {
                e.Value.ID = Db.InsertXraySeries(XrayId, e.Value.Description, e.Value.CptCode, e.Value.MedicalNecessity);
                Loading = true;
                LoadSeries(e.Value.ID);
                Loading = false;
                return;
            }
            foreach (var row in SeriesGrid.Rows)
            {
                if (row.GId() == e.Value.ID)
                {
                    row.SetCellValue("Description", e.Value.Description);
                    row.SetCellValue("CptCode", e.Value.CptCode);
                    row.SetCellValue("MedicalNecessity", e.Value.MedicalNecessity);
                    row.Update();
                }
            }
            Db.UpdateXraySeries(e.Value.ID, e.Value.Description, e.Value.CptCode, e.Value.MedicalNecessity);
        }
        private void SeriesEditor_ViewChanged(object sender, XraySeriesViewEventArgs e)
        {
            // The new ID is written back to the event value, so later edits to the same view
            // update it instead of inserting it again.
            if (e.Value.ID == 0)
            {
                e.Value.ID = Db.InsertXraySeriesView(e.Value.XraySeriesID, e.Value.Description, e.Value.Taken, e.Value.ImageUrl);
                return;
            }
            Db.UpdateXraySeriesViewDescription(e.Value.ID, e.Value.Description, e.Value.Taken);
        }
        private void ContactEditor_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
        }

        private void SeriesGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // All columns are hidden except Description.
            var gridBand = e.Layout.Bands[0];
            Ultra.HideGridCols(gridBand);
            Ultra.ShowGridCols(gridBand, "Description");
            Ultra.AllowGridMultiLine(SeriesGrid, 5);
            Ultra.SizeUltraGrid(SeriesGrid, true, true, true, false, false, false, true, false, false, false,
                AutoFitStyle.ResizeAllColumns, 1);
        }

        private void SeriesGrid_AfterRowActivate(object sender, EventArgs e)
        {
            // Skipped while Loading, so LoadSeries(ID) can activate a row without loading its
            // findings.
            if (Loading) return;
            this.ShowWaitCursor();
            LoadFindings();
            this.ShowDefaultCursor();
        }

        private void SeriesGrid_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                // A right-click is hit-tested to find the grid row under the pointer. Clicks
                // outside any row show no menu.
                var element = SeriesGrid.DisplayLayout.UIElement.ElementFromPoint(e.Location);
                if (element == null) return;
                if (element.GetContext(typeof(UltraGridRow)) is UltraGridRow dataRow)
                    ShowSeriesMenu(dataRow);
            }
        }

        private void ReturnButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            // Only records that already exist are saved on return, so leaving a new record never
            // inserts it.
            if (XrayId > 0) Save();
            OnComplete?.Invoke(this, EventArgs.Empty);
            this.ShowDefaultCursor();
        }

        private void AddContactButton_Click(object sender, EventArgs e)
        {
            // A returned ID of 0 means no contact was added. Because Loading is false here, the
            // value changes made by LoadContacts and SetContact pass through
            // ContactEditor_ValueChanged and may save the record.
            var id = Methods.AddContact(Db.GetContactTypeID("Imaging"));
            if (id == 0) return;
            LoadContacts();
            SetContact(id);
        }
        private void ReportButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            LoadReport();
            this.ShowDefaultCursor();
        }

        private void AddSeriesButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            AddSeries();
            this.ShowDefaultCursor();
        }

        private void DeleteButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            // Confirmation is asked only when the record has series. With an empty grid the record
            // is deleted without a prompt.
            if (SeriesGrid.Rows.Count > 0 &&
                !Methods.GetYesNo("Are you certain you would like to delete this X-ray report?", "Delete X-ray Report", false))
            {
                this.ShowDefaultCursor();
                return;
            }

            Db.DeleteXray(XrayId);
            OnDelete?.Invoke(this, EventArgs.Empty);
            this.ShowDefaultCursor();
        }

        private void SetupButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            // Opens the X-ray setup screen through the main presenter of the current user.
            Constants.TheUser.MainPresenter.LoadSetup("xray", 0);
            this.ShowDefaultCursor();
        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Standard designer disposal of the component container.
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
        /// Designer layout of the buttons, the series grid, the findings panel, the contact combo
        /// and the two date editors.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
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
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            this.DeleteButton = new Infragistics.Win.Misc.UltraButton();
            this.ReportButton = new Infragistics.Win.Misc.UltraButton();
            this.AddSeriesButton = new Infragistics.Win.Misc.UltraButton();
            this.SeriesGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.FindingsPanel = new Infragistics.Win.Misc.UltraPanel();
            this.UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.AddContactButton = new Infragistics.Win.Misc.UltraButton();
            this.ContactEditor = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.Label2 = new Infragistics.Win.Misc.UltraLabel();
            this.XrayDateEditor = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ReturnButton = new Infragistics.Win.Misc.UltraButton();
            this.Label3 = new Infragistics.Win.Misc.UltraLabel();
            this.OrderDateEditor = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.Label1 = new Infragistics.Win.Misc.UltraLabel();
            this.SetupButton = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.SeriesGrid)).BeginInit();
            this.FindingsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ContactEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.XrayDateEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OrderDateEditor)).BeginInit();
            this.SuspendLayout();
            // 
            // DeleteButton
            // 
            this.DeleteButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.DeleteButton.AutoSize = true;
            this.DeleteButton.Location = new System.Drawing.Point(1224, 623);
            this.DeleteButton.MinimumSize = new System.Drawing.Size(50, 25);
            this.DeleteButton.Name = "DeleteButton";
            this.DeleteButton.Size = new System.Drawing.Size(60, 29);
            this.DeleteButton.StyleSetName = "ButtonLink";
            this.DeleteButton.TabIndex = 497;
            this.DeleteButton.Text = "Delete";
            this.DeleteButton.Click += new System.EventHandler(this.DeleteButton_Click);
            // 
            // ReportButton
            // 
            appearance1.BackColor = System.Drawing.Color.Gainsboro;
            this.ReportButton.Appearance = appearance1;
            this.ReportButton.Location = new System.Drawing.Point(977, 40);
            this.ReportButton.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.ReportButton.Name = "ReportButton";
            this.ReportButton.Size = new System.Drawing.Size(154, 29);
            this.ReportButton.TabIndex = 491;
            this.ReportButton.Text = "Create X-ray Report";
            this.ReportButton.Click += new System.EventHandler(this.ReportButton_Click);
            // 
            // AddSeriesButton
            // 
            this.AddSeriesButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.AddSeriesButton.Location = new System.Drawing.Point(15, 623);
            this.AddSeriesButton.Name = "AddSeriesButton";
            this.AddSeriesButton.Size = new System.Drawing.Size(154, 29);
            this.AddSeriesButton.TabIndex = 485;
            this.AddSeriesButton.Text = "Add Series";
            this.AddSeriesButton.Click += new System.EventHandler(this.AddSeriesButton_Click);
            // 
            // SeriesGrid
            // 
            this.SeriesGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.SeriesGrid.DisplayLayout.Appearance = appearance2;
            this.SeriesGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.SeriesGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.FixedSingle;
            this.SeriesGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance3.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance3.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.BorderColor = System.Drawing.SystemColors.Window;
            this.SeriesGrid.DisplayLayout.GroupByBox.Appearance = appearance3;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.SeriesGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance4;
            this.SeriesGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.FixedSingle;
            this.SeriesGrid.DisplayLayout.GroupByBox.Hidden = true;
            appearance5.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance5.BackColor2 = System.Drawing.SystemColors.Control;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.SeriesGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance5;
            this.SeriesGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.SeriesGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            appearance6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.SeriesGrid.DisplayLayout.Override.ActiveCellAppearance = appearance6;
            appearance7.BackColor = System.Drawing.SystemColors.Highlight;
            appearance7.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.SeriesGrid.DisplayLayout.Override.ActiveRowAppearance = appearance7;
            this.SeriesGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.SeriesGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            this.SeriesGrid.DisplayLayout.Override.CardAreaAppearance = appearance8;
            appearance9.BorderColor = System.Drawing.Color.Silver;
            appearance9.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.SeriesGrid.DisplayLayout.Override.CellAppearance = appearance9;
            this.SeriesGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.SeriesGrid.DisplayLayout.Override.CellPadding = 0;
            appearance10.BackColor = System.Drawing.SystemColors.Control;
            appearance10.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance10.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance10.BorderColor = System.Drawing.SystemColors.Window;
            this.SeriesGrid.DisplayLayout.Override.GroupByRowAppearance = appearance10;
            appearance11.TextHAlignAsString = "Left";
            this.SeriesGrid.DisplayLayout.Override.HeaderAppearance = appearance11;
            this.SeriesGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.SeriesGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            appearance12.BorderColor = System.Drawing.Color.Silver;
            this.SeriesGrid.DisplayLayout.Override.RowAppearance = appearance12;
            this.SeriesGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance13.BackColor = System.Drawing.SystemColors.ControlLight;
            this.SeriesGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance13;
            this.SeriesGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.SeriesGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.SeriesGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.SeriesGrid.Location = new System.Drawing.Point(15, 78);
            this.SeriesGrid.Name = "SeriesGrid";
            this.SeriesGrid.Size = new System.Drawing.Size(219, 539);
            this.SeriesGrid.TabIndex = 489;
            this.SeriesGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.SeriesGrid_InitializeLayout);
            this.SeriesGrid.AfterRowActivate += new System.EventHandler(this.SeriesGrid_AfterRowActivate);
            this.SeriesGrid.MouseUp += new System.Windows.Forms.MouseEventHandler(this.SeriesGrid_MouseUp);
            // 
            // FindingsPanel
            // 
            this.FindingsPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FindingsPanel.AutoScroll = true;
            this.FindingsPanel.Location = new System.Drawing.Point(240, 78);
            this.FindingsPanel.Name = "FindingsPanel";
            this.FindingsPanel.Size = new System.Drawing.Size(1064, 539);
            this.FindingsPanel.TabIndex = 492;
            // 
            // UltraLabel1
            // 
            this.UltraLabel1.AutoSize = true;
            this.UltraLabel1.Location = new System.Drawing.Point(15, 53);
            this.UltraLabel1.Name = "UltraLabel1";
            this.UltraLabel1.Size = new System.Drawing.Size(49, 19);
            this.UltraLabel1.StyleSetName = "LargeMenuHeader";
            this.UltraLabel1.TabIndex = 495;
            this.UltraLabel1.Text = "Series";
            // 
            // AddContactButton
            // 
            this.AddContactButton.AutoSize = true;
            this.AddContactButton.Location = new System.Drawing.Point(932, 44);
            this.AddContactButton.MinimumSize = new System.Drawing.Size(20, 20);
            this.AddContactButton.Name = "AddContactButton";
            this.AddContactButton.Size = new System.Drawing.Size(20, 20);
            this.AddContactButton.StyleSetName = "ButtonLink";
            this.AddContactButton.TabIndex = 490;
            this.AddContactButton.Click += new System.EventHandler(this.AddContactButton_Click);
            // 
            // ContactEditor
            // 
            appearance14.BackColor = System.Drawing.SystemColors.Window;
            appearance14.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ContactEditor.DisplayLayout.Appearance = appearance14;
            this.ContactEditor.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.FixedSingle;
            this.ContactEditor.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance15.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance15.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance15.BorderColor = System.Drawing.SystemColors.Window;
            this.ContactEditor.DisplayLayout.GroupByBox.Appearance = appearance15;
            appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ContactEditor.DisplayLayout.GroupByBox.BandLabelAppearance = appearance16;
            this.ContactEditor.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.FixedSingle;
            appearance17.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance17.BackColor2 = System.Drawing.SystemColors.Control;
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance17.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ContactEditor.DisplayLayout.GroupByBox.PromptAppearance = appearance17;
            this.ContactEditor.DisplayLayout.MaxColScrollRegions = 1;
            this.ContactEditor.DisplayLayout.MaxRowScrollRegions = 1;
            appearance18.BackColor = System.Drawing.SystemColors.Window;
            appearance18.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ContactEditor.DisplayLayout.Override.ActiveCellAppearance = appearance18;
            appearance19.BackColor = System.Drawing.SystemColors.Highlight;
            appearance19.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ContactEditor.DisplayLayout.Override.ActiveRowAppearance = appearance19;
            this.ContactEditor.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ContactEditor.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance20.BackColor = System.Drawing.SystemColors.Window;
            this.ContactEditor.DisplayLayout.Override.CardAreaAppearance = appearance20;
            appearance21.BorderColor = System.Drawing.Color.Silver;
            appearance21.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ContactEditor.DisplayLayout.Override.CellAppearance = appearance21;
            this.ContactEditor.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ContactEditor.DisplayLayout.Override.CellPadding = 0;
            appearance22.BackColor = System.Drawing.SystemColors.Control;
            appearance22.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance22.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance22.BorderColor = System.Drawing.SystemColors.Window;
            this.ContactEditor.DisplayLayout.Override.GroupByRowAppearance = appearance22;
            appearance23.TextHAlignAsString = "Left";
            this.ContactEditor.DisplayLayout.Override.HeaderAppearance = appearance23;
            this.ContactEditor.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.ContactEditor.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance24.BackColor = System.Drawing.SystemColors.Window;
            appearance24.BorderColor = System.Drawing.Color.Silver;
            this.ContactEditor.DisplayLayout.Override.RowAppearance = appearance24;
            this.ContactEditor.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance25.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ContactEditor.DisplayLayout.Override.TemplateAddRowAppearance = appearance25;
            this.ContactEditor.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ContactEditor.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ContactEditor.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ContactEditor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.ContactEditor.Location = new System.Drawing.Point(597, 40);
            this.ContactEditor.Name = "ContactEditor";
            this.ContactEditor.Size = new System.Drawing.Size(329, 27);
            this.ContactEditor.TabIndex = 488;
            this.ContactEditor.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ContactEditor_InitializeLayout);
            this.ContactEditor.ValueChanged += new System.EventHandler(this.ContactEditor_ValueChanged);
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.Location = new System.Drawing.Point(488, 45);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(103, 19);
            this.Label2.TabIndex = 496;
            this.Label2.Text = "Ordered From";
            // 
            // XrayDateEditor
            // 
            this.XrayDateEditor.DateTime = new System.DateTime(2019, 6, 27, 0, 0, 0, 0);
            this.XrayDateEditor.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.XrayDateEditor.Location = new System.Drawing.Point(349, 8);
            this.XrayDateEditor.Name = "XrayDateEditor";
            this.XrayDateEditor.Size = new System.Drawing.Size(116, 26);
            this.XrayDateEditor.TabIndex = 486;
            this.XrayDateEditor.Value = new System.DateTime(2019, 6, 27, 0, 0, 0, 0);
            this.XrayDateEditor.ValueChanged += new System.EventHandler(this.XrayDateEditor_ValueChanged);
            // 
            // ReturnButton
            // 
            appearance26.BackColor = System.Drawing.Color.Gainsboro;
            this.ReturnButton.Appearance = appearance26;
            this.ReturnButton.Location = new System.Drawing.Point(15, 8);
            this.ReturnButton.Name = "ReturnButton";
            this.ReturnButton.Size = new System.Drawing.Size(183, 29);
            this.ReturnButton.TabIndex = 493;
            this.ReturnButton.Text = "Return to Summary";
            this.ReturnButton.Click += new System.EventHandler(this.ReturnButton_Click);
            // 
            // Label3
            // 
            this.Label3.AutoSize = true;
            this.Label3.Location = new System.Drawing.Point(264, 13);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(79, 19);
            this.Label3.TabIndex = 498;
            this.Label3.Text = "X-ray Date";
            // 
            // OrderDateEditor
            // 
            this.OrderDateEditor.DateTime = new System.DateTime(2019, 6, 27, 0, 0, 0, 0);
            this.OrderDateEditor.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.OrderDateEditor.Location = new System.Drawing.Point(349, 40);
            this.OrderDateEditor.Name = "OrderDateEditor";
            this.OrderDateEditor.Size = new System.Drawing.Size(116, 26);
            this.OrderDateEditor.TabIndex = 487;
            this.OrderDateEditor.Value = new System.DateTime(2019, 6, 27, 0, 0, 0, 0);
            this.OrderDateEditor.ValueChanged += new System.EventHandler(this.OrderDateEditor_ValueChanged);
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Location = new System.Drawing.Point(261, 45);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(82, 19);
            this.Label1.TabIndex = 494;
            this.Label1.Text = "Order Date";
            // 
            // SetupButton
            // 
            appearance28.Image = global::NorroTra.Properties.Resources.gear;
            this.SetupButton.Appearance = appearance28;
            this.SetupButton.AutoSize = true;
            this.SetupButton.Location = new System.Drawing.Point(212, 51);
            this.SetupButton.Name = "SetupButton";
            this.SetupButton.ShowFocusRect = false;
            this.SetupButton.Size = new System.Drawing.Size(22, 22);
            this.SetupButton.StyleSetName = "ButtonLink";
            this.SetupButton.TabIndex = 499;
            this.SetupButton.Click += new System.EventHandler(this.SetupButton_Click);
            // 
            // XrayView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.SetupButton);
            this.Controls.Add(this.DeleteButton);
            this.Controls.Add(this.ReportButton);
            this.Controls.Add(this.AddSeriesButton);
            this.Controls.Add(this.SeriesGrid);
            this.Controls.Add(this.FindingsPanel);
            this.Controls.Add(this.UltraLabel1);
            this.Controls.Add(this.AddContactButton);
            this.Controls.Add(this.ContactEditor);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.XrayDateEditor);
            this.Controls.Add(this.ReturnButton);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.OrderDateEditor);
            this.Controls.Add(this.Label1);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "XrayView";
            this.Size = new System.Drawing.Size(1319, 660);
            ((System.ComponentModel.ISupportInitialize)(this.SeriesGrid)).EndInit();
            this.FindingsPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ContactEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.XrayDateEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OrderDateEditor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Context menu for a series row. Its ID and Key carry the clicked row from ShowSeriesMenu
        /// to SeriesMenuClickHandler.
        /// </summary>
        private PopupMenu PopupMenu;
        private System.ComponentModel.IContainer components;
        internal UltraButton DeleteButton;
        internal UltraButton ReportButton;
        public UltraButton AddSeriesButton;
        internal UltraGrid SeriesGrid;
        internal UltraPanel FindingsPanel;
        internal UltraLabel UltraLabel1;
        public UltraButton AddContactButton;
        internal UltraCombo ContactEditor;
        internal UltraLabel Label2;
        internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor XrayDateEditor;
        internal UltraButton ReturnButton;
        internal UltraLabel Label3;
        internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor OrderDateEditor;
        internal UltraLabel Label1;
        private UltraButton SetupButton;
        #endregion

        /// <summary>
        /// Pairs a series ID with its findings view for the CtrlList cache.
        /// </summary>
        private class IdAndXrayFindingsView
        {
            public IdAndXrayFindingsView(int id, XrayFindingsView view)
            {
                ID = id;
                View = view;
            }

            public int ID { get; set; }
            public XrayFindingsView View { get; set; }
        }
    }
}
