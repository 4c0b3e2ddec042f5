namespace NorroTra.Modules.Html
{
    partial class VisitHtmlViewer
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.ToolPanel = new Infragistics.Win.Misc.UltraPanel();
            this.CompleteButton = new Infragistics.Win.Misc.UltraButton();
            this.PrintButton = new Infragistics.Win.Misc.UltraButton();
            this.RegenerateButton = new Infragistics.Win.Misc.UltraButton();
            this.SignButton = new Infragistics.Win.Misc.UltraButton();
            this.HtmlEditor = new SpiceLogic.WinHTMLEditor.WinForm.WinFormHtmlEditor();
            this.ToolPanel.ClientArea.SuspendLayout();
            this.ToolPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // ToolPanel
            // 
            this.ToolPanel.ClientArea.Controls.Add(this.CompleteButton);
            this.ToolPanel.ClientArea.Controls.Add(this.PrintButton);
            this.ToolPanel.ClientArea.Controls.Add(this.RegenerateButton);
            this.ToolPanel.ClientArea.Controls.Add(this.SignButton);
            this.ToolPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ToolPanel.Location = new System.Drawing.Point(0, 0);
            this.ToolPanel.Name = "ToolPanel";
            this.ToolPanel.Size = new System.Drawing.Size(700, 36);
            this.ToolPanel.TabIndex = 0;
            // 
            // SignButton
            // 
            this.SignButton.Location = new System.Drawing.Point(6, 5);
            this.SignButton.Name = "SignButton";
            this.SignButton.Size = new System.Drawing.Size(90, 26);
            this.SignButton.TabIndex = 0;
            this.SignButton.Text = "Sign";
            this.SignButton.Click += new System.EventHandler(this.SignButton_Click);
            // 
            // RegenerateButton
            // 
            this.RegenerateButton.Location = new System.Drawing.Point(102, 5);
            this.RegenerateButton.Name = "RegenerateButton";
            this.RegenerateButton.Size = new System.Drawing.Size(90, 26);
            this.RegenerateButton.TabIndex = 1;
            this.RegenerateButton.Text = "Regenerate";
            this.RegenerateButton.Click += new System.EventHandler(this.RegenerateButton_Click);
            // 
            // PrintButton
            // 
            this.PrintButton.Location = new System.Drawing.Point(198, 5);
            this.PrintButton.Name = "PrintButton";
            this.PrintButton.Size = new System.Drawing.Size(90, 26);
            this.PrintButton.TabIndex = 2;
            this.PrintButton.Text = "Print";
            this.PrintButton.Click += new System.EventHandler(this.PrintButton_Click);
            // 
            // CompleteButton
            // 
            this.CompleteButton.Location = new System.Drawing.Point(294, 5);
            this.CompleteButton.Name = "CompleteButton";
            this.CompleteButton.Size = new System.Drawing.Size(90, 26);
            this.CompleteButton.TabIndex = 3;
            this.CompleteButton.Text = "Done";
            this.CompleteButton.Click += new System.EventHandler(this.CompleteButton_Click);
            // 
            // HtmlEditor
            // 
            this.HtmlEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HtmlEditor.Location = new System.Drawing.Point(0, 36);
            this.HtmlEditor.Name = "HtmlEditor";
            this.HtmlEditor.Size = new System.Drawing.Size(700, 464);
            this.HtmlEditor.TabIndex = 1;
            // 
            // VisitHtmlViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.HtmlEditor);
            this.Controls.Add(this.ToolPanel);
            this.Name = "VisitHtmlViewer";
            this.Size = new System.Drawing.Size(700, 500);
            this.ToolPanel.ClientArea.ResumeLayout(false);
            this.ToolPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private Infragistics.Win.Misc.UltraPanel ToolPanel;
        private Infragistics.Win.Misc.UltraButton SignButton;
        private Infragistics.Win.Misc.UltraButton RegenerateButton;
        private Infragistics.Win.Misc.UltraButton PrintButton;
        private Infragistics.Win.Misc.UltraButton CompleteButton;
        private SpiceLogic.WinHTMLEditor.WinForm.WinFormHtmlEditor HtmlEditor;
    }
}
