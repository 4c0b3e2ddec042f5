namespace NorroTra.Modules.Insurance
{
    partial class InsCovPatCoverage
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
            this.TopPanel = new System.Windows.Forms.Panel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.MaxVisitGridPanel = new System.Windows.Forms.Panel();
            this.IntEditor = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.TotalAllowedEditor = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.NetworkPanel = new System.Windows.Forms.Panel();
            this.NetworkEditor = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.DeductGridPanel = new System.Windows.Forms.Panel();
            this.PercEditor = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.CurrencyEditor = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.OtherGridPanel = new System.Windows.Forms.Panel();
            this.EditorPanel = new System.Windows.Forms.Panel();
            this.DateEditor = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.YesNoEditor = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.CalendarPlanEditor = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.MaxDollarGridPanel = new System.Windows.Forms.Panel();
            this.CopayGridPanel = new System.Windows.Forms.Panel();
            this.OopGridPanel = new System.Windows.Forms.Panel();
            this.CopayOptGridPanel = new System.Windows.Forms.Panel();
            this.CopayOpt2GridPanel = new System.Windows.Forms.Panel();
            this.TopPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.IntEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TotalAllowedEditor)).BeginInit();
            this.NetworkPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NetworkEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PercEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CurrencyEditor)).BeginInit();
            this.EditorPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.YesNoEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CalendarPlanEditor)).BeginInit();
            this.SuspendLayout();
            // 
            // TopPanel
            // 
            this.TopPanel.Controls.Add(this.ultraLabel5);
            this.TopPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.TopPanel.Location = new System.Drawing.Point(0, 0);
            this.TopPanel.Name = "TopPanel";
            this.TopPanel.Size = new System.Drawing.Size(610, 32);
            this.TopPanel.TabIndex = 0;
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.AutoSize = true;
            this.ultraLabel5.Location = new System.Drawing.Point(18, 11);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(72, 19);
            this.ultraLabel5.StyleSetName = "LargeMenuHeader";
            this.ultraLabel5.TabIndex = 29;
            this.ultraLabel5.Text = "Coverage";
            // 
            // MaxVisitGridPanel
            // 
            this.MaxVisitGridPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.MaxVisitGridPanel.Location = new System.Drawing.Point(0, 240);
            this.MaxVisitGridPanel.Name = "MaxVisitGridPanel";
            this.MaxVisitGridPanel.Size = new System.Drawing.Size(610, 85);
            this.MaxVisitGridPanel.TabIndex = 4;
            // 
            // IntEditor
            // 
            this.IntEditor.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.IntEditor.Location = new System.Drawing.Point(246, 6);
            this.IntEditor.MaskInput = "nnn";
            this.IntEditor.MaxValue = 999;
            this.IntEditor.MinValue = 0;
            this.IntEditor.Name = "IntEditor";
            this.IntEditor.Nullable = true;
            this.IntEditor.PromptChar = ' ';
            this.IntEditor.Size = new System.Drawing.Size(80, 26);
            this.IntEditor.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.IntEditor.SpinWrapBehavior = Infragistics.Win.UltraWinEditors.SpinWrapBehavior.SpinWithinBoundaries;
            this.IntEditor.TabIndex = 28;
            this.IntEditor.Tag = "";
            // 
            // TotalAllowedEditor
            // 
            this.TotalAllowedEditor.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.TotalAllowedEditor.ItemOrigin = new System.Drawing.Point(1, 5);
            valueListItem1.DataValue = "Total Charge Amount";
            valueListItem1.DisplayText = "";
            valueListItem2.DataValue = "Allowed Amount";
            valueListItem2.DisplayText = "";
            this.TotalAllowedEditor.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.TotalAllowedEditor.Location = new System.Drawing.Point(57, 38);
            this.TotalAllowedEditor.Name = "TotalAllowedEditor";
            this.TotalAllowedEditor.Size = new System.Drawing.Size(310, 25);
            this.TotalAllowedEditor.TabIndex = 2;
            this.TotalAllowedEditor.Tag = "CopayPerOnAllowed";
            this.TotalAllowedEditor.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            // 
            // NetworkPanel
            // 
            this.NetworkPanel.Controls.Add(this.NetworkEditor);
            this.NetworkPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.NetworkPanel.Location = new System.Drawing.Point(0, 32);
            this.NetworkPanel.Name = "NetworkPanel";
            this.NetworkPanel.Size = new System.Drawing.Size(610, 35);
            this.NetworkPanel.TabIndex = 0;
            // 
            // NetworkEditor
            // 
            this.NetworkEditor.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.NetworkEditor.ItemOrigin = new System.Drawing.Point(1, 5);
            valueListItem3.DataValue = "False";
            valueListItem3.DisplayText = "In Network";
            valueListItem4.DataValue = "True";
            valueListItem4.DisplayText = "Out of Network";
            this.NetworkEditor.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem3,
            valueListItem4});
            this.NetworkEditor.ItemSpacingHorizontal = 5;
            this.NetworkEditor.Location = new System.Drawing.Point(193, 3);
            this.NetworkEditor.Name = "NetworkEditor";
            this.NetworkEditor.Size = new System.Drawing.Size(232, 30);
            this.NetworkEditor.TabIndex = 0;
            this.NetworkEditor.Tag = "CombineDcPt";
            this.NetworkEditor.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            this.NetworkEditor.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.NetworkEditor.ValueChanged += new System.EventHandler(this.NetworkEditor_ValueChanged);
            // 
            // DeductGridPanel
            // 
            this.DeductGridPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.DeductGridPanel.Location = new System.Drawing.Point(0, 421);
            this.DeductGridPanel.Name = "DeductGridPanel";
            this.DeductGridPanel.Size = new System.Drawing.Size(610, 86);
            this.DeductGridPanel.TabIndex = 6;
            // 
            // PercEditor
            // 
            this.PercEditor.Location = new System.Drawing.Point(132, 6);
            this.PercEditor.MaskInput = "nnn %";
            this.PercEditor.MaxValue = 100;
            this.PercEditor.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.PercEditor.Name = "PercEditor";
            this.PercEditor.PromptChar = ' ';
            this.PercEditor.Size = new System.Drawing.Size(108, 26);
            this.PercEditor.SpinWrapBehavior = Infragistics.Win.UltraWinEditors.SpinWrapBehavior.SpinWithinBoundaries;
            this.PercEditor.TabIndex = 30;
            this.PercEditor.Tag = "CoInsDC";
            // 
            // CurrencyEditor
            // 
            this.CurrencyEditor.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.CurrencyEditor.Location = new System.Drawing.Point(18, 6);
            this.CurrencyEditor.MaskInput = "$ nn,nnn.nn";
            this.CurrencyEditor.MaxValue = new decimal(new int[] {
            9999999,
            0,
            0,
            131072});
            this.CurrencyEditor.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.CurrencyEditor.Name = "CurrencyEditor";
            this.CurrencyEditor.PromptChar = ' ';
            this.CurrencyEditor.Size = new System.Drawing.Size(108, 24);
            this.CurrencyEditor.SpinWrapBehavior = Infragistics.Win.UltraWinEditors.SpinWrapBehavior.SpinWithinBoundaries;
            this.CurrencyEditor.TabIndex = 29;
            this.CurrencyEditor.Tag = "CopayDC";
            // 
            // OtherGridPanel
            // 
            this.OtherGridPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.OtherGridPanel.Location = new System.Drawing.Point(0, 507);
            this.OtherGridPanel.Name = "OtherGridPanel";
            this.OtherGridPanel.Size = new System.Drawing.Size(610, 67);
            this.OtherGridPanel.TabIndex = 7;
            // 
            // EditorPanel
            // 
            this.EditorPanel.Controls.Add(this.DateEditor);
            this.EditorPanel.Controls.Add(this.IntEditor);
            this.EditorPanel.Controls.Add(this.PercEditor);
            this.EditorPanel.Controls.Add(this.YesNoEditor);
            this.EditorPanel.Controls.Add(this.CurrencyEditor);
            this.EditorPanel.Controls.Add(this.TotalAllowedEditor);
            this.EditorPanel.Controls.Add(this.CalendarPlanEditor);
            this.EditorPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.EditorPanel.Location = new System.Drawing.Point(0, 615);
            this.EditorPanel.Name = "EditorPanel";
            this.EditorPanel.Size = new System.Drawing.Size(610, 101);
            this.EditorPanel.TabIndex = 9;
            this.EditorPanel.Visible = false;
            // 
            // DateEditor
            // 
            this.DateEditor.Location = new System.Drawing.Point(385, 69);
            this.DateEditor.MaskInput = "{date}";
            this.DateEditor.Name = "DateEditor";
            this.DateEditor.Size = new System.Drawing.Size(132, 26);
            this.DateEditor.TabIndex = 15;
            this.DateEditor.Tag = "AuthDate";
            // 
            // YesNoEditor
            // 
            this.YesNoEditor.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.YesNoEditor.ItemOrigin = new System.Drawing.Point(1, 5);
            valueListItem5.DataValue = "True";
            valueListItem5.DisplayText = "Yes";
            valueListItem6.DataValue = "False";
            valueListItem6.DisplayText = "No";
            this.YesNoEditor.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem5,
            valueListItem6});
            this.YesNoEditor.Location = new System.Drawing.Point(409, 17);
            this.YesNoEditor.Name = "YesNoEditor";
            this.YesNoEditor.Size = new System.Drawing.Size(93, 25);
            this.YesNoEditor.TabIndex = 0;
            this.YesNoEditor.Tag = "CombineDcExam";
            this.YesNoEditor.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            // 
            // CalendarPlanEditor
            // 
            this.CalendarPlanEditor.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.CalendarPlanEditor.ItemOrigin = new System.Drawing.Point(1, 5);
            valueListItem7.DataValue = "Calendar Year";
            valueListItem7.DisplayText = "";
            valueListItem8.DataValue = "Plan Year";
            valueListItem8.DisplayText = "";
            this.CalendarPlanEditor.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem7,
            valueListItem8});
            this.CalendarPlanEditor.Location = new System.Drawing.Point(57, 62);
            this.CalendarPlanEditor.Name = "CalendarPlanEditor";
            this.CalendarPlanEditor.Size = new System.Drawing.Size(220, 25);
            this.CalendarPlanEditor.TabIndex = 4;
            this.CalendarPlanEditor.Tag = "CalYear";
            this.CalendarPlanEditor.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            // 
            // MaxDollarGridPanel
            // 
            this.MaxDollarGridPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.MaxDollarGridPanel.Location = new System.Drawing.Point(0, 325);
            this.MaxDollarGridPanel.Name = "MaxDollarGridPanel";
            this.MaxDollarGridPanel.Size = new System.Drawing.Size(610, 96);
            this.MaxDollarGridPanel.TabIndex = 5;
            // 
            // CopayGridPanel
            // 
            this.CopayGridPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.CopayGridPanel.Location = new System.Drawing.Point(0, 108);
            this.CopayGridPanel.Name = "CopayGridPanel";
            this.CopayGridPanel.Size = new System.Drawing.Size(610, 91);
            this.CopayGridPanel.TabIndex = 2;
            // 
            // OopGridPanel
            // 
            this.OopGridPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.OopGridPanel.Location = new System.Drawing.Point(0, 574);
            this.OopGridPanel.Name = "OopGridPanel";
            this.OopGridPanel.Size = new System.Drawing.Size(610, 41);
            this.OopGridPanel.TabIndex = 8;
            // 
            // CopayOptGridPanel
            // 
            this.CopayOptGridPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.CopayOptGridPanel.Location = new System.Drawing.Point(0, 67);
            this.CopayOptGridPanel.Name = "CopayOptGridPanel";
            this.CopayOptGridPanel.Size = new System.Drawing.Size(610, 41);
            this.CopayOptGridPanel.TabIndex = 1;
            // 
            // CopayOpt2GridPanel
            // 
            this.CopayOpt2GridPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.CopayOpt2GridPanel.Location = new System.Drawing.Point(0, 199);
            this.CopayOpt2GridPanel.Name = "CopayOpt2GridPanel";
            this.CopayOpt2GridPanel.Size = new System.Drawing.Size(610, 41);
            this.CopayOpt2GridPanel.TabIndex = 3;
            // 
            // InsCovPatCoverage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.EditorPanel);
            this.Controls.Add(this.OopGridPanel);
            this.Controls.Add(this.OtherGridPanel);
            this.Controls.Add(this.DeductGridPanel);
            this.Controls.Add(this.MaxDollarGridPanel);
            this.Controls.Add(this.MaxVisitGridPanel);
            this.Controls.Add(this.CopayOpt2GridPanel);
            this.Controls.Add(this.CopayGridPanel);
            this.Controls.Add(this.CopayOptGridPanel);
            this.Controls.Add(this.NetworkPanel);
            this.Controls.Add(this.TopPanel);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MinimumSize = new System.Drawing.Size(610, 261);
            this.Name = "InsCovPatCoverage";
            this.Size = new System.Drawing.Size(610, 716);
            this.TopPanel.ResumeLayout(false);
            this.TopPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.IntEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TotalAllowedEditor)).EndInit();
            this.NetworkPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.NetworkEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PercEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CurrencyEditor)).EndInit();
            this.EditorPanel.ResumeLayout(false);
            this.EditorPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.YesNoEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CalendarPlanEditor)).EndInit();
            this.ResumeLayout(false);

        }

        private Infragistics.Win.UltraWinGrid.UltraGrid CopayOptGrid;
        private Infragistics.Win.UltraWinGrid.UltraGrid CopayGrid;
        private Infragistics.Win.UltraWinGrid.UltraGrid CopayOpt2Grid;
        private Infragistics.Win.UltraWinGrid.UltraGrid MaxVisitGrid;
        private Infragistics.Win.UltraWinGrid.UltraGrid MaxDollarGrid;
        private Infragistics.Win.UltraWinGrid.UltraGrid DeductGrid;
        private Infragistics.Win.UltraWinGrid.UltraGrid OtherGrid;
        private Infragistics.Win.UltraWinGrid.UltraGrid OopGrid;
        private System.Windows.Forms.Panel TopPanel;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private System.Windows.Forms.Panel MaxVisitGridPanel;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet TotalAllowedEditor;
        private System.Windows.Forms.Panel NetworkPanel;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet NetworkEditor;
        private System.Windows.Forms.Panel DeductGridPanel;
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor CurrencyEditor;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor PercEditor;
        private System.Windows.Forms.Panel OtherGridPanel;
        private System.Windows.Forms.Panel EditorPanel;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet YesNoEditor;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet CalendarPlanEditor;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor IntEditor;
        private System.Windows.Forms.Panel MaxDollarGridPanel;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor DateEditor;
        private System.Windows.Forms.Panel CopayGridPanel;
        private System.Windows.Forms.Panel OopGridPanel;
        private System.Windows.Forms.Panel CopayOptGridPanel;
        private System.Windows.Forms.Panel CopayOpt2GridPanel;
    }
}
