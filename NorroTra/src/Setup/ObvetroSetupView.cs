/*
 * Shows the technique records in a grid whose cells are edited in place, and writes a row back as
 * soon as any of its cells changes. The data-access Initialize overload stores the data object and
 * loads the grid, so it must run before any save or add. An edited cell raises AfterCellUpdate,
 * which saves the whole row through a business object opened on the data object's connection
 * string. The Add button asks for a name, inserts a shown technique with its other text fields
 * empty, and reloads with the new row selected.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinGrid;
using CydeVo;
using CydeVo.Model;
using ZendeTor;

namespace NorroTra.Modules.Setup
{
    /// <summary>
    /// View for managing the techniques (name, CPT code, editor type, description and whether
    /// they are shown). Cells are edited in the grid and saved as they are left.
    /// </summary>
    public partial class ObvetroSetupView : UserControl, ISetupView
    {
        public ObvetroSetupView()
        {
            InitializeComponent();
            Ultra.FormatToolbarManager(TbmMain, 0);
            Ultra.AddToolbarButton(TbmMain, "add", "Add Technique", Properties.Resources.plus);
        }

        public string Key { get; set; }
        private IEhrDataAccess Db { get; set; }

        public void Initialize(string key, Form parentForm)
        {
            // Only the key is stored here, and the grid stays empty until the overload taking the
            // data object is called.
            Key = key;
        }

        public void Initialize(IEhrDataAccess db)
        {
            Db = db;
            LoadData();
        }

        /// <summary>
        /// Shown techniques come first, each group sorted by name; the given id is selected.
        /// </summary>
        private void LoadData(int id = 0)
        {
            GridDataSource.Rows.Clear();
            // Sorting the bool in descending order puts shown techniques (true) ahead of hidden
            // ones.
            foreach (Obvetro o in Db.GetObveTroList(true, false).OrderByDescending(x => x.Display).ThenBy(x => x.Name))
            {
                GridDataSource.Rows.Add(new object[] { o.ID, o.Name, o.CptCode, o.ModType, o.Description, o.Display });
            }
            foreach (UltraGridRow row in ListGrid.Rows)
            {
                // An id of 0, the default, selects no row.
                if (id > 0 && row.GId() == id)
                {
                    row.Activate();
                    break;
                }
            }
        }

        private void Save(UltraGridRow dRow)
        {
            try
            {
                using (var bp = new EhrBp(Db.DbConnStr))
                {
                    // Every field of the row is sent, not just the edited cell, so each cell
                    // change rewrites the full record.
                    bp.UpdateObveTro(dRow.GId(), dRow.GName(), dRow.GDisplay(), dRow.GString("ModType"), dRow.GCptCode(), dRow.GDescription());
                }
                // The cached list is read again so the visit screens see the change.
                Db.GetObveTroList(true, false);
            }
            catch (Exception ex) { Methods.DisplayEx("ObvetroSetupView.Save", ex.Message); }
            // This runs even when the save failed and its message was shown.
            ListGrid.UpdateData();
        }

        private void ListGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];
            // The column stays in the layout because GId reads the row's id from it.
            band.Columns["ID"].Hidden = true;
            // 50 matches the length limit given to the Add prompt.
            band.Columns["Name"].MaxLength = 50;
            band.Columns["CptCode"].Header.Caption = "CPT Code";
            band.Columns["CptCode"].MaxLength = 10;
            band.Columns["ModType"].Header.Caption = "Editor";
            band.Columns["Display"].Header.Caption = "Show";
        }

        private void ListGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Hidden techniques are shown in grey.
            e.Row.CellAppearance.BackColor = e.Row.GDisplay() ? Color.White : Color.LightGray;
        }

        private void ListGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            this.ShowWaitCursor();
            Save(e.Cell.Row);
            this.ShowDefaultCursor();
        }

        private void TbmMain_ToolClick(object sender, ToolClickEventArgs e)
        {
            if (e.Tool.Key != "add") return;

            // An empty string is passed as the last argument, and the length check below treats an
            // empty result as a cancel.
            string input = Methods.GetValue("New Technique", "Enter the name of the new technique", null, Font, 50, false, "");
            // An empty name cancels the add.
            if (input.Length > 0)
            {
                // Display is passed as true, so the new technique sorts among the shown ones, and
                // its other three text fields start empty.
                int id = Db.InsertObvetro(input, true, "", "", "");
                // An id of 0 or below is taken as a failed insert, and the grid is left unchanged.
                if (id > 0)
                {
                    Db.GetObveTroList(true, false);
                    LoadData(id);
                }
            }
        }
    }
}
