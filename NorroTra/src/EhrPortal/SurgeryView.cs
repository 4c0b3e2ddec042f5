/*
 * Shows one patient's surgery records split across three bound grids: surgeries, traumas and other
 * health history. Initialize must run after construction and before use; it loads the records,
 * sorts them into three lists by their Trauma and Other flags, and binds each list to its grid.
 * Any cell edit raises OnValueChanged with a record rebuilt from the row, plus the row index,
 * which UpdateId accepts back to write an ID into that row. Right-clicking a row opens a shared
 * popup menu; its delete action removes the row, deletes the stored record when the row has a
 * positive ID, then raises ItemAdded. CurrentDataType and CurrentIndex carry the clicked grid and
 * row from the mouse handler to the menu handler.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using CydeVo.Model;
using ZendeTor;

namespace NorroTra.Modules.EhrPortal
{
    public class SurgeryView : UserControl, ISurgeryView
    {
        #region Fields...

        /// <summary>
        /// Created on the first right-click and reused afterwards, so its ToolClick handler is
        /// attached only once.
        /// </summary>
        private NorroTra.Modules.Common.PopupMenu PopupMenu;
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinGrid.UltraGrid SurgeryGrid;
        private System.Windows.Forms.TableLayoutPanel pnl;
        private NorroTra.Modules.Common.IndicatorButton AddOtherButton;
        private Infragistics.Win.UltraWinGrid.UltraGrid OtherGrid;
        private NorroTra.Modules.Common.IndicatorButton AddSurgeryButton;
        private Infragistics.Win.UltraWinGrid.UltraGrid TraumaGrid;
        private NorroTra.Modules.Common.IndicatorButton AddTraumaButton;
        private Infragistics.Win.Misc.UltraPopupControlContainer popup1;

        #endregion

        #region Events...

        /// <summary>
        /// Raised only by the popup menu's delete action in this class, whether or not a stored
        /// record was deleted.
        /// </summary>
        public event EventHandler ItemAdded;
        /// <summary>
        /// Raised after a cell edit in any of the three grids; the args hold a record rebuilt from
        /// the row's cells and the row's index in its grid.
        /// </summary>
        public event EventHandler<SurgeryEventArgs> OnValueChanged;

        #endregion

        #region Initialization...

        public SurgeryView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Call once before the control is used; until then the lists are null and the counters
        /// report zero.
        /// </summary>
        public void Initialize(IEhrDataAccess db, int patientId, bool read_only)
        {
            Db = db;
            // The grids' InitializeLayout handlers pass Read_Only to SizeUltraGrid, so it is set
            // before the grids are bound below.
            Read_Only = read_only;
            
            PatientID = patientId;

            SurgeryList = new BindingList<PatientSurgery>();
            TraumaList = new BindingList<PatientSurgery>();
            OtherList = new BindingList<PatientSurgery>();

            // Trauma is tested before Other, so a record flagged as both goes to TraumaList, and a
            // record flagged as neither goes to SurgeryList.
            List<PatientSurgery> surgeries = db.GetPatientSurgery(PatientID);

            // populateSurgery
            foreach (PatientSurgery surgery in surgeries)
                if (surgery.Trauma)
                    TraumaList.Add(surgery);
                else if (surgery.Other)
                    OtherList.Add(surgery);
                else
                    SurgeryList.Add(surgery);

            // BindingLists are used so that records appended later by the add buttons become grid
            // rows.
            SurgeryGrid.DataSource = SurgeryList;
            TraumaGrid.DataSource = TraumaList;
            OtherGrid.DataSource = OtherList;

            if (read_only)
            {
                AddSurgeryButton.Visible = false;
                AddTraumaButton.Visible = false;
                AddOtherButton.Visible = false;
            }
        }

        #endregion

        #region Properties...
        private IEhrDataAccess Db { get; set; }
        private int PatientID { get; set; }
        private bool Read_Only { get; set; }

        private BindingList<PatientSurgery> SurgeryList { get; set; }
        private BindingList<PatientSurgery> TraumaList { get; set; }
        private BindingList<PatientSurgery> OtherList { get; set; }

        /// <summary>
        /// Both counters return 0 before Initialize has created the lists; the other-history list
        /// has no counter.
        /// </summary>
        public int Surgeries { get { return this.SurgeryList == null ? 0 : this.SurgeryList.Count; } }
        public int Traumas { get { return this.TraumaList == null ? 0 : this.TraumaList.Count; } }

        /// <summary>
        /// Set by ShowPopupMenu and read by PopupMenu_ToolClick to find the grid and row that was
        /// right-clicked.
        /// </summary>
        private DataType CurrentDataType { get; set; }
        private int CurrentIndex { get; set; }

        private enum DataType { Surgery, Trauma, Other };
        #endregion

        #region Public Methods...

        /// <summary>
        /// An empty key turns the indicator off, "Green" and "Orange" show that light, and any
        /// other key, null included, leaves the button unchanged.
        /// </summary>
        public void SetSurgeryIndicator(string key)
        {
            if (key == "")
            {
                this.AddSurgeryButton.IndicatorOn = false;
            }
            else if (key == "Green")
            {
                this.AddSurgeryButton.ShowGreenLight();
            }
            else if (key == "Orange")
            {
                this.AddSurgeryButton.ShowOrangeLight();
            }
        }

        /// <summary>
        /// Same key handling as SetSurgeryIndicator, applied to the trauma button; the
        /// other-history button has no such setter.
        /// </summary>
        public void SetTraumaIndicator(string key)
        {
            if (key == "")
            {
                this.AddTraumaButton.IndicatorOn = false;
            }
            else if (key == "Green")
            {
                this.AddTraumaButton.ShowGreenLight();
            }
            else if (key == "Orange")
            {
                this.AddTraumaButton.ShowOrangeLight();
            }
        }

        /// <summary>
        /// Picks the grid with the same precedence as Initialize, Trauma first, then Other, else
        /// Surgery. The index must be a row position in that grid, such as the one carried by
        /// OnValueChanged.
        /// </summary>
        public void UpdateId(PatientSurgery value, int index)
        {
            if (value.Trauma)
                this.TraumaGrid.Rows[index].SetCellValue("ID", value.ID);
            else if (value.Other)
                this.OtherGrid.Rows[index].SetCellValue("ID", value.ID);
            else
                this.SurgeryGrid.Rows[index].SetCellValue("ID", value.ID);
        }

        #endregion

        #region Delete...

        /// <summary>
        /// The grid type and row index are stored before the menu opens, because the click handler
        /// receives only the tool and not the row.
        /// </summary>
        private void ShowPopupMenu(DataType data_type, int index, Control owner)
        {
            this.CurrentDataType = data_type;
            this.CurrentIndex = index;

            if (this.PopupMenu == null)
            {
                this.PopupMenu = new NorroTra.Modules.Common.PopupMenu();
                this.PopupMenu.Initialize("Operations", this.Font);
                this.PopupMenu.AddButton("delete", "Delete", Properties.Resources.trash_alt);
                this.PopupMenu.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(PopupMenu_ToolClick);
            }

            this.PopupMenu.ShowMenu(owner);
        }

        /// <summary>
        /// The ID is read before the row is deleted because the row is gone afterwards.
        /// Delete(false) removes the row without a confirmation prompt. A row whose ID is zero or
        /// negative leaves the grid with no database call.
        /// </summary>
        private void PopupMenu_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            if (e.Tool.Key == "delete")
            {
                int id = 0;
                switch (this.CurrentDataType)
                {
                    case DataType.Surgery:
                        id = this.SurgeryGrid.Rows[this.CurrentIndex].GId();
                        this.SurgeryGrid.Rows[this.CurrentIndex].Delete(false);
                        break;
                    case DataType.Trauma:
                        id = this.TraumaGrid.Rows[this.CurrentIndex].GId();
                        this.TraumaGrid.Rows[this.CurrentIndex].Delete(false);
                        break;
                    case DataType.Other:
                        id = this.OtherGrid.Rows[this.CurrentIndex].GId();
                        this.OtherGrid.Rows[this.CurrentIndex].Delete(false);
                        break;
                }
                if (id > 0)
                {
                    this.Db.DeletePatientSurgery(id);
                }
                if (this.ItemAdded != null)
                {
                    this.ItemAdded(this, EventArgs.Empty);
                }
            }
        }

        #endregion

        #region Form Controls...

        #region Grids...

        /// <summary>
        /// Hides every band column, then shows only Name and Value, with Value headed "Date" and
        /// moved to the first position. After sizing, the Date column is kept at least 100 pixels
        /// wide: a computed width of 80 becomes 100, and a width of 120 stays.
        /// </summary>
        private void SurgeryGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];

            Ultra.HideGridCols(band);
            Ultra.ShowGridCols(band, "Name", "Value");

            band.SetColHeader("Name", "Surgery");
            band.SetColHeader("Value", "Date");

            band.Columns["Value"].Header.VisiblePosition = 0;
            // Read_Only is passed through here, so read-only mode is set at layout time as well as
            // by the hidden add buttons.
            Ultra.SizeUltraGrid(this.SurgeryGrid, Read_Only, true, false, true, false, false, true, false, false, false, AutoFitStyle.ExtendLastColumn, 1);
            if (band.Columns["Value"].Width < 100)
                band.Columns["Value"].Width = 100;
        }

        /// <summary>
        /// Same layout as the surgery grid, with the Name column headed "Trauma".
        /// </summary>
        private void TraumaGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];

            Ultra.HideGridCols(band);
            Ultra.ShowGridCols(band, "Name", "Value");

            band.SetColHeader("Name", "Trauma");
            band.SetColHeader("Value", "Date");

            band.Columns["Value"].Header.VisiblePosition = 0;
            Ultra.SizeUltraGrid(this.TraumaGrid, Read_Only, true, false, true, false, false, true, false, false, false, AutoFitStyle.ExtendLastColumn, 1);
            if (band.Columns["Value"].Width < 100)
                band.Columns["Value"].Width = 100;
        }

        /// <summary>
        /// Same layout as the surgery grid, with the Name column headed "Other Health History".
        /// </summary>
        private void OtherGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];

            Ultra.HideGridCols(band);
            Ultra.ShowGridCols(band, "Name", "Value");

            band.SetColHeader("Name", "Other Health History");
            band.SetColHeader("Value", "Date");

            band.Columns["Value"].Header.VisiblePosition = 0;
            Ultra.SizeUltraGrid(this.OtherGrid, Read_Only, true, false, true, false, false, true, false, false, false, AutoFitStyle.ExtendLastColumn, 1);
            if (band.Columns["Value"].Width < 100)
                band.Columns["Value"].Width = 100;
        }


        /// <summary>
        /// Only right-clicks are handled. The hit test finds the UI element under the cursor and
        /// asks it for its row. Clicks on the header or on empty space give no row, so no menu
        /// opens.
        /// </summary>
        private void SurgeryGrid_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                UIElement obj = this.SurgeryGrid.DisplayLayout.UIElement.ElementFromPoint(e.Location);
                UltraGridRow row = (UltraGridRow)obj.GetContext(typeof(UltraGridRow));
                if (row != null)
                {
                    this.ShowPopupMenu(DataType.Surgery, row.Index, this.SurgeryGrid);
                }
            }
        }

        private void TraumaGrid_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                UIElement obj = this.TraumaGrid.DisplayLayout.UIElement.ElementFromPoint(e.Location);
                UltraGridRow row = (UltraGridRow)obj.GetContext(typeof(UltraGridRow));
                if (row != null)
                {
                    this.ShowPopupMenu(DataType.Trauma, row.Index, this.TraumaGrid);
                }
            }
        }

        private void OtherGrid_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                UIElement obj = this.OtherGrid.DisplayLayout.UIElement.ElementFromPoint(e.Location);
                UltraGridRow row = (UltraGridRow)obj.GetContext(typeof(UltraGridRow));
                if (row != null)
                {
                    this.ShowPopupMenu(DataType.Other, row.Index, this.OtherGrid);
                }
            }
        }

        /// <summary>
        /// Builds a new PatientSurgery from the row's ID, Value and Name cells instead of passing
        /// the bound object; the parameterless constructor is used for surgery rows.
        /// </summary>
        private void SurgeryGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            PatientSurgery value = new PatientSurgery() { ID = e.Cell.Row.GId(), Value = e.Cell.Row.GValue(), Name = e.Cell.Row.GName() };
            if (this.OnValueChanged != null)
            {
                this.OnValueChanged(this, new SurgeryEventArgs(value, e.Cell.Row.Index));
            }
        }

        private void TraumaGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            // The (true, false) flags mark the record as trauma, so UpdateId would route it back
            // to TraumaGrid.
            PatientSurgery value = new PatientSurgery(true, false) { ID = e.Cell.Row.GId(), Value = e.Cell.Row.GValue(), Name = e.Cell.Row.GName() };
            if (this.OnValueChanged != null)
            {
                this.OnValueChanged(this, new SurgeryEventArgs(value, e.Cell.Row.Index));
            }
        }

        private void OtherGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            // The (false, true) flags mark the record as other history, so UpdateId would route it
            // back to OtherGrid.
            PatientSurgery value = new PatientSurgery(false, true) { ID = e.Cell.Row.GId(), Value = e.Cell.Row.GValue(), Name = e.Cell.Row.GName() };
            if (this.OnValueChanged != null)
            {
                this.OnValueChanged(this, new SurgeryEventArgs(value, e.Cell.Row.Index));
            }
        }

        #endregion

        #region Buttons...

        /// <summary>
        /// The new record is appended, so after the reload it is the last row. Its Value (Date)
        /// cell at Rows.Count - 1 is then opened for editing.
        /// </summary>
        private void AddSurgeryButton_Click(object sender, EventArgs e)
        {
            this.SurgeryList.Add(new PatientSurgery(false, false));
            this.SurgeryGrid.Rows.Refresh(RefreshRow.ReloadData);
            Ultra.ActivateCellForEdit(this.SurgeryGrid, this.SurgeryGrid.Rows[this.SurgeryGrid.Rows.Count - 1].Cells["Value"]);
        }

        /// <summary>
        /// Appends to TraumaList and, as with surgeries, opens the Date cell of the last row for
        /// editing.
        /// </summary>
        private void AddTraumaButton_Click(object sender, EventArgs e)
        {
            this.TraumaList.Add(new PatientSurgery(false, false));
            this.TraumaGrid.Rows.Refresh(RefreshRow.ReloadData);
            Ultra.ActivateCellForEdit(this.TraumaGrid, this.TraumaGrid.Rows[this.TraumaGrid.Rows.Count - 1].Cells["Value"]);
        }


        /// <summary>
        /// Appends to OtherList and, as with surgeries, opens the Date cell of the last row for
        /// editing.
        /// </summary>
        private void AddOtherButton_Click(object sender, EventArgs e)
        {
            this.OtherList.Add(new PatientSurgery(false, false));
            this.OtherGrid.Rows.Refresh(RefreshRow.ReloadData);
            Ultra.ActivateCellForEdit(this.OtherGrid, this.OtherGrid.Rows[this.OtherGrid.Rows.Count - 1].Cells["Value"]);
        }

        #endregion
        #endregion

        #region Component Designer generated code...

        /// <summary>
        /// Disposes the components container, which holds popup1, before the base control is
        /// disposed.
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
        /// Lays out a single-column table with seven rows. The grids sit in rows 0, 3 and 5, each
        /// taking a third of the free height, the add buttons sit in autosized rows 1, 4 and 6, and
        /// row 2 is a 4-pixel spacer. Each grid is anchored on all sides, edits and selects text on
        /// click, sorts on multiple columns when a header is clicked, and hides its group-by box.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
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
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            this.SurgeryGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.pnl = new System.Windows.Forms.TableLayoutPanel();
            this.AddOtherButton = new NorroTra.Modules.Common.IndicatorButton();
            this.OtherGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.AddSurgeryButton = new NorroTra.Modules.Common.IndicatorButton();
            this.TraumaGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.AddTraumaButton = new NorroTra.Modules.Common.IndicatorButton();
            this.popup1 = new Infragistics.Win.Misc.UltraPopupControlContainer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.SurgeryGrid)).BeginInit();
            this.pnl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OtherGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TraumaGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // SurgeryGrid
            // 
            this.SurgeryGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.SurgeryGrid.DisplayLayout.Appearance = appearance1;
            this.SurgeryGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.SurgeryGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance2.BackColor = System.Drawing.Color.Gainsboro;
            appearance2.TextHAlignAsString = "Left";
            this.SurgeryGrid.DisplayLayout.CaptionAppearance = appearance2;
            this.SurgeryGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance3.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance3.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.BorderColor = System.Drawing.SystemColors.Window;
            this.SurgeryGrid.DisplayLayout.GroupByBox.Appearance = appearance3;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.SurgeryGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance4;
            this.SurgeryGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.SurgeryGrid.DisplayLayout.GroupByBox.Hidden = true;
            appearance5.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance5.BackColor2 = System.Drawing.SystemColors.Control;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.SurgeryGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance5;
            this.SurgeryGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.SurgeryGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            appearance6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.SurgeryGrid.DisplayLayout.Override.ActiveCellAppearance = appearance6;
            appearance7.BackColor = System.Drawing.SystemColors.Highlight;
            appearance7.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.SurgeryGrid.DisplayLayout.Override.ActiveRowAppearance = appearance7;
            this.SurgeryGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.SurgeryGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            this.SurgeryGrid.DisplayLayout.Override.CardAreaAppearance = appearance8;
            appearance9.BorderColor = System.Drawing.Color.Silver;
            appearance9.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.SurgeryGrid.DisplayLayout.Override.CellAppearance = appearance9;
            this.SurgeryGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.SurgeryGrid.DisplayLayout.Override.CellPadding = 0;
            appearance10.BackColor = System.Drawing.SystemColors.Control;
            appearance10.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance10.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance10.BorderColor = System.Drawing.SystemColors.Window;
            this.SurgeryGrid.DisplayLayout.Override.GroupByRowAppearance = appearance10;
            appearance11.TextHAlignAsString = "Left";
            this.SurgeryGrid.DisplayLayout.Override.HeaderAppearance = appearance11;
            this.SurgeryGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.SurgeryGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            appearance12.BorderColor = System.Drawing.Color.Silver;
            this.SurgeryGrid.DisplayLayout.Override.RowAppearance = appearance12;
            this.SurgeryGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance13.BackColor = System.Drawing.SystemColors.ControlLight;
            this.SurgeryGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance13;
            this.SurgeryGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.SurgeryGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.SurgeryGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.SurgeryGrid.Location = new System.Drawing.Point(0, 0);
            this.SurgeryGrid.Margin = new System.Windows.Forms.Padding(0);
            this.SurgeryGrid.Name = "SurgeryGrid";
            this.SurgeryGrid.Size = new System.Drawing.Size(489, 82);
            this.SurgeryGrid.TabIndex = 0;
            this.SurgeryGrid.Text = "Surgeries";
            this.SurgeryGrid.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.SurgeryGrid_AfterCellUpdate);
            this.SurgeryGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.SurgeryGrid_InitializeLayout);
            this.SurgeryGrid.MouseUp += new System.Windows.Forms.MouseEventHandler(this.SurgeryGrid_MouseUp);
            // 
            // pnl
            // 
            this.pnl.ColumnCount = 1;
            this.pnl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnl.Controls.Add(this.AddOtherButton, 0, 6);
            this.pnl.Controls.Add(this.OtherGrid, 0, 5);
            this.pnl.Controls.Add(this.AddSurgeryButton, 0, 1);
            this.pnl.Controls.Add(this.SurgeryGrid, 0, 0);
            this.pnl.Controls.Add(this.TraumaGrid, 0, 3);
            this.pnl.Controls.Add(this.AddTraumaButton, 0, 4);
            this.pnl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl.Location = new System.Drawing.Point(0, 0);
            this.pnl.Name = "pnl";
            this.pnl.RowCount = 7;
            this.pnl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.pnl.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 4F));
            this.pnl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.pnl.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.pnl.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnl.Size = new System.Drawing.Size(489, 355);
            this.pnl.TabIndex = 0;
            // 
            // AddOtherButton
            // 
            appearance14.BackColor = System.Drawing.Color.Gainsboro;
            appearance14.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance14.ImageHAlign = Infragistics.Win.HAlign.Right;
            appearance14.TextHAlignAsString = "Center";
            this.AddOtherButton.Appearance = appearance14;
            this.AddOtherButton.AutoSize = true;
            this.AddOtherButton.IndicatorOn = false;
            this.AddOtherButton.Key = null;
            this.AddOtherButton.Location = new System.Drawing.Point(3, 323);
            this.AddOtherButton.MinimumSize = new System.Drawing.Size(50, 25);
            this.AddOtherButton.Name = "AddOtherButton";
            this.AddOtherButton.Size = new System.Drawing.Size(263, 29);
            this.AddOtherButton.TabIndex = 5;
            this.AddOtherButton.Text = "Add Other Significant Health History";
            this.AddOtherButton.Click += new System.EventHandler(this.AddOtherButton_Click);
            // 
            // OtherGrid
            // 
            this.OtherGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance15.BackColor = System.Drawing.SystemColors.Window;
            appearance15.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.OtherGrid.DisplayLayout.Appearance = appearance15;
            this.OtherGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.OtherGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance16.BackColor = System.Drawing.Color.Gainsboro;
            appearance16.TextHAlignAsString = "Left";
            this.OtherGrid.DisplayLayout.CaptionAppearance = appearance16;
            this.OtherGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance17.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance17.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance17.BorderColor = System.Drawing.SystemColors.Window;
            this.OtherGrid.DisplayLayout.GroupByBox.Appearance = appearance17;
            appearance18.ForeColor = System.Drawing.SystemColors.GrayText;
            this.OtherGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance18;
            this.OtherGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.OtherGrid.DisplayLayout.GroupByBox.Hidden = true;
            appearance19.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance19.BackColor2 = System.Drawing.SystemColors.Control;
            appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance19.ForeColor = System.Drawing.SystemColors.GrayText;
            this.OtherGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance19;
            this.OtherGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.OtherGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance20.BackColor = System.Drawing.SystemColors.Window;
            appearance20.ForeColor = System.Drawing.SystemColors.ControlText;
            this.OtherGrid.DisplayLayout.Override.ActiveCellAppearance = appearance20;
            appearance21.BackColor = System.Drawing.SystemColors.Highlight;
            appearance21.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.OtherGrid.DisplayLayout.Override.ActiveRowAppearance = appearance21;
            this.OtherGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.OtherGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance22.BackColor = System.Drawing.SystemColors.Window;
            this.OtherGrid.DisplayLayout.Override.CardAreaAppearance = appearance22;
            appearance23.BorderColor = System.Drawing.Color.Silver;
            appearance23.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.OtherGrid.DisplayLayout.Override.CellAppearance = appearance23;
            this.OtherGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.OtherGrid.DisplayLayout.Override.CellPadding = 0;
            appearance24.BackColor = System.Drawing.SystemColors.Control;
            appearance24.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance24.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance24.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance24.BorderColor = System.Drawing.SystemColors.Window;
            this.OtherGrid.DisplayLayout.Override.GroupByRowAppearance = appearance24;
            appearance25.TextHAlignAsString = "Left";
            this.OtherGrid.DisplayLayout.Override.HeaderAppearance = appearance25;
            this.OtherGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.OtherGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance26.BackColor = System.Drawing.SystemColors.Window;
            appearance26.BorderColor = System.Drawing.Color.Silver;
            this.OtherGrid.DisplayLayout.Override.RowAppearance = appearance26;
            this.OtherGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance27.BackColor = System.Drawing.SystemColors.ControlLight;
            this.OtherGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance27;
            this.OtherGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.OtherGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.OtherGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.OtherGrid.Location = new System.Drawing.Point(0, 238);
            this.OtherGrid.Margin = new System.Windows.Forms.Padding(0);
            this.OtherGrid.Name = "OtherGrid";
            this.OtherGrid.Size = new System.Drawing.Size(489, 82);
            this.OtherGrid.TabIndex = 4;
            this.OtherGrid.Text = "Trauma";
            this.OtherGrid.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.OtherGrid_AfterCellUpdate);
            this.OtherGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.OtherGrid_InitializeLayout);
            this.OtherGrid.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OtherGrid_MouseUp);
            // 
            // AddSurgeryButton
            // 
            appearance28.BackColor = System.Drawing.Color.Gainsboro;
            appearance28.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance28.ImageHAlign = Infragistics.Win.HAlign.Right;
            appearance28.TextHAlignAsString = "Center";
            this.AddSurgeryButton.Appearance = appearance28;
            this.AddSurgeryButton.AutoSize = true;
            this.AddSurgeryButton.IndicatorOn = false;
            this.AddSurgeryButton.Key = null;
            this.AddSurgeryButton.Location = new System.Drawing.Point(3, 85);
            this.AddSurgeryButton.MinimumSize = new System.Drawing.Size(50, 25);
            this.AddSurgeryButton.Name = "AddSurgeryButton";
            this.AddSurgeryButton.Size = new System.Drawing.Size(101, 29);
            this.AddSurgeryButton.TabIndex = 1;
            this.AddSurgeryButton.Text = "Add Surgery";
            this.AddSurgeryButton.Click += new System.EventHandler(this.AddSurgeryButton_Click);
            // 
            // TraumaGrid
            // 
            this.TraumaGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance29.BackColor = System.Drawing.SystemColors.Window;
            appearance29.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.TraumaGrid.DisplayLayout.Appearance = appearance29;
            this.TraumaGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.TraumaGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance30.BackColor = System.Drawing.Color.Gainsboro;
            appearance30.TextHAlignAsString = "Left";
            this.TraumaGrid.DisplayLayout.CaptionAppearance = appearance30;
            this.TraumaGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance31.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance31.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance31.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance31.BorderColor = System.Drawing.SystemColors.Window;
            this.TraumaGrid.DisplayLayout.GroupByBox.Appearance = appearance31;
            appearance32.ForeColor = System.Drawing.SystemColors.GrayText;
            this.TraumaGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance32;
            this.TraumaGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.TraumaGrid.DisplayLayout.GroupByBox.Hidden = true;
            appearance33.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance33.BackColor2 = System.Drawing.SystemColors.Control;
            appearance33.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance33.ForeColor = System.Drawing.SystemColors.GrayText;
            this.TraumaGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance33;
            this.TraumaGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.TraumaGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance34.BackColor = System.Drawing.SystemColors.Window;
            appearance34.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TraumaGrid.DisplayLayout.Override.ActiveCellAppearance = appearance34;
            appearance35.BackColor = System.Drawing.SystemColors.Highlight;
            appearance35.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.TraumaGrid.DisplayLayout.Override.ActiveRowAppearance = appearance35;
            this.TraumaGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.TraumaGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance36.BackColor = System.Drawing.SystemColors.Window;
            this.TraumaGrid.DisplayLayout.Override.CardAreaAppearance = appearance36;
            appearance37.BorderColor = System.Drawing.Color.Silver;
            appearance37.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.TraumaGrid.DisplayLayout.Override.CellAppearance = appearance37;
            this.TraumaGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.TraumaGrid.DisplayLayout.Override.CellPadding = 0;
            appearance38.BackColor = System.Drawing.SystemColors.Control;
            appearance38.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance38.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance38.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance38.BorderColor = System.Drawing.SystemColors.Window;
            this.TraumaGrid.DisplayLayout.Override.GroupByRowAppearance = appearance38;
            appearance39.TextHAlignAsString = "Left";
            this.TraumaGrid.DisplayLayout.Override.HeaderAppearance = appearance39;
            this.TraumaGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.TraumaGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance40.BackColor = System.Drawing.SystemColors.Window;
            appearance40.BorderColor = System.Drawing.Color.Silver;
            this.TraumaGrid.DisplayLayout.Override.RowAppearance = appearance40;
            this.TraumaGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance41.BackColor = System.Drawing.SystemColors.ControlLight;
            this.TraumaGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance41;
            this.TraumaGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.TraumaGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.TraumaGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.TraumaGrid.Location = new System.Drawing.Point(0, 121);
            this.TraumaGrid.Margin = new System.Windows.Forms.Padding(0);
            this.TraumaGrid.Name = "TraumaGrid";
            this.TraumaGrid.Size = new System.Drawing.Size(489, 82);
            this.TraumaGrid.TabIndex = 2;
            this.TraumaGrid.Text = "Trauma";
            this.TraumaGrid.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.TraumaGrid_AfterCellUpdate);
            this.TraumaGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.TraumaGrid_InitializeLayout);
            this.TraumaGrid.MouseUp += new System.Windows.Forms.MouseEventHandler(this.TraumaGrid_MouseUp);
            // 
            // AddTraumaButton
            // 
            appearance42.BackColor = System.Drawing.Color.Gainsboro;
            appearance42.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance42.ImageHAlign = Infragistics.Win.HAlign.Right;
            appearance42.TextHAlignAsString = "Center";
            this.AddTraumaButton.Appearance = appearance42;
            this.AddTraumaButton.AutoSize = true;
            this.AddTraumaButton.IndicatorOn = false;
            this.AddTraumaButton.Key = null;
            this.AddTraumaButton.Location = new System.Drawing.Point(3, 206);
            this.AddTraumaButton.MinimumSize = new System.Drawing.Size(50, 25);
            this.AddTraumaButton.Name = "AddTraumaButton";
            this.AddTraumaButton.Size = new System.Drawing.Size(101, 29);
            this.AddTraumaButton.TabIndex = 3;
            this.AddTraumaButton.Text = "Add Trauma";
            this.AddTraumaButton.Click += new System.EventHandler(this.AddTraumaButton_Click);
            // 
            // SurgeryView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnl);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "SurgeryView";
            this.Size = new System.Drawing.Size(489, 355);
            ((System.ComponentModel.ISupportInitialize)(this.SurgeryGrid)).EndInit();
            this.pnl.ResumeLayout(false);
            this.pnl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OtherGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TraumaGrid)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
