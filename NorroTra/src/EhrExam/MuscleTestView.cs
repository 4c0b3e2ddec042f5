/*
 * A WinForms control for recording muscle test grades in a grid, plus three dynamometer readings
 * with a serial number and setting below it. Initialize stores the region and side and builds one
 * grid row per listed test. LoadData must come after it, because it matches saved results to rows
 * that already exist. Each committed grade edit, and each exit from a dynamometer box, raises
 * OnSave with an ExamMuscleTest; the ID the handler returns is written back so later saves reuse
 * it. The Updating flag is shared by LoadData, ClearAll, SaveRow and AfterCellUpdate so that
 * changes made by code do not trigger saves.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using ZendeTor;
using CydeVo;
using CydeVo.Model;
using NorroTra.Modules.EhrVisit;
using ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle;

namespace NorroTra.Modules.EhrExam
{
    public class MuscleTestView : UserControl
    {
        /// <summary>
        /// Created in ListGrid_InitializeLayout and used as the editor for the grid's Value column,
        /// so it stays null until the grid's layout is first initialized.
        /// </summary>
        private UltraCombo MyoResult;
        private IContainer components;
        private UltraGrid ListGrid;
        private UltraLabel UltraLabel7;
        private UltraLabel UltraLabel6;
        private UltraLabel UltraLabel5;
        private UltraLabel UltraLabel2;
        private UltraLabel lblDyn;
        private UltraLabel UltraLabel4;
        private UltraTextEditor txtValue1;
        private UltraTextEditor txtValue2;
        private UltraTextEditor txtValue3;
        private UltraLabel UltraLabel3;
        private UltraTextEditor txtSetting;
        private UltraTextEditor txtSerialNo;
        private Panel DynoPanel;

        public MuscleTestView()
        {
            InitializeComponent();
        }

        IEhrDataAccess Db { get; set; }
        /// <summary>
        /// While true, ListGrid_AfterCellUpdate returns without saving; each writer sets it just
        /// around its own cell writes.
        /// </summary>
        bool Updating { get; set; }
        int RegionID { get; set; }
        bool LeftRight { get; set; }
        string Severity { get; set; }

        /// <summary>
        /// Handlers receive the entry to store, and the sender reads tArgs.Value.ID back
        /// afterwards; with no handler attached, the ID sent is the one read back.
        /// </summary>
        public event EventHandler<ExamMuscleTestEventArgs> OnSave;
        public event EventHandler OnClear;

        /// <summary>
        /// Returns the result of LoadList, so true means the region has at least one test, even if
        /// none became a grid row.
        /// </summary>
        public bool Initialize(IEhrDataAccess db, int regionId, bool leftRight)
        {
            Db = db;
            RegionID = regionId;
            this.LeftRight = leftRight;
            return LoadList(db.GetMuscleTestList(RegionID));
        }

        #region Methods

        /// <summary>
        /// Every new row starts with ID 0 and empty value and notes until LoadData fills it from
        /// saved results.
        /// </summary>
        public bool LoadList(List<MuscleTest> tests)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("ID", typeof(int)); dt.Columns.Add("Name"); dt.Columns.Add("Value"); dt.Columns.Add("Notes");
            // Only tests with Freq 1 become rows, but the result counts every test, so it can be
            // true with an empty grid.
            foreach (MuscleTest t in tests.Where(x => x.Freq == 1))
            {
                dt.Rows.Add(new object[] { 0, t.Name, "", "" });
            }
            Ultra.SetGridDt(ListGrid, dt);

            return tests.Count > 0;
        }

        /// <summary>
        /// Fills grid rows and dynamometer boxes from saved results, matching each row by its test
        /// name and the dynamometer by the label text.
        /// </summary>
        public void LoadData(List<ExamMuscleTest> tests)
        {
            ExamMuscleTest exam;
            foreach (UltraGridRow dRow in ListGrid.Rows)
            {
                // Rows with no match in the list keep whatever ID, value and notes they already
                // held.
                exam = VisitHelpers.GetMuscleTestFromList(tests, dRow.GName());
                if (exam != null)
                {
                    Updating = true;
                    dRow.SetGridRowValue("ID", exam.ID);
                    dRow.SetGridRowValue("Value", exam.Value);
                    dRow.SetGridRowValue("Notes", exam.Notes);
                    Updating = false;
                }
            }

            #region Dynamometer

            // 0 marks a dynamometer entry with no ID yet. It is reset here so a list without one
            // does not keep the previous ID.
            lblDyn.Tag = 0;
            // The dynamometer entry is found by the label's text, so changing that text stops
            // saved readings from loading.
            exam = VisitHelpers.GetMuscleTestFromList(tests, lblDyn.Text);
            if (exam != null)
            {
                lblDyn.Tag = exam.ID;
                // Value holds up to three readings and Parms holds the serial number then the
                // setting, in the same order TextBox_Leave joins them.
                List<string> r = exam.Value.RemovePipes();
                // Parts fill the boxes in order, and boxes with no matching part keep their
                // current text.
                if (r.Count > 0)
                {
                    txtValue1.Text = r[0];
                    if (r.Count > 1) { txtValue2.Text = r[1]; }
                    if (r.Count > 2) { txtValue3.Text = r[2]; }
                }
                r = exam.Parms.RemovePipes();
                if (r.Count > 0)
                {
                    txtSerialNo.Text = r[0];
                    if (r.Count > 1) { txtSetting.Text = r[1]; }
                }
            }
            else
            {
                // With no saved dynamometer entry, all five boxes are emptied so values from an
                // earlier load do not remain.
                txtValue1.Text = txtValue2.Text = txtValue3.Text = txtSerialNo.Text = txtSetting.Text = "";
            }
            // Runs after the rows are filled, so each Name button is coloured by its loaded grade.
            ColorAll();

            foreach (UltraTextEditor ut in new UltraTextEditor[] { txtValue1, txtValue2, txtValue3, txtSerialNo, txtSetting })
            {
                ut.Leave += TextBox_Leave;
            }

            #endregion
        }

        /// <summary>
        /// Resets only the grid; the dynamometer boxes and lblDyn.Tag are left as they are.
        /// Updating stops these writes from raising saves.
        /// </summary>
        public void ClearAll()
        {
            foreach (UltraGridRow dRow in ListGrid.Rows)
            {
                Updating = true;
                dRow.SetGridRowValue("ID", 0);
                dRow.SetGridRowValue("Value", "");
                dRow.SetGridRowValue("Notes", "");
                Updating = false;
            }

            OnClear?.Invoke(this, new EventArgs());
        }

        /// <summary>
        /// The Name column is shown as buttons, so colour is set on the button's appearance rather
        /// than on the cell.
        /// </summary>
        void SetAppearance(UltraGridCell dCell, Color color)
        {
            dCell.ButtonAppearance.BackColor = color;
        }

        void ColorAll()
        {
            foreach (UltraGridRow dRow in ListGrid.Rows)
            {
                ColorRow(dRow);
            }
        }

        void ColorRow(UltraGridRow dRow)
        {
            // "5" and "5*" count as normal and any other grade as abnormal. An empty grade leaves
            // the colour as it was.
            if (dRow.GValue() == "5" || dRow.GValue() == "5*")
            {
                SetAppearance(dRow.Cells["Name"], Methods.WnlColor(WnlType.Normal));
            }
            else if (dRow.GValue().Length > 0)
            {
                SetAppearance(dRow.Cells["Name"], Methods.WnlColor(WnlType.Abnormal));
            }
        }

        void SaveRow(UltraGridRow dRow)
        {
            // Grid rows send an empty Parms; only the dynamometer entry uses it.
            ExamMuscleTestEventArgs tArgs = new ExamMuscleTestEventArgs(new ExamMuscleTest(dRow.GId(), dRow.GName(), dRow.GValue(), "", dRow.GNotes())
            {
                RegionID = RegionID,
                LeftRight = LeftRight,
            });
            OnSave?.Invoke(this, tArgs);

            // Writing the ID back raises AfterCellUpdate again, and Updating stops it from saving
            // the same row a second time. A new row starts with ID 0, and the handler supplies the
            // stored ID so later edits reuse it.
            Updating = true;
            dRow.SetGridRowValue("ID", tArgs.Value.ID);
            Updating = false;
        }

        #endregion

        private void TextBox_Leave(object sender, EventArgs e)
        {
            string value = "", parms = "";
            // When all three readings are blank the value stays empty. Otherwise blanks keep their
            // place, so readings "12", "14" and "" give "12|14|".
            if ((txtValue1.Text + txtValue2.Text + txtValue3.Text).Length > 0)
            {
                value = txtValue1.Text + "|" + txtValue2.Text + "|" + txtValue3.Text;
            }
            if ((txtSerialNo.Text + txtSetting.Text).Length > 0)
            {
                parms = txtSerialNo.Text + "|" + txtSetting.Text;
            }
            // Tag holds 0 or a stored ID, as set by LoadData or the previous Leave. If it was
            // never set, Convert.ToInt32 turns the null into 0.
            ExamMuscleTestEventArgs tArgs = new ExamMuscleTestEventArgs(new ExamMuscleTest(Convert.ToInt32(lblDyn.Tag), lblDyn.Text, value, parms, "")
            {
                RegionID = RegionID,
                LeftRight = LeftRight,
            });
            OnSave?.Invoke(this, tArgs);

            // Keeps the returned ID so the next Leave sends it instead of 0.
            lblDyn.Tag = tArgs.Value.ID;
        }

        private void MyoResult_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Sizes the grade drop-down to its list when its layout is built.
            Ultra.SizeCombo((UltraCombo)sender, false);
        }

        /// <summary>
        /// Runs when the grid first lays out its band. It hides the ID column, turns Name into a
        /// button and attaches the grade combo to Value.
        /// </summary>
        private void ListGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // The grade list shows and stores the same "Code" column.
            MyoResult = new UltraCombo();
            MyoResult.InitializeLayout += MyoResult_InitializeLayout;
            MyoResult.DataSource = Constants.MyotomeResultList;
            MyoResult.DisplayMember = MyoResult.ValueMember = "Code";
            UltraGridLayout layout = e.Layout;
            UltraGridBand band = layout.Bands[0];
            Ultra.HideGridCol(band, "ID");
            layout.Override.ButtonStyle = UIElementButtonStyle.Button3D;
            Ultra.FormatButtonColumn(band, "Name", "", ButtonDisplayStyle.Always);
            // Lets the grade be picked from Constants.MyotomeResultList, and the picked code is
            // what ColorRow compares against "5".
            band.Columns["Value"].EditorComponent = MyoResult;
        }

        /// <summary>
        /// Recolours right away instead of waiting for CellChange, which this programmatic set does
        /// not go through.
        /// </summary>
        private void ListGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            if (e.Cell.Column.Key == "Name")
            {
                // Clicking a test's name records the grade "5".
                e.Cell.Row.SetGridRowValue("Value", "5");
                ColorRow(e.Cell.Row);
            }
        }

        private void ListGrid_CellChange(object sender, CellEventArgs e)
        {
            // Recolours while the grade is being edited, before the cell is committed.
            if (e.Cell.Column.Key == "Value")
            {
                ColorRow(e.Cell.Row);
            }
        }

        private void ListGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            // Skips saves while SaveRow writes the returned ID back into the row, so that
            // write-back does not start another save.
            if (Updating) { return; }

            SaveRow(e.Cell.Row);
        }

        /// <summary>
        /// Disposes designer components first, then the combo created in code, before the base
        /// class releases the control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
                // MyoResult is created in code and is not in components, so it is disposed here.
                if (MyoResult != null && !MyoResult.IsDisposed) { MyoResult.Dispose(); }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout, with the grid docked to the top and the dynamometer panel filling the
        /// rest, and wires the grid's four handlers. The Leave handlers for the text boxes are
        /// attached in LoadData instead.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.ListGrid = new UltraGrid();
            this.UltraLabel7 = new UltraLabel();
            this.UltraLabel6 = new UltraLabel();
            this.UltraLabel5 = new UltraLabel();
            this.UltraLabel2 = new UltraLabel();
            this.lblDyn = new UltraLabel();
            this.UltraLabel4 = new UltraLabel();
            this.txtValue1 = new UltraTextEditor();
            this.txtValue2 = new UltraTextEditor();
            this.txtValue3 = new UltraTextEditor();
            this.UltraLabel3 = new UltraLabel();
            this.txtSetting = new UltraTextEditor();
            this.txtSerialNo = new UltraTextEditor();
            this.DynoPanel = new Panel();
            ((ISupportInitialize)(this.ListGrid)).BeginInit();
            ((ISupportInitialize)(this.txtValue1)).BeginInit();
            ((ISupportInitialize)(this.txtValue2)).BeginInit();
            ((ISupportInitialize)(this.txtValue3)).BeginInit();
            ((ISupportInitialize)(this.txtSetting)).BeginInit();
            ((ISupportInitialize)(this.txtSerialNo)).BeginInit();
            this.DynoPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // ListGrid
            // 
            this.ListGrid.DisplayLayout.AutoFitStyle = AutoFitStyle.ExtendLastColumn;
            this.ListGrid.DisplayLayout.BorderStyle = UIElementBorderStyle.None;
            appearance1.BackGradientStyle = GradientStyle.None;
            this.ListGrid.DisplayLayout.Override.GroupByColumnAppearance = appearance1;
            this.ListGrid.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
            this.ListGrid.Dock = DockStyle.Top;
            this.ListGrid.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ListGrid.Location = new Point(0, 0);
            this.ListGrid.Margin = new Padding(0);
            this.ListGrid.Name = "ListGrid";
            this.ListGrid.Size = new Size(597, 219);
            this.ListGrid.StyleSetName = "ButtonGrid";
            this.ListGrid.TabIndex = 0;
            this.ListGrid.AfterCellUpdate += new CellEventHandler(this.ListGrid_AfterCellUpdate);
            this.ListGrid.InitializeLayout += new InitializeLayoutEventHandler(this.ListGrid_InitializeLayout);
            this.ListGrid.CellChange += new CellEventHandler(this.ListGrid_CellChange);
            this.ListGrid.ClickCellButton += new CellEventHandler(this.ListGrid_ClickCellButton);
            // 
            // UltraLabel7
            // 
            this.UltraLabel7.AutoSize = true;
            this.UltraLabel7.Location = new Point(243, 14);
            this.UltraLabel7.Margin = new Padding(2);
            this.UltraLabel7.Name = "UltraLabel7";
            this.UltraLabel7.Size = new Size(14, 19);
            this.UltraLabel7.TabIndex = 11;
            this.UltraLabel7.Text = "3";
            // 
            // UltraLabel6
            // 
            this.UltraLabel6.AutoSize = true;
            this.UltraLabel6.Location = new Point(193, 14);
            this.UltraLabel6.Margin = new Padding(2);
            this.UltraLabel6.Name = "UltraLabel6";
            this.UltraLabel6.Size = new Size(14, 19);
            this.UltraLabel6.TabIndex = 10;
            this.UltraLabel6.Text = "2";
            // 
            // UltraLabel5
            // 
            this.UltraLabel5.AutoSize = true;
            this.UltraLabel5.Location = new Point(143, 14);
            this.UltraLabel5.Margin = new Padding(2);
            this.UltraLabel5.Name = "UltraLabel5";
            this.UltraLabel5.Size = new Size(14, 19);
            this.UltraLabel5.TabIndex = 9;
            this.UltraLabel5.Text = "1";
            // 
            // UltraLabel2
            // 
            this.UltraLabel2.AutoSize = true;
            this.UltraLabel2.Location = new Point(65, 79);
            this.UltraLabel2.Margin = new Padding(2);
            this.UltraLabel2.Name = "UltraLabel2";
            this.UltraLabel2.Size = new Size(58, 19);
            this.UltraLabel2.TabIndex = 1;
            this.UltraLabel2.Text = "Serial #";
            // 
            // lblDyn
            // 
            this.lblDyn.AutoSize = true;
            this.lblDyn.Location = new Point(20, 14);
            this.lblDyn.Margin = new Padding(2);
            this.lblDyn.Name = "lblDyn";
            this.lblDyn.Size = new Size(103, 19);
            this.lblDyn.TabIndex = 0;
            this.lblDyn.Text = "Dynamometer";
            // 
            // UltraLabel4
            // 
            appearance2.FontData.SizeInPoints = 8F;
            this.UltraLabel4.Appearance = appearance2;
            this.UltraLabel4.AutoSize = true;
            this.UltraLabel4.Location = new Point(20, 43);
            this.UltraLabel4.Margin = new Padding(2);
            this.UltraLabel4.Name = "UltraLabel4";
            this.UltraLabel4.Size = new Size(78, 14);
            this.UltraLabel4.TabIndex = 5;
            this.UltraLabel4.Text = "Repeat 3 times";
            // 
            // txtValue1
            // 
            this.txtValue1.Location = new Point(127, 37);
            this.txtValue1.Margin = new Padding(2);
            this.txtValue1.MaxLength = 20;
            this.txtValue1.Name = "txtValue1";
            this.txtValue1.Size = new Size(46, 26);
            this.txtValue1.TabIndex = 0;
            // 
            // txtValue2
            // 
            this.txtValue2.Location = new Point(177, 37);
            this.txtValue2.Margin = new Padding(2);
            this.txtValue2.MaxLength = 20;
            this.txtValue2.Name = "txtValue2";
            this.txtValue2.Size = new Size(46, 26);
            this.txtValue2.TabIndex = 1;
            // 
            // txtValue3
            // 
            this.txtValue3.Location = new Point(227, 37);
            this.txtValue3.Margin = new Padding(2);
            this.txtValue3.MaxLength = 20;
            this.txtValue3.Name = "txtValue3";
            this.txtValue3.Size = new Size(46, 26);
            this.txtValue3.TabIndex = 2;
            // 
            // UltraLabel3
            // 
            appearance3.TextHAlignAsString = "Right";
            this.UltraLabel3.Appearance = appearance3;
            this.UltraLabel3.AutoSize = true;
            this.UltraLabel3.Location = new Point(258, 79);
            this.UltraLabel3.Margin = new Padding(2);
            this.UltraLabel3.Name = "UltraLabel3";
            this.UltraLabel3.Size = new Size(54, 19);
            this.UltraLabel3.TabIndex = 2;
            this.UltraLabel3.Text = "Setting";
            // 
            // txtSetting
            // 
            this.txtSetting.Location = new Point(316, 75);
            this.txtSetting.Margin = new Padding(2);
            this.txtSetting.MaxLength = 50;
            this.txtSetting.Name = "txtSetting";
            this.txtSetting.Size = new Size(194, 26);
            this.txtSetting.TabIndex = 4;
            // 
            // txtSerialNo
            // 
            this.txtSerialNo.Location = new Point(127, 75);
            this.txtSerialNo.Margin = new Padding(2);
            this.txtSerialNo.MaxLength = 40;
            this.txtSerialNo.Name = "txtSerialNo";
            this.txtSerialNo.Size = new Size(127, 26);
            this.txtSerialNo.TabIndex = 3;
            // 
            // DynoPanel
            // 
            this.DynoPanel.Controls.Add(this.lblDyn);
            this.DynoPanel.Controls.Add(this.txtValue3);
            this.DynoPanel.Controls.Add(this.UltraLabel3);
            this.DynoPanel.Controls.Add(this.UltraLabel7);
            this.DynoPanel.Controls.Add(this.txtSetting);
            this.DynoPanel.Controls.Add(this.txtValue2);
            this.DynoPanel.Controls.Add(this.UltraLabel2);
            this.DynoPanel.Controls.Add(this.txtValue1);
            this.DynoPanel.Controls.Add(this.txtSerialNo);
            this.DynoPanel.Controls.Add(this.UltraLabel6);
            this.DynoPanel.Controls.Add(this.UltraLabel4);
            this.DynoPanel.Controls.Add(this.UltraLabel5);
            this.DynoPanel.Dock = DockStyle.Fill;
            this.DynoPanel.Location = new Point(0, 219);
            this.DynoPanel.Name = "DynoPanel";
            this.DynoPanel.Size = new Size(597, 139);
            this.DynoPanel.TabIndex = 1;
            // 
            // MuscleTestView
            // 
            this.AutoScaleDimensions = new SizeF(8F, 17F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.DynoPanel);
            this.Controls.Add(this.ListGrid);
            this.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Name = "MuscleTestView";
            this.Size = new Size(597, 358);
            ((ISupportInitialize)(this.ListGrid)).EndInit();
            ((ISupportInitialize)(this.txtValue1)).EndInit();
            ((ISupportInitialize)(this.txtValue2)).EndInit();
            ((ISupportInitialize)(this.txtValue3)).EndInit();
            ((ISupportInitialize)(this.txtSetting)).EndInit();
            ((ISupportInitialize)(this.txtSerialNo)).EndInit();
            this.DynoPanel.ResumeLayout(false);
            this.DynoPanel.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
