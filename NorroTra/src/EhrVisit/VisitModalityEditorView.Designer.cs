using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using ZendeTor;
using NorroTra.Modules.Common;
using NorroTra.Modules.TreatmentPlan;

namespace NorroTra.Modules.EhrVisit;

public partial class VisitModalityEditorView : UserControl
{
    // UserControl overrides dispose to clean up the component list.
    [System.Diagnostics.DebuggerNonUserCode()]
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
            if (SpecialTraction != null && !SpecialTraction.IsDisposed)
                SpecialTraction.Dispose();
        }

        base.Dispose(disposing);
    }

    private TpSpecialTractionView SpecialTraction;
    private ButtonTool ReturnToLogButton;


    // Required by the Windows Form Designer
    private System.ComponentModel.IContainer components;

    // NOTE: The following procedure is required by the Windows Form Designer
    // It can be modified using the Windows Form Designer.  
    // Do not modify it using the code editor.
    internal Infragistics.Win.UltraWinToolbars.UltraToolbarsManager TbmMain;
    internal Infragistics.Win.Misc.UltraPanel ToolPanel;
    internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Left;
    internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Right;
    internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Bottom;
    internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Top;
    internal VisitRegionProblemView RegionEditor;
    internal Infragistics.Win.UltraWinToolTip.UltraToolTipManager ToolTipManager;
    internal ValuesEditor CustomEditor;
    internal Infragistics.Win.Misc.UltraPanel MainPanel;
    internal System.Windows.Forms.Panel LowerPanel;
    internal System.Windows.Forms.Panel DetailPanel;
    internal Infragistics.Win.Misc.UltraButton DeleteButton;
    internal System.Windows.Forms.Panel UnitPanel;
    internal Infragistics.Win.UltraWinEditors.UltraTextEditor UnitsEditor;
    internal Infragistics.Win.Misc.UltraLabel UltraLabel1;
    internal Infragistics.Win.UltraWinEditors.UltraComboEditor UnitTypeEditor;
    internal Infragistics.Win.Misc.UltraLabel UnitTypeLabel;
    internal Infragistics.Win.UltraWinEditors.UltraComboEditor MinutesEditor;
    internal Infragistics.Win.UltraWinEditors.UltraCheckEditor PerformedEditor;
    internal Infragistics.Win.UltraWinEditors.UltraCheckEditor DoNotBillEditor;
    internal Infragistics.Win.Misc.UltraLabel GoalsLabel;
    internal Infragistics.Win.UltraWinTabControl.UltraTabControl TabControl;
    internal Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage UltraTabSharedControlsPage1;
    internal Infragistics.Win.UltraWinTabControl.UltraTabPageControl UltraTabPageControl1;
    internal Infragistics.Win.UltraWinTabControl.UltraTabPageControl UltraTabPageControl2;
    internal VertSegView VertSegView1;
    internal ValuesEditor ValueEditor;
    internal Infragistics.Win.UltraWinTabControl.UltraTabPageControl UltraTabPageControl4;
    internal System.Windows.Forms.Panel RegionPanel;
    internal Infragistics.Win.UltraWinTabControl.UltraTabPageControl UltraTabPageControl5;
    internal Infragistics.Win.Misc.UltraButton ClearListingsButton;
    internal Infragistics.Win.Misc.UltraButton SelectListingsButton;
    internal Infragistics.Win.UltraWinEditors.UltraTextEditor ListingsEditor;
    internal SelectButtonPanel GoalsEditor;
    internal System.Windows.Forms.TableLayoutPanel TopPanel;
    internal Infragistics.Win.Misc.UltraLabel TitleLabel;
    internal Infragistics.Win.Misc.UltraPeekPopup PeekPopup;

    [System.Diagnostics.DebuggerStepThrough()]
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        var Appearance = new Infragistics.Win.Appearance();
        Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Delete this Modality", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
        UltraToolbar UltraToolbar1 = new UltraToolbar("tbrMain");
        var _return = new ButtonTool("return");
        var _close = new ButtonTool("close");
        var _return1 = new ButtonTool("return");
        var _close1 = new ButtonTool("close");
        var ValueListItem1 = new Infragistics.Win.ValueListItem();
        var ValueListItem2 = new Infragistics.Win.ValueListItem();
        var UltraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
        var UltraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
        var UltraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
        var UltraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
        var Appearance1 = new Infragistics.Win.Appearance();
        var resources = new System.ComponentModel.ComponentResourceManager(typeof(VisitModalityEditorView));
        UltraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
        RegionPanel = new System.Windows.Forms.Panel();
        UltraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
        ClearListingsButton = new Infragistics.Win.Misc.UltraButton();
        SelectListingsButton = new Infragistics.Win.Misc.UltraButton();
        ListingsEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
        UltraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
        UltraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
        ToolTipManager = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(components);
        DeleteButton = new Infragistics.Win.Misc.UltraButton();
        TbmMain = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(components);
        ToolPanel = new Infragistics.Win.Misc.UltraPanel();
        _ClientArea_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
        _ClientArea_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
        _ClientArea_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
        _ClientArea_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
        TitleLabel = new Infragistics.Win.Misc.UltraLabel();
        LowerPanel = new System.Windows.Forms.Panel();
        DetailPanel = new System.Windows.Forms.Panel();
        UnitPanel = new System.Windows.Forms.Panel();
        UnitsEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
        UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
        UnitTypeEditor = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
        UnitTypeLabel = new Infragistics.Win.Misc.UltraLabel();
        MinutesEditor = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
        PerformedEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
        DoNotBillEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
        GoalsLabel = new Infragistics.Win.Misc.UltraLabel();
        TabControl = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
        UltraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
        TopPanel = new System.Windows.Forms.TableLayoutPanel();
        MainPanel = new Infragistics.Win.Misc.UltraPanel();
        PeekPopup = new Infragistics.Win.Misc.UltraPeekPopup(components);
        CustomEditor = new ValuesEditor();
        ValueEditor = new ValuesEditor();
        VertSegView1 = new VertSegView();
        RegionEditor = new VisitRegionProblemView();
        GoalsEditor = new NorroTra.Modules.Common.SelectButtonPanel();
        UltraTabPageControl4.SuspendLayout();
        RegionPanel.SuspendLayout();
        UltraTabPageControl5.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)ListingsEditor).BeginInit();
        UltraTabPageControl2.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)TbmMain).BeginInit();
        ToolPanel.ClientArea.SuspendLayout();
        ToolPanel.SuspendLayout();
        LowerPanel.SuspendLayout();
        DetailPanel.SuspendLayout();
        UnitPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)UnitsEditor).BeginInit();
        ((System.ComponentModel.ISupportInitialize)UnitTypeEditor).BeginInit();
        ((System.ComponentModel.ISupportInitialize)MinutesEditor).BeginInit();
        ((System.ComponentModel.ISupportInitialize)PerformedEditor).BeginInit();
        ((System.ComponentModel.ISupportInitialize)DoNotBillEditor).BeginInit();
        ((System.ComponentModel.ISupportInitialize)TabControl).BeginInit();
        TabControl.SuspendLayout();
        TopPanel.SuspendLayout();
        MainPanel.ClientArea.SuspendLayout();
        MainPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)PeekPopup).BeginInit();
        SuspendLayout();
        // 
        // UltraTabPageControl4
        // 
        UltraTabPageControl4.Controls.Add(RegionPanel);
        UltraTabPageControl4.Location = new System.Drawing.Point(1, 26);
        UltraTabPageControl4.Name = "UltraTabPageControl4";
        UltraTabPageControl4.Size = new System.Drawing.Size(758, 491);
        // 
        // RegionPanel
        // 
        RegionPanel.AutoScroll = true;
        RegionPanel.Controls.Add(RegionEditor);
        RegionPanel.Dock = DockStyle.Fill;
        RegionPanel.Location = new System.Drawing.Point(0, 0);
        RegionPanel.Name = "RegionPanel";
        RegionPanel.Size = new System.Drawing.Size(758, 491);
        RegionPanel.TabIndex = 1;
        // 
        // UltraTabPageControl5
        // 
        UltraTabPageControl5.Controls.Add(ClearListingsButton);
        UltraTabPageControl5.Controls.Add(SelectListingsButton);
        UltraTabPageControl5.Controls.Add(ListingsEditor);
        UltraTabPageControl5.Location = new System.Drawing.Point(-10000, -10000);
        UltraTabPageControl5.Name = "UltraTabPageControl5";
        UltraTabPageControl5.Size = new System.Drawing.Size(758, 467);
        // 
        // ClearListingsButton
        // 
        ClearListingsButton.Location = new System.Drawing.Point(377, 68);
        ClearListingsButton.Name = "ClearListingsButton";
        ClearListingsButton.Size = new System.Drawing.Size(58, 29);
        ClearListingsButton.TabIndex = 199;
        ClearListingsButton.Text = "Clear";
        ClearListingsButton.Click += new EventHandler(ClearListingsButton_Click);
        // 
        // SelectListingsButton
        // 
        SelectListingsButton.Location = new System.Drawing.Point(377, 33);
        SelectListingsButton.Name = "SelectListingsButton";
        SelectListingsButton.Size = new System.Drawing.Size(58, 29);
        SelectListingsButton.TabIndex = 198;
        SelectListingsButton.Text = "Select";
        SelectListingsButton.Click += new EventHandler(SelectListingsButton_Click);
        // 
        // ListingsEditor
        // 
        {
            Appearance.TextVAlignAsString = "Middle";
            ListingsEditor.Appearance = Appearance;
        }
        ListingsEditor.Location = new System.Drawing.Point(30, 33);
        ListingsEditor.MaxLength = 500;
        ListingsEditor.Multiline = true;
        ListingsEditor.Name = "ListingsEditor";
        ListingsEditor.Size = new System.Drawing.Size(341, 75);
        ListingsEditor.StyleSetName = "Normal";
        ListingsEditor.TabIndex = 192;
        ListingsEditor.Leave += new EventHandler(ListingsEditor_Leave);
        // 
        // UltraTabPageControl2
        // 
        UltraTabPageControl2.Controls.Add(VertSegView1);
        UltraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
        UltraTabPageControl2.Name = "UltraTabPageControl2";
        UltraTabPageControl2.Size = new System.Drawing.Size(758, 467);
        // 
        // UltraTabPageControl1
        // 
        UltraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
        UltraTabPageControl1.Name = "UltraTabPageControl1";
        UltraTabPageControl1.Size = new System.Drawing.Size(758, 467);
        // 
        // ToolTipManager
        // 
        ToolTipManager.ContainingControl = this;
        // 
        // DeleteButton
        // 
        DeleteButton.AutoSize = true;
        DeleteButton.Location = new System.Drawing.Point(135, 69);
        DeleteButton.MinimumSize = new System.Drawing.Size(30, 30);
        DeleteButton.Name = "DeleteButton";
        DeleteButton.ShowFocusRect = false;
        DeleteButton.Size = new System.Drawing.Size(30, 30);
        DeleteButton.StyleSetName = "ButtonLink";
        DeleteButton.TabIndex = 217;
        ToolTipInfo1.ToolTipText = "Delete this Modality";
        ToolTipManager.SetUltraToolTip(DeleteButton, ToolTipInfo1);
        DeleteButton.Click += new EventHandler(DeleteButton_Click);
        // 
        // TbmMain
        // 
        TbmMain.DesignerFlags = 1;
        TbmMain.DockWithinContainer = ToolPanel.ClientArea;
        TbmMain.StyleSetName = "SubToolbar";
        UltraToolbar1.DockedColumn = 0;
        UltraToolbar1.DockedRow = 0;
        UltraToolbar1.NonInheritedTools.AddRange(new ToolBase[] { _return, _close });
        UltraToolbar1.Text = "tbrMain";
        TbmMain.Toolbars.AddRange(new UltraToolbar[] { UltraToolbar1 });
        TbmMain.ToolbarSettings.PaddingBottom = 3;
        TbmMain.ToolbarSettings.PaddingLeft = 5;
        TbmMain.ToolbarSettings.PaddingTop = 3;
        TbmMain.ToolbarSettings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
        _return1.SharedPropsInternal.Caption = "Return to Therapy Log";
        _close1.SharedPropsInternal.Caption = "Close";
        TbmMain.Tools.AddRange(new ToolBase[] { _return1, _close1 });
        TbmMain.ToolClick += new ToolClickEventHandler(TbmMain_ToolClick);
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
        ToolPanel.Location = new System.Drawing.Point(0, 0);
        ToolPanel.Name = "ToolPanel";
        ToolPanel.Size = new System.Drawing.Size(1023, 31);
        ToolPanel.TabIndex = 4;
        // 
        // _ClientArea_Toolbars_Dock_Area_Left
        // 
        _ClientArea_Toolbars_Dock_Area_Left.AccessibleRole = AccessibleRole.Grouping;
        _ClientArea_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
        _ClientArea_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
        _ClientArea_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
        _ClientArea_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 31);
        _ClientArea_Toolbars_Dock_Area_Left.Name = "_ClientArea_Toolbars_Dock_Area_Left";
        _ClientArea_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 0);
        _ClientArea_Toolbars_Dock_Area_Left.StyleSetName = "SubToolbar";
        _ClientArea_Toolbars_Dock_Area_Left.ToolbarsManager = TbmMain;
        // 
        // _ClientArea_Toolbars_Dock_Area_Right
        // 
        _ClientArea_Toolbars_Dock_Area_Right.AccessibleRole = AccessibleRole.Grouping;
        _ClientArea_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
        _ClientArea_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
        _ClientArea_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
        _ClientArea_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(1023, 31);
        _ClientArea_Toolbars_Dock_Area_Right.Name = "_ClientArea_Toolbars_Dock_Area_Right";
        _ClientArea_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 0);
        _ClientArea_Toolbars_Dock_Area_Right.StyleSetName = "SubToolbar";
        _ClientArea_Toolbars_Dock_Area_Right.ToolbarsManager = TbmMain;
        // 
        // _ClientArea_Toolbars_Dock_Area_Bottom
        // 
        _ClientArea_Toolbars_Dock_Area_Bottom.AccessibleRole = AccessibleRole.Grouping;
        _ClientArea_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
        _ClientArea_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
        _ClientArea_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
        _ClientArea_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 31);
        _ClientArea_Toolbars_Dock_Area_Bottom.Name = "_ClientArea_Toolbars_Dock_Area_Bottom";
        _ClientArea_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(1023, 0);
        _ClientArea_Toolbars_Dock_Area_Bottom.StyleSetName = "SubToolbar";
        _ClientArea_Toolbars_Dock_Area_Bottom.ToolbarsManager = TbmMain;
        // 
        // _ClientArea_Toolbars_Dock_Area_Top
        // 
        _ClientArea_Toolbars_Dock_Area_Top.AccessibleRole = AccessibleRole.Grouping;
        _ClientArea_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
        _ClientArea_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
        _ClientArea_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
        _ClientArea_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
        _ClientArea_Toolbars_Dock_Area_Top.Name = "_ClientArea_Toolbars_Dock_Area_Top";
        _ClientArea_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(1023, 31);
        _ClientArea_Toolbars_Dock_Area_Top.StyleSetName = "SubToolbar";
        _ClientArea_Toolbars_Dock_Area_Top.ToolbarsManager = TbmMain;
        // 
        // TitleLabel
        // 
        TitleLabel.Anchor = AnchorStyles.Left;
        TitleLabel.AutoSize = true;
        TitleLabel.Location = new System.Drawing.Point(3, 3);
        TitleLabel.Name = "TitleLabel";
        TitleLabel.Size = new System.Drawing.Size(43, 19);
        TitleLabel.StyleSetName = "LargeMenuHeader";
        TitleLabel.TabIndex = 0;
        TitleLabel.Text = "[Title]";
        // 
        // LowerPanel
        // 
        LowerPanel.AutoScroll = true;
        LowerPanel.Controls.Add(CustomEditor);
        LowerPanel.Controls.Add(ValueEditor);
        LowerPanel.Controls.Add(DetailPanel);
        LowerPanel.Controls.Add(GoalsLabel);
        LowerPanel.Controls.Add(TabControl);
        LowerPanel.Controls.Add(GoalsEditor);
        LowerPanel.Dock = DockStyle.Fill;
        LowerPanel.Location = new System.Drawing.Point(0, 25);
        LowerPanel.Name = "LowerPanel";
        LowerPanel.Size = new System.Drawing.Size(1021, 648);
        LowerPanel.TabIndex = 2;
        // 
        // DetailPanel
        // 
        DetailPanel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        DetailPanel.Controls.Add(DeleteButton);
        DetailPanel.Controls.Add(UnitPanel);
        DetailPanel.Controls.Add(UnitTypeLabel);
        DetailPanel.Controls.Add(MinutesEditor);
        DetailPanel.Controls.Add(PerformedEditor);
        DetailPanel.Controls.Add(DoNotBillEditor);
        DetailPanel.Location = new System.Drawing.Point(592, 529);
        DetailPanel.Name = "DetailPanel";
        DetailPanel.Size = new System.Drawing.Size(418, 106);
        DetailPanel.TabIndex = 216;
        // 
        // UnitPanel
        // 
        UnitPanel.Controls.Add(UnitsEditor);
        UnitPanel.Controls.Add(UltraLabel1);
        UnitPanel.Controls.Add(UnitTypeEditor);
        UnitPanel.Location = new System.Drawing.Point(171, 3);
        UnitPanel.Name = "UnitPanel";
        UnitPanel.Size = new System.Drawing.Size(222, 46);
        UnitPanel.TabIndex = 216;
        // 
        // UnitsEditor
        // 
        UnitsEditor.Location = new System.Drawing.Point(72, 9);
        UnitsEditor.MaxLength = 20;
        UnitsEditor.Name = "UnitsEditor";
        UnitsEditor.Size = new System.Drawing.Size(71, 26);
        UnitsEditor.TabIndex = 214;
        UnitsEditor.Enter += new EventHandler(UnitsEditor_Enter);
        UnitsEditor.Leave += new EventHandler(UnitsEditor_Leave);
        UnitsEditor.MouseClick += new System.Windows.Forms.MouseEventHandler(UnitsEditor_MouseClick);
        // 
        // UltraLabel1
        // 
        UltraLabel1.AutoSize = true;
        UltraLabel1.Location = new System.Drawing.Point(12, 13);
        UltraLabel1.Name = "UltraLabel1";
        UltraLabel1.Size = new System.Drawing.Size(54, 19);
        UltraLabel1.TabIndex = 212;
        UltraLabel1.Text = "Weight";
        // 
        // UnitTypeEditor
        // 
        ValueListItem1.DataValue = "lbs";
        ValueListItem2.DataValue = "kg";
        UnitTypeEditor.Items.AddRange(new Infragistics.Win.ValueListItem[] { ValueListItem1, ValueListItem2 });
        UnitTypeEditor.Location = new System.Drawing.Point(149, 9);
        UnitTypeEditor.Name = "UnitTypeEditor";
        UnitTypeEditor.Size = new System.Drawing.Size(66, 26);
        UnitTypeEditor.TabIndex = 213;
        UnitTypeEditor.Enter += new EventHandler(UnitTypeEditor_Enter);
        UnitTypeEditor.Leave += new EventHandler(UnitTypeEditor_Leave);
        UnitTypeEditor.MouseClick += new System.Windows.Forms.MouseEventHandler(UnitTypeEditor_MouseClick);
        // 
        // UnitTypeLabel
        // 
        UnitTypeLabel.Anchor = AnchorStyles.Left;
        UnitTypeLabel.AutoSize = true;
        UnitTypeLabel.Location = new System.Drawing.Point(15, 16);
        UnitTypeLabel.Name = "UnitTypeLabel";
        UnitTypeLabel.Size = new System.Drawing.Size(60, 19);
        UnitTypeLabel.TabIndex = 210;
        UnitTypeLabel.Text = "Minutes";
        // 
        // MinutesEditor
        // 
        MinutesEditor.Location = new System.Drawing.Point(81, 12);
        MinutesEditor.Name = "MinutesEditor";
        MinutesEditor.Size = new System.Drawing.Size(84, 26);
        MinutesEditor.TabIndex = 211;
        MinutesEditor.Enter += new EventHandler(MinutesEditor_Enter);
        MinutesEditor.Leave += new EventHandler(MinutesEditor_Leave);
        MinutesEditor.MouseClick += new System.Windows.Forms.MouseEventHandler(MinutesEditor_MouseClick);
        // 
        // PerformedEditor
        // 
        PerformedEditor.AutoSize = true;
        PerformedEditor.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        PerformedEditor.Location = new System.Drawing.Point(15, 45);
        PerformedEditor.MinimumSize = new System.Drawing.Size(90, 20);
        PerformedEditor.Name = "PerformedEditor";
        PerformedEditor.Size = new System.Drawing.Size(95, 22);
        PerformedEditor.TabIndex = 215;
        PerformedEditor.Text = "Performed";
        PerformedEditor.CheckedChanged += new EventHandler(PerformedEditor_CheckedChanged);
        // 
        // DoNotBillEditor
        // 
        DoNotBillEditor.AutoSize = true;
        DoNotBillEditor.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        DoNotBillEditor.Location = new System.Drawing.Point(15, 73);
        DoNotBillEditor.MinimumSize = new System.Drawing.Size(90, 20);
        DoNotBillEditor.Name = "DoNotBillEditor";
        DoNotBillEditor.Size = new System.Drawing.Size(95, 22);
        DoNotBillEditor.TabIndex = 214;
        DoNotBillEditor.Text = "Do Not Bill";
        DoNotBillEditor.CheckedChanged += new EventHandler(DoNotBillEditor_CheckedChanged);
        // 
        // GoalsLabel
        // 
        GoalsLabel.AutoSize = true;
        GoalsLabel.Location = new System.Drawing.Point(3, 3);
        GoalsLabel.Name = "GoalsLabel";
        GoalsLabel.Size = new System.Drawing.Size(46, 19);
        GoalsLabel.StyleSetName = "MenuHeader";
        GoalsLabel.TabIndex = 213;
        GoalsLabel.Text = "Goals";
        // 
        // TabControl
        // 
        TabControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        TabControl.Controls.Add(UltraTabSharedControlsPage1);
        TabControl.Controls.Add(UltraTabPageControl1);
        TabControl.Controls.Add(UltraTabPageControl2);
        TabControl.Controls.Add(UltraTabPageControl4);
        TabControl.Controls.Add(UltraTabPageControl5);
        TabControl.Location = new System.Drawing.Point(248, 3);
        TabControl.Name = "TabControl";
        TabControl.SharedControlsPage = UltraTabSharedControlsPage1;
        TabControl.Size = new System.Drawing.Size(762, 520);
        TabControl.TabIndex = 0;
        UltraTab1.Key = "region";
        UltraTab1.TabPage = UltraTabPageControl4;
        UltraTab1.Text = "Regions";
        UltraTab2.Key = "list";
        UltraTab2.TabPage = UltraTabPageControl5;
        UltraTab2.Text = "Listings";
        UltraTab3.Key = "vert";
        UltraTab3.TabPage = UltraTabPageControl2;
        UltraTab3.Text = "Vertebral Segments";
        UltraTab4.Key = "traction";
        UltraTab4.TabPage = UltraTabPageControl1;
        UltraTab4.Text = "Traction";
        TabControl.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] { UltraTab1, UltraTab2, UltraTab3, UltraTab4 });
        // 
        // UltraTabSharedControlsPage1
        // 
        UltraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
        UltraTabSharedControlsPage1.Name = "UltraTabSharedControlsPage1";
        UltraTabSharedControlsPage1.Size = new System.Drawing.Size(758, 491);
        // 
        // TopPanel
        // 
        TopPanel.AutoSize = true;
        TopPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        TopPanel.ColumnCount = 1;
        TopPanel.ColumnStyles.Add(new ColumnStyle());
        TopPanel.Controls.Add(TitleLabel, 0, 0);
        TopPanel.Dock = DockStyle.Top;
        TopPanel.Location = new System.Drawing.Point(0, 0);
        TopPanel.Name = "TopPanel";
        TopPanel.RowCount = 1;
        TopPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 50.0f));
        TopPanel.Size = new System.Drawing.Size(1021, 25);
        TopPanel.TabIndex = 1;
        // 
        // MainPanel
        // 
        Appearance1.BorderColor = System.Drawing.Color.Silver;
        MainPanel.Appearance = Appearance1;
        MainPanel.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
        // 
        // MainPanel.ClientArea
        // 
        MainPanel.ClientArea.Controls.Add(LowerPanel);
        MainPanel.ClientArea.Controls.Add(TopPanel);
        MainPanel.Dock = DockStyle.Fill;
        MainPanel.Location = new System.Drawing.Point(0, 31);
        MainPanel.Name = "MainPanel";
        MainPanel.Size = new System.Drawing.Size(1023, 675);
        MainPanel.TabIndex = 3;
        // 
        // PeekPopup
        // 
        PeekPopup.Caption = null;
        // 
        // CustomEditor
        // 
        CustomEditor.AddVisible = false;
        CustomEditor.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        CustomEditor.Font = new System.Drawing.Font("Arial", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        CustomEditor.Location = new System.Drawing.Point(304, 529);
        CustomEditor.Margin = new Padding(0);
        CustomEditor.Name = "CustomEditor";
        CustomEditor.Size = new System.Drawing.Size(285, 112);
        CustomEditor.TabIndex = 217;
        CustomEditor.TextEnabled = true;
        CustomEditor.TextReadOnly = false;
        CustomEditor.TextValues = "";
        CustomEditor.TitleLabelText = "Custom Input";
        CustomEditor.UndoVisible = false;
        CustomEditor.OnClear += new EventHandler(CustomEditor_OnClear);
        CustomEditor.Leave += new EventHandler(CustomEditor_Leave);
        // 
        // ValueEditor
        // 
        ValueEditor.AddVisible = false;
        ValueEditor.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        ValueEditor.Font = new System.Drawing.Font("Arial", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        ValueEditor.Location = new System.Drawing.Point(3, 529);
        ValueEditor.Margin = new Padding(0);
        ValueEditor.Name = "ValueEditor";
        ValueEditor.Size = new System.Drawing.Size(295, 112);
        ValueEditor.TabIndex = 1;
        ValueEditor.TextEnabled = false;
        ValueEditor.TextReadOnly = true;
        ValueEditor.TextValues = "";
        ValueEditor.TitleLabelText = "Regions";
        ValueEditor.UndoVisible = true;
        ValueEditor.OnClear += new EventHandler(ValueEditor_OnClear);
        ValueEditor.OnUndo += new EventHandler(ValueEditor_OnUndo);
        // 
        // VertSegView1
        // 
        VertSegView1.Dock = DockStyle.Fill;
        VertSegView1.Location = new System.Drawing.Point(0, 0);
        VertSegView1.Name = "VertSegView1";
        VertSegView1.Size = new System.Drawing.Size(758, 467);
        VertSegView1.TabIndex = 0;
        VertSegView1.OnAddItem += new EventHandler<TextEventArgs>(VertSegView1_OnAddItem);
        VertSegView1.OnRemoveItem += new EventHandler<TextEventArgs>(VertSegView1_OnRemoveItem);
        // 
        // RegionEditor
        // 
        RegionEditor.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
        RegionEditor.Font = new System.Drawing.Font("Arial", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        RegionEditor.Location = new System.Drawing.Point(0, 0);
        RegionEditor.Name = "RegionEditor";
        RegionEditor.Size = new System.Drawing.Size(620, 487);
        RegionEditor.TabIndex = 0;
        RegionEditor.VisitSummary = null;
        RegionEditor.OnAddItem += new EventHandler<TextEventArgs>(RegionEditor_OnAddItem);
        RegionEditor.OnRemoveItem += new EventHandler<TextEventArgs>(RegionEditor_OnRemoveItem);
        RegionEditor.OnListLoad += new EventHandler(RegionEditor_OnListLoad);
        // 
        // GoalsEditor
        // 
        GoalsEditor.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
        GoalsEditor.ButtonHeight = 25;
        GoalsEditor.Code = null;
        GoalsEditor.CurrentValue = null;
        GoalsEditor.Location = new System.Drawing.Point(3, 28);
        GoalsEditor.Name = "GoalsEditor";
        GoalsEditor.Selected = (System.Collections.Generic.List<string>)resources.GetObject("GoalsEditor.Selected");
        GoalsEditor.Size = new System.Drawing.Size(239, 492);
        GoalsEditor.TabIndex = 212;
        GoalsEditor.VerticalGap = 2;
        // 
        // VisitModalityEditorView
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(8f, 17f);
        AutoScaleMode = AutoScaleMode.Font;
        Controls.Add(MainPanel);
        Controls.Add(ToolPanel);
        Font = new System.Drawing.Font("Arial", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        Name = "VisitModalityEditorView";
        Size = new System.Drawing.Size(1023, 706);
        UltraTabPageControl4.ResumeLayout(false);
        RegionPanel.ResumeLayout(false);
        UltraTabPageControl5.ResumeLayout(false);
        UltraTabPageControl5.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)ListingsEditor).EndInit();
        UltraTabPageControl2.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)TbmMain).EndInit();
        ToolPanel.ClientArea.ResumeLayout(false);
        ToolPanel.ResumeLayout(false);
        ToolPanel.PerformLayout();
        LowerPanel.ResumeLayout(false);
        LowerPanel.PerformLayout();
        DetailPanel.ResumeLayout(false);
        DetailPanel.PerformLayout();
        UnitPanel.ResumeLayout(false);
        UnitPanel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)UnitsEditor).EndInit();
        ((System.ComponentModel.ISupportInitialize)UnitTypeEditor).EndInit();
        ((System.ComponentModel.ISupportInitialize)MinutesEditor).EndInit();
        ((System.ComponentModel.ISupportInitialize)PerformedEditor).EndInit();
        ((System.ComponentModel.ISupportInitialize)DoNotBillEditor).EndInit();
        ((System.ComponentModel.ISupportInitialize)TabControl).EndInit();
        TabControl.ResumeLayout(false);
        TopPanel.ResumeLayout(false);
        TopPanel.PerformLayout();
        MainPanel.ClientArea.ResumeLayout(false);
        MainPanel.ClientArea.PerformLayout();
        MainPanel.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)PeekPopup).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }
}
