/*
 * Builds a one-page report with a title, a line of patient name and exam date bound to parameters,
 * and five picture boxes whose images load at print time from file paths held in hidden string
 * parameters. Each picture box's Tag names its own parameter, so one BeforePrint handler serves
 * all five.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using DevExpress.Drawing;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;

namespace NorroTra.Modules.Shi
{
    /// <summary>
    /// The printed Spinal Health Index: the patient's name and exam date, then the five graphs,
    /// read as PNG files from the paths set in the *Path parameters.
    /// </summary>
    public class ShiReport : XtraReport
    {
        /// <summary>
        /// Order sets the layout. Index 0 goes full width at the top, and index i from 1 to 4 goes
        /// to column (i-1)%2 and row (i-1)/2. For example, index 4 lands at x 375, y 530.
        /// </summary>
        private static readonly string[] Graphs = { "TotalPath", "MobilityPath", "AlignmentPath", "StabilityPath", "PainPath" };

        public ShiReport()
        {
            InitializeComponent();
        }

        private void Picture_BeforePrint(object sender, CancelEventArgs e)
        {
            var pic = (XRPictureBox)sender;
            var path = Convert.ToString(Parameters[(string)pic.Tag].Value);
            // An empty or missing path cancels BeforePrint, so that picture box is not printed and
            // its slot stays blank.
            if (path.Length == 0 || !File.Exists(path))
            {
                e.Cancel = true;
                return;
            }
            // The file is read into memory so the graph files can be rewritten while the report
            // is open.
            using (var img = Image.FromStream(new MemoryStream(File.ReadAllBytes(path))))
                pic.Image = new Bitmap(img);
        }

        private void InitializeComponent()
        {
            this.TopMargin = new TopMarginBand();
            this.BottomMargin = new BottomMarginBand();
            this.Detail = new DetailBand();
            this.TitleLabel = new XRLabel();
            this.PatientLabel = new XRLabel();
            this.PatientName = new Parameter();
            this.Date = new Parameter();
            // 
            // TitleLabel
            // 
            this.TitleLabel.Font = new DXFont("Arial", 14F, DXFontStyle.Bold);
            this.TitleLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.TitleLabel.Name = "TitleLabel";
            this.TitleLabel.SizeF = new SizeF(750F, 30F);
            this.TitleLabel.Text = "Spinal Health Index Report";
            // 
            // PatientLabel
            // 
            this.PatientLabel.ExpressionBindings.Add(new ExpressionBinding("Text", "?PatientName + ' - ' + FormatString('{0:d}', ?Date)"));
            this.PatientLabel.Font = new DXFont("Arial", 10F);
            this.PatientLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 32F);
            this.PatientLabel.Name = "PatientLabel";
            this.PatientLabel.SizeF = new SizeF(750F, 22F);
            this.Detail.Controls.Add(this.TitleLabel);
            this.Detail.Controls.Add(this.PatientLabel);
            // 
            // Graphs: the total across the page, the four parts two by two beneath it
            // 
            for (int i = 0; i < Graphs.Length; i++)
            {
                var pic = new XRPictureBox
                {
                    Name = Graphs[i].Replace("Path", "Picture"),
                    Tag = Graphs[i],
                    LocationFloat = i == 0 ? new DevExpress.Utils.PointFloat(0F, 60F) : new DevExpress.Utils.PointFloat((i - 1) % 2 * 375F, 330F + (i - 1) / 2 * 200F),
                    SizeF = i == 0 ? new SizeF(750F, 260F) : new SizeF(370F, 190F)
                };
                pic.BeforePrint += Picture_BeforePrint;
                this.Detail.Controls.Add(pic);
                this.Parameters.Add(new Parameter { Name = Graphs[i], Type = typeof(string), Value = "", Visible = false });
            }
            this.Detail.HeightF = 730F;
            this.Detail.Name = "Detail";
            this.TopMargin.HeightF = 50F;
            this.BottomMargin.HeightF = 50F;
            // 
            // PatientName, Date
            // 
            this.PatientName.Name = "PatientName";
            this.PatientName.Type = typeof(string);
            this.PatientName.Value = "";
            this.PatientName.Visible = false;
            this.Date.Name = "Date";
            this.Date.Type = typeof(DateTime);
            this.Date.Visible = false;
            // 
            // ShiReport
            // 
            this.Bands.AddRange(new Band[] { this.TopMargin, this.Detail, this.BottomMargin });
            this.Margins = new DXMargins(50F, 50F, 50F, 50F);
            this.Parameters.AddRange(new Parameter[] { this.PatientName, this.Date });
        }

        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private DetailBand Detail;
        private XRLabel TitleLabel;
        private XRLabel PatientLabel;
        private Parameter PatientName;
        private Parameter Date;
    }
}
