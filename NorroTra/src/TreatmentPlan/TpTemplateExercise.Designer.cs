namespace NorroTra.Modules.TreatmentPlan
{
    partial class TpTemplateExercise
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.LayoutManager = new Infragistics.Win.Misc.UltraFlowLayoutManager(this.components);
            this.ControlPanel = new Infragistics.Win.Misc.UltraPanel();
            this.GroupExButton = new Infragistics.Win.Misc.UltraButton();
            this.UnitTypeLabel = new Infragistics.Win.Misc.UltraLabel();
            this.UnitsEditor = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.GoalsEditor = new NorroTra.Modules.Therapy.ExerciseGoalsView();
            this.ProtocolPanel = new System.Windows.Forms.Panel();
            this.ProtocolLabel = new Infragistics.Win.Misc.UltraLabel();
            this.TitleLabel = new Infragistics.Win.Misc.UltraLabel();
            this.ProtocolEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutManager)).BeginInit();
            this.ControlPanel.ClientArea.SuspendLayout();
            this.ControlPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UnitsEditor)).BeginInit();
            this.ProtocolPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ProtocolEditor)).BeginInit();
            this.SuspendLayout();
            // 
            // LayoutManager
            // 
            this.LayoutManager.ContainerControl = this.ControlPanel.ClientArea;
            this.LayoutManager.HorizontalAlignment = Infragistics.Win.Layout.DefaultableFlowLayoutAlignment.Near;
            // 
            // ControlPanel
            // 
            this.ControlPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // ControlPanel.ClientArea
            // 
            this.ControlPanel.ClientArea.Controls.Add(this.GroupExButton);
            this.ControlPanel.ClientArea.Controls.Add(this.UnitTypeLabel);
            this.ControlPanel.ClientArea.Controls.Add(this.UnitsEditor);
            this.ControlPanel.ClientArea.Controls.Add(this.GoalsEditor);
            this.ControlPanel.ClientArea.Controls.Add(this.ProtocolPanel);
            this.ControlPanel.Location = new System.Drawing.Point(10, 34);
            this.ControlPanel.Name = "ControlPanel";
            this.ControlPanel.Size = new System.Drawing.Size(636, 79);
            this.ControlPanel.TabIndex = 0;
            // 
            // GroupExButton
            // 
            this.GroupExButton.Location = new System.Drawing.Point(5, 6);
            this.GroupExButton.Name = "GroupExButton";
            this.GroupExButton.ShowFocusRect = false;
            this.GroupExButton.Size = new System.Drawing.Size(101, 29);
            this.GroupExButton.StyleSetName = "ButtonLink";
            this.GroupExButton.TabIndex = 0;
            this.GroupExButton.Text = "One-on-one";
            this.GroupExButton.Click += new System.EventHandler(this.GroupExButton_Click);
            // 
            // UnitTypeLabel
            // 
            appearance1.TextHAlignAsString = "Right";
            this.UnitTypeLabel.Appearance = appearance1;
            this.UnitTypeLabel.AutoSize = true;
            this.UnitTypeLabel.Location = new System.Drawing.Point(111, 11);
            this.UnitTypeLabel.Name = "UnitTypeLabel";
            this.UnitTypeLabel.Size = new System.Drawing.Size(101, 19);
            this.UnitTypeLabel.TabIndex = 216;
            this.UnitTypeLabel.Text = "Units per Visit";
            // 
            // UnitsEditor
            // 
            this.UnitsEditor.Location = new System.Drawing.Point(217, 7);
            this.UnitsEditor.MaxValue = 180;
            this.UnitsEditor.MinValue = 0;
            this.UnitsEditor.Name = "UnitsEditor";
            this.UnitsEditor.PromptChar = ' ';
            this.UnitsEditor.Size = new System.Drawing.Size(83, 26);
            this.UnitsEditor.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.UnitsEditor.SpinWrapBehavior = (Infragistics.Win.UltraWinEditors.SpinWrapBehavior)2;
            this.UnitsEditor.TabIndex = 1;
            this.UnitsEditor.ValueChanged += new System.EventHandler(this.UnitsEditor_ValueChanged);
            // 
            // GoalsEditor
            // 
            this.GoalsEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GoalsEditor.Location = new System.Drawing.Point(305, 5);
            this.GoalsEditor.Name = "GoalsEditor";
            this.GoalsEditor.Size = new System.Drawing.Size(315, 31);
            this.GoalsEditor.TabIndex = 2;
            // 
            // ProtocolPanel
            // 
            this.ProtocolPanel.Controls.Add(this.ProtocolEditor);
            this.ProtocolPanel.Controls.Add(this.ProtocolLabel);
            this.ProtocolPanel.Location = new System.Drawing.Point(5, 41);
            this.ProtocolPanel.Name = "ProtocolPanel";
            this.ProtocolPanel.Size = new System.Drawing.Size(615, 37);
            this.ProtocolPanel.TabIndex = 218;
            // 
            // ProtocolLabel
            // 
            appearance2.TextHAlignAsString = "Right";
            this.ProtocolLabel.Appearance = appearance2;
            this.ProtocolLabel.AutoSize = true;
            this.ProtocolLabel.Location = new System.Drawing.Point(3, 9);
            this.ProtocolLabel.Name = "ProtocolLabel";
            this.ProtocolLabel.Size = new System.Drawing.Size(70, 19);
            this.ProtocolLabel.TabIndex = 217;
            this.ProtocolLabel.Text = "Protocols";
            // 
            // TitleLabel
            // 
            this.TitleLabel.AutoSize = true;
            this.TitleLabel.Location = new System.Drawing.Point(10, 6);
            this.TitleLabel.Name = "TitleLabel";
            this.TitleLabel.Size = new System.Drawing.Size(158, 19);
            this.TitleLabel.StyleSetName = "LargeMenuHeader";
            this.TitleLabel.TabIndex = 1;
            this.TitleLabel.Text = "Therapeutic Exercises";
            // 
            // ProtocolEditor
            // 
            appearance3.Image = global::NorroTra.Properties.Resources.check_square;
            editorButton1.Appearance = appearance3;
            this.ProtocolEditor.ButtonsRight.Add(editorButton1);
            this.ProtocolEditor.Location = new System.Drawing.Point(79, 5);
            this.ProtocolEditor.MaxLength = 25;
            this.ProtocolEditor.Name = "ProtocolEditor";
            this.ProtocolEditor.ReadOnly = true;
            this.ProtocolEditor.Size = new System.Drawing.Size(533, 26);
            this.ProtocolEditor.StyleSetName = "White";
            this.ProtocolEditor.TabIndex = 218;
            this.ProtocolEditor.Tag = "";
            this.ProtocolEditor.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.ProtocolEditor_EditorButtonClick);
            // 
            // TpTemplateExercise
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.TitleLabel);
            this.Controls.Add(this.ControlPanel);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "TpTemplateExercise";
            this.Size = new System.Drawing.Size(659, 122);
            ((System.ComponentModel.ISupportInitialize)(this.LayoutManager)).EndInit();
            this.ControlPanel.ClientArea.ResumeLayout(false);
            this.ControlPanel.ClientArea.PerformLayout();
            this.ControlPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UnitsEditor)).EndInit();
            this.ProtocolPanel.ResumeLayout(false);
            this.ProtocolPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ProtocolEditor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Infragistics.Win.Misc.UltraFlowLayoutManager LayoutManager;
        private Infragistics.Win.Misc.UltraPanel ControlPanel;
        private Infragistics.Win.Misc.UltraLabel TitleLabel;
        private Infragistics.Win.Misc.UltraButton GroupExButton;
        private Infragistics.Win.Misc.UltraLabel UnitTypeLabel;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor UnitsEditor;
        private NorroTra.Modules.Therapy.ExerciseGoalsView GoalsEditor;
        private Infragistics.Win.Misc.UltraLabel ProtocolLabel;
        private System.Windows.Forms.Panel ProtocolPanel;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ProtocolEditor;
    }
}
