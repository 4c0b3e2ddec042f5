using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using ZendeTor;
using NorroTra.Modules.Common;
using CydeVo;
using DateRange = NorroTra.Modules.Common.DateRange;

namespace NorroTra.Modules.DoctorHome
{
    public class OverdueVisitsView : UserControl
    {
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraButton FinButton;
        private SearchBox SearchBox;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor FilterDoctorCheckBox;
        private Infragistics.Win.Misc.UltraLabel StatsLabel;
        private Infragistics.Win.Misc.UltraButton ExcludeButton;
        private DateRange VisitDateRangeEditor;
        private UltraGrid DataGrid;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource GridDataSource;
        private Infragistics.Win.Misc.UltraButton DatePrevButton;
        private Infragistics.Win.Misc.UltraButton DateNextButton;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ExcludedCheckBox;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ToolTipManager;

        public OverdueVisitsView()
        {
            InitializeComponent();
        }

        // set properties
        public void Initialize(bool FilterDoctor, DateTime? DateFrom, DateTime? DateTo)
        {
            SearchBox.ShowSearchButton();
            VisitDateRangeEditor.DateFrom = DateFrom;
            VisitDateRangeEditor.DateTo = DateTo;
            VisitDateRangeEditor.DateRangeValue = CydeVo.DateRangeValue.Custom;
            FilterDoctorCheckBox.Checked = FilterDoctor;
        }

        // ---------------------------------------------------------------------
        // Events
        // ---------------------------------------------------------------------

        public event EventHandler<DateRangeEventArgs> OnLoadData;
        public event EventHandler OnFinished;

        public event EventHandler<IdAndDateEventArgs> OnExclude;
        public event EventHandler<IdAndDateEventArgs> OnUnexclude;
        public event EventHandler<IntEventArgs> OnSelectedChanged;
        public event EventHandler<IdEventArgs> OnShowPatientMenu;
        public event EventHandler<IdAndDateEventArgs> OnLoadVisit;

        public event EventHandler OnAllDatesSelected;


        // ---------------------------------------------------------------------
        // interface
        // ---------------------------------------------------------------------

        // StatsLabel text
        public String StatsText
        {
            set { StatsLabel.Text = value; }
        }

        // StatsLabel tooltip
        public string StatsTooltip
        {
            set { Formatting.SetTooltip(ToolTipManager, StatsLabel, value, "", true); }
        }

        public bool FilterDoctor
        {
            get
            {
                return FilterDoctorCheckBox.Checked;
            }
        }

        public bool ShowExcluded
        {
            get
            {
                return ExcludedCheckBox.Checked;
            }
        }

        // get row count
        public int RowCount
        {
            get
            {
                return DataGrid.Rows.Count;
            }
        }

        public DateTime? DateFrom
        {
            get
            {
                return VisitDateRangeEditor.DateFrom;
            }
            set
            {
                VisitDateRangeEditor.DateFrom = value;
            }
        }

        public DateTime? DateTo
        {
            get
            {
                return VisitDateRangeEditor.DateTo;
            }
            set
            {
                VisitDateRangeEditor.DateTo = value;
            }
        }

        public DateTime MaxDate
        {
            get { return VisitDateRangeEditor.MaxDate; }
            set
            {
                VisitDateRangeEditor.MaxDate = value;
            }
        }


        // set date range and reload data
        public void SetDateRange(DateTime from, DateTime to)
        {
            VisitDateRangeEditor.DateFrom = from;
            VisitDateRangeEditor.DateTo = to;

            LoadData();
        }


        // loading flag
        private Boolean Loading { get; set; }

        private PopupMenu PopupMenu;

        private int Selected
        {
            get
            {
                int count = 0;
                foreach (UltraGridRow dRow in DataGrid.Rows)
                {
                    if (!dRow.Hidden && !dRow.IsFilteredOut)
                        if (dRow.GSelected()) count++;
                }

                return count;
            }
        }

        public void LoadData(List<CydeVo.Model.OutstandingCharge> list)
        {
            GridDataSource.Rows.Clear();
            foreach (CydeVo.Model.OutstandingCharge item in list.OrderBy(x => x.VisitDate).ThenBy(x => x.LastName).ThenBy(x => x.FirstName))
            {
                GridDataSource.Rows.Add(new object[] {
                    item.Excluded,
                    item.PatientID,
                    item.VisitDate,
                    Formatting.PatientNameLastFirst(item.FirstName,item.LastName,item.NickName),
                    item.VisitCode,
                    item.DoctorID,
                    item.Doctor,
                item.DocumentationComplete
                });
            }

            // autosize columns width
            UltraGridLayout layout = DataGrid.DisplayLayout;
            layout.Bands[0].PerformAutoResizeColumns(false, PerformAutoSizeType.VisibleRows);
            layout.AutoFitStyle = AutoFitStyle.ExtendLastColumn;
        }

        // reload data
        private void LoadData()
        {
            ExcludeButton.Text = ShowExcluded ? "Un-exclude All" : "Exclude Selected";

            OnLoadData?.Invoke(this, new DateRangeEventArgs(DateFrom, DateTo));
        }

        // exclude selected
        private void Exclude()
        {
            List<CydeVo.IdAndDate> list = new List<CydeVo.IdAndDate>();
            foreach (UltraGridRow dRow in DataGrid.Rows)
            {
                if (!dRow.Hidden && !dRow.IsFilteredOut && dRow.GSelected())
                {
                    list.Add(new CydeVo.IdAndDate(dRow.GPatientID(), dRow.GDateTime("VisitDate")));
                }
            }

            OnExclude?.Invoke(this, new IdAndDateEventArgs(list));
        }

        private void Exclude(int PatientID, DateTime VisitDate)
        {
            List<CydeVo.IdAndDate> list = new List<CydeVo.IdAndDate>() { new CydeVo.IdAndDate(PatientID, VisitDate) };

            OnExclude?.Invoke(this, new IdAndDateEventArgs(list));
        }

        // unexclude selected
        private void Unexclude()
        {
            List<CydeVo.IdAndDate> list = new List<CydeVo.IdAndDate>();
            foreach (UltraGridRow dRow in DataGrid.Rows)
            {
                if (!dRow.Hidden && !dRow.IsFilteredOut && dRow.GSelected())
                {
                    list.Add(new CydeVo.IdAndDate(dRow.GPatientID(), dRow.GDateTime("VisitDate")));
                }
            }

            OnUnexclude?.Invoke(this, new IdAndDateEventArgs(list));
        }

        private void Unexclude(int PatientID, DateTime VisitDate)
        {
            List<CydeVo.IdAndDate> list = new List<CydeVo.IdAndDate>() { new CydeVo.IdAndDate(PatientID, VisitDate) };

            OnUnexclude?.Invoke(this, new IdAndDateEventArgs(list));
        }

        // handle selected changed 
        private void SelectedChanged()
        {
            if (Loading) return;

            ExcludeButton.Enabled = (Selected > 0);

            OnSelectedChanged?.Invoke(this, new IntEventArgs(Selected));
        }

        // show row menu
        private void ShowMenu(UltraGridRow dRow)
        {
            PopupMenu = new PopupMenu();
            PopupMenu.Initialize("", Font);
            PopupMenu.ToolClick += PopupMenu_ToolClick;
            PopupMenu.ID = dRow.GPatientID();
            PopupMenu.SetValue("VisitDate", dRow.GDateTime("VisitDate"));

            if (ShowExcluded)
            {
                PopupMenu.AddButton("unexclude", "Unexclude", Properties.Resources.square);
            }
            else
            {
                PopupMenu.AddButton("exclude", "Exclude", Properties.Resources.times_square);
            }

            PopupMenu.AddButton("menu", "Patient Menu", Properties.Resources.magic);
            PopupMenu.AddButton("visit", "Load Visit", Properties.Resources.calendar_day);

            PopupMenu.ShowMenu(DataGrid);
        }

        // handle menu item click
        private void HandlePopupMenuToolClick(String key)
        {
            switch (key)
            {
                case "exclude":
                    Exclude(PopupMenu.ID, Convert.ToDateTime(PopupMenu.GetValue("VisitDate")));
                    break;
                case "unexclude":
                    Unexclude(PopupMenu.ID, Convert.ToDateTime(PopupMenu.GetValue("VisitDate")));
                    break;
                case "menu":
                    OnShowPatientMenu?.Invoke(this, new IdEventArgs(PopupMenu.ID));
                    break;
                case "visit":
                    OnLoadVisit?.Invoke(this, new IdAndDateEventArgs(PopupMenu.ID, Convert.ToDateTime(PopupMenu.GetValue("VisitDate"))));
                    break;
            }

            PopupMenu.ToolClick -= PopupMenu_ToolClick;
            PopupMenu.Dispose();
            PopupMenu = null;
        }


        // ---------------------------------------------------------------------
        // Event handlers
        // ---------------------------------------------------------------------

        // initialize layout
        private void DataGrid_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            UltraGridLayout layout = e.Layout;
            UltraGridBand band = layout.Bands[0];
            band.HideGridCols();
            band.ShowGridCols(new string[] { "Selected", "VisitDate", "Name", "VisitCode", "DCdisp", "Doctor" });
            layout.RemoveActiveAndSelectedAppearances();

            // set caption
            band.Columns["Selected"].Header.Caption = "";
            band.Columns["Selected"].Header.CheckBoxVisibility = Infragistics.Win.UltraWinGrid.HeaderCheckBoxVisibility.Always;
            band.Columns["Selected"].Header.CheckBoxSynchronization = Infragistics.Win.UltraWinGrid.HeaderCheckBoxSynchronization.RowsCollection;

            band.Columns["VisitDate"].SetColHeader("Date");
            band.Columns["VisitCode"].SetColHeader("Type");
            band.Columns["DCdisp"].FormatButtonColumn("x", Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always);
            band.Columns["Doctor"].SetColHeader("Prov.");

            band.Columns["Name"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            band.Columns["Name"].ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
        }

        // Initialize row
        private void DataGrid_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
        {
            // set documentation complete button
            e.Row.Cells["DCdisp"].ButtonAppearance.Image = e.Row.GBool("DocumentationComplete") ? Properties.Resources.check : null;
            e.Row.Cells["DCdisp"].ToolTipText = e.Row.GBool("DocumentationComplete") ? "Documentation Complete" : "";
        }

        // header checkbox state change - save new state
        private void DataGrid_BeforeHeaderCheckStateChanged(object sender, Infragistics.Win.UltraWinGrid.BeforeHeaderCheckStateChangedEventArgs e)
        {
            this.ShowWaitCursor();
            Loading = true;
            SelectedChanged();
        }
        private void DataGrid_AfterHeaderCheckStateChanged(object sender, Infragistics.Win.UltraWinGrid.AfterHeaderCheckStateChangedEventArgs e)
        {
            DataGrid.UpdateData();
            Loading = false;
            SelectedChanged();
            this.ShowDefaultCursor();
        }

        // cell change
        private void DataGrid_CellChange(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            if (Loading) return;

            // Selected is boolean not checkbox - need to update row manually
            if (e.Cell.Column.Key == "Selected")
            {
                e.Cell.Row.Update();
            }
        }

        private void DataGrid_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            if (Loading) return;

            // Selected value changed
            if (e.Cell.Column.Key == "Selected")
            {
                if (ShowExcluded)
                {
                    this.ShowWaitCursor();
                    Unexclude(e.Cell.Row.GPatientID(), e.Cell.Row.GDateTime("VisitDate"));
                    this.ShowDefaultCursor();
                }

                SelectedChanged();
            }
        }

        // mouse up
        private void DataGrid_MouseUp(object sender, MouseEventArgs e)
        {
            Infragistics.Win.UIElement element = DataGrid.DisplayLayout.UIElement.ElementFromPoint(e.Location);
            if (element == null) return;

            // right click - show menu
            if (e.Button == MouseButtons.Right)
            {
                UltraGridRow dRow = (UltraGridRow)element.GetContext(typeof(UltraGridRow));
                if (dRow == null) return;

                ShowMenu(dRow);
            }
            // left button
            else
            {
                UltraGridCell dCell = (UltraGridCell)element.GetContext(typeof(UltraGridCell));
                if (dCell == null) return;

                if (dCell.Column.Key == "Name")
                {
                    this.ShowWaitCursor();
                    OnShowPatientMenu?.Invoke(this, new IdEventArgs(dCell.Row.GPatientID()));
                    this.ShowDefaultCursor();
                }

                if (dCell.Column.Key == "DCdisp")
                {
                    if (dCell.Row.GBool("DocumentationComplete"))
                    {
                        this.ShowWaitCursor();
                        OnLoadVisit?.Invoke(this, new IdAndDateEventArgs(dCell.Row.GPatientID(), dCell.Row.GDateTime("VisitDate")));
                        this.ShowDefaultCursor();
                    }
                }
            }
        }


        private void FinButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            OnFinished?.Invoke(this, EventArgs.Empty);
            this.ShowDefaultCursor();
        }

        private void ExcludeButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();

            if (ShowExcluded)
            {
                Unexclude();
            }
            else
            {
                Exclude();
            }
            this.ShowDefaultCursor();
        }

        private void DatePrevButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            try
            {
                if (DateFrom.Value.Year < DateTime.Now.Year)
                {
                    DateFrom = DateFrom.Value.AddYears(-1).GetFirstDayOfYear();
                    DateTo = (DateFrom.Value.Year == DateTime.Now.Year) ? DateTime.Now.Date : DateFrom.Value.GetLastDayOfYear();
                }
                else
                {
                    DateFrom = DateFrom.Value.AddMonths(-1).GetFirstDayOfMonth();
                    DateTo = DateFrom.Value.GetLastDayOfMonth();
                }
                VisitDateRangeEditor.DateRangeValue = CydeVo.DateRangeValue.Custom;
            }
            catch (Exception ex)
            {
                Methods.DisplayMsg(ex.Message, "", false);
            }

            LoadData();
            this.ShowDefaultCursor();
        }

        private void DateNextButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            try
            {
                if (DateFrom.Value.AddYears(1).Year == DateTime.Now.Year)
                {
                    DateFrom = DateFrom.Value.AddYears(1).GetFirstDayOfYear();
                    DateTo = (DateFrom.Value.GetLastDayOfMonth() <= MaxDate) ? DateFrom.Value.GetLastDayOfMonth() : MaxDate;
                }
                else if (DateFrom.Value.Year < DateTime.Now.Year)
                {
                    DateFrom = DateFrom.Value.AddYears(1).GetFirstDayOfYear();
                    DateTo = (DateFrom.Value.Year == DateTime.Now.Year) ? MaxDate : DateFrom.Value.GetLastDayOfYear();
                }
                else
                {
                    DateFrom = (DateFrom.Value.AddMonths(1).GetFirstDayOfMonth() <= MaxDate) ? DateFrom.Value.AddMonths(1).GetFirstDayOfMonth() : MaxDate;
                    DateTo = (DateFrom.Value.GetLastDayOfMonth() <= MaxDate) ? DateFrom.Value.GetLastDayOfMonth() : MaxDate;
                }
                VisitDateRangeEditor.DateRangeValue = CydeVo.DateRangeValue.Custom;
            }
            catch (Exception ex)
            {
                Methods.DisplayMsg(ex.Message, "", false);
            }

            LoadData();
            this.ShowDefaultCursor();
        }

        private void VisitDateRangeEditor_DateChanged(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            LoadData();
            this.ShowDefaultCursor();
        }

        private void VisitDateRangeEditor_OnAllDatesSelected(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            OnAllDatesSelected?.Invoke(this, EventArgs.Empty);
            this.ShowDefaultCursor();
        }

        private void FilterDoctorCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            LoadData();
            this.ShowDefaultCursor();
        }

        private void ExcludedCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            LoadData();
            this.ShowDefaultCursor();
        }

        // search text changed
        private void SearchBox_OnSearchTextChanged(object sender, TextEventArgs e)
        {
            Ultra.FilterGrid(DataGrid, e.Value, Infragistics.Win.UltraWinGrid.FilterComparisionOperator.StartsWith, false);
        }
        private void SearchBox_OnSearch(object sender, TextEventArgs e)
        {
            Ultra.FilterGrid(DataGrid, e.Value, Infragistics.Win.UltraWinGrid.FilterComparisionOperator.StartsWith, false);
        }
        private void SearchBox_OnClear(object sender, EventArgs e)
        {
            Ultra.FilterGrid(DataGrid, "", Infragistics.Win.UltraWinGrid.FilterComparisionOperator.StartsWith, false);
        }

        // popup menu tool click
        private void PopupMenu_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            this.ShowWaitCursor();
            HandlePopupMenuToolClick(e.Tool.Key);
            this.ShowDefaultCursor();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Selected");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PatientID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VisitDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VisitCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DoctorID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Doctor");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DocumentationComplete");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DCdisp");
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
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Selected");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("PatientID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("VisitDate");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Name");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("VisitCode");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DoctorID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Doctor");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DocumentationComplete");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DCdisp");
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OverdueVisitsView));
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            this.FinButton = new Infragistics.Win.Misc.UltraButton();
            this.FilterDoctorCheckBox = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.StatsLabel = new Infragistics.Win.Misc.UltraLabel();
            this.ExcludeButton = new Infragistics.Win.Misc.UltraButton();
            this.DataGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.GridDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.DatePrevButton = new Infragistics.Win.Misc.UltraButton();
            this.DateNextButton = new Infragistics.Win.Misc.UltraButton();
            this.ExcludedCheckBox = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ToolTipManager = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.VisitDateRangeEditor = new NorroTra.Modules.Common.DateRange();
            this.SearchBox = new NorroTra.Modules.Common.SearchBox();
            ((System.ComponentModel.ISupportInitialize)(this.FilterDoctorCheckBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridDataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExcludedCheckBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchBox)).BeginInit();
            this.SuspendLayout();
            // 
            // FinButton
            // 
            this.FinButton.Location = new System.Drawing.Point(186, 93);
            this.FinButton.Name = "FinButton";
            this.FinButton.Size = new System.Drawing.Size(92, 29);
            this.FinButton.TabIndex = 1;
            this.FinButton.Text = "Finished";
            this.FinButton.Click += new System.EventHandler(this.FinButton_Click);
            // 
            // FilterDoctorCheckBox
            // 
            appearance1.TextHAlignAsString = "Left";
            appearance1.TextVAlignAsString = "Middle";
            this.FilterDoctorCheckBox.Appearance = appearance1;
            this.FilterDoctorCheckBox.AutoSize = true;
            this.FilterDoctorCheckBox.Location = new System.Drawing.Point(500, 25);
            this.FilterDoctorCheckBox.Name = "FilterDoctorCheckBox";
            this.FilterDoctorCheckBox.Size = new System.Drawing.Size(141, 22);
            this.FilterDoctorCheckBox.TabIndex = 7;
            this.FilterDoctorCheckBox.Text = "Filter By Provider";
            this.FilterDoctorCheckBox.CheckedChanged += new System.EventHandler(this.FilterDoctorCheckBox_CheckedChanged);
            // 
            // StatsLabel
            // 
            appearance2.TextVAlignAsString = "Middle";
            this.StatsLabel.Appearance = appearance2;
            this.StatsLabel.Location = new System.Drawing.Point(28, 58);
            this.StatsLabel.Name = "StatsLabel";
            this.StatsLabel.Size = new System.Drawing.Size(429, 29);
            this.StatsLabel.StyleSetName = "LargeMenuHeader";
            this.StatsLabel.TabIndex = 10;
            this.StatsLabel.Text = "[Stats]";
            // 
            // ExcludeButton
            // 
            this.ExcludeButton.Enabled = false;
            this.ExcludeButton.Location = new System.Drawing.Point(28, 93);
            this.ExcludeButton.Name = "ExcludeButton";
            this.ExcludeButton.Size = new System.Drawing.Size(152, 29);
            this.ExcludeButton.TabIndex = 2;
            this.ExcludeButton.Text = "Exclude Selected";
            this.ExcludeButton.Click += new System.EventHandler(this.ExcludeButton_Click);
            // 
            // DataGrid
            // 
            this.DataGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DataGrid.DataSource = this.GridDataSource;
            appearance3.BackColor = System.Drawing.SystemColors.Window;
            appearance3.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.DataGrid.DisplayLayout.Appearance = appearance3;
            ultraGridColumn1.Header.Editor = null;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn2.Header.Editor = null;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn3.Header.Editor = null;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn4.Header.Caption = "Patient Name";
            ultraGridColumn4.Header.Editor = null;
            ultraGridColumn4.Header.VisiblePosition = 6;
            ultraGridColumn5.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn5.Header.Editor = null;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn6.Header.Editor = null;
            ultraGridColumn6.Header.VisiblePosition = 7;
            ultraGridColumn7.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn7.Header.Editor = null;
            ultraGridColumn7.Header.VisiblePosition = 3;
            ultraGridColumn8.Header.Editor = null;
            ultraGridColumn8.Header.VisiblePosition = 8;
            ultraGridColumn9.Header.Editor = null;
            ultraGridColumn9.Header.VisiblePosition = 5;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9});
            this.DataGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.DataGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.DataGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance4.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance4.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance4.BorderColor = System.Drawing.SystemColors.Window;
            this.DataGrid.DisplayLayout.GroupByBox.Appearance = appearance4;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.DataGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance5;
            this.DataGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.DataGrid.DisplayLayout.GroupByBox.Hidden = true;
            appearance6.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance6.BackColor2 = System.Drawing.SystemColors.Control;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance6.ForeColor = System.Drawing.SystemColors.GrayText;
            this.DataGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance6;
            this.DataGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.DataGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            appearance7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.DataGrid.DisplayLayout.Override.ActiveCellAppearance = appearance7;
            appearance8.BackColor = System.Drawing.SystemColors.Highlight;
            appearance8.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.DataGrid.DisplayLayout.Override.ActiveRowAppearance = appearance8;
            this.DataGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.DataGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance9.BackColor = System.Drawing.SystemColors.Window;
            this.DataGrid.DisplayLayout.Override.CardAreaAppearance = appearance9;
            appearance10.BorderColor = System.Drawing.Color.Silver;
            appearance10.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.DataGrid.DisplayLayout.Override.CellAppearance = appearance10;
            this.DataGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.DataGrid.DisplayLayout.Override.CellPadding = 0;
            appearance11.BackColor = System.Drawing.SystemColors.Control;
            appearance11.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance11.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance11.BorderColor = System.Drawing.SystemColors.Window;
            this.DataGrid.DisplayLayout.Override.GroupByRowAppearance = appearance11;
            appearance12.TextHAlignAsString = "Left";
            this.DataGrid.DisplayLayout.Override.HeaderAppearance = appearance12;
            this.DataGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.DataGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            appearance13.BorderColor = System.Drawing.Color.Silver;
            this.DataGrid.DisplayLayout.Override.RowAppearance = appearance13;
            this.DataGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance14.BackColor = System.Drawing.SystemColors.ControlLight;
            this.DataGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance14;
            this.DataGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.DataGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.DataGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.DataGrid.Location = new System.Drawing.Point(22, 128);
            this.DataGrid.Name = "DataGrid";
            this.DataGrid.Size = new System.Drawing.Size(987, 378);
            this.DataGrid.TabIndex = 3;
            this.DataGrid.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.DataGrid_AfterCellUpdate);
            this.DataGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.DataGrid_InitializeLayout);
            this.DataGrid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.DataGrid_InitializeRow);
            this.DataGrid.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.DataGrid_CellChange);
            this.DataGrid.BeforeHeaderCheckStateChanged += new Infragistics.Win.UltraWinGrid.BeforeHeaderCheckStateChangedEventHandler(this.DataGrid_BeforeHeaderCheckStateChanged);
            this.DataGrid.AfterHeaderCheckStateChanged += new Infragistics.Win.UltraWinGrid.AfterHeaderCheckStateChangedEventHandler(this.DataGrid_AfterHeaderCheckStateChanged);
            this.DataGrid.MouseUp += new System.Windows.Forms.MouseEventHandler(this.DataGrid_MouseUp);
            // 
            // GridDataSource
            // 
            ultraDataColumn1.DataType = typeof(bool);
            ultraDataColumn2.DataType = typeof(int);
            ultraDataColumn3.DataType = typeof(System.DateTime);
            ultraDataColumn6.DataType = typeof(int);
            this.GridDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5,
            ultraDataColumn6,
            ultraDataColumn7,
            ultraDataColumn8,
            ultraDataColumn9});
            // 
            // DatePrevButton
            // 
            appearance15.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance15.Image = resources.GetObject("appearance15.Image");
            appearance15.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance15.ImageVAlign = Infragistics.Win.VAlign.Middle;
            appearance15.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.DatePrevButton.Appearance = appearance15;
            this.DatePrevButton.AutoSize = true;
            this.DatePrevButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            this.DatePrevButton.Location = new System.Drawing.Point(22, 24);
            this.DatePrevButton.Name = "DatePrevButton";
            this.DatePrevButton.Size = new System.Drawing.Size(24, 24);
            this.DatePrevButton.StyleSetName = "ButtonLink";
            this.DatePrevButton.TabIndex = 4;
            this.DatePrevButton.Click += new System.EventHandler(this.DatePrevButton_Click);
            // 
            // DateNextButton
            // 
            appearance16.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance16.Image = resources.GetObject("appearance16.Image");
            appearance16.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance16.ImageVAlign = Infragistics.Win.VAlign.Middle;
            appearance16.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.DateNextButton.Appearance = appearance16;
            this.DateNextButton.AutoSize = true;
            this.DateNextButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            this.DateNextButton.Location = new System.Drawing.Point(464, 24);
            this.DateNextButton.Name = "DateNextButton";
            this.DateNextButton.Size = new System.Drawing.Size(24, 24);
            this.DateNextButton.StyleSetName = "ButtonLink";
            this.DateNextButton.TabIndex = 6;
            this.DateNextButton.Click += new System.EventHandler(this.DateNextButton_Click);
            // 
            // ExcludedCheckBox
            // 
            appearance17.TextHAlignAsString = "Left";
            appearance17.TextVAlignAsString = "Middle";
            this.ExcludedCheckBox.Appearance = appearance17;
            this.ExcludedCheckBox.AutoSize = true;
            this.ExcludedCheckBox.Location = new System.Drawing.Point(500, 62);
            this.ExcludedCheckBox.Name = "ExcludedCheckBox";
            this.ExcludedCheckBox.Size = new System.Drawing.Size(129, 22);
            this.ExcludedCheckBox.TabIndex = 11;
            this.ExcludedCheckBox.Text = "Show Excluded";
            this.ExcludedCheckBox.CheckedChanged += new System.EventHandler(this.ExcludedCheckBox_CheckedChanged);
            // 
            // ToolTipManager
            // 
            this.ToolTipManager.ContainingControl = this;
            // 
            // VisitDateRangeEditor
            // 
            this.VisitDateRangeEditor.AutoSize = true;
            this.VisitDateRangeEditor.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.VisitDateRangeEditor.DateFrom = new System.DateTime(2019, 11, 14, 0, 0, 0, 0);
            this.VisitDateRangeEditor.DateRangeValue = default(CydeVo.DateRangeValue);
            this.VisitDateRangeEditor.DatesNullable = false;
            this.VisitDateRangeEditor.DateTo = new System.DateTime(2019, 11, 14, 0, 0, 0, 0);
            this.VisitDateRangeEditor.FieldName = "";
            this.VisitDateRangeEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VisitDateRangeEditor.Location = new System.Drawing.Point(53, 19);
            this.VisitDateRangeEditor.Margin = new System.Windows.Forms.Padding(4);
            this.VisitDateRangeEditor.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
            this.VisitDateRangeEditor.Name = "VisitDateRangeEditor";
            this.VisitDateRangeEditor.RangeLabelText = "to";
            this.VisitDateRangeEditor.Size = new System.Drawing.Size(396, 32);
            this.VisitDateRangeEditor.TabIndex = 5;
            this.VisitDateRangeEditor.DateChanged += new System.EventHandler(this.VisitDateRangeEditor_DateChanged);
            this.VisitDateRangeEditor.OnAllDatesSelected += new System.EventHandler(this.VisitDateRangeEditor_OnAllDatesSelected);
            // 
            // SearchBox
            // 
            this.SearchBox.Location = new System.Drawing.Point(647, 23);
            this.SearchBox.Name = "SearchBox";
            this.SearchBox.Size = new System.Drawing.Size(195, 26);
            this.SearchBox.TabIndex = 0;
            this.SearchBox.OnSearch += new System.EventHandler<ZendeTor.TextEventArgs>(this.SearchBox_OnSearch);
            this.SearchBox.OnSearchTextChanged += new System.EventHandler<ZendeTor.TextEventArgs>(this.SearchBox_OnSearchTextChanged);
            this.SearchBox.OnClear += new System.EventHandler(this.SearchBox_OnClear);
            // 
            // OverdueVisitsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ExcludedCheckBox);
            this.Controls.Add(this.DateNextButton);
            this.Controls.Add(this.DatePrevButton);
            this.Controls.Add(this.DataGrid);
            this.Controls.Add(this.VisitDateRangeEditor);
            this.Controls.Add(this.FinButton);
            this.Controls.Add(this.SearchBox);
            this.Controls.Add(this.FilterDoctorCheckBox);
            this.Controls.Add(this.StatsLabel);
            this.Controls.Add(this.ExcludeButton);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "OverdueVisitsView";
            this.Size = new System.Drawing.Size(1024, 522);
            ((System.ComponentModel.ISupportInitialize)(this.FilterDoctorCheckBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridDataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExcludedCheckBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
