using NorroTra.Modules.Common;

namespace NorroTra.Modules.Setup
{
    partial class RomSetupView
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
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            this.RomGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ResistedEditor = new NorroTra.Modules.Common.ObranexCheckBox();
            this.PassiveEditor = new NorroTra.Modules.Common.ObranexCheckBox();
            this.ThoracicEditor = new NorroTra.Modules.Common.ObranexCheckBox();
            this.LinkEditor = new NorroTra.Modules.Common.ObranexCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.RomGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // RomGrid
            // 
            this.RomGrid.AllowDrop = true;
            this.RomGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.RomGrid.DisplayLayout.Appearance = appearance1;
            this.RomGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.RomGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.RomGrid.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.RomGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.RomGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.RomGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.RomGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.RomGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.RomGrid.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.RomGrid.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.RomGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.RomGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.RomGrid.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.RomGrid.DisplayLayout.Override.CellAppearance = appearance8;
            this.RomGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.RomGrid.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.RomGrid.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.RomGrid.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.RomGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.RomGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.RomGrid.DisplayLayout.Override.RowAppearance = appearance11;
            this.RomGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.RomGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.RomGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.RomGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.RomGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.RomGrid.Location = new System.Drawing.Point(17, 51);
            this.RomGrid.Name = "RomGrid";
            this.RomGrid.Size = new System.Drawing.Size(988, 387);
            this.RomGrid.StyleSetName = "WhiteGrid";
            this.RomGrid.TabIndex = 2;
            this.RomGrid.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnUpdate;
            this.RomGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.RomGrid_InitializeLayout);
            this.RomGrid.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.RomGrid_DoubleClickRow);
            this.RomGrid.AfterRowUpdate += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.RomGrid_AfterRowUpdate);
            this.RomGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.RomGrid_ClickCellButton);
            // 
            // ResistedEditor
            // 
            this.ResistedEditor.AutoSize = true;
            this.ResistedEditor.Description = "Hide Resisted ROM";
            this.ResistedEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ResistedEditor.Location = new System.Drawing.Point(629, 12);
            this.ResistedEditor.Name = "ResistedEditor";
            this.ResistedEditor.Size = new System.Drawing.Size(198, 33);
            this.ResistedEditor.TabIndex = 7;
            this.ResistedEditor.ValueChanged += new System.EventHandler<ZendeTor.BoolEventArgs>(this.ResistedEditor_ValueChanged);
            // 
            // PassiveEditor
            // 
            this.PassiveEditor.AutoSize = true;
            this.PassiveEditor.Description = "Hide Passive ROM";
            this.PassiveEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PassiveEditor.Location = new System.Drawing.Point(425, 12);
            this.PassiveEditor.Name = "PassiveEditor";
            this.PassiveEditor.Size = new System.Drawing.Size(198, 33);
            this.PassiveEditor.TabIndex = 6;
            this.PassiveEditor.ValueChanged += new System.EventHandler<ZendeTor.BoolEventArgs>(this.PassiveEditor_ValueChanged);
            // 
            // ThoracicEditor
            // 
            this.ThoracicEditor.AutoSize = true;
            this.ThoracicEditor.Description = "Hide Thoracic ROM";
            this.ThoracicEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ThoracicEditor.Location = new System.Drawing.Point(221, 12);
            this.ThoracicEditor.Name = "ThoracicEditor";
            this.ThoracicEditor.Size = new System.Drawing.Size(198, 33);
            this.ThoracicEditor.TabIndex = 5;
            this.ThoracicEditor.ValueChanged += new System.EventHandler<ZendeTor.BoolEventArgs>(this.ThoracicEditor_ValueChanged);
            // 
            // LinkEditor
            // 
            this.LinkEditor.AutoSize = true;
            this.LinkEditor.Description = "Link LOM to Degrees";
            this.LinkEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LinkEditor.Location = new System.Drawing.Point(17, 12);
            this.LinkEditor.Name = "LinkEditor";
            this.LinkEditor.Size = new System.Drawing.Size(198, 33);
            this.LinkEditor.TabIndex = 3;
            this.LinkEditor.ValueChanged += new System.EventHandler<ZendeTor.BoolEventArgs>(this.LinkEditor_ValueChanged);
            // 
            // RomSetupView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.ResistedEditor);
            this.Controls.Add(this.PassiveEditor);
            this.Controls.Add(this.ThoracicEditor);
            this.Controls.Add(this.LinkEditor);
            this.Controls.Add(this.RomGrid);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "RomSetupView";
            this.Size = new System.Drawing.Size(1024, 454);
            ((System.ComponentModel.ISupportInitialize)(this.RomGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private Infragistics.Win.UltraWinGrid.UltraGrid RomGrid;
        private ObranexCheckBox LinkEditor;
        private ObranexCheckBox ThoracicEditor;
        private ObranexCheckBox PassiveEditor;
        private ObranexCheckBox ResistedEditor;
    }
}
