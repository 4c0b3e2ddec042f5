namespace NorroTra.Modules.Common
{
    partial class RenvatecVertical2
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
            this.Button3 = new Infragistics.Win.Misc.UltraButton();
            this.Button1 = new Infragistics.Win.Misc.UltraButton();
            this.NoneButton = new Infragistics.Win.Misc.UltraButton();
            this.Button5 = new Infragistics.Win.Misc.UltraButton();
            this.Button4 = new Infragistics.Win.Misc.UltraButton();
            this.Button2 = new Infragistics.Win.Misc.UltraButton();
            this.SuspendLayout();
            // 
            // Button3
            // 
            this.Button3.Location = new System.Drawing.Point(3, 107);
            this.Button3.Name = "Button3";
            this.Button3.ShowFocusRect = false;
            this.Button3.Size = new System.Drawing.Size(151, 29);
            this.Button3.TabIndex = 3;
            this.Button3.Tag = "3";
            this.Button3.Text = "Moderate";
            // 
            // Button1
            // 
            this.Button1.Location = new System.Drawing.Point(3, 177);
            this.Button1.Name = "Button1";
            this.Button1.ShowFocusRect = false;
            this.Button1.Size = new System.Drawing.Size(151, 29);
            this.Button1.TabIndex = 5;
            this.Button1.Tag = "1";
            this.Button1.Text = "Mild";
            // 
            // NoneButton
            // 
            this.NoneButton.Location = new System.Drawing.Point(3, 2);
            this.NoneButton.Name = "NoneButton";
            this.NoneButton.ShowFocusRect = false;
            this.NoneButton.Size = new System.Drawing.Size(151, 29);
            this.NoneButton.TabIndex = 0;
            this.NoneButton.Tag = "-1";
            this.NoneButton.Text = "None";
            // 
            // Button5
            // 
            this.Button5.Location = new System.Drawing.Point(3, 37);
            this.Button5.Name = "Button5";
            this.Button5.ShowFocusRect = false;
            this.Button5.Size = new System.Drawing.Size(151, 29);
            this.Button5.TabIndex = 1;
            this.Button5.Tag = "5";
            this.Button5.Text = "Severe";
            // 
            // Button4
            // 
            this.Button4.Location = new System.Drawing.Point(3, 72);
            this.Button4.Name = "Button4";
            this.Button4.ShowFocusRect = false;
            this.Button4.Size = new System.Drawing.Size(151, 29);
            this.Button4.TabIndex = 2;
            this.Button4.Tag = "4";
            this.Button4.Text = "Moderate to Severe";
            // 
            // Button2
            // 
            this.Button2.Location = new System.Drawing.Point(3, 142);
            this.Button2.Name = "Button2";
            this.Button2.ShowFocusRect = false;
            this.Button2.Size = new System.Drawing.Size(151, 29);
            this.Button2.TabIndex = 4;
            this.Button2.Tag = "2";
            this.Button2.Text = "Mild to Moderate";
            // 
            // RenvatecVertical2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Button2);
            this.Controls.Add(this.Button4);
            this.Controls.Add(this.Button3);
            this.Controls.Add(this.Button1);
            this.Controls.Add(this.NoneButton);
            this.Controls.Add(this.Button5);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "RenvatecVertical2";
            this.Size = new System.Drawing.Size(159, 210);
            this.ResumeLayout(false);

        }

        #endregion
        private Infragistics.Win.Misc.UltraButton Button3;
        private Infragistics.Win.Misc.UltraButton Button1;
        private Infragistics.Win.Misc.UltraButton NoneButton;
        private Infragistics.Win.Misc.UltraButton Button5;
        private Infragistics.Win.Misc.UltraButton Button4;
        private Infragistics.Win.Misc.UltraButton Button2;
    }
}
