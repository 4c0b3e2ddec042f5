namespace NorroTra.Modules.EhrVisit
{
    partial class VertSegRenvatecView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint1 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint2 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint3 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint4 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint5 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint6 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint7 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint8 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint9 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint10 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint11 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint12 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint13 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint14 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint15 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint16 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint17 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint18 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint19 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint20 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint21 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint22 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint23 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint24 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint25 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint26 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint27 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint28 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint29 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint30 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint31 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint32 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint33 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint34 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint35 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint36 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint37 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint38 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint39 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint40 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint41 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint42 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint43 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint44 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint45 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint46 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint47 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.btnOcciput = new Infragistics.Win.Misc.UltraButton();
            this.btnRAIIS = new Infragistics.Win.Misc.UltraButton();
            this.btnRIshialTub = new Infragistics.Win.Misc.UltraButton();
            this.btnLAIIS = new Infragistics.Win.Misc.UltraButton();
            this.btnRASIS = new Infragistics.Win.Misc.UltraButton();
            this.btnC1 = new Infragistics.Win.Misc.UltraButton();
            this.btnRPIIS = new Infragistics.Win.Misc.UltraButton();
            this.btnRIshium = new Infragistics.Win.Misc.UltraButton();
            this.btnC2 = new Infragistics.Win.Misc.UltraButton();
            this.btnRiCrest = new Infragistics.Win.Misc.UltraButton();
            this.btnC3 = new Infragistics.Win.Misc.UltraButton();
            this.btnLIshialTub = new Infragistics.Win.Misc.UltraButton();
            this.btnRPSIS = new Infragistics.Win.Misc.UltraButton();
            this.btnC4 = new Infragistics.Win.Misc.UltraButton();
            this.btnLIshium = new Infragistics.Win.Misc.UltraButton();
            this.btnC5 = new Infragistics.Win.Misc.UltraButton();
            this.btnLiCrest = new Infragistics.Win.Misc.UltraButton();
            this.btnC6 = new Infragistics.Win.Misc.UltraButton();
            this.btnC7 = new Infragistics.Win.Misc.UltraButton();
            this.btnLASIS = new Infragistics.Win.Misc.UltraButton();
            this.btnT1 = new Infragistics.Win.Misc.UltraButton();
            this.btnT2 = new Infragistics.Win.Misc.UltraButton();
            this.btnT3 = new Infragistics.Win.Misc.UltraButton();
            this.btnLPIIS = new Infragistics.Win.Misc.UltraButton();
            this.btnT4 = new Infragistics.Win.Misc.UltraButton();
            this.btnT5 = new Infragistics.Win.Misc.UltraButton();
            this.btnT6 = new Infragistics.Win.Misc.UltraButton();
            this.btnLPSIS = new Infragistics.Win.Misc.UltraButton();
            this.btnT7 = new Infragistics.Win.Misc.UltraButton();
            this.btnCoccyx = new Infragistics.Win.Misc.UltraButton();
            this.btnT8 = new Infragistics.Win.Misc.UltraButton();
            this.btnS5 = new Infragistics.Win.Misc.UltraButton();
            this.btnT9 = new Infragistics.Win.Misc.UltraButton();
            this.btnT10 = new Infragistics.Win.Misc.UltraButton();
            this.btnT11 = new Infragistics.Win.Misc.UltraButton();
            this.btnT12 = new Infragistics.Win.Misc.UltraButton();
            this.btnL1 = new Infragistics.Win.Misc.UltraButton();
            this.btnRSI = new Infragistics.Win.Misc.UltraButton();
            this.btnL2 = new Infragistics.Win.Misc.UltraButton();
            this.btnL3 = new Infragistics.Win.Misc.UltraButton();
            this.btnL4 = new Infragistics.Win.Misc.UltraButton();
            this.btnS4 = new Infragistics.Win.Misc.UltraButton();
            this.btns3 = new Infragistics.Win.Misc.UltraButton();
            this.btnS2 = new Infragistics.Win.Misc.UltraButton();
            this.btnS1 = new Infragistics.Win.Misc.UltraButton();
            this.btnLSI = new Infragistics.Win.Misc.UltraButton();
            this.btnL5 = new Infragistics.Win.Misc.UltraButton();
            this.pnl = new Infragistics.Win.Misc.UltraGridBagLayoutPanel();
            this.ValuesEditor = new NorroTra.Modules.EhrVisit.ValuesEditor();
            this.SaveButton = new Infragistics.Win.Misc.UltraButton();
            this.CancelButton = new Infragistics.Win.Misc.UltraButton();
            this.RenvatecEditor = new NorroTra.Modules.Common.RenvatecSelect2();
            ((System.ComponentModel.ISupportInitialize)(this.pnl)).BeginInit();
            this.pnl.SuspendLayout();
            this.SuspendLayout();
            // 
            // UltraLabel2
            // 
            this.UltraLabel2.AutoSize = true;
            this.UltraLabel2.Location = new System.Drawing.Point(15, 21);
            this.UltraLabel2.Margin = new System.Windows.Forms.Padding(15, 2, 2, 2);
            this.UltraLabel2.Name = "UltraLabel2";
            this.UltraLabel2.Size = new System.Drawing.Size(122, 19);
            this.UltraLabel2.TabIndex = 141;
            this.UltraLabel2.Text = "Severity Selector";
            // 
            // btnOcciput
            // 
            gridBagConstraint1.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint1.Insets.Bottom = 2;
            gridBagConstraint1.Insets.Left = 2;
            gridBagConstraint1.Insets.Right = 2;
            gridBagConstraint1.Insets.Top = 2;
            gridBagConstraint1.OriginX = 0;
            gridBagConstraint1.OriginY = 0;
            this.pnl.SetGridBagConstraint(this.btnOcciput, gridBagConstraint1);
            this.btnOcciput.Location = new System.Drawing.Point(2, 2);
            this.btnOcciput.Name = "btnOcciput";
            this.pnl.SetPreferredSize(this.btnOcciput, new System.Drawing.Size(90, 41));
            this.btnOcciput.Size = new System.Drawing.Size(90, 41);
            this.btnOcciput.TabIndex = 68;
            this.btnOcciput.Text = "Occiput";
            // 
            // btnRAIIS
            // 
            gridBagConstraint2.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint2.Insets.Bottom = 2;
            gridBagConstraint2.Insets.Left = 2;
            gridBagConstraint2.Insets.Right = 2;
            gridBagConstraint2.Insets.Top = 2;
            gridBagConstraint2.OriginX = 6;
            gridBagConstraint2.OriginY = 8;
            this.pnl.SetGridBagConstraint(this.btnRAIIS, gridBagConstraint2);
            this.btnRAIIS.Location = new System.Drawing.Point(566, 362);
            this.btnRAIIS.Name = "btnRAIIS";
            this.pnl.SetPreferredSize(this.btnRAIIS, new System.Drawing.Size(90, 41));
            this.btnRAIIS.Size = new System.Drawing.Size(90, 41);
            this.btnRAIIS.TabIndex = 96;
            this.btnRAIIS.Text = "Right AIIS";
            // 
            // btnRIshialTub
            // 
            gridBagConstraint3.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint3.Insets.Bottom = 2;
            gridBagConstraint3.Insets.Left = 2;
            gridBagConstraint3.Insets.Right = 2;
            gridBagConstraint3.Insets.Top = 2;
            gridBagConstraint3.OriginX = 5;
            gridBagConstraint3.OriginY = 7;
            this.pnl.SetGridBagConstraint(this.btnRIshialTub, gridBagConstraint3);
            this.btnRIshialTub.Location = new System.Drawing.Point(472, 317);
            this.btnRIshialTub.Name = "btnRIshialTub";
            this.pnl.SetPreferredSize(this.btnRIshialTub, new System.Drawing.Size(90, 41));
            this.btnRIshialTub.Size = new System.Drawing.Size(90, 41);
            this.btnRIshialTub.TabIndex = 102;
            this.btnRIshialTub.Text = "Right Ishial Tuberosity";
            // 
            // btnLAIIS
            // 
            gridBagConstraint4.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint4.Insets.Bottom = 2;
            gridBagConstraint4.Insets.Left = 2;
            gridBagConstraint4.Insets.Right = 2;
            gridBagConstraint4.Insets.Top = 2;
            gridBagConstraint4.OriginX = 0;
            gridBagConstraint4.OriginY = 8;
            this.pnl.SetGridBagConstraint(this.btnLAIIS, gridBagConstraint4);
            this.btnLAIIS.Location = new System.Drawing.Point(2, 362);
            this.btnLAIIS.Name = "btnLAIIS";
            this.pnl.SetPreferredSize(this.btnLAIIS, new System.Drawing.Size(90, 41));
            this.btnLAIIS.Size = new System.Drawing.Size(90, 41);
            this.btnLAIIS.TabIndex = 92;
            this.btnLAIIS.Text = "Left AIIS";
            // 
            // btnRASIS
            // 
            gridBagConstraint5.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint5.Insets.Bottom = 2;
            gridBagConstraint5.Insets.Left = 2;
            gridBagConstraint5.Insets.Right = 2;
            gridBagConstraint5.Insets.Top = 2;
            gridBagConstraint5.OriginX = 6;
            gridBagConstraint5.OriginY = 7;
            this.pnl.SetGridBagConstraint(this.btnRASIS, gridBagConstraint5);
            this.btnRASIS.Location = new System.Drawing.Point(566, 317);
            this.btnRASIS.Name = "btnRASIS";
            this.pnl.SetPreferredSize(this.btnRASIS, new System.Drawing.Size(90, 41));
            this.btnRASIS.Size = new System.Drawing.Size(90, 41);
            this.btnRASIS.TabIndex = 95;
            this.btnRASIS.Text = "Right ASIS";
            // 
            // btnC1
            // 
            gridBagConstraint6.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint6.Insets.Bottom = 2;
            gridBagConstraint6.Insets.Left = 2;
            gridBagConstraint6.Insets.Right = 2;
            gridBagConstraint6.Insets.Top = 2;
            gridBagConstraint6.OriginX = 1;
            gridBagConstraint6.OriginY = 0;
            this.pnl.SetGridBagConstraint(this.btnC1, gridBagConstraint6);
            this.btnC1.Location = new System.Drawing.Point(96, 2);
            this.btnC1.Name = "btnC1";
            this.pnl.SetPreferredSize(this.btnC1, new System.Drawing.Size(90, 41));
            this.btnC1.Size = new System.Drawing.Size(90, 41);
            this.btnC1.TabIndex = 0;
            this.btnC1.Text = "C1";
            // 
            // btnRPIIS
            // 
            gridBagConstraint7.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint7.Insets.Bottom = 2;
            gridBagConstraint7.Insets.Left = 2;
            gridBagConstraint7.Insets.Right = 2;
            gridBagConstraint7.Insets.Top = 2;
            gridBagConstraint7.OriginX = 6;
            gridBagConstraint7.OriginY = 6;
            this.pnl.SetGridBagConstraint(this.btnRPIIS, gridBagConstraint7);
            this.btnRPIIS.Location = new System.Drawing.Point(566, 272);
            this.btnRPIIS.Name = "btnRPIIS";
            this.pnl.SetPreferredSize(this.btnRPIIS, new System.Drawing.Size(90, 41));
            this.btnRPIIS.Size = new System.Drawing.Size(90, 41);
            this.btnRPIIS.TabIndex = 94;
            this.btnRPIIS.Text = "Right PIIS";
            // 
            // btnRIshium
            // 
            gridBagConstraint8.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint8.Insets.Bottom = 2;
            gridBagConstraint8.Insets.Left = 2;
            gridBagConstraint8.Insets.Right = 2;
            gridBagConstraint8.Insets.Top = 2;
            gridBagConstraint8.OriginX = 5;
            gridBagConstraint8.OriginY = 6;
            this.pnl.SetGridBagConstraint(this.btnRIshium, gridBagConstraint8);
            this.btnRIshium.Location = new System.Drawing.Point(472, 272);
            this.btnRIshium.Name = "btnRIshium";
            this.pnl.SetPreferredSize(this.btnRIshium, new System.Drawing.Size(90, 41));
            this.btnRIshium.Size = new System.Drawing.Size(90, 41);
            this.btnRIshium.TabIndex = 101;
            this.btnRIshium.Text = "Right Ishium";
            // 
            // btnC2
            // 
            gridBagConstraint9.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint9.Insets.Bottom = 2;
            gridBagConstraint9.Insets.Left = 2;
            gridBagConstraint9.Insets.Right = 2;
            gridBagConstraint9.Insets.Top = 2;
            gridBagConstraint9.OriginX = 2;
            gridBagConstraint9.OriginY = 0;
            this.pnl.SetGridBagConstraint(this.btnC2, gridBagConstraint9);
            this.btnC2.Location = new System.Drawing.Point(190, 2);
            this.btnC2.Name = "btnC2";
            this.pnl.SetPreferredSize(this.btnC2, new System.Drawing.Size(90, 41));
            this.btnC2.Size = new System.Drawing.Size(90, 41);
            this.btnC2.TabIndex = 1;
            this.btnC2.Text = "C2";
            // 
            // btnRiCrest
            // 
            gridBagConstraint10.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint10.Insets.Bottom = 2;
            gridBagConstraint10.Insets.Left = 2;
            gridBagConstraint10.Insets.Right = 2;
            gridBagConstraint10.Insets.Top = 2;
            gridBagConstraint10.OriginX = 5;
            gridBagConstraint10.OriginY = 5;
            this.pnl.SetGridBagConstraint(this.btnRiCrest, gridBagConstraint10);
            this.btnRiCrest.Location = new System.Drawing.Point(472, 227);
            this.btnRiCrest.Name = "btnRiCrest";
            this.pnl.SetPreferredSize(this.btnRiCrest, new System.Drawing.Size(90, 41));
            this.btnRiCrest.Size = new System.Drawing.Size(90, 41);
            this.btnRiCrest.TabIndex = 100;
            this.btnRiCrest.Text = "Right SI";
            // 
            // btnC3
            // 
            gridBagConstraint11.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint11.Insets.Bottom = 2;
            gridBagConstraint11.Insets.Left = 2;
            gridBagConstraint11.Insets.Right = 2;
            gridBagConstraint11.Insets.Top = 2;
            gridBagConstraint11.OriginX = 3;
            gridBagConstraint11.OriginY = 0;
            this.pnl.SetGridBagConstraint(this.btnC3, gridBagConstraint11);
            this.btnC3.Location = new System.Drawing.Point(284, 2);
            this.btnC3.Name = "btnC3";
            this.pnl.SetPreferredSize(this.btnC3, new System.Drawing.Size(90, 41));
            this.btnC3.Size = new System.Drawing.Size(90, 41);
            this.btnC3.TabIndex = 2;
            this.btnC3.Text = "C3";
            // 
            // btnLIshialTub
            // 
            gridBagConstraint12.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint12.Insets.Bottom = 2;
            gridBagConstraint12.Insets.Left = 2;
            gridBagConstraint12.Insets.Right = 2;
            gridBagConstraint12.Insets.Top = 2;
            gridBagConstraint12.OriginX = 1;
            gridBagConstraint12.OriginY = 7;
            this.pnl.SetGridBagConstraint(this.btnLIshialTub, gridBagConstraint12);
            this.btnLIshialTub.Location = new System.Drawing.Point(96, 317);
            this.btnLIshialTub.Name = "btnLIshialTub";
            this.pnl.SetPreferredSize(this.btnLIshialTub, new System.Drawing.Size(90, 41));
            this.btnLIshialTub.Size = new System.Drawing.Size(90, 41);
            this.btnLIshialTub.TabIndex = 99;
            this.btnLIshialTub.Text = "Left Ishial Tuberosity";
            // 
            // btnRPSIS
            // 
            gridBagConstraint13.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint13.Insets.Bottom = 2;
            gridBagConstraint13.Insets.Left = 2;
            gridBagConstraint13.Insets.Right = 2;
            gridBagConstraint13.Insets.Top = 2;
            gridBagConstraint13.OriginX = 6;
            gridBagConstraint13.OriginY = 5;
            this.pnl.SetGridBagConstraint(this.btnRPSIS, gridBagConstraint13);
            this.btnRPSIS.Location = new System.Drawing.Point(566, 227);
            this.btnRPSIS.Name = "btnRPSIS";
            this.pnl.SetPreferredSize(this.btnRPSIS, new System.Drawing.Size(90, 41));
            this.btnRPSIS.Size = new System.Drawing.Size(90, 41);
            this.btnRPSIS.TabIndex = 93;
            this.btnRPSIS.Text = "Right PSIS";
            // 
            // btnC4
            // 
            gridBagConstraint14.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint14.Insets.Bottom = 2;
            gridBagConstraint14.Insets.Left = 2;
            gridBagConstraint14.Insets.Right = 2;
            gridBagConstraint14.Insets.Top = 2;
            gridBagConstraint14.OriginX = 4;
            gridBagConstraint14.OriginY = 0;
            this.pnl.SetGridBagConstraint(this.btnC4, gridBagConstraint14);
            this.btnC4.Location = new System.Drawing.Point(378, 2);
            this.btnC4.Name = "btnC4";
            this.pnl.SetPreferredSize(this.btnC4, new System.Drawing.Size(90, 41));
            this.btnC4.Size = new System.Drawing.Size(90, 41);
            this.btnC4.TabIndex = 3;
            this.btnC4.Text = "C4";
            // 
            // btnLIshium
            // 
            gridBagConstraint15.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint15.Insets.Bottom = 2;
            gridBagConstraint15.Insets.Left = 2;
            gridBagConstraint15.Insets.Right = 2;
            gridBagConstraint15.Insets.Top = 2;
            gridBagConstraint15.OriginX = 1;
            gridBagConstraint15.OriginY = 6;
            this.pnl.SetGridBagConstraint(this.btnLIshium, gridBagConstraint15);
            this.btnLIshium.Location = new System.Drawing.Point(96, 272);
            this.btnLIshium.Name = "btnLIshium";
            this.pnl.SetPreferredSize(this.btnLIshium, new System.Drawing.Size(90, 41));
            this.btnLIshium.Size = new System.Drawing.Size(90, 41);
            this.btnLIshium.TabIndex = 98;
            this.btnLIshium.Text = "Left Ishium";
            // 
            // btnC5
            // 
            gridBagConstraint16.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint16.Insets.Bottom = 2;
            gridBagConstraint16.Insets.Left = 2;
            gridBagConstraint16.Insets.Right = 2;
            gridBagConstraint16.Insets.Top = 2;
            gridBagConstraint16.OriginX = 5;
            gridBagConstraint16.OriginY = 0;
            this.pnl.SetGridBagConstraint(this.btnC5, gridBagConstraint16);
            this.btnC5.Location = new System.Drawing.Point(472, 2);
            this.btnC5.Name = "btnC5";
            this.pnl.SetPreferredSize(this.btnC5, new System.Drawing.Size(90, 41));
            this.btnC5.Size = new System.Drawing.Size(90, 41);
            this.btnC5.TabIndex = 4;
            this.btnC5.Text = "C5";
            // 
            // btnLiCrest
            // 
            gridBagConstraint17.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint17.Insets.Bottom = 2;
            gridBagConstraint17.Insets.Left = 2;
            gridBagConstraint17.Insets.Right = 2;
            gridBagConstraint17.Insets.Top = 2;
            gridBagConstraint17.OriginX = 1;
            gridBagConstraint17.OriginY = 5;
            this.pnl.SetGridBagConstraint(this.btnLiCrest, gridBagConstraint17);
            this.btnLiCrest.Location = new System.Drawing.Point(96, 227);
            this.btnLiCrest.Name = "btnLiCrest";
            this.pnl.SetPreferredSize(this.btnLiCrest, new System.Drawing.Size(90, 41));
            this.btnLiCrest.Size = new System.Drawing.Size(90, 41);
            this.btnLiCrest.TabIndex = 97;
            this.btnLiCrest.Text = "Left SI";
            // 
            // btnC6
            // 
            gridBagConstraint18.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint18.Insets.Bottom = 2;
            gridBagConstraint18.Insets.Left = 2;
            gridBagConstraint18.Insets.Right = 2;
            gridBagConstraint18.Insets.Top = 2;
            gridBagConstraint18.OriginX = 6;
            gridBagConstraint18.OriginY = 0;
            this.pnl.SetGridBagConstraint(this.btnC6, gridBagConstraint18);
            this.btnC6.Location = new System.Drawing.Point(566, 2);
            this.btnC6.Name = "btnC6";
            this.pnl.SetPreferredSize(this.btnC6, new System.Drawing.Size(90, 41));
            this.btnC6.Size = new System.Drawing.Size(90, 41);
            this.btnC6.TabIndex = 5;
            this.btnC6.Text = "C6";
            // 
            // btnC7
            // 
            gridBagConstraint19.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint19.Insets.Bottom = 2;
            gridBagConstraint19.Insets.Left = 2;
            gridBagConstraint19.Insets.Right = 2;
            gridBagConstraint19.Insets.Top = 2;
            gridBagConstraint19.OriginX = 7;
            gridBagConstraint19.OriginY = 0;
            this.pnl.SetGridBagConstraint(this.btnC7, gridBagConstraint19);
            this.btnC7.Location = new System.Drawing.Point(660, 2);
            this.btnC7.Name = "btnC7";
            this.pnl.SetPreferredSize(this.btnC7, new System.Drawing.Size(90, 41));
            this.btnC7.Size = new System.Drawing.Size(90, 41);
            this.btnC7.TabIndex = 6;
            this.btnC7.Text = "C7";
            // 
            // btnLASIS
            // 
            gridBagConstraint20.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint20.Insets.Bottom = 2;
            gridBagConstraint20.Insets.Left = 2;
            gridBagConstraint20.Insets.Right = 2;
            gridBagConstraint20.Insets.Top = 2;
            gridBagConstraint20.OriginX = 0;
            gridBagConstraint20.OriginY = 7;
            this.pnl.SetGridBagConstraint(this.btnLASIS, gridBagConstraint20);
            this.btnLASIS.Location = new System.Drawing.Point(2, 317);
            this.btnLASIS.Name = "btnLASIS";
            this.pnl.SetPreferredSize(this.btnLASIS, new System.Drawing.Size(90, 41));
            this.btnLASIS.Size = new System.Drawing.Size(90, 41);
            this.btnLASIS.TabIndex = 91;
            this.btnLASIS.Text = "Left ASIS";
            // 
            // btnT1
            // 
            gridBagConstraint21.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint21.Insets.Bottom = 2;
            gridBagConstraint21.Insets.Left = 2;
            gridBagConstraint21.Insets.Right = 2;
            gridBagConstraint21.Insets.Top = 2;
            gridBagConstraint21.OriginX = 0;
            gridBagConstraint21.OriginY = 1;
            this.pnl.SetGridBagConstraint(this.btnT1, gridBagConstraint21);
            this.btnT1.Location = new System.Drawing.Point(2, 47);
            this.btnT1.Name = "btnT1";
            this.pnl.SetPreferredSize(this.btnT1, new System.Drawing.Size(90, 41));
            this.btnT1.Size = new System.Drawing.Size(90, 41);
            this.btnT1.TabIndex = 7;
            this.btnT1.Text = "T1";
            // 
            // btnT2
            // 
            gridBagConstraint22.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint22.Insets.Bottom = 2;
            gridBagConstraint22.Insets.Left = 2;
            gridBagConstraint22.Insets.Right = 2;
            gridBagConstraint22.Insets.Top = 2;
            gridBagConstraint22.OriginX = 1;
            gridBagConstraint22.OriginY = 1;
            this.pnl.SetGridBagConstraint(this.btnT2, gridBagConstraint22);
            this.btnT2.Location = new System.Drawing.Point(96, 47);
            this.btnT2.Name = "btnT2";
            this.pnl.SetPreferredSize(this.btnT2, new System.Drawing.Size(90, 41));
            this.btnT2.Size = new System.Drawing.Size(90, 41);
            this.btnT2.TabIndex = 8;
            this.btnT2.Text = "T2";
            // 
            // btnT3
            // 
            gridBagConstraint23.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint23.Insets.Bottom = 2;
            gridBagConstraint23.Insets.Left = 2;
            gridBagConstraint23.Insets.Right = 2;
            gridBagConstraint23.Insets.Top = 2;
            gridBagConstraint23.OriginX = 2;
            gridBagConstraint23.OriginY = 1;
            this.pnl.SetGridBagConstraint(this.btnT3, gridBagConstraint23);
            this.btnT3.Location = new System.Drawing.Point(190, 47);
            this.btnT3.Name = "btnT3";
            this.pnl.SetPreferredSize(this.btnT3, new System.Drawing.Size(90, 41));
            this.btnT3.Size = new System.Drawing.Size(90, 41);
            this.btnT3.TabIndex = 9;
            this.btnT3.Text = "T3";
            // 
            // btnLPIIS
            // 
            gridBagConstraint24.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint24.Insets.Bottom = 2;
            gridBagConstraint24.Insets.Left = 2;
            gridBagConstraint24.Insets.Right = 2;
            gridBagConstraint24.Insets.Top = 2;
            gridBagConstraint24.OriginX = 0;
            gridBagConstraint24.OriginY = 6;
            this.pnl.SetGridBagConstraint(this.btnLPIIS, gridBagConstraint24);
            this.btnLPIIS.Location = new System.Drawing.Point(2, 272);
            this.btnLPIIS.Name = "btnLPIIS";
            this.pnl.SetPreferredSize(this.btnLPIIS, new System.Drawing.Size(90, 41));
            this.btnLPIIS.Size = new System.Drawing.Size(90, 41);
            this.btnLPIIS.TabIndex = 90;
            this.btnLPIIS.Text = "Left PIIS";
            // 
            // btnT4
            // 
            gridBagConstraint25.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint25.Insets.Bottom = 2;
            gridBagConstraint25.Insets.Left = 2;
            gridBagConstraint25.Insets.Right = 2;
            gridBagConstraint25.Insets.Top = 2;
            gridBagConstraint25.OriginX = 3;
            gridBagConstraint25.OriginY = 1;
            this.pnl.SetGridBagConstraint(this.btnT4, gridBagConstraint25);
            this.btnT4.Location = new System.Drawing.Point(284, 47);
            this.btnT4.Name = "btnT4";
            this.pnl.SetPreferredSize(this.btnT4, new System.Drawing.Size(90, 41));
            this.btnT4.Size = new System.Drawing.Size(90, 41);
            this.btnT4.TabIndex = 10;
            this.btnT4.Text = "T4";
            // 
            // btnT5
            // 
            gridBagConstraint26.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint26.Insets.Bottom = 2;
            gridBagConstraint26.Insets.Left = 2;
            gridBagConstraint26.Insets.Right = 2;
            gridBagConstraint26.Insets.Top = 2;
            gridBagConstraint26.OriginX = 4;
            gridBagConstraint26.OriginY = 1;
            this.pnl.SetGridBagConstraint(this.btnT5, gridBagConstraint26);
            this.btnT5.Location = new System.Drawing.Point(378, 47);
            this.btnT5.Name = "btnT5";
            this.pnl.SetPreferredSize(this.btnT5, new System.Drawing.Size(90, 41));
            this.btnT5.Size = new System.Drawing.Size(90, 41);
            this.btnT5.TabIndex = 11;
            this.btnT5.Text = "T5";
            // 
            // btnT6
            // 
            gridBagConstraint27.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint27.Insets.Bottom = 2;
            gridBagConstraint27.Insets.Left = 2;
            gridBagConstraint27.Insets.Right = 2;
            gridBagConstraint27.Insets.Top = 2;
            gridBagConstraint27.OriginX = 5;
            gridBagConstraint27.OriginY = 1;
            this.pnl.SetGridBagConstraint(this.btnT6, gridBagConstraint27);
            this.btnT6.Location = new System.Drawing.Point(472, 47);
            this.btnT6.Name = "btnT6";
            this.pnl.SetPreferredSize(this.btnT6, new System.Drawing.Size(90, 41));
            this.btnT6.Size = new System.Drawing.Size(90, 41);
            this.btnT6.TabIndex = 12;
            this.btnT6.Text = "T6";
            // 
            // btnLPSIS
            // 
            gridBagConstraint28.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint28.Insets.Bottom = 2;
            gridBagConstraint28.Insets.Left = 2;
            gridBagConstraint28.Insets.Right = 2;
            gridBagConstraint28.Insets.Top = 2;
            gridBagConstraint28.OriginX = 0;
            gridBagConstraint28.OriginY = 5;
            this.pnl.SetGridBagConstraint(this.btnLPSIS, gridBagConstraint28);
            this.btnLPSIS.Location = new System.Drawing.Point(2, 227);
            this.btnLPSIS.Name = "btnLPSIS";
            this.pnl.SetPreferredSize(this.btnLPSIS, new System.Drawing.Size(90, 41));
            this.btnLPSIS.Size = new System.Drawing.Size(90, 41);
            this.btnLPSIS.TabIndex = 89;
            this.btnLPSIS.Text = "Left PSIS";
            // 
            // btnT7
            // 
            gridBagConstraint29.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint29.Insets.Bottom = 2;
            gridBagConstraint29.Insets.Left = 2;
            gridBagConstraint29.Insets.Right = 2;
            gridBagConstraint29.Insets.Top = 2;
            gridBagConstraint29.OriginX = 6;
            gridBagConstraint29.OriginY = 1;
            this.pnl.SetGridBagConstraint(this.btnT7, gridBagConstraint29);
            this.btnT7.Location = new System.Drawing.Point(566, 47);
            this.btnT7.Name = "btnT7";
            this.pnl.SetPreferredSize(this.btnT7, new System.Drawing.Size(90, 41));
            this.btnT7.Size = new System.Drawing.Size(90, 41);
            this.btnT7.TabIndex = 13;
            this.btnT7.Text = "T7";
            // 
            // btnCoccyx
            // 
            gridBagConstraint30.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint30.Insets.Bottom = 2;
            gridBagConstraint30.Insets.Left = 2;
            gridBagConstraint30.Insets.Right = 2;
            gridBagConstraint30.Insets.Top = 2;
            gridBagConstraint30.OriginX = 3;
            gridBagConstraint30.OriginY = 5;
            this.pnl.SetGridBagConstraint(this.btnCoccyx, gridBagConstraint30);
            this.btnCoccyx.Location = new System.Drawing.Point(284, 227);
            this.btnCoccyx.Name = "btnCoccyx";
            this.pnl.SetPreferredSize(this.btnCoccyx, new System.Drawing.Size(90, 41));
            this.btnCoccyx.Size = new System.Drawing.Size(90, 41);
            this.btnCoccyx.TabIndex = 76;
            this.btnCoccyx.Text = "Coccyx";
            // 
            // btnT8
            // 
            gridBagConstraint31.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint31.Insets.Bottom = 2;
            gridBagConstraint31.Insets.Left = 2;
            gridBagConstraint31.Insets.Right = 2;
            gridBagConstraint31.Insets.Top = 2;
            gridBagConstraint31.OriginX = 7;
            gridBagConstraint31.OriginY = 1;
            this.pnl.SetGridBagConstraint(this.btnT8, gridBagConstraint31);
            this.btnT8.Location = new System.Drawing.Point(660, 47);
            this.btnT8.Name = "btnT8";
            this.pnl.SetPreferredSize(this.btnT8, new System.Drawing.Size(90, 41));
            this.btnT8.Size = new System.Drawing.Size(90, 41);
            this.btnT8.TabIndex = 14;
            this.btnT8.Text = "T8";
            // 
            // btnS5
            // 
            gridBagConstraint32.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint32.Insets.Bottom = 2;
            gridBagConstraint32.Insets.Left = 2;
            gridBagConstraint32.Insets.Right = 2;
            gridBagConstraint32.Insets.Top = 2;
            gridBagConstraint32.OriginX = 5;
            gridBagConstraint32.OriginY = 4;
            this.pnl.SetGridBagConstraint(this.btnS5, gridBagConstraint32);
            this.btnS5.Location = new System.Drawing.Point(472, 182);
            this.btnS5.Name = "btnS5";
            this.pnl.SetPreferredSize(this.btnS5, new System.Drawing.Size(90, 41));
            this.btnS5.Size = new System.Drawing.Size(90, 41);
            this.btnS5.TabIndex = 75;
            this.btnS5.Text = "S5";
            // 
            // btnT9
            // 
            gridBagConstraint33.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint33.Insets.Bottom = 2;
            gridBagConstraint33.Insets.Left = 2;
            gridBagConstraint33.Insets.Right = 2;
            gridBagConstraint33.Insets.Top = 2;
            gridBagConstraint33.OriginX = 2;
            gridBagConstraint33.OriginY = 2;
            this.pnl.SetGridBagConstraint(this.btnT9, gridBagConstraint33);
            this.btnT9.Location = new System.Drawing.Point(190, 92);
            this.btnT9.Name = "btnT9";
            this.pnl.SetPreferredSize(this.btnT9, new System.Drawing.Size(90, 41));
            this.btnT9.Size = new System.Drawing.Size(90, 41);
            this.btnT9.TabIndex = 15;
            this.btnT9.Text = "T9";
            // 
            // btnT10
            // 
            gridBagConstraint34.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint34.Insets.Bottom = 2;
            gridBagConstraint34.Insets.Left = 2;
            gridBagConstraint34.Insets.Right = 2;
            gridBagConstraint34.Insets.Top = 2;
            gridBagConstraint34.OriginX = 3;
            gridBagConstraint34.OriginY = 2;
            this.pnl.SetGridBagConstraint(this.btnT10, gridBagConstraint34);
            this.btnT10.Location = new System.Drawing.Point(284, 92);
            this.btnT10.Name = "btnT10";
            this.pnl.SetPreferredSize(this.btnT10, new System.Drawing.Size(90, 41));
            this.btnT10.Size = new System.Drawing.Size(90, 41);
            this.btnT10.TabIndex = 16;
            this.btnT10.Text = "T10";
            // 
            // btnT11
            // 
            gridBagConstraint35.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint35.Insets.Bottom = 2;
            gridBagConstraint35.Insets.Left = 2;
            gridBagConstraint35.Insets.Right = 2;
            gridBagConstraint35.Insets.Top = 2;
            gridBagConstraint35.OriginX = 4;
            gridBagConstraint35.OriginY = 2;
            this.pnl.SetGridBagConstraint(this.btnT11, gridBagConstraint35);
            this.btnT11.Location = new System.Drawing.Point(378, 92);
            this.btnT11.Name = "btnT11";
            this.pnl.SetPreferredSize(this.btnT11, new System.Drawing.Size(90, 41));
            this.btnT11.Size = new System.Drawing.Size(90, 41);
            this.btnT11.TabIndex = 17;
            this.btnT11.Text = "T11";
            // 
            // btnT12
            // 
            gridBagConstraint36.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint36.Insets.Bottom = 2;
            gridBagConstraint36.Insets.Left = 2;
            gridBagConstraint36.Insets.Right = 2;
            gridBagConstraint36.Insets.Top = 2;
            gridBagConstraint36.OriginX = 5;
            gridBagConstraint36.OriginY = 2;
            this.pnl.SetGridBagConstraint(this.btnT12, gridBagConstraint36);
            this.btnT12.Location = new System.Drawing.Point(472, 92);
            this.btnT12.Name = "btnT12";
            this.pnl.SetPreferredSize(this.btnT12, new System.Drawing.Size(90, 41));
            this.btnT12.Size = new System.Drawing.Size(90, 41);
            this.btnT12.TabIndex = 18;
            this.btnT12.Text = "T12";
            // 
            // btnL1
            // 
            gridBagConstraint37.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint37.Insets.Bottom = 2;
            gridBagConstraint37.Insets.Left = 2;
            gridBagConstraint37.Insets.Right = 2;
            gridBagConstraint37.Insets.Top = 2;
            gridBagConstraint37.OriginX = 2;
            gridBagConstraint37.OriginY = 3;
            this.pnl.SetGridBagConstraint(this.btnL1, gridBagConstraint37);
            this.btnL1.Location = new System.Drawing.Point(190, 137);
            this.btnL1.Name = "btnL1";
            this.pnl.SetPreferredSize(this.btnL1, new System.Drawing.Size(90, 41));
            this.btnL1.Size = new System.Drawing.Size(90, 41);
            this.btnL1.TabIndex = 19;
            this.btnL1.Text = "L1";
            // 
            // btnRSI
            // 
            gridBagConstraint38.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint38.Insets.Bottom = 2;
            gridBagConstraint38.Insets.Left = 2;
            gridBagConstraint38.Insets.Right = 2;
            gridBagConstraint38.Insets.Top = 2;
            gridBagConstraint38.OriginX = 6;
            gridBagConstraint38.OriginY = 4;
            this.pnl.SetGridBagConstraint(this.btnRSI, gridBagConstraint38);
            this.btnRSI.Location = new System.Drawing.Point(566, 182);
            this.btnRSI.Name = "btnRSI";
            this.pnl.SetPreferredSize(this.btnRSI, new System.Drawing.Size(90, 41));
            this.btnRSI.Size = new System.Drawing.Size(90, 41);
            this.btnRSI.TabIndex = 26;
            this.btnRSI.Text = "R pelvis";
            // 
            // btnL2
            // 
            gridBagConstraint39.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint39.Insets.Bottom = 2;
            gridBagConstraint39.Insets.Left = 2;
            gridBagConstraint39.Insets.Right = 2;
            gridBagConstraint39.Insets.Top = 2;
            gridBagConstraint39.OriginX = 3;
            gridBagConstraint39.OriginY = 3;
            this.pnl.SetGridBagConstraint(this.btnL2, gridBagConstraint39);
            this.btnL2.Location = new System.Drawing.Point(284, 137);
            this.btnL2.Name = "btnL2";
            this.pnl.SetPreferredSize(this.btnL2, new System.Drawing.Size(90, 41));
            this.btnL2.Size = new System.Drawing.Size(90, 41);
            this.btnL2.TabIndex = 20;
            this.btnL2.Text = "L2";
            // 
            // btnL3
            // 
            gridBagConstraint40.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint40.Insets.Bottom = 2;
            gridBagConstraint40.Insets.Left = 2;
            gridBagConstraint40.Insets.Right = 2;
            gridBagConstraint40.Insets.Top = 2;
            gridBagConstraint40.OriginX = 4;
            gridBagConstraint40.OriginY = 3;
            this.pnl.SetGridBagConstraint(this.btnL3, gridBagConstraint40);
            this.btnL3.Location = new System.Drawing.Point(378, 137);
            this.btnL3.Name = "btnL3";
            this.pnl.SetPreferredSize(this.btnL3, new System.Drawing.Size(90, 41));
            this.btnL3.Size = new System.Drawing.Size(90, 41);
            this.btnL3.TabIndex = 21;
            this.btnL3.Text = "L3";
            // 
            // btnL4
            // 
            gridBagConstraint41.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint41.Insets.Bottom = 2;
            gridBagConstraint41.Insets.Left = 2;
            gridBagConstraint41.Insets.Right = 2;
            gridBagConstraint41.Insets.Top = 2;
            gridBagConstraint41.OriginX = 5;
            gridBagConstraint41.OriginY = 3;
            this.pnl.SetGridBagConstraint(this.btnL4, gridBagConstraint41);
            this.btnL4.Location = new System.Drawing.Point(472, 137);
            this.btnL4.Name = "btnL4";
            this.pnl.SetPreferredSize(this.btnL4, new System.Drawing.Size(90, 41));
            this.btnL4.Size = new System.Drawing.Size(90, 41);
            this.btnL4.TabIndex = 22;
            this.btnL4.Text = "L4";
            // 
            // btnS4
            // 
            gridBagConstraint42.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint42.Insets.Bottom = 2;
            gridBagConstraint42.Insets.Left = 2;
            gridBagConstraint42.Insets.Right = 2;
            gridBagConstraint42.Insets.Top = 2;
            gridBagConstraint42.OriginX = 4;
            gridBagConstraint42.OriginY = 4;
            this.pnl.SetGridBagConstraint(this.btnS4, gridBagConstraint42);
            this.btnS4.Location = new System.Drawing.Point(378, 182);
            this.btnS4.Name = "btnS4";
            this.pnl.SetPreferredSize(this.btnS4, new System.Drawing.Size(90, 41));
            this.btnS4.Size = new System.Drawing.Size(90, 41);
            this.btnS4.TabIndex = 74;
            this.btnS4.Text = "S4";
            // 
            // btns3
            // 
            gridBagConstraint43.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint43.Insets.Bottom = 2;
            gridBagConstraint43.Insets.Left = 2;
            gridBagConstraint43.Insets.Right = 2;
            gridBagConstraint43.Insets.Top = 2;
            gridBagConstraint43.OriginX = 3;
            gridBagConstraint43.OriginY = 4;
            this.pnl.SetGridBagConstraint(this.btns3, gridBagConstraint43);
            this.btns3.Location = new System.Drawing.Point(284, 182);
            this.btns3.Name = "btns3";
            this.pnl.SetPreferredSize(this.btns3, new System.Drawing.Size(90, 41));
            this.btns3.Size = new System.Drawing.Size(90, 41);
            this.btns3.TabIndex = 73;
            this.btns3.Text = "S3";
            // 
            // btnS2
            // 
            gridBagConstraint44.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint44.Insets.Bottom = 2;
            gridBagConstraint44.Insets.Left = 2;
            gridBagConstraint44.Insets.Right = 2;
            gridBagConstraint44.Insets.Top = 2;
            gridBagConstraint44.OriginX = 2;
            gridBagConstraint44.OriginY = 4;
            this.pnl.SetGridBagConstraint(this.btnS2, gridBagConstraint44);
            this.btnS2.Location = new System.Drawing.Point(190, 182);
            this.btnS2.Name = "btnS2";
            this.pnl.SetPreferredSize(this.btnS2, new System.Drawing.Size(90, 41));
            this.btnS2.Size = new System.Drawing.Size(90, 41);
            this.btnS2.TabIndex = 72;
            this.btnS2.Text = "S2";
            // 
            // btnS1
            // 
            gridBagConstraint45.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint45.Insets.Bottom = 2;
            gridBagConstraint45.Insets.Left = 2;
            gridBagConstraint45.Insets.Right = 2;
            gridBagConstraint45.Insets.Top = 2;
            gridBagConstraint45.OriginX = 1;
            gridBagConstraint45.OriginY = 4;
            this.pnl.SetGridBagConstraint(this.btnS1, gridBagConstraint45);
            this.btnS1.Location = new System.Drawing.Point(96, 182);
            this.btnS1.Name = "btnS1";
            this.pnl.SetPreferredSize(this.btnS1, new System.Drawing.Size(90, 41));
            this.btnS1.Size = new System.Drawing.Size(90, 41);
            this.btnS1.TabIndex = 24;
            this.btnS1.Text = "S1";
            // 
            // btnLSI
            // 
            gridBagConstraint46.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint46.Insets.Bottom = 2;
            gridBagConstraint46.Insets.Left = 2;
            gridBagConstraint46.Insets.Right = 2;
            gridBagConstraint46.Insets.Top = 2;
            gridBagConstraint46.OriginX = 0;
            gridBagConstraint46.OriginY = 4;
            this.pnl.SetGridBagConstraint(this.btnLSI, gridBagConstraint46);
            this.btnLSI.Location = new System.Drawing.Point(2, 182);
            this.btnLSI.Name = "btnLSI";
            this.pnl.SetPreferredSize(this.btnLSI, new System.Drawing.Size(90, 41));
            this.btnLSI.Size = new System.Drawing.Size(90, 41);
            this.btnLSI.TabIndex = 25;
            this.btnLSI.Text = "L pelvis";
            // 
            // btnL5
            // 
            gridBagConstraint47.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint47.Insets.Bottom = 2;
            gridBagConstraint47.Insets.Left = 2;
            gridBagConstraint47.Insets.Right = 2;
            gridBagConstraint47.Insets.Top = 2;
            gridBagConstraint47.OriginX = 6;
            gridBagConstraint47.OriginY = 3;
            this.pnl.SetGridBagConstraint(this.btnL5, gridBagConstraint47);
            this.btnL5.Location = new System.Drawing.Point(566, 137);
            this.btnL5.Name = "btnL5";
            this.pnl.SetPreferredSize(this.btnL5, new System.Drawing.Size(90, 41));
            this.btnL5.Size = new System.Drawing.Size(90, 41);
            this.btnL5.TabIndex = 23;
            this.btnL5.Text = "L5";
            // 
            // pnl
            // 
            this.pnl.AutoSize = true;
            this.pnl.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnl.Controls.Add(this.btnOcciput);
            this.pnl.Controls.Add(this.btnRAIIS);
            this.pnl.Controls.Add(this.btnRIshialTub);
            this.pnl.Controls.Add(this.btnLAIIS);
            this.pnl.Controls.Add(this.btnRASIS);
            this.pnl.Controls.Add(this.btnC1);
            this.pnl.Controls.Add(this.btnRPIIS);
            this.pnl.Controls.Add(this.btnRIshium);
            this.pnl.Controls.Add(this.btnC2);
            this.pnl.Controls.Add(this.btnRiCrest);
            this.pnl.Controls.Add(this.btnC3);
            this.pnl.Controls.Add(this.btnLIshialTub);
            this.pnl.Controls.Add(this.btnRPSIS);
            this.pnl.Controls.Add(this.btnC4);
            this.pnl.Controls.Add(this.btnLIshium);
            this.pnl.Controls.Add(this.btnC5);
            this.pnl.Controls.Add(this.btnLiCrest);
            this.pnl.Controls.Add(this.btnC6);
            this.pnl.Controls.Add(this.btnC7);
            this.pnl.Controls.Add(this.btnLASIS);
            this.pnl.Controls.Add(this.btnT1);
            this.pnl.Controls.Add(this.btnT2);
            this.pnl.Controls.Add(this.btnT3);
            this.pnl.Controls.Add(this.btnLPIIS);
            this.pnl.Controls.Add(this.btnT4);
            this.pnl.Controls.Add(this.btnT5);
            this.pnl.Controls.Add(this.btnT6);
            this.pnl.Controls.Add(this.btnLPSIS);
            this.pnl.Controls.Add(this.btnT7);
            this.pnl.Controls.Add(this.btnCoccyx);
            this.pnl.Controls.Add(this.btnT8);
            this.pnl.Controls.Add(this.btnS5);
            this.pnl.Controls.Add(this.btnT9);
            this.pnl.Controls.Add(this.btnT10);
            this.pnl.Controls.Add(this.btnT11);
            this.pnl.Controls.Add(this.btnT12);
            this.pnl.Controls.Add(this.btnL1);
            this.pnl.Controls.Add(this.btnRSI);
            this.pnl.Controls.Add(this.btnL2);
            this.pnl.Controls.Add(this.btnL3);
            this.pnl.Controls.Add(this.btnL4);
            this.pnl.Controls.Add(this.btnS4);
            this.pnl.Controls.Add(this.btns3);
            this.pnl.Controls.Add(this.btnS2);
            this.pnl.Controls.Add(this.btnS1);
            this.pnl.Controls.Add(this.btnLSI);
            this.pnl.Controls.Add(this.btnL5);
            this.pnl.Location = new System.Drawing.Point(15, 52);
            this.pnl.Name = "pnl";
            this.pnl.Size = new System.Drawing.Size(752, 405);
            this.pnl.TabIndex = 143;
            // 
            // ValuesEditor
            // 
            this.ValuesEditor.AddVisible = false;
            this.ValuesEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ValuesEditor.Location = new System.Drawing.Point(17, 460);
            this.ValuesEditor.Margin = new System.Windows.Forms.Padding(0);
            this.ValuesEditor.Name = "ValuesEditor";
            this.ValuesEditor.Size = new System.Drawing.Size(380, 76);
            this.ValuesEditor.TabIndex = 144;
            this.ValuesEditor.TextEnabled = true;
            this.ValuesEditor.TextReadOnly = false;
            this.ValuesEditor.TextValues = "";
            this.ValuesEditor.TitleLabelText = "[Title Label]";
            this.ValuesEditor.UndoVisible = true;
            this.ValuesEditor.OnClear += new System.EventHandler(this.ValuesEditor_OnClear);
            this.ValuesEditor.OnUndo += new System.EventHandler(this.ValuesEditor_OnUndo);
            // 
            // SaveButton
            // 
            appearance1.BackColor = System.Drawing.Color.Gainsboro;
            this.SaveButton.Appearance = appearance1;
            this.SaveButton.Location = new System.Drawing.Point(690, 493);
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(75, 28);
            this.SaveButton.TabIndex = 329;
            this.SaveButton.Text = "Save";
            this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // CancelButton
            // 
            appearance2.BackColor = System.Drawing.Color.Gainsboro;
            this.CancelButton.Appearance = appearance2;
            this.CancelButton.Location = new System.Drawing.Point(609, 493);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(75, 28);
            this.CancelButton.TabIndex = 328;
            this.CancelButton.Text = "Cancel";
            this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // RenvatecEditor
            // 
            this.RenvatecEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RenvatecEditor.Location = new System.Drawing.Point(142, 15);
            this.RenvatecEditor.Name = "RenvatecEditor";
            this.RenvatecEditor.Size = new System.Drawing.Size(573, 31);
            this.RenvatecEditor.TabIndex = 330;
            // 
            // VertSegRenvatecView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.RenvatecEditor);
            this.Controls.Add(this.SaveButton);
            this.Controls.Add(this.CancelButton);
            this.Controls.Add(this.ValuesEditor);
            this.Controls.Add(this.pnl);
            this.Controls.Add(this.UltraLabel2);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "VertSegRenvatecView";
            this.Size = new System.Drawing.Size(779, 544);
            ((System.ComponentModel.ISupportInitialize)(this.pnl)).EndInit();
            this.pnl.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        internal Infragistics.Win.Misc.UltraLabel UltraLabel2;
        internal Infragistics.Win.Misc.UltraButton btnOcciput;
        internal Infragistics.Win.Misc.UltraGridBagLayoutPanel pnl;
        internal Infragistics.Win.Misc.UltraButton btnRAIIS;
        internal Infragistics.Win.Misc.UltraButton btnRIshialTub;
        internal Infragistics.Win.Misc.UltraButton btnLAIIS;
        internal Infragistics.Win.Misc.UltraButton btnRASIS;
        internal Infragistics.Win.Misc.UltraButton btnC1;
        internal Infragistics.Win.Misc.UltraButton btnRPIIS;
        internal Infragistics.Win.Misc.UltraButton btnRIshium;
        internal Infragistics.Win.Misc.UltraButton btnC2;
        internal Infragistics.Win.Misc.UltraButton btnRiCrest;
        internal Infragistics.Win.Misc.UltraButton btnC3;
        internal Infragistics.Win.Misc.UltraButton btnLIshialTub;
        internal Infragistics.Win.Misc.UltraButton btnRPSIS;
        internal Infragistics.Win.Misc.UltraButton btnC4;
        internal Infragistics.Win.Misc.UltraButton btnLIshium;
        internal Infragistics.Win.Misc.UltraButton btnC5;
        internal Infragistics.Win.Misc.UltraButton btnLiCrest;
        internal Infragistics.Win.Misc.UltraButton btnC6;
        internal Infragistics.Win.Misc.UltraButton btnC7;
        internal Infragistics.Win.Misc.UltraButton btnLASIS;
        internal Infragistics.Win.Misc.UltraButton btnT1;
        internal Infragistics.Win.Misc.UltraButton btnT2;
        internal Infragistics.Win.Misc.UltraButton btnT3;
        internal Infragistics.Win.Misc.UltraButton btnLPIIS;
        internal Infragistics.Win.Misc.UltraButton btnT4;
        internal Infragistics.Win.Misc.UltraButton btnT5;
        internal Infragistics.Win.Misc.UltraButton btnT6;
        internal Infragistics.Win.Misc.UltraButton btnLPSIS;
        internal Infragistics.Win.Misc.UltraButton btnT7;
        internal Infragistics.Win.Misc.UltraButton btnCoccyx;
        internal Infragistics.Win.Misc.UltraButton btnT8;
        internal Infragistics.Win.Misc.UltraButton btnS5;
        internal Infragistics.Win.Misc.UltraButton btnT9;
        internal Infragistics.Win.Misc.UltraButton btnT10;
        internal Infragistics.Win.Misc.UltraButton btnT11;
        internal Infragistics.Win.Misc.UltraButton btnT12;
        internal Infragistics.Win.Misc.UltraButton btnL1;
        internal Infragistics.Win.Misc.UltraButton btnRSI;
        internal Infragistics.Win.Misc.UltraButton btnL2;
        internal Infragistics.Win.Misc.UltraButton btnL3;
        internal Infragistics.Win.Misc.UltraButton btnL4;
        internal Infragistics.Win.Misc.UltraButton btnS4;
        internal Infragistics.Win.Misc.UltraButton btns3;
        internal Infragistics.Win.Misc.UltraButton btnS2;
        internal Infragistics.Win.Misc.UltraButton btnS1;
        internal Infragistics.Win.Misc.UltraButton btnLSI;
        internal Infragistics.Win.Misc.UltraButton btnL5;
        internal ValuesEditor ValuesEditor;
        internal Infragistics.Win.Misc.UltraButton SaveButton;
        internal Infragistics.Win.Misc.UltraButton CancelButton;
        private Modules.Common.RenvatecSelect2 RenvatecEditor;
    }
}
