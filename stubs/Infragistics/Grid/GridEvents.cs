// Stand-in for the control suite's grid (Infragistics.Win.UltraWinGrid), which no registry serves:
// the event arguments and handler types of the grid events the project's screens handle.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public class InitializeLayoutEventArgs : EventArgs
    {
        public InitializeLayoutEventArgs(UltraGridLayout layout) { Layout = layout; }
        public UltraGridLayout Layout { get; }
    }

    public class InitializeRowEventArgs : EventArgs
    {
        public InitializeRowEventArgs(UltraGridRow row, bool reInitialize) { Row = row; ReInitialize = reInitialize; }
        public UltraGridRow Row { get; }
        public bool ReInitialize { get; }
    }

    public class InitializeGroupByRowEventArgs : EventArgs
    {
        public InitializeGroupByRowEventArgs(UltraGridGroupByRow row, bool reInitialize) { Row = row; ReInitialize = reInitialize; }
        public UltraGridGroupByRow Row { get; }
        public bool ReInitialize { get; }
    }

    public class InitializeRowsCollectionEventArgs : EventArgs
    {
        public InitializeRowsCollectionEventArgs(RowsCollection rows) { Rows = rows; }
        public RowsCollection Rows { get; }
    }

    public class RowEventArgs : EventArgs
    {
        public RowEventArgs(UltraGridRow row) { Row = row; }
        public UltraGridRow Row { get; }
    }

    public class CancelableRowEventArgs : CancelEventArgs
    {
        public CancelableRowEventArgs(UltraGridRow row) { Row = row; }
        public UltraGridRow Row { get; }
    }

    public enum RowArea { Cells, RowSelectors, Header }

    public class DoubleClickRowEventArgs : EventArgs
    {
        public DoubleClickRowEventArgs(UltraGridRow row, RowArea area) { Row = row; RowArea = area; }
        public UltraGridRow Row { get; }
        public RowArea RowArea { get; }
    }

    public class CellEventArgs : EventArgs
    {
        public CellEventArgs(UltraGridCell cell) { Cell = cell; }
        public UltraGridCell Cell { get; }
    }

    public class CancelableCellEventArgs : CancelEventArgs
    {
        public CancelableCellEventArgs(UltraGridCell cell) { Cell = cell; }
        public UltraGridCell Cell { get; }
    }

    public class ClickCellEventArgs : CellEventArgs
    {
        public ClickCellEventArgs(UltraGridCell cell) : base(cell) { }
    }

    public class DoubleClickCellEventArgs : CellEventArgs
    {
        public DoubleClickCellEventArgs(UltraGridCell cell) : base(cell) { }
    }

    public class BeforeCellUpdateEventArgs : CancelEventArgs
    {
        public BeforeCellUpdateEventArgs(UltraGridCell cell, object newValue) { Cell = cell; NewValue = newValue; }
        public UltraGridCell Cell { get; }
        public object NewValue { get; }
    }

    public class CellDataErrorEventArgs : EventArgs
    {
        public CellDataErrorEventArgs(bool forceExit) { ForceExit = forceExit; }
        public bool ForceExit { get; }
        public bool RaiseErrorEvent { get; set; } = true;
        public bool RestoreOriginalValue { get; set; } = true;
        public bool StayInEditMode { get; set; }
    }

    public class BeforeRowsDeletedEventArgs : CancelEventArgs
    {
        public BeforeRowsDeletedEventArgs(UltraGridRow[] rows, bool displayPromptMsg) { Rows = rows; DisplayPromptMsg = displayPromptMsg; }
        public UltraGridRow[] Rows { get; }
        public bool DisplayPromptMsg { get; set; }
    }

    public class BandEventArgs : EventArgs
    {
        public BandEventArgs(UltraGridBand band) { Band = band; }
        public UltraGridBand Band { get; }
    }

    public class BeforeSortChangeEventArgs : CancelEventArgs
    {
        public BeforeSortChangeEventArgs(UltraGridBand band, SortedColumnsCollection sortedColumns) { Band = band; SortedColumns = sortedColumns; }
        public UltraGridBand Band { get; }
        public SortedColumnsCollection SortedColumns { get; }
    }

    public class AfterSelectChangeEventArgs : EventArgs
    {
        public AfterSelectChangeEventArgs(Type type) { Type = type; }
        public Type Type { get; }
    }

    public class BeforeSelectChangeEventArgs : CancelEventArgs
    {
        public BeforeSelectChangeEventArgs(Type type, Selected newSelections) { Type = type; NewSelections = newSelections; }
        public Type Type { get; }
        public Selected NewSelections { get; }
    }

    public class AfterUltraGridPerformActionEventArgs : EventArgs
    {
        public AfterUltraGridPerformActionEventArgs(UltraGridAction action) { UltraGridAction = action; }
        public UltraGridAction UltraGridAction { get; }
    }

    public class SummaryValueChangedEventArgs : EventArgs
    {
        public SummaryValueChangedEventArgs(SummaryValue value) { SummaryValue = value; }
        public SummaryValue SummaryValue { get; }
    }

    public class AfterHeaderCheckStateChangedEventArgs : EventArgs
    {
        public AfterHeaderCheckStateChangedEventArgs(UltraGridColumn column, RowsCollection rows) { Column = column; Rows = rows; }
        public UltraGridColumn Column { get; }
        public RowsCollection Rows { get; }
    }

    public class BeforeHeaderCheckStateChangedEventArgs : CancelEventArgs
    {
        public BeforeHeaderCheckStateChangedEventArgs(UltraGridColumn column, RowsCollection rows, CheckState newCheckState, CheckState currentCheckState)
        { Column = column; Rows = rows; NewCheckState = newCheckState; CurrentCheckState = currentCheckState; }
        public UltraGridColumn Column { get; }
        public RowsCollection Rows { get; }
        public CheckState NewCheckState { get; set; }
        public CheckState CurrentCheckState { get; }
    }

    public class AfterColPosChangedEventArgs : EventArgs
    {
        public AfterColPosChangedEventArgs(ColumnHeader[] headers) { ColumnHeaders = headers; }
        public ColumnHeader[] ColumnHeaders { get; }
    }

    public class InitializePrintEventArgs : CancelEventArgs
    {
        public InitializePrintEventArgs(UltraGridLayout printLayout) { PrintLayout = printLayout; }
        public UltraGridLayout PrintLayout { get; }
        public LogicalPageLayoutInfo DefaultLogicalPageLayoutInfo { get; } = new LogicalPageLayoutInfo();
    }

    public class CancelablePrintEventArgs : InitializePrintEventArgs
    {
        public CancelablePrintEventArgs(UltraGridLayout printLayout) : base(printLayout) { }
    }

    /// <summary>The page title, footer and fit settings of a grid print.</summary>
    public class LogicalPageLayoutInfo
    {
        public string PageHeader { get; set; }
        public string PageFooter { get; set; }
        public int FitWidthToPages { get; set; }
    }

    public delegate void InitializeLayoutEventHandler(object sender, InitializeLayoutEventArgs e);
    public delegate void InitializeRowEventHandler(object sender, InitializeRowEventArgs e);
    public delegate void InitializeGroupByRowEventHandler(object sender, InitializeGroupByRowEventArgs e);
    public delegate void InitializeRowsCollectionEventHandler(object sender, InitializeRowsCollectionEventArgs e);
    public delegate void RowEventHandler(object sender, RowEventArgs e);
    public delegate void CancelableRowEventHandler(object sender, CancelableRowEventArgs e);
    public delegate void DoubleClickRowEventHandler(object sender, DoubleClickRowEventArgs e);
    public delegate void CellEventHandler(object sender, CellEventArgs e);
    public delegate void CancelableCellEventHandler(object sender, CancelableCellEventArgs e);
    public delegate void ClickCellEventHandler(object sender, ClickCellEventArgs e);
    public delegate void DoubleClickCellEventHandler(object sender, DoubleClickCellEventArgs e);
    public delegate void BeforeCellUpdateEventHandler(object sender, BeforeCellUpdateEventArgs e);
    public delegate void CellDataErrorEventHandler(object sender, CellDataErrorEventArgs e);
    public delegate void BeforeRowsDeletedEventHandler(object sender, BeforeRowsDeletedEventArgs e);
    public delegate void BandEventHandler(object sender, BandEventArgs e);
    public delegate void BeforeSortChangeEventHandler(object sender, BeforeSortChangeEventArgs e);
    public delegate void AfterSelectChangeEventHandler(object sender, AfterSelectChangeEventArgs e);
    public delegate void BeforeSelectChangeEventHandler(object sender, BeforeSelectChangeEventArgs e);
    public delegate void AfterUltraGridPerformActionEventHandler(object sender, AfterUltraGridPerformActionEventArgs e);
    public delegate void SummaryValueChangedEventHandler(object sender, SummaryValueChangedEventArgs e);
    public delegate void AfterHeaderCheckStateChangedEventHandler(object sender, AfterHeaderCheckStateChangedEventArgs e);
    public delegate void BeforeHeaderCheckStateChangedEventHandler(object sender, BeforeHeaderCheckStateChangedEventArgs e);
    public delegate void AfterColPosChangedEventHandler(object sender, AfterColPosChangedEventArgs e);
    public delegate void InitializePrintEventHandler(object sender, CancelablePrintEventArgs e);
}
