/*
 * A WinForms user control that shows one test's name, procedure text, positive-sign text and up to
 * three pictures, with a toolbar whose Close button closes the form hosting it. Callers construct
 * it and then call Initialize, which fills the labels and loads each picture by name from the
 * given url through Constants.GetImage.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinToolbars;
using ZendeTor;

namespace NorroTra.Modules.Setup
{
    public class OrthoTestView : UserControl
    {
        private System.ComponentModel.IContainer components;
        private UltraPictureBox pictureBox1;
        private UltraPictureBox pictureBox2;
        private UltraPictureBox pictureBox3;
        private UltraLabel lblPositive;
        private UltraLabel lblProcedure;
        private UltraLabel UltraLabel2;
        private UltraLabel UltraLabel1;
        private UltraPanel ToolPanel;
        private UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Left;
        private UltraToolbarsManager TbmMain;
        private UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Bottom;
        private UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Top;
        private UltraPanel PicturePanel;
        private UltraFlowLayoutManager PictureFlowLayoutManager;

        public OrthoTestView()
        {
            InitializeComponent();
            Extensions.FormatToolbarManager(this.TbmMain, 5);
        }

        /// <summary>
        /// Texts are set before pictures.Count is read, so a null list throws only after the labels
        /// are filled. Only the first three names are used: with five names the default branch
        /// loads indices 0 to 2 and ignores the rest.
        /// </summary>
        public void Initialize(string TestName, string Procedure, string Positive, string url, List<string> pictures)
        {
            this.Text = TestName;
            // The "close" key must match the ButtonTool key built in InitializeComponent and the
            // case in TbmMain_ToolClick.
            this.TbmMain.SetToolImage("close", Methods.GetAppImage(Images.Fa.Times));
            this.lblProcedure.Text = Procedure;
            this.lblPositive.Text = Positive;

            switch (pictures.Count)
            {
                case 0:
                    // With no pictures the whole panel is hidden instead of each box.
                    this.PicturePanel.Visible = false;
                    break;
                case 1:
                    this.pictureBox1.Image = GetImg(url, pictures[0]);
                    this.pictureBox2.Visible = false;
                    this.pictureBox3.Visible = false;
                    break;
                case 2:
                    this.pictureBox1.Image = GetImg(url, pictures[0]);
                    this.pictureBox2.Image = GetImg(url, pictures[1]);
                    this.pictureBox3.Visible = false;
                    break;
                default:
                    this.pictureBox1.Image = GetImg(url, pictures[0]);
                    this.pictureBox2.Image = GetImg(url, pictures[1]);
                    this.pictureBox3.Image = GetImg(url, pictures[2]);
                    break;
            }
        }

        private Image GetImg(string url, string name)
        {
            // The third argument is always false for every picture here.
            return Constants.GetImage(url, name, false);
        }

        private void TbmMain_ToolClick(object sender, ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "close":
                    // This closes the whole hosting form, not just this control, and needs the
                    // control to be placed on a form.
                    this.ParentForm.Close();
                    break;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components owns TbmMain and PictureFlowLayoutManager, so disposing it also releases
            // both.
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.UltraToolbar UltraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("tbrMain");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolCommon1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("close");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolCommon2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("close");
            this.pictureBox1 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.pictureBox2 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.pictureBox3 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.lblPositive = new Infragistics.Win.Misc.UltraLabel();
            this.lblProcedure = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ToolPanel = new Infragistics.Win.Misc.UltraPanel();
            this._ClientArea_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.TbmMain = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._ClientArea_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ClientArea_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ClientArea_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.PicturePanel = new Infragistics.Win.Misc.UltraPanel();
            this.PictureFlowLayoutManager = new Infragistics.Win.Misc.UltraFlowLayoutManager(this.components);
            this.ToolPanel.ClientArea.SuspendLayout();
            this.ToolPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TbmMain)).BeginInit();
            this.PicturePanel.ClientArea.SuspendLayout();
            this.PicturePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureFlowLayoutManager)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.pictureBox1.BorderShadowColor = System.Drawing.Color.Empty;
            this.pictureBox1.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.pictureBox1.Location = new System.Drawing.Point(19, 5);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(299, 218);
            this.pictureBox1.TabIndex = 0;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.pictureBox2.BorderShadowColor = System.Drawing.Color.Empty;
            this.pictureBox2.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.pictureBox2.Location = new System.Drawing.Point(323, 5);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(299, 218);
            this.pictureBox2.TabIndex = 1;
            // 
            // pictureBox3
            // 
            this.pictureBox3.BorderShadowColor = System.Drawing.Color.Empty;
            this.pictureBox3.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.pictureBox3.Location = new System.Drawing.Point(627, 5);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(299, 218);
            this.pictureBox3.TabIndex = 2;
            // 
            // lblPositive
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            this.lblPositive.Appearance = appearance1;
            this.lblPositive.Location = new System.Drawing.Point(123, 165);
            this.lblPositive.Name = "lblPositive";
            this.lblPositive.Size = new System.Drawing.Size(836, 80);
            this.lblPositive.TabIndex = 12;
            this.lblPositive.Text = "[Positive Signs]";
            // 
            // lblProcedure
            // 
            appearance2.BackColor = System.Drawing.Color.White;
            this.lblProcedure.Appearance = appearance2;
            this.lblProcedure.Location = new System.Drawing.Point(123, 48);
            this.lblProcedure.Name = "lblProcedure";
            this.lblProcedure.Size = new System.Drawing.Size(836, 111);
            this.lblProcedure.TabIndex = 11;
            this.lblProcedure.Text = "[Procedure]";
            // 
            // UltraLabel2
            // 
            this.UltraLabel2.AutoSize = true;
            this.UltraLabel2.Location = new System.Drawing.Point(14, 168);
            this.UltraLabel2.Name = "UltraLabel2";
            this.UltraLabel2.Size = new System.Drawing.Size(103, 19);
            this.UltraLabel2.TabIndex = 10;
            this.UltraLabel2.Text = "Positive Signs";
            // 
            // UltraLabel1
            // 
            this.UltraLabel1.AutoSize = true;
            this.UltraLabel1.Location = new System.Drawing.Point(14, 48);
            this.UltraLabel1.Name = "UltraLabel1";
            this.UltraLabel1.Size = new System.Drawing.Size(77, 19);
            this.UltraLabel1.TabIndex = 9;
            this.UltraLabel1.Text = "Procedure";
            // 
            // ToolPanel
            // 
            this.ToolPanel.AutoSize = true;
            this.ToolPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            // 
            // ToolPanel.ClientArea
            // 
            this.ToolPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Left);
            this.ToolPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Right);
            this.ToolPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Bottom);
            this.ToolPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Top);
            this.ToolPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ToolPanel.Location = new System.Drawing.Point(0, 0);
            this.ToolPanel.Name = "ToolPanel";
            this.ToolPanel.Size = new System.Drawing.Size(969, 25);
            this.ToolPanel.TabIndex = 8;
            // 
            // _ClientArea_Toolbars_Dock_Area_Left
            // 
            this._ClientArea_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._ClientArea_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._ClientArea_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 25);
            this._ClientArea_Toolbars_Dock_Area_Left.Name = "_ClientArea_Toolbars_Dock_Area_Left";
            this._ClientArea_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 0);
            this._ClientArea_Toolbars_Dock_Area_Left.ToolbarsManager = this.TbmMain;
            // 
            // TbmMain
            // 
            this.TbmMain.DesignerFlags = 1;
            this.TbmMain.DockWithinContainer = this.ToolPanel.ClientArea;
            UltraToolbar1.DockedColumn = 0;
            UltraToolbar1.DockedRow = 0;
            UltraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonToolCommon1});
            UltraToolbar1.Text = "tbrMain";
            this.TbmMain.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            UltraToolbar1});
            this.TbmMain.ToolbarSettings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonToolCommon2.SharedProps.Caption = "Close";
            this.TbmMain.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonToolCommon2});
            this.TbmMain.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.TbmMain_ToolClick);
            // 
            // _ClientArea_Toolbars_Dock_Area_Right
            // 
            this._ClientArea_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._ClientArea_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ClientArea_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(969, 25);
            this._ClientArea_Toolbars_Dock_Area_Right.Name = "_ClientArea_Toolbars_Dock_Area_Right";
            this._ClientArea_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 0);
            this._ClientArea_Toolbars_Dock_Area_Right.ToolbarsManager = this.TbmMain;
            // 
            // _ClientArea_Toolbars_Dock_Area_Bottom
            // 
            this._ClientArea_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._ClientArea_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._ClientArea_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 25);
            this._ClientArea_Toolbars_Dock_Area_Bottom.Name = "_ClientArea_Toolbars_Dock_Area_Bottom";
            this._ClientArea_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(969, 0);
            this._ClientArea_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.TbmMain;
            // 
            // _ClientArea_Toolbars_Dock_Area_Top
            // 
            this._ClientArea_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._ClientArea_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._ClientArea_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._ClientArea_Toolbars_Dock_Area_Top.Name = "_ClientArea_Toolbars_Dock_Area_Top";
            this._ClientArea_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(969, 25);
            this._ClientArea_Toolbars_Dock_Area_Top.ToolbarsManager = this.TbmMain;
            // 
            // PicturePanel
            // 
            // 
            // PicturePanel.ClientArea
            // 
            this.PicturePanel.ClientArea.Controls.Add(this.pictureBox1);
            this.PicturePanel.ClientArea.Controls.Add(this.pictureBox2);
            this.PicturePanel.ClientArea.Controls.Add(this.pictureBox3);
            this.PicturePanel.Location = new System.Drawing.Point(14, 251);
            this.PicturePanel.Name = "PicturePanel";
            this.PicturePanel.Size = new System.Drawing.Size(945, 237);
            this.PicturePanel.TabIndex = 13;
            // 
            // PictureFlowLayoutManager
            // 
            this.PictureFlowLayoutManager.ContainerControl = this.PicturePanel.ClientArea;
            this.PictureFlowLayoutManager.HorizontalAlignment = Infragistics.Win.Layout.DefaultableFlowLayoutAlignment.Center;
            // 
            // OrthoTestView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblPositive);
            this.Controls.Add(this.lblProcedure);
            this.Controls.Add(this.UltraLabel2);
            this.Controls.Add(this.UltraLabel1);
            this.Controls.Add(this.ToolPanel);
            this.Controls.Add(this.PicturePanel);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "OrthoTestView";
            this.Size = new System.Drawing.Size(969, 493);
            this.ToolPanel.ClientArea.ResumeLayout(false);
            this.ToolPanel.ResumeLayout(false);
            this.ToolPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TbmMain)).EndInit();
            this.PicturePanel.ClientArea.ResumeLayout(false);
            this.PicturePanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PictureFlowLayoutManager)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
