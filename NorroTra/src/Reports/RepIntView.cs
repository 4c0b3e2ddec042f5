/*
 * Lets a user build a numeric filter on one field: an operator picked in NumCompEditor plus one or
 * two integers. GetValue turns the choice into a pipe-joined string that SetValue reads back, and
 * GetSql turns it into a SQL condition on FieldName. Each of these reads the current operator from
 * NumCompEditor, and its ValueChanged handler shows the second editor and the "and" label only for
 * "between".
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using CydeVo;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using Infragistics.Win;
using NorroTra.Modules.Common;
using ZendeTor;

namespace NorroTra.Modules.Reports
{
    public partial class RepIntView : UserControl, IDataControl
    {
        public RepIntView()
        {
            InitializeComponent();
            // The first argument of each item is the value GetValue returns and the text matched
            // by the switch and the "between" checks; GetSql also writes it into the SQL
            // unchanged.
            NumCompEditor.Items.Add(new Infragistics.Win.ValueListItem("=", "equals"));
            NumCompEditor.Items.Add(new Infragistics.Win.ValueListItem("between", "between"));
            NumCompEditor.Items.Add(new Infragistics.Win.ValueListItem(">", "greater than"));
            NumCompEditor.Items.Add(new Infragistics.Win.ValueListItem("<", "less than"));
            NumCompEditor.Items.Add(new Infragistics.Win.ValueListItem("<>", "does not equal"));
        }

        #region IDataControl Members
        public string Caption
        {
            get { return this.CaptionLabel.Text; }
            set { this.CaptionLabel.Text = value; }
        }
        public string FieldName { get; set; }
        public string DataType { get; set; }
        public void SetCaption(string value, int min_width = 80)
        {
            Caption = value;
            int c =Formatting.GetTextSize(CaptionLabel, value);
            // Measured text wider than min_width gets 5 pixels of padding, so a caption measuring
            // 120 with the default 80 gives width 125, while one measuring 60 stays at 80.
            if(c > min_width)
            {
                CaptionLabel.Width = c + 5;
            }
            else
            {
                CaptionLabel.Width = min_width;
            }
        }
        public string GetValue()
        {
            // With "between" and editors holding 5 and 10 this yields "between|5|10"; otherwise
            // the second editor is ignored, as in ">|5".
            if (this.NumCompEditor.GetValue() == "between")
            {
                return string.Format("{0}|{1}|{2}", this.NumCompEditor.GetValue(), this.IntEditor1.Value, this.IntEditor2.Value);
            }
            else
            {
                return string.Format("{0}|{1}", this.NumCompEditor.GetValue(), this.IntEditor1.Value);
            }
        }
        public void SetValue(object value)
        {
            // An empty value only resets the operator to "="; the number editors keep whatever
            // they held.
            if (value.ToString().Length > 0)
            {
                List<string> parts = value.ToString().RemovePipes();
                this.NumCompEditor.SetValue(parts[0]);
                if (parts.Count > 1)
                {
                    // A part that fails IsNumeric is skipped, leaving that editor's previous value
                    // in place.
                    if (parts[1].IsNumeric())
                    {
                        this.IntEditor1.Value = Convert.ToDecimal(parts[1]);
                    }
                    
                }

                if (parts.Count>2)
                {
                    if (parts[2].IsNumeric())
                    {
                        this.IntEditor2.Value = Convert.ToDecimal(parts[2]);
                    }
                }
            }
            else
            {
                this.NumCompEditor.SetValue("=");
            }
        }
        public void SetWidth(int w)
        {
            this.Width=w;
        }
        public string GetSql(Boolean isSP=false)
        {
            if(NumCompEditor.GetValue()=="between")
            {
                return string.Format("{0} BETWEEN {1} AND {2}", this.FieldName.Fsql(), IntEditor1.Value, IntEditor2.Value);
            }
            else
            {
                // With ">" and 5 this gives the Fsql form of FieldName followed by "> 5".
                return string.Format("{0} {1} {2}", this.FieldName.Fsql(), NumCompEditor.GetValue(), IntEditor1.Value);
            }
        }

        private void NumCompEditor_ValueChanged(object sender, EventArgs e)
        {
            // Values outside these cases leave visibility unchanged.
            switch (this.NumCompEditor.GetValue())
            {
                case "=":
                case ">":
                case "<":
                case "<>":
                    this.AndLabel.Visible = this.IntEditor2.Visible = false;
                    break;
                case "between":
                    this.AndLabel.Visible = this.IntEditor2.Visible = true;
                    break;
            }
        }
        #endregion
    }
}
