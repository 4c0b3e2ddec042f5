namespace NorroTra.Modules.CareCalc
{
    partial class DmpoCalcView
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Total Visits: check box to override", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Discounted a la Carte Services Total", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("a la Carte Services Total", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Cap for All Services", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo5 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Discounted a la Carte Total", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo6 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("a la Carte Total", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo7 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Cap for Excluded Services", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo8 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Excluded Services Total", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo9 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Excluded Services Total", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo10 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Override calculating the number of visits", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            this.Ttm = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.TotalVisitsEditor = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ChusaDiscEditor = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.AlaCartTotalEditor = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.CapRateTotalEditor = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.ChusaDiscTotalEditor = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.AlaTotalEditor = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.ExcCapRateEditor = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.ExcChusaDiscEditor = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.ExcAlaEditor = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.TotalLabel = new Infragistics.Win.Misc.UltraLabel();
            this.ChusaCareTotalEditor = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.CapRateEditor = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.DiscPctEditor = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.UltraLabel27 = new Infragistics.Win.Misc.UltraLabel();
            this.DiscountLabel = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel23 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel24 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel25 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel20 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel21 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel22 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel19 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel18 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.OverrideButton = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.TotalVisitsEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChusaDiscEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AlaCartTotalEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CapRateTotalEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChusaDiscTotalEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AlaTotalEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExcCapRateEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExcChusaDiscEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExcAlaEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChusaCareTotalEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CapRateEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DiscPctEditor)).BeginInit();
            this.SuspendLayout();
            // 
            // Ttm
            // 
            this.Ttm.ContainingControl = this;
            // 
            // TotalVisitsEditor
            // 
            this.TotalVisitsEditor.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.TotalVisitsEditor.Location = new System.Drawing.Point(154, 97);
            this.TotalVisitsEditor.MaxValue = 999;
            this.TotalVisitsEditor.MinValue = 0;
            this.TotalVisitsEditor.Name = "TotalVisitsEditor";
            this.TotalVisitsEditor.PromptChar = ' ';
            this.TotalVisitsEditor.ReadOnly = true;
            this.TotalVisitsEditor.Size = new System.Drawing.Size(60, 17);
            this.TotalVisitsEditor.TabIndex = 2;
            this.TotalVisitsEditor.TabStop = false;
            ultraToolTipInfo1.ToolTipText = "Total Visits: check box to override";
            this.Ttm.SetUltraToolTip(this.TotalVisitsEditor, ultraToolTipInfo1);
            this.TotalVisitsEditor.ValueChanged += new System.EventHandler(this.Editor_ValueChanged);
            // 
            // ChusaDiscEditor
            // 
            this.ChusaDiscEditor.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ChusaDiscEditor.Location = new System.Drawing.Point(154, 55);
            this.ChusaDiscEditor.MaskInput = "{currency:-4.2}";
            this.ChusaDiscEditor.Name = "ChusaDiscEditor";
            this.ChusaDiscEditor.PromptChar = ' ';
            this.ChusaDiscEditor.ReadOnly = true;
            this.ChusaDiscEditor.Size = new System.Drawing.Size(85, 17);
            this.ChusaDiscEditor.TabIndex = 74;
            this.ChusaDiscEditor.TabStop = false;
            ultraToolTipInfo2.ToolTipText = "Discounted a la Carte Services Total";
            this.Ttm.SetUltraToolTip(this.ChusaDiscEditor, ultraToolTipInfo2);
            // 
            // AlaCartTotalEditor
            // 
            this.AlaCartTotalEditor.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.AlaCartTotalEditor.Location = new System.Drawing.Point(154, 28);
            this.AlaCartTotalEditor.MaskInput = "{currency:-4.2}";
            this.AlaCartTotalEditor.MaxValue = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.AlaCartTotalEditor.MinValue = new decimal(new int[] {
            99999,
            0,
            0,
            -2147483648});
            this.AlaCartTotalEditor.Name = "AlaCartTotalEditor";
            this.AlaCartTotalEditor.PromptChar = ' ';
            this.AlaCartTotalEditor.ReadOnly = true;
            this.AlaCartTotalEditor.Size = new System.Drawing.Size(85, 17);
            this.AlaCartTotalEditor.TabIndex = 73;
            this.AlaCartTotalEditor.TabStop = false;
            ultraToolTipInfo3.ToolTipText = "a la Carte Services Total";
            this.Ttm.SetUltraToolTip(this.AlaCartTotalEditor, ultraToolTipInfo3);
            // 
            // CapRateTotalEditor
            // 
            this.CapRateTotalEditor.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.CapRateTotalEditor.Location = new System.Drawing.Point(345, 97);
            this.CapRateTotalEditor.MaskInput = "{currency:-4.2}";
            this.CapRateTotalEditor.Name = "CapRateTotalEditor";
            this.CapRateTotalEditor.PromptChar = ' ';
            this.CapRateTotalEditor.ReadOnly = true;
            this.CapRateTotalEditor.Size = new System.Drawing.Size(60, 17);
            this.CapRateTotalEditor.TabIndex = 69;
            this.CapRateTotalEditor.TabStop = false;
            ultraToolTipInfo4.ToolTipText = "Cap for All Services";
            this.Ttm.SetUltraToolTip(this.CapRateTotalEditor, ultraToolTipInfo4);
            // 
            // ChusaDiscTotalEditor
            // 
            this.ChusaDiscTotalEditor.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ChusaDiscTotalEditor.Location = new System.Drawing.Point(345, 55);
            this.ChusaDiscTotalEditor.MaskInput = "{currency:-4.2}";
            this.ChusaDiscTotalEditor.Name = "ChusaDiscTotalEditor";
            this.ChusaDiscTotalEditor.PromptChar = ' ';
            this.ChusaDiscTotalEditor.ReadOnly = true;
            this.ChusaDiscTotalEditor.Size = new System.Drawing.Size(60, 17);
            this.ChusaDiscTotalEditor.TabIndex = 68;
            this.ChusaDiscTotalEditor.TabStop = false;
            ultraToolTipInfo5.ToolTipText = "Discounted a la Carte Total";
            this.Ttm.SetUltraToolTip(this.ChusaDiscTotalEditor, ultraToolTipInfo5);
            // 
            // AlaTotalEditor
            // 
            this.AlaTotalEditor.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.AlaTotalEditor.Location = new System.Drawing.Point(345, 28);
            this.AlaTotalEditor.MaskInput = "{currency:-4.2}";
            this.AlaTotalEditor.Name = "AlaTotalEditor";
            this.AlaTotalEditor.PromptChar = ' ';
            this.AlaTotalEditor.ReadOnly = true;
            this.AlaTotalEditor.Size = new System.Drawing.Size(60, 17);
            this.AlaTotalEditor.TabIndex = 67;
            this.AlaTotalEditor.TabStop = false;
            ultraToolTipInfo6.ToolTipText = "a la Carte Total";
            this.Ttm.SetUltraToolTip(this.AlaTotalEditor, ultraToolTipInfo6);
            // 
            // ExcCapRateEditor
            // 
            this.ExcCapRateEditor.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ExcCapRateEditor.Location = new System.Drawing.Point(262, 97);
            this.ExcCapRateEditor.MaskInput = "{currency:-4.2}";
            this.ExcCapRateEditor.Name = "ExcCapRateEditor";
            this.ExcCapRateEditor.PromptChar = ' ';
            this.ExcCapRateEditor.ReadOnly = true;
            this.ExcCapRateEditor.Size = new System.Drawing.Size(60, 17);
            this.ExcCapRateEditor.TabIndex = 66;
            this.ExcCapRateEditor.TabStop = false;
            ultraToolTipInfo7.ToolTipText = "Cap for Excluded Services";
            this.Ttm.SetUltraToolTip(this.ExcCapRateEditor, ultraToolTipInfo7);
            // 
            // ExcChusaDiscEditor
            // 
            this.ExcChusaDiscEditor.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ExcChusaDiscEditor.Location = new System.Drawing.Point(262, 55);
            this.ExcChusaDiscEditor.MaskInput = "{currency:-4.2}";
            this.ExcChusaDiscEditor.Name = "ExcChusaDiscEditor";
            this.ExcChusaDiscEditor.PromptChar = ' ';
            this.ExcChusaDiscEditor.ReadOnly = true;
            this.ExcChusaDiscEditor.Size = new System.Drawing.Size(60, 17);
            this.ExcChusaDiscEditor.TabIndex = 65;
            this.ExcChusaDiscEditor.TabStop = false;
            ultraToolTipInfo8.ToolTipText = "Excluded Services Total";
            this.Ttm.SetUltraToolTip(this.ExcChusaDiscEditor, ultraToolTipInfo8);
            // 
            // ExcAlaEditor
            // 
            this.ExcAlaEditor.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ExcAlaEditor.Location = new System.Drawing.Point(262, 28);
            this.ExcAlaEditor.MaskInput = "{currency:-4.2}";
            this.ExcAlaEditor.Name = "ExcAlaEditor";
            this.ExcAlaEditor.PromptChar = ' ';
            this.ExcAlaEditor.ReadOnly = true;
            this.ExcAlaEditor.Size = new System.Drawing.Size(60, 17);
            this.ExcAlaEditor.TabIndex = 63;
            this.ExcAlaEditor.TabStop = false;
            ultraToolTipInfo9.ToolTipText = "Excluded Services Total";
            this.Ttm.SetUltraToolTip(this.ExcAlaEditor, ultraToolTipInfo9);
            // 
            // TotalLabel
            // 
            this.TotalLabel.AutoSize = true;
            this.TotalLabel.Location = new System.Drawing.Point(172, 122);
            this.TotalLabel.Name = "TotalLabel";
            this.TotalLabel.Size = new System.Drawing.Size(120, 14);
            this.TotalLabel.TabIndex = 82;
            this.TotalLabel.Text = "DMPO Care Plan Total";
            // 
            // ChusaCareTotalEditor
            // 
            this.ChusaCareTotalEditor.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ChusaCareTotalEditor.Location = new System.Drawing.Point(306, 120);
            this.ChusaCareTotalEditor.MaskInput = "{currency:-4.2}";
            this.ChusaCareTotalEditor.Name = "ChusaCareTotalEditor";
            this.ChusaCareTotalEditor.PromptChar = ' ';
            this.ChusaCareTotalEditor.ReadOnly = true;
            this.ChusaCareTotalEditor.Size = new System.Drawing.Size(74, 17);
            this.ChusaCareTotalEditor.TabIndex = 81;
            this.ChusaCareTotalEditor.TabStop = false;
            // 
            // CapRateEditor
            // 
            this.CapRateEditor.FormatString = "";
            this.CapRateEditor.Location = new System.Drawing.Point(62, 95);
            this.CapRateEditor.MaskInput = "$n,nnn,nnn.nn";
            this.CapRateEditor.Name = "CapRateEditor";
            this.CapRateEditor.PromptChar = ' ';
            this.CapRateEditor.Size = new System.Drawing.Size(68, 21);
            this.CapRateEditor.TabIndex = 1;
            this.CapRateEditor.ValueChanged += new System.EventHandler(this.Editor_ValueChanged);
            // 
            // DiscPctEditor
            // 
            this.DiscPctEditor.Location = new System.Drawing.Point(107, 53);
            this.DiscPctEditor.MaskInput = "nnn%";
            this.DiscPctEditor.Name = "DiscPctEditor";
            this.DiscPctEditor.PromptChar = ' ';
            this.DiscPctEditor.Size = new System.Drawing.Size(41, 21);
            this.DiscPctEditor.TabIndex = 0;
            this.DiscPctEditor.ValueChanged += new System.EventHandler(this.Editor_ValueChanged);
            // 
            // UltraLabel27
            // 
            this.UltraLabel27.AutoSize = true;
            this.UltraLabel27.Location = new System.Drawing.Point(4, 98);
            this.UltraLabel27.Name = "UltraLabel27";
            this.UltraLabel27.Size = new System.Drawing.Size(52, 14);
            this.UltraLabel27.TabIndex = 80;
            this.UltraLabel27.Text = "Cap Rate";
            // 
            // DiscountLabel
            // 
            this.DiscountLabel.Location = new System.Drawing.Point(4, 56);
            this.DiscountLabel.Name = "DiscountLabel";
            this.DiscountLabel.Size = new System.Drawing.Size(97, 14);
            this.DiscountLabel.TabIndex = 79;
            this.DiscountLabel.Text = "DMPO Disc.";
            // 
            // UltraLabel23
            // 
            this.UltraLabel23.AutoSize = true;
            this.UltraLabel23.Location = new System.Drawing.Point(245, 98);
            this.UltraLabel23.Name = "UltraLabel23";
            this.UltraLabel23.Size = new System.Drawing.Size(11, 14);
            this.UltraLabel23.TabIndex = 77;
            this.UltraLabel23.Text = "+";
            // 
            // UltraLabel24
            // 
            this.UltraLabel24.AutoSize = true;
            this.UltraLabel24.Location = new System.Drawing.Point(245, 56);
            this.UltraLabel24.Name = "UltraLabel24";
            this.UltraLabel24.Size = new System.Drawing.Size(11, 14);
            this.UltraLabel24.TabIndex = 76;
            this.UltraLabel24.Text = "+";
            // 
            // UltraLabel25
            // 
            this.UltraLabel25.AutoSize = true;
            this.UltraLabel25.Location = new System.Drawing.Point(245, 29);
            this.UltraLabel25.Name = "UltraLabel25";
            this.UltraLabel25.Size = new System.Drawing.Size(11, 14);
            this.UltraLabel25.TabIndex = 75;
            this.UltraLabel25.Text = "+";
            // 
            // UltraLabel20
            // 
            this.UltraLabel20.AutoSize = true;
            this.UltraLabel20.Location = new System.Drawing.Point(328, 98);
            this.UltraLabel20.Name = "UltraLabel20";
            this.UltraLabel20.Size = new System.Drawing.Size(11, 14);
            this.UltraLabel20.TabIndex = 72;
            this.UltraLabel20.Text = "=";
            // 
            // UltraLabel21
            // 
            this.UltraLabel21.AutoSize = true;
            this.UltraLabel21.Location = new System.Drawing.Point(328, 56);
            this.UltraLabel21.Name = "UltraLabel21";
            this.UltraLabel21.Size = new System.Drawing.Size(11, 14);
            this.UltraLabel21.TabIndex = 71;
            this.UltraLabel21.Text = "=";
            // 
            // UltraLabel22
            // 
            this.UltraLabel22.AutoSize = true;
            this.UltraLabel22.Location = new System.Drawing.Point(328, 29);
            this.UltraLabel22.Name = "UltraLabel22";
            this.UltraLabel22.Size = new System.Drawing.Size(11, 14);
            this.UltraLabel22.TabIndex = 70;
            this.UltraLabel22.Text = "=";
            // 
            // UltraLabel19
            // 
            this.UltraLabel19.AutoSize = true;
            this.UltraLabel19.Location = new System.Drawing.Point(226, 8);
            this.UltraLabel19.Name = "UltraLabel19";
            this.UltraLabel19.Size = new System.Drawing.Size(79, 14);
            this.UltraLabel19.TabIndex = 62;
            this.UltraLabel19.Text = "Excluded Fees";
            // 
            // UltraLabel18
            // 
            this.UltraLabel18.AutoSize = true;
            this.UltraLabel18.Location = new System.Drawing.Point(4, 29);
            this.UltraLabel18.Name = "UltraLabel18";
            this.UltraLabel18.Size = new System.Drawing.Size(83, 14);
            this.UltraLabel18.TabIndex = 60;
            this.UltraLabel18.Text = "A la Carte Total";
            // 
            // ultraLabel1
            // 
            appearance1.TextHAlignAsString = "Right";
            appearance1.TextVAlignAsString = "Bottom";
            this.ultraLabel1.Appearance = appearance1;
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(154, 78);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(60, 14);
            this.ultraLabel1.TabIndex = 83;
            this.ultraLabel1.Text = "Total Visits";
            // 
            // ultraLabel2
            // 
            appearance2.TextHAlignAsString = "Center";
            appearance2.TextVAlignAsString = "Bottom";
            this.ultraLabel2.Appearance = appearance2;
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Location = new System.Drawing.Point(136, 98);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(10, 14);
            this.ultraLabel2.TabIndex = 84;
            this.ultraLabel2.Text = "x";
            // 
            // OverrideButton
            // 
            appearance3.Image = global::NorroTra.Properties.Resources.square;
            this.OverrideButton.Appearance = appearance3;
            this.OverrideButton.AutoSize = true;
            this.OverrideButton.Location = new System.Drawing.Point(217, 94);
            this.OverrideButton.MinimumSize = new System.Drawing.Size(20, 20);
            this.OverrideButton.Name = "OverrideButton";
            this.OverrideButton.ShowFocusRect = false;
            this.OverrideButton.Size = new System.Drawing.Size(22, 22);
            this.OverrideButton.StyleSetName = "ButtonLink";
            this.OverrideButton.TabIndex = 85;
            ultraToolTipInfo10.ToolTipText = "Override calculating the number of visits";
            this.Ttm.SetUltraToolTip(this.OverrideButton, ultraToolTipInfo10);
            this.OverrideButton.Click += new System.EventHandler(this.OverrideButton_Click);
            // 
            // DmpoCalcView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.OverrideButton);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.TotalLabel);
            this.Controls.Add(this.ChusaCareTotalEditor);
            this.Controls.Add(this.CapRateEditor);
            this.Controls.Add(this.DiscPctEditor);
            this.Controls.Add(this.UltraLabel27);
            this.Controls.Add(this.DiscountLabel);
            this.Controls.Add(this.TotalVisitsEditor);
            this.Controls.Add(this.UltraLabel23);
            this.Controls.Add(this.UltraLabel24);
            this.Controls.Add(this.UltraLabel25);
            this.Controls.Add(this.ChusaDiscEditor);
            this.Controls.Add(this.AlaCartTotalEditor);
            this.Controls.Add(this.UltraLabel20);
            this.Controls.Add(this.UltraLabel21);
            this.Controls.Add(this.UltraLabel22);
            this.Controls.Add(this.CapRateTotalEditor);
            this.Controls.Add(this.ChusaDiscTotalEditor);
            this.Controls.Add(this.AlaTotalEditor);
            this.Controls.Add(this.ExcCapRateEditor);
            this.Controls.Add(this.ExcChusaDiscEditor);
            this.Controls.Add(this.ExcAlaEditor);
            this.Controls.Add(this.UltraLabel19);
            this.Controls.Add(this.UltraLabel18);
            this.Name = "DmpoCalcView";
            this.Size = new System.Drawing.Size(410, 146);
            ((System.ComponentModel.ISupportInitialize)(this.TotalVisitsEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChusaDiscEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AlaCartTotalEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CapRateTotalEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChusaDiscTotalEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AlaTotalEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExcCapRateEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExcChusaDiscEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExcAlaEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChusaCareTotalEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CapRateEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DiscPctEditor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager Ttm;
        private Infragistics.Win.Misc.UltraLabel TotalLabel;
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor ChusaCareTotalEditor;
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor CapRateEditor;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor DiscPctEditor;
        private Infragistics.Win.Misc.UltraLabel UltraLabel27;
        private Infragistics.Win.Misc.UltraLabel DiscountLabel;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor TotalVisitsEditor;
        private Infragistics.Win.Misc.UltraLabel UltraLabel23;
        private Infragistics.Win.Misc.UltraLabel UltraLabel24;
        private Infragistics.Win.Misc.UltraLabel UltraLabel25;
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor ChusaDiscEditor;
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor AlaCartTotalEditor;
        private Infragistics.Win.Misc.UltraLabel UltraLabel20;
        private Infragistics.Win.Misc.UltraLabel UltraLabel21;
        private Infragistics.Win.Misc.UltraLabel UltraLabel22;
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor CapRateTotalEditor;
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor ChusaDiscTotalEditor;
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor AlaTotalEditor;
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor ExcCapRateEditor;
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor ExcChusaDiscEditor;
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor ExcAlaEditor;
        private Infragistics.Win.Misc.UltraLabel UltraLabel19;
        private Infragistics.Win.Misc.UltraLabel UltraLabel18;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraButton OverrideButton;
    }
}
