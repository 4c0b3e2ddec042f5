namespace NorroTra.Modules.EhrPortal
{
    partial class PersonalHistoryView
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
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton("edit");
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PersonalHistoryView));
            this.UltraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.numChildren = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.LeisureEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.optMarital = new NorroTra.Modules.Common.CheckBoxOptionSet();
            this.optExFreq = new NorroTra.Modules.Common.CheckBoxOptionSet();
            this.optExInt = new NorroTra.Modules.Common.CheckBoxOptionSet();
            this.optRest = new NorroTra.Modules.Common.CheckBoxOptionSet();
            this.optSleep = new NorroTra.Modules.Common.CheckBoxOptionSet();
            this.optDiet = new NorroTra.Modules.Common.CheckBoxOptionSet();
            this.optSmoke = new NorroTra.Modules.Common.CheckBoxOptionSet();
            this.optCaffeine = new NorroTra.Modules.Common.CheckBoxOptionSet();
            this.optAlcohol = new NorroTra.Modules.Common.CheckBoxOptionSet();
            this.optStreetDrugs = new NorroTra.Modules.Common.CheckBoxOptionSet();
            this.optEmploy = new NorroTra.Modules.Common.CheckBoxOptionSet();
            ((System.ComponentModel.ISupportInitialize)(this.numChildren)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeisureEditor)).BeginInit();
            this.SuspendLayout();
            // 
            // UltraLabel11
            // 
            appearance1.TextHAlignAsString = "Right";
            appearance1.TextVAlignAsString = "Middle";
            this.UltraLabel11.Appearance = appearance1;
            this.UltraLabel11.Location = new System.Drawing.Point(3, 383);
            this.UltraLabel11.Name = "UltraLabel11";
            this.UltraLabel11.Size = new System.Drawing.Size(174, 20);
            this.UltraLabel11.TabIndex = 36;
            this.UltraLabel11.Text = "Street Drugs";
            // 
            // UltraLabel10
            // 
            appearance2.TextHAlignAsString = "Right";
            appearance2.TextVAlignAsString = "Middle";
            this.UltraLabel10.Appearance = appearance2;
            this.UltraLabel10.Location = new System.Drawing.Point(3, 345);
            this.UltraLabel10.Name = "UltraLabel10";
            this.UltraLabel10.Size = new System.Drawing.Size(174, 20);
            this.UltraLabel10.TabIndex = 35;
            this.UltraLabel10.Text = "Alcoholic Beverages";
            // 
            // UltraLabel1
            // 
            appearance3.TextHAlignAsString = "Right";
            appearance3.TextVAlignAsString = "Middle";
            this.UltraLabel1.Appearance = appearance3;
            this.UltraLabel1.Location = new System.Drawing.Point(3, 9);
            this.UltraLabel1.Name = "UltraLabel1";
            this.UltraLabel1.Size = new System.Drawing.Size(174, 20);
            this.UltraLabel1.TabIndex = 26;
            this.UltraLabel1.Text = "Marital Status";
            // 
            // UltraLabel2
            // 
            appearance4.TextHAlignAsString = "Right";
            appearance4.TextVAlignAsString = "Middle";
            this.UltraLabel2.Appearance = appearance4;
            this.UltraLabel2.Location = new System.Drawing.Point(3, 44);
            this.UltraLabel2.Name = "UltraLabel2";
            this.UltraLabel2.Size = new System.Drawing.Size(174, 20);
            this.UltraLabel2.TabIndex = 27;
            this.UltraLabel2.Text = "Number of Children";
            // 
            // UltraLabel3
            // 
            appearance5.TextHAlignAsString = "Right";
            appearance5.TextVAlignAsString = "Middle";
            this.UltraLabel3.Appearance = appearance5;
            this.UltraLabel3.Location = new System.Drawing.Point(3, 79);
            this.UltraLabel3.Name = "UltraLabel3";
            this.UltraLabel3.Size = new System.Drawing.Size(174, 20);
            this.UltraLabel3.TabIndex = 28;
            this.UltraLabel3.Text = "Exercise Frequency";
            // 
            // UltraLabel4
            // 
            appearance6.TextHAlignAsString = "Right";
            appearance6.TextVAlignAsString = "Middle";
            this.UltraLabel4.Appearance = appearance6;
            this.UltraLabel4.Location = new System.Drawing.Point(3, 117);
            this.UltraLabel4.Name = "UltraLabel4";
            this.UltraLabel4.Size = new System.Drawing.Size(174, 20);
            this.UltraLabel4.TabIndex = 29;
            this.UltraLabel4.Text = "Exercise Intensity";
            // 
            // UltraLabel5
            // 
            appearance7.TextHAlignAsString = "Right";
            appearance7.TextVAlignAsString = "Middle";
            this.UltraLabel5.Appearance = appearance7;
            this.UltraLabel5.Location = new System.Drawing.Point(3, 155);
            this.UltraLabel5.Name = "UltraLabel5";
            this.UltraLabel5.Size = new System.Drawing.Size(174, 20);
            this.UltraLabel5.TabIndex = 30;
            this.UltraLabel5.Text = "Sufficient Rest";
            // 
            // UltraLabel6
            // 
            appearance8.TextHAlignAsString = "Right";
            appearance8.TextVAlignAsString = "Middle";
            this.UltraLabel6.Appearance = appearance8;
            this.UltraLabel6.Location = new System.Drawing.Point(3, 193);
            this.UltraLabel6.Name = "UltraLabel6";
            this.UltraLabel6.Size = new System.Drawing.Size(174, 20);
            this.UltraLabel6.TabIndex = 31;
            this.UltraLabel6.Text = "Hours of Sleep";
            // 
            // UltraLabel7
            // 
            appearance9.TextHAlignAsString = "Right";
            appearance9.TextVAlignAsString = "Middle";
            this.UltraLabel7.Appearance = appearance9;
            this.UltraLabel7.Location = new System.Drawing.Point(3, 231);
            this.UltraLabel7.Name = "UltraLabel7";
            this.UltraLabel7.Size = new System.Drawing.Size(174, 20);
            this.UltraLabel7.TabIndex = 32;
            this.UltraLabel7.Text = "Well Balance Diet";
            // 
            // UltraLabel8
            // 
            appearance10.TextHAlignAsString = "Right";
            appearance10.TextVAlignAsString = "Middle";
            this.UltraLabel8.Appearance = appearance10;
            this.UltraLabel8.Location = new System.Drawing.Point(3, 269);
            this.UltraLabel8.Name = "UltraLabel8";
            this.UltraLabel8.Size = new System.Drawing.Size(174, 20);
            this.UltraLabel8.TabIndex = 33;
            this.UltraLabel8.Text = "Smoke";
            // 
            // UltraLabel9
            // 
            appearance11.TextHAlignAsString = "Right";
            appearance11.TextVAlignAsString = "Middle";
            this.UltraLabel9.Appearance = appearance11;
            this.UltraLabel9.Location = new System.Drawing.Point(3, 307);
            this.UltraLabel9.Name = "UltraLabel9";
            this.UltraLabel9.Size = new System.Drawing.Size(174, 20);
            this.UltraLabel9.TabIndex = 34;
            this.UltraLabel9.Text = "Caffeinated Beverages";
            // 
            // UltraLabel12
            // 
            appearance12.TextHAlignAsString = "Right";
            appearance12.TextVAlignAsString = "Middle";
            this.UltraLabel12.Appearance = appearance12;
            this.UltraLabel12.Location = new System.Drawing.Point(3, 421);
            this.UltraLabel12.Name = "UltraLabel12";
            this.UltraLabel12.Size = new System.Drawing.Size(174, 20);
            this.UltraLabel12.TabIndex = 37;
            this.UltraLabel12.Text = "Employment Status";
            // 
            // UltraLabel13
            // 
            appearance13.TextHAlignAsString = "Right";
            appearance13.TextVAlignAsString = "Middle";
            this.UltraLabel13.Appearance = appearance13;
            this.UltraLabel13.Location = new System.Drawing.Point(3, 456);
            this.UltraLabel13.Name = "UltraLabel13";
            this.UltraLabel13.Size = new System.Drawing.Size(174, 20);
            this.UltraLabel13.TabIndex = 38;
            this.UltraLabel13.Text = "Leisure Activities";
            // 
            // numChildren
            // 
            this.numChildren.Location = new System.Drawing.Point(195, 41);
            this.numChildren.MaxValue = ((object)(100));
            this.numChildren.MinValue = ((object)(0));
            this.numChildren.Name = "numChildren";
            this.numChildren.PromptChar = ' ';
            this.numChildren.Size = new System.Drawing.Size(83, 26);
            this.numChildren.SpinButtonDisplayStyle = (Infragistics.Win.ButtonDisplayStyle)2;
            this.numChildren.TabIndex = 1;
            this.numChildren.ValueChanged += new System.EventHandler(this.NumChildren_ValueChanged);
            this.numChildren.Enter += new System.EventHandler(this.NumChildren_Enter);
            // 
            // LeisureEditor
            // 
            appearance14.BackColor = System.Drawing.Color.White;
            appearance14.Image = ((object)(resources.GetObject("appearance14.Image")));
            editorButton1.Appearance = appearance14;
            editorButton1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            editorButton1.Key = "edit";
            this.LeisureEditor.ButtonsRight.Add(editorButton1);
            this.LeisureEditor.Location = new System.Drawing.Point(195, 453);
            this.LeisureEditor.MaxLength = 1000;
            this.LeisureEditor.Name = "LeisureEditor";
            this.LeisureEditor.ShowOverflowIndicator = true;
            this.LeisureEditor.Size = new System.Drawing.Size(433, 26);
            this.LeisureEditor.TabIndex = 12;
            this.LeisureEditor.ValueChanged += new System.EventHandler(this.LeisureEditor_ValueChanged);
            this.LeisureEditor.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.LeisureEditor_EditorButtonClick);
            // 
            // optMarital
            // 
            this.optMarital.AllowMultiSelect = false;
            this.optMarital.AutoSize = true;
            this.optMarital.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.optMarital.Code = null;
            this.optMarital.Location = new System.Drawing.Point(195, 4);
            this.optMarital.Margin = new System.Windows.Forms.Padding(4);
            this.optMarital.Name = "optMarital";
            this.optMarital.Size = new System.Drawing.Size(76, 30);
            this.optMarital.TabIndex = 0;
            this.optMarital.Value = "";
            this.optMarital.Vertical = false;
            // 
            // optExFreq
            // 
            this.optExFreq.AllowMultiSelect = false;
            this.optExFreq.AutoSize = true;
            this.optExFreq.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.optExFreq.Code = null;
            this.optExFreq.Location = new System.Drawing.Point(195, 74);
            this.optExFreq.Margin = new System.Windows.Forms.Padding(4);
            this.optExFreq.Name = "optExFreq";
            this.optExFreq.Size = new System.Drawing.Size(76, 30);
            this.optExFreq.TabIndex = 2;
            this.optExFreq.Value = "";
            this.optExFreq.Vertical = false;
            // 
            // optExInt
            // 
            this.optExInt.AllowMultiSelect = false;
            this.optExInt.AutoSize = true;
            this.optExInt.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.optExInt.Code = null;
            this.optExInt.Location = new System.Drawing.Point(195, 112);
            this.optExInt.Margin = new System.Windows.Forms.Padding(4);
            this.optExInt.Name = "optExInt";
            this.optExInt.Size = new System.Drawing.Size(76, 30);
            this.optExInt.TabIndex = 3;
            this.optExInt.Value = "";
            this.optExInt.Vertical = false;
            // 
            // optRest
            // 
            this.optRest.AllowMultiSelect = false;
            this.optRest.AutoSize = true;
            this.optRest.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.optRest.Code = null;
            this.optRest.Location = new System.Drawing.Point(195, 150);
            this.optRest.Margin = new System.Windows.Forms.Padding(4);
            this.optRest.Name = "optRest";
            this.optRest.Size = new System.Drawing.Size(76, 30);
            this.optRest.TabIndex = 4;
            this.optRest.Value = "";
            this.optRest.Vertical = false;
            // 
            // optSleep
            // 
            this.optSleep.AllowMultiSelect = false;
            this.optSleep.AutoSize = true;
            this.optSleep.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.optSleep.Code = null;
            this.optSleep.Location = new System.Drawing.Point(195, 188);
            this.optSleep.Margin = new System.Windows.Forms.Padding(4);
            this.optSleep.Name = "optSleep";
            this.optSleep.Size = new System.Drawing.Size(76, 30);
            this.optSleep.TabIndex = 5;
            this.optSleep.Value = "";
            this.optSleep.Vertical = false;
            // 
            // optDiet
            // 
            this.optDiet.AllowMultiSelect = false;
            this.optDiet.AutoSize = true;
            this.optDiet.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.optDiet.Code = null;
            this.optDiet.Location = new System.Drawing.Point(195, 226);
            this.optDiet.Margin = new System.Windows.Forms.Padding(4);
            this.optDiet.Name = "optDiet";
            this.optDiet.Size = new System.Drawing.Size(76, 30);
            this.optDiet.TabIndex = 6;
            this.optDiet.Value = "";
            this.optDiet.Vertical = false;
            // 
            // optSmoke
            // 
            this.optSmoke.AllowMultiSelect = false;
            this.optSmoke.AutoSize = true;
            this.optSmoke.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.optSmoke.Code = null;
            this.optSmoke.Location = new System.Drawing.Point(195, 264);
            this.optSmoke.Margin = new System.Windows.Forms.Padding(4);
            this.optSmoke.Name = "optSmoke";
            this.optSmoke.Size = new System.Drawing.Size(76, 30);
            this.optSmoke.TabIndex = 7;
            this.optSmoke.Value = "";
            this.optSmoke.Vertical = false;
            // 
            // optCaffeine
            // 
            this.optCaffeine.AllowMultiSelect = false;
            this.optCaffeine.AutoSize = true;
            this.optCaffeine.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.optCaffeine.Code = null;
            this.optCaffeine.Location = new System.Drawing.Point(195, 302);
            this.optCaffeine.Margin = new System.Windows.Forms.Padding(4);
            this.optCaffeine.Name = "optCaffeine";
            this.optCaffeine.Size = new System.Drawing.Size(76, 30);
            this.optCaffeine.TabIndex = 8;
            this.optCaffeine.Value = "";
            this.optCaffeine.Vertical = false;
            // 
            // optAlcohol
            // 
            this.optAlcohol.AllowMultiSelect = false;
            this.optAlcohol.AutoSize = true;
            this.optAlcohol.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.optAlcohol.Code = null;
            this.optAlcohol.Location = new System.Drawing.Point(195, 340);
            this.optAlcohol.Margin = new System.Windows.Forms.Padding(4);
            this.optAlcohol.Name = "optAlcohol";
            this.optAlcohol.Size = new System.Drawing.Size(76, 30);
            this.optAlcohol.TabIndex = 9;
            this.optAlcohol.Value = "";
            this.optAlcohol.Vertical = false;
            // 
            // optStreetDrugs
            // 
            this.optStreetDrugs.AllowMultiSelect = false;
            this.optStreetDrugs.AutoSize = true;
            this.optStreetDrugs.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.optStreetDrugs.Code = null;
            this.optStreetDrugs.Location = new System.Drawing.Point(195, 378);
            this.optStreetDrugs.Margin = new System.Windows.Forms.Padding(4);
            this.optStreetDrugs.Name = "optStreetDrugs";
            this.optStreetDrugs.Size = new System.Drawing.Size(76, 30);
            this.optStreetDrugs.TabIndex = 10;
            this.optStreetDrugs.Value = "";
            this.optStreetDrugs.Vertical = false;
            // 
            // optEmploy
            // 
            this.optEmploy.AllowMultiSelect = false;
            this.optEmploy.AutoSize = true;
            this.optEmploy.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.optEmploy.Code = null;
            this.optEmploy.Location = new System.Drawing.Point(195, 416);
            this.optEmploy.Margin = new System.Windows.Forms.Padding(4);
            this.optEmploy.Name = "optEmploy";
            this.optEmploy.Size = new System.Drawing.Size(76, 30);
            this.optEmploy.TabIndex = 11;
            this.optEmploy.Value = "";
            this.optEmploy.Vertical = false;
            // 
            // PersonalHistoryView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.numChildren);
            this.Controls.Add(this.LeisureEditor);
            this.Controls.Add(this.optMarital);
            this.Controls.Add(this.optExFreq);
            this.Controls.Add(this.optExInt);
            this.Controls.Add(this.optRest);
            this.Controls.Add(this.optSleep);
            this.Controls.Add(this.optDiet);
            this.Controls.Add(this.optSmoke);
            this.Controls.Add(this.optCaffeine);
            this.Controls.Add(this.optAlcohol);
            this.Controls.Add(this.optStreetDrugs);
            this.Controls.Add(this.optEmploy);
            this.Controls.Add(this.UltraLabel11);
            this.Controls.Add(this.UltraLabel10);
            this.Controls.Add(this.UltraLabel1);
            this.Controls.Add(this.UltraLabel2);
            this.Controls.Add(this.UltraLabel3);
            this.Controls.Add(this.UltraLabel4);
            this.Controls.Add(this.UltraLabel5);
            this.Controls.Add(this.UltraLabel6);
            this.Controls.Add(this.UltraLabel7);
            this.Controls.Add(this.UltraLabel8);
            this.Controls.Add(this.UltraLabel9);
            this.Controls.Add(this.UltraLabel12);
            this.Controls.Add(this.UltraLabel13);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "PersonalHistoryView";
            this.Size = new System.Drawing.Size(711, 493);
            ((System.ComponentModel.ISupportInitialize)(this.numChildren)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeisureEditor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
        private Infragistics.Win.Misc.UltraLabel UltraLabel11;
        private Infragistics.Win.Misc.UltraLabel UltraLabel10;
        private Infragistics.Win.Misc.UltraLabel UltraLabel1;
        private Infragistics.Win.Misc.UltraLabel UltraLabel2;
        private Infragistics.Win.Misc.UltraLabel UltraLabel3;
        private Infragistics.Win.Misc.UltraLabel UltraLabel4;
        private Infragistics.Win.Misc.UltraLabel UltraLabel5;
        private Infragistics.Win.Misc.UltraLabel UltraLabel6;
        private Infragistics.Win.Misc.UltraLabel UltraLabel7;
        private Infragistics.Win.Misc.UltraLabel UltraLabel8;
        private Infragistics.Win.Misc.UltraLabel UltraLabel9;
        private Infragistics.Win.Misc.UltraLabel UltraLabel12;
        private Infragistics.Win.Misc.UltraLabel UltraLabel13;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor numChildren;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor LeisureEditor;
        private Common.CheckBoxOptionSet optMarital;
        private Common.CheckBoxOptionSet optExFreq;
        private Common.CheckBoxOptionSet optExInt;
        private Common.CheckBoxOptionSet optRest;
        private Common.CheckBoxOptionSet optSleep;
        private Common.CheckBoxOptionSet optDiet;
        private Common.CheckBoxOptionSet optSmoke;
        private Common.CheckBoxOptionSet optCaffeine;
        private Common.CheckBoxOptionSet optAlcohol;
        private Common.CheckBoxOptionSet optStreetDrugs;
        private Common.CheckBoxOptionSet optEmploy;
    }
}
