/*
 * Shows a patient's insurance coverage settings as a stack of docked panels and lets the user edit
 * them; each panel holds a grid that is built at runtime. Initialize takes a list of carrier
 * coverage entries and builds eight DataTables of fixed rows keyed by Code. It copies the ID and
 * value of each matching entry into those rows, binds each table to a new grid, sizes the panels
 * and, when PT filtering is on, hides the rows flagged IsPt. Each row's Type picks one of the
 * shared hidden editors in EditorPanel for its value cells. Every committed edit, and every change
 * of the network option set, goes out through OnValueChanged with a coverage ID and value strings,
 * so saving happens in the owner of this control.
 */
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;
using CydeVo;
using NorroTra.Filters;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace NorroTra.Modules.Insurance
{
    public partial class InsCovPatCoverage : UserControl
    {
        /// <summary>
        /// Set once by Initialize. When true, rows flagged IsPt are hidden, or in the per-visit
        /// dollar grid their PT cell is disabled, both while grids bind and after each edit.
        /// </summary>
        private bool FilterPt { get; set; }

        /// <summary>
        /// Raised for each committed edit with the coverage entry's ID and value text. A row that
        /// matched no coverage entry reports ID 0. Handlers run while the wait cursor is shown.
        /// </summary>
        public event EventHandler<InsCoverageEventArgs> OnValueChanged;

        /// <summary>
        /// Only builds the designer panels and the hidden editors. The grid fields stay null until
        /// Initialize creates them, so Initialize must run before anything that touches a grid.
        /// </summary>
        public InsCovPatCoverage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// FilterPt is set first because the InitializeRow handlers read it while each grid binds.
        /// SetPanelHeights and EvaluateFields come last because both walk every grid.
        /// </summary>
        public void Initialize(bool filterPt, List<CydeVo.Model.CarrierCoverage> coverage)
        {
            FilterPt = filterPt;

            // Only the first NonNetwork entry is used. With none, NetworkEditor keeps the Tag and
            // value the designer gave it.
            var network = coverage.Where(x => x.Code.IsEqual("NonNetwork"));
            if (network.Any())
            {
                // The Tag carries the coverage ID for NetworkEditor_ValueChanged to report. The
                // option set's data values are "False" for In Network and "True" for Out of
                // Network.
                NetworkEditor.Tag = network.First().ID;
                // An empty stored Value falls back to the entry's DefaultValue, the same rule
                // LoadValues applies to grid rows.
                if(network.First().Value.Length > 0)
                {
                    NetworkEditor.Value = network.First().Value;
                }
                else
                {
                    NetworkEditor.Value = network.First().DefaultValue;
                }
            }

            //SETUP GRID
            DataTable dt = new DataTable();
            // Every table begins with ID, IsPt, Type, Code and Label. Rows are added with ID 0,
            // which LoadValues replaces when a coverage entry has the same Code. Type later picks
            // the cell editor, and IsPt marks the rows that PT filtering hides.
            dt.AddIdColumn();
            dt.AddBoolColumn("IsPt");
            dt.AddStringColumn("Type");
            dt.AddStringColumn("Code");
            dt.AddStringColumn("Label");
            dt.AddStringColumn("Value");

            // Values map to columns by position. Value is not given, so it keeps the column
            // default until LoadValues fills it.
            dt.Rows.Add(0, true, "bool", "CombineDcPt", "PT is combined with DC?");
            dt.Rows.Add(0, false, "bool", "CombineDcExam", "Exam is combined with DC?");
            LoadValues(dt, coverage);

            DataTable copay = new DataTable();
            copay.AddIdColumn();
            copay.AddBoolColumn("IsPt");
            copay.AddStringColumn("Type");
            copay.AddStringColumn("Code");
            copay.AddStringColumn("Label");
            copay.AddStringColumn("Value");
            copay.AddStringColumn("Padding");

            // Money rows edit through CurrencyEditor and perc rows through PercEditor, limited to
            // 0 to 100. The two PT rows are hidden under FilterPt, so this grid then shows three
            // of its five rows.
            copay.Rows.Add(0, false, "money", "CopayDC", "DC Copay Due");
            copay.Rows.Add(0, false, "perc", "CoInsDC", "DC Co-Ins % Due");

            copay.Rows.Add(0, true, "money", "CopayPT", "PT Copay Due");
            copay.Rows.Add(0, true, "perc", "CoInsPT", "PT Co-Ins % Due");

            copay.Rows.Add(0, false, "money", "CopayExam", "Exam Copay Due");
            LoadValues(copay, coverage);

            DataTable copay2 = new DataTable();
            copay2.AddIdColumn();
            copay2.AddBoolColumn("IsPt");
            copay2.AddStringColumn("Type");
            copay2.AddStringColumn("Code");
            copay2.AddStringColumn("Label");
            copay2.AddStringColumn("Value");

            // CopayPerOnAllowed is the only "opt" row here. CopayGrid_InitializeRow gives it
            // TotalAllowedEditor, whose stored values are "Total Charge Amount" and "Allowed
            // Amount".
            copay2.Rows.Add(0, false, "bool", "CopayPerAfterAmt", "Calc % After Subtracting Copay Due?");
            copay2.Rows.Add(0, false, "opt", "CopayPerOnAllowed", "Calc % on ");
            copay2.Rows.Add(0, false, "bool", "CombineCopayDed", "Combine Copay and Deductible?");
            LoadValues(copay2, coverage);

            DataTable visit = new DataTable();
            visit.AddIdColumn();
            visit.AddBoolColumn("IsPt");
            visit.AddStringColumn("Type");
            visit.AddStringColumn("Code");
            visit.AddStringColumn("Label");
            visit.AddStringColumn("Value");
            // Rows fill Value with "", MetLabel with the caption "Met" and Met with "", so each
            // row shows a limit and its Met amount side by side. Grid_AfterCellUpdate reports both
            // of them together.
            visit.AddStringColumn("MetLabel");
            visit.AddStringColumn("Met");
            visit.AddStringColumn("Padding");

            visit.Rows.Add(0, false, "int", "AuthEpisodes", "Max DC Visits Allowed Per Year", "", "Met", "");
            visit.Rows.Add(0, true, "int", "AuthEpisodesPT", "Max PT Visits Allowed Per Year", "", "Met", "");
            // MaxPerYear is typed money, so MaxVisitGrid_InitializeRow swaps IntEditor for
            // CurrencyEditor on both of its cells.
            visit.Rows.Add(0, true, "money", "MaxPerYear", "Max Dollar Amount Paid Per Year", "", "Met", "");
            LoadValues(visit, coverage);

            DataTable doll = new DataTable();
            doll.AddIdColumn();
            doll.AddBoolColumn("IsPt");
            doll.AddStringColumn("Type");
            doll.AddStringColumn("Code");
            doll.AddStringColumn("Label");
            // With no Value column, each row's single coverage value holds a DC and a PT amount,
            // which LoadValues splits into the DC and PT columns. DCLabel and PTLabel are the
            // captions shown beside those cells.
            doll.AddStringColumn("DCLabel");
            doll.AddStringColumn("DC");
            doll.AddStringColumn("PTLabel");
            doll.AddStringColumn("PT");
            doll.AddStringColumn("Padding");

            doll.Rows.Add(0, false, "money", "MaxDollPerVisit", "Max Dollar Amount Per Visit", "DC", "", "PT", "");
            // MaxModPerVisit is flagged IsPt, so under FilterPt EvaluateFields hides this whole
            // row. The dollar row above stays visible, with only its PT cell disabled.
            doll.Rows.Add(0, true, "int", "MaxModPerVisit", "Max Modality Per Visit", "DC", "", "PT", "");
            LoadValues(doll, coverage);

            DataTable deduct = new DataTable();
            deduct.AddIdColumn();
            deduct.AddBoolColumn("IsPt");
            deduct.AddStringColumn("Type");
            deduct.AddStringColumn("Code");
            deduct.AddStringColumn("Label");
            deduct.AddStringColumn("Value");
            deduct.AddStringColumn("MetLabel");
            deduct.AddStringColumn("Met");
            deduct.AddStringColumn("Padding");

            deduct.Rows.Add(0, false, "money", "Deductible", "DC Deductible", "", "Met", "");
            deduct.Rows.Add(0, true, "money", "PTDeductible", "PT Deductible", "", "Met", "");
            deduct.Rows.Add(0, false, "money", "DeductDCFamily", "Family DC Deductible", "", "Met", "");
            deduct.Rows.Add(0, true, "money", "DeductPTFamily", "Family PT Deductible", "", "Met", "");
            // OutOfNetwork has an empty MetLabel, and DeductGrid_InitializeRow disables its Met
            // cell, so it holds a single amount.
            deduct.Rows.Add(0, false, "money", "OutOfNetwork", "Out of Network Benefits", "", "", "");
            LoadValues(deduct, coverage);

            DataTable other = new DataTable();
            other.AddIdColumn();
            other.AddBoolColumn("IsPt");
            other.AddStringColumn("Type");
            other.AddStringColumn("Code");
            other.AddStringColumn("Label");
            other.AddStringColumn("Value");

            // Bound to OtherGrid, whose row handler maps opt to CalendarPlanEditor ("Calendar
            // Year" or "Plan Year"), date to DateEditor and bool to YesNoEditor. That handler does
            // not check IsPt, so the two PT rows here are hidden only by EvaluateFields.
            other.Rows.Add(0, false, "opt", "CalYear", "Deductible Per Calendar or Plan Year?");
            other.Rows.Add(0, false, "date", "PlanYearStart", "Date Plan Year starts");
            other.Rows.Add(0, true, "bool", "3MoCarry", "Does 3 Month Carry Over Apply?");
            other.Rows.Add(0, true, "bool", "AdditionalVisitRequest", "Can Additional Visits be Requested?");
            other.Rows.Add(0, false, "bool", "OverMaxDollPatResp", "Over Max/Modality Patient Resp.?");
            LoadValues(other, coverage);

            DataTable oop = new DataTable();
            oop.AddIdColumn();
            oop.AddBoolColumn("IsPt");
            oop.AddStringColumn("Type");
            oop.AddStringColumn("Code");
            oop.AddStringColumn("Label");
            oop.AddStringColumn("Value");
            oop.AddStringColumn("MetLabel");
            oop.AddStringColumn("Met");
            oop.AddStringColumn("Padding");

            // Both rows are money and take CurrencyEditor from the column settings in
            // OopGrid_InitializeLayout.
            oop.Rows.Add(0, false, "money", "FamilyPocket", "Family Out of Pocket Amount", "", "Met", "");
            oop.Rows.Add(0, false, "money", "OutOfPocket", "Individual Out of Pocket Amount", "", "Met", "");
            LoadValues(oop, coverage);



            //SETUP GRIDS
            CopayOptGrid = new UltraGrid()
            {
                StyleSetName = "WhiteGrid",
                Dock = DockStyle.Fill,
                DrawFilter = new InsCoverageDrawFilter(),
                UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnCellChangeOrLostFocus
            };
            // Every grid follows the same order. InitializeLayout and InitializeRow handlers are
            // attached before SetGridDt so they run as the table is bound. AfterCellUpdate is
            // attached after it, so nothing the grid does while taking the table can reach
            // OnValueChanged. OnCellChangeOrLostFocus commits an edit when the cell changes or the
            // grid loses focus, and that is when AfterCellUpdate fires.
            CopayOptGrid.InitializeLayout += CopayOptGrid_InitializeLayout;
            CopayOptGrid.InitializeRow += CopayGrid_InitializeRow;
            // The grid fills its designer panel, so the panel height that SetPanelHeights sets
            // decides how much of the grid shows.
            CopayOptGridPanel.Controls.Add(CopayOptGrid);
            CopayOptGrid.SetGridDt(dt);
            CopayOptGrid.AfterCellUpdate += Grid_AfterCellUpdate;


            CopayGrid = new UltraGrid()
            {
                StyleSetName = "WhiteGrid",
                Dock = DockStyle.Fill,
                DrawFilter = new InsCoverageDrawFilter(),
                UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnCellChangeOrLostFocus
            };
            CopayGrid.InitializeLayout += CopayGrid_InitializeLayout;
            CopayGrid.InitializeRow += CopayGrid_InitializeRow;
            CopayGridPanel.Controls.Add(CopayGrid);
            CopayGrid.SetGridDt(copay);
            CopayGrid.AfterCellUpdate += Grid_AfterCellUpdate;

            CopayOpt2Grid = new UltraGrid()
            {
                StyleSetName = "WhiteGrid",
                Dock = DockStyle.Fill,
                DrawFilter = new InsCoverageDrawFilter(),
                UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnCellChangeOrLostFocus
            };
            // The shared layout differs from CopayGrid_InitializeLayout only in giving Value no
            // 100-pixel minimum width.
            CopayOpt2Grid.InitializeLayout += CopayOptGrid_InitializeLayout; // same as CopayOptionGrid 
            CopayOpt2Grid.InitializeRow += CopayGrid_InitializeRow;
            CopayOpt2GridPanel.Controls.Add(CopayOpt2Grid);
            CopayOpt2Grid.SetGridDt(copay2);
            CopayOpt2Grid.AfterCellUpdate += Grid_AfterCellUpdate;

            MaxVisitGrid = new UltraGrid()
            {
                StyleSetName = "WhiteGrid",
                Dock = DockStyle.Fill,
                DrawFilter = new InsCoverageDrawFilter(),
                UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnCellChangeOrLostFocus
            };
            MaxVisitGrid.InitializeLayout += MaxVisitGrid_InitializeLayout;
            // This grid mixes int and money rows, so its row handler picks an editor per row on
            // top of the IntEditor the layout sets for both columns.
            MaxVisitGrid.InitializeRow += MaxVisitGrid_InitializeRow;
            MaxVisitGridPanel.Controls.Add(MaxVisitGrid);
            MaxVisitGrid.SetGridDt(visit);

            MaxVisitGrid.AfterCellUpdate += Grid_AfterCellUpdate;

            MaxDollarGrid = new UltraGrid()
            {
                StyleSetName = "WhiteGrid",
                Dock = DockStyle.Fill,
                DrawFilter = new InsCoverageDrawFilter(),
                UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnCellChangeOrLostFocus
            };
            MaxDollarGrid.InitializeLayout += MaxDollarGrid_InitializeLayout;
            MaxDollarGrid.InitializeRow += MaxDollarGrid_InitializeRow;
            MaxDollarGridPanel.Controls.Add(MaxDollarGrid);
            MaxDollarGrid.SetGridDt(doll);
            MaxDollarGrid.AfterCellUpdate += Grid_AfterCellUpdate;

            DeductGrid = new UltraGrid()
            {
                StyleSetName = "WhiteGrid",
                Dock = DockStyle.Fill,
                DrawFilter = new InsCoverageDrawFilter(),
                UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnCellChangeOrLostFocus
            };
            DeductGrid.InitializeLayout += DeductGrid_InitializeLayout;
            DeductGrid.InitializeRow += DeductGrid_InitializeRow;
            DeductGridPanel.Controls.Add(DeductGrid);
            DeductGrid.SetGridDt(deduct);
            DeductGrid.AfterCellUpdate += Grid_AfterCellUpdate;

            OtherGrid = new UltraGrid()
            {
                StyleSetName = "WhiteGrid",
                Dock = DockStyle.Fill,
                DrawFilter = new InsCoverageDrawFilter(),
                UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnCellChangeOrLostFocus
            };
            // Although OtherGrid shares the copay layout, its own row handler maps a different set
            // of types to editors.
            OtherGrid.InitializeLayout += CopayOptGrid_InitializeLayout; // same as CopayOptionGrid
            OtherGrid.InitializeRow += OtherGrid_InitializeRow;
            OtherGridPanel.Controls.Add(OtherGrid);
            OtherGrid.SetGridDt(other);
            OtherGrid.AfterCellUpdate += Grid_AfterCellUpdate;

            OopGrid = new UltraGrid()
            {
                StyleSetName = "WhiteGrid",
                Dock = DockStyle.Fill,
                DrawFilter = new InsCoverageDrawFilter(),
                UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnCellChangeOrLostFocus
            };
            // No InitializeRow handler is attached here, so OopGrid takes its editors only from
            // the layout and hides no rows while binding.
            OopGrid.InitializeLayout += OopGrid_InitializeLayout;
            OopGridPanel.Controls.Add(OopGrid);
            OopGrid.SetGridDt(oop);
            OopGrid.AfterCellUpdate += Grid_AfterCellUpdate;

            // Heights count only the rows that are not hidden at this point, which under FilterPt
            // excludes those the InitializeRow handlers already hid.
            SetPanelHeights();
            EvaluateFields();
        }

        private void LoadValues(DataTable dt, List<CydeVo.Model.CarrierCoverage> coverage)
        {
            // Each row is matched to the first coverage entry with the same Code. Later duplicates
            // are ignored. A row with no match keeps ID 0 and the Value it was built with.
            // Tables without a Value column take the stored "DC|PT" value in their DC and PT
            // columns, as Grid_AfterCellUpdate reports them.
            string valueCol = dt.Columns.Contains("Value") ? "Value" : "DC";
            foreach (DataRow r in dt.Rows)
            {
                var cov = coverage.Where(x => x.Code.IsEqual(r.RCode()));
                if (cov.Any())
                {
                    r["ID"] = cov.First().ID;
                    // An empty stored Value falls back to the entry's DefaultValue.
                    if (cov.First().Value.Length > 0)
                    {
                        r[valueCol] = cov.First().Value;
                    }
                    else
                    {
                        r[valueCol] = cov.First().DefaultValue;
                    }
                    if (valueCol == "DC")
                    {
                        // Example: a stored "40.00|25.00" gives DC "40.00" and PT "25.00", and a
                        // stored "40.00" gives DC "40.00" and PT empty. Anything after a second
                        // '|' is dropped.
                        var amounts = r["DC"].ToString().Split('|');
                        r["DC"] = amounts[0];
                        r["PT"] = amounts.Length > 1 ? amounts[1] : "";
                    }
                }
            }
        }

        /// <summary>
        /// Sizes each docked panel at 35 pixels per visible row plus 5. Example: CopayGrid has five
        /// rows, giving 180, and with its two PT rows hidden it gives 3 × 35 + 5 = 110. A grid with
        /// every row hidden leaves a 5-pixel panel. Because the panels dock to the top, resizing
        /// one moves every panel below it.
        /// </summary>
        private void SetPanelHeights()
        {
            int rowHeight = 35;
            int gridPadding = 5;
            int rows = CopayOptGrid.Rows.Where(x => !x.Hidden).Count();
            CopayOptGridPanel.Height = (rows * rowHeight) + gridPadding;

            rows = CopayGrid.Rows.Where(x => !x.Hidden).Count();
            CopayGridPanel.Height = (rows * rowHeight) + gridPadding;

            rows = CopayOpt2Grid.Rows.Where(x => !x.Hidden).Count();
            CopayOpt2GridPanel.Height = (rows * rowHeight) + gridPadding;

            rows = MaxVisitGrid.Rows.Where(x => !x.Hidden).Count();
            MaxVisitGridPanel.Height = (rows * rowHeight) + gridPadding;

            rows = MaxDollarGrid.Rows.Where(x => !x.Hidden).Count();
            MaxDollarGridPanel.Height = (rows * rowHeight) + gridPadding;

            rows = DeductGrid.Rows.Where(x => !x.Hidden).Count();
            DeductGridPanel.Height = (rows * rowHeight) + gridPadding;

            rows = OtherGrid.Rows.Where(x => !x.Hidden).Count();
            OtherGridPanel.Height = (rows * rowHeight) + gridPadding;

            rows = OopGrid.Rows.Where(x => !x.Hidden).Count();
            OopGridPanel.Height = (rows * rowHeight) + gridPadding;
        }

        /// <summary>
        /// Under FilterPt, hides each IsPt row in the grids of visible panels. This also catches
        /// rows whose own grid handlers never hide them, such as those in OtherGrid and
        /// MaxDollarGrid. It runs at the end of Initialize and after each cell edit, and it only
        /// ever sets Hidden to true, never back to false.
        /// </summary>
        private void EvaluateFields()
        {
            if (FilterPt)
            {
                var panels = Controls.OfType<Control>();
                foreach (var panel in panels)
                {
                    // Panel.Visible reads false while this control or any parent is not displayed,
                    // and then this test skips every panel. EditorPanel is always skipped, being
                    // hidden and holding no grid.
                    if (panel is Panel pan && pan.Visible)
                    {
                        foreach (UltraGrid grid in pan.Controls.OfType<UltraGrid>())
                        {
                            var rows = grid.Rows.OfType<UltraGridRow>();
                            foreach (UltraGridRow row in rows)
                            {
                                if (row.GBool("IsPt"))
                                {
                                    row.Hidden = true;
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                var row = GetRow("CombineDcPt");
            }
        }

        /// <summary>
        /// Returns the first row whose Code matches in any grid of a visible panel, hidden rows
        /// included, or null. Panels are scanned in Controls order, which runs from the bottom
        /// panel upward. The codes built in Initialize are all distinct, so at most one row can
        /// match.
        /// </summary>
        private UltraGridRow GetRow(string code)
        {
            var panels = Controls.OfType<Control>();
            foreach (var panel in panels)
            {
                if (panel is Panel pan && pan.Visible)
                {
                    foreach (UltraGrid grid in pan.Controls.OfType<UltraGrid>())
                    {
                        var rows = grid.Rows.OfType<UltraGridRow>();
                        foreach (UltraGridRow row in rows)
                        {
                            if (row.GCode().IsEqual(code))
                            {
                                return row;
                            }
                        }
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Only Value is a tab stop and editable, and it never narrows below 100 pixels. The
        /// bookkeeping columns ID, IsPt, Type and Code are hidden, and Label is fixed at 280
        /// pixels.
        /// </summary>
        private void CopayGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var layout = e.Layout;
            var band = layout.Bands[0];
            layout.RemoveActiveAndSelectedAppearances();

            layout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControlOnLastCell;
            layout.Override.DefaultRowHeight = 30;

            Ultra.HideGridCol(band, new string[] { "ID", "IsPt", "Type", "Code" });
            Ultra.SetColTabStops(band, new string[] { "Value" });
            // PlainText draws the cell as text rather than through the editor's full rendering.
            band.Columns["Value"].CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.PlainText;
            band.SetColMinWidth("Value", 100);
            Ultra.SizeUltraGrid((UltraGrid)sender, true, true, false, false, false, false, true, false, false, false, AutoFitStyle.None, 1);

            band.SetColWidth("Label", 280);
            // Set after SizeUltraGrid, which was passed AutoFitStyle.None, so this style is the
            // one left in effect and the last column stretches to fill.
            layout.AutoFitStyle = AutoFitStyle.ExtendLastColumn;
            band.SetCellActivation(Activation.AllowEdit, new string[] { "Value" });
        }

        /// <summary>
        /// Shared by CopayOptGrid, CopayOpt2Grid and OtherGrid.
        /// </summary>
        private void CopayOptGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var layout = e.Layout;
            var band = layout.Bands[0];
            layout.RemoveActiveAndSelectedAppearances();

            layout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControlOnLastCell;
            layout.Override.DefaultRowHeight = 30;

            Ultra.HideGridCol(band, new string[] { "ID", "IsPt", "Type", "Code" });
            Ultra.SetColTabStops(band, new string[] { "Value" });
            band.Columns["Value"].CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.PlainText;
            Ultra.SizeUltraGrid((UltraGrid)sender, true, true, false, false, false, false, true, false, false, false, AutoFitStyle.None, 1);

            band.SetColWidth("Label", 280);
            layout.AutoFitStyle = AutoFitStyle.ExtendLastColumn;
            band.SetCellActivation(Activation.AllowEdit, new string[] { "Value" });
        }

        /// <summary>
        /// Reports the whole edited row, not just the cell, and the band's columns decide what is
        /// sent. Grids with a Met column (MaxVisitGrid, DeductGrid, OopGrid) send Value and Met.
        /// MaxDollarGrid has DC, so it sends DC and PT, the pair LoadValues split apart. The others
        /// send Value alone. Example: editing Met on the DC Deductible row sends that row's ID with
        /// both its Value and Met text.
        /// </summary>
        private void Grid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            this.ShowWaitCursor();
            if(e.Cell.Row.Band.CheckCol("Met"))
            {
                OnValueChanged?.Invoke(this, new InsCoverageEventArgs(e.Cell.Row.GId(), e.Cell.Row.GString("Value"), e.Cell.Row.GString("Met")));
            }
            else if (e.Cell.Row.Band.CheckCol("DC"))
            {
                OnValueChanged?.Invoke(this, new InsCoverageEventArgs(e.Cell.Row.GId(), e.Cell.Row.GString("DC"), e.Cell.Row.GString("PT")));
            }
            else
            {
                OnValueChanged?.Invoke(this, new InsCoverageEventArgs(e.Cell.Row.GId(), e.Cell.Row.GString("Value")));
            }
            // Runs after the event so that PT rows stay hidden under FilterPt.
            EvaluateFields();
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Used by CopayOptGrid, CopayGrid and CopayOpt2Grid. A row has one Type, so at most one of
        /// these branches applies, and a type not listed keeps the column's editor. The editors are
        /// single shared instances: CurrencyEditor's 0 to 99,999.99 range and PercEditor's 0 to 100
        /// hold for every cell that uses them.
        /// </summary>
        private void CopayGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            if(e.Row.GType().IsEqual("bool"))
            {
                e.Row.Cells["Value"].EditorComponent = YesNoEditor;
            }
            if (e.Row.GType().IsEqual("money"))
            {
                e.Row.Cells["Value"].EditorComponent = CurrencyEditor;
            }
            if (e.Row.GType().IsEqual("perc"))
            {
                e.Row.Cells["Value"].EditorComponent = PercEditor;
            }
            if (e.Row.GType().IsEqual("opt"))
            {
                e.Row.Cells["Value"].EditorComponent = TotalAllowedEditor;
            }
            
            //Filter PT
            if (FilterPt && e.Row.GBool("IsPt"))
            {
                // Hiding rows here, during binding, lets SetPanelHeights leave them out of the
                // panel height.
                e.Row.Hidden = true;
            }
        }

        /// <summary>
        /// Both Value and Met default to IntEditor, which takes 0 to 999 or blank.
        /// MaxVisitGrid_InitializeRow overrides money rows cell by cell.
        /// </summary>
        private void MaxVisitGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var layout = e.Layout;
            var band = layout.Bands[0];
            layout.RemoveActiveAndSelectedAppearances();

            layout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControlOnLastCell;
            layout.Override.DefaultRowHeight = 30;

            Ultra.HideGridCol(band, new string[] { "ID", "IsPt", "Type", "Code" });
            Ultra.SetColTabStops(band, new string[] { "Value", "Met" });
            band.Columns["Value"].CellDisplayStyle = band.Columns["Met"].CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.PlainText;
            band.Columns["Value"].EditorComponent = band.Columns["Met"].EditorComponent = IntEditor;
            Ultra.SizeUltraGrid((UltraGrid)sender, true, true, false, false, false, false, true, false, false, false, AutoFitStyle.None, 1);

            band.SetColWidth("Label", 280);
            band.SetColWidth("Value", 100);
            layout.AutoFitStyle = AutoFitStyle.ExtendLastColumn;
            band.SetCellActivation(Activation.AllowEdit, new string[] { "Value", "Met" });
        }

        /// <summary>
        /// The cell-level EditorComponent replaces the column setting for that row only. The money
        /// row's two cells therefore use CurrencyEditor, while int rows keep IntEditor.
        /// </summary>
        private void MaxVisitGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            if (e.Row.GType().IsEqual("money"))
            {
                var cell = e.Row.Cells["Value"];
                var met = e.Row.Cells["Met"];
                met.EditorComponent = cell.EditorComponent = CurrencyEditor;
            }
            if (e.Row.GType().IsEqual("int"))
            {
                var cell = e.Row.Cells["Value"];
                var met = e.Row.Cells["Met"];
                met.EditorComponent = cell.EditorComponent = IntEditor;
            }

            //Filter PT
            if (FilterPt && e.Row.GBool("IsPt"))
            {
                e.Row.Hidden = true;
            }
        }

        /// <summary>
        /// DC and PT are the editable pair, and every row edits them with CurrencyEditor, since
        /// neither this layout nor MaxDollarGrid_InitializeRow reads Type. Label is 236 pixels
        /// here, narrower than in the other grids.
        /// </summary>
        private void MaxDollarGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var layout = e.Layout;
            var band = layout.Bands[0];
            layout.RemoveActiveAndSelectedAppearances();

            layout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControlOnLastCell;
            layout.Override.DefaultRowHeight = 30;

            Ultra.HideGridCol(band, new string[] { "ID", "IsPt", "Type", "Code" });
            Ultra.SetColTabStops(band, new string[] { "DC", "PT" });
            band.Columns["DC"].CellDisplayStyle = band.Columns["PT"].CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.PlainText;
            band.Columns["DC"].EditorComponent = band.Columns["PT"].EditorComponent = CurrencyEditor;
            Ultra.SizeUltraGrid((UltraGrid)sender, true, true, false, false, false, false, true, false, false, false, AutoFitStyle.None, 1);

            band.SetColWidth("Label", 236);
            band.SetColWidth("DC", 100);
            band.SetColWidth("PT", 100);
            layout.AutoFitStyle = AutoFitStyle.ExtendLastColumn;
            band.SetCellActivation(Activation.AllowEdit, new string[] { "DC", "PT" });
        }

        private void MaxDollarGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            //Filter PT, PT shouldn't have labels
            if (FilterPt)
            {
                // Rows stay visible here. Blanking PTLabel and disabling PT leaves only the DC
                // half usable.
                e.Row.SetGridRowValue("PTLabel", "");
                e.Row.SetCellActivation(Activation.Disabled, new string[] { "PT" });
            }
        }

        private void DeductGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var layout = e.Layout;
            var band = layout.Bands[0];
            layout.RemoveActiveAndSelectedAppearances();

            layout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControlOnLastCell;
            layout.Override.DefaultRowHeight = 30;

            Ultra.HideGridCol(band, new string[] { "ID", "IsPt", "Code", "Type" });
            Ultra.SetColTabStops(band, new string[] { "Value", "Met" });
            band.Columns["Value"].CellDisplayStyle = band.Columns["Met"].CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.PlainText;
            // Same shape as the max-visit layout, except that Value and Met both use
            // CurrencyEditor for every row.
            band.Columns["Value"].EditorComponent = band.Columns["Met"].EditorComponent = CurrencyEditor;
            Ultra.SizeUltraGrid((UltraGrid)sender, true, true, false, false, false, false, true, false, false, false, AutoFitStyle.None, 1);

            band.SetColWidth("Label", 280);
            band.SetColWidth("Value", 100);
            layout.AutoFitStyle = AutoFitStyle.ExtendLastColumn;
            band.SetCellActivation(Activation.AllowEdit, new string[] { "Value", "Met" });
        }

        private void DeductGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // OutOfNetwork has no Met amount. Removing the editor, disabling the cell and dropping
            // its tab stop leaves only its Value editable and makes Tab skip the Met cell.
            if (e.Row.GCode().IsEqual("OutOfNetwork"))
            {
                e.Row.Cells["Met"].EditorComponent = null;
                e.Row.SetCellActivation(Activation.Disabled, new string[] { "Met" });
                e.Row.Cells["Met"].TabStop = DefaultableBoolean.False;
            }
            //Filter PT
            if (FilterPt && e.Row.GBool("IsPt"))
            {
                e.Row.Hidden = true;
            }
        }

        /// <summary>
        /// Used only by OtherGrid. It does not hide IsPt rows, so EvaluateFields does that after
        /// binding.
        /// </summary>
        private void OtherGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            if (e.Row.GType().IsEqual("bool"))
            {
                e.Row.Cells["Value"].EditorComponent = YesNoEditor;
            }
            if (e.Row.GType().IsEqual("date"))
            {
                e.Row.Cells["Value"].EditorComponent = DateEditor;
            }
            if (e.Row.GType().IsEqual("opt"))
            {
                e.Row.Cells["Value"].EditorComponent = CalendarPlanEditor;
            }
        }

        /// <summary>
        /// Value and Met both use CurrencyEditor. With no row handler, every row edits the same
        /// way.
        /// </summary>
        private void OopGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var layout = e.Layout;
            var band = layout.Bands[0];
            layout.RemoveActiveAndSelectedAppearances();

            layout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControlOnLastCell;
            layout.Override.DefaultRowHeight = 30;

            Ultra.HideGridCol(band, new string[] { "ID", "Type", "Code" });
            Ultra.SetColTabStops(band, new string[] { "Value", "Met" });
            band.Columns["Value"].CellDisplayStyle = band.Columns["Met"].CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.PlainText;
            band.Columns["Value"].EditorComponent = band.Columns["Met"].EditorComponent = CurrencyEditor;
            Ultra.SizeUltraGrid((UltraGrid)sender, true, true, false, false, false, false, true, false, false, false, AutoFitStyle.None, 1);

            band.SetColWidth("Label", 280);
            band.SetColWidth("Value", 100);
            layout.AutoFitStyle = AutoFitStyle.ExtendLastColumn;
            band.SetCellActivation(Activation.AllowEdit, new string[] { "Value", "Met" });
        }

        /// <summary>
        /// Reports the network choice as "True" or "False" under the ID that Initialize placed in
        /// Tag. It uses the same OnValueChanged event as grid edits, with no second value.
        /// </summary>
        private void NetworkEditor_ValueChanged(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            OnValueChanged?.Invoke(this, new InsCoverageEventArgs(Convert.ToInt32(NetworkEditor.Tag), NetworkEditor.Value.ToString()));
            this.ShowDefaultCursor();
        }

    }
}
