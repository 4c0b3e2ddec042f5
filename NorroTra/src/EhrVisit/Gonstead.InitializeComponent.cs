/*
 * Builds the Gonstead control's spinal listing buttons in four grid-bag panels, suspending their
 * layout first, then finishes setup through InitializeComponentPart2 to Part5 in order.
 */
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.Layout;
using Infragistics.Win.UltraWinTree;
using System.Drawing.Imaging;

namespace NorroTra.Modules.EhrVisit
{
    public partial class Gonstead : UserControl
    {
        /// <summary>
        /// Each button's Tag pairs segment and listing, such as "T3 PRS". Left listings sit in
        /// column 1 and right listings in column 4, while the level labels in column 0 span two
        /// rows.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Layout.GridBagConstraint GridBagConstraint1 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint GridBagConstraint5 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint GridBagConstraint9 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint GridBagConstraint2 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint GridBagConstraint6 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint GridBagConstraint10 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint GridBagConstraint14 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint GridBagConstraint18 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint GridBagConstraint13 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint GridBagConstraint17 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint GridBagConstraint3 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint GridBagConstraint7 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint GridBagConstraint21 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint GridBagConstraint25 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint GridBagConstraint27 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint GridBagConstraint29 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint GridBagConstraint12 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint GridBagConstraint16 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint GridBagConstraint20 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint GridBagConstraint24 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint GridBagConstraint28 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint GridBagConstraint32 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint GridBagConstraint4 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint GridBagConstraint8 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint GridBagConstraint31 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint GridBagConstraint33 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint GridBagConstraint34 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint GridBagConstraint11 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint GridBagConstraint15 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint GridBagConstraint19 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint GridBagConstraint23 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint GridBagConstraint35 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint GridBagConstraint36 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint GridBagConstraint37 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint GridBagConstraint38 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance Appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint GridBagConstraint26 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance Appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint GridBagConstraint30 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance Appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint GridBagConstraint22 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance Appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint GridBagConstraint39 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint GridBagConstraint40 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint GridBagConstraint41 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint GridBagConstraint42 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint GridBagConstraint43 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint GridBagConstraint44 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint GridBagConstraint45 = new Infragistics.Win.Layout.GridBagConstraint();
            btnT3PRS = new Infragistics.Win.Misc.UltraButton();
            btnT3PRI = new Infragistics.Win.Misc.UltraButton();
            btnT4PRI = new Infragistics.Win.Misc.UltraButton();
            btnC1ASRA = new Infragistics.Win.Misc.UltraButton();
            btnC1ASRP = new Infragistics.Win.Misc.UltraButton();
            btnC2PRS = new Infragistics.Win.Misc.UltraButton();
            btnC7PLI = new Infragistics.Win.Misc.UltraButton();
            btnC7PLS = new Infragistics.Win.Misc.UltraButton();
            btnT1PRS = new Infragistics.Win.Misc.UltraButton();
            btnT1PRI = new Infragistics.Win.Misc.UltraButton();
            btnT2PRS = new Infragistics.Win.Misc.UltraButton();
            btnT2PRI = new Infragistics.Win.Misc.UltraButton();
            btnT7PRS = new Infragistics.Win.Misc.UltraButton();
            btnT7PRI = new Infragistics.Win.Misc.UltraButton();
            btnT4PRS = new Infragistics.Win.Misc.UltraButton();
            btnT8PRS = new Infragistics.Win.Misc.UltraButton();
            btnT6PLI = new Infragistics.Win.Misc.UltraButton();
            btnT6PLS = new Infragistics.Win.Misc.UltraButton();
            btnT3PLI = new Infragistics.Win.Misc.UltraButton();
            btnT7PLS = new Infragistics.Win.Misc.UltraButton();
            btnT7PLI = new Infragistics.Win.Misc.UltraButton();
            btnT5PLI = new Infragistics.Win.Misc.UltraButton();
            btnT5PLS = new Infragistics.Win.Misc.UltraButton();
            btnT4PLI = new Infragistics.Win.Misc.UltraButton();
            btnT4PLS = new Infragistics.Win.Misc.UltraButton();
            btnT2PLI = new Infragistics.Win.Misc.UltraButton();
            btnT8PRI = new Infragistics.Win.Misc.UltraButton();
            btnT9PRS = new Infragistics.Win.Misc.UltraButton();
            btnT9PRI = new Infragistics.Win.Misc.UltraButton();
            btnT10PRS = new Infragistics.Win.Misc.UltraButton();
            btnT10PRI = new Infragistics.Win.Misc.UltraButton();
            btnT11PRS = new Infragistics.Win.Misc.UltraButton();
            btnT11PRI = new Infragistics.Win.Misc.UltraButton();
            btnT12PRS = new Infragistics.Win.Misc.UltraButton();
            btnT8PLS = new Infragistics.Win.Misc.UltraButton();
            UltraLabel17 = new Infragistics.Win.Misc.UltraLabel();
            UltraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            UltraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            UltraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            btnT8PLI = new Infragistics.Win.Misc.UltraButton();
            btnT9PLS = new Infragistics.Win.Misc.UltraButton();
            btnT9PLI = new Infragistics.Win.Misc.UltraButton();
            btnT10PLS = new Infragistics.Win.Misc.UltraButton();
            btnT10PLI = new Infragistics.Win.Misc.UltraButton();
            btnT11PLS = new Infragistics.Win.Misc.UltraButton();
            UltraLabel20 = new Infragistics.Win.Misc.UltraLabel();
            UltraLabel19 = new Infragistics.Win.Misc.UltraLabel();
            UltraLabel18 = new Infragistics.Win.Misc.UltraLabel();
            btnT11PLI = new Infragistics.Win.Misc.UltraButton();
            btnT12PLI = new Infragistics.Win.Misc.UltraButton();
            btnT12PLS = new Infragistics.Win.Misc.UltraButton();
            btnT5PRS = new Infragistics.Win.Misc.UltraButton();
            btnT6PRS = new Infragistics.Win.Misc.UltraButton();
            btnT6PRI = new Infragistics.Win.Misc.UltraButton();
            btnT3PLS = new Infragistics.Win.Misc.UltraButton();
            btnL1PRS = new Infragistics.Win.Misc.UltraButton();
            btnT5PRI = new Infragistics.Win.Misc.UltraButton();
            UltraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            pnlT1 = new Infragistics.Win.Misc.UltraGridBagLayoutPanel();
            UltraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            UltraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            UltraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            UltraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            btnT6PL = new Infragistics.Win.Misc.UltraButton();
            UltraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            btnT6PR = new Infragistics.Win.Misc.UltraButton();
            UltraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            btnT5PL = new Infragistics.Win.Misc.UltraButton();
            btnT5PR = new Infragistics.Win.Misc.UltraButton();
            btnT4PL = new Infragistics.Win.Misc.UltraButton();
            btnT4PR = new Infragistics.Win.Misc.UltraButton();
            btnT3PL = new Infragistics.Win.Misc.UltraButton();
            btnT3PR = new Infragistics.Win.Misc.UltraButton();
            btnT6p = new Infragistics.Win.Misc.UltraButton();
            btnT5p = new Infragistics.Win.Misc.UltraButton();
            btnT4p = new Infragistics.Win.Misc.UltraButton();
            btnT2p = new Infragistics.Win.Misc.UltraButton();
            btnT3p = new Infragistics.Win.Misc.UltraButton();
            btnT1PL = new Infragistics.Win.Misc.UltraButton();
            btnT1PR = new Infragistics.Win.Misc.UltraButton();
            btnT1p = new Infragistics.Win.Misc.UltraButton();
            btnT2PR = new Infragistics.Win.Misc.UltraButton();
            btnT2PL = new Infragistics.Win.Misc.UltraButton();
            btnT1PLS = new Infragistics.Win.Misc.UltraButton();
            btnT1PLI = new Infragistics.Win.Misc.UltraButton();
            btnT2PLS = new Infragistics.Win.Misc.UltraButton();
            UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            btnC6PLI = new Infragistics.Win.Misc.UltraButton();
            btnC6PLS = new Infragistics.Win.Misc.UltraButton();
            btnC2PRI = new Infragistics.Win.Misc.UltraButton();
            btnC5PLI = new Infragistics.Win.Misc.UltraButton();
            btnC3PRI = new Infragistics.Win.Misc.UltraButton();
            btnC4PRS = new Infragistics.Win.Misc.UltraButton();
            pnlC = new Infragistics.Win.Misc.UltraGridBagLayoutPanel();
            btnOcciputR = new Infragistics.Win.Misc.UltraButton();
            btnOcciputL = new Infragistics.Win.Misc.UltraButton();
            btnC7PL = new Infragistics.Win.Misc.UltraButton();
            btnC7PR = new Infragistics.Win.Misc.UltraButton();
            btnC3PRS = new Infragistics.Win.Misc.UltraButton();
            btnC5PLS = new Infragistics.Win.Misc.UltraButton();
            btnC6PL = new Infragistics.Win.Misc.UltraButton();
            btnC4PLI = new Infragistics.Win.Misc.UltraButton();
            btnC6PR = new Infragistics.Win.Misc.UltraButton();
            btnC4PLS = new Infragistics.Win.Misc.UltraButton();
            btnC3PLI = new Infragistics.Win.Misc.UltraButton();
            btnC3PLS = new Infragistics.Win.Misc.UltraButton();
            btnC5PL = new Infragistics.Win.Misc.UltraButton();
            btnC2PLI = new Infragistics.Win.Misc.UltraButton();
            btnC5PR = new Infragistics.Win.Misc.UltraButton();
            btnC2PLS = new Infragistics.Win.Misc.UltraButton();
            btnC1ASLP = new Infragistics.Win.Misc.UltraButton();
            btnC4PRI = new Infragistics.Win.Misc.UltraButton();
            btnC1ASLA = new Infragistics.Win.Misc.UltraButton();
            btnC5PRS = new Infragistics.Win.Misc.UltraButton();
            btnC4PL = new Infragistics.Win.Misc.UltraButton();
            btnC4PR = new Infragistics.Win.Misc.UltraButton();
            btnC5PRI = new Infragistics.Win.Misc.UltraButton();
            btnC6PRS = new Infragistics.Win.Misc.UltraButton();
            btnC3PL = new Infragistics.Win.Misc.UltraButton();
            btnC3PR = new Infragistics.Win.Misc.UltraButton();
            btnC6PRI = new Infragistics.Win.Misc.UltraButton();
            btnC7PRS = new Infragistics.Win.Misc.UltraButton();
            btnC2PL = new Infragistics.Win.Misc.UltraButton();
            btnC2PR = new Infragistics.Win.Misc.UltraButton();
            btnC7PRI = new Infragistics.Win.Misc.UltraButton();
            btnC2P = new Infragistics.Win.Misc.UltraButton();
            btnC3P = new Infragistics.Win.Misc.UltraButton();
            btnC7p = new Infragistics.Win.Misc.UltraButton();
            btnC4P = new Infragistics.Win.Misc.UltraButton();
            btnC6p = new Infragistics.Win.Misc.UltraButton();
            btnC5P = new Infragistics.Win.Misc.UltraButton();
            UltraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            pnlT2 = new Infragistics.Win.Misc.UltraGridBagLayoutPanel();
            UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            btnT12PL = new Infragistics.Win.Misc.UltraButton();
            btnT12PR = new Infragistics.Win.Misc.UltraButton();
            btnT11PL = new Infragistics.Win.Misc.UltraButton();
            btnT11PR = new Infragistics.Win.Misc.UltraButton();
            btnT10PL = new Infragistics.Win.Misc.UltraButton();
            btnT10PR = new Infragistics.Win.Misc.UltraButton();
            btnT9PL = new Infragistics.Win.Misc.UltraButton();
            btnT9PR = new Infragistics.Win.Misc.UltraButton();
            btnT8PL = new Infragistics.Win.Misc.UltraButton();
            btnT8PR = new Infragistics.Win.Misc.UltraButton();
            btnT12PRI = new Infragistics.Win.Misc.UltraButton();
            btnT7PL = new Infragistics.Win.Misc.UltraButton();
            btnT7PR = new Infragistics.Win.Misc.UltraButton();
            btnT7p = new Infragistics.Win.Misc.UltraButton();
            btnT8p = new Infragistics.Win.Misc.UltraButton();
            btnT9p = new Infragistics.Win.Misc.UltraButton();
            btnT10p = new Infragistics.Win.Misc.UltraButton();
            btnT11p = new Infragistics.Win.Misc.UltraButton();
            btnT12p = new Infragistics.Win.Misc.UltraButton();
            UltraLabel27 = new Infragistics.Win.Misc.UltraLabel();
            UltraLabel25 = new Infragistics.Win.Misc.UltraLabel();
            UltraLabel26 = new Infragistics.Win.Misc.UltraLabel();
            UltraLabel24 = new Infragistics.Win.Misc.UltraLabel();
            pnlL = new Infragistics.Win.Misc.UltraGridBagLayoutPanel();
            btnREX = new Infragistics.Win.Misc.UltraButton();
            UltraLabel23 = new Infragistics.Win.Misc.UltraLabel();
            btnL1p = new Infragistics.Win.Misc.UltraButton();
            UltraLabel22 = new Infragistics.Win.Misc.UltraLabel();
            btnRIN = new Infragistics.Win.Misc.UltraButton();
            UltraLabel21 = new Infragistics.Win.Misc.UltraLabel();
            btnL1PLS = new Infragistics.Win.Misc.UltraButton();
            btnRPI = new Infragistics.Win.Misc.UltraButton();
            btnL1PLI = new Infragistics.Win.Misc.UltraButton();
            btnRAS = new Infragistics.Win.Misc.UltraButton();
            btnL1PL = new Infragistics.Win.Misc.UltraButton();
            btnLEX = new Infragistics.Win.Misc.UltraButton();
            btnL1PR = new Infragistics.Win.Misc.UltraButton();
            btnLIN = new Infragistics.Win.Misc.UltraButton();
            btnL1PRI = new Infragistics.Win.Misc.UltraButton();
            btnLPI = new Infragistics.Win.Misc.UltraButton();
            btnL2PLS = new Infragistics.Win.Misc.UltraButton();
            btnLAS = new Infragistics.Win.Misc.UltraButton();
            btnL2PRS = new Infragistics.Win.Misc.UltraButton();
            btnL5PR = new Infragistics.Win.Misc.UltraButton();
            btnRPIIN = new Infragistics.Win.Misc.UltraButton();
            btnL5PL = new Infragistics.Win.Misc.UltraButton();
            btnRasex = new Infragistics.Win.Misc.UltraButton();
            btnL4PR = new Infragistics.Win.Misc.UltraButton();
            btnL2p = new Infragistics.Win.Misc.UltraButton();
            btnL4PL = new Infragistics.Win.Misc.UltraButton();
            btnlasex = new Infragistics.Win.Misc.UltraButton();
            btnL3PR = new Infragistics.Win.Misc.UltraButton();
            btnLPIIN = new Infragistics.Win.Misc.UltraButton();
            btnL3PL = new Infragistics.Win.Misc.UltraButton();
            btnL2PLI = new Infragistics.Win.Misc.UltraButton();
            btnL2PR = new Infragistics.Win.Misc.UltraButton();
            btnL3PLS = new Infragistics.Win.Misc.UltraButton();
            btnL2PL = new Infragistics.Win.Misc.UltraButton();
            btnL3PLI = new Infragistics.Win.Misc.UltraButton();
            btnL4PLS = new Infragistics.Win.Misc.UltraButton();
            btnL4PLI = new Infragistics.Win.Misc.UltraButton();
            btnL5PLS = new Infragistics.Win.Misc.UltraButton();
            btnL5PLI = new Infragistics.Win.Misc.UltraButton();
            btnS1PL = new Infragistics.Win.Misc.UltraButton();
            btnLASIN = new Infragistics.Win.Misc.UltraButton();
            btnLPIEX = new Infragistics.Win.Misc.UltraButton();
            btnL2PRI = new Infragistics.Win.Misc.UltraButton();
            btnL3PRS = new Infragistics.Win.Misc.UltraButton();
            btnL3PRI = new Infragistics.Win.Misc.UltraButton();
            btnL4PRS = new Infragistics.Win.Misc.UltraButton();
            btnL4PRI = new Infragistics.Win.Misc.UltraButton();
            btnSacrump = new Infragistics.Win.Misc.UltraButton();
            btnL5p = new Infragistics.Win.Misc.UltraButton();
            btnL5PRS = new Infragistics.Win.Misc.UltraButton();
            btnL5PRI = new Infragistics.Win.Misc.UltraButton();
            btnS1PR = new Infragistics.Win.Misc.UltraButton();
            btnRASIN = new Infragistics.Win.Misc.UltraButton();
            btnRPIEX = new Infragistics.Win.Misc.UltraButton();
            btnL3p = new Infragistics.Win.Misc.UltraButton();
            btnL4p = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(pnlT1)).BeginInit();
            pnlT1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pnlC)).BeginInit();
            pnlC.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pnlT2)).BeginInit();
            pnlT2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pnlL)).BeginInit();
            pnlL.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnT3PRS
            // 
            GridBagConstraint1.Fill = Infragistics.Win.Layout.FillType.Both;
            GridBagConstraint1.OriginX = 4;
            GridBagConstraint1.OriginY = 4;
            pnlT1.SetGridBagConstraint(btnT3PRS, GridBagConstraint1);
            btnT3PRS.Location = new System.Drawing.Point(175, 110);
            btnT3PRS.Name = "btnT3PRS";
            pnlT1.SetPreferredSize(btnT3PRS, new System.Drawing.Size(55, 27));
            btnT3PRS.Size = new System.Drawing.Size(55, 27);
            btnT3PRS.TabIndex = 17;
            btnT3PRS.Tag = "T3 PRS";
            btnT3PRS.Text = "PRS";
            btnT3PRS.UseAppStyling = false;
            // 
            // btnT3PRI
            // 
            GridBagConstraint5.Fill = Infragistics.Win.Layout.FillType.Both;
            GridBagConstraint5.OriginX = 4;
            GridBagConstraint5.OriginY = 5;
            pnlT1.SetGridBagConstraint(btnT3PRI, GridBagConstraint5);
            btnT3PRI.Location = new System.Drawing.Point(175, 137);
            btnT3PRI.Name = "btnT3PRI";
            pnlT1.SetPreferredSize(btnT3PRI, new System.Drawing.Size(55, 27));
            btnT3PRI.Size = new System.Drawing.Size(55, 28);
            btnT3PRI.TabIndex = 21;
            btnT3PRI.Tag = "T3 PRI";
            btnT3PRI.Text = "PRI";
            btnT3PRI.UseAppStyling = false;
            // 
            // btnT4PRI
            // 
            GridBagConstraint9.Fill = Infragistics.Win.Layout.FillType.Both;
            GridBagConstraint9.OriginX = 4;
            GridBagConstraint9.OriginY = 7;
            pnlT1.SetGridBagConstraint(btnT4PRI, GridBagConstraint9);
            btnT4PRI.Location = new System.Drawing.Point(175, 192);
            btnT4PRI.Name = "btnT4PRI";
            pnlT1.SetPreferredSize(btnT4PRI, new System.Drawing.Size(55, 27));
            btnT4PRI.Size = new System.Drawing.Size(55, 28);
            btnT4PRI.TabIndex = 28;
            btnT4PRI.Tag = "T4 PRI";
            btnT4PRI.Text = "PRI";
            btnT4PRI.UseAppStyling = false;
            // 
            // btnC1ASRA
            // 
            GridBagConstraint2.Fill = Infragistics.Win.Layout.FillType.Both;
            GridBagConstraint2.OriginX = 4;
            GridBagConstraint2.OriginY = 1;
            pnlC.SetGridBagConstraint(btnC1ASRA, GridBagConstraint2);
            btnC1ASRA.Location = new System.Drawing.Point(175, 27);
            btnC1ASRA.Name = "btnC1ASRA";
            pnlC.SetPreferredSize(btnC1ASRA, new System.Drawing.Size(55, 27));
            btnC1ASRA.Size = new System.Drawing.Size(55, 27);
            btnC1ASRA.TabIndex = 3;
            btnC1ASRA.Tag = "C1 ASRA";
            btnC1ASRA.Text = "ASRA";
            btnC1ASRA.UseAppStyling = false;
            // 
            // btnC1ASRP
            // 
            GridBagConstraint6.Fill = Infragistics.Win.Layout.FillType.Both;
            GridBagConstraint6.OriginX = 4;
            GridBagConstraint6.OriginY = 2;
            pnlC.SetGridBagConstraint(btnC1ASRP, GridBagConstraint6);
            btnC1ASRP.Location = new System.Drawing.Point(175, 54);
            btnC1ASRP.Name = "btnC1ASRP";
            pnlC.SetPreferredSize(btnC1ASRP, new System.Drawing.Size(55, 27));
            btnC1ASRP.Size = new System.Drawing.Size(55, 28);
            btnC1ASRP.TabIndex = 5;
            btnC1ASRP.Tag = "C1 ASRP";
            btnC1ASRP.Text = "ASRP";
            btnC1ASRP.UseAppStyling = false;
            // 
            // btnC2PRS
            // 
            GridBagConstraint10.Fill = Infragistics.Win.Layout.FillType.Both;
            GridBagConstraint10.OriginX = 4;
            GridBagConstraint10.OriginY = 3;
            pnlC.SetGridBagConstraint(btnC2PRS, GridBagConstraint10);
            btnC2PRS.Location = new System.Drawing.Point(175, 82);
            btnC2PRS.Name = "btnC2PRS";
            pnlC.SetPreferredSize(btnC2PRS, new System.Drawing.Size(55, 27));
            btnC2PRS.Size = new System.Drawing.Size(55, 27);
            btnC2PRS.TabIndex = 8;
            btnC2PRS.Tag = "C2 PRS";
            btnC2PRS.Text = "PRS";
            btnC2PRS.UseAppStyling = false;
            // 
            // btnC7PLI
            // 
            GridBagConstraint14.Fill = Infragistics.Win.Layout.FillType.Both;
            GridBagConstraint14.OriginX = 1;
            GridBagConstraint14.OriginY = 14;
            pnlC.SetGridBagConstraint(btnC7PLI, GridBagConstraint14);
            btnC7PLI.Location = new System.Drawing.Point(30, 384);
            btnC7PLI.Name = "btnC7PLI";
            pnlC.SetPreferredSize(btnC7PLI, new System.Drawing.Size(55, 27));
            btnC7PLI.Size = new System.Drawing.Size(55, 28);
            btnC7PLI.TabIndex = 44;
            btnC7PLI.Tag = "C7 PLI";
            btnC7PLI.Text = "PLI";
            btnC7PLI.UseAppStyling = false;
            // 
            // btnC7PLS
            // 
            GridBagConstraint18.Fill = Infragistics.Win.Layout.FillType.Both;
            GridBagConstraint18.OriginX = 1;
            GridBagConstraint18.OriginY = 13;
            pnlC.SetGridBagConstraint(btnC7PLS, GridBagConstraint18);
            btnC7PLS.Location = new System.Drawing.Point(30, 357);
            btnC7PLS.Name = "btnC7PLS";
            pnlC.SetPreferredSize(btnC7PLS, new System.Drawing.Size(55, 27));
            btnC7PLS.Size = new System.Drawing.Size(55, 27);
            btnC7PLS.TabIndex = 41;
            btnC7PLS.Tag = "C7 PLS";
            btnC7PLS.Text = "PLS";
            btnC7PLS.UseAppStyling = false;
            // 
            // btnT1PRS
            // 
            GridBagConstraint13.Fill = Infragistics.Win.Layout.FillType.Both;
            GridBagConstraint13.OriginX = 4;
            GridBagConstraint13.OriginY = 0;
            pnlT1.SetGridBagConstraint(btnT1PRS, GridBagConstraint13);
            btnT1PRS.Location = new System.Drawing.Point(175, 0);
            btnT1PRS.Name = "btnT1PRS";
            pnlT1.SetPreferredSize(btnT1PRS, new System.Drawing.Size(50, 27));
            btnT1PRS.Size = new System.Drawing.Size(55, 27);
            btnT1PRS.TabIndex = 2;
            btnT1PRS.Tag = "T1 PRS";
            btnT1PRS.Text = "PRS";
            btnT1PRS.UseAppStyling = false;
            // 
            // btnT1PRI
            // 
            GridBagConstraint17.Fill = Infragistics.Win.Layout.FillType.Both;
            GridBagConstraint17.OriginX = 4;
            GridBagConstraint17.OriginY = 1;
            pnlT1.SetGridBagConstraint(btnT1PRI, GridBagConstraint17);
            btnT1PRI.Location = new System.Drawing.Point(175, 27);
            btnT1PRI.Name = "btnT1PRI";
            pnlT1.SetPreferredSize(btnT1PRI, new System.Drawing.Size(55, 27));
            btnT1PRI.Size = new System.Drawing.Size(55, 28);
            btnT1PRI.TabIndex = 6;
            btnT1PRI.Tag = "T1 PRI";
            btnT1PRI.Text = "PRI";
            btnT1PRI.UseAppStyling = false;
            // 
            // btnT2PRS
            // 
            GridBagConstraint3.Fill = Infragistics.Win.Layout.FillType.Both;
            GridBagConstraint3.OriginX = 4;
            GridBagConstraint3.OriginY = 2;
            pnlT1.SetGridBagConstraint(btnT2PRS, GridBagConstraint3);
            btnT2PRS.Location = new System.Drawing.Point(175, 55);
            btnT2PRS.Name = "btnT2PRS";
            pnlT1.SetPreferredSize(btnT2PRS, new System.Drawing.Size(55, 27));
            btnT2PRS.Size = new System.Drawing.Size(55, 27);
            btnT2PRS.TabIndex = 9;
            btnT2PRS.Tag = "T2 PRS";
            btnT2PRS.Text = "PRS";
            btnT2PRS.UseAppStyling = false;
            // 
            // btnT2PRI
            // 
            GridBagConstraint7.Fill = Infragistics.Win.Layout.FillType.Both;
            GridBagConstraint7.OriginX = 4;
            GridBagConstraint7.OriginY = 3;
            pnlT1.SetGridBagConstraint(btnT2PRI, GridBagConstraint7);
            btnT2PRI.Location = new System.Drawing.Point(175, 82);
            btnT2PRI.Name = "btnT2PRI";
            pnlT1.SetPreferredSize(btnT2PRI, new System.Drawing.Size(55, 27));
            btnT2PRI.Size = new System.Drawing.Size(55, 28);
            btnT2PRI.TabIndex = 13;
            btnT2PRI.Tag = "T2 PRI";
            btnT2PRI.Text = "PRI";
            btnT2PRI.UseAppStyling = false;
            // 
            // btnT7PRS
            // 
            GridBagConstraint21.Fill = Infragistics.Win.Layout.FillType.Both;
            GridBagConstraint21.OriginX = 4;
            GridBagConstraint21.OriginY = 0;
            pnlT2.SetGridBagConstraint(btnT7PRS, GridBagConstraint21);
            btnT7PRS.Location = new System.Drawing.Point(181, 0);
            btnT7PRS.Name = "btnT7PRS";
            pnlT2.SetPreferredSize(btnT7PRS, new System.Drawing.Size(50, 27));
            btnT7PRS.Size = new System.Drawing.Size(55, 27);
            btnT7PRS.TabIndex = 2;
            btnT7PRS.Tag = "T7 PRS";
            btnT7PRS.Text = "PRS";
            btnT7PRS.UseAppStyling = false;
            // 
            // btnT7PRI
            // 
            GridBagConstraint25.Fill = Infragistics.Win.Layout.FillType.Both;
            GridBagConstraint25.OriginX = 4;
            GridBagConstraint25.OriginY = 1;
            pnlT2.SetGridBagConstraint(btnT7PRI, GridBagConstraint25);
            btnT7PRI.Location = new System.Drawing.Point(181, 27);
            btnT7PRI.Name = "btnT7PRI";
            pnlT2.SetPreferredSize(btnT7PRI, new System.Drawing.Size(55, 27));
            btnT7PRI.Size = new System.Drawing.Size(55, 27);
            btnT7PRI.TabIndex = 6;
            btnT7PRI.Tag = "T7 PRI";
            btnT7PRI.Text = "PRI";
            btnT7PRI.UseAppStyling = false;
            // 
            // btnT4PRS
            // 
            GridBagConstraint27.Fill = Infragistics.Win.Layout.FillType.Both;
            GridBagConstraint27.OriginX = 4;
            GridBagConstraint27.OriginY = 6;
            pnlT1.SetGridBagConstraint(btnT4PRS, GridBagConstraint27);
            btnT4PRS.Location = new System.Drawing.Point(175, 165);
            btnT4PRS.Name = "btnT4PRS";
            pnlT1.SetPreferredSize(btnT4PRS, new System.Drawing.Size(55, 27));
            btnT4PRS.Size = new System.Drawing.Size(55, 27);
            btnT4PRS.TabIndex = 24;
            btnT4PRS.Tag = "T4 PRS";
            btnT4PRS.Text = "PRS";
            btnT4PRS.UseAppStyling = false;
            // 
            // btnT8PRS
            // 
            GridBagConstraint29.Fill = Infragistics.Win.Layout.FillType.Both;
            GridBagConstraint29.OriginX = 4;
            GridBagConstraint29.OriginY = 2;
            pnlT2.SetGridBagConstraint(btnT8PRS, GridBagConstraint29);
            btnT8PRS.Location = new System.Drawing.Point(181, 54);
            btnT8PRS.Name = "btnT8PRS";
            pnlT2.SetPreferredSize(btnT8PRS, new System.Drawing.Size(55, 27));
            btnT8PRS.Size = new System.Drawing.Size(55, 27);
            btnT8PRS.TabIndex = 9;
            btnT8PRS.Tag = "T8 PRS";
            btnT8PRS.Text = "PRS";
            btnT8PRS.UseAppStyling = false;
            // 
            // btnT6PLI
            // 
            GridBagConstraint12.Fill = Infragistics.Win.Layout.FillType.Both;
            GridBagConstraint12.OriginX = 1;
            GridBagConstraint12.OriginY = 11;
            pnlT1.SetGridBagConstraint(btnT6PLI, GridBagConstraint12);
            btnT6PLI.Location = new System.Drawing.Point(30, 302);
            btnT6PLI.Name = "btnT6PLI";
            pnlT1.SetPreferredSize(btnT6PLI, new System.Drawing.Size(55, 27));
            btnT6PLI.Size = new System.Drawing.Size(55, 28);
            btnT6PLI.TabIndex = 39;
            btnT6PLI.Tag = "T6 PLI";
            btnT6PLI.Text = "PLI";
            btnT6PLI.UseAppStyling = false;
            // 
            // btnT6PLS
            // 
            GridBagConstraint16.Fill = Infragistics.Win.Layout.FillType.Both;
            GridBagConstraint16.OriginX = 1;
            GridBagConstraint16.OriginY = 10;
            pnlT1.SetGridBagConstraint(btnT6PLS, GridBagConstraint16);
            btnT6PLS.Location = new System.Drawing.Point(30, 275);
            btnT6PLS.Name = "btnT6PLS";
            pnlT1.SetPreferredSize(btnT6PLS, new System.Drawing.Size(55, 27));
            btnT6PLS.Size = new System.Drawing.Size(55, 27);
            btnT6PLS.TabIndex = 36;
            btnT6PLS.Tag = "T6 PLS";
            btnT6PLS.Text = "PLS";
            btnT6PLS.UseAppStyling = false;
            // 
            // btnT3PLI
            // 
            GridBagConstraint20.Fill = Infragistics.Win.Layout.FillType.Both;
            GridBagConstraint20.OriginX = 1;
            GridBagConstraint20.OriginY = 5;
            pnlT1.SetGridBagConstraint(btnT3PLI, GridBagConstraint20);
            btnT3PLI.Location = new System.Drawing.Point(30, 137);
            btnT3PLI.Name = "btnT3PLI";
            pnlT1.SetPreferredSize(btnT3PLI, new System.Drawing.Size(55, 27));
            btnT3PLI.Size = new System.Drawing.Size(55, 28);
            btnT3PLI.TabIndex = 18;
            btnT3PLI.Tag = "T3 PLI";
            btnT3PLI.Text = "PLI";
            btnT3PLI.UseAppStyling = false;
            // 
            // btnT7PLS
            // 
            GridBagConstraint24.Fill = Infragistics.Win.Layout.FillType.Both;
            GridBagConstraint24.OriginX = 1;
            GridBagConstraint24.OriginY = 0;
            pnlT2.SetGridBagConstraint(btnT7PLS, GridBagConstraint24);
            btnT7PLS.Location = new System.Drawing.Point(30, 0);
            btnT7PLS.Name = "btnT7PLS";
            pnlT2.SetPreferredSize(btnT7PLS, new System.Drawing.Size(50, 27));
            btnT7PLS.Size = new System.Drawing.Size(55, 27);
            btnT7PLS.TabIndex = 0;
            btnT7PLS.Tag = "T7 PLS";
            btnT7PLS.Text = "PLS";
            btnT7PLS.UseAppStyling = false;
            // 
            // btnT7PLI
            // 
            GridBagConstraint28.Fill = Infragistics.Win.Layout.FillType.Both;
            GridBagConstraint28.OriginX = 1;
            GridBagConstraint28.OriginY = 1;
            pnlT2.SetGridBagConstraint(btnT7PLI, GridBagConstraint28);
            btnT7PLI.Location = new System.Drawing.Point(30, 27);
            btnT7PLI.Name = "btnT7PLI";
            pnlT2.SetPreferredSize(btnT7PLI, new System.Drawing.Size(55, 27));
            btnT7PLI.Size = new System.Drawing.Size(55, 27);
            btnT7PLI.TabIndex = 3;
            btnT7PLI.Tag = "T7 PLI";
            btnT7PLI.Text = "PLI";
            btnT7PLI.UseAppStyling = false;
            // 
            // btnT5PLI
            // 
            GridBagConstraint32.Fill = Infragistics.Win.Layout.FillType.Both;
            GridBagConstraint32.OriginX = 1;
            GridBagConstraint32.OriginY = 9;
            pnlT1.SetGridBagConstraint(btnT5PLI, GridBagConstraint32);
            btnT5PLI.Location = new System.Drawing.Point(30, 247);
            btnT5PLI.Name = "btnT5PLI";
            pnlT1.SetPreferredSize(btnT5PLI, new System.Drawing.Size(55, 27));
            btnT5PLI.Size = new System.Drawing.Size(55, 28);
            btnT5PLI.TabIndex = 32;
            btnT5PLI.Tag = "T5 PLI";
            btnT5PLI.Text = "PLI";
            btnT5PLI.UseAppStyling = false;
            // 
            // btnT5PLS
            // 
            GridBagConstraint4.Fill = Infragistics.Win.Layout.FillType.Both;
            GridBagConstraint4.OriginX = 1;
            GridBagConstraint4.OriginY = 8;
            pnlT1.SetGridBagConstraint(btnT5PLS, GridBagConstraint4);
            btnT5PLS.Location = new System.Drawing.Point(30, 220);
            btnT5PLS.Name = "btnT5PLS";
            pnlT1.SetPreferredSize(btnT5PLS, new System.Drawing.Size(55, 27));
            btnT5PLS.Size = new System.Drawing.Size(55, 27);
            btnT5PLS.TabIndex = 29;
            btnT5PLS.Tag = "T5 PLS";
            btnT5PLS.Text = "PLS";
            btnT5PLS.UseAppStyling = false;
            // 
            // btnT4PLI
            // 
            GridBagConstraint8.Fill = Infragistics.Win.Layout.FillType.Both;
            GridBagConstraint8.OriginX = 1;
            GridBagConstraint8.OriginY = 7;
            pnlT1.SetGridBagConstraint(btnT4PLI, GridBagConstraint8);
            btnT4PLI.Location = new System.Drawing.Point(30, 192);
            btnT4PLI.Name = "btnT4PLI";
            pnlT1.SetPreferredSize(btnT4PLI, new System.Drawing.Size(55, 27));
            btnT4PLI.Size = new System.Drawing.Size(55, 28);
            btnT4PLI.TabIndex = 25;
            btnT4PLI.Tag = "T4 PLI";
            btnT4PLI.Text = "PLI";
            btnT4PLI.UseAppStyling = false;
            // 
            // btnT4PLS
            // 
            GridBagConstraint31.Fill = Infragistics.Win.Layout.FillType.Both;
            GridBagConstraint31.OriginX = 1;
            GridBagConstraint31.OriginY = 6;
            pnlT1.SetGridBagConstraint(btnT4PLS, GridBagConstraint31);
            btnT4PLS.Location = new System.Drawing.Point(30, 165);
            btnT4PLS.Name = "btnT4PLS";
            pnlT1.SetPreferredSize(btnT4PLS, new System.Drawing.Size(55, 27));
            btnT4PLS.Size = new System.Drawing.Size(55, 27);
            btnT4PLS.TabIndex = 22;
            btnT4PLS.Tag = "T4 PLS";
            btnT4PLS.Text = "PLS";
            btnT4PLS.UseAppStyling = false;
            // 
            // btnT2PLI
            // 
            GridBagConstraint33.Fill = Infragistics.Win.Layout.FillType.Both;
            GridBagConstraint33.OriginX = 1;
            GridBagConstraint33.OriginY = 3;
            pnlT1.SetGridBagConstraint(btnT2PLI, GridBagConstraint33);
            btnT2PLI.Location = new System.Drawing.Point(30, 82);
            btnT2PLI.Name = "btnT2PLI";
            pnlT1.SetPreferredSize(btnT2PLI, new System.Drawing.Size(55, 27));
            btnT2PLI.Size = new System.Drawing.Size(55, 28);
            btnT2PLI.TabIndex = 10;
            btnT2PLI.Tag = "T2 PLI";
            btnT2PLI.Text = "PLI";
            btnT2PLI.UseAppStyling = false;
            // 
            // btnT8PRI
            // 
            GridBagConstraint34.Fill = Infragistics.Win.Layout.FillType.Both;
            GridBagConstraint34.OriginX = 4;
            GridBagConstraint34.OriginY = 3;
            pnlT2.SetGridBagConstraint(btnT8PRI, GridBagConstraint34);
            btnT8PRI.Location = new System.Drawing.Point(181, 81);
            btnT8PRI.Name = "btnT8PRI";
            pnlT2.SetPreferredSize(btnT8PRI, new System.Drawing.Size(55, 27));
            btnT8PRI.Size = new System.Drawing.Size(55, 28);
            btnT8PRI.TabIndex = 13;
            btnT8PRI.Tag = "T8 PRI";
            btnT8PRI.Text = "PRI";
            btnT8PRI.UseAppStyling = false;
            // 
            // btnT9PRS
            // 
            GridBagConstraint11.Fill = Infragistics.Win.Layout.FillType.Both;
            GridBagConstraint11.OriginX = 4;
            GridBagConstraint11.OriginY = 4;
            pnlT2.SetGridBagConstraint(btnT9PRS, GridBagConstraint11);
            btnT9PRS.Location = new System.Drawing.Point(181, 109);
            btnT9PRS.Name = "btnT9PRS";
            pnlT2.SetPreferredSize(btnT9PRS, new System.Drawing.Size(55, 27));
            btnT9PRS.Size = new System.Drawing.Size(55, 27);
            btnT9PRS.TabIndex = 16;
            btnT9PRS.Tag = "T9 PRS";
            btnT9PRS.Text = "PRS";
            btnT9PRS.UseAppStyling = false;
            // 
            // btnT9PRI
            // 
            GridBagConstraint15.Fill = Infragistics.Win.Layout.FillType.Both;
            GridBagConstraint15.OriginX = 4;
            GridBagConstraint15.OriginY = 5;
            pnlT2.SetGridBagConstraint(btnT9PRI, GridBagConstraint15);
            btnT9PRI.Location = new System.Drawing.Point(181, 136);
            btnT9PRI.Name = "btnT9PRI";
            pnlT2.SetPreferredSize(btnT9PRI, new System.Drawing.Size(55, 27));
            btnT9PRI.Size = new System.Drawing.Size(55, 28);
            btnT9PRI.TabIndex = 20;
            btnT9PRI.Tag = "T9 PRI";
            btnT9PRI.Text = "PRI";
            btnT9PRI.UseAppStyling = false;
            // 
            // btnT10PRS
            // 
            GridBagConstraint19.Fill = Infragistics.Win.Layout.FillType.Both;
            GridBagConstraint19.OriginX = 4;
            GridBagConstraint19.OriginY = 6;
            pnlT2.SetGridBagConstraint(btnT10PRS, GridBagConstraint19);
            btnT10PRS.Location = new System.Drawing.Point(181, 164);
            btnT10PRS.Name = "btnT10PRS";
            pnlT2.SetPreferredSize(btnT10PRS, new System.Drawing.Size(55, 27));
            btnT10PRS.Size = new System.Drawing.Size(55, 27);
            btnT10PRS.TabIndex = 23;
            btnT10PRS.Tag = "T10 PRS";
            btnT10PRS.Text = "PRS";
            btnT10PRS.UseAppStyling = false;
            // 
            // btnT10PRI
            // 
            GridBagConstraint23.Fill = Infragistics.Win.Layout.FillType.Both;
            GridBagConstraint23.OriginX = 4;
            GridBagConstraint23.OriginY = 7;
            pnlT2.SetGridBagConstraint(btnT10PRI, GridBagConstraint23);
            btnT10PRI.Location = new System.Drawing.Point(181, 191);
            btnT10PRI.Name = "btnT10PRI";
            pnlT2.SetPreferredSize(btnT10PRI, new System.Drawing.Size(55, 27));
            btnT10PRI.Size = new System.Drawing.Size(55, 28);
            btnT10PRI.TabIndex = 27;
            btnT10PRI.Tag = "T10 PRI";
            btnT10PRI.Text = "PRI";
            btnT10PRI.UseAppStyling = false;
            // 
            // btnT11PRS
            // 
            GridBagConstraint35.Fill = Infragistics.Win.Layout.FillType.Both;
            GridBagConstraint35.OriginX = 4;
            GridBagConstraint35.OriginY = 8;
            pnlT2.SetGridBagConstraint(btnT11PRS, GridBagConstraint35);
            btnT11PRS.Location = new System.Drawing.Point(181, 219);
            btnT11PRS.Name = "btnT11PRS";
            pnlT2.SetPreferredSize(btnT11PRS, new System.Drawing.Size(55, 27));
            btnT11PRS.Size = new System.Drawing.Size(55, 27);
            btnT11PRS.TabIndex = 30;
            btnT11PRS.Tag = "T11 PRS";
            btnT11PRS.Text = "PRS";
            btnT11PRS.UseAppStyling = false;
            // 
            // btnT11PRI
            // 
            GridBagConstraint36.Fill = Infragistics.Win.Layout.FillType.Both;
            GridBagConstraint36.OriginX = 4;
            GridBagConstraint36.OriginY = 9;
            pnlT2.SetGridBagConstraint(btnT11PRI, GridBagConstraint36);
            btnT11PRI.Location = new System.Drawing.Point(181, 246);
            btnT11PRI.Name = "btnT11PRI";
            pnlT2.SetPreferredSize(btnT11PRI, new System.Drawing.Size(55, 27));
            btnT11PRI.Size = new System.Drawing.Size(55, 28);
            btnT11PRI.TabIndex = 34;
            btnT11PRI.Tag = "T11 PRI";
            btnT11PRI.Text = "PRI";
            btnT11PRI.UseAppStyling = false;
            // 
            // btnT12PRS
            // 
            GridBagConstraint37.Fill = Infragistics.Win.Layout.FillType.Both;
            GridBagConstraint37.OriginX = 4;
            GridBagConstraint37.OriginY = 10;
            pnlT2.SetGridBagConstraint(btnT12PRS, GridBagConstraint37);
            btnT12PRS.Location = new System.Drawing.Point(181, 274);
            btnT12PRS.Name = "btnT12PRS";
            pnlT2.SetPreferredSize(btnT12PRS, new System.Drawing.Size(55, 27));
            btnT12PRS.Size = new System.Drawing.Size(55, 27);
            btnT12PRS.TabIndex = 37;
            btnT12PRS.Tag = "T12 PRS";
            btnT12PRS.Text = "PRS";
            btnT12PRS.UseAppStyling = false;
            // 
            // btnT8PLS
            // 
            GridBagConstraint38.Fill = Infragistics.Win.Layout.FillType.Both;
            GridBagConstraint38.OriginX = 1;
            GridBagConstraint38.OriginY = 2;
            pnlT2.SetGridBagConstraint(btnT8PLS, GridBagConstraint38);
            btnT8PLS.Location = new System.Drawing.Point(30, 54);
            btnT8PLS.Name = "btnT8PLS";
            pnlT2.SetPreferredSize(btnT8PLS, new System.Drawing.Size(55, 27));
            btnT8PLS.Size = new System.Drawing.Size(55, 27);
            btnT8PLS.TabIndex = 7;
            btnT8PLS.Tag = "T8 PLS";
            btnT8PLS.Text = "PLS";
            btnT8PLS.UseAppStyling = false;
            // 
            // UltraLabel17
            // 
            Appearance3.TextHAlignAsString = "Right";
            Appearance3.TextVAlignAsString = "Middle";
            UltraLabel17.Appearance = Appearance3;
            GridBagConstraint26.Fill = Infragistics.Win.Layout.FillType.Both;
            GridBagConstraint26.OriginX = 0;
            GridBagConstraint26.OriginY = 7;
            GridBagConstraint26.SpanY = 2;
            pnlC.SetGridBagConstraint(UltraLabel17, GridBagConstraint26);
            UltraLabel17.Location = new System.Drawing.Point(0, 192);
            UltraLabel17.Name = "UltraLabel17";
            pnlC.SetPreferredSize(UltraLabel17, new System.Drawing.Size(30, 55));
            UltraLabel17.Size = new System.Drawing.Size(30, 55);
            UltraLabel17.TabIndex = 456;
            UltraLabel17.Text = "C4";
            // 
            // UltraLabel16
            // 
            Appearance4.TextHAlignAsString = "Right";
            Appearance4.TextVAlignAsString = "Middle";
            UltraLabel16.Appearance = Appearance4;
            GridBagConstraint30.Fill = Infragistics.Win.Layout.FillType.Both;
            GridBagConstraint30.OriginX = 0;
            GridBagConstraint30.OriginY = 5;
            GridBagConstraint30.SpanY = 2;
            pnlC.SetGridBagConstraint(UltraLabel16, GridBagConstraint30);
            UltraLabel16.Location = new System.Drawing.Point(0, 137);
            UltraLabel16.Name = "UltraLabel16";
            pnlC.SetPreferredSize(UltraLabel16, new System.Drawing.Size(30, 55));
            UltraLabel16.Size = new System.Drawing.Size(30, 55);
            UltraLabel16.TabIndex = 455;
            UltraLabel16.Text = "C3";
            // 
            // UltraLabel15
            // 
            Appearance5.TextHAlignAsString = "Right";
            Appearance5.TextVAlignAsString = "Middle";
            UltraLabel15.Appearance = Appearance5;
            GridBagConstraint22.Fill = Infragistics.Win.Layout.FillType.Both;
            GridBagConstraint22.OriginX = 0;
            GridBagConstraint22.OriginY = 3;
            GridBagConstraint22.SpanY = 2;
            pnlC.SetGridBagConstraint(UltraLabel15, GridBagConstraint22);
            UltraLabel15.Location = new System.Drawing.Point(0, 82);
            UltraLabel15.Name = "UltraLabel15";
            pnlC.SetPreferredSize(UltraLabel15, new System.Drawing.Size(30, 55));
            UltraLabel15.Size = new System.Drawing.Size(30, 55);
            UltraLabel15.TabIndex = 454;
            UltraLabel15.Text = "C2";
            // 
            // UltraLabel14
            // 
            Appearance6.TextHAlignAsString = "Right";
            Appearance6.TextVAlignAsString = "Middle";
            UltraLabel14.Appearance = Appearance6;
            GridBagConstraint39.Fill = Infragistics.Win.Layout.FillType.Both;
            GridBagConstraint39.OriginX = 0;
            GridBagConstraint39.OriginY = 1;
            GridBagConstraint39.SpanY = 2;
            pnlC.SetGridBagConstraint(UltraLabel14, GridBagConstraint39);
            UltraLabel14.Location = new System.Drawing.Point(0, 27);
            UltraLabel14.Name = "UltraLabel14";
            pnlC.SetPreferredSize(UltraLabel14, new System.Drawing.Size(30, 55));
            UltraLabel14.Size = new System.Drawing.Size(30, 55);
            UltraLabel14.TabIndex = 453;
            UltraLabel14.Text = "C1";
            // 
            // btnT8PLI
            // 
            GridBagConstraint40.Fill = Infragistics.Win.Layout.FillType.Both;
            GridBagConstraint40.OriginX = 1;
            GridBagConstraint40.OriginY = 3;
            pnlT2.SetGridBagConstraint(btnT8PLI, GridBagConstraint40);
            btnT8PLI.Location = new System.Drawing.Point(30, 81);
            btnT8PLI.Name = "btnT8PLI";
            pnlT2.SetPreferredSize(btnT8PLI, new System.Drawing.Size(55, 27));
            btnT8PLI.Size = new System.Drawing.Size(55, 28);
            btnT8PLI.TabIndex = 10;
            btnT8PLI.Tag = "T8 PLI";
            btnT8PLI.Text = "PLI";
            btnT8PLI.UseAppStyling = false;
            // 
            // btnT9PLS
            // 
            GridBagConstraint41.Fill = Infragistics.Win.Layout.FillType.Both;
            GridBagConstraint41.OriginX = 1;
            GridBagConstraint41.OriginY = 4;
            pnlT2.SetGridBagConstraint(btnT9PLS, GridBagConstraint41);
            btnT9PLS.Location = new System.Drawing.Point(30, 109);
            btnT9PLS.Name = "btnT9PLS";
            pnlT2.SetPreferredSize(btnT9PLS, new System.Drawing.Size(55, 27));
            btnT9PLS.Size = new System.Drawing.Size(55, 27);
            btnT9PLS.TabIndex = 14;
            btnT9PLS.Tag = "T9 PLS";
            btnT9PLS.Text = "PLS";
            btnT9PLS.UseAppStyling = false;
            // 
            // btnT9PLI
            // 
            GridBagConstraint42.Fill = Infragistics.Win.Layout.FillType.Both;
            GridBagConstraint42.OriginX = 1;
            GridBagConstraint42.OriginY = 5;
            pnlT2.SetGridBagConstraint(btnT9PLI, GridBagConstraint42);
            btnT9PLI.Location = new System.Drawing.Point(30, 136);
            btnT9PLI.Name = "btnT9PLI";
            pnlT2.SetPreferredSize(btnT9PLI, new System.Drawing.Size(55, 27));
            btnT9PLI.Size = new System.Drawing.Size(55, 28);
            btnT9PLI.TabIndex = 17;
            btnT9PLI.Tag = "T9 PLI";
            btnT9PLI.Text = "PLI";
            btnT9PLI.UseAppStyling = false;
            // 
            // btnT10PLS
            // 
            GridBagConstraint43.Fill = Infragistics.Win.Layout.FillType.Both;
            GridBagConstraint43.OriginX = 1;
            GridBagConstraint43.OriginY = 6;
            pnlT2.SetGridBagConstraint(btnT10PLS, GridBagConstraint43);
            btnT10PLS.Location = new System.Drawing.Point(30, 164);
            btnT10PLS.Name = "btnT10PLS";
            pnlT2.SetPreferredSize(btnT10PLS, new System.Drawing.Size(55, 27));
            btnT10PLS.Size = new System.Drawing.Size(55, 27);
            btnT10PLS.TabIndex = 21;
            btnT10PLS.Tag = "T10 PLS";
            btnT10PLS.Text = "PLS";
            btnT10PLS.UseAppStyling = false;
            // 
            // btnT10PLI
            // 
            GridBagConstraint44.Fill = Infragistics.Win.Layout.FillType.Both;
            GridBagConstraint44.OriginX = 1;
            GridBagConstraint44.OriginY = 7;
            pnlT2.SetGridBagConstraint(btnT10PLI, GridBagConstraint44);
            btnT10PLI.Location = new System.Drawing.Point(30, 191);
            btnT10PLI.Name = "btnT10PLI";
            pnlT2.SetPreferredSize(btnT10PLI, new System.Drawing.Size(55, 27));
            btnT10PLI.Size = new System.Drawing.Size(55, 28);
            btnT10PLI.TabIndex = 24;
            btnT10PLI.Tag = "T10 PLI";
            btnT10PLI.Text = "PLI";
            btnT10PLI.UseAppStyling = false;
            // 
            // btnT11PLS
            // 
            GridBagConstraint45.Fill = Infragistics.Win.Layout.FillType.Both;
            GridBagConstraint45.OriginX = 1;
            GridBagConstraint45.OriginY = 8;
            pnlT2.SetGridBagConstraint(btnT11PLS, GridBagConstraint45);
            btnT11PLS.Location = new System.Drawing.Point(30, 219);
            btnT11PLS.Name = "btnT11PLS";
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
        }
    }
}
