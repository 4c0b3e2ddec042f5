/*
 * A report filter row with a caption, an operator picker and one or two text editors, which keeps
 * its state as a pipe-joined string and builds a SQL condition from it. GetValue writes the
 * operator and the editor texts, and SetValue reads them back into the controls. GetSql combines
 * FieldName, the operator token and the texts. Picking "between" in the operator picker shows the
 * "and" label and the second editor. When DataType is "Phone", both texts pass through StripStr
 * before they are used.
 */
using Infragistics.Win;
using CydeVo;
using NorroTra.Modules.Common;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace NorroTra.Modules.Reports
{
    public class RepTextView : UserControl, ZendeTor.IDataControl
    {
        public RepTextView()
        {
            InitializeComponent();
            // Each item pairs the operator token, which GetValue and GetSql read back, with the
            // text the user sees.
            TextCompEditor.Items.Add(new ValueListItem("=", "equals"));
            TextCompEditor.Items.Add(new ValueListItem("between", "between"));
            TextCompEditor.Items.Add(new ValueListItem(">", "greater than"));
            TextCompEditor.Items.Add(new ValueListItem("<", "less than"));
            TextCompEditor.Items.Add(new ValueListItem("like", "like"));
            TextCompEditor.Items.Add(new ValueListItem("<>", "does not equal"));
        }

        #region Controls

        public string Caption
        {
            get { return CaptionLabel.Text; }
            set { CaptionLabel.Text = value; }
        }

        public string FieldName { get; set; }

        public string DataType { get; set; }

        /// <summary>
        /// The width is the measured text plus 5 pixels, but never less than min_width; with the
        /// default 80, text measuring 120 gives 125 and text measuring 60 gives 80.
        /// </summary>
        public void SetCaption(string value, int min_width = 80)
        {
            Caption = value;
            int w = Formatting.GetTextSize(CaptionLabel, value);
            if (w > min_width)
            {
                CaptionLabel.Width = w + 5;
            }
            else
            {
                CaptionLabel.Width = min_width;
            }
        }

        public string GetText1()
        {
            // Only the "Phone" data type changes the text, through StripStr; GetText2 follows the
            // same rule for the second editor.
            if (DataType == "Phone")
                return TextEditor1.Text.StripStr();
            else
                return TextEditor1.Text;
        }

        public string GetText2()
        {
            if (DataType == "Phone")
                return TextEditor2.Text.StripStr();
            else
                return TextEditor2.Text;
        }

        /// <summary>
        /// The result is "operator|text1", or "operator|text1|text2" for between; for example,
        /// between 10 and 20 gives "between|10|20".
        /// </summary>
        public string GetValue()
        {
            if (TextCompEditor.GetValue() == "between")
            {
                return TextCompEditor.GetValue() + "|" + GetText1() + "|" + GetText2();
            }
            return TextCompEditor.GetValue() + "|" + GetText1();
        }

        public void SetValue(object value)
        {
            // An empty value resets the row to equals with both editors blank. Otherwise the first
            // item sets the operator, and each editor is set only if its item is present, so a
            // missing item leaves that editor's old text in place.
            if (value.ToString().Length > 0)
            {
                List<string> items = value.ToString().RemovePipes();
                TextCompEditor.SetValue(items[0]);
                if (items.Count > 1)
                {
                    TextEditor1.Value = items[1];
                }
                if (items.Count > 2)
                {
                    TextEditor2.Value = items[2];
                }
            }
            else
            {
                TextCompEditor.SetValue("=");
                TextEditor1.Value = "";
                TextEditor2.Value = "";
            }
        }

        public void SetWidth(int w)
        {
            this.Width = w;
        }

        /// <summary>
        /// The first text appears in all three forms. For like, % is appended before Tx, which
        /// gives a prefix pattern.
        /// </summary>
        public string GetSql(bool isSP = false)
        {
            if (TextCompEditor.GetValue() == "between")
            {
                return FieldName.Fsql() + " BETWEEN " + GetText1().Tx(true) + " AND " + GetText2().Tx(true);
            }
            else if (TextCompEditor.GetValue() == "like")
            {
                return FieldName.Fsql() + " LIKE " + (GetText1() + "%").Tx(true) + "";
            }
            else
            {
                return FieldName.Fsql() + " " + TextCompEditor.GetValue() + " " + GetText1().Tx(true);
            }
        }

        #region Events

        /// <summary>
        /// Leaving between hides the second editor but keeps its text; GetValue and GetSql then
        /// ignore that text because they check the operator first.
        /// </summary>
        private void TextCompEditor_ValueChanged(object sender, EventArgs e)
        {
            if (TextCompEditor.GetValue() == "between")
            {
                AndLabel.Visible = TextEditor2.Visible = true;
                // Clearing and re-adding the controls in display order puts the second editor
                // after the "and" label, so the row reads caption, operator, value, and, value.
                // The designer adds the controls in the same order.
                Controls.Clear();
                Controls.Add(CaptionLabel);
                Controls.Add(TextCompEditor);
                Controls.Add(TextEditor1);
                Controls.Add(AndLabel);
                Controls.Add(TextEditor2);
            }
            else
            {
                AndLabel.Visible = TextEditor2.Visible = false;
            }
        }

        #endregion


        #endregion


        #region Windows Form Designer generated code

        /// <summary>
        /// The components container holds FlowLayout, so it is disposed here along with the
        /// control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.CaptionLabel = new Infragistics.Win.Misc.UltraLabel();
            this.TextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.AndLabel = new Infragistics.Win.Misc.UltraLabel();
            this.TextEditor2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.FlowLayout = new Infragistics.Win.Misc.UltraFlowLayoutManager(this.components);
            this.TextCompEditor = new Common.RangeOperator();
            ((System.ComponentModel.ISupportInitialize)(this.TextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FlowLayout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextCompEditor)).BeginInit();
            this.SuspendLayout();
            // 
            // CaptionLabel
            // 
            appearance1.TextVAlignAsString = "Middle";
            this.CaptionLabel.Appearance = appearance1;
            this.CaptionLabel.Location = new System.Drawing.Point(4, 2);
            this.CaptionLabel.Name = "CaptionLabel";
            this.CaptionLabel.Size = new System.Drawing.Size(80, 21);
            this.CaptionLabel.TabIndex = 5;
            this.CaptionLabel.Text = "Caption";
            // 
            // TextEditor1
            // 
            this.TextEditor1.Location = new System.Drawing.Point(193, 2);
            this.TextEditor1.MaxLength = 50;
            this.TextEditor1.Name = "TextEditor1";
            this.TextEditor1.Size = new System.Drawing.Size(84, 21);
            this.TextEditor1.TabIndex = 7;
            // 
            // AndLabel
            // 
            appearance2.TextHAlignAsString = "Center";
            appearance2.TextVAlignAsString = "Middle";
            this.AndLabel.Appearance = appearance2;
            this.AndLabel.Location = new System.Drawing.Point(282, 2);
            this.AndLabel.Name = "AndLabel";
            this.AndLabel.Size = new System.Drawing.Size(23, 21);
            this.AndLabel.TabIndex = 8;
            this.AndLabel.Text = "and";
            // 
            // TextEditor2
            // 
            this.TextEditor2.Location = new System.Drawing.Point(310, 2);
            this.TextEditor2.MaxLength = 50;
            this.TextEditor2.Name = "TextEditor2";
            this.TextEditor2.Size = new System.Drawing.Size(84, 21);
            this.TextEditor2.TabIndex = 9;
            // 
            // FlowLayout
            // 
            this.FlowLayout.ContainerControl = this;
            this.FlowLayout.HorizontalAlignment = Infragistics.Win.Layout.DefaultableFlowLayoutAlignment.Near;
            this.FlowLayout.VerticalAlignment = Infragistics.Win.Layout.DefaultableFlowLayoutAlignment.Center;
            this.FlowLayout.VerticalGap = 0;
            this.FlowLayout.WrapItems = false;
            // 
            // TextCompEditor
            // 
            this.TextCompEditor.CompareType = "text";
            this.TextCompEditor.Location = new System.Drawing.Point(89, 2);
            this.TextCompEditor.Name = "TextCompEditor";
            this.TextCompEditor.Size = new System.Drawing.Size(99, 21);
            this.TextCompEditor.TabIndex = 6;
            this.TextCompEditor.ValueChanged += new System.EventHandler(this.TextCompEditor_ValueChanged);
            // 
            // RepTextView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.CaptionLabel);
            this.Controls.Add(this.TextCompEditor);
            this.Controls.Add(this.TextEditor1);
            this.Controls.Add(this.AndLabel);
            this.Controls.Add(this.TextEditor2);
            this.Name = "RepTextView";
            this.Size = new System.Drawing.Size(397, 26);
            ((System.ComponentModel.ISupportInitialize)(this.TextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FlowLayout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextCompEditor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.ComponentModel.IContainer components;

        private Infragistics.Win.Misc.UltraLabel CaptionLabel;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor TextEditor1;
        private Infragistics.Win.Misc.UltraLabel AndLabel;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor TextEditor2;
        private Infragistics.Win.Misc.UltraFlowLayoutManager FlowLayout;
        private Common.RangeOperator TextCompEditor;
        #endregion
    }
}
