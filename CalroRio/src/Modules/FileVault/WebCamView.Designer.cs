using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using System.ComponentModel;

namespace CalroRio.Modules.FileVault
{
    partial class WebCamView
    {
        private System.ComponentModel.IContainer components;

        #region Controls Declarations

        private Infragistics.Win.UltraWinEditors.UltraPictureBox PictureBox1;
        private Infragistics.Win.Misc.UltraButton PhotoButton;
        private Infragistics.Win.Misc.UltraButton SaveButton;
        private System.Windows.Forms.Panel VideoPanel;
        #endregion

        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager TbmMain;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _WebCamView_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _WebCamView_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _WebCamView_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _WebCamView_Toolbars_Dock_Area_Top;

        private enum Mode
        {
            Streaming,
            Static
        }

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar6 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("tbrMain");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool25 = new Infragistics.Win.UltraWinToolbars.ButtonTool("prop");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool26 = new Infragistics.Win.UltraWinToolbars.ButtonTool("prop");
            this.PictureBox1 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.PhotoButton = new Infragistics.Win.Misc.UltraButton();
            this.SaveButton = new Infragistics.Win.Misc.UltraButton();
            this.VideoPanel = new System.Windows.Forms.Panel();
            this._WebCamView_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._WebCamView_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._WebCamView_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._WebCamView_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.TbmMain = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.TbmMain)).BeginInit();
            this.SuspendLayout();
            // 
            // PictureBox1
            // 
            this.PictureBox1.BorderShadowColor = System.Drawing.Color.Empty;
            this.PictureBox1.Location = new System.Drawing.Point(21, 38);
            this.PictureBox1.Name = "PictureBox1";
            this.PictureBox1.Size = new System.Drawing.Size(598, 381);
            this.PictureBox1.TabIndex = 0;
            this.PictureBox1.Visible = false;
            // 
            // PhotoButton
            // 
            this.PhotoButton.Location = new System.Drawing.Point(271, 443);
            this.PhotoButton.Name = "PhotoButton";
            this.PhotoButton.Size = new System.Drawing.Size(95, 29);
            this.PhotoButton.TabIndex = 2;
            this.PhotoButton.Text = "Take Photo";
            this.PhotoButton.Click += new System.EventHandler(this.PhotoButton_Click);
            // 
            // SaveButton
            // 
            appearance8.Image = global::CalroRio.Properties.Resources.save;
            appearance8.ImageHAlign = Infragistics.Win.HAlign.Center;
            this.SaveButton.Appearance = appearance8;
            this.SaveButton.Enabled = false;
            this.SaveButton.Location = new System.Drawing.Point(372, 443);
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(32, 29);
            this.SaveButton.TabIndex = 3;
            this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // VideoPanel
            // 
            this.VideoPanel.Location = new System.Drawing.Point(39, 38);
            this.VideoPanel.Name = "VideoPanel";
            this.VideoPanel.Size = new System.Drawing.Size(559, 381);
            this.VideoPanel.TabIndex = 4;
            // 
            // _WebCamView_Toolbars_Dock_Area_Left
            // 
            this._WebCamView_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._WebCamView_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._WebCamView_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._WebCamView_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._WebCamView_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 25);
            this._WebCamView_Toolbars_Dock_Area_Left.Name = "_WebCamView_Toolbars_Dock_Area_Left";
            this._WebCamView_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 460);
            this._WebCamView_Toolbars_Dock_Area_Left.ToolbarsManager = this.TbmMain;
            // 
            // _WebCamView_Toolbars_Dock_Area_Right
            // 
            this._WebCamView_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._WebCamView_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._WebCamView_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._WebCamView_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._WebCamView_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(637, 25);
            this._WebCamView_Toolbars_Dock_Area_Right.Name = "_WebCamView_Toolbars_Dock_Area_Right";
            this._WebCamView_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 460);
            this._WebCamView_Toolbars_Dock_Area_Right.ToolbarsManager = this.TbmMain;
            // 
            // _WebCamView_Toolbars_Dock_Area_Top
            // 
            this._WebCamView_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._WebCamView_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._WebCamView_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._WebCamView_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._WebCamView_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._WebCamView_Toolbars_Dock_Area_Top.Name = "_WebCamView_Toolbars_Dock_Area_Top";
            this._WebCamView_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(637, 25);
            this._WebCamView_Toolbars_Dock_Area_Top.ToolbarsManager = this.TbmMain;
            // 
            // _WebCamView_Toolbars_Dock_Area_Bottom
            // 
            this._WebCamView_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._WebCamView_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._WebCamView_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._WebCamView_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._WebCamView_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 485);
            this._WebCamView_Toolbars_Dock_Area_Bottom.Name = "_WebCamView_Toolbars_Dock_Area_Bottom";
            this._WebCamView_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(637, 0);
            this._WebCamView_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.TbmMain;
            // 
            // TbmMain
            // 
            this.TbmMain.DesignerFlags = 1;
            this.TbmMain.DockWithinContainer = this;
            ultraToolbar6.DockedColumn = 0;
            ultraToolbar6.DockedRow = 0;
            ultraToolbar6.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool25});
            ultraToolbar6.Text = "tbrMain";
            this.TbmMain.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar6});
            this.TbmMain.ToolbarSettings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            buttonTool26.SharedPropsInternal.Caption = "Camera Properties";
            this.TbmMain.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool26});
            this.TbmMain.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.TbmMain_ToolClick);
            // 
            // WebCamView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.VideoPanel);
            this.Controls.Add(this.SaveButton);
            this.Controls.Add(this.PhotoButton);
            this.Controls.Add(this.PictureBox1);
            this.Controls.Add(this._WebCamView_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._WebCamView_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._WebCamView_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._WebCamView_Toolbars_Dock_Area_Top);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "WebCamView";
            this.Size = new System.Drawing.Size(637, 485);
            ((System.ComponentModel.ISupportInitialize)(this.TbmMain)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
