namespace NorroTra.Modules.Common
{
    partial class SplitButton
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
        
        #region Windows Form Designer generated code
        
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            RightButton = new Infragistics.Win.Misc.UltraButton();
            LeftButton = new Infragistics.Win.Misc.UltraButton();
            FlowLayoutManager = new Infragistics.Win.Misc.UltraFlowLayoutManager(components);
            Ttm = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(components);
            ((System.ComponentModel.ISupportInitialize)FlowLayoutManager).BeginInit();
            SuspendLayout();
            // 
            // RightButton
            // 
            RightButton.Location = new System.Drawing.Point(80, 0);
            RightButton.Margin = new System.Windows.Forms.Padding(0);
            RightButton.Name = "RightButton";
            RightButton.Size = new System.Drawing.Size(75, 30);
            RightButton.TabIndex = 0;
            RightButton.Text = "Right";
            RightButton.Click += RightButton_Click;
            // 
            // LeftButton
            // 
            LeftButton.Location = new System.Drawing.Point(5, 0);
            LeftButton.Margin = new System.Windows.Forms.Padding(0);
            LeftButton.Name = "LeftButton";
            LeftButton.Size = new System.Drawing.Size(75, 30);
            LeftButton.TabIndex = 1;
            LeftButton.Text = "Left";
            LeftButton.Click += LeftButton_Click;
            // 
            // FlowLayoutManager
            // 
            FlowLayoutManager.ContainerControl = this;
            FlowLayoutManager.HorizontalGap = 0;
            FlowLayoutManager.VerticalGap = 0;
            // 
            // Ttm
            // 
            Ttm.ContainingControl = this;

            // 
            // SplitButton
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(LeftButton);
            Controls.Add(RightButton);
            Font = new System.Drawing.Font("Arial", 11.25F);
            Margin = new System.Windows.Forms.Padding(4);
            Name = "SplitButton";
            Size = new System.Drawing.Size(160, 30);
            ((System.ComponentModel.ISupportInitialize)FlowLayoutManager).EndInit();
            ResumeLayout(false);
        }
        
        #endregion
        
        private Infragistics.Win.Misc.UltraButton RightButton;
        private Infragistics.Win.Misc.UltraButton LeftButton;
        private Infragistics.Win.Misc.UltraFlowLayoutManager FlowLayoutManager;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager Ttm;
    }
}
