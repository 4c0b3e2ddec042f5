// Stand-in for the control suite's base library (Infragistics.Win), which no registry serves:
// the setting enums that appearances, editors and controls take. Members are the ones the
// project's files name.
namespace Infragistics.Win
{
    public enum DefaultableBoolean { Default, True, False }

    public enum HAlign { Default, Left, Center, Right }

    public enum VAlign { Default, Top, Middle, Bottom }

    public enum UIElementBorderStyle
    {
        Default, None, Solid, Dotted, Dashed, Inset, InsetSoft, Raised, RaisedSoft, Etched,
        FixedSingle, Rounded1, Rounded1Etched, Rounded3, Rounded4, TwoColor, WindowsVista
    }

    public enum UIElementButtonStyle
    {
        Default, Button, Button3D, ButtonSoft, Flat, FlatBorderless, Borderless, BorderlessButton,
        BorderlessFlat, PopupBorderless, PopupSoft, ThemedOffice2000Button, WindowsXPCommandButton,
        WindowsVista, Office2007RibbonButton, Office2010Button, Office2013Button, Office2013ControlButton,
        ScenicRibbonButton, Windows8Button
    }

    public enum GradientStyle
    {
        Default, None, Horizontal, Vertical, ForwardDiagonal, BackwardDiagonal, Elliptical, Rectangular,
        Circular, VerticalBump, HorizontalBump, VerticalWithGlassTop, VerticalWithGlassBottom,
        VerticalWithGlassLeft, VerticalWithGlassRight, VerticalTop, VerticalBottom, GlassTop20,
        GlassTop37, GlassTop50, GlassBottom20, GlassBottom37, GlassBottom50
    }

    public enum GradientAlignment { Default, Element, Client, Form, Container }

    public enum HeaderStyle { Default, Standard, XPThemed, WindowsXPCommand, WindowsXPCommandButton, WindowsVista }

    public enum TextTrimming { Default, None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath }

    public enum ButtonDisplayStyle { Always, Never, OnMouseEnter, OnFocus, OnMouseEnterOrFocus, OnCellActivate, OnRowActivate }

    public enum Alpha { Default, Opaque, Transparent, UseAlphaLevel }

    public enum AlphaBlendMode { Default, Standard, Optimized, UseAlphaBlend, DisableAlphaBlending }

    public enum EmbeddableElementDisplayStyle { Default, Standard, Office2000, OfficeXP, Office2003, WindowsXP, VisualStudio2005, Office2007, Office2010, Office2013, WindowsVista }

    public enum ToolTipImage { Default, None, Info, Warning, Error, Custom }

    public enum ToolTipDisplayStyle { Default, Standard, BalloonTip, Office2007 }

    public enum AutoCompleteMode { Default, None, Append, Suggest, SuggestAppend }

    public enum AutoSuggestFilterMode { Default, StartsWith, Contains }

    public enum DropDownStyle { Default, DropDown, DropDownList }

    public enum ItemCheckArea { Default, CheckBox, Item }

    public enum TextRenderingMode { Default, GDI, GDIPlus }

    public enum EditorWithComboValueSource { Default, SelectedItem, CheckedItems }

    public enum BackHatchStyle { Default, None, Horizontal, Vertical, Cross, ForwardDiagonal, BackwardDiagonal, DiagonalCross }

    public enum TextPlacement { Default, RightOfImage, LeftOfImage, AboveImage, BelowImage }

    public enum ScaleImage { Default, Never, Always, OnlyWhenNeeded }

    public enum ImageBackgroundStyle { Default, Centered, Tiled, Stretched }

    public enum TextFlowDirection { Horizontal, Vertical }

    public enum ValueListDisplayStyle { Default, DisplayText, Picture, PictureAndDisplayText, DataValue, DisplayTextAndPicture }

    public enum ValueListSortStyle { None, Ascending, Descending, AscendingByValue, DescendingByValue }

    public enum ButtonStyle { Default, Button, Button3D, Flat }
}
