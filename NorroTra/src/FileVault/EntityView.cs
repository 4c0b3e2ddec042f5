/*
 * Edits a name and notes for an item identified by an id, inside a form owned by a caller.
 * Initialize fills the editors, and the caller reads ID, Description and Notes when OnSave fires.
 * Save closes the hosting form only when the trimmed name is not empty. Cancel closes the form
 * without raising any event.
 */
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace NorroTra.Modules.FileVault
{
    public class EntityView : UserControl
    {
        #region member variables

        private System.ComponentModel.IContainer components;
        private UltraLabel ultraLabel1;
        private UltraTextEditor DescriptionEditor;
        private UltraButton SaveButton;
        private UltraButton CancelledButton;
        private UltraTextEditor NotesEditor;
        private UltraLabel ultraLabel2;

        #endregion

        #region constructors and finalizers

        public EntityView()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region methods

        /// <summary>
        /// ID can be set only through this call.
        /// </summary>
        public void Initialize(int id, string description, string notes)
        {
            // set local properties
            this.ID = id;
            this.DescriptionEditor.Text = description;
            this.NotesEditor.Text = notes;
        }

        #endregion

        #region properties and indexers

        public event EventHandler OnSave;

        public int ID { get; private set; }

        /// <summary>
        /// The name is trimmed but the notes are returned exactly as typed.
        /// </summary>
        public string Description { get { return this.DescriptionEditor.Text.Trim(); } }
        public string Notes { get { return this.NotesEditor.Text; } }

        #endregion

        #region event handlers

        /// <summary>
        /// A blank name leaves the form open, with no message shown.
        /// </summary>
        private void SaveButton_Click(object sender, EventArgs e)
        {
            // save

            // validate
            if (this.Description.Length == 0) return;

            // wait cursor
            this.ShowWaitCursor();

            // return to caller daisy-chained event
            this.OnSave?.Invoke(this, EventArgs.Empty);
            // Close runs after OnSave, so handlers can still read the editors' values.
            this.ParentForm.Close();

            // default cursor
            this.ShowDefaultCursor();
        }//SaveButton_Click

        /// <summary>
        /// Closes the form without raising OnSave, so the caller sees no change.
        /// </summary>
        private void CancelledButton_Click(object sender, EventArgs e)
        {
            // cancelled
            this.ParentForm.Close();

        }//CancelledButton_Click

        #endregion

        #region component designer generated code

        /// <summary>
        /// Both editors limit input to 100 characters.
        /// </summary>
        private void InitializeComponent()
        {
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.DescriptionEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.SaveButton = new Infragistics.Win.Misc.UltraButton();
            this.CancelledButton = new Infragistics.Win.Misc.UltraButton();
            this.NotesEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.DescriptionEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NotesEditor)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(23, 25);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(47, 19);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Name";
            // 
            // DescriptionEditor
            // 
            this.DescriptionEditor.Location = new System.Drawing.Point(76, 21);
            this.DescriptionEditor.MaxLength = 100;
            this.DescriptionEditor.Name = "NameEditor";
            this.DescriptionEditor.Size = new System.Drawing.Size(330, 26);
            this.DescriptionEditor.TabIndex = 0;
            // 
            // SaveButton
            // 
            this.SaveButton.Location = new System.Drawing.Point(331, 212);
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(75, 29);
            this.SaveButton.TabIndex = 2;
            this.SaveButton.Text = "Save";
            this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // CancelledButton
            // 
            this.CancelledButton.Location = new System.Drawing.Point(250, 212);
            this.CancelledButton.Name = "CancelledButton";
            this.CancelledButton.Size = new System.Drawing.Size(75, 29);
            this.CancelledButton.TabIndex = 3;
            this.CancelledButton.Text = "Cancel";
            this.CancelledButton.Click += new System.EventHandler(this.CancelledButton_Click);
            // 
            // NotesEditor
            // 
            this.NotesEditor.Location = new System.Drawing.Point(76, 53);
            this.NotesEditor.MaxLength = 100;
            this.NotesEditor.Multiline = true;
            this.NotesEditor.Name = "NotesEditor";
            this.NotesEditor.Size = new System.Drawing.Size(330, 153);
            this.NotesEditor.TabIndex = 1;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Location = new System.Drawing.Point(23, 57);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(46, 19);
            this.ultraLabel2.TabIndex = 4;
            this.ultraLabel2.Text = "Notes";
            // 
            // EntityView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.NotesEditor);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.CancelledButton);
            this.Controls.Add(this.SaveButton);
            this.Controls.Add(this.DescriptionEditor);
            this.Controls.Add(this.ultraLabel1);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "EntityView";
            this.Size = new System.Drawing.Size(426, 258);
            ((System.ComponentModel.ISupportInitialize)(this.DescriptionEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NotesEditor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
