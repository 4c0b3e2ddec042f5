/*
 * A WinForms panel that lists one patient's supplement records in an Infragistics grid, with a
 * toolbar above it. Initialize stores the data access object, the ids and the read-only flag.
 * LoadData fetches records using the ActiveOnly filter, converts them to a DataTable and binds it.
 * The grid's InitializeLayout handler then picks and formats the visible columns. Toolbar clicks
 * go through TbmMain_ToolClick to HandleToolClick. Grid cell buttons open a SupplementView dialog
 * or deactivate a record, and every path that changes data ends with a LoadData call.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using CydeVo;
using ZendeTor;

namespace NorroTra.Modules.EhrPortal
{
    /// <summary>
    /// Grid panel of one patient's supplements, with add, edit, deactivate and an active/inactive
    /// filter. Initialize must run before LoadData, since LoadData reads Db and PatientID.
    /// </summary>
    public class SupplementsView : System.Windows.Forms.UserControl, ISupplementsView, ICtrlView
    {
        /// <summary>
        /// Container owned by this control; TbmMain is created inside it, and Dispose releases it.
        /// </summary>
        private IContainer components;
        private UltraToolbarsManager TbmMain;
        private Infragistics.Win.Misc.UltraPanel ToolPanel;
        private UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Left;
        private UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Bottom;
        private UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Top;
        private UltraGrid SuppGrid;

        public SupplementsView()
        {
            InitializeComponent();
            CanClose = true;
            Ultra.FormatToolbarManager(TbmMain);
            TbmMain.Tools["close"].SharedProps.AppearancesSmall.Appearance.Image = Properties.Resources.sign_out_alt;
            // The close tool stays hidden until the host calls ShowClose.
            TbmMain.Tools["close"].SharedProps.Visible = false;
            // The first load shows active records only, which matches the "Show Inactive" caption
            // and ToggleOn image set up for the toggle.
            ActiveOnly = true;
        }

        /// <summary>
        /// Stores the values that LoadData and the dialogs read later. When read_only is true the
        /// add tool is hidden and its image is never set.
        /// </summary>
        public void Initialize(IEhrDataAccess db, int doctorId, int patientId, bool read_only, DateTime? report_date = null)
        {
            Db = db;
            Read_Only = read_only;
            DoctorID = doctorId;
            PatientID = patientId;
            ReportDate = report_date;
            TbmMain.Tools["add"].SharedProps.Visible = !read_only;
            if (!read_only)
                TbmMain.Tools["add"].SharedProps.AppearancesSmall.Appearance.Image = Methods.GetAppImage(Images.Fa.PlusSquare);
            // The ToggleOn image matches the ActiveOnly value of true that the constructor sets.
            TbmMain.Tools["inactive"].SharedProps.AppearancesSmall.Appearance.Image = Methods.GetAppImage(Images.Fa.ToggleOn);
        }

        //events
        public event EventHandler ItemAdded;
        /// <summary>
        /// Raised by the close tool.
        /// </summary>
        public event EventHandler OnComplete;

        public bool CanClose { get; set; }

        //private properties
        private IEhrDataAccess Db { get; set; }
        private int PatientID { get; set; }
        private int DoctorID { get; set; }
        /// <summary>
        /// Passed only to the add dialog; the edit dialog is opened without it.
        /// </summary>
        private DateTime? ReportDate { get; set; }
        private bool Read_Only { get; set; }
        /// <summary>
        /// True means Db.GetPatientSupplements is asked for active records only; HandleToolClick
        /// flips it.
        /// </summary>
        private bool ActiveOnly { get; set; }   //toggles active/inactive

        //public methods
        public void CloseControl() { }

        /// <summary>
        /// The host calls this to reveal the close tool, which raises OnComplete when clicked.
        /// </summary>
        public void ShowClose() { TbmMain.Tools["close"].SharedProps.Visible = true; }

        /// <summary>
        /// Rebuilds the grid from the database on every call. For example, LoadData(42) reloads and
        /// activates the row whose id is 42. If that record is missing from the reloaded rows, such
        /// as an inactive record in active-only mode, no row is activated.
        /// </summary>
        public void LoadData(int ID = 0)
        {
            // The returned table has at least the "None" and "Name" columns read below, and the
            // columns shown by InitializeLayout.
            var supps = Methods.ObjListToDt(Db.GetPatientSupplements(PatientID, ActiveOnly), "", true);

            //change out the none
            foreach (DataRow dr in supps.Rows)
                if (dr.RBool("None"))
                    dr["Name"] = "No Current Supplements";

            // The edit and delete columns exist only when editable, and InitializeLayout formats
            // them under the same condition, so both checks must stay in step.
            if (!Read_Only)
            {
                supps.AddFuncCol("edit", true);
                supps.AddFuncCol("delete", false);
            }

            // Binding the table makes the grid raise InitializeLayout, so column formatting
            // follows each reload.
            Ultra.SetGridDt(SuppGrid, supps);

            // An ID of 0 activates no row. Otherwise the first row with that id is activated and
            // the loop stops.
            if (ID > 0)
                foreach (UltraGridRow dr in SuppGrid.Rows)
                    if (dr.GId() == ID)
                    {
                        dr.Activate();
                        return;
                    }
        }

        /// <summary>
        /// Counts grid rows, so a row renamed to "No Current Supplements" is counted too.
        /// </summary>
        public int Count() { return SuppGrid.Rows.Count; }

        //private methods
        private void Search()
        {
            // The search runs before the dialog opens. The dialog gets 0 as its id here, where the
            // edit path passes the row's id.
            var help = Db.SearchSupplement("Supplement Search", "", "");

            // Both the form and the control are disposed when the block ends, so Saved and ID must
            // be read inside it.
            using (var fr = new ControlForm())
            using (var ctrl = new SupplementView())
            {
                Methods.InitializeForm(fr, ctrl, "Supplement");

                // The search result is passed in as help, together with ReportDate; 0 marks a new
                // record.
                ctrl.Initialize(Db, DoctorID, PatientID, 0, help, ReportDate);
                fr.ShowDialog();

                // The grid reloads only on save, and ItemAdded is raised only by the add path, not
                // by edit.
                if (ctrl.Saved)
                {
                    // Passing the saved id makes the new record the active row after the reload.
                    LoadData(ctrl.ID);
                    ItemAdded?.Invoke(this, null);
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
                case "close":
                    // Passes EventArgs.Empty, while ItemAdded is raised with null arguments.
                    OnComplete?.Invoke(this, EventArgs.Empty);
                    break;
                case "add":
                    Search();
                    break;
                case "inactive":
                    // The flag flips before the reload so the new filter is used. Afterwards the
                    // caption names what the next click will do.
                    ActiveOnly = !ActiveOnly;
                    LoadData();
                    TbmMain.Tools["inactive"].SharedProps.AppearancesSmall.Appearance.Image = ActiveOnly ? Methods.GetAppImage(Images.Fa.ToggleOn) : Methods.GetAppImage(Images.Fa.ToggleOff);
                    TbmMain.Tools["inactive"].SharedProps.Caption = ActiveOnly ? "Show Inactive" : "Hide Inactive";
                    break;
                default:
                    break;
            }
        }

        //Actions
        private void SuppGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var layout = e.Layout;
            var band = layout.Bands[0];
            
            Ultra.RemoveActiveAndSelectedAppearances(layout);
            // Every column is hidden first, so only the names listed next can appear.
            Ultra.HideGridCols(band);
            Ultra.ShowGridCols(band, new string[] { "ReportDate", "Name", "Active", "Form", "Dosage", "Frequency", "Notes", "edit", "delete" });
            // Also sets the header text of the ReportDate column to "Report Date".
            Ultra.FormatDateColumn(band.Columns["ReportDate"], "Report Date");
            Ultra.SizeUltraGrid(SuppGrid, true, true);
            if (!Read_Only)
            {
                band.FormatFuncCol("edit", Methods.GetAppImage(Images.Img.Edit));
                // Name and Notes cells become editable only when the panel is not read-only.
                band.Columns["Name"].CellActivation = Activation.AllowEdit;
                band.Columns["Notes"].CellActivation = Activation.AllowEdit;
                band.FormatFuncCol("delete", Methods.GetAppImage(Images.Img.Delete));
            }
        }

        /// <summary>
        /// Handles the edit and delete function columns. Those columns exist only when LoadData
        /// added them, that is, when the panel is not read-only.
        /// </summary>
        private void SuppGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            this.ShowWaitCursor();
            var key = e.Cell.Column.Key;
            switch (key)
            {
                case "edit":
                    using (var fr = new ControlForm())
                    using (var ctrl = new SupplementView())
                    {
                        Methods.InitializeForm(fr, ctrl, "Supplement");
                        // The row id is read from the clicked cell's row. No search result or
                        // report date is passed, unlike the add path.
                        ctrl.Initialize(Db, DoctorID, PatientID, e.Cell.Row.GId());
                        fr.ShowDialog();

                        if (ctrl.Saved)
                            LoadData(ctrl.ID);
                    }
                    break;
                case "delete":
                    // Nothing changes unless the user answers yes.
                    if (Methods.GetYesNo("Are you certain you would like to deactivate this patient supplement record?", "Deactivate Supplement"))
                    {
                        // The row is only marked inactive, not removed. In active-only mode it
                        // then drops out of the reload.
                        using (var bp = new EhrBp(Db.DbConnStr))
                        {
                            // A separate EhrBp is built on Db's connection string for this single
                            // update and disposed right after it.
                            bp.UpdatePatientSupplementActive(e.Cell.Row.GId(), false);
                        }
                        // No id is passed, so no row is activated after deactivation.
                        LoadData();
                    }
                    break;
                default:
                    break;
            }
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Shows the wait cursor while the click is handled and restores the default cursor
        /// afterwards.
        /// </summary>
        private void TbmMain_ToolClick(object sender, ToolClickEventArgs e)
        {
            this.ShowWaitCursor();
            HandleToolClick(e.Tool.Key);
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Disposes the components container only when called with disposing set to true, then lets
        /// the base class release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The toolbar holds tools keyed "close", "add" and "inactive", in that order, and the
        /// captions sit on the matching tools registered in TbmMain.Tools under the same keys. The
        /// ToolClick, InitializeLayout and ClickCellButton handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            UltraToolbar ultraToolbar1 = new UltraToolbar("tbrMain");
            ButtonTool buttonTool1 = new ButtonTool("close");
            ButtonTool buttonTool2 = new ButtonTool("add");
            ButtonTool buttonTool3 = new ButtonTool("inactive");
            ButtonTool buttonTool4 = new ButtonTool("add");
            ButtonTool buttonTool5 = new ButtonTool("inactive");
            ButtonTool buttonTool6 = new ButtonTool("close");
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
            this.TbmMain = new UltraToolbarsManager(this.components);
            this.ToolPanel = new Infragistics.Win.Misc.UltraPanel();
            this._ClientArea_Toolbars_Dock_Area_Left = new UltraToolbarsDockArea();
            this._ClientArea_Toolbars_Dock_Area_Right = new UltraToolbarsDockArea();
            this._ClientArea_Toolbars_Dock_Area_Bottom = new UltraToolbarsDockArea();
            this._ClientArea_Toolbars_Dock_Area_Top = new UltraToolbarsDockArea();
            this.SuppGrid = new UltraGrid();
            ((ISupportInitialize)(this.TbmMain)).BeginInit();
            this.ToolPanel.ClientArea.SuspendLayout();
            this.ToolPanel.SuspendLayout();
            ((ISupportInitialize)(this.SuppGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // TbmMain
            // 
            this.TbmMain.DesignerFlags = 1;
            this.TbmMain.DockWithinContainer = this.ToolPanel.ClientArea;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            ultraToolbar1.NonInheritedTools.AddRange(new ToolBase[] { buttonTool1, buttonTool2, buttonTool3 });
            ultraToolbar1.Text = "tbrMain";
            this.TbmMain.Toolbars.AddRange(new UltraToolbar[] { ultraToolbar1 });
            this.TbmMain.ToolbarSettings.ToolDisplayStyle = ToolDisplayStyle.ImageAndText;
            buttonTool4.SharedPropsInternal.Caption = "Add Supplement";
            buttonTool5.SharedPropsInternal.Caption = "Show Inactive";
            buttonTool6.SharedPropsInternal.Caption = "Close";
            this.TbmMain.Tools.AddRange(new ToolBase[] { buttonTool4, buttonTool5, buttonTool6 });
            this.TbmMain.ToolClick += new ToolClickEventHandler(this.TbmMain_ToolClick);
            // 
            // ToolPanel
            // 
            this.ToolPanel.AutoSize = true;
            this.ToolPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            // 
            // ToolPanel.ClientArea
            // 
            this.ToolPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Left);
            this.ToolPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Right);
            this.ToolPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Bottom);
            this.ToolPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Top);
            this.ToolPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ToolPanel.Location = new Point(0, 0);
            this.ToolPanel.Name = "ToolPanel";
            this.ToolPanel.Size = new Size(592, 25);
            this.ToolPanel.TabIndex = 463;
            // 
            // _ClientArea_Toolbars_Dock_Area_Left
            // 
            this._ClientArea_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Left.BackColor = SystemColors.Control;
            this._ClientArea_Toolbars_Dock_Area_Left.DockedPosition = DockedPosition.Left;
            this._ClientArea_Toolbars_Dock_Area_Left.ForeColor = SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Left.Location = new Point(0, 25);
            this._ClientArea_Toolbars_Dock_Area_Left.Name = "_ClientArea_Toolbars_Dock_Area_Left";
            this._ClientArea_Toolbars_Dock_Area_Left.Size = new Size(0, 0);
            this._ClientArea_Toolbars_Dock_Area_Left.ToolbarsManager = this.TbmMain;
            // 
            // _ClientArea_Toolbars_Dock_Area_Right
            // 
            this._ClientArea_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Right.BackColor = SystemColors.Control;
            this._ClientArea_Toolbars_Dock_Area_Right.DockedPosition = DockedPosition.Right;
            this._ClientArea_Toolbars_Dock_Area_Right.ForeColor = SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Right.Location = new Point(592, 25);
            this._ClientArea_Toolbars_Dock_Area_Right.Name = "_ClientArea_Toolbars_Dock_Area_Right";
            this._ClientArea_Toolbars_Dock_Area_Right.Size = new Size(0, 0);
            this._ClientArea_Toolbars_Dock_Area_Right.ToolbarsManager = this.TbmMain;
            // 
            // _ClientArea_Toolbars_Dock_Area_Bottom
            // 
            this._ClientArea_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Bottom.BackColor = SystemColors.Control;
            this._ClientArea_Toolbars_Dock_Area_Bottom.DockedPosition = DockedPosition.Bottom;
            this._ClientArea_Toolbars_Dock_Area_Bottom.ForeColor = SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Bottom.Location = new Point(0, 25);
            this._ClientArea_Toolbars_Dock_Area_Bottom.Name = "_ClientArea_Toolbars_Dock_Area_Bottom";
            this._ClientArea_Toolbars_Dock_Area_Bottom.Size = new Size(592, 0);
            this._ClientArea_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.TbmMain;
            // 
            // _ClientArea_Toolbars_Dock_Area_Top
            // 
            this._ClientArea_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Top.BackColor = SystemColors.Control;
            this._ClientArea_Toolbars_Dock_Area_Top.DockedPosition = DockedPosition.Top;
            this._ClientArea_Toolbars_Dock_Area_Top.ForeColor = SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Top.Location = new Point(0, 0);
            this._ClientArea_Toolbars_Dock_Area_Top.Name = "_ClientArea_Toolbars_Dock_Area_Top";
            this._ClientArea_Toolbars_Dock_Area_Top.Size = new Size(592, 25);
            this._ClientArea_Toolbars_Dock_Area_Top.ToolbarsManager = this.TbmMain;
            // 
            // SuppGrid
            // 
            this.SuppGrid.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            appearance1.BackColor = SystemColors.Window;
            appearance1.BorderColor = SystemColors.InactiveCaption;
            this.SuppGrid.DisplayLayout.Appearance = appearance1;
            this.SuppGrid.DisplayLayout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            this.SuppGrid.DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;
            this.SuppGrid.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
            appearance2.BackColor = SystemColors.ActiveBorder;
            appearance2.BackColor2 = SystemColors.ControlDark;
            appearance2.BackGradientStyle = GradientStyle.Vertical;
            appearance2.BorderColor = SystemColors.Window;
            this.SuppGrid.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = SystemColors.GrayText;
            this.SuppGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.SuppGrid.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
            this.SuppGrid.DisplayLayout.GroupByBox.Hidden = true;
            appearance4.BackColor = SystemColors.ControlLightLight;
            appearance4.BackColor2 = SystemColors.Control;
            appearance4.BackGradientStyle = GradientStyle.Horizontal;
            appearance4.ForeColor = SystemColors.GrayText;
            this.SuppGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.SuppGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.SuppGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = SystemColors.Window;
            appearance5.ForeColor = SystemColors.ControlText;
            this.SuppGrid.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = SystemColors.Highlight;
            appearance6.ForeColor = SystemColors.HighlightText;
            this.SuppGrid.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.SuppGrid.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
            this.SuppGrid.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;
            appearance7.BackColor = SystemColors.Window;
            this.SuppGrid.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = Color.Silver;
            appearance8.TextTrimming = TextTrimming.EllipsisCharacter;
            this.SuppGrid.DisplayLayout.Override.CellAppearance = appearance8;
            this.SuppGrid.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
            this.SuppGrid.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = SystemColors.Control;
            appearance9.BackColor2 = SystemColors.ControlDark;
            appearance9.BackGradientAlignment = GradientAlignment.Element;
            appearance9.BackGradientStyle = GradientStyle.Horizontal;
            appearance9.BorderColor = SystemColors.Window;
            this.SuppGrid.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.SuppGrid.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.SuppGrid.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            this.SuppGrid.DisplayLayout.Override.HeaderStyle = HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = SystemColors.Window;
            appearance11.BorderColor = Color.Silver;
            this.SuppGrid.DisplayLayout.Override.RowAppearance = appearance11;
            this.SuppGrid.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
            appearance12.BackColor = SystemColors.ControlLight;
            this.SuppGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.SuppGrid.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
            this.SuppGrid.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            this.SuppGrid.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
            this.SuppGrid.Location = new Point(0, 28);
            this.SuppGrid.Margin = new System.Windows.Forms.Padding(0);
            this.SuppGrid.Name = "SuppGrid";
            this.SuppGrid.Size = new Size(592, 362);
            this.SuppGrid.TabIndex = 462;
            this.SuppGrid.Text = "UltraGrid1";
            this.SuppGrid.InitializeLayout += new InitializeLayoutEventHandler(this.SuppGrid_InitializeLayout);
            this.SuppGrid.ClickCellButton += new CellEventHandler(this.SuppGrid_ClickCellButton);
            // 
            // SupplementsView
            // 
            this.AutoScaleDimensions = new SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ToolPanel);
            this.Controls.Add(this.SuppGrid);
            this.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Name = "SupplementsView";
            this.Size = new Size(592, 390);
            ((ISupportInitialize)(this.TbmMain)).EndInit();
            this.ToolPanel.ClientArea.ResumeLayout(false);
            this.ToolPanel.ResumeLayout(false);
            this.ToolPanel.PerformLayout();
            ((ISupportInitialize)(this.SuppGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
