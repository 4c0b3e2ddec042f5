/*
 * A Windows Forms user control for entering one weight-log measurement for a patient: height in
 * feet and inches, goal weight, date, weight, body circumferences, body fat percent and a
 * read-only BMI. The constructor records the patient id and starts in loading mode. Initialize
 * fills the editors from a log record and the patient's stored height and goal, then ends loading
 * so later height and goal edits are pushed to the open patient form. Weight and height changes
 * recompute BMI. Save requires a height, writes the log, updates the patient, asks the main
 * presenter to reload and closes the parent form.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using System.Drawing;
using ZendeTor;
using CydeVo;
using CydeVo.QueryObj;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace NorroTra.Modules.PatientInfo
{
    public class WeightLossView : System.Windows.Forms.UserControl
    {

        //UserControl overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // The container can be null when the designer added no components.
            if (disposing && components is object)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        private Infragistics.Win.UltraWinEditors.UltraNumericEditor numGoal;
        /// <summary>
        /// Read-only and not a tab stop, so it changes only through CalcBMI or Initialize.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor numBMI;
        private Infragistics.Win.Misc.UltraLabel UltraLabel9;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor numBodyFat;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor numThigh;
        private Infragistics.Win.Misc.UltraLabel UltraLabel7;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor numCalf;
        private Infragistics.Win.Misc.UltraButton CancelButton;
        private Infragistics.Win.Misc.UltraLabel UltraLabel8;
        private Infragistics.Win.Misc.UltraButton SaveButton;
        private Infragistics.Win.Misc.UltraLabel UltraLabel10;
        private Infragistics.Win.Misc.UltraLabel UltraLabel41;
        /// <summary>
        /// Feet wrap within 0 to 7 and inches within 0 to 11, so GetHeight can return at most 95
        /// inches.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor numHeightFeet;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor numHeightInches;
        private Infragistics.Win.Misc.UltraLabel UltraLabel12;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor datMeasure;
        private Infragistics.Win.Misc.UltraLabel UltraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor numWeight;
        private Infragistics.Win.Misc.UltraLabel UltraLabel2;
        private Infragistics.Win.Misc.UltraLabel UltraLabel6;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor numWaist;
        private Infragistics.Win.Misc.UltraLabel UltraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor numWrist;
        private Infragistics.Win.Misc.UltraLabel UltraLabel5;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor numHip;
        private Infragistics.Win.Misc.UltraLabel UltraLabel4;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor numForearm;
        private System.Windows.Forms.TableLayoutPanel SavePanel;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            var appearance1 = new Infragistics.Win.Appearance();
            var appearance2 = new Infragistics.Win.Appearance();
            var appearance3 = new Infragistics.Win.Appearance();
            var appearance4 = new Infragistics.Win.Appearance();
            var appearance5 = new Infragistics.Win.Appearance();
            var appearance6 = new Infragistics.Win.Appearance();
            var appearance7 = new Infragistics.Win.Appearance();
            var appearance8 = new Infragistics.Win.Appearance();
            var appearance9 = new Infragistics.Win.Appearance();
            var appearance10 = new Infragistics.Win.Appearance();
            var appearance11 = new Infragistics.Win.Appearance();
            var appearance12 = new Infragistics.Win.Appearance();
            var appearance13 = new Infragistics.Win.Appearance();
            numGoal = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            numBMI = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            UltraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            numBodyFat = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            numThigh = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            UltraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            numCalf = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            CancelButton = new Infragistics.Win.Misc.UltraButton();
            UltraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            SaveButton = new Infragistics.Win.Misc.UltraButton();
            UltraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            UltraLabel41 = new Infragistics.Win.Misc.UltraLabel();
            numHeightFeet = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            numHeightInches = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            UltraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            datMeasure = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            numWeight = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            UltraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            numWaist = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            numWrist = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            numHip = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            numForearm = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            SavePanel = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)numGoal).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numBMI).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numBodyFat).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numThigh).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numCalf).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numHeightFeet).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numHeightInches).BeginInit();
            ((System.ComponentModel.ISupportInitialize)datMeasure).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numWeight).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numWaist).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numWrist).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numHip).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numForearm).BeginInit();
            SuspendLayout();
            // 
            // numGoal
            // 
            numGoal.Location = new System.Drawing.Point(167, 59);
            numGoal.MaskInput = "nnn.n";
            numGoal.MaxValue = 999;
            numGoal.MinValue = 0;
            numGoal.Name = "numGoal";
            numGoal.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            numGoal.PromptChar = ' ';
            numGoal.Size = new System.Drawing.Size(110, 26);
            numGoal.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            numGoal.TabIndex = 2;
            numGoal.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.Field;
            numGoal.Tag = "Weight";
            numGoal.ValueChanged += new EventHandler(this.numGoal_ValueChanged);
            // 
            // numBMI
            // 
            appearance1.BackColorDisabled = System.Drawing.Color.White;
            appearance1.ForeColorDisabled = System.Drawing.Color.Black;
            numBMI.Appearance = appearance1;
            numBMI.Location = new System.Drawing.Point(167, 379);
            numBMI.MaskInput = "n,nnn.n";
            numBMI.MaxValue = 1000;
            numBMI.MinValue = 0;
            numBMI.Name = "numBMI";
            numBMI.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            numBMI.PromptChar = ' ';
            numBMI.ReadOnly = true;
            numBMI.Size = new System.Drawing.Size(110, 26);
            numBMI.TabIndex = 12;
            numBMI.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.Field;
            numBMI.TabStop = false;
            // 
            // UltraLabel9
            // 
            appearance2.TextHAlignAsString = "Right";
            UltraLabel9.Appearance = appearance2;
            UltraLabel9.AutoSize = true;
            UltraLabel9.Location = new System.Drawing.Point(117, 383);
            UltraLabel9.Name = "UltraLabel9";
            UltraLabel9.Size = new System.Drawing.Size(33, 19);
            UltraLabel9.TabIndex = 163;
            UltraLabel9.Text = "BMI";
            // 
            // numBodyFat
            // 
            numBodyFat.Location = new System.Drawing.Point(167, 347);
            numBodyFat.MaskInput = "nnn.nn";
            numBodyFat.MaxValue = 100;
            numBodyFat.MinValue = 0;
            numBodyFat.Name = "numBodyFat";
            numBodyFat.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            numBodyFat.PromptChar = ' ';
            numBodyFat.Size = new System.Drawing.Size(110, 26);
            numBodyFat.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            numBodyFat.SpinWrapBehavior = Infragistics.Win.UltraWinEditors.SpinWrapBehavior.Wrap;
            numBodyFat.TabIndex = 11;
            numBodyFat.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.Field;
            numBodyFat.Enter += new EventHandler(this.NumEditor_Enter);
            // 
            // numThigh
            // 
            numThigh.Location = new System.Drawing.Point(167, 315);
            numThigh.MaskInput = "nnn.n";
            numThigh.MaxValue = 999;
            numThigh.MinValue = 0;
            numThigh.Name = "numThigh";
            numThigh.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            numThigh.PromptChar = ' ';
            numThigh.Size = new System.Drawing.Size(110, 26);
            numThigh.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            numThigh.SpinWrapBehavior = Infragistics.Win.UltraWinEditors.SpinWrapBehavior.Wrap;
            numThigh.TabIndex = 10;
            numThigh.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.Field;
            numThigh.Enter += new EventHandler(this.NumEditor_Enter);
            // 
            // UltraLabel7
            // 
            appearance3.TextHAlignAsString = "Right";
            UltraLabel7.Appearance = appearance3;
            UltraLabel7.AutoSize = true;
            UltraLabel7.Location = new System.Drawing.Point(106, 319);
            UltraLabel7.Name = "UltraLabel7";
            UltraLabel7.Size = new System.Drawing.Size(44, 19);
            UltraLabel7.TabIndex = 161;
            UltraLabel7.Text = "Thigh";
            // 
            // numCalf
            // 
            numCalf.Location = new System.Drawing.Point(167, 283);
            numCalf.MaskInput = "nnn.n";
            numCalf.MaxValue = 999;
            numCalf.MinValue = 0;
            numCalf.Name = "numCalf";
            numCalf.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            numCalf.PromptChar = ' ';
            numCalf.Size = new System.Drawing.Size(110, 26);
            numCalf.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            numCalf.SpinWrapBehavior = Infragistics.Win.UltraWinEditors.SpinWrapBehavior.Wrap;
            numCalf.TabIndex = 9;
            numCalf.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.Field;
            numCalf.Enter += new EventHandler(this.NumEditor_Enter);
            // 
            // CancelButton
            // 
            CancelButton.Location = new System.Drawing.Point(121, 431);
            CancelButton.Name = "CancelButton";
            CancelButton.Size = new System.Drawing.Size(75, 29);
            CancelButton.TabIndex = 14;
            CancelButton.Text = "Cancel";
            CancelButton.Click += new EventHandler(this.CancelButton_Click);
            // 
            // UltraLabel8
            // 
            appearance4.TextHAlignAsString = "Right";
            UltraLabel8.Appearance = appearance4;
            UltraLabel8.AutoSize = true;
            UltraLabel8.Location = new System.Drawing.Point(65, 351);
            UltraLabel8.Name = "UltraLabel8";
            UltraLabel8.Size = new System.Drawing.Size(85, 19);
            UltraLabel8.TabIndex = 162;
            UltraLabel8.Text = "Body Fat %";
            // 
            // SaveButton
            // 
            SaveButton.Location = new System.Drawing.Point(202, 431);
            SaveButton.Name = "SaveButton";
            SaveButton.Size = new System.Drawing.Size(75, 29);
            SaveButton.TabIndex = 13;
            SaveButton.Text = "Save";
            SaveButton.Click += new EventHandler(this.SaveButton_Click);
            // 
            // UltraLabel10
            // 
            appearance5.TextHAlignAsString = "Right";
            UltraLabel10.Appearance = appearance5;
            UltraLabel10.AutoSize = true;
            UltraLabel10.BackColorInternal = System.Drawing.Color.Transparent;
            UltraLabel10.Location = new System.Drawing.Point(100, 31);
            UltraLabel10.Name = "UltraLabel10";
            UltraLabel10.Size = new System.Drawing.Size(50, 19);
            UltraLabel10.TabIndex = 164;
            UltraLabel10.Text = "Height";
            // 
            // UltraLabel41
            // 
            appearance6.TextHAlignAsString = "Right";
            UltraLabel41.Appearance = appearance6;
            UltraLabel41.AutoSize = true;
            UltraLabel41.BackColorInternal = System.Drawing.Color.Transparent;
            UltraLabel41.Location = new System.Drawing.Point(59, 63);
            UltraLabel41.Name = "UltraLabel41";
            UltraLabel41.Size = new System.Drawing.Size(91, 19);
            UltraLabel41.TabIndex = 165;
            UltraLabel41.Text = "Goal Weight";
            // 
            // numHeightFeet
            // 
            numHeightFeet.Location = new System.Drawing.Point(167, 27);
            numHeightFeet.MaskInput = "n'";
            numHeightFeet.MaxValue = 7;
            numHeightFeet.MinValue = 0;
            numHeightFeet.Name = "numHeightFeet";
            numHeightFeet.PromptChar = ' ';
            numHeightFeet.Size = new System.Drawing.Size(52, 26);
            numHeightFeet.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            numHeightFeet.SpinWrapBehavior = Infragistics.Win.UltraWinEditors.SpinWrapBehavior.Wrap;
            numHeightFeet.TabIndex = 0;
            numHeightFeet.Tag = "";
            numHeightFeet.ValueChanged += new EventHandler(this.Height_ValueChanged);
            // 
            // numHeightInches
            // 
            numHeightInches.Location = new System.Drawing.Point(225, 27);
            numHeightInches.MaskInput = "nn\"";
            numHeightInches.MaxValue = 11;
            numHeightInches.MinValue = 0;
            numHeightInches.Name = "numHeightInches";
            numHeightInches.PromptChar = ' ';
            numHeightInches.Size = new System.Drawing.Size(52, 26);
            numHeightInches.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            numHeightInches.SpinWrapBehavior = Infragistics.Win.UltraWinEditors.SpinWrapBehavior.Wrap;
            numHeightInches.TabIndex = 1;
            numHeightInches.Tag = "";
            numHeightInches.ValueChanged += new EventHandler(this.Height_ValueChanged);
            // 
            // UltraLabel12
            // 
            appearance7.TextHAlignAsString = "Right";
            UltraLabel12.Appearance = appearance7;
            UltraLabel12.AutoSize = true;
            UltraLabel12.Location = new System.Drawing.Point(13, 95);
            UltraLabel12.Name = "UltraLabel12";
            UltraLabel12.Size = new System.Drawing.Size(137, 19);
            UltraLabel12.TabIndex = 154;
            UltraLabel12.Text = "Measurement Date";
            // 
            // datMeasure
            // 
            datMeasure.Location = new System.Drawing.Point(167, 91);
            datMeasure.Name = "datMeasure";
            datMeasure.Size = new System.Drawing.Size(110, 26);
            datMeasure.TabIndex = 3;
            datMeasure.Tag = "PriEff";
            datMeasure.Value = null;
            // 
            // UltraLabel1
            // 
            appearance8.TextHAlignAsString = "Right";
            UltraLabel1.Appearance = appearance8;
            UltraLabel1.AutoSize = true;
            UltraLabel1.Location = new System.Drawing.Point(96, 127);
            UltraLabel1.Name = "UltraLabel1";
            UltraLabel1.Size = new System.Drawing.Size(54, 19);
            UltraLabel1.TabIndex = 155;
            UltraLabel1.Text = "Weight";
            // 
            // numWeight
            // 
            numWeight.Location = new System.Drawing.Point(167, 123);
            numWeight.MaskInput = "nnn.n";
            numWeight.MaxValue = 999;
            numWeight.MinValue = 0;
            numWeight.Name = "numWeight";
            numWeight.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            numWeight.PromptChar = ' ';
            numWeight.Size = new System.Drawing.Size(110, 26);
            numWeight.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            numWeight.SpinWrapBehavior = Infragistics.Win.UltraWinEditors.SpinWrapBehavior.Wrap;
            numWeight.TabIndex = 4;
            numWeight.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.Field;
            numWeight.ValueChanged += new EventHandler(this.numWeight_ValueChanged);
            numWeight.Enter += new EventHandler(this.NumEditor_Enter);
            // 
            // UltraLabel2
            // 
            appearance9.TextHAlignAsString = "Right";
            UltraLabel2.Appearance = appearance9;
            UltraLabel2.AutoSize = true;
            UltraLabel2.Location = new System.Drawing.Point(106, 159);
            UltraLabel2.Name = "UltraLabel2";
            UltraLabel2.Size = new System.Drawing.Size(44, 19);
            UltraLabel2.TabIndex = 156;
            UltraLabel2.Text = "Waist";
            // 
            // UltraLabel6
            // 
            appearance10.TextHAlignAsString = "Right";
            UltraLabel6.Appearance = appearance10;
            UltraLabel6.AutoSize = true;
            UltraLabel6.Location = new System.Drawing.Point(117, 287);
            UltraLabel6.Name = "UltraLabel6";
            UltraLabel6.Size = new System.Drawing.Size(33, 19);
            UltraLabel6.TabIndex = 160;
            UltraLabel6.Text = "Calf";
            // 
            // numWaist
            // 
            numWaist.Location = new System.Drawing.Point(167, 155);
            numWaist.MaskInput = "nnn.n";
            numWaist.MaxValue = 999;
            numWaist.MinValue = 0;
            numWaist.Name = "numWaist";
            numWaist.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            numWaist.PromptChar = ' ';
            numWaist.Size = new System.Drawing.Size(110, 26);
            numWaist.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            numWaist.SpinWrapBehavior = Infragistics.Win.UltraWinEditors.SpinWrapBehavior.Wrap;
            numWaist.TabIndex = 5;
            numWaist.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.Field;
            numWaist.Enter += new EventHandler(this.NumEditor_Enter);
            // 
            // UltraLabel3
            // 
            appearance11.TextHAlignAsString = "Right";
            UltraLabel3.Appearance = appearance11;
            UltraLabel3.AutoSize = true;
            UltraLabel3.Location = new System.Drawing.Point(121, 191);
            UltraLabel3.Name = "UltraLabel3";
            UltraLabel3.Size = new System.Drawing.Size(29, 19);
            UltraLabel3.TabIndex = 157;
            UltraLabel3.Text = "Hip";
            // 
            // numWrist
            // 
            numWrist.Location = new System.Drawing.Point(167, 251);
            numWrist.MaskInput = "nnn.n";
            numWrist.MaxValue = 999;
            numWrist.MinValue = 0;
            numWrist.Name = "numWrist";
            numWrist.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            numWrist.PromptChar = ' ';
            numWrist.Size = new System.Drawing.Size(110, 26);
            numWrist.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            numWrist.SpinWrapBehavior = Infragistics.Win.UltraWinEditors.SpinWrapBehavior.Wrap;
            numWrist.TabIndex = 8;
            numWrist.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.Field;
            numWrist.Enter += new EventHandler(this.NumEditor_Enter);
            // 
            // UltraLabel5
            // 
            appearance12.TextHAlignAsString = "Right";
            UltraLabel5.Appearance = appearance12;
            UltraLabel5.AutoSize = true;
            UltraLabel5.Location = new System.Drawing.Point(109, 255);
            UltraLabel5.Name = "UltraLabel5";
            UltraLabel5.Size = new System.Drawing.Size(41, 19);
            UltraLabel5.TabIndex = 159;
            UltraLabel5.Text = "Wrist";
            // 
            // numHip
            // 
            numHip.Location = new System.Drawing.Point(167, 187);
            numHip.MaskInput = "nnn.n";
            numHip.MaxValue = 999;
            numHip.MinValue = 0;
            numHip.Name = "numHip";
            numHip.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            numHip.PromptChar = ' ';
            numHip.Size = new System.Drawing.Size(110, 26);
            numHip.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            numHip.SpinWrapBehavior = Infragistics.Win.UltraWinEditors.SpinWrapBehavior.Wrap;
            numHip.TabIndex = 6;
            numHip.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.Field;
            numHip.Enter += new EventHandler(this.NumEditor_Enter);
            // 
            // UltraLabel4
            // 
            appearance13.TextHAlignAsString = "Right";
            UltraLabel4.Appearance = appearance13;
            UltraLabel4.AutoSize = true;
            UltraLabel4.Location = new System.Drawing.Point(86, 223);
            UltraLabel4.Name = "UltraLabel4";
            UltraLabel4.Size = new System.Drawing.Size(64, 19);
            UltraLabel4.TabIndex = 158;
            UltraLabel4.Text = "Forearm";
            // 
            // numForearm
            // 
            numForearm.Location = new System.Drawing.Point(167, 219);
            numForearm.MaskInput = "nnn.n";
            numForearm.MaxValue = 999;
            numForearm.MinValue = 0;
            numForearm.Name = "numForearm";
            numForearm.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            numForearm.PromptChar = ' ';
            numForearm.Size = new System.Drawing.Size(110, 26);
            numForearm.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            numForearm.SpinWrapBehavior = Infragistics.Win.UltraWinEditors.SpinWrapBehavior.Wrap;
            numForearm.TabIndex = 7;
            numForearm.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.Field;
            numForearm.Enter += new EventHandler(this.NumEditor_Enter);
            // 
            // SavePanel
            // 
            SavePanel.AutoSize = true;
            SavePanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            SavePanel.ColumnCount = 2;
            SavePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50.0F));
            SavePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50.0F));
            SavePanel.Location = new System.Drawing.Point(319, 460);
            SavePanel.Name = "SavePanel";
            SavePanel.RowCount = 1;
            SavePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50.0F));
            SavePanel.Size = new System.Drawing.Size(0, 0);
            SavePanel.TabIndex = 140;
            // 
            // WeightLossView
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(8.0F, 17.0F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(CancelButton);
            Controls.Add(numGoal);
            Controls.Add(SaveButton);
            Controls.Add(numBMI);
            Controls.Add(UltraLabel9);
            Controls.Add(numBodyFat);
            Controls.Add(numThigh);
            Controls.Add(UltraLabel7);
            Controls.Add(numCalf);
            Controls.Add(UltraLabel8);
            Controls.Add(UltraLabel10);
            Controls.Add(UltraLabel41);
            Controls.Add(numHeightFeet);
            Controls.Add(numHeightInches);
            Controls.Add(UltraLabel12);
            Controls.Add(datMeasure);
            Controls.Add(UltraLabel1);
            Controls.Add(numWeight);
            Controls.Add(UltraLabel2);
            Controls.Add(UltraLabel6);
            Controls.Add(numWaist);
            Controls.Add(UltraLabel3);
            Controls.Add(numWrist);
            Controls.Add(UltraLabel5);
            Controls.Add(numHip);
            Controls.Add(UltraLabel4);
            Controls.Add(numForearm);
            Controls.Add(SavePanel);
            Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Name = "WeightLossView";
            Size = new System.Drawing.Size(301, 474);
            ((System.ComponentModel.ISupportInitialize)numGoal).EndInit();
            ((System.ComponentModel.ISupportInitialize)numBMI).EndInit();
            ((System.ComponentModel.ISupportInitialize)numBodyFat).EndInit();
            ((System.ComponentModel.ISupportInitialize)numThigh).EndInit();
            ((System.ComponentModel.ISupportInitialize)numCalf).EndInit();
            ((System.ComponentModel.ISupportInitialize)numHeightFeet).EndInit();
            ((System.ComponentModel.ISupportInitialize)numHeightInches).EndInit();
            ((System.ComponentModel.ISupportInitialize)datMeasure).EndInit();
            ((System.ComponentModel.ISupportInitialize)numWeight).EndInit();
            ((System.ComponentModel.ISupportInitialize)numWaist).EndInit();
            ((System.ComponentModel.ISupportInitialize)numWrist).EndInit();
            ((System.ComponentModel.ISupportInitialize)numHip).EndInit();
            ((System.ComponentModel.ISupportInitialize)numForearm).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        public WeightLossView(int patientId)
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();
            PatientID = patientId;
            // Keeps the height and goal handlers from pushing values to the patient form while
            // Initialize fills the editors.
            Loading = true;
            datMeasure.DateTime = DateTime.Now.Date;
        }

        public void Initialize(CydeVo.Model.WeightLog r)
        {
            // Height is set before weight because setting weight runs CalcBMI, which needs the
            // loaded height.
            SetHeight(Pat.Height_inches);
            numGoal.Value = Pat.Weight_lbs;
            datMeasure.DateTime = r.MeasureDate;
            if (r.Weight.IsNumeric())
                numWeight.Value = Convert.ToDecimal(r.Weight);
            if (r.Waist.IsNumeric())
                numWaist.Value = Convert.ToDecimal(r.Waist);
            if (r.Hip.IsNumeric())
                numHip.Value = Convert.ToDecimal(r.Hip);
            if (r.Forearm.IsNumeric())
                numForearm.Value = Convert.ToDecimal(r.Forearm);
            if (r.Wrist.IsNumeric())
                numWrist.Value = Convert.ToDecimal(r.Wrist);
            if (r.Calf.IsNumeric())
                numCalf.Value = Convert.ToDecimal(r.Calf);
            if (r.Thigh.IsNumeric())
                numThigh.Value = Convert.ToDecimal(r.Thigh);
            if (r.BodyFat.IsNumeric())
                numBodyFat.Value = Convert.ToDecimal(r.BodyFat);
            // BMI is assigned after weight, so a stored numeric BMI replaces the value CalcBMI
            // just computed. If it is not numeric, the computed value stays.
            if (r.BMI.IsNumeric())
                numBMI.Value = Convert.ToDecimal(r.BMI);
            // From here on, height and goal edits reach the patient form.
            Loading = false;
        }

        /// <summary>
        /// Set once in the constructor. It keys both the patient lookup and the saved log row.
        /// </summary>
        public int PatientID { get; private set; }

        public DateTime MeasureDate => datMeasure.DateTime.Date;

        IUserInfo TheUser => Constants.TheUser;
        ILocationData MyLoc => TheUser.Location;
        /// <summary>
        /// Looked up again on each access through the current user's location, not cached.
        /// </summary>
        IPatientData Pat => MyLoc.GetMyPatient(PatientID);

        bool Loading
        {
            get; set;
        }

        /// <summary>
        /// Splits total inches into feet and inches, for example 70 gives 5 feet and 10 inches.
        /// Exceptions are swallowed, so if the feet assignment throws, the inches editor keeps its
        /// old value.
        /// </summary>
        public void SetHeight(int height)
        {
            try
            {
                numHeightFeet.Value = height / 12;
                numHeightInches.Value = height % 12;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Rebuilds total inches, for example 5 feet 10 inches gives 70. It returns 0 if either
        /// conversion throws.
        /// </summary>
        public int GetHeight()
        {
            try
            {
                return Convert.ToInt32(numHeightFeet.Value) * 12 + Convert.ToInt32(numHeightInches.Value);
            }
            catch
            {
            }
            return 0;
        }

        /// <summary>
        /// Updates the patient info form only if the main presenter returns one for this patient.
        /// The goal is converted to a whole number of pounds, and failures are ignored.
        /// </summary>
        private void SetPatFrm()
        {
            try
            {
                var frm = TheUser.MainPresenter.GetPatientInfo(PatientID);
                if (frm is object)
                {
                    frm.SetHeight(GetHeight());
                    frm.SetGoalWeight(Convert.ToInt32(numGoal.Value));
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Computes weight in pounds times 703, divided by height in inches squared, rounded to one
        /// decimal place. For example, 180 lb at 70 in gives 126000 / 4900 = 25.71, shown as 25.7.
        /// A zero height or any conversion error sets BMI to 0.
        /// </summary>
        private void CalcBMI()
        {
            try
            {
                int h = GetHeight();
                if (h > 0)
                    numBMI.Value = Math.Round(Convert.ToDouble(Convert.ToDecimal(numWeight.Value) * Convert.ToDecimal(703)) / Convert.ToDouble(Convert.ToDecimal(h * h)), 1);
                else
                    numBMI.Value = 0;
            }
            catch
            {
                numBMI.Value = 0;
            }
        }

        /// <summary>
        /// Selects the whole value on entry, so typing replaces it instead of inserting into it.
        /// </summary>
        private void NumEditor_Enter(object sender, EventArgs e)
        {
            ((Infragistics.Win.UltraWinEditors.UltraNumericEditor)sender).SelectAll();
        }

        /// <summary>
        /// There is no Loading check here, so this also runs while Initialize sets the weight.
        /// </summary>
        private void numWeight_ValueChanged(object sender, EventArgs e)
        {
            CalcBMI();
        }

        /// <summary>
        /// Both height editors share this handler, and each change resyncs the patient form before
        /// BMI is recomputed.
        /// </summary>
        private void Height_ValueChanged(object sender, EventArgs e)
        {
            if (Loading)
                return;
            SetPatFrm();
            CalcBMI();
        }

        private void numGoal_ValueChanged(object sender, EventArgs e)
        {
            if (Loading)
                return;
            SetPatFrm();
        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Saving needs a height because BMI and the patient update depend on it. This
                // return comes before the wait cursor is shown, so no cursor restore is needed.
                if (GetHeight() == 0)
                {
                    Methods.DisplayMsg("Please specify the patient's height!", "Measurements", false);
                    return;
                }
                this.ShowWaitCursor();
                // Empty editors convert to 0 for each measurement sent.
                var q = new UpdateWeightLogQueryObj
                {
                    User = TheUser.UserLogin,
                    PatientID = PatientID,
                    MeasureDate = datMeasure.DateTime.ToShortDateString(),
                    Weight = Convert.ToDecimal(numWeight.Value),
                    Waist = Convert.ToDecimal(numWaist.Value),
                    Hip = Convert.ToDecimal(numHip.Value),
                    Forearm = Convert.ToDecimal(numForearm.Value),
                    Wrist = Convert.ToDecimal(numWrist.Value),
                    Calf = Convert.ToDecimal(numCalf.Value),
                    Thigh = Convert.ToDecimal(numThigh.Value),
                    BodyFat = Convert.ToDecimal(numBodyFat.Value),
                    BMI = Convert.ToDecimal(numBMI.Value),
                    Height_ft = Convert.ToInt32(numHeightFeet.Value),
                    Height_in = Convert.ToInt32(numHeightInches.Value)
                };
                using (var db = new PatientBp(TheUser.ConnectionString))
                    db.UpdateWeightLog(q);
                // Saves the goal rounded to whole pounds together with the height in inches.
                Pat.UpdateHeightWeight(GetHeight(), Convert.ToInt32(numGoal.Value));
                TheUser.MainPresenter.ReloadPatientFormWeightLog(PatientID);
                // The dialog closes only after a successful save. On an exception the message is
                // shown and the form stays open.
                ParentForm.Close();
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("WeightLossView.Save", ex.Message, false);
            }
            // Runs on both the success and the exception paths, so the wait cursor never stays on.
            this.ShowDefaultCursor();
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            // Edits in this control are not saved, but height or goal values already pushed by
            // SetPatFrm remain on the patient form.
            ParentForm.Close();
        }
    }
}
