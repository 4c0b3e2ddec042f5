/*
 * Shows a region's exam observations in a grid and reports each edit to the host through events.
 * Initialize first adds one row per listed observation name for the region, then fills those rows
 * from the saved observations, matching by name. Editing a cell raises AfterCellUpdate, which
 * turns the row into an ExamObs, raises OnSave and writes the returned ID back with the Updating
 * flag set. Picking or creating another observation temporarily swaps the grid panel for an
 * ObsAddView inside FillPanel, and CloseControl restores it.
 */
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using CydeVo.Model;
using ZendeTor;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;

namespace NorroTra.Modules.EhrExam
{
    using ObsEventArgs = ZendeTor.ObsEventArgs;

    public partial class ObsView : UserControl
    {
        public ObsView(int regionId, bool leftRight)
        {
            InitializeComponent();

            RegionID = regionId;
            LeftRight = leftRight;

            Ultra.FormatGrid(DataGrid, DefaultableBoolean.True);
        }

        /// <summary>
        /// Db and Pt must be set before LoadList runs, and LoadList must run before LoadData,
        /// because LoadData fills rows found by name among the rows LoadList has just added.
        /// </summary>
        public void Initialize(IEhrDataAccess db, IPatientData pt, List<ExamObs> obs)
        {
            Db = db;
            Pt = pt;

            LoadList();
            LoadData(obs);
        }

        public event EventHandler<ExamObsEventArgs>? OnSave;
        public event EventHandler? OnClear;

        private IEhrDataAccess Db { get; set; }
        private IPatientData Pt { get; set; }
        private ICtrlView? CtrlView;
        private bool Updating { get; set; }

        private int RegionID { get; set; }
        private bool LeftRight { get; set; }
        
        /// <summary>
        /// While a child view is shown, MainPanel with the grid and Add button is hidden and the
        /// child fills FillPanel; CtrlView keeps a reference so CloseControl can remove and dispose
        /// it.
        /// </summary>
        private void ShowControl(ICtrlView ctrl)
        {
            CtrlView = ctrl;

            //Hide the main panel
            this.MainPanel.Visible = false;

            //Display the control
            this.FillPanel.Controls.Add((Control)ctrl);
            ((Control)ctrl).Dock = DockStyle.Fill;

            //Subscribe
            ctrl.OnComplete += Control_Complete;
        }

        /// <summary>
        /// Can run more than once per child view: the second call finds CtrlView null and only
        /// makes MainPanel visible again.
        /// </summary>
        private void CloseControl()
        {

            if (CtrlView != null)
            {
                //Remove control
                this.FillPanel.Controls.Remove((Control)CtrlView);
            }


            //Show the main panel
            this.MainPanel.Visible = true;
            this.MainPanel.Dock = DockStyle.Fill;

            //Delete control
            if (CtrlView != null)
            {
                ((Control)CtrlView).Dispose();
                CtrlView = null;
            }

        }


        private void LoadList()
        {
            foreach (var obs in Db.GetObsList(RegionID, true))
            {
                AddGridRow(obs.Name, obs.ModType);
            }
        }

        /// <summary>
        /// Comparison is trimmed and case-insensitive, so "  Skin " finds a row named "skin"; an
        /// empty obsName finds the first row whose name is blank, and only the first match is
        /// returned.
        /// </summary>
        private UltraGridRow? GetObsRow(string obsName)
        {
            var q = DataGrid.Rows.Where(x => x.GName().Trim().ToLower() == obsName.Trim().ToLower());
            if (q.Any())
            {
                return q.First();
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Each saved observation goes into the row with its name, else into the first blank-named
        /// row, else into a newly appended row, so saved observations that are not in the region's
        /// list still appear.
        /// </summary>
        private void LoadData(List<ExamObs> obs)
        {
            foreach (var o in obs)
            {
                var row = GetObsRow(o.Name);
                if (row != null)
                {
                    row.SetGridRowValue("ID", o.ID);
                    row.SetGridRowValue("ModType", o.ModType);
                    row.SetGridRowValue("Value", o.Value);
                    row.SetGridRowValue("Notes", o.Notes);
                }
                else
                {
                    //See if we can find an empty row
                    row = GetObsRow("");
                    if (row != null)
                    {
                        row.SetGridRowValue("ID", o.ID);
                        row.SetGridRowValue("Name", o.Name);
                        row.SetGridRowValue("ModType", o.ModType);
                        row.SetGridRowValue("Value", o.Value);
                        row.SetGridRowValue("Notes", o.Notes);
                    }
                    else
                    {
                        //Otherwise just add the data back
                        AddGridRow(o.Name, o.ModType, o.ID, o.Value, o.Notes);
                    }
                }
            }

            //If no data add a blank row
            if (DataGrid.Rows.Count == 0)
            {
                // With an empty ModType the row has no button and gets at least 50 pixels of
                // height in InitializeRow, giving a free-text entry row.
                AddGridRow("", "");
            }
            
            ColorButtons();

            DataGrid.Rows.Refresh(RefreshRow.ReloadData);

        }
                
        private void ColorButtons()
        {
           foreach (var dRow in DataGrid.Rows)
            {
                ColorButton(dRow);
            }
        }

        /// <summary>
        /// Only rows with a ModType have a button to color; an empty or all-space value clears the
        /// button color, and any other value is converted with ToRenvatec to pick one.
        /// </summary>
        void ColorButton(UltraGridRow dRow)
        {

            if (dRow.GModType().Length > 0)
            {
                if (dRow.GValue().Trim() == "")
                {
                    dRow.Cells["Value"].ButtonAppearance.ResetBackColor();
                    return;
                }
                dRow.Cells["Value"].ButtonAppearance.BackColor = Extensions.GetRenvatecColor(dRow.GValue().ToRenvatec());
            }
        }

        private void AddGridRow(string Name, string ModType, int ID = 0, string Value = "", string Notes = "")
        {
            // Values are positional and must follow the DataSource column order set in the
            // designer: ID, ModType, Name, Value, Notes; new rows default to ID 0.
            DataSource.Rows.Add(new object[] { ID, ModType, Name, Value, Notes });
        }

        /// <summary>
        /// Names and IDs are kept, so the rows stay in place and only their Value and Notes become
        /// blank before OnClear is raised.
        /// </summary>
        public void ClearAll()
        {
            foreach (var dRow in DataGrid.Rows)
            {
                dRow.SetGridRowValue("Value", "");
                dRow.SetGridRowValue("Notes", "");
            }

            ColorButtons();

            //Fire Event
            OnClear?.Invoke(this, EventArgs.Empty);
        }

        private void SaveRow(UltraGridRow dRow)
        {
            // The third ExamObs argument is always an empty string here; the row's current ID goes
            // in so handlers can tell an existing record from a new one and change args.Value.ID.
            var args = new ExamObsEventArgs(new ExamObs(dRow.GName(), dRow.GValue(), "", dRow.GNotes(), dRow.GModType()));
            args.Value.ID = dRow.GId();


            //Fire Event
            OnSave?.Invoke(this, args);

            //Update ID
            Updating = true;
            // The Updating flag makes DataGrid_AfterCellUpdate return early if writing the ID
            // raises it, so the ID write does not trigger another save.
            dRow.SetGridRowValue("ID", args.Value.ID);
            Updating = false;
        }

        private void AddObservation()
        {
            ObsAddView view = new ObsAddView();
            ShowControl(view);
            // The picker is offered only observations from GetObsListNotDisplayed for this region;
            // besides these handlers, ShowControl has already subscribed Control_Complete to
            // OnComplete.
            view.Initialize(Db.GetObsListNotDisplayed(RegionID));

            view.ObsSelected += AddObs_ObsSelected;
            view.OnComplete += AddObs_Complete;
            view.OnNewObs += AddObs_NewObs;
        }

        private void Control_Complete(object? sender, EventArgs e)
        {
            CloseControl();
        }

        private void AddObs_ObsSelected(object? sender, CellEventArgs e)
        {
            // The name and type come from the row clicked in the picker, and the new row starts
            // with ID 0 and empty Value and Notes.
            AddGridRow(e.Cell.Row.GName(), e.Cell.Row.GModType());
            CloseControl();
        }
        private void AddObs_NewObs(object? sender, ObsEventArgs e)
        {

            AddGridRow(e.Value.Name, e.Value.ModType);

            //Save
            if (((ObsAddView)sender).Save)
            {
                // The new observation is added to the region's stored list only when the picker's
                // Save flag is set; otherwise it exists only as a row in this grid.
                Db.InsertObs(RegionID, e.Value);
            }

            CloseControl();
        }

        private void AddObs_Complete(object? sender, EventArgs e)
        {
            CloseControl();
        }

        private void DataGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            if (e.Cell.Column.Key == "Value")
            {
                if (e.Cell.Row.GModType() == "renvatec")
                {
                    // An renvatec row toggles its value in place and never opens the input prompt.
                    // Setting the cell raises AfterCellUpdate, which saves the row.
                    e.Cell.Value = Methods.ToggleRenvatecState(e.Cell.Value.ToString(), false);
                }
                else
                {
                    bool cancel = false;
                    // The prompt includes the row's name when it has one, for example "What was
                    // observed for the 'Skin'?", and reads "What was observed?" for a blank name.
                    var input = Methods.GetInput(Pt,"Enter Observation", "What was observed" + (e.Cell.Row.GName().Length>0 ? " for the '" + e.Cell.Row.GName() + "'" : "") + "?", "", 1000, ref cancel);

                    if (cancel)
                    {
                        e.Cell.Value = input;
                    }
                }

                // Recoloring happens here because the button's color depends on the value that was
                // just set.
                ColorButton(e.Cell.Row);
            }
        }

        private void DataGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            if (Updating) return;

            SaveRow(e.Cell.Row);
        }

        private void DataGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridLayout layout = e.Layout;
            //Display
            Ultra.HideGridCol(layout.Bands[0], new string[] { "ID", "ModType" });

            layout.Override.ButtonStyle = UIElementButtonStyle.FlatBorderless;

            Ultra.AllowGridMultiLine(DataGrid, 5);
            
        }

        private void DataGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            var dRow = e.Row;
            dRow.CellAppearance.TextVAlign = VAlign.Middle;


            // Rows with a ModType show Value as a centered, always-visible button, while plain
            // rows get extra height for typed text.
            if (dRow.GModType().Length > 0)
            {
                dRow.Cells["Value"].Style = ColumnStyle.Button;
                dRow.Cells["Value"].Column.ButtonDisplayStyle = ButtonDisplayStyle.Always;
                dRow.Cells["Value"].ButtonAppearance.TextHAlign = HAlign.Center;
            }
            else
            {
                if (dRow.Height < 50) dRow.Height = 50;
            }
        }

        private void AddButton_Click(object sender, EventArgs e)
        {
            AddObservation();
        }
    }
}
