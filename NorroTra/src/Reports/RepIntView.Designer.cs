using System;
namespace NorroTra.Modules.Reports
{
    partial class RepIntView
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.CaptionLabel = new Infragistics.Win.Misc.UltraLabel();
            this.IntEditor1 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.AndLabel = new Infragistics.Win.Misc.UltraLabel();
            this.IntEditor2 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.FlowLayout = new Infragistics.Win.Misc.UltraFlowLayoutManager(this.components);
            this.NumCompEditor = new NorroTra.Modules.Common.RangeOperator();
            ((System.ComponentModel.ISupportInitialize)(this.IntEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IntEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FlowLayout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumCompEditor)).BeginInit();
            this.SuspendLayout();
            // 
            // CaptionLabel
            // 
            appearance1.TextVAlignAsString = "Middle";
            this.CaptionLabel.Appearance = appearance1;
            this.CaptionLabel.Location = new System.Drawing.Point(5, 0);
            this.CaptionLabel.Name = "CaptionLabel";
            this.CaptionLabel.Size = new System.Drawing.Size(80, 21);
            this.CaptionLabel.TabIndex = 5;
            this.CaptionLabel.Text = "Caption";
            // 
            // IntEditor1
            // 
            this.IntEditor1.Location = new System.Drawing.Point(90, 0);
            this.IntEditor1.MaskInput = "nnnnnnnnnn";
            this.IntEditor1.MaxValue = ((object)(1000000000));
            this.IntEditor1.MinValue = ((object)(-1000000000));
            this.IntEditor1.Name = "IntEditor1";
            this.IntEditor1.PromptChar = ' ';
            this.IntEditor1.Size = new System.Drawing.Size(99, 21);
            this.IntEditor1.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.IntEditor1.SpinWrapBehavior = Infragistics.Win.UltraWinEditors.SpinWrapBehavior.WrapAtMinMaxValue;
            this.IntEditor1.TabIndex = 7;
            this.IntEditor1.Tag = "numInt1";
            // 
            // AndLabel
            // 
            appearance2.TextHAlignAsString = "Center";
            appearance2.TextVAlignAsString = "Middle";
            this.AndLabel.Appearance = appearance2;
            this.AndLabel.Location = new System.Drawing.Point(194, 0);
            this.AndLabel.Name = "AndLabel";
            this.AndLabel.Size = new System.Drawing.Size(23, 21);
            this.AndLabel.TabIndex = 8;
            this.AndLabel.Text = "and";
            // 
            // IntEditor2
            // 
            this.IntEditor2.Location = new System.Drawing.Point(222, 0);
            this.IntEditor2.MaskInput = "nnnnnnnnnn";
            this.IntEditor2.MaxValue = ((object)(1000000000));
            this.IntEditor2.MinValue = ((object)(-1000000000));
            this.IntEditor2.Name = "IntEditor2";
            this.IntEditor2.PromptChar = ' ';
            this.IntEditor2.Size = new System.Drawing.Size(99, 21);
            this.IntEditor2.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.IntEditor2.SpinWrapBehavior = Infragistics.Win.UltraWinEditors.SpinWrapBehavior.WrapAtMinMaxValue;
            this.IntEditor2.TabIndex = 9;
            this.IntEditor2.Tag = "numInt2";
            // 
            // FlowLayout
            // 
            this.FlowLayout.ContainerControl = this;
            this.FlowLayout.HorizontalAlignment = Infragistics.Win.Layout.DefaultableFlowLayoutAlignment.Near;
            this.FlowLayout.VerticalAlignment = Infragistics.Win.Layout.DefaultableFlowLayoutAlignment.Center;
            this.FlowLayout.VerticalGap = 0;
            this.FlowLayout.WrapItems = false;
            // 
            // NumCompEditor
            // 
            this.NumCompEditor.CompareType = "number";
            this.NumCompEditor.Location = new System.Drawing.Point(326, 0);
            this.NumCompEditor.Name = "NumCompEditor";
            this.NumCompEditor.Size = new System.Drawing.Size(99, 21);
            this.NumCompEditor.TabIndex = 6;
            this.NumCompEditor.ValueChanged += new System.EventHandler(this.NumCompEditor_ValueChanged);
            // 
            // RepIntView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.CaptionLabel);
            this.Controls.Add(this.IntEditor1);
            this.Controls.Add(this.AndLabel);
            this.Controls.Add(this.IntEditor2);
            this.Controls.Add(this.NumCompEditor);
            this.Name = "RepIntView";
            this.Size = new System.Drawing.Size(428, 24);
            ((System.ComponentModel.ISupportInitialize)(this.IntEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IntEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FlowLayout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumCompEditor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Infragistics.Win.Misc.UltraLabel CaptionLabel;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor IntEditor1;
        private Infragistics.Win.Misc.UltraLabel AndLabel;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor IntEditor2;
        private Infragistics.Win.Misc.UltraFlowLayoutManager FlowLayout;
        private Common.RangeOperator NumCompEditor;
    }
}
