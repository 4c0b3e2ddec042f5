/*
 * Sets position, style and data-field bindings for printed claim-form labels.
 */
using DevExpress.XtraReports.UI;
using System.ComponentModel;
using System.Drawing;

namespace ZalmeTec
{
    public partial class HcfaForm : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// The resource manager here supplies only xrLabel282's text.
        /// </summary>
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HcfaForm));
            this.Box10cNoLabel.LocationFloat = new DevExpress.Utils.PointFloat(114F, 16.65997F);
            this.Box10cNoLabel.Name = "Box10cNoLabel";
            this.Box10cNoLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Box10cNoLabel.SizeF = new System.Drawing.SizeF(15F, 15F);
            this.Box10cNoLabel.StylePriority.UseBorderColor = false;
            this.Box10cNoLabel.StylePriority.UseBorders = false;
            this.Box10cNoLabel.StylePriority.UseTextAlignment = false;
            this.Box10cNoLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.Box10cNoLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            this.Box10cNoLabel.WordWrap = false;
            // 
            // xrTableCell96
            // 
            this.xrTableCell96.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrTableCell96.CanGrow = false;
            this.xrTableCell96.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] 
            {
                this.xrLabel277,
                this.Box11cLabel});
            this.xrTableCell96.Multiline = true;
            this.xrTableCell96.Name = "xrTableCell96";
            this.xrTableCell96.StylePriority.UseBorders = false;
            this.xrTableCell96.Weight = 1.9133858730104084;
            // 
            // xrLabel277
            // 
            this.xrLabel277.BorderColor = System.Drawing.Color.Black;
            this.xrLabel277.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel277.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            this.xrLabel277.ForeColor = System.Drawing.Color.Red;
            this.xrLabel277.LocationFloat = new DevExpress.Utils.PointFloat(1.250059F, 2.04F);
            this.xrLabel277.Multiline = true;
            this.xrLabel277.Name = "xrLabel277";
            this.xrLabel277.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel277.SizeF = new System.Drawing.SizeF(245.3285F, 9.541626F);
            this.xrLabel277.StylePriority.UseBorderColor = false;
            this.xrLabel277.StylePriority.UseBorders = false;
            this.xrLabel277.StylePriority.UseFont = false;
            this.xrLabel277.StylePriority.UseForeColor = false;
            this.xrLabel277.Text = "c. INSURANCE PLAN NAME OR PROGRAM NAME";
            // 
            // Box11cLabel
            // 
            this.Box11cLabel.BorderColor = System.Drawing.Color.Empty;
            this.Box11cLabel.CanGrow = false;
            this.Box11cLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Box11c_plan_program")});
            this.Box11cLabel.LocationFloat = new DevExpress.Utils.PointFloat(8.737428F, 19.09F);
            this.Box11cLabel.Name = "Box11cLabel";
            this.Box11cLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Box11cLabel.SizeF = new System.Drawing.SizeF(271.4844F, 13F);
            this.Box11cLabel.StylePriority.UseBorderColor = false;
            this.Box11cLabel.StylePriority.UsePadding = false;
            this.Box11cLabel.StylePriority.UseTextAlignment = false;
            this.Box11cLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Box11cLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            this.Box11cLabel.WordWrap = false;
            // 
            // Row11
            // 
            this.Row11.BorderColor = System.Drawing.Color.Red;
            this.Row11.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.Row11.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell84,
            this.xrTableCell85,
            this.xrTableCell86});
            this.Row11.Name = "Row11";
            this.Row11.StylePriority.UseBorderColor = false;
            this.Row11.StylePriority.UseBorders = false;
            this.Row11.Weight = 0.42444409963486732;
            // 
            // xrTableCell84
            // 
            this.xrTableCell84.BorderColor = System.Drawing.Color.Red;
            this.xrTableCell84.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell84.CanGrow = false;
            this.xrTableCell84.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel260,
            this.Box9dLabel});
            this.xrTableCell84.Multiline = true;
            this.xrTableCell84.Name = "xrTableCell84";
            this.xrTableCell84.StylePriority.UseBorderColor = false;
            this.xrTableCell84.StylePriority.UseBorders = false;
            this.xrTableCell84.Weight = 1.8110236404155988;
            // 
            // xrLabel260
            // 
            this.xrLabel260.BorderColor = System.Drawing.Color.Black;
            this.xrLabel260.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel260.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            this.xrLabel260.ForeColor = System.Drawing.Color.Red;
            this.xrLabel260.LocationFloat = new DevExpress.Utils.PointFloat(1.250059F, 2.04F);
            this.xrLabel260.Multiline = true;
            this.xrLabel260.Name = "xrLabel260";
            this.xrLabel260.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel260.SizeF = new System.Drawing.SizeF(245.3285F, 9.541626F);
            this.xrLabel260.StylePriority.UseBorderColor = false;
            this.xrLabel260.StylePriority.UseBorders = false;
            this.xrLabel260.StylePriority.UseFont = false;
            this.xrLabel260.StylePriority.UseForeColor = false;
            this.xrLabel260.Text = "d. INSURANCE PLAN NAME OR PROGRAM NAME";
            // 
            // Box9dLabel
            // 
            this.Box9dLabel.BorderColor = System.Drawing.Color.Empty;
            this.Box9dLabel.CanGrow = false;
            this.Box9dLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Box9d_plan_program")});
            this.Box9dLabel.LocationFloat = new DevExpress.Utils.PointFloat(8.737428F, 19.08853F);
            this.Box9dLabel.Name = "Box9dLabel";
            this.Box9dLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Box9dLabel.SizeF = new System.Drawing.SizeF(271.4844F, 13.00003F);
            this.Box9dLabel.StylePriority.UseBorderColor = false;
            this.Box9dLabel.StylePriority.UsePadding = false;
            this.Box9dLabel.StylePriority.UseTextAlignment = false;
            this.Box9dLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Box9dLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            this.Box9dLabel.WordWrap = false;
            // 
            // xrTableCell85
            // 
            this.xrTableCell85.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell85.CanGrow = false;
            this.xrTableCell85.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel261,
            this.Box10dLabel});
            this.xrTableCell85.Multiline = true;
            this.xrTableCell85.Name = "xrTableCell85";
            this.xrTableCell85.StylePriority.UseBorders = false;
            this.xrTableCell85.Weight = 1.2755905154732146;
            // 
            // xrLabel261
            // 
            this.xrLabel261.BorderColor = System.Drawing.Color.Black;
            this.xrLabel261.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel261.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            this.xrLabel261.ForeColor = System.Drawing.Color.Red;
            this.xrLabel261.LocationFloat = new DevExpress.Utils.PointFloat(0F, 2.04F);
            this.xrLabel261.Multiline = true;
            this.xrLabel261.Name = "xrLabel261";
            this.xrLabel261.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel261.SizeF = new System.Drawing.SizeF(182.2158F, 9.541656F);
            this.xrLabel261.StylePriority.UseBorderColor = false;
            this.xrLabel261.StylePriority.UseBorders = false;
            this.xrLabel261.StylePriority.UseFont = false;
            this.xrLabel261.StylePriority.UseForeColor = false;
            this.xrLabel261.Text = "10d. CLAIM CODES (Designated by NUCC)";
            // 
            // Box10dLabel
            // 
            this.Box10dLabel.BorderColor = System.Drawing.Color.Empty;
            this.Box10dLabel.CanGrow = false;
            this.Box10dLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Box10d_ClaimCodes")});
            this.Box10dLabel.LocationFloat = new DevExpress.Utils.PointFloat(4.6875F, 19.08853F);
            this.Box10dLabel.Name = "Box10dLabel";
            this.Box10dLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Box10dLabel.SizeF = new System.Drawing.SizeF(190.1042F, 13.00006F);
            this.Box10dLabel.StylePriority.UseBorderColor = false;
            this.Box10dLabel.StylePriority.UsePadding = false;
            this.Box10dLabel.StylePriority.UseTextAlignment = false;
            this.Box10dLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Box10dLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            this.Box10dLabel.WordWrap = false;
            // 
            // xrTableCell86
            // 
            this.xrTableCell86.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell86.CanGrow = false;
            this.xrTableCell86.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel281,
            this.xrLabel279,
            this.xrLabel280,
            this.xrLabel278,
            this.Box11dYesLabel,
            this.Box11dNoLabel});
            this.xrTableCell86.Multiline = true;
            this.xrTableCell86.Name = "xrTableCell86";
            this.xrTableCell86.StylePriority.UseBorders = false;
            this.xrTableCell86.Weight = 1.9133858441111864;
            // 
            // xrLabel281
            // 
            this.xrLabel281.BorderColor = System.Drawing.Color.Black;
            this.xrLabel281.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel281.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            this.xrLabel281.ForeColor = System.Drawing.Color.Red;
            this.xrLabel281.LocationFloat = new DevExpress.Utils.PointFloat(139.4069F, 20.04166F);
            this.xrLabel281.Multiline = true;
            this.xrLabel281.Name = "xrLabel281";
            this.xrLabel281.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel281.SizeF = new System.Drawing.SizeF(142.3874F, 9.541595F);
            this.xrLabel281.StylePriority.UseBorderColor = false;
            this.xrLabel281.StylePriority.UseBorders = false;
            this.xrLabel281.StylePriority.UseFont = false;
            this.xrLabel281.StylePriority.UseForeColor = false;
            this.xrLabel281.StylePriority.UseTextAlignment = false;
            this.xrLabel281.Text = "If yes, complete items 9, 9a, and 9d.";
            this.xrLabel281.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel279
            // 
            this.xrLabel279.BorderColor = System.Drawing.Color.Black;
            this.xrLabel279.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel279.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            this.xrLabel279.ForeColor = System.Drawing.Color.Red;
            this.xrLabel279.LocationFloat = new DevExpress.Utils.PointFloat(35.25003F, 20.04166F);
            this.xrLabel279.Multiline = true;
            this.xrLabel279.Name = "xrLabel279";
            this.xrLabel279.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel279.SizeF = new System.Drawing.SizeF(21F, 9.541664F);
            this.xrLabel279.StylePriority.UseBorderColor = false;
            this.xrLabel279.StylePriority.UseBorders = false;
            this.xrLabel279.StylePriority.UseFont = false;
            this.xrLabel279.StylePriority.UseForeColor = false;
            this.xrLabel279.StylePriority.UseTextAlignment = false;
            this.xrLabel279.Text = "YES";
            this.xrLabel279.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel280
            // 
            this.xrLabel280.BorderColor = System.Drawing.Color.Black;
            this.xrLabel280.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel280.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            this.xrLabel280.ForeColor = System.Drawing.Color.Red;
            this.xrLabel280.LocationFloat = new DevExpress.Utils.PointFloat(88.25003F, 20.04166F);
            this.xrLabel280.Multiline = true;
            this.xrLabel280.Name = "xrLabel280";
            this.xrLabel280.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel280.SizeF = new System.Drawing.SizeF(16.50009F, 9.541664F);
            this.xrLabel280.StylePriority.UseBorderColor = false;
            this.xrLabel280.StylePriority.UseBorders = false;
            this.xrLabel280.StylePriority.UseFont = false;
            this.xrLabel280.StylePriority.UseForeColor = false;
            this.xrLabel280.StylePriority.UseTextAlignment = false;
            this.xrLabel280.Text = "NO";
            this.xrLabel280.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel278
            // 
            this.xrLabel278.BorderColor = System.Drawing.Color.Black;
            this.xrLabel278.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel278.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            this.xrLabel278.ForeColor = System.Drawing.Color.Red;
            this.xrLabel278.LocationFloat = new DevExpress.Utils.PointFloat(1.250059F, 2.04F);
            this.xrLabel278.Multiline = true;
            this.xrLabel278.Name = "xrLabel278";
            this.xrLabel278.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel278.SizeF = new System.Drawing.SizeF(245.3285F, 9.541626F);
            this.xrLabel278.StylePriority.UseBorderColor = false;
            this.xrLabel278.StylePriority.UseBorders = false;
            this.xrLabel278.StylePriority.UseFont = false;
            this.xrLabel278.StylePriority.UseForeColor = false;
            this.xrLabel278.Text = "d. IS THERE ANOTHER HEALTH BENEFIT PLAN?";
            // 
            // Box11dYesLabel
            // 
            this.Box11dYesLabel.BorderColor = System.Drawing.Color.Red;
            this.Box11dYesLabel.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.Box11dYesLabel.CanGrow = false;
            this.Box11dYesLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "box11d_y")});
            this.Box11dYesLabel.LocationFloat = new DevExpress.Utils.PointFloat(18.75F, 17.65997F);
            this.Box11dYesLabel.Name = "Box11dYesLabel";
            this.Box11dYesLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Box11dYesLabel.SizeF = new System.Drawing.SizeF(15F, 15F);
            this.Box11dYesLabel.StylePriority.UseBorderColor = false;
            this.Box11dYesLabel.StylePriority.UseBorders = false;
            this.Box11dYesLabel.StylePriority.UseTextAlignment = false;
            this.Box11dYesLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.Box11dYesLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            this.Box11dYesLabel.WordWrap = false;
            // 
            // Box11dNoLabel
            // 
            this.Box11dNoLabel.BorderColor = System.Drawing.Color.Red;
            this.Box11dNoLabel.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.Box11dNoLabel.CanGrow = false;
            this.Box11dNoLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "box11d_n")});
            this.Box11dNoLabel.LocationFloat = new DevExpress.Utils.PointFloat(71.88F, 17.65997F);
            this.Box11dNoLabel.Name = "Box11dNoLabel";
            this.Box11dNoLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Box11dNoLabel.SizeF = new System.Drawing.SizeF(15F, 15F);
            this.Box11dNoLabel.StylePriority.UseBorderColor = false;
            this.Box11dNoLabel.StylePriority.UseBorders = false;
            this.Box11dNoLabel.StylePriority.UseTextAlignment = false;
            this.Box11dNoLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.Box11dNoLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            this.Box11dNoLabel.WordWrap = false;
            // 
            // Row12
            // 
            this.Row12.BorderColor = System.Drawing.Color.Red;
            this.Row12.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.Row12.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell79,
            this.xrTableCell81});
            this.Row12.Name = "Row12";
            this.Row12.StylePriority.UseBorderColor = false;
            this.Row12.StylePriority.UseBorders = false;
            this.Row12.Weight = 0.81213601443283831;
            // 
            // xrTableCell79
            // 
            this.xrTableCell79.BorderColor = System.Drawing.Color.Red;
            this.xrTableCell79.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell79.CanGrow = false;
            this.xrTableCell79.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel287,
            this.xrLabel286,
            this.xrLabel283,
            this.xrLabel282,
            this.Box12DateLabel,
            this.Box12SignedLabel});
            this.xrTableCell79.Multiline = true;
            this.xrTableCell79.Name = "xrTableCell79";
            this.xrTableCell79.StylePriority.UseBorderColor = false;
            this.xrTableCell79.StylePriority.UseBorders = false;
            this.xrTableCell79.Weight = 3.0866141269895913;
            // 
            // xrLabel287
            // 
            this.xrLabel287.BorderColor = System.Drawing.Color.Black;
            this.xrLabel287.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel287.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            this.xrLabel287.ForeColor = System.Drawing.Color.Red;
            this.xrLabel287.LocationFloat = new DevExpress.Utils.PointFloat(359.9265F, 51.16422F);
            this.xrLabel287.Multiline = true;
            this.xrLabel287.Name = "xrLabel287";
            this.xrLabel287.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel287.SizeF = new System.Drawing.SizeF(27.08823F, 9.541656F);
            this.xrLabel287.StylePriority.UseBorderColor = false;
            this.xrLabel287.StylePriority.UseBorders = false;
            this.xrLabel287.StylePriority.UseFont = false;
            this.xrLabel287.StylePriority.UseForeColor = false;
            this.xrLabel287.StylePriority.UseTextAlignment = false;
            this.xrLabel287.Text = "DATE";
            this.xrLabel287.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel286
            // 
            this.xrLabel286.BorderColor = System.Drawing.Color.Black;
            this.xrLabel286.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel286.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            this.xrLabel286.ForeColor = System.Drawing.Color.Red;
            this.xrLabel286.LocationFloat = new DevExpress.Utils.PointFloat(29.29906F, 51.16422F);
            this.xrLabel286.Multiline = true;
            this.xrLabel286.Name = "xrLabel286";
            this.xrLabel286.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel286.SizeF = new System.Drawing.SizeF(36.08823F, 9.541656F);
            this.xrLabel286.StylePriority.UseBorderColor = false;
            this.xrLabel286.StylePriority.UseBorders = false;
            this.xrLabel286.StylePriority.UseFont = false;
            this.xrLabel286.StylePriority.UseForeColor = false;
            this.xrLabel286.StylePriority.UseTextAlignment = false;
            this.xrLabel286.Text = "SIGNED";
            this.xrLabel286.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel283
            // 
            this.xrLabel283.BorderColor = System.Drawing.Color.Black;
            this.xrLabel283.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel283.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            this.xrLabel283.ForeColor = System.Drawing.Color.Red;
            this.xrLabel283.LocationFloat = new DevExpress.Utils.PointFloat(1.5F, 10.04163F);
            this.xrLabel283.Multiline = true;
            this.xrLabel283.Name = "xrLabel283";
            this.xrLabel283.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel283.SizeF = new System.Drawing.SizeF(16F, 9.541664F);
            this.xrLabel283.StylePriority.UseBorderColor = false;
            this.xrLabel283.StylePriority.UseBorders = false;
            this.xrLabel283.StylePriority.UseFont = false;
            this.xrLabel283.StylePriority.UseForeColor = false;
            this.xrLabel283.StylePriority.UseTextAlignment = false;
            this.xrLabel283.Text = "12.";
            this.xrLabel283.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel282
            // 
            this.xrLabel282.BorderColor = System.Drawing.Color.Black;
            this.xrLabel282.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel282.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            this.xrLabel282.ForeColor = System.Drawing.Color.Red;
            this.xrLabel282.LocationFloat = new DevExpress.Utils.PointFloat(17.5F, 10.04163F);
            this.xrLabel282.Multiline = true;
            this.xrLabel282.Name = "xrLabel282";
            this.xrLabel282.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel282.SizeF = new System.Drawing.SizeF(469.8481F, 29.54166F);
            this.xrLabel282.StylePriority.UseBorderColor = false;
            this.xrLabel282.StylePriority.UseBorders = false;
            this.xrLabel282.StylePriority.UseFont = false;
            this.xrLabel282.StylePriority.UseForeColor = false;
            this.xrLabel282.Text = resources.GetString("xrLabel282.Text");
            // 
            // Box12DateLabel
            // 
            this.Box12DateLabel.BorderColor = System.Drawing.Color.Red;
            this.Box12DateLabel.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.Box12DateLabel.CanGrow = false;
            this.Box12DateLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Box12_date")});
            this.Box12DateLabel.LocationFloat = new DevExpress.Utils.PointFloat(387.227F, 48.98444F);
            this.Box12DateLabel.Name = "Box12DateLabel";
            this.Box12DateLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Box12DateLabel.SizeF = new System.Drawing.SizeF(85.9375F, 13.00006F);
            this.Box12DateLabel.StylePriority.UseBorderColor = false;
            this.Box12DateLabel.StylePriority.UseBorders = false;
            this.Box12DateLabel.StylePriority.UsePadding = false;
            this.Box12DateLabel.StylePriority.UseTextAlignment = false;
            this.Box12DateLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Box12DateLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            this.Box12DateLabel.WordWrap = false;
            // 
            // Box12SignedLabel
            // 
            this.Box12SignedLabel.BorderColor = System.Drawing.Color.Red;
            this.Box12SignedLabel.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.Box12SignedLabel.CanGrow = false;
            this.Box12SignedLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Box12_signed")});
            this.Box12SignedLabel.LocationFloat = new DevExpress.Utils.PointFloat(67.19001F, 48.98444F);
            this.Box12SignedLabel.Name = "Box12SignedLabel";
            this.Box12SignedLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Box12SignedLabel.SizeF = new System.Drawing.SizeF(272.3125F, 13.00003F);
            this.Box12SignedLabel.StylePriority.UseBorderColor = false;
            this.Box12SignedLabel.StylePriority.UseBorders = false;
            this.Box12SignedLabel.StylePriority.UsePadding = false;
            this.Box12SignedLabel.StylePriority.UseTextAlignment = false;
            this.Box12SignedLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Box12SignedLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            this.Box12SignedLabel.WordWrap = false;
            // 
            // xrTableCell81
            // 
            this.xrTableCell81.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell81.CanGrow = false;
            this.xrTableCell81.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel288,
            this.xrLabel285,
            this.xrLabel284,
            this.Box13SignedLabel});
            this.xrTableCell81.Multiline = true;
            this.xrTableCell81.Name = "xrTableCell81";
            this.xrTableCell81.StylePriority.UseBorders = false;
            this.xrTableCell81.Weight = 1.913385873010408;
            // 
            // xrLabel288
            // 
            this.xrLabel288.BorderColor = System.Drawing.Color.Black;
            this.xrLabel288.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel288.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            this.xrLabel288.ForeColor = System.Drawing.Color.Red;
            this.xrLabel288.LocationFloat = new DevExpress.Utils.PointFloat(29.29906F, 51.16422F);
            this.xrLabel288.Multiline = true;
            this.xrLabel288.Name = "xrLabel288";
            this.xrLabel288.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel288.SizeF = new System.Drawing.SizeF(36.08823F, 9.541656F);
            this.xrLabel288.StylePriority.UseBorderColor = false;
            this.xrLabel288.StylePriority.UseBorders = false;
            this.xrLabel288.StylePriority.UseFont = false;
            this.xrLabel288.StylePriority.UseForeColor = false;
            this.xrLabel288.StylePriority.UseTextAlignment = false;
            this.xrLabel288.Text = "SIGNED";
            this.xrLabel288.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel285
            // 
            this.xrLabel285.BorderColor = System.Drawing.Color.Black;
            this.xrLabel285.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel285.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            this.xrLabel285.ForeColor = System.Drawing.Color.Red;
            this.xrLabel285.LocationFloat = new DevExpress.Utils.PointFloat(17.25003F, 2.04F);
            this.xrLabel285.Multiline = true;
            this.xrLabel285.Name = "xrLabel285";
            this.xrLabel285.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel285.SizeF = new System.Drawing.SizeF(283.3188F, 31.54163F);
            this.xrLabel285.StylePriority.UseBorderColor = false;
            this.xrLabel285.StylePriority.UseBorders = false;
            this.xrLabel285.StylePriority.UseFont = false;
            this.xrLabel285.StylePriority.UseForeColor = false;
            this.xrLabel285.Text = @"INSURED'S OR AUTHORIZED PERSON'S SIGNATURE  I authorize payment of medical benefits to the undersigned physician or supplier for services described below.";
            // 
            // xrLabel284
            // 
            this.xrLabel284.BorderColor = System.Drawing.Color.Black;
            this.xrLabel284.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel284.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            this.xrLabel284.ForeColor = System.Drawing.Color.Red;
            this.xrLabel284.LocationFloat = new DevExpress.Utils.PointFloat(1.25F, 2.04F);
            this.xrLabel284.Multiline = true;
            this.xrLabel284.Name = "xrLabel284";
            this.xrLabel284.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel284.SizeF = new System.Drawing.SizeF(16F, 9.541664F);
            this.xrLabel284.StylePriority.UseBorderColor = false;
            this.xrLabel284.StylePriority.UseBorders = false;
            this.xrLabel284.StylePriority.UseFont = false;
            this.xrLabel284.StylePriority.UseForeColor = false;
            this.xrLabel284.StylePriority.UseTextAlignment = false;
            this.xrLabel284.Text = "13.";
            this.xrLabel284.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // Box13SignedLabel
            // 
            this.Box13SignedLabel.BorderColor = System.Drawing.Color.Red;
            this.Box13SignedLabel.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.Box13SignedLabel.CanGrow = false;
            this.Box13SignedLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Box13_signed")});
            this.Box13SignedLabel.LocationFloat = new DevExpress.Utils.PointFloat(67.19F, 48.98444F);
            this.Box13SignedLabel.Name = "Box13SignedLabel";
            this.Box13SignedLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Box13SignedLabel.SizeF = new System.Drawing.SizeF(234.3959F, 13.00003F);
            this.Box13SignedLabel.StylePriority.UseBorderColor = false;
            this.Box13SignedLabel.StylePriority.UseBorders = false;
            this.Box13SignedLabel.StylePriority.UsePadding = false;
            this.Box13SignedLabel.StylePriority.UseTextAlignment = false;
            this.Box13SignedLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Box13SignedLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            this.Box13SignedLabel.WordWrap = false;
            // 
            // Row13
            // 
            this.Row13.BorderColor = System.Drawing.Color.Red;
            this.Row13.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.Row13.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell74,
            this.xrTableCell75,
            this.xrTableCell76});
            this.Row13.Name = "Row13";
            this.Row13.StylePriority.UseBorderColor = false;
            this.Row13.StylePriority.UseBorders = false;
            this.Row13.Weight = 0.3867019804956987;
            // 
            // xrTableCell74
            // 
            this.xrTableCell74.BorderColor = System.Drawing.Color.Red;
            this.xrTableCell74.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell74.CanGrow = false;
            this.xrTableCell74.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel289,
            this.Box14QualLabel,
            this.Box14MonthLabel,
            this.Box14DayLabel,
            this.Box14YearLabel});
            this.xrTableCell74.Multiline = true;
            this.xrTableCell74.Name = "xrTableCell74";
            this.xrTableCell74.StylePriority.UseBorderColor = false;
            this.xrTableCell74.StylePriority.UseBorders = false;
            this.xrTableCell74.Weight = 1.6929133612938148;
            // 
            // xrLabel289
            // 
            this.xrLabel289.BorderColor = System.Drawing.Color.Black;
            this.xrLabel289.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel289.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            this.xrLabel289.ForeColor = System.Drawing.Color.Red;
            this.xrLabel289.LocationFloat = new DevExpress.Utils.PointFloat(2.000003F, 2.04F);
            this.xrLabel289.Multiline = true;
            this.xrLabel289.Name = "xrLabel289";
            this.xrLabel289.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel289.SizeF = new System.Drawing.SizeF(262.1325F, 9.541687F);
            this.xrLabel289.StylePriority.UseBorderColor = false;
            this.xrLabel289.StylePriority.UseBorders = false;
            this.xrLabel289.StylePriority.UseFont = false;
            this.xrLabel289.StylePriority.UseForeColor = false;
            this.xrLabel289.Text = "14. DATE OF CURRENT ILLNESS, INJURY, or PREGNANCY (LMP)";
            // 
            // Box14QualLabel
            // 
            this.Box14QualLabel.BorderColor = System.Drawing.Color.Empty;
            this.Box14QualLabel.CanGrow = false;
            this.Box14QualLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Box14Qual")});
            this.Box14QualLabel.LocationFloat = new DevExpress.Utils.PointFloat(159.954F, 16.68756F);
            this.Box14QualLabel.Name = "Box14QualLabel";
            this.Box14QualLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Box14QualLabel.SizeF = new System.Drawing.SizeF(98.36671F, 13F);
            this.Box14QualLabel.StylePriority.UseBorderColor = false;
            this.Box14QualLabel.StylePriority.UsePadding = false;
            this.Box14QualLabel.StylePriority.UseTextAlignment = false;
            this.Box14QualLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Box14QualLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            this.Box14QualLabel.WordWrap = false;
            // 
            // Box14MonthLabel
            // 
            this.Box14MonthLabel.BorderColor = System.Drawing.Color.Empty;
            this.Box14MonthLabel.CanGrow = false;
            this.Box14MonthLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Box14_date_mm")});
            this.Box14MonthLabel.LocationFloat = new DevExpress.Utils.PointFloat(10.8541F, 16.68753F);
            this.Box14MonthLabel.Name = "Box14MonthLabel";
            this.Box14MonthLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Box14MonthLabel.SizeF = new System.Drawing.SizeF(25F, 13F);
            this.Box14MonthLabel.StylePriority.UseBorderColor = false;
            this.Box14MonthLabel.StylePriority.UsePadding = false;
            this.Box14MonthLabel.StylePriority.UseTextAlignment = false;
            this.Box14MonthLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Box14MonthLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            this.Box14MonthLabel.WordWrap = false;
            // 
            // Box14DayLabel
            // 
            this.Box14DayLabel.BorderColor = System.Drawing.Color.Empty;
            this.Box14DayLabel.CanGrow = false;
            this.Box14DayLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Box14_date_dd")});
            this.Box14DayLabel.LocationFloat = new DevExpress.Utils.PointFloat(38.82816F, 16.68756F);
            this.Box14DayLabel.Name = "Box14DayLabel";
            this.Box14DayLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Box14DayLabel.SizeF = new System.Drawing.SizeF(25F, 13F);
            this.Box14DayLabel.StylePriority.UseBorderColor = false;
            this.Box14DayLabel.StylePriority.UsePadding = false;
            this.Box14DayLabel.StylePriority.UseTextAlignment = false;
            this.Box14DayLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Box14DayLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            this.Box14DayLabel.WordWrap = false;
            // 
            // Box14YearLabel
            // 
            this.Box14YearLabel.BorderColor = System.Drawing.Color.Empty;
            this.Box14YearLabel.CanGrow = false;
            this.Box14YearLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Box14_date_yy")});
            this.Box14YearLabel.LocationFloat = new DevExpress.Utils.PointFloat(66.19778F, 16.68756F);
            this.Box14YearLabel.Name = "Box14YearLabel";
            this.Box14YearLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Box14YearLabel.SizeF = new System.Drawing.SizeF(50F, 13F);
            this.Box14YearLabel.StylePriority.UseBorderColor = false;
            this.Box14YearLabel.StylePriority.UsePadding = false;
            this.Box14YearLabel.StylePriority.UseTextAlignment = false;
            this.Box14YearLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Box14YearLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            this.Box14YearLabel.WordWrap = false;
            // 
            // xrTableCell75
            // 
            this.xrTableCell75.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell75.CanGrow = false;
            this.xrTableCell75.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel324,
            this.xrLabel290,
            this.Box15MonthLabel,
            this.Box15DayLabel,
            this.Box15YearLabel,
            this.Box15QualLabel});
            this.xrTableCell75.Multiline = true;
            this.xrTableCell75.Name = "xrTableCell75";
            this.xrTableCell75.StylePriority.UseBorders = false;
            this.xrTableCell75.Weight = 1.3937007641939276;
            // 
            // xrLabel324
            // 
            this.xrLabel324.BorderColor = System.Drawing.Color.Black;
            this.xrLabel324.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel324.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            this.xrLabel324.ForeColor = System.Drawing.Color.Red;
            this.xrLabel324.LocationFloat = new DevExpress.Utils.PointFloat(1F, 18.53217F);
            this.xrLabel324.Multiline = true;
            this.xrLabel324.Name = "xrLabel324";
            this.xrLabel324.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel324.SizeF = new System.Drawing.SizeF(29.08823F, 9.541656F);
            this.xrLabel324.StylePriority.UseBorderColor = false;
            this.xrLabel324.StylePriority.UseBorders = false;
            this.xrLabel324.StylePriority.UseFont = false;
            this.xrLabel324.StylePriority.UseForeColor = false;
            this.xrLabel324.StylePriority.UseTextAlignment = false;
            this.xrLabel324.Text = "QUAL.";
            this.xrLabel324.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel290
            // 
            this.xrLabel290.BorderColor = System.Drawing.Color.Black;
            this.xrLabel290.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel290.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            this.xrLabel290.ForeColor = System.Drawing.Color.Red;
            this.xrLabel290.LocationFloat = new DevExpress.Utils.PointFloat(0F, 2.04F);
            this.xrLabel290.Multiline = true;
            this.xrLabel290.Name = "xrLabel290";
            this.xrLabel290.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel290.SizeF = new System.Drawing.SizeF(219.1325F, 9.541687F);
            this.xrLabel290.StylePriority.UseBorderColor = false;
            this.xrLabel290.StylePriority.UseBorders = false;
            this.xrLabel290.StylePriority.UseFont = false;
            this.xrLabel290.StylePriority.UseForeColor = false;
            this.xrLabel290.Text = "15. OTHER DATE";
            // 
            // Box15MonthLabel
            // 
            this.Box15MonthLabel.BorderColor = System.Drawing.Color.Empty;
            this.Box15MonthLabel.CanGrow = false;
            this.Box15MonthLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Box15_date_mm")});
            this.Box15MonthLabel.LocationFloat = new DevExpress.Utils.PointFloat(97.99171F, 16.68756F);
            this.Box15MonthLabel.Name = "Box15MonthLabel";
            this.Box15MonthLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Box15MonthLabel.SizeF = new System.Drawing.SizeF(25F, 13F);
            this.Box15MonthLabel.StylePriority.UseBorderColor = false;
            this.Box15MonthLabel.StylePriority.UsePadding = false;
            this.Box15MonthLabel.StylePriority.UseTextAlignment = false;
        }
    }
}
