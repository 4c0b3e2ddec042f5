namespace CalroRio.Modules.Web
{
    partial class WebView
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
            this.MyWebView = new Microsoft.Web.WebView2.WinForms.WebView2();
            ((System.ComponentModel.ISupportInitialize)(this.MyWebView)).BeginInit();
            this.SuspendLayout();
            // 
            // MyWebView
            // 
            this.MyWebView.AllowExternalDrop = true;
            this.MyWebView.CreationProperties = null;
            this.MyWebView.DefaultBackgroundColor = System.Drawing.Color.White;
            this.MyWebView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MyWebView.Location = new System.Drawing.Point(0, 0);
            this.MyWebView.Name = "MyWebView";
            this.MyWebView.Size = new System.Drawing.Size(1024, 768);
            this.MyWebView.TabIndex = 0;
            this.MyWebView.ZoomFactor = 1D;
            // 
            // WebView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.MyWebView);
            this.Name = "WebView";
            this.Size = new System.Drawing.Size(1024, 768);
            ((System.ComponentModel.ISupportInitialize)(this.MyWebView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Microsoft.Web.WebView2.WinForms.WebView2 MyWebView;
    }
}
