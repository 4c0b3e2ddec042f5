/*
 * Asks the user to pick one or more choices from a grid of toggle buttons, with an optional
 * free-text "Other" entry and an optional single severity pick. Initialize builds one button per
 * choice, five to a row, and highlights the ones named in an incoming value; any value with no
 * matching button goes into the Other text box. Whether a button is selected is held only in its
 * back colour: yellow means selected, Gainsboro means not. The finish button reads those colours
 * back into SelectedValues and SelectedCodeValues, while cancel only sets Cancelled; both close
 * the parent form, so the control must be hosted on a form.
 */
using Infragistics.Win.Misc;
using System;
using System.Windows.Forms;
using CydeVo;
using System.Collections.Generic;
using System.Drawing;

namespace NorroTra.Modules.Common
{
    public partial class MultiChoiceView : UserControl
    {
        /// <summary>
        /// Starts with an empty string and an empty list, so a caller that reads the results after
        /// a cancel gets empty values rather than null.
        /// </summary>
        public MultiChoiceView()
        {
            InitializeComponent();
            SelectedValues = "";
            SelectedCodeValues = new List<CodeAndValue>();
        }

        /// <summary>
        /// Passes null patient data, which is only stored in Pt and later handed to the notes
        /// dialog.
        /// </summary>
        public void Initialize(string prompt, List<CodeAndValue> choices, string value, string FinishedLabel = "Finished", string SeverityPrompt = "")
        {
            Initialize(null, prompt, choices, value, FinishedLabel, SeverityPrompt);
        }
        /// <summary>
        /// Wraps each plain string as a CodeAndValue built from the same string twice, so each
        /// button's text and tag carry the same text.
        /// </summary>
        public void Initialize(ZendeTor.IPatientData pt, string prompt, List<string> choices, string value, string FinishedLabel = "Finished", string SeverityPrompt = "")
        {
            List<CodeAndValue> cvPair = new List<CodeAndValue>();
            foreach (string item in choices)
            {
                cvPair.Add(new CodeAndValue(item, item));
            }

            Initialize(pt, prompt, cvPair, value, FinishedLabel, SeverityPrompt);
        }

        public void Initialize(ZendeTor.IPatientData pt, string prompt, List<CodeAndValue> choices, string value, string FinishedLabel = "Finished", string SeverityPrompt = "")
        {
            int textWidth, row, col, count;
            bool found;

            Pt = pt;
            CustomButton.Appearance.Image = Methods.GetAppImage(ZendeTor.Images.Fa.FDatabaseSearch);
            PromptLabel.Text = prompt;
            FinishedButton.Text = FinishedLabel;

            // An empty prompt hides the whole severity row; a null prompt would throw at this
            // check.
            if (SeverityPrompt.Length == 0)
            {
                SeverityPanel.Visible = false;
            }
            else
            {
                SeverityPromptLabel.Text = SeverityPrompt;
                // Buttons are found by their type name, so the prompt label in the same panel gets
                // no handler.
                foreach (Control item in SeverityPanel.Controls)
                {
                    if (item.GetType().Name == "UltraButton")
                    {
                        ((UltraButton)item).Click += SeverityButtonHandler;
                    }
                }
            }

            // Grid placement starts at column 0, row 0, and the count numbers the generated button
            // names from btn1.
            col = 0;
            row = 0;
            count = 1;
            // Removes the designer's placeholder button and any buttons left from an earlier call.
            ButtonPanel.Controls.Clear();
            foreach (CodeAndValue pair in choices)
            {
                UltraButton uButton = new UltraButton()
                {
                    Anchor = AnchorStyles.Top,
                    Location = new System.Drawing.Point(25, 14),
                    Name = "btn" + count.ToString(),
                    Size = new System.Drawing.Size(75, 35),
                    ShowFocusRect = false
                };
                count++;

                UltraButton btn = uButton;
                btn.Text = pair.Value;
                btn.Tag = pair.ID;
                ButtonPanel.Controls.Add(btn);
                ButtonPanel.SetGridBagConstraint(btn, new Infragistics.Win.Layout.GridBagConstraint(col, row, 1, 1, 0, 0, Infragistics.Win.Layout.AnchorType.Center, Infragistics.Win.Layout.FillType.Both, new Infragistics.Win.Layout.Insets(1, 1, 1, 1)));

                // Widens the button when its text needs more room than the default 75 pixels; text
                // measuring 90 gives a preferred width of 110, and the height stays at 35.
                textWidth = Formatting.GetTextSize(btn, btn.Text);
                if (btn.Width < (textWidth + 20))
                {
                    ButtonPanel.SetPreferredSize(btn, new System.Drawing.Size(textWidth + 20, btn.Height));
                }

                btn.Click += Button_Handler;

                // Wraps after five columns: the sixth choice moves to row 1, column 0.
                col++;
                if (col > 4)
                {
                    row++;
                    col = 0;
                }
            }

            // Hides the Other controls first, so only the values matched below can show them
            // again.
            OtherVisible(false);
            // Each string is matched against button text, ignoring case and surrounding spaces.
            foreach (string choice in value.RemoveCommas())
            {
                found = false;
                foreach (Control item in ButtonPanel.Controls)
                {
                    if (item.Text.ToLower() == choice.Trim().ToLower())
                    {
                        Methods.SetBackColor((UltraButton)item, Color.Yellow);

                        // A match on the "other" button leaves found false, so SetOther below also
                        // runs with "other", which shows the Other field without adding any text.
                        if (item.Text.ToLower() == "other")
                        {
                            break;
                        }
                        else
                        {
                            found = true;
                            break;
                        }
                    }
                }

                // With the value "Cough, Wheeze" and only a Cough button, Cough is highlighted and
                // "Wheeze" goes into the Other text box.
                if (!found && choice.Trim().Length > 0)
                {
                    SetOther(choice.Trim());
                }
            }
        }

        /// <summary>
        /// Shows or hides the label, text box and lookup button together. Hiding does not clear the
        /// text box or remove the highlight from the Other button.
        /// </summary>
        private void OtherVisible(bool visible)
        {
            lblOther.Visible = visible;
            txtOther.Visible = visible;
            CustomButton.Visible = visible;

            if (visible)
            {
                foreach (Control item in ButtonPanel.Controls)
                {
                    if (item.Text.ToLower() == "other")
                    {
                        Methods.SetBackColor((UltraButton)item, Color.Yellow);
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Adds the value to any existing Other text with a ", " separator, but never adds the word
        /// "other" itself.
        /// </summary>
        private void SetOther(string value)
        {
            OtherVisible(true);

            if (value.ToLower() != "other")
            {
                Control ctl = txtOther;
                ctl.Text += ((txtOther.Text.Length > 0) ? ", " : "") + value;
            }
        }

        #region Handlers

        /// <summary>
        /// Toggles selection: a yellow button turns Gainsboro, and a button of any other colour
        /// turns yellow. The Other button also shows or hides the text field, which keeps its text.
        /// </summary>
        private void Button_Handler(object sender, EventArgs e)
        {
            if (Methods.GetBackColor((UltraButton)sender) == Color.Yellow)
            {
                Methods.SetBackColor((UltraButton)sender, Color.Gainsboro);
                if (((UltraButton)sender).Text.ToLower() == "other")
                {
                    OtherVisible(false);
                }
            }
            else
            {
                Methods.SetBackColor((UltraButton)sender, Color.Yellow);
                if (((UltraButton)sender).Text.ToLower() == "other")
                {
                    OtherVisible(true);
                }
            }
        }

        /// <summary>
        /// Single choice: stores the clicked text and highlights only the buttons whose text equals
        /// it.
        /// </summary>
        private void SeverityButtonHandler(object sender, EventArgs e)
        {
            Severity = ((UltraButton)sender).Text;
            foreach (Control item in SeverityPanel.Controls)
            {
                if (item.GetType().Name == "UltraButton")
                {
                    if (item.Text == Severity)
                    {
                        Methods.SetBackColor((UltraButton)item, Color.Yellow);
                    }
                    else
                    {
                        Methods.SetBackColor((UltraButton)item, Color.Gainsboro);
                    }
                }
            }
        }

        /// <summary>
        /// SelectedValues keeps whatever the constructor or an earlier finish left there.
        /// </summary>
        private void BackButton_Click(object sender, EventArgs e)
        {
            Cancelled = true;
            ParentForm.Close();
        }

        /// <summary>
        /// Rebuilds both results from scratch, in the order the buttons sit in the panel.
        /// </summary>
        private void DoneButton_Click(object sender, EventArgs e)
        {
            SelectedValues = "";
            SelectedCodeValues.Clear();

            foreach (Control item in ButtonPanel.Controls)
            {
                if (Methods.GetBackColor((UltraButton)item) == Color.Yellow)
                {
                    if (item.Text.ToLower() == "other")
                    {
                        if (txtOther.Text.Trim().Length > 0)
                        {
                            SelectedValues += (SelectedValues.Length > 0 ? ", " : "") + txtOther.Text.Trim();
                            SelectedCodeValues.Add(new CodeAndValue(txtOther.Text.Trim(), ""));
                        }
                        else
                        {
                            // Returns with the form still open; values gathered so far stay in the
                            // properties until the next click rebuilds them.
                            Methods.DisplayMsg("Please input \"Other\" before continuing.");
                            txtOther.Focus();
                            return;
                        }
                    }
                    else
                    {
                        SelectedValues += (SelectedValues.Length > 0 ? ", " : "") + item.Text;
                        SelectedCodeValues.Add(new CodeAndValue(item.Text, item.Tag.ToString()));
                    }
                }
            }

            ParentForm.Close();
        }

        /// <summary>
        /// Opens the notes dialog modally with the prompt, the current Other text and Pt, and
        /// replaces the Other text only if the note was saved.
        /// </summary>
        private void CustomButton_Click(object sender, EventArgs e)
        {
            using (var frm = new ZendeTor.ControlForm())
            {
                using (var view = new Notes.NotesView())
                {

                    Methods.InitializeForm(frm, view, "Other Value");

                    using (var probPresenter = new Notes.NotesPresenter(view))
                    {
                        probPresenter.LoadData(PromptLabel.Text, txtOther.Text, false, Pt);
                        frm.ShowDialog();

                        if (probPresenter.NoteSaved)
                        {
                            txtOther.Text = probPresenter.GetValue();
                        }
                    }
                }
            }
        }
        #endregion

        public bool Cancelled { get; set; }
        public string SelectedValues { get; set; }
        public List<CodeAndValue> SelectedCodeValues { get; set; }
        /// <summary>
        /// Stays null until a severity button is clicked.
        /// </summary>
        public string Severity { get; private set; }
        /// <summary>
        /// Kept only to pass on to the notes dialog.
        /// </summary>
        private ZendeTor.IPatientData Pt { get; set; }
    }
}
