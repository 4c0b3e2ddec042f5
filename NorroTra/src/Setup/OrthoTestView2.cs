/*
 * Shows one ortho test for editing: its name and bilateral flag, an editable list of findings, and
 * read-only reference text and up to three images. Initialize must run first. It loads the test
 * and findings through OrthoBp, builds FindingsDt as the grid's data source, then loads the
 * reference material through CommonBp. After that, leaving the name box, toggling the checkbox,
 * committing a cell edit or pressing a row button writes straight back to the database. OrthoID
 * and Test are shared by all handlers, and Test also holds the last saved name and flag. The host
 * learns of changes through OnNameChanged and OnDeleted, or when the close tool closes the parent
 * form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Properties;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;

namespace NorroTra.Modules.Setup
{
    /// <summary>
    /// Setup view for one ortho test. Every edit is written to the database as soon as it happens;
    /// there is no separate save step.
    /// </summary>
    public class OrthoTestView2 : UserControl
    {
        private IContainer components;

        private UltraPictureBox pictureBox1;

        private UltraPictureBox pictureBox2;

        private UltraPictureBox pictureBox3;

        private UltraLabel PositiveLabel;

        private UltraLabel ProcedureLabel;

        private UltraLabel UltraLabel2;

        private UltraLabel UltraLabel1;

        private UltraPanel ToolPanel;

        private UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Left;

        private UltraToolbarsManager TbmMain;

        private UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Right;

        private UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Bottom;

        private UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Top;

        private UltraPanel PicturePanel;

        private UltraFlowLayoutManager PictureFlowLayoutManager;

        private UltraLabel ultraLabel3;

        private UltraLabel ImagesLabel;

        private UltraGrid FindingsGrid;

        private UltraButton AddButton;

        private Modules.Common.ObranexCheckBox BilateralEditor;

        private UltraTextEditor NameEditor;

        /// <summary>
        /// Read from Constants on every access. Its connection string opens each short-lived
        /// business object below.
        /// </summary>
        private IUserInfo TheUser => Constants.TheUser;

        /// <summary>
        /// Set once by Initialize and used as the key for every test save and in both events.
        /// </summary>
        private int OrthoID { get; set; }

        /// <summary>
        /// Loaded in Initialize and overwritten by UpdateTest after each successful save, so it is
        /// the baseline UpdateTest compares against.
        /// </summary>
        private OrthoTest Test { get; set; }

        /// <summary>
        /// Bound to FindingsGrid. AddButton_Click appends rows to it directly, and grid edits flow
        /// back into it.
        /// </summary>
        private DataTable FindingsDt { get; set; }

        /// <summary>
        /// Raised after the test has been hidden, carrying its ID, so the host can drop it from its
        /// list.
        /// </summary>
        public event EventHandler<IdEventArgs> OnDeleted;
        /// <summary>
        /// Raised after a successful name or bilateral save, carrying the trimmed name and the test
        /// ID.
        /// </summary>
        public event EventHandler<TextEventArgs> OnNameChanged;

        public OrthoTestView2()
        {
            InitializeComponent();
            TbmMain.FormatToolbarManager();
            FindingsGrid.FormatGrid();
            // Assigned after FormatGrid, so this style set is the one the grid keeps.
            FindingsGrid.StyleSetName = "WhiteGrid";
        }

        /// <summary>
        /// Loads the test, its findings, the reference text and the images. Call this once after
        /// construction and before the user can interact.
        /// </summary>
        public void Initialize(int orthoId)
        {
            OrthoID = orthoId;
            TbmMain.SetToolImage("close");
            // The delete tool is added here at run time rather than in the designer, so
            // TbmMain_ToolClick only sees the "delete" key after Initialize.
            TbmMain.AddButtonTool("delete");
            List<OrthoFinding> findings;
            // The test and its findings come from one business object, and the using block
            // disposes it before any UI work starts.
            using (var bp = new OrthoBp(TheUser.ConnectionString))
            {
                Test = bp.GetOrthoTest(orthoId);
                findings = bp.GetOrthoFindings(orthoId);
            }
            // An unknown ID leaves the whole control disabled, so none of the handlers below run
            // without a Test.
            if (Test == null)
            {
                Enabled = false;
                return;
            }
            NameEditor.Text = Test.Name;
            BilateralEditor.SetValue(Test.IsBilateral);
            // Column order must match the values in Rows.Add below: ID, Positive,
            // Positive_Display, Description.
            FindingsDt = new DataTable();
            FindingsDt.AddIdColumn();
            FindingsDt.AddBoolColumn("Positive");
            FindingsDt.AddStringColumn("Positive_Display");
            FindingsDt.AddStringColumn("Description");
            // Rows follow the stored Ordinal, so grid row index N corresponds to ordinal N + 1
            // when saving.
            foreach (var finding in findings.OrderBy(x => x.Ordinal))
            {
                // Positive_Display holds no data. The grid shows a checkbox image in that cell,
                // chosen in InitializeRow.
                FindingsDt.Rows.Add(finding.ID, finding.Positive, "", finding.Finding);
            }
            FindingsGrid.SetGridDt(FindingsDt);
            OrthoTestDescribed othd;
            List<OrthoPicture> pictures;
            using (var bp = new CommonBp(TheUser.ConnectionString))
            {
                // Reference text and images are looked up by the test's name, not by OrthoID, and
                // only once. A later rename does not reload them.
                othd = bp.GetOrthoTestDescribed(Test.Name);
                pictures = bp.GetOrthoPictureList(Test.Name);
            }
            // The same image location is passed to Constants.GetImage together with each picture
            // name.
            var cert = TheUser.ExamImageUrl;
            // A test with no reference text gets an empty object, so the labels below can still be
            // set.
            if (othd == null)
            {
                othd = new OrthoTestDescribed();
            }
            ProcedureLabel.Text = othd.Procedure;
            PositiveLabel.Text = othd.Positive;
            // At most three images are shown; any beyond the third are ignored. Each unused box is
            // hidden so the flow layout centres the boxes that remain.
            switch (pictures.Count)
            {
                case 0:
                    ImagesLabel.Visible = PicturePanel.Visible = false;
                    // With no images the picture area is hidden and the control shrinks to fit the
                    // findings section.
                    Height = 460;
                    break;
                case 1:
                    pictureBox1.Image = GetImg(cert, pictures[0].Picture);
                    pictureBox2.Visible = false;
                    pictureBox3.Visible = false;
                    break;
                case 2:
                    pictureBox1.Image = GetImg(cert, pictures[0].Picture);
                    pictureBox2.Image = GetImg(cert, pictures[1].Picture);
                    pictureBox3.Visible = false;
                    break;
                default:
                    pictureBox1.Image = GetImg(cert, pictures[0].Picture);
                    pictureBox2.Image = GetImg(cert, pictures[1].Picture);
                    pictureBox3.Image = GetImg(cert, pictures[2].Picture);
                    break;
            }
        }

        /// <summary>
        /// All three picture boxes load their images through this one call.
        /// </summary>
        private Image GetImg(string url, string name)
        {
            return Constants.GetImage(url, name);
        }

        /// <summary>
        /// Saves one finding row. The ordinal is the row's current position, so row 0 is stored as
        /// ordinal 1. A row with ID 0 is inserted, and the new ID is written back so later edits
        /// update it instead of inserting again. Rows with an empty description are not written.
        /// </summary>
        private void UpdateFinding(UltraGridRow dRow)
        {
            try
            {
                using (var bp = new OrthoBp(TheUser.ConnectionString))
                {
                    // Worked case: a new row at index 2 with description "Pain" is inserted with
                    // ordinal 3, and the returned ID replaces 0 in its ID cell. Ordinals are
                    // written only for the row being saved; other rows keep their stored ordinal
                    // until they are edited themselves.
                    if (dRow.GId() == 0 && dRow.GDescription().Length > 0) 
                    {
                        dRow.SetGridRowValue("ID", bp.InsertOrthoFinding(OrthoID, dRow.Index + 1, dRow.GDescription(), dRow.GPositive()));
                    }
                    else if(dRow.GDescription().Length > 0) 
                    {
                        bp.UpdateOrthoFinding(dRow.GId(), dRow.Index + 1, dRow.GDescription(), dRow.GPositive());
                    }
                }
                return;
            }
            catch (Exception ex)
            {
                // The error is shown and swallowed, so the grid keeps the edited value even when
                // the save failed.
                ex.DisplayEx("OrthoTestView.UpdateFinding");
            }
        }

        /// <summary>
        /// Rows with ID 0 were never stored, so they are only removed from the grid. The row is
        /// removed without a confirmation prompt.
        /// </summary>
        private void DeleteFinding(UltraGridRow dRow)
        {
            // The stored row is deleted from the database first. If that call throws, nothing here
            // catches it, and the grid row is not removed.
            if (dRow.GId() > 0) {
                using (var bp = new OrthoBp(TheUser.ConnectionString))
                    bp.DeleteOrthoFinding(dRow.GId());
            }
            dRow.Delete(false);
        }

        /// <summary>
        /// A blank name is never saved. Nothing is written when neither the name nor the bilateral
        /// flag differs from the last saved values held in Test.
        /// </summary>
        private void UpdateTest()
        {
            // A name that is blank after trimming also blocks saving the bilateral flag, because
            // both are written in one call.
            if (NameEditor.Text.Trim().Length == 0) return;
            // Example: with Test.Name "Lachman", the box holding " Lachman " and an unchanged
            // flag, the trimmed text matches and nothing is written.
            if (NameEditor.Text.Trim() == Test.Name && BilateralEditor.Value == Test.IsBilateral) return;
            try
            {
                using (var bp = new OrthoBp(TheUser.ConnectionString))
                    bp.UpdateOrthoTest(OrthoID, NameEditor.Text.Trim(), BilateralEditor.Value);
                // Test is updated only after the write succeeds. After a failed save, the next
                // call still compares against the old values and tries again.
                Test.Name = NameEditor.Text.Trim();
                Test.IsBilateral = BilateralEditor.Value;
                OnNameChanged?.Invoke(this, new TextEventArgs(NameEditor.Text.Trim(), OrthoID));
            }
            catch (Exception ex)
            {
                ex.DisplayEx("OrthoTestView.UpdateTest");
            }
        }

        /// <summary>
        /// The test is hidden by clearing its display flag rather than removed, and it is only
        /// hidden after the user confirms.
        /// </summary>
        private void DeleteTest()
        {
            if (!Methods.GetYesNo("Are you certain you want to delete this test?", "Delete Ortho Test")) return;
            try
            {
                using (var bp = new OrthoBp(TheUser.ConnectionString))
                    bp.UpdateOrthoDisplay(OrthoID, false);
                // The event fires only when UpdateOrthoDisplay returned without throwing. The view
                // itself stays open, and the host decides what to do with it.
                OnDeleted?.Invoke(this, new IdEventArgs(OrthoID));
            }
            catch (Exception ex)
            {
                ex.DisplayEx("OrthoTestView.UpdateTest");
            }
        }

        private void TbmMain_ToolClick(object sender, ToolClickEventArgs e)
        {
            // The close tool closes the hosting form, so this control expects to sit inside a
            // form.
            if (e.Tool.Key == "close") { ParentForm.Close(); return; }
            if (e.Tool.Key == "delete") DeleteTest(); 
        }

        private void AddButton_Click(object sender, EventArgs e)
        {
            // ID 0 marks the row as unsaved. It is stored the first time a description is entered.
            FindingsDt.Rows.Add(0, false, "", "");
            // ReloadData makes the bound grid show the row that was added straight to the
            // DataTable. The scan below needs that row to be visible.
            FindingsGrid.Rows.Refresh(RefreshRow.ReloadData);
            // The scan runs from the bottom so the most recently added unsaved row gets focus.
            for (int i = FindingsGrid.Rows.Count - 1; i >= 0 ; i--)
            {
                if (FindingsGrid.Rows[i].GId() == 0) {
                    FindingsGrid.Rows[i].Activate();
                    break;
                }
            }
        }

        /// <summary>
        /// The checkbox and the name box both go through UpdateTest. Toggling the flag therefore
        /// also stores any pending valid name change, and vice versa.
        /// </summary>
        private void BilateralEditor_ValueChanged(object sender, BoolEventArgs e)
        {
            this.ShowWaitCursor();
            UpdateTest();
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Saving on Leave writes the name once per visit to the box, not once per keystroke.
        /// </summary>
        private void NameEditor_Leave(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            UpdateTest();
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Only the toggle column and Description are shown. ID and the raw Positive flag stay
        /// hidden but remain in the row data that GId and GPositive read.
        /// </summary>
        private void FindingsGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var layout = e.Layout;
            var band = layout.Bands[0];
            layout.RemoveActiveAndSelectedAppearances();
            band.HideGridCols();
            band.ShowGridCols(new string[] { "Positive_Display", "Description" });
            // The "+" column is a button that toggles Positive. The Description column's edit
            // button shows a trash icon and deletes the row.
            band.FormatButtonColumn("Positive_Display");
            band.SetColWidth("Positive_Display", 23);
            band.SetColHeader("Positive_Display", "+");
            band.FormatFuncColumn("Description", Resources.trash_alt, "x", Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always, ColumnStyle.EditButton, HAlign.Left);
            band.Columns["Positive_Display"].CellButtonAppearance.BackColor = band.Columns["Description"].CellButtonAppearance.BackColor = Color.White;
            band.Columns["Positive_Display"].CellButtonAppearance.BorderAlpha = band.Columns["Description"].CellButtonAppearance.BorderAlpha = Alpha.UseAlphaLevel;
            // Caps the length of descriptions typed into the grid at 500 characters.
            band.SetColMaxLength("Description", 500);
            layout.AutoFitStyle = AutoFitStyle.ExtendLastColumn;
        }

        private void FindingsGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Chooses the checked or empty square from the row's Positive value. This image is the
            // only display of the flag, because the Positive column is hidden.
            e.Row.SetCellButtonImage("Positive_Display", (e.Row.GPositive()) ? Resources.check_square : Resources.square);
        }

        private void FindingsGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            this.ShowWaitCursor();
            // Changing Positive raises AfterCellUpdate, which saves the row.
            if (e.Cell.Column.Key == "Positive_Display")
                e.Cell.Row.SetGridRowValue("Positive", !e.Cell.Row.GPositive());
            else if (e.Cell.Column.Key == "Description")
                DeleteFinding(e.Cell.Row);
            this.ShowDefaultCursor();
        }

        private void FindingsGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            this.ShowWaitCursor();
            // Every committed cell change ends up here, the programmatic Positive toggle included.
            // All finding saves therefore pass through UpdateFinding.
            UpdateFinding(e.Cell.Row);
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

        /// <summary>
        /// Designer layout and event wiring. The Leave, ValueChanged, AfterCellUpdate,
        /// ClickCellButton and ToolClick hooks set up here are what trigger the saves. The images
        /// label and picture panel are placed at y 491 and 516, below the 460 height that
        /// Initialize sets when there are no images.
        /// </summary>
        private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.UltraToolbar tbrMain = new Infragistics.Win.UltraWinToolbars.UltraToolbar("tbrMain");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("close");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("close");
			Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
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
			this.pictureBox1 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
			this.pictureBox2 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
			this.pictureBox3 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
			this.PositiveLabel = new Infragistics.Win.Misc.UltraLabel();
			this.ProcedureLabel = new Infragistics.Win.Misc.UltraLabel();
			this.UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.ToolPanel = new Infragistics.Win.Misc.UltraPanel();
			this._ClientArea_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.TbmMain = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
			this._ClientArea_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._ClientArea_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._ClientArea_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.PicturePanel = new Infragistics.Win.Misc.UltraPanel();
			this.PictureFlowLayoutManager = new Infragistics.Win.Misc.UltraFlowLayoutManager(this.components);
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.ImagesLabel = new Infragistics.Win.Misc.UltraLabel();
			this.FindingsGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.AddButton = new Infragistics.Win.Misc.UltraButton();
			this.BilateralEditor = new NorroTra.Modules.Common.ObranexCheckBox();
			this.NameEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ToolPanel.ClientArea.SuspendLayout();
			this.ToolPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.TbmMain)).BeginInit();
			this.PicturePanel.ClientArea.SuspendLayout();
			this.PicturePanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.PictureFlowLayoutManager)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.FindingsGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.NameEditor)).BeginInit();
			this.SuspendLayout();
			// 
			// pictureBox1
			// 
			this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.pictureBox1.BorderShadowColor = System.Drawing.Color.Empty;
			this.pictureBox1.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dashed;
			this.pictureBox1.Location = new System.Drawing.Point(19, 5);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(299, 218);
			this.pictureBox1.TabIndex = 0;
			// 
			// pictureBox2
			// 
			this.pictureBox2.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.pictureBox2.BorderShadowColor = System.Drawing.Color.Empty;
			this.pictureBox2.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dashed;
			this.pictureBox2.Location = new System.Drawing.Point(323, 5);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(299, 218);
			this.pictureBox2.TabIndex = 1;
			// 
			// pictureBox3
			// 
			this.pictureBox3.BorderShadowColor = System.Drawing.Color.Empty;
			this.pictureBox3.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dashed;
			this.pictureBox3.Location = new System.Drawing.Point(627, 5);
			this.pictureBox3.Name = "pictureBox3";
			this.pictureBox3.Size = new System.Drawing.Size(299, 218);
			this.pictureBox3.TabIndex = 2;
			// 
			// PositiveLabel
			// 
			appearance25.BackColor = System.Drawing.Color.White;
			this.PositiveLabel.Appearance = appearance25;
			this.PositiveLabel.Location = new System.Drawing.Point(579, 109);
			this.PositiveLabel.Name = "PositiveLabel";
			this.PositiveLabel.Padding = new System.Drawing.Size(3, 3);
			this.PositiveLabel.Size = new System.Drawing.Size(431, 132);
			this.PositiveLabel.TabIndex = 12;
			this.PositiveLabel.Text = "[Positive Signs]";
			// 
			// ProcedureLabel
			// 
			appearance23.BackColor = System.Drawing.Color.White;
			this.ProcedureLabel.Appearance = appearance23;
			this.ProcedureLabel.Location = new System.Drawing.Point(14, 109);
			this.ProcedureLabel.Name = "ProcedureLabel";
			this.ProcedureLabel.Padding = new System.Drawing.Size(3, 3);
			this.ProcedureLabel.Size = new System.Drawing.Size(547, 132);
			this.ProcedureLabel.TabIndex = 11;
			this.ProcedureLabel.Text = "[Procedure]";
			// 
			// UltraLabel2
			// 
			this.UltraLabel2.AutoSize = true;
			this.UltraLabel2.Location = new System.Drawing.Point(743, 80);
			this.UltraLabel2.Name = "UltraLabel2";
			this.UltraLabel2.Size = new System.Drawing.Size(103, 19);
			this.UltraLabel2.StyleSetName = "LargeMenuHeader";
			this.UltraLabel2.TabIndex = 10;
			this.UltraLabel2.Text = "Positive Signs";
			// 
			// UltraLabel1
			// 
			this.UltraLabel1.AutoSize = true;
			this.UltraLabel1.Location = new System.Drawing.Point(249, 80);
			this.UltraLabel1.Name = "UltraLabel1";
			this.UltraLabel1.Size = new System.Drawing.Size(77, 19);
			this.UltraLabel1.StyleSetName = "LargeMenuHeader";
			this.UltraLabel1.TabIndex = 9;
			this.UltraLabel1.Text = "Procedure";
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
			this.ToolPanel.Location = new System.Drawing.Point(0, 0);
			this.ToolPanel.Name = "ToolPanel";
			this.ToolPanel.Size = new System.Drawing.Size(1024, 25);
			this.ToolPanel.TabIndex = 8;
			// 
			// _ClientArea_Toolbars_Dock_Area_Left
			// 
			this._ClientArea_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._ClientArea_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
			this._ClientArea_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this._ClientArea_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
			this._ClientArea_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 25);
			this._ClientArea_Toolbars_Dock_Area_Left.Name = "_ClientArea_Toolbars_Dock_Area_Left";
			this._ClientArea_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 0);
			this._ClientArea_Toolbars_Dock_Area_Left.ToolbarsManager = this.TbmMain;
			// 
			// TbmMain
			// 
			this.TbmMain.DockWithinContainer = this.ToolPanel.ClientArea;
			this.TbmMain.SettingsKey = "OrthoTestView2.TbmMain";
			tbrMain.DockedColumn = 0;
			tbrMain.DockedRow = 0;
			tbrMain.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool8});
			tbrMain.Text = "tbrMain";
			this.TbmMain.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            tbrMain});
			this.TbmMain.ToolbarSettings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
			buttonTool7.SharedPropsInternal.Caption = "Close";
			this.TbmMain.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool7});
			this.TbmMain.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.TbmMain_ToolClick);
			// 
			// _ClientArea_Toolbars_Dock_Area_Right
			// 
			this._ClientArea_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._ClientArea_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
			this._ClientArea_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this._ClientArea_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
			this._ClientArea_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(1024, 25);
			this._ClientArea_Toolbars_Dock_Area_Right.Name = "_ClientArea_Toolbars_Dock_Area_Right";
			this._ClientArea_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 0);
			this._ClientArea_Toolbars_Dock_Area_Right.ToolbarsManager = this.TbmMain;
			// 
			// _ClientArea_Toolbars_Dock_Area_Bottom
			// 
			this._ClientArea_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._ClientArea_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
			this._ClientArea_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			this._ClientArea_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
			this._ClientArea_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 25);
			this._ClientArea_Toolbars_Dock_Area_Bottom.Name = "_ClientArea_Toolbars_Dock_Area_Bottom";
			this._ClientArea_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(1024, 0);
			this._ClientArea_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.TbmMain;
			// 
			// _ClientArea_Toolbars_Dock_Area_Top
			// 
			this._ClientArea_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._ClientArea_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
			this._ClientArea_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this._ClientArea_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
			this._ClientArea_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
			this._ClientArea_Toolbars_Dock_Area_Top.Name = "_ClientArea_Toolbars_Dock_Area_Top";
			this._ClientArea_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(1024, 25);
			this._ClientArea_Toolbars_Dock_Area_Top.ToolbarsManager = this.TbmMain;
			// 
			// PicturePanel.ClientArea
			// 
			this.PicturePanel.ClientArea.Controls.Add(this.pictureBox1);
			this.PicturePanel.ClientArea.Controls.Add(this.pictureBox2);
			this.PicturePanel.ClientArea.Controls.Add(this.pictureBox3);
			this.PicturePanel.Location = new System.Drawing.Point(40, 516);
			this.PicturePanel.Name = "PicturePanel";
			this.PicturePanel.Size = new System.Drawing.Size(945, 237);
			this.PicturePanel.TabIndex = 2;
			// 
			// PictureFlowLayoutManager
			// 
			this.PictureFlowLayoutManager.ContainerControl = this.PicturePanel.ClientArea;
			this.PictureFlowLayoutManager.HorizontalAlignment = Infragistics.Win.Layout.DefaultableFlowLayoutAlignment.Center;
			// 
			// ultraLabel3
			// 
			this.ultraLabel3.AutoSize = true;
			this.ultraLabel3.Location = new System.Drawing.Point(480, 257);
			this.ultraLabel3.Name = "ultraLabel3";
			this.ultraLabel3.Size = new System.Drawing.Size(64, 19);
			this.ultraLabel3.StyleSetName = "LargeMenuHeader";
			this.ultraLabel3.TabIndex = 14;
			this.ultraLabel3.Text = "Findings";
			// 
			// ImagesLabel
			// 
			this.ImagesLabel.AutoSize = true;
			this.ImagesLabel.Location = new System.Drawing.Point(444, 491);
			this.ImagesLabel.Name = "ImagesLabel";
			this.ImagesLabel.Size = new System.Drawing.Size(132, 19);
			this.ImagesLabel.StyleSetName = "LargeMenuHeader";
			this.ImagesLabel.TabIndex = 15;
			this.ImagesLabel.Text = "Reference Images";
			// 
			// FindingsGrid
			// 
			appearance.BackColor = System.Drawing.SystemColors.Window;
			appearance.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.FindingsGrid.DisplayLayout.Appearance = appearance;
			this.FindingsGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.FindingsGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance2.BorderColor = System.Drawing.SystemColors.Window;
			this.FindingsGrid.DisplayLayout.GroupByBox.Appearance = appearance2;
			appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
			this.FindingsGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
			this.FindingsGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.FindingsGrid.DisplayLayout.GroupByBox.Hidden = true;
			appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance4.BackColor2 = System.Drawing.SystemColors.Control;
			appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
			this.FindingsGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
			this.FindingsGrid.DisplayLayout.MaxColScrollRegions = 1;
			this.FindingsGrid.DisplayLayout.MaxRowScrollRegions = 1;
			appearance5.BackColor = System.Drawing.SystemColors.Window;
			appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
			this.FindingsGrid.DisplayLayout.Override.ActiveCellAppearance = appearance5;
			appearance6.BackColor = System.Drawing.SystemColors.Highlight;
			appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.FindingsGrid.DisplayLayout.Override.ActiveRowAppearance = appearance6;
			this.FindingsGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.FindingsGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance7.BackColor = System.Drawing.SystemColors.Window;
			this.FindingsGrid.DisplayLayout.Override.CardAreaAppearance = appearance7;
			appearance8.BorderColor = System.Drawing.Color.Silver;
			appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.FindingsGrid.DisplayLayout.Override.CellAppearance = appearance8;
			this.FindingsGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.FindingsGrid.DisplayLayout.Override.CellPadding = 0;
			appearance9.BackColor = System.Drawing.SystemColors.Control;
			appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance9.BorderColor = System.Drawing.SystemColors.Window;
			this.FindingsGrid.DisplayLayout.Override.GroupByRowAppearance = appearance9;
			appearance10.TextHAlignAsString = "Left";
			this.FindingsGrid.DisplayLayout.Override.HeaderAppearance = appearance10;
			this.FindingsGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.FindingsGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			appearance11.BackColor = System.Drawing.SystemColors.Window;
			appearance11.BorderColor = System.Drawing.Color.Silver;
			this.FindingsGrid.DisplayLayout.Override.RowAppearance = appearance11;
			this.FindingsGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
			this.FindingsGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
			this.FindingsGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.FindingsGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.FindingsGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
			this.FindingsGrid.Location = new System.Drawing.Point(171, 282);
			this.FindingsGrid.Name = "FindingsGrid";
			this.FindingsGrid.Size = new System.Drawing.Size(682, 150);
			this.FindingsGrid.TabIndex = 0;
			this.FindingsGrid.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnCellChange;
			this.FindingsGrid.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.FindingsGrid_AfterCellUpdate);
			this.FindingsGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.FindingsGrid_InitializeLayout);
			this.FindingsGrid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.FindingsGrid_InitializeRow);
			this.FindingsGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.FindingsGrid_ClickCellButton);
			// 
			// AddButton
			// 
			this.AddButton.Location = new System.Drawing.Point(462, 438);
			this.AddButton.Name = "AddButton";
			this.AddButton.Size = new System.Drawing.Size(100, 29);
			this.AddButton.StyleSetName = "Normal";
			this.AddButton.TabIndex = 1;
			this.AddButton.Text = "Add Finding";
			this.AddButton.Click += new System.EventHandler(this.AddButton_Click);
			// 
			// BilateralEditor
			// 
			this.BilateralEditor.AutoSize = true;
			this.BilateralEditor.Description = "Bilateral Test";
			this.BilateralEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.BilateralEditor.Location = new System.Drawing.Point(444, 31);
			this.BilateralEditor.Name = "BilateralEditor";
			this.BilateralEditor.Size = new System.Drawing.Size(150, 35);
			this.BilateralEditor.TabIndex = 4;
			this.BilateralEditor.ValueChanged += new System.EventHandler<ZendeTor.BoolEventArgs>(this.BilateralEditor_ValueChanged);
			// 
			// NameEditor
			// 
			this.NameEditor.Location = new System.Drawing.Point(26, 35);
			this.NameEditor.MaxLength = 50;
			this.NameEditor.Name = "NameEditor";
			this.NameEditor.Size = new System.Drawing.Size(373, 26);
			this.NameEditor.TabIndex = 3;
			this.NameEditor.Leave += new System.EventHandler(this.NameEditor_Leave);
			// 
			// OrthoTestView2
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.NameEditor);
			this.Controls.Add(this.BilateralEditor);
			this.Controls.Add(this.AddButton);
			this.Controls.Add(this.FindingsGrid);
			this.Controls.Add(this.ImagesLabel);
			this.Controls.Add(this.ultraLabel3);
			this.Controls.Add(this.PositiveLabel);
			this.Controls.Add(this.ProcedureLabel);
			this.Controls.Add(this.UltraLabel2);
			this.Controls.Add(this.UltraLabel1);
			this.Controls.Add(this.ToolPanel);
			this.Controls.Add(this.PicturePanel);
			this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "OrthoTestView2";
			this.Size = new System.Drawing.Size(1024, 768);
			this.ToolPanel.ClientArea.ResumeLayout(false);
			this.ToolPanel.ResumeLayout(false);
			this.ToolPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.TbmMain)).EndInit();
			this.PicturePanel.ClientArea.ResumeLayout(false);
			this.PicturePanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.PictureFlowLayoutManager)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.FindingsGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.NameEditor)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

        }
    }
}
