// Stand-in for the control suite's grid (Infragistics.Win.UltraWinGrid), which no registry serves:
// the setting enums that the grid's layout, bands, columns and rows take. Members are the ones the
// project's files name, with Default where a setting can fall back to the layout's.
namespace Infragistics.Win.UltraWinGrid
{
    public enum Activation { AllowEdit, ActivateOnly, NoEdit, Disabled }

    public enum AllowColMoving { Default, NotAllowed, WithinBand, WithinGroup }

    public enum AllowColSizing { Default, None, Free, Synchronized }

    public enum AllowColSwapping { Default, NotAllowed, WithinBand, WithinGroup }

    public enum AutoFitStyle { None, ResizeAllColumns, ExtendLastColumn }

    public enum ButtonDisplayStyle { Always, OnMouseEnter, OnCellActivate, OnRowActivate, OnFocus, Never }

    public enum CellClickAction { Default, Edit, EditAndSelectText, RowSelect, CellSelect }

    public enum CellDisplayStyle { Default, PlainText, FormattedText, FullEditorDisplay }

    public enum ColumnAutoSizeMode { Default, None, VisibleRows, SiblingRowsOnly, AllRowsInBand }

    public enum ColumnSizingArea { Default, HeadersOnly, CellsOnly, EntireColumn, AllRowsInBand }

    public enum ColumnStyle
    {
        Default, Edit, EditButton, CheckBox, TriStateCheckBox, DropDown, DropDownList, DropDownValidate,
        Button, Date, DateWithoutDropDown, DateWithSpin, DateWithoutTime, DateTime, DateTimeWithoutDropDown,
        DateTimeWithSpin, Time, TimeWithSpin, TimeWithSpinButtons, Currency, CurrencyNonNegative, Double,
        DoubleNonNegative, DoubleWithSpin, Integer, IntegerNonNegative, IntegerNonNegativeWithSpin,
        IntegerPositiveWithSpin, IntegerWithSpin, Percent, SpinButtons, SpinEditor, FormattedText, HTML,
        Link, URL, MaskedInput, WrapText, Custom
    }

    public enum FilterComparisionOperator
    {
        Equals, NotEquals, LessThan, LessThanOrEqualTo, GreaterThan, GreaterThanOrEqualTo, Like, NotLike,
        Match, DoesNotMatch, StartsWith, DoesNotStartWith, EndsWith, DoesNotEndWith, Contains, DoesNotContain, Custom
    }

    public enum FilterLogicalOperator { And, Or }

    public enum GridEventIds
    {
        InitializeLayout, InitializeRow, AfterRowActivate, AfterSelectChange, AfterCellUpdate, CellChange,
        AfterHeaderCheckStateChanged, BeforeHeaderCheckStateChanged
    }

    public enum GroupByBoxStyle { Default, Full, Compact }

    public enum HeaderCheckBoxSynchronization { Default, None, Band, RowsCollection }

    public enum HeaderCheckBoxVisibility { Default, Never, Always, WhenUsingCheckEditor }

    public enum HeaderClickAction { Default, Select, SortSingle, SortMulti, ExternalSortSingle, ExternalSortMulti }

    public enum Nullable { Automatic, Null, EmptyString, Nothing, Disallow }

    public enum PerformAutoSizeType { None, VisibleRows, AllRowsInBand }

    public enum RefreshRow { RefreshDisplay, FireInitializeRow, ReloadData }

    public enum RowConnectorStyle { Default, None, Dotted, Dashed, Solid, Inset, Raised }

    public enum RowSizing { Default, Fixed, Free, Sychronized, AutoFixed, AutoFree }

    public enum ScrollBounds { ScrollToLastItem, ScrollToFill }

    public enum ScrollStyle { Deferred, Immediate }

    public enum Scrollbars { Default, None, Horizontal, Vertical, Both, Automatic }

    public enum SelectType { Default, None, Single, Extended, SingleAutoDrag, ExtendedAutoDrag }

    public enum ShowExpansionIndicator { Default, Always, Never, CheckOnExpand, CheckOnDisplay }

    public enum SortIndicator { None, Ascending, Descending, Disabled }

    [System.Flags]
    public enum SummaryDisplayAreas
    {
        None = 0, Default = 1, Top = 2, TopFixed = 4, Bottom = 8, BottomFixed = 16, InGroupByRows = 32,
        GroupByRowsFooter = 64, HideDataRowFooters = 128, RootRowsFootersOnly = 256
    }

    public enum SummaryPosition { Left, Center, Right, UseSummaryPositionColumn }

    public enum SummaryType { Average, Count, Maximum, Minimum, Sum, Custom, Formula }

    public enum TabNavigation { NextCell, NextControl, NextControlOnLastCell }

    public enum UltraComboStyle { DropDown, DropDownList }

    public enum UpdateMode { OnRowChange, OnRowChangeOrLostFocus, OnCellChange, OnCellChangeOrLostFocus, OnUpdate }

    public enum ViewStyle { SingleBand, MultiBand }

    public enum ViewStyleBand { Vertical, Horizontal, OutlookGroupBy }

    public enum FixedHeaderIndicator { Default, None, Button, InSwapDropDown }

    public enum UltraGridAction
    {
        ActivateCell, CommitRow, EnterEditMode, ExitEditMode, FirstRowInBand, LastRowInGrid, NextCellByTab,
        NextCellInRow, PrevCellInRow, NextRow, PrevRow, FirstRowInGrid, DeleteRows, UndoCell, UndoRow
    }

    public enum RowScrollAction { LineUp, LineDown, PageUp, PageDown, Top, Bottom, First, Last, FirstRow, LastRow }

    [System.Flags]
    public enum UltraGridState
    {
        None = 0, Cell = 1, InEdit = 2, Row = 4, AddNewBox = 8, CellFirst = 16, CellLast = 32, RowFirst = 64, RowLast = 128,
        HasDropdown = 256, IsDroppedDown = 512, CheckBox = 1024, GroupByRow = 2048
    }

    /// <summary>The data type a band's chaptered (child list) column reports.</summary>
    public sealed class ChapteredColumnType { private ChapteredColumnType() { } }
}
