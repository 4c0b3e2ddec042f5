using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Modules.Common;
using NorroTra.Modules.Notes;
using NorroTra.Model;
using NorroTra.Properties;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;

namespace NorroTra.Modules.EhrExam
{
    // Palpation exam view
    public partial class PalpView : UserControl
    {
        // Notes presenter
        private NotesPresenter notes_presenter;

        // Constructor
        public PalpView(string orthoRegionDescription)
        {
            // Initializes component
            InitializeComponent();

            // Initializes ortho_region_description
            OrthoRegionDescription = orthoRegionDescription;

            // Initialize grid appearance settings
            PalpGrid.DisplayLayout.Appearance.BackColor = Color.White;
            OtherGrid.DisplayLayout.Appearance.BackColor = Color.White;

            // Applies custom grid format
            this.PalpGrid.FormatGrid();
            this.OtherGrid.FormatGrid();
        }

        // Loads the control's data
        public void Initialize(IPatientData patientData, VisitExPalps palps, List<IdName> palp_names)
        {
            // While this flag is true, the AfterCellUpdate handlers return early, so filling the
            // tables raises no OnSave or OnSaveOther events. It must be cleared only after every
            // row is added and coloured.
            Loading = true;

            // Initializes patient_data
            this.PatientData = patientData;

            // Initializes renvatec selector control
            RenvatecEditor.SetValue(RenvatecState.Mild);
            // The selector and the Severity property are set together because
            // RenvatecEditor_ValueChanged may not fire for a value set in code. Clicks read Severity,
            // so the two must agree from the start.
            Severity = RenvatecState.Mild;

            // Initializes region_list
            this.PalpNames = palp_names;

            // Initialize data tables
            PalpDt = new DataTable();
            PalpDt.AddStringColumn("Name");
            PalpDt.AddStringColumn("Tenderness");
            PalpDt.AddStringColumn("TriggerPoints");
            PalpDt.AddStringColumn("Notes");
            foreach (VisitExPalp pl in palps.ExPalps)
            {
                PalpDt.Rows.Add(pl.Name, pl.Tenderness.ToRenvatec().GetRenvatecLabel(), pl.TriggerPoints.ToRenvatec().GetRenvatecLabel(), pl.Notes);
            }

            OtherDt = new DataTable();
            OtherDt.AddIdColumn();
            OtherDt.AddStringColumn("Name");
            OtherDt.AddStringColumn("Tenderness");
            OtherDt.AddStringColumn("Notes");
            OtherDt.AddBoolColumn("AllowEdit");
            foreach (VisitOtherPalp pl in palps.OtherPalps)
            {
                // AllowEdit is true only for names that are not in the muscle list.
                // OtherGrid_InitializeRow uses it to decide whether the Name cell can be edited
                // through the palps value list or is locked.
                OtherDt.Rows.Add(pl.ID, pl.Name, pl.Tenderness.ToRenvatec().GetRenvatecLabel(), pl.Notes, !PalpNameExists(pl.Name));
            }

            this.PalpGrid.SetGridDt(this.PalpDt);
            this.OtherGrid.SetGridDt(this.OtherDt);

            SizePalpGrid();
            ColorButtons();

            Loading = false;
        }

        // Fires when a muscle region palpation value is saved
        public event EventHandler<ExamPalpEventArgs> OnSave;

        // Fires when an other palpation value is saved
        public event EventHandler<ExamPalpEventArgs> OnSaveOther;

        // Determines if the control is loading data
        private bool Loading { get; set; } = true;

        // Retrieves patient_data
        private IPatientData PatientData { get; set; } = null;

        // Retrieves or sets ortho_region_description
        private string OrthoRegionDescription { get; set; } = "";

        // Retrieves current palpation severity
        private RenvatecState Severity { get; set; } = RenvatecState.NotAvailable;

        // Retrieves palpation list for value lists
        private List<IdName> PalpNames { get; set; } = new List<IdName>();

        // Retrieves palpation datatable
        private DataTable PalpDt { get; set; } = null;

        // Retrieves other palpation datatable
        private DataTable OtherDt { get; set; } = null;

        // Determines if the notes module has been called from the grids
        private bool OtherNotes { get; set; } = false;

        // Retrieves the name/region description for saving the notes to
        private string NoteName { get; set; } = "";

        // Reloads the control's data
        public void ReloadData(VisitExPalps palps)
        {
            Loading = true;

            this.PalpDt.Rows.Clear();

            foreach (VisitExPalp pl in palps.ExPalps)
            {
                // The rows are added to the existing tables, which stay bound to the grids, so
                // SetGridDt is not called again. Only a display refresh follows.
                PalpDt.Rows.Add(pl.Name, pl.Tenderness.ToRenvatec().GetRenvatecLabel(), pl.TriggerPoints.ToRenvatec().GetRenvatecLabel(), pl.Notes);
            }

            this.OtherDt.Rows.Clear();

            foreach (VisitOtherPalp pl in palps.OtherPalps)
            {
                this.OtherDt.Rows.Add(pl.ID, pl.Name, pl.Tenderness.ToRenvatec().GetRenvatecLabel(), pl.Notes, !PalpNameExists(pl.Name));
            }

            this.PalpGrid.Rows.Refresh(RefreshRow.RefreshDisplay);
            this.OtherGrid.Rows.Refresh(RefreshRow.RefreshDisplay);

            SizePalpGrid();
            ColorButtons();

            Loading = false;
        }

        // Determines if a palpation name exists in the palpation name list
        private bool PalpNameExists(string name) => PalpNames.Any(x => x.Name.IsEqual(name));

        // Adds a row to the palp grid
        private void AddPalpRow(string name)
        {
            // The new row starts with empty values, so ColorButtons resets its buttons and a first
            // click fills in the current severity.
            this.PalpDt.Rows.Add(name, "", "", "");

            // FireInitializeRow is needed so the new row gets its cell activation from
            // PalpGrid_InitializeRow; a display refresh alone would not set it.
            this.PalpGrid.Rows.Refresh(RefreshRow.FireInitializeRow);
            this.PalpGrid.DisplayLayout.Bands[0].Columns["Name"].PerformAutoResize(PerformAutoSizeType.VisibleRows);
            // The new row was appended last, so the last grid row is activated.
            this.PalpGrid.Rows[this.PalpGrid.Rows.Count - 1].Activate();

            ColorButtons();
        }

        // Adds a row to the other grid
        private void AddOtherRow(string name)
        {
            // ID 0 marks an other palpation that has no stored ID yet. AllowEdit is true, so its
            // name stays editable.
            this.OtherDt.Rows.Add(0, name, "", "", true);

            this.OtherGrid.Rows.Refresh(RefreshRow.FireInitializeRow);
            this.OtherGrid.DisplayLayout.Bands[0].Columns["Name"].PerformAutoResize(PerformAutoSizeType.VisibleRows);
            this.OtherGrid.Rows[this.OtherGrid.Rows.Count - 1].Activate();

            ColorButtons();
        }

        // Sets the grid button fields to the proper colors based on value
        private void ColorButtons()
        {
            string val;
            string[] cols = { "Tenderness", "TriggerPoints" };

            foreach (UltraGridRow row in this.PalpGrid.Rows)
            {
                foreach (string col in cols)
                {
                    val = row.GString(col);         // Gets cell value

                    switch (val.Trim())
                    {
                        // "WNL" is matched before ToRenvatec, so it always gets the WNL colour. An
                        // empty cell resets the button to its default colour.
                        case "WNL":
                            row.Cells[col].ButtonAppearance.BackColor = RenvatecState.WNL.GetRenvatecColor();
                            break;
                        case "":
                            row.Cells[col].ButtonAppearance.ResetBackColor();
                            break;
                        default:
                            row.Cells[col].ButtonAppearance.BackColor = val.ToRenvatec().GetRenvatecColor();
                            break;
                    }
                }
            }

            foreach (UltraGridRow row in this.OtherGrid.Rows)
            {
                val = row.GString("Tenderness");        // Gets cell value

                switch (val.Trim())
                {
                    case "WNL":
                        row.Cells["Tenderness"].ButtonAppearance.BackColor = RenvatecState.WNL.GetRenvatecColor();
                        break;
                    case "":
                        // Unlike the muscle grid, an empty tenderness cell here is painted with
                        // the NotAvailable colour instead of being reset.
                        row.Cells["Tenderness"].ButtonAppearance.BackColor = RenvatecState.NotAvailable.GetRenvatecColor();
                        break;
                    default:
                        row.Cells["Tenderness"].ButtonAppearance.BackColor = val.ToRenvatec().GetRenvatecColor();
                        break;
                }
            }
        }

        // Sizes the palp grid
        private void SizePalpGrid()
        {
            // Each row allows 28 pixels plus 30 for the header. For example, 5 rows give 5 * 28 +
            // 30 = 170 pixels.
            PalpGrid.Height = (this.PalpGrid.Rows.Count * 28) + 30;
        }

        // Saves a palp row
        private void SaveExPalpRow(UltraGridRow dRow, string key)
        {
            // The displayed label is turned back into its stored form before the event is raised.
            // The column key tells the handler which field changed: Tenderness, TriggerPoints or
            // Notes.
            ExamPalpEventArgs e = new ExamPalpEventArgs(dRow.GName(), key, dRow.GString(key).ToRenvatecString());
            this.OnSave?.Invoke(this, e);
        }

        // Saves an other palp row
        private void SaveOtherRow(UltraGridRow dRow, string key)
        {
            // A row with no name is not saved, so no event is raised for a blank other palpation.
            if (dRow.GName().Length == 0) return;

            // Unlike the muscle event, this event carries the row ID, which is 0 for rows added in
            // this session.
            ExamPalpEventArgs e = new ExamPalpEventArgs(dRow.GId(), dRow.GName(), key, dRow.GString(key).ToRenvatecString());
            this.OnSaveOther?.Invoke(this, e);
        }

        // Gets list of muscle palpation names 
        private List<string> GetPalpNames()
        {
            List<string> palps = new List<string>();
            foreach (IdName item in this.PalpNames)
            {
                palps.Add(item.Name);
            }

            return palps;
        }

        // Determines if the specified name already exists in the grids
        private bool CheckPalpExists(string name, UltraGrid grid, string description)
        {
            foreach (UltraGridRow row in grid.Rows)
            {
                // Names are compared with IsEqual, the same check used by PalpNameExists and
                // Notes_Saved, so duplicates are found by that comparison and not only by exact
                // string match.
                if (row.GName().IsEqual(name))
                {
                    Methods.DisplayMsg("The " + description + " palpation '" + name + "' already exists in the exam.", "Duplicate Palpation", false);
                    return true;
                }
            }

            return false;
        }

        // Determines if the specified name already exists in the grids
        private bool CheckPalpExists(string name)
        {
            // Both grids are checked, so a name can appear only once in the whole exam. The
            // message names the grid where the match was found.
            if (CheckPalpExists(name, this.PalpGrid, "muscle region"))
                return true;

            if (CheckPalpExists(name, this.OtherGrid, "other"))
                return true;

            return false;
        }

        // Loads notes view
        private void LoadNotes(string name, string note)
        {
            // Any earlier presenter is disposed before a new one is made. Its Disposed handler
            // then sets the field to null before it is replaced.
            notes_presenter?.Dispose();

            // Create the notes view and presenter
            NotesView view = new NotesView
            {
                Font = this.Font
            };

            // Creates the notes presenter
            notes_presenter = new NotesPresenter(view, new MicroNotesParm("Muscle Palpations", name, name + " Palpation"));

            // assign events
            this.notes_presenter.Disposed += Notes_Disposed;
            this.notes_presenter.OnSave += Notes_Saved;
            // The limit of 500 matches the 500 character maximum set on the Notes columns.
            this.notes_presenter.LoadData("", note, false, PatientData, 500);

            // Create and display the form
            using (ControlForm frm = new ControlForm())
            {
                Methods.InitializeForm(frm, notes_presenter.View, "Notes: " + name + " Palpation");
                frm.StartPosition = FormStartPosition.CenterParent;
                // ShowDialog blocks, so Notes_Saved runs while OtherNotes and NoteName still hold
                // the values set by the click.
                frm.ShowDialog();
            }
        }


        // Updates the severity from the selector
        private void RenvatecEditor_ValueChanged(object sender, RenvatecEventArgs e)
        {
            Severity = e.Value;
        }

        // Processes Notes Module event
        private void Notes_Disposed(object sender, EventArgs e)
        {
            notes_presenter = null;
        }

        // Collects notes from event bubble and sets it in the grid for saving on cell update
        private void Notes_Saved(object sender, ValueEventArgs e)
        {
            // OtherNotes and NoteName are set by the click that opened the notes. Names are unique
            // across both grids, so the first match is the right row.
            if (!OtherNotes)
            {
                foreach (UltraGridRow row in this.PalpGrid.Rows)
                {
                    if (row.GName().IsEqual(NoteName))
                    {
                        // Writing the cell fires AfterCellUpdate, which raises the save event with
                        // the key "Notes".
                        row.SetGridRowValue("Notes", e.Value);
                        break;
                    }
                }
            }
            else
            {

                foreach (UltraGridRow row in this.OtherGrid.Rows)
                {
                    if (row.GName().IsEqual(NoteName))
                    {
                        row.SetGridRowValue("Notes", e.Value);
                        break;
                    }
                }
            }
        }

        /* GRID EVENTS */

        /// <summary>
        /// Happens when the PalpGrid is initialized
        /// </summary>
        private void PalpGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridLayout layout = e.Layout;
            UltraGridBand band = layout.Bands[0];

            // Removes all active and selection appearances from the grid UI
            layout.RemoveActiveAndSelectedAppearances();

            layout.Override.ButtonStyle = UIElementButtonStyle.PopupBorderless;

            // Hides columns
            band.HideGridCol("AllowEdit");

            // Creates value lists
            if (!layout.ValueLists.Exists("palps"))
            {
                layout.ValueLists.Add("palps");
                foreach (IdName palp in PalpNames)
                {
                    layout.ValueLists["palps"].ValueListItems.Add(palp.Name);
                }
            }

            band.SetColHeader("Name", "Muscle Palpation");
            band.FormatButtonCol("Tenderness", "Tenderness", null, HAlign.Center);
            band.FormatButtonCol("TriggerPoints", "Trigger Points", null, HAlign.Center);
            band.SetColMaxLength("Notes", 500);

            band.FormatFuncColumn("Notes", Resources.edit, "", ButtonDisplayStyle.Always, ColumnStyle.EditButton, HAlign.Left);
            band.Columns["Notes"].CellButtonAppearance.BackColor = Color.White;
            band.Columns["Notes"].CellButtonAppearance.BorderAlpha = Alpha.Transparent;

            ((UltraGrid)sender).SizeUltraGrid();

            // The Name column is resized to fit the visible rows. AddPalpRow resizes it again
            // after each add.
            band.Columns["Name"].PerformAutoResize(PerformAutoSizeType.VisibleRows);

            band.SetColWidth("Tenderness", 120);
            band.SetColWidth("TriggerPoints", 120);

            // Sets the notes column as editable
            band.SetCellActivation(Activation.AllowEdit, "Notes");

            layout.AutoFitStyle = AutoFitStyle.ExtendLastColumn;
        }

        /// <summary>
        /// Happens when the OtherGrid is initialized
        /// </summary>
        private void OtherGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridLayout layout = e.Layout;
            UltraGridBand band = layout.Bands[0];
            layout.RemoveActiveAndSelectedAppearances();

            layout.Override.ButtonStyle = UIElementButtonStyle.PopupBorderless;

            // Hides columns
            band.HideGridCol("ID", "AllowEdit");

            // Creates value lists
            if (!layout.ValueLists.Exists("palps"))
            {
                layout.ValueLists.Add("palps");
                foreach (IdName palp in PalpNames)
                {
                    layout.ValueLists["palps"].ValueListItems.Add(palp.Name);
                }
            }

            band.SetColHeader("Name", "Other Palpation");
            band.SetColMaxLength("Name", 50);
            band.FormatButtonCol("Tenderness", "Tenderness", null, HAlign.Center);

            band.SetColMaxLength("Notes", 500);

            band.FormatFuncColumn("Notes", Resources.edit, "", ButtonDisplayStyle.Always, ColumnStyle.EditButton, HAlign.Left);
            band.Columns["Notes"].CellButtonAppearance.BackColor = Color.White;
            band.Columns["Notes"].CellButtonAppearance.BorderAlpha = Alpha.Transparent;

            ((UltraGrid)sender).SizeUltraGrid();

            band.Columns["Name"].PerformAutoResize(PerformAutoSizeType.VisibleRows);

            band.SetColWidth("Tenderness", 120);

            // Sets the name and notes columns as editable
            band.SetCellActivation(Activation.AllowEdit, "Name", "Notes");

            layout.AutoFitStyle = AutoFitStyle.ExtendLastColumn;
        }

        /// <summary>
        /// Used to disable new row cells in the PalpGrid
        /// </summary>
        private void PalpGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // A row with an empty name has nothing to save against, so its value and notes cells
            // are disabled until a name is present.
            if (e.Row.GName().Length == 0)      // new row
            {
                e.Row.SetCellActivation(Activation.Disabled, "Tenderness", "TriggerPoints", "Notes");
            }
            else
            {
                e.Row.SetCellActivation(Activation.AllowEdit, "Tenderness", "TriggerPoints", "Notes");
            }
        }

        /// <summary>
        /// Used to disable new row cells in the OtherGrid
        /// </summary>
        private void OtherGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Only names that are not in the muscle list may be edited, and the palps list is
            // offered while editing.
            if (e.Row.GBool("AllowEdit"))
            {
                e.Row.SetCellActivation(Activation.AllowEdit, "Name");
                e.Row.SetCellValueList("Name", "palps");
            }
            else
            {
                e.Row.SetCellActivation(Activation.NoEdit, "Name");
            }

            // A row without a name cannot be saved by SaveOtherRow, so its value cells are
            // disabled until a name is entered.
            if (e.Row.GName().Length == 0)      // new row
            {
                e.Row.SetCellActivation(Activation.Disabled, "Tenderness", "Notes");
            }
            else
            {
                e.Row.SetCellActivation(Activation.AllowEdit, "Tenderness", "Notes");
            }
        }

        /// <summary>
        /// Handles the clicking of cell buttons in the PalpGrid
        /// </summary>
        private void PalpGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            string key = e.Cell.Column.Key;

            switch (key)
            {
                case "Notes":
                    {
                        OtherNotes = false;
                        NoteName = e.Cell.Row.GName();

                        LoadNotes(e.Cell.Row.GName(), e.Cell.Row.GString("Notes"));
                    }
                    break;
                case "Tenderness":
                case "TriggerPoints":
                    {
                        // The click cycle works in three steps. An empty cell takes the selected
                        // severity. When the selector has no value, a filled cell is cleared.
                        // Otherwise the value moves one step through ToggleRenvatecState.
                        if (e.Cell.Value.ToString() == "")                      // Empty
                        {
                            e.Cell.Value = Severity.GetRenvatecLabel();
                        }
                        else if(Severity.IsNull())                              // No change
                        {
                            e.Cell.Value = "";
                        }
                        else                                                    // Standard direction
                        {
                            e.Cell.Value = Methods.ToggleRenvatecState(e.Cell.Value.ToString(), false, false).GetRenvatecLabel(false);
                        }

                        // Colours are refreshed after the value changes. AfterCellUpdate has
                        // already raised the save for this cell.
                        ColorButtons();
                        break;
                    }
            }
        }


        /// <summary>
        /// Happens after a cell is updated in the PalpGrid
        /// </summary>
        private void PalpGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            // Events raised while rows are loaded are ignored, so stored values are not written
            // back.
            if (Loading) return;
            SaveExPalpRow(e.Cell.Row, e.Cell.Column.Key);
        }

        /// <summary>
        /// Handles the clicking of cell buttons in the OtherGrid
        /// </summary>
        private void OtherGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            switch (e.Cell.Column.Key)
            {
                case "Tenderness":
                    // This follows the same three-step cycle as the muscle grid, but only for the
                    // single Tenderness column.
                    if (e.Cell.Value.ToString() == "")                      // Empty
                    {
                        e.Cell.Value = Severity.GetRenvatecLabel();
                    }
                    else if(Severity.IsNull())                              // No change
                    {
                        e.Cell.Value = "";
                    }
                    else                                                    // Standard direction
                    {
                        e.Cell.Value = Methods.ToggleRenvatecState(e.Cell.Value.ToString(), false, false).GetRenvatecLabel(false);
                    }

                    ColorButtons();
                    break;
                case "Notes":
                    {
                        OtherNotes = true;
                        NoteName = e.Cell.Row.GName();

                        LoadNotes(e.Cell.Row.GName(), e.Cell.Row.GString("Notes"));
                    }
                    break;
            }
        }

        /// <summary>
        /// Happens after a cell is updated in the OtherGrid
        /// </summary>
        private void OtherGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            if (Loading) return;
            SaveOtherRow(e.Cell.Row, e.Cell.Column.Key);
        }

        // Allows the user to add a new palp from a list of palps in the list_master table
        private void AddPalpButton_Click(object sender, EventArgs e)
        {
            // The name is chosen from the muscle palpation list, and an empty result means nothing
            // was chosen.
            string name = Methods.GetValue("Add Muscle Region Palpation to exam", "", this.GetPalpNames(), this.Font, 50, true);
            if (name.Length == 0) return;
            // A duplicate is refused with a message and no row is added.
            if (CheckPalpExists(name)) return;

            this.AddPalpRow(name);
        }

        // Allows the user to add a new palp from a list of palps in the list_master table
        private void AddOtherButton_Click(object sender, EventArgs e)
        {
            // This prompt offers the same muscle list, but the other flag passed here differs from
            // the muscle prompt. The duplicate check still covers both grids.
            string name = Methods.GetValue("Add Other Palpation to exam", "", this.GetPalpNames(), this.Font, 50, false);
            if (name.Length == 0) return;
            if (CheckPalpExists(name)) return;

            this.AddOtherRow(name);
        }
    }
}
