/*
 * A two-column row that pairs a caption label with a drop-down list bound to a DataTable's
 * Description and Value columns. The owner binds the choices with SetDataSource and reads or
 * writes the chosen value as an int through GetValue and SetValue. It hears about changes through
 * ValueChanged, which the editor's own event is forwarded to. A blank or unreadable selection
 * reads as -1.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;

namespace NorroTra.Modules.Shi
{
    /// <summary>
    /// One line of the SHI score sheet: the finding's caption and a drop-down of its graded
    /// choices (the ShiHelpers lists, Description shown and Value kept). -1 is the blank choice.
    /// </summary>
    public partial class ShiScore : UserControl
    {
        public ShiScore()
        {
            InitializeComponent();
            // Starts at the blank marker; nothing in this control changes Score afterwards.
            Score = -1;
        }

        public event EventHandler ValueChanged;

        public string Key { get; set; }

        /// <summary>The score this finding adds to its category, -1 when not scored.</summary>
        public int Score { get; set; }

        /// <summary>The most this finding can add to its category.</summary>
        public double TotalScore { get; set; }

        public string LabelText
        {
            get { return Caption.Text; }
            set { Caption.Text = value; }
        }

        public bool IsBold
        {
            get { return Caption.Font.Bold; }
            // The new font is built from the control's own Font, not the caption's current one,
            // with only the bold style switched.
            set { Caption.Font = new Font(Font, value ? FontStyle.Bold : FontStyle.Regular); }
        }

        public bool DropDownEnabled
        {
            get { return ValueEditor.Enabled; }
            set { ValueEditor.Enabled = value; }
        }

        public void SetDataSource(DataTable dt)
        {
            // The handler is detached while the data source is swapped, so binding a new table
            // does not raise ValueChanged to the owner. Removing it before adding it back also
            // keeps repeated calls from attaching it twice.
            ValueEditor.ValueChanged -= ValueEditor_ValueChanged;
            ValueEditor.DisplayMember = "Description";
            ValueEditor.ValueMember = "Value";
            ValueEditor.DataSource = dt;
            ValueEditor.ValueChanged += ValueEditor_ValueChanged;
        }

        /// <summary>
        /// Selects the choice with this value; a value not in the list leaves the editor blank.
        /// </summary>
        public void SetValue(int value)
        {
            ValueEditor.Value = value;
            // The value is read back through GetValue. When the editor did not end on a choice
            // with that value, the two differ and the selection is cleared.
            if (GetValue() != value)
                ValueEditor.SelectedIndex = -1;
        }

        public int GetValue()
        {
            var v = ValueEditor.Value;
            if (v == null || v is DBNull)
                return -1;
            // The value is parsed from its text, so a stored 3 or "3" both give 3, while null,
            // DBNull or non-numeric text give -1.
            return int.TryParse(v.ToString(), out int i) ? i : -1;
        }

        private void ValueEditor_ValueChanged(object sender, EventArgs e)
        {
            ValueChanged?.Invoke(this, EventArgs.Empty);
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
            this.Caption = new Infragistics.Win.Misc.UltraLabel();
            this.ValueEditor = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.Layout.SuspendLayout();
            this.SuspendLayout();
            // 
            // Layout
            // 
            this.Layout.ColumnCount = 2;
            this.Layout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.Layout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.Layout.Controls.Add(this.Caption, 0, 0);
            this.Layout.Controls.Add(this.ValueEditor, 1, 0);
            this.Layout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Layout.Name = "Layout";
            this.Layout.RowCount = 1;
            this.Layout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Layout.TabIndex = 0;
            // 
            // Caption
            // 
            this.Caption.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Caption.Name = "Caption";
            this.Caption.TabIndex = 0;
            this.Caption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ValueEditor
            // 
            this.ValueEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ValueEditor.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ValueEditor.Name = "ValueEditor";
            this.ValueEditor.TabIndex = 1;
            // 
            // ShiScore
            // 
            this.Controls.Add(this.Layout);
            this.Name = "ShiScore";
            this.Size = new System.Drawing.Size(465, 32);
            this.Layout.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel Layout;
        private Infragistics.Win.Misc.UltraLabel Caption;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ValueEditor;

        #endregion
    }
}
