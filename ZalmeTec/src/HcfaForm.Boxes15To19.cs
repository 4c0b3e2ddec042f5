/*
 * Sets the layout, red caption labels and data-field bindings for the form's boxes 15 through 19,
 * and begins the box 20 cell.
 */
#pragma warning disable 1591

namespace ZalmeTec {
    using DevExpress.XtraReports.UI;
    
    
    /// <summary>
    /// Summary description for HcfaForm
    /// </summary>
    public partial class HcfaForm : DevExpress.XtraReports.UI.XtraReport {

        /// <summary>
        /// Each data label binds its Text to one named field and, with CanGrow false, keeps a fixed
        /// size.
        /// </summary>
        private void InitializeComponentPart6() {
            this.Box15MonthLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Box15MonthLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            this.Box15MonthLabel.WordWrap = false;
            this.Box15DayLabel.BorderColor = System.Drawing.Color.Empty;
            this.Box15DayLabel.CanGrow = false;
            this.Box15DayLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Box15_date_dd")});
            this.Box15DayLabel.LocationFloat = new DevExpress.Utils.PointFloat(125.9657F, 16.68756F);
            this.Box15DayLabel.Name = "Box15DayLabel";
            this.Box15DayLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Box15DayLabel.SizeF = new System.Drawing.SizeF(25F, 13F);
            this.Box15DayLabel.StylePriority.UseBorderColor = false;
            this.Box15DayLabel.StylePriority.UsePadding = false;
            this.Box15DayLabel.StylePriority.UseTextAlignment = false;
            this.Box15DayLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Box15DayLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            this.Box15DayLabel.WordWrap = false;
            this.Box15YearLabel.BorderColor = System.Drawing.Color.Empty;
            this.Box15YearLabel.CanGrow = false;
            this.Box15YearLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Box15_date_yy")});
            this.Box15YearLabel.LocationFloat = new DevExpress.Utils.PointFloat(153.3354F, 16.68756F);
            this.Box15YearLabel.Name = "Box15YearLabel";
            this.Box15YearLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Box15YearLabel.SizeF = new System.Drawing.SizeF(50F, 13F);
            this.Box15YearLabel.StylePriority.UseBorderColor = false;
            this.Box15YearLabel.StylePriority.UsePadding = false;
            this.Box15YearLabel.StylePriority.UseTextAlignment = false;
            this.Box15YearLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Box15YearLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            this.Box15YearLabel.WordWrap = false;
            this.Box15QualLabel.BorderColor = System.Drawing.Color.Empty;
            this.Box15QualLabel.CanGrow = false;
            this.Box15QualLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Box15Qual")});
            this.Box15QualLabel.LocationFloat = new DevExpress.Utils.PointFloat(31F, 16.68756F);
            this.Box15QualLabel.Name = "Box15QualLabel";
            this.Box15QualLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Box15QualLabel.SizeF = new System.Drawing.SizeF(39.71352F, 13F);
            this.Box15QualLabel.StylePriority.UseBorderColor = false;
            this.Box15QualLabel.StylePriority.UsePadding = false;
            this.Box15QualLabel.StylePriority.UseTextAlignment = false;
            this.Box15QualLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Box15QualLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            this.Box15QualLabel.WordWrap = false;
            this.xrTableCell76.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell76.CanGrow = false;
            this.xrTableCell76.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel293,
            this.xrLabel292,
            this.xrLabel291,
            this.Box16FromMonthLabel,
            this.Box16FromDayLabel,
            this.Box16FromYearLabel,
            this.Box16ToMonthLabel,
            this.Box16ToDayLabel,
            this.Box16ToYearLabel});
            this.xrTableCell76.Multiline = true;
            this.xrTableCell76.Name = "xrTableCell76";
            this.xrTableCell76.StylePriority.UseBorders = false;
            this.xrTableCell76.Weight = 1.9133858745122576;
            this.xrLabel293.BorderColor = System.Drawing.Color.Black;
            this.xrLabel293.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel293.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            this.xrLabel293.ForeColor = System.Drawing.Color.Red;
            this.xrLabel293.LocationFloat = new DevExpress.Utils.PointFloat(164.9363F, 18.53214F);
            this.xrLabel293.Multiline = true;
            this.xrLabel293.Name = "xrLabel293";
            this.xrLabel293.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel293.SizeF = new System.Drawing.SizeF(16.08823F, 9.541656F);
            this.xrLabel293.StylePriority.UseBorderColor = false;
            this.xrLabel293.StylePriority.UseBorders = false;
            this.xrLabel293.StylePriority.UseFont = false;
            this.xrLabel293.StylePriority.UseForeColor = false;
            this.xrLabel293.StylePriority.UseTextAlignment = false;
            this.xrLabel293.Text = "TO";
            this.xrLabel293.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel292.BorderColor = System.Drawing.Color.Black;
            this.xrLabel292.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel292.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            this.xrLabel292.ForeColor = System.Drawing.Color.Red;
            this.xrLabel292.LocationFloat = new DevExpress.Utils.PointFloat(3.299061F, 18.53217F);
            this.xrLabel292.Multiline = true;
            this.xrLabel292.Name = "xrLabel292";
            this.xrLabel292.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel292.SizeF = new System.Drawing.SizeF(36.08823F, 9.541656F);
            this.xrLabel292.StylePriority.UseBorderColor = false;
            this.xrLabel292.StylePriority.UseBorders = false;
            this.xrLabel292.StylePriority.UseFont = false;
            this.xrLabel292.StylePriority.UseForeColor = false;
            this.xrLabel292.StylePriority.UseTextAlignment = false;
            this.xrLabel292.Text = "FROM";
            this.xrLabel292.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel291.BorderColor = System.Drawing.Color.Black;
            this.xrLabel291.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel291.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            this.xrLabel291.ForeColor = System.Drawing.Color.Red;
            this.xrLabel291.LocationFloat = new DevExpress.Utils.PointFloat(0F, 2.04F);
            this.xrLabel291.Multiline = true;
            this.xrLabel291.Name = "xrLabel291";
            this.xrLabel291.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel291.SizeF = new System.Drawing.SizeF(300.0785F, 9.541687F);
            this.xrLabel291.StylePriority.UseBorderColor = false;
            this.xrLabel291.StylePriority.UseBorders = false;
            this.xrLabel291.StylePriority.UseFont = false;
            this.xrLabel291.StylePriority.UseForeColor = false;
            this.xrLabel291.Text = "16. DATE\'S PATIENT UNABLE TO WORK IN CURRENT OCCUPATION";
            this.Box16FromMonthLabel.BorderColor = System.Drawing.Color.Empty;
            this.Box16FromMonthLabel.CanGrow = false;
            this.Box16FromMonthLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Box16_date_from_mm")});
            this.Box16FromMonthLabel.LocationFloat = new DevExpress.Utils.PointFloat(39.8541F, 16.68756F);
            this.Box16FromMonthLabel.Name = "Box16FromMonthLabel";
            this.Box16FromMonthLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Box16FromMonthLabel.SizeF = new System.Drawing.SizeF(25F, 13F);
            this.Box16FromMonthLabel.StylePriority.UseBorderColor = false;
            this.Box16FromMonthLabel.StylePriority.UsePadding = false;
            this.Box16FromMonthLabel.StylePriority.UseTextAlignment = false;
            this.Box16FromMonthLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Box16FromMonthLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            this.Box16FromMonthLabel.WordWrap = false;
            this.Box16FromDayLabel.BorderColor = System.Drawing.Color.Empty;
            this.Box16FromDayLabel.CanGrow = false;
            this.Box16FromDayLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Box16_date_from_dd")});
            this.Box16FromDayLabel.LocationFloat = new DevExpress.Utils.PointFloat(67.82816F, 16.68756F);
            this.Box16FromDayLabel.Name = "Box16FromDayLabel";
            this.Box16FromDayLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Box16FromDayLabel.SizeF = new System.Drawing.SizeF(25F, 13F);
            this.Box16FromDayLabel.StylePriority.UseBorderColor = false;
            this.Box16FromDayLabel.StylePriority.UsePadding = false;
            this.Box16FromDayLabel.StylePriority.UseTextAlignment = false;
            this.Box16FromDayLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Box16FromDayLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            this.Box16FromDayLabel.WordWrap = false;
            this.Box16FromYearLabel.BorderColor = System.Drawing.Color.Empty;
            this.Box16FromYearLabel.CanGrow = false;
            this.Box16FromYearLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Box16_date_from_yy")});
            this.Box16FromYearLabel.LocationFloat = new DevExpress.Utils.PointFloat(95.19778F, 16.68756F);
            this.Box16FromYearLabel.Name = "Box16FromYearLabel";
            this.Box16FromYearLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Box16FromYearLabel.SizeF = new System.Drawing.SizeF(50F, 13F);
            this.Box16FromYearLabel.StylePriority.UseBorderColor = false;
            this.Box16FromYearLabel.StylePriority.UsePadding = false;
            this.Box16FromYearLabel.StylePriority.UseTextAlignment = false;
            this.Box16FromYearLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Box16FromYearLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            this.Box16FromYearLabel.WordWrap = false;
            this.Box16ToMonthLabel.BorderColor = System.Drawing.Color.Empty;
            this.Box16ToMonthLabel.CanGrow = false;
            this.Box16ToMonthLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Box16_date_to_mm")});
            this.Box16ToMonthLabel.LocationFloat = new DevExpress.Utils.PointFloat(182.625F, 16.68756F);
            this.Box16ToMonthLabel.Name = "Box16ToMonthLabel";
            this.Box16ToMonthLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Box16ToMonthLabel.SizeF = new System.Drawing.SizeF(25F, 13F);
            this.Box16ToMonthLabel.StylePriority.UseBorderColor = false;
            this.Box16ToMonthLabel.StylePriority.UsePadding = false;
            this.Box16ToMonthLabel.StylePriority.UseTextAlignment = false;
            this.Box16ToMonthLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Box16ToMonthLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            this.Box16ToMonthLabel.WordWrap = false;
            this.Box16ToDayLabel.BorderColor = System.Drawing.Color.Empty;
            this.Box16ToDayLabel.CanGrow = false;
            this.Box16ToDayLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Box16_date_to_dd")});
            this.Box16ToDayLabel.LocationFloat = new DevExpress.Utils.PointFloat(210.599F, 16.68756F);
            this.Box16ToDayLabel.Name = "Box16ToDayLabel";
            this.Box16ToDayLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Box16ToDayLabel.SizeF = new System.Drawing.SizeF(25F, 13F);
            this.Box16ToDayLabel.StylePriority.UseBorderColor = false;
            this.Box16ToDayLabel.StylePriority.UsePadding = false;
            this.Box16ToDayLabel.StylePriority.UseTextAlignment = false;
            this.Box16ToDayLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Box16ToDayLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            this.Box16ToDayLabel.WordWrap = false;
            this.Box16ToYearLabel.BorderColor = System.Drawing.Color.Empty;
            this.Box16ToYearLabel.CanGrow = false;
            this.Box16ToYearLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Box16_date_to_yy")});
            this.Box16ToYearLabel.LocationFloat = new DevExpress.Utils.PointFloat(237.9687F, 16.68756F);
            this.Box16ToYearLabel.Name = "Box16ToYearLabel";
            this.Box16ToYearLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Box16ToYearLabel.SizeF = new System.Drawing.SizeF(50F, 13F);
            this.Box16ToYearLabel.StylePriority.UseBorderColor = false;
            this.Box16ToYearLabel.StylePriority.UsePadding = false;
            this.Box16ToYearLabel.StylePriority.UseTextAlignment = false;
            this.Box16ToYearLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Box16ToYearLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            this.Box16ToYearLabel.WordWrap = false;
            this.Row14.BorderColor = System.Drawing.Color.Red;
            this.Row14.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.Row14.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell69,
            this.xrTableCell70,
            this.xrTableCell71});
            this.Row14.Name = "Row14";
            this.Row14.StylePriority.UseBorderColor = false;
            this.Row14.StylePriority.UseBorders = false;
            this.Row14.Weight = 0.386702022929669;
            this.xrTableCell69.BorderColor = System.Drawing.Color.Red;
            this.xrTableCell69.Borders = DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell69.CanGrow = false;
            this.xrTableCell69.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel300,
            this.Box17Label,
            this.Box17QualLabel});
            this.xrTableCell69.Multiline = true;
            this.xrTableCell69.Name = "xrTableCell69";
            this.xrTableCell69.StylePriority.UseBorderColor = false;
            this.xrTableCell69.StylePriority.UseBorders = false;
            this.xrTableCell69.Weight = 1.692913367073659;
            this.xrLabel300.BorderColor = System.Drawing.Color.Black;
            this.xrLabel300.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel300.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            this.xrLabel300.ForeColor = System.Drawing.Color.Red;
            this.xrLabel300.LocationFloat = new DevExpress.Utils.PointFloat(2.000003F, 2.04F);
            this.xrLabel300.Multiline = true;
            this.xrLabel300.Name = "xrLabel300";
            this.xrLabel300.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel300.SizeF = new System.Drawing.SizeF(262.1325F, 9.541687F);
            this.xrLabel300.StylePriority.UseBorderColor = false;
            this.xrLabel300.StylePriority.UseBorders = false;
            this.xrLabel300.StylePriority.UseFont = false;
            this.xrLabel300.StylePriority.UseForeColor = false;
            this.xrLabel300.Text = "17. NAME OF REFERRING PROVIDER OR OTHER SOURCE";
            this.Box17Label.BorderColor = System.Drawing.Color.Empty;
            this.Box17Label.CanGrow = false;
            this.Box17Label.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Box17_ref_provider")});
            this.Box17Label.LocationFloat = new DevExpress.Utils.PointFloat(33.47701F, 15.61975F);
            this.Box17Label.Name = "Box17Label";
            this.Box17Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Box17Label.SizeF = new System.Drawing.SizeF(225.651F, 13F);
            this.Box17Label.StylePriority.UseBorderColor = false;
            this.Box17Label.StylePriority.UsePadding = false;
            this.Box17Label.StylePriority.UseTextAlignment = false;
            this.Box17Label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Box17Label.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            this.Box17Label.WordWrap = false;
            this.Box17QualLabel.BorderColor = System.Drawing.Color.Empty;
            this.Box17QualLabel.CanGrow = false;
            this.Box17QualLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Box17Qual")});
            this.Box17QualLabel.LocationFloat = new DevExpress.Utils.PointFloat(3.346793F, 15.61975F);
            this.Box17QualLabel.Name = "Box17QualLabel";
            this.Box17QualLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Box17QualLabel.SizeF = new System.Drawing.SizeF(24.08852F, 13F);
            this.Box17QualLabel.StylePriority.UseBorderColor = false;
            this.Box17QualLabel.StylePriority.UsePadding = false;
            this.Box17QualLabel.StylePriority.UseTextAlignment = false;
            this.Box17QualLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Box17QualLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            this.Box17QualLabel.WordWrap = false;
            this.xrTableCell70.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell70.CanGrow = false;
            this.xrTableCell70.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel299,
            this.xrLabel298,
            this.xrLabel297,
            this.Box17bNPILabel,
            this.Box17aQualLabel,
            this.Box17aLabel});
            this.xrTableCell70.Multiline = true;
            this.xrTableCell70.Name = "xrTableCell70";
            this.xrTableCell70.StylePriority.UseBorders = false;
            this.xrTableCell70.Weight = 1.3937007584140833;
            this.xrLabel299.BorderColor = System.Drawing.Color.Black;
            this.xrLabel299.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel299.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            this.xrLabel299.ForeColor = System.Drawing.Color.Red;
            this.xrLabel299.LocationFloat = new DevExpress.Utils.PointFloat(23.38804F, 18.86655F);
            this.xrLabel299.Multiline = true;
            this.xrLabel299.Name = "xrLabel299";
            this.xrLabel299.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel299.SizeF = new System.Drawing.SizeF(21F, 9.541664F);
            this.xrLabel299.StylePriority.UseBorderColor = false;
            this.xrLabel299.StylePriority.UseBorders = false;
            this.xrLabel299.StylePriority.UseFont = false;
            this.xrLabel299.StylePriority.UseForeColor = false;
            this.xrLabel299.StylePriority.UseTextAlignment = false;
            this.xrLabel299.Text = "NPI";
            this.xrLabel299.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrLabel298.BorderColor = System.Drawing.Color.Black;
            this.xrLabel298.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel298.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            this.xrLabel298.ForeColor = System.Drawing.Color.Red;
            this.xrLabel298.LocationFloat = new DevExpress.Utils.PointFloat(0F, 18.04F);
            this.xrLabel298.Multiline = true;
            this.xrLabel298.Name = "xrLabel298";
            this.xrLabel298.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel298.SizeF = new System.Drawing.SizeF(21F, 9.541664F);
            this.xrLabel298.StylePriority.UseBorderColor = false;
            this.xrLabel298.StylePriority.UseBorders = false;
            this.xrLabel298.StylePriority.UseFont = false;
            this.xrLabel298.StylePriority.UseForeColor = false;
            this.xrLabel298.StylePriority.UseTextAlignment = false;
            this.xrLabel298.Text = "17b.";
            this.xrLabel298.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel297.BorderColor = System.Drawing.Color.Black;
            this.xrLabel297.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel297.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            this.xrLabel297.ForeColor = System.Drawing.Color.Red;
            this.xrLabel297.LocationFloat = new DevExpress.Utils.PointFloat(0F, 2.04F);
            this.xrLabel297.Multiline = true;
            this.xrLabel297.Name = "xrLabel297";
            this.xrLabel297.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel297.SizeF = new System.Drawing.SizeF(21F, 9.541664F);
            this.xrLabel297.StylePriority.UseBorderColor = false;
            this.xrLabel297.StylePriority.UseBorders = false;
            this.xrLabel297.StylePriority.UseFont = false;
            this.xrLabel297.StylePriority.UseForeColor = false;
            this.xrLabel297.StylePriority.UseTextAlignment = false;
            this.xrLabel297.Text = "17a.";
            this.xrLabel297.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Box17bNPILabel.BorderColor = System.Drawing.Color.Empty;
            this.Box17bNPILabel.CanGrow = false;
            this.Box17bNPILabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Box17b_npi")});
            this.Box17bNPILabel.LocationFloat = new DevExpress.Utils.PointFloat(48.349F, 16.57288F);
            this.Box17bNPILabel.Name = "Box17bNPILabel";
            this.Box17bNPILabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Box17bNPILabel.SizeF = new System.Drawing.SizeF(170.4427F, 13F);
            this.Box17bNPILabel.StylePriority.UseBorderColor = false;
            this.Box17bNPILabel.StylePriority.UsePadding = false;
            this.Box17bNPILabel.StylePriority.UseTextAlignment = false;
            this.Box17bNPILabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Box17bNPILabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            this.Box17bNPILabel.WordWrap = false;
            this.Box17aQualLabel.BorderColor = System.Drawing.Color.Empty;
            this.Box17aQualLabel.CanGrow = false;
            this.Box17aQualLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Box17aQual")});
            this.Box17aQualLabel.LocationFloat = new DevExpress.Utils.PointFloat(21.84377F, 2.598938F);
            this.Box17aQualLabel.Name = "Box17aQualLabel";
            this.Box17aQualLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Box17aQualLabel.SizeF = new System.Drawing.SizeF(24.08852F, 13F);
            this.Box17aQualLabel.StylePriority.UseBorderColor = false;
            this.Box17aQualLabel.StylePriority.UsePadding = false;
            this.Box17aQualLabel.StylePriority.UseTextAlignment = false;
            this.Box17aQualLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Box17aQualLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            this.Box17aQualLabel.WordWrap = false;
            this.Box17aLabel.BorderColor = System.Drawing.Color.Empty;
            this.Box17aLabel.CanGrow = false;
            this.Box17aLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Box17a")});
            this.Box17aLabel.LocationFloat = new DevExpress.Utils.PointFloat(48.349F, 2.598938F);
            this.Box17aLabel.Name = "Box17aLabel";
            this.Box17aLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Box17aLabel.SizeF = new System.Drawing.SizeF(170.4427F, 13F);
            this.Box17aLabel.StylePriority.UseBorderColor = false;
            this.Box17aLabel.StylePriority.UsePadding = false;
            this.Box17aLabel.StylePriority.UseTextAlignment = false;
            this.Box17aLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Box17aLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            this.Box17aLabel.WordWrap = false;
            this.xrTableCell71.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell71.CanGrow = false;
            this.xrTableCell71.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel294,
            this.xrLabel295,
            this.xrLabel296,
            this.Box18FromMonthLabel,
            this.Box18FromDayLabel,
            this.Box18FromYearLabel,
            this.Box18ToMonthLabel,
            this.Box18ToDayLabel,
            this.Box18ToYearLabel});
            this.xrTableCell71.Multiline = true;
            this.xrTableCell71.Name = "xrTableCell71";
            this.xrTableCell71.StylePriority.UseBorders = false;
            this.xrTableCell71.Weight = 1.9133858745122576;
            this.xrLabel294.BorderColor = System.Drawing.Color.Black;
            this.xrLabel294.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel294.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            this.xrLabel294.ForeColor = System.Drawing.Color.Red;
            this.xrLabel294.LocationFloat = new DevExpress.Utils.PointFloat(0F, 2.04F);
            this.xrLabel294.Multiline = true;
            this.xrLabel294.Name = "xrLabel294";
            this.xrLabel294.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel294.SizeF = new System.Drawing.SizeF(300.0785F, 9.541687F);
            this.xrLabel294.StylePriority.UseBorderColor = false;
            this.xrLabel294.StylePriority.UseBorders = false;
            this.xrLabel294.StylePriority.UseFont = false;
            this.xrLabel294.StylePriority.UseForeColor = false;
            this.xrLabel294.Text = "18. HOSPITALIZATION DATES RELATED TO CURRENT SERVICES";
            this.xrLabel295.BorderColor = System.Drawing.Color.Black;
            this.xrLabel295.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel295.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            this.xrLabel295.ForeColor = System.Drawing.Color.Red;
            this.xrLabel295.LocationFloat = new DevExpress.Utils.PointFloat(3.299061F, 20.53214F);
            this.xrLabel295.Multiline = true;
            this.xrLabel295.Name = "xrLabel295";
            this.xrLabel295.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel295.SizeF = new System.Drawing.SizeF(36.08823F, 9.541656F);
            this.xrLabel295.StylePriority.UseBorderColor = false;
            this.xrLabel295.StylePriority.UseBorders = false;
            this.xrLabel295.StylePriority.UseFont = false;
            this.xrLabel295.StylePriority.UseForeColor = false;
            this.xrLabel295.StylePriority.UseTextAlignment = false;
            this.xrLabel295.Text = "FROM";
            this.xrLabel295.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLabel296.BorderColor = System.Drawing.Color.Black;
            this.xrLabel296.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel296.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            this.xrLabel296.ForeColor = System.Drawing.Color.Red;
            this.xrLabel296.LocationFloat = new DevExpress.Utils.PointFloat(164.9363F, 20.53214F);
            this.xrLabel296.Multiline = true;
            this.xrLabel296.Name = "xrLabel296";
            this.xrLabel296.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel296.SizeF = new System.Drawing.SizeF(16.08823F, 9.541656F);
            this.xrLabel296.StylePriority.UseBorderColor = false;
            this.xrLabel296.StylePriority.UseBorders = false;
            this.xrLabel296.StylePriority.UseFont = false;
            this.xrLabel296.StylePriority.UseForeColor = false;
            this.xrLabel296.StylePriority.UseTextAlignment = false;
            this.xrLabel296.Text = "TO";
            this.xrLabel296.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.Box18FromMonthLabel.BorderColor = System.Drawing.Color.Empty;
            this.Box18FromMonthLabel.CanGrow = false;
            this.Box18FromMonthLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Box18_date_from_mm")});
            this.Box18FromMonthLabel.LocationFloat = new DevExpress.Utils.PointFloat(39.8541F, 16.68753F);
            this.Box18FromMonthLabel.Name = "Box18FromMonthLabel";
            this.Box18FromMonthLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Box18FromMonthLabel.SizeF = new System.Drawing.SizeF(25F, 13F);
            this.Box18FromMonthLabel.StylePriority.UseBorderColor = false;
            this.Box18FromMonthLabel.StylePriority.UsePadding = false;
            this.Box18FromMonthLabel.StylePriority.UseTextAlignment = false;
            this.Box18FromMonthLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Box18FromMonthLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            this.Box18FromMonthLabel.WordWrap = false;
            this.Box18FromDayLabel.BorderColor = System.Drawing.Color.Empty;
            this.Box18FromDayLabel.CanGrow = false;
            this.Box18FromDayLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Box18_date_from_dd")});
            this.Box18FromDayLabel.LocationFloat = new DevExpress.Utils.PointFloat(67.82816F, 16.68753F);
            this.Box18FromDayLabel.Name = "Box18FromDayLabel";
            this.Box18FromDayLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Box18FromDayLabel.SizeF = new System.Drawing.SizeF(25F, 13F);
            this.Box18FromDayLabel.StylePriority.UseBorderColor = false;
            this.Box18FromDayLabel.StylePriority.UsePadding = false;
            this.Box18FromDayLabel.StylePriority.UseTextAlignment = false;
            this.Box18FromDayLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Box18FromDayLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            this.Box18FromDayLabel.WordWrap = false;
            this.Box18FromYearLabel.BorderColor = System.Drawing.Color.Empty;
            this.Box18FromYearLabel.CanGrow = false;
            this.Box18FromYearLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Box18_date_from_yy")});
            this.Box18FromYearLabel.LocationFloat = new DevExpress.Utils.PointFloat(95.19778F, 16.68753F);
            this.Box18FromYearLabel.Name = "Box18FromYearLabel";
            this.Box18FromYearLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Box18FromYearLabel.SizeF = new System.Drawing.SizeF(50F, 13F);
            this.Box18FromYearLabel.StylePriority.UseBorderColor = false;
            this.Box18FromYearLabel.StylePriority.UsePadding = false;
            this.Box18FromYearLabel.StylePriority.UseTextAlignment = false;
            this.Box18FromYearLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Box18FromYearLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            this.Box18FromYearLabel.WordWrap = false;
            this.Box18ToMonthLabel.BorderColor = System.Drawing.Color.Empty;
            this.Box18ToMonthLabel.CanGrow = false;
            this.Box18ToMonthLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Box18_date_to_mm")});
            this.Box18ToMonthLabel.LocationFloat = new DevExpress.Utils.PointFloat(182.625F, 16.68753F);
            this.Box18ToMonthLabel.Name = "Box18ToMonthLabel";
            this.Box18ToMonthLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Box18ToMonthLabel.SizeF = new System.Drawing.SizeF(25F, 13F);
            this.Box18ToMonthLabel.StylePriority.UseBorderColor = false;
            this.Box18ToMonthLabel.StylePriority.UsePadding = false;
            this.Box18ToMonthLabel.StylePriority.UseTextAlignment = false;
            this.Box18ToMonthLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Box18ToMonthLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            this.Box18ToMonthLabel.WordWrap = false;
            this.Box18ToDayLabel.BorderColor = System.Drawing.Color.Empty;
            this.Box18ToDayLabel.CanGrow = false;
            this.Box18ToDayLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Box18_date_to_dd")});
            this.Box18ToDayLabel.LocationFloat = new DevExpress.Utils.PointFloat(210.599F, 16.68753F);
            this.Box18ToDayLabel.Name = "Box18ToDayLabel";
            this.Box18ToDayLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Box18ToDayLabel.SizeF = new System.Drawing.SizeF(25F, 13F);
            this.Box18ToDayLabel.StylePriority.UseBorderColor = false;
            this.Box18ToDayLabel.StylePriority.UsePadding = false;
            this.Box18ToDayLabel.StylePriority.UseTextAlignment = false;
            this.Box18ToDayLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Box18ToDayLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            this.Box18ToDayLabel.WordWrap = false;
            this.Box18ToYearLabel.BorderColor = System.Drawing.Color.Empty;
            this.Box18ToYearLabel.CanGrow = false;
            this.Box18ToYearLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Box18_date_to_yy")});
            this.Box18ToYearLabel.LocationFloat = new DevExpress.Utils.PointFloat(237.9687F, 16.68753F);
            this.Box18ToYearLabel.Name = "Box18ToYearLabel";
            this.Box18ToYearLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Box18ToYearLabel.SizeF = new System.Drawing.SizeF(50F, 13F);
            this.Box18ToYearLabel.StylePriority.UseBorderColor = false;
            this.Box18ToYearLabel.StylePriority.UsePadding = false;
            this.Box18ToYearLabel.StylePriority.UseTextAlignment = false;
            this.Box18ToYearLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Box18ToYearLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            this.Box18ToYearLabel.WordWrap = false;
            this.Row15.BorderColor = System.Drawing.Color.Red;
            this.Row15.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.Row15.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell64,
            this.xrTableCell66});
            this.Row15.Name = "Row15";
            this.Row15.StylePriority.UseBorderColor = false;
            this.Row15.StylePriority.UseBorders = false;
            this.Row15.Weight = 0.42537221701076033;
            this.xrTableCell64.BorderColor = System.Drawing.Color.Red;
            this.xrTableCell64.Borders = DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell64.CanGrow = false;
            this.xrTableCell64.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel301,
            this.Box19Label});
            this.xrTableCell64.Multiline = true;
            this.xrTableCell64.Name = "xrTableCell64";
            this.xrTableCell64.StylePriority.UseBorderColor = false;
            this.xrTableCell64.StylePriority.UseBorders = false;
            this.xrTableCell64.Weight = 3.0866141269895913;
            this.xrLabel301.BorderColor = System.Drawing.Color.Black;
            this.xrLabel301.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel301.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            this.xrLabel301.ForeColor = System.Drawing.Color.Red;
            this.xrLabel301.LocationFloat = new DevExpress.Utils.PointFloat(2.000003F, 2.04F);
            this.xrLabel301.Multiline = true;
            this.xrLabel301.Name = "xrLabel301";
            this.xrLabel301.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel301.SizeF = new System.Drawing.SizeF(262.1325F, 9.541687F);
            this.xrLabel301.StylePriority.UseBorderColor = false;
            this.xrLabel301.StylePriority.UseBorders = false;
            this.xrLabel301.StylePriority.UseFont = false;
            this.xrLabel301.StylePriority.UseForeColor = false;
            this.xrLabel301.Text = "19. ADDITIONAL CLAIM INFORMATION (Designated by NUCC)";
            this.Box19Label.BorderColor = System.Drawing.Color.Empty;
            this.Box19Label.CanGrow = false;
            this.Box19Label.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Box19_AddlClaimInfo")});
            this.Box19Label.LocationFloat = new DevExpress.Utils.PointFloat(9.27083F, 18.57288F);
            this.Box19Label.Name = "Box19Label";
            this.Box19Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Box19Label.SizeF = new System.Drawing.SizeF(472.6562F, 13F);
            this.Box19Label.StylePriority.UseBorderColor = false;
            this.Box19Label.StylePriority.UsePadding = false;
            this.Box19Label.StylePriority.UseTextAlignment = false;
            this.Box19Label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Box19Label.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            this.Box19Label.WordWrap = false;
            this.xrTableCell66.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell66.CanGrow = false;
            this.xrTableCell66.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel305,
            this.xrLabel303,
            this.xrLabel304,
            this.xrLabel302,
            this.Box20ChargesLabel,
            this.Box20YesLabel,
            this.Box20NoLabel});
            this.xrTableCell66.Multiline = true;
            this.xrTableCell66.Name = "xrTableCell66";
            this.xrTableCell66.StylePriority.UseBorders = false;
        }
    }
}

#pragma warning restore 1591
