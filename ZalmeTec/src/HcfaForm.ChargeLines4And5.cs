/*
 * Lays out charge rows of a DevExpress report table and binds each label's Text to a named data
 * field.
 */
namespace ZalmeTec
{
	partial class HcfaForm
	{
		/// <summary>
		/// Each row repeats the same cell weights, so every column keeps one proportional width.
		/// </summary>
		private void InitializeComponentPart12()
		{
			this.xrTableCell141.StylePriority.UseBorders = false;
			this.xrTableCell141.Weight = 0.39657354112810206D;
			this.Box24Line4iLegacyQualifierLabel.BorderColor = System.Drawing.Color.Empty;
			this.Box24Line4iLegacyQualifierLabel.CanGrow = false;
			this.Box24Line4iLegacyQualifierLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
new DevExpress.XtraReports.UI.XRBinding("Text", null, "S4Box24j_leg_qual")});
			this.Box24Line4iLegacyQualifierLabel.LocationFloat = new DevExpress.Utils.PointFloat(2.901001F, 2.36F);
			this.Box24Line4iLegacyQualifierLabel.Name = "Box24Line4iLegacyQualifierLabel";
			this.Box24Line4iLegacyQualifierLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			this.Box24Line4iLegacyQualifierLabel.SizeF = new System.Drawing.SizeF(25F, 13F);
			this.Box24Line4iLegacyQualifierLabel.StylePriority.UseBorderColor = false;
			this.Box24Line4iLegacyQualifierLabel.StylePriority.UsePadding = false;
			this.Box24Line4iLegacyQualifierLabel.StylePriority.UseTextAlignment = false;
			this.Box24Line4iLegacyQualifierLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.Box24Line4iLegacyQualifierLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
			this.Box24Line4iLegacyQualifierLabel.WordWrap = false;
			this.xrTableCell48.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCell48.CanGrow = false;
			this.xrTableCell48.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.Box24Line4jLegacyIDLabel});
			this.xrTableCell48.LockedInUserDesigner = true;
			this.xrTableCell48.Multiline = true;
			this.xrTableCell48.Name = "xrTableCell48";
			this.xrTableCell48.StylePriority.UseBorders = false;
			this.xrTableCell48.Weight = 1.4631381324497563D;
			this.Box24Line4jLegacyIDLabel.BorderColor = System.Drawing.Color.Empty;
			this.Box24Line4jLegacyIDLabel.CanGrow = false;
			this.Box24Line4jLegacyIDLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
new DevExpress.XtraReports.UI.XRBinding("Text", null, "S4Box24j_leg_id")});
			this.Box24Line4jLegacyIDLabel.LocationFloat = new DevExpress.Utils.PointFloat(2.90094F, 2.359985F);
			this.Box24Line4jLegacyIDLabel.Name = "Box24Line4jLegacyIDLabel";
			this.Box24Line4jLegacyIDLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			this.Box24Line4jLegacyIDLabel.SizeF = new System.Drawing.SizeF(112.1459F, 13F);
			this.Box24Line4jLegacyIDLabel.StylePriority.UseBorderColor = false;
			this.Box24Line4jLegacyIDLabel.StylePriority.UsePadding = false;
			this.Box24Line4jLegacyIDLabel.StylePriority.UseTextAlignment = false;
			this.Box24Line4jLegacyIDLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.Box24Line4jLegacyIDLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
			this.Box24Line4jLegacyIDLabel.WordWrap = false;
			this.ChargeRow4b.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
						this.xrTableCell49,
						this.xrTableCell50,
						this.xrTableCell220,
						this.xrTableCell207,
						this.xrTableCell194,
						this.xrTableCell181,
						this.xrTableCell168,
						this.xrTableCell155,
						this.xrTableCell142,
						this.xrTableCell51});
			this.ChargeRow4b.LockedInUserDesigner = true;
			this.ChargeRow4b.Name = "ChargeRow4b";
			this.ChargeRow4b.Weight = 0.408925739566963D;
			this.xrTableCell49.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCell49.CanGrow = false;
			this.xrTableCell49.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.Box24Line4aFromMonthLabel,
			this.Box24Line4aFromDayLabel,
			this.Box24Line4aFromYearLabel,
			this.Box24Line4aToMonthLabel,
			this.Box24Line4aToDayLabel,
			this.Box24Line4aToYearLabel});
			this.xrTableCell49.LockedInUserDesigner = true;
			this.xrTableCell49.Multiline = true;
			this.xrTableCell49.Name = "xrTableCell49";
			this.xrTableCell49.StylePriority.UseBorders = false;
			this.xrTableCell49.Weight = 2.2208119126288626D;
			this.Box24Line4aFromMonthLabel.BorderColor = System.Drawing.Color.Empty;
			this.Box24Line4aFromMonthLabel.CanGrow = false;
			this.Box24Line4aFromMonthLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
new DevExpress.XtraReports.UI.XRBinding("Text", null, "S4Box24a_date_from_mm")});
			this.Box24Line4aFromMonthLabel.LocationFloat = new DevExpress.Utils.PointFloat(7.302059F, 2.364624F);
			this.Box24Line4aFromMonthLabel.Name = "Box24Line4aFromMonthLabel";
			this.Box24Line4aFromMonthLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			this.Box24Line4aFromMonthLabel.SizeF = new System.Drawing.SizeF(25F, 13F);
			this.Box24Line4aFromMonthLabel.StylePriority.UseBorderColor = false;
			this.Box24Line4aFromMonthLabel.StylePriority.UsePadding = false;
			this.Box24Line4aFromMonthLabel.StylePriority.UseTextAlignment = false;
			this.Box24Line4aFromMonthLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.Box24Line4aFromMonthLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
			this.Box24Line4aFromMonthLabel.WordWrap = false;
			this.Box24Line4aFromDayLabel.BorderColor = System.Drawing.Color.Empty;
			this.Box24Line4aFromDayLabel.CanGrow = false;
			this.Box24Line4aFromDayLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
new DevExpress.XtraReports.UI.XRBinding("Text", null, "S4Box24a_date_from_dd")});
			this.Box24Line4aFromDayLabel.LocationFloat = new DevExpress.Utils.PointFloat(35.27601F, 2.364624F);
			this.Box24Line4aFromDayLabel.Name = "Box24Line4aFromDayLabel";
			this.Box24Line4aFromDayLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			this.Box24Line4aFromDayLabel.SizeF = new System.Drawing.SizeF(25F, 13F);
			this.Box24Line4aFromDayLabel.StylePriority.UseBorderColor = false;
			this.Box24Line4aFromDayLabel.StylePriority.UsePadding = false;
			this.Box24Line4aFromDayLabel.StylePriority.UseTextAlignment = false;
			this.Box24Line4aFromDayLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.Box24Line4aFromDayLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
			this.Box24Line4aFromDayLabel.WordWrap = false;
			this.Box24Line4aFromYearLabel.BorderColor = System.Drawing.Color.Empty;
			this.Box24Line4aFromYearLabel.CanGrow = false;
			this.Box24Line4aFromYearLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
new DevExpress.XtraReports.UI.XRBinding("Text", null, "S4Box24a_date_from_yy")});
			this.Box24Line4aFromYearLabel.LocationFloat = new DevExpress.Utils.PointFloat(62.6458F, 2.364624F);
			this.Box24Line4aFromYearLabel.Name = "Box24Line4aFromYearLabel";
			this.Box24Line4aFromYearLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			this.Box24Line4aFromYearLabel.SizeF = new System.Drawing.SizeF(25F, 13F);
			this.Box24Line4aFromYearLabel.StylePriority.UseBorderColor = false;
			this.Box24Line4aFromYearLabel.StylePriority.UsePadding = false;
			this.Box24Line4aFromYearLabel.StylePriority.UseTextAlignment = false;
			this.Box24Line4aFromYearLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.Box24Line4aFromYearLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
			this.Box24Line4aFromYearLabel.WordWrap = false;
			this.Box24Line4aToMonthLabel.BorderColor = System.Drawing.Color.Empty;
			this.Box24Line4aToMonthLabel.CanGrow = false;
			this.Box24Line4aToMonthLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
new DevExpress.XtraReports.UI.XRBinding("Text", null, "S4Box24a_date_to_mm")});
			this.Box24Line4aToMonthLabel.LocationFloat = new DevExpress.Utils.PointFloat(89.74996F, 2.364624F);
			this.Box24Line4aToMonthLabel.Name = "Box24Line4aToMonthLabel";
			this.Box24Line4aToMonthLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			this.Box24Line4aToMonthLabel.SizeF = new System.Drawing.SizeF(25F, 13F);
			this.Box24Line4aToMonthLabel.StylePriority.UseBorderColor = false;
			this.Box24Line4aToMonthLabel.StylePriority.UsePadding = false;
			this.Box24Line4aToMonthLabel.StylePriority.UseTextAlignment = false;
			this.Box24Line4aToMonthLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.Box24Line4aToMonthLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
			this.Box24Line4aToMonthLabel.WordWrap = false;
			this.Box24Line4aToDayLabel.BorderColor = System.Drawing.Color.Empty;
			this.Box24Line4aToDayLabel.CanGrow = false;
			this.Box24Line4aToDayLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
new DevExpress.XtraReports.UI.XRBinding("Text", null, "S4Box24a_date_to_dd")});
			this.Box24Line4aToDayLabel.LocationFloat = new DevExpress.Utils.PointFloat(117.7239F, 2.364624F);
			this.Box24Line4aToDayLabel.Name = "Box24Line4aToDayLabel";
			this.Box24Line4aToDayLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			this.Box24Line4aToDayLabel.SizeF = new System.Drawing.SizeF(25F, 13F);
			this.Box24Line4aToDayLabel.StylePriority.UseBorderColor = false;
			this.Box24Line4aToDayLabel.StylePriority.UsePadding = false;
			this.Box24Line4aToDayLabel.StylePriority.UseTextAlignment = false;
			this.Box24Line4aToDayLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.Box24Line4aToDayLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
			this.Box24Line4aToDayLabel.WordWrap = false;
			this.Box24Line4aToYearLabel.BorderColor = System.Drawing.Color.Empty;
			this.Box24Line4aToYearLabel.CanGrow = false;
			this.Box24Line4aToYearLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
new DevExpress.XtraReports.UI.XRBinding("Text", null, "S4Box24a_date_to_yy")});
			this.Box24Line4aToYearLabel.LocationFloat = new DevExpress.Utils.PointFloat(145.0937F, 2.364624F);
			this.Box24Line4aToYearLabel.Name = "Box24Line4aToYearLabel";
			this.Box24Line4aToYearLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			this.Box24Line4aToYearLabel.SizeF = new System.Drawing.SizeF(25F, 13F);
			this.Box24Line4aToYearLabel.StylePriority.UseBorderColor = false;
			this.Box24Line4aToYearLabel.StylePriority.UsePadding = false;
			this.Box24Line4aToYearLabel.StylePriority.UseTextAlignment = false;
			this.Box24Line4aToYearLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.Box24Line4aToYearLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
			this.Box24Line4aToYearLabel.WordWrap = false;
			this.xrTableCell50.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCell50.CanGrow = false;
			this.xrTableCell50.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.Box24Line4bLabel});
			this.xrTableCell50.LockedInUserDesigner = true;
			this.xrTableCell50.Multiline = true;
			this.xrTableCell50.Name = "xrTableCell50";
			this.xrTableCell50.StylePriority.UseBorders = false;
			this.xrTableCell50.Weight = 0.3965735402434534D;
			this.Box24Line4bLabel.BorderColor = System.Drawing.Color.Empty;
			this.Box24Line4bLabel.CanGrow = false;
			this.Box24Line4bLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
new DevExpress.XtraReports.UI.XRBinding("Text", null, "S4Box24b_service")});
			this.Box24Line4bLabel.LocationFloat = new DevExpress.Utils.PointFloat(2.25F, 2.364624F);
			this.Box24Line4bLabel.Name = "Box24Line4bLabel";
			this.Box24Line4bLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			this.Box24Line4bLabel.SizeF = new System.Drawing.SizeF(25F, 13F);
			this.Box24Line4bLabel.StylePriority.UseBorderColor = false;
			this.Box24Line4bLabel.StylePriority.UsePadding = false;
			this.Box24Line4bLabel.StylePriority.UseTextAlignment = false;
			this.Box24Line4bLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.Box24Line4bLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
			this.Box24Line4bLabel.WordWrap = false;
			this.xrTableCell220.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCell220.CanGrow = false;
			this.xrTableCell220.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.Box24Line4cLabel});
			this.xrTableCell220.LockedInUserDesigner = true;
			this.xrTableCell220.Multiline = true;
			this.xrTableCell220.Name = "xrTableCell220";
			this.xrTableCell220.StylePriority.UseBorders = false;
			this.xrTableCell220.Weight = 0.39657354112810206D;
			this.Box24Line4cLabel.BorderColor = System.Drawing.Color.Empty;
			this.Box24Line4cLabel.CanGrow = false;
			this.Box24Line4cLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
new DevExpress.XtraReports.UI.XRBinding("Text", null, "S4Box24c_emg")});
			this.Box24Line4cLabel.LocationFloat = new DevExpress.Utils.PointFloat(2.25F, 2.364624F);
			this.Box24Line4cLabel.Name = "Box24Line4cLabel";
			this.Box24Line4cLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			this.Box24Line4cLabel.SizeF = new System.Drawing.SizeF(25F, 13F);
			this.Box24Line4cLabel.StylePriority.UseBorderColor = false;
			this.Box24Line4cLabel.StylePriority.UsePadding = false;
			this.Box24Line4cLabel.StylePriority.UseTextAlignment = false;
			this.Box24Line4cLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.Box24Line4cLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
			this.Box24Line4cLabel.WordWrap = false;
			this.xrTableCell207.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCell207.CanGrow = false;
			this.xrTableCell207.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.Box24Line4dCPTLabel,
			this.Box24Line4dModifier1Label,
			this.Box24Line4dModifier2Label,
			this.Box24Line4dModifier3Label,
			this.Box24Line4dModifier4Label});
			this.xrTableCell207.LockedInUserDesigner = true;
			this.xrTableCell207.Multiline = true;
			this.xrTableCell207.Name = "xrTableCell207";
			this.xrTableCell207.StylePriority.UseBorders = false;
			this.xrTableCell207.Weight = 2.5380706883929554D;
			this.Box24Line4dCPTLabel.BorderColor = System.Drawing.Color.Empty;
			this.Box24Line4dCPTLabel.CanGrow = false;
			this.Box24Line4dCPTLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
new DevExpress.XtraReports.UI.XRBinding("Text", null, "S4Box24d_cpt")});
			this.Box24Line4dCPTLabel.LocationFloat = new DevExpress.Utils.PointFloat(4.25F, 2.364624F);
			this.Box24Line4dCPTLabel.Name = "Box24Line4dCPTLabel";
			this.Box24Line4dCPTLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			this.Box24Line4dCPTLabel.SizeF = new System.Drawing.SizeF(62.5F, 13F);
			this.Box24Line4dCPTLabel.StylePriority.UseBorderColor = false;
			this.Box24Line4dCPTLabel.StylePriority.UsePadding = false;
			this.Box24Line4dCPTLabel.StylePriority.UseTextAlignment = false;
			this.Box24Line4dCPTLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.Box24Line4dCPTLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
			this.Box24Line4dCPTLabel.WordWrap = false;
			this.Box24Line4dModifier1Label.BorderColor = System.Drawing.Color.Empty;
			this.Box24Line4dModifier1Label.CanGrow = false;
			this.Box24Line4dModifier1Label.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
new DevExpress.XtraReports.UI.XRBinding("Text", null, "S4Box24d_mod1")});
			this.Box24Line4dModifier1Label.LocationFloat = new DevExpress.Utils.PointFloat(78.25F, 2.364624F);
			this.Box24Line4dModifier1Label.Name = "Box24Line4dModifier1Label";
			this.Box24Line4dModifier1Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			this.Box24Line4dModifier1Label.SizeF = new System.Drawing.SizeF(25F, 13F);
			this.Box24Line4dModifier1Label.StylePriority.UseBorderColor = false;
			this.Box24Line4dModifier1Label.StylePriority.UsePadding = false;
			this.Box24Line4dModifier1Label.StylePriority.UseTextAlignment = false;
			this.Box24Line4dModifier1Label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.Box24Line4dModifier1Label.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
			this.Box24Line4dModifier1Label.WordWrap = false;
			this.Box24Line4dModifier2Label.BorderColor = System.Drawing.Color.Empty;
			this.Box24Line4dModifier2Label.CanGrow = false;
			this.Box24Line4dModifier2Label.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
new DevExpress.XtraReports.UI.XRBinding("Text", null, "S4Box24d_mod2")});
			this.Box24Line4dModifier2Label.LocationFloat = new DevExpress.Utils.PointFloat(109.25F, 2.364624F);
			this.Box24Line4dModifier2Label.Name = "Box24Line4dModifier2Label";
			this.Box24Line4dModifier2Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			this.Box24Line4dModifier2Label.SizeF = new System.Drawing.SizeF(25F, 13F);
			this.Box24Line4dModifier2Label.StylePriority.UseBorderColor = false;
			this.Box24Line4dModifier2Label.StylePriority.UsePadding = false;
			this.Box24Line4dModifier2Label.StylePriority.UseTextAlignment = false;
			this.Box24Line4dModifier2Label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.Box24Line4dModifier2Label.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
			this.Box24Line4dModifier2Label.WordWrap = false;
			this.Box24Line4dModifier3Label.BorderColor = System.Drawing.Color.Empty;
			this.Box24Line4dModifier3Label.CanGrow = false;
			this.Box24Line4dModifier3Label.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
new DevExpress.XtraReports.UI.XRBinding("Text", null, "S4Box24d_mod3")});
			this.Box24Line4dModifier3Label.LocationFloat = new DevExpress.Utils.PointFloat(139.5417F, 2.364624F);
			this.Box24Line4dModifier3Label.Name = "Box24Line4dModifier3Label";
			this.Box24Line4dModifier3Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			this.Box24Line4dModifier3Label.SizeF = new System.Drawing.SizeF(25F, 13F);
			this.Box24Line4dModifier3Label.StylePriority.UseBorderColor = false;
			this.Box24Line4dModifier3Label.StylePriority.UsePadding = false;
			this.Box24Line4dModifier3Label.StylePriority.UseTextAlignment = false;
			this.Box24Line4dModifier3Label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.Box24Line4dModifier3Label.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
			this.Box24Line4dModifier3Label.WordWrap = false;
			this.Box24Line4dModifier4Label.BorderColor = System.Drawing.Color.Empty;
			this.Box24Line4dModifier4Label.CanGrow = false;
			this.Box24Line4dModifier4Label.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
new DevExpress.XtraReports.UI.XRBinding("Text", null, "S4Box24d_mod4")});
			this.Box24Line4dModifier4Label.LocationFloat = new DevExpress.Utils.PointFloat(169.1667F, 2.364624F);
			this.Box24Line4dModifier4Label.Name = "Box24Line4dModifier4Label";
			this.Box24Line4dModifier4Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			this.Box24Line4dModifier4Label.SizeF = new System.Drawing.SizeF(25F, 13F);
			this.Box24Line4dModifier4Label.StylePriority.UseBorderColor = false;
			this.Box24Line4dModifier4Label.StylePriority.UsePadding = false;
			this.Box24Line4dModifier4Label.StylePriority.UseTextAlignment = false;
			this.Box24Line4dModifier4Label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.Box24Line4dModifier4Label.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
			this.Box24Line4dModifier4Label.WordWrap = false;
			this.xrTableCell194.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCell194.CanGrow = false;
			this.xrTableCell194.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.Box24Line4eLabel});
			this.xrTableCell194.LockedInUserDesigner = true;
			this.xrTableCell194.Multiline = true;
			this.xrTableCell194.Name = "xrTableCell194";
			this.xrTableCell194.StylePriority.UseBorders = false;
			this.xrTableCell194.Weight = 0.6345176793597218D;
			this.Box24Line4eLabel.BorderColor = System.Drawing.Color.Empty;
			this.Box24Line4eLabel.CanGrow = false;
			this.Box24Line4eLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
new DevExpress.XtraReports.UI.XRBinding("Text", null, "S4Box24e_pointer")});
			this.Box24Line4eLabel.LocationFloat = new DevExpress.Utils.PointFloat(2F, 2.364624F);
			this.Box24Line4eLabel.Name = "Box24Line4eLabel";
			this.Box24Line4eLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			this.Box24Line4eLabel.SizeF = new System.Drawing.SizeF(45.61978F, 13.00006F);
			this.Box24Line4eLabel.StylePriority.UseBorderColor = false;
			this.Box24Line4eLabel.StylePriority.UsePadding = false;
			this.Box24Line4eLabel.StylePriority.UseTextAlignment = false;
			this.Box24Line4eLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.Box24Line4eLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
			this.Box24Line4eLabel.WordWrap = false;
			this.xrTableCell181.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCell181.CanGrow = false;
			this.xrTableCell181.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.Box24Line4fLabel});
			this.xrTableCell181.LockedInUserDesigner = true;
			this.xrTableCell181.Multiline = true;
			this.xrTableCell181.Name = "xrTableCell181";
			this.xrTableCell181.StylePriority.UseBorders = false;
			this.xrTableCell181.Weight = 1.1302028307455068D;
			this.Box24Line4fLabel.BorderColor = System.Drawing.Color.Empty;
			this.Box24Line4fLabel.CanGrow = false;
			this.Box24Line4fLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
new DevExpress.XtraReports.UI.XRBinding("Text", null, "box24f4")});
			this.Box24Line4fLabel.LocationFloat = new DevExpress.Utils.PointFloat(4.25F, 2.364624F);
			this.Box24Line4fLabel.Name = "Box24Line4fLabel";
			this.Box24Line4fLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			this.Box24Line4fLabel.SizeF = new System.Drawing.SizeF(76F, 13.00006F);
			this.Box24Line4fLabel.StylePriority.UseBorderColor = false;
			this.Box24Line4fLabel.StylePriority.UsePadding = false;
			this.Box24Line4fLabel.StylePriority.UseTextAlignment = false;
			this.Box24Line4fLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.Box24Line4fLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
			this.Box24Line4fLabel.WordWrap = false;
			this.xrTableCell168.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCell168.CanGrow = false;
			this.xrTableCell168.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.Box24Line4gLabel});
			this.xrTableCell168.LockedInUserDesigner = true;
			this.xrTableCell168.Multiline = true;
			this.xrTableCell168.Name = "xrTableCell168";
			this.xrTableCell168.StylePriority.UseBorders = false;
			this.xrTableCell168.Weight = 0.4956852183290117D;
			this.Box24Line4gLabel.BorderColor = System.Drawing.Color.Empty;
			this.Box24Line4gLabel.CanGrow = false;
			this.Box24Line4gLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
new DevExpress.XtraReports.UI.XRBinding("Text", null, "S4Box24g_units")});
			this.Box24Line4gLabel.LocationFloat = new DevExpress.Utils.PointFloat(9F, 2.364624F);
			this.Box24Line4gLabel.Name = "Box24Line4gLabel";
			this.Box24Line4gLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			this.Box24Line4gLabel.SizeF = new System.Drawing.SizeF(20F, 13F);
			this.Box24Line4gLabel.StylePriority.UseBorderColor = false;
			this.Box24Line4gLabel.StylePriority.UsePadding = false;
			this.Box24Line4gLabel.StylePriority.UseTextAlignment = false;
			this.Box24Line4gLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.Box24Line4gLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
			this.Box24Line4gLabel.WordWrap = false;
			this.xrTableCell155.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCell155.CanGrow = false;
			this.xrTableCell155.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.Box24Line4hLabel});
			this.xrTableCell155.LockedInUserDesigner = true;
			this.xrTableCell155.Multiline = true;
			this.xrTableCell155.Name = "xrTableCell155";
			this.xrTableCell155.StylePriority.UseBorders = false;
			this.xrTableCell155.Weight = 0.25774106867069957D;
			this.Box24Line4hLabel.BorderColor = System.Drawing.Color.Empty;
			this.Box24Line4hLabel.CanGrow = false;
			this.Box24Line4hLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
new DevExpress.XtraReports.UI.XRBinding("Text", null, "S4Box24h_plan")});
			this.Box24Line4hLabel.LocationFloat = new DevExpress.Utils.PointFloat(1F, 2.364624F);
			this.Box24Line4hLabel.Name = "Box24Line4hLabel";
			this.Box24Line4hLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			this.Box24Line4hLabel.SizeF = new System.Drawing.SizeF(17.83856F, 13.00006F);
			this.Box24Line4hLabel.StylePriority.UseBorderColor = false;
			this.Box24Line4hLabel.StylePriority.UsePadding = false;
			this.Box24Line4hLabel.StylePriority.UseTextAlignment = false;
			this.Box24Line4hLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.Box24Line4hLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
			this.Box24Line4hLabel.WordWrap = false;
			this.xrTableCell142.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCell142.CanGrow = false;
			this.xrTableCell142.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrLabel354});
			this.xrTableCell142.LockedInUserDesigner = true;
			this.xrTableCell142.Multiline = true;
			this.xrTableCell142.Name = "xrTableCell142";
			this.xrTableCell142.StylePriority.UseBorders = false;
			this.xrTableCell142.Weight = 0.39657354112810206D;
			this.xrLabel354.BorderColor = System.Drawing.Color.Black;
			this.xrLabel354.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel354.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
			this.xrLabel354.ForeColor = System.Drawing.Color.Red;
			this.xrLabel354.LocationFloat = new DevExpress.Utils.PointFloat(4.901001F, 4.82F);
			this.xrLabel354.Multiline = true;
			this.xrLabel354.Name = "xrLabel354";
			this.xrLabel354.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabel354.SizeF = new System.Drawing.SizeF(21F, 9.541664F);
			this.xrLabel354.StylePriority.UseBorderColor = false;
			this.xrLabel354.StylePriority.UseBorders = false;
			this.xrLabel354.StylePriority.UseFont = false;
			this.xrLabel354.StylePriority.UseForeColor = false;
			this.xrLabel354.StylePriority.UseTextAlignment = false;
			this.xrLabel354.Text = "NPI";
			this.xrLabel354.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCell51.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCell51.CanGrow = false;
			this.xrTableCell51.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.Box24Line4jRenderingIDLabel});
			this.xrTableCell51.LockedInUserDesigner = true;
			this.xrTableCell51.Multiline = true;
			this.xrTableCell51.Name = "xrTableCell51";
			this.xrTableCell51.StylePriority.UseBorders = false;
			this.xrTableCell51.Weight = 1.4631381324497563D;
			this.Box24Line4jRenderingIDLabel.BorderColor = System.Drawing.Color.Empty;
			this.Box24Line4jRenderingIDLabel.CanGrow = false;
			this.Box24Line4jRenderingIDLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
new DevExpress.XtraReports.UI.XRBinding("Text", null, "S4Box24j_rend")});
			this.Box24Line4jRenderingIDLabel.LocationFloat = new DevExpress.Utils.PointFloat(2.90094F, 2.359985F);
			this.Box24Line4jRenderingIDLabel.Name = "Box24Line4jRenderingIDLabel";
			this.Box24Line4jRenderingIDLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			this.Box24Line4jRenderingIDLabel.SizeF = new System.Drawing.SizeF(112.1459F, 13F);
			this.Box24Line4jRenderingIDLabel.StylePriority.UseBorderColor = false;
			this.Box24Line4jRenderingIDLabel.StylePriority.UsePadding = false;
			this.Box24Line4jRenderingIDLabel.StylePriority.UseTextAlignment = false;
			this.Box24Line4jRenderingIDLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.Box24Line4jRenderingIDLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
			this.Box24Line4jRenderingIDLabel.WordWrap = false;
			this.ChargeRow5a.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
						this.xrTableCell52,
						this.xrTableCell53,
						this.xrTableCell221,
						this.xrTableCell208,
						this.xrTableCell195,
						this.xrTableCell182,
						this.xrTableCell169,
						this.xrTableCell156,
						this.xrTableCell143,
						this.xrTableCell54});
			this.ChargeRow5a.LockedInUserDesigner = true;
			this.ChargeRow5a.Name = "ChargeRow5a";
			this.ChargeRow5a.Weight = 0.40892570924226956D;
			this.xrTableCell52.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCell52.CanGrow = false;
			this.xrTableCell52.LockedInUserDesigner = true;
			this.xrTableCell52.Multiline = true;
			this.xrTableCell52.Name = "xrTableCell52";
			this.xrTableCell52.StylePriority.UseBorders = false;
			this.xrTableCell52.Weight = 2.2208119126288626D;
			this.xrTableCell53.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCell53.CanGrow = false;
			this.xrTableCell53.LockedInUserDesigner = true;
			this.xrTableCell53.Multiline = true;
			this.xrTableCell53.Name = "xrTableCell53";
			this.xrTableCell53.StylePriority.UseBorders = false;
			this.xrTableCell53.Weight = 0.3965735402434534D;
			this.xrTableCell221.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCell221.CanGrow = false;
			this.xrTableCell221.LockedInUserDesigner = true;
			this.xrTableCell221.Multiline = true;
			this.xrTableCell221.Name = "xrTableCell221";
			this.xrTableCell221.StylePriority.UseBorders = false;
			this.xrTableCell221.Weight = 0.39657354112810206D;
			this.xrTableCell208.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCell208.CanGrow = false;
			this.xrTableCell208.LockedInUserDesigner = true;
			this.xrTableCell208.Multiline = true;
			this.xrTableCell208.Name = "xrTableCell208";
			this.xrTableCell208.StylePriority.UseBorders = false;
			this.xrTableCell208.Weight = 2.5380706883929554D;
			this.xrTableCell195.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCell195.CanGrow = false;
			this.xrTableCell195.LockedInUserDesigner = true;
			this.xrTableCell195.Multiline = true;
			this.xrTableCell195.Name = "xrTableCell195";
			this.xrTableCell195.StylePriority.UseBorders = false;
			this.xrTableCell195.Weight = 0.6345176793597218D;
			this.xrTableCell182.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCell182.CanGrow = false;
			this.xrTableCell182.LockedInUserDesigner = true;
			this.xrTableCell182.Multiline = true;
			this.xrTableCell182.Name = "xrTableCell182";
			this.xrTableCell182.StylePriority.UseBorders = false;
			this.xrTableCell182.Weight = 1.1302028307455068D;
			this.xrTableCell169.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCell169.CanGrow = false;
			this.xrTableCell169.LockedInUserDesigner = true;
			this.xrTableCell169.Multiline = true;
			this.xrTableCell169.Name = "xrTableCell169";
			this.xrTableCell169.StylePriority.UseBorders = false;
			this.xrTableCell169.Weight = 0.4956852183290117D;
			this.xrTableCell156.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCell156.CanGrow = false;
			this.xrTableCell156.LockedInUserDesigner = true;
			this.xrTableCell156.Multiline = true;
			this.xrTableCell156.Name = "xrTableCell156";
			this.xrTableCell156.StylePriority.UseBorders = false;
			this.xrTableCell156.Weight = 0.25774106867069957D;
			this.xrTableCell143.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCell143.CanGrow = false;
			this.xrTableCell143.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.Box24Line5iLegacyQualifierLabel});
			this.xrTableCell143.LockedInUserDesigner = true;
			this.xrTableCell143.Multiline = true;
			this.xrTableCell143.Name = "xrTableCell143";
			this.xrTableCell143.StylePriority.UseBorders = false;
			this.xrTableCell143.Weight = 0.39657354112810206D;
			this.Box24Line5iLegacyQualifierLabel.BorderColor = System.Drawing.Color.Empty;
			this.Box24Line5iLegacyQualifierLabel.CanGrow = false;
			this.Box24Line5iLegacyQualifierLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
new DevExpress.XtraReports.UI.XRBinding("Text", null, "S5Box24j_leg_qual")});
			this.Box24Line5iLegacyQualifierLabel.LocationFloat = new DevExpress.Utils.PointFloat(2.901001F, 2.36F);
			this.Box24Line5iLegacyQualifierLabel.Name = "Box24Line5iLegacyQualifierLabel";
			this.Box24Line5iLegacyQualifierLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			this.Box24Line5iLegacyQualifierLabel.SizeF = new System.Drawing.SizeF(25F, 13F);
			this.Box24Line5iLegacyQualifierLabel.StylePriority.UseBorderColor = false;
			this.Box24Line5iLegacyQualifierLabel.StylePriority.UsePadding = false;
			this.Box24Line5iLegacyQualifierLabel.StylePriority.UseTextAlignment = false;
			this.Box24Line5iLegacyQualifierLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.Box24Line5iLegacyQualifierLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
			this.Box24Line5iLegacyQualifierLabel.WordWrap = false;
			this.xrTableCell54.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCell54.CanGrow = false;
			this.xrTableCell54.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.Box24Line5jLegacyIDLabel});
			this.xrTableCell54.LockedInUserDesigner = true;
			this.xrTableCell54.Multiline = true;
			this.xrTableCell54.Name = "xrTableCell54";
			this.xrTableCell54.StylePriority.UseBorders = false;
			this.xrTableCell54.Weight = 1.4631381324497563D;
			this.Box24Line5jLegacyIDLabel.BorderColor = System.Drawing.Color.Empty;
			this.Box24Line5jLegacyIDLabel.CanGrow = false;
			this.Box24Line5jLegacyIDLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
new DevExpress.XtraReports.UI.XRBinding("Text", null, "S5Box24j_leg_id")});
			this.Box24Line5jLegacyIDLabel.LocationFloat = new DevExpress.Utils.PointFloat(2.90094F, 2.359985F);
			this.Box24Line5jLegacyIDLabel.Name = "Box24Line5jLegacyIDLabel";
			this.Box24Line5jLegacyIDLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			this.Box24Line5jLegacyIDLabel.SizeF = new System.Drawing.SizeF(112.1459F, 13F);
			this.Box24Line5jLegacyIDLabel.StylePriority.UseBorderColor = false;
			this.Box24Line5jLegacyIDLabel.StylePriority.UsePadding = false;
			this.Box24Line5jLegacyIDLabel.StylePriority.UseTextAlignment = false;
			this.Box24Line5jLegacyIDLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.Box24Line5jLegacyIDLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
			this.Box24Line5jLegacyIDLabel.WordWrap = false;
			this.ChargeRow5b.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
						this.xrTableCell55,
						this.xrTableCell56,
						this.xrTableCell222,
						this.xrTableCell209,
						this.xrTableCell196,
						this.xrTableCell183,
						this.xrTableCell170,
						this.xrTableCell157,
						this.xrTableCell144,
						this.xrTableCell57});
			this.ChargeRow5b.LockedInUserDesigner = true;
			this.ChargeRow5b.Name = "ChargeRow5b";
			this.ChargeRow5b.Weight = 0.40892573956696304D;
			this.xrTableCell55.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCell55.CanGrow = false;
			this.xrTableCell55.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.Box24Line5aFromMonthLabel,
			this.Box24Line5aFromDayLabel,
			this.Box24Line5aFromYearLabel,
			this.Box24Line5aToMonthLabel,
			this.Box24Line5aToDayLabel,
			this.Box24Line5aToYearLabel});
			this.xrTableCell55.LockedInUserDesigner = true;
			this.xrTableCell55.Multiline = true;
			this.xrTableCell55.Name = "xrTableCell55";
			this.xrTableCell55.StylePriority.UseBorders = false;
			this.xrTableCell55.Weight = 2.2208119126288626D;
			this.Box24Line5aFromMonthLabel.BorderColor = System.Drawing.Color.Empty;
			this.Box24Line5aFromMonthLabel.CanGrow = false;
			this.Box24Line5aFromMonthLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
new DevExpress.XtraReports.UI.XRBinding("Text", null, "S5Box24a_date_from_mm")});
		}
	}
}
