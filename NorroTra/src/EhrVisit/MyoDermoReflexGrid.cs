/*
 * A user control that shows one row per nerve root, with left and right results and notes for
 * myotome, dermatome and reflex tests, and reports edits to its host through two events. The host
 * calls Initialize, then LoadData, and later reads results back with GetResults. Every path that
 * writes values from code sets Loading first, so the grid handlers ignore those writes. ColorRow
 * recolours a row's cells and its Name button after each load, clear or edit. UpdateRow then
 * raises the events for rows filled by the all-normal shortcuts.
 */
using System;
using System.Collections.Generic;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using System.Drawing;
using System.Diagnostics;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using NorroTra.Model;

namespace NorroTra.Modules.EhrVisit {
    public partial class MyoDermoReflexGrid : UserControl {
        /// <summary>
        /// Set around writes made from code so that DataGrid_AfterCellUpdate and
        /// DataGrid_CellChange skip them and raise no events for them.
        /// </summary>
        private bool Loading { get; set; }
        /// <summary>
        /// Reset by LoadData and set by EvaluateCell whenever a cell holds a value; nothing in this
        /// class reads it.
        /// </summary>
        private bool HasData { get; set; }
        public MyoDermoReflexGrid() {
            InitializeComponent();
        }
        /// <summary>
        /// The three editor fields are assigned only here, so DataGrid_InitializeLayout can attach
        /// real combos to the L/R columns only if this has already run.
        /// </summary>
        public void Initialize() {
            MyoResultEditor = new UltraCombo();
            DermoResultEditor = new UltraCombo();
            ReflexResultEditor = new UltraCombo();
            MyoResultEditor.InitializeLayout += MyoResultEditor_InitializeLayout;
            DermoResultEditor.InitializeLayout += DermoResultEditor_InitializeLayout;
            ReflexResultEditor.InitializeLayout += ReflexResultEditor_InitializeLayout;
            MyoResultEditor.DataSource = Constants.MyotomeResultList;
            DermoResultEditor.DataSource = Constants.DermatomeResultList;
            ReflexResultEditor.DataSource = Constants.ReflexResultList;
            MyoResultEditor.DisplayMember = "Code";
            MyoResultEditor.ValueMember = "Code";
            DermoResultEditor.DisplayMember = "Code";
            DermoResultEditor.ValueMember = "Code";
            ReflexResultEditor.DisplayMember = "Code";
            // Reflex cells store the numeric Value of the chosen entry while showing its Code,
            // which is why reflex cells are read with GInt and compared against -1 elsewhere.
            ReflexResultEditor.ValueMember = "Value";
        }

        /// <summary>
        /// Loading stays true while rows are added, so the grid's change handlers ignore these
        /// writes; the grid's InitializeRow handler still decides which of the new rows are hidden.
        /// </summary>
        public void LoadData(List<ExamVertebrae> vertebrae) {
            Loading = true;
            GridDataSource.Rows.Clear();
            foreach (var v in vertebrae) {
                // The argument order must match the order of the designer's data columns, Name
                // through ReflexName, or values land in the wrong columns.
                GridDataSource.Rows.Add(v.Name, v.MuscleGroup, v.MyoLeft, v.MyoRight, v.MyoNotes, v.DermoLeft, v.DermoRight,
                    v.DermoNotes, v.ReflexLeft, v.ReflexRight, v.ReflexNotes, v.Myo, v.Dermo, v.Reflex, v.MyoID, v.DermoID,
                    v.ReflexWnl, v.ReflexName);
            }
            HasData = false;
            // Colours each row from its loaded values and sets HasData again if any cell already
            // holds a result.
            foreach (UltraGridRow row in DataGrid.Rows) { ColorRow(row); }
            Loading = false;
        }

        /// <summary>
        /// Clears results without raising any change event, because Loading is true for the whole
        /// loop, so the host is not told about the cleared values.
        /// </summary>
        public void ClearAll() {
            DataGrid.SuspendLayout();
            Loading = true;

            foreach (var row in DataGrid.Rows) {
                // Myo
                row.Cells["MyoLeft"].Value = "";
                row.Cells["MyoRight"].Value = "";
                row.Cells["MyoNotes"].Value = "";

                //Dermo
                row.Cells["DermoLeft"].Value = "";
                row.Cells["DermoRight"].Value = "";
                row.Cells["DermoNotes"].Value = "";

                //Reflex
                row.Cells["ReflexWnl"].Value = -1;
                row.Cells["ReflexLeft"].Value = -1;
                row.Cells["ReflexRight"].Value = -1;
                row.Cells["ReflexNotes"].Value = "";

                ColorRow(row);
            }

            Loading = false;
            DataGrid.ResumeLayout();
        }
        /// <summary>
        /// Returns the names of dermatome rows that are currently shown, in grid order.
        /// </summary>
        public List<string> GetVisibleDerm() {
            List<string> ret = new List<string>();
            foreach (var row in DataGrid.Rows) {
                if (row.GBool("Dermo") && !row.Hidden) {
                    ret.Add(row.GName());
                }
            }
            return ret;
        }
        /// <summary>
        /// Compares names without regard to case and unhides only the first matching dermatome row.
        /// </summary>
        public void ShowDerm(string name) {
            foreach (var row in DataGrid.Rows) {
                if (row.GBool("Dermo") && (row.GName()).ToLower() == name.ToLower()) {
                    row.Hidden = false;
                    break;
                }
            }
        }
        /// <summary>
        /// Rows are collected before any event is raised, so every matching row is filled first and
        /// the host is notified afterwards. The &amp;&amp; short-circuit means hidden rows and
        /// non-upper-cervical rows are never written to.
        /// </summary>
        public void AllUpperWnl() {
            DataGrid.SuspendLayout();

            List<UltraGridRow> toUpdate = new List<UltraGridRow>();
            foreach (var row in DataGrid.Rows) {
                if (!row.Hidden && row.GName().UpperCervical() && AllWnl(row)) { toUpdate.Add(row); }
            }

            foreach (var row in toUpdate) { UpdateRow(row); }

            DataGrid.ResumeLayout();
        }
        /// <summary>
        /// Same as AllUpperWnl but for visible rows whose name does not pass UpperCervical.
        /// </summary>
        public void AllLowerWnl() {
            DataGrid.SuspendLayout();

            List<UltraGridRow> toUpdate = new List<UltraGridRow>();
            foreach (var row in DataGrid.Rows) {
                if (!row.Hidden && !row.GName().UpperCervical() && AllWnl(row)) { toUpdate.Add(row); }
            }

            foreach (var row in toUpdate) { UpdateRow(row); }

            DataGrid.ResumeLayout();
        }
        /// <summary>
        /// Only visible rows are returned, so rows hidden by the InitializeRow handler are left out
        /// even if they hold values.
        /// </summary>
        public List<ExamVertebrae> GetResults() {
            List<ExamVertebrae> ret = new List<ExamVertebrae>();
            foreach (var row in DataGrid.Rows) {
                if (!row.Hidden) {
                    ret.Add(new ExamVertebrae() {
                        
                        Name = row.GName(),
                        MuscleGroup = row.GString("MuscleGroup"),
                        Myo = row.GBool("Myo"),
                        Dermo = row.GBool("Dermo"),
                        Reflex = row.GBool("Reflex"),
                        ReflexName = row.GString("ReflexName"),

                        MyoID = row.GInt("MyoID"),
                        MyoLeft = row.GString("MyoLeft"),
                        MyoRight = row.GString("MyoRight"),
                        MyoNotes = row.GString("MyoNotes"),

                        DermoID = row.GInt("DermoID"),
                        DermoLeft = row.GString("DermoLeft"),
                        DermoRight = row.GString("DermoRight"),
                        DermoNotes = row.GString("DermoNotes"),

                        ReflexWnl = row.GInt("ReflexWnl"),
                        ReflexLeft = row.GInt("ReflexLeft"),
                        ReflexRight = row.GInt("ReflexRight"),
                        ReflexNotes = row.GString("ReflexNotes")
                    });
                }
            }
            return ret;
        }

        /// <summary>
        /// Writes the normal values only for the test types the row's Myo, Dermo and Reflex flags
        /// enable. It returns false when none are enabled, so callers then raise no event for that
        /// row. Loading suppresses the per-cell handlers, and callers notify through UpdateRow
        /// instead.
        /// </summary>
        private bool AllWnl(UltraGridRow dRow) {
            Loading = true;
            bool hasData = false;

            if (dRow.GBool("Myo")) {
                dRow.SetCellValue("MyoLeft", "5");
                dRow.SetCellValue("MyoRight", "5");
                hasData = true;
            }

            if (dRow.GBool("Dermo")) {
                dRow.SetCellValue("DermoLeft", "2");
                dRow.SetCellValue("DermoRight", "2");
                hasData = true;
            }

            if (dRow.GBool("Reflex")) {
                // Sets ReflexWnl to 1, the same value DataGrid_CellChange derives when neither
                // reflex side is abnormal.
                dRow.SetCellValue("ReflexWnl", 1);
                dRow.SetCellValue("ReflexLeft", 2);
                dRow.SetCellValue("ReflexRight", 2);
                hasData = true;
            }

            ColorRow(dRow);
            Loading = false;
            return hasData;
        }

        /// <summary>
        /// abnormal starts at -1 (nothing entered), becomes 0 after a normal cell, and counts
        /// abnormal cells after that. Example: MyoLeft "5" gives 0, then MyoRight "4" gives 1, then
        /// DermoLeft "2*" leaves it at 1, so the Name button takes the abnormal colour. A row with
        /// no values stays at -1 and gets the undetermined colour.
        /// </summary>
        private void ColorRow(UltraGridRow dRow) {
            int abnormal = -1;
            if (dRow.GBool("Myo")) {
                EvaluateCell(dRow, "MyoLeft", "5", ref abnormal);
                EvaluateCell(dRow, "MyoRight", "5", ref abnormal);
            } else { DisabledCells(dRow, "MyoLeft", "MyoRight", "MyoNotes"); }
            if (dRow.GBool("Dermo")) {
                EvaluateCell(dRow, "DermoLeft", "2", ref abnormal);
                EvaluateCell(dRow, "DermoRight", "2", ref abnormal);
            } else { DisabledCells(dRow, "DermoLeft", "DermoRight", "DermoNotes"); }
            if (dRow.GBool("Reflex")) {
                EvaluateCell(dRow, "ReflexLeft", "2", ref abnormal);
                EvaluateCell(dRow, "ReflexRight", "2", ref abnormal);
            } else { DisabledCells(dRow, "ReflexLeft", "ReflexRight", "ReflexNotes"); }
            if (abnormal == 0) { dRow.Cells["Name"].ButtonAppearance.BackColor = Methods.WnlColor(WnlType.Normal); }
            else if (abnormal > 0) { dRow.Cells["Name"].ButtonAppearance.BackColor = Methods.WnlColor(WnlType.Abnormal); }
            else { dRow.Cells["Name"].ButtonAppearance.BackColor = Methods.WnlColor(WnlType.Undetermined); }
        }

        /// <summary>
        /// A value equal to the normal value, with or without a trailing "*", counts as normal. Any
        /// other non-empty value except "-1" counts as abnormal, and empty or "-1" cells turn white
        /// and leave abnormal unchanged.
        /// </summary>
        private void EvaluateCell(UltraGridRow dRow, string name, string normal, ref int abnormal) {
            if (dRow.GString(name) == normal || dRow.GString(name) == (normal + "*")) {
                SetAppearance(dRow.Cells[name], Methods.WnlColor(WnlType.Normal));
                if (abnormal == -1) { abnormal = 0; }
                HasData = true;
            } else if (dRow.GString(name).Length > 0 && dRow.GString(name) != "-1") {
                SetAppearance(dRow.Cells[name], Methods.WnlColor(WnlType.Abnormal));
                // A first abnormal cell moves -1 straight to 1, and a later one only adds 1, so
                // any abnormal cell keeps the total above zero even after normal cells.
                if (abnormal == -1) { abnormal = 1; } else { abnormal += 1; }
                HasData = true;
            } else { SetAppearance(dRow.Cells[name], Color.White); }
        }

        private void SetAppearance(UltraGridCell dCell, Color color) {
            dCell.Appearance.BackColor = color;
            // The active appearance is set as well so the colour stays the same while the cell has
            // focus.
            dCell.ActiveAppearance.BackColor = color;
        }

        private void DisabledCells(UltraGridRow dRow, params string[] cols) {
            foreach (var c in cols) { SetAppearance(dRow.Cells[c], Color.DarkGray); }
        }

        public event EventHandler<MyoDermoEventArgs> OnMyoDermoValueChanged;
        /// <summary>
        /// Always sends both a Myo and a Dermo event, whatever the row's flags, followed by one
        /// reflex event. Each event carries the row's current values.
        /// </summary>
        private void UpdateRow(UltraGridRow r) {
            if(OnMyoDermoValueChanged != null) {
                OnMyoDermoValueChanged(this, new MyoDermoEventArgs(r.GName(), MyoDermo.Myo, r.GInt("MyoID"), r.GString("MyoLeft"), r.GString("MyoRight"), r.GString("MyoNotes")));
                OnMyoDermoValueChanged(this, new MyoDermoEventArgs(r.GName(), MyoDermo.Dermo, r.GInt("DermoID"), r.GString("DermoLeft"), r.GString("DermoRight"), r.GString("DermoNotes")));
            }
            if(OnReflexValueChanged != null) {
                OnReflexValueChanged(this, new ReflexEventArgs(
                    r.GName(), r.GString("ReflexName"), r.GInt("ReflexWnl"), r.GInt("ReflexLeft"), r.GInt("ReflexRight"), r.GString("ReflexNotes")));
            }
        }

        public event EventHandler<ReflexEventArgs> OnReflexValueChanged;
        /// <summary>
        /// Looks up the first list entry whose Value matches. A value with no entry, such as -1
        /// when no entry uses it, counts as not abnormal.
        /// </summary>
        private bool AbnormalReflex(int value, List<ReflexResult> res) {
            foreach(var r in res) { if (r.Value == value) { return r.Abnormal; } }
            return false;
        }

        #region Grid Event Handlers
        /// <summary>
        /// Raises one event for the test type of the column that changed. Changes to MuscleGroup or
        /// to the hidden flag and ID columns raise nothing.
        /// </summary>
        private void DataGrid_AfterCellUpdate(object sender, CellEventArgs e) {
            if (Loading) { return; }
            var dRow = e.Cell.Row;
            switch (e.Cell.Column.Key) {
                case "MyoLeft":
                case "MyoRight":
                case "MyoNotes":
                    if (OnMyoDermoValueChanged != null) {
                        OnMyoDermoValueChanged(this, new MyoDermoEventArgs(dRow.GName(), MyoDermo.Myo, dRow.GInt("MyoID"), dRow.GString("MyoLeft"), dRow.GString("MyoRight"), dRow.GString("MyoNotes")));
                    }
                    break;
                case "DermoLeft":
                case "DermoRight":
                case "DermoNotes":
                    if (OnMyoDermoValueChanged != null) {
                        OnMyoDermoValueChanged(this, new MyoDermoEventArgs(dRow.GName(), MyoDermo.Dermo, dRow.GInt("DermoID"), dRow.GString("DermoLeft"), dRow.GString("DermoRight"), dRow.GString("DermoNotes")));
                    }
                    break;
                case "ReflexLeft":
                case "ReflexRight":
                case "ReflexNotes":
                case "ReflexWnl":
                    OnReflexValueChanged?.Invoke(this, new ReflexEventArgs(
                        dRow.GName(), dRow.GString("ReflexName"), dRow.GInt("ReflexWnl"),
                        dRow.GInt("ReflexLeft"), dRow.GInt("ReflexRight"), dRow.GString("ReflexNotes")));
                    break;
            }
        }
        private void DataGrid_ClickCellButton(object sender, CellEventArgs e) {
            // The Name button fills the normal values for the row. Events are raised only when the
            // row has at least one test type enabled.
            if (e.Cell.Column.Key == "Name" && AllWnl(e.Cell.Row)) { UpdateRow(e.Cell.Row); }
        }
        /// <summary>
        /// Runs on each edit while typing, before the value is committed. Row.Update and UpdateData
        /// push it to the data source so the Get calls read the new value. Any exception here is
        /// shown to the user as an invalid-value message.
        /// </summary>
        private void DataGrid_CellChange(object sender, CellEventArgs e) {
            if (Loading) { return; }
            try {
                e.Cell.Row.Update();
                List<ReflexResult> rr = Constants.ReflexResultList;
                switch (e.Cell.Column.Key) {
                    case "ReflexLeft":
                    case "ReflexRight":
                        DataGrid.UpdateData();
                        int left = e.Cell.Row.GInt("ReflexLeft");
                        int right = e.Cell.Row.GInt("ReflexRight");
                        // Derives ReflexWnl from the two sides. Both unset (-1) gives -1; either
                        // side flagged Abnormal in ReflexResultList gives 0; otherwise 1. Example:
                        // left 2 and right -1 gives 1 unless the entry for 2 is marked Abnormal.
                        if(left == -1 && right == -1) { e.Cell.Row.Cells["ReflexWnl"].Value = -1; }
                        else if (AbnormalReflex(left, rr) || AbnormalReflex(right, rr)) { e.Cell.Row.SetCellValue("ReflexWnl", 0); } 
                        else { e.Cell.Row.SetCellValue("ReflexWnl", 1); }
                        break;
                }
                // Recolours after every edit, not only after reflex edits, so the Myo and Dermo
                // colours follow typing too.
                ColorRow(e.Cell.Row);
            } catch { Methods.DisplayMsg("Please enter a valid value"); }
        }
        private void DataGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e) {
            try {
                var band = e.Layout.Bands[0];
                // The Myo and Dermo columns share one combo per test type, and so do the Reflex
                // columns; each combo lists the results for that type.
                band.Columns["MyoLeft"].EditorComponent = MyoResultEditor;
                band.Columns["MyoRight"].EditorComponent = MyoResultEditor;
                band.Columns["DermoLeft"].EditorComponent = DermoResultEditor;
                band.Columns["DermoRight"].EditorComponent = DermoResultEditor;
                band.Columns["ReflexLeft"].EditorComponent = ReflexResultEditor;
                band.Columns["ReflexRight"].EditorComponent = ReflexResultEditor;
            } catch (Exception ex) { Debug.Print(ex.ToString()); }
        }
        private void DataGrid_InitializeRow(object sender, InitializeRowEventArgs e) {
            var dRow = e.Row;
            try {
                // A row is shown when Myo is set or any Dermo field already has text. Rows with
                // only the Reflex flag, or Dermo without data, start hidden until ShowDerm reveals
                // them.
                if (dRow.GBool("Myo") || dRow.GString("DermoLeft").Length > 0 || dRow.GString("DermoRight").Length > 0 ||
                    dRow.GString("DermoNotes").Length > 0) {
                    dRow.Hidden = false;
                    // Inside a shown row, each test type the row does not use is disabled so it
                    // cannot be edited.
                    if (!dRow.GBool("Myo")) {
                        dRow.SetCellActivation(Activation.Disabled, "MyoLeft", "MyoRight", "MyoNotes");
                    }
                    if (!dRow.GBool("Dermo")) {
                        dRow.SetCellActivation(Activation.Disabled, "DermoLeft", "DermoRight", "DermoNotes");
                    }
                    if (!dRow.GBool("Reflex")) {
                        dRow.SetCellActivation(Activation.Disabled, "ReflexLeft", "ReflexRight", "ReflexNotes");
                    }
                } else { dRow.Hidden = true; }
            } catch (Exception ex) { Debug.Print(ex.ToString()); }
        }
        #endregion
        #region Editor Event Handlers
        private void MyoResultEditor_InitializeLayout(object sender, InitializeLayoutEventArgs e) {
            Ultra.SizeCombo(MyoResultEditor, false);
        }
        private void DermoResultEditor_InitializeLayout(object sender, InitializeLayoutEventArgs e) {
            Ultra.SizeCombo(DermoResultEditor, false);
        }
        private void ReflexResultEditor_InitializeLayout(object sender, InitializeLayoutEventArgs e) {
            // Hides the Value and Abnormal columns so the reflex dropdown shows only the Code
            // column.
            Ultra.HideGridCol(e.Layout.Bands[0], "Value", "Abnormal");
            Ultra.SizeCombo(ReflexResultEditor, false);
        }
        #endregion
    }
}
