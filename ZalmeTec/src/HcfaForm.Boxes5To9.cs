namespace ZalmeTec {
    using DevExpress.XtraPrinting;
    using System.Drawing;
    
    public partial class HcfaForm : DevExpress.XtraReports.UI.XtraReport {
        private void InitializeComponentPart3() {
            xrLabel239.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            xrLabel239.ForeColor = System.Drawing.Color.Red;
            xrLabel239.LocationFloat = new DevExpress.Utils.PointFloat(0F, 2.04F);
            xrLabel239.Multiline = true;
            xrLabel239.Name = "xrLabel239";
            xrLabel239.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel239.SizeF = new System.Drawing.SizeF(182.2158F, 9.541656F);
            xrLabel239.StylePriority.UseBorderColor = false;
            xrLabel239.StylePriority.UseBorders = false;
            xrLabel239.StylePriority.UseFont = false;
            xrLabel239.StylePriority.UseForeColor = false;
            xrLabel239.Text = "6. PATIENT RELATIONSHIP TO INSURED";
            // 
            // Box6SelfLabel
            // 
            Box6SelfLabel.BorderColor = System.Drawing.Color.Red;
            Box6SelfLabel.Borders = BorderSide.Top | BorderSide.Left | BorderSide.Bottom | BorderSide.Right;
            Box6SelfLabel.CanGrow = false;
            Box6SelfLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "box6_1")});
            Box6SelfLabel.LocationFloat = new DevExpress.Utils.PointFloat(27.02F, 16.8F);
            Box6SelfLabel.Name = "Box6SelfLabel";
            Box6SelfLabel.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            Box6SelfLabel.SizeF = new System.Drawing.SizeF(15F, 15F);
            Box6SelfLabel.StylePriority.UseBorderColor = false;
            Box6SelfLabel.StylePriority.UseBorders = false;
            Box6SelfLabel.StylePriority.UseTextAlignment = false;
            Box6SelfLabel.TextAlignment = TextAlignment.BottomCenter;
            Box6SelfLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            Box6SelfLabel.WordWrap = false;
            // 
            // Box6SpouseLabel
            // 
            Box6SpouseLabel.BorderColor = System.Drawing.Color.Red;
            Box6SpouseLabel.Borders = BorderSide.Top | BorderSide.Left | BorderSide.Bottom | BorderSide.Right;
            Box6SpouseLabel.CanGrow = false;
            Box6SpouseLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "box6_2")});
            Box6SpouseLabel.LocationFloat = new DevExpress.Utils.PointFloat(79.22F, 16.8F);
            Box6SpouseLabel.Name = "Box6SpouseLabel";
            Box6SpouseLabel.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            Box6SpouseLabel.SizeF = new System.Drawing.SizeF(15F, 15F);
            Box6SpouseLabel.StylePriority.UseBorderColor = false;
            Box6SpouseLabel.StylePriority.UseBorders = false;
            Box6SpouseLabel.StylePriority.UseTextAlignment = false;
            Box6SpouseLabel.TextAlignment = TextAlignment.BottomCenter;
            Box6SpouseLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            Box6SpouseLabel.WordWrap = false;
            // 
            // Box6ChildLabel
            // 
            Box6ChildLabel.BorderColor = System.Drawing.Color.Red;
            Box6ChildLabel.Borders = BorderSide.Top | BorderSide.Left | BorderSide.Bottom | BorderSide.Right;
            Box6ChildLabel.CanGrow = false;
            Box6ChildLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "box6_3")});
            Box6ChildLabel.LocationFloat = new DevExpress.Utils.PointFloat(122.15F, 16.8F);
            Box6ChildLabel.Name = "Box6ChildLabel";
            Box6ChildLabel.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            Box6ChildLabel.SizeF = new System.Drawing.SizeF(15F, 15F);
            Box6ChildLabel.StylePriority.UseBorderColor = false;
            Box6ChildLabel.StylePriority.UseBorders = false;
            Box6ChildLabel.StylePriority.UseTextAlignment = false;
            Box6ChildLabel.TextAlignment = TextAlignment.BottomCenter;
            Box6ChildLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            Box6ChildLabel.WordWrap = false;
            // 
            // Box6OtherLabel
            // 
            Box6OtherLabel.BorderColor = System.Drawing.Color.Red;
            Box6OtherLabel.Borders = BorderSide.Top | BorderSide.Left | BorderSide.Bottom | BorderSide.Right;
            Box6OtherLabel.CanGrow = false;
            Box6OtherLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "box6_4")});
            Box6OtherLabel.LocationFloat = new DevExpress.Utils.PointFloat(168.35F, 16.8F);
            Box6OtherLabel.Name = "Box6OtherLabel";
            Box6OtherLabel.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            Box6OtherLabel.SizeF = new System.Drawing.SizeF(15F, 15F);
            Box6OtherLabel.StylePriority.UseBorderColor = false;
            Box6OtherLabel.StylePriority.UseBorders = false;
            Box6OtherLabel.StylePriority.UseTextAlignment = false;
            Box6OtherLabel.TextAlignment = TextAlignment.BottomCenter;
            Box6OtherLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            Box6OtherLabel.WordWrap = false;
            // 
            // xrTableCell126
            // 
            xrTableCell126.Borders = BorderSide.Right | BorderSide.Bottom;
            xrTableCell126.CanGrow = false;
            xrTableCell126.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrLabel244,
            Box7AddressLabel});
            xrTableCell126.Multiline = true;
            xrTableCell126.Name = "xrTableCell126";
            xrTableCell126.StylePriority.UseBorders = false;
            xrTableCell126.Weight = 1.913385873010408;
            // 
            // xrLabel244
            // 
            xrLabel244.BorderColor = System.Drawing.Color.Black;
            xrLabel244.Borders = BorderSide.None;
            xrLabel244.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            xrLabel244.ForeColor = System.Drawing.Color.Red;
            xrLabel244.LocationFloat = new DevExpress.Utils.PointFloat(0F, 2.04F);
            xrLabel244.Multiline = true;
            xrLabel244.Name = "xrLabel244";
            xrLabel244.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel244.SizeF = new System.Drawing.SizeF(182.2158F, 9.541656F);
            xrLabel244.StylePriority.UseBorderColor = false;
            xrLabel244.StylePriority.UseBorders = false;
            xrLabel244.StylePriority.UseFont = false;
            xrLabel244.StylePriority.UseForeColor = false;
            xrLabel244.Text = "7. INSURED\'S ADDRESS (No., Street)";
            // 
            // Box7AddressLabel
            // 
            Box7AddressLabel.BorderColor = System.Drawing.Color.Empty;
            Box7AddressLabel.CanGrow = false;
            Box7AddressLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Box7_Insured_address")});
            Box7AddressLabel.LocationFloat = new DevExpress.Utils.PointFloat(8.737428F, 19.09F);
            Box7AddressLabel.Name = "Box7AddressLabel";
            Box7AddressLabel.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            Box7AddressLabel.SizeF = new System.Drawing.SizeF(271.4844F, 13F);
            Box7AddressLabel.StylePriority.UseBorderColor = false;
            Box7AddressLabel.StylePriority.UsePadding = false;
            Box7AddressLabel.StylePriority.UseTextAlignment = false;
            Box7AddressLabel.TextAlignment = TextAlignment.MiddleLeft;
            Box7AddressLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            Box7AddressLabel.WordWrap = false;
            // 
            // Row4
            // 
            Row4.BorderColor = System.Drawing.Color.Red;
            Row4.Borders = BorderSide.Top;
            Row4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell119,
            xrTableCell120,
            xrTableCell121});
            Row4.Name = "Row4";
            Row4.StylePriority.UseBorderColor = false;
            Row4.StylePriority.UseBorders = false;
            Row4.Weight = 0.38670198092692576D;
            // 
            // xrTableCell119
            // 
            xrTableCell119.BorderColor = System.Drawing.Color.Red;
            xrTableCell119.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
            xrTableCell119.CanGrow = false;
            xrTableCell119.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrLine3,
            xrLabel246,
            xrLabel245,
            Box5StateLabel,
            Box5CityLabel});
            xrTableCell119.Multiline = true;
            xrTableCell119.Name = "xrTableCell119";
            xrTableCell119.StylePriority.UseBorderColor = false;
            xrTableCell119.StylePriority.UseBorders = false;
            xrTableCell119.Weight = 1.8110235479380896D;
            // 
            // xrLine3
            // 
            xrLine3.LineDirection = DevExpress.XtraReports.UI.LineDirection.Vertical;
            xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(247.1667F, 0F);
            xrLine3.Name = "xrLine3";
            xrLine3.SizeF = new System.Drawing.SizeF(2F, 31.25F);
            // 
            // xrLabel246
            // 
            xrLabel246.BorderColor = System.Drawing.Color.Black;
            xrLabel246.Borders = BorderSide.None;
            xrLabel246.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            xrLabel246.ForeColor = System.Drawing.Color.Red;
            xrLabel246.LocationFloat = new DevExpress.Utils.PointFloat(251.6863F, 2.04F);
            xrLabel246.Multiline = true;
            xrLabel246.Name = "xrLabel246";
            xrLabel246.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel246.SizeF = new System.Drawing.SizeF(29.80406F, 9.541641F);
            xrLabel246.StylePriority.UseBorderColor = false;
            xrLabel246.StylePriority.UseBorders = false;
            xrLabel246.StylePriority.UseFont = false;
            xrLabel246.StylePriority.UseForeColor = false;
            xrLabel246.Text = "STATE";
            // 
            // xrLabel245
            // 
            xrLabel245.BorderColor = System.Drawing.Color.Black;
            xrLabel245.Borders = BorderSide.None;
            xrLabel245.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            xrLabel245.ForeColor = System.Drawing.Color.Red;
            xrLabel245.LocationFloat = new DevExpress.Utils.PointFloat(1.250031F, 2.04F);
            xrLabel245.Multiline = true;
            xrLabel245.Name = "xrLabel245";
            xrLabel245.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel245.SizeF = new System.Drawing.SizeF(82.33836F, 9.541641F);
            xrLabel245.StylePriority.UseBorderColor = false;
            xrLabel245.StylePriority.UseBorders = false;
            xrLabel245.StylePriority.UseFont = false;
            xrLabel245.StylePriority.UseForeColor = false;
            xrLabel245.Text = "CITY";
            // 
            // Box5StateLabel
            // 
            Box5StateLabel.BorderColor = System.Drawing.Color.Empty;
            Box5StateLabel.CanGrow = false;
            Box5StateLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Box5_State")});
            Box5StateLabel.LocationFloat = new DevExpress.Utils.PointFloat(254F, 16.08849F);
            Box5StateLabel.Name = "Box5StateLabel";
            Box5StateLabel.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            Box5StateLabel.SizeF = new System.Drawing.SizeF(29.20306F, 13.00002F);
            Box5StateLabel.StylePriority.UseBorderColor = false;
            Box5StateLabel.StylePriority.UsePadding = false;
            Box5StateLabel.StylePriority.UseTextAlignment = false;
            Box5StateLabel.TextAlignment = TextAlignment.MiddleLeft;
            Box5StateLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            Box5StateLabel.WordWrap = false;
            // 
            // Box5CityLabel
            // 
            Box5CityLabel.BorderColor = System.Drawing.Color.Empty;
            Box5CityLabel.CanGrow = false;
            Box5CityLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Box5_City")});
            Box5CityLabel.LocationFloat = new DevExpress.Utils.PointFloat(8.73744F, 16.08849F);
            Box5CityLabel.Name = "Box5CityLabel";
            Box5CityLabel.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            Box5CityLabel.SizeF = new System.Drawing.SizeF(230.0781F, 13.00002F);
            Box5CityLabel.StylePriority.UseBorderColor = false;
            Box5CityLabel.StylePriority.UsePadding = false;
            Box5CityLabel.StylePriority.UseTextAlignment = false;
            Box5CityLabel.TextAlignment = TextAlignment.MiddleLeft;
            Box5CityLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            Box5CityLabel.WordWrap = false;
            // 
            // xrTableCell120
            // 
            xrTableCell120.Borders = BorderSide.Right;
            xrTableCell120.CanGrow = false;
            xrTableCell120.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrLabel247});
            xrTableCell120.Multiline = true;
            xrTableCell120.Name = "xrTableCell120";
            xrTableCell120.StylePriority.UseBorders = false;
            xrTableCell120.Weight = 1.2755905790515023D;
            // 
            // xrLabel247
            // 
            xrLabel247.BorderColor = System.Drawing.Color.Black;
            xrLabel247.Borders = BorderSide.None;
            xrLabel247.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            xrLabel247.ForeColor = System.Drawing.Color.Red;
            xrLabel247.LocationFloat = new DevExpress.Utils.PointFloat(0F, 2.04F);
            xrLabel247.Multiline = true;
            xrLabel247.Name = "xrLabel247";
            xrLabel247.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel247.SizeF = new System.Drawing.SizeF(182.2158F, 9.541656F);
            xrLabel247.StylePriority.UseBorderColor = false;
            xrLabel247.StylePriority.UseBorders = false;
            xrLabel247.StylePriority.UseFont = false;
            xrLabel247.StylePriority.UseForeColor = false;
            xrLabel247.Text = "8. RESERVED FOR NUCC USE";
            // 
            // xrTableCell121
            // 
            xrTableCell121.Borders = BorderSide.Right | BorderSide.Bottom;
            xrTableCell121.CanGrow = false;
            xrTableCell121.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrLine2,
            xrLabel248,
            xrLabel249,
            Box7StateLabel,
            Box7CityLabel});
            xrTableCell121.Multiline = true;
            xrTableCell121.Name = "xrTableCell121";
            xrTableCell121.StylePriority.UseBorders = false;
            xrTableCell121.Weight = 1.913385873010408D;
            // 
            // xrLine2
            // 
            xrLine2.LineDirection = DevExpress.XtraReports.UI.LineDirection.Vertical;
            xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(247.1667F, 0F);
            xrLine2.Name = "xrLine2";
            xrLine2.SizeF = new System.Drawing.SizeF(2F, 31.25F);
            // 
            // xrLabel248
            // 
            xrLabel248.BorderColor = System.Drawing.Color.Black;
            xrLabel248.Borders = BorderSide.None;
            xrLabel248.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            xrLabel248.ForeColor = System.Drawing.Color.Red;
            xrLabel248.LocationFloat = new DevExpress.Utils.PointFloat(1.250031F, 2.04F);
            xrLabel248.Multiline = true;
            xrLabel248.Name = "xrLabel248";
            xrLabel248.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel248.SizeF = new System.Drawing.SizeF(82.33836F, 9.541641F);
            xrLabel248.StylePriority.UseBorderColor = false;
            xrLabel248.StylePriority.UseBorders = false;
            xrLabel248.StylePriority.UseFont = false;
            xrLabel248.StylePriority.UseForeColor = false;
            xrLabel248.Text = "CITY";
            // 
            // xrLabel249
            // 
            xrLabel249.BorderColor = System.Drawing.Color.Black;
            xrLabel249.Borders = BorderSide.None;
            xrLabel249.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            xrLabel249.ForeColor = System.Drawing.Color.Red;
            xrLabel249.LocationFloat = new DevExpress.Utils.PointFloat(251.6863F, 2.04F);
            xrLabel249.Multiline = true;
            xrLabel249.Name = "xrLabel249";
            xrLabel249.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel249.SizeF = new System.Drawing.SizeF(29.80406F, 9.541641F);
            xrLabel249.StylePriority.UseBorderColor = false;
            xrLabel249.StylePriority.UseBorders = false;
            xrLabel249.StylePriority.UseFont = false;
            xrLabel249.StylePriority.UseForeColor = false;
            xrLabel249.Text = "STATE";
            // 
            // Box7StateLabel
            // 
            Box7StateLabel.BorderColor = System.Drawing.Color.Empty;
            Box7StateLabel.CanGrow = false;
            Box7StateLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Box7_State")});
            Box7StateLabel.LocationFloat = new DevExpress.Utils.PointFloat(254.4876F, 16.08849F);
            Box7StateLabel.Name = "Box7StateLabel";
            Box7StateLabel.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            Box7StateLabel.SizeF = new System.Drawing.SizeF(29.20306F, 13.00002F);
            Box7StateLabel.StylePriority.UseBorderColor = false;
            Box7StateLabel.StylePriority.UsePadding = false;
            Box7StateLabel.StylePriority.UseTextAlignment = false;
            Box7StateLabel.TextAlignment = TextAlignment.MiddleLeft;
            Box7StateLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            Box7StateLabel.WordWrap = false;
            // 
            // Box7CityLabel
            // 
            Box7CityLabel.BorderColor = System.Drawing.Color.Empty;
            Box7CityLabel.CanGrow = false;
            Box7CityLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Box7_City")});
            Box7CityLabel.LocationFloat = new DevExpress.Utils.PointFloat(8.737396F, 16.08849F);
            Box7CityLabel.Name = "Box7CityLabel";
            Box7CityLabel.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            Box7CityLabel.SizeF = new System.Drawing.SizeF(208.9844F, 13F);
            Box7CityLabel.StylePriority.UseBorderColor = false;
            Box7CityLabel.StylePriority.UsePadding = false;
            Box7CityLabel.StylePriority.UseTextAlignment = false;
            Box7CityLabel.TextAlignment = TextAlignment.MiddleLeft;
            Box7CityLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            Box7CityLabel.WordWrap = false;
            // 
            // Row5
            // 
            Row5.BorderColor = System.Drawing.Color.Red;
            Row5.Borders = BorderSide.Top;
            Row5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell114,
            xrTableCell115,
            xrTableCell116,
            xrTableCell117});
            Row5.Name = "Row5";
            Row5.StylePriority.UseBorderColor = false;
            Row5.StylePriority.UseBorders = false;
            Row5.Weight = 0.4253722268853959D;
            // 
            // xrTableCell114
            // 
            xrTableCell114.BorderColor = System.Drawing.Color.Red;
            xrTableCell114.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
            xrTableCell114.CanGrow = false;
            xrTableCell114.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrLabel251,
            xrLabel250,
            Box5PhoneLabel,
            Box5ZipLabel});
            xrTableCell114.Multiline = true;
            xrTableCell114.Name = "xrTableCell114";
            xrTableCell114.StylePriority.UseBorderColor = false;
            xrTableCell114.StylePriority.UseBorders = false;
            xrTableCell114.Weight = 1.8110235479380896D;
            // 
            // xrLabel251
            // 
            xrLabel251.BorderColor = System.Drawing.Color.Black;
            xrLabel251.Borders = BorderSide.None;
            xrLabel251.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            xrLabel251.ForeColor = System.Drawing.Color.Red;
            xrLabel251.LocationFloat = new DevExpress.Utils.PointFloat(138.0883F, 2.04F);
            xrLabel251.Multiline = true;
            xrLabel251.Name = "xrLabel251";
            xrLabel251.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel251.SizeF = new System.Drawing.SizeF(144.8384F, 9.541641F);
            xrLabel251.StylePriority.UseBorderColor = false;
            xrLabel251.StylePriority.UseBorders = false;
            xrLabel251.StylePriority.UseFont = false;
            xrLabel251.StylePriority.UseForeColor = false;
            xrLabel251.Text = "TELEPHONE (Include Area Code)";
            // 
            // xrLabel250
            // 
            xrLabel250.BorderColor = System.Drawing.Color.Black;
            xrLabel250.Borders = BorderSide.None;
            xrLabel250.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            xrLabel250.ForeColor = System.Drawing.Color.Red;
            xrLabel250.LocationFloat = new DevExpress.Utils.PointFloat(1.250031F, 2.04F);
            xrLabel250.Multiline = true;
            xrLabel250.Name = "xrLabel250";
            xrLabel250.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel250.SizeF = new System.Drawing.SizeF(82.33836F, 9.541641F);
            xrLabel250.StylePriority.UseBorderColor = false;
            xrLabel250.StylePriority.UseBorders = false;
            xrLabel250.StylePriority.UseFont = false;
            xrLabel250.StylePriority.UseForeColor = false;
            xrLabel250.Text = "ZIP CODE";
            // 
            // Box5PhoneLabel
            // 
            Box5PhoneLabel.BorderColor = System.Drawing.Color.Empty;
            Box5PhoneLabel.CanGrow = false;
            Box5PhoneLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Box5_phone")});
            Box5PhoneLabel.LocationFloat = new DevExpress.Utils.PointFloat(140F, 18.43893F);
            Box5PhoneLabel.Name = "Box5PhoneLabel";
            Box5PhoneLabel.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            Box5PhoneLabel.SizeF = new System.Drawing.SizeF(142.3177F, 13.00003F);
            Box5PhoneLabel.StylePriority.UseBorderColor = false;
            Box5PhoneLabel.StylePriority.UsePadding = false;
            Box5PhoneLabel.StylePriority.UseTextAlignment = false;
            Box5PhoneLabel.TextAlignment = TextAlignment.MiddleLeft;
            Box5PhoneLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            Box5PhoneLabel.WordWrap = false;
            // 
            // Box5ZipLabel
            // 
            Box5ZipLabel.BorderColor = System.Drawing.Color.Empty;
            Box5ZipLabel.CanGrow = false;
            Box5ZipLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Box5_zip_code")});
            Box5ZipLabel.LocationFloat = new DevExpress.Utils.PointFloat(8.737428F, 18.43892F);
            Box5ZipLabel.Name = "Box5ZipLabel";
            Box5ZipLabel.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            Box5ZipLabel.SizeF = new System.Drawing.SizeF(99.60937F, 13.00002F);
            Box5ZipLabel.StylePriority.UseBorderColor = false;
            Box5ZipLabel.StylePriority.UsePadding = false;
            Box5ZipLabel.StylePriority.UseTextAlignment = false;
            Box5ZipLabel.TextAlignment = TextAlignment.MiddleLeft;
            Box5ZipLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            Box5ZipLabel.WordWrap = false;
            // 
            // xrTableCell115
            // 
            xrTableCell115.Borders = BorderSide.Right | BorderSide.Bottom;
            xrTableCell115.CanGrow = false;
            xrTableCell115.Multiline = true;
            xrTableCell115.Name = "xrTableCell115";
            xrTableCell115.StylePriority.UseBorders = false;
            xrTableCell115.Weight = 1.2755905790515023D;
            // 
            // xrTableCell116
            // 
            xrTableCell116.Borders = BorderSide.Right | BorderSide.Bottom;
            xrTableCell116.CanGrow = false;
            xrTableCell116.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrLabel252,
            Box7ZipLabel});
            xrTableCell116.Multiline = true;
            xrTableCell116.Name = "xrTableCell116";
            xrTableCell116.StylePriority.UseBorders = false;
            xrTableCell116.Weight = 0.8195178982587266D;
            // 
            // xrLabel252
            // 
            xrLabel252.BorderColor = System.Drawing.Color.Black;
            xrLabel252.Borders = BorderSide.None;
            xrLabel252.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            xrLabel252.ForeColor = System.Drawing.Color.Red;
            xrLabel252.LocationFloat = new DevExpress.Utils.PointFloat(1.250031F, 2.04F);
            xrLabel252.Multiline = true;
            xrLabel252.Name = "xrLabel252";
            xrLabel252.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel252.SizeF = new System.Drawing.SizeF(82.33836F, 9.541641F);
            xrLabel252.StylePriority.UseBorderColor = false;
            xrLabel252.StylePriority.UseBorders = false;
            xrLabel252.StylePriority.UseFont = false;
            xrLabel252.StylePriority.UseForeColor = false;
            xrLabel252.Text = "ZIP CODE";
            // 
            // Box7ZipLabel
            // 
            Box7ZipLabel.BorderColor = System.Drawing.Color.Empty;
            Box7ZipLabel.CanGrow = false;
            Box7ZipLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Box7_zip_code")});
            Box7ZipLabel.LocationFloat = new DevExpress.Utils.PointFloat(8.737396F, 18.43893F);
            Box7ZipLabel.Name = "Box7ZipLabel";
            Box7ZipLabel.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            Box7ZipLabel.SizeF = new System.Drawing.SizeF(92.44803F, 13F);
            Box7ZipLabel.StylePriority.UseBorderColor = false;
            Box7ZipLabel.StylePriority.UsePadding = false;
            Box7ZipLabel.StylePriority.UseTextAlignment = false;
            Box7ZipLabel.TextAlignment = TextAlignment.MiddleLeft;
            Box7ZipLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            Box7ZipLabel.WordWrap = false;
            // 
            // xrTableCell117
            // 
            xrTableCell117.Borders = BorderSide.Right | BorderSide.Bottom;
            xrTableCell117.CanGrow = false;
            xrTableCell117.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrLabel253,
            Box7PhoneLabel});
            xrTableCell117.Multiline = true;
            xrTableCell117.Name = "xrTableCell117";
            xrTableCell117.StylePriority.UseBorders = false;
            xrTableCell117.Weight = 1.0938679747516817D;
            // 
            // xrLabel253
            // 
            xrLabel253.BorderColor = System.Drawing.Color.Black;
            xrLabel253.Borders = BorderSide.None;
            xrLabel253.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            xrLabel253.ForeColor = System.Drawing.Color.Red;
            xrLabel253.LocationFloat = new DevExpress.Utils.PointFloat(1.430313F, 2.04F);
            xrLabel253.Multiline = true;
            xrLabel253.Name = "xrLabel253";
            xrLabel253.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel253.SizeF = new System.Drawing.SizeF(144.8384F, 9.541641F);
            xrLabel253.StylePriority.UseBorderColor = false;
            xrLabel253.StylePriority.UseBorders = false;
            xrLabel253.StylePriority.UseFont = false;
            xrLabel253.StylePriority.UseForeColor = false;
            xrLabel253.Text = "TELEPHONE (Include Area Code)";
            // 
            // Box7PhoneLabel
            // 
            Box7PhoneLabel.BorderColor = System.Drawing.Color.Empty;
            Box7PhoneLabel.CanGrow = false;
            Box7PhoneLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Box7_phone")});
            Box7PhoneLabel.LocationFloat = new DevExpress.Utils.PointFloat(26F, 18.43893F);
            Box7PhoneLabel.Name = "Box7PhoneLabel";
            Box7PhoneLabel.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            Box7PhoneLabel.SizeF = new System.Drawing.SizeF(132.8892F, 12.99997F);
            Box7PhoneLabel.StylePriority.UseBorderColor = false;
            Box7PhoneLabel.StylePriority.UsePadding = false;
            Box7PhoneLabel.StylePriority.UseTextAlignment = false;
            Box7PhoneLabel.TextAlignment = TextAlignment.MiddleLeft;
            Box7PhoneLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            Box7PhoneLabel.WordWrap = false;
            // 
            // Row6
            // 
            Row6.BorderColor = System.Drawing.Color.Red;
            Row6.Borders = BorderSide.Top;
            Row6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell109,
            xrTableCell110,
            xrTableCell111});
            Row6.Name = "Row6";
            Row6.StylePriority.UseBorderColor = false;
            Row6.StylePriority.UseBorders = false;
            Row6.Weight = 0.38670202644619284D;
            // 
            // xrTableCell109
            // 
            xrTableCell109.BorderColor = System.Drawing.Color.Red;
            xrTableCell109.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
            xrTableCell109.CanGrow = false;
            xrTableCell109.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrLabel254,
            Box9Label});
            xrTableCell109.Multiline = true;
            xrTableCell109.Name = "xrTableCell109";
            xrTableCell109.StylePriority.UseBorderColor = false;
            xrTableCell109.StylePriority.UseBorders = false;
            xrTableCell109.Weight = 1.8110235479380896D;
            // 
            // xrLabel254
            // 
            xrLabel254.BorderColor = System.Drawing.Color.Black;
            xrLabel254.Borders = BorderSide.None;
            xrLabel254.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            xrLabel254.ForeColor = System.Drawing.Color.Red;
            xrLabel254.LocationFloat = new DevExpress.Utils.PointFloat(1.250061F, 2.04F);
            xrLabel254.Multiline = true;
            xrLabel254.Name = "xrLabel254";
            xrLabel254.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel254.SizeF = new System.Drawing.SizeF(272.7794F, 9.541656F);
            xrLabel254.StylePriority.UseBorderColor = false;
            xrLabel254.StylePriority.UseBorders = false;
            xrLabel254.StylePriority.UseFont = false;
            xrLabel254.StylePriority.UseForeColor = false;
            xrLabel254.Text = "9. OTHER INSURED\'S NAME (Last Name, First Name, Middle Initial)";
            // 
            // Box9Label
            // 
            Box9Label.BorderColor = System.Drawing.Color.Empty;
            Box9Label.CanGrow = false;
            Box9Label.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Box9_other_insured_name")});
            Box9Label.LocationFloat = new DevExpress.Utils.PointFloat(8.737428F, 16.08853F);
            Box9Label.Name = "Box9Label";
            Box9Label.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            Box9Label.SizeF = new System.Drawing.SizeF(271.4844F, 13.00003F);
            Box9Label.StylePriority.UseBorderColor = false;
            Box9Label.StylePriority.UsePadding = false;
            Box9Label.StylePriority.UseTextAlignment = false;
            Box9Label.TextAlignment = TextAlignment.MiddleLeft;
            Box9Label.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            Box9Label.WordWrap = false;
            // 
            // xrTableCell110
            // 
            xrTableCell110.Borders = BorderSide.Right;
            xrTableCell110.CanGrow = false;
            xrTableCell110.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrLabel255});
            xrTableCell110.Multiline = true;
            xrTableCell110.Name = "xrTableCell110";
            xrTableCell110.StylePriority.UseBorders = false;
            xrTableCell110.Weight = 1.2755905790515023D;
            // 
            // xrLabel255
            // 
            xrLabel255.BorderColor = System.Drawing.Color.Black;
            xrLabel255.Borders = BorderSide.None;
            xrLabel255.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            xrLabel255.ForeColor = System.Drawing.Color.Red;
            xrLabel255.LocationFloat = new DevExpress.Utils.PointFloat(0F, 2.04F);
            xrLabel255.Multiline = true;
            xrLabel255.Name = "xrLabel255";
            xrLabel255.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel255.SizeF = new System.Drawing.SizeF(182.2158F, 9.541656F);
            xrLabel255.StylePriority.UseBorderColor = false;
            xrLabel255.StylePriority.UseBorders = false;
            xrLabel255.StylePriority.UseFont = false;
            xrLabel255.StylePriority.UseForeColor = false;
            xrLabel255.Text = "10. IS PATIENT\'S CONDITION RELATED TO:";
            // 
            // xrTableCell111
            // 
            xrTableCell111.Borders = BorderSide.Right | BorderSide.Bottom;
            xrTableCell111.CanGrow = false;
            xrTableCell111.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrLabel256,
            Box11Label});
            xrTableCell111.Multiline = true;
            xrTableCell111.Name = "xrTableCell111";
            xrTableCell111.StylePriority.UseBorders = false;
            xrTableCell111.Weight = 1.913385873010408D;
            // 
            // xrLabel256
            // 
            xrLabel256.BorderColor = System.Drawing.Color.Black;
            xrLabel256.Borders = BorderSide.None;
            xrLabel256.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            xrLabel256.ForeColor = System.Drawing.Color.Red;
            xrLabel256.LocationFloat = new DevExpress.Utils.PointFloat(0F, 2.04F);
            xrLabel256.Multiline = true;
            xrLabel256.Name = "xrLabel256";
            xrLabel256.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel256.SizeF = new System.Drawing.SizeF(277.804F, 9.541656F);
            xrLabel256.StylePriority.UseBorderColor = false;
            xrLabel256.StylePriority.UseBorders = false;
            xrLabel256.StylePriority.UseFont = false;
            xrLabel256.StylePriority.UseForeColor = false;
            xrLabel256.Text = "11. INSURED\'S POLICY GROUP OR FECA NUMBER";
            // 
            // Box11Label
            // 
            Box11Label.BorderColor = System.Drawing.Color.Empty;
            Box11Label.CanGrow = false;
            Box11Label.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Box11_insured_policy_feca")});
            Box11Label.LocationFloat = new DevExpress.Utils.PointFloat(8.737428F, 16.09F);
            Box11Label.Name = "Box11Label";
            Box11Label.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            Box11Label.SizeF = new System.Drawing.SizeF(271.4844F, 13F);
            Box11Label.StylePriority.UseBorderColor = false;
            Box11Label.StylePriority.UsePadding = false;
            Box11Label.StylePriority.UseTextAlignment = false;
            Box11Label.TextAlignment = TextAlignment.MiddleLeft;
            Box11Label.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            Box11Label.WordWrap = false;
            // 
            // Row7
            // 
            Row7.BorderColor = System.Drawing.Color.Red;
            Row7.Borders = BorderSide.Top;
            Row7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell104,
            xrTableCell105,
            xrTableCell106});
            Row7.Name = "Row7";
            Row7.StylePriority.UseBorderColor = false;
            Row7.StylePriority.UseBorders = false;
            Row7.Weight = 0.38670202650997465D;
            // 
            // xrTableCell104
            // 
            xrTableCell104.BorderColor = System.Drawing.Color.Red;
            xrTableCell104.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
            xrTableCell104.CanGrow = false;
            xrTableCell104.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrLabel257,
            Box9aLabel});
            xrTableCell104.Multiline = true;
            xrTableCell104.Name = "xrTableCell104";
            xrTableCell104.StylePriority.UseBorderColor = false;
            xrTableCell104.StylePriority.UseBorders = false;
            xrTableCell104.Weight = 1.8110235479380896D;
            // 
            // xrLabel257
            // 
            xrLabel257.BorderColor = System.Drawing.Color.Black;
            xrLabel257.Borders = BorderSide.None;
            xrLabel257.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            xrLabel257.ForeColor = System.Drawing.Color.Red;
            xrLabel257.LocationFloat = new DevExpress.Utils.PointFloat(1.250061F, 2.04F);
            xrLabel257.Multiline = true;
            xrLabel257.Name = "xrLabel257";
            xrLabel257.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
        }
    }
}
