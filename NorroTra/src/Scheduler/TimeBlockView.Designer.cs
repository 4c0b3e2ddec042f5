namespace NorroTra.Modules.Scheduler
{
    partial class TimeBlockView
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
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Fill time blocks based on selected days of week and time range", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Clear time blocks based on selected days of week and time range", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            this.ToolTipManager = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.FillButton = new Infragistics.Win.Misc.UltraButton();
            this.ClearButton = new Infragistics.Win.Misc.UltraButton();
            this.TimeGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.CopyButton = new Infragistics.Win.Misc.UltraButton();
            this.SuEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.DefaultButton = new Infragistics.Win.Misc.UltraButton();
            this.MoEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.TimeTo = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.TuEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.TitleLabel = new Infragistics.Win.Misc.UltraLabel();
            this.SaEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.TimeFrom = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ThEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.WeEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.FrEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            ((System.ComponentModel.ISupportInitialize)(this.TimeGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SuEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MoEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TuEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SaEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ThEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WeEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrEditor)).BeginInit();
            this.SuspendLayout();
            // 
            // ToolTipManager
            // 
            this.ToolTipManager.ContainingControl = this;
            this.ToolTipManager.ToolTipTitle = "Time Blocks";
            // 
            // FillButton
            // 
            this.FillButton.AutoSize = true;
            this.FillButton.Location = new System.Drawing.Point(271, 55);
            this.FillButton.Name = "FillButton";
            this.FillButton.Size = new System.Drawing.Size(35, 29);
            this.FillButton.TabIndex = 79;
            this.FillButton.Text = "Fill";
            ultraToolTipInfo1.ToolTipText = "Fill time blocks based on selected days of week and time range";
            this.ToolTipManager.SetUltraToolTip(this.FillButton, ultraToolTipInfo1);
            this.FillButton.Click += new System.EventHandler(this.FillButton_Click);
            // 
            // ClearButton
            // 
            this.ClearButton.AutoSize = true;
            this.ClearButton.Location = new System.Drawing.Point(312, 55);
            this.ClearButton.Name = "ClearButton";
            this.ClearButton.Size = new System.Drawing.Size(52, 29);
            this.ClearButton.TabIndex = 80;
            this.ClearButton.Text = "Clear";
            ultraToolTipInfo2.ToolTipText = "Clear time blocks based on selected days of week and time range";
            this.ToolTipManager.SetUltraToolTip(this.ClearButton, ultraToolTipInfo2);
            this.ClearButton.Click += new System.EventHandler(this.ClearButton_Click);
            // 
            // TimeGrid
            // 
            this.TimeGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.TimeGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.TimeGrid.Location = new System.Drawing.Point(3, 90);
            this.TimeGrid.Name = "TimeGrid";
            this.TimeGrid.Size = new System.Drawing.Size(489, 195);
            this.TimeGrid.StyleSetName = "ButtonGrid";
            this.TimeGrid.TabIndex = 88;
            this.TimeGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.TimeGrid_InitializeLayout);
            this.TimeGrid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.TimeGrid_InitializeRow);
            this.TimeGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.TimeGrid_ClickCellButton);
            // 
            // CopyButton
            // 
            this.CopyButton.AutoSize = true;
            this.CopyButton.Location = new System.Drawing.Point(440, 55);
            this.CopyButton.Name = "CopyButton";
            this.CopyButton.Size = new System.Drawing.Size(52, 29);
            this.CopyButton.TabIndex = 86;
            this.CopyButton.Text = "Copy";
            this.CopyButton.Click += new System.EventHandler(this.CopyButton_Click);
            // 
            // SuEditor
            // 
            this.SuEditor.AutoSize = true;
            this.SuEditor.Location = new System.Drawing.Point(3, 28);
            this.SuEditor.Name = "SuEditor";
            this.SuEditor.Size = new System.Drawing.Size(41, 22);
            this.SuEditor.TabIndex = 73;
            this.SuEditor.Text = "Su";
            // 
            // DefaultButton
            // 
            this.DefaultButton.AutoSize = true;
            this.DefaultButton.Location = new System.Drawing.Point(370, 55);
            this.DefaultButton.Name = "DefaultButton";
            this.DefaultButton.Size = new System.Drawing.Size(64, 29);
            this.DefaultButton.TabIndex = 85;
            this.DefaultButton.Text = "Default";
            this.DefaultButton.Click += new System.EventHandler(this.DefaultButton_Click);
            // 
            // MoEditor
            // 
            this.MoEditor.AutoSize = true;
            this.MoEditor.Checked = true;
            this.MoEditor.CheckState = System.Windows.Forms.CheckState.Checked;
            this.MoEditor.Location = new System.Drawing.Point(50, 28);
            this.MoEditor.Name = "MoEditor";
            this.MoEditor.Size = new System.Drawing.Size(44, 22);
            this.MoEditor.TabIndex = 72;
            this.MoEditor.Text = "Mo";
            // 
            // TimeTo
            // 
            this.TimeTo.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
            this.TimeTo.Location = new System.Drawing.Point(171, 56);
            this.TimeTo.MaskInput = "{time}";
            this.TimeTo.Name = "TimeTo";
            this.TimeTo.Size = new System.Drawing.Size(94, 26);
            this.TimeTo.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.TimeTo.TabIndex = 84;
            // 
            // UltraLabel2
            // 
            this.UltraLabel2.AutoSize = true;
            this.UltraLabel2.Location = new System.Drawing.Point(147, 60);
            this.UltraLabel2.Name = "UltraLabel2";
            this.UltraLabel2.Size = new System.Drawing.Size(18, 19);
            this.UltraLabel2.TabIndex = 83;
            this.UltraLabel2.Text = "to";
            // 
            // TuEditor
            // 
            this.TuEditor.AutoSize = true;
            this.TuEditor.Checked = true;
            this.TuEditor.CheckState = System.Windows.Forms.CheckState.Checked;
            this.TuEditor.Location = new System.Drawing.Point(100, 28);
            this.TuEditor.Name = "TuEditor";
            this.TuEditor.Size = new System.Drawing.Size(41, 22);
            this.TuEditor.TabIndex = 74;
            this.TuEditor.Text = "Tu";
            // 
            // TitleLabel
            // 
            this.TitleLabel.AutoSize = true;
            this.TitleLabel.Location = new System.Drawing.Point(3, 3);
            this.TitleLabel.Name = "TitleLabel";
            this.TitleLabel.Size = new System.Drawing.Size(90, 19);
            this.TitleLabel.StyleSetName = "MenuHeader";
            this.TitleLabel.TabIndex = 87;
            this.TitleLabel.Text = "Time Blocks";
            // 
            // SaEditor
            // 
            this.SaEditor.AutoSize = true;
            this.SaEditor.Location = new System.Drawing.Point(289, 28);
            this.SaEditor.Name = "SaEditor";
            this.SaEditor.Size = new System.Drawing.Size(41, 22);
            this.SaEditor.TabIndex = 78;
            this.SaEditor.Text = "Sa";
            this.SaEditor.CheckedChanged += new System.EventHandler(this.SaEditor_CheckedChanged);
            // 
            // UltraLabel1
            // 
            this.UltraLabel1.AutoSize = true;
            this.UltraLabel1.Location = new System.Drawing.Point(5, 60);
            this.UltraLabel1.Name = "UltraLabel1";
            this.UltraLabel1.Size = new System.Drawing.Size(36, 19);
            this.UltraLabel1.TabIndex = 81;
            this.UltraLabel1.Text = "from";
            // 
            // TimeFrom
            // 
            this.TimeFrom.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
            this.TimeFrom.Location = new System.Drawing.Point(47, 56);
            this.TimeFrom.MaskInput = "{time}";
            this.TimeFrom.Name = "TimeFrom";
            this.TimeFrom.Size = new System.Drawing.Size(94, 26);
            this.TimeFrom.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.TimeFrom.TabIndex = 82;
            // 
            // ThEditor
            // 
            this.ThEditor.AutoSize = true;
            this.ThEditor.Checked = true;
            this.ThEditor.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ThEditor.Location = new System.Drawing.Point(199, 28);
            this.ThEditor.Name = "ThEditor";
            this.ThEditor.Size = new System.Drawing.Size(41, 22);
            this.ThEditor.TabIndex = 76;
            this.ThEditor.Text = "Th";
            // 
            // WeEditor
            // 
            this.WeEditor.AutoSize = true;
            this.WeEditor.Checked = true;
            this.WeEditor.CheckState = System.Windows.Forms.CheckState.Checked;
            this.WeEditor.Location = new System.Drawing.Point(147, 28);
            this.WeEditor.Name = "WeEditor";
            this.WeEditor.Size = new System.Drawing.Size(46, 22);
            this.WeEditor.TabIndex = 75;
            this.WeEditor.Text = "We";
            // 
            // FrEditor
            // 
            this.FrEditor.AutoSize = true;
            this.FrEditor.Checked = true;
            this.FrEditor.CheckState = System.Windows.Forms.CheckState.Checked;
            this.FrEditor.Location = new System.Drawing.Point(246, 28);
            this.FrEditor.Name = "FrEditor";
            this.FrEditor.Size = new System.Drawing.Size(37, 22);
            this.FrEditor.TabIndex = 77;
            this.FrEditor.Text = "Fr";
            // 
            // TimeBlockView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.TimeGrid);
            this.Controls.Add(this.CopyButton);
            this.Controls.Add(this.SuEditor);
            this.Controls.Add(this.DefaultButton);
            this.Controls.Add(this.MoEditor);
            this.Controls.Add(this.TimeTo);
            this.Controls.Add(this.UltraLabel2);
            this.Controls.Add(this.TuEditor);
            this.Controls.Add(this.FillButton);
            this.Controls.Add(this.TitleLabel);
            this.Controls.Add(this.ClearButton);
            this.Controls.Add(this.SaEditor);
            this.Controls.Add(this.UltraLabel1);
            this.Controls.Add(this.TimeFrom);
            this.Controls.Add(this.ThEditor);
            this.Controls.Add(this.WeEditor);
            this.Controls.Add(this.FrEditor);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "TimeBlockView";
            this.Size = new System.Drawing.Size(495, 288);
            ((System.ComponentModel.ISupportInitialize)(this.TimeGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SuEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MoEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TuEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SaEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ThEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WeEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrEditor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ToolTipManager;
        private Infragistics.Win.UltraWinGrid.UltraGrid TimeGrid;
        private Infragistics.Win.Misc.UltraButton CopyButton;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor SuEditor;
        private Infragistics.Win.Misc.UltraButton DefaultButton;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor MoEditor;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor TimeTo;
        private Infragistics.Win.Misc.UltraLabel UltraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor TuEditor;
        private Infragistics.Win.Misc.UltraButton FillButton;
        private Infragistics.Win.Misc.UltraLabel TitleLabel;
        private Infragistics.Win.Misc.UltraButton ClearButton;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor SaEditor;
        private Infragistics.Win.Misc.UltraLabel UltraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor TimeFrom;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ThEditor;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor WeEditor;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor FrEditor;
    }
}
