#region Using Directives


using DevExpress.XtraPrinting;
using DevExpress.XtraReports;
using DevExpress.Utils;
using DevExpress.XtraReports.UI;

#endregion

namespace ZalmeTec
{
    public partial class HcfaForm : DevExpress.XtraReports.UI.XtraReport
    {
      /// <summary>
      /// Only assigns properties, so every control field it touches must already be constructed.
      /// </summary>
      private void InitializeComponentPart14() 
      {
            // 
            // Box24Line6aToMonthLabel
            // 
            Box24Line6aToMonthLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            Box24Line6aToMonthLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            Box24Line6aToMonthLabel.WordWrap = false;
            // 
            // Box24Line6aToDayLabel
            // 
            this.Box24Line6aToDayLabel.BorderColor = System.Drawing.Color.Empty;
            this.Box24Line6aToDayLabel.CanGrow = false;
            this.Box24Line6aToDayLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "S6Box24a_date_to_dd")});
            this.Box24Line6aToDayLabel.LocationFloat = new DevExpress.Utils.PointFloat(117.7239F, 2.364624F);
            this.Box24Line6aToDayLabel.Name = "Box24Line6aToDayLabel";
            this.Box24Line6aToDayLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Box24Line6aToDayLabel.SizeF = new System.Drawing.SizeF(25F, 13F);
            this.Box24Line6aToDayLabel.StylePriority.UseBorderColor = false;
            this.Box24Line6aToDayLabel.StylePriority.UsePadding = false;
            this.Box24Line6aToDayLabel.StylePriority.UseTextAlignment = false;
            Box24Line6aToDayLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            Box24Line6aToDayLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            Box24Line6aToDayLabel.WordWrap = false;
            // 
            // Box24Line6aToYearLabel
            // 
            this.Box24Line6aToYearLabel.BorderColor = System.Drawing.Color.Empty;
            this.Box24Line6aToYearLabel.CanGrow = false;
            this.Box24Line6aToYearLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "S6Box24a_date_to_yy")});
            this.Box24Line6aToYearLabel.LocationFloat = new DevExpress.Utils.PointFloat(145.0937F, 2.364624F);
            this.Box24Line6aToYearLabel.Name = "Box24Line6aToYearLabel";
            this.Box24Line6aToYearLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Box24Line6aToYearLabel.SizeF = new System.Drawing.SizeF(25F, 13F);
            this.Box24Line6aToYearLabel.StylePriority.UseBorderColor = false;
            this.Box24Line6aToYearLabel.StylePriority.UsePadding = false;
            this.Box24Line6aToYearLabel.StylePriority.UseTextAlignment = false;
            Box24Line6aToYearLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            Box24Line6aToYearLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            Box24Line6aToYearLabel.WordWrap = false;
            // 
            // xrTableCell62
            // 
            this.xrTableCell62.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell62.CanGrow = false;
            this.xrTableCell62.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.Box24Line6bLabel});
            this.xrTableCell62.LockedInUserDesigner = true;
            this.xrTableCell62.Multiline = true;
            this.xrTableCell62.Name = "xrTableCell62";
            this.xrTableCell62.StylePriority.UseBorders = false;
            this.xrTableCell62.Weight = 0.3965735402434534D;
            // 
            // Box24Line6bLabel
            // 
            this.Box24Line6bLabel.BorderColor = System.Drawing.Color.Empty;
            this.Box24Line6bLabel.CanGrow = false;
            this.Box24Line6bLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "S6Box24b_service")});
            this.Box24Line6bLabel.LocationFloat = new DevExpress.Utils.PointFloat(2.25F, 2.364624F);
            this.Box24Line6bLabel.Name = "Box24Line6bLabel";
            this.Box24Line6bLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Box24Line6bLabel.SizeF = new System.Drawing.SizeF(25F, 13F);
            this.Box24Line6bLabel.StylePriority.UseBorderColor = false;
            this.Box24Line6bLabel.StylePriority.UsePadding = false;
            this.Box24Line6bLabel.StylePriority.UseTextAlignment = false;
            Box24Line6bLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            Box24Line6bLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            Box24Line6bLabel.WordWrap = false;
            // 
            // xrTableCell224
            // 
            this.xrTableCell224.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell224.CanGrow = false;
            this.xrTableCell224.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.Box24Line6cLabel});
            this.xrTableCell224.LockedInUserDesigner = true;
            this.xrTableCell224.Multiline = true;
            this.xrTableCell224.Name = "xrTableCell224";
            this.xrTableCell224.StylePriority.UseBorders = false;
            this.xrTableCell224.Weight = 0.39657354112810206D;
            // 
            // Box24Line6cLabel
            // 
            this.Box24Line6cLabel.BorderColor = System.Drawing.Color.Empty;
            this.Box24Line6cLabel.CanGrow = false;
            this.Box24Line6cLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "S6Box24c_emg")});
            this.Box24Line6cLabel.LocationFloat = new DevExpress.Utils.PointFloat(2.25F, 2.364624F);
            this.Box24Line6cLabel.Name = "Box24Line6cLabel";
            this.Box24Line6cLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Box24Line6cLabel.SizeF = new System.Drawing.SizeF(25F, 13F);
            this.Box24Line6cLabel.StylePriority.UseBorderColor = false;
            this.Box24Line6cLabel.StylePriority.UsePadding = false;
            this.Box24Line6cLabel.StylePriority.UseTextAlignment = false;
            Box24Line6cLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            Box24Line6cLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            Box24Line6cLabel.WordWrap = false;
            // 
            // xrTableCell211
            // 
            this.xrTableCell211.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell211.CanGrow = false;
            this.xrTableCell211.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.Box24Line6dCPTLabel,
            this.Box24Line6dModifier1Label,
            this.Box24Line6dModifier2Label,
            this.Box24Line6dModifier3Label,
            this.Box24Line6dModifier4Label});
            this.xrTableCell211.LockedInUserDesigner = true;
            this.xrTableCell211.Multiline = true;
            this.xrTableCell211.Name = "xrTableCell211";
            this.xrTableCell211.StylePriority.UseBorders = false;
            this.xrTableCell211.Weight = 2.5380706883929554D;
            // 
            // Box24Line6dCPTLabel
            // 
            this.Box24Line6dCPTLabel.BorderColor = System.Drawing.Color.Empty;
            this.Box24Line6dCPTLabel.CanGrow = false;
            this.Box24Line6dCPTLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "S6Box24d_cpt")});
            this.Box24Line6dCPTLabel.LocationFloat = new DevExpress.Utils.PointFloat(4.25F, 2.364624F);
            this.Box24Line6dCPTLabel.Name = "Box24Line6dCPTLabel";
            this.Box24Line6dCPTLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Box24Line6dCPTLabel.SizeF = new System.Drawing.SizeF(62.5F, 13F);
            this.Box24Line6dCPTLabel.StylePriority.UseBorderColor = false;
            this.Box24Line6dCPTLabel.StylePriority.UsePadding = false;
            this.Box24Line6dCPTLabel.StylePriority.UseTextAlignment = false;
            Box24Line6dCPTLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            Box24Line6dCPTLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            Box24Line6dCPTLabel.WordWrap = false;
            // 
            // Box24Line6dModifier1Label
            // 
            this.Box24Line6dModifier1Label.BorderColor = System.Drawing.Color.Empty;
            this.Box24Line6dModifier1Label.CanGrow = false;
            this.Box24Line6dModifier1Label.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "S6Box24d_mod1")});
            this.Box24Line6dModifier1Label.LocationFloat = new DevExpress.Utils.PointFloat(78.25F, 2.364624F);
            this.Box24Line6dModifier1Label.Name = "Box24Line6dModifier1Label";
            this.Box24Line6dModifier1Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Box24Line6dModifier1Label.SizeF = new System.Drawing.SizeF(25F, 13F);
            this.Box24Line6dModifier1Label.StylePriority.UseBorderColor = false;
            this.Box24Line6dModifier1Label.StylePriority.UsePadding = false;
            this.Box24Line6dModifier1Label.StylePriority.UseTextAlignment = false;
            Box24Line6dModifier1Label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            Box24Line6dModifier1Label.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            Box24Line6dModifier1Label.WordWrap = false;
            // 
            // Box24Line6dModifier2Label
            // 
            this.Box24Line6dModifier2Label.BorderColor = System.Drawing.Color.Empty;
            this.Box24Line6dModifier2Label.CanGrow = false;
            this.Box24Line6dModifier2Label.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "S6Box24d_mod2")});
            this.Box24Line6dModifier2Label.LocationFloat = new DevExpress.Utils.PointFloat(109.25F, 2.364624F);
            this.Box24Line6dModifier2Label.Name = "Box24Line6dModifier2Label";
            this.Box24Line6dModifier2Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Box24Line6dModifier2Label.SizeF = new System.Drawing.SizeF(25F, 13F);
            this.Box24Line6dModifier2Label.StylePriority.UseBorderColor = false;
            this.Box24Line6dModifier2Label.StylePriority.UsePadding = false;
            this.Box24Line6dModifier2Label.StylePriority.UseTextAlignment = false;
            Box24Line6dModifier2Label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            Box24Line6dModifier2Label.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            Box24Line6dModifier2Label.WordWrap = false;
            // 
            // Box24Line6dModifier3Label
            // 
            this.Box24Line6dModifier3Label.BorderColor = System.Drawing.Color.Empty;
            this.Box24Line6dModifier3Label.CanGrow = false;
            this.Box24Line6dModifier3Label.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "S6Box24d_mod3")});
            this.Box24Line6dModifier3Label.LocationFloat = new DevExpress.Utils.PointFloat(139.5417F, 2.364624F);
            this.Box24Line6dModifier3Label.Name = "Box24Line6dModifier3Label";
            this.Box24Line6dModifier3Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Box24Line6dModifier3Label.SizeF = new System.Drawing.SizeF(25F, 13F);
            this.Box24Line6dModifier3Label.StylePriority.UseBorderColor = false;
            this.Box24Line6dModifier3Label.StylePriority.UsePadding = false;
            this.Box24Line6dModifier3Label.StylePriority.UseTextAlignment = false;
            Box24Line6dModifier3Label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            Box24Line6dModifier3Label.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            Box24Line6dModifier3Label.WordWrap = false;
            // 
            // Box24Line6dModifier4Label
            // 
            this.Box24Line6dModifier4Label.BorderColor = System.Drawing.Color.Empty;
            this.Box24Line6dModifier4Label.CanGrow = false;
            this.Box24Line6dModifier4Label.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "S6Box24d_mod4")});
            this.Box24Line6dModifier4Label.LocationFloat = new DevExpress.Utils.PointFloat(169.1667F, 2.364624F);
            this.Box24Line6dModifier4Label.Name = "Box24Line6dModifier4Label";
            this.Box24Line6dModifier4Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Box24Line6dModifier4Label.SizeF = new System.Drawing.SizeF(25F, 13F);
            this.Box24Line6dModifier4Label.StylePriority.UseBorderColor = false;
            this.Box24Line6dModifier4Label.StylePriority.UsePadding = false;
            this.Box24Line6dModifier4Label.StylePriority.UseTextAlignment = false;
            Box24Line6dModifier4Label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            Box24Line6dModifier4Label.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            Box24Line6dModifier4Label.WordWrap = false;
            // 
            // xrTableCell198
            // 
            this.xrTableCell198.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell198.CanGrow = false;
            this.xrTableCell198.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.Box24Line6eLabel});
            this.xrTableCell198.LockedInUserDesigner = true;
            this.xrTableCell198.Multiline = true;
            this.xrTableCell198.Name = "xrTableCell198";
            this.xrTableCell198.StylePriority.UseBorders = false;
            this.xrTableCell198.Weight = 0.6345176793597218D;
            // 
            // Box24Line6eLabel
            // 
            this.Box24Line6eLabel.BorderColor = System.Drawing.Color.Empty;
            this.Box24Line6eLabel.CanGrow = false;
            this.Box24Line6eLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "S6Box24e_pointer")});
            this.Box24Line6eLabel.LocationFloat = new DevExpress.Utils.PointFloat(2F, 2.364624F);
            this.Box24Line6eLabel.Name = "Box24Line6eLabel";
            this.Box24Line6eLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Box24Line6eLabel.SizeF = new System.Drawing.SizeF(45.61978F, 13.00006F);
            this.Box24Line6eLabel.StylePriority.UseBorderColor = false;
            this.Box24Line6eLabel.StylePriority.UsePadding = false;
            this.Box24Line6eLabel.StylePriority.UseTextAlignment = false;
            Box24Line6eLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            Box24Line6eLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            Box24Line6eLabel.WordWrap = false;
            // 
            // xrTableCell185
            // 
            this.xrTableCell185.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell185.CanGrow = false;
            this.xrTableCell185.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.Box24Line6fLabel});
            this.xrTableCell185.LockedInUserDesigner = true;
            this.xrTableCell185.Multiline = true;
            this.xrTableCell185.Name = "xrTableCell185";
            this.xrTableCell185.StylePriority.UseBorders = false;
            this.xrTableCell185.Weight = 1.1302028307455068D;
            // 
            // Box24Line6fLabel
            // 
            this.Box24Line6fLabel.BorderColor = System.Drawing.Color.Empty;
            this.Box24Line6fLabel.CanGrow = false;
            this.Box24Line6fLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "box24f6")});
            this.Box24Line6fLabel.LocationFloat = new DevExpress.Utils.PointFloat(4.25F, 2.364624F);
            this.Box24Line6fLabel.Name = "Box24Line6fLabel";
            this.Box24Line6fLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Box24Line6fLabel.SizeF = new System.Drawing.SizeF(76F, 13.00006F);
            this.Box24Line6fLabel.StylePriority.UseBorderColor = false;
            this.Box24Line6fLabel.StylePriority.UsePadding = false;
            this.Box24Line6fLabel.StylePriority.UseTextAlignment = false;
            Box24Line6fLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            Box24Line6fLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            Box24Line6fLabel.WordWrap = false;
            // 
            // xrTableCell172
            // 
            this.xrTableCell172.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell172.CanGrow = false;
            this.xrTableCell172.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.Box24Line6gLabel});
            this.xrTableCell172.LockedInUserDesigner = true;
            this.xrTableCell172.Multiline = true;
            this.xrTableCell172.Name = "xrTableCell172";
            this.xrTableCell172.StylePriority.UseBorders = false;
            this.xrTableCell172.Weight = 0.4956852183290117D;
            // 
            // Box24Line6gLabel
            // 
            this.Box24Line6gLabel.BorderColor = System.Drawing.Color.Empty;
            this.Box24Line6gLabel.CanGrow = false;
            this.Box24Line6gLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "S6Box24g_units")});
            this.Box24Line6gLabel.LocationFloat = new DevExpress.Utils.PointFloat(9F, 2.364624F);
            this.Box24Line6gLabel.Name = "Box24Line6gLabel";
            this.Box24Line6gLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Box24Line6gLabel.SizeF = new System.Drawing.SizeF(20F, 13F);
            this.Box24Line6gLabel.StylePriority.UseBorderColor = false;
            this.Box24Line6gLabel.StylePriority.UsePadding = false;
            this.Box24Line6gLabel.StylePriority.UseTextAlignment = false;
            Box24Line6gLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            Box24Line6gLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            Box24Line6gLabel.WordWrap = false;
            // 
            // xrTableCell159
            // 
            this.xrTableCell159.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell159.CanGrow = false;
            this.xrTableCell159.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.Box24Line6hLabel});
            this.xrTableCell159.LockedInUserDesigner = true;
            this.xrTableCell159.Multiline = true;
            this.xrTableCell159.Name = "xrTableCell159";
            this.xrTableCell159.StylePriority.UseBorders = false;
            this.xrTableCell159.Weight = 0.25774106867069957D;
            // 
            // Box24Line6hLabel
            // 
            this.Box24Line6hLabel.BorderColor = System.Drawing.Color.Empty;
            this.Box24Line6hLabel.CanGrow = false;
            this.Box24Line6hLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "S6Box24h_plan")});
            this.Box24Line6hLabel.LocationFloat = new DevExpress.Utils.PointFloat(1F, 2.364624F);
            this.Box24Line6hLabel.Name = "Box24Line6hLabel";
            this.Box24Line6hLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Box24Line6hLabel.SizeF = new System.Drawing.SizeF(17.83856F, 13.00006F);
            this.Box24Line6hLabel.StylePriority.UseBorderColor = false;
            this.Box24Line6hLabel.StylePriority.UsePadding = false;
            this.Box24Line6hLabel.StylePriority.UseTextAlignment = false;
            Box24Line6hLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            Box24Line6hLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            Box24Line6hLabel.WordWrap = false;
            // 
            // xrTableCell146
            // 
            this.xrTableCell146.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell146.CanGrow = false;
            this.xrTableCell146.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel356});
            this.xrTableCell146.LockedInUserDesigner = true;
            this.xrTableCell146.Multiline = true;
            this.xrTableCell146.Name = "xrTableCell146";
            this.xrTableCell146.StylePriority.UseBorders = false;
            this.xrTableCell146.Weight = 0.39657354112810206D;
            // 
            // xrLabel356
            // 
            this.xrLabel356.BorderColor = System.Drawing.Color.Black;
            this.xrLabel356.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel356.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            this.xrLabel356.ForeColor = System.Drawing.Color.Red;
            this.xrLabel356.LocationFloat = new DevExpress.Utils.PointFloat(4.901001F, 4.818321F);
            this.xrLabel356.Multiline = true;
            this.xrLabel356.Name = "xrLabel356";
            this.xrLabel356.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel356.SizeF = new System.Drawing.SizeF(21F, 9.541664F);
            this.xrLabel356.StylePriority.UseBorderColor = false;
            this.xrLabel356.StylePriority.UseBorders = false;
            this.xrLabel356.StylePriority.UseFont = false;
            this.xrLabel356.StylePriority.UseForeColor = false;
            this.xrLabel356.StylePriority.UseTextAlignment = false;
            this.xrLabel356.Text = "NPI";
            this.xrLabel356.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableCell63
            // 
            this.xrTableCell63.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell63.CanGrow = false;
            this.xrTableCell63.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.Box24Line6jRenderingIDLabel});
            this.xrTableCell63.LockedInUserDesigner = true;
            this.xrTableCell63.Multiline = true;
            this.xrTableCell63.Name = "xrTableCell63";
            this.xrTableCell63.StylePriority.UseBorders = false;
            this.xrTableCell63.Weight = 1.4631381324497563D;
            // 
            // Box24Line6jRenderingIDLabel
            // 
            this.Box24Line6jRenderingIDLabel.BorderColor = System.Drawing.Color.Empty;
            this.Box24Line6jRenderingIDLabel.CanGrow = false;
            this.Box24Line6jRenderingIDLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "S6Box24j_rend")});
            this.Box24Line6jRenderingIDLabel.LocationFloat = new DevExpress.Utils.PointFloat(2.90094F, 2.359985F);
            this.Box24Line6jRenderingIDLabel.Name = "Box24Line6jRenderingIDLabel";
            this.Box24Line6jRenderingIDLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Box24Line6jRenderingIDLabel.SizeF = new System.Drawing.SizeF(112.1459F, 13F);
            this.Box24Line6jRenderingIDLabel.StylePriority.UseBorderColor = false;
            this.Box24Line6jRenderingIDLabel.StylePriority.UsePadding = false;
            this.Box24Line6jRenderingIDLabel.StylePriority.UseTextAlignment = false;
            Box24Line6jRenderingIDLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            Box24Line6jRenderingIDLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            Box24Line6jRenderingIDLabel.WordWrap = false;
            // 
            // TaxIdRow
            // 
            this.TaxIdRow.BorderColor = System.Drawing.Color.Red;
            this.TaxIdRow.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.TaxIdRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1,
            this.xrTableCell2,
            this.xrTableCell4,
            this.xrTableCell3,
            this.xrTableCell5});
            this.TaxIdRow.Name = "TaxIdRow";
            this.TaxIdRow.StylePriority.UseBorderColor = false;
            this.TaxIdRow.StylePriority.UseBorders = false;
            this.TaxIdRow.Weight = 0.42537218322266684D;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.BorderColor = System.Drawing.Color.Red;
            this.xrTableCell1.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel359,
            this.xrLabel358,
            this.xrLabel357,
            this.Box25EINLabel,
            this.Box25SSNLabel,
            this.Box25TaxIDLabel});
            this.xrTableCell1.Multiline = true;
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.StylePriority.UseBorderColor = false;
            this.xrTableCell1.StylePriority.UseBorders = false;
            this.xrTableCell1.Text = "xrTableCell1";
            this.xrTableCell1.Weight = 1.3676952102622697D;
            // 
            // xrLabel359
            // 
            this.xrLabel359.BorderColor = System.Drawing.Color.Black;
            this.xrLabel359.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel359.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            this.xrLabel359.ForeColor = System.Drawing.Color.Red;
            this.xrLabel359.LocationFloat = new DevExpress.Utils.PointFloat(181.719F, 2.040039F);
            this.xrLabel359.Multiline = true;
            this.xrLabel359.Name = "xrLabel359";
            this.xrLabel359.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel359.SizeF = new System.Drawing.SizeF(21.562F, 9.541687F);
            this.xrLabel359.StylePriority.UseBorderColor = false;
            this.xrLabel359.StylePriority.UseBorders = false;
            this.xrLabel359.StylePriority.UseFont = false;
            this.xrLabel359.StylePriority.UseForeColor = false;
            this.xrLabel359.StylePriority.UseTextAlignment = false;
            this.xrLabel359.Text = "EIN";
            this.xrLabel359.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel358
            // 
            this.xrLabel358.BorderColor = System.Drawing.Color.Black;
            this.xrLabel358.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel358.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            this.xrLabel358.ForeColor = System.Drawing.Color.Red;
            this.xrLabel358.LocationFloat = new DevExpress.Utils.PointFloat(159.719F, 2.040039F);
            this.xrLabel358.Multiline = true;
            this.xrLabel358.Name = "xrLabel358";
            this.xrLabel358.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel358.SizeF = new System.Drawing.SizeF(21.562F, 9.541687F);
            this.xrLabel358.StylePriority.UseBorderColor = false;
            this.xrLabel358.StylePriority.UseBorders = false;
            this.xrLabel358.StylePriority.UseFont = false;
            this.xrLabel358.StylePriority.UseForeColor = false;
            this.xrLabel358.StylePriority.UseTextAlignment = false;
            this.xrLabel358.Text = "SSN";
            this.xrLabel358.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabel357
            // 
            this.xrLabel357.BorderColor = System.Drawing.Color.Black;
            this.xrLabel357.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel357.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            this.xrLabel357.ForeColor = System.Drawing.Color.Red;
            this.xrLabel357.LocationFloat = new DevExpress.Utils.PointFloat(1.250062F, 2.040039F);
            this.xrLabel357.Multiline = true;
            this.xrLabel357.Name = "xrLabel357";
            this.xrLabel357.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel357.SizeF = new System.Drawing.SizeF(135.7415F, 9.541626F);
            this.xrLabel357.StylePriority.UseBorderColor = false;
            this.xrLabel357.StylePriority.UseBorders = false;
            this.xrLabel357.StylePriority.UseFont = false;
            this.xrLabel357.StylePriority.UseForeColor = false;
            this.xrLabel357.Text = "25. FEDERAL TAX I.D. NUMBER";
            // 
            // Box25EINLabel
            // 
            this.Box25EINLabel.BorderColor = System.Drawing.Color.Red;
            this.Box25EINLabel.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left) 
            | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.Box25EINLabel.CanGrow = false;
            this.Box25EINLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "box25_ein")});
            this.Box25EINLabel.LocationFloat = new DevExpress.Utils.PointFloat(182F, 18.31097F);
            this.Box25EINLabel.Name = "Box25EINLabel";
            this.Box25EINLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Box25EINLabel.SizeF = new System.Drawing.SizeF(15F, 15F);
            this.Box25EINLabel.StylePriority.UseBorderColor = false;
            this.Box25EINLabel.StylePriority.UseBorders = false;
            this.Box25EINLabel.StylePriority.UseTextAlignment = false;
            Box25EINLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            Box25EINLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            Box25EINLabel.WordWrap = false;
            // 
            // Box25SSNLabel
            // 
            this.Box25SSNLabel.BorderColor = System.Drawing.Color.Red;
            this.Box25SSNLabel.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left) 
            | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.Box25SSNLabel.CanGrow = false;
            this.Box25SSNLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "box25_ssn")});
            this.Box25SSNLabel.LocationFloat = new DevExpress.Utils.PointFloat(163F, 18.31097F);
            this.Box25SSNLabel.Name = "Box25SSNLabel";
            this.Box25SSNLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Box25SSNLabel.SizeF = new System.Drawing.SizeF(15F, 15F);
            this.Box25SSNLabel.StylePriority.UseBorderColor = false;
            this.Box25SSNLabel.StylePriority.UseBorders = false;
            this.Box25SSNLabel.StylePriority.UseTextAlignment = false;
            Box25SSNLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            Box25SSNLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            Box25SSNLabel.WordWrap = false;
            // 
            // Box25TaxIDLabel
            // 
            this.Box25TaxIDLabel.BorderColor = System.Drawing.Color.Empty;
            this.Box25TaxIDLabel.CanGrow = false;
            this.Box25TaxIDLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Box25_tax_id")});
            this.Box25TaxIDLabel.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 19.31097F);
            this.Box25TaxIDLabel.Name = "Box25TaxIDLabel";
            this.Box25TaxIDLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Box25TaxIDLabel.SizeF = new System.Drawing.SizeF(129.1667F, 13F);
            this.Box25TaxIDLabel.StylePriority.UseBorderColor = false;
            this.Box25TaxIDLabel.StylePriority.UseTextAlignment = false;
            Box25TaxIDLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            Box25TaxIDLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            Box25TaxIDLabel.WordWrap = false;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel362,
            this.xrLabel363,
            this.xrLabel361,
            this.xrLabel360,
            this.Box27NoLabel,
            this.Box27YesLabel,
            this.Box26Label});
            this.xrTableCell2.Multiline = true;
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.StylePriority.UseBorders = false;
            this.xrTableCell2.Text = "xrTableCell2";
            this.xrTableCell2.Weight = 1.7164142405692882D;
            // 
            // xrLabel362
            // 
            this.xrLabel362.BorderColor = System.Drawing.Color.Black;
            this.xrLabel362.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel362.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            this.xrLabel362.ForeColor = System.Drawing.Color.Red;
            this.xrLabel362.LocationFloat = new DevExpress.Utils.PointFloat(173.25F, 21.04166F);
            this.xrLabel362.Multiline = true;
            this.xrLabel362.Name = "xrLabel362";
            this.xrLabel362.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel362.SizeF = new System.Drawing.SizeF(21F, 9.541664F);
            this.xrLabel362.StylePriority.UseBorderColor = false;
            this.xrLabel362.StylePriority.UseBorders = false;
            this.xrLabel362.StylePriority.UseFont = false;
            this.xrLabel362.StylePriority.UseForeColor = false;
            this.xrLabel362.StylePriority.UseTextAlignment = false;
            this.xrLabel362.Text = "YES";
            this.xrLabel362.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel363
            // 
            this.xrLabel363.BorderColor = System.Drawing.Color.Black;
            this.xrLabel363.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel363.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            this.xrLabel363.ForeColor = System.Drawing.Color.Red;
            this.xrLabel363.LocationFloat = new DevExpress.Utils.PointFloat(223.25F, 21.04169F);
            this.xrLabel363.Multiline = true;
            this.xrLabel363.Name = "xrLabel363";
            this.xrLabel363.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel363.SizeF = new System.Drawing.SizeF(16.50009F, 9.541664F);
            this.xrLabel363.StylePriority.UseBorderColor = false;
            this.xrLabel363.StylePriority.UseBorders = false;
            this.xrLabel363.StylePriority.UseFont = false;
            this.xrLabel363.StylePriority.UseForeColor = false;
            this.xrLabel363.StylePriority.UseTextAlignment = false;
            this.xrLabel363.Text = "NO";
            this.xrLabel363.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel361
            // 
            this.xrLabel361.BorderColor = System.Drawing.Color.Black;
            this.xrLabel361.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel361.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            this.xrLabel361.ForeColor = System.Drawing.Color.Red;
            this.xrLabel361.LocationFloat = new DevExpress.Utils.PointFloat(153.5898F, 2.040039F);
            this.xrLabel361.Multiline = true;
            this.xrLabel361.Name = "xrLabel361";
            this.xrLabel361.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel361.SizeF = new System.Drawing.SizeF(114.9273F, 9.541626F);
            this.xrLabel361.StylePriority.UseBorderColor = false;
            this.xrLabel361.StylePriority.UseBorders = false;
            this.xrLabel361.StylePriority.UseFont = false;
            this.xrLabel361.StylePriority.UseForeColor = false;
            this.xrLabel361.Text = "27. ACCEPT ASSIGNMENT?";
            // 
            // xrLabel360
            // 
            this.xrLabel360.BorderColor = System.Drawing.Color.Black;
            this.xrLabel360.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel360.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            this.xrLabel360.ForeColor = System.Drawing.Color.Red;
            this.xrLabel360.LocationFloat = new DevExpress.Utils.PointFloat(1.250031F, 2.040039F);
            this.xrLabel360.Multiline = true;
            this.xrLabel360.Name = "xrLabel360";
            this.xrLabel360.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel360.SizeF = new System.Drawing.SizeF(126.9273F, 9.541626F);
            this.xrLabel360.StylePriority.UseBorderColor = false;
            this.xrLabel360.StylePriority.UseBorders = false;
            this.xrLabel360.StylePriority.UseFont = false;
            this.xrLabel360.StylePriority.UseForeColor = false;
            this.xrLabel360.Text = "26. PATIENT\'S ACCOUNT NO.";
            // 
            // Box27NoLabel
            // 
            this.Box27NoLabel.BorderColor = System.Drawing.Color.Red;
            this.Box27NoLabel.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left) 
            | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.Box27NoLabel.CanGrow = false;
            this.Box27NoLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "box27_n")});
            this.Box27NoLabel.LocationFloat = new DevExpress.Utils.PointFloat(207.2017F, 18.31097F);
            this.Box27NoLabel.Name = "Box27NoLabel";
            this.Box27NoLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Box27NoLabel.SizeF = new System.Drawing.SizeF(15F, 15F);
            this.Box27NoLabel.StylePriority.UseBorderColor = false;
            this.Box27NoLabel.StylePriority.UseBorders = false;
            this.Box27NoLabel.StylePriority.UseTextAlignment = false;
            Box27NoLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            Box27NoLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            Box27NoLabel.WordWrap = false;
            // 
            // Box27YesLabel
            // 
            this.Box27YesLabel.BorderColor = System.Drawing.Color.Red;
            this.Box27YesLabel.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left) 
            | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.Box27YesLabel.CanGrow = false;
            this.Box27YesLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "box27_y")});
            this.Box27YesLabel.LocationFloat = new DevExpress.Utils.PointFloat(157F, 18.31097F);
            this.Box27YesLabel.Name = "Box27YesLabel";
            this.Box27YesLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Box27YesLabel.SizeF = new System.Drawing.SizeF(15F, 15F);
            this.Box27YesLabel.StylePriority.UseBorderColor = false;
            this.Box27YesLabel.StylePriority.UseBorders = false;
            this.Box27YesLabel.StylePriority.UseTextAlignment = false;
            Box27YesLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            Box27YesLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            Box27YesLabel.WordWrap = false;
            // 
            // Box26Label
            // 
            this.Box26Label.BorderColor = System.Drawing.Color.Empty;
            this.Box26Label.CanGrow = false;
            this.Box26Label.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Box26_acctno")});
            this.Box26Label.LocationFloat = new DevExpress.Utils.PointFloat(10F, 19.31097F);
            this.Box26Label.Name = "Box26Label";
            this.Box26Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Box26Label.SizeF = new System.Drawing.SizeF(134.75F, 13F);
            this.Box26Label.StylePriority.UseBorderColor = false;
            this.Box26Label.StylePriority.UseTextAlignment = false;
            Box26Label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            Box26Label.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            Box26Label.WordWrap = false;
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell4.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel365,
            this.xrLabel364,
            this.Box28Label});
            this.xrTableCell4.Multiline = true;
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.StylePriority.UseBorders = false;
            this.xrTableCell4.Text = "xrTableCell4";
            this.xrTableCell4.Weight = 0.7102272838647561D;
            // 
            // xrLabel365
            // 
            this.xrLabel365.BorderColor = System.Drawing.Color.Black;
            this.xrLabel365.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel365.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            this.xrLabel365.ForeColor = System.Drawing.Color.Red;
            this.xrLabel365.LocationFloat = new DevExpress.Utils.PointFloat(5.455078F, 21.04169F);
            this.xrLabel365.Multiline = true;
            this.xrLabel365.Name = "xrLabel365";
            this.xrLabel365.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel365.SizeF = new System.Drawing.SizeF(8.50009F, 9.541664F);
            this.xrLabel365.StylePriority.UseBorderColor = false;
            this.xrLabel365.StylePriority.UseBorders = false;
            this.xrLabel365.StylePriority.UseFont = false;
            }
        }
    }
