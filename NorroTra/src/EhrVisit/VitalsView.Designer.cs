namespace NorroTra.Modules.EhrVisit
{
    partial class VitalsView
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
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VitalsView));
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            this.TitleLabel = new Infragistics.Win.Misc.UltraLabel();
            this.utbHeight = new Infragistics.Win.UltraWinEditors.UltraTrackBar();
            this.Label4 = new Infragistics.Win.Misc.UltraLabel();
            this.cboIn = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cboFt = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.Label3 = new Infragistics.Win.Misc.UltraLabel();
            this.HeightBox = new Infragistics.Win.Misc.UltraGroupBox();
            this.BpBox = new Infragistics.Win.Misc.UltraGroupBox();
            this.utbDia = new Infragistics.Win.UltraWinEditors.UltraTrackBar();
            this.Label6 = new Infragistics.Win.Misc.UltraLabel();
            this.utbSys = new Infragistics.Win.UltraWinEditors.UltraTrackBar();
            this.numSys = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.Label1 = new Infragistics.Win.Misc.UltraLabel();
            this.Label2 = new Infragistics.Win.Misc.UltraLabel();
            this.numDia = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.TempBox = new Infragistics.Win.Misc.UltraGroupBox();
            this.btnDownTemp = new Infragistics.Win.Misc.UltraButton();
            this.btnUpTemp = new Infragistics.Win.Misc.UltraButton();
            this.numTemp = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.OptCorF = new NorroTra.Modules.Common.CheckBoxOptionSet();
            this.WeightBox = new Infragistics.Win.Misc.UltraGroupBox();
            this.lblBMI = new Infragistics.Win.Misc.UltraLabel();
            this.utbWeight = new Infragistics.Win.UltraWinEditors.UltraTrackBar();
            this.Label5 = new Infragistics.Win.Misc.UltraLabel();
            this.btnDownWeight = new Infragistics.Win.Misc.UltraButton();
            this.btnUpWeight = new Infragistics.Win.Misc.UltraButton();
            this.numWeight = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.PulseBox = new Infragistics.Win.Misc.UltraGroupBox();
            this.utbPulse = new Infragistics.Win.UltraWinEditors.UltraTrackBar();
            this.numPulse = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.btnDownPulse = new Infragistics.Win.Misc.UltraButton();
            this.btnUpPulse = new Infragistics.Win.Misc.UltraButton();
            this.RespBox = new Infragistics.Win.Misc.UltraGroupBox();
            this.btnDownResp = new Infragistics.Win.Misc.UltraButton();
            this.btnUpResp = new Infragistics.Win.Misc.UltraButton();
            this.numResp = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.FinButton = new Infragistics.Win.Misc.UltraButton();
            this.SaveButton = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.utbHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboIn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HeightBox)).BeginInit();
            this.HeightBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BpBox)).BeginInit();
            this.BpBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utbDia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utbSys)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSys)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TempBox)).BeginInit();
            this.TempBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numTemp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WeightBox)).BeginInit();
            this.WeightBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utbWeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PulseBox)).BeginInit();
            this.PulseBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utbPulse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPulse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RespBox)).BeginInit();
            this.RespBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numResp)).BeginInit();
            this.SuspendLayout();
            // 
            // TitleLabel
            // 
            this.TitleLabel.AutoSize = true;
            this.TitleLabel.Location = new System.Drawing.Point(19, 17);
            this.TitleLabel.Name = "TitleLabel";
            this.TitleLabel.Size = new System.Drawing.Size(209, 19);
            this.TitleLabel.StyleSetName = "MenuHeader";
            this.TitleLabel.TabIndex = 32;
            this.TitleLabel.Text = "Measurements for [Visit Date]";
            // 
            // utbHeight
            // 
            this.utbHeight.Location = new System.Drawing.Point(15, 69);
            this.utbHeight.MaxValue = 96;
            this.utbHeight.Name = "utbHeight";
            this.utbHeight.Size = new System.Drawing.Size(182, 29);
            this.utbHeight.TabIndex = 35;
            this.utbHeight.TabStop = false;
            this.utbHeight.TickmarkSettingsMinor.Frequency = 12;
            this.utbHeight.ValueChanged += new System.EventHandler(this.utbHeight_ValueChanged);
            // 
            // Label4
            // 
            this.Label4.AutoSize = true;
            this.Label4.Location = new System.Drawing.Point(169, 32);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(18, 19);
            this.Label4.TabIndex = 37;
            this.Label4.Text = "in";
            // 
            // cboIn
            // 
            valueListItem1.DataValue = 11;
            valueListItem2.DataValue = 10;
            this.cboIn.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.cboIn.LimitToList = true;
            this.cboIn.Location = new System.Drawing.Point(102, 28);
            this.cboIn.Name = "cboIn";
            this.cboIn.Size = new System.Drawing.Size(61, 26);
            this.cboIn.TabIndex = 34;
            this.cboIn.ValueChanged += new System.EventHandler(this.cboIn_ValueChanged);
            // 
            // cboFt
            // 
            valueListItem3.DataValue = 11;
            valueListItem4.DataValue = 10;
            this.cboFt.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem3,
            valueListItem4});
            this.cboFt.LimitToList = true;
            this.cboFt.Location = new System.Drawing.Point(15, 28);
            this.cboFt.Name = "cboFt";
            this.cboFt.Size = new System.Drawing.Size(61, 26);
            this.cboFt.TabIndex = 33;
            this.cboFt.ValueChanged += new System.EventHandler(this.cboFt_ValueChanged);
            // 
            // Label3
            // 
            this.Label3.AutoSize = true;
            this.Label3.Location = new System.Drawing.Point(82, 32);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(14, 19);
            this.Label3.TabIndex = 36;
            this.Label3.Text = "ft";
            // 
            // HeightBox
            // 
            this.HeightBox.Controls.Add(this.cboFt);
            this.HeightBox.Controls.Add(this.Label3);
            this.HeightBox.Controls.Add(this.utbHeight);
            this.HeightBox.Controls.Add(this.cboIn);
            this.HeightBox.Controls.Add(this.Label4);
            this.HeightBox.Location = new System.Drawing.Point(19, 63);
            this.HeightBox.Name = "HeightBox";
            this.HeightBox.Size = new System.Drawing.Size(210, 147);
            this.HeightBox.TabIndex = 39;
            this.HeightBox.Text = "Height";
            // 
            // BpBox
            // 
            this.BpBox.Controls.Add(this.utbDia);
            this.BpBox.Controls.Add(this.Label6);
            this.BpBox.Controls.Add(this.utbSys);
            this.BpBox.Controls.Add(this.numSys);
            this.BpBox.Controls.Add(this.Label1);
            this.BpBox.Controls.Add(this.Label2);
            this.BpBox.Controls.Add(this.numDia);
            this.BpBox.Location = new System.Drawing.Point(235, 63);
            this.BpBox.Name = "BpBox";
            this.BpBox.Size = new System.Drawing.Size(219, 147);
            this.BpBox.TabIndex = 40;
            this.BpBox.Text = "Blood Pressure";
            // 
            // utbDia
            // 
            this.utbDia.Location = new System.Drawing.Point(92, 104);
            this.utbDia.MaxValue = 200;
            this.utbDia.Name = "utbDia";
            this.utbDia.Size = new System.Drawing.Size(113, 29);
            this.utbDia.TabIndex = 35;
            this.utbDia.TabStop = false;
            this.utbDia.TickmarkSettingsMinor.Frequency = 50;
            this.utbDia.ValueChanged += new System.EventHandler(this.utbDia_ValueChanged);
            // 
            // Label6
            // 
            this.Label6.AutoSize = true;
            this.Label6.Location = new System.Drawing.Point(22, 109);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(64, 19);
            this.Label6.TabIndex = 37;
            this.Label6.Text = "Diastolic";
            // 
            // utbSys
            // 
            this.utbSys.Location = new System.Drawing.Point(92, 59);
            this.utbSys.MaxValue = 300;
            this.utbSys.Name = "utbSys";
            this.utbSys.Size = new System.Drawing.Size(113, 29);
            this.utbSys.TabIndex = 34;
            this.utbSys.TabStop = false;
            this.utbSys.TickmarkSettingsMinor.Frequency = 50;
            this.utbSys.ValueChanged += new System.EventHandler(this.utbSys_ValueChanged);
            // 
            // numSys
            // 
            this.numSys.Location = new System.Drawing.Point(16, 27);
            this.numSys.MaxValue = 300;
            this.numSys.MinValue = 0;
            this.numSys.Name = "numSys";
            this.numSys.PromptChar = ' ';
            this.numSys.Size = new System.Drawing.Size(70, 26);
            this.numSys.TabIndex = 31;
            this.numSys.ValueChanged += new System.EventHandler(this.numSys_ValueChanged);
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Location = new System.Drawing.Point(27, 64);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(59, 19);
            this.Label1.TabIndex = 36;
            this.Label1.Text = "Systolic";
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.Location = new System.Drawing.Point(92, 30);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(10, 19);
            this.Label2.TabIndex = 32;
            this.Label2.Text = "/";
            // 
            // numDia
            // 
            this.numDia.Location = new System.Drawing.Point(108, 27);
            this.numDia.MaxValue = 200;
            this.numDia.MinValue = 0;
            this.numDia.Name = "numDia";
            this.numDia.PromptChar = ' ';
            this.numDia.Size = new System.Drawing.Size(70, 26);
            this.numDia.TabIndex = 33;
            this.numDia.ValueChanged += new System.EventHandler(this.numDia_ValueChanged);
            // 
            // TempBox
            // 
            this.TempBox.Controls.Add(this.btnDownTemp);
            this.TempBox.Controls.Add(this.btnUpTemp);
            this.TempBox.Controls.Add(this.numTemp);
            this.TempBox.Controls.Add(this.OptCorF);
            this.TempBox.Location = new System.Drawing.Point(460, 63);
            this.TempBox.Name = "TempBox";
            this.TempBox.Size = new System.Drawing.Size(221, 147);
            this.TempBox.TabIndex = 41;
            this.TempBox.Text = "Temperature";
            // 
            // btnDownTemp
            // 
            appearance9.Image = resources.GetObject("appearance9.Image");
            appearance9.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance9.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnDownTemp.Appearance = appearance9;
            this.btnDownTemp.AutoSize = true;
            this.btnDownTemp.Location = new System.Drawing.Point(91, 61);
            this.btnDownTemp.Name = "btnDownTemp";
            this.btnDownTemp.Size = new System.Drawing.Size(26, 26);
            this.btnDownTemp.TabIndex = 7;
            this.btnDownTemp.TabStop = false;
            this.btnDownTemp.Click += new System.EventHandler(this.btnDownTemp_Click);
            // 
            // btnUpTemp
            // 
            appearance10.Image = resources.GetObject("appearance10.Image");
            appearance10.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance10.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnUpTemp.Appearance = appearance10;
            this.btnUpTemp.AutoSize = true;
            this.btnUpTemp.Location = new System.Drawing.Point(91, 29);
            this.btnUpTemp.Name = "btnUpTemp";
            this.btnUpTemp.Size = new System.Drawing.Size(26, 26);
            this.btnUpTemp.TabIndex = 6;
            this.btnUpTemp.TabStop = false;
            this.btnUpTemp.Click += new System.EventHandler(this.btnUpTemp_Click);
            // 
            // numTemp
            // 
            this.numTemp.Location = new System.Drawing.Point(15, 45);
            this.numTemp.MaskInput = "nnn.n";
            this.numTemp.MaxValue = 110;
            this.numTemp.MinValue = 0;
            this.numTemp.Name = "numTemp";
            this.numTemp.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.numTemp.PromptChar = ' ';
            this.numTemp.Size = new System.Drawing.Size(70, 26);
            this.numTemp.TabIndex = 5;
            // 
            // OptCorF
            // 
            this.OptCorF.AllowMultiSelect = false;
            this.OptCorF.AutoSize = true;
            this.OptCorF.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.OptCorF.Code = null;
            this.OptCorF.Location = new System.Drawing.Point(124, 42);
            this.OptCorF.Margin = new System.Windows.Forms.Padding(4);
            this.OptCorF.Name = "OptCorF";
            this.OptCorF.Size = new System.Drawing.Size(76, 30);
            this.OptCorF.TabIndex = 8;
            this.OptCorF.TabStop = false;
            this.OptCorF.Value = "";
            this.OptCorF.Vertical = false;
            this.OptCorF.ValueChanged += new System.EventHandler<ZendeTor.ValueEventArgs>(this.OptCorF_ValueChanged);
            // 
            // WeightBox
            // 
            this.WeightBox.Controls.Add(this.lblBMI);
            this.WeightBox.Controls.Add(this.utbWeight);
            this.WeightBox.Controls.Add(this.Label5);
            this.WeightBox.Controls.Add(this.btnDownWeight);
            this.WeightBox.Controls.Add(this.btnUpWeight);
            this.WeightBox.Controls.Add(this.numWeight);
            this.WeightBox.Location = new System.Drawing.Point(19, 216);
            this.WeightBox.Name = "WeightBox";
            this.WeightBox.Size = new System.Drawing.Size(209, 169);
            this.WeightBox.TabIndex = 42;
            this.WeightBox.Text = "Weight";
            // 
            // lblBMI
            // 
            this.lblBMI.AutoSize = true;
            this.lblBMI.Location = new System.Drawing.Point(107, 124);
            this.lblBMI.Name = "lblBMI";
            this.lblBMI.Size = new System.Drawing.Size(44, 19);
            this.lblBMI.TabIndex = 11;
            this.lblBMI.Text = "00.00";
            // 
            // utbWeight
            // 
            this.utbWeight.Location = new System.Drawing.Point(13, 89);
            this.utbWeight.MaxValue = 400;
            this.utbWeight.Name = "utbWeight";
            this.utbWeight.Size = new System.Drawing.Size(182, 29);
            this.utbWeight.TabIndex = 9;
            this.utbWeight.TabStop = false;
            this.utbWeight.TickmarkSettingsMinor.Frequency = 50;
            this.utbWeight.ValueChanged += new System.EventHandler(this.utbWeight_ValueChanged);
            // 
            // Label5
            // 
            this.Label5.AutoSize = true;
            this.Label5.Location = new System.Drawing.Point(68, 124);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(33, 19);
            this.Label5.TabIndex = 10;
            this.Label5.Text = "BMI";
            // 
            // btnDownWeight
            // 
            appearance11.Image = resources.GetObject("appearance11.Image");
            appearance11.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance11.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnDownWeight.Appearance = appearance11;
            this.btnDownWeight.AutoSize = true;
            this.btnDownWeight.Location = new System.Drawing.Point(107, 57);
            this.btnDownWeight.Name = "btnDownWeight";
            this.btnDownWeight.Size = new System.Drawing.Size(26, 26);
            this.btnDownWeight.TabIndex = 8;
            this.btnDownWeight.TabStop = false;
            this.btnDownWeight.Click += new System.EventHandler(this.btnDownWeight_Click);
            // 
            // btnUpWeight
            // 
            appearance12.Image = resources.GetObject("appearance12.Image");
            appearance12.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance12.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnUpWeight.Appearance = appearance12;
            this.btnUpWeight.AutoSize = true;
            this.btnUpWeight.Location = new System.Drawing.Point(107, 25);
            this.btnUpWeight.Name = "btnUpWeight";
            this.btnUpWeight.Size = new System.Drawing.Size(26, 26);
            this.btnUpWeight.TabIndex = 7;
            this.btnUpWeight.TabStop = false;
            this.btnUpWeight.Click += new System.EventHandler(this.btnUpWeight_Click);
            // 
            // numWeight
            // 
            this.numWeight.Location = new System.Drawing.Point(31, 41);
            this.numWeight.MaxValue = 999;
            this.numWeight.MinValue = 0;
            this.numWeight.Name = "numWeight";
            this.numWeight.PromptChar = ' ';
            this.numWeight.Size = new System.Drawing.Size(70, 26);
            this.numWeight.TabIndex = 6;
            this.numWeight.ValueChanged += new System.EventHandler(this.numWeight_ValueChanged);
            // 
            // PulseBox
            // 
            this.PulseBox.Controls.Add(this.utbPulse);
            this.PulseBox.Controls.Add(this.numPulse);
            this.PulseBox.Controls.Add(this.btnDownPulse);
            this.PulseBox.Controls.Add(this.btnUpPulse);
            this.PulseBox.Location = new System.Drawing.Point(235, 216);
            this.PulseBox.Name = "PulseBox";
            this.PulseBox.Size = new System.Drawing.Size(219, 169);
            this.PulseBox.TabIndex = 43;
            this.PulseBox.Text = "Pulse";
            // 
            // utbPulse
            // 
            this.utbPulse.Location = new System.Drawing.Point(6, 89);
            this.utbPulse.MaxValue = 250;
            this.utbPulse.Name = "utbPulse";
            this.utbPulse.Size = new System.Drawing.Size(189, 29);
            this.utbPulse.TabIndex = 7;
            this.utbPulse.TabStop = false;
            this.utbPulse.TickmarkSettingsMinor.Frequency = 50;
            this.utbPulse.ValueChanged += new System.EventHandler(this.utbPulse_ValueChanged);
            // 
            // numPulse
            // 
            this.numPulse.Location = new System.Drawing.Point(27, 41);
            this.numPulse.MaxValue = 250;
            this.numPulse.MinValue = 0;
            this.numPulse.Name = "numPulse";
            this.numPulse.PromptChar = ' ';
            this.numPulse.Size = new System.Drawing.Size(70, 26);
            this.numPulse.TabIndex = 4;
            this.numPulse.ValueChanged += new System.EventHandler(this.numPulse_ValueChanged);
            // 
            // btnDownPulse
            // 
            appearance13.Image = resources.GetObject("appearance13.Image");
            appearance13.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance13.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnDownPulse.Appearance = appearance13;
            this.btnDownPulse.AutoSize = true;
            this.btnDownPulse.Location = new System.Drawing.Point(103, 57);
            this.btnDownPulse.Name = "btnDownPulse";
            this.btnDownPulse.Size = new System.Drawing.Size(26, 26);
            this.btnDownPulse.TabIndex = 6;
            this.btnDownPulse.TabStop = false;
            this.btnDownPulse.Click += new System.EventHandler(this.btnDownPulse_Click);
            // 
            // btnUpPulse
            // 
            appearance14.Image = resources.GetObject("appearance14.Image");
            appearance14.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance14.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnUpPulse.Appearance = appearance14;
            this.btnUpPulse.AutoSize = true;
            this.btnUpPulse.Location = new System.Drawing.Point(103, 25);
            this.btnUpPulse.Name = "btnUpPulse";
            this.btnUpPulse.Size = new System.Drawing.Size(26, 26);
            this.btnUpPulse.TabIndex = 5;
            this.btnUpPulse.TabStop = false;
            this.btnUpPulse.Click += new System.EventHandler(this.btnUpPulse_Click);
            // 
            // RespBox
            // 
            this.RespBox.Controls.Add(this.btnDownResp);
            this.RespBox.Controls.Add(this.btnUpResp);
            this.RespBox.Controls.Add(this.numResp);
            this.RespBox.Location = new System.Drawing.Point(460, 216);
            this.RespBox.Name = "RespBox";
            this.RespBox.Size = new System.Drawing.Size(221, 169);
            this.RespBox.TabIndex = 44;
            this.RespBox.Text = "Respirations";
            // 
            // btnDownResp
            // 
            appearance15.Image = resources.GetObject("appearance15.Image");
            appearance15.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance15.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnDownResp.Appearance = appearance15;
            this.btnDownResp.AutoSize = true;
            this.btnDownResp.Location = new System.Drawing.Point(109, 57);
            this.btnDownResp.Name = "btnDownResp";
            this.btnDownResp.Size = new System.Drawing.Size(26, 26);
            this.btnDownResp.TabIndex = 5;
            this.btnDownResp.TabStop = false;
            this.btnDownResp.Click += new System.EventHandler(this.btnDownResp_Click);
            // 
            // btnUpResp
            // 
            appearance16.Image = resources.GetObject("appearance16.Image");
            appearance16.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance16.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnUpResp.Appearance = appearance16;
            this.btnUpResp.AutoSize = true;
            this.btnUpResp.Location = new System.Drawing.Point(109, 25);
            this.btnUpResp.Name = "btnUpResp";
            this.btnUpResp.Size = new System.Drawing.Size(26, 26);
            this.btnUpResp.TabIndex = 4;
            this.btnUpResp.TabStop = false;
            this.btnUpResp.Click += new System.EventHandler(this.btnUpResp_Click);
            // 
            // numResp
            // 
            this.numResp.Location = new System.Drawing.Point(33, 41);
            this.numResp.MaxValue = 999;
            this.numResp.MinValue = 0;
            this.numResp.Name = "numResp";
            this.numResp.PromptChar = ' ';
            this.numResp.Size = new System.Drawing.Size(70, 26);
            this.numResp.TabIndex = 3;
            // 
            // FinButton
            // 
            this.FinButton.Location = new System.Drawing.Point(516, 409);
            this.FinButton.MinimumSize = new System.Drawing.Size(50, 25);
            this.FinButton.Name = "FinButton";
            this.FinButton.Size = new System.Drawing.Size(69, 29);
            this.FinButton.TabIndex = 46;
            this.FinButton.Text = "Cancel";
            this.FinButton.Click += new System.EventHandler(this.FinButton_Click);
            // 
            // SaveButton
            // 
            this.SaveButton.Location = new System.Drawing.Point(591, 409);
            this.SaveButton.MinimumSize = new System.Drawing.Size(50, 25);
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(69, 29);
            this.SaveButton.TabIndex = 45;
            this.SaveButton.Text = "Save";
            this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // VitalsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.FinButton);
            this.Controls.Add(this.SaveButton);
            this.Controls.Add(this.RespBox);
            this.Controls.Add(this.PulseBox);
            this.Controls.Add(this.WeightBox);
            this.Controls.Add(this.TempBox);
            this.Controls.Add(this.BpBox);
            this.Controls.Add(this.HeightBox);
            this.Controls.Add(this.TitleLabel);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "VitalsView";
            this.Size = new System.Drawing.Size(684, 453);
            ((System.ComponentModel.ISupportInitialize)(this.utbHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboIn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HeightBox)).EndInit();
            this.HeightBox.ResumeLayout(false);
            this.HeightBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BpBox)).EndInit();
            this.BpBox.ResumeLayout(false);
            this.BpBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utbDia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utbSys)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSys)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TempBox)).EndInit();
            this.TempBox.ResumeLayout(false);
            this.TempBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numTemp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WeightBox)).EndInit();
            this.WeightBox.ResumeLayout(false);
            this.WeightBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utbWeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PulseBox)).EndInit();
            this.PulseBox.ResumeLayout(false);
            this.PulseBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utbPulse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPulse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RespBox)).EndInit();
            this.RespBox.ResumeLayout(false);
            this.RespBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numResp)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        internal Infragistics.Win.Misc.UltraLabel TitleLabel;
        internal Infragistics.Win.UltraWinEditors.UltraTrackBar utbHeight;
        internal Infragistics.Win.Misc.UltraLabel Label4;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboIn;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboFt;
        internal Infragistics.Win.Misc.UltraLabel Label3;
        private Infragistics.Win.Misc.UltraGroupBox HeightBox;
        private Infragistics.Win.Misc.UltraGroupBox BpBox;
        private Infragistics.Win.Misc.UltraGroupBox TempBox;
        private Infragistics.Win.Misc.UltraGroupBox WeightBox;
        private Infragistics.Win.Misc.UltraGroupBox PulseBox;
        private Infragistics.Win.Misc.UltraGroupBox RespBox;
        internal Infragistics.Win.Misc.UltraButton FinButton;
        internal Infragistics.Win.Misc.UltraButton SaveButton;
        internal Infragistics.Win.UltraWinEditors.UltraTrackBar utbDia;
        internal Infragistics.Win.Misc.UltraLabel Label6;
        internal Infragistics.Win.UltraWinEditors.UltraTrackBar utbSys;
        internal Infragistics.Win.UltraWinEditors.UltraNumericEditor numSys;
        internal Infragistics.Win.Misc.UltraLabel Label1;
        internal Infragistics.Win.Misc.UltraLabel Label2;
        internal Infragistics.Win.UltraWinEditors.UltraNumericEditor numDia;
        internal Infragistics.Win.Misc.UltraButton btnDownTemp;
        internal Infragistics.Win.Misc.UltraButton btnUpTemp;
        internal Infragistics.Win.UltraWinEditors.UltraNumericEditor numTemp;
        internal NorroTra.Modules.Common.CheckBoxOptionSet OptCorF;
        internal Infragistics.Win.Misc.UltraLabel lblBMI;
        internal Infragistics.Win.UltraWinEditors.UltraTrackBar utbWeight;
        internal Infragistics.Win.Misc.UltraLabel Label5;
        internal Infragistics.Win.Misc.UltraButton btnDownWeight;
        internal Infragistics.Win.Misc.UltraButton btnUpWeight;
        internal Infragistics.Win.UltraWinEditors.UltraNumericEditor numWeight;
        internal Infragistics.Win.UltraWinEditors.UltraTrackBar utbPulse;
        internal Infragistics.Win.UltraWinEditors.UltraNumericEditor numPulse;
        internal Infragistics.Win.Misc.UltraButton btnDownPulse;
        internal Infragistics.Win.Misc.UltraButton btnUpPulse;
        internal Infragistics.Win.Misc.UltraButton btnDownResp;
        internal Infragistics.Win.Misc.UltraButton btnUpResp;
        internal Infragistics.Win.UltraWinEditors.UltraNumericEditor numResp;
    }
}
