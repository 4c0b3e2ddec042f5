namespace NorroTra.Modules.Common
{
    partial class SingleSelect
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
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Label1 = new Infragistics.Win.Misc.UltraLabel();
            btn1 = new Infragistics.Win.Misc.UltraButton();
            btn2 = new Infragistics.Win.Misc.UltraButton();
            btn3 = new Infragistics.Win.Misc.UltraButton();
            SuspendLayout();
            // 
            // Label1
            // 
            appearance57.TextHAlignAsString = "Left";
            appearance57.TextVAlignAsString = "Middle";
            Label1.Appearance = appearance57;
            Label1.Location = new System.Drawing.Point(0, 7);
            Label1.Name = "Label1";
            Label1.Size = new System.Drawing.Size(108, 25);
            Label1.TabIndex = 1;
            Label1.Text = "[Label]";
            // 
            // btn1
            // 
            btn1.Location = new System.Drawing.Point(113, 7);
            btn1.Margin = new System.Windows.Forms.Padding(0);
            btn1.Name = "btn1";
            btn1.ShowFocusRect = false;
            btn1.Size = new System.Drawing.Size(103, 25);
            btn1.TabIndex = 0;
            btn1.Text = "[Value]";
            // 
            // btn2
            // 
            btn2.Location = new System.Drawing.Point(222, 7);
            btn2.Margin = new System.Windows.Forms.Padding(0);
            btn2.Name = "btn2";
            btn2.ShowFocusRect = false;
            btn2.Size = new System.Drawing.Size(103, 25);
            btn2.TabIndex = 1;
            btn2.Text = "[Value]";
            // 
            // btn3
            // 
            btn3.Location = new System.Drawing.Point(331, 7);
            btn3.Margin = new System.Windows.Forms.Padding(0);
            btn3.Name = "btn3";
            btn3.ShowFocusRect = false;
            btn3.Size = new System.Drawing.Size(103, 25);
            btn3.TabIndex = 2;
            btn3.Text = "[Value]";
            // 
            // SingleSelect
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(btn1);
            Controls.Add(btn2);
            Controls.Add(btn3);
            Controls.Add(Label1);
            Font = new System.Drawing.Font("Arial", 11.25F);
            Name = "SingleSelect";
            Size = new System.Drawing.Size(442, 38);
            ResumeLayout(false);
        }
        
        #endregion
        internal Infragistics.Win.Misc.UltraLabel Label1;
        internal Infragistics.Win.Misc.UltraButton btn1;
        internal Infragistics.Win.Misc.UltraButton btn2;
        internal Infragistics.Win.Misc.UltraButton btn3;
    }
}
