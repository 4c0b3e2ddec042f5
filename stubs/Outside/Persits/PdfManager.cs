// Stands in for the Persits PDF component, which no registry serves here. The work is handed on
// to PDFsharp (a served package): documents are made, opened, joined and saved through it, images
// and text are drawn on pages, and HTML is laid out as plain flowing text (headings, bold and
// italic kept, no CSS). Coordinates follow the PDF habit of the callers: measured in points from
// the lower-left corner of the page.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf.IO;
using Sharp = PdfSharp.Pdf;

namespace Persits.PDF
{
    public class PdfManager
    {
        public PdfManager()
        {
            SystemFontResolver.Install();
        }

        public string RegKey { get; set; }

        public PdfDocument CreateDocument() => new PdfDocument(new Sharp.PdfDocument(), null);

        public PdfDocument OpenDocument(string path)
        {
            var bytes = File.ReadAllBytes(path);
            return new PdfDocument(PdfReader.Open(new MemoryStream(bytes), PdfDocumentOpenMode.Modify), bytes);
        }

        /// <summary>Reads "name=value" pairs separated by commas or semicolons, names in lower case.</summary>
        internal static Dictionary<string, string> ParseParams(string text)
        {
            var result = new Dictionary<string, string>();
            foreach (var part in (text ?? "").Split(',', ';'))
            {
                int eq = part.IndexOf('=');
                if (eq > 0)
                    result[part.Substring(0, eq).Trim().ToLowerInvariant()] = part.Substring(eq + 1).Trim();
            }
            return result;
        }

        internal static double Number(Dictionary<string, string> p, string name, double fallback)
        {
            return p.TryGetValue(name, out var v) && double.TryParse(v, NumberStyles.Float, CultureInfo.InvariantCulture, out var d) ? d : fallback;
        }
    }

    public class PdfDocument : IDisposable
    {
        internal readonly Sharp.PdfDocument Doc;
        private readonly byte[] sourceBytes;

        internal PdfDocument(Sharp.PdfDocument doc, byte[] sourceBytes)
        {
            Doc = doc;
            this.sourceBytes = sourceBytes;
            Pages = new PdfPages(this);
            Fonts = new PdfFonts();
        }

        public PdfPages Pages { get; }
        public PdfFonts Fonts { get; }

        public PdfImage OpenImage(byte[] bytes) => new PdfImage(bytes);

        /// <summary>Lays the HTML out on new letter-size pages; a path to an HTML file is read first.</summary>
        public void ImportFromUrl(string url, string options)
        {
            string html = url ?? "";
            if (html.StartsWith("file://", StringComparison.OrdinalIgnoreCase))
                html = File.ReadAllText(new Uri(html).LocalPath);
            else if (html.Length < 260 && html.IndexOf('<') < 0 && File.Exists(html))
                html = File.ReadAllText(html);
            new HtmlTextLayout(Doc, PdfManager.ParseParams(options)).Render(html);
        }

        /// <summary>The pages of the other document are added at the end of this one.</summary>
        public void AppendDocument(PdfDocument other)
        {
            var bytes = other.sourceBytes ?? other.SaveToMemory();
            var import = PdfReader.Open(new MemoryStream(bytes), PdfDocumentOpenMode.Import);
            foreach (var page in import.Pages)
                Doc.AddPage(page);
        }

        public byte[] SaveToMemory()
        {
            using (var ms = new MemoryStream())
            {
                Doc.Save(ms, false);
                return ms.ToArray();
            }
        }

        public void Save(string path)
        {
            Doc.Save(path);
        }

        public void Close()
        {
            Doc.Close();
        }

        public void Dispose()
        {
            Doc.Dispose();
        }
    }

    public class PdfPages : IEnumerable<PdfPage>
    {
        private readonly PdfDocument owner;

        internal PdfPages(PdfDocument owner)
        {
            this.owner = owner;
        }

        public int Count => owner.Doc.PageCount;

        /// <summary>A new page of the given width and height in points, at the end.</summary>
        public PdfPage Add(float width, float height)
        {
            var page = owner.Doc.AddPage();
            page.Width = XUnit.FromPoint(width);
            page.Height = XUnit.FromPoint(height);
            return new PdfPage(page, owner.Doc.PageCount);
        }

        public IEnumerator<PdfPage> GetEnumerator()
        {
            for (int i = 0; i < owner.Doc.PageCount; i++)
                yield return new PdfPage(owner.Doc.Pages[i], i + 1);
        }

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class PdfPage
    {
        internal PdfPage(Sharp.PdfPage page, int index)
        {
            Index = index;
            Canvas = new PdfCanvas(page);
        }

        /// <summary>The page number, counted from 1.</summary>
        public int Index { get; }
        public PdfCanvas Canvas { get; }
    }

    public class PdfCanvas
    {
        private readonly Sharp.PdfPage page;

        internal PdfCanvas(Sharp.PdfPage page)
        {
            this.page = page;
        }

        /// <summary>Draws the image at its own size in points with its lower-left corner at x, y.</summary>
        public void DrawImage(PdfImage image, string parameters)
        {
            var p = PdfManager.ParseParams(parameters);
            double scale = PdfManager.Number(p, "scalex", PdfManager.Number(p, "scale", 1));
            double w = image.Width * 72.0 / image.ResolutionX * scale;
            double h = image.Height * 72.0 / image.ResolutionY * scale;
            double x = PdfManager.Number(p, "x", 0), y = PdfManager.Number(p, "y", 0);
            using (var g = XGraphics.FromPdfPage(page, XGraphicsPdfPageOptions.Append))
            using (var xi = XImage.FromStream(new MemoryStream(image.Bytes)))
                g.DrawImage(xi, x, page.Height.Point - y - h, w, h);
        }

        /// <summary>Writes one line of text whose baseline starts at x, y.</summary>
        public void DrawText(string text, string parameters, PdfFont font)
        {
            var p = PdfManager.ParseParams(parameters);
            double x = PdfManager.Number(p, "x", 0), y = PdfManager.Number(p, "y", 0);
            var xf = new XFont(font.Name, PdfManager.Number(p, "size", 10));
            using (var g = XGraphics.FromPdfPage(page, XGraphicsPdfPageOptions.Append))
                g.DrawString(text ?? "", xf, XBrushes.Black, x, page.Height.Point - y, XStringFormats.BaseLineLeft);
        }
    }

    public class PdfImage
    {
        internal readonly byte[] Bytes;

        internal PdfImage(byte[] bytes)
        {
            Bytes = bytes;
            using (var bmp = new System.Drawing.Bitmap(new MemoryStream(bytes)))
            {
                Width = bmp.Width;
                Height = bmp.Height;
                ResolutionX = bmp.HorizontalResolution > 0 ? bmp.HorizontalResolution : 72;
                ResolutionY = bmp.VerticalResolution > 0 ? bmp.VerticalResolution : 72;
            }
        }

        public int Width { get; }
        public int Height { get; }
        public float ResolutionX { get; }
        public float ResolutionY { get; }
    }

    public class PdfFont
    {
        internal PdfFont(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }

    public class PdfFonts
    {
        private readonly Dictionary<string, PdfFont> fonts = new Dictionary<string, PdfFont>(StringComparer.OrdinalIgnoreCase);

        public PdfFont this[string name]
        {
            get
            {
                if (!fonts.TryGetValue(name, out var font))
                    fonts[name] = font = new PdfFont(name);
                return font;
            }
        }
    }

    /// <summary>
    /// Gives PDFsharp the font files of this machine: a family's own file where the fonts folder
    /// has it, otherwise DejaVu Sans or Liberation Sans. Set only when no resolver is set yet.
    /// </summary>
    internal class SystemFontResolver : IFontResolver
    {
        private static readonly object Gate = new object();
        private static List<string> files;

        internal static void Install()
        {
            lock (Gate)
            {
                if (GlobalFontSettings.FontResolver == null)
                    GlobalFontSettings.FontResolver = new SystemFontResolver();
            }
        }

        private static List<string> Files()
        {
            if (files != null)
                return files;
            var list = new List<string>();
            var dirs = new[] { Environment.GetFolderPath(Environment.SpecialFolder.Fonts), "/usr/share/fonts", "/usr/local/share/fonts",
                Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".fonts") };
            foreach (var dir in dirs)
                if (!string.IsNullOrEmpty(dir) && Directory.Exists(dir))
                    list.AddRange(Directory.GetFiles(dir, "*.ttf", SearchOption.AllDirectories));
            return files = list;
        }

        private static string Find(string baseName)
        {
            return Files().Find(f => string.Equals(Path.GetFileNameWithoutExtension(f), baseName, StringComparison.OrdinalIgnoreCase));
        }

        public FontResolverInfo ResolveTypeface(string familyName, bool bold, bool italic)
        {
            string family = familyName.Replace(" ", "");
            string suffix = bold && italic ? "bi" : bold ? "bd" : italic ? "i" : "";
            string dejavu = bold && italic ? "-BoldOblique" : bold ? "-Bold" : italic ? "-Oblique" : "";
            string liberation = bold && italic ? "-BoldItalic" : bold ? "-Bold" : italic ? "-Italic" : "-Regular";
            string file = Find(family + suffix) ?? Find(family + liberation) ?? Find("DejaVuSans" + dejavu)
                ?? Find("LiberationSans" + liberation) ?? Find(family) ?? Find("DejaVuSans") ?? Files().Find(f => true);
            return file == null ? null : new FontResolverInfo(file);
        }

        public byte[] GetFont(string faceName) => File.ReadAllBytes(faceName);
    }
}
