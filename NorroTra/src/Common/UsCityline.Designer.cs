using System;
using System.Windows.Forms;
using Infragistics.Win;
using CydeVo;
using ZendeTor;

namespace NorroTra.Modules.Common
{
    partial class UsCityline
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
            this.ZipEditor = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.StateEditor = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.CityEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ((System.ComponentModel.ISupportInitialize)(this.StateEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CityEditor)).BeginInit();
            this.SuspendLayout();
            // 
            // ZipEditor
            // 
            this.ZipEditor.DisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.ZipEditor.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.String;
            this.ZipEditor.InputMask = "99999-9999";
            this.ZipEditor.Location = new System.Drawing.Point(325, 1);
            this.ZipEditor.Margin = new System.Windows.Forms.Padding(0);
            this.ZipEditor.Name = "ZipEditor";
            this.ZipEditor.NonAutoSizeHeight = 20;
            this.ZipEditor.PromptChar = ' ';
            this.ZipEditor.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.ZipEditor.Size = new System.Drawing.Size(91, 25);
            this.ZipEditor.TabIndex = 0;
            this.ZipEditor.Tag = "Zip";
            this.ZipEditor.Text = "-";
            // 
            // StateEditor
            // 
            this.StateEditor.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.StateEditor.LimitToList = true;
            this.StateEditor.Location = new System.Drawing.Point(264, 0);
            this.StateEditor.Margin = new System.Windows.Forms.Padding(0);
            this.StateEditor.Name = "StateEditor";
            this.StateEditor.Size = new System.Drawing.Size(55, 26);
            this.StateEditor.TabIndex = 2;
            this.StateEditor.Tag = "State";
            // 
            // CityEditor
            // 
            this.CityEditor.Location = new System.Drawing.Point(0, 0);
            this.CityEditor.Margin = new System.Windows.Forms.Padding(0);
            this.CityEditor.MaxLength = 25;
            this.CityEditor.Name = "CityEditor";
            this.CityEditor.Size = new System.Drawing.Size(253, 26);
            this.CityEditor.TabIndex = 1;
            this.CityEditor.Tag = "City";
            // 
            // UsCityline
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.ZipEditor);
            this.Controls.Add(this.StateEditor);
            this.Controls.Add(this.CityEditor);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "UsCityline";
            this.Size = new System.Drawing.Size(416, 26);
            ((System.ComponentModel.ISupportInitialize)(this.StateEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CityEditor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit ZipEditor;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor StateEditor;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor CityEditor;


    }
}
