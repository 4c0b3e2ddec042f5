/*
 * Edits one placeholder's type, description and prompt on a small form. The caller calls
 * Initialize, shows the view on a form, and after the form closes reads Saved together with the
 * read-only properties. Those properties read the editors on each access. Save with a blank
 * description leaves the form open, and Cancel closes it without setting Saved.
 */
using System;
using System.Windows.Forms;
using ZendeTor;

namespace NorroTra.Modules.Notes
{
    /// <summary>
    /// Edits a merge field (placeholder): its type, description and prompt, and whether it is
    /// kept for future notes. Saved is true only after Save with a description.
    /// </summary>
    public partial class MergeFieldView : UserControl
    {
        public MergeFieldView()
        {
            InitializeComponent();
        }

        public bool Saved { get; private set; }

        public bool Future => FutureEditor.Checked;

        /// <summary>
        /// A null combo value gives PhType.None; any other value is converted through int, so an ID
        /// of 3 becomes (PhType)3.
        /// </summary>
        public PhType PlaceholderType => TypeEditor.Value == null ? PhType.None : (PhType)Convert.ToInt32(TypeEditor.Value);

        /// <summary>
        /// Trimmed, so a description of only spaces counts as empty.
        /// </summary>
        public string Description => DescriptionEditor.Text.Trim();

        public string Prompt => PromptEditor.Text.Trim();

        public void Initialize(PhType phType, string description, string prompt)
        {
            // The display and value members are set before the data source is bound, and the value
            // is set after it, so the list is shown by Description and the given type is selected
            // by its ID.
            TypeEditor.DisplayMember = "Description";
            TypeEditor.ValueMember = "ID";
            TypeEditor.DataSource = Constants.GetPlaceholderTypes();
            TypeEditor.Value = (int)phType;
            DescriptionEditor.Text = description;
            PromptEditor.Text = prompt;
        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            // No message is shown, and the form stays open.
            if (Description.Length == 0)
                return;
            // Set before closing, so a caller that checks after the form closes sees it.
            Saved = true;
            ParentForm?.Close();
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            // Leaves Saved unchanged.
            ParentForm?.Close();
        }

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.Layout = new System.Windows.Forms.TableLayoutPanel();
            this.TypeLabel = new Infragistics.Win.Misc.UltraLabel();
            this.TypeEditor = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.DescriptionLabel = new Infragistics.Win.Misc.UltraLabel();
            this.DescriptionEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.PromptLabel = new Infragistics.Win.Misc.UltraLabel();
            this.PromptEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.FutureEditor = new System.Windows.Forms.CheckBox();
            this.ButtonPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.CancelButton = new Infragistics.Win.Misc.UltraButton();
            this.SaveButton = new Infragistics.Win.Misc.UltraButton();
            this.Layout.SuspendLayout();
            this.ButtonPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // Layout
            // 
            this.Layout.ColumnCount = 2;
            this.Layout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.Layout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Layout.Controls.Add(this.TypeLabel, 0, 0);
            this.Layout.Controls.Add(this.TypeEditor, 1, 0);
            this.Layout.Controls.Add(this.DescriptionLabel, 0, 1);
            this.Layout.Controls.Add(this.DescriptionEditor, 1, 1);
            this.Layout.Controls.Add(this.PromptLabel, 0, 2);
            this.Layout.Controls.Add(this.PromptEditor, 1, 2);
            this.Layout.Controls.Add(this.FutureEditor, 1, 3);
            this.Layout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Layout.Name = "Layout";
            this.Layout.RowCount = 4;
            // 
            // TypeLabel, DescriptionLabel, PromptLabel
            // 
            this.TypeLabel.Name = "TypeLabel";
            this.TypeLabel.Text = "Type";
            this.DescriptionLabel.Name = "DescriptionLabel";
            this.DescriptionLabel.Text = "Description";
            this.PromptLabel.Name = "PromptLabel";
            this.PromptLabel.Text = "Prompt";
            // 
            // TypeEditor
            // 
            this.TypeEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TypeEditor.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.TypeEditor.Name = "TypeEditor";
            this.TypeEditor.TabIndex = 0;
            // 
            // DescriptionEditor
            // 
            this.DescriptionEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DescriptionEditor.Name = "DescriptionEditor";
            this.DescriptionEditor.TabIndex = 1;
            // 
            // PromptEditor
            // 
            this.PromptEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PromptEditor.Name = "PromptEditor";
            this.PromptEditor.TabIndex = 2;
            // 
            // FutureEditor
            // 
            this.FutureEditor.AutoSize = true;
            this.FutureEditor.Name = "FutureEditor";
            this.FutureEditor.TabIndex = 3;
            this.FutureEditor.Text = "Save for future use";
            // 
            // ButtonPanel
            // 
            this.ButtonPanel.Controls.Add(this.CancelButton);
            this.ButtonPanel.Controls.Add(this.SaveButton);
            this.ButtonPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ButtonPanel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.ButtonPanel.Height = 36;
            this.ButtonPanel.Name = "ButtonPanel";
            // 
            // CancelButton
            // 
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(90, 28);
            this.CancelButton.Text = "Cancel";
            this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // SaveButton
            // 
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(90, 28);
            this.SaveButton.Text = "Save";
            this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // MergeFieldView
            // 
            this.Controls.Add(this.Layout);
            this.Controls.Add(this.ButtonPanel);
            this.Name = "MergeFieldView";
            this.Size = new System.Drawing.Size(460, 190);
            this.Layout.ResumeLayout(false);
            this.ButtonPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel Layout;
        private Infragistics.Win.Misc.UltraLabel TypeLabel;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor TypeEditor;
        private Infragistics.Win.Misc.UltraLabel DescriptionLabel;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor DescriptionEditor;
        private Infragistics.Win.Misc.UltraLabel PromptLabel;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor PromptEditor;
        private System.Windows.Forms.CheckBox FutureEditor;
        private System.Windows.Forms.FlowLayoutPanel ButtonPanel;
        /// <summary>
        /// The panel flows right to left, so Cancel is at the right edge and Save is to its left.
        /// </summary>
        private Infragistics.Win.Misc.UltraButton CancelButton;
        private Infragistics.Win.Misc.UltraButton SaveButton;

        #endregion
    }
}
