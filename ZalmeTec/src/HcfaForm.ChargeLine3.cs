/*
 * Builds charge-line table rows for a report, setting each cell's borders, width weight and
 * data-bound labels.
 */
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;

namespace ZalmeTec
{
    public partial class HcfaForm : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Cell weights match between rows so columns line up, and each label's Text binds to a
        /// named field.
        /// </summary>
        private void InitializeComponentPart11()
        {
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line2jRenderingIDLabel)).WordWrap = false;
            // Section: ChargeRow3a
            this.ChargeRow3a.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                    this.xrTableCell40, this.xrTableCell41, this.xrTableCell217, this.xrTableCell204,
                    this.xrTableCell191, this.xrTableCell178, this.xrTableCell165, this.xrTableCell152,
                    this.xrTableCell139, this.xrTableCell42});
            ((DevExpress.XtraReports.UI.XRControl)(this.ChargeRow3a)).LockedInUserDesigner = true;
            ((DevExpress.XtraReports.UI.XRControl)(this.ChargeRow3a)).Name = "ChargeRow3a";
            this.ChargeRow3a.Weight = 0.40892570001239421;

            // xrTableCell40
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell40)).Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell40)).CanGrow = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell40)).LockedInUserDesigner = true;
            ((DevExpress.XtraReports.UI.XRLabel)(this.xrTableCell40)).Multiline = true;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell40)).Name = "xrTableCell40";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell40)).StylePriority.UseBorders = false;
            this.xrTableCell40.Weight = 2.2208119126288626;

            // xrTableCell41
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell41)).Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell41)).CanGrow = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell41)).LockedInUserDesigner = true;
            ((DevExpress.XtraReports.UI.XRLabel)(this.xrTableCell41)).Multiline = true;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell41)).Name = "xrTableCell41";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell41)).StylePriority.UseBorders = false;
            this.xrTableCell41.Weight = 0.3965735402434534;

            // xrTableCell217
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell217)).Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell217)).CanGrow = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell217)).LockedInUserDesigner = true;
            ((DevExpress.XtraReports.UI.XRLabel)(this.xrTableCell217)).Multiline = true;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell217)).Name = "xrTableCell217";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell217)).StylePriority.UseBorders = false;
            this.xrTableCell217.Weight = 0.39657354112810206;

            // xrTableCell204
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell204)).Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell204)).CanGrow = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell204)).LockedInUserDesigner = true;
            ((DevExpress.XtraReports.UI.XRLabel)(this.xrTableCell204)).Multiline = true;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell204)).Name = "xrTableCell204";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell204)).StylePriority.UseBorders = false;
            this.xrTableCell204.Weight = 2.5380706883929554;

            // xrTableCell191
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell191)).Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell191)).CanGrow = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell191)).LockedInUserDesigner = true;
            ((DevExpress.XtraReports.UI.XRLabel)(this.xrTableCell191)).Multiline = true;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell191)).Name = "xrTableCell191";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell191)).StylePriority.UseBorders = false;
            this.xrTableCell191.Weight = 0.6345176793597218;

            // xrTableCell178
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell178)).Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell178)).CanGrow = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell178)).LockedInUserDesigner = true;
            ((DevExpress.XtraReports.UI.XRLabel)(this.xrTableCell178)).Multiline = true;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell178)).Name = "xrTableCell178";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell178)).StylePriority.UseBorders = false;
            this.xrTableCell178.Weight = 1.1302028307455068;

            // xrTableCell165
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell165)).Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell165)).CanGrow = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell165)).LockedInUserDesigner = true;
            ((DevExpress.XtraReports.UI.XRLabel)(this.xrTableCell165)).Multiline = true;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell165)).Name = "xrTableCell165";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell165)).StylePriority.UseBorders = false;
            this.xrTableCell165.Weight = 0.4956852183290117;

            // xrTableCell152
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell152)).Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell152)).CanGrow = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell152)).LockedInUserDesigner = true;
            ((DevExpress.XtraReports.UI.XRLabel)(this.xrTableCell152)).Multiline = true;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell152)).Name = "xrTableCell152";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell152)).StylePriority.UseBorders = false;
            this.xrTableCell152.Weight = 0.25774106867069957;

            // xrTableCell139
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell139)).Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell139)).CanGrow = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell139)).Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                    this.Box24Line3iLegacyQualifierLabel});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell139)).LockedInUserDesigner = true;
            ((DevExpress.XtraReports.UI.XRLabel)(this.xrTableCell139)).Multiline = true;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell139)).Name = "xrTableCell139";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell139)).StylePriority.UseBorders = false;
            this.xrTableCell139.Weight = 0.39657354112810206;

            // Box24Line3iLegacyQualifierLabel
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3iLegacyQualifierLabel)).BorderColor = System.Drawing.Color.Empty;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3iLegacyQualifierLabel)).CanGrow = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3iLegacyQualifierLabel)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                    new DevExpress.XtraReports.UI.XRBinding("Text", null, "S3Box24j_leg_qual")});
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3iLegacyQualifierLabel)).LocationFloat = new DevExpress.Utils.PointFloat(2.901001F, 2.36F);
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3iLegacyQualifierLabel)).Name = "Box24Line3iLegacyQualifierLabel";
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3iLegacyQualifierLabel)).Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3iLegacyQualifierLabel)).SizeF = new System.Drawing.SizeF(25F, 13F);
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3iLegacyQualifierLabel)).StylePriority.UseBorderColor = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3iLegacyQualifierLabel)).StylePriority.UsePadding = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3iLegacyQualifierLabel)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3iLegacyQualifierLabel)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3iLegacyQualifierLabel)).TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3iLegacyQualifierLabel)).WordWrap = false;

            // xrTableCell42
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell42)).Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell42)).CanGrow = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell42)).Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                    this.Box24Line3jLegacyIDLabel});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell42)).LockedInUserDesigner = true;
            ((DevExpress.XtraReports.UI.XRLabel)(this.xrTableCell42)).Multiline = true;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell42)).Name = "xrTableCell42";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell42)).StylePriority.UseBorders = false;
            this.xrTableCell42.Weight = 1.4631381324497563;

            // Box24Line3jLegacyIDLabel
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3jLegacyIDLabel)).BorderColor = System.Drawing.Color.Empty;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3jLegacyIDLabel)).CanGrow = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3jLegacyIDLabel)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                    new DevExpress.XtraReports.UI.XRBinding("Text", null, "S3Box24j_leg_id")});
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3jLegacyIDLabel)).LocationFloat = new DevExpress.Utils.PointFloat(2.90094F, 2.359985F);
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3jLegacyIDLabel)).Name = "Box24Line3jLegacyIDLabel";
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3jLegacyIDLabel)).Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3jLegacyIDLabel)).SizeF = new System.Drawing.SizeF(112.1459F, 13F);
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3jLegacyIDLabel)).StylePriority.UseBorderColor = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3jLegacyIDLabel)).StylePriority.UsePadding = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3jLegacyIDLabel)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3jLegacyIDLabel)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3jLegacyIDLabel)).TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3jLegacyIDLabel)).WordWrap = false;

            // Section: ChargeRow3b
            this.ChargeRow3b.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                    this.xrTableCell43, this.xrTableCell44, this.xrTableCell218, this.xrTableCell205,
                    this.xrTableCell192, this.xrTableCell179, this.xrTableCell166, this.xrTableCell153,
                    this.xrTableCell140, this.xrTableCell45});
            ((DevExpress.XtraReports.UI.XRControl)(this.ChargeRow3b)).LockedInUserDesigner = true;
            ((DevExpress.XtraReports.UI.XRControl)(this.ChargeRow3b)).Name = "ChargeRow3b";
            this.ChargeRow3b.Weight = 0.40892570001239326;

            // xrTableCell43
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell43)).Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell43)).CanGrow = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell43)).Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                    this.Box24Line3aFromMonthLabel,this.Box24Line3aFromDayLabel,this.Box24Line3aFromYearLabel,
this.Box24Line3aToMonthLabel,this.Box24Line3aToDayLabel,this.Box24Line3aToYearLabel});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell43)).LockedInUserDesigner = true;
            ((DevExpress.XtraReports.UI.XRLabel)(this.xrTableCell43)).Multiline = true;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell43)).Name = "xrTableCell43";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell43)).StylePriority.UseBorders = false;
            this.xrTableCell43.Weight = 2.2208119126288626;

            // Box24Line3aFromMonthLabel
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3aFromMonthLabel)).BorderColor = System.Drawing.Color.Empty;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3aFromMonthLabel)).CanGrow = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3aFromMonthLabel)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                    new DevExpress.XtraReports.UI.XRBinding("Text", null, "S3Box24a_date_from_mm")});
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3aFromMonthLabel)).LocationFloat = new DevExpress.Utils.PointFloat(7.302059F, 2.364624F);
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3aFromMonthLabel)).Name = "Box24Line3aFromMonthLabel";
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3aFromMonthLabel)).Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3aFromMonthLabel)).SizeF = new System.Drawing.SizeF(25F, 13F);
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3aFromMonthLabel)).StylePriority.UseBorderColor = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3aFromMonthLabel)).StylePriority.UsePadding = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3aFromMonthLabel)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3aFromMonthLabel)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3aFromMonthLabel)).TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3aFromMonthLabel)).WordWrap = false;

            // Box24Line3aFromDayLabel
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3aFromDayLabel)).BorderColor = System.Drawing.Color.Empty;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3aFromDayLabel)).CanGrow = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3aFromDayLabel)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                    new DevExpress.XtraReports.UI.XRBinding("Text", null, "S3Box24a_date_from_dd")});
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3aFromDayLabel)).LocationFloat = new DevExpress.Utils.PointFloat(35.27601F, 2.364624F);
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3aFromDayLabel)).Name = "Box24Line3aFromDayLabel";
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3aFromDayLabel)).Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3aFromDayLabel)).SizeF = new System.Drawing.SizeF(25F, 13F);
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3aFromDayLabel)).StylePriority.UseBorderColor = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3aFromDayLabel)).StylePriority.UsePadding = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3aFromDayLabel)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3aFromDayLabel)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3aFromDayLabel)).TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3aFromDayLabel)).WordWrap = false;

            // Box24Line3aFromYearLabel
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3aFromYearLabel)).BorderColor = System.Drawing.Color.Empty;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3aFromYearLabel)).CanGrow = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3aFromYearLabel)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                    new DevExpress.XtraReports.UI.XRBinding("Text", null, "S3Box24a_date_from_yy")});
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3aFromYearLabel)).LocationFloat = new DevExpress.Utils.PointFloat(62.6458F, 2.364624F);
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3aFromYearLabel)).Name = "Box24Line3aFromYearLabel";
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3aFromYearLabel)).Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3aFromYearLabel)).SizeF = new System.Drawing.SizeF(25F, 13F);
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3aFromYearLabel)).StylePriority.UseBorderColor = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3aFromYearLabel)).StylePriority.UsePadding = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3aFromYearLabel)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3aFromYearLabel)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3aFromYearLabel)).TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3aFromYearLabel)).WordWrap = false;

            // Box24Line3aToMonthLabel
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3aToMonthLabel)).BorderColor = System.Drawing.Color.Empty;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3aToMonthLabel)).CanGrow = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3aToMonthLabel)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                    new DevExpress.XtraReports.UI.XRBinding("Text", null, "S3Box24a_date_to_mm")});
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3aToMonthLabel)).LocationFloat = new DevExpress.Utils.PointFloat(89.74996F, 2.364624F);
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3aToMonthLabel)).Name = "Box24Line3aToMonthLabel";
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3aToMonthLabel)).Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3aToMonthLabel)).SizeF = new System.Drawing.SizeF(25F, 13F);
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3aToMonthLabel)).StylePriority.UseBorderColor = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3aToMonthLabel)).StylePriority.UsePadding = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3aToMonthLabel)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3aToMonthLabel)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3aToMonthLabel)).TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3aToMonthLabel)).WordWrap = false;

            // Box24Line3aToDayLabel
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3aToDayLabel)).BorderColor = System.Drawing.Color.Empty;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3aToDayLabel)).CanGrow = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3aToDayLabel)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                    new DevExpress.XtraReports.UI.XRBinding("Text", null, "S3Box24a_date_to_dd")});
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3aToDayLabel)).LocationFloat = new DevExpress.Utils.PointFloat(117.7239F, 2.364624F);
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3aToDayLabel)).Name = "Box24Line3aToDayLabel";
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3aToDayLabel)).Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3aToDayLabel)).SizeF = new System.Drawing.SizeF(25F, 13F);
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3aToDayLabel)).StylePriority.UseBorderColor = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3aToDayLabel)).StylePriority.UsePadding = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3aToDayLabel)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3aToDayLabel)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3aToDayLabel)).TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3aToDayLabel)).WordWrap = false;

            // Box24Line3aToYearLabel
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3aToYearLabel)).BorderColor = System.Drawing.Color.Empty;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3aToYearLabel)).CanGrow = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3aToYearLabel)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                    new DevExpress.XtraReports.UI.XRBinding("Text", null, "S3Box24a_date_to_yy")});
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3aToYearLabel)).LocationFloat = new DevExpress.Utils.PointFloat(145.0937F, 2.364624F);
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3aToYearLabel)).Name = "Box24Line3aToYearLabel";
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3aToYearLabel)).Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3aToYearLabel)).SizeF = new System.Drawing.SizeF(25F, 13F);
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3aToYearLabel)).StylePriority.UseBorderColor = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3aToYearLabel)).StylePriority.UsePadding = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3aToYearLabel)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3aToYearLabel)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3aToYearLabel)).TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3aToYearLabel)).WordWrap = false;

            // xrTableCell44
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell44)).Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell44)).CanGrow = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell44)).Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                    this.Box24Line3bLabel});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell44)).LockedInUserDesigner = true;
            ((DevExpress.XtraReports.UI.XRLabel)(this.xrTableCell44)).Multiline = true;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell44)).Name = "xrTableCell44";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell44)).StylePriority.UseBorders = false;
            this.xrTableCell44.Weight = 0.3965735402434534;

            // Box24Line3bLabel
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3bLabel)).BorderColor = System.Drawing.Color.Empty;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3bLabel)).CanGrow = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3bLabel)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                    new DevExpress.XtraReports.UI.XRBinding("Text", null, "S3Box24b_service")});
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3bLabel)).LocationFloat = new DevExpress.Utils.PointFloat(2.25F, 2.364624F);
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3bLabel)).Name = "Box24Line3bLabel";
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3bLabel)).Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3bLabel)).SizeF = new System.Drawing.SizeF(25F, 13F);
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3bLabel)).StylePriority.UseBorderColor = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3bLabel)).StylePriority.UsePadding = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3bLabel)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3bLabel)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3bLabel)).TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3bLabel)).WordWrap = false;

            // xrTableCell218
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell218)).Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell218)).CanGrow = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell218)).Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                    this.Box24Line3cLabel});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell218)).LockedInUserDesigner = true;
            ((DevExpress.XtraReports.UI.XRLabel)(this.xrTableCell218)).Multiline = true;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell218)).Name = "xrTableCell218";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell218)).StylePriority.UseBorders = false;
            this.xrTableCell218.Weight = 0.39657354112810206;

            // Box24Line3cLabel
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3cLabel)).BorderColor = System.Drawing.Color.Empty;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3cLabel)).CanGrow = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3cLabel)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                    new DevExpress.XtraReports.UI.XRBinding("Text", null, "S3Box24c_emg")});
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3cLabel)).LocationFloat = new DevExpress.Utils.PointFloat(2.25F, 2.364624F);
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3cLabel)).Name = "Box24Line3cLabel";
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3cLabel)).Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3cLabel)).SizeF = new System.Drawing.SizeF(25F, 13F);
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3cLabel)).StylePriority.UseBorderColor = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3cLabel)).StylePriority.UsePadding = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3cLabel)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3cLabel)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3cLabel)).TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3cLabel)).WordWrap = false;

            // xrTableCell205
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell205)).Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell205)).CanGrow = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell205)).Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                    this.Box24Line3dCPTLabel,this.Box24Line3dModifier1Label,this.Box24Line3dModifier2Label,
this.Box24Line3dModifier3Label,this.Box24Line3dModifier4Label});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell205)).LockedInUserDesigner = true;
            ((DevExpress.XtraReports.UI.XRLabel)(this.xrTableCell205)).Multiline = true;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell205)).Name = "xrTableCell205";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell205)).StylePriority.UseBorders = false;
            this.xrTableCell205.Weight = 2.5380706883929554;

            // Box24Line3dCPTLabel
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3dCPTLabel)).BorderColor = System.Drawing.Color.Empty;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3dCPTLabel)).CanGrow = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3dCPTLabel)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                    new DevExpress.XtraReports.UI.XRBinding("Text", null, "S3Box24d_cpt")});
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3dCPTLabel)).LocationFloat = new DevExpress.Utils.PointFloat(4.25F, 2.364624F);
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3dCPTLabel)).Name = "Box24Line3dCPTLabel";
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3dCPTLabel)).Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3dCPTLabel)).SizeF = new System.Drawing.SizeF(62.5F, 13F);
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3dCPTLabel)).StylePriority.UseBorderColor = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3dCPTLabel)).StylePriority.UsePadding = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3dCPTLabel)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3dCPTLabel)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3dCPTLabel)).TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3dCPTLabel)).WordWrap = false;

            // Box24Line3dModifier1Label
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3dModifier1Label)).BorderColor = System.Drawing.Color.Empty;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3dModifier1Label)).CanGrow = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3dModifier1Label)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                    new DevExpress.XtraReports.UI.XRBinding("Text", null, "S3Box24d_mod1")});
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3dModifier1Label)).LocationFloat = new DevExpress.Utils.PointFloat(78.25F, 2.364624F);
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3dModifier1Label)).Name = "Box24Line3dModifier1Label";
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3dModifier1Label)).Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3dModifier1Label)).SizeF = new System.Drawing.SizeF(25F, 13F);
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3dModifier1Label)).StylePriority.UseBorderColor = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3dModifier1Label)).StylePriority.UsePadding = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3dModifier1Label)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3dModifier1Label)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3dModifier1Label)).TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3dModifier1Label)).WordWrap = false;

            // Box24Line3dModifier2Label
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3dModifier2Label)).BorderColor = System.Drawing.Color.Empty;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3dModifier2Label)).CanGrow = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3dModifier2Label)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                    new DevExpress.XtraReports.UI.XRBinding("Text", null, "S3Box24d_mod2")});
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3dModifier2Label)).LocationFloat = new DevExpress.Utils.PointFloat(109.25F, 2.364624F);
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3dModifier2Label)).Name = "Box24Line3dModifier2Label";
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3dModifier2Label)).Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3dModifier2Label)).SizeF = new System.Drawing.SizeF(25F, 13F);
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3dModifier2Label)).StylePriority.UseBorderColor = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3dModifier2Label)).StylePriority.UsePadding = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3dModifier2Label)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3dModifier2Label)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3dModifier2Label)).TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3dModifier2Label)).WordWrap = false;

            // Box24Line3dModifier3Label
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3dModifier3Label)).BorderColor = System.Drawing.Color.Empty;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3dModifier3Label)).CanGrow = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3dModifier3Label)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                    new DevExpress.XtraReports.UI.XRBinding("Text", null, "S3Box24d_mod3")});
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3dModifier3Label)).LocationFloat = new DevExpress.Utils.PointFloat(139.5417F, 2.364624F);
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3dModifier3Label)).Name = "Box24Line3dModifier3Label";
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3dModifier3Label)).Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3dModifier3Label)).SizeF = new System.Drawing.SizeF(25F, 13F);
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3dModifier3Label)).StylePriority.UseBorderColor = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3dModifier3Label)).StylePriority.UsePadding = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3dModifier3Label)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3dModifier3Label)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3dModifier3Label)).TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3dModifier3Label)).WordWrap = false;

            // Box24Line3dModifier4Label
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3dModifier4Label)).BorderColor = System.Drawing.Color.Empty;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3dModifier4Label)).CanGrow = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3dModifier4Label)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                    new DevExpress.XtraReports.UI.XRBinding("Text", null, "S3Box24d_mod4")});
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3dModifier4Label)).LocationFloat = new DevExpress.Utils.PointFloat(169.1667F, 2.364624F);
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3dModifier4Label)).Name = "Box24Line3dModifier4Label";
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3dModifier4Label)).Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3dModifier4Label)).SizeF = new System.Drawing.SizeF(25F, 13F);
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3dModifier4Label)).StylePriority.UseBorderColor = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3dModifier4Label)).StylePriority.UsePadding = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3dModifier4Label)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3dModifier4Label)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3dModifier4Label)).TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3dModifier4Label)).WordWrap = false;

            // xrTableCell192
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell192)).Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell192)).CanGrow = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell192)).Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                    this.Box24Line3eLabel});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell192)).LockedInUserDesigner = true;
            ((DevExpress.XtraReports.UI.XRLabel)(this.xrTableCell192)).Multiline = true;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell192)).Name = "xrTableCell192";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell192)).StylePriority.UseBorders = false;
            this.xrTableCell192.Weight = 0.6345176793597218;

            // Box24Line3eLabel
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3eLabel)).BorderColor = System.Drawing.Color.Empty;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3eLabel)).CanGrow = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3eLabel)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                    new DevExpress.XtraReports.UI.XRBinding("Text", null, "S3Box24e_pointer")});
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3eLabel)).LocationFloat = new DevExpress.Utils.PointFloat(2F, 2.364624F);
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3eLabel)).Name = "Box24Line3eLabel";
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3eLabel)).Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3eLabel)).SizeF = new System.Drawing.SizeF(45.61978F, 13.00006F);
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3eLabel)).StylePriority.UseBorderColor = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3eLabel)).StylePriority.UsePadding = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3eLabel)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3eLabel)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3eLabel)).TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3eLabel)).WordWrap = false;

            // xrTableCell179
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell179)).Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell179)).CanGrow = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell179)).Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                    this.Box24Line3fLabel});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell179)).LockedInUserDesigner = true;
            ((DevExpress.XtraReports.UI.XRLabel)(this.xrTableCell179)).Multiline = true;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell179)).Name = "xrTableCell179";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell179)).StylePriority.UseBorders = false;
            this.xrTableCell179.Weight = 1.1302028307455068;

            // Box24Line3fLabel
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3fLabel)).BorderColor = System.Drawing.Color.Empty;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3fLabel)).CanGrow = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3fLabel)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                    new DevExpress.XtraReports.UI.XRBinding("Text", null, "box24f3")});
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3fLabel)).LocationFloat = new DevExpress.Utils.PointFloat(4.25F, 2.364624F);
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3fLabel)).Name = "Box24Line3fLabel";
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3fLabel)).Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3fLabel)).SizeF = new System.Drawing.SizeF(76F, 13.00006F);
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3fLabel)).StylePriority.UseBorderColor = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3fLabel)).StylePriority.UsePadding = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3fLabel)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3fLabel)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3fLabel)).TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3fLabel)).WordWrap = false;

            // xrTableCell166
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell166)).Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell166)).CanGrow = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell166)).Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                    this.Box24Line3gLabel});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell166)).LockedInUserDesigner = true;
            ((DevExpress.XtraReports.UI.XRLabel)(this.xrTableCell166)).Multiline = true;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell166)).Name = "xrTableCell166";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell166)).StylePriority.UseBorders = false;
            this.xrTableCell166.Weight = 0.4956852183290117;

            // Box24Line3gLabel
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3gLabel)).BorderColor = System.Drawing.Color.Empty;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3gLabel)).CanGrow = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3gLabel)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                    new DevExpress.XtraReports.UI.XRBinding("Text", null, "S3Box24g_units")});
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3gLabel)).LocationFloat = new DevExpress.Utils.PointFloat(9F, 2.364624F);
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3gLabel)).Name = "Box24Line3gLabel";
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3gLabel)).Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3gLabel)).SizeF = new System.Drawing.SizeF(20F, 13F);
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3gLabel)).StylePriority.UseBorderColor = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3gLabel)).StylePriority.UsePadding = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3gLabel)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3gLabel)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3gLabel)).TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3gLabel)).WordWrap = false;

            // xrTableCell153
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell153)).Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell153)).CanGrow = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell153)).Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                    this.Box24Line3hLabel});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell153)).LockedInUserDesigner = true;
            ((DevExpress.XtraReports.UI.XRLabel)(this.xrTableCell153)).Multiline = true;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell153)).Name = "xrTableCell153";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell153)).StylePriority.UseBorders = false;
            this.xrTableCell153.Weight = 0.25774106867069957;

            // Box24Line3hLabel
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3hLabel)).BorderColor = System.Drawing.Color.Empty;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3hLabel)).CanGrow = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3hLabel)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                    new DevExpress.XtraReports.UI.XRBinding("Text", null, "S3Box24h_plan")});
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3hLabel)).LocationFloat = new DevExpress.Utils.PointFloat(1F, 2.364624F);
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3hLabel)).Name = "Box24Line3hLabel";
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3hLabel)).Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3hLabel)).SizeF = new System.Drawing.SizeF(17.83856F, 13.00006F);
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3hLabel)).StylePriority.UseBorderColor = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3hLabel)).StylePriority.UsePadding = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3hLabel)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3hLabel)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3hLabel)).TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3hLabel)).WordWrap = false;

            // xrTableCell140 (with xrLabel353)
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell140)).Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell140)).CanGrow = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell140)).Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                    this.xrLabel353});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell140)).LockedInUserDesigner = true;
            ((DevExpress.XtraReports.UI.XRLabel)(this.xrTableCell140)).Multiline = true;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell140)).Name = "xrTableCell140";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell140)).StylePriority.UseBorders = false;
            this.xrTableCell140.Weight = 0.39657354112810206;

            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel353)).BorderColor = System.Drawing.Color.Black;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel353)).Borders = DevExpress.XtraPrinting.BorderSide.None;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel353)).Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel353)).ForeColor = System.Drawing.Color.Red;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel353)).LocationFloat = new DevExpress.Utils.PointFloat(4.901001F, 4.82F);
            this.xrLabel353.Multiline = true;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel353)).Name = "xrLabel353";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel353)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel353)).SizeF = new System.Drawing.SizeF(21F, 9.541664F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel353)).StylePriority.UseBorderColor = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel353)).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel353)).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel353)).StylePriority.UseForeColor = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel353)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel353)).Text = "NPI";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel353)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            // xrTableCell45
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell45)).Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell45)).CanGrow = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell45)).Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                    this.Box24Line3jRenderingIDLabel});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell45)).LockedInUserDesigner = true;
            ((DevExpress.XtraReports.UI.XRLabel)(this.xrTableCell45)).Multiline = true;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell45)).Name = "xrTableCell45";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell45)).StylePriority.UseBorders = false;
            this.xrTableCell45.Weight = 1.4631381324497563;

            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3jRenderingIDLabel)).BorderColor = System.Drawing.Color.Empty;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3jRenderingIDLabel)).CanGrow = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3jRenderingIDLabel)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                    new DevExpress.XtraReports.UI.XRBinding("Text", null, "S3Box24j_rend")});
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3jRenderingIDLabel)).LocationFloat = new DevExpress.Utils.PointFloat(2.90094F, 2.359985F);
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3jRenderingIDLabel)).Name = "Box24Line3jRenderingIDLabel";
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3jRenderingIDLabel)).Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3jRenderingIDLabel)).SizeF = new System.Drawing.SizeF(112.1459F, 13F);
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3jRenderingIDLabel)).StylePriority.UseBorderColor = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3jRenderingIDLabel)).StylePriority.UsePadding = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3jRenderingIDLabel)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3jRenderingIDLabel)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3jRenderingIDLabel)).TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line3jRenderingIDLabel)).WordWrap = false;

            // Section: ChargeRow4a
            this.ChargeRow4a.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                    this.xrTableCell46, this.xrTableCell47, this.xrTableCell219, this.xrTableCell206,
                    this.xrTableCell193, this.xrTableCell180, this.xrTableCell167, this.xrTableCell154,
                    this.xrTableCell141, this.xrTableCell48});
            ((DevExpress.XtraReports.UI.XRControl)(this.ChargeRow4a)).LockedInUserDesigner = true;
            ((DevExpress.XtraReports.UI.XRControl)(this.ChargeRow4a)).Name = "ChargeRow4a";
            this.ChargeRow4a.Weight = 0.40892570001239464;

            // xrTableCell46
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell46)).Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell46)).CanGrow = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell46)).LockedInUserDesigner = true;
            ((DevExpress.XtraReports.UI.XRLabel)(this.xrTableCell46)).Multiline = true;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell46)).Name = "xrTableCell46";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell46)).StylePriority.UseBorders = false;
            this.xrTableCell46.Weight = 2.2208119126288626;

            // xrTableCell47
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell47)).Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell47)).CanGrow = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell47)).LockedInUserDesigner = true;
            ((DevExpress.XtraReports.UI.XRLabel)(this.xrTableCell47)).Multiline = true;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell47)).Name = "xrTableCell47";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell47)).StylePriority.UseBorders = false;
            this.xrTableCell47.Weight = 0.3965735402434534;

            // xrTableCell219
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell219)).Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell219)).CanGrow = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell219)).LockedInUserDesigner = true;
            ((DevExpress.XtraReports.UI.XRLabel)(this.xrTableCell219)).Multiline = true;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell219)).Name = "xrTableCell219";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell219)).StylePriority.UseBorders = false;
            this.xrTableCell219.Weight = 0.39657354112810206;

            // xrTableCell206
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell206)).Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell206)).CanGrow = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell206)).LockedInUserDesigner = true;
            ((DevExpress.XtraReports.UI.XRLabel)(this.xrTableCell206)).Multiline = true;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell206)).Name = "xrTableCell206";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell206)).StylePriority.UseBorders = false;
            this.xrTableCell206.Weight = 2.5380706883929554;

            // xrTableCell193
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell193)).Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell193)).CanGrow = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell193)).LockedInUserDesigner = true;
            ((DevExpress.XtraReports.UI.XRLabel)(this.xrTableCell193)).Multiline = true;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell193)).Name = "xrTableCell193";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell193)).StylePriority.UseBorders = false;
            this.xrTableCell193.Weight = 0.6345176793597218;

            // xrTableCell180
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell180)).Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell180)).CanGrow = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell180)).LockedInUserDesigner = true;
            ((DevExpress.XtraReports.UI.XRLabel)(this.xrTableCell180)).Multiline = true;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell180)).Name = "xrTableCell180";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell180)).StylePriority.UseBorders = false;
            this.xrTableCell180.Weight = 1.1302028307455068;

            // xrTableCell167
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell167)).Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell167)).CanGrow = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell167)).LockedInUserDesigner = true;
            ((DevExpress.XtraReports.UI.XRLabel)(this.xrTableCell167)).Multiline = true;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell167)).Name = "xrTableCell167";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell167)).StylePriority.UseBorders = false;
            this.xrTableCell167.Weight = 0.4956852183290117;

            // xrTableCell154
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell154)).Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell154)).CanGrow = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell154)).LockedInUserDesigner = true;
            ((DevExpress.XtraReports.UI.XRLabel)(this.xrTableCell154)).Multiline = true;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell154)).Name = "xrTableCell154";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell154)).StylePriority.UseBorders = false;
            this.xrTableCell154.Weight = 0.25774106867069957;

            // xrTableCell141
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell141)).Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom));
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell141)).CanGrow = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell141)).Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                    this.Box24Line4iLegacyQualifierLabel});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell141)).LockedInUserDesigner = true;
            ((DevExpress.XtraReports.UI.XRLabel)(this.xrTableCell141)).Multiline = true;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell141)).Name = "xrTableCell141";
        }
    }
}
