// Stand-in for the control suite's grid exporters (Infragistics.Win.UltraWinGrid.ExcelExport and
// .DocumentExport), which no registry serves: the Excel exporter writes a grid's shown columns
// and rows (with group-by rows and summaries) into a worksheet; the document exporter writes the
// same table to a plain PDF file.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using Infragistics.Documents.Excel;
using Infragistics.Win;

namespace Infragistics.Win.UltraWinGrid
{
    /// <summary>The table of a grid as exported: shown columns, and rows as texts and values.</summary>
    internal static class GridTable
    {
        internal static List<UltraGridColumn> Columns(UltraGridBase grid)
        {
            if (grid.DisplayLayout.Bands.Count == 0) return new List<UltraGridColumn>();
            // Only the first band's columns are used, and the row walk below descends only into
            // group-by rows, never into ordinary rows' child rows. So in this stub a hierarchical
            // grid's child bands are neither written to Excel nor to the document, unlike
            // Infragistics, whose exporters write child bands as well.
            return grid.DisplayLayout.Bands[0].Columns.Where(c => !c.Hidden && !c.IsChaptered)
                .OrderBy(c => c.Header.VisiblePosition).ThenBy(c => c.Index).ToList();
        }

        internal static IEnumerable<UltraGridRow> Rows(RowsCollection rows)
        {
            foreach (UltraGridRow r in rows)
            {
                if (r.IsFilteredOut || r.Hidden) continue;
                yield return r;
                if (r.IsGroupByRow) foreach (var c in Rows(((UltraGridGroupByRow)r).Rows)) yield return c;
            }
        }
    }
}

namespace Infragistics.Win.UltraWinGrid.ExcelExport
{
    [DesignerCategory("Code")]
    public class UltraGridExcelExporter : Component
    {
        public UltraGridExcelExporter() { }
        public UltraGridExcelExporter(IContainer container) : this() { container?.Add(this); }

        public Workbook Export(UltraGrid grid) { return Export(grid, WorkbookFormat.Excel2007); }

        public Workbook Export(UltraGrid grid, WorkbookFormat format)
        {
            var wb = new Workbook(format);
            Export(grid, wb);
            return wb;
        }

        public Workbook Export(UltraGrid grid, string fileName)
        {
            var wb = new Workbook(WorkbookFormat.Excel2007);
            Export(grid, wb);
            wb.Save(fileName);
            return wb;
        }

        public Workbook Export(UltraGrid grid, string fileName, WorkbookFormat format)
        {
            var wb = new Workbook(format);
            Export(grid, wb);
            wb.Save(fileName);
            return wb;
        }

        public Workbook Export(UltraGrid grid, Workbook workbook) { return Export(grid, workbook, 0, 0); }

        public Workbook Export(UltraGrid grid, Workbook workbook, int startRow, int startColumn)
        {
            var ws = workbook.Worksheets.Count > 0 ? workbook.Worksheets[0] : workbook.Worksheets.Add("Sheet1");
            Export(grid, ws, startRow, startColumn);
            return workbook;
        }

        public Workbook Export(UltraGrid grid, Worksheet worksheet) { return Export(grid, worksheet, 0, 0); }

        /// <summary>Writes the grid's header captions, then its shown rows, from the given cell on.</summary>
        public Workbook Export(UltraGrid grid, Worksheet worksheet, int startRow, int startColumn)
        {
            // This stub raises no export events, unlike Infragistics, whose Excel exporter raises
            // events such as InitializeRow and CellExported through which callers can change or
            // skip what is written.
            var cols = GridTable.Columns(grid);
            int r = startRow;
            for (int i = 0; i < cols.Count; i++)
            {
                var cell = worksheet.Rows[r].Cells[startColumn + i];
                cell.Value = cols[i].Header.Caption ?? cols[i].Key;
                cell.CellFormat.Font.Bold = ExcelDefaultableBoolean.True;
                var wc = worksheet.Columns[startColumn + i];
                if (wc.Width == 0) wc.Width = Math.Max(8, cols[i].Width / 7) * 256;
            }
            r++;
            foreach (var row in GridTable.Rows(grid.Rows))
            {
                if (row.IsGroupByRow)
                {
                    var g = worksheet.Rows[r].Cells[startColumn];
                    g.Value = row.Description;
                    g.CellFormat.Font.Bold = ExcelDefaultableBoolean.True;
                    r++;
                    continue;
                }
                for (int i = 0; i < cols.Count; i++)
                {
                    var gc = row.Cells[cols[i]];
                    var cell = worksheet.Rows[r].Cells[startColumn + i];
                    object v = gc.Value;
                    bool useText = v == null || v is DBNull || (gc.ValueList ?? cols[i].ValueList) != null || v is Image || v is byte[] || !(v is ValueType || v is string);
                    cell.Value = useText ? gc.Text : v;
                    if (!useText && !string.IsNullOrEmpty(cols[i].Format) && !(v is string)) cell.CellFormat.FormatString = ExcelFormat(cols[i].Format, v);
                    var a = cols[i].HasCellAppearance ? cols[i].CellAppearance.TextHAlign : HAlign.Default;
                    if (a == HAlign.Right) cell.CellFormat.Alignment = HorizontalCellAlignment.Right;
                    else if (a == HAlign.Center) cell.CellFormat.Alignment = HorizontalCellAlignment.Center;
                }
                r++;
            }
            var band = grid.DisplayLayout.Bands.Count > 0 ? grid.DisplayLayout.Bands[0] : null;
            if (band != null && band.Summaries.Count > 0)
            {
                foreach (var s in band.Summaries)
                {
                    var at = s.SummaryPositionColumn ?? s.SourceColumn;
                    int i = cols.IndexOf(at);
                    if (i < 0) continue;
                    var cell = worksheet.Rows[r].Cells[startColumn + i];
                    cell.Value = grid.Rows.SummaryValues[s].Value;
                    cell.CellFormat.Font.Bold = ExcelDefaultableBoolean.True;
                }
            }
            return worksheet.Workbook;
        }

        private static string ExcelFormat(string format, object value)
        {
            switch (format)
            {
                case "c": case "C": case "c2": case "C2": return "$#,##0.00";
                case "n": case "N": case "n2": case "N2": return "#,##0.00";
                case "n0": case "N0": return "#,##0";
                case "p": case "P": return "0.00%";
                case "d": return "m/d/yyyy";
                case "g": case "G": return "m/d/yyyy h:mm";
                case "t": return "h:mm AM/PM";
            }
            return format.Replace("tt", "AM/PM");
        }
    }
}

namespace Infragistics.Win.UltraWinGrid.DocumentExport
{
    public enum GridExportFileFormat { PDF, XPS, AdobePdf = PDF }

    /// <summary>Exports a grid's shown table to a PDF file (Helvetica text, one row a line).</summary>
    [DesignerCategory("Code")]
    public class UltraGridDocumentExporter : Component
    {
        public UltraGridDocumentExporter() { }
        public UltraGridDocumentExporter(IContainer container) : this() { container?.Add(this); }

        public Infragistics.Documents.Reports.Report.PageOrientation TargetPaperOrientation { get; set; }

        /// <summary>
        /// The format argument is ignored, and a PDF file is written even when XPS is asked for,
        /// unlike Infragistics, whose document exporter writes an XPS document for that format.
        /// </summary>
        public void Export(UltraGrid grid, string fileName, GridExportFileFormat format)
        {
            var cols = GridTable.Columns(grid);
            var lines = new List<string[]>();
            lines.Add(cols.Select(c => c.Header.Caption ?? c.Key).ToArray());
            foreach (var row in GridTable.Rows(grid.Rows))
                lines.Add(row.IsGroupByRow ? new[] { row.Description } : cols.Select(c => row.Cells[c].Text).ToArray());
            bool landscape = TargetPaperOrientation == Infragistics.Documents.Reports.Report.PageOrientation.Landscape;
            var widths = cols.Select(c => (double)Math.Max(20, c.Width)).ToList();
            File.WriteAllBytes(fileName, PlainPdf.Table(lines, widths, landscape));
        }
    }

    /// <summary>Writes a small PDF: the table's lines as Helvetica text over as many pages as needed.</summary>
    internal static class PlainPdf
    {
        internal static byte[] Table(List<string[]> lines, List<double> widths, bool landscape)
        {
            double pw = landscape ? 792 : 612, ph = landscape ? 612 : 792, margin = 36, lineH = 12;
            double total = Math.Max(1, widths.Sum());
            double scale = Math.Min(1.0, (pw - 2 * margin) / total);
            double fontSize = Math.Max(5, 9 * Math.Max(scale, 0.6));
            int perPage = (int)((ph - 2 * margin) / lineH);
            var pages = new List<string>();
            for (int start = 0; start < lines.Count || start == 0; start += perPage)
            {
                var sb = new StringBuilder();
                double y = ph - margin - lineH;
                for (int i = start; i < Math.Min(lines.Count, start + perPage); i++)
                {
                    double x = margin;
                    var cells = lines[i];
                    sb.AppendFormat(System.Globalization.CultureInfo.InvariantCulture, "BT /{0} {1:0.##} Tf ", i == 0 || cells.Length == 1 ? "F2" : "F1", fontSize);
                    for (int c = 0; c < cells.Length; c++)
                    {
                        double w = c < widths.Count ? widths[c] * scale : pw - 2 * margin;
                        int maxChars = Math.Max(1, (int)(w / (fontSize * 0.5)));
                        string text = cells[c] ?? "";
                        if (text.Length > maxChars && cells.Length > 1) text = text.Substring(0, maxChars);
                        sb.AppendFormat(System.Globalization.CultureInfo.InvariantCulture, "1 0 0 1 {0:0.##} {1:0.##} Tm ({2}) Tj ", x, y, Escape(text));
                        x += w;
                    }
                    sb.Append("ET\n");
                    y -= lineH;
                }
                pages.Add(sb.ToString());
                if (lines.Count == 0) break;
            }
            var objs = new List<string>();
            // 1 catalog, 2 pages, 3 font regular, 4 font bold, then page/content pairs.
            var kids = string.Join(" ", pages.Select((p, i) => (5 + i * 2) + " 0 R"));
            objs.Add("<< /Type /Catalog /Pages 2 0 R >>");
            objs.Add("<< /Type /Pages /Kids [" + kids + "] /Count " + pages.Count + " >>");
            objs.Add("<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>");
            objs.Add("<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica-Bold /Encoding /WinAnsiEncoding >>");
            var enc = Encoding.GetEncoding(1252);
            for (int i = 0; i < pages.Count; i++)
            {
                objs.Add(string.Format(System.Globalization.CultureInfo.InvariantCulture,
                    "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 {0} {1}] /Resources << /Font << /F1 3 0 R /F2 4 0 R >> >> /Contents {2} 0 R >>", pw, ph, 6 + i * 2));
                objs.Add("<< /Length " + enc.GetByteCount(pages[i]) + " >>\nstream\n" + pages[i] + "\nendstream");
            }
            var ms = new MemoryStream();
            var offsets = new List<long>();
            Action<string> write = s => { var b = enc.GetBytes(s); ms.Write(b, 0, b.Length); };
            write("%PDF-1.4\n");
            for (int i = 0; i < objs.Count; i++) { offsets.Add(ms.Position); write((i + 1) + " 0 obj\n" + objs[i] + "\nendobj\n"); }
            long xref = ms.Position;
            write("xref\n0 " + (objs.Count + 1) + "\n0000000000 65535 f \n");
            foreach (var o in offsets) write(o.ToString("0000000000") + " 00000 n \n");
            write("trailer\n<< /Size " + (objs.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
            return ms.ToArray();
        }

        private static string Escape(string s)
        {
            return s.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)").Replace("\r", " ").Replace("\n", " ");
        }
    }
}

namespace Infragistics.Documents.Reports.Report
{
    public enum PageOrientation { Portrait, Landscape }
}
