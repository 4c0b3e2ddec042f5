using System;
using System.Windows.Forms;
using Infragistics.Win;
using CydeVo;
using ZendeTor;

namespace NorroTra.Modules.Common
{
    partial class YesNo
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
            this.NoButton = new Infragistics.Win.Misc.UltraButton();
            this.YesButton = new Infragistics.Win.Misc.UltraButton();
            this.SuspendLayout();
            // 
            // NoButton
            // 
            this.NoButton.AutoSize = true;
            this.NoButton.Location = new System.Drawing.Point(59, 1);
            this.NoButton.MinimumSize = new System.Drawing.Size(50, 25);
            this.NoButton.Name = "NoButton";
            this.NoButton.Size = new System.Drawing.Size(50, 29);
            this.NoButton.TabIndex = 141;
            this.NoButton.Text = "No";
            this.NoButton.Click += new System.EventHandler(this.NoButton_Click);
            // 
            // YesButton
            // 
            this.YesButton.AutoSize = true;
            this.YesButton.Location = new System.Drawing.Point(3, 1);
            this.YesButton.MinimumSize = new System.Drawing.Size(50, 25);
            this.YesButton.Name = "YesButton";
            this.YesButton.Size = new System.Drawing.Size(50, 29);
            this.YesButton.TabIndex = 140;
            this.YesButton.Text = "Yes";
            this.YesButton.Click += new System.EventHandler(this.YesButton_Click);
            // 
            // YesNo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.NoButton);
            this.Controls.Add(this.YesButton);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "YesNo";
            this.Size = new System.Drawing.Size(112, 31);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        internal Infragistics.Win.Misc.UltraButton NoButton;
        internal Infragistics.Win.Misc.UltraButton YesButton;







    }
}
