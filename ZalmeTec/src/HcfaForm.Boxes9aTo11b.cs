/*
 * Places red caption labels and data-bound value boxes inside the table cells of a printed form.
 */
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace ZalmeTec
{
    public partial class HcfaForm : XtraReport
    {
        #region Designer generated code

        /// <summary>
        /// Each LocationFloat is relative to its parent cell.
        /// </summary>
        private void InitializeComponentPart4()
        {
            this.xrLabel257.SizeF = new System.Drawing.SizeF(277.804F, 9.541656F);
            this.xrLabel257.StylePriority.UseBorderColor = false;
            this.xrLabel257.StylePriority.UseBorders = false;
            this.xrLabel257.StylePriority.UseFont = false;
            this.xrLabel257.StylePriority.UseForeColor = false;
            this.xrLabel257.Text = "a. OTHER INSURED\'S POLICY OR GROUP NUMBER";

            // 
            // Box9aLabel
            // 
            this.Box9aLabel.BorderColor = System.Drawing.Color.Empty;
            this.Box9aLabel.CanGrow = false;
            this.Box9aLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "Box9a_other_policy_group")});
            this.Box9aLabel.LocationFloat = new DevExpress.Utils.PointFloat(8.737428F, 16.08853F);
            this.Box9aLabel.Name = "Box9aLabel";
            this.Box9aLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Box9aLabel.SizeF = new System.Drawing.SizeF(271.4844F, 13.00003F);
            this.Box9aLabel.StylePriority.UseBorderColor = false;
            this.Box9aLabel.StylePriority.UsePadding = false;
            this.Box9aLabel.StylePriority.UseTextAlignment = false;
            this.Box9aLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Box9aLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            this.Box9aLabel.WordWrap = false;

            // 
            // xrTableCell105
            // 
            this.xrTableCell105.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell105.CanGrow = false;
            this.xrTableCell105.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
				this.xrLabel270, this.xrLabel271, this.xrLabel266, this.Box10aYesLabel, this.Box10aNoLabel});
            this.xrTableCell105.Multiline = true;
            this.xrTableCell105.Name = "xrTableCell105";
            this.xrTableCell105.StylePriority.UseBorders = false;
            this.xrTableCell105.Weight = 1.2755905790515023;

            // 
            // xrLabel270
            // 
            this.xrLabel270.BorderColor = System.Drawing.Color.Black;
            this.xrLabel270.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel270.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            this.xrLabel270.ForeColor = System.Drawing.Color.Red;
            this.xrLabel270.LocationFloat = new DevExpress.Utils.PointFloat(72.25003F, 17.04166F);
            this.xrLabel270.Multiline = true;
            this.xrLabel270.Name = "xrLabel270";
            this.xrLabel270.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel270.SizeF = new System.Drawing.SizeF(21F, 9.541664F);
            this.xrLabel270.StylePriority.UseBorderColor = false;
            this.xrLabel270.StylePriority.UseBorders = false;
            this.xrLabel270.StylePriority.UseFont = false;
            this.xrLabel270.StylePriority.UseForeColor = false;
            this.xrLabel270.StylePriority.UseTextAlignment = false;
            this.xrLabel270.Text = "YES";
            this.xrLabel270.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel271
            // 
            this.xrLabel271.BorderColor = System.Drawing.Color.Black;
            this.xrLabel271.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel271.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            this.xrLabel271.ForeColor = System.Drawing.Color.Red;
            this.xrLabel271.LocationFloat = new DevExpress.Utils.PointFloat(133.25F, 17.04166F);
            this.xrLabel271.Multiline = true;
            this.xrLabel271.Name = "xrLabel271";
            this.xrLabel271.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel271.SizeF = new System.Drawing.SizeF(16.50009F, 9.541664F);
            this.xrLabel271.StylePriority.UseBorderColor = false;
            this.xrLabel271.StylePriority.UseBorders = false;
            this.xrLabel271.StylePriority.UseFont = false;
            this.xrLabel271.StylePriority.UseForeColor = false;
            this.xrLabel271.StylePriority.UseTextAlignment = false;
            this.xrLabel271.Text = "NO";
            this.xrLabel271.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel266
            // 
            this.xrLabel266.BorderColor = System.Drawing.Color.Black;
            this.xrLabel266.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel266.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            this.xrLabel266.ForeColor = System.Drawing.Color.Red;
            this.xrLabel266.LocationFloat = new DevExpress.Utils.PointFloat(0F, 2.04F);
            this.xrLabel266.Multiline = true;
            this.xrLabel266.Name = "xrLabel266";
            this.xrLabel266.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel266.SizeF = new System.Drawing.SizeF(182.2158F, 9.541656F);
            this.xrLabel266.StylePriority.UseBorderColor = false;
            this.xrLabel266.StylePriority.UseBorders = false;
            this.xrLabel266.StylePriority.UseFont = false;
            this.xrLabel266.StylePriority.UseForeColor = false;
            this.xrLabel266.Text = "a. EMPLOYMENT? (Current or Previous)";
            // 
            // Box10aYesLabel
            // 
            this.Box10aYesLabel.BorderColor = System.Drawing.Color.Red;
            this.Box10aYesLabel.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.Box10aYesLabel.CanGrow = false;
            this.Box10aYesLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "box10a_y")});
            this.Box10aYesLabel.LocationFloat = new DevExpress.Utils.PointFloat(53F, 15.65997F);
            this.Box10aYesLabel.Name = "Box10aYesLabel";
            this.Box10aYesLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Box10aYesLabel.SizeF = new System.Drawing.SizeF(15F, 15F);
            this.Box10aYesLabel.StylePriority.UseBorderColor = false;
            this.Box10aYesLabel.StylePriority.UseBorders = false;
            this.Box10aYesLabel.StylePriority.UseTextAlignment = false;
            this.Box10aYesLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.Box10aYesLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            this.Box10aYesLabel.WordWrap = false;
            // 
            // Box10aNoLabel
            // 
            this.Box10aNoLabel.BorderColor = System.Drawing.Color.Red;
            this.Box10aNoLabel.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.Box10aNoLabel.CanGrow = false;
            this.Box10aNoLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "box10a_n")});
            this.Box10aNoLabel.LocationFloat = new DevExpress.Utils.PointFloat(114F, 15.65997F);
            this.Box10aNoLabel.Name = "Box10aNoLabel";
            this.Box10aNoLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Box10aNoLabel.SizeF = new System.Drawing.SizeF(15F, 15F);
            this.Box10aNoLabel.StylePriority.UseBorderColor = false;
            this.Box10aNoLabel.StylePriority.UseBorders = false;
            this.Box10aNoLabel.StylePriority.UseTextAlignment = false;
            this.Box10aNoLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.Box10aNoLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            this.Box10aNoLabel.WordWrap = false;

            // 
            // xrTableCell106
            // 
            this.xrTableCell106.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom ;
            this.xrTableCell106.CanGrow = false;
            this.xrTableCell106.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel264,
            this.xrLabel265,
            this.xrLabel263,
            this.xrLabel262,
            this.Box11aMaleLabel,
            this.Box11aFemaleLabel,
            this.Box11aDayLabel,
            this.Box11aMonthLabel,
            this.Box11aYearLabel});
            this.xrTableCell106.Multiline = true;
            this.xrTableCell106.Name = "xrTableCell106";
            this.xrTableCell106.StylePriority.UseBorders = false;
            this.xrTableCell106.Weight = 1.913385873010408;
            // 
            // xrLabel264
            // 
            this.xrLabel264.BorderColor = System.Drawing.Color.Black;
            this.xrLabel264.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel264.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            this.xrLabel264.ForeColor = System.Drawing.Color.Red;
            this.xrLabel264.LocationFloat = new DevExpress.Utils.PointFloat(171.25F, 15.04166F);
            this.xrLabel264.Multiline = true;
            this.xrLabel264.Name = "xrLabel264";
            this.xrLabel264.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel264.SizeF = new System.Drawing.SizeF(9.500092F, 9.541664F);
            this.xrLabel264.StylePriority.UseBorderColor = false;
            this.xrLabel264.StylePriority.UseBorders = false;
            this.xrLabel264.StylePriority.UseFont = false;
            this.xrLabel264.StylePriority.UseForeColor = false;
            this.xrLabel264.StylePriority.UseTextAlignment = false;
            this.xrLabel264.Text = "M";
            this.xrLabel264.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel265
            // 
            this.xrLabel265.BorderColor = System.Drawing.Color.Black;
            this.xrLabel265.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel265.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            this.xrLabel265.ForeColor = System.Drawing.Color.Red;
            this.xrLabel265.LocationFloat = new DevExpress.Utils.PointFloat(242.25F, 15.04166F);
            this.xrLabel265.Multiline = true;
            this.xrLabel265.Name = "xrLabel265";
            this.xrLabel265.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel265.SizeF = new System.Drawing.SizeF(9.500092F, 9.541664F);
            this.xrLabel265.StylePriority.UseBorderColor = false;
            this.xrLabel265.StylePriority.UseBorders = false;
            this.xrLabel265.StylePriority.UseFont = false;
            this.xrLabel265.StylePriority.UseForeColor = false;
            this.xrLabel265.StylePriority.UseTextAlignment = false;
            this.xrLabel265.Text = "F";
            this.xrLabel265.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel263
            // 
            this.xrLabel263.BorderColor = System.Drawing.Color.Black;
            this.xrLabel263.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel263.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            this.xrLabel263.ForeColor = System.Drawing.Color.Red;
            this.xrLabel263.LocationFloat = new DevExpress.Utils.PointFloat(208.25F, 2.04F);
            this.xrLabel263.Multiline = true;
            this.xrLabel263.Name = "xrLabel263";
            this.xrLabel263.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel263.SizeF = new System.Drawing.SizeF(22.50009F, 9.541664F);
            this.xrLabel263.StylePriority.UseBorderColor = false;
            this.xrLabel263.StylePriority.UseBorders = false;
            this.xrLabel263.StylePriority.UseFont = false;
            this.xrLabel263.StylePriority.UseForeColor = false;
            this.xrLabel263.Text = "SEX";
            // 
            // xrLabel262
            // 
            this.xrLabel262.BorderColor = System.Drawing.Color.Black;
            this.xrLabel262.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel262.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            this.xrLabel262.ForeColor = System.Drawing.Color.Red;
            this.xrLabel262.LocationFloat = new DevExpress.Utils.PointFloat(0F, 2.04F);
            this.xrLabel262.Multiline = true;
            this.xrLabel262.Name = "xrLabel262";
            this.xrLabel262.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel262.SizeF = new System.Drawing.SizeF(136.8727F, 9.541656F);
            this.xrLabel262.StylePriority.UseBorderColor = false;
            this.xrLabel262.StylePriority.UseBorders = false;
            this.xrLabel262.StylePriority.UseFont = false;
            this.xrLabel262.StylePriority.UseForeColor = false;
            this.xrLabel262.Text = "a. INSURED\'S DATE OF BIRTH";
            // 
            // Box11aMaleLabel
            // 
            this.Box11aMaleLabel.BorderColor = System.Drawing.Color.Red;
            this.Box11aMaleLabel.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.Box11aMaleLabel.CanGrow = false;
            this.Box11aMaleLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "box11_male")});
            this.Box11aMaleLabel.LocationFloat = new DevExpress.Utils.PointFloat(181.1459F, 13.68753F);
            this.Box11aMaleLabel.Name = "Box11aMaleLabel";
            this.Box11aMaleLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Box11aMaleLabel.SizeF = new System.Drawing.SizeF(15F, 15F);
            this.Box11aMaleLabel.StylePriority.UseBorderColor = false;
            this.Box11aMaleLabel.StylePriority.UseBorders = false;
            this.Box11aMaleLabel.StylePriority.UseTextAlignment = false;
            this.Box11aMaleLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.Box11aMaleLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            this.Box11aMaleLabel.WordWrap = false;
            // 
            // Box11aFemaleLabel
            // 
            this.Box11aFemaleLabel.BorderColor = System.Drawing.Color.Red;
            this.Box11aFemaleLabel.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.Box11aFemaleLabel.CanGrow = false;
            this.Box11aFemaleLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "box11_female")});
            this.Box11aFemaleLabel.LocationFloat = new DevExpress.Utils.PointFloat(252F, 13.68753F);
            this.Box11aFemaleLabel.Name = "Box11aFemaleLabel";
            this.Box11aFemaleLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Box11aFemaleLabel.SizeF = new System.Drawing.SizeF(15F, 15F);
            this.Box11aFemaleLabel.StylePriority.UseBorderColor = false;
            this.Box11aFemaleLabel.StylePriority.UseBorders = false;
            this.Box11aFemaleLabel.StylePriority.UseTextAlignment = false;
            this.Box11aFemaleLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.Box11aFemaleLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            this.Box11aFemaleLabel.WordWrap = false;
            // 
            // Box11aDayLabel
            // 
            this.Box11aDayLabel.BorderColor = System.Drawing.Color.Empty;
            this.Box11aDayLabel.CanGrow = false;
            this.Box11aDayLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "Box11a_insured_dob_mm")});
            this.Box11aDayLabel.LocationFloat = new DevExpress.Utils.PointFloat(39F, 16.08853F);
            this.Box11aDayLabel.Name = "Box11aDayLabel";
            this.Box11aDayLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Box11aDayLabel.SizeF = new System.Drawing.SizeF(25F, 13F);
            this.Box11aDayLabel.StylePriority.UseBorderColor = false;
            this.Box11aDayLabel.StylePriority.UsePadding = false;
            this.Box11aDayLabel.StylePriority.UseTextAlignment = false;
            this.Box11aDayLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Box11aDayLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            this.Box11aDayLabel.WordWrap = false;
            // 
            // Box11aMonthLabel
            // 
            this.Box11aMonthLabel.BorderColor = System.Drawing.Color.Empty;
            this.Box11aMonthLabel.CanGrow = false;
            this.Box11aMonthLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "Box11a_insured_dob_dd")});
            this.Box11aMonthLabel.LocationFloat = new DevExpress.Utils.PointFloat(67F, 16.08853F);
            this.Box11aMonthLabel.Name = "Box11aMonthLabel";
            this.Box11aMonthLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Box11aMonthLabel.SizeF = new System.Drawing.SizeF(25F, 13F);
            this.Box11aMonthLabel.StylePriority.UseBorderColor = false;
            this.Box11aMonthLabel.StylePriority.UsePadding = false;
            this.Box11aMonthLabel.StylePriority.UseTextAlignment = false;
            this.Box11aMonthLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Box11aMonthLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            this.Box11aMonthLabel.WordWrap = false;
            // 
            // Box11aYearLabel
            // 
            this.Box11aYearLabel.BorderColor = System.Drawing.Color.Empty;
            this.Box11aYearLabel.CanGrow = false;
            this.Box11aYearLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "Box11a_insured_dob_yy")});
            this.Box11aYearLabel.LocationFloat = new DevExpress.Utils.PointFloat(95F, 16.08853F);
            this.Box11aYearLabel.Name = "Box11aYearLabel";
            this.Box11aYearLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Box11aYearLabel.SizeF = new System.Drawing.SizeF(50F, 13F);
            this.Box11aYearLabel.StylePriority.UseBorderColor = false;
            this.Box11aYearLabel.StylePriority.UsePadding = false;
            this.Box11aYearLabel.StylePriority.UseTextAlignment = false;
            this.Box11aYearLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Box11aYearLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            this.Box11aYearLabel.WordWrap = false;

            // 
            // Row8
            // 
            this.Row8.BorderColor = System.Drawing.Color.Red;
            this.Row8.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.Row8.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell99,
            this.xrTableCell100,
            this.xrTableCell101});
            this.Row8.Name = "Row8";
            this.Row8.StylePriority.UseBorderColor = false;
            this.Row8.StylePriority.UseBorders = false;
            this.Row8.Weight = 0.4253722268853958;

            // 
            // xrTableCell99
            // 
            this.xrTableCell99.BorderColor = System.Drawing.Color.Red;
            this.xrTableCell99.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom ;
            this.xrTableCell99.CanGrow = false;
            this.xrTableCell99.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel258});
            this.xrTableCell99.Multiline = true;
            this.xrTableCell99.Name = "xrTableCell99";
            this.xrTableCell99.StylePriority.UseBorderColor = false;
            this.xrTableCell99.StylePriority.UseBorders = false;
            this.xrTableCell99.Weight = 1.8110235479380896;
            // 
            // xrLabel258
            // 
            this.xrLabel258.BorderColor = System.Drawing.Color.Black;
            this.xrLabel258.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel258.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            this.xrLabel258.ForeColor = System.Drawing.Color.Red;
            this.xrLabel258.LocationFloat = new DevExpress.Utils.PointFloat(1.250061F, 2.04F);
            this.xrLabel258.Multiline = true;
            this.xrLabel258.Name = "xrLabel258";
            this.xrLabel258.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel258.SizeF = new System.Drawing.SizeF(182.2158F, 9.541656F);
            this.xrLabel258.StylePriority.UseBorderColor = false;
            this.xrLabel258.StylePriority.UseBorders = false;
            this.xrLabel258.StylePriority.UseFont = false;
            this.xrLabel258.StylePriority.UseForeColor = false;
            this.xrLabel258.Text = "b. RESERVED FOR NUCC USE";
            // 
            // xrTableCell100
            // 
            this.xrTableCell100.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell100.CanGrow = false;
            this.xrTableCell100.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
				this.xrLabel272, this.xrLabel273, this.xrLabel269, this.xrLabel267, this.Box10bStateLabel, this.Box10bYesLabel, this.Box10bNoLabel});
            this.xrTableCell100.Multiline = true;
            this.xrTableCell100.Name = "xrTableCell100";
            this.xrTableCell100.StylePriority.UseBorders = false;
            this.xrTableCell100.Weight = 1.2755905790515023;

            // 
            // xrLabel272
            // 
            this.xrLabel272.BorderColor = System.Drawing.Color.Black;
            this.xrLabel272.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel272.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            this.xrLabel272.ForeColor = System.Drawing.Color.Red;
            this.xrLabel272.LocationFloat = new DevExpress.Utils.PointFloat(72.25003F, 17.04166F);
            this.xrLabel272.Multiline = true;
            this.xrLabel272.Name = "xrLabel272";
            this.xrLabel272.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel272.SizeF = new System.Drawing.SizeF(21F, 9.541664F);
            this.xrLabel272.StylePriority.UseBorderColor = false;
            this.xrLabel272.StylePriority.UseBorders = false;
            this.xrLabel272.StylePriority.UseFont = false;
            this.xrLabel272.StylePriority.UseForeColor = false;
            this.xrLabel272.StylePriority.UseTextAlignment = false;
            this.xrLabel272.Text = "YES";
            this.xrLabel272.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel273
            // 
            this.xrLabel273.BorderColor = System.Drawing.Color.Black;
            this.xrLabel273.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel273.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            this.xrLabel273.ForeColor = System.Drawing.Color.Red;
            this.xrLabel273.LocationFloat = new DevExpress.Utils.PointFloat(133.25F, 17.04166F);
            this.xrLabel273.Multiline = true;
            this.xrLabel273.Name = "xrLabel273";
            this.xrLabel273.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel273.SizeF = new System.Drawing.SizeF(16.50009F, 9.541664F);
            this.xrLabel273.StylePriority.UseBorderColor = false;
            this.xrLabel273.StylePriority.UseBorders = false;
            this.xrLabel273.StylePriority.UseFont = false;
            this.xrLabel273.StylePriority.UseForeColor = false;
            this.xrLabel273.StylePriority.UseTextAlignment = false;
            this.xrLabel273.Text = "NO";
            this.xrLabel273.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel269
            // 
            this.xrLabel269.BorderColor = System.Drawing.Color.Black;
            this.xrLabel269.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel269.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            this.xrLabel269.ForeColor = System.Drawing.Color.Red;
            this.xrLabel269.LocationFloat = new DevExpress.Utils.PointFloat(139.4069F, 2.04F);
            this.xrLabel269.Multiline = true;
            this.xrLabel269.Name = "xrLabel269";
            this.xrLabel269.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel269.SizeF = new System.Drawing.SizeF(59.05405F, 9.541626F);
            this.xrLabel269.StylePriority.UseBorderColor = false;
            this.xrLabel269.StylePriority.UseBorders = false;
            this.xrLabel269.StylePriority.UseFont = false;
            this.xrLabel269.StylePriority.UseForeColor = false;
            this.xrLabel269.Text = "PLACE (State)";
            // 
            // xrLabel267
            // 
            this.xrLabel267.BorderColor = System.Drawing.Color.Black;
            this.xrLabel267.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel267.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            this.xrLabel267.ForeColor = System.Drawing.Color.Red;
            this.xrLabel267.LocationFloat = new DevExpress.Utils.PointFloat(0F, 2.04F);
            this.xrLabel267.Multiline = true;
            this.xrLabel267.Name = "xrLabel267";
            this.xrLabel267.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel267.SizeF = new System.Drawing.SizeF(109.2991F, 9.541656F);
            this.xrLabel267.StylePriority.UseBorderColor = false;
            this.xrLabel267.StylePriority.UseBorders = false;
            this.xrLabel267.StylePriority.UseFont = false;
            this.xrLabel267.StylePriority.UseForeColor = false;
            this.xrLabel267.Text = "b. AUTO ACCIDENT?";
            // 
            // Box10bStateLabel
            // 
            this.Box10bStateLabel.BorderColor = System.Drawing.Color.Red;
            this.Box10bStateLabel.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.Box10bStateLabel.CanGrow = false;
            this.Box10bStateLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "Box10b_place")});
            this.Box10bStateLabel.LocationFloat = new DevExpress.Utils.PointFloat(153F, 14.65997F);
            this.Box10bStateLabel.Name = "Box10bStateLabel";
            this.Box10bStateLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Box10bStateLabel.SizeF = new System.Drawing.SizeF(31F, 16F);
            this.Box10bStateLabel.StylePriority.UseBorderColor = false;
            this.Box10bStateLabel.StylePriority.UseBorders = false;
            this.Box10bStateLabel.StylePriority.UseTextAlignment = false;
            this.Box10bStateLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.Box10bStateLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            this.Box10bStateLabel.WordWrap = false;
            // 
            // Box10bYesLabel
            // 
            this.Box10bYesLabel.BorderColor = System.Drawing.Color.Red;
            this.Box10bYesLabel.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.Box10bYesLabel.CanGrow = false;
            this.Box10bYesLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "box10b_y")});
            this.Box10bYesLabel.LocationFloat = new DevExpress.Utils.PointFloat(53F, 15.65997F);
            this.Box10bYesLabel.Name = "Box10bYesLabel";
            this.Box10bYesLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Box10bYesLabel.SizeF = new System.Drawing.SizeF(15F, 15F);
            this.Box10bYesLabel.StylePriority.UseBorderColor = false;
            this.Box10bYesLabel.StylePriority.UseBorders = false;
            this.Box10bYesLabel.StylePriority.UseTextAlignment = false;
            this.Box10bYesLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.Box10bYesLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            this.Box10bYesLabel.WordWrap = false;
            // 
            // Box10bNoLabel
            // 
            this.Box10bNoLabel.BorderColor = System.Drawing.Color.Red;
            this.Box10bNoLabel.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.Box10bNoLabel.CanGrow = false;
            this.Box10bNoLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "box10b_n")});
            this.Box10bNoLabel.LocationFloat = new DevExpress.Utils.PointFloat(114F, 15.65997F);
            this.Box10bNoLabel.Name = "Box10bNoLabel";
            this.Box10bNoLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Box10bNoLabel.SizeF = new System.Drawing.SizeF(15F, 15F);
            this.Box10bNoLabel.StylePriority.UseBorderColor = false;
            this.Box10bNoLabel.StylePriority.UseBorders = false;
            this.Box10bNoLabel.StylePriority.UseTextAlignment = false;
            this.Box10bNoLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.Box10bNoLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            this.Box10bNoLabel.WordWrap = false;
            // 
            // xrTableCell101
            // 
            this.xrTableCell101.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom ;
            this.xrTableCell101.CanGrow = false;
            this.xrTableCell101.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel276,
            this.Box11bLabel,
            this.Box11bQualifierLabel});
            this.xrTableCell101.Multiline = true;
            this.xrTableCell101.Name = "xrTableCell101";
            this.xrTableCell101.StylePriority.UseBorders = false;
            this.xrTableCell101.Weight = 1.913385873010408;
            // 
            // xrLabel276
            // 
            this.xrLabel276.BorderColor = System.Drawing.Color.Black;
            this.xrLabel276.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel276.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            this.xrLabel276.ForeColor = System.Drawing.Color.Red;
            this.xrLabel276.LocationFloat = new DevExpress.Utils.PointFloat(0F, 2.04F);
            this.xrLabel276.Multiline = true;
            this.xrLabel276.Name = "xrLabel276";
            this.xrLabel276.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel276.SizeF = new System.Drawing.SizeF(198.1472F, 9.541656F);
            this.xrLabel276.StylePriority.UseBorderColor = false;
            this.xrLabel276.StylePriority.UseBorders = false;
            this.xrLabel276.StylePriority.UseFont = false;
            this.xrLabel276.StylePriority.UseForeColor = false;
            this.xrLabel276.Text = "b. OTHER CLAIM ID (Designated by NUCC)";
            // 
            // Box11bLabel
            // 
            this.Box11bLabel.BorderColor = System.Drawing.Color.Empty;
            this.Box11bLabel.CanGrow = false;
            this.Box11bLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "Box11b_OtherClaimID")});
            this.Box11bLabel.LocationFloat = new DevExpress.Utils.PointFloat(71.98743F, 19.09F);
            this.Box11bLabel.Name = "Box11bLabel";
            this.Box11bLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Box11bLabel.SizeF = new System.Drawing.SizeF(161.0677F, 13F);
            this.Box11bLabel.StylePriority.UseBorderColor = false;
            this.Box11bLabel.StylePriority.UsePadding = false;
            this.Box11bLabel.StylePriority.UseTextAlignment = false;
            this.Box11bLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Box11bLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            this.Box11bLabel.WordWrap = false;
            // 
            // Box11bQualifierLabel
            // 
            this.Box11bQualifierLabel.BorderColor = System.Drawing.Color.Empty;
            this.Box11bQualifierLabel.CanGrow = false;
            this.Box11bQualifierLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "Box11bQual")});
            this.Box11bQualifierLabel.LocationFloat = new DevExpress.Utils.PointFloat(8.737457F, 19.09F);
            this.Box11bQualifierLabel.Name = "Box11bQualifierLabel";
            this.Box11bQualifierLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Box11bQualifierLabel.SizeF = new System.Drawing.SizeF(47.52603F, 13F);
            this.Box11bQualifierLabel.StylePriority.UseBorderColor = false;
            this.Box11bQualifierLabel.StylePriority.UsePadding = false;
            this.Box11bQualifierLabel.StylePriority.UseTextAlignment = false;
            this.Box11bQualifierLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Box11bQualifierLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            this.Box11bQualifierLabel.WordWrap = false;

            // 
            // Row9
            // 
            this.Row9.BorderColor = System.Drawing.Color.Red;
            this.Row9.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.Row9.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell94,
            this.xrTableCell95,
            this.xrTableCell96});
            this.Row9.Name = "Row9";
            this.Row9.StylePriority.UseBorderColor = false;
            this.Row9.StylePriority.UseBorders = false;
            this.Row9.Weight = 0.4254341124233471;

            // 
            // xrTableCell94
            // 
            this.xrTableCell94.BorderColor = System.Drawing.Color.Red;
            this.xrTableCell94.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom ;
            this.xrTableCell94.CanGrow = false;
            this.xrTableCell94.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel259});
            this.xrTableCell94.Multiline = true;
            this.xrTableCell94.Name = "xrTableCell94";
            this.xrTableCell94.StylePriority.UseBorderColor = false;
            this.xrTableCell94.StylePriority.UseBorders = false;
            this.xrTableCell94.Weight = 1.8110235479380896;
            // 
            // xrLabel259
            // 
            this.xrLabel259.BorderColor = System.Drawing.Color.Black;
            this.xrLabel259.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel259.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            this.xrLabel259.ForeColor = System.Drawing.Color.Red;
            this.xrLabel259.LocationFloat = new DevExpress.Utils.PointFloat(1.250061F, 2.04F);
            this.xrLabel259.Multiline = true;
            this.xrLabel259.Name = "xrLabel259";
            this.xrLabel259.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel259.SizeF = new System.Drawing.SizeF(182.2158F, 9.541656F);
            this.xrLabel259.StylePriority.UseBorderColor = false;
            this.xrLabel259.StylePriority.UseBorders = false;
            this.xrLabel259.StylePriority.UseFont = false;
            this.xrLabel259.StylePriority.UseForeColor = false;
            this.xrLabel259.Text = "c. RESERVED FOR NUCC USE";
            // 
            // xrTableCell95
            // 
            this.xrTableCell95.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom ;
            this.xrTableCell95.CanGrow = false;
            this.xrTableCell95.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
				this.xrLabel274, this.xrLabel275, this.xrLabel268, this.Box10cYesLabel, this.Box10cNoLabel});
            this.xrTableCell95.Multiline = true;
            this.xrTableCell95.Name = "xrTableCell95";
            this.xrTableCell95.StylePriority.UseBorders = false;
            this.xrTableCell95.Weight = 1.2755905790515023;

            // 
            // xrLabel274
            // 
            this.xrLabel274.BorderColor = System.Drawing.Color.Black;
            this.xrLabel274.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel274.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            this.xrLabel274.ForeColor = System.Drawing.Color.Red;
            this.xrLabel274.LocationFloat = new DevExpress.Utils.PointFloat(72.25003F, 19.04166F);
            this.xrLabel274.Multiline = true;
            this.xrLabel274.Name = "xrLabel274";
            this.xrLabel274.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel274.SizeF = new System.Drawing.SizeF(21F, 9.541664F);
            this.xrLabel274.StylePriority.UseBorderColor = false;
            this.xrLabel274.StylePriority.UseBorders = false;
            this.xrLabel274.StylePriority.UseFont = false;
            this.xrLabel274.StylePriority.UseForeColor = false;
            this.xrLabel274.StylePriority.UseTextAlignment = false;
            this.xrLabel274.Text = "YES";
            this.xrLabel274.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel275
            // 
            this.xrLabel275.BorderColor = System.Drawing.Color.Black;
            this.xrLabel275.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel275.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            this.xrLabel275.ForeColor = System.Drawing.Color.Red;
            this.xrLabel275.LocationFloat = new DevExpress.Utils.PointFloat(133.25F, 19.04166F);
            this.xrLabel275.Multiline = true;
            this.xrLabel275.Name = "xrLabel275";
            this.xrLabel275.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel275.SizeF = new System.Drawing.SizeF(16.50009F, 9.541664F);
            this.xrLabel275.StylePriority.UseBorderColor = false;
            this.xrLabel275.StylePriority.UseBorders = false;
            this.xrLabel275.StylePriority.UseFont = false;
            this.xrLabel275.StylePriority.UseForeColor = false;
            this.xrLabel275.StylePriority.UseTextAlignment = false;
            this.xrLabel275.Text = "NO";
            this.xrLabel275.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel268
            // 
            this.xrLabel268.BorderColor = System.Drawing.Color.Black;
            this.xrLabel268.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel268.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            this.xrLabel268.ForeColor = System.Drawing.Color.Red;
            this.xrLabel268.LocationFloat = new DevExpress.Utils.PointFloat(0F, 2.04F);
            this.xrLabel268.Multiline = true;
            this.xrLabel268.Name = "xrLabel268";
            this.xrLabel268.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel268.SizeF = new System.Drawing.SizeF(109.2991F, 9.541656F);
            this.xrLabel268.StylePriority.UseBorderColor = false;
            this.xrLabel268.StylePriority.UseBorders = false;
            this.xrLabel268.StylePriority.UseFont = false;
            this.xrLabel268.StylePriority.UseForeColor = false;
            this.xrLabel268.Text = "c. OTHER ACCIDENT?";
            // 
            // Box10cYesLabel
            // 
            this.Box10cYesLabel.BorderColor = System.Drawing.Color.Red;
            this.Box10cYesLabel.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.Box10cYesLabel.CanGrow = false;
            this.Box10cYesLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "box10c_y")});
            this.Box10cYesLabel.LocationFloat = new DevExpress.Utils.PointFloat(53F, 16.65997F);
            this.Box10cYesLabel.Name = "Box10cYesLabel";
            this.Box10cYesLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Box10cYesLabel.SizeF = new System.Drawing.SizeF(15F, 15F);
            this.Box10cYesLabel.StylePriority.UseBorderColor = false;
            this.Box10cYesLabel.StylePriority.UseBorders = false;
            this.Box10cYesLabel.StylePriority.UseTextAlignment = false;
            this.Box10cYesLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.Box10cYesLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            this.Box10cYesLabel.WordWrap = false;
            // 
            // Box10cNoLabel
            // 
            this.Box10cNoLabel.BorderColor = System.Drawing.Color.Red;
            this.Box10cNoLabel.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.Box10cNoLabel.CanGrow = false;
            this.Box10cNoLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "box10c_n")});
			this.Box10cNoLabel.LocationFloat = new DevExpress.Utils.PointFloat(114F, 16.65997F);
			this.Box10cNoLabel.Name = "Box10cNoLabel";
			this.Box10cNoLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.Box10cNoLabel.SizeF = new System.Drawing.SizeF(15F, 15F);
			this.Box10cNoLabel.StylePriority.UseBorderColor = false;
			this.Box10cNoLabel.StylePriority.UseBorders = false;
			this.Box10cNoLabel.StylePriority.UseTextAlignment = false;
			this.Box10cNoLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			this.Box10cNoLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
			this.Box10cNoLabel.WordWrap = false;
		}

        #endregion
	}
}
