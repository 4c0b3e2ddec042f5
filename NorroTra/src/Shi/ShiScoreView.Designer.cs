namespace NorroTra.Modules.Shi
{
    partial class ShiScoreView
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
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
            this.XrayEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.btnAllWnl = new Infragistics.Win.Misc.UltraButton();
            this.ExamTypeEditor = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.UltraLabel18 = new Infragistics.Win.Misc.UltraLabel();
            this.lblLabel = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.txtNotes = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblNotes = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.Mobility = new Infragistics.Win.Misc.UltraLabel();
            this.Alignment = new Infragistics.Win.Misc.UltraLabel();
            this.Stability = new Infragistics.Win.Misc.UltraLabel();
            this.Pain = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel19 = new Infragistics.Win.Misc.UltraLabel();
            this.Total = new Infragistics.Win.Misc.UltraLabel();
            this.Cpanel = new System.Windows.Forms.Panel();
            this.StabilityC = new Infragistics.Win.Misc.UltraLabel();
            this.PainC = new Infragistics.Win.Misc.UltraLabel();
            this.AlignmentC = new Infragistics.Win.Misc.UltraLabel();
            this.MobilityC = new Infragistics.Win.Misc.UltraLabel();
            this.Lpanel = new System.Windows.Forms.Panel();
            this.StabilityL = new Infragistics.Win.Misc.UltraLabel();
            this.PainL = new Infragistics.Win.Misc.UltraLabel();
            this.AlignmentL = new Infragistics.Win.Misc.UltraLabel();
            this.MobilityL = new Infragistics.Win.Misc.UltraLabel();
            this.RomL = new NorroTra.Modules.Shi.ShiScore();
            this.DysSegL = new NorroTra.Modules.Shi.ShiScore();
            this.SagL = new NorroTra.Modules.Shi.ShiScore();
            this.SpineL = new NorroTra.Modules.Shi.ShiScore();
            this.DegLatL = new NorroTra.Modules.Shi.ShiScore();
            this.PostureL = new NorroTra.Modules.Shi.ShiScore();
            this.VasL = new NorroTra.Modules.Shi.ShiScore();
            this.Oswestry = new NorroTra.Modules.Shi.ShiScore();
            this.HsmsL = new NorroTra.Modules.Shi.ShiScore();
            this.OrthoL = new NorroTra.Modules.Shi.ShiScore();
            this.NeuroL = new NorroTra.Modules.Shi.ShiScore();
            this.RomC = new NorroTra.Modules.Shi.ShiScore();
            this.DysSegC = new NorroTra.Modules.Shi.ShiScore();
            this.SagC = new NorroTra.Modules.Shi.ShiScore();
            this.SpineC = new NorroTra.Modules.Shi.ShiScore();
            this.DegLatC = new NorroTra.Modules.Shi.ShiScore();
            this.PostureC = new NorroTra.Modules.Shi.ShiScore();
            this.VasC = new NorroTra.Modules.Shi.ShiScore();
            this.Neck = new NorroTra.Modules.Shi.ShiScore();
            this.HsmsC = new NorroTra.Modules.Shi.ShiScore();
            this.OrthoC = new NorroTra.Modules.Shi.ShiScore();
            this.NeuroC = new NorroTra.Modules.Shi.ShiScore();
            ((System.ComponentModel.ISupportInitialize)(this.XrayEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExamTypeEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotes)).BeginInit();
            this.Cpanel.SuspendLayout();
            this.Lpanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // chkXray
            // 
            this.XrayEditor.AutoSize = true;
            this.XrayEditor.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.XrayEditor.Location = new System.Drawing.Point(8, 7);
            this.XrayEditor.Name = "chkXray";
            this.XrayEditor.Size = new System.Drawing.Size(134, 22);
            this.XrayEditor.TabIndex = 0;
            this.XrayEditor.Text = "X-rays Available";
            this.XrayEditor.CheckedChanged += new System.EventHandler(this.chkXray_CheckedChanged);
            // 
            // UltraLabel2
            // 
            appearance1.TextHAlignAsString = "Left";
            appearance1.TextVAlignAsString = "Middle";
            this.UltraLabel2.Appearance = appearance1;
            this.UltraLabel2.AutoSize = true;
            this.UltraLabel2.Location = new System.Drawing.Point(163, 9);
            this.UltraLabel2.Name = "UltraLabel2";
            this.UltraLabel2.Size = new System.Drawing.Size(84, 19);
            this.UltraLabel2.TabIndex = 183;
            this.UltraLabel2.Text = "Exam Type";
            // 
            // btnAllWnl
            // 
            this.btnAllWnl.AutoSize = true;
            this.btnAllWnl.Location = new System.Drawing.Point(971, 2);
            this.btnAllWnl.Name = "btnAllWnl";
            this.btnAllWnl.Size = new System.Drawing.Size(87, 29);
            this.btnAllWnl.StyleSetName = "ButtonLink";
            this.btnAllWnl.TabIndex = 2;
            this.btnAllWnl.Text = "All Normal";
            this.btnAllWnl.Click += new System.EventHandler(this.btnAllWnl_Click);
            // 
            // ExamTypeEditor
            // 
            this.ExamTypeEditor.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            valueListItem1.DataValue = 1;
            valueListItem1.DisplayText = "Cervical/Upper Thoracic";
            valueListItem2.DataValue = 2;
            valueListItem2.DisplayText = "Lumbar/Lower Thoracic";
            valueListItem3.DataValue = 0;
            valueListItem3.DisplayText = "Both";
            this.ExamTypeEditor.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3});
            this.ExamTypeEditor.Location = new System.Drawing.Point(252, 4);
            this.ExamTypeEditor.Name = "ExamTypeEditor";
            this.ExamTypeEditor.Size = new System.Drawing.Size(315, 26);
            this.ExamTypeEditor.TabIndex = 1;
            this.ExamTypeEditor.ValueChanged += new System.EventHandler(this.ExamTypeEditor_ValueChanged);
            // 
            // UltraLabel18
            // 
            appearance2.TextHAlignAsString = "Left";
            appearance2.TextVAlignAsString = "Middle";
            this.UltraLabel18.Appearance = appearance2;
            this.UltraLabel18.AutoSize = true;
            this.UltraLabel18.Location = new System.Drawing.Point(712, 36);
            this.UltraLabel18.Name = "UltraLabel18";
            this.UltraLabel18.Size = new System.Drawing.Size(168, 19);
            this.UltraLabel18.StyleSetName = "LargeMenuHeader";
            this.UltraLabel18.TabIndex = 186;
            this.UltraLabel18.Text = "Lumbar/Lower Thoracic";
            // 
            // lblLabel
            // 
            appearance3.TextHAlignAsString = "Left";
            appearance3.TextVAlignAsString = "Middle";
            this.lblLabel.Appearance = appearance3;
            this.lblLabel.AutoSize = true;
            this.lblLabel.Location = new System.Drawing.Point(252, 36);
            this.lblLabel.Name = "lblLabel";
            this.lblLabel.Size = new System.Drawing.Size(171, 19);
            this.lblLabel.StyleSetName = "LargeMenuHeader";
            this.lblLabel.TabIndex = 185;
            this.lblLabel.Text = "Cervical/Upper Thoracic";
            // 
            // UltraLabel16
            // 
            appearance4.TextHAlignAsString = "Left";
            appearance4.TextVAlignAsString = "Middle";
            this.UltraLabel16.Appearance = appearance4;
            this.UltraLabel16.AutoSize = true;
            this.UltraLabel16.Location = new System.Drawing.Point(8, 553);
            this.UltraLabel16.Name = "UltraLabel16";
            this.UltraLabel16.Size = new System.Drawing.Size(60, 19);
            this.UltraLabel16.StyleSetName = "LargeMenuHeader";
            this.UltraLabel16.TabIndex = 190;
            this.UltraLabel16.Text = "Stability";
            // 
            // UltraLabel12
            // 
            appearance5.TextHAlignAsString = "Left";
            appearance5.TextVAlignAsString = "Middle";
            this.UltraLabel12.Appearance = appearance5;
            this.UltraLabel12.AutoSize = true;
            this.UltraLabel12.Location = new System.Drawing.Point(8, 247);
            this.UltraLabel12.Name = "UltraLabel12";
            this.UltraLabel12.Size = new System.Drawing.Size(74, 19);
            this.UltraLabel12.StyleSetName = "LargeMenuHeader";
            this.UltraLabel12.TabIndex = 188;
            this.UltraLabel12.Text = "Alignment";
            // 
            // UltraLabel8
            // 
            appearance6.TextHAlignAsString = "Left";
            appearance6.TextVAlignAsString = "Middle";
            this.UltraLabel8.Appearance = appearance6;
            this.UltraLabel8.AutoSize = true;
            this.UltraLabel8.Location = new System.Drawing.Point(8, 101);
            this.UltraLabel8.Name = "UltraLabel8";
            this.UltraLabel8.Size = new System.Drawing.Size(58, 19);
            this.UltraLabel8.StyleSetName = "LargeMenuHeader";
            this.UltraLabel8.TabIndex = 187;
            this.UltraLabel8.Text = "Mobility";
            // 
            // UltraLabel14
            // 
            appearance7.TextHAlignAsString = "Left";
            appearance7.TextVAlignAsString = "Middle";
            this.UltraLabel14.Appearance = appearance7;
            this.UltraLabel14.AutoSize = true;
            this.UltraLabel14.Location = new System.Drawing.Point(8, 405);
            this.UltraLabel14.Name = "UltraLabel14";
            this.UltraLabel14.Size = new System.Drawing.Size(36, 19);
            this.UltraLabel14.StyleSetName = "LargeMenuHeader";
            this.UltraLabel14.TabIndex = 189;
            this.UltraLabel14.Text = "Pain";
            // 
            // txtNotes
            // 
            this.txtNotes.AcceptsReturn = true;
            this.txtNotes.AcceptsTab = true;
            this.txtNotes.Location = new System.Drawing.Point(140, 648);
            this.txtNotes.MaxLength = 3000;
            this.txtNotes.Multiline = true;
            this.txtNotes.Name = "txtNotes";
            this.txtNotes.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtNotes.Size = new System.Drawing.Size(471, 80);
            this.txtNotes.TabIndex = 5;
            this.txtNotes.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            // 
            // lblNotes
            // 
            appearance8.TextHAlignAsString = "Left";
            appearance8.TextVAlignAsString = "Middle";
            this.lblNotes.Appearance = appearance8;
            this.lblNotes.AutoSize = true;
            this.lblNotes.Location = new System.Drawing.Point(8, 668);
            this.lblNotes.Name = "lblNotes";
            this.lblNotes.Padding = new System.Drawing.Size(4, 0);
            this.lblNotes.Size = new System.Drawing.Size(126, 19);
            this.lblNotes.TabIndex = 213;
            this.lblNotes.Text = "Additional Notes";
            // 
            // UltraLabel3
            // 
            appearance9.TextHAlignAsString = "Left";
            appearance9.TextVAlignAsString = "Middle";
            this.UltraLabel3.Appearance = appearance9;
            this.UltraLabel3.AutoSize = true;
            this.UltraLabel3.Location = new System.Drawing.Point(676, 668);
            this.UltraLabel3.Name = "UltraLabel3";
            this.UltraLabel3.Size = new System.Drawing.Size(48, 19);
            this.UltraLabel3.StyleSetName = "LargeMenuHeader";
            this.UltraLabel3.TabIndex = 215;
            this.UltraLabel3.Text = "Totals";
            // 
            // UltraLabel4
            // 
            appearance10.TextHAlignAsString = "Left";
            appearance10.TextVAlignAsString = "Middle";
            this.UltraLabel4.Appearance = appearance10;
            this.UltraLabel4.AutoSize = true;
            this.UltraLabel4.Location = new System.Drawing.Point(764, 655);
            this.UltraLabel4.Name = "UltraLabel4";
            this.UltraLabel4.Size = new System.Drawing.Size(58, 19);
            this.UltraLabel4.TabIndex = 216;
            this.UltraLabel4.Text = "Mobility";
            // 
            // UltraLabel5
            // 
            appearance11.TextHAlignAsString = "Left";
            appearance11.TextVAlignAsString = "Middle";
            this.UltraLabel5.Appearance = appearance11;
            this.UltraLabel5.AutoSize = true;
            this.UltraLabel5.Location = new System.Drawing.Point(870, 655);
            this.UltraLabel5.Name = "UltraLabel5";
            this.UltraLabel5.Size = new System.Drawing.Size(60, 19);
            this.UltraLabel5.TabIndex = 217;
            this.UltraLabel5.Text = "Stability";
            // 
            // UltraLabel9
            // 
            appearance12.TextHAlignAsString = "Left";
            appearance12.TextVAlignAsString = "Middle";
            this.UltraLabel9.Appearance = appearance12;
            this.UltraLabel9.AutoSize = true;
            this.UltraLabel9.Location = new System.Drawing.Point(748, 695);
            this.UltraLabel9.Name = "UltraLabel9";
            this.UltraLabel9.Size = new System.Drawing.Size(74, 19);
            this.UltraLabel9.TabIndex = 218;
            this.UltraLabel9.Text = "Alignment";
            // 
            // UltraLabel10
            // 
            appearance13.TextHAlignAsString = "Left";
            appearance13.TextVAlignAsString = "Middle";
            this.UltraLabel10.Appearance = appearance13;
            this.UltraLabel10.AutoSize = true;
            this.UltraLabel10.Location = new System.Drawing.Point(893, 695);
            this.UltraLabel10.Name = "UltraLabel10";
            this.UltraLabel10.Size = new System.Drawing.Size(36, 19);
            this.UltraLabel10.TabIndex = 219;
            this.UltraLabel10.Text = "Pain";
            // 
            // Mobility
            // 
            appearance14.BorderColor = System.Drawing.Color.Silver;
            appearance14.TextHAlignAsString = "Center";
            appearance14.TextVAlignAsString = "Middle";
            this.Mobility.Appearance = appearance14;
            this.Mobility.AutoSize = true;
            this.Mobility.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.RaisedSoft;
            this.Mobility.Location = new System.Drawing.Point(829, 648);
            this.Mobility.MinimumSize = new System.Drawing.Size(33, 33);
            this.Mobility.Name = "Mobility";
            this.Mobility.Size = new System.Drawing.Size(33, 33);
            this.Mobility.TabIndex = 220;
            // 
            // Alignment
            // 
            appearance15.BorderColor = System.Drawing.Color.Silver;
            appearance15.TextHAlignAsString = "Center";
            appearance15.TextVAlignAsString = "Middle";
            this.Alignment.Appearance = appearance15;
            this.Alignment.AutoSize = true;
            this.Alignment.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.RaisedSoft;
            this.Alignment.Location = new System.Drawing.Point(829, 689);
            this.Alignment.MinimumSize = new System.Drawing.Size(33, 33);
            this.Alignment.Name = "Alignment";
            this.Alignment.Size = new System.Drawing.Size(33, 33);
            this.Alignment.TabIndex = 221;
            // 
            // Stability
            // 
            appearance16.BorderColor = System.Drawing.Color.Silver;
            appearance16.TextHAlignAsString = "Center";
            appearance16.TextVAlignAsString = "Middle";
            this.Stability.Appearance = appearance16;
            this.Stability.AutoSize = true;
            this.Stability.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.RaisedSoft;
            this.Stability.Location = new System.Drawing.Point(937, 648);
            this.Stability.MinimumSize = new System.Drawing.Size(33, 33);
            this.Stability.Name = "Stability";
            this.Stability.Size = new System.Drawing.Size(33, 33);
            this.Stability.TabIndex = 222;
            // 
            // Pain
            // 
            appearance17.BorderColor = System.Drawing.Color.Silver;
            appearance17.TextHAlignAsString = "Center";
            appearance17.TextVAlignAsString = "Middle";
            this.Pain.Appearance = appearance17;
            this.Pain.AutoSize = true;
            this.Pain.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.RaisedSoft;
            this.Pain.Location = new System.Drawing.Point(937, 689);
            this.Pain.MinimumSize = new System.Drawing.Size(33, 33);
            this.Pain.Name = "Pain";
            this.Pain.Size = new System.Drawing.Size(33, 33);
            this.Pain.TabIndex = 223;
            // 
            // UltraLabel19
            // 
            appearance18.TextHAlignAsString = "Left";
            appearance18.TextVAlignAsString = "Middle";
            this.UltraLabel19.Appearance = appearance18;
            this.UltraLabel19.AutoSize = true;
            this.UltraLabel19.Location = new System.Drawing.Point(978, 676);
            this.UltraLabel19.Name = "UltraLabel19";
            this.UltraLabel19.Size = new System.Drawing.Size(46, 19);
            this.UltraLabel19.TabIndex = 224;
            this.UltraLabel19.Text = "Score";
            // 
            // Total
            // 
            appearance19.BorderColor = System.Drawing.Color.Silver;
            appearance19.FontData.BoldAsString = "True";
            appearance19.FontData.UnderlineAsString = "False";
            appearance19.TextHAlignAsString = "Center";
            appearance19.TextVAlignAsString = "Middle";
            this.Total.Appearance = appearance19;
            this.Total.AutoSize = true;
            this.Total.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.RaisedSoft;
            this.Total.Location = new System.Drawing.Point(1032, 668);
            this.Total.MinimumSize = new System.Drawing.Size(33, 33);
            this.Total.Name = "Total";
            this.Total.Size = new System.Drawing.Size(33, 33);
            this.Total.TabIndex = 225;
            // 
            // Cpanel
            // 
            this.Cpanel.Controls.Add(this.StabilityC);
            this.Cpanel.Controls.Add(this.PainC);
            this.Cpanel.Controls.Add(this.AlignmentC);
            this.Cpanel.Controls.Add(this.MobilityC);
            this.Cpanel.Controls.Add(this.RomC);
            this.Cpanel.Controls.Add(this.DysSegC);
            this.Cpanel.Controls.Add(this.SagC);
            this.Cpanel.Controls.Add(this.SpineC);
            this.Cpanel.Controls.Add(this.DegLatC);
            this.Cpanel.Controls.Add(this.PostureC);
            this.Cpanel.Controls.Add(this.VasC);
            this.Cpanel.Controls.Add(this.Neck);
            this.Cpanel.Controls.Add(this.HsmsC);
            this.Cpanel.Controls.Add(this.OrthoC);
            this.Cpanel.Controls.Add(this.NeuroC);
            this.Cpanel.Location = new System.Drawing.Point(88, 61);
            this.Cpanel.Name = "Cpanel";
            this.Cpanel.Size = new System.Drawing.Size(488, 581);
            this.Cpanel.TabIndex = 3;
            // 
            // StabilityC
            // 
            appearance20.BorderColor = System.Drawing.Color.Silver;
            appearance20.TextHAlignAsString = "Center";
            appearance20.TextVAlignAsString = "Middle";
            this.StabilityC.Appearance = appearance20;
            this.StabilityC.AutoSize = true;
            this.StabilityC.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.RaisedSoft;
            this.StabilityC.Location = new System.Drawing.Point(443, 537);
            this.StabilityC.MinimumSize = new System.Drawing.Size(33, 33);
            this.StabilityC.Name = "StabilityC";
            this.StabilityC.Size = new System.Drawing.Size(33, 33);
            this.StabilityC.TabIndex = 205;
            this.StabilityC.Text = "X";
            // 
            // PainC
            // 
            appearance21.BorderColor = System.Drawing.Color.Silver;
            appearance21.TextHAlignAsString = "Center";
            appearance21.TextVAlignAsString = "Middle";
            this.PainC.Appearance = appearance21;
            this.PainC.AutoSize = true;
            this.PainC.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.RaisedSoft;
            this.PainC.Location = new System.Drawing.Point(443, 384);
            this.PainC.MinimumSize = new System.Drawing.Size(33, 33);
            this.PainC.Name = "PainC";
            this.PainC.Size = new System.Drawing.Size(33, 33);
            this.PainC.TabIndex = 204;
            this.PainC.Text = "X";
            // 
            // AlignmentC
            // 
            appearance22.BorderColor = System.Drawing.Color.Silver;
            appearance22.TextHAlignAsString = "Center";
            appearance22.TextVAlignAsString = "Middle";
            this.AlignmentC.Appearance = appearance22;
            this.AlignmentC.AutoSize = true;
            this.AlignmentC.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.RaisedSoft;
            this.AlignmentC.Location = new System.Drawing.Point(443, 269);
            this.AlignmentC.MinimumSize = new System.Drawing.Size(33, 33);
            this.AlignmentC.Name = "AlignmentC";
            this.AlignmentC.Size = new System.Drawing.Size(33, 33);
            this.AlignmentC.TabIndex = 203;
            this.AlignmentC.Text = "X";
            // 
            // MobilityC
            // 
            appearance23.BorderColor = System.Drawing.Color.Silver;
            appearance23.TextHAlignAsString = "Center";
            appearance23.TextVAlignAsString = "Middle";
            this.MobilityC.Appearance = appearance23;
            this.MobilityC.AutoSize = true;
            this.MobilityC.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.RaisedSoft;
            this.MobilityC.Location = new System.Drawing.Point(443, 80);
            this.MobilityC.MinimumSize = new System.Drawing.Size(33, 33);
            this.MobilityC.Name = "MobilityC";
            this.MobilityC.Size = new System.Drawing.Size(33, 33);
            this.MobilityC.TabIndex = 202;
            this.MobilityC.Text = "X";
            // 
            // Lpanel
            // 
            this.Lpanel.Controls.Add(this.StabilityL);
            this.Lpanel.Controls.Add(this.PainL);
            this.Lpanel.Controls.Add(this.AlignmentL);
            this.Lpanel.Controls.Add(this.MobilityL);
            this.Lpanel.Controls.Add(this.RomL);
            this.Lpanel.Controls.Add(this.DysSegL);
            this.Lpanel.Controls.Add(this.SagL);
            this.Lpanel.Controls.Add(this.SpineL);
            this.Lpanel.Controls.Add(this.DegLatL);
            this.Lpanel.Controls.Add(this.PostureL);
            this.Lpanel.Controls.Add(this.VasL);
            this.Lpanel.Controls.Add(this.Oswestry);
            this.Lpanel.Controls.Add(this.HsmsL);
            this.Lpanel.Controls.Add(this.OrthoL);
            this.Lpanel.Controls.Add(this.NeuroL);
            this.Lpanel.Location = new System.Drawing.Point(589, 61);
            this.Lpanel.Name = "Lpanel";
            this.Lpanel.Size = new System.Drawing.Size(488, 581);
            this.Lpanel.TabIndex = 4;
            // 
            // StabilityL
            // 
            appearance24.BorderColor = System.Drawing.Color.Silver;
            appearance24.TextHAlignAsString = "Center";
            appearance24.TextVAlignAsString = "Middle";
            this.StabilityL.Appearance = appearance24;
            this.StabilityL.AutoSize = true;
            this.StabilityL.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.RaisedSoft;
            this.StabilityL.Location = new System.Drawing.Point(443, 537);
            this.StabilityL.MinimumSize = new System.Drawing.Size(33, 33);
            this.StabilityL.Name = "StabilityL";
            this.StabilityL.Size = new System.Drawing.Size(33, 33);
            this.StabilityL.TabIndex = 216;
            this.StabilityL.Text = "X";
            // 
            // PainL
            // 
            appearance25.BorderColor = System.Drawing.Color.Silver;
            appearance25.TextHAlignAsString = "Center";
            appearance25.TextVAlignAsString = "Middle";
            this.PainL.Appearance = appearance25;
            this.PainL.AutoSize = true;
            this.PainL.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.RaisedSoft;
            this.PainL.Location = new System.Drawing.Point(443, 384);
            this.PainL.MinimumSize = new System.Drawing.Size(33, 33);
            this.PainL.Name = "PainL";
            this.PainL.Size = new System.Drawing.Size(33, 33);
            this.PainL.TabIndex = 215;
            this.PainL.Text = "X";
            // 
            // AlignmentL
            // 
            appearance26.BorderColor = System.Drawing.Color.Silver;
            appearance26.TextHAlignAsString = "Center";
            appearance26.TextVAlignAsString = "Middle";
            this.AlignmentL.Appearance = appearance26;
            this.AlignmentL.AutoSize = true;
            this.AlignmentL.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.RaisedSoft;
            this.AlignmentL.Location = new System.Drawing.Point(443, 269);
            this.AlignmentL.MinimumSize = new System.Drawing.Size(33, 33);
            this.AlignmentL.Name = "AlignmentL";
            this.AlignmentL.Size = new System.Drawing.Size(33, 33);
            this.AlignmentL.TabIndex = 214;
            this.AlignmentL.Text = "X";
            // 
            // MobilityL
            // 
            appearance27.BorderColor = System.Drawing.Color.Silver;
            appearance27.TextHAlignAsString = "Center";
            appearance27.TextVAlignAsString = "Middle";
            this.MobilityL.Appearance = appearance27;
            this.MobilityL.AutoSize = true;
            this.MobilityL.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.RaisedSoft;
            this.MobilityL.Location = new System.Drawing.Point(443, 80);
            this.MobilityL.MinimumSize = new System.Drawing.Size(33, 33);
            this.MobilityL.Name = "MobilityL";
            this.MobilityL.Size = new System.Drawing.Size(33, 33);
            this.MobilityL.TabIndex = 213;
            this.MobilityL.Text = "X";
            // 
            // RomL
            // 
            this.RomL.DropDownEnabled = true;
            this.RomL.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RomL.IsBold = false;
            this.RomL.Key = null;
            this.RomL.LabelText = "Range of Motion";
            this.RomL.Location = new System.Drawing.Point(4, 4);
            this.RomL.Name = "RomL";
            this.RomL.Score = -1;
            this.RomL.Size = new System.Drawing.Size(465, 32);
            this.RomL.TabIndex = 0;
            this.RomL.TotalScore = ((double)(0));
            // 
            // DysSegL
            // 
            this.DysSegL.DropDownEnabled = true;
            this.DysSegL.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DysSegL.IsBold = false;
            this.DysSegL.Key = null;
            this.DysSegL.LabelText = "Dysfunctional Segments";
            this.DysSegL.Location = new System.Drawing.Point(4, 42);
            this.DysSegL.Name = "DysSegL";
            this.DysSegL.Score = -1;
            this.DysSegL.Size = new System.Drawing.Size(465, 32);
            this.DysSegL.TabIndex = 1;
            this.DysSegL.TotalScore = ((double)(0));
            // 
            // SagL
            // 
            this.SagL.DropDownEnabled = true;
            this.SagL.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SagL.IsBold = false;
            this.SagL.Key = null;
            this.SagL.LabelText = "Decreased Curve";
            this.SagL.Location = new System.Drawing.Point(4, 117);
            this.SagL.Name = "SagL";
            this.SagL.Score = -1;
            this.SagL.Size = new System.Drawing.Size(465, 32);
            this.SagL.TabIndex = 2;
            this.SagL.TotalScore = ((double)(0));
            // 
            // SpineL
            // 
            this.SpineL.DropDownEnabled = true;
            this.SpineL.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SpineL.IsBold = false;
            this.SpineL.Key = null;
            this.SpineL.LabelText = "Lateral Deviation";
            this.SpineL.Location = new System.Drawing.Point(4, 155);
            this.SpineL.Name = "SpineL";
            this.SpineL.Score = -1;
            this.SpineL.Size = new System.Drawing.Size(465, 32);
            this.SpineL.TabIndex = 3;
            this.SpineL.TotalScore = ((double)(0));
            // 
            // DegLatL
            // 
            this.DegLatL.DropDownEnabled = true;
            this.DegLatL.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DegLatL.IsBold = false;
            this.DegLatL.Key = null;
            this.DegLatL.LabelText = "Degeneration";
            this.DegLatL.Location = new System.Drawing.Point(4, 193);
            this.DegLatL.Name = "DegLatL";
            this.DegLatL.Score = -1;
            this.DegLatL.Size = new System.Drawing.Size(465, 32);
            this.DegLatL.TabIndex = 4;
            this.DegLatL.TotalScore = ((double)(0));
            // 
            // PostureL
            // 
            this.PostureL.DropDownEnabled = true;
            this.PostureL.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PostureL.IsBold = false;
            this.PostureL.Key = null;
            this.PostureL.LabelText = "Postural Orientation";
            this.PostureL.Location = new System.Drawing.Point(4, 231);
            this.PostureL.Name = "PostureL";
            this.PostureL.Score = -1;
            this.PostureL.Size = new System.Drawing.Size(465, 32);
            this.PostureL.TabIndex = 5;
            this.PostureL.TotalScore = ((double)(0));
            // 
            // VasL
            // 
            this.VasL.DropDownEnabled = true;
            this.VasL.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VasL.IsBold = false;
            this.VasL.Key = null;
            this.VasL.LabelText = "Patient Pain (VAS)";
            this.VasL.Location = new System.Drawing.Point(4, 308);
            this.VasL.Name = "VasL";
            this.VasL.Score = -1;
            this.VasL.Size = new System.Drawing.Size(465, 32);
            this.VasL.TabIndex = 6;
            this.VasL.TotalScore = ((double)(0));
            // 
            // Oswestry
            // 
            this.Oswestry.DropDownEnabled = true;
            this.Oswestry.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Oswestry.IsBold = false;
            this.Oswestry.Key = null;
            this.Oswestry.LabelText = "Oswestry";
            this.Oswestry.Location = new System.Drawing.Point(4, 346);
            this.Oswestry.Name = "Oswestry";
            this.Oswestry.Score = -1;
            this.Oswestry.Size = new System.Drawing.Size(465, 32);
            this.Oswestry.TabIndex = 7;
            this.Oswestry.TotalScore = ((double)(0));
            // 
            // HsmsL
            // 
            this.HsmsL.DropDownEnabled = true;
            this.HsmsL.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HsmsL.IsBold = false;
            this.HsmsL.Key = null;
            this.HsmsL.LabelText = "HSMS Failed Tests";
            this.HsmsL.Location = new System.Drawing.Point(4, 423);
            this.HsmsL.Name = "HsmsL";
            this.HsmsL.Score = -1;
            this.HsmsL.Size = new System.Drawing.Size(465, 32);
            this.HsmsL.TabIndex = 8;
            this.HsmsL.TotalScore = ((double)(0));
            // 
            // OrthoL
            // 
            this.OrthoL.DropDownEnabled = true;
            this.OrthoL.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OrthoL.IsBold = false;
            this.OrthoL.Key = null;
            this.OrthoL.LabelText = "Positive Ortho Tests";
            this.OrthoL.Location = new System.Drawing.Point(4, 461);
            this.OrthoL.Name = "OrthoL";
            this.OrthoL.Score = -1;
            this.OrthoL.Size = new System.Drawing.Size(465, 32);
            this.OrthoL.TabIndex = 9;
            this.OrthoL.TotalScore = ((double)(0));
            // 
            // NeuroL
            // 
            this.NeuroL.DropDownEnabled = true;
            this.NeuroL.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NeuroL.IsBold = false;
            this.NeuroL.Key = null;
            this.NeuroL.LabelText = "Abnormal Neuro Tests";
            this.NeuroL.Location = new System.Drawing.Point(4, 499);
            this.NeuroL.Name = "NeuroL";
            this.NeuroL.Score = -1;
            this.NeuroL.Size = new System.Drawing.Size(465, 32);
            this.NeuroL.TabIndex = 212;
            this.NeuroL.TotalScore = ((double)(0));
            // 
            // RomC
            // 
            this.RomC.DropDownEnabled = true;
            this.RomC.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RomC.IsBold = false;
            this.RomC.Key = null;
            this.RomC.LabelText = "Range of Motion";
            this.RomC.Location = new System.Drawing.Point(4, 4);
            this.RomC.Name = "RomC";
            this.RomC.Score = -1;
            this.RomC.Size = new System.Drawing.Size(465, 32);
            this.RomC.TabIndex = 0;
            this.RomC.TotalScore = ((double)(0));
            // 
            // DysSegC
            // 
            this.DysSegC.DropDownEnabled = true;
            this.DysSegC.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DysSegC.IsBold = false;
            this.DysSegC.Key = null;
            this.DysSegC.LabelText = "Dysfunctional Segments";
            this.DysSegC.Location = new System.Drawing.Point(4, 42);
            this.DysSegC.Name = "DysSegC";
            this.DysSegC.Score = -1;
            this.DysSegC.Size = new System.Drawing.Size(465, 32);
            this.DysSegC.TabIndex = 1;
            this.DysSegC.TotalScore = ((double)(0));
            // 
            // SagC
            // 
            this.SagC.DropDownEnabled = true;
            this.SagC.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SagC.IsBold = false;
            this.SagC.Key = null;
            this.SagC.LabelText = "Decreased Curve";
            this.SagC.Location = new System.Drawing.Point(4, 117);
            this.SagC.Name = "SagC";
            this.SagC.Score = -1;
            this.SagC.Size = new System.Drawing.Size(465, 32);
            this.SagC.TabIndex = 2;
            this.SagC.TotalScore = ((double)(0));
            // 
            // SpineC
            // 
            this.SpineC.DropDownEnabled = true;
            this.SpineC.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SpineC.IsBold = false;
            this.SpineC.Key = null;
            this.SpineC.LabelText = "Lateral Deviation";
            this.SpineC.Location = new System.Drawing.Point(4, 155);
            this.SpineC.Name = "SpineC";
            this.SpineC.Score = -1;
            this.SpineC.Size = new System.Drawing.Size(465, 32);
            this.SpineC.TabIndex = 3;
            this.SpineC.TotalScore = ((double)(0));
            // 
            // DegLatC
            // 
            this.DegLatC.DropDownEnabled = true;
            this.DegLatC.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DegLatC.IsBold = false;
            this.DegLatC.Key = null;
            this.DegLatC.LabelText = "Degeneration";
            this.DegLatC.Location = new System.Drawing.Point(4, 193);
            this.DegLatC.Name = "DegLatC";
            this.DegLatC.Score = -1;
            this.DegLatC.Size = new System.Drawing.Size(465, 32);
            this.DegLatC.TabIndex = 4;
            this.DegLatC.TotalScore = ((double)(0));
            // 
            // PostureC
            // 
            this.PostureC.DropDownEnabled = true;
            this.PostureC.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PostureC.IsBold = false;
            this.PostureC.Key = null;
            this.PostureC.LabelText = "Postural Orientation";
            this.PostureC.Location = new System.Drawing.Point(4, 231);
            this.PostureC.Name = "PostureC";
            this.PostureC.Score = -1;
            this.PostureC.Size = new System.Drawing.Size(465, 32);
            this.PostureC.TabIndex = 5;
            this.PostureC.TotalScore = ((double)(0));
            // 
            // VasC
            // 
            this.VasC.DropDownEnabled = true;
            this.VasC.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VasC.IsBold = false;
            this.VasC.Key = null;
            this.VasC.LabelText = "Patient Pain (VAS)";
            this.VasC.Location = new System.Drawing.Point(4, 308);
            this.VasC.Name = "VasC";
            this.VasC.Score = -1;
            this.VasC.Size = new System.Drawing.Size(465, 32);
            this.VasC.TabIndex = 6;
            this.VasC.TotalScore = ((double)(0));
            // 
            // Neck
            // 
            this.Neck.DropDownEnabled = true;
            this.Neck.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Neck.IsBold = false;
            this.Neck.Key = null;
            this.Neck.LabelText = "Neck Pain Disability Score";
            this.Neck.Location = new System.Drawing.Point(4, 346);
            this.Neck.Name = "Neck";
            this.Neck.Score = -1;
            this.Neck.Size = new System.Drawing.Size(465, 32);
            this.Neck.TabIndex = 7;
            this.Neck.TotalScore = ((double)(0));
            // 
            // HsmsC
            // 
            this.HsmsC.DropDownEnabled = true;
            this.HsmsC.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HsmsC.IsBold = false;
            this.HsmsC.Key = null;
            this.HsmsC.LabelText = "HSMS Failed Tests";
            this.HsmsC.Location = new System.Drawing.Point(4, 423);
            this.HsmsC.Name = "HsmsC";
            this.HsmsC.Score = -1;
            this.HsmsC.Size = new System.Drawing.Size(465, 32);
            this.HsmsC.TabIndex = 8;
            this.HsmsC.TotalScore = ((double)(0));
            // 
            // OrthoC
            // 
            this.OrthoC.DropDownEnabled = true;
            this.OrthoC.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OrthoC.IsBold = false;
            this.OrthoC.Key = null;
            this.OrthoC.LabelText = "Positive Ortho Tests";
            this.OrthoC.Location = new System.Drawing.Point(4, 461);
            this.OrthoC.Name = "OrthoC";
            this.OrthoC.Score = -1;
            this.OrthoC.Size = new System.Drawing.Size(465, 32);
            this.OrthoC.TabIndex = 9;
            this.OrthoC.TotalScore = ((double)(0));
            // 
            // NeuroC
            // 
            this.NeuroC.DropDownEnabled = true;
            this.NeuroC.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NeuroC.IsBold = false;
            this.NeuroC.Key = null;
            this.NeuroC.LabelText = "Abnormal Neuro Tests";
            this.NeuroC.Location = new System.Drawing.Point(4, 499);
            this.NeuroC.Name = "NeuroC";
            this.NeuroC.Score = -1;
            this.NeuroC.Size = new System.Drawing.Size(465, 32);
            this.NeuroC.TabIndex = 10;
            this.NeuroC.TotalScore = ((double)(0));
            // 
            // ShiScoreView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.Lpanel);
            this.Controls.Add(this.Cpanel);
            this.Controls.Add(this.UltraLabel3);
            this.Controls.Add(this.UltraLabel4);
            this.Controls.Add(this.UltraLabel5);
            this.Controls.Add(this.UltraLabel9);
            this.Controls.Add(this.UltraLabel10);
            this.Controls.Add(this.Mobility);
            this.Controls.Add(this.Alignment);
            this.Controls.Add(this.Stability);
            this.Controls.Add(this.Pain);
            this.Controls.Add(this.UltraLabel19);
            this.Controls.Add(this.Total);
            this.Controls.Add(this.txtNotes);
            this.Controls.Add(this.lblNotes);
            this.Controls.Add(this.UltraLabel16);
            this.Controls.Add(this.UltraLabel12);
            this.Controls.Add(this.UltraLabel8);
            this.Controls.Add(this.UltraLabel14);
            this.Controls.Add(this.UltraLabel18);
            this.Controls.Add(this.lblLabel);
            this.Controls.Add(this.XrayEditor);
            this.Controls.Add(this.UltraLabel2);
            this.Controls.Add(this.btnAllWnl);
            this.Controls.Add(this.ExamTypeEditor);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ShiScoreView";
            this.Size = new System.Drawing.Size(1100, 731);
            ((System.ComponentModel.ISupportInitialize)(this.XrayEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExamTypeEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotes)).EndInit();
            this.Cpanel.ResumeLayout(false);
            this.Cpanel.PerformLayout();
            this.Lpanel.ResumeLayout(false);
            this.Lpanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor XrayEditor;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel2;
        internal Infragistics.Win.Misc.UltraButton btnAllWnl;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor ExamTypeEditor;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel18;
        internal Infragistics.Win.Misc.UltraLabel lblLabel;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel16;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel12;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel8;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel14;
        ShiScore RomC;
        ShiScore DysSegC;
        ShiScore SagC;
        ShiScore SpineC;
        ShiScore DegLatC;
        ShiScore PostureC;
        ShiScore VasC;
        ShiScore Neck;
        ShiScore HsmsC;
        ShiScore OrthoC;
        ShiScore NeuroC;
        ShiScore RomL;
        ShiScore DysSegL;
        ShiScore SagL;
        ShiScore SpineL;
        ShiScore DegLatL;
        ShiScore PostureL;
        ShiScore VasL;
        ShiScore Oswestry;
        ShiScore HsmsL;
        ShiScore OrthoL;
        ShiScore NeuroL;
        
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtNotes;
        internal Infragistics.Win.Misc.UltraLabel lblNotes;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel3;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel4;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel5;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel9;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel10;
        internal Infragistics.Win.Misc.UltraLabel Mobility;
        internal Infragistics.Win.Misc.UltraLabel Alignment;
        internal Infragistics.Win.Misc.UltraLabel Stability;
        internal Infragistics.Win.Misc.UltraLabel Pain;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel19;
        internal Infragistics.Win.Misc.UltraLabel Total;
        private System.Windows.Forms.Panel Cpanel;
        private System.Windows.Forms.Panel Lpanel;
        internal Infragistics.Win.Misc.UltraLabel MobilityC;
        internal Infragistics.Win.Misc.UltraLabel AlignmentC;
        internal Infragistics.Win.Misc.UltraLabel PainC;
        internal Infragistics.Win.Misc.UltraLabel StabilityC;
        internal Infragistics.Win.Misc.UltraLabel MobilityL;
        internal Infragistics.Win.Misc.UltraLabel AlignmentL;
        internal Infragistics.Win.Misc.UltraLabel PainL;
        internal Infragistics.Win.Misc.UltraLabel StabilityL;
        #endregion
    }
}
