/*
 * Lays out a DevExpress report that prints several daily subreports one after another under a
 * shared page header. The constructor builds the whole layout. The header shows the clinic name
 * and a date text, both bound from hidden report parameters when the label prints. The zero-height
 * detail band only hosts eight sub bands, which print in order, each holding one subreport and,
 * for the first six, a bold title above it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraReports.UI;

namespace ZalmeTec
{
    public class DoctorDailyReport : XtraReport
    {
        private IContainer components;
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        /// <summary>
        /// Hidden parameter whose value becomes the header's second-line text at print time; no
        /// default value is assigned.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter DateText;
        /// <summary>
        /// Hidden parameter shown as the large bold header title; its default value is set during
        /// layout setup.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter Clinic;
        private SubBand SubBand1;
        private XRLabel xrLabel4;
        private XRSubreport rptDailySnapPayments;
        private SubBand SubBand2;
        private XRSubreport rptDailySnapCharges;
        private XRLabel xrLabel5;
        private SubBand SubBand3;
        private XRLabel xrLabel6;
        private XRSubreport rptDailySnapCollections;
        private SubBand SubBand4;
        private XRLabel xrLabel7;
        private XRSubreport rptDailySnapVoidRef;
        private SubBand SubBand5;
        private XRLabel xrLabel8;
        private XRSubreport rptDailySnapNps;
        private SubBand SubBand6;
        private XRLabel xrLabel9;
        private XRSubreport rptDailySnapExceptions;
        private SubBand SubBand7;
        private XRSubreport rptDailySnapExceptionDetails;
        private PageHeaderBand PageHeader;
        private XRLabel xrLabel3;
        private XRLabel xrLabel2;
        private XRLabel xrLabel1;
        private SubBand SubBand8;
        private XRSubreport rptApptSummary;

        public DoctorDailyReport()
        {
            InitializeComponent();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Sub bands two through six set KeepTogether so a title stays on one page with its
        /// subreport, while sub bands one, seven and eight may break across pages.
        /// </summary>
        private void InitializeComponent()
        {
            Detail = new DetailBand();
            SubBand1 = new SubBand();
            xrLabel4 = new XRLabel();
            SubBand2 = new SubBand();
            xrLabel5 = new XRLabel();
            SubBand3 = new SubBand();
            xrLabel6 = new XRLabel();
            SubBand4 = new SubBand();
            xrLabel7 = new XRLabel();
            SubBand5 = new SubBand();
            xrLabel8 = new XRLabel();
            SubBand6 = new SubBand();
            xrLabel9 = new XRLabel();
            SubBand7 = new SubBand();
            SubBand8 = new SubBand();
            TopMargin = new TopMarginBand();
            BottomMargin = new BottomMarginBand();
            DateText = new DevExpress.XtraReports.Parameters.Parameter();
            Clinic = new DevExpress.XtraReports.Parameters.Parameter();
            PageHeader = new PageHeaderBand();
            xrLabel3 = new XRLabel();
            xrLabel2 = new XRLabel();
            xrLabel1 = new XRLabel();
            rptDailySnapPayments = new XRSubreport();
            rptDailySnapCharges = new XRSubreport();
            rptDailySnapCollections = new XRSubreport();
            rptDailySnapVoidRef = new XRSubreport();
            rptDailySnapNps = new XRSubreport();
            rptDailySnapExceptions = new XRSubreport();
            rptDailySnapExceptionDetails = new XRSubreport();
            rptApptSummary = new XRSubreport();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            Detail.HeightF = 0F;
            Detail.Name = "Detail";
            Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            Detail.SubBands.AddRange(new SubBand[] { SubBand1, SubBand2, SubBand3, SubBand4, SubBand5, SubBand6, SubBand7, SubBand8 });
            Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            SubBand1.Controls.AddRange(new XRControl[] { xrLabel4, rptDailySnapPayments });
            SubBand1.HeightF = 65.62502F;
            SubBand1.Name = "SubBand1";
            xrLabel4.Font = new DevExpress.Drawing.DXFont("Arial", 14F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(34.375F, 0F);
            xrLabel4.Name = "xrLabel4";
            xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel4.SizeF = new SizeF(264.5833F, 23F);
            xrLabel4.StylePriority.UseFont = false;
            xrLabel4.Text = "Applied Payments";
            SubBand2.Controls.AddRange(new XRControl[] { rptDailySnapCharges, xrLabel5 });
            SubBand2.HeightF = 61.49999F;
            SubBand2.KeepTogether = true;
            SubBand2.Name = "SubBand2";
            xrLabel5.Font = new DevExpress.Drawing.DXFont("Arial", 14F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(34.375F, 0F);
            xrLabel5.Name = "xrLabel5";
            xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel5.SizeF = new SizeF(264.5833F, 23F);
            xrLabel5.StylePriority.UseFont = false;
            xrLabel5.Text = "Charges";
            SubBand3.Controls.AddRange(new XRControl[] { xrLabel6, rptDailySnapCollections });
            SubBand3.HeightF = 61.49999F;
            SubBand3.KeepTogether = true;
            SubBand3.Name = "SubBand3";
            xrLabel6.Font = new DevExpress.Drawing.DXFont("Arial", 14F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(34.375F, 0F);
            xrLabel6.Name = "xrLabel6";
            xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel6.SizeF = new SizeF(264.5833F, 23F);
            xrLabel6.StylePriority.UseFont = false;
            xrLabel6.Text = "Collections";
            SubBand4.Controls.AddRange(new XRControl[] { xrLabel7, rptDailySnapVoidRef });
            SubBand4.HeightF = 61.50003F;
            SubBand4.KeepTogether = true;
            SubBand4.Name = "SubBand4";
            xrLabel7.Font = new DevExpress.Drawing.DXFont("Arial", 14F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(34.375F, 0F);
            xrLabel7.Name = "xrLabel7";
            xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel7.SizeF = new SizeF(264.5833F, 23F);
            xrLabel7.StylePriority.UseFont = false;
            xrLabel7.Text = "Voids/Refunds";
            SubBand5.Controls.AddRange(new XRControl[] { xrLabel8, rptDailySnapNps });
            SubBand5.HeightF = 61.50003F;
            SubBand5.KeepTogether = true;
            SubBand5.Name = "SubBand5";
            xrLabel8.Font = new DevExpress.Drawing.DXFont("Arial", 14F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(34.375F, 0F);
            xrLabel8.Name = "xrLabel8";
            xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel8.SizeF = new SizeF(264.5833F, 23F);
            xrLabel8.StylePriority.UseFont = false;
            xrLabel8.Text = "NP Correlation";
            SubBand6.Controls.AddRange(new XRControl[] { xrLabel9, rptDailySnapExceptions });
            SubBand6.HeightF = 58.875F;
            SubBand6.KeepTogether = true;
            SubBand6.Name = "SubBand6";
            xrLabel9.Font = new DevExpress.Drawing.DXFont("Arial", 14F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(34.375F, 0F);
            xrLabel9.Name = "xrLabel9";
            xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel9.SizeF = new SizeF(264.5833F, 23F);
            xrLabel9.StylePriority.UseFont = false;
            xrLabel9.Text = "Exceptions";
            SubBand7.Controls.AddRange(new XRControl[] { rptDailySnapExceptionDetails });
            SubBand7.HeightF = 32.99997F;
            SubBand7.Name = "SubBand7";
            SubBand8.Controls.AddRange(new XRControl[] { rptApptSummary });
            SubBand8.HeightF = 32.99997F;
            SubBand8.Name = "SubBand8";
            TopMargin.HeightF = 25F;
            TopMargin.Name = "TopMargin";
            TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            BottomMargin.HeightF = 25F;
            BottomMargin.Name = "BottomMargin";
            BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            DateText.Description = "DateText";
            DateText.Name = "DateText";
            DateText.Visible = false;
            Clinic.Description = "Clinic";
            Clinic.Name = "Clinic";
            Clinic.ValueInfo = "Hendersonville";
            Clinic.Visible = false;
            PageHeader.Controls.AddRange(new XRControl[] { xrLabel3, xrLabel2, xrLabel1 });
            PageHeader.Font = new DevExpress.Drawing.DXFont("Arial", 9F);
            PageHeader.HeightF = 81.25F;
            PageHeader.Name = "PageHeader";
            PageHeader.StylePriority.UseFont = false;
            xrLabel3.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?DateText") });
            xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 56.00001F);
            xrLabel3.Name = "xrLabel3";
            xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel3.SizeF = new SizeF(241.6667F, 23F);
            xrLabel3.Text = "xrLabel3";
            xrLabel2.Font = new DevExpress.Drawing.DXFont("Arial", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 33.00001F);
            xrLabel2.Name = "xrLabel2";
            xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel2.SizeF = new SizeF(164.5833F, 23F);
            xrLabel2.StylePriority.UseFont = false;
            xrLabel2.Text = "Doctor Daily Report";
            xrLabel1.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?Clinic") });
            xrLabel1.Font = new DevExpress.Drawing.DXFont("Arial", 14F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 10.00001F);
            xrLabel1.Name = "xrLabel1";
            xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel1.SizeF = new SizeF(790F, 23F);
            xrLabel1.StylePriority.UseFont = false;
            xrLabel1.Text = "xrLabel1";
            rptDailySnapPayments.LocationFloat = new DevExpress.Utils.PointFloat(0F, 42.62502F);
            rptDailySnapPayments.Name = "rptDailySnapPayments";
            rptDailySnapPayments.ReportSource = new DailySnapPayments();
            rptDailySnapPayments.SizeF = new SizeF(799.9999F, 23F);
            rptDailySnapCharges.LocationFloat = new DevExpress.Utils.PointFloat(0F, 38.49999F);
            rptDailySnapCharges.Name = "rptDailySnapCharges";
            rptDailySnapCharges.ReportSource = new DailySnapCharges();
            rptDailySnapCharges.SizeF = new SizeF(800F, 23F);
            rptDailySnapCollections.LocationFloat = new DevExpress.Utils.PointFloat(0F, 38.49999F);
            rptDailySnapCollections.Name = "rptDailySnapCollections";
            rptDailySnapCollections.ReportSource = new DailySnapCollections();
            rptDailySnapCollections.SizeF = new SizeF(799.9999F, 23F);
            rptDailySnapVoidRef.LocationFloat = new DevExpress.Utils.PointFloat(0F, 38.50002F);
            rptDailySnapVoidRef.Name = "rptDailySnapVoidRef";
            rptDailySnapVoidRef.ReportSource = new DailySnapVoidRef();
            rptDailySnapVoidRef.SizeF = new SizeF(799.9999F, 23F);
            rptDailySnapNps.LocationFloat = new DevExpress.Utils.PointFloat(0F, 38.50002F);
            rptDailySnapNps.Name = "rptDailySnapNps";
            rptDailySnapNps.ReportSource = new DailySnapNp();
            rptDailySnapNps.SizeF = new SizeF(799.9999F, 23F);
            rptDailySnapExceptions.LocationFloat = new DevExpress.Utils.PointFloat(0F, 35.875F);
            rptDailySnapExceptions.Name = "rptDailySnapExceptions";
            rptDailySnapExceptions.ReportSource = new DailySnapExceptions();
            rptDailySnapExceptions.SizeF = new SizeF(799.9999F, 23F);
            rptDailySnapExceptionDetails.LocationFloat = new DevExpress.Utils.PointFloat(0F, 9.999974F);
            rptDailySnapExceptionDetails.Name = "rptDailySnapExceptionDetails";
            rptDailySnapExceptionDetails.ReportSource = new DailySnapExceptionDetails();
            rptDailySnapExceptionDetails.SizeF = new SizeF(799.9999F, 23F);
            rptApptSummary.LocationFloat = new DevExpress.Utils.PointFloat(0F, 9.999974F);
            rptApptSummary.Name = "rptApptSummary";
            rptApptSummary.ReportSource = new DailySnapApptSummary();
            rptApptSummary.SizeF = new SizeF(800F, 23F);
            Bands.AddRange(new Band[] {
                Detail,
                TopMargin,
                BottomMargin,
                PageHeader});
            Font = new DevExpress.Drawing.DXFont("Arial", 9.75F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)0) });
            Margins = new DevExpress.Drawing.DXMargins(25F, 25F, 25F, 25F);
            Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] { DateText, Clinic });
            Version = "19.1";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
        #endregion
    }
}
