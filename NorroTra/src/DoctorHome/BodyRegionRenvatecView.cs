/*
 * Shows front and back body images beside a grid of body regions, each with a status button, for
 * one patient gender. Initialize sets the gender and images, fills the region type combo, opens
 * the posterior tab and loads the region list for the chosen type and area. Clicking a region on
 * either image finds the matching area ID for that side, sets the grid caption and reloads the
 * list. Clicking a status button toggles the value, recolours every button and raises
 * OnValueSelected. The Loading flag blocks reloads and OnListLoaded while Initialize runs.
 */
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabs;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TabPageControl = Infragistics.Win.UltraWinTabControl.UltraTabPageControl;
using TabSharedControlsPage = Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage;

namespace NorroTra.Modules.DoctorHome
{
    public class BodyRegionRenvatecView : UserControl
	{
        /// <summary>
        /// Raised only by reloads that happen after Initialize, such as a region click or a region
        /// type change.
        /// </summary>
        public event EventHandler OnListLoaded;
        /// <summary>
        /// Carries the clicked row's description and the cell's value after the toggle.
        /// </summary>
        public event EventHandler<CodeAndValueEventArgs> OnValueSelected;

        private const string Anterior = "anterior";
        private const string Posterior = "posterior";

        private IUserInfo TheUser => Constants.TheUser;
        private IEhrDataAccess Db { get; set; }
        private string Gender { get; set; }
        private int RegionAreaID { get; set; }

        /// <summary>
        /// Each read calls GetRegionAreaList again, so GetRegionAreaId and GetRegionArea fetch the
        /// list once for the null check and again for the query.
        /// </summary>
        private List<BodyRegionArea> RegionAreaList => TheUser.Location.GetRegionAreaList();
        /// <summary>
        /// Reads the combo's value member, which the designer binds to an int ID column, so the
        /// cast holds. Returns 0 when nothing is selected.
        /// </summary>
        private int RegionTypeID
        {
            get
            {
                if (RegionTypeEditor.Value != null)
                {
                    return (int)RegionTypeEditor.Value;
                }
                else
                {
                    return 0;
                }
            }
        }
        private List<RenvatecImage> ImageList { get; set; }

        /// <summary>
        /// True for the whole of Initialize. RegionTypeEditor_ValueChanged skips its reload and
        /// LoadList raises no OnListLoaded while it is set.
        /// </summary>
        private bool Loading { get; set; }

		public BodyRegionRenvatecView()
		{
			InitializeComponent();
		}
        /// <summary>
        /// Must run before anything else, because it sets Db. Any gender other than "F", including
        /// "f" or null, becomes "Male". With regionTypeID 0, the ID of the combo's first row is
        /// used, so GetRegionTypes must return at least one type.
        /// </summary>
        public void Initialize(IEhrDataAccess db, string gender, int regionTypeID = 0, int regionAreaID = 5)
        {
            this.Db = db;
            if (gender == "F")
            {
                Gender = "Female";
            }
            else
            {
                Gender = "Male";
            }
            // Set before the combo value changes below, so ValueChanged does not reload the list
            // with the previous RegionAreaID.
            Loading = true;
            InitializeImages();

            RegionTypeDataSource.Rows.Clear();
            foreach (IdAndDesc item in db.GetRegionTypes())
            {
                RegionTypeDataSource.Rows.Add(new object[] { item.ID, item.Description });
            }
            if (regionTypeID > 0)
            {
                RegionTypeEditor.Value = regionTypeID;
            }
            else
            {
                RegionTypeEditor.Value = RegionTypeEditor.Rows[0].GId();
            }
            RegionAreaID = regionAreaID;
            // The "back" key belongs to the Posterior tab that holds BodyBack.
            this.TabMain.SelectedTab = TabMain.Tabs["back"];
            LoadList();
            Loading = false;
        }
        /// <summary>
        /// Statuses are matched to locations by index, and names are compared case-insensitively.
        /// If renvatec is shorter, the extra locations get its last entry: with locs of 3 and renvatec of 2,
        /// the third location gets renvatec[1]. If renvatec is empty, matched rows keep their current status.
        /// When a location name repeats in locs, the later entry wins. Call this after LoadList,
        /// because LoadList replaces the table and resets every status to "".
        /// </summary>
        public void SetValues(List<string> locs, List<string> renvatec)
        {
            if (locs.Count > 0)
            {
                foreach (UltraGridRow row in ListGrid.Rows)
                {

                    for (int i = 0; i <= locs.Count - 1; i++)
                    {
                        if (locs[i].ToLower() == row.GDescription().ToLower())
                        {
                            if (i <= renvatec.Count - 1)
                            {
                                row.Cells["RENVATEC"].Value = renvatec[i].TitleCase();
                            }
                            else if (renvatec.Count > 0)
                            {
                                row.Cells["RENVATEC"].Value = renvatec[renvatec.Count - 1].TitleCase();
                            }
                        }
                    }
                }
            }
            ColorButtons();
        }
        private void InitializeImages()
        {
            this.BodyFront.Initialize(Gender.ToLower(), Anterior, Constants.GetBodyImageUrl(Gender.ToLower(), Anterior));
            this.BodyBack.Initialize(Gender.ToLower(), Posterior, Constants.GetBodyImageUrl(Gender.ToLower(), Posterior));
        }
        /// <summary>
        /// Rebuilds the table on each call, so every status shown before is lost. The rows come
        /// from GetBodyRegionList for the current RegionTypeID and RegionAreaID.
        /// </summary>
        private void LoadList()
        {
            List<string> list = Db.GetBodyRegionList(RegionTypeID, RegionAreaID);
            DataTable table = new DataTable();
            table.Columns.Add("Description", typeof(string));
            table.Columns.Add("RENVATEC", typeof(string));
            foreach (string item in list)
            {
                table.Rows.Add(new object[] { item, "" });
            }
            ListGrid.DataSource = table;
            if (!Loading)
            {
                OnListLoaded?.Invoke(this, EventArgs.Empty);
            }
        }
        /// <summary>
        /// Side and code are compared case-insensitively, and the first match is used. The method
        /// returns 0 when the list is null or nothing matches.
        /// </summary>
        private int GetRegionAreaId(string side, string code)
        {
            if (RegionAreaList == null) { return 0; }
            var where = RegionAreaList
                .Where(x => x.Side.ToLower() == side.ToLower())
                .Where(x => x.Code.ToLower() == code.ToLower());
            if (where.Any())
            {
                return where.First().ID;
            }
            return 0;
        }
        /// <summary>
        /// Rows with an empty status get a Gainsboro button. Any other status is coloured by
        /// GetRenvatecColor, so the method must run again after any status change.
        /// </summary>
        private void ColorButtons()
        {
            foreach (UltraGridRow row in ListGrid.Rows)
            {
                if (row.GString("RENVATEC") == "")
                {
                    Ultra.SetRenvatecCellImage(ImageList, row.Cells["RENVATEC"], row.GString("RENVATEC"), Color.Gainsboro);
                }
                else
                {
                    Ultra.SetRenvatecCellImage(ImageList, row.Cells["RENVATEC"], row.GString("RENVATEC"), Methods.GetRenvatecColor(row.GString("RENVATEC")));
                }
            }
        }
        /// <summary>
        /// Returns "" when the list is null or no area has that ID. For example, after
        /// GetRegionAreaId has returned 0, the caption is blank unless an area has ID 0.
        /// </summary>
        private string GetRegionArea(int regionAreaId)
        {
            if (this.RegionAreaList == null) { return ""; }
            var where = RegionAreaList.Where(x => x.ID == regionAreaId);
            if (where.Any())
            {
                return where.First().Description.TitleCase();
            }
            return "";
        }

        #region Event Handlers
        private void BodyFront_OnRegionClick(object sender, TextEventArgs e)
        {
            this.ShowWaitCursor();

            // e.Value is the region code from the anterior image. An unknown code sets
            // RegionAreaID to 0, and the list is loaded for area 0.
            RegionAreaID = GetRegionAreaId(Anterior, e.Value);
            this.ListGrid.Text = GetRegionArea(RegionAreaID);

            LoadList();
            this.ShowDefaultCursor();
        }
        private void BodyBack_OnRegionClick(object sender, TextEventArgs e)
        {
            this.ShowWaitCursor();

            // Same as the anterior handler, but the code is looked up with the posterior side.
            RegionAreaID = GetRegionAreaId(Posterior, e.Value);
            this.ListGrid.Text = GetRegionArea(RegionAreaID);

            LoadList();
            this.ShowDefaultCursor();
        }
        private void ListGrid_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            var layout = e.Layout;
            var band = layout.Bands[0];
            // Turning these off keeps row activation or selection from changing how a row looks.
            layout.Override.ActiveAppearancesEnabled = Infragistics.Win.DefaultableBoolean.False;
            layout.Override.SelectedAppearancesEnabled = Infragistics.Win.DefaultableBoolean.False;
            Ultra.FormatButtonColumn(band.Columns["RENVATEC"], "", Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always);
            Ultra.SizeGrid(ListGrid, Infragistics.Win.DefaultableBoolean.False, false);
            // The 80 matches the RENVATEC column width, and 20 more is kept free. For a 268-wide grid,
            // Description gets 168.
            band.Columns["Description"].Width = ListGrid.Width - 80 - 20;
            band.Columns["RENVATEC"].Width = 80;
        }
        private void ListGrid_ClickCellButton(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            // Only RENVATEC cells are toggled, but the recolour and OnValueSelected below run for
            // any cell button that is clicked.
            if (e.Cell.Column.Key == "RENVATEC")
            {
                // The cell's current value is read as text and replaced with the toggled state.
                e.Cell.Value = Methods.ToggleRenvatecState(e.Cell.Value.ToString());
            }
            ColorButtons();
            OnValueSelected?.Invoke(this, new CodeAndValueEventArgs(e.Cell.Row.GDescription(), e.Cell.Value));
        }
        private void RegionTypeEditor_ValueChanged(object sender, EventArgs e)
        {
            // Ignored during Initialize. After that, a new region type reloads the list for the
            // current area and clears all statuses.
            if (Loading) { return; }
            LoadList();
        }
        #endregion

        #region Component Designer generated code
        private IContainer components;
        private Infragistics.Win.UltraWinGrid.UltraGrid ListGrid;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource RegionTypeDataSource;
        private Infragistics.Win.UltraWinGrid.UltraCombo RegionTypeEditor;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl TabMain;
        private TabSharedControlsPage ultraTabSharedControlsPage1;
        private TabPageControl ultraTabPageControl1;
        private TabPageControl ultraTabPageControl2;
        /// <summary>
        /// BodyFront sits on the "front" (Anterior) tab page and BodyBack on the "back" (Posterior)
        /// page. InitializeComponent wires each one's OnRegionClick to the matching handler.
        /// </summary>
        private NorroTra.Modules.Common.BodyImageView BodyFront;
        private NorroTra.Modules.Common.BodyImageView BodyBack;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: the type combo is bound to RegionTypeDataSource, with a hidden int ID
        /// as its value and Description as its text. It places the grid and combo to the right of
        /// the tab control and wires the grid, combo and image events.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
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
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ultraTabPageControl1 = new TabPageControl();
            this.ultraTabPageControl2 = new TabPageControl();
            this.ListGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.RegionTypeDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.RegionTypeEditor = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.TabMain = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new TabSharedControlsPage();
            this.BodyFront = new NorroTra.Modules.Common.BodyImageView();
            this.BodyBack = new NorroTra.Modules.Common.BodyImageView();
            this.ultraTabPageControl1.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ListGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RegionTypeDataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RegionTypeEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TabMain)).BeginInit();
            this.TabMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.AutoScroll = true;
            this.ultraTabPageControl1.Controls.Add(this.BodyFront);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(301, 473);
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.AutoScroll = true;
            this.ultraTabPageControl2.Controls.Add(this.BodyBack);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(1, 26);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(301, 473);
            // 
            // ListGrid
            // 
            this.ListGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.BackColor = System.Drawing.Color.Transparent;
            this.ListGrid.DisplayLayout.Appearance = appearance1;
            this.ListGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            appearance2.TextHAlignAsString = "Left";
            this.ListGrid.DisplayLayout.CaptionAppearance = appearance2;
            this.ListGrid.Location = new System.Drawing.Point(311, 35);
            this.ListGrid.Margin = new System.Windows.Forms.Padding(2);
            this.ListGrid.Name = "ListGrid";
            this.ListGrid.Size = new System.Drawing.Size(268, 471);
            this.ListGrid.StyleSetName = "ButtonGrid";
            this.ListGrid.TabIndex = 329;
            this.ListGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ListGrid_InitializeLayout);
            this.ListGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ListGrid_ClickCellButton);
            // 
            // RegionTypeDataSource
            // 
            ultraDataColumn1.DataType = typeof(int);
            this.RegionTypeDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2});
            // 
            // RegionTypeEditor
            // 
            this.RegionTypeEditor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.RegionTypeEditor.DataSource = this.RegionTypeDataSource;
            appearance3.BackColor = System.Drawing.SystemColors.Window;
            appearance3.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.RegionTypeEditor.DisplayLayout.Appearance = appearance3;
            this.RegionTypeEditor.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridBand1.ColHeadersVisible = false;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2});
            this.RegionTypeEditor.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.RegionTypeEditor.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.RegionTypeEditor.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance4.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance4.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.BorderColor = System.Drawing.SystemColors.Window;
            this.RegionTypeEditor.DisplayLayout.GroupByBox.Appearance = appearance4;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.RegionTypeEditor.DisplayLayout.GroupByBox.BandLabelAppearance = appearance5;
            this.RegionTypeEditor.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance6.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance6.BackColor2 = System.Drawing.SystemColors.Control;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance6.ForeColor = System.Drawing.SystemColors.GrayText;
            this.RegionTypeEditor.DisplayLayout.GroupByBox.PromptAppearance = appearance6;
            this.RegionTypeEditor.DisplayLayout.MaxColScrollRegions = 1;
            this.RegionTypeEditor.DisplayLayout.MaxRowScrollRegions = 1;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            appearance7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.RegionTypeEditor.DisplayLayout.Override.ActiveCellAppearance = appearance7;
            appearance8.BackColor = System.Drawing.SystemColors.Highlight;
            appearance8.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.RegionTypeEditor.DisplayLayout.Override.ActiveRowAppearance = appearance8;
            this.RegionTypeEditor.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.RegionTypeEditor.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance9.BackColor = System.Drawing.SystemColors.Window;
            this.RegionTypeEditor.DisplayLayout.Override.CardAreaAppearance = appearance9;
            appearance10.BorderColor = System.Drawing.Color.Silver;
            appearance10.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.RegionTypeEditor.DisplayLayout.Override.CellAppearance = appearance10;
            this.RegionTypeEditor.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.RegionTypeEditor.DisplayLayout.Override.CellPadding = 0;
            appearance11.BackColor = System.Drawing.SystemColors.Control;
            appearance11.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance11.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance11.BorderColor = System.Drawing.SystemColors.Window;
            this.RegionTypeEditor.DisplayLayout.Override.GroupByRowAppearance = appearance11;
            appearance12.TextHAlignAsString = "Left";
            this.RegionTypeEditor.DisplayLayout.Override.HeaderAppearance = appearance12;
            this.RegionTypeEditor.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.RegionTypeEditor.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            appearance13.BorderColor = System.Drawing.Color.Silver;
            this.RegionTypeEditor.DisplayLayout.Override.RowAppearance = appearance13;
            this.RegionTypeEditor.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance14.BackColor = System.Drawing.SystemColors.ControlLight;
            this.RegionTypeEditor.DisplayLayout.Override.TemplateAddRowAppearance = appearance14;
            this.RegionTypeEditor.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.RegionTypeEditor.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.RegionTypeEditor.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.RegionTypeEditor.DisplayMember = "Description";
            this.RegionTypeEditor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.RegionTypeEditor.Location = new System.Drawing.Point(311, 4);
            this.RegionTypeEditor.Margin = new System.Windows.Forms.Padding(2);
            this.RegionTypeEditor.Name = "RegionTypeEditor";
            this.RegionTypeEditor.Size = new System.Drawing.Size(268, 27);
            this.RegionTypeEditor.TabIndex = 330;
            this.RegionTypeEditor.ValueMember = "ID";
            this.RegionTypeEditor.ValueChanged += new System.EventHandler(this.RegionTypeEditor_ValueChanged);
            // 
            // TabMain
            // 
            this.TabMain.Controls.Add(this.ultraTabSharedControlsPage1);
            this.TabMain.Controls.Add(this.ultraTabPageControl1);
            this.TabMain.Controls.Add(this.ultraTabPageControl2);
            this.TabMain.Location = new System.Drawing.Point(2, 4);
            this.TabMain.Name = "TabMain";
            this.TabMain.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.TabMain.Size = new System.Drawing.Size(305, 502);
            this.TabMain.TabIndex = 331;
            this.TabMain.TabLayoutStyle = TabLayoutStyle.SingleRowSizeToFit;
            ultraTab1.Key = "front";
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "Anterior";
            ultraTab2.Key = "back";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "Posterior";
            this.TabMain.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(301, 473);
            // 
            // BodyFront
            // 
            this.BodyFront.Location = new System.Drawing.Point(36, 16);
            this.BodyFront.Name = "BodyFront";
            this.BodyFront.Size = new System.Drawing.Size(235, 435);
            this.BodyFront.Sticky = false;
            this.BodyFront.TabIndex = 215;
            this.BodyFront.OnRegionClick += new System.EventHandler<ZendeTor.TextEventArgs>(this.BodyFront_OnRegionClick);
            // 
            // BodyBack
            // 
            this.BodyBack.Location = new System.Drawing.Point(33, 19);
            this.BodyBack.Name = "BodyBack";
            this.BodyBack.Size = new System.Drawing.Size(235, 435);
            this.BodyBack.Sticky = false;
            this.BodyBack.TabIndex = 220;
            this.BodyBack.OnRegionClick += new System.EventHandler<ZendeTor.TextEventArgs>(this.BodyBack_OnRegionClick);
            // 
            // BodyRegionRenvatecView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.TabMain);
            this.Controls.Add(this.RegionTypeEditor);
            this.Controls.Add(this.ListGrid);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "BodyRegionRenvatecView";
            this.Size = new System.Drawing.Size(582, 509);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ultraTabPageControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ListGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RegionTypeDataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RegionTypeEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TabMain)).EndInit();
            this.TabMain.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
