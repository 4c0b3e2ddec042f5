/*
 * A host calls Initialize to set up the HTML editor and show its toolbar, fills Description and
 * Html, then listens for OnSave and OnCancel and reads both values back. The control stores
 * nothing itself: the two properties read and write the editors directly.
 */
using System;
using System.Windows.Forms;

namespace NorroTra.Modules.Notes
{
    /// <summary>
    /// The micro note editor for HTML notes: a description line over the note editor, with Save
    /// and Cancel. Save is raised only when both are filled.
    /// </summary>
    public partial class HtmlEditViewSmall : UserControl, IMicroNoteEditView
    {
        public HtmlEditViewSmall()
        {
            InitializeComponent();
        }

        public event EventHandler OnSave;
        public event EventHandler OnCancel;

        public string Description
        {
            get { return DescriptionEditor.Text; }
            set { DescriptionEditor.Text = value; }
        }

        public string Html
        {
            get { return HtmlEditor.Html; }
            set { HtmlEditor.SetHtml(value); }
        }

        public void Initialize()
        {
            HtmlEditor.Initialize(false);
            HtmlEditor.HtmlToolbarVisible();
        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            // A click with either field empty does nothing and shows no message, so the host never
            // learns of it.
            if (Description.Length > 0 && Html.Length > 0)
                OnSave?.Invoke(this, EventArgs.Empty);
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            OnCancel?.Invoke(this, EventArgs.Empty);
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

        /// <summary>
        /// Docking follows add order: the panel and description line take the bottom and top first,
        /// so the Fill editor gets the space between. Right-to-left flow puts Cancel at the right
        /// edge and Save beside it.
        /// </summary>
        private void InitializeComponent()
        {
            this.DescriptionEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.HtmlEditor = new NorroTra.Modules.Notes.HtmlView();
            this.ButtonPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.SaveButton = new Infragistics.Win.Misc.UltraButton();
            this.CancelButton = new Infragistics.Win.Misc.UltraButton();
            this.ButtonPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // DescriptionEditor
            // 
            this.DescriptionEditor.Dock = System.Windows.Forms.DockStyle.Top;
            this.DescriptionEditor.Name = "DescriptionEditor";
            this.DescriptionEditor.TabIndex = 0;
            // 
            // HtmlEditor
            // 
            this.HtmlEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HtmlEditor.Name = "HtmlEditor";
            this.HtmlEditor.TabIndex = 1;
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
            // SaveButton
            // 
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(90, 28);
            this.SaveButton.Text = "Save";
            this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // CancelButton
            // 
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(90, 28);
            this.CancelButton.Text = "Cancel";
            this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // HtmlEditViewSmall
            // 
            this.Controls.Add(this.HtmlEditor);
            this.Controls.Add(this.DescriptionEditor);
            this.Controls.Add(this.ButtonPanel);
            this.Name = "HtmlEditViewSmall";
            this.Size = new System.Drawing.Size(600, 400);
            this.ButtonPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private Infragistics.Win.UltraWinEditors.UltraTextEditor DescriptionEditor;
        private NorroTra.Modules.Notes.HtmlView HtmlEditor;
        private System.Windows.Forms.FlowLayoutPanel ButtonPanel;
        private Infragistics.Win.Misc.UltraButton SaveButton;
        private Infragistics.Win.Misc.UltraButton CancelButton;

        #endregion
    }
}
