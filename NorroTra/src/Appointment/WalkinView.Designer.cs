namespace NorroTra.Modules.Appointment
{
    partial class WalkinView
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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Shared.DateTimeIncrement dateTimeIncrement1 = new Infragistics.Shared.DateTimeIncrement();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.LowerPanel = new System.Windows.Forms.Panel();
            this.OkButton = new Infragistics.Win.Misc.UltraButton();
            this.CheckInEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.EncounterFormEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.CancelledButton = new Infragistics.Win.Misc.UltraButton();
            this.CasePanel = new System.Windows.Forms.Panel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.UpperPanel = new System.Windows.Forms.Panel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.DateEditor = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.GuestButton = new Infragistics.Win.Misc.UltraButton();
            this.TimeEditor = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.CaseOptionSet = new NorroTra.Modules.Common.CheckBoxOptionSet();
            this.VisitCodeEditor = new NorroTra.Modules.Common.SearchBox();
            this.DoctorEditor = new NorroTra.Modules.Common.SearchBox();
            this.LowerPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CheckInEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EncounterFormEditor)).BeginInit();
            this.CasePanel.SuspendLayout();
            this.UpperPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VisitCodeEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DoctorEditor)).BeginInit();
            this.SuspendLayout();
            // 
            // LowerPanel
            // 
            this.LowerPanel.Controls.Add(this.OkButton);
            this.LowerPanel.Controls.Add(this.CheckInEditor);
            this.LowerPanel.Controls.Add(this.EncounterFormEditor);
            this.LowerPanel.Controls.Add(this.CancelledButton);
            this.LowerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LowerPanel.Location = new System.Drawing.Point(0, 218);
            this.LowerPanel.Name = "LowerPanel";
            this.LowerPanel.Size = new System.Drawing.Size(535, 139);
            this.LowerPanel.TabIndex = 2;
            // 
            // OkButton
            // 
            this.OkButton.Location = new System.Drawing.Point(353, 76);
            this.OkButton.Margin = new System.Windows.Forms.Padding(4);
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new System.Drawing.Size(75, 29);
            this.OkButton.TabIndex = 2;
            this.OkButton.Text = "OK";
            this.OkButton.Click += new System.EventHandler(this.OkButton_Click);
            // 
            // CheckInEditor
            // 
            this.CheckInEditor.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.CheckInEditor.Location = new System.Drawing.Point(108, 31);
            this.CheckInEditor.Margin = new System.Windows.Forms.Padding(4);
            this.CheckInEditor.Name = "CheckInEditor";
            this.CheckInEditor.Size = new System.Drawing.Size(89, 26);
            this.CheckInEditor.TabIndex = 0;
            this.CheckInEditor.Text = "Check-in";
            // 
            // EncounterFormEditor
            // 
            this.EncounterFormEditor.AutoSize = true;
            this.EncounterFormEditor.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EncounterFormEditor.Location = new System.Drawing.Point(214, 33);
            this.EncounterFormEditor.Margin = new System.Windows.Forms.Padding(13, 4, 4, 4);
            this.EncounterFormEditor.Name = "EncounterFormEditor";
            this.EncounterFormEditor.Size = new System.Drawing.Size(169, 22);
            this.EncounterFormEditor.TabIndex = 1;
            this.EncounterFormEditor.Text = "Print Encounter Form";
            // 
            // CancelledButton
            // 
            this.CancelledButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelledButton.Location = new System.Drawing.Point(270, 76);
            this.CancelledButton.Margin = new System.Windows.Forms.Padding(4);
            this.CancelledButton.Name = "CancelledButton";
            this.CancelledButton.Size = new System.Drawing.Size(75, 29);
            this.CancelledButton.TabIndex = 3;
            this.CancelledButton.Text = "Cancel";
            this.CancelledButton.Click += new System.EventHandler(this.CancelledButton_Click);
            // 
            // CasePanel
            // 
            this.CasePanel.Controls.Add(this.CaseOptionSet);
            this.CasePanel.Controls.Add(this.ultraLabel6);
            this.CasePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.CasePanel.Location = new System.Drawing.Point(0, 137);
            this.CasePanel.Name = "CasePanel";
            this.CasePanel.Size = new System.Drawing.Size(535, 81);
            this.CasePanel.TabIndex = 1;
            // 
            // ultraLabel6
            // 
            appearance1.TextHAlignAsString = "Right";
            this.ultraLabel6.Appearance = appearance1;
            this.ultraLabel6.AutoSize = true;
            this.ultraLabel6.Location = new System.Drawing.Point(58, 12);
            this.ultraLabel6.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(42, 19);
            this.ultraLabel6.TabIndex = 14;
            this.ultraLabel6.Text = "Case";
            // 
            // UpperPanel
            // 
            this.UpperPanel.Controls.Add(this.ultraLabel4);
            this.UpperPanel.Controls.Add(this.DateEditor);
            this.UpperPanel.Controls.Add(this.VisitCodeEditor);
            this.UpperPanel.Controls.Add(this.DoctorEditor);
            this.UpperPanel.Controls.Add(this.GuestButton);
            this.UpperPanel.Controls.Add(this.TimeEditor);
            this.UpperPanel.Controls.Add(this.UltraLabel3);
            this.UpperPanel.Controls.Add(this.UltraLabel1);
            this.UpperPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.UpperPanel.Location = new System.Drawing.Point(0, 0);
            this.UpperPanel.Name = "UpperPanel";
            this.UpperPanel.Size = new System.Drawing.Size(535, 137);
            this.UpperPanel.TabIndex = 0;
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.AutoSize = true;
            this.ultraLabel4.Location = new System.Drawing.Point(31, 102);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(91, 19);
            this.ultraLabel4.TabIndex = 85;
            this.ultraLabel4.Text = "Date && Time";
            // 
            // DateEditor
            // 
            this.DateEditor.DateTime = new System.DateTime(2018, 4, 13, 0, 0, 0, 0);
            this.DateEditor.Location = new System.Drawing.Point(129, 98);
            this.DateEditor.Name = "DateEditor";
            this.DateEditor.Size = new System.Drawing.Size(113, 26);
            this.DateEditor.TabIndex = 3;
            this.DateEditor.Value = new System.DateTime(2018, 4, 13, 0, 0, 0, 0);
            // 
            // GuestButton
            // 
            this.GuestButton.AutoSize = true;
            this.GuestButton.Location = new System.Drawing.Point(411, 65);
            this.GuestButton.Margin = new System.Windows.Forms.Padding(4);
            this.GuestButton.Name = "GuestButton";
            this.GuestButton.Size = new System.Drawing.Size(89, 29);
            this.GuestButton.StyleSetName = "ButtonLink";
            this.GuestButton.TabIndex = 2;
            this.GuestButton.Text = "Add Guest";
            this.GuestButton.Visible = false;
            this.GuestButton.Click += new System.EventHandler(this.GuestButton_Click);
            // 
            // TimeEditor
            // 
            this.TimeEditor.DateTime = new System.DateTime(2007, 8, 23, 0, 0, 0, 0);
            this.TimeEditor.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
            this.TimeEditor.Location = new System.Drawing.Point(249, 98);
            this.TimeEditor.Margin = new System.Windows.Forms.Padding(4);
            this.TimeEditor.MaskInput = "{LOC}hh:mm tt";
            this.TimeEditor.Name = "TimeEditor";
            this.TimeEditor.Size = new System.Drawing.Size(117, 26);
            this.TimeEditor.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            dateTimeIncrement1.Minutes = 5;
            this.TimeEditor.SpinIncrement = dateTimeIncrement1;
            this.TimeEditor.TabIndex = 4;
            this.TimeEditor.Value = new System.DateTime(2007, 8, 23, 0, 0, 0, 0);
            // 
            // UltraLabel3
            // 
            appearance2.TextHAlignAsString = "Right";
            this.UltraLabel3.Appearance = appearance2;
            this.UltraLabel3.AutoSize = true;
            this.UltraLabel3.Location = new System.Drawing.Point(59, 37);
            this.UltraLabel3.Margin = new System.Windows.Forms.Padding(4);
            this.UltraLabel3.Name = "UltraLabel3";
            this.UltraLabel3.Size = new System.Drawing.Size(63, 19);
            this.UltraLabel3.TabIndex = 33;
            this.UltraLabel3.Text = "Provider";
            // 
            // UltraLabel1
            // 
            appearance3.TextHAlignAsString = "Right";
            this.UltraLabel1.Appearance = appearance3;
            this.UltraLabel1.AutoSize = true;
            this.UltraLabel1.Location = new System.Drawing.Point(46, 70);
            this.UltraLabel1.Margin = new System.Windows.Forms.Padding(4);
            this.UltraLabel1.Name = "UltraLabel1";
            this.UltraLabel1.Size = new System.Drawing.Size(76, 19);
            this.UltraLabel1.TabIndex = 24;
            this.UltraLabel1.Text = "Visit Code";
            // 
            // CaseOptionSet
            // 
            this.CaseOptionSet.AllowMultiSelect = false;
            this.CaseOptionSet.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CaseOptionSet.AutoSize = true;
            this.CaseOptionSet.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CaseOptionSet.Code = null;
            this.CaseOptionSet.Location = new System.Drawing.Point(110, 6);
            this.CaseOptionSet.Name = "CaseOptionSet";
            this.CaseOptionSet.Size = new System.Drawing.Size(76, 30);
            this.CaseOptionSet.TabIndex = 0;
            this.CaseOptionSet.Value = "";
            this.CaseOptionSet.Vertical = true;
            // 
            // VisitCodeEditor
            // 
            this.VisitCodeEditor.Location = new System.Drawing.Point(128, 66);
            this.VisitCodeEditor.Name = "VisitCodeEditor";
            this.VisitCodeEditor.Size = new System.Drawing.Size(276, 26);
            this.VisitCodeEditor.TabIndex = 1;
            this.VisitCodeEditor.OnSearch += new System.EventHandler<ZendeTor.TextEventArgs>(this.VisitCodeEditor_OnSearch);
            // 
            // DoctorEditor
            // 
            this.DoctorEditor.Location = new System.Drawing.Point(129, 33);
            this.DoctorEditor.Name = "DoctorEditor";
            this.DoctorEditor.Size = new System.Drawing.Size(276, 26);
            this.DoctorEditor.TabIndex = 0;
            this.DoctorEditor.OnSearch += new System.EventHandler<ZendeTor.TextEventArgs>(this.DoctorEditor_OnSearch);
            // 
            // WalkinView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.LowerPanel);
            this.Controls.Add(this.CasePanel);
            this.Controls.Add(this.UpperPanel);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "WalkinView";
            this.Size = new System.Drawing.Size(535, 357);
            this.LowerPanel.ResumeLayout(false);
            this.LowerPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CheckInEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EncounterFormEditor)).EndInit();
            this.CasePanel.ResumeLayout(false);
            this.CasePanel.PerformLayout();
            this.UpperPanel.ResumeLayout(false);
            this.UpperPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VisitCodeEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DoctorEditor)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinEditors.UltraCheckEditor CheckInEditor;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor EncounterFormEditor;
        private Infragistics.Win.Misc.UltraButton OkButton;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor TimeEditor;
        private Infragistics.Win.Misc.UltraLabel UltraLabel3;
        private Infragistics.Win.Misc.UltraLabel UltraLabel1;
        private Infragistics.Win.Misc.UltraButton CancelledButton;
        private System.Windows.Forms.Panel LowerPanel;
        private System.Windows.Forms.Panel UpperPanel;
        private System.Windows.Forms.Panel CasePanel;
        private NorroTra.Modules.Common.CheckBoxOptionSet CaseOptionSet;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraButton GuestButton;
        private NorroTra.Modules.Common.SearchBox VisitCodeEditor;
        private NorroTra.Modules.Common.SearchBox DoctorEditor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor DateEditor;
    }
}
