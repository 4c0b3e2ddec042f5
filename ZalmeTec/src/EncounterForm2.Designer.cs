namespace ZalmeTec
{
    partial class EncounterForm2
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            Detail = new DevExpress.XtraReports.UI.DetailBand();
            xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            SubBand1 = new DevExpress.XtraReports.UI.SubBand();
            xrRichText1 = new DevExpress.XtraReports.UI.XRRichText();
            Page2Band = new DevExpress.XtraReports.UI.SubBand();
            xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            xrLine4 = new DevExpress.XtraReports.UI.XRLine();
            xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            ShowSigRule = new DevExpress.XtraReports.UI.FormattingRule();
            ShowSig = new DevExpress.XtraReports.Parameters.Parameter();
            SignatureBand = new DevExpress.XtraReports.UI.SubBand();
            ShowPage2 = new DevExpress.XtraReports.Parameters.Parameter();
            ShowPage2Rule = new DevExpress.XtraReports.UI.FormattingRule();
            xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell13 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell14 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell15 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell16 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell19 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell20 = new DevExpress.XtraReports.UI.XRTableCell();
            ShowDiag2 = new DevExpress.XtraReports.UI.FormattingRule();
            ShowDiag = new DevExpress.XtraReports.Parameters.Parameter();
            xrPageBreak1 = new DevExpress.XtraReports.UI.XRPageBreak();
            objectDataSource1 = new DevExpress.DataAccess.ObjectBinding.ObjectDataSource(components);
            CptCodes = new DevExpress.XtraReports.UI.XRSubreport();
            PatientDiag2 = new DevExpress.XtraReports.UI.XRSubreport();
            ((System.ComponentModel.ISupportInitialize)(xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xrRichText1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(objectDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // TopMargin
            // 
            TopMargin.HeightF = 21F;
            TopMargin.Name = "TopMargin";
            // 
            // BottomMargin
            // 
            BottomMargin.HeightF = 25F;
            BottomMargin.Name = "BottomMargin";
            // 
            // Detail
            // 
            Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrTable1, xrLabel1 });
            Detail.HeightF = 48F;
            Detail.Name = "Detail";
            Detail.PageBreak = DevExpress.XtraReports.UI.PageBreak.AfterBand;
            Detail.SubBands.AddRange(new DevExpress.XtraReports.UI.SubBand[] { SubBand1, Page2Band, SignatureBand });
            // 
            // xrTable1
            // 
            xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(7.947286E-06F, 23F);
            xrTable1.Name = "xrTable1";
            xrTable1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { xrTableRow1 });
            xrTable1.SizeF = new System.Drawing.SizeF(802F, 25F);
            // 
            // xrTableRow1
            // 
            xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell1, xrTableCell2, xrTableCell3, xrTableCell4, xrTableCell5, xrTableCell6, xrTableCell7, xrTableCell8, xrTableCell9, xrTableCell10 });
            xrTableRow1.Name = "xrTableRow1";
            xrTableRow1.StylePriority.UseTextAlignment = false;
            xrTableRow1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableRow1.Weight = 1D;
            // 
            // xrTableCell1
            // 
            xrTableCell1.Font = new DevExpress.Drawing.DXFont("Arial", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            xrTableCell1.Multiline = true;
            xrTableCell1.Name = "xrTableCell1";
            xrTableCell1.StylePriority.UseFont = false;
            xrTableCell1.Text = "Name";
            xrTableCell1.Weight = 0.54540733090065359D;
            // 
            // xrTableCell2
            // 
            xrTableCell2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Name") });
            xrTableCell2.Multiline = true;
            xrTableCell2.Name = "xrTableCell2";
            xrTableCell2.Weight = 2.4640479432674423D;
            // 
            // xrTableCell3
            // 
            xrTableCell3.Font = new DevExpress.Drawing.DXFont("Arial", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            xrTableCell3.Multiline = true;
            xrTableCell3.Name = "xrTableCell3";
            xrTableCell3.StylePriority.UseFont = false;
            xrTableCell3.Text = "Mobile #";
            xrTableCell3.Weight = 0.67892787105722023D;
            // 
            // xrTableCell4
            // 
            xrTableCell4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "MobilePhone") });
            xrTableCell4.Multiline = true;
            xrTableCell4.Name = "xrTableCell4";
            xrTableCell4.Weight = 1.5065467530057912D;
            // 
            // xrTableCell5
            // 
            xrTableCell5.Font = new DevExpress.Drawing.DXFont("Arial", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            xrTableCell5.Multiline = true;
            xrTableCell5.Name = "xrTableCell5";
            xrTableCell5.StylePriority.UseFont = false;
            xrTableCell5.Text = "DOB";
            xrTableCell5.Weight = 0.62333750546424487D;
            // 
            // xrTableCell6
            // 
            xrTableCell6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "DOB") });
            xrTableCell6.Multiline = true;
            xrTableCell6.Name = "xrTableCell6";
            xrTableCell6.Weight = 1.0779288427490843D;
            // 
            // xrTableCell7
            // 
            xrTableCell7.Font = new DevExpress.Drawing.DXFont("Arial", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            xrTableCell7.Multiline = true;
            xrTableCell7.Name = "xrTableCell7";
            xrTableCell7.StylePriority.UseFont = false;
            xrTableCell7.Text = "Age";
            xrTableCell7.Weight = 0.48046543948965481D;
            // 
            // xrTableCell8
            // 
            xrTableCell8.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Age") });
            xrTableCell8.Multiline = true;
            xrTableCell8.Name = "xrTableCell8";
            xrTableCell8.Weight = 0.545407045511831D;
            // 
            // xrTableCell9
            // 
            xrTableCell9.Font = new DevExpress.Drawing.DXFont("Arial", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            xrTableCell9.Multiline = true;
            xrTableCell9.Name = "xrTableCell9";
            xrTableCell9.StylePriority.UseFont = false;
            xrTableCell9.Text = "Acct #";
            xrTableCell9.Weight = 0.57138570466838254D;
            // 
            // xrTableCell10
            // 
            xrTableCell10.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "AcctNo") });
            xrTableCell10.Multiline = true;
            xrTableCell10.Name = "xrTableCell10";
            xrTableCell10.Weight = 1.5065455638856957D;
            // 
            // xrLabel1
            // 
            xrLabel1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Header") });
            xrLabel1.Font = new DevExpress.Drawing.DXFont("Arial", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrLabel1.Multiline = true;
            xrLabel1.Name = "xrLabel1";
            xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel1.SizeF = new System.Drawing.SizeF(801.9999F, 23F);
            xrLabel1.StylePriority.UseFont = false;
            xrLabel1.StylePriority.UseTextAlignment = false;
            xrLabel1.Text = "xrLabel1";
            xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // SubBand1
            // 
            SubBand1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrRichText1 });
            SubBand1.HeightF = 952.625F;
            SubBand1.Name = "SubBand1";
            // 
            // xrRichText1
            // 
            xrRichText1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Html", null, "HTML") });
            xrRichText1.Font = new DevExpress.Drawing.DXFont("Arial", 9F);
            xrRichText1.LocationFloat = new DevExpress.Utils.PointFloat(7.947286E-06F, 0F);
            xrRichText1.Name = "xrRichText1";
            xrRichText1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            xrRichText1.SerializableRtfString = "ewBcAHIAdABmADEAIAB9AA==";
            xrRichText1.SizeF = new System.Drawing.SizeF(801.9998F, 952.625F);
            xrRichText1.StylePriority.UsePadding = false;
            // 
            // Page2Band
            // 
            Page2Band.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrPageBreak1, CptCodes, PatientDiag2, xrTable2 });
            Page2Band.FormattingRules.Add(ShowPage2Rule);
            Page2Band.HeightF = 74.99997F;
            Page2Band.Name = "Page2Band";
            Page2Band.PageBreak = DevExpress.XtraReports.UI.PageBreak.AfterBandExceptLastEntry;
            Page2Band.Visible = false;
            // 
            // xrLabel6
            // 
            xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(389.5333F, 9.999974F);
            xrLabel6.Multiline = true;
            xrLabel6.Name = "xrLabel6";
            xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel6.SizeF = new System.Drawing.SizeF(128.3883F, 23F);
            xrLabel6.StylePriority.UseTextAlignment = false;
            xrLabel6.Text = "Physician Signature:";
            xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLine4
            // 
            xrLine4.LocationFloat = new DevExpress.Utils.PointFloat(522.8665F, 20.99991F);
            xrLine4.Name = "xrLine4";
            xrLine4.SizeF = new System.Drawing.SizeF(264.7802F, 23F);
            // 
            // xrLabel2
            // 
            xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(7.947286E-06F, 9.999974F);
            xrLabel2.Multiline = true;
            xrLabel2.Name = "xrLabel2";
            xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel2.SizeF = new System.Drawing.SizeF(108.3748F, 23F);
            xrLabel2.StylePriority.UseTextAlignment = false;
            xrLabel2.Text = "Patient Signature:";
            xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLine3
            // 
            xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(113.3198F, 20.99991F);
            xrLine3.Name = "xrLine3";
            xrLine3.SizeF = new System.Drawing.SizeF(264.7802F, 23F);
            // 
            // ShowSigRule
            // 
            ShowSigRule.Condition = "?ShowSig";
            ShowSigRule.Formatting.Visible = DevExpress.Utils.DefaultBoolean.True;
            ShowSigRule.Name = "ShowSigRule";
            // 
            // ShowSig
            // 
            ShowSig.Description = "Show Signature";
            ShowSig.Name = "ShowSig";
            ShowSig.Type = typeof(bool);
            ShowSig.ValueInfo = "False";
            ShowSig.Visible = false;
            // 
            // SignatureBand
            // 
            SignatureBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrLine4, xrLabel6, xrLine3, xrLabel2 });
            SignatureBand.FormattingRules.Add(ShowSigRule);
            SignatureBand.HeightF = 49.45831F;
            SignatureBand.Name = "SignatureBand";
            SignatureBand.Visible = false;
            // 
            // ShowPage2
            // 
            ShowPage2.Description = "Show CPT Page";
            ShowPage2.Name = "ShowPage2";
            ShowPage2.Type = typeof(bool);
            ShowPage2.ValueInfo = "False";
            ShowPage2.Visible = false;
            // 
            // ShowPage2Rule
            // 
            ShowPage2Rule.Condition = "?ShowPage2";
            ShowPage2Rule.Formatting.Visible = DevExpress.Utils.DefaultBoolean.True;
            ShowPage2Rule.Name = "ShowPage2Rule";
            // 
            // xrTable2
            // 
            xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(7.947286E-06F, 3.999974F);
            xrTable2.Name = "xrTable2";
            xrTable2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { xrTableRow2 });
            xrTable2.SizeF = new System.Drawing.SizeF(802F, 25F);
            // 
            // xrTableRow2
            // 
            xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell11, xrTableCell12, xrTableCell13, xrTableCell14, xrTableCell15, xrTableCell16, xrTableCell19, xrTableCell20 });
            xrTableRow2.Name = "xrTableRow2";
            xrTableRow2.StylePriority.UseTextAlignment = false;
            xrTableRow2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableRow2.Weight = 1D;
            // 
            // xrTableCell11
            // 
            xrTableCell11.Font = new DevExpress.Drawing.DXFont("Arial", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            xrTableCell11.Multiline = true;
            xrTableCell11.Name = "xrTableCell11";
            xrTableCell11.StylePriority.UseFont = false;
            xrTableCell11.Text = "Name";
            xrTableCell11.Weight = 0.54540733090065359D;
            // 
            // xrTableCell12
            // 
            xrTableCell12.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Name") });
            xrTableCell12.Multiline = true;
            xrTableCell12.Name = "xrTableCell12";
            xrTableCell12.Weight = 2.4640479432674423D;
            // 
            // xrTableCell13
            // 
            xrTableCell13.Font = new DevExpress.Drawing.DXFont("Arial", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            xrTableCell13.Multiline = true;
            xrTableCell13.Name = "xrTableCell13";
            xrTableCell13.StylePriority.UseFont = false;
            xrTableCell13.Text = "Date";
            xrTableCell13.Weight = 0.52306785488366478D;
            // 
            // xrTableCell14
            // 
            xrTableCell14.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "ApptDate") });
            xrTableCell14.Multiline = true;
            xrTableCell14.Name = "xrTableCell14";
            xrTableCell14.Weight = 1.6624067691793465D;
            // 
            // xrTableCell15
            // 
            xrTableCell15.Font = new DevExpress.Drawing.DXFont("Arial", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            xrTableCell15.Multiline = true;
            xrTableCell15.Name = "xrTableCell15";
            xrTableCell15.StylePriority.UseFont = false;
            xrTableCell15.Text = "Acct #";
            xrTableCell15.Weight = 0.62333750546424487D;
            // 
            // xrTableCell16
            // 
            xrTableCell16.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "AcctNo") });
            xrTableCell16.Multiline = true;
            xrTableCell16.Name = "xrTableCell16";
            xrTableCell16.Weight = 1.558394367855386D;
            // 
            // xrTableCell19
            // 
            xrTableCell19.Font = new DevExpress.Drawing.DXFont("Arial", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            xrTableCell19.Multiline = true;
            xrTableCell19.Name = "xrTableCell19";
            xrTableCell19.StylePriority.UseFont = false;
            xrTableCell19.Text = "Fee Sched";
            xrTableCell19.Weight = 0.94794369933016582D;
            // 
            // xrTableCell20
            // 
            xrTableCell20.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "FeeSched") });
            xrTableCell20.Multiline = true;
            xrTableCell20.Name = "xrTableCell20";
            xrTableCell20.Weight = 1.6753945291190966D;
            // 
            // ShowDiag2
            // 
            ShowDiag2.Condition = "?ShowDiag";
            ShowDiag2.Formatting.Visible = DevExpress.Utils.DefaultBoolean.True;
            ShowDiag2.Name = "ShowDiag2";
            // 
            // ShowDiag
            // 
            ShowDiag.Description = "Show Diagnosis on Page 2";
            ShowDiag.Name = "ShowDiag";
            ShowDiag.Type = typeof(bool);
            ShowDiag.ValueInfo = "False";
            ShowDiag.Visible = false;
            // 
            // xrPageBreak1
            // 
            xrPageBreak1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 1.999974F);
            xrPageBreak1.Name = "xrPageBreak1";
            // 
            // objectDataSource1
            // 
            objectDataSource1.DataSource = typeof(CydeVo.Model.EncFormV2);
            objectDataSource1.Name = "objectDataSource1";
            // 
            // CptCodes
            // 
            CptCodes.FormattingRules.Add(ShowPage2Rule);
            CptCodes.LocationFloat = new DevExpress.Utils.PointFloat(7.947286E-06F, 51.99997F);
            CptCodes.Name = "CptCodes";
            CptCodes.ParameterBindings.AddRange(new DevExpress.XtraReports.UI.ParameterBinding[] { new DevExpress.XtraReports.UI.ParameterBinding("AppointID", null, "AppointID"), new DevExpress.XtraReports.UI.ParameterBinding("ShowPrice", ShowPage2) });
            CptCodes.ReportSource = new EncounterFormCpt();
            CptCodes.SizeF = new System.Drawing.SizeF(801.9999F, 23F);
            CptCodes.Visible = false;
            // 
            // PatientDiag2
            // 
            PatientDiag2.FormattingRules.Add(ShowDiag2);
            PatientDiag2.LocationFloat = new DevExpress.Utils.PointFloat(7.947286E-06F, 28.99997F);
            PatientDiag2.Name = "PatientDiag2";
            PatientDiag2.ParameterBindings.AddRange(new DevExpress.XtraReports.UI.ParameterBinding[] { new DevExpress.XtraReports.UI.ParameterBinding("AppointID", null, "AppointID") });
            PatientDiag2.ReportSource = new EncounterFormDiagnosis();
            PatientDiag2.SizeF = new System.Drawing.SizeF(801.9998F, 23F);
            PatientDiag2.Visible = false;
            // 
            // EncounterForm2
            // 
            Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { TopMargin, BottomMargin, Detail });
            ComponentStorage.AddRange(new System.ComponentModel.IComponent[] { objectDataSource1 });
            DataSource = objectDataSource1;
            Font = new DevExpress.Drawing.DXFont("Arial", 9F);
            FormattingRuleSheet.AddRange(new DevExpress.XtraReports.UI.FormattingRule[] { ShowSigRule, ShowPage2Rule, ShowDiag2 });
            Margins = new DevExpress.Drawing.DXMargins(24F, 24F, 21F, 25F);
            Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] { ShowSig, ShowPage2, ShowDiag });
            Version = "22.2";
            ((System.ComponentModel.ISupportInitialize)(xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xrRichText1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(objectDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.DataAccess.ObjectBinding.ObjectDataSource objectDataSource1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.UI.SubBand SubBand1;
        private DevExpress.XtraReports.UI.XRRichText xrRichText1;
        private DevExpress.XtraReports.UI.SubBand Page2Band;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLine xrLine3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRLine xrLine4;
        private DevExpress.XtraReports.UI.FormattingRule ShowSigRule;
        private DevExpress.XtraReports.Parameters.Parameter ShowSig;
        private DevExpress.XtraReports.UI.SubBand SignatureBand;
        private DevExpress.XtraReports.UI.FormattingRule ShowPage2Rule;
        private DevExpress.XtraReports.Parameters.Parameter ShowPage2;
        private DevExpress.XtraReports.UI.XRSubreport PatientDiag2;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell14;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell15;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell16;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell19;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell20;
        private DevExpress.XtraReports.UI.XRSubreport CptCodes;
        private DevExpress.XtraReports.UI.FormattingRule ShowDiag2;
        private DevExpress.XtraReports.Parameters.Parameter ShowDiag;
        private DevExpress.XtraReports.UI.XRPageBreak xrPageBreak1;
    }
}
