namespace NorroTra.Modules.Common
{
    partial class FindingView
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.PositiveEditor = new ObranexCheckBox();
            this.FindingEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.SaveButton = new Infragistics.Win.Misc.UltraButton();
            this.CancelButton = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.FindingEditor)).BeginInit();
            this.SuspendLayout();
            // 
            // PositiveEditor
            // 
            this.PositiveEditor.AutoSize = true;
            this.PositiveEditor.Description = "Positive";
            this.PositiveEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PositiveEditor.Location = new System.Drawing.Point(87, 90);
            this.PositiveEditor.Name = "PositiveEditor";
            this.PositiveEditor.Size = new System.Drawing.Size(150, 35);
            this.PositiveEditor.TabIndex = 0;
            // 
            // FindingEditor
            // 
            this.FindingEditor.Location = new System.Drawing.Point(87, 17);
            this.FindingEditor.MaxLength = 1000;
            this.FindingEditor.Multiline = true;
            this.FindingEditor.Name = "FindingEditor";
            this.FindingEditor.Size = new System.Drawing.Size(409, 67);
            this.FindingEditor.TabIndex = 1;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(25, 21);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(56, 19);
            this.ultraLabel1.TabIndex = 2;
            this.ultraLabel1.Text = "Finding";
            // 
            // SaveButton
            // 
            this.SaveButton.Location = new System.Drawing.Point(421, 128);
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(75, 29);
            this.SaveButton.TabIndex = 3;
            this.SaveButton.Text = "Save";
            this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // CancelButton
            // 
            this.CancelButton.Location = new System.Drawing.Point(340, 128);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(75, 29);
            this.CancelButton.TabIndex = 4;
            this.CancelButton.Text = "Cancel";
            this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // FindingView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.CancelButton);
            this.Controls.Add(this.SaveButton);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.FindingEditor);
            this.Controls.Add(this.PositiveEditor);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "FindingView";
            this.Size = new System.Drawing.Size(531, 176);
            ((System.ComponentModel.ISupportInitialize)(this.FindingEditor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private ObranexCheckBox PositiveEditor;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor FindingEditor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraButton SaveButton;
        private Infragistics.Win.Misc.UltraButton CancelButton;
    }
}
