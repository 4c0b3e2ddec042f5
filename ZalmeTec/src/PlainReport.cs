/*
 * Builds printed reports whose controls are made at print time from a list of field names, or,
 * when that list is empty, from the simple properties or columns of the DataSource. The
 * constructor sets up the bands, margins and font and hooks BuildLayout to BeforePrint. Subclasses
 * add parameters, expression labels and subreports while they are constructed, and add header
 * controls in AddExtras, which BuildLayout calls after it places the title and the text parameter
 * lines. BuildLayout first removes the labels and tables it made on an earlier run, so printing
 * again rebuilds them instead of stacking copies.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using DevExpress.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;

namespace ZalmeTec
{
    /// <summary>
    /// The base of the printed reports that hold no designed layout of their own. It prints the
    /// fields its callers hand it, laid out plainly: a title, then either a table with one row a
    /// record (Table) or, for form-like reports, one "caption: value" line a field, each record on
    /// its own page (Form). The fields are the ones the class names, or else every simple public
    /// property of the records. The layout is built as printing starts, once the data is known.
    /// </summary>
    public class PlainReport : XtraReport
    {
        /// <summary>
        /// Lines stacks one full-width value label a field in the detail band, with no caption and
        /// no page break.
        /// </summary>
        protected enum PlainLayout { Table, Form, Lines }

        private readonly string title;
        private readonly PlainLayout layout;
        /// <summary>
        /// An empty array makes BuildLayout take the field names from the DataSource.
        /// </summary>
        private readonly string[] fields;
        protected readonly TopMarginBand TopMargin = new TopMarginBand();
        protected readonly BottomMarginBand BottomMargin = new BottomMarginBand();
        protected readonly ReportHeaderBand ReportHeader = new ReportHeaderBand();
        protected readonly DetailBand Detail = new DetailBand();
        protected readonly ReportFooterBand ReportFooter = new ReportFooterBand();
        /// <summary>
        /// Holds every control made through AddLabel and NewRow, so the next BuildLayout can remove
        /// them; expression labels and subreports are not listed here and stay for the report's
        /// lifetime.
        /// </summary>
        private readonly List<XRControl> built = new List<XRControl>();
        /// <summary>
        /// Text parameters that print under the title, in the order they were added.
        /// </summary>
        private readonly List<Parameter> headerLines = new List<Parameter>();

        protected PlainReport(string title, PlainLayout layout, params string[] fields)
        {
            this.title = title;
            this.layout = layout;
            this.fields = fields;
            TopMargin.HeightF = 50F;
            BottomMargin.HeightF = 50F;
            // Band heights start at zero; each helper raises them with Math.Max to fit what it
            // places, and never lowers them.
            ReportHeader.HeightF = 0F;
            Detail.HeightF = 0F;
            ReportFooter.HeightF = 0F;
            Bands.AddRange(new Band[] { TopMargin, ReportHeader, Detail, ReportFooter, BottomMargin });
            Margins = new DXMargins(50F, 50F, 50F, 50F);
            Font = new DXFont("Arial", 9F);
            // Each record gets its own page, with no blank page after the last one.
            if (layout == PlainLayout.Form) Detail.PageBreak = PageBreak.AfterBandExceptLastEntry;
            // Handlers that a subclass adds in its own constructor are subscribed later, so they
            // run after the layout is built.
            BeforePrint += (s, e) => BuildLayout();
        }

        /// <summary>
        /// Uses PageHeight as the width when Landscape is set; with a width of 850 and margins of
        /// 50 on each side, this gives 750.
        /// </summary>
        protected float ContentWidth => (Landscape ? PageHeight : PageWidth) - Margins.Left - Margins.Right;

        /// <summary>Adds a parameter the callers set by name; a text one prints under the title.</summary>
        protected Parameter AddParameter(string name, Type type, object value = null, bool underTitle = true)
        {
            var p = new Parameter { Name = name, Description = name, Type = type, Value = value, Visible = false };
            Parameters.Add(p);
            // Title and ReportTitle are left out here because BuildLayout binds them to the title
            // label instead.
            if (underTitle && type == typeof(string) && name != "Title" && name != "ReportTitle") headerLines.Add(p);
            return p;
        }

        /// <summary>
        /// The office heading the callers set through the address helpers (Company, Address,
        /// Address2, Cityline, Phone); those already added stay where they are.
        /// </summary>
        protected void AddAddressParameters()
        {
            // Names that are already present are skipped, so a parameter a subclass added earlier
            // keeps its type, default and place in the header order.
            foreach (var name in new[] { "Company", "Address", "Address2", "Cityline", "Phone" })
                if (Parameters[name] == null) AddParameter(name, typeof(string));
        }

        /// <summary>
        /// A fixed label whose text is an expression of the record and the parameters, shown only
        /// where the visible expression (if any) is true.
        /// </summary>
        protected XRLabel AddExpressionLabel(Band band, string expression, float top, float left = 0F, float width = 0F, bool bold = false, string visible = null, string name = null)
        {
            // A width of zero stretches the label from left to the right edge of the content.
            var label = new XRLabel
            {
                Name = name,
                LocationFloat = new DevExpress.Utils.PointFloat(left, top),
                SizeF = new SizeF(width > 0F ? width : ContentWidth - left, 20F),
                Font = new DXFont("Arial", 9F, bold ? DXFontStyle.Bold : DXFontStyle.Regular),
                Padding = new PaddingInfo(2, 2, 0, 0, 100F),
                Multiline = true,
            };
            label.ExpressionBindings.Add(new ExpressionBinding("Text", expression));
            if (visible != null) label.ExpressionBindings.Add(new ExpressionBinding("Visible", visible));
            band.Controls.Add(label);
            // Grows the band so the 20-unit label fits below top.
            band.HeightF = Math.Max(band.HeightF, top + 20F);
            return label;
        }

        /// <summary>A label placed in a band, top to bottom.</summary>
        protected XRLabel AddLabel(Band band, string text, float top, float height = 20F, bool bold = false, float size = 9F)
        {
            var label = new XRLabel
            {
                Text = text,
                LocationFloat = new DevExpress.Utils.PointFloat(0F, top),
                SizeF = new SizeF(ContentWidth, height),
                Font = new DXFont("Arial", size, bold ? DXFontStyle.Bold : DXFontStyle.Regular),
                Padding = new PaddingInfo(2, 2, 0, 0, 100F),
                Multiline = true,
            };
            band.Controls.Add(label);
            band.HeightF = Math.Max(band.HeightF, top + height);
            built.Add(label);
            return label;
        }

        /// <summary>Lets a subclass add its own controls once the title is placed.</summary>
        protected virtual void AddExtras() { }

        /// <summary>Lets a subclass leave fields out as the parameters ask.</summary>
        protected virtual IEnumerable<string> SelectFields(List<string> names) => names;

        protected bool ParameterIsTrue(string name) => Parameters[name]?.Value is bool b && b;

        /// <summary>
        /// A subreport under each record (or under owner), in its own sub-band; with showParameter
        /// it prints only when that parameter is true.
        /// </summary>
        protected XRSubreport AddSubreport(string name, XtraReport source, string showParameter = null, Band owner = null)
        {
            // The sub-band is 25 high and the subreport sits 5 below its top.
            var band = new SubBand { Name = name + "Band", HeightF = 25F };
            var sub = new XRSubreport { Name = name, ReportSource = source, LocationFloat = new DevExpress.Utils.PointFloat(0F, 5F), SizeF = new SizeF(ContentWidth, 20F) };
            band.Controls.Add(sub);
            if (showParameter != null)
            {
                // The band starts hidden, and this rule shows it only when the parameter's value
                // is true.
                var rule = new FormattingRule { Name = "Show" + name + "Rule", Condition = "?" + showParameter };
                rule.Formatting.Visible = DevExpress.Utils.DefaultBoolean.True;
                band.FormattingRules.Add(rule);
                band.Visible = false;
            }
            (owner ?? Detail).SubBands.Add(band);
            return sub;
        }

        private void BuildLayout()
        {
            // Undoes the previous build, because the report can be printed more than once.
            foreach (var c in built) c.Parent?.Controls.Remove(c);
            built.Clear();
            ReportHeader.HeightF = 0F;
            Detail.HeightF = 0F;

            // In Table the title goes into the report header and prints once; in Form and Lines it
            // goes into Detail and repeats for each record.
            var band = layout == PlainLayout.Table ? ReportHeader : (Band)Detail;
            float top = 0F;
            if (!string.IsNullOrEmpty(title))
            {
                var t = AddLabel(band, title, 0F, 30F, true, 14F);
                var titleParameter = Parameters["Title"] ?? Parameters["ReportTitle"];
                // A non-empty Title or ReportTitle parameter replaces the fixed title; single
                // quotes are doubled for the expression literal, so Patient's becomes
                // 'Patient''s'.
                if (titleParameter != null) t.ExpressionBindings.Add(new ExpressionBinding("Text", "Iif(IsNullOrEmpty(?" + titleParameter.Name + "), '" + title.Replace("'", "''") + "', ?" + titleParameter.Name + ")"));
                top = 35F;
            }
            // Text parameters the callers fill (company, date range, ...) print under the title.
            foreach (var p in headerLines)
            {
                var line = AddLabel(band, "", top);
                line.ExpressionBindings.Add(new ExpressionBinding("Text", "?" + p.Name));
                top += 20F;
            }
            AddExtras();
            // Moves the field rows below anything that AddExtras placed lower than the header
            // lines.
            top = Math.Max(top, band.HeightF);

            // Explicit field names take precedence over discovered ones; SelectFields may then
            // drop some.
            var names = SelectFields(fields.Length > 0 ? fields.ToList() : FieldNames(DataSource)).ToList();
            // With no fields, only the title, the header lines and the extras print.
            if (names.Count == 0) return;
            if (layout == PlainLayout.Table)
            {
                // Columns share the width equally; for example, 750 across 8 fields gives 93.75
                // each.
                float w = ContentWidth / names.Count;
                var header = NewRow(names.Select(n => new XRTableCell { Text = Caption(n), Font = new DXFont("Arial", 9F, DXFontStyle.Bold) }), w, ReportHeader, top, BorderSide.Bottom);
                // The detail row sits at the top of Detail, so each record prints as one 20-high
                // table row.
                var detail = NewRow(names.Select(n => BoundCell(n, FieldType(DataSource, n))), w, Detail, 0F, BorderSide.None);
            }
            else
            {
                foreach (var n in names)
                {
                    if (layout == PlainLayout.Form)
                    {
                        // The bold caption takes the left 30% of the width, and the value is moved
                        // into the remaining 70%.
                        var caption = AddLabel(Detail, Caption(n) + ":", top, 20F, true);
                        caption.SizeF = new SizeF(ContentWidth * 0.3F, 20F);
                    }
                    var value = AddLabel(Detail, "", top);
                    if (layout == PlainLayout.Form)
                    {
                        value.LeftF = ContentWidth * 0.3F;
                        value.WidthF = ContentWidth * 0.7F;
                    }
                    // In Lines the value label keeps the full content width.
                    value.DataBindings.Add(new XRBinding("Text", null, n));
                    top += 20F;
                }
            }
        }

        /// <summary>An amount (a decimal field) prints as money.</summary>
        private XRTableCell BoundCell(string name, Type type)
        {
            var cell = new XRTableCell();
            // Only decimal fields get the currency format; integers, doubles and dates print with
            // their default text.
            cell.DataBindings.Add(new XRBinding("Text", null, name, type == typeof(decimal) ? "{0:c}" : null));
            return cell;
        }

        private XRTable NewRow(IEnumerable<XRTableCell> cells, float cellWidth, Band band, float top, BorderSide borders)
        {
            var row = new XRTableRow();
            row.Cells.AddRange(cells.ToArray());
            var table = new XRTable
            {
                LocationFloat = new DevExpress.Utils.PointFloat(0F, top),
                SizeF = new SizeF(cellWidth * row.Cells.Count, 20F),
                Borders = borders,
                Padding = new PaddingInfo(2, 2, 0, 0, 100F),
            };
            table.Rows.Add(row);
            band.Controls.Add(table);
            band.HeightF = Math.Max(band.HeightF, top + 20F);
            built.Add(table);
            return table;
        }

        /// <summary>"PatientName" reads "Patient Name"; "Box2_name" reads "Box2 name".</summary>
        private static string Caption(string field)
        {
            // Underscores become spaces first, so the case check below only looks at letters.
            var s = field.Replace('_', ' ');
            var chars = new List<char>();
            for (int i = 0; i < s.Length; i++)
            {
                // A space goes only before a capital that follows a lowercase letter, so "CPTCode"
                // stays "CPTCode" while "ChargeDate" becomes "Charge Date".
                if (i > 0 && char.IsUpper(s[i]) && char.IsLower(s[i - 1])) chars.Add(' ');
                chars.Add(s[i]);
            }
            return new string(chars.ToArray());
        }

        private static List<string> FieldNames(object source)
        {
            if (source is DataTable table) return table.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToList();
            // A DataSet supplies only its first table's columns.
            if (source is DataSet set && set.Tables.Count > 0) return FieldNames(set.Tables[0]);
            Type type = null;
            if (source is IEnumerable list && !(source is string))
            {
                // The element type comes from an IEnumerable<T> interface on the source's type.
                var generic = source.GetType().GetInterfaces().FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IEnumerable<>));
                type = generic?.GetGenericArguments()[0];
                // When there is no typed element, or it is object, the runtime type of the first
                // item is used; an empty untyped list gives no fields.
                if (type == null || type == typeof(object)) type = list.Cast<object>().FirstOrDefault()?.GetType();
            }
            else type = source?.GetType();
            // A null source, or an empty untyped list, yields no fields.
            if (type == null) return new List<string>();
            // Only public, non-indexed instance properties of simple types become fields.
            return type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.GetIndexParameters().Length == 0 && IsSimple(p.PropertyType))
                .Select(p => p.Name).ToList();
        }

        private static Type FieldType(object source, string name)
        {
            // Nullable column types are unwrapped, so a decimal? column still prints as money; an
            // unknown column gives null.
            if (source is DataTable table) return table.Columns.Contains(name) ? Nullable.GetUnderlyingType(table.Columns[name].DataType) ?? table.Columns[name].DataType : null;
            if (source is DataSet set && set.Tables.Count > 0) return FieldType(set.Tables[0], name);
            // Unlike FieldNames, there is no fallback to the first item's type, so a list that has
            // no IEnumerable<T> interface gives null here and its amounts print without the
            // currency format.
            var type = source is IEnumerable list && !(source is string)
                ? source.GetType().GetInterfaces().FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IEnumerable<>))?.GetGenericArguments()[0]
                : source?.GetType();
            var p = type?.GetProperty(name);
            // Nullable property types are unwrapped in the same way as columns.
            return p == null ? null : Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
        }

        private static bool IsSimple(Type t)
        {
            // Nullable types count as simple when their underlying type does.
            t = Nullable.GetUnderlyingType(t) ?? t;
            return t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(decimal) || t == typeof(DateTime);
        }
    }
}
