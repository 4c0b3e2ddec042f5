// Stand-in for the report library's report and band classes (DevExpress.XtraReports), which no
// registry serves. A report binds its data source, builds its pages (Layout.cs), exports them as a
// real PDF (through PDFsharp), prints them through System.Drawing.Printing and previews them in a
// plain window.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Drawing;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.Reporting;

namespace DevExpress.XtraReports.Parameters
{
    public class Parameter : Component
    {
        private object value;

        public string Name { get; set; }
        public string Description { get; set; } = "";
        public bool Visible { get; set; } = true;
        public Type Type { get; set; } = typeof(string);

        public object Value
        {
            get => value;
            set => this.value = value;
        }

        /// <summary>The value as the designer stores it, as text converted to Type.</summary>
        public object ValueInfo
        {
            get => value?.ToString();
            set
            {
                var s = value as string;
                if (s == null) { this.value = value; return; }
                try { this.value = Type == typeof(string) ? s : Convert.ChangeType(s, Type, System.Globalization.CultureInfo.InvariantCulture); }
                catch (FormatException) { this.value = s; }
            }
        }
    }

    public class ParameterCollection : IEnumerable<Parameter>
    {
        private readonly List<Parameter> items = new List<Parameter>();
        public int Count => items.Count;
        public Parameter this[int index] => items[index];
        public Parameter this[string name] => items.FirstOrDefault(p => p.Name == name);
        public void Add(Parameter p) => items.Add(p);
        public void AddRange(Parameter[] ps) => items.AddRange(ps);
        public IEnumerator<Parameter> GetEnumerator() => items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => items.GetEnumerator();
    }
}

namespace DevExpress.DataAccess.ObjectBinding
{
    /// <summary>Hands a report an object's data; a bare Type (design-time schema) gives no records.</summary>
    public class ObjectDataSource : Component, ISupportInitialize
    {
        public ObjectDataSource() { }
        public ObjectDataSource(IContainer container) { container?.Add(this); }
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public string Name { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraReports.UI
{
    public enum BandKind { TopMargin, BottomMargin, Detail, PageHeader, PageFooter, ReportHeader, ReportFooter, SubBand }

    public class Band : XRControl
    {
        public Band() { SubBands = new SubBandCollection(this); }
        protected override SizeF DefaultSize => new SizeF(0f, 100f);
        public SubBandCollection SubBands { get; }
        public PageBreak PageBreak { get; set; }
        public virtual BandKind BandKind => BandKind.Detail;

        internal override IEnumerable<XRControl> Children() => Controls.Concat(SubBands);
    }

    public class SubBandCollection : IEnumerable<SubBand>
    {
        private readonly List<SubBand> items = new List<SubBand>();
        private readonly Band owner;
        internal SubBandCollection(Band owner) { this.owner = owner; }
        public int Count => items.Count;
        public SubBand this[int index] => items[index];
        public void Add(SubBand band) { band.Parent = owner; items.Add(band); }
        public void AddRange(SubBand[] bands) { foreach (var b in bands) Add(b); }
        public IEnumerator<SubBand> GetEnumerator() => items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => items.GetEnumerator();
    }

    public class SubBand : Band { public override BandKind BandKind => BandKind.SubBand; }
    public class DetailBand : Band { public override BandKind BandKind => BandKind.Detail; }
    public class TopMarginBand : Band { public override BandKind BandKind => BandKind.TopMargin; }
    public class BottomMarginBand : Band { public override BandKind BandKind => BandKind.BottomMargin; }
    public class PageHeaderBand : Band { public override BandKind BandKind => BandKind.PageHeader; }
    public class ReportHeaderBand : Band { public override BandKind BandKind => BandKind.ReportHeader; }
    public class ReportFooterBand : Band { public override BandKind BandKind => BandKind.ReportFooter; }

    public class BandCollection : IEnumerable<Band>
    {
        private readonly XtraReport report;
        internal BandCollection(XtraReport report) { this.report = report; }
        public int Count => report.Controls.Count;
        public Band this[int index] => (Band)report.Controls[index];
        public Band this[BandKind kind] => this.FirstOrDefault(b => b.BandKind == kind);
        public void Add(Band band) => report.Controls.Add(band);
        public void AddRange(Band[] bands) { foreach (var b in bands) Add(b); }
        public IEnumerator<Band> GetEnumerator() => report.Controls.OfType<Band>().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class ComponentCollection : List<IComponent>
    {
        public void AddRange(IComponent[] components) => base.AddRange(components);
    }

    /// <summary>
    /// A report: bands of controls printed over the records of DataSource. CreateDocument builds
    /// the pages; ExportToPdf, Print and ShowPreview build them first when none are built yet.
    /// </summary>
    public class XtraReport : Band, ISupportInitialize
    {
        private List<ReportPage> pages;
        private ReportRecord current;

        public XtraReport()
        {
            Bands = new BandCollection(this);
        }

        public BandCollection Bands { get; }
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        /// <summary>An expression a record must satisfy to be printed.</summary>
        public string FilterString { get; set; }
        public ParameterCollection Parameters { get; } = new ParameterCollection();
        public CalculatedFieldCollection CalculatedFields { get; } = new CalculatedFieldCollection();
        public FormattingRuleCollection FormattingRuleSheet { get; } = new FormattingRuleCollection();
        public ComponentCollection ComponentStorage { get; } = new ComponentCollection();
        public DXMargins Margins { get; set; } = new DXMargins();
        public bool Landscape { get; set; }
        public int PageWidth { get; set; } = 850;
        public int PageHeight { get; set; } = 1100;
        public string Version { get; set; }
        public SnappingMode SnappingMode { get; set; }
        public string DisplayName { get; set; }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        /// <summary>The pages built by the last CreateDocument.</summary>
        internal List<ReportPage> Pages => pages;

        /// <summary>Binds the data, runs bindings, expressions and rules for each record and lays out the pages.</summary>
        public void CreateDocument()
        {
            pages = new LayoutEngine(this).Build();
        }

        internal List<ReportPage> EnsurePages()
        {
            if (pages == null) CreateDocument();
            return pages;
        }

        /// <summary>The value of a field of the record being printed.</summary>
        public object GetCurrentColumnValue(string fieldName) => current?.GetField(fieldName);

        public object GetCurrentRow() => current?.Row;

        internal ReportRecord CurrentRecord
        {
            get => current;
            set => current = value;
        }

        public void ExportToPdf(string path)
        {
            using (var stream = File.Create(path)) ExportToPdf(stream);
        }

        public void ExportToPdf(Stream stream) => PdfOutput.Write(EnsurePages(), stream);

        /// <summary>Prints to the default printer.</summary>
        public void Print() => PrintOutput.Print(EnsurePages(), DisplayName ?? Name, null);

        public void Print(string printerName) => PrintOutput.Print(EnsurePages(), DisplayName ?? Name, printerName);

        /// <summary>Asks for a printer, then prints; answers the dialog's result.</summary>
        public DialogResult PrintDialog() => PrintOutput.PrintWithDialog(EnsurePages(), DisplayName ?? Name);

        public void ShowPreview() => PreviewForm.Create(this).Show();

        public DialogResult ShowPreviewDialog()
        {
            using (var form = PreviewForm.Create(this)) return form.ShowDialog();
        }
    }
}
