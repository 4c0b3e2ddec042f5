/*
 * A set of check boxes that offer coded options, built at run time from code and description pairs
 * inside a one-cell table panel. The first option reuses the designer's check box, and each later
 * one adds a row or a column, depending on Vertical. Every box shares CheckBox_CheckedChanged. In
 * single-select mode, checking one box unchecks the others and raises ValueChanged. In
 * multi-select mode, each change raises ValuesChanged. ClearOptions trims the panel back to the
 * first box so the set can be filled again.
 */
using CydeVo;
using ZendeTor;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace NorroTra.Modules.Common
{
    public partial class CheckBoxOptionSet : UserControl
    {
        public event EventHandler<ValueEventArgs> ValueChanged;
        public event EventHandler ValuesChanged;

        public string Code { get; set; }
        public bool AllowMultiSelect { get; set; }
        public bool Vertical { get; set; }

        public CheckBoxOptionSet()
        {
            InitializeComponent();
            // An empty tag lets Value, SetValues and GetItems call Tag.ToString() before any
            // option is added, since a null Tag would throw there.
            ultraCheckEditor1.Tag = "";
        }

        /// <summary>
        /// This counts panel controls, so it is 1 before any AddOption, because the designer's box
        /// is always present.
        /// </summary>
        public int OptionCount
        {
            get
            {
                return MainPanel.Controls.Count;
            }
        }

        /// <summary>
        /// Gets the tag of the first checked box in control order, or "" when none is checked.
        /// </summary>
        public string Value
        {
            get
            {
                foreach (Control control in MainPanel.Controls)
                {
                    if ((control as Infragistics.Win.UltraWinEditors.UltraCheckEditor).Checked)
                        return control.Tag.ToString();
                }

                return "";
            }

            // An empty value is ignored rather than clearing the set. Any other value checks only
            // the box whose tag matches and unchecks the rest, so an unknown code leaves nothing
            // checked.
            set
            {
                if (value.Length == 0)
                    return;

                foreach (Control control in MainPanel.Controls)
                {
                    (control as Infragistics.Win.UltraWinEditors.UltraCheckEditor).Checked = control.Tag.ToString() == value;
                }
            }
        }

        /// <summary>
        /// This is the text of the first checked box, which is the description passed to AddOption.
        /// </summary>
        public string Description
        {
            get
            {
                foreach (Control control in MainPanel.Controls)
                {
                    if ((control as Infragistics.Win.UltraWinEditors.UltraCheckEditor).Checked)
                        return control.Text;
                }

                return "";
            }
        }

        /// <summary>
        /// Changing blocks re-entry while the handler unchecks other boxes. Initialized records
        /// whether the designer's box already holds the first option.
        /// </summary>
        private bool Changing { get; set; }
        private bool Initialized { get; set; }

        /// <summary>
        /// This only checks matching boxes and never unchecks others, so call ClearOptions or
        /// uncheck first to replace a selection.
        /// </summary>
        public void SetValues(List<string> values)
        {
            foreach (Control control in MainPanel.Controls)
            {
                if (values.Contains(control.Tag.ToString()))
                {
                    (control as Infragistics.Win.UltraWinEditors.UltraCheckEditor).Checked = true;
                }
            }
        }

        public List<string> GetValues()
        {
            List<string> vals = new List<string>();
            foreach (Control control in MainPanel.Controls)
            {
                if ((control as Infragistics.Win.UltraWinEditors.UltraCheckEditor).Checked)
                {
                    vals.Add(control.Tag.ToString());
                }
            }
            return vals;
        }

        public void AddOptions(List<CodeAndDesc> list, string code = "")
        {
            foreach (var item in list)
            {
                AddOption(item.Code, item.Description);
            }

            if (code.Length > 0)
                Code = code;
        }

        /// <summary>
        /// Vertical must be set before options are added, because each call reads it to choose a
        /// new row or a new column. For example, three calls with Vertical false give ColumnCount
        /// 3, with options in columns 0, 1 and 2 of row 0.
        /// </summary>
        public void AddOption(string key, string description)
        {
            // The first option fills the designer's box instead of creating a new one.
            if (!Initialized)
            {
                ultraCheckEditor1.Tag = key;
                ultraCheckEditor1.Text = description;
                ultraCheckEditor1.CheckedChanged += new EventHandler(CheckBox_CheckedChanged);
                Initialized = true;
                return;
            }

            Infragistics.Win.UltraWinEditors.UltraCheckEditor boption = new Infragistics.Win.UltraWinEditors.UltraCheckEditor
            {
                Tag = key,
                Text = description
            };

            boption.CheckAlign = ContentAlignment.MiddleLeft;
            boption.AutoSize = true;
            Infragistics.Win.UltraWinEditors.UltraCheckEditor option = boption;

            option.CheckedChanged += new EventHandler(CheckBox_CheckedChanged);
            // Auto-sizing the first column lets the panel shrink to the options' widths instead of
            // splitting space by percent.
            MainPanel.ColumnStyles[0].SizeType = SizeType.AutoSize;
            if (Vertical)
            {
                // The first row is a 50 percent style too: auto-sized, it keeps the first option
                // from stretching and pushing the next below the set's auto-sized parent.
                MainPanel.RowStyles[0].SizeType = SizeType.AutoSize;
                MainPanel.RowCount += 1;
                MainPanel.RowStyles.Add(new RowStyle(SizeType.AutoSize));
                MainPanel.Controls.Add(option, 0, MainPanel.RowCount - 1);
            }
            else
            {
                MainPanel.ColumnCount += 1;
                MainPanel.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
                MainPanel.Controls.Add(option, MainPanel.ColumnCount - 1, 0);
            }

            option.Anchor = AnchorStyles.Left;

        }

        /// <summary>
        /// Matches on the displayed text, not the code, and ignores case.
        /// </summary>
        public bool OptionExists(string value)
        {
            foreach (Infragistics.Win.UltraWinEditors.UltraCheckEditor option in MainPanel.Controls)
            {
                if (option.Text.ToLower() == value.ToLower())
                    return true;
            }
            return false;
        }

        public void SelectFirstOption()
        {
            ultraCheckEditor1.Checked = true;
        }

        /// <summary>
        /// Like OptionExists, this matches the displayed text case-insensitively and disables every
        /// box that matches.
        /// </summary>
        public void DisableOption(string value)
        {
            foreach (Infragistics.Win.UltraWinEditors.UltraCheckEditor option in MainPanel.Controls)
            {
                if (option.Text.ToLower() == value.ToLower())
                    option.Enabled = false;
            }
        }

        /// <summary>
        /// Returns the set to its state before AddOption, so the next AddOption refills the
        /// designer's box. Vertical must still have the value it had while adding, since it decides
        /// whether rows or columns are trimmed.
        /// </summary>
        public void ClearOptions()
        {
            if (!Initialized)
                return;

            // A single row style and a single column style mean only the designer's box is in use,
            // so resetting its tag and text is enough.
            if (MainPanel.RowStyles.Count == 1 && MainPanel.ColumnStyles.Count == 1)
            {
                ultraCheckEditor1.Tag = "";
                ultraCheckEditor1.Text = "";
                ultraCheckEditor1.CheckedChanged -= new EventHandler(CheckBox_CheckedChanged);
            }
            else
            {
                // Iterating a copy of the list lets controls be removed without changing the
                // collection being enumerated. The designer's box is skipped by name, so it stays
                // in the panel.
                foreach (Control control in MainPanel.Controls.Cast<Control>().ToList())
                {
                    if (control.Name == "ultraCheckEditor1")
                        continue;
                    MainPanel.Controls.Remove(control);
                    control.Dispose();
                }
                if (Vertical)
                {
                    for (int index = MainPanel.RowStyles.Count - 1; index >= 1; index--)
                        MainPanel.RowStyles.RemoveAt(index);
                }
                else
                {
                    for (int index = MainPanel.ColumnStyles.Count - 1; index >= 1; index--)
                        MainPanel.ColumnStyles.RemoveAt(index);
                }
            }

            ultraCheckEditor1.CheckedChanged -= new EventHandler(CheckBox_CheckedChanged);
            ultraCheckEditor1.Checked = false;

            Initialized = false;
        }

        public List<CodeAndDesc> GetItems()
        {
            List<CodeAndDesc> list = new List<CodeAndDesc>();
            foreach (Control control in MainPanel.Controls)
            {
                list.Add(new CodeAndDesc(control.Tag.ToString(), control.Text));
            }
            return list;
        }

        /// <summary>
        /// The Changing guard suppresses the CheckedChanged events raised when other boxes are
        /// unchecked below, so each user click produces one event.
        /// </summary>
        private void CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (Changing)
                return;
            
            Changing = true;
            
            try
            {
                if (AllowMultiSelect)
                    ValuesChanged?.Invoke(this, EventArgs.Empty);
                else
                {
                    Infragistics.Win.UltraWinEditors.UltraCheckEditor option = (Infragistics.Win.UltraWinEditors.UltraCheckEditor)sender;

                    // In single-select mode, unchecking a box raises no event, so clicking the
                    // checked box leaves nothing selected without notice.
                    if (!option.Checked)
                    {
                        Changing = false;
                        return;
                    }

                    foreach (Infragistics.Win.UltraWinEditors.UltraCheckEditor other in MainPanel.Controls)
                    {
                        if (other != option)
                            other.Checked = false;
                    }
                    ValueChanged?.Invoke(this, new ValueEventArgs(Value, Description));
                }
            }
            catch (Exception ex)
            {
                // Changing is reset after the catch as well, so an exception from a subscriber
                // does not leave later changes blocked.
                Methods.DisplayEx(ex);
            }

            Changing = false;
        }
    }
}
