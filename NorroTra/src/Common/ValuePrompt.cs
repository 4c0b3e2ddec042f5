/*
 * Asks for one text value in a combo editor, optionally backed by a list of choices, and reports
 * the result in one of two modes chosen by UseEvents. With UseEvents false, OK or Enter sets Saved
 * and closes the hosting form, while Cancel closes it without touching Saved. With UseEvents true,
 * the same actions raise OnSave or OnCancel and leave closing to the handler. Initialize sets the
 * prompt, length limit, choices and styling after construction.
 */
using ZendeTor;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace NorroTra.Modules.Common
{
    public partial class ValuePrompt : UserControl
    {
        /// <summary>
        /// When true, OK, Enter and Cancel raise events instead of closing ParentForm.
        /// </summary>
        public bool UseEvents { get; set; }

        /// <summary>
        /// Set to true only by the non-event save path; the event path never sets it.
        /// </summary>
        public bool Saved { get; set; }

        /// <summary>
        /// Carries the trimmed Value, raised by OK or Enter when UseEvents is true.
        /// </summary>
        public event EventHandler<TextEventArgs> OnSave;

        public event EventHandler OnCancel, OnShowSettings;

        public ValuePrompt(bool useEvents = false)
        {
            InitializeComponent();
            UseEvents = useEvents;   

            // The edit button starts hidden; only Initialize with showEdit true shows it.
            this.ValueEditor.ButtonsRight["edit"].Visible = false;        
        }

        public string Prompt
        {
            get
            {
                return this.PromptLabel.Text;
            }

            set
            {
                this.PromptLabel.Text = value;
            }
        }

        public List<string> Choices
        {
            set
            {
                this.ValueEditor.DataSource = value;
            }
        }

        public int MaxLength
        {
            set
            {
                this.ValueEditor.MaxLength = value;
            }
        }

        public string Value
        {
            get
            {
                // Trimmed, so callers and OnSave handlers never see leading or trailing spaces,
                // though the editor text keeps them.
                return this.ValueEditor.Text.Trim();
            }

            set
            {
                this.ValueEditor.Text = value;
            }
        }

        public void Initialize(string prompt, int max_length, List<string> choices = null, bool limitToList = false, bool showEdit = false, bool labelBold = false, Infragistics.Win.UIElementBorderStyle borderStyle = Infragistics.Win.UIElementBorderStyle.Solid, bool colorBorder = false, string buttonStyleSet = "")
        {
            this.Prompt = prompt;
            this.MaxLength = max_length;

            this.ValueEditor.ButtonsRight["edit"].Visible = showEdit;

            if (labelBold)
            {
                this.PromptLabel.StyleSetName = "LargeMenuHeader";
            }

            this.MainPanel.BorderStyle = borderStyle;
            if (colorBorder)
            {
                this.MainPanel.Appearance.BorderColor = Color.FromArgb(33, 70, 110);
            }

            this.SaveButton.StyleSetName = this.CancelButton.StyleSetName = buttonStyleSet;

            // Without a list the dropdown button is still forced visible; with a list, limitToList
            // decides whether typed text must match an entry.
            if(choices == null)
            {
                this.ValueEditor.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            }
            else
            {
                this.Choices = choices;
                this.ValueEditor.LimitToList = limitToList;
            }

            // Short inputs narrow the control from 500 to 300 pixels: max_length 15 gives 300,
            // while 21 keeps the current width.
            if(max_length <= 20)
            {
                this.Width = 300;
            }
        }

        public void SetFocus()
        {
            this.ValueEditor.Select();
        }

        private void Save()
        {
            this.Saved = true;
            // Saved is set before Close so the caller sees true once the form has closed;
            // ParentForm is dereferenced, so this path needs the control hosted on a form.
            this.ParentForm.Close();
        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            // The wait cursor stays up while OnSave handlers or the form close run.
            this.ShowWaitCursor();
            if (this.UseEvents)
            {
                this.OnSave?.Invoke(this, new TextEventArgs(this.Value));
            }
            else
            {
                this.Save();
            }

            this.ShowDefaultCursor();
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            if (this.UseEvents)
            {
                this.OnCancel?.Invoke(this, EventArgs.Empty);
            }
            else
            {
                this.ParentForm.Close();
            }
        }

        private void ValueEditor_KeyUp(object sender, KeyEventArgs e)
        {
            // The cursor switches on every key release, not only Enter.
            this.ShowWaitCursor();

            // The check uses the untrimmed text, so text of only spaces passes and Value then
            // yields an empty string.
            if (e.KeyCode == Keys.Enter && this.ValueEditor.Text.Length > 0)
            {
                if (this.UseEvents)
                {
                    this.OnSave?.Invoke(this, new TextEventArgs(this.Value));
                }
                else
                {
                    this.Save();
                }
            }

            this.ShowDefaultCursor();
        }

        private void ValueEditor_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            // Only the button keyed edit raises OnShowSettings.
            if (e.Button.Key == "edit")
            {
                this.OnShowSettings?.Invoke(this, EventArgs.Empty);
            }
        }
    }
}
