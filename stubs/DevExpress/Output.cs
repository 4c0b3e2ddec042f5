// Part of the report-library stand-in (see Report.cs): turns laid-out pages into a PDF (PDFsharp
// writes it), into printed pages (System.Drawing.Printing) and into a plain preview window.
// Text is measured with PDFsharp's font metrics; fonts come from the system's TrueType files.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;

namespace DevExpress.XtraReports.Reporting
{
    /// <summary>Finds TrueType files for font families on Windows and Linux, falling back to a sans face.</summary>
    internal class SystemFontResolver : IFontResolver
    {
        private static readonly object Gate = new object();
        private static Dictionary<string, string> files;

        public static void Install()
        {
            lock (Gate)
            {
                if (GlobalFontSettings.FontResolver != null) return;
                GlobalFontSettings.FontResolver = new SystemFontResolver();
            }
        }

        private static Dictionary<string, string> Files()
        {
            if (files != null) return files;
            var map = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            var dirs = new List<string>
            {
                Environment.GetFolderPath(Environment.SpecialFolder.Fonts),
                "/usr/share/fonts", "/usr/local/share/fonts", "/Library/Fonts", "/System/Library/Fonts",
                Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".fonts"),
            };
            foreach (var dir in dirs.Where(d => !string.IsNullOrEmpty(d) && Directory.Exists(d)))
            {
                try
                {
                    foreach (var f in Directory.EnumerateFiles(dir, "*.*", SearchOption.AllDirectories))
                        if (f.EndsWith(".ttf", StringComparison.OrdinalIgnoreCase) && !map.ContainsKey(Path.GetFileNameWithoutExtension(f)))
                            map[Path.GetFileNameWithoutExtension(f)] = f;
                }
                catch (UnauthorizedAccessException) { }
            }
            return files = map;
        }

        public FontResolverInfo ResolveTypeface(string familyName, bool bold, bool italic)
        {
            var key = familyName.Replace(" ", "").ToLowerInvariant();
            string kind = key.Contains("courier") || key.Contains("consolas") || key.Contains("mono") ? "mono"
                : key.Contains("times") || key.Contains("serif") && !key.Contains("sans") || key.Contains("georgia") || key.Contains("cambria") ? "serif" : "sans";
            string suffix = bold && italic ? "bi" : bold ? "b" : italic ? "i" : "";
            var names = new List<string>();
            // Windows names (arial, arialbd, ariali, arialbi), then family-style names, then free faces.
            names.Add(key + (bold && italic ? "bi" : bold ? "bd" : italic ? "i" : ""));
            names.Add(familyName.Replace(" ", "") + "-" + (bold && italic ? "BoldItalic" : bold ? "Bold" : italic ? "Italic" : "Regular"));
            string lib = kind == "mono" ? "LiberationMono" : kind == "serif" ? "LiberationSerif" : "LiberationSans";
            names.Add(lib + "-" + (bold && italic ? "BoldItalic" : bold ? "Bold" : italic ? "Italic" : "Regular"));
            string dv = kind == "mono" ? "DejaVuSansMono" : kind == "serif" ? "DejaVuSerif" : "DejaVuSans";
            string oblique = kind == "serif" ? "Italic" : "Oblique";
            names.Add(dv + (bold && italic ? "-Bold" + oblique : bold ? "-Bold" : italic ? "-" + oblique : ""));
            names.Add(dv + (bold ? "-Bold" : ""));
            names.Add("DejaVuSans");
            names.Add("arial");
            var all = Files();
            foreach (var n in names)
                if (all.TryGetValue(n, out var path)) return new FontResolverInfo(path);
            if (all.Count > 0) return new FontResolverInfo(all.Values.First());
            throw new InvalidOperationException("No TrueType font was found on this system to write report text.");
        }

        public byte[] GetFont(string faceName) => File.ReadAllBytes(faceName);
    }

    internal static class TextMeasure
    {
        private static readonly object Gate = new object();
        private static XGraphics measure;
        private static readonly Dictionary<string, XFont> Fonts = new Dictionary<string, XFont>();

        /// <summary>Report units (1/100 inch) per point.</summary>
        public const float PerPoint = 100f / 72f;

        public static XFont PdfFont(DXFont font)
        {
            SystemFontResolver.Install();
            var style = (font.Bold ? XFontStyleEx.Bold : 0) | (font.Italic ? XFontStyleEx.Italic : 0) | (font.Underline ? XFontStyleEx.Underline : 0);
            var key = font.Name + "|" + font.Size + "|" + style;
            lock (Gate)
            {
                if (!Fonts.TryGetValue(key, out var f))
                    Fonts[key] = f = new XFont(font.Name, font.Size > 0 ? font.Size : 9, style);
                return f;
            }
        }

        public static float LineHeight(DXFont font) => (float)PdfFont(font).GetHeight() * PerPoint;

        public static float Width(string text, DXFont font)
        {
            var f = PdfFont(font);
            lock (Gate)
            {
                if (measure == null) measure = XGraphics.CreateMeasureContext(new XSize(2000, 2000), XGraphicsUnit.Point, XPageDirection.Downwards);
                return (float)measure.MeasureString(text, f).Width * PerPoint;
            }
        }

        /// <summary>Breaks a line into lines no wider than width, at spaces where it can.</summary>
        public static IEnumerable<string> Wrap(string line, DXFont font, float width)
        {
            if (width <= 0 || Width(line, font) <= width) { yield return line; yield break; }
            var words = line.Split(' ');
            var current = "";
            foreach (var word in words)
            {
                var trial = current.Length == 0 ? word : current + " " + word;
                if (Width(trial, font) <= width) { current = trial; continue; }
                if (current.Length > 0) yield return current;
                current = word;
                while (current.Length > 1 && Width(current, font) > width)
                {
                    int n = current.Length - 1;
                    while (n > 1 && Width(current.Substring(0, n), font) > width) n--;
                    yield return current.Substring(0, n);
                    current = current.Substring(n);
                }
            }
            if (current.Length > 0) yield return current;
        }

        public static float AlignedLeft(BoxItem b, float lineWidth)
        {
            float inner = b.Bounds.Width - b.PadLeft - b.PadRight;
            switch (b.Alignment)
            {
                case TextAlignment.TopCenter: case TextAlignment.MiddleCenter: case TextAlignment.BottomCenter:
                    return b.Bounds.Left + b.PadLeft + (inner - lineWidth) / 2;
                case TextAlignment.TopRight: case TextAlignment.MiddleRight: case TextAlignment.BottomRight:
                    return b.Bounds.Left + b.PadLeft + inner - lineWidth;
                default:
                    return b.Bounds.Left + b.PadLeft;
            }
        }

        public static float TextTop(BoxItem b)
        {
            float textH = b.Lines.Length * b.LineHeight;
            float inner = b.Bounds.Height - b.PadTop - b.PadBottom;
            switch (b.Alignment)
            {
                case TextAlignment.MiddleLeft: case TextAlignment.MiddleCenter: case TextAlignment.MiddleRight: case TextAlignment.MiddleJustify:
                    return b.Bounds.Top + b.PadTop + (inner - textH) / 2;
                case TextAlignment.BottomLeft: case TextAlignment.BottomCenter: case TextAlignment.BottomRight: case TextAlignment.BottomJustify:
                    return b.Bounds.Top + b.PadTop + inner - textH;
                default:
                    return b.Bounds.Top + b.PadTop;
            }
        }
    }

    internal static class PdfOutput
    {
        private const double Pt = 0.72;

        public static void Write(List<ReportPage> pages, Stream stream)
        {
            SystemFontResolver.Install();
            using (var doc = new PdfDocument())
            {
                foreach (var page in pages)
                {
                    var p = doc.AddPage();
                    p.Width = XUnit.FromPoint(page.Width * Pt);
                    p.Height = XUnit.FromPoint(page.Height * Pt);
                    using (var g = XGraphics.FromPdfPage(p))
                        foreach (var item in page.Items) Draw(g, item);
                }
                if (doc.PageCount == 0) doc.AddPage();
                doc.Save(stream, false);
            }
        }

        private static XColor C(Color c) => XColor.FromArgb(c.A, c.R, c.G, c.B);

        private static void Draw(XGraphics g, PageItem item)
        {
            if (item is LineItem line)
            {
                g.DrawLine(new XPen(C(line.Color), Math.Max(0.5, line.Width * 0.75)), line.From.X * Pt, line.From.Y * Pt, line.To.X * Pt, line.To.Y * Pt);
                return;
            }
            if (item is ImageItem pic)
            {
                var png = new MemoryStream();
                pic.Image.Save(png, System.Drawing.Imaging.ImageFormat.Png);
                png.Position = 0;
                // Left undisposed: the document reads the picture when it is saved.
                g.DrawImage(XImage.FromStream(png), pic.Bounds.X * Pt, pic.Bounds.Y * Pt, pic.Bounds.Width * Pt, pic.Bounds.Height * Pt);
                return;
            }
            var b = (BoxItem)item;
            var r = b.Bounds;
            if (!b.BackColor.IsEmpty && b.BackColor.A > 0)
                g.DrawRectangle(new XSolidBrush(C(b.BackColor)), r.X * Pt, r.Y * Pt, r.Width * Pt, r.Height * Pt);
            if (b.Lines.Length > 0)
            {
                var font = TextMeasure.PdfFont(b.Font);
                var brush = new XSolidBrush(C(b.ForeColor));
                float y = TextMeasure.TextTop(b);
                foreach (var text in b.Lines)
                {
                    if (text.Length > 0)
                    {
                        float x = TextMeasure.AlignedLeft(b, TextMeasure.Width(text, b.Font));
                        g.DrawString(text, font, brush, new XRect(x * Pt, y * Pt, Math.Max(1, r.Width) * Pt, b.LineHeight * Pt), XStringFormats.TopLeft);
                    }
                    y += b.LineHeight;
                }
            }
            if (b.Borders != BorderSide.None)
            {
                var pen = new XPen(C(b.BorderColor), Math.Max(0.5, b.BorderWidth * 0.75));
                if ((b.Borders & BorderSide.Left) != 0) g.DrawLine(pen, r.Left * Pt, r.Top * Pt, r.Left * Pt, r.Bottom * Pt);
                if ((b.Borders & BorderSide.Top) != 0) g.DrawLine(pen, r.Left * Pt, r.Top * Pt, r.Right * Pt, r.Top * Pt);
                if ((b.Borders & BorderSide.Right) != 0) g.DrawLine(pen, r.Right * Pt, r.Top * Pt, r.Right * Pt, r.Bottom * Pt);
                if ((b.Borders & BorderSide.Bottom) != 0) g.DrawLine(pen, r.Left * Pt, r.Bottom * Pt, r.Right * Pt, r.Bottom * Pt);
            }
        }
    }

    /// <summary>Draws pages on a System.Drawing surface whose unit is 1/100 inch.</summary>
    internal static class GdiPainter
    {
        /// <summary>fontScale enlarges the fonts where the surface's transform shrinks them (printing).</summary>
        public static void Paint(Graphics g, ReportPage page, float fontScale = 1f)
        {
            foreach (var item in page.Items)
            {
                if (item is LineItem line)
                {
                    using (var pen = new Pen(line.Color, Math.Max(1f, line.Width)))
                        g.DrawLine(pen, line.From, line.To);
                    continue;
                }
                if (item is ImageItem pic)
                {
                    g.DrawImage(pic.Image, pic.Bounds);
                    continue;
                }
                var b = (BoxItem)item;
                var r = b.Bounds;
                if (!b.BackColor.IsEmpty && b.BackColor.A > 0)
                    using (var brush = new SolidBrush(b.BackColor)) g.FillRectangle(brush, r);
                if (b.Lines.Length > 0)
                {
                    using (var font = b.Font.ToGdiFont(fontScale))
                    using (var brush = new SolidBrush(b.ForeColor))
                    {
                        float y = TextMeasure.TextTop(b);
                        foreach (var text in b.Lines)
                        {
                            if (text.Length > 0)
                                g.DrawString(text, font, brush, TextMeasure.AlignedLeft(b, TextMeasure.Width(text, b.Font)), y, StringFormat.GenericTypographic);
                            y += b.LineHeight;
                        }
                    }
                }
                if (b.Borders != BorderSide.None)
                    using (var pen = new Pen(b.BorderColor, Math.Max(1f, b.BorderWidth)))
                    {
                        if ((b.Borders & BorderSide.Left) != 0) g.DrawLine(pen, r.Left, r.Top, r.Left, r.Bottom);
                        if ((b.Borders & BorderSide.Top) != 0) g.DrawLine(pen, r.Left, r.Top, r.Right, r.Top);
                        if ((b.Borders & BorderSide.Right) != 0) g.DrawLine(pen, r.Right, r.Top, r.Right, r.Bottom);
                        if ((b.Borders & BorderSide.Bottom) != 0) g.DrawLine(pen, r.Left, r.Bottom, r.Right, r.Bottom);
                    }
            }
        }

        public static Bitmap Render(ReportPage page, float zoom)
        {
            var bmp = new Bitmap(Math.Max(1, (int)(page.Width * zoom)), Math.Max(1, (int)(page.Height * zoom)));
            using (var g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
                g.ScaleTransform(zoom, zoom);
                Paint(g, page);
            }
            return bmp;
        }
    }

    internal static class PrintOutput
    {
        private static PrintDocument Document(List<ReportPage> pages, string name)
        {
            var doc = new PrintDocument { DocumentName = string.IsNullOrEmpty(name) ? "Report" : name };
            int index = 0;
            doc.BeginPrint += (s, e) => index = 0;
            doc.PrintPage += (s, e) =>
            {
                // The page is drawn from the paper's corner; the layout already holds the margins.
                // Mono places a printer's text in points whatever the page unit (the note came out
                // 100/72 too long and lost its end), so the page is drawn in points scaled to 1/100
                // inch, and the fonts are enlarged by what that scale takes off them.
                e.Graphics.PageUnit = GraphicsUnit.Point;
                e.Graphics.ScaleTransform(0.72f, 0.72f);
                e.Graphics.TranslateTransform(-e.PageSettings.HardMarginX, -e.PageSettings.HardMarginY);
                if (index < pages.Count) GdiPainter.Paint(e.Graphics, pages[index], 1 / 0.72f);
                index++;
                e.HasMorePages = index < pages.Count;
            };
            return doc;
        }

        public static void Print(List<ReportPage> pages, string name, string printerName)
        {
            using (var doc = Document(pages, name))
            {
                if (!string.IsNullOrEmpty(printerName)) doc.PrinterSettings.PrinterName = printerName;
                // With no printer to print on (none installed, or the one named is gone) printing
                // would throw out of the caller's click; the user is told instead, as printing
                // systems do, and the caller goes on (e.g. asks whether the print came out).
                if (!doc.PrinterSettings.IsValid)
                {
                    MessageBox.Show(string.IsNullOrEmpty(doc.PrinterSettings.PrinterName) ? "No printer is installed, so nothing was printed."
                        : $"The printer '{doc.PrinterSettings.PrinterName}' is not available, so nothing was printed.", doc.DocumentName,
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                doc.Print();
            }
        }

        public static DialogResult PrintWithDialog(List<ReportPage> pages, string name)
        {
            using (var doc = Document(pages, name))
            using (var dialog = new System.Windows.Forms.PrintDialog { Document = doc, UseEXDialog = true })
            {
                var result = dialog.ShowDialog();
                if (result == DialogResult.OK) doc.Print();
                return result;
            }
        }
    }

    /// <summary>Shows a report's pages one under another, scaled to fit the width.</summary>
    internal class PagesPanel : Panel
    {
        private XtraReport report;
        private readonly List<Bitmap> images = new List<Bitmap>();

        public PagesPanel()
        {
            AutoScroll = true;
            BackColor = Color.DarkGray;
        }

        public XtraReport Report
        {
            get => report;
            set
            {
                report = value;
                // The old pages' boxes go first (disposed, so that no paint already queued for one
                // reaches it): a box must not paint a freed image.
                foreach (var box in Controls.OfType<PictureBox>().ToList()) box.Dispose();
                foreach (var i in images) i.Dispose();
                images.Clear();
                if (report == null) return;
                int y = 10;
                foreach (var page in report.EnsurePages())
                {
                    // Each page is drawn once into a bitmap at a fixed scale, and the panel has no
                    // way to change that scale; the DevExpress document viewer lets the user zoom
                    // the pages in and out.
                    var bmp = GdiPainter.Render(page, 0.96f);
                    images.Add(bmp);
                    Controls.Add(new PictureBox { Image = bmp, SizeMode = PictureBoxSizeMode.AutoSize, Location = new Point(10, y), BorderStyle = BorderStyle.FixedSingle });
                    y += bmp.Height + 10;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) foreach (var i in images) i.Dispose();
            base.Dispose(disposing);
        }
    }

    internal class PreviewForm : Form
    {
        public static PreviewForm Create(XtraReport report)
        {
            var form = new PreviewForm { Text = string.IsNullOrEmpty(report.DisplayName) ? "Preview" : report.DisplayName, Width = 900, Height = 1000, StartPosition = FormStartPosition.CenterScreen };
            var pages = new PagesPanel { Dock = DockStyle.Fill };
            // The toolbar has only Print and Export PDF; the DevExpress print preview also has
            // page navigation, zoom, search and export to other formats.
            var bar = new ToolStrip();
            bar.Items.Add("Print", null, (s, e) => report.PrintDialog());
            bar.Items.Add("Export PDF", null, (s, e) =>
            {
                using (var dlg = new SaveFileDialog { Filter = "PDF|*.pdf", FileName = (report.DisplayName ?? "report") + ".pdf" })
                    if (dlg.ShowDialog(form) == DialogResult.OK) report.ExportToPdf(dlg.FileName);
            });
            form.Controls.Add(pages);
            form.Controls.Add(bar);
            pages.Report = report;
            return form;
        }
    }
}
