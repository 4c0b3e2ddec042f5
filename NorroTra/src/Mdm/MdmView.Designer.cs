namespace NorroTra.Modules.Mdm
{
    using System.ComponentModel;
    using System.Windows.Forms;

    public partial class MdmView
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            this.TimeCheckBox = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.TimeEditor = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.InstructLabel = new Infragistics.Win.Misc.UltraLabel();
            this.ultraCheckEditor1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.Line1 = new Infragistics.Win.Misc.UltraLabel();
            this.ElementCheckBox = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.SubmitButton = new Infragistics.Win.Misc.UltraButton();
            this.CancelButton = new Infragistics.Win.Misc.UltraButton();
            this.TimePanel = new System.Windows.Forms.Panel();
            this.ultraCheckEditor2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor3 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor4 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor5 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor6 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor7 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor8 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor9 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            ((System.ComponentModel.ISupportInitialize)(this.TimeCheckBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ElementCheckBox)).BeginInit();
            this.TimePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor9)).BeginInit();
            this.SuspendLayout();
            // 
            // TimeCheckBox
            // 
            this.TimeCheckBox.AutoSize = true;
            this.TimeCheckBox.Checked = true;
            this.TimeCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.TimeCheckBox.Location = new System.Drawing.Point(24, 36);
            this.TimeCheckBox.Name = "TimeCheckBox";
            this.TimeCheckBox.Size = new System.Drawing.Size(168, 22);
            this.TimeCheckBox.TabIndex = 1;
            this.TimeCheckBox.Text = "Code Based on Time";
            this.TimeCheckBox.BeforeCheckStateChanged += new Infragistics.Win.ToggleEditorBase.BeforeCheckStateChangedHandler(this.TimeCheckBox_BeforeCheckStateChanged);
            this.TimeCheckBox.CheckedChanged += new System.EventHandler(this.TimeCheckBox_CheckedChanged);
            // 
            // TimeEditor
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.TimeEditor.DisplayLayout.Appearance = appearance1;
            ultraGridBand1.ColHeadersVisible = false;
            this.TimeEditor.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.TimeEditor.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.TimeEditor.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.TimeEditor.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.TimeEditor.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.TimeEditor.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.TimeEditor.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.TimeEditor.DisplayLayout.MaxColScrollRegions = 1;
            this.TimeEditor.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TimeEditor.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.TimeEditor.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.TimeEditor.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.TimeEditor.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.TimeEditor.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.TimeEditor.DisplayLayout.Override.CellAppearance = appearance8;
            this.TimeEditor.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.TimeEditor.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.TimeEditor.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.TimeEditor.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.TimeEditor.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.TimeEditor.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.TimeEditor.DisplayLayout.Override.RowAppearance = appearance11;
            this.TimeEditor.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.TimeEditor.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.TimeEditor.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.TimeEditor.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.TimeEditor.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.TimeEditor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.TimeEditor.Location = new System.Drawing.Point(287, 31);
            this.TimeEditor.Name = "TimeEditor";
            this.TimeEditor.Size = new System.Drawing.Size(62, 27);
            this.TimeEditor.TabIndex = 0;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(355, 37);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(60, 19);
            this.ultraLabel1.TabIndex = 2;
            this.ultraLabel1.Text = "minutes";
            // 
            // InstructLabel
            // 
            this.InstructLabel.AutoSize = true;
            this.InstructLabel.Location = new System.Drawing.Point(24, 87);
            this.InstructLabel.Name = "InstructLabel";
            this.InstructLabel.Size = new System.Drawing.Size(653, 19);
            this.InstructLabel.TabIndex = 3;
            this.InstructLabel.Text = "[CptCode] - Requires a minimum of [Time] minutes spent on the DOS performing the f" +
    "ollowing:";
            // 
            // ultraCheckEditor1
            // 
            this.ultraCheckEditor1.AutoSize = true;
            this.ultraCheckEditor1.Location = new System.Drawing.Point(9, 3);
            this.ultraCheckEditor1.Name = "ultraCheckEditor1";
            this.ultraCheckEditor1.Size = new System.Drawing.Size(360, 22);
            this.ultraCheckEditor1.TabIndex = 0;
            this.ultraCheckEditor1.Text = "Preparing to see the patient (e.g., review of tests)";
            // 
            // Line1
            // 
            this.Line1.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.Line1.Location = new System.Drawing.Point(24, 427);
            this.Line1.Name = "Line1";
            this.Line1.Size = new System.Drawing.Size(600, 2);
            this.Line1.TabIndex = 5;
            this.Line1.UseAppStyling = false;
            // 
            // ElementCheckBox
            // 
            this.ElementCheckBox.AutoSize = true;
            this.ElementCheckBox.Location = new System.Drawing.Point(24, 446);
            this.ElementCheckBox.Name = "ElementCheckBox";
            this.ElementCheckBox.Size = new System.Drawing.Size(390, 22);
            this.ElementCheckBox.TabIndex = 3;
            this.ElementCheckBox.Text = "Code Based on Elements of Medical Decision Making";
            this.ElementCheckBox.BeforeCheckStateChanged += new Infragistics.Win.ToggleEditorBase.BeforeCheckStateChangedHandler(this.ElementCheckBox_BeforeCheckStateChanged);
            this.ElementCheckBox.CheckedChanged += new System.EventHandler(this.ElementCheckBox_CheckedChanged);
            // 
            // SubmitButton
            // 
            this.SubmitButton.Location = new System.Drawing.Point(549, 498);
            this.SubmitButton.Name = "SubmitButton";
            this.SubmitButton.Size = new System.Drawing.Size(75, 29);
            this.SubmitButton.TabIndex = 4;
            this.SubmitButton.Text = "Submit";
            this.SubmitButton.Click += new System.EventHandler(this.SubmitButton_Click);
            // 
            // CancelButton
            // 
            this.CancelButton.Location = new System.Drawing.Point(468, 498);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(75, 29);
            this.CancelButton.TabIndex = 5;
            this.CancelButton.Text = "Cancel";
            this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // TimePanel
            // 
            this.TimePanel.Controls.Add(this.ultraCheckEditor9);
            this.TimePanel.Controls.Add(this.ultraCheckEditor8);
            this.TimePanel.Controls.Add(this.ultraCheckEditor7);
            this.TimePanel.Controls.Add(this.ultraCheckEditor6);
            this.TimePanel.Controls.Add(this.ultraCheckEditor5);
            this.TimePanel.Controls.Add(this.ultraCheckEditor4);
            this.TimePanel.Controls.Add(this.ultraCheckEditor3);
            this.TimePanel.Controls.Add(this.ultraCheckEditor2);
            this.TimePanel.Controls.Add(this.ultraCheckEditor1);
            this.TimePanel.Location = new System.Drawing.Point(24, 114);
            this.TimePanel.Name = "TimePanel";
            this.TimePanel.Size = new System.Drawing.Size(610, 300);
            this.TimePanel.TabIndex = 2;
            // 
            // ultraCheckEditor2
            // 
            this.ultraCheckEditor2.AutoSize = true;
            this.ultraCheckEditor2.Checked = true;
            this.ultraCheckEditor2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ultraCheckEditor2.Location = new System.Drawing.Point(9, 31);
            this.ultraCheckEditor2.Name = "ultraCheckEditor2";
            this.ultraCheckEditor2.Size = new System.Drawing.Size(395, 22);
            this.ultraCheckEditor2.TabIndex = 1;
            this.ultraCheckEditor2.Text = "Obtaining and/or reviewing separately obtained history";
            // 
            // ultraCheckEditor3
            // 
            this.ultraCheckEditor3.AutoSize = true;
            this.ultraCheckEditor3.Checked = true;
            this.ultraCheckEditor3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ultraCheckEditor3.Location = new System.Drawing.Point(9, 59);
            this.ultraCheckEditor3.Name = "ultraCheckEditor3";
            this.ultraCheckEditor3.Size = new System.Drawing.Size(472, 22);
            this.ultraCheckEditor3.TabIndex = 2;
            this.ultraCheckEditor3.Text = "Performing a medically appropriate examination and/or evaluation";
            // 
            // ultraCheckEditor4
            // 
            this.ultraCheckEditor4.AutoSize = true;
            this.ultraCheckEditor4.Checked = true;
            this.ultraCheckEditor4.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ultraCheckEditor4.Location = new System.Drawing.Point(9, 87);
            this.ultraCheckEditor4.Name = "ultraCheckEditor4";
            this.ultraCheckEditor4.Size = new System.Drawing.Size(390, 22);
            this.ultraCheckEditor4.TabIndex = 3;
            this.ultraCheckEditor4.Text = "Counseling and educating the patient/family/caregiver";
            // 
            // ultraCheckEditor5
            // 
            this.ultraCheckEditor5.AutoSize = true;
            this.ultraCheckEditor5.Location = new System.Drawing.Point(9, 115);
            this.ultraCheckEditor5.Name = "ultraCheckEditor5";
            this.ultraCheckEditor5.Size = new System.Drawing.Size(219, 22);
            this.ultraCheckEditor5.TabIndex = 4;
            this.ultraCheckEditor5.Text = "Ordering tests or procedures";
            // 
            // ultraCheckEditor6
            // 
            this.ultraCheckEditor6.Location = new System.Drawing.Point(9, 143);
            this.ultraCheckEditor6.Name = "ultraCheckEditor6";
            this.ultraCheckEditor6.Size = new System.Drawing.Size(591, 40);
            this.ultraCheckEditor6.TabIndex = 5;
            this.ultraCheckEditor6.Text = "Referring and communicating with other health care professionals (when not separa" +
    "tely reported)";
            // 
            // ultraCheckEditor7
            // 
            this.ultraCheckEditor7.AutoSize = true;
            this.ultraCheckEditor7.Checked = true;
            this.ultraCheckEditor7.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ultraCheckEditor7.Location = new System.Drawing.Point(9, 189);
            this.ultraCheckEditor7.Name = "ultraCheckEditor7";
            this.ultraCheckEditor7.Size = new System.Drawing.Size(452, 22);
            this.ultraCheckEditor7.TabIndex = 6;
            this.ultraCheckEditor7.Text = "Documenting clinical information in the electronic health record";
            // 
            // ultraCheckEditor8
            // 
            this.ultraCheckEditor8.Location = new System.Drawing.Point(9, 217);
            this.ultraCheckEditor8.Name = "ultraCheckEditor8";
            this.ultraCheckEditor8.Size = new System.Drawing.Size(591, 40);
            this.ultraCheckEditor8.TabIndex = 7;
            this.ultraCheckEditor8.Text = "Independently interpreting results (not separately reported) and communicating re" +
    "sults to the patient/family/caregiver";
            // 
            // ultraCheckEditor9
            // 
            this.ultraCheckEditor9.AutoSize = true;
            this.ultraCheckEditor9.Location = new System.Drawing.Point(9, 263);
            this.ultraCheckEditor9.Name = "ultraCheckEditor9";
            this.ultraCheckEditor9.Size = new System.Drawing.Size(318, 22);
            this.ultraCheckEditor9.TabIndex = 8;
            this.ultraCheckEditor9.Text = "Care coordination (not separately reported)";
            // 
            // MdmView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.TimePanel);
            this.Controls.Add(this.CancelButton);
            this.Controls.Add(this.SubmitButton);
            this.Controls.Add(this.ElementCheckBox);
            this.Controls.Add(this.Line1);
            this.Controls.Add(this.InstructLabel);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.TimeEditor);
            this.Controls.Add(this.TimeCheckBox);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "MdmView";
            this.Size = new System.Drawing.Size(647, 542);
            ((System.ComponentModel.ISupportInitialize)(this.TimeCheckBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ElementCheckBox)).EndInit();
            this.TimePanel.ResumeLayout(false);
            this.TimePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor9)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Infragistics.Win.UltraWinEditors.UltraCheckEditor TimeCheckBox;
        private Infragistics.Win.UltraWinGrid.UltraCombo TimeEditor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel InstructLabel;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor1;
        private Infragistics.Win.Misc.UltraLabel Line1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ElementCheckBox;
        private Infragistics.Win.Misc.UltraButton SubmitButton;
        private Infragistics.Win.Misc.UltraButton CancelButton;
        private System.Windows.Forms.Panel TimePanel;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor9;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor8;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor7;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor6;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor5;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor4;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor3;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor2;
    }
}
