using DevExpress.XtraReports.UI;

namespace ZalmeTec
{
    public partial class HcfaForm : XtraReport
    {
        private void InitializeComponentPart2()
        {
            this.xrLabel17.StylePriority.UseBorderColor = false;
            this.xrLabel17.StylePriority.UseBorders = false;
            this.xrLabel17.StylePriority.UseFont = false;
            this.xrLabel17.StylePriority.UseForeColor = false;
            this.xrLabel17.Text = "FECA BLKLUNG";
            //
            // xrLabel16
            //
            this.xrLabel16.BorderColor = System.Drawing.Color.Black;
            this.xrLabel16.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel16.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            this.xrLabel16.ForeColor = System.Drawing.Color.Red;
            this.xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(315.7084F, 2.04F);
            this.xrLabel16.Multiline = true;
            this.xrLabel16.Name = "xrLabel16";
            this.xrLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel16.SizeF = new System.Drawing.SizeF(60.625F, 19.95833F);
            this.xrLabel16.StylePriority.UseBorderColor = false;
            this.xrLabel16.StylePriority.UseBorders = false;
            this.xrLabel16.StylePriority.UseFont = false;
            this.xrLabel16.StylePriority.UseForeColor = false;
            this.xrLabel16.Text = "GROUP HEALTH PLAN";
            //
            // xrLabel15
            //
            this.xrLabel15.BorderColor = System.Drawing.Color.Black;
            this.xrLabel15.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel15.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            this.xrLabel15.ForeColor = System.Drawing.Color.Red;
            this.xrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(242.5833F, 2.04F);
            this.xrLabel15.Multiline = true;
            this.xrLabel15.Name = "xrLabel15";
            this.xrLabel15.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel15.SizeF = new System.Drawing.SizeF(47F, 9.541664F);
            this.xrLabel15.StylePriority.UseBorderColor = false;
            this.xrLabel15.StylePriority.UseBorders = false;
            this.xrLabel15.StylePriority.UseFont = false;
            this.xrLabel15.StylePriority.UseForeColor = false;
            this.xrLabel15.Text = "CHAMPVA";
            //
            // xrLabel12
            //
            this.xrLabel12.BorderColor = System.Drawing.Color.Black;
            this.xrLabel12.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel12.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            this.xrLabel12.ForeColor = System.Drawing.Color.Red;
            this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(156.1667F, 2.04F);
            this.xrLabel12.Multiline = true;
            this.xrLabel12.Name = "xrLabel12";
            this.xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel12.SizeF = new System.Drawing.SizeF(47F, 9.541664F);
            this.xrLabel12.StylePriority.UseBorderColor = false;
            this.xrLabel12.StylePriority.UseBorders = false;
            this.xrLabel12.StylePriority.UseFont = false;
            this.xrLabel12.StylePriority.UseForeColor = false;
            this.xrLabel12.Text = "TRICARE";
            //
            // xrLabel10
            //
            this.xrLabel10.BorderColor = System.Drawing.Color.Black;
            this.xrLabel10.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel10.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            this.xrLabel10.ForeColor = System.Drawing.Color.Red;
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(87.79167F, 2.04F);
            this.xrLabel10.Multiline = true;
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel10.SizeF = new System.Drawing.SizeF(47F, 9.541664F);
            this.xrLabel10.StylePriority.UseBorderColor = false;
            this.xrLabel10.StylePriority.UseBorders = false;
            this.xrLabel10.StylePriority.UseFont = false;
            this.xrLabel10.StylePriority.UseForeColor = false;
            this.xrLabel10.Text = "MEDICAID";
            //
            // xrLabel9
            //
            this.xrLabel9.BorderColor = System.Drawing.Color.Black;
            this.xrLabel9.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel9.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            this.xrLabel9.ForeColor = System.Drawing.Color.Red;
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(1.25F, 2.04F);
            this.xrLabel9.Multiline = true;
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel9.SizeF = new System.Drawing.SizeF(68F, 9.541664F);
            this.xrLabel9.StylePriority.UseBorderColor = false;
            this.xrLabel9.StylePriority.UseBorders = false;
            this.xrLabel9.StylePriority.UseFont = false;
            this.xrLabel9.StylePriority.UseForeColor = false;
            this.xrLabel9.Text = "1.     MEDICARE";
            //
// Box1_7Label
//
this.Box1_7Label.BorderColor = System.Drawing.Color.Red;
this.Box1_7Label.CanGrow = false;
this.Box1_7Label.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "box1_7") });
this.Box1_7Label.LocationFloat = new DevExpress.Utils.PointFloat(440F, 17.5F);
this.Box1_7Label.Name = "Box1_7Label";
this.Box1_7Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
this.Box1_7Label.SizeF = new System.Drawing.SizeF(15F, 15F);
this.Box1_7Label.StylePriority.UseBorderColor = false;
this.Box1_7Label.StylePriority.UsePadding = false;
this.Box1_7Label.StylePriority.UseTextAlignment = false;
this.Box1_7Label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
this.Box1_7Label.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
this.Box1_7Label.WordWrap = false;
            
// Box1_6Label
//
this.Box1_6Label.BorderColor = System.Drawing.Color.Red;
this.Box1_6Label.CanGrow = false;
this.Box1_6Label.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "box1_6") });
this.Box1_6Label.LocationFloat = new DevExpress.Utils.PointFloat(380F, 17.5F);
this.Box1_6Label.Name = "Box1_6Label";
this.Box1_6Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
this.Box1_6Label.SizeF = new System.Drawing.SizeF(15F, 15F);
this.Box1_6Label.StylePriority.UseBorderColor = false;
this.Box1_6Label.StylePriority.UsePadding = false;
this.Box1_6Label.StylePriority.UseTextAlignment = false;
this.Box1_6Label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
this.Box1_6Label.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
this.Box1_6Label.WordWrap = false;
            
// Box1_5Label
//
this.Box1_5Label.BorderColor = System.Drawing.Color.Red;
this.Box1_5Label.CanGrow = false;
this.Box1_5Label.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "box1_5") });
this.Box1_5Label.LocationFloat = new DevExpress.Utils.PointFloat(300F, 17.5F);
this.Box1_5Label.Name = "Box1_5Label";
this.Box1_5Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
this.Box1_5Label.SizeF = new System.Drawing.SizeF(15F, 15F);
this.Box1_5Label.StylePriority.UseBorderColor = false;
this.Box1_5Label.StylePriority.UsePadding = false;
this.Box1_5Label.StylePriority.UseTextAlignment = false;
this.Box1_5Label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
this.Box1_5Label.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
this.Box1_5Label.WordWrap = false;
            
// Box1_4Label
//
this.Box1_4Label.BorderColor = System.Drawing.Color.Red;
this.Box1_4Label.CanGrow = false;
this.Box1_4Label.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "box1_4") });
this.Box1_4Label.LocationFloat = new DevExpress.Utils.PointFloat(228.5F, 17.5F);
this.Box1_4Label.Name = "Box1_4Label";
this.Box1_4Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
this.Box1_4Label.SizeF = new System.Drawing.SizeF(15F, 15F);
this.Box1_4Label.StylePriority.UseBorderColor = false;
this.Box1_4Label.StylePriority.UsePadding = false;
this.Box1_4Label.StylePriority.UseTextAlignment = false;
this.Box1_4Label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
this.Box1_4Label.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
this.Box1_4Label.WordWrap = false;
            
// Box1_3Label
//
this.Box1_3Label.BorderColor = System.Drawing.Color.Red;
this.Box1_3Label.CanGrow = false;
this.Box1_3Label.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "box1_3") });
this.Box1_3Label.LocationFloat = new DevExpress.Utils.PointFloat(139.5F, 17.5F);
this.Box1_3Label.Name = "Box1_3Label";
this.Box1_3Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
this.Box1_3Label.SizeF = new System.Drawing.SizeF(15F, 15F);
this.Box1_3Label.StylePriority.UseBorderColor = false;
this.Box1_3Label.StylePriority.UsePadding = false;
this.Box1_3Label.StylePriority.UseTextAlignment = false;
this.Box1_3Label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
this.Box1_3Label.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
this.Box1_3Label.WordWrap = false;
            
// Box1_1Label
//
this.Box1_1Label.BorderColor = System.Drawing.Color.Red;
this.Box1_1Label.CanGrow = false;
this.Box1_1Label.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "box1_1") });
this.Box1_1Label.LocationFloat = new DevExpress.Utils.PointFloat(1.874996F, 17.5F);
this.Box1_1Label.Name = "Box1_1Label";
this.Box1_1Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
this.Box1_1Label.SizeF = new System.Drawing.SizeF(15F, 15F);
this.Box1_1Label.StylePriority.UseBorderColor = false;
this.Box1_1Label.StylePriority.UsePadding = false;
this.Box1_1Label.StylePriority.UseTextAlignment = false;
this.Box1_1Label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
this.Box1_1Label.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
this.Box1_1Label.WordWrap = false;
            
// Box1_2Label
//
this.Box1_2Label.BorderColor = System.Drawing.Color.Red;
this.Box1_2Label.CanGrow = false;
this.Box1_2Label.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "box1_2") });
this.Box1_2Label.LocationFloat = new DevExpress.Utils.PointFloat(68.75F, 17.5F);
this.Box1_2Label.Name = "Box1_2Label";
this.Box1_2Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
this.Box1_2Label.SizeF = new System.Drawing.SizeF(15F, 15F);
this.Box1_2Label.StylePriority.UseBorderColor = false;
this.Box1_2Label.StylePriority.UsePadding = false;
this.Box1_2Label.StylePriority.UseTextAlignment = false;
this.Box1_2Label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
this.Box1_2Label.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
this.Box1_2Label.WordWrap = false;
            
// xrTableCell16
//
 this.xrTableCell16.Borders = DevExpress.XtraPrinting.BorderSide.Top |
        DevExpress.XtraPrinting.BorderSide.Right |
        DevExpress.XtraPrinting.BorderSide.Bottom;
 this.xrTableCell16.CanGrow = false;
 this.xrTableCell16.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
        this.xrLabel223,
        this.Box1aLabel});
 this.xrTableCell16.Multiline = true;
 this.xrTableCell16.Name = "xrTableCell16";
 this.xrTableCell16.StylePriority.UseBorders = false;
 this.xrTableCell16.Weight = 1.9133858730104081D;
            
 // xrLabel223
 this.xrLabel223.BorderColor = System.Drawing.Color.Black;
 this.xrLabel223.Borders = DevExpress.XtraPrinting.BorderSide.None;
 this.xrLabel223.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
 this.xrLabel223.ForeColor = System.Drawing.Color.Red;
 this.xrLabel223.LocationFloat = new DevExpress.Utils.PointFloat(1.250031F, 2.04F);
 this.xrLabel223.Multiline = true;
 this.xrLabel223.Name = "xrLabel223";
 this.xrLabel223.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
 this.xrLabel223.SizeF = new System.Drawing.SizeF(180.5001F, 9.541664F);
 this.xrLabel223.StylePriority.UseBorderColor = false;
 this.xrLabel223.StylePriority.UseBorders = false;
 this.xrLabel223.StylePriority.UseFont = false;
 this.xrLabel223.StylePriority.UseForeColor = false;
 this.xrLabel223.Text = "1a. INSURED\'S I.D. NUMBER";
            
 // Box1aLabel
 this.Box1aLabel.BorderColor = System.Drawing.Color.Empty;
 this.Box1aLabel.CanGrow = false;
 this.Box1aLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Box1a_insured_id_num") });
 this.Box1aLabel.LocationFloat = new DevExpress.Utils.PointFloat(8.737428F, 19.09F);
 this.Box1aLabel.Name = "Box1aLabel";
 this.Box1aLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
 this.Box1aLabel.SizeF = new System.Drawing.SizeF(271.4844F, 13F);
 this.Box1aLabel.StylePriority.UseBorderColor = false;
 this.Box1aLabel.StylePriority.UsePadding = false;
 this.Box1aLabel.StylePriority.UseTextAlignment = false;
 this.Box1aLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
 this.Box1aLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
 this.Box1aLabel.WordWrap = false;

// --- Row2: Table Row ---
this.Row2.BorderColor = System.Drawing.Color.Red;
this.Row2.Borders = DevExpress.XtraPrinting.BorderSide.Top;
this.Row2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[]
{
    this.xrTableCell129,
    this.xrTableCell130,
    this.xrTableCell131
});
this.Row2.Name = "Row2";
this.Row2.StylePriority.UseBorderColor = false;
this.Row2.StylePriority.UseBorders = false;
this.Row2.Weight = 0.40159188761585632D;

// --- xrTableCell129 ---
this.xrTableCell129.BorderColor = System.Drawing.Color.Red;
this.xrTableCell129.Borders = DevExpress.XtraPrinting.BorderSide.Left
                              | DevExpress.XtraPrinting.BorderSide.Right
                              | DevExpress.XtraPrinting.BorderSide.Bottom;
this.xrTableCell129.CanGrow = false;
this.xrTableCell129.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[]
{
    this.xrLabel224,
    this.Box2Label
});
this.xrTableCell129.Multiline = true;
this.xrTableCell129.Name = "xrTableCell129";
this.xrTableCell129.StylePriority.UseBorderColor = false;
this.xrTableCell129.StylePriority.UseBorders = false;
this.xrTableCell129.Weight = 1.8110235479380896D;

// xrLabel224
this.xrLabel224.BorderColor = System.Drawing.Color.Black;
this.xrLabel224.Borders = DevExpress.XtraPrinting.BorderSide.None;
this.xrLabel224.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
this.xrLabel224.ForeColor = System.Drawing.Color.Red;
this.xrLabel224.LocationFloat = new DevExpress.Utils.PointFloat(1.250031F, 2.04F);
this.xrLabel224.Multiline = true;
this.xrLabel224.Name = "xrLabel224";
this.xrLabel224.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
this.xrLabel224.SizeF = new System.Drawing.SizeF(278.4168F, 9.541656F);
this.xrLabel224.StylePriority.UseBorderColor = false;
this.xrLabel224.StylePriority.UseBorders = false;
this.xrLabel224.StylePriority.UseFont = false;
this.xrLabel224.StylePriority.UseForeColor = false;
this.xrLabel224.Text = "2. PATIENT\'S NAME (Last Name, First Name, Middle Initial)";

// Box2Label
this.Box2Label.BorderColor = System.Drawing.Color.Empty;
this.Box2Label.CanGrow = false;
this.Box2Label.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]
{
    new DevExpress.XtraReports.UI.XRBinding("Text", null, "Box2_Patient_name")
});
this.Box2Label.LocationFloat = new DevExpress.Utils.PointFloat(8.737428F, 17.08852F);
this.Box2Label.Name = "Box2Label";
this.Box2Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
this.Box2Label.SizeF = new System.Drawing.SizeF(271.4844F, 13F);
this.Box2Label.StylePriority.UseBorderColor = false;
this.Box2Label.StylePriority.UsePadding = false;
this.Box2Label.StylePriority.UseTextAlignment = false;
this.Box2Label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
this.Box2Label.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
this.Box2Label.WordWrap = false;

// --- xrTableCell130 (contains box3 subfields) ---
this.xrTableCell130.Borders = DevExpress.XtraPrinting.BorderSide.Right
                              | DevExpress.XtraPrinting.BorderSide.Bottom;
this.xrTableCell130.CanGrow = false;
this.xrTableCell130.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[]
{
    this.xrLabel228,
    this.xrLabel227,
    this.xrLabel226,
    this.xrLabel225,
    this.Box3MaleLabel,
    this.Box3FemaleLabel,
    this.Box3MonthLabel,
    this.Box3DayLabel,
    this.Box3YearLabel
});
this.xrTableCell130.Multiline = true;
this.xrTableCell130.Name = "xrTableCell130";
this.xrTableCell130.StylePriority.UseBorders = false;
this.xrTableCell130.Weight = 1.2755905790515023D;

// labels for Male/Female/SEX header
this.xrLabel228.BorderColor = System.Drawing.Color.Black;
this.xrLabel228.Borders = DevExpress.XtraPrinting.BorderSide.None;
this.xrLabel228.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
this.xrLabel228.ForeColor = System.Drawing.Color.Red;
this.xrLabel228.LocationFloat = new DevExpress.Utils.PointFloat(112.25F, 19.04166F);
this.xrLabel228.Multiline = true;
this.xrLabel228.Name = "xrLabel228";
this.xrLabel228.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
this.xrLabel228.SizeF = new System.Drawing.SizeF(9.500092F, 9.541664F);
this.xrLabel228.StylePriority.UseBorderColor = false;
this.xrLabel228.StylePriority.UseBorders = false;
this.xrLabel228.StylePriority.UseFont = false;
this.xrLabel228.StylePriority.UseForeColor = false;
this.xrLabel228.StylePriority.UseTextAlignment = false;
this.xrLabel228.Text = "M";
this.xrLabel228.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;

this.xrLabel227.BorderColor = System.Drawing.Color.Black;
this.xrLabel227.Borders = DevExpress.XtraPrinting.BorderSide.None;
this.xrLabel227.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
this.xrLabel227.ForeColor = System.Drawing.Color.Red;
this.xrLabel227.LocationFloat = new DevExpress.Utils.PointFloat(162.25F, 19.04166F);
this.xrLabel227.Multiline = true;
this.xrLabel227.Name = "xrLabel227";
this.xrLabel227.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
this.xrLabel227.SizeF = new System.Drawing.SizeF(9.500092F, 9.541664F);
this.xrLabel227.StylePriority.UseBorderColor = false;
this.xrLabel227.StylePriority.UseBorders = false;
this.xrLabel227.StylePriority.UseFont = false;
this.xrLabel227.StylePriority.UseForeColor = false;
this.xrLabel227.StylePriority.UseTextAlignment = false;
this.xrLabel227.Text = "F";
this.xrLabel227.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;

this.xrLabel226.BorderColor = System.Drawing.Color.Black;
this.xrLabel226.Borders = DevExpress.XtraPrinting.BorderSide.None;
this.xrLabel226.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
this.xrLabel226.ForeColor = System.Drawing.Color.Red;
this.xrLabel226.LocationFloat = new DevExpress.Utils.PointFloat(145.25F, 2.04F);
this.xrLabel226.Multiline = true;
this.xrLabel226.Name = "xrLabel226";
this.xrLabel226.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
this.xrLabel226.SizeF = new System.Drawing.SizeF(22.50009F, 9.541664F);
this.xrLabel226.StylePriority.UseBorderColor = false;
this.xrLabel226.StylePriority.UseBorders = false;
this.xrLabel226.StylePriority.UseFont = false;
this.xrLabel226.StylePriority.UseForeColor = false;
this.xrLabel226.Text = "SEX";

this.xrLabel225.BorderColor = System.Drawing.Color.Black;
this.xrLabel225.Borders = DevExpress.XtraPrinting.BorderSide.None;
this.xrLabel225.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
this.xrLabel225.ForeColor = System.Drawing.Color.Red;
this.xrLabel225.LocationFloat = new DevExpress.Utils.PointFloat(1.250031F, 2.04F);
this.xrLabel225.Multiline = true;
this.xrLabel225.Name = "xrLabel225";
this.xrLabel225.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
this.xrLabel225.SizeF = new System.Drawing.SizeF(115.9167F, 9.541656F);
this.xrLabel225.StylePriority.UseBorderColor = false;
this.xrLabel225.StylePriority.UseBorders = false;
this.xrLabel225.StylePriority.UseFont = false;
this.xrLabel225.StylePriority.UseForeColor = false;
this.xrLabel225.Text = "3. PATIENT\'S BIRTH DATE";

// Male/Female option labels
this.Box3MaleLabel.BorderColor = System.Drawing.Color.Red;
this.Box3MaleLabel.Borders = DevExpress.XtraPrinting.BorderSide.All;
this.Box3MaleLabel.CanGrow = false;
this.Box3MaleLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]
{
    new DevExpress.XtraReports.UI.XRBinding("Text", null, "box3_male")
});
this.Box3MaleLabel.LocationFloat = new DevExpress.Utils.PointFloat(123F, 15.68753F);
this.Box3MaleLabel.Name = "Box3MaleLabel";
this.Box3MaleLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
this.Box3MaleLabel.SizeF = new System.Drawing.SizeF(15F, 15F);
this.Box3MaleLabel.StylePriority.UseBorderColor = false;
this.Box3MaleLabel.StylePriority.UseBorders = false;
this.Box3MaleLabel.StylePriority.UseTextAlignment = false;
this.Box3MaleLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
this.Box3MaleLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
this.Box3MaleLabel.WordWrap = false;

this.Box3FemaleLabel.BorderColor = System.Drawing.Color.Red;
this.Box3FemaleLabel.Borders = DevExpress.XtraPrinting.BorderSide.All;
this.Box3FemaleLabel.CanGrow = false;
this.Box3FemaleLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]
{
    new DevExpress.XtraReports.UI.XRBinding("Text", null, "box3_female")
});
this.Box3FemaleLabel.LocationFloat = new DevExpress.Utils.PointFloat(173F, 15.68753F);
this.Box3FemaleLabel.Name = "Box3FemaleLabel";
this.Box3FemaleLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
this.Box3FemaleLabel.SizeF = new System.Drawing.SizeF(15F, 15F);
this.Box3FemaleLabel.StylePriority.UseBorderColor = false;
this.Box3FemaleLabel.StylePriority.UseBorders = false;
this.Box3FemaleLabel.StylePriority.UseTextAlignment = false;
this.Box3FemaleLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
this.Box3FemaleLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
this.Box3FemaleLabel.WordWrap = false;

// Box3 month/day/year
this.Box3MonthLabel.BorderColor = System.Drawing.Color.Empty;
this.Box3MonthLabel.CanGrow = false;
this.Box3MonthLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]
{
    new DevExpress.XtraReports.UI.XRBinding("Text", null, "Box3_Patient_dob_mm")
});
this.Box3MonthLabel.LocationFloat = new DevExpress.Utils.PointFloat(14.8541F, 17.08852F);
this.Box3MonthLabel.Name = "Box3MonthLabel";
this.Box3MonthLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
this.Box3MonthLabel.SizeF = new System.Drawing.SizeF(25F, 13F);
this.Box3MonthLabel.StylePriority.UseBorderColor = false;
this.Box3MonthLabel.StylePriority.UsePadding = false;
this.Box3MonthLabel.StylePriority.UseTextAlignment = false;
this.Box3MonthLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
this.Box3MonthLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
this.Box3MonthLabel.WordWrap = false;

this.Box3DayLabel.BorderColor = System.Drawing.Color.Empty;
this.Box3DayLabel.CanGrow = false;
this.Box3DayLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]
{
    new DevExpress.XtraReports.UI.XRBinding("Text", null, "Box3_Patient_dob_dd")
});
this.Box3DayLabel.LocationFloat = new DevExpress.Utils.PointFloat(42.82816F, 17.08852F);
this.Box3DayLabel.Name = "Box3DayLabel";
this.Box3DayLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
this.Box3DayLabel.SizeF = new System.Drawing.SizeF(25F, 13F);
this.Box3DayLabel.StylePriority.UseBorderColor = false;
this.Box3DayLabel.StylePriority.UsePadding = false;
this.Box3DayLabel.StylePriority.UseTextAlignment = false;
this.Box3DayLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
this.Box3DayLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
this.Box3DayLabel.WordWrap = false;

this.Box3YearLabel.BorderColor = System.Drawing.Color.Empty;
this.Box3YearLabel.CanGrow = false;
this.Box3YearLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]
{
    new DevExpress.XtraReports.UI.XRBinding("Text", null, "Box3_Patient_dob_yy")
});
this.Box3YearLabel.LocationFloat = new DevExpress.Utils.PointFloat(70.19778F, 17.08852F);
this.Box3YearLabel.Name = "Box3YearLabel";
this.Box3YearLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
this.Box3YearLabel.SizeF = new System.Drawing.SizeF(39F, 13F);
this.Box3YearLabel.StylePriority.UseBorderColor = false;
this.Box3YearLabel.StylePriority.UsePadding = false;
this.Box3YearLabel.StylePriority.UseTextAlignment = false;
this.Box3YearLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
this.Box3YearLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
this.Box3YearLabel.WordWrap = false;

// --- xrTableCell131 ---
this.xrTableCell131.Borders = DevExpress.XtraPrinting.BorderSide.Right
                              | DevExpress.XtraPrinting.BorderSide.Bottom;
this.xrTableCell131.CanGrow = false;
this.xrTableCell131.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[]
{
    this.xrLabel229,
    this.Box4Label
});
this.xrTableCell131.Multiline = true;
this.xrTableCell131.Name = "xrTableCell131";
this.xrTableCell131.StylePriority.UseBorders = false;
this.xrTableCell131.Weight = 1.9133858730104081D;

this.xrLabel229.BorderColor = System.Drawing.Color.Black;
this.xrLabel229.Borders = DevExpress.XtraPrinting.BorderSide.None;
this.xrLabel229.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
this.xrLabel229.ForeColor = System.Drawing.Color.Red;
this.xrLabel229.LocationFloat = new DevExpress.Utils.PointFloat(1.250061F, 2.04F);
this.xrLabel229.Multiline = true;
this.xrLabel229.Name = "xrLabel229";
this.xrLabel229.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
this.xrLabel229.SizeF = new System.Drawing.SizeF(272.7794F, 9.541656F);
this.xrLabel229.StylePriority.UseBorderColor = false;
this.xrLabel229.StylePriority.UseBorders = false;
this.xrLabel229.StylePriority.UseFont = false;
this.xrLabel229.StylePriority.UseForeColor = false;
this.xrLabel229.Text = "4. INSURED\'S NAME (Last Name, First Name, Middle Initial)";

this.Box4Label.BorderColor = System.Drawing.Color.Empty;
this.Box4Label.CanGrow = false;
this.Box4Label.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]
{
    new DevExpress.XtraReports.UI.XRBinding("Text", null, "Box4_Insured_name")
});
this.Box4Label.LocationFloat = new DevExpress.Utils.PointFloat(8.737428F, 17.08852F);
this.Box4Label.Name = "Box4Label";
this.Box4Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
this.Box4Label.SizeF = new System.Drawing.SizeF(271.4844F, 13F);
this.Box4Label.StylePriority.UseBorderColor = false;
this.Box4Label.StylePriority.UsePadding = false;
this.Box4Label.StylePriority.UseTextAlignment = false;
this.Box4Label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
this.Box4Label.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
this.Box4Label.WordWrap = false;

// Row3
this.Row3.BorderColor = System.Drawing.Color.Red;
this.Row3.Borders = DevExpress.XtraPrinting.BorderSide.Top;
this.Row3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[]
{
    this.xrTableCell124,
    this.xrTableCell125,
    this.xrTableCell126
});
this.Row3.Name = "Row3";
this.Row3.StylePriority.UseBorderColor = false;
this.Row3.StylePriority.UseBorders = false;
this.Row3.Weight = 0.4253721918365942D;

// xrTableCell124
this.xrTableCell124.BorderColor = System.Drawing.Color.Red;
this.xrTableCell124.Borders = DevExpress.XtraPrinting.BorderSide.Left
                              | DevExpress.XtraPrinting.BorderSide.Right
                              | DevExpress.XtraPrinting.BorderSide.Bottom;
this.xrTableCell124.CanGrow = false;
this.xrTableCell124.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[]
{
    this.xrLabel238,
    this.Box5AddressLabel
});
this.xrTableCell124.Multiline = true;
this.xrTableCell124.Name = "xrTableCell124";
this.xrTableCell124.StylePriority.UseBorderColor = false;
this.xrTableCell124.StylePriority.UseBorders = false;
this.xrTableCell124.Weight = 1.8110235479380896D;

this.xrLabel238.BorderColor = System.Drawing.Color.Black;
this.xrLabel238.Borders = DevExpress.XtraPrinting.BorderSide.None;
this.xrLabel238.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
this.xrLabel238.ForeColor = System.Drawing.Color.Red;
this.xrLabel238.LocationFloat = new DevExpress.Utils.PointFloat(1.250031F, 2.04F);
this.xrLabel238.Multiline = true;
this.xrLabel238.Name = "xrLabel238";
this.xrLabel238.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
this.xrLabel238.SizeF = new System.Drawing.SizeF(211.0148F, 9.541656F);
this.xrLabel238.StylePriority.UseBorderColor = false;
this.xrLabel238.StylePriority.UseBorders = false;
this.xrLabel238.StylePriority.UseFont = false;
this.xrLabel238.StylePriority.UseForeColor = false;
this.xrLabel238.Text = "5. PATIENT\'S ADDRESS (No., Street)";

this.Box5AddressLabel.BorderColor = System.Drawing.Color.Empty;
this.Box5AddressLabel.CanGrow = false;
this.Box5AddressLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]
{
    new DevExpress.XtraReports.UI.XRBinding("Text", null, "Box5_Patient_address")
});
this.Box5AddressLabel.LocationFloat = new DevExpress.Utils.PointFloat(8.737428F, 19.08852F);
this.Box5AddressLabel.Name = "Box5AddressLabel";
this.Box5AddressLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
this.Box5AddressLabel.SizeF = new System.Drawing.SizeF(271.4844F, 13F);
this.Box5AddressLabel.StylePriority.UseBorderColor = false;
this.Box5AddressLabel.StylePriority.UsePadding = false;
this.Box5AddressLabel.StylePriority.UseTextAlignment = false;
this.Box5AddressLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
this.Box5AddressLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
this.Box5AddressLabel.WordWrap = false;

// xrTableCell125 (contains Self/Spouse/Child/Other & the 4 option boxes)
this.xrTableCell125.Borders = DevExpress.XtraPrinting.BorderSide.Right
                              | DevExpress.XtraPrinting.BorderSide.Bottom;
this.xrTableCell125.CanGrow = false;
this.xrTableCell125.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[]
{
    this.xrLabel243,
    this.xrLabel242,
    this.xrLabel241,
    this.xrLabel240,
    this.xrLabel239,
    this.Box6SelfLabel,
    this.Box6SpouseLabel,
    this.Box6ChildLabel,
    this.Box6OtherLabel
});
this.xrTableCell125.Multiline = true;
this.xrTableCell125.Name = "xrTableCell125";
this.xrTableCell125.StylePriority.UseBorders = false;
this.xrTableCell125.Weight = 1.2755905790515023D;

this.xrLabel243.BorderColor = System.Drawing.Color.Black;
this.xrLabel243.Borders = DevExpress.XtraPrinting.BorderSide.None;
this.xrLabel243.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
this.xrLabel243.ForeColor = System.Drawing.Color.Red;
this.xrLabel243.LocationFloat = new DevExpress.Utils.PointFloat(98.18137f, 20.06287f);
this.xrLabel243.Multiline = true;
this.xrLabel243.Name = "xrLabel243";
this.xrLabel243.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
this.xrLabel243.SizeF = new System.Drawing.SizeF(23.20599F, 9.541672F);
this.xrLabel243.StylePriority.UseBorderColor = false;
this.xrLabel243.StylePriority.UseBorders = false;
this.xrLabel243.StylePriority.UseFont = false;
this.xrLabel243.StylePriority.UseForeColor = false;
this.xrLabel243.StylePriority.UseTextAlignment = false;
this.xrLabel243.Text = "Child";
this.xrLabel243.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;

this.xrLabel242.BorderColor = System.Drawing.Color.Black;
this.xrLabel242.Borders = DevExpress.XtraPrinting.BorderSide.None;
this.xrLabel242.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
this.xrLabel242.ForeColor = System.Drawing.Color.Red;
this.xrLabel242.LocationFloat = new DevExpress.Utils.PointFloat(45.93137f, 20.06287f);
this.xrLabel242.Multiline = true;
this.xrLabel242.Name = "xrLabel242";
this.xrLabel242.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
this.xrLabel242.SizeF = new System.Drawing.SizeF(33.20599F, 9.541672F);
this.xrLabel242.StylePriority.UseBorderColor = false;
this.xrLabel242.StylePriority.UseBorders = false;
this.xrLabel242.StylePriority.UseFont = false;
this.xrLabel242.StylePriority.UseForeColor = false;
this.xrLabel242.StylePriority.UseTextAlignment = false;
this.xrLabel242.Text = "Spouse";
this.xrLabel242.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;

this.xrLabel241.BorderColor = System.Drawing.Color.Black;
this.xrLabel241.Borders = DevExpress.XtraPrinting.BorderSide.None;
this.xrLabel241.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
this.xrLabel241.ForeColor = System.Drawing.Color.Red;
this.xrLabel241.LocationFloat = new DevExpress.Utils.PointFloat(3.196075f, 20.06287f);
this.xrLabel241.Multiline = true;
this.xrLabel241.Name = "xrLabel241";
this.xrLabel241.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
this.xrLabel241.SizeF = new System.Drawing.SizeF(20.20599F, 9.541672F);
this.xrLabel241.StylePriority.UseBorderColor = false;
this.xrLabel241.StylePriority.UseBorders = false;
this.xrLabel241.StylePriority.UseFont = false;
this.xrLabel241.StylePriority.UseForeColor = false;
this.xrLabel241.StylePriority.UseTextAlignment = false;
this.xrLabel241.Text = "Self";
this.xrLabel241.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;

this.xrLabel240.BorderColor = System.Drawing.Color.Black;
this.xrLabel240.Borders = DevExpress.XtraPrinting.BorderSide.None;
this.xrLabel240.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
this.xrLabel240.ForeColor = System.Drawing.Color.Red;
this.xrLabel240.LocationFloat = new DevExpress.Utils.PointFloat(140.7745F, 20.06287F);
this.xrLabel240.Multiline = true;
this.xrLabel240.Name = "xrLabel240";
this.xrLabel240.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
this.xrLabel240.SizeF = new System.Drawing.SizeF(25.50009F, 9.541664F);
this.xrLabel240.StylePriority.UseBorderColor = false;
this.xrLabel240.StylePriority.UseBorders = false;
this.xrLabel240.StylePriority.UseFont = false;
this.xrLabel240.StylePriority.UseForeColor = false;
this.xrLabel240.StylePriority.UseTextAlignment = false;
this.xrLabel240.Text = "Other";
this.xrLabel240.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;

this.xrLabel239.BorderColor = System.Drawing.Color.Black;
this.xrLabel239.Borders = DevExpress.XtraPrinting.BorderSide.None;
}
}
}
