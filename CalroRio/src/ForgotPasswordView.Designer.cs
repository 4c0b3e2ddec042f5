namespace CalroRio
{
    partial class ForgotPasswordView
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
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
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
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            this.MessageLabel = new Infragistics.Win.Misc.UltraLabel();
            this.ErrorLabel = new Infragistics.Win.Misc.UltraLabel();
            this.NextButton = new Infragistics.Win.Misc.UltraButton();
            this.PreviousButton = new Infragistics.Win.Misc.UltraButton();
            this.FormManager = new Infragistics.Win.UltraWinForm.UltraFormManager(this.components);
            this._MainView_UltraFormManager_Dock_Area_Top = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this._MainView_UltraFormManager_Dock_Area_Bottom = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this._MainView_UltraFormManager_Dock_Area_Left = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this._MainView_UltraFormManager_Dock_Area_Right = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this.ForgotPasswordView_Fill_Panel = new Infragistics.Win.Misc.UltraPanel();
            this.RightPanel = new Infragistics.Win.Misc.UltraPanel();
            this.ButtonPanel = new System.Windows.Forms.Panel();
            this.NumPanel = new System.Windows.Forms.Panel();
            this.Num5 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.Num4 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.Num3 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.Num2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.Num1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.TitlePictureBox = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.FlowLayoutManager = new Infragistics.Win.Misc.UltraFlowLayoutManager(this.components);
            this.UsernameEditor = new CalroRio.LogOnBox();
            this.EmailEditor = new CalroRio.LogOnBox();
            this.Pwd1Editor = new CalroRio.LogOnBox();
            this.Pwd2Editor = new CalroRio.LogOnBox();
            ((System.ComponentModel.ISupportInitialize)(this.FormManager)).BeginInit();
            this.ForgotPasswordView_Fill_Panel.ClientArea.SuspendLayout();
            this.ForgotPasswordView_Fill_Panel.SuspendLayout();
            this.RightPanel.ClientArea.SuspendLayout();
            this.RightPanel.SuspendLayout();
            this.ButtonPanel.SuspendLayout();
            this.NumPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Num5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Num4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Num3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Num2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Num1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FlowLayoutManager)).BeginInit();
            this.SuspendLayout();
            // 
            // MessageLabel
            // 
            appearance1.FontData.SizeInPoints = 20F;
            appearance1.ForeColor = System.Drawing.Color.DimGray;
            appearance1.TextHAlignAsString = "Center";
            appearance1.TextVAlignAsString = "Middle";
            this.MessageLabel.Appearance = appearance1;
            this.MessageLabel.AutoSize = true;
            this.MessageLabel.Location = new System.Drawing.Point(5, 16);
            this.MessageLabel.MaximumSize = new System.Drawing.Size(368, 100);
            this.MessageLabel.MinimumSize = new System.Drawing.Size(368, 65);
            this.MessageLabel.Name = "MessageLabel";
            this.MessageLabel.Size = new System.Drawing.Size(368, 65);
            this.MessageLabel.TabIndex = 6;
            this.MessageLabel.TabStop = true;
            this.MessageLabel.Text = "Enter your user name and email address";
            // 
            // ErrorLabel
            // 
            appearance2.ForeColor = System.Drawing.Color.Red;
            appearance2.TextHAlignAsString = "Center";
            this.ErrorLabel.Appearance = appearance2;
            this.ErrorLabel.AutoSize = true;
            this.ErrorLabel.Location = new System.Drawing.Point(112, 340);
            this.ErrorLabel.Margin = new System.Windows.Forms.Padding(3, 10, 3, 15);
            this.ErrorLabel.Name = "ErrorLabel";
            this.ErrorLabel.Size = new System.Drawing.Size(154, 19);
            this.ErrorLabel.TabIndex = 4;
            this.ErrorLabel.TabStop = true;
            this.ErrorLabel.Text = "Invalid Email Address";
            this.ErrorLabel.UseAppStyling = false;
            this.ErrorLabel.Visible = false;
            // 
            // NextButton
            // 
            this.NextButton.Cursor = System.Windows.Forms.Cursors.Default;
            this.NextButton.Location = new System.Drawing.Point(124, 3);
            this.NextButton.Name = "NextButton";
            this.NextButton.ShowFocusRect = false;
            this.NextButton.Size = new System.Drawing.Size(110, 37);
            this.NextButton.TabIndex = 0;
            this.NextButton.Text = "Next";
            this.NextButton.Click += new System.EventHandler(this.NextButton_Click);
            // 
            // PreviousButton
            // 
            this.PreviousButton.Cursor = System.Windows.Forms.Cursors.Default;
            this.PreviousButton.Location = new System.Drawing.Point(8, 3);
            this.PreviousButton.Name = "PreviousButton";
            this.PreviousButton.ShowFocusRect = false;
            this.PreviousButton.Size = new System.Drawing.Size(110, 37);
            this.PreviousButton.TabIndex = 1;
            this.PreviousButton.Text = "Previous";
            this.PreviousButton.Click += new System.EventHandler(this.PreviousButton_Click);
            // 
            // FormManager
            // 
            this.FormManager.Form = this;
            this.FormManager.FormStyleSettings.Caption = "OBRANEX";
            appearance3.TextHAlignAsString = "Left";
            this.FormManager.FormStyleSettings.CaptionAreaAppearance = appearance3;
            appearance4.ForeColor = System.Drawing.Color.White;
            this.FormManager.FormStyleSettings.CaptionButtonsAppearances.DefaultButtonAppearances.Appearance = appearance4;
            // 
            // _MainView_UltraFormManager_Dock_Area_Top
            // 
            this._MainView_UltraFormManager_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._MainView_UltraFormManager_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._MainView_UltraFormManager_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Top;
            this._MainView_UltraFormManager_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._MainView_UltraFormManager_Dock_Area_Top.FormManager = this.FormManager;
            this._MainView_UltraFormManager_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._MainView_UltraFormManager_Dock_Area_Top.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this._MainView_UltraFormManager_Dock_Area_Top.Name = "_MainView_UltraFormManager_Dock_Area_Top";
            this._MainView_UltraFormManager_Dock_Area_Top.Size = new System.Drawing.Size(750, 32);
            // 
            // _MainView_UltraFormManager_Dock_Area_Bottom
            // 
            this._MainView_UltraFormManager_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._MainView_UltraFormManager_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._MainView_UltraFormManager_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Bottom;
            this._MainView_UltraFormManager_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._MainView_UltraFormManager_Dock_Area_Bottom.FormManager = this.FormManager;
            this._MainView_UltraFormManager_Dock_Area_Bottom.InitialResizeAreaExtent = 8;
            this._MainView_UltraFormManager_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 408);
            this._MainView_UltraFormManager_Dock_Area_Bottom.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this._MainView_UltraFormManager_Dock_Area_Bottom.Name = "_MainView_UltraFormManager_Dock_Area_Bottom";
            this._MainView_UltraFormManager_Dock_Area_Bottom.Size = new System.Drawing.Size(750, 8);
            // 
            // _MainView_UltraFormManager_Dock_Area_Left
            // 
            this._MainView_UltraFormManager_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._MainView_UltraFormManager_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._MainView_UltraFormManager_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Left;
            this._MainView_UltraFormManager_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._MainView_UltraFormManager_Dock_Area_Left.FormManager = this.FormManager;
            this._MainView_UltraFormManager_Dock_Area_Left.InitialResizeAreaExtent = 8;
            this._MainView_UltraFormManager_Dock_Area_Left.Location = new System.Drawing.Point(0, 32);
            this._MainView_UltraFormManager_Dock_Area_Left.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this._MainView_UltraFormManager_Dock_Area_Left.Name = "_MainView_UltraFormManager_Dock_Area_Left";
            this._MainView_UltraFormManager_Dock_Area_Left.Size = new System.Drawing.Size(8, 376);
            // 
            // _MainView_UltraFormManager_Dock_Area_Right
            // 
            this._MainView_UltraFormManager_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._MainView_UltraFormManager_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._MainView_UltraFormManager_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Right;
            this._MainView_UltraFormManager_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._MainView_UltraFormManager_Dock_Area_Right.FormManager = this.FormManager;
            this._MainView_UltraFormManager_Dock_Area_Right.InitialResizeAreaExtent = 8;
            this._MainView_UltraFormManager_Dock_Area_Right.Location = new System.Drawing.Point(742, 32);
            this._MainView_UltraFormManager_Dock_Area_Right.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this._MainView_UltraFormManager_Dock_Area_Right.Name = "_MainView_UltraFormManager_Dock_Area_Right";
            this._MainView_UltraFormManager_Dock_Area_Right.Size = new System.Drawing.Size(8, 376);
            // 
            // ForgotPasswordView_Fill_Panel
            // 
            // 
            // ForgotPasswordView_Fill_Panel.ClientArea
            // 
            this.ForgotPasswordView_Fill_Panel.ClientArea.Controls.Add(this.RightPanel);
            this.ForgotPasswordView_Fill_Panel.ClientArea.Controls.Add(this.TitlePictureBox);
            this.ForgotPasswordView_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.ForgotPasswordView_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ForgotPasswordView_Fill_Panel.Location = new System.Drawing.Point(8, 32);
            this.ForgotPasswordView_Fill_Panel.Name = "ForgotPasswordView_Fill_Panel";
            this.ForgotPasswordView_Fill_Panel.Size = new System.Drawing.Size(734, 376);
            this.ForgotPasswordView_Fill_Panel.TabIndex = 15;
            // 
            // RightPanel
            // 
            // 
            // RightPanel.ClientArea
            // 
            this.RightPanel.ClientArea.Controls.Add(this.MessageLabel);
            this.RightPanel.ClientArea.Controls.Add(this.UsernameEditor);
            this.RightPanel.ClientArea.Controls.Add(this.EmailEditor);
            this.RightPanel.ClientArea.Controls.Add(this.Pwd1Editor);
            this.RightPanel.ClientArea.Controls.Add(this.Pwd2Editor);
            this.RightPanel.ClientArea.Controls.Add(this.ButtonPanel);
            this.RightPanel.ClientArea.Controls.Add(this.NumPanel);
            this.RightPanel.ClientArea.Controls.Add(this.ErrorLabel);
            this.RightPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RightPanel.Location = new System.Drawing.Point(354, 0);
            this.RightPanel.Name = "RightPanel";
            this.RightPanel.Size = new System.Drawing.Size(380, 376);
            this.RightPanel.TabIndex = 0;
            // 
            // ButtonPanel
            // 
            this.ButtonPanel.AutoSize = true;
            this.ButtonPanel.Controls.Add(this.NextButton);
            this.ButtonPanel.Controls.Add(this.PreviousButton);
            this.ButtonPanel.Location = new System.Drawing.Point(70, 242);
            this.ButtonPanel.Name = "ButtonPanel";
            this.ButtonPanel.Size = new System.Drawing.Size(237, 43);
            this.ButtonPanel.TabIndex = 4;
            // 
            // NumPanel
            // 
            this.NumPanel.AutoSize = true;
            this.NumPanel.Controls.Add(this.Num5);
            this.NumPanel.Controls.Add(this.Num4);
            this.NumPanel.Controls.Add(this.Num3);
            this.NumPanel.Controls.Add(this.Num2);
            this.NumPanel.Controls.Add(this.Num1);
            this.NumPanel.Location = new System.Drawing.Point(94, 290);
            this.NumPanel.Name = "NumPanel";
            this.NumPanel.Size = new System.Drawing.Size(190, 45);
            this.NumPanel.TabIndex = 5;
            // 
            // Num5
            // 
            appearance5.BorderColor = System.Drawing.Color.Black;
            appearance5.FontData.SizeInPoints = 20F;
            appearance5.TextHAlignAsString = "Center";
            appearance5.TextVAlignAsString = "Middle";
            this.Num5.Appearance = appearance5;
            this.Num5.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.Num5.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.Num5.Location = new System.Drawing.Point(155, 3);
            this.Num5.MaxLength = 1;
            this.Num5.Name = "Num5";
            this.Num5.Size = new System.Drawing.Size(32, 39);
            this.Num5.TabIndex = 4;
            this.Num5.Text = "8";
            // 
            // Num4
            // 
            appearance6.BorderColor = System.Drawing.Color.Black;
            appearance6.FontData.SizeInPoints = 20F;
            appearance6.TextHAlignAsString = "Center";
            appearance6.TextVAlignAsString = "Middle";
            this.Num4.Appearance = appearance6;
            this.Num4.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.Num4.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.Num4.Location = new System.Drawing.Point(117, 3);
            this.Num4.MaxLength = 1;
            this.Num4.Name = "Num4";
            this.Num4.Size = new System.Drawing.Size(32, 39);
            this.Num4.TabIndex = 3;
            this.Num4.Text = "8";
            // 
            // Num3
            // 
            appearance7.BorderColor = System.Drawing.Color.Black;
            appearance7.FontData.SizeInPoints = 20F;
            appearance7.TextHAlignAsString = "Center";
            appearance7.TextVAlignAsString = "Middle";
            this.Num3.Appearance = appearance7;
            this.Num3.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.Num3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.Num3.Location = new System.Drawing.Point(79, 3);
            this.Num3.MaxLength = 1;
            this.Num3.Name = "Num3";
            this.Num3.Size = new System.Drawing.Size(32, 39);
            this.Num3.TabIndex = 2;
            this.Num3.Text = "8";
            // 
            // Num2
            // 
            appearance8.BorderColor = System.Drawing.Color.Black;
            appearance8.FontData.SizeInPoints = 20F;
            appearance8.TextHAlignAsString = "Center";
            appearance8.TextVAlignAsString = "Middle";
            this.Num2.Appearance = appearance8;
            this.Num2.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.Num2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.Num2.Location = new System.Drawing.Point(41, 3);
            this.Num2.MaxLength = 1;
            this.Num2.Name = "Num2";
            this.Num2.Size = new System.Drawing.Size(32, 39);
            this.Num2.TabIndex = 1;
            this.Num2.Text = "8";
            // 
            // Num1
            // 
            appearance9.BorderColor = System.Drawing.Color.Black;
            appearance9.FontData.SizeInPoints = 20F;
            appearance9.TextHAlignAsString = "Center";
            appearance9.TextVAlignAsString = "Middle";
            this.Num1.Appearance = appearance9;
            this.Num1.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.Num1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.Num1.Location = new System.Drawing.Point(3, 3);
            this.Num1.MaxLength = 1;
            this.Num1.Name = "Num1";
            this.Num1.Size = new System.Drawing.Size(32, 39);
            this.Num1.TabIndex = 0;
            this.Num1.Text = "8";
            // 
            // TitlePictureBox
            // 
            this.TitlePictureBox.BorderShadowColor = System.Drawing.Color.Empty;
            this.TitlePictureBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.TitlePictureBox.Dock = System.Windows.Forms.DockStyle.Left;
            this.TitlePictureBox.Location = new System.Drawing.Point(0, 0);
            this.TitlePictureBox.Name = "TitlePictureBox";
            this.TitlePictureBox.ScaleImage = Infragistics.Win.ScaleImage.Never;
            this.TitlePictureBox.Size = new System.Drawing.Size(354, 376);
            this.TitlePictureBox.TabIndex = 7;
            this.TitlePictureBox.UseAppStyling = false;
            this.TitlePictureBox.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // FlowLayoutManager
            // 
            this.FlowLayoutManager.ContainerControl = this.RightPanel.ClientArea;
            this.FlowLayoutManager.HorizontalAlignment = Infragistics.Win.Layout.DefaultableFlowLayoutAlignment.Center;
            this.FlowLayoutManager.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.FlowLayoutManager.WrapItems = false;
            // 
            // UsernameEditor
            // 
            this.UsernameEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.UsernameEditor.Location = new System.Drawing.Point(53, 86);
            this.UsernameEditor.MaxLength = 75;
            this.UsernameEditor.Name = "UsernameEditor";
            this.UsernameEditor.PasswordChar = '\0';
            this.UsernameEditor.PromptImage = null;
            this.UsernameEditor.Size = new System.Drawing.Size(271, 34);
            this.UsernameEditor.TabIndex = 0;
            this.UsernameEditor.Value = null;
            this.UsernameEditor.Watermark = "Enter user name";
            // 
            // EmailEditor
            // 
            this.EmailEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EmailEditor.Location = new System.Drawing.Point(53, 125);
            this.EmailEditor.MaxLength = 75;
            this.EmailEditor.Name = "EmailEditor";
            this.EmailEditor.PasswordChar = '\0';
            this.EmailEditor.PromptImage = null;
            this.EmailEditor.Size = new System.Drawing.Size(271, 34);
            this.EmailEditor.TabIndex = 1;
            this.EmailEditor.Value = null;
            this.EmailEditor.Watermark = "Enter email address";
            this.EmailEditor.EnterKeyDown += new System.EventHandler<System.EventArgs>(this.InputTextBox1_EnterKeyDown);
            // 
            // Pwd1Editor
            // 
            this.Pwd1Editor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Pwd1Editor.Location = new System.Drawing.Point(53, 164);
            this.Pwd1Editor.MaxLength = 75;
            this.Pwd1Editor.Name = "Pwd1Editor";
            this.Pwd1Editor.PasswordChar = '*';
            this.Pwd1Editor.PromptImage = null;
            this.Pwd1Editor.Size = new System.Drawing.Size(271, 34);
            this.Pwd1Editor.TabIndex = 2;
            this.Pwd1Editor.Value = null;
            this.Pwd1Editor.Watermark = "Enter password";
            this.Pwd1Editor.ValueChanged += new System.EventHandler(this.Pwd1Editor_ValueChanged);
            // 
            // Pwd2Editor
            // 
            this.Pwd2Editor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Pwd2Editor.Location = new System.Drawing.Point(53, 203);
            this.Pwd2Editor.MaxLength = 75;
            this.Pwd2Editor.Name = "Pwd2Editor";
            this.Pwd2Editor.PasswordChar = '*';
            this.Pwd2Editor.PromptImage = null;
            this.Pwd2Editor.Size = new System.Drawing.Size(271, 34);
            this.Pwd2Editor.TabIndex = 3;
            this.Pwd2Editor.Value = null;
            this.Pwd2Editor.Watermark = "Re-enter password";
            this.Pwd2Editor.EnterKeyDown += new System.EventHandler<System.EventArgs>(this.InputTextBox2_EnterKeyDown);
            // 
            // ForgotPasswordView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(750, 416);
            this.Controls.Add(this.ForgotPasswordView_Fill_Panel);
            this.Controls.Add(this._MainView_UltraFormManager_Dock_Area_Left);
            this.Controls.Add(this._MainView_UltraFormManager_Dock_Area_Right);
            this.Controls.Add(this._MainView_UltraFormManager_Dock_Area_Top);
            this.Controls.Add(this._MainView_UltraFormManager_Dock_Area_Bottom);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(329, 266);
            this.Name = "ForgotPasswordView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ForgotPasswordView_FormClosing);
            this.Load += new System.EventHandler(this.ForgotPasswordView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.FormManager)).EndInit();
            this.ForgotPasswordView_Fill_Panel.ClientArea.ResumeLayout(false);
            this.ForgotPasswordView_Fill_Panel.ResumeLayout(false);
            this.RightPanel.ClientArea.ResumeLayout(false);
            this.RightPanel.ClientArea.PerformLayout();
            this.RightPanel.ResumeLayout(false);
            this.ButtonPanel.ResumeLayout(false);
            this.NumPanel.ResumeLayout(false);
            this.NumPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Num5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Num4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Num3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Num2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Num1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FlowLayoutManager)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraButton NextButton;
        private Infragistics.Win.Misc.UltraLabel ErrorLabel;
        private LogOnBox EmailEditor;
        private Infragistics.Win.Misc.UltraLabel MessageLabel;
        private Infragistics.Win.Misc.UltraButton PreviousButton;
        private LogOnBox Pwd2Editor;
        private Infragistics.Win.UltraWinForm.UltraFormManager FormManager;
        private Infragistics.Win.Misc.UltraPanel ForgotPasswordView_Fill_Panel;
        private Infragistics.Win.UltraWinForm.UltraFormDockArea _MainView_UltraFormManager_Dock_Area_Left;
        private Infragistics.Win.UltraWinForm.UltraFormDockArea _MainView_UltraFormManager_Dock_Area_Right;
        private Infragistics.Win.UltraWinForm.UltraFormDockArea _MainView_UltraFormManager_Dock_Area_Top;
        private Infragistics.Win.UltraWinForm.UltraFormDockArea _MainView_UltraFormManager_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox TitlePictureBox;
        private Infragistics.Win.Misc.UltraPanel RightPanel;
        private System.Windows.Forms.Panel ButtonPanel;
        private LogOnBox UsernameEditor;
        private Infragistics.Win.Misc.UltraFlowLayoutManager FlowLayoutManager;
        private System.Windows.Forms.Panel NumPanel;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor Num5;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor Num4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor Num3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor Num2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor Num1;
        private LogOnBox Pwd1Editor;
    }
}
