/*
 * Shows one procedure record as a two-column grid of labelled editors and reports edits outward as
 * field-name and value pairs instead of storing them. LoadListData fills the pick lists and
 * LoadData fills the editors. Both set Loading, so the change events that their own assignments
 * fire are dropped by Update. Text boxes report when focus leaves them, while dates, combos and
 * check boxes report on every value change. A contact search is answered by the host calling
 * LoadContact, and delete is only signalled.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CydeVo;
using CydeVo.Model;
using ZendeTor;

namespace NorroTra.Modules.EhrData
{
    /// <summary>
    /// Edits one patient procedure. Each field change is raised as OnUpdateField with the
    /// model's property name and the new value; the referring contact is picked through
    /// OnContactSearch.
    /// </summary>
    public partial class PatientProcedureView : UserControl
    {
        /// <summary>
        /// True only while LoadListData or LoadData fill the editors, so loading a record is never
        /// reported as an edit.
        /// </summary>
        private bool Loading;
        /// <summary>
        /// The contact last loaded or saved, which LoadContact compares against so that picking the
        /// same contact again raises nothing.
        /// </summary>
        private int ContactID;

        public PatientProcedureView()
        {
            InitializeComponent();
        }

        public event EventHandler<CodeAndValueEventArgs> OnUpdateField;
        public event EventHandler<TextEventArgs> OnContactSearch;
        public event EventHandler OnDelete;

        /// <summary>
        /// Each combo gets DisplayMember and ValueMember before DataSource, so it shows Name or
        /// Description while Value yields ID or Code. The status list holds plain strings, so its
        /// text is the value.
        /// </summary>
        public void LoadListData(List<Doctor> doctors, List<CodeAndDescription> negationReasons, List<string> statusList)
        {
            Loading = true;
            ProviderEditor.DisplayMember = "Name";
            ProviderEditor.ValueMember = "ID";
            ProviderEditor.DataSource = doctors;
            ReasonEditor.DisplayMember = "Description";
            ReasonEditor.ValueMember = "Code";
            ReasonEditor.DataSource = negationReasons;
            StatusEditor.DataSource = statusList;
            Loading = false;
        }

        public void LoadData(PatientProcedure pp)
        {
            Loading = true;
            DateFromEditor.Value = pp.DateFrom;
            DateToEditor.Value = pp.DateTo;
            ProviderEditor.Value = pp.ProviderID;
            CptEditor.Text = pp.CPTCode;
            SnomedEditor.Text = pp.SnomedCode;
            DescriptionEditor.Text = pp.Description;
            StatusEditor.Text = pp.Status;
            NegationEditor.Checked = pp.NegationInd;
            ReasonEditor.Value = pp.NegationReason;
            ReceivedEditor.Checked = pp.Received;
            // Only the ID is kept here and the contact text is left unchanged, because a name is
            // shown only through LoadContact.
            ContactID = pp.ContactID;
            Loading = false;
        }

        /// <summary>Shows the contact; a different contact than the stored one is saved.</summary>
        public void LoadContact(int id, string name)
        {
            ContactEditor.Text = name;
            // If the record was loaded with contact 7, LoadContact(7, name) only refreshes the
            // text, while LoadContact(9, name) stores 9 and raises ContactID with the value 9.
            if (id != ContactID)
            {
                ContactID = id;
                Update("ContactID", id);
            }
        }

        private void Update(string field, object value)
        {
            // Changes made while Loading is true are discarded, not queued.
            if (!Loading)
                OnUpdateField?.Invoke(this, new CodeAndValueEventArgs(field, value));
        }

        /// <summary>
        /// Only the date part is sent, so 14:30 on a day is reported as midnight of that day. A
        /// cleared editor reports null.
        /// </summary>
        private void DateFromEditor_ValueChanged(object sender, EventArgs e) => Update("DateFrom", DateFromEditor.Value == null ? (DateTime?)null : DateFromEditor.DateTime.Date);
        private void DateToEditor_ValueChanged(object sender, EventArgs e) => Update("DateTo", DateToEditor.Value == null ? (DateTime?)null : DateToEditor.DateTime.Date);
        /// <summary>
        /// A cleared provider is reported as 0 rather than null, unlike the dates.
        /// </summary>
        private void ProviderEditor_ValueChanged(object sender, EventArgs e) => Update("ProviderID", ProviderEditor.Value == null ? 0 : Convert.ToInt32(ProviderEditor.Value));
        /// <summary>
        /// Sent once when focus leaves the box, and sent even if the text did not change.
        /// </summary>
        private void CptEditor_Leave(object sender, EventArgs e) => Update("CPTCode", CptEditor.Text);
        private void SnomedEditor_Leave(object sender, EventArgs e) => Update("SnomedCode", SnomedEditor.Text);
        private void DescriptionEditor_Leave(object sender, EventArgs e) => Update("Description", DescriptionEditor.Text);
        private void StatusEditor_ValueChanged(object sender, EventArgs e) => Update("Status", StatusEditor.Text);
        private void NegationEditor_CheckedChanged(object sender, EventArgs e) => Update("NegationInd", NegationEditor.Checked);
        /// <summary>
        /// Convert.ToString turns a cleared reason into an empty string.
        /// </summary>
        private void ReasonEditor_ValueChanged(object sender, EventArgs e) => Update("NegationReason", Convert.ToString(ReasonEditor.Value));
        private void ReceivedEditor_CheckedChanged(object sender, EventArgs e) => Update("Received", ReceivedEditor.Checked);
        /// <summary>
        /// The current contact text is passed as the search term.
        /// </summary>
        private void ContactButton_Click(object sender, EventArgs e) => OnContactSearch?.Invoke(this, new TextEventArgs(ContactEditor.Text));
        private void DeleteButton_Click(object sender, EventArgs e) => OnDelete?.Invoke(this, EventArgs.Empty);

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
        /// RowCount++ returns the old count as the row index, so on a fresh panel the first call
        /// fills row 0 and leaves RowCount at 1. Each row is 32 pixels high, with the caption in
        /// column 0 and the editor in column 1.
        /// </summary>
        private void AddRow(string caption, Control editor)
        {
            int row = Layout.RowCount++;
            Layout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            Layout.Controls.Add(new Infragistics.Win.Misc.UltraLabel { Text = caption, Dock = System.Windows.Forms.DockStyle.Fill }, 0, row);
            editor.Dock = System.Windows.Forms.DockStyle.Fill;
            Layout.Controls.Add(editor, 1, row);
        }

        private void InitializeComponent()
        {
            this.Layout = new System.Windows.Forms.TableLayoutPanel();
            this.DateFromEditor = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.DateToEditor = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ProviderEditor = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.CptEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.SnomedEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.DescriptionEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.StatusEditor = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.NegationEditor = new System.Windows.Forms.CheckBox();
            this.ReasonEditor = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ReceivedEditor = new System.Windows.Forms.CheckBox();
            this.ContactPanel = new System.Windows.Forms.Panel();
            this.ContactEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ContactButton = new Infragistics.Win.Misc.UltraButton();
            this.DeleteButton = new Infragistics.Win.Misc.UltraButton();
            this.Layout.SuspendLayout();
            this.SuspendLayout();
            // 
            // Layout
            // 
            this.Layout.ColumnCount = 2;
            this.Layout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.Layout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Layout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Layout.Name = "Layout";
            this.AddRow("Date From", this.DateFromEditor);
            this.AddRow("Date To", this.DateToEditor);
            this.AddRow("Provider", this.ProviderEditor);
            this.AddRow("CPT Code", this.CptEditor);
            this.AddRow("SNOMED Code", this.SnomedEditor);
            this.AddRow("Description", this.DescriptionEditor);
            this.AddRow("Status", this.StatusEditor);
            this.AddRow("Not Done", this.NegationEditor);
            this.AddRow("Reason", this.ReasonEditor);
            this.AddRow("Referred To", this.ContactPanel);
            this.AddRow("Received", this.ReceivedEditor);
            this.AddRow("", this.DeleteButton);
            // 
            // ContactPanel
            // 
            this.ContactPanel.Controls.Add(this.ContactEditor);
            this.ContactPanel.Controls.Add(this.ContactButton);
            this.ContactEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ContactEditor.ReadOnly = true;
            this.ContactButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.ContactButton.Size = new System.Drawing.Size(80, 28);
            this.ContactButton.Text = "Search";
            this.ContactButton.Click += new System.EventHandler(this.ContactButton_Click);
            // 
            // editors
            // 
            this.DateFromEditor.ValueChanged += new System.EventHandler(this.DateFromEditor_ValueChanged);
            this.DateToEditor.ValueChanged += new System.EventHandler(this.DateToEditor_ValueChanged);
            this.ProviderEditor.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ProviderEditor.ValueChanged += new System.EventHandler(this.ProviderEditor_ValueChanged);
            this.CptEditor.Leave += new System.EventHandler(this.CptEditor_Leave);
            this.SnomedEditor.Leave += new System.EventHandler(this.SnomedEditor_Leave);
            this.DescriptionEditor.Leave += new System.EventHandler(this.DescriptionEditor_Leave);
            this.StatusEditor.ValueChanged += new System.EventHandler(this.StatusEditor_ValueChanged);
            this.NegationEditor.CheckedChanged += new System.EventHandler(this.NegationEditor_CheckedChanged);
            this.ReasonEditor.ValueChanged += new System.EventHandler(this.ReasonEditor_ValueChanged);
            this.ReceivedEditor.CheckedChanged += new System.EventHandler(this.ReceivedEditor_CheckedChanged);
            this.DeleteButton.Text = "Delete";
            this.DeleteButton.Click += new System.EventHandler(this.DeleteButton_Click);
            // 
            // PatientProcedureView
            // 
            this.Controls.Add(this.Layout);
            this.Name = "PatientProcedureView";
            this.Size = new System.Drawing.Size(520, 420);
            this.Layout.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel Layout;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor DateFromEditor;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor DateToEditor;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ProviderEditor;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor CptEditor;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor SnomedEditor;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor DescriptionEditor;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor StatusEditor;
        private System.Windows.Forms.CheckBox NegationEditor;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ReasonEditor;
        private System.Windows.Forms.CheckBox ReceivedEditor;
        /// <summary>
        /// Holds the read-only contact text and the Search button in one grid cell.
        /// </summary>
        private System.Windows.Forms.Panel ContactPanel;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ContactEditor;
        private Infragistics.Win.Misc.UltraButton ContactButton;
        private Infragistics.Win.Misc.UltraButton DeleteButton;

        #endregion
    }
}
