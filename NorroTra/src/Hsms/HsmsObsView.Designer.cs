namespace NorroTra.Modules.Hsms
{
  partial class HsmsObsView
  {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
      Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HsmsObsView));
      this.ObservationLabel = new Infragistics.Win.Misc.UltraLabel();
      this.ButtonPanel = new Infragistics.Win.Misc.UltraPanel();
      this.LeftButton = new Infragistics.Win.Misc.UltraButton();
      this.FailButton = new Infragistics.Win.Misc.UltraButton();
      this.RightButton = new Infragistics.Win.Misc.UltraButton();
      this.NotesEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      this.FlowLayoutManager = new Infragistics.Win.Misc.UltraFlowLayoutManager(this.components);
      this.ButtonPanel.ClientArea.SuspendLayout();
      this.ButtonPanel.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.NotesEditor)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.FlowLayoutManager)).BeginInit();
      this.SuspendLayout();
      // 
      // ObservationLabel
      // 
      this.ObservationLabel.AutoSize = true;
      this.ObservationLabel.Location = new System.Drawing.Point(7, 11);
      this.ObservationLabel.Name = "ObservationLabel";
      this.ObservationLabel.Size = new System.Drawing.Size(90, 19);
      this.ObservationLabel.TabIndex = 143;
      this.ObservationLabel.Text = "[Test Name]";
      // 
      // ButtonPanel
      // 
      // 
      // ButtonPanel.ClientArea
      // 
      this.ButtonPanel.ClientArea.Controls.Add(this.LeftButton);
      this.ButtonPanel.ClientArea.Controls.Add(this.FailButton);
      this.ButtonPanel.ClientArea.Controls.Add(this.RightButton);
      this.ButtonPanel.Location = new System.Drawing.Point(250, 1);
      this.ButtonPanel.Name = "ButtonPanel";
      this.ButtonPanel.Size = new System.Drawing.Size(246, 39);
      this.ButtonPanel.TabIndex = 142;
      // 
      // LeftButton
      // 
      this.LeftButton.Location = new System.Drawing.Point(5, 5);
      this.LeftButton.Name = "LeftButton";
      this.LeftButton.Size = new System.Drawing.Size(75, 30);
      this.LeftButton.TabIndex = 1;
      this.LeftButton.Text = "Left";
      this.LeftButton.Click += new System.EventHandler(this.LeftButton_Click);
      // 
      // FailButton
      // 
      this.FailButton.Location = new System.Drawing.Point(85, 5);
      this.FailButton.Name = "FailButton";
      this.FailButton.Size = new System.Drawing.Size(75, 30);
      this.FailButton.TabIndex = 3;
      this.FailButton.Text = "Fail";
      this.FailButton.Click += new System.EventHandler(this.FailButton_Click);
      // 
      // RightButton
      // 
      this.RightButton.Location = new System.Drawing.Point(165, 5);
      this.RightButton.Name = "RightButton";
      this.RightButton.Size = new System.Drawing.Size(75, 30);
      this.RightButton.TabIndex = 2;
      this.RightButton.Text = "Right";
      this.RightButton.Click += new System.EventHandler(this.RightButton_Click);
      // 
      // NotesEditor
      // 
      appearance1.BackColor = System.Drawing.Color.White;
      appearance1.BorderColor = System.Drawing.Color.Transparent;
      appearance1.Image = resources.GetObject("appearance1.Image");
      editorButton1.Appearance = appearance1;
      editorButton1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
      this.NotesEditor.ButtonsRight.Add(editorButton1);
      this.NotesEditor.Location = new System.Drawing.Point(502, 8);
      this.NotesEditor.MaxLength = 500;
      this.NotesEditor.Name = "NotesEditor";
      this.NotesEditor.ShowOverflowIndicator = true;
      this.NotesEditor.Size = new System.Drawing.Size(241, 24);
      this.NotesEditor.TabIndex = 141;
      this.NotesEditor.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
      this.NotesEditor.Leave += new System.EventHandler(this.NotesEditor_Leave);
      this.NotesEditor.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.NotesEditor_EditorButtonClick);
      // 
      // FlowLayoutManager
      // 
      this.FlowLayoutManager.ContainerControl = this.ButtonPanel.ClientArea;
      this.FlowLayoutManager.HorizontalAlignment = Infragistics.Win.Layout.DefaultableFlowLayoutAlignment.Center;
      // 
      // HsmsObsView
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.ObservationLabel);
      this.Controls.Add(this.ButtonPanel);
      this.Controls.Add(this.NotesEditor);
      this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Name = "HsmsObsView";
      this.Size = new System.Drawing.Size(746, 41);
      this.ButtonPanel.ClientArea.ResumeLayout(false);
      this.ButtonPanel.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.NotesEditor)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.FlowLayoutManager)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    private Infragistics.Win.Misc.UltraLabel ObservationLabel;
    private Infragistics.Win.Misc.UltraPanel ButtonPanel;
    private Infragistics.Win.Misc.UltraButton LeftButton;
    private Infragistics.Win.Misc.UltraButton FailButton;
    private Infragistics.Win.Misc.UltraButton RightButton;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor NotesEditor;
    private Infragistics.Win.Misc.UltraFlowLayoutManager FlowLayoutManager;
  }
}
