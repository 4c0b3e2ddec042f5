using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CydeVo;
namespace NorroTra.Modules.Setup
{
    public class OrthoSetupView2 : UserControl, ZendeTor.ISetupView
    {
        private Common.PopupMenu PopupMenu;
        private Infragistics.Win.UltraWinToolbars.ButtonTool MenuAddButton;
        private UltraGridDragDropHandler TestGridDragDropHandler;
        private UltraGridDragDropHandler ConditionGridDragDropHandler;
        private System.ComponentModel.IContainer components;
        private Panel RegionPanel;
        private Panel TestPanel;
        private Panel ConditionPanel;
        private Infragistics.Win.UltraWinGrid.UltraGrid RegionGrid;
        private Infragistics.Win.UltraWinGrid.UltraGrid TestGrid;
        private Infragistics.Win.UltraWinGrid.UltraGrid ConditionGrid;
        private Infragistics.Win.Misc.UltraLabel AvailableLabel;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinGrid.UltraCombo ConditionEditor;
        private Infragistics.Win.Misc.UltraButton AddButton;
        private Panel DefaultLabelPanel;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager Ttm;
        public OrthoSetupView2()
        {
            InitializeComponent();

            TestGridDragDropHandler = new UltraGridDragDropHandler(TestGrid, "Name");
            TestGridDragDropHandler.SetCursor += (s, e) => { Cursor.Current = e.Cursor; };
            TestGridDragDropHandler.ShowWaitCursor += (s, e) => { this.ShowWaitCursor(); };
            TestGridDragDropHandler.ShowDefaultCursor += (s, e) => { this.ShowDefaultCursor(); };
            TestGridDragDropHandler.UpdateOrdinals += (s, e) => { UpdateTestOrdinals(); };

            ConditionGridDragDropHandler = new UltraGridDragDropHandler(ConditionGrid, "Name");
            ConditionGridDragDropHandler.SetCursor += (s, e) => { Cursor.Current = e.Cursor; };
            ConditionGridDragDropHandler.ShowWaitCursor += (s, e) => { this.ShowWaitCursor(); };
            ConditionGridDragDropHandler.ShowDefaultCursor += (s, e) => { this.ShowDefaultCursor(); };
            ConditionGridDragDropHandler.UpdateOrdinals += (s, e) => { UpdateConditionOrdinals(); };

            Ultra.FormatGrid(RegionGrid);
            Ultra.FormatGrid(TestGrid);
            Ultra.FormatGrid(ConditionGrid);

            BackColor = System.Drawing.Color.White;
        }

        public void Initialize(string key, Form parentForm)
        {
            Key = key;
            var regionDt = new System.Data.DataTable();
            regionDt.AddIdColumn();
            regionDt.AddStringColumn("Description");
            RegionDt = new System.Data.DataTable();
            RegionDt.AddIdColumn();
            RegionDt.AddStringColumn("Description");
            var conditionDt = new System.Data.DataTable();
            conditionDt.AddIdColumn();
            conditionDt.AddStringColumn("Description");

            regionDt.Rows.Add(new object[] { 0, "All" });

            using (var bp = new CydeVo.OrthoBp(TheUser.ConnectionString))
            {
                foreach (var x in bp.GetOrthoRegionList().OrderBy(x => x.Ordinal))
                {
                    regionDt.Rows.Add(new object[] { x.ID, x.Description });
                    RegionDt.Rows.Add(new object[] { x.ID, x.Description});
                    if (CurrentRegionId == 0)
                    {
                        CurrentRegionId = x.ID;
                        CurrentRegion = x.Description;
                    }
                }

                foreach (var x in bp.GetConditions())
                {
                    if (ConditionID == 0 && x.Description.IsEqual("neck"))
                    {
                        ConditionID = x.ID;
                        CurrentCondition = x.Description;
                    }
                    conditionDt.Rows.Add(new object[] { x.ID, x.Description });
                }

                if (ConditionID == 0 && conditionDt.Rows.Count > 0)
                {
                    ConditionID = conditionDt.Rows[0].RId();
                    CurrentCondition = conditionDt.Rows[0].RDescription();
                }
            }

            Ultra.SetGridDt(RegionGrid, regionDt);
            Ultra.SetGridDt(ConditionEditor, conditionDt);
            ConditionEditor.Value = ConditionID;

            LoadTests();
        }

        public string Key { get; set; }
        private ZendeTor.IUserInfo TheUser => Constants.TheUser;
        private System.Data.DataTable RegionDt { get; set; }
        private System.Data.DataTable TestDt { get; set; }
        private System.Data.DataTable ConditionDt { get; set; }
        private int CurrentRegionId { get; set; }
        private string CurrentRegion { get; set; }
        private int ConditionID { get; set; }
        private string CurrentCondition { get; set; }

        private void LoadTests()
        {
            if (TestDt == null)
            {
                TestDt = new System.Data.DataTable();
                TestDt.AddIdColumn();
                TestDt.AddStringColumn("Name");
            }
            else 
            {
                TestDt.Rows.Clear();
            }

            List<CydeVo.Model.OrthoTest> ortho;
            using (var bp = new CydeVo.OrthoBp(TheUser.ConnectionString))
            {
                ortho = bp.GetOrthoTestsByRegion(CurrentRegionId);
            }

            foreach (var x in ortho.OrderBy(x => x.Ordinal).ThenBy(x => x.Name))
            {
                TestDt.Rows.Add(new object[] { x.ID, x.Name });
            }

            Ultra.SetGridDt(TestGrid, TestDt);
            AvailableLabel.Text = "Available Tests for " + CurrentRegion;
        }

        private void LoadConditionTests()
        {
            if (ConditionDt == null)
            {
                ConditionDt = new System.Data.DataTable();
                ConditionDt.AddIdColumn();
                ConditionDt.AddStringColumn("Name");
            }
            else
            {
                ConditionDt.Rows.Clear();
            }

            List<CydeVo.Model.OrthoTest> ortho;
            using (var bp = new CydeVo.OrthoBp(TheUser.ConnectionString))
            {
                ortho = bp.GetOrthoTestsByCondition(ConditionID);
            }

            foreach (var x in ortho.OrderBy(x => x.Ordinal))
            {
                ConditionDt.Rows.Add(new object[] { x.ID, x.Name });
            }

            Ultra.SetGridDt(ConditionGrid, ConditionDt);
        }

        private void InsertConditionTest(int orthoId)
        {
            try
            {
                using (var bp = new CydeVo.OrthoBp(TheUser.ConnectionString))
                {
                    bp.InsertConditionOrthoTest(ConditionID, orthoId, ConditionGrid.Rows.Count);
                }
            }
            catch (System.Exception ex)
            {
                Methods.DisplayEx(ex, "OrthoSetupView.InsertConditionTest");
            }
            LoadConditionTests();
        }

        private void DeleteConditionTest(int orthoId)
        {
            try
            {
                using (var bp = new CydeVo.OrthoBp(TheUser.ConnectionString))
                {
                    bp.DeleteConditionOrthoTest(ConditionID, orthoId);
                }
            }
            catch (System.Exception ex)
            {
                Methods.DisplayEx(ex, "OrthoSetupView.DeleteConditionTest");
            }
            LoadConditionTests();
        }

        private void EditTest(int id, string description)
        {
            using (var frm = new ZendeTor.ControlForm())
            using (var ctl = new OrthoTestView2())
            {
                ctl.Initialize(id);
                ctl.OnDeleted += TestEditor_OnDeleted;
                ctl.OnNameChanged += TestEditor_OnNameChanged;
                Methods.InitializeForm(frm, ctl, description);
                frm.ShowDialog();
            }
        }

        private void TestEditor_OnDeleted(object sender, ZendeTor.IdEventArgs e)
        {
            var rows = TestGrid.Rows.Where(x => x.GId() == e.ID);
            if (rows.Any())
            {
                rows.First().Delete(false);
            }

            rows = ConditionGrid.Rows.Where(x => x.GId() == e.ID);
            if (rows.Any())
            {
                rows.First().Delete(false);
            }
            ((UserControl)sender).ParentForm.Close();
        }

        private void TestEditor_OnNameChanged(object sender, ZendeTor.TextEventArgs e)
        {
            var rows = TestGrid.Rows.Where(x => x.GId() == e.ID);
            if (rows.Any())
            {
                rows.First().SetGridRowValue("Name", e.Value);
            }

            rows = ConditionGrid.Rows.Where(x => x.GId() == e.ID);
            if (rows.Any())
            {
                rows.First().SetGridRowValue("Name", e.Value);
            }
        }

        private string GetRegion(int regionId)
        {
            if (regionId == 0)
            {
                return "All Regions";
            }

            foreach (System.Data.DataRow dr in RegionDt.Rows)
            {
                if (dr.RId() == regionId)
                {
                    return dr.RDescription();
                }
            }
            return "";
        }

        private void Add()
        {
            var regionId = 0;
            if (CurrentRegionId != 0)
            {
                regionId = CurrentRegionId;
            }
            else 
            {
                using (var search = new Search.SearchPresenter("Select Region", RegionDt, "", new List<string> { "ID" }, null, false, false, true, false, false, false, 0, "", null, true, false, false, false, true, 400, 0, 0, false, false, 0, "", true, Infragistics.Win.UIElementBorderStyle.None, "", ""))
                {
                    search.Start();
                    if (search.SelectedID == 0)
                    {
                        return;
                    }
                    regionId = search.SelectedID;
                }
            }

            var name = Methods.GetValue("New " + GetRegion(regionId) + " Orthopedic Test", "Please enter the test name", "", 50);
            if (name.Length == 0)
            {
                return;
            }

            var item = new CydeVo.Model.OrthoTest
            {
                Name = name,
                OrthoRegionID = regionId,
                Display = true
            };

            using (var bp = new CydeVo.OrthoBp(TheUser.ConnectionString))
            {
                var ortho = bp.GetOrthoTestsByRegion(CurrentRegionId);
                if (ortho.Any(x => x.Name.IsEqual(name) && x.OrthoRegionID == regionId))
                {
                    Methods.DisplayMsg(name + " already exists in this region", "", false);
                    return;
                }
                item.ID = bp.InsertOrtho(item.Name, item.OrthoRegionID, 0, item.Display, 0, "");
                LoadTests();
                EditTest(item.ID, item.Name);
            }
        }

        private bool CheckCondition(string name)
        {
            return ConditionGrid.Rows.Any(x => x.GName().IsEqual(name));
        }

        private void ShowPopupMenu(string key, Infragistics.Win.UltraWinGrid.UltraGridRow row)
        {
            if (PopupMenu == null)
            {
                PopupMenu = new Common.PopupMenu();
                PopupMenu.Initialize("", Font);
                PopupMenu.ToolClick += PopupMenu_ToolClick;
                PopupMenu.AddButton("settings", "Settings", NorroTra.Properties.Resources.cog);
                MenuAddButton = PopupMenu.AddButton("add", "Add Existing Test", NorroTra.Properties.Resources.plus);
                PopupMenu.AddButton("remove", "Remove Test", NorroTra.Properties.Resources.times_circle);
                PopupMenu.AddButton("delete", "Delete Test", NorroTra.Properties.Resources.trash_alt);
            }
            PopupMenu.SetToolsVisible(false, new string[] { "add", "settings", "delete", "remove" });

            if (key.IsEqual("region"))
            {
                if (row.GId() == 0)
                {
                    return;
                }
                PopupMenu.ID = row.GId();
                PopupMenu.Key = key;
                PopupMenu.Description = row.GDescription();
                MenuAddButton.SharedProps.Caption = "Add Existing Test";
                PopupMenu.SetToolsVisible(true, new string[] { "add" });
                PopupMenu.ShowMenu(RegionGrid);
            }
            else if (key.IsEqual("test"))
            {
                PopupMenu.ID = row.GId();
                PopupMenu.Key = key;
                PopupMenu.Description = row.GName();
                if (!CheckCondition(row.GName()))
                {
                    MenuAddButton.SharedProps.Caption = "Add to " + CurrentCondition + " Condition";
                    PopupMenu.SetToolsVisible(true, new string[] { "add" });
                }
                PopupMenu.SetToolsVisible(true, new string[] { "settings", "remove", "delete" });
                PopupMenu.ShowMenu(TestGrid);
            }
            else if (key.IsEqual("condition"))
            {
                PopupMenu.ID = row.GId();
                PopupMenu.Key = key;
                PopupMenu.Description = row.GName();
                PopupMenu.SetToolsVisible(true, new string[] { "settings", "remove" });
                PopupMenu.ShowMenu(ConditionGrid);
            }
        }

        private void HandlePopupMenuToolClick(string key)
        {
            if (key.IsEqual("settings"))
            {
                EditTest(PopupMenu.ID, PopupMenu.Description);
                return;
            }

            if (PopupMenu.Key.IsEqual("region"))
            {
                if (key.IsEqual("add"))
                {
                    List<CydeVo.Model.OrthoTest> tests;
                    List<CydeVo.Model.OrthoTest> regionTests;
                    using (var bp = new CydeVo.OrthoBp(TheUser.ConnectionString))
                    {
                        tests = bp.GetOrthoList(false);
                        regionTests = bp.GetOrthoTestsByRegion(PopupMenu.ID);
                    }
                    for (var i = tests.Count - 1; i >= 0; i--)
                    {
                        if (regionTests.Any(x => x.Name.IsEqual(tests[i].Name)))
                        {
                            tests.RemoveAt(i);
                        }
                    }

                    var dt = new System.Data.DataTable();
                    dt.AddIdColumn();
                    dt.AddStringColumn("Name");
                    dt.AddBoolColumn("Active");
                    foreach (var x in tests.OrderBy(x => x.Region).ThenBy(x => x.Name))
                    {
                        dt.Rows.Add(new object[] { x.ID, x.Name, x.Display });
                    }

                    using (var search = new Search.SearchPresenter("Select Tests", dt, "Select tests to add to the " + PopupMenu.Description + " region", new List<string> { "ID", "Active" }, null, true, false, true, true, false, false, 0, "", null, true, false, false, false, true, 700, 0, 0, false, false, 0, "", true, Infragistics.Win.UIElementBorderStyle.None, "", ""))
                    {
                        search.Start();
                        if (search.SelectedRows == null)
                        {
                            return;
                        }

                        using (var bp = new CydeVo.OrthoBp(TheUser.ConnectionString))
                        {
                            foreach (System.Data.DataRow dr in search.SelectedRows.Rows)
                            {
                                var id = bp.InsertOrtho(dr.RName(), PopupMenu.ID, 0, true, 0, "");
                                if (PopupMenu.ID == CurrentRegionId)
                                {
                                    TestDt.Rows.Add(new object[] { id, dr.RName() });
                                }
                            }
                        }
                    }
                }
            }
            else if (PopupMenu.Key.IsEqual("test"))
            {
                if (key.IsEqual("add"))
                {
                    InsertConditionTest(PopupMenu.ID);
                }
                else if (key.IsEqual("delete"))
                {
                    if (!Methods.GetYesNo("Are you certain you want to delete " + PopupMenu.Description + "?", "Delete Ortho Test"))
                    {
                        return;
                    }
                    using (var bp = new CydeVo.OrthoBp(TheUser.ConnectionString))
                    {
                        bp.DeleteOrtho(PopupMenu.ID);
                    }

                    var rows = TestGrid.Rows.Where(x => x.GId() == PopupMenu.ID);
                    if (rows.Any())
                    {
                        rows.First().Delete(false);
                    }
                }
                else if (key.IsEqual("remove"))
                {
                    using (var bp = new CydeVo.OrthoBp(TheUser.ConnectionString))
                    {
                        bp.UpdateOrthoDisplay(PopupMenu.ID, false);
                    }

                    var rows = TestGrid.Rows.Where(x => x.GId() == PopupMenu.ID);
                    if (rows.Any())
                    {
                        rows.First().Delete(false);
                    }
                }
            }
            else if (PopupMenu.Key.IsEqual("condition"))
            {
                if (key.IsEqual("remove"))
                {
                    DeleteConditionTest(PopupMenu.ID);
                }
            }
        }

        private void UpdateTestOrdinals()
        {
            try
            {
                var list = new List<CydeVo.IdAndInt>();
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in TestGrid.Rows)
                {
                    list.Add(new CydeVo.IdAndInt(row.GId(), row.Index + 1));
                }
                using (var bp = new CydeVo.OrthoBp(TheUser.ConnectionString))
                {
                    bp.UpdateOrthoOrdinals(list);
                }
            }
            catch (System.Exception ex)
            {
                Methods.DisplayEx(ex, "OrthoSetupView.UpdateTestOrdinals");
            }
        }

        private void UpdateConditionOrdinals()
        {
            try
            {
                var list = new List<CydeVo.Model.ConditionOrthoTest>();
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in ConditionGrid.Rows)
                {
                    list.Add(new CydeVo.Model.ConditionOrthoTest
                    {
                        ConditionID = ConditionID,
                        OrthoID = row.GId(),
                        Ordinal = row.Index + 1
                    });
                }
                using (var bp = new CydeVo.OrthoBp(TheUser.ConnectionString))
                {
                    bp.UpdateConditionOrthoOrdinals(list);
                }
            }
            catch (System.Exception ex)
            {
                Methods.DisplayEx(ex, "OrthoSetupView.UpdateTestOrdinals");
            }
        }

        private void RegionGrid_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            var g = e.Layout;
            var b = g.Bands[0];

            b.ColHeadersVisible = false;
            b.HideGridCol("ID");
            b.FormatButtonColumn("Description");

            g.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
        }

        private void RegionGrid_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
        {
            if (e.Row.GId() == CurrentRegionId)
            {
                e.Row.Cells["Description"].ButtonAppearance.BackColor = System.Drawing.Color.LightGreen;
            }
            else 
            {
                e.Row.Cells["Description"].ButtonAppearance.ResetBackColor();
            }
        }

        private void RegionGrid_ClickCellButton(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            if (e.Cell.Row.GId() == CurrentRegionId)
            {
                return;
            }

            this.ShowWaitCursor();
            CurrentRegionId = e.Cell.Row.GId();
            CurrentRegion = e.Cell.Row.GDescription();
            RegionGrid.Rows.Refresh(Infragistics.Win.UltraWinGrid.RefreshRow.FireInitializeRow);
            LoadTests();
            this.ShowDefaultCursor();
        }

        private void RegionGrid_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button != System.Windows.Forms.MouseButtons.Right)
            {
                return;
            }
            
            var grid = (Infragistics.Win.UltraWinGrid.UltraGrid)sender;
            var elem = grid.DisplayLayout.UIElement.ElementFromPoint(e.Location);
            if (elem != null)
            {
                var row = (Infragistics.Win.UltraWinGrid.UltraGridRow)elem.GetContext(typeof(Infragistics.Win.UltraWinGrid.UltraGridRow));
                if (row != null)
                {
                    ShowPopupMenu("region", row);
                }
            }
        }

        private void TestGrid_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            var layout = e.Layout;
            var band = e.Layout.Bands[0];

            layout.RemoveActiveAndSelectedAppearances();

            band.ColHeadersVisible = false;
            band.HideGridCol("ID");
            band.SetCellActivation(Infragistics.Win.UltraWinGrid.Activation.Disabled, new string[] { "Name" });

            layout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
        }

        private void TestGrid_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button != System.Windows.Forms.MouseButtons.Right)
            {
                return;
            }
            
            var grid = (Infragistics.Win.UltraWinGrid.UltraGrid)sender;
            var elem = grid.DisplayLayout.UIElement.ElementFromPoint(e.Location);
            if (elem != null)
            {
                var row = (Infragistics.Win.UltraWinGrid.UltraGridRow)elem.GetContext(typeof(Infragistics.Win.UltraWinGrid.UltraGridRow));
                if (row != null)
                {
                    ShowPopupMenu("test", row);
                }
            }
        }

        private void ConditionGrid_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            var layout = e.Layout;
            var band = e.Layout.Bands[0];

            layout.RemoveActiveAndSelectedAppearances();

            band.ColHeadersVisible = false;
            band.HideGridCol("ID");
            band.SetCellActivation(Infragistics.Win.UltraWinGrid.Activation.Disabled, new string[] { "Name" });

            layout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
        }

        private void ConditionEditor_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            Ultra.SizeDataValueCombo((Infragistics.Win.UltraWinGrid.UltraCombo)sender);
        }

        private void ConditionEditor_ValueChanged(object sender, System.EventArgs e)
        {
            ConditionID = (int)ConditionEditor.Value;
            CurrentCondition = ConditionEditor.Text.Trim();
            LoadConditionTests();
        }

        private void TestGrid_DoubleClickCell(object sender, Infragistics.Win.UltraWinGrid.DoubleClickCellEventArgs e)
        {
            this.ShowWaitCursor();
            if (!CheckCondition(e.Cell.Row.GName()))
            {
                InsertConditionTest(e.Cell.Row.GId());
            }
            this.ShowDefaultCursor();
        }

        private void ConditionGrid_DoubleClickCell(object sender, Infragistics.Win.UltraWinGrid.DoubleClickCellEventArgs e)
        {
            this.ShowWaitCursor();
            DeleteConditionTest(e.Cell.Row.GId());
            this.ShowDefaultCursor();
        }

        private void ConditionGrid_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button != System.Windows.Forms.MouseButtons.Right)
            {
                return;
            }
            
            var grid = (Infragistics.Win.UltraWinGrid.UltraGrid)sender;
            var elem = grid.DisplayLayout.UIElement.ElementFromPoint(e.Location);
            if (elem != null)
            {
                var row = (Infragistics.Win.UltraWinGrid.UltraGridRow)elem.GetContext(typeof(Infragistics.Win.UltraWinGrid.UltraGridRow));
                if (row != null) 
                {
                    ShowPopupMenu("condition", row);
                }
            }
        }

        private void ConditionGrid_ClickCellButton(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            this.ShowWaitCursor();
            EditTest(e.Cell.Row.GId(), Extensions.GName(e.Cell.Row));
            this.ShowDefaultCursor();
        }

        private void AddButton_Click(object sender, System.EventArgs e)
        {
            this.ShowWaitCursor();
            Add();
            this.ShowDefaultCursor();
        }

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
                if (PopupMenu != null)
                {
                    PopupMenu.ToolClick -= PopupMenu_ToolClick;
                    PopupMenu.Dispose();
                }
                TestGridDragDropHandler.Dispose();
                ConditionGridDragDropHandler.Dispose();
            }
            base.Dispose(disposing);
        }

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
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Create a new orthopedic test", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            this.RegionPanel = new System.Windows.Forms.Panel();
            this.RegionGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.TestPanel = new System.Windows.Forms.Panel();
            this.TestGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.AvailableLabel = new Infragistics.Win.Misc.UltraLabel();
            this.ConditionPanel = new System.Windows.Forms.Panel();
            this.ConditionGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.DefaultLabelPanel = new System.Windows.Forms.Panel();
            this.ConditionEditor = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.AddButton = new Infragistics.Win.Misc.UltraButton();
            this.Ttm = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.RegionPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RegionGrid)).BeginInit();
            this.TestPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TestGrid)).BeginInit();
            this.ConditionPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ConditionGrid)).BeginInit();
            this.DefaultLabelPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ConditionEditor)).BeginInit();
            this.SuspendLayout();
            // 
            // RegionPanel
            // 
            this.RegionPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.RegionPanel.Controls.Add(this.RegionGrid);
            this.RegionPanel.Location = new System.Drawing.Point(15, 66);
            this.RegionPanel.Name = "RegionPanel";
            this.RegionPanel.Size = new System.Drawing.Size(209, 400);
            this.RegionPanel.TabIndex = 0;
            // 
            // RegionGrid
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.RegionGrid.DisplayLayout.Appearance = appearance1;
            this.RegionGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.RegionGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.RegionGrid.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.RegionGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.RegionGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.RegionGrid.DisplayLayout.GroupByBox.Hidden = true;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.RegionGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.RegionGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.RegionGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.RegionGrid.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.RegionGrid.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.RegionGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.RegionGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.RegionGrid.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.RegionGrid.DisplayLayout.Override.CellAppearance = appearance8;
            this.RegionGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.RegionGrid.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.RegionGrid.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.RegionGrid.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.RegionGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.RegionGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.RegionGrid.DisplayLayout.Override.RowAppearance = appearance11;
            this.RegionGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.RegionGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.RegionGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.RegionGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.RegionGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.RegionGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RegionGrid.Location = new System.Drawing.Point(0, 0);
            this.RegionGrid.Name = "RegionGrid";
            this.RegionGrid.Size = new System.Drawing.Size(209, 400);
            this.RegionGrid.TabIndex = 0;
            this.RegionGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.RegionGrid_InitializeLayout);
            this.RegionGrid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.RegionGrid_InitializeRow);
            this.RegionGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.RegionGrid_ClickCellButton);
            this.RegionGrid.MouseUp += new System.Windows.Forms.MouseEventHandler(this.RegionGrid_MouseUp);
            // 
            // TestPanel
            // 
            this.TestPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.TestPanel.Controls.Add(this.TestGrid);
            this.TestPanel.Controls.Add(this.AvailableLabel);
            this.TestPanel.Location = new System.Drawing.Point(230, 16);
            this.TestPanel.Name = "TestPanel";
            this.TestPanel.Size = new System.Drawing.Size(301, 450);
            this.TestPanel.TabIndex = 1;
            // 
            // TestGrid
            // 
            this.TestGrid.AllowDrop = true;
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            appearance13.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.TestGrid.DisplayLayout.Appearance = appearance13;
            this.TestGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.TestGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance14.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance14.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance14.BorderColor = System.Drawing.SystemColors.Window;
            this.TestGrid.DisplayLayout.GroupByBox.Appearance = appearance14;
            appearance15.ForeColor = System.Drawing.SystemColors.GrayText;
            this.TestGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance15;
            this.TestGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.TestGrid.DisplayLayout.GroupByBox.Hidden = true;
            appearance16.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance16.BackColor2 = System.Drawing.SystemColors.Control;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
            this.TestGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance16;
            this.TestGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.TestGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance17.BackColor = System.Drawing.SystemColors.Window;
            appearance17.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TestGrid.DisplayLayout.Override.ActiveCellAppearance = appearance17;
            appearance18.BackColor = System.Drawing.SystemColors.Highlight;
            appearance18.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.TestGrid.DisplayLayout.Override.ActiveRowAppearance = appearance18;
            this.TestGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.TestGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            this.TestGrid.DisplayLayout.Override.CardAreaAppearance = appearance19;
            appearance20.BorderColor = System.Drawing.Color.Silver;
            appearance20.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.TestGrid.DisplayLayout.Override.CellAppearance = appearance20;
            this.TestGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.TestGrid.DisplayLayout.Override.CellPadding = 0;
            appearance21.BackColor = System.Drawing.SystemColors.Control;
            appearance21.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance21.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance21.BorderColor = System.Drawing.SystemColors.Window;
            this.TestGrid.DisplayLayout.Override.GroupByRowAppearance = appearance21;
            appearance22.TextHAlignAsString = "Left";
            this.TestGrid.DisplayLayout.Override.HeaderAppearance = appearance22;
            this.TestGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.TestGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance23.BackColor = System.Drawing.SystemColors.Window;
            appearance23.BorderColor = System.Drawing.Color.Silver;
            this.TestGrid.DisplayLayout.Override.RowAppearance = appearance23;
            this.TestGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance24.BackColor = System.Drawing.SystemColors.ControlLight;
            this.TestGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance24;
            this.TestGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.TestGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.TestGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.TestGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TestGrid.Location = new System.Drawing.Point(0, 47);
            this.TestGrid.Name = "TestGrid";
            this.TestGrid.Size = new System.Drawing.Size(301, 403);
            this.TestGrid.TabIndex = 0;
            this.TestGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.TestGrid_InitializeLayout);
            this.TestGrid.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.TestGrid_DoubleClickCell);
            this.TestGrid.MouseUp += new System.Windows.Forms.MouseEventHandler(this.TestGrid_MouseUp);
            // 
            // AvailableLabel
            // 
            this.AvailableLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.AvailableLabel.Location = new System.Drawing.Point(0, 0);
            this.AvailableLabel.Name = "AvailableLabel";
            this.AvailableLabel.Padding = new System.Drawing.Size(5, 15);
            this.AvailableLabel.Size = new System.Drawing.Size(301, 47);
            this.AvailableLabel.StyleSetName = "LargeMenuHeader";
            this.AvailableLabel.TabIndex = 3;
            this.AvailableLabel.Text = "Available Tests";
            // 
            // ConditionPanel
            // 
            this.ConditionPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.ConditionPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ConditionPanel.Controls.Add(this.ConditionGrid);
            this.ConditionPanel.Controls.Add(this.DefaultLabelPanel);
            this.ConditionPanel.Location = new System.Drawing.Point(547, 16);
            this.ConditionPanel.Name = "ConditionPanel";
            this.ConditionPanel.Size = new System.Drawing.Size(315, 450);
            this.ConditionPanel.TabIndex = 2;
            // 
            // ConditionGrid
            // 
            this.ConditionGrid.AllowDrop = true;
            appearance25.BackColor = System.Drawing.SystemColors.Window;
            appearance25.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ConditionGrid.DisplayLayout.Appearance = appearance25;
            this.ConditionGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ConditionGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance26.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance26.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance26.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance26.BorderColor = System.Drawing.SystemColors.Window;
            this.ConditionGrid.DisplayLayout.GroupByBox.Appearance = appearance26;
            appearance27.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ConditionGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance27;
            this.ConditionGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ConditionGrid.DisplayLayout.GroupByBox.Hidden = true;
            appearance28.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance28.BackColor2 = System.Drawing.SystemColors.Control;
            appearance28.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance28.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ConditionGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance28;
            this.ConditionGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ConditionGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance29.BackColor = System.Drawing.SystemColors.Window;
            appearance29.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ConditionGrid.DisplayLayout.Override.ActiveCellAppearance = appearance29;
            appearance30.BackColor = System.Drawing.SystemColors.Highlight;
            appearance30.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ConditionGrid.DisplayLayout.Override.ActiveRowAppearance = appearance30;
            this.ConditionGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ConditionGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance31.BackColor = System.Drawing.SystemColors.Window;
            this.ConditionGrid.DisplayLayout.Override.CardAreaAppearance = appearance31;
            appearance32.BorderColor = System.Drawing.Color.Silver;
            appearance32.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ConditionGrid.DisplayLayout.Override.CellAppearance = appearance32;
            this.ConditionGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ConditionGrid.DisplayLayout.Override.CellPadding = 0;
            appearance33.BackColor = System.Drawing.SystemColors.Control;
            appearance33.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance33.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance33.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance33.BorderColor = System.Drawing.SystemColors.Window;
            this.ConditionGrid.DisplayLayout.Override.GroupByRowAppearance = appearance33;
            appearance34.TextHAlignAsString = "Left";
            this.ConditionGrid.DisplayLayout.Override.HeaderAppearance = appearance34;
            this.ConditionGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.ConditionGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance35.BackColor = System.Drawing.SystemColors.Window;
            appearance35.BorderColor = System.Drawing.Color.Silver;
            this.ConditionGrid.DisplayLayout.Override.RowAppearance = appearance35;
            this.ConditionGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance36.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ConditionGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance36;
            this.ConditionGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ConditionGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ConditionGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ConditionGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ConditionGrid.Location = new System.Drawing.Point(0, 47);
            this.ConditionGrid.Name = "ConditionGrid";
            this.ConditionGrid.Size = new System.Drawing.Size(313, 401);
            this.ConditionGrid.TabIndex = 0;
            this.ConditionGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ConditionGrid_InitializeLayout);
            this.ConditionGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ConditionGrid_ClickCellButton);
            this.ConditionGrid.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.ConditionGrid_DoubleClickCell);
            this.ConditionGrid.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ConditionGrid_MouseUp);
            // 
            // DefaultLabelPanel
            // 
            this.DefaultLabelPanel.Controls.Add(this.ConditionEditor);
            this.DefaultLabelPanel.Controls.Add(this.ultraLabel2);
            this.DefaultLabelPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.DefaultLabelPanel.Location = new System.Drawing.Point(0, 0);
            this.DefaultLabelPanel.Name = "DefaultLabelPanel";
            this.DefaultLabelPanel.Size = new System.Drawing.Size(313, 47);
            this.DefaultLabelPanel.TabIndex = 1;
            // 
            // ConditionEditor
            // 
            this.ConditionEditor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.ConditionEditor.Location = new System.Drawing.Point(150, 11);
            this.ConditionEditor.Name = "ConditionEditor";
            this.ConditionEditor.Size = new System.Drawing.Size(158, 27);
            this.ConditionEditor.TabIndex = 0;
            this.ConditionEditor.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ConditionEditor_InitializeLayout);
            this.ConditionEditor.ValueChanged += new System.EventHandler(this.ConditionEditor_ValueChanged);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Location = new System.Drawing.Point(7, 15);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(123, 19);
            this.ultraLabel2.StyleSetName = "LargeMenuHeader";
            this.ultraLabel2.TabIndex = 4;
            this.ultraLabel2.Text = "Default Tests for:";
            // 
            // AddButton
            // 
            appearance37.Image = NorroTra.Properties.Resources.plus;
            this.AddButton.Appearance = appearance37;
            this.AddButton.BackColorInternal = System.Drawing.Color.Gainsboro;
            this.AddButton.Location = new System.Drawing.Point(15, 31);
            this.AddButton.MinimumSize = new System.Drawing.Size(25, 25);
            this.AddButton.Name = "AddButton";
            this.AddButton.ShowFocusRect = false;
            this.AddButton.Size = new System.Drawing.Size(25, 25);
            this.AddButton.StyleSetName = "ButtonLink";
            this.AddButton.TabIndex = 1;
            ultraToolTipInfo1.ToolTipText = "Create a new orthopedic test";
            this.Ttm.SetUltraToolTip(this.AddButton, ultraToolTipInfo1);
            this.AddButton.Click += new System.EventHandler(this.AddButton_Click);
            // 
            // Ttm
            // 
            this.Ttm.AutoPopDelay = 7000;
            this.Ttm.ContainingControl = this;
            this.Ttm.InitialDelay = 250;
            // 
            // OrthoSetupView2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.AddButton);
            this.Controls.Add(this.ConditionPanel);
            this.Controls.Add(this.TestPanel);
            this.Controls.Add(this.RegionPanel);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "OrthoSetupView2";
            this.Size = new System.Drawing.Size(873, 483);
            this.RegionPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.RegionGrid)).EndInit();
            this.TestPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TestGrid)).EndInit();
            this.ConditionPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ConditionGrid)).EndInit();
            this.DefaultLabelPanel.ResumeLayout(false);
            this.DefaultLabelPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ConditionEditor)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
