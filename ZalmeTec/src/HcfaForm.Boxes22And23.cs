/*
 * Places and data-binds the labels for boxes 21–23, then assembles the charge table's header
 * cells.
 */
using System.Collections.Generic;
using DevExpress.XtraReports.UI;

namespace ZalmeTec
{
    public partial class HcfaForm : XtraReport
    {
        /// <summary>
        /// Assumes every referenced control is already constructed, since it only sets properties
        /// on them.
        /// </summary>
        private void InitializeComponentPart8()
        {
            // Box21DiagnosisALabel
            this.Box21DiagnosisALabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]
            {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "Box21_diagA")
            });
            this.Box21DiagnosisALabel.LocationFloat = new DevExpress.Utils.PointFloat(20F, 23.55719F);
            this.Box21DiagnosisALabel.Name = "Box21DiagnosisALabel";
            this.Box21DiagnosisALabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.Box21DiagnosisALabel.SizeF = new System.Drawing.SizeF(64F, 13F);
            this.Box21DiagnosisALabel.StylePriority.UseBorderColor = false;
            this.Box21DiagnosisALabel.StylePriority.UseBorders = false;
            this.Box21DiagnosisALabel.StylePriority.UsePadding = false;
            this.Box21DiagnosisALabel.StylePriority.UseTextAlignment = false;
            this.Box21DiagnosisALabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Box21DiagnosisALabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            this.Box21DiagnosisALabel.WordWrap = false;
            // 
            // Box21ICDLabel
            // 
            this.Box21ICDLabel.BorderColor = System.Drawing.Color.Empty;
            this.Box21ICDLabel.CanGrow = false;
            this.Box21ICDLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]
            {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "Box21ICDInd")
            });
            this.Box21ICDLabel.LocationFloat = new DevExpress.Utils.PointFloat(402.2187F, 4F);
            this.Box21ICDLabel.Name = "Box21ICDLabel";
            this.Box21ICDLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Box21ICDLabel.SizeF = new System.Drawing.SizeF(25F, 13F);
            this.Box21ICDLabel.StylePriority.UseBorderColor = false;
            this.Box21ICDLabel.StylePriority.UsePadding = false;
            this.Box21ICDLabel.StylePriority.UseTextAlignment = false;
            this.Box21ICDLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            this.Box21ICDLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            this.Box21ICDLabel.WordWrap = false;
            // 
            // xrTableCell31
            // 
            this.xrTableCell31.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell31.CanGrow = false;
            this.xrTableCell31.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[]
            {
                this.xrLabel323,
                this.xrLabel322,
                this.xrLabel321,
                this.xrLabel320,
                this.Box23Label,
                this.Box22RefNoLabel,
                this.Box22ResubmissionCodeLabel,
                this.xrLine1
            });
            this.xrTableCell31.Multiline = true;
            this.xrTableCell31.Name = "xrTableCell31";
            this.xrTableCell31.StylePriority.UseBorders = false;
            this.xrTableCell31.Weight = 1.913385873010408D;
            // 
            // xrLabel323
            // 
            this.xrLabel323.BorderColor = System.Drawing.Color.Black;
            this.xrLabel323.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel323.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            this.xrLabel323.ForeColor = System.Drawing.Color.Red;
            this.xrLabel323.LocationFloat = new DevExpress.Utils.PointFloat(0F, 34.04156F);
            this.xrLabel323.Multiline = true;
            this.xrLabel323.Name = "xrLabel323";
            this.xrLabel323.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel323.SizeF = new System.Drawing.SizeF(277.4069F, 9.541687F);
            this.xrLabel323.StylePriority.UseBorderColor = false;
            this.xrLabel323.StylePriority.UseBorders = false;
            this.xrLabel323.StylePriority.UseFont = false;
            this.xrLabel323.StylePriority.UseForeColor = false;
            this.xrLabel323.Text = "23. PRIOR AUTHORIZATION NUMBER";
            // 
            // xrLabel322
            // 
            this.xrLabel322.BorderColor = System.Drawing.Color.Black;
            this.xrLabel322.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel322.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            this.xrLabel322.ForeColor = System.Drawing.Color.Red;
            this.xrLabel322.LocationFloat = new DevExpress.Utils.PointFloat(131.5098F, 11.74835F);
            this.xrLabel322.Multiline = true;
            this.xrLabel322.Name = "xrLabel322";
            this.xrLabel322.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel322.SizeF = new System.Drawing.SizeF(95.20605F, 9.541626F);
            this.xrLabel322.StylePriority.UseBorderColor = false;
            this.xrLabel322.StylePriority.UseBorders = false;
            this.xrLabel322.StylePriority.UseFont = false;
            this.xrLabel322.StylePriority.UseForeColor = false;
            this.xrLabel322.Text = "ORIGINAL REF. NO.";
            // 
            // xrLabel321
            // 
            this.xrLabel321.BorderColor = System.Drawing.Color.Black;
            this.xrLabel321.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel321.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            this.xrLabel321.ForeColor = System.Drawing.Color.Red;
            this.xrLabel321.LocationFloat = new DevExpress.Utils.PointFloat(16F, 2.039978F);
            this.xrLabel321.Multiline = true;
            this.xrLabel321.Name = "xrLabel321";
            this.xrLabel321.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel321.SizeF = new System.Drawing.SizeF(76.20605F, 19.25F);
            this.xrLabel321.StylePriority.UseBorderColor = false;
            this.xrLabel321.StylePriority.UseBorders = false;
            this.xrLabel321.StylePriority.UseFont = false;
            this.xrLabel321.StylePriority.UseForeColor = false;
            this.xrLabel321.Text = "RESUBMISSION CODE";
            // 
            // xrLabel320
            // 
            this.xrLabel320.BorderColor = System.Drawing.Color.Black;
            this.xrLabel320.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel320.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            this.xrLabel320.ForeColor = System.Drawing.Color.Red;
            this.xrLabel320.LocationFloat = new DevExpress.Utils.PointFloat(0F, 2.04F);
            this.xrLabel320.Multiline = true;
            this.xrLabel320.Name = "xrLabel320";
            this.xrLabel320.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel320.SizeF = new System.Drawing.SizeF(16F, 9.541664F);
            this.xrLabel320.StylePriority.UseBorderColor = false;
            this.xrLabel320.StylePriority.UseBorders = false;
            this.xrLabel320.StylePriority.UseFont = false;
            this.xrLabel320.StylePriority.UseForeColor = false;
            this.xrLabel320.StylePriority.UseTextAlignment = false;
            this.xrLabel320.Text = "22.";
            this.xrLabel320.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // Box23Label
            // 
            this.Box23Label.BorderColor = System.Drawing.Color.Empty;
            this.Box23Label.CanGrow = false;
            this.Box23Label.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]
            {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "Box23_authorization")
            });
            this.Box23Label.LocationFloat = new DevExpress.Utils.PointFloat(3.346802F, 51.31244F);
            this.Box23Label.Name = "Box23Label";
            this.Box23Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Box23Label.SizeF = new System.Drawing.SizeF(294.2708F, 13F);
            this.Box23Label.StylePriority.UseBorderColor = false;
            this.Box23Label.StylePriority.UsePadding = false;
            this.Box23Label.StylePriority.UseTextAlignment = false;
            this.Box23Label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Box23Label.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            this.Box23Label.WordWrap = false;
            // 
            // Box22RefNoLabel
            // 
            this.Box22RefNoLabel.BorderColor = System.Drawing.Color.Empty;
            this.Box22RefNoLabel.CanGrow = false;
            this.Box22RefNoLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]
            {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "Box22_refno")
            });
            this.Box22RefNoLabel.LocationFloat = new DevExpress.Utils.PointFloat(114.2582F, 21.29999F);
            this.Box22RefNoLabel.Name = "Box22RefNoLabel";
            this.Box22RefNoLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Box22RefNoLabel.SizeF = new System.Drawing.SizeF(181.6406F, 10.1F);
            this.Box22RefNoLabel.StylePriority.UseBorderColor = false;
            this.Box22RefNoLabel.StylePriority.UsePadding = false;
            this.Box22RefNoLabel.StylePriority.UseTextAlignment = false;
            this.Box22RefNoLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Box22RefNoLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            this.Box22RefNoLabel.WordWrap = false;
            // 
            // Box22ResubmissionCodeLabel
            // 
            this.Box22ResubmissionCodeLabel.BorderColor = System.Drawing.Color.Empty;
            this.Box22ResubmissionCodeLabel.CanGrow = false;
            this.Box22ResubmissionCodeLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]
            {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "Box22_code")
            });
            this.Box22ResubmissionCodeLabel.LocationFloat = new DevExpress.Utils.PointFloat(3.346802F, 21.3F);
            this.Box22ResubmissionCodeLabel.Name = "Box22ResubmissionCodeLabel";
            this.Box22ResubmissionCodeLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Box22ResubmissionCodeLabel.SizeF = new System.Drawing.SizeF(104.8177F, 10.1F);
            this.Box22ResubmissionCodeLabel.StylePriority.UseBorderColor = false;
            this.Box22ResubmissionCodeLabel.StylePriority.UsePadding = false;
            this.Box22ResubmissionCodeLabel.StylePriority.UseTextAlignment = false;
            this.Box22ResubmissionCodeLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Box22ResubmissionCodeLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            this.Box22ResubmissionCodeLabel.WordWrap = false;
            // 
            // xrLine1
            // 
            this.xrLine1.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.xrLine1.BackColor = System.Drawing.Color.Red;
            this.xrLine1.ForeColor = System.Drawing.Color.Red;
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 31.4F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(303F, 2F);
            this.xrLine1.StylePriority.UseBackColor = false;
            this.xrLine1.StylePriority.UseForeColor = false;
            // 
            // ChargeRow
            // 
            this.ChargeRow.BorderColor = System.Drawing.Color.Red;
            this.ChargeRow.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.ChargeRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[]
            {
                this.xrTableCell19
            });
            this.ChargeRow.Name = "ChargeRow";
            this.ChargeRow.StylePriority.UseBorderColor = false;
            this.ChargeRow.StylePriority.UseBorders = false;
            this.ChargeRow.Weight = 2.8615948073112185D;
            // 
            // xrTableCell19
            // 
            this.xrTableCell19.BorderColor = System.Drawing.Color.Red;
            this.xrTableCell19.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell19.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[]
            {
                this.ChargeTable
            });
            this.xrTableCell19.Multiline = true;
            this.xrTableCell19.Name = "xrTableCell19";
            this.xrTableCell19.StylePriority.UseBorderColor = false;
            this.xrTableCell19.StylePriority.UseBorders = false;
            this.xrTableCell19.Text = "xrTableCell19";
            this.xrTableCell19.Weight = 5D;
            // 
            // ChargeTable
            // 
            this.ChargeTable.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.ChargeTable.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.ChargeTable.LockedInUserDesigner = true;
            this.ChargeTable.Name = "ChargeTable";
            this.ChargeTable.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.ChargeTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[]
            {
                this.ChargeHeaderRow,
                this.ChargeRow1a,
                this.ChargeRow1b,
                this.ChargeRow2a,
                this.ChargeRow2b,
                this.ChargeRow3a,
                this.ChargeRow3b,
                this.ChargeRow4a,
                this.ChargeRow4b,
                this.ChargeRow5a,
                this.ChargeRow5b,
                this.ChargeRow6a,
                this.ChargeRow6b
            });
            this.ChargeTable.SizeF = new System.Drawing.SizeF(793.75F, 231.25F);
            this.ChargeTable.StylePriority.UseBorders = false;
            this.ChargeTable.StylePriority.UsePadding = false;
            // 
            // ChargeHeaderRow
            // 
            this.ChargeHeaderRow.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.ChargeHeaderRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[]
            {
                this.xrTableCell20,
                this.xrTableCell21,
                this.xrTableCell212,
                this.xrTableCell199,
                this.xrTableCell186,
                this.xrTableCell173,
                this.xrTableCell160,
                this.xrTableCell147,
                this.xrTableCell134,
                this.xrTableCell22
            });
            this.ChargeHeaderRow.LockedInUserDesigner = true;
            this.ChargeHeaderRow.Name = "ChargeHeaderRow";
            this.ChargeHeaderRow.StylePriority.UseBorders = false;
            this.ChargeHeaderRow.Weight = 0.7567665545592359D;
            // 
            // xrTableCell20
            // 
            this.xrTableCell20.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell20.CanGrow = false;
            this.xrTableCell20.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[]
            {
                this.xrLabel330,
                this.xrLabel331,
                this.xrLabel332,
                this.xrLabel329,
                this.xrLabel328,
                this.xrLabel327,
                this.xrLabel326,
                this.xrLabel325
            });
            this.xrTableCell20.LockedInUserDesigner = true;
            this.xrTableCell20.Multiline = true;
            this.xrTableCell20.Name = "xrTableCell20";
            this.xrTableCell20.StylePriority.UseBorders = false;
            this.xrTableCell20.Weight = 2.2208119126288626D;
            // 
            // xrLabel330
            // 
            this.xrLabel330.BorderColor = System.Drawing.Color.Black;
            this.xrLabel330.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel330.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            this.xrLabel330.ForeColor = System.Drawing.Color.Red;
            this.xrLabel330.LocationFloat = new DevExpress.Utils.PointFloat(92.96896F, 20.03998F);
            this.xrLabel330.Multiline = true;
            this.xrLabel330.Name = "xrLabel330";
            this.xrLabel330.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel330.SizeF = new System.Drawing.SizeF(18.562F, 9.541687F);
            this.xrLabel330.StylePriority.UseBorderColor = false;
            this.xrLabel330.StylePriority.UseBorders = false;
            this.xrLabel330.StylePriority.UseFont = false;
            this.xrLabel330.StylePriority.UseForeColor = false;
            this.xrLabel330.StylePriority.UseTextAlignment = false;
            this.xrLabel330.Text = "MM";
            this.xrLabel330.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            // 
            // xrLabel331
            // 
            this.xrLabel331.BorderColor = System.Drawing.Color.Black;
            this.xrLabel331.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel331.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            this.xrLabel331.ForeColor = System.Drawing.Color.Red;
            this.xrLabel331.LocationFloat = new DevExpress.Utils.PointFloat(120.9429F, 20.03998F);
            this.xrLabel331.Multiline = true;
            this.xrLabel331.Name = "xrLabel331";
            this.xrLabel331.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel331.SizeF = new System.Drawing.SizeF(18.562F, 9.541687F);
            this.xrLabel331.StylePriority.UseBorderColor = false;
            this.xrLabel331.StylePriority.UseBorders = false;
            this.xrLabel331.StylePriority.UseFont = false;
            this.xrLabel331.StylePriority.UseForeColor = false;
            this.xrLabel331.StylePriority.UseTextAlignment = false;
            this.xrLabel331.Text = "DD";
            this.xrLabel331.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            // 
            // xrLabel332
            // 
            this.xrLabel332.BorderColor = System.Drawing.Color.Black;
            this.xrLabel332.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel332.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            this.xrLabel332.ForeColor = System.Drawing.Color.Red;
            this.xrLabel332.LocationFloat = new DevExpress.Utils.PointFloat(148.3127F, 20.03998F);
            this.xrLabel332.Multiline = true;
            this.xrLabel332.Name = "xrLabel332";
            this.xrLabel332.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel332.SizeF = new System.Drawing.SizeF(18.562F, 9.541687F);
            this.xrLabel332.StylePriority.UseBorderColor = false;
            this.xrLabel332.StylePriority.UseBorders = false;
            this.xrLabel332.StylePriority.UseFont = false;
            this.xrLabel332.StylePriority.UseForeColor = false;
            this.xrLabel332.StylePriority.UseTextAlignment = false;
            this.xrLabel332.Text = "YY";
            this.xrLabel332.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            // 
            // xrLabel329
            // 
            this.xrLabel329.BorderColor = System.Drawing.Color.Black;
            this.xrLabel329.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel329.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            this.xrLabel329.ForeColor = System.Drawing.Color.Red;
            this.xrLabel329.LocationFloat = new DevExpress.Utils.PointFloat(65.86481F, 20.03998F);
            this.xrLabel329.Multiline = true;
            this.xrLabel329.Name = "xrLabel329";
            this.xrLabel329.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel329.SizeF = new System.Drawing.SizeF(18.562F, 9.541687F);
            this.xrLabel329.StylePriority.UseBorderColor = false;
            this.xrLabel329.StylePriority.UseBorders = false;
            this.xrLabel329.StylePriority.UseFont = false;
            this.xrLabel329.StylePriority.UseForeColor = false;
            this.xrLabel329.StylePriority.UseTextAlignment = false;
            this.xrLabel329.Text = "YY";
            this.xrLabel329.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            // 
            // xrLabel328
            // 
            this.xrLabel328.BorderColor = System.Drawing.Color.Black;
            this.xrLabel328.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel328.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            this.xrLabel328.ForeColor = System.Drawing.Color.Red;
            this.xrLabel328.LocationFloat = new DevExpress.Utils.PointFloat(38.49501F, 20.03998F);
            this.xrLabel328.Multiline = true;
            this.xrLabel328.Name = "xrLabel328";
            this.xrLabel328.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel328.SizeF = new System.Drawing.SizeF(18.562F, 9.541687F);
            this.xrLabel328.StylePriority.UseBorderColor = false;
            this.xrLabel328.StylePriority.UseBorders = false;
            this.xrLabel328.StylePriority.UseFont = false;
            this.xrLabel328.StylePriority.UseForeColor = false;
            this.xrLabel328.StylePriority.UseTextAlignment = false;
            this.xrLabel328.Text = "DD";
            this.xrLabel328.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            // 
            // xrLabel327
            // 
            this.xrLabel327.BorderColor = System.Drawing.Color.Black;
            this.xrLabel327.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel327.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            this.xrLabel327.ForeColor = System.Drawing.Color.Red;
            this.xrLabel327.LocationFloat = new DevExpress.Utils.PointFloat(10.52106F, 20.03998F);
            this.xrLabel327.Multiline = true;
            this.xrLabel327.Name = "xrLabel327";
            this.xrLabel327.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel327.SizeF = new System.Drawing.SizeF(18.562F, 9.541687F);
            this.xrLabel327.StylePriority.UseBorderColor = false;
            this.xrLabel327.StylePriority.UseBorders = false;
            this.xrLabel327.StylePriority.UseFont = false;
            this.xrLabel327.StylePriority.UseForeColor = false;
            this.xrLabel327.StylePriority.UseTextAlignment = false;
            this.xrLabel327.Text = "MM";
            this.xrLabel327.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            // 
            // xrLabel326
            // 
            this.xrLabel326.BorderColor = System.Drawing.Color.Black;
            this.xrLabel326.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel326.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            this.xrLabel326.ForeColor = System.Drawing.Color.Red;
            this.xrLabel326.LocationFloat = new DevExpress.Utils.PointFloat(50.28847F, 1F);
            this.xrLabel326.Multiline = true;
            this.xrLabel326.Name = "xrLabel326";
            this.xrLabel326.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel326.SizeF = new System.Drawing.SizeF(102.2799F, 9.541687F);
            this.xrLabel326.StylePriority.UseBorderColor = false;
            this.xrLabel326.StylePriority.UseBorders = false;
            this.xrLabel326.StylePriority.UseFont = false;
            this.xrLabel326.StylePriority.UseForeColor = false;
            this.xrLabel326.Text = "DATE(S) OF SERVICE";
            // 
            // xrLabel325
            // 
            this.xrLabel325.BorderColor = System.Drawing.Color.Black;
            this.xrLabel325.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel325.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            this.xrLabel325.ForeColor = System.Drawing.Color.Red;
            this.xrLabel325.LocationFloat = new DevExpress.Utils.PointFloat(2.000003F, 1F);
            this.xrLabel325.Multiline = true;
            this.xrLabel325.Name = "xrLabel325";
            this.xrLabel325.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel325.SizeF = new System.Drawing.SizeF(28.562F, 9.541687F);
            this.xrLabel325.StylePriority.UseBorderColor = false;
            this.xrLabel325.StylePriority.UseBorders = false;
            this.xrLabel325.StylePriority.UseFont = false;
            this.xrLabel325.StylePriority.UseForeColor = false;
            this.xrLabel325.Text = "24.  A.";
            // 
            // xrTableCell21
            // 
            this.xrTableCell21.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell21.CanGrow = false;
            this.xrTableCell21.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[]
            {
                this.xrLabel334,
                this.xrLabel333
            });
            this.xrTableCell21.LockedInUserDesigner = true;
            this.xrTableCell21.Multiline = true;
            this.xrTableCell21.Name = "xrTableCell21";
            this.xrTableCell21.StylePriority.UseBorders = false;
            this.xrTableCell21.Weight = 0.3965735402434534D;
            // 
            // xrLabel334
            // 
            this.xrLabel334.BorderColor = System.Drawing.Color.Black;
            this.xrLabel334.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel334.Font = new DevExpress.Drawing.DXFont("Arial Narrow", 4.5F);
            this.xrLabel334.ForeColor = System.Drawing.Color.Red;
            this.xrLabel334.LocationFloat = new DevExpress.Utils.PointFloat(0F, 13.03998F);
            this.xrLabel334.Multiline = true;
            this.xrLabel334.Name = "xrLabel334";
            this.xrLabel334.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel334.SizeF = new System.Drawing.SizeF(30.15816F, 16.54169F);
            this.xrLabel334.StylePriority.UseBorderColor = false;
            this.xrLabel334.StylePriority.UseBorders = false;
            this.xrLabel334.StylePriority.UseFont = false;
            this.xrLabel334.StylePriority.UseForeColor = false;
            this.xrLabel334.StylePriority.UseTextAlignment = false;
            this.xrLabel334.Text = "PLACE OF SERVICE";
            this.xrLabel334.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            // 
            // xrLabel333
            // 
            this.xrLabel333.BorderColor = System.Drawing.Color.Black;
            this.xrLabel333.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel333.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            this.xrLabel333.ForeColor = System.Drawing.Color.Red;
            this.xrLabel333.LocationFloat = new DevExpress.Utils.PointFloat(8.469001F, 1F);
            this.xrLabel333.Multiline = true;
            this.xrLabel333.Name = "xrLabel333";
            this.xrLabel333.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel333.SizeF = new System.Drawing.SizeF(12.562F, 9.541687F);
            this.xrLabel333.StylePriority.UseBorderColor = false;
            this.xrLabel333.StylePriority.UseBorders = false;
            this.xrLabel333.StylePriority.UseFont = false;
            this.xrLabel333.StylePriority.UseForeColor = false;
            this.xrLabel333.StylePriority.UseTextAlignment = false;
            this.xrLabel333.Text = "B.";
            this.xrLabel333.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrTableCell212
            // 
            this.xrTableCell212.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell212.CanGrow = false;
            this.xrTableCell212.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[]
            {
                this.xrLabel336,
                this.xrLabel335
            });
            this.xrTableCell212.LockedInUserDesigner = true;
            this.xrTableCell212.Multiline = true;
            this.xrTableCell212.Name = "xrTableCell212";
            this.xrTableCell212.StylePriority.UseBorders = false;
            this.xrTableCell212.Weight = 0.39657354112810206D;
            // 
            // xrLabel336
            // 
            this.xrLabel336.BorderColor = System.Drawing.Color.Black;
            this.xrLabel336.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel336.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            this.xrLabel336.ForeColor = System.Drawing.Color.Red;
            this.xrLabel336.LocationFloat = new DevExpress.Utils.PointFloat(8.469001F, 1F);
            this.xrLabel336.Multiline = true;
            this.xrLabel336.Name = "xrLabel336";
            this.xrLabel336.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel336.SizeF = new System.Drawing.SizeF(12.562F, 9.541687F);
            this.xrLabel336.StylePriority.UseBorderColor = false;
            this.xrLabel336.StylePriority.UseBorders = false;
            this.xrLabel336.StylePriority.UseFont = false;
            this.xrLabel336.StylePriority.UseForeColor = false;
            this.xrLabel336.StylePriority.UseTextAlignment = false;
            this.xrLabel336.Text = "C.";
            this.xrLabel336.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabel335
            // 
            this.xrLabel335.BorderColor = System.Drawing.Color.Black;
            this.xrLabel335.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel335.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            this.xrLabel335.ForeColor = System.Drawing.Color.Red;
            this.xrLabel335.LocationFloat = new DevExpress.Utils.PointFloat(2.469002F, 20.03998F);
            this.xrLabel335.Multiline = true;
            this.xrLabel335.Name = "xrLabel335";
            this.xrLabel335.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel335.SizeF = new System.Drawing.SizeF(24.562F, 9.541687F);
            this.xrLabel335.StylePriority.UseBorderColor = false;
            this.xrLabel335.StylePriority.UseBorders = false;
            this.xrLabel335.StylePriority.UseFont = false;
            this.xrLabel335.StylePriority.UseForeColor = false;
            this.xrLabel335.StylePriority.UseTextAlignment = false;
            this.xrLabel335.Text = "EMG";
            this.xrLabel335.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            // 
            // xrTableCell199
            // 
            this.xrTableCell199.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell199.CanGrow = false;
            this.xrTableCell199.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[]
            {
                this.xrLabel339,
                this.xrLabel338,
                this.xrLabel337
            });
            this.xrTableCell199.LockedInUserDesigner = true;
            this.xrTableCell199.Multiline = true;
            this.xrTableCell199.Name = "xrTableCell199";
            this.xrTableCell199.StylePriority.UseBorders = false;
            this.xrTableCell199.Weight = 2.5380706883929554D;
            // 
            // xrLabel339
            // 
            this.xrLabel339.BorderColor = System.Drawing.Color.Black;
            this.xrLabel339.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel339.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            this.xrLabel339.ForeColor = System.Drawing.Color.Red;
            this.xrLabel339.LocationFloat = new DevExpress.Utils.PointFloat(113.3985F, 20.03998F);
            this.xrLabel339.Multiline = true;
            this.xrLabel339.Name = "xrLabel339";
            this.xrLabel339.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel339.SizeF = new System.Drawing.SizeF(52.20303F, 9.541687F);
            this.xrLabel339.StylePriority.UseBorderColor = false;
            this.xrLabel339.StylePriority.UseBorders = false;
            this.xrLabel339.StylePriority.UseFont = false;
            this.xrLabel339.StylePriority.UseForeColor = false;
            this.xrLabel339.StylePriority.UseTextAlignment = false;
            this.xrLabel339.Text = "MODIFIER";
            this.xrLabel339.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            // 
            // xrLabel338
            // 
            this.xrLabel338.BorderColor = System.Drawing.Color.Black;
            this.xrLabel338.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel338.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            this.xrLabel338.ForeColor = System.Drawing.Color.Red;
            this.xrLabel338.LocationFloat = new DevExpress.Utils.PointFloat(9.398483F, 20.03998F);
            this.xrLabel338.Multiline = true;
            this.xrLabel338.Name = "xrLabel338";
            this.xrLabel338.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel338.SizeF = new System.Drawing.SizeF(52.20303F, 9.541687F);
            this.xrLabel338.StylePriority.UseBorderColor = false;
            this.xrLabel338.StylePriority.UseBorders = false;
            this.xrLabel338.StylePriority.UseFont = false;
            this.xrLabel338.StylePriority.UseForeColor = false;
            this.xrLabel338.StylePriority.UseTextAlignment = false;
            this.xrLabel338.Text = "CPT/HCPCS";
            this.xrLabel338.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            // 
            // xrLabel337
            // 
            this.xrLabel337.BorderColor = System.Drawing.Color.Black;
            this.xrLabel337.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel337.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            this.xrLabel337.ForeColor = System.Drawing.Color.Red;
            this.xrLabel337.LocationFloat = new DevExpress.Utils.PointFloat(2.468979F, 1F);
            this.xrLabel337.Multiline = true;
            this.xrLabel337.Name = "xrLabel337";
            this.xrLabel337.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel337.SizeF = new System.Drawing.SizeF(192.8505F, 9.541687F);
            this.xrLabel337.StylePriority.UseBorderColor = false;
            this.xrLabel337.StylePriority.UseBorders = false;
            this.xrLabel337.StylePriority.UseFont = false;
            this.xrLabel337.StylePriority.UseForeColor = false;
            this.xrLabel337.StylePriority.UseTextAlignment = false;
            this.xrLabel337.Text = "D. PROCEDURES, SERVICES, OR SUPPLIES";
            this.xrLabel337.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTableCell186
            // 
            this.xrTableCell186.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell186.CanGrow = false;
            this.xrTableCell186.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[]
            {
                this.xrLabel341,
                this.xrLabel340
            });
            this.xrTableCell186.LockedInUserDesigner = true;
            this.xrTableCell186.Multiline = true;
            this.xrTableCell186.Name = "xrTableCell186";
            this.xrTableCell186.StylePriority.UseBorders = false;
            this.xrTableCell186.Weight = 0.6345176793597218D;
            // 
            // xrLabel341
            // 
            this.xrLabel341.BorderColor = System.Drawing.Color.Black;
            this.xrLabel341.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel341.Font = new DevExpress.Drawing.DXFont("Arial", 5F);
            this.xrLabel341.ForeColor = System.Drawing.Color.Red;
            this.xrLabel341.LocationFloat = new DevExpress.Utils.PointFloat(0F, 13.03998F);
            this.xrLabel341.Multiline = true;
            this.xrLabel341.Name = "xrLabel341";
            this.xrLabel341.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel341.SizeF = new System.Drawing.SizeF(49.20303F, 16.54169F);
            this.xrLabel341.StylePriority.UseBorderColor = false;
            this.xrLabel341.StylePriority.UseBorders = false;
            this.xrLabel341.StylePriority.UseFont = false;
            this.xrLabel341.StylePriority.UseForeColor = false;
            this.xrLabel341.StylePriority.UseTextAlignment = false;
            this.xrLabel341.Text = "DIAGNOSIS POINTER";
            this.xrLabel341.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            // 
            // xrLabel340
            // 
            this.xrLabel340.BorderColor = System.Drawing.Color.Black;
            this.xrLabel340.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel340.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            this.xrLabel340.ForeColor = System.Drawing.Color.Red;
            this.xrLabel340.LocationFloat = new DevExpress.Utils.PointFloat(18.52889F, 1F);
            this.xrLabel340.Multiline = true;
            this.xrLabel340.Name = "xrLabel340";
            this.xrLabel340.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel340.SizeF = new System.Drawing.SizeF(12.562F, 9.541687F);
            this.xrLabel340.StylePriority.UseBorderColor = false;
            this.xrLabel340.StylePriority.UseBorders = false;
            this.xrLabel340.StylePriority.UseFont = false;
            this.xrLabel340.StylePriority.UseForeColor = false;
            this.xrLabel340.StylePriority.UseTextAlignment = false;
            this.xrLabel340.Text = "E.";
            this.xrLabel340.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrTableCell173
            // 
            this.xrTableCell173.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell173.CanGrow = false;
            this.xrTableCell173.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[]
            {
                this.xrLabel343,
                this.xrLabel342
            });
            this.xrTableCell173.LockedInUserDesigner = true;
            this.xrTableCell173.Multiline = true;
            this.xrTableCell173.Name = "xrTableCell173";
            this.xrTableCell173.StylePriority.UseBorders = false;
            this.xrTableCell173.Weight = 1.1302028307455068D;
            // 
            // xrLabel343
            // 
            this.xrLabel343.BorderColor = System.Drawing.Color.Black;
            this.xrLabel343.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel343.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            this.xrLabel343.ForeColor = System.Drawing.Color.Red;
            this.xrLabel343.LocationFloat = new DevExpress.Utils.PointFloat(16.14848F, 20.03998F);
            this.xrLabel343.Multiline = true;
            this.xrLabel343.Name = "xrLabel343";
            this.xrLabel343.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel343.SizeF = new System.Drawing.SizeF(52.20303F, 9.541687F);
            this.xrLabel343.StylePriority.UseBorderColor = false;
            this.xrLabel343.StylePriority.UseBorders = false;
            this.xrLabel343.StylePriority.UseFont = false;
            this.xrLabel343.StylePriority.UseForeColor = false;
            this.xrLabel343.StylePriority.UseTextAlignment = false;
            this.xrLabel343.Text = "$ CHARGES";
            this.xrLabel343.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            // 
            // xrLabel342
            // 
            this.xrLabel342.BorderColor = System.Drawing.Color.Black;
            this.xrLabel342.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel342.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            this.xrLabel342.ForeColor = System.Drawing.Color.Red;
            this.xrLabel342.LocationFloat = new DevExpress.Utils.PointFloat(35.969F, 1F);
            this.xrLabel342.Multiline = true;
            this.xrLabel342.Name = "xrLabel342";
            this.xrLabel342.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel342.SizeF = new System.Drawing.SizeF(12.562F, 9.541687F);
            this.xrLabel342.StylePriority.UseBorderColor = false;
            this.xrLabel342.StylePriority.UseBorders = false;
            this.xrLabel342.StylePriority.UseFont = false;
            this.xrLabel342.StylePriority.UseForeColor = false;
            this.xrLabel342.StylePriority.UseTextAlignment = false;
            this.xrLabel342.Text = "F.";
            this.xrLabel342.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrTableCell160
            // 
            this.xrTableCell160.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell160.CanGrow = false;
            this.xrTableCell160.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[]
            {
                this.xrLabel344,
                this.xrLabel345
            });
            this.xrTableCell160.LockedInUserDesigner = true;
            this.xrTableCell160.Multiline = true;
            this.xrTableCell160.Name = "xrTableCell160";
            this.xrTableCell160.StylePriority.UseBorders = false;
            this.xrTableCell160.Weight = 0.4956852183290117D;
            // 
            // xrLabel344
            // 
            this.xrLabel344.BorderColor = System.Drawing.Color.Black;
            this.xrLabel344.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel344.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            this.xrLabel344.ForeColor = System.Drawing.Color.Red;
            this.xrLabel344.LocationFloat = new DevExpress.Utils.PointFloat(12.06F, 1F);
            this.xrLabel344.Multiline = true;
            this.xrLabel344.Name = "xrLabel344";
            this.xrLabel344.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel344.SizeF = new System.Drawing.SizeF(13F, 9.541687F);
            this.xrLabel344.StylePriority.UseBorderColor = false;
            this.xrLabel344.StylePriority.UseBorders = false;
            this.xrLabel344.StylePriority.UseFont = false;
            this.xrLabel344.StylePriority.UseForeColor = false;
            this.xrLabel344.StylePriority.UseTextAlignment = false;
        }
    }
}
