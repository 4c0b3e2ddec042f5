namespace NorroTra.Modules.Checks
{
  partial class CheckDetailView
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
      Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
      this.UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
      this.PatientEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      this.DosEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      this.DosLabel = new Infragistics.Win.Misc.UltraLabel();
      this.ChargeIdEditor = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
      this.UltraLabel14 = new Infragistics.Win.Misc.UltraLabel();
      this.lblCPT = new Infragistics.Win.Misc.UltraLabel();
      this.UltraLabel15 = new Infragistics.Win.Misc.UltraLabel();
      this.ItemEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      this.CptEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      this.UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
      this.UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
      this.UltraLabel10 = new Infragistics.Win.Misc.UltraLabel();
      this.UltraLabel11 = new Infragistics.Win.Misc.UltraLabel();
      this.UltraLabel17 = new Infragistics.Win.Misc.UltraLabel();
      this.TotalEditor = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
      this.PrevPmtEditor = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
      this.PrevAdjEditor = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
      this.PrevWOEditor = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
      this.CurrentBalEditor = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
      this.PmtMethodEditor = new Infragistics.Win.UltraWinGrid.UltraCombo();
      this.PmtEditor = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
      this.AllowedEditor = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
      this.UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
      this.lblNotes = new Infragistics.Win.Misc.UltraLabel();
      this.UltraLabel12 = new Infragistics.Win.Misc.UltraLabel();
      this.UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
      this.PmtNotesEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      this.AdjustEditor = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
      this.UltraLabel6 = new Infragistics.Win.Misc.UltraLabel();
      this.UltraLabel7 = new Infragistics.Win.Misc.UltraLabel();
      this.UltraLabel8 = new Infragistics.Win.Misc.UltraLabel();
      this.AdjMethodEditor = new Infragistics.Win.UltraWinGrid.UltraCombo();
      this.AdjNotesEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      this.UltraLabel16 = new Infragistics.Win.Misc.UltraLabel();
      this.NewBalEditor = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
      this.DoneButton = new Infragistics.Win.Misc.UltraButton();
      this.CancelledButton = new Infragistics.Win.Misc.UltraButton();
      this.PrevButton = new Infragistics.Win.Misc.UltraButton();
      this.NextButton = new Infragistics.Win.Misc.UltraButton();
      this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabel18 = new Infragistics.Win.Misc.UltraLabel();
      this.BillToEditor = new Infragistics.Win.UltraWinGrid.UltraCombo();
      this.HoldEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
      this.BillTypeEditor = new Infragistics.Win.UltraWinGrid.UltraCombo();
      this.MemoEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      this.PatientPanel = new System.Windows.Forms.Panel();
      this.ChargePanel = new System.Windows.Forms.Panel();
      this.TotalPanel = new System.Windows.Forms.Panel();
      this.AmountPanel = new System.Windows.Forms.Panel();
      this.AdjReasonEditor = new NorroTra.Modules.Common.ReasonEditor();
      this.ultraLabel19 = new Infragistics.Win.Misc.UltraLabel();
      this.BillToPanel = new System.Windows.Forms.Panel();
      this.NavPanel = new System.Windows.Forms.Panel();
      ((System.ComponentModel.ISupportInitialize)(this.PatientEditor)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.DosEditor)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ChargeIdEditor)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ItemEditor)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.CptEditor)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.TotalEditor)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.PrevPmtEditor)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.PrevAdjEditor)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.PrevWOEditor)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.CurrentBalEditor)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.PmtMethodEditor)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.PmtEditor)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.AllowedEditor)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.PmtNotesEditor)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.AdjustEditor)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.AdjMethodEditor)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.AdjNotesEditor)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.NewBalEditor)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.BillToEditor)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.HoldEditor)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.BillTypeEditor)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.MemoEditor)).BeginInit();
      this.PatientPanel.SuspendLayout();
      this.ChargePanel.SuspendLayout();
      this.TotalPanel.SuspendLayout();
      this.AmountPanel.SuspendLayout();
      this.BillToPanel.SuspendLayout();
      this.NavPanel.SuspendLayout();
      this.SuspendLayout();
      // 
      // UltraLabel3
      // 
      this.UltraLabel3.AutoSize = true;
      this.UltraLabel3.Location = new System.Drawing.Point(8, 8);
      this.UltraLabel3.Name = "UltraLabel3";
      this.UltraLabel3.Size = new System.Drawing.Size(54, 19);
      this.UltraLabel3.TabIndex = 75;
      this.UltraLabel3.Text = "Patient";
      // 
      // PatientEditor
      // 
      appearance1.BackColorDisabled = System.Drawing.Color.White;
      appearance1.ForeColorDisabled = System.Drawing.Color.Black;
      this.PatientEditor.Appearance = appearance1;
      this.PatientEditor.Location = new System.Drawing.Point(8, 33);
      this.PatientEditor.MaxLength = 100;
      this.PatientEditor.Name = "PatientEditor";
      this.PatientEditor.ReadOnly = true;
      this.PatientEditor.Size = new System.Drawing.Size(292, 26);
      this.PatientEditor.TabIndex = 0;
      this.PatientEditor.TabStop = false;
      // 
      // DosEditor
      // 
      appearance2.BackColorDisabled = System.Drawing.Color.White;
      appearance2.ForeColorDisabled = System.Drawing.Color.Black;
      this.DosEditor.Appearance = appearance2;
      this.DosEditor.Location = new System.Drawing.Point(306, 33);
      this.DosEditor.MaxLength = 100;
      this.DosEditor.Name = "DosEditor";
      this.DosEditor.ReadOnly = true;
      this.DosEditor.Size = new System.Drawing.Size(109, 26);
      this.DosEditor.TabIndex = 1;
      this.DosEditor.TabStop = false;
      // 
      // DosLabel
      // 
      this.DosLabel.AutoSize = true;
      this.DosLabel.Location = new System.Drawing.Point(306, 8);
      this.DosLabel.Name = "DosLabel";
      this.DosLabel.Size = new System.Drawing.Size(111, 19);
      this.DosLabel.TabIndex = 76;
      this.DosLabel.Text = "Date of Service";
      // 
      // ChargeIdEditor
      // 
      appearance3.BackColorDisabled = System.Drawing.Color.White;
      appearance3.ForeColorDisabled = System.Drawing.Color.Black;
      appearance3.TextHAlignAsString = "Left";
      this.ChargeIdEditor.Appearance = appearance3;
      this.ChargeIdEditor.Enabled = false;
      this.ChargeIdEditor.Location = new System.Drawing.Point(8, 33);
      this.ChargeIdEditor.MinValue = 0;
      this.ChargeIdEditor.Name = "ChargeIdEditor";
      this.ChargeIdEditor.PromptChar = ' ';
      this.ChargeIdEditor.Size = new System.Drawing.Size(128, 26);
      this.ChargeIdEditor.TabIndex = 0;
      this.ChargeIdEditor.TabStop = false;
      // 
      // UltraLabel14
      // 
      this.UltraLabel14.AutoSize = true;
      this.UltraLabel14.Location = new System.Drawing.Point(8, 8);
      this.UltraLabel14.Name = "UltraLabel14";
      this.UltraLabel14.Size = new System.Drawing.Size(69, 19);
      this.UltraLabel14.TabIndex = 79;
      this.UltraLabel14.Text = "Charge #";
      // 
      // lblCPT
      // 
      this.lblCPT.AutoSize = true;
      this.lblCPT.Location = new System.Drawing.Point(276, 8);
      this.lblCPT.Name = "lblCPT";
      this.lblCPT.Size = new System.Drawing.Size(78, 19);
      this.lblCPT.TabIndex = 81;
      this.lblCPT.Text = "CPT Code";
      // 
      // UltraLabel15
      // 
      this.UltraLabel15.AutoSize = true;
      this.UltraLabel15.Location = new System.Drawing.Point(142, 8);
      this.UltraLabel15.Name = "UltraLabel15";
      this.UltraLabel15.Size = new System.Drawing.Size(36, 19);
      this.UltraLabel15.TabIndex = 80;
      this.UltraLabel15.Text = "Item";
      // 
      // ItemEditor
      // 
      appearance4.BackColorDisabled = System.Drawing.Color.White;
      this.ItemEditor.Appearance = appearance4;
      this.ItemEditor.Enabled = false;
      this.ItemEditor.Location = new System.Drawing.Point(142, 33);
      this.ItemEditor.MaxLength = 100;
      this.ItemEditor.Name = "ItemEditor";
      this.ItemEditor.Size = new System.Drawing.Size(128, 26);
      this.ItemEditor.TabIndex = 1;
      this.ItemEditor.TabStop = false;
      // 
      // CptEditor
      // 
      appearance5.BackColorDisabled = System.Drawing.Color.White;
      this.CptEditor.Appearance = appearance5;
      this.CptEditor.Enabled = false;
      this.CptEditor.Location = new System.Drawing.Point(276, 33);
      this.CptEditor.MaxLength = 100;
      this.CptEditor.Name = "CptEditor";
      this.CptEditor.Size = new System.Drawing.Size(128, 26);
      this.CptEditor.TabIndex = 2;
      this.CptEditor.TabStop = false;
      // 
      // UltraLabel2
      // 
      appearance6.TextHAlignAsString = "Right";
      this.UltraLabel2.Appearance = appearance6;
      this.UltraLabel2.AutoSize = true;
      this.UltraLabel2.Location = new System.Drawing.Point(40, 8);
      this.UltraLabel2.Name = "UltraLabel2";
      this.UltraLabel2.Size = new System.Drawing.Size(95, 19);
      this.UltraLabel2.TabIndex = 92;
      this.UltraLabel2.Text = "Charge Total";
      // 
      // UltraLabel4
      // 
      appearance7.TextHAlignAsString = "Right";
      this.UltraLabel4.Appearance = appearance7;
      this.UltraLabel4.AutoSize = true;
      this.UltraLabel4.Location = new System.Drawing.Point(154, 8);
      this.UltraLabel4.Name = "UltraLabel4";
      this.UltraLabel4.Size = new System.Drawing.Size(115, 19);
      this.UltraLabel4.TabIndex = 88;
      this.UltraLabel4.Text = "Prev. Payments";
      // 
      // UltraLabel10
      // 
      appearance8.TextHAlignAsString = "Right";
      this.UltraLabel10.Appearance = appearance8;
      this.UltraLabel10.AutoSize = true;
      this.UltraLabel10.Location = new System.Drawing.Point(323, 8);
      this.UltraLabel10.Name = "UltraLabel10";
      this.UltraLabel10.Size = new System.Drawing.Size(80, 19);
      this.UltraLabel10.TabIndex = 89;
      this.UltraLabel10.Text = "Prev. Adjs.";
      // 
      // UltraLabel11
      // 
      appearance9.TextHAlignAsString = "Right";
      this.UltraLabel11.Appearance = appearance9;
      this.UltraLabel11.AutoSize = true;
      this.UltraLabel11.Location = new System.Drawing.Point(422, 8);
      this.UltraLabel11.Name = "UltraLabel11";
      this.UltraLabel11.Size = new System.Drawing.Size(115, 19);
      this.UltraLabel11.TabIndex = 90;
      this.UltraLabel11.Text = "Prev. Write-Offs";
      // 
      // UltraLabel17
      // 
      appearance10.TextHAlignAsString = "Right";
      this.UltraLabel17.Appearance = appearance10;
      this.UltraLabel17.AutoSize = true;
      this.UltraLabel17.Location = new System.Drawing.Point(554, 8);
      this.UltraLabel17.Name = "UltraLabel17";
      this.UltraLabel17.Size = new System.Drawing.Size(117, 19);
      this.UltraLabel17.TabIndex = 91;
      this.UltraLabel17.Text = "Current Balance";
      // 
      // TotalEditor
      // 
      this.TotalEditor.AlwaysInEditMode = true;
      appearance11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
      this.TotalEditor.Appearance = appearance11;
      this.TotalEditor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
      this.TotalEditor.FormatString = "";
      this.TotalEditor.Location = new System.Drawing.Point(7, 33);
      this.TotalEditor.MaskInput = "n,nnn,nnn.nn";
      this.TotalEditor.MaxValue = new decimal(new int[] { 1000000, 0, 0, 0 });
      this.TotalEditor.MinValue = new decimal(new int[] { 1000000, 0, 0, -2147483648 });
      this.TotalEditor.Name = "TotalEditor";
      this.TotalEditor.PromptChar = ' ';
      this.TotalEditor.ReadOnly = true;
      this.TotalEditor.Size = new System.Drawing.Size(128, 26);
      this.TotalEditor.TabIndex = 0;
      this.TotalEditor.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
      this.TotalEditor.TabStop = false;
      // 
      // PrevPmtEditor
      // 
      this.PrevPmtEditor.AlwaysInEditMode = true;
      appearance12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
      appearance12.BackColorDisabled = System.Drawing.Color.White;
      appearance12.ForeColorDisabled = System.Drawing.Color.Black;
      this.PrevPmtEditor.Appearance = appearance12;
      this.PrevPmtEditor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
      this.PrevPmtEditor.FormatString = "";
      this.PrevPmtEditor.Location = new System.Drawing.Point(141, 33);
      this.PrevPmtEditor.MaskInput = "n,nnn,nnn.nn";
      this.PrevPmtEditor.MaxValue = new decimal(new int[] { 1000000, 0, 0, 0 });
      this.PrevPmtEditor.MinValue = new decimal(new int[] { 1000000, 0, 0, -2147483648 });
      this.PrevPmtEditor.Name = "PrevPmtEditor";
      this.PrevPmtEditor.PromptChar = ' ';
      this.PrevPmtEditor.ReadOnly = true;
      this.PrevPmtEditor.Size = new System.Drawing.Size(128, 26);
      this.PrevPmtEditor.TabIndex = 1;
      this.PrevPmtEditor.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
      this.PrevPmtEditor.TabStop = false;
      // 
      // PrevAdjEditor
      // 
      this.PrevAdjEditor.AlwaysInEditMode = true;
      appearance13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
      appearance13.BackColorDisabled = System.Drawing.Color.White;
      appearance13.ForeColorDisabled = System.Drawing.Color.Black;
      this.PrevAdjEditor.Appearance = appearance13;
      this.PrevAdjEditor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
      this.PrevAdjEditor.FormatString = "";
      this.PrevAdjEditor.Location = new System.Drawing.Point(275, 33);
      this.PrevAdjEditor.MaskInput = "n,nnn,nnn.nn";
      this.PrevAdjEditor.MaxValue = new decimal(new int[] { 1000000, 0, 0, 0 });
      this.PrevAdjEditor.MinValue = new decimal(new int[] { 1000000, 0, 0, -2147483648 });
      this.PrevAdjEditor.Name = "PrevAdjEditor";
      this.PrevAdjEditor.PromptChar = ' ';
      this.PrevAdjEditor.ReadOnly = true;
      this.PrevAdjEditor.Size = new System.Drawing.Size(128, 26);
      this.PrevAdjEditor.TabIndex = 2;
      this.PrevAdjEditor.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
      this.PrevAdjEditor.TabStop = false;
      // 
      // PrevWOEditor
      // 
      this.PrevWOEditor.AlwaysInEditMode = true;
      appearance14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
      appearance14.BackColorDisabled = System.Drawing.Color.White;
      appearance14.ForeColorDisabled = System.Drawing.Color.Black;
      this.PrevWOEditor.Appearance = appearance14;
      this.PrevWOEditor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
      this.PrevWOEditor.FormatString = "";
      this.PrevWOEditor.Location = new System.Drawing.Point(409, 33);
      this.PrevWOEditor.MaskInput = "n,nnn,nnn.nn";
      this.PrevWOEditor.MaxValue = new decimal(new int[] { 1000000, 0, 0, 0 });
      this.PrevWOEditor.MinValue = new decimal(new int[] { 1000000, 0, 0, -2147483648 });
      this.PrevWOEditor.Name = "PrevWOEditor";
      this.PrevWOEditor.PromptChar = ' ';
      this.PrevWOEditor.ReadOnly = true;
      this.PrevWOEditor.Size = new System.Drawing.Size(128, 26);
      this.PrevWOEditor.TabIndex = 3;
      this.PrevWOEditor.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
      this.PrevWOEditor.TabStop = false;
      // 
      // CurrentBalEditor
      // 
      this.CurrentBalEditor.AlwaysInEditMode = true;
      appearance15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
      this.CurrentBalEditor.Appearance = appearance15;
      this.CurrentBalEditor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
      this.CurrentBalEditor.FormatString = "";
      this.CurrentBalEditor.Location = new System.Drawing.Point(543, 33);
      this.CurrentBalEditor.MaskInput = "n,nnn,nnn.nn";
      this.CurrentBalEditor.MaxValue = new decimal(new int[] { 1000000, 0, 0, 0 });
      this.CurrentBalEditor.MinValue = new decimal(new int[] { 1000000, 0, 0, -2147483648 });
      this.CurrentBalEditor.Name = "CurrentBalEditor";
      this.CurrentBalEditor.PromptChar = ' ';
      this.CurrentBalEditor.ReadOnly = true;
      this.CurrentBalEditor.Size = new System.Drawing.Size(128, 26);
      this.CurrentBalEditor.TabIndex = 4;
      this.CurrentBalEditor.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
      this.CurrentBalEditor.TabStop = false;
      // 
      // PmtMethodEditor
      // 
      this.PmtMethodEditor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
      this.PmtMethodEditor.Location = new System.Drawing.Point(108, 68);
      this.PmtMethodEditor.Name = "PmtMethodEditor";
      this.PmtMethodEditor.Size = new System.Drawing.Size(183, 27);
      this.PmtMethodEditor.TabIndex = 2;
      this.PmtMethodEditor.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.PmtMethodEditor_InitializeLayout);
      // 
      // PmtEditor
      // 
      this.PmtEditor.AlwaysInEditMode = true;
      this.PmtEditor.FormatString = "";
      this.PmtEditor.Location = new System.Drawing.Point(108, 36);
      this.PmtEditor.MaskInput = "n,nnn,nnn.nn";
      this.PmtEditor.MaxValue = new decimal(new int[] { 1000000, 0, 0, 0 });
      this.PmtEditor.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
      this.PmtEditor.Name = "PmtEditor";
      this.PmtEditor.PromptChar = ' ';
      this.PmtEditor.Size = new System.Drawing.Size(128, 26);
      this.PmtEditor.TabIndex = 1;
      this.PmtEditor.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
      this.PmtEditor.ValueChanged += new System.EventHandler(this.PmtEditor_ValueChanged);
      this.PmtEditor.Enter += new System.EventHandler(this.PmtEditor_Enter);
      // 
      // AllowedEditor
      // 
      this.AllowedEditor.AlwaysInEditMode = true;
      this.AllowedEditor.FormatString = "";
      this.AllowedEditor.Location = new System.Drawing.Point(108, 4);
      this.AllowedEditor.MaskInput = "n,nnn,nnn.nn";
      this.AllowedEditor.MaxValue = new decimal(new int[] { 1000000, 0, 0, 0 });
      this.AllowedEditor.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
      this.AllowedEditor.Name = "AllowedEditor";
      this.AllowedEditor.PromptChar = ' ';
      this.AllowedEditor.Size = new System.Drawing.Size(128, 26);
      this.AllowedEditor.TabIndex = 0;
      this.AllowedEditor.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
      this.AllowedEditor.ValueChanged += new System.EventHandler(this.AllowedEditor_ValueChanged);
      this.AllowedEditor.Enter += new System.EventHandler(this.AllowedEditor_Enter);
      // 
      // UltraLabel1
      // 
      appearance16.TextHAlignAsString = "Right";
      this.UltraLabel1.Appearance = appearance16;
      this.UltraLabel1.AutoSize = true;
      this.UltraLabel1.Location = new System.Drawing.Point(42, 8);
      this.UltraLabel1.Name = "UltraLabel1";
      this.UltraLabel1.Size = new System.Drawing.Size(60, 19);
      this.UltraLabel1.TabIndex = 101;
      this.UltraLabel1.Text = "Allowed";
      // 
      // lblNotes
      // 
      appearance17.TextHAlignAsString = "Right";
      this.lblNotes.Appearance = appearance17;
      this.lblNotes.AutoSize = true;
      this.lblNotes.Location = new System.Drawing.Point(31, 105);
      this.lblNotes.MinimumSize = new System.Drawing.Size(71, 14);
      this.lblNotes.Name = "lblNotes";
      this.lblNotes.Size = new System.Drawing.Size(71, 19);
      this.lblNotes.TabIndex = 99;
      this.lblNotes.Text = "Note";
      // 
      // UltraLabel12
      // 
      appearance18.TextHAlignAsString = "Right";
      this.UltraLabel12.Appearance = appearance18;
      this.UltraLabel12.AutoSize = true;
      this.UltraLabel12.Location = new System.Drawing.Point(45, 72);
      this.UltraLabel12.Name = "UltraLabel12";
      this.UltraLabel12.Size = new System.Drawing.Size(57, 19);
      this.UltraLabel12.TabIndex = 100;
      this.UltraLabel12.Text = "Method";
      // 
      // UltraLabel5
      // 
      appearance19.TextHAlignAsString = "Right";
      this.UltraLabel5.Appearance = appearance19;
      this.UltraLabel5.AutoSize = true;
      this.UltraLabel5.Location = new System.Drawing.Point(66, 40);
      this.UltraLabel5.Name = "UltraLabel5";
      this.UltraLabel5.Size = new System.Drawing.Size(36, 19);
      this.UltraLabel5.TabIndex = 102;
      this.UltraLabel5.Text = "Paid";
      // 
      // PmtNotesEditor
      // 
      this.PmtNotesEditor.Location = new System.Drawing.Point(108, 101);
      this.PmtNotesEditor.MaxLength = 100;
      this.PmtNotesEditor.Name = "PmtNotesEditor";
      this.PmtNotesEditor.Size = new System.Drawing.Size(489, 26);
      this.PmtNotesEditor.TabIndex = 3;
      // 
      // AdjustEditor
      // 
      this.AdjustEditor.AlwaysInEditMode = true;
      this.AdjustEditor.FormatString = "";
      this.AdjustEditor.Location = new System.Drawing.Point(108, 140);
      this.AdjustEditor.MaskInput = "n,nnn,nnn.nn";
      this.AdjustEditor.MaxValue = new decimal(new int[] { 1000000, 0, 0, 0 });
      this.AdjustEditor.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
      this.AdjustEditor.Name = "AdjustEditor";
      this.AdjustEditor.PromptChar = ' ';
      this.AdjustEditor.Size = new System.Drawing.Size(128, 26);
      this.AdjustEditor.TabIndex = 4;
      this.AdjustEditor.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
      this.AdjustEditor.ValueChanged += new System.EventHandler(this.AdjustEditor_ValueChanged);
      this.AdjustEditor.Enter += new System.EventHandler(this.AdjustEditor_Enter);
      // 
      // UltraLabel6
      // 
      appearance20.TextHAlignAsString = "Right";
      this.UltraLabel6.Appearance = appearance20;
      this.UltraLabel6.AutoSize = true;
      this.UltraLabel6.Location = new System.Drawing.Point(19, 144);
      this.UltraLabel6.MinimumSize = new System.Drawing.Size(71, 14);
      this.UltraLabel6.Name = "UltraLabel6";
      this.UltraLabel6.Size = new System.Drawing.Size(83, 19);
      this.UltraLabel6.TabIndex = 110;
      this.UltraLabel6.Text = "Adjustment";
      // 
      // UltraLabel7
      // 
      appearance21.TextHAlignAsString = "Right";
      this.UltraLabel7.Appearance = appearance21;
      this.UltraLabel7.AutoSize = true;
      this.UltraLabel7.Location = new System.Drawing.Point(43, 209);
      this.UltraLabel7.Name = "UltraLabel7";
      this.UltraLabel7.Size = new System.Drawing.Size(59, 19);
      this.UltraLabel7.TabIndex = 108;
      this.UltraLabel7.Text = "Reason";
      // 
      // UltraLabel8
      // 
      appearance22.TextHAlignAsString = "Right";
      this.UltraLabel8.Appearance = appearance22;
      this.UltraLabel8.AutoSize = true;
      this.UltraLabel8.Location = new System.Drawing.Point(45, 176);
      this.UltraLabel8.Name = "UltraLabel8";
      this.UltraLabel8.Size = new System.Drawing.Size(57, 19);
      this.UltraLabel8.TabIndex = 109;
      this.UltraLabel8.Text = "Method";
      // 
      // AdjMethodEditor
      // 
      this.AdjMethodEditor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
      this.AdjMethodEditor.Location = new System.Drawing.Point(108, 172);
      this.AdjMethodEditor.Name = "AdjMethodEditor";
      this.AdjMethodEditor.Size = new System.Drawing.Size(183, 27);
      this.AdjMethodEditor.TabIndex = 5;
      this.AdjMethodEditor.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.AdjMethodEditor_InitializeLayout);
      // 
      // AdjNotesEditor
      // 
      this.AdjNotesEditor.Location = new System.Drawing.Point(108, 237);
      this.AdjNotesEditor.MaxLength = 100;
      this.AdjNotesEditor.Name = "AdjNotesEditor";
      this.AdjNotesEditor.Size = new System.Drawing.Size(489, 26);
      this.AdjNotesEditor.TabIndex = 7;
      // 
      // UltraLabel16
      // 
      appearance23.ImageHAlign = Infragistics.Win.HAlign.Right;
      appearance23.TextHAlignAsString = "Right";
      this.UltraLabel16.Appearance = appearance23;
      this.UltraLabel16.AutoSize = true;
      this.UltraLabel16.Location = new System.Drawing.Point(5, 280);
      this.UltraLabel16.Name = "UltraLabel16";
      this.UltraLabel16.Size = new System.Drawing.Size(97, 19);
      this.UltraLabel16.TabIndex = 113;
      this.UltraLabel16.Text = "New Balance";
      // 
      // NewBalEditor
      // 
      this.NewBalEditor.AlwaysInEditMode = true;
      appearance24.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
      this.NewBalEditor.Appearance = appearance24;
      this.NewBalEditor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
      this.NewBalEditor.FormatString = "";
      this.NewBalEditor.Location = new System.Drawing.Point(108, 275);
      this.NewBalEditor.MaskInput = "n,nnn,nnn.nn";
      this.NewBalEditor.MaxValue = new decimal(new int[] { 1000000, 0, 0, 0 });
      this.NewBalEditor.MinValue = new decimal(new int[] { 1000000, 0, 0, -2147483648 });
      this.NewBalEditor.Name = "NewBalEditor";
      this.NewBalEditor.PromptChar = ' ';
      this.NewBalEditor.Size = new System.Drawing.Size(128, 26);
      this.NewBalEditor.TabIndex = 8;
      this.NewBalEditor.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
      this.NewBalEditor.TabStop = false;
      // 
      // DoneButton
      // 
      appearance25.ImageHAlign = Infragistics.Win.HAlign.Left;
      this.DoneButton.Appearance = appearance25;
      this.DoneButton.Location = new System.Drawing.Point(347, 10);
      this.DoneButton.Name = "DoneButton";
      this.DoneButton.Size = new System.Drawing.Size(133, 29);
      this.DoneButton.TabIndex = 1;
      this.DoneButton.Text = "&Finished";
      this.DoneButton.Click += new System.EventHandler(this.DoneButton_Click);
      // 
      // CancelledButton
      // 
      appearance26.ImageHAlign = Infragistics.Win.HAlign.Left;
      this.CancelledButton.Appearance = appearance26;
      this.CancelledButton.Location = new System.Drawing.Point(208, 10);
      this.CancelledButton.Name = "CancelledButton";
      this.CancelledButton.Size = new System.Drawing.Size(133, 29);
      this.CancelledButton.TabIndex = 2;
      this.CancelledButton.Text = "&Cancel";
      this.CancelledButton.Click += new System.EventHandler(this.CancelledButton_Click);
      // 
      // PrevButton
      // 
      this.PrevButton.Location = new System.Drawing.Point(69, 10);
      this.PrevButton.Name = "PrevButton";
      this.PrevButton.Size = new System.Drawing.Size(133, 29);
      this.PrevButton.TabIndex = 3;
      this.PrevButton.Text = "&Previous Charge";
      this.PrevButton.Click += new System.EventHandler(this.PrevButton_Click);
      // 
      // NextButton
      // 
      appearance27.ImageHAlign = Infragistics.Win.HAlign.Right;
      this.NextButton.Appearance = appearance27;
      this.NextButton.Location = new System.Drawing.Point(486, 10);
      this.NextButton.Name = "NextButton";
      this.NextButton.Size = new System.Drawing.Size(133, 29);
      this.NextButton.TabIndex = 0;
      this.NextButton.Text = "&Next Visit";
      this.NextButton.Click += new System.EventHandler(this.NextButton_Click);
      // 
      // ultraLabel9
      // 
      appearance28.ImageHAlign = Infragistics.Win.HAlign.Right;
      this.ultraLabel9.Appearance = appearance28;
      this.ultraLabel9.AutoSize = true;
      this.ultraLabel9.Location = new System.Drawing.Point(54, 10);
      this.ultraLabel9.Name = "ultraLabel9";
      this.ultraLabel9.Size = new System.Drawing.Size(48, 19);
      this.ultraLabel9.TabIndex = 120;
      this.ultraLabel9.Text = "Bill To";
      // 
      // ultraLabel13
      // 
      appearance29.ImageHAlign = Infragistics.Win.HAlign.Right;
      this.ultraLabel13.Appearance = appearance29;
      this.ultraLabel13.AutoSize = true;
      this.ultraLabel13.Location = new System.Drawing.Point(54, 42);
      this.ultraLabel13.Name = "ultraLabel13";
      this.ultraLabel13.Size = new System.Drawing.Size(48, 19);
      this.ultraLabel13.TabIndex = 118;
      this.ultraLabel13.Text = "Memo";
      // 
      // ultraLabel18
      // 
      this.ultraLabel18.AutoSize = true;
      this.ultraLabel18.Location = new System.Drawing.Point(332, 10);
      this.ultraLabel18.Name = "ultraLabel18";
      this.ultraLabel18.Size = new System.Drawing.Size(65, 19);
      this.ultraLabel18.TabIndex = 119;
      this.ultraLabel18.Text = "Bill Type";
      // 
      // BillToEditor
      // 
      this.BillToEditor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
      this.BillToEditor.Location = new System.Drawing.Point(108, 6);
      this.BillToEditor.Name = "BillToEditor";
      this.BillToEditor.Size = new System.Drawing.Size(128, 27);
      this.BillToEditor.TabIndex = 0;
      this.BillToEditor.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.BillToEditor_InitializeLayout);
      // 
      // HoldEditor
      // 
      this.HoldEditor.AutoSize = true;
      this.HoldEditor.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.HoldEditor.Location = new System.Drawing.Point(254, 8);
      this.HoldEditor.Name = "HoldEditor";
      this.HoldEditor.Size = new System.Drawing.Size(54, 22);
      this.HoldEditor.TabIndex = 1;
      this.HoldEditor.Text = "Hold";
      // 
      // BillTypeEditor
      // 
      this.BillTypeEditor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
      this.BillTypeEditor.Location = new System.Drawing.Point(403, 6);
      this.BillTypeEditor.Name = "BillTypeEditor";
      this.BillTypeEditor.Size = new System.Drawing.Size(194, 27);
      this.BillTypeEditor.TabIndex = 2;
      this.BillTypeEditor.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.BillTypeEditor_InitializeLayout);
      // 
      // MemoEditor
      // 
      this.MemoEditor.Location = new System.Drawing.Point(108, 39);
      this.MemoEditor.MaxLength = 100;
      this.MemoEditor.Name = "MemoEditor";
      this.MemoEditor.Size = new System.Drawing.Size(489, 26);
      this.MemoEditor.TabIndex = 3;
      // 
      // PatientPanel
      // 
      this.PatientPanel.Controls.Add(this.UltraLabel3);
      this.PatientPanel.Controls.Add(this.DosLabel);
      this.PatientPanel.Controls.Add(this.DosEditor);
      this.PatientPanel.Controls.Add(this.PatientEditor);
      this.PatientPanel.Dock = System.Windows.Forms.DockStyle.Top;
      this.PatientPanel.Location = new System.Drawing.Point(0, 0);
      this.PatientPanel.Name = "PatientPanel";
      this.PatientPanel.Size = new System.Drawing.Size(683, 66);
      this.PatientPanel.TabIndex = 0;
      // 
      // ChargePanel
      // 
      this.ChargePanel.Controls.Add(this.UltraLabel14);
      this.ChargePanel.Controls.Add(this.CptEditor);
      this.ChargePanel.Controls.Add(this.ItemEditor);
      this.ChargePanel.Controls.Add(this.UltraLabel15);
      this.ChargePanel.Controls.Add(this.lblCPT);
      this.ChargePanel.Controls.Add(this.ChargeIdEditor);
      this.ChargePanel.Dock = System.Windows.Forms.DockStyle.Top;
      this.ChargePanel.Location = new System.Drawing.Point(0, 66);
      this.ChargePanel.Name = "ChargePanel";
      this.ChargePanel.Size = new System.Drawing.Size(683, 64);
      this.ChargePanel.TabIndex = 1;
      // 
      // TotalPanel
      // 
      this.TotalPanel.Controls.Add(this.UltraLabel2);
      this.TotalPanel.Controls.Add(this.CurrentBalEditor);
      this.TotalPanel.Controls.Add(this.PrevWOEditor);
      this.TotalPanel.Controls.Add(this.PrevAdjEditor);
      this.TotalPanel.Controls.Add(this.PrevPmtEditor);
      this.TotalPanel.Controls.Add(this.TotalEditor);
      this.TotalPanel.Controls.Add(this.UltraLabel17);
      this.TotalPanel.Controls.Add(this.UltraLabel11);
      this.TotalPanel.Controls.Add(this.UltraLabel10);
      this.TotalPanel.Controls.Add(this.UltraLabel4);
      this.TotalPanel.Dock = System.Windows.Forms.DockStyle.Top;
      this.TotalPanel.Location = new System.Drawing.Point(0, 130);
      this.TotalPanel.Name = "TotalPanel";
      this.TotalPanel.Size = new System.Drawing.Size(683, 65);
      this.TotalPanel.TabIndex = 2;
      // 
      // AmountPanel
      // 
      this.AmountPanel.Controls.Add(this.AdjReasonEditor);
      this.AmountPanel.Controls.Add(this.ultraLabel19);
      this.AmountPanel.Controls.Add(this.UltraLabel1);
      this.AmountPanel.Controls.Add(this.PmtNotesEditor);
      this.AmountPanel.Controls.Add(this.UltraLabel5);
      this.AmountPanel.Controls.Add(this.UltraLabel12);
      this.AmountPanel.Controls.Add(this.lblNotes);
      this.AmountPanel.Controls.Add(this.AllowedEditor);
      this.AmountPanel.Controls.Add(this.PmtEditor);
      this.AmountPanel.Controls.Add(this.PmtMethodEditor);
      this.AmountPanel.Controls.Add(this.AdjNotesEditor);
      this.AmountPanel.Controls.Add(this.AdjMethodEditor);
      this.AmountPanel.Controls.Add(this.UltraLabel8);
      this.AmountPanel.Controls.Add(this.UltraLabel7);
      this.AmountPanel.Controls.Add(this.UltraLabel6);
      this.AmountPanel.Controls.Add(this.AdjustEditor);
      this.AmountPanel.Controls.Add(this.NewBalEditor);
      this.AmountPanel.Controls.Add(this.UltraLabel16);
      this.AmountPanel.Dock = System.Windows.Forms.DockStyle.Top;
      this.AmountPanel.Location = new System.Drawing.Point(0, 195);
      this.AmountPanel.Name = "AmountPanel";
      this.AmountPanel.Size = new System.Drawing.Size(683, 310);
      this.AmountPanel.TabIndex = 3;
      // 
      // AdjReasonEditor
      // 
      this.AdjReasonEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.AdjReasonEditor.Location = new System.Drawing.Point(108, 205);
      this.AdjReasonEditor.Name = "AdjReasonEditor";
      this.AdjReasonEditor.Size = new System.Drawing.Size(489, 26);
      this.AdjReasonEditor.TabIndex = 6;
      this.AdjReasonEditor.OnShowWaitCursor += new System.EventHandler(this.AdjReasonEditor_OnShowWaitCursor);
      this.AdjReasonEditor.OnShowDefaultCursor += new System.EventHandler(this.AdjReasonEditor_OnShowDefaultCursor);
      // 
      // ultraLabel19
      // 
      this.ultraLabel19.AutoSize = true;
      this.ultraLabel19.Location = new System.Drawing.Point(56, 241);
      this.ultraLabel19.Margin = new System.Windows.Forms.Padding(4);
      this.ultraLabel19.Name = "ultraLabel19";
      this.ultraLabel19.Size = new System.Drawing.Size(46, 19);
      this.ultraLabel19.TabIndex = 115;
      this.ultraLabel19.Text = "Notes";
      // 
      // BillToPanel
      // 
      this.BillToPanel.Controls.Add(this.ultraLabel9);
      this.BillToPanel.Controls.Add(this.MemoEditor);
      this.BillToPanel.Controls.Add(this.BillTypeEditor);
      this.BillToPanel.Controls.Add(this.HoldEditor);
      this.BillToPanel.Controls.Add(this.BillToEditor);
      this.BillToPanel.Controls.Add(this.ultraLabel18);
      this.BillToPanel.Controls.Add(this.ultraLabel13);
      this.BillToPanel.Dock = System.Windows.Forms.DockStyle.Top;
      this.BillToPanel.Location = new System.Drawing.Point(0, 505);
      this.BillToPanel.Name = "BillToPanel";
      this.BillToPanel.Size = new System.Drawing.Size(683, 72);
      this.BillToPanel.TabIndex = 4;
      // 
      // NavPanel
      // 
      this.NavPanel.Controls.Add(this.PrevButton);
      this.NavPanel.Controls.Add(this.NextButton);
      this.NavPanel.Controls.Add(this.CancelledButton);
      this.NavPanel.Controls.Add(this.DoneButton);
      this.NavPanel.Dock = System.Windows.Forms.DockStyle.Top;
      this.NavPanel.Location = new System.Drawing.Point(0, 577);
      this.NavPanel.Name = "NavPanel";
      this.NavPanel.Size = new System.Drawing.Size(683, 50);
      this.NavPanel.TabIndex = 5;
      // 
      // CheckDetailView
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.NavPanel);
      this.Controls.Add(this.BillToPanel);
      this.Controls.Add(this.AmountPanel);
      this.Controls.Add(this.TotalPanel);
      this.Controls.Add(this.ChargePanel);
      this.Controls.Add(this.PatientPanel);
      this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Margin = new System.Windows.Forms.Padding(4);
      this.MinimumSize = new System.Drawing.Size(683, 0);
      this.Name = "CheckDetailView";
      this.Size = new System.Drawing.Size(683, 634);
      ((System.ComponentModel.ISupportInitialize)(this.PatientEditor)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.DosEditor)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ChargeIdEditor)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ItemEditor)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.CptEditor)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.TotalEditor)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.PrevPmtEditor)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.PrevAdjEditor)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.PrevWOEditor)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.CurrentBalEditor)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.PmtMethodEditor)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.PmtEditor)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.AllowedEditor)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.PmtNotesEditor)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.AdjustEditor)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.AdjMethodEditor)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.AdjNotesEditor)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.NewBalEditor)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.BillToEditor)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.HoldEditor)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.BillTypeEditor)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.MemoEditor)).EndInit();
      this.PatientPanel.ResumeLayout(false);
      this.PatientPanel.PerformLayout();
      this.ChargePanel.ResumeLayout(false);
      this.ChargePanel.PerformLayout();
      this.TotalPanel.ResumeLayout(false);
      this.TotalPanel.PerformLayout();
      this.AmountPanel.ResumeLayout(false);
      this.AmountPanel.PerformLayout();
      this.BillToPanel.ResumeLayout(false);
      this.BillToPanel.PerformLayout();
      this.NavPanel.ResumeLayout(false);
      this.ResumeLayout(false);

    }

    #endregion

    private Infragistics.Win.Misc.UltraLabel UltraLabel3;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor PatientEditor;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor DosEditor;
    private Infragistics.Win.Misc.UltraLabel DosLabel;
    private Infragistics.Win.UltraWinEditors.UltraNumericEditor ChargeIdEditor;
    private Infragistics.Win.Misc.UltraLabel UltraLabel14;
    private Infragistics.Win.Misc.UltraLabel lblCPT;
    private Infragistics.Win.Misc.UltraLabel UltraLabel15;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor ItemEditor;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor CptEditor;
    private Infragistics.Win.Misc.UltraLabel UltraLabel2;
    private Infragistics.Win.Misc.UltraLabel UltraLabel4;
    private Infragistics.Win.Misc.UltraLabel UltraLabel10;
    private Infragistics.Win.Misc.UltraLabel UltraLabel11;
    private Infragistics.Win.Misc.UltraLabel UltraLabel17;
    private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor TotalEditor;
    private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor PrevPmtEditor;
    private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor PrevAdjEditor;
    private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor PrevWOEditor;
    private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor CurrentBalEditor;
    private Infragistics.Win.UltraWinGrid.UltraCombo PmtMethodEditor;
    private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor PmtEditor;
    private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor AllowedEditor;
    private Infragistics.Win.Misc.UltraLabel UltraLabel1;
    private Infragistics.Win.Misc.UltraLabel lblNotes;
    private Infragistics.Win.Misc.UltraLabel UltraLabel12;
    private Infragistics.Win.Misc.UltraLabel UltraLabel5;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor PmtNotesEditor;
    private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor AdjustEditor;
    private Infragistics.Win.Misc.UltraLabel UltraLabel6;
    private Infragistics.Win.Misc.UltraLabel UltraLabel7;
    private Infragistics.Win.Misc.UltraLabel UltraLabel8;
    private Infragistics.Win.UltraWinGrid.UltraCombo AdjMethodEditor;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor AdjNotesEditor;
    private Infragistics.Win.Misc.UltraLabel UltraLabel16;
    private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor NewBalEditor;
    private Infragistics.Win.Misc.UltraButton DoneButton;
    private Infragistics.Win.Misc.UltraButton CancelledButton;
    private Infragistics.Win.Misc.UltraButton PrevButton;
    private Infragistics.Win.Misc.UltraButton NextButton;
    private Infragistics.Win.Misc.UltraLabel ultraLabel9;
    private Infragistics.Win.Misc.UltraLabel ultraLabel13;
    private Infragistics.Win.Misc.UltraLabel ultraLabel18;
    private Infragistics.Win.UltraWinGrid.UltraCombo BillToEditor;
    private Infragistics.Win.UltraWinEditors.UltraCheckEditor HoldEditor;
    private Infragistics.Win.UltraWinGrid.UltraCombo BillTypeEditor;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor MemoEditor;
    private System.Windows.Forms.Panel PatientPanel;
    private System.Windows.Forms.Panel ChargePanel;
    private System.Windows.Forms.Panel TotalPanel;
    private System.Windows.Forms.Panel AmountPanel;
    private System.Windows.Forms.Panel BillToPanel;
    private System.Windows.Forms.Panel NavPanel;
    private Infragistics.Win.Misc.UltraLabel ultraLabel19;
    private NorroTra.Modules.Common.ReasonEditor AdjReasonEditor;
  }
}
