using System;
using System.Windows.Forms;
using System.Drawing;

namespace NorroTra.Modules.Insurance {
    partial class InsCovDateTime {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.lblCaption = new Infragistics.Win.Misc.UltraLabel();
            this.datTime = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.datDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            ((System.ComponentModel.ISupportInitialize)(this.datTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datDate)).BeginInit();
            this.SuspendLayout();
            // 
            // lblCaption
            // 
            this.lblCaption.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.TextVAlignAsString = "Middle";
            this.lblCaption.Appearance = appearance1;
            this.lblCaption.Location = new System.Drawing.Point(0, 7);
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.Size = new System.Drawing.Size(262, 20);
            this.lblCaption.TabIndex = 11;
            this.lblCaption.Text = "Caption";
            // 
            // datTime
            // 
            this.datTime.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.datTime.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
            this.datTime.Location = new System.Drawing.Point(413, 3);
            this.datTime.MaskInput = "{time}";
            this.datTime.Name = "datTime";
            this.datTime.Size = new System.Drawing.Size(104, 26);
            this.datTime.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.datTime.TabIndex = 13;
            this.datTime.AfterCloseUp += new System.EventHandler(this.datTime_AfterCloseUp);
            this.datTime.Leave += new System.EventHandler(this.datTime_Leave);
            // 
            // datDate
            // 
            this.datDate.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.datDate.Location = new System.Drawing.Point(273, 3);
            this.datDate.MaskInput = "{date}";
            this.datDate.Name = "datDate";
            this.datDate.Size = new System.Drawing.Size(132, 26);
            this.datDate.TabIndex = 12;
            this.datDate.AfterCloseUp += new System.EventHandler(this.datDate_AfterCloseUp);
            this.datDate.Leave += new System.EventHandler(this.datDate_Leave);
            // 
            // InsCovDateTime
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.datTime);
            this.Controls.Add(this.datDate);
            this.Controls.Add(this.lblCaption);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "InsCovDateTime";
            this.Size = new System.Drawing.Size(520, 33);
            ((System.ComponentModel.ISupportInitialize)(this.datTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datDate)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Infragistics.Win.Misc.UltraLabel lblCaption;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor datTime;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor datDate;
    }
}
