using System;
using System.Web;
using System.Windows.Forms;
using System.Drawing.Design;
using Microsoft.Win32;
using System.Xml.Serialization;
using System.Data.SqlClient;
using DevExpress.XtraReports.UI;
using System.Reflection.Emit;
using ZendeTor;




namespace NorroTra.Modules.EhrVisit
{
    partial class Diversified
    {
        private System.ComponentModel.IContainer components = null;

        private Infragistics.Win.Misc.UltraButton UltraButton2;
        private Infragistics.Win.Misc.UltraGridBagLayoutPanel ButtonPanel;
        private Infragistics.Win.Misc.UltraButton UltraButton1;
        private Infragistics.Win.Misc.UltraButton btnC0L;
        private Infragistics.Win.Misc.UltraButton btnC0;
        private Infragistics.Win.Misc.UltraButton btnC0R;
        private Infragistics.Win.Misc.UltraButton btnT1L;
        private Infragistics.Win.Misc.UltraButton btnT1;
        private Infragistics.Win.Misc.UltraButton btnRAS;
        private Infragistics.Win.Misc.UltraButton btnT1R;
        private Infragistics.Win.Misc.UltraButton btnLAS;
        private Infragistics.Win.Misc.UltraButton btnT7L;
        private Infragistics.Win.Misc.UltraButton btnC7;
        private Infragistics.Win.Misc.UltraButton btnT6;
        private Infragistics.Win.Misc.UltraButton btnC6;
        private Infragistics.Win.Misc.UltraButton btnRPI;
        private Infragistics.Win.Misc.UltraButton btnT4;
        private Infragistics.Win.Misc.UltraButton btnLPI;
        private Infragistics.Win.Misc.UltraButton btnC5;
        private Infragistics.Win.Misc.UltraButton btnC7L;
        private Infragistics.Win.Misc.UltraButton btnT5;
        private Infragistics.Win.Misc.UltraButton btnC6L;
        private Infragistics.Win.Misc.UltraButton btnC4;
        private Infragistics.Win.Misc.UltraButton btnC5L;
        private Infragistics.Win.Misc.UltraButton btnT2;
        private Infragistics.Win.Misc.UltraButton btnC4L;
        private Infragistics.Win.Misc.UltraButton btnC3;
        private Infragistics.Win.Misc.UltraButton btnT3;
        private Infragistics.Win.Misc.UltraButton btnC2;
        private Infragistics.Win.Misc.UltraButton btnT7;
        private Infragistics.Win.Misc.UltraButton btnT7R;
        private Infragistics.Win.Misc.UltraButton btnL1L;
        private Infragistics.Win.Misc.UltraButton btnT12;
        private Infragistics.Win.Misc.UltraButton btnT10;
        private Infragistics.Win.Misc.UltraButton btnT11;
        private Infragistics.Win.Misc.UltraButton btnC3L;
        private Infragistics.Win.Misc.UltraButton btnC7R;
        private Infragistics.Win.Misc.UltraButton btnC2L;
        private Infragistics.Win.Misc.UltraButton btnT6L;
        private Infragistics.Win.Misc.UltraButton btnC6R;
        private Infragistics.Win.Misc.UltraButton btnT8;
        private Infragistics.Win.Misc.UltraButton btnC5R;
        private Infragistics.Win.Misc.UltraButton btnT5L;
        private Infragistics.Win.Misc.UltraButton btnC4R;
        private Infragistics.Win.Misc.UltraButton btnT9;
        private Infragistics.Win.Misc.UltraButton btnC3R;
        private Infragistics.Win.Misc.UltraButton btnT4L;
        private Infragistics.Win.Misc.UltraButton btnC2R;
        private Infragistics.Win.Misc.UltraButton btnL1;
        private Infragistics.Win.Misc.UltraButton btnT3L;
        private Infragistics.Win.Misc.UltraButton btnL1R;
        private Infragistics.Win.Misc.UltraButton btnC1L;
        private Infragistics.Win.Misc.UltraButton btnS1;
        private Infragistics.Win.Misc.UltraButton btnC1;
        private Infragistics.Win.Misc.UltraButton btnL5;
        private Infragistics.Win.Misc.UltraButton btnT6R;
        private Infragistics.Win.Misc.UltraButton btnT12L;
        private Infragistics.Win.Misc.UltraButton btnT5R;
        private Infragistics.Win.Misc.UltraButton btnC1R;
        private Infragistics.Win.Misc.UltraButton btnT4R;
        private Infragistics.Win.Misc.UltraButton btnT11L;
        private Infragistics.Win.Misc.UltraButton btnT3R;
        private Infragistics.Win.Misc.UltraButton btnL4;
        private Infragistics.Win.Misc.UltraButton btnT10L;
        private Infragistics.Win.Misc.UltraButton btnT2L;
        private Infragistics.Win.Misc.UltraButton btnT9L;
        private Infragistics.Win.Misc.UltraButton btnL3;
        private Infragistics.Win.Misc.UltraButton btnT2R;
        private Infragistics.Win.Misc.UltraButton btnL2;
        private Infragistics.Win.Misc.UltraButton btnT8L;
        private Infragistics.Win.Misc.UltraButton btnT8R;
        private Infragistics.Win.Misc.UltraButton btnT12R;
        private Infragistics.Win.Misc.UltraButton btnS1L;
        private Infragistics.Win.Misc.UltraButton btnT11R;
        private Infragistics.Win.Misc.UltraButton btnL2L;
        private Infragistics.Win.Misc.UltraButton btnT10R;
        private Infragistics.Win.Misc.UltraButton btnL5L;
        private Infragistics.Win.Misc.UltraButton btnT9R;
        private Infragistics.Win.Misc.UltraButton btnL2R;
        private Infragistics.Win.Misc.UltraButton btnL4L;
        private Infragistics.Win.Misc.UltraButton btnL3R;
        private Infragistics.Win.Misc.UltraButton btnL3L;
        private Infragistics.Win.Misc.UltraButton btnL4R;
        private Infragistics.Win.Misc.UltraButton btnL5R;
        private Infragistics.Win.Misc.UltraButton btnS1R;
        private System.Windows.Forms.Panel NavPanel;
        private Infragistics.Win.Misc.UltraButton CancelButton;
        private Infragistics.Win.Misc.UltraButton FinButton;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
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
        private void InitializeComponent ()
        {
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint ultraGridBagConstraint47 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint ultraGridBagConstraint43 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint ultraGridBagConstraint8 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint ultraGridBagConstraint13 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint ultraGridBagConstraint14 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint ultraGridBagConstraint37 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint ultraGridBagConstraint38 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint ultraGridBagConstraint28 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint ultraGridBagConstraint39 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint ultraGridBagConstraint27 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint ultraGridBagConstraint36 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint ultraGridBagConstraint15 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint ultraGridBagConstraint22 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint ultraGridBagConstraint16 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint ultraGridBagConstraint30 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint ultraGridBagConstraint18 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint ultraGridBagConstraint29 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint ultraGridBagConstraint17 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint ultraGridBagConstraint9 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint ultraGridBagConstraint19 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint ultraGridBagConstraint12 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint ultraGridBagConstraint10 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint ultraGridBagConstraint11 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint ultraGridBagConstraint20 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint ultraGridBagConstraint40 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint ultraGridBagConstraint24 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint ultraGridBagConstraint23 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint ultraGridBagConstraint31 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint ultraGridBagConstraint35 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint ultraGridBagConstraint42 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint ultraGridBagConstraint41 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance67 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint ultraGridBagConstraint33 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint ultraGridBagConstraint25 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance71 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint ultraGridBagConstraint21 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance73 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint ultraGridBagConstraint44 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance75 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint ultraGridBagConstraint32 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance77 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint ultraGridBagConstraint56 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance79 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint ultraGridBagConstraint26 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance81 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint ultraGridBagConstraint54 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance83 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint ultraGridBagConstraint53 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance85 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint ultraGridBagConstraint58 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance87 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint ultraGridBagConstraint52 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance89 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint ultraGridBagConstraint57 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance91 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint ultraGridBagConstraint34 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance93 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint ultraGridBagConstraint48 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance95 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint ultraGridBagConstraint55 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance97 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint ultraGridBagConstraint50 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance99 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint ultraGridBagConstraint49 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance101 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint ultraGridBagConstraint45 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance103 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint ultraGridBagConstraint68 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance105 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint ultraGridBagConstraint63 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance107 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint ultraGridBagConstraint46 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance109 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint ultraGridBagConstraint64 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance111 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint ultraGridBagConstraint69 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance113 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint ultraGridBagConstraint59 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance115 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint ultraGridBagConstraint60 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance117 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint ultraGridBagConstraint61 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance119 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint ultraGridBagConstraint65 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance121 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint ultraGridBagConstraint62 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance123 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint ultraGridBagConstraint66 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance125 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint ultraGridBagConstraint67 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance127 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint ultraGridBagConstraint70 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance129 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint ultraGridBagConstraint71 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance131 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint ultraGridBagConstraint72 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance133 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint ultraGridBagConstraint73 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance135 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint ultraGridBagConstraint74 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance137 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint ultraGridBagConstraint75 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance139 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint ultraGridBagConstraint76 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance141 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint ultraGridBagConstraint77 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance143 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint ultraGridBagConstraint78 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance145 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint ultraGridBagConstraint79 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance147 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint ultraGridBagConstraint80 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance149 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint ultraGridBagConstraint81 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance151 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint ultraGridBagConstraint82 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance153 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint ultraGridBagConstraint83 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance155 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint ultraGridBagConstraint84 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance157 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint ultraGridBagConstraint85 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance159 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint ultraGridBagConstraint86 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance161 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint ultraGridBagConstraint87 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance163 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint ultraGridBagConstraint88 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance165 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint ultraGridBagConstraint89 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance167 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint ultraGridBagConstraint90 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance169 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint ultraGridBagConstraint91 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance171 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint ultraGridBagConstraint92 = new Infragistics.Win.Layout.GridBagConstraint();
            this.UltraButton2   = new Infragistics.Win.Misc.UltraButton();
            this.UltraButton1   = new Infragistics.Win.Misc.UltraButton();
            this.btnC0L         = new Infragistics.Win.Misc.UltraButton();
            this.btnC0          = new Infragistics.Win.Misc.UltraButton();
            this.btnC0R         = new Infragistics.Win.Misc.UltraButton();
            this.btnT1L         = new Infragistics.Win.Misc.UltraButton();
            this.btnT1          = new Infragistics.Win.Misc.UltraButton();
            this.btnRAS         = new Infragistics.Win.Misc.UltraButton();
            this.btnT1R         = new Infragistics.Win.Misc.UltraButton();
            this.btnLAS         = new Infragistics.Win.Misc.UltraButton();
            this.btnT7L         = new Infragistics.Win.Misc.UltraButton();
            this.btnC7          = new Infragistics.Win.Misc.UltraButton();
            this.btnT6          = new Infragistics.Win.Misc.UltraButton();
            this.btnC6          = new Infragistics.Win.Misc.UltraButton();
            this.btnRPI         = new Infragistics.Win.Misc.UltraButton();
            this.btnT4          = new Infragistics.Win.Misc.UltraButton();
            this.btnLPI         = new Infragistics.Win.Misc.UltraButton();
            this.btnC5          = new Infragistics.Win.Misc.UltraButton();
            this.btnC7L         = new Infragistics.Win.Misc.UltraButton();
            this.btnT5          = new Infragistics.Win.Misc.UltraButton();
            this.btnC6L         = new Infragistics.Win.Misc.UltraButton();
            this.btnC4          = new Infragistics.Win.Misc.UltraButton();
            this.btnC5L         = new Infragistics.Win.Misc.UltraButton();
            this.btnT2          = new Infragistics.Win.Misc.UltraButton();
            this.btnC4L         = new Infragistics.Win.Misc.UltraButton();
            this.btnC3          = new Infragistics.Win.Misc.UltraButton();
            this.btnT3          = new Infragistics.Win.Misc.UltraButton();
            this.btnC2          = new Infragistics.Win.Misc.UltraButton();
            this.btnT7          = new Infragistics.Win.Misc.UltraButton();
            this.btnT7R         = new Infragistics.Win.Misc.UltraButton();
            this.btnL1L         = new Infragistics.Win.Misc.UltraButton();
            this.btnT12         = new Infragistics.Win.Misc.UltraButton();
            this.btnT10         = new Infragistics.Win.Misc.UltraButton();
            this.btnT11         = new Infragistics.Win.Misc.UltraButton();
            this.btnC3L         = new Infragistics.Win.Misc.UltraButton();
            this.btnC7R         = new Infragistics.Win.Misc.UltraButton();
            this.btnC2L         = new Infragistics.Win.Misc.UltraButton();
            this.btnT6L         = new Infragistics.Win.Misc.UltraButton();
            this.btnC6R         = new Infragistics.Win.Misc.UltraButton();
            this.btnT8          = new Infragistics.Win.Misc.UltraButton();
            this.btnC5R         = new Infragistics.Win.Misc.UltraButton();
            this.btnT5L         = new Infragistics.Win.Misc.UltraButton();
            this.btnC4R         = new Infragistics.Win.Misc.UltraButton();
            this.btnT9          = new Infragistics.Win.Misc.UltraButton();
            this.btnC3R         = new Infragistics.Win.Misc.UltraButton();
            this.btnT4L         = new Infragistics.Win.Misc.UltraButton();
            this.btnC2R         = new Infragistics.Win.Misc.UltraButton();
            this.btnL1          = new Infragistics.Win.Misc.UltraButton();
            this.btnT3L         = new Infragistics.Win.Misc.UltraButton();
            this.btnL1R         = new Infragistics.Win.Misc.UltraButton();
            this.btnC1L         = new Infragistics.Win.Misc.UltraButton();
            this.btnS1          = new Infragistics.Win.Misc.UltraButton();
            this.btnC1          = new Infragistics.Win.Misc.UltraButton();
            this.btnL5          = new Infragistics.Win.Misc.UltraButton();
            this.btnT6R         = new Infragistics.Win.Misc.UltraButton();
            this.btnT12L        = new Infragistics.Win.Misc.UltraButton();
            this.btnT5R         = new Infragistics.Win.Misc.UltraButton();
            this.btnC1R         = new Infragistics.Win.Misc.UltraButton();
            this.btnT4R         = new Infragistics.Win.Misc.UltraButton();
            this.btnT11L        = new Infragistics.Win.Misc.UltraButton();
            this.btnT3R         = new Infragistics.Win.Misc.UltraButton();
            this.btnL4          = new Infragistics.Win.Misc.UltraButton();
            this.btnT10L        = new Infragistics.Win.Misc.UltraButton();
            this.btnT2L         = new Infragistics.Win.Misc.UltraButton();
            this.btnT9L         = new Infragistics.Win.Misc.UltraButton();
            this.btnL3          = new Infragistics.Win.Misc.UltraButton();
            this.btnT2R         = new Infragistics.Win.Misc.UltraButton();
            this.btnL2          = new Infragistics.Win.Misc.UltraButton();
            this.btnT8L         = new Infragistics.Win.Misc.UltraButton();
            this.btnT8R         = new Infragistics.Win.Misc.UltraButton();
            this.btnT12R        = new Infragistics.Win.Misc.UltraButton();
            this.btnS1L         = new Infragistics.Win.Misc.UltraButton();
            this.btnT11R        = new Infragistics.Win.Misc.UltraButton();
            this.btnL2L         = new Infragistics.Win.Misc.UltraButton();
            this.btnT10R        = new Infragistics.Win.Misc.UltraButton();
            this.btnL5L         = new Infragistics.Win.Misc.UltraButton();
            this.btnT9R         = new Infragistics.Win.Misc.UltraButton();
            this.btnL2R         = new Infragistics.Win.Misc.UltraButton();
            this.btnL4L         = new Infragistics.Win.Misc.UltraButton();
            this.btnL3R         = new Infragistics.Win.Misc.UltraButton();
            this.btnL3L         = new Infragistics.Win.Misc.UltraButton();
            this.btnL4R         = new Infragistics.Win.Misc.UltraButton();
            this.btnL5R         = new Infragistics.Win.Misc.UltraButton();
            this.btnS1R         = new Infragistics.Win.Misc.UltraButton();
            this.ButtonPanel = new Infragistics.Win.Misc.UltraGridBagLayoutPanel();
            this.NavPanel = new System.Windows.Forms.Panel();
            this.CancelButton = new Infragistics.Win.Misc.UltraButton();
            this.FinButton = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonPanel)).BeginInit();
            this.ButtonPanel.SuspendLayout();
            this.NavPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // UltraButton2
            // 
            appearance5.BackColor = System.Drawing.Color.Silver;
            this.UltraButton2.Appearance = appearance5;
            ultraGridBagConstraint47.Fill = Infragistics.Win.Layout.FillType.Both;
            ultraGridBagConstraint47.Insets.Left = 1;
            ultraGridBagConstraint47.Insets.Top = 1;
            ultraGridBagConstraint47.OriginX = 10;
            ultraGridBagConstraint47.OriginY = 6;
            ultraGridBagConstraint47.SpanX = 2;
            this.ButtonPanel.SetGridBagConstraint(this.UltraButton2, ultraGridBagConstraint47);
            this.UltraButton2.Location = new System.Drawing.Point(547, 294);
            this.UltraButton2.Name = "UltraButton2";
            this.ButtonPanel.SetPreferredSize(this.UltraButton2, new System.Drawing.Size(90, 39));
            this.UltraButton2.Size = new System.Drawing.Size(108, 47);
            this.UltraButton2.TabIndex = 209;
            this.UltraButton2.Text = "R AI Sacrum";
            // 
            // UltraButton1
            // 
            appearance7.BackColor = System.Drawing.Color.Silver;
            this.UltraButton1.Appearance = appearance7;
            ultraGridBagConstraint43.Fill = Infragistics.Win.Layout.FillType.Both;
            ultraGridBagConstraint43.Insets.Left = 1;
            ultraGridBagConstraint43.Insets.Top = 1;
            ultraGridBagConstraint43.OriginX = 8;
            ultraGridBagConstraint43.OriginY = 6;
            ultraGridBagConstraint43.SpanX = 2;
            this.ButtonPanel.SetGridBagConstraint(this.UltraButton1, ultraGridBagConstraint43);
            this.UltraButton1.Location = new System.Drawing.Point(438, 294);
            this.UltraButton1.Name = "UltraButton1";
            this.ButtonPanel.SetPreferredSize(this.UltraButton1, new System.Drawing.Size(90, 39));
            this.UltraButton1.Size = new System.Drawing.Size(108, 47);
            this.UltraButton1.TabIndex = 208;
            this.UltraButton1.Text = "L AI Sacrum";
            // 
            // btnC0L
            // 
            appearance9.BackColor = System.Drawing.Color.LightGray;
            this.btnC0L.Appearance = appearance9;
            ultraGridBagConstraint8.Fill = Infragistics.Win.Layout.FillType.Both;
            ultraGridBagConstraint8.Insets.Left = 1;
            ultraGridBagConstraint8.Insets.Top = 1;
            ultraGridBagConstraint8.OriginX = 0;
            ultraGridBagConstraint8.OriginY = 0;
            this.ButtonPanel.SetGridBagConstraint(this.btnC0L, ultraGridBagConstraint8);
            this.btnC0L.Location = new System.Drawing.Point(1, 6);
            this.btnC0L.Name = "btnC0L";
            this.ButtonPanel.SetPreferredSize(this.btnC0L, new System.Drawing.Size(54, 47));
            this.btnC0L.Size = new System.Drawing.Size(54, 47);
            this.btnC0L.TabIndex = 175;
            this.btnC0L.Text = "C0 XL";
            // 
            // btnC0
            // 
            appearance11.BackColor = System.Drawing.Color.Silver;
            this.btnC0.Appearance = appearance11;
            ultraGridBagConstraint13.Fill = Infragistics.Win.Layout.FillType.Both;
            ultraGridBagConstraint13.Insets.Left = 1;
            ultraGridBagConstraint13.Insets.Top = 1;
            ultraGridBagConstraint13.OriginX = 1;
            ultraGridBagConstraint13.OriginY = 0;
            this.ButtonPanel.SetGridBagConstraint(this.btnC0, ultraGridBagConstraint13);
            this.btnC0.Location = new System.Drawing.Point(56, 6);
            this.btnC0.Name = "btnC0";
            this.ButtonPanel.SetPreferredSize(this.btnC0, new System.Drawing.Size(54, 47));
            this.btnC0.Size = new System.Drawing.Size(54, 47);
            this.btnC0.TabIndex = 179;
            this.btnC0.Text = "C0";
            // 
            // btnC0R
            // 
            appearance13.BackColor = System.Drawing.Color.DarkGray;
            this.btnC0R.Appearance = appearance13;
            ultraGridBagConstraint14.Fill = Infragistics.Win.Layout.FillType.Both;
            ultraGridBagConstraint14.Insets.Left = 1;
            ultraGridBagConstraint14.Insets.Top = 1;
            ultraGridBagConstraint14.OriginX = 2;
            ultraGridBagConstraint14.OriginY = 0;
            this.ButtonPanel.SetGridBagConstraint(this.btnC0R, ultraGridBagConstraint14);
            this.btnC0R.Location = new System.Drawing.Point(111, 6);
            this.btnC0R.Name = "btnC0R";
            this.ButtonPanel.SetPreferredSize(this.btnC0R, new System.Drawing.Size(54, 47));
            this.btnC0R.Size = new System.Drawing.Size(53, 47);
            this.btnC0R.TabIndex = 176;
            this.btnC0R.Text = "C0 XR";
            // 
            // btnT1L
            // 
            appearance15.BackColor = System.Drawing.Color.LightGray;
            this.btnT1L.Appearance = appearance15;
            ultraGridBagConstraint37.Fill = Infragistics.Win.Layout.FillType.Both;
            ultraGridBagConstraint37.Insets.Left = 1;
            ultraGridBagConstraint37.Insets.Top = 1;
            ultraGridBagConstraint37.OriginX = 3;
            ultraGridBagConstraint37.OriginY = 0;
            this.ButtonPanel.SetGridBagConstraint(this.btnT1L, ultraGridBagConstraint37);
            this.btnT1L.Location = new System.Drawing.Point(165, 6);
            this.btnT1L.Name = "btnT1L";
            this.ButtonPanel.SetPreferredSize(this.btnT1L, new System.Drawing.Size(54, 47));
            this.btnT1L.Size = new System.Drawing.Size(54, 47);
            this.btnT1L.TabIndex = 14;
            this.btnT1L.Text = "T1 XL";
            // 
            // btnT1
            // 
            appearance17.BackColor = System.Drawing.Color.Silver;
            this.btnT1.Appearance = appearance17;
            ultraGridBagConstraint38.Fill = Infragistics.Win.Layout.FillType.Both;
            ultraGridBagConstraint38.Insets.Left = 1;
            ultraGridBagConstraint38.Insets.Top = 1;
            ultraGridBagConstraint38.OriginX = 4;
            ultraGridBagConstraint38.OriginY = 0;
            this.ButtonPanel.SetGridBagConstraint(this.btnT1, ultraGridBagConstraint38);
            this.btnT1.Location = new System.Drawing.Point(220, 6);
            this.btnT1.Name = "btnT1";
            this.ButtonPanel.SetPreferredSize(this.btnT1, new System.Drawing.Size(54, 47));
            this.btnT1.Size = new System.Drawing.Size(53, 47);
            this.btnT1.TabIndex = 204;
            this.btnT1.Text = "T1";
            // 
            // btnRAS
            // 
            appearance19.BackColor = System.Drawing.Color.DarkGray;
            this.btnRAS.Appearance = appearance19;
            ultraGridBagConstraint28.Fill = Infragistics.Win.Layout.FillType.Both;
            ultraGridBagConstraint28.Insets.Left = 1;
            ultraGridBagConstraint28.Insets.Top = 1;
            ultraGridBagConstraint28.OriginX = 10;
            ultraGridBagConstraint28.OriginY = 8;
            ultraGridBagConstraint28.SpanX = 2;
            this.ButtonPanel.SetGridBagConstraint(this.btnRAS, ultraGridBagConstraint28);
            this.btnRAS.Location = new System.Drawing.Point(547, 390);
            this.btnRAS.Name = "btnRAS";
            this.ButtonPanel.SetPreferredSize(this.btnRAS, new System.Drawing.Size(90, 39));
            this.btnRAS.Size = new System.Drawing.Size(108, 39);
            this.btnRAS.TabIndex = 207;
            this.btnRAS.Text = "R AS";
            // 
            // btnT1R
            // 
            appearance21.BackColor = System.Drawing.Color.DarkGray;
            this.btnT1R.Appearance = appearance21;
            ultraGridBagConstraint39.Fill = Infragistics.Win.Layout.FillType.Both;
            ultraGridBagConstraint39.Insets.Left = 1;
            ultraGridBagConstraint39.Insets.Top = 1;
            ultraGridBagConstraint39.OriginX = 5;
            ultraGridBagConstraint39.OriginY = 0;
            this.ButtonPanel.SetGridBagConstraint(this.btnT1R, ultraGridBagConstraint39);
            this.btnT1R.Location = new System.Drawing.Point(274, 6);
            this.btnT1R.Name = "btnT1R";
            this.ButtonPanel.SetPreferredSize(this.btnT1R, new System.Drawing.Size(54, 47));
            this.btnT1R.Size = new System.Drawing.Size(54, 47);
            this.btnT1R.TabIndex = 20;
            this.btnT1R.Text = "T1 XR";
            // 
            // btnLAS
            // 
            appearance23.BackColor = System.Drawing.Color.Silver;
            this.btnLAS.Appearance = appearance23;
            ultraGridBagConstraint27.Fill = Infragistics.Win.Layout.FillType.Both;
            ultraGridBagConstraint27.Insets.Left = 1;
            ultraGridBagConstraint27.Insets.Top = 1;
            ultraGridBagConstraint27.OriginX = 8;
            ultraGridBagConstraint27.OriginY = 8;
            ultraGridBagConstraint27.SpanX = 2;
            this.ButtonPanel.SetGridBagConstraint(this.btnLAS, ultraGridBagConstraint27);
            this.btnLAS.Location = new System.Drawing.Point(438, 390);
            this.btnLAS.Name = "btnLAS";
            this.ButtonPanel.SetPreferredSize(this.btnLAS, new System.Drawing.Size(90, 39));
            this.btnLAS.Size = new System.Drawing.Size(108, 39);
            this.btnLAS.TabIndex = 206;
            this.btnLAS.Text = "L AS";
            // 
            // btnT7L
            // 
            appearance25.BackColor = System.Drawing.Color.LightGray;
            this.btnT7L.Appearance = appearance25;
            ultraGridBagConstraint36.Fill = Infragistics.Win.Layout.FillType.Both;
            ultraGridBagConstraint36.Insets.Left = 1;
            ultraGridBagConstraint36.Insets.Top = 1;
            ultraGridBagConstraint36.OriginX = 6;
            ultraGridBagConstraint36.OriginY = 0;
            this.ButtonPanel.SetGridBagConstraint(this.btnT7L, ultraGridBagConstraint36);
            this.btnT7L.Location = new System.Drawing.Point(329, 6);
            this.btnT7L.Name = "btnT7L";
            this.ButtonPanel.SetPreferredSize(this.btnT7L, new System.Drawing.Size(54, 47));
            this.btnT7L.Size = new System.Drawing.Size(54, 47);
            this.btnT7L.TabIndex = 26;
            this.btnT7L.Text = "T7 XL";
            // 
            // btnC7
            // 
            appearance27.BackColor = System.Drawing.Color.Silver;
            this.btnC7.Appearance = appearance27;
            ultraGridBagConstraint15.Fill = Infragistics.Win.Layout.FillType.Both;
            ultraGridBagConstraint15.Insets.Left = 1;
            ultraGridBagConstraint15.Insets.Top = 1;
            ultraGridBagConstraint15.OriginX = 1;
            ultraGridBagConstraint15.OriginY = 7;
            this.ButtonPanel.SetGridBagConstraint(this.btnC7, ultraGridBagConstraint15);
            this.btnC7.Location = new System.Drawing.Point(56, 342);
            this.btnC7.Name = "btnC7";
            this.ButtonPanel.SetPreferredSize(this.btnC7, new System.Drawing.Size(54, 47));
            this.btnC7.Size = new System.Drawing.Size(54, 47);
            this.btnC7.TabIndex = 186;
            this.btnC7.Text = "C7";
            // 
            // btnT6
            // 
            appearance29.BackColor = System.Drawing.Color.Silver;
            this.btnT6.Appearance = appearance29;
            ultraGridBagConstraint22.Fill = Infragistics.Win.Layout.FillType.Both;
            ultraGridBagConstraint22.Insets.Left = 1;
            ultraGridBagConstraint22.Insets.Top = 1;
            ultraGridBagConstraint22.OriginX = 4;
            ultraGridBagConstraint22.OriginY = 5;
            this.ButtonPanel.SetGridBagConstraint(this.btnT6, ultraGridBagConstraint22);
            this.btnT6.Location = new System.Drawing.Point(220, 246);
            this.btnT6.Name = "btnT6";
            this.ButtonPanel.SetPreferredSize(this.btnT6, new System.Drawing.Size(54, 47));
            this.btnT6.Size = new System.Drawing.Size(53, 47);
            this.btnT6.TabIndex = 201;
            this.btnT6.Text = "T6";
            // 
            // btnC6
            // 
            appearance31.BackColor = System.Drawing.Color.Silver;
            this.btnC6.Appearance = appearance31;
            ultraGridBagConstraint16.Fill = Infragistics.Win.Layout.FillType.Both;
            ultraGridBagConstraint16.Insets.Left = 1;
            ultraGridBagConstraint16.Insets.Top = 1;
            ultraGridBagConstraint16.OriginX = 1;
            ultraGridBagConstraint16.OriginY = 6;
            this.ButtonPanel.SetGridBagConstraint(this.btnC6, ultraGridBagConstraint16);
            this.btnC6.Location = new System.Drawing.Point(56, 294);
            this.btnC6.Name = "btnC6";
            this.ButtonPanel.SetPreferredSize(this.btnC6, new System.Drawing.Size(54, 47));
            this.btnC6.Size = new System.Drawing.Size(54, 47);
            this.btnC6.TabIndex = 185;
            this.btnC6.Text = "C6";
            // 
            // btnRPI
            // 
            appearance33.BackColor = System.Drawing.Color.DarkGray;
            this.btnRPI.Appearance = appearance33;
            ultraGridBagConstraint30.Fill = Infragistics.Win.Layout.FillType.Both;
            ultraGridBagConstraint30.Insets.Left = 1;
            ultraGridBagConstraint30.Insets.Top = 1;
            ultraGridBagConstraint30.OriginX = 10;
            ultraGridBagConstraint30.OriginY = 7;
            ultraGridBagConstraint30.SpanX = 2;
            this.ButtonPanel.SetGridBagConstraint(this.btnRPI, ultraGridBagConstraint30);
            this.btnRPI.Location = new System.Drawing.Point(547, 342);
            this.btnRPI.Name = "btnRPI";
            this.ButtonPanel.SetPreferredSize(this.btnRPI, new System.Drawing.Size(90, 39));
            this.btnRPI.Size = new System.Drawing.Size(108, 47);
            this.btnRPI.TabIndex = 51;
            this.btnRPI.Text = "R PI";
            // 
            // btnT4
            // 
            appearance35.BackColor = System.Drawing.Color.Silver;
            this.btnT4.Appearance = appearance35;
            ultraGridBagConstraint18.Fill = Infragistics.Win.Layout.FillType.Both;
            ultraGridBagConstraint18.Insets.Left = 1;
            ultraGridBagConstraint18.Insets.Top = 1;
            ultraGridBagConstraint18.OriginX = 4;
            ultraGridBagConstraint18.OriginY = 3;
            this.ButtonPanel.SetGridBagConstraint(this.btnT4, ultraGridBagConstraint18);
            this.btnT4.Location = new System.Drawing.Point(220, 150);
            this.btnT4.Name = "btnT4";
            this.ButtonPanel.SetPreferredSize(this.btnT4, new System.Drawing.Size(54, 47));
            this.btnT4.Size = new System.Drawing.Size(53, 47);
            this.btnT4.TabIndex = 203;
            this.btnT4.Text = "T4";
            // 
            // btnLPI
            // 
            appearance37.BackColor = System.Drawing.Color.Silver;
            this.btnLPI.Appearance = appearance37;
            ultraGridBagConstraint29.Fill = Infragistics.Win.Layout.FillType.Both;
            ultraGridBagConstraint29.Insets.Left = 1;
            ultraGridBagConstraint29.Insets.Top = 1;
            ultraGridBagConstraint29.OriginX = 8;
            ultraGridBagConstraint29.OriginY = 7;
            ultraGridBagConstraint29.SpanX = 2;
            this.ButtonPanel.SetGridBagConstraint(this.btnLPI, ultraGridBagConstraint29);
            this.btnLPI.Location = new System.Drawing.Point(438, 342);
            this.btnLPI.Name = "btnLPI";
            this.ButtonPanel.SetPreferredSize(this.btnLPI, new System.Drawing.Size(90, 39));
            this.btnLPI.Size = new System.Drawing.Size(108, 47);
            this.btnLPI.TabIndex = 44;
            this.btnLPI.Text = "L PI";
            // 
            // btnC5
            // 
            appearance39.BackColor = System.Drawing.Color.Silver;
            this.btnC5.Appearance = appearance39;
            ultraGridBagConstraint17.Fill = Infragistics.Win.Layout.FillType.Both;
            ultraGridBagConstraint17.Insets.Left = 1;
            ultraGridBagConstraint17.Insets.Top = 1;
            ultraGridBagConstraint17.OriginX = 1;
            ultraGridBagConstraint17.OriginY = 5;
            this.ButtonPanel.SetGridBagConstraint(this.btnC5, ultraGridBagConstraint17);
            this.btnC5.Location = new System.Drawing.Point(56, 246);
            this.btnC5.Name = "btnC5";
            this.ButtonPanel.SetPreferredSize(this.btnC5, new System.Drawing.Size(54, 47));
            this.btnC5.Size = new System.Drawing.Size(54, 47);
            this.btnC5.TabIndex = 184;
            this.btnC5.Text = "C5";
            // 
            // btnC7L
            // 
            appearance41.BackColor = System.Drawing.Color.LightGray;
            this.btnC7L.Appearance = appearance41;
            ultraGridBagConstraint9.Fill = Infragistics.Win.Layout.FillType.Both;
            ultraGridBagConstraint9.Insets.Left = 1;
            ultraGridBagConstraint9.Insets.Top = 1;
            ultraGridBagConstraint9.OriginX = 0;
            ultraGridBagConstraint9.OriginY = 7;
            this.ButtonPanel.SetGridBagConstraint(this.btnC7L, ultraGridBagConstraint9);
            this.btnC7L.Location = new System.Drawing.Point(1, 342);
            this.btnC7L.Name = "btnC7L";
            this.ButtonPanel.SetPreferredSize(this.btnC7L, new System.Drawing.Size(54, 47));
            this.btnC7L.Size = new System.Drawing.Size(54, 47);
            this.btnC7L.TabIndex = 6;
            this.btnC7L.Text = "C7 XL";
            // 
            // btnT5
            // 
            appearance43.BackColor = System.Drawing.Color.Silver;
            this.btnT5.Appearance = appearance43;
            ultraGridBagConstraint19.Fill = Infragistics.Win.Layout.FillType.Both;
            ultraGridBagConstraint19.Insets.Left = 1;
            ultraGridBagConstraint19.Insets.Top = 1;
            ultraGridBagConstraint19.OriginX = 4;
            ultraGridBagConstraint19.OriginY = 4;
            this.ButtonPanel.SetGridBagConstraint(this.btnT5, ultraGridBagConstraint19);
            this.btnT5.Location = new System.Drawing.Point(220, 198);
            this.btnT5.Name = "btnT5";
            this.ButtonPanel.SetPreferredSize(this.btnT5, new System.Drawing.Size(54, 47));
            this.btnT5.Size = new System.Drawing.Size(53, 47);
            this.btnT5.TabIndex = 200;
            this.btnT5.Text = "T5";
            // 
            // btnC6L
            // 
            appearance45.BackColor = System.Drawing.Color.LightGray;
            this.btnC6L.Appearance = appearance45;
            ultraGridBagConstraint12.Fill = Infragistics.Win.Layout.FillType.Both;
            ultraGridBagConstraint12.Insets.Left = 1;
            ultraGridBagConstraint12.Insets.Top = 1;
            ultraGridBagConstraint12.OriginX = 0;
            ultraGridBagConstraint12.OriginY = 6;
            this.ButtonPanel.SetGridBagConstraint(this.btnC6L, ultraGridBagConstraint12);
            this.btnC6L.Location = new System.Drawing.Point(1, 294);
            this.btnC6L.Name = "btnC6L";
            this.ButtonPanel.SetPreferredSize(this.btnC6L, new System.Drawing.Size(54, 47));
            this.btnC6L.Size = new System.Drawing.Size(54, 47);
            this.btnC6L.TabIndex = 5;
            this.btnC6L.Text = "C6 XL";
            // 
            // btnC4
            // 
            appearance47.BackColor = System.Drawing.Color.Silver;
            this.btnC4.Appearance = appearance47;
            ultraGridBagConstraint10.Fill = Infragistics.Win.Layout.FillType.Both;
            ultraGridBagConstraint10.Insets.Left = 1;
            ultraGridBagConstraint10.Insets.Top = 1;
            ultraGridBagConstraint10.OriginX = 1;
            ultraGridBagConstraint10.OriginY = 4;
            this.ButtonPanel.SetGridBagConstraint(this.btnC4, ultraGridBagConstraint10);
            this.btnC4.Location = new System.Drawing.Point(56, 198);
            this.btnC4.Name = "btnC4";
            this.ButtonPanel.SetPreferredSize(this.btnC4, new System.Drawing.Size(54, 47));
            this.btnC4.Size = new System.Drawing.Size(54, 47);
            this.btnC4.TabIndex = 183;
            this.btnC4.Text = "C4";
            // 
            // btnC5L
            // 
            appearance49.BackColor = System.Drawing.Color.LightGray;
            this.btnC5L.Appearance = appearance49;
            ultraGridBagConstraint11.Fill = Infragistics.Win.Layout.FillType.Both;
            ultraGridBagConstraint11.Insets.Left = 1;
            ultraGridBagConstraint11.Insets.Top = 1;
            ultraGridBagConstraint11.OriginX = 0;
            ultraGridBagConstraint11.OriginY = 5;
            this.ButtonPanel.SetGridBagConstraint(this.btnC5L, ultraGridBagConstraint11);
            this.btnC5L.Location = new System.Drawing.Point(1, 246);
            this.btnC5L.Name = "btnC5L";
            this.ButtonPanel.SetPreferredSize(this.btnC5L, new System.Drawing.Size(54, 47));
            this.btnC5L.Size = new System.Drawing.Size(54, 47);
            this.btnC5L.TabIndex = 4;
            this.btnC5L.Text = "C5 XL";
            // 
            // btnT2
            // 
            appearance51.BackColor = System.Drawing.Color.Silver;
            this.btnT2.Appearance = appearance51;
            ultraGridBagConstraint20.Fill = Infragistics.Win.Layout.FillType.Both;
            ultraGridBagConstraint20.Insets.Left = 1;
            ultraGridBagConstraint20.Insets.Top = 1;
            ultraGridBagConstraint20.OriginX = 4;
            ultraGridBagConstraint20.OriginY = 1;
            this.ButtonPanel.SetGridBagConstraint(this.btnT2, ultraGridBagConstraint20);
            this.btnT2.Location = new System.Drawing.Point(220, 54);
            this.btnT2.Name = "btnT2";
            this.ButtonPanel.SetPreferredSize(this.btnT2, new System.Drawing.Size(54, 47));
            this.btnT2.Size = new System.Drawing.Size(53, 47);
            this.btnT2.TabIndex = 205;
            this.btnT2.Text = "T2";
            // 
            // btnC4L
            // 
            appearance53.BackColor = System.Drawing.Color.LightGray;
            this.btnC4L.Appearance = appearance53;
            ultraGridBagConstraint40.Fill = Infragistics.Win.Layout.FillType.Both;
            ultraGridBagConstraint40.Insets.Left = 1;
            ultraGridBagConstraint40.Insets.Top = 1;
            ultraGridBagConstraint40.OriginX = 0;
            ultraGridBagConstraint40.OriginY = 4;
            this.ButtonPanel.SetGridBagConstraint(this.btnC4L, ultraGridBagConstraint40);
            this.btnC4L.Location = new System.Drawing.Point(1, 198);
            this.btnC4L.Name = "btnC4L";
            this.ButtonPanel.SetPreferredSize(this.btnC4L, new System.Drawing.Size(54, 47));
            this.btnC4L.Size = new System.Drawing.Size(54, 47);
            this.btnC4L.TabIndex = 3;
            this.btnC4L.Text = "C4 XL";
            // 
            // btnC3
            // 
            appearance55.BackColor = System.Drawing.Color.Silver;
            this.btnC3.Appearance = appearance55;
            ultraGridBagConstraint24.Fill = Infragistics.Win.Layout.FillType.Both;
            ultraGridBagConstraint24.Insets.Left = 1;
            ultraGridBagConstraint24.Insets.Top = 1;
            ultraGridBagConstraint24.OriginX = 1;
            ultraGridBagConstraint24.OriginY = 3;
            this.ButtonPanel.SetGridBagConstraint(this.btnC3, ultraGridBagConstraint24);
            this.btnC3.Location = new System.Drawing.Point(56, 150);
            this.btnC3.Name = "btnC3";
            this.ButtonPanel.SetPreferredSize(this.btnC3, new System.Drawing.Size(54, 47));
            this.btnC3.Size = new System.Drawing.Size(54, 47);
            this.btnC3.TabIndex = 182;
            this.btnC3.Text = "C3";
            // 
            // btnT3
            // 
            appearance57.BackColor = System.Drawing.Color.Silver;
            this.btnT3.Appearance = appearance57;
            ultraGridBagConstraint23.Fill = Infragistics.Win.Layout.FillType.Both;
            ultraGridBagConstraint23.Insets.Left = 1;
            ultraGridBagConstraint23.Insets.Top = 1;
            ultraGridBagConstraint23.OriginX = 4;
            ultraGridBagConstraint23.OriginY = 2;
            this.ButtonPanel.SetGridBagConstraint(this.btnT3, ultraGridBagConstraint23);
            this.btnT3.Location = new System.Drawing.Point(220, 102);
            this.btnT3.Name = "btnT3";
            this.ButtonPanel.SetPreferredSize(this.btnT3, new System.Drawing.Size(54, 47));
            this.btnT3.Size = new System.Drawing.Size(53, 47);
            this.btnT3.TabIndex = 202;
            this.btnT3.Text = "T3";
            // 
            // btnC2
            // 
            appearance59.BackColor = System.Drawing.Color.Silver;
            this.btnC2.Appearance = appearance59;
            ultraGridBagConstraint31.Fill = Infragistics.Win.Layout.FillType.Both;
            ultraGridBagConstraint31.Insets.Left = 1;
            ultraGridBagConstraint31.Insets.Top = 1;
            ultraGridBagConstraint31.OriginX = 1;
            ultraGridBagConstraint31.OriginY = 2;
            this.ButtonPanel.SetGridBagConstraint(this.btnC2, ultraGridBagConstraint31);
            this.btnC2.Location = new System.Drawing.Point(56, 102);
            this.btnC2.Name = "btnC2";
            this.ButtonPanel.SetPreferredSize(this.btnC2, new System.Drawing.Size(54, 47));
            this.btnC2.Size = new System.Drawing.Size(54, 47);
            this.btnC2.TabIndex = 181;
            this.btnC2.Text = "C2";
            // 
            // btnT7
            // 
            appearance61.BackColor = System.Drawing.Color.Silver;
            this.btnT7.Appearance = appearance61;
            ultraGridBagConstraint35.Fill = Infragistics.Win.Layout.FillType.Both;
            ultraGridBagConstraint35.Insets.Left = 1;
            ultraGridBagConstraint35.Insets.Top = 1;
            ultraGridBagConstraint35.OriginX = 7;
            ultraGridBagConstraint35.OriginY = 0;
            this.ButtonPanel.SetGridBagConstraint(this.btnT7, ultraGridBagConstraint35);
            this.btnT7.Location = new System.Drawing.Point(384, 6);
            this.btnT7.Name = "btnT7";
            this.ButtonPanel.SetPreferredSize(this.btnT7, new System.Drawing.Size(54, 47));
            this.btnT7.Size = new System.Drawing.Size(53, 47);
            this.btnT7.TabIndex = 198;
            this.btnT7.Text = "T7";
            // 
            // btnT7R
            // 
            appearance63.BackColor = System.Drawing.Color.DarkGray;
            this.btnT7R.Appearance = appearance63;
            ultraGridBagConstraint42.Fill = Infragistics.Win.Layout.FillType.Both;
            ultraGridBagConstraint42.Insets.Left = 1;
            ultraGridBagConstraint42.Insets.Top = 1;
            ultraGridBagConstraint42.OriginX = 8;
            ultraGridBagConstraint42.OriginY = 0;
            this.ButtonPanel.SetGridBagConstraint(this.btnT7R, ultraGridBagConstraint42);
            this.btnT7R.Location = new System.Drawing.Point(438, 6);
            this.btnT7R.Name = "btnT7R";
            this.ButtonPanel.SetPreferredSize(this.btnT7R, new System.Drawing.Size(54, 47));
            this.btnT7R.Size = new System.Drawing.Size(54, 47);
            this.btnT7R.TabIndex = 32;
            this.btnT7R.Text = "T7 XR";
            // 
            // btnL1L
            // 
            appearance65.BackColor = System.Drawing.Color.LightGray;
            this.btnL1L.Appearance = appearance65;
            ultraGridBagConstraint41.Fill = Infragistics.Win.Layout.FillType.Both;
            ultraGridBagConstraint41.Insets.Left = 1;
            ultraGridBagConstraint41.Insets.Top = 1;
            ultraGridBagConstraint41.OriginX = 9;
            ultraGridBagConstraint41.OriginY = 0;
            this.ButtonPanel.SetGridBagConstraint(this.btnL1L, ultraGridBagConstraint41);
            this.btnL1L.Location = new System.Drawing.Point(493, 6);
            this.btnL1L.Name = "btnL1L";
            this.ButtonPanel.SetPreferredSize(this.btnL1L, new System.Drawing.Size(54, 47));
            this.btnL1L.Size = new System.Drawing.Size(53, 47);
            this.btnL1L.TabIndex = 38;
            this.btnL1L.Text = "L1 XL";
            // 
            // btnT12
            // 
            appearance67.BackColor = System.Drawing.Color.Silver;
            this.btnT12.Appearance = appearance67;
            ultraGridBagConstraint33.Fill = Infragistics.Win.Layout.FillType.Both;
            ultraGridBagConstraint33.Insets.Left = 1;
            ultraGridBagConstraint33.Insets.Top = 1;
            ultraGridBagConstraint33.OriginX = 7;
            ultraGridBagConstraint33.OriginY = 5;
            this.ButtonPanel.SetGridBagConstraint(this.btnT12, ultraGridBagConstraint33);
            this.btnT12.Location = new System.Drawing.Point(384, 246);
            this.btnT12.Name = "btnT12";
            this.ButtonPanel.SetPreferredSize(this.btnT12, new System.Drawing.Size(54, 47));
            this.btnT12.Size = new System.Drawing.Size(53, 47);
            this.btnT12.TabIndex = 195;
            this.btnT12.Text = "T12";
            // 
            // btnT10
            // 
            appearance69.BackColor = System.Drawing.Color.Silver;
            this.btnT10.Appearance = appearance69;
            ultraGridBagConstraint25.Fill = Infragistics.Win.Layout.FillType.Both;
            ultraGridBagConstraint25.Insets.Left = 1;
            ultraGridBagConstraint25.Insets.Top = 1;
            ultraGridBagConstraint25.OriginX = 7;
            ultraGridBagConstraint25.OriginY = 3;
            this.ButtonPanel.SetGridBagConstraint(this.btnT10, ultraGridBagConstraint25);
            this.btnT10.Location = new System.Drawing.Point(384, 150);
            this.btnT10.Name = "btnT10";
            this.ButtonPanel.SetPreferredSize(this.btnT10, new System.Drawing.Size(54, 47));
            this.btnT10.Size = new System.Drawing.Size(53, 47);
            this.btnT10.TabIndex = 197;
            this.btnT10.Text = "T10";
            // 
            // btnT11
            // 
            appearance71.BackColor = System.Drawing.Color.Silver;
            this.btnT11.Appearance = appearance71;
            ultraGridBagConstraint21.Fill = Infragistics.Win.Layout.FillType.Both;
            ultraGridBagConstraint21.Insets.Left = 1;
            ultraGridBagConstraint21.Insets.Top = 1;
            ultraGridBagConstraint21.OriginX = 7;
            ultraGridBagConstraint21.OriginY = 4;
            this.ButtonPanel.SetGridBagConstraint(this.btnT11, ultraGridBagConstraint21);
            this.btnT11.Location = new System.Drawing.Point(384, 198);
            this.btnT11.Name = "btnT11";
            this.ButtonPanel.SetPreferredSize(this.btnT11, new System.Drawing.Size(54, 47));
            this.btnT11.Size = new System.Drawing.Size(53, 47);
            this.btnT11.TabIndex = 194;
            this.btnT11.Text = "T11";
            // 
            // btnC3L
            // 
            appearance73.BackColor = System.Drawing.Color.LightGray;
            this.btnC3L.Appearance = appearance73;
            ultraGridBagConstraint44.Fill = Infragistics.Win.Layout.FillType.Both;
            ultraGridBagConstraint44.Insets.Left = 1;
            ultraGridBagConstraint44.Insets.Top = 1;
            ultraGridBagConstraint44.OriginX = 0;
            ultraGridBagConstraint44.OriginY = 3;
            this.ButtonPanel.SetGridBagConstraint(this.btnC3L, ultraGridBagConstraint44);
            this.btnC3L.Location = new System.Drawing.Point(1, 150);
            this.btnC3L.Name = "btnC3L";
            this.ButtonPanel.SetPreferredSize(this.btnC3L, new System.Drawing.Size(54, 47));
            this.btnC3L.Size = new System.Drawing.Size(54, 47);
            this.btnC3L.TabIndex = 2;
            this.btnC3L.Text = "C3 XL";
            // 
            // btnC7R
            // 
            appearance75.BackColor = System.Drawing.Color.DarkGray;
            this.btnC7R.Appearance = appearance75;
            ultraGridBagConstraint32.Fill = Infragistics.Win.Layout.FillType.Both;
            ultraGridBagConstraint32.Insets.Left = 1;
            ultraGridBagConstraint32.Insets.Top = 1;
            ultraGridBagConstraint32.OriginX = 2;
            ultraGridBagConstraint32.OriginY = 7;
            this.ButtonPanel.SetGridBagConstraint(this.btnC7R, ultraGridBagConstraint32);
            this.btnC7R.Location = new System.Drawing.Point(111, 342);
            this.btnC7R.Name = "btnC7R";
            this.ButtonPanel.SetPreferredSize(this.btnC7R, new System.Drawing.Size(54, 47));
            this.btnC7R.Size = new System.Drawing.Size(53, 47);
            this.btnC7R.TabIndex = 13;
            this.btnC7R.Text = "C7 XR";
            // 
            // btnC2L
            // 
            appearance77.BackColor = System.Drawing.Color.LightGray;
            this.btnC2L.Appearance = appearance77;
            ultraGridBagConstraint56.Fill = Infragistics.Win.Layout.FillType.Both;
            ultraGridBagConstraint56.Insets.Left = 1;
            ultraGridBagConstraint56.Insets.Top = 1;
            ultraGridBagConstraint56.OriginX = 0;
            ultraGridBagConstraint56.OriginY = 2;
            this.ButtonPanel.SetGridBagConstraint(this.btnC2L, ultraGridBagConstraint56);
            this.btnC2L.Location = new System.Drawing.Point(1, 102);
            this.btnC2L.Name = "btnC2L";
            this.ButtonPanel.SetPreferredSize(this.btnC2L, new System.Drawing.Size(54, 47));
            this.btnC2L.Size = new System.Drawing.Size(54, 47);
            this.btnC2L.TabIndex = 1;
            this.btnC2L.Text = "C2 XL";
            // 
            // btnT6L
            // 
            appearance79.BackColor = System.Drawing.Color.LightGray;
            this.btnT6L.Appearance = appearance79;
            ultraGridBagConstraint26.Fill = Infragistics.Win.Layout.FillType.Both;
            ultraGridBagConstraint26.Insets.Left = 1;
            ultraGridBagConstraint26.Insets.Top = 1;
            ultraGridBagConstraint26.OriginX = 3;
            ultraGridBagConstraint26.OriginY = 5;
            this.ButtonPanel.SetGridBagConstraint(this.btnT6L, ultraGridBagConstraint26);
            this.btnT6L.Location = new System.Drawing.Point(165, 246);
            this.btnT6L.Name = "btnT6L";
            this.ButtonPanel.SetPreferredSize(this.btnT6L, new System.Drawing.Size(54, 47));
            this.btnT6L.Size = new System.Drawing.Size(54, 47);
            this.btnT6L.TabIndex = 19;
            this.btnT6L.Text = "T6 XL";
            // 
            // btnC6R
            // 
            appearance81.BackColor = System.Drawing.Color.DarkGray;
            this.btnC6R.Appearance = appearance81;
            ultraGridBagConstraint54.Fill = Infragistics.Win.Layout.FillType.Both;
            ultraGridBagConstraint54.Insets.Left = 1;
            ultraGridBagConstraint54.Insets.Top = 1;
            ultraGridBagConstraint54.OriginX = 2;
            ultraGridBagConstraint54.OriginY = 6;
            this.ButtonPanel.SetGridBagConstraint(this.btnC6R, ultraGridBagConstraint54);
            this.btnC6R.Location = new System.Drawing.Point(111, 294);
            this.btnC6R.Name = "btnC6R";
            this.ButtonPanel.SetPreferredSize(this.btnC6R, new System.Drawing.Size(54, 47));
            this.btnC6R.Size = new System.Drawing.Size(53, 47);
            this.btnC6R.TabIndex = 12;
            this.btnC6R.Text = "C6 XR";
            // 
            // btnT8
            // 
            appearance83.BackColor = System.Drawing.Color.Silver;
            this.btnT8.Appearance = appearance83;
            ultraGridBagConstraint53.Fill = Infragistics.Win.Layout.FillType.Both;
            ultraGridBagConstraint53.Insets.Left = 1;
            ultraGridBagConstraint53.Insets.Top = 1;
            ultraGridBagConstraint53.OriginX = 7;
            ultraGridBagConstraint53.OriginY = 1;
            this.ButtonPanel.SetGridBagConstraint(this.btnT8, ultraGridBagConstraint53);
            this.btnT8.Location = new System.Drawing.Point(384, 54);
            this.btnT8.Name = "btnT8";
            this.ButtonPanel.SetPreferredSize(this.btnT8, new System.Drawing.Size(54, 47));
            this.btnT8.Size = new System.Drawing.Size(53, 47);
            this.btnT8.TabIndex = 199;
            this.btnT8.Text = "T8";
            // 
            // btnC5R
            // 
            appearance85.BackColor = System.Drawing.Color.DarkGray;
            this.btnC5R.Appearance = appearance85;
            ultraGridBagConstraint58.Fill = Infragistics.Win.Layout.FillType.Both;
            ultraGridBagConstraint58.Insets.Left = 1;
            ultraGridBagConstraint58.Insets.Top = 1;
            ultraGridBagConstraint58.OriginX = 2;
            ultraGridBagConstraint58.OriginY = 5;
            this.ButtonPanel.SetGridBagConstraint(this.btnC5R, ultraGridBagConstraint58);
            this.btnC5R.Location = new System.Drawing.Point(111, 246);
            this.btnC5R.Name = "btnC5R";
            this.ButtonPanel.SetPreferredSize(this.btnC5R, new System.Drawing.Size(54, 47));
            this.btnC5R.Size = new System.Drawing.Size(53, 47);
            this.btnC5R.TabIndex = 11;
            this.btnC5R.Text = "C5 XR";
            // 
            // btnT5L
            // 
            appearance87.BackColor = System.Drawing.Color.LightGray;
            this.btnT5L.Appearance = appearance87;
            ultraGridBagConstraint52.Fill = Infragistics.Win.Layout.FillType.Both;
            ultraGridBagConstraint52.Insets.Left = 1;
            ultraGridBagConstraint52.Insets.Top = 1;
            ultraGridBagConstraint52.OriginX = 3;
            ultraGridBagConstraint52.OriginY = 4;
            this.ButtonPanel.SetGridBagConstraint(this.btnT5L, ultraGridBagConstraint52);
            this.btnT5L.Location = new System.Drawing.Point(165, 198);
            this.btnT5L.Name = "btnT5L";
            this.ButtonPanel.SetPreferredSize(this.btnT5L, new System.Drawing.Size(54, 47));
            this.btnT5L.Size = new System.Drawing.Size(54, 47);
            this.btnT5L.TabIndex = 18;
            this.btnT5L.Text = "T5 XL";
            // 
            // btnC4R
            // 
            appearance89.BackColor = System.Drawing.Color.DarkGray;
            this.btnC4R.Appearance = appearance89;
            ultraGridBagConstraint57.Fill = Infragistics.Win.Layout.FillType.Both;
            ultraGridBagConstraint57.Insets.Left = 1;
            ultraGridBagConstraint57.Insets.Top = 1;
            ultraGridBagConstraint57.OriginX = 2;
            ultraGridBagConstraint57.OriginY = 4;
            this.ButtonPanel.SetGridBagConstraint(this.btnC4R, ultraGridBagConstraint57);
            this.btnC4R.Location = new System.Drawing.Point(111, 198);
            this.btnC4R.Name = "btnC4R";
            this.ButtonPanel.SetPreferredSize(this.btnC4R, new System.Drawing.Size(54, 47));
            this.btnC4R.Size = new System.Drawing.Size(53, 47);
            this.btnC4R.TabIndex = 10;
            this.btnC4R.Text = "C4 XR";
            // 
            // btnT9
            // 
            appearance91.BackColor = System.Drawing.Color.Silver;
            this.btnT9.Appearance = appearance91;
            ultraGridBagConstraint34.Fill = Infragistics.Win.Layout.FillType.Both;
            ultraGridBagConstraint34.Insets.Left = 1;
            ultraGridBagConstraint34.Insets.Top = 1;
            ultraGridBagConstraint34.OriginX = 7;
            ultraGridBagConstraint34.OriginY = 2;
            this.ButtonPanel.SetGridBagConstraint(this.btnT9, ultraGridBagConstraint34);
            this.btnT9.Location = new System.Drawing.Point(384, 102);
            this.btnT9.Name = "btnT9";
            this.ButtonPanel.SetPreferredSize(this.btnT9, new System.Drawing.Size(54, 47));
            this.btnT9.Size = new System.Drawing.Size(53, 47);
            this.btnT9.TabIndex = 196;
            this.btnT9.Text = "T9";
            // 
            // btnC3R
            // 
            appearance93.BackColor = System.Drawing.Color.DarkGray;
            this.btnC3R.Appearance = appearance93;
            ultraGridBagConstraint48.Fill = Infragistics.Win.Layout.FillType.Both;
            ultraGridBagConstraint48.Insets.Left = 1;
            ultraGridBagConstraint48.Insets.Top = 1;
            ultraGridBagConstraint48.OriginX = 2;
            ultraGridBagConstraint48.OriginY = 3;
            this.ButtonPanel.SetGridBagConstraint(this.btnC3R, ultraGridBagConstraint48);
            this.btnC3R.Location = new System.Drawing.Point(111, 150);
            this.btnC3R.Name = "btnC3R";
            this.ButtonPanel.SetPreferredSize(this.btnC3R, new System.Drawing.Size(54, 47));
            this.btnC3R.Size = new System.Drawing.Size(53, 47);
            this.btnC3R.TabIndex = 9;
            this.btnC3R.Text = "C3 XR";
            // 
            // btnT4L
            // 
            appearance95.BackColor = System.Drawing.Color.LightGray;
            this.btnT4L.Appearance = appearance95;
            ultraGridBagConstraint55.Fill = Infragistics.Win.Layout.FillType.Both;
            ultraGridBagConstraint55.Insets.Left = 1;
            ultraGridBagConstraint55.Insets.Top = 1;
            ultraGridBagConstraint55.OriginX = 3;
            ultraGridBagConstraint55.OriginY = 3;
            this.ButtonPanel.SetGridBagConstraint(this.btnT4L, ultraGridBagConstraint55);
            this.btnT4L.Location = new System.Drawing.Point(165, 150);
            this.btnT4L.Name = "btnT4L";
            this.ButtonPanel.SetPreferredSize(this.btnT4L, new System.Drawing.Size(54, 47));
            this.btnT4L.Size = new System.Drawing.Size(54, 47);
            this.btnT4L.TabIndex = 17;
            this.btnT4L.Text = "T4 XL";
            // 
            // btnC2R
            // 
            appearance97.BackColor = System.Drawing.Color.DarkGray;
            this.btnC2R.Appearance = appearance97;
            ultraGridBagConstraint50.Fill = Infragistics.Win.Layout.FillType.Both;
            ultraGridBagConstraint50.Insets.Left = 1;
            ultraGridBagConstraint50.Insets.Top = 1;
            ultraGridBagConstraint50.OriginX = 2;
            ultraGridBagConstraint50.OriginY = 2;
            this.ButtonPanel.SetGridBagConstraint(this.btnC2R, ultraGridBagConstraint50);
            this.btnC2R.Location = new System.Drawing.Point(111, 102);
            this.btnC2R.Name = "btnC2R";
            this.ButtonPanel.SetPreferredSize(this.btnC2R, new System.Drawing.Size(54, 47));
            this.btnC2R.Size = new System.Drawing.Size(53, 47);
            this.btnC2R.TabIndex = 8;
            this.btnC2R.Text = "C2 XR";
            // 
            // btnL1
            // 
            appearance99.BackColor = System.Drawing.Color.Silver;
            this.btnL1.Appearance = appearance99;
            ultraGridBagConstraint49.Fill = Infragistics.Win.Layout.FillType.Both;
            ultraGridBagConstraint49.Insets.Left = 1;
            ultraGridBagConstraint49.Insets.Top = 1;
            ultraGridBagConstraint49.OriginX = 10;
            ultraGridBagConstraint49.OriginY = 0;
            this.ButtonPanel.SetGridBagConstraint(this.btnL1, ultraGridBagConstraint49);
            this.btnL1.Location = new System.Drawing.Point(547, 6);
            this.btnL1.Name = "btnL1";
            this.ButtonPanel.SetPreferredSize(this.btnL1, new System.Drawing.Size(54, 47));
            this.btnL1.Size = new System.Drawing.Size(54, 47);
            this.btnL1.TabIndex = 187;
            this.btnL1.Text = "L1";
            // 
            // btnT3L
            // 
            appearance101.BackColor = System.Drawing.Color.LightGray;
            this.btnT3L.Appearance = appearance101;
            ultraGridBagConstraint45.Fill = Infragistics.Win.Layout.FillType.Both;
            ultraGridBagConstraint45.Insets.Left = 1;
            ultraGridBagConstraint45.Insets.Top = 1;
            ultraGridBagConstraint45.OriginX = 3;
            ultraGridBagConstraint45.OriginY = 2;
            this.ButtonPanel.SetGridBagConstraint(this.btnT3L, ultraGridBagConstraint45);
            this.btnT3L.Location = new System.Drawing.Point(165, 102);
            this.btnT3L.Name = "btnT3L";
            this.ButtonPanel.SetPreferredSize(this.btnT3L, new System.Drawing.Size(54, 47));
            this.btnT3L.Size = new System.Drawing.Size(54, 47);
            this.btnT3L.TabIndex = 16;
            this.btnT3L.Text = "T3 XL";
            // 
            // btnL1R
            // 
            appearance103.BackColor = System.Drawing.Color.DarkGray;
            this.btnL1R.Appearance = appearance103;
            ultraGridBagConstraint68.Fill = Infragistics.Win.Layout.FillType.Both;
            ultraGridBagConstraint68.Insets.Left = 1;
            ultraGridBagConstraint68.Insets.Top = 1;
            ultraGridBagConstraint68.OriginX = 11;
            ultraGridBagConstraint68.OriginY = 0;
            this.ButtonPanel.SetGridBagConstraint(this.btnL1R, ultraGridBagConstraint68);
            this.btnL1R.Location = new System.Drawing.Point(602, 6);
            this.btnL1R.Name = "btnL1R";
            this.ButtonPanel.SetPreferredSize(this.btnL1R, new System.Drawing.Size(54, 47));
            this.btnL1R.Size = new System.Drawing.Size(53, 47);
            this.btnL1R.TabIndex = 45;
            this.btnL1R.Text = "L1 XR";
            // 
            // btnC1L
            // 
            appearance105.BackColor = System.Drawing.Color.LightGray;
            this.btnC1L.Appearance = appearance105;
            ultraGridBagConstraint63.Fill = Infragistics.Win.Layout.FillType.Both;
            ultraGridBagConstraint63.Insets.Left = 1;
            ultraGridBagConstraint63.Insets.Top = 1;
            ultraGridBagConstraint63.OriginX = 0;
            ultraGridBagConstraint63.OriginY = 1;
            this.ButtonPanel.SetGridBagConstraint(this.btnC1L, ultraGridBagConstraint63);
            this.btnC1L.Location = new System.Drawing.Point(1, 54);
            this.btnC1L.Name = "btnC1L";
            this.ButtonPanel.SetPreferredSize(this.btnC1L, new System.Drawing.Size(54, 47));
            this.btnC1L.Size = new System.Drawing.Size(54, 47);
            this.btnC1L.TabIndex = 0;
            this.btnC1L.Text = "C1 XL";
            // 
            // btnS1
            // 
            appearance107.BackColor = System.Drawing.Color.Silver;
            this.btnS1.Appearance = appearance107;
            ultraGridBagConstraint46.Fill = Infragistics.Win.Layout.FillType.Both;
            ultraGridBagConstraint46.Insets.Left = 1;
            ultraGridBagConstraint46.Insets.Top = 1;
            ultraGridBagConstraint46.OriginX = 10;
            ultraGridBagConstraint46.OriginY = 5;
            this.ButtonPanel.SetGridBagConstraint(this.btnS1, ultraGridBagConstraint46);
            this.btnS1.Location = new System.Drawing.Point(547, 246);
            this.btnS1.Name = "btnS1";
            this.ButtonPanel.SetPreferredSize(this.btnS1, new System.Drawing.Size(54, 47));
            this.btnS1.Size = new System.Drawing.Size(54, 47);
            this.btnS1.TabIndex = 192;
            this.btnS1.Text = "S1";
            // 
            // btnC1
            // 
            appearance109.BackColor = System.Drawing.Color.Silver;
            this.btnC1.Appearance = appearance109;
            ultraGridBagConstraint64.Fill = Infragistics.Win.Layout.FillType.Both;
            ultraGridBagConstraint64.Insets.Left = 1;
            ultraGridBagConstraint64.Insets.Top = 1;
            ultraGridBagConstraint64.OriginX = 1;
            ultraGridBagConstraint64.OriginY = 1;
            this.ButtonPanel.SetGridBagConstraint(this.btnC1, ultraGridBagConstraint64);
            this.btnC1.Location = new System.Drawing.Point(56, 54);
            this.btnC1.Name = "btnC1";
            this.ButtonPanel.SetPreferredSize(this.btnC1, new System.Drawing.Size(54, 47));
            this.btnC1.Size = new System.Drawing.Size(54, 47);
            this.btnC1.TabIndex = 180;
            this.btnC1.Text = "C1";
            // 
            // btnL5
            // 
            appearance111.BackColor = System.Drawing.Color.Silver;
            this.btnL5.Appearance = appearance111;
            ultraGridBagConstraint69.Fill = Infragistics.Win.Layout.FillType.Both;
            ultraGridBagConstraint69.Insets.Left = 1;
            ultraGridBagConstraint69.Insets.Top = 1;
            ultraGridBagConstraint69.OriginX = 10;
            ultraGridBagConstraint69.OriginY = 4;
            this.ButtonPanel.SetGridBagConstraint(this.btnL5, ultraGridBagConstraint69);
            this.btnL5.Location = new System.Drawing.Point(547, 198);
            this.btnL5.Name = "btnL5";
            this.ButtonPanel.SetPreferredSize(this.btnL5, new System.Drawing.Size(54, 47));
            this.btnL5.Size = new System.Drawing.Size(54, 47);
            this.btnL5.TabIndex = 191;
            this.btnL5.Text = "L5";
            // 
            // btnT6R
            // 
            appearance113.BackColor = System.Drawing.Color.DarkGray;
            this.btnT6R.Appearance = appearance113;
            ultraGridBagConstraint59.Fill = Infragistics.Win.Layout.FillType.Both;
            ultraGridBagConstraint59.Insets.Left = 1;
            ultraGridBagConstraint59.Insets.Top = 1;
            ultraGridBagConstraint59.OriginX = 5;
            ultraGridBagConstraint59.OriginY = 5;
            this.ButtonPanel.SetGridBagConstraint(this.btnT6R, ultraGridBagConstraint59);
            this.btnT6R.Location = new System.Drawing.Point(274, 246);
            this.btnT6R.Name = "btnT6R";
            this.ButtonPanel.SetPreferredSize(this.btnT6R, new System.Drawing.Size(54, 47));
            this.btnT6R.Size = new System.Drawing.Size(54, 47);
            this.btnT6R.TabIndex = 25;
            this.btnT6R.Text = "T6 XR";
            // 
            // btnT12L
            // 
            appearance115.BackColor = System.Drawing.Color.LightGray;
            this.btnT12L.Appearance = appearance115;
            ultraGridBagConstraint60.Fill = Infragistics.Win.Layout.FillType.Both;
            ultraGridBagConstraint60.Insets.Left = 1;
            ultraGridBagConstraint60.Insets.Top = 1;
            ultraGridBagConstraint60.OriginX = 6;
            ultraGridBagConstraint60.OriginY = 5;
            this.ButtonPanel.SetGridBagConstraint(this.btnT12L, ultraGridBagConstraint60);
            this.btnT12L.Location = new System.Drawing.Point(329, 246);
            this.btnT12L.Name = "btnT12L";
            this.ButtonPanel.SetPreferredSize(this.btnT12L, new System.Drawing.Size(54, 47));
            this.btnT12L.Size = new System.Drawing.Size(54, 47);
            this.btnT12L.TabIndex = 31;
            this.btnT12L.Text = "T12 XL";
            // 
            // btnT5R
            // 
            appearance117.BackColor = System.Drawing.Color.DarkGray;
            this.btnT5R.Appearance = appearance117;
            ultraGridBagConstraint61.Fill = Infragistics.Win.Layout.FillType.Both;
            ultraGridBagConstraint61.Insets.Left = 1;
            ultraGridBagConstraint61.Insets.Top = 1;
            ultraGridBagConstraint61.OriginX = 5;
            ultraGridBagConstraint61.OriginY = 4;
            this.ButtonPanel.SetGridBagConstraint(this.btnT5R, ultraGridBagConstraint61);
            this.btnT5R.Location = new System.Drawing.Point(274, 198);
            this.btnT5R.Name = "btnT5R";
            this.ButtonPanel.SetPreferredSize(this.btnT5R, new System.Drawing.Size(54, 47));
            this.btnT5R.Size = new System.Drawing.Size(54, 47);
            this.btnT5R.TabIndex = 24;
            this.btnT5R.Text = "T5 XR";
            // 
            // btnC1R
            // 
            appearance119.BackColor = System.Drawing.Color.DarkGray;
            this.btnC1R.Appearance = appearance119;
            ultraGridBagConstraint65.Fill = Infragistics.Win.Layout.FillType.Both;
            ultraGridBagConstraint65.Insets.Left = 1;
            ultraGridBagConstraint65.Insets.Top = 1;
            ultraGridBagConstraint65.OriginX = 2;
            ultraGridBagConstraint65.OriginY = 1;
            this.ButtonPanel.SetGridBagConstraint(this.btnC1R, ultraGridBagConstraint65);
            this.btnC1R.Location = new System.Drawing.Point(111, 54);
            this.btnC1R.Name = "btnC1R";
            this.ButtonPanel.SetPreferredSize(this.btnC1R, new System.Drawing.Size(54, 47));
            this.btnC1R.Size = new System.Drawing.Size(53, 47);
            this.btnC1R.TabIndex = 7;
            this.btnC1R.Text = "C1 XR";
            // 
            // btnT4R
            // 
            appearance121.BackColor = System.Drawing.Color.DarkGray;
            this.btnT4R.Appearance = appearance121;
            ultraGridBagConstraint62.Fill = Infragistics.Win.Layout.FillType.Both;
            ultraGridBagConstraint62.Insets.Left = 1;
            ultraGridBagConstraint62.Insets.Top = 1;
            ultraGridBagConstraint62.OriginX = 5;
            ultraGridBagConstraint62.OriginY = 3;
            this.ButtonPanel.SetGridBagConstraint(this.btnT4R, ultraGridBagConstraint62);
            this.btnT4R.Location = new System.Drawing.Point(274, 150);
            this.btnT4R.Name = "btnT4R";
            this.ButtonPanel.SetPreferredSize(this.btnT4R, new System.Drawing.Size(54, 47));
            this.btnT4R.Size = new System.Drawing.Size(54, 47);
            this.btnT4R.TabIndex = 23;
            this.btnT4R.Text = "T4 XR";
            // 
            // btnT11L
            // 
            appearance123.BackColor = System.Drawing.Color.LightGray;
            this.btnT11L.Appearance = appearance123;
            ultraGridBagConstraint66.Fill = Infragistics.Win.Layout.FillType.Both;
            ultraGridBagConstraint66.Insets.Left = 1;
            ultraGridBagConstraint66.Insets.Top = 1;
            ultraGridBagConstraint66.OriginX = 6;
            ultraGridBagConstraint66.OriginY = 4;
            this.ButtonPanel.SetGridBagConstraint(this.btnT11L, ultraGridBagConstraint66);
            this.btnT11L.Location = new System.Drawing.Point(329, 198);
            this.btnT11L.Name = "btnT11L";
            this.ButtonPanel.SetPreferredSize(this.btnT11L, new System.Drawing.Size(54, 47));
            this.btnT11L.Size = new System.Drawing.Size(54, 47);
            this.btnT11L.TabIndex = 30;
            this.btnT11L.Text = "T11 XL";
            // 
            // btnT3R
            // 
            appearance125.BackColor = System.Drawing.Color.DarkGray;
            this.btnT3R.Appearance = appearance125;
            ultraGridBagConstraint67.Fill = Infragistics.Win.Layout.FillType.Both;
            ultraGridBagConstraint67.Insets.Left = 1;
            ultraGridBagConstraint67.Insets.Top = 1;
            ultraGridBagConstraint67.OriginX = 5;
            ultraGridBagConstraint67.OriginY = 2;
            this.ButtonPanel.SetGridBagConstraint(this.btnT3R, ultraGridBagConstraint67);
            this.btnT3R.Location = new System.Drawing.Point(274, 102);
            this.btnT3R.Name = "btnT3R";
            this.ButtonPanel.SetPreferredSize(this.btnT3R, new System.Drawing.Size(54, 47));
            this.btnT3R.Size = new System.Drawing.Size(54, 47);
            this.btnT3R.TabIndex = 22;
            this.btnT3R.Text = "T3 XR";
            // 
            // btnL4
            // 
            appearance127.BackColor = System.Drawing.Color.Silver;
            this.btnL4.Appearance = appearance127;
            ultraGridBagConstraint70.Fill = Infragistics.Win.Layout.FillType.Both;
            ultraGridBagConstraint70.Insets.Left = 1;
            ultraGridBagConstraint70.Insets.Top = 1;
            ultraGridBagConstraint70.OriginX = 10;
            ultraGridBagConstraint70.OriginY = 3;
            this.ButtonPanel.SetGridBagConstraint(this.btnL4, ultraGridBagConstraint70);
            this.btnL4.Location = new System.Drawing.Point(547, 150);
            this.btnL4.Name = "btnL4";
            this.ButtonPanel.SetPreferredSize(this.btnL4, new System.Drawing.Size(54, 47));
            this.btnL4.Size = new System.Drawing.Size(54, 47);
            this.btnL4.TabIndex = 190;
            this.btnL4.Text = "L4";
            // 
            // btnT10L
            // 
            appearance129.BackColor = System.Drawing.Color.LightGray;
            this.btnT10L.Appearance = appearance129;
            ultraGridBagConstraint71.Fill = Infragistics.Win.Layout.FillType.Both;
            ultraGridBagConstraint71.Insets.Left = 1;
            ultraGridBagConstraint71.Insets.Top = 1;
            ultraGridBagConstraint71.OriginX = 6;
            ultraGridBagConstraint71.OriginY = 3;
            this.ButtonPanel.SetGridBagConstraint(this.btnT10L, ultraGridBagConstraint71);
            this.btnT10L.Location = new System.Drawing.Point(329, 150);
            this.btnT10L.Name = "btnT10L";
            this.ButtonPanel.SetPreferredSize(this.btnT10L, new System.Drawing.Size(54, 47));
            this.btnT10L.Size = new System.Drawing.Size(54, 47);
            this.btnT10L.TabIndex = 29;
            this.btnT10L.Text = "T10 XL";
            // 
            // btnT2L
            // 
            appearance131.BackColor = System.Drawing.Color.LightGray;
            this.btnT2L.Appearance = appearance131;
            ultraGridBagConstraint72.Fill = Infragistics.Win.Layout.FillType.Both;
            ultraGridBagConstraint72.Insets.Left = 1;
            ultraGridBagConstraint72.Insets.Top = 1;
            ultraGridBagConstraint72.OriginX = 3;
            ultraGridBagConstraint72.OriginY = 1;
            this.ButtonPanel.SetGridBagConstraint(this.btnT2L, ultraGridBagConstraint72);
            this.btnT2L.Location = new System.Drawing.Point(165, 54);
            this.btnT2L.Name = "btnT2L";
            this.ButtonPanel.SetPreferredSize(this.btnT2L, new System.Drawing.Size(54, 47));
            this.btnT2L.Size = new System.Drawing.Size(54, 47);
            this.btnT2L.TabIndex = 15;
            this.btnT2L.Text = "T2 XL";
            // 
            // btnT9L
            // 
            appearance133.BackColor = System.Drawing.Color.LightGray;
            this.btnT9L.Appearance = appearance133;
            ultraGridBagConstraint73.Fill = Infragistics.Win.Layout.FillType.Both;
            ultraGridBagConstraint73.Insets.Left = 1;
            ultraGridBagConstraint73.Insets.Top = 1;
            ultraGridBagConstraint73.OriginX = 6;
            ultraGridBagConstraint73.OriginY = 2;
            this.ButtonPanel.SetGridBagConstraint(this.btnT9L, ultraGridBagConstraint73);
            this.btnT9L.Location = new System.Drawing.Point(329, 102);
            this.btnT9L.Name = "btnT9L";
            this.ButtonPanel.SetPreferredSize(this.btnT9L, new System.Drawing.Size(54, 47));
            this.btnT9L.Size = new System.Drawing.Size(54, 47);
            this.btnT9L.TabIndex = 28;
            this.btnT9L.Text = "T9 XL";
            // 
            // btnL3
            // 
            appearance135.BackColor = System.Drawing.Color.Silver;
            this.btnL3.Appearance = appearance135;
            ultraGridBagConstraint74.Fill = Infragistics.Win.Layout.FillType.Both;
            ultraGridBagConstraint74.Insets.Left = 1;
            ultraGridBagConstraint74.Insets.Top = 1;
            ultraGridBagConstraint74.OriginX = 10;
            ultraGridBagConstraint74.OriginY = 2;
            this.ButtonPanel.SetGridBagConstraint(this.btnL3, ultraGridBagConstraint74);
            this.btnL3.Location = new System.Drawing.Point(547, 102);
            this.btnL3.Name = "btnL3";
            this.ButtonPanel.SetPreferredSize(this.btnL3, new System.Drawing.Size(54, 47));
            this.btnL3.Size = new System.Drawing.Size(54, 47);
            this.btnL3.TabIndex = 189;
            this.btnL3.Text = "L3";
            // 
            // btnT2R
            // 
            appearance137.BackColor = System.Drawing.Color.DarkGray;
            this.btnT2R.Appearance = appearance137;
            ultraGridBagConstraint75.Fill = Infragistics.Win.Layout.FillType.Both;
            ultraGridBagConstraint75.Insets.Left = 1;
            ultraGridBagConstraint75.Insets.Top = 1;
            ultraGridBagConstraint75.OriginX = 5;
            ultraGridBagConstraint75.OriginY = 1;
            this.ButtonPanel.SetGridBagConstraint(this.btnT2R, ultraGridBagConstraint75);
            this.btnT2R.Location = new System.Drawing.Point(274, 54);
            this.btnT2R.Name = "btnT2R";
            this.ButtonPanel.SetPreferredSize(this.btnT2R, new System.Drawing.Size(54, 47));
            this.btnT2R.Size = new System.Drawing.Size(54, 47);
            this.btnT2R.TabIndex = 21;
            this.btnT2R.Text = "T2 XR";
            // 
            // btnL2
            // 
            appearance139.BackColor = System.Drawing.Color.Silver;
            this.btnL2.Appearance = appearance139;
            ultraGridBagConstraint76.Fill = Infragistics.Win.Layout.FillType.Both;
            ultraGridBagConstraint76.Insets.Left = 1;
            ultraGridBagConstraint76.Insets.Top = 1;
            ultraGridBagConstraint76.OriginX = 10;
            ultraGridBagConstraint76.OriginY = 1;
            this.ButtonPanel.SetGridBagConstraint(this.btnL2, ultraGridBagConstraint76);
            this.btnL2.Location = new System.Drawing.Point(547, 54);
            this.btnL2.Name = "btnL2";
            this.ButtonPanel.SetPreferredSize(this.btnL2, new System.Drawing.Size(54, 47));
            this.btnL2.Size = new System.Drawing.Size(54, 47);
            this.btnL2.TabIndex = 188;
            this.btnL2.Text = "L2";
            // 
            // btnT8L
            // 
            appearance141.BackColor = System.Drawing.Color.LightGray;
            this.btnT8L.Appearance = appearance141;
            ultraGridBagConstraint77.Fill = Infragistics.Win.Layout.FillType.Both;
            ultraGridBagConstraint77.Insets.Left = 1;
            ultraGridBagConstraint77.Insets.Top = 1;
            ultraGridBagConstraint77.OriginX = 6;
            ultraGridBagConstraint77.OriginY = 1;
            this.ButtonPanel.SetGridBagConstraint(this.btnT8L, ultraGridBagConstraint77);
            this.btnT8L.Location = new System.Drawing.Point(329, 54);
            this.btnT8L.Name = "btnT8L";
            this.ButtonPanel.SetPreferredSize(this.btnT8L, new System.Drawing.Size(54, 47));
            this.btnT8L.Size = new System.Drawing.Size(54, 47);
            this.btnT8L.TabIndex = 27;
            this.btnT8L.Text = "T8 XL";
            // 
            // btnT8R
            // 
            appearance143.BackColor = System.Drawing.Color.DarkGray;
            this.btnT8R.Appearance = appearance143;
            ultraGridBagConstraint78.Fill = Infragistics.Win.Layout.FillType.Both;
            ultraGridBagConstraint78.Insets.Left = 1;
            ultraGridBagConstraint78.Insets.Top = 1;
            ultraGridBagConstraint78.OriginX = 8;
            ultraGridBagConstraint78.OriginY = 1;
            this.ButtonPanel.SetGridBagConstraint(this.btnT8R, ultraGridBagConstraint78);
            this.btnT8R.Location = new System.Drawing.Point(438, 54);
            this.btnT8R.Name = "btnT8R";
            this.ButtonPanel.SetPreferredSize(this.btnT8R, new System.Drawing.Size(54, 47));
            this.btnT8R.Size = new System.Drawing.Size(54, 47);
            this.btnT8R.TabIndex = 33;
            this.btnT8R.Text = "T8 XR";
            // 
            // btnT12R
            // 
            appearance145.BackColor = System.Drawing.Color.DarkGray;
            this.btnT12R.Appearance = appearance145;
            ultraGridBagConstraint79.Fill = Infragistics.Win.Layout.FillType.Both;
            ultraGridBagConstraint79.Insets.Left = 1;
            ultraGridBagConstraint79.Insets.Top = 1;
            ultraGridBagConstraint79.OriginX = 8;
            ultraGridBagConstraint79.OriginY = 5;
            this.ButtonPanel.SetGridBagConstraint(this.btnT12R, ultraGridBagConstraint79);
            this.btnT12R.Location = new System.Drawing.Point(438, 246);
            this.btnT12R.Name = "btnT12R";
            this.ButtonPanel.SetPreferredSize(this.btnT12R, new System.Drawing.Size(54, 47));
            this.btnT12R.Size = new System.Drawing.Size(54, 47);
            this.btnT12R.TabIndex = 37;
            this.btnT12R.Text = "T12 XR";
            // 
            // btnS1L
            // 
            appearance147.BackColor = System.Drawing.Color.LightGray;
            this.btnS1L.Appearance = appearance147;
            ultraGridBagConstraint80.Fill = Infragistics.Win.Layout.FillType.Both;
            ultraGridBagConstraint80.Insets.Left = 1;
            ultraGridBagConstraint80.Insets.Top = 1;
            ultraGridBagConstraint80.OriginX = 9;
            ultraGridBagConstraint80.OriginY = 5;
            this.ButtonPanel.SetGridBagConstraint(this.btnS1L, ultraGridBagConstraint80);
            this.btnS1L.Location = new System.Drawing.Point(493, 246);
            this.btnS1L.Name = "btnS1L";
            this.ButtonPanel.SetPreferredSize(this.btnS1L, new System.Drawing.Size(54, 47));
            this.btnS1L.Size = new System.Drawing.Size(53, 47);
            this.btnS1L.TabIndex = 43;
            this.btnS1L.Text = "S1 XL";
            // 
            // btnT11R
            // 
            appearance149.BackColor = System.Drawing.Color.DarkGray;
            this.btnT11R.Appearance = appearance149;
            ultraGridBagConstraint81.Fill = Infragistics.Win.Layout.FillType.Both;
            ultraGridBagConstraint81.Insets.Left = 1;
            ultraGridBagConstraint81.Insets.Top = 1;
            ultraGridBagConstraint81.OriginX = 8;
            ultraGridBagConstraint81.OriginY = 4;
            this.ButtonPanel.SetGridBagConstraint(this.btnT11R, ultraGridBagConstraint81);
            this.btnT11R.Location = new System.Drawing.Point(438, 198);
            this.btnT11R.Name = "btnT11R";
            this.ButtonPanel.SetPreferredSize(this.btnT11R, new System.Drawing.Size(54, 47));
            this.btnT11R.Size = new System.Drawing.Size(54, 47);
            this.btnT11R.TabIndex = 36;
            this.btnT11R.Text = "T11 XR";
            // 
            // btnL2L
            // 
            appearance151.BackColor = System.Drawing.Color.LightGray;
            this.btnL2L.Appearance = appearance151;
            ultraGridBagConstraint82.Fill = Infragistics.Win.Layout.FillType.Both;
            ultraGridBagConstraint82.Insets.Left = 1;
            ultraGridBagConstraint82.Insets.Top = 1;
            ultraGridBagConstraint82.OriginX = 9;
            ultraGridBagConstraint82.OriginY = 1;
            this.ButtonPanel.SetGridBagConstraint(this.btnL2L, ultraGridBagConstraint82);
            this.btnL2L.Location = new System.Drawing.Point(493, 54);
            this.btnL2L.Name = "btnL2L";
            this.ButtonPanel.SetPreferredSize(this.btnL2L, new System.Drawing.Size(54, 47));
            this.btnL2L.Size = new System.Drawing.Size(53, 47);
            this.btnL2L.TabIndex = 39;
            this.btnL2L.Text = "L2 XL";
            // 
            // btnT10R
            // 
            appearance153.BackColor = System.Drawing.Color.DarkGray;
            this.btnT10R.Appearance = appearance153;
            ultraGridBagConstraint83.Fill = Infragistics.Win.Layout.FillType.Both;
            ultraGridBagConstraint83.Insets.Left = 1;
            ultraGridBagConstraint83.Insets.Top = 1;
            ultraGridBagConstraint83.OriginX = 8;
            ultraGridBagConstraint83.OriginY = 3;
            this.ButtonPanel.SetGridBagConstraint(this.btnT10R, ultraGridBagConstraint83);
            this.btnT10R.Location = new System.Drawing.Point(438, 150);
            this.btnT10R.Name = "btnT10R";
            this.ButtonPanel.SetPreferredSize(this.btnT10R, new System.Drawing.Size(54, 47));
            this.btnT10R.Size = new System.Drawing.Size(54, 47);
            this.btnT10R.TabIndex = 35;
            this.btnT10R.Text = "T10 XR";
            // 
            // btnL5L
            // 
            appearance155.BackColor = System.Drawing.Color.LightGray;
            this.btnL5L.Appearance = appearance155;
            ultraGridBagConstraint84.Fill = Infragistics.Win.Layout.FillType.Both;
            ultraGridBagConstraint84.Insets.Left = 1;
            ultraGridBagConstraint84.Insets.Top = 1;
            ultraGridBagConstraint84.OriginX = 9;
            ultraGridBagConstraint84.OriginY = 4;
            this.ButtonPanel.SetGridBagConstraint(this.btnL5L, ultraGridBagConstraint84);
            this.btnL5L.Location = new System.Drawing.Point(493, 198);
            this.btnL5L.Name = "btnL5L";
            this.ButtonPanel.SetPreferredSize(this.btnL5L, new System.Drawing.Size(54, 47));
            this.btnL5L.Size = new System.Drawing.Size(53, 47);
            this.btnL5L.TabIndex = 42;
            this.btnL5L.Text = "L5 XL";
            // 
            // btnT9R
            // 
            appearance157.BackColor = System.Drawing.Color.DarkGray;
            this.btnT9R.Appearance = appearance157;
            ultraGridBagConstraint85.Fill = Infragistics.Win.Layout.FillType.Both;
            ultraGridBagConstraint85.Insets.Left = 1;
            ultraGridBagConstraint85.Insets.Top = 1;
            ultraGridBagConstraint85.OriginX = 8;
            ultraGridBagConstraint85.OriginY = 2;
            this.ButtonPanel.SetGridBagConstraint(this.btnT9R, ultraGridBagConstraint85);
            this.btnT9R.Location = new System.Drawing.Point(438, 102);
            this.btnT9R.Name = "btnT9R";
            this.ButtonPanel.SetPreferredSize(this.btnT9R, new System.Drawing.Size(54, 47));
            this.btnT9R.Size = new System.Drawing.Size(54, 47);
            this.btnT9R.TabIndex = 34;
            this.btnT9R.Text = "T9 XR";
            // 
            // btnL2R
            // 
            appearance159.BackColor = System.Drawing.Color.DarkGray;
            this.btnL2R.Appearance = appearance159;
            ultraGridBagConstraint86.Fill = Infragistics.Win.Layout.FillType.Both;
            ultraGridBagConstraint86.Insets.Left = 1;
            ultraGridBagConstraint86.Insets.Top = 1;
            ultraGridBagConstraint86.OriginX = 11;
            ultraGridBagConstraint86.OriginY = 1;
            this.ButtonPanel.SetGridBagConstraint(this.btnL2R, ultraGridBagConstraint86);
            this.btnL2R.Location = new System.Drawing.Point(602, 54);
            this.btnL2R.Name = "btnL2R";
            this.ButtonPanel.SetPreferredSize(this.btnL2R, new System.Drawing.Size(54, 47));
            this.btnL2R.Size = new System.Drawing.Size(53, 47);
            this.btnL2R.TabIndex = 46;
            this.btnL2R.Text = "L2 XR";
            // 
            // btnL4L
            // 
            appearance161.BackColor = System.Drawing.Color.LightGray;
            this.btnL4L.Appearance = appearance161;
            ultraGridBagConstraint87.Fill = Infragistics.Win.Layout.FillType.Both;
            ultraGridBagConstraint87.Insets.Left = 1;
            ultraGridBagConstraint87.Insets.Top = 1;
            ultraGridBagConstraint87.OriginX = 9;
            ultraGridBagConstraint87.OriginY = 3;
            this.ButtonPanel.SetGridBagConstraint(this.btnL4L, ultraGridBagConstraint87);
            this.btnL4L.Location = new System.Drawing.Point(493, 150);
            this.btnL4L.Name = "btnL4L";
            this.ButtonPanel.SetPreferredSize(this.btnL4L, new System.Drawing.Size(54, 47));
            this.btnL4L.Size = new System.Drawing.Size(53, 47);
            this.btnL4L.TabIndex = 41;
            this.btnL4L.Text = "L4 XL";
            // 
            // btnL3R
            // 
            appearance163.BackColor = System.Drawing.Color.DarkGray;
            this.btnL3R.Appearance = appearance163;
            ultraGridBagConstraint88.Fill = Infragistics.Win.Layout.FillType.Both;
            ultraGridBagConstraint88.Insets.Left = 1;
            ultraGridBagConstraint88.Insets.Top = 1;
            ultraGridBagConstraint88.OriginX = 11;
            ultraGridBagConstraint88.OriginY = 2;
            this.ButtonPanel.SetGridBagConstraint(this.btnL3R, ultraGridBagConstraint88);
            this.btnL3R.Location = new System.Drawing.Point(602, 102);
            this.btnL3R.Name = "btnL3R";
            this.ButtonPanel.SetPreferredSize(this.btnL3R, new System.Drawing.Size(54, 47));
            this.btnL3R.Size = new System.Drawing.Size(53, 47);
            this.btnL3R.TabIndex = 47;
            this.btnL3R.Text = "L3 XR";
            // 
            // btnL3L
            // 
            appearance165.BackColor = System.Drawing.Color.LightGray;
            this.btnL3L.Appearance = appearance165;
            ultraGridBagConstraint89.Fill = Infragistics.Win.Layout.FillType.Both;
            ultraGridBagConstraint89.Insets.Left = 1;
            ultraGridBagConstraint89.Insets.Top = 1;
            ultraGridBagConstraint89.OriginX = 9;
            ultraGridBagConstraint89.OriginY = 2;
            this.ButtonPanel.SetGridBagConstraint(this.btnL3L, ultraGridBagConstraint89);
            this.btnL3L.Location = new System.Drawing.Point(493, 102);
            this.btnL3L.Name = "btnL3L";
            this.ButtonPanel.SetPreferredSize(this.btnL3L, new System.Drawing.Size(54, 47));
            this.btnL3L.Size = new System.Drawing.Size(53, 47);
            this.btnL3L.TabIndex = 40;
            this.btnL3L.Text = "L3 XL";
            // 
            // btnL4R
            // 
            appearance167.BackColor = System.Drawing.Color.DarkGray;
            this.btnL4R.Appearance = appearance167;
            ultraGridBagConstraint90.Fill = Infragistics.Win.Layout.FillType.Both;
            ultraGridBagConstraint90.Insets.Left = 1;
            ultraGridBagConstraint90.Insets.Top = 1;
            ultraGridBagConstraint90.OriginX = 11;
            ultraGridBagConstraint90.OriginY = 3;
            this.ButtonPanel.SetGridBagConstraint(this.btnL4R, ultraGridBagConstraint90);
            this.btnL4R.Location = new System.Drawing.Point(602, 150);
            this.btnL4R.Name = "btnL4R";
            this.ButtonPanel.SetPreferredSize(this.btnL4R, new System.Drawing.Size(54, 47));
            this.btnL4R.Size = new System.Drawing.Size(53, 47);
            this.btnL4R.TabIndex = 48;
            this.btnL4R.Text = "L4 XR";
            // 
            // btnL5R
            // 
            appearance169.BackColor = System.Drawing.Color.DarkGray;
            this.btnL5R.Appearance = appearance169;
            ultraGridBagConstraint91.Fill = Infragistics.Win.Layout.FillType.Both;
            ultraGridBagConstraint91.Insets.Left = 1;
            ultraGridBagConstraint91.Insets.Top = 1;
            ultraGridBagConstraint91.OriginX = 11;
            ultraGridBagConstraint91.OriginY = 4;
            this.ButtonPanel.SetGridBagConstraint(this.btnL5R, ultraGridBagConstraint91);
            this.btnL5R.Location = new System.Drawing.Point(602, 198);
            this.btnL5R.Name = "btnL5R";
            this.ButtonPanel.SetPreferredSize(this.btnL5R, new System.Drawing.Size(54, 47));
            this.btnL5R.Size = new System.Drawing.Size(53, 47);
            this.btnL5R.TabIndex = 49;
            this.btnL5R.Text = "L5 XR";
            // 
            // btnS1R
            // 
            appearance171.BackColor = System.Drawing.Color.DarkGray;
            this.btnS1R.Appearance = appearance171;
            ultraGridBagConstraint92.Fill = Infragistics.Win.Layout.FillType.Both;
            ultraGridBagConstraint92.Insets.Left = 1;
            ultraGridBagConstraint92.Insets.Top = 1;
            ultraGridBagConstraint92.OriginX = 11;
            ultraGridBagConstraint92.OriginY = 5;
            this.ButtonPanel.SetGridBagConstraint(this.btnS1R, ultraGridBagConstraint92);
            this.btnS1R.Location = new System.Drawing.Point(602, 246);
            this.btnS1R.Name = "btnS1R";
            this.ButtonPanel.SetPreferredSize(this.btnS1R, new System.Drawing.Size(54, 47));
            this.btnS1R.Size = new System.Drawing.Size(53, 47);
            this.btnS1R.TabIndex = 50;
            this.btnS1R.Text = "S1 XR";
            // 
            // ButtonPanel
            // 
            this.ButtonPanel.Controls.Add(this.UltraButton2);
            this.ButtonPanel.Controls.Add(this.UltraButton1);
            this.ButtonPanel.Controls.Add(this.btnC0L);
            this.ButtonPanel.Controls.Add(this.btnC0);
            this.ButtonPanel.Controls.Add(this.btnC0R);
            this.ButtonPanel.Controls.Add(this.btnT1L);
            this.ButtonPanel.Controls.Add(this.btnT1);
            this.ButtonPanel.Controls.Add(this.btnRAS);
            this.ButtonPanel.Controls.Add(this.btnT1R);
            this.ButtonPanel.Controls.Add(this.btnLAS);
            this.ButtonPanel.Controls.Add(this.btnT7L);
            this.ButtonPanel.Controls.Add(this.btnC7);
            this.ButtonPanel.Controls.Add(this.btnT6);
            this.ButtonPanel.Controls.Add(this.btnC6);
            this.ButtonPanel.Controls.Add(this.btnRPI);
            this.ButtonPanel.Controls.Add(this.btnT4);
            this.ButtonPanel.Controls.Add(this.btnLPI);
            this.ButtonPanel.Controls.Add(this.btnC5);
            this.ButtonPanel.Controls.Add(this.btnC7L);
            this.ButtonPanel.Controls.Add(this.btnT5);
            this.ButtonPanel.Controls.Add(this.btnC6L);
            this.ButtonPanel.Controls.Add(this.btnC4);
            this.ButtonPanel.Controls.Add(this.btnC5L);
            this.ButtonPanel.Controls.Add(this.btnT2);
            this.ButtonPanel.Controls.Add(this.btnC4L);
            this.ButtonPanel.Controls.Add(this.btnC3);
            this.ButtonPanel.Controls.Add(this.btnT3);
            this.ButtonPanel.Controls.Add(this.btnC2);
            this.ButtonPanel.Controls.Add(this.btnT7);
            this.ButtonPanel.Controls.Add(this.btnT7R);
            this.ButtonPanel.Controls.Add(this.btnL1L);
            this.ButtonPanel.Controls.Add(this.btnT12);
            this.ButtonPanel.Controls.Add(this.btnT10);
            this.ButtonPanel.Controls.Add(this.btnT11);
            this.ButtonPanel.Controls.Add(this.btnC3L);
            this.ButtonPanel.Controls.Add(this.btnC7R);
            this.ButtonPanel.Controls.Add(this.btnC2L);
            this.ButtonPanel.Controls.Add(this.btnT6L);
            this.ButtonPanel.Controls.Add(this.btnC6R);
            this.ButtonPanel.Controls.Add(this.btnT8);
            this.ButtonPanel.Controls.Add(this.btnC5R);
            this.ButtonPanel.Controls.Add(this.btnT5L);
            this.ButtonPanel.Controls.Add(this.btnC4R);
            this.ButtonPanel.Controls.Add(this.btnT9);
            this.ButtonPanel.Controls.Add(this.btnC3R);
            this.ButtonPanel.Controls.Add(this.btnT4L);
            this.ButtonPanel.Controls.Add(this.btnC2R);
            this.ButtonPanel.Controls.Add(this.btnL1);
            this.ButtonPanel.Controls.Add(this.btnT3L);
            this.ButtonPanel.Controls.Add(this.btnL1R);
            this.ButtonPanel.Controls.Add(this.btnC1L);
            this.ButtonPanel.Controls.Add(this.btnS1);
            this.ButtonPanel.Controls.Add(this.btnC1);
            this.ButtonPanel.Controls.Add(this.btnL5);
            this.ButtonPanel.Controls.Add(this.btnT6R);
            this.ButtonPanel.Controls.Add(this.btnT12L);
            this.ButtonPanel.Controls.Add(this.btnT5R);
            this.ButtonPanel.Controls.Add(this.btnC1R);
            this.ButtonPanel.Controls.Add(this.btnT4R);
            this.ButtonPanel.Controls.Add(this.btnT11L);
            this.ButtonPanel.Controls.Add(this.btnT3R);
            this.ButtonPanel.Controls.Add(this.btnL4);
            this.ButtonPanel.Controls.Add(this.btnT10L);
            this.ButtonPanel.Controls.Add(this.btnT2L);
            this.ButtonPanel.Controls.Add(this.btnT9L);
            this.ButtonPanel.Controls.Add(this.btnL3);
            this.ButtonPanel.Controls.Add(this.btnT2R);
            this.ButtonPanel.Controls.Add(this.btnL2);
            this.ButtonPanel.Controls.Add(this.btnT8L);
            this.ButtonPanel.Controls.Add(this.btnT8R);
            this.ButtonPanel.Controls.Add(this.btnT12R);
            this.ButtonPanel.Controls.Add(this.btnS1L);
            this.ButtonPanel.Controls.Add(this.btnT11R);
            this.ButtonPanel.Controls.Add(this.btnL2L);
            this.ButtonPanel.Controls.Add(this.btnT10R);
            this.ButtonPanel.Controls.Add(this.btnL5L);
            this.ButtonPanel.Controls.Add(this.btnT9R);
            this.ButtonPanel.Controls.Add(this.btnL2R);
            this.ButtonPanel.Controls.Add(this.btnL4L);
            this.ButtonPanel.Controls.Add(this.btnL3R);
            this.ButtonPanel.Controls.Add(this.btnL3L);
            this.ButtonPanel.Controls.Add(this.btnL4R);
            this.ButtonPanel.Controls.Add(this.btnL5R);
            this.ButtonPanel.Controls.Add(this.btnS1R);
            this.ButtonPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ButtonPanel.Location = new System.Drawing.Point(0, 0);
            this.ButtonPanel.MinimumSize = new System.Drawing.Size(655, 435);
            this.ButtonPanel.Name = "ButtonPanel";
            this.ButtonPanel.Size = new System.Drawing.Size(655, 435);
            this.ButtonPanel.TabIndex = 438;
            // 
            // NavPanel
            // 
            this.NavPanel.Controls.Add(this.CancelButton);
            this.NavPanel.Controls.Add(this.FinButton);
            this.NavPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.NavPanel.Location = new System.Drawing.Point(0, 435);
            this.NavPanel.Name = "NavPanel";
            this.NavPanel.Size = new System.Drawing.Size(655, 40);
            this.NavPanel.TabIndex = 439;
            // 
            // CancelButton
            // 
            this.CancelButton.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CancelButton.Location = new System.Drawing.Point(466, 3);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(75, 29);
            this.CancelButton.TabIndex = 1;
            this.CancelButton.Text = "Cancel";
            this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // FinButton
            // 
            this.FinButton.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FinButton.Location = new System.Drawing.Point(547, 3);
            this.FinButton.Name = "FinButton";
            this.FinButton.Size = new System.Drawing.Size(75, 29);
            this.FinButton.TabIndex = 0;
            this.FinButton.Text = "Finished";
            this.FinButton.Click += new System.EventHandler(this.FinButton_Click);
            // 
            // Diversified
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.ButtonPanel);
            this.Controls.Add(this.NavPanel);
            this.Name = "Diversified";
            this.Size = new System.Drawing.Size(655, 475);
            ((System.ComponentModel.ISupportInitialize)(this.ButtonPanel)).EndInit();
            this.ButtonPanel.ResumeLayout(false);
            this.NavPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion  // End of Component Designer generated code
    }
}
