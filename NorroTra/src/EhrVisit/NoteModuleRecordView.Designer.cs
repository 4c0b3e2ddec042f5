namespace NorroTra.Modules.EhrVisit
{
    partial class NoteModuleRecordView
    {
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
            this.HtmlPanel = new System.Windows.Forms.Panel();
            this.RecordPanel = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // HtmlPanel
            // 
            this.HtmlPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HtmlPanel.Location = new System.Drawing.Point(0, 0);
            this.HtmlPanel.Name = "HtmlPanel";
            this.HtmlPanel.Size = new System.Drawing.Size(804, 510);
            this.HtmlPanel.TabIndex = 0;
            // 
            // RecordPanel
            // 
            this.RecordPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.RecordPanel.Location = new System.Drawing.Point(0, 463);
            this.RecordPanel.Name = "RecordPanel";
            this.RecordPanel.Size = new System.Drawing.Size(804, 47);
            this.RecordPanel.TabIndex = 1;
            // 
            // NoteModuleRecordView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.HtmlPanel);
            this.Controls.Add(this.RecordPanel);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "NoteModuleRecordView";
            this.Size = new System.Drawing.Size(804, 510);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel HtmlPanel;
        private System.Windows.Forms.Panel RecordPanel;
    }
}
