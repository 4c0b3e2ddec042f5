namespace NorroTra.Modules.EhrVisit
{
    partial class RegionRenvatecView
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
            if (disposing && (components != null)) {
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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.ProblemGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.lblComplaints = new Infragistics.Win.Misc.UltraLabel();
            this.lblPrompt = new Infragistics.Win.Misc.UltraLabel();
            this.SaveButton = new Infragistics.Win.Misc.UltraButton();
            this.ComplaintPanel = new System.Windows.Forms.Panel();
            this.CancelButton = new Infragistics.Win.Misc.UltraButton();
            this.ValuesEditor = new NorroTra.Modules.EhrVisit.ValuesEditor();
            this.CtrlBodyRegion1 = new NorroTra.Modules.DoctorHome.BodyRegionRenvatecView();
            this.TopPanel = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.ProblemGrid)).BeginInit();
            this.ComplaintPanel.SuspendLayout();
            this.TopPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // ProblemGrid
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            this.ProblemGrid.DisplayLayout.Appearance = appearance1;
            this.ProblemGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ProblemGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ProblemGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ProblemGrid.Location = new System.Drawing.Point(0, 19);
            this.ProblemGrid.Name = "ProblemGrid";
            this.ProblemGrid.Size = new System.Drawing.Size(287, 590);
            this.ProblemGrid.StyleSetName = "ButtonGrid";
            this.ProblemGrid.TabIndex = 215;
            this.ProblemGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ProblemGrid_InitializeLayout);
            this.ProblemGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ProblemGrid_ClickCellButton);
            // 
            // lblComplaints
            // 
            appearance2.TextHAlignAsString = "Center";
            this.lblComplaints.Appearance = appearance2;
            this.lblComplaints.AutoSize = true;
            this.lblComplaints.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblComplaints.ForeColor = System.Drawing.Color.Black;
            this.lblComplaints.Location = new System.Drawing.Point(0, 0);
            this.lblComplaints.Name = "lblComplaints";
            this.lblComplaints.Size = new System.Drawing.Size(287, 19);
            this.lblComplaints.TabIndex = 214;
            this.lblComplaints.Text = "Current Complaints";
            // 
            // lblPrompt
            // 
            appearance3.TextHAlignAsString = "Center";
            appearance3.TextVAlignAsString = "Bottom";
            this.lblPrompt.Appearance = appearance3;
            this.lblPrompt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPrompt.Location = new System.Drawing.Point(0, 0);
            this.lblPrompt.Name = "lblPrompt";
            this.lblPrompt.Padding = new System.Drawing.Size(0, 5);
            this.lblPrompt.Size = new System.Drawing.Size(1015, 30);
            this.lblPrompt.TabIndex = 210;
            this.lblPrompt.Text = "[prompt]";
            // 
            // SaveButton
            // 
            this.SaveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.SaveButton.Location = new System.Drawing.Point(939, 730);
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(75, 29);
            this.SaveButton.TabIndex = 218;
            this.SaveButton.Text = "Save";
            this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // ComplaintPanel
            // 
            this.ComplaintPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.ComplaintPanel.Controls.Add(this.ProblemGrid);
            this.ComplaintPanel.Controls.Add(this.lblComplaints);
            this.ComplaintPanel.Location = new System.Drawing.Point(4, 43);
            this.ComplaintPanel.Name = "ComplaintPanel";
            this.ComplaintPanel.Size = new System.Drawing.Size(287, 609);
            this.ComplaintPanel.TabIndex = 223;
            // 
            // CancelButton
            // 
            this.CancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CancelButton.Location = new System.Drawing.Point(858, 730);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(75, 29);
            this.CancelButton.TabIndex = 219;
            this.CancelButton.Text = "Cancel";
            this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // ValuesEditor
            // 
            this.ValuesEditor.AddVisible = false;
            this.ValuesEditor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
            this.ValuesEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ValuesEditor.Location = new System.Drawing.Point(245, 656);
            this.ValuesEditor.Margin = new System.Windows.Forms.Padding(0);
            this.ValuesEditor.Name = "ValuesEditor";
            this.ValuesEditor.Size = new System.Drawing.Size(520, 106);
            this.ValuesEditor.TabIndex = 220;
            this.ValuesEditor.TextEnabled = true;
            this.ValuesEditor.TextReadOnly = true;
            this.ValuesEditor.TextValues = "";
            this.ValuesEditor.TitleLabelText = "[Title Label]";
            this.ValuesEditor.UndoVisible = true;
            this.ValuesEditor.OnClear += new System.EventHandler(this.ValuesEditor_OnClear);
            this.ValuesEditor.OnUndo += new System.EventHandler(this.ValuesEditor_OnUndo);
            // 
            // CtrlBodyRegion1
            // 
            this.CtrlBodyRegion1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CtrlBodyRegion1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CtrlBodyRegion1.Location = new System.Drawing.Point(298, 44);
            this.CtrlBodyRegion1.Margin = new System.Windows.Forms.Padding(4);
            this.CtrlBodyRegion1.Name = "CtrlBodyRegion1";
            this.CtrlBodyRegion1.Size = new System.Drawing.Size(723, 608);
            this.CtrlBodyRegion1.TabIndex = 221;
            this.CtrlBodyRegion1.OnListLoaded += new System.EventHandler(this.CtrlBodyRegion1_OnListLoaded);
            this.CtrlBodyRegion1.OnValueSelected += new System.EventHandler<ZendeTor.CodeAndValueEventArgs>(this.CtrlBodyRegion1_OnValueSelected);
            // 
            // TopPanel
            // 
            this.TopPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TopPanel.Controls.Add(this.lblPrompt);
            this.TopPanel.Location = new System.Drawing.Point(6, 7);
            this.TopPanel.Name = "TopPanel";
            this.TopPanel.Size = new System.Drawing.Size(1015, 30);
            this.TopPanel.TabIndex = 222;
            // 
            // RegionRenvatecView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.SaveButton);
            this.Controls.Add(this.ComplaintPanel);
            this.Controls.Add(this.CancelButton);
            this.Controls.Add(this.ValuesEditor);
            this.Controls.Add(this.CtrlBodyRegion1);
            this.Controls.Add(this.TopPanel);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "RegionRenvatecView";
            this.Size = new System.Drawing.Size(1024, 768);
            ((System.ComponentModel.ISupportInitialize)(this.ProblemGrid)).EndInit();
            this.ComplaintPanel.ResumeLayout(false);
            this.ComplaintPanel.PerformLayout();
            this.TopPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinGrid.UltraGrid ProblemGrid;
        private Infragistics.Win.Misc.UltraLabel lblComplaints;
        private Infragistics.Win.Misc.UltraLabel lblPrompt;
        private Infragistics.Win.Misc.UltraButton SaveButton;
        private System.Windows.Forms.Panel ComplaintPanel;
        private Infragistics.Win.Misc.UltraButton CancelButton;
        private ValuesEditor ValuesEditor;
        private DoctorHome.BodyRegionRenvatecView CtrlBodyRegion1;
        private System.Windows.Forms.Panel TopPanel;
    }
}
