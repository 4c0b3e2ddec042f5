/*
 * Loads retention statistics for a chosen set of consultants and a year, shows them in a
 * multi-level grid and can export that grid to an Excel file. After construction, Initialize must
 * be called: it stores the tooltip manager, loads consultants and locations, fills the year list
 * and runs the report once. RunReport asks StatBp for the data, rebuilds the grid's data source
 * bands, adds summary, region and location rows, then binds the grid and sets its layout. The
 * location search, Run button and export button all lead back to RunReport or Export, and
 * SelectedConsultants, which is passed to the location search, decides the consultant filter and
 * the grid's shape.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Documents.Excel;
using NorroTra.Modules.Common;
using ZendeTor;
using CydeVo;
using CydeVo.Model;
using Infragistics.Win;

namespace NorroTra.Modules.Reports
{
    public partial class RetentionStatsView : UserControl {
        public RetentionStatsView() {
            this.InitializeComponent();
			// The list must exist before Initialize adds to it.
			SelectedConsultants = new List<string>();
            Title = "Retention Stats";
        }

        public void Initialize(Infragistics.Win.UltraWinToolTip.UltraToolTipManager toolTipManager) {
            ToolTipManager = toolTipManager;

            LocationEditor.ShowSearchButton();
            LocationEditor.AllowClearAutoDisplay = Infragistics.Win.DefaultableBoolean.False;

            LocData = TheUser.GetConsultantsAndLocations();

            // With exactly one consultant the location picker is hidden and that consultant is
            // preselected; otherwise non-corporate users start with every consultant selected and
            // corporate users start with an empty list.
            if (LocData.Consultants.Count == 1) {
                LocationEditor.Visible = LocLabel.Visible = false;
                SelectedConsultants.Add(LocData.Consultants[0].Description);
            } else {
                LocationEditor.DisplayText = "All Consultants";
                if (!TheUser.IsCorporate) {
                    foreach(IdAndDescription consultant in LocData.Consultants) {
                        SelectedConsultants.Add(consultant.Description);
                    }
                }
            }

			var comboValues = new DataTable();
			comboValues.Columns.Add("ID", typeof(int));

			// Offers the current year and the two before it, newest first: if the current year is
			// Y, the rows are Y, Y-1 and Y-2.
			for (var year = DateTime.Now.Year; year >= DateTime.Now.Year - 2; year--) {
				comboValues.Rows.Add(new object[] { year });
			}
			YearEditor.DataSource = comboValues;
			YearEditor.ValueMember = "ID";
			YearEditor.DisplayMember = "ID";

			Ultra.SizeCombo(YearEditor, false);
			// In January the previous year is preselected, in any later month the current year;
			// Year reads this value, so it must be set before RunReport.
			YearEditor.Value = (DateTime.Now.Month > 1 ? DateTime.Now.Year : DateTime.Now.Year - 1);

            RunReport();
        }

		/// <summary>
		/// Gets the value of the selected report year.
		/// </summary>
		/// <value>The selected report year.</value>
		public int Year {
			// Relies on Initialize having set an int value from the combo's ID column.
			get { return (int)YearEditor.Value; }
		}

        private IUserInfo TheUser { get { return Constants.TheUser; } }
        private ConsultantsAndLocations LocData { get; set; }
        public List<string> SelectedConsultants { get; set; }
        private int AllianceID { get { return TheUser.AllianceID; } }
        private string Consultants { get {
                // Sent to GetRetentionStats as the consultant filter.
                return SelectedConsultants.AddCommas(false);
            } }
        private string Title { get; set; }

        /// <summary>
        /// Collects distinct location names in first-seen order; Contains makes this a linear
        /// search per item.
        /// </summary>
        private List<string> GetLocList(List<RetentionDetailStat> loc_list) {
            var names = new List<string>();

            foreach (RetentionDetailStat stat in loc_list) {
                if (!names.Contains(stat.Location)) {
                    names.Add(stat.Location);
                }
            }

            return names;
        }

		/// <summary>
		/// Same as the overload above, but only detail stats whose Region equals region are
		/// considered.
		/// </summary>
		private List<string> GetLocList(List<RetentionDetailStat> loc_list, string region) {
			var names = new List<string>();

			foreach (RetentionDetailStat stat in loc_list.Where(x => x.Region == region)) {
				if (!names.Contains(stat.Location)) {
					names.Add(stat.Location);
				}
			}

			return names;
		}

		/// <summary>
		/// Month runs 1 to 12; when no detail stat matches, the cell gets an empty string, so
		/// missing months show blank.
		/// </summary>
		private string GetLocStat(List<RetentionDetailStat> loc_list, string location, string calc, int month) {
			var match = loc_list.Where(x => x.Location == location && x.Calc == calc && x.Month == month);
			return match.Any() ? match.First().Display : "";
		}

		/// <summary>
		/// The array follows the AddBandColumns order: Calc, an empty Display, the location in
		/// Name, then one display value per month.
		/// </summary>
		private object[] GetRetentionStatObject(string stat, string name, List<RetentionDetailStat> loc_list) {
			return new object[] { stat, "", name,
                GetLocStat(loc_list, name, stat, 1),
                GetLocStat(loc_list, name, stat, 2),
                GetLocStat(loc_list, name, stat, 3),
                GetLocStat(loc_list, name, stat, 4),
                GetLocStat(loc_list, name, stat, 5),
                GetLocStat(loc_list, name, stat, 6),
                GetLocStat(loc_list, name, stat, 7),
                GetLocStat(loc_list, name, stat, 8),
                GetLocStat(loc_list, name, stat, 9),
                GetLocStat(loc_list, name, stat, 10),
                GetLocStat(loc_list, name, stat, 11),
                GetLocStat(loc_list, name, stat, 12) };
		}

        /// <summary>
        /// Column order must match every object array passed to Rows.Add: Calc, Display, Name, then
        /// months 1 to 12 by GetMonthName.
        /// </summary>
        private void AddBandColumns(UltraDataBand band) {
            band.Columns.Add("Calc");
            band.Columns.Add("Display");
            band.Columns.Add("Name");
            for (var i = 1; i <= 12; i++) {
                band.Columns.Add(Constants.GetMonthName(i, false));
            }
        }

		private void RunReport() {
            try {
                GridDataSource.Rows.Clear();
                RetentionStats stat_info;
				using (var bp = new StatBp(TheUser.ConnectionString)) {
					stat_info = bp.GetRetentionStats(AllianceID, Consultants, Year);
				}

                // Resetting the band drops old child bands, so each run can switch between the
                // two-level and three-level layouts.
                GridDataSource.ResetBand();
                AddBandColumns(GridDataSource.Band);

                // One consultant gives summary rows with location children; more or fewer gives
                // summary, then region, then location rows.
                if (SelectedConsultants.Count == 1) {
                    GridDataSource.Band.ChildBands.Add("Detail");
                    AddBandColumns(GridDataSource.Band.ChildBands["Detail"]);

                    // Summary entries with an empty Region are the overall rows, labelled
                    // "Regional Average".
                    foreach (RetentionSummaryStat calc in stat_info.Summary.Where(x => x.Region.Length == 0)) {
                        var row = GridDataSource.Rows.Add(new object[] { calc.Stat, calc.Display, "Regional Average",
                            calc.January, calc.February, calc.March, calc.April, calc.May, calc.June,
                            calc.July, calc.August, calc.September, calc.October, calc.November, calc.December });

                        foreach(string loc in GetLocList(stat_info.Detail).OrderBy(x => x)) {
		    			    row.GetChildRows(0).Add(GetRetentionStatObject(calc.Stat, loc, stat_info.Detail));
                        }
                    }
                } else {
                    GridDataSource.Band.ChildBands.Add("Region");
                    AddBandColumns(GridDataSource.Band.ChildBands["Region"]);
                    GridDataSource.Band.ChildBands["Region"].ChildBands.Add("Detail");
                    AddBandColumns(GridDataSource.Band.ChildBands["Region"].ChildBands["Detail"]);

                    foreach (RetentionSummaryStat calc in stat_info.Summary.Where(x => x.Region.Length == 0)) {
                        var row = GridDataSource.Rows.Add(new object[] { calc.Stat, calc.Display, "Regional Average",
                            calc.January, calc.February, calc.March, calc.April, calc.May, calc.June,
                            calc.July, calc.August, calc.September, calc.October, calc.November, calc.December });

                        // Region rows get an empty Calc, and only regional entries with the same
                        // Stat as the parent are nested under it.
                        foreach (RetentionSummaryStat regional_calc in stat_info.Summary.Where(x => x.Region.Length > 0 && x.Stat == calc.Stat)) {
                            var detail_row = row.GetChildRows(0).Add(new object[] { "", "", regional_calc.Region,
                                regional_calc.January, regional_calc.February, regional_calc.March, regional_calc.April, regional_calc.May, regional_calc.June,
                                regional_calc.July, regional_calc.August, regional_calc.September, regional_calc.October, regional_calc.November, regional_calc.December });

                            // Locations are limited to this region and sorted alphabetically.
                            foreach (string loc in GetLocList(stat_info.Detail, regional_calc.Region).OrderBy(x => x)) {
		    			        detail_row.GetChildRows(0).Add(GetRetentionStatObject(calc.Stat, loc, stat_info.Detail));
                            }
                        }
                    }
                }


				// The grid is bound once; later runs refill the same GridDataSource.
				if (StatGrid.DataSource == null) {
					StatGrid.DataSource = GridDataSource;
				}
				// Layout runs after binding so the bands exist in DisplayLayout.
				StatGrid_InitializeLayout();
                XlsButton.Visible = true;

                StatGrid.UpdateData();

                // Only top-level rows are visited, and those with a non-empty Calc are shown in
                // bold.
                foreach (UltraGridRow row in StatGrid.Rows) {
                    if (row.GString("Calc").Length > 0) {
                        row.CellAppearance.FontData.Bold = DefaultableBoolean.True;
                    }
                }

            } catch (Exception ex) {
				throw ex;
			}
			// On an exception this line is not reached, so the cursor is left as it was.
			this.ShowDefaultCursor();
		}

		private bool Export(string fileName) {
			try {
				Workbook wb = new Workbook(WorkbookFormat.Excel2007);
				// The sheet is named from the title and the selected year, matching the suggested
				// file name.
				Worksheet ws = wb.Worksheets.Add($"{Title} {Year}");

				GridExcelExporter.Export(StatGrid, ws);

				wb.Save(fileName, null);
				return true;
			} catch (Exception ex) {
				// The error is shown and false is returned, so the caller skips saving the folder
				// and the open prompt.
				Methods.DisplayEx(ex, "RetentionStatsView.Export");
			}
			return false;
		}

		private void LocationEditor_OnSearch(object sender, TextEventArgs e) {
			this.ShowWaitCursor();

			// The report reruns only when the search returns true; RunReport restores the cursor
			// itself on success.
			if (Helpers.LocationSearch(LocationEditor, ToolTipManager, LocData, SelectedConsultants, null, false)) {
				RunReport();
			} else {
				this.ShowDefaultCursor();
			}
		}

		private void StatGrid_InitializeLayout() {
            // Bands 0 and 1 exist in both layouts RunReport builds; a third band exists only in
            // the region layout.
            var bands = new List<UltraGridBand> { StatGrid.DisplayLayout.Bands[0], StatGrid.DisplayLayout.Bands[1] };
            if (StatGrid.DisplayLayout.Bands.Count > 2) {
                bands.Add(StatGrid.DisplayLayout.Bands[2]);
            }

            foreach (UltraGridBand band in bands) {
                Ultra.HideGridCol(band, new string[] { "Calc" });
                band.Columns["Display"].Header.Caption = "";
                band.Columns["Name"].Header.Caption = "";
                foreach (UltraGridColumn col in band.Columns) {
					col.Width = 120;
                    col.CellActivation = Activation.NoEdit;
                }
                // Name is widened after the loop has set every column to 120.
                band.Columns["Name"].Width = 210;
            }
        }

		/// <summary>
		/// Double-clicking a row toggles whether its child rows are shown.
		/// </summary>
		private void StatGrid_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e) {
			if (e.Row.Expanded) {
				e.Row.Expanded = false;
			} else {
				e.Row.Expanded = true;
			}
		}

		private void RunButton_Click(object sender, EventArgs e) {
			this.ShowWaitCursor();
			RunReport();
			this.ShowDefaultCursor();
		}

		private void XlsButton_Click(object sender, EventArgs e) {
			string filename = Methods.GetFilePath($"Save {Title} Spreadsheet", TheUser.GetLastStatSaveLocation(),
                $"{Title} {Year}.xlsx", Constants.ExcelFileFilter);
			// An empty path means no file was chosen, so nothing is exported.
			if (0.Equals(filename.Length)) { return; }

			if (Export(filename)) {
				// The folder is remembered only after a successful export, to be offered next
				// time.
				TheUser.UpdateLastStatSaveLocation(Path.GetDirectoryName(filename));

                if (Methods.GetYesNo("Would you like to open the file now?", Title, false)) {
					System.Diagnostics.Process.Start(filename);
				}
			}
		}
	}
}
