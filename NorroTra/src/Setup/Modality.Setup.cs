/*
 * Shows modalities in an editable grid and writes each edit back to the database through the data
 * access object. Initialize(IEhrDataAccess) has to run before any grid edit or toolbar click,
 * because it stores Db and does the first LoadData. LoadData refills the grid's data source from
 * Db, rebuilds the unit description drop-down from the loaded rows, and restores the scroll
 * position. An edited cell goes through AfterCellUpdate to Save, which updates or inserts by row
 * ID, while the Display checkbox goes through CellChange to its own update call. The add button
 * inserts a named modality with default values, then reloads the grid with that modality active.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinGrid;
using CydeVo.Model;
using ZendeTor;
using CydeVo;
using NorroTra.Modules.Common;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;

namespace NorroTra.Modules.Setup
{
    public partial class ModalitySetupView : UserControl, ISetupView
    {
        /// <summary>
        /// Built in Initialize(IEhrDataAccess) with edit and delete buttons; its clicks are routed
        /// to PopupMenu_ToolClick.
        /// </summary>
        private NorroTra.Modules.Common.PopupMenu PopupMenu;

        #region Interface Implementation

        /// <summary>
        /// Only the key is kept; the parent form argument is not stored.
        /// </summary>
        public void Initialize(string key, Form parentForm)
        {
            Key = key;
        }

        /// <summary>
        /// Every save, insert and reload goes through Db, which stays null until this runs.
        /// </summary>
        public void Initialize(IEhrDataAccess db)
        {
            Db = db;
            PopupMenu = new Common.PopupMenu();
            PopupMenu.Initialize("", Font);
            PopupMenu.AddButton("edit", "Edit Listings");
            PopupMenu.AddButton("delete", "Delete");

            PopupMenu.ToolClick += new ToolClickEventHandler(PopupMenu_ToolClick);

            LoadData();
        }

        #endregion

        //====================================================================================================================

        public ModalitySetupView()
        {
            InitializeComponent();
            TbmMain.FormatToolbarManager(StandardTooltips.ImageSize.Normal);
            TbmMain.SetToolImage("add");
        }

        public string Key { get; set; }
        private IEhrDataAccess Db { get; set; } = null;

        //====================================================================================================================

        private void LoadData(int ID = 0)
        {
            // Taken before the rows are cleared, so that reloading can return the list to where
            // the user was.
            int scroll = ListGrid.GetGridScrollPos();

            GridDataSource.Rows.Clear();

            // Descending on Display puts displayed modalities before hidden ones, and each group
            // is sorted by name; GetModType maps unrecognised codes to "area".
            foreach (Modality modality in Db.GetModalityList(true, false).OrderByDescending(x => x.Display).ThenBy(x => x.Name))
            {
                GridDataSource.Rows.Add(new object[] { modality.ID, modality.Name, modality.CptCode, GetModType(modality.ModType), modality.Units, modality.UnitType, modality.Display});
            }

            // FireInitializeRow reruns ListGrid_InitializeRow on each row, so hidden modalities
            // get their grey background again.
            ListGrid.Rows.Refresh(RefreshRow.FireInitializeRow);

            UltraGridLayout layout = ListGrid.DisplayLayout;

            // The list is refilled from the distinct non-empty UnitType values in the grid, e.g.
            // rows "min", "min", "" and "sets" give the items "min" and "sets".
            if (!layout.ValueLists.Exists("unit_type")) layout.ValueLists.Add("unit_type");
            layout.ValueLists["unit_type"].ValueListItems.Clear();

            List<string> unitTypes = new List<string>();
            foreach (UltraGridRow row in ListGrid.Rows)
            {
                if (row.GUnitType().Length > 0 && !unitTypes.Contains(row.GUnitType())) unitTypes.Add(row.GUnitType());
            }

            foreach (string text in unitTypes)
            {
                layout.ValueLists["unit_type"].ValueListItems.Add(text);
            }

            if (scroll > 0) ListGrid.SetGridScrollPos(scroll);
            
            // Used after an insert; the first row with that ID becomes active, and if no row
            // matches, nothing is activated.
            if (ID > 0)
            {
                IEnumerable<UltraGridRow> rows = ListGrid.Rows.Where(x => x.GId() == ID);
                if (rows.Any()) rows.First().Activate();
            }
        }

        private List<CodeAndDesc> GetModTypeList()
        {
            return new List<CodeAndDesc>() 
            { 
                new CodeAndDesc("", " "), 
                new CodeAndDesc("area", "Body Regions"), 
                new CodeAndDesc("spec_traction", "Special Traction"), 
                new CodeAndDesc("yes_no", "Yes or No")
            };
        }

        /// <summary>
        /// A code found in GetModTypeList, including the empty code, comes back unchanged; any
        /// other value, e.g. "foo", becomes "area".
        /// </summary>
        private string GetModType(string input)
        {
            foreach (CodeAndDesc codeAndDesc in GetModTypeList())
            {
                if (codeAndDesc.Code == input) return input;
            }

            return "area";
        }

        /// <summary>
        /// An ID above zero means an existing record that is updated in place; otherwise the new ID
        /// is written back into the row, so later edits to that row update it instead of inserting
        /// again. Errors are shown rather than rethrown, and UpdateData still runs.
        /// </summary>
        private void Save(UltraGridRow dRow)
        {
            try
            {
                if (dRow.GId() > 0)
                {
                    Db.UpdateModality(dRow.GId(), dRow.GName(), dRow.GCptCode(), dRow.GUnits(), dRow.GUnitType(), dRow.GModType());
                }
                else
                {
                    dRow.SetGridRowValue("ID", Db.InsertModality(dRow.GName(), dRow.GCptCode(), dRow.GUnits(), dRow.GUnitType(), dRow.GModType()));
                }
            }
            catch (Exception ex) { Methods.DisplayEx("ModalitySetupView.Save", ex.Message); }

            ListGrid.UpdateData();
        }

        //====================================================================================================================

        private void ListGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridLayout layout = e.Layout;
            UltraGridBand band = layout.Bands[0];

            // Hidden from view but still read through GId for saves and row lookups.
            band.HideGridCol("ID");

            layout.RemoveActiveAndSelectedAppearances();

            // mod_type is filled only once, with the codes as stored values and the descriptions
            // as the shown text; unit_type is filled by LoadData.
            if (!layout.ValueLists.Exists("unit_type")) layout.ValueLists.Add("unit_type");
            if (!layout.ValueLists.Exists("mod_type")) 
            { 
                layout.ValueLists.Add("mod_type");

                foreach (CodeAndDesc codeAndDesc in GetModTypeList())
                {
                    layout.ValueLists["mod_type"].ValueListItems.Add(codeAndDesc.Code, codeAndDesc.Description);
                }
            }

            band.Columns["Name"].MaxLength = 50;

            band.SetColHeader("CptCode", "CPT Code"); band.Columns["CptCode"].MaxLength = 10;

            band.FormatIntColumn("Units", "", ColumnStyle.IntegerNonNegativeWithSpin, false, HAlign.Right);
            band.SetColHeader("UnitType", "Unit Description"); band.Columns["UnitType"].MaxLength = 10;
            // DropDown lets the user type a new unit description as well as pick one, while
            // ModType's DropDownList allows only the mod_type codes.
            band.SetColStyle("UnitType", ColumnStyle.DropDown);
            band.SetColValueList("UnitType", "unit_type");

            band.SetColHeader("ModType", "Editor");
            band.SetColStyle("ModType", ColumnStyle.DropDownList);
            band.SetColValueList("ModType", "mod_type");

            ListGrid.SizeUltraGrid(false, true, false, true, false, false, true, false, false, false);
            band.Columns["Name"].Width += 50;
        }

        private void ListGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Modalities that are not displayed are shaded light grey.
            e.Row.CellAppearance.BackColor = e.Row.GDisplay() ? Color.White : Color.LightGray;
        }

        private void ListGrid_CellChange(object sender, CellEventArgs e)
        {
            if (e.Cell.Column.Key == "Display")
            {
                // The checkbox is saved here, apart from Save, by converting the cell text to a
                // bool; Update commits the row and ReloadData redraws it.
                Db.UpdateModalityDisplay(e.Cell.Row.GId(), Convert.ToBoolean(e.Cell.Text));
                e.Cell.Row.Update();
                e.Cell.Row.Refresh(RefreshRow.ReloadData);
            }
        }

        private void ListGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            // Display is handled in ListGrid_CellChange, so it is skipped here to avoid a second
            // save through Save.
            if (e.Cell.Column.Key == "Display") return;

            this.ShowWaitCursor();
            Save(e.Cell.Row);
            this.ShowDefaultCursor();
        }
        private void TbmMain_ToolClick(object sender, ToolClickEventArgs e)
        {
            if (e.Tool.Key == "close") { ParentForm.Close(); return; }
            if (e.Tool.Key == "add") 
            { 
                string input = "";

                // An empty answer inserts nothing; otherwise the record gets an empty CPT code, 0
                // units, unit "min" and editor "area", and an ID above zero reloads the grid with
                // that row active.
                input = Methods.GetValue("New Modality", "Enter the name of the new modality", null, Font, 50, false, "");

                if (input.Length > 0)
                {
                    int modID = Db.InsertModality(input, "", 0, "min", "area");
                    if (modID > 0) LoadData(modID);
                }

                return;
            }
        }

        private void PopupMenu_ToolClick(object sender, ToolClickEventArgs e)
        {
        }
    }
}
