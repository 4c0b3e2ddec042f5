// Stand-in for the report library's controls (DevExpress.XtraReports.UI), which no registry serves.
// Controls keep the properties the designer files set; the layout engine (Layout.cs) reads them to
// place each control on the page, after bindings, expressions and formatting rules have run.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using DevExpress.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    /// <summary>
    /// Report controls and their collections, kept as plain property holders. A control keeps the
    /// values set on it; for font, fore colour, border colour, text alignment and padding left
    /// unset, it reads its parent's value up the tree, with padding stopping at a band and fixed
    /// defaults at the top. XRControlCollection owns the Parent link: Add takes a control out of
    /// its old parent's list and points it at the owner, and Remove clears the link, so a control
    /// added through Add sits in one list at a time. The row and table cell and row collections are
    /// views over the owner's Controls, so adding through them goes through that same Add.
    /// FindControl and AllControls walk Children depth-first, and RaiseBeforePrint gives false when
    /// a BeforePrint handler sets Cancel.
    /// </summary>
    public enum LineDirection { Horizontal, Vertical, Slant, BackSlant }

    [Flags]
    public enum VerticalAnchorStyles { None = 0, Top = 1, Bottom = 2, Both = 3 }

    public enum PageBreak { None, BeforeBand, AfterBand, BeforeBandExceptFirstEntry, AfterBandExceptLastEntry }

    public enum SnappingMode { None, SnapLines, SnapToGrid, SnapToGridAndSnapLines }

    /// <summary>Which of a control's own style values win over the ones it inherits.</summary>
    public class StylePriority
    {
        public bool UseBorderColor { get; set; } = true;
        public bool UseBorders { get; set; } = true;
        public bool UseTextAlignment { get; set; } = true;
        public bool UseFont { get; set; } = true;
        public bool UseForeColor { get; set; } = true;
        public bool UsePadding { get; set; } = true;
        public bool UseBackColor { get; set; } = true;
    }

    public class XRControlCollection : IEnumerable<XRControl>
    {
        private readonly List<XRControl> items = new List<XRControl>();
        private readonly XRControl owner;

        internal XRControlCollection(XRControl owner) { this.owner = owner; }

        public int Count => items.Count;
        public XRControl this[int index] => items[index];
        public XRControl this[string name] => items.FirstOrDefault(c => c.Name == name);

        public void Add(XRControl control)
        {
            if (control == null || items.Contains(control)) return;
            control.Parent?.Controls.items.Remove(control);
            control.Parent = owner;
            items.Add(control);
        }

        public void AddRange(XRControl[] controls) { foreach (var c in controls) Add(c); }

        public void Remove(XRControl control)
        {
            if (items.Remove(control)) control.Parent = null;
        }

        public bool Contains(XRControl control) => items.Contains(control);
        public IEnumerator<XRControl> GetEnumerator() => items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => items.GetEnumerator();
    }

    /// <summary>The base of every report element: position, size, style, bindings and children.</summary>
    public class XRControl : Component
    {
        private DXFont font;
        private Color foreColor = Color.Empty;
        private Color backColor = Color.Empty;
        private Color borderColor = Color.Empty;
        private BorderSide? borders;
        private PaddingInfo? padding;
        private TextAlignment? textAlignment;
        private SizeF size;

        public XRControl()
        {
            Controls = new XRControlCollection(this);
            DataBindings = new XRBindingCollection();
            ExpressionBindings = new ExpressionBindingCollection();
            FormattingRules = new FormattingRuleCollection();
            StylePriority = new StylePriority();
            size = DefaultSize;
        }

        protected virtual SizeF DefaultSize => new SizeF(100f, 23f);

        public string Name { get; set; }
        public virtual string Text { get; set; }
        public object Tag { get; set; }
        public string TextFormatString { get; set; }
        public virtual bool Visible { get; set; } = true;
        public bool LockedInUserDesigner { get; set; }
        public bool CanGrow { get; set; } = true;
        public bool CanShrink { get; set; }
        public bool WordWrap { get; set; } = true;
        public bool Multiline { get; set; }
        public bool KeepTogether { get; set; }
        public DXStringTrimming TextTrimming { get; set; } = DXStringTrimming.Character;
        public float BorderWidth { get; set; } = 1f;
        public VerticalAnchorStyles AnchorVertical { get; set; }
        public StylePriority StylePriority { get; }
        public XRControlCollection Controls { get; }
        public XRBindingCollection DataBindings { get; }
        public ExpressionBindingCollection ExpressionBindings { get; }
        public FormattingRuleCollection FormattingRules { get; }
        public XRControl Parent { get; internal set; }

        public DXFont Font
        {
            get => font ?? Parent?.Font ?? new DXFont("Times New Roman", 9.75f);
            set => font = value;
        }

        public Color ForeColor
        {
            get => !foreColor.IsEmpty ? foreColor : Parent?.ForeColor ?? Color.Black;
            set => foreColor = value;
        }

        /// <summary>Not inherited: a control without its own back colour is transparent.</summary>
        public Color BackColor
        {
            get => backColor;
            set => backColor = value;
        }

        public Color BorderColor
        {
            get => !borderColor.IsEmpty ? borderColor : Parent?.BorderColor ?? Color.Black;
            set => borderColor = value;
        }

        public BorderSide Borders
        {
            get => borders ?? InheritedBorders();
            set => borders = value;
        }

        // Rows and cells take their table's borders; other controls draw none unless set.
        private BorderSide InheritedBorders() =>
            this is XRTableRow || this is XRTableCell ? Parent?.Borders ?? BorderSide.None : BorderSide.None;

        public PaddingInfo Padding
        {
            get => padding ?? (Parent != null && !(Parent is Band) ? Parent.Padding : new PaddingInfo(0, 0, 0, 0, 100f));
            set => padding = value;
        }

        public TextAlignment TextAlignment
        {
            get => textAlignment ?? Parent?.TextAlignment ?? TextAlignment.TopLeft;
            set => textAlignment = value;
        }

        public virtual SizeF SizeF
        {
            get => size;
            set => size = value;
        }

        public PointFloat LocationFloat { get; set; }

        public float LeftF
        {
            get => LocationFloat.X;
            set => LocationFloat = new PointFloat(value, LocationFloat.Y);
        }

        public float TopF
        {
            get => LocationFloat.Y;
            set => LocationFloat = new PointFloat(LocationFloat.X, value);
        }

        public float WidthF
        {
            get => SizeF.Width;
            set => SizeF = new SizeF(value, SizeF.Height);
        }

        public float HeightF
        {
            get => SizeF.Height;
            set => SizeF = new SizeF(SizeF.Width, value);
        }

        public RectangleF BoundsF => new RectangleF(LeftF, TopF, WidthF, HeightF);

        /// <summary>The report this control belongs to.</summary>
        public XtraReport RootReport
        {
            get
            {
                for (var c = this; c != null; c = c.Parent)
                    if (c is XtraReport r) return r;
                return null;
            }
        }

        public Band Band
        {
            get
            {
                for (var c = Parent; c != null; c = c.Parent)
                    if (c is Band b) return b;
                return null;
            }
        }

        /// <summary>Raised as the control is printed for a record; Cancel leaves it out.</summary>
        public event CancelEventHandler BeforePrint;

        internal bool RaiseBeforePrint()
        {
            var e = new CancelEventArgs();
            BeforePrint?.Invoke(this, e);
            return !e.Cancel;
        }

        /// <summary>Finds a control by name among this control's children, at any depth.</summary>
        public XRControl FindControl(string name, bool ignoreCase)
        {
            var cmp = ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal;
            foreach (var c in Children())
            {
                if (string.Equals(c.Name, name, cmp)) return c;
                var found = c.FindControl(name, ignoreCase);
                if (found != null) return found;
            }
            return null;
        }

        /// <summary>Every control of type T below this one, at any depth.</summary>
        public IEnumerable<T> AllControls<T>() where T : XRControl
        {
            foreach (var c in Children())
            {
                if (c is T t) yield return t;
                foreach (var inner in c.AllControls<T>()) yield return inner;
            }
        }

        internal virtual IEnumerable<XRControl> Children() => Controls;
    }

    public class XRLabel : XRControl
    {
    }

    public class XRTableCell : XRLabel
    {
        public double Weight { get; set; } = 1d;
    }

    public class XRTableCellCollection : IEnumerable<XRTableCell>
    {
        private readonly XRTableRow row;
        internal XRTableCellCollection(XRTableRow row) { this.row = row; }
        public int Count => row.Controls.Count;
        public XRTableCell this[int index] => (XRTableCell)row.Controls[index];
        public void Add(XRTableCell cell) => row.Controls.Add(cell);
        public void AddRange(XRTableCell[] cells) { foreach (var c in cells) Add(c); }
        public IEnumerator<XRTableCell> GetEnumerator() => row.Controls.OfType<XRTableCell>().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class XRTableRow : XRControl
    {
        public XRTableRow() { Cells = new XRTableCellCollection(this); }
        public XRTableCellCollection Cells { get; }
        public double Weight { get; set; } = 1d;
    }

    public class XRTableRowCollection : IEnumerable<XRTableRow>
    {
        private readonly XRTable table;
        internal XRTableRowCollection(XRTable table) { this.table = table; }
        public int Count => table.Controls.Count;
        public XRTableRow this[int index] => (XRTableRow)table.Controls[index];
        public void Add(XRTableRow row) => table.Controls.Add(row);
        public void AddRange(XRTableRow[] rows) { foreach (var r in rows) Add(r); }
        public IEnumerator<XRTableRow> GetEnumerator() => table.Controls.OfType<XRTableRow>().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>Rows share the table's height by weight; cells share a row's width by weight.</summary>
    public class XRTable : XRControl, ISupportInitialize
    {
        public XRTable() { Rows = new XRTableRowCollection(this); }
        public XRTableRowCollection Rows { get; }
        /// <summary>
        /// Both methods do nothing in this stub. In DevExpress, a table between BeginInit and
        /// EndInit holds back re-laying out its rows and cells until EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class XRLine : XRControl
    {
        public LineDirection LineDirection { get; set; }
        public float LineWidth { get; set; } = 1f;
    }

    /// <summary>A picture (Image), scaled to fit its box.</summary>
    public class XRPictureBox : XRControl
    {
        public Image Image { get; set; }
    }

    public class XRPageBreak : XRControl
    {
        protected override SizeF DefaultSize => new SizeF(100f, 2f);
    }

    /// <summary>Rich text; shown as its plain text (HTML tags and RTF control words are dropped).</summary>
    public class XRRichText : XRLabel, ISupportInitialize
    {
        public string Html { get; set; }
        public string Rtf { get; set; }

        /// <summary>The RTF text, stored base64-encoded as UTF-16.</summary>
        public string SerializableRtfString
        {
            get => Rtf == null ? null : Convert.ToBase64String(System.Text.Encoding.Unicode.GetBytes(Rtf));
            set
            {
                try { Rtf = string.IsNullOrEmpty(value) ? null : System.Text.Encoding.Unicode.GetString(Convert.FromBase64String(value)); }
                catch (FormatException) { Rtf = null; }
            }
        }

        public void BeginInit() { }
        public void EndInit() { }

        internal string PlainText()
        {
            if (!string.IsNullOrEmpty(Html)) return Reporting.TextUtil.HtmlToText(Html);
            if (!string.IsNullOrEmpty(Rtf)) return Reporting.TextUtil.RtfToText(Rtf);
            return Text ?? "";
        }
    }

    /// <summary>A pivot grid; printed as a plain grid of its data source's rows.</summary>
    public class XRPivotGrid : XRControl
    {
        public object DataSource { get; set; }
        public string DataMember { get; set; }
    }

    public class ParameterBinding
    {
        public ParameterBinding(string parameterName, object dataSource, string dataMember)
        {
            ParameterName = parameterName; DataSource = dataSource; DataMember = dataMember;
        }

        public ParameterBinding(string parameterName, Parameters.Parameter parameter)
        {
            ParameterName = parameterName; Parameter = parameter;
        }

        public string ParameterName { get; }
        public object DataSource { get; }
        public string DataMember { get; }
        public Parameters.Parameter Parameter { get; }
    }

    public class ParameterBindingCollection : List<ParameterBinding>
    {
        public void AddRange(ParameterBinding[] bindings) => base.AddRange(bindings);
    }

    /// <summary>Prints another report in place; its data comes from ReportSource.DataSource.</summary>
    public class XRSubreport : XRControl
    {
        public XtraReport ReportSource { get; set; }
        public ParameterBindingCollection ParameterBindings { get; } = new ParameterBindingCollection();
    }

    public class XRBinding
    {
        public XRBinding(string propertyName, object dataSource, string dataMember) : this(propertyName, dataSource, dataMember, null) { }

        public XRBinding(string propertyName, object dataSource, string dataMember, string formatString)
        {
            PropertyName = propertyName; DataSource = dataSource; DataMember = dataMember; FormatString = formatString;
        }

        public string PropertyName { get; }
        public object DataSource { get; }
        public string DataMember { get; }
        public string FormatString { get; set; }
    }

    public class XRBindingCollection : List<XRBinding>
    {
        public void AddRange(XRBinding[] bindings) => base.AddRange(bindings);
        public XRBinding this[string propertyName] => this.FirstOrDefault(b => b.PropertyName == propertyName);
    }

    public class ExpressionBinding
    {
        public ExpressionBinding(string propertyName, string expression) : this("BeforePrint", propertyName, expression) { }

        public ExpressionBinding(string eventName, string propertyName, string expression)
        {
            EventName = eventName; PropertyName = propertyName; Expression = expression;
        }

        public string EventName { get; set; }
        public string PropertyName { get; set; }
        public string Expression { get; set; }
    }

    public class ExpressionBindingCollection : List<ExpressionBinding>
    {
        public void AddRange(ExpressionBinding[] bindings) => base.AddRange(bindings);
    }

    public class Formatting
    {
        public DefaultBoolean Visible { get; set; } = DefaultBoolean.Default;
        public Color ForeColor { get; set; } = Color.Empty;
        public Color BackColor { get; set; } = Color.Empty;
    }

    /// <summary>Applies its Formatting to a control for each record where Condition holds.</summary>
    public class FormattingRule : Component
    {
        public string Name { get; set; }
        public string Condition { get; set; }
        public Formatting Formatting { get; } = new Formatting();
    }

    public class FormattingRuleCollection : List<FormattingRule>
    {
        public void AddRange(FormattingRule[] rules) => base.AddRange(rules);
    }

    public enum FieldType { None, String, DateTime, TimeSpan, Byte, Int16, Int32, Float, Double, Decimal, Boolean, Guid }

    /// <summary>A field computed from Expression for each record.</summary>
    public class CalculatedField : Component
    {
        public CalculatedField() { }
        public CalculatedField(object dataSource, string dataMember) { DataSource = dataSource; DataMember = dataMember; }
        public string Name { get; set; }
        public string DisplayName { get; set; }
        public string Expression { get; set; }
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public FieldType FieldType { get; set; }
    }

    public class CalculatedFieldCollection : List<CalculatedField>
    {
        public void AddRange(CalculatedField[] fields) => base.AddRange(fields);
        public CalculatedField this[string name] => this.FirstOrDefault(f => string.Equals(f.Name, name, StringComparison.OrdinalIgnoreCase));
    }
}
