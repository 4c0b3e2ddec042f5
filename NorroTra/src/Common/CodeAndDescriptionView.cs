/*
 * A form for entering a code of up to 10 characters and a description of up to 50, both
 * upper-cased unless turned off. With useEvents, Save raises OnSave with the trimmed values, and
 * the Cancel button is hidden. Otherwise, Save sets Saved and closes the parent form, while Cancel
 * closes it without setting Saved.
 */
using System;
using System.Windows.Forms;
using ZendeTor;

namespace NorroTra.Modules.Common
{
    public partial class CodeAndDescriptionView : UserControl
    {
        public CodeAndDescriptionView(bool useEvents, bool upperCaseOnly = true )
        {
            InitializeComponent();
            UseEvents = useEvents;
            if (useEvents)
                CancelButton.Visible = false;
            if (!upperCaseOnly)
                DescriptionEditor.CharacterCasing = CharacterCasing.Normal;
        }

        private bool UseEvents { get; set; }
        public event EventHandler<CodeAndDescriptionEventArgs> OnSave;
        
        public bool Saved { get; private set; }

        public string Prompt
        {
            get { return PromptLabel.Text; }
            set { PromptLabel.Text = value; }
        }

        public string SaveButtonLabel
        {
            get { return SaveButton.Text; }
            set { SaveButton.Text = value; }
        }

        public string Code
        {
            get { return CodeEditor.Text.Trim(); }
            set { CodeEditor.Text = value; }
        }

        public string Description
        {
            get { return DescriptionEditor.Text.Trim(); }
            set {  DescriptionEditor.Text = value; }
        }

        /// <summary>
        /// Passing false switches the description to normal casing. Passing true leaves the current
        /// casing unchanged, so upper case is not restored.
        /// </summary>
        public void Initialize(string code, string description, bool upper_case_description = true)
        {
            Code = code;
            Description = description;
            if (!upper_case_description)
                DescriptionEditor.CharacterCasing = CharacterCasing.Normal;
        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            if (UseEvents)
            {
                OnSave?.Invoke(this, new CodeAndDescriptionEventArgs(CodeEditor.Text.Trim(), DescriptionEditor.Text.Trim()));
                return;
            }

            Saved = true;
            // The control must sit on a form, because ParentForm is used to close it.
            this.ParentForm.Close();
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            this.ParentForm.Close();
        }
    }
}
