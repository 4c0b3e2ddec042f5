namespace NorroTra.Modules.Therapy
{
    partial class TherapyImageView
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
            this.CloseButton = new Infragistics.Win.Misc.UltraButton();
            this.Image2Editor = new NorroTra.Modules.Setup.ExerciseImageView();
            this.Image1Editor = new NorroTra.Modules.Setup.ExerciseImageView();
            this.SuspendLayout();
            // 
            // CloseButton
            // 
            appearance1.Image = global::NorroTra.Properties.Resources.times;
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.CloseButton.Appearance = appearance1;
            this.CloseButton.Location = new System.Drawing.Point(725, 3);
            this.CloseButton.Name = "CloseButton";
            this.CloseButton.ShowFocusRect = false;
            this.CloseButton.Size = new System.Drawing.Size(24, 24);
            this.CloseButton.StyleSetName = "ButtonLink";
            this.CloseButton.TabIndex = 13;
            this.CloseButton.Tag = "";
            this.CloseButton.Click += new System.EventHandler(this.CloseButton_Click);
            // 
            // Image2Editor
            // 
            this.Image2Editor.Description = "Movement";
            this.Image2Editor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Image2Editor.HasImage = false;
            this.Image2Editor.ID = 0;
            this.Image2Editor.Instructions = "";
            this.Image2Editor.InstructionsReadOnly = true;
            this.Image2Editor.Location = new System.Drawing.Point(379, 30);
            this.Image2Editor.Name = "Image2Editor";
            this.Image2Editor.Ordinal = 0;
            this.Image2Editor.Size = new System.Drawing.Size(370, 287);
            this.Image2Editor.TabIndex = 12;
            this.Image2Editor.UploadVisible = false;
            // 
            // Image1Editor
            // 
            this.Image1Editor.Description = "Starting Position";
            this.Image1Editor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Image1Editor.HasImage = false;
            this.Image1Editor.ID = 0;
            this.Image1Editor.Instructions = "";
            this.Image1Editor.InstructionsReadOnly = true;
            this.Image1Editor.Location = new System.Drawing.Point(3, 30);
            this.Image1Editor.Name = "Image1Editor";
            this.Image1Editor.Ordinal = 0;
            this.Image1Editor.Size = new System.Drawing.Size(370, 287);
            this.Image1Editor.TabIndex = 11;
            this.Image1Editor.UploadVisible = false;
            // 
            // TherapyImageView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.CloseButton);
            this.Controls.Add(this.Image2Editor);
            this.Controls.Add(this.Image1Editor);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "TherapyImageView";
            this.Size = new System.Drawing.Size(752, 320);
            this.ResumeLayout(false);
        }

        #endregion

        private NorroTra.Modules.Setup.ExerciseImageView Image2Editor;
        private NorroTra.Modules.Setup.ExerciseImageView Image1Editor;
        private Infragistics.Win.Misc.UltraButton CloseButton;
    }
}
