// Part of the stand-in for the Persits PDF component (see PdfManager.cs): lays HTML out on PDF
// pages as flowing text through PDFsharp. Block tags start new lines, table cells sit side by
// side, headings are larger and bold/italic tags are kept; styles and images are left out.
using System;
using System.Collections.Generic;
using System.Net;
using PdfSharp.Drawing;
using SoftCircuits.HtmlMonkey;
using Sharp = PdfSharp.Pdf;

namespace Persits.PDF
{
    internal class HtmlTextLayout
    {
        private class Word
        {
            public string Text;
            public bool Bold, Italic, LineBreak;
            public double Size;
        }

        private static readonly HashSet<string> Blocks = new HashSet<string>
        {
            "p", "div", "tr", "li", "ul", "ol", "table", "h1", "h2", "h3", "h4", "h5", "h6", "hr", "blockquote", "caption", "pre", "dt", "dd"
        };

        private static readonly HashSet<string> Skipped = new HashSet<string> { "head", "script", "style", "title" };

        private readonly Sharp.PdfDocument doc;
        private readonly double scale, left, right, top, bottom;
        private readonly List<Word> words = new List<Word>();

        public HtmlTextLayout(Sharp.PdfDocument doc, Dictionary<string, string> options)
        {
            this.doc = doc;
            scale = PdfManager.Number(options, "scale", 1);
            left = PdfManager.Number(options, "leftmargin", 36);
            right = PdfManager.Number(options, "rightmargin", 36);
            top = PdfManager.Number(options, "topmargin", 36);
            bottom = PdfManager.Number(options, "bottommargin", 36);
        }

        public void Render(string html)
        {
            Collect(HtmlDocument.FromHtml(html).RootNodes, false, false, 10);

            XGraphics g = null;
            Sharp.PdfPage page = null;
            double y = 0, x = 0, lineHeight = 0;
            var line = new List<(Word word, double x, XFont font)>();

            void NewPage()
            {
                g?.Dispose();
                // Every page is 612 by 792 points, whatever options are passed. In Persits AspPDF,
                // the page size and orientation of an HTML import follow its PageWidth, PageHeight
                // and Landscape parameters.
                page = doc.AddPage();
                page.Width = XUnit.FromPoint(612);
                page.Height = XUnit.FromPoint(792);
                g = XGraphics.FromPdfPage(page);
                y = top;
            }

            void FlushLine(double emptyHeight)
            {
                double h = lineHeight > 0 ? lineHeight : emptyHeight;
                if (y + h > page.Height.Point - bottom && y > top)
                    NewPage();
                foreach (var (word, wx, font) in line)
                    g.DrawString(word.Text, font, XBrushes.Black, wx, y + font.Size, XStringFormats.BaseLineLeft);
                y += h;
                line.Clear();
                x = left;
                lineHeight = 0;
            }

            NewPage();
            x = left;
            double width = page.Width.Point - left - right;
            foreach (var w in words)
            {
                if (w.LineBreak)
                {
                    FlushLine(w.Size * scale * 1.2);
                    continue;
                }
                var style = (w.Bold ? XFontStyleEx.Bold : XFontStyleEx.Regular) | (w.Italic ? XFontStyleEx.Italic : XFontStyleEx.Regular);
                var font = new XFont("Arial", w.Size * scale, style);
                double ww = g.MeasureString(w.Text, font).Width;
                double space = g.MeasureString(" ", font).Width;
                if (line.Count > 0 && x + ww > left + width)
                    FlushLine(0);
                line.Add((w, x, font));
                x += ww + space;
                lineHeight = Math.Max(lineHeight, font.Size * 1.2);
            }
            if (line.Count > 0)
                FlushLine(0);
            g.Dispose();
        }

        private void Collect(IEnumerable<HtmlNode> nodes, bool bold, bool italic, double size)
        {
            foreach (var node in nodes)
            {
                if (node is HtmlTextNode text)
                {
                    if (text.Text.TrimStart().StartsWith("<!"))
                        continue;
                    foreach (var part in WebUtility.HtmlDecode(text.Text).Split(new[] { ' ', '\t', '\r', '\n', '\u00a0' }, StringSplitOptions.RemoveEmptyEntries))
                        words.Add(new Word { Text = part, Bold = bold, Italic = italic, Size = size });
                }
                else if (node is HtmlElementNode e)
                {
                    string tag = e.TagName.ToLowerInvariant();
                    if (Skipped.Contains(tag))
                        continue;
                    bool b = bold || tag == "b" || tag == "strong" || tag == "th" || (tag.Length == 2 && tag[0] == 'h' && char.IsDigit(tag[1]));
                    bool i = italic || tag == "i" || tag == "em";
                    double s = tag == "h1" ? 18 : tag == "h2" ? 15 : tag == "h3" ? 13 : tag == "small" ? size * 0.85 : size;
                    if (tag == "br")
                    {
                        words.Add(new Word { LineBreak = true, Size = size });
                        continue;
                    }
                    bool block = Blocks.Contains(tag);
                    if (block)
                        Break(size);
                    if (tag == "li")
                        words.Add(new Word { Text = "\u2022", Size = s });
                    Collect(e.Children, b, i, s);
                    if (tag == "td" || tag == "th")
                        words.Add(new Word { Text = "  ", Size = s });
                    if (block)
                        Break(size);
                }
            }
        }

        /// <summary>Ends the current line, unless nothing stands on it yet.</summary>
        private void Break(double size)
        {
            if (words.Count > 0 && !words[words.Count - 1].LineBreak)
                words.Add(new Word { LineBreak = true, Size = size });
        }
    }
}
