/*
 * Lays out two table rows of labels bound to data fields, under red column captions.
 */
#pragma warning disable 1591
namespace ZalmeTec {
    using System.Drawing;
    using System.Collections.Generic;
    using System.Drawing.Printing;
    using DevExpress.XtraReports.UI;
    using DevExpress.XtraPrinting; 
    
    public partial class HcfaForm : DevExpress.XtraReports.UI.XtraReport {
            /// <summary>
            /// Row and cell Weight values set relative column widths, not absolute sizes.
            /// </summary>
            private void InitializeComponentPart9() {
            this.xrLabel344.Text = "G.";
            this.xrLabel344.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrLabel345.BorderColor = System.Drawing.Color.Black;
            this.xrLabel345.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel345.Font = new DevExpress.Drawing.DXFont("Arial Narrow", 5F);
            this.xrLabel345.ForeColor = System.Drawing.Color.Red;
            this.xrLabel345.LocationFloat = new DevExpress.Utils.PointFloat(1.980919F, 11.03998F);
            this.xrLabel345.Multiline = true;
            this.xrLabel345.Name = "xrLabel345";
            this.xrLabel345.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel345.SizeF = new System.Drawing.SizeF(35.15816F, 18.54169F);
            this.xrLabel345.StylePriority.UseBorderColor = false;
            this.xrLabel345.StylePriority.UseBorders = false;
            this.xrLabel345.StylePriority.UseFont = false;
            this.xrLabel345.StylePriority.UseForeColor = false;
            this.xrLabel345.StylePriority.UseTextAlignment = false;
            this.xrLabel345.Text = "DAYS OR UNITS";
            this.xrLabel345.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrTableCell147.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right|DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell147.CanGrow = false;
            this.xrTableCell147.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel346});
            this.xrTableCell147.LockedInUserDesigner = true;
            this.xrTableCell147.Multiline = true;
            this.xrTableCell147.Name = "xrTableCell147";
            this.xrTableCell147.StylePriority.UseBorders = false;
            this.xrTableCell147.Weight = 0.25774106867069957D;

            this.xrLabel346.BorderColor = System.Drawing.Color.Black;
            this.xrLabel346.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel346.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            this.xrLabel346.ForeColor = System.Drawing.Color.Red;
            this.xrLabel346.LocationFloat = new DevExpress.Utils.PointFloat(3.41928F, 1F);
            this.xrLabel346.Multiline = true;
            this.xrLabel346.Name = "xrLabel346";
            this.xrLabel346.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel346.SizeF = new System.Drawing.SizeF(13F, 9.541687F);
            this.xrLabel346.StylePriority.UseBorderColor = false;
            this.xrLabel346.StylePriority.UseBorders = false;
            this.xrLabel346.StylePriority.UseFont = false;
            this.xrLabel346.StylePriority.UseForeColor = false;
            this.xrLabel346.StylePriority.UseTextAlignment = false;
            this.xrLabel346.Text = "H.";
            this.xrLabel346.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell134.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right|DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell134.CanGrow = false;
            this.xrTableCell134.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel348,
            this.xrLabel347});
            this.xrTableCell134.LockedInUserDesigner = true;
            this.xrTableCell134.Multiline = true;
            this.xrTableCell134.Name = "xrTableCell134";
            this.xrTableCell134.StylePriority.UseBorders = false;
            this.xrTableCell134.Weight = 0.39657354112810206D;

            this.xrLabel348.BorderColor = System.Drawing.Color.Black;
            this.xrLabel348.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel348.Font = new DevExpress.Drawing.DXFont("Arial Narrow", 5F);
            this.xrLabel348.ForeColor = System.Drawing.Color.Red;
            this.xrLabel348.LocationFloat = new DevExpress.Utils.PointFloat(4.821922F, 13.03998F);
            this.xrLabel348.Multiline = true;
            this.xrLabel348.Name = "xrLabel348";
            this.xrLabel348.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel348.SizeF = new System.Drawing.SizeF(21.15816F, 16.54169F);
            this.xrLabel348.StylePriority.UseBorderColor = false;
            this.xrLabel348.StylePriority.UseBorders = false;
            this.xrLabel348.StylePriority.UseFont = false;
            this.xrLabel348.StylePriority.UseForeColor = false;
            this.xrLabel348.StylePriority.UseTextAlignment = false;
            this.xrLabel348.Text = "ID. QUAL.";
            this.xrLabel348.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrLabel347.BorderColor = System.Drawing.Color.Black;
            this.xrLabel347.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel347.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            this.xrLabel347.ForeColor = System.Drawing.Color.Red;
            this.xrLabel347.LocationFloat = new DevExpress.Utils.PointFloat(8.901001F, 1F);
            this.xrLabel347.Multiline = true;
            this.xrLabel347.Name = "xrLabel347";
            this.xrLabel347.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel347.SizeF = new System.Drawing.SizeF(13F, 9.541687F);
            this.xrLabel347.StylePriority.UseBorderColor = false;
            this.xrLabel347.StylePriority.UseBorders = false;
            this.xrLabel347.StylePriority.UseFont = false;
            this.xrLabel347.StylePriority.UseForeColor = false;
            this.xrLabel347.StylePriority.UseTextAlignment = false;
            this.xrLabel347.Text = "I.";
            this.xrLabel347.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell22.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right|DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell22.CanGrow = false;
            this.xrTableCell22.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel350,
            this.xrLabel349});
            this.xrTableCell22.LockedInUserDesigner = true;
            this.xrTableCell22.Multiline = true;
            this.xrTableCell22.Name = "xrTableCell22";
            this.xrTableCell22.StylePriority.UseBorders = false;
            this.xrTableCell22.Weight = 1.4631381324497563D;

            this.xrLabel350.BorderColor = System.Drawing.Color.Black;
            this.xrLabel350.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel350.Font = new DevExpress.Drawing.DXFont("Arial", 5F);
            this.xrLabel350.ForeColor = System.Drawing.Color.Red;
            this.xrLabel350.LocationFloat = new DevExpress.Utils.PointFloat(26.37236F, 10.82208F);
            this.xrLabel350.Multiline = true;
            this.xrLabel350.Name = "xrLabel350";
            this.xrLabel350.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel350.SizeF = new System.Drawing.SizeF(69.20306F, 18.75958F);
            this.xrLabel350.StylePriority.UseBorderColor = false;
            this.xrLabel350.StylePriority.UseBorders = false;
            this.xrLabel350.StylePriority.UseFont = false;
            this.xrLabel350.StylePriority.UseForeColor = false;
            this.xrLabel350.StylePriority.UseTextAlignment = false;
            this.xrLabel350.Text = "RENDERING PROVIDER ID. #";
            this.xrLabel350.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrLabel349.BorderColor = System.Drawing.Color.Black;
            this.xrLabel349.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel349.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            this.xrLabel349.ForeColor = System.Drawing.Color.Red;
            this.xrLabel349.LocationFloat = new DevExpress.Utils.PointFloat(54.47389F, 1F);
            this.xrLabel349.Multiline = true;
            this.xrLabel349.Name = "xrLabel349";
            this.xrLabel349.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel349.SizeF = new System.Drawing.SizeF(13F, 9.541687F);
            this.xrLabel349.StylePriority.UseBorderColor = false;
            this.xrLabel349.StylePriority.UseBorders = false;
            this.xrLabel349.StylePriority.UseFont = false;
            this.xrLabel349.StylePriority.UseForeColor = false;
            this.xrLabel349.StylePriority.UseTextAlignment = false;
            this.xrLabel349.Text = "J.";
            this.xrLabel349.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.ChargeRow1a.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell23,
            this.xrTableCell24,
            this.xrTableCell213,
            this.xrTableCell200,
            this.xrTableCell187,
            this.xrTableCell174,
            this.xrTableCell161,
            this.xrTableCell148,
            this.xrTableCell135,
            this.xrTableCell25});
            this.ChargeRow1a.LockedInUserDesigner = true;
            this.ChargeRow1a.Name = "ChargeRow1a";
            this.ChargeRow1a.Weight = 0.41874155912033995D;

            this.xrTableCell23.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left|DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell23.CanGrow = false;
            this.xrTableCell23.LockedInUserDesigner = true;
            this.xrTableCell23.Multiline = true;
            this.xrTableCell23.Name = "xrTableCell23";
            this.xrTableCell23.StylePriority.UseBorders = false;
            this.xrTableCell23.Weight = 2.2208119126288626D;

            this.xrTableCell24.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell24.CanGrow = false;
            this.xrTableCell24.LockedInUserDesigner = true;
            this.xrTableCell24.Multiline = true;
            this.xrTableCell24.Name = "xrTableCell24";
            this.xrTableCell24.StylePriority.UseBorders = false;
            this.xrTableCell24.Weight = 0.3965735402434534D;

            this.xrTableCell213.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell213.CanGrow = false;
            this.xrTableCell213.LockedInUserDesigner = true;
            this.xrTableCell213.Multiline = true;
            this.xrTableCell213.Name = "xrTableCell213";
            this.xrTableCell213.StylePriority.UseBorders = false;
            this.xrTableCell213.Weight = 0.39657354112810206D;

            this.xrTableCell200.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell200.CanGrow = false;
            this.xrTableCell200.LockedInUserDesigner = true;
            this.xrTableCell200.Multiline = true;
            this.xrTableCell200.Name = "xrTableCell200";
            this.xrTableCell200.StylePriority.UseBorders = false;
            this.xrTableCell200.Weight = 2.5380706883929554D;

            this.xrTableCell187.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell187.CanGrow = false;
            this.xrTableCell187.LockedInUserDesigner = true;
            this.xrTableCell187.Multiline = true;
            this.xrTableCell187.Name = "xrTableCell187";
            this.xrTableCell187.StylePriority.UseBorders = false;
            this.xrTableCell187.Weight = 0.6345176793597218D;

            this.xrTableCell174.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell174.CanGrow = false;
            this.xrTableCell174.LockedInUserDesigner = true;
            this.xrTableCell174.Multiline = true;
            this.xrTableCell174.Name = "xrTableCell174";
            this.xrTableCell174.StylePriority.UseBorders = false;
            this.xrTableCell174.Weight = 1.1302028307455068D;

            this.xrTableCell161.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell161.CanGrow = false;
            this.xrTableCell161.LockedInUserDesigner = true;
            this.xrTableCell161.Multiline = true;
            this.xrTableCell161.Name = "xrTableCell161";
            this.xrTableCell161.StylePriority.UseBorders = false;
            this.xrTableCell161.Weight = 0.4956852183290117D;

            this.xrTableCell148.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell148.CanGrow = false;
            this.xrTableCell148.LockedInUserDesigner = true;
            this.xrTableCell148.Multiline = true;
            this.xrTableCell148.Name = "xrTableCell148";
            this.xrTableCell148.StylePriority.UseBorders = false;
            this.xrTableCell148.Weight = 0.25774106867069957D;

            this.xrTableCell135.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell135.CanGrow = false;
            this.xrTableCell135.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.Box24Line1iLegacyQualifierLabel});
            this.xrTableCell135.LockedInUserDesigner = true;
            this.xrTableCell135.Multiline = true;
            this.xrTableCell135.Name = "xrTableCell135";
            this.xrTableCell135.StylePriority.UseBorders = false;
            this.xrTableCell135.Weight = 0.39657354112810206D;

            this.Box24Line1iLegacyQualifierLabel.BorderColor = System.Drawing.Color.Empty;
            this.Box24Line1iLegacyQualifierLabel.CanGrow = false;
            this.Box24Line1iLegacyQualifierLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "S1Box24j_leg_qual")});
            this.Box24Line1iLegacyQualifierLabel.LocationFloat = new DevExpress.Utils.PointFloat(2.901001F, 2.36F);
            this.Box24Line1iLegacyQualifierLabel.Name = "Box24Line1iLegacyQualifierLabel";
            this.Box24Line1iLegacyQualifierLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Box24Line1iLegacyQualifierLabel.SizeF = new System.Drawing.SizeF(25F, 13F);
            this.Box24Line1iLegacyQualifierLabel.StylePriority.UseBorderColor = false;
            this.Box24Line1iLegacyQualifierLabel.StylePriority.UsePadding = false;
            this.Box24Line1iLegacyQualifierLabel.StylePriority.UseTextAlignment = false;
            this.Box24Line1iLegacyQualifierLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Box24Line1iLegacyQualifierLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            this.Box24Line1iLegacyQualifierLabel.WordWrap = false;
            this.xrTableCell25.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right|DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell25.CanGrow = false;
            this.xrTableCell25.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.Box24Line1jLegacyIDLabel});
            this.xrTableCell25.LockedInUserDesigner = true;
            this.xrTableCell25.Multiline = true;
            this.xrTableCell25.Name = "xrTableCell25";
            this.xrTableCell25.StylePriority.UseBorders = false;
            this.xrTableCell25.Weight = 1.4631381324497563D;

            this.Box24Line1jLegacyIDLabel.BorderColor = System.Drawing.Color.Empty;
            this.Box24Line1jLegacyIDLabel.CanGrow = false;
            this.Box24Line1jLegacyIDLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "S1Box24j_leg_id")});
            this.Box24Line1jLegacyIDLabel.LocationFloat = new DevExpress.Utils.PointFloat(2.90094F, 2.359985F);
            this.Box24Line1jLegacyIDLabel.Name = "Box24Line1jLegacyIDLabel";
            this.Box24Line1jLegacyIDLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Box24Line1jLegacyIDLabel.SizeF = new System.Drawing.SizeF(112.1459F, 13F);
            this.Box24Line1jLegacyIDLabel.StylePriority.UseBorderColor = false;
            this.Box24Line1jLegacyIDLabel.StylePriority.UsePadding = false;
            this.Box24Line1jLegacyIDLabel.StylePriority.UseTextAlignment = false;
            this.Box24Line1jLegacyIDLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Box24Line1jLegacyIDLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            this.Box24Line1jLegacyIDLabel.WordWrap = false;
            this.ChargeRow1b.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell26,
            this.xrTableCell27,
            this.xrTableCell214,
            this.xrTableCell201,
            this.xrTableCell188,
            this.xrTableCell175,
            this.xrTableCell162,
            this.xrTableCell149,
            this.xrTableCell136,
            this.xrTableCell28});
            this.ChargeRow1b.LockedInUserDesigner = true;
            this.ChargeRow1b.Name = "ChargeRow1b";
            this.ChargeRow1b.Weight = 0.4089257169022959D;

            this.xrTableCell26.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left|DevExpress.XtraPrinting.BorderSide.Bottom|DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell26.CanGrow = false;
            this.xrTableCell26.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.Box24Line1aToMonthLabel,
            this.Box24Line1aToDayLabel,
            this.Box24Line1aToYearLabel,
            this.Box24Line1aFromYearLabel,
            this.Box24Line1aFromDayLabel,
            this.Box24Line1aFromMonthLabel});
            this.xrTableCell26.LockedInUserDesigner = true;
            this.xrTableCell26.Multiline = true;
            this.xrTableCell26.Name = "xrTableCell26";
            this.xrTableCell26.StylePriority.UseBorders = false;
            this.xrTableCell26.Weight = 2.2208119126288626D;

            this.Box24Line1aToMonthLabel.BorderColor = System.Drawing.Color.Empty;
            this.Box24Line1aToMonthLabel.CanGrow = false;
            this.Box24Line1aToMonthLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "S1Box24a_date_to_mm")});
            this.Box24Line1aToMonthLabel.LocationFloat = new DevExpress.Utils.PointFloat(89.74996F, 2.364624F);
            this.Box24Line1aToMonthLabel.Name = "Box24Line1aToMonthLabel";
            this.Box24Line1aToMonthLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Box24Line1aToMonthLabel.SizeF = new System.Drawing.SizeF(25F, 13F);
            this.Box24Line1aToMonthLabel.StylePriority.UseBorderColor = false;
            this.Box24Line1aToMonthLabel.StylePriority.UsePadding = false;
            this.Box24Line1aToMonthLabel.StylePriority.UseTextAlignment = false;
            this.Box24Line1aToMonthLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Box24Line1aToMonthLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            this.Box24Line1aToMonthLabel.WordWrap = false;
            this.Box24Line1aToDayLabel.BorderColor = System.Drawing.Color.Empty;
            this.Box24Line1aToDayLabel.CanGrow = false;
            this.Box24Line1aToDayLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "S1Box24a_date_to_dd")});
            this.Box24Line1aToDayLabel.LocationFloat = new DevExpress.Utils.PointFloat(117.7239F, 2.364624F);
            this.Box24Line1aToDayLabel.Name = "Box24Line1aToDayLabel";
            this.Box24Line1aToDayLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Box24Line1aToDayLabel.SizeF = new System.Drawing.SizeF(25F, 13F);
            this.Box24Line1aToDayLabel.StylePriority.UseBorderColor = false;
            this.Box24Line1aToDayLabel.StylePriority.UsePadding = false;
            this.Box24Line1aToDayLabel.StylePriority.UseTextAlignment = false;
            this.Box24Line1aToDayLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Box24Line1aToDayLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            this.Box24Line1aToDayLabel.WordWrap = false;
            this.Box24Line1aToYearLabel.BorderColor = System.Drawing.Color.Empty;
            this.Box24Line1aToYearLabel.CanGrow = false;
            this.Box24Line1aToYearLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "S1Box24a_date_to_yy")});
            this.Box24Line1aToYearLabel.LocationFloat = new DevExpress.Utils.PointFloat(145.0937F, 2.364624F);
            this.Box24Line1aToYearLabel.Name = "Box24Line1aToYearLabel";
            this.Box24Line1aToYearLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Box24Line1aToYearLabel.SizeF = new System.Drawing.SizeF(25F, 13F);
            this.Box24Line1aToYearLabel.StylePriority.UseBorderColor = false;
            this.Box24Line1aToYearLabel.StylePriority.UsePadding = false;
            this.Box24Line1aToYearLabel.StylePriority.UseTextAlignment = false;
            this.Box24Line1aToYearLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Box24Line1aToYearLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            this.Box24Line1aToYearLabel.WordWrap = false;
            this.Box24Line1aFromYearLabel.BorderColor = System.Drawing.Color.Empty;
            this.Box24Line1aFromYearLabel.CanGrow = false;
            this.Box24Line1aFromYearLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "S1Box24a_date_from_yy")});
            this.Box24Line1aFromYearLabel.LocationFloat = new DevExpress.Utils.PointFloat(62.6458F, 2.364624F);
            this.Box24Line1aFromYearLabel.Name = "Box24Line1aFromYearLabel";
            this.Box24Line1aFromYearLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Box24Line1aFromYearLabel.SizeF = new System.Drawing.SizeF(25F, 13F);
            this.Box24Line1aFromYearLabel.StylePriority.UseBorderColor = false;
            this.Box24Line1aFromYearLabel.StylePriority.UsePadding = false;
            this.Box24Line1aFromYearLabel.StylePriority.UseTextAlignment = false;
            this.Box24Line1aFromYearLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Box24Line1aFromYearLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            this.Box24Line1aFromYearLabel.WordWrap = false;
            this.Box24Line1aFromDayLabel.BorderColor = System.Drawing.Color.Empty;
            this.Box24Line1aFromDayLabel.CanGrow = false;
            this.Box24Line1aFromDayLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "S1Box24a_date_from_dd")});
            this.Box24Line1aFromDayLabel.LocationFloat = new DevExpress.Utils.PointFloat(35.27601F, 2.364624F);
            this.Box24Line1aFromDayLabel.Name = "Box24Line1aFromDayLabel";
            this.Box24Line1aFromDayLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Box24Line1aFromDayLabel.SizeF = new System.Drawing.SizeF(25F, 13F);
            this.Box24Line1aFromDayLabel.StylePriority.UseBorderColor = false;
            this.Box24Line1aFromDayLabel.StylePriority.UsePadding = false;
            this.Box24Line1aFromDayLabel.StylePriority.UseTextAlignment = false;
            this.Box24Line1aFromDayLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Box24Line1aFromDayLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            this.Box24Line1aFromDayLabel.WordWrap = false;
            this.Box24Line1aFromMonthLabel.BorderColor = System.Drawing.Color.Empty;
            this.Box24Line1aFromMonthLabel.CanGrow = false;
            this.Box24Line1aFromMonthLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "S1Box24a_date_from_mm")});
            this.Box24Line1aFromMonthLabel.LocationFloat = new DevExpress.Utils.PointFloat(7.302059F, 2.364624F);
            this.Box24Line1aFromMonthLabel.Name = "Box24Line1aFromMonthLabel";
            this.Box24Line1aFromMonthLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Box24Line1aFromMonthLabel.SizeF = new System.Drawing.SizeF(25F, 13F);
            this.Box24Line1aFromMonthLabel.StylePriority.UseBorderColor = false;
            this.Box24Line1aFromMonthLabel.StylePriority.UsePadding = false;
            this.Box24Line1aFromMonthLabel.StylePriority.UseTextAlignment = false;
            this.Box24Line1aFromMonthLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Box24Line1aFromMonthLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            this.Box24Line1aFromMonthLabel.WordWrap = false;
            this.xrTableCell27.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right|DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell27.CanGrow = false;
            this.xrTableCell27.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.Box24Line1bLabel});
            this.xrTableCell27.LockedInUserDesigner = true;
            this.xrTableCell27.Multiline = true;
            this.xrTableCell27.Name = "xrTableCell27";
            this.xrTableCell27.StylePriority.UseBorders = false;
            this.xrTableCell27.Weight = 0.3965735402434534D;

            this.Box24Line1bLabel.BorderColor = System.Drawing.Color.Empty;
            this.Box24Line1bLabel.CanGrow = false;
            this.Box24Line1bLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "S1Box24b_service")});
            this.Box24Line1bLabel.LocationFloat = new DevExpress.Utils.PointFloat(2.25F, 2.364624F);
            this.Box24Line1bLabel.Name = "Box24Line1bLabel";
            this.Box24Line1bLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Box24Line1bLabel.SizeF = new System.Drawing.SizeF(25F, 13F);
            this.Box24Line1bLabel.StylePriority.UseBorderColor = false;
            this.Box24Line1bLabel.StylePriority.UsePadding = false;
            this.Box24Line1bLabel.StylePriority.UseTextAlignment = false;
            this.Box24Line1bLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Box24Line1bLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            this.Box24Line1bLabel.WordWrap = false;
            this.xrTableCell214.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right|DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell214.CanGrow = false;
            this.xrTableCell214.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.Box24Line1cLabel});
            this.xrTableCell214.LockedInUserDesigner = true;
            this.xrTableCell214.Multiline = true;
            this.xrTableCell214.Name = "xrTableCell214";
            this.xrTableCell214.StylePriority.UseBorders = false;
            this.xrTableCell214.Weight = 0.39657354112810206D;

            this.Box24Line1cLabel.BorderColor = System.Drawing.Color.Empty;
            this.Box24Line1cLabel.CanGrow = false;
            this.Box24Line1cLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "S1Box24c_emg")});
            this.Box24Line1cLabel.LocationFloat = new DevExpress.Utils.PointFloat(2.25F, 2.364624F);
            this.Box24Line1cLabel.Name = "Box24Line1cLabel";
            this.Box24Line1cLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Box24Line1cLabel.SizeF = new System.Drawing.SizeF(25F, 13F);
            this.Box24Line1cLabel.StylePriority.UseBorderColor = false;
            this.Box24Line1cLabel.StylePriority.UsePadding = false;
            this.Box24Line1cLabel.StylePriority.UseTextAlignment = false;
            this.Box24Line1cLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Box24Line1cLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            this.Box24Line1cLabel.WordWrap = false;
            this.xrTableCell201.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right|DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell201.CanGrow = false;
            this.xrTableCell201.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.Box24Line1dModifier4Label,
            this.Box24Line1dModifier3Label,
            this.Box24Line1dModifier2Label,
            this.Box24Line1dModifier1Label,
            this.Box24Line1dCPTLabel});
            this.xrTableCell201.LockedInUserDesigner = true;
            this.xrTableCell201.Multiline = true;
            this.xrTableCell201.Name = "xrTableCell201";
            this.xrTableCell201.StylePriority.UseBorders = false;
            this.xrTableCell201.Weight = 2.5380706883929554D;

            this.Box24Line1dModifier4Label.BorderColor = System.Drawing.Color.Empty;
            this.Box24Line1dModifier4Label.CanGrow = false;
            this.Box24Line1dModifier4Label.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "S1Box24d_mod4")});
            this.Box24Line1dModifier4Label.LocationFloat = new DevExpress.Utils.PointFloat(169.1667F, 2.364624F);
            this.Box24Line1dModifier4Label.Name = "Box24Line1dModifier4Label";
            this.Box24Line1dModifier4Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Box24Line1dModifier4Label.SizeF = new System.Drawing.SizeF(25F, 13F);
            this.Box24Line1dModifier4Label.StylePriority.UseBorderColor = false;
            this.Box24Line1dModifier4Label.StylePriority.UsePadding = false;
            this.Box24Line1dModifier4Label.StylePriority.UseTextAlignment = false;
            this.Box24Line1dModifier4Label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Box24Line1dModifier4Label.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            this.Box24Line1dModifier4Label.WordWrap = false;
            this.Box24Line1dModifier3Label.BorderColor = System.Drawing.Color.Empty;
            this.Box24Line1dModifier3Label.CanGrow = false;
            this.Box24Line1dModifier3Label.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "S1Box24d_mod3")});
            this.Box24Line1dModifier3Label.LocationFloat = new DevExpress.Utils.PointFloat(139.5417F, 2.364624F);
            this.Box24Line1dModifier3Label.Name = "Box24Line1dModifier3Label";
            this.Box24Line1dModifier3Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Box24Line1dModifier3Label.SizeF = new System.Drawing.SizeF(25F, 13F);
            this.Box24Line1dModifier3Label.StylePriority.UseBorderColor = false;
            this.Box24Line1dModifier3Label.StylePriority.UsePadding = false;
            this.Box24Line1dModifier3Label.StylePriority.UseTextAlignment = false;
            this.Box24Line1dModifier3Label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Box24Line1dModifier3Label.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            this.Box24Line1dModifier3Label.WordWrap = false;
            this.Box24Line1dModifier2Label.BorderColor = System.Drawing.Color.Empty;
            this.Box24Line1dModifier2Label.CanGrow = false;
            this.Box24Line1dModifier2Label.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "S1Box24d_mod2")});
            this.Box24Line1dModifier2Label.LocationFloat = new DevExpress.Utils.PointFloat(109.25F, 2.364624F);
            this.Box24Line1dModifier2Label.Name = "Box24Line1dModifier2Label";
            this.Box24Line1dModifier2Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Box24Line1dModifier2Label.SizeF = new System.Drawing.SizeF(25F, 13F);
            this.Box24Line1dModifier2Label.StylePriority.UseBorderColor = false;
            this.Box24Line1dModifier2Label.StylePriority.UsePadding = false;
            this.Box24Line1dModifier2Label.StylePriority.UseTextAlignment = false;
            this.Box24Line1dModifier2Label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Box24Line1dModifier2Label.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            this.Box24Line1dModifier2Label.WordWrap = false;
            this.Box24Line1dModifier1Label.BorderColor = System.Drawing.Color.Empty;
            this.Box24Line1dModifier1Label.CanGrow = false;
            this.Box24Line1dModifier1Label.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "S1Box24d_mod1")});
            this.Box24Line1dModifier1Label.LocationFloat = new DevExpress.Utils.PointFloat(78.25F, 2.364624F);
            this.Box24Line1dModifier1Label.Name = "Box24Line1dModifier1Label";
            this.Box24Line1dModifier1Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Box24Line1dModifier1Label.SizeF = new System.Drawing.SizeF(25F, 13F);
            this.Box24Line1dModifier1Label.StylePriority.UseBorderColor = false;
            this.Box24Line1dModifier1Label.StylePriority.UsePadding = false;
            this.Box24Line1dModifier1Label.StylePriority.UseTextAlignment = false;
            this.Box24Line1dModifier1Label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Box24Line1dModifier1Label.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            this.Box24Line1dModifier1Label.WordWrap = false;
            this.Box24Line1dCPTLabel.BorderColor = System.Drawing.Color.Empty;
            this.Box24Line1dCPTLabel.CanGrow = false;
            this.Box24Line1dCPTLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "S1Box24d_cpt")});
            this.Box24Line1dCPTLabel.LocationFloat = new DevExpress.Utils.PointFloat(4.25F, 2.364624F);
            this.Box24Line1dCPTLabel.Name = "Box24Line1dCPTLabel";
            this.Box24Line1dCPTLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Box24Line1dCPTLabel.SizeF = new System.Drawing.SizeF(62.5F, 13F);
            this.Box24Line1dCPTLabel.StylePriority.UseBorderColor = false;
            this.Box24Line1dCPTLabel.StylePriority.UsePadding = false;
            this.Box24Line1dCPTLabel.StylePriority.UseTextAlignment = false;
            this.Box24Line1dCPTLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Box24Line1dCPTLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            this.Box24Line1dCPTLabel.WordWrap = false;
            this.xrTableCell188.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right|DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell188.CanGrow = false;
            this.xrTableCell188.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.Box24Line1eLabel});
            this.xrTableCell188.LockedInUserDesigner = true;
            this.xrTableCell188.Multiline = true;
            this.xrTableCell188.Name = "xrTableCell188";
            this.xrTableCell188.StylePriority.UseBorders = false;
            this.xrTableCell188.Weight = 0.6345176793597218D;

            this.Box24Line1eLabel.BorderColor = System.Drawing.Color.Empty;
            this.Box24Line1eLabel.CanGrow = false;
            this.Box24Line1eLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "S1Box24e_pointer")});
            this.Box24Line1eLabel.LocationFloat = new DevExpress.Utils.PointFloat(2F, 2.364624F);
            this.Box24Line1eLabel.Name = "Box24Line1eLabel";
            this.Box24Line1eLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Box24Line1eLabel.SizeF = new System.Drawing.SizeF(45.61978F, 13.00006F);
            this.Box24Line1eLabel.StylePriority.UseBorderColor = false;
            this.Box24Line1eLabel.StylePriority.UsePadding = false;
            this.Box24Line1eLabel.StylePriority.UseTextAlignment = false;
            this.Box24Line1eLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Box24Line1eLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            this.Box24Line1eLabel.WordWrap = false;
            this.xrTableCell175.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right|DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell175.CanGrow = false;
            this.xrTableCell175.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.Box24Line1fLabel});
            this.xrTableCell175.LockedInUserDesigner = true;
            this.xrTableCell175.Multiline = true;
            this.xrTableCell175.Name = "xrTableCell175";
            this.xrTableCell175.StylePriority.UseBorders = false;
            this.xrTableCell175.Weight = 1.1302028307455068D;

            this.Box24Line1fLabel.BorderColor = System.Drawing.Color.Empty;
            this.Box24Line1fLabel.CanGrow = false;
            this.Box24Line1fLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "box24f1")});
            this.Box24Line1fLabel.LocationFloat = new DevExpress.Utils.PointFloat(4.25F, 2.364624F);
            this.Box24Line1fLabel.Name = "Box24Line1fLabel";
            this.Box24Line1fLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Box24Line1fLabel.SizeF = new System.Drawing.SizeF(76F, 13.00006F);
            this.Box24Line1fLabel.StylePriority.UseBorderColor = false;
            this.Box24Line1fLabel.StylePriority.UsePadding = false;
            this.Box24Line1fLabel.StylePriority.UseTextAlignment = false;
            this.Box24Line1fLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.Box24Line1fLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            this.Box24Line1fLabel.WordWrap = false;
            this.xrTableCell162.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right|DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell162.CanGrow = false;
            this.xrTableCell162.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.Box24Line1gLabel});
            this.xrTableCell162.LockedInUserDesigner = true;
            this.xrTableCell162.Multiline = true;
            this.xrTableCell162.Name = "xrTableCell162";
            this.xrTableCell162.StylePriority.UseBorders = false;
            this.xrTableCell162.Weight = 0.4956852183290117D;

            this.Box24Line1gLabel.BorderColor = System.Drawing.Color.Empty;
            this.Box24Line1gLabel.CanGrow = false;
            this.Box24Line1gLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "S1Box24g_units")});
            this.Box24Line1gLabel.LocationFloat = new DevExpress.Utils.PointFloat(9F, 2.364624F);
            this.Box24Line1gLabel.Name = "Box24Line1gLabel";
            this.Box24Line1gLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Box24Line1gLabel.SizeF = new System.Drawing.SizeF(20F, 13F);
            this.Box24Line1gLabel.StylePriority.UseBorderColor = false;
            this.Box24Line1gLabel.StylePriority.UsePadding = false;
            this.Box24Line1gLabel.StylePriority.UseTextAlignment = false;
            this.Box24Line1gLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.Box24Line1gLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            this.Box24Line1gLabel.WordWrap = false;
            this.xrTableCell149.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right|DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell149.CanGrow = false;
            this.xrTableCell149.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.Box24Line1hLabel});
            this.xrTableCell149.LockedInUserDesigner = true;
            this.xrTableCell149.Multiline = true;
            this.xrTableCell149.Name = "xrTableCell149";
            this.xrTableCell149.StylePriority.UseBorders = false;
            this.xrTableCell149.Weight = 0.25774106867069957D;

            this.Box24Line1hLabel.BorderColor = System.Drawing.Color.Empty;
            this.Box24Line1hLabel.CanGrow = false;
        }
    }
}
