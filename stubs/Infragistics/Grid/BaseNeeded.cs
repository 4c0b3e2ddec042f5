// Stand-in for the control suite's base library (Infragistics.Win), which no registry serves:
// base types the grid needs, written here from the grid's callers.
namespace Infragistics.Win
{
    /// <summary>Shift, Ctrl and Alt, as a key mapping requires or forbids them.</summary>
    [System.Flags]
    public enum SpecialKeys { None = 0, Shift = 1, Ctrl = 2, Alt = 4, ShiftCtrl = 3, ShiftAlt = 5, CtrlAlt = 6, All = 7 }
}
