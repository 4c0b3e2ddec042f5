/*
 * A WinForms control for choosing a report date filter: an operator dropdown plus a range editor
 * for "between" or a single-date editor for any other operator. The filter travels as a string
 * "operator:value", where value is a preset number or explicit dates; SetValue parses it and
 * GetValue produces it. GetSql turns the current state into a WHERE fragment or stored-procedure
 * parameter assignments named after FieldName, with DataType deciding whether day-end bounds and a
 * UTC offset apply. GetDateText gives a readable summary, and DateChanged fires when the operator
 * or either editor changes.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using ZendeTor;
using CydeVo;
using Infragistics.Win;
namespace NorroTra.Modules.Common
{
    public class ReportDateRange : System.Windows.Forms.UserControl, ZendeTor.IDataControl, ZendeTor.IReportDateRange
    {
        #region Constructor

        public ReportDateRange()
        {
            InitializeComponent();

            // The first argument is the stored value that DateOperator returns and GetSql switches
            // on; the second is the text the user sees.
            Operator.Items.Add(new ValueListItem("=", "equals"));
            Operator.Items.Add(new ValueListItem("between", "between"));
            Operator.Items.Add(new ValueListItem(">", "greater than"));
            Operator.Items.Add(new ValueListItem("<", "less than"));

            // FieldName starts empty, so callers must set it, and DataType, before GetSql builds
            // anything useful.
            FieldName = "";
            // Traced: Split(':') gives ["between","5"], the operator becomes "between", and
            // because "5" is numeric the range editor gets preset (DateRangeValue)5.
            SetValue("between:5");

            // Runs after SetValue, so the range editor already holds the preset just assigned.
            MyDateRange.SetDateRange();
            // The label stays hidden with no left margin on the operator until the Caption setter
            // receives non-empty text, which restores a 3-pixel margin.
            CaptionLabel.Visible = false;
            this.Operator.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);


            // Hooked after SetValue, so date changes made while constructing are not forwarded
            // through these handlers.
            MyDateRange.DateChanged += MyDateRange_DateChanged;
            MyDateSingle.DateChanged += MyDateSingle_DateChanged;
        }

        /// <summary>
        /// Sets caption and value, then refreshes only the editor that matches the operator
        /// SetValue chose; Initialized becomes true only here.
        /// </summary>
        public void Initialize(string caption, string value)
        {
            SetCaption(caption);
            SetValue(value);
            if (IsBetween)
            {
                this.MyDateRange.SetDateRange();
            }
            else
            {
                this.MyDateSingle.SetDate();
            }
            Initialized = true;
        }

        #endregion Constructor

        #region Public Events

        /// <summary>
        /// Raised with this control as sender by Operator_ValueChanged and by both editor handlers.
        /// </summary>
        public event EventHandler DateChanged;

        #endregion Public Events

        #region Public Properties

        public DateRangeValue DateRangeValue
        {
            get { return this.MyDateRange.DateRangeValue; }
            set { this.MyDateRange.DateRangeValue = value; }
        }

        public DateSingleValue DateSingleValue
        {
            get { return this.MyDateSingle.DateSingleValue; }
            set { this.MyDateSingle.DateSingleValue = value; }
        }

        /// <summary>
        /// Reads and writes the first part of the "operator:value" string, matching the values
        /// added to Operator in the constructor.
        /// </summary>
        public string DateOperator { get { return Operator.GetValue(); } set { Operator.SetValue(value); } }

        public bool IsBetween { get { return DateOperator == "between"; } }

        public bool Initialized { get; set; }

        public string Caption
        {
            get { return CaptionLabel.Text; }
            set
            {
                CaptionLabel.Text = value;
                // Empty text leaves the label's visibility unchanged, so it does not hide a label
                // shown earlier; null would throw at Length.
                if (value.Length > 0)
                {
                    CaptionLabel.Visible = true;
                    this.Operator.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
                }
            }
        }

        public string FieldName { get; set; } 
        public string DataType { get; set; }

        public DateTime? DateFrom
        {
            // "<" has no lower bound, so it yields null; "between" reads the range editor and
            // every other operator reads the single editor.
            get { return IsBetween ? this.MyDateRange.DateFrom : DateOperator == "<" ? null : this.MyDateSingle.DateFrom; }
            set
            {
                if (IsBetween)
                    this.MyDateRange.DateFrom = value;
                else
                    this.MyDateSingle.DateFrom = value;
            }
        }

        public DateTime? DateTo
        {
            // Yields null for ">" so that the range has no upper bound. "=" and "<" end where
            // GetSql's bounds end for the single date shown: the end of that day, or just before it.
            get { return DateOperator == ">" ? null : DateOperator == "=" ? this.MyDateSingle.DateFrom?.Date.AddDays(1).AddSeconds(-1) : DateOperator == "<" ? this.MyDateSingle.DateFrom?.Date.AddSeconds(-1) : this.MyDateRange.DateTo; }
            // Always writes the range editor, whichever operator is active.
            set { this.MyDateRange.DateTo = value; }
        }

        #endregion Public Properties
        
        #region Public Methods

        /// <summary>
        /// The label width follows the measured text: text measuring 120 pixels gives width 125,
        /// text measuring 60 gives min_width 80; empty text returns before any resizing.
        /// </summary>
        public void SetCaption(string value, int min_width = 80)
        {
            this.Caption = value;
            if (value.Length == 0)
                return;
            int w = Formatting.GetTextSize(CaptionLabel, value);
            if (w > min_width)
                CaptionLabel.Width = w + 5;
            else
                CaptionLabel.Width = min_width;
        }        

        public void SetWidth(int w)
        {
            this.Width = w;
        }

        /// <summary>
        /// Produces the string SetValue reads back. A preset yields "operator:N", where N is the
        /// enum's number from GetHashCode; (DateRangeValue)(-1) or (DateSingleValue)(-1) marks
        /// explicit dates, written with GregorianDate.
        /// </summary>
        public string GetValue()
        {
            if (IsBetween)
            {
                if (MyDateRange.DateRangeValue == (DateRangeValue)(-1))
                {
                    if (this.MyDateRange.DateFrom.HasValue)
                    {
                        if (this.MyDateRange.DateTo.HasValue)
                            return $"{DateOperator}:{MyDateRange.DateFrom.Value.GregorianDate()}-{MyDateRange.DateTo.Value.GregorianDate()}";
                    }
                    // A custom range missing either end saves only the operator; SetValue then
                    // finds no numeric part and leaves the range editor as it was.
                    return $"{DateOperator}";
                }
                {
                    // Reached only for a preset, since the custom branch above always returns.
                    return $"{DateOperator}:{MyDateRange.DateRangeValue.GetHashCode()}";
                }
            }

            switch (MyDateSingle.DateSingleValue)
            {
                case (DateSingleValue)(-1):
                    // A custom single date needs DateFrom set, or Value throws.
                    return $"{DateOperator}:{MyDateSingle.DateFrom.Value.GregorianDate()}";
                default:
                    return $"{DateOperator}:{MyDateSingle.DateSingleValue.GetHashCode()}";
            }
        }

        public void SetValue(object value)
        {
            // A CydeVo.DateRange object is recognised by type name and rewritten as
            // "between:from-to"; any other object is used through ToString.
            string day = value.GetType().Name == "DateRange" ?
                $"between:{((CydeVo.DateRange)value).DateFrom.Value.GregorianDate()}-{((CydeVo.DateRange)value).DateTo.Value.GregorianDate()}" : value.ToString();
            string[] data1 = day.Split(':');
            Operator.SetValue(data1[0]);
            if (IsBetween)
            {
                // With no colon the string is read as a preset only if it is numeric; otherwise
                // only the operator was applied.
                if (data1.Length == 1)
                {
                    if (Methods.IsNumeric(data1[0]))
                        MyDateRange.DateRangeValue = (DateRangeValue)Convert.ToInt32(data1[0]);
                    return;
                }
                if (Methods.IsNumeric(data1[1]))
                {
                    MyDateRange.DateRangeValue = (DateRangeValue)Convert.ToInt32(data1[1]);
                    return;
                }
                this.MyDateRange.DateRangeValue = (DateRangeValue)(-1);
                // Explicit dates are split on '-'; a single date with no '-' becomes both the
                // start and the end of the range.
                string[] data2 = data1[1].Split('-');
                this.MyDateRange.DateFrom = Convert.ToDateTime(data2[0]);
                this.MyDateRange.DateTo = (data2.Length > 1) ? Convert.ToDateTime(data2[1]) : Convert.ToDateTime(data2[0]);
                return;
            }
            if (data1.Length == 1)
            {
                if (Methods.IsNumeric(data1[0]))
                    MyDateSingle.DateSingleValue = (DateSingleValue)Convert.ToInt32(data1[0]);
                return;
            }
            if (Methods.IsNumeric(data1[1]))
            {
                MyDateSingle.DateSingleValue = (DateSingleValue)Convert.ToInt32(data1[1]);
                return;
            }
            // Any non-numeric second part is taken as an explicit date and marks the single editor
            // as custom with -1.
            MyDateSingle.DateSingleValue = (DateSingleValue)(-1);
            this.MyDateSingle.DateFrom = Convert.ToDateTime(data1[1]);
        }

        /// <summary>
        /// An empty result means no filter. With IsSp false it returns a WHERE fragment; with IsSp
        /// true it returns "@{FieldName}From = ..., @{FieldName}To = ..." for a stored procedure,
        /// where NULL leaves a side open.
        /// </summary>
        public string GetSql(bool IsSp = false)
        {
            if (!IsBetween)
            {
                // Single presets not listed here fall through to the DataType switch below, which
                // reads MyDateSingle.DateFrom.
                switch (MyDateSingle.DateSingleValue)
                {
                    case DateSingleValue.All_Dates:
                        return "";
                    case DateSingleValue.is_Nothing:
                        if (!IsSp)
                            return $"{FieldName.Fsql()} IS NULL";
                        return $"@{FieldName}From = NULL, @{FieldName}To = NULL";
                    case DateSingleValue.is_Something:
                        if (!IsSp)
                            return $"{FieldName.Fsql()} IS NOT NULL";
                        // is_Something gives a parameter list with nothing in it, so the procedure
                        // gets no date arguments.
                        return $"";
                }
            }
            else if (MyDateRange.DateRangeValue == DateRangeValue.All_Dates)
            {
                if (!IsSp)
                    return $"{FieldName.Fsql()} IS NOT NULL";
                return "";
            }
            // Any other DataType takes the plain branch, which compares dates as GregorianDate
            // strings with no day-end adjustment.
            if (DataType == "TimeStamp" || DataType == "DateTime")
            {
                // TimeStamp values are shifted by tz.UtcOffset hours, so the surrounding query
                // must supply a source aliased tz.
                var field = DataType == "TimeStamp" ? $"DATEADD(hh, tz.UtcOffset, {FieldName.Fsql()})" : $"{FieldName.Fsql()}"; 
                #region date range
                switch (this.DateOperator)
                {
                    case "between":
                        // A range missing either end produces no filter rather than an open-ended
                        // one.
                        if (!MyDateRange.DateFrom.HasValue || !MyDateRange.DateTo.HasValue)
                            return "";
                        // The end bound is pushed to the last second of DateTo's day: DateTo at
                        // midnight plus one day minus one second gives 23:59:59 that day, so the
                        // whole end day is included.
                        if (IsSp)
                            return $"@{FieldName}From = '{MyDateRange.DateFrom.Value.GregorianDate()}', @{FieldName}To = '{MyDateRange.DateTo.Value.AddDays(1).AddSeconds(-1).ToString(CultureInfo.InvariantCulture)}'";
                        return $"{field} BETWEEN '{MyDateRange.DateFrom.Value.GregorianDate()}' AND '{MyDateRange.DateTo.Value.AddDays(1).AddSeconds(-1).ToString(CultureInfo.InvariantCulture)}'";
                    // "=" covers the chosen day from its start to 23:59:59.
                    case "=":
                        if (IsSp)
                            return $"@{FieldName}From = '{MyDateSingle.DateFrom.Value.GregorianDate()}', @{FieldName}To = '{MyDateSingle.DateFrom.Value.AddDays(1).AddSeconds(-1).ToString(CultureInfo.InvariantCulture)}'";
                        return $"{field} BETWEEN '{MyDateSingle.DateFrom.Value.GregorianDate()}' AND '{MyDateSingle.DateFrom.Value.AddDays(1).AddSeconds(-1).ToString(CultureInfo.InvariantCulture)}'";
                    // ">" compares against 23:59:59 of the chosen day, so that day itself is
                    // excluded.
                    case ">":
                        if (IsSp)
                            return $"@{FieldName}From = '{MyDateSingle.DateFrom.Value.AddDays(1).AddSeconds(-1).ToString(CultureInfo.InvariantCulture)}', @{FieldName}To = NULL";
                        return $"{field} > '{MyDateSingle.DateFrom.Value.AddDays(1).AddSeconds(-1).ToString(CultureInfo.InvariantCulture)}'";
                    case "<":
                        if (IsSp)
                            return $"@{FieldName}From = NULL, @{FieldName}To = '{MyDateSingle.DateFrom.Value.Date.AddSeconds(-1).ToString(CultureInfo.InvariantCulture)}'";
                        return $"{field} < '{MyDateSingle.DateFrom.Value.GregorianDate()}'";
                    // "like" matches month and day in any year; no stored-procedure parameters are
                    // produced for it.
                    case "like":
                        if (IsSp)
                            return $"";
                        return $"DATEPART(mm, {field}) = {MyDateSingle.DateFrom.Value.Month} AND DATEPART(dd, {field}) = {MyDateSingle.DateFrom.Value.Day}";
                    case "<>":
                        if (!IsSp)
                            return $"({field} < '{MyDateSingle.DateFrom.Value.GregorianDate()}' OR {field} > '{MyDateSingle.DateFrom.Value.AddDays(1).AddSeconds(-1).ToString(CultureInfo.InvariantCulture)}')";
                        // From is the chosen day's last second and To is one second before
                        // DateFrom.
                        return $"@{FieldName}From = '{MyDateSingle.DateFrom.Value.AddDays(1).AddSeconds(-1).ToString(CultureInfo.InvariantCulture)}', @{FieldName}To = '{MyDateSingle.DateFrom.Value.AddSeconds(-1).ToString(CultureInfo.InvariantCulture)}'";
                    default:
                        return "";
                }
                #endregion date range
            }
            else
            {
                // Here DateFrom and DateTo are compared as whole dates, so "=" is a plain equality
                // test.
                switch (this.DateOperator)
                {
                    case "between":
                        if (!MyDateRange.DateFrom.HasValue || !MyDateRange.DateTo.HasValue)
                            return "";
                        if (IsSp)
                            return $"@{FieldName}From = '{MyDateRange.DateFrom.Value.GregorianDate()}', @{FieldName}To = '{MyDateRange.DateTo.Value.GregorianDate()}'";
                        return $"{FieldName.Fsql()} BETWEEN '{MyDateRange.DateFrom.Value.GregorianDate()}' AND '{MyDateRange.DateTo.Value.GregorianDate()}'";
                    case "=":
                        if (IsSp)
                            return $"@{FieldName}From = '{MyDateSingle.DateFrom.Value.GregorianDate()}', @{FieldName}To = '{MyDateSingle.DateFrom.Value.GregorianDate()}'";
                        return $"{FieldName.Fsql()} = '{MyDateSingle.DateFrom.Value.GregorianDate()}'";
                    case ">":
                        if (IsSp)
                            return $"@{FieldName}From = '{MyDateSingle.DateFrom.Value.GregorianDate()}', @{FieldName}To = NULL";
                        return $"{FieldName.Fsql()} > '{MyDateSingle.DateFrom.Value.GregorianDate()}'";
                    case "<":
                        if (IsSp)
                            return $"@{FieldName}From = NULL, @{FieldName}To = '{MyDateSingle.DateFrom.Value.GregorianDate()}'";
                        return $"{FieldName.Fsql()} < '{MyDateSingle.DateFrom.Value.GregorianDate()}'";
                    case "like":
                        if (IsSp)
                            return $"";
                        return $"DATEPART(mm, {FieldName.Fsql()}) = {MyDateSingle.DateFrom.Value.Month} AND DATEPART(dd, {FieldName.Fsql()}) = {MyDateSingle.DateFrom.Value.Day}";
                    case "<>":
                        // From is the following day and To is the preceding day.
                        if (IsSp)
                            return $"@{FieldName}From = '{MyDateSingle.DateFrom.Value.AddDays(1).GregorianDate()}', @{FieldName}To = '{MyDateSingle.DateFrom.Value.AddDays(-1).GregorianDate()}'";
                        return $"{FieldName.Fsql()} <> '{MyDateSingle.DateFrom.Value.GregorianDate()}'";
                }
            }
            // Reached when the plain branch has no case for the operator.
            return "";
        }

        /// <summary>
        /// Builds a readable summary that begins with the caption text.
        /// </summary>
        public string GetDateText()
        {
            if (IsBetween)
            {
                if (this.MyDateRange.DateRangeValue == DateRangeValue.All_Dates)
                    return $"{CaptionLabel.Text}: All Dates";
                if (this.MyDateRange.DateRangeValue == (DateRangeValue)(-1))
                {
                    if (this.MyDateRange.DateFrom.HasValue)
                    {
                        if (this.MyDateRange.DateTo.HasValue)
                            return $"{CaptionLabel.Text} Range: {MyDateRange.DateFrom.Value.ToShortDateString()} to {MyDateRange.DateTo.Value.ToShortDateString()}";
                    }
                    // A custom range with only one end reads as "Since" or "Until"; with neither
                    // it reads as All Dates.
                    if (this.MyDateRange.DateFrom.HasValue)
                        return $"{Caption}: Since {MyDateRange.DateFrom.Value.ToShortDateString()}";
                    if (this.MyDateRange.DateTo.HasValue)
                        return $"{Caption}: Until {MyDateRange.DateTo.Value.ToShortDateString()}";
                    return $"{CaptionLabel.Text}: All Dates";
                }
                // A preset shows its enum name with underscores turned into spaces.
                return $"{CaptionLabel.Text}: {MyDateRange.DateRangeValue.ToString().Replace('_', ' ')}";
            }

            switch (MyDateSingle.DateSingleValue)
            {
                case DateSingleValue.All_Dates:
                    return $"{CaptionLabel.Text}: All Dates";
                case DateSingleValue.is_Nothing:
                    return $"{CaptionLabel.Text} is nothing";
                case DateSingleValue.is_Something:
                    return $"{CaptionLabel.Text} is something";
                default:
                    // "like" shows only month/day, since it matches any year.
                    if(DateOperator =="like")
                        return $"{CaptionLabel.Text} like {MyDateSingle.DateFrom.Value.Month}/{MyDateSingle.DateFrom.Value.Day}";
                    return $"{CaptionLabel.Text} {DateOperator} {MyDateSingle.DateFrom.Value.ToShortDateString()}";
            }
        }
        #endregion Public Methods

        #region Methods

        /// <summary>
        /// Exactly one editor is visible at a time: the range editor for "between", the single
        /// editor otherwise.
        /// </summary>
        private void Operator_ValueChanged(object sender, EventArgs e)
        {
            this.MyDateRange.Visible = DateOperator=="between";
            this.MyDateSingle.Visible = DateOperator !="between";
            if (DateChanged != null)
                this.DateChanged(this, EventArgs.Empty);
        }

        private void MyDateSingle_DateChanged(object sender, EventArgs e)
        {
            if (DateChanged != null)
                this.DateChanged(this, EventArgs.Empty);
        }

        private void MyDateRange_DateChanged(object sender, EventArgs e)
        {
            if (DateChanged != null)
                this.DateChanged(this, EventArgs.Empty);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays the caption, operator, range editor and single editor left to right in a flow
        /// panel; the single editor starts hidden, and Operator_ValueChanged is wired here, so it
        /// already runs during the constructor's SetValue.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.Operator = new NorroTra.Modules.Common.RangeOperator();
            this.CaptionLabel = new Infragistics.Win.Misc.UltraLabel();
            this.MyDateRange = new NorroTra.Modules.Common.DateRange();
            this.MyDateSingle = new NorroTra.Modules.Common.DateSingle();
            this.FillPanel = new System.Windows.Forms.FlowLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.Operator)).BeginInit();
            this.FillPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // Operator
            // 
            this.Operator.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Operator.CompareType = "number";
            this.Operator.Location = new System.Drawing.Point(116, 6);
            this.Operator.Name = "Operator";
            this.Operator.Size = new System.Drawing.Size(125, 26);
            this.Operator.TabIndex = 2;
            this.Operator.ValueChanged += new System.EventHandler(this.Operator_ValueChanged);
            // 
            // CaptionLabel
            // 
            this.CaptionLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            appearance1.TextHAlignAsString = "Left";
            appearance1.TextVAlignAsString = "Middle";
            this.CaptionLabel.Appearance = appearance1;
            this.CaptionLabel.AutoSize = true;
            this.CaptionLabel.Location = new System.Drawing.Point(3, 9);
            this.CaptionLabel.MinimumSize = new System.Drawing.Size(107, 18);
            this.CaptionLabel.Name = "CaptionLabel";
            this.CaptionLabel.Size = new System.Drawing.Size(107, 19);
            this.CaptionLabel.TabIndex = 1;
            this.CaptionLabel.Text = "Caption";
            // 
            // MyDateRange
            // 
            this.MyDateRange.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.MyDateRange.AutoSize = true;
            this.MyDateRange.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.MyDateRange.DateFrom = null;
            this.MyDateRange.DateRangeValue = CydeVo.DateRangeValue.All_Dates;
            this.MyDateRange.DatesNullable = true;
            this.MyDateRange.DateTo = null;
            this.MyDateRange.FieldName = "";
            this.MyDateRange.Font = new System.Drawing.Font("Arial", 11.25F);
            this.MyDateRange.Location = new System.Drawing.Point(247, 3);
            this.MyDateRange.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
            this.MyDateRange.Name = "MyDateRange";
            this.MyDateRange.RangeEditorVisible = true;
            this.MyDateRange.RangeLabelText = "and";
            this.MyDateRange.Size = new System.Drawing.Size(409, 32);
            this.MyDateRange.TabIndex = 3;
            // 
            // MyDateSingle
            // 
            this.MyDateSingle.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.MyDateSingle.AutoSize = true;
            this.MyDateSingle.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.MyDateSingle.DateFrom = new System.DateTime(2024, 1, 4, 0, 0, 0, 0);
            this.MyDateSingle.DateNullable = true;
            this.MyDateSingle.DateSingleValue = CydeVo.DateSingleValue.MidJan;
            this.MyDateSingle.DropDownVisible = true;
            this.MyDateSingle.Font = new System.Drawing.Font("Arial", 11.25F);
            this.MyDateSingle.Location = new System.Drawing.Point(662, 6);
            this.MyDateSingle.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
            this.MyDateSingle.Name = "MyDateSingle";
            this.MyDateSingle.RangeEditorVisible = true;
            this.MyDateSingle.Size = new System.Drawing.Size(255, 26);
            this.MyDateSingle.StyleSetName = "";
            this.MyDateSingle.TabIndex = 4;
            this.MyDateSingle.Visible = false;
            // 
            // FillPanel
            // 
            this.FillPanel.Controls.Add(this.CaptionLabel);
            this.FillPanel.Controls.Add(this.Operator);
            this.FillPanel.Controls.Add(this.MyDateRange);
            this.FillPanel.Controls.Add(this.MyDateSingle);
            this.FillPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FillPanel.Location = new System.Drawing.Point(0, 0);
            this.FillPanel.Name = "FillPanel";
            this.FillPanel.Size = new System.Drawing.Size(926, 38);
            this.FillPanel.TabIndex = 1;
            // 
            // ReportDateRange
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.FillPanel);
            this.Font = new System.Drawing.Font("Arial", 11.25F);
            this.Name = "ReportDateRange";
            this.Size = new System.Drawing.Size(926, 38);
            ((System.ComponentModel.ISupportInitialize)(this.Operator)).EndInit();
            this.FillPanel.ResumeLayout(false);
            this.FillPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion Methods
        
        private Infragistics.Win.Misc.UltraLabel CaptionLabel;
        /// <summary>
        /// The operator dropdown whose stored value drives IsBetween and every GetSql branch.
        /// </summary>
        private RangeOperator Operator;
        /// <summary>
        /// Range editor used when the operator is "between".
        /// </summary>
        private DateRange MyDateRange;
        /// <summary>
        /// Single-date editor used for every other operator.
        /// </summary>
        private DateSingle MyDateSingle;
        private System.Windows.Forms.FlowLayoutPanel FillPanel;
        /// <summary>
        /// Disposed in Dispose when not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
    }
}
