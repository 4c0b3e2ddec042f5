namespace NorroTra.Modules.EhrExam
    {
    partial class ExamRomView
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
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.RomView = new NorroTra.Modules.EhrVisit.RomView();
            this.RenvatecEditor = new NorroTra.Modules.Common.RenvatecSelect2();
            this.SuspendLayout();
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(20, 19);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(122, 19);
            this.ultraLabel1.StyleSetName = "MenuHeader";
            this.ultraLabel1.TabIndex = 1;
            this.ultraLabel1.Text = "Severity Selector";
            // 
            // RomView
            // 
            this.RomView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.RomView.BackColor = System.Drawing.Color.White;
            this.RomView.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RomView.HasPositiveData = false;
            this.RomView.JointPlayVisible = true;
            this.RomView.Location = new System.Drawing.Point(20, 59);
            this.RomView.Name = "RomView";
            this.RomView.Size = new System.Drawing.Size(836, 486);
            this.RomView.TabIndex = 2;
            this.RomView.ThoracicPanelVisible = true;
            this.RomView.ThoracicValue = "False|False";
            this.RomView.Title = "Range of Motion";
            // 
            // RenvatecEditor
            // 
            this.RenvatecEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RenvatecEditor.Location = new System.Drawing.Point(148, 13);
            this.RenvatecEditor.Name = "RenvatecEditor";
            this.RenvatecEditor.Size = new System.Drawing.Size(573, 31);
            this.RenvatecEditor.TabIndex = 3;
            // 
            // ExamRomView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.RenvatecEditor);
            this.Controls.Add(this.RomView);
            this.Controls.Add(this.ultraLabel1);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ExamRomView";
            this.Size = new System.Drawing.Size(874, 567);
            this.ResumeLayout(false);
            this.PerformLayout();

            }

        #endregion

        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private EhrVisit.RomView RomView;
        private Common.RenvatecSelect2 RenvatecEditor;
        }
    }
