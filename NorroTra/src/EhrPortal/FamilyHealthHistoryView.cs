/*
 * Shows a patient's family health history in an editable grid, or the portal copy of it when a
 * portal id above zero is given, and writes each change straight back through IEhrDataAccess.
 * Initialize supplies the data access object, the read-only flag and the relation list, and it
 * must run before LoadData, which fills the grid's data source. Toolbar clicks either add
 * condition rows or replace every row with one row whose relation is "All" and which records an
 * unknown or a not-significant history. Committed cell edits are saved row by row. Each insert,
 * update and delete chooses the portal or the patient call by checking whether PortalID is above
 * zero.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using CydeVo;
using ZendeTor;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;

namespace NorroTra.Modules.EhrPortal
{
    using Model = CydeVo.Model;

    public partial class FamilyHealthHistoryView : UserControl, ICtrlView, IFamilyHistoryView
    {
        /// <summary>
        /// Cached by Initialize so that its image, caption and visibility can be set after the
        /// toolbar manager is formatted.
        /// </summary>
        private ButtonTool CloseButton;

        /// <summary>
        /// Key of the grid value list that backs the Relation drop-down; it is separate from the
        /// "Relation" column key.
        /// </summary>
        private const string Relation = "relation";

        public FamilyHealthHistoryView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Relations has to be set before the grid builds its layout, because InitializeLayout adds
        /// each of its entries to the relation drop-down.
        /// </summary>
        public void Initialize(IEhrDataAccess db, bool read_only, bool ShowClose = true, bool ShowReturnToSummary = false)
        {
            Relations = new List<string> { "Father", "Mother", "Brother", "Sister", "Grandfather", "Grandmother", "Son", "Daughter" };
            Db = db;
            Read_Only = read_only;

            Ultra.FormatToolbarManager(TbmMain, 0);
            CloseButton = (ButtonTool)TbmMain.Tools["close"];
            if (ShowClose) CloseButton.SharedProps.AppearancesSmall.Appearance.Image = Methods.GetAppImage(Images.Fa.arrow_left);
            // The button shows if either flag is set, and its caption follows ShowReturnToSummary
            // alone. For example, ShowClose=false with ShowReturnToSummary=true shows "Return to
            // Summary" without the arrow image.
            CloseButton.SharedProps.Visible = ShowClose | ShowReturnToSummary;
            CloseButton.SharedProps.Caption = ShowReturnToSummary ? "Return to Summary" : "Close";
            // In read-only mode only the close tool can remain, so the grid can't be changed from
            // the toolbar.
            if (read_only)
            {
                TbmMain.Tools["add"].SharedProps.Visible = false;
                TbmMain.Tools["unknown"].SharedProps.Visible = false;
                TbmMain.Tools["nothing"].SharedProps.Visible = false;
            }
        }

        public event EventHandler OnComplete;

        public event EventHandler<IntEventArgs> OnValueChanged;

        public bool CanClose { get; private set; }

        private IEhrDataAccess Db { get; set; }

        private bool Read_Only { get; set; }

        private int PatientID { get; set; }

        private int PortalID { get; set; }

        private List<string> Relations { get; set; }

        public void CloseControl()
        {
        }

        /// <summary>
        /// A portalId above zero loads the portal records and otherwise the patient's records. The
        /// rows are cleared first so that a reload replaces the grid instead of appending to it.
        /// </summary>
        public void LoadData(int patientId, int portalId = 0)
        {
            PatientID = patientId;
            PortalID = portalId;
            List<Model.FamilyHealthHistory> Data;
            if (PortalID > 0) Data = Db.GetPortalFamilyHealthHistory(PortalID);
            else Data = Db.GetFamilyHealthHistory(PatientID);
            DataSource.Rows.Clear();
            foreach (Model.FamilyHealthHistory Item in Data)
            {
                // Values must follow the data source column order: ID, Description, Relation,
                // Present, NotPresent, Past, Unknown.
                DataSource.Rows.Add(new object[] { Item.ID, Item.Description, Item.Relation, Item.Present, Item.NotPresent, Item.Past, Item.Unknown });
            }
            SizeGrid();
        }

        private void CheckRows()
        {
            foreach (UltraGridRow Row in MyGrid.Rows)
            {
                CheckRow(Row);
            }
        }

        /// <summary>
        /// The "No significant family history" row is checked first and locks every visible column,
        /// although it also has relation "All". Any other "All" row, such as "Family history
        /// unknown", keeps Description editable and locks the rest.
        /// </summary>
        private void CheckRow(UltraGridRow dRow)
        {
            if (dRow.GDescription() == "No significant family history")
            {
                foreach (string Col in new string[] { "Description", "Relation", "Present", "NotPresent", "Past", "Unknown" })
                {
                    dRow.Cells[Col].Activation = Activation.Disabled;
                }
            }
            else if (dRow.GString("Relation") == "All")
            {
                foreach (string Col in new string[] { "Relation", "Present", "NotPresent", "Past", "Unknown" })
                {
                    dRow.Cells[Col].Activation = Activation.Disabled;
                }
            }
        }

        /// <summary>
        /// After the shared sizing helper runs, Description is widened by 20 and Relation by 40.
        /// CheckRows runs last so that rows just added also get their cells locked.
        /// </summary>
        private void SizeGrid()
        {
            UltraGridBand band = MyGrid.DisplayLayout.Bands[0];
            Ultra.SizeUltraGrid(MyGrid, Read_Only, true, false, true, false, false, true, false, false, false);
            band.Columns["Description"].Width += 20;
            band.Columns["Relation"].Width += 40;
            if (!Read_Only) band.FormatFuncCol("delete", Methods.GetAppImage(Images.Img.delete), HAlign.Center);
            CheckRows();
        }

        /// <summary>
        /// The condition choices are the history types whose AllowAll is false, plus "Other", which
        /// opens a free-text prompt limited to 50 characters. A cancel or an empty choice leaves
        /// the grid unchanged. The Conditions list is then reused to hold the relations picked in
        /// the multi-choice dialog.
        /// </summary>
        private void AddCondition()
        {
            List<string> Conditions = new List<string>();
            foreach (Model.HealthHistoryType HistType in Db.GetHealthHistoryTypeList())
            {
                if (!HistType.AllowAll) Conditions.Add(HistType.Description);
            }
            Conditions.Add("Other");
            TextResult Result = Methods.SingleChoice("Family Health History Condition", "Select a condition for family health history", Conditions, 200, 45);
            if (!Result.Saved || Result.Value.Length == 0) return;
            if (Result.Value == "Other")
            {
                bool Accepted = false;
                Result.Value = Methods.GetInput(Db.GetPatient(PatientID), "New Family Health History Item", "Enter a Family Health History condition", "", 50, ref Accepted);
                if (!Accepted) return;
            }
            using (ControlForm Alert = new ControlForm())
            {
                using (Common.MultiChoiceView Choices = new Common.MultiChoiceView())
                {
                    Methods.InitializeForm(Alert, Choices, "Family Health History Relations");
                    Choices.Initialize(Db.GetPatient(PatientID), "Select the first-degree relations " + Result.Value + " applies to", Relations, "", "Finished", "");
                    Alert.ShowDialog();
                    Conditions = Choices.SelectedValues.RemoveCommas();
                }
            }
            // If no relation is picked, no rows are deleted or added.
            if (Conditions.Count == 0) return;
            // Existing "All"/unknown rows and no-significant rows contradict a specific condition,
            // so they are removed first. The loop walks backward so that deleting a row doesn't
            // shift rows it has not yet visited.
            for (int f = MyGrid.Rows.Count - 1; f >= 0; f += -1)
            {
                UltraGridRow Row = MyGrid.Rows[f];
                if ((Row.GUnknown() && Row.GRelation() == "All") || Row.GDescription() == "No significant family history")
                {
                    if (PortalID > 0) Db.DeletePortalFamilyHealthHistory(Row.GId());
                    else Db.DeleteFamilyHealthHistory(Row.GId());
                    Row.Delete(false);
                }
            }
            int NewID;
            // One row is inserted for each relation, with every status flag false. For example,
            // "Diabetes" with Father and Sister picked gives two rows.
            foreach (string Relation in Conditions)
            {
                if (PortalID > 0) NewID = Db.InsertPortalFamilyHealthHistory(PortalID, Result.Value, Relation, false, false, false, false);
                else NewID = Db.InsertFamilyHealthHistory(PatientID, Result.Value, Relation, false, false, false, false);
                DataSource.Rows.Add(new object[] { NewID, Result.Value, Relation, false, false, false, false });
            }
            MyGrid.Rows.Refresh(RefreshRow.ReloadData);
            SizeGrid();
            if (OnValueChanged != null) OnValueChanged(this, new IntEventArgs(MyGrid.Rows.Count));
        }

        private void UnknownCondition()
        {
            // The confirmation appears only when rows exist, so an empty grid goes straight to
            // inserting the unknown row.
            if (MyGrid.Rows.Count > 0 && !Methods.GetYesNo("Are you certain you want to clear the family health history and assert that the patient does not know " + Db.Hisher(PatientID) + " family health history?", "Family Health History", false)) return;
            // Every existing record is deleted from the database before the local rows are
            // cleared, so that exactly one "All" row remains, with Unknown set to true.
            foreach (UltraGridRow Row in MyGrid.Rows)
            {
                if (PortalID > 0) Db.DeletePortalFamilyHealthHistory(Row.GId());
                else Db.DeleteFamilyHealthHistory(Row.GId());
            }
            DataSource.Rows.Clear();
            int NewID;
            string Desc = "Family history unknown";
            string Relation = "All";
            if (PortalID > 0) NewID = Db.InsertPortalFamilyHealthHistory(PortalID, Desc, Relation, false, false, false, true);
            else NewID = Db.InsertFamilyHealthHistory(PatientID, Desc, Relation, false, false, false, true);
            DataSource.Rows.Add(new object[] { NewID, Desc, Relation, false, false, false, true });
            MyGrid.Rows.Refresh(RefreshRow.ReloadData);
            SizeGrid();
            if (OnValueChanged != null) OnValueChanged(this, new IntEventArgs(MyGrid.Rows.Count));
        }

        private void NoSigCondition()
        {
            // This works the same way as UnknownCondition, but the single remaining row has
            // Present set to true instead of Unknown.
            if (MyGrid.Rows.Count > 0 && !Methods.GetYesNo("Are you certain you want to clear the family health history and assert that there is no significant health history in the patient's immediate family?", "Family Health History", false)) return;
            foreach (UltraGridRow Row in MyGrid.Rows)
            {
                if (PortalID > 0) Db.DeletePortalFamilyHealthHistory(Row.GId());
                else Db.DeleteFamilyHealthHistory(Row.GId());
            }
            DataSource.Rows.Clear();
            int NewID;
            string Desc = "No significant family history";
            string Relation = "All";
            if (PortalID > 0) NewID = Db.InsertPortalFamilyHealthHistory(PortalID, Desc, Relation, true, false, false, false);
            else NewID = Db.InsertFamilyHealthHistory(PatientID, Desc, Relation, true, false, false, false);
            DataSource.Rows.Add(new object[] { NewID, Desc, Relation, true, false, false, false });
            MyGrid.Rows.Refresh(RefreshRow.ReloadData);
            SizeGrid();
            if (OnValueChanged != null) OnValueChanged(this, new IntEventArgs(MyGrid.Rows.Count));
        }

        /// <summary>
        /// Each tool key maps to one action. "close" only raises OnComplete and leaves it to the
        /// host to act on it.
        /// </summary>
        private void TbmMain_ToolClick(object sender, ToolClickEventArgs e)
        {
            this.ShowWaitCursor();
            switch (e.Tool.Key)
            {
                case "close":
                    if (OnComplete != null) OnComplete(this, EventArgs.Empty);
                    break;

                case "add":
                    AddCondition();
                    break;

                case "unknown":
                    UnknownCondition();
                    break;

                case "nothing":
                    NoSigCondition();
                    break;
            }
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// This handler makes Present, NotPresent and Unknown mutually exclusive when one of them
        /// is ticked. Unknown also clears Past, but Past can be set alongside Present or
        /// NotPresent. Unticking a box changes nothing else.
        /// </summary>
        private void MyGrid_CellChange(object sender, CellEventArgs e)
        {
            CheckRows();
            switch (e.Cell.Column.Key)
            {
                case "Present":
                    // Text is read rather than Value because during CellChange the edit has not
                    // yet been committed to the cell value.
                    if (Convert.ToBoolean(e.Cell.Text))
                    {
                        e.Cell.Row.SetCellValue("NotPresent", false);
                        e.Cell.Row.SetCellValue("Unknown", false);
                    }
                    break;

                case "NotPresent":
                    if (Convert.ToBoolean(e.Cell.Text))
                    {
                        e.Cell.Row.SetCellValue("Present", false);
                        e.Cell.Row.SetCellValue("Unknown", false);
                    }
                    break;

                case "Unknown":
                    if (Convert.ToBoolean(e.Cell.Text))
                    {
                        e.Cell.Row.SetCellValue("Present", false);
                        e.Cell.Row.SetCellValue("NotPresent", false);
                        e.Cell.Row.SetCellValue("Past", false);
                    }
                    break;
            }
        }

        /// <summary>
        /// After each committed cell update, the whole row is written back, with all its fields,
        /// using the row's ID.
        /// </summary>
        private void MyGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            UltraGridRow Row = e.Cell.Row;
            if (PortalID > 0) Db.UpdatePortalFamilyHealthHistory(PortalID, Row.GId(), Row.GDescription(), Row.GRelation(), Row.GPresent(), Row.GNotPresent(), Row.GPast(), Row.GUnknown());
            else Db.UpdateFamilyHealthHistory(Row.GId(), Row.GDescription(), Row.GRelation(), Row.GPresent(), Row.GNotPresent(), Row.GPast(), Row.GUnknown());
        }

        /// <summary>
        /// The only button column is "delete", which is added in InitializeLayout when the view is
        /// editable. The record is removed from the database before the grid row is deleted.
        /// </summary>
        private void MyGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            switch (e.Cell.Column.Key)
            {
                case "delete":
                    if (Methods.GetYesNo("Are you certain you want to delete this Family Health History record?", "Family Health History", false))
                    {
                        UltraGridRow Row = e.Cell.Row;
                        if (PortalID > 0) Db.DeletePortalFamilyHealthHistory(Row.GId());
                        else Db.DeleteFamilyHealthHistory(Row.GId());
                        Row.Delete(false);
                        MyGrid.Rows.Refresh(RefreshRow.ReloadData);
                        if (OnValueChanged != null) OnValueChanged(this, new IntEventArgs(MyGrid.Rows.Count));
                    }
                    break;
            }
        }

        /// <summary>
        /// All columns are hidden first, then only the listed ones are shown. The delete column is
        /// added only once, and only when the view is editable.
        /// </summary>
        private void MyGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridLayout Layout = e.Layout;
            UltraGridBand band = Layout.Bands[0];
            Ultra.HideGridCols(band);
            if (!Read_Only && !band.Columns.Exists("delete")) band.Columns.Add("delete");
            Ultra.ShowGridCols(band, new string[] { "Description", "Relation", "Present", "NotPresent", "Past", "Unknown", "delete" });

            // The value list is created once per layout. It starts with a blank item so that a
            // relation can be left empty, followed by the Relations entries.
            if (!Layout.ValueLists.Exists(Relation))
            {
                Layout.ValueLists.Add(Relation);
                Layout.ValueLists[Relation].ValueListItems.Add(" ");
                foreach (string Item in Relations) Layout.ValueLists[Relation].ValueListItems.Add(Item);
            }

            Ultra.SetColHeader(band.Columns["Description"], "Condition");
            // The 50-character limit matches the length allowed by the "Other" prompt in
            // AddCondition.
            band.Columns["Description"].MaxLength = 50;
            band.Columns["Relation"].ValueList = e.Layout.ValueLists[Relation];
            band.Columns["Relation"].Style = ColumnStyle.DropDownList;
            Ultra.SetColHeader(band.Columns["NotPresent"], "Not Present");
            SizeGrid();
        }
    }
}
