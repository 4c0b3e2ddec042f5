/*
 * Loads visit-related settings into the designer-built controls and writes them all back when the
 * toolbar's Save tool is clicked. Initialize(IEhrDataAccess) must run first. It sets Db and
 * KioskTypes, which Save and ProgressQuestions depend on, and it binds the three copy grids. Each
 * copy grid is a DataTable with a "0" DEFAULT column plus one column per doctor ID. The
 * office-visit grid holds bool ticks, and the exam and reactivation grids hold "0"/"1"/"2" strings
 * shown through the "copy" value list. Save turns each numeric column back into one pipe-joined
 * doctor setting. The CheckedChanged handlers keep a progress interval and "PE Only" from both
 * being on.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Model;
using NorroTra.Modules.Search;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace NorroTra.Modules.Setup
{
    public partial class VisitSettingsView : UserControl, ISetupView
    {
        public VisitSettingsView()
        {
            InitializeComponent();
            // Formatting runs after InitializeComponent because TbmMain and its tools only exist
            // once the designer code has built them.
            Ultra.FormatToolbarManager(TbmMain);
            // The "save" key is the ButtonTool registered in TbmMain.Tools by the designer code,
            // so renaming it there breaks this lookup.
            TbmMain.Tools["save"].SharedProps.AppearancesSmall.Appearance.Image = Methods.GetAppImage("save_red");
        }

        /// <summary>
        /// Holds whatever key the first Initialize overload receives.
        /// </summary>
        public string Key { get; set; }
        private IUserInfo TheUser => Constants.TheUser;
        /// <summary>
        /// Stays null until Initialize(IEhrDataAccess) runs, and Save writes every system parameter
        /// through it.
        /// </summary>
        private IEhrDataAccess Db { get; set; }

        /// <summary>
        /// Only the key is stored here; parentForm is not kept.
        /// </summary>
        public void Initialize(string key, Form parentForm)
        {
            Key = key;
        }

        /// <summary>
        /// Each control gets its value before any dependent logic runs. The kiosk and copy-grid
        /// setup here also creates the state that Save later reads back.
        /// </summary>
        public void Initialize(IEhrDataAccess db)
        {
            Db = db;
            string ahd = db.GetSysParm("AutoHistoryDays");
            // An empty or non-numeric stored value falls back to 365, which is the editor's
            // MaxValue. For example, "" or "abc" gives 365, while "30" gives 30.
            if (ahd.Length == 0 || !ahd.IsNumeric()) AutoHistoryDaysEditor.Value = 365;
            else AutoHistoryDaysEditor.Value = Convert.ToInt32(ahd);
            AutoHistoryRaEditor.Checked = db.CheckSysParm("AutoHistoryRA");
            NewProblemEditor.Checked = TheUser.Location.CheckSysParm("AskNewProblemQuestion");
            // Checking this box fires chkBypassTherapyLog_CheckedChanged, which clears
            // chkAlwaysSendToTherapy. The next lines then reassign that box from db, so the stored
            // value wins even when both are stored as true.
            chkBypassTherapyLog.Checked = db.ByPassTherapyLog;
            chkBypassIncludesExerciseDetail.Checked = db.ByPassIncludesExerciseDetail;
            chkAlwaysSendToTherapy.Checked = db.AlwaysSendToTherapy;
            // Called explicitly because CheckedChanged does not fire when the box stays unchecked.
            // This way the panel's visibility always matches the loaded state.
            LoadByPass();
            // Converted to int because the option set's item DataValues are ints 0, 1 and 2. A
            // string "1" would not match any item.
            PaperLogOptionEditor.Value = Convert.ToInt32(db.PaperLogSetting);
            chkAutoFilterFeeSched.Checked = db.GetAutoFilterFeeSched();
            chkCpt.Checked = TheUser.Location.CheckSysParm("ehrSoapCpt");
            // Progress Report Frequency
            var dataTable = new DataTable();
            // A single one-column table feeds both unit combos. The interval ValueChanged handlers
            // then pick between the singular and plural forms.
            dataTable.Columns.Add("Value", typeof(string));
            dataTable.Rows.Add("Days");
            dataTable.Rows.Add("Day");
            dataTable.Rows.Add("Visits");
            dataTable.Rows.Add("Visit");
            cboActiveUnits.DataSource = dataTable;
            cboMaintUnits.DataSource = dataTable;
            // KioskBp is disposed when the block ends, but the KioskTypes list it returns stays in
            // use.
            using (var kbp = new KioskBp(TheUser.ConnectionString))
            {
                KioskTypes = kbp.GetKioskTypes();
                // Adding ACTIVE and WELLNESS when they are missing guarantees that the loop below,
                // Save, and ProgressQuestions' First() calls always find both codes.
                if (!KioskTypes.Any(x => x.Code == "ACTIVE")) KioskTypes.Add(new KioskType() { Code = "ACTIVE" });
                if (!KioskTypes.Any(x => x.Code == "WELLNESS")) KioskTypes.Add(new KioskType() { Code = "WELLNESS" });
                foreach (var kioskType in KioskTypes)
                {
                    if (kioskType.Code == "ACTIVE")
                    {
                        // Setting ActivePeOnlyEditor true fires its handler, which unchecks
                        // ProgActiveEditor. For that reason ProgActiveEditor is only set when
                        // ProgressReOnly is false. An Interval of 3 checks it, and its handler
                        // then enables the interval controls.
                        DvqActiveEditor.Checked = kioskType.Daily;
                        ActivePeOnlyEditor.Checked = kioskType.ProgressReOnly;
                        if (!kioskType.ProgressReOnly) ProgActiveEditor.Checked = kioskType.Interval > 0;
                        // This fires numActiveInterval_ValueChanged while the units combo is still
                        // unset. The handler therefore picks "Visit" or "Visits" and hides rows.
                        // The next line then overwrites the value with the stored Units.
                        numActiveInterval.Value = kioskType.Interval;
                        cboActiveUnits.Value = kioskType.Units;
                    }
                    if (kioskType.Code == "WELLNESS")
                    {
                        // These lines mirror the ACTIVE branch, but drive the wellness controls
                        // and their handlers.
                        DvqMaintEditor.Checked = kioskType.Daily;
                        MaintPeOnlyEditor.Checked = kioskType.ProgressReOnly;
                        if (!kioskType.ProgressReOnly) ProgMaintEditor.Checked = kioskType.Interval > 0;
                        // The same ordering holds here: the ValueChanged handler picks and hides
                        // units first, and the stored Units then replace the chosen value.
                        numMaintInterval.Value = kioskType.Interval;
                        cboMaintUnits.Value = kioskType.Units;
                    }
                }
            }
            txtApptCodes.Text = TheUser.Location.GetSysParm("ehrApptCodes");
            // false is passed as the fallback for CheckUserSetting.
            chkAutoPointAllDiags.Checked = db.CheckUserSetting("AutoPointAllDiags", false);
            // Each copy grid is rebuilt from its own doctor-setting code. Their InitializeLayout
            // handlers then set captions and dropdowns.
            LoadCopySettings();
            LoadVisitTypes();
            LoadExCopySettings();
            LoadRaCopySettings();
        }

        #region Helper Methods

        /// <summary>
        /// A null combo value becomes "". StartsWith("Day") is then false, so the interval handlers
        /// fall back to "Visit" or "Visits".
        /// </summary>
        private string MaintUnits => (cboMaintUnits.Value == null ? "" : cboMaintUnits.Value.ToString());
        private string ActiveUnits => (cboActiveUnits.Value == null ? "" : cboActiveUnits.Value.ToString());
        /// <summary>
        /// Filled by Initialize. Edited in memory by ProgressQuestions and persisted by Save, one
        /// UpdateKioskType call per entry.
        /// </summary>
        private List<KioskType> KioskTypes { get; set; }

        /// <summary>
        /// With bypass on, the exercise-detail box is moved into the send-to-therapy box's slot and
        /// shown along with the paper-log options. With bypass off, both are hidden and the
        /// send-to-therapy box returns.
        /// </summary>
        private void LoadByPass()
        {
            if (chkBypassTherapyLog.Checked)
            {
                chkAlwaysSendToTherapy.Visible = false;
                chkBypassIncludesExerciseDetail.Visible = true;
                chkBypassIncludesExerciseDetail.Location = chkAlwaysSendToTherapy.Location;
                PaperLogOptionEditor.Visible = true;
            }
            else
            {
                chkAlwaysSendToTherapy.Visible = true;
                chkBypassIncludesExerciseDetail.Visible = false;
                PaperLogOptionEditor.Visible = false;
            }
        }

        /// <summary>
        /// The table has columns Code, Description, a "0" DEFAULT bool column, and one bool column
        /// per doctor with DoctorID above zero. Each Constants.CopySettings entry becomes one row.
        /// </summary>
        private void LoadCopySettings()
        {
            var dt = new DataTable();
            dt.Columns.Add("Code", typeof(string));
            dt.Columns.Add("Description", typeof(string));
            dt.Columns.Add("0", typeof(bool));
            var doctors = TheUser.Location.GetDoctorSettings(Constants.CopyFromPreviousVisit);
            foreach (var doc in doctors.Where(x => x.DoctorID > 0)) dt.Columns.Add($"{doc.DoctorID}", typeof(bool));
            foreach (var setting in Constants.CopySettings)
            {
                // Only Code and Description are supplied, which leaves every bool cell as DBNull.
                // The loop below replaces those with false.
                dt.Rows.Add(new object[] { setting.Code, setting.Value });
            }
            foreach (DataRow dr in dt.Rows)
            {
                foreach (DataColumn dc in dt.Columns)
                {
                    if (dc.DataType == typeof(bool)) dr[dc.ColumnName] = false;
                }
            }
            // Every bool column is named by a number ("0" or a doctor ID), so the Convert.ToInt32
            // below cannot meet "Code" or "Description".
            foreach (DataColumn col in dt.Columns)
            {
                if (col.DataType == typeof(bool))
                {
                    var found = doctors.Where(x => x.DoctorID == Convert.ToInt32(col.ColumnName));
                    if (found.Any())
                    {
                        // The stored value is a pipe-joined list of codes. A row is ticked when
                        // its Code is in the list. For example, a list holding codes A and C ticks
                        // rows A and C in that doctor's column.
                        List<string> had = found.First().Value.RemovePipes();
                        foreach (DataRow dr in dt.Rows)
                        {
                            if (had.Contains(dr.RCode()))
                            {
                                dr[col.ColumnName] = true;
                            }
                        }
                    }
                }
            }
            OvCopyGrid.DataSource = dt;
        }

        /// <summary>
        /// Same layout as LoadCopySettings, but the numeric columns hold strings. These show
        /// through the "copy" value list as "Do Not Import" ("0"), "Last Exam" ("1") or "Last
        /// Visit" ("2").
        /// </summary>
        private void LoadExCopySettings()
        {
            var dt = new DataTable();
            dt.Columns.Add("Code", typeof(string));
            dt.Columns.Add("Description", typeof(string));
            dt.Columns.Add("0", typeof(string));
            var doctors = TheUser.Location.GetDoctorSettings(Constants.CopyVisitDataForExam);
            foreach (var doc in doctors.Where(x => x.DoctorID > 0)) dt.Columns.Add($"{doc.DoctorID}", typeof(string));
            foreach (var setting in Constants.CopySettings)
            {
                dt.Rows.Add(new object[] { setting.Code, setting.Value });
            }
            foreach (DataRow dr in dt.Rows)
            {
                foreach (DataColumn dc in dt.Columns)
                {
                    // The column names "Code" and "Description" are not numeric, so only "0" and
                    // the doctor columns get the "0" default.
                    if (dc.ColumnName.IsNumeric()) dr[dc.ColumnName] = "0";
                }
            }
            foreach (DataColumn col in dt.Columns)
            {
                if (col.ColumnName.IsNumeric())
                {
                    var found = doctors.Where(x => x.DoctorID == Convert.ToInt32(col.ColumnName));
                    if (found.Any())
                    {
                        List<string> had = found.First().Value.RemovePipes();
                        foreach (DataRow dr in dt.Rows)
                        {
                            // Each stored item has the form "code=value". For example, "X=2" puts
                            // "2" ("Last Visit") in row X. An item without '=' leaves the "0"
                            // default, and if a code appears twice, the later item wins.
                            foreach (var h in had)
                            {
                                string[] parts = h.Split('=');
                                if (parts[0] == dr.RCode())
                                {
                                    if (parts.Length > 1) dr[col.ColumnName] = parts[1];
                                }
                            }
                        }
                    }
                }
            }
            ExCopyGrid.DataSource = dt;
        }

        /// <summary>
        /// Identical to LoadExCopySettings except for the setting code, so both grids share one
        /// "code=value" format in Save.
        /// </summary>
        private void LoadRaCopySettings()
        {
            var dt = new DataTable();
            dt.Columns.Add("Code", typeof(string));
            dt.Columns.Add("Description", typeof(string));
            dt.Columns.Add("0", typeof(string));
            var doctors = TheUser.Location.GetDoctorSettings(Constants.CopyVisitDataForRA);
            foreach (var doc in doctors.Where(x => x.DoctorID > 0)) dt.Columns.Add($"{doc.DoctorID}", typeof(string));
            foreach (var setting in Constants.CopySettings)
            {
                dt.Rows.Add(new object[] { setting.Code, setting.Value });
            }
            foreach (DataRow dr in dt.Rows)
            {
                foreach (DataColumn dc in dt.Columns)
                {
                    if (dc.ColumnName.IsNumeric()) dr[dc.ColumnName] = "0";
                }
            }
            foreach (DataColumn col in dt.Columns)
            {
                if (col.ColumnName.IsNumeric())
                {
                    var found = doctors.Where(x => x.DoctorID == Convert.ToInt32(col.ColumnName));
                    if (found.Any())
                    {
                        List<string> had = found.First().Value.RemovePipes();
                        foreach (DataRow dr in dt.Rows)
                        {
                            foreach (var h in had)
                            {
                                string[] parts = h.Split('=');
                                if (parts[0] == dr.RCode())
                                {
                                    if (parts.Length > 1) dr[col.ColumnName] = parts[1];
                                }
                            }
                        }
                    }
                }
            }
            RaCopyGrid.DataSource = dt;
        }

        private void LoadVisitTypes()
        {
            // Clearing first keeps a repeated Initialize from duplicating rows. The values below
            // follow the data source's column order: Code, Description, Exam, Treating, Reason.
            VisitTypeDataSource.Rows.Clear();
            foreach (var item in TheUser.Location.GetVisitTypes())
            {
                VisitTypeDataSource.Rows.Add(new object[] { item.Code, item.Description, item.Exam, item.Treating, item.ReasonForVisit });
            }
        }

        private void AddOvCopyDoctor()
        {
            var doctorSettings = TheUser.Location.GetDoctorSettings(Constants.CopyFromPreviousVisit);
            // Only doctors flagged SendToEhr are offered. The loop runs backwards so that RemoveAt
            // does not skip the element after a removed one.
            var doctors = TheUser.Location.GetDoctorList().Where(x => x.SendToEhr).ToList();
            for (int i = doctors.Count - 1; i >= 0; i--)
            {
                // Providers that already have a setting for this copy type, or a column in the
                // grid, are left out.
                if (doctorSettings.Where(x => x.DoctorID == doctors[i].ID).Any() || ((DataTable)OvCopyGrid.DataSource).Columns.Contains(doctors[i].ID.ToString())) doctors.RemoveAt(i);
            }
            // An empty list means every eligible doctor already has a stored setting or a grid
            // column, so the dialog is skipped.
            if (doctors.Count == 0)
            {
                Methods.DisplayMsg($"There are no other providers that can be added.", "Visit Settings", false);
                return;
            }
            Search.SearchPresenter provider = new Search.SearchPresenter("Select Provider",
                Methods.ObjListToDt<Doctor>(doctors, ""), "", null, new List<Cf>() { new Cf("Code"), new Cf("Name") });
            try
            {
                provider.Start("");
                // A SelectedID of 0 is treated as cancel. The finally block still disposes the
                // dialog on this early return.
                if (provider.SelectedID == 0) // Cancelled
                    return;
                AddCopyGridCol(OvCopyGrid, provider.SelectedID);
            }
            finally
            {
                provider?.Dispose();
            }
        }

        /// <summary>
        /// Same flow as AddOvCopyDoctor, but the candidates are checked against the exam copy
        /// setting and ExCopyGrid.
        /// </summary>
        private void AddExCopyDoctor()
        {
            var doctorSettings = TheUser.Location.GetDoctorSettings(Constants.CopyVisitDataForExam);
            var doctors = TheUser.Location.GetDoctorList().Where(x => x.SendToEhr).ToList();
            for (int i = doctors.Count - 1; i >= 0; i--)
            {
                if (doctorSettings.Where(x => x.DoctorID == doctors[i].ID).Any() || ((DataTable)ExCopyGrid.DataSource).Columns.Contains(doctors[i].ID.ToString())) doctors.RemoveAt(i);
            }
            if (doctors.Count == 0)
            {
                Methods.DisplayMsg($"There are no other providers that can be added.", "Visit Settings", false);
                return;
            }
            Search.SearchPresenter provider = new Search.SearchPresenter("Select Provider",
                Methods.ObjListToDt<Doctor>(doctors, ""), "", null, new List<Cf>() { new Cf("Code"), new Cf("Name") });
            try
            {
                provider.Start("");
                if (provider.SelectedID == 0) // Cancelled
                    return;
                AddCopyGridCol(ExCopyGrid, provider.SelectedID);
            }
            finally
            {
                provider?.Dispose();
            }
        }

        /// <summary>
        /// Same flow as AddOvCopyDoctor, but the candidates are checked against the reactivation
        /// copy setting and RaCopyGrid.
        /// </summary>
        private void AddRaCopyDoctor()
        {
            var doctorSettings = TheUser.Location.GetDoctorSettings(Constants.CopyVisitDataForRA);
            var doctors = TheUser.Location.GetDoctorList().Where(x => x.SendToEhr).ToList();
            for (int i = doctors.Count - 1; i >= 0; i--)
            {
                if (doctorSettings.Where(x => x.DoctorID == doctors[i].ID).Any() || ((DataTable)RaCopyGrid.DataSource).Columns.Contains(doctors[i].ID.ToString())) doctors.RemoveAt(i);
            }
            if (doctors.Count == 0)
            {
                Methods.DisplayMsg($"There are no other providers that can be added.", "Visit Settings", false);
                return;
            }
            Search.SearchPresenter provider = new Search.SearchPresenter("Select Provider",
                Methods.ObjListToDt<Doctor>(doctors, ""), "", null, new List<Cf>() { new Cf("Code"), new Cf("Name") });
            try
            {
                provider.Start("");
                if (provider.SelectedID == 0) // Cancelled
                    return;
                AddCopyGridCol(RaCopyGrid, provider.SelectedID);
            }
            finally
            {
                provider?.Dispose();
            }
        }
        /// <summary>
        /// The new column copies the "0" column's type, which is bool for the office-visit grid and
        /// string for the others. Adding it to the bound DataTable makes the grid add a band column
        /// with the same key, which the loop then finds.
        /// </summary>
        private void AddCopyGridCol(Infragistics.Win.UltraWinGrid.UltraGrid grid, int id)
        {
            var dt = (DataTable)grid.DataSource;
            dt.Columns.Add(id.ToString(), dt.Columns["0"].DataType);
            foreach (var col in grid.DisplayLayout.Bands[0].Columns)
            {
                if (col.Key == id.ToString())
                {
                    col.Header.Caption = TheUser.Location.GetDoctorName(id);
                    // Each row of the new doctor starts from that row's DEFAULT value. A ticked
                    // DEFAULT row is therefore ticked for the new doctor too.
                    foreach (var row in grid.Rows)
                    {
                        row.Cells[id.ToString()].Value = row.Cells["0"].Value;
                    }
                    // A string column gets the grid's "copy" value list, so it shows the same
                    // dropdown as the columns set up in InitializeLayout.
                    if (dt.Columns["0"].DataType != typeof(bool))
                    {
                        col.ValueList = grid.DisplayLayout.ValueLists["copy"];
                        col.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                    }
                    // Only one column can match the new key, so the search stops there.
                    break;
                }
            }
        }

        /// <summary>
        /// Shows a selectable list of the three optional questions, preselected from the kiosk
        /// type's current flags. The choices change only the in-memory KioskType; they reach the
        /// database when Save calls UpdateKioskType.
        /// </summary>
        private void ProgressQuestions(string code)
        {
            var table = new DataTable();
            table.Columns.Add("Selected", typeof(bool));
            table.Columns.Add("Code", typeof(string));
            table.Columns.Add("Description", typeof(string));
            // First() relies on Initialize having added the ACTIVE and WELLNESS entries.
            table.Rows.Add(new object[] { KioskTypes.Where(x => x.Code == code).First().Radiating, "Radiating", "Radiating Effects" });
            table.Rows.Add(new object[] { KioskTypes.Where(x => x.Code == code).First().Aggs, "Aggs", "Aggravators" });
            table.Rows.Add(new object[] { KioskTypes.Where(x => x.Code == code).First().Relief, "Relief", "Relievers" });
            using (SearchPresenter search = new SearchPresenter("Additional Questions", table, $"Please indicate additional questions you would like {code.TitleCase()} Patients to answer when completing a Subjective Progress Report",
                null, new List<Cf>() { new Cf("Description") }, false, false, false, true, false, false, 0, "",
                null, true, false, false, false, true, 400, 0, 0, false, false, 80, "", true))
            {
                search.Start("");
                // On cancel, the flags are left as they were.
                if (search.Cancelled) return;

                var kioskType = KioskTypes.Where(x => x.Code == code).First();
                // All three flags are reset before the selected rows set them again, so
                // deselecting a question clears it. For example, selecting only "Aggs" leaves
                // Radiating false, Aggs true and Relief false.
                kioskType.Radiating = false;
                kioskType.Aggs = false;
                kioskType.Relief = false;
                foreach (DataRow dr in search.SelectedRows.Rows)
                {
                    if (dr.RCode() == "Radiating") kioskType.Radiating = true;
                    else if (dr.RCode() == "Aggs") kioskType.Aggs = true;
                    else if (dr.RCode() == "Relief") kioskType.Relief = true;
                }
            }
        }

        /// <summary>
        /// Writes visit types first, then doctor copy settings, then system parameters, then kiosk
        /// types. Any exception is shown and false is returned. Writes that finished before the
        /// failure are not undone here.
        /// </summary>
        private bool Save()
        {
            try
            {
                // Commits any cell still in edit on VisitTypeGrid before its rows are read.
                VisitTypeGrid.UpdateData();
                var vTypes = new List<VisitType>();
                foreach (var row in VisitTypeGrid.Rows)
                {
                    vTypes.Add(new VisitType(row.GCode(), row.GDescription(), row.GBool("Exam"), row.GBool("Treating"), row.GString("Reason")));
                }
                TheUser.UpdateVisitTypes(vTypes);

                var doctorSettings = new List<DoctorSetting>();
                // One list is reused for every column, which is why it is cleared at the start of
                // each column.
                var vals = new List<string>();
                foreach (var col in OvCopyGrid.DisplayLayout.Bands[0].Columns)
                {
                    if (col.Key.IsNumeric())
                    {
                        vals.Clear();
                        foreach (var row in OvCopyGrid.Rows)
                        {
                            if (row.GBool(col.Key)) vals.Add(row.GCode());
                        }
                        // A column with no ticks is stored as "none". Otherwise the ticked codes
                        // are pipe-joined; for example, ticks on A and C store the pipe-joined A
                        // and C. The "0" column is numeric too, so it is saved under DoctorID 0.
                        if (vals.Count == 0) doctorSettings.Add(new DoctorSetting() { DoctorID = Convert.ToInt32(col.Key), Code = Constants.CopyFromPreviousVisit, Value = "none" });
                        else doctorSettings.Add(new DoctorSetting() { DoctorID = Convert.ToInt32(col.Key), Code = Constants.CopyFromPreviousVisit, Value = vals.AddPipes() });
                    }
                }
                foreach (var col in ExCopyGrid.DisplayLayout.Bands[0].Columns)
                {
                    if (col.Key.IsNumeric())
                    {
                        vals.Clear();
                        foreach (var row in ExCopyGrid.Rows)
                        {
                            // Every row contributes "code=value" whatever its choice, for example
                            // "A=1" and "B=0". The "none" branch below is therefore reached only
                            // when the grid has no rows.
                            vals.Add($"{row.GCode()}={row.GString(col.Key)}");
                        }
                        if (vals.Count == 0) doctorSettings.Add(new DoctorSetting() { DoctorID = Convert.ToInt32(col.Key), Code = Constants.CopyVisitDataForExam, Value = "none" });
                        else doctorSettings.Add(new DoctorSetting() { DoctorID = Convert.ToInt32(col.Key), Code = Constants.CopyVisitDataForExam, Value = vals.AddPipes() });
                    }
                }
                foreach (var col in RaCopyGrid.DisplayLayout.Bands[0].Columns)
                {
                    if (col.Key.IsNumeric())
                    {
                        vals.Clear();
                        foreach (var row in RaCopyGrid.Rows)
                        {
                            vals.Add($"{row.GCode()}={row.GString(col.Key)}");
                        }
                        if (vals.Count == 0) doctorSettings.Add(new DoctorSetting() { DoctorID = Convert.ToInt32(col.Key), Code = Constants.CopyVisitDataForRA, Value = "none" });
                        else doctorSettings.Add(new DoctorSetting() { DoctorID = Convert.ToInt32(col.Key), Code = Constants.CopyVisitDataForRA, Value = vals.AddPipes() });
                    }
                }
                // All three copy kinds go out in one call.
                TheUser.Location.UpdateDoctorSettings(doctorSettings);

                // The bool values are stored as the strings "True" or "False".
                Db.SetSysParm("AutoHistoryRA", AutoHistoryRaEditor.Checked.ToString());
                Db.SetSysParm("AutoHistoryDays", AutoHistoryDaysEditor.Value.ToString());
                Db.SetSysParm("EhrByPassTherapyLog", chkBypassTherapyLog.Checked.ToString());
                Db.SetSysParm("ByPassIncludesExerciseDetail", chkBypassIncludesExerciseDetail.Checked.ToString());
                Db.SetSysParm("AlwaysSendToTherapy", chkAlwaysSendToTherapy.Checked.ToString());
                Db.SetSysParm("PaperLogSetting", PaperLogOptionEditor.Value.ToString());
                Db.SetSysParm("AutoFilterFeeSched", chkAutoFilterFeeSched.Checked.ToString());
                Db.UpdateUserSetting("AutoPointAllDiags", chkAutoPointAllDiags.Checked.ToString());
                Db.SetSysParm("ehrSoapCpt", chkCpt.Checked.ToString());
                Db.SetSysParm("AskNewProblemQuestion", NewProblemEditor.Checked.ToString());
                Db.SetSysParm("ehrApptCodes", txtApptCodes.Text.RemoveCommas().AddCommas());
                using (var kbp = new KioskBp(TheUser.ConnectionString))
                {
                    foreach (var kioskType in KioskTypes)
                    {
                        if (kioskType.Code == "ACTIVE")
                        {
                            kioskType.Daily = DvqActiveEditor.Checked;
                            kioskType.ProgressReOnly = ActivePeOnlyEditor.Checked;
                            // An unchecked progress box saves Interval 0. Initialize reads 0 back
                            // as unchecked (Interval > 0), so the round trip holds.
                            kioskType.Interval = (ProgActiveEditor.Checked ? Convert.ToInt32(numActiveInterval.Value) : 0);
                            kioskType.Units = ActiveUnits;
                        }
                        else if (kioskType.Code == "WELLNESS")
                        {
                            kioskType.Daily = DvqMaintEditor.Checked;
                            kioskType.ProgressReOnly = MaintPeOnlyEditor.Checked;
                            kioskType.Interval = (ProgMaintEditor.Checked ? Convert.ToInt32(numMaintInterval.Value) : 0);
                            kioskType.Units = MaintUnits;
                        }
                        // Every kiosk type is written, including the ACTIVE and WELLNESS entries
                        // that Initialize may have added.
                        kbp.UpdateKioskType(kioskType);
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                Methods.DisplayEx(ex, "VisitSettingsView.Save");
            }
            return false;
        }
        #endregion Helper Methods

        #region Events
        /// <summary>
        /// Hides the Code column, blanks the Description header, and captions each numeric column
        /// as "DEFAULT" for "0" or with the doctor's name. Columns added later by AddCopyGridCol
        /// get their caption there.
        /// </summary>
        private void OvCopyGrid_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            var band = e.Layout.Bands[0];
            Ultra.HideGridCol(band, new string[] { "Code" });
            Ultra.SetColHeader(band.Columns["Description"], "");
            foreach (var col in band.Columns)
            {
                if (col.Key.IsNumeric())
                {
                    if (col.Key == "0")
                        col.Header.Caption = "DEFAULT";
                    else
                        col.Header.Caption = TheUser.Location.GetDoctorName(Convert.ToInt32(col.Key));
                }
                col.PerformAutoResize();
            }
        }

        private void ExCopyGrid_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            var layout = e.Layout;
            var band = layout.Bands[0];
            Ultra.HideGridCol(band, new string[] { "Code" });
            Ultra.SetColHeader(band.Columns["Description"], "");
            foreach (var col in band.Columns)
            {
                if (col.Key.IsNumeric())
                {
                    if (col.Key == "0")
                        col.Header.Caption = "DEFAULT";
                    else
                        col.Header.Caption = TheUser.Location.GetDoctorName(Convert.ToInt32(col.Key));
                    // Attaches the "copy" value list from the designer, so the stored "0"/"1"/"2"
                    // values show as their display text in a dropdown.
                    col.ValueList = layout.ValueLists["copy"];
                    col.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                }
                col.PerformAutoResize();
            }
        }

        /// <summary>
        /// Same layout as ExCopyGrid_InitializeLayout, applied to RaCopyGrid's own "copy" value
        /// list.
        /// </summary>
        private void RaCopyGrid_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            var layout = e.Layout;
            var band = layout.Bands[0];
            Ultra.HideGridCol(band, new string[] { "Code" });
            Ultra.SetColHeader(band.Columns["Description"], "");
            foreach (var col in band.Columns)
            {
                if (col.Key.IsNumeric())
                {
                    if (col.Key == "0")
                        col.Header.Caption = "DEFAULT";
                    else
                        col.Header.Caption = TheUser.Location.GetDoctorName(Convert.ToInt32(col.Key));
                    col.ValueList = layout.ValueLists["copy"];
                    col.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                }
                col.PerformAutoResize();
            }
        }

        private void CopyGrid_CellChange(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            // The copy grids use UpdateMode.OnUpdate, and Save calls UpdateData only on
            // VisitTypeGrid. Committing the row on each change keeps the bound DataTable current
            // with every edit.
            e.Cell.Row.Update();
        }

        private void VisitTypeGrid_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            var layout = e.Layout;
            // Turns off active and selected highlighting, so clicking a visit type does not
            // recolor its row.
            layout.Override.ActiveAppearancesEnabled = DefaultableBoolean.False;
            layout.Override.SelectedAppearancesEnabled = DefaultableBoolean.False;
        }

        private void chkBypassTherapyLog_CheckedChanged(object sender, EventArgs e)
        {
            // Checking bypass clears "always send to Therapy". Unchecking leaves that box as it
            // was.
            if (chkBypassTherapyLog.Checked)
            {
                chkAlwaysSendToTherapy.Checked = false;
            }
            LoadByPass();
        }

        /// <summary>
        /// Keeps the unit wording in step with the count while staying in the same family (Day or
        /// Visit). For example, "Days" with a value of 1 becomes "Day", and "Visit" with a value of
        /// 3 becomes "Visits". A null value converts to 0 and is treated as plural.
        /// </summary>
        private void numMaintInterval_ValueChanged(object sender, EventArgs e)
        {
            if (Convert.ToInt32(numMaintInterval.Value) == 1)
            {
                if (MaintUnits.StartsWith("Day"))
                    cboMaintUnits.Value = "Day";
                else
                    cboMaintUnits.Value = "Visit";
            }
            else
            {
                if (MaintUnits.StartsWith("Day"))
                    cboMaintUnits.Value = "Days";
                else
                    cboMaintUnits.Value = "Visits";
            }
            // Rows of the wrong number are hidden, so a value of 1 offers only "Day" and "Visit".
            // Any other value offers only "Days" and "Visits".
            foreach (var row in cboMaintUnits.Rows)
            {
                if (Convert.ToInt32(numMaintInterval.Value) == 1)
                    row.Hidden = row.Cells[0].Value.ToString().EndsWith("s");
                else
                    row.Hidden = !row.Cells[0].Value.ToString().EndsWith("s");
            }
        }

        /// <summary>
        /// Mirrors numMaintInterval_ValueChanged for the active-patient combo and interval.
        /// </summary>
        private void numActiveInterval_ValueChanged(object sender, EventArgs e)
        {
            if (Convert.ToInt32(numActiveInterval.Value) == 1)
            {
                if (ActiveUnits.StartsWith("Day"))
                    cboActiveUnits.Value = "Day";
                else
                    cboActiveUnits.Value = "Visit";
            }
            else
            {
                if (ActiveUnits.StartsWith("Day"))
                    cboActiveUnits.Value = "Days";
                else
                    cboActiveUnits.Value = "Visits";
            }
            foreach (var row in cboActiveUnits.Rows)
            {
                if (Convert.ToInt32(numActiveInterval.Value) == 1)
                    row.Hidden = row.Cells[0].Value.ToString().EndsWith("s");
                else
                    row.Hidden = !row.Cells[0].Value.ToString().EndsWith("s");
            }
        }

        private void ProgActiveEditor_CheckedChanged(object sender, EventArgs e)
        {
            if (ProgActiveEditor.Checked)
            {
                // Unchecking PE Only fires its handler, which does nothing when the box becomes
                // false.
                ActivePeOnlyEditor.Checked = false;
            }
            // The label, interval and unit controls are usable only while the progress box is
            // checked.
            ProgActiveLabel.Enabled = ProgActiveEditor.Checked;
            numActiveInterval.Enabled = ProgActiveEditor.Checked;
            cboActiveUnits.Enabled = ProgActiveEditor.Checked;
        }

        private void ProgMaintEditor_CheckedChanged(object sender, EventArgs e)
        {
            // Mirrors ProgActiveEditor_CheckedChanged for the wellness controls.
            if (ProgMaintEditor.Checked)
            {
                MaintPeOnlyEditor.Checked = false;
            }
            ProgMaintLabel.Enabled = ProgMaintEditor.Checked;
            numMaintInterval.Enabled = ProgMaintEditor.Checked;
            cboMaintUnits.Enabled = ProgMaintEditor.Checked;
        }

        private void ActivePeOnlyEditor_CheckedChanged(object sender, EventArgs e)
        {
            // Only checking is handled. Unchecking ProgActiveEditor already disables these
            // controls through its own handler, but that handler does not fire when the box was
            // already unchecked. The explicit lines cover that case.
            if (ActivePeOnlyEditor.Checked)
            {
                ProgActiveEditor.Checked = false;
                ProgActiveLabel.Enabled = false;
                numActiveInterval.Enabled = false;
                cboActiveUnits.Enabled = false;
            }
        }

        private void MaintPeOnlyEditor_CheckedChanged(object sender, EventArgs e)
        {
            // Mirrors ActivePeOnlyEditor_CheckedChanged for the wellness controls.
            if (MaintPeOnlyEditor.Checked)
            {
                ProgMaintEditor.Checked = false;
                ProgMaintLabel.Enabled = false;
                numMaintInterval.Enabled = false;
                cboMaintUnits.Enabled = false;
            }
        }

        private void TbmMain_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            // Any tool click saves, since TbmMain registers only the "save" tool. Save catches its
            // own exceptions, so the default cursor is always restored.
            this.ShowWaitCursor();
            if (Save())
            {
                TheUser.MainPresenter.ShowDesktopAlert("Daily Visit Settings saved successfully.", Methods.GetAppImage("floppy-disk-32"));
            }
            this.ShowDefaultCursor();
        }

        private void AddOvDoctorButton_Click(object sender, EventArgs e)
        {
            // The wait cursor covers the doctor list lookups before the provider dialog opens.
            this.ShowWaitCursor();
            AddOvCopyDoctor();
            this.ShowDefaultCursor();
        }

        private void AddExDoctorButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            AddExCopyDoctor();
            this.ShowDefaultCursor();
        }

        private void RaCopyButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            AddRaCopyDoctor();
            this.ShowDefaultCursor();
        }

        private void ActiveProgressButton_Click(object sender, EventArgs e)
        {
            // The code passed here selects the kiosk type and, title-cased, appears in the
            // dialog's prompt.
            ProgressQuestions("ACTIVE");
        }

        private void MaintProgressButton_Click(object sender, EventArgs e)
        {
            ProgressQuestions("WELLNESS");
        }

        #endregion Events
    }
}
