namespace ZalmeTec
{
    public partial class HcfaForm : DevExpress.XtraReports.UI.XtraReport
    {
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart15()
        {
            xrLabel365.StylePriority.UseForeColor = false;
            xrLabel365.StylePriority.UseTextAlignment = false;
            xrLabel365.Text = "$";
            xrLabel365.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel364
            // 
            xrLabel364.BorderColor = System.Drawing.Color.Black;
            xrLabel364.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel364.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            xrLabel364.ForeColor = System.Drawing.Color.Red;
            xrLabel364.LocationFloat = new DevExpress.Utils.PointFloat(0F, 2.040039F);
            xrLabel364.Multiline = true;
            xrLabel364.Name = "xrLabel364";
            xrLabel364.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel364.SizeF = new System.Drawing.SizeF(97.92734F, 9.541626F);
            xrLabel364.StylePriority.UseBorderColor = false;
            xrLabel364.StylePriority.UseBorders = false;
            xrLabel364.StylePriority.UseFont = false;
            xrLabel364.StylePriority.UseForeColor = false;
            xrLabel364.Text = "28. TOTAL CHARGE";
            // 
            // Box28Label
            // 
            Box28Label.BorderColor = System.Drawing.Color.Empty;
            Box28Label.CanGrow = false;
            Box28Label.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "box28") });
            Box28Label.LocationFloat = new DevExpress.Utils.PointFloat(25.26763F, 19.31097F);
            Box28Label.Name = "Box28Label";
            Box28Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            Box28Label.SizeF = new System.Drawing.SizeF(78.89365F, 13F);
            Box28Label.StylePriority.UseBorderColor = false;
            Box28Label.StylePriority.UseTextAlignment = false;
            Box28Label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            Box28Label.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            Box28Label.WordWrap = false;
            // 
            // xrTableCell3
            // 
            xrTableCell3.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrLabel367, xrLabel366, Box29Label });
            xrTableCell3.Multiline = true;
            xrTableCell3.Name = "xrTableCell3";
            xrTableCell3.StylePriority.UseBorders = false;
            xrTableCell3.Text = "xrTableCell3";
            xrTableCell3.Weight = 0.5918560442031437D;
            // 
            // xrLabel367
            // 
            xrLabel367.BorderColor = System.Drawing.Color.Black;
            xrLabel367.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel367.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            xrLabel367.ForeColor = System.Drawing.Color.Red;
            xrLabel367.LocationFloat = new DevExpress.Utils.PointFloat(5.455078F, 21.04169F);
            xrLabel367.Multiline = true;
            xrLabel367.Name = "xrLabel367";
            xrLabel367.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel367.SizeF = new System.Drawing.SizeF(8.50009F, 9.541664F);
            xrLabel367.StylePriority.UseBorderColor = false;
            xrLabel367.StylePriority.UseBorders = false;
            xrLabel367.StylePriority.UseFont = false;
            xrLabel367.StylePriority.UseForeColor = false;
            xrLabel367.StylePriority.UseTextAlignment = false;
            xrLabel367.Text = "$";
            xrLabel367.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel366
            // 
            xrLabel366.BorderColor = System.Drawing.Color.Black;
            xrLabel366.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel366.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            xrLabel366.ForeColor = System.Drawing.Color.Red;
            xrLabel366.LocationFloat = new DevExpress.Utils.PointFloat(0F, 2.040039F);
            xrLabel366.Multiline = true;
            xrLabel366.Name = "xrLabel366";
            xrLabel366.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel366.SizeF = new System.Drawing.SizeF(90.92734F, 9.541626F);
            xrLabel366.StylePriority.UseBorderColor = false;
            xrLabel366.StylePriority.UseBorders = false;
            xrLabel366.StylePriority.UseFont = false;
            xrLabel366.StylePriority.UseForeColor = false;
            xrLabel366.Text = "29. AMOUNT PAID";
            // 
            // Box29Label
            // 
            Box29Label.BorderColor = System.Drawing.Color.Empty;
            Box29Label.CanGrow = false;
            Box29Label.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "box29") });
            Box29Label.LocationFloat = new DevExpress.Utils.PointFloat(16F, 19.31097F);
            Box29Label.Name = "Box29Label";
            Box29Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            Box29Label.SizeF = new System.Drawing.SizeF(73.74994F, 13F);
            Box29Label.StylePriority.UseBorderColor = false;
            Box29Label.StylePriority.UseTextAlignment = false;
            Box29Label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            Box29Label.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            Box29Label.WordWrap = false;
            // 
            // xrTableCell5
            // 
            xrTableCell5.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell5.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrLabel368 });
            xrTableCell5.Multiline = true;
            xrTableCell5.Name = "xrTableCell5";
            xrTableCell5.StylePriority.UseBorders = false;
            xrTableCell5.Weight = 0.6138072211005423D;
            // 
            // xrLabel368
            // 
            xrLabel368.BorderColor = System.Drawing.Color.Black;
            xrLabel368.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel368.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            xrLabel368.ForeColor = System.Drawing.Color.Red;
            xrLabel368.LocationFloat = new DevExpress.Utils.PointFloat(0F, 2.040039F);
            xrLabel368.Multiline = true;
            xrLabel368.Name = "xrLabel368";
            xrLabel368.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel368.SizeF = new System.Drawing.SizeF(92.45941F, 9.541626F);
            xrLabel368.StylePriority.UseBorderColor = false;
            xrLabel368.StylePriority.UseBorders = false;
            xrLabel368.StylePriority.UseFont = false;
            xrLabel368.StylePriority.UseForeColor = false;
            xrLabel368.Text = "30. Rsvd for NUCC Use";
            // 
            // FacilityRow
            // 
            FacilityRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell6, xrTableCell7, xrTableCell9 });
            FacilityRow.Name = "FacilityRow";
            FacilityRow.Weight = 0.8314093362218608D;
            // 
            // xrTableCell6
            // 
            xrTableCell6.BorderColor = System.Drawing.Color.Red;
            xrTableCell6.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            xrTableCell6.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { Box31DateLabel, Box31Label, xrLabel369, xrLabel370 });
            xrTableCell6.Multiline = true;
            xrTableCell6.Name = "xrTableCell6";
            xrTableCell6.StylePriority.UseBorderColor = false;
            xrTableCell6.StylePriority.UseBorders = false;
            xrTableCell6.Text = "xrTableCell6";
            xrTableCell6.Weight = 1.3676952102622697D;
            // 
            // Box31DateLabel
            // 
            Box31DateLabel.BorderColor = System.Drawing.Color.Empty;
            Box31DateLabel.CanGrow = false;
            Box31DateLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Box31_date") });
            Box31DateLabel.LocationFloat = new DevExpress.Utils.PointFloat(149.7704F, 46.98944F);
            Box31DateLabel.Name = "Box31DateLabel";
            Box31DateLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            Box31DateLabel.SizeF = new System.Drawing.SizeF(65.67865F, 18.41669F);
            Box31DateLabel.StylePriority.UseBorderColor = false;
            Box31DateLabel.StylePriority.UseTextAlignment = false;
            Box31DateLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            Box31DateLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            Box31DateLabel.WordWrap = false;
            // 
            // Box31Label
            // 
            Box31Label.BorderColor = System.Drawing.Color.Empty;
            Box31Label.CanGrow = false;
            Box31Label.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Box31_signed") });
            Box31Label.LocationFloat = new DevExpress.Utils.PointFloat(2.00643F, 33.98956F);
            Box31Label.Name = "Box31Label";
            Box31Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            Box31Label.SizeF = new System.Drawing.SizeF(147.5834F, 31.60248F);
            Box31Label.StylePriority.UseBorderColor = false;
            Box31Label.StylePriority.UseTextAlignment = false;
            Box31Label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            Box31Label.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            Box31Label.WordWrap = false;
            // 
            // xrLabel369
            // 
            xrLabel369.BorderColor = System.Drawing.Color.Black;
            xrLabel369.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel369.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            xrLabel369.ForeColor = System.Drawing.Color.Red;
            xrLabel369.LocationFloat = new DevExpress.Utils.PointFloat(2F, 2.04F);
            xrLabel369.Multiline = true;
            xrLabel369.Name = "xrLabel369";
            xrLabel369.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel369.SizeF = new System.Drawing.SizeF(16F, 9.541664F);
            xrLabel369.StylePriority.UseBorderColor = false;
            xrLabel369.StylePriority.UseBorders = false;
            xrLabel369.StylePriority.UseFont = false;
            xrLabel369.StylePriority.UseForeColor = false;
            xrLabel369.StylePriority.UseTextAlignment = false;
            xrLabel369.Text = "31.";
            xrLabel369.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel370
            // 
            xrLabel370.BorderColor = System.Drawing.Color.Black;
            xrLabel370.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel370.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            xrLabel370.ForeColor = System.Drawing.Color.Red;
            xrLabel370.LocationFloat = new DevExpress.Utils.PointFloat(18.00003F, 2.040039F);
            xrLabel370.Multiline = true;
            xrLabel370.Name = "xrLabel370";
            xrLabel370.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel370.SizeF = new System.Drawing.SizeF(195.1778F, 31.54169F);
            xrLabel370.StylePriority.UseBorderColor = false;
            xrLabel370.StylePriority.UseBorders = false;
            xrLabel370.StylePriority.UseFont = false;
            xrLabel370.StylePriority.UseForeColor = false;
            xrLabel370.Text = "SIGNATURE OF PHYSICIAN OR SUPPLIER INCLUDING DEGREES OR CREDENTIALS";
            // 
            // xrTableCell7
            // 
            xrTableCell7.BorderColor = System.Drawing.Color.Red;
            xrTableCell7.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell7.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrLabel373, Box32Label });
            xrTableCell7.Multiline = true;
            xrTableCell7.Name = "xrTableCell7";
            xrTableCell7.StylePriority.UseBorderColor = false;
            xrTableCell7.StylePriority.UseBorders = false;
            xrTableCell7.Text = "xrTableCell7";
            xrTableCell7.Weight = 1.7164142405692882D;
            // 
            // xrLabel373
            // 
            xrLabel373.BorderColor = System.Drawing.Color.Black;
            xrLabel373.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel373.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            xrLabel373.ForeColor = System.Drawing.Color.Red;
            xrLabel373.LocationFloat = new DevExpress.Utils.PointFloat(1.250031F, 2.040039F);
            xrLabel373.Multiline = true;
            xrLabel373.Name = "xrLabel373";
            xrLabel373.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel373.SizeF = new System.Drawing.SizeF(209.4594F, 9.541626F);
            xrLabel373.StylePriority.UseBorderColor = false;
            xrLabel373.StylePriority.UseBorders = false;
            xrLabel373.StylePriority.UseFont = false;
            xrLabel373.StylePriority.UseForeColor = false;
            xrLabel373.Text = "32. SERVICE FACILITY LOCATION INFORMATION";
            // 
            // Box32Label
            // 
            Box32Label.BorderColor = System.Drawing.Color.Empty;
            Box32Label.CanGrow = false;
            Box32Label.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Box32_facility") });
            Box32Label.LocationFloat = new DevExpress.Utils.PointFloat(9.999969F, 12F);
            Box32Label.Multiline = true;
            Box32Label.Name = "Box32Label";
            Box32Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            Box32Label.SizeF = new System.Drawing.SizeF(257F, 53.97668F);
            Box32Label.StylePriority.UseBorderColor = false;
            Box32Label.StylePriority.UseTextAlignment = false;
            Box32Label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            Box32Label.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            Box32Label.WordWrap = false;
            // 
            // xrTableCell9
            // 
            xrTableCell9.BorderColor = System.Drawing.Color.Red;
            xrTableCell9.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell9.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrLabel374, Box33PhoneLabel, Box33Label });
            xrTableCell9.Multiline = true;
            xrTableCell9.Name = "xrTableCell9";
            xrTableCell9.StylePriority.UseBorderColor = false;
            xrTableCell9.StylePriority.UseBorders = false;
            xrTableCell9.Text = "xrTableCell9";
            xrTableCell9.Weight = 1.9158905491684421D;
            // 
            // xrLabel374
            // 
            xrLabel374.BorderColor = System.Drawing.Color.Black;
            xrLabel374.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel374.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            xrLabel374.ForeColor = System.Drawing.Color.Red;
            xrLabel374.LocationFloat = new DevExpress.Utils.PointFloat(1.250061F, 2.040039F);
            xrLabel374.Multiline = true;
            xrLabel374.Name = "xrLabel374";
            xrLabel374.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel374.SizeF = new System.Drawing.SizeF(148.953F, 9.541626F);
            xrLabel374.StylePriority.UseBorderColor = false;
            xrLabel374.StylePriority.UseBorders = false;
            xrLabel374.StylePriority.UseFont = false;
            xrLabel374.StylePriority.UseForeColor = false;
            xrLabel374.Text = "33. BILLING PROVIDER INFO & PH #";
            // 
            // Box33PhoneLabel
            // 
            Box33PhoneLabel.BorderColor = System.Drawing.Color.Empty;
            Box33PhoneLabel.CanGrow = false;
            Box33PhoneLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Box33_phone") });
            Box33PhoneLabel.LocationFloat = new DevExpress.Utils.PointFloat(169.3104F, 0F);
            Box33PhoneLabel.Name = "Box33PhoneLabel";
            Box33PhoneLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            Box33PhoneLabel.SizeF = new System.Drawing.SizeF(127.2209F, 13F);
            Box33PhoneLabel.StylePriority.UseBorderColor = false;
            Box33PhoneLabel.StylePriority.UseTextAlignment = false;
            Box33PhoneLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            Box33PhoneLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            Box33PhoneLabel.WordWrap = false;
            // 
            // Box33Label
            // 
            Box33Label.BorderColor = System.Drawing.Color.Empty;
            Box33Label.CanGrow = false;
            Box33Label.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Box33_billing_prov") });
            Box33Label.LocationFloat = new DevExpress.Utils.PointFloat(10F, 13.60254F);
            Box33Label.Multiline = true;
            Box33Label.Name = "Box33Label";
            Box33Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            Box33Label.SizeF = new System.Drawing.SizeF(291.4771F, 52.37415F);
            Box33Label.StylePriority.UseBorderColor = false;
            Box33Label.StylePriority.UseTextAlignment = false;
            Box33Label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            Box33Label.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            Box33Label.WordWrap = false;
            // 
            // NpiRow
            // 
            NpiRow.BorderColor = System.Drawing.Color.Red;
            NpiRow.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            NpiRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell11, xrTableCell12, xrTableCell13, xrTableCell14, xrTableCell15 });
            NpiRow.Name = "NpiRow";
            NpiRow.StylePriority.UseBorderColor = false;
            NpiRow.StylePriority.UseBorders = false;
            NpiRow.Weight = 0.23202128973779867D;
            // 
            // xrTableCell11
            // 
            xrTableCell11.BorderColor = System.Drawing.Color.Red;
            xrTableCell11.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell11.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrLabel372, xrLabel371 });
            xrTableCell11.Multiline = true;
            xrTableCell11.Name = "xrTableCell11";
            xrTableCell11.StylePriority.UseBorderColor = false;
            xrTableCell11.StylePriority.UseBorders = false;
            xrTableCell11.Weight = 1.3676952102622697D;
            // 
            // xrLabel372
            // 
            xrLabel372.BorderColor = System.Drawing.Color.Black;
            xrLabel372.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel372.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            xrLabel372.ForeColor = System.Drawing.Color.Red;
            xrLabel372.LocationFloat = new DevExpress.Utils.PointFloat(149.7704F, 7.938538F);
            xrLabel372.Multiline = true;
            xrLabel372.Name = "xrLabel372";
            xrLabel372.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel372.SizeF = new System.Drawing.SizeF(27.08823F, 9.541656F);
            xrLabel372.StylePriority.UseBorderColor = false;
            xrLabel372.StylePriority.UseBorders = false;
            xrLabel372.StylePriority.UseFont = false;
            xrLabel372.StylePriority.UseForeColor = false;
            xrLabel372.StylePriority.UseTextAlignment = false;
            xrLabel372.Text = "DATE";
            xrLabel372.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel371
            // 
            xrLabel371.BorderColor = System.Drawing.Color.Black;
            xrLabel371.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel371.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            xrLabel371.ForeColor = System.Drawing.Color.Red;
            xrLabel371.LocationFloat = new DevExpress.Utils.PointFloat(1.299061F, 7.938507F);
            xrLabel371.Multiline = true;
            xrLabel371.Name = "xrLabel371";
            xrLabel371.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel371.SizeF = new System.Drawing.SizeF(36.08823F, 9.541656F);
            xrLabel371.StylePriority.UseBorderColor = false;
            xrLabel371.StylePriority.UseBorders = false;
            xrLabel371.StylePriority.UseFont = false;
            xrLabel371.StylePriority.UseForeColor = false;
            xrLabel371.StylePriority.UseTextAlignment = false;
            xrLabel371.Text = "SIGNED";
            xrLabel371.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell12
            // 
            xrTableCell12.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell12.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrLabel377, Box32aLabel });
            xrTableCell12.Multiline = true;
            xrTableCell12.Name = "xrTableCell12";
            xrTableCell12.StylePriority.UseBorders = false;
            xrTableCell12.Text = "xrTableCell12";
            xrTableCell12.Weight = 0.7290668227456659D;
            // 
            // xrLabel377
            // 
            xrLabel377.BorderColor = System.Drawing.Color.Black;
            xrLabel377.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel377.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            xrLabel377.ForeColor = System.Drawing.Color.Red;
            xrLabel377.LocationFloat = new DevExpress.Utils.PointFloat(0.9690018F, 2F);
            xrLabel377.Multiline = true;
            xrLabel377.Name = "xrLabel377";
            xrLabel377.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel377.SizeF = new System.Drawing.SizeF(11.562F, 9.541687F);
            xrLabel377.StylePriority.UseBorderColor = false;
            xrLabel377.StylePriority.UseBorders = false;
            xrLabel377.StylePriority.UseFont = false;
            xrLabel377.StylePriority.UseForeColor = false;
            xrLabel377.StylePriority.UseTextAlignment = false;
            xrLabel377.Text = "a.";
            xrLabel377.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // Box32aLabel
            // 
            Box32aLabel.BorderColor = System.Drawing.Color.Empty;
            Box32aLabel.CanGrow = false;
            Box32aLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Box32a") });
            Box32aLabel.LocationFloat = new DevExpress.Utils.PointFloat(12.99998F, 3F);
            Box32aLabel.Name = "Box32aLabel";
            Box32aLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            Box32aLabel.SizeF = new System.Drawing.SizeF(101F, 13F);
            Box32aLabel.StylePriority.UseBorderColor = false;
            Box32aLabel.StylePriority.UsePadding = false;
            Box32aLabel.StylePriority.UseTextAlignment = false;
            Box32aLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            Box32aLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            Box32aLabel.WordWrap = false;
            // 
            // xrTableCell13
            // 
            xrTableCell13.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell13.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrLabel378, Box32bLabel });
            xrTableCell13.Multiline = true;
            xrTableCell13.Name = "xrTableCell13";
            xrTableCell13.StylePriority.UseBorders = false;
            xrTableCell13.Text = "xrTableCell13";
            xrTableCell13.Weight = 0.9873471288314051D;
            // 
            // xrLabel378
            // 
            xrLabel378.BorderColor = System.Drawing.Color.Black;
            xrLabel378.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel378.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            xrLabel378.ForeColor = System.Drawing.Color.Red;
            xrLabel378.LocationFloat = new DevExpress.Utils.PointFloat(0.9690018F, 2F);
            xrLabel378.Multiline = true;
            xrLabel378.Name = "xrLabel378";
            xrLabel378.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel378.SizeF = new System.Drawing.SizeF(11.562F, 9.541687F);
            xrLabel378.StylePriority.UseBorderColor = false;
            xrLabel378.StylePriority.UseBorders = false;
            xrLabel378.StylePriority.UseFont = false;
            xrLabel378.StylePriority.UseForeColor = false;
            xrLabel378.StylePriority.UseTextAlignment = false;
            xrLabel378.Text = "b.";
            xrLabel378.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // Box32bLabel
            // 
            Box32bLabel.BorderColor = System.Drawing.Color.Empty;
            Box32bLabel.CanGrow = false;
            Box32bLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Box32b") });
            Box32bLabel.LocationFloat = new DevExpress.Utils.PointFloat(13F, 3F);
            Box32bLabel.Name = "Box32bLabel";
            Box32bLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            Box32bLabel.SizeF = new System.Drawing.SizeF(141.37F, 13F);
            Box32bLabel.StylePriority.UseBorderColor = false;
            Box32bLabel.StylePriority.UseTextAlignment = false;
            Box32bLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            Box32bLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            Box32bLabel.WordWrap = false;
            // 
            // xrTableCell14
            // 
            xrTableCell14.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell14.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrLabel375, Box33aLabel });
            xrTableCell14.Multiline = true;
            xrTableCell14.Name = "xrTableCell14";
            xrTableCell14.StylePriority.UseBorders = false;
            xrTableCell14.Text = "xrTableCell14";
            xrTableCell14.Weight = 0.6449576171638266D;
            // 
            // xrLabel375
            // 
            xrLabel375.BorderColor = System.Drawing.Color.Black;
            xrLabel375.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel375.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            xrLabel375.ForeColor = System.Drawing.Color.Red;
            xrLabel375.LocationFloat = new DevExpress.Utils.PointFloat(0.9690018F, 2F);
            xrLabel375.Multiline = true;
            xrLabel375.Name = "xrLabel375";
            xrLabel375.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel375.SizeF = new System.Drawing.SizeF(11.562F, 9.541687F);
            xrLabel375.StylePriority.UseBorderColor = false;
            xrLabel375.StylePriority.UseBorders = false;
            xrLabel375.StylePriority.UseFont = false;
            xrLabel375.StylePriority.UseForeColor = false;
            xrLabel375.StylePriority.UseTextAlignment = false;
            xrLabel375.Text = "a.";
            xrLabel375.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // Box33aLabel
            // 
            Box33aLabel.BorderColor = System.Drawing.Color.Empty;
            Box33aLabel.CanGrow = false;
            Box33aLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Box33a") });
            Box33aLabel.LocationFloat = new DevExpress.Utils.PointFloat(13F, 3F);
            Box33aLabel.Name = "Box33aLabel";
            Box33aLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            Box33aLabel.SizeF = new System.Drawing.SizeF(88.06857F, 13F);
            Box33aLabel.StylePriority.UseBorderColor = false;
            Box33aLabel.StylePriority.UseTextAlignment = false;
            Box33aLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            Box33aLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            Box33aLabel.WordWrap = false;
            // 
            // xrTableCell15
            // 
            xrTableCell15.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell15.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrLabel376, Box33bLabel });
            xrTableCell15.Multiline = true;
            xrTableCell15.Name = "xrTableCell15";
            xrTableCell15.StylePriority.UseBorders = false;
            xrTableCell15.Text = "xrTableCell15";
            xrTableCell15.Weight = 1.2709332209968327D;
            // 
            // xrLabel376
            // 
            xrLabel376.BorderColor = System.Drawing.Color.Black;
            xrLabel376.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel376.Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            xrLabel376.ForeColor = System.Drawing.Color.Red;
            xrLabel376.LocationFloat = new DevExpress.Utils.PointFloat(0.9690018F, 2F);
            xrLabel376.Multiline = true;
            xrLabel376.Name = "xrLabel376";
            xrLabel376.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel376.SizeF = new System.Drawing.SizeF(11.562F, 9.541687F);
            xrLabel376.StylePriority.UseBorderColor = false;
            xrLabel376.StylePriority.UseBorders = false;
            xrLabel376.StylePriority.UseFont = false;
            xrLabel376.StylePriority.UseForeColor = false;
            xrLabel376.StylePriority.UseTextAlignment = false;
            xrLabel376.Text = "b.";
            xrLabel376.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // Box33bLabel
            // 
            Box33bLabel.BorderColor = System.Drawing.Color.Empty;
            Box33bLabel.CanGrow = false;
            Box33bLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Box33b") });
            Box33bLabel.LocationFloat = new DevExpress.Utils.PointFloat(13F, 3F);
            Box33bLabel.Name = "Box33bLabel";
            Box33bLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            Box33bLabel.SizeF = new System.Drawing.SizeF(187F, 13F);
            Box33bLabel.StylePriority.UseBorderColor = false;
            Box33bLabel.StylePriority.UseTextAlignment = false;
            Box33bLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            Box33bLabel.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            Box33bLabel.WordWrap = false;
            // 
            // objectDataSource1
            // 
            objectDataSource1.DataSource = typeof(CydeVo.Model.HCFA);
            objectDataSource1.Name = "objectDataSource1";
            // 
            // box25_ssn
            // 
            box25_ssn.Expression = "Iif([Box25_ssn_ein] == 1,'X', '')";
            box25_ssn.Name = "box25_ssn";
            // 
            // box25_ein
            // 
            box25_ein.Expression = "Iif([Box25_ssn_ein] == 2,'X', '')";
            box25_ein.Name = "box25_ein";
            // 
            // box27_y
            // 
            box27_y.Expression = "Iif([Box27_assign] == True,'X', '')";
            box27_y.Name = "box27_y";
            // 
            // box27_n
            // 
            box27_n.Expression = "Iif([Box27_assign] == False,'X', '')";
            box27_n.Name = "box27_n";
            // 
            // box28
            // 
            box28.Expression = "Replace ([Box28_total_chg], \'.\', \' \')";
            box28.Name = "box28";
            // 
            // box29
            // 
            box29.Expression = "Replace ([Box29_amt_paid], '.', ' ')";
            box29.Name = "box29";
            // 
            // box24f1
            // 
            box24f1.Expression = "Replace ([s1Box24f_charges], \'.\', \' \')";
            box24f1.Name = "box24f1";
            // 
            // box24f2
            // 
            box24f2.Expression = "Replace ([s2Box24f_charges], \'.\', \' \')";
            box24f2.Name = "box24f2";
            // 
            // box24f3
            // 
            box24f3.Expression = "Replace ([s3Box24f_charges], \'.\', \' \')";
            box24f3.Name = "box24f3";
            // 
            // box24f4
            // 
            box24f4.Expression = "Replace ([s4Box24f_charges], \'.\', \' \')";
            box24f4.Name = "box24f4";
            // 
            // box24f5
            // 
            box24f5.Expression = "Replace ([s5Box24f_charges], \'.\', \' \')";
            box24f5.Name = "box24f5";
            // 
            // box24f6
            // 
            box24f6.Expression = "Replace ([s6Box24f_charges], \'.\', \' \')";
            box24f6.Name = "box24f6";
            // 
            // box20_y
            // 
            box20_y.Expression = "Iif([Box20_lab] == True, 'X', '')";
            box20_y.Name = "box20_y";
            // 
            // box20_n
            // 
            box20_n.Expression = "Iif([Box20_lab] == False, 'X', '')";
            box20_n.Name = "box20_n";
            // 
            // box3_male
            // 
            box3_male.Expression = "Iif([Box3_sex] == 1,'X', '')";
            box3_male.Name = "box3_male";
            // 
            // box3_female
            // 
            box3_female.Expression = "Iif([Box3_sex] == 0,'X', '')";
            box3_female.Name = "box3_female";
            // 
            // box6_1
            // 
            box6_1.Expression = "Iif([Box6_Patient_relation] == 1,'X', '')";
            box6_1.Name = "box6_1";
            // 
            // box6_2
            // 
            box6_2.Expression = "Iif([Box6_Patient_relation] == 2,'X', '')";
            box6_2.Name = "box6_2";
            // 
            // box6_3
            // 
            box6_3.Expression = "Iif([Box6_Patient_relation] == 3,'X', '')";
            box6_3.Name = "box6_3";
            // 
            // box6_4
            // 
            box6_4.Expression = "Iif([Box6_Patient_relation] == 4,'X', '')";
            box6_4.Name = "box6_4";
            // 
            // box11_male
            // 
            box11_male.Expression = "Iif([Box11a_sex] == 1,'X', '')";
            box11_male.Name = "box11_male";
            // 
            // box11_female
            // 
            box11_female.Expression = "Iif([Box11a_sex] == 0,'X', '')";
            box11_female.Name = "box11_female";
            // 
            // box11d_y
            // 
            box11d_y.Expression = "Iif([Box11d_benefit_plan] == True,'X', '')";
            box11d_y.Name = "box11d_y";
            // 
            // box11d_n
            // 
            box11d_n.Expression = "Iif([Box11d_benefit_plan] == False,'X', '')";
            box11d_n.Name = "box11d_n";
            // 
            // box1_1
            // 
            box1_1.Expression = "Iif([Box1_insurance]==1,'X', '')";
            box1_1.Name = "box1_1";
            // 
            // box1_2
            // 
            box1_2.Expression = "Iif([Box1_insurance]==2,'X', '')";
            box1_2.Name = "box1_2";
            // 
            // box1_3
            // 
            box1_3.Expression = "Iif([Box1_insurance]==3,'X', '')";
            box1_3.Name = "box1_3";
            // 
            // box1_4
            // 
            box1_4.Expression = "Iif([Box1_insurance]==4,'X', '')";
            box1_4.Name = "box1_4";
            // 
            // box1_5
            // 
            box1_5.Expression = "Iif([Box1_insurance] == 5,'X', '')";
            box1_5.Name = "box1_5";
            // 
            // box1_6
            // 
            box1_6.Expression = "Iif([Box1_insurance]==6,'X', '')";
            box1_6.Name = "box1_6";
            // 
            // box1_7
            // 
            box1_7.Expression = "Iif([Box1_insurance]==7,'X', '')";
            box1_7.Name = "box1_7";
            // 
            // box10a_y
            // 
            box10a_y.Expression = "Iif([Box10a_employment] == True,'X', '')";
            box10a_y.Name = "box10a_y";
            // 
            // box10a_n
            // 
            box10a_n.Expression = "Iif([Box10a_employment] == False,'X', '')";
            box10a_n.Name = "box10a_n";
            // 
            // box10b_y
            // 
            box10b_y.Expression = "Iif([Box10b_auto_accident] == True,'X','')";
            box10b_y.Name = "box10b_y";
            // 
            // box10b_n
            // 
            box10b_n.Expression = "Iif([Box10b_auto_accident] == False,'X', '')";
            box10b_n.Name = "box10b_n";
            // 
            // box10c_y
            // 
            box10c_y.Expression = "Iif([Box10c_other_accident] == True,'X', '')";
            box10c_y.Name = "box10c_y";
            // 
            // box10c_n
            // 
            box10c_n.Expression = "Iif([Box10c_other_accident] == False,'X', '')";
            box10c_n.Name = "box10c_n";
            // 
            // HcfaForm
            // 
            base.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { TopMargin, BottomMargin, Detail });
            base.CalculatedFields.AddRange(new DevExpress.XtraReports.UI.CalculatedField[] { box25_ssn, box25_ein, box27_y, box27_n, box28, box29, box24f1, box24f2, box24f3, box24f4, box24f5, box24f6, box20_y, box20_n, box3_male, box3_female, box6_1, box6_2, box6_3, box6_4, box11_male, box11_female, box11d_y, box11d_n, box1_1, box1_2, box1_3, box1_4, box1_5, box1_6, box1_7, box10a_y, box10a_n, box10b_y, box10b_n, box10c_y, box10c_n });
            base.ComponentStorage.AddRange(new System.ComponentModel.IComponent[] { objectDataSource1 });
            base.DataSource = objectDataSource1;
            Font = new DevExpress.Drawing.DXFont("Arial", 9.75F);
            base.Margins = new DevExpress.Drawing.DXMargins(25F, 25F, 37F, 20F);
            base.SnappingMode = DevExpress.XtraReports.UI.SnappingMode.None;
            base.Version = "23.1";
            ((System.ComponentModel.ISupportInitialize)MainTable).EndInit();
            ((System.ComponentModel.ISupportInitialize)ChargeTable).EndInit();
            ((System.ComponentModel.ISupportInitialize)objectDataSource1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this).EndInit();
        }

        #endregion
    }
}
