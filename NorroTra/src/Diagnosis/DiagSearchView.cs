/*
 * A search box and result grid that does no searching itself: it raises OnSearch with the trimmed
 * text and OnSelect with a picked row, and leaves the query and any closing after a pick to its
 * listener. Results come back through LoadResults, and Initialize sets the prompt and the starting
 * text.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using ZendeTor;

namespace NorroTra.Modules.Diagnosis
{
    /// <summary>
    /// A search box over a list of codes and descriptions. Enter or Search asks for a search;
    /// a double-click or Select picks the active row.
    /// </summary>
    public partial class DiagSearchView : UserControl
    {
        public DiagSearchView()
        {
            InitializeComponent();
        }

        public event EventHandler<TextEventArgs> OnSearch;
        public event EventHandler<UltraGridRow> OnSelect;

        public void Initialize(string prompt, string searchText)
        {
            PromptLabel.Text = prompt;
            SearchEditor.Text = searchText;
        }

        /// <summary>
        /// Any list can be bound; the grid builds its columns from it, so a listener that reads
        /// cells by key, such as Code and Description, needs members with those names in it.
        /// </summary>
        public void LoadResults(object list)
        {
            ResultGrid.DataSource = list;
        }

        /// <summary>
        /// Blank or whitespace-only text raises no search.
        /// </summary>
        private void Search()
        {
            if (SearchEditor.Text.Trim().Length > 0)
                OnSearch?.Invoke(this, new TextEventArgs(SearchEditor.Text.Trim()));
        }

        /// <summary>
        /// With no active row, Select does nothing.
        /// </summary>
        private void SelectRow(UltraGridRow row)
        {
            if (row != null)
                OnSelect?.Invoke(this, row);
        }

        private void SearchEditor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                Search();
        }

        private void SearchButton_Click(object sender, EventArgs e)
        {
            Search();
        }

        private void SelectButton_Click(object sender, EventArgs e)
        {
            SelectRow(ResultGrid.ActiveRow);
        }

        private void ResultGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            SelectRow(e.Row);
        }

        /// <summary>
        /// Cancel closes the form without raising OnSelect.
        /// </summary>
        private void CancelButton_Click(object sender, EventArgs e)
        {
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

        /// <summary>
        /// The fill grid is added first so the docked panels take their edges and the grid fills
        /// what is left.
        /// </summary>
        private void InitializeComponent()
        {
            this.PromptLabel = new Infragistics.Win.Misc.UltraLabel();
            this.SearchPanel = new System.Windows.Forms.Panel();
            this.SearchEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.SearchButton = new Infragistics.Win.Misc.UltraButton();
            this.ResultGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ButtonPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.CancelButton = new Infragistics.Win.Misc.UltraButton();
            this.SelectButton = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.ResultGrid)).BeginInit();
            this.SearchPanel.SuspendLayout();
            this.ButtonPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // PromptLabel
            // 
            this.PromptLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.PromptLabel.Height = 26;
            this.PromptLabel.Name = "PromptLabel";
            // 
            // SearchPanel
            // 
            this.SearchPanel.Controls.Add(this.SearchEditor);
            this.SearchPanel.Controls.Add(this.SearchButton);
            this.SearchPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.SearchPanel.Height = 30;
            this.SearchPanel.Name = "SearchPanel";
            // 
            // SearchEditor
            // 
            this.SearchEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SearchEditor.Name = "SearchEditor";
            this.SearchEditor.TabIndex = 0;
            this.SearchEditor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SearchEditor_KeyDown);
            // 
            // SearchButton
            // 
            this.SearchButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.SearchButton.Name = "SearchButton";
            this.SearchButton.Size = new System.Drawing.Size(90, 30);
            this.SearchButton.TabIndex = 1;
            this.SearchButton.Text = "Search";
            this.SearchButton.Click += new System.EventHandler(this.SearchButton_Click);
            // 
            // ResultGrid
            // 
            this.ResultGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ResultGrid.Name = "ResultGrid";
            this.ResultGrid.TabIndex = 2;
            this.ResultGrid.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ResultGrid_DoubleClickRow);
            // 
            // ButtonPanel
            // 
            this.ButtonPanel.Controls.Add(this.CancelButton);
            this.ButtonPanel.Controls.Add(this.SelectButton);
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
            // SelectButton
            // 
            this.SelectButton.Name = "SelectButton";
            this.SelectButton.Size = new System.Drawing.Size(90, 28);
            this.SelectButton.Text = "Select";
            this.SelectButton.Click += new System.EventHandler(this.SelectButton_Click);
            // 
            // DiagSearchView
            // 
            this.Controls.Add(this.ResultGrid);
            this.Controls.Add(this.SearchPanel);
            this.Controls.Add(this.PromptLabel);
            this.Controls.Add(this.ButtonPanel);
            this.Name = "DiagSearchView";
            this.Size = new System.Drawing.Size(700, 500);
            ((System.ComponentModel.ISupportInitialize)(this.ResultGrid)).EndInit();
            this.SearchPanel.ResumeLayout(false);
            this.ButtonPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private Infragistics.Win.Misc.UltraLabel PromptLabel;
        private System.Windows.Forms.Panel SearchPanel;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor SearchEditor;
        private Infragistics.Win.Misc.UltraButton SearchButton;
        private Infragistics.Win.UltraWinGrid.UltraGrid ResultGrid;
        private System.Windows.Forms.FlowLayoutPanel ButtonPanel;
        private Infragistics.Win.Misc.UltraButton CancelButton;
        private Infragistics.Win.Misc.UltraButton SelectButton;

        #endregion
    }
}
