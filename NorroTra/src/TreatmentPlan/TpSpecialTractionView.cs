/*
 * Shows a grid of traction types as buttons beside a settings panel, and keeps a list of named
 * settings that it reports to the host as JSON text. Initialize loads that list from JSON or from
 * an older delimited text, marks the rows whose names appear in it, and activates the first marked
 * row, which loads that name's settings into the panel and subscribes to its changes. A change
 * from the panel replaces that name's entries, and clicking a marked button unmarks it and drops
 * its entries. Name matching ignores case throughout.
 */
using CydeVo;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using ZendeTor;
using System.Drawing;
using Infragistics.Win;

namespace NorroTra.Modules.TreatmentPlan
{
    public partial class TpSpecialTractionView : UserControl
    {
        public TpSpecialTractionView()
        {
            InitializeComponent();
        }
        public event EventHandler<TextEventArgs> OnValueChanged;

        public void Initialize(string input)
        {
            //  This handles new Json strings.
            if (input.Contains("{"))
            {
                Values = JsonHelpers.CreateFromJsonString<List<NameAndSettings>>(input);
            }
            //  Handles the old strings.
            else
            {
                Values = new List<NameAndSettings>();
                try
                {
                    var inuput = input.RemovePipes();
                    foreach (var value in inuput)
                    {
                        // Each piece becomes one entry with a single setting: the first field is
                        // the name, the second the title and the third the code, with missing
                        // fields left empty. For example, a piece split into [X, Y] gives name X,
                        // title Y and code "". Pieces with no fields or an empty first field are
                        // skipped.
                        List<string> values = value.RemoveCommas(false);
                        if (values.Count > 0 && values[0].Length > 0)
                        {
                            var title = ""; var code = "";
                            if (values.Count > 1) title = values[1];
                            if (values.Count > 2) code = values[2];
                            Values.Add(new NameAndSettings(values[0], new List<CodeAndValue> { new CodeAndValue(title, code) }));
                        }
                    }
                }
                catch (Exception ex)
                {
                    // A failure keeps the entries added before it and is only logged, so the rest
                    // of Initialize still runs.
                    Methods.LogError("TpSpecialTractionView.Initialize.Legacy", "Input = " + input + Formatting.Lf + ex.Message);
                }
            }
            // Covers a JSON parse that yields null, so the later steps always have a list.
            if (Values == null) Values = new List<NameAndSettings>();
            SelectButtons();
            // Activating the first marked row raises AfterRowActivate, which loads that row's
            // settings into the panel. With no marked row, the panel is not loaded here.
            foreach (UltraGridRow Item in DataGrid.Rows)
            {
                if (Item.GSelected())
                {
                    Item.Activate();
                    break;
                }
            }
        }
        private List<NameAndSettings> Values { get; set; }
        private List<RenvatecImage> ImageList { get; set; }

        public void ClearAll()
        {
            Values.Clear();
            SelectButtons();
            SpecialTraction.ClearAll();
            OnValueChanged?.Invoke(this, new TextEventArgs());
         }

        private void SelectButtons()
        {
            foreach (var dRow in DataGrid.Rows)
            {
                // Compares lowercased names, so a stored "dts lumbar" marks the row "DTS Lumbar".
                if (Values.Where(x => x.Name.ToLower() == dRow.GName().ToLower()).Any())
                    dRow.SetCellValue("Selected", true);
                else
                    dRow.SetCellValue("Selected", false);
            }
            DataGrid.UpdateData();
        }

        private void WriteValues()
        {
            // An empty list is reported as no text, as ClearAll does, not as "[]".
            string bob = Values.Count > 0 ? Values.ToJson() : "";
            OnValueChanged?.Invoke(this, new TextEventArgs(bob));
        }

        private void SpecialTraction_ValueChanged(object sender, SpecialTractionEventArgs e)
        {
            // Walks backwards so that RemoveAt does not skip the item after a removed one. The
            // name's entries are replaced by one entry appended at the end, so with [A, B] a
            // change for A leaves [B, A].
            for (int i = Values.Count - 1; i >= 0; i--)
            {
                if (Values[i].Name.ToLower() == e.Name.ToLower())
                    Values.RemoveAt(i);
            }
            Values.Add(new NameAndSettings(e.Name, e.Settings));
            SelectButtons();
            WriteValues();
        }

        //--- Special Traction ---//
        private void DoSpecTrac2(string name)
        {
            var results = new List<CodeAndValue>();
            foreach (var item in Values)
            {
                // This match ignores case, like the removals, so a stored name that differs only in
                // case still loads its settings.
                if (item.Name.ToLower() == name.ToLower())
                    results.AddRange(item.Settings);
            }
            SpecialTraction.Initialize(name, results);
            // Removing before adding keeps a single subscription however many rows are activated,
            // so each panel change is handled once.
            SpecialTraction.OnValueChanged -= SpecialTraction_ValueChanged;
            SpecialTraction.OnValueChanged += SpecialTraction_ValueChanged;
        }
        #region ControlEvents

        //---------------------------------------------------------//
        //--                   Control Events                    --//
        //---------------------------------------------------------//

        private void DataGrid_AfterRowActivate(object sender, EventArgs e)
        {
            DoSpecTrac2(DataGrid.ActiveRow.GName());
        }

        private void DataGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            if (e.Row.GSelected())
                Ultra.SetRenvatecCellImage(ImageList, e.Row.Cells["Name"], "True", Color.Yellow);
            else
                Ultra.SetRenvatecCellImage(ImageList, e.Row.Cells["Name"], "", Color.Gainsboro);
        }

        private void DataGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            // A marked button is unmarked and its entries are dropped. An unmarked one is only
            // marked here; its entry is added only when SpecialTraction_ValueChanged runs for it.
            if (e.Cell.Row.GSelected())
            {
                e.Cell.Row.SetCellValue("Selected", false);
                // Every match is removed here, and the host is notified of the removal.
                for (int i = Values.Count - 1; i >= 0; i--)
                {
                    // Only the Name column is styled as a button, so the clicked cell's value is
                    // the row's name.
                    if (Values[i].Name.ToLower() == e.Cell.Value.ToString().ToLower())
                    {
                        Values.RemoveAt(i);
                    }
                }
                WriteValues();
            }
            else e.Cell.Row.SetCellValue("Selected", true);
            DataGrid.UpdateData();
        }
        #endregion ControlEvents
    }
}
