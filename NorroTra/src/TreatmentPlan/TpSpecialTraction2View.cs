/*
 * Shows a checklist grid of options for one named traction item and reports the chosen options
 * with their settings. Initialize chooses a fixed list of rows from the item's name, then marks
 * the rows whose names match the incoming codes. Clicking a row's button toggles its Selected
 * flag, and editing a Setting cell rebuilds the whole selection; both then raise OnValueChanged.
 * Two names use a setting-only mode, where a single row's text is the only thing reported.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using CydeVo;
using ZendeTor;

namespace NorroTra.Modules.TreatmentPlan
{
    public partial class TpSpecialTraction2View : UserControl
    {
        public TpSpecialTraction2View()
        {
            InitializeComponent();
        }
        /// <summary>
        /// name must not be null, because CompareName and IsLbs call ToLower on it.
        /// </summary>
        public void Initialize(string name, List<CodeAndValue> values)
        {
            MyName = name;
            // The prompt is cleared so that a name with no loader, such as an unmatched name or a
            // setting-only name, shows no prompt rather than the previous one.
            lblTop.Text = "";
            LoadValues(values);
        }
        /// <summary>
        /// Raised with the item name and the complete current selection, not just the change, after
        /// each button click or Setting edit; an empty list means nothing is selected or the
        /// setting is blank.
        /// </summary>
        public event EventHandler<SpecialTractionEventArgs> OnValueChanged;
        private string MyName { get; set; }
        private bool SettingOnly { get; set; }
        #region Clear

        public void ClearAll()
        {
            // Only unticks the rows and commits the grid; it does not call WriteValues, so no
            // OnValueChanged is raised and the Setting text stays as it was.
            foreach (var row in DataGrid.Rows)
            {
                row.SetCellValue("Selected", false);
            }
            DataGrid.UpdateData();
        }

        #endregion

        #region Write

        private void WriteValues()
        {
            var rtn = new List<CodeAndValue>();


            // In setting-only mode the single row's trimmed text is sent with an empty code, and a
            // blank entry sends an empty list; for example "  20 " becomes one pair ("", "20").
            if (SettingOnly)
            {
                if (DataGrid.Rows.Count > 0 && DataGrid.Rows[0].GSetting().Trim().Length > 0)
                {
                    rtn.Add(new CodeAndValue("", DataGrid.Rows[0].GSetting().Trim()));
                }
            }
            else
            {
                // Settings of selected rows are sent untrimmed, and unselected rows are skipped
                // even when their Setting has text.
                foreach (UltraGridRow row in DataGrid.Rows)
                {
                    if (row.GSelected())
                    {
                        rtn.Add(new CodeAndValue(row.GName(), row.GSetting()));
                    }
                }
            }

            OnValueChanged?.Invoke(this, new SpecialTractionEventArgs(MyName, rtn));
        }

        #endregion

        #region Load
        private bool CompareName(string input)
        {
            // The comparison ignores case: "dts lumbar" matches "DTS Lumbar".
            return MyName.ToLower() == input.ToLower();
        }
        private void LoadValues(List<CodeAndValue> values)
        {
            // Rows, mode and column visibility are reset first so that initialising again with
            // another name starts from a fresh list.
            DataSource.Rows.Clear();

            SettingOnly = false;
            var band = DataGrid.DisplayLayout.Bands[0];
            band.Columns["Name"].Hidden = false;
            band.Columns["check"].Hidden = false;

            // Several names share one row list; a name that matches none of these branches adds no
            // rows and leaves the grid empty.
            if (CompareName("Cervical Remodeling Collar"))
            {
                LoadCervicalRemodelingCollar();
            }
            else if (CompareName("Spinal Remodeling Brace"))
            {
                LoadSpinalRemodelingBrace();
            }
            else if (CompareName("Decompression Lumbar"))
            {
                LoadDRX9000();
            }
            else if (CompareName("Decompression Cervical"))
            {
                LoadDRXCervical();
            }
            else if (CompareName("DTS Lumbar"))
            {
                LoadDTS();
            }
            else if (CompareName("DTS Cervical"))
            {
                LoadDRXCervical();
            }
            else if (CompareName("Cervical Traction") || CompareName("Lumbar Distraction"))
            {
                // SettingOnly is set to true here and reset at the start of each load, so calling
                // Initialize again with another name leaves setting-only mode.
                SettingOnly = true;
                band.HideGridCol("check", "Name");
                // The row is added already selected, so DataGrid_InitializeRow makes its Setting
                // cell editable without any click.
                AddDataRow("", true);
            }
            else if (CompareName("Dynatron DX Lumbar"))
            {
                LoadDTS();
            }
            else if (CompareName("Dynatron DX Cervical"))
            {
                LoadDRXCervical();
            }
            else if (CompareName("Saunders Active Trac Lumbar"))
            {
                LoadDTS();
            }
            else if (CompareName("Saunders Active Trac Cervical"))
            {
                LoadDRXCervical();
            }
            // Only the two remodeling names show "Settings"; every other name, including an
            // unmatched one, shows "Pounds of Pressure".
            DataGrid.DisplayLayout.Bands[0].Columns["Setting"].Header.Caption = IsLbs ? "Pounds of Pressure" : "Settings";


            if (SettingOnly)
            {
                // Only the first incoming value is used and its Code is ignored; the return below
                // skips the row refresh.
                if (values.Count > 0 && DataGrid.Rows.Count > 0)
                {
                    DataGrid.Rows[0].SetCellValue("Setting", values[0].Value);
                }
                return;
            }

            foreach (UltraGridRow dRow in DataGrid.Rows)
            {
                // A code must equal the row name exactly, including case. The first match wins,
                // values with no matching row are dropped, and rows with no match stay unselected
                // with an empty Setting.
                var matches = values.Where(x => x.Code == dRow.GName());


                if (matches.Any())
                {
                    dRow.SetCellValue("Setting", matches.First().Value);
                    dRow.SetCellValue("Selected", true);
                }
            }

            // Runs DataGrid_InitializeRow again on every row, so the check image and Setting
            // activation follow the Selected flags just set.
            DataGrid.Rows.Refresh(RefreshRow.FireInitializeRow);


        }

        private bool IsLbs
        {
            get
            {
                var result = true;

                if (MyName.ToLower() == "Cervical Remodeling Collar".ToLower())
                {
                    result = false;
                }
                else if (MyName.ToLower() == "Spinal Remodeling Brace".ToLower())
                {
                    result = false;
                }


                return result;
            }
        }
        private void LoadDRXCervical()
        {
            lblTop.Text = "Please select the disc level the machine was set for.";
            AddDataRow("C2/C3 disc");
            AddDataRow("C3/C4 disc");
            AddDataRow("C4/C5 disc");
            AddDataRow("C5/C6 disc");
            AddDataRow("C6/C7 disc");
        }

        private void LoadDTS()
        {
            lblTop.Text = "Please select the disc level the machine was set for.";
            AddDataRow("5th lumbar disc");
            AddDataRow("4th lumbar disc");
            AddDataRow("3rd lumbar disc");
            AddDataRow("2nd lumbar disc");
            AddDataRow("1st lumbar disc");
        }
        private void LoadDRX9000()
        {
            lblTop.Text = "Please select the disc level the machine was set for.";
            AddDataRow("5th lumbar disc");
            AddDataRow("4th lumbar disc");
            AddDataRow("3rd lumbar disc");
            AddDataRow("2nd lumbar disc");
            AddDataRow("1st lumbar disc");
        }

        private void LoadSpinalRemodelingBrace()
        {
            lblTop.Text = "Please choose where the Spinal Remodeling Brace from Circular Traction Supply Inc. was used on the patient.";
            AddDataRow("thoracic");
            AddDataRow("lumbar");
            AddDataRow("pelvis");
        }

        private void LoadCervicalRemodelingCollar()
        {
            lblTop.Text = "Please choose the form set forth by Circular Traction Supply Inc. that was used";
            AddDataRow("form 1a");
            AddDataRow("form 1b");
            AddDataRow("form 2a");
            AddDataRow("form 2b");
            AddDataRow("form 3a");
            AddDataRow("form 3b");
            AddDataRow("form 4a");
            AddDataRow("form 4b");
            AddDataRow("form 5");
            AddDataRow("form 6a");
            AddDataRow("form 6b");
            AddDataRow("form 7a");
            AddDataRow("form 7b");
            AddDataRow("form 8");
            AddDataRow("form 9");
            AddDataRow("form 10");
        }
        private void AddDataRow(string name, bool selected = false)
        {
            // The values must be in the order of the designer's data columns (Name, Setting,
            // Selected); Setting always starts empty.
            DataSource.Rows.Add(new object[] { name, "", selected });
        }
        #endregion

        #region Grid Events

        private void DataGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {

            // The Selected flag controls both the check image and whether Setting can be edited,
            // so a setting can only be typed for a chosen row.
            if (e.Row.GSelected())
            {
                e.Row.Cells["check"].Appearance.Image = Methods.GetAppImage(Images.Fa.CheckSquareO);
                e.Row.Cells["Setting"].Activation = Activation.AllowEdit;
            }
            else
            {
                e.Row.Cells["check"].Appearance.Image = null;
                e.Row.Cells["Setting"].Activation = Activation.Disabled;
            }
        }

        private void DataGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            // The Name column is styled as a button, so clicking it toggles the row; WriteValues
            // then reports the whole new selection.
            if (e.Cell.Row.GSelected())
            {
                e.Cell.Row.SetCellValue("Selected", false);
                e.Cell.Row.Cells["Setting"].Activation = Activation.Disabled;
            }
            else
            {
                e.Cell.Row.Cells["Selected"].Value = true;
                e.Cell.Row.Cells["Setting"].Activation = Activation.AllowEdit;
            }
            WriteValues();
        }
        private void DataGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            // Changes to Selected are reported by the click handler, so only Setting edits need to
            // be reported here.
            if (e.Cell.Column.Key == "Setting")
            {
                WriteValues();
            }
        }
        #endregion

    }
}
