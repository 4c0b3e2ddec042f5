namespace NorroTra.Modules.TreatmentPlan
{
    partial class TpTemplateTpView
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
                if (FreqEditor != null)
                {
                    FreqEditor.Dispose();
                }

                if (MedEditor != null)
                {
                    MedEditor.Dispose();
                }

                if (ProductEditor != null)
                {
                    ProductEditor.Dispose();
                }

                if (ModalityEditor != null)
                {
                    ModalityEditor.Dispose();
                }

                if (ExerciseEditor != null)
                {
                    ExerciseEditor.Dispose();
                }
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
            components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolbars.UltraToolbar tbrMain = new Infragistics.Win.UltraWinToolbars.UltraToolbar("tbrMain");
            this.ToolPanel = new System.Windows.Forms.Panel();
            this._ToolPanel_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.Tbm = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._ToolPanel_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ToolPanel_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ToolPanel_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ControlPanel = new Infragistics.Win.Misc.UltraPanel();
            this.stageOfCareView1 = new NorroTra.Modules.TreatmentPlan.StageOfCareView();
            this.FreqPanel = new Infragistics.Win.Misc.UltraGroupBox();
            this.MedPanel = new Infragistics.Win.Misc.UltraGroupBox();
            this.ChiroPanel = new Infragistics.Win.Misc.UltraGroupBox();
            this.ChiroLabel = new Infragistics.Win.Misc.UltraLabel();
            this.ModalityPanel = new Infragistics.Win.Misc.UltraGroupBox();
            this.ExercisePanel = new Infragistics.Win.Misc.UltraGroupBox();
            this.ProductPanel = new Infragistics.Win.Misc.UltraGroupBox();
            this.LayoutManager = new Infragistics.Win.Misc.UltraFlowLayoutManager(this.components);
            this.ToolPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Tbm)).BeginInit();
            this.ControlPanel.ClientArea.SuspendLayout();
            this.ControlPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FreqPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MedPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChiroPanel)).BeginInit();
            this.ChiroPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ModalityPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExercisePanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProductPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutManager)).BeginInit();
            this.SuspendLayout();
            // 
            // ToolPanel
            // 
            this.ToolPanel.AutoSize = true;
            this.ToolPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ToolPanel.Controls.Add(this._ToolPanel_Toolbars_Dock_Area_Left);
            this.ToolPanel.Controls.Add(this._ToolPanel_Toolbars_Dock_Area_Right);
            this.ToolPanel.Controls.Add(this._ToolPanel_Toolbars_Dock_Area_Bottom);
            this.ToolPanel.Controls.Add(this._ToolPanel_Toolbars_Dock_Area_Top);
            this.ToolPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ToolPanel.Location = new System.Drawing.Point(0, 0);
            this.ToolPanel.Name = "ToolPanel";
            this.ToolPanel.Size = new System.Drawing.Size(925, 23);
            this.ToolPanel.TabIndex = 5;
            // 
            // _ToolPanel_Toolbars_Dock_Area_Left
            // 
            this._ToolPanel_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ToolPanel_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.White;
            this._ToolPanel_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._ToolPanel_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ToolPanel_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 23);
            this._ToolPanel_Toolbars_Dock_Area_Left.Name = "_ToolPanel_Toolbars_Dock_Area_Left";
            this._ToolPanel_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 0);
            this._ToolPanel_Toolbars_Dock_Area_Left.StyleSetName = "NewToolbar";
            this._ToolPanel_Toolbars_Dock_Area_Left.ToolbarsManager = this.Tbm;
            // 
            // Tbm
            // 
            this.Tbm.DesignerFlags = 1;
            this.Tbm.DockWithinContainer = this.ToolPanel;
            this.Tbm.StyleSetName = "NewToolbar";
            tbrMain.DockedColumn = 0;
            tbrMain.DockedRow = 0;
            tbrMain.Text = "tbrMain";
            this.Tbm.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            tbrMain});
            // 
            // _ToolPanel_Toolbars_Dock_Area_Right
            // 
            this._ToolPanel_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ToolPanel_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.White;
            this._ToolPanel_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ToolPanel_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ToolPanel_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(925, 23);
            this._ToolPanel_Toolbars_Dock_Area_Right.Name = "_ToolPanel_Toolbars_Dock_Area_Right";
            this._ToolPanel_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 0);
            this._ToolPanel_Toolbars_Dock_Area_Right.StyleSetName = "NewToolbar";
            this._ToolPanel_Toolbars_Dock_Area_Right.ToolbarsManager = this.Tbm;
            // 
            // _ToolPanel_Toolbars_Dock_Area_Bottom
            // 
            this._ToolPanel_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ToolPanel_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.White;
            this._ToolPanel_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._ToolPanel_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ToolPanel_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 23);
            this._ToolPanel_Toolbars_Dock_Area_Bottom.Name = "_ToolPanel_Toolbars_Dock_Area_Bottom";
            this._ToolPanel_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(925, 0);
            this._ToolPanel_Toolbars_Dock_Area_Bottom.StyleSetName = "NewToolbar";
            this._ToolPanel_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.Tbm;
            // 
            // _ToolPanel_Toolbars_Dock_Area_Top
            // 
            this._ToolPanel_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ToolPanel_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.White;
            this._ToolPanel_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._ToolPanel_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ToolPanel_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._ToolPanel_Toolbars_Dock_Area_Top.Name = "_ToolPanel_Toolbars_Dock_Area_Top";
            this._ToolPanel_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(925, 23);
            this._ToolPanel_Toolbars_Dock_Area_Top.StyleSetName = "NewToolbar";
            this._ToolPanel_Toolbars_Dock_Area_Top.ToolbarsManager = this.Tbm;
            // 
            // ControlPanel
            // 
            this.ControlPanel.AutoScroll = true;
            // 
            // ControlPanel.ClientArea
            // 
            this.ControlPanel.ClientArea.Controls.Add(this.stageOfCareView1);
            this.ControlPanel.ClientArea.Controls.Add(this.FreqPanel);
            this.ControlPanel.ClientArea.Controls.Add(this.MedPanel);
            this.ControlPanel.ClientArea.Controls.Add(this.ChiroPanel);
            this.ControlPanel.ClientArea.Controls.Add(this.ModalityPanel);
            this.ControlPanel.ClientArea.Controls.Add(this.ExercisePanel);
            this.ControlPanel.ClientArea.Controls.Add(this.ProductPanel);
            this.ControlPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ControlPanel.Location = new System.Drawing.Point(0, 23);
            this.ControlPanel.Name = "ControlPanel";
            this.ControlPanel.Size = new System.Drawing.Size(925, 529);
            this.ControlPanel.TabIndex = 6;
            // 
            // stageOfCareView1
            // 
            this.stageOfCareView1.Font = new System.Drawing.Font("Arial", 11.25F);
            this.stageOfCareView1.Location = new System.Drawing.Point(5, 5);
            this.stageOfCareView1.Name = "stageOfCareView1";
            this.stageOfCareView1.Size = new System.Drawing.Size(510, 44);
            this.stageOfCareView1.TabIndex = 9;
            // 
            // FreqPanel
            // 
            this.FreqPanel.Location = new System.Drawing.Point(5, 54);
            this.FreqPanel.Name = "FreqPanel";
            this.FreqPanel.Size = new System.Drawing.Size(668, 110);
            this.FreqPanel.TabIndex = 1;
            this.FreqPanel.Text = "Frequency and Duration";
            // 
            // MedPanel
            // 
            this.MedPanel.Location = new System.Drawing.Point(678, 54);
            this.MedPanel.Name = "MedPanel";
            this.MedPanel.Size = new System.Drawing.Size(200, 110);
            this.MedPanel.TabIndex = 10;
            this.MedPanel.Text = "Medical Necessity";
            // 
            // ChiroPanel
            // 
            this.ChiroPanel.Controls.Add(this.ChiroLabel);
            this.ChiroPanel.Location = new System.Drawing.Point(5, 169);
            this.ChiroPanel.Name = "ChiroPanel";
            this.ChiroPanel.Size = new System.Drawing.Size(200, 110);
            this.ChiroPanel.TabIndex = 11;
            // 
            // ChiroLabel
            // 
            this.ChiroLabel.AutoSize = true;
            this.ChiroLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ChiroLabel.Location = new System.Drawing.Point(3, 3);
            this.ChiroLabel.Name = "ChiroLabel";
            this.ChiroLabel.Padding = new System.Drawing.Size(10, 0);
            this.ChiroLabel.Size = new System.Drawing.Size(194, 19);
            this.ChiroLabel.StyleSetName = "LargeMenuHeader";
            this.ChiroLabel.TabIndex = 0;
            this.ChiroLabel.Text = "Chiropractic";
            // 
            // ModalityPanel
            // 
            this.ModalityPanel.Location = new System.Drawing.Point(210, 169);
            this.ModalityPanel.Name = "ModalityPanel";
            this.ModalityPanel.Size = new System.Drawing.Size(200, 110);
            this.ModalityPanel.TabIndex = 6;
            this.ModalityPanel.Text = "Modalities";
            // 
            // ExercisePanel
            // 
            this.ExercisePanel.Location = new System.Drawing.Point(415, 169);
            this.ExercisePanel.Name = "ExercisePanel";
            this.ExercisePanel.Size = new System.Drawing.Size(200, 110);
            this.ExercisePanel.TabIndex = 7;
            this.ExercisePanel.Text = "Exercises";
            // 
            // ProductPanel
            // 
            this.ProductPanel.Location = new System.Drawing.Point(620, 169);
            this.ProductPanel.Name = "ProductPanel";
            this.ProductPanel.Size = new System.Drawing.Size(200, 110);
            this.ProductPanel.TabIndex = 8;
            this.ProductPanel.Text = "Recommended Products";
            // 
            // LayoutManager
            // 
            this.LayoutManager.ContainerControl = this.ControlPanel.ClientArea;
            this.LayoutManager.HorizontalAlignment = Infragistics.Win.Layout.DefaultableFlowLayoutAlignment.Near;
            // 
            // TpTemplateTpView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.ControlPanel);
            this.Controls.Add(this.ToolPanel);
            this.Font = new System.Drawing.Font("Arial", 11.25F);
            this.Name = "TpTemplateTpView";
            this.Size = new System.Drawing.Size(925, 552);
            this.ToolPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Tbm)).EndInit();
            this.ControlPanel.ClientArea.ResumeLayout(false);
            this.ControlPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.FreqPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MedPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChiroPanel)).EndInit();
            this.ChiroPanel.ResumeLayout(false);
            this.ChiroPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ModalityPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExercisePanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProductPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutManager)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel ToolPanel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ToolPanel_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager Tbm;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ToolPanel_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ToolPanel_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ToolPanel_Toolbars_Dock_Area_Top;
        private Infragistics.Win.Misc.UltraPanel ControlPanel;
        private Infragistics.Win.Misc.UltraFlowLayoutManager LayoutManager;
        private Infragistics.Win.Misc.UltraGroupBox FreqPanel;
        private Infragistics.Win.Misc.UltraGroupBox ProductPanel;
        private Infragistics.Win.Misc.UltraGroupBox ExercisePanel;
        private Infragistics.Win.Misc.UltraGroupBox ModalityPanel;
        private StageOfCareView stageOfCareView1;
        private Infragistics.Win.Misc.UltraGroupBox MedPanel;
        private Infragistics.Win.Misc.UltraGroupBox ChiroPanel;
        private Infragistics.Win.Misc.UltraLabel ChiroLabel;
    }
}
