/*
 * Offers report options as two check boxes, both checked by default, and a View Report button.
 * Clicking the button shows a wait cursor and raises OnViewReport, leaving its handler to read
 * ShowImages and ShowList. Only ShowImages can also be set from code.
 */
using System;
using System.Windows.Forms;
using CydeVo;

namespace NorroTra.Modules.Therapy
{
    public class ExerciseRxOptionView : UserControl
    {
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraButton ViewButton;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ShowImagesEditor;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ShowListEditor;

        public ExerciseRxOptionView()
        {
            InitializeComponent();
        }
        public event EventHandler OnViewReport;
        public bool ShowImages
        {
            get { return ShowImagesEditor.Checked; }
            set { ShowImagesEditor.Checked = value; }
        }
        public bool ShowList
        {
            get { return ShowListEditor.Checked; }
        }
        private void ViewButton_Click(object sender, EventArgs e)
        {
            // The wait cursor is set before the event is raised, so it already shows while the
            // handler runs.
            this.ShowWaitCursor();
            OnViewReport?.Invoke(this, EventArgs.Empty);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.ViewButton = new Infragistics.Win.Misc.UltraButton();
            this.ShowImagesEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ShowListEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            ((System.ComponentModel.ISupportInitialize)(this.ShowImagesEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShowListEditor)).BeginInit();
            this.SuspendLayout();
            // 
            // ViewButton
            // 
            this.ViewButton.Location = new System.Drawing.Point(230, 103);
            this.ViewButton.Margin = new Padding(4, 4, 4, 4);
            this.ViewButton.Name = "ViewButton";
            this.ViewButton.Size = new System.Drawing.Size(100, 30);
            this.ViewButton.TabIndex = 0;
            this.ViewButton.Text = "View Report";
            this.ViewButton.Click += new EventHandler(this.ViewButton_Click);
            // 
            // ShowImagesEditor
            // 
            this.ShowImagesEditor.AutoSize = true;
            this.ShowImagesEditor.Checked = true;
            this.ShowImagesEditor.CheckState = CheckState.Checked;
            this.ShowImagesEditor.Location = new System.Drawing.Point(58, 31);
            this.ShowImagesEditor.Margin = new Padding(4, 4, 4, 4);
            this.ShowImagesEditor.Name = "ShowImagesEditor";
            this.ShowImagesEditor.Size = new System.Drawing.Size(229, 22);
            this.ShowImagesEditor.TabIndex = 1;
            this.ShowImagesEditor.Text = "Show Images and Instructions";
            // 
            // ShowListEditor
            // 
            this.ShowListEditor.AutoSize = true;
            this.ShowListEditor.Checked = true;
            this.ShowListEditor.CheckState = CheckState.Checked;
            this.ShowListEditor.Location = new System.Drawing.Point(58, 61);
            this.ShowListEditor.Margin = new Padding(4, 4, 4, 4);
            this.ShowListEditor.Name = "ShowListEditor";
            this.ShowListEditor.Size = new System.Drawing.Size(133, 22);
            this.ShowListEditor.TabIndex = 2;
            this.ShowListEditor.Text = "Show Quick List";
            // 
            // ExerciseRxOptionView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.ShowListEditor);
            this.Controls.Add(this.ShowImagesEditor);
            this.Controls.Add(this.ViewButton);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new Padding(4, 4, 4, 4);
            this.Name = "ExerciseRxOptionView";
            this.Size = new System.Drawing.Size(344, 146);
            ((System.ComponentModel.ISupportInitialize)(this.ShowImagesEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShowListEditor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
