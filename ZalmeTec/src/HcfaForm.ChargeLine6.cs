#pragma warning disable 1591

namespace ZalmeTec {
    partial class HcfaForm {

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart13() {
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5aFromMonthLabel)).LocationFloat = new DevExpress.Utils.PointFloat(7.302059F, 2.364624F);
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5aFromMonthLabel)).Name = "Box24Line5aFromMonthLabel";
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5aFromMonthLabel)).Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5aFromMonthLabel)).SizeF = new System.Drawing.SizeF(25F, 13F);
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5aFromMonthLabel)).StylePriority.UseBorderColor = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5aFromMonthLabel)).StylePriority.UsePadding = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5aFromMonthLabel)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5aFromMonthLabel)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5aFromMonthLabel)).TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5aFromMonthLabel)).WordWrap = false;
            // 
            // Box24Line5aFromDayLabel
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5aFromDayLabel)).BorderColor = System.Drawing.Color.Empty;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5aFromDayLabel)).CanGrow = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5aFromDayLabel)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "S5Box24a_date_from_dd")});
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5aFromDayLabel)).LocationFloat = new DevExpress.Utils.PointFloat(35.27601F, 2.364624F);
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5aFromDayLabel)).Name = "Box24Line5aFromDayLabel";
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5aFromDayLabel)).Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5aFromDayLabel)).SizeF = new System.Drawing.SizeF(25F, 13F);
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5aFromDayLabel)).StylePriority.UseBorderColor = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5aFromDayLabel)).StylePriority.UsePadding = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5aFromDayLabel)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5aFromDayLabel)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5aFromDayLabel)).TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5aFromDayLabel)).WordWrap = false;
            // 
            // Box24Line5aFromYearLabel
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5aFromYearLabel)).BorderColor = System.Drawing.Color.Empty;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5aFromYearLabel)).CanGrow = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5aFromYearLabel)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "S5Box24a_date_from_yy")});
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5aFromYearLabel)).LocationFloat = new DevExpress.Utils.PointFloat(62.6458F, 2.364624F);
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5aFromYearLabel)).Name = "Box24Line5aFromYearLabel";
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5aFromYearLabel)).Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5aFromYearLabel)).SizeF = new System.Drawing.SizeF(25F, 13F);
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5aFromYearLabel)).StylePriority.UseBorderColor = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5aFromYearLabel)).StylePriority.UsePadding = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5aFromYearLabel)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5aFromYearLabel)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5aFromYearLabel)).TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5aFromYearLabel)).WordWrap = false;
            // 
            // Box24Line5aToMonthLabel
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5aToMonthLabel)).BorderColor = System.Drawing.Color.Empty;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5aToMonthLabel)).CanGrow = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5aToMonthLabel)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "S5Box24a_date_to_mm")});
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5aToMonthLabel)).LocationFloat = new DevExpress.Utils.PointFloat(89.74996F, 2.364624F);
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5aToMonthLabel)).Name = "Box24Line5aToMonthLabel";
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5aToMonthLabel)).Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5aToMonthLabel)).SizeF = new System.Drawing.SizeF(25F, 13F);
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5aToMonthLabel)).StylePriority.UseBorderColor = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5aToMonthLabel)).StylePriority.UsePadding = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5aToMonthLabel)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5aToMonthLabel)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5aToMonthLabel)).TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5aToMonthLabel)).WordWrap = false;
            // 
            // Box24Line5aToDayLabel
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5aToDayLabel)).BorderColor = System.Drawing.Color.Empty;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5aToDayLabel)).CanGrow = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5aToDayLabel)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "S5Box24a_date_to_dd")});
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5aToDayLabel)).LocationFloat = new DevExpress.Utils.PointFloat(117.7239F, 2.364624F);
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5aToDayLabel)).Name = "Box24Line5aToDayLabel";
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5aToDayLabel)).Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5aToDayLabel)).SizeF = new System.Drawing.SizeF(25F, 13F);
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5aToDayLabel)).StylePriority.UseBorderColor = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5aToDayLabel)).StylePriority.UsePadding = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5aToDayLabel)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5aToDayLabel)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5aToDayLabel)).TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5aToDayLabel)).WordWrap = false;
            // 
            // Box24Line5aToYearLabel
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5aToYearLabel)).BorderColor = System.Drawing.Color.Empty;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5aToYearLabel)).CanGrow = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5aToYearLabel)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "S5Box24a_date_to_yy")});
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5aToYearLabel)).LocationFloat = new DevExpress.Utils.PointFloat(145.0937F, 2.364624F);
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5aToYearLabel)).Name = "Box24Line5aToYearLabel";
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5aToYearLabel)).Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5aToYearLabel)).SizeF = new System.Drawing.SizeF(25F, 13F);
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5aToYearLabel)).StylePriority.UseBorderColor = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5aToYearLabel)).StylePriority.UsePadding = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5aToYearLabel)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5aToYearLabel)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5aToYearLabel)).TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5aToYearLabel)).WordWrap = false;
            // 
            // xrTableCell56
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell56)).Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell56)).CanGrow = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell56)).Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.Box24Line5bLabel});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell56)).LockedInUserDesigner = true;
            ((DevExpress.XtraReports.UI.XRLabel)(this.xrTableCell56)).Multiline = true;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell56)).Name = "xrTableCell56";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell56)).StylePriority.UseBorders = false;
            this.xrTableCell56.Weight = 0.3965735402434534D;
            // 
            // Box24Line5bLabel
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5bLabel)).BorderColor = System.Drawing.Color.Empty;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5bLabel)).CanGrow = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5bLabel)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "S5Box24b_service")});
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5bLabel)).LocationFloat = new DevExpress.Utils.PointFloat(2.25F, 2.364624F);
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5bLabel)).Name = "Box24Line5bLabel";
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5bLabel)).Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5bLabel)).SizeF = new System.Drawing.SizeF(25F, 13F);
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5bLabel)).StylePriority.UseBorderColor = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5bLabel)).StylePriority.UsePadding = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5bLabel)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5bLabel)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5bLabel)).TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5bLabel)).WordWrap = false;
            // 
            // xrTableCell222
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell222)).Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell222)).CanGrow = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell222)).Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.Box24Line5cLabel});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell222)).LockedInUserDesigner = true;
            ((DevExpress.XtraReports.UI.XRLabel)(this.xrTableCell222)).Multiline = true;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell222)).Name = "xrTableCell222";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell222)).StylePriority.UseBorders = false;
            this.xrTableCell222.Weight = 0.39657354112810206D;
            // 
            // Box24Line5cLabel
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5cLabel)).BorderColor = System.Drawing.Color.Empty;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5cLabel)).CanGrow = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5cLabel)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "S5Box24c_emg")});
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5cLabel)).LocationFloat = new DevExpress.Utils.PointFloat(2.25F, 2.364624F);
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5cLabel)).Name = "Box24Line5cLabel";
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5cLabel)).Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5cLabel)).SizeF = new System.Drawing.SizeF(25F, 13F);
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5cLabel)).StylePriority.UseBorderColor = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5cLabel)).StylePriority.UsePadding = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5cLabel)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5cLabel)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5cLabel)).TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5cLabel)).WordWrap = false;
            // 
            // xrTableCell209
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell209)).Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell209)).CanGrow = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell209)).Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.Box24Line5dCPTLabel,
            this.Box24Line5dModifier1Label,
            this.Box24Line5dModifier2Label,
            this.Box24Line5dModifier3Label,
            this.Box24Line5dModifier4Label});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell209)).LockedInUserDesigner = true;
            ((DevExpress.XtraReports.UI.XRLabel)(this.xrTableCell209)).Multiline = true;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell209)).Name = "xrTableCell209";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell209)).StylePriority.UseBorders = false;
            this.xrTableCell209.Weight = 2.5380706883929554D;
            // 
            // Box24Line5dCPTLabel
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5dCPTLabel)).BorderColor = System.Drawing.Color.Empty;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5dCPTLabel)).CanGrow = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5dCPTLabel)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "S5Box24d_cpt")});
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5dCPTLabel)).LocationFloat = new DevExpress.Utils.PointFloat(4.25F, 2.364624F);
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5dCPTLabel)).Name = "Box24Line5dCPTLabel";
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5dCPTLabel)).Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5dCPTLabel)).SizeF = new System.Drawing.SizeF(62.5F, 13F);
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5dCPTLabel)).StylePriority.UseBorderColor = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5dCPTLabel)).StylePriority.UsePadding = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5dCPTLabel)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5dCPTLabel)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5dCPTLabel)).TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5dCPTLabel)).WordWrap = false;
            // 
            // Box24Line5dModifier1Label
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5dModifier1Label)).BorderColor = System.Drawing.Color.Empty;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5dModifier1Label)).CanGrow = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5dModifier1Label)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "S5Box24d_mod1")});
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5dModifier1Label)).LocationFloat = new DevExpress.Utils.PointFloat(78.25F, 2.364624F);
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5dModifier1Label)).Name = "Box24Line5dModifier1Label";
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5dModifier1Label)).Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5dModifier1Label)).SizeF = new System.Drawing.SizeF(25F, 13F);
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5dModifier1Label)).StylePriority.UseBorderColor = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5dModifier1Label)).StylePriority.UsePadding = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5dModifier1Label)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5dModifier1Label)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5dModifier1Label)).TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5dModifier1Label)).WordWrap = false;
            // 
            // Box24Line5dModifier2Label
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5dModifier2Label)).BorderColor = System.Drawing.Color.Empty;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5dModifier2Label)).CanGrow = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5dModifier2Label)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "S5Box24d_mod2")});
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5dModifier2Label)).LocationFloat = new DevExpress.Utils.PointFloat(109.25F, 2.364624F);
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5dModifier2Label)).Name = "Box24Line5dModifier2Label";
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5dModifier2Label)).Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5dModifier2Label)).SizeF = new System.Drawing.SizeF(25F, 13F);
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5dModifier2Label)).StylePriority.UseBorderColor = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5dModifier2Label)).StylePriority.UsePadding = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5dModifier2Label)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5dModifier2Label)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5dModifier2Label)).TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5dModifier2Label)).WordWrap = false;
            // 
            // Box24Line5dModifier3Label
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5dModifier3Label)).BorderColor = System.Drawing.Color.Empty;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5dModifier3Label)).CanGrow = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5dModifier3Label)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "S5Box24d_mod3")});
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5dModifier3Label)).LocationFloat = new DevExpress.Utils.PointFloat(139.5417F, 2.364624F);
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5dModifier3Label)).Name = "Box24Line5dModifier3Label";
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5dModifier3Label)).Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5dModifier3Label)).SizeF = new System.Drawing.SizeF(25F, 13F);
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5dModifier3Label)).StylePriority.UseBorderColor = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5dModifier3Label)).StylePriority.UsePadding = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5dModifier3Label)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5dModifier3Label)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5dModifier3Label)).TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5dModifier3Label)).WordWrap = false;
            // 
            // Box24Line5dModifier4Label
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5dModifier4Label)).BorderColor = System.Drawing.Color.Empty;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5dModifier4Label)).CanGrow = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5dModifier4Label)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "S5Box24d_mod4")});
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5dModifier4Label)).LocationFloat = new DevExpress.Utils.PointFloat(169.1667F, 2.364624F);
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5dModifier4Label)).Name = "Box24Line5dModifier4Label";
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5dModifier4Label)).Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5dModifier4Label)).SizeF = new System.Drawing.SizeF(25F, 13F);
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5dModifier4Label)).StylePriority.UseBorderColor = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5dModifier4Label)).StylePriority.UsePadding = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5dModifier4Label)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5dModifier4Label)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5dModifier4Label)).TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5dModifier4Label)).WordWrap = false;
            // 
            // xrTableCell196
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell196)).Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell196)).CanGrow = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell196)).Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.Box24Line5eLabel});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell196)).LockedInUserDesigner = true;
            ((DevExpress.XtraReports.UI.XRLabel)(this.xrTableCell196)).Multiline = true;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell196)).Name = "xrTableCell196";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell196)).StylePriority.UseBorders = false;
            this.xrTableCell196.Weight = 0.6345176793597218D;
            // 
            // Box24Line5eLabel
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5eLabel)).BorderColor = System.Drawing.Color.Empty;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5eLabel)).CanGrow = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5eLabel)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "S5Box24e_pointer")});
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5eLabel)).LocationFloat = new DevExpress.Utils.PointFloat(2F, 2.364624F);
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5eLabel)).Name = "Box24Line5eLabel";
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5eLabel)).Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5eLabel)).SizeF = new System.Drawing.SizeF(45.61978F, 13.00006F);
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5eLabel)).StylePriority.UseBorderColor = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5eLabel)).StylePriority.UsePadding = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5eLabel)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5eLabel)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5eLabel)).TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5eLabel)).WordWrap = false;
            // 
            // xrTableCell183
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell183)).Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell183)).CanGrow = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell183)).Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.Box24Line5fLabel});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell183)).LockedInUserDesigner = true;
            ((DevExpress.XtraReports.UI.XRLabel)(this.xrTableCell183)).Multiline = true;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell183)).Name = "xrTableCell183";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell183)).StylePriority.UseBorders = false;
            this.xrTableCell183.Weight = 1.1302028307455068D;
            // 
            // Box24Line5fLabel
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5fLabel)).BorderColor = System.Drawing.Color.Empty;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5fLabel)).CanGrow = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5fLabel)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "box24f5")});
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5fLabel)).LocationFloat = new DevExpress.Utils.PointFloat(4.25F, 2.364624F);
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5fLabel)).Name = "Box24Line5fLabel";
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5fLabel)).Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5fLabel)).SizeF = new System.Drawing.SizeF(76F, 13.00006F);
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5fLabel)).StylePriority.UseBorderColor = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5fLabel)).StylePriority.UsePadding = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5fLabel)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5fLabel)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5fLabel)).TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5fLabel)).WordWrap = false;
            // 
            // xrTableCell170
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell170)).Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell170)).CanGrow = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell170)).Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.Box24Line5gLabel});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell170)).LockedInUserDesigner = true;
            ((DevExpress.XtraReports.UI.XRLabel)(this.xrTableCell170)).Multiline = true;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell170)).Name = "xrTableCell170";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell170)).StylePriority.UseBorders = false;
            this.xrTableCell170.Weight = 0.4956852183290117D;
            // 
            // Box24Line5gLabel
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5gLabel)).BorderColor = System.Drawing.Color.Empty;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5gLabel)).CanGrow = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5gLabel)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "S5Box24g_units")});
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5gLabel)).LocationFloat = new DevExpress.Utils.PointFloat(9F, 2.364624F);
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5gLabel)).Name = "Box24Line5gLabel";
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5gLabel)).Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5gLabel)).SizeF = new System.Drawing.SizeF(20F, 13F);
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5gLabel)).StylePriority.UseBorderColor = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5gLabel)).StylePriority.UsePadding = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5gLabel)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5gLabel)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5gLabel)).TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5gLabel)).WordWrap = false;
            // 
            // xrTableCell157
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell157)).Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell157)).CanGrow = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell157)).Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.Box24Line5hLabel});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell157)).LockedInUserDesigner = true;
            ((DevExpress.XtraReports.UI.XRLabel)(this.xrTableCell157)).Multiline = true;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell157)).Name = "xrTableCell157";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell157)).StylePriority.UseBorders = false;
            this.xrTableCell157.Weight = 0.25774106867069957D;
            // 
            // Box24Line5hLabel
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5hLabel)).BorderColor = System.Drawing.Color.Empty;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5hLabel)).CanGrow = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5hLabel)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "S5Box24h_plan")});
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5hLabel)).LocationFloat = new DevExpress.Utils.PointFloat(1F, 2.364624F);
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5hLabel)).Name = "Box24Line5hLabel";
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5hLabel)).Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5hLabel)).SizeF = new System.Drawing.SizeF(17.83856F, 13.00006F);
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5hLabel)).StylePriority.UseBorderColor = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5hLabel)).StylePriority.UsePadding = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5hLabel)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5hLabel)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5hLabel)).TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5hLabel)).WordWrap = false;
            // 
            // xrTableCell144
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell144)).Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell144)).CanGrow = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell144)).Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel355});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell144)).LockedInUserDesigner = true;
            ((DevExpress.XtraReports.UI.XRLabel)(this.xrTableCell144)).Multiline = true;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell144)).Name = "xrTableCell144";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell144)).StylePriority.UseBorders = false;
            this.xrTableCell144.Weight = 0.39657354112810206D;
            // 
            // xrLabel355
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel355)).BorderColor = System.Drawing.Color.Black;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel355)).Borders = DevExpress.XtraPrinting.BorderSide.None;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel355)).Font = new DevExpress.Drawing.DXFont("Arial", 6F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel355)).ForeColor = System.Drawing.Color.Red;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel355)).LocationFloat = new DevExpress.Utils.PointFloat(4.901001F, 4.82F);
            this.xrLabel355.Multiline = true;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel355)).Name = "xrLabel355";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel355)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel355)).SizeF = new System.Drawing.SizeF(21F, 9.541664F);
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel355)).StylePriority.UseBorderColor = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel355)).StylePriority.UseBorders = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel355)).StylePriority.UseFont = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel355)).StylePriority.UseForeColor = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel355)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel355)).Text = "NPI";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrLabel355)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell57
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell57)).Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell57)).CanGrow = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell57)).Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.Box24Line5jRenderingIDLabel});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell57)).LockedInUserDesigner = true;
            ((DevExpress.XtraReports.UI.XRLabel)(this.xrTableCell57)).Multiline = true;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell57)).Name = "xrTableCell57";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell57)).StylePriority.UseBorders = false;
            this.xrTableCell57.Weight = 1.4631381324497563D;
            // 
            // Box24Line5jRenderingIDLabel
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5jRenderingIDLabel)).BorderColor = System.Drawing.Color.Empty;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5jRenderingIDLabel)).CanGrow = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5jRenderingIDLabel)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "S5Box24j_rend")});
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5jRenderingIDLabel)).LocationFloat = new DevExpress.Utils.PointFloat(2.90094F, 2.359985F);
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5jRenderingIDLabel)).Name = "Box24Line5jRenderingIDLabel";
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5jRenderingIDLabel)).Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5jRenderingIDLabel)).SizeF = new System.Drawing.SizeF(112.1459F, 13F);
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5jRenderingIDLabel)).StylePriority.UseBorderColor = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5jRenderingIDLabel)).StylePriority.UsePadding = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5jRenderingIDLabel)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5jRenderingIDLabel)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5jRenderingIDLabel)).TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line5jRenderingIDLabel)).WordWrap = false;
            // 
            // ChargeRow6a
            // 
            this.ChargeRow6a.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell58,
            this.xrTableCell59,
            this.xrTableCell223,
            this.xrTableCell210,
            this.xrTableCell197,
            this.xrTableCell184,
            this.xrTableCell171,
            this.xrTableCell158,
            this.xrTableCell145,
            this.xrTableCell60});
            ((DevExpress.XtraReports.UI.XRControl)(this.ChargeRow6a)).LockedInUserDesigner = true;
            ((DevExpress.XtraReports.UI.XRControl)(this.ChargeRow6a)).Name = "ChargeRow6a";
            this.ChargeRow6a.Weight = 0.40892573920572367D;
            // 
            // xrTableCell58
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell58)).Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell58)).CanGrow = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell58)).LockedInUserDesigner = true;
            ((DevExpress.XtraReports.UI.XRLabel)(this.xrTableCell58)).Multiline = true;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell58)).Name = "xrTableCell58";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell58)).StylePriority.UseBorders = false;
            this.xrTableCell58.Weight = 2.2208119126288626D;
            // 
            // xrTableCell59
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell59)).Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell59)).CanGrow = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell59)).LockedInUserDesigner = true;
            ((DevExpress.XtraReports.UI.XRLabel)(this.xrTableCell59)).Multiline = true;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell59)).Name = "xrTableCell59";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell59)).StylePriority.UseBorders = false;
            this.xrTableCell59.Weight = 0.3965735402434534D;
            // 
            // xrTableCell223
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell223)).Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell223)).CanGrow = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell223)).LockedInUserDesigner = true;
            ((DevExpress.XtraReports.UI.XRLabel)(this.xrTableCell223)).Multiline = true;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell223)).Name = "xrTableCell223";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell223)).StylePriority.UseBorders = false;
            this.xrTableCell223.Weight = 0.39657354112810206D;
            // 
            // xrTableCell210
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell210)).Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell210)).CanGrow = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell210)).LockedInUserDesigner = true;
            ((DevExpress.XtraReports.UI.XRLabel)(this.xrTableCell210)).Multiline = true;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell210)).Name = "xrTableCell210";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell210)).StylePriority.UseBorders = false;
            this.xrTableCell210.Weight = 2.5380706883929554D;
            // 
            // xrTableCell197
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell197)).Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell197)).CanGrow = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell197)).LockedInUserDesigner = true;
            ((DevExpress.XtraReports.UI.XRLabel)(this.xrTableCell197)).Multiline = true;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell197)).Name = "xrTableCell197";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell197)).StylePriority.UseBorders = false;
            this.xrTableCell197.Weight = 0.6345176793597218D;
            // 
            // xrTableCell184
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell184)).Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell184)).CanGrow = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell184)).LockedInUserDesigner = true;
            ((DevExpress.XtraReports.UI.XRLabel)(this.xrTableCell184)).Multiline = true;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell184)).Name = "xrTableCell184";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell184)).StylePriority.UseBorders = false;
            this.xrTableCell184.Weight = 1.1302028307455068D;
            // 
            // xrTableCell171
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell171)).Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell171)).CanGrow = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell171)).LockedInUserDesigner = true;
            ((DevExpress.XtraReports.UI.XRLabel)(this.xrTableCell171)).Multiline = true;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell171)).Name = "xrTableCell171";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell171)).StylePriority.UseBorders = false;
            this.xrTableCell171.Weight = 0.4956852183290117D;
            // 
            // xrTableCell158
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell158)).Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell158)).CanGrow = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell158)).LockedInUserDesigner = true;
            ((DevExpress.XtraReports.UI.XRLabel)(this.xrTableCell158)).Multiline = true;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell158)).Name = "xrTableCell158";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell158)).StylePriority.UseBorders = false;
            this.xrTableCell158.Weight = 0.25774106867069957D;
            // 
            // xrTableCell145
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell145)).Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell145)).CanGrow = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell145)).Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.Box24Line6iLegacyQualifierLabel});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell145)).LockedInUserDesigner = true;
            ((DevExpress.XtraReports.UI.XRLabel)(this.xrTableCell145)).Multiline = true;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell145)).Name = "xrTableCell145";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell145)).StylePriority.UseBorders = false;
            this.xrTableCell145.Weight = 0.39657354112810206D;
            // 
            // Box24Line6iLegacyQualifierLabel
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line6iLegacyQualifierLabel)).BorderColor = System.Drawing.Color.Empty;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line6iLegacyQualifierLabel)).CanGrow = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line6iLegacyQualifierLabel)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "S6Box24j_leg_qual")});
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line6iLegacyQualifierLabel)).LocationFloat = new DevExpress.Utils.PointFloat(2.901001F, 2.36F);
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line6iLegacyQualifierLabel)).Name = "Box24Line6iLegacyQualifierLabel";
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line6iLegacyQualifierLabel)).Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line6iLegacyQualifierLabel)).SizeF = new System.Drawing.SizeF(25F, 13F);
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line6iLegacyQualifierLabel)).StylePriority.UseBorderColor = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line6iLegacyQualifierLabel)).StylePriority.UsePadding = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line6iLegacyQualifierLabel)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line6iLegacyQualifierLabel)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line6iLegacyQualifierLabel)).TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line6iLegacyQualifierLabel)).WordWrap = false;
            // 
            // xrTableCell60
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell60)).Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell60)).CanGrow = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell60)).Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.Box24Line6jLegacyIDLabel});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell60)).LockedInUserDesigner = true;
            ((DevExpress.XtraReports.UI.XRLabel)(this.xrTableCell60)).Multiline = true;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell60)).Name = "xrTableCell60";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell60)).StylePriority.UseBorders = false;
            this.xrTableCell60.Weight = 1.4631381324497563D;
            // 
            // Box24Line6jLegacyIDLabel
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line6jLegacyIDLabel)).BorderColor = System.Drawing.Color.Empty;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line6jLegacyIDLabel)).CanGrow = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line6jLegacyIDLabel)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "S6Box24j_leg_id")});
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line6jLegacyIDLabel)).LocationFloat = new DevExpress.Utils.PointFloat(2.90094F, 2.359985F);
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line6jLegacyIDLabel)).Name = "Box24Line6jLegacyIDLabel";
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line6jLegacyIDLabel)).Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line6jLegacyIDLabel)).SizeF = new System.Drawing.SizeF(112.1459F, 13F);
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line6jLegacyIDLabel)).StylePriority.UseBorderColor = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line6jLegacyIDLabel)).StylePriority.UsePadding = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line6jLegacyIDLabel)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line6jLegacyIDLabel)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line6jLegacyIDLabel)).TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line6jLegacyIDLabel)).WordWrap = false;
            // 
            // ChargeRow6b
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.ChargeRow6b)).Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.ChargeRow6b.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell61,
            this.xrTableCell62,
            this.xrTableCell224,
            this.xrTableCell211,
            this.xrTableCell198,
            this.xrTableCell185,
            this.xrTableCell172,
            this.xrTableCell159,
            this.xrTableCell146,
            this.xrTableCell63});
            ((DevExpress.XtraReports.UI.XRControl)(this.ChargeRow6b)).LockedInUserDesigner = true;
            ((DevExpress.XtraReports.UI.XRControl)(this.ChargeRow6b)).Name = "ChargeRow6b";
            ((DevExpress.XtraReports.UI.XRControl)(this.ChargeRow6b)).StylePriority.UseBorders = false;
            this.ChargeRow6b.Weight = 0.4089252527121223D;
            // 
            // xrTableCell61
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell61)).Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell61)).CanGrow = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell61)).Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.Box24Line6aFromMonthLabel,
            this.Box24Line6aFromDayLabel,
            this.Box24Line6aFromYearLabel,
            this.Box24Line6aToMonthLabel,
            this.Box24Line6aToDayLabel,
            this.Box24Line6aToYearLabel});
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell61)).LockedInUserDesigner = true;
            ((DevExpress.XtraReports.UI.XRLabel)(this.xrTableCell61)).Multiline = true;
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell61)).Name = "xrTableCell61";
            ((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell61)).StylePriority.UseBorders = false;
            this.xrTableCell61.Weight = 2.2208119126288626D;
            // 
            // Box24Line6aFromMonthLabel
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line6aFromMonthLabel)).BorderColor = System.Drawing.Color.Empty;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line6aFromMonthLabel)).CanGrow = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line6aFromMonthLabel)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "S6Box24a_date_from_mm")});
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line6aFromMonthLabel)).LocationFloat = new DevExpress.Utils.PointFloat(7.302059F, 2.364624F);
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line6aFromMonthLabel)).Name = "Box24Line6aFromMonthLabel";
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line6aFromMonthLabel)).Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line6aFromMonthLabel)).SizeF = new System.Drawing.SizeF(25F, 13F);
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line6aFromMonthLabel)).StylePriority.UseBorderColor = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line6aFromMonthLabel)).StylePriority.UsePadding = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line6aFromMonthLabel)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line6aFromMonthLabel)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line6aFromMonthLabel)).TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line6aFromMonthLabel)).WordWrap = false;
            // 
            // Box24Line6aFromDayLabel
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line6aFromDayLabel)).BorderColor = System.Drawing.Color.Empty;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line6aFromDayLabel)).CanGrow = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line6aFromDayLabel)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "S6Box24a_date_from_dd")});
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line6aFromDayLabel)).LocationFloat = new DevExpress.Utils.PointFloat(35.27601F, 2.364624F);
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line6aFromDayLabel)).Name = "Box24Line6aFromDayLabel";
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line6aFromDayLabel)).Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line6aFromDayLabel)).SizeF = new System.Drawing.SizeF(25F, 13F);
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line6aFromDayLabel)).StylePriority.UseBorderColor = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line6aFromDayLabel)).StylePriority.UsePadding = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line6aFromDayLabel)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line6aFromDayLabel)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line6aFromDayLabel)).TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line6aFromDayLabel)).WordWrap = false;
            // 
            // Box24Line6aFromYearLabel
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line6aFromYearLabel)).BorderColor = System.Drawing.Color.Empty;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line6aFromYearLabel)).CanGrow = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line6aFromYearLabel)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "S6Box24a_date_from_yy")});
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line6aFromYearLabel)).LocationFloat = new DevExpress.Utils.PointFloat(62.6458F, 2.364624F);
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line6aFromYearLabel)).Name = "Box24Line6aFromYearLabel";
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line6aFromYearLabel)).Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line6aFromYearLabel)).SizeF = new System.Drawing.SizeF(25F, 13F);
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line6aFromYearLabel)).StylePriority.UseBorderColor = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line6aFromYearLabel)).StylePriority.UsePadding = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line6aFromYearLabel)).StylePriority.UseTextAlignment = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line6aFromYearLabel)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line6aFromYearLabel)).TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line6aFromYearLabel)).WordWrap = false;
            // 
            // Box24Line6aToMonthLabel
            // 
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line6aToMonthLabel)).BorderColor = System.Drawing.Color.Empty;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line6aToMonthLabel)).CanGrow = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line6aToMonthLabel)).DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "S6Box24a_date_to_mm")});
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line6aToMonthLabel)).LocationFloat = new DevExpress.Utils.PointFloat(89.74996F, 2.364624F);
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line6aToMonthLabel)).Name = "Box24Line6aToMonthLabel";
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line6aToMonthLabel)).Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line6aToMonthLabel)).SizeF = new System.Drawing.SizeF(25F, 13F);
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line6aToMonthLabel)).StylePriority.UseBorderColor = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line6aToMonthLabel)).StylePriority.UsePadding = false;
            ((DevExpress.XtraReports.UI.XRControl)(this.Box24Line6aToMonthLabel)).StylePriority.UseTextAlignment = false;
        }
    }
}

#pragma warning restore 1591
