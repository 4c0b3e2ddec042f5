/*
 * Hosts a quantity and notes editor inside a parent form and reports afterwards whether the user
 * chose to save. A caller sets Prompt and SaveButtonLabel, calls Initialize, and shows the form.
 * It reads Saved, Qty and Notes once the form has closed. Either button closes the parent form,
 * but only Save marks the result as saved.
 */
namespace NorroTra.Modules.Inventory
{
    using System;
    using System.Windows.Forms;

    public class ItemInventoryView : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraLabel PromptLabel;
        private Infragistics.Win.Misc.UltraLabel Label11;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor NotesEditor;
        private Infragistics.Win.Misc.UltraLabel UltraLabel5;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor QtyEditor;
        private Infragistics.Win.Misc.UltraButton CancelButton;
        private Infragistics.Win.Misc.UltraButton SaveButton;
        public ItemInventoryView()
        {
            this.InitializeComponent();
        }
        /// <summary>
        /// Set only by the Save handler and never cleared, so Cancel or any other close leaves it
        /// false.
        /// </summary>
        public bool Saved { get; private set; }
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

        public string SaveButtonLabel
        {
            get
            {
                return this.SaveButton.Text;
            }

            set
            {
                this.SaveButton.Text = value;
            }
        }

        public string Notes
        {
            get
            {
                // Trimmed on read, and the editor upper-cases typed input, so typing " ab " reads
                // back as "AB".
                return this.NotesEditor.Text.Trim();
            }

            set
            {
                this.NotesEditor.Text = value;
            }
        }

        public int Qty
        {
            get
            {
                // An emptied editor gives a null Value, which reads as 0 here.
                return this.QtyEditor.Value == null ? 0 : (int)this.QtyEditor.Value;
            }

            set
            {
                this.QtyEditor.Value = value;
            }
        }

        public void Initialize(int qty, string notes)
        {
            this.Qty = qty;
            this.Notes = notes;
        }

        private void SaveButton_Click(System.Object sender, System.EventArgs e)
        {
            this.Saved = true;
            // Needs the control to sit on a Form, because closing that form is how the edit ends.
            this.ParentForm.Close();
        }

        private void CancelButton_Click(System.Object sender, System.EventArgs e)
        {
            this.ParentForm.Close();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }
        /// <summary>
        /// Tab order runs Qty (124), Notes (125), Save (155), then Cancel (156).
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.PromptLabel = new Infragistics.Win.Misc.UltraLabel();
            this.Label11 = new Infragistics.Win.Misc.UltraLabel();
            this.NotesEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.QtyEditor = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.CancelButton = new Infragistics.Win.Misc.UltraButton();
            this.SaveButton = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.NotesEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.QtyEditor)).BeginInit();
            this.SuspendLayout();
            // 
            // PromptLabel
            //
            appearance3.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance3.FontData.BoldAsString = "True";
            appearance3.TextHAlignAsString = "Center";
            appearance3.TextVAlignAsString = "Middle";
            this.PromptLabel.Appearance = appearance3;
            this.PromptLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.PromptLabel.Location = new System.Drawing.Point(0, 0);
            this.PromptLabel.Name = "PromptLabel";
            this.PromptLabel.Size = new System.Drawing.Size(284, 24);
            this.PromptLabel.TabIndex = 128;
            // 
            // Label11
            // 
            this.Label11.AutoSize = true;
            this.Label11.Location = new System.Drawing.Point(4, 92);
            this.Label11.Name = "Label11";
            this.Label11.Size = new System.Drawing.Size(46, 19);
            this.Label11.TabIndex = 127;
            this.Label11.Text = "Notes";
            // 
            // NotesEditor
            // 
            this.NotesEditor.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.NotesEditor.Location = new System.Drawing.Point(58, 92);
            this.NotesEditor.MaxLength = 100;
            this.NotesEditor.Multiline = true;
            this.NotesEditor.Name = "NotesEditor";
            this.NotesEditor.Size = new System.Drawing.Size(209, 81);
            this.NotesEditor.TabIndex = 125;
            this.NotesEditor.Tag = "Address2";
            // 
            // UltraLabel5
            // 
            this.UltraLabel5.AutoSize = true;
            this.UltraLabel5.Location = new System.Drawing.Point(4, 65);
            this.UltraLabel5.Name = "UltraLabel5";
            this.UltraLabel5.Size = new System.Drawing.Size(30, 19);
            this.UltraLabel5.TabIndex = 126;
            this.UltraLabel5.Text = "Qty";
            // 
            // QtyEditor
            // 
            this.QtyEditor.Location = new System.Drawing.Point(58, 60);
            this.QtyEditor.MaskInput = "-n,nnn,nnn";
            this.QtyEditor.MaxValue = 1000000;
            this.QtyEditor.MinValue = -1000000;
            this.QtyEditor.Name = "QtyEditor";
            this.QtyEditor.PromptChar = ' ';
            this.QtyEditor.Size = new System.Drawing.Size(96, 26);
            this.QtyEditor.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.QtyEditor.TabIndex = 124;
            // 
            // CancelButton
            // 
            this.CancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CancelButton.AutoSize = true;
            this.CancelButton.Location = new System.Drawing.Point(138, 209);
            this.CancelButton.Margin = new System.Windows.Forms.Padding(4);
            this.CancelButton.MinimumSize = new System.Drawing.Size(67, 33);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(67, 33);
            this.CancelButton.TabIndex = 156;
            this.CancelButton.Text = "Cancel";
            this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // SaveButton
            // 
            this.SaveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.SaveButton.AutoSize = true;
            this.SaveButton.Location = new System.Drawing.Point(213, 209);
            this.SaveButton.Margin = new System.Windows.Forms.Padding(4);
            this.SaveButton.MinimumSize = new System.Drawing.Size(67, 33);
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(67, 33);
            this.SaveButton.TabIndex = 155;
            this.SaveButton.Text = "Save";
            this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // ItemInventoryView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.CancelButton);
            this.Controls.Add(this.SaveButton);
            this.Controls.Add(this.PromptLabel);
            this.Controls.Add(this.Label11);
            this.Controls.Add(this.NotesEditor);
            this.Controls.Add(this.UltraLabel5);
            this.Controls.Add(this.QtyEditor);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ItemInventoryView";
            this.Size = new System.Drawing.Size(284, 246);
            ((System.ComponentModel.ISupportInitialize)(this.NotesEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.QtyEditor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
