/*
 * Shows and edits per-doctor booking limits for cluster booking, along with an on/off switch and a
 * default visit code. LoadData fetches visit codes, doctors and saved settings from the user's
 * location, then builds a DataTable with one column per doctor. The table has a bold, read-only
 * summary row for each day of the week, followed by one editable row per distinct time slot on
 * that day. The grid's layout and row events format these rows. Each cell edit recomputes the
 * totals from the cells' text and sends the whole grid back as a list of settings. Initialize
 * should set the switch before the view is used.
 */
using Infragistics.Win.UltraWinGrid;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace NorroTra.Modules.Scheduler {
    public partial class ClusterBookSetupView: UserControl {
        private IUserInfo TheUser { get { return Constants.TheUser; } }

        private List<Doctor> Doctors { get; set; }
        private bool Updating { get; set; }

        public event EventHandler<BoolEventArgs> OnClusterBookingChanged;

        public ClusterBookSetupView() {
            InitializeComponent();
        }

        /// <summary>
        /// Changing Checked runs OnEditor_CheckedChanged through the handler wired in
        /// InitializeComponent, so this can raise OnClusterBookingChanged.
        /// </summary>
        public void Initialize(bool ClusterBookingOn) {
            OnEditor.Checked = ClusterBookingOn;
        }

        /// <summary>
        /// Appends rows to VisitCodeDataSource on every call.
        /// </summary>
        public void LoadData() {
            // Load the visitcode datasource
            List<VisitCode> VisitCodes = TheUser.Location.GetVisitCodes(false, false, true);
            int defaultVisitCodeId = TheUser.Location.GetClusterBookDefaultVisitCodeId();
            Doctors = TheUser.Location.GetDoctorsForSched(false);
            List<ClusterBookSetting> Settings = TheUser.Location.GetClusterBookSettings();
            foreach(var visit in VisitCodes.OrderBy(x => x.Code)) {
                VisitCodeDataSource.Rows.Add(new object[] { visit.ID, visit.Code, $"{visit.Code} - {visit.Description}" });
            }
            VisitCodeCombo.DisplayLayout.Bands[0].Columns["Code"].PerformAutoResize();

            // Set VisitCode Combo
            if (defaultVisitCodeId > 0) {
                VisitCodeCombo.Value = defaultVisitCodeId;
            } else if (VisitCodes.Where(x => x.VisitType == "OV").Any()) {
                VisitCodeCombo.Value = VisitCodes.Where(x => x.VisitType == "OV").First().ID;
            } else if (VisitCodes.Count > 0) {
                VisitCodeCombo.Value = VisitCodes.OrderBy(x => x.ID).First().ID;
            }

            // Format grid
            DataTable dt = new DataTable();
            dt.Columns.Add("IsTime", typeof(bool));
            dt.Columns.Add("DowId", typeof(int));
            dt.Columns.Add("Time");

            // Columns are keyed by doctor name, so a second doctor with the same name gets no
            // column of its own. A doctor named "Total" is skipped because that name is reserved
            // for the row-sum column. Doctors with ID 0 or below are left out.
            foreach(Doctor Doctor in Doctors.Where(x => x.ID > 0).OrderBy(o => o.FirstName)) {
                if (!dt.Columns.Contains(Doctor.Name) && !string.Equals(Doctor.Name, "Total", StringComparison.OrdinalIgnoreCase)) {
                    dt.Columns.Add(Doctor.Name, typeof(int));
                }
            }
            dt.Columns.Add("Total", typeof(int));

            foreach(var dow in Constants.DaysOfWeek) {
                // The summary row goes in before that day's time rows. SettingsGrid_CellChange
                // depends on this order to find the summary row before the time rows it adds up.
                DataRow dayRow = dt.Rows.Add(new object[] { false, dow.ID, dow.Description });
                int DayTotal = 0;
                // Each distinct Time among the day's settings becomes one row. A day with no
                // settings gets only its summary row, and that row's Total stays empty.
                foreach(var sched in Settings.Where(x => x.DOW == dow.ID).GroupBy(x => x.Time)) {
                    DataRow row = dt.Rows.Add(new object[] { true, dow.ID, sched.Key });
                    int RowTotal = 0;
                    foreach(DataColumn col in dt.Columns) {
                        int doctorId = GetDoctorID(col.ColumnName);
                        if (doctorId > 0) {
                            if (Settings.Where(x => x.DoctorID == doctorId && x.DOW == dow.ID && x.Time == sched.Key).Any()) {
                                RowTotal += Settings.Where(x => x.DoctorID == doctorId && x.DOW == dow.ID && x.Time == sched.Key).First().MaxBook;
                                DayTotal += Settings.Where(x => x.DoctorID == doctorId && x.DOW == dow.ID && x.Time == sched.Key).First().MaxBook;
                                row[col.ColumnName] = Settings.Where(x => x.DoctorID == doctorId && x.DOW == dow.ID && x.Time == sched.Key).First().MaxBook;
                            }
                            // The day row holds each doctor's sum over every slot that day. For
                            // example, MaxBook 3 at one time and 2 at another gives 3 and 2 in the
                            // time rows and 5 in the summary row. This value is the same on each
                            // pass through the loop.
                            int ColTotal = 0;
                            foreach(var c in Settings.Where(x => x.DoctorID == doctorId && x.DOW == dow.ID)) {
                                ColTotal += c.MaxBook;
                            }
                            dayRow[col.ColumnName] = ColTotal;
                        }
                    }
                    row["Total"] = RowTotal;
                }
                if (DayTotal > 0) {
                    dayRow["Total"] = DayTotal;
                }
            }
            SettingsGrid.DataSource = dt;
        }

        /// <summary>
        /// Matches a column header to the first doctor with that name. Returns 0 for the IsTime,
        /// Time and Total columns and for names with no matching doctor.
        /// </summary>
        private int GetDoctorID(string name) {
            var col = Doctors.Where(x => x.Name == name && IsDoctorColumn(name));
            if (col.Any()) {
                return col.First().ID;
            }
            return 0;
        }

        private bool IsDoctorColumn(string name) {
            return !(new string[] { "IsTime", "Time", "Total" }.Contains(name));
        }


        private void SettingsGrid_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e) {
            var band = e.Layout.Bands[0];
            band.HideGridCol("IsTime");
            band.HideGridCol("DowId");
            band.Columns["Time"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            band.Columns["Time"].Header.Caption = "";
            band.Columns["Total"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            band.Columns["Total"].FormatIntColumn("", Infragistics.Win.UltraWinGrid.ColumnStyle.Integer, false, Infragistics.Win.HAlign.Right);
            foreach(var col in band.Columns) {
                // Every column except IsTime, Time and Total gets the positive-integer spin
                // editor. This includes the hidden DowId column.
                if (IsDoctorColumn(col.Key)) {
                    col.FormatIntColumn("", Infragistics.Win.UltraWinGrid.ColumnStyle.IntegerPositiveWithSpin, false, Infragistics.Win.HAlign.Right);
                }
            }
            band.Override.RowAlternateAppearance.BackColor = System.Drawing.Color.LightBlue;
        }

        private void SettingsGrid_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e) {
            // Summary rows are bold and fully read-only. In time rows, only the Total cell is
            // bold.
            if (!e.Row.GBool("IsTime")) {
                e.Row.CellAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
                foreach(var col in e.Row.Band.Columns) {
                    e.Row.Cells[col.Key].Activation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                }
            } else {
                e.Row.Cells["Total"].Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
            }
        }

        private void OnEditor_CheckedChanged(object sender, EventArgs e) {
            // The cursor stays busy while subscribers handle the change.
            this.ShowWaitCursor();
            OnClusterBookingChanged?.Invoke(this, new BoolEventArgs(OnEditor.Checked));
            this.ShowDefaultCursor();
        }

        private void SettingsGrid_CellChange(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e) {
            List<ClusterBookSetting> list = new List<ClusterBookSetting>();

            // Repaint cells
            int Total;
            UltraGridRow row = null;
            int columnTotal = 0;
            // Walks the rows in grid order. For every time row, it re-sums the row Total and adds
            // one setting per doctor column, including zero values, to the list that gets saved.
            // The day's summary cell in the edited column is set to the sum of that column over
            // the edited day's time rows.
            foreach(UltraGridRow r in SettingsGrid.Rows) {
                if (r.GBool("IsTime")) {
                    Total = 0;
                    // After edit, recalc the total column
                    foreach(var column in SettingsGrid.DisplayLayout.Bands[0].Columns) {
                        int id = GetDoctorID(column.Key);
                        if (id > 0) {
                            // Uses the cell's display text, not its value, because during
                            // CellChange the value may not be committed yet. StripStr keeps
                            // the parse from failing on formatted text; empty text counts as 0.
                            int current;
                            int.TryParse(r.Cells[column.Key].Text.StripStr(), out current);
                            Total += current;

                            list.Add(new ClusterBookSetting() { DoctorID = id, DOW = r.GInt("DowId"), Time = r.GString("Time"), MaxBook = current });

                            if (column.Key == e.Cell.Column.Key && r.GInt("DowId") == e.Cell.Row.GInt("DowId")) {
                                columnTotal += current;
                            }

                        }
                    }
                    r.Cells["Total"].Value = Total; // Doing it here resolves a timing issue if done after the update is finished with cells
                } else if (row == null && r.GInt("DowId") == e.Cell.Row.GInt("DowId")) {
                    row = r;
                }
                // The summary cell is rewritten on each later row, so it ends with the full column
                // sum for that day.
                if (row != null) {
                    row.Cells[e.Cell.Column.Key].Value = columnTotal;
                }
            }

            // Every edit sends the whole grid's settings, not just the changed cell. A failure is
            // shown to the user instead of being thrown, and the grid keeps the edited values.
            try {
                TheUser.Location.UpdateClusterBookSettings(list);
            } catch(Exception ex) {
                Methods.DisplayEx(ex, "UpdateClusterBookSettings");
            }
        }

        private void SettingsGrid_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e) {
            if (Updating) { return; }
            Updating = true;
            Updating = false;
        }
    }
}
