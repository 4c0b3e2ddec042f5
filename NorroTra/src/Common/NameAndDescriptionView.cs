/*
 * A user control that edits a name and a description and records whether the user chose to save
 * them. The caller fills the editors with Initialize, can relabel the prompt, the field labels and
 * the Save button through the string properties, then hosts the control in a form. Save sets Saved
 * and then closes that form; Cancel only closes it. Afterwards the caller reads Saved and the
 * trimmed TheName and Description.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;

#endregion

namespace NorroTra.Modules.Common
{
    /// <summary>
    /// Meant to be hosted in a form: Save and Cancel both close ParentForm, and the caller reads
    /// Saved afterwards.
    /// </summary>
    public class NameAndDescriptionView : UserControl
    {
        private IContainer components;
        private UltraLabel PromptLabel;
        private UltraButton CancelButton;
        private UltraButton SaveButton;
        private UltraLabel DescriptionLabel;
        private UltraLabel NameLabel;
        private UltraTextEditor DescriptionEditor;
        private UltraTextEditor NameEditor;

        #region Initialization

        public NameAndDescriptionView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stores both values as given; trimming happens only when they are read back. Saved is not
        /// reset here.
        /// </summary>
        public void Initialize(string name, string description)
        {
            TheName = name;
            Description = description;
        }

        #endregion


        #region Subscriptions

        /// <summary>
        /// Only the Save button sets this to true, so Cancel or any other way of closing leaves it
        /// false.
        /// </summary>
        public bool Saved { get; private set; }

        public string Prompt
        {
            get => PromptLabel.Text;
            set => PromptLabel.Text = value;
        }

        public string SaveButtonLabel
        {
            set => SaveButton.Text = value;
            get => SaveButton.Text;
        }

        public string TheName
        {
            // Reads back trimmed, so "  Foo " set here returns "Foo", and whitespace-only input
            // comes back as an empty string.
            get => NameEditor.Text.Trim();
            set => NameEditor.Text = value;
        }

        public string Description
        {
            // Trimmed like TheName, so leading or trailing blank lines typed into the multiline
            // editor are dropped.
            get => DescriptionEditor.Text.Trim();
            set => DescriptionEditor.Text = value;
        }

        public string NameLabelText
        {
            set => NameLabel.Text = value;
            get => NameLabel.Text;
        }

        public string DescriptionLabelText
        {
            set => DescriptionLabel.Text = value;
            get => DescriptionLabel.Text;
        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            // Set before closing so code reacting to the form closing already sees the saved
            // state.
            Saved = true;

            ParentForm.Close();
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            // Saved stays as it was; nothing in this class sets it back to false.
            ParentForm.Close();
        }

        #endregion

        #region Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// MaxLength caps typed input at 50 characters for the name and 100 for the description.
        /// The BeginInit/EndInit and SuspendLayout/ResumeLayout pairs keep the editors and layout
        /// from updating until every property is set.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance promptAppearance = new Infragistics.Win.Appearance();
            PromptLabel = new UltraLabel();
            CancelButton = new UltraButton();
            SaveButton = new UltraButton();
            DescriptionLabel = new UltraLabel();
            NameLabel = new UltraLabel();
            DescriptionEditor = new UltraTextEditor();
            NameEditor = new UltraTextEditor();
            ((ISupportInitialize)DescriptionEditor).BeginInit();
            ((ISupportInitialize)NameEditor).BeginInit();
            SuspendLayout();
            // 
            // PromptLabel
            // 
            promptAppearance.BackColor = Color.WhiteSmoke;
            promptAppearance.TextHAlignAsString = "Center";
            promptAppearance.TextVAlignAsString = "Middle";
            PromptLabel.Appearance = promptAppearance;
            PromptLabel.Dock = DockStyle.Top;
            PromptLabel.Location = new Point(0, 0);
            PromptLabel.Name = "PromptLabel";
            PromptLabel.Size = new Size(453, 31);
            PromptLabel.TabIndex = 138;
            // 
            // CancelButton
            // 
            CancelButton.AutoSize = true;
            CancelButton.Location = new Point(300, 167);
            CancelButton.MinimumSize = new Size(67, 33);
            CancelButton.Name = "CancelButton";
            CancelButton.Size = new Size(67, 33);
            CancelButton.TabIndex = 135;
            CancelButton.Text = "Cancel";
            CancelButton.Click += CancelButton_Click;
            // 
            // SaveButton
            // 
            SaveButton.AutoSize = true;
            SaveButton.Location = new Point(375, 167);
            SaveButton.MinimumSize = new Size(67, 33);
            SaveButton.Name = "SaveButton";
            SaveButton.Size = new Size(67, 33);
            SaveButton.TabIndex = 134;
            SaveButton.Text = "Save";
            SaveButton.Click += SaveButton_Click;
            // 
            // DescriptionLabel
            // 
            DescriptionLabel.AutoSize = true;
            DescriptionLabel.Location = new Point(5, 91);
            DescriptionLabel.Name = "DescriptionLabel";
            DescriptionLabel.Size = new Size(83, 19);
            DescriptionLabel.TabIndex = 137;
            DescriptionLabel.Text = "Description";
            // 
            // NameLabel
            // 
            NameLabel.AutoSize = true;
            NameLabel.Location = new Point(5, 56);
            NameLabel.Name = "NameLabel";
            NameLabel.Size = new Size(47, 19);
            NameLabel.TabIndex = 136;
            NameLabel.Text = "Name";
            // 
            // DescriptionEditor
            // 
            DescriptionEditor.Location = new Point(133, 86);
            DescriptionEditor.MaxLength = 100;
            DescriptionEditor.Multiline = true;
            DescriptionEditor.Name = "DescriptionEditor";
            DescriptionEditor.Scrollbars = ScrollBars.Vertical;
            DescriptionEditor.Size = new Size(309, 75);
            DescriptionEditor.TabIndex = 133;
            // 
            // NameEditor
            // 
            NameEditor.Location = new Point(133, 51);
            NameEditor.MaxLength = 50;
            NameEditor.Name = "NameEditor";
            NameEditor.Size = new Size(309, 26);
            NameEditor.TabIndex = 132;
            // 
            // NameAndDescriptionView
            // 
            AutoScaleDimensions = new SizeF(8F, 17F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(PromptLabel);
            Controls.Add(CancelButton);
            Controls.Add(SaveButton);
            Controls.Add(DescriptionLabel);
            Controls.Add(NameLabel);
            Controls.Add(DescriptionEditor);
            Controls.Add(NameEditor);
            Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Name = "NameAndDescriptionView";
            Size = new Size(453, 213);
            ((ISupportInitialize)DescriptionEditor).EndInit();
            ((ISupportInitialize)NameEditor).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
