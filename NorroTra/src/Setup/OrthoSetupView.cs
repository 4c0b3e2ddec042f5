/*
 * Provides a setup screen with one tab per region from GetOrthoRegionList. All tabs share one
 * page, which holds a single OrthoListView at a time. The view must be constructed and then given
 * Initialize(db, showClose); until that call the Loading flag keeps the tab and display-filter
 * handlers from acting. Opening a tab creates that region's list view, or reuses the one made on
 * an earlier visit. The "add" toolbar button goes to the view on screen, the display checkbox is
 * applied to every cached view, and the description checkbox is saved as a system parameter.
 */
using Infragistics.Shared;
using Infragistics.Win.UltraWinToolbars;
using CydeVo.Model;
using ZendeTor;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace NorroTra.Modules.Setup
{
    public class OrthoSetupView : UserControl, ISetupView
    {
        /// <summary>
        /// Holds one list view per region already opened. It stays null until Initialize(db,
        /// showClose) runs.
        /// </summary>
        List<OrthoListView> OrthoListControls = null;

        /// <summary>
        /// The designer adds TbmMain to this container, so Dispose releases the toolbar manager
        /// through it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage TabControlPage;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIncludeDesc;
        private Infragistics.Win.Misc.UltraPanel ToolPanel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager TbmMain;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkDisplay;
        private Infragistics.Win.UltraWinTabControl.UltraTabStripControl TabMain;

        public OrthoSetupView()
        {
            InitializeComponent();
            TabMain.StyleSetName = "MenuHeader";
            // Tab and display-filter events are ignored until Initialize clears this flag.
            Loading = true;
        }

        /// <summary>
        /// Only stores the key. The parent form argument is not kept.
        /// </summary>
        public void Initialize(string key, Form parentForm)
        {
            this.Key = key;
        }

        public void Initialize(IEhrDataAccess db, bool showClose)
        {
            // Db is set before chkIncludeDesc.Checked is assigned because that assignment can
            // raise chkIncludeDesc_CheckedChanged, which is not guarded by Loading and writes
            // through Db.
            this.Db = db;

            TbmMain.FormatToolbarManager(5);
            TbmMain.SetToolImage("close");
            TbmMain.SetToolVisible("close", showClose);
            TbmMain.SetToolImage("add");


            // This list must exist before Loading is cleared, because the tab-changed handler
            // reads it.
            OrthoListControls = new List<OrthoListView>();

            chkIncludeDesc.Checked = db.CheckSysParm("EhrIncludeOrthoTestDesc");
            Loading = false;

            // Tabs are added after Loading is cleared, so any tab-change events raised while
            // adding them are handled and load that region's list.
            List<OrthoRegion> regionList = db.GetOrthoRegionList(false);

            foreach (OrthoRegion reg in regionList)
            {
                // The tab key is the region ID as text. The tab-changed handler matches on it and
                // converts it back with Convert.ToInt32.
                this.TabMain.Tabs.Add(reg.ID.ToString(), reg.Description);                
            }

            

        }

        #region Properties

        public string Key { get; set; }

        IEhrDataAccess Db { get; set; }

        Boolean Loading { get; set; }

        /// <summary>
        /// This is the list view shown on the shared page. It is only usable after a tab has loaded
        /// one there.
        /// </summary>
        OrthoListView CurrentControl
        {
            get
            {
                if (this.TabControlPage.Controls.Count == 0) return null;
                // The "as" cast yields null if the page holds something other than an
                // OrthoListView, so callers check for null either way.
                return this.TabControlPage.Controls[0] as OrthoListView;
            }
        }

        #endregion

        #region Events

        /// <summary>
        /// The filter is applied to every cached list view, not only the one on screen.
        /// </summary>
        private void DisplayCheck()
        {

            // Returns early when called before Initialize has created the cache.
            if (this.OrthoListControls == null) return;

            foreach (OrthoListView ortho in this.OrthoListControls)
            {
                ortho.DisplayOnly = this.chkDisplay.Checked;
                ortho.DisplayCheck();
            }
        }

        /// <summary>
        /// The shared page holds one list view at a time. A removed view stays in OrthoListControls
        /// for reuse.
        /// </summary>
        private void LoadControl(Control ctrl)
        {
            // Controls.Clear only detaches the previous view, so its state is kept for when its
            // tab is selected again.
            if (this.TabControlPage.Controls.Count > 0)
                this.TabControlPage.Controls.Clear();
            this.TabControlPage.Controls.Add(ctrl);
            ctrl.Dock = DockStyle.Fill;

        }

        #endregion

        private void chkDisplay_CheckedChanged(object sender, EventArgs e)
        {
            if (this.Loading) return;
            DisplayCheck();
        }

        private void TbmMain_ToolClick(object sender, ToolClickEventArgs e)
        {
            this.ShowWaitCursor();
            if (e.Tool.Key == "close")
            {
                // The default cursor below is still restored after the parent form is asked to
                // close.
                this.ParentForm.Close();
            }

            if (e.Tool.Key == "add")
            {
                // Does nothing when no region tab has loaded a view yet.
                if (CurrentControl != null) CurrentControl.Add();
                
            }

            this.ShowDefaultCursor();

        }

        private void TabMain_SelectedTabChanging(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangingEventArgs e)
        {
            if (this.Loading == true) return;
            // The wait cursor set here is reset in TabMain_SelectedTabChanged.
            this.ShowWaitCursor();
        }

        private void chkIncludeDesc_CheckedChanged(object sender, EventArgs e)
        {
            // This saves immediately as "True" or "False".
            Db.SetSysParm("EhrIncludeOrthoTestDesc", this.chkIncludeDesc.Checked.ToString());
        }

        private void TabMain_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {
            if (Loading == true) return;
            
            // Each region gets one list view, created on first visit and reused afterwards.
            foreach (OrthoListView orv in this.OrthoListControls)
            { 
                // Region IDs are compared as text with the tab key. For example, region 7 matches
                // the tab key "7".
                if (orv.OrthoRegionID.ToString() == e.Tab.Key)
                {
                    this.LoadControl(orv);
                    this.ShowDefaultCursor();
                    return;
                }
            }

            OrthoListView or = new OrthoListView();
            // The new view is placed on the page before its Initialize call loads the region.
            LoadControl(or);
            // The key goes back to an int here. A tab key "7" becomes region ID 7, and the tab
            // text becomes the view's caption.
            or.Initialize(Db, Convert.ToInt32(e.Tab.Key), e.Tab.Text);
            // A new view picks up the current filter setting.
            or.DisplayOnly = this.chkDisplay.Checked;
            or.DisplayCheck();
            // Caching happens last, so the view is stored only after it is initialized and
            // filtered.
            OrthoListControls.Add(or);

            this.ShowDefaultCursor();
            
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The toolbar buttons "close" and "add" appear twice. The copies on tbrMain place them,
        /// the copies in TbmMain.Tools carry the captions, and both share the keys that
        /// TbmMain_ToolClick compares. TabMain uses TabControlPage as its shared page, so every tab
        /// shows the same page. chkDisplay starts checked, so new views begin filtered to displayed
        /// tests.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("tbrMain");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("close");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("add");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("close");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("add");
            this.TabControlPage = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.chkIncludeDesc = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ToolPanel = new Infragistics.Win.Misc.UltraPanel();
            this._ClientArea_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.TbmMain = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._ClientArea_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ClientArea_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ClientArea_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.chkDisplay = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.TabMain = new Infragistics.Win.UltraWinTabControl.UltraTabStripControl();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeDesc)).BeginInit();
            this.ToolPanel.ClientArea.SuspendLayout();
            this.ToolPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TbmMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDisplay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TabMain)).BeginInit();
            this.TabMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // TabControlPage
            // 
            this.TabControlPage.Location = new System.Drawing.Point(20, 1);
            this.TabControlPage.Name = "TabControlPage";
            this.TabControlPage.Size = new System.Drawing.Size(734, 427);
            // 
            // chkIncludeDesc
            // 
            this.chkIncludeDesc.AutoSize = true;
            this.chkIncludeDesc.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkIncludeDesc.Location = new System.Drawing.Point(295, 41);
            this.chkIncludeDesc.Margin = new System.Windows.Forms.Padding(2);
            this.chkIncludeDesc.Name = "chkIncludeDesc";
            this.chkIncludeDesc.Size = new System.Drawing.Size(388, 22);
            this.chkIncludeDesc.TabIndex = 431;
            this.chkIncludeDesc.Text = "Include procedure and positive signs on patient notes";
            this.chkIncludeDesc.CheckedChanged += new System.EventHandler(this.chkIncludeDesc_CheckedChanged);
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
            this.ToolPanel.Size = new System.Drawing.Size(763, 25);
            this.ToolPanel.TabIndex = 429;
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
            this.TbmMain.DockWithinContainer = this.ToolPanel.ClientArea;
            this.TbmMain.SettingsKey = "OrthoSetupView.TbmMain";
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool2});
            ultraToolbar1.Text = "tbrMain";
            this.TbmMain.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
            this.TbmMain.ToolbarSettings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            buttonTool3.SharedPropsInternal.Caption = "Close";
            buttonTool4.SharedPropsInternal.Caption = "Add Test";
            this.TbmMain.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool3,
            buttonTool4});
            this.TbmMain.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.TbmMain_ToolClick);
            // 
            // _ClientArea_Toolbars_Dock_Area_Right
            // 
            this._ClientArea_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._ClientArea_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ClientArea_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(763, 25);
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
            this._ClientArea_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(763, 0);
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
            this._ClientArea_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(763, 25);
            this._ClientArea_Toolbars_Dock_Area_Top.ToolbarsManager = this.TbmMain;
            // 
            // chkDisplay
            // 
            this.chkDisplay.AutoSize = true;
            this.chkDisplay.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkDisplay.Checked = true;
            this.chkDisplay.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDisplay.Location = new System.Drawing.Point(3, 41);
            this.chkDisplay.Margin = new System.Windows.Forms.Padding(2);
            this.chkDisplay.Name = "chkDisplay";
            this.chkDisplay.Size = new System.Drawing.Size(278, 22);
            this.chkDisplay.TabIndex = 430;
            this.chkDisplay.Text = "Only show tests that will be displayed";
            this.chkDisplay.CheckedChanged += new System.EventHandler(this.chkDisplay_CheckedChanged);
            // 
            // TabMain
            // 
            this.TabMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TabMain.Controls.Add(this.TabControlPage);
            this.TabMain.Location = new System.Drawing.Point(3, 82);
            this.TabMain.Name = "TabMain";
            this.TabMain.SharedControlsPage = this.TabControlPage;
            this.TabMain.Size = new System.Drawing.Size(757, 431);
            this.TabMain.TabIndex = 432;
            this.TabMain.TabOrientation = Infragistics.Win.UltraWinTabs.TabOrientation.LeftTop;
            this.TabMain.TextOrientation = Infragistics.Win.UltraWinTabs.TextOrientation.Horizontal;
            this.TabMain.SelectedTabChanging += new Infragistics.Win.UltraWinTabControl.SelectedTabChangingEventHandler(this.TabMain_SelectedTabChanging);
            this.TabMain.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.TabMain_SelectedTabChanged);
            // 
            // OrthoSetupView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.chkIncludeDesc);
            this.Controls.Add(this.ToolPanel);
            this.Controls.Add(this.chkDisplay);
            this.Controls.Add(this.TabMain);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "OrthoSetupView";
            this.Size = new System.Drawing.Size(763, 514);
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeDesc)).EndInit();
            this.ToolPanel.ClientArea.ResumeLayout(false);
            this.ToolPanel.ResumeLayout(false);
            this.ToolPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TbmMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDisplay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TabMain)).EndInit();
            this.TabMain.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
