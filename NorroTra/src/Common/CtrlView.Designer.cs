using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;

namespace NorroTra.Modules.Common
{
    public partial class CtrlView : UserControl
    {
        #region C# Required Imports

        IContainer components;
        #endregion

        #region C# Controls

        UltraPanel ToolPanel;
        UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Left;
        UltraToolbarsManager TbmMain;
        UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Right;
        UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Bottom;
        UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Top;
        Panel FillPanel;
        #endregion

        #region C# Methods

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            Infragistics.Win.Appearance _Appearance1 = new Infragistics.Win.Appearance();
            UltraToolbar tbrMain = new UltraToolbar("tbrMain");
            ToolPanel = new UltraPanel();
            _ClientArea_Toolbars_Dock_Area_Left = new UltraToolbarsDockArea();
            TbmMain = new UltraToolbarsManager(components);
            _ClientArea_Toolbars_Dock_Area_Right = new UltraToolbarsDockArea();
            _ClientArea_Toolbars_Dock_Area_Bottom = new UltraToolbarsDockArea();
            _ClientArea_Toolbars_Dock_Area_Top = new UltraToolbarsDockArea();
            FillPanel = new Panel();
            ToolPanel.ClientArea.SuspendLayout();
            ToolPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)TbmMain).BeginInit();
            SuspendLayout();
            // 
            // ToolPanel
            // 
            ToolPanel.AutoSize = true;
            ToolPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            // 
            // ToolPanel.ClientArea
            // 
            ToolPanel.ClientArea.Controls.Add(_ClientArea_Toolbars_Dock_Area_Left);
            ToolPanel.ClientArea.Controls.Add(_ClientArea_Toolbars_Dock_Area_Right);
            ToolPanel.ClientArea.Controls.Add(_ClientArea_Toolbars_Dock_Area_Bottom);
            ToolPanel.ClientArea.Controls.Add(_ClientArea_Toolbars_Dock_Area_Top);
            ToolPanel.Dock = System.Windows.Forms.DockStyle.Top;
            ToolPanel.Location = new Point(0, 0);
            ToolPanel.Name = "ToolPanel";
            ToolPanel.Size = new Size(500, 17);
            ToolPanel.TabIndex = 11;
            // 
            // _ClientArea_Toolbars_Dock_Area_Left
            // 
            _ClientArea_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            _ClientArea_Toolbars_Dock_Area_Left.BackColor = Color.WhiteSmoke;
            _ClientArea_Toolbars_Dock_Area_Left.DockedPosition = DockedPosition.Left;
            _ClientArea_Toolbars_Dock_Area_Left.ForeColor = SystemColors.ControlText;
            _ClientArea_Toolbars_Dock_Area_Left.Location = new Point(0, 17);
            _ClientArea_Toolbars_Dock_Area_Left.Name = "_ClientArea_Toolbars_Dock_Area_Left";
            _ClientArea_Toolbars_Dock_Area_Left.Size = new Size(0, 0);
            _ClientArea_Toolbars_Dock_Area_Left.ToolbarsManager = TbmMain;
            // 
            // TbmMain
            // 
            _Appearance1.BackColor = Color.WhiteSmoke;
            TbmMain.Appearance = _Appearance1;
            TbmMain.DesignerFlags = 1;
            TbmMain.DockWithinContainer = ToolPanel.ClientArea;
            TbmMain.LockToolbars = true;
            TbmMain.MdiMergeable = false;
            TbmMain.Toolbars.AddRange(new UltraToolbar[] { tbrMain });
            TbmMain.ToolbarSettings.AllowCustomize = DefaultableBoolean.False;
            TbmMain.ToolbarSettings.ToolDisplayStyle = ToolDisplayStyle.ImageAndText;
            TbmMain.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(TbmMain_ToolClick);
            // 
            // tbrMain
            // 
            tbrMain.DockedColumn = 0;
            tbrMain.DockedRow = 0;
            tbrMain.Text = "tbrMain";
            // 
            // _ClientArea_Toolbars_Dock_Area_Right
            // 
            _ClientArea_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            _ClientArea_Toolbars_Dock_Area_Right.BackColor = Color.WhiteSmoke;
            _ClientArea_Toolbars_Dock_Area_Right.DockedPosition = DockedPosition.Right;
            _ClientArea_Toolbars_Dock_Area_Right.ForeColor = SystemColors.ControlText;
            _ClientArea_Toolbars_Dock_Area_Right.Location = new Point(500, 17);
            _ClientArea_Toolbars_Dock_Area_Right.Name = "_ClientArea_Toolbars_Dock_Area_Right";
            _ClientArea_Toolbars_Dock_Area_Right.Size = new Size(0, 0);
            _ClientArea_Toolbars_Dock_Area_Right.ToolbarsManager = TbmMain;
            // 
            // _ClientArea_Toolbars_Dock_Area_Bottom
            // 
            _ClientArea_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            _ClientArea_Toolbars_Dock_Area_Bottom.BackColor = Color.WhiteSmoke;
            _ClientArea_Toolbars_Dock_Area_Bottom.DockedPosition = DockedPosition.Bottom;
            _ClientArea_Toolbars_Dock_Area_Bottom.ForeColor = SystemColors.ControlText;
            _ClientArea_Toolbars_Dock_Area_Bottom.Location = new Point(0, 17);
            _ClientArea_Toolbars_Dock_Area_Bottom.Name = "_ClientArea_Toolbars_Dock_Area_Bottom";
            _ClientArea_Toolbars_Dock_Area_Bottom.Size = new Size(500, 0);
            _ClientArea_Toolbars_Dock_Area_Bottom.ToolbarsManager = TbmMain;
            // 
            // _ClientArea_Toolbars_Dock_Area_Top
            // 
            _ClientArea_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            _ClientArea_Toolbars_Dock_Area_Top.BackColor = Color.WhiteSmoke;
            _ClientArea_Toolbars_Dock_Area_Top.DockedPosition = DockedPosition.Top;
            _ClientArea_Toolbars_Dock_Area_Top.ForeColor = SystemColors.ControlText;
            _ClientArea_Toolbars_Dock_Area_Top.Location = new Point(0, 0);
            _ClientArea_Toolbars_Dock_Area_Top.Name = "_ClientArea_Toolbars_Dock_Area_Top";
            _ClientArea_Toolbars_Dock_Area_Top.Size = new Size(500, 17);
            _ClientArea_Toolbars_Dock_Area_Top.ToolbarsManager = TbmMain;
            // 
            // FillPanel
            // 
            FillPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            FillPanel.Location = new Point(0, 0);
            FillPanel.Name = "FillPanel";
            FillPanel.Size = new Size(500, 350);
            FillPanel.TabIndex = 10;
            // 
            // CtrlView
            // 
            AutoScaleDimensions = new SizeF(8F, 17F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(FillPanel);
            Controls.Add(ToolPanel);
            Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            Name = "CtrlView";
            Size = new Size(500, 350);
            ToolPanel.ClientArea.ResumeLayout(false);
            ToolPanel.ResumeLayout(false);
            ToolPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)TbmMain).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
    }
}
