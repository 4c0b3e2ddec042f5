/*
 * A titled box with a multiline text area and Add, Undo and Clear buttons. Each property passes
 * straight through to a child's text, enabled, read-only or visible state. Clicks on Undo and
 * Clear are forwarded as the OnUndo and OnClear events, so the hosting view decides what those
 * buttons change. The control itself never alters the text.
 */
using System;
using System.Windows.Forms;

namespace NorroTra.Modules.EhrVisit
{
    /// <summary>
    /// A titled box that shows the values picked in the view around it, with Undo and Clear
    /// buttons the view handles (OnUndo, OnClear). The text may be typed into unless read-only.
    /// </summary>
    public partial class ValuesEditor : UserControl
    {
        public ValuesEditor()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Raised with EventArgs.Empty and the editor as sender. The editor keeps no undo history
        /// of its own.
        /// </summary>
        public event EventHandler OnUndo;
        public event EventHandler OnClear;

        public string TitleLabelText
        {
            get { return TitleLabel.Text; }
            set { TitleLabel.Text = value; }
        }

        public string TextValues
        {
            get { return ValuesText.Text; }
            set { ValuesText.Text = value; }
        }

        /// <summary>
        /// Disabling the text blocks both input and focus, whereas TextReadOnly below only stops
        /// typing.
        /// </summary>
        public bool TextEnabled
        {
            get { return ValuesText.Enabled; }
            set { ValuesText.Enabled = value; }
        }

        public bool TextReadOnly
        {
            get { return ValuesText.ReadOnly; }
            set { ValuesText.ReadOnly = value; }
        }

        public bool AddVisible
        {
            get { return AddButton.Visible; }
            set { AddButton.Visible = value; }
        }

        public bool UndoVisible
        {
            get { return UndoButton.Visible; }
            set { UndoButton.Visible = value; }
        }

        private void UndoButton_Click(object sender, EventArgs e)
        {
            // With no subscriber, the null-conditional call skips the invoke, so the click does
            // nothing.
            OnUndo?.Invoke(this, EventArgs.Empty);
        }

        private void ClearButton_Click(object sender, EventArgs e)
        {
            OnClear?.Invoke(this, EventArgs.Empty);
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
            this.TitlePanel = new System.Windows.Forms.Panel();
            this.TitleLabel = new Infragistics.Win.Misc.UltraLabel();
            this.AddButton = new Infragistics.Win.Misc.UltraButton();
            this.UndoButton = new Infragistics.Win.Misc.UltraButton();
            this.ClearButton = new Infragistics.Win.Misc.UltraButton();
            this.ValuesText = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.TitlePanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // TitlePanel
            // 
            this.TitlePanel.Controls.Add(this.TitleLabel);
            this.TitlePanel.Controls.Add(this.AddButton);
            this.TitlePanel.Controls.Add(this.UndoButton);
            this.TitlePanel.Controls.Add(this.ClearButton);
            this.TitlePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.TitlePanel.Height = 30;
            this.TitlePanel.Name = "TitlePanel";
            // 
            // TitleLabel
            // 
            this.TitleLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TitleLabel.Name = "TitleLabel";
            this.TitleLabel.Text = "[Title Label]";
            // 
            // AddButton
            // 
            this.AddButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.AddButton.Name = "AddButton";
            this.AddButton.Size = new System.Drawing.Size(60, 30);
            this.AddButton.Text = "Add";
            // 
            // UndoButton
            // 
            this.UndoButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.UndoButton.Name = "UndoButton";
            this.UndoButton.Size = new System.Drawing.Size(60, 30);
            this.UndoButton.Text = "Undo";
            this.UndoButton.Click += new System.EventHandler(this.UndoButton_Click);
            // 
            // ClearButton
            // 
            this.ClearButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.ClearButton.Name = "ClearButton";
            this.ClearButton.Size = new System.Drawing.Size(60, 30);
            this.ClearButton.Text = "Clear";
            this.ClearButton.Click += new System.EventHandler(this.ClearButton_Click);
            // 
            // ValuesText
            // 
            this.ValuesText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ValuesText.Multiline = true;
            this.ValuesText.Name = "ValuesText";
            this.ValuesText.TabIndex = 0;
            // 
            // ValuesEditor
            // 
            this.Controls.Add(this.ValuesText);
            this.Controls.Add(this.TitlePanel);
            this.Name = "ValuesEditor";
            this.Size = new System.Drawing.Size(400, 120);
            this.TitlePanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel TitlePanel;
        private Infragistics.Win.Misc.UltraLabel TitleLabel;
        private Infragistics.Win.Misc.UltraButton AddButton;
        private Infragistics.Win.Misc.UltraButton UndoButton;
        private Infragistics.Win.Misc.UltraButton ClearButton;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ValuesText;

        #endregion
    }
}
