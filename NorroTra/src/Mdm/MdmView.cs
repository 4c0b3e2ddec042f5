/*
 * Offers two ways to code a visit, by time or by elements of decision making, and fills in the
 * time details for a given code. Initialize must run first: it finds the code in a fixed table,
 * fills the instruction text and the minutes drop-down, and sets Mdm. The two mode boxes work as a
 * pair, so one is cleared only when the other is checked. Submit raises OnSubmit, sets Submitted
 * and closes the parent form, after which callers read IsTime, Time, Mdm and Reason.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace NorroTra.Modules.Mdm
{
    public partial class MdmView : UserControl
    {
        public MdmView()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// One table row: the minimum minutes, the inclusive minute range offered in the drop-down,
        /// and the decision-making level.
        /// </summary>
        private class Code
        {
            public Code(string cptCode, int minimum, int rangeLow, int rangeHigh, string mdm)
            {
                CptCode = cptCode;
                Minimum = minimum;
                RangeLow = rangeLow;
                RangeHigh = rangeHigh;
                Mdm = mdm;
            }

            public string CptCode { get; set; }

            public int Minimum { get; set; }

            public int RangeLow { get; set; }

            public int RangeHigh { get; set; }

            public string Mdm { get; set; }
        }

        private List<Code> Coding { get; set; }

        public bool Initialize(string cptCode)
        {
            Coding = new List<Code>
                         {
                             new Code("99202", 15, 15, 29, "Straightforward"),
                             new Code("99203", 30, 30, 44, "Low"),
                             new Code("99204", 45, 45, 59, "Moderate"),
                             new Code("99212", 10, 10, 19, "Straightforward"),
                             new Code("99213", 20, 20, 29, "Low"),
                             new Code("99214", 30, 30, 39, "Moderate"),
                         };

            foreach (var codeRow in Coding)
            {
                // The match ignores case, and the first matching row wins.
                if (codeRow.CptCode.ToUpper() == cptCode.ToUpper())
                {
                    Mdm = codeRow.Mdm;
                    // The placeholders are replaced in the label text itself, so once a code has
                    // been applied, a later call finds no placeholders left to change.
                    InstructLabel.Text = InstructLabel.Text.Replace("[CptCode]", codeRow.CptCode).Replace("[Time]", codeRow.Minimum.ToString());
                    var dt = new DataTable();
                    dt.Columns.Add("Minutes", typeof(int));
                    // For example, 99213 gives the rows 20 through 29, which is ten rows, and 20
                    // is preselected.
                    for (var i = codeRow.RangeLow; i <= codeRow.RangeHigh; i++)
                    {
                        dt.Rows.Add(new object[] { i });
                    }

                    TimeEditor.DataSource = dt;
                    TimeEditor.DisplayMember = "Minutes";
                    TimeEditor.ValueMember = "Minutes";
                    TimeEditor.Value = codeRow.Minimum;

                    return true;
                }
            }

            // If no row matches, the label, the drop-down and Mdm are left as they were.
            return false;
        }

        public event EventHandler OnSubmit;

        public bool IsTime => TimeCheckBox.Checked;

        /// <summary>
        /// Returns 0 when nothing is selected.
        /// </summary>
        public int Time => TimeEditor.Value != null ? (int)TimeEditor.Value : 0;

        public string Mdm { get; private set; }

        public bool Submitted { get; set; }

        /// <summary>
        /// Set by a Before handler when it lets a change through, and cleared in CheckedChanged, so
        /// the other box's handler can uncheck this box in code.
        /// </summary>
        private bool Checking { get; set; }

        public string Reason
        {
            get
            {
                if (IsTime == false)
                {
                    return "";
                }

                var code = "";
                foreach (Control c in this.TimePanel.Controls)
                {
                    // Every control in the panel is assumed to be a check editor; any other
                    // control type would throw here.
                    var box = (Infragistics.Win.UltraWinEditors.UltraCheckEditor)c;
                    if (box.Checked)
                    {
                        // Texts are joined with "|" in the panel's collection order, and the
                        // designer adds the last item first.
                        code += (code.Length > 0 ? "|" : "") + c.Text;
                    }
                }

                return code;
            }
        }

        private void TimeCheckBox_BeforeCheckStateChanged(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // A user click can only check this box; it is cleared only when ElementCheckBox is
            // checked.
            if (Checking == false && TimeCheckBox.Checked)
            {
                // they are trying to uncheck this box
                e.Cancel = true;
                return;
            }

            Checking = true;
        }

        private void ElementCheckBox_BeforeCheckStateChanged(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (Checking == false && ElementCheckBox.Checked)
            {
                // they are trying to uncheck this box
                e.Cancel = true;
                return;
            }

            Checking = true;
        }

        private void TimeCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (TimeCheckBox.Checked)
            {
                ElementCheckBox.Checked = false;
            }
            
            Checking = false;
        }

        private void ElementCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (ElementCheckBox.Checked)
            {
                TimeCheckBox.Checked = false;
            }

            Checking = false;
        }

        private void SubmitButton_Click(object sender, EventArgs e)
        {
            this.OnSubmit?.Invoke(this, EventArgs.Empty);

            // OnSubmit handlers run before this flag is set, so they still see false.
            Submitted = true;
            this.ParentForm.Close();
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            this.ParentForm.Close();
        }
    }
}
