namespace NorroTra.Modules.Insurance {
    partial class InsCovCarrierCoverage {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
  Infragistics.Win.ValueListItem ValueListItem1 = new Infragistics.Win.ValueListItem();
  Infragistics.Win.ValueListItem ValueListItem2 = new Infragistics.Win.ValueListItem();
  Infragistics.Win.ValueListItem ValueListItem3 = new Infragistics.Win.ValueListItem();
  Infragistics.Win.ValueListItem ValueListItem4 = new Infragistics.Win.ValueListItem();
  Infragistics.Win.ValueListItem ValueListItem5 = new Infragistics.Win.ValueListItem();
  Infragistics.Win.ValueListItem ValueListItem6 = new Infragistics.Win.ValueListItem();
  Infragistics.Win.ValueListItem ValueListItem7 = new Infragistics.Win.ValueListItem();
  Infragistics.Win.ValueListItem ValueListItem8 = new Infragistics.Win.ValueListItem();
  Infragistics.Win.ValueListItem ValueListItem9 = new Infragistics.Win.ValueListItem();
  Infragistics.Win.ValueListItem ValueListItem10 = new Infragistics.Win.ValueListItem();
  Infragistics.Win.ValueListItem ValueListItem11 = new Infragistics.Win.ValueListItem();
  Infragistics.Win.ValueListItem ValueListItem12 = new Infragistics.Win.ValueListItem();
  Infragistics.Win.ValueListItem ValueListItem13 = new Infragistics.Win.ValueListItem();
  Infragistics.Win.ValueListItem ValueListItem14 = new Infragistics.Win.ValueListItem();
  Infragistics.Win.ValueListItem ValueListItem15 = new Infragistics.Win.ValueListItem();
  Infragistics.Win.ValueListItem ValueListItem16 = new Infragistics.Win.ValueListItem();
  Infragistics.Win.ValueListItem ValueListItem17 = new Infragistics.Win.ValueListItem();
  Infragistics.Win.ValueListItem ValueListItem18 = new Infragistics.Win.ValueListItem();
  TopPanel = new System.Windows.Forms.Panel();
  this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
  PtPanel = new System.Windows.Forms.Panel();
  this.lblCaption = new Infragistics.Win.Misc.UltraLabel();
  this.optYesNo = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
  this.panel1 = new System.Windows.Forms.Panel();
  this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
  this.ultraOptionSet2 = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
  this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
  this.ultraOptionSet3 = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
  this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
  this.ultraOptionSet1 = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
  this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
  this.ultraOptionSet4 = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
  this.ultraOptionSet5 = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
  this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
  this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
  this.ultraOptionSet6 = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
  this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
  this.ultraOptionSet7 = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
  this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
  this.ultraOptionSet8 = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
  TopPanel.SuspendLayout();
  PtPanel.SuspendLayout();
  ((System.ComponentModel.ISupportInitialize)(this.optYesNo)).BeginInit();
  this.panel1.SuspendLayout();
  ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSet2)).BeginInit();
  ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSet3)).BeginInit();
  ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSet1)).BeginInit();
  ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSet4)).BeginInit();
  ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSet5)).BeginInit();
  ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSet6)).BeginInit();
  ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSet7)).BeginInit();
  ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSet8)).BeginInit();
  this.SuspendLayout();
  // 
  // TopPanel
  // 
  TopPanel.Controls.Add(this.ultraLabel5);
  TopPanel.Dock = System.Windows.Forms.DockStyle.Top;
  TopPanel.Location = new System.Drawing.Point(0, 0);
  TopPanel.Name = "TopPanel";
  TopPanel.Size = new System.Drawing.Size(520, 32);
  TopPanel.TabIndex = 31;
  // 
  // ultraLabel5
  // 
  this.ultraLabel5.AutoSize = true;
  this.ultraLabel5.Location = new System.Drawing.Point(18, 11);
  this.ultraLabel5.Name = "ultraLabel5";
  this.ultraLabel5.Size = new System.Drawing.Size(72, 19);
  this.ultraLabel5.StyleSetName = "MenuHeader";
  this.ultraLabel5.TabIndex = 29;
  this.ultraLabel5.Text = "Coverage";
  // 
  // PtPanel
  // 
  PtPanel.Controls.Add(this.lblCaption);
  PtPanel.Controls.Add(this.optYesNo);
  PtPanel.Dock = System.Windows.Forms.DockStyle.Top;
  PtPanel.Location = new System.Drawing.Point(0, 32);
  PtPanel.Name = "PtPanel";
  PtPanel.Size = new System.Drawing.Size(520, 38);
  PtPanel.TabIndex = 0;
  // 
  // lblCaption
  // 
  this.lblCaption.AutoSize = true;
  this.lblCaption.Location = new System.Drawing.Point(18, 17);
  this.lblCaption.Name = "lblCaption";
  this.lblCaption.Size = new System.Drawing.Size(179, 19);
  this.lblCaption.TabIndex = 14;
  this.lblCaption.Text = "PT is combined with DC?";
  // 
  // optYesNo
  // 
  this.optYesNo.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
  this.optYesNo.ItemOrigin = new System.Drawing.Point(1, 1);
  ValueListItem1.DataValue = true;
  ValueListItem1.DisplayText = "Yes";
  ValueListItem2.DataValue = false;
  ValueListItem2.DisplayText = "No";
  this.optYesNo.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            ValueListItem1,
            ValueListItem2});
  this.optYesNo.Location = new System.Drawing.Point(409, 17);
  this.optYesNo.Name = "optYesNo";
  this.optYesNo.Size = new System.Drawing.Size(93, 18);
  this.optYesNo.TabIndex = 0;
  this.optYesNo.Tag = "CombineDcPt";
  this.optYesNo.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
  // 
  // panel1
  // 
  this.panel1.Controls.Add(this.ultraLabel9);
  this.panel1.Controls.Add(this.ultraOptionSet8);
  this.panel1.Controls.Add(this.ultraLabel8);
  this.panel1.Controls.Add(this.ultraOptionSet7);
  this.panel1.Controls.Add(this.ultraLabel7);
  this.panel1.Controls.Add(this.ultraOptionSet6);
  this.panel1.Controls.Add(this.ultraOptionSet5);
  this.panel1.Controls.Add(this.ultraLabel6);
  this.panel1.Controls.Add(this.ultraLabel4);
  this.panel1.Controls.Add(this.ultraOptionSet4);
  this.panel1.Controls.Add(this.ultraOptionSet1);
  this.panel1.Controls.Add(this.ultraLabel1);
  this.panel1.Controls.Add(this.ultraLabel2);
  this.panel1.Controls.Add(this.ultraOptionSet2);
  this.panel1.Controls.Add(this.ultraLabel3);
  this.panel1.Controls.Add(this.ultraOptionSet3);
  this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
  this.panel1.Location = new System.Drawing.Point(0, 70);
  this.panel1.Name = "panel1";
  this.panel1.Size = new System.Drawing.Size(520, 230);
  this.panel1.TabIndex = 1;
  // 
  // ultraLabel2
  // 
  this.ultraLabel2.AutoSize = true;
  this.ultraLabel2.Location = new System.Drawing.Point(18, 34);
  this.ultraLabel2.Name = "ultraLabel2";
  this.ultraLabel2.Size = new System.Drawing.Size(264, 19);
  this.ultraLabel2.TabIndex = 20;
  this.ultraLabel2.Text = "Calc % After Subtracting Copay Due?";
  // 
  // ultraOptionSet2
  // 
  this.ultraOptionSet2.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
  this.ultraOptionSet2.ItemOrigin = new System.Drawing.Point(1, 1);
  ValueListItem3.DataValue = true;
  ValueListItem3.DisplayText = "Yes";
  ValueListItem4.DataValue = false;
  ValueListItem4.DisplayText = "No";
  this.ultraOptionSet2.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            ValueListItem3,
            ValueListItem4});
  this.ultraOptionSet2.Location = new System.Drawing.Point(409, 34);
  this.ultraOptionSet2.Name = "ultraOptionSet2";
  this.ultraOptionSet2.Size = new System.Drawing.Size(93, 18);
  this.ultraOptionSet2.TabIndex = 1;
  this.ultraOptionSet2.Tag = "CopayPerAfterAmt";
  this.ultraOptionSet2.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
  // 
  // ultraLabel3
  // 
  this.ultraLabel3.AutoSize = true;
  this.ultraLabel3.Location = new System.Drawing.Point(18, 6);
  this.ultraLabel3.Name = "ultraLabel3";
  this.ultraLabel3.Size = new System.Drawing.Size(199, 19);
  this.ultraLabel3.TabIndex = 18;
  this.ultraLabel3.Text = "Exam is combined with DC?";
  // 
  // ultraOptionSet3
  // 
  this.ultraOptionSet3.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
  this.ultraOptionSet3.ItemOrigin = new System.Drawing.Point(1, 1);
  ValueListItem5.DataValue = true;
  ValueListItem5.DisplayText = "Yes";
  ValueListItem6.DataValue = false;
  ValueListItem6.DisplayText = "No";
  this.ultraOptionSet3.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            ValueListItem5,
            ValueListItem6});
  this.ultraOptionSet3.Location = new System.Drawing.Point(409, 6);
  this.ultraOptionSet3.Name = "ultraOptionSet3";
  this.ultraOptionSet3.Size = new System.Drawing.Size(93, 18);
  this.ultraOptionSet3.TabIndex = 0;
  this.ultraOptionSet3.Tag = "CombineDcExam";
  this.ultraOptionSet3.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
  // 
  // ultraLabel1
  // 
  this.ultraLabel1.AutoSize = true;
  this.ultraLabel1.Location = new System.Drawing.Point(18, 62);
  this.ultraLabel1.Name = "ultraLabel1";
  this.ultraLabel1.Size = new System.Drawing.Size(76, 19);
  this.ultraLabel1.TabIndex = 21;
  this.ultraLabel1.Text = "Calc % on";
  // 
  // ultraOptionSet1
  // 
  this.ultraOptionSet1.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
  this.ultraOptionSet1.ItemOrigin = new System.Drawing.Point(1, 1);
  ValueListItem7.DataValue = "Total Charge Amount";
  ValueListItem7.DisplayText = "";
  ValueListItem8.DataValue = "Allowed Amount";
  ValueListItem8.DisplayText = "";
  this.ultraOptionSet1.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            ValueListItem7,
            ValueListItem8});
  this.ultraOptionSet1.Location = new System.Drawing.Point(207, 62);
  this.ultraOptionSet1.Name = "ultraOptionSet1";
  this.ultraOptionSet1.Size = new System.Drawing.Size(310, 18);
  this.ultraOptionSet1.TabIndex = 2;
  this.ultraOptionSet1.Tag = "CopayPerOnAllowed";
  this.ultraOptionSet1.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
  // 
  // ultraLabel4
  // 
  this.ultraLabel4.AutoSize = true;
  this.ultraLabel4.Location = new System.Drawing.Point(18, 90);
  this.ultraLabel4.Name = "ultraLabel4";
  this.ultraLabel4.Size = new System.Drawing.Size(232, 19);
  this.ultraLabel4.TabIndex = 24;
  this.ultraLabel4.Text = "Combine Copay and Deductible?";
  // 
  // ultraOptionSet4
  // 
  this.ultraOptionSet4.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
  this.ultraOptionSet4.ItemOrigin = new System.Drawing.Point(1, 1);
  ValueListItem9.DataValue = true;
  ValueListItem9.DisplayText = "Yes";
  ValueListItem10.DataValue = false;
  ValueListItem10.DisplayText = "No";
  this.ultraOptionSet4.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            ValueListItem9,
            ValueListItem10});
  this.ultraOptionSet4.Location = new System.Drawing.Point(409, 90);
  this.ultraOptionSet4.Name = "ultraOptionSet4";
  this.ultraOptionSet4.Size = new System.Drawing.Size(93, 18);
  this.ultraOptionSet4.TabIndex = 3;
  this.ultraOptionSet4.Tag = "CombineCopayDed";
  this.ultraOptionSet4.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
  // 
  // ultraOptionSet5
  // 
  this.ultraOptionSet5.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
  this.ultraOptionSet5.ItemOrigin = new System.Drawing.Point(1, 1);
  ValueListItem11.DataValue = "Calendar Year";
  ValueListItem11.DisplayText = "";
  ValueListItem12.DataValue = "Plan Year";
  ValueListItem12.DisplayText = "";
  this.ultraOptionSet5.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            ValueListItem11,
            ValueListItem12});
  this.ultraOptionSet5.Location = new System.Drawing.Point(297, 118);
  this.ultraOptionSet5.Name = "ultraOptionSet5";
  this.ultraOptionSet5.Size = new System.Drawing.Size(220, 18);
  this.ultraOptionSet5.TabIndex = 4;
  this.ultraOptionSet5.Tag = "CalYear";
  this.ultraOptionSet5.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
  // 
  // ultraLabel6
  // 
  this.ultraLabel6.AutoSize = true;
  this.ultraLabel6.Location = new System.Drawing.Point(18, 118);
  this.ultraLabel6.Name = "ultraLabel6";
  this.ultraLabel6.Size = new System.Drawing.Size(273, 19);
  this.ultraLabel6.TabIndex = 25;
  this.ultraLabel6.Text = "Deductible Per Calendar or Plan Year?";
  // 
  // ultraLabel7
  // 
  this.ultraLabel7.AutoSize = true;
  this.ultraLabel7.Location = new System.Drawing.Point(18, 146);
  this.ultraLabel7.Name = "ultraLabel7";
  this.ultraLabel7.Size = new System.Drawing.Size(233, 19);
  this.ultraLabel7.TabIndex = 28;
  this.ultraLabel7.Text = "Does 3 Month Carry Over Apply?";
  // 
  // ultraOptionSet6
  // 
  this.ultraOptionSet6.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
  this.ultraOptionSet6.ItemOrigin = new System.Drawing.Point(1, 1);
  ValueListItem13.DataValue = true;
  ValueListItem13.DisplayText = "Yes";
  ValueListItem14.DataValue = false;
  ValueListItem14.DisplayText = "No";
  this.ultraOptionSet6.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            ValueListItem13,
            ValueListItem14});
  this.ultraOptionSet6.Location = new System.Drawing.Point(409, 146);
  this.ultraOptionSet6.Name = "ultraOptionSet6";
  this.ultraOptionSet6.Size = new System.Drawing.Size(93, 18);
  this.ultraOptionSet6.TabIndex = 5;
  this.ultraOptionSet6.Tag = "3MoCarry";
  this.ultraOptionSet6.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
  // 
  // ultraLabel8
  // 
  this.ultraLabel8.AutoSize = true;
  this.ultraLabel8.Location = new System.Drawing.Point(18, 174);
  this.ultraLabel8.Name = "ultraLabel8";
  this.ultraLabel8.Size = new System.Drawing.Size(240, 19);
  this.ultraLabel8.TabIndex = 30;
  this.ultraLabel8.Text = "Over Max/Modality Patient Resp.?";
  // 
  // ultraOptionSet7
  // 
  this.ultraOptionSet7.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
  this.ultraOptionSet7.ItemOrigin = new System.Drawing.Point(1, 1);
  ValueListItem15.DataValue = true;
  ValueListItem15.DisplayText = "Yes";
  ValueListItem16.DataValue = false;
  ValueListItem16.DisplayText = "No";
  this.ultraOptionSet7.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            ValueListItem15,
            ValueListItem16});
  this.ultraOptionSet7.Location = new System.Drawing.Point(409, 174);
  this.ultraOptionSet7.Name = "ultraOptionSet7";
  this.ultraOptionSet7.Size = new System.Drawing.Size(93, 18);
  this.ultraOptionSet7.TabIndex = 6;
  this.ultraOptionSet7.Tag = "OverMaxDollPatResp";
  this.ultraOptionSet7.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
  // 
  // ultraLabel9
  // 
  this.ultraLabel9.AutoSize = true;
  this.ultraLabel9.Location = new System.Drawing.Point(18, 202);
  this.ultraLabel9.Name = "ultraLabel9";
  this.ultraLabel9.Size = new System.Drawing.Size(256, 19);
  this.ultraLabel9.TabIndex = 32;
  this.ultraLabel9.Text = "Can Additional Visits be Requested?";
  // 
  // ultraOptionSet8
  // 
  this.ultraOptionSet8.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
  this.ultraOptionSet8.ItemOrigin = new System.Drawing.Point(1, 1);
  ValueListItem17.DataValue = true;
  ValueListItem17.DisplayText = "Yes";
  ValueListItem18.DataValue = false;
  ValueListItem18.DisplayText = "No";
  this.ultraOptionSet8.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            ValueListItem17,
            ValueListItem18});
  this.ultraOptionSet8.Location = new System.Drawing.Point(409, 202);
  this.ultraOptionSet8.Name = "ultraOptionSet8";
  this.ultraOptionSet8.Size = new System.Drawing.Size(93, 18);
  this.ultraOptionSet8.TabIndex = 31;
  this.ultraOptionSet8.Tag = "AdditionalVisitRequest";
  this.ultraOptionSet8.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
  // 
  // InsCovCarrierCoverage
  // 
  this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
  this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
  this.AutoSize = true;
  this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
  this.Controls.Add(this.panel1);
  this.Controls.Add(PtPanel);
  this.Controls.Add(TopPanel);
  this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
  this.MinimumSize = new System.Drawing.Size(520, 261);
  this.Name = "InsCovCarrierCoverage";
  this.Size = new System.Drawing.Size(520, 300);
  TopPanel.ResumeLayout(false);
  TopPanel.PerformLayout();
  PtPanel.ResumeLayout(false);
  PtPanel.PerformLayout();
  ((System.ComponentModel.ISupportInitialize)(this.optYesNo)).EndInit();
  this.panel1.ResumeLayout(false);
  this.panel1.PerformLayout();
  ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSet2)).EndInit();
  ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSet3)).EndInit();
  ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSet1)).EndInit();
  ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSet4)).EndInit();
  ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSet5)).EndInit();
  ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSet6)).EndInit();
  ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSet7)).EndInit();
  ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSet8)).EndInit();
  this.ResumeLayout(false);
}

        #endregion

        private System.Windows.Forms.Panel TopPanel;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private System.Windows.Forms.Panel PtPanel;
        private Infragistics.Win.Misc.UltraLabel lblCaption;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet optYesNo;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSet8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSet7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSet6;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSet5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSet4;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSet1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSet2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSet3;
    }
}
