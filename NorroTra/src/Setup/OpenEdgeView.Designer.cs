namespace NorroTra.Modules.Setup
{
    public partial class OpenEdgeView
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        private Infragistics.Win.UltraWinEditors.UltraTextEditor SerialNoEditor;
        private Infragistics.Win.Misc.UltraLabel UltraLabel5;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor TerminalIdEditor;
        private Infragistics.Win.Misc.UltraLabel UltraLabel4;
        private Infragistics.Win.Misc.UltraLabel UltraLabel7;
        private Infragistics.Win.Misc.UltraLabel UltraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor AuthKeyEditor;
        private Infragistics.Win.Misc.UltraLabel UltraLabel1;
        private Infragistics.Win.Misc.UltraLabel UltraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor StationEditor;
        private Infragistics.Win.Misc.UltraButton SwitchButton;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor WebIdEditor;
        private Infragistics.Win.Misc.UltraLabel lblMachineName;
        private Infragistics.Win.Misc.UltraButton CancelledButton;
        private Infragistics.Win.Misc.UltraButton SaveButton;

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            Infragistics.Win.UltraWinEditors.EditorButton editorButton6 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            this.SerialNoEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.TerminalIdEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.AuthKeyEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.StationEditor = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.SwitchButton = new Infragistics.Win.Misc.UltraButton();
            this.WebIdEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblMachineName = new Infragistics.Win.Misc.UltraLabel();
            this.CancelledButton = new Infragistics.Win.Misc.UltraButton();
            this.SaveButton = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.SerialNoEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TerminalIdEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AuthKeyEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StationEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WebIdEditor)).BeginInit();
            this.SuspendLayout();
            // 
            // SerialNoEditor
            // 
            appearance17.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance17.ImageVAlign = Infragistics.Win.VAlign.Middle;
            editorButton6.Appearance = appearance17;
            this.SerialNoEditor.ButtonsRight.Add(editorButton6);
            this.SerialNoEditor.Location = new System.Drawing.Point(145, 218);
            this.SerialNoEditor.MaxLength = 50;
            this.SerialNoEditor.Name = "SerialNoEditor";
            this.SerialNoEditor.Size = new System.Drawing.Size(141, 26);
            this.SerialNoEditor.TabIndex = 21;
            this.SerialNoEditor.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.SerialNoEditor_EditorButtonClick);
            // 
            // UltraLabel5
            // 
            appearance3.FontData.BoldAsString = "True";
            this.UltraLabel5.Appearance = appearance3;
            this.UltraLabel5.AutoSize = true;
            this.UltraLabel5.Location = new System.Drawing.Point(25, 222);
            this.UltraLabel5.Name = "UltraLabel5";
            this.UltraLabel5.Size = new System.Drawing.Size(78, 19);
            this.UltraLabel5.TabIndex = 26;
            this.UltraLabel5.Text = "Serial No:";
            // 
            // TerminalIdEditor
            // 
            this.TerminalIdEditor.Location = new System.Drawing.Point(145, 179);
            this.TerminalIdEditor.MaxLength = 50;
            this.TerminalIdEditor.Name = "TerminalIdEditor";
            this.TerminalIdEditor.Size = new System.Drawing.Size(141, 26);
            this.TerminalIdEditor.TabIndex = 19;
            // 
            // UltraLabel4
            // 
            appearance30.FontData.BoldAsString = "True";
            this.UltraLabel4.Appearance = appearance30;
            this.UltraLabel4.AutoSize = true;
            this.UltraLabel4.Location = new System.Drawing.Point(25, 63);
            this.UltraLabel4.Name = "UltraLabel4";
            this.UltraLabel4.Size = new System.Drawing.Size(71, 19);
            this.UltraLabel4.TabIndex = 20;
            this.UltraLabel4.Text = "Station #";
            // 
            // UltraLabel7
            // 
            appearance33.FontData.BoldAsString = "True";
            this.UltraLabel7.Appearance = appearance33;
            this.UltraLabel7.AutoSize = true;
            this.UltraLabel7.Location = new System.Drawing.Point(25, 23);
            this.UltraLabel7.Name = "UltraLabel7";
            this.UltraLabel7.Size = new System.Drawing.Size(125, 19);
            this.UltraLabel7.TabIndex = 25;
            this.UltraLabel7.Text = "Computer Name";
            // 
            // UltraLabel2
            // 
            appearance34.FontData.BoldAsString = "True";
            this.UltraLabel2.Appearance = appearance34;
            this.UltraLabel2.AutoSize = true;
            this.UltraLabel2.Location = new System.Drawing.Point(25, 183);
            this.UltraLabel2.Name = "UltraLabel2";
            this.UltraLabel2.Size = new System.Drawing.Size(95, 19);
            this.UltraLabel2.TabIndex = 14;
            this.UltraLabel2.Text = "Terminal ID:";
            // 
            // AuthKeyEditor
            // 
            appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance4.ImageVAlign = Infragistics.Win.VAlign.Middle;
            editorButton1.Appearance = appearance4;
            this.AuthKeyEditor.ButtonsRight.Add(editorButton1);
            this.AuthKeyEditor.Location = new System.Drawing.Point(145, 139);
            this.AuthKeyEditor.MaxLength = 100;
            this.AuthKeyEditor.Name = "AuthKeyEditor";
            this.AuthKeyEditor.Size = new System.Drawing.Size(309, 26);
            this.AuthKeyEditor.TabIndex = 18;
            this.AuthKeyEditor.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.AuthKeyEditor_EditorButtonClick);
            // 
            // UltraLabel1
            // 
            appearance16.FontData.BoldAsString = "True";
            this.UltraLabel1.Appearance = appearance16;
            this.UltraLabel1.AutoSize = true;
            this.UltraLabel1.Location = new System.Drawing.Point(25, 103);
            this.UltraLabel1.Name = "UltraLabel1";
            this.UltraLabel1.Size = new System.Drawing.Size(78, 19);
            this.UltraLabel1.TabIndex = 12;
            this.UltraLabel1.Text = "X-Web ID:";
            // 
            // UltraLabel3
            // 
            appearance25.FontData.BoldAsString = "True";
            this.UltraLabel3.Appearance = appearance25;
            this.UltraLabel3.AutoSize = true;
            this.UltraLabel3.Location = new System.Drawing.Point(25, 143);
            this.UltraLabel3.Name = "UltraLabel3";
            this.UltraLabel3.Size = new System.Drawing.Size(78, 19);
            this.UltraLabel3.TabIndex = 16;
            this.UltraLabel3.Text = "Auth Key:";
            // 
            // StationEditor
            // 
            this.StationEditor.AlwaysInEditMode = true;
            this.StationEditor.Location = new System.Drawing.Point(145, 59);
            this.StationEditor.MaxValue = 9;
            this.StationEditor.MinValue = 0;
            this.StationEditor.Name = "StationEditor";
            this.StationEditor.PromptChar = ' ';
            this.StationEditor.Size = new System.Drawing.Size(63, 26);
            this.StationEditor.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.StationEditor.SpinWrapBehavior = Infragistics.Win.UltraWinEditors.SpinWrapBehavior.Boundary;
            this.StationEditor.TabIndex = 15;
            // 
            // SwitchButton
            // 
            appearance26.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(154)))), ((int)(((byte)(199)))), ((int)(((byte)(104)))));
            appearance26.ForeColor = System.Drawing.Color.White;
            this.SwitchButton.Appearance = appearance26;
            this.SwitchButton.AutoSize = true;
            this.SwitchButton.Location = new System.Drawing.Point(316, 18);
            this.SwitchButton.Name = "SwitchButton";
            this.SwitchButton.Size = new System.Drawing.Size(61, 29);
            this.SwitchButton.TabIndex = 13;
            this.SwitchButton.Text = "Switch";
            this.SwitchButton.Click += new System.EventHandler(this.SwitchButton_Click);
            // 
            // WebIdEditor
            // 
            this.WebIdEditor.Location = new System.Drawing.Point(145, 99);
            this.WebIdEditor.MaxLength = 50;
            this.WebIdEditor.Name = "WebIdEditor";
            this.WebIdEditor.Size = new System.Drawing.Size(141, 26);
            this.WebIdEditor.TabIndex = 17;
            this.WebIdEditor.TextChanged += new System.EventHandler(this.WebIdEditor_TextChanged);
            // 
            // lblMachineName
            // 
            appearance31.FontData.BoldAsString = "True";
            this.lblMachineName.Appearance = appearance31;
            this.lblMachineName.AutoSize = true;
            this.lblMachineName.Location = new System.Drawing.Point(156, 23);
            this.lblMachineName.MinimumSize = new System.Drawing.Size(116, 18);
            this.lblMachineName.Name = "lblMachineName";
            this.lblMachineName.Size = new System.Drawing.Size(124, 19);
            this.lblMachineName.TabIndex = 22;
            this.lblMachineName.Text = "[Machine Name]";
            // 
            // CancelledButton
            // 
            appearance35.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(154)))), ((int)(((byte)(199)))), ((int)(((byte)(104)))));
            appearance35.ForeColor = System.Drawing.Color.White;
            this.CancelledButton.Appearance = appearance35;
            this.CancelledButton.Location = new System.Drawing.Point(316, 245);
            this.CancelledButton.Name = "CancelledButton";
            this.CancelledButton.Size = new System.Drawing.Size(66, 28);
            this.CancelledButton.TabIndex = 24;
            this.CancelledButton.Text = "Cancel";
            this.CancelledButton.Click += new System.EventHandler(this.CancelledButton_Click);
            // 
            // SaveButton
            // 
            appearance36.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(154)))), ((int)(((byte)(199)))), ((int)(((byte)(104)))));
            appearance36.ForeColor = System.Drawing.Color.White;
            this.SaveButton.Appearance = appearance36;
            this.SaveButton.Location = new System.Drawing.Point(388, 245);
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(66, 28);
            this.SaveButton.TabIndex = 23;
            this.SaveButton.Text = "Save";
            this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // OpenEdgeView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.SerialNoEditor);
            this.Controls.Add(this.UltraLabel5);
            this.Controls.Add(this.TerminalIdEditor);
            this.Controls.Add(this.UltraLabel4);
            this.Controls.Add(this.UltraLabel7);
            this.Controls.Add(this.UltraLabel2);
            this.Controls.Add(this.AuthKeyEditor);
            this.Controls.Add(this.UltraLabel1);
            this.Controls.Add(this.UltraLabel3);
            this.Controls.Add(this.StationEditor);
            this.Controls.Add(this.SwitchButton);
            this.Controls.Add(this.WebIdEditor);
            this.Controls.Add(this.lblMachineName);
            this.Controls.Add(this.CancelledButton);
            this.Controls.Add(this.SaveButton);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "OpenEdgeView";
            this.Size = new System.Drawing.Size(479, 290);
            ((System.ComponentModel.ISupportInitialize)(this.SerialNoEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TerminalIdEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AuthKeyEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StationEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WebIdEditor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
