using System;
using System.Windows.Forms;
using System.Drawing;

namespace NorroTra.Modules.Insurance {
    partial class InsCovCpt {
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
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.lblCaption = new Infragistics.Win.Misc.UltraLabel();
            this.optYesNo = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.AllowedEditor = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.optYesNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AllowedEditor)).BeginInit();
            this.SuspendLayout();
            // 
            // lblCaption
            // 
            this.lblCaption.Anchor = System.Windows.Forms.AnchorStyles.Left;
            appearance1.TextVAlignAsString = "Middle";
            this.lblCaption.Appearance = appearance1;
            this.lblCaption.Location = new System.Drawing.Point(0, 7);
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.Size = new System.Drawing.Size(162, 20);
            this.lblCaption.TabIndex = 11;
            this.lblCaption.Text = "Caption";
            // 
            // optYesNo
            // 
            this.optYesNo.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.optYesNo.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.optYesNo.ItemOrigin = new System.Drawing.Point(1, 1);
            valueListItem1.DataValue = true;
            valueListItem1.DisplayText = "Yes";
            valueListItem2.DataValue = false;
            valueListItem2.DisplayText = "No";
            this.optYesNo.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.optYesNo.Location = new System.Drawing.Point(424, 7);
            this.optYesNo.Name = "optYesNo";
            this.optYesNo.Size = new System.Drawing.Size(93, 18);
            this.optYesNo.TabIndex = 0;
            this.optYesNo.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.optYesNo.ValueChanged += new System.EventHandler(this.YesNoEditor_ValueChanged);
            // 
            // AllowedEditor
            // 
            this.AllowedEditor.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.AllowedEditor.Location = new System.Drawing.Point(168, 4);
            this.AllowedEditor.MaskInput = "{LOC}nn,nnn,nnn.nn";
            this.AllowedEditor.MaxValue = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.AllowedEditor.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.AllowedEditor.Name = "AllowedEditor";
            this.AllowedEditor.Nullable = true;
            this.AllowedEditor.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.AllowedEditor.PromptChar = ' ';
            this.AllowedEditor.Size = new System.Drawing.Size(107, 26);
            this.AllowedEditor.TabIndex = 12;
            this.AllowedEditor.Leave += new System.EventHandler(this.AllowedEditor_Leave);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            appearance2.FontData.SizeInPoints = 8F;
            appearance2.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance2;
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(281, 12);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(22, 14);
            this.ultraLabel1.TabIndex = 13;
            this.ultraLabel1.Text = "eob";
            // 
            // InsCovCpt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.AllowedEditor);
            this.Controls.Add(this.optYesNo);
            this.Controls.Add(this.lblCaption);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "InsCovCpt";
            this.Size = new System.Drawing.Size(520, 33);
            ((System.ComponentModel.ISupportInitialize)(this.optYesNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AllowedEditor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Infragistics.Win.Misc.UltraLabel lblCaption;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet optYesNo;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor AllowedEditor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
    }
}
