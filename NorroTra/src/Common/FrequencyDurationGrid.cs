/*
 * Hosts an editable grid of frequency-and-duration rows. Each row has a frequency count, time span
 * and interval, a duration count and time span, and a generated description. Callers fill the grid
 * through AddRow, which sets Loading so the cell-change handler ignores loaded data. User edits go
 * through DataGrid_CellChange, which commits the edit, rebuilds the row's Description and raises
 * OnDescriptionUpdated with the row's ID. A right-click opens a shared popup menu whose delete
 * item removes the row by index and raises OnDelete. GetTotal sums visits over all rows.
 */
#pragma warning disable CS8602

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using CydeVo;
using ZendeTor;

namespace NorroTra.Modules.Common;

public class FrequencyDurationGrid : UserControl
{
    #region Constructor

    public FrequencyDurationGrid()
    {
        InitializeComponent();
    }

    #endregion



    #region Events

    /// <summary>
    /// Both events carry the affected row's ID, read with GId.
    /// </summary>
    public event EventHandler<IntEventArgs>? OnDescriptionUpdated;
    public event EventHandler<IntEventArgs>? OnDelete;

    #endregion



    #region Properties

    /// <summary>
    /// Null until the first right-click on a row.
    /// </summary>
    private PopupMenu? PopupMenu;

    private bool Loading { get; set; }

    public RowsCollection? Rows => DataGrid.Rows;

    public string? StyleSetName
    {
        get => DataGrid.StyleSetName;
        set => DataGrid.StyleSetName = value;
    }

    /// <summary>
    /// DataGrid_InitializeLayout reads this to set AllowUpdate, so setting it after the layout is
    /// initialized no longer changes AllowUpdate. The MouseUp check still uses the current value.
    /// </summary>
    public bool Read_Only { get; set; }

    /// <summary>
    /// True makes DataGrid_CellChange build Description with TpFreqCount, false with TpFreqDesc.
    /// </summary>
    public bool UseVisitCount { get; set; }

    #endregion



    #region Public Methods
    /// <summary>
    /// Commits a pending cell edit to the data source; call it before reading values from Rows.
    /// </summary>
    public void UpdateData()
    {
        DataGrid.UpdateData();
    }

    public void ClearData()
    {
        ValueDataSource.Rows.Clear();

        // Rows still in the grid after the data source is cleared are deleted one by one.
        foreach (var row in DataGrid.Rows)
            row.Delete();
    }

    /// <summary>
    /// An empty string hides the caption, but the text is still assigned.
    /// </summary>
    public void SetCaption(string value)
    {
        DataGrid.DisplayLayout.CaptionVisible = value.Length > 0 ? DefaultableBoolean.True : DefaultableBoolean.False;
        DataGrid.Text = value;
        DataGrid.DisplayLayout.CaptionAppearance.TextHAlign = HAlign.Left;
        DataGrid.DisplayLayout.CaptionAppearance.FontData.Bold = DefaultableBoolean.True;
    }

    /// <summary>
    /// The values follow the data source's column order. The tenth column, Total, is left unset.
    /// </summary>
    public void AddRow(int ID, int Ordinal, int FreqNum, string FreqTimeSpan, string Interval, string IntervalTimeSpan, int DurNum, string DurTimeSpan, string Description)
    {
        // Loading stays true while the row is added so DataGrid_CellChange returns early and does
        // not rewrite Description or raise OnDescriptionUpdated for loaded data.
        Loading = true;
        ValueDataSource.Rows.Add(new object[] { ID, Ordinal, FreqNum, FreqTimeSpan, Interval, IntervalTimeSpan, DurNum, DurTimeSpan, Description });
        Loading = false;
    }

    public int GetTotal()
    {
        var result = 0;

        // Each row's visits are summed via CalcFreqVisits with the fixed arguments 5, 21.75 and
        // 4.35; an empty grid returns 0.
        foreach (var row in DataGrid.Rows)
            result += row.GInt("FreqNum").CalcFreqVisits(row.GString("FreqTimeSpan"), row.GString("Interval"), row.GInt("DurNum"), row.GString("DurTimeSpan"), 5, 21.75, 4.35);

        return result;
    }

    /// <summary>
    /// Does nothing when the layout has no band.
    /// </summary>
    public void HideColumnHeaders()
    {
        if (DataGrid.DisplayLayout.Bands.Count > 0)
            DataGrid.DisplayLayout.Bands[0].ColHeadersVisible = DataGrid.DisplayLayout.Bands[0].GroupHeadersVisible = false;
    }

    #endregion



    #region Private Methods

    private void DisplayPopupMenu(UltraGridRow dRow)
    {
        // The menu is created once and reused; Dispose detaches its handler and disposes it.
        if (PopupMenu == null)
        {
            PopupMenu = new PopupMenu();
            PopupMenu.Initialize("", Font);
            PopupMenu.AddButton("delete", "Delete");
            PopupMenu.ToolClick += PopupMenu_ToolClick;
        }
        
        dRow.Activate();

        // The menu keeps the row index, not the row, and the delete handler looks the row up again
        // by that index, so rows must not be reordered while the menu is open.
        PopupMenu.ID = dRow.Index;

        PopupMenu.ShowMenu(DataGrid);
    }
    /// <summary>
    /// Only the "delete" key is acted on. Any exception is shown through Methods.DisplayEx with its
    /// message and is not rethrown.
    /// </summary>
    private void HandlePopupMenuToolClick(string key)
    {
        try
        {
            if (key == "delete")
            {
                var dRow = DataGrid.Rows[PopupMenu.ID];
                // The ID is read before the row is deleted because the row can no longer supply it
                // afterwards; OnDelete receives that ID.
                var id = dRow.GId();
                // Passing false deletes the row without the grid's confirmation prompt.
                dRow.Delete(false);
                OnDelete?.Invoke(this, new IntEventArgs(id));
            }
        }
        catch (Exception ex)
        {
            Methods.DisplayEx("FrequencyDurationGrid.HandlePopupMenuToolClick", ex.Message);
        }
    }

    #endregion



    #region Event Handlers

    private void DataGrid_CellChange(object sender, CellEventArgs e)
    {
        if (Loading)
            return;

        // The edit is committed before the row is read, so the description is built from the new
        // cell value rather than the old one.
        DataGrid.UpdateData();

        var dRow = e.Cell.Row;

        // IntervalTimeSpan is a disabled cell that copies the chosen frequency span, so it only
        // changes when FreqTimeSpan does.
        if (e.Cell.Column.Key == "FreqTimeSpan")
            dRow.SetGridRowValue("IntervalTimeSpan", e.Cell.Text);

        if (UseVisitCount == true)
            dRow.SetGridRowValue("Description", dRow.GFreqNum().TpFreqCount(dRow.GFreqTimeSpan(), dRow.GInterval(), dRow.GDurNum(), dRow.GDurTimeSpan()));
        else
            dRow.SetGridRowValue("Description", dRow.GFreqNum().TpFreqDesc(dRow.GFreqTimeSpan(), dRow.GInterval(), dRow.GDurNum(), dRow.GDurTimeSpan()));

        // This is raised only when OnDescriptionUpdated has a subscriber, so an edit made after
        // loading works with or without one.
        OnDescriptionUpdated?.Invoke(this, new IntEventArgs(e.Cell.Row.GId()));
    }
    /// <summary>
    /// Runs when the grid builds its layout. It applies the font-based row height, read-only mode
    /// and the Description highlight to band 0.
    /// </summary>
    private void DataGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
    {
        var dLayout = e.Layout;
        var dBand = dLayout.Bands[0];

        dLayout.RemoveActiveAndSelectedAppearances();

        // Larger fonts get taller rows so the text fits.
        if (Font.Size > 9)
            dBand.Override.DefaultRowHeight = 35;

        dBand.Override.CellAppearance.TextVAlign = VAlign.Middle;
            
        if (Read_Only)
            dBand.Override.AllowUpdate = DefaultableBoolean.False;

        dBand.SetColBackColor("Description", Color.LightYellow);
    }
    /// <summary>
    /// The "per" and "for" columns have no data source column, so their text is set here for each
    /// row and committed with Update.
    /// </summary>
    private void DataGrid_InitializeRow(object sender, InitializeRowEventArgs e)
    {
        // FreqNum of 1 gives "visit per"; any other value, including 0, gives "visits per".
        e.Row.Cells["per"].Value = $"visit{(e.Row.GInt("FreqNum") == 1 ? "" : "s")} per";
        e.Row.Cells["for"].Value = "for";

        e.Row.Update();
    }
    /// <summary>
    /// Only a right-click over a row opens the menu. Clicks on the caption or on empty space find
    /// no row and do nothing.
    /// </summary>
    private void DataGrid_MouseUp(object sender, MouseEventArgs e)
    {
        // Read-only grids never show the delete menu.
        if (Read_Only)
            return;

        if (e.Button == MouseButtons.Right)
        {
            var element = DataGrid.DisplayLayout.UIElement.ElementFromPoint(e.Location);

            if (element != null)
            {
                if (element.GetContext(typeof(UltraGridRow)) is UltraGridRow dRow)
                {
                    DisplayPopupMenu(dRow);
                }
            }
        }
    }

    /// <summary>
    /// Because HandlePopupMenuToolClick catches its exceptions, the default cursor is restored even
    /// when a delete fails.
    /// </summary>
    private void PopupMenu_ToolClick(object sender, ToolClickEventArgs e)
    {
        this.ShowWaitCursor();
        HandlePopupMenuToolClick(e.Tool.Key);
        this.ShowDefaultCursor();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
            if (PopupMenu != null)
            {
                PopupMenu.ToolClick -= PopupMenu_ToolClick;
                PopupMenu.Dispose();
            }
        }
        base.Dispose(disposing);
    }

    #endregion


        
    #region Code

    private IContainer components = null!;

    /// <summary>
    /// Builds a ten-column data source and a band of twelve grid columns, the last two of which,
    /// per and for, are unbound. Columns are placed in the Frequency and Duration groups by group
    /// ID and position. FreqTimeSpan takes the wm list (week, month), Interval takes the interval
    /// list and DurTimeSpan takes the dwm list (day, week, month), each matched by value-list ID.
    /// FreqNum and DurNum are spin editors with a minimum of 1. Event handlers are attached last.
    /// </summary>
    private void InitializeComponent()
    {
        components = new Container();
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
        Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
        Infragistics.Win.ValueList valueList1 = new Infragistics.Win.ValueList(102026735);
        Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
        Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
        Infragistics.Win.ValueList valueList2 = new Infragistics.Win.ValueList(102058047);
        Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
        Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
        Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
        Infragistics.Win.ValueList valueList3 = new Infragistics.Win.ValueList(102088672);
        Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
        Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
        Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
        ValueDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(components);
        DataGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
        ((System.ComponentModel.ISupportInitialize)ValueDataSource).BeginInit();
        ((System.ComponentModel.ISupportInitialize)DataGrid).BeginInit();
        SuspendLayout();

        Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
        Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Ordinal");
        Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("FreqNum");
        Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("FreqTimeSpan");
        Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Interval");
        Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("IntervalTimeSpan");
        Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DurNum");
        Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DurTimeSpan");
        Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
        Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Total");

        ultraDataColumn1.DataType = typeof(Int32);
        ultraDataColumn2.DataType = typeof(Int32);
        ultraDataColumn3.DataType = typeof(Int32);
        ultraDataColumn7.DataType = typeof(Int32);
        ultraDataColumn10.DataType = typeof(Int32);
        ValueDataSource.Band.Columns.AddRange(new object[] {
                ultraDataColumn1, ultraDataColumn2, ultraDataColumn3, ultraDataColumn4,
                ultraDataColumn5, ultraDataColumn6, ultraDataColumn7, ultraDataColumn8, ultraDataColumn9, ultraDataColumn10});
        DataGrid.DataSource = ValueDataSource;
        appearance1.BackColor = SystemColors.Window;
        appearance1.BorderColor = SystemColors.InactiveCaption;
        DataGrid.DisplayLayout.Appearance = appearance1;
        DataGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
        Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
        Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
        Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Ordinal");
        Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FreqNum", -1, null, 248951219, 0, 0);
        Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FreqTimeSpan", -1, 102026735, 248951219, 2, 0);
        Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Interval", -1, 102088672, 248951219, 3, 0);
        Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IntervalTimeSpan", -1, null, 248951219, 4, 0);
        Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DurNum", -1, null, 248951220, 1, 0);
        Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DurTimeSpan", -1, 102058047, 248951220, 2, 0);
        Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description", -1, null, 248951220, 3, 0);
        Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Total");
        Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("per", 0, null, 248951219, 1, 0);
        Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("for", 1, null, 248951220, 0, 0);
        Infragistics.Win.UltraWinGrid.UltraGridGroup ultraGridGroup1 = new Infragistics.Win.UltraWinGrid.UltraGridGroup("Frequency", 248951219);
        Infragistics.Win.UltraWinGrid.UltraGridGroup ultraGridGroup2 = new Infragistics.Win.UltraWinGrid.UltraGridGroup("Duration", 248951220);
        Infragistics.Win.UltraWinGrid.UltraGridGroup ultraGridGroup3 = new Infragistics.Win.UltraWinGrid.UltraGridGroup(248951221);
        ultraGridBand1.ColHeadersVisible = false;
        ultraGridBand1.Columns.AddRange(new object[] {
                ultraGridColumn1,
                ultraGridColumn2,
                ultraGridColumn3,
                ultraGridColumn4,
                ultraGridColumn5,
                ultraGridColumn6,
                ultraGridColumn7,
                ultraGridColumn8,
                ultraGridColumn9,
                ultraGridColumn10,
                ultraGridColumn11,
                ultraGridColumn12});
        ultraGridColumn1.Header.VisiblePosition = 0;
        ultraGridColumn1.Hidden = true;
        ultraGridColumn2.Header.VisiblePosition = 11;
        ultraGridColumn2.Hidden = true;
        ultraGridColumn3.MinValue = 1;
        ultraGridColumn3.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.SpinEditor;
        ultraGridColumn3.Width = 50;
        ultraGridColumn4.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownValidate;
        ultraGridColumn4.Width = 80;
        ultraGridColumn5.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownValidate;
        ultraGridColumn5.Width = 100;
        ultraGridColumn6.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
        ultraGridColumn6.TabStop = false;
        ultraGridColumn6.Width = 60;
        ultraGridColumn7.MinValue = 1;
        ultraGridColumn7.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.SpinEditor;
        ultraGridColumn7.Width = 50;
        ultraGridColumn8.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownValidate;
        ultraGridColumn8.Width = 80;
        ultraGridColumn9.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
        ultraGridColumn9.TabStop = false;
        ultraGridColumn10.Header.VisiblePosition = 10;
        ultraGridColumn10.Hidden = true;
        ultraGridColumn11.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
        appearance2.TextVAlignAsString = "Middle";
        ultraGridColumn11.CellAppearance = appearance2;
        ultraGridColumn11.TabStop = false;
        ultraGridColumn11.Width = 80;
        ultraGridColumn12.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
        appearance3.TextVAlignAsString = "Middle";
        ultraGridColumn12.CellAppearance = appearance3;
        ultraGridColumn12.TabStop = false;
        ultraGridColumn12.Width = 45;
        ultraGridGroup1.Header.VisiblePosition = 1;
        ultraGridGroup1.Key = "Frequency";
        ultraGridGroup2.Header.VisiblePosition = 2;
        ultraGridGroup2.Key = "Duration";
        ultraGridGroup3.Header.VisiblePosition = 0;
        ultraGridBand1.Groups.AddRange(new Infragistics.Win.UltraWinGrid.UltraGridGroup[] {
                ultraGridGroup1,
                ultraGridGroup2,
                ultraGridGroup3});
        DataGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
        DataGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
        DataGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
        appearance4.BackColor = SystemColors.ActiveBorder;
        appearance4.BackColor2 = SystemColors.ControlDark;
        appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
        appearance4.BorderColor = SystemColors.Window;
        DataGrid.DisplayLayout.GroupByBox.Appearance = appearance4;
        appearance5.ForeColor = SystemColors.GrayText;
        DataGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance5;
        DataGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
        DataGrid.DisplayLayout.GroupByBox.Hidden = true;
        appearance6.BackColor = SystemColors.ControlLightLight;
        appearance6.BackColor2 = SystemColors.Control;
        appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
        appearance6.ForeColor = SystemColors.GrayText;
        DataGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance6;
        DataGrid.DisplayLayout.MaxColScrollRegions = 1;
        DataGrid.DisplayLayout.MaxRowScrollRegions = 1;
        appearance7.BackColor = SystemColors.Window;
        appearance7.ForeColor = SystemColors.ControlText;
        DataGrid.DisplayLayout.Override.ActiveCellAppearance = appearance7;
        appearance8.BackColor = SystemColors.Highlight;
        appearance8.ForeColor = SystemColors.HighlightText;
        DataGrid.DisplayLayout.Override.ActiveRowAppearance = appearance8;
        DataGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
        DataGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
        appearance9.BackColor = SystemColors.Window;
        DataGrid.DisplayLayout.Override.CardAreaAppearance = appearance9;
        appearance10.BorderColor = Color.Silver;
        appearance10.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
        DataGrid.DisplayLayout.Override.CellAppearance = appearance10;
        DataGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
        DataGrid.DisplayLayout.Override.CellPadding = 0;
        appearance11.BackColor = SystemColors.Control;
        appearance11.BackColor2 = SystemColors.ControlDark;
        appearance11.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
        appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
        appearance11.BorderColor = SystemColors.Window;
        DataGrid.DisplayLayout.Override.GroupByRowAppearance = appearance11;
        appearance12.TextHAlignAsString = "Left";
        DataGrid.DisplayLayout.Override.HeaderAppearance = appearance12;
        DataGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
        DataGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
        appearance13.BackColor = SystemColors.Window;
        appearance13.BorderColor = Color.Silver;
        DataGrid.DisplayLayout.Override.RowAppearance = appearance13;
        DataGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
        appearance14.BackColor = SystemColors.ControlLight;
        DataGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance14;
        DataGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
        DataGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
        valueListItem1.DataValue = "week";
        valueListItem2.DataValue = "month";
        valueList1.Key = "wm";
        valueList1.ValueListItems.AddRange(new Infragistics.Win.ValueListItem[] {
                valueListItem1,
                valueListItem2});
        valueListItem3.DataValue = "day";
        valueListItem4.DataValue = "week";
        valueListItem5.DataValue = "month";
        valueList2.Key = "dwm";
        valueList2.ValueListItems.AddRange(new Infragistics.Win.ValueListItem[] {
                valueListItem3,
                valueListItem4,
                valueListItem5});
        valueListItem6.DataValue = "every";
        valueListItem7.DataValue = "every other";
        valueListItem8.DataValue = "every third";
        valueList3.Key = "interval";
        valueList3.ValueListItems.AddRange(new Infragistics.Win.ValueListItem[] {
                valueListItem6,
                valueListItem7,
                valueListItem8});
        DataGrid.DisplayLayout.ValueLists.AddRange(new Infragistics.Win.ValueList[] {
                valueList1,
                valueList2,
                valueList3});
        DataGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
        DataGrid.Dock = DockStyle.Fill;
        DataGrid.Location = new Point(0, 0);
        DataGrid.Margin = new Padding(2);
        DataGrid.Name = "DataGrid";
        DataGrid.Size = new Size(544, 299);
        DataGrid.TabIndex = 7;
        DataGrid.Text = "UltraGrid1";
        DataGrid.InitializeLayout += DataGrid_InitializeLayout;
        DataGrid.InitializeRow += DataGrid_InitializeRow;
        DataGrid.CellChange += DataGrid_CellChange;
        DataGrid.MouseUp += DataGrid_MouseUp;

        AutoScaleMode = AutoScaleMode.Inherit;
        Controls.Add(DataGrid);
        Name = "FrequencyDurationGrid";
        Size = new Size(544, 299);
        ((System.ComponentModel.ISupportInitialize)ValueDataSource).EndInit();
        ((System.ComponentModel.ISupportInitialize)DataGrid).EndInit();
        ResumeLayout(false);
    }

    /// <summary>
    /// The grid is bound to this source, and AddRow and ClearData write to it directly.
    /// </summary>
    private Infragistics.Win.UltraWinDataSource.UltraDataSource ValueDataSource;
    private Infragistics.Win.UltraWinGrid.UltraGrid DataGrid;

    #endregion
}
