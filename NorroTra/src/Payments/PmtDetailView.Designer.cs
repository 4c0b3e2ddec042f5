namespace NorroTra.Modules.Payments
{
	partial class PmtDetailView
	{
		private System.ComponentModel.IContainer components;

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
			this.CurrentBalEditor = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
			this.PrevWOEditor = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
			this.ChargeIdEditor = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.AdjNotesEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.UltraLabel13 = new Infragistics.Win.Misc.UltraLabel();
			this.UltraLabel17 = new Infragistics.Win.Misc.UltraLabel();
			this.CodeLabel = new Infragistics.Win.Misc.UltraLabel();
			this.UltraLabel15 = new Infragistics.Win.Misc.UltraLabel();
			this.UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.PrevAdjEditor = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
			this.UltraLabel14 = new Infragistics.Win.Misc.UltraLabel();
			this.DosEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.PrevPmtEditor = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
			this.UltraLabel10 = new Infragistics.Win.Misc.UltraLabel();
			this.CodeEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.WoPanel = new System.Windows.Forms.Panel();
			this.WoReasonEditor = new NorroTra.Modules.Common.ReasonEditor();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.WoNotesEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.UltraLabel7 = new Infragistics.Win.Misc.UltraLabel();
			this.WoMethodEditor = new Infragistics.Win.UltraWinGrid.UltraCombo();
			this.WriteOffEditor = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
			this.UltraLabel9 = new Infragistics.Win.Misc.UltraLabel();
			this.UltraLabel6 = new Infragistics.Win.Misc.UltraLabel();
			this.AdjPanel = new System.Windows.Forms.Panel();
			this.AdjReasonEditor = new NorroTra.Modules.Common.ReasonEditor();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
			this.txtAdjNote = new Infragistics.Win.Misc.UltraLabel();
			this.UltraLabel8 = new Infragistics.Win.Misc.UltraLabel();
			this.AdjMethodEditor = new Infragistics.Win.UltraWinGrid.UltraCombo();
			this.AdjustEditor = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
			this.PrevPanel = new System.Windows.Forms.Panel();
			this.UltraLabel11 = new Infragistics.Win.Misc.UltraLabel();
			this.InvoiceIdEditor = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.NavPanel = new System.Windows.Forms.FlowLayoutPanel();
			this.PrevButton = new Infragistics.Win.Misc.UltraButton();
			this.CancelledButton = new Infragistics.Win.Misc.UltraButton();
			this.DoneButton = new Infragistics.Win.Misc.UltraButton();
			this.NextButton = new Infragistics.Win.Misc.UltraButton();
			this.numUnapplied = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
			this.UltraLabel16 = new Infragistics.Win.Misc.UltraLabel();
			this.lblUnapplied = new Infragistics.Win.Misc.UltraLabel();
			this.NewBalEditor = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
			this.NewPanel = new System.Windows.Forms.Panel();
			this.Ttm = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
			((System.ComponentModel.ISupportInitialize)(this.CurrentBalEditor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PrevWOEditor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ChargeIdEditor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.AdjNotesEditor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PrevAdjEditor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.DosEditor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PrevPmtEditor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.CodeEditor)).BeginInit();
			this.WoPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.WoNotesEditor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.WoMethodEditor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.WriteOffEditor)).BeginInit();
			this.AdjPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.AdjMethodEditor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.AdjustEditor)).BeginInit();
			this.PrevPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.InvoiceIdEditor)).BeginInit();
			this.NavPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numUnapplied)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.NewBalEditor)).BeginInit();
			this.NewPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// CurrentBalEditor
			// 
			this.CurrentBalEditor.AlwaysInEditMode = true;
			appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.CurrentBalEditor.Appearance = appearance1;
			this.CurrentBalEditor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.CurrentBalEditor.FormatString = "";
			this.CurrentBalEditor.Location = new System.Drawing.Point(379, 92);
			this.CurrentBalEditor.MaskInput = "n,nnn,nnn.nn";
			this.CurrentBalEditor.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
			this.CurrentBalEditor.MinValue = new decimal(new int[] {
            1000000,
            0,
            0,
            -2147483648});
			this.CurrentBalEditor.Name = "CurrentBalEditor";
			this.CurrentBalEditor.PromptChar = ' ';
			this.CurrentBalEditor.ReadOnly = true;
			this.CurrentBalEditor.Size = new System.Drawing.Size(117, 26);
			this.CurrentBalEditor.StyleSetName = "Mild";
			this.CurrentBalEditor.TabIndex = 72;
			this.CurrentBalEditor.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
			this.CurrentBalEditor.TabStop = false;
			// 
			// PrevWOEditor
			// 
			this.PrevWOEditor.AlwaysInEditMode = true;
			appearance2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			appearance2.BackColorDisabled = System.Drawing.Color.White;
			appearance2.ForeColorDisabled = System.Drawing.Color.Black;
			this.PrevWOEditor.Appearance = appearance2;
			this.PrevWOEditor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.PrevWOEditor.FormatString = "";
			this.PrevWOEditor.Location = new System.Drawing.Point(254, 92);
			this.PrevWOEditor.MaskInput = "n,nnn,nnn.nn";
			this.PrevWOEditor.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
			this.PrevWOEditor.MinValue = new decimal(new int[] {
            1000000,
            0,
            0,
            -2147483648});
			this.PrevWOEditor.Name = "PrevWOEditor";
			this.PrevWOEditor.PromptChar = ' ';
			this.PrevWOEditor.ReadOnly = true;
			this.PrevWOEditor.Size = new System.Drawing.Size(117, 26);
			this.PrevWOEditor.StyleSetName = "Normal";
			this.PrevWOEditor.TabIndex = 62;
			this.PrevWOEditor.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
			this.PrevWOEditor.TabStop = false;
			// 
			// ChargeIdEditor
			// 
			appearance3.BackColorDisabled = System.Drawing.Color.White;
			appearance3.ForeColorDisabled = System.Drawing.Color.Black;
			appearance3.TextHAlignAsString = "Left";
			this.ChargeIdEditor.Appearance = appearance3;
			this.ChargeIdEditor.Location = new System.Drawing.Point(129, 31);
			this.ChargeIdEditor.MinValue = 0;
			this.ChargeIdEditor.Name = "ChargeIdEditor";
			this.ChargeIdEditor.PromptChar = ' ';
			this.ChargeIdEditor.ReadOnly = true;
			this.ChargeIdEditor.Size = new System.Drawing.Size(107, 26);
			this.ChargeIdEditor.TabIndex = 75;
			// 
			// AdjNotesEditor
			// 
			this.AdjNotesEditor.Location = new System.Drawing.Point(109, 105);
			this.AdjNotesEditor.MaxLength = 100;
			this.AdjNotesEditor.Name = "AdjNotesEditor";
			this.AdjNotesEditor.Size = new System.Drawing.Size(387, 26);
			this.AdjNotesEditor.TabIndex = 3;
			// 
			// UltraLabel13
			// 
			this.UltraLabel13.AutoSize = true;
			this.UltraLabel13.Location = new System.Drawing.Point(6, 4);
			this.UltraLabel13.Name = "UltraLabel13";
			this.UltraLabel13.Size = new System.Drawing.Size(67, 19);
			this.UltraLabel13.TabIndex = 64;
			this.UltraLabel13.Text = "Invoice #";
			// 
			// UltraLabel17
			// 
			appearance4.TextHAlignAsString = "Right";
			this.UltraLabel17.Appearance = appearance4;
			this.UltraLabel17.AutoSize = true;
			this.UltraLabel17.Location = new System.Drawing.Point(379, 65);
			this.UltraLabel17.Name = "UltraLabel17";
			this.UltraLabel17.Size = new System.Drawing.Size(117, 19);
			this.UltraLabel17.TabIndex = 73;
			this.UltraLabel17.Text = "Current Balance";
			// 
			// CodeLabel
			// 
			this.CodeLabel.AutoSize = true;
			this.CodeLabel.Location = new System.Drawing.Point(379, 4);
			this.CodeLabel.Name = "CodeLabel";
			this.CodeLabel.Size = new System.Drawing.Size(42, 19);
			this.CodeLabel.TabIndex = 70;
			this.CodeLabel.Text = "Code";
			// 
			// UltraLabel15
			// 
			this.UltraLabel15.AutoSize = true;
			this.UltraLabel15.Location = new System.Drawing.Point(254, 4);
			this.UltraLabel15.Name = "UltraLabel15";
			this.UltraLabel15.Size = new System.Drawing.Size(39, 19);
			this.UltraLabel15.TabIndex = 66;
			this.UltraLabel15.Text = "DOS";
			// 
			// UltraLabel4
			// 
			appearance5.TextHAlignAsString = "Right";
			this.UltraLabel4.Appearance = appearance5;
			this.UltraLabel4.AutoSize = true;
			this.UltraLabel4.Location = new System.Drawing.Point(6, 65);
			this.UltraLabel4.Name = "UltraLabel4";
			this.UltraLabel4.Size = new System.Drawing.Size(115, 19);
			this.UltraLabel4.TabIndex = 59;
			this.UltraLabel4.Text = "Prev. Payments";
			// 
			// PrevAdjEditor
			// 
			this.PrevAdjEditor.AlwaysInEditMode = true;
			appearance6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			appearance6.BackColorDisabled = System.Drawing.Color.White;
			appearance6.ForeColorDisabled = System.Drawing.Color.Black;
			this.PrevAdjEditor.Appearance = appearance6;
			this.PrevAdjEditor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.PrevAdjEditor.FormatString = "";
			this.PrevAdjEditor.Location = new System.Drawing.Point(129, 92);
			this.PrevAdjEditor.MaskInput = "n,nnn,nnn.nn";
			this.PrevAdjEditor.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
			this.PrevAdjEditor.MinValue = new decimal(new int[] {
            1000000,
            0,
            0,
            -2147483648});
			this.PrevAdjEditor.Name = "PrevAdjEditor";
			this.PrevAdjEditor.PromptChar = ' ';
			this.PrevAdjEditor.ReadOnly = true;
			this.PrevAdjEditor.Size = new System.Drawing.Size(117, 26);
			this.PrevAdjEditor.StyleSetName = "Normal";
			this.PrevAdjEditor.TabIndex = 60;
			this.PrevAdjEditor.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
			this.PrevAdjEditor.TabStop = false;
			// 
			// UltraLabel14
			// 
			this.UltraLabel14.AutoSize = true;
			this.UltraLabel14.Location = new System.Drawing.Point(129, 4);
			this.UltraLabel14.Name = "UltraLabel14";
			this.UltraLabel14.Size = new System.Drawing.Size(69, 19);
			this.UltraLabel14.TabIndex = 65;
			this.UltraLabel14.Text = "Charge #";
			// 
			// DosEditor
			// 
			appearance7.BackColorDisabled = System.Drawing.Color.White;
			this.DosEditor.Appearance = appearance7;
			this.DosEditor.Location = new System.Drawing.Point(254, 31);
			this.DosEditor.MaxLength = 100;
			this.DosEditor.Name = "DosEditor";
			this.DosEditor.ReadOnly = true;
			this.DosEditor.Size = new System.Drawing.Size(117, 26);
			this.DosEditor.TabIndex = 69;
			this.DosEditor.TabStop = false;
			// 
			// PrevPmtEditor
			// 
			this.PrevPmtEditor.AlwaysInEditMode = true;
			appearance8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			appearance8.BackColorDisabled = System.Drawing.Color.White;
			appearance8.ForeColorDisabled = System.Drawing.Color.Black;
			this.PrevPmtEditor.Appearance = appearance8;
			this.PrevPmtEditor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.PrevPmtEditor.FormatString = "";
			this.PrevPmtEditor.Location = new System.Drawing.Point(4, 92);
			this.PrevPmtEditor.MaskInput = "n,nnn,nnn.nn";
			this.PrevPmtEditor.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
			this.PrevPmtEditor.MinValue = new decimal(new int[] {
            1000000,
            0,
            0,
            -2147483648});
			this.PrevPmtEditor.Name = "PrevPmtEditor";
			this.PrevPmtEditor.PromptChar = ' ';
			this.PrevPmtEditor.ReadOnly = true;
			this.PrevPmtEditor.Size = new System.Drawing.Size(117, 26);
			this.PrevPmtEditor.StyleSetName = "Normal";
			this.PrevPmtEditor.TabIndex = 5;
			this.PrevPmtEditor.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
			this.PrevPmtEditor.TabStop = false;
			// 
			// UltraLabel10
			// 
			appearance9.TextHAlignAsString = "Right";
			this.UltraLabel10.Appearance = appearance9;
			this.UltraLabel10.AutoSize = true;
			this.UltraLabel10.Location = new System.Drawing.Point(166, 65);
			this.UltraLabel10.Name = "UltraLabel10";
			this.UltraLabel10.Size = new System.Drawing.Size(80, 19);
			this.UltraLabel10.TabIndex = 61;
			this.UltraLabel10.Text = "Prev. Adjs.";
			// 
			// CodeEditor
			// 
			appearance10.BackColorDisabled = System.Drawing.Color.White;
			this.CodeEditor.Appearance = appearance10;
			this.CodeEditor.Location = new System.Drawing.Point(379, 31);
			this.CodeEditor.MaxLength = 100;
			this.CodeEditor.Name = "CodeEditor";
			this.CodeEditor.ReadOnly = true;
			this.CodeEditor.Size = new System.Drawing.Size(117, 26);
			this.CodeEditor.TabIndex = 71;
			this.CodeEditor.TabStop = false;
			// 
			// WoPanel
			// 
			this.WoPanel.Controls.Add(this.WoReasonEditor);
			this.WoPanel.Controls.Add(this.ultraLabel2);
			this.WoPanel.Controls.Add(this.WoNotesEditor);
			this.WoPanel.Controls.Add(this.UltraLabel7);
			this.WoPanel.Controls.Add(this.WoMethodEditor);
			this.WoPanel.Controls.Add(this.WriteOffEditor);
			this.WoPanel.Controls.Add(this.UltraLabel9);
			this.WoPanel.Controls.Add(this.UltraLabel6);
			this.WoPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.WoPanel.Location = new System.Drawing.Point(0, 265);
			this.WoPanel.Name = "WoPanel";
			this.WoPanel.Size = new System.Drawing.Size(505, 138);
			this.WoPanel.TabIndex = 1;
			// 
			// WoReasonEditor
			// 
			this.WoReasonEditor.AddVisible = true;
			this.WoReasonEditor.EditVisible = true;
			this.WoReasonEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.WoReasonEditor.Location = new System.Drawing.Point(109, 72);
			this.WoReasonEditor.Name = "WoReasonEditor";
			this.WoReasonEditor.Size = new System.Drawing.Size(387, 26);
			this.WoReasonEditor.StyleSetName = "";
			this.WoReasonEditor.TabIndex = 2;
			this.WoReasonEditor.TextValue = "";
			this.WoReasonEditor.OnShowWaitCursor += new System.EventHandler(this.ReasonEditor_OnShowWaitCursor);
			this.WoReasonEditor.OnShowDefaultCursor += new System.EventHandler(this.ReasonEditor_OnShowDefaultCursor);
			this.WoReasonEditor.OnEnterKey += new System.EventHandler<System.Windows.Forms.KeyEventArgs>(this.Editor_KeyUp);
			// 
			// ultraLabel2
			// 
			this.ultraLabel2.AutoSize = true;
			this.ultraLabel2.Location = new System.Drawing.Point(7, 109);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(46, 19);
			this.ultraLabel2.TabIndex = 64;
			this.ultraLabel2.Text = "Notes";
			// 
			// WoNotesEditor
			// 
			this.WoNotesEditor.Location = new System.Drawing.Point(109, 105);
			this.WoNotesEditor.MaxLength = 100;
			this.WoNotesEditor.Name = "WoNotesEditor";
			this.WoNotesEditor.Size = new System.Drawing.Size(388, 26);
			this.WoNotesEditor.TabIndex = 3;
			// 
			// UltraLabel7
			// 
			this.UltraLabel7.AutoSize = true;
			this.UltraLabel7.Location = new System.Drawing.Point(7, 8);
			this.UltraLabel7.Name = "UltraLabel7";
			this.UltraLabel7.Size = new System.Drawing.Size(67, 19);
			this.UltraLabel7.TabIndex = 58;
			this.UltraLabel7.Text = "Write-Off";
			// 
			// WoMethodEditor
			// 
			this.WoMethodEditor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
			this.WoMethodEditor.Location = new System.Drawing.Point(109, 38);
			this.WoMethodEditor.Name = "WoMethodEditor";
			this.WoMethodEditor.Size = new System.Drawing.Size(149, 27);
			this.WoMethodEditor.TabIndex = 1;
			// 
			// WriteOffEditor
			// 
			this.WriteOffEditor.AlwaysInEditMode = true;
			this.WriteOffEditor.FormatString = "";
			this.WriteOffEditor.Location = new System.Drawing.Point(109, 4);
			this.WriteOffEditor.MaskInput = "n,nnn,nnn.nn";
			this.WriteOffEditor.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
			this.WriteOffEditor.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.WriteOffEditor.Name = "WriteOffEditor";
			this.WriteOffEditor.PromptChar = ' ';
			this.WriteOffEditor.Size = new System.Drawing.Size(117, 26);
			this.WriteOffEditor.TabIndex = 0;
			this.WriteOffEditor.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
			this.WriteOffEditor.ValueChanged += new System.EventHandler(this.WriteOffEditor_ValueChanged);
			this.WriteOffEditor.Enter += new System.EventHandler(this.WriteOffEditor_GotFocus);
			this.WriteOffEditor.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Editor_KeyUp);
			// 
			// UltraLabel9
			// 
			this.UltraLabel9.AutoSize = true;
			this.UltraLabel9.Location = new System.Drawing.Point(7, 42);
			this.UltraLabel9.Name = "UltraLabel9";
			this.UltraLabel9.Size = new System.Drawing.Size(57, 19);
			this.UltraLabel9.TabIndex = 62;
			this.UltraLabel9.Text = "Method";
			// 
			// UltraLabel6
			// 
			this.UltraLabel6.AutoSize = true;
			this.UltraLabel6.Location = new System.Drawing.Point(7, 77);
			this.UltraLabel6.Name = "UltraLabel6";
			this.UltraLabel6.Size = new System.Drawing.Size(59, 19);
			this.UltraLabel6.TabIndex = 56;
			this.UltraLabel6.Text = "Reason";
			// 
			// AdjPanel
			// 
			this.AdjPanel.Controls.Add(this.AdjReasonEditor);
			this.AdjPanel.Controls.Add(this.ultraLabel1);
			this.AdjPanel.Controls.Add(this.AdjNotesEditor);
			this.AdjPanel.Controls.Add(this.UltraLabel5);
			this.AdjPanel.Controls.Add(this.txtAdjNote);
			this.AdjPanel.Controls.Add(this.UltraLabel8);
			this.AdjPanel.Controls.Add(this.AdjMethodEditor);
			this.AdjPanel.Controls.Add(this.AdjustEditor);
			this.AdjPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.AdjPanel.Location = new System.Drawing.Point(0, 126);
			this.AdjPanel.Name = "AdjPanel";
			this.AdjPanel.Size = new System.Drawing.Size(505, 139);
			this.AdjPanel.TabIndex = 0;
			// 
			// AdjReasonEditor
			// 
			this.AdjReasonEditor.AddVisible = true;
			this.AdjReasonEditor.EditVisible = true;
			this.AdjReasonEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.AdjReasonEditor.Location = new System.Drawing.Point(109, 72);
			this.AdjReasonEditor.Name = "AdjReasonEditor";
			this.AdjReasonEditor.Size = new System.Drawing.Size(387, 26);
			this.AdjReasonEditor.StyleSetName = "";
			this.AdjReasonEditor.TabIndex = 2;
			this.AdjReasonEditor.TextValue = "";
			this.AdjReasonEditor.OnShowWaitCursor += new System.EventHandler(this.ReasonEditor_OnShowWaitCursor);
			this.AdjReasonEditor.OnShowDefaultCursor += new System.EventHandler(this.ReasonEditor_OnShowDefaultCursor);
			this.AdjReasonEditor.OnEnterKey += new System.EventHandler<System.Windows.Forms.KeyEventArgs>(this.Editor_KeyUp);
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.AutoSize = true;
			this.ultraLabel1.Location = new System.Drawing.Point(7, 109);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(46, 19);
			this.ultraLabel1.TabIndex = 63;
			this.ultraLabel1.Text = "Notes";
			// 
			// UltraLabel5
			// 
			this.UltraLabel5.AutoSize = true;
			this.UltraLabel5.Location = new System.Drawing.Point(7, 8);
			this.UltraLabel5.Name = "UltraLabel5";
			this.UltraLabel5.Size = new System.Drawing.Size(83, 19);
			this.UltraLabel5.TabIndex = 57;
			this.UltraLabel5.Text = "Adjustment";
			// 
			// txtAdjNote
			// 
			this.txtAdjNote.AutoSize = true;
			this.txtAdjNote.Location = new System.Drawing.Point(7, 77);
			this.txtAdjNote.Name = "txtAdjNote";
			this.txtAdjNote.Size = new System.Drawing.Size(59, 19);
			this.txtAdjNote.TabIndex = 52;
			this.txtAdjNote.Text = "Reason";
			// 
			// UltraLabel8
			// 
			this.UltraLabel8.AutoSize = true;
			this.UltraLabel8.Location = new System.Drawing.Point(7, 42);
			this.UltraLabel8.Name = "UltraLabel8";
			this.UltraLabel8.Size = new System.Drawing.Size(57, 19);
			this.UltraLabel8.TabIndex = 61;
			this.UltraLabel8.Text = "Method";
			// 
			// AdjMethodEditor
			// 
			this.AdjMethodEditor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
			this.AdjMethodEditor.Location = new System.Drawing.Point(109, 38);
			this.AdjMethodEditor.Name = "AdjMethodEditor";
			this.AdjMethodEditor.Size = new System.Drawing.Size(149, 27);
			this.AdjMethodEditor.TabIndex = 1;
			// 
			// AdjustEditor
			// 
			this.AdjustEditor.AlwaysInEditMode = true;
			this.AdjustEditor.FormatString = "";
			this.AdjustEditor.Location = new System.Drawing.Point(109, 4);
			this.AdjustEditor.MaskInput = "n,nnn,nnn.nn";
			this.AdjustEditor.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
			this.AdjustEditor.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.AdjustEditor.Name = "AdjustEditor";
			this.AdjustEditor.PromptChar = ' ';
			this.AdjustEditor.Size = new System.Drawing.Size(117, 26);
			this.AdjustEditor.TabIndex = 0;
			this.AdjustEditor.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
			this.AdjustEditor.ValueChanged += new System.EventHandler(this.AdjustEditor_ValueChanged);
			this.AdjustEditor.Enter += new System.EventHandler(this.AdjustEditor_GotFocus);
			this.AdjustEditor.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Editor_KeyUp);
			// 
			// PrevPanel
			// 
			this.PrevPanel.Controls.Add(this.CurrentBalEditor);
			this.PrevPanel.Controls.Add(this.UltraLabel13);
			this.PrevPanel.Controls.Add(this.UltraLabel17);
			this.PrevPanel.Controls.Add(this.CodeLabel);
			this.PrevPanel.Controls.Add(this.PrevWOEditor);
			this.PrevPanel.Controls.Add(this.UltraLabel15);
			this.PrevPanel.Controls.Add(this.ChargeIdEditor);
			this.PrevPanel.Controls.Add(this.UltraLabel4);
			this.PrevPanel.Controls.Add(this.PrevAdjEditor);
			this.PrevPanel.Controls.Add(this.UltraLabel14);
			this.PrevPanel.Controls.Add(this.DosEditor);
			this.PrevPanel.Controls.Add(this.PrevPmtEditor);
			this.PrevPanel.Controls.Add(this.UltraLabel10);
			this.PrevPanel.Controls.Add(this.UltraLabel11);
			this.PrevPanel.Controls.Add(this.InvoiceIdEditor);
			this.PrevPanel.Controls.Add(this.CodeEditor);
			this.PrevPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.PrevPanel.Location = new System.Drawing.Point(0, 0);
			this.PrevPanel.Name = "PrevPanel";
			this.PrevPanel.Size = new System.Drawing.Size(505, 126);
			this.PrevPanel.TabIndex = 0;
			// 
			// UltraLabel11
			// 
			appearance11.TextHAlignAsString = "Right";
			this.UltraLabel11.Appearance = appearance11;
			this.UltraLabel11.AutoSize = true;
			this.UltraLabel11.Location = new System.Drawing.Point(256, 65);
			this.UltraLabel11.Name = "UltraLabel11";
			this.UltraLabel11.Size = new System.Drawing.Size(115, 19);
			this.UltraLabel11.TabIndex = 63;
			this.UltraLabel11.Text = "Prev. Write-Offs";
			// 
			// InvoiceIdEditor
			// 
			appearance12.BackColorDisabled = System.Drawing.Color.White;
			appearance12.ForeColorDisabled = System.Drawing.Color.Black;
			appearance12.TextHAlignAsString = "Left";
			this.InvoiceIdEditor.Appearance = appearance12;
			this.InvoiceIdEditor.Location = new System.Drawing.Point(4, 31);
			this.InvoiceIdEditor.MinValue = 0;
			this.InvoiceIdEditor.Name = "InvoiceIdEditor";
			this.InvoiceIdEditor.PromptChar = ' ';
			this.InvoiceIdEditor.ReadOnly = true;
			this.InvoiceIdEditor.Size = new System.Drawing.Size(112, 26);
			this.InvoiceIdEditor.TabIndex = 74;
			// 
			// NavPanel
			// 
			this.NavPanel.Controls.Add(this.PrevButton);
			this.NavPanel.Controls.Add(this.CancelledButton);
			this.NavPanel.Controls.Add(this.DoneButton);
			this.NavPanel.Controls.Add(this.NextButton);
			this.NavPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.NavPanel.Location = new System.Drawing.Point(0, 440);
			this.NavPanel.Name = "NavPanel";
			this.NavPanel.Size = new System.Drawing.Size(505, 43);
			this.NavPanel.TabIndex = 2;
			// 
			// PrevButton
			// 
			this.PrevButton.AutoSize = true;
			this.PrevButton.Location = new System.Drawing.Point(3, 3);
			this.PrevButton.MinimumSize = new System.Drawing.Size(100, 33);
			this.PrevButton.Name = "PrevButton";
			this.PrevButton.Size = new System.Drawing.Size(102, 33);
			this.PrevButton.TabIndex = 2;
			this.PrevButton.Text = "&Prev Charge";
			this.PrevButton.Click += new System.EventHandler(this.PrevButton_Click);
			// 
			// CancelledButton
			// 
			appearance13.ImageHAlign = Infragistics.Win.HAlign.Left;
			this.CancelledButton.Appearance = appearance13;
			this.CancelledButton.AutoSize = true;
			this.CancelledButton.Location = new System.Drawing.Point(111, 3);
			this.CancelledButton.MinimumSize = new System.Drawing.Size(100, 33);
			this.CancelledButton.Name = "CancelledButton";
			this.CancelledButton.Size = new System.Drawing.Size(100, 33);
			this.CancelledButton.TabIndex = 3;
			this.CancelledButton.Text = "&Cancel";
			this.CancelledButton.Click += new System.EventHandler(this.CancelledButton_Click);
			// 
			// DoneButton
			// 
			appearance14.ImageHAlign = Infragistics.Win.HAlign.Left;
			this.DoneButton.Appearance = appearance14;
			this.DoneButton.AutoSize = true;
			this.DoneButton.Location = new System.Drawing.Point(217, 3);
			this.DoneButton.MinimumSize = new System.Drawing.Size(100, 33);
			this.DoneButton.Name = "DoneButton";
			this.DoneButton.Size = new System.Drawing.Size(100, 33);
			this.DoneButton.TabIndex = 1;
			this.DoneButton.Text = "&Finished";
			this.DoneButton.Click += new System.EventHandler(this.DoneButton_Click);
			// 
			// NextButton
			// 
			appearance15.ImageHAlign = Infragistics.Win.HAlign.Right;
			this.NextButton.Appearance = appearance15;
			this.NextButton.AutoSize = true;
			this.NextButton.Location = new System.Drawing.Point(323, 3);
			this.NextButton.MinimumSize = new System.Drawing.Size(100, 33);
			this.NextButton.Name = "NextButton";
			this.NextButton.Size = new System.Drawing.Size(102, 33);
			this.NextButton.TabIndex = 0;
			this.NextButton.Text = "&Next Charge";
			this.NextButton.Click += new System.EventHandler(this.NextButton_Click);
			// 
			// numUnapplied
			// 
			this.numUnapplied.AlwaysInEditMode = true;
			appearance16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.numUnapplied.Appearance = appearance16;
			this.numUnapplied.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.numUnapplied.FormatString = "";
			this.numUnapplied.Location = new System.Drawing.Point(322, 4);
			this.numUnapplied.MaskInput = "n,nnn,nnn.nn";
			this.numUnapplied.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
			this.numUnapplied.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.numUnapplied.Name = "numUnapplied";
			this.numUnapplied.PromptChar = ' ';
			this.numUnapplied.ReadOnly = true;
			this.numUnapplied.Size = new System.Drawing.Size(117, 26);
			this.numUnapplied.StyleSetName = "Mild";
			this.numUnapplied.TabIndex = 61;
			this.numUnapplied.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
			// 
			// UltraLabel16
			// 
			this.UltraLabel16.AutoSize = true;
			this.UltraLabel16.Location = new System.Drawing.Point(4, 8);
			this.UltraLabel16.Name = "UltraLabel16";
			this.UltraLabel16.Size = new System.Drawing.Size(97, 19);
			this.UltraLabel16.TabIndex = 60;
			this.UltraLabel16.Text = "New Balance";
			// 
			// lblUnapplied
			// 
			appearance17.TextHAlignAsString = "Right";
			this.lblUnapplied.Appearance = appearance17;
			this.lblUnapplied.AutoSize = true;
			this.lblUnapplied.Location = new System.Drawing.Point(239, 8);
			this.lblUnapplied.Name = "lblUnapplied";
			this.lblUnapplied.Size = new System.Drawing.Size(75, 19);
			this.lblUnapplied.TabIndex = 62;
			this.lblUnapplied.Text = "Unapplied";
			// 
			// NewBalEditor
			// 
			this.NewBalEditor.AlwaysInEditMode = true;
			appearance18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.NewBalEditor.Appearance = appearance18;
			this.NewBalEditor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.NewBalEditor.FormatString = "";
			this.NewBalEditor.Location = new System.Drawing.Point(109, 4);
			this.NewBalEditor.MaskInput = "n,nnn,nnn.nn";
			this.NewBalEditor.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
			this.NewBalEditor.MinValue = new decimal(new int[] {
            1000000,
            0,
            0,
            -2147483648});
			this.NewBalEditor.Name = "NewBalEditor";
			this.NewBalEditor.PromptChar = ' ';
			this.NewBalEditor.ReadOnly = true;
			this.NewBalEditor.Size = new System.Drawing.Size(117, 26);
			this.NewBalEditor.StyleSetName = "Mild";
			this.NewBalEditor.TabIndex = 59;
			this.NewBalEditor.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
			// 
			// NewPanel
			// 
			this.NewPanel.Controls.Add(this.numUnapplied);
			this.NewPanel.Controls.Add(this.UltraLabel16);
			this.NewPanel.Controls.Add(this.lblUnapplied);
			this.NewPanel.Controls.Add(this.NewBalEditor);
			this.NewPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.NewPanel.Location = new System.Drawing.Point(0, 403);
			this.NewPanel.Name = "NewPanel";
			this.NewPanel.Size = new System.Drawing.Size(505, 37);
			this.NewPanel.TabIndex = 3;
			// 
			// Ttm
			// 
			this.Ttm.ContainingControl = this;
			// 
			// PmtDetailView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.NavPanel);
			this.Controls.Add(this.NewPanel);
			this.Controls.Add(this.WoPanel);
			this.Controls.Add(this.AdjPanel);
			this.Controls.Add(this.PrevPanel);
			this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "PmtDetailView";
			this.Size = new System.Drawing.Size(505, 495);
			((System.ComponentModel.ISupportInitialize)(this.CurrentBalEditor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PrevWOEditor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ChargeIdEditor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.AdjNotesEditor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PrevAdjEditor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.DosEditor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PrevPmtEditor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.CodeEditor)).EndInit();
			this.WoPanel.ResumeLayout(false);
			this.WoPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.WoNotesEditor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.WoMethodEditor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.WriteOffEditor)).EndInit();
			this.AdjPanel.ResumeLayout(false);
			this.AdjPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.AdjMethodEditor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.AdjustEditor)).EndInit();
			this.PrevPanel.ResumeLayout(false);
			this.PrevPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.InvoiceIdEditor)).EndInit();
			this.NavPanel.ResumeLayout(false);
			this.NavPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numUnapplied)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.NewBalEditor)).EndInit();
			this.NewPanel.ResumeLayout(false);
			this.NewPanel.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion

		private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor CurrentBalEditor;
		private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor PrevWOEditor;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor ChargeIdEditor;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor AdjNotesEditor;
		private Infragistics.Win.Misc.UltraLabel UltraLabel13;
		private Infragistics.Win.Misc.UltraLabel UltraLabel17;
		private Infragistics.Win.Misc.UltraLabel CodeLabel;
		private Infragistics.Win.Misc.UltraLabel UltraLabel15;
		private Infragistics.Win.Misc.UltraLabel UltraLabel4;
		private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor PrevAdjEditor;
		private Infragistics.Win.Misc.UltraLabel UltraLabel14;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor DosEditor;
		private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor PrevPmtEditor;
		private Infragistics.Win.Misc.UltraLabel UltraLabel10;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor CodeEditor;
		private System.Windows.Forms.Panel WoPanel;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor WoNotesEditor;
		private Infragistics.Win.Misc.UltraLabel UltraLabel7;
		private Infragistics.Win.UltraWinGrid.UltraCombo WoMethodEditor;
		private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor WriteOffEditor;
		private Infragistics.Win.Misc.UltraLabel UltraLabel9;
		private Infragistics.Win.Misc.UltraLabel UltraLabel6;
		private System.Windows.Forms.Panel AdjPanel;
		private Infragistics.Win.Misc.UltraLabel UltraLabel5;
		private Infragistics.Win.Misc.UltraLabel txtAdjNote;
		private Infragistics.Win.Misc.UltraLabel UltraLabel8;
		private Infragistics.Win.UltraWinGrid.UltraCombo AdjMethodEditor;
		private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor AdjustEditor;
		private System.Windows.Forms.Panel PrevPanel;
		private Infragistics.Win.Misc.UltraLabel UltraLabel11;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor InvoiceIdEditor;
		private System.Windows.Forms.FlowLayoutPanel NavPanel;
		private Infragistics.Win.Misc.UltraButton PrevButton;
		private Infragistics.Win.Misc.UltraButton CancelledButton;
		private Infragistics.Win.Misc.UltraButton DoneButton;
		private Infragistics.Win.Misc.UltraButton NextButton;
		private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor numUnapplied;
		private Infragistics.Win.Misc.UltraLabel UltraLabel16;
		private Infragistics.Win.Misc.UltraLabel lblUnapplied;
		private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor NewBalEditor;
		private System.Windows.Forms.Panel NewPanel;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private NorroTra.Modules.Common.ReasonEditor WoReasonEditor;
		private NorroTra.Modules.Common.ReasonEditor AdjReasonEditor;
		private Infragistics.Win.UltraWinToolTip.UltraToolTipManager Ttm;
	}
}
