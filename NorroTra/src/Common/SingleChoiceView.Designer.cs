namespace NorroTra.Modules.Common
{
    partial class SingleChoiceView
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
        
        #region Windows Form Designer generated code
        
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            PromptLabel = new Infragistics.Win.Misc.UltraLabel();
            CancelledButton = new Infragistics.Win.Misc.UltraButton();
            BottomPanel = new System.Windows.Forms.Panel();
            TopPanel = new System.Windows.Forms.Panel();
            SelectionEditor = new NorroTra.Modules.Common.MultiChoicePanel();
            BottomPanel.SuspendLayout();
            TopPanel.SuspendLayout();
            SelectionEditor.SuspendLayout();
            SuspendLayout();
            // 
            // PromptLabel
            // 
            appearance50.TextHAlignAsString = "Center";
            appearance50.TextVAlignAsString = "Bottom";
            PromptLabel.Appearance = appearance50;
            PromptLabel.AutoSize = true;
            PromptLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            PromptLabel.Location = new System.Drawing.Point(0, 0);
            PromptLabel.Name = "PromptLabel";
            PromptLabel.Padding = new System.Drawing.Size(0, 5);
            PromptLabel.Size = new System.Drawing.Size(500, 74);
            PromptLabel.TabIndex = 0;
            PromptLabel.Text = "[Prompt]";
            // 
            // CancelledButton
            // 
            CancelledButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            CancelledButton.Location = new System.Drawing.Point(412, 9);
            CancelledButton.Name = "CancelledButton";
            CancelledButton.Size = new System.Drawing.Size(75, 29);
            CancelledButton.TabIndex = 2;
            CancelledButton.Text = "Cancel";
            CancelledButton.Click += CancelledButton_Click;
            // 
            // BottomPanel
            // 
            BottomPanel.Controls.Add(CancelledButton);
            BottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            BottomPanel.Location = new System.Drawing.Point(0, 376);
            BottomPanel.Name = "BottomPanel";
            BottomPanel.Size = new System.Drawing.Size(500, 51);
            BottomPanel.TabIndex = 3;
            // 
            // TopPanel
            // 
            TopPanel.Controls.Add(PromptLabel);
            TopPanel.Dock = System.Windows.Forms.DockStyle.Top;
            TopPanel.Location = new System.Drawing.Point(0, 0);
            TopPanel.Name = "TopPanel";
            TopPanel.Size = new System.Drawing.Size(500, 74);
            TopPanel.TabIndex = 4;
            // 
            // SelectionEditor
            // 
            SelectionEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            SelectionEditor.Location = new System.Drawing.Point(0, 74);
            SelectionEditor.Name = "SelectionEditor";
            SelectionEditor.Size = new System.Drawing.Size(500, 302);
            SelectionEditor.TabIndex = 1;
            // 
            // SingleChoiceView
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            Controls.Add(SelectionEditor);
            Controls.Add(BottomPanel);
            Controls.Add(TopPanel);
            Font = new System.Drawing.Font("Arial", 11.25F);
            Margin = new System.Windows.Forms.Padding(4);
            Name = "SingleChoiceView";
            Size = new System.Drawing.Size(500, 500);
            BottomPanel.ResumeLayout(false);
            TopPanel.ResumeLayout(false);
            TopPanel.PerformLayout();
            SelectionEditor.ResumeLayout(false);
            ResumeLayout(false);
        }
        
        #endregion
        private Infragistics.Win.Misc.UltraLabel PromptLabel;
        private MultiChoicePanel SelectionEditor;
        private Infragistics.Win.Misc.UltraButton CancelledButton;
        private System.Windows.Forms.Panel BottomPanel;
        private System.Windows.Forms.Panel TopPanel;
    }
}
