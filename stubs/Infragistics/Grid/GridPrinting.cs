// Stand-in for the control suite's printing (Infragistics.Win.Printing and the grid's print
// document), which no registry serves: a PrintDocument with page header and footer texts, and
// the grid's document that prints the grid's shown rows as a table, scaled to the page width
// when FitWidthToPages is 1. The preview dialog is the Windows Forms print preview, whose Print
// button prints the document.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace Infragistics.Win.Printing
{
    /// <summary>A header or footer band of a printed page: three texts and an appearance.</summary>
    public class PageSection
    {
        private Appearance appearance;
        public string TextLeft { get; set; } = "";
        public string TextCenter { get; set; } = "";
        public string TextRight { get; set; } = "";
        public int Height { get; set; }
        public Appearance Appearance { get { return appearance ?? (appearance = new Appearance()); } set { appearance = value; } }
        public Padding Margins { get; set; }

        internal bool IsEmpty { get { return string.IsNullOrEmpty(TextLeft) && string.IsNullOrEmpty(TextCenter) && string.IsNullOrEmpty(TextRight); } }

        internal string Expand(string text, int page) { return (text ?? "").Replace("[Page #]", page.ToString()).Replace("<#>", page.ToString()).Replace("[Date Printed]", DateTime.Now.ToShortDateString()); }

        /// <summary>Draws the three texts in <paramref name="bounds"/>; returns the height used.</summary>
        internal int Draw(PageSectionsPrintDocument doc, Graphics g, Rectangle bounds, Font baseFont, int page)
        {
            if (IsEmpty) return 0;
            using (var font = appearance != null && appearance.HasFontData ? appearance.FontData.CreateFont(baseFont) : (Font)baseFont.Clone())
            {
                int h = Math.Max(Height, (int)Math.Ceiling(font.GetHeight(100f)) + 4);
                var r = new Rectangle(bounds.X, bounds.Y, bounds.Width, h);
                doc.DrawText(g, Expand(TextLeft, page), font, r, StringAlignment.Near);
                doc.DrawText(g, Expand(TextCenter, page), font, r, StringAlignment.Center);
                doc.DrawText(g, Expand(TextRight, page), font, r, StringAlignment.Far);
                return h;
            }
        }
    }

    public class PageArea
    {
        private Appearance appearance;
        public Appearance Appearance { get { return appearance ?? (appearance = new Appearance()); } set { appearance = value; } }
        public Padding Margins { get; set; }
        public Padding Padding { get; set; }
    }

    /// <summary>A print document with page header and footer texts; the grid's print document is one.</summary>
    [DesignerCategory("Code")]
    public abstract class PageSectionsPrintDocument : PrintDocument
    {
        private Appearance appearance;
        protected PageSectionsPrintDocument() { }

        public PageSection Header { get; } = new PageSection();
        public PageSection Footer { get; } = new PageSection();
        public PageArea Page { get; } = new PageArea();
        public PageArea PageBody { get; } = new PageArea();
        public Appearance Appearance { get { return appearance ?? (appearance = new Appearance()); } set { appearance = value; } }
        public int FitWidthToPages { get; set; }
        public int FitHeightToPages { get; set; }
        public string Title { get; set; }
        public int PageNumber { get; private set; }

        private bool toPrinter;

        protected override void OnBeginPrint(PrintEventArgs e) { PageNumber = 0; toPrinter = e.PrintAction != PrintAction.PrintToPreview; base.OnBeginPrint(e); }

        protected override void OnPrintPage(PrintPageEventArgs e)
        {
            PageNumber++;
            // Mono places a printer's text in points whatever the page unit: the page is drawn in points
            // scaled to 1/100 inch, and each text's font enlarged by what that scale takes off it (DrawText).
            if (toPrinter)
            {
                e.Graphics.PageUnit = GraphicsUnit.Point;
                e.Graphics.ScaleTransform(0.72f, 0.72f);
            }
            var font = appearance != null && appearance.HasFontData ? appearance.FontData.CreateFont(Control.DefaultFont) : Control.DefaultFont;
            var area = e.MarginBounds;
            // Mono draws a landscape page on a portrait sheet while its margins are landscape: the page
            // keeps within the sheet drawn on, so what is fitted to the page width is all seen.
            // A printer's graphics has no clip, and so no sheet to keep within.
            var sheet = Rectangle.Truncate(e.Graphics.VisibleClipBounds);
            var margins = e.PageSettings.Margins;
            if (sheet.Width > 0 && sheet.Height > 0)
                area = Rectangle.Intersect(area, Rectangle.FromLTRB(sheet.Left + margins.Left, sheet.Top + margins.Top, sheet.Right - margins.Right, sheet.Bottom - margins.Bottom));
            int top = Header.Draw(this, e.Graphics, area, font, PageNumber);
            int bottom = Footer.IsEmpty ? 0 : (int)Math.Ceiling(font.GetHeight(100f)) + 4;
            if (bottom > 0) Footer.Draw(this, e.Graphics, new Rectangle(area.X, area.Bottom - bottom, area.Width, bottom), font, PageNumber);
            var body = new Rectangle(area.X, area.Y + top + (top > 0 ? 6 : 0), area.Width, area.Height - top - bottom - (top > 0 ? 6 : 0) - (bottom > 0 ? 4 : 0));
            e.HasMorePages = PrintBody(e, body, font);
            base.OnPrintPage(e);
        }

        /// <summary>
        /// One line of text in a box (1/100 inch), centred from top to bottom and cut with an ellipsis
        /// where it is too wide, drawn from its corner: Mono draws no text of a text renderer, nor of a
        /// box, on a printer's page.
        /// </summary>
        internal void DrawText(Graphics g, string text, Font font, Rectangle r, StringAlignment align)
        {
            text = text ?? "";
            Func<string, float> width = t => Measure.MeasureString(t, font, PointF.Empty, StringFormat.GenericTypographic).Width * 100f / Measure.DpiX;
            if (width(text) > r.Width)
            {
                while (text.Length > 0 && width(text + "\u2026") > r.Width) text = text.Substring(0, text.Length - 1);
                text += "\u2026";
            }
            float w = width(text);
            float x = align == StringAlignment.Far ? r.Right - w : align == StringAlignment.Center ? r.X + (r.Width - w) / 2 : r.X;
            float y = r.Y + (r.Height - font.GetHeight(100f)) / 2;
            using (var drawn = toPrinter ? new Font(font.FontFamily, font.SizeInPoints / 0.72f, font.Style, GraphicsUnit.Point) : (Font)font.Clone())
                g.DrawString(text, drawn, Brushes.Black, x, y, StringFormat.GenericTypographic);
        }

        /// <summary>The screen graphics texts are measured on, made once for every text drawn.</summary>
        private static readonly Graphics Measure = Graphics.FromImage(new Bitmap(1, 1));

        /// <summary>Prints the page body; returns whether more pages follow.</summary>
        protected virtual bool PrintBody(PrintPageEventArgs e, Rectangle body, Font font) { return false; }
    }

    public enum PreviewMouseAction { Default, Hand, DynamicZoom, ZoomIn, ZoomOut, ZoomInOut, Snapshot, ScrollAndZoom }
    public enum ViewBoxDisplayStyle { Default, AlwaysShow, Hidden }
    public enum ViewBoxDragMode { Default, None, ScrollsPreviewArea }
    public enum PageNumberDisplayStyle { Default, None, Cached, All }

    public class PreviewSettings
    {
        public Infragistics.Win.UltraWinScrollBar.ScrollMode ScrollMode { get; set; }
        public Infragistics.Win.UltraWinScrollBar.ScrollTipStyle ScrollTipStyle { get; set; }
        public PageNumberDisplayStyle PageNumberDisplayStyle { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }
        public double Zoom { get; set; } = 1;
    }

    /// <summary>The print preview window (the Windows Forms one) with the settings the code sets.</summary>
    [DesignerCategory("Code")]
    public class UltraPrintPreviewDialog : PrintPreviewDialog
    {
        private Appearance a1, a2, a3;
        public UltraPrintPreviewDialog() { }
        public UltraPrintPreviewDialog(IContainer container) : this() { container?.Add(this); }
        public bool AutoGeneratePreview { get; set; } = true;
        public bool DisplayPreviewStatus { get; set; }
        public bool DisplayPrintStatus { get; set; }
        public int MaximumPreviewPages { get; set; }
        public PreviewMouseAction PreviewMouseAction { get; set; }
        public bool StatusBarVisible { get; set; }
        public bool ThumbnailAreaVisible { get; set; }
        public new bool UseAntiAlias { get { return base.UseAntiAlias; } set { base.UseAntiAlias = value; } }
        public bool PrintDialogButtonVisible { get; set; }
        public ViewBoxDisplayStyle ThumbnailViewBoxDisplayStyle { get; set; }
        public ViewBoxDragMode ThumbnailViewBoxDragMode { get; set; }
        public PreviewSettings PreviewSettings { get; } = new PreviewSettings();
        public PreviewSettings ThumbnailSettings { get; } = new PreviewSettings();
        public Appearance ThumbnailCurrentPreviewPageAppearance { get { return a1 ?? (a1 = new Appearance()); } set { a1 = value; } }
        public Appearance ThumbnailCurrentPreviewPageNumberAppearance { get { return a2 ?? (a2 = new Appearance()); } set { a2 = value; } }
        public Appearance ThumbnailViewBoxAppearance { get { return a3 ?? (a3 = new Appearance()); } set { a3 = value; } }
        public string Style { get; set; }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Mono's preview window leaves its Print button (the toolbar button tagged 0) undone: here
            // it prints the document on its printer, as the window does elsewhere.
            foreach (var bar in Controls.OfType<ToolBar>())
            {
                var print = bar.Buttons.Cast<ToolBarButton>().FirstOrDefault(b => b.Tag is int i && i == 0);
                if (print == null) continue;
                print.Tag = "print";
                bar.ButtonClick += (s, a) => { if (a.Button == print) PrintOnPrinter(); };
            }
        }

        /// <summary>Prints the document on its printer; with none to print on the user is told so.</summary>
        private void PrintOnPrinter()
        {
            if (Document == null) return;
            if (!Document.PrinterSettings.IsValid)
            {
                MessageBox.Show(this, string.IsNullOrEmpty(Document.PrinterSettings.PrinterName) ? "No printer is installed, so nothing was printed."
                    : $"The printer '{Document.PrinterSettings.PrinterName}' is not available, so nothing was printed.", Document.DocumentName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Mono's preview leaves its own controller on the document (the preview's, in a status dialog),
            // which would print to the preview again.
            var previous = Document.PrintController;
            if (previous == null || previous.IsPreview || previous is PrintControllerWithStatusDialog) Document.PrintController = new StandardPrintController();
            try { Document.Print(); }
            finally { Document.PrintController = previous; }
        }
    }
}

namespace Infragistics.Win.UltraWinGrid
{
    /// <summary>Prints a grid's shown top-band rows as a table of its shown columns.</summary>
    [DesignerCategory("Code")]
    public class UltraGridPrintDocument : Infragistics.Win.Printing.PageSectionsPrintDocument
    {
        private int nextRow;
        private List<UltraGridRow> rows;
        private List<UltraGridColumn> cols;

        public UltraGridPrintDocument() { }
        public UltraGridPrintDocument(IContainer container) : this() { container?.Add(this); }

        public UltraGrid Grid { get; set; }

        protected override void OnBeginPrint(PrintEventArgs e)
        {
            base.OnBeginPrint(e);
            nextRow = 0;
            rows = new List<UltraGridRow>();
            cols = new List<UltraGridColumn>();
            if (Grid == null || Grid.DisplayLayout.Bands.Count == 0) return;
            var band = Grid.DisplayLayout.Bands[0];
            cols = band.Columns.Where(c => !c.Hidden && !c.IsChaptered).OrderBy(c => c.Header.VisiblePosition).ToList();
            Collect(Grid.Rows);
        }

        private void Collect(RowsCollection coll)
        {
            foreach (UltraGridRow r in coll)
            {
                if (r.IsFilteredOut || r.Hidden) continue;
                rows.Add(r);
                if (r.IsGroupByRow) Collect(((UltraGridGroupByRow)r).Rows);
            }
        }

        protected override bool PrintBody(PrintPageEventArgs e, Rectangle body, Font font)
        {
            if (Grid == null || cols.Count == 0) return false;
            int first = nextRow;
            var g = e.Graphics;
            int total = cols.Sum(c => c.Width);
            float scale = FitWidthToPages > 0 && total > body.Width ? body.Width / (float)total : 1f;
            using (var f = new Font(Grid.Font.FontFamily, Math.Max(5f, Grid.Font.SizeInPoints * scale)))
            using (var bold = new Font(f, FontStyle.Bold))
            {
                int h = (int)Math.Ceiling(f.GetHeight(100f)) + 4;
                int y = body.Y, x = body.X;
                foreach (var c in cols)
                {
                    int w = (int)(c.Width * scale);
                    var r = new Rectangle(x, y, w, h);
                    g.DrawRectangle(Pens.Gray, r);
                    DrawText(g, c.Header.Caption ?? c.Key, bold, r, StringAlignment.Near);
                    x += w;
                }
                y += h;
                while (nextRow < rows.Count && y + h <= body.Bottom)
                {
                    var row = rows[nextRow++];
                    x = body.X;
                    if (row.IsGroupByRow)
                    {
                        DrawText(g, row.Description, bold, new Rectangle(x, y, body.Width, h), StringAlignment.Near);
                    }
                    else
                        foreach (var c in cols)
                        {
                            int w = (int)(c.Width * scale);
                            var r = new Rectangle(x, y, w, h);
                            g.DrawRectangle(Pens.LightGray, r);
                            var align = c.HasCellAppearance && c.CellAppearance.TextHAlign == HAlign.Right ? StringAlignment.Far : c.HasCellAppearance && c.CellAppearance.TextHAlign == HAlign.Center ? StringAlignment.Center : StringAlignment.Near;
                            DrawText(g, row.Cells[c].Text, f, r, align);
                            x += w;
                        }
                    y += h;
                }
            }
            // A page that takes no row ends the print, where another would take none either.
            return nextRow < rows.Count && nextRow > first;
        }
    }
}
