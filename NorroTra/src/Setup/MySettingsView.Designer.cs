using NorroTra.Properties;

namespace NorroTra.Modules.Setup
{
    partial class MySettingsView
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraLabel PatientInfoCountLabel;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor PatientInfoCountEditor;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkShowPatPmtReceipt;
        private Infragistics.Win.Misc.UltraLabel PatientPaymentLabel;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor DoctorDailyCheckBox;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor SchedAutoSatSunEditor;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor SchedAutoFirstAvailEditor;
        private Infragistics.Win.Misc.UltraLabel UltraLabel13;
        private Infragistics.Win.Misc.UltraLabel Label1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ShowCheckinPopupsEditor;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor OnOpenEditor;
        private Infragistics.Win.Misc.UltraLabel UltraLabel12;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor SchedAutoDowEditor;
        private Infragistics.Win.Misc.UltraLabel UltraLabel14;
        private Infragistics.Win.Misc.UltraLabel UltraLabel16;
        private Infragistics.Win.Misc.UltraLabel UltraLabel5;
        private Infragistics.Win.Misc.UltraLabel UltraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor EmailEditor;
        private Infragistics.Win.Misc.UltraLabel UltraLabel24;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor PwdEditor;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor PinEditor;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource NoteTypeDataSource;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor FirstNameEditor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor LastNameEditor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit MobilePhoneEditor;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ShowCheckinDesktopAlertEditor;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor PlayCheckinSoundEditor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor AppTimeoutEditor;
        private System.Windows.Forms.Panel ReportsPanel;
        private System.Windows.Forms.Panel TopPanel;
        private System.Windows.Forms.Panel BottomPanel;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor AnyProviderEditor;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor NoFutureApptsEditor;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor MandExamEditor;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ProviderCodeEditor;
        private Infragistics.Win.Misc.UltraGroupBox NewsletterGroupBox;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor NewsletterEmailEditor;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor NewsletterOtherEmailEditor;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor SendNewsletterEditor;
        private Infragistics.Win.Misc.UltraFlowLayoutManager ReportsLayoutManager;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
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
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinEditors.EditorButton editButton = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton viewButton = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton viewButton2 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Selected");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Code");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
            Infragistics.Win.UltraWinEditors.EditorButton editButton2 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            this.PatientInfoCountLabel = new Infragistics.Win.Misc.UltraLabel();
            this.PatientInfoCountEditor = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.chkShowPatPmtReceipt = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.PatientPaymentLabel = new Infragistics.Win.Misc.UltraLabel();
            this.DoctorDailyCheckBox = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.SchedAutoSatSunEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.SchedAutoFirstAvailEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.UltraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.Label1 = new Infragistics.Win.Misc.UltraLabel();
            this.ShowCheckinPopupsEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.OnOpenEditor = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.UltraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.SchedAutoDowEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.UltraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.EmailEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UltraLabel24 = new Infragistics.Win.Misc.UltraLabel();
            this.PwdEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.PinEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.NoteTypeDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.FirstNameEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.LastNameEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.MobilePhoneEditor = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ShowCheckinDesktopAlertEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.PlayCheckinSoundEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.AppTimeoutEditor = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ReportsPanel = new System.Windows.Forms.Panel();
            this.NewsletterGroupBox = new Infragistics.Win.Misc.UltraGroupBox();
            this.NewsletterEmailEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.NewsletterOtherEmailEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.SendNewsletterEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.TopPanel = new System.Windows.Forms.Panel();
            this.ProviderCodeEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.MandExamEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.NoFutureApptsEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.AnyProviderEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.BottomPanel = new System.Windows.Forms.Panel();
            this.ReportsLayoutManager = new Infragistics.Win.Misc.UltraFlowLayoutManager(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.PatientInfoCountEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowPatPmtReceipt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DoctorDailyCheckBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SchedAutoSatSunEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SchedAutoFirstAvailEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShowCheckinPopupsEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OnOpenEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SchedAutoDowEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmailEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PwdEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PinEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NoteTypeDataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FirstNameEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LastNameEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShowCheckinDesktopAlertEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PlayCheckinSoundEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AppTimeoutEditor)).BeginInit();
            this.ReportsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NewsletterGroupBox)).BeginInit();
            this.NewsletterGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NewsletterEmailEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NewsletterOtherEmailEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SendNewsletterEditor)).BeginInit();
            this.TopPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ProviderCodeEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MandExamEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NoFutureApptsEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AnyProviderEditor)).BeginInit();
            this.BottomPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ReportsLayoutManager)).BeginInit();
            this.SuspendLayout();
            // 
            // PatientInfoCountLabel
            // 
            this.PatientInfoCountLabel.AutoSize = true;
            this.PatientInfoCountLabel.Location = new System.Drawing.Point(15, 529);
            this.PatientInfoCountLabel.Name = "PatientInfoCountLabel";
            this.PatientInfoCountLabel.Size = new System.Drawing.Size(391, 19);
            this.PatientInfoCountLabel.TabIndex = 167;
            this.PatientInfoCountLabel.Text = "Maximum patient information windows open at one time:";
            // 
            // PatientInfoCountEditor
            // 
            this.PatientInfoCountEditor.Location = new System.Drawing.Point(412, 525);
            this.PatientInfoCountEditor.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.PatientInfoCountEditor.MaskInput = "nnnnnnnnn";
            this.PatientInfoCountEditor.MaxValue = 20;
            this.PatientInfoCountEditor.MinValue = 1;
            this.PatientInfoCountEditor.Name = "PatientInfoCountEditor";
            this.PatientInfoCountEditor.PromptChar = ' ';
            this.PatientInfoCountEditor.Size = new System.Drawing.Size(64, 26);
            this.PatientInfoCountEditor.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.PatientInfoCountEditor.SpinWrapBehavior = Infragistics.Win.UltraWinEditors.SpinWrapBehavior.WrapOnInputError;
            this.PatientInfoCountEditor.TabIndex = 11;
            this.PatientInfoCountEditor.Tag = "PatientInfoCount";
            this.PatientInfoCountEditor.Leave += new System.EventHandler(this.PatientInfoCountEditor_Leave);
            // 
            // chkShowPatPmtReceipt
            // 
            this.chkShowPatPmtReceipt.AutoSize = true;
            this.chkShowPatPmtReceipt.Location = new System.Drawing.Point(15, 37);
            this.chkShowPatPmtReceipt.Name = "chkShowPatPmtReceipt";
            this.chkShowPatPmtReceipt.Size = new System.Drawing.Size(321, 22);
            this.chkShowPatPmtReceipt.TabIndex = 15;
            this.chkShowPatPmtReceipt.Tag = "ShowPatPmtReceipt";
            this.chkShowPatPmtReceipt.Text = "Show receipt after entering patient payment";
            // 
            // PatientPaymentLabel
            // 
            this.PatientPaymentLabel.AutoSize = true;
            this.PatientPaymentLabel.Location = new System.Drawing.Point(15, 12);
            this.PatientPaymentLabel.Name = "PatientPaymentLabel";
            this.PatientPaymentLabel.Size = new System.Drawing.Size(119, 19);
            this.PatientPaymentLabel.StyleSetName = "LargeMenuHeader";
            this.PatientPaymentLabel.TabIndex = 164;
            this.PatientPaymentLabel.Text = "Patient Payment";
            // 
            // DoctorDailyCheckBox
            // 
            this.DoctorDailyCheckBox.AutoSize = true;
            this.DoctorDailyCheckBox.Location = new System.Drawing.Point(15, 5);
            this.DoctorDailyCheckBox.Name = "DoctorDailyCheckBox";
            this.DoctorDailyCheckBox.Size = new System.Drawing.Size(249, 22);
            this.DoctorDailyCheckBox.TabIndex = 13;
            this.DoctorDailyCheckBox.Tag = "SendDoctorDailyReport";
            this.DoctorDailyCheckBox.Text = "Send me the Doctor Daily Report";
            // 
            // SchedAutoSatSunEditor
            // 
            this.SchedAutoSatSunEditor.AutoSize = true;
            this.SchedAutoSatSunEditor.Location = new System.Drawing.Point(297, 264);
            this.SchedAutoSatSunEditor.Name = "SchedAutoSatSunEditor";
            this.SchedAutoSatSunEditor.Size = new System.Drawing.Size(278, 22);
            this.SchedAutoSatSunEditor.TabIndex = 7;
            this.SchedAutoSatSunEditor.Tag = "SchedAutoSatSun";
            this.SchedAutoSatSunEditor.Text = "Auto select Sat-Sun when scheduling";
            // 
            // SchedAutoFirstAvailEditor
            // 
            this.SchedAutoFirstAvailEditor.AutoSize = true;
            this.SchedAutoFirstAvailEditor.Location = new System.Drawing.Point(15, 292);
            this.SchedAutoFirstAvailEditor.Name = "SchedAutoFirstAvailEditor";
            this.SchedAutoFirstAvailEditor.Size = new System.Drawing.Size(469, 22);
            this.SchedAutoFirstAvailEditor.TabIndex = 8;
            this.SchedAutoFirstAvailEditor.Tag = "SchedAutoFirstAvail";
            this.SchedAutoFirstAvailEditor.Text = "Auto select \'Show first available appt each hour\' when scheduling";
            // 
            // UltraLabel13
            // 
            this.UltraLabel13.AutoSize = true;
            this.UltraLabel13.Location = new System.Drawing.Point(15, 406);
            this.UltraLabel13.Name = "UltraLabel13";
            this.UltraLabel13.Size = new System.Drawing.Size(62, 19);
            this.UltraLabel13.StyleSetName = "LargeMenuHeader";
            this.UltraLabel13.TabIndex = 154;
            this.UltraLabel13.Text = "Start Up";
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Location = new System.Drawing.Point(15, 431);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(209, 19);
            this.Label1.TabIndex = 153;
            this.Label1.Text = "When program opens, load ...";
            // 
            // ShowCheckinPopupsEditor
            // 
            this.ShowCheckinPopupsEditor.AutoSize = true;
            this.ShowCheckinPopupsEditor.Location = new System.Drawing.Point(15, 456);
            this.ShowCheckinPopupsEditor.Name = "ShowCheckinPopupsEditor";
            this.ShowCheckinPopupsEditor.Size = new System.Drawing.Size(178, 22);
            this.ShowCheckinPopupsEditor.TabIndex = 10;
            this.ShowCheckinPopupsEditor.Tag = "ShowCheckinPopups";
            this.ShowCheckinPopupsEditor.Text = "Show Checkin Popups";
            // 
            // OnOpenEditor
            // 
            this.OnOpenEditor.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            valueListItem1.DataValue = "Scheduler";
            valueListItem2.DataValue = "Doctor";
            valueListItem2.DisplayText = "";
            valueListItem3.DataValue = "Therapy";
            valueListItem4.DataValue = "Charge Entry";
            valueListItem5.DataValue = "";
            valueListItem5.DisplayText = "None";
            this.OnOpenEditor.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3,
            valueListItem4,
            valueListItem5});
            this.OnOpenEditor.LimitToList = true;
            this.OnOpenEditor.Location = new System.Drawing.Point(230, 427);
            this.OnOpenEditor.Name = "OnOpenEditor";
            this.OnOpenEditor.Size = new System.Drawing.Size(144, 26);
            this.OnOpenEditor.TabIndex = 9;
            this.OnOpenEditor.Tag = "LoadOnOpen";
            // 
            // UltraLabel12
            // 
            this.UltraLabel12.AutoSize = true;
            this.UltraLabel12.Location = new System.Drawing.Point(15, 213);
            this.UltraLabel12.Name = "UltraLabel12";
            this.UltraLabel12.Size = new System.Drawing.Size(82, 19);
            this.UltraLabel12.StyleSetName = "LargeMenuHeader";
            this.UltraLabel12.TabIndex = 162;
            this.UltraLabel12.Text = "Scheduling";
            // 
            // SchedAutoDowEditor
            // 
            this.SchedAutoDowEditor.AutoSize = true;
            this.SchedAutoDowEditor.Location = new System.Drawing.Point(15, 264);
            this.SchedAutoDowEditor.Name = "SchedAutoDowEditor";
            this.SchedAutoDowEditor.Size = new System.Drawing.Size(276, 22);
            this.SchedAutoDowEditor.TabIndex = 6;
            this.SchedAutoDowEditor.Tag = "SchedAutoDOW";
            this.SchedAutoDowEditor.Text = "Auto select Mon-Fri when scheduling";
            // 
            // UltraLabel14
            // 
            this.UltraLabel14.AutoSize = true;
            this.UltraLabel14.Location = new System.Drawing.Point(15, 172);
            this.UltraLabel14.Name = "UltraLabel14";
            this.UltraLabel14.Size = new System.Drawing.Size(83, 19);
            this.UltraLabel14.TabIndex = 158;
            this.UltraLabel14.Text = "Unlock PIN";
            // 
            // UltraLabel16
            // 
            this.UltraLabel16.AutoSize = true;
            this.UltraLabel16.Location = new System.Drawing.Point(15, 12);
            this.UltraLabel16.Name = "UltraLabel16";
            this.UltraLabel16.Size = new System.Drawing.Size(56, 19);
            this.UltraLabel16.StyleSetName = "LargeMenuHeader";
            this.UltraLabel16.TabIndex = 163;
            this.UltraLabel16.Text = "My Info";
            // 
            // UltraLabel5
            // 
            this.UltraLabel5.AutoSize = true;
            this.UltraLabel5.Location = new System.Drawing.Point(15, 76);
            this.UltraLabel5.Name = "UltraLabel5";
            this.UltraLabel5.Size = new System.Drawing.Size(69, 19);
            this.UltraLabel5.TabIndex = 155;
            this.UltraLabel5.Text = "My Email";
            // 
            // UltraLabel1
            // 
            this.UltraLabel1.AutoSize = true;
            this.UltraLabel1.Location = new System.Drawing.Point(15, 140);
            this.UltraLabel1.Name = "UltraLabel1";
            this.UltraLabel1.Size = new System.Drawing.Size(109, 19);
            this.UltraLabel1.TabIndex = 156;
            this.UltraLabel1.Text = "EDE Password";
            // 
            // EmailEditor
            // 
            appearance1.Image = Resources.edit;
            editButton.Appearance = appearance1;
            editButton.Key = "edit";
            this.EmailEditor.ButtonsRight.Add(editButton);
            this.EmailEditor.Location = new System.Drawing.Point(130, 73);
            this.EmailEditor.MaxLength = 50;
            this.EmailEditor.Name = "EmailEditor";
            this.EmailEditor.ReadOnly = true;
            this.EmailEditor.ShowOverflowIndicator = true;
            this.EmailEditor.Size = new System.Drawing.Size(354, 26);
            this.EmailEditor.TabIndex = 2;
            this.EmailEditor.Tag = "Email";
            this.EmailEditor.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.EmailEditor_EditorButtonClick);
            // 
            // UltraLabel24
            // 
            this.UltraLabel24.AutoSize = true;
            this.UltraLabel24.Location = new System.Drawing.Point(15, 586);
            this.UltraLabel24.Name = "UltraLabel24";
            this.UltraLabel24.Size = new System.Drawing.Size(60, 19);
            this.UltraLabel24.StyleSetName = "LargeMenuHeader";
            this.UltraLabel24.TabIndex = 165;
            this.UltraLabel24.Text = "Reports";
            // 
            // PwdEditor
            // 
            appearance2.Image = Resources.eye;
            viewButton.Appearance = appearance2;
            viewButton.Key = "view";
            this.PwdEditor.ButtonsRight.Add(viewButton);
            this.PwdEditor.Location = new System.Drawing.Point(130, 137);
            this.PwdEditor.MaxLength = 50;
            this.PwdEditor.Name = "PwdEditor";
            this.PwdEditor.PasswordChar = '*';
            this.PwdEditor.Size = new System.Drawing.Size(354, 26);
            this.PwdEditor.TabIndex = 4;
            this.PwdEditor.Tag = "EdePwd";
            this.PwdEditor.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.PwdEditor_EditorButtonClick);
            // 
            // PinEditor
            // 
            appearance3.Image = Resources.eye;
            viewButton2.Appearance = appearance3;
            viewButton2.Key = "view";
            this.PinEditor.ButtonsRight.Add(viewButton2);
            this.PinEditor.Location = new System.Drawing.Point(130, 169);
            this.PinEditor.MaxLength = 50;
            this.PinEditor.Name = "PinEditor";
            this.PinEditor.PasswordChar = '*';
            this.PinEditor.Size = new System.Drawing.Size(354, 26);
            this.PinEditor.TabIndex = 5;
            this.PinEditor.Tag = "PIN";
            this.PinEditor.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.PinEditor_EditorButtonClick);
            // 
            // NoteTypeDataSource
            // 
            ultraDataColumn1.DataType = typeof(bool);
            this.NoteTypeDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3});
            // 
            // FirstNameEditor
            // 
            this.FirstNameEditor.Location = new System.Drawing.Point(130, 41);
            this.FirstNameEditor.Name = "FirstNameEditor";
            this.FirstNameEditor.Size = new System.Drawing.Size(170, 26);
            this.FirstNameEditor.TabIndex = 0;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Location = new System.Drawing.Point(15, 45);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(47, 19);
            this.ultraLabel2.TabIndex = 172;
            this.ultraLabel2.Text = "Name";
            // 
            // LastNameEditor
            // 
            this.LastNameEditor.Location = new System.Drawing.Point(306, 41);
            this.LastNameEditor.Name = "LastNameEditor";
            this.LastNameEditor.Size = new System.Drawing.Size(178, 26);
            this.LastNameEditor.TabIndex = 1;
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.AutoSize = true;
            this.ultraLabel3.Location = new System.Drawing.Point(15, 109);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(100, 19);
            this.ultraLabel3.TabIndex = 175;
            this.ultraLabel3.Text = "Mobile Phone";
            // 
            // MobilePhoneEditor
            // 
            appearance4.Image = Resources.edit;
            editButton2.Appearance = appearance4;
            editButton2.Key = "edit";
            this.MobilePhoneEditor.ButtonsRight.Add(editButton2);
            this.MobilePhoneEditor.DataMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.MobilePhoneEditor.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.String;
            this.MobilePhoneEditor.InputMask = "(###)###-####";
            this.MobilePhoneEditor.Location = new System.Drawing.Point(130, 105);
            this.MobilePhoneEditor.Margin = new System.Windows.Forms.Padding(0);
            this.MobilePhoneEditor.Name = "MobilePhoneEditor";
            this.MobilePhoneEditor.NonAutoSizeHeight = 20;
            this.MobilePhoneEditor.ReadOnly = true;
            this.MobilePhoneEditor.Size = new System.Drawing.Size(134, 25);
            this.MobilePhoneEditor.TabIndex = 3;
            this.MobilePhoneEditor.Tag = "";
            this.MobilePhoneEditor.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.MobilePhoneEditor_EditorButtonClick);
            // 
            // ShowCheckinDesktopAlertEditor
            // 
            this.ShowCheckinDesktopAlertEditor.AutoSize = true;
            this.ShowCheckinDesktopAlertEditor.Location = new System.Drawing.Point(15, 484);
            this.ShowCheckinDesktopAlertEditor.Name = "ShowCheckinDesktopAlertEditor";
            this.ShowCheckinDesktopAlertEditor.Size = new System.Drawing.Size(218, 22);
            this.ShowCheckinDesktopAlertEditor.TabIndex = 176;
            this.ShowCheckinDesktopAlertEditor.Tag = "ShowCheckinDesktopAlert";
            this.ShowCheckinDesktopAlertEditor.Text = "Show Checkin Desktop Alert";
            // 
            // PlayCheckinSoundEditor
            // 
            this.PlayCheckinSoundEditor.AutoSize = true;
            this.PlayCheckinSoundEditor.Location = new System.Drawing.Point(239, 484);
            this.PlayCheckinSoundEditor.Name = "PlayCheckinSoundEditor";
            this.PlayCheckinSoundEditor.Size = new System.Drawing.Size(183, 22);
            this.PlayCheckinSoundEditor.TabIndex = 177;
            this.PlayCheckinSoundEditor.Tag = "PlayCheckinSound";
            this.PlayCheckinSoundEditor.Text = "Play Sound on Checkin";
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.AutoSize = true;
            this.ultraLabel4.Location = new System.Drawing.Point(15, 561);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(267, 19);
            this.ultraLabel4.TabIndex = 179;
            this.ultraLabel4.Text = "Application automatic log off (minutes)";
            // 
            // AppTimeoutEditor
            // 
            this.AppTimeoutEditor.Location = new System.Drawing.Point(412, 557);
            this.AppTimeoutEditor.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.AppTimeoutEditor.MaskInput = "nnnnnnnnn";
            this.AppTimeoutEditor.MaxValue = 180;
            this.AppTimeoutEditor.MinValue = 1;
            this.AppTimeoutEditor.Name = "AppTimeoutEditor";
            this.AppTimeoutEditor.PromptChar = ' ';
            this.AppTimeoutEditor.Size = new System.Drawing.Size(64, 26);
            this.AppTimeoutEditor.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.AppTimeoutEditor.SpinWrapBehavior = Infragistics.Win.UltraWinEditors.SpinWrapBehavior.WrapOnInputError;
            this.AppTimeoutEditor.TabIndex = 178;
            this.AppTimeoutEditor.Tag = "CalroRioTimeout";
            this.AppTimeoutEditor.Leave += new System.EventHandler(this.AppTimeoutEditor_Leave);
            // 
            // ReportsPanel
            // 
            this.ReportsPanel.Controls.Add(this.DoctorDailyCheckBox);
            this.ReportsPanel.Controls.Add(this.NewsletterGroupBox);
            this.ReportsPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ReportsPanel.Location = new System.Drawing.Point(0, 609);
            this.ReportsPanel.Name = "ReportsPanel";
            this.ReportsPanel.Size = new System.Drawing.Size(583, 124);
            this.ReportsPanel.TabIndex = 180;
            // 
            // NewsletterGroupBox
            // 
            this.NewsletterGroupBox.Controls.Add(this.NewsletterEmailEditor);
            this.NewsletterGroupBox.Controls.Add(this.NewsletterOtherEmailEditor);
            this.NewsletterGroupBox.Controls.Add(this.SendNewsletterEditor);
            this.NewsletterGroupBox.Location = new System.Drawing.Point(269, 5);
            this.NewsletterGroupBox.Name = "NewsletterGroupBox";
            this.NewsletterGroupBox.Size = new System.Drawing.Size(274, 114);
            this.NewsletterGroupBox.TabIndex = 15;
            this.NewsletterGroupBox.Text = "[Product] Newsletter";
            // 
            // NewsletterEmailEditor
            // 
            this.NewsletterEmailEditor.Location = new System.Drawing.Point(57, 79);
            this.NewsletterEmailEditor.MaxLength = 50;
            this.NewsletterEmailEditor.Name = "NewsletterEmailEditor";
            this.NewsletterEmailEditor.Size = new System.Drawing.Size(207, 26);
            this.NewsletterEmailEditor.TabIndex = 16;
            this.NewsletterEmailEditor.Tag = "NewsletterEmail";
            // 
            // NewsletterOtherEmailEditor
            // 
            this.NewsletterOtherEmailEditor.AutoSize = true;
            this.NewsletterOtherEmailEditor.Location = new System.Drawing.Point(30, 51);
            this.NewsletterOtherEmailEditor.Name = "NewsletterOtherEmailEditor";
            this.NewsletterOtherEmailEditor.Size = new System.Drawing.Size(156, 22);
            this.NewsletterOtherEmailEditor.TabIndex = 15;
            this.NewsletterOtherEmailEditor.Tag = "";
            this.NewsletterOtherEmailEditor.Text = "Use alternate email";
            this.NewsletterOtherEmailEditor.CheckedChanged += new System.EventHandler(this.NewsletterOtherEmailEditor_CheckedChanged);
            // 
            // SendNewsletterEditor
            // 
            this.SendNewsletterEditor.AutoSize = true;
            this.SendNewsletterEditor.Location = new System.Drawing.Point(14, 23);
            this.SendNewsletterEditor.Name = "SendNewsletterEditor";
            this.SendNewsletterEditor.Size = new System.Drawing.Size(185, 22);
            this.SendNewsletterEditor.TabIndex = 14;
            this.SendNewsletterEditor.Tag = "";
            this.SendNewsletterEditor.Text = "Send me the newsletter";
            this.SendNewsletterEditor.CheckedChanged += new System.EventHandler(this.SendNewsletterEditor_CheckedChanged);
            // 
            // TopPanel
            // 
            this.TopPanel.Controls.Add(this.ProviderCodeEditor);
            this.TopPanel.Controls.Add(this.MandExamEditor);
            this.TopPanel.Controls.Add(this.NoFutureApptsEditor);
            this.TopPanel.Controls.Add(this.AnyProviderEditor);
            this.TopPanel.Controls.Add(this.UltraLabel16);
            this.TopPanel.Controls.Add(this.UltraLabel24);
            this.TopPanel.Controls.Add(this.EmailEditor);
            this.TopPanel.Controls.Add(this.ultraLabel4);
            this.TopPanel.Controls.Add(this.AppTimeoutEditor);
            this.TopPanel.Controls.Add(this.UltraLabel1);
            this.TopPanel.Controls.Add(this.PlayCheckinSoundEditor);
            this.TopPanel.Controls.Add(this.UltraLabel5);
            this.TopPanel.Controls.Add(this.ShowCheckinDesktopAlertEditor);
            this.TopPanel.Controls.Add(this.UltraLabel14);
            this.TopPanel.Controls.Add(this.MobilePhoneEditor);
            this.TopPanel.Controls.Add(this.SchedAutoDowEditor);
            this.TopPanel.Controls.Add(this.ultraLabel3);
            this.TopPanel.Controls.Add(this.UltraLabel12);
            this.TopPanel.Controls.Add(this.LastNameEditor);
            this.TopPanel.Controls.Add(this.OnOpenEditor);
            this.TopPanel.Controls.Add(this.ultraLabel2);
            this.TopPanel.Controls.Add(this.ShowCheckinPopupsEditor);
            this.TopPanel.Controls.Add(this.FirstNameEditor);
            this.TopPanel.Controls.Add(this.Label1);
            this.TopPanel.Controls.Add(this.PinEditor);
            this.TopPanel.Controls.Add(this.UltraLabel13);
            this.TopPanel.Controls.Add(this.PwdEditor);
            this.TopPanel.Controls.Add(this.SchedAutoFirstAvailEditor);
            this.TopPanel.Controls.Add(this.PatientInfoCountLabel);
            this.TopPanel.Controls.Add(this.SchedAutoSatSunEditor);
            this.TopPanel.Controls.Add(this.PatientInfoCountEditor);
            this.TopPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.TopPanel.Location = new System.Drawing.Point(0, 0);
            this.TopPanel.Name = "TopPanel";
            this.TopPanel.Size = new System.Drawing.Size(583, 609);
            this.TopPanel.TabIndex = 181;
            // 
            // ProviderCodeEditor
            // 
            this.ProviderCodeEditor.AutoSize = true;
            this.ProviderCodeEditor.Location = new System.Drawing.Point(15, 376);
            this.ProviderCodeEditor.Name = "ProviderCodeEditor";
            this.ProviderCodeEditor.Size = new System.Drawing.Size(406, 22);
            this.ProviderCodeEditor.TabIndex = 183;
            this.ProviderCodeEditor.Tag = "SchedUseProviderCode";
            this.ProviderCodeEditor.Text = "On scheduler, use Provider Code for column description";
            // 
            // MandExamEditor
            // 
            this.MandExamEditor.AutoSize = true;
            this.MandExamEditor.Location = new System.Drawing.Point(15, 348);
            this.MandExamEditor.Name = "MandExamEditor";
            this.MandExamEditor.Size = new System.Drawing.Size(506, 22);
            this.MandExamEditor.TabIndex = 182;
            this.MandExamEditor.Tag = "MandatoryNPExam";
            this.MandExamEditor.Text = "On scheduler, highlight appts when NP or Progress exam is necessary";
            // 
            // NoFutureApptsEditor
            // 
            this.NoFutureApptsEditor.AutoSize = true;
            this.NoFutureApptsEditor.Location = new System.Drawing.Point(15, 320);
            this.NoFutureApptsEditor.Name = "NoFutureApptsEditor";
            this.NoFutureApptsEditor.Size = new System.Drawing.Size(437, 22);
            this.NoFutureApptsEditor.TabIndex = 181;
            this.NoFutureApptsEditor.Tag = "HighlightNoFutureAppts";
            this.NoFutureApptsEditor.Text = "On scheduler, highlight appts when there are no future appts";
            // 
            // AnyProviderEditor
            // 
            this.AnyProviderEditor.AutoSize = true;
            this.AnyProviderEditor.Location = new System.Drawing.Point(15, 237);
            this.AnyProviderEditor.Name = "AnyProviderEditor";
            this.AnyProviderEditor.Size = new System.Drawing.Size(323, 22);
            this.AnyProviderEditor.TabIndex = 180;
            this.AnyProviderEditor.Tag = "SchedAnyProvider";
            this.AnyProviderEditor.Text = "Default Provider Preference to Any Provider";
            // 
            // BottomPanel
            // 
            this.BottomPanel.Controls.Add(this.PatientPaymentLabel);
            this.BottomPanel.Controls.Add(this.chkShowPatPmtReceipt);
            this.BottomPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.BottomPanel.Location = new System.Drawing.Point(0, 733);
            this.BottomPanel.Name = "BottomPanel";
            this.BottomPanel.Size = new System.Drawing.Size(583, 74);
            this.BottomPanel.TabIndex = 182;
            // 
            // ReportsLayoutManager
            // 
            this.ReportsLayoutManager.ContainerControl = this.ReportsPanel;
            this.ReportsLayoutManager.HorizontalAlignment = Infragistics.Win.Layout.DefaultableFlowLayoutAlignment.Near;
            this.ReportsLayoutManager.Margins.Left = 10;
            this.ReportsLayoutManager.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.ReportsLayoutManager.VerticalAlignment = Infragistics.Win.Layout.DefaultableFlowLayoutAlignment.Near;
            // 
            // MySettingsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.BottomPanel);
            this.Controls.Add(this.ReportsPanel);
            this.Controls.Add(this.TopPanel);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "MySettingsView";
            this.Size = new System.Drawing.Size(583, 816);
            ((System.ComponentModel.ISupportInitialize)(this.PatientInfoCountEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowPatPmtReceipt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DoctorDailyCheckBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SchedAutoSatSunEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SchedAutoFirstAvailEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShowCheckinPopupsEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OnOpenEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SchedAutoDowEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmailEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PwdEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PinEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NoteTypeDataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FirstNameEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LastNameEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShowCheckinDesktopAlertEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PlayCheckinSoundEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AppTimeoutEditor)).EndInit();
            this.ReportsPanel.ResumeLayout(false);
            this.ReportsPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NewsletterGroupBox)).EndInit();
            this.NewsletterGroupBox.ResumeLayout(false);
            this.NewsletterGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NewsletterEmailEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NewsletterOtherEmailEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SendNewsletterEditor)).EndInit();
            this.TopPanel.ResumeLayout(false);
            this.TopPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ProviderCodeEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MandExamEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NoFutureApptsEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AnyProviderEditor)).EndInit();
            this.BottomPanel.ResumeLayout(false);
            this.BottomPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ReportsLayoutManager)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
