namespace NorroTra.Modules.EhrVisit
{
    partial class RestrictionsView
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
            this.components = new System.ComponentModel.Container();
            this.FlowLayoutManager = new Infragistics.Win.Misc.UltraFlowLayoutManager(this.components);
            this.MainPanel = new Infragistics.Win.Misc.UltraPanel();
            this.SettingsPanel = new System.Windows.Forms.Panel();
            this.AddButton = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.FlowLayoutManager)).BeginInit();
            this.MainPanel.SuspendLayout();
            this.SettingsPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // FlowLayoutManager
            // 
            this.FlowLayoutManager.ContainerControl = this.MainPanel.ClientArea;
            this.FlowLayoutManager.HorizontalAlignment = Infragistics.Win.Layout.DefaultableFlowLayoutAlignment.Near;
            this.FlowLayoutManager.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.FlowLayoutManager.VerticalAlignment = Infragistics.Win.Layout.DefaultableFlowLayoutAlignment.Near;
            // 
            // MainPanel
            // 
            this.MainPanel.AutoScroll = true;
            this.MainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainPanel.Location = new System.Drawing.Point(0, 0);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(195, 50);
            this.MainPanel.TabIndex = 1;
            // 
            // SettingsPanel
            // 
            this.SettingsPanel.Controls.Add(this.AddButton);
            this.SettingsPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.SettingsPanel.Location = new System.Drawing.Point(195, 0);
            this.SettingsPanel.Name = "SettingsPanel";
            this.SettingsPanel.Size = new System.Drawing.Size(30, 50);
            this.SettingsPanel.TabIndex = 2;
            // 
            // AddButton
            // 
            this.AddButton.AutoSize = true;
            this.AddButton.Location = new System.Drawing.Point(1, 6);
            this.AddButton.MinimumSize = new System.Drawing.Size(20, 20);
            this.AddButton.Name = "AddButton";
            this.AddButton.Size = new System.Drawing.Size(20, 20);
            this.AddButton.StyleSetName = "ButtonLink";
            this.AddButton.TabIndex = 0;
            this.AddButton.Click += new System.EventHandler(this.AddButton_Click);
            // 
            // RestrictionsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.MainPanel);
            this.Controls.Add(this.SettingsPanel);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MinimumSize = new System.Drawing.Size(225, 50);
            this.Name = "RestrictionsView";
            this.Size = new System.Drawing.Size(225, 50);
            ((System.ComponentModel.ISupportInitialize)(this.FlowLayoutManager)).EndInit();
            this.MainPanel.ResumeLayout(false);
            this.SettingsPanel.ResumeLayout(false);
            this.SettingsPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        internal Infragistics.Win.Misc.UltraFlowLayoutManager FlowLayoutManager;
        internal Infragistics.Win.Misc.UltraPanel MainPanel;
        private System.Windows.Forms.Panel SettingsPanel;
        private Infragistics.Win.Misc.UltraButton AddButton;
    }
}
