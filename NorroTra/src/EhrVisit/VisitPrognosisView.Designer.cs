namespace NorroTra.Modules.EhrVisit
{
    partial class VisitPrognosisView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private Infragistics.Win.Misc.UltraButton CancelledButton;
        private Infragistics.Win.Misc.UltraFlowLayoutManager RationaleFlowLayoutManager;
        private Infragistics.Win.Misc.UltraPanel RationPanel;
        private Infragistics.Win.Misc.UltraButton btnrTooEarly;
        private Infragistics.Win.Misc.UltraButton btnrWell;
        private Infragistics.Win.Misc.UltraButton btnrWellPast;
        private Infragistics.Win.Misc.UltraButton btnrMixed;
        private Infragistics.Win.Misc.UltraButton btnAcuteTooEarly;
        private Infragistics.Win.Misc.UltraButton btnrAcuteWell;
        private Infragistics.Win.Misc.UltraButton btnRAcuteWellPast;
        private Infragistics.Win.Misc.UltraButton btnAcuteMixed;
        private Infragistics.Win.Misc.UltraButton btnExacTooEarly;
        private Infragistics.Win.Misc.UltraButton btnExacWell;
        private Infragistics.Win.Misc.UltraButton btnExacWellPast;
        private Infragistics.Win.Misc.UltraButton btnExacerbationMixed;
        private Infragistics.Win.Misc.UltraButton btnChronicToEarly;
        private Infragistics.Win.Misc.UltraButton btnChronicWell;
        private Infragistics.Win.Misc.UltraButton btnChronicWellPast;
        private Infragistics.Win.Misc.UltraButton btnChronicMixed;
        private Infragistics.Win.Misc.UltraButton btnrNoncompliant;
        private Infragistics.Win.Misc.UltraButton btnrReleased;
        private Infragistics.Win.Misc.UltraFlowLayoutManager PrognosisFlowLayoutManager;
        private Infragistics.Win.Misc.UltraPanel ProgPanel;
        private Infragistics.Win.Misc.UltraButton btnExcellent;
        private Infragistics.Win.Misc.UltraButton btnGood;
        private Infragistics.Win.Misc.UltraButton btnMMI;
        private Infragistics.Win.Misc.UltraButton btnFair;
        private Infragistics.Win.Misc.UltraButton btnNonCompliant;
        private Infragistics.Win.Misc.UltraButton btnGuarded;
        private Infragistics.Win.Misc.UltraButton btnPoor;
        private Infragistics.Win.Misc.UltraButton SaveButton;
        private Infragistics.Win.Misc.UltraButton FinButton;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor TextEditor;
        private Infragistics.Win.Misc.UltraButton CustomButton;
        private Infragistics.Win.Misc.UltraLabel RationaleLabel;
        private Infragistics.Win.Misc.UltraLabel PrognosisLabel;
        private Infragistics.Win.Misc.UltraButton ClearTextButton;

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
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
            this.CancelledButton = new Infragistics.Win.Misc.UltraButton();
            this.RationaleFlowLayoutManager = new Infragistics.Win.Misc.UltraFlowLayoutManager(this.components);
            this.RationPanel = new Infragistics.Win.Misc.UltraPanel();
            this.btnrTooEarly = new Infragistics.Win.Misc.UltraButton();
            this.btnrWell = new Infragistics.Win.Misc.UltraButton();
            this.btnrWellPast = new Infragistics.Win.Misc.UltraButton();
            this.btnrMixed = new Infragistics.Win.Misc.UltraButton();
            this.btnAcuteTooEarly = new Infragistics.Win.Misc.UltraButton();
            this.btnrAcuteWell = new Infragistics.Win.Misc.UltraButton();
            this.btnRAcuteWellPast = new Infragistics.Win.Misc.UltraButton();
            this.btnAcuteMixed = new Infragistics.Win.Misc.UltraButton();
            this.btnExacTooEarly = new Infragistics.Win.Misc.UltraButton();
            this.btnExacWell = new Infragistics.Win.Misc.UltraButton();
            this.btnExacWellPast = new Infragistics.Win.Misc.UltraButton();
            this.btnExacerbationMixed = new Infragistics.Win.Misc.UltraButton();
            this.btnChronicToEarly = new Infragistics.Win.Misc.UltraButton();
            this.btnChronicWell = new Infragistics.Win.Misc.UltraButton();
            this.btnChronicWellPast = new Infragistics.Win.Misc.UltraButton();
            this.btnChronicMixed = new Infragistics.Win.Misc.UltraButton();
            this.btnrNoncompliant = new Infragistics.Win.Misc.UltraButton();
            this.btnrReleased = new Infragistics.Win.Misc.UltraButton();
            this.PrognosisFlowLayoutManager = new Infragistics.Win.Misc.UltraFlowLayoutManager(this.components);
            this.ProgPanel = new Infragistics.Win.Misc.UltraPanel();
            this.btnExcellent = new Infragistics.Win.Misc.UltraButton();
            this.btnGood = new Infragistics.Win.Misc.UltraButton();
            this.btnMMI = new Infragistics.Win.Misc.UltraButton();
            this.btnFair = new Infragistics.Win.Misc.UltraButton();
            this.btnNonCompliant = new Infragistics.Win.Misc.UltraButton();
            this.btnGuarded = new Infragistics.Win.Misc.UltraButton();
            this.btnPoor = new Infragistics.Win.Misc.UltraButton();
            this.SaveButton = new Infragistics.Win.Misc.UltraButton();
            this.FinButton = new Infragistics.Win.Misc.UltraButton();
            this.TextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.CustomButton = new Infragistics.Win.Misc.UltraButton();
            this.RationaleLabel = new Infragistics.Win.Misc.UltraLabel();
            this.PrognosisLabel = new Infragistics.Win.Misc.UltraLabel();
            this.ClearTextButton = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.RationaleFlowLayoutManager)).BeginInit();
            this.RationPanel.ClientArea.SuspendLayout();
            this.RationPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PrognosisFlowLayoutManager)).BeginInit();
            this.ProgPanel.ClientArea.SuspendLayout();
            this.ProgPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TextEditor)).BeginInit();
            this.SuspendLayout();
            // 
            // CancelledButton
            // 
            this.CancelledButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CancelledButton.Location = new System.Drawing.Point(782, 536);
            this.CancelledButton.Name = "CancelledButton";
            this.CancelledButton.Size = new System.Drawing.Size(75, 29);
            this.CancelledButton.TabIndex = 153;
            this.CancelledButton.Text = "Cancel";
            this.CancelledButton.Click += new System.EventHandler(this.CancelledButton_Click);
            // 
            // RationaleFlowLayoutManager
            // 
            this.RationaleFlowLayoutManager.ContainerControl = this.RationPanel.ClientArea;
            this.RationaleFlowLayoutManager.HorizontalAlignment = Infragistics.Win.Layout.DefaultableFlowLayoutAlignment.Center;
            this.RationaleFlowLayoutManager.VerticalAlignment = Infragistics.Win.Layout.DefaultableFlowLayoutAlignment.Center;
            // 
            // RationPanel
            // 
            this.RationPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.RationPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            // 
            // RationPanel.ClientArea
            // 
            this.RationPanel.ClientArea.Controls.Add(this.btnrTooEarly);
            this.RationPanel.ClientArea.Controls.Add(this.btnrWell);
            this.RationPanel.ClientArea.Controls.Add(this.btnrWellPast);
            this.RationPanel.ClientArea.Controls.Add(this.btnrMixed);
            this.RationPanel.ClientArea.Controls.Add(this.btnAcuteTooEarly);
            this.RationPanel.ClientArea.Controls.Add(this.btnrAcuteWell);
            this.RationPanel.ClientArea.Controls.Add(this.btnRAcuteWellPast);
            this.RationPanel.ClientArea.Controls.Add(this.btnAcuteMixed);
            this.RationPanel.ClientArea.Controls.Add(this.btnExacTooEarly);
            this.RationPanel.ClientArea.Controls.Add(this.btnExacWell);
            this.RationPanel.ClientArea.Controls.Add(this.btnExacWellPast);
            this.RationPanel.ClientArea.Controls.Add(this.btnExacerbationMixed);
            this.RationPanel.ClientArea.Controls.Add(this.btnChronicToEarly);
            this.RationPanel.ClientArea.Controls.Add(this.btnChronicWell);
            this.RationPanel.ClientArea.Controls.Add(this.btnChronicWellPast);
            this.RationPanel.ClientArea.Controls.Add(this.btnChronicMixed);
            this.RationPanel.ClientArea.Controls.Add(this.btnrNoncompliant);
            this.RationPanel.ClientArea.Controls.Add(this.btnrReleased);
            this.RationPanel.Location = new System.Drawing.Point(12, 106);
            this.RationPanel.Name = "RationPanel";
            this.RationPanel.Size = new System.Drawing.Size(926, 216);
            this.RationPanel.TabIndex = 152;
            // 
            // btnrTooEarly
            // 
            this.btnrTooEarly.Location = new System.Drawing.Point(5, 5);
            this.btnrTooEarly.Margin = new System.Windows.Forms.Padding(2);
            this.btnrTooEarly.Name = "btnrTooEarly";
            this.btnrTooEarly.Size = new System.Drawing.Size(301, 29);
            this.btnrTooEarly.TabIndex = 15;
            this.btnrTooEarly.Text = "Too early to tell";
            // 
            // btnrWell
            // 
            this.btnrWell.Location = new System.Drawing.Point(311, 5);
            this.btnrWell.Margin = new System.Windows.Forms.Padding(2);
            this.btnrWell.Name = "btnrWell";
            this.btnrWell.Size = new System.Drawing.Size(301, 29);
            this.btnrWell.TabIndex = 13;
            this.btnrWell.Text = "Patient Responding Well";
            // 
            // btnrWellPast
            // 
            this.btnrWellPast.Location = new System.Drawing.Point(617, 5);
            this.btnrWellPast.Margin = new System.Windows.Forms.Padding(2);
            this.btnrWellPast.Name = "btnrWellPast";
            this.btnrWellPast.Size = new System.Drawing.Size(301, 29);
            this.btnrWellPast.TabIndex = 23;
            this.btnrWellPast.Text = "Patient Responded Well in the Past";
            // 
            // btnrMixed
            // 
            this.btnrMixed.Location = new System.Drawing.Point(5, 39);
            this.btnrMixed.Margin = new System.Windows.Forms.Padding(2);
            this.btnrMixed.Name = "btnrMixed";
            this.btnrMixed.Size = new System.Drawing.Size(301, 29);
            this.btnrMixed.TabIndex = 19;
            this.btnrMixed.Text = "Patient Experiencing Mixed Results";
            // 
            // btnAcuteTooEarly
            // 
            this.btnAcuteTooEarly.Location = new System.Drawing.Point(311, 39);
            this.btnAcuteTooEarly.Margin = new System.Windows.Forms.Padding(2);
            this.btnAcuteTooEarly.Name = "btnAcuteTooEarly";
            this.btnAcuteTooEarly.Size = new System.Drawing.Size(301, 29);
            this.btnAcuteTooEarly.TabIndex = 31;
            this.btnAcuteTooEarly.Text = "Acute Too Early to Tell";
            // 
            // btnrAcuteWell
            // 
            this.btnrAcuteWell.Location = new System.Drawing.Point(617, 39);
            this.btnrAcuteWell.Margin = new System.Windows.Forms.Padding(2);
            this.btnrAcuteWell.Name = "btnrAcuteWell";
            this.btnrAcuteWell.Size = new System.Drawing.Size(301, 29);
            this.btnrAcuteWell.TabIndex = 25;
            this.btnrAcuteWell.Text = "Acute Responding Well";
            // 
            // btnRAcuteWellPast
            // 
            this.btnRAcuteWellPast.Location = new System.Drawing.Point(5, 73);
            this.btnRAcuteWellPast.Margin = new System.Windows.Forms.Padding(2);
            this.btnRAcuteWellPast.Name = "btnRAcuteWellPast";
            this.btnRAcuteWellPast.Size = new System.Drawing.Size(301, 29);
            this.btnRAcuteWellPast.TabIndex = 27;
            this.btnRAcuteWellPast.Text = "Acute Responded Well in the Past";
            // 
            // btnAcuteMixed
            // 
            this.btnAcuteMixed.Location = new System.Drawing.Point(311, 73);
            this.btnAcuteMixed.Margin = new System.Windows.Forms.Padding(2);
            this.btnAcuteMixed.Name = "btnAcuteMixed";
            this.btnAcuteMixed.Size = new System.Drawing.Size(301, 29);
            this.btnAcuteMixed.TabIndex = 29;
            this.btnAcuteMixed.Text = "Acute Mixed Results";
            // 
            // btnExacTooEarly
            // 
            this.btnExacTooEarly.Location = new System.Drawing.Point(617, 73);
            this.btnExacTooEarly.Margin = new System.Windows.Forms.Padding(2);
            this.btnExacTooEarly.Name = "btnExacTooEarly";
            this.btnExacTooEarly.Size = new System.Drawing.Size(301, 29);
            this.btnExacTooEarly.TabIndex = 18;
            this.btnExacTooEarly.Text = "Exacerbation Too Early To Tell";
            // 
            // btnExacWell
            // 
            this.btnExacWell.Location = new System.Drawing.Point(5, 107);
            this.btnExacWell.Margin = new System.Windows.Forms.Padding(2);
            this.btnExacWell.Name = "btnExacWell";
            this.btnExacWell.Size = new System.Drawing.Size(301, 29);
            this.btnExacWell.TabIndex = 12;
            this.btnExacWell.Text = "Exacerbation Responding Well";
            // 
            // btnExacWellPast
            // 
            this.btnExacWellPast.Location = new System.Drawing.Point(311, 107);
            this.btnExacWellPast.Margin = new System.Windows.Forms.Padding(2);
            this.btnExacWellPast.Name = "btnExacWellPast";
            this.btnExacWellPast.Size = new System.Drawing.Size(301, 29);
            this.btnExacWellPast.TabIndex = 22;
            this.btnExacWellPast.Text = "Exacerbation Responded Well in the Past";
            // 
            // btnExacerbationMixed
            // 
            this.btnExacerbationMixed.Location = new System.Drawing.Point(617, 107);
            this.btnExacerbationMixed.Margin = new System.Windows.Forms.Padding(2);
            this.btnExacerbationMixed.Name = "btnExacerbationMixed";
            this.btnExacerbationMixed.Size = new System.Drawing.Size(301, 29);
            this.btnExacerbationMixed.TabIndex = 20;
            this.btnExacerbationMixed.Text = "Exacerbation Mixed Results";
            // 
            // btnChronicToEarly
            // 
            this.btnChronicToEarly.Location = new System.Drawing.Point(5, 141);
            this.btnChronicToEarly.Margin = new System.Windows.Forms.Padding(2);
            this.btnChronicToEarly.Name = "btnChronicToEarly";
            this.btnChronicToEarly.Size = new System.Drawing.Size(301, 29);
            this.btnChronicToEarly.TabIndex = 26;
            this.btnChronicToEarly.Text = "Chronic Too Early To Tell";
            // 
            // btnChronicWell
            // 
            this.btnChronicWell.Location = new System.Drawing.Point(311, 141);
            this.btnChronicWell.Margin = new System.Windows.Forms.Padding(2);
            this.btnChronicWell.Name = "btnChronicWell";
            this.btnChronicWell.Size = new System.Drawing.Size(301, 29);
            this.btnChronicWell.TabIndex = 14;
            this.btnChronicWell.Text = "Chronic Responding well";
            // 
            // btnChronicWellPast
            // 
            this.btnChronicWellPast.Location = new System.Drawing.Point(617, 141);
            this.btnChronicWellPast.Margin = new System.Windows.Forms.Padding(2);
            this.btnChronicWellPast.Name = "btnChronicWellPast";
            this.btnChronicWellPast.Size = new System.Drawing.Size(301, 29);
            this.btnChronicWellPast.TabIndex = 16;
            this.btnChronicWellPast.Text = "Chronic Responded Well in the Past";
            // 
            // btnChronicMixed
            // 
            this.btnChronicMixed.Location = new System.Drawing.Point(5, 175);
            this.btnChronicMixed.Margin = new System.Windows.Forms.Padding(2);
            this.btnChronicMixed.Name = "btnChronicMixed";
            this.btnChronicMixed.Size = new System.Drawing.Size(301, 29);
            this.btnChronicMixed.TabIndex = 24;
            this.btnChronicMixed.Text = "Chronic Mixed Results";
            // 
            // btnrNoncompliant
            // 
            this.btnrNoncompliant.Location = new System.Drawing.Point(311, 175);
            this.btnrNoncompliant.Margin = new System.Windows.Forms.Padding(2);
            this.btnrNoncompliant.Name = "btnrNoncompliant";
            this.btnrNoncompliant.Size = new System.Drawing.Size(301, 29);
            this.btnrNoncompliant.TabIndex = 21;
            this.btnrNoncompliant.Text = "Patient has been Noncompliant";
            // 
            // btnrReleased
            // 
            this.btnrReleased.Location = new System.Drawing.Point(617, 175);
            this.btnrReleased.Margin = new System.Windows.Forms.Padding(2);
            this.btnrReleased.Name = "btnrReleased";
            this.btnrReleased.Size = new System.Drawing.Size(301, 29);
            this.btnrReleased.TabIndex = 17;
            this.btnrReleased.Text = "Patient Released From Care";
            // 
            // PrognosisFlowLayoutManager
            // 
            this.PrognosisFlowLayoutManager.ContainerControl = this.ProgPanel.ClientArea;
            this.PrognosisFlowLayoutManager.HorizontalAlignment = Infragistics.Win.Layout.DefaultableFlowLayoutAlignment.Center;
            this.PrognosisFlowLayoutManager.VerticalAlignment = Infragistics.Win.Layout.DefaultableFlowLayoutAlignment.Center;
            // 
            // ProgPanel
            // 
            this.ProgPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ProgPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            // 
            // ProgPanel.ClientArea
            // 
            this.ProgPanel.ClientArea.Controls.Add(this.btnExcellent);
            this.ProgPanel.ClientArea.Controls.Add(this.btnGood);
            this.ProgPanel.ClientArea.Controls.Add(this.btnMMI);
            this.ProgPanel.ClientArea.Controls.Add(this.btnFair);
            this.ProgPanel.ClientArea.Controls.Add(this.btnNonCompliant);
            this.ProgPanel.ClientArea.Controls.Add(this.btnGuarded);
            this.ProgPanel.ClientArea.Controls.Add(this.btnPoor);
            this.ProgPanel.Location = new System.Drawing.Point(12, 33);
            this.ProgPanel.Name = "ProgPanel";
            this.ProgPanel.Size = new System.Drawing.Size(926, 42);
            this.ProgPanel.TabIndex = 151;
            // 
            // btnExcellent
            // 
            this.btnExcellent.Location = new System.Drawing.Point(5, 5);
            this.btnExcellent.Margin = new System.Windows.Forms.Padding(2);
            this.btnExcellent.Name = "btnExcellent";
            this.btnExcellent.Size = new System.Drawing.Size(105, 29);
            this.btnExcellent.TabIndex = 1;
            this.btnExcellent.Text = "Excellent";
            // 
            // btnGood
            // 
            this.btnGood.Location = new System.Drawing.Point(115, 5);
            this.btnGood.Margin = new System.Windows.Forms.Padding(2);
            this.btnGood.Name = "btnGood";
            this.btnGood.Size = new System.Drawing.Size(105, 29);
            this.btnGood.TabIndex = 3;
            this.btnGood.Text = "Good";
            // 
            // btnMMI
            // 
            this.btnMMI.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnMMI.Location = new System.Drawing.Point(225, 5);
            this.btnMMI.Margin = new System.Windows.Forms.Padding(2);
            this.btnMMI.Name = "btnMMI";
            this.btnMMI.Size = new System.Drawing.Size(105, 29);
            this.btnMMI.TabIndex = 6;
            this.btnMMI.Text = "MMI";
            // 
            // btnFair
            // 
            this.btnFair.Location = new System.Drawing.Point(335, 5);
            this.btnFair.Margin = new System.Windows.Forms.Padding(2);
            this.btnFair.Name = "btnFair";
            this.btnFair.Size = new System.Drawing.Size(105, 29);
            this.btnFair.TabIndex = 2;
            this.btnFair.Text = "Fair";
            // 
            // btnNonCompliant
            // 
            this.btnNonCompliant.Location = new System.Drawing.Point(445, 5);
            this.btnNonCompliant.Margin = new System.Windows.Forms.Padding(2);
            this.btnNonCompliant.Name = "btnNonCompliant";
            this.btnNonCompliant.Size = new System.Drawing.Size(105, 29);
            this.btnNonCompliant.TabIndex = 7;
            this.btnNonCompliant.Text = "Noncompliant";
            // 
            // btnGuarded
            // 
            this.btnGuarded.Location = new System.Drawing.Point(555, 5);
            this.btnGuarded.Margin = new System.Windows.Forms.Padding(2);
            this.btnGuarded.Name = "btnGuarded";
            this.btnGuarded.Size = new System.Drawing.Size(105, 29);
            this.btnGuarded.TabIndex = 4;
            this.btnGuarded.Text = "Guarded";
            // 
            // btnPoor
            // 
            this.btnPoor.Location = new System.Drawing.Point(665, 5);
            this.btnPoor.Margin = new System.Windows.Forms.Padding(2);
            this.btnPoor.Name = "btnPoor";
            this.btnPoor.Size = new System.Drawing.Size(105, 29);
            this.btnPoor.TabIndex = 5;
            this.btnPoor.Text = "Poor";
            // 
            // SaveButton
            // 
            this.SaveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.SaveButton.Location = new System.Drawing.Point(863, 536);
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(75, 29);
            this.SaveButton.TabIndex = 154;
            this.SaveButton.Text = "Save";
            this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // FinButton
            // 
            this.FinButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.FinButton.Location = new System.Drawing.Point(174, 536);
            this.FinButton.Name = "FinButton";
            this.FinButton.Size = new System.Drawing.Size(75, 29);
            this.FinButton.TabIndex = 150;
            this.FinButton.Text = "Finished";
            this.FinButton.Click += new System.EventHandler(this.FinButton_Click);
            // 
            // TextEditor
            // 
            this.TextEditor.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TextEditor.Location = new System.Drawing.Point(12, 327);
            this.TextEditor.Margin = new System.Windows.Forms.Padding(2);
            this.TextEditor.Multiline = true;
            this.TextEditor.Name = "TextEditor";
            this.TextEditor.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
            this.TextEditor.Size = new System.Drawing.Size(926, 204);
            this.TextEditor.StyleSetName = "Normal";
            this.TextEditor.TabIndex = 146;
            // 
            // CustomButton
            // 
            this.CustomButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CustomButton.Location = new System.Drawing.Point(93, 536);
            this.CustomButton.Name = "CustomButton";
            this.CustomButton.Size = new System.Drawing.Size(75, 29);
            this.CustomButton.TabIndex = 145;
            this.CustomButton.Text = "Custom";
            this.CustomButton.Click += new System.EventHandler(this.CustomButton_Click);
            // 
            // RationaleLabel
            // 
            appearance59.TextVAlignAsString = "Bottom";
            this.RationaleLabel.Appearance = appearance59;
            this.RationaleLabel.AutoSize = true;
            this.RationaleLabel.Location = new System.Drawing.Point(12, 81);
            this.RationaleLabel.Name = "RationaleLabel";
            this.RationaleLabel.Size = new System.Drawing.Size(252, 19);
            this.RationaleLabel.StyleSetName = "MenuHeader";
            this.RationaleLabel.TabIndex = 148;
            this.RationaleLabel.Text = "Select a Rationale for the Prognosis";
            // 
            // PrognosisLabel
            // 
            appearance60.TextVAlignAsString = "Bottom";
            this.PrognosisLabel.Appearance = appearance60;
            this.PrognosisLabel.AutoSize = true;
            this.PrognosisLabel.Location = new System.Drawing.Point(12, 8);
            this.PrognosisLabel.Name = "PrognosisLabel";
            this.PrognosisLabel.Size = new System.Drawing.Size(134, 19);
            this.PrognosisLabel.StyleSetName = "MenuHeader";
            this.PrognosisLabel.TabIndex = 147;
            this.PrognosisLabel.Text = "Select a Prognosis";
            // 
            // ClearTextButton
            // 
            this.ClearTextButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ClearTextButton.Location = new System.Drawing.Point(12, 536);
            this.ClearTextButton.Name = "ClearTextButton";
            this.ClearTextButton.Size = new System.Drawing.Size(75, 29);
            this.ClearTextButton.TabIndex = 149;
            this.ClearTextButton.Text = "Clear";
            this.ClearTextButton.Click += new System.EventHandler(this.ClearTextButton_Click);
            // 
            // VisitPrognosisView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.CancelledButton);
            this.Controls.Add(this.SaveButton);
            this.Controls.Add(this.FinButton);
            this.Controls.Add(this.TextEditor);
            this.Controls.Add(this.RationPanel);
            this.Controls.Add(this.CustomButton);
            this.Controls.Add(this.RationaleLabel);
            this.Controls.Add(this.PrognosisLabel);
            this.Controls.Add(this.ProgPanel);
            this.Controls.Add(this.ClearTextButton);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "VisitPrognosisView";
            this.Size = new System.Drawing.Size(951, 573);
            ((System.ComponentModel.ISupportInitialize)(this.RationaleFlowLayoutManager)).EndInit();
            this.RationPanel.ClientArea.ResumeLayout(false);
            this.RationPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PrognosisFlowLayoutManager)).EndInit();
            this.ProgPanel.ClientArea.ResumeLayout(false);
            this.ProgPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TextEditor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
