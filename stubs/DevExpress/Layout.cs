// Part of the report-library stand-in (see Report.cs): lays a report's bands out into pages. For
// each record it resets every control to its designed values, applies data bindings, expression
// bindings and formatting rules, raises BeforePrint, then places the control's box, text and lines.
// Subreports and page breaks split a band into blocks that flow onto the pages.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using DevExpress.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace DevExpress.XtraReports.Reporting
{
    internal class ReportPage
    {
        public float Width;
        public float Height;
        public readonly List<PageItem> Items = new List<PageItem>();
    }

    /// <summary>Something drawn on a page, in hundredths of an inch from the page's top left.</summary>
    internal abstract class PageItem
    {
        public RectangleF Bounds;
        public abstract PageItem Offset(float dx, float dy);
    }

    internal class BoxItem : PageItem
    {
        public string[] Lines = new string[0];
        public DXFont Font;
        public Color ForeColor = Color.Black;
        public Color BackColor = Color.Empty;
        public BorderSide Borders;
        public Color BorderColor = Color.Black;
        public float BorderWidth = 1f;
        public TextAlignment Alignment = TextAlignment.TopLeft;
        public float PadLeft, PadRight, PadTop, PadBottom, LineHeight;

        public override PageItem Offset(float dx, float dy)
        {
            var b = (BoxItem)MemberwiseClone();
            b.Bounds.Offset(dx, dy);
            return b;
        }
    }

    internal class LineItem : PageItem
    {
        public PointF From, To;
        public Color Color = Color.Black;
        public float Width = 1f;

        public override PageItem Offset(float dx, float dy)
        {
            var l = (LineItem)MemberwiseClone();
            l.From = new PointF(From.X + dx, From.Y + dy);
            l.To = new PointF(To.X + dx, To.Y + dy);
            l.Bounds.Offset(dx, dy);
            return l;
        }
    }

    internal class ImageItem : PageItem
    {
        public Image Image;

        public override PageItem Offset(float dx, float dy)
        {
            var i = (ImageItem)MemberwiseClone();
            i.Bounds.Offset(dx, dy);
            return i;
        }
    }

    /// <summary>A vertical slice of printed output that is placed on a page as a whole.</summary>
    internal class Block
    {
        public float Height;
        public readonly List<PageItem> Items = new List<PageItem>();
        public bool BreakBefore;
        public bool BreakAfter;
    }

    internal class LayoutEngine
    {
        private readonly XtraReport report;
        private readonly Dictionary<XRControl, Dictionary<string, object>> designed = new Dictionary<XRControl, Dictionary<string, object>>();

        public LayoutEngine(XtraReport report) { this.report = report; }

        public List<ReportPage> Build()
        {
            float pageW = report.Landscape ? report.PageHeight : report.PageWidth;
            float pageH = report.Landscape ? report.PageWidth : report.PageHeight;
            var m = report.Margins ?? new DXMargins();
            var pages = new List<ReportPage>();
            ReportPage page = null;
            float y = 0, contentTop = 0;
            bool pendingBreak = false;
            ReportRecord last = null;
            try
            {
                if (!report.RaiseBeforePrint()) return pages;
                var records = Records(report);
                last = records.LastOrDefault() ?? new ReportRecord(report, null, 0);

                void NewPage(ReportRecord rec)
                {
                    if (page != null) CloseMargins(page, rec);
                    page = new ReportPage { Width = pageW, Height = pageH };
                    pages.Add(page);
                    // This stub places only the top margin and page header when a page opens, and
                    // the bottom margin when it closes. It never prints a page footer band, which
                    // DevExpress draws at the foot of each page.
                    var top = report.Bands[BandKind.TopMargin];
                    if (top != null)
                        foreach (var b in BandBlocks(top, rec, m.Left)) Put(page, b, 0);
                    y = m.Top;
                    var header = report.Bands[BandKind.PageHeader];
                    if (header != null)
                        foreach (var b in BandBlocks(header, rec, m.Left)) { Put(page, b, y); y += b.Height; }
                    contentTop = y;
                    pendingBreak = false;
                }

                void CloseMargins(ReportPage p, ReportRecord rec)
                {
                    var bottom = report.Bands[BandKind.BottomMargin];
                    if (bottom != null)
                        foreach (var b in BandBlocks(bottom, rec, m.Left)) Put(p, b, pageH - m.Bottom);
                }

                void Place(Block b, ReportRecord rec)
                {
                    if (page == null) NewPage(rec);
                    if ((pendingBreak || b.BreakBefore) && y > contentTop) NewPage(rec);
                    else if (y + b.Height > pageH - m.Bottom && y > contentTop) NewPage(rec);
                    Put(page, b, y);
                    y += b.Height;
                    pendingBreak = b.BreakAfter;
                }

                var first = records.FirstOrDefault() ?? last;
                NewPage(first);
                foreach (var b in ReportBlocks(report, records, m.Left, true)) Place(b.Item1, b.Item2);
                CloseMargins(page, last);
            }
            finally
            {
                RestoreDesigned();
                report.CurrentRecord = null;
            }
            return pages;
        }

        private static void Put(ReportPage page, Block b, float top)
        {
            foreach (var item in b.Items) page.Items.Add(item.Offset(0, top));
        }

        /// <summary>The records of a report's data source, filtered by its FilterString.</summary>
        private static List<ReportRecord> Records(XtraReport r)
        {
            var list = new List<ReportRecord>();
            if (r.DataSource == null) { list.Add(new ReportRecord(r, null, 0)); return list; }
            int i = 0;
            foreach (var row in DataAccess.Rows(r.DataSource, r.DataMember))
            {
                var rec = new ReportRecord(r, row, i);
                if (string.IsNullOrWhiteSpace(r.FilterString) || rec.IsTrue(r.FilterString)) { list.Add(rec); i++; }
            }
            return list;
        }

        /// <summary>The blocks of a whole report (or subreport) in print order, with their records.</summary>
        private IEnumerable<Tuple<Block, ReportRecord>> ReportBlocks(XtraReport r, List<ReportRecord> records, float left, bool isMain)
        {
            var none = new ReportRecord(r, null, 0);
            // Only the report header, detail and report footer bands are printed, with their
            // sub-bands and subreports. Group header and footer bands and detail report bands,
            // which DevExpress prints around and within the detail rows, are skipped by this stub,
            // and records keep their data-source order.
            var header = r.Bands[BandKind.ReportHeader];
            if (header != null)
                foreach (var b in BandBlocks(header, records.FirstOrDefault() ?? none, left)) yield return Tuple.Create(b, records.FirstOrDefault() ?? none);
            var detail = r.Bands[BandKind.Detail];
            for (int i = 0; i < records.Count; i++)
            {
                if (detail == null) break;
                var blocks = BandBlocks(detail, records[i], left);
                if (blocks.Count > 0)
                {
                    if (detail.PageBreak == PageBreak.BeforeBand || (detail.PageBreak == PageBreak.BeforeBandExceptFirstEntry && i > 0)) blocks[0].BreakBefore = true;
                    if (detail.PageBreak == PageBreak.AfterBand || (detail.PageBreak == PageBreak.AfterBandExceptLastEntry && i < records.Count - 1)) blocks[blocks.Count - 1].BreakAfter = true;
                }
                foreach (var b in blocks) yield return Tuple.Create(b, records[i]);
            }
            var footer = r.Bands[BandKind.ReportFooter];
            if (footer != null)
            {
                var rec = records.LastOrDefault() ?? none;
                foreach (var b in BandBlocks(footer, rec, left)) yield return Tuple.Create(b, rec);
            }
        }

        /// <summary>A band and its sub-bands for one record, split at subreports and page breaks.</summary>
        private List<Block> BandBlocks(Band band, ReportRecord rec, float left)
        {
            var blocks = new List<Block>();
            rec.Report.CurrentRecord = rec;
            if (!Prepare(band, rec)) return blocks;

            var splitters = band.Controls.Where(c => c is XRSubreport || c is XRPageBreak).OrderBy(c => c.TopF).ToList();
            float cut = 0;
            var rest = band.Controls.Where(c => !splitters.Contains(c)).ToList();
            bool breakNext = false;
            foreach (var s in splitters)
            {
                var part = Slice(rest, rec, left, cut, s.TopF);
                part.BreakBefore = breakNext;
                breakNext = false;
                blocks.Add(part);
                cut = s.TopF;
                if (!Prepare(s, rec)) continue;
                if (s is XRPageBreak) { breakNext = true; continue; }
                var sub = (XRSubreport)s;
                cut = s.TopF + s.HeightF;
                if (sub.ReportSource == null) continue;
                foreach (var b in SubreportBlocks(sub, rec, left + s.LeftF)) { b.BreakBefore |= breakNext; breakNext = false; blocks.Add(b); }
                rec.Report.CurrentRecord = rec;
            }
            var tail = Slice(rest, rec, left, cut, Math.Max(band.HeightF, cut), true);
            tail.BreakBefore = breakNext;
            blocks.Add(tail);
            if (band.PageBreak == PageBreak.BeforeBand && band is SubBand) blocks[0].BreakBefore = true;
            if (band.PageBreak == PageBreak.AfterBand && band is SubBand) blocks[blocks.Count - 1].BreakAfter = true;
            blocks.RemoveAll(b => b.Height <= 0 && b.Items.Count == 0 && !b.BreakBefore && !b.BreakAfter);

            foreach (var sb in band.SubBands)
            {
                var subBlocks = BandBlocks(sb, rec, left);
                if (subBlocks.Count == 0) continue;
                if (sb.PageBreak == PageBreak.AfterBandExceptLastEntry) subBlocks[subBlocks.Count - 1].BreakAfter = true;
                blocks.AddRange(subBlocks);
            }
            if (band.KeepTogether && blocks.Count > 1 && blocks.All(b => !b.BreakAfter && !b.BreakBefore))
            {
                var merged = new Block();
                foreach (var b in blocks) { foreach (var it in b.Items) merged.Items.Add(it.Offset(0, merged.Height)); merged.Height += b.Height; }
                return new List<Block> { merged };
            }
            return blocks;
        }

        private IEnumerable<Block> SubreportBlocks(XRSubreport sub, ReportRecord parent, float left)
        {
            var r = sub.ReportSource;
            foreach (var pb in sub.ParameterBindings)
            {
                var p = r.Parameters[pb.ParameterName];
                if (p == null) continue;
                p.Value = pb.Parameter != null ? pb.Parameter.Value : parent.GetField(pb.DataMember);
            }
            var list = new List<Block>();
            if (!r.RaiseBeforePrint()) return list;
            foreach (var t in ReportBlocks(r, Records(r), left, false)) list.Add(t.Item1);
            r.CurrentRecord = null;
            return list;
        }

        /// <summary>Lays out the controls whose top lies in [from, to) (or below from, for the last slice) as one block.</summary>
        private Block Slice(List<XRControl> controls, ReportRecord rec, float left, float from, float to, bool tail = false)
        {
            var block = new Block { Height = Math.Max(0, to - from) };
            foreach (var c in controls)
            {
                if (c.TopF < from || (c.TopF >= to && !tail)) continue;
                float bottom = Render(c, rec, left, -from, block.Items);
                block.Height = Math.Max(block.Height, bottom);
            }
            return block;
        }

        /// <summary>Resets a control to its designed values, then runs its bindings, rules and BeforePrint.</summary>
        private bool Prepare(XRControl c, ReportRecord rec)
        {
            if (!designed.TryGetValue(c, out var saved))
            {
                saved = new Dictionary<string, object>();
                foreach (var name in StateNames(c)) saved[name] = Get(c, name);
                designed[c] = saved;
            }
            else
            {
                foreach (var kv in saved) Set(c, kv.Key, kv.Value);
            }

            foreach (var b in c.DataBindings)
            {
                var value = rec.GetField(b.DataMember);
                var fmt = b.FormatString ?? c.TextFormatString;
                if (b.PropertyName == "Text" || Prop(c, b.PropertyName)?.PropertyType == typeof(string))
                    Set(c, b.PropertyName, TextUtil.Format(value, fmt));
                else Set(c, b.PropertyName, value);
            }
            foreach (var e in c.ExpressionBindings)
            {
                var value = rec.Evaluate(e.Expression);
                if (Prop(c, e.PropertyName)?.PropertyType == typeof(string)) value = TextUtil.Format(value, c.TextFormatString);
                Set(c, e.PropertyName, value);
            }
            if (c.DataBindings.Count == 0 && c.ExpressionBindings.Count == 0 && !string.IsNullOrEmpty(c.TextFormatString) && c.Text != null)
                c.Text = TextUtil.Format(c.Text, c.TextFormatString);
            foreach (var rule in c.FormattingRules)
            {
                if (string.IsNullOrWhiteSpace(rule.Condition) || !rec.IsTrue(rule.Condition)) continue;
                if (rule.Formatting.Visible != DefaultBoolean.Default) c.Visible = rule.Formatting.Visible == DefaultBoolean.True;
                if (!rule.Formatting.ForeColor.IsEmpty) c.ForeColor = rule.Formatting.ForeColor;
                if (!rule.Formatting.BackColor.IsEmpty) c.BackColor = rule.Formatting.BackColor;
            }
            if (!c.Visible) return false;
            return c.RaiseBeforePrint() && c.Visible;
        }

        private static IEnumerable<string> StateNames(XRControl c)
        {
            var names = new HashSet<string> { "Text", "Visible", "BackColor" };
            foreach (var b in c.DataBindings) names.Add(b.PropertyName);
            foreach (var e in c.ExpressionBindings) names.Add(e.PropertyName);
            if (c.FormattingRules.Count > 0) names.Add("ForeColor");
            return names.Where(n => Prop(c, n)?.CanWrite == true);
        }

        private static PropertyInfo Prop(XRControl c, string name) => c.GetType().GetProperty(name, BindingFlags.Public | BindingFlags.Instance);
        private static object Get(XRControl c, string name) => Prop(c, name)?.GetValue(c, null);

        private static void Set(XRControl c, string name, object value)
        {
            var p = Prop(c, name);
            if (p == null || !p.CanWrite) return;
            if (value != null && !p.PropertyType.IsInstanceOfType(value))
            {
                try
                {
                    value = p.PropertyType == typeof(string) ? Convert.ToString(value)
                        : Convert.ChangeType(value, Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType);
                }
                catch (Exception ex) when (ex is InvalidCastException || ex is FormatException) { return; }
            }
            if (value == null && p.PropertyType.IsValueType && Nullable.GetUnderlyingType(p.PropertyType) == null) return;
            p.SetValue(c, value, null);
        }

        private void RestoreDesigned()
        {
            foreach (var kv in designed)
                foreach (var v in kv.Value) Set(kv.Key, v.Key, v.Value);
        }

        /// <summary>Places a control and its children; answers the bottom edge it reached.</summary>
        private float Render(XRControl c, ReportRecord rec, float originX, float originY, List<PageItem> items)
        {
            if (!Prepare(c, rec)) return 0;
            var bounds = new RectangleF(originX + c.LeftF, originY + c.TopF, c.WidthF, c.HeightF);
            return RenderAt(c, rec, bounds, items);
        }

        private float RenderAt(XRControl c, ReportRecord rec, RectangleF bounds, List<PageItem> items)
        {
            switch (c)
            {
                case XRTable table:
                    return RenderTable(table, rec, bounds, items);
                case XRLine line:
                    {
                        PointF a, b;
                        switch (line.LineDirection)
                        {
                            case LineDirection.Vertical: a = new PointF(bounds.X + bounds.Width / 2, bounds.Top); b = new PointF(a.X, bounds.Bottom); break;
                            case LineDirection.Slant: a = new PointF(bounds.Left, bounds.Bottom); b = new PointF(bounds.Right, bounds.Top); break;
                            case LineDirection.BackSlant: a = new PointF(bounds.Left, bounds.Top); b = new PointF(bounds.Right, bounds.Bottom); break;
                            default: a = new PointF(bounds.Left, bounds.Y + bounds.Height / 2); b = new PointF(bounds.Right, a.Y); break;
                        }
                        items.Add(new LineItem { Bounds = bounds, From = a, To = b, Color = line.ForeColor, Width = line.LineWidth });
                        return bounds.Bottom;
                    }
                case XRSubreport sub:
                    {
                        // A subreport nested inside another control prints in place, without page splits.
                        float y = bounds.Top;
                        if (sub.ReportSource != null)
                            foreach (var b in SubreportBlocks(sub, rec, bounds.Left)) { foreach (var it in b.Items) items.Add(it.Offset(0, y)); y += b.Height; }
                        rec.Report.CurrentRecord = rec;
                        return Math.Max(bounds.Bottom, y);
                    }
                case XRPageBreak _:
                    return bounds.Top;
                case XRPivotGrid grid:
                    return RenderGrid(grid, bounds, items);
                case XRPictureBox pic:
                    {
                        var image = pic.Image;
                        if (image != null && image.Width > 0 && image.Height > 0)
                        {
                            // Zoomed to fit the box, keeping its proportions, centred.
                            float scale = Math.Min(bounds.Width / image.Width, bounds.Height / image.Height);
                            float w = image.Width * scale, h = image.Height * scale;
                            items.Add(new ImageItem { Image = image, Bounds = new RectangleF(bounds.X + (bounds.Width - w) / 2, bounds.Y + (bounds.Height - h) / 2, w, h) });
                        }
                        return bounds.Bottom;
                    }
                case XRRichText rich:
                    // The RTF content prints as plain text in the control's own font and colour.
                    // Per-run formatting, pictures and tables in the document are not kept,
                    // whereas DevExpress renders the formatted rich text.
                    return RenderText(rich, rich.PlainText(), bounds, items, true);
                default:
                    {
                        // A table cell that holds controls shows them, not its own text.
                        bool showsText = c is XRLabel && !(c is XRTableCell && c.Controls.Count > 0);
                        float bottom = RenderText(c, c.Text, bounds, items, showsText);
                        foreach (var child in c.Controls)
                            bottom = Math.Max(bottom, Render(child, rec, bounds.Left, bounds.Top, items));
                        return bottom;
                    }
            }
        }

        private float RenderTable(XRTable table, ReportRecord rec, RectangleF bounds, List<PageItem> items)
        {
            var rows = table.Rows.ToList();
            double totalWeight = rows.Sum(r => r.Weight);
            if (totalWeight <= 0) totalWeight = Math.Max(1, rows.Count);
            float y = bounds.Top;
            foreach (var row in rows)
            {
                float h = (float)(bounds.Height * (row.Weight > 0 ? row.Weight : 1) / totalWeight);
                if (!Prepare(row, rec)) { y += h; continue; }
                var cells = row.Cells.ToList();
                double cw = cells.Sum(x => x.Weight);
                if (cw <= 0) cw = Math.Max(1, cells.Count);
                float x = bounds.Left;
                float rowBottom = y + h;
                foreach (var cell in cells)
                {
                    float w = (float)(bounds.Width * (cell.Weight > 0 ? cell.Weight : 1) / cw);
                    if (Prepare(cell, rec))
                        rowBottom = Math.Max(rowBottom, RenderAt(cell, rec, new RectangleF(x, y, w, h), items));
                    x += w;
                }
                y = rowBottom;
            }
            return Math.Max(bounds.Bottom, y);
        }

        private float RenderGrid(XRPivotGrid grid, RectangleF bounds, List<PageItem> items)
        {
            // The pivot grid prints here as a flat table, with one column per public property or
            // data column and one row per data row, each value formatted with no format string.
            // Fields, areas, grouping and summaries are not applied, whereas the DevExpress
            // control aggregates the data into a cross-tab.
            var rows = grid.DataSource == null ? new List<object>() : DataAccess.Rows(grid.DataSource, grid.DataMember);
            var names = new List<string>();
            if (rows.Count > 0)
            {
                var first = rows[0];
                if (first is System.Data.DataRowView drv) names = drv.Row.Table.Columns.Cast<System.Data.DataColumn>().Select(col => col.ColumnName).ToList();
                else names = first.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.GetIndexParameters().Length == 0).Select(p => p.Name).ToList();
            }
            float y = bounds.Top;
            if (names.Count == 0) return bounds.Bottom;
            float w = bounds.Width / names.Count;
            var font = grid.Font;
            float lineH = TextMeasure.LineHeight(font) + 4;
            void Row(IEnumerable<string> cells)
            {
                float x = bounds.Left;
                foreach (var text in cells)
                {
                    items.Add(new BoxItem { Bounds = new RectangleF(x, y, w, lineH), Lines = new[] { text }, Font = font, ForeColor = grid.ForeColor, Borders = BorderSide.All, BorderColor = Color.Gray, PadLeft = 2, PadRight = 2, PadTop = 2, LineHeight = lineH - 4 });
                    x += w;
                }
                y += lineH;
            }
            Row(names);
            // a table's column is read by its name, which may hold a dot ("Dr. Ana Lopez" in the daily schedule)
            foreach (var r in rows) Row(names.Select(n => TextUtil.Format(r is System.Data.DataRowView v ? v.Row[n] : DataAccess.GetPath(r, n), null)));
            return Math.Max(bounds.Bottom, y);
        }

        private float RenderText(XRControl c, string text, RectangleF bounds, List<PageItem> items, bool isText)
        {
            var pad = c.Padding;
            float s = pad.Scale;
            var box = new BoxItem
            {
                Bounds = bounds,
                Font = c.Font,
                ForeColor = c.ForeColor,
                BackColor = c.BackColor,
                Borders = c.Borders,
                BorderColor = c.BorderColor,
                BorderWidth = c.BorderWidth,
                Alignment = c.TextAlignment,
                PadLeft = pad.Left * s,
                PadRight = pad.Right * s,
                PadTop = pad.Top * s,
                PadBottom = pad.Bottom * s,
            };
            if (isText && !string.IsNullOrEmpty(text))
            {
                box.LineHeight = TextMeasure.LineHeight(box.Font);
                var raw = c.Multiline || c is XRRichText ? text.Replace("\r\n", "\n").Split('\n') : new[] { text.Replace("\r\n", " ").Replace('\n', ' ') };
                float avail = bounds.Width - box.PadLeft - box.PadRight;
                box.Lines = c.WordWrap ? raw.SelectMany(l => TextMeasure.Wrap(l, box.Font, avail)).ToArray() : raw;
                float needed = box.Lines.Length * box.LineHeight + box.PadTop + box.PadBottom;
                if (c.CanGrow && needed > bounds.Height) box.Bounds.Height = needed;
                else if (c.CanShrink && needed < bounds.Height) box.Bounds.Height = needed;
            }
            else if (c.CanShrink && isText) box.Bounds.Height = 0;
            if (box.Lines.Length > 0 || box.Borders != BorderSide.None || !box.BackColor.IsEmpty) items.Add(box);
            return box.Bounds.Bottom;
        }
    }
}
