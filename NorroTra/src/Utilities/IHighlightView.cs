/*
 * Contract for a grid-bound highlight view: callers set the grid rows, row and layout, pass keys
 * and settings to Initialize, and receive OnOk with HlEventArgs or OnCancel.
 */
using System;
using Infragistics.Win.UltraWinGrid;

namespace NorroTra.Modules.Utilities
{
    public interface IHighlightView
    {
        RowsCollection GridRows { get; set; }

        UltraGridRow GridRow { get; set; }

        UltraGridLayout GridLayout { get; set; }

        event EventHandler OnCancel;
        event EventHandler<HlEventArgs> OnOk;

        void Initialize(string objKey, string objId, string context, string highlightColors, string hi, string user, string note, bool exists);
    }
}
