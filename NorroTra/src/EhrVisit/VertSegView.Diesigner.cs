/*
 * Builds a fixed grid of toggle buttons, one per spine or pelvis landmark, inside a grid-bag
 * layout panel that fills the control and grows or shrinks with it. Every button gets the same
 * constraint: fill both ways, a 2-pixel inset on each side and a preferred size of 90x41, so each
 * grid cell is 94x45. The design-time locations follow from this: x = 7 + 94*column and y = 5 +
 * 45*row, so C1 at column 1, row 0 sits at (101, 5) and Right AIIS at column 6, row 8 sits at
 * (571, 365).
 */
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;

namespace NorroTra.Modules.EhrVisit
{
    public partial class VertSegView : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call releases the child controls, including the panel and its buttons.
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnl = new Infragistics.Win.Misc.UltraGridBagLayoutPanel();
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
            ((System.ComponentModel.ISupportInitialize)(this.pnl)).BeginInit();
            this.pnl.SuspendLayout();
            this.SuspendLayout();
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
            this.pnl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl.Location = new System.Drawing.Point(0, 0);
            this.pnl.Name = "pnl";
            this.pnl.Size = new System.Drawing.Size(763, 412);
            this.pnl.TabIndex = 103;
            // 
            // 'occiput' 
            // 
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint5 = new Infragistics.Win.Layout.GridBagConstraint();
            gridBagConstraint5.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint5.Insets.Bottom = 2;
            gridBagConstraint5.Insets.Left = 2;
            gridBagConstraint5.Insets.Right = 2;
            gridBagConstraint5.Insets.Top = 2;
            gridBagConstraint5.OriginX = 0;
            gridBagConstraint5.OriginY = 0;
            this.pnl.SetGridBagConstraint(this.btnOcciput, gridBagConstraint5);
            this.btnOcciput.Location = new System.Drawing.Point(7, 5);
            this.btnOcciput.Name = "btnOcciput";
            this.pnl.SetPreferredSize(this.btnOcciput, new System.Drawing.Size(90, 41));
            this.btnOcciput.Size = new System.Drawing.Size(90, 41);
            this.btnOcciput.TabIndex = 68;
            this.btnOcciput.Text = "Occiput";
            // 
            // 'RAIIS' 
            // 
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint23 = new Infragistics.Win.Layout.GridBagConstraint();
            gridBagConstraint23.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint23.Insets.Bottom = 2;
            gridBagConstraint23.Insets.Left = 2;
            gridBagConstraint23.Insets.Right = 2;
            gridBagConstraint23.Insets.Top = 2;
            gridBagConstraint23.OriginX = 6;
            gridBagConstraint23.OriginY = 8;
            this.pnl.SetGridBagConstraint(this.btnRAIIS, gridBagConstraint23);
            this.btnRAIIS.Location = new System.Drawing.Point(571, 365);
            this.btnRAIIS.Name = "btnRAIIS";
            this.pnl.SetPreferredSize(this.btnRAIIS, new System.Drawing.Size(90, 41));
            this.btnRAIIS.Size = new System.Drawing.Size(90, 41);
            this.btnRAIIS.TabIndex = 96;
            this.btnRAIIS.Text = "Right AIIS";
            // 
            // 'RIshialTub' 
            // 
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint10 = new Infragistics.Win.Layout.GridBagConstraint();
            gridBagConstraint10.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint10.Insets.Bottom = 2;
            gridBagConstraint10.Insets.Left = 2;
            gridBagConstraint10.Insets.Right = 2;
            gridBagConstraint10.Insets.Top = 2;
            gridBagConstraint10.OriginX = 5;
            gridBagConstraint10.OriginY = 7;
            this.pnl.SetGridBagConstraint(this.btnRIshialTub, gridBagConstraint10);
            this.btnRIshialTub.Location = new System.Drawing.Point(477, 320);
            this.btnRIshialTub.Name = "btnRIshialTub";
            this.pnl.SetPreferredSize(this.btnRIshialTub, new System.Drawing.Size(90, 41));
            this.btnRIshialTub.Size = new System.Drawing.Size(90, 41);
            this.btnRIshialTub.TabIndex = 102;
            this.btnRIshialTub.Text = "Right Ishial Tuberosity";
            // 
            // 'LAIIS' 
            // 
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint27 = new Infragistics.Win.Layout.GridBagConstraint();
            gridBagConstraint27.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint27.Insets.Bottom = 2;
            gridBagConstraint27.Insets.Left = 2;
            gridBagConstraint27.Insets.Right = 2;
            gridBagConstraint27.Insets.Top = 2;
            gridBagConstraint27.OriginX = 0;
            gridBagConstraint27.OriginY = 8;
            this.pnl.SetGridBagConstraint(this.btnLAIIS, gridBagConstraint27);
            this.btnLAIIS.Location = new System.Drawing.Point(7, 365);
            this.btnLAIIS.Name = "btnLAIIS";
            this.pnl.SetPreferredSize(this.btnLAIIS, new System.Drawing.Size(90, 41));
            this.btnLAIIS.Size = new System.Drawing.Size(90, 41);
            this.btnLAIIS.TabIndex = 92;
            this.btnLAIIS.Text = "Left AIIS";
            // 
            // 'RASIS' 
            // 
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint34 = new Infragistics.Win.Layout.GridBagConstraint();
            gridBagConstraint34.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint34.Insets.Bottom = 2;
            gridBagConstraint34.Insets.Left = 2;
            gridBagConstraint34.Insets.Right = 2;
            gridBagConstraint34.Insets.Top = 2;
            gridBagConstraint34.OriginX = 6;
            gridBagConstraint34.OriginY = 7;
            this.pnl.SetGridBagConstraint(this.btnRASIS, gridBagConstraint34);
            this.btnRASIS.Location = new System.Drawing.Point(571, 320);
            this.btnRASIS.Name = "btnRASIS";
            this.pnl.SetPreferredSize(this.btnRASIS, new System.Drawing.Size(90, 41));
            this.btnRASIS.Size = new System.Drawing.Size(90, 41);
            this.btnRASIS.TabIndex = 95;
            this.btnRASIS.Text = "Right ASIS";
            // 
            // 'C1' 
            // 
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint56 = new Infragistics.Win.Layout.GridBagConstraint();
            gridBagConstraint56.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint56.Insets.Bottom = 2;
            gridBagConstraint56.Insets.Left = 2;
            gridBagConstraint56.Insets.Right = 2;
            gridBagConstraint56.Insets.Top = 2;
            gridBagConstraint56.OriginX = 1;
            gridBagConstraint56.OriginY = 0;
            this.pnl.SetGridBagConstraint(this.btnC1, gridBagConstraint56);
            this.btnC1.Location = new System.Drawing.Point(101, 5);
            this.btnC1.Name = "btnC1";
            this.pnl.SetPreferredSize(this.btnC1, new System.Drawing.Size(90, 41));
            this.btnC1.Size = new System.Drawing.Size(90, 41);
            this.btnC1.TabIndex = 0;
            this.btnC1.Text = "C1";
            // 
            // 'RPIIS' 
            // 
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint30 = new Infragistics.Win.Layout.GridBagConstraint();
            gridBagConstraint30.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint30.Insets.Bottom = 2;
            gridBagConstraint30.Insets.Left = 2;
            gridBagConstraint30.Insets.Right = 2;
            gridBagConstraint30.Insets.Top = 2;
            gridBagConstraint30.OriginX = 6;
            gridBagConstraint30.OriginY = 6;
            this.pnl.SetGridBagConstraint(this.btnRPIIS, gridBagConstraint30);
            this.btnRPIIS.Location = new System.Drawing.Point(571, 275);
            this.btnRPIIS.Name = "btnRPIIS";
            this.pnl.SetPreferredSize(this.btnRPIIS, new System.Drawing.Size(90, 41));
            this.btnRPIIS.Size = new System.Drawing.Size(90, 41);
            this.btnRPIIS.TabIndex = 94;
            this.btnRPIIS.Text = "Right PIIS";
            // 
            // 'RIshium' 
            // 
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint15 = new Infragistics.Win.Layout.GridBagConstraint();
            gridBagConstraint15.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint15.Insets.Bottom = 2;
            gridBagConstraint15.Insets.Left = 2;
            gridBagConstraint15.Insets.Right = 2;
            gridBagConstraint15.Insets.Top = 2;
            gridBagConstraint15.OriginX = 5;
            gridBagConstraint15.OriginY = 6;
            this.pnl.SetGridBagConstraint(this.btnRIshium, gridBagConstraint15);
            this.btnRIshium.Location = new System.Drawing.Point(477, 275);
            this.btnRIshium.Name = "btnRIshium";
            this.pnl.SetPreferredSize(this.btnRIshium, new System.Drawing.Size(90, 41));
            this.btnRIshium.Size = new System.Drawing.Size(90, 41);
            this.btnRIshium.TabIndex = 101;
            this.btnRIshium.Text = "Right Ishium";
            // 
            // 'C2' 
            // 
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint53 = new Infragistics.Win.Layout.GridBagConstraint();
            gridBagConstraint53.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint53.Insets.Bottom = 2;
            gridBagConstraint53.Insets.Left = 2;
            gridBagConstraint53.Insets.Right = 2;
            gridBagConstraint53.Insets.Top = 2;
            gridBagConstraint53.OriginX = 2;
            gridBagConstraint53.OriginY = 0;
            this.pnl.SetGridBagConstraint(this.btnC2, gridBagConstraint53);
            this.btnC2.Location = new System.Drawing.Point(195, 5);
            this.btnC2.Name = "btnC2";
            this.pnl.SetPreferredSize(this.btnC2, new System.Drawing.Size(90, 41));
            this.btnC2.Size = new System.Drawing.Size(90, 41);
            this.btnC2.TabIndex = 1;
            this.btnC2.Text = "C2";
            // 
            // 'RiCrest' 
            // 
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint16 = new Infragistics.Win.Layout.GridBagConstraint();
            gridBagConstraint16.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint16.Insets.Bottom = 2;
            gridBagConstraint16.Insets.Left = 2;
            gridBagConstraint16.Insets.Right = 2;
            gridBagConstraint16.Insets.Top = 2;
            gridBagConstraint16.OriginX = 5;
            gridBagConstraint16.OriginY = 5;
            this.pnl.SetGridBagConstraint(this.btnRiCrest, gridBagConstraint16);
            this.btnRiCrest.Location = new System.Drawing.Point(477, 230);
            this.btnRiCrest.Name = "btnRiCrest";
            this.pnl.SetPreferredSize(this.btnRiCrest, new System.Drawing.Size(90, 41));
            this.btnRiCrest.Size = new System.Drawing.Size(90, 41);
            this.btnRiCrest.TabIndex = 100;
            this.btnRiCrest.Text = "Right SI";
            // 
            // 'C3' 
            // 
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint54 = new Infragistics.Win.Layout.GridBagConstraint();
            gridBagConstraint54.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint54.Insets.Bottom = 2;
            gridBagConstraint54.Insets.Left = 2;
            gridBagConstraint54.Insets.Right = 2;
            gridBagConstraint54.Insets.Top = 2;
            gridBagConstraint54.OriginX = 3;
            gridBagConstraint54.OriginY = 0;
            this.pnl.SetGridBagConstraint(this.btnC3, gridBagConstraint54);
            this.btnC3.Location = new System.Drawing.Point(289, 5);
            this.btnC3.Name = "btnC3";
            this.pnl.SetPreferredSize(this.btnC3, new System.Drawing.Size(90, 41));
            this.btnC3.Size = new System.Drawing.Size(90, 41);
            this.btnC3.TabIndex = 2;
            this.btnC3.Text = "C3";
            // 
            // 'LIshialTub' 
            // 
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint8 = new Infragistics.Win.Layout.GridBagConstraint();
            gridBagConstraint8.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint8.Insets.Bottom = 2;
            gridBagConstraint8.Insets.Left = 2;
            gridBagConstraint8.Insets.Right = 2;
            gridBagConstraint8.Insets.Top = 2;
            gridBagConstraint8.OriginX = 1;
            gridBagConstraint8.OriginY = 7;
            this.pnl.SetGridBagConstraint(this.btnLIshialTub, gridBagConstraint8);
            this.btnLIshialTub.Location = new System.Drawing.Point(101, 320);
            this.btnLIshialTub.Name = "btnLIshialTub";
            this.pnl.SetPreferredSize(this.btnLIshialTub, new System.Drawing.Size(90, 41));
            this.btnLIshialTub.Size = new System.Drawing.Size(90, 41);
            this.btnLIshialTub.TabIndex = 99;
            this.btnLIshialTub.Text = "Left Ishial Tuberosity";
            // 
            // 'RPSIS' 
            // 
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint18 = new Infragistics.Win.Layout.GridBagConstraint();
            gridBagConstraint18.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint18.Insets.Bottom = 2;
            gridBagConstraint18.Insets.Left = 2;
            gridBagConstraint18.Insets.Right = 2;
            gridBagConstraint18.Insets.Top = 2;
            gridBagConstraint18.OriginX = 6;
            gridBagConstraint18.OriginY = 5;
            this.pnl.SetGridBagConstraint(this.btnRPSIS, gridBagConstraint18);
            this.btnRPSIS.Location = new System.Drawing.Point(571, 230);
            this.btnRPSIS.Name = "btnRPSIS";
            this.pnl.SetPreferredSize(this.btnRPSIS, new System.Drawing.Size(90, 41));
            this.btnRPSIS.Size = new System.Drawing.Size(90, 41);
            this.btnRPSIS.TabIndex = 93;
            this.btnRPSIS.Text = "Right PSIS";
            // 
            // 'C4' 
            // 
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint55 = new Infragistics.Win.Layout.GridBagConstraint();
            gridBagConstraint55.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint55.Insets.Bottom = 2;
            gridBagConstraint55.Insets.Left = 2;
            gridBagConstraint55.Insets.Right = 2;
            gridBagConstraint55.Insets.Top = 2;
            gridBagConstraint55.OriginX = 4;
            gridBagConstraint55.OriginY = 0;
            this.pnl.SetGridBagConstraint(this.btnC4, gridBagConstraint55);
            this.btnC4.Location = new System.Drawing.Point(383, 5);
            this.btnC4.Name = "btnC4";
            this.pnl.SetPreferredSize(this.btnC4, new System.Drawing.Size(90, 41));
            this.btnC4.Size = new System.Drawing.Size(90, 41);
            this.btnC4.TabIndex = 3;
            this.btnC4.Text = "C4";
            // 
            // 'LIshium' 
            // 
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint11 = new Infragistics.Win.Layout.GridBagConstraint();
            gridBagConstraint11.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint11.Insets.Bottom = 2;
            gridBagConstraint11.Insets.Left = 2;
            gridBagConstraint11.Insets.Right = 2;
            gridBagConstraint11.Insets.Top = 2;
            gridBagConstraint11.OriginX = 1;
            gridBagConstraint11.OriginY = 6;
            this.pnl.SetGridBagConstraint(this.btnLIshium, gridBagConstraint11);
            this.btnLIshium.Location = new System.Drawing.Point(101, 275);
            this.btnLIshium.Name = "btnLIshium";
            this.pnl.SetPreferredSize(this.btnLIshium, new System.Drawing.Size(90, 41));
            this.btnLIshium.Size = new System.Drawing.Size(90, 41);
            this.btnLIshium.TabIndex = 98;
            this.btnLIshium.Text = "Left Ishium";
            // 
            // 'C5' 
            // 
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint22 = new Infragistics.Win.Layout.GridBagConstraint();
            gridBagConstraint22.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint22.Insets.Bottom = 2;
            gridBagConstraint22.Insets.Left = 2;
            gridBagConstraint22.Insets.Right = 2;
            gridBagConstraint22.Insets.Top = 2;
            gridBagConstraint22.OriginX = 5;
            gridBagConstraint22.OriginY = 0;
            this.pnl.SetGridBagConstraint(this.btnC5, gridBagConstraint22);
            this.btnC5.Location = new System.Drawing.Point(477, 5);
            this.btnC5.Name = "btnC5";
            this.pnl.SetPreferredSize(this.btnC5, new System.Drawing.Size(90, 41));
            this.btnC5.Size = new System.Drawing.Size(90, 41);
            this.btnC5.TabIndex = 4;
            this.btnC5.Text = "C5";
            // 
            // 'LiCrest' 
            // 
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint12 = new Infragistics.Win.Layout.GridBagConstraint();
            gridBagConstraint12.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint12.Insets.Bottom = 2;
            gridBagConstraint12.Insets.Left = 2;
            gridBagConstraint12.Insets.Right = 2;
            gridBagConstraint12.Insets.Top = 2;
            gridBagConstraint12.OriginX = 1;
            gridBagConstraint12.OriginY = 5;
            this.pnl.SetGridBagConstraint(this.btnLiCrest, gridBagConstraint12);
            this.btnLiCrest.Location = new System.Drawing.Point(101, 230);
            this.btnLiCrest.Name = "btnLiCrest";
            this.pnl.SetPreferredSize(this.btnLiCrest, new System.Drawing.Size(90, 41));
            this.btnLiCrest.Size = new System.Drawing.Size(90, 41);
            this.btnLiCrest.TabIndex = 97;
            this.btnLiCrest.Text = "Left SI";
            // 
            // 'C6' 
            // 
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint57 = new Infragistics.Win.Layout.GridBagConstraint();
            gridBagConstraint57.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint57.Insets.Bottom = 2;
            gridBagConstraint57.Insets.Left = 2;
            gridBagConstraint57.Insets.Right = 2;
            gridBagConstraint57.Insets.Top = 2;
            gridBagConstraint57.OriginX = 6;
            gridBagConstraint57.OriginY = 0;
            this.pnl.SetGridBagConstraint(this.btnC6, gridBagConstraint57);
            this.btnC6.Location = new System.Drawing.Point(571, 5);
            this.btnC6.Name = "btnC6";
            this.pnl.SetPreferredSize(this.btnC6, new System.Drawing.Size(90, 41));
            this.btnC6.Size = new System.Drawing.Size(90, 41);
            this.btnC6.TabIndex = 5;
            this.btnC6.Text = "C6";
            // 
            // 'C7' 
            // 
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint52 = new Infragistics.Win.Layout.GridBagConstraint();
            gridBagConstraint52.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint52.Insets.Bottom = 2;
            gridBagConstraint52.Insets.Left = 2;
            gridBagConstraint52.Insets.Right = 2;
            gridBagConstraint52.Insets.Top = 2;
            gridBagConstraint52.OriginX = 7;
            gridBagConstraint52.OriginY = 0;
            this.pnl.SetGridBagConstraint(this.btnC7, gridBagConstraint52);
            this.btnC7.Location = new System.Drawing.Point(665, 5);
            this.btnC7.Name = "btnC7";
            this.pnl.SetPreferredSize(this.btnC7, new System.Drawing.Size(90, 41));
            this.btnC7.Size = new System.Drawing.Size(90, 41);
            this.btnC7.TabIndex = 6;
            this.btnC7.Text = "C7";
            // 
            // 'LASIS' 
            // 
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint36 = new Infragistics.Win.Layout.GridBagConstraint();
            gridBagConstraint36.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint36.Insets.Bottom = 2;
            gridBagConstraint36.Insets.Left = 2;
            gridBagConstraint36.Insets.Right = 2;
            gridBagConstraint36.Insets.Top = 2;
            gridBagConstraint36.OriginX = 0;
            gridBagConstraint36.OriginY = 7;
            this.pnl.SetGridBagConstraint(this.btnLASIS, gridBagConstraint36);
            this.btnLASIS.Location = new System.Drawing.Point(7, 320);
            this.btnLASIS.Name = "btnLASIS";
            this.pnl.SetPreferredSize(this.btnLASIS, new System.Drawing.Size(90, 41));
            this.btnLASIS.Size = new System.Drawing.Size(90, 41);
            this.btnLASIS.TabIndex = 91;
            this.btnLASIS.Text = "Left ASIS";
            // 
            // 'T1' 
            // 
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint49 = new Infragistics.Win.Layout.GridBagConstraint();
            gridBagConstraint49.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint49.Insets.Bottom = 2;
            gridBagConstraint49.Insets.Left = 2;
            gridBagConstraint49.Insets.Right = 2;
            gridBagConstraint49.Insets.Top = 2;
            gridBagConstraint49.OriginX = 0;
            gridBagConstraint49.OriginY = 1;
            this.pnl.SetGridBagConstraint(this.btnT1, gridBagConstraint49);
            this.btnT1.Location = new System.Drawing.Point(7, 50);
            this.btnT1.Name = "btnT1";
            this.pnl.SetPreferredSize(this.btnT1, new System.Drawing.Size(90, 41));
            this.btnT1.Size = new System.Drawing.Size(90, 41);
            this.btnT1.TabIndex = 7;
            this.btnT1.Text = "T1";
            // 
            // 'T2' 
            // 
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint47 = new Infragistics.Win.Layout.GridBagConstraint();
            gridBagConstraint47.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint47.Insets.Bottom = 2;
            gridBagConstraint47.Insets.Left = 2;
            gridBagConstraint47.Insets.Right = 2;
            gridBagConstraint47.Insets.Top = 2;
            gridBagConstraint47.OriginX = 1;
            gridBagConstraint47.OriginY = 1;
            this.pnl.SetGridBagConstraint(this.btnT2, gridBagConstraint47);
            this.btnT2.Location = new System.Drawing.Point(101, 50);
            this.btnT2.Name = "btnT2";
            this.pnl.SetPreferredSize(this.btnT2, new System.Drawing.Size(90, 41));
            this.btnT2.Size = new System.Drawing.Size(90, 41);
            this.btnT2.TabIndex = 8;
            this.btnT2.Text = "T2";
            // 
            // 'T3' 
            // 
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint61 = new Infragistics.Win.Layout.GridBagConstraint();
            gridBagConstraint61.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint61.Insets.Bottom = 2;
            gridBagConstraint61.Insets.Left = 2;
            gridBagConstraint61.Insets.Right = 2;
            gridBagConstraint61.Insets.Top = 2;
            gridBagConstraint61.OriginX = 2;
            gridBagConstraint61.OriginY = 1;
            this.pnl.SetGridBagConstraint(this.btnT3, gridBagConstraint61);
            this.btnT3.Location = new System.Drawing.Point(195, 50);
            this.btnT3.Name = "btnT3";
            this.pnl.SetPreferredSize(this.btnT3, new System.Drawing.Size(90, 41));
            this.btnT3.Size = new System.Drawing.Size(90, 41);
            this.btnT3.TabIndex = 9;
            this.btnT3.Text = "T3";
            // 
            // 'LPIIS' 
            // 
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint28 = new Infragistics.Win.Layout.GridBagConstraint();
            gridBagConstraint28.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint28.Insets.Bottom = 2;
            gridBagConstraint28.Insets.Left = 2;
            gridBagConstraint28.Insets.Right = 2;
            gridBagConstraint28.Insets.Top = 2;
            gridBagConstraint28.OriginX = 0;
            gridBagConstraint28.OriginY = 6;
            this.pnl.SetGridBagConstraint(this.btnLPIIS, gridBagConstraint28);
            this.btnLPIIS.Location = new System.Drawing.Point(7, 275);
            this.btnLPIIS.Name = "btnLPIIS";
            this.pnl.SetPreferredSize(this.btnLPIIS, new System.Drawing.Size(90, 41));
            this.btnLPIIS.Size = new System.Drawing.Size(90, 41);
            this.btnLPIIS.TabIndex = 90;
            this.btnLPIIS.Text = "Left PIIS";
            // 
            // 'T4' 
            // 
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint45 = new Infragistics.Win.Layout.GridBagConstraint();
            gridBagConstraint45.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint45.Insets.Bottom = 2;
            gridBagConstraint45.Insets.Left = 2;
            gridBagConstraint45.Insets.Right = 2;
            gridBagConstraint45.Insets.Top = 2;
            gridBagConstraint45.OriginX = 3;
            gridBagConstraint45.OriginY = 1;
            this.pnl.SetGridBagConstraint(this.btnT4, gridBagConstraint45);
            this.btnT4.Location = new System.Drawing.Point(289, 50);
            this.btnT4.Name = "btnT4";
            this.pnl.SetPreferredSize(this.btnT4, new System.Drawing.Size(90, 41));
            this.btnT4.Size = new System.Drawing.Size(90, 41);
            this.btnT4.TabIndex = 10;
            this.btnT4.Text = "T4";
            // 
            // 'T5' 
            // 
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint43 = new Infragistics.Win.Layout.GridBagConstraint();
            gridBagConstraint43.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint43.Insets.Bottom = 2;
            gridBagConstraint43.Insets.Left = 2;
            gridBagConstraint43.Insets.Right = 2;
            gridBagConstraint43.Insets.Top = 2;
            gridBagConstraint43.OriginX = 4;
            gridBagConstraint43.OriginY = 1;
            this.pnl.SetGridBagConstraint(this.btnT5, gridBagConstraint43);
            this.btnT5.Location = new System.Drawing.Point(383, 50);
            this.btnT5.Name = "btnT5";
            this.pnl.SetPreferredSize(this.btnT5, new System.Drawing.Size(90, 41));
            this.btnT5.Size = new System.Drawing.Size(90, 41);
            this.btnT5.TabIndex = 11;
            this.btnT5.Text = "T5";
            // 
            // 'T6' 
            // 
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint41 = new Infragistics.Win.Layout.GridBagConstraint();
            gridBagConstraint41.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint41.Insets.Bottom = 2;
            gridBagConstraint41.Insets.Left = 2;
            gridBagConstraint41.Insets.Right = 2;
            gridBagConstraint41.Insets.Top = 2;
            gridBagConstraint41.OriginX = 5;
            gridBagConstraint41.OriginY = 1;
            this.pnl.SetGridBagConstraint(this.btnT6, gridBagConstraint41);
            this.btnT6.Location = new System.Drawing.Point(477, 50);
            this.btnT6.Name = "btnT6";
            this.pnl.SetPreferredSize(this.btnT6, new System.Drawing.Size(90, 41));
            this.btnT6.Size = new System.Drawing.Size(90, 41);
            this.btnT6.TabIndex = 12;
            this.btnT6.Text = "T6";
            // 
            // 'LPSIS' 
            // 
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint29 = new Infragistics.Win.Layout.GridBagConstraint();
            gridBagConstraint29.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint29.Insets.Bottom = 2;
            gridBagConstraint29.Insets.Left = 2;
            gridBagConstraint29.Insets.Right = 2;
            gridBagConstraint29.Insets.Top = 2;
            gridBagConstraint29.OriginX = 0;
            gridBagConstraint29.OriginY = 5;
            this.pnl.SetGridBagConstraint(this.btnLPSIS, gridBagConstraint29);
            this.btnLPSIS.Location = new System.Drawing.Point(7, 230);
            this.btnLPSIS.Name = "btnLPSIS";
            this.pnl.SetPreferredSize(this.btnLPSIS, new System.Drawing.Size(90, 41));
            this.btnLPSIS.Size = new System.Drawing.Size(90, 41);
            this.btnLPSIS.TabIndex = 89;
            this.btnLPSIS.Text = "Left PSIS";
            // 
            // 'T7' 
            // 
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint39 = new Infragistics.Win.Layout.GridBagConstraint();
            gridBagConstraint39.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint39.Insets.Bottom = 2;
            gridBagConstraint39.Insets.Left = 2;
            gridBagConstraint39.Insets.Right = 2;
            gridBagConstraint39.Insets.Top = 2;
            gridBagConstraint39.OriginX = 6;
            gridBagConstraint39.OriginY = 1;
            this.pnl.SetGridBagConstraint(this.btnT7, gridBagConstraint39);
            this.btnT7.Location = new System.Drawing.Point(571, 50);
            this.btnT7.Name = "btnT7";
            this.pnl.SetPreferredSize(this.btnT7, new System.Drawing.Size(90, 41));
            this.btnT7.Size = new System.Drawing.Size(90, 41);
            this.btnT7.TabIndex = 13;
            this.btnT7.Text = "T7";
            // 
            // 'Coccyx' 
            // 
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint37 = new Infragistics.Win.Layout.GridBagConstraint();
            gridBagConstraint37.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint37.Insets.Bottom = 2;
            gridBagConstraint37.Insets.Left = 2;
            gridBagConstraint37.Insets.Right = 2;
            gridBagConstraint37.Insets.Top = 2;
            gridBagConstraint37.OriginX = 3;
            gridBagConstraint37.OriginY = 5;
            this.pnl.SetGridBagConstraint(this.btnCoccyx, gridBagConstraint37);
            this.btnCoccyx.Location = new System.Drawing.Point(289, 230);
            this.btnCoccyx.Name = "btnCoccyx";
            this.pnl.SetPreferredSize(this.btnCoccyx, new System.Drawing.Size(90, 41));
            this.btnCoccyx.Size = new System.Drawing.Size(90, 41);
            this.btnCoccyx.TabIndex = 76;
            this.btnCoccyx.Text = "Coccyx";
            // 
            // 'T8' 
            // 
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint58 = new Infragistics.Win.Layout.GridBagConstraint();
            gridBagConstraint58.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint58.Insets.Bottom = 2;
            gridBagConstraint58.Insets.Left = 2;
            gridBagConstraint58.Insets.Right = 2;
            gridBagConstraint58.Insets.Top = 2;
            gridBagConstraint58.OriginX = 7;
            gridBagConstraint58.OriginY = 1;
            this.pnl.SetGridBagConstraint(this.btnT8, gridBagConstraint58);
            this.btnT8.Location = new System.Drawing.Point(665, 50);
            this.btnT8.Name = "btnT8";
            this.pnl.SetPreferredSize(this.btnT8, new System.Drawing.Size(90, 41));
            this.btnT8.Size = new System.Drawing.Size(90, 41);
            this.btnT8.TabIndex = 14;
            this.btnT8.Text = "T8";
            // 
            // 'S5' 
            // 
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint14 = new Infragistics.Win.Layout.GridBagConstraint();
            gridBagConstraint14.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint14.Insets.Bottom = 2;
            gridBagConstraint14.Insets.Left = 2;
            gridBagConstraint14.Insets.Right = 2;
            gridBagConstraint14.Insets.Top = 2;
            gridBagConstraint14.OriginX = 5;
            gridBagConstraint14.OriginY = 4;
            this.pnl.SetGridBagConstraint(this.btnS5, gridBagConstraint14);
            this.btnS5.Location = new System.Drawing.Point(477, 185);
            this.btnS5.Name = "btnS5";
            this.pnl.SetPreferredSize(this.btnS5, new System.Drawing.Size(90, 41));
            this.btnS5.Size = new System.Drawing.Size(90, 41);
            this.btnS5.TabIndex = 75;
            this.btnS5.Text = "S5";
            // 
            // 'T9' 
            // 
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint26 = new Infragistics.Win.Layout.GridBagConstraint();
            gridBagConstraint26.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint26.Insets.Bottom = 2;
            gridBagConstraint26.Insets.Left = 2;
            gridBagConstraint26.Insets.Right = 2;
            gridBagConstraint26.Insets.Top = 2;
            gridBagConstraint26.OriginX = 2;
            gridBagConstraint26.OriginY = 2;
            this.pnl.SetGridBagConstraint(this.btnT9, gridBagConstraint26);
            this.btnT9.Location = new System.Drawing.Point(195, 95);
            this.btnT9.Name = "btnT9";
            this.pnl.SetPreferredSize(this.btnT9, new System.Drawing.Size(90, 41));
            this.btnT9.Size = new System.Drawing.Size(90, 41);
            this.btnT9.TabIndex = 15;
            this.btnT9.Text = "T9";
            // 
            // 'T10' 
            // 
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint25 = new Infragistics.Win.Layout.GridBagConstraint();
            gridBagConstraint25.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint25.Insets.Bottom = 2;
            gridBagConstraint25.Insets.Left = 2;
            gridBagConstraint25.Insets.Right = 2;
            gridBagConstraint25.Insets.Top = 2;
            gridBagConstraint25.OriginX = 3;
            gridBagConstraint25.OriginY = 2;
            this.pnl.SetGridBagConstraint(this.btnT10, gridBagConstraint25);
            this.btnT10.Location = new System.Drawing.Point(289, 95);
            this.btnT10.Name = "btnT10";
            this.pnl.SetPreferredSize(this.btnT10, new System.Drawing.Size(90, 41));
            this.btnT10.Size = new System.Drawing.Size(90, 41);
            this.btnT10.TabIndex = 16;
            this.btnT10.Text = "T10";
            // 
            // 'T11' 
            // 
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint60 = new Infragistics.Win.Layout.GridBagConstraint();
            gridBagConstraint60.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint60.Insets.Bottom = 2;
            gridBagConstraint60.Insets.Left = 2;
            gridBagConstraint60.Insets.Right = 2;
            gridBagConstraint60.Insets.Top = 2;
            gridBagConstraint60.OriginX = 4;
            gridBagConstraint60.OriginY = 2;
            this.pnl.SetGridBagConstraint(this.btnT11, gridBagConstraint60);
            this.btnT11.Location = new System.Drawing.Point(383, 95);
            this.btnT11.Name = "btnT11";
            this.pnl.SetPreferredSize(this.btnT11, new System.Drawing.Size(90, 41));
            this.btnT11.Size = new System.Drawing.Size(90, 41);
            this.btnT11.TabIndex = 17;
            this.btnT11.Text = "T11";
            // 
            // 'T12' 
            // 
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint59 = new Infragistics.Win.Layout.GridBagConstraint();
            gridBagConstraint59.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint59.Insets.Bottom = 2;
            gridBagConstraint59.Insets.Left = 2;
            gridBagConstraint59.Insets.Right = 2;
            gridBagConstraint59.Insets.Top = 2;
            gridBagConstraint59.OriginX = 5;
            gridBagConstraint59.OriginY = 2;
            this.pnl.SetGridBagConstraint(this.btnT12, gridBagConstraint59);
            this.btnT12.Location = new System.Drawing.Point(477, 95);
            this.btnT12.Name = "btnT12";
            this.pnl.SetPreferredSize(this.btnT12, new System.Drawing.Size(90, 41));
            this.btnT12.Size = new System.Drawing.Size(90, 41);
            this.btnT12.TabIndex = 18;
            this.btnT12.Text = "T12";
            // 
            // 'L1' 
            // 
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint1 = new Infragistics.Win.Layout.GridBagConstraint();
            gridBagConstraint1.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint1.Insets.Bottom = 2;
            gridBagConstraint1.Insets.Left = 2;
            gridBagConstraint1.Insets.Right = 2;
            gridBagConstraint1.Insets.Top = 2;
            gridBagConstraint1.OriginX = 2;
            gridBagConstraint1.OriginY = 3;
            this.pnl.SetGridBagConstraint(this.btnL1, gridBagConstraint1);
            this.btnL1.Location = new System.Drawing.Point(195, 140);
            this.btnL1.Name = "btnL1";
            this.pnl.SetPreferredSize(this.btnL1, new System.Drawing.Size(90, 41));
            this.btnL1.Size = new System.Drawing.Size(90, 41);
            this.btnL1.TabIndex = 19;
            this.btnL1.Text = "L1";
            // 
            // 'RSI' 
            // 
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint31 = new Infragistics.Win.Layout.GridBagConstraint();
            gridBagConstraint31.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint31.Insets.Bottom = 2;
            gridBagConstraint31.Insets.Left = 2;
            gridBagConstraint31.Insets.Right = 2;
            gridBagConstraint31.Insets.Top = 2;
            gridBagConstraint31.OriginX = 6;
            gridBagConstraint31.OriginY = 4;
            this.pnl.SetGridBagConstraint(this.btnRSI, gridBagConstraint31);
            this.btnRSI.Location = new System.Drawing.Point(571, 185);
            this.btnRSI.Name = "btnRSI";
            this.pnl.SetPreferredSize(this.btnRSI, new System.Drawing.Size(90, 41));
            this.btnRSI.Size = new System.Drawing.Size(90, 41);
            this.btnRSI.TabIndex = 26;
            this.btnRSI.Text = "R pelvis";
            // 
            // 'L2' 
            // 
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint3 = new Infragistics.Win.Layout.GridBagConstraint();
            gridBagConstraint3.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint3.Insets.Bottom = 2;
            gridBagConstraint3.Insets.Left = 2;
            gridBagConstraint3.Insets.Right = 2;
            gridBagConstraint3.Insets.Top = 2;
            gridBagConstraint3.OriginX = 3;
            gridBagConstraint3.OriginY = 3;
            this.pnl.SetGridBagConstraint(this.btnL2, gridBagConstraint3);
            this.btnL2.Location = new System.Drawing.Point(289, 140);
            this.btnL2.Name = "btnL2";
            this.pnl.SetPreferredSize(this.btnL2, new System.Drawing.Size(90, 41));
            this.btnL2.Size = new System.Drawing.Size(90, 41);
            this.btnL2.TabIndex = 20;
            this.btnL2.Text = "L2";
            // 
            // 'L3' 
            // 
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint4 = new Infragistics.Win.Layout.GridBagConstraint();
            gridBagConstraint4.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint4.Insets.Bottom = 2;
            gridBagConstraint4.Insets.Left = 2;
            gridBagConstraint4.Insets.Right = 2;
            gridBagConstraint4.Insets.Top = 2;
            gridBagConstraint4.OriginX = 4;
            gridBagConstraint4.OriginY = 3;
            this.pnl.SetGridBagConstraint(this.btnL3, gridBagConstraint4);
            this.btnL3.Location = new System.Drawing.Point(383, 140);
            this.btnL3.Name = "btnL3";
            this.pnl.SetPreferredSize(this.btnL3, new System.Drawing.Size(90, 41));
            this.btnL3.Size = new System.Drawing.Size(90, 41);
            this.btnL3.TabIndex = 21;
            this.btnL3.Text = "L3";
            // 
            // 'L4' 
            // 
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint5_1 = new Infragistics.Win.Layout.GridBagConstraint();
            gridBagConstraint5_1.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint5_1.Insets.Bottom = 2;
            gridBagConstraint5_1.Insets.Left = 2;
            gridBagConstraint5_1.Insets.Right = 2;
            gridBagConstraint5_1.Insets.Top = 2;
            gridBagConstraint5_1.OriginX = 5;
            gridBagConstraint5_1.OriginY = 3;
            this.pnl.SetGridBagConstraint(this.btnL4, gridBagConstraint5_1);
            this.btnL4.Location = new System.Drawing.Point(477, 140);
            this.btnL4.Name = "btnL4";
            this.pnl.SetPreferredSize(this.btnL4, new System.Drawing.Size(90, 41));
            this.btnL4.Size = new System.Drawing.Size(90, 41);
            this.btnL4.TabIndex = 22;
            this.btnL4.Text = "L4";
            // 
            // 'S4' 
            // 
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint43_1 = new Infragistics.Win.Layout.GridBagConstraint();
            gridBagConstraint43_1.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint43_1.Insets.Bottom = 2;
            gridBagConstraint43_1.Insets.Left = 2;
            gridBagConstraint43_1.Insets.Right = 2;
            gridBagConstraint43_1.Insets.Top = 2;
            gridBagConstraint43_1.OriginX = 4;
            gridBagConstraint43_1.OriginY = 4;
            this.pnl.SetGridBagConstraint(this.btnS4, gridBagConstraint43_1);
            this.btnS4.Location = new System.Drawing.Point(383, 185);
            this.btnS4.Name = "btnS4";
            this.pnl.SetPreferredSize(this.btnS4, new System.Drawing.Size(90, 41));
            this.btnS4.Size = new System.Drawing.Size(90, 41);
            this.btnS4.TabIndex = 74;
            this.btnS4.Text = "S4";
            // 
            // 's3' 
            // 
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint3_1 = new Infragistics.Win.Layout.GridBagConstraint();
            gridBagConstraint3_1.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint3_1.Insets.Bottom = 2;
            gridBagConstraint3_1.Insets.Left = 2;
            gridBagConstraint3_1.Insets.Right = 2;
            gridBagConstraint3_1.Insets.Top = 2;
            gridBagConstraint3_1.OriginX = 3;
            gridBagConstraint3_1.OriginY = 4;
            this.pnl.SetGridBagConstraint(this.btns3, gridBagConstraint3_1);
            this.btns3.Location = new System.Drawing.Point(289, 185);
            this.btns3.Name = "btns3";
            this.pnl.SetPreferredSize(this.btns3, new System.Drawing.Size(90, 41));
            this.btns3.Size = new System.Drawing.Size(90, 41);
            this.btns3.TabIndex = 73;
            this.btns3.Text = "S3";
            // 
            // 'S2' 
            // 
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint2 = new Infragistics.Win.Layout.GridBagConstraint();
            gridBagConstraint2.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint2.Insets.Bottom = 2;
            gridBagConstraint2.Insets.Left = 2;
            gridBagConstraint2.Insets.Right = 2;
            gridBagConstraint2.Insets.Top = 2;
            gridBagConstraint2.OriginX = 2;
            gridBagConstraint2.OriginY = 4;
            this.pnl.SetGridBagConstraint(this.btnS2, gridBagConstraint2);
            this.btnS2.Location = new System.Drawing.Point(195, 185);
            this.btnS2.Name = "btnS2";
            this.pnl.SetPreferredSize(this.btnS2, new System.Drawing.Size(90, 41));
            this.btnS2.Size = new System.Drawing.Size(90, 41);
            this.btnS2.TabIndex = 72;
            this.btnS2.Text = "S2";
            // 
            // 'S1' 
            // 
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint1_1 = new Infragistics.Win.Layout.GridBagConstraint();
            gridBagConstraint1_1.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint1_1.Insets.Bottom = 2;
            gridBagConstraint1_1.Insets.Left = 2;
            gridBagConstraint1_1.Insets.Right = 2;
            gridBagConstraint1_1.Insets.Top = 2;
            gridBagConstraint1_1.OriginX = 1;
            gridBagConstraint1_1.OriginY = 4;
            this.pnl.SetGridBagConstraint(this.btnS1, gridBagConstraint1_1);
            this.btnS1.Location = new System.Drawing.Point(101, 185);
            this.btnS1.Name = "btnS1";
            this.pnl.SetPreferredSize(this.btnS1, new System.Drawing.Size(90, 41));
            this.btnS1.Size = new System.Drawing.Size(90, 41);
            this.btnS1.TabIndex = 24;
            this.btnS1.Text = "S1";
            // 
            // 'LSI' 
            // 
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint35 = new Infragistics.Win.Layout.GridBagConstraint();
            gridBagConstraint35.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint35.Insets.Bottom = 2;
            gridBagConstraint35.Insets.Left = 2;
            gridBagConstraint35.Insets.Right = 2;
            gridBagConstraint35.Insets.Top = 2;
            gridBagConstraint35.OriginX = 0;
            gridBagConstraint35.OriginY = 4;
            this.pnl.SetGridBagConstraint(this.btnLSI, gridBagConstraint35);
            this.btnLSI.Location = new System.Drawing.Point(7, 185);
            this.btnLSI.Name = "btnLSI";
            this.pnl.SetPreferredSize(this.btnLSI, new System.Drawing.Size(90, 41));
            this.btnLSI.Size = new System.Drawing.Size(90, 41);
            this.btnLSI.TabIndex = 25;
            this.btnLSI.Text = "L pelvis";
            // 
            // 'L5' 
            // 
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint5_2 = new Infragistics.Win.Layout.GridBagConstraint();
            gridBagConstraint5_2.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint5_2.Insets.Bottom = 2;
            gridBagConstraint5_2.Insets.Left = 2;
            gridBagConstraint5_2.Insets.Right = 2;
            gridBagConstraint5_2.Insets.Top = 2;
            gridBagConstraint5_2.OriginX = 6;
            gridBagConstraint5_2.OriginY = 3;
            this.pnl.SetGridBagConstraint(this.btnL5, gridBagConstraint5_2);
            this.btnL5.Location = new System.Drawing.Point(571, 140);
            this.btnL5.Name = "btnL5";
            this.pnl.SetPreferredSize(this.btnL5, new System.Drawing.Size(90, 41));
            this.btnL5.Size = new System.Drawing.Size(90, 41);
            this.btnL5.TabIndex = 23;
            this.btnL5.Text = "L5";
            // 
            // VertSegView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnl);
            this.Name = "VertSegView";
            this.Size = new System.Drawing.Size(763, 412);
            ((System.ComponentModel.ISupportInitialize)(this.pnl)).EndInit();
            this.pnl.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Only UltraButtons are added to this panel. The view casts every child to UltraButton
        /// without a check, so adding any other control type here would throw on the next clear,
        /// select or click.
        /// </summary>
        internal UltraGridBagLayoutPanel pnl;
        internal Infragistics.Win.Misc.UltraButton btnOcciput;
        internal Infragistics.Win.Misc.UltraButton btnRAIIS;
        internal Infragistics.Win.Misc.UltraButton btnRIshialTub;
        internal Infragistics.Win.Misc.UltraButton btnLAIIS;
        internal Infragistics.Win.Misc.UltraButton btnRASIS;
        internal Infragistics.Win.Misc.UltraButton btnC1;
        internal Infragistics.Win.Misc.UltraButton btnRPIIS;
        internal Infragistics.Win.Misc.UltraButton btnRIshium;
        internal Infragistics.Win.Misc.UltraButton btnC2;
        /// <summary>
        /// Its text is "Right SI". Selection lookups match on button text, not on this name.
        /// </summary>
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
        /// <summary>
        /// Its text is "R pelvis", and that text is what selection lookups and click events use.
        /// </summary>
        internal Infragistics.Win.Misc.UltraButton btnRSI;
        internal Infragistics.Win.Misc.UltraButton btnL2;
        internal Infragistics.Win.Misc.UltraButton btnL3;
        internal Infragistics.Win.Misc.UltraButton btnL4;
        internal Infragistics.Win.Misc.UltraButton btnS4;
        /// <summary>
        /// Its text is "S3", so lookups for "S3" still find it whatever its field name.
        /// </summary>
        internal Infragistics.Win.Misc.UltraButton btns3;
        internal Infragistics.Win.Misc.UltraButton btnS2;
        internal Infragistics.Win.Misc.UltraButton btnS1;
        internal Infragistics.Win.Misc.UltraButton btnLSI;
        internal Infragistics.Win.Misc.UltraButton btnL5;
    }
}
