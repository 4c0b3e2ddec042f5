/*
 * Hosts a toolbar above a panel of scoreboard cards and passes toolbar clicks out as OnToolClick
 * with the tool's key. A caller creates cards with GetScoreboardStatView, empties the panel with
 * ClearStats and adds cards with LoadStat. Initialize must run before ShowRefreshAvailable,
 * because it adds the "refresh" tool that method looks up by key. Drag-and-drop reordering is
 * wired in the constructor and handled by MainPanel_DragOver and MainPanel_DragDrop.
 */
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinToolbars;
using ZendeTor;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace NorroTra.Modules.Scoreboard
{
    /// <summary>
    /// A toolbar above a panel of scoreboard cards (ScoreboardStatView). Cards can be dragged to a
    /// new place; after a drop each card's presenter takes its position as Ordinal and
    /// OnUpdateOrdinals is raised. Any tool raises OnToolClick with its key.
    /// </summary>
    public class ScoreboardView : UserControl
    {
        private IContainer components;
        private UltraPanel ToolPanel;
        private UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Left;
        private UltraToolbarsManager ToolbarsManager;
        private UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Bottom;
        private UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Top;
        private UltraFlowLayoutManager FlowLayoutManager;
        private UltraPanel MainPanel;

        public event EventHandler<ValueEventArgs> OnToolClick;
        public event EventHandler OnUpdateOrdinals;

        public ScoreboardView()
        {
            InitializeComponent();
            // The drag handlers are attached to ClientArea, which holds the cards, so drops are
            // handled there rather than on the outer panel.
            MainPanel.ClientArea.AllowDrop = true;
            MainPanel.ClientArea.DragOver += MainPanel_DragOver;
            MainPanel.ClientArea.DragDrop += MainPanel_DragDrop;
        }

        public ScoreboardStatView GetScoreboardStatView()
        {
            return new ScoreboardStatView();
        }

        public void Initialize()
        {
            Ultra.FormatToolbarManager(ToolbarsManager);
            Ultra.AddToolbarButton(ToolbarsManager, "refresh", "", "refresh", "Run New Scoreboard Stats");
        }

        public void ShowSetupButton()
        {
            Ultra.AddToolbarButton(ToolbarsManager, "setup", "Setup", "");
        }

        public void ShowCollapseButton()
        {
            // The spacer and button are added only on the first call; later calls just make the
            // existing tool visible again, and HideCollapseButton only hides it.
            if (!ToolbarsManager.Tools.Exists("collapse"))
            {
                Ultra.AddToolbarSpacer(ToolbarsManager);
                Ultra.AddToolbarButton(ToolbarsManager, "collapse", "", "arrow-alt-to-right");
                ToolbarsManager.Tools["collapse"].SharedProps.ToolTipText = "Collapse";
            }

            ToolbarsManager.Tools["collapse"].SharedProps.Visible = true;
        }

        public void HideCollapseButton()
        {
            if (ToolbarsManager.Tools.Exists("collapse"))
            {
                ToolbarsManager.Tools["collapse"].SharedProps.Visible = false;
            }
        }

        public void ShowRefreshAvailable(bool value)
        {
            // This can be called from a worker thread, so it re-runs itself on the UI thread
            // through Invoke; the return stops the toolbar being updated a second time from the
            // calling thread.
            if (InvokeRequired)
            {
                Invoke(new ShowRefreshAvailableDelegate(ShowRefreshAvailable), value);
                return;
            }

            ToolbarsManager.Tools["refresh"].SharedProps.AppearancesSmall.Appearance.Image =
                value ? Methods.GetAppImage("refresh_exclaim") : Methods.GetAppImage("refresh");
            ToolbarsManager.Tools["refresh"].SharedProps.ToolTipText = value
                ? "New Scoreboard Data Available.  Click to refresh."
                : "Run New Scoreboard Stats";
        }

        private delegate void ShowRefreshAvailableDelegate(bool value);

        public void ClearStats()
        {
            MainPanel.ClientArea.Controls.Clear();
        }

        public void LoadStat(ScoreboardStatView view)
        {
            MainPanel.ClientArea.Controls.Add(view);
        }

        private void ToolbarsManager_ToolClick(object sender, ToolClickEventArgs e)
        {
            OnToolClick?.Invoke(this, new ValueEventArgs(e.Tool.Key));
        }

        private void MainPanel_DragOver(object sender, DragEventArgs e)
        {
            // Only drags that carry a ScoreboardStatView get the Move effect, so any other data
            // shows a no-drop cursor.
            e.Effect = e.Data.GetDataPresent(typeof(ScoreboardStatView)) ? DragDropEffects.Move : DragDropEffects.None;
        }

        /// <summary>
        /// The dropped card takes the place of the card under the pointer (or goes last), and every
        /// card's Ordinal becomes its new position.
        /// </summary>
        private void MainPanel_DragDrop(object sender, DragEventArgs e)
        {
            if (!(e.Data.GetData(typeof(ScoreboardStatView)) is ScoreboardStatView card))
                return;
            var cards = MainPanel.ClientArea.Controls;
            // The drag coordinates are screen-based, so they are converted into ClientArea
            // coordinates before being compared with each card's Bounds.
            var pt = MainPanel.ClientArea.PointToClient(new Point(e.X, e.Y));
            var target = cards.Cast<Control>().FirstOrDefault(c => c != card && c.Bounds.Contains(pt));
            // Example: cards A,B,C,D sit at indexes 0 to 3; dropping D onto B moves D to index 1,
            // giving A,D,B,C. A drop on empty space moves the card to index Count-1.
            cards.SetChildIndex(card, target == null ? cards.Count - 1 : cards.GetChildIndex(target));

            // Ordinals start at 1, so A,D,B,C become 1,2,3,4. A control without a presenter is
            // skipped but still takes up a position number.
            for (var i = 0; i < cards.Count; i++)
            {
                if (cards[i] is ScoreboardStatView sv && sv.Presenter != null)
                    sv.Presenter.Ordinal = i + 1;
            }
            // This is raised once, after every ordinal is set, so listeners see the complete new
            // order.
            OnUpdateOrdinals?.Invoke(this, EventArgs.Empty);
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
        /// FlowLayoutManager arranges MainPanel.ClientArea, so the child order that SetChildIndex
        /// changes decides where each card appears.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            var tbrMain = new UltraToolbar("tbrMain");
            ToolPanel = new UltraPanel();
            _ClientArea_Toolbars_Dock_Area_Left = new UltraToolbarsDockArea();
            ToolbarsManager = new UltraToolbarsManager(components);
            _ClientArea_Toolbars_Dock_Area_Right = new UltraToolbarsDockArea();
            _ClientArea_Toolbars_Dock_Area_Bottom = new UltraToolbarsDockArea();
            _ClientArea_Toolbars_Dock_Area_Top = new UltraToolbarsDockArea();
            FlowLayoutManager = new UltraFlowLayoutManager(components);
            MainPanel = new UltraPanel();
            ToolPanel.ClientArea.SuspendLayout();
            ToolPanel.SuspendLayout();
            ((ISupportInitialize)ToolbarsManager).BeginInit();
            ((ISupportInitialize)FlowLayoutManager).BeginInit();
            MainPanel.SuspendLayout();
            SuspendLayout();
            // 
            // ToolPanel
            // 
            ToolPanel.AutoSize = true;
            ToolPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            // 
            // ToolPanel.ClientArea
            // 
            ToolPanel.ClientArea.Controls.Add(_ClientArea_Toolbars_Dock_Area_Left);
            ToolPanel.ClientArea.Controls.Add(_ClientArea_Toolbars_Dock_Area_Right);
            ToolPanel.ClientArea.Controls.Add(_ClientArea_Toolbars_Dock_Area_Bottom);
            ToolPanel.ClientArea.Controls.Add(_ClientArea_Toolbars_Dock_Area_Top);
            ToolPanel.Dock = DockStyle.Top;
            ToolPanel.Location = new Point(0, 0);
            ToolPanel.Name = "ToolPanel";
            ToolPanel.Size = new Size(477, 23);
            ToolPanel.TabIndex = 1;
            // 
            // _ClientArea_Toolbars_Dock_Area_Left
            // 
            _ClientArea_Toolbars_Dock_Area_Left.AccessibleRole = AccessibleRole.Grouping;
            _ClientArea_Toolbars_Dock_Area_Left.BackColor = SystemColors.Control;
            _ClientArea_Toolbars_Dock_Area_Left.DockedPosition = DockedPosition.Left;
            _ClientArea_Toolbars_Dock_Area_Left.ForeColor = SystemColors.ControlText;
            _ClientArea_Toolbars_Dock_Area_Left.Location = new Point(0, 23);
            _ClientArea_Toolbars_Dock_Area_Left.Name = "_ClientArea_Toolbars_Dock_Area_Left";
            _ClientArea_Toolbars_Dock_Area_Left.Size = new Size(0, 0);
            _ClientArea_Toolbars_Dock_Area_Left.ToolbarsManager = ToolbarsManager;
            // 
            // ToolbarsManager
            // 
            ToolbarsManager.DesignerFlags = 1;
            ToolbarsManager.DockWithinContainer = ToolPanel.ClientArea;
            tbrMain.DockedColumn = 0;
            tbrMain.DockedRow = 0;
            tbrMain.Text = "tbrMain";
            ToolbarsManager.Toolbars.AddRange(new UltraToolbar[] { tbrMain });
            ToolbarsManager.ToolClick += ToolbarsManager_ToolClick;
            // 
            // _ClientArea_Toolbars_Dock_Area_Right
            // 
            _ClientArea_Toolbars_Dock_Area_Right.AccessibleRole = AccessibleRole.Grouping;
            _ClientArea_Toolbars_Dock_Area_Right.BackColor = SystemColors.Control;
            _ClientArea_Toolbars_Dock_Area_Right.DockedPosition = DockedPosition.Right;
            _ClientArea_Toolbars_Dock_Area_Right.ForeColor = SystemColors.ControlText;
            _ClientArea_Toolbars_Dock_Area_Right.Location = new Point(477, 23);
            _ClientArea_Toolbars_Dock_Area_Right.Name = "_ClientArea_Toolbars_Dock_Area_Right";
            _ClientArea_Toolbars_Dock_Area_Right.Size = new Size(0, 0);
            _ClientArea_Toolbars_Dock_Area_Right.ToolbarsManager = ToolbarsManager;
            // 
            // _ClientArea_Toolbars_Dock_Area_Bottom
            // 
            _ClientArea_Toolbars_Dock_Area_Bottom.AccessibleRole = AccessibleRole.Grouping;
            _ClientArea_Toolbars_Dock_Area_Bottom.BackColor = SystemColors.Control;
            _ClientArea_Toolbars_Dock_Area_Bottom.DockedPosition = DockedPosition.Bottom;
            _ClientArea_Toolbars_Dock_Area_Bottom.ForeColor = SystemColors.ControlText;
            _ClientArea_Toolbars_Dock_Area_Bottom.Location = new Point(0, 23);
            _ClientArea_Toolbars_Dock_Area_Bottom.Name = "_ClientArea_Toolbars_Dock_Area_Bottom";
            _ClientArea_Toolbars_Dock_Area_Bottom.Size = new Size(477, 0);
            _ClientArea_Toolbars_Dock_Area_Bottom.ToolbarsManager = ToolbarsManager;
            // 
            // _ClientArea_Toolbars_Dock_Area_Top
            // 
            _ClientArea_Toolbars_Dock_Area_Top.AccessibleRole = AccessibleRole.Grouping;
            _ClientArea_Toolbars_Dock_Area_Top.BackColor = SystemColors.Control;
            _ClientArea_Toolbars_Dock_Area_Top.DockedPosition = DockedPosition.Top;
            _ClientArea_Toolbars_Dock_Area_Top.ForeColor = SystemColors.ControlText;
            _ClientArea_Toolbars_Dock_Area_Top.Location = new Point(0, 0);
            _ClientArea_Toolbars_Dock_Area_Top.Name = "_ClientArea_Toolbars_Dock_Area_Top";
            _ClientArea_Toolbars_Dock_Area_Top.Size = new Size(477, 23);
            _ClientArea_Toolbars_Dock_Area_Top.ToolbarsManager = ToolbarsManager;
            // 
            // FlowLayoutManager
            // 
            FlowLayoutManager.ContainerControl = MainPanel.ClientArea;
            // 
            // MainPanel
            // 
            MainPanel.AllowDrop = true;
            MainPanel.AutoScroll = true;
            MainPanel.Dock = DockStyle.Fill;
            MainPanel.Location = new Point(0, 23);
            MainPanel.Name = "MainPanel";
            MainPanel.Size = new Size(477, 370);
            MainPanel.TabIndex = 2;
            // 
            // ScoreboardView
            // 
            AutoScaleMode = AutoScaleMode.None;
            Controls.Add(MainPanel);
            Controls.Add(ToolPanel);
            Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Name = "ScoreboardView";
            Size = new Size(477, 393);
            ToolPanel.ClientArea.ResumeLayout(false);
            ToolPanel.ResumeLayout(false);
            ToolPanel.PerformLayout();
            ((ISupportInitialize)ToolbarsManager).EndInit();
            ((ISupportInitialize)FlowLayoutManager).EndInit();
            MainPanel.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();

        }
    }
}
