/*
 * Lets the user set up range-of-motion tests, with a grid and four checkboxes that persist user
 * settings. Initialize must be called after construction: it stores Key, loads the checkbox
 * states, then calls LoadData. LoadData fills a two-table DataSet with regions and tests, joined
 * by RegionID, and binds the grid to the region table, so each region row expands to a child band
 * of its tests. Binding raises InitializeLayout, which shapes both bands. An edit committed on a
 * test row raises AfterRowUpdate, and SaveRow writes that row back through the cached Tests list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using CydeVo;
using CydeVo.Model;
using ZendeTor;

namespace NorroTra.Modules.Setup
{
    public partial class RomSetupView : UserControl, ISetupView
    {
        /// <summary>
        /// Created in the constructor after InitializeComponent. Only InitializeLayout uses it,
        /// which runs once LoadData binds the grid, so it is never null there. All six rating
        /// columns share this one instance.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor DegreeEditor;

        public RomSetupView()
        {
            InitializeComponent();

            DegreeEditor = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            // Accepts up to three digits, clamped to 0–180. Nullable lets a cell be cleared, and
            // each spin click moves the value by 5, so 40 spins to 45.
            DegreeEditor.MaskInput = "nnn";
            DegreeEditor.MaxValue = 180;
            DegreeEditor.MinValue = 0;
            DegreeEditor.Nullable = true;
            DegreeEditor.PromptChar = ' ';
            DegreeEditor.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            DegreeEditor.SpinIncrement = 5;
        }

        public void Initialize(string key, Form parentForm)
        {
            Key = key;

            // The checkboxes are restored from the same setting keys that their ValueChanged
            // handlers write, so each choice carries over between sessions.
            LinkEditor.SetValue(TheUser.CheckUniversalUserSetting("LomLink"));
            ThoracicEditor.SetValue(TheUser.CheckUniversalUserSetting("HideThoracicRom"));
            PassiveEditor.SetValue(TheUser.CheckUniversalUserSetting("HidePassiveRom"));
            ResistedEditor.SetValue(TheUser.CheckUniversalUserSetting("HideResistedRom"));

            LoadData();
        }

        public string Key { get; private set; }

        /// <summary>
        /// Read from Constants on every access rather than stored, so any change to the current
        /// user there is seen here.
        /// </summary>
        private IUserInfo TheUser => Constants.TheUser; 

        private DataSet Ds { get; set; }

        private List<RomTest> Tests { get; set; }

        private List<OrthoRegion> OrthoRegions { get; set; }

        /// <summary>
        /// The first call builds the table schema. Later calls record which top-level rows are
        /// expanded, empty the tables and refill them from the database. The same DataSet stays
        /// bound, so the grid keeps its layout.
        /// </summary>
        private void LoadData()
        {
            List<int> ListRows = new List<int>();
            if ((Ds == null))
            {
                Ds = new DataSet();
                Ds.Tables.Add("Joint");
                Ds.Tables.Add("Test");
                Ds.Tables["Joint"].Columns.Add("RegionID", typeof(int));
                Ds.Tables["Joint"].Columns.Add("Description");
                Ds.Tables["Joint"].Columns.Add("Extremity", typeof(bool));
                Ds.Tables["Test"].Columns.Add("ID", typeof(int));
                Ds.Tables["Test"].Columns.Add("RegionID", typeof(int));
                Ds.Tables["Test"].Columns.Add("Name");
                Ds.Tables["Test"].Columns.Add("Ordinal", typeof(int));
                Ds.Tables["Test"].Columns.Add("JointPlay", typeof(bool));
                Ds.Tables["Test"].Columns.Add("Degree", typeof(int));
                Ds.Tables["Test"].Columns.Add("Mild", typeof(int));
                Ds.Tables["Test"].Columns.Add("MildModerate", typeof(int));
                Ds.Tables["Test"].Columns.Add("Moderate", typeof(int));
                Ds.Tables["Test"].Columns.Add("ModerateSevere", typeof(int));
                Ds.Tables["Test"].Columns.Add("Severe", typeof(int));
            }
            else
            {
                // Expansion is remembered by row index, not by region, so it is restored correctly
                // only if the regions come back in the same order.
                foreach (UltraGridRow Row in RomGrid.Rows)
                {
                    if (Row.Expanded)
                        ListRows.Add(Row.Index);
                }

                // The child table is cleared before the parent. Once the JointTest relation
                // exists, clearing Joint while Test still holds child rows raises a constraint
                // exception.
                Ds.Tables["Test"].Clear();
                Ds.Tables["Joint"].Clear();
            }

            using (var DB = new OrthoBp(TheUser.ConnectionString))
                OrthoRegions = DB.GetOrthoRegionList();

            using (var DB = new EhrBp(TheUser.ConnectionString))
                Tests = DB.GetRomTests();

            // Rows are added in Ordinal order, which sets the initial display order before any
            // header sort.
            foreach (var R in OrthoRegions.OrderBy(x => x.Ordinal))
                Ds.Tables["Joint"].Rows.Add(new object[]
                {
                    R.ID,
                    R.Description,
                    R.Extremity
                });

            foreach (var T in Tests.OrderBy(x => x.Ordinal))
                Ds.Tables["Test"].Rows.Add(new object[]
                {
                    T.ID,
                    T.RegionID,
                    T.Name,
                    T.Ordinal,
                    T.JointPlay,
                    T.Degree,
                    T.Mild,
                    T.MildModerate,
                    T.Moderate,
                    T.ModerateSevere,
                    T.Severe
                });

            // Adding the relation also puts a unique constraint on Joint.RegionID and a foreign
            // key on Test.RegionID. A duplicate region ID, or a test whose RegionID matches no
            // loaded region, throws here or when its row is added on a later reload. The Contains
            // check stops the relation being added twice on reload.
            if (!Ds.Relations.Contains("JointTest"))
                Ds.Relations.Add("JointTest", Ds.Tables["Joint"].Columns["RegionID"], Ds.Tables["Test"].Columns["RegionID"]);

            // Binding to "Joint" makes it band 0 and the JointTest child rows band 1. This raises
            // InitializeLayout.
            RomGrid.SetDataBinding(Ds, "Joint");

            // For example, if rows 0 and 3 were expanded before the reload, rows at indexes 0 and
            // 3 are expanded again. ExpandAll also opens their descendants.
            if ((ListRows.Count > 0))
            {
                foreach (UltraGridRow Row in RomGrid.Rows)
                {
                    if (ListRows.Contains(Row.Index))
                        Row.ExpandAll();
                }
            }
        }

        /// <summary>
        /// Matches the grid row to a cached RomTest by ID and returns quietly when none matches.
        /// The six rating values are copied onto that cached object before the database write, so
        /// the in-memory test keeps the edited values even if the write fails. A failure is
        /// reported in a message box instead of being thrown.
        /// </summary>
        private void SaveRow(UltraGridRow dRow)
        {
            var RomTest = Tests.FirstOrDefault(x => x.ID == dRow.GId());
            if (RomTest == null) return;
            RomTest.Degree = dRow.GInt("Degree");
            RomTest.Mild = dRow.GInt("Mild");
            RomTest.MildModerate = dRow.GInt("MildModerate");
            RomTest.Moderate = dRow.GInt("Moderate");
            RomTest.ModerateSevere = dRow.GInt("ModerateSevere");
            RomTest.Severe = dRow.GInt("Severe");

            try
            {
                using (var DB = new EhrBp(TheUser.ConnectionString))
                    DB.InsertUpdateRomTest(RomTest);
            }
            catch (Exception ex)
            {
                Methods.DisplayMsg(ex.Message, "Save ROM Test", false);
            }
        }

        private void ShowRowFunc(UltraGridRow row)
        {
        }

        /// <summary>
        /// Band 0 shows only Description, as a button column with no headers, so clicking a region
        /// toggles it through ClickCellButton. Band 1 shows the test name and six editable rating
        /// columns. Its cells are centred, except Name, which is left-aligned. The five severity
        /// columns are tinted with the colour of the matching RenvatecState value.
        /// </summary>
        private void RomGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.Override.SelectTypeCell = SelectType.ExtendedAutoDrag;
            e.Layout.Override.SelectTypeCol = SelectType.None;
            e.Layout.Override.SelectTypeGroupByRow = SelectType.None;
            e.Layout.Override.SelectTypeRow = SelectType.ExtendedAutoDrag;

            e.Layout.RemoveActiveAndSelectedAppearances();

            RomGrid.DisplayLayout.Bands[1].Override.HeaderAppearance.TextHAlign = HAlign.Center;
            RomGrid.DisplayLayout.Bands[1].Override.CellAppearance.TextHAlign = HAlign.Center;
            RomGrid.DisplayLayout.Bands[1].Columns["Name"].CellAppearance.TextHAlign = HAlign.Left;

            Ultra.HideGridCols(RomGrid.DisplayLayout.Bands[0]);
            Ultra.ShowGridCols(RomGrid.DisplayLayout.Bands[0], "Description");
            RomGrid.DisplayLayout.Bands[0].ColHeadersVisible = false;
            RomGrid.DisplayLayout.Bands[0].FormatButtonCol("Description");

            Ultra.HideGridCols(RomGrid.DisplayLayout.Bands[1]);
            Ultra.ShowGridCols(RomGrid.DisplayLayout.Bands[1], "Name", "Degree", "Mild", "MildModerate", "Moderate", "ModerateSevere", "Severe");
            RomGrid.DisplayLayout.Bands[1].SetColHeader("Name", "Test");

            // Each rating column gets the 0–180 editor, so values outside that range cannot be
            // typed in.
            foreach (var s in new[] { "Degree", "Mild", "MildModerate", "Moderate", "ModerateSevere", "Severe" })
                e.Layout.Bands[1].Columns[s].EditorComponent = DegreeEditor;

            RomGrid.DisplayLayout.Bands[1].SetColHeader("Degree", "Normal");
            RomGrid.DisplayLayout.Bands[1].SetColMinWidths(150, "Degree", "Mild", "MildModerate", "Moderate", "ModerateSevere", "Severe");
            RomGrid.DisplayLayout.Bands[1].SetColHeader("MildModerate", "Mild to Moderate");
            RomGrid.DisplayLayout.Bands[1].SetColHeader("ModerateSevere", "Moderate to Severe");

            Ultra.SizeUltraGrid(sender as UltraGrid, ShowRowSelectors: true);

            RomGrid.DisplayLayout.Bands[1].SetCellActivation(Activation.AllowEdit, "Degree", "Mild", "MildModerate", "Moderate", "ModerateSevere", "Severe");

            RomGrid.DisplayLayout.Bands[1].SetColBackColor("Mild", RenvatecState.Mild.GetRenvatecColor());
            RomGrid.DisplayLayout.Bands[1].SetColBackColor("MildModerate", RenvatecState.MildModerate.GetRenvatecColor());
            RomGrid.DisplayLayout.Bands[1].SetColBackColor("Moderate", RenvatecState.Moderate.GetRenvatecColor());
            RomGrid.DisplayLayout.Bands[1].SetColBackColor("ModerateSevere", RenvatecState.ModerateSevere.GetRenvatecColor());
            RomGrid.DisplayLayout.Bands[1].SetColBackColor("Severe", RenvatecState.Severe.GetRenvatecColor());
        }

        /// <summary>
        /// The designer sets UpdateMode to OnUpdate, so this runs when a row's edits are committed,
        /// and saves one test per commit.
        /// </summary>
        private void RomGrid_AfterRowUpdate(object sender, RowEventArgs e)
        {
            SaveRow(e.Row);
        }

        private void RomGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            // Only region rows carry the Description button. The band check keeps test-row
            // buttons, if any, from toggling expansion.
            if ((e.Cell.Band.Index == 0))
            {
                if (e.Cell.Row.Expanded)
                    e.Cell.Row.CollapseAll();
                else
                    e.Cell.Row.ExpandAll();
            }
        }

        /// <summary>
        /// Double-clicking any row toggles its own expansion. For a region row, expanding also
        /// opens all of its descendants.
        /// </summary>
        private void RomGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            if ((e.Row.Expanded))
                e.Row.CollapseAll();
            else
                e.Row.ExpandAll();
        }

        private void RomGrid_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
                return;
            var El = RomGrid.DisplayLayout.UIElement.ElementFromPoint(e.Location);

            if (El == null) return;
            var Row = (UltraGridRow)El.GetContext(typeof(UltraGridRow));
            if (Row == null) return;

            if (Row.Band.Index == 1)
                ShowRowFunc(Row);
        }

        /// <summary>
        /// Saves the new checkbox state as its bool string under the key that Initialize reads. The
        /// wait cursor covers the settings write, and the grid is not reloaded.
        /// </summary>
        private void LinkEditor_ValueChanged(object sender, BoolEventArgs e)
        {
            this.ShowWaitCursor();
            TheUser.UpdateUniversalUserSetting("LomLink", e.Value.ToString());
            this.ShowDefaultCursor();
        }

        private void ThoracicEditor_ValueChanged(object sender, BoolEventArgs e)
        {
            this.ShowWaitCursor();
            TheUser.UpdateUniversalUserSetting("HideThoracicRom", e.Value.ToString());
            this.ShowDefaultCursor();
        }

        private void PassiveEditor_ValueChanged(object sender, BoolEventArgs e)
        {
            this.ShowWaitCursor();
            TheUser.UpdateUniversalUserSetting("HidePassiveRom", e.Value.ToString());
            this.ShowDefaultCursor();
        }

        private void ResistedEditor_ValueChanged(object sender, BoolEventArgs e)
        {
            this.ShowWaitCursor();
            TheUser.UpdateUniversalUserSetting("HideResistedRom", e.Value.ToString());
            this.ShowDefaultCursor();
        }
    }
}
