namespace NorroTra
{
    /// <summary>
    /// The kind of toolbar object Ultra.AddToolbarObject creates.
    /// </summary>
    public enum ToolType
    {
        Button,
        StateButton,
        Menu,
        MenuButton,
        SubMenu,
        SubMenuLabel,
        Label,
        TextBox,
        CtrlContainer,
        MdiWindowList
    }
}
