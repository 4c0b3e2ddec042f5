/*
 * Shows available appointment slots from a list of ApptSearchResult rows in a grid, lets the user
 * filter them with toolbar state buttons, and hands layout and selection back to its host through
 * events. The constructor builds the toolbar, and Initialize sets the filter states while Loading
 * is raised so Tbm_ToolClick ignores them. LoadData fills GridDataSource and raises OnGridLayout
 * with the current filter states. InitializeGrid, which is public and takes the same flags, hides
 * columns and rows and colours the cells. Toolbar clicks keep the three hour filters exclusive,
 * raise OnGridLayout again and reload the rows.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using StateButtonTool = Infragistics.Win.UltraWinToolbars.StateButtonTool;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;

namespace NorroTra.Modules.Scheduler {
    public partial class SchedAvailView : UserControl {

        /// <summary>
        /// Builds the toolbar after InitializeComponent, because Tbm and its panel must already
        /// exist.
        /// </summary>
        public SchedAvailView() {
            InitializeComponent();

            Ultra.FormatToolbarManager(Tbm);
            Ultra.AddToolbarButton(Tbm, "exit", "Finished", Methods.GetAppImage("close"));
            var ppm = Ultra.AddToolbarPopupMenu(Tbm, "tbrMain", "filtermenu", "Filters");
            // The four state buttons and CountLabel are declared with the designer fields but
            // created only here, so Initialize, ShowConflicts and Tbm_ToolClick rely on this
            // constructor having run.
            FirstTool = Ultra.AddToolbarMenuStateButton(ppm, "first_hour", "First Available Each Hour");
            TopTool = Ultra.AddToolbarMenuStateButton(ppm, "top_hour", "Show Top Half of Hour");
            BottomTool = Ultra.AddToolbarMenuStateButton(ppm, "bottom_hour", "Show Bottom Half of Hour");
            ConflictsTool = Ultra.AddToolbarMenuStateButton(ppm, "all_conflicts", "Show &Conflicts");
            CountLabel = Ultra.AddToolbarLabel(Tbm, "count", "Count");
            CountLabel.SharedProps.AppearancesSmall.Appearance.FontData.Bold = DefaultableBoolean.True;

            // Used only as the editor for LinkedApptTime in InitializeGrid, so linked times show
            // as a 12-hour clock with AM/PM.
            DatTime = new UltraDateTimeEditor { MaskInput = @"{LOC}hh:mm tt" };
        }

        /// <summary>
        /// Reads the current user's location on each access, so captions follow any change to it
        /// between grid layouts.
        /// </summary>
        private ILocationData MyLoc => Constants.TheUser.Location;

        /// <summary>
        /// showConflicts of -1 leaves the Conflicts button as it is, 1 checks it, and 0 or any
        /// other value unchecks it. The hour flags are taken in the order first, top, bottom, so
        /// (false, true, true) checks only Top, and all false clears every hour filter.
        /// </summary>
        public void Initialize(int showConflicts = -1, bool firstOfHour = false, bool topOfHour = false, bool bottomOfHour = false) {
            Loading = true;

            if (showConflicts > -1) {
                ConflictsTool.Checked = showConflicts == 1;
            }

            if (firstOfHour) {
                FirstTool.Checked = true;
                TopTool.Checked = false;
                BottomTool.Checked = false;
            } else if (topOfHour) {
                FirstTool.Checked = false;
                TopTool.Checked = true;
                BottomTool.Checked = false;
            } else if (bottomOfHour) {
                FirstTool.Checked = false;
                TopTool.Checked = false;
                BottomTool.Checked = true;
            } else {
                FirstTool.Checked = false;
                TopTool.Checked = false;
                BottomTool.Checked = false;
            }

            Loading = false;
        }

        /// <summary>
        /// OnGridLayout carries the four filter states, OnGridCellButton forwards grid cell button
        /// clicks, and OnClose is raised by both the exit tool and the Finished button.
        /// </summary>
        public event EventHandler<AvailApptEventArgs> OnGridLayout;
        public event EventHandler<CellEventArgs> OnGridCellButton;
        public event EventHandler OnClose;

        public bool ShowConflicts => ConflictsTool.Checked;

        /// <summary>
        /// While true, Tbm_ToolClick returns at once, so setting Checked inside Initialize raises
        /// no layout or reload.
        /// </summary>
        bool Loading { get; set; }

        /// <summary>
        /// Values are added by position, so their order must match the 15 columns of
        /// GridDataSource's band. An empty list leaves an empty grid, but OnGridLayout is still
        /// raised.
        /// </summary>
        public void LoadData(List<ApptSearchResult> list) {
            GridDataSource.Rows.Clear();
            foreach (var row in list) {
                GridDataSource.Rows.Add(new object[] {
                    row.ApptID, row.ApptDate, row.DOW, row.ApptTime, row.ApptTimeStr,
                    row.Doctor, row.DocCount, row.MaxBook,
                    row.LinkedApptTime, row.LinkedApptTimeStr,
                    row.LinkedDoctor, row.LinkedDocCount, row.LinkedMaxBook,
                    row.DoctorID, row.LinkedDoctorID
                });
            }

            InitGrid();
        }

        /// <summary>
        /// Sets the caption of the bold "count" label on the toolbar.
        /// </summary>
        public void SetCount(string value) {
            CountLabel.SharedProps.Caption = value;
        }

        /// <summary>
        /// Applies the column set and row filters for the current data. linked shows the second
        /// time, provider and count columns, and lastVisitDate hides slots on or before it.
        /// </summary>
        public void InitializeGrid(bool linked,
            bool showConflicts, 
            bool firstOfHour, 
            bool topOfHour,
            bool bottomOfHour,
            DateTime? lastVisitDate) {

            var layout = AvailGrid.DisplayLayout;
            var band = layout.Bands[0];

            // The scroll position is saved here and restored at the end, so re-filtering keeps the
            // user's place.
            var pos = Ultra.GetGridScrollPos(AvailGrid);

            var total = 0;
            
            // Hides every column and then shows only the listed ones; the rest are turned on below
            // as the flags require.
            Ultra.HideGridCols(band);
            Ultra.ShowGridCols(band,
                cols: new[] {"Doctor", "DOW", "ApptDate", "ApptTime", "DocCount", "Select"});

            layout.CaptionAppearance.FontData.Bold = DefaultableBoolean.True;
            layout.CaptionAppearance.BackColor = System.Drawing.Color.WhiteSmoke;

            // An empty ProviderDesc falls back to "Prov.".
            band.Columns["Doctor"].Header.Caption = MyLoc.ProviderDesc.Length > 0 ? MyLoc.ProviderDesc : "Prov.";
            band.Columns["DocCount"].Header.Caption = "Sched.";

            // The capacity columns are shown only with conflicts, and the linked one only when
            // linked.
            band.Columns["MaxBook"].Hidden = !showConflicts;
            band.Columns["MaxBook"].Header.Caption = "Max";
            band.Columns["LinkedMaxBook"].Header.Caption = "L. Max";

            if (linked) {
                band.Columns["LinkedMaxBook"].Hidden = !showConflicts;
            } else {
                band.Columns["LinkedMaxBook"].Hidden = true;
            }

            if (!linked) {
                band.Columns["LinkedApptTime"].Hidden = true;
                band.Columns["LinkedDoctor"].Hidden = true;
                band.Columns["LinkedDocCount"].Hidden = true;
            } else {
                band.Columns["LinkedApptTime"].Hidden = false;
                band.Columns["LinkedDoctor"].Hidden = false;
                band.Columns["LinkedDocCount"].Hidden = false;

                band.Columns["LinkedApptTime"].Header.Caption = "L Time";
                band.Columns["LinkedApptTime"].EditorComponent = DatTime;

                band.Columns["LinkedDoctor"].Header.Caption = MyLoc.ProviderDesc.Length > 0 ? $@"L {MyLoc.ProviderDesc}" : @"L Prov.";
                band.Columns["LinkedDocCount"].Header.Caption = "L Sched.";
            }

            band.Columns["ApptDate"].Style = ColumnStyle.DateWithSpin;
            band.Columns["ApptTime"].Style = ColumnStyle.Time;
            Ultra.SetColHeader(band.Columns["ApptDate"], "Date");
            Ultra.SetColHeader(band.Columns["ApptTime"], "Time");

            Ultra.SizeGrid(AvailGrid);
            Ultra.ReadOnlyGrid(layout.Grid);

            // Select is not a data column; it is added only once, so repeated layouts do not add
            // it again.
            if (!band.Columns.Exists("Select")) band.Columns.Add("Select");
            Ultra.FormatFuncCol(band.Columns["Select"], Methods.GetAppImage(Images.Img.Select1));

            foreach (var col in band.Columns) {
                if (!col.Hidden) {
                    total += col.Width;
                }
            }

            // lastDate and lastTime track the previous row that passed the filters; backColor
            // switches between White and WhiteSmoke at each new date.
            DateTime? lastDate = null;
            DateTime? lastTime = null;
            var backColor = System.Drawing.Color.White;

            foreach (var row in AvailGrid.Rows) {
                if (lastVisitDate != null) {
                    row.Hidden = row.GDateTime("ApptDate") <= lastVisitDate;
                } else {
                    row.Hidden = false;
                }

                // With conflicts off, a full slot is hidden, e.g. DocCount 3 with MaxBook 3. When
                // linked, the linked slot must also have room.
                if (!showConflicts) {
                    if (row.GInt("DocCount") >= row.GInt("MaxBook")) row.Hidden = true;
                    if (linked) {
                        if (row.GInt("LinkedDocCount") >= row.GInt("LinkedMaxBook")) row.Hidden = true;
                    }
                }

                // Rows already hidden by date or capacity skip the hour filters and the colouring
                // below.
                if (!row.Hidden) {
                    // Keeps the first row of each date and hour in grid order and hides later ones
                    // with a greater minute, e.g. 9:00, 9:15, 9:45, 10:00 leaves 9:00 and 10:00.
                    // lastTime is not moved by hidden rows, so 9:45 is still compared with 9:00,
                    // and a second 9:00 row stays visible.
                    if (firstOfHour) {
                        if (lastTime == null) {
                            lastTime = row.GApptDate().Tcd(row.GDateTime("ApptTime"));
                        } else if (row.GApptDate().Tcd(row.GDateTime("ApptTime")).Date == lastTime.Value.Date
                                   && row.GApptDate().Tcd(row.GDateTime("ApptTime")).Hour == lastTime.Value.Hour
                                   && row.GApptDate().Tcd(row.GDateTime("ApptTime")).Minute > lastTime.Value.Minute) {
                            row.Hidden = true;
                        } else {
                            lastTime = row.GApptDate().Tcd(row.GDateTime("ApptTime"));
                        }
                    } else if (topOfHour) {
                        // Top half keeps minutes 0 to 29; bottom half keeps minutes 30 to 59.
                        row.Hidden = row.GDateTime("ApptTime").Minute < 0 || row.GDateTime("ApptTime").Minute >= 30;
                    } else if (bottomOfHour) {
                        row.Hidden = row.GDateTime("ApptTime").Minute < 30 || row.GDateTime("ApptTime").Minute > 59;
                    }

                    // The first row reached for each date gets a bold date and day, and a change
                    // of date flips backColor, so days alternate in shade.
                    if (lastDate == null) {
                        row.Cells["ApptDate"].Appearance.FontData.Bold = DefaultableBoolean.True;
                        row.Cells["DOW"].Appearance.FontData.Bold = DefaultableBoolean.True;

                        lastDate = row.GDateTime("ApptDate").Date;
                    } else {
                        if (row.GDateTime("ApptDate").Date != lastDate.Value) {
                            if (backColor == System.Drawing.Color.White) {
                                backColor = System.Drawing.Color.WhiteSmoke;
                            } else {
                                backColor = System.Drawing.Color.White;
                            }

                            row.Cells["ApptDate"].Appearance.FontData.Bold = DefaultableBoolean.True;
                            row.Cells["DOW"].Appearance.FontData.Bold = DefaultableBoolean.True;
                            lastDate = row.GDateTime("ApptDate").Date;
                        }
                    }

                    row.Cells["ApptDate"].Appearance.BackColor = 
                        row.Cells["DOW"].Appearance.BackColor =
                            row.Cells["Doctor"].Appearance.BackColor =
                                row.Cells["ApptTime"].Appearance.BackColor =
                                    backColor;

                    // Linked cells are LightCyan; when both counts are 0 the two count cells turn
                    // bold Yellow instead.
                    if (linked) {
                        row.Cells["LinkedDocCount"].Appearance.BackColor = 
                            row.Cells["LinkedDoctor"].Appearance.BackColor =
                                row.Cells["LinkedApptTime"].Appearance.BackColor =
                                    System.Drawing.Color.LightCyan;

                        if (row.GInt("DocCount") == 0 && row.GInt("LinkedDocCount") == 0) {
                            row.Cells["LinkedDocCount"].Appearance.BackColor =
                                row.Cells["DocCount"].Appearance.BackColor =
                                    System.Drawing.Color.Yellow;

                            row.Cells["DocCount"].Appearance.FontData.Bold =
                                row.Cells["LinkedDocCount"].Appearance.FontData.Bold =
                                    DefaultableBoolean.True;
                        }
                    } else {
                        // Unlinked rows with no bookings get a bold Yellow count.
                        if (row.GInt("DocCount") == 0) {
                            row.Cells["DocCount"].Appearance.BackColor = System.Drawing.Color.Yellow;
                            row.Cells["DocCount"].Appearance.FontData.Bold =
                                DefaultableBoolean.True;
                        }
                    }
                }
            }

            // A second pass applies the same first-of-hour rule to LinkedApptTime among rows still
            // visible, so a row stays only if both of its times come first in their hour.
            if (firstOfHour && linked) {
                lastTime = null;
                foreach (var row in AvailGrid.Rows) {
                    if (!row.Hidden) {
                        if (lastTime == null) {
                            lastTime = Methods.Tcd(row.GDateTime("ApptDate"), row.GDateTime("LinkedApptTime"));
                        } else if (Methods.Tcd(row.GDateTime("ApptDate"), row.GDateTime("LinkedApptTime")).Date == lastTime.Value.Date
                            && Methods.Tcd(row.GDateTime("ApptDate"), row.GDateTime("LinkedApptTime")).Hour == lastTime.Value.Hour
                            && Methods.Tcd(row.GDateTime("ApptDate"), row.GDateTime("LinkedApptTime")).Minute > lastTime.Value.Minute) {
                            row.Hidden = true;
                        } else {
                            lastTime = Methods.Tcd(row.GDateTime("ApptDate"), row.GDateTime("LinkedApptTime"));
                        }
                    }
                }
            }

            Ultra.SetGridScrollPos(AvailGrid, pos);
        }

        /// <summary>
        /// Raises OnGridLayout with the current filter states; LoadData calls this after filling
        /// the rows.
        /// </summary>
        void InitGrid() {
            OnGridLayout?.Invoke(this, new AvailApptEventArgs(ConflictsTool.Checked,
                FirstTool.Checked, TopTool.Checked, BottomTool.Checked));
        }

        private void AvailGrid_ClickCellButton(object sender, CellEventArgs e) {
            OnGridCellButton?.Invoke(this, e);
        }

        /// <summary>
        /// Checking one hour filter unchecks the other two, and unchecking one leaves none checked.
        /// Exit raises OnClose and returns without a new layout; Conflicts and the hour filters go
        /// on to raise OnGridLayout.
        /// </summary>
        private void Tbm_ToolClick(object sender, ToolClickEventArgs e) {
            if (Loading) return;

            switch (e.Tool.Key) {
                case "exit":
                    OnClose?.Invoke(this, EventArgs.Empty);
                    return;
                case "first_hour":
                    if (FirstTool.Checked) {
                        TopTool.Checked = false;
                        BottomTool.Checked = false;
                    }
                    break;
                case "top_hour":
                    if (TopTool.Checked) {
                        FirstTool.Checked = false;
                        BottomTool.Checked = false;
                    }
                    break;
                case "bottom_hour":
                    if (BottomTool.Checked) {
                        FirstTool.Checked = false;
                        TopTool.Checked = false;
                    }
                    break;
            }

            OnGridLayout?.Invoke(this, new AvailApptEventArgs(ConflictsTool.Checked,
                FirstTool.Checked, TopTool.Checked, BottomTool.Checked));
            // Re-reads the row values from GridDataSource after the layout event has been handled.
            AvailGrid.Rows.Refresh(RefreshRow.ReloadData);
        }

        /// <summary>
        /// Does the same as the toolbar's exit tool.
        /// </summary>
        private void FinButton_Click(object sender, EventArgs e) {
            OnClose?.Invoke(this, EventArgs.Empty);
        }

    }
}
