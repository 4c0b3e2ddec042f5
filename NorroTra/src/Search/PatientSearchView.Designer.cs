namespace NorroTra.Modules.Search
{
    partial class PatientSearchView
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinEditors.EditorButton searchButton = new Infragistics.Win.UltraWinEditors.EditorButton("search");
            Infragistics.Win.Appearance searchButtonAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance nullTextAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance patientLabelAppearance = new Infragistics.Win.Appearance();
            this.LayoutManager = new Infragistics.Win.Misc.UltraFlowLayoutManager(this.components);
            this.PatSearchBox = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.PatientLabel = new Infragistics.Win.Misc.UltraLabel();
            this.BalanceButton = new Infragistics.Win.Misc.UltraButton();
            this.WellnessButton = new Infragistics.Win.Misc.UltraButton();
            this.MenuButton = new Infragistics.Win.Misc.UltraButton();
            this.InfoButton = new Infragistics.Win.Misc.UltraButton();
            this.ToolTipManager = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.PaymentButton = new Infragistics.Win.Misc.UltraButton();
            this.MembershipButton = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PatSearchBox)).BeginInit();
            this.SuspendLayout();
            // 
            // LayoutManager
            // 
            this.LayoutManager.ContainerControl = this;
            this.LayoutManager.HorizontalAlignment = Infragistics.Win.Layout.DefaultableFlowLayoutAlignment.Near;
            this.LayoutManager.Margins.Left = 86;
            this.LayoutManager.VerticalAlignment = Infragistics.Win.Layout.DefaultableFlowLayoutAlignment.Center;
            this.LayoutManager.WrapItems = false;
            // 
            // PatSearchBox
            // 
            this.PatSearchBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.PatSearchBox.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            this.PatSearchBox.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            searchButtonAppearance.Cursor = System.Windows.Forms.Cursors.Hand;
            searchButtonAppearance.Image = global::NorroTra.Properties.Resources.search;
            searchButtonAppearance.ImageHAlign = Infragistics.Win.HAlign.Center;
            searchButtonAppearance.ImageVAlign = Infragistics.Win.VAlign.Middle;
            searchButton.Appearance = searchButtonAppearance;
            searchButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            searchButton.Key = "search";
            this.PatSearchBox.ButtonsRight.Add(searchButton);
            this.PatSearchBox.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.PatSearchBox.DropDownListWidth = 225;
            this.PatSearchBox.Location = new System.Drawing.Point(106, 5);
            this.PatSearchBox.Name = "PatSearchBox";
            this.PatSearchBox.NullText = "Search ...";
            nullTextAppearance.ForeColor = System.Drawing.Color.Silver;
            this.PatSearchBox.NullTextAppearance = nullTextAppearance;
            this.PatSearchBox.Size = new System.Drawing.Size(200, 26);
            this.PatSearchBox.TabIndex = 1;
            this.PatSearchBox.SelectionChanged += new System.EventHandler(this.PatSearchBox_SelectionChanged);
            this.PatSearchBox.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.PatSearchBox_EditorButtonClick);
            this.PatSearchBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PatSearchBox_KeyDown);
            this.PatSearchBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.PatSearchBox_KeyUp);
            // 
            // PatientLabel
            // 
            this.PatientLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            patientLabelAppearance.FontData.BoldAsString = "True";
            patientLabelAppearance.ForeColor = System.Drawing.Color.White;
            patientLabelAppearance.TextVAlignAsString = "Middle";
            this.PatientLabel.Appearance = patientLabelAppearance;
            this.PatientLabel.AutoSize = true;
            this.PatientLabel.Location = new System.Drawing.Point(311, 8);
            this.PatientLabel.Name = "PatientLabel";
            this.PatientLabel.Size = new System.Drawing.Size(352, 19);
            this.PatientLabel.TabIndex = 2;
            this.PatientLabel.Text = "[AcctNo]: [FirstName] [LastName] @ [Location]";
            this.PatientLabel.UseAppStyling = false;
            this.PatientLabel.Click += new System.EventHandler(this.PatientLabel_Click);
            // 
            // BalanceButton
            // 
            this.BalanceButton.AutoSize = true;
            this.BalanceButton.Location = new System.Drawing.Point(668, 10);
            this.BalanceButton.MinimumSize = new System.Drawing.Size(16, 16);
            this.BalanceButton.Name = "BalanceButton";
            this.BalanceButton.Size = new System.Drawing.Size(16, 16);
            this.BalanceButton.StyleSetName = "ButtonLink";
            this.BalanceButton.TabIndex = 3;
            this.BalanceButton.Click += new System.EventHandler(this.BalanceButton_Click);
            this.BalanceButton.MouseHover += new System.EventHandler(this.BalanceButton_MouseHover);
            // 
            // WellnessButton
            // 
            this.WellnessButton.AutoSize = true;
            this.WellnessButton.Location = new System.Drawing.Point(689, 10);
            this.WellnessButton.MinimumSize = new System.Drawing.Size(16, 16);
            this.WellnessButton.Name = "WellnessButton";
            this.WellnessButton.Size = new System.Drawing.Size(16, 16);
            this.WellnessButton.StyleSetName = "ButtonLink";
            this.WellnessButton.TabIndex = 4;
            this.WellnessButton.Click += new System.EventHandler(this.WellnessButton_Click);
            this.WellnessButton.MouseHover += new System.EventHandler(this.WellnessButton_MouseHover);
            // 
            // MenuButton
            // 
            this.MenuButton.AutoSize = true;
            this.MenuButton.Location = new System.Drawing.Point(710, 10);
            this.MenuButton.MinimumSize = new System.Drawing.Size(16, 16);
            this.MenuButton.Name = "MenuButton";
            this.MenuButton.Size = new System.Drawing.Size(16, 16);
            this.MenuButton.StyleSetName = "ButtonLink";
            this.MenuButton.TabIndex = 5;
            this.MenuButton.Click += new System.EventHandler(this.MenuButton_Click);
            // 
            // InfoButton
            // 
            this.InfoButton.AutoSize = true;
            this.InfoButton.Location = new System.Drawing.Point(731, 10);
            this.InfoButton.MinimumSize = new System.Drawing.Size(16, 16);
            this.InfoButton.Name = "InfoButton";
            this.InfoButton.Size = new System.Drawing.Size(16, 16);
            this.InfoButton.StyleSetName = "ButtonLink";
            this.InfoButton.TabIndex = 6;
            this.InfoButton.Click += new System.EventHandler(this.InfoButton_Click);
            // 
            // ToolTipManager
            // 
            this.ToolTipManager.ContainingControl = this;
            // 
            // PaymentButton
            // 
            this.PaymentButton.AutoSize = true;
            this.PaymentButton.Location = new System.Drawing.Point(752, 10);
            this.PaymentButton.MinimumSize = new System.Drawing.Size(16, 16);
            this.PaymentButton.Name = "PaymentButton";
            this.PaymentButton.Size = new System.Drawing.Size(16, 16);
            this.PaymentButton.StyleSetName = "ButtonLink";
            this.PaymentButton.TabIndex = 7;
            this.PaymentButton.Click += new System.EventHandler(this.PaymentButton_Click);
            // 
            // MembershipButton
            // 
            this.MembershipButton.AutoSize = true;
            this.MembershipButton.Location = new System.Drawing.Point(91, 13);
            this.MembershipButton.Name = "MembershipButton";
            this.MembershipButton.Size = new System.Drawing.Size(10, 10);
            this.MembershipButton.StyleSetName = "ButtonLink";
            this.MembershipButton.TabIndex = 8;
            this.MembershipButton.Click += new System.EventHandler(this.MembershipButton_Click);
            this.MembershipButton.MouseHover += new System.EventHandler(this.MembershipButton_MouseHover);
            // 
            // PatientSearchView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.PatSearchBox);
            this.Controls.Add(this.PatientLabel);
            this.Controls.Add(this.BalanceButton);
            this.Controls.Add(this.WellnessButton);
            this.Controls.Add(this.MembershipButton);
            this.Controls.Add(this.MenuButton);
            this.Controls.Add(this.InfoButton);
            this.Controls.Add(this.PaymentButton);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "PatientSearchView";
            this.Size = new System.Drawing.Size(783, 32);
            ((System.ComponentModel.ISupportInitialize)(this.LayoutManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PatSearchBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Infragistics.Win.Misc.UltraFlowLayoutManager LayoutManager;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor PatSearchBox;
        private Infragistics.Win.Misc.UltraLabel PatientLabel;
        private Infragistics.Win.Misc.UltraButton BalanceButton;
        private Infragistics.Win.Misc.UltraButton WellnessButton;
        private Infragistics.Win.Misc.UltraButton MenuButton;
        private Infragistics.Win.Misc.UltraButton InfoButton;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ToolTipManager;
        private Infragistics.Win.Misc.UltraButton PaymentButton;
        private Infragistics.Win.Misc.UltraButton MembershipButton;
    }
}
