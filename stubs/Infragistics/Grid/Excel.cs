// Stand-in for the control suite's spreadsheet library (Infragistics.Documents.Excel), which no
// registry serves: a workbook of worksheets, rows, columns and cells with formats, merged regions,
// frozen panes and pictures, saved as a real .xlsx through the SpreadCheetah package.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using SC = SpreadCheetah;

namespace Infragistics.Documents.Excel
{
    public enum WorkbookFormat { Excel97To2003, Excel2007, Excel2007MacroEnabled, Excel97To2003Template, Excel2007Template }
    public enum ExcelDefaultableBoolean { Default, True, False }
    public enum FontUnderlineStyle { Default, None, Single, Double, SingleAccounting, DoubleAccounting }
    public enum HorizontalCellAlignment { Default, General, Left, Center, Right, Fill, Justify, CenterAcrossSelection, Distributed }
    public enum VerticalCellAlignment { Default, Top, Center, Bottom, Justify, Distributed }

    public interface IWorkbookFont
    {
        ExcelDefaultableBoolean Bold { get; set; }
        ExcelDefaultableBoolean Italic { get; set; }
        ExcelDefaultableBoolean Strikeout { get; set; }
        FontUnderlineStyle UnderlineStyle { get; set; }
        /// <summary>The font size in twips (twentieths of a point); 0 keeps the default.</summary>
        int Height { get; set; }
        string Name { get; set; }
        Color Color { get; set; }
    }

    public interface IWorksheetCellFormat
    {
        IWorkbookFont Font { get; }
        HorizontalCellAlignment Alignment { get; set; }
        VerticalCellAlignment VerticalAlignment { get; set; }
        string FormatString { get; set; }
        ExcelDefaultableBoolean WrapText { get; set; }
        Color FillPatternForegroundColor { get; set; }
    }

    internal sealed class WorkbookFont : IWorkbookFont
    {
        public ExcelDefaultableBoolean Bold { get; set; }
        public ExcelDefaultableBoolean Italic { get; set; }
        public ExcelDefaultableBoolean Strikeout { get; set; }
        public FontUnderlineStyle UnderlineStyle { get; set; }
        public int Height { get; set; }
        public string Name { get; set; }
        public Color Color { get; set; }
    }

    internal sealed class CellFormat : IWorksheetCellFormat
    {
        private readonly WorkbookFont font = new WorkbookFont();
        public IWorkbookFont Font { get { return font; } }
        public HorizontalCellAlignment Alignment { get; set; }
        public VerticalCellAlignment VerticalAlignment { get; set; }
        public string FormatString { get; set; }
        public ExcelDefaultableBoolean WrapText { get; set; }
        public Color FillPatternForegroundColor { get; set; }

        /// <summary>The settings of <paramref name="over"/> laid over those of <paramref name="under"/>.</summary>
        internal static CellFormat Merge(params CellFormat[] layers)
        {
            var r = new CellFormat();
            foreach (var f in layers.Where(l => l != null))
            {
                if (f.font.Bold != ExcelDefaultableBoolean.Default) r.font.Bold = f.font.Bold;
                if (f.font.Italic != ExcelDefaultableBoolean.Default) r.font.Italic = f.font.Italic;
                if (f.font.Strikeout != ExcelDefaultableBoolean.Default) r.font.Strikeout = f.font.Strikeout;
                if (f.font.UnderlineStyle != FontUnderlineStyle.Default) r.font.UnderlineStyle = f.font.UnderlineStyle;
                if (f.font.Height > 0) r.font.Height = f.font.Height;
                if (!string.IsNullOrEmpty(f.font.Name)) r.font.Name = f.font.Name;
                if (!f.font.Color.IsEmpty) r.font.Color = f.font.Color;
                if (f.Alignment != HorizontalCellAlignment.Default) r.Alignment = f.Alignment;
                if (f.VerticalAlignment != VerticalCellAlignment.Default) r.VerticalAlignment = f.VerticalAlignment;
                if (!string.IsNullOrEmpty(f.FormatString)) r.FormatString = f.FormatString;
                if (f.WrapText != ExcelDefaultableBoolean.Default) r.WrapText = f.WrapText;
                if (!f.FillPatternForegroundColor.IsEmpty) r.FillPatternForegroundColor = f.FillPatternForegroundColor;
            }
            return r;
        }

        internal string Signature()
        {
            return string.Join("|", font.Bold, font.Italic, font.Strikeout, font.UnderlineStyle, font.Height, font.Name, font.Color.ToArgb(),
                Alignment, VerticalAlignment, FormatString, WrapText, FillPatternForegroundColor.ToArgb());
        }
    }

    public class Workbook
    {
        public Workbook() : this(WorkbookFormat.Excel2007) { }
        public Workbook(WorkbookFormat format)
        {
            CurrentFormat = format;
            Worksheets = new WorksheetCollection(this);
        }

        public WorkbookFormat CurrentFormat { get; private set; }
        public WorksheetCollection Worksheets { get; }
        public WorkbookStyleCollection Styles { get; } = new WorkbookStyleCollection();
        public void SetCurrentFormat(WorkbookFormat format) { CurrentFormat = format; }

        public void Save(string fileName)
        {
            using (var fs = File.Create(fileName)) Save(fs);
        }

        /// <summary>Saves to a file; the second argument (save options) is not needed for the .xlsx written here.</summary>
        public void Save(string fileName, object options) { Save(fileName); }

        /// <summary>Writes the workbook as an Office Open XML (.xlsx) package.</summary>
        public void Save(Stream stream)
        {
            // Every format, CurrentFormat included, is written as an .xlsx package here, unlike
            // the real library, which writes a binary .xls workbook when the format is one of the
            // Excel97To2003 kinds.
            var ms = new MemoryStream();
            Task.Run(() => WriteAsync(ms)).GetAwaiter().GetResult();
            ms.Position = 0;
            ms.CopyTo(stream);
        }

        private async Task WriteAsync(Stream stream)
        {
            var options = new SC.SpreadCheetahOptions();
            var sheet = await SC.Spreadsheet.CreateNewAsync(stream, options);
            var styles = new Dictionary<string, SC.Styling.StyleId>();
            var normal = (CellFormat)Styles.NormalStyle.StyleFormat;
            var sheets = Worksheets.ToList();
            if (sheets.Count == 0) sheets.Add(new Worksheet(this, "Sheet1"));
            foreach (var ws in sheets)
            {
                var wo = new SC.Worksheets.WorksheetOptions();
                foreach (var col in ws.Columns)
                {
                    var co = wo.Column(col.Index + 1);
                    if (col.Width > 0) co.Width = Math.Min(255, col.Width / 256.0);
                    if (col.Hidden) co.Hidden = true;
                }
                var fp = ws.DisplayOptions.FrozenPaneSettings;
                if (ws.DisplayOptions.PanesAreFrozen || fp.FrozenRows > 0 || fp.FrozenColumns > 0)
                {
                    if (fp.FrozenRows > 0) wo.FrozenRows = fp.FrozenRows;
                    if (fp.FrozenColumns > 0) wo.FrozenColumns = fp.FrozenColumns;
                }
                await sheet.StartWorksheetAsync(UniqueName(ws, sheets), wo);
                int last = ws.Rows.Any() ? ws.Rows.Max(r => r.Index) : -1;
                for (int i = 0; i <= last; i++)
                {
                    var row = ws.Rows.Existing(i);
                    var cells = new List<SC.Cell>();
                    if (row != null)
                    {
                        int lastCol = row.Cells.Any() ? row.Cells.Max(c => c.ColumnIndex) : -1;
                        for (int c = 0; c <= lastCol; c++)
                        {
                            var cell = row.Cells.Existing(c);
                            var fmt = CellFormat.Merge(normal, ws.Columns.Existing(c)?.Format, row.Format, ws.MergedRegionFormat(i, c), cell?.Format);
                            var style = StyleOf(sheet, styles, fmt, cell?.Value);
                            cells.Add(MakeCell(cell, style));
                        }
                    }
                    var ro = new SC.Worksheets.RowOptions();
                    if (row != null && row.Height > 0) ro.Height = row.Height / 20.0;
                    if (row != null && row.Hidden) ro.Hidden = true;
                    await sheet.AddRowAsync(cells, ro);
                }
                foreach (var m in ws.MergedCellsRegions)
                    if (m.LastRow > m.FirstRow || m.LastColumn > m.FirstColumn)
                        sheet.MergeCells(Ref(m.FirstRow, m.FirstColumn) + ":" + Ref(m.LastRow, m.LastColumn));
                foreach (var img in ws.Shapes.OfType<WorksheetImage>())
                {
                    if (img.Image == null) continue;
                    var png = new MemoryStream();
                    img.Image.Save(png, ImageFormat.Png);
                    png.Position = 0;
                    var embedded = await sheet.EmbedImageAsync(png);
                    var at = img.TopLeftCornerCell;
                    // The picture is placed at its own pixel size, anchored only at
                    // TopLeftCornerCell, and BottomRightCornerCell is never read. The real library
                    // stretches a shape to span the area between its two corner cells.
                    var canvas = SC.Images.ImageCanvas.OriginalSize(Ref(at?.RowIndex ?? 0, at?.ColumnIndex ?? 0).AsSpan());
                    sheet.AddImage(canvas, embedded);
                }
            }
            await sheet.FinishAsync();
        }

        private static string UniqueName(Worksheet ws, List<Worksheet> all)
        {
            string name = string.IsNullOrEmpty(ws.Name) ? "Sheet" + (all.IndexOf(ws) + 1) : ws.Name;
            foreach (var ch in new[] { '\\', '/', '?', '*', '[', ']', ':' }) name = name.Replace(ch, '_');
            return name.Length > 31 ? name.Substring(0, 31) : name;
        }

        internal static string Ref(int row, int col)
        {
            string letters = "";
            for (int c = col + 1; c > 0; c = (c - 1) / 26) letters = (char)('A' + (c - 1) % 26) + letters;
            return letters + (row + 1);
        }

        private static SC.Styling.StyleId StyleOf(SC.Spreadsheet sheet, Dictionary<string, SC.Styling.StyleId> cache, CellFormat f, object value)
        {
            if (string.IsNullOrEmpty(f.FormatString) && (value is DateTime)) f.FormatString = ((DateTime)value).TimeOfDay == TimeSpan.Zero ? "m/d/yyyy" : "m/d/yyyy h:mm";
            string key = f.Signature();
            SC.Styling.StyleId id;
            if (cache.TryGetValue(key, out id)) return id;
            var s = new SC.Styling.Style();
            var font = (WorkbookFont)f.Font;
            s.Font.Bold = font.Bold == ExcelDefaultableBoolean.True;
            s.Font.Italic = font.Italic == ExcelDefaultableBoolean.True;
            s.Font.Strikethrough = font.Strikeout == ExcelDefaultableBoolean.True;
            // Only Single and Double underlines are written here, so SingleAccounting and
            // DoubleAccounting come out with no underline, unlike the real library, which keeps
            // the accounting styles.
            if (font.UnderlineStyle == FontUnderlineStyle.Single) s.Font.Underline = SC.Styling.Underline.Single;
            else if (font.UnderlineStyle == FontUnderlineStyle.Double) s.Font.Underline = SC.Styling.Underline.Double;
            if (font.Height > 0) s.Font.Size = font.Height / 20.0;
            if (!string.IsNullOrEmpty(font.Name)) s.Font.Name = font.Name;
            if (!font.Color.IsEmpty) s.Font.Color = font.Color;
            switch (f.Alignment)
            {
                case HorizontalCellAlignment.Left: s.Alignment.Horizontal = SC.Styling.HorizontalAlignment.Left; break;
                // CenterAcrossSelection is written as plain Center. General, Fill, Justify and
                // Distributed get no horizontal alignment in this stub, while the real library
                // writes each of these alignments as set.
                case HorizontalCellAlignment.Center: case HorizontalCellAlignment.CenterAcrossSelection: s.Alignment.Horizontal = SC.Styling.HorizontalAlignment.Center; break;
                case HorizontalCellAlignment.Right: s.Alignment.Horizontal = SC.Styling.HorizontalAlignment.Right; break;
            }
            switch (f.VerticalAlignment)
            {
                case VerticalCellAlignment.Top: s.Alignment.Vertical = SC.Styling.VerticalAlignment.Top; break;
                case VerticalCellAlignment.Center: s.Alignment.Vertical = SC.Styling.VerticalAlignment.Center; break;
                case VerticalCellAlignment.Bottom: s.Alignment.Vertical = SC.Styling.VerticalAlignment.Bottom; break;
            }
            s.Alignment.WrapText = f.WrapText == ExcelDefaultableBoolean.True;
            if (!string.IsNullOrEmpty(f.FormatString)) s.Format = SC.Styling.NumberFormat.Custom(f.FormatString);
            if (!f.FillPatternForegroundColor.IsEmpty) s.Fill.Color = f.FillPatternForegroundColor;
            id = sheet.AddStyle(s);
            cache[key] = id;
            return id;
        }

        private static SC.Cell MakeCell(WorksheetCell cell, SC.Styling.StyleId style)
        {
            if (cell == null) return new SC.Cell((string)null, style);
            if (!string.IsNullOrEmpty(cell.Formula)) return new SC.Cell(new SC.Formula(cell.Formula.TrimStart('=')), style);
            var v = cell.Value;
            if (v == null || v is DBNull) return new SC.Cell((string)null, style);
            if (v is bool) return new SC.Cell((bool)v, style);
            if (v is int || v is short || v is byte || v is sbyte || v is ushort) return new SC.Cell(Convert.ToInt32(v), style);
            if (v is long || v is uint) return new SC.Cell(Convert.ToInt64(v), style);
            if (v is decimal) return new SC.Cell((decimal)v, style);
            if (v is double || v is float || v is ulong) return new SC.Cell(Convert.ToDouble(v), style);
            if (v is DateTime) return new SC.Cell((DateTime)v, style);
            if (v is TimeSpan) return new SC.Cell(((TimeSpan)v).TotalDays, style);
            // Only the plain text is written, because this stub's FormattedString holds nothing
            // but a string. The real class can also carry fonts for parts of its text, and the
            // real library saves them.
            if (v is FormattedString) return new SC.Cell(v.ToString(), style);
            return new SC.Cell(v.ToString(), style);
        }
    }

    public class WorkbookStyle
    {
        public IWorksheetCellFormat StyleFormat { get; } = new CellFormat();
        public string Name { get; set; }
    }

    public class WorkbookStyleCollection
    {
        public WorkbookStyle NormalStyle { get; } = new WorkbookStyle { Name = "Normal" };
    }

    public class WorksheetCollection : IEnumerable<Worksheet>
    {
        private readonly List<Worksheet> items = new List<Worksheet>();
        private readonly Workbook book;
        internal WorksheetCollection(Workbook book) { this.book = book; }
        public int Count { get { return items.Count; } }
        public Worksheet this[int index] { get { return items[index]; } }
        public Worksheet this[string name] { get { return items.First(w => string.Equals(w.Name, name, StringComparison.OrdinalIgnoreCase)); } }
        public bool Exists(string name) { return items.Any(w => string.Equals(w.Name, name, StringComparison.OrdinalIgnoreCase)); }
        public Worksheet Add(string name)
        {
            var ws = new Worksheet(book, name);
            items.Add(ws);
            return ws;
        }
        public void Remove(Worksheet ws) { items.Remove(ws); }
        public int IndexOf(Worksheet ws) { return items.IndexOf(ws); }
        public IEnumerator<Worksheet> GetEnumerator() { return items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return items.GetEnumerator(); }
    }

    public class Worksheet
    {
        internal Worksheet(Workbook book, string name)
        {
            Workbook = book;
            Name = name;
            Rows = new WorksheetRowCollection(this);
            Columns = new WorksheetColumnCollection(this);
            MergedCellsRegions = new WorksheetMergedCellsRegionCollection(this);
        }
        public Workbook Workbook { get; }
        public string Name { get; set; }
        public int Index { get { return Workbook.Worksheets.IndexOf(this); } }
        public WorksheetRowCollection Rows { get; }
        public WorksheetColumnCollection Columns { get; }
        public WorksheetMergedCellsRegionCollection MergedCellsRegions { get; }
        public WorksheetShapeCollection Shapes { get; } = new WorksheetShapeCollection();
        public WorksheetDisplayOptions DisplayOptions { get; } = new WorksheetDisplayOptions();

        internal CellFormat MergedRegionFormat(int row, int col)
        {
            foreach (var m in MergedCellsRegions)
                if (row >= m.FirstRow && row <= m.LastRow && col >= m.FirstColumn && col <= m.LastColumn) return (CellFormat)m.CellFormat;
            return null;
        }
    }

    public class WorksheetDisplayOptions
    {
        public bool PanesAreFrozen { get; set; }
        public FrozenPaneSettings FrozenPaneSettings { get; } = new FrozenPaneSettings();
        /// <summary>
        /// Save never reads this flag, so turning gridlines off has no effect on the saved sheet
        /// here, unlike the real library, which saves the setting.
        /// </summary>
        public bool ShowGridlines { get; set; } = true;
    }

    public class FrozenPaneSettings
    {
        public int FrozenRows { get; set; }
        public int FrozenColumns { get; set; }
    }

    /// <summary>The rows of a sheet; a row comes into being when first reached by index.</summary>
    public class WorksheetRowCollection : IEnumerable<WorksheetRow>
    {
        private readonly SortedDictionary<int, WorksheetRow> rows = new SortedDictionary<int, WorksheetRow>();
        private readonly Worksheet sheet;
        internal WorksheetRowCollection(Worksheet sheet) { this.sheet = sheet; }
        public WorksheetRow this[int index]
        {
            get
            {
                WorksheetRow r;
                if (!rows.TryGetValue(index, out r)) rows[index] = r = new WorksheetRow(sheet, index);
                return r;
            }
        }
        internal WorksheetRow Existing(int index) { WorksheetRow r; return rows.TryGetValue(index, out r) ? r : null; }

        /// <summary>Moves the rows at and below <paramref name="index"/> down by <paramref name="count"/>.</summary>
        public void Insert(int index, int count = 1)
        {
            foreach (var r in rows.Values.Where(r => r.Index >= index).OrderByDescending(r => r.Index).ToList())
            {
                rows.Remove(r.Index);
                r.Index += count;
                rows[r.Index] = r;
            }
        }
        public IEnumerator<WorksheetRow> GetEnumerator() { return rows.Values.ToList().GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class WorksheetRow
    {
        internal readonly CellFormat Format = new CellFormat();
        internal WorksheetRow(Worksheet sheet, int index) { Worksheet = sheet; Index = index; Cells = new WorksheetCellCollection(this); }
        public Worksheet Worksheet { get; }
        public int Index { get; internal set; }
        public WorksheetCellCollection Cells { get; }
        public IWorksheetCellFormat CellFormat { get { return Format; } }
        /// <summary>The row height in twips; 0 keeps the default.</summary>
        public int Height { get; set; }
        public bool Hidden { get; set; }
        /// <summary>
        /// Save never writes the outline level, so rows come out ungrouped here, whereas the real
        /// library saves row outlining.
        /// </summary>
        public int OutlineLevel { get; set; }
        public object GetCellValue(int column) { return Cells.Existing(column)?.Value; }
        public void SetCellValue(int column, object value) { Cells[column].Value = value; }
    }

    public class WorksheetCellCollection : IEnumerable<WorksheetCell>
    {
        private readonly SortedDictionary<int, WorksheetCell> cells = new SortedDictionary<int, WorksheetCell>();
        private readonly WorksheetRow row;
        internal WorksheetCellCollection(WorksheetRow row) { this.row = row; }
        public WorksheetCell this[int index]
        {
            get
            {
                WorksheetCell c;
                if (!cells.TryGetValue(index, out c)) cells[index] = c = new WorksheetCell(row, index);
                return c;
            }
        }
        internal WorksheetCell Existing(int index) { WorksheetCell c; return cells.TryGetValue(index, out c) ? c : null; }
        public IEnumerator<WorksheetCell> GetEnumerator() { return cells.Values.ToList().GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class WorksheetCell
    {
        internal readonly CellFormat Format = new CellFormat();
        private object value;
        internal WorksheetCell(WorksheetRow row, int column) { Row = row; ColumnIndex = column; }
        internal WorksheetRow Row;
        public Worksheet Worksheet { get { return Row.Worksheet; } }
        public int RowIndex { get { return Row.Index; } }
        public int ColumnIndex { get; }
        public IWorksheetCellFormat CellFormat { get { return Format; } }
        public object Value { get { return value; } set { this.value = value; Formula = null; } }
        public string Formula { get; private set; }
        /// <summary>
        /// In this stub the comment is a plain string that Save never writes. In the real library a
        /// cell comment is its own comment object and is saved with the sheet.
        /// </summary>
        public string Comment { get; set; }

        /// <summary>Sets the cell to the formula (as written, with or without its leading "=").</summary>
        public void ApplyFormula(string formula) { Formula = formula; value = null; }

        /// <summary>
        /// Gives the value's ToString() with no regard to the cell's format string, so a date or a
        /// formatted number may read differently here than in the real library, whose GetText
        /// returns the text as the cell would display it.
        /// </summary>
        public string GetText() { return value == null ? "" : value.ToString(); }
        public override string ToString() { return Workbook.Ref(RowIndex, ColumnIndex); }
    }

    public class WorksheetColumnCollection : IEnumerable<WorksheetColumn>
    {
        private readonly SortedDictionary<int, WorksheetColumn> cols = new SortedDictionary<int, WorksheetColumn>();
        private readonly Worksheet sheet;
        internal WorksheetColumnCollection(Worksheet sheet) { this.sheet = sheet; }
        public WorksheetColumn this[int index]
        {
            get
            {
                WorksheetColumn c;
                if (!cols.TryGetValue(index, out c)) cols[index] = c = new WorksheetColumn(sheet, index);
                return c;
            }
        }
        internal WorksheetColumn Existing(int index) { WorksheetColumn c; return cols.TryGetValue(index, out c) ? c : null; }
        public IEnumerator<WorksheetColumn> GetEnumerator() { return cols.Values.ToList().GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class WorksheetColumn
    {
        internal readonly CellFormat Format = new CellFormat();
        internal WorksheetColumn(Worksheet sheet, int index) { Worksheet = sheet; Index = index; }
        public Worksheet Worksheet { get; }
        public int Index { get; }
        /// <summary>The width in 256ths of a character; 0 keeps the default.</summary>
        public int Width { get; set; }
        public bool Hidden { get; set; }
        public IWorksheetCellFormat CellFormat { get { return Format; } }
    }

    public class WorksheetMergedCellsRegion
    {
        internal readonly CellFormat Format = new CellFormat();
        internal WorksheetMergedCellsRegion(Worksheet sheet, int firstRow, int firstColumn, int lastRow, int lastColumn)
        { Worksheet = sheet; FirstRow = firstRow; FirstColumn = firstColumn; LastRow = lastRow; LastColumn = lastColumn; }
        public Worksheet Worksheet { get; }
        public int FirstRow { get; }
        public int FirstColumn { get; }
        public int LastRow { get; }
        public int LastColumn { get; }
        public IWorksheetCellFormat CellFormat { get { return Format; } }
        /// <summary>The region's value, kept in its top left cell.</summary>
        public object Value { get { return Worksheet.Rows[FirstRow].Cells[FirstColumn].Value; } set { Worksheet.Rows[FirstRow].Cells[FirstColumn].Value = value; } }
    }

    public class WorksheetMergedCellsRegionCollection : IEnumerable<WorksheetMergedCellsRegion>
    {
        private readonly List<WorksheetMergedCellsRegion> items = new List<WorksheetMergedCellsRegion>();
        private readonly Worksheet sheet;
        internal WorksheetMergedCellsRegionCollection(Worksheet sheet) { this.sheet = sheet; }
        public int Count { get { return items.Count; } }
        public WorksheetMergedCellsRegion this[int index] { get { return items[index]; } }
        public WorksheetMergedCellsRegion Add(int firstRow, int firstColumn, int lastRow, int lastColumn)
        {
            var m = new WorksheetMergedCellsRegion(sheet, firstRow, firstColumn, lastRow, lastColumn);
            items.Add(m);
            return m;
        }
        public void Clear() { items.Clear(); }
        public IEnumerator<WorksheetMergedCellsRegion> GetEnumerator() { return items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return items.GetEnumerator(); }
    }

    public abstract class WorksheetShape
    {
        public WorksheetCell TopLeftCornerCell { get; set; }
        public WorksheetCell BottomRightCornerCell { get; set; }
    }

    public class WorksheetImage : WorksheetShape
    {
        public WorksheetImage(Image image) { Image = image; }
        public Image Image { get; set; }
    }

    public class WorksheetShapeCollection : IEnumerable<WorksheetShape>
    {
        private readonly List<WorksheetShape> items = new List<WorksheetShape>();
        public int Count { get { return items.Count; } }
        public void Add(WorksheetShape shape) { items.Add(shape); }
        public IEnumerator<WorksheetShape> GetEnumerator() { return items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return items.GetEnumerator(); }
    }

    /// <summary>Text a cell holds as a string.</summary>
    public class FormattedString
    {
        private readonly string text;
        public FormattedString(string text) { this.text = text ?? ""; }
        public override string ToString() { return text; }
    }
}
