/*
 * Lays out form boxes 20 and 21, binding value labels to data fields.
 */
using DevExpress.XtraReports.UI;
using System.Drawing;

namespace ZalmeTec {
public partial class HcfaForm : DevExpress.XtraReports.UI.XtraReport {
  #region Designer generated code
  /// <summary>
  /// CanGrow is false on the value labels, so their printed size stays fixed.
  /// </summary>
  void InitializeComponentPart7() {
    // 
    // xrTableCell66
    // 
    this.xrTableCell66.Weight = 1.913385873010408D;
    // 
    // xrLabel305
    // 
    this.xrLabel305.BorderColor = System.Drawing.Color.Black;
    this.xrLabel305.Borders = DevExpress.XtraPrinting.BorderSide.None;
    this.xrLabel305.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
    this.xrLabel305.ForeColor = System.Drawing.Color.Red;
    this.xrLabel305.LocationFloat = new DevExpress.Utils.PointFloat(164.5098F, 2.04F);
    this.xrLabel305.Multiline = true;
    this.xrLabel305.Name = "xrLabel305";
    this.xrLabel305.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
    this.xrLabel305.SizeF = new System.Drawing.SizeF(95.20605F, 9.541626F);
    this.xrLabel305.StylePriority.UseBorderColor = false;
    this.xrLabel305.StylePriority.UseBorders = false;
    this.xrLabel305.StylePriority.UseFont = false;
    this.xrLabel305.StylePriority.UseForeColor = false;
    this.xrLabel305.Text = "$ CHARGES";
    // 
    // xrLabel303
    // 
    this.xrLabel303.BorderColor = System.Drawing.Color.Black;
    this.xrLabel303.Borders = DevExpress.XtraPrinting.BorderSide.None;
    this.xrLabel303.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
    this.xrLabel303.ForeColor = System.Drawing.Color.Red;
    this.xrLabel303.LocationFloat = new DevExpress.Utils.PointFloat(35.25003F, 18.04166F);
    this.xrLabel303.Multiline = true;
    this.xrLabel303.Name = "xrLabel303";
    this.xrLabel303.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
    this.xrLabel303.SizeF = new System.Drawing.SizeF(21F, 9.541664F);
    this.xrLabel303.StylePriority.UseBorderColor = false;
    this.xrLabel303.StylePriority.UseBorders = false;
    this.xrLabel303.StylePriority.UseFont = false;
    this.xrLabel303.StylePriority.UseForeColor = false;
    this.xrLabel303.StylePriority.UseTextAlignment = false;
    this.xrLabel303.Text = "YES";
    this.xrLabel303.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
    // 
    // xrLabel304
    // 
    this.xrLabel304.BorderColor = System.Drawing.Color.Black;
    this.xrLabel304.Borders = DevExpress.XtraPrinting.BorderSide.None;
    this.xrLabel304.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
    this.xrLabel304.ForeColor = System.Drawing.Color.Red;
    this.xrLabel304.LocationFloat = new DevExpress.Utils.PointFloat(88.25003F, 18.04166F);
    this.xrLabel304.Multiline = true;
    this.xrLabel304.Name = "xrLabel304";
    this.xrLabel304.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
    this.xrLabel304.SizeF = new System.Drawing.SizeF(16.50009F, 9.541664F);
    this.xrLabel304.StylePriority.UseBorderColor = false;
    this.xrLabel304.StylePriority.UseBorders = false;
    this.xrLabel304.StylePriority.UseFont = false;
    this.xrLabel304.StylePriority.UseForeColor = false;
    this.xrLabel304.StylePriority.UseTextAlignment = false;
    this.xrLabel304.Text = "NO";
    this.xrLabel304.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
    // 
    // xrLabel302
    // 
    this.xrLabel302.BorderColor = System.Drawing.Color.Black;
    this.xrLabel302.Borders = DevExpress.XtraPrinting.BorderSide.None;
    this.xrLabel302.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
    this.xrLabel302.ForeColor = System.Drawing.Color.Red;
    this.xrLabel302.LocationFloat = new DevExpress.Utils.PointFloat(0F, 2.04F);
    this.xrLabel302.Multiline = true;
    this.xrLabel302.Name = "xrLabel302";
    this.xrLabel302.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
    this.xrLabel302.SizeF = new System.Drawing.SizeF(95.20605F, 9.541626F);
    this.xrLabel302.StylePriority.UseBorderColor = false;
    this.xrLabel302.StylePriority.UseBorders = false;
    this.xrLabel302.StylePriority.UseFont = false;
    this.xrLabel302.StylePriority.UseForeColor = false;
    this.xrLabel302.Text = "20. OUTSIDE LAB?";
    // 
    // Box20ChargesLabel
    // 
    this.Box20ChargesLabel.BorderColor = System.Drawing.Color.Empty;
    this.Box20ChargesLabel.CanGrow = false;
    this.Box20ChargesLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
    new DevExpress.XtraReports.UI.XRBinding("Text", null, "Box20_charges")});
    this.Box20ChargesLabel.LocationFloat = new DevExpress.Utils.PointFloat(158.8732F, 18.57288F);
    this.Box20ChargesLabel.Name = "Box20ChargesLabel";
    this.Box20ChargesLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
    this.Box20ChargesLabel.SizeF = new System.Drawing.SizeF(141.3433F, 13F);
    this.Box20ChargesLabel.StylePriority.UseBorderColor = false;
    this.Box20ChargesLabel.StylePriority.UsePadding = false;
    this.Box20ChargesLabel.StylePriority.UseTextAlignment = false;
    this.Box20ChargesLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
    this.Box20ChargesLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
    this.Box20ChargesLabel.WordWrap = false;
    // 
    // Box20YesLabel
    // 
    this.Box20YesLabel.BorderColor = System.Drawing.Color.Red;
    this.Box20YesLabel.Borders = DevExpress.XtraPrinting.BorderSide.All;
    this.Box20YesLabel.CanGrow = false;
    this.Box20YesLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
    new DevExpress.XtraReports.UI.XRBinding("Text", null, "box20_y")});
    this.Box20YesLabel.LocationFloat = new DevExpress.Utils.PointFloat(18.48459F, 15.65997F);
    this.Box20YesLabel.Name = "Box20YesLabel";
    this.Box20YesLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
    this.Box20YesLabel.SizeF = new System.Drawing.SizeF(15F, 15F);
    this.Box20YesLabel.StylePriority.UseBorderColor = false;
    this.Box20YesLabel.StylePriority.UseBorders = false;
    this.Box20YesLabel.StylePriority.UseTextAlignment = false;
    this.Box20YesLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
    this.Box20YesLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
    this.Box20YesLabel.WordWrap = false;
    // 
    // Box20NoLabel
    // 
    this.Box20NoLabel.BorderColor = System.Drawing.Color.Red;
    this.Box20NoLabel.Borders = DevExpress.XtraPrinting.BorderSide.All;
    this.Box20NoLabel.CanGrow = false;
    this.Box20NoLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
    new DevExpress.XtraReports.UI.XRBinding("Text", null, "box20_n")});
    this.Box20NoLabel.LocationFloat = new DevExpress.Utils.PointFloat(71.61456F, 15.65997F);
    this.Box20NoLabel.Name = "Box20NoLabel";
    this.Box20NoLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
    this.Box20NoLabel.SizeF = new System.Drawing.SizeF(15F, 15F);
    this.Box20NoLabel.StylePriority.UseBorderColor = false;
    this.Box20NoLabel.StylePriority.UseBorders = false;
    this.Box20NoLabel.StylePriority.UseTextAlignment = false;
    this.Box20NoLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
    this.Box20NoLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
    this.Box20NoLabel.WordWrap = false;
    // 
    // Row16
    // 
    this.Row16.BorderColor = System.Drawing.Color.Red;
    this.Row16.Borders = DevExpress.XtraPrinting.BorderSide.Top;
    this.Row16.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
    this.xrTableCell29,
    this.xrTableCell31});
    this.Row16.Name = "Row16";
    this.Row16.StylePriority.UseBorderColor = false;
    this.Row16.StylePriority.UseBorders = false;
    this.Row16.Weight = 0.8314402924311679D;
    // 
    // xrTableCell29
    // 
    this.xrTableCell29.BorderColor = System.Drawing.Color.Red;
    this.xrTableCell29.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
    this.xrTableCell29.CanGrow = false;
    this.xrTableCell29.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
    this.xrLabel317,
    this.xrLabel318,
    this.xrLabel319,
    this.xrLabel314,
    this.xrLabel315,
    this.xrLabel316,
    this.xrLabel311,
    this.xrLabel312,
    this.xrLabel313,
    this.xrLabel310,
    this.xrLabel309,
    this.xrLabel308,
    this.xrLabel307,
    this.xrLabel306,
    this.Box21DiagnosisKLabel,
    this.Box21DiagnosisGLabel,
    this.Box21DiagnosisJLabel,
    this.Box21DiagnosisFLabel,
    this.Box21DiagnosisILabel,
    this.Box21DiagnosisELabel,
    this.Box21DiagnosisLLabel,
    this.Box21DiagnosisHLabel,
    this.Box21DiagnosisDLabel,
    this.Box21DiagnosisCLabel,
    this.Box21DiagnosisBLabel,
    this.Box21DiagnosisALabel,
    this.Box21ICDLabel});
    this.xrTableCell29.Multiline = true;
    this.xrTableCell29.Name = "xrTableCell29";
    this.xrTableCell29.StylePriority.UseBorderColor = false;
    this.xrTableCell29.StylePriority.UseBorders = false;
    this.xrTableCell29.Weight = 3.0866141269895913D;
    // 
    // xrLabel317
    // 
    this.xrLabel317.BorderColor = System.Drawing.Color.Black;
    this.xrLabel317.Borders = DevExpress.XtraPrinting.BorderSide.None;
    this.xrLabel317.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
    this.xrLabel317.ForeColor = System.Drawing.Color.Red;
    this.xrLabel317.LocationFloat = new DevExpress.Utils.PointFloat(400.4173F, 26.41223F);
    this.xrLabel317.Multiline = true;
    this.xrLabel317.Name = "xrLabel317";
    this.xrLabel317.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
    this.xrLabel317.SizeF = new System.Drawing.SizeF(13F, 9.541664F);
    this.xrLabel317.StylePriority.UseBorderColor = false;
    this.xrLabel317.StylePriority.UseBorders = false;
    this.xrLabel317.StylePriority.UseFont = false;
    this.xrLabel317.StylePriority.UseForeColor = false;
    this.xrLabel317.StylePriority.UseTextAlignment = false;
    this.xrLabel317.Text = "D.";
    this.xrLabel317.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
    // 
    // xrLabel318
    // 
    this.xrLabel318.BorderColor = System.Drawing.Color.Black;
    this.xrLabel318.Borders = DevExpress.XtraPrinting.BorderSide.None;
    this.xrLabel318.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
    this.xrLabel318.ForeColor = System.Drawing.Color.Red;
    this.xrLabel318.LocationFloat = new DevExpress.Utils.PointFloat(400.4216F, 40.27228F);
    this.xrLabel318.Multiline = true;
    this.xrLabel318.Name = "xrLabel318";
    this.xrLabel318.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
    this.xrLabel318.SizeF = new System.Drawing.SizeF(13F, 9.541664F);
    this.xrLabel318.StylePriority.UseBorderColor = false;
    this.xrLabel318.StylePriority.UseBorders = false;
    this.xrLabel318.StylePriority.UseFont = false;
    this.xrLabel318.StylePriority.UseForeColor = false;
    this.xrLabel318.StylePriority.UseTextAlignment = false;
    this.xrLabel318.Text = "H.";
    this.xrLabel318.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
    // 
    // xrLabel319
    // 
    this.xrLabel319.BorderColor = System.Drawing.Color.Black;
    this.xrLabel319.Borders = DevExpress.XtraPrinting.BorderSide.None;
    this.xrLabel319.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
    this.xrLabel319.ForeColor = System.Drawing.Color.Red;
    this.xrLabel319.LocationFloat = new DevExpress.Utils.PointFloat(400.4216F, 54.54224F);
    this.xrLabel319.Multiline = true;
    this.xrLabel319.Name = "xrLabel319";
    this.xrLabel319.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
    this.xrLabel319.SizeF = new System.Drawing.SizeF(13F, 9.541664F);
    this.xrLabel319.StylePriority.UseBorderColor = false;
    this.xrLabel319.StylePriority.UseBorders = false;
    this.xrLabel319.StylePriority.UseFont = false;
    this.xrLabel319.StylePriority.UseForeColor = false;
    this.xrLabel319.StylePriority.UseTextAlignment = false;
    this.xrLabel319.Text = "L.";
    this.xrLabel319.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
    // 
    // xrLabel314
    // 
    this.xrLabel314.BorderColor = System.Drawing.Color.Black;
    this.xrLabel314.Borders = DevExpress.XtraPrinting.BorderSide.None;
    this.xrLabel314.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
    this.xrLabel314.ForeColor = System.Drawing.Color.Red;
    this.xrLabel314.LocationFloat = new DevExpress.Utils.PointFloat(265.03F, 26.04F);
    this.xrLabel314.Multiline = true;
    this.xrLabel314.Name = "xrLabel314";
    this.xrLabel314.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
    this.xrLabel314.SizeF = new System.Drawing.SizeF(13F, 9.541664F);
    this.xrLabel314.StylePriority.UseBorderColor = false;
    this.xrLabel314.StylePriority.UseBorders = false;
    this.xrLabel314.StylePriority.UseFont = false;
    this.xrLabel314.StylePriority.UseForeColor = false;
    this.xrLabel314.StylePriority.UseTextAlignment = false;
    this.xrLabel314.Text = "C.";
    this.xrLabel314.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
    // 
    // xrLabel315
    // 
    this.xrLabel315.BorderColor = System.Drawing.Color.Black;
    this.xrLabel315.Borders = DevExpress.XtraPrinting.BorderSide.None;
    this.xrLabel315.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
    this.xrLabel315.ForeColor = System.Drawing.Color.Red;
    this.xrLabel315.LocationFloat = new DevExpress.Utils.PointFloat(265.0343F, 39.90002F);
    this.xrLabel315.Multiline = true;
    this.xrLabel315.Name = "xrLabel315";
    this.xrLabel315.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
    this.xrLabel315.SizeF = new System.Drawing.SizeF(13F, 9.541664F);
    this.xrLabel315.StylePriority.UseBorderColor = false;
    this.xrLabel315.StylePriority.UseBorders = false;
    this.xrLabel315.StylePriority.UseFont = false;
    this.xrLabel315.StylePriority.UseForeColor = false;
    this.xrLabel315.StylePriority.UseTextAlignment = false;
    this.xrLabel315.Text = "G.";
    this.xrLabel315.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
    // 
    // xrLabel316
    // 
    this.xrLabel316.BorderColor = System.Drawing.Color.Black;
    this.xrLabel316.Borders = DevExpress.XtraPrinting.BorderSide.None;
    this.xrLabel316.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
    this.xrLabel316.ForeColor = System.Drawing.Color.Red;
    this.xrLabel316.LocationFloat = new DevExpress.Utils.PointFloat(265.0343F, 54.16998F);
    this.xrLabel316.Multiline = true;
    this.xrLabel316.Name = "xrLabel316";
    this.xrLabel316.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
    this.xrLabel316.SizeF = new System.Drawing.SizeF(13F, 9.541664F);
    this.xrLabel316.StylePriority.UseBorderColor = false;
    this.xrLabel316.StylePriority.UseBorders = false;
    this.xrLabel316.StylePriority.UseFont = false;
    this.xrLabel316.StylePriority.UseForeColor = false;
    this.xrLabel316.StylePriority.UseTextAlignment = false;
    this.xrLabel316.Text = "K.";
    this.xrLabel316.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
    // 
    // xrLabel311
    // 
    this.xrLabel311.BorderColor = System.Drawing.Color.Black;
    this.xrLabel311.Borders = DevExpress.XtraPrinting.BorderSide.None;
    this.xrLabel311.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
    this.xrLabel311.ForeColor = System.Drawing.Color.Red;
    this.xrLabel311.LocationFloat = new DevExpress.Utils.PointFloat(139F, 26.04F);
    this.xrLabel311.Multiline = true;
    this.xrLabel311.Name = "xrLabel311";
    this.xrLabel311.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
    this.xrLabel311.SizeF = new System.Drawing.SizeF(12F, 9.541664F);
    this.xrLabel311.StylePriority.UseBorderColor = false;
    this.xrLabel311.StylePriority.UseBorders = false;
    this.xrLabel311.StylePriority.UseFont = false;
    this.xrLabel311.StylePriority.UseForeColor = false;
    this.xrLabel311.StylePriority.UseTextAlignment = false;
    this.xrLabel311.Text = "B.";
    this.xrLabel311.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
    // 
    // xrLabel312
    // 
    this.xrLabel312.BorderColor = System.Drawing.Color.Black;
    this.xrLabel312.Borders = DevExpress.XtraPrinting.BorderSide.None;
    this.xrLabel312.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
    this.xrLabel312.ForeColor = System.Drawing.Color.Red;
    this.xrLabel312.LocationFloat = new DevExpress.Utils.PointFloat(139F, 39.9F);
    this.xrLabel312.Multiline = true;
    this.xrLabel312.Name = "xrLabel312";
    this.xrLabel312.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
    this.xrLabel312.SizeF = new System.Drawing.SizeF(12F, 9.541664F);
    this.xrLabel312.StylePriority.UseBorderColor = false;
    this.xrLabel312.StylePriority.UseBorders = false;
    this.xrLabel312.StylePriority.UseFont = false;
    this.xrLabel312.StylePriority.UseForeColor = false;
    this.xrLabel312.StylePriority.UseTextAlignment = false;
    this.xrLabel312.Text = "F.";
    this.xrLabel312.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
    // 
    // xrLabel313
    // 
    this.xrLabel313.BorderColor = System.Drawing.Color.Black;
    this.xrLabel313.Borders = DevExpress.XtraPrinting.BorderSide.None;
    this.xrLabel313.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
    this.xrLabel313.ForeColor = System.Drawing.Color.Red;
    this.xrLabel313.LocationFloat = new DevExpress.Utils.PointFloat(139F, 54.17F);
    this.xrLabel313.Multiline = true;
    this.xrLabel313.Name = "xrLabel313";
    this.xrLabel313.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
    this.xrLabel313.SizeF = new System.Drawing.SizeF(12F, 9.541664F);
    this.xrLabel313.StylePriority.UseBorderColor = false;
    this.xrLabel313.StylePriority.UseBorders = false;
    this.xrLabel313.StylePriority.UseFont = false;
    this.xrLabel313.StylePriority.UseForeColor = false;
    this.xrLabel313.StylePriority.UseTextAlignment = false;
    this.xrLabel313.Text = "J.";
    this.xrLabel313.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
    // 
    // xrLabel310
    // 
    this.xrLabel310.BorderColor = System.Drawing.Color.Black;
    this.xrLabel310.Borders = DevExpress.XtraPrinting.BorderSide.None;
    this.xrLabel310.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
    this.xrLabel310.ForeColor = System.Drawing.Color.Red;
    this.xrLabel310.LocationFloat = new DevExpress.Utils.PointFloat(7F, 54.17F);
    this.xrLabel310.Multiline = true;
    this.xrLabel310.Name = "xrLabel310";
    this.xrLabel310.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
    this.xrLabel310.SizeF = new System.Drawing.SizeF(12F, 9.541664F);
    this.xrLabel310.StylePriority.UseBorderColor = false;
    this.xrLabel310.StylePriority.UseBorders = false;
    this.xrLabel310.StylePriority.UseFont = false;
    this.xrLabel310.StylePriority.UseForeColor = false;
    this.xrLabel310.StylePriority.UseTextAlignment = false;
    this.xrLabel310.Text = "I.";
    this.xrLabel310.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
    // 
    // xrLabel309
    // 
    this.xrLabel309.BorderColor = System.Drawing.Color.Black;
    this.xrLabel309.Borders = DevExpress.XtraPrinting.BorderSide.None;
    this.xrLabel309.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
    this.xrLabel309.ForeColor = System.Drawing.Color.Red;
    this.xrLabel309.LocationFloat = new DevExpress.Utils.PointFloat(7F, 39.9F);
    this.xrLabel309.Multiline = true;
    this.xrLabel309.Name = "xrLabel309";
    this.xrLabel309.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
    this.xrLabel309.SizeF = new System.Drawing.SizeF(12F, 9.541664F);
    this.xrLabel309.StylePriority.UseBorderColor = false;
    this.xrLabel309.StylePriority.UseBorders = false;
    this.xrLabel309.StylePriority.UseFont = false;
    this.xrLabel309.StylePriority.UseForeColor = false;
    this.xrLabel309.StylePriority.UseTextAlignment = false;
    this.xrLabel309.Text = "E.";
    this.xrLabel309.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
    // 
    // xrLabel308
    // 
    this.xrLabel308.BorderColor = System.Drawing.Color.Black;
    this.xrLabel308.Borders = DevExpress.XtraPrinting.BorderSide.None;
    this.xrLabel308.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
    this.xrLabel308.ForeColor = System.Drawing.Color.Red;
    this.xrLabel308.LocationFloat = new DevExpress.Utils.PointFloat(7F, 26.04F);
    this.xrLabel308.Multiline = true;
    this.xrLabel308.Name = "xrLabel308";
    this.xrLabel308.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
    this.xrLabel308.SizeF = new System.Drawing.SizeF(12F, 9.541664F);
    this.xrLabel308.StylePriority.UseBorderColor = false;
    this.xrLabel308.StylePriority.UseBorders = false;
    this.xrLabel308.StylePriority.UseFont = false;
    this.xrLabel308.StylePriority.UseForeColor = false;
    this.xrLabel308.StylePriority.UseTextAlignment = false;
    this.xrLabel308.Text = "A.";
    this.xrLabel308.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
    // 
    // xrLabel307
    // 
    this.xrLabel307.BorderColor = System.Drawing.Color.Black;
    this.xrLabel307.Borders = DevExpress.XtraPrinting.BorderSide.None;
    this.xrLabel307.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
    this.xrLabel307.ForeColor = System.Drawing.Color.Red;
    this.xrLabel307.LocationFloat = new DevExpress.Utils.PointFloat(365.9706F, 6.397827F);
    this.xrLabel307.Multiline = true;
    this.xrLabel307.Name = "xrLabel307";
    this.xrLabel307.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
    this.xrLabel307.SizeF = new System.Drawing.SizeF(35.70584F, 9.541687F);
    this.xrLabel307.StylePriority.UseBorderColor = false;
    this.xrLabel307.StylePriority.UseBorders = false;
    this.xrLabel307.StylePriority.UseFont = false;
    this.xrLabel307.StylePriority.UseForeColor = false;
    this.xrLabel307.StylePriority.UseTextAlignment = false;
    this.xrLabel307.Text = "ICD Ind.";
    this.xrLabel307.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
    // 
    // xrLabel306
    // 
    this.xrLabel306.BorderColor = System.Drawing.Color.Black;
    this.xrLabel306.Borders = DevExpress.XtraPrinting.BorderSide.None;
    this.xrLabel306.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
    this.xrLabel306.ForeColor = System.Drawing.Color.Red;
    this.xrLabel306.LocationFloat = new DevExpress.Utils.PointFloat(2.000003F, 2.04F);
    this.xrLabel306.Multiline = true;
    this.xrLabel306.Name = "xrLabel306";
    this.xrLabel306.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
    this.xrLabel306.SizeF = new System.Drawing.SizeF(360.1717F, 9.541626F);
    this.xrLabel306.StylePriority.UseBorderColor = false;
    this.xrLabel306.StylePriority.UseBorders = false;
    this.xrLabel306.StylePriority.UseFont = false;
    this.xrLabel306.StylePriority.UseForeColor = false;
    this.xrLabel306.Text = "21. DIAGNOSIS OR NATURE OF ILLNESS OR INJURY  Relate A-L to service line below (24E" +
        ")";
    // 
    // Box21DiagnosisKLabel
    // 
    this.Box21DiagnosisKLabel.BorderColor = System.Drawing.Color.Red;
    this.Box21DiagnosisKLabel.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
    this.Box21DiagnosisKLabel.CanGrow = false;
    this.Box21DiagnosisKLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
    new DevExpress.XtraReports.UI.XRBinding("Text", null, "Box21_diagK")});
    this.Box21DiagnosisKLabel.LocationFloat = new DevExpress.Utils.PointFloat(280F, 51.6925F);
    this.Box21DiagnosisKLabel.Name = "Box21DiagnosisKLabel";
    this.Box21DiagnosisKLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
    this.Box21DiagnosisKLabel.SizeF = new System.Drawing.SizeF(64F, 13F);
    this.Box21DiagnosisKLabel.StylePriority.UseBorderColor = false;
    this.Box21DiagnosisKLabel.StylePriority.UseBorders = false;
    this.Box21DiagnosisKLabel.StylePriority.UsePadding = false;
    this.Box21DiagnosisKLabel.StylePriority.UseTextAlignment = false;
    this.Box21DiagnosisKLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
    this.Box21DiagnosisKLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
    this.Box21DiagnosisKLabel.WordWrap = false;
    // 
    // Box21DiagnosisGLabel
    // 
    this.Box21DiagnosisGLabel.BorderColor = System.Drawing.Color.Red;
    this.Box21DiagnosisGLabel.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
    this.Box21DiagnosisGLabel.CanGrow = false;
    this.Box21DiagnosisGLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
    new DevExpress.XtraReports.UI.XRBinding("Text", null, "Box21_diagG")});
    this.Box21DiagnosisGLabel.LocationFloat = new DevExpress.Utils.PointFloat(280F, 37.41663F);
    this.Box21DiagnosisGLabel.Name = "Box21DiagnosisGLabel";
    this.Box21DiagnosisGLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
    this.Box21DiagnosisGLabel.SizeF = new System.Drawing.SizeF(64F, 13F);
    this.Box21DiagnosisGLabel.StylePriority.UseBorderColor = false;
    this.Box21DiagnosisGLabel.StylePriority.UseBorders = false;
    this.Box21DiagnosisGLabel.StylePriority.UsePadding = false;
    this.Box21DiagnosisGLabel.StylePriority.UseTextAlignment = false;
    this.Box21DiagnosisGLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
    this.Box21DiagnosisGLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
    this.Box21DiagnosisGLabel.WordWrap = false;
    // 
    // Box21DiagnosisJLabel
    // 
    this.Box21DiagnosisJLabel.BorderColor = System.Drawing.Color.Red;
    this.Box21DiagnosisJLabel.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
    this.Box21DiagnosisJLabel.CanGrow = false;
    this.Box21DiagnosisJLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
    new DevExpress.XtraReports.UI.XRBinding("Text", null, "Box21_diagJ")});
    this.Box21DiagnosisJLabel.LocationFloat = new DevExpress.Utils.PointFloat(153F, 51.6925F);
    this.Box21DiagnosisJLabel.Name = "Box21DiagnosisJLabel";
    this.Box21DiagnosisJLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
    this.Box21DiagnosisJLabel.SizeF = new System.Drawing.SizeF(64F, 13F);
    this.Box21DiagnosisJLabel.StylePriority.UseBorderColor = false;
    this.Box21DiagnosisJLabel.StylePriority.UseBorders = false;
    this.Box21DiagnosisJLabel.StylePriority.UsePadding = false;
    this.Box21DiagnosisJLabel.StylePriority.UseTextAlignment = false;
    this.Box21DiagnosisJLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
    this.Box21DiagnosisJLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
    this.Box21DiagnosisJLabel.WordWrap = false;
    // 
    // Box21DiagnosisFLabel
    // 
    this.Box21DiagnosisFLabel.BorderColor = System.Drawing.Color.Red;
    this.Box21DiagnosisFLabel.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
    this.Box21DiagnosisFLabel.CanGrow = false;
    this.Box21DiagnosisFLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
    new DevExpress.XtraReports.UI.XRBinding("Text", null, "Box21_diagF")});
    this.Box21DiagnosisFLabel.LocationFloat = new DevExpress.Utils.PointFloat(153F, 37.41663F);
    this.Box21DiagnosisFLabel.Name = "Box21DiagnosisFLabel";
    this.Box21DiagnosisFLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
    this.Box21DiagnosisFLabel.SizeF = new System.Drawing.SizeF(64F, 13F);
    this.Box21DiagnosisFLabel.StylePriority.UseBorderColor = false;
    this.Box21DiagnosisFLabel.StylePriority.UseBorders = false;
    this.Box21DiagnosisFLabel.StylePriority.UsePadding = false;
    this.Box21DiagnosisFLabel.StylePriority.UseTextAlignment = false;
    this.Box21DiagnosisFLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
    this.Box21DiagnosisFLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
    this.Box21DiagnosisFLabel.WordWrap = false;
    // 
    // Box21DiagnosisILabel
    // 
    this.Box21DiagnosisILabel.BorderColor = System.Drawing.Color.Red;
    this.Box21DiagnosisILabel.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
    this.Box21DiagnosisILabel.CanGrow = false;
    this.Box21DiagnosisILabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
    new DevExpress.XtraReports.UI.XRBinding("Text", null, "Box21_diagI")});
    this.Box21DiagnosisILabel.LocationFloat = new DevExpress.Utils.PointFloat(20F, 51.6925F);
    this.Box21DiagnosisILabel.Name = "Box21DiagnosisILabel";
    this.Box21DiagnosisILabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
    this.Box21DiagnosisILabel.SizeF = new System.Drawing.SizeF(64F, 13F);
    this.Box21DiagnosisILabel.StylePriority.UseBorderColor = false;
    this.Box21DiagnosisILabel.StylePriority.UseBorders = false;
    this.Box21DiagnosisILabel.StylePriority.UsePadding = false;
    this.Box21DiagnosisILabel.StylePriority.UseTextAlignment = false;
    this.Box21DiagnosisILabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
    this.Box21DiagnosisILabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
    this.Box21DiagnosisILabel.WordWrap = false;
    // 
    // Box21DiagnosisELabel
    // 
    this.Box21DiagnosisELabel.BorderColor = System.Drawing.Color.Red;
    this.Box21DiagnosisELabel.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
    this.Box21DiagnosisELabel.CanGrow = false;
    this.Box21DiagnosisELabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
    new DevExpress.XtraReports.UI.XRBinding("Text", null, "Box21_diagE")});
    this.Box21DiagnosisELabel.LocationFloat = new DevExpress.Utils.PointFloat(20F, 37.41663F);
    this.Box21DiagnosisELabel.Name = "Box21DiagnosisELabel";
    this.Box21DiagnosisELabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
    this.Box21DiagnosisELabel.SizeF = new System.Drawing.SizeF(64F, 13F);
    this.Box21DiagnosisELabel.StylePriority.UseBorderColor = false;
    this.Box21DiagnosisELabel.StylePriority.UseBorders = false;
    this.Box21DiagnosisELabel.StylePriority.UsePadding = false;
    this.Box21DiagnosisELabel.StylePriority.UseTextAlignment = false;
    this.Box21DiagnosisELabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
    this.Box21DiagnosisELabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
    this.Box21DiagnosisELabel.WordWrap = false;
    // 
    // Box21DiagnosisLLabel
    // 
    this.Box21DiagnosisLLabel.BorderColor = System.Drawing.Color.Red;
    this.Box21DiagnosisLLabel.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
    this.Box21DiagnosisLLabel.CanGrow = false;
    this.Box21DiagnosisLLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
    new DevExpress.XtraReports.UI.XRBinding("Text", null, "Box21_diagL")});
    this.Box21DiagnosisLLabel.LocationFloat = new DevExpress.Utils.PointFloat(415F, 51.6925F);
    this.Box21DiagnosisLLabel.Name = "Box21DiagnosisLLabel";
    this.Box21DiagnosisLLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
    this.Box21DiagnosisLLabel.SizeF = new System.Drawing.SizeF(64F, 13F);
    this.Box21DiagnosisLLabel.StylePriority.UseBorderColor = false;
    this.Box21DiagnosisLLabel.StylePriority.UseBorders = false;
    this.Box21DiagnosisLLabel.StylePriority.UsePadding = false;
    this.Box21DiagnosisLLabel.StylePriority.UseTextAlignment = false;
    this.Box21DiagnosisLLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
    this.Box21DiagnosisLLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
    this.Box21DiagnosisLLabel.WordWrap = false;
    // 
    // Box21DiagnosisHLabel
    // 
    this.Box21DiagnosisHLabel.BorderColor = System.Drawing.Color.Red;
    this.Box21DiagnosisHLabel.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
    this.Box21DiagnosisHLabel.CanGrow = false;
    this.Box21DiagnosisHLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
    new DevExpress.XtraReports.UI.XRBinding("Text", null, "Box21_diagH")});
    this.Box21DiagnosisHLabel.LocationFloat = new DevExpress.Utils.PointFloat(415F, 37.41663F);
    this.Box21DiagnosisHLabel.Name = "Box21DiagnosisHLabel";
    this.Box21DiagnosisHLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
    this.Box21DiagnosisHLabel.SizeF = new System.Drawing.SizeF(64F, 13F);
    this.Box21DiagnosisHLabel.StylePriority.UseBorderColor = false;
    this.Box21DiagnosisHLabel.StylePriority.UseBorders = false;
    this.Box21DiagnosisHLabel.StylePriority.UsePadding = false;
    this.Box21DiagnosisHLabel.StylePriority.UseTextAlignment = false;
    this.Box21DiagnosisHLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
    this.Box21DiagnosisHLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
    this.Box21DiagnosisHLabel.WordWrap = false;
    // 
    // Box21DiagnosisDLabel
    // 
    this.Box21DiagnosisDLabel.BorderColor = System.Drawing.Color.Red;
    this.Box21DiagnosisDLabel.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
    this.Box21DiagnosisDLabel.CanGrow = false;
    this.Box21DiagnosisDLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
    new DevExpress.XtraReports.UI.XRBinding("Text", null, "Box21_diagD")});
    this.Box21DiagnosisDLabel.LocationFloat = new DevExpress.Utils.PointFloat(415F, 23.55719F);
    this.Box21DiagnosisDLabel.Name = "Box21DiagnosisDLabel";
    this.Box21DiagnosisDLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
    this.Box21DiagnosisDLabel.SizeF = new System.Drawing.SizeF(64F, 13F);
    this.Box21DiagnosisDLabel.StylePriority.UseBorderColor = false;
    this.Box21DiagnosisDLabel.StylePriority.UseBorders = false;
    this.Box21DiagnosisDLabel.StylePriority.UsePadding = false;
    this.Box21DiagnosisDLabel.StylePriority.UseTextAlignment = false;
    this.Box21DiagnosisDLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
    this.Box21DiagnosisDLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
    this.Box21DiagnosisDLabel.WordWrap = false;
    // 
    // Box21DiagnosisCLabel
    // 
    this.Box21DiagnosisCLabel.BorderColor = System.Drawing.Color.Red;
    this.Box21DiagnosisCLabel.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
    this.Box21DiagnosisCLabel.CanGrow = false;
    this.Box21DiagnosisCLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
    new DevExpress.XtraReports.UI.XRBinding("Text", null, "Box21_diagC")});
    this.Box21DiagnosisCLabel.LocationFloat = new DevExpress.Utils.PointFloat(280F, 23.55719F);
    this.Box21DiagnosisCLabel.Name = "Box21DiagnosisCLabel";
    this.Box21DiagnosisCLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
    this.Box21DiagnosisCLabel.SizeF = new System.Drawing.SizeF(64F, 13F);
    this.Box21DiagnosisCLabel.StylePriority.UseBorderColor = false;
    this.Box21DiagnosisCLabel.StylePriority.UseBorders = false;
    this.Box21DiagnosisCLabel.StylePriority.UsePadding = false;
    this.Box21DiagnosisCLabel.StylePriority.UseTextAlignment = false;
    this.Box21DiagnosisCLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
    this.Box21DiagnosisCLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
    this.Box21DiagnosisCLabel.WordWrap = false;
    // 
    // Box21DiagnosisBLabel
    // 
    this.Box21DiagnosisBLabel.BorderColor = System.Drawing.Color.Red;
    this.Box21DiagnosisBLabel.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
    this.Box21DiagnosisBLabel.CanGrow = false;
    this.Box21DiagnosisBLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
    new DevExpress.XtraReports.UI.XRBinding("Text", null, "Box21_diagB")});
    this.Box21DiagnosisBLabel.LocationFloat = new DevExpress.Utils.PointFloat(153F, 23.55719F);
    this.Box21DiagnosisBLabel.Name = "Box21DiagnosisBLabel";
    this.Box21DiagnosisBLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
    this.Box21DiagnosisBLabel.SizeF = new System.Drawing.SizeF(64F, 13F);
    this.Box21DiagnosisBLabel.StylePriority.UseBorderColor = false;
    this.Box21DiagnosisBLabel.StylePriority.UseBorders = false;
    this.Box21DiagnosisBLabel.StylePriority.UsePadding = false;
    this.Box21DiagnosisBLabel.StylePriority.UseTextAlignment = false;
    this.Box21DiagnosisBLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
    this.Box21DiagnosisBLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
    this.Box21DiagnosisBLabel.WordWrap = false;
    // 
    // Box21DiagnosisALabel
    // 
    this.Box21DiagnosisALabel.BorderColor = System.Drawing.Color.Red;
    this.Box21DiagnosisALabel.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
    this.Box21DiagnosisALabel.CanGrow = false;
  }
  #endregion
}
}
