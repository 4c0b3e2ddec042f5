namespace ZalmeTec {
    public partial class HcfaForm : DevExpress.XtraReports.UI.XtraReport {
        private void InitializeComponentPart10() {
			Box24Line1hLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "S1Box24h_plan")});
			Box24Line1hLabel.LocationFloat = new DevExpress.Utils.PointFloat(1F, 2.364624F);
			Box24Line1hLabel.Name = "Box24Line1hLabel";
			Box24Line1hLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			Box24Line1hLabel.SizeF = new System.Drawing.SizeF(17.83856F, 13.00006F);
			Box24Line1hLabel.StylePriority.UseBorderColor = false;
			Box24Line1hLabel.StylePriority.UsePadding = false;
			Box24Line1hLabel.StylePriority.UseTextAlignment = false;
			Box24Line1hLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			Box24Line1hLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
			Box24Line1hLabel.WordWrap = false;
			xrTableCell136.Borders = ((DevExpress.XtraPrinting.BorderSide) ((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
			xrTableCell136.CanGrow = false;
			xrTableCell136.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			xrLabel351});
			xrTableCell136.LockedInUserDesigner = true;
			xrTableCell136.Multiline = true;
			xrTableCell136.Name = "xrTableCell136";
			xrTableCell136.StylePriority.UseBorders = false;
			xrTableCell136.Weight = 0.39657354112810206D;
			xrLabel351.BorderColor = System.Drawing.Color.Black;
			xrLabel351.Borders = DevExpress.XtraPrinting.BorderSide.None;
			xrLabel351.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
			xrLabel351.ForeColor = System.Drawing.Color.Red;
			xrLabel351.LocationFloat = new DevExpress.Utils.PointFloat(4.901001F, 4.82F);
			xrLabel351.Multiline = true;
			xrLabel351.Name = "xrLabel351";
			xrLabel351.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			xrLabel351.SizeF = new System.Drawing.SizeF(21F, 9.541664F);
			xrLabel351.StylePriority.UseBorderColor = false;
			xrLabel351.StylePriority.UseBorders = false;
			xrLabel351.StylePriority.UseFont = false;
			xrLabel351.StylePriority.UseForeColor = false;
			xrLabel351.StylePriority.UseTextAlignment = false;
			xrLabel351.Text = "NPI";
			xrLabel351.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			xrTableCell28.Borders = ((DevExpress.XtraPrinting.BorderSide) ((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
			xrTableCell28.CanGrow = false;
			xrTableCell28.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {Box24Line1jRenderingIDLabel});
			xrTableCell28.LockedInUserDesigner = true;
			xrTableCell28.Multiline = true;
			xrTableCell28.Name = "xrTableCell28";
			xrTableCell28.StylePriority.UseBorders = false;
			xrTableCell28.Weight = 1.4631381324497563D;
			Box24Line1jRenderingIDLabel.BorderColor = System.Drawing.Color.Empty;
			Box24Line1jRenderingIDLabel.CanGrow = false;
			Box24Line1jRenderingIDLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "S1Box24j_rend")});
			Box24Line1jRenderingIDLabel.LocationFloat = new DevExpress.Utils.PointFloat(2.90094F, 2.359985F);
			Box24Line1jRenderingIDLabel.Name = "Box24Line1jRenderingIDLabel";
			Box24Line1jRenderingIDLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			Box24Line1jRenderingIDLabel.SizeF = new System.Drawing.SizeF(112.1459F, 13F);
			Box24Line1jRenderingIDLabel.StylePriority.UseBorderColor = false;
			Box24Line1jRenderingIDLabel.StylePriority.UsePadding = false;
			Box24Line1jRenderingIDLabel.StylePriority.UseTextAlignment = false;
			Box24Line1jRenderingIDLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			Box24Line1jRenderingIDLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
			Box24Line1jRenderingIDLabel.WordWrap = false;
			ChargeRow2a.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			xrTableCell34,
			xrTableCell35,
			xrTableCell215,
			xrTableCell202,
			xrTableCell189,
			xrTableCell176,
			xrTableCell163,
			xrTableCell150,
			xrTableCell137,
			xrTableCell36});
			ChargeRow2a.LockedInUserDesigner = true;
			ChargeRow2a.Name = "ChargeRow2a";
			ChargeRow2a.Weight = 0.40892572784282815D;
			xrTableCell34.Borders = ((DevExpress.XtraPrinting.BorderSide) ((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
			xrTableCell34.CanGrow = false;
			xrTableCell34.LockedInUserDesigner = true;
			xrTableCell34.Multiline = true;
			xrTableCell34.Name = "xrTableCell34";
			xrTableCell34.StylePriority.UseBorders = false;
			xrTableCell34.Weight = 2.2208119126288626D;
			xrTableCell35.Borders = ((DevExpress.XtraPrinting.BorderSide) ((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
			xrTableCell35.CanGrow = false;
			xrTableCell35.LockedInUserDesigner = true;
			xrTableCell35.Multiline = true;
			xrTableCell35.Name = "xrTableCell35";
			xrTableCell35.StylePriority.UseBorders = false;
			xrTableCell35.Weight = 0.39657354024345334D;
			xrTableCell215.Borders = ((DevExpress.XtraPrinting.BorderSide) ((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
			xrTableCell215.CanGrow = false;
			xrTableCell215.LockedInUserDesigner = true;
			xrTableCell215.Multiline = true;
			xrTableCell215.Name = "xrTableCell215";
			xrTableCell215.StylePriority.UseBorders = false;
			xrTableCell215.Weight = 0.39657354112810206D;
			xrTableCell202.Borders = ((DevExpress.XtraPrinting.BorderSide) ((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
			xrTableCell202.CanGrow = false;
			xrTableCell202.LockedInUserDesigner = true;
			xrTableCell202.Multiline = true;
			xrTableCell202.Name = "xrTableCell202";
			xrTableCell202.StylePriority.UseBorders = false;
			xrTableCell202.Weight = 2.5380706883929554D;
			xrTableCell189.Borders = ((DevExpress.XtraPrinting.BorderSide) ((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
			xrTableCell189.CanGrow = false;
			xrTableCell189.LockedInUserDesigner = true;
			xrTableCell189.Multiline = true;
			xrTableCell189.Name = "xrTableCell189";
			xrTableCell189.StylePriority.UseBorders = false;
			xrTableCell189.Weight = 0.63451767935972184D;
			xrTableCell176.Borders = ((DevExpress.XtraPrinting.BorderSide) ((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
			xrTableCell176.CanGrow = false;
			xrTableCell176.LockedInUserDesigner = true;
			xrTableCell176.Multiline = true;
			xrTableCell176.Name = "xrTableCell176";
			xrTableCell176.StylePriority.UseBorders = false;
			xrTableCell176.Weight = 1.1302028307455068D;
			xrTableCell163.Borders = ((DevExpress.XtraPrinting.BorderSide) ((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
			xrTableCell163.CanGrow = false;
			xrTableCell163.LockedInUserDesigner = true;
			xrTableCell163.Multiline = true;
			xrTableCell163.Name = "xrTableCell163";
			xrTableCell163.StylePriority.UseBorders = false;
			xrTableCell163.Weight = 0.49568521832901174D;
			xrTableCell150.Borders = ((DevExpress.XtraPrinting.BorderSide) ((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
			xrTableCell150.CanGrow = false;
			xrTableCell150.LockedInUserDesigner = true;
			xrTableCell150.Multiline = true;
			xrTableCell150.Name = "xrTableCell150";
			xrTableCell150.StylePriority.UseBorders = false;
			xrTableCell150.Weight = 0.25774106867069957D;
			xrTableCell137.Borders = ((DevExpress.XtraPrinting.BorderSide) ((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
			xrTableCell137.CanGrow = false;
			xrTableCell137.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			Box24Line2iLegacyQualifierLabel});
			xrTableCell137.LockedInUserDesigner = true;
			xrTableCell137.Multiline = true;
			xrTableCell137.Name = "xrTableCell137";
			xrTableCell137.StylePriority.UseBorders = false;
			xrTableCell137.Weight = 0.39657354112810206D;
			Box24Line2iLegacyQualifierLabel.BorderColor = System.Drawing.Color.Empty;
			Box24Line2iLegacyQualifierLabel.CanGrow = false;
			Box24Line2iLegacyQualifierLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "S2Box24j_leg_qual")});
			Box24Line2iLegacyQualifierLabel.LocationFloat = new DevExpress.Utils.PointFloat(2.901001F, 2.36F);
			Box24Line2iLegacyQualifierLabel.Name = "Box24Line2iLegacyQualifierLabel";
			Box24Line2iLegacyQualifierLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			Box24Line2iLegacyQualifierLabel.SizeF = new System.Drawing.SizeF(25F, 13F);
			Box24Line2iLegacyQualifierLabel.StylePriority.UseBorderColor = false;
			Box24Line2iLegacyQualifierLabel.StylePriority.UsePadding = false;
			Box24Line2iLegacyQualifierLabel.StylePriority.UseTextAlignment = false;
			Box24Line2iLegacyQualifierLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			Box24Line2iLegacyQualifierLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
			Box24Line2iLegacyQualifierLabel.WordWrap = false;
			xrTableCell36.Borders = ((DevExpress.XtraPrinting.BorderSide) ((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
			xrTableCell36.CanGrow = false;
			xrTableCell36.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			Box24Line2jLegacyIDLabel});
			xrTableCell36.LockedInUserDesigner = true;
			xrTableCell36.Multiline = true;
			xrTableCell36.Name = "xrTableCell36";
			xrTableCell36.StylePriority.UseBorders = false;
			xrTableCell36.Weight = 1.4631381324497563D;
			Box24Line2jLegacyIDLabel.BorderColor = System.Drawing.Color.Empty;
			Box24Line2jLegacyIDLabel.CanGrow = false;
			Box24Line2jLegacyIDLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "S2Box24j_leg_id")});
			Box24Line2jLegacyIDLabel.LocationFloat = new DevExpress.Utils.PointFloat(2.90094F, 2.359985F);
			Box24Line2jLegacyIDLabel.Name = "Box24Line2jLegacyIDLabel";
			Box24Line2jLegacyIDLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			Box24Line2jLegacyIDLabel.SizeF = new System.Drawing.SizeF(112.1459F, 13F);
			Box24Line2jLegacyIDLabel.StylePriority.UseBorderColor = false;
			Box24Line2jLegacyIDLabel.StylePriority.UsePadding = false;
			Box24Line2jLegacyIDLabel.StylePriority.UseTextAlignment = false;
			Box24Line2jLegacyIDLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			Box24Line2jLegacyIDLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
			Box24Line2jLegacyIDLabel.WordWrap = false;
			ChargeRow2b.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			xrTableCell37,
			xrTableCell38,
			xrTableCell216,
			xrTableCell203,
			xrTableCell190,
			xrTableCell177,
			xrTableCell164,
			xrTableCell151,
			xrTableCell138,
			xrTableCell39});
			ChargeRow2b.LockedInUserDesigner = true;
			ChargeRow2b.Name = "ChargeRow2b";
			ChargeRow2b.Weight = 0.40892573572837654D;
			xrTableCell37.Borders = ((DevExpress.XtraPrinting.BorderSide) ((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
			xrTableCell37.CanGrow = false;
			xrTableCell37.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			Box24Line2aFromMonthLabel,
			Box24Line2aFromDayLabel,
			Box24Line2aFromYearLabel,
			Box24Line2aToMonthLabel,
			Box24Line2aToDayLabel,
			Box24Line2aToYearLabel});
			xrTableCell37.LockedInUserDesigner = true;
			xrTableCell37.Multiline = true;
			xrTableCell37.Name = "xrTableCell37";
			xrTableCell37.StylePriority.UseBorders = false;
			xrTableCell37.Weight = 2.2208119126288626D;
			Box24Line2aFromMonthLabel.BorderColor = System.Drawing.Color.Empty;
			Box24Line2aFromMonthLabel.CanGrow = false;
			Box24Line2aFromMonthLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "S2Box24a_date_from_mm")});
			Box24Line2aFromMonthLabel.LocationFloat = new DevExpress.Utils.PointFloat(7.302059F, 2.364624F);
			Box24Line2aFromMonthLabel.Name = "Box24Line2aFromMonthLabel";
			Box24Line2aFromMonthLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			Box24Line2aFromMonthLabel.SizeF = new System.Drawing.SizeF(25F, 13F);
			Box24Line2aFromMonthLabel.StylePriority.UseBorderColor = false;
			Box24Line2aFromMonthLabel.StylePriority.UsePadding = false;
			Box24Line2aFromMonthLabel.StylePriority.UseTextAlignment = false;
			Box24Line2aFromMonthLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			Box24Line2aFromMonthLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
			Box24Line2aFromMonthLabel.WordWrap = false;
			Box24Line2aFromDayLabel.BorderColor = System.Drawing.Color.Empty;
			Box24Line2aFromDayLabel.CanGrow = false;
			Box24Line2aFromDayLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "S2Box24a_date_from_dd")});
			Box24Line2aFromDayLabel.LocationFloat = new DevExpress.Utils.PointFloat(35.27601F, 2.364624F);
			Box24Line2aFromDayLabel.Name = "Box24Line2aFromDayLabel";
			Box24Line2aFromDayLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			Box24Line2aFromDayLabel.SizeF = new System.Drawing.SizeF(25F, 13F);
			Box24Line2aFromDayLabel.StylePriority.UseBorderColor = false;
			Box24Line2aFromDayLabel.StylePriority.UsePadding = false;
			Box24Line2aFromDayLabel.StylePriority.UseTextAlignment = false;
			Box24Line2aFromDayLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			Box24Line2aFromDayLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
			Box24Line2aFromDayLabel.WordWrap = false;
			Box24Line2aFromYearLabel.BorderColor = System.Drawing.Color.Empty;
			Box24Line2aFromYearLabel.CanGrow = false;
			Box24Line2aFromYearLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "S2Box24a_date_from_yy")});
			Box24Line2aFromYearLabel.LocationFloat = new DevExpress.Utils.PointFloat(62.6458F, 2.364624F);
			Box24Line2aFromYearLabel.Name = "Box24Line2aFromYearLabel";
			Box24Line2aFromYearLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			Box24Line2aFromYearLabel.SizeF = new System.Drawing.SizeF(25F, 13F);
			Box24Line2aFromYearLabel.StylePriority.UseBorderColor = false;
			Box24Line2aFromYearLabel.StylePriority.UsePadding = false;
			Box24Line2aFromYearLabel.StylePriority.UseTextAlignment = false;
			Box24Line2aFromYearLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			Box24Line2aFromYearLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
			Box24Line2aFromYearLabel.WordWrap = false;
			Box24Line2aToMonthLabel.BorderColor = System.Drawing.Color.Empty;
			Box24Line2aToMonthLabel.CanGrow = false;
			Box24Line2aToMonthLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "S2Box24a_date_to_mm")});
			Box24Line2aToMonthLabel.LocationFloat = new DevExpress.Utils.PointFloat(89.74996F, 2.364624F);
			Box24Line2aToMonthLabel.Name = "Box24Line2aToMonthLabel";
			Box24Line2aToMonthLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			Box24Line2aToMonthLabel.SizeF = new System.Drawing.SizeF(25F, 13F);
			Box24Line2aToMonthLabel.StylePriority.UseBorderColor = false;
			Box24Line2aToMonthLabel.StylePriority.UsePadding = false;
			Box24Line2aToMonthLabel.StylePriority.UseTextAlignment = false;
			Box24Line2aToMonthLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			Box24Line2aToMonthLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
			Box24Line2aToMonthLabel.WordWrap = false;
			Box24Line2aToDayLabel.BorderColor = System.Drawing.Color.Empty;
			Box24Line2aToDayLabel.CanGrow = false;
			Box24Line2aToDayLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "S2Box24a_date_to_dd")});
			Box24Line2aToDayLabel.LocationFloat = new DevExpress.Utils.PointFloat(117.7239F, 2.364624F);
			Box24Line2aToDayLabel.Name = "Box24Line2aToDayLabel";
			Box24Line2aToDayLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			Box24Line2aToDayLabel.SizeF = new System.Drawing.SizeF(25F, 13F);
			Box24Line2aToDayLabel.StylePriority.UseBorderColor = false;
			Box24Line2aToDayLabel.StylePriority.UsePadding = false;
			Box24Line2aToDayLabel.StylePriority.UseTextAlignment = false;
			Box24Line2aToDayLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			Box24Line2aToDayLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
			Box24Line2aToDayLabel.WordWrap = false;
			Box24Line2aToYearLabel.BorderColor = System.Drawing.Color.Empty;
			Box24Line2aToYearLabel.CanGrow = false;
			Box24Line2aToYearLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "S2Box24a_date_to_yy")});
			Box24Line2aToYearLabel.LocationFloat = new DevExpress.Utils.PointFloat(145.0937F, 2.364624F);
			Box24Line2aToYearLabel.Name = "Box24Line2aToYearLabel";
			Box24Line2aToYearLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			Box24Line2aToYearLabel.SizeF = new System.Drawing.SizeF(25F, 13F);
			Box24Line2aToYearLabel.StylePriority.UseBorderColor = false;
			Box24Line2aToYearLabel.StylePriority.UsePadding = false;
			Box24Line2aToYearLabel.StylePriority.UseTextAlignment = false;
			Box24Line2aToYearLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			Box24Line2aToYearLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
			Box24Line2aToYearLabel.WordWrap = false;
			xrTableCell38.Borders = ((DevExpress.XtraPrinting.BorderSide) ((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
			xrTableCell38.CanGrow = false;
			xrTableCell38.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			Box24Line2bLabel});
			xrTableCell38.LockedInUserDesigner = true;
			xrTableCell38.Multiline = true;
			xrTableCell38.Name = "xrTableCell38";
			xrTableCell38.StylePriority.UseBorders = false;
			xrTableCell38.Weight = 0.39657354024345334D;
			Box24Line2bLabel.BorderColor = System.Drawing.Color.Empty;
			Box24Line2bLabel.CanGrow = false;
			Box24Line2bLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "S2Box24b_service")});
			Box24Line2bLabel.LocationFloat = new DevExpress.Utils.PointFloat(2.25F, 2.364624F);
			Box24Line2bLabel.Name = "Box24Line2bLabel";
			Box24Line2bLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			Box24Line2bLabel.SizeF = new System.Drawing.SizeF(25F, 13F);
			Box24Line2bLabel.StylePriority.UseBorderColor = false;
			Box24Line2bLabel.StylePriority.UsePadding = false;
			Box24Line2bLabel.StylePriority.UseTextAlignment = false;
			Box24Line2bLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			Box24Line2bLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
			Box24Line2bLabel.WordWrap = false;
			xrTableCell216.Borders = ((DevExpress.XtraPrinting.BorderSide) ((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
			xrTableCell216.CanGrow = false;
			xrTableCell216.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			Box24Line2cLabel});
			xrTableCell216.LockedInUserDesigner = true;
			xrTableCell216.Multiline = true;
			xrTableCell216.Name = "xrTableCell216";
			xrTableCell216.StylePriority.UseBorders = false;
			xrTableCell216.Weight = 0.39657354112810206D;
			Box24Line2cLabel.BorderColor = System.Drawing.Color.Empty;
			Box24Line2cLabel.CanGrow = false;
			Box24Line2cLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "S2Box24c_emg")});
			Box24Line2cLabel.LocationFloat = new DevExpress.Utils.PointFloat(2.25F, 2.364624F);
			Box24Line2cLabel.Name = "Box24Line2cLabel";
			Box24Line2cLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			Box24Line2cLabel.SizeF = new System.Drawing.SizeF(25F, 13F);
			Box24Line2cLabel.StylePriority.UseBorderColor = false;
			Box24Line2cLabel.StylePriority.UsePadding = false;
			Box24Line2cLabel.StylePriority.UseTextAlignment = false;
			Box24Line2cLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			Box24Line2cLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
			Box24Line2cLabel.WordWrap = false;
			xrTableCell203.Borders = ((DevExpress.XtraPrinting.BorderSide) ((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
			xrTableCell203.CanGrow = false;
			xrTableCell203.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			Box24Line2dCPTLabel,
			Box24Line2dModifier1Label,
			Box24Line2dModifier2Label,
			Box24Line2dModifier3Label,
			Box24Line2dModifier4Label});
			xrTableCell203.LockedInUserDesigner = true;
			xrTableCell203.Multiline = true;
			xrTableCell203.Name = "xrTableCell203";
			xrTableCell203.StylePriority.UseBorders = false;
			xrTableCell203.Weight = 2.5380706883929554D;
			Box24Line2dCPTLabel.BorderColor = System.Drawing.Color.Empty;
			Box24Line2dCPTLabel.CanGrow = false;
			Box24Line2dCPTLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "S2Box24d_cpt")});
			Box24Line2dCPTLabel.LocationFloat = new DevExpress.Utils.PointFloat(4.25F, 2.364624F);
			Box24Line2dCPTLabel.Name = "Box24Line2dCPTLabel";
			Box24Line2dCPTLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			Box24Line2dCPTLabel.SizeF = new System.Drawing.SizeF(62.5F, 13F);
			Box24Line2dCPTLabel.StylePriority.UseBorderColor = false;
			Box24Line2dCPTLabel.StylePriority.UsePadding = false;
			Box24Line2dCPTLabel.StylePriority.UseTextAlignment = false;
			Box24Line2dCPTLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			Box24Line2dCPTLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
			Box24Line2dCPTLabel.WordWrap = false;
			Box24Line2dModifier1Label.BorderColor = System.Drawing.Color.Empty;
			Box24Line2dModifier1Label.CanGrow = false;
			Box24Line2dModifier1Label.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "S2Box24d_mod1")});
			Box24Line2dModifier1Label.LocationFloat = new DevExpress.Utils.PointFloat(78.25F, 2.364624F);
			Box24Line2dModifier1Label.Name = "Box24Line2dModifier1Label";
			Box24Line2dModifier1Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			Box24Line2dModifier1Label.SizeF = new System.Drawing.SizeF(25F, 13F);
			Box24Line2dModifier1Label.StylePriority.UseBorderColor = false;
			Box24Line2dModifier1Label.StylePriority.UsePadding = false;
			Box24Line2dModifier1Label.StylePriority.UseTextAlignment = false;
			Box24Line2dModifier1Label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			Box24Line2dModifier1Label.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
			Box24Line2dModifier1Label.WordWrap = false;
			Box24Line2dModifier2Label.BorderColor = System.Drawing.Color.Empty;
			Box24Line2dModifier2Label.CanGrow = false;
			Box24Line2dModifier2Label.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "S2Box24d_mod2")});
			Box24Line2dModifier2Label.LocationFloat = new DevExpress.Utils.PointFloat(109.25F, 2.364624F);
			Box24Line2dModifier2Label.Name = "Box24Line2dModifier2Label";
			Box24Line2dModifier2Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			Box24Line2dModifier2Label.SizeF = new System.Drawing.SizeF(25F, 13F);
			Box24Line2dModifier2Label.StylePriority.UseBorderColor = false;
			Box24Line2dModifier2Label.StylePriority.UsePadding = false;
			Box24Line2dModifier2Label.StylePriority.UseTextAlignment = false;
			Box24Line2dModifier2Label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			Box24Line2dModifier2Label.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
			Box24Line2dModifier2Label.WordWrap = false;
			Box24Line2dModifier3Label.BorderColor = System.Drawing.Color.Empty;
			Box24Line2dModifier3Label.CanGrow = false;
			Box24Line2dModifier3Label.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "S2Box24d_mod3")});
			Box24Line2dModifier3Label.LocationFloat = new DevExpress.Utils.PointFloat(139.5417F, 2.364624F);
			Box24Line2dModifier3Label.Name = "Box24Line2dModifier3Label";
			Box24Line2dModifier3Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			Box24Line2dModifier3Label.SizeF = new System.Drawing.SizeF(25F, 13F);
			Box24Line2dModifier3Label.StylePriority.UseBorderColor = false;
			Box24Line2dModifier3Label.StylePriority.UsePadding = false;
			Box24Line2dModifier3Label.StylePriority.UseTextAlignment = false;
			Box24Line2dModifier3Label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			Box24Line2dModifier3Label.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
			Box24Line2dModifier3Label.WordWrap = false;
			Box24Line2dModifier4Label.BorderColor = System.Drawing.Color.Empty;
			Box24Line2dModifier4Label.CanGrow = false;
			Box24Line2dModifier4Label.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "S2Box24d_mod4")});
			Box24Line2dModifier4Label.LocationFloat = new DevExpress.Utils.PointFloat(169.1667F, 2.364624F);
			Box24Line2dModifier4Label.Name = "Box24Line2dModifier4Label";
			Box24Line2dModifier4Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			Box24Line2dModifier4Label.SizeF = new System.Drawing.SizeF(25F, 13F);
			Box24Line2dModifier4Label.StylePriority.UseBorderColor = false;
			Box24Line2dModifier4Label.StylePriority.UsePadding = false;
			Box24Line2dModifier4Label.StylePriority.UseTextAlignment = false;
			Box24Line2dModifier4Label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			Box24Line2dModifier4Label.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
			Box24Line2dModifier4Label.WordWrap = false;
			xrTableCell190.Borders = ((DevExpress.XtraPrinting.BorderSide) ((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
			xrTableCell190.CanGrow = false;
			xrTableCell190.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			Box24Line2eLabel});
			xrTableCell190.LockedInUserDesigner = true;
			xrTableCell190.Multiline = true;
			xrTableCell190.Name = "xrTableCell190";
			xrTableCell190.StylePriority.UseBorders = false;
			xrTableCell190.Weight = 0.63451767935972184D;
			Box24Line2eLabel.BorderColor = System.Drawing.Color.Empty;
			Box24Line2eLabel.CanGrow = false;
			Box24Line2eLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "S2Box24e_pointer")});
			Box24Line2eLabel.LocationFloat = new DevExpress.Utils.PointFloat(2F, 2.364624F);
			Box24Line2eLabel.Name = "Box24Line2eLabel";
			Box24Line2eLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			Box24Line2eLabel.SizeF = new System.Drawing.SizeF(45.61978F, 13.00006F);
			Box24Line2eLabel.StylePriority.UseBorderColor = false;
			Box24Line2eLabel.StylePriority.UsePadding = false;
			Box24Line2eLabel.StylePriority.UseTextAlignment = false;
			Box24Line2eLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			Box24Line2eLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
			Box24Line2eLabel.WordWrap = false;
			xrTableCell177.Borders = ((DevExpress.XtraPrinting.BorderSide) ((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
			xrTableCell177.CanGrow = false;
			xrTableCell177.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			Box24Line2fLabel});
			xrTableCell177.LockedInUserDesigner = true;
			xrTableCell177.Multiline = true;
			xrTableCell177.Name = "xrTableCell177";
			xrTableCell177.StylePriority.UseBorders = false;
			xrTableCell177.Weight = 1.1302028307455068D;
			Box24Line2fLabel.BorderColor = System.Drawing.Color.Empty;
			Box24Line2fLabel.CanGrow = false;
			Box24Line2fLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "box24f2")});
			Box24Line2fLabel.LocationFloat = new DevExpress.Utils.PointFloat(4.25F, 2.364624F);
			Box24Line2fLabel.Name = "Box24Line2fLabel";
			Box24Line2fLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			Box24Line2fLabel.SizeF = new System.Drawing.SizeF(76F, 13.00006F);
			Box24Line2fLabel.StylePriority.UseBorderColor = false;
			Box24Line2fLabel.StylePriority.UsePadding = false;
			Box24Line2fLabel.StylePriority.UseTextAlignment = false;
			Box24Line2fLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			Box24Line2fLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
			Box24Line2fLabel.WordWrap = false;
			xrTableCell164.Borders = ((DevExpress.XtraPrinting.BorderSide) ((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
			xrTableCell164.CanGrow = false;
			xrTableCell164.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			Box24Line2gLabel});
			xrTableCell164.LockedInUserDesigner = true;
			xrTableCell164.Multiline = true;
			xrTableCell164.Name = "xrTableCell164";
			xrTableCell164.StylePriority.UseBorders = false;
			xrTableCell164.Weight = 0.49568521832901174D;
			Box24Line2gLabel.BorderColor = System.Drawing.Color.Empty;
			Box24Line2gLabel.CanGrow = false;
			Box24Line2gLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "S2Box24g_units")});
			Box24Line2gLabel.LocationFloat = new DevExpress.Utils.PointFloat(9F, 2.364624F);
			Box24Line2gLabel.Name = "Box24Line2gLabel";
			Box24Line2gLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			Box24Line2gLabel.SizeF = new System.Drawing.SizeF(20F, 13F);
			Box24Line2gLabel.StylePriority.UseBorderColor = false;
			Box24Line2gLabel.StylePriority.UsePadding = false;
			Box24Line2gLabel.StylePriority.UseTextAlignment = false;
			Box24Line2gLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			Box24Line2gLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
			Box24Line2gLabel.WordWrap = false;
			xrTableCell151.Borders = ((DevExpress.XtraPrinting.BorderSide) ((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
			xrTableCell151.CanGrow = false;
			xrTableCell151.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			Box24Line2hLabel});
			xrTableCell151.LockedInUserDesigner = true;
			xrTableCell151.Multiline = true;
			xrTableCell151.Name = "xrTableCell151";
			xrTableCell151.StylePriority.UseBorders = false;
			xrTableCell151.Weight = 0.25774106867069957D;
			Box24Line2hLabel.BorderColor = System.Drawing.Color.Empty;
			Box24Line2hLabel.CanGrow = false;
			Box24Line2hLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "S2Box24h_plan")});
			Box24Line2hLabel.LocationFloat = new DevExpress.Utils.PointFloat(1F, 2.364624F);
			Box24Line2hLabel.Name = "Box24Line2hLabel";
			Box24Line2hLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			Box24Line2hLabel.SizeF = new System.Drawing.SizeF(17.83856F, 13.00006F);
			Box24Line2hLabel.StylePriority.UseBorderColor = false;
			Box24Line2hLabel.StylePriority.UsePadding = false;
			Box24Line2hLabel.StylePriority.UseTextAlignment = false;
			Box24Line2hLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			Box24Line2hLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
			Box24Line2hLabel.WordWrap = false;
			xrTableCell138.Borders = ((DevExpress.XtraPrinting.BorderSide) ((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
			xrTableCell138.CanGrow = false;
			xrTableCell138.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			xrLabel352});
			xrTableCell138.LockedInUserDesigner = true;
			xrTableCell138.Multiline = true;
			xrTableCell138.Name = "xrTableCell138";
			xrTableCell138.StylePriority.UseBorders = false;
			xrTableCell138.Weight = 0.39657354112810206D;
			xrLabel352.BorderColor = System.Drawing.Color.Black;
			xrLabel352.Borders = DevExpress.XtraPrinting.BorderSide.None;
			xrLabel352.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
			xrLabel352.ForeColor = System.Drawing.Color.Red;
			xrLabel352.LocationFloat = new DevExpress.Utils.PointFloat(4.901001F, 4.82F);
			xrLabel352.Multiline = true;
			xrLabel352.Name = "xrLabel352";
			xrLabel352.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			xrLabel352.SizeF = new System.Drawing.SizeF(21F, 9.541664F);
			xrLabel352.StylePriority.UseBorderColor = false;
			xrLabel352.StylePriority.UseBorders = false;
			xrLabel352.StylePriority.UseFont = false;
			xrLabel352.StylePriority.UseForeColor = false;
			xrLabel352.StylePriority.UseTextAlignment = false;
			xrLabel352.Text = "NPI";
			xrLabel352.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			xrTableCell39.Borders = ((DevExpress.XtraPrinting.BorderSide) ((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
			xrTableCell39.CanGrow = false;
			xrTableCell39.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {Box24Line2jRenderingIDLabel});
			xrTableCell39.LockedInUserDesigner = true;
			xrTableCell39.Multiline = true;
			xrTableCell39.Name = "xrTableCell39";
			xrTableCell39.StylePriority.UseBorders = false;
			xrTableCell39.Weight = 1.4631381324497563D;
			Box24Line2jRenderingIDLabel.BorderColor = System.Drawing.Color.Empty;
			Box24Line2jRenderingIDLabel.CanGrow = false;
			Box24Line2jRenderingIDLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "S2Box24j_rend")});
			Box24Line2jRenderingIDLabel.LocationFloat = new DevExpress.Utils.PointFloat(2.90094F, 2.359985F);
			Box24Line2jRenderingIDLabel.Name = "Box24Line2jRenderingIDLabel";
			Box24Line2jRenderingIDLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			Box24Line2jRenderingIDLabel.SizeF = new System.Drawing.SizeF(112.1459F, 13F);
			Box24Line2jRenderingIDLabel.StylePriority.UseBorderColor = false;
			Box24Line2jRenderingIDLabel.StylePriority.UsePadding = false;
			Box24Line2jRenderingIDLabel.StylePriority.UseTextAlignment = false;
			Box24Line2jRenderingIDLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			Box24Line2jRenderingIDLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
		}
    }
}
