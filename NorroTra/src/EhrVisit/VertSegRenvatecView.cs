/*
 * Lets the user mark location buttons with a severity and keeps the marks as a list of code and
 * value pairs. Initialize seeds the list by pairing locations with severities and hooks every
 * panel control's Click to Button_Click. Clicks, clear and undo each edit the list and then call
 * WriteValues, which repaints the buttons and rebuilds the summary text. Save sets Saved and
 * closes the parent form, while Cancel only closes it.
 */
using CydeVo;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace NorroTra.Modules.EhrVisit
{
    public partial class VertSegRenvatecView : UserControl
    {
        public VertSegRenvatecView()
        {
            InitializeComponent();
        }

        public void Initialize(List<string> locations, List<string> severities, RenvatecState severity)
        {
            RenvatecEditor.SetValue(severity);

            ValuesEditor.TitleLabelText = "";

            Data = new List<CodeAndValue>();

            for (int index = 0; index <= locations.Count - 1; index++)
            {
                string value = "";

                // Locations [C1, C2, C3] with severities [a, b] give C1 a, C2 b and C3 a, since
                // missing entries fall back to the first severity. An empty severity list gives ""
                // for each.
                if (severities.Count - 1 >= index)
                    value = severities[index];
                else if (severities.Count > 0)
                    value = severities[0];

                Data.Add(new CodeAndValue(locations[index], value));
            }

            // Click handlers are attached only here, so buttons do nothing until Initialize runs.
            foreach (Control c in pnl.Controls)
                c.Click += new EventHandler(Button_Click);

            foreach (Control c in pnl.Controls)
                c.Visible = true;

            WriteValues();
        }

        public bool Saved { get; private set; }

        private List<CodeAndValue> Data { get; set; }

        public List<CodeAndValue> SelectedValues
        {
            get { return Data; }
        }

        private RenvatecState Severity
        {
            get { return RenvatecEditor.Value; }
        }

        private void WriteValues()
        {
            string values = "";

            // Each button is reset to the colour for "" and its Tag is cleared first, so any
            // button whose code is no longer in Data shows as unmarked.
            foreach (Control c in pnl.Controls)
            {
                Methods.SetBackColor((Infragistics.Win.Misc.UltraButton)c, Methods.SeverityColor(""));
                c.Tag = "";
            }

            foreach (CodeAndValue v in Data)
            {
                // Entries {C1, "a"} and {T4, ""} build the text "C1 (a), T4".
                values += (values.Length > 0 ? ", " : "") + v.Code + (v.Value.Length > 0 ? " (" + v.Value + ")" : "");

                foreach (Control c in pnl.Controls)
                {
                    // Entries are matched to buttons by button Text, so renaming a button's Text
                    // unlinks it from its stored code.
                    if (c.Text.IsEqual(v.Code))
                    {
                        ((Infragistics.Win.Misc.UltraButton)c).SetRenvatecBackColor(v.Value.ToRenvatec());
                        c.Tag = v.Value;
                    }
                }
            }

            ValuesEditor.TextValues = values;
        }

        private void Button_Click(object sender, EventArgs e)
        {
            RenvatecState severity = RenvatecState.Unknown;

            // An unmarked button takes the editor's selected severity when it is above zero. A
            // marked button has its stored value passed through ToggleRenvatecState.
            if (((Control)sender).Tag == null || ((Control)sender).Tag.ToString().Length == 0)
            {
                if (Severity > 0)
                    severity = Severity;
                else
                    severity = ((Control)sender).Tag.ToString().ToRenvatec().ToggleRenvatecState(false);
            }
            else
                severity = ((Control)sender).Tag.ToString().ToRenvatec().ToggleRenvatecState(false);

            string code = ((Control)sender).Text;
            bool found = false;

            foreach (CodeAndValue v in Data)
            {
                if (v.Code.ToLower() == code.ToLower())
                {
                    found = true;

                    if (severity == RenvatecState.Unknown)
                    {
                        // The break below must follow Remove, because continuing a foreach after
                        // Remove throws.
                        Data.Remove(v);
                    }
                    else
                        v.Value = severity.GetString(false);

                    break;
                }
            }

            if (!found)
                Data.Add(new CodeAndValue(code, severity.GetString(false)));

            WriteValues();
        }

        private void ValuesEditor_OnClear(object sender, EventArgs e)
        {
            Data.Clear();
            WriteValues();
        }

        private void ValuesEditor_OnUndo(object sender, EventArgs e)
        {
            // Removes the entry added most recently, because changed values keep their place in
            // the list. An empty list is left as it is.
            if (Data.Count > 0)
                Data.RemoveAt(Data.Count - 1);
            WriteValues();
        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            // Saved becomes true only here. SelectedValues still returns the edited list after
            // Cancel.
            Saved = true;
            ParentForm.Close();
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            ParentForm.Close();
        }
    }
}
