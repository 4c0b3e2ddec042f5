namespace NorroTra.Modules.TreatmentPlan
{
    partial class StageOfCareView
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.Misc.UltraButton Button5;
        private Infragistics.Win.Misc.UltraButton Button4;
        private Infragistics.Win.Misc.UltraButton Button2;
        private Infragistics.Win.Misc.UltraButton Button3;
        private Infragistics.Win.Misc.UltraFlowLayoutManager LayoutManager;
        #region Component Designer generated code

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

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.Button5 = new Infragistics.Win.Misc.UltraButton();
            this.Button4 = new Infragistics.Win.Misc.UltraButton();
            this.Button2 = new Infragistics.Win.Misc.UltraButton();
            this.Button3 = new Infragistics.Win.Misc.UltraButton();
            this.LayoutManager = new Infragistics.Win.Misc.UltraFlowLayoutManager(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.LayoutManager)).BeginInit();
            this.SuspendLayout();
            // 
            // Button5
            // 
            this.Button5.Location = new System.Drawing.Point(7, 5);
            this.Button5.Name = "Button5";
            this.Button5.ShowFocusRect = false;
            this.Button5.Size = new System.Drawing.Size(117, 33);
            this.Button5.TabIndex = 289;
            this.Button5.Tag = "";
            this.Button5.Text = "Wellness";
            // 
            // Button4
            // 
            this.Button4.Location = new System.Drawing.Point(7, 43);
            this.Button4.Name = "Button4";
            this.Button4.ShowFocusRect = false;
            this.Button4.Size = new System.Drawing.Size(117, 33);
            this.Button4.TabIndex = 288;
            this.Button4.Tag = "";
            this.Button4.Text = "Remodel";
            // 
            // Button2
            // 
            this.Button2.Location = new System.Drawing.Point(7, 81);
            this.Button2.Name = "Button2";
            this.Button2.ShowFocusRect = false;
            this.Button2.Size = new System.Drawing.Size(117, 33);
            this.Button2.TabIndex = 286;
            this.Button2.Tag = "";
            this.Button2.Text = "Inflammatory";
            // 
            // Button3
            // 
            this.Button3.Location = new System.Drawing.Point(7, 119);
            this.Button3.Name = "Button3";
            this.Button3.ShowFocusRect = false;
            this.Button3.Size = new System.Drawing.Size(117, 33);
            this.Button3.TabIndex = 287;
            this.Button3.Tag = "";
            this.Button3.Text = "Repair";
            // 
            // LayoutManager
            // 
            this.LayoutManager.ContainerControl = this;
            // 
            // StageOfCareView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Button2);
            this.Controls.Add(this.Button4);
            this.Controls.Add(this.Button3);
            this.Controls.Add(this.Button5);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,  ((byte)(0)));
            this.Name = "StageOfCareView";
            this.Size = new System.Drawing.Size(131, 160);
            ((System.ComponentModel.ISupportInitialize)(this.LayoutManager)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
